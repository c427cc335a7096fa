namespace Welririx.CDR.Use
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;

	/// <summary>
	/// <para>Represents use application supervisor approval records.</para>
	/// </summary>
	[Serializable]
	public class SupervisorApproval : SupervisorApprovalBase, ISupervisorApproval
	{
		#region Constructor
		/// <summary>
		/// Instantiates a SupervisorApproval object using serialized data.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SupervisorApproval(SerializationInfo info, StreamingContext context)
			: base(info, context) 
		{}

		/// <summary>
		/// Instantiates a SupervisorApproval object.
		/// </summary>
		public SupervisorApproval() : base() { }
		#endregion

		#region Methods

		/// <summary>
		/// Adds a SupervisorApproval to the data store.
		/// </summary>
		/// <returns><see cref="Welririx.Core.Result"></see></returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name is passed to begin, commit and roll back, so all three
			// calls must use the same string. If the transaction cannot begin, that failure is
			// returned as is and nothing is rolled back.
			result = BeginTransaction("A_1059_4230");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					// On success the commit result replaces the result. On failure the rollback
					// result is appended with +=, so the original failure from AddInternal is kept
					// for the caller.
					if (result.IsSuccess)
						result = CommitTransaction("A_1059_4230");
					else
						result += RollBackTransaction("A_1059_4230");
				}
				catch (Exception ex)
				{
					// Roll back before recording the exception, so no partial insert stays open.
					// Both results are combined into what is returned.
					result += RollBackTransaction("A_1059_4230");
					result += new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates a supervisor approval record in the data store.
		/// </summary>
		/// <returns><see cref="Welririx.Core.Result"></see></returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1059_4230");
			if (result.IsSuccess)
			{
				try
				{
					// Same pattern as Add, under its own transaction name and with error code 2032
					// for exceptions.
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1059_4230");
					else
						result += RollBackTransaction("U_1059_4230");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1059_4230");
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes a supervisor approval from the data store.
		/// </summary>
		/// <returns><see cref="Welririx.Core.Result"></see></returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1059_4230");
			if (result.IsSuccess)
			{
				try
				{
					// Same pattern as Add, with error code 2033 for exceptions.
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1059_4230");
					else
						result += RollBackTransaction("D_1059_4230");
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1059_4230");
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		#endregion
	}
}
