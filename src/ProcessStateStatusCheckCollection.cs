/*
 * Concrete collection of process-state status checks; both constructors only pass through to the
 * base, which sets the table, key column, parent linkage and default values.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	[Serializable]
	public class ProcessStateStatusCheckCollection : ProcessStateStatusCheckCollectionBase, IProcessStateStatusCheckCollection
	{
		public ProcessStateStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		public ProcessStateStatusCheckCollection()
		{
		}
	}
}
