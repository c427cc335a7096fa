using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewAttachmentBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewAttachmentBase : ILinkComponent
	{
	}

	/// <summary>
	/// Members of <see cref="ReviewAttachment"/> that callers use through this interface.
	/// </summary>
	public interface IReviewAttachment : IReviewAttachmentBase
	{
	}

	/// <summary>
	/// Members of <see cref="ReviewAttachmentCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewAttachmentCollectionBase : IComponentCollection
	{
		int Review { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewAttachmentCollection"/> that callers use through this interface.
	/// </summary>
	public interface IReviewAttachmentCollection : IReviewAttachmentCollectionBase
	{
	}
}
