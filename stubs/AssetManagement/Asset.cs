// Stand-in for the Asset Management module's assets and their address/property links (Welririx.AssetManagement); not the product's code.
using System;
using System.Globalization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.GISLib;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.AssetManagement
{
	public interface IAssetBase : IComponent
	{
		int AssetKey { get; set; }
	}

	public interface IAssetType : IComponent
	{
		string Description { get; set; }
	}

	public interface IAsset : IAssetBase, IGISComponent
	{
		IAssetType AssetType { get; }
		IAddress Address { get; }
		IParcel Parcel { get; }
		IAssetAddressCollection AssetAddresses { get; }
		IAssetPropertyCollection AssetProperties { get; }
		string GetFormattedAssetID();
		string GetFormattedAssetID(string floorID, string roomID);
		string GetFormattedAssetID(double fromDistance, double toDistance);
	}

	public interface IAssetAddress : IComponent
	{
		IAsset Asset { get; }
		IAddress Address { get; }
	}

	public interface IAssetAddressCollection : IComponentCollection
	{
		int Address { get; set; }
		Result Load(DBOperativeCollection where);
	}

	public interface IAssetProperty : IComponent
	{
		IAsset AssetKey { get; }
		IPropertyInformation PropertyKey { get; }
	}

	public interface IAssetPropertyCollection : IComponentCollection
	{
		int PropertyKey { get; set; }
		Result Load(DBOperativeCollection where);
	}

	/// <summary>A kind of asset (COMPTYPE), keyed by its number.</summary>
	[Serializable]
	public class AssetType : StoredComponent, IAssetType
	{
		private static SchemaTable s_Table;

		public AssetType() : base("COMPTYPE", "ASSETTYPE") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("COMPTYPE", "AssetManagement", "Welririx.AssetManagement.AssetType", "ASSETTYPE:I", "DESCRIPT:V"));
			return Result.Success;
		}

		public string Description
		{
			get { return Text("DESCRIPT"); }
			set { Set("DESCRIPT", value); }
		}
	}

	/// <summary>An asset (COMP): its type, ID, main address and parcel, map position and site links.</summary>
	[Serializable]
	public class Asset : StoredComponent, IAsset
	{
		private static SchemaTable s_Table;

		public Asset() : base("COMP", "COMPKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("COMP", "AssetManagement", "Welririx.AssetManagement.Asset",
				"COMPKEY:I", "ASSETTYPE:I", "ASSETID:V", "ADDRKEY:I", "PRCLKEY:I", "GPSX:F", "GPSY:F", "GPSZ:F", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int AssetKey
		{
			get { return Int("COMPKEY"); }
			set { Set("COMPKEY", value); }
		}

		public IAssetType AssetType
		{
			get { return Ref<IAssetType>("Welririx.AssetManagement.AssetType", "AssetType", "ASSETTYPE"); }
		}

		public IAddress Address
		{
			get { return Ref<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY"); }
		}

		public IParcel Parcel
		{
			get { return Ref<IParcel>("Welririx.Property.Parcel", "Parcel", "PRCLKEY"); }
		}

		public double GPSXCoordinate { get { return Number("GPSX"); } }
		public double GPSYCoordinate { get { return Number("GPSY"); } }
		public double GPSZCoordinate { get { return Number("GPSZ"); } }

		public IAssetAddressCollection AssetAddresses
		{
			get { return Links<IAssetAddressCollection>("Welririx.AssetManagement.AssetAddressCollection", "AssetAddresses"); }
		}

		public IAssetPropertyCollection AssetProperties
		{
			get { return Links<IAssetPropertyCollection>("Welririx.AssetManagement.AssetPropertyCollection", "AssetProperties"); }
		}

		public string GetFormattedAssetID()
		{
			return Text("ASSETID");
		}

		/// <summary>"ID Floor f Room r" with the parts that are set.</summary>
		public string GetFormattedAssetID(string floorID, string roomID)
		{
			string id = GetFormattedAssetID();
			if (!string.IsNullOrWhiteSpace(floorID))
				id += " Floor " + floorID.Trim();
			if (!string.IsNullOrWhiteSpace(roomID))
				id += " Room " + roomID.Trim();
			return id;
		}

		/// <summary>"ID (from - to)": a stretch of a linear asset.</summary>
		public string GetFormattedAssetID(double fromDistance, double toDistance)
		{
			return GetFormattedAssetID() + " (" + fromDistance.ToString("0.####", CultureInfo.InvariantCulture)
				+ " - " + toDistance.ToString("0.####", CultureInfo.InvariantCulture) + ")";
		}
	}

	/// <summary>An address of an asset (COMPADDR).</summary>
	[Serializable]
	public class AssetAddress : StoredComponent, IAssetAddress
	{
		private static SchemaTable s_Table;

		public AssetAddress() : base("COMPADDR", "LINKKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("COMPADDR", "AssetManagement", "Welririx.AssetManagement.AssetAddress", "LINKKEY:I", "COMPKEY:I", "ADDRKEY:I"));
			return Result.Success;
		}

		public IAsset Asset
		{
			get { return Ref<IAsset>("Welririx.AssetManagement.Asset", "Asset", "COMPKEY"); }
		}

		public IAddress Address
		{
			get { return Ref<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY"); }
		}
	}

	/// <summary>A property of an asset (COMPPROP).</summary>
	[Serializable]
	public class AssetProperty : StoredComponent, IAssetProperty
	{
		private static SchemaTable s_Table;

		public AssetProperty() : base("COMPPROP", "LINKKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("COMPPROP", "AssetManagement", "Welririx.AssetManagement.AssetProperty", "LINKKEY:I", "COMPKEY:I", "PROPKEY:I"));
			return Result.Success;
		}

		public IAsset AssetKey
		{
			get { return Ref<IAsset>("Welririx.AssetManagement.Asset", "AssetKey", "COMPKEY"); }
		}

		public IPropertyInformation PropertyKey
		{
			get { return Ref<IPropertyInformation>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY"); }
		}
	}

	/// <summary>The address links of an asset, or the asset links of an address.</summary>
	[Serializable]
	public class AssetAddressCollection : StoredCollection, IAssetAddressCollection
	{
		public AssetAddressCollection() : base("COMPADDR", "LINKKEY", "Welririx.AssetManagement.AssetAddress", "COMPKEY:COMPKEY:COMP", "ADDRKEY:ADDRKEY:ADDRESS") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetAddress.GetSchemaTable(out oTable);
		}

		public int Address
		{
			get { return FilterInt("ADDRKEY"); }
			set { SetDataValue("ADDRKEY", value); }
		}
	}

	/// <summary>The property links of an asset, or the asset links of a property.</summary>
	[Serializable]
	public class AssetPropertyCollection : StoredCollection, IAssetPropertyCollection
	{
		public AssetPropertyCollection() : base("COMPPROP", "LINKKEY", "Welririx.AssetManagement.AssetProperty", "COMPKEY:COMPKEY:COMP", "PROPKEY:PROPKEY:PROPERTYINFORMATION") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssetProperty.GetSchemaTable(out oTable);
		}

		public int PropertyKey
		{
			get { return FilterInt("PROPKEY"); }
			set { SetDataValue("PROPKEY", value); }
		}
	}
}
