using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using System.CodeDom.Compiler;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	#region IConditionTypeBase Collection class

	/// <summary>
	/// Component Collection class for ConditionType 
	/// </summary>

#pragma warning disable 108
	[GeneratedCode("Northwind Tooling - Northwind Builder Rev 8.4.0.0", "8.4.0.0")]
	public class ConditionTypeCollectionBase : ComponentCollection, IConditionTypeCollectionBase
	{
		private ConditionTypeBase.ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBase.ConditionTypeBaseData();
	
		public ConditionTypeCollectionBase()
		{
			m_sTableName = "USECONDTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSECONDTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			SetDefaultValues();
		}

		public ConditionTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "USECONDTYPE";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSECONDTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.ConditionType";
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
				return _conditionTypeBaseData.ADDCONDFRMLA;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_conditionTypeBaseData.ADDCONDFRMLA != value)
				{
					_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
					bPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
					_conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_conditionTypeBaseData.ADDCONDFRMLA = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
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
				return _conditionTypeBaseData.APUSEPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_conditionTypeBaseData.APUSEPROCESSSTATEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					bPropChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
					_conditionTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					_conditionTypeBaseData.APUSEPROCESSSTATEKEY = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _conditionTypeBaseData.APUSEPROCESSSTATEKEY);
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
				return _conditionTypeBaseData.APUSEDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEDEFNKEY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_conditionTypeBaseData.APUSEDEFNKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APUSEDEFNKEY");
					bPropChanged = true;
					IsValid = false;

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.ConditionTypeKey = NullDefault.IntDefault;
					}
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APUSEDEFNKEY");
					_conditionTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APUSEDEFNKEY");
					_conditionTypeBaseData.APUSEDEFNKEY = value;
				}
				if (bPropChanged)
					InternalOnPropertyChanged("APUSEDEFNKEY", _conditionTypeBaseData.APUSEDEFNKEY);
			}
		}
		public virtual int ConditionTypeKey
		{
			get
			{
				return _conditionTypeBaseData.APUSECONDTYPEKEY;
			}
			set
			{
				bool   bNotifyParent  = false;
				bool   bPropChanged = false;
				if (_conditionTypeBaseData.APUSECONDTYPEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APUSECONDTYPEKEY");
					bPropChanged = true;
					IsValid  = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APUSECONDTYPEKEY");
					_conditionTypeBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APUSECONDTYPEKEY");
					_conditionTypeBaseData.APUSECONDTYPEKEY = value;
				}
				if (bNotifyParent)
					 NotifyParent();
				if (bPropChanged)
					InternalOnPropertyChanged("APUSECONDTYPEKEY", _conditionTypeBaseData.APUSECONDTYPEKEY);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return @"CDR Use";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _conditionTypeBaseData as IComponentData;
			}
		}

		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
				{
				case ("ADDCONDFRMLA"):
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oRet = _conditionTypeBaseData.ADDCONDFRMLA;
					}
					break;
				case ("APUSECONDTYPEKEY"):
					{
						oRet = _conditionTypeBaseData.APUSECONDTYPEKEY;
					}
					break;
				case ("APUSEDEFNKEY"):
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oRet = _conditionTypeBaseData.APUSEDEFNKEY;
					}
					break;
				case ("APUSEPROCESSSTATEKEY"):
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}
						oRet = _conditionTypeBaseData.APUSEPROCESSSTATEKEY;
					}
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}
			return oRet;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConditionTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ConditionTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oRet = Result.Success;
			switch (name.ToUpper())
				{
				case ("ADDCONDFRMLA"):
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.ADDCONDFRMLA)
						{
							_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_conditionTypeBaseData.ADDCONDFRMLA = ((int)value);
							InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
						else
							_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
					}
					else
					{
						oRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}				
					break;
				case ("APUSECONDTYPEKEY"):
				{
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APUSECONDTYPEKEY)
						{
							_conditionTypeBaseData.SetDirty("APUSECONDTYPEKEY");
							IsValid  = false;
							IsLoaded = false;
							_conditionTypeBaseData.APUSECONDTYPEKEY = ((int)value);
							 NotifyParent();
							InternalOnPropertyChanged("APUSECONDTYPEKEY", _conditionTypeBaseData.APUSECONDTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_conditionTypeBaseData.SetNull("APUSECONDTYPEKEY");
						else
							_conditionTypeBaseData.SetNotNull("APUSECONDTYPEKEY");
					}
					else
					{
						oRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}				
					break;
				case ("APUSEDEFNKEY"):
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APUSEDEFNKEY)
						{
							_conditionTypeBaseData.SetDirty("APUSEDEFNKEY");
							IsValid  = false;
							_conditionTypeBaseData.APUSEDEFNKEY = ((int)value);
							InternalOnPropertyChanged("APUSEDEFNKEY", _conditionTypeBaseData.APUSEDEFNKEY);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("APUSECONDTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_conditionTypeBaseData.SetNull("APUSEDEFNKEY");
						else
							_conditionTypeBaseData.SetNotNull("APUSEDEFNKEY");
					}
					else
					{
						oRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}				
					break;
				case ("APUSEPROCESSSTATEKEY"):
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _conditionTypeBaseData.APUSEPROCESSSTATEKEY)
						{
							_conditionTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
							_conditionTypeBaseData.APUSEPROCESSSTATEKEY = ((int)value);
							InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _conditionTypeBaseData.APUSEPROCESSSTATEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_conditionTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
						else
							_conditionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					}
					else
					{
						oRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				}				
					break;
				default:
					oRet = base.SetDataValue(name, value);
					break;
			}			
			return oRet;
		}

		public override void SetDefaultValues()
		{
			_conditionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.ALERTFLAG = NullDefault.StringDefault;
			_conditionTypeBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
			_conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
			_conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_conditionTypeBaseData.MODBY = NullDefault.StringDefault;
			_conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.PRECHECK = NullDefault.StringDefault;
			_conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
	#endregion

}
