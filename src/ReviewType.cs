/*
 * Wraps the base class's add, update and delete operations in transactions, so each write either
 * commits or rolls back as a unit. Each method begins a transaction under its own label, runs the
 * matching Internal method, commits on success, and rolls back on a failed result or an exception.
 * Rollback results and errors are appended to the returned Result with +=, so the caller sees each
 * failure together.
 */
namespace Welririx.CDR.Use
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Security;

	#region ReviewType

	/*************************************************************************************
		Class		:	ReviewType
	**************************************************************************************/
	[Serializable]
	public partial class ReviewType : ReviewTypeBase, IReviewType
	{
		// Constructors
		public ReviewType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public ReviewType()
			: base()
		{
		}

		#region IBusinessLogic Methods


		#region Arranged Methods
		/*
		 * Arranged Methods: Add, Update, Delete
		 */		

		public override Result Add()
		{
			Result result = Result.Success;
			// The same label goes to begin, commit and rollback. If beginning fails, that result
			// is returned as is and AddInternal never runs.
			result = this.BeginTransaction("A_1059_4224");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("A_1059_4224");
					else
						result += this.RollBackTransaction("A_1059_4224");
				}
				catch (Exception ex)
				{
					// Result still holds whatever was assigned before the throw. The rollback
					// outcome and an error with code 2031 that carries the exception are added to
					// it.
					result += this.RollBackTransaction("A_1059_4224");
					result += new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern as Add, with its own label and error code 2032.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("U_1059_4224");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("U_1059_4224");
					else
						result += this.RollBackTransaction("U_1059_4224");
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("U_1059_4224");
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same pattern as Add, with its own label and error code 2033.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("D_1059_4224");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
						result = this.CommitTransaction("D_1059_4224");
					else
						result += this.RollBackTransaction("D_1059_4224");
				}
				catch (Exception ex)
				{
					result += this.RollBackTransaction("D_1059_4224");
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		#endregion	//	Arranged Methods


		#endregion //	IBusinessLogic Methods
	}

	#endregion	//	ReviewType

}
