/*
 * A serializable collection of review detail log components. Both constructors only forward to the
 * base, which sets the table, key column, parent linkage and default values.
 */
namespace Welririx.CDR.Use {
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;

	[Serializable]
	public class ReviewDetailLogCollection : ReviewDetailLogCollectionBase, IReviewDetailLogCollection {
		#region Constructors
		#region Public Constructors
		public ReviewDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public ReviewDetailLogCollection() : base() {}
		#endregion Public Constructors
		#endregion Constructors
	}
}
