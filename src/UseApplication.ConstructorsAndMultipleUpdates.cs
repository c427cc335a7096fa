using System;
using System.Collections;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.Property;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;

namespace Welririx.CDR.Use
{
	public partial class UseApplication : UseApplicationBase, IUseApplication, IFeeRecalc, IUseApplicationBase, IBatchProcess, Welririx.GISLib.IGISComponent, IReferenceChangeable, ICommonApplication, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager 
	{
		#region IUseApplication Members

		/// <summary>
		/// Cached flag telling whether the use application has an asset.
		/// </summary>
		private bool? _hasAsset = null;

		private int m_OPENLOGERROR = 1;
		private int m_PATHDOESNOTEXIST = 2;
		private int m_NOINSPECTIONSCHEDULE = 3;
		#endregion	

		#region IUseApplication Members
		/// <summary>
		/// Copies the primary and associated sites of this application to the given use application.
		/// </summary>
		/// <param name="oUse"></param>
		/// <param name="bCopyAssociated"></param>
		/// <param name="bCopyAssociatedOnly"></param>
		/// <returns></returns>
		private Result CopySitesToUse(IUseApplication oUse, bool bCopyAssociated, bool bCopyAssociatedOnly)
		{
			// CopySitesToUse. The primary site is taken from the first of address, parcel,
			// property or asset whose key is above 1, in that order, so an application with both
			// an address and a parcel passes on only the address.
			Result oResult = Result.Success;		
			
			if (!bCopyAssociatedOnly)
			{
				// Set the primary site in the destination
				if (this.Address.AddressKey > 1)
				{
					oUse.Address = this.Address;
				}
				else if (this.Parcel.ParcelKey > 1)
				{
					oUse.Parcel = this.Parcel;
				}
				else if (this.Property.PropertyKey > 1)
				{
					oUse.Property = this.Property;
				}
				else if (this.Asset.AssetKey > 1 && this.HasAsset)
				{
					oUse.Asset = this.Asset;
					oUse.BuildingFloor.FloorDetailKey = this.BuildingFloor.FloorDetailKey;
					oUse.BuildingRoom.RoomDetailKey = this.BuildingRoom.RoomDetailKey;
					oUse.LinearFromFeet = this.LinearFromFeet;
					oUse.LinearFromMeters = this.LinearFromMeters;
					oUse.LinearToFeet = this.LinearToFeet; 
					oUse.LinearToMeters = this.LinearToMeters;
				}

				// Fills the target's linked properties from its new primary site. If this fails,
				// no associated sites are copied either.
				oResult = oUse.FillLinkedProperties();
			}
			if(oResult.IsSuccess)
			{
				// Copy Associated Sites
				if(bCopyAssociated)
				{
					bool bIsCopyAssocProp;
					
					Result oCopyAssocSitesResult;
				
					foreach(IAssociatedProperty oAssociatedProperty in this.AssociatedSites)
					{
						bIsCopyAssocProp = true;
						
						oCopyAssocSitesResult = Result.Success;
						
						// Create new associated property and assign all associated site attributes from the current associated property
						IAssociatedProperty oNewAssociatedProperty;
						oNewAssociatedProperty = (IAssociatedProperty)Core.ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this.UserInfo);
						// The check on oResult.IsSuccess keeps any further sites from being added
						// once one Add has failed, but the loop still runs through the rest of the
						// list.
						if(oNewAssociatedProperty != null && oResult.IsSuccess)
						{
							// Site is an address
							if (oAssociatedProperty.Type == ApplicationSiteOption.Address)
							{
								// Don't copy if the source site is the same as the target site
								if (oAssociatedProperty.Address.AddressKey == oUse.Address.AddressKey)
								{
									bIsCopyAssocProp = false;
								}
								else
								{
									oNewAssociatedProperty.Address = oAssociatedProperty.Address;
									oNewAssociatedProperty.Type = ApplicationSiteOption.Address;
								}
							}
					
							// Site is a parcel
							if (oAssociatedProperty.Type == ApplicationSiteOption.Parcel)
							{
								// Don't copy if the source site is the same as the target site
								if (oAssociatedProperty.Parcel.ParcelKey == oUse.Parcel.ParcelKey)
								{
									bIsCopyAssocProp = false;
								}
								else
								{
									oNewAssociatedProperty.Parcel = oAssociatedProperty.Parcel;
									oNewAssociatedProperty.Type = ApplicationSiteOption.Parcel;
								}
							}
					
							// Site is a property
							if (oAssociatedProperty.Type == ApplicationSiteOption.Property)
							{
								// Don't copy if the source site is the same as the target site
								if (oAssociatedProperty.Property.PropertyKey == oUse.Property.PropertyKey)
								{
									bIsCopyAssocProp = false;
								}
								else
								{
									oNewAssociatedProperty.Property = oAssociatedProperty.Property;
									oNewAssociatedProperty.Type = ApplicationSiteOption.Property;
								}
							}
					
							// Site is an asset/installation
							if (oAssociatedProperty.Type == ApplicationSiteOption.Asset)
							{
								// Don't copy if there is no asset or the source site is the same as the target site
								if( !this.HasAsset ||
									(oAssociatedProperty.Asset.AssetKey == oUse.Asset.AssetKey &&
									oAssociatedProperty.BuildingFloor.FloorDetailKey == oUse.BuildingFloor.FloorDetailKey &&
									oAssociatedProperty.BuildingRoom.RoomDetailKey == oUse.BuildingRoom.RoomDetailKey &&
									Math.Round(oAssociatedProperty.LinearFromFeet, 4) == Math.Round(oUse.LinearFromFeet, 4) && 
									Math.Round(oAssociatedProperty.LinearFromMeters, 4) == Math.Round(oUse.LinearFromMeters, 4) &&
									Math.Round(oAssociatedProperty.LinearToFeet, 4) == Math.Round(oUse.LinearToFeet, 4) &&
									Math.Round(oAssociatedProperty.LinearToMeters, 4) == Math.Round(oUse.LinearToMeters, 4))
								)
								{
									bIsCopyAssocProp = false;
								}
								else
								{
									// Copy the asset dependent attributes
									oNewAssociatedProperty.Asset = oAssociatedProperty.Asset;
									oNewAssociatedProperty.Type = ApplicationSiteOption.Asset;
									oNewAssociatedProperty.BuildingFloor.FloorDetailKey = oAssociatedProperty.BuildingFloor.FloorDetailKey;
									oNewAssociatedProperty.BuildingRoom.RoomDetailKey = oAssociatedProperty.BuildingRoom.RoomDetailKey;
									oNewAssociatedProperty.LinearFromFeet = oAssociatedProperty.LinearFromFeet;
									oNewAssociatedProperty.LinearFromMeters = oAssociatedProperty.LinearFromMeters;
									oNewAssociatedProperty.LinearToFeet = oAssociatedProperty.LinearToFeet;
									oNewAssociatedProperty.LinearToMeters = oAssociatedProperty.LinearToMeters;
								}
							}
					
							if (bIsCopyAssocProp)
							{
								// Copy the properties
								oNewAssociatedProperty.SiteRelationship.Code = oAssociatedProperty.SiteRelationship.Code;
								oNewAssociatedProperty.SiteStatus.Code = oAssociatedProperty.SiteStatus.Code;
								oNewAssociatedProperty.StartDateTime = oAssociatedProperty.StartDateTime;
								oNewAssociatedProperty.EndDateTime = oAssociatedProperty.EndDateTime;
								oNewAssociatedProperty.Comments = oAssociatedProperty.Comments;

								// Check if entry doesn't already exist in the destination's Associated Properties list
								oCopyAssocSitesResult = oUse.isAssocPropADuplicate(oNewAssociatedProperty);
								// The new site is added only when the target has no such
								// associated site yet; any other outcome of the duplicate check
								// leaves it out and is not reported.
								if (oCopyAssocSitesResult.IsNoDataFound)
								{
									// Add the Associated Property to the destination
									oResult	+= oUse.AssociatedProperties.Add(oNewAssociatedProperty);
								}
							}
						}
					}
				}
			}
			return oResult;
		}


