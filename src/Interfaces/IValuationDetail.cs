using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ValuationDetailBase"/> that callers use through this interface.
	/// </summary>
	public interface IValuationDetailBase : IComponent
	{
	}

	/// <summary>
	/// Members of <see cref="ValuationDetail"/> that callers use through this interface.
	/// </summary>
	public interface IValuationDetail : IValuationDetailBase
	{
	}

	/// <summary>
	/// Members of <see cref="ValuationDetailCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IValuationDetailCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="ValuationDetailCollection"/> that callers use through this interface.
	/// </summary>
	public interface IValuationDetailCollection : IValuationDetailCollectionBase
	{
	}
}
