using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
#pragma warning disable 1591

namespace Welririx.CDR.Use {
	/// <summary>
	/// Serializable so the collection can round-trip through the SerializationInfo constructor.
	/// </summary>
	[System.Serializable()]
	public class ReviewCollection : ReviewCollectionBase, IReviewCollection {

		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="ReviewCollection" /> class.
		/// </summary>
		public ReviewCollection(SerializationInfo info, StreamingContext context) : base (info, context) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReviewCollection" /> class.
		/// </summary>
		public ReviewCollection() {
		}

		#endregion

		#region "functions"

		/// <summary>
		/// Update a  user review collector 
		/// </summary>
		/// <returns>return the result of the save</returns>
		public Result AssignReviews() {
			Result result = Result.Success;
			BeginTransaction();
			if (result.IsSuccess) { 
				try { 

					foreach (IReview review in this) {
						// Only reviews whose assignee's EmployeeID is non-empty and not a single
						// space are marked; others are left untouched. Once one fails, the rest
						// are skipped.
						if (result.IsSuccess 
							&& (review.AssignedTo.EmployeeID.Length > 0) 
							&& (review.AssignedTo.EmployeeID.CompareTo(" ") != 0)
							) {
							review.IsAssigned = true;
							result = review.Update();
							if (result.IsSuccess) {
								// Runs inside the same transaction, so a failing activity update
								// also undoes the review saves.
								result = review.UseApplication.UpdateLastActivityForApplication();
							}
						}
					}
						
					if (result.IsSuccess) { 
						result = CommitTransaction();
					} else { 
						// On failure the rollback's result is added to the earlier failure, so the
						// caller still sees the failure when the rollback itself succeeds.
						result += RollBackTransaction();
					}
				} catch (Exception e) { 
					result = RollBackTransaction();
					result += new Result(4238997, ResultSeverity.Fatal, "An error occur during review update", e);
				}
			}
								
			return result;
		}

		#endregion

	}
}
