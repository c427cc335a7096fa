using System;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewDetailBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailBase : IComponent
	{
		IReview Review { set; }
		int ReviewDetailKey { get; set; }
		IReviewDetailType ReviewDetailType { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewDetail"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetail : IReviewDetailBase
	{
	}

	/// <summary>
	/// Members of <see cref="ReviewDetailCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailCollectionBase : IComponentCollection
	{
		Int32 Review { set; }
		Int32 ReviewDetailType { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewDetailCollection"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailCollection : IReviewDetailCollectionBase
	{
	}
}
