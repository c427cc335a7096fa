/*
 * Runs the add, update and delete operations of a code violation inside a named transaction. Each
 * public method begins a transaction and calls the matching internal method from the base class.
 * It commits when that call succeeds and rolls back when it fails or throws. Within one method,
 * begin, commit and rollback all receive the same transaction name, and each method uses its own
 * name.
 */
using Welririx.Core;
using System;
using System.Runtime.Serialization;

using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    [Serializable]
    [CodeDefinition(IsStandardCodeDefinition = false)]
    public class CodeViolation : CodeViolationBase, ICodeViolation
    {
        public CodeViolation(SerializationInfo info, StreamingContext context) : base(info, context) { }
        public CodeViolation() { }
        #region Api Methods
        #region Add
        public override Result Add()
        {
            Result result = Result.Success;

            // When the transaction cannot begin, AddInternal is never called and the failing begin
            // result is returned unchanged.
            result = this.BeginTransaction("A_1059_4179");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.AddInternal();
                    if (result.IsSuccess)
                    {
                        // The commit result replaces the success result, so a failed commit is
                        // what the caller receives.
                        result = CommitTransaction("A_1059_4179");
                    }
                    else
                    {
                        // Adding keeps the AddInternal failure and appends the rollback outcome
                        // rather than replacing it.
                        result += RollBackTransaction("A_1059_4179");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("A_1059_4179");
                    // The exception is wrapped in an error result whose number differs per
                    // operation: 2031 here, 2032 for update and 2033 for delete.
                    result += new Welririx.Core.Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion

        #region Update
        /// <summary>
        /// Follows the same begin, call, then commit or roll back sequence as Add, using
        /// UpdateInternal and its own transaction name.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("U_1059_4179");
            if (result.IsSuccess)
            {
                try
                {
                    result = this.UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1059_4179");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1059_4179");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1059_4179");
                    result += new Welririx.Core.Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Follows the same sequence with DeleteInternal, where a failure or an exception rolls
        /// back the named transaction.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = this.BeginTransaction("D_1059_4179");

            if (result.IsSuccess)
            {
                try
                {
                    result = this.DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1059_4179");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1059_4179");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1059_4179");
                    result += new Welririx.Core.Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion
        #endregion
    }
}
