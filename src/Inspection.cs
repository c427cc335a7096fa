using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Business component for one inspection on a use application. Each public mutator reloads the
    /// record by key before changing it, writes through Update, which runs in its own transaction
    /// and recomputes IsAssigned and IsScheduled, and then may advance the application's workflow
    /// state.
    /// </summary>
    [Serializable]
	public class Inspection : InspectionBase, IInspection, Welririx.GISLib.IGISComponent, ICDRInspection
    {
        //*******************Start whse code "property/variable declaration
        private const string InspectionDetailMoniker = "Welririx.CDR.Use.InspectionDetail";
        private bool m_OverrideInspectionDetailFlag = false;
        public Inspection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info,context) {   }
        public Inspection() : base () { }
        //*******************End whse code "property/variable declaration

        #region "Public properites"


        public bool OverrideInspectionDetailFlag
        {
            get
            {
                return m_OverrideInspectionDetailFlag;
            }
            set
            {
                m_OverrideInspectionDetailFlag = value;
            }
        }

        #endregion

        #region "Public Methods"


        /// <summary>
        /// Returns false when any other violation on this inspection has the same location and
        /// code. The key comparison skips the violation being checked, so one already in the
        /// collection does not count as a duplicate of itself. An empty collection returns true.
        /// </summary>
        public bool CheckForUniqueLocationAndCode(IInspectionCodeViolation oCodeVio)
        {
            bool bGo = true;

            foreach (IInspectionCodeViolation oTempVio in InspectionCodeViolations)
            {

                if ((oTempVio.Location == oCodeVio.Location) &&
                    (oTempVio.CodeViolation.Code == oCodeVio.CodeViolation.Code) &&
                    (oTempVio.InspectionCodeViolationKey != oCodeVio.InspectionCodeViolationKey))
                {
                    
                    bGo = false;
                }
            }
            return bGo;
        }
        //----------------------------------------------------------------------
        public Result AddInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
        {
            Result res = Result.Success;
            // make sure this inspection component is not the "new" one just pointing to the kernel

            this.LoadByKey();

            // The violation is tied to this inspection's key, which the reload above has just
            // refreshed, before it is saved.
            oCodeVio.Inspection.InspectionKey = this.InspectionKey;

            try
            {
                res = this.BeginTransaction("AddInspCV");
                if (res.IsSuccess == true)
                {
                    res = oCodeVio.Add();

                    if (res.IsSuccess == true)
                    {
                        // if we get to this point, then transaction is good to go
                        res = res + this.CommitTransaction("AddInspCV");
                        // check next state
                        res = res + this.UseApplication.ProcessNextState();
                    }
                    else
                    {
                        res = res + this.RollBackTransaction("AddInspCV");
                    }
                }
                else
                {
                    res = res + this.RollBackTransaction("AddInspCV");
                }
            }
            catch (Exception eEx)
            {
                // Assignment, not +, so results gathered before the exception are dropped and only
                // the rollback and error are reported.
                res = RollBackTransaction("AddInspCV");
                res = res + new Result(4192999, ResultSeverity.Critical, "An error occurred during Add Inspection Code Violations", eEx);
            }

            return res;
        }

        //----------------------------------------------------------------------
        public Result UpdateInspectionCodeViolation(IInspectionCodeViolation oCodeVio)
        {
            Welririx.Core.Result res = Result.Success;
            // make sure this inspection component is not the "new" one just pointing to the kernel

            this.LoadByKey();

            try
            {
                res = this.BeginTransaction("UpdateInspCV");
                if (res.IsSuccess == true)
                {
                    res = oCodeVio.Update();

                    if (res.IsSuccess == true)
                    {
                        // if we get to this point, then transaction is good to go
                        res = res + this.CommitTransaction("UpdateInspCV");
                        // check next state
                        res = res + this.UseApplication.ProcessNextState();
                    }
                    else
                    {
                        res = res + this.RollBackTransaction("UpdateInspCV");
                    }
                }
                else
                {
                    res = res + this.RollBackTransaction("UpdateInspCV");
                }
            }
            catch (Exception eEx)
            {
                res = RollBackTransaction("UpdateInspCV");
                res = res + new Result(4192998, ResultSeverity.Critical, "An error occurred during Update Inspection Code Violations", eEx);
            }

            return res;
        }

        //----------------------------------------------------------------------
        public Result CheckScheduleCondition()
        {
            bool bGo = true;
            Result oRes = Result.Success;
            object oTemp = null;

            if (this.InspectionType.ScheduleConditionFormula.HandlerKey > 1)
            {
                // A separate application instance is loaded from the database so the formula sees
                // stored values rather than this inspection's in-memory application.
                UseApplication oTempUse = (UseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", null, this.UserInfo);
                
                if (oTempUse != null)
                {
                    oTempUse.UseApplicationKey = this.UseApplication.UseApplicationKey;
                    oRes = oTempUse.LoadByKey();
                }
                else
                {
                    bGo = false;
                    oRes = new Result(4192004, ResultSeverity.Error, "Application is an invalid record");
                }

                if ((bGo) && (oRes.IsSuccess))
                {
                    oRes = ServerApplication.InvokeSpecificEvent(this.InspectionType.ScheduleConditionFormula.HandlerKey, this.UserInfo, out oTemp, new object[] { oTempUse, this });

                    if (oRes.IsSuccess)
                    {
                        // Results that are null or not a boolean are treated as permission to
                        // schedule.
                        if ((oTemp != null) && (oTemp.GetType() == typeof(bool)) && ((bool)oTemp == false))
                        {
                            oRes = new Result(4192992, ResultSeverity.Error, this.InspectionType.Code + " cannot be scheduled.");
                            
                            
                        }
                    }
                    else
                        if (oRes.IsNoDataFound)
                        oRes = Result.Success;
                }
            }

            return oRes;
        }

        //----------------------------------------------------------------------
        public Result SetCallDate(DateTime dt)
        {
            Welririx.Core.Result oRes = Result.Success;

            // 1/1/0001 is DateTime.MinValue and serves as the "no date" marker throughout this
            // class.
            System.DateTime oNull = new System.DateTime(1, 1, 1);

            LoadByKey();


            if (dt.CompareTo(oNull) != 0)
            {
                this.CallDateTime = dt;

                this.TakenBy = base.UserInfo.Employee;
            }
            else
            {
                CallDateTime = oNull;
            }

            oRes = this.Update();

            return oRes;

        }
        //----------------------------------------------------------------------
        public Result ScheduleInspection(DateTime dt)
        {
            Welririx.Core.Result oRes = Result.Success;
            System.DateTime oNull = new System.DateTime(1, 1, 1);

            LoadByKey();
            object oTemp = null;
            // check user exit
            oRes = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeScheduleInspection", this.UserInfo, ref oTemp, this);
            // if the return value is OK
            if (oRes.IsSuccess)
            {
                if (dt.CompareTo(oNull) != 0)
                {
                    this.ScheduledBy = base.UserInfo.Employee;
                    this.ScheduledDateTime = dt;
                    this.IsScheduled = true;
                }
                else
                {
                    this.IsScheduled = false;
                    this.ScheduledDateTime = oNull;
                }

                // Update recomputes IsScheduled from ScheduledDateTime anyway, so the flag set
                // above is confirmed rather than trusted.
                oRes = this.Update();

            }

            // post update call custom exit
            if (oRes.IsSuccess)
            {
                oRes = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterScheduleInspection", this.UserInfo, ref oTemp, this);
            }
            if (oRes.IsSuccess)
            {
                oRes = oRes + this.UseApplication.ProcessNextState();
            }

            return oRes;

        }

        //----------------------------------------------------------------------
        public Result SetTimePreference(ITimePreference TimePref)
        {
            Welririx.Core.Result oRes = Result.Success;

            LoadByKey();

            this.TimePreference = TimePref;

            oRes = this.Update();

            return oRes;
        }
        //----------------------------------------------------------------------
        public Result SetComments(string Comments)
        {
            Welririx.Core.Result oRes = Result.Success;

            LoadByKey();

            this.Comments = Comments;

            oRes = this.Update();

            return oRes;
        }

        //----------------------------------------------------------------------
        public Result AssignInspector(IEmployee IEmp)
        {
            Welririx.Core.Result oRes = Result.Success;

            LoadByKey();

            object oTemp = null;
            // check user exit
            oRes = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeAssignInspector", this.UserInfo, ref oTemp, this);

            // if the return value is OK
            if (oRes.IsSuccess)
            {
                
                AssignedTo = IEmp;

                if ((AssignedTo.EmployeeID.Length > 0) && (AssignedTo.EmployeeID.CompareTo(" ") != 0))
                {
                    IsAssigned = true;
                }
                else
                {
                    IsAssigned = false;
                }

                oRes = Update();
            }

            // post update call custom exit
            if (oRes.IsSuccess)
            {
                oRes = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterAssignInspector", this.UserInfo, ref oTemp, this);
            }

            return oRes;
        }
        
        //----------------------------------------------------------------------
        public Result AddReInspection(IUseApplication oUse, IInspection oSrcInsp)
        {
            return AddReInspection(oUse, oSrcInsp, true);
        }

        //----------------------------------------------------------------------
        public Result AddReInspection(IUseApplication oUse, IInspection oSrcInsp, bool bTransferOpenCode)
        {
            // this function copies the current inspection but only if the scr insp code allows for a reinspection

            Welririx.Core.Result res = Result.Success;

            Welririx.Core.Result oSubRes = Result.Success;

            bool bUpdateParent = false;

            // A null oUse skips the reload, but CheckAddMaxInspectionFee later calls oUse
            // directly, so callers that reach the fee step must pass an application.
            if (oUse != null)
                res = oUse.LoadByKey();

            // if no code is specified, do nothing;
            if (res.IsSuccess && (oSrcInsp.InspectionResult.Code.Length > 0) && (oSrcInsp.InspectionResult.Code.CompareTo(" ") != 0) && (oSrcInsp.IsRelevantInspection))
            {   if ((oSrcInsp.InspectionResult.ResultAction == UseInspectionResultAction.Inspection) ||
                    (oSrcInsp.InspectionResult.CheckForPartial && oSrcInsp.IsPartial))
                {
                    IInspection oUpdInsp = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", null, this.UserInfo);

                    // first step is to copy the key data
                    this.InspectionType = oSrcInsp.InspectionType;
                    this.UseApplication = oSrcInsp.UseApplication;
                    this.Location = oSrcInsp.Location;

                    // A call date later than year 1 means the caller set one, so the current user
                    // is recorded as the taker.
                    if (this.CallDateTime.Year > 1)
                    {
                        this.TakenBy = UserInfo.Employee;
                    }

                    
                    if (this.ScheduledDateTime > DateTime.MinValue)
                    {
                        oSubRes = CheckScheduleCondition();
                        // On result 4192992 the schedule is cleared and the inspection is added
                        // unscheduled. Any other result keeps the schedule, and that result
                        // becomes the method's result.
                        if (oSubRes.Code == 4192992)
                        {

                            this.ScheduledBy = null;
                            this.IsScheduled = false;
                            this.ScheduledDateTime = DateTime.MinValue;
                        }
                        else
                        {

                            this.ScheduledBy = UserInfo.Employee;
                            this.IsScheduled = true;
                            res = oSubRes;
                        }
                    }
                    else
                    {
                        this.IsScheduled = false;
                    }

                    // IsGeneratedBasedOnResult is first set false and then true below. The final
                    // value is true.
                    this.IsComputerGenerated = false;
                    this.IsGeneratedBasedOnResult = false;
                    this.IsRelevantInspection = true;
                    // Numbering starts at 1. It is raised only when an earlier relevant inspection
                    // with a key above 1 exists.
                    this.InspectionTypeNumber = 1;
                    this.IsGeneratedBasedOnResult = true;
                    this.UseApplication.GetRelevantInspection(this.Location, this.InspectionType.InspectionTypeKey, out oUpdInsp);

                    if ((oUpdInsp != null) && (oUpdInsp.InspectionKey > 1))
                    {
                        this.InspectionTypeNumber = (short)(oUpdInsp.InspectionTypeNumber + 1);

                        oUpdInsp.IsRelevantInspection = false;

                        bUpdateParent = true;
                    }
                    IInspectionCodeViolation oNewVio = null;

                    if (oSrcInsp.GetOpenCodeViolationCount() > 0)
                    {
                        if (bTransferOpenCode == true)
                        {
                            // Recursive collection processing makes the save below also insert the
                            // copied violations.
                            this.ProcessCollectionsRecursively = true;
                            foreach (IInspectionCodeViolation oSrcVio in oSrcInsp.InspectionCodeViolations)
                            {
                                // Only violations with no status or a single-space status are
                                // open. These are copied as new rows with their code, date,
                                // location and comments; closed ones stay behind.
                                if ((oSrcVio.ViolationStatus == null) || (oSrcVio.ViolationStatus.Code.CompareTo(" ") == 0))
                                {
                                    oNewVio = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionCodeViolation", null, this.UserInfo);

                                    if (oNewVio != null)
                                    {
                                        oNewVio.CodeViolation = oSrcVio.CodeViolation;
                                        oNewVio.ViolationDateTime = oSrcVio.ViolationDateTime;
                                        oNewVio.Location = oSrcVio.Location;
                                        // The violation comment is copied to the re-inspection as well.
                                        oNewVio.Comments = oSrcVio.Comments;
                                        this.InspectionCodeViolations.Add(oNewVio);
                                    }
                                }

                            }
                        }
                    }
                    IEmployee oEmp = null;

                    // An assignee already set by the caller is kept. Otherwise the application is
                    // asked for the default inspector, and an empty or one-space ID leaves the
                    // inspection unassigned.
                    if ((this.AssignedTo != null) && (this.AssignedTo.EmployeeID.Length > 0) && (this.AssignedTo.EmployeeID.CompareTo(" ") != 0))
                    {
                        this.IsAssigned = true;
                    }
                    else
                    {

                        res = this.UseApplication.GetAssignedInspector(this, out oEmp);

                        if ((res.IsSuccess) && (oEmp != null) && (oEmp.EmployeeID.Length > 0) && (oEmp.EmployeeID != " "))
                        {
                            this.AssignedTo = oEmp;
                            this.IsAssigned = true;
                        }
                        else
                        {
                            this.IsAssigned = false;
                        }
                    }

                    res = this.AddWithDtls();

                    if ((res.IsSuccess) && (res.IsSuccess))
                    {
                        if ((bUpdateParent == true) && (oUpdInsp != null))
                        {
                            // The previous inspection's relevance flag is saved only after the new
                            // inspection is added, so a failed add never leaves both inspections
                            // marked as not relevant.
                            res = oUpdInsp.Update();
                        }
                    }
                    // Make sure that the script has to be executed only if it is not coming from Re-Inspection Processing or executed thru Re-Inspection formula
                    if (res.IsSuccess && this.SameTripInspection.InspectionKey <= 1)
                    {
                        res = CheckAddMaxInspectionFee(oUse);

                        if (res.IsSuccess)
                        {
                            res = CheckAddReInspectionFee(oUse);
                        }

                        if (res.IsSuccess)
                        {
                            DateTime oNow = ServerApplication.GetDateNow();
                            //need to update the last activity to this date time
                            oUse.LastActivityDateTime = oNow;
                            oUse.ProcessCollectionsRecursively = true;
                            oUse.Application.ProcessCollectionsRecursively = true;
                            res = oUse.Update();
                        }
                    }
                }
            }
            // oSubRes is added again at the end, so a schedule-condition refusal is reported even
            // if later steps overwrote res.
            res = res + oSubRes;

            return res;
        }

        //----------------------------------------------------------------------
        private Result CheckAddMaxInspectionFee(IUseApplication oUse)
        {
            Result oRes = Result.Success;

            bool bAddFee = false;
            
            oRes = oUse.LoadByKey();

            if (oRes.IsSuccess)
                oRes = oUse.LoadAllApplicationCollections();

            
            if (this.InspectionType.MaximumInspectionFormula.HandlerKey > 1)
            {
                if (oRes.IsSuccess)
                {
                    object oResTemp;
                    oRes = ServerApplication.InvokeSpecificEvent(this.InspectionType.MaximumInspectionFormula.HandlerKey, UserInfo, out oResTemp, oUse);

                    if ((oRes.IsSuccess) && (oResTemp != null) && (oResTemp.GetType() == typeof(bool)))
                        bAddFee = (bool)oResTemp;
                }

                // A fee type key of 1 or less means no fee is configured, so nothing is added even
                // when the formula returns true.
                if ((bAddFee == true) && (this.InspectionType.MaximumInspectionFee.FeeTypeKey > 1))
                {
                    oRes = oUse.AddFee(this.InspectionType.MaximumInspectionFee.FeeTypeKey);
                }
            }
            return oRes;
        }

        //----------------------------------------------------------------------
        private Result CheckAddReInspectionFee(IUseApplication oApplication)
        {
            Result oRes = Result.Success;

            bool bAddFee = false;

            if (this.InspectionType.ReInspectionFeeFormula.HandlerKey > 1)
            {
                oRes = oApplication.LoadByKey();

                if (oRes.IsSuccess)
                    oRes = oApplication.LoadAllApplicationCollections();
                
                if (oRes.IsSuccess)
                {
                    object oResTemp;
                    oRes = ServerApplication.InvokeSpecificEvent(this.InspectionType.ReInspectionFeeFormula.HandlerKey, UserInfo, out oResTemp, oApplication);

                    if ((oRes.IsSuccess) && (oResTemp != null) && (oResTemp.GetType() == typeof(bool)))
                        bAddFee = (bool)oResTemp;
                }

                if ((bAddFee == true) && (this.InspectionType.ReInspectionFee.FeeTypeKey > 1))
                {
                    oRes = oApplication.AddFee(this.InspectionType.ReInspectionFee.FeeTypeKey);
                }
            }
            return oRes;
        }

        //----------------------------------------------------------------------
        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;
            Result subRes = Result.Success;

            // let the base class do its work first
            res = base.CheckChildrenInDatabase();

            // load a inspection type component
            IInspectionType oType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionType", null, this.UserInfo);
            // if our component actually exists
            if ((oType != null) && (this.InspectionType.Code.CompareTo(" ") != 0) && (this.UseApplication != null)
                && (this.UseApplication.ApplicationType != null) && (this.UseApplication.ApplicationType.ApplicationTypeKey != 1))
            {
                // prime the key
                oType = this.InspectionType;
                // The inspection type is reused as the lookup key with the application type filled
                // in, which changes the ApplicationType of this inspection's own InspectionType
                // object.
                oType.ApplicationType = this.UseApplication.ApplicationType;
                // make sure that our component is in the database
                subRes = oType.CheckInDatabase();
            }
            // Check the Inspection type is valid for the Application type
            if (!subRes.IsSuccess)
            {
                res = res.Add(subRes);
                res = res.Add(new Result(4192996, ResultSeverity.Error, "Inspection Type is not valid for the Application Type"));
            }
            else { this.InspectionType = this.InspectionType;}            
            return res;
        }
        //----------------------------------------------------------------------
        public Result DataValidation()
        {
            Result res = Result.Success;

            if (this.CompletedDateTime != Welririx.Core.Business.NullDefault.DateTimeDefault && this.StartDateTime != Welririx.Core.Business.NullDefault.DateTimeDefault)
            {
                if (this.CompletedDateTime.CompareTo(StartDateTime) < 0)
                {
                    res = res.Add(4192995, ResultSeverity.Error, "Completed Date must be on or after Started Date");
                }
            }

            return res;
        }

        //----------------------------------------------------------------------
        public uint GetOpenCodeViolationCount()
        {
            // counts all of the outstanding code violaitons for this inspection
            uint iCount = 0;

            foreach (IInspectionCodeViolation oVio in InspectionCodeViolations)
            {

                if ((oVio.ViolationStatus == null) || (oVio.ViolationStatus.Code.CompareTo(" ") == 0))
                {
                    iCount++;
                }
            }

            return iCount;
        }
        //----------------------------------------------------------------------

        //----------------------------------------------------------------------
        public Result CloseAllOpenCodeViolations(string sStatus, DateTime dtStatusDtTm)
        {
            Welririx.Core.Result oRes = Result.Success;

            if (GetOpenCodeViolationCount() > 0)
            {
                foreach (IInspectionCodeViolation oVio in InspectionCodeViolations)
                {
                    if ((oVio.ViolationStatus == null) || (oVio.ViolationStatus.Code.CompareTo(" ") == 0))
                    {
                        // The status object is written without a null check, although the open
                        // test above also accepts a null status.
                        oVio.ViolationStatus.Code = sStatus;
                        oVio.StatusDateTime = dtStatusDtTm;
                        oRes = oVio.Update();

                        if (oRes.HasFailed)
                        {
                            break;
                        }
                    }
    
                }
            }
            return oRes;

        }
        //----------------------------------------------------------------------
        
        #region "Record Inspection Result"
        public Result RecordInspectionResult(IInspection oInspection, IInspectionCodeViolation oCodeViolation, IInspection oReInspection, bool bAutoResolve, bool bReInspection)
        {
            Result res = Result.Success;
            //Whenever since result will be recorded and collection will be processed. Hence made true always
            this.ProcessCollectionsRecursively = true;

            //first copy the properties
            IInspection oTempInsp = null;
            if (oReInspection != null)
            {
                // A fresh component receives a copy of the reinspection, so the follow-up that is
                // added is not the caller's object.
                oTempInsp = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", null, this.UserInfo);
                if (oTempInsp != null)
                {
                    oTempInsp.CopyFrom(oReInspection);
                }
            }
           


            // save off the who did with the inspection.
            // in the case of auto complete, the inspection by may be important for re-inspection
            // so we save it off
            if (oInspection.InspectedBy.EmployeeID.Length > 0)
            {
                this.InspectedBy.EmployeeID = oInspection.InspectedBy.EmployeeID;
            }

            // sometimes the tool tries to update a inspection with garbage date
            if (oInspection.StartDateTime > System.DateTime.MinValue)
            {
                this.StartDateTime = oInspection.StartDateTime;
            }
            if (oInspection.CompletedDateTime > System.DateTime.MinValue)
            {
                this.CompletedDateTime = oInspection.CompletedDateTime;
            }
            // the same goes for the result
            if (oInspection.InspectionResult.Code.Length > 0)
            {
                this.InspectionResult.Code = oInspection.InspectionResult.Code;
            }
            if (oInspection.ResultDateTime > System.DateTime.MinValue)
            {
                this.ResultDateTime = oInspection.ResultDateTime;
            }

            // Each tool sets these properties by default with negative value. Hence we will be checking it with 0
            // if any of the tools sets the value with some default value like 5 or 6, NullDefault value has to be tweaked accordingly to handle all different scenario
            if (oInspection.InspectionHours > 0)
            {
                this.InspectionHours = oInspection.InspectionHours;
            }
            if (oInspection.OdometerStart > 0)
            {
                this.OdometerStart = oInspection.OdometerStart;
            }
            if (oInspection.OdometerStop > 0)
            {
                this.OdometerStop = oInspection.OdometerStop;
            }
            // A same-trip key above 1 is copied, and the follow-up later skips fee processing when
            // it is set.
            if (oInspection.SameTripInspection.InspectionKey > 1)
            {
                this.SameTripInspection.InspectionKey = oInspection.SameTripInspection.InspectionKey;
            }
            // IsPartial can only be raised here, never cleared.
            if (oInspection.IsPartial == true)
            {
                this.IsPartial = true;
            }
            if (bAutoResolve == true || bReInspection == true)
            {
                // re-inspection and transfer code violation or auto re-inspection
                // the oTempInsp object could contain transferable code violations, yeah!
                // we allow Use_Coll to do the recursive update
                res = RecordInspectionResult(oTempInsp, oCodeViolation);
            }
            else
            {
                // simple inspection result
                res = RecordInspectionResult();
            }

            return res;
        }
        #endregion

        //----------------------------------------------------------------------
        public Result RecordInspectionResult()
        {
            Result res = Result.Success;

            // first we need to load the inspection result component
            res = this.InspectionResult.LoadByKey();
            // it should not matter if the result is NODATAFOUND
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                // this component is comming from the toolset and requires a transaction
                res = this.BeginTransaction("AutoRecordResult");
                if (res.IsSuccess)
                {

                    try
                    {

                        // if the result action is a reinspection, create one
                        if ((this.InspectionResult.ResultAction == UseInspectionResultAction.Inspection) ||
                            (this.InspectionResult.CheckForPartial && this.IsPartial))
                        {
                            // copy in the current data
                            // businesss rules should be carefully used here
                            IInspectionCodeViolation oTempVio = null;

                            //---------------------------------------------------
                            if (this.InspectionResult.ResultAction == UseInspectionResultAction.ComplianceCheck)
                            {
                                oTempVio = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionCodeViolation", null, this.UserInfo);
                            }
                            if (oTempVio != null)
                            {
                                oTempVio.ViolationStatus.Code = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
                                oTempVio.StatusDateTime = this.CompletedDateTime;
                            }

                            IInspection oReInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", null, this.UserInfo);
                            //--------------------------------------------------------------
                            if (oReInspection != null)
                            {
                                // first we record the results
                                res = RecordInspectionResult(oReInspection, oTempVio);
                            }
                        }
                        //----------------------------------------------------------------------
                        else if (this.InspectionResult.ResultAction == UseInspectionResultAction.ComplianceCheck)
                        {

                            // otherwise just close off the vios
                            IInspectionCodeViolation oTemp = (IInspectionCodeViolation)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionCodeViolation", null, UserInfo);

                            if (oTemp != null)
                            {
                                oTemp.ViolationStatus.Code = InspectionResult.AutoComplianceCodeViolationStatus.Code;
                                oTemp.StatusDateTime = this.CompletedDateTime;
                                //---------------------------------------------------
                                res = RecordInspectionResult(null, oTemp);
                            }
                        }
                        //----------------------------------------------------------------------
                        else
                        {
                            //no inspection, no code, just record result
                            res = this.Update();

                            // Open violations are closed even when the result has no
                            // auto-compliance status, in which case they get an empty code.
                            res = res + CloseAllOpenCodeViolations(InspectionResult.AutoComplianceCodeViolationStatus.Code, this.CompletedDateTime);

                            if (res.IsSuccess)
                            {
                                //Call the method to handle billing - inspection at cost
                                res = res + this.CheckAddAtCostFees();

                                if (res.IsSuccess)
                                    res = res + this.UseApplication.ProcessNextState();

                                if (res.IsSuccess)
                                    res = this.UseApplication.UpdateLastActivityForApplication();
                            }
                        }

                        // if all went okay, we finish off the transaction
                        if (res.IsSuccess)
                        {
                            res += CommitTransaction("AutoRecordResult");
                        }
                        else
                        {
                            RollBackTransaction("AutoRecordResult");
                        }


                    }
                    catch (Exception eEx)
                    {
                        RollBackTransaction("AutoRecordResult");
                        // Only the exception message is kept in the result; the rollback's outcome
                        // is not reported.
                        res = new Result((long)4192998, eEx.Message);
                    }
                }

            }

            // return the result
            return res;
        }

        //----------------------------------------------------------------------
        public Result RecordInspectionResult(string sResult)
        {
            Result res = Result.Success;

            bool bTransferVio = false;

            // see if we are doing a auto result initially
            if ((this.InspectionResult.Code.Length > 0) && (this.InspectionResult.Code.CompareTo(" ") != 0))
            {
                // is this inspection result automle?
                if (this.InspectionResult.ResultAction == UseInspectionResultAction.Inspection)
                {
                    bool bIsReinspectionRequired = true;

                    // see if this is a re-inspection of the same result
                    if ((sResult != null) && (sResult == this.InspectionResult.Code))
                    {
                        bIsReinspectionRequired = false;
                    }

                    // if a reinspection is required, make it so
                    if (bIsReinspectionRequired)
                    {
                        res = new Result(4192994, ResultSeverity.Error, "Reinspection is required");
                        return res;
                    }
                }
                else if (this.InspectionResult.ResultAction == UseInspectionResultAction.ComplianceCheck)
                {
                    // if there are outstanding violations, close them
                    if (this.GetOpenCodeViolationCount() > 0)
                    {
                        if ((this.InspectionResult.AutoComplianceCodeViolationStatus.Code.Length == 0) ||
                            (this.InspectionResult.AutoComplianceCodeViolationStatus.Code.CompareTo(" ") == 0))
                        {
                            res = new Result(4192993, ResultSeverity.Error, "Compliance is required");
                            return res;
                        }
                        else
                        {
                            bTransferVio = true;
                        }
                    }

                }
            }

            if (res.IsSuccess == true)
            {
                // this component is comming from the toolset and requires a transaction
                res = this.BeginTransaction("RecordInspectionResult");
                if (res.IsSuccess == true)
                {

                    try
                    {
                        res = UpdateInternal();

                        if (res.IsSuccess == true)
                        {

                            if (bTransferVio == true)
                            {
                                res = res + CloseAllOpenCodeViolations(InspectionResult.AutoComplianceCodeViolationStatus.Code, this.CompletedDateTime);
                            }
                        }

                        // if all went okay, we finish off the transaction
                        if (res.IsSuccess == true)
                        {
                            // The commit result replaces res; the fee and workflow results are
                            // then added to it.
                            res = CommitTransaction("RecordInspectionResult");

                            if (res.IsSuccess)
                                res = res + this.CheckAddAtCostFees();

                            if (res.IsSuccess)
                                res = res + this.UseApplication.ProcessNextState();
                        }
                        else
                        {
                            res = res + RollBackTransaction("RecordInspectionResult");
                        }
                    }

                    catch (Exception eEx)
                    {
                        res = RollBackTransaction("RecordInspectionResult");
                        res = res + new Result((long)4192998, ResultSeverity.Fatal, "An error occurred during inspection record", eEx);
                    }
                }
            }

            return res;
        }

        //----------------------------------------------------------------------
        public Result RecordInspectionResult(IInspection oReInspection, IInspectionCodeViolation oCodeViol)
        {
            Result res = Result.Success;

            Result subRes = Result.Success;

            // first we need to load the inspection result component
            res = this.InspectionResult.LoadByKey();
            // it should not matter if the result is NODATAFOUND
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                // this component is comming from the toolset and requires a transaction
                res = this.BeginTransaction("RecordInspectionResult");
                if (res.IsSuccess)
                {

                    try
                    {
                        // In Common Code, reinspection code validates only the inspection result added. But while recording results, the result type was not checked.
                        // Hence moved these code for result instead result type. 
                        //i.e to know whether result is recorded or not, use resultdatetime and result code both which will have values only when result is added
                        if (this.ResultDateTime != Welririx.Core.Business.NullDefault.DateTimeDefault || this.InspectionResult.Code.Trim().Length > 0)
                        {
                            // First we need to store the results so that the reinspection manager has the proper records to do its tasks
                            // Setting the result by should be done irrespective whether a new reinspection is created or not
                            this.ResultBy = UserInfo.Employee;
                        }

                        if (res.IsSuccess)
                        {
                            res = Update();
                        }


                        if (res.IsSuccess == true)
                        {
                            // if the result action is a reinspection, create one
                            if ((this.InspectionResult.ResultAction == UseInspectionResultAction.Inspection) ||
                                (this.InspectionResult.CheckForPartial && this.IsPartial))
                            {
                                // copy in the current data
                                // businesss rules should be carefully used here

                                // This string won't be null based on the conditions
                                string strVioStatus = "";
                                
                                // Bool is used to identify whether SameTrip re-inspection is to be created
                                bool bTransferVio = false;

                                // The violation status starts from the completion time. A
                                // compliance action takes the status and date from oCodeViol, and
                                // the result's auto-compliance status, when set, takes priority
                                // and uses the result time instead.
                                DateTime dtVioStatusDateTime = this.CompletedDateTime;

                                if (this.InspectionResult.ResultAction == UseInspectionResultAction.ComplianceCheck)
                                {
                                    // If the result is Compliance check, then store the value which has been stored in Inspection code violation to update all the open code violations
                                    strVioStatus = oCodeViol.ViolationStatus.Code;
                                    dtVioStatusDateTime = oCodeViol.StatusDateTime;
                                }
                                if (!string.IsNullOrEmpty(this.InspectionResult.AutoComplianceCodeViolationStatus.Code.Trim()))
                                {
                                    // If Auto compliance is specified, then this value is given higher priority.
                                    // Hence the value has been stored in Inspection code violation would be overrided by value in Inspection Result
                                    // to update all the open code violations
                                    strVioStatus = this.InspectionResult.AutoComplianceCodeViolationStatus.Code;
                                    dtVioStatusDateTime = ResultDateTime;
                                }

                                // With no status from either source, open violations are closed as
                                // "Transfer", and only then does the follow-up copy them.
                                // Otherwise they are closed with the given status and not
                                // transferred.
                                if (string.IsNullOrEmpty(strVioStatus.Trim()))
                                {
                                    // If Auto compliance is specified in Inspection result/ In code violation status is NOT specified for a result with inspection,
                                    // then Use the code "Transfer"
                                    strVioStatus = "Transfer";
                                    bTransferVio = true;
                                }

                                if (oReInspection != null)
                                {
                                    // Create a re-inspection for this use app based on the result created
                                    subRes = oReInspection.AddReInspection(UseApplication, this, bTransferVio);

                                    // Ability to record all results and re-inspection gets created irrespective whether relevant inspection is checked
                                    if (subRes.Code != 4192992)
                                    {
                                        //If relevant inspection is set and re-inspection is already created, then RELINSPDEACTIVATED exception will be thrown by db
                                        //Error code: DEACTIVATED message: Base application (Inspection) has been DEACTIVATED and cannot be changed 
                                        // Only in other scenarios, the result will be stored
                                        res = subRes;
                                    }
                                }

                                // When sametrip re-inspection is created for result which is set with complicance ,status is set to didn't open
                                // moving this code in front of split/same trip inspection code. 
                                //i.e when the result is set with compliance, then instead of updating the violations with value "Transfer", the value will reflect to type specified in results screen
                                // Close off the open incident
                                if (res.IsSuccess)
                                {
                                    // Violations are closed after the follow-up is added, so they
                                    // are still open when AddReInspection copies them.
                                    res = res + CloseAllOpenCodeViolations(strVioStatus, dtVioStatusDateTime);
                                }
                            }
                            else if ((this.InspectionResult.ResultAction == UseInspectionResultAction.ComplianceCheck) && (oCodeViol != null))
                            {
                                // save open code violation if it is set in result.
                                if (this.GetOpenCodeViolationCount() > 0)
                                {
                                    // Assignment, so this close result replaces the earlier save
                                    // result. res was already successful at this point.
                                    res = CloseAllOpenCodeViolations(oCodeViol.ViolationStatus.Code, oCodeViol.StatusDateTime);
                                }
                            }

                            //Call the method to handle billing - inspection at cost
                            if (res.IsSuccess)
                            {
                                res = res + this.CheckAddAtCostFees();

                                if (res.IsSuccess)
                                    res = res + this.UseApplication.ProcessNextState();
                            }

                            //should update the last activity date
                            if (res.IsSuccess && this.UseApplication.UseApplicationKey > 1)
                            {
                                // Use the new OM instead of the original OM. Reload the component which has been processed to the DB.
                                res = this.UseApplication.LoadByKey();
                                if (res.IsSuccess)
                                {
                                    this.UseApplication.LastActivityDateTime = ServerApplication.GetDateNow();
                                    res = res + this.UseApplication.Update();
                                }
                            }
                        }



                        // if all went okay, we finish off the transaction
                        if (res.IsSuccess == true)
                        {
                            res = CommitTransaction("RecordInspectionResult");
                        }
                        else
                        {
                            res = res + RollBackTransaction("RecordInspectionResult");
                        }
                    }

                    catch (Exception eEx)
                    {
                        res = RollBackTransaction("RecordInspectionResult");
                        res = res + new Result((long)4192998, ResultSeverity.Critical, "An error occurred during inspection record. " + eEx.Message, eEx);
                    }
                }
            }

            res = res + subRes;

            return res;
        }
        //----------------------------------------------------------------------
        // Overloaded add method to add with inspection details
        public override Result Add()
        {
            // call the internal's default add function
            Result res = Result.Success;

            if (res.IsSuccess)
            {
                // The tiger team inforces us upon a "safe-transaction" here

                res = BeginTransaction("A_1059_4192");
                if (res.IsSuccess == true)
                {
                    try
                    {
                        // The flags are derived before the insert so the new row never carries an
                        // assigned or scheduled flag that contradicts its data.
                        ValidateFlags();

                        res = AddInternal();

                        if (res.IsSuccess)
                        {
                            res = res + this.AddInspectionDetails();
                        }
                        if (res.IsSuccess)
                        {
                            res = CommitTransaction("A_1059_4192");
                        }
                        else
                        {
                            res = res + RollBackTransaction("A_1059_4192");
                        }
                    }
                    catch (Exception eEx)
                    {
                        res = res + RollBackTransaction("A_1059_4192");
                        res = res + new Result(2031, ResultSeverity.Fatal, eEx);
                    }

                }
            }
            return res;
        }
        /// <summary>
        /// Kept as a named entry point. It behaves exactly like Add, which already adds the
        /// details.
        /// </summary>
        public Result AddWithDtls()
        {
            Result oRes = Result.Success;

            oRes = this.Add();

            return oRes;
        }
        //----------------------------------------------------------------------
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddInspection()
        {
            Result res = Result.Success;

            // call the internal's default add function
            res = Add();

            return res;
        }

        //----------------------------------------------------------------------
        public Result AddInspectionDetails()
        {
            // This function bases its loop on the kernel table
            // the inspection agent should define the detail types and
            // the details will show up for that inspection type
            Result res = Result.Success;
            bool bGo;
            object oTemp;

            // One detail row is created for each detail type of the inspection type that is in
            // effect now and whose add-on condition, when there is one, allows it. The first
            // failure stops the loop and its result is returned.
            foreach (IInspectionDetailType oDtlType in this.InspectionType.InspectionDetailTypes)
            {

                bGo = true;

                // A minimum-value effective or expire date means the detail type has no bound on
                // that side. Both comparisons are strict, so a type whose effective date equals
                // the current time is not yet active, and one whose expire date equals it has
                // already expired.
                if ((oDtlType.EffectiveDate == System.DateTime.MinValue) || (oDtlType.EffectiveDate < ServerApplication.GetDateNow()))
                {
                    if ((oDtlType.ExpireDate == System.DateTime.MinValue) || (oDtlType.ExpireDate > ServerApplication.GetDateNow()))
                    {
                        // A handler key of 1 or less means no formula is configured. The formula
                        // can only veto a detail by returning a boolean false; any other return
                        // value, or a failed call, leaves the detail enabled. A failed call still
                        // sets res, though, so the later res check stops any further details from
                        // being added.
                        if (oDtlType.AddOnConditionFormula.HandlerKey > 1)
                        {
                            res = ServerApplication.InvokeSpecificEvent(oDtlType.AddOnConditionFormula.HandlerKey, this.UserInfo, out oTemp, this.UseApplication);

                            if ((res.IsSuccess) && (oTemp != null) && (oTemp.GetType() == typeof(bool)))
                                bGo = (bool)oTemp;
                        }
                    }
                    else //expiration date is not null and is less than today
                    {
                        bGo = false;
                    }
                }
                else //effective date is not null and is greater than today
                {
                    bGo = false;
                }

                if (bGo == true)
                {
                    IInspectionDetail oTempDtl = (IInspectionDetail)ServerApplication.NewComponent(Inspection.InspectionDetailMoniker, null, this.UserInfo);

                    if (oTempDtl != null)
                    {
                        oTempDtl.Inspection = this;
                        oTempDtl.InspectionDetailType = oDtlType;

                        // Once res has failed, no more details are added, even where the type
                        // would qualify.
                        if (res.IsSuccess == true)
                        {
                            if (bGo == true)
                            {
                                res = res + oTempDtl.Add();

                                // Im assuming the database key got initialized for the foreign key relation 
                                res = res + this.InspectionDetails.Add(oTempDtl);
                            }
                        }

                        if (res.HasFailed)
                            break;
                    }
                }

            }

            return res;
        }

        //----------------------------------------------------------------------
        public Result AddInspectionDetailsWithOverride()
        {
            Result res = Result.Success;
            res = AddInspectionDetails();
            return res;
        }

        //----------------------------------------------------------------------
        public override Result Delete()
        {
            Result res = Result.Success;

            // we bug out if the internal is successfull, so we have to wrap ours with a tragsaction
            res = BeginTransaction("D_1059_4192");
            if (res.IsSuccess == true)
            {
                //create component for Inspection attachment collection
                try
                {
                    // If the attachment collection component cannot be created, the delete is
                    // refused with the same error as a failed attachment delete, rather than
                    // risking an inspection deleted while its attachments remain.
                    InspectionAttachmentCollection oAttach = (InspectionAttachmentCollection)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionAttachmentCollection", null, UserInfo);

                    if (oAttach != null)
                    {
                        //set master / contol to inspection                    
                        oAttach.Inspection = this.InspectionKey;

                        //Load everything
                        oAttach.Load();

                        //cycle thru all attachment for this UseApp and remove them
                        //Note: issue here is when you delete the inspection, you will loss everything about the attachment, recorded in the ATTCHMTUSEINSP, as no OM was  created
                        foreach (IInspectionAttachment at in oAttach)
                        {


                            if (at.Delete().HasFailed)
                            {
                                res = res.Add(4162999, ResultSeverity.Error, "An error has occurred during ATTCHMTUSEINSP delete");
                                // The first failed attachment stops the loop. Rollback then
                                // restores any attachments already deleted in this transaction.
                                break;//need to quit
                            }

                        }
                    }
                    else //inspection attachment component is null
                    {
                        res = res.Add(4162999, ResultSeverity.Error, "An error has occurred during ATTCHMTUSEINSP delete");
                    }




                    if (res.IsSuccess == true)
                    {
                        // The inspection row itself is deleted only after every attachment has
                        // gone.
                        res = res + DeleteInternal();
                    }

                    // if all went well
                    if (res.IsSuccess == true)
                    {
                        res = CommitTransaction("D_1059_4192");
                    }
                    else
                    {
                        res = res + RollBackTransaction("D_1059_4192");
                    }
                }
                catch (Exception eEx)
                {
                    res = res + RollBackTransaction("D_1059_4192");
                    res = res + new Result(2033, ResultSeverity.Fatal, eEx);
                }
            }

            return res;

        }

        //*******************Start whse code "public methods"
        private void ValidateFlags()
        {
            // IsAssigned follows the assigned employee ID: blank or all-space IDs count as
            // unassigned once trimmed. AssignedTo must not be null here, because its EmployeeID is
            // read directly.
            this.IsAssigned = !string.IsNullOrEmpty(AssignedTo.EmployeeID.Trim());

            // IsScheduled is true whenever ScheduledDateTime differs from the framework's null
            // default, so a schedule date alone decides the flag and any value set earlier is
            // overwritten on every Add and Update.
            this.IsScheduled = Welririx.Core.Business.NullDefault.DateTimeDefault.CompareTo(ScheduledDateTime) != 0 ;
        }
        public Result CheckAddAtCostFees()
        {
            Result oRes = Result.Success;

            if (this.UseApplication != null)
            {
                oRes = this.UseApplication.LoadByKey();

                if (oRes.IsSuccess)
                    oRes = this.UseApplication.UpdateAllAtCostFees(FeeTypeUsedFor.Inspection);
            }

            return oRes;
        }
        //*******************End whse code "public methods"
        #endregion

        #region "Spatial Coverage"
        /// <summary>
        /// GPS X Coordinate
        /// </summary>
		public Double GPSXCoordinate
		{
			get
			{
				// The coordinates come from the application's address; an inspection has none of
				// its own. UseApplication must be set.
				return ((Welririx.CDR.Use.IUseApplicationBase)this.UseApplication).Address.GPSXCoordinate;
			}
		}

		/// <summary>
		/// GPS Y Coordinate
		/// </summary>
        public Double GPSYCoordinate
		{
			get
			{
                return ((Welririx.CDR.Use.IUseApplicationBase)this.UseApplication).Address.GPSYCoordinate;
			}
		}

		/// <summary>
		/// GPS Z Coordinate
		/// </summary>
        public Double GPSZCoordinate
		{
			get
			{
                return ((Welririx.CDR.Use.IUseApplicationBase)this.UseApplication).Address.GPSZCoordinate;
			}
		}

		/// <summary>
		/// From distance
		/// </summary>
        public Double GPSFromDistance
		{
            // Fixed values that effectively set no distance bounds. MaxValue/2 and MinValue/2 are
            // used rather than the extremes, which keeps arithmetic on them from overflowing.
            get { return Double.MaxValue / 2; }
		}

		/// <summary>
		/// To distance
		/// </summary>
        public Double GPSToDistance
		{
            get { return Double.MinValue / 2; }
		}

		/// <summary>
		/// Offset
		/// </summary>
		public Double GPSOffset
		{
            get { return Double.MinValue / 2; }
		}
        #endregion


        #region "GIS Interface Implementation"
       
        /// <summary>
		/// Implementation of string GISToString(string).
		/// </summary>		
		public string GISToString(string FormatID)
		{			
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			switch (FormatID)
			{
				case "GISIcon" :
					sb.AppendFormat("");

					break;				
				case "GISLabelOneLine":
				case "GISLabelTwoLine":					
					sb.AppendFormat("Use. App. Inspection # {0}", InspectionKey.ToString());
					if (this.InspectionType.Code.Length > 0)
					{
						// Formats the inspection type object itself, so the text depends on that
						// type's ToString.
						sb.AppendFormat(" - {0}", this.InspectionType);
					}
					break;
				case "SubType" :
				case "SubTypeDesc" :
					sb.AppendFormat("");

					break;
				case "GISSearchStreet" :
				case "PostalCodeNoTrail" :					
					throw new System.NotSupportedException();
				default : 
					break;
			}
			return sb.ToString();
		}

		/// <summary>
		/// The inspection is located on the map through its application.
		/// </summary>
		public string LocateProperty
		{
			get 
			{
				return "UseApplication"; 
			}

		}
		public string[] LocatingProperties
		{
			get { return new string[] { "UseApplication" }; }
		}
        #endregion
        /// <summary>
        /// Every save of an inspection runs inside its own named transaction. ValidateFlags runs
        /// first so the stored IsAssigned and IsScheduled flags always match the assignee and the
        /// schedule date, whatever a caller set on them.
        /// </summary>
        public override Result Update()
        {
            Result oRes = Result.Success;

            if (oRes.IsSuccess)
            {

                // The tiger team inforces us upon a "safe-transaction" here

                oRes = this.BeginTransaction("U_1059_4192");
                if (oRes.IsSuccess == true)
                {
                    try
                    {
                        this.ValidateFlags();
                        // Only a successful internal update is committed. A failed result or a
                        // thrown exception rolls back and adds code 2032 to the result.
                        oRes = this.UpdateInternal();

                        if (oRes.IsSuccess)
                        {
                            oRes = this.CommitTransaction("U_1059_4192");
                        }
                        else
                        {
                            oRes = oRes + this.RollBackTransaction("U_1059_4192");
                        }
                    }
                    catch (Exception eEx)
                    {
                        oRes = oRes + this.RollBackTransaction("U_1059_4192");
                        oRes = oRes + new Result(2032, ResultSeverity.Fatal, eEx);
                    }

                }
            }
            return oRes;
        }
    }
}
