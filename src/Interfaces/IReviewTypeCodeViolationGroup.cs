using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewTypeCodeViolationGroupBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewTypeCodeViolationGroupBase : ILinkComponent
	{
		IReviewType ReviewType { get; }
	}

	/// <summary>
	/// Members of <see cref="ReviewTypeCodeViolationGroup"/> that callers use through this interface.
	/// </summary>
	public interface IReviewTypeCodeViolationGroup : IReviewTypeCodeViolationGroupBase
	{
	}

	/// <summary>
	/// Members of <see cref="ReviewTypeCodeViolationGroupCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewTypeCodeViolationGroupCollectionBase : ILinkComponentCollection
	{
		int ReviewType { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewTypeCodeViolationGroupCollection"/> that callers use through this interface.
	/// </summary>
	public interface IReviewTypeCodeViolationGroupCollection : IReviewTypeCodeViolationGroupCollectionBase
	{
		Result CloneReviewTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey);
	}
}
