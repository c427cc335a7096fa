using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionDetailBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailBase : IComponent
	{
		IInspection Inspection { set; }
		int InspectionDetailKey { get; set; }
		IInspectionDetailType InspectionDetailType { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionDetail"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetail : IInspectionDetailBase
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionDetailCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailCollectionBase : IComponentCollection
	{
		int Inspection { set; }
		int InspectionDetailType { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionDetailCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailCollection : IInspectionDetailCollectionBase
	{
	}
}
