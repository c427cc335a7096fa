namespace Welririx.CDR.Use
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Component = Welririx.Core.Business.Component;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Security;

    /// <summary>
    ///     Generated for the <c>PeriodicInspectionGenerationCollectionBase</c> class.
    /// </summary>
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PeriodicInspectionGenerationCollectionBase : Welririx.Core.Business.ComponentCollection, IPeriodicInspectionGenerationCollectionBase
    {
        //-------------------------------------------------------------------
        #region Instance variables
        //-------------------------------------------------------------------

        //-------------------------------------------------------------------
        /// <summary>
        /// PeriodicInspectionGenerationBaseData
        /// </summary>
        private PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData _periodicInspectionGenerationBaseData = new PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData();
        #endregion

        //-------------------------------------------------------------------
        #region PeriodicInspectionGenerationCollectionBase components
        //-------------------------------------------------------------------

        //-------------------------------------------------------------------
        #region Constructors
        //-------------------------------------------------------------------

        //-------------------------------------------------------------------
        /// <summary>
        /// Default constructor for PeriodicInspectionGenerationCollectionBase. 
        /// </summary>
        public PeriodicInspectionGenerationCollectionBase() : base()
        {
            // Initial variables with defaults.
            m_sTableName = "USEPERDINSPGEN";
            // Initialize the KeyColumns Array.
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEPERDGENKEY"));
            this.SetDefaultValues();
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Constructor used during serialization.
        /// </summary>
        public PeriodicInspectionGenerationCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Initial variables with defaults.
            m_sTableName = "USEPERDINSPGEN";
            // Initialize the KeyColumns Array.
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEPERDGENKEY"));
            this.SetDefaultValues();
        }

        //-------------------------------------------------------------------
        #endregion
        #endregion
        
        //-------------------------------------------------------------------
        #region Unbound Methods
        //-------------------------------------------------------------------

        //-------------------------------------------------------------------
        /// <summary>
        /// Child Moniker for PeriodicInspectionGeneration inside of a collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
			{
                return "Welririx.CDR.Use.PeriodicInspectionGeneration";
            }
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Accessor for the COMDB Key.
        /// </summary>
        public virtual int PeriodicInspectionGenerationKey
        {
            get
			{
                return _periodicInspectionGenerationBaseData.APUSEPERDGENKEY;
            }
            set
			{
                bool isChanged = false;
                bool isDataChanged = false;

                if (_periodicInspectionGenerationBaseData.APUSEPERDGENKEY != value)
                {
                    _periodicInspectionGenerationBaseData.SetDirty("APUSEPERDGENKEY");
                    isDataChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    isChanged = true;
                }
                if(Component.IsEmptyValue(value))
                {
                    _periodicInspectionGenerationBaseData.SetNull("APUSEPERDGENKEY");
                    _periodicInspectionGenerationBaseData.APUSEPERDGENKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionGenerationBaseData.SetNotNull("APUSEPERDGENKEY");
                    _periodicInspectionGenerationBaseData.APUSEPERDGENKEY = value;
                }

                if (isChanged)
                {
                    NotifyParent();
                }

                if (isDataChanged)
                {
                    this.InternalOnPropertyChanged("APUSEPERDGENKEY", _periodicInspectionGenerationBaseData.APUSEPERDGENKEY);
                }
			}
		}

        //-------------------------------------------------------------------
        /// <summary>
        /// System License
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Underlying Data Store
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return this._periodicInspectionGenerationBaseData;
            }
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Gets a value by string.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object oVal = null;
            string sName = name.ToUpper();
            switch (sName)
            {
                case "APUSEPERDGENKEY":
                    oVal = _periodicInspectionGenerationBaseData.APUSEPERDGENKEY;
                    break;
                default:
                    oVal = base.GetDataValue(name);
                    break;
            }
            return oVal;
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// This will retrieve the SchemaTable that maps to the PeriodicInspectionGeneration_ Table.
        /// </summary>
        /// <returns>A Result object indicating success or failure along with 
        /// a SchemaTable. If successful, the SchemaTable will be returned
        /// in the first return parameter.
        /// </returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return PeriodicInspectionGenerationBase.GetSchemaTable(out oTable);
        }
        
        //-------------------------------------------------------------------
        /// <summary>
        /// This will retrieve the SchemaTable that maps to the PeriodicInspectionGeneration_ Table.
        /// </summary>
        /// <returns>A SchemaTable</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return Welririx.CDR.Use.PeriodicInspectionGenerationBase.GetSchemaTable(out oTable);
        }

        //-------------------------------------------------------------------
        /// <summary>
        /// Sets a data value on this component.
        /// </summary>
        /// <param name="name">The name of the property to set</param>
        /// <param name="value">The value of the property to set.</param>
        /// <returns>
        /// A Result Object indicating success or failure.
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oRes = Result.Success;
            
            switch (name.ToUpper())
            {
                case "APUSEPERDGENKEY":
                    if (value is int)
                    {
                        if ((int)value != _periodicInspectionGenerationBaseData.APUSEPERDGENKEY)
                        {
                        _periodicInspectionGenerationBaseData.SetDirty("APUSEPERDGENKEY");
                        base.IsValid = false;
                        base.IsLoaded = false;
                        _periodicInspectionGenerationBaseData.APUSEPERDGENKEY = (int)value;
                        this.NotifyParent();
                        this.InternalOnPropertyChanged("APUSEPERDGENKEY", _periodicInspectionGenerationBaseData.APUSEPERDGENKEY);
                        }
                        if(Component.IsEmptyValue(value))
                        {
                            _periodicInspectionGenerationBaseData.SetNull("APUSEPERDGENKEY");
                        }
                        else
                        {
                            _periodicInspectionGenerationBaseData.SetNotNull("APUSEPERDGENKEY");
                        }
                    }
                    else
                    {
                        oRes = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, 
                            LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;
                default:
                    oRes = base.SetDataValue(name, value);
                    break;
            }
            return oRes;
        }
        //-------------------------------------------------------------------
        /// <summary>
        /// Sets this Component to it's default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _periodicInspectionGenerationBaseData.ADDBY = NullDefault.StringDefault;
            _periodicInspectionGenerationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY = NullDefault.IntDefault;
            _periodicInspectionGenerationBaseData.APUSEPERDGENKEY = NullDefault.IntDefault;
            _periodicInspectionGenerationBaseData.COMPDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionGenerationBaseData.MODBY = NullDefault.StringDefault;
            _periodicInspectionGenerationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionGenerationBaseData.NOINSP = NullDefault.IntDefault;
            _periodicInspectionGenerationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionGenerationBaseData.TASKKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }        
        #endregion

    }

}// end namespace
