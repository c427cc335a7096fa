using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ConditionTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IConditionTypeBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; }
		IApplicationType ApplicationType { set; }
		string Code { get; set; }
		int ConditionTypeKey { get; set; }
		string Description { get; }
		string DynamicPORTALDescription { get; }
		DateTime EffectiveDate { get; }
		DateTime ExpireDate { get; }
		bool IsSupervisorApprovalRequired { get; }
	}

	/// <summary>
	/// Members of <see cref="ConditionType"/> that callers use through this interface.
	/// </summary>
	public interface IConditionType : IConditionTypeBase
	{
		Result ValidateConditionType();
	}

	/// <summary>
	/// Members of <see cref="ConditionTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IConditionTypeCollectionBase : IComponentCollection
	{
		int AddOnProcessState { set; }
		int ApplicationType { set; }
	}

	/// <summary>
	/// Members of <see cref="ConditionTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IConditionTypeCollection : IConditionTypeCollectionBase
	{
	}
}
