using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using IComponent = Welririx.Core.Business.IComponent;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	#region Object Definition

	[Serializable]
	public class StatusLogCollection : StatusLogCollectionBase, IStatusLogCollection
	{
		#region Conversion Constructors

		public StatusLogCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion
		#region Constructors
		/// <summary>
		/// Create a new StatusLogCollection without attaching it to any components.
		/// </summary>
		public StatusLogCollection(): base() {}

		#endregion
	}

	[GeneratedCode("Example Generator Suite Rev 8.4.0.0", "8.4.0.0")]
	public class StatusLogCollectionBase : ComponentCollection, IStatusLogCollectionBase, IPager
	{
		#region Data Members
		private StatusLogBase.StatusLogBaseData _statusLogBaseData=new StatusLogBase.StatusLogBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Create a new StatusLogCollection without attaching it to any components.
		/// </summary>
		public StatusLogCollectionBase() : base()
		{
			// Set database meta-data
			m_sTableName = "USESTATUSLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSESTATLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			
			SetDefaultValues();
		}
		#endregion

		#region Conversion Constructors
		public StatusLogCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Set database meta-data
			m_sTableName = "USESTATUSLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSESTATLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

			SetDefaultValues();
		}
		#endregion




		protected override string ChildMoniker { get { return "Welririx.CDR.Use.StatusLog"; } }


		#region Properties
		public virtual System.Int32 ProcessState
		{
			get 
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) 
				{
					LoadByKey(); 
				};

				return _statusLogBaseData.APUSEPROCESSSTATEKEY; 
			}
			set
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) 
				{
					LoadByKey(); 
				};
				bool somethingChanged = false;
				if (!_statusLogBaseData.APUSEPROCESSSTATEKEY.Equals(value))
				{
					_statusLogBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					somethingChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("APUSEPROCESSSTATEKEY");
					_statusLogBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else 
				{
					_statusLogBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					_statusLogBaseData.APUSEPROCESSSTATEKEY = value;
				}
				if (somethingChanged) { InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _statusLogBaseData.APUSEPROCESSSTATEKEY); }

			}
		}
		public virtual System.String StatusBy
		{
			get 
			{
				if (CanAutoLoad("STATUSBY")) 
				{
					LoadByKey(); 
				};

				return _statusLogBaseData.STATUSBY; 
			}
			set
			{
				if (CanAutoLoad("STATUSBY")) 
				{
					LoadByKey(); 
				};
				bool somethingChanged = false;
				if (_statusLogBaseData.STATUSBY != value)
				{
					_statusLogBaseData.SetDirty("STATUSBY");
					somethingChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("STATUSBY");
					_statusLogBaseData.STATUSBY = NullDefault.StringDefault;
				}
				else 
				{
					_statusLogBaseData.SetNotNull("STATUSBY");
					_statusLogBaseData.STATUSBY = value;
				}
				if (somethingChanged) { InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY); }

			}
		}
		public virtual System.Int32 StatusLogKey
		{
			get { return _statusLogBaseData.APUSESTATLOGKEY; }
			set
			{
				bool somethingChanged = false;
				bool keyChanged = false;
				if (!_statusLogBaseData.APUSESTATLOGKEY.Equals(value))
				{
					_statusLogBaseData.SetDirty("APUSESTATLOGKEY");
					keyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					somethingChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("APUSESTATLOGKEY");
					_statusLogBaseData.APUSESTATLOGKEY = NullDefault.IntDefault;
				}
				else 
				{
					_statusLogBaseData.SetNotNull("APUSESTATLOGKEY");
					_statusLogBaseData.APUSESTATLOGKEY = value;
				}
				if (somethingChanged)
				{
					NotifyParent();
				}

				if (keyChanged) { InternalOnPropertyChanged("APUSESTATLOGKEY", _statusLogBaseData.APUSESTATLOGKEY); }

			}
		}
		public virtual System.Int32 UseApplication
		{
			get 
			{
				if (CanAutoLoad("APUSEKEY")) 
				{
					LoadByKey(); 
				};

				return _statusLogBaseData.APUSEKEY; 
			}
			set
			{
				if (CanAutoLoad("APUSEKEY")) 
				{
					LoadByKey(); 
				};
				bool somethingChanged = false;
				if (!_statusLogBaseData.APUSEKEY.Equals(value))
				{
					_statusLogBaseData.SetDirty("APUSEKEY");
					somethingChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("APUSEKEY");
					_statusLogBaseData.APUSEKEY = NullDefault.IntDefault;
				}
				else 
				{
					_statusLogBaseData.SetNotNull("APUSEKEY");
					_statusLogBaseData.APUSEKEY = value;
				}
				if (somethingChanged) { InternalOnPropertyChanged("APUSEKEY", _statusLogBaseData.APUSEKEY); }

			}
		}
		public virtual System.String UseApplicationStatus
		{
			get 
			{
				if (CanAutoLoad("USEAPPLSTATUS")) 
				{
					LoadByKey(); 
				};

				return _statusLogBaseData.USEAPPLSTATUS; 
			}
			set
			{
				if (CanAutoLoad("USEAPPLSTATUS")) 
				{
					LoadByKey(); 
				};
				bool somethingChanged = false;
				if (_statusLogBaseData.USEAPPLSTATUS != value)
				{
					_statusLogBaseData.SetDirty("USEAPPLSTATUS");
					somethingChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_statusLogBaseData.SetNull("USEAPPLSTATUS");
					_statusLogBaseData.USEAPPLSTATUS = NullDefault.StringDefault;
				}
				else 
				{
					_statusLogBaseData.SetNotNull("USEAPPLSTATUS");
					_statusLogBaseData.USEAPPLSTATUS = value;
				}
				if (somethingChanged) { InternalOnPropertyChanged("USEAPPLSTATUS", _statusLogBaseData.USEAPPLSTATUS); }

			}
		}
		#endregion
		#region IComponent overrides

		public override string SystemLicense { get { return "CDR Use"; } }

		[ClientVisibility(ClientVisibility.VisibilityLevel.SystemOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _statusLogBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "APUSEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _statusLogBaseData.APUSEKEY;
					break;
				case "APUSEPROCESSSTATEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _statusLogBaseData.APUSEPROCESSSTATEKEY;
					break;
				case "APUSESTATLOGKEY":
					value = _statusLogBaseData.APUSESTATLOGKEY;
					break;
				case "STATUSBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _statusLogBaseData.STATUSBY;
					break;
				case "USEAPPLSTATUS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					value = _statusLogBaseData.USEAPPLSTATUS;
					break;
				//Base
				default:
					value = base.GetDataValue(name);
					break;
			}	
			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return StatusLogBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "APUSEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if (!(((System.Int32)value).Equals(_statusLogBaseData.APUSEKEY)))
						{
							_statusLogBaseData.SetDirty("APUSEKEY");
							_statusLogBaseData.APUSEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEKEY", _statusLogBaseData.APUSEKEY);
						}
						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APUSEKEY");
						}
						else 
						{
							_statusLogBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSEPROCESSSTATEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if (!(((System.Int32)value).Equals(_statusLogBaseData.APUSEPROCESSSTATEKEY)))
						{
							_statusLogBaseData.SetDirty("APUSEPROCESSSTATEKEY");
							_statusLogBaseData.APUSEPROCESSSTATEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _statusLogBaseData.APUSEPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APUSEPROCESSSTATEKEY");
						}
						else 
						{
							_statusLogBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSESTATLOGKEY":
					if (value is System.Int32)
					{
						if (!(((System.Int32)value).Equals(_statusLogBaseData.APUSESTATLOGKEY)))
						{
							_statusLogBaseData.SetDirty("APUSESTATLOGKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_statusLogBaseData.APUSESTATLOGKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSESTATLOGKEY", _statusLogBaseData.APUSESTATLOGKEY);
						}
						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("APUSESTATLOGKEY");
						}
						else 
						{
							_statusLogBaseData.SetNotNull("APUSESTATLOGKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "STATUSBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if (!(((System.String)value).Equals(_statusLogBaseData.STATUSBY)))
						{
							_statusLogBaseData.SetDirty("STATUSBY");
							_statusLogBaseData.STATUSBY = (System.String)value;
							InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
						}
						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("STATUSBY");
						}
						else 
						{
							_statusLogBaseData.SetNotNull("STATUSBY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "USEAPPLSTATUS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if (!(((System.String)value).Equals(_statusLogBaseData.USEAPPLSTATUS)))
						{
							_statusLogBaseData.SetDirty("USEAPPLSTATUS");
							_statusLogBaseData.USEAPPLSTATUS = (System.String)value;
							InternalOnPropertyChanged("USEAPPLSTATUS", _statusLogBaseData.USEAPPLSTATUS);
						}
						if (IsEmptyValue(value))
						{
							_statusLogBaseData.SetNull("USEAPPLSTATUS");
						}
						else 
						{
							_statusLogBaseData.SetNotNull("USEAPPLSTATUS");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{

			_statusLogBaseData.ADDBY = NullDefault.StringDefault;
			_statusLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.APUSEKEY = NullDefault.IntDefault;
			_statusLogBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
			_statusLogBaseData.APUSESTATLOGKEY = NullDefault.IntDefault;
			_statusLogBaseData.CMPTRGEN = NullDefault.StringDefault;
			_statusLogBaseData.COMMENTS = NullDefault.StringDefault;
			_statusLogBaseData.MODBY = NullDefault.StringDefault;
			_statusLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.STAT = NullDefault.StringDefault;
			_statusLogBaseData.STATUSBY = NullDefault.StringDefault;
			_statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.USEAPPLSTATUS = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}
		#endregion
	}
	#endregion
}
