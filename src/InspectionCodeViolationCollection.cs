/*
 * Adds bulk add and bulk update operations to the inspection code violation collection, each
 * running over the member violations inside one named collection transaction. Items are processed
 * in enumeration order, and the loop stops at the first failing Result. The collection then
 * commits if every item succeeded and rolls back otherwise. Each item goes through an obsolete
 * single-item method that opens its own per-item transaction. Each bulk update also triggers
 * next-state processing once per item.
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
	/// InspectionCodeViolationCollection, Extension part.
	/// </summary>
	
	[Serializable()]
    public class InspectionCodeViolationCollection : InspectionCodeViolationCollectionBase, IInspectionCodeViolationCollection
    {
        /// <summary>
        /// Constructor used by the serialization framework.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public InspectionCodeViolationCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            
        }
        /// <summary>
        /// Constructs a default instance of the component collection.
        /// </summary>
        public InspectionCodeViolationCollection()
        {
        }

        #region Deprecated Methods in InspectionCodeViolationCollection

        /// <summary>
        /// This function adds all the inspection code violation from InspectionCodeViolationCollection.
        /// </summary>
        /// <returns>The Result of the Add.</returns>
        public Result ManageBulkAddCodeViolation()
        {
            Result oResult = Result.Success;

            try
            {
                // If the collection transaction cannot begin, no item is touched and that failure
                // Result is returned.
                oResult = this.BeginTransaction("ManageBulkAddCodeViolation");
                if (oResult.IsSuccess)
                {
                    foreach (InspectionCodeViolation oInspectionCodeViolation in this)
                    {
                        // Checked before each call, so the first failure stops the loop. For three
                        // items where the second fails, the third is never added.
                        if (!oResult.IsSuccess)
                            break;
                        // Goes through Add, so each item also begins and commits its own
                        // "AddInspCV" transaction inside the collection transaction.
                        oResult += oInspectionCodeViolation.AddInspectionCodeViolation();
                    }
                    // For an empty collection the loop never runs, and the commit happens with a
                    // Success Result.
                    if (oResult.IsSuccess)
                    {
                        oResult += this.CommitTransaction("ManageBulkAddCodeViolation");
                    }
                    else
                    {
                        oResult += this.RollBackTransaction("ManageBulkAddCodeViolation");
                    }
                }
            }
            catch (Exception ex)
            {
                // The Result is assigned, so messages collected from earlier items are dropped.
                // Only the rollback and the new error are returned.
                oResult = this.RollBackTransaction("ManageBulkAddCodeViolation");
                // The exception message goes both into the text and, as the exception itself, onto
                // the Result.
                oResult += new Result(4189996, ResultSeverity.Error, "An error occurred during Add Inspection Code Violations. " + ex.Message, ex);
            }

            return oResult;
        }

        /// <summary>
        /// This function update all the inspection code violations from InspectionCodeViolationCollection.
        /// Each update also processes the next state of the application.
        /// </summary>
        /// <returns>The Result of the Update.</returns>
        public Result ManageBulkUpdateCodeViolation()
        {
            Result oResult = Result.Success;

            try
            {
                oResult += BeginTransaction("ManageBulkUpdateCodeViolation");
                if (oResult.IsSuccess)
                {
                    foreach (InspectionCodeViolation ocv in this)
                    {
                        if (!oResult.IsSuccess)
                            break;
                        // Each item commits its own update and then processes the application's
                        // next state, so that step runs once per item, before the bulk commit.
                        oResult += ocv.UpdateInspectionCodeViolation();
                    }
                    if (oResult.IsSuccess)
                    {
                        oResult += CommitTransaction("ManageBulkUpdateCodeViolation");
                    }
                    else
                    {
                        // Rolls back the collection transaction. Items updated before the failing
                        // one have already committed their own per-item transactions.
                        oResult += RollBackTransaction("ManageBulkUpdateCodeViolation");
                    }
                }
            }
            catch (Exception ex)
            {
                oResult = RollBackTransaction("ManageBulkUpdateCodeViolation");
                // Shares code 4189999 with the single-item update's error, so the code alone does
                // not tell a bulk failure from a single one.
                oResult = oResult + new Result(4189999, ResultSeverity.Error, "An error occurred during Update Inspection Code Violations. " + ex.Message, ex);
            }
            return oResult;
        }

        #endregion
    }
}
