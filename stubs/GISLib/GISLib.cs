// Stand-in for the GIS library's component interface and tools (Welririx.GISLib); not the product's code.
namespace Welririx.GISLib
{
	/// <summary>Something the map can place: its GPS coordinates (0 when it has none).</summary>
	public interface IGISComponent
	{
		double GPSXCoordinate { get; }
		double GPSYCoordinate { get; }
		double GPSZCoordinate { get; }
	}

	public static class GISTools
	{
		/// <summary>The first of the components that is located (has a non-zero X or Y coordinate); null when none is.</summary>
		public static IGISComponent Coalesce(params IGISComponent[] components)
		{
			if (components == null)
				return null;
			foreach (IGISComponent component in components)
				if (component != null && (component.GPSXCoordinate != 0.0 || component.GPSYCoordinate != 0.0))
					return component;
			return null;
		}
	}
}
