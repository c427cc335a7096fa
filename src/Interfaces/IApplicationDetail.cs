using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicationDetailBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailBase : IComponent
	{
		int ApplicationDetailKey { get; set; }
		IApplicationDetailType ApplicationDetailType { get; set; }
		IUseApplication UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationDetail"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetail : IApplicationDetailBase
	{
		Result DeleteApplicationDetail();
	}

	/// <summary>
	/// Members of <see cref="ApplicationDetailCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailCollectionBase : IComponentCollection
	{
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationDetailCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailCollection : IApplicationDetailCollectionBase
	{
		Result Add(IComponent o);
	}
}
