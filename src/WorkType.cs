/*
 * Wraps each database write for a work-type row in a named transaction. Add, Update and Delete
 * follow the same pattern: begin a transaction, run the matching base *Internal method, then
 * commit on success or roll back on failure or exception. Each operation uses its own transaction
 * name, and that same name must be passed to begin, commit and rollback. Failure results are
 * combined with +=, so the caller sees the original error together with the rollback outcome.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Represents a row in the table USEWORKTYPE
    /// </summary>         
    [Serializable]
    public class WorkType : WorkTypeBase, IWorkType
    {
        #region Constructors
		/// <summary>
		/// Deserialization hands the stream to the base constructor, which reinitializes table
		/// metadata and default values.
		/// </summary>
		public WorkType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkType()
        {
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Adds the object to the database 
        /// </summary>
        /// <returns>Result status of the operation</returns>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // If the transaction cannot start, the insert is skipped and the failure from
            // BeginTransaction is returned.
            oResult = BeginTransaction("A_1059_4235");

            if (oResult.IsSuccess)
            {
                try
                {
                    // Plain assignment replaces the begin result, so commit runs only on the
                    // insert's own success.
                    oResult = base.AddInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("A_1059_4235");
                    else
                        oResult += RollBackTransaction("A_1059_4235");
                }
                catch (Exception oException)
                {
                    // If AddInternal threw, oResult still holds the successful begin result, so
                    // the rollback and exception error are what the caller sees.
                    oResult += RollBackTransaction("A_1059_4235");
                    oResult += new Result(2031, ResultSeverity.Error, oException);
                }
            }


            return oResult;
        }

        /// <summary>
        /// Updates the physical data contained within the object to the database
        /// </summary>
        /// <returns>Result status of the operation</returns>
        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("U_1059_4235");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Same commit-or-rollback flow as Add, under the update transaction name.
                    oResult = base.UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("U_1059_4235");
                    else
                        oResult += RollBackTransaction("U_1059_4235");
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("U_1059_4235");
                    oResult += new Result(2032, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Removes the object from the database
        /// </summary>
        /// <returns>Result status of the operation</returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("D_1059_4235");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Same flow again; a failed delete keeps its own error and appends the
                    // rollback result.
                    oResult = base.DeleteInternal();
                    if (oResult.IsSuccess)
                        oResult = CommitTransaction("D_1059_4235");
                    else
                        oResult += RollBackTransaction("D_1059_4235");
                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("D_1059_4235");
                    oResult += new Result(2033, ResultSeverity.Error, oException);
                }
            }

            // The result is returned rather than thrown, so callers must check IsSuccess.
            return oResult;
        }
        #endregion
    }
}
