namespace Welririx.CDR.Use
{
	using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
		
	/// <summary>
	/// The OccupancyTypeGroupLinkCollection business comoponent.  This class
	/// provides access to a collection of OccupancyTypeGroupLink objects.<para></para>
	/// This component uses the USEOCCTYPEGRPLINK database table as its data souce.<para></para>
		///	The properties that are peristed to the data source are:<para></para>
		///FilterGroup (FILTERGRP)<para></para>	
		///OccupancyType (OCCTYPE)<para></para>	
	/// </summary>
	[Serializable]
	public class OccupancyTypeGroupLinkCollection : OccupancyTypeGroupLinkCollectionBase, IOccupancyTypeGroupLinkCollection
	{
		/// <summary>
		/// Creates a new instance of the OccupancyTypeGroupLinkCollection class.
		/// </summary>
		public OccupancyTypeGroupLinkCollection()
			:base()
		{
		}

		/// <summary>
		/// Enables the collection to be deserialized.
		/// </summary>
		/// <param name="info">
		/// Serialized object containing all the necessary data to 
		/// deserialize this collection.</param>
		/// <param name="context">
		/// The source of the serialized stream associated with this collection.
		/// </param>
		public OccupancyTypeGroupLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
