// Stand-in for the Property module's address (Welririx.Property.Address); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.GISLib;
using Welririx.Resources;

namespace Welririx.Property
{
	public enum AddressType
	{
		Standard = 0
	}

	public interface IAddress : IComponent, IGISComponent
	{
		int AddressKey { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsCurrent { get; }
		bool ProcessCollectionsRecursively { get; set; }
		IAddressParcelLinkCollection AddressParcelLinks { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
		Result AsString(ref string text);
	}

	/// <summary>A street address (ADDRESS) with its map position; current while effective.</summary>
	[Serializable]
	public class Address : SiteRecord, Welririx.Addressing.IUSAddress
	{
		private static SchemaTable s_Table;

		public Address() : base("ADDRESS", "ADDRKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("ADDRESS", "Property", "Welririx.Property.Address",
				"ADDRKEY:I:AddressKey", "ADDRTYPE:I", "ADDRNUM:V", "STNAME:V", "UNIT:V", "CITY:V",
				"GPSX:F", "GPSY:F", "GPSZ:F", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int AddressKey
		{
			get { return Int("ADDRKEY"); }
			set { Set("ADDRKEY", value); }
		}

		public AddressType Type
		{
			get { int value = Int("ADDRTYPE"); return value == NullDefault.IntDefault ? AddressType.Standard : (AddressType) value; }
			set { Set("ADDRTYPE", (int) value); }
		}

		public IAddressParcelLinkCollection AddressParcelLinks
		{
			get { return Links<IAddressParcelLinkCollection>("Welririx.Property.AddressParcelLinkCollection", "AddressParcelLinks"); }
		}

		public IPropertyAddressLinkCollection PropertyAddressLinks
		{
			get { return Links<IPropertyAddressLinkCollection>("Welririx.Property.PropertyAddressLinkCollection", "PropertyAddressLinks"); }
		}

		/// <summary>"number street #unit, city" from the parts that are set.</summary>
		public Result AsString(ref string text)
		{
			string street = string.Join(" ", NonEmpty(Text("ADDRNUM"), Text("STNAME")));
			if (Text("UNIT").Length > 0)
				street += " #" + Text("UNIT");
			text = string.Join(", ", NonEmpty(street, Text("CITY")));
			return Result.Success;
		}

		private static string[] NonEmpty(params string[] parts)
		{
			return Array.FindAll(parts, p => p.Trim().Length > 0);
		}
	}
}
