namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;

    /// <summary>
    /// Use Application Detail Type Collection Base
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Example Public Sector Code Generator Rev 8.4.0.0", "8.4.0.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated REFW Code")]
    public class ApplicationDetailTypeCollectionBase : ComponentCollection, IApplicationDetailTypeCollectionBase, IPager, ITransactable
    {
        #region Fields

        /// <summary>
        /// Component Data
        /// </summary>
        private ApplicationDetailTypeBase.ApplicationDetailTypeBaseData _applicationDetailTypeBaseData = new ApplicationDetailTypeBase.ApplicationDetailTypeBaseData();

        #endregion
        
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDetailTypeCollectionBase" /> class.
        /// </summary>
        public ApplicationDetailTypeCollectionBase()
            : base()
        {    
            m_sTableName = "USEAPPLDETAILTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEAPPLDTLTYPEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            SetDefaultValues();
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDetailTypeCollectionBase" /> class.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        public ApplicationDetailTypeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "USEAPPLDETAILTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEAPPLDTLTYPEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            SetDefaultValues();
        }
        #endregion

        #region Interface properties
        /// <summary>
        /// Gets the Child Moniker
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Use.ApplicationDetailType";
            }
        }

        /// <summary>
        /// Gets or sets the AddOnProcessState.
        /// </summary>
        public virtual int AddOnProcessState
        {
            get
            {
                if (CanAutoLoad("APUSEPROCESSSTATEKEY")) { LoadByKey(); }

                return _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY;
            }

            set
            {
                if (CanAutoLoad("APUSEPROCESSSTATEKEY")) { LoadByKey(); }

                bool changed = false;

                if (_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY != value)
                {
                    _applicationDetailTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationDetailTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
                    _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
                    _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = value;
                }

                if (changed) InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY);
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationDetailTypeKey.
        /// </summary>
        public virtual int ApplicationDetailTypeKey
        {
            get
            {
                return _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY;
            }

            set
            {
                bool notifyParent = false;
                bool changed = false;

                if (_applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY != value)
                {
                    _applicationDetailTypeBaseData.SetDirty("APUSEAPPLDTLTYPEKEY");
                    changed = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationDetailTypeBaseData.SetNull("APUSEAPPLDTLTYPEKEY");
                    _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailTypeBaseData.SetNotNull("APUSEAPPLDTLTYPEKEY");
                    _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY = value;
                }

                if (notifyParent) NotifyParent();
                if (changed) InternalOnPropertyChanged("APUSEAPPLDTLTYPEKEY", _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY);
            }
        }

        /// <summary>
        /// Gets or sets the ApplicationType.
        /// </summary>
        public virtual int ApplicationType
        {
            get
            {
                if (CanAutoLoad("APUSEDEFNKEY")) { LoadByKey(); }

                return _applicationDetailTypeBaseData.APUSEDEFNKEY;
            }

            set
            {
                if (CanAutoLoad("APUSEDEFNKEY")) { LoadByKey(); }

                bool changed = false;

                if (_applicationDetailTypeBaseData.APUSEDEFNKEY != value)
                {
                    _applicationDetailTypeBaseData.SetDirty("APUSEDEFNKEY");
                    changed = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationDetailTypeBaseData.SetNull("APUSEDEFNKEY");
                    _applicationDetailTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailTypeBaseData.SetNotNull("APUSEDEFNKEY");
                    _applicationDetailTypeBaseData.APUSEDEFNKEY = value;
                }

                if (changed) InternalOnPropertyChanged("APUSEDEFNKEY", _applicationDetailTypeBaseData.APUSEDEFNKEY);
            }
        }
        #endregion

        #region Non ForeignKey properties
        #endregion

        #region Foreign Key properties
        #endregion

        #region Interface properties
        /// <summary>
        /// Gets the SystemLicense.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }
        #endregion

        #region Interface methods
        /// <summary>
        /// Gets the Underlying Data Store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get 
            {
            return _applicationDetailTypeBaseData;
            }
        }

        /// <summary>
        /// Gets the Data Value.
        /// </summary>
        /// <param name="name">Property name.</param>
        /// <returns>Property Value.</returns>
        public override object GetDataValue(string name)
        {
            object value = null;

            switch (name.ToUpper())
            {
                case "APUSEAPPLDTLTYPEKEY":
                    value = _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY;
                    break;
                case "APUSEDEFNKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _applicationDetailTypeBaseData.APUSEDEFNKEY;
                    break;
                case "APUSEPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    value = _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }

            return value;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ApplicationDetailTypeBase.GetSchemaTable(out oTable); 
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ApplicationDetailTypeBase.GetSchemaTable(out oTable); 
        }

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "APUSEAPPLDTLTYPEKEY":
                    if (value is int)
                    {
                        if ((int)value != _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY)
                        {
                            _applicationDetailTypeBaseData.SetDirty(name);
                            IsValid = false;
                            IsLoaded = false;
                            _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APUSEAPPLDTLTYPEKEY", _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationDetailTypeBaseData.SetNull(name);
                        }
                        else
                        {
                            _applicationDetailTypeBaseData.SetNotNull(name);
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APUSEDEFNKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _applicationDetailTypeBaseData.APUSEDEFNKEY)
                        {
                            _applicationDetailTypeBaseData.SetDirty(name);
                            _applicationDetailTypeBaseData.APUSEDEFNKEY = (int)value;
                            InternalOnPropertyChanged("APUSEDEFNKEY", _applicationDetailTypeBaseData.APUSEDEFNKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationDetailTypeBaseData.SetNull(name);
                        }
                        else
                        {
                            _applicationDetailTypeBaseData.SetNotNull(name);
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APUSEPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY)
                        {
                            _applicationDetailTypeBaseData.SetDirty(name);
                            _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = (int)value;
                            InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationDetailTypeBaseData.SetNull(name);
                        }
                        else
                        {
                            _applicationDetailTypeBaseData.SetNotNull(name);
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets the Default Values
        /// </summary>
        public override void SetDefaultValues()
        {
            _applicationDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
            _applicationDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
            _applicationDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _applicationDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY = NullDefault.IntDefault;
            _applicationDetailTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
            _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
            _applicationDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
            _applicationDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _applicationDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
            _applicationDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _applicationDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _applicationDetailTypeBaseData.MODBY = NullDefault.StringDefault;
            _applicationDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicationDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
            _applicationDetailTypeBaseData.STARTAPPLFLAG = NullDefault.StringDefault;

            base.SetDefaultValues();
        }
        #endregion
    }
}
