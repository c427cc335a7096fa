using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionTypeCollectionBase:ComponentCollection, IInspectionTypeCollectionBase
    {
        #region DataStore
        private InspectionTypeBase.InspectionTypeBaseData _inspectionTypeBaseData = 
            new InspectionTypeBase.InspectionTypeBaseData();

        /// <summary>
        /// This property returns the underlying data store of the object.  It is 
        /// an implementation-specific interface for data exchange.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Master)]
        override public IComponentData UnderlyingDataStore
        {
            get { return _inspectionTypeBaseData;}
        }
        #endregion

        /// <summary>
        /// Constructor that will initialize object, including setting up the 
        /// Data and ID columns necessary for data operations on this object.
        /// </summary>
        public InspectionTypeCollectionBase()
        {
            m_sTableName = "USEINSPTYPE";
        
            // Set up all the key columns for the object.
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPTYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            ParentLinkages.Add(new DBParentLinkage("APUSEPROCESSSTATEKEY", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));
            ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor used during serialization
        /// </summary>
        /// <param name="info">Serialization data</param>
        /// <param name="context">Serialization context</param>
        /// <returns>None</returns>
        public InspectionTypeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "USEINSPTYPE";
        
            // Set up all the key columns for the object.
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPTYPEKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));
            this.IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            ParentLinkages.Add(new DBParentLinkage("APUSEPROCESSSTATEKEY", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));
            ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Gets the moniker used for constructing the object's children.
        /// </summary>                       
        override protected string ChildMoniker
        { 
            get {return  "Welririx.CDR.Use.InspectionType";}
        }


        #region Virtual Properties

        /// <summary>
        /// ADDCONDFRMLA
        /// </summary>
        public  virtual int AddOnConditionFormula
        {
            get 
            { 
                if(CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.ADDCONDFRMLA; 
            }
            set 
            { 
                if(CanAutoLoad("ADDCONDFRMLA"))
                {
                    LoadByKey();
                }
                bool bDataChanged = false;
                if(_inspectionTypeBaseData.ADDCONDFRMLA != value)
                {
                    _inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
                    bDataChanged = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
                    _inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                    _inspectionTypeBaseData.ADDCONDFRMLA = value;
                }

                if (bDataChanged) { InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA); }
            }
        }        

        /// <summary>
        /// APUSEPROCESSSTATEKEY
        /// </summary>
        public  virtual int AddOnProcessState
        {
            get 
            { 
                if(CanAutoLoad("APUSEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.APUSEPROCESSSTATEKEY; 
            }
            set 
            { 
                if(CanAutoLoad("APUSEPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                bool bDataChanged = false;
                if(_inspectionTypeBaseData.APUSEPROCESSSTATEKEY != value)
                {
                    _inspectionTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                    bDataChanged = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
                    _inspectionTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
                    _inspectionTypeBaseData.APUSEPROCESSSTATEKEY = value;
                }

                if (bDataChanged) { InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _inspectionTypeBaseData.APUSEPROCESSSTATEKEY); }
            }
        }        

        /// <summary>
        /// APUSEDEFNKEY
        /// </summary>
        public  virtual int ApplicationType
        {
            get 
            { 
                if(CanAutoLoad("APUSEDEFNKEY"))
                {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.APUSEDEFNKEY; 
            }
            set 
            { 
                if(CanAutoLoad("APUSEDEFNKEY"))
                {
                    LoadByKey();
                }
                bool bDataChanged = false;
                if(_inspectionTypeBaseData.APUSEDEFNKEY != value)
                {
                    _inspectionTypeBaseData.SetDirty("APUSEDEFNKEY");
                    bDataChanged = true;
                    IsValid = false;
                    // Clear out any possible orphaned child keys, since the parent has changed
                    if(Component.IsEmptyValue(value))
                    {
                        InspectionTypeKey = NullDefault.IntDefault;
                    }
                }

                if(Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("APUSEDEFNKEY");
                    _inspectionTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("APUSEDEFNKEY");
                    _inspectionTypeBaseData.APUSEDEFNKEY = value;
                }

                if (bDataChanged) { InternalOnPropertyChanged("APUSEDEFNKEY", _inspectionTypeBaseData.APUSEDEFNKEY); }
            }
        }        

        /// <summary>
        /// ASSGNGRPFRMLA
        /// </summary>
        public  virtual int AssignmentGroupFormula
        {
            get 
            { 
                if(CanAutoLoad("ASSGNGRPFRMLA"))
                {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.ASSGNGRPFRMLA; 
            }
            set 
            { 
                if(CanAutoLoad("ASSGNGRPFRMLA"))
                {
                    LoadByKey();
                }
                bool bDataChanged = false;
                if(_inspectionTypeBaseData.ASSGNGRPFRMLA != value)
                {
                    _inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                    bDataChanged = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
                    _inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                    _inspectionTypeBaseData.ASSGNGRPFRMLA = value;
                }

                if (bDataChanged) { InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA); }
            }
        }        

        /// <summary>
        /// APUSEINSPTYPEKEY
        /// </summary>
        public  virtual int InspectionTypeKey
        {
            get 
            { 
                return _inspectionTypeBaseData.APUSEINSPTYPEKEY; 
            }
            set 
            { 
                bool bNotifyParent = false;
                bool bDataChanged = false;
                if(_inspectionTypeBaseData.APUSEINSPTYPEKEY != value)
                {
                    _inspectionTypeBaseData.SetDirty("APUSEINSPTYPEKEY");
                    bDataChanged = true;
                    IsValid = false;
                    // Because we're changing this field, this data object may end up pointing to a different
                    // row in the database (or a new row if there's no matching row).  Set our IsLoaded flag
                    // to false so that we'll load the necessary data again if anything tries to access the data
                    // in this object.
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("APUSEINSPTYPEKEY");
                    _inspectionTypeBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("APUSEINSPTYPEKEY");
                    _inspectionTypeBaseData.APUSEINSPTYPEKEY = value;
                }

                if(bNotifyParent)
                {
                    NotifyParent();
                }

                if (bDataChanged) { InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionTypeBaseData.APUSEINSPTYPEKEY); }
            }
        }        

        /// <summary>
        /// MAXINSPFEETYPEKEY
        /// </summary>
        public  virtual int MaximumInspectionFee
        {
            get 
            { 
                if(CanAutoLoad("MAXINSPFEETYPEKEY"))
                {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.MAXINSPFEETYPEKEY; 
            }
            set 
            { 
                if(CanAutoLoad("MAXINSPFEETYPEKEY"))
                {
                    LoadByKey();
                }
                bool bDataChanged = false;
                if(_inspectionTypeBaseData.MAXINSPFEETYPEKEY != value)
                {
                    _inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
                    bDataChanged = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
                    _inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
                    _inspectionTypeBaseData.MAXINSPFEETYPEKEY = value;
                }

                if (bDataChanged) { InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY); }
            }
        }        

        /// <summary>
        /// MAXINSPFRMLA
        /// </summary>
        public  virtual int MaximumInspectionFormula
        {
            get 
            { 
                if(CanAutoLoad("MAXINSPFRMLA"))
                {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.MAXINSPFRMLA; 
            }
            set 
            { 
                if(CanAutoLoad("MAXINSPFRMLA"))
                {
                    LoadByKey();
                }
                bool bDataChanged = false;
                if(_inspectionTypeBaseData.MAXINSPFRMLA != value)
                {
                    _inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
                    bDataChanged = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
                    _inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
                    _inspectionTypeBaseData.MAXINSPFRMLA = value;
                }

                if (bDataChanged) { InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA); }
            }
        }        

        /// <summary>
        /// INSPSCHEDCONDFRMLA
        /// </summary>
        public  virtual int ScheduleConditionFormula
        {
            get 
            { 
                if(CanAutoLoad("INSPSCHEDCONDFRMLA"))
                {
                    LoadByKey();
                }
                return _inspectionTypeBaseData.INSPSCHEDCONDFRMLA; 
            }
            set 
            { 
                if(CanAutoLoad("INSPSCHEDCONDFRMLA"))
                {
                    LoadByKey();
                }
                bool bDataChanged = false;
                if(_inspectionTypeBaseData.INSPSCHEDCONDFRMLA != value)
                {
                    _inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
                    bDataChanged = true;
                }

                if(Component.IsEmptyValue(value))
                {
                    _inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
                    _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
                    _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = value;
                }

                if (bDataChanged) { InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA); }
            }
        }        
        
        /// <summary>
        /// This property is used to overload the system license for this object.
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR Use"; }
        }

        #endregion

        /// <summary>
        /// This method gets the value of the specified data element.
        /// </summary>
        /// <param name="name">Name of the data element whose value is to be retrieved</param>
        /// <returns>Loose reference to the data element's value</returns>
        override public object GetDataValue(string name)
        {
            object oRetVal = null;
            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                    {
                        if(CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oRetVal = _inspectionTypeBaseData.ADDCONDFRMLA;
                        break;
                    }
                case "APUSEPROCESSSTATEKEY":
                    {
                        if(CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oRetVal = _inspectionTypeBaseData.APUSEPROCESSSTATEKEY;
                        break;
                    }
                case "APUSEDEFNKEY":
                    {
                        if(CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oRetVal = _inspectionTypeBaseData.APUSEDEFNKEY;
                        break;
                    }
                case "ASSGNGRPFRMLA":
                    {
                        if(CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oRetVal = _inspectionTypeBaseData.ASSGNGRPFRMLA;
                        break;
                    }
                case "APUSEINSPTYPEKEY":
                    {
                        oRetVal = _inspectionTypeBaseData.APUSEINSPTYPEKEY;
                        break;
                    }
                case "MAXINSPFEETYPEKEY":
                    {
                        if(CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oRetVal = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
                        break;
                    }
                case "MAXINSPFRMLA":
                    {
                        if(CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oRetVal = _inspectionTypeBaseData.MAXINSPFRMLA;
                        break;
                    }
                case "INSPSCHEDCONDFRMLA":
                    {
                        if(CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        oRetVal = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
                        break;
                    }
                
                default:
                {
                        oRetVal = base.GetDataValue(name);
                        break;
                }
            }
            return oRetVal;
        }

        /// <summary>
        /// Gets the schema table from the underlying data store
        /// </summary>
        /// <param name="oTable">Returns the populated SchemaTable object</param>
        /// <returns>Result object indicating success or failure</returns>
        static public Result GetSchemaTable(out SchemaTable oTable)
        {
            return InspectionTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Gets the schema table for the underlying data store
        /// </summary>
        /// <param name="oTable">Returns the schema table</param>
        /// <returns> A Result indicating success, warning, or failure</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable=null;
            return InspectionTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the specified data element from a loose value source.
        /// </summary>
        /// <param name="name">Name of the data element to be set</param>
        /// <param name="value">Loose reference to new value for the data element</param>
        /// <returns>A Result indicating success, warning, or failure</returns>
        override public Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDCONDFRMLA":
                {
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if(value is int)
                    {
                        if(((int)value) != _inspectionTypeBaseData.ADDCONDFRMLA)
                        {
                            _inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _inspectionTypeBaseData.ADDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
                        }
                        else
                        {
                            _inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
                        }
                    }
                    else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                case "APUSEPROCESSSTATEKEY":
                {
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if(value is int)
                    {
                        if(((int)value) != _inspectionTypeBaseData.APUSEPROCESSSTATEKEY)
                        {
                            _inspectionTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                            _inspectionTypeBaseData.APUSEPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _inspectionTypeBaseData.APUSEPROCESSSTATEKEY);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _inspectionTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
                        }
                        else
                        {
                            _inspectionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                case "APUSEDEFNKEY":
                {
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if(value is int)
                    {
                        if(((int)value) != _inspectionTypeBaseData.APUSEDEFNKEY)
                        {
                            _inspectionTypeBaseData.SetDirty("APUSEDEFNKEY");
                            IsValid = false;
                            _inspectionTypeBaseData.APUSEDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APUSEDEFNKEY", _inspectionTypeBaseData.APUSEDEFNKEY);
                            // Clear out any possible orphaned child keys, since the parent has changed
                            if(Component.IsEmptyValue(value))
                            {
                                SetDataValue("APUSEINSPTYPEKEY", NullDefault.IntDefault);
                            }
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _inspectionTypeBaseData.SetNull("APUSEDEFNKEY");
                        }
                        else
                        {
                            _inspectionTypeBaseData.SetNotNull("APUSEDEFNKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                case "ASSGNGRPFRMLA":
                {
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if(value is int)
                    {
                        if(((int)value) != _inspectionTypeBaseData.ASSGNGRPFRMLA)
                        {
                            _inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                            _inspectionTypeBaseData.ASSGNGRPFRMLA = (int)value;
                            InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
                        }
                        else
                        {
                            _inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                        }
                    }
                    else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                case "APUSEINSPTYPEKEY":
                {
                    if(value is int)
                    {
                        if(((int)value) != _inspectionTypeBaseData.APUSEINSPTYPEKEY)
                        {
                            _inspectionTypeBaseData.SetDirty("APUSEINSPTYPEKEY");
                            IsValid = false;
// Because we're changing this field, this data object may end up pointing to a different
// row in the database (or a new row if there's no matching row).  Set our IsLoaded flag
// to false so that we'll load the necessary data again if anything tries to access the data
// in this object.
                            IsLoaded = false;
                            _inspectionTypeBaseData.APUSEINSPTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionTypeBaseData.APUSEINSPTYPEKEY);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _inspectionTypeBaseData.SetNull("APUSEINSPTYPEKEY");
                        }
                        else
                        {
                            _inspectionTypeBaseData.SetNotNull("APUSEINSPTYPEKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                case "MAXINSPFEETYPEKEY":
                {
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if(value is int)
                    {
                        if(((int)value) != _inspectionTypeBaseData.MAXINSPFEETYPEKEY)
                        {
                            _inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");
                            _inspectionTypeBaseData.MAXINSPFEETYPEKEY = (int)value;
                            InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
                        }
                        else
                        {
                            _inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
                        }
                    }
                    else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                case "MAXINSPFRMLA":
                {
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if(value is int)
                    {
                        if(((int)value) != _inspectionTypeBaseData.MAXINSPFRMLA)
                        {
                            _inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");
                            _inspectionTypeBaseData.MAXINSPFRMLA = (int)value;
                            InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
                        }
                        else
                        {
                            _inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
                        }
                    }
                    else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                case "INSPSCHEDCONDFRMLA":
                {
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if(value is int)
                    {
                        if(((int)value) != _inspectionTypeBaseData.INSPSCHEDCONDFRMLA)
                        {
                            _inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");
                            _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (int)value;
                            InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
                        }
                        else
                        {
                            _inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
                        }
                    }
                    else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }

                    break;
                }
                
                default:
                {
                        theResult = base.SetDataValue (name, value);
                        break;
                }
            }
            return theResult;
        }

        /// <summary>
        /// This method sets default values for all properties
        /// </summary>
        public override void SetDefaultValues()
        {
             _inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;
             _inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
             _inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
             _inspectionTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
             _inspectionTypeBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
             _inspectionTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
             _inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
             _inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
             _inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
             _inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
             _inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
             _inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
             _inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
             _inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
             _inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
             _inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
             _inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
             _inspectionTypeBaseData.MODBY = NullDefault.StringDefault;
             _inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
             _inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
             _inspectionTypeBaseData.REINSPFEE = NullDefault.IntDefault;
             _inspectionTypeBaseData.REINSPFEEFRMLA = NullDefault.IntDefault;
             base.SetDefaultValues();
        }

    }

}
