// Stand-in for the Asset Management module's buildings, floors and rooms (Welririx.AssetManagement.Building); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.AssetManagement.Building
{
	public interface IBuilding : IComponent
	{
		int AssetKey { get; set; }
	}

	public interface IBuildingCollection : IComponentCollection
	{
		int Address { get; set; }
		int Parcel { get; set; }
	}

	public interface IBuildingFloorBase : IComponent
	{
		int FloorDetailKey { get; set; }
	}

	public interface IBuildingFloor : IBuildingFloorBase
	{
		string FloorID { get; set; }
	}

	public interface IBuildingRoomBase : IComponent
	{
		int RoomDetailKey { get; set; }
	}

	public interface IBuildingRoom : IBuildingRoomBase
	{
		string RoomID { get; set; }
	}

	/// <summary>A building asset (BLDG) at an address and parcel.</summary>
	[Serializable]
	public class Building : StoredComponent, IBuilding
	{
		private static SchemaTable s_Table;

		public Building() : base("BLDG", "COMPKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("BLDG", "AssetManagement", "Welririx.AssetManagement.Building.Building",
				"COMPKEY:I", "ADDRKEY:I", "PRCLKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int AssetKey
		{
			get { return Int("COMPKEY"); }
			set { Set("COMPKEY", value); }
		}
	}

	/// <summary>The buildings at an address or on a parcel.</summary>
	[Serializable]
	public class BuildingCollection : StoredCollection, IBuildingCollection
	{
		public BuildingCollection() : base("BLDG", "COMPKEY", "Welririx.AssetManagement.Building.Building", "ADDRKEY:ADDRKEY:ADDRESS", "PRCLKEY:PRCLKEY:PARCEL") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return Building.GetSchemaTable(out oTable);
		}

		public int Address
		{
			get { return FilterInt("ADDRKEY"); }
			set { SetDataValue("ADDRKEY", value); }
		}

		public int Parcel
		{
			get { return FilterInt("PRCLKEY"); }
			set { SetDataValue("PRCLKEY", value); }
		}
	}

	/// <summary>A floor of a building (BLDGFLOR).</summary>
	[Serializable]
	public class BuildingFloor : StoredComponent, IBuildingFloor
	{
		private static SchemaTable s_Table;

		public BuildingFloor() : base("BLDGFLOR", "BLDGDTLKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("BLDGFLOR", "AssetManagement", "Welririx.AssetManagement.Building.BuildingFloor",
				"BLDGDTLKEY:I", "FLOORID:V", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int FloorDetailKey
		{
			get { return Int("BLDGDTLKEY"); }
			set { Set("BLDGDTLKEY", value); }
		}

		public string FloorID
		{
			get { return Text("FLOORID"); }
			set { Set("FLOORID", value); }
		}
	}

	/// <summary>A room of a building (BLDGROOM).</summary>
	[Serializable]
	public class BuildingRoom : StoredComponent, IBuildingRoom
	{
		private static SchemaTable s_Table;

		public BuildingRoom() : base("BLDGROOM", "BLDGDTLKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("BLDGROOM", "AssetManagement", "Welririx.AssetManagement.Building.BuildingRoom",
				"BLDGDTLKEY:I", "ROOMID:V", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int RoomDetailKey
		{
			get { return Int("BLDGDTLKEY"); }
			set { Set("BLDGDTLKEY", value); }
		}

		public string RoomID
		{
			get { return Text("ROOMID"); }
			set { Set("ROOMID", value); }
		}
	}
}
