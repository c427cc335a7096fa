using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Attributes;

// Auto-Gen Additional Using Space - Start
// Auto-Gen Additional Using Space - End

namespace Welririx.CDR.Use
{
	/// <summary>
    /// Object Base Code for type Welririx.CDR.Use.PeriodicInspectionScheduleCollectionBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PeriodicInspectionScheduleCollectionBase : ComponentCollection, IPeriodicInspectionScheduleCollectionBase
    {
		#region Member Variables

        /// <summary>
        /// Data object exposed by the PeriodicInspectionSchedule class.
        /// </summary>
        private PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData _periodicInspectionScheduleBaseData = new Welririx.CDR.Use.PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData();

        #endregion

        #region Construction

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <returns>Welririx.CDR.Use.Collection</returns>
        public PeriodicInspectionScheduleCollectionBase()
        {
			m_sTableName = "USEPERIODICINSPSCHED";
			
			// Add key columns to the list
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDINSPKEY"));
			
			// Populate the parent linkages
            ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

            SetDefaultValues();
			
        }


		#region Class De-Serialization Constructor

        /// <summary>
        /// Constructor used when De-Serializing instances of a collection
        /// </summary>
        /// <returns>Welririx.CDR.Use.Collection</returns>
        /// <param name="info">SerializationInfo object</param>
		/// <param name="context">Streaming Context object</param>
        public PeriodicInspectionScheduleCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
			m_sTableName = "USEPERIODICINSPSCHED";
			
			// Add key columns to the list
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDINSPKEY"));
			
			// Populate the parent linkages
            ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

            SetDefaultValues();
			
		}
	
		#endregion
		
		#endregion
		
		#region Inherited Abstract Methods
		
