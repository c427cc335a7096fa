/*
 * Add, Update and Delete each run the matching inherited internal operation inside a named
 * transaction. The transaction is committed when that operation succeeds and rolled back when it
 * fails or throws. Results are combined with += so that a rollback's outcome is appended to the
 * failure that caused it instead of replacing it. Each method has its own transaction name and its
 * own exception code.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Object representation of the USEPROCSTATECHKCOND table
    /// </summary>
    [Serializable()]
    public class ProcessStateConditionStatusCheck:ProcessStateConditionStatusCheckBase, IProcessStateConditionStatusCheck

    {
        #region Constructors

        /// <summary>
        /// Serialization constructor
        /// </summary>
        public ProcessStateConditionStatusCheck(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
		}

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProcessStateConditionStatusCheck() 
        {

        }
        #endregion
        
        #region ITransactable Members
        /// <summary>
        /// Create a new instance of the ProcessStateConditionStatusCheck
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            // The initial Success is replaced by BeginTransaction's result; if the transaction
            // cannot begin, no internal work runs and that failure is returned as is.
            Result myResult = Result.Success;
            myResult = BeginTransaction("AddPSCondSC");
            if (myResult.IsSuccess)
            {
                try
                {
                    // The internal result replaces myResult, so a success here carries nothing
                    // from the begin step.
                    myResult = AddInternal();
                    if (myResult.IsSuccess)
                    {
                        // The commit result replaces the internal success, so a failed commit is
                        // what the caller receives.
                        myResult = CommitTransaction("AddPSCondSC");
                    }
                    else
                    {
                        // += keeps the internal failure and adds the rollback's outcome to it.
                        myResult += RollBackTransaction("AddPSCondSC");
                    }
                }
                catch (Exception ex)
                {
                    // On a throw, myResult still holds whatever was last assigned; the rollback
                    // outcome and a fatal result wrapping the exception are both added to it.
                    myResult += RollBackTransaction("AddPSCondSC");
                    myResult += new Result(2031, ResultSeverity.ExceptionFatal, ex);
                }
            }
            return myResult;
        }
        /// <summary>
        /// Update an existing instance of the ProcessStateConditionStatusCheck
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result myResult = Result.Success;
            // The same name is passed to begin, commit and rollback in this method.
            myResult = BeginTransaction("UpdatePSCondSC");
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = UpdateInternal();
                    if (myResult.IsSuccess)
                    {
                        myResult = CommitTransaction("UpdatePSCondSC");
                    }
                    else
                    {
                        myResult += RollBackTransaction("UpdatePSCondSC");
                    }
                }
                catch (Exception ex)
                {
                    myResult += RollBackTransaction("UpdatePSCondSC");
                    // This path mirrors Add's exception path, but with this method's own error
                    // code.
                    myResult += new Result(2032, ResultSeverity.ExceptionFatal, ex);
                }
            }
            return myResult;
        }
        /// <summary>
        /// Delete an existing instance of the ProcessStateConditionStatusCheck
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result myResult = Result.Success;
            // Delete follows the same begin, run, then commit-or-rollback order as Add and Update.
            myResult = BeginTransaction("DeletePSCondSC");
            if (myResult.IsSuccess)
            {
                try
                {
                    myResult = DeleteInternal();
                    if (myResult.IsSuccess)
                    {
                        myResult = CommitTransaction("DeletePSCondSC");
                    }
                    else
                    {
                        myResult += RollBackTransaction("DeletePSCondSC");
                    }
                }
                catch (Exception ex)
                {
                    myResult += RollBackTransaction("DeletePSCondSC");
                    myResult += new Result(2033, ResultSeverity.ExceptionFatal, ex);
                }
            }
            // The returned Result may combine several entries, such as the internal failure plus
            // the rollback outcome.
            return myResult;
        }
        #endregion
    }
}
