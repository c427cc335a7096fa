using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Data;

#pragma warning disable 1591

namespace Welririx.CDR.Use
{
	// base class for ApplicationProcessStateCollection

	[GeneratedCode("Example Vendor - Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationProcessStateCollectionBase : ComponentCollection, IApplicationProcessStateCollectionBase
	{
		#region databaseData and PrimaryKeys
	
		ApplicationProcessStateBase.ApplicationProcessStateBaseData _applicationProcessStateBaseData = new ApplicationProcessStateBase.ApplicationProcessStateBaseData();
		#endregion
		#region constructors/destructors

		public ApplicationProcessStateCollectionBase()
		{
			
				m_sTableName = "USEPROCESSSTATE";
				KeyColumns.Add(new DBRef(m_sTableName, "APUSEPROCESSSTATEKEY"));
				IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
				IDColumns.Add(new DBRef(m_sTableName, "CODE"));
				ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY","APUSEDEFNKEY","USEAPPLTYPE"));
			SetDefaultValues();
		}
		public ApplicationProcessStateCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			
				m_sTableName = "USEPROCESSSTATE";
				KeyColumns.Add(new DBRef(m_sTableName, "APUSEPROCESSSTATEKEY"));
				IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
				IDColumns.Add(new DBRef(m_sTableName, "CODE"));
				ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY","APUSEDEFNKEY","USEAPPLTYPE"));
			SetDefaultValues();
		}
		#endregion
		#region properties

		protected override string ChildMoniker { get { return "Welririx.CDR.Use.ApplicationProcessState"; } }
		#region properties - primitive properties

		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APUSEDEFNKEY"))
					LoadByKey();

				return _applicationProcessStateBaseData.APUSEDEFNKEY;
			}
			set
			{
				if(CanAutoLoad("APUSEDEFNKEY"))
					LoadByKey();
				bool changed = false;
				if (_applicationProcessStateBaseData.APUSEDEFNKEY != value)
				{
					_applicationProcessStateBaseData.SetDirty("APUSEDEFNKEY");
					changed = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
						ProcessStateKey = NullDefault.IntDefault;
					
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("APUSEDEFNKEY");
    				_applicationProcessStateBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("APUSEDEFNKEY");
    				_applicationProcessStateBaseData.APUSEDEFNKEY = value;
				}
				if (changed)
					InternalOnPropertyChanged("APUSEDEFNKEY", _applicationProcessStateBaseData.APUSEDEFNKEY);
			}
		}
		public virtual int DefaultNextState
		{
			get
			{
				if (CanAutoLoad("NEXTSTATEKEY"))
					LoadByKey();

				return _applicationProcessStateBaseData.NEXTSTATEKEY;
			}
			set
			{
				if(CanAutoLoad("NEXTSTATEKEY"))
					LoadByKey();
				bool changed = false;
				if (_applicationProcessStateBaseData.NEXTSTATEKEY != value)
				{
					_applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
					changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("NEXTSTATEKEY");
    				_applicationProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
    				_applicationProcessStateBaseData.NEXTSTATEKEY = value;
				}
				if (changed)
					InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
			}
		}
		public virtual int NextStateFormula
		{
			get
			{
				if (CanAutoLoad("NEXTSTATEFRMLA"))
					LoadByKey();

				return _applicationProcessStateBaseData.NEXTSTATEFRMLA;
			}
			set
			{
				if(CanAutoLoad("NEXTSTATEFRMLA"))
					LoadByKey();
				bool changed = false;
				if (_applicationProcessStateBaseData.NEXTSTATEFRMLA != value)
				{
					_applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
					changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
    				_applicationProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
    				_applicationProcessStateBaseData.NEXTSTATEFRMLA = value;
				}
				if (changed)
					InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
			}
		}
		public virtual int ProcessStateKey
		{
			get
			{
				return _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY;
			}
			set
			{
				bool notifyParent = false;
				bool changed = false;
				if (_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY != value)
				{
					_applicationProcessStateBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
					
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("APUSEPROCESSSTATEKEY");
    				_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
    				_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY = value;
				}
				if (notifyParent) NotifyParent();
				if (changed)
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY);
			}
		}
		public virtual string UseApplicationStatus
		{
			get
			{
				if (CanAutoLoad("USEAPPLSTATUS"))
					LoadByKey();

				return _applicationProcessStateBaseData.USEAPPLSTATUS;
			}
			set
			{
				if(CanAutoLoad("USEAPPLSTATUS"))
					LoadByKey();
				bool changed = false;
				if (_applicationProcessStateBaseData.USEAPPLSTATUS != value)
				{
					_applicationProcessStateBaseData.SetDirty("USEAPPLSTATUS");
					changed = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("USEAPPLSTATUS");
    				_applicationProcessStateBaseData.USEAPPLSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("USEAPPLSTATUS");
    				_applicationProcessStateBaseData.USEAPPLSTATUS = value;
				}
				if (changed)
					InternalOnPropertyChanged("USEAPPLSTATUS", _applicationProcessStateBaseData.USEAPPLSTATUS);
			}
		}
		#endregion
		#region properties - overridden properties

		public override string SystemLicense { get { return "CDR Use"; } }
		[ClientVisibility(ClientVisibility.VisibilityLevel.Data)]
		public override IComponentData UnderlyingDataStore { get { return _applicationProcessStateBaseData; } }
		#endregion
		#region properties - as strings

		#endregion

		#endregion
		#region abstract method implementations

		#endregion
		#region overridden methods

		public override object GetDataValue(string name)
		{
			object oResult = null;
			switch(name.ToUpper())
			{
			
			case "APUSEDEFNKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oResult = _applicationProcessStateBaseData.APUSEDEFNKEY;
				break;
			case "APUSEPROCESSSTATEKEY":
				oResult = _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY;
				break;
			case "NEXTSTATEFRMLA":
				if (CanAutoLoad(name)) LoadByKey();
				oResult = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
				break;
			case "NEXTSTATEKEY":
				if (CanAutoLoad(name)) LoadByKey();
				oResult = _applicationProcessStateBaseData.NEXTSTATEKEY;
				break;
			case "USEAPPLSTATUS":
				if (CanAutoLoad(name)) LoadByKey();
				oResult = _applicationProcessStateBaseData.USEAPPLSTATUS;
				break;
			default:
				oResult = base.GetDataValue(name);
				break;
			}
			return oResult;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationProcessStateBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationProcessStateBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
			
			case "APUSEDEFNKEY":
				if(CanAutoLoad(name))
					LoadByKey();
				if (value is int)
				{
					if ((int)value != _applicationProcessStateBaseData.APUSEDEFNKEY)
					{
						_applicationProcessStateBaseData.SetDirty("APUSEDEFNKEY");
						IsValid = false;
						_applicationProcessStateBaseData.APUSEDEFNKEY = (int)value;
						InternalOnPropertyChanged("APUSEDEFNKEY", 
							_applicationProcessStateBaseData.APUSEDEFNKEY);
							if (Component.IsEmptyValue(value)) SetDataValue("APUSEPROCESSSTATEKEY",NullDefault.IntDefault);
					}
					if (Component.IsEmptyValue(value))
					{
						_applicationProcessStateBaseData.SetNull("APUSEDEFNKEY");
					}
					else
					{
						_applicationProcessStateBaseData.SetNotNull("APUSEDEFNKEY");
					}
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

				break;
			case "APUSEPROCESSSTATEKEY":
				if (value is int)
				{
					if ((int)value != _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY)
					{
						_applicationProcessStateBaseData.SetDirty("APUSEPROCESSSTATEKEY");
						IsValid = false;
						IsLoaded = false;
						_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", 
							_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						_applicationProcessStateBaseData.SetNull("APUSEPROCESSSTATEKEY");
					}
					else
					{
						_applicationProcessStateBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					}
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

				break;
			case "NEXTSTATEFRMLA":
				if(CanAutoLoad(name))
					LoadByKey();
				if (value is int)
				{
					if ((int)value != _applicationProcessStateBaseData.NEXTSTATEFRMLA)
					{
						_applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
						_applicationProcessStateBaseData.NEXTSTATEFRMLA = (int)value;
						InternalOnPropertyChanged("NEXTSTATEFRMLA", 
							_applicationProcessStateBaseData.NEXTSTATEFRMLA);
					}
					if (Component.IsEmptyValue(value))
					{
						_applicationProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
					}
					else
					{
						_applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
					}
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

				break;
			case "NEXTSTATEKEY":
				if(CanAutoLoad(name))
					LoadByKey();
				if (value is int)
				{
					if ((int)value != _applicationProcessStateBaseData.NEXTSTATEKEY)
					{
						_applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
						_applicationProcessStateBaseData.NEXTSTATEKEY = (int)value;
						InternalOnPropertyChanged("NEXTSTATEKEY", 
							_applicationProcessStateBaseData.NEXTSTATEKEY);
					}
					if (Component.IsEmptyValue(value))
					{
						_applicationProcessStateBaseData.SetNull("NEXTSTATEKEY");
					}
					else
					{
						_applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
					}
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

				break;
			case "USEAPPLSTATUS":
				if(CanAutoLoad(name))
					LoadByKey();
				if (value is string)
				{
					if ((string)value != _applicationProcessStateBaseData.USEAPPLSTATUS)
					{
						_applicationProcessStateBaseData.SetDirty("USEAPPLSTATUS");
						_applicationProcessStateBaseData.USEAPPLSTATUS = (string)value;
						InternalOnPropertyChanged("USEAPPLSTATUS", 
							_applicationProcessStateBaseData.USEAPPLSTATUS);
					}
					if (Component.IsEmptyValue(value))
					{
						_applicationProcessStateBaseData.SetNull("USEAPPLSTATUS");
					}
					else
					{
						_applicationProcessStateBaseData.SetNotNull("USEAPPLSTATUS");
					}
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}
		public override void SetDefaultValues()
		{
			
				_applicationProcessStateBaseData.ADDBY = NullDefault.StringDefault;
				_applicationProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_applicationProcessStateBaseData.APPLEXPDATECALCREQD = "N";
				_applicationProcessStateBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				_applicationProcessStateBaseData.CODE = NullDefault.StringDefault;
				_applicationProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
				_applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
				_applicationProcessStateBaseData.DISPLAYORDER = 0;
				_applicationProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
				_applicationProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
				_applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
				_applicationProcessStateBaseData.MODBY = NullDefault.StringDefault;
				_applicationProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_applicationProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
				_applicationProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
				_applicationProcessStateBaseData.SETSTATDATE = NullDefault.StringDefault;
				_applicationProcessStateBaseData.STAT = NullDefault.StringDefault;
				_applicationProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
				_applicationProcessStateBaseData.USEAPPLSTATUS = NullDefault.StringDefault;
				
			base.SetDefaultValues();
		}
		#endregion
		#region virtual methods
		
		#endregion
	}


	[Serializable]
	public class ApplicationProcessStateCollection : ApplicationProcessStateCollectionBase, IApplicationProcessStateCollection
	{
		#region constructors/destructors

		public ApplicationProcessStateCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
		public ApplicationProcessStateCollection() : base() {}

		#endregion
	}
}

#pragma warning restore 1591
