/*
 * Saves, changes and removes a parent-child relationship record, running each operation inside a
 * named database transaction. Add, Update and Delete each begin a transaction and run the
 * inherited internal routine. They commit on success, and roll back when the routine returns a
 * failed result or throws. The three obsolete methods only forward to these, and the delete
 * wrapper reloads the record by its key first.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	[Serializable()] 
	public class ParentChildRelationship : ParentChildRelationshipBase, IParentChildRelationship
	{
		public ParentChildRelationship(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		public ParentChildRelationship()
		{
		}

		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddParentChildRelationship()
		{
			Result result = Result.Success;
			result = Add();
			return result;
		}
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateParentChildRelationship()
		{
			Result result = Result.Success;
			result = Update();
			return result;
		}
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteParentChildRelationship()
		{
			Result result = Result.Success;
			// The record is loaded by its key before deleting, and a failed load skips Delete and
			// returns the load's result.
			result = LoadByKey();
			if (result.IsSuccess)
			{
				result = Delete();
			}
			return result;
		}


		#region ParentChildRelationshipBase Members

		/// <summary>
		/// Add this parentchildrelationship to the database.
		/// </summary>
		/// <returns>A Welririx.Core.Result instance</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// The same transaction name is passed to begin, commit and rollback, so all three
			// strings must change together. If beginning fails, nothing else runs and that result
			// is returned.
			result = BeginTransaction("AddParentChildRltn");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("AddParentChildRltn");
					}
					else
					{
						// The rollback outcome is joined to the failed result with +=, so the
						// caller still receives the original failure.
						result += RollBackTransaction("AddParentChildRltn");
					}
				}
				catch (Exception ex)
				{
					// An exception also triggers rollback, and the exception is then wrapped in an
					// error result added to whatever result was already held.
					result += RollBackTransaction("AddParentChildRltn");
					result += new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Update this parentchildrelationship to the database.
		/// </summary>
		/// <returns>A Welririx.Core.Result instance</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("UpdateParentChildRltn");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdateParentChildRltn");
					}
					else
					{
						result += RollBackTransaction("UpdateParentChildRltn");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("UpdateParentChildRltn");
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Delete this parentchildrelationship from the database.
		/// </summary>
		/// <returns>A Welririx.Core.Result instance</returns>
		public override Result Delete()
		{
		    Result result = Result.Success;
            result = BeginTransaction("DeleteParentChildRltn");
            if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("DeleteParentChildRltn");
					}
					else
					{
						result += RollBackTransaction("DeleteParentChildRltn");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("DeleteParentChildRltn");
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
          	}
            return result;
		}

		#endregion
	}
}
