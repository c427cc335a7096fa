using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionTypeCodeViolationGroupBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionTypeCodeViolationGroupBase : ILinkComponent
	{
		IInspectionType InspectionType { get; }
	}

	/// <summary>
	/// Members of <see cref="InspectionTypeCodeViolationGroup"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionTypeCodeViolationGroup : IInspectionTypeCodeViolationGroupBase
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionTypeCodeViolationGroupCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionTypeCodeViolationGroupCollectionBase : ILinkComponentCollection
	{
		int InspectionType { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionTypeCodeViolationGroupCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionTypeCodeViolationGroupCollection : IInspectionTypeCodeViolationGroupCollectionBase
	{
		Welririx.Core.Result CloneInspTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey);
	}
}
