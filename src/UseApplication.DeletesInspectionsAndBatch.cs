/*
 * Part of the UseApplication class that works on an application's conditions, child records and
 * inspections. One method checks conditions against a type and approval-code filter and writes
 * status rows into a caller's table. Another prepares a condition for add or update by stamping
 * approval and applier details and resolving its type. The delete methods remove detail, employee,
 * log and inspection records, and only single-inspection deletion uses a transaction. The
 * inspection helpers number inspections, track which inspection of a location and type is the
 * relevant one, and generate inspections for a process state. The batch path records a periodic
 * generation run and writes its outcome to a log file.
 */
#define USE_TRACING
 
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.IO;
using System.Data;
// Core
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;

// Resources
using Welririx.Resources;

//CDR
using Welririx.CDR;
using Welririx.GISLib;
using Welririx.Core.BatchProcessing;


namespace Welririx.CDR.Use
{
	/// <summary>
	/// Summary description for UseApplication.
	/// </summary>
	public partial class UseApplication : UseApplicationBase, 
                IUseApplication,
                IFeeRecalc 
    {

# region Condition Status

		/// <summary>
		/// Counts the conditions that match the type and approval-code filter. Each match gets a
		/// "Failed" row in dtStatus, and when bShowAll is set each non-match gets a "Passed" row. A
		/// match includes one whose row already exists, so the count can exceed the rows added. For
		/// example, with both filters blank, every condition with a blank approval code is counted
		/// and marked Failed. A condition approved with any code counts as "Passed", and gets a row
		/// only when bShowAll is true.
		/// </summary>
		public int CheckConditionStatus(bool bShowAll, 
			string StatusCheckKey, 
            string sConditionType, 
            string sApprovalCode, 
            bool bIsApproved, 
            ref DataTable dtStatus)
		{

			int nReturn = 0;
            Result oResult = Result.Success;
            string sStatusType = "Condition";
            string sText = "";
            string sAppCode = "";

			// With no Conditions collection the method returns 0 and leaves dtStatus unchanged.
			if (Conditions != null)
			{
                
                foreach (ICondition oCondition in Conditions)
                {
                    sText = oCondition.ConditionType.Description;
                    // A blank approval code is shown as the text "No approval code" in the row,
                    // but the matching below still uses the raw trimmed code.
                    if (oCondition.ApprovalCode.Code.Trim().Length > 0)
                    {
                        sAppCode = oCondition.ApprovalCode.Code;
                    }
                    else
                    {
                        sAppCode = "No approval code";
                    }

                    bool bTypeMatch = false;
                    bool bAppMatch = false;

                    // The four blocks below cover the four combinations of blank and non-blank
                    // filters, so exactly one runs per condition. All comparisons are on trimmed
                    // values and are case-sensitive.
                    if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
                    {
                        if (sConditionType.Trim() == oCondition.ConditionType.Code.Trim())
                        {
                            bTypeMatch = true;
                        }
                        if (sApprovalCode.Trim() == oCondition.ApprovalCode.Code.Trim())
                        {
                            bAppMatch = true;
                        }
                    }
                    // No type filter means any type matches, and only the approval code must equal
                    // the filter.
                    if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
                    {
                        bTypeMatch = true;
                        if (sApprovalCode.Trim() == oCondition.ApprovalCode.Code.Trim())
                        {
                            bAppMatch = true;
                        }
                    }
                    // When a type is given but no approval code, a condition matches only if it
                    // has that type and still has no approval code of its own.
                    if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
                    {
                        if (sConditionType.Trim() == oCondition.ConditionType.Code.Trim())
                        {
                            bTypeMatch = true;
                        }
                        if (oCondition.ApprovalCode.Code.Trim().Length == 0)
                        {
                            bAppMatch = true;
                        }
                    }
                    // With neither filter given, any type matches and only conditions that have no
                    // approval code count.
                    if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
                    {
                        bTypeMatch = true;
                        if (oCondition.ApprovalCode.Code.Trim().Length == 0)
                        {
                            bAppMatch = true;
                        }
                    }

                    if (bTypeMatch && bAppMatch != false)
                    {
                        nReturn++;
                        // The lookup is keyed on status type, check key and condition key, so
                        // repeated calls with the same StatusCheckKey do not add a second row for
                        // the same condition.
                        string filter = "gcType = '" + sStatusType + "' and ProcessStateStatusCheckKey = '" + StatusCheckKey + "' and gcKey = '" + oCondition.ConditionKey.ToString() + "'";
                        DataRow[] orow = dtStatus.Select(filter);
                        // The values are positional, so dtStatus must have these twelve columns in
                        // this order: status, "N", description, approval text, status type,
                        // condition key, portal description, check key, three blanks, and the type
                        // code.
                        if (orow.Length == 0)
                            dtStatus.Rows.Add(new object[]{ "Failed", 
                                                      "N", 
                                                      sText,
                                                      sAppCode,
                                                      sStatusType,
                                                      oCondition.ConditionKey.ToString(),
                                                      oCondition.ConditionType.DynamicPORTALDescription.ToString(),
                                                      StatusCheckKey,
                                                      "",
                                                      "",
                                                      "",
                                                      oCondition.ConditionType.Code});
                    }
                    else
                    {
                        // Non-matching conditions are listed only on request, using the same
                        // duplicate check as the failed rows.
                        if (bShowAll)
                        {
                            string filter = "gcType = '" + sStatusType + "' and ProcessStateStatusCheckKey = '" + StatusCheckKey + "' and gcKey = '" + oCondition.ConditionKey.ToString() + "'";
                            DataRow[] orow = dtStatus.Select(filter);
                            if (orow.Length == 0)
                                dtStatus.Rows.Add(new object[]{ "Passed", 
                                                          "N", 
                                                          sText,
                                                          sAppCode,
                                                          sStatusType,
                                                          oCondition.ConditionKey.ToString(),
                                                          oCondition.ConditionType.DynamicPORTALDescription.ToString(),
                                                          StatusCheckKey,
                                                          "",
                                                          "",
                                                          "",
                                                          oCondition.ConditionType.Code});
                        }
                    }
                }
			}
			return nReturn;
		}
#endregion

# region Condition Operations
        /// <summary>
        /// Prepares UseCond before it is saved. It records approval details when the approval code
        /// is new or has changed, and records the applier when bAdd is true. It then checks the
        /// condition type code against this application's type and replaces UseCond.ConditionType
        /// with a loaded instance. It returns the validation or load result, and an unknown type
        /// adds critical code 4182004.
        /// </summary>
        private Result CheckBeforeAddOrUpdateCondition(ICondition UseCond, bool bAdd)
        {
            Result oResult = Result.Success;
            IConditionType oConditionType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Use.ConditionType", null, UserInfo);

            // A null code object, an empty code or a single-space code all count as no approval,
            // and then no approval fields are touched.
            if (UseCond.ApprovalCode != null && UseCond.ApprovalCode.Code.Length > 0 && UseCond.ApprovalCode.Code.CompareTo(" ") != 0)
            {
                // need this first so we can get earlier saved approval code from database by key
                UseCond.UseApplication.UseApplicationKey = this.UseApplicationKey;
                // On update, the stored record is loaded by key and compared. A restamp happens
                // only if the stored code was empty and the new one is not, or if the stored code
                // differs. For example, stored "A1" and incoming "A1" keep the earlier approval
                // date.
                if (bAdd == false)
                {
                    // Call Condition.LoadByKey() method to check whether the Approval Code already exists in database
                    //
                    ICondition oUseCond = (ICondition)ServerApplication.NewComponent("Welririx.CDR.Use.Condition", null, UserInfo);
                    if (oUseCond != null)
                    {
                        oUseCond.ConditionKey = UseCond.ConditionKey;
                        oUseCond.LoadByKey();
                        if (oUseCond.ApprovalCode.Code.Length > 0 && oUseCond.ApprovalCode.Code.CompareTo(UseCond.ApprovalCode.Code) != 0 ||
                            oUseCond.ApprovalCode.Code.Length == 0 && UseCond.ApprovalCode.Code.Length > 0)
                        {
                            UseCond.ApprovedDateTime = ServerApplication.GetDateNow();
                            // When the type needs supervisor approval, ApprovedBy is left as the
                            // caller set it. Only the time and the IsApproved flag are stamped.
                            if (UseCond.ConditionType.IsSupervisorApprovalRequired == false)
                                UseCond.ApprovedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                            UseCond.IsApproved = true;
                        }
                    }
                }
                else
                {
                    if (UseCond.ApprovalCode.Code.Length > 0)
                    {
                        UseCond.ApprovedDateTime = ServerApplication.GetDateNow();
                        if (UseCond.ConditionType.IsSupervisorApprovalRequired == false)
                            UseCond.ApprovedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                        UseCond.IsApproved = true;
                    }
                }
            }

            // Applier, applied time and the manual-entry flag are set only when adding, so an
            // update keeps the original applier.
            if (bAdd == true)
            {
                UseCond.AppliedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                UseCond.AppliedDateTime = ServerApplication.GetDateNow();
                UseCond.IsComputerGenerated = false;
            }

            // ApplicationType must be set before ValidateConditionType so that the code is checked
            // against that application type's valid codes.
            if (oConditionType != null)
            {
                // need this to get valid codes from DB
                oConditionType.ApplicationType = this.ApplicationType;

                oConditionType.Code = UseCond.ConditionType.Code;
                oResult = oConditionType.ValidateConditionType();

                // A successful call that finds no data means the code does not exist for this
                // application type. That case is turned into a critical result.
                if (oResult.IsSuccess && oResult.IsNoDataFound)
                {
                    oResult += new Result(4182004L, ResultSeverity.Critical, "Invalid Condition Type");

                }

                else if (oResult.IsSuccess)
                {
                    // A key above 1 is treated as a real stored key. The type loaded by key is
                    // used only if its code agrees with the code on the condition. Otherwise the
                    // instance validated by code is loaded and used. If the load by key fails, its
                    // failure is returned and ConditionType is left unchanged.
                    if (UseCond.ConditionType.ConditionTypeKey > 1)
                    {
                        IConditionType oCT = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Use.ConditionType", null, UserInfo);

                        if (oCT != null)
                        {
                            oCT.ConditionTypeKey = UseCond.ConditionType.ConditionTypeKey;
                            oResult = ((IComponent)oCT).LoadByKey();
                            if (oResult.IsSuccess)
                            {
                                if (UseCond.ConditionType.Code.Equals(oCT.Code))
                                {
                                    UseCond.ConditionType = oCT;
                                    UseCond.IsSupervisorRequired = oCT.IsSupervisorApprovalRequired;
                                }
                                else
                                {
                                    ((IComponent)oConditionType).LoadByKey();
                                    UseCond.ConditionType = oConditionType;
                                    UseCond.IsSupervisorRequired = oConditionType.IsSupervisorApprovalRequired;
                                }
                            }
                        }
                    }
                    else
                    {
                        ((IComponent)oConditionType).LoadByKey();
                        UseCond.ConditionType = oConditionType;
                        // IsSupervisorRequired is copied from whichever type instance was chosen,
                        // so it follows that type's setting.
                        UseCond.IsSupervisorRequired = oConditionType.IsSupervisorApprovalRequired;
                    }
                }
            }

            return oResult;
        }
#endregion

#region Delete
        /// <summary>
        /// Deletes the application details related to an application.
        /// </summary>
        /// <returns>Success or an exception code.  For example if the
        /// delete fails, the result contains the code 4167997/>.</returns>
        public Result DeleteApplicationDetails()
        {
            // Deletes each detail in turn and stops at the first failure, adding critical code
            // 4167997. Details deleted before the failure stay deleted, because no transaction is
            // opened here.
            Result oResult = Result.Success;

            foreach (IApplicationDetail oAppDetails in this.ApplicationDetails)
            {
                if (oAppDetails.DeleteApplicationDetail().HasFailed)
                {
                    oResult = oResult.Add(4167997L, ResultSeverity.Critical, "An error occurred during USEAPPLDETAIL delete");
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes the application employees related to an application.
        /// </summary>
        /// <returns>Success or an exception code.  For example if the
        /// delete fails, the result contains the code 4185999/>.</returns>
        public Result DeleteEmployees()
        {
            Result oResult = Result.Success;

            // Same pattern as DeleteApplicationDetails: it stops at the first failed delete with
            // code 4185999, and earlier deletions are kept.
            foreach (IApplicationEmployee oAppEmps in this.ApplicationEmployees)
            {
                if (oAppEmps.Delete().HasFailed)
                {
                    oResult = oResult.Add(4185999L, ResultSeverity.Critical, "An error occurred during USEEMP delete");
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes event (notification) logs related to an application.
        /// </summary>
        /// <returns>Success or an exception code.  For example if the
        /// delete fails, the result contains the code 4205997/>.</returns>
        public Result DeleteEventLogs()
        {
            Result oResult = Result.Success;

            // Stops at the first failed log delete with code 4205997, and earlier deletions are
            // kept.
            foreach (ILog oLog in this.Log)
            {
                if (oLog.Delete().HasFailed)
                {
                    oResult = oResult.Add(4205997L, ResultSeverity.Critical, "An error occurred during APUSELOG delete");
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes the inspection passed in
        /// </summary>
        /// <param name="oInspection">An IInspection object to delete.</param>
        /// <returns>Success or an exception code.  For example if the
        /// delete fails, the result contains the code 4192997/>.</returns>
        public Result DeleteInspection(IInspection oInspection)
        {
            Result oResult = Result.Success;
            // The type key and relevance flag are read from the caller's object before it is
            // reloaded below. These captured values decide whether another inspection is promoted.
            int nInspTypeKey = oInspection.InspectionType.InspectionTypeKey;
            bool bIsRelevantInspection = oInspection.IsRelevantInspection;

            // Reloads this application by key, or by application number, so that Inspections
            // reflects stored data. If neither is set, the current in-memory state is used with a
            // Success result.
            if (this.UseApplicationKey > 1)
            {
                oResult = this.LoadByKey();
            }
            else if (ApplicationNumber.Length > 0)
            {
                oResult = this.LoadByID();
            }

            if (oResult.IsSuccess)
            {
                oResult = ((IComponent)oInspection).LoadByKey();
                if (oResult.IsSuccess)
                {
                    // The transaction starts only after both loads succeed, so a missing
                    // inspection returns the load failure without touching the database.
                    oResult = this.BeginTransaction("DeleteInspection");
                }

                if (oResult.IsSuccess)
                {
                    try
                    {
                        oResult = ((IComponent)oInspection).Delete();
                        if (oResult.IsSuccess)
                        {
                            // When the deleted inspection was the relevant one, the remaining
                            // inspection with the same type key and the highest
                            // InspectionTypeNumber becomes relevant. For example, deleting number
                            // 3 of a type that also has 1 and 2 makes number 2 relevant. The
                            // deleted key is skipped because the collection was loaded before the
                            // delete.
                            if (bIsRelevantInspection)
                            {
                                int nInspectionTypeNumber = 0;
                                int nInspectionKey = 0;
                                //Loop through inspections and update the IsRelevantInspection of the inspection
                                //with same inspection type and highest inspection number to true.
                                foreach (IInspection oInsp in this.Inspections)
                                {

                                    if (oInsp.InspectionKey != oInspection.InspectionKey && oInsp.InspectionType.InspectionTypeKey == nInspTypeKey
                                        && oInsp.InspectionTypeNumber > nInspectionTypeNumber)
                                    {
                                        nInspectionTypeNumber = oInsp.InspectionTypeNumber;
                                        nInspectionKey = oInsp.InspectionKey;
                                    }

                                }
                                // If no other inspection of that type exists, nothing is promoted
                                // and only the delete is committed.
                                if (nInspectionKey > 0)
                                {
                                    IInspection oNewRelevantInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", null, UserInfo);
                                    if (oNewRelevantInspection != null)
                                    {
                                        oNewRelevantInspection.InspectionKey = nInspectionKey;
                                        ((IComponent)oNewRelevantInspection).LoadByKey();
                                        oNewRelevantInspection.IsRelevantInspection = true;
                                        // The promotion's Update result is added to oResult. A
                                        // failure here rolls back the delete as well.
                                        oResult += ((IComponent)oNewRelevantInspection).Update();
                                    }
                                }
                            }
                        }

                        if (oResult.IsSuccess)
                        {
                            // ProcessNextState runs only after a successful commit and outside the
                            // transaction, so its failure is reported but does not undo the
                            // delete.
                            oResult = this.CommitTransaction("DeleteInspection");
                            if (oResult.IsSuccess)
                            {
                                oResult += this.ProcessNextState();
                            }
                        }
                        else
                        {
                            oResult += this.RollBackTransaction("DeleteInspection");
                        }
                    }
                    catch (Exception e)
                    {
                        // On an exception, the rollback result replaces any earlier result, and
                        // severe code 4192997 is added with the exception attached.
                        oResult = this.RollBackTransaction("DeleteInspection");
                        oResult += new Result(4192997L, ResultSeverity.Severe, e);
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes all inspections related to an application
        /// </summary>
        /// <returns>Success or an exception code.  For example if the
        /// delete fails, the result contains the code 4192997/>.</returns>
        public Result DeleteInspections()
        {
            Result oResult = Result.Success;

            // Deletes every inspection without a transaction or any relevance handling. It stops
            // at the first failure with code 4192997, and earlier deletions are kept.
            foreach (IInspection oInspection in this.Inspections)
            {
                if (oInspection.Delete().HasFailed)
                {
                    oResult = oResult.Add(4192997L, ResultSeverity.Critical, "An error occurred during APUSEINSP delete");
                    break;
                }
            }
            return oResult;
        }

        #endregion

        #region Inspections
        /// <summary>
        /// Returns the first inspection whose location matches case-insensitively, whose type key
        /// matches and which is flagged relevant. If there is none, RelevantInspection is null and
        /// the result is NoDataFound.
        /// </summary>
        public Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection)
        {
            Result oResult = Result.Success;
            IInspection oInspection = null;
            foreach (IInspection oIns in this.Inspections)
            {
                if (oIns.Location.ToUpper() == sLocation.ToUpper() && oIns.InspectionType.InspectionTypeKey == nInspectionTypeKey && oIns.IsRelevantInspection )
                {
                    oInspection = oIns;
                    break;
                }
            }
            RelevantInspection = oInspection;
            if (oInspection == null)
            {
                oResult = Result.NoDataFound;
            }
            return oResult;
        }

		/// <summary>
		/// Finds the highest InspectionTypeNumber among inspections whose type code matches
		/// case-insensitively and returns one more. With no match the result is 1. Gaps are not
		/// reused: existing numbers 1 and 4 give 5. The result is always Success.
		/// </summary>
		public Result GetNextInspectionTypeNumber(string sInspectionType, out short nNextInspTypeNumber)
		{
			Result oResult = Result.Success;
            nNextInspTypeNumber = 0;
			foreach(IInspection oInspection in this.Inspections)
			{
                if (oInspection.InspectionType.Code.ToUpper() == sInspectionType.ToUpper() && oInspection.InspectionTypeNumber > nNextInspTypeNumber)
                {
                    nNextInspTypeNumber = oInspection.InspectionTypeNumber;
                }
            }
            nNextInspTypeNumber = (short)(nNextInspTypeNumber + 1);
			return oResult; 
		}

        /// <summary>
        /// Same numbering as the overload above, but inspections are grouped by location, matched
        /// case-insensitively, and by type key instead of type code.
        /// </summary>
        public Result GetNextInspectionTypeNumber(string sLocation, int nInspectionTypeKey, out short nNextInspTypeNumber)
        {
            Result oResult = Result.Success;
            nNextInspTypeNumber = 0;
            foreach (IInspection oInspection in this.Inspections)
            {
                if (oInspection.Location.ToUpper() == sLocation.ToUpper()
                    && oInspection.InspectionType.InspectionTypeKey == nInspectionTypeKey
                    && oInspection.InspectionTypeNumber > nNextInspTypeNumber)
                {
                    nNextInspTypeNumber = oInspection.InspectionTypeNumber;
                }
            }
            nNextInspTypeNumber = (short)(nNextInspTypeNumber + 1);
            return oResult;
        }

        /// <summary>
        /// Adds the inspections defined for the given process state.
        /// </summary>
        /// <param name="sProcessState">Code of the process state.</param>
        /// <returns>Success or the first failure.</returns>
        public Result AddProcessStateInspections(string sProcessState)
        {
            // Loads the process state by code for this application type, fetches the inspection
            // types configured for that state and adds one new inspection per type. A type whose
            // add-on condition handler returns false is skipped. It stops at the first failed add
            // and returns that failure, or the last step's result.
            Result oResult = Result.Success;
            //Get process state key of process state to get InspectionTypes from
            IApplicationProcessState theState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, UserInfo);
            if (sProcessState != null && sProcessState.Length > 0 && theState != null)
            {
                theState.Code = sProcessState;
                theState.ApplicationType = ApplicationType;
                oResult = theState.LoadByID();
            }
            // A lookup that finds no data still reports success, so its code is compared
            // explicitly. A blank state code skips the lookup, and the key check (only keys above
            // 1 count) then keeps the method from doing anything.
            if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && theState.ProcessStateKey > 1)
            {
                ComponentList dictProcessInspectionTypesDictionary = null;
                // The returned list is enumerated as DictionaryEntry pairs, and the Value of each
                // pair is the IInspectionType used below.
                oResult = ApplicationType.GetProcessStateInspectionTypes(theState.ProcessStateKey, out dictProcessInspectionTypesDictionary);
                if (oResult.IsSuccess && dictProcessInspectionTypesDictionary != null)
                {
                    foreach (object o in dictProcessInspectionTypesDictionary)
                    {
                        IInspectionType inspectionType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionType", null, UserInfo);
                        DictionaryEntry oit = (DictionaryEntry)o;
                        if (inspectionType != null)
                        {
                            inspectionType = (IInspectionType)oit.Value;

                            // Skip inspection types whose add-on condition is not met.
                            bool resultAddOn = true;

                            // The add-on handler is called only when its key is above 1, and it
                            // receives this application. Only a bool return value can veto the
                            // add. A null or non-bool value, or a failed call, leaves resultAddOn
                            // true.
                            if (inspectionType.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object oEventResult;
                                oResult = ServerApplication.InvokeSpecificEvent(inspectionType.AddOnConditionFormula.HandlerKey, UserInfo, out oEventResult, new object[] { this });
                                if (oResult.IsSuccess && oEventResult != null)
                                {
                                    if (oEventResult.GetType() == typeof(bool))
                                        resultAddOn = (bool)oEventResult;
                                }
                            }

                            if(resultAddOn)
                            {                            
                                IInspection theInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", null, UserInfo);
                                if (theInspection != null)
                                {
                                    theInspection.UseApplication = this;
                                    theInspection.InspectionType = inspectionType;
                                    // A generated inspection starts unactivated, unassigned,
                                    // unscheduled and not result-based, and it is the relevant one
                                    // for its location and type.
                                    theInspection.IsComputerGenerated = true;
                                    theInspection.IsActivated = false;
                                    theInspection.IsAssigned = false;
                                    theInspection.IsGeneratedBasedOnResult = false;
                                    theInspection.IsScheduled = false;
                                    theInspection.IsRelevantInspection = true; // as new inspection it is the relevant

                                    IEmployee oEmployee = null;
                                    //Get Assigned Inspector for the inspection
                                    oResult = GetAssignedInspector(theInspection, out oEmployee);
                                    if (oResult.IsSuccess && oEmployee != null)
                                    {
                                        theInspection.AssignedTo = oEmployee;
                                        theInspection.IsAssigned = true;
                                    }


                                    //Get next inspection type number for the inspection
                                    short nextInspectionTypeNumber = 0;
                                    // The number is computed before the new inspection joins the
                                    // collection, so it is one above the existing highest number
                                    // for the same location and type.
                                    oResult = GetNextInspectionTypeNumber(theInspection.Location, theInspection.InspectionType.InspectionTypeKey, out nextInspectionTypeNumber);
                                    theInspection.InspectionTypeNumber = nextInspectionTypeNumber;
                                    // Existing relevant inspections of the same location and type
                                    // are cleared before the new relevant one is added. This keeps
                                    // a single relevant inspection per location and type in the
                                    // collection.
                                    if (oResult.IsSuccess)
                                    {
                                        //Update relevant inspection to false in Inspections collection
                                        //mark all other inspections of this InspectionType as not Relevant.
                                        foreach (IInspection oInspection in this.Inspections)
                                        {
                                            if (oInspection.Location.ToUpper() == theInspection.Location.ToUpper()
                                                &&
                                            oInspection.InspectionType.InspectionTypeKey == theInspection.InspectionType.InspectionTypeKey
                                                && oInspection.IsRelevantInspection)
                                            {
                                                oInspection.IsRelevantInspection = false;
                                            }
                                        }
                                    }
                                    if (oResult.IsSuccess)
                                    {
                                        //Add the inspection to the App inspections collection
                                        oResult = this.Inspections.Add(theInspection);
                                    }

                                    // A failed add ends the loop over the remaining types.
                                    // Inspections already added in earlier iterations stay in the
                                    // collection.
                                    if (oResult.HasFailed)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return oResult;
        }

        #endregion
        #region Run Batch Code

/// <summary>
/// Looks to see if the error log path exists before the attempting to write the log.
/// </summary>
/// <param name="sLogFilePath">The error log path to check.</param>
/// <param name="res">The result of the call to check out.</param>
/// <returns></returns>
        private bool DoesPathExist(string sLogFilePath, out Result res)
        {
            // Treats everything before the last backslash as the directory. For example, a path
            // ending "\logs\batch.txt" checks the "\logs" folder. A missing folder returns false
            // and puts critical m_PATHDOESNOTEXIST into res.
            bool ret = true;
            res = Result.Success;

            string sLogDirPath = sLogFilePath.Substring(0, sLogFilePath.LastIndexOf(@"\"));
            if (sLogDirPath != null)
            {
                if (Directory.Exists(sLogDirPath))
                    ret = true;
                else
                {
                    ret = false;
                    res = res.Add(m_PATHDOESNOTEXIST, ResultSeverity.Critical, m_PATHDOESNOTEXISTMSG);
                }
            }
            return ret;
        }

        /// <summary>
        /// Logs the error to the specified log file.
        /// </summary>
        /// <param name="res">The error that the LogError method attempts to log.</param>
        /// <param name="msg">The message that is passed in.  If it is null,
        /// the description of res is written instead.</param>
        /// <param name="sLogFilePath">Error log path.</param>
        /// <returns></returns>
        private Result LogError(Result res, string msg, string sLogFilePath)
        {
            Result oResult = Result.Success;
            byte[] output;
            FileStream fswLog = null;
           
            // A new file is created when none exists. Otherwise the file is opened for appending
            // with no sharing, so each call adds one line after the existing content.
            if (!File.Exists(sLogFilePath))
            {
                fswLog = File.Create(sLogFilePath);
            }
            else
            {
                fswLog = File.Open(sLogFilePath, FileMode.Append, FileAccess.Write, FileShare.None);
            }

            if (fswLog != null)
            {
               // Only a null msg falls back to res.Description. An empty string writes an empty
               // line. Each entry is UTF-8 text ending in a carriage return and line feed.
               if (msg != null)
               {
                    output = new System.Text.UTF8Encoding(true).GetBytes(msg + "\r\n");
               }
               else
               {
                    output = new System.Text.UTF8Encoding(true).GetBytes(res.Description + "\r\n");
               }
               // The stream is closed right after the single write, so the file is free for the
               // next call.
               fswLog.Write(output, 0, output.Length);
               fswLog.Close();
            }
            else
            {
                oResult = oResult.Add(new Result(m_OPENLOGERROR, ResultSeverity.Critical, m_OPENLOGERRORMSG));
            }

            return oResult;
        }

		/// <summary>
        /// Runs the workflow batch process to generate inspections.
		/// </summary>
		/// <param name="BatchConfig">The batch configuration that contains all the 
		/// parameters need to run the process.</param>
		/// <returns>The result of the run; errors raised during the run are
		/// written to the error log.</returns>

		public Result RunBatch(IPeriodicInspectionBatchConfiguration BatchConfig)
        {
            // Records a periodic generation run: it validates the preconditions, adds a run record
            // with its start time in one transaction, generates the inspections, then updates the
            // record with completion time and count in a second transaction. Exceptions, including
            // the ResultException thrown for a failed precondition, are written to a log. The
            // returned result is then the outcome of that log write.
            Result oResult = Result.Success;
            IPeriodicInspectionGeneration oPeriodicInspectionGeneration = (IPeriodicInspectionGeneration)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionGeneration", this, UserInfo);

            if (oPeriodicInspectionGeneration != null)
            {
                try
                {
                    //Verify periodic schedules are available
                    if (this.PeriodicInspections == null)
                    {
                        // Without periodic schedules the run stops before any record is written.
                        // The thrown result is kept in oResult so the catch block can log it.
                        oResult = new Result(m_NOINSPECTIONSCHEDULE, ResultSeverity.Severe, m_NOINSPECTIONSCHEDULEMSG);
                        throw new ResultException(oResult);
                    }

                    //Verify if error log file path exists
                    if (!DoesPathExist(BatchConfig.ErrorLogPath, out oResult))
                    {
                        throw new ResultException(oResult);
                    }

                    // The run record is committed before generation starts, so it exists even if
                    // generation later fails.
                    oResult = ((IComponent)oPeriodicInspectionGeneration).BeginTransaction("BatchGeneration");
                    if (oResult.IsSuccess)
                    {
                        oPeriodicInspectionGeneration.BatchConfiguration.BatchConfigurationKey = BatchConfig.BatchConfigurationKey;
                        oPeriodicInspectionGeneration.StartDateTime = ServerApplication.GetDateNow();
                        oResult = ((IComponent)oPeriodicInspectionGeneration).Add();
                        if (oResult.IsSuccess)
                        {
                            oResult = ((IComponent)oPeriodicInspectionGeneration).CommitTransaction("BatchGeneration");
                        }
                        else
                        {
                            oResult = ((IComponent)oPeriodicInspectionGeneration).RollBackTransaction("BatchConfiguration");
                        }
                        if (oResult.IsSuccess)
                        {
                            int nInspsCreated = 0;

                            // GeneratePeriodicInspection reports through nInspsCreated how many
                            // inspections were made. That count is stored on the run record below.
                            oResult = GeneratePeriodicInspection(BatchConfig, oPeriodicInspectionGeneration, out nInspsCreated);

                            if (oResult.IsSuccess)
                            {
                                oPeriodicInspectionGeneration.CompleteDateTime = ServerApplication.GetDateNow();
                                oPeriodicInspectionGeneration.NumberOfInspection = nInspsCreated;

                                // Completion time and count are saved in a separate transaction
                                // from the first insert.
                                oResult = ((IComponent)oPeriodicInspectionGeneration).BeginTransaction("BatchGeneration");
                                if (oResult.IsSuccess)
                                {
                                    oResult = ((IComponent)oPeriodicInspectionGeneration).Update();
                                    if (oResult.IsSuccess)
                                    {
                                        oResult = ((IComponent)oPeriodicInspectionGeneration).CommitTransaction("BatchGeneration");
                                        //If inspection generation and update are successful, include a success
                                        //message into the log
                                        oResult = this.LogError(oResult, m_GENINSPSUCCESS, BatchConfig.ErrorLogPath);
                                    }
                                    else
                                    {
                                        oResult = ((IComponent)oPeriodicInspectionGeneration).RollBackTransaction("BatchGeneration");
                                    }

                                }

                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // If the configured log folder is missing, the entry goes to the default log
                    // path. An empty message there writes a blank line. Other failures write the
                    // exception text to the configured log.
                    if (oResult.Code == m_PATHDOESNOTEXIST)
                    {
                        oResult = this.LogError(oResult, "", m_DEFAULTERRORLOGPATH);
                    }
                    else
                    {
                        oResult = this.LogError(oResult, e.ToString(), BatchConfig.ErrorLogPath);
                    }
                }
            }
            return oResult;
        }

		private Result AddInspectionGenDetail(IPeriodicInspectionBatchConfiguration BatchConfig, IPeriodicInspectionSchedule InspSched, IInspection Insp, IPeriodicInspectionGeneration InspGen)
		{
			// Creates a generation-detail component and copies onto it the inspection's key and
			// its application's key. The returned result is Success whether or not the component
			// was created.
			Result oResult = Result.Success;
            IPeriodicInspectionGenerationDetail oPeriodicInspectionGenerationDetail = (IPeriodicInspectionGenerationDetail)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionGenerationDetail", this, UserInfo);
			if (oPeriodicInspectionGenerationDetail != null)
			{
				oPeriodicInspectionGenerationDetail.Inspection.InspectionKey = Insp.InspectionKey;
				oPeriodicInspectionGenerationDetail.UseApplication.Application.ApplicationKey = Insp.UseApplication.Application.ApplicationKey;
			}
			return oResult;
		}

		/// <summary>
		/// Creates inspections for each later schedule date up to BatchConfig.GenerateThroughDate
		/// and writes the schedule's last and next dates after each one. nInspections starts at 1,
		/// which counts an inspection that the caller is assumed to have already created. For
		/// example, if the schedule yields two more dates within range, nInspections ends at 3.
		/// </summary>
		private Result AddRestOfInspections(IPeriodicInspectionBatchConfiguration BatchConfig, IPeriodicInspectionSchedule InspSched, IPeriodicInspectionGeneration InspGen, out int nInspections)
        {
			// Each generated inspection updates the schedule in its own transaction, so schedules
			// saved for earlier inspections stay committed if a later step fails. For example, if
			// stepping yields dates 10, 20 and 30 days ahead and the through date is 25 days
			// ahead, two inspections are created and nInspections ends at 3.
			Result oResult = Result.Success;
            DateTime dtNextPeriodicInspectionDate = InspSched.TimeSchedule.NextScheduleDate;
            DateTime dtNext = dtNextPeriodicInspectionDate;
            nInspections = 1;
            // DateTime.MinValue means the schedule has no further date. If the starting next date
            // is already MinValue, the loop never runs and nInspections stays 1.
            while (dtNext != DateTime.MinValue && oResult.IsSuccess)
            {
                // SetNextScheduleDate advances the schedule from the given date, and the new
                // NextScheduleDate read back becomes the candidate for this pass.
                oResult = InspSched.TimeSchedule.SetNextScheduleDate(dtNext);
                dtNext = InspSched.TimeSchedule.NextScheduleDate;
                if (dtNext != DateTime.MinValue)
                {
                    // A date equal to GenerateThroughDate is still generated. Only a later date
                    // ends the loop.
                    if (dtNext > BatchConfig.GenerateThroughDate)
                    {
                        break;
                    }
                    IInspection oInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", this, UserInfo);
                    if (oInspection != null)
                    {
                        oInspection.ScheduledDateTime = dtNext;

                        oResult = this.AddInspection(oInspection);

                        if (oResult.IsSuccess)
                        {
                            nInspections = nInspections + 1;
                            oResult = this.AddInspectionGenDetail(BatchConfig, InspSched, oInspection,  InspGen);
                            if (oResult.IsSuccess)
                            {
                                InspSched.LastInspection = oInspection.InspectionKey;
                                InspSched.LastScheduled  = InspSched.LastScheduled;
                                InspSched.NextScheduled  = dtNext;
                                oResult = ((IComponent)InspSched).BeginTransaction("InspSched");
                                if (oResult.IsSuccess)
                                {
                                    oResult = ((IComponent)InspSched).Update();
                                    if (oResult.IsSuccess)
                                    {
                                        oResult = ((IComponent)InspSched).CommitTransaction("InspSched");
                                    }

                                    else
                                    {
                                        oResult = ((IComponent)InspSched).RollBackTransaction("InspSched");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A failed add is logged with its own description, and oResult becomes
                            // the log write's result. When that write succeeds the loop goes on to
                            // the next date.
                            oResult = this.LogError(oResult, null, BatchConfig.ErrorLogPath);
                        }



                    }
                }
            }
            return oResult;
        }

		#endregion

	}
}
