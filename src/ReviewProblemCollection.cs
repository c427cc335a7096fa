/*
 * Adds or updates every review problem in the collection inside one collection-level transaction,
 * calling each item's own add or update method. For a ReviewProblem item, those methods open and
 * close a separate per-item transaction inside the collection's. The transaction is begun inside
 * the try, so an exception from BeginTransaction also takes the rollback path.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// This is the Welririx.CDR.Use.ReviewProblemCollection business object component collection. 
	/// </summary>
	/// <remarks>
	/// <para>Created - Thursday, May 08, 2014</para>
	/// </remarks>
	[Serializable]
	public class ReviewProblemCollection : Welririx.CDR.Use.ReviewProblemCollectionBase, Welririx.CDR.Use.IReviewProblemCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor used for deserialization of an object.
		/// </summary>
		///
		/// <param name="info">Serialized data namespace.</param>
		/// <param name="context">Serialized data context.</param>
		public ReviewProblemCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			:base(info, context)
		{
		}
		#endregion

		#region Default constructor.
		/// <term>New transactable version constructor.</term>
		/// <remarks>
		/// Used to support self-servicing.
		/// </remarks>
		public ReviewProblemCollection()
			: base()
		{
		}
		#endregion

		#region Bulk Add
		public Result ManageBulkAddReviewProblems()
		{
			Result result = Result.Success;

			try
			{
				result = this.BeginTransaction("MngBulkAddRevProbs");

				if (result.IsSuccess)
				{
					// After the first failed item, result stays unsuccessful, so later items are
					// still enumerated but skipped. An empty collection goes straight to commit.
					foreach (IReviewProblem reviewProblem in this)
					{
						if (result.IsSuccess)
						{
							result += reviewProblem.AddReviewProblem();
						}
					}

					// The collection transaction is committed only if every attempted item
					// succeeded; otherwise it is rolled back, and the item failures stay in
					// result.
					if (result.IsSuccess)
					{
						result += this.CommitTransaction("MngBulkAddRevProbs");
					}
					else
					{
						result += this.RollBackTransaction("MngBulkAddRevProbs");
					}
				}
			}
			catch (Exception e)
			{
				// The rollback result replaces, rather than adds to, whatever was gathered before
				// the exception, and the fatal result then carries the exception message.
				result = this.RollBackTransaction("MngBulkAddRevProbs");
				result += new Result(4222999, ResultSeverity.Fatal, "An error occurred during Add Review Problems. " + e.Message, e);
			}

			return result;
		}
		#endregion

		#region Bulk Update
		public Result ManageBulkUpdateReviewProblems()
		{
			Result result = Result.Success;

			try
			{
				result = this.BeginTransaction("MngBulkUpdRevProbs");

				if (result.IsSuccess)
				{
					// Same skip-after-failure rule as bulk add, with its own transaction name and
					// error code.
					foreach (IReviewProblem reviewProblem in this)
					{
						if (result.IsSuccess)
						{
							result += reviewProblem.UpdateReviewProblem();
						}
					}

					if (result.IsSuccess)
					{
						result += this.CommitTransaction("MngBulkUpdRevProbs");
					}
					else
					{
						result += this.RollBackTransaction("MngBulkUpdRevProbs");
					}
				}
			}
			catch (Exception e)
			{
				result = this.RollBackTransaction("MngBulkUpdRevProbs");
				result += new Result(4222998, ResultSeverity.Fatal, "An error occurred during Update Review Problems. " + e.Message, e);
			}

			return result;
		}
		#endregion
	}
}
