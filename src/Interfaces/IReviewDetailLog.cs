using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewDetailLogBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailLogBase : IComponent
	{
		string DetailLastModifiedBy { set; }
		System.DateTime DetailLastModifiedDateTime { set; }
		IReviewDetail ReviewDetail { get; }
	}

	/// <summary>
	/// Members of <see cref="ReviewDetailLog"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailLog : IReviewDetailLogBase
	{
	}

	/// <summary>
	/// Members of <see cref="ReviewDetailLogCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailLogCollectionBase : IComponentCollection
	{
		int ReviewDetail { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewDetailLogCollection"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailLogCollection : IReviewDetailLogCollectionBase
	{
	}
}
