/*
 * Serializable collection adding no members; both constructors rely on the base to set the table
 * name and key and ID columns.
 */
namespace Welririx.CDR.Use
{
	#region Using Directives
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	using Welririx.CDR;
	#endregion

	[ Serializable() ]
	public class ApplicationTypeCategoryCollection : ApplicationTypeCategoryCollectionBase, IApplicationTypeCategoryCollection
	{
		#region Ctor
		/// <summary>
		/// Used when deserializing; passes the stream state through to the base.
		/// </summary>
		public ApplicationTypeCategoryCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ApplicationTypeCategoryCollection()
		{
		}
		#endregion
	}
}
