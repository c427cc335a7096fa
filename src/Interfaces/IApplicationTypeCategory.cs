using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicationTypeCategoryBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationTypeCategoryBase : IComponent
	{
		int ApplicationTypeCategoryKey { get; set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationTypeCategory"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationTypeCategory : IApplicationTypeCategoryBase
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicationTypeCategoryCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationTypeCategoryCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicationTypeCategoryCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationTypeCategoryCollection : IApplicationTypeCategoryCollectionBase
	{
	}
}
