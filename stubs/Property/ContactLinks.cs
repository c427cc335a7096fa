// Stand-in for the Property module's contact links of addresses, parcels and properties (Welririx.Property); not the product's code.
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Property
{
	public interface IAddressContactLinkCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int addressKey);
	}

	public interface IParcelContactLinkCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int parcelKey, bool skipListed);
	}

	public interface IPropertyInformationContactCollection : IComponentCollection
	{
		Result GetCurrentOwners(ArrayList owners, int propertyKey);
	}

	/// <summary>A contact of a site and whether that contact owns it; a current owner is an effective owner link.</summary>
	[Serializable]
	public abstract class SiteContactLink : StoredComponent
	{
		protected SiteContactLink(string table) : base(table, "LINKKEY") { }

		public int ContactKey
		{
			get { return Int("CNTCTKEY"); }
			set { Set("CNTCTKEY", value); }
		}

		public bool IsOwner
		{
			get { return Flag("ISOWNER"); }
			set { SetFlag("ISOWNER", value); }
		}
	}

	[Serializable]
	public class AddressContactLink : SiteContactLink
	{
		private static SchemaTable s_Table;

		public AddressContactLink() : base("ADDRCNTCT") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("ADDRCNTCT", "Property", "Welririx.Property.AddressContactLink",
				"LINKKEY:I", "ADDRKEY:I", "CNTCTKEY:I", "ISOWNER:V", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}
	}

	[Serializable]
	public class ParcelContactLink : SiteContactLink
	{
		private static SchemaTable s_Table;

		public ParcelContactLink() : base("PRCLCNTCT") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PRCLCNTCT", "Property", "Welririx.Property.ParcelContactLink",
				"LINKKEY:I", "PRCLKEY:I", "CNTCTKEY:I", "ISOWNER:V", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}
	}

	[Serializable]
	public class PropertyInformationContact : SiteContactLink
	{
		private static SchemaTable s_Table;

		public PropertyInformationContact() : base("PROPCNTCT") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PROPCNTCT", "Property", "Welririx.Property.PropertyInformationContact",
				"LINKKEY:I", "PROPKEY:I", "CNTCTKEY:I", "ISOWNER:V", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}
	}

	/// <summary>The contact links of one site, read by the site's key.</summary>
	[Serializable]
	public abstract class SiteContactLinkCollection : StoredCollection
	{
		private readonly string m_SiteColumn;

		protected SiteContactLinkCollection(string table, string siteColumn, string siteTable, string childMoniker)
			: base(table, "LINKKEY", childMoniker, siteColumn + ":" + siteColumn + ":" + siteTable)
		{
			m_SiteColumn = siteColumn;
		}

		/// <summary>Adds the contact keys of the site's current owners to the list (once each when skipListed).</summary>
		protected Result AddCurrentOwners(ArrayList owners, int siteKey, bool skipListed)
		{
			SetDataValue(m_SiteColumn, siteKey);
			Result result = Load();
			if (!result.IsSuccess)
				return result;
			foreach (SiteContactLink link in this)
				if (link.IsOwner && link.IsEffective && !(skipListed && owners.Contains(link.ContactKey)))
					owners.Add(link.ContactKey);
			return Result.Success;
		}
	}

	[Serializable]
	public class AddressContactLinkCollection : SiteContactLinkCollection, IAddressContactLinkCollection
	{
		public AddressContactLinkCollection() : base("ADDRCNTCT", "ADDRKEY", "ADDRESS", "Welririx.Property.AddressContactLink") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AddressContactLink.GetSchemaTable(out oTable);
		}

		public Result GetCurrentOwners(ArrayList owners, int addressKey)
		{
			return AddCurrentOwners(owners, addressKey, false);
		}
	}

	[Serializable]
	public class ParcelContactLinkCollection : SiteContactLinkCollection, IParcelContactLinkCollection
	{
		public ParcelContactLinkCollection() : base("PRCLCNTCT", "PRCLKEY", "PARCEL", "Welririx.Property.ParcelContactLink") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ParcelContactLink.GetSchemaTable(out oTable);
		}

		public Result GetCurrentOwners(ArrayList owners, int parcelKey, bool skipListed)
		{
			return AddCurrentOwners(owners, parcelKey, skipListed);
		}
	}

	[Serializable]
	public class PropertyInformationContactCollection : SiteContactLinkCollection, IPropertyInformationContactCollection
	{
		public PropertyInformationContactCollection() : base("PROPCNTCT", "PROPKEY", "PROPERTYINFORMATION", "Welririx.Property.PropertyInformationContact") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PropertyInformationContact.GetSchemaTable(out oTable);
		}

		public Result GetCurrentOwners(ArrayList owners, int propertyKey)
		{
			return AddCurrentOwners(owners, propertyKey, false);
		}
	}
}
