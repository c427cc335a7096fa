/*
 * Links a use application to one site, which is an address, parcel, property or asset as chosen by
 * Type. The read-only properties pick the matching component to give a map object, a description
 * and grid text, while GPS values always come from the address. Add and Update run the base insert
 * or update inside a named transaction and skip that write when the site has expired. Delete does
 * the same without the expiry check. CanChange stops an address key from being moved to the
 * application's primary address or to an address already used in the other site list.
 */
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel;
using System.Linq;

using Welririx.Core;
using Welririx.Core.Business;

using Welririx.Addressing;
using Welririx.AssetManagement;
using Welririx.Property;

// Define aliases.

using Welririx.AssetManagement;
using Welririx.Property;
using Welririx.Core.Security;


namespace Welririx.CDR.Use
{
	[Serializable]
	public class AssociatedProperty : Welririx.CDR.Use.AssociatedPropertyBase
		, IAssociatedProperty
	{
		
		/// <summary>
		/// Passes serialization data to the base so that deserialization restores the state held
		/// there.
		/// </summary>
		public AssociatedProperty(SerializationInfo info, StreamingContext context):base(info, context) {}

		#region constructor(s)

		public AssociatedProperty() : base()
		{
		}
		#endregion

		#region IAssociatedProperty_Members

		public Welririx.Core.Business.IComponent MapLocateComponent
		{
			[DebuggerStepThrough()]
			get 
			{
				Welririx.Core.Business.IComponent o = null;
				// Returns null when Type matches none of the four site options.
				if(Type == ApplicationSiteOption.Address)
				{
					o = Address;
				}
				else if(Type == ApplicationSiteOption.Parcel)
				{
					o = Parcel;
				}
				else if(Type == ApplicationSiteOption.Property)
				{
					o = Property;
				}
				else if(Type == ApplicationSiteOption.Asset)
				{
					o = Asset;
				}
				return o;
			}
		} 
		#endregion

		#region IAssociatedPropertyBase_Members

		public string Description
		{
			[DebuggerStepThrough()]
			get 
			{
				string o = "";
				// The address case builds its text through a ref argument. A parcel with ID P12
				// and name North gives "P12 - North", and an empty name gives just "P12";
				// properties follow the same pattern.
				switch(Type) 
				{
					case ApplicationSiteOption.Address:
					Address.AsString(ref o);
					break;
					case ApplicationSiteOption.Parcel:
					if(Parcel.ParcelName.Length!=0)
						o = Parcel.ParcelID + " - " + Parcel.ParcelName;
					else
						o = Parcel.ParcelID;
					break;
					case ApplicationSiteOption.Property:
					if(this.Property.PropertyName.Length!=0)
						o = this.Property.PropertyID + " - " + this.Property.PropertyName;
					else
						o = this.Property.PropertyID;
					break;
					case ApplicationSiteOption.Asset:
					// A floor or room key above 1 counts as set, so the floor and room IDs go into
					// the asset ID. If neither is set, a positive footage on either end selects
					// the linear form, and otherwise the plain ID is used.
					if(BuildingFloor.FloorDetailKey > 1 || BuildingRoom.RoomDetailKey > 1)
						o = Asset.GetFormattedAssetID(BuildingFloor.FloorID, BuildingRoom.RoomID);
					else if(LinearFromFeet > 0 || LinearToFeet > 0)
						o = Asset.GetFormattedAssetID(LinearFromFeet, LinearToFeet);
					else
						o = Asset.GetFormattedAssetID();
					break;
					default:
					o = "There was an error determining the description of this property.";
					break;
				}
				return o;
			}
		}

		public string TypeForGridDisplay
		{
			[DebuggerStepThrough()]
			get 
			{
				string o = "There was an error getting the Type of property.";
				switch(Type) 
				{
					case ApplicationSiteOption.Parcel:
					{
						o = "Parcel";
						break;
					}

					case ApplicationSiteOption.Property:
					{
						o = "Property";
						break;
					}

					case ApplicationSiteOption.Address:
					{
						// Check for the specific type: U.S. or A/U.
						if(Address is IUSAddress)
						{
							IUSAddress a = (IUSAddress) Address;
							// A non-standard address type is appended to the text; a standard
							// type, or an address that is neither U.S. nor A/U, shows as plain
							// "Address".
							if(a.Type != Welririx.Property.AddressType.Standard)
								o = "Address - " + a.Type.ToString();
							else
								o = "Address";
						}
						else if(Address is IAUAddress)
						{
							IAUAddress a = (IAUAddress) Address;
							if(a.Type != Welririx.Property.AddressType.Standard)
								o = "Address - " + a.Type.ToString();
							else
								o = "Address";
						}
						else
						{
							o = "Address";
						}
						break;
					}

					case ApplicationSiteOption.Asset:
					{
						o = Asset.AssetType.Description;
						break;
					}

					// Unrecognised types are also shown as "Address".
					default:
					{
						o = "Address";
						break;
					}
				}
				
				return o;
			}
		} 



		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddAssociatedProperty()
		{
			Result o = Result.Success;

			// These wrappers only delegate. The delete wrapper loads by key first, and a failed
			// load means no delete is attempted.
			o = Add();

			return o;
		}

		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateAssociatedProperty()
		{
			Result o = Result.Success;

			o = Update();
			
			return o;
		}


		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteAssociatedProperty()
		{
			Result o = Result.Success;

			o = LoadByKey();
			if(o.IsSuccess)
				o = Delete();
			
			return o;
		}


		/// <summary>
		/// The coordinates come from the address whatever Type is.
		/// </summary>
		public double GPSXCoordinate
		{
			[DebuggerStepThrough()]
			get 
			{
				return Address.GPSXCoordinate;
			}
		}

		public double GPSYCoordinate
		{
			[DebuggerStepThrough()]
			get 
			{
				return Address.GPSYCoordinate;
			}
		}

		public double GPSZCoordinate
		{
			[DebuggerStepThrough()]
			get 
			{
				return Address.GPSZCoordinate;
			}
		}

		public double GPSFromDistance
		{
			[DebuggerStepThrough()]
			get 
			{
				// These are fixed values that do not depend on any site.
				return Double.MaxValue / 2;
			}
		}

		public double GPSToDistance
		{
			[DebuggerStepThrough()]
			get 
			{
				return Double.MinValue / 2;
			}
		}

		public double GPSOffset
		{
			[DebuggerStepThrough()]
			get 
			{
				return Double.MinValue / 2;
			}
		}

	
		public string GISToString(string FormatID
			
			)
		{
			 
			// FormatID is ignored, so a parcel site gives "Assoc: Parcel".
			return "Assoc: " + this.TypeForGridDisplay;

		}

		public string LocateProperty
		{
			[DebuggerStepThrough()]
			get 
			{
				// Ignores Type and returns the first of address, parcel, property and asset whose
				// key is above 1, or null if none is set.
				if(Address.AddressKey > 1)
					return "Address";
				else if(Parcel.ParcelKey > 1)
					return "Parcel";
				else if(this.Property.PropertyKey > 1)
					return "Property";
				else if(Asset.AssetKey > 1)
					return "Asset";
				else
					return null;
			}
		}

		#endregion

		#region IAssociatedProperty_Members

		[XmlIgnore]
		public string[] LocatingProperties
		{
			[DebuggerStepThrough()]
			get 
			{
				// Builds a new array on each call, in the same order that LocateProperty checks.
				return new string[] {	"Address",
											"Parcel",
											"Property",
											"Asset"};
			}
		}



		public bool IsSiteExpired
		{
			[DebuggerStepThrough()]
			get 
			{
				bool o = false;

				// Only the first set site, in the LocateProperty order, is checked, and an asset
				// never counts as expired. An expire date of DateTime.MinValue means the site
				// never expires. For example, an address key of 0 and a parcel that expired
				// yesterday gives true.
				if (Address.AddressKey > 1)
				{
					if( (Address.ExpireDate < DateTime.Now) &&
					    (Address.ExpireDate != DateTime.MinValue) )
						o = true;
				}
				else if (Parcel.ParcelKey > 1)
				{
					if( (Parcel.ExpireDate < DateTime.Now) && 
						(Parcel.ExpireDate != DateTime.MinValue) )
						o = true;
				}
				else if (Property.PropertyKey > 1)
				{
					if( (Property.ExpireDate < DateTime.Now) && 
						(Property.ExpireDate != DateTime.MinValue) )
						o = true;
				}
				return o;
			}
		}


		/// <summary>This method unique relationship checking in validation</summary>
		public bool CanChange(Type type, string columnName, int oldFK, int newFK)
		{
			bool o = true;
			// Only a change to ADDRKEY through IAddress is restricted; any other change is
			// allowed.
			if (string.Compare(type.Name, "IAddress") == 0)
			{
				if (columnName == "ADDRKEY")
				{
					if (this.UseApplication.Address.AddressKey == newFK)
					{
						return false; // can't set as the primary address
					}
					else
					{
						// A linked site may not take an address that an associated site already
						// uses, and an associated site may not take one that a linked site already
						// uses.
						if (isLinkedLocation)
                        {
                            IAssociatedProperty siteWithAddress = this.UseApplication.AssociatedSites.Cast<IAssociatedProperty>().FirstOrDefault(p => p.Address.AddressKey == newFK);
                            if (siteWithAddress != null)
                            {
                                return false;
                            }
                        }

                        if (!isLinkedLocation)
                        {
                            IAssociatedProperty siteWithAddress = this.UseApplication.LinkedSites.Cast<IAssociatedProperty>().FirstOrDefault(p => p.Address.AddressKey == newFK);
                            if (siteWithAddress != null)
                            {
                                return false;
                            }
                        }

					}
				}
			}
			return o;
		}

		#endregion

		
		#region business logic: atomic

		public override Result Add()
		{
			var result = Result.Success;
			// The same transaction name must be used for begin, commit and rollback so that they
			// pair up.
			result = BeginTransaction("A_1059_4177");
			if (result.IsSuccess)
			{
				try
				{
                    // For an expired site the insert is skipped but the result stays Success, so
                    // the transaction still commits and the caller sees success.
                    if (!IsSiteExpired)
                    {
                        result = base.AddInternal();
                    }
					if (result.IsSuccess)
						result = CommitTransaction("A_1059_4177");
					else
						result += RollBackTransaction("A_1059_4177");
				}
				catch (Exception e)
				{
					// Adds the rollback outcome and a severe result that carries the exception, so
					// both reach the caller.
					result += RollBackTransaction("A_1059_4177");
					result += new Result(2031L, ResultSeverity.Severe, e);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result o = Result.Success;
	
			o = BeginTransaction("U_1059_4177");
			if(o.IsSuccess)
			{
				try
				{
                    // The same expiry rule as Add applies: an expired site is left unchanged, yet
                    // the call reports success.
                    if (!IsSiteExpired)
                    {
                        o = base.UpdateInternal();
                    }
					if(o.IsSuccess)
						o = CommitTransaction("U_1059_4177");
					else
						o += RollBackTransaction("U_1059_4177");
				}
				catch(Exception ex)
				{
					o += RollBackTransaction("U_1059_4177");
					o += new Result(2032, ResultSeverity.Severe, ex);
				}
			}
			return o;
		}

		public override Result Delete()
		{
			Result o = Result.Success;

			o = BeginTransaction("D_1059_4177");
			if(o.IsSuccess)
			{
				try
				{
					// Deletion is not checked for expiry, so expired sites can still be removed.
					o = base.DeleteInternal();
					if(o.IsSuccess)
						o = CommitTransaction("D_1059_4177");
					else
						o += RollBackTransaction("D_1059_4177");
				}
				catch(Exception ex)
				{
					o += RollBackTransaction("D_1059_4177");
					o += new Result(2033, ResultSeverity.Severe, ex);
				}
			}
			return o;
		}


		#endregion
}
}
