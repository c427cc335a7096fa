using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="UseInspectionAssignmentBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseInspectionAssignmentBase : IComponent
	{
		string AssignmentArea { set; }
		IUseInspectionAssignmentGroup AssignmentGroup { set; }
		IInspectionType InspectionType { set; }
		Welririx.Resources.IEmployee Inspector { get; }
		IApplicationType UseType { set; }
	}

	/// <summary>
	/// Members of <see cref="UseInspectionAssignment"/> that callers use through this interface.
	/// </summary>
	public interface IUseInspectionAssignment : IUseInspectionAssignmentBase
	{
	}

	/// <summary>
	/// Members of <see cref="UseInspectionAssignmentCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseInspectionAssignmentCollectionBase : IComponentCollection
	{
		int AssignmentGroup { set; }
		int InspectionType { set; }
	}

	/// <summary>
	/// Members of <see cref="UseInspectionAssignmentCollection"/> that callers use through this interface.
	/// </summary>
	public interface IUseInspectionAssignmentCollection : IUseInspectionAssignmentCollectionBase
	{
	}
}
