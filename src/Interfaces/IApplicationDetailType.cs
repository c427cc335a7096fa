using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicationDetailTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailTypeBase : IComponent
	{
		Welririx.Core.IEventHandler AddOnConditionFormula { get; }
		IApplicationProcessState AddOnProcessState { get; }
		int ApplicationDetailTypeKey { get; set; }
		string ClassName { get; }
		int DisplayOrder { get; }
		bool IsShownInStartApplication { get; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationDetailType"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailType : IApplicationDetailTypeBase
	{
		Result DeleteApplicationDetailType();
	}

	/// <summary>
	/// Members of <see cref="ApplicationDetailTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailTypeCollectionBase : IComponentCollection
	{
		int AddOnProcessState { set; }
		int ApplicationType { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationDetailTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailTypeCollection : IApplicationDetailTypeCollectionBase
	{
	}
}