		/// <summary>
        /// Copies the sites from the current use application to destination use application.
        /// </summary>
        /// <param name="oDestApp">The destination application.</param>
        /// <returns>The result value.</returns>
		public Result CopySites(IComponent oDestApp, bool bCopyAssociated)
		{
			Result oResult = Result.Success;
			oResult = this.CopySitesToUse((IUseApplication)oDestApp, bCopyAssociated, false);
			return oResult;
		}


		/// <summary>
        /// Copies the sites from the current use application to destination use application.
        /// </summary>
        /// <param name="oDestApp">The destination application.</param>
        /// <returns>The result value.</returns>
		public Result CopySites(IComponent oDestApp, bool bCopyAssociated, bool bCopyAssociatedOnly)
		{
			Result oResult = Result.Success;		
			oResult = CopySitesToUse((IUseApplication)oDestApp, bCopyAssociated, bCopyAssociatedOnly);
			return oResult;
		}
		#endregion
		
		/// <summary>
        /// Groups the add plan copies.
        /// </summary>
        /// <param name="oSourceApplication">The source application.</param>
        /// <returns>The result value.</returns>
		public Result GroupAddPlanCopies(IUseApplication oSourceApplication)
		{
			Result oResult = Result.Success;

			foreach (IPlanCopy oPlanCopy in oSourceApplication.Application.PlanCopies)
			{
				IPlanCopy oNewPlanCopy;
				oNewPlanCopy = (IPlanCopy)Core.ServerApplication.NewComponent("Welririx.CDR.PlanCopy", this.UserInfo);
				
				if (oNewPlanCopy != null)
				{
					oNewPlanCopy.CommonPlanCopy.CopyId = oPlanCopy.CommonPlanCopy.CopyId;

					oNewPlanCopy.CommonPlanCopy.CopyNumber = oPlanCopy.CommonPlanCopy.CopyNumber;

					oNewPlanCopy.CommonPlanCopy.Version = oPlanCopy.CommonPlanCopy.Version;
					oNewPlanCopy.CommonPlanCopy.PlanCopyType = oPlanCopy.CommonPlanCopy.PlanCopyType;
					oNewPlanCopy.CommonPlanCopy.CopyStatus = CopyStatus.Available;
					
					// A single-plan location is not carried over to the new copy. The new copy
					// always starts as Available.
					if (!(oPlanCopy.CommonPlanCopy.CurrentLocation.IsSinglePlan))
					{
						oNewPlanCopy.CommonPlanCopy.CurrentLocation = oPlanCopy.CommonPlanCopy.CurrentLocation;
					}

					// The location time stamp is set only when a location code is present after
					// trimming.
					if (oNewPlanCopy.CommonPlanCopy.CurrentLocation.Code.Trim() != "")
					{
						oNewPlanCopy.CommonPlanCopy.CurrentLocationDateTime = System.DateTime.Now;
					}

					oNewPlanCopy.CommonPlanCopy.CopyStatusDateTime = System.DateTime.Now;
					// Needed so that saving the application also saves the newly added plan copy
					// in its collection.
					this.Application.ProcessCollectionsRecursively = true;
					oResult += this.Application.PlanCopies.Add(oNewPlanCopy);
				}
			}
			return oResult;
		}
	
