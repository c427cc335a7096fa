/*
 * Inspection and review operations for a use application. The two CheckInspectionStatus overloads
 * count the application's Inspections that match a result code and an inspection type; the first
 * also writes a status row for each one into a caller-supplied DataTable. The review methods keep
 * one relevant review per review type, with new reviews numbered one above the highest existing
 * ReviewTypeNumber and older ones demoted. AddReview(IReview) and DeleteReview reload the
 * application, work inside a named transaction, commit, then call ProcessNextState.
 * AddReview(string) and AddProcessStateReviews add to the Reviews collection without opening a
 * transaction.
 */
namespace Welririx.CDR.Use
{
	using System;
	using System.Collections;
	using System.Data;

	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;

	using Welririx.GISLib;
	using Welririx.Core.AccessControl;
	using Welririx.Core.BatchProcessing;
	using Welririx.Resources;

	public partial class UseApplication : Welririx.CDR.Use.UseApplicationBase
	
	{
		/// <summary>
		/// Counts inspections whose result code and type match the filters and that are flagged
		/// relevant, and adds a "Failed" row to dtStatus for each one. When bShowAll is set, an
		/// inspection that matches on type but fails the result or relevance test gets a "Passed"
		/// row instead. A row is added only if dtStatus has no row with the same type, status-check
		/// key and inspection key. The return value is the number of matched inspections, whether
		/// or not a row was added for them.
		/// </summary>
		public int CheckInspectionStatus( bool bShowAll, string StatusCheckKey, string sInspectionResult, string sInspectionType,ref DataTable dtStatus)
		{
			int matchCount=0;
			Result result = Result.Success;
			string status= "Inspection";
			string detail="";
			string sDesc="";

			if(Inspections!=null)
			{
				foreach(IInspection item in Inspections)
				{
					bool bInspectionType=false, bInspection=false, bInspectionRelevant=false;

					// A result filter that is empty or a single space counts as blank. A blank
					// filter matches only inspections whose own result code is also blank.
					// Otherwise the codes are compared case-insensitively.
					if(sInspectionResult.Length>0 && sInspectionResult.CompareTo(" ")!=0)
					{
						if(item.InspectionResult.Code.Length>0 && item.InspectionResult.Code.CompareTo(" ")!=0 && item.InspectionResult.Code.ToUpper()==sInspectionResult.ToUpper())
						{
							bInspection= true;
						}
					}
					else
					{
						if(item.InspectionResult.Code.Length==0 || item.InspectionResult.Code.CompareTo(" ")==0)
							bInspection= true;
					}

					if(sInspectionType.Length==0 || sInspectionType.CompareTo(" ")==0)
						bInspectionType=true;
					else if(sInspectionType.Length>0 && sInspectionType.ToUpper()==item.InspectionType.Code.ToUpper())
					{
						bInspectionType= true;
					}

					if(item.IsRelevantInspection)
						bInspectionRelevant= true;

					// The description defaults to the localized "No result code" text and is
					// replaced by the inspection's own code when that code is not blank.
					detail= item.InspectionType.Description;

					sDesc="No result code";
					result= LoadLocalString(ref sDesc,"NoResult");

					// If the "NoResult" string fails to load, the inspection is skipped entirely:
					// it is neither counted nor written to dtStatus.
					if(result.IsSuccess)
					{
						if(item.InspectionResult.Code.Length>0 && item.InspectionResult.Code.CompareTo(" ")!=0)
						{
							sDesc= item.InspectionResult.Code;
						}


						string sYes="Yes";
						LoadLocalString(ref sYes,"Yes");
						string sNo="No";
						LoadLocalString(ref sNo,"No");

						if(bInspectionType==true && bInspection != false && bInspectionRelevant!=false)
						{
							matchCount= matchCount+1;

							// This filter acts as the duplicate check. For example, StatusCheckKey
							// "7" and inspection key 42 give "gcType = 'Inspection' and
							// ProcessStateStatusCheckKey = '7' and gcKey = '42'".
							string fltr= "gcType = '" + status + "' and ProcessStateStatusCheckKey = '" + StatusCheckKey + "' and gcKey = '" + item.InspectionKey.ToString()+ "'" ;
							DataRow[] foundRows;
							foundRows = dtStatus.Select(fltr);

							if(foundRows.Length==0)
							{
								// Rows.Add maps these 14 values to columns by position, so
								// dtStatus must define its columns in exactly this order.
								dtStatus.Rows.Add(new Object[] {"Failed","N", detail, sDesc, status, item.InspectionKey.ToString(),item.InspectionType.DynamicPORTALDescription.ToString(),StatusCheckKey,
																   item.AssignedTo.EmployeeID,item.ScheduledDateTime.ToShortDateString(),"",item.InspectionType.Code,item.InspectionTypeNumber,(item.IsPartial?sYes:sNo)});
							}
						}
						else
						{
							// With bShowAll, an inspection whose type does not match gets no row
							// at all.
							if(bShowAll)
							{
								if(bInspectionType==true)
								{
									string fltr= "gcType = '" + status + "' and ProcessStateStatusCheckKey = '" + StatusCheckKey + "' and gcKey = '" + item.InspectionKey.ToString()+ "'" ;
									DataRow[] foundRows;
									foundRows = dtStatus.Select(fltr);

									if(foundRows.Length==0)
									{
										dtStatus.Rows.Add(new Object[] {"Passed","N", detail, sDesc, status, item.InspectionKey.ToString(),item.InspectionType.DynamicPORTALDescription.ToString(),StatusCheckKey,
																		   item.AssignedTo.EmployeeID,item.ScheduledDateTime.ToShortDateString(),"",item.InspectionType.Code,item.InspectionTypeNumber,(item.IsPartial?sYes:sNo)});
									}
								}
							}
						}
					}
				}
			}

			return matchCount;
		}


