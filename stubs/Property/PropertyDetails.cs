// Stand-in for the Property module's property sub-records (conveyance, crane/derrick, equipment, facade, material, occupancy, vessels, group); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Property
{
	public interface IPropertyConveyanceBase : IComponent
	{
		int PropertyConveyanceKey { get; set; }
	}

	public interface IPropertyConveyance : IPropertyConveyanceBase { }

	/// <summary>A conveyance of a property (PCONVEY); effective between EFFDATE and EXPDATE.</summary>
	[Serializable]
	public class PropertyConveyance : StoredComponent, IPropertyConveyance
	{
		private static SchemaTable s_Table;

		public PropertyConveyance() : base("PCONVEY", "PCONVEYKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PCONVEY", "Property", "Welririx.Property.PropertyConveyance", "PCONVEYKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int PropertyConveyanceKey
		{
			get { return Int("PCONVEYKEY"); }
			set { Set("PCONVEYKEY", value); }
		}
	}

	public interface IPropertyCraneDerrickBase : IComponent
	{
		int PropertyCraneDerrickKey { get; set; }
	}

	public interface IPropertyCraneDerrick : IPropertyCraneDerrickBase { }

	/// <summary>A crane or derrick on a property (PCRANEDERRICK); effective between EFFDATE and EXPDATE.</summary>
	[Serializable]
	public class PropertyCraneDerrick : StoredComponent, IPropertyCraneDerrick
	{
		private static SchemaTable s_Table;

		public PropertyCraneDerrick() : base("PCRANEDERRICK", "PCRANEDERRICKKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PCRANEDERRICK", "Property", "Welririx.Property.PropertyCraneDerrick", "PCRANEDERRICKKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int PropertyCraneDerrickKey
		{
			get { return Int("PCRANEDERRICKKEY"); }
			set { Set("PCRANEDERRICKKEY", value); }
		}
	}

	public interface IPropertyEquipmentBase : IComponent
	{
		int PropertyEquipmentKey { get; set; }
	}

	public interface IPropertyEquipment : IPropertyEquipmentBase { }

	/// <summary>Equipment on a property (PEQUIP); effective between EFFDATE and EXPDATE.</summary>
	[Serializable]
	public class PropertyEquipment : StoredComponent, IPropertyEquipment
	{
		private static SchemaTable s_Table;

		public PropertyEquipment() : base("PEQUIP", "PEQUIPKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PEQUIP", "Property", "Welririx.Property.PropertyEquipment", "PEQUIPKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int PropertyEquipmentKey
		{
			get { return Int("PEQUIPKEY"); }
			set { Set("PEQUIPKEY", value); }
		}
	}

	public interface IPropertyFacadeBase : IComponent
	{
		int PropertyFacadeKey { get; set; }
	}

	public interface IPropertyFacade : IPropertyFacadeBase { }

	/// <summary>A facade of a property (PFACADE); effective between EFFDATE and EXPDATE.</summary>
	[Serializable]
	public class PropertyFacade : StoredComponent, IPropertyFacade
	{
		private static SchemaTable s_Table;

		public PropertyFacade() : base("PFACADE", "PFACADEKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PFACADE", "Property", "Welririx.Property.PropertyFacade", "PFACADEKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int PropertyFacadeKey
		{
			get { return Int("PFACADEKEY"); }
			set { Set("PFACADEKEY", value); }
		}
	}

	public interface IPropertyMaterialBase : IComponent
	{
		int PropertyMaterialKey { get; set; }
	}

	public interface IPropertyMaterial : IPropertyMaterialBase { }

	/// <summary>A material stored on a property (PMATERIAL); effective between EFFDATE and EXPDATE.</summary>
	[Serializable]
	public class PropertyMaterial : StoredComponent, IPropertyMaterial
	{
		private static SchemaTable s_Table;

		public PropertyMaterial() : base("PMATERIAL", "PMATERIALKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PMATERIAL", "Property", "Welririx.Property.PropertyMaterial", "PMATERIALKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int PropertyMaterialKey
		{
			get { return Int("PMATERIALKEY"); }
			set { Set("PMATERIALKEY", value); }
		}
	}

	public interface IPropertyOccupancyBase : IComponent
	{
		int PropertyOccupancyKey { get; set; }
	}

	public interface IPropertyOccupancy : IPropertyOccupancyBase { }

	/// <summary>An occupancy of a property (POCCUP); effective between EFFDATE and EXPDATE.</summary>
	[Serializable]
	public class PropertyOccupancy : StoredComponent, IPropertyOccupancy
	{
		private static SchemaTable s_Table;

		public PropertyOccupancy() : base("POCCUP", "POCCUPKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("POCCUP", "Property", "Welririx.Property.PropertyOccupancy", "POCCUPKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int PropertyOccupancyKey
		{
			get { return Int("POCCUPKEY"); }
			set { Set("POCCUPKEY", value); }
		}
	}

	public interface IPropertyVesselsBase : IComponent
	{
		int PropertyVesselKey { get; set; }
	}

	public interface IPropertyVessels : IPropertyVesselsBase { }

	/// <summary>A vessel on a property (PVESSEL); effective between EFFDATE and EXPDATE.</summary>
	[Serializable]
	public class PropertyVessels : StoredComponent, IPropertyVessels
	{
		private static SchemaTable s_Table;

		public PropertyVessels() : base("PVESSEL", "PVESSELKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PVESSEL", "Property", "Welririx.Property.PropertyVessels", "PVESSELKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int PropertyVesselKey
		{
			get { return Int("PVESSELKEY"); }
			set { Set("PVESSELKEY", value); }
		}
	}

	public interface IPropertyGroupBase : IComponent
	{
		int GroupKey { get; set; }
	}

	public interface IPropertyGroup : IPropertyGroupBase { }

	/// <summary>A group of properties (PGROUP); effective between EFFDATE and EXPDATE.</summary>
	[Serializable]
	public class PropertyGroup : StoredComponent, IPropertyGroup
	{
		private static SchemaTable s_Table;

		public PropertyGroup() : base("PGROUP", "GROUPKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PGROUP", "Property", "Welririx.Property.PropertyGroup", "GROUPKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int GroupKey
		{
			get { return Int("GROUPKEY"); }
			set { Set("GROUPKEY", value); }
		}
	}
}
