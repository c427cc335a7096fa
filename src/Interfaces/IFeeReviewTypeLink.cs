using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="FeeReviewTypeLinkBase"/> that callers use through this interface.
	/// </summary>
	public interface IFeeReviewTypeLinkBase : ILinkComponent
	{
		IFeeType FeeType { get; set; }
		IReviewType ReviewType { get; set; }
	}

	/// <summary>
	/// Members of <see cref="FeeReviewTypeLink"/> that callers use through this interface.
	/// </summary>
	public interface IFeeReviewTypeLink : IFeeReviewTypeLinkBase
	{
	}

	/// <summary>
	/// Members of <see cref="FeeReviewTypeLinkCollection"/> that callers use through this interface.
	/// </summary>
	public interface IFeeReviewTypeLinkCollection : ILinkComponentCollection
	{
		Result CloneAtCostFeeReviewType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees);
		int FeeType { set; }
		int ReviewType { set; }
	}
}
