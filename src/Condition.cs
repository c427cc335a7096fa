using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// The Condition class is used to represent 
    ///  Individual conditions automatically added to
    ///  used based on setup by division.
    /// </summary>
    [Serializable]
    public class Condition : ConditionBase, ICondition
    {
        #region Constructors
        public Condition(SerializationInfo info, StreamingContext context) : base(info, context) {}
        public Condition() : base() {}
        #endregion

        /// <summary>
        /// Creates a new instance of Condition in the database.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddCondition()
        {
            // The obsolete wrappers only forward to the transactional methods, so any change to
            // Add, Update or Delete also changes these older entry points.
            Result oR = Result.Success;

            // Create the component
            oR = this.Add();

            // Return the result
            return oR;

        }

        /// <summary>
        /// Updates the Condition in the database.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateCondition()
        {
            Result oR = Result.Success;

            // Update the component
            oR = this.Update();

            // Return the result
            return oR;
        }

        /// <summary>
        /// Deletes the Condition from the database.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteCondition()
        {
            // Unlike the other wrappers, this one loads by key first and deletes only if the load
            // succeeds, so a condition that cannot be loaded is never deleted through this path.
            Result oR = Result.Success;

            // Load the component
            oR = this.LoadByKey();

            // Only proceed if we're successful
            if (oR.IsSuccess)
            {
                // Delete the component
                oR = this.Delete();
            }

            // Return the result
            return oR;
        }

        /// <summary>
        /// Does the actual work of adding the component
        /// using database agnostic methods
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result oR = Result.Success;

            // Begin the transaction
            oR = this.BeginTransaction("A_1059_4182");
            // Only proceed if we're successful
            if (oR.IsSuccess)
            {
                // The try starts only after BeginTransaction succeeds, so a rollback is never
                // attempted for a transaction that was never opened.
                try
                {
                    // Create the component
                    oR = this.AddInternal();

                    // Commit replaces the result outright, while rollback is added with += so the
                    // original failure stays in the returned result alongside any rollback
                    // outcome.
                    if (oR.IsSuccess)
                    {
                        oR = this.CommitTransaction("A_1059_4182");
                    }
                    else
                    {
                        // The same name must be passed to begin, commit and roll back; changing it
                        // in only one place would leave the transaction unmatched.
                        oR += this.RollBackTransaction("A_1059_4182");
                    }
                }
                catch (Exception oEx)
                {
                    // An exception rolls back first and then adds result 2031, so the caller sees
                    // both the rollback outcome and the wrapped exception.
                    oR += this.RollBackTransaction("A_1059_4182");
                    oR += new Result(2031, ResultSeverity.Error, oEx);
                }
            }

            return oR;
        }

        /// <summary>
        /// Does the actual work of updating the component
        /// using database agnostic methods
        /// </summary>
        /// <returns></returns>
        public override Result Update() 
        {
            // Update follows the same begin, commit or roll back order as Add, but under its own
            // transaction name and with 2032 as its exception result.
            Result oR = Result.Success;

            // Begin the transaction
            oR = this.BeginTransaction("U_1059_4182");
            // Only proceed if we're successful
            if (oR.IsSuccess)
            {
                try
                {
                    // Update the component
                    oR = this.UpdateInternal();

                    if (oR.IsSuccess)
                    {
                        oR = this.CommitTransaction("U_1059_4182");
                    }
                    else
                    {
                        oR += this.RollBackTransaction("U_1059_4182");
                    }
                }
                catch (Exception oEx)
                {
                    oR += this.RollBackTransaction("U_1059_4182");
                    oR += new Result(2032, ResultSeverity.Error, oEx);
                }
            }

            return oR;
        }

        /// <summary>
        /// Does the actual work of deleting the component
        /// using database agnostic methods
        /// </summary>
        /// <returns></returns>
        public override Result Delete() 
        {
            // Delete follows the same order under its own transaction name and uses 2033 for
            // exceptions; it does not load first, so the key must already be set.
            Result oR = Result.Success;

            // Begin the transaction
            oR = this.BeginTransaction("D_1059_4182");
            // Only proceed if we're successful
            if (oR.IsSuccess)
            {
                try
                {
                    // Delete the component
                    oR = this.DeleteInternal();

                    if (oR.IsSuccess)
                    {
                        oR = this.CommitTransaction("D_1059_4182");
                    }
                    else
                    {
                        oR += this.RollBackTransaction("D_1059_4182");
                    }
                }
                catch (Exception oEx)
                {
                    oR += this.RollBackTransaction("D_1059_4182");
                    oR += new Result(2033, ResultSeverity.Error, oEx);
                }
            }

            return oR;
        }
    }
}