		/// <summary>
        /// Groups the add work order link.
        /// </summary>
        /// <param name="oSourceApplication">The source application.</param>
        /// <returns>The result value.</returns>
		public Result GroupAddWorkOrderLink(IUseApplication oSourceApplication)
		{
			Result oResult = Result.Success;
		
			foreach (Welririx.WorkManagement.IWorkApplication oWorkApplication in oSourceApplication.WorkApplications)
			{
				Welririx.WorkManagement.IWorkApplication oNewWorkApplication;
				oNewWorkApplication = (Welririx.WorkManagement.IWorkApplication)Core.ServerApplication.NewComponent("Welririx.WorkManagement.WorkApplication", this.UserInfo);
				if (oNewWorkApplication != null)
				{
					oNewWorkApplication.WorkOrder.WorkOrderNumber = oWorkApplication.WorkOrder.WorkOrderNumber;
					// Only the work order number is copied; the link points at this application,
					// not at the source.
					oNewWorkApplication.UseApplication = this;

					oResult += this.WorkApplications.Add(oNewWorkApplication);
				}
			}
			return oResult;
		}

		/// <summary>
        /// Groups the add parent child links.
        /// </summary>
        /// <param name="ParentKeys">The parent keys.</param>
        /// <param name="ChildKeys">The child keys.</param>
        /// <returns>The result value.</returns>
		public Result GroupAddParentChildLinks(ArrayList ParentKeys, ArrayList ChildKeys)
		{
			Result oResult = Result.Success;

			// for the list of parent ids
			foreach (object oKey in ParentKeys)
			{
				int iKey = oKey.CastToInt();
				
				IParentChildRelationship oParentChildRelationship;
				oParentChildRelationship = (IParentChildRelationship)Core.ServerApplication.NewComponent("Welririx.CDR.Use.ParentChildRelationship", this.UserInfo);
					
				if (oParentChildRelationship != null)
				{						
					oParentChildRelationship.ChildApplication = this;
					oParentChildRelationship.ParentApplication.UseApplicationKey = iKey;

					// Keys equal to this application's own key are skipped, so an application is
					// never made its own parent or child. Duplicate keys in the list are not
					// filtered and result in one Add call each.
					if (iKey != this.UseApplicationKey)
					{
						oResult += oParentChildRelationship.Add();
					}
				}
			}

			// for the list of child ids
			foreach (object oKey in ChildKeys)
			{
				int iKey = oKey.CastToInt();
				
				IParentChildRelationship oParentChildRelationship;
				oParentChildRelationship = (IParentChildRelationship)Core.ServerApplication.NewComponent("Welririx.CDR.Use.ParentChildRelationship", this.UserInfo);
					
				if (oParentChildRelationship != null)
				{						
					oParentChildRelationship.ChildApplication.UseApplicationKey = iKey;
					oParentChildRelationship.ParentApplication = this;

					if (iKey != this.UseApplicationKey)
					{
						oResult += oParentChildRelationship.Add();
					}
				}
			}
			
			return oResult;
		}

	

