/*
 * A concrete collection type that adds no members of its own; its table name, key column, parent
 * linkage and field access all come from the base class.
 */
using System;
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
   /// <summary>
   /// Actual implementation of the component collection class.
   /// </summary>
	[Serializable]
	public class ProcessStateInspectionStatusCheckCollection : ProcessStateInspectionStatusCheckCollectionBase, IProcessStateInspectionStatusCheckCollection
	{
		/// <summary>
		/// The base serialization constructor registers the table, key column and parent linkage
		/// again, and resets default values.
		/// </summary>
		public ProcessStateInspectionStatusCheckCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{
		}

		public ProcessStateInspectionStatusCheckCollection()
		{
		}
	}
}
