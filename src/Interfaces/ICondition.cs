using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ConditionBase"/> that callers use through this interface.
	/// </summary>
	public interface IConditionBase : IComponent
	{
		Welririx.Resources.IEmployee AppliedBy { get; set; }
		System.DateTime AppliedDateTime { set; }
		IConditionApproval ApprovalCode { get; }
		Welririx.Resources.IEmployee ApprovedBy { get; }
		System.DateTime ApprovedDateTime { set; }
		int ConditionKey { get; set; }
		IConditionType ConditionType { get; set; }
		bool IsApproved { get; set; }
		bool IsComputerGenerated { set; }
		bool IsSupervisorRequired { set; }
		IUseApplication UseApplication { get; set; }
	}

	/// <summary>
	/// Members of <see cref="Condition"/> that callers use through this interface.
	/// </summary>
	public interface ICondition : IConditionBase
	{
	}

	/// <summary>
	/// Members of <see cref="ConditionCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IConditionCollectionBase : IComponentCollection
	{
		System.Int32 UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="ConditionCollection"/> that callers use through this interface.
	/// </summary>
	public interface IConditionCollection : IConditionCollectionBase
	{
	}
}
