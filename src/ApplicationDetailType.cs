/*
 * Gives the application detail type record its add, update and delete operations, each run inside
 * a named transaction. Add, Update and Delete begin the transaction and call the matching Internal
 * method from the base type. They commit when that call succeeds and roll back when it fails or
 * throws, reporting every outcome through a Result instead of an exception. The obsolete methods
 * only forward to these, and the obsolete delete loads the record by key first.
 */
namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;

    /// <summary>
    /// Use Application Detail Type
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated REFW Code")]
    public class ApplicationDetailType : ApplicationDetailTypeBase, IApplicationDetailType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDetailType" /> class.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        public ApplicationDetailType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {          
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDetailType" /> class.
        /// </summary>
        public ApplicationDetailType()
            : base()
        {          
        }

        #region Methods

        /// <summary>
        /// adds a new ApplicationDetailType
        /// </summary>
        /// <returns>Result Object</returns>
        /// <remarks>This method has been deprecated, use Add method instead</remarks>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplicationDetailType()
        {
            Result result = Result.Success;
            // Forwards to Add, so the caller gets the same transaction handling and Result as
            // calling Add directly.
            result = Add();
            return result;
        }

        /// <summary>
        /// updates an ApplicationDetailType
        /// </summary>
        /// <returns>Result Object</returns>
        /// <remarks>This method has been deprecated, use Update method instead</remarks>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplicationDetailType()
        {
            Result result = Result.Success;
            // Forwards to Update, so its transaction, rollback and error code 2032 apply here too.
            result = Update();
            return result;
        }

        /// <summary>
        /// deletes an ApplicationDetailType
        /// </summary>
        /// <returns>Result Object</returns>
        /// <remarks>This method has been deprecated, use Delete method instead</remarks>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteApplicationDetailType()
        {
            Result result = Result.Success;
            // The record is loaded by its key before deleting; if that load fails, Delete is not
            // attempted and the load result is returned as is.
            result = LoadByKey();

            if (result.IsSuccess)
            {
                result = Delete();
            }

            return result;
        }

        /// <summary>
        /// Add function
        /// </summary>
        /// <returns>Result Object</returns>
        public override Result Add()
        {
            Result result = Result.Success;
            // If the transaction cannot be started, AddInternal never runs and the caller gets the
            // result from BeginTransaction.
            result = BeginTransaction("AddApplDtlType");

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    // The commit only follows a successful internal add, so a failed add is never
                    // committed.
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("AddApplDtlType");
                    }
                    else
                    {
                        // The rollback result is added to the failing result rather than replacing
                        // it, so the caller still sees why the add failed.
                        result += RollBackTransaction("AddApplDtlType");
                    }
                }
                catch (System.Exception ex)
                {
                    // The exception is not rethrown. The transaction is rolled back and the
                    // exception is wrapped in an error Result with code 2031, added after the
                    // rollback outcome.
                    result += RollBackTransaction("AddApplDtlType");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Update function
        /// </summary>
        /// <returns>Result Object</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            // Update mirrors Add step for step, using its own transaction name for begin, commit
            // and rollback.
            result = BeginTransaction("UpdateApplDtlType");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("UpdateApplDtlType");
                    }
                    else
                    {
                        result += RollBackTransaction("UpdateApplDtlType");
                    }
                }
                catch (System.Exception ex)
                {
                    result += RollBackTransaction("UpdateApplDtlType");
                    // A thrown exception during update becomes an error Result with code 2032
                    // after the rollback, instead of propagating to the caller.
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Delete function
        /// </summary>
        /// <returns>Result Object</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            // Delete follows the same begin, run, commit or roll back pattern, but unlike
            // DeleteApplicationDetailType it does not load the record by key first.
            result = BeginTransaction("DeleteApplDtlType");

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("DeleteApplDtlType");
                    }
                    else
                    {
                        result += RollBackTransaction("DeleteApplDtlType");
                    }
                }
                catch (System.Exception ex)
                {
                    result += RollBackTransaction("DeleteApplDtlType");
                    // A thrown exception during delete is rolled back and reported as an error
                    // Result with code 2033.
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }

            return result;
        }

        #endregion
    }
}
