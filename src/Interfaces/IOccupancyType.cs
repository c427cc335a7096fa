using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="OccupancyTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IOccupancyTypeBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="OccupancyType"/> that callers use through this interface.
	/// </summary>
	public interface IOccupancyType : IOccupancyTypeBase
	{
	}

	/// <summary>
	/// Members of <see cref="OccupancyTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IOccupancyTypeCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="OccupancyTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IOccupancyTypeCollection : IOccupancyTypeCollectionBase
	{
	}
}
