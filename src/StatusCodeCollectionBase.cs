using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Welririx.Core.Business;
using System.Xml.Serialization;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
using Welririx.Core.AccessControl;

namespace Welririx.CDR.Use
{
	#region StatusCodeCollectionBase Class

    /// <summary>
    /// Base class for StatusCodeCollection.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class StatusCodeCollectionBase : ComponentCodeCollection, IStatusCodeCollectionBase
	{
        #region Member Variables

        private StatusCodeBase.StatusCodeBaseData _statusCodeBaseData = new StatusCodeBase.StatusCodeBaseData();
        #endregion Member Variables

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public StatusCodeCollectionBase()
		{
            m_sTableName = "USESTATUSCODE";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
		}
        /// <summary>
        /// Serialization constructor for monikors. (Used by .NET remoting)
        /// </summary>
        public StatusCodeCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "USESTATUSCODE";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }
        #endregion Constructors
        #region Properties

        /// <summary>
        /// Override to return the component type that should be child of this instance.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return typeof(StatusCode).ToString(); }
        }
        /// <summary>
        /// The 'CODE' column on the 'USESTATUSCODE' table.
        /// </summary>
        [System.ComponentModel.DataObjectField(false, false, false)]
        public virtual string Code
        {
            get
            {
                return _statusCodeBaseData.CODE;
            }
            set
            {
                bool _parentNotified = false;
                bool _propertyChanged = false;

                //Check for equality before doing anything. This also prevents recursive silliness.
                if (_statusCodeBaseData.CODE != value)
                {
                    //Now set our internal variables accordingly.
                    this.ComponentData.SetDirty("CODE");
                    _propertyChanged = true;                    
                    IsValid = false;
                    IsLoaded = false;

                    // NotifyParent - Notify the parent collection of the change. 
                    // (Need to delay the call to NotifyParent until after the ComponentData.SetDirty() call.)
                    _parentNotified = true;
                }

                if (IsEmptyValue(value))
                {
                    ComponentData.SetNull("CODE");
                    _statusCodeBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    ComponentData.SetNotNull("CODE");
                    _statusCodeBaseData.CODE = value;
                }

                if (_parentNotified)
                {
                    NotifyParent();
                }

                if (_propertyChanged)
                {
                    InternalOnPropertyChanged("CODE", _statusCodeBaseData.CODE);
                }
            }

        }
        /// <summary>
        /// License package which this object belongs to.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }
        /// <summary>
        /// Container for the underlying data.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.BusOwner)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _statusCodeBaseData;
            }
        }
        #endregion Properties
        #region Methods

        /// <summary>
        /// Gets the data the contained by the specific fieldname.
        /// </summary>
        /// <param name="name">A valid database fieldname.</param>
        public override object GetDataValue(string name)
        {
            object value = null;

            switch (name.ToUpper())
            {
                case "CODE":
                    value = _statusCodeBaseData.CODE;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Gets the schema table for the component.
        /// </summary>
        /// <param name="oTable">A SchemaTable objects.</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return StatusCodeBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Returns the schema information for the object (basically the columns in the database). Can be overwritten in child objects.
        /// </summary>
        /// <param name="oTable">A SchemaTable objects.</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return StatusCodeBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Sets the data to the specified fieldname.
        /// </summary>
        /// <param name="name">A valid database fieldname.</param>
        /// <param name="value">An object.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "CODE":

                    if (value is string)
                    {
                        if ((string)value != _statusCodeBaseData.CODE)
                        {
                            this.ComponentData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _statusCodeBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _statusCodeBaseData.CODE);
                        }

                        if (IsEmptyValue(value))
                        {
                            ComponentData.SetNull("CODE");
                        }
                        else
                        {
                            ComponentData.SetNotNull("CODE");
                        }

                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;

            }
            return result;
        }
        /// <summary>
        /// Sets the data in the collection to its default value.
        /// </summary>
        public override void SetDefaultValues()
        {
            _statusCodeBaseData.ACCESSID = NullDefault.IntDefault;
            _statusCodeBaseData.ADDBY = NullDefault.StringDefault;
            _statusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _statusCodeBaseData.CODE = NullDefault.StringDefault;
            _statusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
            _statusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _statusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _statusCodeBaseData.MODBY = NullDefault.StringDefault;
            _statusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _statusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion Methods
    }
	#endregion StatusCodeCollectionBase Class
}
