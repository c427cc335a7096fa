using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	[System.CodeDom.Compiler.GeneratedCode( "Example Software - Example Permit Suite Rev 8.4.0.0", "8.4.0.0" )]
	public class ProcessStateStatusCheckCollectionBase : ComponentCollection, IProcessStateStatusCheckCollectionBase
	{
		ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData =
			new ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData();

		/// <summary>
		/// Constructor
		/// </summary>
		public ProcessStateStatusCheckCollectionBase()
		{
			m_sTableName = "USEPROCSTATECHECK";
			KeyColumns.Add( new DBRef( m_sTableName, "APUSEPROCSTATECHKKEY" ));
			ParentLinkages.Add( new DBParentLinkage( "APUSEPROCESSSTATEKEY",
				"APUSEPROCESSSTATEKEY", "USEPROCESSSTATE" ));
			SetDefaultValues();
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ProcessStateStatusCheckCollectionBase( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			m_sTableName = "USEPROCSTATECHECK";
			KeyColumns.Add( new DBRef( m_sTableName, "APUSEPROCSTATECHKKEY" ));
			ParentLinkages.Add(	new DBParentLinkage( "APUSEPROCESSSTATEKEY",
				"APUSEPROCESSSTATEKEY", "USEPROCESSSTATE" ));
			SetDefaultValues();
		}

		/// <summary>
		/// The composite moniker (namespace.class) for the children for this collection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.ProcessStateStatusCheck";
			}
		}

		/// <summary>
		/// Data type: int
		/// </summary>
		public virtual int CheckFormula
		{
			get
			{
				if (CanAutoLoad("CHECKFRMLA")) LoadByKey();
				return _processStateStatusCheckBaseData.CHECKFRMLA;
			}
			set
			{
	     		if (CanAutoLoad("CHECKFRMLA")) LoadByKey();
			    bool isdirty = false;
	            if (_processStateStatusCheckBaseData.CHECKFRMLA != value)
	            {
                    _processStateStatusCheckBaseData.SetDirty("CHECKFRMLA"); 
	                isdirty = true;
	            }
	            if (IsEmptyValue(value))
	            {
                    _processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
	                _processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
	            }
	            else
	            {
                    _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
	                _processStateStatusCheckBaseData.CHECKFRMLA = value;
	            }
				if (isdirty) InternalOnPropertyChanged("CHECKFRMLA",_processStateStatusCheckBaseData.CHECKFRMLA);
			}
		}

		/// <summary>
		/// Data type: int
		/// </summary>
		public virtual int ProcessState
		{
			get
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
				return _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY;
			}
			set
			{
	     		if (CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
			    bool isdirty = false;
	            if (_processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY != value)
	            {
                    _processStateStatusCheckBaseData.SetDirty("APUSEPROCESSSTATEKEY"); 
	                isdirty = true;
	            }
	            if (IsEmptyValue(value))
	            {
                    _processStateStatusCheckBaseData.SetNull("APUSEPROCESSSTATEKEY");
	                _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
	            }
	            else
	            {
                    _processStateStatusCheckBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
	                _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = value;
	            }
				if (isdirty) InternalOnPropertyChanged("APUSEPROCESSSTATEKEY",_processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY);
			}
		}

		/// <summary>
		/// Data type: int
		/// </summary>
		public virtual int ProcessStateStatusCheckKey
		{
			get
			{
				return _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY;
			}
			set
			{
			    bool isdirty = false;
			    bool notifyParent = false;
	            if (_processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY != value)
	            {
                    _processStateStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY"); 
					notifyParent = true;
                    IsValid = false;
                    IsLoaded = false;
	                isdirty = true;
	            }
	            if (IsEmptyValue(value))
	            {
                    _processStateStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
	                _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
	            }
	            else
	            {
                    _processStateStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
	                _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY = value;
	            }
				if (notifyParent) NotifyParent();
				if (isdirty) InternalOnPropertyChanged("APUSEPROCSTATECHKKEY",_processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY);
			}
		}

		public override string SystemLicense
		{
			get
			{
 				return "CDR Use";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
            get
			{
				return _processStateStatusCheckBaseData;
			}
		}

		/// <summary>
		/// GetDataValue method on the component.
		/// </summary>
		public override object GetDataValue( string name )
		{
			object returnValue = null;
			switch ( name.ToUpper() )
			{
					  case "CHECKFRMLA":
						  if (CanAutoLoad(name)) LoadByKey();
						  returnValue = _processStateStatusCheckBaseData.CHECKFRMLA;
						  break;
					  case "APUSEPROCESSSTATEKEY":
						  if (CanAutoLoad(name)) LoadByKey();
						  returnValue = _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY;
						  break;
					  case "APUSEPROCSTATECHKKEY":
						  returnValue = _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY;
						  break;
					  default:
						  returnValue = base.GetDataValue( name );
						  break;
			}
			return returnValue;
		}

		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return ProcessStateStatusCheckBase.GetSchemaTable( out oTable );
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return ProcessStateStatusCheckBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// SetDataValue method on the component.
		/// </summary>
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;
			switch ( name.ToUpper() )
			{
				case "CHECKFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _processStateStatusCheckBaseData.CHECKFRMLA)
						{
							_processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
							_processStateStatusCheckBaseData.CHECKFRMLA = (int)value;
							InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("CHECKFRMLA");
						}
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA");
						}
					}
					else
					{
						result = new Result((int)Global.MID.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value) } ));
					}
					break;
				case "APUSEPROCESSSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY)
						{
							_processStateStatusCheckBaseData.SetDirty("APUSEPROCESSSTATEKEY");
							_processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("APUSEPROCESSSTATEKEY");
						}
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result((int)Global.MID.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value) } ));
					}
					break;
				case "APUSEPROCSTATECHKKEY":
					if (value is int)
					{
						if ((int)value != _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY)
						{
							_processStateStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
		                    IsValid = false;
		                    IsLoaded = false;
							_processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
						}
						else
						{
							_processStateStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
						}
					}
					else
					{
						result = new Result((int)Global.MID.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value) } ));
					}
					break;
				default:
					result = base.SetDataValue( name, value );
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKFRMLA = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
			_processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
