/*
 * Wraps each add, update and delete of the fee status check record in a named transaction: begin,
 * run the matching internal operation, commit on success, or roll back on failure or exception.
 * Results are combined with the + operator, so a rollback's outcome is joined to the failure that
 * caused it. Each operation has its own transaction name and its own exception error code (2031,
 * 2032, 2033).
 */
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Represents the ProcessStateFeeStatusCheck component.
	/// </summary>
	[Serializable]
	public class ProcessStateFeeStatusCheck : ProcessStateFeeStatusCheckBase, IProcessStateFeeStatusCheck
	{
		#region Constructors
		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		public ProcessStateFeeStatusCheck(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Constructs an instance of ProcessStateFeeStatusCheck.
		/// </summary>
		public ProcessStateFeeStatusCheck()
		{
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Allows client to add this component (USEPROCSTATECHKFEE)
		/// </summary>
		public override Result Add()
		{	
			Result result = Result.Success;

			// If the transaction cannot begin, nothing else runs and that failed Result is
			// returned.
			result = BeginTransaction("AddPSFeeSC");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
					{			
						result = CommitTransaction("AddPSFeeSC");

					}
					else
					{
						// The rollback Result is added to AddInternal's failure so the caller sees
						// both.
						result = result + RollBackTransaction("AddPSFeeSC");
					}

				}
				catch (Exception ex)
				{
					// An exception from AddInternal or the commit lands here; result still holds
					// the last value assigned before the throw.
					result = result + RollBackTransaction("AddPSFeeSC");
					// Code 2031 marks an add that threw, and the exception travels with it.
					result = result + new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Allows client to update this component (USEPROCSTATECHKFEE)
		/// </summary>
		public override Result Update()
		{			
			Result result = Result.Success;
			
			result = BeginTransaction("UpdatePSFeeSC");
			if (result.IsSuccess) 
			{
				try 
				{                    
					result = UpdateInternal();
					if (result.IsSuccess) 
					{
						result = CommitTransaction("UpdatePSFeeSC");
					}
					else 
					{
						// Same pattern as Add: the failure and the rollback outcome are kept
						// together.
						result = result + RollBackTransaction("UpdatePSFeeSC");
					}				

				}
				catch (Exception ex) 
				{
					result = result + RollBackTransaction("UpdatePSFeeSC");
					// Code 2032 marks an update that threw.
					result = result + new Result(2032L,ResultSeverity.Error,ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Allows client to delete this component (USEPROCSTATECHKFEE)
		/// </summary>
		public override Result Delete()
		{				
			Result result = Result.Success;
			
			result = BeginTransaction("DeletePSFeeSC");
			
			if (result.IsSuccess) 
			{
				try 
				{                     
					result = DeleteInternal();
					if (result.IsSuccess) 
					{
						result = CommitTransaction("DeletePSFeeSC");
					}
					else 
					{
						result = result + RollBackTransaction("DeletePSFeeSC");
					}				

				}
				catch (Exception ex) 
				{
					result = result + RollBackTransaction("DeletePSFeeSC");
					// Code 2033 marks a delete that threw.
					result = result + new Result(2033L,ResultSeverity.Error,ex);
				}
			}
			return result;
		}
		#endregion
	}
}
