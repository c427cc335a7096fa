/*
 * Holds the business logic for one review on a use application and keeps the database and the
 * parent application in step with it. Assigning, recording results, adding, updating and deleting
 * each run inside a named transaction: BeginTransaction is called first, and either
 * CommitTransaction or RollBackTransaction follows with the same name. Recording a result can
 * generate a follow-up review, close open problems, refresh at-cost fees and move the application
 * to its next state. UpdateAssign, UpdateStart and UpdateResult write single columns with direct
 * SQL outside those transactions. The GIS members take their position and locating property from
 * the owning UseApplication.
 */
using System;
using System.Runtime.CompilerServices;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System.Runtime.Serialization;
using System.Text;
using Welririx.GISLib;

namespace Welririx.CDR.Use
{
    #region
    /// <summary>
    /// Serializable review component. It carries both the review contract and the GIS contract, so
    /// a review can be shown and located on a map through its application's address.
    /// </summary>
    [System.SerializableAttribute()]
    public class Review : ReviewBase, IReview, IGISComponent
    {
        /// <summary>
        /// Name passed to ServerApplication.NewComponent in AddReviewDetails to create each
        /// ReviewDetail component.
        /// </summary>
        private const string ReviewDetailMoniker = "Welririx.CDR.Use.ReviewDetail";

        /// <summary>
        /// Backing field for OverrideReviewDetailFlag. The property reads and writes it directly,
        /// with no checks and no side effects.
        /// </summary>
        private bool m_OverrideReviewDetailFlag;
        public bool OverrideReviewDetailFlag
        {
            get { return m_OverrideReviewDetailFlag; }
            set { m_OverrideReviewDetailFlag = value; }
        }
        

        #region Component Overrides

        #region Initialization