		/// <summary>
		/// Counts matching inspections without touching any table. A result filter of a single
		/// space matches only codes that are a single space. An empty filter matches only empty
		/// codes. So, unlike the other overload, "" and " " are not treated as the same here. The
		/// relevance test applies only when bCheckRelevantOnly is true.
		/// </summary>
		public int CheckInspectionStatus( string sInspectionResult, string sInspectionType,bool bCheckRelevantOnly)
		{
			int matchCount=0;
			Result result = Result.Success;

			if(Inspections!=null)
			{
				foreach(IInspection item in Inspections)
				{
					if((item.InspectionResult.Code.CompareTo(" ") !=0 && item.InspectionResult.Code.ToUpper()==sInspectionResult.ToUpper())
						||
						((sInspectionResult.CompareTo(" ") == 0) && item.InspectionResult.Code.CompareTo(" ") == 0))
					{
						if(!bCheckRelevantOnly ||
							(bCheckRelevantOnly && item.IsRelevantInspection))
						{
							if(sInspectionType.Length==0 || sInspectionType.CompareTo(" ")==0)
							{
								matchCount= matchCount+1;
							}
							else
							{
								if(sInspectionType.Length>0 && sInspectionType.CompareTo(" ")!=0 && sInspectionType.ToUpper()==item.InspectionType.Code.ToUpper())
								{
									matchCount= matchCount+1;
								}
							}
						}
					}
				}
			}

			return matchCount;
		}


