using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
namespace Welririx.CDR.Use
{   
  /// <summary>
  /// PeriodicInspectionScheduleSetupCollection is component collection class.
  /// </summary>
  /// <remarks>PeriodicInspectionScheduleSetupCollection inherited from ComponentCollection.</remarks>
  [GeneratedCode("Contoso Systems - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
  public class PeriodicInspectionScheduleSetupCollectionBase : ComponentCollection, IPeriodicInspectionScheduleSetupCollectionBase, IPager
  {
    #region Private fields
    private PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData _periodicInspectionScheduleSetupBaseData = new PeriodicInspectionScheduleSetupBase.PeriodicInspectionScheduleSetupBaseData();    
    #endregion

    #region Constructors
    /// <summary>
    /// Initializes a new instance of the PeriodicInspectionScheduleSetupCollection class.    
    /// </summary>
    public PeriodicInspectionScheduleSetupCollectionBase()
    {      
      m_sTableName = "USEPERIODICINSPSU";
      KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDINSPSUKEY"));
      ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
      SetDefaultValues();
    }

    /// <summary>
    /// Initializes a new instance of the PeriodicInspectionScheduleSetupCollection class.
    /// </summary>
    public PeriodicInspectionScheduleSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {      
      m_sTableName = "USEPERIODICINSPSU";
      KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDINSPSUKEY"));
      ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
      SetDefaultValues();
    }   
    #endregion

    #region Public Properties
    public virtual Int32 AddOnProcessState
    {
      get
      {
        if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
        {
          LoadByKey();
        }
        return _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY;
      }
      set
      {        
        if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
        {
          LoadByKey();
        } 

        bool blnChanged = false;
        if (_periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY != value)
        {
          _periodicInspectionScheduleSetupBaseData.SetDirty("APUSEPROCESSSTATEKEY");
          blnChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _periodicInspectionScheduleSetupBaseData.SetNull("APUSEPROCESSSTATEKEY");
          _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
        }
        else
        {
      	  _periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
          _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY = value;			                     
        }		       
        if (blnChanged)
        {
            InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY);
        }
      }
    }    

    public virtual Int32 ApplicationType
    {
      get
      {
        if (CanAutoLoad("APUSEDEFNKEY"))
        {
          LoadByKey();
        }
        return _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY;
      }
      set
      {        
        if (CanAutoLoad("APUSEDEFNKEY"))
        {
          LoadByKey();
        } 

        bool blnChanged = false;
        if (_periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY != value)
        {
          _periodicInspectionScheduleSetupBaseData.SetDirty("APUSEDEFNKEY");
          blnChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _periodicInspectionScheduleSetupBaseData.SetNull("APUSEDEFNKEY");
          _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
        }
        else
        {
      	  _periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEDEFNKEY");
          _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY = value;			                     
        }		       
        if (blnChanged)
        {
            InternalOnPropertyChanged("APUSEDEFNKEY", _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY);
        }
      }
    }    

    public virtual Int32 InspectionType
    {
      get
      {
        if (CanAutoLoad("APUSEINSPTYPEKEY"))
        {
          LoadByKey();
        }
        return _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY;
      }
      set
      {        
        if (CanAutoLoad("APUSEINSPTYPEKEY"))
        {
          LoadByKey();
        } 

        bool blnChanged = false;
        if (_periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY != value)
        {
          _periodicInspectionScheduleSetupBaseData.SetDirty("APUSEINSPTYPEKEY");
          blnChanged = true;
        }

        if (IsEmptyValue(value))
        {
          _periodicInspectionScheduleSetupBaseData.SetNull("APUSEINSPTYPEKEY");
          _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
      	  _periodicInspectionScheduleSetupBaseData.SetNotNull("APUSEINSPTYPEKEY");
          _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY = value;			                     
        }		       
        if (blnChanged)
        {
            InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY);
        }
      }
    }    

    public virtual Int32 PeriodicInspectionScheduleSetupKey
    {
      get
      {
        return _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY;
      }
      set
      {        
        bool blnNotify = false;
        bool isChanged = false;
        if (_periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY != value)
        {
          _periodicInspectionScheduleSetupBaseData.SetDirty("APUSEPERDINSPSUKEY");
          isChanged = true;
    		  IsValid = false;
    		  IsLoaded = false;
          blnNotify = true;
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
		    if (blnNotify)
        {
            NotifyParent();
        }

        if (isChanged)
        {
            InternalOnPropertyChanged("APUSEPERDINSPSUKEY", _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY);
        }
      }
    }    
    #endregion            

    #region Protected Properties
    /// <summary>
    /// Get the System License associated with this component. This License is used to reflect on the components method and property behaviors.
    /// </summary>
    public override string SystemLicense 
    {
      get
      {
        return "CDR Use";
      } 
    }

    /// <summary>
    /// Get UnderlyingDataStore for this object.</summary>
    /// <returns>
    /// A ComponentData object with the data relative to this specific component.
    /// </returns>
    [ClientVisibility (ClientVisibility.VisibilityLevel.DENY)]
    public override IComponentData UnderlyingDataStore 
    {
      get
      {
        return _periodicInspectionScheduleSetupBaseData;
      }
    }

    /// <summary>
    /// Return the moniker of the underlying Component for reflection purposes.
    /// </summary>
    protected override string ChildMoniker 
    {
      get
      {
        return "Welririx.CDR.Use.PeriodicInspectionScheduleSetup";
      }
    }     
    #endregion
   
  #region Public Methods
    /// <summary>
    /// GetDataValue get specific fields by specifying the field name.
    /// </summary>
    /// <param name="name">The field name to get from the underlying database structure.</param>
    /// <returns>
    /// <business>
    ///   <para>A value of a Data Object field.</para>
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: GetSchemaTable;</para>
    /// </additionalinfo>
    /// </returns>  
    public override object GetDataValue(string name)
    {
      object objValue = null;
      switch (name.ToUpper())
      {
          case "APUSEPROCESSSTATEKEY":

              if (CanAutoLoad(name))
              {
                  LoadByKey();
              }

              objValue = _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY;
              break;
          case "APUSEDEFNKEY":

              if (CanAutoLoad(name))
              {
                  LoadByKey();
              }

              objValue = _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY;
              break;
          case "APUSEINSPTYPEKEY":

              if (CanAutoLoad(name))
              {
                  LoadByKey();
              }

              objValue = _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY;
              break;
          case "APUSEPERDINSPSUKEY":

              objValue = _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY;
              break;
          default:        
              objValue = base.GetDataValue(name);
            break;
      }
      return objValue;
    }
    
    /// <summary>
    /// Populates the <c>Result</c> by calling GetDataAdaptor implementation class DataAdaptor method SelectDataObjectSchemaSQL.
    /// </summary>
    /// <returns>
    /// <business>
    ///   <para><c>Result</c> object indicating the success or failure of the GetSchemaTable.</para>
    ///   <para>Possible results include:</para>
    ///   <para>Success, CustomError</para>
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: Result</para> 
    /// </additionalinfo>
    /// </returns>  
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
			return PeriodicInspectionScheduleSetupBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Populates the <c>Result</c> by calling GetDataAdaptor implementation class DataAdaptor method SelectDataObjectSchemaSQL.
    /// </summary>
    /// <returns>
    /// <business>
    ///   <para><c>Result</c> object indicating the success or failure of the GetSchemaTable.</para>
    ///   <para>Possible results include:</para>
    ///   <para>Success, CustomError</para>
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: Result</para> 
    /// </additionalinfo>
    /// </returns>  
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return PeriodicInspectionScheduleSetupBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// SetDataValue set specific fields by specifying the field name.
    /// </summary>
    /// <param name="name">The field name to set in the underlying database structure.</param>
    /// <param name="value">The object to set in the underlying database structure.</param>
    /// <returns>
    /// <business>
    ///   <para><c>Result</c> object indicating the success or failure of setting a specified value.</para>
    ///   <para>Possible results include:</para>
    ///   <para>Success, SystemIntegrityError, CustomError, UnchangedDataError, ServerError</para>
    ///   <para>NoLicenseError, NoRolePointerError</para> 
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: Result</para>
    /// </additionalinfo>
    /// </returns>
    public override Result SetDataValue(string name, object value)
    {
      Result iResult = Result.Success;

      switch (name.ToUpper())
      {
          case "APUSEPROCESSSTATEKEY":

              if (CanAutoLoad(name))
              {
                  LoadByKey();
              }

              if (value is System.Int32)
              {
                  if ((Int32)value != _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY)
                  {
                      _periodicInspectionScheduleSetupBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                      _periodicInspectionScheduleSetupBaseData.APUSEPROCESSSTATEKEY = (Int32)value;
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
            	  iResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ServerError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
            break;
          case "APUSEDEFNKEY":

              if (CanAutoLoad(name))
              {
                  LoadByKey();
              }

              if (value is System.Int32)
              {
                  if ((Int32)value != _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY)
                  {
                      _periodicInspectionScheduleSetupBaseData.SetDirty("APUSEDEFNKEY");
                      _periodicInspectionScheduleSetupBaseData.APUSEDEFNKEY = (Int32)value;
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
            	  iResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ServerError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
            break;
          case "APUSEINSPTYPEKEY":

              if (CanAutoLoad(name))
              {
                  LoadByKey();
              }

              if (value is System.Int32)
              {
                  if ((Int32)value != _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY)
                  {
                      _periodicInspectionScheduleSetupBaseData.SetDirty("APUSEINSPTYPEKEY");
                      _periodicInspectionScheduleSetupBaseData.APUSEINSPTYPEKEY = (Int32)value;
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
            	  iResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ServerError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
              }
            break;
          case "APUSEPERDINSPSUKEY":

              if (value is System.Int32) 
              {     
                  if ((Int32)value != _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY)
                  {          
          		      _periodicInspectionScheduleSetupBaseData.SetDirty("APUSEPERDINSPSUKEY");
            		  IsValid = false;
            		  IsLoaded = false;
                      _periodicInspectionScheduleSetupBaseData.APUSEPERDINSPSUKEY = (Int32)value;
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
            	  iResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ServerError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));  
              }
            break;
          default:
            iResult = base.SetDataValue(name, value);
            break;
      }
      return iResult;
    }  
    #endregion 
   
    #region Default Values
    /// <summary>
    /// Sets the default values.
    /// </summary>
    /// <remarks>
    /// <para>  
    /// Sets the default value of an empty field.
    ///</para>
    ///<para> 
    /// The default value has an effect only when the Add or Update method is called.
    ///  </para> 
    /// </remarks> 
    public override void SetDefaultValues()
    {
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
      base.SetDefaultValues();
    }	  
    #endregion
  } 
}