        /// <summary>
        /// Deserialization constructor. All restoring of state is left to ReviewBase.
        /// </summary>
        public Review(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public Review()
            : base()
        {
        }
        #endregion Initialization

        #endregion

        #region Component Overrides

        /// <summary>
        /// Sets ProcessCollectionsRecursively before the base initialization runs, so the flag is
        /// already true while the base initializes. RecordReviewResult and CopyOpenCodeViolations
        /// set it again before they work on child collections.
        /// </summary>
        protected override Result InitComponent()
        {
            ProcessCollectionsRecursively = true;
            return base.InitComponent();
        }

        #endregion

        #region IReview Members
        /// <summary>
        /// Department is set in memory every time. It is saved only when the department is non-null
        /// and its code is not exactly one space. For example, passing null clears Department and
        /// returns Success without any database write. When the department is saved, UpdateInternal
        /// and the application's last-activity stamp run in one transaction, and that transaction
        /// is committed only if both succeed.
        /// </summary>
        public Result AssignDepartment(IDepartment oDepartment)
        {
            Result oResult = Result.Success;

            Department = oDepartment;

            // CompareTo(" ") matches only a single space. An empty code compares unequal, so a
            // department with an empty code still goes on to the update.
            if (oDepartment != null && ((IComponentCode)oDepartment).Code.CompareTo(" ") != 0)
            {
                try
                {
                    oResult += BeginTransaction("AssignDepartment");

                    if (oResult.IsSuccess)
                    {
                        oResult += UpdateInternal();

                        if (oResult.IsSuccess)
                        {
                            // The last-activity stamp runs inside the same transaction as the
                            // review update, so its result also decides whether the transaction is
                            // committed or rolled back.
                            oResult += UseApplication.UpdateLastActivityForApplication();
                        }

                        if (oResult.IsSuccess)
                        {
                            oResult += CommitTransaction("AssignDepartment");
                        }
                        else
                        {
                            oResult += RollBackTransaction("AssignDepartment");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Anything accumulated before the exception is discarded. The result becomes
                    // the rollback's result plus a critical error that wraps the exception.
                    oResult = RollBackTransaction("AssignDepartment");
                    oResult += new Result(4238997L, ResultSeverity.CriticalError, "An error occur during assign department", ex);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Runs in three stages. First the before-assign agency events run, and a failed result
        /// stops everything. Next the assignee is saved in a transaction. Last, the after-assign
        /// events run only when the save succeeded. oCustomEventParameter is passed by ref to both
        /// event calls, so a value set by a before handler reaches the after handlers.
        /// </summary>
        public Result AssignReview(IEmployee oAssignedTo)
        {
            Result oResult = Result.Success;

            object oCustomEventParameter = null;

            oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), AgencyBase_DomainEvents.BeforeAssignReviewString,
                                                                    this.UserInfo, ref oCustomEventParameter, new object[] { this });

            if (oResult.IsSuccess)
            {
                AssignedTo = oAssignedTo;
                // IsAssigned is true only for a non-null employee whose id is non-empty and not a
                // single space. For example, an id of "E1" gives true, while " " or "" gives
                // false. AssignedTo itself is stored either way.
                if (oAssignedTo != null && oAssignedTo.EmployeeID.Length > 0 && oAssignedTo.EmployeeID.CompareTo(" ") != 0)
                {
                    IsAssigned = true;
                }
                else
                {
                    IsAssigned = false;
                }

                try
                {
                    // Plain assignment here, so a successful before-event result is replaced by
                    // the transaction result rather than added to it.
                    oResult = BeginTransaction("AssignReview");

                    if (oResult.IsSuccess)
                    {
                        oResult += UpdateInternal();

                        if (oResult.IsSuccess)
                        {
                            oResult += UseApplication.UpdateLastActivityForApplication();
                        }

                        if (oResult.IsSuccess)
                        {
                            oResult += CommitTransaction("AssignReview");
                        }
                        else
                        {
                            oResult += RollBackTransaction("AssignReview");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On an exception the rollback result replaces everything gathered so far, and
                    // a critical error carrying the exception is added to it.
                    oResult = RollBackTransaction("AssignReview");
                    oResult += new Result(UtilResultIDs.ErrorId, ResultSeverity.CriticalError, "An error occur during assign review", ex);
                }
            }

            if (oResult.IsSuccess)
            {
                // The after-event result replaces the save result. A failure in the after handlers
                // is therefore what the caller sees, even though the transaction has already been
                // committed.
                oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), AgencyBase_DomainEvents.AfterAssignReviewString,
                                                                        this.UserInfo, ref oCustomEventParameter, new object[] { this });
            }

            return oResult;
        }

        /// <summary>
        /// Reloads ReviewResult by key. If that fails or finds no row, its result is returned and
        /// nothing is written. Otherwise the work runs under the "AutoRecordResult" transaction and
        /// branches on ResultAction. Generate and AutoResolveProblem build helper objects and
        /// delegate to the two-argument overload. Any other action updates the review, closes open
        /// problems, refreshes fees, advances the application state and stamps its last activity.
        /// </summary>
        public Result RecordReviewResult()
        {
            Result oResult = Result.Success;

            oResult = ReviewResult.LoadByKey();

            if (oResult.IsSuccess && !oResult.IsNoDataFound)
            {
                oResult = BeginTransaction("AutoRecordResult");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        // Generate builds an empty Review for the overload to turn into the
                        // follow-up review. The overload begins its own "RecordReviewResult"
                        // transaction while "AutoRecordResult" is still open. If NewComponent
                        // returns null, the BeginTransaction result stands and the outer
                        // transaction is committed with no changes.
                        if (ReviewResult.ResultAction == UseReviewResultAction.Generate)
                        {
                            IReview oReReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Use.Review", null, base.UserInfo);
                            if (oReReview != null)
                            {
                                oResult = RecordReviewResult(oReReview, null);
                            }

                        }
                        else if (ReviewResult.ResultAction == UseReviewResultAction.AutoResolveProblem)
                        {
                            // This problem only carries the auto-resolve code and
                            // CompletedDateTime to the overload. It is never added to
                            // ReviewProblems or saved.
                            IReviewProblem oProblem = (IReviewProblem)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewProblem", null, base.UserInfo);
                            if (oProblem != null)
                            {
                                oProblem.Resolution.Code = ReviewResult.AutoResolveProblem.Code;
                                oProblem.ResolutionDate = CompletedDateTime;
                                oResult = RecordReviewResult(null, oProblem);
                            }
                        }
                        else
                        {
                            oResult = Update();
                            // CloseAllOpenProblems runs even when Update failed, and both results
                            // are combined. It does nothing when the auto-resolve code is blank.
                            oResult += CloseAllOpenProblems(ReviewResult.AutoResolveProblem.Code, CompletedDateTime);
                            if (oResult.IsSuccess)
                            {
                                // Fees, next state and last activity run in that order. Each runs
                                // only while everything before it has succeeded.
                                oResult += CheckAddAtCostFees();
                                if (oResult.IsSuccess)
                                {
                                    oResult += UseApplication.ProcessNextState();
                                }
                                if (oResult.IsSuccess)
                                {
                                    oResult = UseApplication.UpdateLastActivityForApplication();
                                }
                            }
                        }

                        if (oResult.IsSuccess)
                        {
                            // The commit result is merged into the returned result; the rollback's is not.
                            oResult += CommitTransaction("AutoRecordResult");
                        }
                        else
                        {
                            RollBackTransaction("AutoRecordResult");
                        }
                    }
                    catch (Exception ex)
                    {
                        RollBackTransaction("AutoRecordResult");
                        // The exception becomes a new Result with the exception message. Earlier
                        // results and the rollback's result are both dropped.
                        oResult = new Result(4238997L, ex.Message);
                    }

                }
            }

            return oResult;
        }

        /// <summary>
        /// Reloads ReviewResult. If that fails or finds no row, its result is returned and nothing
        /// is written. Otherwise it stamps who recorded the result and saves the review. Then, for
        /// Generate, it adds the follow-up review and closes this review's open problems. For
        /// AutoResolveProblem, it closes them with oProblem's code and date. Last it stamps last
        /// activity, refreshes at-cost fees and advances the application state. All of this runs
        /// inside the "RecordReviewResult" transaction, which is committed only if every step
        /// succeeded.
        /// </summary>
        public Result RecordReviewResult(IReview oReReview, IReviewProblem oProblem)
        {
            Result oResult = Result.Success;

            oResult = ReviewResult.LoadByKey();

            if (oResult.IsSuccess && !oResult.IsNoDataFound)
            {
                if (oReReview != null)
                {
                    // The re-review gets the current employee as ResultBy only when its
                    // ResultDateTime year is greater than 1, that is, when a result time has been
                    // set.
                    if (oReReview.ResultDateTime.Year > 1)
                    {
                        oReReview.ResultBy = UserInfo.Employee;
                    }
                }
                // A ResultBy id that is a single space or empty is filled with the current
                // employee's id. Any other existing id is kept.
                if (ResultBy.EmployeeID.CompareTo(" ") == 0 || ResultBy.EmployeeID.Length <= 0)
                {
                    ResultBy.EmployeeID = UserInfo.Employee.EmployeeID;
                }

                oResult += BeginTransaction("RecordReviewResult");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        oResult = Update();

                        if (oResult.IsSuccess)
                        {
                            if (ReviewResult.ResultAction == UseReviewResultAction.Generate)
                            {
                                // The resolution code and bAddProblem are linked. When the
                                // result's auto-resolve code is blank, open problems are closed as
                                // "Transfer" and bAddProblem becomes true. That value reaches
                                // AddReReview as bTransferOpenCode, so the open problems are first
                                // copied to the new review. When the code is non-blank, the
                                // problems are closed with that code and are not copied.
                                string sResolutionCode = "";
                                bool bAddProblem = false;
                                DateTime dtResolutionDate = CompletedDateTime;

                                if (!string.IsNullOrEmpty(ReviewResult.AutoResolveProblem.Code.Trim()))
                                {
                                    sResolutionCode = ReviewResult.AutoResolveProblem.Code;
                                }

                                if (string.IsNullOrEmpty(sResolutionCode.Trim()))
                                {
                                    sResolutionCode = "Transfer";
                                    bAddProblem = true;
                                }

                                if (oReReview != null)
                                {
                                    // The new review is the one being added, and this review is
                                    // passed as its source. AddReReview therefore reads this
                                    // review's result code, relevance and open problems.
                                    oResult = oReReview.AddReReview(this.UseApplication, this, bAddProblem);
                                }

                                if (oResult.IsSuccess)
                                {
                                    // This review's problems are closed only after the follow-up
                                    // review exists. That way the copies in CopyOpenCodeViolations
                                    // are taken while the problems are still open.
                                    oResult += this.CloseAllOpenProblems(sResolutionCode, dtResolutionDate);
                                }
                            }
                            else
                            {
                                if (ReviewResult.ResultAction == UseReviewResultAction.AutoResolveProblem && oProblem != null)
                                {
                                    // Nothing is closed when oProblem is null or no problems are
                                    // open, and oResult then keeps the Update result.
                                    if (GetOpenProblemCount() > 0)
                                    {
                                        oResult = CloseAllOpenProblems(oProblem.Resolution.Code, oProblem.ResolutionDate);
                                    }
                                }
                            }

                            // Runs whenever Update succeeded, whatever the branch returned. Its
                            // result is added, so a branch failure still blocks the fees and state
                            // steps below.
                            oResult += UseApplication.UpdateLastActivityForApplication();

                            if (oResult.IsSuccess)
                            {
                                oResult += CheckAddAtCostFees();
                                if (oResult.IsSuccess)
                                {
                                    oResult += UseApplication.ProcessNextState();
                                }
                            }

                        }

                        if (oResult.IsSuccess)
                        {
                            oResult += CommitTransaction("RecordReviewResult");
                        }
                        else
                        {
                            oResult += RollBackTransaction("RecordReviewResult");
                        }
                    }
                    catch (Exception ex)
                    {
                        // On an exception the rollback result replaces the accumulated result, and
                        // a critical error with the exception message is added.
                        oResult = RollBackTransaction("RecordReviewResult");
                        oResult += new Result(4238997L, ResultSeverity.CriticalError, "An error occur during record review result. " + ex.Message, ex);
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Copies only the fields that are set on oReview into this review, so blank values in
        /// oReview never clear values already held here. Dates count as set when greater than
        /// DateTime.MinValue, employee ids when not blank, the result code when non-empty, and
        /// ActualTime when positive. The flags then pick which RecordReviewResult overload finishes
        /// the work.
        /// </summary>
        public Result RecordReviewResult(IReview oReview, IReviewProblem oProblem, IReview oReReview, bool bAutoResolve, bool bReReview )
        {
            Result oResult = Result.Success;

            ProcessCollectionsRecursively = true;

            IReview oReviewReReview = null;

            if (oReReview != null)
            {
                // The re-review passed in is not used directly. Its values are copied into a
                // freshly created Review component, which becomes the review that AddReReview
                // adds.
                oReviewReReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.Use.Review", null, base.UserInfo);
                if (oReviewReReview != null)
                {
                    oReviewReReview.CopyFrom(oReReview);
                }
            }

            //copy the values of the passed review (oReview param) to this review
            if (oReview.StartDateTime > DateTime.MinValue)
            {
                this.StartDateTime = oReview.StartDateTime;
            }
            if (!string.IsNullOrWhiteSpace(oReview.StartedBy.EmployeeID))
            {
                this.StartedBy.EmployeeID = oReview.StartedBy.EmployeeID;
            }
            if (oReview.CompletedDateTime > DateTime.MinValue)
            {
                this.CompletedDateTime = oReview.CompletedDateTime;
            }
            if (!string.IsNullOrWhiteSpace(oReview.CompletedBy.EmployeeID))
            {
                this.CompletedBy.EmployeeID = oReview.CompletedBy.EmployeeID;
            }
            // The result code is tested by length, not for whitespace like the employee ids, so a
            // code of one space is still copied.
            if (oReview.ReviewResult.Code.Length > 0)
            {
                this.ReviewResult.Code = oReview.ReviewResult.Code;
            }
            if (oReview.ResultDateTime > DateTime.MinValue)
            {
                this.ResultDateTime = oReview.ResultDateTime;
            }
            if (!string.IsNullOrWhiteSpace(oReview.ResultBy.EmployeeID))
            {
                this.ResultBy.EmployeeID = oReview.ResultBy.EmployeeID;
            }
            if (oReview.ActualTime > 0)
            {
                this.ActualTime = oReview.ActualTime;
            }

            // If either flag is true, the two-argument overload runs with the copied re-review,
            // which is null when none was passed, and with oProblem. For example, bAutoResolve
            // true and bReReview false goes this way. With both flags false, the parameterless
            // overload builds its own helper objects from ResultAction.
            if (bAutoResolve || bReReview)
            {
                oResult = RecordReviewResult(oReviewReReview, oProblem);
            }
            else
            {
                oResult = RecordReviewResult();
            }
            return oResult;
        }
        /// <summary>
        /// Same as the three-argument form with bTransferOpenCode true, so open problems are copied
        /// to the new review.
        /// </summary>
        public Result AddReReview(IUseApplication oUse, IReview oSrcReview)
        {
            return AddReReview(oUse, oSrcReview, true);
        }

        /// <summary>
        /// Called on the new, unsaved review. If oUse is given, it is loaded first. The new review
        /// is built and added only if that load succeeded and the source has a result code that is
        /// neither empty nor a single space, is still the relevant review, and has a result action
        /// of Generate. In any other case the load result, or Success, is returned and nothing is
        /// added.
        /// </summary>
        public Result AddReReview(IUseApplication oUse, IReview oSrcReview, bool bTransferOpenCode)
        {
            Result oResult = Result.Success;

            if (oUse != null)
            {
                oResult = oUse.LoadByKey();
            }

            if (oResult.IsSuccess && oSrcReview.ReviewResult.Code.Length > 0 && oSrcReview.ReviewResult.Code.CompareTo(" ") != 0
                && oSrcReview.IsRelevantReview
                && oSrcReview.ReviewResult.ResultAction == UseReviewResultAction.Generate)
            {
                oResult = PerformReReviewOnSource(oSrcReview, bTransferOpenCode);
            }

            return oResult;
        }

        /// <summary>
        /// Fills this review from the source: review type, application, issuer, assignee, flags and
        /// the next number for the type. Then it clears the relevance flag on the previous relevant
        /// review, optionally copies open problems, and finally calls Add. A failed relevance
        /// switch or copy stops before Add.
        /// </summary>
        private Result PerformReReviewOnSource(IReview oSrcReview, bool bTransferOpenCode)
        {
            Result oResult = Result.Success;
            this.ReviewType = oSrcReview.ReviewType;
            this.UseApplication = oSrcReview.UseApplication;

            if (IssuedDateTime.Year != 0)
            {
                // IssuedBy is set to the current employee.
                IssuedBy = UserInfo.Employee;
            }

            // An assignee already set on this review is kept. Otherwise the application is asked
            // for a reviewer, and IsAssigned follows whether it returned one with a usable id.
            if (AssignedTo != null && AssignedTo.EmployeeID.Length > 0 && AssignedTo.EmployeeID.CompareTo(" ") != 0)
            {
                IsAssigned = true;
            }
            else
            {
                IEmployee oEmployee;
                // A failure here only leaves the review unassigned. oResult is overwritten by
                // SwitchAnyOtherRelevantReviewStatus below.
                oResult = UseApplication.GetAssignedReviewer(this, out oEmployee);
                if (oResult.IsSuccess && oEmployee != null && oEmployee.EmployeeID.Length > 0 && oEmployee.EmployeeID != " ")
                {
                    this.AssignedTo = oEmployee;
                    this.IsAssigned = true;
                }
                else
                {
                    IsAssigned = false;
                }
            }

            IsComputerGenerated = false;
            IsRelevantReview = true;

            int iReviewTypeNumber = 1;
            // ReviewTypeNumber is the application's next number for this review type. The Result
            // of this call is not checked.
            UseApplication.GetNextReviewTypeNumber(ReviewType.ReviewTypeKey, out iReviewTypeNumber);

            ReviewTypeNumber = iReviewTypeNumber;

            IsGeneratedBasedOnResult = true;

            // The previous relevant review is switched off before Add. The new review is added
            // with IsRelevantReview already true.
            oResult = SwitchAnyOtherRelevantReviewStatus(oSrcReview);

            if (oResult.IsSuccess)
            {
                if (bTransferOpenCode)
                {
                    oResult = CopyOpenCodeViolations(oSrcReview);
                }
                if (oResult.IsSuccess)
                {
                    // Add opens its own transaction. It also sets the due date, creates review
                    // details and links a plan copy.
                    oResult = Add();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Treats a problem as open when its Resolution is null or its code is exactly one space.
        /// Each open problem is copied into a new problem with its violation, recorder, recorded
        /// date, version and comments. No resolution fields are copied, so every copy starts open.
        /// The copies are only added to this review's ReviewProblems collection here. Always
        /// returns Success.
        /// </summary>
        private Result CopyOpenCodeViolations(IReview oSrcReview)
        {
            Result oResult = Result.Success;

            if (oSrcReview.GetOpenProblemCount() > 0)
            {
                this.ProcessCollectionsRecursively = true;
                //Copy the Open Problems to the newly created review
                foreach (IReviewProblem oProblem in oSrcReview.ReviewProblems)
                {
                    if (oProblem.Resolution == null || oProblem.Resolution.Code.CompareTo(" ") == 0)
                    {
                        IReviewProblem oReProblem = (IReviewProblem)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewProblem", null, base.UserInfo);
                        if (oReProblem != null)
                        {
                            oReProblem.CodeViolation = oProblem.CodeViolation;
                            oReProblem.RecordedBy = oProblem.RecordedBy;
                            oReProblem.RecordedDate = oProblem.RecordedDate;
                            oReProblem.RecordedVersion = oProblem.RecordedVersion;
                            oReProblem.Comments = oProblem.Comments;
                            this.ReviewProblems.Add(oReProblem);
                        }
                    }
                }
            }
            return oResult;
        }
        /// <summary>
        /// Looks up the review currently marked relevant for this review type. If one exists with a
        /// key above 1, it clears that review's IsRelevantReview and updates it. When the key
        /// equals the source review's key, the source instance itself is changed and updated, so
        /// the caller's source object also shows the flag cleared. The lookup call's own Result is
        /// ignored.
        /// </summary>
        private Result SwitchAnyOtherRelevantReviewStatus(IReview oSrcReview)
        {
            Result oResult = Result.Success;

            IReview oPrevRelevantReview = null;
            UseApplication.GetRelevantReview(ReviewType.ReviewTypeKey, out oPrevRelevantReview);
            if (oPrevRelevantReview != null && oPrevRelevantReview.ReviewKey > 1)
            {
                if (oPrevRelevantReview.ReviewKey == oSrcReview.ReviewKey)
                {
                    oPrevRelevantReview = oSrcReview;
                }
                oPrevRelevantReview.IsRelevantReview = false;
                oResult = oPrevRelevantReview.Update();
            }

            return oResult;
        }

        public Result AddReviewDetails()
        {
            Result oResult = Result.Success;

            // Runs once per detail type of this review's type. A detail type qualifies only if it
            // has already taken effect and has not expired. It must also pass its add-on condition
            // when it has one. The loop stops at the first failed add.
            foreach (IReviewDetailType oReviewDetailType in this.ReviewType.ReviewDetailTypes)
            {
                //pre-qualify if the Review Detail Type is not expired and effective
                bool bOk = true;
                // MinValue means no effective date. Otherwise the effective date must be strictly
                // earlier than now, so a type that takes effect exactly now is skipped. The expire
                // test mirrors this: MinValue or a date strictly later than now.
                if (oReviewDetailType.EffectiveDate == DateTime.MinValue || oReviewDetailType.EffectiveDate < ServerApplication.GetDateNow())
                {
                    if (oReviewDetailType.ExpireDate == DateTime.MinValue || oReviewDetailType.ExpireDate > ServerApplication.GetDateNow())
                    {
                        //pre-qualify addon conditions
                        if (oReviewDetailType.AddOnConditionFormula.HandlerKey > 1)
                        {
                            Object oReturnValue;
                            // The formula handler receives the use application. Only a Boolean
                            // return value changes bOk. A null or non-Boolean return keeps bOk
                            // true. A failed invocation also keeps bOk true but leaves oResult
                            // failed, so the detail is created but not added, and the loop breaks.
                            oResult = ServerApplication.InvokeSpecificEvent(oReviewDetailType.AddOnConditionFormula.HandlerKey,
                                                    base.UserInfo, out oReturnValue, new object[] { UseApplication });

                            if (oResult.IsSuccess && oReturnValue != null && oReturnValue.GetType() == typeof(System.Boolean))
                            {
                                bOk = (bool)oReturnValue;
                            }
                        }
                    }
                    else
                    {
                        bOk = false;
                    }
                }
                else
                {
                    bOk = false;
                }

                if (bOk)
                {
                    IReviewDetail oReviewDetail = (IReviewDetail)ServerApplication.NewComponent(Review.ReviewDetailMoniker, null, base.UserInfo);

                    // If NewComponent returns null, the failure check below is skipped and the
                    // loop moves on to the next detail type.
                    if (oReviewDetail != null)
                    {
                        oReviewDetail.Review = this;
                        oReviewDetail.ReviewDetailType = oReviewDetailType;

                        if (oResult.IsSuccess)
                        {
                            if (bOk)
                            {
                                // The detail is saved first and then appended to the in-memory
                                // ReviewDetails collection. Both results are combined.
                                oResult += oReviewDetail.Add();
                                oResult += ReviewDetails.Add(oReviewDetail);
                            }
                        }

                        if (oResult.HasFailed)
                        {
                            break;
                        }
                    }
                }

            }

            return oResult;
        }

        /// <summary>
        /// Counts problems whose Resolution is null or whose code is exactly one space. A problem
        /// with an empty code is not counted. For example, codes " ", "FIX" and "" give a count of
        /// 1.
        /// </summary>
        public UInt32 GetOpenProblemCount()
        {
            UInt32 iOpenCount = 0;

            foreach (IReviewProblem oProblem in this.ReviewProblems)
            {
                if (oProblem.Resolution == null || oProblem.Resolution.Code.CompareTo(" ") == 0)
                {
                    iOpenCount++;
                }
            }

            return iOpenCount;
        }

        /// <summary>
        /// Does nothing and returns Success when the code is null, empty or a single space.
        /// Otherwise each open problem gets the code, the date and the current employee as
        /// resolver, and is updated. The loop stops at the first failed update, and the last
        /// update's result is returned.
        /// </summary>
        public Result CloseAllOpenProblems(string sResolutionCode, DateTime dtResolvedDtTm)
        {
            Result oResult = Result.Success;

            if (sResolutionCode != null && sResolutionCode.Length > 0 && sResolutionCode.CompareTo(" ") != 0)
            {
                if (GetOpenProblemCount() > 0)
                {
                    foreach (IReviewProblem oProblem in this.ReviewProblems)
                    {
                        if (oProblem.Resolution == null || oProblem.Resolution.Code.CompareTo(" ") == 0)
                        {
                            oProblem.Resolution.Code = sResolutionCode;
                            oProblem.ResolutionDate = dtResolvedDtTm;
                            oProblem.ResolvedBy = UserInfo.Employee;

                            oResult = oProblem.Update();

                            if (oResult.HasFailed)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Checks dates only when a completed date is set. Then a start date is required and must
        /// not be later than the completed date. For example, start 10:00 and completed 09:00 gives
        /// the second error, while equal times pass.
        /// </summary>
        public Result DataValidation()
        {
            Result oResult = Result.Success;

            if (CompletedDateTime != NullDefault.DateTimeDefault)
            {
                if (StartDateTime == NullDefault.DateTimeDefault)
                {
                    oResult = oResult.Add(4238998L, ResultSeverity.ValidationError, "Start Date is required if Completed Date is entered");
                }
                else
                {
                    if (CompletedDateTime.CompareTo(StartDateTime) < 0)
                    {
                        oResult = oResult.Add(4238999L, ResultSeverity.ValidationError, "Completed Date must be on or after the Start Date");
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// Calculates the due date based due by days and the issuedDate.  
        /// If due calculation requested from the client, make sure to call 
        /// the Add method after client call to calculate.
        /// </summary>
        /// <returns></returns>
        public Result CalculateDueDate()
        {
            // The issue date falls back to the current server time when IssuedDateTime is unset.
            // DueDate is left untouched when ReviewType is null or DueByDays is zero or less. For
            // example, 10 due days that are not work days, issued at time T, gives T plus 10
            // calendar days.
            Result oResult = Result.Success;

            DateTime dIssuedDate = ServerApplication.GetDateNow();
            DateTime dCalDueByDate = NullDefault.DateTimeDefault;

            if (IssuedDateTime != NullDefault.DateTimeDefault)
            {
                dIssuedDate = IssuedDateTime;
            }

            if (ReviewType != null && ReviewType.DueByDays > 0)
            {
                if (ReviewType.IsDueOnWorkDays)
                {
                    dCalDueByDate = dIssuedDate.AddBusinessDays(ReviewType.DueByDays);
                }
                else
                {
                    dCalDueByDate = dIssuedDate.AddDays(ReviewType.DueByDays);
                }

                DueDate = dCalDueByDate;
            }

            return oResult;
        }

        /// <summary>
        /// Acts only when AssignedTo is non-null, and then sets IsAssigned true without looking at
        /// the id. Only the assigned column is written, through UpdateAssign. A failed write is
        /// reported as a validation error, and the write's own Result is not returned.
        /// </summary>
        public Result AssignReview()
        {
            Result oResult = Result.Success;

            if (AssignedTo != null)
            {
                IsAssigned = true;
                if (UpdateAssign().HasFailed)
                {
                    oResult = oResult.Add(4238997L, ResultSeverity.ValidationError, "An error occurred when updating Review");
                }
            }

            return oResult;
        }

        /// <summary>
        /// Acts only when a start time is set. It marks the review started and writes only that
        /// flag through UpdateStart. A failed write is reported as a validation error.
        /// </summary>
        public Result StartReview()
        {
            Result oResult = Result.Success;

            if (StartDateTime != NullDefault.DateTimeDefault)
            {
                IsReviewStarted = true;
                if (UpdateStart().HasFailed)
                {
                    oResult = oResult.Add(4238997L, ResultSeverity.ValidationError, "An error occurred when updating Review");
                }
            }

            return oResult;
        }

        public Result CompleteReview()
        {
            Result oResult = Result.Success;

            if (ResultDateTime == NullDefault.DateTimeDefault)
            {
                // A missing result time is set to the current server time before UpdateResult
                // writes it.
                this.ResultDateTime = ServerApplication.GetDateNow();
            }

            // Only an empty (blank) id is replaced here, and it is replaced with the user name rather than
            // an employee id.
            if (string.IsNullOrWhiteSpace(ResultBy.EmployeeID))
            {
                ResultBy.EmployeeID = UserInfo.UserName;
            }

            if (UpdateResult().HasFailed)
            {
                oResult = oResult.Add(4238997L, ResultSeverity.ValidationError, "An error occurred when updating Review");
            }

            return oResult;
        }

        /// <summary>
        /// Writes the assigned flag as "Y" or "N", plus the modifier fields, to the row whose key
        /// is ReviewKey. It runs outside any transaction this class opens. The modifier and time
        /// are the values currently held and are not refreshed here. Values are passed as
        /// parameters, not placed in the SQL text.
        /// </summary>
        public Result UpdateAssign()
        {
            Result oResult = Result.Success;

            string sAssigned = "";

            if (IsAssigned)
                sAssigned = "Y";
            else
                sAssigned = "N";

            String sStatement = "UPDATE [DBTOWNER].APUSEACT SET ASSIGNED = @ASSIGNED, MODBY = @MODBY , MODDTTM = @MODDTTM WHERE APUSEACTKEY = @APUSEACTKEY";

            DBParameterCollection parms = new DBParameterCollection();
            parms.Add(new DBParameter("@ASSIGNED", sAssigned));
            parms.Add(new DBParameter("@MODBY", Convert.ToString(LastModifiedBy)));
            parms.Add(new DBParameter("@MODDTTM", LastModifiedDateTime));
            parms.Add(new DBParameter("@APUSEACTKEY", ReviewKey));

            oResult = DataServices.ExecSQLNonSelect(DataSrc.Provider, sStatement, parms);
            return oResult;
        }

        /// <summary>
        /// Same pattern as UpdateAssign, for the started flag.
        /// </summary>
        public Result UpdateStart()
        {
            Result oResult = Result.Success;

            string sStarted = "";

            if (IsReviewStarted)
                sStarted = "Y";
            else
                sStarted = "N";

            string sStatement = "UPDATE [DBTOWNER].APUSEACT SET STARTED = @STARTED, MODBY = @MODBY , MODDTTM = @MODDTTM WHERE APUSEACTKEY = @APUSEACTKEY";

            DBParameterCollection parms = new DBParameterCollection();
            parms.Add(new DBParameter("@STARTED", sStarted));
            parms.Add(new DBParameter("@MODBY", Convert.ToString(LastModifiedBy)));
            parms.Add(new DBParameter("@MODDTTM", LastModifiedDateTime));
            parms.Add(new DBParameter("@APUSEACTKEY", ReviewKey));

            oResult = DataServices.ExecSQLNonSelect(DataSrc.Provider, sStatement, parms);
            return oResult;
        }

        /// <summary>
        /// Writes the result columns. RESULTBY is whatever string the ResultBy object converts to
        /// through Convert.ToString, not its EmployeeID field.
        /// </summary>
        public Result UpdateResult()
        {
            Result oResult = Result.Success;

            string sStatement = "UPDATE [DBTOWNER].APUSEACT SET RESULTBY = @RESULTBY , RESULTDTTM = @RESULTDTTM, MODBY = @MODBY , MODDTTM = @MODDTTM WHERE APUSEACTKEY = @APUSEACTKEY";

            DBParameterCollection parms = new DBParameterCollection();
            parms.Add(new DBParameter("@RESULTBY", Convert.ToString(ResultBy)));
            parms.Add(new DBParameter("@RESULTDTTM", ResultDateTime));
            parms.Add(new DBParameter("@MODBY", Convert.ToString(LastModifiedBy)));
            parms.Add(new DBParameter("@MODDTTM", LastModifiedDateTime));
            parms.Add(new DBParameter("@APUSEACTKEY", ReviewKey));

            oResult = DataServices.ExecSQLNonSelect(DataSrc.Provider, sStatement, parms);
            return oResult;
        }

        #endregion

        /// <summary>
        /// Adds the review in one transaction, in this order: due date, flags and start/complete
        /// stamps, the row, review details, and an optional plan-copy link. The transaction is
        /// committed only if every step succeeded.
        /// </summary>
        public override Result Add()
        {
            Result Res = Result.Success;

            Res = BeginTransaction("A_1059_4238");
            if (Res.IsSuccess)
            {
                try
                {
                    // A DueDate at or below DateTime.MinValue counts as unset and is calculated
                    // from the review type.
                    if (this.DueDate <= DateTime.MinValue)
                    {
                        Res = CalculateDueDate();
                    }

                    if (Res.IsSuccess)
                    {
                        // Flags and stamps are settled before AddInternal so that the stored row
                        // holds them.
                        ValidateFlags();
                        CheckIfStartedOrCompleted();
                        Res = AddInternal();
                    }

                    if (Res.IsSuccess)
                    {
                        Res += AddReviewDetails();
                    }
                    //Add Link to Plan Copies To Print
                    if (Res.IsSuccess)
                    {
                        // Loads the plan copies for the application and links this review to the
                        // first copy whose number equals the review type's PlanCopyNumber. The
                        // break limits this to one link. A PlanCopyNumber of 0 or less adds no
                        // link. For example, number 2 with copies 1, 2 and 2 links only the first
                        // copy 2.
                        IPlanCopyCollection CopyCol = ServerApplication.NewComponent<IPlanCopyCollection>();
                        if (CopyCol != null)
                        {
                            CopyCol.Application = UseApplication.Application.ApplicationKey;
                            Res += CopyCol.Load();
                            if (ReviewType.PlanCopyNumber > 0)
                            {
                                foreach (IPlanCopy item in CopyCol)
                                {
                                    if (item.CommonPlanCopy.CopyNumber == ReviewType.PlanCopyNumber)
                                    {
                                        IPlanCopyReview PlanCopyRev = ServerApplication.NewComponent<IPlanCopyReview>();
                                        PlanCopyRev.PlanCopy = item;
                                        PlanCopyRev.UseReview = this;
                                        Res += PlanCopyRev.Add();
                                        break;
                                    }
                                }
                            }
                             
                        }
                    }

                    if (Res.IsSuccess)
                    {
                        // The commit result replaces the accumulated result instead of being added
                        // to it.
                        Res = CommitTransaction("A_1059_4238");
                    }
                    else
                    {
                        Res += RollBackTransaction("A_1059_4238");
                    }
                }
                catch (Exception exc)
                {
                    // Any exception rolls back the transaction and adds an unrecoverable error
                    // carrying the exception.
                    Res += RollBackTransaction("A_1059_4238");
                    Res += new Result(2031L
                                        , ResultSeverity.UnrecoverableError, exc);
                }
            }
            return Res;
        }

        /// <summary>
        /// Acts only when a date is both dirty and changed; the non-short-circuit &amp; runs both
        /// checks. When the date has been emptied, the matching employee id is set to a single
        /// space. When the date is set and the id is blank, the current employee's id is filled in.
        /// The start and completed dates are handled the same way.
        /// </summary>
        private void CheckIfStartedOrCompleted()
        {
            if (IsDirty("STARTDTTM") & base.IsDataChanged("StartDateTime"))
            {
                //if it is empty, then clear the employee reference
                if (Component.IsEmptyValue(StartDateTime))
                {
                    StartedBy.EmployeeID = " ";
                }
                else
                {
                    //If the employee id is empty, then auto populate with current user
                    if (string.IsNullOrWhiteSpace(StartedBy.EmployeeID))
                    {
                        StartedBy.EmployeeID = UserInfo.Employee.EmployeeID;
                    }
                }
            }

            if (IsDirty("COMPDTTM") & base.IsDataChanged("CompletedDateTime"))
            {
                //if it is empty, then clear the employee reference
                if (Component.IsEmptyValue(CompletedDateTime))
                {
                    CompletedBy.EmployeeID = " ";
                }
                else
                {
                    //If the employee id is empty, then auto populate with current user
                    if (string.IsNullOrWhiteSpace(CompletedBy.EmployeeID))
                    {
                        CompletedBy.EmployeeID = UserInfo.Employee.EmployeeID;
                    }
                }
            }
        }

        /// <summary>
        /// Returns Add's result unchanged.
        /// </summary>
        private Result AddWithDtls()
        {
            Result Res = Result.Success;

            Res = Add();

            return Res;
        }

        /// <summary>
        /// Deletes rows that refer to this review before the review itself, in this order:
        /// attachments, plan-copy links, then problems. Each group runs only if the earlier groups
        /// succeeded. A collection that cannot be created counts as a failure, and the first failed
        /// child delete stops its group. The Load results are not checked.
        /// </summary>
        public override Result Delete()
        {
            Result Res = Result.Success;

            Res = BeginTransaction("D_1059_4238");
            if (Res.IsSuccess)
            {
                try
                {
                    #region delete records from other table reference this review first

                    #region Delete Use Review Attachment(ATTCHMTUSEREVIEW table)

                    IReviewAttachmentCollection USEReviewAttachmentsForDel = (IReviewAttachmentCollection)ServerApplication.NewComponent(
                                                                    "Welririx.CDR.Use.ReviewAttachmentCollection", null,
                                                                     base.UserInfo);
                    if (USEReviewAttachmentsForDel != null)
                    {
                        USEReviewAttachmentsForDel.Review = this.ReviewKey;
                        USEReviewAttachmentsForDel.Load();
                        foreach (IReviewAttachment oReviewAttachmentForDel in USEReviewAttachmentsForDel)
                        {
                            if (oReviewAttachmentForDel.Delete().HasFailed)
                            {
                                Res = Res.Add(4163999L,
                                 ResultSeverity.ValidationError, "An error occurred during ATTCHMTUSEREVIEW delete");
                                break;
                            }
                        }
                    }
                    else
                    {
                        Res = Res.Add(4163999L,
                                     ResultSeverity.ValidationError, "An error occurred during ATTCHMTUSEREVIEW delete");
                    }

                    #endregion Delete Use Review Attachment

                    #region Delete Plan Copy Review(PLANCOPYREVIEW table)

                    if (Res.IsSuccess)
                    {
                        IPlanCopyReviewCollection PlanCopyReviewCol = ServerApplication.NewComponent<IPlanCopyReviewCollection>();
                        if (PlanCopyReviewCol != null)
                        {
                            PlanCopyReviewCol.UseReview = this.ReviewKey;
                            PlanCopyReviewCol.Load();
                            foreach (IPlanCopyReview PlanCopRevForDel in PlanCopyReviewCol)
                            {
                                if (PlanCopRevForDel.Delete().HasFailed)
                                {
                                    Res += Res.Add(4238996L,
                                     ResultSeverity.ValidationError, "An error occurred during PLANCOPYREVIEW delete");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            Res = Res.Add(4238996L,
                                         ResultSeverity.ValidationError, "An error occurred during PLANCOPYREVIEW delete");
                        }

                    }

                    #endregion Delete Plan Copy Review

                    #region Delete Code Violations(USEREVIEWPROB)

                    if (Res.IsSuccess)
                    {
                        IReviewProblemCollection oUSEReviewProblemsForDel = (IReviewProblemCollection)ServerApplication.NewComponent(
                                                                        "Welririx.CDR.Use.ReviewProblemCollection", null,
                                                                         base.UserInfo);
                        if (oUSEReviewProblemsForDel != null)
                        {
                            oUSEReviewProblemsForDel.Review = this.ReviewKey;
                            oUSEReviewProblemsForDel.Load();
                            foreach (IReviewProblem oReviewProblemForDel in oUSEReviewProblemsForDel)
                            {
                                if (oReviewProblemForDel.Delete().HasFailed)
                                {
                                    Res = Res.Add(4222997L,
                                     ResultSeverity.ValidationError, "An error occurred during USEREVIEWPROB delete");
                                    break;
                                }
                            }
                        }
                        else
                        {
                            Res = Res.Add(4222997L,
                                         ResultSeverity.ValidationError, "An error occurred during USEREVIEWPROB delete");
                        }

                    }
                    #endregion Delete Code Violations

                    #endregion delete records from other table reference this review first

                    if (Res.IsSuccess)
                    {
                        // The review row is deleted last, only after every referring row is gone.
                        Res += DeleteInternal();
                    }

                    if (Res.IsSuccess)
                    {
                        Res = CommitTransaction("D_1059_4238");
                    }
                    else
                    {
                        Res += RollBackTransaction("D_1059_4238");
                    }
                }
                catch (Exception exc)
                {
                    Res += RollBackTransaction("D_1059_4238");
                    Res += new Result(2033L
                                        , ResultSeverity.UnrecoverableError, exc);
                }
            }
            return Res;
        }

        private void ValidateFlags()
        {
            // IsAssigned is derived from the trimmed assignee id, so an id of " " gives false.
            // This overrides any value set earlier whenever Add or Update runs.
            IsAssigned = !string.IsNullOrEmpty(this.AssignedTo.EmployeeID.Trim());
        }

        /// <summary>
        /// Returns Success when there is no application. Otherwise it reloads the application and
        /// then recalculates its at-cost fees for reviews, stopping if the load fails.
        /// </summary>
        public Result CheckAddAtCostFees()
        {
            Result Res = Result.Success;

            if (UseApplication != null)
            {
                Res = UseApplication.LoadByKey();
                if (Res.IsSuccess)
                {
                    Res = UseApplication.UpdateAllAtCostFees(Welririx.CDR.FeeTypeUsedFor.Review);
                }
            }
            return Res;
        }


        #region IGISComponent Members

        /// <summary>
        /// Each coordinate is read from the owning application's address.
        /// </summary>
        public double GPSXCoordinate
        {
            get
            {
                return UseApplication.Address.GPSXCoordinate;
            }
        }

        public double GPSYCoordinate
        {
            get
            {
                return UseApplication.Address.GPSYCoordinate;
            }
        }

        public double GPSZCoordinate
        {
            get
            {
                return UseApplication.Address.GPSZCoordinate;
            }
        }

        /// <summary>
        /// Fixed values that do not depend on the review: half of double.MaxValue for the from
        /// distance, and half of double.MinValue for the to distance and the offset.
        /// </summary>
        public double GPSFromDistance
        {
            get
            {
                return double.MaxValue / 2;
            }
        }
        public double GPSToDistance
        {
            get
            {
                return double.MinValue / 2;
            }
        }

        public double GPSOffset
        {
            get
            {
                return double.MinValue / 2;
            }
        }

        
        /// <summary>
        /// The one-line and two-line label formats give the same text, "Review # key", followed by
        /// " - " and the review type's string form when its code is non-empty. For example, key 42
        /// gives "Review # 42 - " plus the type. The icon and subtype formats give an empty string,
        /// the street and postal formats throw NotSupportedException, and any other format gives an
        /// empty string.
        /// </summary>
        public string GISToString(string FormatID)
        {
            StringBuilder oSb = new StringBuilder();

            switch (FormatID)
            {
                case "GISIcon":
                    oSb.AppendFormat("");
                    break;
                case "GISLabelOneLine":
                    oSb.AppendFormat("Review # {0}", ReviewKey.ToString());
                    if (ReviewType.Code.Length > 0)
                    {
                        oSb.AppendFormat(" - {0}", ReviewType);
                    }
                    break;
                case "GISLabelTwoLine":
                    oSb.AppendFormat("Review # {0}", ReviewKey.ToString());
                    if (ReviewType.Code.Length > 0)
                    {
                        oSb.AppendFormat(" - {0}", ReviewType);
                    }
                    break;
                case "SubType":
                case "SubTypeDesc":
                    oSb.AppendFormat("");
                    break;
                case "GISSearchStreet":
                case "PostalCodeNoTrail":
                    throw new NotSupportedException();
                default:
                    break;
            }
            return oSb.ToString();
        }

        /// <summary>
        /// Both members name "UseApplication", the same property the GPS coordinates are read
        /// through.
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
            get
            {
                return new string[] { "UseApplication" };
            }
        }

        #endregion

        /// <summary>
        /// Settles flags and start/complete stamps, then saves the row in its own transaction. The
        /// commit result replaces the update result. RecordReviewResult calls this while its own
        /// transaction is already open.
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("U_1059_4238");
            if (oResult.IsSuccess)
            {
                try
                {
                    ValidateFlags();
                    CheckIfStartedOrCompleted();
                    oResult = UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1059_4238");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1059_4238");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("U_1059_4238");
                    oResult += new Result(2032L, ResultSeverity.UnrecoverableError, ex);
                }
            }
            return oResult;
        }
    }//public class 
    #endregion //Review
}//namespace Welririx.CDR.Use
