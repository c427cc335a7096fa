using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ProcessStateConditionStatusCheckBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateConditionStatusCheckBase : IComponent
	{
		IConditionApproval ApprovalCode { get; }
		IConditionType ConditionType { get; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateConditionStatusCheck"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateConditionStatusCheck : IProcessStateConditionStatusCheckBase
	{
	}

	/// <summary>
	/// Members of <see cref="ProcessStateConditionStatusCheckCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateConditionStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheck { set; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateConditionStatusCheckCollection"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateConditionStatusCheckCollection : IProcessStateConditionStatusCheckCollectionBase
	{
	}
}
