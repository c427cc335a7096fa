using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ProcessStateInspectionStatusCheckBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateInspectionStatusCheckBase : IComponent
	{
		IInspectionResult InspectionResult { get; }
		IInspectionType InspectionType { get; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateInspectionStatusCheck"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateInspectionStatusCheck : IProcessStateInspectionStatusCheckBase
	{
	}

	/// <summary>
	/// Members of <see cref="ProcessStateInspectionStatusCheckCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateInspectionStatusCheckCollectionBase : IComponentCollection
	{
		int InspectionType { set; }
		int ProcessStateStatusCheck { set; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateInspectionStatusCheckCollection"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateInspectionStatusCheckCollection : IProcessStateInspectionStatusCheckCollectionBase
	{
	}
}
