// Stand-in for the Property module's property information record (Welririx.Property.PropertyInformation); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.GISLib;
using Welririx.Resources;

namespace Welririx.Property
{
	public interface IPropertyInformationBase : IComponent
	{
		int PropertyKey { get; set; }
	}

	public interface IPropertyInformation : IPropertyInformationBase, IGISComponent
	{
		string PropertyID { get; set; }
		string PropertyName { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsCurrent { get; }
		IProperty_ParcelCollection Property_Parcels { get; }
		IPropertyAddressLinkCollection PropertyAddressLinks { get; }
		IPropertyHierarchyCollection PropertyParents { get; }
		IPropertyHierarchyCollection PropertyChildren { get; }
	}

	/// <summary>A property (PROPERTYINFORMATION): its parcels, addresses and parent/child properties.</summary>
	[Serializable]
	public class PropertyInformation : SiteRecord, IPropertyInformation
	{
		private static SchemaTable s_Table;

		public PropertyInformation() : base("PROPERTYINFORMATION", "PROPKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PROPERTYINFORMATION", "Property", "Welririx.Property.PropertyInformation",
				"PROPKEY:I:PropertyKey", "PROPID:V", "PROPNAME:V", "GPSX:F", "GPSY:F", "GPSZ:F", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int PropertyKey
		{
			get { return Int("PROPKEY"); }
			set { Set("PROPKEY", value); }
		}

		public string PropertyID
		{
			get { return Text("PROPID"); }
			set { Set("PROPID", value); }
		}

		public string PropertyName
		{
			get { return Text("PROPNAME"); }
			set { Set("PROPNAME", value); }
		}

		public IProperty_ParcelCollection Property_Parcels
		{
			get { return Links<IProperty_ParcelCollection>("Welririx.Property.Property_ParcelCollection", "Property_Parcels"); }
		}

		public IPropertyAddressLinkCollection PropertyAddressLinks
		{
			get { return Links<IPropertyAddressLinkCollection>("Welririx.Property.PropertyAddressLinkCollection", "PropertyAddressLinks"); }
		}

		/// <summary>The hierarchy rows in which this property is the child.</summary>
		public IPropertyHierarchyCollection PropertyParents
		{
			get { return Links<IPropertyHierarchyCollection>("Welririx.Property.PropertyParentCollection", "PropertyParents"); }
		}

		/// <summary>The hierarchy rows in which this property is the parent.</summary>
		public IPropertyHierarchyCollection PropertyChildren
		{
			get { return Links<IPropertyHierarchyCollection>("Welririx.Property.PropertyChildCollection", "PropertyChildren"); }
		}
	}
}
