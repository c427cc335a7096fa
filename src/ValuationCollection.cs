using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Adds no members of its own; it carries the valuation key and the parent application linkage
	/// set up by its base class.
	/// </summary>
	[Serializable]
	
	public class ValuationCollection : ValuationCollectionBase,IValuationCollection
	{
		#region Constructors and Destructors
		///<summary>
		/// Constructor for ValuationCollection in the event Deserialization occurs
		///</summary>
		public ValuationCollection(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
				base(info,context)
		{ }
	
		///<summary>
		/// The default constructor
		///</summary>
		public ValuationCollection() : 
				base()
		{ }
		#endregion
	}
}
