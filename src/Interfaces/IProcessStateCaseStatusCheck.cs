using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ProcessStateCaseStatusCheckBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateCaseStatusCheckBase : IComponent
	{
		string CaseInfoStatus { get; }
		int ProcessStateCaseStatusCheckKey { get; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateCaseStatusCheck"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateCaseStatusCheck : IProcessStateCaseStatusCheckBase
	{
	}

	/// <summary>
	/// Members of <see cref="ProcessStateCaseStatusCheckCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateCaseStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheckKey { set; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateCaseStatusCheckCollection"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateCaseStatusCheckCollection : IProcessStateCaseStatusCheckCollectionBase
	{
	}
}
