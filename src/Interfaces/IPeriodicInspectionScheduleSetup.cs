using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="PeriodicInspectionScheduleSetupBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionScheduleSetupBase : IComponent
	{
		bool AddAsHold { get; }
		IEventHandler AddOnConditionFormula { get; }
		IEmployee AssignTo { get; }
		string Comments { get; }
		System.DateTime EffectiveDate { get; }
		System.DateTime ExpireDate { get; }
		IInspectionType InspectionType { get; }
		bool IsAutoAssigned { get; }
		bool IsHold { get; }
		int PeriodicInspectionScheduleSetupKey { get; set; }
		ITimeSchedule TimeSchedule { get; }
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionScheduleSetup"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionScheduleSetup : IPeriodicInspectionScheduleSetupBase
	{
		Result DeletePeriodicInspectionScheduleSetup();
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionScheduleSetupCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionScheduleSetupCollectionBase : IComponentCollection
	{
		Int32 AddOnProcessState { set; }
		Int32 ApplicationType { set; }
		Int32 InspectionType { set; }
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionScheduleSetupCollection"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionScheduleSetupCollection : IPeriodicInspectionScheduleSetupCollectionBase
	{
	}
}
