using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplTypeGroupLinkBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplTypeGroupLinkBase : ILinkComponent
	{
	}

	/// <summary>
	/// Members of <see cref="ApplTypeGroupLink"/> that callers use through this interface.
	/// </summary>
	public interface IApplTypeGroupLink : IApplTypeGroupLinkBase
	{
	}

	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.ApplTypeGroupLinkCollectionBase".
	/// </summary>
	public interface IApplTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		int ApplicationType { set; }
		int FilterGroup { set; }
	}

	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.ApplTypeGroupLinkCollection".
	/// </summary>
	public interface IApplTypeGroupLinkCollection : IApplTypeGroupLinkCollectionBase
	{
	}
}
