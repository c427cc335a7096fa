using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="WorkTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IWorkTypeBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="WorkType"/> that callers use through this interface.
	/// </summary>
	public interface IWorkType : IWorkTypeBase
	{
	}

	/// <summary>
	/// Members of <see cref="WorkTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IWorkTypeCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="WorkTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IWorkTypeCollection : IWorkTypeCollectionBase
	{
	}
}
