using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="OccupancyTypeGroupLink"/> that callers use through this interface.
	/// </summary>
	public interface IOccupancyTypeGroupLink : ILinkComponent
	{
	}

	/// <summary>
	/// Members of <see cref="OccupancyTypeGroupLinkCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IOccupancyTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { set; }
	}

	/// <summary>
	/// Members of <see cref="OccupancyTypeGroupLinkCollection"/> that callers use through this interface.
	/// </summary>
	public interface IOccupancyTypeGroupLinkCollection : IOccupancyTypeGroupLinkCollectionBase
	{
	}
}
