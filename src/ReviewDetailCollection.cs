/*
 * Serializable review detail collection that adds nothing of its own; the table name, key column,
 * parent linkages and ReviewDetail child moniker all come from ReviewDetailCollectionBase.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    [Serializable()]
    public class ReviewDetailCollection : ReviewDetailCollectionBase, IReviewDetailCollection
    {
        #region constructors

		public ReviewDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		public ReviewDetailCollection() {}

		#endregion

		#region properties
		#endregion

		#region methods
		#endregion
    }
}
