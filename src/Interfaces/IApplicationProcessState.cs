using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicationProcessStateBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationProcessStateBase : IComponent
	{
		UseStatusDate ApplicationStatusDateType { get; }
		IApplicationType ApplicationType { get; set; }
		string Code { get; set; }
		IApplicationProcessState DefaultNextState { get; }
		DateTime EffectiveDate { get; }
		DateTime ExpireDate { get; }
		bool IsApplicationExpirationDateCalculationRequired { get; }
		bool IsCompletedProcessState { get; }
		bool IsInitialProcessState { get; }
		IEventHandler NextStateFormula { get; }
		int ProcessStateKey { get; set; }
		IProcessStateStatusCheckCollection ProcessStateStatusChecks { get; }
		bool SetStatusDateOnce { get; }
		IStatusCode UseApplicationStatus { get; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationProcessState"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationProcessState : IApplicationProcessStateBase
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicationProcessStateCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationProcessStateCollectionBase : IComponentCollection
	{
		int ApplicationType { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationProcessStateCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationProcessStateCollection : IApplicationProcessStateCollectionBase
	{
	}
}
