using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ParentChildRelationshipBase"/> that callers use through this interface.
	/// </summary>
	public interface IParentChildRelationshipBase : ILinkComponent
	{
		IUseApplication ChildApplication { get; set; }
		IUseApplication ParentApplication { get; set; }
	}

	/// <summary>
	/// Members of <see cref="ParentChildRelationship"/> that callers use through this interface.
	/// </summary>
	public interface IParentChildRelationship : IParentChildRelationshipBase
	{
	}

	/// <summary>
	/// Members of <see cref="ParentChildRelationshipCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IParentChildRelationshipCollectionBase : ILinkComponentCollection
	{
		int ChildApplication { set; }
		int ParentApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="ParentChildRelationshipCollection"/> that callers use through this interface.
	/// </summary>
	public interface IParentChildRelationshipCollection : IParentChildRelationshipCollectionBase
	{
	}
}
