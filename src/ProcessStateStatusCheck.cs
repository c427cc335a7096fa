/*
 * Adds transactional add, update and delete operations, and a display string, to a status-check
 * record whose fields and child collections come from its base class. Add and Update each open a
 * named transaction, run the base's internal write, then commit on success or roll back on failure
 * or exception. Delete first deletes and removes each open-case child check when the check type is
 * Open, then deletes the record itself inside the same transaction. The display string joins the
 * children that match the check type into parenthesized groups separated by " or ".
 */
using System;
using System.Collections;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
    [Serializable]
    public class ProcessStateStatusCheck : ProcessStateStatusCheckBase, IProcessStateStatusCheck
    {

        /// <summary>
        /// The serialization constructor passes info and context straight to the base so the record
        /// can be rebuilt from a serialized stream; neither constructor adds state of its own.
        /// </summary>
        public ProcessStateStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        public ProcessStateStatusCheck()
        {
        }



        protected override Result InitComponent()
        {
            // The flag is set before calling the base, so it is already in place when base
            // initialization runs.
            ProcessCollectionsRecursively = true;
            return base.InitComponent();
        }


        public override Result Delete()
        {
            Result oResult = Result.Success;
            // The same transaction name is passed to begin, commit and rollback; if begin fails,
            // nothing is deleted and its failing result is returned as is.
            oResult = BeginTransaction("DeleteProcStateSC");
            if (oResult.IsSuccess)
            {
                try
                {
                    //delete open cases
                    if (CheckType == UseCheckType.Open)
                    {
                        // The children are copied into a separate list because the loop below
                        // removes entries from the live collection by key, which would disturb a
                        // foreach running over it.
                        ArrayList caseChecks = new ArrayList();
                        // An empty collection skips straight to deleting this record; check types
                        // other than Open never reach this block.
                        if(ProcessStateCaseStatusChecks.Count > 0)
                        {
                            foreach (IProcessStateCaseStatusCheck oProcessStateCaseStatusCheck in ProcessStateCaseStatusChecks)
                            {
                                caseChecks.Add(oProcessStateCaseStatusCheck);
                            }

                            for (int caseindex = 0; caseindex < caseChecks.Count; caseindex++)
                            {

                                IProcessStateCaseStatusCheck caseCheck = (IProcessStateCaseStatusCheck)caseChecks[caseindex];
                                // The key is captured before the delete call and is used to remove
                                // the child from the collection only after its delete succeeds.
                                int nKey = caseCheck.ProcessStateCaseStatusCheckKey;
                                // Results accumulate with +=, starting from the begin-transaction
                                // result, so any failure keeps IsSuccess false.
                                oResult += caseCheck.Delete();
                                if (oResult.IsSuccess)
                                {
                                    oResult += ProcessStateCaseStatusChecks.RemoveByKey(nKey);
                                }
                                if (!oResult.IsSuccess)
                                {
                                    // On the first failure the accumulated result is replaced by
                                    // this single error, dropping the child's own details, and the
                                    // loop stops, leaving later children undeleted before the
                                    // rollback below.
                                    oResult = new Result(4213997L, ResultSeverity.Error,
                                        "Deletion error of Open Cases");
                                    break;
                                }

                            }
                        }
                    }


                    // This record is deleted only when the open-case loop succeeded, so a failed
                    // child delete rolls the whole transaction back.
                    if (oResult.IsSuccess)
                    {
                        oResult = DeleteInternal();
                    }
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteProcStateSC");
                    }
                    else
                    {
                        // The rollback result is added to the failure rather than replacing it, so
                        // the caller sees both the original error and any rollback error.
                        oResult += RollBackTransaction("DeleteProcStateSC");
                    }

                }
                catch (Exception oException)
                {
                    // Any exception, including one thrown by a child delete or by DeleteInternal,
                    // rolls back and adds a stop-severity result that carries the exception.
                    oResult += RollBackTransaction("DeleteProcStateSC");
                    oResult += new Result(2033L, ResultSeverity.Stop, oException);
                }
            }
            return oResult;
        }

        /// <summary>
        /// This property is completely transient, it is not persisted to the database.
        /// Contains type-dependent list of results to be displayed when checking against condition, inspection, fee or review status.
        /// 
        /// DO NOT USE FOR DELETE VALIDATIONS
        /// </summary>
        public string CheckTypeResults
        {
            get
            {
                // The text is rebuilt from the child collections on every read; nothing is cached.
                return GetCheckTypeResults();
            }
            // Assigned values are accepted and discarded, so reads always reflect the current
            // children.
            set
            {
                // Get only-no set
            }
        }

        private string GetCheckTypeResults()
        {
            string retval = "";
            string sep = " or ";
            // Keys of 1 or less yield an empty string without touching any child collection.
            if (ProcessStateStatusCheckKey > 1)
            {
                int index = 0;
                // Iterate through each type's children to construct the retval string

                if (CheckType == UseCheckType.Condition || CheckType == UseCheckType.ConditionGroup)
                {
                    foreach (IProcessStateConditionStatusCheck child in ProcessStateConditionStatusChecks)
                    {
                        // Example: children with codes A/X and then B/blank give "( A - X )" for
                        // the first, then " or " and "( B)", producing "( A - X ) or ( B)".
                        if (index > 0)
                            retval += sep;
                        retval += "(";

                        // A code is skipped when it is empty or exactly one space; other
                        // whitespace-only codes are still appended.
                        if (child.ConditionType.Code.Length > 0 && child.ConditionType.Code.CompareTo(" ") != 0)
                            retval += " " + child.ConditionType.Code.ToString();

                        if (child.ApprovalCode.Code.Length > 0 && child.ApprovalCode.Code.CompareTo(" ") != 0)
                            retval += " - " + child.ApprovalCode.Code.ToString() + " ";

                        retval += ")";
                        ++index;
                    }
                }
                else if (CheckType == UseCheckType.Fee)
                {
                    foreach (IProcessStateFeeStatusCheck child in ProcessStateFeeStatusChecks)
                    {
                        if (index > 0)
                            retval += sep;
                        retval += "(";


                        // Unlike the codes, the fee description is checked only for length, so a
                        // single-space description is still appended.
                        if (child.FeeType.FeeDescription.Length > 0)
                            retval += " " + child.FeeType.FeeDescription.ToString();

                        // The fee status is written with ToString and appended whenever that text
                        // is non-empty.
                        if (child.FeeStatus.ToString().Length > 0)
                            retval += " - " + child.FeeStatus.ToString() + " ";

                        retval += ")";
                        ++index;
                    }
                }
                else if (CheckType == UseCheckType.Inspection)
                {
                    foreach (IProcessStateInspectionStatusCheck child in ProcessStateInspStatusChecks)
                    {
                        if (index > 0)
                            retval += sep;
                        retval += "(";

                        // The same empty and single-space rule as for conditions applies to
                        // inspection type and result codes.
                        if (child.InspectionType.Code.Length > 0 && child.InspectionType.Code.CompareTo(" ") != 0)
                            retval += " " + child.InspectionType.Code.ToString();

                        if (child.InspectionResult.Code.Length > 0 && child.InspectionResult.Code.CompareTo(" ") != 0)
                            retval += " - " + child.InspectionResult.Code.ToString() + " ";
                        retval += ")";
                        ++index;
                    }
                }
                else if (CheckType == UseCheckType.Review)
                {
                    foreach (IProcessStateReviewStatusCheck child in ProcessStateReviewStatusChecks)
                    {
                        if (index > 0)
                            retval += sep;
                        retval += "(";

                        // Review type and result codes follow the same skip rule as the other
                        // code-based branches.
                        if (child.ReviewType.Code.Length > 0 && child.ReviewType.Code.CompareTo(" ") != 0)
                            retval += " " + child.ReviewType.Code.ToString();

                        if (child.ReviewResult.Code.Length > 0 && child.ReviewResult.Code.CompareTo(" ") != 0)
                            retval += " - " + child.ReviewResult.Code.ToString() + " ";

                        retval += ")";
                        ++index;
                    }
                }
            }
            return retval;
        }

        public override Result Add()
        {
            Result oResult = Result.Success;
            // Add follows the same begin, run, then commit-or-roll-back pattern as Delete, but has
            // no child step.
            oResult = BeginTransaction("AddProcStateSC");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("AddProcStateSC");
                    }
                    else
                    {
                        // The rollback result is merged into the AddInternal failure so both stay
                        // visible to the caller.
                        oResult += RollBackTransaction("AddProcStateSC");
                    }
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("AddProcStateSC");
                    // Add, Update and Delete each attach their own numeric code to the exception
                    // result.
                    oResult += new Result(2031L, ResultSeverity.Stop, oException);
                }
            }
            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("UpdateProcStateSC");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Update runs only the base's internal update, so child collections are
                    // written only if that base method handles them.
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("UpdateProcStateSC");
                    }
                    else
                    {
                        // On failure the rollback result is appended to the update error rather
                        // than replacing it.
                        oResult += RollBackTransaction("UpdateProcStateSC");
                    }
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("UpdateProcStateSC");
                    oResult += new Result(2032L, ResultSeverity.Stop, oException);
                }
            }
            return oResult;
        }
    }
}
