using System;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// * Definition of an inspection result.  Each inspection type contains one or more results.
	/// * These results are generally consistent across all inspection types and are only deactivated when
	/// * longer applicable.
	/// *
	/// * Description must be unique to a code.
	/// *
	/// * @value 1 PASS
	/// * @value 0 FAIL
	/// * @value 2 CONT
	/// * @value 4 A/BO
	/// *
	/// * 
	/// </summary>
	[Serializable]
	public class InspectionResult : InspectionResultBase
	{
		#region Public Constructors

		public InspectionResult() { }

		/// <summary>
		/// Needed for deserialization of this [Serializable] type; state is restored by the base
		/// constructor.
		/// </summary>
		public InspectionResult(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion

		#region Public Methods

		/// <summary>
		/// Inserts changes made to this InspectionResult object into the database.
		/// </summary>
		/// <returns>Result</returns>
		/// <remarks>
		/// This method is now marked as deprecated, Add should be used instead.
		/// </remarks>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Welririx.Core.Result AddInspectionResult()
		{
			// The initial Success is always overwritten; the result is whatever Add returns.
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = Add();
			return result;
		}


		/// <summary>
		/// Updates the database with the changes made to this InspectionResult object.
		/// </summary>
		/// <returns>Result</returns>
		/// <remarks>
		/// This method is now marked as deprecated, Update should be used instead.
		/// </remarks>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Welririx.Core.Result UpdateInspectionResult()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = Update();
			return result;
		}


		/// <summary>
		/// Deletes the changes made to this InspectionResult object from the database.
		/// </summary>
		/// <returns>Result</returns>
		/// <remarks>
		/// This method is now marked as deprecated, Delete should be used instead.
		/// </remarks>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Welririx.Core.Result DeleteInspectionResult()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = Delete();
			return result;
		}


		public override Welririx.Core.Result Add()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// The begin, commit and rollback calls must all use the same transaction name; each
			// operation uses its own name (A_, U_, D_ prefixes).
			result = BeginTransaction("A_1059_4198");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
						result = CommitTransaction("A_1059_4198");
					else
						result += RollBackTransaction("A_1059_4198");
				}
				catch (Exception e)
				{
					// Rollback is appended before the error so the returned Result carries both
					// outcomes; the exception is never rethrown, so callers must check the Result.
					result += RollBackTransaction("A_1059_4198");
					// Each operation reports exceptions under its own number: 2031 for Add, 2032
					// for Update, 2033 for Delete.
					result += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Severe, e);
				}
			}
			return result;
		}


		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// If the transaction cannot begin, UpdateInternal never runs and the begin failure is
			// returned unchanged.
			result = BeginTransaction("U_1059_4198");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
						result = CommitTransaction("U_1059_4198");
					else
						result += RollBackTransaction("U_1059_4198");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("U_1059_4198");
					result += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Severe, e);
				}
			}
			return result;
		}


		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// If the transaction cannot begin, DeleteInternal never runs and the begin failure is
			// returned unchanged.
			result = BeginTransaction("D_1059_4198");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if (result.IsSuccess)
						result = CommitTransaction("D_1059_4198");
					else
						result += RollBackTransaction("D_1059_4198");
				}
				catch (Exception e)
				{
					result += RollBackTransaction("D_1059_4198");
					result += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Severe, e);
				}
			}
			return result;
		}

		#endregion
	}
}