		/// <summary>
		/// Initializes a new instance of the <see cref="UseApplication"/> class.
		/// </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		public UseApplication (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="UseApplication"/> class.
		/// </summary>
		public UseApplication()
		{			
		}

		#region IFeeRecalc Members		
		/// <summary>
		/// This method is called by BatchManager when an event has elapsed.
		/// </summary>
		/// <param name="task">IWelririxBatchTask task: A Batch Manager Task that is passed in which must be cast as a IWelririxBatchTask</param>
		/// <returns>
		/// Result.Success if method is successful.
		/// Result.Fail + Error() object if method fails.
		/// </returns>
		public Result TimeExpired(IWelririxBatchTask task)
		{
			Result oResult = Result.Success;
			
			return oResult;
		}
		#endregion
		
		/// <summary>
		/// Updates the application status and associated logging.
		/// </summary>
		/// <param name="ApplStatus">
		/// The status code object to change the Use Application Status to.
		/// </param>
		/// <param name="StatusLog">
		/// The status log object containing the current state and future state of the Use Application.
		/// </param>
        /// <returns>The result value.</returns>
		public Result UpdateApplicationStatus(IStatusCode ApplStatus, IStatusLog StatusLog)
		{
			Result oResult = Result.Success;

			//Start transaction
			oResult = base.BeginTransaction("UpdateApplicationStatus");
		
			if (oResult.IsSuccess)
			{
				try
				{
					this.UseApplicationStatus = ApplStatus;
					oResult = this.UpdateInternal();

					if (oResult.IsSuccess)
					{
						StatusLog.UseApplication.UseApplicationKey = this.UseApplicationKey;	
						// Status changes made through this path are logged as manual, by the
						// current user's employee, at the server's current time.
						StatusLog.IsComputerGenerated = false;
						StatusLog.UseApplicationStatus = this.UseApplicationStatus;	
						StatusLog.ProcessState = this.ProcessState;	
						StatusLog.StatusBy = base.UserInfo.Employee;
						StatusLog.StatusDateTime = Core.ServerApplication.GetDateNow();
						oResult = StatusLog.Add();
					}

					if (oResult.IsSuccess)
					{
						//Commit transaction
						oResult = base.CommitTransaction("UpdateApplicationStatus");
					}
					else
					{
						// The rollback result is added to the failure result so that both reach
						// the caller.
						oResult += base.RollBackTransaction("UpdateApplicationStatus");
					}
				}
				catch (Exception ex)
				{
					oResult += new Result(4166998, ResultSeverity.Error, ex.Message, ex);
					oResult += base.RollBackTransaction("UpdateApplicationStatus");
				}
			}
			return oResult;
		}

