/*
 * Serializable collection of condition type components; all data mapping, loading and property
 * behavior come from ConditionTypeCollectionBase, and both constructors just pass through.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	#region IConditionTypeBase Collection class

	/// <summary>
	/// Component Collection class for ConditionType 
	/// </summary>
#pragma warning disable 108
	[Serializable]
	public class ConditionTypeCollection : ConditionTypeCollectionBase, IConditionTypeCollection
	{
		public ConditionTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		public ConditionTypeCollection(){} 
	}
	#endregion
}
