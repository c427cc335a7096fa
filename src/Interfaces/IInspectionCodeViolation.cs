using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionCodeViolationBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionCodeViolationBase : IComponent
	{
		ICodeViolation CodeViolation { get; set; }
		string Comments { get; set; }
		IInspection Inspection { get; }
		int InspectionCodeViolationKey { get; }
		string Location { get; set; }
		System.DateTime StatusDateTime { get; set; }
		System.DateTime ViolationDateTime { get; set; }
		ICodeViolationStatus ViolationStatus { get; }
	}

	/// <summary>
	/// Members of <see cref="InspectionCodeViolation"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionCodeViolation : IInspectionCodeViolationBase
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionCodeViolationCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionCodeViolationCollectionBase : IComponentCollection
	{
		System.Int32 Inspection { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionCodeViolationCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionCodeViolationCollection : IInspectionCodeViolationCollectionBase
	{
	}
}
