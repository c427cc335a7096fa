using System;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="PeriodicInspectionScheduleBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionScheduleBase : IComponent
	{
		Welririx.Resources.IEmployee AssignTo { get; set; }
		System.String Comments { set; }
		System.DateTime EffectiveDate { get; set; }
		System.DateTime ExpireDate { get; set; }
		Welririx.CDR.Use.IInspectionType InspectionType { get; set; }
		System.Boolean IsAutoAssigned { get; set; }
		System.Boolean IsHold { get; set; }
		Int32 LastInspection { set; }
		System.DateTime LastScheduled { get; set; }
		System.DateTime NextScheduled { set; }
		System.Int32 PeriodicInspectionScheduleKey { get; set; }
		Welririx.CDR.Use.IPeriodicInspectionScheduleSetup PeriodicInspectionScheduleSetup { get; }
		Welririx.Resources.ITimeSchedule TimeSchedule { get; set; }
		Welririx.CDR.Use.IUseApplication UseApplication { get; set; }
		System.DateTime AddedDateTime { get; }
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionSchedule"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionSchedule : IPeriodicInspectionScheduleBase
	{
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionScheduleCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionScheduleCollectionBase : IComponentCollection
	{
		int InspectionType { set; }
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionScheduleCollection"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionScheduleCollection : IPeriodicInspectionScheduleCollectionBase
	{
	}
}
