using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// The object representation of a collection of cash drawer filter groups (used to show all associated codes).
	/// </summary>
	[Serializable]
	public class FilterGroupCollection :
		FilterGroupCollectionBase,
		IFilterGroupCollection
	{
		/// <summary>
		/// Instantiates a new instance of this class.
		/// </summary>
		public FilterGroupCollection()
			: base()
		{
		}

		/// <summary>
		/// Instantiates a new instance of this class from the serialization info.
		/// </summary>
		/// <param name="info">a SerializationInfo</param>
		/// <param name="context">a StreamingContext</param>
		public FilterGroupCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
