using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	#region Object Definition
	[Serializable]
	public class StatusLog : StatusLogBase, IStatusLog
	{

		#region Conversion Constructors

		/// <summary>
		/// Used by serialization to rebuild the record from stored field values.
		/// </summary>
		public StatusLog(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion
		#region Attributes
		#endregion

		#region Constructors
		/// <summary>
		/// Create a new StatusLog without attaching it to any collections.
		/// </summary>
		public StatusLog(): base() {}

		#endregion

		#region Public Methods

		/// <summary>
		/// Add a <see cref="StatusLog"/> object to the database.
		/// </summary>
		/// <returns>
		/// Process result.
		/// </returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// Each operation names its own transaction ("A_", "U_", "D_" plus the same suffix);
			// the commit and rollback calls must pass that same name to close it.
			result = BeginTransaction("A_1059_4228");
			// If the transaction cannot begin, nothing is written and the failed begin result is
			// returned as is.
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1059_4228");
					}
					else
					{
						// A failed AddInternal returns no exception, so the rollback result is
						// merged into its result to keep the original errors visible.
						result = result + RollBackTransaction("A_1059_4228");
					}
				}
				catch (Exception ex)
				{
					// Rollback runs before the error is recorded, so the exception result is
					// combined with whatever the rollback reports.
					result = result + RollBackTransaction("A_1059_4228");
					// Code 2031 marks an unexpected exception during add; Update and Delete use
					// 2032 and 2033.
					result = result + new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Update a <see cref="StatusLog"/> object in the database.
		/// </summary>
		/// <returns>
		/// Process result.
		/// </returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1059_4228");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1059_4228");
					}
					else
					{
						result = result + RollBackTransaction("U_1059_4228");
					}
				}
				catch (Exception ex)
				{
					result = result + RollBackTransaction("U_1059_4228");
					result = result + new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Delete the <see cref="StatusLog"/> object from the database.
		/// </summary>
		/// <returns>
		/// Process result.
		/// </returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1059_4228");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1059_4228");
					}
					else
					{
						result = result + RollBackTransaction("D_1059_4228");
					}
				}
				catch (Exception ex)
				{
					result = result + RollBackTransaction("D_1059_4228");
					result = result + new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		#endregion

	}
	#endregion
}
