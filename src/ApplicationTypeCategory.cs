/*
 * Runs each of Add, Update and Delete inside a named database transaction wrapped around the
 * matching internal operation of the base class. Each method begins the transaction, runs the
 * internal step, and commits if that step succeeds. It rolls back if the step fails or throws. If
 * the transaction cannot begin, its failing result is returned and the step never runs.
 */
namespace Welririx.CDR.Use
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    public class ApplicationTypeCategory : ApplicationTypeCategoryBase, IApplicationTypeCategory, IApplicationTypeCategoryBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
    {
        /// <summary>
        /// Serialization constructor; the base restores the state from the serialized data.
        /// </summary>
        public ApplicationTypeCategory(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
 
        public ApplicationTypeCategory()
        {
        }
 
        #region Transactable Methods
        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name is passed to begin, commit and rollback, so the three
            // calls must stay in step if the name changes.
            result = base.BeginTransaction("AddApplTypeCat");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the step's success result, so a failed commit
                        // is what the caller sees.
                        result = base.CommitTransaction("AddApplTypeCat");
                    }
                    else
                    {
                        // += keeps the step's failure and appends the rollback outcome, so the
                        // caller gets both.
                        result += base.RollBackTransaction("AddApplTypeCat");
                    }
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("AddApplTypeCat");
                    // An exception is reported with a code used only by Add, added after the
                    // rollback outcome.
                    result += new Result(0x7efL, ResultSeverity.Severe, exception);
                }
            }
            return result;
        }
 
        public override Result Update()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("UpdateApplTypeCat");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("UpdateApplTypeCat");
                    }
                    else
                    {
                        result += base.RollBackTransaction("UpdateApplTypeCat");
                    }
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("UpdateApplTypeCat");
                    // Update has its own exception code, so callers can tell which operation
                    // threw.
                    result += new Result(0x7f0L, ResultSeverity.Severe, exception);
                }
            }
            return result;
        }
 
        public override Result Delete()
        {
            Result result = Result.Success;
            result = base.BeginTransaction("DeleteApplTypeCat");
            if (result.IsSuccess)
            {
                try
                {
                    result = base.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = base.CommitTransaction("DeleteApplTypeCat");
                    }
                    else
                    {
                        result += base.RollBackTransaction("DeleteApplTypeCat");
                    }
                }
                catch (Exception exception)
                {
                    result += base.RollBackTransaction("DeleteApplTypeCat");
                    // Delete has its own exception code as well.
                    result += new Result(0x7f1L, ResultSeverity.Severe, exception);
                }
            }
            return result;
        }
        #endregion
 
    }
}
