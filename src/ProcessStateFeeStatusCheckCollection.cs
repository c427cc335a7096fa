using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Represents the ProcessStateFeeStatusCheckCollection component.
	/// </summary>
	[Serializable]
	public class ProcessStateFeeStatusCheckCollection : ProcessStateFeeStatusCheckCollectionBase, IProcessStateFeeStatusCheckCollection
	{
		#region Constructors

		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Streaming context</param>
		public ProcessStateFeeStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Constructs an instance of ProcessStateFeeStatusCheckCollection.
		/// </summary>
		public ProcessStateFeeStatusCheckCollection()
		{
		}
		#endregion
	}
}
