#pragma warning disable 1591

namespace Welririx.CDR.Use 
{
	using System;
	using System.Xml.Schema;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// This class represents the object of 'Applicant Capacity Type'.
	/// </summary>
	[Serializable]
	public class ApplicantCapacityType : ApplicantCapacityTypeBase , IApplicantCapacityType
	{

#region CONSTRUCTOR METHODS

		public ApplicantCapacityType(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}

		public ApplicantCapacityType() : base() 
		{
		}
#endregion

		/// <summary>
		/// Adds a new ApplicantCapacityType object to the database.
		/// </summary>
		/// <returns>Result object indicating failure or success of the operation.</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("AddApplicCapTp");
			if (result.IsSuccess)
			{
				try
				{
					// Each save runs in its own named transaction, and the same name is passed to
					// the commit and to the rollback.
					result = this.AddInternal();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("AddApplicCapTp");
					}
					else
					{
						// On failure the rollback result is appended with +=, so the failure from
						// AddInternal stays in the result returned to the caller.
						result += this.RollBackTransaction("AddApplicCapTp");
					}
				}
				catch (System.Exception ex)
				{
					// An exception also rolls back the transaction. Error 2031 then carries the
					// exception and is appended after the rollback result.
					result += this.RollBackTransaction("AddApplicCapTp");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates this object in the database.
		/// </summary>
		/// <returns>Result object indicating failure or success of the operation.</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("UpdateApplicCapTp");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();

					if (result.IsSuccess)
					{
						// Plain assignment here, so the commit's result replaces the successful
						// update result.
						result = this.CommitTransaction("UpdateApplicCapTp");
					}
					else
					{
						result += this.RollBackTransaction("UpdateApplicCapTp");
					}
				}
				catch (System.Exception ex)
				{
					result += this.RollBackTransaction("UpdateApplicCapTp");
					// The error code differs by operation: 2031 for add, 2032 for update, 2033 for
					// delete.
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes this object from the database.
		/// </summary>
		/// <returns>Result object indicating failure or success of the operation.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			result = this.BeginTransaction("DeleteApplicCapTp");
			if (result.IsSuccess)
			{
				try
				{				
					// If BeginTransaction fails, nothing is deleted and no rollback is attempted.
					result = this.DeleteInternal();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction("DeleteApplicCapTp");
					}
					else
					{
						result += this.RollBackTransaction("DeleteApplicCapTp");
					}
				}
				catch (System.Exception ex)
				{
					result += this.RollBackTransaction("DeleteApplicCapTp");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	}
}
#pragma warning restore 1591
