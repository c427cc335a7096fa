using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
    // DO NOT ADD CODE TO THIS CLASS!
    // ANY CODE ADDED TO THIS CLASS WILL BE LOST WHEN THE APPLICATION IS UPDATED!
    // YOU CAN ADD OR CUSTOMIZE FUNCTIONALITY IN THE CodeViolationCollection CLASS WHERE CODE WILL BE SAFE FROM UPDATES.

    /// <summary>
    /// This class is used to store multiple instances of the <c>CodeViolation</c> component.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Northwind Solutions - Northwind Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class CodeViolationCollectionBase : LinkComponentCollection, ICodeViolationCollectionBase
    {
        private CodeViolationBase.CodeViolationBaseData _codeViolationBaseData = new CodeViolationBase.CodeViolationBaseData();

      
        #region Construction/destruction
        /// <summary>
        /// A constructor that takes no arguments.
        /// </summary>
        public CodeViolationCollectionBase()
        {
            // Set the table and key fields
            m_sTableName = "USECODEVIOL";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

            SetDefaultValues();
        }

        /// <summary>
        /// A constructor that takes a <c>System.Runtime.Serialization.SerializationInfo</c> and a <c>System.Runtime.Serialization.StreamingContext</c>. 
        /// This is used by the .NET serialization engine when deserializing the component.
        /// </summary>
        /// <param name="info">A <c>System.Runtime.Serialization.SerializationInfo</c> object that contains the information required to serialize the new <c>CodeViolationCollectionBase</c> object.</param>
        /// <param name="context">A <c>System.Runtime.Serialization.StreamingContext<c> object that contains the source of the serialized stream associated with the new <c>CodeViolationCollectionBase</c> object.</param>
        public CodeViolationCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Set the table and key fields
            m_sTableName = "USECODEVIOL";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Returns the value of the named data item from the 
        /// underlying data structure.
        /// </summary>
        /// <param name="name">The name of the data item to be retrieved.</param>
        /// <returns>the value of the named data item from the 
        /// underlying data structure.</returns>
        public override object GetDataValue(string name)
        {
            object value = null;

            switch (name.ToUpper())
            {
                case "CODE":
                    value = _codeViolationBaseData.CODE;
                    break;
                case "CODEVIOLGROUP":
                    if (CanAutoLoad(name)) this.LoadByKey(); 
                    value = _codeViolationBaseData.CODEVIOLGROUP;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Static method to retrieve the schema table from the database for this component.
        /// </summary>
        /// <param name="oTable">SchemaTable returned</param>
        /// <returns>Result</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return CodeViolationBase.GetSchemaTable(out oTable);           
        }
        /// <summary>
        /// Method to retrieve the schema table from the database for this component.
        /// </summary>
        /// <param name="oTable">SchemaTable returned</param>
        /// <returns>Result</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return CodeViolationBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets the value of the named data item into the 
        /// underlying data structure.
        /// </summary>
        /// <param name="name">The name of the data item to be set.</param>
        /// <param name="value">The value to set the named data item to.</param>
        /// <returns>A result object indicating the outcome of the method.</returns>
        /// <remarks>Property should be checked for nullible state</remarks>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
            case "CODE":
                if (value is System.String)
                {
                    if ((string)value != _codeViolationBaseData.CODE)
                    {
                        _codeViolationBaseData.SetDirty("CODE");
                        IsValid = false;
                        IsLoaded = false;
                        _codeViolationBaseData.CODE = (System.String)value;
                        NotifyParent();
                        InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
                    }
				
                    if (Component.IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODE");
                    else _codeViolationBaseData.SetNotNull("CODE");
                }
                else
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                break;
            case "CODEVIOLGROUP":
                if (CanAutoLoad(name)) this.LoadByKey();
                if (value is System.String)
                {
                    if ((string)value != _codeViolationBaseData.CODEVIOLGROUP)
                    {
                        _codeViolationBaseData.SetDirty("CODEVIOLGROUP");
                        _codeViolationBaseData.CODEVIOLGROUP = (System.String)value;
                        InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
                    }
				
                    if (Component.IsEmptyValue(value)) _codeViolationBaseData.SetNull("CODEVIOLGROUP");
                    else _codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
                }
                else
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Sets the default values for the components's underlying data variables.
        /// </summary>
        public override void SetDefaultValues()
        {
			_codeViolationBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
			_codeViolationBaseData.CODE = NullDefault.StringDefault;
			_codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
			_codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
			_codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
			_codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #region Properties

        /// <summary>
        /// Gets the moniker of the component type held by the collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Use.CodeViolation";
            }
        }
      
        public virtual System.String Code
        {
        get
        {

            return _codeViolationBaseData.CODE;
        }
        set
        {
            bool triggerNotifyParent = false;
            bool changed = false;

            if (_codeViolationBaseData.CODE != value)
            {
                _codeViolationBaseData.SetDirty("CODE");
                changed = true;
                IsValid = false;
                IsLoaded = false;
                triggerNotifyParent = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _codeViolationBaseData.SetNull("CODE");
                _codeViolationBaseData.CODE = NullDefault.StringDefault;
            }
            else
            {
                _codeViolationBaseData.SetNotNull("CODE");
                _codeViolationBaseData.CODE = value;
            }

            if( triggerNotifyParent )
            {
                this.NotifyParent();
            }

            if( changed )
            {
                this.InternalOnPropertyChanged( "CODE", _codeViolationBaseData.CODE);
            }
        }
        }

        public virtual System.String CodeViolationGroup
        {
        get
        {

            if (CanAutoLoad("CODEVIOLGROUP")) this.LoadByKey();
            return _codeViolationBaseData.CODEVIOLGROUP;
        }
        set
        {

            if (CanAutoLoad("CODEVIOLGROUP")) this.LoadByKey();
            bool changed = false;

            if (_codeViolationBaseData.CODEVIOLGROUP != value)
            {
                _codeViolationBaseData.SetDirty("CODEVIOLGROUP");
                changed = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _codeViolationBaseData.SetNull("CODEVIOLGROUP");
                _codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
            }
            else
            {
                _codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
                _codeViolationBaseData.CODEVIOLGROUP = value;
            }

            if( changed )
            {
                this.InternalOnPropertyChanged( "CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
            }
        }
        }

        /// <summary>
        /// Represents the license associated with the component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }

        /// <summary>
        /// Gets the component's data store.
        /// </summary>
        /// <value>The component's data store.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _codeViolationBaseData;
            }
        }
        #endregion
    }
}
