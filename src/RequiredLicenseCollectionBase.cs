using System;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// RequiredLicenseCollectionBase is the base collection implementationt the RequiredLicense component
	/// </summary>
	/// 
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class RequiredLicenseCollectionBase : ComponentCollection, IRequiredLicenseCollectionBase
	{
		#region "Variable(s)"

		private RequiredLicenseBase.RequiredLicenseBaseData _requiredLicenseBaseData = new RequiredLicenseBase.RequiredLicenseBaseData();

		#endregion 

		#region "Constructor(s)"

		/// <summary>
		/// This is the default constructor for the RequiredLicense component
		/// </summary>
		/// 
		public RequiredLicenseCollectionBase() : base()
		{
			m_sTableName = "USELICREQ";

			// Add DBRef information for all Singular Inheritance Path tables
			KeyColumns.Add(new DBRef(m_sTableName, "APUSELICREQKEY"));

			// Add DBRef and foreign key information for all Singular Component Inheritance Path.
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

            SetDefaultValues();
        }

		/// <summary>
		/// This is the deserialization constructor for the RequiredLicense component
		/// </summary>
		/// 
		public RequiredLicenseCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "USELICREQ";

			// Add DBRef information for all Singular Inheritance Path tables
			KeyColumns.Add(new DBRef(m_sTableName, "APUSELICREQKEY"));

			// Add DBRef and foreign key information for all Singular Component Inheritance Path.
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

			SetDefaultValues();
		}

		#endregion 

		#region "Properties"

        /// <summary>
        /// This property returns a moniker referring to RequiredLicense
        /// </summary>
        /// 
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Use.RequiredLicense";
            }
        }

		/// <summary>
		/// This is a definition for the property ContractorLicenseType
		/// </summary>
		/// 
		public virtual string ContractorLicenseType
		{   
			get
			{
				if (CanAutoLoad("LICTYPE"))
				{
					LoadByKey();
				}

				return _requiredLicenseBaseData.LICTYPE;
			}
			set
			{
				if (CanAutoLoad("LICTYPE"))
				{
					LoadByKey();
				}
			
                bool bFireEvent = false;

                if (_requiredLicenseBaseData.LICTYPE != value)
                {
                    _requiredLicenseBaseData.SetDirty("LICTYPE");
                    bFireEvent = true;
                }

				if(IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("LICTYPE");
					_requiredLicenseBaseData.LICTYPE = NullDefault.StringDefault;
				}
                else 
				{
					_requiredLicenseBaseData.SetNotNull("LICTYPE");
					_requiredLicenseBaseData.LICTYPE = value;
				}

                if (bFireEvent)
                {
                    InternalOnPropertyChanged("LICTYPE", _requiredLicenseBaseData.LICTYPE);
                }
			}
		}

		/// <summary>
		/// This is a definition for the property RequiredLicenseKey
		/// </summary>
		/// 
		public virtual int RequiredLicenseKey
		{   
			get
			{
				return _requiredLicenseBaseData.APUSELICREQKEY;
			}
			set
			{
                bool bNotifyParent = false;
                bool bFireEvent = false;

                if (_requiredLicenseBaseData.APUSELICREQKEY != value)
                {
                    _requiredLicenseBaseData.SetDirty("APUSELICREQKEY");
                    bFireEvent = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

				if(IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("APUSELICREQKEY");
					_requiredLicenseBaseData.APUSELICREQKEY = NullDefault.IntDefault;
				}
                else 
				{
					_requiredLicenseBaseData.SetNotNull("APUSELICREQKEY");
					_requiredLicenseBaseData.APUSELICREQKEY = value;
				}

                if (bNotifyParent)
                {
                    NotifyParent();
                }

                if (bFireEvent)
                {
                    InternalOnPropertyChanged("APUSELICREQKEY", _requiredLicenseBaseData.APUSELICREQKEY);
                }
			}
		}

		/// <summary>
		/// This is a definition for the property UseApplication
		/// </summary>
		/// 
		public virtual int UseApplication
		{   
			get
			{
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}

				return _requiredLicenseBaseData.APUSEKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
			
                bool bFireEvent = false;

                if (_requiredLicenseBaseData.APUSEKEY != value)
                {
                    _requiredLicenseBaseData.SetDirty("APUSEKEY");
                    bFireEvent = true;
                }

				if(IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("APUSEKEY");
					_requiredLicenseBaseData.APUSEKEY = NullDefault.IntDefault;
				}
                else 
				{
					_requiredLicenseBaseData.SetNotNull("APUSEKEY");
					_requiredLicenseBaseData.APUSEKEY = value;
				}

                if (bFireEvent)
                {
                    InternalOnPropertyChanged("APUSEKEY", _requiredLicenseBaseData.APUSEKEY);
                }
			}
		}
		
        #region From IBaseSystemNullable

        /// <summary>
        /// This function returns the base system    
        /// </summary> 
        ///
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            } 
        }
        #endregion

		/// <summary>
		/// This property will return the object that represents all of the underlying persisted data
		/// </summary>
		/// 
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		override public IComponentData UnderlyingDataStore
		{
			get
			{
				return _requiredLicenseBaseData;
			}
		}

		/// <summary>
		/// This property returns the value of a property of the component based on a string name being passed in
		/// </summary> 
		/// 
		public override object GetDataValue(string name)
		{
			object returnObj = null;

			switch(name.ToUpper())
			{
                case "APUSEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _requiredLicenseBaseData.APUSEKEY;
					break;
                case "APUSELICREQKEY":
					returnObj = _requiredLicenseBaseData.APUSELICREQKEY;
					break;
		        case "LICTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnObj = _requiredLicenseBaseData.LICTYPE;
					break;
				default:
					returnObj = base.GetDataValue(name);
					break;
			}
			return returnObj;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return RequiredLicenseBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This function retrieves the SchemaTable component representing the database definition from the 
		/// metadata repository and returns the result of the operation
		/// </summary>
		/// 
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return RequiredLicenseBase.GetSchemaTable(out oTable);
        }

		/// <summary>
		/// This function sets the value of a property of the component based on a string name being passed in
		/// </summary> 
		/// 
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "APUSEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
				
					if(value is int)
					{
						if ((int)value != _requiredLicenseBaseData.APUSEKEY)	
						{
							_requiredLicenseBaseData.SetDirty("APUSEKEY");
							_requiredLicenseBaseData.APUSEKEY = (int)value;
							
							InternalOnPropertyChanged("APUSEKEY", _requiredLicenseBaseData.APUSEKEY);
						}

						if(IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("APUSEKEY");
						}
						else 
						{
							_requiredLicenseBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APUSELICREQKEY":
					if(value is int)
					{
						if ((int)value != _requiredLicenseBaseData.APUSELICREQKEY)	
						{
							_requiredLicenseBaseData.SetDirty("APUSELICREQKEY");
							IsValid = false;
							IsLoaded = false;
							_requiredLicenseBaseData.APUSELICREQKEY = (int)value;
							
							NotifyParent();
							InternalOnPropertyChanged("APUSELICREQKEY", _requiredLicenseBaseData.APUSELICREQKEY);
						}

						if(IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("APUSELICREQKEY");
						}
						else 
						{
							_requiredLicenseBaseData.SetNotNull("APUSELICREQKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "LICTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
				
					if(value is string)
					{
						if ((string)value != _requiredLicenseBaseData.LICTYPE)	
						{
							_requiredLicenseBaseData.SetDirty("LICTYPE");
							_requiredLicenseBaseData.LICTYPE = (string)value;
							
							InternalOnPropertyChanged("LICTYPE", _requiredLicenseBaseData.LICTYPE);
						}

						if(IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("LICTYPE");
						}
						else 
						{
							_requiredLicenseBaseData.SetNotNull("LICTYPE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				default:
                    result = base.SetDataValue(name, value);
					break;
			}
			
			return result;
		}


		/// <summary>
		/// This function sets the default values for the RequiredLicenseCollectionBase component
		/// </summary> 
		/// 
		public override void SetDefaultValues()
		{
			_requiredLicenseBaseData.ADDBY = NullDefault.StringDefault;
			_requiredLicenseBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_requiredLicenseBaseData.APUSEKEY = NullDefault.IntDefault;
			_requiredLicenseBaseData.APUSELICREQKEY = NullDefault.IntDefault;
			_requiredLicenseBaseData.GROUPNO = NullDefault.ShortDefault;
			_requiredLicenseBaseData.LICTYPE = NullDefault.StringDefault;
			_requiredLicenseBaseData.MODBY = NullDefault.StringDefault;
			_requiredLicenseBaseData.MODDTTM = NullDefault.DateTimeDefault;
				
            base.SetDefaultValues();
		}

		#endregion 
	}
}
//Version: 8.4.0.1510