		#region Multiple Update Methods
		/// <summary>
		/// Updates the multiple applications.
		/// </summary>
		/// <param name="ApplicationKeys">The application keys.</param>
        /// <returns>The result value.</returns>
		public Result UpdateMultipleApplications(ref ArrayList ApplicationKeys)
		{
			Result oResult = Result.Success;
		
			// One component is reused for every key and reloaded by key each time, so values from
			// one application do not carry into the next.
			IUseApplication oUseApplication = (IUseApplication)Core.ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", this, this.UserInfo);
			if (ApplicationKeys != null && oUseApplication != null && oResult.IsSuccess)
			{
				try
				{
					ArrayList HoldAppsBackAL = new ArrayList();					

					//Go through the application Key arraylist
					foreach (int iAppKey in ApplicationKeys)
					{
						// Once any application fails to load or update, the remaining keys are
						// skipped without an error of their own, and the failure is what the
						// caller receives.
						if (oResult.IsSuccess)
						{
							oUseApplication.UseApplicationKey = iAppKey;
							oResult = oUseApplication.LoadByKey();

							if (oResult.IsSuccess)
							{
								// modify all non-null values
								if (this.WorkType.Code != null && this.WorkType.Code.Trim().Length > 0)
								{
									oUseApplication.WorkType.Code = WorkType.Code;
								}

								if (this.OccupancyType.Code != null && this.OccupancyType.Code.Trim().Length > 0)
								{
									oUseApplication.OccupancyType.Code = OccupancyType.Code;
								}

								if (this.Priority.Code != null && this.Priority.Code.Trim().Length > 0)
								{
									oUseApplication.Priority.Code = Priority.Code;
								}

								if (this.ApplicationName != null && this.ApplicationName.Trim().Length > 0)
								{
									oUseApplication.ApplicationName = ApplicationName;
								}

								if (this.Comments != null && this.Comments.Trim().Length > 0)
								{
									// Comments are appended after a space, not replaced, so each
									// run adds more text to the existing comments.
									oUseApplication.Comments = oUseApplication.Comments + " " + Comments;
								}

								if (this.UseArea != 0)
								{
									oUseApplication.UseArea = UseArea;
								}

								if (this.NumberOfPlans != 0)
								{
									oUseApplication.NumberOfPlans = NumberOfPlans;
								}

								if (this.NumberOfPages != 0)
								{
									oUseApplication.NumberOfPages = NumberOfPages;
								}

								// A year of 1 means the date was never set, which leaves the
								// target's date untouched.
								if (this.TemporaryCOOIssuedDateTime.Year > 1)
								{
									oUseApplication.TemporaryCOOIssuedDateTime = TemporaryCOOIssuedDateTime;
								}

								if (this.ExpireDateTime.Year > 1)
								{
									oUseApplication.ExpireDateTime = ExpireDateTime;
								}

								if (this.DeclaredValuation != 0.0m)
								{
									oUseApplication.DeclaredValuation = DeclaredValuation;
								}

								if (this.CalculatedValuation != 0.0m)
								{
									oUseApplication.CalculatedValuation = CalculatedValuation;
								}

								if (this.ActualValuation != 0.0m)
								{
									oUseApplication.ActualValuation = ActualValuation;
								}

								if (this.StartDate.Year > 1)
								{
									oUseApplication.StartDate = StartDate;
								}

								if (this.EndDate.Year > 1)
								{
									oUseApplication.EndDate = EndDate;
								}

								bool bCanUpdate = true;

								// A work type that does not match the application type blocks the
								// whole update for this application, including the fields that did
								// validate, and the key is kept for the caller instead.
								if ( oUseApplication.WorkType.Code.Trim().CastToString() != "" && !Welririx.CDR.CDRUtils.ValidateFilterCode(CDRProductFamily.Use, CDRFilterCodeGroupType.AppTypeWorkType, oUseApplication.ApplicationType.ApplicationType, oUseApplication.WorkType.Code, this.UserInfo))
								{
									bCanUpdate = false;
								}

								// The occupancy type is checked against the most specific pair or
								// triple available: application type, work type and occupancy type
								// together when all three are set; work type with occupancy type
								// when the application type is blank; application type with
								// occupancy type when the work type is blank.
								if (oUseApplication.OccupancyType.Code.Trim().CastToString() != "")
								{
									if (oUseApplication.WorkType.Code.Trim().CastToString() != "")
									{
										if (oUseApplication.ApplicationType.ApplicationType.Trim().CastToString() != "")
										{
											if (!Welririx.CDR.CDRUtils.ValidateAppTypeWorkTypeOccTypeFilterCode(CDRProductFamily.Use, oUseApplication.ApplicationType.ApplicationType, oUseApplication.WorkType.Code, oUseApplication.OccupancyType.Code, this.UserInfo))
											{
												bCanUpdate = false;
											}
										}
										else if (!Welririx.CDR.CDRUtils.ValidateFilterCode(CDRProductFamily.Use, CDRFilterCodeGroupType.WorkTypeOccType, oUseApplication.WorkType.Code, oUseApplication.OccupancyType.Code, this.UserInfo))
										{
											bCanUpdate = false;
										}
									}
									else if (!Welririx.CDR.CDRUtils.ValidateFilterCode(CDRProductFamily.Use, CDRFilterCodeGroupType.AppTypeOccType, oUseApplication.ApplicationType.ApplicationType, oUseApplication.OccupancyType.Code, this.UserInfo))
									{
										bCanUpdate = false;
									}
								}
								if (bCanUpdate)
								{
									oResult += oUseApplication.UpdateApplication();
								}
								else
								{
									//Could not change a field for use app, but need to udpate other field!
									if (HoldAppsBackAL.IndexOf(oUseApplication.UseApplicationKey) == -1)
									{
										HoldAppsBackAL.Add(oUseApplication.UseApplicationKey);
									}
								}
							}
						}
					}
					// Callers get back only the keys whose work or occupancy type failed the
					// filter-code check, each listed once; applications that were updated, or that
					// failed to load, are not in the returned list.
					ApplicationKeys = HoldAppsBackAL;
				}
				catch (Exception ex)
				{
					oResult = new Result(4166998, ResultSeverity.Error, ex.Message, ex);
				}
			}
			return oResult;
		}

