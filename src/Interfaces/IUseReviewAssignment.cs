using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="UseReviewAssignmentBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseReviewAssignmentBase : IComponent
	{
		string AssignmentArea { set; }
		IUseReviewAssignmentGroup AssignmentGroup { set; }
		IEmployee Reviewer { get; }
		IReviewType ReviewType { set; }
		IApplicationType UseType { set; }
	}

	/// <summary>
	/// Members of <see cref="UseReviewAssignment"/> that callers use through this interface.
	/// </summary>
	public interface IUseReviewAssignment : IUseReviewAssignmentBase
	{
	}

	/// <summary>
	/// Members of <see cref="UseReviewAssignmentCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseReviewAssignmentCollectionBase : IComponentCollection
	{
		int AssignmentGroup { set; }
		int ReviewType { set; }
	}

	/// <summary>
	/// Members of <see cref="UseReviewAssignmentCollection"/> that callers use through this interface.
	/// </summary>
	public interface IUseReviewAssignmentCollection : IUseReviewAssignmentCollectionBase
	{
	}
}
