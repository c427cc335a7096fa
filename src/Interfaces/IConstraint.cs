using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ConstraintBase"/> that callers use through this interface.
	/// </summary>
	public interface IConstraintBase : IComponent
	{
		IApplicationType ApplicationTypeKey { set; }
		CDRConstraintControlEnum ConstraintControlType { get; set; }
		int ConstraintKey { get; }
		string ConstraintName { get; set; }
		IApplicationProcessState Milestone { set; }
		CDRConstraintsEnum Setting { get; set; }
	}

	/// <summary>
	/// Members of <see cref="Constraint"/> that callers use through this interface.
	/// </summary>
	public interface IConstraint : IConstraintBase
	{
	}

	/// <summary>
	/// Members of <see cref="ConstraintCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IConstraintCollectionBase : IComponentCollection
	{
		int ApplicationTypeKey { set; }
		int Milestone { set; }
	}

	/// <summary>
	/// Members of <see cref="ConstraintCollection"/> that callers use through this interface.
	/// </summary>
	public interface IConstraintCollection : IConstraintCollectionBase
	{
	}
}
