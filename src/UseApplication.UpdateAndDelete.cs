/*
 * Provides the update, delete, defaulting, validation and process-state activity operations for a
 * use application. Update and Delete each open a named transaction and run a chain of steps,
 * combining each step's Result into a running result. Most steps run only while that result is
 * still a success, and the chain ends in a commit or a rollback under the same transaction name.
 * AddWithoutInitialProcessing fills default keys and status through SetDefaultValues before
 * calling Add. The overload of AddProcessStateActivitiesAndFees that takes a state object first
 * calls the string overload to generate the state's activities, then stamps the status dates and
 * the expiration date.
 */
using System;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;


using Welririx.Property;

using Welririx.GISLib;



namespace Welririx.CDR.Use
{
	// ************************************************************************
	//      UTILITY SERVICES 
	// ************************************************************************
    public partial class UseApplication : Welririx.CDR.Use.UseApplicationBase, Welririx.CDR.Use.IUseApplication
	{
        #region Implementing Interface 'Welririx.CDR.IFeeRecalc'
        
        /// <summary>
        /// Fills a blank status with the localized "Open" text, replaces unset (below 1) keys with
        /// 1, then loads at most one property sub-object. The returned result comes only from the
        /// status lookup, or stays Success when the status was not blank.
        /// </summary>
        private Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            //If Use status is blank, set it to default 'Open'
            string deleteStatus = "";
            string defaultStatus = "";
            // LoadLocalString fills each ref string with the localized text for the given key.
            // Only defaultStatus is used below, both as a filter value and as the assigned code.
            this.LoadLocalString(ref deleteStatus, "None");
            this.LoadLocalString(ref defaultStatus, "Open");

            // A status counts as blank when its code is empty or a single space.
            if (this.UseApplicationStatus.Code.Length == 0 || this.UseApplicationStatus.Code == " ")
            {
                IStatusCodeLinkCollection oStatuses = (IStatusCodeLinkCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.StatusCodeLinkCollection", null, base.UserInfo);

                // If no component is returned, the status stays blank and the result stays
                // Success.
                if (oStatuses != null)
                {
                    Welririx.Core.Data.DBOperativeCollection operCollection = new Welririx.Core.Data.DBOperativeCollection();
                    // The filter selects status code links for this application's type whose
                    // status code is not the default, so the default is applied only when such
                    // links exist.
                    operCollection.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Use", "StatusCodeLink.StatusCode", Welririx.Core.Data.ComparisonOperator.NotEqual, defaultStatus));
                    operCollection.Add(new Welririx.Core.Data.IDOperativeByCommonID("CDR.Use", "StatusCodeLink.UseTypeKey", Welririx.Core.Data.ComparisonOperator.Equal, this.ApplicationType.ApplicationTypeKey));
                    
                    result = oStatuses.Load(operCollection);

                    // A load that succeeds but finds no rows leaves the status blank. Its no-data
                    // result is still returned to the caller.
                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        this.UseApplicationStatus.Code = defaultStatus;
                    }
                }
            }
            
            //If ApplicationProcessState is null or ProcessStateKey is negative set the default state object to fix null pointer 
            //this is being set to 1 which cooresponds to the first stage
            if (this.ProcessState == null || this.ProcessState.ProcessStateKey < 1)
            {
                // Keys below 1 count as unset and become 1 throughout this block. For example, a
                // process state key of 0 becomes 1, which is the first stage.
                this.ProcessState.ProcessStateKey = 1;
            }

            //If the IUseApplication AddressKey is not set, set the default key
            if (this.Address.AddressKey < 1)
            {
                // Each of the address, parcel, property, occupancy and group keys gets the same
                // rule: 0 or a negative value becomes 1.
                this.Address.AddressKey = 1;
            }

            //If the IUseApplication ParcelKey is not set, set the default key
            if (this.Parcel.ParcelKey < 1)
            {
                this.Parcel.ParcelKey = 1;
            }
            
            //If the IUseApplication IPropertyInformation key is not set, set the default key
            if (this.Property.PropertyKey < 1)
            {
                this.Property.PropertyKey = 1;
            }

            //Properties
            if (PropertyOccupancyKey.PropertyOccupancyKey < 1)
            {
                PropertyOccupancyKey.PropertyOccupancyKey = 1;
            }
            if (GroupKey.GroupKey < 1)
            {
                GroupKey.GroupKey = 1;
            }           
            

