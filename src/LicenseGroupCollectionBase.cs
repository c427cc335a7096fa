#pragma warning disable 1591
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using Welririx.Core;
using Welririx.Core.Business;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseGroupCollectionBase : ComponentCollection
		, ILicenseGroupCollectionBase

	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LicenseGroupCollectionBase class.
		/// </summary>
		public LicenseGroupCollectionBase() : base()
		{
			m_sTableName = "USELICGRP";
			KeyColumns.Add(new DBRef(m_sTableName,"APUSELICGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY","APUSEDEFNKEY","USEAPPLTYPE"));
			SetDefaultValues();
		}
		
		public LicenseGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "USELICGRP";
			KeyColumns.Add(new DBRef(m_sTableName,"APUSELICGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"DESCRIPT"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY","APUSEDEFNKEY","USEAPPLTYPE"));
			SetDefaultValues();
		}
		#endregion

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.LicenseGroup";
			}
		}

		#region LicenseGroupBaseData
		/// <summary>
		/// Implementation class.
		/// </summary>
		private LicenseGroupBase.LicenseGroupBaseData _licenseGroupBaseData = new LicenseGroupBase.LicenseGroupBaseData();	
		#endregion

		#region Persistent Properties

	
		#region AddOnConditionFormula

		/// <summary>
		/// This column indicates the Condition Formula that must be 
		/// successfully evaluated as a pre-condition to Adding the license
		/// type to the application.
		/// </summary>
		public virtual int AddOnConditionFormula
		{
			get
			{			
				
				
				if(CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}

				return _licenseGroupBaseData.ADDCONDFRMLA;
			}
			set
			{		
				if(CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}

				bool	valueChanged=false;

				if (_licenseGroupBaseData.ADDCONDFRMLA != value)
				{
					_licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseGroupBaseData.SetNull("ADDCONDFRMLA");
					_licenseGroupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
					_licenseGroupBaseData.ADDCONDFRMLA = value;
				}
					
				if(valueChanged)
				{
					// Here to activate rule for property
					InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA );
				}
			}
		}
		
		#endregion

		#region AddOnProcessState

		/// <summary>
		/// This column indicates the APUSEPROCESSSTATE record key for the
		/// Process State that must be active for the license type to be 
		/// added to the application.
		/// 
		/// Foreign Key To:USEPROCESSSTATE.APUSEPROCESSSTATEKEY
		/// </summary>
		public virtual int AddOnProcessState
		{
			get
			{			
				
				
				if(CanAutoLoad("APUSEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}

				return _licenseGroupBaseData.APUSEPROCESSSTATEKEY;
			}
			set
			{		
				if(CanAutoLoad("APUSEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}

				bool	valueChanged=false;

				if (_licenseGroupBaseData.APUSEPROCESSSTATEKEY != value)
				{
					_licenseGroupBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseGroupBaseData.SetNull("APUSEPROCESSSTATEKEY");
					_licenseGroupBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseGroupBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					_licenseGroupBaseData.APUSEPROCESSSTATEKEY = value;
				}
					
				if(valueChanged)
				{
					// Here to activate rule for property
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _licenseGroupBaseData.APUSEPROCESSSTATEKEY );
				}
			}
		}
		
		#endregion

		#region ApplicationType

		/// <summary>
		/// Key of the application type the license group belongs to.
		/// 
		/// Foreign Key To:USEAPPLTYPE.APUSEDEFNKEY
		/// </summary>
		public virtual int ApplicationType
		{
			get
			{			
				
				
				if(CanAutoLoad("APUSEDEFNKEY"))
				{
					LoadByKey();
				}

				return _licenseGroupBaseData.APUSEDEFNKEY;
			}
			set
			{		
				if(CanAutoLoad("APUSEDEFNKEY"))
				{
					LoadByKey();
				}

				bool	valueChanged=false;

				if (_licenseGroupBaseData.APUSEDEFNKEY != value)
				{
					_licenseGroupBaseData.SetDirty("APUSEDEFNKEY");
					valueChanged = true;
					// IsValid state check
					IsValid=false;
					if(IsEmptyValue(value))
					{
						LicenseGroupKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					_licenseGroupBaseData.SetNull("APUSEDEFNKEY");
					_licenseGroupBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseGroupBaseData.SetNotNull("APUSEDEFNKEY");
					_licenseGroupBaseData.APUSEDEFNKEY = value;
				}
					
				if(valueChanged)
				{
					// Here to activate rule for property
					InternalOnPropertyChanged("APUSEDEFNKEY", _licenseGroupBaseData.APUSEDEFNKEY );
				}
			}
		}
		
		#endregion

		#region LicenseGroupKey

		/// <summary>
		/// This column stores an unique identifier for the LicenseGroup record.
		/// </summary>
		public virtual int LicenseGroupKey
		{
			get
			{			
				
				

				return _licenseGroupBaseData.APUSELICGRPKEY;
			}
			set
			{		
				

				bool	valueChanged=false, notifyParent = false;

				if (_licenseGroupBaseData.APUSELICGRPKEY != value)
				{
					_licenseGroupBaseData.SetDirty("APUSELICGRPKEY");
					notifyParent = true;
					valueChanged = true;
					// IsValid state check
					IsValid=false;
					IsLoaded = false;
				}

				if (IsEmptyValue(value))
				{
					_licenseGroupBaseData.SetNull("APUSELICGRPKEY");
					_licenseGroupBaseData.APUSELICGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseGroupBaseData.SetNotNull("APUSELICGRPKEY");
					_licenseGroupBaseData.APUSELICGRPKEY = value;
				}
				if(notifyParent)
				{
					NotifyParent();
				}
				if(valueChanged)
				{
					// Here to activate rule for property
					InternalOnPropertyChanged("APUSELICGRPKEY", _licenseGroupBaseData.APUSELICGRPKEY );
				}
			}
		}
		
		#endregion

		#endregion Persistent Properties

		#region SystemLicense

		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}
		#endregion

		#region UnderlyingDataStore
		/// <summary>
		/// DataStore connector.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PlatformOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{
				return _licenseGroupBaseData;
			}
		}
		#endregion

		#region GetDataValue

		public override object GetDataValue(string name)
		{
			object value	= null;
			
			switch (name.ToUpper())
			{ 
		
				case "ADDCONDFRMLA":	
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
				value = _licenseGroupBaseData.ADDCONDFRMLA;
				break;
		
				case "APUSEPROCESSSTATEKEY":	
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
				value = _licenseGroupBaseData.APUSEPROCESSSTATEKEY;
				break;
		
				case "APUSEDEFNKEY":	
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
				value = _licenseGroupBaseData.APUSEDEFNKEY;
				break;
		
				case "APUSELICGRPKEY":
				value = _licenseGroupBaseData.APUSELICGRPKEY;
				break;
		
				default:
				value = base.GetDataValue(name);
				break;
			}
			return value;
		}
		#endregion 

		#region GetSchemaTable
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return LicenseGroupBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Abstract method that must be overriden by subclasses
		/// that are child of ComponentCollection
		/// </summary>
		/// <param name="oTable">returned schema</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		#endregion

		#region SetDataValue

		public override Result SetDataValue(string name, object  value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{ 
		
				case "ADDCONDFRMLA":	
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
				if(value is Int32)
				{
					if ((int) value != _licenseGroupBaseData.ADDCONDFRMLA)
					{
						_licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
						_licenseGroupBaseData.ADDCONDFRMLA = (int) value;

						// Here to activate rule for property
						InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
					}
					if(IsEmptyValue(value))
					{
						_licenseGroupBaseData.SetNull("ADDCONDFRMLA");
					}
					else
					{
						_licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
		
				case "APUSEPROCESSSTATEKEY":	
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
				if(value is Int32)
				{
					if ((int) value != _licenseGroupBaseData.APUSEPROCESSSTATEKEY)
					{
						_licenseGroupBaseData.SetDirty("APUSEPROCESSSTATEKEY");
						_licenseGroupBaseData.APUSEPROCESSSTATEKEY = (int) value;

						// Here to activate rule for property
						InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _licenseGroupBaseData.APUSEPROCESSSTATEKEY);
					}
					if(IsEmptyValue(value))
					{
						_licenseGroupBaseData.SetNull("APUSEPROCESSSTATEKEY");
					}
					else
					{
						_licenseGroupBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
		
				case "APUSEDEFNKEY":	
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
				if(value is Int32)
				{
					if ((int) value != _licenseGroupBaseData.APUSEDEFNKEY)
					{
						_licenseGroupBaseData.SetDirty("APUSEDEFNKEY");
						IsValid = false;
						_licenseGroupBaseData.APUSEDEFNKEY = (int) value;

						// Here to activate rule for property
						InternalOnPropertyChanged("APUSEDEFNKEY", _licenseGroupBaseData.APUSEDEFNKEY);
					if(IsEmptyValue(value))
					{
						SetDataValue("APUSELICGRPKEY",NullDefault.IntDefault);
					}
					}
					if(IsEmptyValue(value))
					{
						_licenseGroupBaseData.SetNull("APUSEDEFNKEY");
					}
					else
					{
						_licenseGroupBaseData.SetNotNull("APUSEDEFNKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
		
				case "APUSELICGRPKEY":	
				if(value is Int32)
				{
					if ((int) value != _licenseGroupBaseData.APUSELICGRPKEY)
					{
						_licenseGroupBaseData.SetDirty("APUSELICGRPKEY");
						IsValid = false;
						IsLoaded = false;
						_licenseGroupBaseData.APUSELICGRPKEY = (int) value;

						NotifyParent();
						// Here to activate rule for property
						InternalOnPropertyChanged("APUSELICGRPKEY", _licenseGroupBaseData.APUSELICGRPKEY);
					}
					if(IsEmptyValue(value))
					{
						_licenseGroupBaseData.SetNull("APUSELICGRPKEY");
					}
					else
					{
						_licenseGroupBaseData.SetNotNull("APUSELICGRPKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				}
				break;
		
				default:
				result = base.SetDataValue(name,value);
				break;
			}
			return result;
		}


		#endregion 
		#region SetDefaultValues

		public override void SetDefaultValues()
		{
			_licenseGroupBaseData.ADDBY = NullDefault.StringDefault;
			_licenseGroupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_licenseGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseGroupBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
			_licenseGroupBaseData.APUSELICGRPKEY = NullDefault.IntDefault;
			_licenseGroupBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
			_licenseGroupBaseData.COMMENTS = NullDefault.StringDefault;
			_licenseGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_licenseGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_licenseGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_licenseGroupBaseData.MODBY = NullDefault.StringDefault;
			_licenseGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion 


	}// LicenseGroupCollectionBase
}
#pragma warning restore 1591
