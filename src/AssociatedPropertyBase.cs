using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Use
{
    /// <summary>
    /// The AssociatedPropertyBase class is the base class for the AssociatedProperty class.
    /// </summary>
    /// <remarks>Any manual changes made to this file may be destroyed during the build process.
    /// To add functionality to this class, instead use the AssociatedProperty class in Business/AssociatedProperty.cs</remarks>
    
    [GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    
    public abstract class AssociatedPropertyBase : Component, IAssociatedPropertyBase
    {
        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;

        //Data fields are moved into Data-class to speed-up Component-object creation
        [GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        
        public class AssociatedPropertyBaseData : ComponentData<AssociatedPropertyBaseData>
        {
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.Int32 ADDRKEY;
            public System.Int32 APUSEASSOCPROPKEY;
            public System.Int32 APUSEKEY;
            public System.Int32 BLDGFLOOR;
            public System.Int32 BLDGROOM;
            public System.String COMMENTS;
            public System.Int32 COMPKEY;
            public System.DateTime ENDDTTM;
            public System.Int32 GROUPKEY;
            public System.Double LINEARFROMFT;
            public System.Double LINEARFROMM;
            public System.Double LINEARTOFT;
            public System.Double LINEARTOM;
            public System.String LINKEDLOCFLAG;
            public System.String MODBY;
            public System.DateTime MODDTTM;
            public System.Int32 PRCLKEY;
            public System.Int32 PROPKEY;
            public System.Int32 PROPOCCUPKEY;
            public System.String SITERELATIONSHIP;
            public System.String SITESTATUS;
            public System.DateTime STARTDTTM;
            public System.Int32 TYPE;
            
            public AssociatedPropertyBaseData():base(25)
            {}

            public override int GetColumnIndex(string name)
            {
                int nColIdx = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY": nColIdx = 0; break;
                    case "ADDDTTM": nColIdx = 1; break;
                    case "ADDRKEY": nColIdx = 2; break;
                    case "APUSEASSOCPROPKEY": nColIdx = 3; break;
                    case "APUSEKEY": nColIdx = 4; break;
                    case "BLDGFLOOR": nColIdx = 5; break;
                    case "BLDGROOM": nColIdx = 6; break;
                    case "COMMENTS": nColIdx = 7; break;
                    case "COMPKEY": nColIdx = 8; break;
                    case "ENDDTTM": nColIdx = 9; break;
                    case "GROUPKEY": nColIdx = 10; break;
                    case "LINEARFROMFT": nColIdx = 11; break;
                    case "LINEARFROMM": nColIdx = 12; break;
                    case "LINEARTOFT": nColIdx = 13; break;
                    case "LINEARTOM": nColIdx = 14; break;
                    case "LINKEDLOCFLAG": nColIdx = 15; break;
                    case "MODBY": nColIdx = 16; break;
                    case "MODDTTM": nColIdx = 17; break;
                    case "PRCLKEY": nColIdx = 18; break;
                    case "PROPKEY": nColIdx = 19; break;
                    case "PROPOCCUPKEY": nColIdx = 20; break;
                    case "SITERELATIONSHIP": nColIdx = 21; break;
                    case "SITESTATUS": nColIdx = 22; break;
                    case "STARTDTTM": nColIdx = 23; break;
                    case "TYPE": nColIdx = 24; break;
                }
                return nColIdx;
            }
            
            protected override void Copy(AssociatedPropertyBaseData from, AssociatedPropertyBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.APUSEASSOCPROPKEY = from.APUSEASSOCPROPKEY;
                to.APUSEKEY = from.APUSEKEY;
                to.BLDGFLOOR = from.BLDGFLOOR;
                to.BLDGROOM = from.BLDGROOM;
                to.COMMENTS = from.COMMENTS;
                to.COMPKEY = from.COMPKEY;
                to.ENDDTTM = from.ENDDTTM;
                to.GROUPKEY = from.GROUPKEY;
                to.LINEARFROMFT = from.LINEARFROMFT;
                to.LINEARFROMM = from.LINEARFROMM;
                to.LINEARTOFT = from.LINEARTOFT;
                to.LINEARTOM = from.LINEARTOM;
                to.LINKEDLOCFLAG = from.LINKEDLOCFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PRCLKEY = from.PRCLKEY;
                to.PROPKEY = from.PROPKEY;
                to.PROPOCCUPKEY = from.PROPOCCUPKEY;
                to.SITERELATIONSHIP = from.SITERELATIONSHIP;
                to.SITESTATUS = from.SITESTATUS;
                to.STARTDTTM = from.STARTDTTM;
                to.TYPE = from.TYPE;
            }
        }
        
        private AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBaseData();


        /// <summary>
        /// Constructor
        /// </summary>
        
        public AssociatedPropertyBase() : base()
        {
            m_sTableName = "USEASSOCPROP";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEASSOCPROPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// This constructor is for the web service and serialization support.
        /// </summary>
        
        public AssociatedPropertyBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "USEASSOCPROP";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEASSOCPROPKEY"));
            ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
            SetDefaultValues();
        }

        


        #region Properties
        

        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.ADDRKEY) Is Nullable: True
        /// PropertyName ("Address") is equal to ColumnName ("Address")
        /// CommonId of PropertyName ("Address") is equal to CommonId of Foreign Key Component name property ("Address")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.Property.IAddress Address
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("ADDRKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.ADDRKEY == NullDefault.IntDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.ADDRKEY = 1;
                    _associatedPropertyBaseData.SetNotNull("ADDRKEY");
                }
                oResult = GetChild("Welririx.Property.Address", "Address", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                    ((Welririx.Property.IAddress)oComponent).AddressKey = _associatedPropertyBaseData.ADDRKEY;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.ADDRKEY = ((Welririx.Property.IAddress)oComponent).AddressKey;
                    InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
                }                
                return (Welririx.Property.IAddress)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("ADDRKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.ADDRKEY != NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.ADDRKEY != value.AddressKey))
                {
                    _associatedPropertyBaseData.SetDirty("ADDRKEY");
                    bChanged = true;
                }
                if (value == null || value.AddressKey == 0)
                {
                    RemoveChild("Welririx.Property.Address", "Address");
                    _associatedPropertyBaseData.ADDRKEY = 1;
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.Property.Address", "Address", value);
                    _associatedPropertyBaseData.ADDRKEY = value.AddressKey;
                }
                _associatedPropertyBaseData.SetNotNull("ADDRKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.COMPKEY) Is Nullable: True
        /// PropertyName ("Asset") is equal to ColumnName ("Asset")
        /// CommonId of PropertyName ("Asset") is equal to CommonId of Foreign Key Component name property ("Asset")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.AssetManagement.IAsset Asset
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.COMPKEY == NullDefault.IntDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.COMPKEY = 1;
                    _associatedPropertyBaseData.SetNotNull("COMPKEY");
                }
                oResult = GetChild("Welririx.AssetManagement.Asset", "Asset", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.AssetManagement.IAssetBase)((Welririx.AssetManagement.IAsset)oComponent)).AssetKey = _associatedPropertyBaseData.COMPKEY;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)((Welririx.AssetManagement.IAsset)oComponent)).AssetKey;
                    InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
                }                
                return (Welririx.AssetManagement.IAsset)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.COMPKEY != NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.COMPKEY != ((Welririx.AssetManagement.IAssetBase)value).AssetKey))
                {
                    _associatedPropertyBaseData.SetDirty("COMPKEY");
                    bChanged = true;
                }
                if (value == null || (((Welririx.AssetManagement.IAssetBase)value)).AssetKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Asset", "Asset");
                    _associatedPropertyBaseData.COMPKEY = 1;
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.AssetManagement.Asset", "Asset", value);
                    _associatedPropertyBaseData.COMPKEY = ((Welririx.AssetManagement.IAssetBase)value).AssetKey;
                }
                _associatedPropertyBaseData.SetNotNull("COMPKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is disabled.
        /// does not need Null scrubbing since Key columns are usually set by PE
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual System.Int32 AssociatedPropertyKey
        {
            get
            {
                return _associatedPropertyBaseData.APUSEASSOCPROPKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool bChanged = false;
                if (_associatedPropertyBaseData.APUSEASSOCPROPKEY != value)
                {
                    _associatedPropertyBaseData.SetDirty("APUSEASSOCPROPKEY");
                    bChanged = true;
                    IsValid = false;
					IsLoaded = false;
											bNotifyParent = true;
                }
                if (IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("APUSEASSOCPROPKEY");
                    _associatedPropertyBaseData.APUSEASSOCPROPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("APUSEASSOCPROPKEY");
                    _associatedPropertyBaseData.APUSEASSOCPROPKEY = value;
                }
                if (bNotifyParent)
                {
                    NotifyParent();
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("APUSEASSOCPROPKEY", _associatedPropertyBaseData.APUSEASSOCPROPKEY);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.BLDGFLOOR) Is Nullable: True
        /// PropertyName ("BuildingFloor") is not equal to ColumnName ("BLDGFLOOR")
        /// CommonId of PropertyName ("BuildingFloor") is not equal to CommonId of Foreign Key Component name property ("BuildingFloor")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("BLDGFLOOR"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.BLDGFLOOR == NullDefault.IntDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.BLDGFLOOR = 1;
                    _associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
                }
                oResult = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.AssetManagement.Building.IBuildingFloorBase)((Welririx.AssetManagement.Building.IBuildingFloor)oComponent)).FloorDetailKey = _associatedPropertyBaseData.BLDGFLOOR;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloorBase)((Welririx.AssetManagement.Building.IBuildingFloor)oComponent)).FloorDetailKey;
                    InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
                }                
                return (Welririx.AssetManagement.Building.IBuildingFloor)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("BLDGFLOOR"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.BLDGFLOOR != NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.BLDGFLOOR != ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey))
                {
                    _associatedPropertyBaseData.SetDirty("BLDGFLOOR");
                    bChanged = true;
                }
                if (value == null || (((Welririx.AssetManagement.Building.IBuildingFloorBase)value)).FloorDetailKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
                    _associatedPropertyBaseData.BLDGFLOOR = 1;
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
                    _associatedPropertyBaseData.BLDGFLOOR = ((Welririx.AssetManagement.Building.IBuildingFloorBase)value).FloorDetailKey;
                }
                _associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
                if (bChanged)
                {
                    InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.BLDGROOM) Is Nullable: True
        /// PropertyName ("BuildingRoom") is not equal to ColumnName ("BLDGROOM")
        /// CommonId of PropertyName ("BuildingRoom") is not equal to CommonId of Foreign Key Component name property ("BuildingRoom")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("BLDGROOM"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.BLDGROOM == NullDefault.IntDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.BLDGROOM = 1;
                    _associatedPropertyBaseData.SetNotNull("BLDGROOM");
                }
                oResult = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.AssetManagement.Building.IBuildingRoomBase)((Welririx.AssetManagement.Building.IBuildingRoom)oComponent)).RoomDetailKey = _associatedPropertyBaseData.BLDGROOM;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoomBase)((Welririx.AssetManagement.Building.IBuildingRoom)oComponent)).RoomDetailKey;
                    InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
                }                
                return (Welririx.AssetManagement.Building.IBuildingRoom)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("BLDGROOM"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.BLDGROOM != NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.BLDGROOM != ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey))
                {
                    _associatedPropertyBaseData.SetDirty("BLDGROOM");
                    bChanged = true;
                }
                if (value == null || (((Welririx.AssetManagement.Building.IBuildingRoomBase)value)).RoomDetailKey == 0)
                {
                    RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
                    _associatedPropertyBaseData.BLDGROOM = 1;
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
                    _associatedPropertyBaseData.BLDGROOM = ((Welririx.AssetManagement.Building.IBuildingRoomBase)value).RoomDetailKey;
                }
                _associatedPropertyBaseData.SetNotNull("BLDGROOM");
                if (bChanged)
                {
                    InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.COMMENTS) Is Nullable: True
        /// PropertyName ("Comments") is equal to ColumnName ("COMMENTS")
        /// CommonId of PropertyName ("Comments") is equal to CommonId of Self ("Comments")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is not enabled for this property
        /// Number of Keys in Component ("1") is less than Number of Keys in RI Column ("4")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual System.String Comments
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.COMMENTS;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_associatedPropertyBaseData.COMMENTS != value)
                {
                    _associatedPropertyBaseData.SetDirty("COMMENTS");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("COMMENTS");
                    _associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("COMMENTS");
                    _associatedPropertyBaseData.COMMENTS = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", _associatedPropertyBaseData.COMMENTS);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is disabled.
        /// Null check (VComponentClass_b.Stub7) is true
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual System.DateTime EndDateTime
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("ENDDTTM"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.ENDDTTM;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("ENDDTTM"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_associatedPropertyBaseData.ENDDTTM != value)
                {
                    _associatedPropertyBaseData.SetDirty("ENDDTTM");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("ENDDTTM");
                    _associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("ENDDTTM");
                    _associatedPropertyBaseData.ENDDTTM = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("ENDDTTM", _associatedPropertyBaseData.ENDDTTM);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.LINKEDLOCFLAG) Is Nullable: True
        /// PropertyName ("isLinkedLocation") is not equal to ColumnName ("LINKEDLOCFLAG")
        /// CommonId of PropertyName ("isLinkedLocation") is not equal to CommonId of Self ("isLinkedLocation")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is not enabled for this property
        /// Number of Keys in Component ("1") is less than Number of Keys in RI Column ("6")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual System.Boolean isLinkedLocation
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("LINKEDLOCFLAG"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.LINKEDLOCFLAG == "Y";
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("LINKEDLOCFLAG"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_associatedPropertyBaseData.LINKEDLOCFLAG != (Convert.ToBoolean(value) ? "Y" : "N"))
                {
                    _associatedPropertyBaseData.SetDirty("LINKEDLOCFLAG");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("LINKEDLOCFLAG");
                    _associatedPropertyBaseData.LINKEDLOCFLAG = "N";
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("LINKEDLOCFLAG");
                    _associatedPropertyBaseData.LINKEDLOCFLAG = Convert.ToBoolean(value) ? "Y" : "N";
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("LINKEDLOCFLAG", _associatedPropertyBaseData.LINKEDLOCFLAG);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.LINEARFROMFT) Is Nullable: True
        /// PropertyName ("LinearFromFeet") is not equal to ColumnName ("LINEARFROMFT")
        /// CommonId of PropertyName ("LinearFromFeet") is equal to CommonId of Self ("LinearFromFeet")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is not enabled for this property
        /// Number of Keys in Component ("1") is less than Number of Keys in RI Column ("7")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual System.Double LinearFromFeet
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("LINEARFROMFT"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.LINEARFROMFT;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("LINEARFROMFT"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_associatedPropertyBaseData.LINEARFROMFT != value)
                {
                    _associatedPropertyBaseData.SetDirty("LINEARFROMFT");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("LINEARFROMFT");
                    _associatedPropertyBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("LINEARFROMFT");
                    _associatedPropertyBaseData.LINEARFROMFT = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("LINEARFROMFT", _associatedPropertyBaseData.LINEARFROMFT);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.LINEARFROMM) Is Nullable: True
        /// PropertyName ("LinearFromMeters") is not equal to ColumnName ("LINEARFROMM")
        /// CommonId of PropertyName ("LinearFromMeters") is equal to CommonId of Self ("LinearFromMeters")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is not enabled for this property
        /// Number of Keys in Component ("1") is less than Number of Keys in RI Column ("8")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual System.Double LinearFromMeters
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("LINEARFROMM"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.LINEARFROMM;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("LINEARFROMM"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_associatedPropertyBaseData.LINEARFROMM != value)
                {
                    _associatedPropertyBaseData.SetDirty("LINEARFROMM");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("LINEARFROMM");
                    _associatedPropertyBaseData.LINEARFROMM = NullDefault.DoubleDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("LINEARFROMM");
                    _associatedPropertyBaseData.LINEARFROMM = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("LINEARFROMM", _associatedPropertyBaseData.LINEARFROMM);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.LINEARTOFT) Is Nullable: True
        /// PropertyName ("LinearToFeet") is not equal to ColumnName ("LINEARTOFT")
        /// CommonId of PropertyName ("LinearToFeet") is equal to CommonId of Self ("LinearToFeet")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is not enabled for this property
        /// Number of Keys in Component ("1") is less than Number of Keys in RI Column ("9")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual System.Double LinearToFeet
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("LINEARTOFT"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.LINEARTOFT;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("LINEARTOFT"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_associatedPropertyBaseData.LINEARTOFT != value)
                {
                    _associatedPropertyBaseData.SetDirty("LINEARTOFT");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("LINEARTOFT");
                    _associatedPropertyBaseData.LINEARTOFT = NullDefault.DoubleDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("LINEARTOFT");
                    _associatedPropertyBaseData.LINEARTOFT = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("LINEARTOFT", _associatedPropertyBaseData.LINEARTOFT);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.LINEARTOM) Is Nullable: True
        /// PropertyName ("LinearToMeters") is not equal to ColumnName ("LINEARTOM")
        /// CommonId of PropertyName ("LinearToMeters") is equal to CommonId of Self ("LinearToMeters")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is not enabled for this property
        /// Number of Keys in Component ("1") is less than Number of Keys in RI Column ("10")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual System.Double LinearToMeters
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("LINEARTOM"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.LINEARTOM;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("LINEARTOM"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_associatedPropertyBaseData.LINEARTOM != value)
                {
                    _associatedPropertyBaseData.SetDirty("LINEARTOM");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("LINEARTOM");
                    _associatedPropertyBaseData.LINEARTOM = NullDefault.DoubleDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("LINEARTOM");
                    _associatedPropertyBaseData.LINEARTOM = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("LINEARTOM", _associatedPropertyBaseData.LINEARTOM);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.PRCLKEY) Is Nullable: True
        /// PropertyName ("Parcel") is equal to ColumnName ("Parcel")
        /// CommonId of PropertyName ("Parcel") is equal to CommonId of Foreign Key Component name property ("Parcel")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.Property.IParcel Parcel
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("PRCLKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.PRCLKEY == NullDefault.IntDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.PRCLKEY = 1;
                    _associatedPropertyBaseData.SetNotNull("PRCLKEY");
                }
                oResult = GetChild("Welririx.Property.Parcel", "Parcel", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.Property.IParcelBase)((Welririx.Property.IParcel)oComponent)).ParcelKey = _associatedPropertyBaseData.PRCLKEY;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)((Welririx.Property.IParcel)oComponent)).ParcelKey;
                    InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
                }                
                return (Welririx.Property.IParcel)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("PRCLKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.PRCLKEY != NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.PRCLKEY != ((Welririx.Property.IParcelBase)value).ParcelKey))
                {
                    _associatedPropertyBaseData.SetDirty("PRCLKEY");
                    bChanged = true;
                }
                if (value == null || (((Welririx.Property.IParcelBase)value)).ParcelKey == 0)
                {
                    RemoveChild("Welririx.Property.Parcel", "Parcel");
                    _associatedPropertyBaseData.PRCLKEY = 1;
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.Property.Parcel", "Parcel", value);
                    _associatedPropertyBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)value).ParcelKey;
                }
                _associatedPropertyBaseData.SetNotNull("PRCLKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.PROPKEY) Is Nullable: True
        /// PropertyName ("Property") is equal to ColumnName ("Property")
        /// CommonId of PropertyName ("Property") is equal to CommonId of Foreign Key Component name property ("Property")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.Property.IPropertyInformation Property
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("PROPKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.PROPKEY == NullDefault.IntDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.PROPKEY = 1;
                    _associatedPropertyBaseData.SetNotNull("PROPKEY");
                }
                oResult = GetChild("Welririx.Property.PropertyInformation", "Property", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.Property.IPropertyInformationBase)((Welririx.Property.IPropertyInformation)oComponent)).PropertyKey = _associatedPropertyBaseData.PROPKEY;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)((Welririx.Property.IPropertyInformation)oComponent)).PropertyKey;
                    InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
                }                
                return (Welririx.Property.IPropertyInformation)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("PROPKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.PROPKEY != NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.PROPKEY != ((Welririx.Property.IPropertyInformationBase)value).PropertyKey))
                {
                    _associatedPropertyBaseData.SetDirty("PROPKEY");
                    bChanged = true;
                }
                if (value == null || (((Welririx.Property.IPropertyInformationBase)value)).PropertyKey == 0)
                {
                    RemoveChild("Welririx.Property.PropertyInformation", "Property");
                    _associatedPropertyBaseData.PROPKEY = 1;
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.Property.PropertyInformation", "Property", value);
                    _associatedPropertyBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)value).PropertyKey;
                }
                _associatedPropertyBaseData.SetNotNull("PROPKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.GROUPKEY) Is Nullable: True
        /// PropertyName ("PropertyGroup") is not equal to ColumnName ("GROUPKEY")
        /// CommonId of PropertyName ("PropertyGroup") is not equal to CommonId of Foreign Key Component name property ("PropertyGroup")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.Property.IPropertyGroup PropertyGroup
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.GROUPKEY == NullDefault.IntDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.GROUPKEY = 1;
                    _associatedPropertyBaseData.SetNotNull("GROUPKEY");
                }
                oResult = GetChild("Welririx.Property.PropertyGroup", "PropertyGroup", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.Property.IPropertyGroupBase)((Welririx.Property.IPropertyGroup)oComponent)).GroupKey = _associatedPropertyBaseData.GROUPKEY;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.GROUPKEY = ((Welririx.Property.IPropertyGroupBase)((Welririx.Property.IPropertyGroup)oComponent)).GroupKey;
                    InternalOnPropertyChanged("GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
                }                
                return (Welririx.Property.IPropertyGroup)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.GROUPKEY != NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.GROUPKEY != ((Welririx.Property.IPropertyGroupBase)value).GroupKey))
                {
                    _associatedPropertyBaseData.SetDirty("GROUPKEY");
                    bChanged = true;
                }
                if (value == null || (((Welririx.Property.IPropertyGroupBase)value)).GroupKey == 0)
                {
                    RemoveChild("Welririx.Property.PropertyGroup", "PropertyGroup");
                    _associatedPropertyBaseData.GROUPKEY = 1;
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.Property.PropertyGroup", "PropertyGroup", value);
                    _associatedPropertyBaseData.GROUPKEY = ((Welririx.Property.IPropertyGroupBase)value).GroupKey;
                }
                _associatedPropertyBaseData.SetNotNull("GROUPKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.PROPOCCUPKEY) Is Nullable: True
        /// PropertyName ("PropertyOccupancy") is equal to ColumnName ("PropertyOccupancy")
        /// CommonId of PropertyName ("PropertyOccupancy") is equal to CommonId of Foreign Key Component name property ("PropertyOccupancy")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.Property.IPropertyOccupancy PropertyOccupancy
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("PROPOCCUPKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.PROPOCCUPKEY == NullDefault.IntDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.PROPOCCUPKEY = 1;
                    _associatedPropertyBaseData.SetNotNull("PROPOCCUPKEY");
                }
                oResult = GetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancy", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.Property.IPropertyOccupancyBase)((Welririx.Property.IPropertyOccupancy)oComponent)).PropertyOccupancyKey = _associatedPropertyBaseData.PROPOCCUPKEY;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.PROPOCCUPKEY = ((Welririx.Property.IPropertyOccupancyBase)((Welririx.Property.IPropertyOccupancy)oComponent)).PropertyOccupancyKey;
                    InternalOnPropertyChanged("PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
                }                
                return (Welririx.Property.IPropertyOccupancy)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("PROPOCCUPKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.PROPOCCUPKEY != NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.PROPOCCUPKEY != ((Welririx.Property.IPropertyOccupancyBase)value).PropertyOccupancyKey))
                {
                    _associatedPropertyBaseData.SetDirty("PROPOCCUPKEY");
                    bChanged = true;
                }
                if (value == null || (((Welririx.Property.IPropertyOccupancyBase)value)).PropertyOccupancyKey == 0)
                {
                    RemoveChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancy");
                    _associatedPropertyBaseData.PROPOCCUPKEY = 1;
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancy", value);
                    _associatedPropertyBaseData.PROPOCCUPKEY = ((Welririx.Property.IPropertyOccupancyBase)value).PropertyOccupancyKey;
                }
                _associatedPropertyBaseData.SetNotNull("PROPOCCUPKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.SITERELATIONSHIP) Is Nullable: True
        /// PropertyName ("SiteRelationship") is equal to ColumnName ("SiteRelationship")
        /// CommonId of PropertyName ("SiteRelationship") is equal to CommonId of Foreign Key Component name property ("SiteRelationship")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.CDR.ISiteRelationship SiteRelationship
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("SITERELATIONSHIP"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.SITERELATIONSHIP == NullDefault.StringDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.SITERELATIONSHIP = " ";
                    _associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
                }
                oResult = GetChild("Welririx.CDR.SiteRelationship", "SiteRelationship", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.Core.Business.IComponentCode)((Welririx.CDR.ISiteRelationship)oComponent)).Code = _associatedPropertyBaseData.SITERELATIONSHIP;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.SITERELATIONSHIP = ((Welririx.Core.Business.IComponentCode)((Welririx.CDR.ISiteRelationship)oComponent)).Code;
                    InternalOnPropertyChanged("SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
                }                
                return (Welririx.CDR.ISiteRelationship)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("SITERELATIONSHIP"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.SITERELATIONSHIP != NullDefault.StringDefault) || (value != null && _associatedPropertyBaseData.SITERELATIONSHIP != ((Welririx.Core.Business.IComponentCode)value).Code))
                {
                    _associatedPropertyBaseData.SetDirty("SITERELATIONSHIP");
                    bChanged = true;
                }
                if (value == null || (((Welririx.Core.Business.IComponentCode)value)).Code == "")
                {
                    RemoveChild("Welririx.CDR.SiteRelationship", "SiteRelationship");
                    _associatedPropertyBaseData.SITERELATIONSHIP = " ";
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.CDR.SiteRelationship", "SiteRelationship", value);
                    _associatedPropertyBaseData.SITERELATIONSHIP = ((Welririx.Core.Business.IComponentCode)value).Code;
                }
                _associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
                if (bChanged)
                {
                    InternalOnPropertyChanged("SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.SITESTATUS) Is Nullable: True
        /// PropertyName ("SiteStatus") is equal to ColumnName ("SiteStatus")
        /// CommonId of PropertyName ("SiteStatus") is equal to CommonId of Foreign Key Component name property ("SiteStatus")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.CDR.ISiteStatus SiteStatus
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("SITESTATUS"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.SITESTATUS == NullDefault.StringDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.SITESTATUS = " ";
                    _associatedPropertyBaseData.SetNotNull("SITESTATUS");
                }
                oResult = GetChild("Welririx.CDR.SiteStatus", "SiteStatus", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.Core.Business.IComponentCode)((Welririx.CDR.ISiteStatus)oComponent)).Code = _associatedPropertyBaseData.SITESTATUS;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.SITESTATUS = ((Welririx.Core.Business.IComponentCode)((Welririx.CDR.ISiteStatus)oComponent)).Code;
                    InternalOnPropertyChanged("SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
                }                
                return (Welririx.CDR.ISiteStatus)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("SITESTATUS"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.SITESTATUS != NullDefault.StringDefault) || (value != null && _associatedPropertyBaseData.SITESTATUS != ((Welririx.Core.Business.IComponentCode)value).Code))
                {
                    _associatedPropertyBaseData.SetDirty("SITESTATUS");
                    bChanged = true;
                }
                if (value == null || (((Welririx.Core.Business.IComponentCode)value)).Code == "")
                {
                    RemoveChild("Welririx.CDR.SiteStatus", "SiteStatus");
                    _associatedPropertyBaseData.SITESTATUS = " ";
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.CDR.SiteStatus", "SiteStatus", value);
                    _associatedPropertyBaseData.SITESTATUS = ((Welririx.Core.Business.IComponentCode)value).Code;
                }
                _associatedPropertyBaseData.SetNotNull("SITESTATUS");
                if (bChanged)
                {
                    InternalOnPropertyChanged("SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is disabled.
        /// Null check (VComponentClass_b.Stub7) is true
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual System.DateTime StartDateTime
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("STARTDTTM"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.STARTDTTM;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("STARTDTTM"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if (_associatedPropertyBaseData.STARTDTTM != value)
                {
                    _associatedPropertyBaseData.SetDirty("STARTDTTM");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("STARTDTTM");
                    _associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("STARTDTTM");
                    _associatedPropertyBaseData.STARTDTTM = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("STARTDTTM", _associatedPropertyBaseData.STARTDTTM);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.TYPE) Is Nullable: True
        /// PropertyName ("Type") is equal to ColumnName ("Type")
        /// CommonId of PropertyName ("Type") is equal to CommonId of Self ("Type")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is not enabled for this property
        /// Number of Keys in Component ("1") is less than Number of Keys in RI Column ("3")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.CDR.ApplicationSiteOption Type
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("TYPE"))
                {
                    LoadByKey();
                }
                return (Welririx.CDR.ApplicationSiteOption)_associatedPropertyBaseData.TYPE;
            }
            set
            {
                bool bChanged = false;
                //Load on demand
                if (CanAutoLoad("TYPE"))
                {
                    LoadByKey();
                }

                int ntype_int = Convert.ToInt32(value);
                if (_associatedPropertyBaseData.TYPE != ntype_int)
                {
                    _associatedPropertyBaseData.SetDirty("TYPE");
                    bChanged = true;
                }
                if (value == (Welririx.CDR.ApplicationSiteOption)0)
                {
                    _associatedPropertyBaseData.SetNull("TYPE");
                    _associatedPropertyBaseData.TYPE = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("TYPE");
                    _associatedPropertyBaseData.TYPE = ntype_int;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("TYPE", _associatedPropertyBaseData.TYPE);
                }
            }
        }


        /// <summary>
        /// Null scrubbing on this property is enabled due to the following:
        /// Column (USEASSOCPROP.APUSEKEY) Is Nullable: True
        /// PropertyName ("UseApplication") is not equal to ColumnName ("APUSEKEY")
        /// CommonId of PropertyName ("UseApplication") is not equal to CommonId of Foreign Key Component name property ("UseApplication")
		/// Column is Self Referencing: False
        /// Column has no child relations or Default is set to 'Referential_Actions.Restrict' for all child relations
        /// Null record is enabled for this property
        /// Number of NON-Inferred Keys in Component ("1") is equal to or greater than Number of Keys in RI Column ("1")
        /// Property should be visible and is not componentdata
        /// </summary>
        public virtual Welririx.CDR.Use.IUseApplication UseApplication
        {
            get
            {
                //Load on demand
                if (CanAutoLoad("APUSEKEY"))
                {
                    LoadByKey();
                }
                Result oResult = null;
                IComponent oComponent = null;
                if (_associatedPropertyBaseData.APUSEKEY == NullDefault.IntDefault)
                {
                    //Assign NULL record ID
                    _associatedPropertyBaseData.APUSEKEY = 1;
                    _associatedPropertyBaseData.SetNotNull("APUSEKEY");
                }
                oResult = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref oComponent, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    // if null is specified or Id is 0
                    // this is the case where a related property was nulled out without sending the child relationship, so we need to manually reset / retrigger the related ID
                                                 ((Welririx.CDR.Use.IUseApplicationBase)((Welririx.CDR.Use.IUseApplication)oComponent)).UseApplicationKey = _associatedPropertyBaseData.APUSEKEY;
                }
                else if (oComponent != null)
                {
                    _associatedPropertyBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplicationBase)((Welririx.CDR.Use.IUseApplication)oComponent)).UseApplicationKey;
                    InternalOnPropertyChanged("APUSEKEY", _associatedPropertyBaseData.APUSEKEY);
                }                
                return (Welririx.CDR.Use.IUseApplication)oComponent;
            }
            set
            {
                //Load on demand
                if (CanAutoLoad("APUSEKEY"))
                {
                    LoadByKey();
                }
                bool bChanged = false;
                if ((value == null && _associatedPropertyBaseData.APUSEKEY != NullDefault.IntDefault) || (value != null && _associatedPropertyBaseData.APUSEKEY != ((Welririx.CDR.Use.IUseApplicationBase)value).UseApplicationKey))
                {
                    _associatedPropertyBaseData.SetDirty("APUSEKEY");
                    bChanged = true;
                }
                if (value == null || (((Welririx.CDR.Use.IUseApplicationBase)value)).UseApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");
                    _associatedPropertyBaseData.APUSEKEY = 1;
                }
                else
                {
                    //Setting child to be comp itself(not setting its value)
                    //Value may not be set at this time because the child may not be loaded
                    //See SetChild for explanation of Moniker
                    SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", value);
                    _associatedPropertyBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplicationBase)value).UseApplicationKey;
                }
                _associatedPropertyBaseData.SetNotNull("APUSEKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("APUSEKEY", _associatedPropertyBaseData.APUSEKEY);
                }
            }
        }
        #endregion


        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }
        
        //Moved to Data-class to speed up component creation
        [ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _associatedPropertyBaseData; }
        }

        #region Public Methods


        /// <summary>
        /// Validates all required and not null properties from this object and all children value objects.
        /// If all validation succeeds, success is returned to caller. If any validation fails a failure
        /// result is returned.
        /// </summary>
        /// <remarks>
        /// This method should be overridden if there is any custom validation to be performed.
        /// Remember to call base.CheckAllRequired().
        /// </remarks>
        /// <returns></returns>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            
            //Validate main component
            oResult = base.CheckAllRequired();

            return oResult;
        }


        /// <summary>
        /// Validates that each set foreign key child reference refers to a valid instance in the DB.
        /// For each invalid child, a failure is returned
        /// </summary>
        /// <returns></returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();

            //Check Address
            if (Address != null)
            {
                oChildResult = Address.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Address" }))); //Invalid Address record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("ADDRKEY") && !Address.IsEffective && ((IReadOnlyComponent)Address).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "Address" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    Address = Address; //Load into Relation Pool
                }
            }

            //Check Asset
            if (Asset != null)
            {
                oChildResult = Asset.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Asset" }))); //Invalid Asset record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("COMPKEY") && !Asset.IsEffective && ((IReadOnlyComponent)Asset).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "Asset" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    Asset = Asset; //Load into Relation Pool
                }
            }

            //Check BuildingFloor
            if (BuildingFloor != null)
            {
                oChildResult = BuildingFloor.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "BuildingFloor" }))); //Invalid BuildingFloor record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("BLDGFLOOR") && !BuildingFloor.IsEffective && ((IReadOnlyComponent)BuildingFloor).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "BuildingFloor" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    BuildingFloor = BuildingFloor; //Load into Relation Pool
                }
            }

            //Check BuildingRoom
            if (BuildingRoom != null)
            {
                oChildResult = BuildingRoom.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "BuildingRoom" }))); //Invalid BuildingRoom record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("BLDGROOM") && !BuildingRoom.IsEffective && ((IReadOnlyComponent)BuildingRoom).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "BuildingRoom" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    BuildingRoom = BuildingRoom; //Load into Relation Pool
                }
            }

            //Check Parcel
            if (Parcel != null)
            {
                oChildResult = Parcel.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Parcel" }))); //Invalid Parcel record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("PRCLKEY") && !Parcel.IsEffective && ((IReadOnlyComponent)Parcel).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "Parcel" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    Parcel = Parcel; //Load into Relation Pool
                }
            }

            //Check Property
            if (Property != null)
            {
                oChildResult = Property.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Property" }))); //Invalid Property record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("PROPKEY") && !Property.IsEffective && ((IReadOnlyComponent)Property).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "Property" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    Property = Property; //Load into Relation Pool
                }
            }

            //Check PropertyGroup
            if (PropertyGroup != null)
            {
                oChildResult = PropertyGroup.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "PropertyGroup" }))); //Invalid PropertyGroup record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("GROUPKEY") && !PropertyGroup.IsEffective && ((IReadOnlyComponent)PropertyGroup).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "PropertyGroup" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    PropertyGroup = PropertyGroup; //Load into Relation Pool
                }
            }

            //Check PropertyOccupancy
            if (PropertyOccupancy != null)
            {
                oChildResult = PropertyOccupancy.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068008, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "PropertyOccupancy" }))); //Invalid PropertyOccupancy record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("PROPOCCUPKEY") && !PropertyOccupancy.IsEffective && ((IReadOnlyComponent)PropertyOccupancy).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "PropertyOccupancy" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    PropertyOccupancy = PropertyOccupancy; //Load into Relation Pool
                }
            }

            //Check SiteRelationship
            if (SiteRelationship != null)
            {
                oChildResult = SiteRelationship.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068009, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "SiteRelationship" }))); //Invalid SiteRelationship record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("SITERELATIONSHIP") && !SiteRelationship.IsEffective && ((IReadOnlyComponent)SiteRelationship).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "SiteRelationship" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    SiteRelationship = SiteRelationship; //Load into Relation Pool
                }
            }

            //Check SiteStatus
            if (SiteStatus != null)
            {
                oChildResult = SiteStatus.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068010, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "SiteStatus" }))); //Invalid SiteStatus record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("SITESTATUS") && !SiteStatus.IsEffective && ((IReadOnlyComponent)SiteStatus).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "SiteStatus" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    SiteStatus = SiteStatus; //Load into Relation Pool
                }
            }

            //Check UseApplication
            if (UseApplication != null)
            {
                oChildResult = UseApplication.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4068001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "UseApplication" }))); //Invalid UseApplication record
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APUSEKEY") && !UseApplication.IsEffective && ((IReadOnlyComponent)UseApplication).IsLoaded)
                {
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "UseApplication" }))); //Does not reference a valid effective record in the database
                }
                else
                {
                    UseApplication = UseApplication; //Load into Relation Pool
                }
            }

            return oResult;
        }

        /// <summary>
        /// Generic value accessor implementation. Passing a string equal to a property name, will return the value of that property.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;
            switch (name.ToUpper())
            {
                
                case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.ADDBY;
                        break;
                    }

                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.ADDDTTM;
                        break;
                    }

                case "ADDRKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.ADDRKEY;
                        break;
                    }

                case "APUSEASSOCPROPKEY":
                    {
                        oReturnValue = _associatedPropertyBaseData.APUSEASSOCPROPKEY;
                        break;
                    }

                case "APUSEKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.APUSEKEY;
                        break;
                    }

                case "BLDGFLOOR":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.BLDGFLOOR;
                        break;
                    }

                case "BLDGROOM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.BLDGROOM;
                        break;
                    }

                case "COMMENTS":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.COMMENTS;
                        break;
                    }

                case "COMPKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.COMPKEY;
                        break;
                    }

                case "ENDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.ENDDTTM;
                        break;
                    }

                case "GROUPKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.GROUPKEY;
                        break;
                    }

                case "LINEARFROMFT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.LINEARFROMFT;
                        break;
                    }

                case "LINEARFROMM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.LINEARFROMM;
                        break;
                    }

                case "LINEARTOFT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.LINEARTOFT;
                        break;
                    }

                case "LINEARTOM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.LINEARTOM;
                        break;
                    }

                case "LINKEDLOCFLAG":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.LINKEDLOCFLAG;
                        break;
                    }

                case "MODBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.MODBY;
                        break;
                    }

                case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.MODDTTM;
                        break;
                    }

                case "PRCLKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.PRCLKEY;
                        break;
                    }

                case "PROPKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.PROPKEY;
                        break;
                    }

                case "PROPOCCUPKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.PROPOCCUPKEY;
                        break;
                    }

                case "SITERELATIONSHIP":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.SITERELATIONSHIP;
                        break;
                    }

                case "SITESTATUS":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.SITESTATUS;
                        break;
                    }

                case "STARTDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.STARTDTTM;
                        break;
                    }

                case "TYPE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oReturnValue = _associatedPropertyBaseData.TYPE;
                        break;
                    }

                default:
                    {
                        oReturnValue = base.GetDataValue(name);
                        break;
                    }
            }
            
            return oReturnValue;
        }
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result r = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_USEASSOCPROP_ADDRESS1"))
            {
                Welririx.Core.Data.CRelation k1 = new Welririx.Core.Data.CRelation();
                k1.Name = "FK_USEASSOCPROP_ADDRESS";
                k1.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k1.FromKey = "ADDRKEY";
                k1.ToProdFamAndTable = "Property.ADDRESS";
                k1.ToKey = "ADDRKEY";
                k1.CommonID = "AssociatedProperties";
                oFKRelationships.Add("FK_USEASSOCPROP_ADDRESS1", k1);
            }
            if (!oFKRelationships.ContainsKey("FK_USEASSOCPROP_ASSET1"))
            {
                Welririx.Core.Data.CRelation k2 = new Welririx.Core.Data.CRelation();
                k2.Name = "FK_USEASSOCPROP_ASSET";
                k2.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k2.FromKey = "COMPKEY";
                k2.ToProdFamAndTable = "AssetManagement.COMP";
                k2.ToKey = "COMPKEY";
                k2.CommonID = "AssociatedProperties";
                oFKRelationships.Add("FK_USEASSOCPROP_ASSET1", k2);
            }
            if (!oFKRelationships.ContainsKey("FK_USEASSOCPROP_FLOOR1"))
            {
                Welririx.Core.Data.CRelation k3 = new Welririx.Core.Data.CRelation();
                k3.Name = "FK_USEASSOCPROP_FLOOR";
                k3.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k3.FromKey = "BLDGFLOOR";
                k3.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
                k3.ToKey = "BLDGDTLKEY";
                k3.CommonID = "AssociatedProperties";
                oFKRelationships.Add("FK_USEASSOCPROP_FLOOR1", k3);
            }
            if (!oFKRelationships.ContainsKey("FK_USEASSOCPROP_ROOM1"))
            {
                Welririx.Core.Data.CRelation k4 = new Welririx.Core.Data.CRelation();
                k4.Name = "FK_USEASSOCPROP_ROOM";
                k4.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k4.FromKey = "BLDGROOM";
                k4.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
                k4.ToKey = "BLDGDTLKEY";
                k4.CommonID = "AssociatedProperties";
                oFKRelationships.Add("FK_USEASSOCPROP_ROOM1", k4);
            }
            if (!oFKRelationships.ContainsKey("FK_USEASSOCPROP_PARCELKEY1"))
            {
                Welririx.Core.Data.CRelation k5 = new Welririx.Core.Data.CRelation();
                k5.Name = "FK_USEASSOCPROP_PARCELKEY";
                k5.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k5.FromKey = "PRCLKEY";
                k5.ToProdFamAndTable = "Property.PARCEL";
                k5.ToKey = "PRCLKEY";
                k5.CommonID = "AssociatedProperties";
                oFKRelationships.Add("FK_USEASSOCPROP_PARCELKEY1", k5);
            }
            if (!oFKRelationships.ContainsKey("FK_USEASSOCPROP_PROPERTYKEY1"))
            {
                Welririx.Core.Data.CRelation k6 = new Welririx.Core.Data.CRelation();
                k6.Name = "FK_USEASSOCPROP_PROPERTYKEY";
                k6.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k6.FromKey = "PROPKEY";
                k6.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
                k6.ToKey = "PROPKEY";
                k6.CommonID = "AssociatedProperties";
                oFKRelationships.Add("FK_USEASSOCPROP_PROPERTYKEY1", k6);
            }
            if (!oFKRelationships.ContainsKey("FK_USEASSOCPROP_GROUPKEY1"))
            {
                Welririx.Core.Data.CRelation k7 = new Welririx.Core.Data.CRelation();
                k7.Name = "FK_USEASSOCPROP_GROUPKEY";
                k7.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k7.FromKey = "GROUPKEY";
                k7.ToProdFamAndTable = "Property.PGROUP";
                k7.ToKey = "GROUPKEY";
                k7.CommonID = "AssociatedProperties";
                oFKRelationships.Add("FK_USEASSOCPROP_GROUPKEY1", k7);
            }
            if (!oFKRelationships.ContainsKey("FK_USEASSOCPROP_PROPOCCUPKEY1"))
            {
                Welririx.Core.Data.CRelation k8 = new Welririx.Core.Data.CRelation();
                k8.Name = "FK_USEASSOCPROP_PROPOCCUPKEY";
                k8.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k8.FromKey = "PROPOCCUPKEY";
                k8.ToProdFamAndTable = "Property.POCCUP";
                k8.ToKey = "POCCUPKEY";
                k8.CommonID = "AssociatedProperties";
                oFKRelationships.Add("FK_USEASSOCPROP_PROPOCCUPKEY1", k8);
            }
            if (!oFKRelationships.ContainsKey("FK_USE_ASSOC_RELATION1"))
            {
                Welririx.Core.Data.CRelation k9 = new Welririx.Core.Data.CRelation();
                k9.Name = "FK_USE_ASSOC_RELATION";
                k9.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k9.FromKey = "SITERELATIONSHIP";
                k9.ToProdFamAndTable = "CDR.SITERELATIONSHIP";
                k9.ToKey = "CODE";
                k9.CommonID = "SiteRelationship";
                oFKRelationships.Add("FK_USE_ASSOC_RELATION1", k9);
            }
            if (!oFKRelationships.ContainsKey("FK_USE_ASSOC_STATUS1"))
            {
                Welririx.Core.Data.CRelation k10 = new Welririx.Core.Data.CRelation();
                k10.Name = "FK_USE_ASSOC_STATUS";
                k10.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k10.FromKey = "SITESTATUS";
                k10.ToProdFamAndTable = "CDR.SITESTATUS";
                k10.ToKey = "CODE";
                k10.CommonID = "SiteStatus";
                oFKRelationships.Add("FK_USE_ASSOC_STATUS1", k10);
            }
            if (!oFKRelationships.ContainsKey("FK_USEASSOCPROP_USEAPPLICATION1"))
            {
                Welririx.Core.Data.CRelation k11 = new Welririx.Core.Data.CRelation();
                k11.Name = "FK_USEASSOCPROP_USEAPPLICATION";
                k11.FromProdFamAndTable = "CDR.Use.USEASSOCPROP";
                k11.FromKey = "APUSEKEY";
                k11.ToProdFamAndTable = "CDR.Use.USEAPPL";
                k11.ToKey = "APUSEKEY";
                k11.CommonID = "AssociatedProperties";
                oFKRelationships.Add("FK_USEASSOCPROP_USEAPPLICATION1", k11);
            }
            return r;
        }
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
             Result r = Result.Success;
             if (m_SchemaTable == null)
             {
                 lock (m_SchemaTableSync)
                 {
                     if (m_SchemaTable == null)
                     {
                         oTable = new SchemaTable();
                         oTable.Name = "USEASSOCPROP";
                         oTable.Owner = "CDR_Use";
                         oTable.CommonID = "AssociatedProperty";
                         oTable.ProductFamily = "CDR.Use";
                         oTable.HasNullRec = true;
                         oTable.Moniker = "Welririx.CDR.Use.AssociatedProperty";
                         oTable.TableType = TableType.T;
                         
                         SchemaColumn oADDBY = new SchemaColumn();
                         oADDBY.Name = "ADDBY";
                         oADDBY.CommonID = "AddedBy";
                         oADDBY.DataType = "V";
                         oADDBY.ParentObject = oTable;
                         oADDBY.Length = 30;
                         oADDBY.UseSearchOrder = 0;
                         oADDBY.ShowSearchOrder = 0;
                         oADDBY.DefaultValue = "";
                         oADDBY.HasCheckConstraint = false;
                         oTable.Columns.Add("ADDBY", oADDBY);

                         SchemaColumn oADDDTTM = new SchemaColumn();
                         oADDDTTM.Name = "ADDDTTM";
                         oADDDTTM.CommonID = "AddedDateTime";
                         oADDDTTM.DataType = "T";
                         oADDDTTM.ParentObject = oTable;
                         oADDDTTM.Length = 0;
                         oADDDTTM.UseSearchOrder = 0;
                         oADDDTTM.ShowSearchOrder = 0;
                         oADDDTTM.DefaultValue = @"GETDATE()";
                         oADDDTTM.HasCheckConstraint = false;
                         oTable.Columns.Add("ADDDTTM", oADDDTTM);

                         SchemaColumn oADDRKEY = new SchemaColumn();
                         oADDRKEY.Name = "ADDRKEY";
                         oADDRKEY.CommonID = "Address";
                         oADDRKEY.DataType = "I";
                         oADDRKEY.ParentObject = oTable;
                         oADDRKEY.Length = 0;
                         oADDRKEY.UseSearchOrder = 0;
                         oADDRKEY.ShowSearchOrder = 0;
                         oADDRKEY.DefaultValue = "1";
                         oADDRKEY.HasCheckConstraint = false;
                         oADDRKEY.FKey = "Property.ADDRESS";
                         oADDRKEY.FKeyAsCommonID = "Property.Address";
                         oADDRKEY.FKeyColName = "ADDRKEY";
                         oTable.Columns.Add("ADDRKEY", oADDRKEY);

                         SchemaColumn oCOMPKEY = new SchemaColumn();
                         oCOMPKEY.Name = "COMPKEY";
                         oCOMPKEY.CommonID = "Asset";
                         oCOMPKEY.DataType = "I";
                         oCOMPKEY.ParentObject = oTable;
                         oCOMPKEY.Length = 0;
                         oCOMPKEY.UseSearchOrder = 0;
                         oCOMPKEY.ShowSearchOrder = 0;
                         oCOMPKEY.DefaultValue = "1";
                         oCOMPKEY.HasCheckConstraint = false;
                         oCOMPKEY.FKey = "AssetManagement.COMP";
                         oCOMPKEY.FKeyAsCommonID = "AssetManagement.Asset";
                         oCOMPKEY.FKeyColName = "COMPKEY";
                         oTable.Columns.Add("COMPKEY", oCOMPKEY);

                         SchemaColumn oAPUSEASSOCPROPKEY = new SchemaColumn();
                         oAPUSEASSOCPROPKEY.Name = "APUSEASSOCPROPKEY";
                         oAPUSEASSOCPROPKEY.CommonID = "AssociatedPropertyKey";
                         oAPUSEASSOCPROPKEY.DataType = "I";
                         oAPUSEASSOCPROPKEY.ParentObject = oTable;
                         oAPUSEASSOCPROPKEY.Length = 0;
                         oAPUSEASSOCPROPKEY.UseSearchOrder = 0;
                         oAPUSEASSOCPROPKEY.ShowSearchOrder = 0;
                         oAPUSEASSOCPROPKEY.DefaultValue = @"";
                         oAPUSEASSOCPROPKEY.HasCheckConstraint = false;
                         oAPUSEASSOCPROPKEY.Key = "PRIMARY";
                         oAPUSEASSOCPROPKEY.RefTable = "ZEQ_USEASSOCPROP";
                         oTable.PrimaryKeyColl.Add("APUSEASSOCPROPKEY");
                         oTable.Columns.Add("APUSEASSOCPROPKEY", oAPUSEASSOCPROPKEY);

                         SchemaColumn oBLDGFLOOR = new SchemaColumn();
                         oBLDGFLOOR.Name = "BLDGFLOOR";
                         oBLDGFLOOR.CommonID = "BuildingFloor";
                         oBLDGFLOOR.DataType = "I";
                         oBLDGFLOOR.ParentObject = oTable;
                         oBLDGFLOOR.Length = 0;
                         oBLDGFLOOR.UseSearchOrder = 0;
                         oBLDGFLOOR.ShowSearchOrder = 0;
                         oBLDGFLOOR.DefaultValue = "1";
                         oBLDGFLOOR.HasCheckConstraint = false;
                         oBLDGFLOOR.FKey = "AssetManagement.Building.BLDGFLOR";
                         oBLDGFLOOR.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
                         oBLDGFLOOR.FKeyColName = "BLDGDTLKEY";
                         oTable.Columns.Add("BLDGFLOOR", oBLDGFLOOR);

                         SchemaColumn oBLDGROOM = new SchemaColumn();
                         oBLDGROOM.Name = "BLDGROOM";
                         oBLDGROOM.CommonID = "BuildingRoom";
                         oBLDGROOM.DataType = "I";
                         oBLDGROOM.ParentObject = oTable;
                         oBLDGROOM.Length = 0;
                         oBLDGROOM.UseSearchOrder = 0;
                         oBLDGROOM.ShowSearchOrder = 0;
                         oBLDGROOM.DefaultValue = "1";
                         oBLDGROOM.HasCheckConstraint = false;
                         oBLDGROOM.FKey = "AssetManagement.Building.BLDGROOM";
                         oBLDGROOM.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
                         oBLDGROOM.FKeyColName = "BLDGDTLKEY";
                         oTable.Columns.Add("BLDGROOM", oBLDGROOM);

                         SchemaColumn oCOMMENTS = new SchemaColumn();
                         oCOMMENTS.Name = "COMMENTS";
                         oCOMMENTS.CommonID = "Comments";
                         oCOMMENTS.DataType = "N";
                         oCOMMENTS.ParentObject = oTable;
                         oCOMMENTS.Length = 0;
                         oCOMMENTS.UseSearchOrder = 0;
                         oCOMMENTS.ShowSearchOrder = 0;
                         oCOMMENTS.DefaultValue = "";
                         oCOMMENTS.HasCheckConstraint = false;
                         oTable.Columns.Add("COMMENTS", oCOMMENTS);

                         SchemaColumn oENDDTTM = new SchemaColumn();
                         oENDDTTM.Name = "ENDDTTM";
                         oENDDTTM.CommonID = "EndDateTime";
                         oENDDTTM.DataType = "T";
                         oENDDTTM.ParentObject = oTable;
                         oENDDTTM.Length = 0;
                         oENDDTTM.UseSearchOrder = 0;
                         oENDDTTM.ShowSearchOrder = 0;
                         oENDDTTM.DefaultValue = "";
                         oENDDTTM.HasCheckConstraint = false;
                         oTable.Columns.Add("ENDDTTM", oENDDTTM);

                         SchemaColumn oLINKEDLOCFLAG = new SchemaColumn();
                         oLINKEDLOCFLAG.Name = "LINKEDLOCFLAG";
                         oLINKEDLOCFLAG.CommonID = "isLinkedLocation";
                         oLINKEDLOCFLAG.DataType = "V";
                         oLINKEDLOCFLAG.ParentObject = oTable;
                         oLINKEDLOCFLAG.Length = 1;
                         oLINKEDLOCFLAG.UseSearchOrder = 0;
                         oLINKEDLOCFLAG.ShowSearchOrder = 0;
                         oLINKEDLOCFLAG.DefaultValue = "N";
                         oLINKEDLOCFLAG.HasCheckConstraint = true;
                         oTable.Columns.Add("LINKEDLOCFLAG", oLINKEDLOCFLAG);

                         SchemaColumn oMODBY = new SchemaColumn();
                         oMODBY.Name = "MODBY";
                         oMODBY.CommonID = "LastModifiedBy";
                         oMODBY.DataType = "V";
                         oMODBY.ParentObject = oTable;
                         oMODBY.Length = 30;
                         oMODBY.UseSearchOrder = 0;
                         oMODBY.ShowSearchOrder = 0;
                         oMODBY.DefaultValue = @"";
                         oMODBY.HasCheckConstraint = false;
                         oTable.Columns.Add("MODBY", oMODBY);

                         SchemaColumn oMODDTTM = new SchemaColumn();
                         oMODDTTM.Name = "MODDTTM";
                         oMODDTTM.CommonID = "LastModifiedDateTime";
                         oMODDTTM.DataType = "T";
                         oMODDTTM.ParentObject = oTable;
                         oMODDTTM.Length = 0;
                         oMODDTTM.UseSearchOrder = 0;
                         oMODDTTM.ShowSearchOrder = 0;
                         oMODDTTM.DefaultValue = "";
                         oMODDTTM.HasCheckConstraint = false;
                         oTable.Columns.Add("MODDTTM", oMODDTTM);

                         SchemaColumn oLINEARFROMFT = new SchemaColumn();
                         oLINEARFROMFT.Name = "LINEARFROMFT";
                         oLINEARFROMFT.CommonID = "LinearFromFeet";
                         oLINEARFROMFT.DataType = "F";
                         oLINEARFROMFT.ParentObject = oTable;
                         oLINEARFROMFT.Length = 0;
                         oLINEARFROMFT.UseSearchOrder = 0;
                         oLINEARFROMFT.ShowSearchOrder = 0;
                         oLINEARFROMFT.DefaultValue = "0";
                         oLINEARFROMFT.HasCheckConstraint = false;
                         oTable.Columns.Add("LINEARFROMFT", oLINEARFROMFT);

                         SchemaColumn oLINEARFROMM = new SchemaColumn();
                         oLINEARFROMM.Name = "LINEARFROMM";
                         oLINEARFROMM.CommonID = "LinearFromMeters";
                         oLINEARFROMM.DataType = "F";
                         oLINEARFROMM.ParentObject = oTable;
                         oLINEARFROMM.Length = 0;
                         oLINEARFROMM.UseSearchOrder = 0;
                         oLINEARFROMM.ShowSearchOrder = 0;
                         oLINEARFROMM.DefaultValue = "0";
                         oLINEARFROMM.HasCheckConstraint = false;
                         oTable.Columns.Add("LINEARFROMM", oLINEARFROMM);

                         SchemaColumn oLINEARTOFT = new SchemaColumn();
                         oLINEARTOFT.Name = "LINEARTOFT";
                         oLINEARTOFT.CommonID = "LinearToFeet";
                         oLINEARTOFT.DataType = "F";
                         oLINEARTOFT.ParentObject = oTable;
                         oLINEARTOFT.Length = 0;
                         oLINEARTOFT.UseSearchOrder = 0;
                         oLINEARTOFT.ShowSearchOrder = 0;
                         oLINEARTOFT.DefaultValue = "0";
                         oLINEARTOFT.HasCheckConstraint = false;
                         oTable.Columns.Add("LINEARTOFT", oLINEARTOFT);

                         SchemaColumn oLINEARTOM = new SchemaColumn();
                         oLINEARTOM.Name = "LINEARTOM";
                         oLINEARTOM.CommonID = "LinearToMeters";
                         oLINEARTOM.DataType = "F";
                         oLINEARTOM.ParentObject = oTable;
                         oLINEARTOM.Length = 0;
                         oLINEARTOM.UseSearchOrder = 0;
                         oLINEARTOM.ShowSearchOrder = 0;
                         oLINEARTOM.DefaultValue = "0";
                         oLINEARTOM.HasCheckConstraint = false;
                         oTable.Columns.Add("LINEARTOM", oLINEARTOM);

                         SchemaColumn oPRCLKEY = new SchemaColumn();
                         oPRCLKEY.Name = "PRCLKEY";
                         oPRCLKEY.CommonID = "Parcel";
                         oPRCLKEY.DataType = "I";
                         oPRCLKEY.ParentObject = oTable;
                         oPRCLKEY.Length = 0;
                         oPRCLKEY.UseSearchOrder = 0;
                         oPRCLKEY.ShowSearchOrder = 0;
                         oPRCLKEY.DefaultValue = "1";
                         oPRCLKEY.HasCheckConstraint = false;
                         oPRCLKEY.FKey = "Property.PARCEL";
                         oPRCLKEY.FKeyAsCommonID = "Property.Parcel";
                         oPRCLKEY.FKeyColName = "PRCLKEY";
                         oTable.Columns.Add("PRCLKEY", oPRCLKEY);

                         SchemaColumn oPROPKEY = new SchemaColumn();
                         oPROPKEY.Name = "PROPKEY";
                         oPROPKEY.CommonID = "Property";
                         oPROPKEY.DataType = "I";
                         oPROPKEY.ParentObject = oTable;
                         oPROPKEY.Length = 0;
                         oPROPKEY.UseSearchOrder = 0;
                         oPROPKEY.ShowSearchOrder = 0;
                         oPROPKEY.DefaultValue = "1";
                         oPROPKEY.HasCheckConstraint = false;
                         oPROPKEY.FKey = "Property.PROPERTYINFORMATION";
                         oPROPKEY.FKeyAsCommonID = "Property.PropertyInformation";
                         oPROPKEY.FKeyColName = "PROPKEY";
                         oTable.Columns.Add("PROPKEY", oPROPKEY);

                         SchemaColumn oGROUPKEY = new SchemaColumn();
                         oGROUPKEY.Name = "GROUPKEY";
                         oGROUPKEY.CommonID = "PropertyGroup";
                         oGROUPKEY.DataType = "I";
                         oGROUPKEY.ParentObject = oTable;
                         oGROUPKEY.Length = 0;
                         oGROUPKEY.UseSearchOrder = 0;
                         oGROUPKEY.ShowSearchOrder = 0;
                         oGROUPKEY.DefaultValue = "1";
                         oGROUPKEY.HasCheckConstraint = false;
                         oGROUPKEY.FKey = "Property.PGROUP";
                         oGROUPKEY.FKeyAsCommonID = "Property.PropertyGroup";
                         oGROUPKEY.FKeyColName = "GROUPKEY";
                         oTable.Columns.Add("GROUPKEY", oGROUPKEY);

                         SchemaColumn oPROPOCCUPKEY = new SchemaColumn();
                         oPROPOCCUPKEY.Name = "PROPOCCUPKEY";
                         oPROPOCCUPKEY.CommonID = "PropertyOccupancy";
                         oPROPOCCUPKEY.DataType = "I";
                         oPROPOCCUPKEY.ParentObject = oTable;
                         oPROPOCCUPKEY.Length = 0;
                         oPROPOCCUPKEY.UseSearchOrder = 0;
                         oPROPOCCUPKEY.ShowSearchOrder = 0;
                         oPROPOCCUPKEY.DefaultValue = "1";
                         oPROPOCCUPKEY.HasCheckConstraint = false;
                         oPROPOCCUPKEY.FKey = "Property.POCCUP";
                         oPROPOCCUPKEY.FKeyAsCommonID = "Property.PropertyOccupancy";
                         oPROPOCCUPKEY.FKeyColName = "POCCUPKEY";
                         oTable.Columns.Add("PROPOCCUPKEY", oPROPOCCUPKEY);

                         SchemaColumn oSITERELATIONSHIP = new SchemaColumn();
                         oSITERELATIONSHIP.Name = "SITERELATIONSHIP";
                         oSITERELATIONSHIP.CommonID = "SiteRelationship";
                         oSITERELATIONSHIP.DataType = "V";
                         oSITERELATIONSHIP.ParentObject = oTable;
                         oSITERELATIONSHIP.Length = 10;
                         oSITERELATIONSHIP.UseSearchOrder = 0;
                         oSITERELATIONSHIP.ShowSearchOrder = 0;
                         oSITERELATIONSHIP.DefaultValue = " ";
                         oSITERELATIONSHIP.HasCheckConstraint = false;
                         oSITERELATIONSHIP.FKey = "CDR.SITERELATIONSHIP";
                         oSITERELATIONSHIP.FKeyAsCommonID = "CDR.SiteRelationship";
                         oSITERELATIONSHIP.FKeyColName = "CODE";
                         oTable.Columns.Add("SITERELATIONSHIP", oSITERELATIONSHIP);

                         SchemaColumn oSITESTATUS = new SchemaColumn();
                         oSITESTATUS.Name = "SITESTATUS";
                         oSITESTATUS.CommonID = "SiteStatus";
                         oSITESTATUS.DataType = "V";
                         oSITESTATUS.ParentObject = oTable;
                         oSITESTATUS.Length = 10;
                         oSITESTATUS.UseSearchOrder = 0;
                         oSITESTATUS.ShowSearchOrder = 0;
                         oSITESTATUS.DefaultValue = " ";
                         oSITESTATUS.HasCheckConstraint = false;
                         oSITESTATUS.FKey = "CDR.SITESTATUS";
                         oSITESTATUS.FKeyAsCommonID = "CDR.SiteStatus";
                         oSITESTATUS.FKeyColName = "CODE";
                         oTable.Columns.Add("SITESTATUS", oSITESTATUS);

                         SchemaColumn oSTARTDTTM = new SchemaColumn();
                         oSTARTDTTM.Name = "STARTDTTM";
                         oSTARTDTTM.CommonID = "StartDateTime";
                         oSTARTDTTM.DataType = "T";
                         oSTARTDTTM.ParentObject = oTable;
                         oSTARTDTTM.Length = 0;
                         oSTARTDTTM.UseSearchOrder = 0;
                         oSTARTDTTM.ShowSearchOrder = 0;
                         oSTARTDTTM.DefaultValue = "";
                         oSTARTDTTM.HasCheckConstraint = false;
                         oTable.Columns.Add("STARTDTTM", oSTARTDTTM);

                         SchemaColumn oTYPE = new SchemaColumn();
                         oTYPE.Name = "TYPE";
                         oTYPE.CommonID = "Type";
                         oTYPE.DataType = "I";
                         oTYPE.ParentObject = oTable;
                         oTYPE.Length = 0;
                         oTYPE.UseSearchOrder = 0;
                         oTYPE.ShowSearchOrder = 0;
                         oTYPE.DefaultValue = "1";
                         oTYPE.HasCheckConstraint = true;
                         oTable.Columns.Add("TYPE", oTYPE);

                         SchemaColumn oAPUSEKEY = new SchemaColumn();
                         oAPUSEKEY.Name = "APUSEKEY";
                         oAPUSEKEY.CommonID = "UseApplication";
                         oAPUSEKEY.DataType = "I";
                         oAPUSEKEY.ParentObject = oTable;
                         oAPUSEKEY.Length = 0;
                         oAPUSEKEY.UseSearchOrder = 0;
                         oAPUSEKEY.ShowSearchOrder = 0;
                         oAPUSEKEY.DefaultValue = "1";
                         oAPUSEKEY.HasCheckConstraint = false;
                         oAPUSEKEY.FKey = "CDR.Use.USEAPPL";
                         oAPUSEKEY.FKeyAsCommonID = "CDR.Use.UseApplication";
                         oAPUSEKEY.FKeyColName = "APUSEKEY";
                         oTable.Columns.Add("APUSEKEY", oAPUSEKEY);

                     m_SchemaTable = oTable;
                     }
                 }
             }
             oTable = m_SchemaTable;
             return r;

        }
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
             Result r = Result.Success;
             oTable = null;
			r = GetSchemaTable(out oTable);
             if (r.IsSuccess)
             {
                 r = AppendParentClassColumnsToSchema(ref oTable);
             }
             return r;		
        }
        
        /// <summary>
        /// Generic value assigner implementation. Passing a string of property name, and object value, 
        /// will assign that value the named database column mapped to this Component instance and 
        /// return Result indicating success of type mismatch
        /// NOTE: Code-generated
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>        
        public override Result SetDataValue(string name, object value)
		{
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                
                case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.String)
                        {
                            if ((System.String)value != _associatedPropertyBaseData.ADDBY)
                            {
                                _associatedPropertyBaseData.SetDirty("ADDBY");
                                _associatedPropertyBaseData.ADDBY = (System.String)value;
                                InternalOnPropertyChanged("ADDBY", _associatedPropertyBaseData.ADDBY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _associatedPropertyBaseData.ADDDTTM)
                            {
                                _associatedPropertyBaseData.SetDirty("ADDDTTM");
                                _associatedPropertyBaseData.ADDDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _associatedPropertyBaseData.ADDDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "ADDRKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.ADDRKEY)
                            {
                                _associatedPropertyBaseData.SetDirty("ADDRKEY");
                                _associatedPropertyBaseData.ADDRKEY = (System.Int32)value;
                                InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("ADDRKEY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("ADDRKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "APUSEASSOCPROPKEY":
                    {
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.APUSEASSOCPROPKEY)
                            {
                                _associatedPropertyBaseData.SetDirty("APUSEASSOCPROPKEY");
                                IsValid = false;
                                IsLoaded = false;
                                _associatedPropertyBaseData.APUSEASSOCPROPKEY = (System.Int32)value;
                                NotifyParent();
                                InternalOnPropertyChanged("APUSEASSOCPROPKEY", _associatedPropertyBaseData.APUSEASSOCPROPKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("APUSEASSOCPROPKEY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("APUSEASSOCPROPKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "APUSEKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.APUSEKEY)
                            {
                                _associatedPropertyBaseData.SetDirty("APUSEKEY");
                                _associatedPropertyBaseData.APUSEKEY = (System.Int32)value;
                                InternalOnPropertyChanged("APUSEKEY", _associatedPropertyBaseData.APUSEKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("APUSEKEY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("APUSEKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "BLDGFLOOR":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.BLDGFLOOR)
                            {
                                _associatedPropertyBaseData.SetDirty("BLDGFLOOR");
                                _associatedPropertyBaseData.BLDGFLOOR = (System.Int32)value;
                                InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("BLDGFLOOR");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "BLDGROOM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.BLDGROOM)
                            {
                                _associatedPropertyBaseData.SetDirty("BLDGROOM");
                                _associatedPropertyBaseData.BLDGROOM = (System.Int32)value;
                                InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("BLDGROOM");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("BLDGROOM");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "COMMENTS":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.String)
                        {
                            if ((System.String)value != _associatedPropertyBaseData.COMMENTS)
                            {
                                _associatedPropertyBaseData.SetDirty("COMMENTS");
                                _associatedPropertyBaseData.COMMENTS = (System.String)value;
                                InternalOnPropertyChanged("COMMENTS", _associatedPropertyBaseData.COMMENTS);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("COMMENTS");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("COMMENTS");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "COMPKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.COMPKEY)
                            {
                                _associatedPropertyBaseData.SetDirty("COMPKEY");
                                _associatedPropertyBaseData.COMPKEY = (System.Int32)value;
                                InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("COMPKEY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("COMPKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "ENDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _associatedPropertyBaseData.ENDDTTM)
                            {
                                _associatedPropertyBaseData.SetDirty("ENDDTTM");
                                _associatedPropertyBaseData.ENDDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("ENDDTTM", _associatedPropertyBaseData.ENDDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("ENDDTTM");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("ENDDTTM");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "GROUPKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.GROUPKEY)
                            {
                                _associatedPropertyBaseData.SetDirty("GROUPKEY");
                                _associatedPropertyBaseData.GROUPKEY = (System.Int32)value;
                                InternalOnPropertyChanged("GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("GROUPKEY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("GROUPKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "LINEARFROMFT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Double)
                        {
                            if ((System.Double)value != _associatedPropertyBaseData.LINEARFROMFT)
                            {
                                _associatedPropertyBaseData.SetDirty("LINEARFROMFT");
                                _associatedPropertyBaseData.LINEARFROMFT = (System.Double)value;
                                InternalOnPropertyChanged("LINEARFROMFT", _associatedPropertyBaseData.LINEARFROMFT);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("LINEARFROMFT");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("LINEARFROMFT");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "LINEARFROMM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Double)
                        {
                            if ((System.Double)value != _associatedPropertyBaseData.LINEARFROMM)
                            {
                                _associatedPropertyBaseData.SetDirty("LINEARFROMM");
                                _associatedPropertyBaseData.LINEARFROMM = (System.Double)value;
                                InternalOnPropertyChanged("LINEARFROMM", _associatedPropertyBaseData.LINEARFROMM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("LINEARFROMM");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("LINEARFROMM");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "LINEARTOFT":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Double)
                        {
                            if ((System.Double)value != _associatedPropertyBaseData.LINEARTOFT)
                            {
                                _associatedPropertyBaseData.SetDirty("LINEARTOFT");
                                _associatedPropertyBaseData.LINEARTOFT = (System.Double)value;
                                InternalOnPropertyChanged("LINEARTOFT", _associatedPropertyBaseData.LINEARTOFT);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("LINEARTOFT");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("LINEARTOFT");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "LINEARTOM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Double)
                        {
                            if ((System.Double)value != _associatedPropertyBaseData.LINEARTOM)
                            {
                                _associatedPropertyBaseData.SetDirty("LINEARTOM");
                                _associatedPropertyBaseData.LINEARTOM = (System.Double)value;
                                InternalOnPropertyChanged("LINEARTOM", _associatedPropertyBaseData.LINEARTOM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("LINEARTOM");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("LINEARTOM");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "LINKEDLOCFLAG":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.String)
                        {
                            if ((System.String)value != _associatedPropertyBaseData.LINKEDLOCFLAG)
                            {
                                _associatedPropertyBaseData.SetDirty("LINKEDLOCFLAG");
                                _associatedPropertyBaseData.LINKEDLOCFLAG = (System.String)value;
                                InternalOnPropertyChanged("LINKEDLOCFLAG", _associatedPropertyBaseData.LINKEDLOCFLAG);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("LINKEDLOCFLAG");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("LINKEDLOCFLAG");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "MODBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.String)
                        {
                            if ((System.String)value != _associatedPropertyBaseData.MODBY)
                            {
                                _associatedPropertyBaseData.SetDirty("MODBY");
                                _associatedPropertyBaseData.MODBY = (System.String)value;
                                InternalOnPropertyChanged("MODBY", _associatedPropertyBaseData.MODBY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _associatedPropertyBaseData.MODDTTM)
                            {
                                _associatedPropertyBaseData.SetDirty("MODDTTM");
                                _associatedPropertyBaseData.MODDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _associatedPropertyBaseData.MODDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "PRCLKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.PRCLKEY)
                            {
                                _associatedPropertyBaseData.SetDirty("PRCLKEY");
                                _associatedPropertyBaseData.PRCLKEY = (System.Int32)value;
                                InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("PRCLKEY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("PRCLKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "PROPKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.PROPKEY)
                            {
                                _associatedPropertyBaseData.SetDirty("PROPKEY");
                                _associatedPropertyBaseData.PROPKEY = (System.Int32)value;
                                InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("PROPKEY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("PROPKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "PROPOCCUPKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.PROPOCCUPKEY)
                            {
                                _associatedPropertyBaseData.SetDirty("PROPOCCUPKEY");
                                _associatedPropertyBaseData.PROPOCCUPKEY = (System.Int32)value;
                                InternalOnPropertyChanged("PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("PROPOCCUPKEY");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("PROPOCCUPKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "SITERELATIONSHIP":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.String)
                        {
                            if ((System.String)value != _associatedPropertyBaseData.SITERELATIONSHIP)
                            {
                                _associatedPropertyBaseData.SetDirty("SITERELATIONSHIP");
                                _associatedPropertyBaseData.SITERELATIONSHIP = (System.String)value;
                                InternalOnPropertyChanged("SITERELATIONSHIP", _associatedPropertyBaseData.SITERELATIONSHIP);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("SITERELATIONSHIP");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("SITERELATIONSHIP");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "SITESTATUS":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.String)
                        {
                            if ((System.String)value != _associatedPropertyBaseData.SITESTATUS)
                            {
                                _associatedPropertyBaseData.SetDirty("SITESTATUS");
                                _associatedPropertyBaseData.SITESTATUS = (System.String)value;
                                InternalOnPropertyChanged("SITESTATUS", _associatedPropertyBaseData.SITESTATUS);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("SITESTATUS");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("SITESTATUS");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "STARTDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _associatedPropertyBaseData.STARTDTTM)
                            {
                                _associatedPropertyBaseData.SetDirty("STARTDTTM");
                                _associatedPropertyBaseData.STARTDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("STARTDTTM", _associatedPropertyBaseData.STARTDTTM);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("STARTDTTM");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("STARTDTTM");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        }
                        break;
                    }

                case "TYPE":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is Welririx.CDR.ApplicationSiteOption)
                        {
                            // call parent to do conversion and all
                            SetProperty("Type", value);
                            break;
                        }
                        
                        if (value is System.Int32)
                        {
                            if ((System.Int32)value != _associatedPropertyBaseData.TYPE)
                            {
                                _associatedPropertyBaseData.SetDirty("TYPE");
                                _associatedPropertyBaseData.TYPE = (System.Int32)value;
                                InternalOnPropertyChanged("TYPE", _associatedPropertyBaseData.TYPE);
                            }
                            if (IsEmptyValue(value))
                            {
                                _associatedPropertyBaseData.SetNull("TYPE");
                            }
                            else
                            {
                                _associatedPropertyBaseData.SetNotNull("TYPE");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        }
                        break;
                    }

                default:
                    {
                        oResult = base.SetDataValue(name, value);
                        break;
                    }
             }
             return oResult;
        }

        public override void SetDefaultValues()
        {
            
            _associatedPropertyBaseData.ADDBY = NullDefault.StringDefault;
            _associatedPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.APUSEASSOCPROPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.APUSEKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
            _associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
            _associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault;
            _associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
            _associatedPropertyBaseData.GROUPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.LINEARFROMFT = 0;
            _associatedPropertyBaseData.LINEARFROMM = 0;
            _associatedPropertyBaseData.LINEARTOFT = 0;
            _associatedPropertyBaseData.LINEARTOM = 0;
            _associatedPropertyBaseData.LINKEDLOCFLAG = "N";
            _associatedPropertyBaseData.MODBY = NullDefault.StringDefault;
            _associatedPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
            _associatedPropertyBaseData.SITERELATIONSHIP = NullDefault.StringDefault;
            _associatedPropertyBaseData.SITESTATUS = NullDefault.StringDefault;
            _associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            _associatedPropertyBaseData.TYPE = 1;
            base.SetDefaultValues();
        }
                        
        #endregion
    }
}
