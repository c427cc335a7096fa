/*
 * Adds, updates and deletes a single review-type/code-violation-group link, each inside its own
 * named transaction. Each operation begins a transaction, runs the matching inherited internal
 * method, then commits on success or rolls back on failure. If an exception is thrown, it rolls
 * back and adds an error result (2031, 2032 or 2033) that carries the exception.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	[Serializable()]
	public class ReviewTypeCodeViolationGroup : ReviewTypeCodeViolationGroupBase, IReviewTypeCodeViolationGroup
	{
		#region Constructors

		/// <summary>
		/// Passes the serialized state straight to the base class, which restores the link's
		/// fields.
		/// </summary>
		public ReviewTypeCodeViolationGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public ReviewTypeCodeViolationGroup()
		{
		}

		#endregion // Constructors


		public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot begin, nothing is written and the failed Result is
			// returned unchanged.
			result = BeginTransaction("AddRevTypeCVGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("AddRevTypeCVGrp");
					}
					else
					{
						// The rollback outcome is added to the failing result, so the caller sees
						// both the original error and any rollback error.
						result = result + RollBackTransaction("AddRevTypeCVGrp");
					}
				}
				catch(Exception nExp)
				{
					result = result + RollBackTransaction("AddRevTypeCVGrp");
					// Code 2031 marks an exception during add. Update and Delete use 2032 and 2033
					// in the same position.
					result = result + new Result(2031, ResultSeverity.Error, nExp);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("UpdateRevTypeCVGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdateRevTypeCVGrp");
					}
					else
					{
						result = result + RollBackTransaction("UpdateRevTypeCVGrp");
					}
				}
				catch(Exception nExp)
				{
					result = result + RollBackTransaction("UpdateRevTypeCVGrp");
					result = result + new Result(2032, ResultSeverity.Error, nExp);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("DeleteRevTypeCVGrp");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("DeleteRevTypeCVGrp");
					}
					else
					{
						result = result + RollBackTransaction("DeleteRevTypeCVGrp");
					}
				}
				catch(Exception nExp)
				{
					result = result + RollBackTransaction("DeleteRevTypeCVGrp");
					result = result + new Result(2033, ResultSeverity.Error, nExp);
				}
			}
			return result;
		}
	}
}