            // Only one sub-object is loaded: the first key in this order that is greater than 1. A
            // key just defaulted to 1 never triggers a load. For example, occupancy key 1 with
            // vessel key 7 loads only the vessel.
            if (this.PropertyOccupancyKey.PropertyOccupancyKey > 1)
            {
                this.PropertyOccupancyKey.LoadByKey();
            }
            else if (this.PropertyVessel.PropertyVesselKey > 1)
            {
                this.PropertyVessel.LoadByKey();
            }
            else if (this.PropertyConveyance.PropertyConveyanceKey > 1)
            {
                this.PropertyConveyance.LoadByKey();
            }
            else if (this.PropertyCraneDerrick.PropertyCraneDerrickKey > 1)
            {
                this.PropertyCraneDerrick.LoadByKey();
            }
            else if (this.PropertyEquipment.PropertyEquipmentKey > 1)
            {
                this.PropertyEquipment.LoadByKey();
            }
            else if (this.PropertyFacade.PropertyFacadeKey > 1)
            {
                this.PropertyFacade.LoadByKey();
            }
            else if (this.PropertyMaterial.PropertyMaterialKey > 1)
            {
                this.PropertyMaterial.LoadByKey();
            }
            else if (this.GroupKey.GroupKey > 1)
            {
                this.GroupKey.LoadByKey();
            }      
                      
            return result;
        }

        /// <summary>
        /// The result of SetDefaultValues is overwritten by the result of Add, so only the Add
        /// outcome reaches the caller. Recursive collection processing is switched on before Add so
        /// that child collections are processed along with the record.
        /// </summary>
        public Welririx.Core.Result AddWithoutInitialProcessing()
        {            
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            result = SetDefaultValues();
            base.ProcessCollectionsRecursively = true;
            StartApplicationDetailsFlag = true;
            result = this.Add();
            return result;
        }

        #endregion //Implementing Interface 'Welririx.CDR.IFeeRecalc'
        
