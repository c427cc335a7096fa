using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="Welririx.CDR.Data.BusinessData.UseReviewAssignmentGroupBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseReviewAssignmentGroupBase : IComponent
	{
		string AssignmentGroup { get; set; }
		int AssignmentGroupKey { get; }
		string ObjectModel { get; }
		string Property { get; }
	}

	/// <summary>
	/// Members of <see cref="UseReviewAssignmentGroup"/> that callers use through this interface.
	/// </summary>
	public interface IUseReviewAssignmentGroup : IUseReviewAssignmentGroupBase
	{
		Welririx.Core.Data.Paging.DataSetPager LoadValidAssignmentGroups();
	}

	/// <summary>
	/// Members of <see cref="UseReviewAssignmentGroupCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseReviewAssignmentGroupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="UseReviewAssignmentGroupCollection"/> that callers use through this interface.
	/// </summary>
	public interface IUseReviewAssignmentGroupCollection : IUseReviewAssignmentGroupCollectionBase
	{
		Result LoadAssignmentGroupCollection();
	}
}
