using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="UseInspectionAssignmentGroupBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseInspectionAssignmentGroupBase : IComponent
	{
		string AssignmentGroup { get; set; }
		int AssignmentGroupKey { get; set; }
		string ObjectModel { get; }
		string Property { get; }
	}

	/// <summary>
	/// Members of <see cref="UseInspectionAssignmentGroup"/> that callers use through this interface.
	/// </summary>
	public interface IUseInspectionAssignmentGroup : IUseInspectionAssignmentGroupBase
	{
		DataSetPager LoadValidAssignmentGroups();
	}

	/// <summary>
	/// Members of <see cref="UseInspectionAssignmentGroupCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseInspectionAssignmentGroupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="UseInspectionAssignmentGroupCollection"/> that callers use through this interface.
	/// </summary>
	public interface IUseInspectionAssignmentGroupCollection : IUseInspectionAssignmentGroupCollectionBase
	{
		Result LoadAssignmentGroupCollection();
	}
}
