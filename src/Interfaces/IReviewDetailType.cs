using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewDetailTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailTypeBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; }
		System.String ClassName { get; }
		System.DateTime EffectiveDate { get; }
		System.DateTime ExpireDate { get; }
		int ReviewDetailTypeKey { get; set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewDetailType"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailType : IReviewDetailTypeBase
	{
	}

	/// <summary>
	/// Members of <see cref="ReviewDetailTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailTypeCollectionBase : IComponentCollection
	{
		int ReviewType { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewDetailTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IReviewDetailTypeCollection : IReviewDetailTypeCollectionBase
	{
	}
}
