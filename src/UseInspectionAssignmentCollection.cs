/*
 * Concrete collection of inspection assignment records. It adds no members of its own, so table
 * mapping, filter properties and loading all come from the generated base.
 * CheckAssignmentGroupInUsed creates it by full type name and filters it by group.
 */
using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;
using Welririx.Core.Business;

using Welririx.Core.Security;
using Welririx.Resources;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

#pragma warning disable 0108
namespace Welririx.CDR.Use
{
	/// <summary>
	/// Description of UseInspectionAssignmentCollection.
	/// </summary>
	[Serializable()]
	public class UseInspectionAssignmentCollection : UseInspectionAssignmentCollectionBase, IUseInspectionAssignmentCollection
	{
		public UseInspectionAssignmentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		/// <summary>
		/// Construction of UseInspectionAssignmentCollection.
		/// </summary>
		public UseInspectionAssignmentCollection()
			:base()
		{
            
		}
	}
}
#pragma warning restore 0108
