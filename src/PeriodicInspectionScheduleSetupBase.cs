using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{

#pragma warning disable // Disable all warnings

	/// <summary>
	/// <para>The base class for a single periodic inspection schedule setup. Each schedule setup specifies a recurrent schedule of inspections and tasks to be applied to an application or facility. When adding an application, the system uses the active schedule setups to generate time based instances.</para>
	/// 	<para>The base class manages all properties and methods related to data access and validation. Do not modify this source. All extended business logic should be added to the PeriodicInspectionScheduleSetup (user editable) class.</para>
	/// </summary>	
	[Serializable, GeneratedCode("Example Component Generator 8.4.0.0", "8.4.0.0")]
	public abstract class PeriodicInspectionScheduleSetupBase : Component, IPeriodicInspectionScheduleSetupBase
	{
		#region "Data Handling"


	public override object GetDataValue(string name)
	{
		object oRtnVal = null;
		switch ( name.ToUpper() )
		{
			case "ADDASHOLD":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.ADDASHOLD;
				break;
			case "ADDBY":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.ADDBY;
				break;
			case "ADDCONDFRMLA":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.ADDDTTM;
				break;
			case "APUSEDEFNKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY;
				break;
			case "APUSEINSPTYPEKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY;
				break;
			case "APUSEPERDINSPSUKEY":
				oRtnVal = _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY;
				break;
			case "APUSEPROCESSSTATEKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY;
				break;
			case "ASSIGNTO":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.ASSIGNTO;
				break;
			case "AUTOASSIGNED":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED;
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.COMMENTS;
				break;
			case "EFFDATE":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.EFFDATE;
				break;
			case "EXPDATE":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.EXPDATE;
				break;
			case "HOLD":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.HOLD;
				break;
			case "MODBY":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.MODDTTM;
				break;
			case "TIMESCHEDKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				oRtnVal = _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY;
				break;
			default:
				oRtnVal = base.GetDataValue(name);
				break;
		}
		return oRtnVal;
	}

	public override Result SetDataValue(string name, object value)
	{
		Result oRtnVal = Result.Success;
		switch ( name.ToUpper() )
		{
			case "ADDASHOLD":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is string) {
					if (((string) value) != _periodicInspectionScheduleSetupBaseData.ADDASHOLD)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ADDASHOLD");
						_periodicInspectionScheduleSetupBaseData.ADDASHOLD = (string)value;
						InternalOnPropertyChanged("ADDASHOLD", _periodicInspectionScheduleSetupBaseData.ADDASHOLD);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("ADDASHOLD");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDASHOLD");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDBY":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is string) {
					if (((string) value) != _periodicInspectionScheduleSetupBaseData.ADDBY)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ADDBY");
						_periodicInspectionScheduleSetupBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _periodicInspectionScheduleSetupBaseData.ADDBY);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("ADDBY");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDCONDFRMLA":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is int) {
					if (((int) value) != _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ADDCONDFRMLA");
						_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = (int)value;
						InternalOnPropertyChanged("ADDCONDFRMLA", _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("ADDCONDFRMLA");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDCONDFRMLA");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is System.DateTime) {
					if (((System.DateTime) value) != _periodicInspectionScheduleSetupBaseData.ADDDTTM)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ADDDTTM");
						_periodicInspectionScheduleSetupBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _periodicInspectionScheduleSetupBaseData.ADDDTTM);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "APUSEDEFNKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is int) {
					if (((int) value) != _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("APUSEDEFNKEY");
						_periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY = (int)value;
						InternalOnPropertyChanged("APUSEDEFNKEY", _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("APUSEDEFNKEY");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEDEFNKEY");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APUSEINSPTYPEKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is int) {
					if (((int) value) != _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("APUSEINSPTYPEKEY");
						_periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY = (int)value;
						InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("APUSEINSPTYPEKEY");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEINSPTYPEKEY");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APUSEPERDINSPSUKEY":
				if (value is int) {
					if (((int) value) != _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("APUSEPERDINSPSUKEY");
						IsValid = false;
						IsLoaded = false;
						_periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APUSEPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("APUSEPERDINSPSUKEY");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEPERDINSPSUKEY");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APUSEPROCESSSTATEKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is int) {
					if (((int) value) != _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("APUSEPROCESSSTATEKEY");
						_periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY = (int)value;
						InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("APUSEPROCESSSTATEKEY");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "ASSIGNTO":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is string) {
					if (((string) value) != _periodicInspectionScheduleSetupBaseData.ASSIGNTO)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("ASSIGNTO");
						_periodicInspectionScheduleSetupBaseData.ASSIGNTO = (string)value;
						InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleSetupBaseData.ASSIGNTO);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("ASSIGNTO");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("ASSIGNTO");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "AUTOASSIGNED":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is string) {
					if (((string) value) != _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("AUTOASSIGNED");
						_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = (string)value;
						InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("AUTOASSIGNED");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("AUTOASSIGNED");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is string) {
					if (((string) value) != _periodicInspectionScheduleSetupBaseData.COMMENTS)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("COMMENTS");
						_periodicInspectionScheduleSetupBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleSetupBaseData.COMMENTS);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("COMMENTS");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "EFFDATE":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is System.DateTime) {
					if (((System.DateTime) value) != _periodicInspectionScheduleSetupBaseData.EFFDATE)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("EFFDATE");
						_periodicInspectionScheduleSetupBaseData.EFFDATE = (System.DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleSetupBaseData.EFFDATE);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("EFFDATE");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("EFFDATE");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "EXPDATE":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is System.DateTime) {
					if (((System.DateTime) value) != _periodicInspectionScheduleSetupBaseData.EXPDATE)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("EXPDATE");
						_periodicInspectionScheduleSetupBaseData.EXPDATE = (System.DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleSetupBaseData.EXPDATE);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("EXPDATE");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("EXPDATE");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "HOLD":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is string) {
					if (((string) value) != _periodicInspectionScheduleSetupBaseData.HOLD)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("HOLD");
						_periodicInspectionScheduleSetupBaseData.HOLD = (string)value;
						InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleSetupBaseData.HOLD);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("HOLD");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("HOLD");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is string) {
					if (((string) value) != _periodicInspectionScheduleSetupBaseData.MODBY)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("MODBY");
						_periodicInspectionScheduleSetupBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _periodicInspectionScheduleSetupBaseData.MODBY);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("MODBY");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is System.DateTime) {
					if (((System.DateTime) value) != _periodicInspectionScheduleSetupBaseData.MODDTTM)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("MODDTTM");
						_periodicInspectionScheduleSetupBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _periodicInspectionScheduleSetupBaseData.MODDTTM);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("MODDTTM");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "TIMESCHEDKEY":
				if (CanAutoLoad(name))
					LoadByKey();
				if (value is int) {
					if (((int) value) != _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY)
					{
						_periodicInspectionScheduleSetupBaseData.SetDirty("TIMESCHEDKEY");
						_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = (int)value;
						InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY);
					}
					
					if (IsEmptyValue(value))
					{
						_periodicInspectionScheduleSetupBaseData.SetNull("TIMESCHEDKEY");
					}
					else
					{
						_periodicInspectionScheduleSetupBaseData.SetNotNull("TIMESCHEDKEY");
					}
				}
				else
				{
					oRtnVal = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			default:
				oRtnVal = base.SetDataValue(name, value);
				break;
		}
		return oRtnVal;
	}

		#endregion

		#region "Properties"


		#region AddAsHold

		/// <summary>
		/// <para></para>
		/// </summary>
		public virtual bool AddAsHold
		{
			get
			{
				if (CanAutoLoad("ADDASHOLD"))
					LoadByKey();
				return (_periodicInspectionScheduleSetupBaseData.ADDASHOLD == "Y");
			}
			set
			{
				if (CanAutoLoad("ADDASHOLD"))
					LoadByKey();
				bool hasChanges = false;
				if( _periodicInspectionScheduleSetupBaseData.ADDASHOLD != (value ? "Y" : "N") )
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("ADDASHOLD");
					hasChanges = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("ADDASHOLD");
					_periodicInspectionScheduleSetupBaseData.ADDASHOLD = "N";
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDASHOLD");
					_periodicInspectionScheduleSetupBaseData.ADDASHOLD = value ? "Y" : "N";
				}

				if(hasChanges)
				{
					InternalOnPropertyChanged("ADDASHOLD", _periodicInspectionScheduleSetupBaseData.ADDASHOLD);
				}
				

			}
		}
		#endregion
		#region AddOnConditionFormula

		/// <summary>
		/// <para></para>
		/// </summary>
		public virtual IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				Result res = null;
				IComponent child = null;
				if (_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDCONDFRMLA");
				}
				res = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref child, true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IEventHandlerBase)child).HandlerKey = _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA;
				}
				else if (child != null)
				{
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = ((IEventHandlerBase)child).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA);
				}
				return (IEventHandler)child;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
					LoadByKey();
				bool hasChanges = false;
				if ((value == null && _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA != ((IEventHandlerBase)value).HandlerKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("ADDCONDFRMLA");
					hasChanges = true;
				}

				if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				_periodicInspectionScheduleSetupBaseData.SetNotNull("ADDCONDFRMLA");

				if(hasChanges)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA);
				}
				

			}
		}
		#endregion
		#region AddOnProcessState

		/// <summary>
		/// <para></para>
		/// </summary>
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
					LoadByKey();
				Result res = null;
				IComponent child = null;
				if (_periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
				}
				res = GetChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", ref child, true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IApplicationProcessStateBase)child).ProcessStateKey = _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY;
				}
				else if (child != null)
				{
					_periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessStateBase)child).ProcessStateKey;
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY);
				}
				return (IApplicationProcessState)child;
			}
			set
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
					LoadByKey();
				bool hasChanges = false;
				if ((value == null && _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					hasChanges = true;
				}

				if (value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState");
					_periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", value);
					_periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEPROCESSSTATEKEY");

				if(hasChanges)
				{
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY);
				}
				

			}
		}
		#endregion
		#region ApplicationType

		/// <summary>
		/// <para></para>
		/// </summary>
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APUSEDEFNKEY"))
					LoadByKey();
				Result res = null;
				IComponent child = null;
				if (_periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY == NullDefault.IntDefault)
				{
					_periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEDEFNKEY");
				}
				res = GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref child, true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IApplicationTypeBase)child).ApplicationTypeKey = _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY;
				}
				else if (child != null)
				{
					_periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)child).ApplicationTypeKey;
					InternalOnPropertyChanged("APUSEDEFNKEY", _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY);
				}
				return (IApplicationType)child;
			}
			set
			{
				if (CanAutoLoad("APUSEDEFNKEY"))
					LoadByKey();
				bool hasChanges = false;
				if ((value == null && _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("APUSEDEFNKEY");
					hasChanges = true;
				}

				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
					_periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", value);
					_periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEDEFNKEY");

				if(hasChanges)
				{
					InternalOnPropertyChanged("APUSEDEFNKEY", _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY);
				}
				

			}
		}
		#endregion
		#region AssignTo

		/// <summary>
		/// <para></para>
		/// </summary>
		public virtual IEmployee AssignTo
		{
			get
			{
				if (CanAutoLoad("ASSIGNTO"))
					LoadByKey();
				Result res = null;
				IComponent child = null;
				if (_periodicInspectionScheduleSetupBaseData.ASSIGNTO == NullDefault.StringDefault)
				{
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = " ";
					_periodicInspectionScheduleSetupBaseData.SetNotNull("ASSIGNTO");
				}
				res = GetChild("Welririx.Resources.Employee", "AssignTo", ref child, true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IEmployeeBase)child).EmployeeID = _periodicInspectionScheduleSetupBaseData.ASSIGNTO;
				}
				else if (child != null)
				{
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = ((IEmployeeBase)child).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleSetupBaseData.ASSIGNTO);
				}
				return (IEmployee)child;
			}
			set
			{
				if (CanAutoLoad("ASSIGNTO"))
					LoadByKey();
				bool hasChanges = false;
				if ((value == null && _periodicInspectionScheduleSetupBaseData.ASSIGNTO != NullDefault.StringDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.ASSIGNTO != ((IEmployeeBase)value).EmployeeID))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("ASSIGNTO");
					hasChanges = true;
				}

				if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "AssignTo");
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "AssignTo", value);
					_periodicInspectionScheduleSetupBaseData.ASSIGNTO = ((IEmployeeBase)value).EmployeeID;
				}
				_periodicInspectionScheduleSetupBaseData.SetNotNull("ASSIGNTO");

				if(hasChanges)
				{
					InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleSetupBaseData.ASSIGNTO);
				}
				

			}
		}
		#endregion
		#region Comments

		/// <summary>
		/// <para>Descriptive information about the schedule. For example, by specifying 'Do not generate tasks', the user can piggyback on scheduling to create 'linked for review' dates.</para>
		/// </summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				return _periodicInspectionScheduleSetupBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();
				bool hasChanges = false;
				if( _periodicInspectionScheduleSetupBaseData.COMMENTS != value )
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("COMMENTS");
					hasChanges = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("COMMENTS");
					_periodicInspectionScheduleSetupBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("COMMENTS");
					_periodicInspectionScheduleSetupBaseData.COMMENTS = value;
				}

				if(hasChanges)
				{
					InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleSetupBaseData.COMMENTS);
				}
				

			}
		}
		#endregion
		#region EffectiveDate

		/// <summary>
		/// <para>This is the starting date from when the periodic schedule will be used. If the effective date is future, the scheduling process will not generate instances from this setup until effective.</para>
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				return _periodicInspectionScheduleSetupBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE"))
					LoadByKey();
				bool hasChanges = false;
				if( _periodicInspectionScheduleSetupBaseData.EFFDATE != value )
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("EFFDATE");
					hasChanges = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("EFFDATE");
					_periodicInspectionScheduleSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("EFFDATE");
					_periodicInspectionScheduleSetupBaseData.EFFDATE = value;
				}

				if(hasChanges)
				{
					InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleSetupBaseData.EFFDATE);
				}
				

			}
		}
		#endregion
		#region ExpireDate

		/// <summary>
		/// <para>This is the expiration date for the schedule setup, after which no longer be used in the generation of instances.</para>
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				return _periodicInspectionScheduleSetupBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE"))
					LoadByKey();
				bool hasChanges = false;
				if( _periodicInspectionScheduleSetupBaseData.EXPDATE != value )
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("EXPDATE");
					hasChanges = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("EXPDATE");
					_periodicInspectionScheduleSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("EXPDATE");
					_periodicInspectionScheduleSetupBaseData.EXPDATE = value;
				}

				if(hasChanges)
				{
					InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleSetupBaseData.EXPDATE);
				}
				

			}
		}
		#endregion
		#region InspectionType

		/// <summary>
		/// <para></para>
		/// </summary>
		public virtual IInspectionType InspectionType
		{
			get
			{
				if (CanAutoLoad("APUSEINSPTYPEKEY"))
					LoadByKey();
				Result res = null;
				IComponent child = null;
				if (_periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY == NullDefault.IntDefault)
				{
					_periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEINSPTYPEKEY");
				}
				res = GetChild("Welririx.CDR.Use.InspectionType", "InspectionType", ref child, true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IInspectionTypeBase)child).InspectionTypeKey = _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY;
				}
				else if (child != null)
				{
					_periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY = ((IInspectionTypeBase)child).InspectionTypeKey;
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY);
				}
				return (IInspectionType)child;
			}
			set
			{
				if (CanAutoLoad("APUSEINSPTYPEKEY"))
					LoadByKey();
				bool hasChanges = false;
				if ((value == null && _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("APUSEINSPTYPEKEY");
					hasChanges = true;
				}

				if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.InspectionType", "InspectionType");
					_periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.InspectionType", "InspectionType", value);
					_periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
				}
				_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEINSPTYPEKEY");

				if(hasChanges)
				{
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY);
				}
				

			}
		}
		#endregion
		#region IsAutoAssigned

		/// <summary>
		/// <para></para>
		/// </summary>
		public virtual bool IsAutoAssigned
		{
			get
			{
				if (CanAutoLoad("AUTOASSIGNED"))
					LoadByKey();
				return (_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED == "Y");
			}
			set
			{
				if (CanAutoLoad("AUTOASSIGNED"))
					LoadByKey();
				bool hasChanges = false;
				if( _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED != (value ? "Y" : "N") )
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("AUTOASSIGNED");
					hasChanges = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("AUTOASSIGNED");
					_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = "N";
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("AUTOASSIGNED");
					_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = value ? "Y" : "N";
				}

				if(hasChanges)
				{
					InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleSetupBaseData.AUTOASSIGNED);
				}
				

			}
		}
		#endregion
		#region IsHold

		/// <summary>
		/// <para></para>
		/// </summary>
		public virtual bool IsHold
		{
			get
			{
				if (CanAutoLoad("HOLD"))
					LoadByKey();
				return (_periodicInspectionScheduleSetupBaseData.HOLD == "Y");
			}
			set
			{
				if (CanAutoLoad("HOLD"))
					LoadByKey();
				bool hasChanges = false;
				if( _periodicInspectionScheduleSetupBaseData.HOLD != (value ? "Y" : "N") )
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("HOLD");
					hasChanges = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("HOLD");
					_periodicInspectionScheduleSetupBaseData.HOLD = "N";
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("HOLD");
					_periodicInspectionScheduleSetupBaseData.HOLD = value ? "Y" : "N";
				}

				if(hasChanges)
				{
					InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleSetupBaseData.HOLD);
				}
				

			}
		}
		#endregion
		#region PeriodicInspectionScheduleSetupKey

		/// <summary>
		/// <para>Internal unique ID distinguishing scheduled inspection/tasks for an application or facility.</para>
		/// </summary>
		public virtual int PeriodicInspectionScheduleSetupKey
		{
			get
			{
				return _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY;
			}
			set
			{
				bool hasChanges = false;
				bool notifyNeeded = false;
				if( _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY != value )
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("APUSEPERDINSPSUKEY");
					notifyNeeded = true;
					IsValid = false;
					IsLoaded = false;
					hasChanges = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionScheduleSetupBaseData.SetNull("APUSEPERDINSPSUKEY");
					_periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEPERDINSPSUKEY");
					_periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY = value;
				}

				if(hasChanges)
				{
					NotifyParent();
				}
				if(notifyNeeded)
				{
					InternalOnPropertyChanged("APUSEPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY);
				}
				

			}
		}
		#endregion
		#region TimeSchedule

		/// <summary>
		/// <para></para>
		/// </summary>
		public virtual ITimeSchedule TimeSchedule
		{
			get
			{
				if (CanAutoLoad("TIMESCHEDKEY"))
					LoadByKey();
				Result res = null;
				IComponent child = null;
				if (_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY == NullDefault.IntDefault)
				{
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = 1;
					_periodicInspectionScheduleSetupBaseData.SetNotNull("TIMESCHEDKEY");
				}
				res = GetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", ref child, true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((ITimeScheduleBase)child).TimeScheduleKey = _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY;
				}
				else if (child != null)
				{
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = ((ITimeScheduleBase)child).TimeScheduleKey;
					InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY);
				}
				return (ITimeSchedule)child;
			}
			set
			{
				if (CanAutoLoad("TIMESCHEDKEY"))
					LoadByKey();
				bool hasChanges = false;
				if ((value == null && _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY != ((ITimeScheduleBase)value).TimeScheduleKey))
				{
					_periodicInspectionScheduleSetupBaseData.SetDirty("TIMESCHEDKEY");
					hasChanges = true;
				}

				if (value == null || ((ITimeScheduleBase)value).TimeScheduleKey == 0)
				{
					RemoveChild("Welririx.Resources.TimeSchedule", "TimeSchedule");
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", value);
					_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = ((ITimeScheduleBase)value).TimeScheduleKey;
				}
				_periodicInspectionScheduleSetupBaseData.SetNotNull("TIMESCHEDKEY");

				if(hasChanges)
				{
					InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY);
				}
				

			}
		}
		#endregion

		/// <summary>
		/// Get a flag indicating whether or not the component is currently effective.  For requirements management only.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if(ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
					if(EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)
						return true;
				return false;
			}
		}

		/// <summary>
		///  The System License
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		/// <summary>
		/// Provides access to the underlying data storage for this component.  
		/// Normally adjunct to the component's database table.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{ 
				return this._periodicInspectionScheduleSetupBaseData;
			}
		}


	#endregion

	#region "Methods"
	#region Data Access

		/// <summary>
		/// Get a list of FK relationships for the table.
		/// </summary>
		/// <param name="oFKRelationships">The list of relationships found.</param>
		/// <returns>Result</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result Result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSU_CF1"))
			{
				CRelation Rel1 = new CRelation();
				Rel1.@Name = "FK_USEPERIODICINSPSU_CF";
				Rel1.@FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSU";
				Rel1.@FromKey = "ADDCONDFRMLA";
				Rel1.@ToProdFamAndTable = "Core.EVENTHANDLER";
				Rel1.@ToKey = "HANDLERKEY";
				Rel1.@CommonID = "ConditionFormula";
				oFKRelationships.Add("FK_USEPERIODICINSPSU_CF1", Rel1);
			}

			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSU_PS1"))
			{
				CRelation Rel1 = new CRelation();
				Rel1.@Name = "FK_USEPERIODICINSPSU_PS";
				Rel1.@FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSU";
				Rel1.@FromKey = "APUSEPROCESSSTATEKEY";
				Rel1.@ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				Rel1.@ToKey = "APUSEPROCESSSTATEKEY";
				Rel1.@CommonID = "ProcessState";
				oFKRelationships.Add("FK_USEPERIODICINSPSU_PS1", Rel1);
			}

			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSU_APTYPE1"))
			{
				CRelation Rel1 = new CRelation();
				Rel1.@Name = "FK_USEPERIODICINSPSU_APTYPE";
				Rel1.@FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSU";
				Rel1.@FromKey = "APUSEDEFNKEY";
				Rel1.@ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
				Rel1.@ToKey = "APUSEDEFNKEY";
				Rel1.@CommonID = "PeriodicInspectionScheduleSetups";
				oFKRelationships.Add("FK_USEPERIODICINSPSU_APTYPE1", Rel1);
			}

			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSU_EMP1"))
			{
				CRelation Rel1 = new CRelation();
				Rel1.@Name = "FK_USEPERIODICINSPSU_EMP";
				Rel1.@FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSU";
				Rel1.@FromKey = "ASSIGNTO";
				Rel1.@ToProdFamAndTable = "Resources.EMPLOYEE";
				Rel1.@ToKey = "EMPID";
				Rel1.@CommonID = "AssignTo";
				oFKRelationships.Add("FK_USEPERIODICINSPSU_EMP1", Rel1);
			}

			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSU_INSPTYPE1"))
			{
				CRelation Rel1 = new CRelation();
				Rel1.@Name = "FK_USEPERIODICINSPSU_INSPTYPE";
				Rel1.@FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSU";
				Rel1.@FromKey = "APUSEINSPTYPEKEY";
				Rel1.@ToProdFamAndTable = "CDR.Use.USEINSPTYPE";
				Rel1.@ToKey = "APUSEINSPTYPEKEY";
				Rel1.@CommonID = "InspectionType";
				oFKRelationships.Add("FK_USEPERIODICINSPSU_INSPTYPE1", Rel1);
			}

			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSU_TS1"))
			{
				CRelation Rel1 = new CRelation();
				Rel1.@Name = "FK_USEPERIODICINSPSU_TS";
				Rel1.@FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSU";
				Rel1.@FromKey = "TIMESCHEDKEY";
				Rel1.@ToProdFamAndTable = "Resources.TIMESCHEDULE";
				Rel1.@ToKey = "TIMESCHEDKEY";
				Rel1.@CommonID = "TimeSchedule";
				oFKRelationships.Add("FK_USEPERIODICINSPSU_TS1", Rel1);
			}

			return Result;
		}
		/// <summary>
		/// Get the schema table describing the component's database table.
		/// </summary>
		/// <param name="oTable">The resulting schema table.</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result Result = Result.Success;
			object objLockObject = null;
			if (m_SchemaTable == null)
			{
				bool __lockTaken = false;
				try
				{
					System.Threading.Monitor.Enter(objLockObject = m_SchemaTableSync, ref __lockTaken);
					if (m_SchemaTable == null)
					{
						SchemaTable Table;
						Table = new SchemaTable();
						Table.Name = "USEPERIODICINSPSU";
						Table.@Owner = "CDR_Use";
						Table.@CommonID = "PeriodicInspectionScheduleSetup";
						Table.@ProductFamily = "CDR.Use";
						Table.@HasNullRec = true;
						Table.@Moniker = "Welririx.CDR.Use.PeriodicInspectionScheduleSetup";
						Table.@TableType = TableType.@Normal;
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "ADDASHOLD";
							Col.@CommonID = "AddAsHold";
							Col.@DataType = "V";
							Col.@ParentObject = Table;
							Col.@Length = (short)1;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = true;
							Table.Columns.Add("ADDASHOLD", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "ADDBY";
							Col.@CommonID = "AddedBy";
							Col.@DataType = "V";
							Col.@ParentObject = Table;
							Col.@Length = (short)30;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = false;
							Table.Columns.Add("ADDBY", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "ADDDTTM";
							Col.@CommonID = "AddedDateTime";
							Col.@DataType = "T";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"GETDATE()";
							Col.@HasCheckConstraint = false;
							Table.Columns.Add("ADDDTTM", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "ADDCONDFRMLA";
							Col.@CommonID = "AddOnConditionFormula";
							Col.@DataType = "I";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"1";
							Col.@HasCheckConstraint = false;
							Col.@FKey = (string)"Core.EVENTHANDLER";
							Col.@FKeyAsCommonID = (string)"Core.EventHandler";
							Col.@FKeyColName = (string)"HANDLERKEY";
							Table.Columns.Add("ADDCONDFRMLA", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "APUSEPROCESSSTATEKEY";
							Col.@CommonID = "AddOnProcessState";
							Col.@DataType = "I";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"1";
							Col.@HasCheckConstraint = false;
							Col.@FKey = (string)"CDR.Use.USEPROCESSSTATE";
							Col.@FKeyAsCommonID = (string)"CDR.Use.ApplicationProcessState";
							Col.@FKeyColName = (string)"APUSEPROCESSSTATEKEY";
							Table.Columns.Add("APUSEPROCESSSTATEKEY", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "APUSEDEFNKEY";
							Col.@CommonID = "ApplicationType";
							Col.@DataType = "I";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"1";
							Col.@HasCheckConstraint = false;
							Col.@FKey = (string)"CDR.Use.USEAPPLTYPE";
							Col.@FKeyAsCommonID = (string)"CDR.Use.ApplicationType";
							Col.@FKeyColName = (string)"APUSEDEFNKEY";
							Table.Columns.Add("APUSEDEFNKEY", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "ASSIGNTO";
							Col.@CommonID = "AssignTo";
							Col.@DataType = "V";
							Col.@ParentObject = Table;
							Col.@Length = (short)12;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)" ";
							Col.@HasCheckConstraint = false;
							Col.@FKey = (string)"Resources.EMPLOYEE";
							Col.@FKeyAsCommonID = (string)"Resources.Employee";
							Col.@FKeyColName = (string)"EMPID";
							Table.Columns.Add("ASSIGNTO", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "COMMENTS";
							Col.@CommonID = "Comments";
							Col.@DataType = "N";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = false;
							Table.Columns.Add("COMMENTS", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "EFFDATE";
							Col.@CommonID = "EffectiveDate";
							Col.@DataType = "T";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = false;
							Table.Columns.Add("EFFDATE", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "EXPDATE";
							Col.@CommonID = "ExpireDate";
							Col.@DataType = "T";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = false;
							Table.Columns.Add("EXPDATE", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "APUSEINSPTYPEKEY";
							Col.@CommonID = "InspectionType";
							Col.@DataType = "I";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"1";
							Col.@HasCheckConstraint = false;
							Col.@FKey = (string)"CDR.Use.USEINSPTYPE";
							Col.@FKeyAsCommonID = (string)"CDR.Use.InspectionType";
							Col.@FKeyColName = (string)"APUSEINSPTYPEKEY";
							Table.Columns.Add("APUSEINSPTYPEKEY", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "AUTOASSIGNED";
							Col.@CommonID = "IsAutoAssigned";
							Col.@DataType = "V";
							Col.@ParentObject = Table;
							Col.@Length = (short)1;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = true;
							Table.Columns.Add("AUTOASSIGNED", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "HOLD";
							Col.@CommonID = "IsHold";
							Col.@DataType = "V";
							Col.@ParentObject = Table;
							Col.@Length = (short)1;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = true;
							Table.Columns.Add("HOLD", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "MODBY";
							Col.@CommonID = "LastModifiedBy";
							Col.@DataType = "V";
							Col.@ParentObject = Table;
							Col.@Length = (short)30;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = false;
							Table.Columns.Add("MODBY", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "MODDTTM";
							Col.@CommonID = "LastModifiedDateTime";
							Col.@DataType = "T";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = false;
							Table.Columns.Add("MODDTTM", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "APUSEPERDINSPSUKEY";
							Col.@CommonID = "PeriodicInspectionScheduleSetupKey";
							Col.@DataType = "I";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"";
							Col.@HasCheckConstraint = false;
							Col.@Key = (string)"PRIMARY";
							Col.@RefTable = (string)"ZEQ_USEPERIODICINSPSU";
							Table.PrimaryKeyColl.Add("APUSEPERDINSPSUKEY");
							Table.Columns.Add("APUSEPERDINSPSUKEY", Col);
						}
						{
							SchemaColumn Col;
							Col = new SchemaColumn();
							Col.@Name = "TIMESCHEDKEY";
							Col.@CommonID = "TimeSchedule";
							Col.@DataType = "I";
							Col.@ParentObject = Table;
							Col.@Length = (short)0;
							Col.@UseSearchOrder = (short)0;
							Col.@ShowSearchOrder = (short)0;
							Col.@DefaultValue = (string)"1";
							Col.@HasCheckConstraint = false;
							Col.@FKey = (string)"Resources.TIMESCHEDULE";
							Col.@FKeyAsCommonID = (string)"Resources.TimeSchedule";
							Col.@FKeyColName = (string)"TIMESCHEDKEY";
							Table.Columns.Add("TIMESCHEDKEY", Col);
						}
						m_SchemaTable = Table;
					}
				}
				finally
				{
					if (__lockTaken) System.Threading.Monitor.Exit(objLockObject);
				}
			}
			oTable = m_SchemaTable;
			return Result;
		}
		/// <summary>
		/// Returns table name for the collection associated with the passed FK CommonID.
		/// </summary>
		/// <param name="sFKCommonID">FK CommonID </param>
		/// <returns>Table Name</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
	#endregion
		/// <summary>
		/// Adds all the required fileds from the parent class Schema info
		/// </summary>
		/// <param name="Table"></param>
		protected override Result GetTheSchemaTable(out SchemaTable Table)
		{
			Result Result = Result.Success;
			Table = null;
			Result = GetSchemaTable(out Table);
			if (Result.IsSuccess)
			{
				Result = AppendParentClassColumnsToSchema(ref Table);
			}
			return Result;
		}

		#region Check Methods
		/// <summary>
		/// Checks if all required fields are filled in. This method is more efficient than relying on dirty flags.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object containing information on the success of the operation.
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result Result = Result.Success;
			Result = base.CheckAllRequired();
			return Result;
		}
		/// <summary>
		/// Checks if all children are set to Valid components and are Effective.
		/// </summary>
		/// <returns>
		/// A <see cref="Result"/> object containing information on the success of the operation.
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result Result = Result.Success;
			Result chkResult = Result.Success;
			// call base first
			Result = base.CheckChildrenInDatabase();
			
			if (AddOnConditionFormula != null)
			{
				chkResult = AddOnConditionFormula.CheckInDatabase();
				if (!chkResult.IsSuccess)
				{
					Result = Result.Add(new Result(4407000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
					Result = Result.Add(chkResult);
				}
				else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
				{
					Result = Result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AddOnConditionFormula")));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}	
			}
			
			if (AddOnProcessState != null)
			{
				chkResult = AddOnProcessState.CheckInDatabase();
				if (!chkResult.IsSuccess)
				{
					Result = Result.Add(new Result(4407003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
					Result = Result.Add(chkResult);
				}
				else if (IsDirty("APUSEPROCESSSTATEKEY") && !AddOnProcessState.IsEffective && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
				{
					Result = Result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AddOnProcessState")));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				}	
			}
			
			if (ApplicationType != null)
			{
				chkResult = ApplicationType.CheckInDatabase();
				if (!chkResult.IsSuccess)
				{
					Result = Result.Add(new Result(4407001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
					Result = Result.Add(chkResult);
				}
				else if (IsDirty("APUSEDEFNKEY") && !ApplicationType.IsEffective && ((IReadOnlyComponent)ApplicationType).IsLoaded)
				{
					Result = Result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
				}
				else
				{
					ApplicationType = ApplicationType;
				}	
			}
			
			if (AssignTo != null)
			{
				chkResult = AssignTo.CheckInDatabase();
				if (!chkResult.IsSuccess)
				{
					Result = Result.Add(new Result(4407004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignTo")));
					Result = Result.Add(chkResult);
				}
				else if (IsDirty("ASSIGNTO") && !AssignTo.IsEffective && ((IReadOnlyComponent)AssignTo).IsLoaded)
				{
					Result = Result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignTo")));
				}
				else
				{
					AssignTo = AssignTo;
				}	
			}
			
			if (InspectionType != null)
			{
				chkResult = InspectionType.CheckInDatabase();
				if (!chkResult.IsSuccess)
				{
					Result = Result.Add(new Result(4407002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					Result = Result.Add(chkResult);
				}
				else if (IsDirty("APUSEINSPTYPEKEY") && !InspectionType.IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded)
				{
					Result = Result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
				}
				else
				{
					InspectionType = InspectionType;
				}	
			}
			
			if (TimeSchedule != null)
			{
				chkResult = TimeSchedule.CheckInDatabase();
				if (!chkResult.IsSuccess)
				{
					Result = Result.Add(new Result(4407005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "TimeSchedule")));
					Result = Result.Add(chkResult);
				}
				else if (IsDirty("TIMESCHEDKEY") && !TimeSchedule.IsEffective && ((IReadOnlyComponent)TimeSchedule).IsLoaded)
				{
					Result = Result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "TimeSchedule")));
				}
				else
				{
					TimeSchedule = TimeSchedule;
				}	
			}
			return Result;
		}
		#endregion
		/// <summary>
		/// Method to Overide Default Values
		/// </summary>
		public override void SetDefaultValues()
		{
			{
				// Set Null Defaults
				_periodicInspectionScheduleSetupBaseData.ADDASHOLD = NullDefault.StringDefault;
				_periodicInspectionScheduleSetupBaseData.ADDBY = NullDefault.StringDefault;
				_periodicInspectionScheduleSetupBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				_periodicInspectionScheduleSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				_periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				_periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
				_periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY = NullDefault.IntDefault;
				_periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				_periodicInspectionScheduleSetupBaseData.ASSIGNTO = NullDefault.StringDefault;
				_periodicInspectionScheduleSetupBaseData.AUTOASSIGNED = NullDefault.StringDefault;
				_periodicInspectionScheduleSetupBaseData.COMMENTS = NullDefault.StringDefault;
				_periodicInspectionScheduleSetupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				_periodicInspectionScheduleSetupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				_periodicInspectionScheduleSetupBaseData.HOLD = NullDefault.StringDefault;
				_periodicInspectionScheduleSetupBaseData.MODBY = NullDefault.StringDefault;
				_periodicInspectionScheduleSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
				_periodicInspectionScheduleSetupBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
			}
			base.SetDefaultValues();
		}

	#endregion

	#region "Hidden Properties and Methods"

		#region Data Access

	#pragma warning restore // Restore all warnings

	#endregion
		#region "Data storage for all properties"
		[GeneratedCode("Example Component Generator 8.4.0.0", "8.4.0.0")]
		public class PeriodicInspectionScheduleSetupBaseData : ComponentData<PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData> {
			public string ADDASHOLD;
			public string ADDBY;
			public int ADDCONDFRMLA;
			public System.DateTime ADDDTTM;
			public int APUSEDEFNKEY;
			public int APUSEINSPTYPEKEY;
			public int APUSEPERDINSPSUKEY;
			public int APUSEPROCESSSTATEKEY;
			public string ASSIGNTO;
			public string AUTOASSIGNED;
			public string COMMENTS;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string HOLD;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int TIMESCHEDKEY;
			public PeriodicInspectionScheduleSetupBaseData() : base(17) { }
			public override int GetColumnIndex(string name) {
				int RtnVal = -1;
				switch (name.ToUpper()) {
					case "ADDASHOLD":
						RtnVal = 0;
						break;
					case "ADDBY":
						RtnVal = 1;
						break;
					case "ADDCONDFRMLA":
						RtnVal = 2;
						break;
					case "ADDDTTM":
						RtnVal = 3;
						break;
					case "APUSEDEFNKEY":
						RtnVal = 4;
						break;
					case "APUSEINSPTYPEKEY":
						RtnVal = 5;
						break;
					case "APUSEPERDINSPSUKEY":
						RtnVal = 6;
						break;
					case "APUSEPROCESSSTATEKEY":
						RtnVal = 7;
						break;
					case "ASSIGNTO":
						RtnVal = 8;
						break;
					case "AUTOASSIGNED":
						RtnVal = 9;
						break;
					case "COMMENTS":
						RtnVal = 10;
						break;
					case "EFFDATE":
						RtnVal = 11;
						break;
					case "EXPDATE":
						RtnVal = 12;
						break;
					case "HOLD":
						RtnVal = 13;
						break;
					case "MODBY":
						RtnVal = 14;
						break;
					case "MODDTTM":
						RtnVal = 15;
						break;
					case "TIMESCHEDKEY":
						RtnVal = 16;
						break;
				}
				return RtnVal;
			}
			protected override void Copy(PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData from, PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData to) {
				to.ADDASHOLD = from.ADDASHOLD;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEDEFNKEY = from.APUSEDEFNKEY;
				to.APUSEINSPTYPEKEY = from.APUSEINSPTYPEKEY;
				to.APUSEPERDINSPSUKEY = from.APUSEPERDINSPSUKEY;
				to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
				to.ASSIGNTO = from.ASSIGNTO;
				to.AUTOASSIGNED = from.AUTOASSIGNED;
				to.COMMENTS = from.COMMENTS;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.HOLD = from.HOLD;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TIMESCHEDKEY = from.TIMESCHEDKEY;
			}
		}
		#endregion
		#region "Member Variables"
		/// <summary>Synchronization object for <see cref="m_SchemaTable"/>.</summary>
		private static object m_SchemaTableSync = new object();

		// These are the objects for tracking the component's data.
		// Used for column information, do not remove this.
		protected static SchemaTable m_SchemaTable;
		private PeriodicInspectionScheduleSetupBaseData _periodicInspectionScheduleSetupBaseData = new PeriodicInspectionScheduleSetupBaseData();
		#endregion

		#region "Constructors/Destructors"

		/// <summary>
		/// Constructor made to support Serialization and cross AppDomain calls. Do not remove and do not modify.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PeriodicInspectionScheduleSetupBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "USEPERIODICINSPSU";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDINSPSUKEY"));
			
			// FK to APPLTYPE
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			
			SetDefaultValues();
        }

		/// <summary>
		/// Constructor with no parameters.
		/// </summary>
		public PeriodicInspectionScheduleSetupBase() : base()
		{
			m_sTableName = "USEPERIODICINSPSU";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDINSPSUKEY"));
			
			// FK to APPLTYPE
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			
			SetDefaultValues();
		}


	#endregion
	#endregion

	}
}
