using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Business component that represents the USEASSOCPROP table.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class AssociatedPropertyCollectionBase : ComponentCollection, IAssociatedPropertyCollectionBase
    {
        /// <summary>
        /// Data for one instance of this component.
        /// </summary>
        private AssociatedPropertyBase.AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBase.AssociatedPropertyBaseData();
        /// <summary>
        /// Creates a AssociatedPropertyCollectionBase.
        /// </summary>
        public AssociatedPropertyCollectionBase()
        {
            this.m_sTableName = "USEASSOCPROP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEASSOCPROPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Creates a AssociatedPropertyCollectionBase with the set of
        /// serialized properties.
        /// </summary>
        public AssociatedPropertyCollectionBase(SerializationInfo info, StreamingContext context)
        : base(info, context)
        {
            this.m_sTableName = "USEASSOCPROP";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEASSOCPROPKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
            this.SetDefaultValues();
        }

        protected override string ChildMoniker 
        {
            get
            {
                return "Welririx.CDR.Use.AssociatedProperty";
            }
        }

        /// <summary>
        /// The value of the ADDRKEY property. Foreign key to the ADDR table.
        /// </summary>
        public virtual int Address 
        {
            get
            {
                if (base.CanAutoLoad("ADDRKEY"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.ADDRKEY;
            }
            set
            {
                if (base.CanAutoLoad("ADDRKEY"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.ADDRKEY != value)
                {
                    _associatedPropertyBaseData.SetDirty("ADDRKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("ADDRKEY");
                    _associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("ADDRKEY");
                    _associatedPropertyBaseData.ADDRKEY = value;
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
                }
            }
        }

        /// <summary>
        /// The value of the COMPKEY property. Component Key. Foreign Key to the
        /// CompTable.
        /// </summary>
        public virtual int Asset 
        {
            get
            {
                if (base.CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.COMPKEY;
            }
            set
            {
                if (base.CanAutoLoad("COMPKEY"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.COMPKEY != value)
                {
                    _associatedPropertyBaseData.SetDirty("COMPKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("COMPKEY");
                    _associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("COMPKEY");
                    _associatedPropertyBaseData.COMPKEY = value;
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
                }
            }
        }

        /// <summary>
        /// The value of the APUSEASSOCPROPKEY property. Uniquely identifies an item
        /// in table USEASSOCPROP.
        /// </summary>
        public virtual int AssociatedPropertyKey 
        {
            get
            {
                return _associatedPropertyBaseData.APUSEASSOCPROPKEY;
            }
            set
            {
                bool notifyParent = false;
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.APUSEASSOCPROPKEY != value)
                {
                    _associatedPropertyBaseData.SetDirty("APUSEASSOCPROPKEY");
                    propertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("APUSEASSOCPROPKEY");
                    _associatedPropertyBaseData.APUSEASSOCPROPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("APUSEASSOCPROPKEY");
                    _associatedPropertyBaseData.APUSEASSOCPROPKEY = value;
                }
                if (notifyParent)
                {
                    this.NotifyParent();
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("APUSEASSOCPROPKEY", _associatedPropertyBaseData.APUSEASSOCPROPKEY);
                }
            }
        }
        /// <summary>
        /// The value of the BLDGFLOOR property.  
        /// </summary>
        public virtual int BuildingFloor 
        {
            get
            {
                if (base.CanAutoLoad("BLDGFLOOR"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.BLDGFLOOR;
            }
            set
            {
                if (base.CanAutoLoad("BLDGFLOOR"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.BLDGFLOOR != value)
                {
                    _associatedPropertyBaseData.SetDirty("BLDGFLOOR");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("BLDGFLOOR");
                    _associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
                    _associatedPropertyBaseData.BLDGFLOOR = value;
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
                }
            }
        }

        /// <summary>
        /// The value of the BLDGROOM property.  
        /// </summary>
        public virtual int BuildingRoom 
        {
            get
            {
                if (base.CanAutoLoad("BLDGROOM"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.BLDGROOM;
            }
            set
            {
                if (base.CanAutoLoad("BLDGROOM"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.BLDGROOM != value)
                {
                    _associatedPropertyBaseData.SetDirty("BLDGROOM");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("BLDGROOM");
                    _associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("BLDGROOM");
                    _associatedPropertyBaseData.BLDGROOM = value;
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
                }
            }
        }

        /// <summary>
        /// The value of the PRCLKEY property. Foreign Key referencing the PRCLMAST
        /// table.
        /// </summary>
        public virtual int Parcel 
        {
            get
            {
                if (base.CanAutoLoad("PRCLKEY"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.PRCLKEY;
            }
            set
            {
                if (base.CanAutoLoad("PRCLKEY"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.PRCLKEY != value)
                {
                    _associatedPropertyBaseData.SetDirty("PRCLKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("PRCLKEY");
                    _associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("PRCLKEY");
                    _associatedPropertyBaseData.PRCLKEY = value;
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
                }
            }
        }

        /// <summary>
        /// Foreign key to the PROP table.
        /// </summary>
        public virtual int Property 
        {
            get
            {
                if (base.CanAutoLoad("PROPKEY"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.PROPKEY;
            }
            set
            {
                if (base.CanAutoLoad("PROPKEY"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.PROPKEY != value)
                {
                    _associatedPropertyBaseData.SetDirty("PROPKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("PROPKEY");
                    _associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("PROPKEY");
                    _associatedPropertyBaseData.PROPKEY = value;
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
                }
            }
        }

        /// <summary>
        /// Attribute to indicate a group of related properties which a use
        /// application can have.
        /// </summary>
        public virtual int PropertyGroup 
        {
            get
            {
                if (base.CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.GROUPKEY;
            }
            set
            {
                if (base.CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.GROUPKEY != value)
                {
                    _associatedPropertyBaseData.SetDirty("GROUPKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("GROUPKEY");
                    _associatedPropertyBaseData.GROUPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("GROUPKEY");
                    _associatedPropertyBaseData.GROUPKEY = value;
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
                }
            }
        }

        /// <summary>
        /// The value of the PROPOCCUPKEY property. Foreign Key to the PROPOCCUP
        /// table.
        /// </summary>
        public virtual int PropertyOccupancy 
        {
            get
            {
                if (base.CanAutoLoad("PROPOCCUPKEY"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.PROPOCCUPKEY;
            }
            set
            {
                if (base.CanAutoLoad("PROPOCCUPKEY"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.PROPOCCUPKEY != value)
                {
                    _associatedPropertyBaseData.SetDirty("PROPOCCUPKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("PROPOCCUPKEY");
                    _associatedPropertyBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("PROPOCCUPKEY");
                    _associatedPropertyBaseData.PROPOCCUPKEY = value;
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
                }
            }
        }
        /// <summary>
        /// The value of the APUSEKEY property. Foreign Key pointing to the
        /// associated USEAPPL table.
        /// </summary>
        public virtual int UseApplication 
        {
            get
            {
                if (base.CanAutoLoad("APUSEKEY"))
                {
                    LoadByKey();
                }
                return _associatedPropertyBaseData.APUSEKEY;
            }
            set
            {
                if (base.CanAutoLoad("APUSEKEY"))
                {
                    LoadByKey();
                }
                bool propertyChanged = false;
                if (_associatedPropertyBaseData.APUSEKEY != value)
                {
                    _associatedPropertyBaseData.SetDirty("APUSEKEY");
                    propertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _associatedPropertyBaseData.SetNull("APUSEKEY");
                    _associatedPropertyBaseData.APUSEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _associatedPropertyBaseData.SetNotNull("APUSEKEY");
                    _associatedPropertyBaseData.APUSEKEY = value;
                }
                if (propertyChanged)
                {
                    this.InternalOnPropertyChanged("APUSEKEY", _associatedPropertyBaseData.APUSEKEY);
                }
            }
        }
        /// <summary>
        /// The system license required to access this component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }
        /// <summary>
        /// Returns the underlying data store for this component. Read-only.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _associatedPropertyBaseData;
            }
        }

        /// <summary>
        /// Returns the value of the field/property corresponding to the
        /// name argument.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object o = null;
            switch (name.ToUpper())
            {
                case "ADDRKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    o = _associatedPropertyBaseData.ADDRKEY;
                    break;
                }
                case "APUSEASSOCPROPKEY":
                {
                    o = _associatedPropertyBaseData.APUSEASSOCPROPKEY;
                    break;
                }
                case "APUSEKEY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    o = _associatedPropertyBaseData.APUSEKEY;
                    break;
                }
                case "BLDGFLOOR" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    o = _associatedPropertyBaseData.BLDGFLOOR;
                    break;
                }
                case "BLDGROOM" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    o = _associatedPropertyBaseData.BLDGROOM;
                    break;
                }
                case "COMPKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    o = _associatedPropertyBaseData.COMPKEY;
                    break;
                }
                case "GROUPKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    o = _associatedPropertyBaseData.GROUPKEY;
                    break;
                }
                case "PRCLKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    o = _associatedPropertyBaseData.PRCLKEY;
                    break;
                }
                case "PROPKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    o = _associatedPropertyBaseData.PROPKEY;
                    break;
                }
                case "PROPOCCUPKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    o = _associatedPropertyBaseData.PROPOCCUPKEY;
                    break;
                }
                default:
                {
                    o = base.GetDataValue(name);
                    break;
                }
            }
            return o;
        }

        /// <summary>
        /// Returns the SchemaTable for this component.
        /// </summary>
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            return AssociatedPropertyBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return AssociatedPropertyBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Assigns the value argument to the field/property corresponding to the
        /// name argument.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDRKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.ADDRKEY)) 
                        {
                            _associatedPropertyBaseData.SetDirty("ADDRKEY");
                            _associatedPropertyBaseData.ADDRKEY = ((int)value);
                            this.InternalOnPropertyChanged("ADDRKEY", _associatedPropertyBaseData.ADDRKEY);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case "APUSEASSOCPROPKEY":
                {
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.APUSEASSOCPROPKEY)) 
                        {
                            _associatedPropertyBaseData.SetDirty("APUSEASSOCPROPKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _associatedPropertyBaseData.APUSEASSOCPROPKEY = ((int)value);
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("APUSEASSOCPROPKEY", _associatedPropertyBaseData.APUSEASSOCPROPKEY);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case "APUSEKEY":
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.APUSEKEY)) 
                        {
                            _associatedPropertyBaseData.SetDirty("APUSEKEY");
                            _associatedPropertyBaseData.APUSEKEY = ((int)value);
                            this.InternalOnPropertyChanged("APUSEKEY", _associatedPropertyBaseData.APUSEKEY);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case "BLDGFLOOR" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.BLDGFLOOR)) 
                        {
                            _associatedPropertyBaseData.SetDirty("BLDGFLOOR");
                            _associatedPropertyBaseData.BLDGFLOOR = ((int)value);
                            this.InternalOnPropertyChanged("BLDGFLOOR", _associatedPropertyBaseData.BLDGFLOOR);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case "BLDGROOM" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.BLDGROOM)) 
                        {
                            _associatedPropertyBaseData.SetDirty("BLDGROOM");
                            _associatedPropertyBaseData.BLDGROOM = ((int)value);
                            this.InternalOnPropertyChanged("BLDGROOM", _associatedPropertyBaseData.BLDGROOM);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case "COMPKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.COMPKEY)) 
                        {
                            _associatedPropertyBaseData.SetDirty("COMPKEY");
                            _associatedPropertyBaseData.COMPKEY = ((int)value);
                            this.InternalOnPropertyChanged("COMPKEY", _associatedPropertyBaseData.COMPKEY);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case "GROUPKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.GROUPKEY)) 
                        {
                            _associatedPropertyBaseData.SetDirty("GROUPKEY");
                            _associatedPropertyBaseData.GROUPKEY = ((int)value);
                            this.InternalOnPropertyChanged("GROUPKEY", _associatedPropertyBaseData.GROUPKEY);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case "PRCLKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.PRCLKEY)) 
                        {
                            _associatedPropertyBaseData.SetDirty("PRCLKEY");
                            _associatedPropertyBaseData.PRCLKEY = ((int)value);
                            this.InternalOnPropertyChanged("PRCLKEY", _associatedPropertyBaseData.PRCLKEY);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case "PROPKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.PROPKEY)) 
                        {
                            _associatedPropertyBaseData.SetDirty("PROPKEY");
                            _associatedPropertyBaseData.PROPKEY = ((int)value);
                            this.InternalOnPropertyChanged("PROPKEY", _associatedPropertyBaseData.PROPKEY);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                }
                case "PROPOCCUPKEY" :
                {
                    if (base.CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int)value) != (_associatedPropertyBaseData.PROPOCCUPKEY)) 
                        {
                            _associatedPropertyBaseData.SetDirty("PROPOCCUPKEY");
                            _associatedPropertyBaseData.PROPOCCUPKEY = ((int)value);
                            this.InternalOnPropertyChanged("PROPOCCUPKEY", _associatedPropertyBaseData.PROPOCCUPKEY);
                        }
                        if (Component.IsEmptyValue(value))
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
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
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

        /// <summary>
        /// Initializes all fields/properties on this component to their default
        /// values.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._associatedPropertyBaseData.ADDBY = NullDefault.StringDefault;
            this._associatedPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
            this._associatedPropertyBaseData.APUSEASSOCPROPKEY = NullDefault.IntDefault;
            this._associatedPropertyBaseData.APUSEKEY = NullDefault.IntDefault;
            this._associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
            this._associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
            this._associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault;
            this._associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
            this._associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault;
            this._associatedPropertyBaseData.GROUPKEY = NullDefault.IntDefault;
            this._associatedPropertyBaseData.LINEARFROMFT = 0;
            this._associatedPropertyBaseData.LINEARFROMM = 0;
            this._associatedPropertyBaseData.LINEARTOFT = 0;
            this._associatedPropertyBaseData.LINEARTOM = 0;
            this._associatedPropertyBaseData.LINKEDLOCFLAG = "N";
            this._associatedPropertyBaseData.MODBY = NullDefault.StringDefault;
            this._associatedPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
            this._associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
            this._associatedPropertyBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
            this._associatedPropertyBaseData.SITERELATIONSHIP = NullDefault.StringDefault;
            this._associatedPropertyBaseData.SITESTATUS = NullDefault.StringDefault;
            this._associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            this._associatedPropertyBaseData.TYPE = 1;
            base.SetDefaultValues();
        }

        
    }
}