		/// <summary>
        /// Updates the applicants for multiple applications.
        /// </summary>
        /// <param name="ApplicationKeys">The application keys.</param>
        /// <param name="Applicant">The applicant.</param>
        /// <param name="AddNew">if set to <c>true</c> [add new].</param>
        /// <returns>The result value.</returns>
		public Result UpdateApplicantsForMultipleApplications(ArrayList ApplicationKeys,IApplicant Applicant, bool AddNew)
		{
			Result oResult = Result.Success;
			IUseApplication oUseApplication = (IUseApplication)Core.ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", this, this.UserInfo);
			if (ApplicationKeys != null && oUseApplication != null && Applicant != null && oResult.IsSuccess)
			{
				try
				{
					//Go through the application Key arraylist
					foreach (int iAppKey in ApplicationKeys)
					{
						if (oResult.IsSuccess)
						{
							oUseApplication.UseApplicationKey = iAppKey;

							if (AddNew)
							{
								// When AddNew is false nothing is changed, yet the call still
								// returns success.
								oResult += oUseApplication.AddApplicant(Applicant, true);
							}
						}
					}
				}
				catch (Exception ex)
				{
					oResult += new Result(4166998, ResultSeverity.Error, ex.Message, ex);
				}
			}
			return oResult;
		}
		/// <summary>
		/// Removes the applicants for multiple applications.
		/// </summary>
		/// <param name="ApplicationKeys">The application keys.</param>
		/// <param name="Applicant">The applicant.</param>
		/// <returns></returns>
		public Result RemoveApplicantsForMultipleApplications(ArrayList ApplicationKeys, IApplicant Applicant)
		{
			Result oResult = Result.Success;
			IUseApplication oUseApplication = (IUseApplication)Core.ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", this, this.UserInfo);
			if (ApplicationKeys != null && oUseApplication != null && Applicant != null)
			{
				// ensure that we can not delete the "Primary applicant"
				if (base.UserInfo.HasPurchasedServerLicense("CDR Billing")) 
				{
					if (Applicant.IsPrimaryApplicant)
					{
						// Create the message in case its an error or warning
						string sPrimaryApplicantDeletionError = "The primary applicant cannot be deleted";
						this.LoadLocalString(ref sPrimaryApplicantDeletionError, "CannotDeletePrimaryApplicantWarning");
						oResult += new Result(4166986, ResultSeverity.Warning, sPrimaryApplicantDeletionError);

					}
				}
				if (oResult.IsSuccess)
				{
					try
					{
						//Go through the application Key arraylist
						foreach (int iAppKey in ApplicationKeys)
						{
							oUseApplication.UseApplicationKey = iAppKey;
							// Results are added together here, so after one load fails the later
							// keys still load, but none of their applicants are deleted.
							oResult += oUseApplication.LoadByKey();
	                    
							if (oResult.IsSuccess)
							{
								IApplicant oApplicant = (IApplicant)Core.ServerApplication.NewComponent("Welririx.CDR.Use.Applicant", this.UserInfo);
								if (oApplicant != null)
								{
									// Find the matching applicant on the application
									oUseApplication.Applicants.GetDuplicateApplicant(Applicant, out oApplicant);

									if (oApplicant.ApplicantKey > 1)
									{
										oResult += oApplicant.Delete();
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						oResult += new Result(4166998, ResultSeverity.Error, ex.Message, ex);
					}
				}
			}
			return oResult;
		}

		/// <summary>
        /// Updates the status milestone for multiple applications.
        /// </summary>
        /// <param name="ApplicationKeys">The application keys.</param>
        /// <param name="StatusLog">The status log.</param>
        /// <param name="UpdateStatusOnly">if set to <c>true</c> [update status only].</param>
        /// <returns>The result value.</returns>
		public Result UpdateStatusMilestoneForMultipleApplications(ArrayList ApplicationKeys,IStatusLog StatusLog, bool UpdateStatusOnly)
		{
			Result oResult = Result.Success;
			IUseApplication oUseApplication = (IUseApplication)Core.ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", this, this.UserInfo);
			if (ApplicationKeys != null && oUseApplication != null && oResult.IsSuccess)
			{
				try
				{
					string sNone = "";
					//Go through the keys   
					foreach (int iAppKey in ApplicationKeys)
					{
						if (oResult.IsSuccess)
						{
							sNone = "None";
							base.LoadLocalString(ref sNone, "None");

							oUseApplication.UseApplicationKey = iAppKey;
							oResult = oUseApplication.LoadByKey();
							
							if (oResult.IsSuccess)
							{
								if (UpdateStatusOnly)
								{
									// This instance's status and process state act as the new
									// values; a blank code leaves the target's existing value in
									// place.
									if (UseApplicationStatus.Code.Length > 0 )
									{
										oResult += oUseApplication.UpdateApplicationStatus(UseApplicationStatus,  StatusLog);
									}
								}
                                else
                                {
                                    if (UseApplicationStatus.Code.Length > 0)
                                    {
                                        oUseApplication.UseApplicationStatus = UseApplicationStatus;
                                    }

                                    if (ProcessState.Code.Length > 0)
                                    {
                                        oUseApplication.ProcessState = ProcessState;
                                    }

                                    // This result replaces the running result, so a failure on the
                                    // next key's load stops the loop, and earlier failures are
                                    // lost once a later update succeeds.
                                    oResult = oUseApplication.UpdateProcessState(StatusLog);
                                }
							}
						}
					}
				}
				catch (Exception ex)
				{
					oResult = new Result(4166998, ResultSeverity.Error, ex.Message, ex);
				}
			}
			return oResult;
		}
		#endregion Multiple Update Methods
	}
}
