using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewResultGroupLinkBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewResultGroupLinkBase : ILinkComponent
	{
	}

	/// <summary>
	/// Members of <see cref="ReviewResultGroupLink"/> that callers use through this interface.
	/// </summary>
	public interface IReviewResultGroupLink : IReviewResultGroupLinkBase
	{
	}

	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.ReviewResultGroupLinkCollectionBase".
	/// </summary>
	public interface IReviewResultGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { set; }
	}

	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.ReviewResultGroupLinkCollection".
	/// </summary>
	public interface IReviewResultGroupLinkCollection : IReviewResultGroupLinkCollectionBase
	{
	}
}
