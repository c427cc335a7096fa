// Stand-in for the Property module: what its address, parcel and property records share; not the product's code.
using System;
using Welririx.Resources;

namespace Welririx.Property
{
	/// <summary>A site record (address, parcel, property): its expiry, map position, and current while effective.</summary>
	[Serializable]
	public abstract class SiteRecord : StoredComponent
	{
		protected SiteRecord(string table, string keyColumn) : base(table, keyColumn) { }

		public DateTime ExpireDate
		{
			get { return Date("EXPDATE"); }
			set { Set("EXPDATE", value); }
		}

		public bool IsCurrent
		{
			get { return IsEffective; }
		}

		public double GPSXCoordinate { get { return Number("GPSX"); } }
		public double GPSYCoordinate { get { return Number("GPSY"); } }
		public double GPSZCoordinate { get { return Number("GPSZ"); } }
	}
}
