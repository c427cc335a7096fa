using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.CDR.Use;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FeeTypeCollectionBase : ComponentCollection, Welririx.CDR.Use.IFeeTypeCollectionBase
	{
		#region Constructors

		public FeeTypeCollectionBase()
		{
			m_sTableName = "USEFEETYPE";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEFEETYPEKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			
			ParentLinkages.Add(new DBParentLinkage(@"APUSEDEFNKEY", @"APUSEDEFNKEY", "USEAPPLTYPE"));
			

			SetDefaultValues();
		}

#region Serialization Constructor

		public FeeTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEFEETYPE";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEFEETYPEKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			
			ParentLinkages.Add(new DBParentLinkage(@"APUSEDEFNKEY", @"APUSEDEFNKEY", "USEAPPLTYPE"));
			

			SetDefaultValues();
		}
#endregion
		#endregion
		private FeeTypeBase.FeeTypeBaseData _feeTypeBaseData = new FeeTypeBase.FeeTypeBaseData();

		#region Component Data
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Use.FeeType"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _feeTypeBaseData; }
		}
		
		
		public virtual int AdditionalDepositMilestone
		{
			get
			{
				if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
				{
							LoadByKey();
				}
				return _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
				{
							LoadByKey();
				}
				bool changing = false;
				if (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY != value)
				{
					_feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
					changing = true;
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
					_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
					_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = value;
				}
				if (changing)
				{
					InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
				}
			}
		}
		
		
		public virtual int AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
							LoadByKey();
				}
				return _feeTypeBaseData.ADDCONDFRMLA;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
							LoadByKey();
				}
				bool changing = false;
				if (_feeTypeBaseData.ADDCONDFRMLA != value)
				{
					_feeTypeBaseData.SetDirty("ADDCONDFRMLA");
					changing = true;
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("ADDCONDFRMLA");
					_feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_feeTypeBaseData.ADDCONDFRMLA = value;
				}
				if (changing)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
				}
			}
		}
		
		
		public virtual int AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
				{
							LoadByKey();
				}
				return _feeTypeBaseData.APUSEPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
				{
							LoadByKey();
				}
				bool changing = false;
				if (_feeTypeBaseData.APUSEPROCESSSTATEKEY != value)
				{
					_feeTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					changing = true;
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
					_feeTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					_feeTypeBaseData.APUSEPROCESSSTATEKEY = value;
				}
				if (changing)
				{
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _feeTypeBaseData.APUSEPROCESSSTATEKEY);
				}
			}
		}
		
		
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APUSEDEFNKEY"))
				{
							LoadByKey();
				}
				return _feeTypeBaseData.APUSEDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEDEFNKEY"))
				{
							LoadByKey();
				}
				bool changing = false;
				if (_feeTypeBaseData.APUSEDEFNKEY != value)
				{
					_feeTypeBaseData.SetDirty("APUSEDEFNKEY");
					changing = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						FeeTypeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("APUSEDEFNKEY");
					_feeTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("APUSEDEFNKEY");
					_feeTypeBaseData.APUSEDEFNKEY = value;
				}
				if (changing)
				{
					InternalOnPropertyChanged("APUSEDEFNKEY", _feeTypeBaseData.APUSEDEFNKEY);
				}
			}
		}
		
		
		public virtual int FeeLibraryType
		{
			get
			{
				if (CanAutoLoad("FEETYPEKEY"))
				{
							LoadByKey();
				}
				return _feeTypeBaseData.FEETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("FEETYPEKEY"))
				{
							LoadByKey();
				}
				bool changing = false;
				if (_feeTypeBaseData.FEETYPEKEY != value)
				{
					_feeTypeBaseData.SetDirty("FEETYPEKEY");
					changing = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						FeeTypeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = value;
				}
				if (changing)
				{
					InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
				}
			}
		}
		
		
		public virtual int FeeTypeKey
		{
			get
			{
				return _feeTypeBaseData.APUSEFEETYPEKEY;
			}
			set
			{
				bool changing = false;
				bool keyChange = false;
				if (_feeTypeBaseData.APUSEFEETYPEKEY != value)
				{
					_feeTypeBaseData.SetDirty("APUSEFEETYPEKEY");
					keyChange = true;
					IsValid = false;
					IsLoaded = false;
					changing = true;						}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("APUSEFEETYPEKEY");
					_feeTypeBaseData.APUSEFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("APUSEFEETYPEKEY");
					_feeTypeBaseData.APUSEFEETYPEKEY = value;
				}
				if (changing)
				{
					NotifyParent();				}
				if (keyChange)
				{
					InternalOnPropertyChanged("APUSEFEETYPEKEY", _feeTypeBaseData.APUSEFEETYPEKEY);
				}
			}
		}
		
		
		public virtual int PayFeeMilestone
		{
			get
			{
				if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
				{
							LoadByKey();
				}
				return _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
				{
							LoadByKey();
				}
				bool changing = false;
				if (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY != value)
				{
					_feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
					changing = true;
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
					_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
					_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = value;
				}
				if (changing)
				{
					InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
				}
			}
		}
		 
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return FeeTypeBase.GetSchemaTable(out oTable);
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return FeeTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		///  Gets the data value from the internal store.  If the value hasn't been loaded and the item is autoLoading, will request that the data be loaded.
		/// </summary>
		/// <param name="name">Name of the attribute</param>
		/// <returns>Value of the attribute</returns>
		public override object GetDataValue(string name)
		{			
			object value = null;

	        switch (name.ToUpper())
	        {
	            case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _feeTypeBaseData.ADDCONDFRMLA;
	                break;
	                
	            case "ADDDEPPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
	                break;
	                
	            case "APUSEDEFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _feeTypeBaseData.APUSEDEFNKEY;
	                break;
	                
	            case "APUSEFEETYPEKEY":
					value = _feeTypeBaseData.APUSEFEETYPEKEY;	               
	                break;

	            case "APUSEPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _feeTypeBaseData.APUSEPROCESSSTATEKEY;
	                break;
	                
	            case "FEETYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _feeTypeBaseData.FEETYPEKEY;
	                break;
	                
	            case "PAYFEEPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
	                break;
	                
	            default:
					value = base.GetDataValue(name);
	                break;
	        }
	
	        return value;
		}
		
		/// <summary>
		/// Sets the value of the data into the internal store. If the item is clean and the value is different marks it dirty.
		/// If the item is clean or dirty and the new value is null, marks it null.
		/// Sets the private variable to the value
		/// </summary>
		/// <param name="name">name of the data attribute, cannot be null</param>
		/// <param name="value">value of the attribute</param>
		public override Result SetDataValue(string name, object value)
		{
	        Result result = Result.Success;
	
	        switch (name.ToUpper())
	        {
	            case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.ADDCONDFRMLA)
						{
							_feeTypeBaseData.SetDirty("ADDCONDFRMLA");
							_feeTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
	                break;
	                
	            case "ADDDEPPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.ADDDEPPROCESSSTATEKEY)
						{
							_feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
							_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
	                break;
	                
	            case "APUSEDEFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.APUSEDEFNKEY)
						{
							_feeTypeBaseData.SetDirty("APUSEDEFNKEY");
							IsValid = false;
							_feeTypeBaseData.APUSEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APUSEDEFNKEY", _feeTypeBaseData.APUSEDEFNKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("APUSEFEETYPEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APUSEDEFNKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APUSEDEFNKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
	                break;
	                
	            case "APUSEFEETYPEKEY":
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.APUSEFEETYPEKEY)
						{
							_feeTypeBaseData.SetDirty("APUSEFEETYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeTypeBaseData.APUSEFEETYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEFEETYPEKEY", _feeTypeBaseData.APUSEFEETYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APUSEFEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APUSEFEETYPEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
	                break;

	            case "APUSEPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.APUSEPROCESSSTATEKEY)
						{
							_feeTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
							_feeTypeBaseData.APUSEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _feeTypeBaseData.APUSEPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
	                break;
	                
	            case "FEETYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.FEETYPEKEY)
						{
							_feeTypeBaseData.SetDirty("FEETYPEKEY");
							IsValid = false;
							_feeTypeBaseData.FEETYPEKEY = (int)value;
							InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("APUSEFEETYPEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("FEETYPEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("FEETYPEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
	                break;
	                
	            case "PAYFEEPROCESSSTATEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _feeTypeBaseData.PAYFEEPROCESSSTATEKEY)
						{
							_feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
							_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
						}
						else
						{
							_feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
	                break;
	                
	            default:
					result = base.SetDataValue(name, value);
	                break;
	        }
	        return result;
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		public override void SetDefaultValues()
		{
			_feeTypeBaseData.ADDBY = NullDefault.StringDefault;
			_feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
			_feeTypeBaseData.APUSEFEETYPEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.FEELIBTYPEUSEDFROMDT = NullDefault.DateTimeDefault;
			_feeTypeBaseData.FEELIBTYPEUSEDTODT = NullDefault.DateTimeDefault;
			_feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_feeTypeBaseData.MODBY = NullDefault.StringDefault;
			_feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	
		#endregion
	}

	#region FeeTypeCollection
	[Serializable()]
	public class FeeTypeCollection : Welririx.CDR.Use.FeeTypeCollectionBase, Welririx.CDR.Use.IFeeTypeCollection
	{
		public FeeTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public FeeTypeCollection()
		: base()
		{
		}
	}
	#endregion
}