        /// <summary>
        /// This method returns moniker based on the component type specific implementation.
        /// </summary>
        /// <returns>String containing component moniker for this component.</returns>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Use.PeriodicInspectionSchedule"; }
        }
		
		#endregion

		#region Collection properties

        /// <summary>
        /// Get/set of value for InspectionType.
        /// </summary>
        /// <value>
        /// The value for InspectionType of type int.
        /// </value>
        public virtual int InspectionType
        {
            get 
            {
                if (CanAutoLoad("APUSEINSPTYPEKEY"))
                {
                    LoadByKey();
                }
                return _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY; 
            }
            set
    		{
                if (CanAutoLoad("APUSEINSPTYPEKEY"))
                {
                    LoadByKey();
                }
    		    bool changed = false;
    
                // Check if this is different from the current value 
                if (_periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY != value)
                {
                    // Set it to the dirty state 
                    _periodicInspectionScheduleBaseData.SetDirty("APUSEINSPTYPEKEY");
                    changed = true;
                }
                
                // Check if the value passed in is the empty value or is null. 
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // Set it to the db null value and set the data value to the null default 
                    _periodicInspectionScheduleBaseData.SetNull("APUSEINSPTYPEKEY");
                    _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("APUSEINSPTYPEKEY");
    			    _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = value;
                }
    
                // Notify the componentCollection of change 
                if (changed)
                {
                    // Signal the the property has changed 
                    InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY);
                }
    		}
        }

        /// <summary>
        /// Get/set of value for PeriodicInspectionScheduleKey.
        /// </summary>
        /// <value>
        /// The value for PeriodicInspectionScheduleKey of type int.
        /// </value>
        public virtual int PeriodicInspectionScheduleKey
        {
            get 
            {
                return _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY; 
            }
            set
    		{
    		    bool changed = false;
    		    bool keyChanged = false;
    
                // Check if this is different from the current value 
                if (_periodicInspectionScheduleBaseData.APUSEPERDINSPKEY != value)
                {
                    // Set it to the dirty state 
                    _periodicInspectionScheduleBaseData.SetDirty("APUSEPERDINSPKEY");
                    keyChanged = true;
    				IsValid = false;
    				IsLoaded = false;
                    changed = true;
                }
                
                // Check if the value passed in is the empty value or is null. 
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // Set it to the db null value and set the data value to the null default 
                    _periodicInspectionScheduleBaseData.SetNull("APUSEPERDINSPKEY");
                    _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("APUSEPERDINSPKEY");
    			    _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY = value;
                }

                //if we are using a primary key, and we have done some work to that key we should notify our parent and update     accordingly.
                if (keyChanged)
                {
                    //Notify our parent (refer to associated Component specification) 
    				NotifyParent();
                }
    
                // Notify the componentCollection of change 
                if (changed)
                {
                    // Signal the the property has changed 
                    InternalOnPropertyChanged("APUSEPERDINSPKEY", _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY);
                }
    		}
        }

        /// <summary>
        /// Get/set of value for UseApplication.
        /// </summary>
        /// <value>
        /// The value for UseApplication of type int.
        /// </value>
        public virtual int UseApplication
        {
            get 
            {
                if (CanAutoLoad("APUSEKEY"))
                {
                    LoadByKey();
                }
                return _periodicInspectionScheduleBaseData.APUSEKEY; 
            }
            set
    		{
                if (CanAutoLoad("APUSEKEY"))
                {
                    LoadByKey();
                }
    		    bool changed = false;
    
                // Check if this is different from the current value 
                if (_periodicInspectionScheduleBaseData.APUSEKEY != value)
                {
                    // Set it to the dirty state 
                    _periodicInspectionScheduleBaseData.SetDirty("APUSEKEY");
                    changed = true;
                }
                
                // Check if the value passed in is the empty value or is null. 
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    // Set it to the db null value and set the data value to the null default 
                    _periodicInspectionScheduleBaseData.SetNull("APUSEKEY");
                    _periodicInspectionScheduleBaseData.APUSEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull("APUSEKEY");
    			    _periodicInspectionScheduleBaseData.APUSEKEY = value;
                }
    
                // Notify the componentCollection of change 
                if (changed)
                {
                    // Signal the the property has changed 
                    InternalOnPropertyChanged("APUSEKEY", _periodicInspectionScheduleBaseData.APUSEKEY);
                }
    		}
        }


		#region Internal data store

        /// <summary>
        /// The comps system license
        /// </summary>		
        public override string SystemLicense
        {
            get { return "CDR Use"; }
        }
	
        /// <summary>
        /// This method returns data store contained by the class.        
        /// </summary>
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VisibilityClientInternal)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
        {
            get { return _periodicInspectionScheduleBaseData; }
        }
		    
		/// <summary>
		/// This method retrieves values from the data store
		/// </summary>
		/// <param name="name">The property attribute name</param>
		/// <returns>The value of the property</returns>
        public override object GetDataValue(string name)
        {
            object dataValue = null;
            switch (name.ToUpper())
            {
            	#region Properties
				case "APUSEINSPTYPEKEY": 
					if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    dataValue = _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY; 
					break;
            
				case "APUSEKEY": 
					if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    dataValue = _periodicInspectionScheduleBaseData.APUSEKEY; 
					break;
            
                case "APUSEPERDINSPKEY": 
                    dataValue = _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY; 
					break;
            
                #endregion
                
                default:
                {
                    dataValue = base.GetDataValue(name);
                    break;
                }
            }

       		return dataValue;
        }

        /// <summary>
        /// Load the schema definition
        /// </summary>
        /// <param name="oTable">The schema definition to load</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return(PeriodicInspectionScheduleBase.GetSchemaTable(out oTable));
        }

        /// <summary>
        /// Load the schema definition
        /// </summary>
        /// <param name="oTable">The schema definition to load</param>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            return(PeriodicInspectionScheduleBase.GetSchemaTable(out oTable));
        }
	
        /// <summary>
        /// This method sets a data value for a specified data field attribute name
        /// </summary>
        /// <param name="name">The property attribute name</param>
        /// <param name="value">The object containing new value for the property</param>        
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                #region Properties
				case "APUSEINSPTYPEKEY": 
					if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
	                {
		                if ((int)value != _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY)
		                {
                            // Set it to the dirty state 
		                    _periodicInspectionScheduleBaseData.SetDirty("APUSEINSPTYPEKEY");
			                _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = (int)value;

                            // Signal the the property has changed 
                            InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY);
		                }
                        // Check if the value passed in is the empty value or is null. 
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            // Set it to the db null value and set the data value to the null     default 
		                    _periodicInspectionScheduleBaseData.SetNull("APUSEINSPTYPEKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APUSEINSPTYPEKEY");
    		            }
	                }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
	                }
                
					break;
            
				case "APUSEKEY": 
					if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
	                {
		                if ((int)value != _periodicInspectionScheduleBaseData.APUSEKEY)
		                {
                            // Set it to the dirty state 
		                    _periodicInspectionScheduleBaseData.SetDirty("APUSEKEY");
			                _periodicInspectionScheduleBaseData.APUSEKEY = (int)value;

                            // Signal the the property has changed 
                            InternalOnPropertyChanged("APUSEKEY", _periodicInspectionScheduleBaseData.APUSEKEY);
		                }
                        // Check if the value passed in is the empty value or is null. 
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            // Set it to the db null value and set the data value to the null     default 
		                    _periodicInspectionScheduleBaseData.SetNull("APUSEKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APUSEKEY");
    		            }
	                }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
	                }
                
					break;
            
                case "APUSEPERDINSPKEY": 
                    if (value is Int32)
	                {
		                if ((int)value != _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY)
		                {
                            // Set it to the dirty state 
		                    _periodicInspectionScheduleBaseData.SetDirty("APUSEPERDINSPKEY");
                            base.IsValid = false;
							base.IsLoaded = false;
		                    _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY = (int)value;
                            NotifyParent();

                            // Signal the the property has changed 
                            InternalOnPropertyChanged("APUSEPERDINSPKEY", _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY);
		                }
                        // Check if the value passed in is the empty value or is null. 
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            // Set it to the db null value and set the data value to the null     default 
		                    _periodicInspectionScheduleBaseData.SetNull("APUSEPERDINSPKEY");
                        }
                        else
                        {
                            _periodicInspectionScheduleBaseData.SetNotNull("APUSEPERDINSPKEY");
    		            }
	                }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
	                }
                
					break;
            
                #endregion
                
                default:
                {
                    result = base.SetDataValue(name, value);
                    break;
                }
            }
            return(result);
        }

        /// <summary>
        /// This method sets the defaults of the data based on the configuration values
        /// </summary>
        public override void SetDefaultValues()
        {
        	#region Set properties to data defaults
        	
			_periodicInspectionScheduleBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.APUSEINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APUSEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APUSEPERDINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_periodicInspectionScheduleBaseData.ASSIGNTO = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.AUTOASSIGNED = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.HOLD = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.LASTSCHEDULED = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_periodicInspectionScheduleBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.NEXTSCHEDULED = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_periodicInspectionScheduleBaseData.TIMESCHEDKEY = Welririx.Core.Business.NullDefault.IntDefault;
			
        	#endregion
        	
            base.SetDefaultValues();
        }
        #endregion

		#endregion
    }
}
