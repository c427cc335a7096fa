using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Collection class representation of the USEPROCSTATECHKCOND table
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Contoso Vendor - Contoso Suite Rev 8.4.0.0", "8.4.0.0" )]
	public class ProcessStateConditionStatusCheckCollectionBase : ComponentCollection, IProcessStateConditionStatusCheckCollectionBase
    {
        /// <summary>
        /// The underlying database store
        /// </summary>
        private ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBase.ProcessStateConditionStatusCheckBaseData();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProcessStateConditionStatusCheckCollectionBase()
            : base()
        {
            m_sTableName = "USEPROCSTATECHKCOND";
			this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "APUSEPROCSTATECHKCONDKEY" ) );
			this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage( "APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK" ) );
            
            SetDefaultValues();
        }

        // Constructor for serialization needs to be implemented by any derived classes
        /// <summary>
        /// Constructor for serialization needs to be implemented by any derived classes
        /// </summary>
        public ProcessStateConditionStatusCheckCollectionBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "USEPROCSTATECHKCOND";
	        this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "APUSEPROCSTATECHKCONDKEY" ) );
			this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage( "APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK" ) );
            
            SetDefaultValues();
        }

        #region IComponentCollection Members

        /// <summary>
        /// The moniker of the child that is used by this collection
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Use.ProcessStateConditionStatusCheck"; }
        }
        #endregion

        #region Properties
        
        /// <summary>
        /// Gets or Sets the APRV column.  
        /// </summary>
		///
			/// <remarks>
			/// SQL Column Name: APRV.
			/// 
			/// Column Description: 
			///
			/// </remarks>
		///
		
		public virtual string ApprovalCode
		{
			get
			{
  				if ( CanAutoLoad("APRV") )
                	LoadByKey();
                	
				return _processStateConditionStatusCheckBaseData.APRV;
			} 
			set
			{
			    if ( CanAutoLoad("APRV") )
                	LoadByKey();

                bool fireChanged = false;
                
                if(_processStateConditionStatusCheckBaseData.APRV != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APRV");
                    fireChanged = true;
                }
				
				
				if ( Component.IsEmptyValue( value ) )
				{
				    _processStateConditionStatusCheckBaseData.SetNull("APRV");
				    _processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
                }
				else
				{
				    _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
					_processStateConditionStatusCheckBaseData.APRV = value;
				}
				
				if (fireChanged)
                {
                    InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                }
			}
		}

		
        
        /// <summary>
        /// Gets or Sets the APUSECONDTYPEKEY column.  
        /// </summary>
		///
			/// <remarks>
			/// SQL Column Name: APUSECONDTYPEKEY.
			/// 
			/// Column Description: 
			///
			/// </remarks>
		///
		
		public virtual int ConditionType
		{
			get
			{
  				if ( CanAutoLoad("APUSECONDTYPEKEY") )
                	LoadByKey();
                	
				return _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY;
			} 
			set
			{
			    if ( CanAutoLoad("APUSECONDTYPEKEY") )
                	LoadByKey();

                bool fireChanged = false;
                
                if(_processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APUSECONDTYPEKEY");
                    fireChanged = true;
                }
				
				
				if ( Component.IsEmptyValue( value ) )
				{
				    _processStateConditionStatusCheckBaseData.SetNull("APUSECONDTYPEKEY");
				    _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
                }
				else
				{
				    _processStateConditionStatusCheckBaseData.SetNotNull("APUSECONDTYPEKEY");
					_processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = value;
				}
				
				if (fireChanged)
                {
                    InternalOnPropertyChanged("APUSECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY);
                }
			}
		}

		
        
        /// <summary>
        /// Gets or Sets the APUSEPROCSTATECHKCONDKEY column.  
        /// This is a primary key field
        /// </summary>
		///
			/// <remarks>
			/// SQL Column Name: APUSEPROCSTATECHKCONDKEY.
			/// 
			/// Column Description: 
			///
			/// </remarks>
		///
		
		public virtual int ProcessStateConditionStatusCheckKey
		{
			get
			{
				return _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY;
			} 
			set
			{
                bool notifyParent = false;
                bool fireChanged = false;

                if (value != _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKCONDKEY");
                    fireChanged = true;
            
                    IsValid = false;
                    IsLoaded = false;
                    
                    notifyParent = true;
                }

                if ( Component.IsEmptyValue( value ) )
                {
					_processStateConditionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY = NullDefault.IntDefault;
				}
				else
				{
				    _processStateConditionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKCONDKEY");
					_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY = value;
				}

                if (notifyParent)
                {
                    NotifyParent(); //notify any of the parent's linked to the Primary Key
                }

                if (fireChanged)
                {
                    InternalOnPropertyChanged("APUSEPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY);
                }
			}
		}

		
        
        /// <summary>
        /// Gets or Sets the APUSEPROCSTATECHKKEY column.  
        /// </summary>
		///
			/// <remarks>
			/// SQL Column Name: APUSEPROCSTATECHKKEY.
			/// 
			/// Column Description: 
			///
			/// </remarks>
		///
		
		public virtual int ProcessStateStatusCheck
		{
			get
			{
  				if ( CanAutoLoad("APUSEPROCSTATECHKKEY") )
                	LoadByKey();
                	
				return _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY;
			} 
			set
			{
			    if ( CanAutoLoad("APUSEPROCSTATECHKKEY") )
                	LoadByKey();

                bool fireChanged = false;
                
                if(_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
                    fireChanged = true;
                }
				
				
				if ( Component.IsEmptyValue( value ) )
				{
				    _processStateConditionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
				    _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
                }
				else
				{
				    _processStateConditionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
					_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = value;
				}
				
				if (fireChanged)
                {
                    InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY);
                }
			}
		}

		
        /// <summary>
        /// The name of the product.
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR Use"; }
        }
        #endregion
       
        #region IStateData interface
        // public access to the state data
        /// <summary>
        /// The underlying database store for this business object.  This is 
        /// used by the IFactory to create, update, delete, load, and create
        /// collections using a reflection concept.  This concept helps reduce 
        /// the amount of generated code.  If the developer does not wish to use
        /// this concept, then the property must be defined in the partial of the
        /// root business object, and the Hidden attribute set for the UnderlyinDataStore property.
        /// </summary>
		[Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden )]
		public override IComponentData UnderlyingDataStore
		{
			get { return _processStateConditionStatusCheckBaseData; }
		}
		#endregion

		/// <summary>
        /// Gets the value stored in the data object.
        /// </summary>
		/// <param name="name">The name of the data item to return.</param>
        /// <returns>The value for the name item in the data store</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;

                            switch(name.ToUpper())
                {
                    case "APRV":
   	  				if ( CanAutoLoad(name) )
                	LoadByKey();
					
				
                oValue = _processStateConditionStatusCheckBaseData.APRV;
				
				break;
				
					case "APUSECONDTYPEKEY":
   	  				if ( CanAutoLoad(name) )
                	LoadByKey();
					
				
                oValue = _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY;
				
				break;
				
					case "APUSEPROCSTATECHKCONDKEY":
						
				
                oValue = _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY;
				
				break;
				
					case "APUSEPROCSTATECHKKEY":
   	  				if ( CanAutoLoad(name) )
                	LoadByKey();
					
				
                oValue = _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY;
				
				break;
								
                    default:
                    	oValue = base.GetDataValue(name);
                        break;
                }
            return oValue;
        }

		/// <summary>
        /// Gets the Schema Table for the ProcessStateConditionStatusCheck Object
        /// </summary>
		/// <param name="oTable">The SchemaTable that is returned</param>
		/// <returns>The status of the attempt, if successfull or not</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		    return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
        /// Gets the Schema Table for the ProcessStateConditionStatusCheck Object
        /// </summary>
		/// <param name="oTable">The SchemaTable that is returned</param>
		/// <returns>The status of the attempt, if successfull or not</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
		    oTable = null;

		    return ProcessStateConditionStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
        /// Sets a value in the data store
        /// </summary>
		/// <param name="name">The name of the data item to set.</param>
		/// <param name="value">The value to store for this data item.</param>
        /// <returns>A result object indicating success or failure</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result myResult = Result.Success;

                            switch(name.ToUpper())
                {
                    case "APRV":
   	  				if ( CanAutoLoad(name) )
                	LoadByKey();
                	
					if (value is System.String)
					{
						if ( (string)value != _processStateConditionStatusCheckBaseData.APRV )
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APRV");
							_processStateConditionStatusCheckBaseData.APRV = (string)value;
							InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
						}
						
						if ( Component.IsEmptyValue(value) )
						{
						    _processStateConditionStatusCheckBaseData.SetNull("APRV");
                        }
					    else
						{
						    _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
						}
				    }
					else
					{
						myResult = new Result( (int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ) );
					}
				
				break;
				
					case "APUSECONDTYPEKEY":
   	  				if ( CanAutoLoad(name) )
                	LoadByKey();
                	
					if (value is System.Int32 )
					{
						if ( (int)value != _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY )
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APUSECONDTYPEKEY");
							_processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = (int)value;
							InternalOnPropertyChanged("APUSECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY);
						}
						
						if ( Component.IsEmptyValue(value) )
						{
						    _processStateConditionStatusCheckBaseData.SetNull("APUSECONDTYPEKEY");
                        }
					    else
						{
						    _processStateConditionStatusCheckBaseData.SetNotNull("APUSECONDTYPEKEY");
						}
				    }
					else
					{
						myResult = new Result( (int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
					}
				
				break;
				
					case "APUSEPROCSTATECHKCONDKEY":
								if ( value is System.Int32 )
					{
						if ( (int)value != _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY )
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKCONDKEY");
				    		IsValid = false;
				    		IsLoaded = false;
							_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY = (int)value;
							NotifyParent(); //notify any of the parent's linked to the Primary Key
							InternalOnPropertyChanged("APUSEPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY);
						}
						
						if ( Component.IsEmptyValue(value) )
						{
						    _processStateConditionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKCONDKEY");
                        }
					    else
						{
						    _processStateConditionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKCONDKEY");
						}
				    }
					else
					{
						myResult = new Result( (int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
					}
				
				break;
				
					case "APUSEPROCSTATECHKKEY":
   	  				if ( CanAutoLoad(name) )
                	LoadByKey();
                	
					if (value is System.Int32 )
					{
						if ( (int)value != _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY )
						{
							_processStateConditionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
							_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = (int)value;
							InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY);
						}
						
						if ( Component.IsEmptyValue(value) )
						{
						    _processStateConditionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
                        }
					    else
						{
						    _processStateConditionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
						}
				    }
					else
					{
						myResult = new Result( (int)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ) );
					}
				
				break;
								
                    default:
                    	myResult = base.SetDataValue(name, value);
                        break;
                }
            return myResult;
        }

		/// <summary>
		/// Set Default Values for the object
		/// </summary>
		public override void SetDefaultValues()
		{			
					_processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
		_processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
		_processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
		_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY = NullDefault.IntDefault;
		_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
		_processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
		_processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
		base.SetDefaultValues();
			
		}
     
		
    }

}
