using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionTypeGroupLinkBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionTypeGroupLinkBase : ILinkComponent
	{
	}

	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.InspectionTypeGroupLinkCollectionBase".
	/// </summary>
	public interface IInspectionTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { set; }
		int InspectionType { set; }
	}

	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.InspectionTypeGroupLinkCollection".
	/// </summary>
	public interface IInspectionTypeGroupLinkCollection : IInspectionTypeGroupLinkCollectionBase
	{
	}
}
