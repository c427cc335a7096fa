using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="FilterGroupBase"/> that callers use through this interface.
	/// </summary>
	public interface IFilterGroupBase : IComponent
	{
		int FilterGroupKey { get; set; }
	}

	/// <summary>
	/// Members of <see cref="FilterGroup"/> that callers use through this interface.
	/// </summary>
	public interface IFilterGroup : IFilterGroupBase
	{
	}

	/// <summary>
	/// Members of <see cref="FilterGroupCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IFilterGroupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="FilterGroupCollection"/> that callers use through this interface.
	/// </summary>
	public interface IFilterGroupCollection : IFilterGroupCollectionBase
	{
	}
}
