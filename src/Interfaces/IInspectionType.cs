using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionTypeBase : IComponent
	{
		Welririx.Core.IEventHandler AddOnConditionFormula { get; }
		IApplicationType ApplicationType { get; set; }
		Welririx.Core.IEventHandler AssignmentGroupFormula { get; }
		System.String Code { get; set; }
		System.String Description { get; set; }
		System.String DynamicPORTALDescription { get; }
		System.DateTime EffectiveDate { get; }
		System.DateTime ExpireDate { get; }
		IInspectionDetailTypeCollection InspectionDetailTypes { get; }
		System.Int32 InspectionTypeKey { get; set; }
		IFeeType MaximumInspectionFee { get; }
		Welririx.Core.IEventHandler MaximumInspectionFormula { get; }
		IFeeType ReInspectionFee { get; }
		Welririx.Core.IEventHandler ReInspectionFeeFormula { get; }
		Welririx.Core.IEventHandler ScheduleConditionFormula { get; }
	}

	/// <summary>
	/// Members of <see cref="InspectionType"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionType : IInspectionTypeBase
	{
		Result ValidateInspectionType();
	}

	/// <summary>
	/// Members of <see cref="InspectionTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionTypeCollectionBase : IComponentCollection
	{
		int AddOnProcessState { set; }
		int ApplicationType { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionTypeCollection : IInspectionTypeCollectionBase
	{
	}
}
