/*
 * Concrete collection of parent-child relationship components. Both its plain constructor and its
 * deserialization constructor set UseParentLineage to false, after the base constructor has run.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Component Collection Wrapper class for ParentChildRelationship objects.
	/// </summary>
	[Serializable()] 
	public class ParentChildRelationshipCollection : ParentChildRelationshipCollectionBase, IParentChildRelationshipCollection
	{
		public ParentChildRelationshipCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.UseParentLineage = false;
		}
		public ParentChildRelationshipCollection()
		{
			this.UseParentLineage = false;
		}
	}
}
