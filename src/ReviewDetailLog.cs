/*
 * Saves a review detail log record by wrapping each inherited add, update and delete step in its
 * own named transaction. Each operation begins the transaction and runs the matching internal
 * step. It commits on success and rolls back on a failed result or a thrown exception, then
 * returns the accumulated Result. If the transaction cannot begin, that failed result is returned
 * and no data step runs.
 */
namespace Welririx.CDR.Use {
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
    using Welririx.Core.Data;

	[Serializable]
	public class ReviewDetailLog : ReviewDetailLogBase, IReviewDetailLog {
		#region Constructors
		#region Public Constructors
		/// <summary>
		/// Serialization constructor; restoring state is left entirely to the base class.
		/// </summary>
		public ReviewDetailLog(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public ReviewDetailLog() : base() {}
		#endregion Public Constructors
		#endregion Constructors

		#region COMPONENT HELPERS
		public override Welririx.Core.Result Add() 
		{
			Result oResult = Result.Success;

			if ((oResult = BeginTransaction("A_1059_4220")).IsSuccess)
			{
				try 
				{
					// Commit replaces the result, but the rollback is added to the failure, so the
					// caller sees both the step's error and the rollback outcome.
					if ((oResult = AddInternal()).IsSuccess) 
						oResult = CommitTransaction("A_1059_4220");
					else 
                        oResult += RollBackTransaction("A_1059_4220");
				}
				catch (Exception err) 
				{ 
					// Begin, commit and rollback must all use the same transaction name.
					oResult += RollBackTransaction("A_1059_4220");
					// Each operation attaches a caught exception under its own code: 2031 for add,
					// 2032 for update and 2033 for delete.
					oResult += new Result(2031, ResultSeverity.Error, err);
				}
			}
			
			return oResult;
		}

		public override Welririx.Core.Result Update() 
		{
			Result oResult = Result.Success;

			if ((oResult = BeginTransaction("U_1059_4220")).IsSuccess)
			{
				try 
				{
					// This follows the same pattern as Add, wrapping UpdateInternal instead.
					if ((oResult = UpdateInternal()).IsSuccess) 
						oResult = CommitTransaction("U_1059_4220");
					else 
                        oResult += RollBackTransaction("U_1059_4220");
				}
				catch (Exception err) 
				{ 
					oResult += RollBackTransaction("U_1059_4220");
					oResult += new Result(2032, ResultSeverity.Error, err);
				}
			}
			
			return oResult;
		}

		public override Welririx.Core.Result Delete() 
		{
			Result oResult = Result.Success;

			if ((oResult = BeginTransaction("D_1059_4220")).IsSuccess)
			{
				try 
				{
					// This follows the same pattern as Add, wrapping DeleteInternal instead.
					if ((oResult = DeleteInternal()).IsSuccess) 
						oResult = CommitTransaction("D_1059_4220");
					else 
                        oResult += RollBackTransaction("D_1059_4220");
				}
				catch (Exception err) 
				{ 
					oResult += RollBackTransaction("D_1059_4220");
					oResult += new Result(2033, ResultSeverity.Error, err);
				}
			}
			
			return oResult;
		}
		#endregion COMPONENT HELPERS
	}
}
