// Stand-in for the Property module's parcel (Welririx.Property.Parcel); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.GISLib;
using Welririx.Resources;

namespace Welririx.Property
{
	public interface IParcelBase : IComponent
	{
		int ParcelKey { get; set; }
	}

	public interface IParcel : IParcelBase, IGISComponent
	{
		string ParcelID { get; set; }
		string ParcelName { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsCurrent { get; }
		bool ProcessCollectionsRecursively { get; set; }
		IAddressParcelLinkCollection AddressParcelLinks { get; }
		IProperty_ParcelCollection Property_Parcels { get; }
	}

	/// <summary>A land parcel (PARCEL) with its ID, name and map position; current while effective.</summary>
	[Serializable]
	public class Parcel : SiteRecord, IParcel
	{
		private static SchemaTable s_Table;

		public Parcel() : base("PARCEL", "PRCLKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PARCEL", "Property", "Welririx.Property.Parcel",
				"PRCLKEY:I:ParcelKey", "PRCLID:V", "PRCLNAME:V", "GPSX:F", "GPSY:F", "GPSZ:F", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int ParcelKey
		{
			get { return Int("PRCLKEY"); }
			set { Set("PRCLKEY", value); }
		}

		public string ParcelID
		{
			get { return Text("PRCLID"); }
			set { Set("PRCLID", value); }
		}

		public string ParcelName
		{
			get { return Text("PRCLNAME"); }
			set { Set("PRCLNAME", value); }
		}

		public IAddressParcelLinkCollection AddressParcelLinks
		{
			get { return Links<IAddressParcelLinkCollection>("Welririx.Property.AddressParcelLinkCollection", "AddressParcelLinks"); }
		}

		public IProperty_ParcelCollection Property_Parcels
		{
			get { return Links<IProperty_ParcelCollection>("Welririx.Property.Property_ParcelCollection", "Property_Parcels"); }
		}
	}
}
