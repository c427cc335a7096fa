using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="AssociatedPropertyBase"/> that callers use through this interface.
	/// </summary>
	public interface IAssociatedPropertyBase : IComponent
	{
		Welririx.Property.IAddress Address { get; set; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
		System.Int32 AssociatedPropertyKey { get; set; }
		Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; }
		Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; }
		System.String Comments { get; set; }
		System.DateTime EndDateTime { get; set; }
		System.Boolean isLinkedLocation { get; set; }
		System.Double LinearFromFeet { get; set; }
		System.Double LinearFromMeters { get; set; }
		System.Double LinearToFeet { get; set; }
		System.Double LinearToMeters { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		Welririx.Property.IPropertyInformation Property { get; set; }
		Welririx.CDR.ISiteRelationship SiteRelationship { get; }
		Welririx.CDR.ISiteStatus SiteStatus { get; }
		System.DateTime StartDateTime { get; set; }
		Welririx.CDR.ApplicationSiteOption Type { get; set; }
		Welririx.CDR.Use.IUseApplication UseApplication { get; }
	}

	/// <summary>
	/// Members of <see cref="AssociatedProperty"/> that callers use through this interface.
	/// </summary>
	public interface IAssociatedProperty : IAssociatedPropertyBase
	{
		Result AddAssociatedProperty();
		Result DeleteAssociatedProperty();
		bool IsSiteExpired { get; }
	}

	/// <summary>
	/// Members of <see cref="AssociatedPropertyCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IAssociatedPropertyCollectionBase : IComponentCollection
	{
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="AssociatedPropertyCollection"/> that callers use through this interface.
	/// </summary>
	public interface IAssociatedPropertyCollection : IAssociatedPropertyCollectionBase
	{
		int NextAvailableKey { get; }
	}
}
