using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionAttachmentBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionAttachmentBase : ILinkComponent
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionAttachment"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionAttachment : IInspectionAttachmentBase
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionAttachmentCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionAttachmentCollectionBase : IComponentCollection
	{
		int Inspection { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionAttachmentCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionAttachmentCollection : IInspectionAttachmentCollectionBase
	{
	}
}
