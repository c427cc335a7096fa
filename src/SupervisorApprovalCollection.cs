namespace Welririx.CDR.Use
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	/// <summary>
	/// <para>A collection of <see cref="SupervisorApproval"></see> components.</para>
	/// </summary>
	[Serializable]
	public class SupervisorApprovalCollection : SupervisorApprovalCollectionBase, ISupervisorApprovalCollection
	{
		#region Constructor
		/// <summary>
		/// Instantiates a SupervisorApprovalCollection object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SupervisorApprovalCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Instantiates a SupervisorApprovalCollection object.
		/// </summary>
		public SupervisorApprovalCollection() : base() {}
		#endregion
	}
}
