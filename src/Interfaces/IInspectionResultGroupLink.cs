using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionResultGroupLinkBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionResultGroupLinkBase : ILinkComponent
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionResultGroupLink"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionResultGroupLink : IInspectionResultGroupLinkBase
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionResultGroupLinkCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionResultGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionResultGroupLinkCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionResultGroupLinkCollection : IInspectionResultGroupLinkCollectionBase
	{
	}
}
