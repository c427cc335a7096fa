using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ProcessStateStatusCheckBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateStatusCheckBase : IComponent
	{
		IEventHandler CheckFormula { get; }
		string CheckTitle { get; }
		UseProcessStateCheckType CheckType { get; }
		string DPDescription { get; }
		DateTime EffectiveDate { get; }
		DateTime ExpireDate { get; }
		bool IsInternalOnly { get; }
		IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusChecks { get; }
		IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks { get; }
		IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks { get; }
		IProcessStateInspectionStatusCheckCollection ProcessStateInspStatusChecks { get; }
		IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks { get; }
		int ProcessStateStatusCheckKey { get; set; }
		string StandardOperatingProcedure { get; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateStatusCheck"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateStatusCheck : IProcessStateStatusCheckBase
	{
	}

	/// <summary>
	/// Members of <see cref="ProcessStateStatusCheckCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessState { set; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateStatusCheckCollection"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateStatusCheckCollection : IProcessStateStatusCheckCollectionBase
	{
	}
}
