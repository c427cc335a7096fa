using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewTypeGroupLink"/> that callers use through this interface.
	/// </summary>
	public interface IReviewTypeGroupLink : ILinkComponent
	{
	}

	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.ReviewTypeGroupLinkCollectionBase".
	/// </summary>
	public interface IReviewTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { set; }
		int ReviewType { set; }
	}

	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.ReviewTypeGroupLinkCollection".
	/// </summary>
	public interface IReviewTypeGroupLinkCollection : IReviewTypeGroupLinkCollectionBase
	{
	}
}
