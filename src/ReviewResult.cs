using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{	
	/// <summary>
	/// Use as a base class for extending the functionality of the ReviewResult class.
    /// If the customer extends a class that INHERITS from ReviewResult, then they should use the next lower level in the ReviewResult hierarchy.  
    /// For example, if Customer A extended ReviewResult (i.e. created a class called Core_ReviewResult), then the class that Customer A extends 
    /// should be ReviewResultBase (i.e. create a class called MyCompany_ReviewResult that extends ReviewResultBase (from which Core_ReviewResult extends)).
    /// If Customer B extended ReviewResultBase (i.e. created a class called Test_ReviewResultBase), then Core_ReviewResult extended ReviewResult, 
    /// since Customer B has already extended the next lower level of ReviewResult, they need to extend ReviewResultBase (i.e. create a class called MyCompany_ReviewResultBase 
    /// that extends ReviewResultBase).
	/// </summary>
    [Serializable]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="This is a generated file and cannot be modified.")]
    public class ReviewResult : ReviewResultBase, IReviewResult
    {
        #region Constructors 

        /// <summary>
        /// This constructor is required when extending serializable components.
        /// </summary>
        public ReviewResult( SerializationInfo info, StreamingContext context ) : base( info, context ) { }

        /// <summary>
        /// Field defaults and table setup come from the base constructor.
        /// </summary>
        public ReviewResult() : base() { }
        
        #endregion

        #region AddReviewResult

        /// <summary>
        /// This method has been superceded by the Add method.
        /// </summary>
        /// <returns>Result object</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewResult()
        {
            // The initial Success is always overwritten; the result is exactly what Add returns,
            // including its transaction handling.
            Result result = Result.Success;

            result = Add();

            return result;
        }

        #endregion

        #region UpdateReviewResult

        /// <summary>
        /// This method has been superceded by the Update method.
        /// </summary>
        /// <returns>Result object</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewResult()
        {
            // Delegates to Update, so it runs inside the same transaction and reports error 2032
            // on an exception.
            Result result = Result.Success;

            result = Update();

            return result;
        }

        #endregion

        #region DeleteReviewResult
 
        /// <summary>
        /// This method has been superceded by the Delete method.
        /// </summary>
        /// <returns>Result object</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteReviewResult()
        {
            // Delegates to Delete, so it runs inside the same transaction and reports error 2033
            // on an exception.
            Result result = Result.Success;

            result = Delete();

            return result;
        }

        #endregion

        #region Add()
        
        /// <summary>
        /// Adds the current ReviewResult to the data store.
        /// </summary>
        /// <returns>A result object</returns>
        public override Result Add()
        {
            // If BeginTransaction fails, nothing is attempted and no rollback is issued; its
            // result is returned as is.
            Result result = Result.Success;
            // The same transaction name is passed to begin, commit and rollback; a change to one
            // must be made to all three or the pair will not match.
            result = BeginTransaction("A_1059_4223");
            if (result.IsSuccess)
            {
                try
                {
                    // Commit happens only on success; a failing result is kept and the rollback
                    // result is appended to it, so the caller still sees the original error.
                    result = AddInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("A_1059_4223");
                    else
                        result += RollBackTransaction("A_1059_4223");
                }
                catch (Exception ex)
                {
                    // An exception from AddInternal is turned into a result rather than rethrown:
                    // the rollback result plus error 2031 carrying the exception. Callers must
                    // check the result, not catch.
                    result += RollBackTransaction("A_1059_4223");
                    result += new Result(2031L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        #endregion

        #region Update()
        
        /// <summary>
        /// Updates the current ReviewResult to the data store.
        /// </summary>
        /// <returns>A result object</returns>
        public override Result Update()
        {
            Result result = Result.Success;
            // The U_ prefix keeps this transaction name distinct from the Add and Delete names for
            // the same record type.
            result = BeginTransaction("U_1059_4223");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("U_1059_4223");
                    else
                        result += RollBackTransaction("U_1059_4223");
                }
                catch (Exception ex)
                {
                    // Update mirrors Add, but an exception is reported as error 2032.
                    result += RollBackTransaction("U_1059_4223");
                    result += new Result(2032L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        #endregion

        #region Delete()

        /// <summary>
        /// Perform a row delete for the current ReviewResult.
        /// </summary>
        /// <returns>A result object</returns>
        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1059_4223");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                        result = CommitTransaction("D_1059_4223");
                    else
                        result += RollBackTransaction("D_1059_4223");
                }
                catch (Exception ex)
                {
                    // Delete mirrors Add, but an exception is reported as error 2033.
                    result += RollBackTransaction("D_1059_4223");
                    result += new Result(2033L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        #endregion
	}
}
