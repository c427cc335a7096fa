using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionBase : IComponent
	{
		Welririx.Resources.IEmployee AssignedTo { get; set; }
		System.DateTime CallDateTime { get; }
		System.DateTime CompletedDateTime { get; }
		Welririx.Resources.IEmployee InspectedBy { get; }
		IInspectionCodeViolationCollection InspectionCodeViolations { get; }
		double InspectionHours { get; }
		int InspectionKey { get; set; }
		IInspectionResult InspectionResult { get; }
		IInspectionType InspectionType { get; set; }
		short InspectionTypeNumber { get; set; }
		bool IsActivated { set; }
		bool IsAssigned { set; }
		bool IsComputerGenerated { set; }
		bool IsGeneratedBasedOnResult { set; }
		bool IsPartial { get; }
		bool IsRelevantInspection { get; set; }
		bool IsScheduled { set; }
		string Location { get; }
		ILogCollection Log { get; }
		int OdometerStart { get; }
		int OdometerStop { get; }
		System.DateTime ResultDateTime { get; }
		IInspection SameTripInspection { get; }
		Welririx.Resources.IEmployee ScheduledBy { set; }
		System.DateTime ScheduledDateTime { get; set; }
		System.DateTime StartDateTime { get; }
		Welririx.Resources.IEmployee TakenBy { set; }
		IUseApplication UseApplication { get; set; }
	}

	/// <summary>
	/// Members of <see cref="Inspection"/> that callers use through this interface.
	/// </summary>
	public interface IInspection : IInspectionBase
	{
		Result AddReInspection(IUseApplication oUse, IInspection oSrcInsp, bool bTransferOpenCode);
		uint GetOpenCodeViolationCount();
	}

	/// <summary>
	/// Members of <see cref="InspectionCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionCollectionBase : IComponentCollection
	{
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionCollection : IInspectionCollectionBase
	{
	}
}
