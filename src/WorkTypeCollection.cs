/*
 * Serializable work-type collection that only adds constructors; its base maps it to table
 * USEWORKTYPE keyed on CODE.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use {
[Serializable]
public class WorkTypeCollection : WorkTypeCollectionBase, IWorkTypeCollection{

	#region USER SECTION - WorkType Constructors, etc
	#region CONSTRUCTORS
	/// <summary>
	/// Deserialization constructor; the base restores state, then sets the table, key and defaults.
	/// </summary>
	public WorkTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
	public WorkTypeCollection() {}
	#endregion
	#endregion

} // End of Class WorkTypeCollection

} // End of Namespace
