using System;  
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Business logic for collection of InspectionDetail.
	/// This component is read/write/update enabled.
	/// This component is an enumerable list.
	/// </summary>
	[Serializable ]
	
	public class InspectionDetailCollection : InspectionDetailCollectionBase, IInspectionDetailCollection
	{
		/// <summary>
		/// The deserialization constructor passes straight to the base, which sets the table, the
		/// key column and the parent linkages again.
		/// </summary>
		public InspectionDetailCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		/// <summary>
		/// All typed key fields and linkages come from InspectionDetailCollectionBase; this class
		/// adds no members.
		/// </summary>
		public InspectionDetailCollection() : base()
		{}

	}
}