        //*********************************************************************
		// UPDATE OPERATION
		//*********************************************************************
        public override Welririx.Core.Result Update()
        {
                Welririx.Core.Result result = Welririx.Core.Result.Success;
                // The same transaction name must be passed to the commit and rollback below so
                // that they act on this transaction.
                result = this.BeginTransaction("U_1059_4166");

                if (result.IsSuccess)
                {
                    try
                    {
                        // Runs before the saves, so the "by" employee fields it sets are written
                        // in the same update.
                        UpdateStatusBy();
                        // The shared application record is saved first. This record's own update
                        // runs only if that save succeeded, and its result is combined with the
                        // running result.
                        result = Application.Update();

                        if (result.IsSuccess)
                        {
                            result += this.UpdateInternal();
                        }

                        if (result.IsSuccess)
                        {
                            // On success, the result is replaced by the commit's result, so any
                            // earlier informational entries are dropped.
                            result = this.CommitTransaction("U_1059_4166");
                        }
                        else
                        {
                            result += this.RollBackTransaction("U_1059_4166");
                        }


                        // Performed here post commit, as performing it in a new thread (Update and Run BPs) resulted in sporadic DB deadlocks.
                        if (result.IsSuccess)
                        {
                            // Runs only after a successful commit, outside the transaction. A
                            // failure here is added to the returned result, but the committed
                            // update stays in place.
                            result += ProcessNextState();
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception rolls back the transaction and adds error 2032 carrying
                        // the exception.
                        result += this.RollBackTransaction("U_1059_4166");
                        result += new Result((long)2032, ResultSeverity.Error, ex);
                    }
                }


                return result;
		}

        /// <summary>
        /// Checks five date columns for changes. For each column marked dirty, it stamps the
        /// matching "by" property with the current user's employee. For example, if only FINDTTM
        /// changed, only FinalizedBy is set.
        /// </summary>
        private void UpdateStatusBy()
        {
            // use the current person and date for the status by if the status date and time was changed
            if (IsDirty("APDTTM"))
            {
                ApplicationAddedBy = UserInfo.Employee;
            }

            if (IsDirty("ISSDTTM"))
            {
                PermitIssuedBy = UserInfo.Employee;
            }

            if (IsDirty("FINDTTM"))
            {
                FinalizedBy = UserInfo.Employee;
            }

            if (IsDirty("TMPCOODTTM"))
            {
                TemporaryCOOIssuedBy = UserInfo.Employee;
            }

            if (IsDirty("COODTTM"))
            {
                COOIssuedBy = UserInfo.Employee;
            }
        }

        //*********************************************************************
        // DELETE OPERATION
        //*********************************************************************

        // There are DB constraints to stop the deletion of Use Applications if associated Properties

        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // The delete runs under its own transaction name, which is reused for the commit and
            // rollback below.
            result = this.BeginTransaction("D_1059_4166");

            if (result.IsSuccess)
            {
                try
                {
                    // Applications with fees are soft-deleted: the record is kept with a Deleted
                    // status and its dependents are removed. Applications without fees are removed
                    // outright through DeleteInternal.
                    if (this.Application.HasFees())
                    {
                        // curent code to delete use applications with financials in a special way
                        // mark the use application as deleted instead of a hard deletion.
                        UseApplicationStatus.Code = this.TheUseStatus.Deleted;
                        // Saves the Deleted status to the main record so that it remains for the
                        // financial data tied to it.
                        result += this.UpdateInternal();

                        if (result.IsSuccess)
                        {

                            // From here, dependent records are removed in a fixed order, each only
                            // if every earlier step succeeded. The first failure skips the rest
                            // and leads to the rollback below.
                            result += this.Application.DeleteAPAssociatedRecords();

                            // Skip applicant deletion if billing is licensed; helps preserve billing history i.e. link from application to payment.
                            if (!UserInfo.HasPurchasedServerLicense("CDR Billing") && result.IsSuccess)
                            {
                                // When the billing license is held, this step is skipped and the
                                // following steps still run on the current result.
                                result += this.DeleteApplicants(); // need to delete the applicants, as they're included in the status update
                            }

                            if (result.IsSuccess)
                            {
                                // Each dependent delete below repeats the same pattern: its result
                                // is combined with the running result, and it runs only while that
                                // result is a success.
                                result += this.DeleteApplicantLicenseChecks();
                            }

                            if (result.IsSuccess)
                            {
                                // Delete ApplicationDetails
                                result += this.DeleteApplicationDetails();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeleteAssociatedProperties();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeleteConditions();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeleteEmployees();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeleteEventLogs();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeleteInspections();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeleteParentChildRelationships();
                            }

                            // Part of periodic inspection processing - i.e. auto creation of follow-up inspections.
                            if (result.IsSuccess)
                            {
                                result += this.DeletePeriodicInspectionGenerationDetails();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeletePeriodicInspectionSchedule();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeleteRequiredLicenses();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeleteReviews();
                            }

                            if (result.IsSuccess)
                            {
                                result += this.DeleteSupervisorApprovals();
                            }
                        }
                        else
                        {
                            // Reached only when the status update failed. A critical entry is
                            // added to the failed result, so the transaction is rolled back below.
                            result = result.Add((long)4166998, ResultSeverity.Critical, "An error occurred when updating APUSE record");
                        }
                    }
                    else
                    {
                        // modifications for non-financial use cases
                        if (result.IsSuccess)
                        {
                            // The guard checks the result as it stood after the transaction
                            // started, because no step has run yet on this path.
                            result += this.DeleteParentChildRelationships();
                        }

                        result += this.DeleteInspections();
                        if (result.IsSuccess)
                        {
                            result += this.DeleteReviews();
                        }
                        if (result.IsSuccess)
                        {
                            // DeleteInternal removes the application record itself after its
                            // relationships, inspections and reviews.
                            result += this.DeleteInternal();
                        }
                    }

                    if (result.IsSuccess)
                    {
                        // The commit result replaces the accumulated result; otherwise the
                        // rollback result is added to the failures.
                        result = this.CommitTransaction("D_1059_4166");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1059_4166");
                    }
                }
                catch (Exception e)
                {
                    // An exception anywhere in either path rolls back and adds error 2033 carrying
                    // the exception.
                    result += this.RollBackTransaction("D_1059_4166");
                    result += new Result((long)2033, ResultSeverity.Error, e);
                }

            }

            return result;
        }


        /// <summary>
        /// Loads the record by its current key first, so Delete can see its fees and collections.
        /// Delete runs only if the load succeeded.
        /// </summary>
        public Welririx.Core.Result DeleteApplication()   // DataTransfer delegate for executing Delete()
        {
            Result oResult = Result.Success;
            oResult = this.LoadByKey();

            if (oResult.IsSuccess)
            {
                oResult = this.Delete();
            }

            return oResult;
        }

        /// <summary>
        /// Rejects an application that has both an address and a parcel. A key of 1, the default
        /// set by SetDefaultValues, counts as not specified. For example, address 5 with parcel 1
        /// passes, but address 5 with parcel 9 gets the critical error.
        /// </summary>
        public Welririx.Core.Result DataValidation()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            if ((this.Address.AddressKey > 1) && (this.Parcel.ParcelKey > 1))
            {
                result = result.Add((long)4166999, ResultSeverity.Critical, "Parcel and Address cannot be both specified");
            }

