/*
 * Extends the UseApplication component with reviewer assignment, review-status counting and fee
 * creation. GetAssignedReviewer goes from the review type's formula to an assignment group, then
 * reads a review or application property to pick an assignment area. It then loads the matching
 * assignment and returns its reviewer, or logs on the review when that reviewer is not effective.
 * The CheckReviewStatus overloads walk the Reviews collection and count reviews by result code,
 * type code and relevance; the widest one also writes rows into a caller's status table.
 * AddProcessStateFees queries the fee types tied to a process state and adds them in calculation
 * order. The AddFee override validates, stamps and stores one fee inside the "AddUseFee"
 * transaction, then calls ProcessNextState after the commit.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Resources;
using System.Data.SqlTypes;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.GISLib;
using Welririx.Resources;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;

namespace Welririx.CDR.Use

{
	/// <summary>
	/// Component object for Welririx.CDR.Use.UseApplication
	/// </summary>
	public partial class UseApplication : Welririx.CDR.Use.UseApplicationBase,Welririx.CDR.Use.IUseApplication
	{
		#region Public Methods
		/// <summary>
		/// Gets the assigned reviewer for a given review.
		/// </summary>
		/// <param name="oReview">Review</param>
		/// <param name="oReviewer">Reviewer</param>
		/// <returns>Success/fail.</returns>
		public Result GetAssignedReviewer(IReview oReview , out IEmployee oReviewer)
		{
			// Several outcomes return success with a null reviewer: a blank group, no group or
			// assignment row, a non-matching type or a null property. Callers must check the
			// reviewer as well as the result.
			Result oResult = Result.Success;
			oReviewer = null;
			
			//get the assigment group
			try
			{
				// GetAssignmentGroup turns the formula's handler key into a group key. A key that
				// is empty or all whitespace skips every lookup.
				string sAssignmentGroupKey = GetAssignmentGroup(oReview.ReviewType.AssignmentGroupFormula.HandlerKey);

				//check if assignment group available
				if (sAssignmentGroupKey.Trim() != "")
				{
					IUseReviewAssignmentGroup oUseReviewAssignmentGroup = (IUseReviewAssignmentGroup) ServerApplication.NewComponent("Welririx.CDR.Use.UseReviewAssignmentGroup", null, base.UserInfo);
					//check if assignment record is available
					if (oUseReviewAssignmentGroup != null)
					{
						oUseReviewAssignmentGroup.AssignmentGroup = sAssignmentGroupKey;
						// A success that carries IsNoDataFound means the group has no row, and it
						// is handled the same as having no assignments.
						oResult = oUseReviewAssignmentGroup.LoadByID();

						//No assignments then do nothing
						if (oResult.IsSuccess)
						{
							if (!oResult.IsNoDataFound)
							{
								//Check the object and validate the property.
								string sObject = oUseReviewAssignmentGroup.ObjectModel;
								string sProperty = oUseReviewAssignmentGroup.Property;

								// The group's property is read only when IsTypeMatched accepts the
								// group's object model for this application.
								if (IsTypeMatched(sObject))
								{
									string sReviewsPrefix = "Reviews.";
									//Serve as the default assignment area
									string sAssignArea = "";
									//Get the value from the properties
									object objProperty;
									//remove the 'Reviews.' from the oUseReviewAssignment.Property
									if(sProperty.IndexOf(sReviewsPrefix) > -1)
									{
										// Example: Property "Reviews.ReviewType" becomes sProperty
										// "ReviewType", and the review is asked for
										// "Review.ReviewType".
										sProperty = sProperty.Substring(sReviewsPrefix.Length , sProperty.Length - sReviewsPrefix.Length );
										string sReviewPropertyname = "Review." + sProperty;
										objProperty = oReview.GetProperty(sReviewPropertyname);
										if (objProperty != null)
										{	
											// For ReviewType, the property text must equal
											// "<ApplicationTypeKey> <Code> <Description>", for
											// example "12 BLD Building", before the area becomes
											// the code "BLD". On a mismatch the area stays empty,
											// but the lookup below still runs.
											if (sProperty == "ReviewType")
											{
												if(objProperty.ToString() == oReview.UseApplication.ApplicationType.ApplicationTypeKey.ToString() + " "  + oReview.ReviewType.Code + " " + oReview.ReviewType.Description)
													sAssignArea = oReview.ReviewType.Code;
											}
											else
												sAssignArea = objProperty.ToString();
										}
									}
									else
									{
										// Without the prefix, the property is read from this
										// application instead of from the review.
										objProperty = GetProperty(sProperty);
										if (objProperty != null)
											sAssignArea = objProperty.ToString();
									}
									// Any non-null property value leads to an assignment lookup,
									// even when the area is an empty string.
									if(objProperty != null)
									{
										IUseReviewAssignment oUseReviewAssignment = (IUseReviewAssignment)ServerApplication.NewComponent("Welririx.CDR.Use.UseReviewAssignment", null, base.UserInfo);
										//check if assignment record is available
										if (oUseReviewAssignment != null)
										{
											// These four values, the application type, review
											// type, group and area, are set before LoadByID to
											// identify the assignment row.
											oUseReviewAssignment.UseType = this.ApplicationType;
											oUseReviewAssignment.ReviewType = oReview.ReviewType;
											oUseReviewAssignment.AssignmentGroup = oUseReviewAssignmentGroup;
											oUseReviewAssignment.AssignmentArea = sAssignArea;
									
											//processing
											oResult = oUseReviewAssignment.LoadByID();

											//check if assignment is available
											if (oResult.IsSuccess)
											{
												if (!oResult.IsNoDataFound)
												{
													// A reviewer who is not effective is never returned.
													// Instead a log entry records the failed
													// auto-assignment, and oReviewer stays null.
													if (oUseReviewAssignment.Reviewer.IsEffective)
														oReviewer = oUseReviewAssignment.Reviewer;
													else
													{
														//Create an auto assign review error by unavailability log
														ITemplateSetup oTemplateSetup = ServerApplication.NewComponent<ITemplateSetup>();
														oTemplateSetup.CDRProductFamily = CDRProductFamily.PLN;
														// The template load result is kept in tempResult
														// rather than oResult, so a missing setup only
														// changes which log type is used.
														Result tempResult = oTemplateSetup.LoadByKey();

														oReview.ProcessCollectionsRecursively = true;
														ILog errorLog = ServerApplication.NewComponent<ILog>();
														errorLog.UseApplication.UseApplicationKey = this.UseApplicationKey;
														errorLog.StartDateTime = ServerApplication.GetDateNow();
														errorLog.StartedBy.EmployeeID = UserInfo.Employee.EmployeeID;
														errorLog.Comments = base.LoadLocalString("AutoAssignedReviewerExpiredLog");
														
														// Falls back to the built-in log type code when no
														// setup row exists or the configured code is blank.
														if (tempResult.IsNoDataFound || oTemplateSetup.UseIRAutoAssignFailedLogType.Code.Trim() == "")
															//Default one
															errorLog.LogType.Code = "IRAAsnFail";  
														else
															errorLog.LogType.Code = oTemplateSetup.UseIRAutoAssignFailedLogType.Code;
                            
														// Merging the add result means a failure to record
														// the log reaches the caller.
														oResult += oReview.Log.Add(errorLog);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch(Exception exp)
			{
				// Any exception, including a null somewhere along the review type or formula
				// chain, replaces earlier results with error 4223998 and attaches the exception.
				oResult = new Result(4223998L, ResultSeverity.Error,"Assignment group formula error",exp);
			}
			return oResult;			
		}

		/// <summary>
		/// Check Review type ,result status exist related to application.
		/// </summary>
		/// <param name="sReviewResult">Review Result</param>
		/// <param name="sReviewType">ReviewType</param>
		/// <returns>Number of matching reviews</returns>
		public int CheckReviewStatus( string sReviewResult , string sReviewType)
		{
			int nCount = 0;

			if (this.Reviews != null)
			{
				foreach(IReview oReview in Reviews)
				{
					// A single space means "no result". A review matches when its code is not a
					// space and equals the filter ignoring case, or when both codes are a single
					// space. Example: filter "appr" matches "APPR", and filter " " matches only
					// reviews coded " ".
					if ((oReview.ReviewResult.Code.CompareTo(" ") != 0 && (oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())) ||
						(sReviewResult.CompareTo(" ") == 0 && (oReview.ReviewResult.Code.CompareTo(" ") == 0)))
					{
						// This overload always counts only relevant reviews.
						if (oReview.IsRelevantReview)
						{
							// An empty or single-space type filter accepts any type; otherwise the
							// type codes must match ignoring case.
							if ((sReviewType.Length == 0) || (sReviewType.CompareTo(" ") == 0) || (sReviewType.Length > 0 && sReviewType.CompareTo(" ") != 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
							{
								nCount++;
							}
						}
					}
				}
			}
			return nCount;
		}
		/// <summary>
		/// Check Review type ,result bRelevantOnly status exist related to application.
		/// </summary> 
		/// <param name="sReviewResult">Review Result</param>
		/// <param name="sReviewType">ReviewType</param>
		/// <param name="bCheckRelevantOnly">bCheckRelevantOnly</param>
		/// <returns>Number of matching reviews</returns>
		public int CheckReviewStatus( string sReviewResult , string sReviewType , bool bCheckRelevantOnly)			
		{
			int nCount = 0;

			if (Reviews != null)
			{
				// Which filter is present picks one of three exclusive modes. In this
				// result-filter mode a type filter of " " is not a wildcard: it matches only type
				// codes equal to " ".
				if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
				{
					foreach(IReview oReview in Reviews)
					{
						if ((oReview.ReviewResult.Code.CompareTo(" ") != 0 && (oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper())))
						{
							// With bCheckRelevantOnly false every review passes; with true only
							// relevant reviews pass.
							if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
							{
								if ((sReviewType.Length == 0) || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
								{
									nCount++;
								}
							}
						}
					}
				}
				else if (sReviewType.Length > 0 && sReviewType.CompareTo(" ") != 0)
				{
					// In the type-only mode, a review of that type counts only if its result code
					// is exactly " ". An empty result code does not count as unresulted here.
					foreach(IReview oReview in Reviews)
					{
						if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
						{
							if ((oReview.ReviewType.Code.ToUpper() == sReviewType.ToUpper() && oReview.ReviewResult.Code.CompareTo(" ") == 0))
							{
								nCount++;
							}
						}
					}
				}
				else	//Both result code & review type are not available
				{
					foreach(IReview oReview in Reviews)
					{
						// Because && binds tighter than ||, a review counts when it has a " "
						// result and passes the relevance test. It also counts when its type code
						// is empty or " ", whatever its relevance.
						if ((oReview.ReviewResult.Code.CompareTo(" ") == 0) &&	
							(!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview)) ||
							((oReview.ReviewType.Code.Length == 0) || (oReview.ReviewType.Code.CompareTo(" ") == 0)))
						{
							nCount++;
						}
					}
				}
			}
			return nCount;
		}

		/// <summary>
		/// Check Review type / result / bRelevantOnly related to applicatio + output the locked reviews to dtReview.
		/// </summary> 
		/// <param name="sReviewResult">Review Result</param>
		/// <param name="sReviewType">ReviewType</param>
		/// <param name="bCheckRelevantOnly">bCheckRelevantOnly</param>
		/// <param name="dtStatus">Status table</param>
		/// <returns>Number of matching reviews</returns>
		public int CheckReviewStatus( string sReviewResult , string sReviewType , bool bCheckRelevantOnly, ref DataTable dtStatus)			
		{
			//Defualt process state
			return CheckReviewStatus(false,"1",sReviewResult,sReviewType,bCheckRelevantOnly,ref dtStatus);
		}
		/// <summary>
		/// Checks the review status.
		/// </summary>
		/// <param name="bShowAll"></param>
		/// <param name="nStatusCheckKey"></param>
		/// <param name="sReviewResult"></param>
		/// <param name="sReviewType"></param>
		/// <param name="bCheckRelevantOnly"></param>
		/// <param name="dtStatus"></param>
		/// <returns></returns>
		public int CheckReviewStatus(bool bShowAll, string nStatusCheckKey, string sReviewResult , string sReviewType , bool bCheckRelevantOnly, ref DataTable dtStatus)			
		{
			int nCount = 0;
			Result oResult = Result.Success;
			// Written into the gcType column, and matched by the duplicate search below.
			const string cgcType = "Review";
			string sResultDescription = "";
			string sResultCode = "";
            
			if (Reviews != null)
			{
				bool bReviewFlag;
				bool bReviewResult;
				bool bRelevantFlag;
				
				foreach(IReview oReview in Reviews)
				{
					bReviewFlag = false;
					bReviewResult = false;
					bRelevantFlag = false;
					// With a result filter, the review's code must be non-blank and equal ignoring
					// case. Without one, the review must have an empty or " " code.
					if ((sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0))
					{
						if ( oReview.ReviewResult.Code.Length > 0 && oReview.ReviewResult.Code.CompareTo(" ") != 0 &&
							(oReview.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper()))
						{
							bReviewResult = true;
						}
					}
					else
					{
						if (oReview.ReviewResult.Code.Length == 0 || oReview.ReviewResult.Code.CompareTo(" ") == 0)
						{
							bReviewResult = true;
						}
					}
					
					// An empty or " " type filter matches every review type.
					if (sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 || (sReviewType.Length > 0 && sReviewType.ToUpper() == oReview.ReviewType.Code.ToUpper()))
					{
						bReviewFlag = true;
					}
						
					if (!bCheckRelevantOnly || (bCheckRelevantOnly && oReview.IsRelevantReview))
					{
						bRelevantFlag = true;
					}
					
					sResultDescription = oReview.ReviewType.Description;
					// The literal text is only a fallback. If the localized "NoResult" load fails,
					// the review is neither counted nor written to the table.
					sResultCode = "No result code";
					oResult = this.LoadLocalString(ref sResultCode, "NoResult");
					if(oResult.IsSuccess)
					{
						// A real result code replaces the placeholder text in the row.
						if (oReview.ReviewResult.Code.Length > 0 && oReview.ReviewResult.Code.CompareTo(" ") != 0)
						{
							sResultCode = oReview.ReviewResult.Code;
						}

						if (bReviewFlag && (bReviewResult != false) && (bRelevantFlag != false))
						{
							// The count rises before the duplicate check, so a review that already
							// has a row in dtStatus is still counted.
							nCount++;
							// Finds an existing row for the same gcType, check key and review key,
							// so each review is written at most once per check key across calls.
							// Example: key "1" and review 345 give "gcType = 'Review' and
							// ProcessStateStatusCheckKey = '1' and gcKey = '345'".
							string sSearch = "gcType = 'Review' and ProcessStateStatusCheckKey = '" + 
								nStatusCheckKey.ToString() + 
								"' and gcKey = '" + oReview.ReviewKey.ToString() +
								"'";
							DataRow[] rdrResult = dtStatus.Select(sSearch);
							if(rdrResult.Length == 0)
							{
								// Values are positional, so dtStatus must already hold at least
								// these 14 columns in this order, including the three used by the
								// Select filter.
								dtStatus.Rows.Add(new object[]
									{"Failed",
										"N",
										sResultDescription,
										sResultCode,
										cgcType,
										oReview.ReviewKey.ToString(),
										oReview.ReviewType.DynamicPORTALDescription.ToString() ,
										nStatusCheckKey.ToString(),
										oReview.AssignedTo.EmployeeID,
										oReview.DueDate.ToShortDateString(),
										"",
										oReview.ReviewType.Code,
										oReview.ReviewTypeNumber,
										""
									});
							}
						}
						else if (bShowAll)
						{ 
							// With bShowAll, reviews that match the type but fail the result or
							// relevance test get a "Passed" row and are not counted.
							if (bReviewFlag)
							{
								string sSearch = "gcType = 'Review' and ProcessStateStatusCheckKey = '" + 
									nStatusCheckKey.ToString() + 
									"' and gcKey = '" + oReview.ReviewKey.ToString() +
									"'";
								DataRow[] rdrResult = dtStatus.Select(sSearch);
								if(rdrResult.Length == 0)
								{
									dtStatus.Rows.Add(new object[]
										{"Passed",
											"N",
											sResultDescription,
											sResultCode,
											cgcType,
											oReview.ReviewKey.ToString(),
											oReview.ReviewType.DynamicPORTALDescription.ToString() ,
											nStatusCheckKey.ToString(),
											oReview.AssignedTo.EmployeeID,
											oReview.DueDate.ToShortDateString(),
											"",
											oReview.ReviewType.Code,
											oReview.ReviewTypeNumber,
											""
										});
								}
							}
						}
					}
				}
			}
			
			// The count covers matching reviews only. Rows written under bShowAll are not
			// included.
			return nCount;
		}

        /// <summary>
        /// Delete supervisor approvals from application before re-submit
        /// </summary>
        /// <returns>Result object</returns>
        public Result DeleteSupervisorApprovals()
        {
            Result oResult = Result.Success;
            // An empty collection returns success.
            foreach (ISupervisorApproval oApprovals in SupervisorApprovals)
            {
                if (oApprovals.Delete().HasFailed)
                {
                    // Stops at the first failed delete and returns a warning. Approvals deleted
                    // before that point stay deleted.
                    oResult = oResult.Add(4230999L, ResultSeverity.Warning, "An error occurred during APUSESUPOVR delete");
                    break;
                }

            }
            return oResult;
        }

		/// <summary>
		/// Add Random Assessed and supplemental fee.
		/// </summary>
		/// <returns>Result</returns>
		public Result AddProcessStateFees(string sProcessState)
		{			
		    Result oResult = Result.Success;
            IApplicationProcessState applicationProcessState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, base.UserInfo);
			// When sProcessState is null or empty, the load is skipped and oResult stays success,
			// so the guard below rests on ProcessStateKey alone.
			if (sProcessState != null && sProcessState.Length > 0 && applicationProcessState != null)
			{
				applicationProcessState.Code = sProcessState;
                applicationProcessState.ApplicationType = this.ApplicationType;
				oResult = applicationProcessState.LoadByID();
			}						

			// Fees are queried only after a successful load that found data with a process state
			// key above 1.
			if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && applicationProcessState.ProcessStateKey > 1)
			{
				DBOperativeCollection dcSelected = new DBOperativeCollection(); 
				// The loop below reads column 0, so the fee type key must stay the first selected
				// column.
				dcSelected.Add(new IDOperativeByCommonID("CDR.Use" , "FeeType.FeeTypeKey"));
				dcSelected.Add(new IDOperativeByCommonID("CDR.Use" , "FeeType.FeeLibraryType.CalculationOrder"));
				
				DBOperativeCollection dcCriteria = new DBOperativeCollection(); 
				
				// Fee type key 1 is always excluded. An application type key of 1 or less adds no
				// type filter, which leaves fee types of every application type eligible.
				dcCriteria.Add(new IDOperativeByCommonID("CDR.Use","FeeType.FeeTypeKey" , ComparisonOperator.NotEqual , 1));				
				if (ApplicationType.ApplicationTypeKey > 1)
				{
					dcCriteria.Add(new IDOperativeByCommonID("CDR.Use","FeeType.ApplicationType", ComparisonOperator.Equal ,ApplicationType.ApplicationTypeKey));
				}

				if (applicationProcessState.ProcessStateKey > 1)
				{
					dcCriteria.Add(new IDOperativeByCommonID("CDR.Use","FeeType.AddOnProcessState", ComparisonOperator.Equal ,applicationProcessState.ProcessStateKey));
				}

				// Each date group ORs a "null" comparison with a comparison against now, then ANDs
				// the group to the rest. A fee type thus passes when each of its effective,
				// expire, used-from and used-to dates is either compared equal to "null" or lies
				// on the right side of now.
				DBOperativeCollection dcEffectiveDateCriterias = new DBOperativeCollection();
				dcEffectiveDateCriterias.Add(new IDOperativeByCommonID("CDR.Use","FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.Equals , "null"  ));
				dcEffectiveDateCriterias.Add(new IDOperativeByCommonID("CDR.Use","FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsLessThanOrEqualTo , ServerApplication.GetDateNow()));
				dcCriteria.Add(new IDOpNestCollection(dcEffectiveDateCriterias,Concatinator.OR, Concatinator.AND));
				
				DBOperativeCollection dcExpireDateCriterias = new DBOperativeCollection();
				dcExpireDateCriterias.Add(new IDOperativeByCommonID("CDR.Use","FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.Equals , "null" ));
				dcExpireDateCriterias.Add(new IDOperativeByCommonID("CDR.Use","FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsGreaterThan , ServerApplication.GetDateNow()));
				dcCriteria.Add(new IDOpNestCollection(dcExpireDateCriterias,Concatinator.OR, Concatinator.AND));
				
				DBOperativeCollection dcUsedFromDates = new DBOperativeCollection();
				dcUsedFromDates.Add(new IDOperativeByCommonID("CDR.Use","FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.Equals , "null" ));
				dcUsedFromDates.Add(new IDOperativeByCommonID("CDR.Use","FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsLessThanOrEqualTo , ServerApplication.GetDateNow()));
				dcCriteria.Add(new IDOpNestCollection(dcUsedFromDates,Concatinator.OR, Concatinator.AND));
				
				DBOperativeCollection dcUsedToDate = new DBOperativeCollection();
				dcUsedToDate.Add(new IDOperativeByCommonID("CDR.Use","FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.Equals , "null" ));
				dcUsedToDate.Add(new IDOperativeByCommonID("CDR.Use","FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsGreaterThan , ServerApplication.GetDateNow()));
				dcCriteria.Add(new IDOpNestCollection(dcUsedToDate,Concatinator.OR, Concatinator.AND));

				// The sort by calculation order, then surcharge flag, then key, fixes the order of
				// the AddFee calls that share nCalculationOrder.
				DBOperativeCollection oDBOperativesOrder = new DBOperativeCollection();
				oDBOperativesOrder.Add(new IDOperativeByCommonID("CDR.Use" , "FeeType.FeeLibraryType.CalculationOrder"));
				oDBOperativesOrder.Add(new IDOperativeByCommonID("CDR.Use" , "FeeType.FeeLibraryType.IsSurcharge"));
				oDBOperativesOrder.Add(new IDOperativeByCommonID("CDR.Use" , "FeeType.FeeLibraryType.FeeTypeKey"));

				//Execute the query.
				Welririx.Core.Data.DataSource oDataSource = new DataSource();
				DataSetPager oDataSetPager = null;
				SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
				CDBSchema oFeeSchema = null;

				// Both calls fill the same oFeeSchema by ref, so one single-table select can
				// resolve the FeeType and FeeLibraryType columns.
				oSchemaLoader.GenerateSchemaByCommonID("CDR.Use", "FeeType", ref oFeeSchema);
				oSchemaLoader.GenerateSchemaByCommonID("CDR.Use", "FeeType.FeeLibraryType", ref oFeeSchema);

				oDataSource.Init(oFeeSchema , UserInfo.UsersDefaultProvider);
				oResult = oDataSource.Select_AsSingleTable(dcSelected, dcCriteria , oDBOperativesOrder, ref oDataSetPager);
			

				if (oResult.IsSuccess)
				{			
					int nCalculationOrder = 0;
					// alAddedFees and nCalculationOrder are shared by every AddFee call in this loop.
					// The first failure stops the loop, and fees already added are kept.
					ArrayList alAddedFees = new ArrayList();
					foreach (DataRow drFeeTypes in oDataSetPager.Tables[0].Rows)
					{
						// Column 0 is FeeType.FeeTypeKey, converted through the provider.
						int nFeeType = base.GetProvider().GetInt(drFeeTypes[0]);
						oResult = AddFee(nFeeType , ref alAddedFees , ref nCalculationOrder);
						if (oResult.HasFailed)
							break;
					}
				}
			}
			// Returns the first failing AddFee result, otherwise the last success, or the load or
			// query failure.
			return oResult;
		}
		#endregion
		
		#region Overridden Methods
		/// <summary>
		/// Overwrite the AddFee(IFee objFee, string sFeeCode) for vector to use.
		/// Result object.
		/// </summary>
		public new Result AddFee(IFee objFee, string sFeeCode)
		{
			//Declare variables
			Result oResult = Result.Success;
			
			//Perform validations
			oResult += ValidateFee(ref objFee, sFeeCode);

			//Add the fee details
			if (oResult.IsSuccess)
			{
				// A failed ValidateFee skips the transaction entirely. The same "AddUseFee" name
				// is used for the commit and both rollbacks.
				oResult += BeginTransaction("AddUseFee");

				if (oResult.IsSuccess)
				{
					try
					{
						//Assign the common properties.
						objFee.AppliedBy = UserInfo.Employee;
						// Fees added here are stamped as manual, PLN-family fees applied by the
						// current employee at the server's current time.
						objFee.AppliedDateTime = ServerApplication.GetDateNow();
						objFee.IsComputerGenerated = false;
						objFee.CDRProductFamily = CDRProductFamily.PLN;
						// A Completed fee keeps its status; every other fee becomes
						// PendingInvoicing.
						if (objFee.FeeStatus != FeeStatus.Completed)
						{
							objFee.FeeStatus = FeeStatus.PendingInvoicing;
						}
					
						// Only a zero total triggers CalculateTotalAmount, so a non-zero preset
						// total is kept as given.
						if (objFee.TotalAmount == 0.0M)
						{
							oResult += objFee.CalculateTotalAmount(true);
						}
						// The fee is tied to the parent Application's key, not to
						// UseApplicationKey.
						objFee.Application.ApplicationKey = this.Application.ApplicationKey;
					
						//Commit the fee.
						if(oResult.IsSuccess)
						{
							// Add runs only if the total calculation succeeded.
							oResult += objFee.Add();
						}


						// while adding the fee, if the UseApplicationKey is greater than 1, then call
						// UpdateLastActivityForApplication.
						if(oResult.IsSuccess && this.UseApplicationKey > 1)
						{
							oResult += this.UpdateLastActivityForApplication();
						}

						if (oResult.IsSuccess)
						{
							oResult += CommitTransaction("AddUseFee");
							

							//To add the processing state fees also.
							//But this should happen after the current fee is committed.
							//That is the reason that the following code is here.
							if (oResult.IsSuccess)
							{
								// A failure in ProcessNextState is merged into the result, but the
								// fee was already committed and stays stored.
								oResult += this.ProcessNextState();
							}

						}
						else
						{
							// Any failed step before the commit rolls back the fee add and the
							// activity update together.
							oResult += RollBackTransaction("AddUseFee");
						}
					}
					catch (Exception oException)
					{
						// An exception rolls back and adds error 4166995 with the exception
						// attached.
						oResult += RollBackTransaction("AddUseFee");
						oResult += new Result(4166995L,ResultSeverity.Error,"An error occurs when creating fee for this application",oException);
					
					}
				}
			}	
			// The result accumulates every step's outcome through +=, so warnings from validation
			// or the commit are carried back as well.
			return oResult;
		}
		#endregion
	}
}
