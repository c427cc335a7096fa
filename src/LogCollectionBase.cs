using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Collection Base for LogCollection.
    /// </summary>

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class LogCollectionBase : ComponentCollection, ILogCollectionBase
	{
		#region Member Variables

        // Storage for the Component data
        private LogBase.LogBaseData _logBaseData = new LogBase.LogBaseData(); 

		#endregion /Member Variables

        #region Constructors

		/// <summary>
		/// Initializes an instance of the LogCollectionBase class. This initializes 
		/// a LogCollection component and sets default values.
		/// </summary>
        public LogCollectionBase()
        {
			m_sTableName = "USELOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSELOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
        } //LogCollectionBase 

		/// <summary>
		/// Initializes an instance of the LogCollectionBase class. This initializes 
		/// a LogCollection component from serialized data and sets default values.
		/// </summary>
        public LogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "USELOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSELOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
        } //LogCollectionBase 

        #endregion /Constructors

        #region Properties

        /// <summary>
        /// Implemented by the base class to get the moniker of the child (class) type defined in the base class.
        /// </summary>
        protected override string ChildMoniker
        {
			get {return "Welririx.CDR.Use.Log";}
        } // ChildMoniker

        /// <summary>
        /// Gets or sets the value for InspectionKey for the Log component.
        /// This is a foreign key into the USEINSP table.
        /// </summary>
        public virtual int Inspection
        {
			get
			{
				// Auto-Load the component if required
				if (CanAutoLoad("APUSEINSPKEY"))
				  LoadByKey();

				return _logBaseData.APUSEINSPKEY;
			}
			set
			{
				// Auto-Load the component if required
				if (CanAutoLoad("APUSEINSPKEY"))
				  LoadByKey();

				// Determine if the value previously changed
                bool isChanged = false;
			    if (_logBaseData.APUSEINSPKEY != value)
			    {
                    _logBaseData.SetDirty("APUSEINSPKEY");
					isChanged = true;
				}

                // Actually set the new value
				if (Component.IsEmptyValue(value))
					{_logBaseData.SetNull("APUSEINSPKEY"); _logBaseData.APUSEINSPKEY = NullDefault.IntDefault;}
				else
					{_logBaseData.SetNotNull("APUSEINSPKEY"); _logBaseData.APUSEINSPKEY = value;}

				// Raise the PropertyChanged Event
				if (isChanged) {InternalOnPropertyChanged("APUSEINSPKEY", _logBaseData.APUSEINSPKEY);}
			}
        } // Inspection

        /// <summary>
        /// Gets or sets the value for LogKey for the Log component.
        /// Primary key for the Log table.
        /// </summary>
        public virtual int LogKey
        {
			get
			{

				return _logBaseData.APUSELOGKEY;
			}
			set
			{
			    // Determine if the value previously changed
                bool isChanged = false;
                bool isKeyChanged = false;
			    if (_logBaseData.APUSELOGKEY != value)
			    {
                    _logBaseData.SetDirty("APUSELOGKEY");
                    isKeyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
					isChanged = true;					
				}

                // Actually set the new value
				if (Component.IsEmptyValue(value))
					{_logBaseData.SetNull("APUSELOGKEY"); _logBaseData.APUSELOGKEY = NullDefault.IntDefault;}
				else
					{_logBaseData.SetNotNull("APUSELOGKEY"); _logBaseData.APUSELOGKEY = value;}

				// Notify the parent of the new values
				if (isChanged)
                    NotifyParent();

				// Raise the PropertyChanged Event
				if (isKeyChanged) {InternalOnPropertyChanged("APUSELOGKEY", _logBaseData.APUSELOGKEY);}
			}
        } // LogKey

        /// <summary>
        /// Gets or sets the value for LogType for the Log component.
        /// Whether it is the start or the end of the log
        /// </summary>
        public virtual string LogType
        {
			get
			{
				// Auto-Load the component if required
				if (CanAutoLoad("LOGTYPE"))
				  LoadByKey();

				return _logBaseData.LOGTYPE;
			}
			set
			{
				// Auto-Load the component if required
				if (CanAutoLoad("LOGTYPE"))
				  LoadByKey();

				// Determine if the value previously changed
                bool isChanged = false;
			    if (_logBaseData.LOGTYPE != value)
			    {
                    _logBaseData.SetDirty("LOGTYPE");
					isChanged = true;
				}

                // Actually set the new value
				if (Component.IsEmptyValue(value))
					{_logBaseData.SetNull("LOGTYPE"); _logBaseData.LOGTYPE = NullDefault.StringDefault;}
				else
					{_logBaseData.SetNotNull("LOGTYPE"); _logBaseData.LOGTYPE = value;}

				// Raise the PropertyChanged Event
				if (isChanged) {InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);}
			}
        } // LogType

        /// <summary>
        /// Gets or sets the value for ReviewKey for the Log component.
        /// This is a foreign key into the USEREVIEW table.
        /// </summary>
        public virtual int Review
        {
			get
			{
				// Auto-Load the component if required
				if (CanAutoLoad("APUSEREVIEWKEY"))
				  LoadByKey();

				return _logBaseData.APUSEREVIEWKEY;
			}
			set
			{
				// Auto-Load the component if required
				if (CanAutoLoad("APUSEREVIEWKEY"))
				  LoadByKey();

				// Determine if the value previously changed
                bool isChanged = false;
			    if (_logBaseData.APUSEREVIEWKEY != value)
			    {
                    _logBaseData.SetDirty("APUSEREVIEWKEY");
					isChanged = true;
				}

                // Actually set the new value
				if (Component.IsEmptyValue(value))
					{_logBaseData.SetNull("APUSEREVIEWKEY"); _logBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;}
				else
					{_logBaseData.SetNotNull("APUSEREVIEWKEY"); _logBaseData.APUSEREVIEWKEY = value;}

				// Raise the PropertyChanged Event
				if (isChanged) {InternalOnPropertyChanged("APUSEREVIEWKEY", _logBaseData.APUSEREVIEWKEY);}
			}
        } // Review

        /// <summary>
        /// Gets or sets the value for StartedByUserID for the Log component.
        /// UserID of the worker who started the Use
        /// </summary>
        public virtual string StartedBy
        {
			get
			{
				// Auto-Load the component if required
				if (CanAutoLoad("STARTBY"))
				  LoadByKey();

				return _logBaseData.STARTBY;
			}
			set
			{
				// Auto-Load the component if required
				if (CanAutoLoad("STARTBY"))
				  LoadByKey();

				// Determine if the value previously changed
                bool isChanged = false;
			    if (_logBaseData.STARTBY != value)
			    {
                    _logBaseData.SetDirty("STARTBY");
					isChanged = true;
				}

                // Actually set the new value
				if (Component.IsEmptyValue(value))
					{_logBaseData.SetNull("STARTBY"); _logBaseData.STARTBY = NullDefault.StringDefault;}
				else
					{_logBaseData.SetNotNull("STARTBY"); _logBaseData.STARTBY = value;}

				// Raise the PropertyChanged Event
				if (isChanged) {InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);}
			}
        } // StartedBy

        /// <summary>
        /// Gets or sets the value for StoppedByUserID for the Log component.
        /// UserID of worker who stopped the Use
        /// </summary>
        public virtual string StoppedBy
        {
			get
			{
				// Auto-Load the component if required
				if (CanAutoLoad("STOPBY"))
				  LoadByKey();

				return _logBaseData.STOPBY;
			}
			set
			{
				// Auto-Load the component if required
				if (CanAutoLoad("STOPBY"))
				  LoadByKey();

				// Determine if the value previously changed
                bool isChanged = false;
			    if (_logBaseData.STOPBY != value)
			    {
                    _logBaseData.SetDirty("STOPBY");
					isChanged = true;
				}

                // Actually set the new value
				if (Component.IsEmptyValue(value))
					{_logBaseData.SetNull("STOPBY"); _logBaseData.STOPBY = NullDefault.StringDefault;}
				else
					{_logBaseData.SetNotNull("STOPBY"); _logBaseData.STOPBY = value;}

				// Raise the PropertyChanged Event
				if (isChanged) {InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);}
			}
        } // StoppedBy

        /// <summary>
        /// Gets or sets the value for UseApplication for the Log component.
        /// This is a foreign key into the USEAPPL table.
        /// </summary>
        public virtual int UseApplication
        {
			get
			{
				// Auto-Load the component if required
				if (CanAutoLoad("APUSEKEY"))
				  LoadByKey();

				return _logBaseData.APUSEKEY;
			}
			set
			{
				// Auto-Load the component if required
				if (CanAutoLoad("APUSEKEY"))
				  LoadByKey();

				// Determine if the value previously changed
                bool isChanged = false;
			    if (_logBaseData.APUSEKEY != value)
			    {
                    _logBaseData.SetDirty("APUSEKEY");
					isChanged = true;
				}

                // Actually set the new value
				if (Component.IsEmptyValue(value))
					{_logBaseData.SetNull("APUSEKEY"); _logBaseData.APUSEKEY = NullDefault.IntDefault;}
				else
					{_logBaseData.SetNotNull("APUSEKEY"); _logBaseData.APUSEKEY = value;}

				// Raise the PropertyChanged Event
				if (isChanged) {InternalOnPropertyChanged("APUSEKEY", _logBaseData.APUSEKEY);}
			}
        } // UseApplication

		public override string SystemLicense
		{
			get { return "CDR Use";	}
		}


		#endregion /Properties


        #region Data Access Rule Methods
        /// <summary>
        /// Plugs the component data in to be used in the base component.
        /// </summary>
        /// <remarks>
        /// The Client Visibility Level must be defined as Base to allow the 
        /// data store to be available in the base for component data access.
        /// </remarks>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Base)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _logBaseData; }
        }
        /// <summary>
        /// Gets the data associated with the attribute name.
        /// </summary>
        public override object GetDataValue(string name)
		{
            object retVal = null;

            switch (name.ToUpper())
            {
                case "APUSEINSPKEY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    retVal = _logBaseData.APUSEINSPKEY;
                    break;

                case "APUSELOGKEY":
					// Set Return Object
                    retVal = _logBaseData.APUSELOGKEY;
                    break;

                case "LOGTYPE":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    retVal = _logBaseData.LOGTYPE;
                    break;

                case "APUSEREVIEWKEY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    retVal = _logBaseData.APUSEREVIEWKEY;
                    break;

                case "STARTBY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    retVal = _logBaseData.STARTBY;
                    break;

                case "STOPBY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    retVal = _logBaseData.STOPBY;
                    break;

                case "APUSEKEY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    retVal = _logBaseData.APUSEKEY;
                    break;

                default:
					// Set Return Object
                    retVal = base.GetDataValue(name);
                    break;
            }

            return retVal;
        }
		#endregion

        #region Schema Methods

		/// <summary>
		/// Returns a copy of the raw schema table information for use in advanced searching.
		/// This method ignores the security partition for the schema.
		/// </summary>
		/// <param name="oTable">A Welririx.Core.Data.SchemaTable instance reference that will hold the raw schema.</param>
		/// <returns>A Result instance indicating success/failure of the operation</returns>
		static public Result GetSchemaTable(out SchemaTable oTable)
		{
			return CDR.Use.LogBase.GetSchemaTable(out oTable); 
		} // GetSchemaTable
        
        /// <summary>
        /// Returns a copy of the raw schema table information for use in advanced searching.
        /// This method only returns the information  for the partition associated with the
        /// component.
        /// </summary>
        /// <param name="oTable">A Welririx.Core.Data.SchemaTable instance reference that will hold the raw schema.</param>
        /// <returns>A Result instance indicating success/failure of the operation</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CDR.Use.LogBase.GetSchemaTable(out oTable); 
		} // GetTheSchemaTable
        #endregion
		/// <summary>
		/// Sets the data associated with the attribute name using the provided value.
		/// </summary>
        public override Result SetDataValue(string name, object value)
		{
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "APUSEINSPKEY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    if (value is int)
                    {
                        if ((int)value != _logBaseData.APUSEINSPKEY)
                        {
                            _logBaseData.SetDirty("APUSEINSPKEY");
                            _logBaseData.APUSEINSPKEY = (int)value;
                            InternalOnPropertyChanged("APUSEINSPKEY", _logBaseData.APUSEINSPKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            {_logBaseData.SetNull("APUSEINSPKEY");}
                        else
                            {_logBaseData.SetNotNull("APUSEINSPKEY");}
                    }
                    else
                    {
                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "APUSEKEY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    if (value is int)
                    {
                        if ((int)value != _logBaseData.APUSEKEY)
                        {
                            _logBaseData.SetDirty("APUSEKEY");
                            _logBaseData.APUSEKEY = (int)value;
                            InternalOnPropertyChanged("APUSEKEY", _logBaseData.APUSEKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            {_logBaseData.SetNull("APUSEKEY");}
                        else
                            {_logBaseData.SetNotNull("APUSEKEY");}
                    }
                    else
                    {
                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "APUSELOGKEY":
                    if (value is int)
                    {
                        if ((int)value != _logBaseData.APUSELOGKEY)
                        {
                            _logBaseData.SetDirty("APUSELOGKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _logBaseData.APUSELOGKEY = (int)value;
                            // Notify the parent of the new values
                            NotifyParent();
                            InternalOnPropertyChanged("APUSELOGKEY", _logBaseData.APUSELOGKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            {_logBaseData.SetNull("APUSELOGKEY");}
                        else
                            {_logBaseData.SetNotNull("APUSELOGKEY");}
                    }
                    else
                    {
                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "APUSEREVIEWKEY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    if (value is int)
                    {
                        if ((int)value != _logBaseData.APUSEREVIEWKEY)
                        {
                            _logBaseData.SetDirty("APUSEREVIEWKEY");
                            _logBaseData.APUSEREVIEWKEY = (int)value;
                            InternalOnPropertyChanged("APUSEREVIEWKEY", _logBaseData.APUSEREVIEWKEY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            {_logBaseData.SetNull("APUSEREVIEWKEY");}
                        else
                            {_logBaseData.SetNotNull("APUSEREVIEWKEY");}
                    }
                    else
                    {
                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                    }
                    break;

                case "LOGTYPE":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    if (value is string)
                    {
                        if ((string)value != _logBaseData.LOGTYPE)
                        {
                            _logBaseData.SetDirty("LOGTYPE");
                            _logBaseData.LOGTYPE = (string)value;
                            InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            {_logBaseData.SetNull("LOGTYPE");}
                        else
                            {_logBaseData.SetNotNull("LOGTYPE");}
                    }
                    else
                    {
                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "STARTBY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    if (value is string)
                    {
                        if ((string)value != _logBaseData.STARTBY)
                        {
                            _logBaseData.SetDirty("STARTBY");
                            _logBaseData.STARTBY = (string)value;
                            InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            {_logBaseData.SetNull("STARTBY");}
                        else
                            {_logBaseData.SetNotNull("STARTBY");}
                    }
                    else
                    {
                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                case "STOPBY":
					// Auto-Load the component if required
					if (CanAutoLoad(name)) LoadByKey();
					// Set Return Object
                    if (value is string)
                    {
                        if ((string)value != _logBaseData.STOPBY)
                        {
                            _logBaseData.SetDirty("STOPBY");
                            _logBaseData.STOPBY = (string)value;
                            InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
                        }
                        
                        if (Component.IsEmptyValue(value))
                            {_logBaseData.SetNull("STOPBY");}
                        else
                            {_logBaseData.SetNotNull("STOPBY");}
                    }
                    else
                    {
                    oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;

                default:
					// Set Return Object
					oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
		}
        /// <summary>
        /// Used to force the initialization of all default values for the component.
        /// </summary>
        public override void SetDefaultValues()
		{
			_logBaseData.ADDBY = NullDefault.StringDefault;
			_logBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_logBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			_logBaseData.APUSEKEY = NullDefault.IntDefault;
			_logBaseData.APUSELOGKEY = NullDefault.IntDefault;
			_logBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
			_logBaseData.COMMENTS = NullDefault.StringDefault;
			_logBaseData.LOGTYPE = NullDefault.StringDefault;
			_logBaseData.MODBY = NullDefault.StringDefault;
			_logBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_logBaseData.STARTBY = NullDefault.StringDefault;
			_logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_logBaseData.STOPBY = NullDefault.StringDefault;
			_logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
			_logBaseData.TOTALTIME = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		} // SetDefaultValues
    } //LogCollectionBase
} //Welririx.CDR.Use
