/*
 * Wraps the base class's internal add, update and delete steps in a named transaction each,
 * committing when the step succeeds and rolling back when it fails or throws. If BeginTransaction
 * fails, its result is returned as is and nothing else runs. On an exception, the rollback result
 * and an error carrying the exception are appended, with code 2031, 2032 or 2033 per operation.
 */
using System;
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
   /// <summary>
   /// A component class that represents a single record.
   /// </summary>
	[Serializable]
	public class ProcessStateInspectionStatusCheck
		:
			ProcessStateInspectionStatusCheckBase,
			IProcessStateInspectionStatusCheck
	{ 
		public ProcessStateInspectionStatusCheck( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{ 
		}

		public ProcessStateInspectionStatusCheck()
			: base() 
		{
		}
    
		public override Result Add()
		{
			Result result = Result.Success;

			// The Success set above is replaced here, so a failed begin is what the caller gets
			// back.
			result = this.BeginTransaction("AddPSInspSC");
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (!result.IsSuccess)
					{
						// Appending keeps the AddInternal failure and adds the rollback outcome to
						// it.
						result += this.RollBackTransaction("AddPSInspSC");
					}
					else
					{
						// Assignment, not append: the commit result replaces AddInternal's
						// success, so a failed commit is what gets reported.
						result = this.CommitTransaction("AddPSInspSC");
					}
				}
				catch(Exception e)
				{
					result += this.RollBackTransaction("AddPSInspSC");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Same sequence as Add, under the name UpdatePSInspSC and with error code 2032.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("UpdatePSInspSC");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (!result.IsSuccess)
					{
						result += this.RollBackTransaction("UpdatePSInspSC");
					}
					else
					{
						result = this.CommitTransaction("UpdatePSInspSC");
					}
				}
				catch(Exception e)
				{
					result += this.RollBackTransaction("UpdatePSInspSC");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			
			return result;
		}

		/// <summary>
		/// Same sequence as Add, under the name DeletePSInspSC and with error code 2033.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("DeletePSInspSC");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (!result.IsSuccess)
					{
						result += this.RollBackTransaction("DeletePSInspSC");
					}
					else
					{
						result = this.CommitTransaction("DeletePSInspSC");
					}
				}
				catch(Exception e)
				{
					result += this.RollBackTransaction("DeletePSInspSC");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			
			return result;
		}
	}
}
