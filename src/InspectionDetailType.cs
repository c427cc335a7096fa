/*
 * Runs each persistence operation of this business object (add, update, delete) inside a named
 * transaction around the base class's internal routine. Each method begins the transaction, calls
 * the internal routine, commits on success or rolls back on a failed result. If an exception is
 * thrown, it rolls back and adds an error result with its own code: 2031 for add, 2032 for update,
 * 2033 for delete.
 */
using System;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Create bizObj InspectionDetailType and bizObjCollection InspectionDetailTypeCollection
    /// </summary>
    [Serializable]
    public class InspectionDetailType : InspectionDetailTypeBase, IInspectionDetailType
    {
        #region Constructors

        /// <summary>
        /// Performs initialization of the InspectionDetailType bussiness, called from serialization constructor
        /// </summary>
        /// <param name="info"> </param>
        /// <param name="context"> </param>
        public InspectionDetailType(System.Runtime.Serialization.SerializationInfo info,
                            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Standard constructor
        /// </summary>
        public InspectionDetailType() : base()
        {
        }

        #endregion Constructors

        #region Overrided Methods

        /// <summary>
        /// Creates InspectionDetailType.
        /// </summary>
        /// <returns>  Result.Success if successful</returns>
        public override Welririx.Core.Result Add()
        {
			 Welririx.Core.Result result = Welririx.Core.Result.Success;
			// If the transaction cannot begin, the base routine is never called and this failed
			// result is returned as is.
			result = this.BeginTransaction("AddInspDtlTp");

			if (result.IsSuccess)
			{
				try
				{
					// Runs inside the transaction just begun, so its changes are committed or
					// rolled back together.
					result = base.AddInternal();

					if (result.IsSuccess)
					{
						// The commit result replaces the add result, so a failed commit is
						// reported even though AddInternal succeeded.
						result = this.CommitTransaction("AddInspDtlTp");
					}
					else
					{
						// The rollback outcome is combined with the failing add result using +=,
						// keeping both.
						result += this.RollBackTransaction("AddInspDtlTp");
					}
				}
				catch (Exception ex)
				{
					// Exceptions also end the transaction begun above, with the same name used for
					// begin, commit and rollback.
					result += this.RollBackTransaction("AddInspDtlTp");
                    result += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, ex);
				}
			}

            return result;
        }

         /// <summary>
		/// Updates InspectionDetailType.
		/// </summary>
		/// <returns>  Result.Success if successful</returns>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
			// Same flow as Add, under its own transaction name.
			result = this.BeginTransaction("UpdateInspDtlTp");

			if (result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("UpdateInspDtlTp");
					}
					else
					{
						result += this.RollBackTransaction("UpdateInspDtlTp");
					}
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("UpdateInspDtlTp");
                    result += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, ex );
				}
			}

            return result;
        }

		/// <summary>
		/// Deletes InspectionDetailType.
		/// </summary>
		/// <returns>Result.Success if successful</returns>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
			// Same flow as Add and Update, with code 2033 reported on an exception.
			result = this.BeginTransaction("DeleteInspDtlTp");

			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("DeleteInspDtlTp");
					}
					else
                    {
						result += this.RollBackTransaction("DeleteInspDtlTp");
                    }
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("DeleteInspDtlTp");
                    result += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, ex );
				}
			}

            return result;
        }
        #endregion Overrided Methods
    }
}
