using System;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Data.Common;



using Welririx.Core;
using Welririx.Core.Security;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;



namespace Welririx.CDR.Use
{
	/// <summary>
	/// Object representation of the USEPERDINSPGENDTL table
	/// </summary>
	[Serializable]
	public class PeriodicInspectionGenerationDetail : PeriodicInspectionGenerationDetailBase , IPeriodicInspectionGenerationDetail
	{
		#region obsolete methods

		/// <summary>
		/// Adds data to the USEPERDINSPGENDTL table
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddPeriodicInspectionGenerationDetail()
		{
			Result returnResult = Result.Success;
			// Runs inside Add's own transaction, so this wrapper needs no transaction handling.
			returnResult = Add();
			return returnResult;
		}

		/// <summary>
		/// Update data to the USEPERDINSPGENDTL table
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdatePeriodicInspectionGenerationDetail()
		{
			Result returnResult = Result.Success;
			// Runs inside Update's own transaction, so this wrapper needs no transaction handling.
			returnResult = Update();
			return returnResult;
		}

		/// <summary>
		/// Deletes the data from the USEPERDINSPGENDTL table
		/// </summary>
		/// <returns></returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeletePeriodicInspectionGenerationDetail()
		{
			Result returnResult = Result.Success;
			// Loads the stored row by its key first, so the delete acts on the current row; if the
			// load fails, nothing is deleted and the load result is returned.
			returnResult = LoadByKey();
			if (returnResult.IsSuccess)
			{
				returnResult = Delete();
			}
			return returnResult;
		}

		#endregion
		/// <summary>PeriodicInspectionGenerationDetail</summary>
		public PeriodicInspectionGenerationDetail() : base() { }

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data.</param>
		/// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext" /> that contains the contextual information about the source or destination.</param>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		public PeriodicInspectionGenerationDetail(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Add a component to the data store.
		/// </summary>
		///  <returns>
		///  Result class:
		///  Check Result.Status property for INFORMATIONAL, WARNING or ERROR.
		///	
		///  INFORMATIONAL   - If the add succeeds but has information to pass back to the user.
		///  WARNING         - If the add succeeds but has information to warn the user about.
		///  ERROR           - If the add fails due to permissions or logic, the ErrorNumber will be non-zero and 
		///                    it will be accompanied by a description in Result.Message
		///	
		///  SUCCESS - if it adds
		///  </returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name must be used for begin, commit and rollback. If the begin
			// fails, no add is tried and its result is returned as is.
			result = BeginTransaction("AddPerInspGenDtl");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					// if that worked, commit it
					if (result.IsSuccess)
					{
						// Plain assignment, so on a successful commit the returned result is the
						// commit's, not the one from AddInternal.
						result = CommitTransaction("AddPerInspGenDtl");
					}
					else
					{
						// += keeps the failed result from AddInternal and adds the rollback's
						// outcome, so the caller sees both.
						result += RollBackTransaction("AddPerInspGenDtl");
					}
				}
				catch (Exception ex)
				{
					// Any exception from the internal step is caught here, so callers get a Result
					// instead of an exception. The rollback result is added first, then error 2031
					// carrying the exception.
					result += RollBackTransaction("AddPerInspGenDtl");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Update a component in the data store.
		/// </summary>
		///  <returns>
		///  Result class:
		///  Check Result.Status property for INFORMATIONAL, WARNING or ERROR.
		///	
		///  INFORMATIONAL   - If the add succeeds but has information to pass back to the user.
		///  WARNING         - If the add succeeds but has information to warn the user about.
		///  ERROR           - If the add fails due to permissions or logic, the ErrorNumber will be non-zero and 
		///                    it will be accompanied by a description in Result.Message
		///	
		///  SUCCESS - if it updates
		///  </returns>
		public override Result Update()
		{
			Result result = Result.Success;
			// The name must match the commit and rollback calls below. A failed begin skips the
			// update.
			result = BeginTransaction("UpdatePerInspGenDtl");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					// if that worked, commit it
					if (result.IsSuccess)
					{
						// Assignment, so a successful commit's result replaces the one from
						// UpdateInternal.
						result = CommitTransaction("UpdatePerInspGenDtl");
					}
					else
					{
						// += keeps the UpdateInternal failure and adds the rollback's outcome.
						result += RollBackTransaction("UpdatePerInspGenDtl");
					}
				}
				catch (Exception ex)
				{
					// Exceptions roll back, then add error 2032 with the exception, so callers get
					// a Result instead of an exception.
					result += RollBackTransaction("UpdatePerInspGenDtl");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		/// <summary>
		/// Delete a component from the database
		/// </summary>
		///  <returns>
		///  Result class:
		///  Check Result.Status property for INFORMATIONAL, WARNING or ERROR.
		///	
		///  INFORMATIONAL   - If the add succeeds but has information to pass back to the user.
		///  WARNING         - If the add succeeds but has information to warn the user about.
		///  ERROR           - If the add fails due to permissions or logic, the ErrorNumber will be non-zero and 
		///                    it will be accompanied by a description in Result.Message
		///	
		///  SUCCESS - if it deletes
		///  </returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			// The name must match the commit and rollback calls below. A failed begin skips the
			// delete.
			result = BeginTransaction("DeletePerInspGenDtl");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					// if that worked, commit it
					if (result.IsSuccess)
					{
						// Assignment, so a successful commit's result replaces the one from
						// DeleteInternal.
						result = CommitTransaction("DeletePerInspGenDtl");
					}
					else
					{
						// += keeps the DeleteInternal failure and adds the rollback's outcome.
						result += RollBackTransaction("DeletePerInspGenDtl");
					}
				}
				catch (Exception ex)
				{
					// Exceptions roll back, then add error 2033 with the exception, so callers get
					// a Result instead of an exception.
					result += RollBackTransaction("DeletePerInspGenDtl");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	}
}
