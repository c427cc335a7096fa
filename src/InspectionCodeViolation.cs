/*
 * Extends the inspection code violation component with a check that a status and a status date are
 * entered together, and with Add, Update and Delete overrides that wrap AddInternal,
 * UpdateInternal and DeleteInternal in named transactions. Each override begins a transaction,
 * runs the internal step, then commits on success or rolls back on a failed Result or an
 * exception, and returns the combined Result. Two obsolete wrappers remain. One forwards to Add.
 * The other runs an update in its own transaction and then asks the inspection's application to
 * process its next state.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// InspectionCodeViolation, Extension part.
	/// </summary>

	[Serializable()]
    public class InspectionCodeViolation : InspectionCodeViolationBase, IInspectionCodeViolation
    {
        /// <summary>
        /// Constructor used by the serialization framework.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InspectionCodeViolation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }
        /// <summary>
        /// Constructs a default instance of the component.
        /// </summary>
        public InspectionCodeViolation()
        {
        }

        #region Validation

        /// <summary>
        /// Checks that the status and the status date are entered together.
        /// </summary>
        /// <returns>The Result of the DataValidation.</returns>
        public Result DataValidation()
        {
            // Starts as Success, so a record with both status and status date filled in, or both
            // left empty, passes with no messages.
            Result oResult = Result.Success;

            // A date equal to NullDefault.DateTimeDefault counts as unset, so a status with no
            // real date lands here.
            if (this.ViolationStatus != null && this.StatusDateTime == NullDefault.DateTimeDefault)
            {
                // Reported as a Warning, not an error. The two branches exclude each other, so at
                // most one message is added.
                oResult = oResult.Add(4189997, ResultSeverity.Warning,"Status Date is required if Status is entered");
            }
            else if (this.ViolationStatus == null && this.StatusDateTime != NullDefault.DateTimeDefault)
            {
                // The reverse case: a real date is present but no status is set.
                oResult = oResult.Add(4189998, ResultSeverity.Warning, "Status is required if Status Date is entered");
            }

            return oResult;
        }
        #endregion


        #region Deprecated

        /// <summary>
        /// Adds the inspection code violation by calling the Add method.
        /// </summary> 
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddInspectionCodeViolation()
        {
            Result oResult = Result.Success;
                // Add opens and commits its own "AddInspCV" transaction, so this wrapper only
                // forwards the call and its Result.
                oResult = this.Add();
            return oResult;
        }
        /// <summary>
        /// Updates the inspection code violation and processes the next state of the application.
        /// </summary> 
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateInspectionCodeViolation()
        {
            Result oResult = Result.Success;
            // Records whether a rollback is still owed. The catch block reads it so it does not
            // roll back a transaction that was never begun or is already committed.
            bool bTransactionOpen = false;
            try
            {
                    oResult += BeginTransaction("UpdateInspCV");
                    if (oResult.IsSuccess)
                    {
                        // Set only after BeginTransaction has succeeded.
                        bTransactionOpen = true;
                        oResult += UpdateInternal();
                        if (oResult.IsSuccess)
                        {
                            oResult += CommitTransaction("UpdateInspCV");
                            // Cleared right after the commit, so an exception from
                            // ProcessNextState does not roll back an update that is already saved.
                            bTransactionOpen = false;
                            // Runs after the commit and outside the transaction, so a failing
                            // next-state step is added to the Result but leaves the saved update
                            // in place.
                            oResult += this.Inspection.UseApplication.ProcessNextState();
                        }
                        else
                        {
                            oResult += RollBackTransaction("UpdateInspCV");
                        }
                    }
                    else
                    {
                        // Reached when BeginTransaction failed. A rollback under the same name is
                        // still requested and its Result is appended.
                        oResult += RollBackTransaction("UpdateInspCV");
                    }
            }
            catch (Exception ex)
            {
                // An exception here adds an error and rolls back a transaction begun above that
                // was not yet committed.
                if (bTransactionOpen)
                {
                    oResult += RollBackTransaction("UpdateInspCV");
                }
                // Using + keeps earlier messages, such as the rollback's, alongside the 4189999
                // error that carries the exception.
                oResult = oResult + new Result(4189999, ResultSeverity.Error, "An error occurred during Update Inspection Code Violations", ex);
            }
            return oResult;
        }
        #endregion

        /// <summary>
        /// Adds the component within a transaction.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result oResult = Result.Success;
                // The Result is assigned, not added. If the transaction cannot begin, that failure
                // is returned directly and AddInternal never runs.
                oResult = this.BeginTransaction("AddInspCV");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        oResult = this.AddInternal();
                        if (oResult.IsSuccess)
                        {
                            // On success the commit's Result replaces AddInternal's, so the caller
                            // receives only the commit outcome.
                            oResult = this.CommitTransaction("AddInspCV");
                        }
                        else
                        {
                            // On failure the rollback Result is appended, so the caller sees both
                            // the AddInternal failure and the rollback outcome.
                            oResult += this.RollBackTransaction("AddInspCV");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches exceptions from both AddInternal and CommitTransaction. A
                        // rollback is always attempted here because the transaction did begin.
                        oResult += this.RollBackTransaction("AddInspCV");
                        // Code 2031 marks a failed Add. Update and Delete use 2032 and 2033 in the
                        // same pattern.
                        oResult += new Result(2031, ResultSeverity.SevereError, ex);
                    }
                }
            return oResult;
        }
        /// <summary>
        /// Updates the component within a transaction.
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result oResult = Result.Success;
                // Same begin, run, then commit-or-rollback sequence as Add, wrapping
                // UpdateInternal under "UpdateInspCV", the name the obsolete update wrapper also
                // uses.
                oResult = this.BeginTransaction("UpdateInspCV");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        oResult = this.UpdateInternal();
                        if (oResult.IsSuccess)
                        {
                            oResult = this.CommitTransaction("UpdateInspCV");
                        }
                        else
                        {
                            oResult += this.RollBackTransaction("UpdateInspCV");
                        }
                    }
                    catch (Exception ex)
                    {
                        oResult += this.RollBackTransaction("UpdateInspCV");
                        oResult += new Result(2032, ResultSeverity.SevereError, ex);
                    }
                }
            return oResult;
        }
        /// <summary>
        /// Deletes the component within a transaction.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;
            // If the transaction cannot begin, DeleteInternal is never called and that failure
            // Result is returned.
            oResult = this.BeginTransaction("DeleteInspCV");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("DeleteInspCV");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("DeleteInspCV");
                    }
                }
                catch (Exception ex)
                {
                    oResult += this.RollBackTransaction("DeleteInspCV");
                    oResult += new Result(2033, ResultSeverity.SevereError, ex);
                }
            }
            return oResult;
        }
	}
}