            return result;
        }

        public Welririx.Core.Result AddProcessStateActivitiesAndFees(string sProcessState)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            // we need to set all the collections so that they do not page, otherwise we get BADAD exceptions 
            this.Conditions.AutoPage = false;
            // Paging is turned off on every collection that the steps below add to, including the
            // fees held on the shared application.
            this.Inspections.AutoPage = false;
            this.PeriodicInspections.AutoPage = false;
            this.Reviews.AutoPage = false;
            this.Application.Fees.AutoPage = false;
            this.RequiredLicenses.AutoPage = false;

            // Add ApplicationDetails for each step/stage processing.
            this.ApplicationDetails.AutoPage = false;

            // Conditions are always attempted. Each later step (inspections, periodic schedules,
            // reviews, fees, required licenses, application details) runs only if all earlier
            // steps succeeded.
            oResult += this.AddProcessStateConditions(sProcessState);

            if (oResult.IsSuccess)
            {
                oResult += this.AddProcessStateInspections(sProcessState);
            }

            if (oResult.IsSuccess)
            {
                oResult += this.AddProcessStatePeriodicInspectionSchedules(sProcessState);
            }

            if (oResult.IsSuccess)
            {
                oResult += this.AddProcessStateReviews(sProcessState);
            }

            if (oResult.IsSuccess)
            {
                oResult += this.AddProcessStateFees(sProcessState);
            }

            if (oResult.IsSuccess)
            {
                oResult += this.AddProcessStateRequiredLicenses(sProcessState);
            }

            // Add ApplicationDetails for each step/stage processing.
            if (oResult.IsSuccess)
            {
                oResult += this.AddProcessStateApplicationDetails(sProcessState);
            }
            
            return oResult;
        }
        
        // Moved here from UseApplicationBase
        public Welririx.Core.Result AddProcessStateActivitiesAndFees(IApplicationProcessState oNextState, bool bSetDates)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            // A null state or an empty state code does nothing and returns Success.
            if ((oNextState != null) && (oNextState.Code.Length > 0))
            {
                // Activities are generated first. The state code and dates are changed only if
                // generation succeeded and bSetDates is true.
                oResult = this.AddProcessStateActivitiesAndFees(oNextState.Code);

                if (oResult.IsSuccess)
                {

                    if (bSetDates)
                    {
                        // Recursive processing is set on both this record and its application so
                        // that a later save writes the newly added child items. The new state code
                        // and the last activity time are recorded as well.
                        this.ProcessCollectionsRecursively = true; 
                        this.ProcessState.Code = oNextState.Code;
                        this.LastActivityDateTime = Welririx.Core.ServerApplication.GetDateNow();
                        this.Application.ProcessCollectionsRecursively = true; 

                        // Year 1, January 1 equals the default DateTime and serves as the "never
                        // set" marker for the set-once checks.
                        DateTime dtZero = new DateTime(1, 1, 1);

                        // ApplicationStatusDateType selects one of the five dates. When the
                        // set-once flag is off, entering the state overwrites that date with now
                        // each time.
                        if (!oNextState.SetStatusDateOnce)
                        {
                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.ApplicationDateTime))
                            {
                                this.ApplicationDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }

                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.PermitIssuedDateTime))
                            {
                                this.PermitIssuedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }

                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.FinalizedDateTime))
                            {
                                this.FinalizedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }

                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.COOIssuedDateTime))
                            {
                                this.COOIssuedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }

                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.TemporaryCOOIssuedDateTime))
                            {
                                this.TemporaryCOOIssuedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }
                        }
                        else
                        {
                            // The Date once fields are set if not set
                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.ApplicationDateTime) && (this.ApplicationDateTime.CompareTo(dtZero) == 0))
                            {
                                this.ApplicationDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }

                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.PermitIssuedDateTime) && (this.PermitIssuedDateTime.CompareTo(dtZero) == 0))
                            {
                                this.PermitIssuedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }

                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.FinalizedDateTime) && (this.FinalizedDateTime.CompareTo(dtZero) == 0))
                            {
                                this.FinalizedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }

                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.COOIssuedDateTime) && (this.COOIssuedDateTime.CompareTo(dtZero) == 0))
                            {
                                this.COOIssuedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }

                            if ((oNextState != null) && (oNextState.ApplicationStatusDateType == UseStatusDate.TemporaryCOOIssuedDateTime) && (this.TemporaryCOOIssuedDateTime.CompareTo(dtZero) == 0))
                            {
                                this.TemporaryCOOIssuedDateTime = Welririx.Core.ServerApplication.GetDateNow();
                            }
                        }

                        // expire date calculation
                        if (oNextState.IsApplicationExpirationDateCalculationRequired)
                        {
                            DateTime dtDateExpire;
                            // The calculation's result replaces oResult, so its failure is what
                            // the caller sees.
                            oResult = CalculateApplicationExpirationDate(out dtDateExpire);

                            // The date is applied only on success with a year after 1, so a
                            // default DateTime from the calculation leaves ExpireDateTime
                            // unchanged.
                            if (oResult.IsSuccess && dtDateExpire.Year > 1)
                            {
                                ExpireDateTime = dtDateExpire;
                            }
                        }
                    }
                }
            }

            return oResult;
        }
    }
}