		/// <summary>
		/// Checks the inspection's type code against the application type and replaces
		/// oInspection.InspectionType with a fully loaded instance. An empty code returns Success
		/// and changes nothing. A successful call that finds no data becomes error 4192003. If the
		/// inspection already carries a key above 1, the instance loaded by that key is kept when
		/// its Code equals the inspection's code exactly, case included. Otherwise the instance
		/// built from the code is loaded and used.
		/// </summary>
		private Result DoInspectionTypeValidation(IInspection oInspection)
		{
			Result result= Result.Success;

			if(oInspection!=null)
			{
				IInspectionType objInspectionType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionType", null, this.UserInfo);

				if(objInspectionType != null && oInspection.InspectionType.Code.Length>0)
				{
					objInspectionType.Code= oInspection.InspectionType.Code;
					objInspectionType.Description= oInspection.InspectionType.Description;
					objInspectionType.ApplicationType = oInspection.UseApplication.ApplicationType;
					objInspectionType.ApplicationType.LoadByKey(); 

					result= objInspectionType.ValidateInspectionType();

					if(result.IsSuccess && result.IsNoDataFound)
					{
						result= new Result(4192003,ResultSeverity.Error,"Invalid Inspection Type");
					}
					else if(result.IsSuccess)
					{
						if(oInspection.InspectionType.InspectionTypeKey >1)
						{						
							IInspectionType objSearchInspectionType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionType", null, this.UserInfo);

							if(objSearchInspectionType!=null)
							{
								objSearchInspectionType.InspectionTypeKey= oInspection.InspectionType.InspectionTypeKey;
								objSearchInspectionType.LoadByKey();

								if(oInspection.InspectionType.Code.Equals(objSearchInspectionType.Code))
								{
									oInspection.InspectionType= objSearchInspectionType;
								}
								else
								{
									objInspectionType.LoadByKey();
									oInspection.InspectionType= objInspectionType;
								}
							}
						}
						else
						{
							objInspectionType.LoadByKey();
							oInspection.InspectionType= objInspectionType;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes the child links first and then the parent links, stopping at the first failed
		/// delete. If any child delete fails, no parent link is deleted. Links deleted before the
		/// failure are not restored here.
		/// </summary>
		public Result DeleteParentChildRelationships ()
		{
			Result result = Result.Success;
			foreach (IParentChildRelationship childLink in this.ChildrenRelationships)
			{
				if (childLink.Delete().HasFailed)
				{
					result += result.Add(4209997L, ResultSeverity.Error, "An error occurred during Child USEPARENTCHILD delete");
					break;
				}
			}
			if (result.IsSuccess)
			{
				foreach (IParentChildRelationship parentLink in this.ParentRelationships)
				{
					if (parentLink.Delete().HasFailed)
					{
						result += result.Add(4209997L, ResultSeverity.Error, "An error occurred during Parent USEPARENTCHILD delete");
						break;
					}
				}
			}
			return result;
		}


		/// <summary>
		/// Stops at the first failed delete and leaves the remaining licenses in place.
		/// </summary>
		public Result DeleteRequiredLicenses ()
		{
			Result result = Result.Success;
			foreach (IRequiredLicense requiredLicense in this.RequiredLicenses)
			{
				if (requiredLicense.Delete().HasFailed)
				{
					result = result.Add(4204999L, ResultSeverity.Error, "An error occurred during USELICREQ delete");
					break;
				}
			}
			return result;
		}

		
		/// <summary>
		/// Adds a review supplied by the caller. It reloads the application, links the review to
		/// it, validates the review type, assigns a reviewer, and numbers the review and demotes
		/// the previous relevant one. It then persists everything in the "AddUseReview" transaction
		/// and, after a successful commit, advances the process state.
		/// </summary>
		public Result AddReview (IReview objUseReview)
		{
			Result result = Result.Success;
			if (objUseReview != null)
			{
				// If the key is 1 or less and ApplicationNumber is empty, nothing is loaded and
				// the method carries on with the current state.
				if (this.UseApplicationKey > 1)
				{
					result = this.LoadByKey();
				}
				else
				{
					if (this.ApplicationNumber.Length > 0)
					{
						result = this.LoadByID();
					}
				}
				if (result.IsSuccess)
				{
					objUseReview.UseApplication.UseApplicationKey = this.UseApplicationKey;
					objUseReview.ReviewType.ApplicationType = objUseReview.UseApplication.ApplicationType;
					result = this.DoReviewTypeValidation(objUseReview);
					if (result.IsSuccess)
					{
						if (objUseReview.IssuedDateTime.Year != 0)
						{
							objUseReview.IssuedBy = base.UserInfo.Employee;
						}
						// An explicit assignee that is not blank is kept. Otherwise
						// GetAssignedReviewer supplies one. A failed lookup only leaves the review
						// unassigned, because result is later overwritten by BeginTransaction.
						if (objUseReview.AssignedTo != null && objUseReview.AssignedTo.EmployeeID.Length > 0 && objUseReview.AssignedTo.EmployeeID.CompareTo(" ") != 0)
						{
							objUseReview.IsAssigned = true;
						}
						else
						{
							IEmployee assignedTo = null;
							result = this.GetAssignedReviewer(objUseReview, out assignedTo);
							if (result.IsSuccess && assignedTo != null)
							{
								objUseReview.AssignedTo = assignedTo;
								objUseReview.IsAssigned = true;
							}
							else
							{
								objUseReview.IsAssigned = false;
							}
						}
						objUseReview.IsComputerGenerated = false;
						objUseReview.IsGeneratedBasedOnResult = false;
						objUseReview.IsRelevantReview = true;
						// Numbering starts at 1. If a relevant review of the same type exists with
						// a key above 1, the new review takes that review's number plus one (for
						// example, 2 becomes 3) and the old review is demoted. The demotion is
						// saved inside the transaction below.
						objUseReview.ReviewTypeNumber = 1;
						IReview previousRelevantReview = null;
						bool updateUseReview = false;
						objUseReview.UseApplication.LoadByID();
						objUseReview.UseApplication.GetRelevantReview(objUseReview.ReviewType.ReviewTypeKey, out previousRelevantReview);
						if (previousRelevantReview != null)
						{
							if (previousRelevantReview.ReviewKey > 1)
							{
								previousRelevantReview.LoadByKey();
								objUseReview.ReviewTypeNumber = previousRelevantReview.ReviewTypeNumber + 1;
								previousRelevantReview.IsRelevantReview = false;
								updateUseReview = true;
							}
						}
						objUseReview.ProcessCollectionsRecursively = true;
						// The order is: add the review, update the last activity, save the demoted
						// review, then commit. ProcessNextState runs only after the commit, so it
						// sits outside the transaction. Any failure or exception rolls everything
						// back, and an exception is reported as severe error 4238995.
						result = this.BeginTransaction("AddUseReview");
						if (result.IsSuccess)
						{
							try
							{
								result = objUseReview.Add();
								if (result.IsSuccess)
								{
									result = this.UpdateLastActivityForApplication();
								}
								if (result.IsSuccess)
								{
									if (updateUseReview && previousRelevantReview != null)
									{
										result = previousRelevantReview.Update();
									}
								}
								if (result.IsSuccess)
								{
									result = this.CommitTransaction("AddUseReview");
									if (result.IsSuccess)
									{
										result += this.ProcessNextState();
									}
								}
								else
								{
									result += this.RollBackTransaction("AddUseReview");
								}
							}
							catch (Exception exception)
							{
								result = this.RollBackTransaction("AddUseReview");
								result += new Result(4238995, ResultSeverity.Severe, exception);
							}
						}
					}
				}
			}
			return result;
		}


		public Result ValidateReviewType (IReview oReview)
		{
			return this.DoReviewTypeValidation(oReview);
		}


		/// <summary>
		/// Works like DoInspectionTypeValidation but for review types. An unknown code adds error
		/// 4238004 to the result, and on success oReview.ReviewType is replaced by a loaded
		/// instance, chosen by the same exact-code comparison.
		/// </summary>
		private Result DoReviewTypeValidation (IReview oReview)
		{
			Result result = Result.Success;
			if (oReview != null)
			{
				IReviewType reviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewType", null, this.UserInfo);
				if (reviewType != null && oReview.ReviewType.Code.Length > 0)
				{
					reviewType.Code = oReview.ReviewType.Code;
					reviewType.Description = oReview.ReviewType.Description;
					reviewType.ApplicationType = oReview.UseApplication.ApplicationType;
					reviewType.ApplicationType.LoadByKey();
					result = reviewType.ValidateReviewType();
					if (result.IsSuccess && result.IsNoDataFound)
					{
						result += new Result(4238004, ResultSeverity.Error, "Invalid Review Type");
					}
					else if (result.IsSuccess)
					{
						if (oReview.ReviewType.ReviewTypeKey > 1)
						{
							IReviewType reviewTypeRef = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewType", null, this.UserInfo);
							if (reviewTypeRef != null)
							{
								reviewTypeRef.ReviewTypeKey = oReview.ReviewType.ReviewTypeKey;
								reviewTypeRef.LoadByKey();
								if (oReview.ReviewType.Code.Equals(reviewTypeRef.Code))
								{
									oReview.ReviewType = reviewTypeRef;
								}
								else
								{
									reviewType.LoadByKey();
									oReview.ReviewType = reviewType;
								}
							}
						}
						else
						{
							reviewType.LoadByKey();
							oReview.ReviewType = reviewType;
						}
					}
				}
			}
			return result;
		}

		
		/// <summary>
		/// Deletes one review in the "DeleteReview" transaction. If the deleted review was the
		/// relevant one, the remaining review of the same type with the highest ReviewTypeNumber is
		/// promoted to relevant.
		/// </summary>
		public Result DeleteReview (IReview oReview)
		{
			Result result = Result.Success;
			// The type key and relevance flag are read before oReview.LoadByKey refreshes the
			// object from storage.
			int reviewTypeKey = oReview.ReviewType.ReviewTypeKey;
			bool isRelevantReview = oReview.IsRelevantReview;
			if (UseApplicationKey > 1)
			{
				result = base.LoadByKey();
			}
			else if (ApplicationNumber.Length > 0)
			{
				result = base.LoadByID();
			}
			if (result.IsSuccess)
			{
				result = oReview.LoadByKey();
				// If the review fails to load, no transaction is begun and the failed result skips
				// the rest.
				if (result.IsSuccess)
				result = base.BeginTransaction("DeleteReview");
				if (result.IsSuccess)
				{
					try
					{
						result = oReview.Delete();
						if (result.IsSuccess)
						{
							// Example: if reviews numbered 1 and 2 remain and the deleted relevant
							// review was number 3, review 2 becomes relevant. If no review of that
							// type remains, reviewKey stays 0 and nothing is promoted. Reviews
							// numbered 0 are never chosen.
							if (isRelevantReview)
							{
								int highestReviewTypeNumber = 0;
								int reviewKey = 0;
								// Reviews is walked after the delete. If the collection still
								// holds the deleted review, it is skipped here.
								foreach (IReview review in this.Reviews)
								{
									if (review.ReviewKey != oReview.ReviewKey && review.ReviewType.ReviewTypeKey == reviewTypeKey && review.ReviewTypeNumber > highestReviewTypeNumber)
									{
										highestReviewTypeNumber = review.ReviewTypeNumber;
										reviewKey = review.ReviewKey;
									}
								}
								IReview newRelevantReview;
								if (reviewKey > 0)
								{
									newRelevantReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Use.Review", null, this.UserInfo);
									if (newRelevantReview != null)
									{
										newRelevantReview.ReviewKey = reviewKey;
										newRelevantReview.LoadByKey();
										newRelevantReview.IsRelevantReview = true;
										// The promotion's Update result is combined into result,
										// so a failed update leads to rollback below.
										result += newRelevantReview.Update();
									}
								}
							}
						}
						if (result.IsSuccess)
						{
							result = this.CommitTransaction("DeleteReview");
							
							if (result.IsSuccess)
							{
								result += this.ProcessNextState();
							}
						}
						else
						{
							// ProcessNextState runs only after a successful commit. Failures and
							// exceptions roll back, and an exception adds severe error 4238996.
							result += this.RollBackTransaction("DeleteReview");
						}
					}
					catch (Exception exception)
					{
						result = this.RollBackTransaction("DeleteReview");
						result += new Result(4238996, ResultSeverity.Severe, exception);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes every review without a transaction and stops at the first failure.
		/// </summary>
		public Result DeleteReviews ()
		{
			Result result = Result.Success;
			foreach (IReview review in this.Reviews)
			{
				if (review.Delete().HasFailed)
				{
					result = result.Add(4238996, ResultSeverity.Error, "An error occurred during APUSEREVIEW delete");
					break;
				}
			}
			return result;
		}

		
		/// <summary>
		/// Compares codes case-insensitively without stopping, so the last matching review wins. It
		/// always returns Success, and AReview is null when nothing matches.
		/// </summary>
		public Result GetReview (string sReviewType, out IReview AReview)
		{
			Result success = Result.Success;
			IReview matchingReview = null;
			foreach (IReview review in this.Reviews)
			{
				if (review.ReviewType.Code.ToUpper() == sReviewType.ToUpper())
				{
					matchingReview = review;
				}
			}
			AReview = matchingReview;
			return success;
		}


		/// <summary>
		/// Returns the first relevant review of the given type. When none is found, RelevantReview
		/// is null and the result is NoDataFound.
		/// </summary>
		public Result GetRelevantReview (int nReviewTypeKey, out IReview RelevantReview)
		{
			Result success = Result.Success;
			IReview foundReview = null;
			foreach (IReview review in this.Reviews)
			{
				if ((review.ReviewType.ReviewTypeKey == nReviewTypeKey) && review.IsRelevantReview)
				{
					foundReview = review;
					break;
				}
			}
			RelevantReview = foundReview;
			if (RelevantReview == null)
			{
				success = Result.NoDataFound;
			}
			return success;
		}



		/// <summary>
		/// Returns one more than the highest ReviewTypeNumber for the type. For example, numbers 1
		/// and 3 give 4, and no reviews give 1. It always returns Success.
		/// </summary>
		public Result GetNextReviewTypeNumber (int nReviewTypeKey, out int nNextReviewTypeNumber)
		{
			Result success = Result.Success;
			nNextReviewTypeNumber = 0;
			foreach (IReview review in this.Reviews)
			{
				if ((review.ReviewType.ReviewTypeKey == nReviewTypeKey) && (review.ReviewTypeNumber > nNextReviewTypeNumber))
				{
					nNextReviewTypeNumber = review.ReviewTypeNumber;
				}
			}
			nNextReviewTypeNumber++;
			return success;
		}
		

		/// <summary>
		/// Adds computer-generated reviews for every review type tied to the named process state.
		/// It proceeds only when the state loads with data and a key above 1. Unlike
		/// AddReview(string), it applies no effective-date check.
		/// </summary>
		public Result AddProcessStateReviews (string sProcessState)
		{
			Result result = Result.Success;
			IApplicationProcessState processState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, base.UserInfo);
			if (((sProcessState != null) && (sProcessState.Length > 0)) && (processState != null))
			{
				processState.Code = sProcessState;
				processState.ApplicationType = this.ApplicationType;
				result = processState.LoadByID();
			}
			if ((result.IsSuccess && (result.Code != Result.NoDataFound.Code)) && (processState.ProcessStateKey > 1))
			{
				ComponentList types = null;
				result = this.ApplicationType.GetProcessStateReviewTypes(processState.ProcessStateKey, out types);
				if ((result.IsSuccess && (types != null)) && (types.Count > 0))
				{
					foreach (DictionaryEntry entry in types)
					{
						IReviewType type = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewType", null, base.UserInfo);
						if (type != null)
						{
							type = (IReviewType)entry.Value;
							bool qualifies = true;
							// A type with a condition handler is skipped only when the handler
							// returns the bool false. A failed call or a non-bool return leaves
							// the type qualifying.
							if (type.AddOnConditionFormula.HandlerKey > 1)
							{
								object returnValue = new object();
								result = ServerApplication.InvokeSpecificEvent(type.AddOnConditionFormula.HandlerKey, base.UserInfo, out returnValue, new object[] { this });
								if ((result.IsSuccess && (returnValue != null)) && (returnValue.GetType() == typeof(bool)))
								{
									qualifies = (bool)returnValue;
								}
							}
							if (qualifies)
							{
								IReview aReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Use.Review", null, base.UserInfo);
								if (aReview != null)
								{
									aReview.UseApplication = this;
									aReview.ReviewType = type;
									aReview.IsComputerGenerated = true;
									aReview.IsAssigned = false;
									aReview.IsComplete = false;
									aReview.IsGeneratedBasedOnResult = false;
									aReview.IsRelevantReview = true;
									aReview.IsReviewStarted = false;
									aReview.Department = type.Department;
									IEmployee reviewer = null;
									result = this.GetAssignedReviewer(aReview, out reviewer);
									if (result.IsSuccess && (reviewer != null))
									{
										aReview.AssignedTo = reviewer;
										aReview.IsAssigned = true;
									}
									// The number is taken before the existing relevant review of
									// the same type is demoted, so the new review ends up as the
									// only relevant one, numbered highest plus one.
									int reviewTypeNumber = 0;
									result = this.GetNextReviewTypeNumber(aReview.ReviewType.ReviewTypeKey, out reviewTypeNumber);
									aReview.ReviewTypeNumber = reviewTypeNumber;
									if (result.IsSuccess)
									{
										foreach (IReview review in base.Reviews)
										{
											if ((review.ReviewType.ReviewTypeKey == aReview.ReviewType.ReviewTypeKey) && review.IsRelevantReview)
											{
												review.IsRelevantReview = false;
											}
										}
									}
									// The first failed Add ends the method with that result.
									// Reviews already added in earlier iterations stay in the
									// collection.
									result = this.Reviews.Add(aReview);
									if (!result.IsSuccess)
									{
										return result;
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		
		/// <summary>
		/// Adds a computer-generated review for the review type loaded by code and application
		/// type. If sReviewType is null or empty, Code is left unset before LoadByID. The review is
		/// added only when the type is inside its effective window: effective before now, and no
		/// expiry date (MinValue) or expiry after now. For example, an expiry date of yesterday
		/// skips the add and still returns the Success from LoadByID.
		/// </summary>
		public Result AddReview (string sReviewType)
		{
			Result success = Result.Success;
			IReviewType type = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewType", null, UserInfo);
			if (type != null)
			{
				if ((sReviewType != null) && (sReviewType.Length > 0))
				{
					type.Code = sReviewType;
				}
				type.ApplicationType = this.ApplicationType;
				success = type.LoadByID();
			}
			if (success.IsSuccess && (type != null))
			{
				if ((type.EffectiveDate.Year < 1) || ((type.EffectiveDate < ServerApplication.GetDateNow()) && ((type.ExpireDate == DateTime.MinValue) || (type.ExpireDate > ServerApplication.GetDateNow()))))
				{
					IReview aReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Use.Review", null, UserInfo);
					if (aReview != null)
					{
						aReview.UseApplication = this;
						aReview.ReviewType = type;
						aReview.IsComputerGenerated = true;
						aReview.IsAssigned = false;
						aReview.IsComplete = false;
						aReview.IsGeneratedBasedOnResult = false;
						aReview.IsRelevantReview = true;
						aReview.IsReviewStarted = false;
						aReview.Department = type.Department;
						IEmployee reviewer = null;
						success = this.GetAssignedReviewer(aReview, out reviewer);
						if (success.IsSuccess && (reviewer != null))
						{
							aReview.AssignedTo = reviewer;
							aReview.IsAssigned = true;
						}
						int reviewTypeNumber = 0;
						// Numbers the new review, and demotes existing relevant reviews of its
						// type, the same way as AddProcessStateReviews. The Add result becomes the
						// method's result.
						success = this.GetNextReviewTypeNumber(aReview.ReviewType.ReviewTypeKey, out reviewTypeNumber);
						aReview.ReviewTypeNumber = reviewTypeNumber;
						if (success.IsSuccess)
						{
							foreach (IReview review in base.Reviews)
							{
								if ((review.ReviewType.ReviewTypeKey == aReview.ReviewType.ReviewTypeKey) && review.IsRelevantReview)
								{
									review.IsRelevantReview = false;
								}
							}
						}
						success = base.Reviews.Add(aReview);
					}
				}
			}
			return success;
		}
	}
}
