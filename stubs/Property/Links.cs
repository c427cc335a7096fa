// Stand-in for the Property module's links between addresses, parcels and properties (Welririx.Property); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Property
{
	public interface IAddressParcelLink : IComponent
	{
		IAddress Address { get; }
		IParcel Parcel { get; }
	}

	public interface IPropertyAddressLink : IComponent
	{
		IAddress AddressKey { get; }
		IPropertyInformation PropertyKey { get; }
	}

	public interface IProperty_Parcel : IComponent
	{
		IParcel ParcelKey { get; }
		IPropertyInformation PropertyKey { get; }
	}

	public interface IPropertyHierarchy : IComponent
	{
		IPropertyInformation ParentProperty { get; }
		IPropertyInformation ChildProperty { get; }
	}

	public interface IAddressParcelLinkCollection : IComponentCollection { }

	public interface IPropertyAddressLinkCollection : IComponentCollection { }

	public interface IProperty_ParcelCollection : IComponentCollection { }

	public interface IPropertyHierarchyCollection : IComponentCollection { }

	/// <summary>Names the property module's keys; the Use code only aliases it (UseApplication.AssociatedPropertiesAndApplicants.cs).</summary>
	public static class PropertyKeys { }

	/// <summary>An address on a parcel (ADDRPRCL).</summary>
	[Serializable]
	public class AddressParcelLink : StoredComponent, IAddressParcelLink
	{
		private static SchemaTable s_Table;

		public AddressParcelLink() : base("ADDRPRCL", "LINKKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("ADDRPRCL", "Property", "Welririx.Property.AddressParcelLink", "LINKKEY:I", "ADDRKEY:I", "PRCLKEY:I"));
			return Result.Success;
		}

		public IAddress Address
		{
			get { return Ref<IAddress>("Welririx.Property.Address", "Address", "ADDRKEY"); }
		}

		public IParcel Parcel
		{
			get { return Ref<IParcel>("Welririx.Property.Parcel", "Parcel", "PRCLKEY"); }
		}
	}

	/// <summary>An address of a property (PROPADDR).</summary>
	[Serializable]
	public class PropertyAddressLink : StoredComponent, IPropertyAddressLink
	{
		private static SchemaTable s_Table;

		public PropertyAddressLink() : base("PROPADDR", "LINKKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PROPADDR", "Property", "Welririx.Property.PropertyAddressLink", "LINKKEY:I", "PROPKEY:I", "ADDRKEY:I"));
			return Result.Success;
		}

		public IAddress AddressKey
		{
			get { return Ref<IAddress>("Welririx.Property.Address", "AddressKey", "ADDRKEY"); }
		}

		public IPropertyInformation PropertyKey
		{
			get { return Ref<IPropertyInformation>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY"); }
		}
	}

	/// <summary>A parcel of a property (PROPPRCL).</summary>
	[Serializable]
	public class Property_Parcel : StoredComponent, IProperty_Parcel
	{
		private static SchemaTable s_Table;

		public Property_Parcel() : base("PROPPRCL", "LINKKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PROPPRCL", "Property", "Welririx.Property.Property_Parcel", "LINKKEY:I", "PROPKEY:I", "PRCLKEY:I"));
			return Result.Success;
		}

		public IParcel ParcelKey
		{
			get { return Ref<IParcel>("Welririx.Property.Parcel", "ParcelKey", "PRCLKEY"); }
		}

		public IPropertyInformation PropertyKey
		{
			get { return Ref<IPropertyInformation>("Welririx.Property.PropertyInformation", "PropertyKey", "PROPKEY"); }
		}
	}

	/// <summary>A parent property and one of its child properties (PROPHIER).</summary>
	[Serializable]
	public class PropertyHierarchy : StoredComponent, IPropertyHierarchy
	{
		private static SchemaTable s_Table;

		public PropertyHierarchy() : base("PROPHIER", "LINKKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PROPHIER", "Property", "Welririx.Property.PropertyHierarchy", "LINKKEY:I", "PARENTPROPKEY:I", "CHILDPROPKEY:I"));
			return Result.Success;
		}

		public IPropertyInformation ParentProperty
		{
			get { return Ref<IPropertyInformation>("Welririx.Property.PropertyInformation", "ParentProperty", "PARENTPROPKEY"); }
		}

		public IPropertyInformation ChildProperty
		{
			get { return Ref<IPropertyInformation>("Welririx.Property.PropertyInformation", "ChildProperty", "CHILDPROPKEY"); }
		}
	}

	/// <summary>The address/parcel links of an address or of a parcel.</summary>
	[Serializable]
	public class AddressParcelLinkCollection : StoredCollection, IAddressParcelLinkCollection
	{
		public AddressParcelLinkCollection()
			: base("ADDRPRCL", "LINKKEY", "Welririx.Property.AddressParcelLink", "ADDRKEY:ADDRKEY:ADDRESS", "PRCLKEY:PRCLKEY:PARCEL") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AddressParcelLink.GetSchemaTable(out oTable);
		}
	}

	/// <summary>The property/address links of a property or of an address.</summary>
	[Serializable]
	public class PropertyAddressLinkCollection : StoredCollection, IPropertyAddressLinkCollection
	{
		public PropertyAddressLinkCollection()
			: base("PROPADDR", "LINKKEY", "Welririx.Property.PropertyAddressLink", "PROPKEY:PROPKEY:PROPERTYINFORMATION", "ADDRKEY:ADDRKEY:ADDRESS") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PropertyAddressLink.GetSchemaTable(out oTable);
		}
	}

	/// <summary>The property/parcel links of a property or of a parcel.</summary>
	[Serializable]
	public class Property_ParcelCollection : StoredCollection, IProperty_ParcelCollection
	{
		public Property_ParcelCollection()
			: base("PROPPRCL", "LINKKEY", "Welririx.Property.Property_Parcel", "PROPKEY:PROPKEY:PROPERTYINFORMATION", "PRCLKEY:PRCLKEY:PARCEL") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return Property_Parcel.GetSchemaTable(out oTable);
		}
	}

	/// <summary>The hierarchy rows in which the parent property is the child.</summary>
	[Serializable]
	public class PropertyParentCollection : StoredCollection, IPropertyHierarchyCollection
	{
		public PropertyParentCollection()
			: base("PROPHIER", "LINKKEY", "Welririx.Property.PropertyHierarchy", "CHILDPROPKEY:PROPKEY:PROPERTYINFORMATION") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PropertyHierarchy.GetSchemaTable(out oTable);
		}
	}

	/// <summary>The hierarchy rows in which the parent property is the parent.</summary>
	[Serializable]
	public class PropertyChildCollection : StoredCollection, IPropertyHierarchyCollection
	{
		public PropertyChildCollection()
			: base("PROPHIER", "LINKKEY", "Welririx.Property.PropertyHierarchy", "PARENTPROPKEY:PROPKEY:PROPERTYINFORMATION") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PropertyHierarchy.GetSchemaTable(out oTable);
		}
	}
}
