namespace Welririx.CDR.Use
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.SqlTypes;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Component = Welririx.Core.Business.Component;
    using ComponentCollection = Welririx.Core.Business.ComponentCollection;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;

    /// <summary>
    ///    Create an instance of  InspectionDetailTypeCollection, which represents the tables  USEINSPDETAILTYPE
    /// </summary>
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]	
    public class InspectionDetailTypeCollectionBase : ComponentCollection, IInspectionDetailTypeCollectionBase
    {

        #region Declarations

        private Welririx.CDR.Use.InspectionDetailTypeBase.InspectionDetailTypeBaseData _inspectionDetailTypeBaseData =
            new Welririx.CDR.Use.InspectionDetailTypeBase.InspectionDetailTypeBaseData();

        #endregion
        #region Common Constructors

        /// <summary>
        /// Standard default constructor for this business class. Describes the Business Object<br/>
        /// and its management of each Property.
        /// It declares its primary keys and its parent relationships.
        /// Initializes properties to their default values.
        /// </summary>
		public InspectionDetailTypeCollectionBase()
        {
            m_sTableName = "USEINSPDETAILTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPDTLTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APUSEINSPTYPEKEY", "APUSEINSPTYPEKEY", "USEINSPTYPE"));
            SetDefaultValues();
        }
                  
        
        /// <summary>
        /// Constructor used for serialization and remoting support
        /// </summary>
		public InspectionDetailTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "USEINSPDETAILTYPE";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPDTLTYPEKEY"));
            ParentLinkages.Add(new DBParentLinkage("APUSEINSPTYPEKEY", "APUSEINSPTYPEKEY", "USEINSPTYPE"));
            SetDefaultValues();
        }

        #endregion

        #region Common Properties

        /// <summary>
        /// The type of the child business component managed by this collection
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Use.InspectionDetailType";
            }
        }

        /// <summary>
        ///  MSA Internal Identifier
        /// </summary>
        public virtual  int InspectionDetailTypeKey
        {
            get
            {
	            return _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY;
            }
            set
            {
		bool changeState = false;
		bool fireChange = false;


				if (_inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("APUSEINSPDTLTYPEKEY");
					fireChange = true;
 					IsValid = false;
                	IsLoaded = false;
					changeState = true;
				}

		if (Component.IsEmptyValue(value))
		{
			_inspectionDetailTypeBaseData.SetNull("APUSEINSPDTLTYPEKEY");
			_inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY = NullDefault.IntDefault;
		}
		else
		{
		    _inspectionDetailTypeBaseData.SetNotNull("APUSEINSPDTLTYPEKEY");
			_inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY = value;
		}

				if (changeState)
				{
					NotifyParent();
				}

				if (fireChange)
				{
	                this.InternalOnPropertyChanged("APUSEINSPDTLTYPEKEY",  _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY);
				}
            }
        }

        /// <summary>
        ///  Type of inspection
        /// </summary>
        public virtual  int InspectionType 
        {
            get
            {
            	if(CanAutoLoad("APUSEINSPTYPEKEY"))
            	{
                	LoadByKey();
            	}
	            return _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY;
            }  
            set
            {
            	if(CanAutoLoad("APUSEINSPTYPEKEY"))
            	{
                	LoadByKey();
            	}
				bool fireChange = false;


				if (_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY != value)
				{
					_inspectionDetailTypeBaseData.SetDirty("APUSEINSPTYPEKEY");
					fireChange = true;
				}

		if (Component.IsEmptyValue(value))
		{
			_inspectionDetailTypeBaseData.SetNull("APUSEINSPTYPEKEY");
			_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
		}
		else
		{
		    _inspectionDetailTypeBaseData.SetNotNull("APUSEINSPTYPEKEY");
			_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = value;
		}

				if (fireChange)
				{
	                this.InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY); 
				}
            }
        }		
        
        /// <summary>
        /// The module this object belongs to..
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }

        /// <summary>
        /// Retrieve the underlying data store for the InspectionDetailType Base object
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.InternalUseOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionDetailTypeBaseData;
            }
        }

        #endregion

        #region Framework Internal Methods, not designed to be called by developers

        /// <summary>
        /// Returns a property's value based on the name of the property
        /// </summary>
        public override Object GetDataValue(string name)
        {
            Object returnValue = null;
            switch (name.ToUpper())
            {
                case "APUSEINSPDTLTYPEKEY":
                    returnValue = _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY;
                    break;
                case "APUSEINSPTYPEKEY":
					if(CanAutoLoad( name ))
					{
						LoadByKey();
					}
					returnValue = _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY;
					break;
                default:
                    returnValue = base.GetDataValue(name);
                    break;
            }
            return returnValue;
		}

         /// <summary>
        /// Retrieve the schema table  
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return  Welririx.CDR.Use.InspectionDetailTypeBase.GetSchemaTable( out oTable );
        }
        

        /// <summary>
        /// Retrieve the schema table 
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InspectionDetailTypeBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets a data property or a custom field
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Welririx.Core.Result.Success;            
            switch (name.ToUpper())
            {
                case "APUSEINSPDTLTYPEKEY":
			if (value is int)
			{
					if ((int)value != _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY)
					{
						_inspectionDetailTypeBaseData.SetDirty("APUSEINSPDTLTYPEKEY");
 						IsValid = false;
                		IsLoaded = false;
						_inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY = (int)value;
                		NotifyParent();
						this.InternalOnPropertyChanged("APUSEINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY);
					}

				if (Component.IsEmptyValue(value))
				{
		            _inspectionDetailTypeBaseData.SetNull("APUSEINSPDTLTYPEKEY");
				}
				else
				{
		            _inspectionDetailTypeBaseData.SetNotNull("APUSEINSPDTLTYPEKEY");
                }
			}
			else
			{
                result = new Result(Welririx.CDR.ResultBase.InspectionDetailTypeCollection_Base, 11, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString( value ) ));
			}
                    break;
                case "APUSEINSPTYPEKEY":
                    if(CanAutoLoad( name ))
                    {
                	    LoadByKey();
                    }
			if (value is int)
			{
					if ((int)value != _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY)
					{
						_inspectionDetailTypeBaseData.SetDirty("APUSEINSPTYPEKEY");
						_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = (int)value;
						this.InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY);
					}

				if (Component.IsEmptyValue(value))
				{
		            _inspectionDetailTypeBaseData.SetNull("APUSEINSPTYPEKEY");
				}
				else
				{
		            _inspectionDetailTypeBaseData.SetNotNull("APUSEINSPTYPEKEY");
                }
			}
			else
			{
                result = new Result(Welririx.CDR.ResultBase.InspectionDetailTypeCollection_Base, 11, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32",  Convert.ToString( value ) ));
			}
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }


        /// <summary>
        /// Restore the default values for all the properties
        /// </summary>
        public override void SetDefaultValues()
        {
                    _inspectionDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
                    _inspectionDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
                    _inspectionDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
                    _inspectionDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                    _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY = NullDefault.IntDefault;
                    _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
                    _inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
                    _inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                    _inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
                    _inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                    _inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                    _inspectionDetailTypeBaseData.MODBY = NullDefault.StringDefault;
                    _inspectionDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
                    _inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        #endregion

    }


    /// <summary>
    /// Create the bizObjCollection InspectionDetailTypeCollection
    /// </summary>
    [Serializable]
    public class InspectionDetailTypeCollection : InspectionDetailTypeCollectionBase, IInspectionDetailTypeCollection
    {
        #region Constructors
        /// <summary>
        /// Constructor required besause if first version of object declared a custom constructor but deleted it now won't UI upgrade so declare it here as only new objects have changes
        /// </summary>
        /// <param name="info"> </param>
        /// <param name="context"> </param>
        public InspectionDetailTypeCollection(System.Runtime.Serialization.SerializationInfo info,
                            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Constructor required besause if first version of object declared a custom constructor but deleted it now won't UI upgrade so declare it here as only new objects have changes
        /// </summary>
        public InspectionDetailTypeCollection() : base()
        {
        }

        #endregion

    }
}
