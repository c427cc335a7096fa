using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
  /// <summary>
  /// Business data and logic related to the ProcessStateStatusCheck component.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ProcessStateStatusCheckBase : Welririx.Core.Business.Component, IProcessStateStatusCheckBase
  {
    private const long NoRecordCode = 30;
    private const long InvalidValueCode = 28011;
    private const long NotEffectiveCode = 2029;
    private const long ProcessStateRequiredCode = 4213000;
    private const long ProcessStateInvalidCode = 4213001;
    private const long StatusCheckKeyRequiredCode = 4213002;
    private const long CheckFormulaInvalidCode = 4213003;
    private const long CheckTitleRequiredCode = 4213004;

    /// <summary>
    /// The underlying data store of this component, which otherwise is a public property.
    /// This access is meant for advanced, niche uses only 
    /// and you are encouraged to use the appropriate public properties instead wherever possible.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Visible)]
    public override IComponentData UnderlyingDataStore
    {
      get { return _processStateStatusCheckBaseData; }
    }
    /// <summary>
    /// Default Constructor for a new component.
    /// </summary>
    public ProcessStateStatusCheckBase ()
    {
      m_sTableName = @"USEPROCSTATECHECK";
      KeyColumns.Add(new DBRef(m_sTableName, @"APUSEPROCSTATECHKKEY"));
      
      
      ParentLinkages.Add(new DBParentLinkage(@"APUSEPROCESSSTATEKEY", @"APUSEPROCESSSTATEKEY", @"USEPROCESSSTATE"));
      SetDefaultValues();
    }
    /// <summary>
    /// Constructor only used by the serialization engine. Not for general use.
    /// </summary>
    /// <param name="info">Internal system information of serialized modules.</param>
    /// <param name="context">Internal system context information of serialized modules.</param>
    public ProcessStateStatusCheckBase (SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = @"USEPROCSTATECHECK";
      KeyColumns.Add(new DBRef(m_sTableName, @"APUSEPROCSTATECHKKEY"));
      
      
      ParentLinkages.Add(new DBParentLinkage(@"APUSEPROCESSSTATEKEY", @"APUSEPROCESSSTATEKEY", @"USEPROCESSSTATE"));
      SetDefaultValues();
    }
    /// <summary>
    /// Returns the data stored for this record having the specified name.
    /// </summary>
    /// <param name="name">The name of the field to get the value for.</param>
    /// <returns>The field's current value from the underlying data store.</returns>
    public override object GetDataValue(string name)
    {
      object oValue;
      switch (name.ToUpper())
      {
        case "APUSEPROCSTATECHKKEY":
          oValue = _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY;
          break;
        case "ADDBY":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.ADDDTTM;
          break;
        case "APUSEPROCESSSTATEKEY":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY;
          break;
        case "CHECKFRMLA":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.CHECKFRMLA;
          break;
        case "CHECKTITLE":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.CHECKTITLE;
          break;
        case "CHECKTYPE":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.CHECKTYPE;
          break;
        case "DPDESC":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.DPDESC;
          break;
        case "EFFDATE":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.EXPDATE;
          break;
        case "INTERNALONLYFLAG":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.INTERNALONLYFLAG;
          break;
        case "MODBY":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.MODBY;
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.MODDTTM;
          break;
        case "STDOPPROC":
          if (this.CanAutoLoad(name)) LoadByKey();
          oValue = _processStateStatusCheckBaseData.STDOPPROC;
          break;
        case "STDOPPROC_SEARCH":
          oValue = _processStateStatusCheckBaseData.STDOPPROC_SEARCH;
          break;
        default:
          oValue = base.GetDataValue(name);
          break;
      }
      return oValue;
    }
    /// <summary>
    /// Sets the data stored for this record to the specified value for the specified name.
    /// </summary>
    /// <param name="name">The name of the field to set the value for.</param>
    /// <param name="value">The value to be applied to the underlying data store field indicated.</param>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;
      switch (name.ToUpper())
      {
        case "APUSEPROCSTATECHKKEY":
          {
            if (value is int)
            {
              if ((int)value != _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY)
              {
                _processStateStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
                this.IsValid = false;
                this.IsLoaded = false;
                _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY = (int)value;
            
                NotifyParent();
                
                InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            break;
          }
        case "ADDBY":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
              if ((string)value != _processStateStatusCheckBaseData.ADDBY)
              {
                _processStateStatusCheckBaseData.SetDirty("ADDBY");
                _processStateStatusCheckBaseData.ADDBY = (string)value;
              
                InternalOnPropertyChanged("ADDBY", _processStateStatusCheckBaseData.ADDBY);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("ADDBY");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("ADDBY");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          }
        case "ADDDTTM":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _processStateStatusCheckBaseData.ADDDTTM)
              {
                _processStateStatusCheckBaseData.SetDirty("ADDDTTM");
                _processStateStatusCheckBaseData.ADDDTTM = (System.DateTime)value;
              
                InternalOnPropertyChanged("ADDDTTM", _processStateStatusCheckBaseData.ADDDTTM);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("ADDDTTM");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("ADDDTTM");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            }
            break;
          }
        case "APUSEPROCESSSTATEKEY":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is int)
            {
              if ((int)value != _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY)
              {
                _processStateStatusCheckBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = (int)value;
              
                InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            break;
          }
        case "CHECKFRMLA":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is int)
            {
              if ((int)value != _processStateStatusCheckBaseData.CHECKFRMLA)
              {
                _processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
                _processStateStatusCheckBaseData.CHECKFRMLA = (int)value;
              
                InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            break;
          }
        case "CHECKTITLE":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
              if ((string)value != _processStateStatusCheckBaseData.CHECKTITLE)
              {
                _processStateStatusCheckBaseData.SetDirty("CHECKTITLE");
                _processStateStatusCheckBaseData.CHECKTITLE = (string)value;
              
                InternalOnPropertyChanged("CHECKTITLE", _processStateStatusCheckBaseData.CHECKTITLE);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("CHECKTITLE");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          }
        case "CHECKTYPE":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is Welririx.CDR.Use.UseProcessStateCheckType)
            {
              SetProperty("CheckType", value);
            }
            else if (value is Int32)
            {
              if ((int)value != _processStateStatusCheckBaseData.CHECKTYPE)
              {
                _processStateStatusCheckBaseData.SetDirty("CHECKTYPE");
                _processStateStatusCheckBaseData.CHECKTYPE = (int)value;
              
                InternalOnPropertyChanged("CHECKTYPE", _processStateStatusCheckBaseData.CHECKTYPE);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("CHECKTYPE");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
            break;
          }
        case "DPDESC":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
              if ((string)value != _processStateStatusCheckBaseData.DPDESC)
              {
                _processStateStatusCheckBaseData.SetDirty("DPDESC");
                _processStateStatusCheckBaseData.DPDESC = (string)value;
              
                InternalOnPropertyChanged("DPDESC", _processStateStatusCheckBaseData.DPDESC);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("DPDESC");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("DPDESC");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          }
        case "EFFDATE":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _processStateStatusCheckBaseData.EFFDATE)
              {
                _processStateStatusCheckBaseData.SetDirty("EFFDATE");
                _processStateStatusCheckBaseData.EFFDATE = (System.DateTime)value;
              
                InternalOnPropertyChanged("EFFDATE", _processStateStatusCheckBaseData.EFFDATE);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("EFFDATE");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("EFFDATE");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            }
            break;
          }
        case "EXPDATE":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _processStateStatusCheckBaseData.EXPDATE)
              {
                _processStateStatusCheckBaseData.SetDirty("EXPDATE");
                _processStateStatusCheckBaseData.EXPDATE = (System.DateTime)value;
              
                InternalOnPropertyChanged("EXPDATE", _processStateStatusCheckBaseData.EXPDATE);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("EXPDATE");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("EXPDATE");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            }
            break;
          }
        case "INTERNALONLYFLAG":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
              if ((string)value != _processStateStatusCheckBaseData.INTERNALONLYFLAG)
              {
                _processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
                _processStateStatusCheckBaseData.INTERNALONLYFLAG = (string)value;
              
                InternalOnPropertyChanged("INTERNALONLYFLAG", _processStateStatusCheckBaseData.INTERNALONLYFLAG);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          }
        case "MODBY":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
              if ((string)value != _processStateStatusCheckBaseData.MODBY)
              {
                _processStateStatusCheckBaseData.SetDirty("MODBY");
                _processStateStatusCheckBaseData.MODBY = (string)value;
              
                InternalOnPropertyChanged("MODBY", _processStateStatusCheckBaseData.MODBY);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("MODBY");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("MODBY");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          }
        case "MODDTTM":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.DateTime)
            {
              if ((System.DateTime)value != _processStateStatusCheckBaseData.MODDTTM)
              {
                _processStateStatusCheckBaseData.SetDirty("MODDTTM");
                _processStateStatusCheckBaseData.MODDTTM = (System.DateTime)value;
              
                InternalOnPropertyChanged("MODDTTM", _processStateStatusCheckBaseData.MODDTTM);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("MODDTTM");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("MODDTTM");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
            }
            break;
          }
        case "STDOPPROC":
          {
            if (this.CanAutoLoad(name)) LoadByKey();
            if (value is System.String)
            {
              if ((string)value != _processStateStatusCheckBaseData.STDOPPROC)
              {
                _processStateStatusCheckBaseData.SetDirty("STDOPPROC");
                _processStateStatusCheckBaseData.STDOPPROC = (string)value;
              
                InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("STDOPPROC");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          }
        case "STDOPPROC_SEARCH":
          {
            if (value is System.String)
            {
              if ((string)value != _processStateStatusCheckBaseData.STDOPPROC_SEARCH)
              {
                _processStateStatusCheckBaseData.SetDirty("STDOPPROC_SEARCH");
                _processStateStatusCheckBaseData.STDOPPROC_SEARCH = (string)value;
              
                InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
              }
            
              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateStatusCheckBaseData.SetNull("STDOPPROC_SEARCH");
              }
              else
              {
                _processStateStatusCheckBaseData.SetNotNull("STDOPPROC_SEARCH");
              }
            
            }
            else
            {
              oResult = new Result(InvalidValueCode, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
            }
            break;
          }
        default:
          {
            oResult = base.SetDataValue(name, value);
            break;
          }
      }
      return oResult;
    }
    /// <summary>
    /// This method restores the component-internal data to what it would be in a brand new instance.
    /// </summary>
    public override void SetDefaultValues ()
    {
      _processStateStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
      _processStateStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
      _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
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
    /// <summary>
    /// Verifies that all required fields of this component are set.  Checking is performed only one-level deep (this is not a recursive method).
    /// </summary>
    /// <returns>
    /// All of the values contained within the error and result collections of this data layer component.
    /// </returns>
    protected override Result CheckAllRequired()
    {
      Result oAllResult = Result.Success;
      Result oResult = Result.Success;
      // Call the base class CheckAllRequired.
      oAllResult = base.CheckAllRequired();
            
      if (IsNull("CHECKTITLE"))
      {
        oAllResult = oAllResult.Add(new Result(CheckTitleRequiredCode, ResultSeverity.BUSINESS_ERROR, LoadLocalString("Component_ErrorRequired", "CheckTitle", "ProcessStateStatusCheck")));
      }
      
      if (ProcessState != null) oResult = ProcessState.CheckRequiredIDs();
      if((ProcessState as IComponent).IsNullRec || IsNull("APUSEPROCESSSTATEKEY") || !oResult.IsSuccess)
      {
        oAllResult = oAllResult.Add(oResult);
        oAllResult = oAllResult.Add(new Result(ProcessStateRequiredCode, ResultSeverity.BUSINESS_ERROR, LoadLocalString("Component_ErrorRequired", "ProcessState", "ProcessStateStatusCheck")));
      }
      if(IsNull("APUSEPROCSTATECHKKEY") && ComponentStatus != ComponentProcessStatus.NEW)
      {
        oAllResult = oAllResult.Add(new Result(StatusCheckKeyRequiredCode, ResultSeverity.BUSINESS_ERROR, LoadLocalString("Component_ErrorRequired", "ProcessStateStatusCheckKey", "ProcessStateStatusCheck")));
      }
      return oAllResult;
    }



    /// <summary>
    /// Verifies that the records referenced by this component still exist in the database and, 
    /// where they were changed, that they are currently effective.
    /// </summary>
    /// <returns>
    /// All of the values contained within the error and result collections of this data layer component.
    /// </returns>
    protected override Result CheckChildrenInDatabase()
    {
      Result oAllResult = Result.Success;
      Result oResult = Result.Success;
      // Call the base class to delegate the check down to the next level in this object heap.
      oAllResult = base.CheckChildrenInDatabase();
      
      if (CheckFormula != null)
      {
        oResult = CheckFormula.CheckInDatabase();
        if (!oResult.IsSuccess)
        {
          oAllResult = oAllResult.Add(new Result(CheckFormulaInvalidCode, ResultSeverity.BUSINESS_ERROR, LoadLocalString("Component_ErrorInvalidRecord", "CheckFormula")));
          oAllResult = oAllResult.Add(oResult);
        }
        else
        {
          if (IsDirty("CHECKFRMLA") && !CheckFormula.IsEffective && (CheckFormula as IReadOnlyComponent).IsLoaded)
          {
            oAllResult = oAllResult.Add(new Result(NotEffectiveCode, ResultSeverity.BUSINESS_ERROR, LoadLocalString("Component_ErrorNotEffective", "CheckFormula")));
          }
          else
          {
            CheckFormula = CheckFormula;
          }
        }
      }
      
      if (ProcessState != null)
      {
        oResult = ProcessState.CheckInDatabase();
        if (!oResult.IsSuccess)
        {
          oAllResult = oAllResult.Add(new Result(ProcessStateInvalidCode, ResultSeverity.BUSINESS_ERROR, LoadLocalString("Component_ErrorInvalidRecord", "ProcessState")));
          oAllResult = oAllResult.Add(oResult);
        }
        else
        {
          if (IsDirty("APUSEPROCESSSTATEKEY") && !ProcessState.IsEffective && (ProcessState as IReadOnlyComponent).IsLoaded)
          {
            oAllResult = oAllResult.Add(new Result(NotEffectiveCode, ResultSeverity.BUSINESS_ERROR, LoadLocalString("Component_ErrorNotEffective", "ProcessState")));
          }
          else
          {
            ProcessState = ProcessState;
          }
        }
      }
      
      return oAllResult;
    }
    /// <summary>
    /// Holds the data exclusively associated with the ProcessStateStatusCheck component.  This is an internal 
    /// mechanism and should only be used by advanced programmers.  
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateStatusCheckBaseData : ComponentData<ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData>
    {
      /// <summary>
      /// Creates the data store for the 15 columns of this component.
      /// </summary>
      public ProcessStateStatusCheckBaseData () : base(15) { }
      /// <summary>
      /// Returns the index of the column with the given name, or -1 if there is none.
      /// </summary>
      public override int GetColumnIndex(string name)
      {
        int nIndex = -1;
        switch (name.ToUpper())
        {
          case "ADDBY":
            nIndex = 0;
            break;
          case "ADDDTTM":
            nIndex = 1;
            break;
          case "APUSEPROCESSSTATEKEY":
            nIndex = 2;
            break;
          case "APUSEPROCSTATECHKKEY":
            nIndex = 3;
            break;
          case "CHECKFRMLA":
            nIndex = 4;
            break;
          case "CHECKTITLE":
            nIndex = 5;
            break;
          case "CHECKTYPE":
            nIndex = 6;
            break;
          case "DPDESC":
            nIndex = 7;
            break;
          case "EFFDATE":
            nIndex = 8;
            break;
          case "EXPDATE":
            nIndex = 9;
            break;
          case "INTERNALONLYFLAG":
            nIndex = 10;
            break;
          case "MODBY":
            nIndex = 11;
            break;
          case "MODDTTM":
            nIndex = 12;
            break;
          case "STDOPPROC":
            nIndex = 13;
            break;
          case "STDOPPROC_SEARCH":
            nIndex = 14;
            break;
        }
        return nIndex;
      }
      
      // All of the following fields contain the underlying values for their respective named properties in this class.
      public string ADDBY;
      public DateTime ADDDTTM;
      public int APUSEPROCESSSTATEKEY;
      public int APUSEPROCSTATECHKKEY;
      public int CHECKFRMLA;
      public string CHECKTITLE;
      public int CHECKTYPE;
      public string DPDESC;
      public DateTime EFFDATE;
      public DateTime EXPDATE;
      public string INTERNALONLYFLAG;
      public string MODBY;
      public DateTime MODDTTM;
      public string STDOPPROC;
      public string STDOPPROC_SEARCH;
    
      /// <summary>
      /// Auto-generated method which simply copies all the values from one object to another without regard to internal state/links.  
      /// </summary>
      protected override void Copy(ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData from, ProcessStateStatusCheckBase.ProcessStateStatusCheckBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
        to.APUSEPROCSTATECHKKEY = from.APUSEPROCSTATECHKKEY;
        to.CHECKFRMLA = from.CHECKFRMLA;
        to.CHECKTITLE = from.CHECKTITLE;
        to.CHECKTYPE = from.CHECKTYPE;
        to.DPDESC = from.DPDESC;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.STDOPPROC = from.STDOPPROC;
        to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
      }
    }
    
    private static object m_SchemaTableSync = new object();
    protected static SchemaTable m_SchemaTable;
    private ProcessStateStatusCheckBaseData _processStateStatusCheckBaseData = new ProcessStateStatusCheckBaseData();
    
    /// <summary>
    /// Provides comprehensive schema information for this component, including multi-lingual text,
    /// all the columns with information about sizing and type/subtype, pre-defined foreign key relationships,
    /// and so on.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "USEPROCSTATECHECK";
            oTable.Owner = "CDR_Use";
            oTable.CommonID = "ProcessStateStatusCheck";
            oTable.ProductFamily = "CDR.Use";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Use.ProcessStateStatusCheck";
            oTable.TableType = TableType.TABLE;
              SchemaColumn oColumn1;
              oColumn1 = new SchemaColumn();
              oColumn1.Name = "ADDBY";
              oColumn1.CommonID = "AddedBy";
              oColumn1.DataType = "V";
              oColumn1.ParentObject = oTable;
              oColumn1.Length = 30;
              oColumn1.UseSearchOrder = 0;
              oColumn1.ShowSearchOrder = 0;
              oColumn1.DefaultValue = "";
              oColumn1.HasCheckConstraint = false;
              oTable.Columns.Add("ADDBY", oColumn1);
              SchemaColumn oColumn2;
              oColumn2 = new SchemaColumn();
              oColumn2.Name = "ADDDTTM";
              oColumn2.CommonID = "AddedDateTime";
              oColumn2.DataType = "T";
              oColumn2.ParentObject = oTable;
              oColumn2.Length = 0;
              oColumn2.UseSearchOrder = 0;
              oColumn2.ShowSearchOrder = 0;
              oColumn2.DefaultValue = "GETDATE()";
              oColumn2.HasCheckConstraint = false;
              oTable.Columns.Add("ADDDTTM", oColumn2);
              SchemaColumn oColumn3;
              oColumn3 = new SchemaColumn();
              oColumn3.Name = "CHECKFRMLA";
              oColumn3.CommonID = "CheckFormula";
              oColumn3.DataType = "I";
              oColumn3.ParentObject = oTable;
              oColumn3.Length = 0;
              oColumn3.UseSearchOrder = 0;
              oColumn3.ShowSearchOrder = 0;
              oColumn3.DefaultValue = "1";
              oColumn3.HasCheckConstraint = false;
              oColumn3.FKey = "Core.EVENTHANDLER";
              oColumn3.FKeyAsCommonID = "Core.EventHandler";
              oColumn3.FKeyColName = "HANDLERKEY";
              oTable.Columns.Add("CHECKFRMLA", oColumn3);
              SchemaColumn oColumn4;
              oColumn4 = new SchemaColumn();
              oColumn4.Name = "CHECKTITLE";
              oColumn4.CommonID = "CheckTitle";
              oColumn4.DataType = "V";
              oColumn4.ParentObject = oTable;
              oColumn4.Length = 300;
              oColumn4.UseSearchOrder = 0;
              oColumn4.ShowSearchOrder = 0;
              oColumn4.DefaultValue = "";
              oColumn4.HasCheckConstraint = false;
              oTable.Columns.Add("CHECKTITLE", oColumn4);
              SchemaColumn oColumn5;
              oColumn5 = new SchemaColumn();
              oColumn5.Name = "CHECKTYPE";
              oColumn5.CommonID = "CheckType";
              oColumn5.DataType = "I";
              oColumn5.ParentObject = oTable;
              oColumn5.Length = 0;
              oColumn5.UseSearchOrder = 0;
              oColumn5.ShowSearchOrder = 0;
              oColumn5.DefaultValue = "";
              oColumn5.HasCheckConstraint = true;
              oTable.Columns.Add("CHECKTYPE", oColumn5);
              SchemaColumn oColumn6;
              oColumn6 = new SchemaColumn();
              oColumn6.Name = "DPDESC";
              oColumn6.CommonID = "DPDescription";
              oColumn6.DataType = "V";
              oColumn6.ParentObject = oTable;
              oColumn6.Length = 300;
              oColumn6.UseSearchOrder = 0;
              oColumn6.ShowSearchOrder = 0;
              oColumn6.DefaultValue = "";
              oColumn6.HasCheckConstraint = false;
              oTable.Columns.Add("DPDESC", oColumn6);
              SchemaColumn oColumn7;
              oColumn7 = new SchemaColumn();
              oColumn7.Name = "EFFDATE";
              oColumn7.CommonID = "EffectiveDate";
              oColumn7.DataType = "T";
              oColumn7.ParentObject = oTable;
              oColumn7.Length = 0;
              oColumn7.UseSearchOrder = 0;
              oColumn7.ShowSearchOrder = 0;
              oColumn7.DefaultValue = "";
              oColumn7.HasCheckConstraint = false;
              oTable.Columns.Add("EFFDATE", oColumn7);
              SchemaColumn oColumn8;
              oColumn8 = new SchemaColumn();
              oColumn8.Name = "EXPDATE";
              oColumn8.CommonID = "ExpireDate";
              oColumn8.DataType = "T";
              oColumn8.ParentObject = oTable;
              oColumn8.Length = 0;
              oColumn8.UseSearchOrder = 0;
              oColumn8.ShowSearchOrder = 0;
              oColumn8.DefaultValue = "";
              oColumn8.HasCheckConstraint = false;
              oTable.Columns.Add("EXPDATE", oColumn8);
              SchemaColumn oColumn9;
              oColumn9 = new SchemaColumn();
              oColumn9.Name = "INTERNALONLYFLAG";
              oColumn9.CommonID = "IsInternalOnly";
              oColumn9.DataType = "V";
              oColumn9.ParentObject = oTable;
              oColumn9.Length = 1;
              oColumn9.UseSearchOrder = 0;
              oColumn9.ShowSearchOrder = 0;
              oColumn9.DefaultValue = "";
              oColumn9.HasCheckConstraint = true;
              oTable.Columns.Add("INTERNALONLYFLAG", oColumn9);
              SchemaColumn oColumn10;
              oColumn10 = new SchemaColumn();
              oColumn10.Name = "MODBY";
              oColumn10.CommonID = "LastModifiedBy";
              oColumn10.DataType = "V";
              oColumn10.ParentObject = oTable;
              oColumn10.Length = 30;
              oColumn10.UseSearchOrder = 0;
              oColumn10.ShowSearchOrder = 0;
              oColumn10.DefaultValue = "";
              oColumn10.HasCheckConstraint = false;
              oTable.Columns.Add("MODBY", oColumn10);
              SchemaColumn oColumn11;
              oColumn11 = new SchemaColumn();
              oColumn11.Name = "MODDTTM";
              oColumn11.CommonID = "LastModifiedDateTime";
              oColumn11.DataType = "T";
              oColumn11.ParentObject = oTable;
              oColumn11.Length = 0;
              oColumn11.UseSearchOrder = 0;
              oColumn11.ShowSearchOrder = 0;
              oColumn11.DefaultValue = "";
              oColumn11.HasCheckConstraint = false;
              oTable.Columns.Add("MODDTTM", oColumn11);
              SchemaColumn oColumn12;
              oColumn12 = new SchemaColumn();
              oColumn12.Name = "APUSEPROCESSSTATEKEY";
              oColumn12.CommonID = "ProcessState";
              oColumn12.DataType = "I";
              oColumn12.ParentObject = oTable;
              oColumn12.Length = 0;
              oColumn12.UseSearchOrder = 0;
              oColumn12.ShowSearchOrder = 0;
              oColumn12.DefaultValue = "1";
              oColumn12.HasCheckConstraint = false;
              oColumn12.FKey = "CDR.Use.USEPROCESSSTATE";
              oColumn12.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
              oColumn12.FKeyColName = "APUSEPROCESSSTATEKEY";
              oTable.Columns.Add("APUSEPROCESSSTATEKEY", oColumn12);
              SchemaColumn oColumn13;
              oColumn13 = new SchemaColumn();
              oColumn13.Name = "APUSEPROCSTATECHKKEY";
              oColumn13.CommonID = "ProcessStateStatusCheckKey";
              oColumn13.DataType = "I";
              oColumn13.ParentObject = oTable;
              oColumn13.Length = 0;
              oColumn13.UseSearchOrder = 0;
              oColumn13.ShowSearchOrder = 0;
              oColumn13.DefaultValue = "";
              oColumn13.HasCheckConstraint = false;
              oColumn13.Key = "PRIMARY";
              oColumn13.RefTable = "ZEQ_USEPROCSTATECHECK";
              oTable.PrimaryKeyColl.Add("APUSEPROCSTATECHKKEY");
              oTable.Columns.Add("APUSEPROCSTATECHKKEY", oColumn13);
              SchemaColumn oColumn14;
              oColumn14 = new SchemaColumn();
              oColumn14.Name = "STDOPPROC";
              oColumn14.CommonID = "StandardOperatingProcedure";
              oColumn14.DataType = "L";
              oColumn14.ParentObject = oTable;
              oColumn14.Length = 0;
              oColumn14.UseSearchOrder = 0;
              oColumn14.ShowSearchOrder = 0;
              oColumn14.DefaultValue = "";
              oColumn14.HasCheckConstraint = false;
              oTable.Columns.Add("STDOPPROC", oColumn14);
              SchemaColumn oColumn15;
              oColumn15 = new SchemaColumn();
              oColumn15.Name = "STDOPPROC_SEARCH";
              oColumn15.CommonID = "";
              oColumn15.DataType = "V";
              oColumn15.ParentObject = oTable;
              oColumn15.Length = 2000;
              oColumn15.UseSearchOrder = 0;
              oColumn15.ShowSearchOrder = 0;
              oColumn15.DefaultValue = "";
              oColumn15.HasCheckConstraint = false;
              oTable.Columns.Add("STDOPPROC_SEARCH", oColumn15);
            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return oResult;
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oResult = Result.Success;
      oTable = null;
      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
      {
        // Append parent schema to this schema.
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      return oResult;
    }

    
    // Begin Composite-Component PropertyDoc
    /// <summary>
    /// The 'CheckFormula' event handler of this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual IEventHandler CheckFormula
    {
      get
      {
        if (this.CanAutoLoad("CHECKFRMLA")) LoadByKey();
        Result oResult = null;
        IComponent oRetVal = null;
        if(_processStateStatusCheckBaseData.CHECKFRMLA == NullDefault.IntDefault) { _processStateStatusCheckBaseData.CHECKFRMLA = 1; _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA"); }
        oResult = GetChild(@"Welririx.Core.EventHandler", "CheckFormula", ref oRetVal, true);
        if (oResult[0].Code == NoRecordCode) {
        (oRetVal as IEventHandler).HandlerKey = _processStateStatusCheckBaseData.CHECKFRMLA;
        }
        else if(oRetVal != null)
        {
          _processStateStatusCheckBaseData.CHECKFRMLA = (oRetVal as IEventHandler).HandlerKey; //This one comes from an external source that resembles us, so DON'T SET DIRTY!
          InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
        }
        return oRetVal as IEventHandler;
      }
      set
      {
        if (this.CanAutoLoad("CHECKFRMLA")) LoadByKey();
        bool isChanged = false;
        if((value == null && _processStateStatusCheckBaseData.CHECKFRMLA != NullDefault.IntDefault) || ((value != null) && (_processStateStatusCheckBaseData.CHECKFRMLA != value.HandlerKey)))
        {
          _processStateStatusCheckBaseData.SetDirty("CHECKFRMLA");
          isChanged = true;
        }
        if(value == null || value.HandlerKey == 0)
        {
          RemoveChild("Welririx.Core.EventHandler", "CheckFormula");
          _processStateStatusCheckBaseData.CHECKFRMLA = 1;
        }
        else
        {
          SetChild("Welririx.Core.EventHandler", "CheckFormula", value);
          _processStateStatusCheckBaseData.CHECKFRMLA = value.HandlerKey;
        }
        _processStateStatusCheckBaseData.SetNotNull("CHECKFRMLA"); //NOTE: We don't use IsEmptyValue here because we always want the user to explicitly touch FK columns.
        if(isChanged) {
        InternalOnPropertyChanged("CHECKFRMLA", _processStateStatusCheckBaseData.CHECKFRMLA);
        }
      }
    }
  
    /// <summary>
    /// The 'CheckTitle' property of this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual string CheckTitle
    {
      get
      {
        if (this.CanAutoLoad("CHECKTITLE")) LoadByKey();
        return _processStateStatusCheckBaseData.CHECKTITLE;
      }
      set
      {
        if (this.CanAutoLoad("CHECKTITLE")) LoadByKey();
        bool isChanged = false;
        if(_processStateStatusCheckBaseData.CHECKTITLE != value)
        {
          _processStateStatusCheckBaseData.SetDirty("CHECKTITLE");
          isChanged = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _processStateStatusCheckBaseData.SetNull("CHECKTITLE");
          _processStateStatusCheckBaseData.CHECKTITLE = NullDefault.StringDefault;
        }
        else
        {
          _processStateStatusCheckBaseData.SetNotNull("CHECKTITLE");
          _processStateStatusCheckBaseData.CHECKTITLE = value;
        }
        if(isChanged) {
        InternalOnPropertyChanged("CHECKTITLE", _processStateStatusCheckBaseData.CHECKTITLE);
        }
      }
    }
  
    /// <summary>
    /// The 'CheckType' property of this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual UseProcessStateCheckType CheckType
    {
      get
      {
        if (this.CanAutoLoad("CHECKTYPE")) LoadByKey();
        return (UseProcessStateCheckType) _processStateStatusCheckBaseData.CHECKTYPE;
      }
      set
      {
        bool isChanged = false;
        if (this.CanAutoLoad("CHECKTYPE")) LoadByKey();
        if(_processStateStatusCheckBaseData.CHECKTYPE != (int) value)
        {
          _processStateStatusCheckBaseData.SetDirty("CHECKTYPE");
          isChanged = true;
        }
        if(value == UseProcessStateCheckType.ND)
        {
          _processStateStatusCheckBaseData.SetNull("CHECKTYPE");
          _processStateStatusCheckBaseData.CHECKTYPE = NullDefault.IntDefault;
        }
        else
        {
          _processStateStatusCheckBaseData.SetNotNull("CHECKTYPE");
          _processStateStatusCheckBaseData.CHECKTYPE = (int) value;
        }
        if(isChanged) {
        InternalOnPropertyChanged("CHECKTYPE", _processStateStatusCheckBaseData.CHECKTYPE);
        }
      }
    }
  
    /// <summary>
    /// The 'DPDesc' property of this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual string DPDescription
    {
      get
      {
        if (this.CanAutoLoad("DPDESC")) LoadByKey();
        return _processStateStatusCheckBaseData.DPDESC;
      }
      set
      {
        if (this.CanAutoLoad("DPDESC")) LoadByKey();
        bool isChanged = false;
        if(_processStateStatusCheckBaseData.DPDESC != value)
        {
          _processStateStatusCheckBaseData.SetDirty("DPDESC");
          isChanged = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _processStateStatusCheckBaseData.SetNull("DPDESC");
          _processStateStatusCheckBaseData.DPDESC = NullDefault.StringDefault;
        }
        else
        {
          _processStateStatusCheckBaseData.SetNotNull("DPDESC");
          _processStateStatusCheckBaseData.DPDESC = value;
        }
        if(isChanged) {
        InternalOnPropertyChanged("DPDESC", _processStateStatusCheckBaseData.DPDESC);
        }
      }
    }
  
    /// <summary>
    /// The 'EffectiveDate' property of this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual DateTime EffectiveDate
    {
      get
      {
        if (this.CanAutoLoad("EFFDATE")) LoadByKey();
        return _processStateStatusCheckBaseData.EFFDATE;
      }
      set
      {
        if (this.CanAutoLoad("EFFDATE")) LoadByKey();
        bool isChanged = false;
        if(_processStateStatusCheckBaseData.EFFDATE != value)
        {
          _processStateStatusCheckBaseData.SetDirty("EFFDATE");
          isChanged = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _processStateStatusCheckBaseData.SetNull("EFFDATE");
          _processStateStatusCheckBaseData.EFFDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _processStateStatusCheckBaseData.SetNotNull("EFFDATE");
          _processStateStatusCheckBaseData.EFFDATE = value;
        }
        if(isChanged) {
        InternalOnPropertyChanged("EFFDATE", _processStateStatusCheckBaseData.EFFDATE);
        }
      }
    }
  
    /// <summary>
    /// The 'ExpireDate' property of this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual DateTime ExpireDate
    {
      get
      {
        if (this.CanAutoLoad("EXPDATE")) LoadByKey();
        return _processStateStatusCheckBaseData.EXPDATE;
      }
      set
      {
        if (this.CanAutoLoad("EXPDATE")) LoadByKey();
        bool isChanged = false;
        if(_processStateStatusCheckBaseData.EXPDATE != value)
        {
          _processStateStatusCheckBaseData.SetDirty("EXPDATE");
          isChanged = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _processStateStatusCheckBaseData.SetNull("EXPDATE");
          _processStateStatusCheckBaseData.EXPDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _processStateStatusCheckBaseData.SetNotNull("EXPDATE");
          _processStateStatusCheckBaseData.EXPDATE = value;
        }
        if(isChanged) {
        InternalOnPropertyChanged("EXPDATE", _processStateStatusCheckBaseData.EXPDATE);
        }
      }
    }
  
    /// <summary>
    /// The 'IsInternalOnly' property of this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual bool IsInternalOnly
    {
      get
      {
        if (this.CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();
        return _processStateStatusCheckBaseData.INTERNALONLYFLAG == "Y";
      }
      set
      {
        if (this.CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();
        bool isChanged = false;
        if(_processStateStatusCheckBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
        {
          _processStateStatusCheckBaseData.SetDirty("INTERNALONLYFLAG");
          isChanged = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _processStateStatusCheckBaseData.SetNull("INTERNALONLYFLAG");
          _processStateStatusCheckBaseData.INTERNALONLYFLAG = "N";
        }
        else
        {
          _processStateStatusCheckBaseData.SetNotNull("INTERNALONLYFLAG");
          _processStateStatusCheckBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
        }
        if(isChanged) {
        InternalOnPropertyChanged("INTERNALONLYFLAG", _processStateStatusCheckBaseData.INTERNALONLYFLAG);
        }
      }
    }
  
    /// <summary>
    /// The 'ProcessState' this 'ProcessStateStatusCheck' component belongs to. 
    /// </summary>
    public virtual IApplicationProcessState ProcessState
    {
      get
      {
        if (this.CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
        Result oResult = null;
        IComponent oRetVal = null;
        if(_processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY == NullDefault.IntDefault) { _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = 1; _processStateStatusCheckBaseData.SetNotNull("APUSEPROCESSSTATEKEY"); }
        oResult = GetChild(@"Welririx.CDR.Use.ApplicationProcessState", "ProcessState", ref oRetVal, true);
        if (oResult[0].Code == NoRecordCode) {
        (oRetVal as IApplicationProcessState).ProcessStateKey = _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY;
        }
        else if(oRetVal != null)
        {
          _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = (oRetVal as IApplicationProcessState).ProcessStateKey; //This one comes from an external source that resembles us, so DON'T SET DIRTY!
          InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY);
        }
        return oRetVal as IApplicationProcessState;
      }
      set
      {
        if (this.CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
        bool isChanged = false;
        if((value == null && _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY != NullDefault.IntDefault) || ((value != null) && (_processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY != value.ProcessStateKey)))
        {
          _processStateStatusCheckBaseData.SetDirty("APUSEPROCESSSTATEKEY");
          isChanged = true;
        }
        if(value == null || value.ProcessStateKey == 0)
        {
          RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "ProcessState");
          _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Use.ApplicationProcessState", "ProcessState", value);
          _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY = value.ProcessStateKey;
        }
        _processStateStatusCheckBaseData.SetNotNull("APUSEPROCESSSTATEKEY"); //NOTE: We don't use IsEmptyValue here because we always want the user to explicitly touch FK columns.
        if(isChanged) {
        InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _processStateStatusCheckBaseData.APUSEPROCESSSTATEKEY);
        }
      }
    }
  
    /// <summary>
    /// The 'ProcessStateCaseStatusCheck' records linked to this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual IProcessStateCaseStatusCheckCollection ProcessStateCaseStatusChecks
    {
      get
      {
        IComponent oRetVal;
        Result oResult = GetChild(@"Welririx.CDR.Use.ProcessStateCaseStatusCheckCollection", "ProcessStateCaseStatusChecks", out oRetVal);
        if (oResult[0].Code == NoRecordCode) {
          (oRetVal as IProcessStateCaseStatusCheckCollection).ProcessStateStatusCheckKey = _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY;
        }
        return oRetVal as IProcessStateCaseStatusCheckCollection;
      }
    }
  
    /// <summary>
    /// The 'ProcessStateConditionStatusCheck' records linked to this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual IProcessStateConditionStatusCheckCollection ProcessStateConditionStatusChecks
    {
      get
      {
        IComponent oRetVal;
        Result oResult = GetChild(@"Welririx.CDR.Use.ProcessStateConditionStatusCheckCollection", "ProcessStateConditionStatusChecks", out oRetVal);
        if (oResult[0].Code == NoRecordCode) {
          (oRetVal as IProcessStateConditionStatusCheckCollection).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY;
        }
        return oRetVal as IProcessStateConditionStatusCheckCollection;
      }
    }
  
    /// <summary>
    /// The 'ProcessStateFeeStatusCheck' records linked to this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual IProcessStateFeeStatusCheckCollection ProcessStateFeeStatusChecks
    {
      get
      {
        IComponent oRetVal;
        Result oResult = GetChild(@"Welririx.CDR.Use.ProcessStateFeeStatusCheckCollection", "ProcessStateFeeStatusChecks", out oRetVal);
        if (oResult[0].Code == NoRecordCode) {
          (oRetVal as IProcessStateFeeStatusCheckCollection).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY;
        }
        return oRetVal as IProcessStateFeeStatusCheckCollection;
      }
    }
  
    /// <summary>
    /// The 'ProcessStateInspectionStatusCheck' records linked to this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual IProcessStateInspectionStatusCheckCollection ProcessStateInspStatusChecks
    {
      get
      {
        IComponent oRetVal;
        Result oResult = GetChild(@"Welririx.CDR.Use.ProcessStateInspectionStatusCheckCollection", "ProcessStateInspStatusChecks", out oRetVal);
        if (oResult[0].Code == NoRecordCode) {
          (oRetVal as IProcessStateInspectionStatusCheckCollection).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY;
        }
        return oRetVal as IProcessStateInspectionStatusCheckCollection;
      }
    }
  
    /// <summary>
    /// The 'ProcessStateReviewStatusCheck' records linked to this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual IProcessStateReviewStatusCheckCollection ProcessStateReviewStatusChecks
    {
      get
      {
        IComponent oRetVal;
        Result oResult = GetChild(@"Welririx.CDR.Use.ProcessStateReviewStatusCheckCollection", "ProcessStateReviewStatusChecks", out oRetVal);
        if (oResult[0].Code == NoRecordCode) {
          (oRetVal as IProcessStateReviewStatusCheckCollection).ProcessStateStatusCheck = _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY;
        }
        return oRetVal as IProcessStateReviewStatusCheckCollection;
      }
    }
  
    /// <summary>
    /// The 'ProcessStateStatusCheckKey' property of this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual int ProcessStateStatusCheckKey
    {
      get { return _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY; }
      set
      {
        bool notifyParent = false;
        bool isChanged = false;
        if(_processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY != value)
        {
          _processStateStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
          isChanged = true;
          this.IsValid = false;
          this.IsLoaded = false;
          notifyParent = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue(value))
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
        if(isChanged) {
        InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateStatusCheckBaseData.APUSEPROCSTATECHKKEY);
        }
      }
    }
  
    /// <summary>
    /// The 'StandardOperatingProcedure' property of this 'ProcessStateStatusCheck' component. 
    /// </summary>
    public virtual string StandardOperatingProcedure
    {
      get
      {
        if (this.CanAutoLoad("STDOPPROC")) LoadByKey();
        return _processStateStatusCheckBaseData.STDOPPROC;
      }
      set
      {
        if (this.CanAutoLoad("STDOPPROC")) LoadByKey();
        bool isChanged = false;
        if(_processStateStatusCheckBaseData.STDOPPROC != value)
        {
          _processStateStatusCheckBaseData.SetDirty("STDOPPROC");
          isChanged = true;
        }
        if(Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _processStateStatusCheckBaseData.SetNull("STDOPPROC");
          _processStateStatusCheckBaseData.STDOPPROC = NullDefault.StringDefault;
        }
        else
        {
          _processStateStatusCheckBaseData.SetNotNull("STDOPPROC");
          _processStateStatusCheckBaseData.STDOPPROC = value;
        }
        if(isChanged) {
        InternalOnPropertyChanged("STDOPPROC", _processStateStatusCheckBaseData.STDOPPROC);
        }
      }
    }
    // End Composite-Component PropertyDoc


    /// <summary>
    /// Returns the name of the system license this component belongs to.
    /// </summary>
    public override string SystemLicense
    {
        get
        {
            return "CDR Use";
        }
    }
    
    /// <summary> 
    /// Adds the foreign key relationships of this component to the given pool, unless they are already present.  
    /// </summary>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result oResult = Result.Success;
      
        if (!oFKRelationships.ContainsKey(@"FK_USEPROCSTATECHECK_CHKFRMLA1"))
        {
          CRelation oRel = new CRelation();
          oRel.Name = @"FK_USEPROCSTATECHECK_CHKFRMLA";
          oRel.FromProdFamAndTable = @"CDR.Use.USEPROCSTATECHECK";
          oRel.FromKey = @"CHECKFRMLA";
          oRel.ToProdFamAndTable = @"Core.EVENTHANDLER";
          oRel.ToKey = @"HANDLERKEY";
          oRel.CommonID = @"ProcessStateStatusCheck";
          oFKRelationships.Add("FK_USEPROCSTATECHECK_CHKFRMLA1", oRel);
        }

        if (!oFKRelationships.ContainsKey(@"FK_USEPROCSTATECHK_PRCSTATEKY1"))
        {
          CRelation oRel = new CRelation();
          oRel.Name = @"FK_USEPROCSTATECHK_PRCSTATEKY";
          oRel.FromProdFamAndTable = @"CDR.Use.USEPROCSTATECHECK";
          oRel.FromKey = @"APUSEPROCESSSTATEKEY";
          oRel.ToProdFamAndTable = @"CDR.Use.USEPROCESSSTATE";
          oRel.ToKey = @"APUSEPROCESSSTATEKEY";
          oRel.CommonID = @"ProcessStateStatusChecks";
          oFKRelationships.Add("FK_USEPROCSTATECHK_PRCSTATEKY1", oRel);
        }
      
        return oResult;
    } //End of GetFKRelationships(RelationPool) method.


    #region Component Field Relationship Helper Methods
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      string sRetVal = null;
      if (sFKCommonID.CompareTo(@"ProcessStateCaseStatusChecks") == 0)     //If foreign key field is named ProcessStateCaseStatusChecks then ...
      {
        sRetVal = @"CDR.Use.ProcessStateCaseStatusCheck";
      }
      if (sFKCommonID.CompareTo(@"ProcessStateConditionStatusChecks") == 0)     //If foreign key field is named ProcessStateConditionStatusChecks then ...
      {
        sRetVal = @"CDR.Use.ProcessStateConditionStatusCheck";
      }
      if (sFKCommonID.CompareTo(@"ProcessStateFeeStatusChecks") == 0)     //If foreign key field is named ProcessStateFeeStatusChecks then ...
      {
        sRetVal = @"CDR.Use.ProcessStateFeeStatusCheck";
      }
      if (sFKCommonID.CompareTo(@"ProcessStateInspStatusChecks") == 0)     //If foreign key field is named ProcessStateInspStatusChecks then ...
      {
        sRetVal = @"CDR.Use.ProcessStateInspectionStatusCheck";
      }
      if (sFKCommonID.CompareTo(@"ProcessStateReviewStatusChecks") == 0)     //If foreign key field is named ProcessStateReviewStatusChecks then ...
      {
        sRetVal = @"CDR.Use.ProcessStateReviewStatusCheck";
      }
      return sRetVal;
    }
    #endregion //Component Field Relationship Helper Methods


    /// <summary>
    /// Returns a System.Boolean indicating whether the current date falls between the Effective Date(s) and Expiration Date(s) of this component instance.  If no date parameters exist in the current record, then it is also considered to be effective.
    /// </summary>
    public override bool IsEffective
    {
      get
      {
        return ( ExpireDate == NullDefault.DateTimeDefault ||
          ExpireDate.Date >= DateTime.Now.Date ) &&
               ( EffectiveDate == NullDefault.DateTimeDefault ||
          EffectiveDate.Date <= DateTime.Now.Date );
      }
    }
    
    } //End Of Class
} //End of namespace
