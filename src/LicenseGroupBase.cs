using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
  /// <summary>
  /// Base class which defines the (generated) behaviour of LicenseGroup.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0") ]
  public abstract class LicenseGroupBase : Welririx.Core.Business.Component, ILicenseGroupBase
  {
    #region Stored Properties and Methods

    /// <summary>
    /// Store data values for this component.
    /// </summary>
    private LicenseGroupBaseData _licenseGroupBaseData = new LicenseGroupBaseData();
    #endregion
    #region UnderlyingData Class

    /// <summary>
    /// Implement the underlying data store for LicenseGroup.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0") ]
    public class LicenseGroupBaseData : Welririx.Core.Business.ComponentData<LicenseGroupBaseData>
    {
      #region Class Data Propeties
      
      /// <summary>
      /// The user who added this row
      /// </summary>
      public string ADDBY;
      
      /// <summary>
      /// The formula to use for determining when the information related to this tab should be displayed or hidden
      /// </summary>
      public int ADDCONDFRMLA;
      
      /// <summary>
      /// The date when this row is added
      /// </summary>
      public System.DateTime ADDDTTM;
      
      /// <summary>
      /// Unique identifier for the APPLICATION TYPE
      /// </summary>
      public int APUSEDEFNKEY;
      
      /// <summary>
      /// System generated unique key on insert for each APPLICATION TYPE LICENSE GROUPS
      /// </summary>
      public int APUSELICGRPKEY;
      
      /// <summary>
      /// Unique Identifier for Process State Type
      /// </summary>
      public int APUSEPROCESSSTATEKEY;
      
      /// <summary>
      /// Comments entered by the user to describe the Application Tab Group
      /// </summary>
      public string COMMENTS;
      
      /// <summary>
      /// Comments entered by the user to describe the Application Tab Group
      /// </summary>
      public string COMMENTS_SEARCH;
      
      /// <summary>
      /// Description for a item or entry
      /// </summary>
      public string DESCRIPT;
      
      /// <summary>
      /// Date when a record becomes effective
      /// </summary>
      public System.DateTime EFFDATE;
      
      /// <summary>
      /// Date when a record expires
      /// </summary>
      public System.DateTime EXPDATE;
      
      /// <summary>
      /// The user who last modify this row
      /// </summary>
      public string MODBY;
      
      /// <summary>
      /// The date when this row is last modified
      /// </summary>
      public System.DateTime MODDTTM;
      #endregion

      #region Constructor

      /// <summary>
      /// LicenseGroup data store constructor
      /// </summary>
      public LicenseGroupBaseData() : base(13)
      {
      }
      #endregion
      /// <summary>
      /// Map column names to 0 based indexes for the data array
      /// </summary>
      /// <param name="name">column name</param>
      /// <returns>0 based index (-1 if not found)</returns>
      public override int GetColumnIndex(string name)
      {
        int iIndex = -1;
        switch (name.ToUpper())
        {
          case ("ADDBY"):  // Added By
            iIndex = 0;
            break;
          case ("ADDCONDFRMLA"):  // Add On Condition Formula
            iIndex = 1;
            break;
          case ("ADDDTTM"):  // Added Date Time
            iIndex = 2;
            break;
          case ("APUSEDEFNKEY"):  // Application Type
            iIndex = 3;
            break;
          case ("APUSELICGRPKEY"):  // License Group Key
            iIndex = 4;
            break;
          case ("APUSEPROCESSSTATEKEY"):  // Add On Process State
            iIndex = 5;
            break;
          case ("COMMENTS"):  // Comments
            iIndex = 6;
            break;
          case ("COMMENTS_SEARCH"):  // COMMENTS_SEARCH
            iIndex = 7;
            break;
          case ("DESCRIPT"):  // Description
            iIndex = 8;
            break;
          case ("EFFDATE"):  // Effective Date
            iIndex = 9;
            break;
          case ("EXPDATE"):  // Expire Date
            iIndex = 10;
            break;
          case ("MODBY"):  // Last Modified By
            iIndex = 11;
            break;
          case ("MODDTTM"):  // Last Modified Date Time
            iIndex = 12;
            break;
        }
        return iIndex;
      }
      #region Protected Methods

      /// <summary>
      /// Copy the values from one object to another.
      /// </summary>
      /// <param name="from">Copy from here</param>
      /// <param name="to">Copy to here</param>
      protected override void Copy(LicenseGroupBaseData from, LicenseGroupBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDCONDFRMLA = from.ADDCONDFRMLA;
        to.ADDDTTM = from.ADDDTTM;
        to.APUSEDEFNKEY = from.APUSEDEFNKEY;
        to.APUSELICGRPKEY = from.APUSELICGRPKEY;
        to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.DESCRIPT = from.DESCRIPT;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
      }
      #endregion
    }
    #endregion


    #region Constructors
    
    /// <summary>
    /// Default Constructor
    /// </summary>
    public LicenseGroupBase()
    {
      m_sTableName = "USELICGRP";
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef("USELICGRP", "APUSELICGRPKEY"));
      this.IDColumns.Add(new Welririx.Core.Data.DBRef("USELICGRP", "APUSEDEFNKEY"));
      this.IDColumns.Add(new Welririx.Core.Data.DBRef("USELICGRP", "DESCRIPT"));
      this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
      SetDefaultValues();
    }
    
    /// <summary>
    /// This constructor allows a partially populated object to be recreated at the client
    /// The parameters set are those passed to the server remote calls.
    /// </summary>
    public LicenseGroupBase(SerializationInfo info, StreamingContext context): base(info, context)
    {
      m_sTableName = "USELICGRP";
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef("USELICGRP", "APUSELICGRPKEY"));
      this.IDColumns.Add(new Welririx.Core.Data.DBRef("USELICGRP", "APUSEDEFNKEY"));
      this.IDColumns.Add(new Welririx.Core.Data.DBRef("USELICGRP", "DESCRIPT"));
      this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
      SetDefaultValues();
    }
    #endregion

    #region Child Properties
    
    public virtual IEventHandler AddOnConditionFormula
    {
      get
      {
        if(CanAutoLoad("ADDCONDFRMLA"))
        {
          LoadByKey();
        }
        
        // Check to see if the object exists in the child pool
        Result sResult = null;
        IComponent iValue = null;
        
        if (_licenseGroupBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
        {
          _licenseGroupBaseData.ADDCONDFRMLA = 1;
          _licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
        }
        
        sResult  = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref iValue, true);
        if (sResult[0].Code == (int) ResultCode.SuccessSetObject)
        {
          ((IEventHandlerBase)iValue).HandlerKey = _licenseGroupBaseData.ADDCONDFRMLA;
        }
        else
        {
          if (iValue != null)
          {
            _licenseGroupBaseData.ADDCONDFRMLA = ((IEventHandlerBase)iValue).HandlerKey;
            InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
          }
        }

        return (IEventHandler)iValue;
      }
      set
      {
        if(CanAutoLoad("ADDCONDFRMLA"))
        {
          LoadByKey();
        }
        
        bool bChildSetNotify = false;
        if ((value == null && _licenseGroupBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || 
            (value != null && _licenseGroupBaseData.ADDCONDFRMLA !=((IEventHandlerBase)value).HandlerKey))
        {
          _licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
          bChildSetNotify = true;
        }
        
        if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
        {
          RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
          _licenseGroupBaseData.ADDCONDFRMLA = 1;
        }
        else
        {
          SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
          _licenseGroupBaseData.ADDCONDFRMLA = ((IEventHandlerBase)value).HandlerKey;
        }
        
        _licenseGroupBaseData.SetNotNull("ADDCONDFRMLA");
        
        if (bChildSetNotify)
        {
          InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
        }
      }
    }

    public virtual IApplicationProcessState AddOnProcessState
    {
      get
      {
        if(CanAutoLoad("APUSEPROCESSSTATEKEY"))
        {
          LoadByKey();
        }
        
        // Check to see if the object exists in the child pool
        Result sResult = null;
        IComponent iValue = null;
        
        if (_licenseGroupBaseData.APUSEPROCESSSTATEKEY == NullDefault.IntDefault)
        {
          _licenseGroupBaseData.APUSEPROCESSSTATEKEY = 1;
          _licenseGroupBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
        }
        
        sResult  = GetChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", ref iValue, true);
        if (sResult[0].Code == (int) ResultCode.SuccessSetObject)
        {
          ((IApplicationProcessStateBase)iValue).ProcessStateKey = _licenseGroupBaseData.APUSEPROCESSSTATEKEY;
        }
        else
        {
          if (iValue != null)
          {
            _licenseGroupBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessStateBase)iValue).ProcessStateKey;
            InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _licenseGroupBaseData.APUSEPROCESSSTATEKEY);
          }
        }

        return (IApplicationProcessState)iValue;
      }
      set
      {
        if(CanAutoLoad("APUSEPROCESSSTATEKEY"))
        {
          LoadByKey();
        }
        
        bool bChildSetNotify = false;
        if ((value == null && _licenseGroupBaseData.APUSEPROCESSSTATEKEY != NullDefault.IntDefault) || 
            (value != null && _licenseGroupBaseData.APUSEPROCESSSTATEKEY !=((IApplicationProcessStateBase)value).ProcessStateKey))
        {
          _licenseGroupBaseData.SetDirty("APUSEPROCESSSTATEKEY");
          bChildSetNotify = true;
        }
        
        if (value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
        {
          RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState");
          _licenseGroupBaseData.APUSEPROCESSSTATEKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", (IComponent)value);
          _licenseGroupBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
        }
        
        _licenseGroupBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
        
        if (bChildSetNotify)
        {
          InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _licenseGroupBaseData.APUSEPROCESSSTATEKEY);
        }
      }
    }

    public virtual IApplicationType ApplicationType
    {
      get
      {
        if(CanAutoLoad("APUSEDEFNKEY"))
        {
          LoadByKey();
        }
        
        // Check to see if the object exists in the child pool
        Result sResult = null;
        IComponent iValue = null;
        
        if (_licenseGroupBaseData.APUSEDEFNKEY == NullDefault.IntDefault)
        {
          _licenseGroupBaseData.APUSEDEFNKEY = 1;
          _licenseGroupBaseData.SetNotNull("APUSEDEFNKEY");
        }
        
        sResult  = GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref iValue, true);
        if (sResult[0].Code == (int) ResultCode.SuccessSetObject)
        {
          ((IApplicationTypeBase)iValue).ApplicationTypeKey = _licenseGroupBaseData.APUSEDEFNKEY;
        }
        else
        {
          if (iValue != null)
          {
            _licenseGroupBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)iValue).ApplicationTypeKey;
            InternalOnPropertyChanged("APUSEDEFNKEY", _licenseGroupBaseData.APUSEDEFNKEY);
          }
        }

        return (IApplicationType)iValue;
      }
      set
      {
        if(CanAutoLoad("APUSEDEFNKEY"))
        {
          LoadByKey();
        }
        
        bool bChildSetNotify = false;
        if ((value == null && _licenseGroupBaseData.APUSEDEFNKEY != NullDefault.IntDefault) || 
            (value != null && _licenseGroupBaseData.APUSEDEFNKEY !=((IApplicationTypeBase)value).ApplicationTypeKey))
        {
          _licenseGroupBaseData.SetDirty("APUSEDEFNKEY");
          bChildSetNotify = true;
          base.IsValid = false;
          if (IsEmptyValue(value))
          {
            LicenseGroupKey = NullDefault.IntDefault;
          }
        }
        
        if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
        {
          RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
          _licenseGroupBaseData.APUSEDEFNKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", (IComponent)value);
          _licenseGroupBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
        }
        
        _licenseGroupBaseData.SetNotNull("APUSEDEFNKEY");
        
        if (bChildSetNotify)
        {
          InternalOnPropertyChanged("APUSEDEFNKEY", _licenseGroupBaseData.APUSEDEFNKEY);
        }
      }
    }

    public virtual string Comments
    {
      get
      {
        if(CanAutoLoad("COMMENTS"))
        {
          LoadByKey();
        }
        
        return _licenseGroupBaseData.COMMENTS;
      }
      set
      {
        if(CanAutoLoad("COMMENTS"))
        {
          LoadByKey();
        }
        bool bPropertyChanged = false;
        
        // Check to see if the incoming value is different from the current value.
        if (_licenseGroupBaseData.COMMENTS != value)
        {
          _licenseGroupBaseData.SetDirty("COMMENTS");
          bPropertyChanged = true;
        }
        
        // Set the new value.
        if (IsEmptyValue(value))
        {
          _licenseGroupBaseData.SetNull("COMMENTS");
          _licenseGroupBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _licenseGroupBaseData.SetNotNull("COMMENTS");
          _licenseGroupBaseData.COMMENTS = value;
        }
        
        if (bPropertyChanged)
        {
          InternalOnPropertyChanged("COMMENTS", _licenseGroupBaseData.COMMENTS);
        }
      }
    }

    public virtual string Description
    {
      get
      {
        if(CanAutoLoad("DESCRIPT"))
        {
          LoadByKey();
        }
        
        return _licenseGroupBaseData.DESCRIPT;
      }
      set
      {
        if(CanAutoLoad("DESCRIPT"))
        {
          LoadByKey();
        }
        bool bPropertyChanged = false;
        
        // Check to see if the incoming value is different from the current value.
        if (_licenseGroupBaseData.DESCRIPT != value)
        {
          _licenseGroupBaseData.SetDirty("DESCRIPT");
          bPropertyChanged = true;
          base.IsValid = false;
          if (IsEmptyValue(value))
          {
            LicenseGroupKey = NullDefault.IntDefault;
          }
        }
        
        // Set the new value.
        if (IsEmptyValue(value))
        {
          _licenseGroupBaseData.SetNull("DESCRIPT");
          _licenseGroupBaseData.DESCRIPT = NullDefault.StringDefault;
        }
        else
        {
          _licenseGroupBaseData.SetNotNull("DESCRIPT");
          _licenseGroupBaseData.DESCRIPT = value;
        }
        
        if (bPropertyChanged)
        {
          InternalOnPropertyChanged("DESCRIPT", _licenseGroupBaseData.DESCRIPT);
        }
      }
    }

    public virtual System.DateTime EffectiveDate
    {
      get
      {
        if(CanAutoLoad("EFFDATE"))
        {
          LoadByKey();
        }
        
        return _licenseGroupBaseData.EFFDATE;
      }
      set
      {
        if(CanAutoLoad("EFFDATE"))
        {
          LoadByKey();
        }
        bool bPropertyChanged = false;
        
        // Check to see if the incoming value is different from the current value.
        if (_licenseGroupBaseData.EFFDATE != value)
        {
          _licenseGroupBaseData.SetDirty("EFFDATE");
          bPropertyChanged = true;
        }
        
        // Set the new value.
        if (IsEmptyValue(value))
        {
          _licenseGroupBaseData.SetNull("EFFDATE");
          _licenseGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _licenseGroupBaseData.SetNotNull("EFFDATE");
          _licenseGroupBaseData.EFFDATE = value;
        }
        
        if (bPropertyChanged)
        {
          InternalOnPropertyChanged("EFFDATE", _licenseGroupBaseData.EFFDATE);
        }
      }
    }

    public virtual System.DateTime ExpireDate
    {
      get
      {
        if(CanAutoLoad("EXPDATE"))
        {
          LoadByKey();
        }
        
        return _licenseGroupBaseData.EXPDATE;
      }
      set
      {
        if(CanAutoLoad("EXPDATE"))
        {
          LoadByKey();
        }
        bool bPropertyChanged = false;
        
        // Check to see if the incoming value is different from the current value.
        if (_licenseGroupBaseData.EXPDATE != value)
        {
          _licenseGroupBaseData.SetDirty("EXPDATE");
          bPropertyChanged = true;
        }
        
        // Set the new value.
        if (IsEmptyValue(value))
        {
          _licenseGroupBaseData.SetNull("EXPDATE");
          _licenseGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          _licenseGroupBaseData.SetNotNull("EXPDATE");
          _licenseGroupBaseData.EXPDATE = value;
        }
        
        if (bPropertyChanged)
        {
          InternalOnPropertyChanged("EXPDATE", _licenseGroupBaseData.EXPDATE);
        }
      }
    }

    public virtual int LicenseGroupKey
    {
      get
      {
        return _licenseGroupBaseData.APUSELICGRPKEY;
      }
      set
      {
        bool bRelationshipNotify = false;
        bool bPropertyChanged = false;
        
        // Check to see if the incoming value is different from the current value.
        if (_licenseGroupBaseData.APUSELICGRPKEY != value)
        {
          _licenseGroupBaseData.SetDirty("APUSELICGRPKEY");
          bPropertyChanged = true;
          base.IsValid = false;
          base.IsLoaded = false;
          bRelationshipNotify = true;
        }
        
        // Set the new value.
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
        
        // Notify Parent to update any relationship values
        if(bRelationshipNotify)
        {
          base.NotifyParent();
        }
        
        // Notify Children that there has been a change to a parent property.
        if (bPropertyChanged)
        {
          InternalOnPropertyChanged("APUSELICGRPKEY", _licenseGroupBaseData.APUSELICGRPKEY);
        }
      }
    }

    public virtual ILicenseGroupTypeCollection LicenseGroupTypes
    {
      get
      {
        // Check to see if the object exists in the child pool
        IComponent iCollection;
        Result sResult = GetChild("Welririx.CDR.Use.LicenseGroupTypeCollection", "LicenseGroupTypes", out iCollection);
        if (sResult[0].Code == (int) ResultCode.SuccessSetObject)
        {
          ((ILicenseGroupTypeCollectionBase)iCollection).LicenseGroup = _licenseGroupBaseData.APUSELICGRPKEY;
        }

        return (ILicenseGroupTypeCollection)iCollection;
      }
    }
    #endregion

    #region Properties
    
    /// <summary>
    /// Overridden to Test for Effective
    /// </summary>
    public override bool IsEffective
    {
      get
      {
        if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < System.DateTime.Now.Date)
        {
          return false;
        }
        if (EffectiveDate != NullDefault.DateTimeDefault)
        {
          return EffectiveDate.Date <= System.DateTime.Now.Date;
        }
       return true;
      }
    }

    public override string SystemLicense
    {
      get
      {
        return "CDR Use";
      }
    }
    
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.IS_PREVENTED)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _licenseGroupBaseData;
      }
    }
    #endregion
    #region Protected Methods

    /// <summary>
    /// Override the CheckAllRequired method to allow the component to check for RequiredProperties.
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result sResult = Result.Success;
      Result sResult_Req = Result.Success;
      sResult = base.CheckAllRequired();
      
      // Check that Description is set
      if (IsNull("DESCRIPT"))
      {
        sResult = sResult.Add(new Result(4202003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new String[] { "Description","LicenseGroup"})));
      }
      return sResult;
    }
    
    /// <summary>
    /// Check that the child components exist in the database.
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result sResult = Result.Success;
      Result sChildCheck = Result.Success;
      sResult = base.CheckChildrenInDatabase();
      
      // AddOnConditionFormula Checks
      if (AddOnConditionFormula != null)
      {
        sChildCheck = AddOnConditionFormula.CheckInDatabase();
        if (sChildCheck.IsSuccess == false)
        {
          sResult = sResult.Add(new Result(4202000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "AddOnConditionFormula" })));
          sResult = sResult.Add(sChildCheck);
        }
        else
        {
          if (IsDirty("ADDCONDFRMLA") && AddOnConditionFormula.IsEffective == false && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
          {
              sResult = sResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "AddOnConditionFormula" })));
          }
          else
          {
            // Force a re-validation of the relationship for LicenseGroup
            AddOnConditionFormula = AddOnConditionFormula;
          }
        }
      }
      
      // AddOnProcessState Checks
      if (AddOnProcessState != null)
      {
        sChildCheck = AddOnProcessState.CheckInDatabase();
        if (sChildCheck.IsSuccess == false)
        {
          sResult = sResult.Add(new Result(4202002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "AddOnProcessState" })));
          sResult = sResult.Add(sChildCheck);
        }
        else
        {
          if (IsDirty("APUSEPROCESSSTATEKEY") && AddOnProcessState.IsEffective == false && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
          {
              sResult = sResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "AddOnProcessState" })));
          }
          else
          {
            // Force a re-validation of the relationship for LicenseGroup
            AddOnProcessState = AddOnProcessState;
          }
        }
      }
      
      // ApplicationType Checks
      if (ApplicationType != null)
      {
        sChildCheck = ApplicationType.CheckInDatabase();
        if (sChildCheck.IsSuccess == false)
        {
          sResult = sResult.Add(new Result(4202001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ApplicationType" })));
          sResult = sResult.Add(sChildCheck);
        }
        else
        {
          if (IsDirty("APUSEDEFNKEY") && ApplicationType.IsEffective == false && ((IReadOnlyComponent)ApplicationType).IsLoaded)
          {
              sResult = sResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new String[] { "ApplicationType" })));
          }
          else
          {
            // Force a re-validation of the relationship for LicenseGroup
            ApplicationType = ApplicationType;
          }
        }
      }
      return sResult;
    }

    #endregion
    #region DataValue methods

    /// <summary>
    /// Get a value from the collection by name.
    ///
    /// Parameter names are NOT case sensitive
    /// </summary>
    public override object GetDataValue(string name)
    {
      object oValue = null;
      switch (name.ToUpper())
      {
        // Added By
        case "ADDBY":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.ADDBY;
          break;
        }

        // Add On Condition Formula
        case "ADDCONDFRMLA":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.ADDCONDFRMLA;
          break;
        }

        // Added Date Time
        case "ADDDTTM":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.ADDDTTM;
          break;
        }

        // Application Type
        case "APUSEDEFNKEY":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.APUSEDEFNKEY;
          break;
        }

        // License Group Key
        case "APUSELICGRPKEY":  
        {
          oValue = _licenseGroupBaseData.APUSELICGRPKEY;
          break;
        }

        // Add On Process State
        case "APUSEPROCESSSTATEKEY":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.APUSEPROCESSSTATEKEY;
          break;
        }

        // Comments
        case "COMMENTS":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.COMMENTS;
          break;
        }

        // COMMENTS_SEARCH
        case "COMMENTS_SEARCH":  
        {
          oValue = _licenseGroupBaseData.COMMENTS_SEARCH;
          break;
        }

        // Description
        case "DESCRIPT":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.DESCRIPT;
          break;
        }

        // Effective Date
        case "EFFDATE":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.EFFDATE;
          break;
        }

        // Expire Date
        case "EXPDATE":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.EXPDATE;
          break;
        }

        // Last Modified By
        case "MODBY":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.MODBY;
          break;
        }

        // Last Modified Date Time
        case "MODDTTM":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          
          oValue = _licenseGroupBaseData.MODDTTM;
          break;
        }
        default:
        {
          oValue = base.GetDataValue(name);
          break;
        }
      }
      return oValue;
    }
    #endregion
    #region Static Methods

    /// <summary>
    /// This method deals with defining the Foreign Key Relationships Pool it it
    /// is not already defined and then checking that an individual Relationship
    /// exists in the pool
    /// FKRelationship
    /// </summary>
    /// <param name="oFKRelationships">Relationships Collection</param>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result      sResult        = Result.Success;
      
      // Add the AddOnConditionFormula relation
      if (!oFKRelationships.ContainsKey("FK_USELICGRP_ADDCONDFRMLA1"))
      {
        CRelation cRelation = new CRelation();
        cRelation.Name = "FK_USELICGRP_ADDCONDFRMLA";            
        cRelation.FromProdFamAndTable= "CDR.Use.USELICGRP";
        cRelation.FromKey = "ADDCONDFRMLA";            
        cRelation.ToProdFamAndTable= "Core.EVENTHANDLER";
        cRelation.ToKey = "HANDLERKEY";            
        cRelation.CommonID = "LicenseGroups";
        oFKRelationships.Add("FK_USELICGRP_ADDCONDFRMLA1", cRelation);
      }      
      
      // Add the AddOnProcessState relation
      if (!oFKRelationships.ContainsKey("FK_USELICGRP_PROCSTATEKEY1"))
      {
        CRelation cRelation = new CRelation();
        cRelation.Name = "FK_USELICGRP_PROCSTATEKEY";            
        cRelation.FromProdFamAndTable= "CDR.Use.USELICGRP";
        cRelation.FromKey = "APUSEPROCESSSTATEKEY";            
        cRelation.ToProdFamAndTable= "CDR.Use.USEPROCESSSTATE";
        cRelation.ToKey = "APUSEPROCESSSTATEKEY";            
        cRelation.CommonID = "LicenseGroups";
        oFKRelationships.Add("FK_USELICGRP_PROCSTATEKEY1", cRelation);
      }      
      
      // Add the ApplicationType relation
      if (!oFKRelationships.ContainsKey("FK_USELICGRP_APUSEDEFNKEY1"))
      {
        CRelation cRelation = new CRelation();
        cRelation.Name = "FK_USELICGRP_APUSEDEFNKEY";            
        cRelation.FromProdFamAndTable= "CDR.Use.USELICGRP";
        cRelation.FromKey = "APUSEDEFNKEY";            
        cRelation.ToProdFamAndTable= "CDR.Use.USEAPPLTYPE";
        cRelation.ToKey = "APUSEDEFNKEY";            
        cRelation.CommonID = "LicenseGroups";
        oFKRelationships.Add("FK_USELICGRP_APUSEDEFNKEY1", cRelation);
      }      
      return sResult;
    }
    
    /// <summary>
    /// Provide a shared version of the comp schema table so that it can be
    /// used without the need to instantiate an instance of this component.
    /// </summary>
    private static object m_SchemaTableSync = new object();
    
    /// <summary>
    /// Store of the Schema for this component.
    /// </summary>
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

    /// <summary>
    /// Method to return the static copy of the schema
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result    sResult     = Result.Success;

      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new Welririx.Core.Data.SchemaTable();
            oTable.Name                     = "USELICGRP";
            oTable.Owner                    = "CDR_Use";
            oTable.CommonID                 = "LicenseGroup";
            oTable.ProductFamily            = "CDR.Use";
            oTable.HasNullRec               = true;
            oTable.Moniker                  = "Welririx.CDR.Use.LicenseGroup";
            oTable.TableType                = Welririx.Core.Data.TableType.Use;

            Welririx.Core.Data.SchemaColumn oAddBy = new Welririx.Core.Data.SchemaColumn();
            oAddBy.Name                     = "ADDBY";
            oAddBy.CommonID                 = "AddedBy";
            oAddBy.DataType                 = "V";
            oAddBy.ParentObject             = oTable;
            oAddBy.Length                   = (short)30;
            oAddBy.UseSearchOrder           = (short)0;
            oAddBy.ShowSearchOrder          = (short)0;
            oAddBy.DefaultValue             = "";
            oAddBy.HasCheckConstraint       = false;
            oTable.Columns.Add("ADDBY",oAddBy);

            Welririx.Core.Data.SchemaColumn oAddDttm = new Welririx.Core.Data.SchemaColumn();
            oAddDttm.Name                     = "ADDDTTM";
            oAddDttm.CommonID                 = "AddedDateTime";
            oAddDttm.DataType                 = "T";
            oAddDttm.ParentObject             = oTable;
            oAddDttm.Length                   = (short)0;
            oAddDttm.UseSearchOrder           = (short)0;
            oAddDttm.ShowSearchOrder          = (short)0;
            oAddDttm.DefaultValue             = "GETDATE()";
            oAddDttm.HasCheckConstraint       = false;
            oTable.Columns.Add("ADDDTTM",oAddDttm);

            Welririx.Core.Data.SchemaColumn oAddOnConditionFormula = new Welririx.Core.Data.SchemaColumn();
            oAddOnConditionFormula.Name                     = "ADDCONDFRMLA";
            oAddOnConditionFormula.CommonID                 = "AddOnConditionFormula";
            oAddOnConditionFormula.DataType                 = "I";
            oAddOnConditionFormula.ParentObject             = oTable;
            oAddOnConditionFormula.Length                   = (short)0;
            oAddOnConditionFormula.UseSearchOrder           = (short)0;
            oAddOnConditionFormula.ShowSearchOrder          = (short)0;
            oAddOnConditionFormula.DefaultValue             = "1";
            oAddOnConditionFormula.HasCheckConstraint       = false;
            oAddOnConditionFormula.FKey                     = "Core.EVENTHANDLER";
            oAddOnConditionFormula.FKeyAsCommonID           = "Core.EventHandler";
            oAddOnConditionFormula.FKeyColName              = "HANDLERKEY";
            oTable.Columns.Add("ADDCONDFRMLA",oAddOnConditionFormula);

            Welririx.Core.Data.SchemaColumn oAddOnProcessState = new Welririx.Core.Data.SchemaColumn();
            oAddOnProcessState.Name                     = "APUSEPROCESSSTATEKEY";
            oAddOnProcessState.CommonID                 = "AddOnProcessState";
            oAddOnProcessState.DataType                 = "I";
            oAddOnProcessState.ParentObject             = oTable;
            oAddOnProcessState.Length                   = (short)0;
            oAddOnProcessState.UseSearchOrder           = (short)0;
            oAddOnProcessState.ShowSearchOrder          = (short)0;
            oAddOnProcessState.DefaultValue             = "1";
            oAddOnProcessState.HasCheckConstraint       = false;
            oAddOnProcessState.FKey                     = "CDR.Use.USEPROCESSSTATE";
            oAddOnProcessState.FKeyAsCommonID           = "CDR.Use.ApplicationProcessState";
            oAddOnProcessState.FKeyColName              = "APUSEPROCESSSTATEKEY";
            oTable.Columns.Add("APUSEPROCESSSTATEKEY",oAddOnProcessState);

            Welririx.Core.Data.SchemaColumn oApplicationType = new Welririx.Core.Data.SchemaColumn();
            oApplicationType.Name                     = "APUSEDEFNKEY";
            oApplicationType.CommonID                 = "ApplicationType";
            oApplicationType.DataType                 = "I";
            oApplicationType.ParentObject             = oTable;
            oApplicationType.Length                   = (short)0;
            oApplicationType.UseSearchOrder           = (short)0;
            oApplicationType.ShowSearchOrder          = (short)0;
            oApplicationType.DefaultValue             = "1";
            oApplicationType.HasCheckConstraint       = false;
            oApplicationType.FKey                     = "CDR.Use.USEAPPLTYPE";
            oApplicationType.FKeyAsCommonID           = "CDR.Use.ApplicationType";
            oApplicationType.FKeyColName              = "APUSEDEFNKEY";
            oApplicationType.Key                      = "UNIQUE";
            oTable.UniqueConstraintColl.Add("ApplicationType");
            oTable.Columns.Add("APUSEDEFNKEY",oApplicationType);

            Welririx.Core.Data.SchemaColumn oComments = new Welririx.Core.Data.SchemaColumn();
            oComments.Name                     = "COMMENTS";
            oComments.CommonID                 = "Comments";
            oComments.DataType                 = "L";
            oComments.ParentObject             = oTable;
            oComments.Length                   = (short)0;
            oComments.UseSearchOrder           = (short)0;
            oComments.ShowSearchOrder          = (short)0;
            oComments.DefaultValue             = "";
            oComments.HasCheckConstraint       = false;
            oTable.Columns.Add("COMMENTS",oComments);

            Welririx.Core.Data.SchemaColumn oCommentsSearch = new Welririx.Core.Data.SchemaColumn();
            oCommentsSearch.Name                     = "COMMENTS_SEARCH";
            oCommentsSearch.CommonID                 = "";
            oCommentsSearch.DataType                 = "V";
            oCommentsSearch.ParentObject             = oTable;
            oCommentsSearch.Length                   = (short)2000;
            oCommentsSearch.UseSearchOrder           = (short)0;
            oCommentsSearch.ShowSearchOrder          = (short)0;
            oCommentsSearch.DefaultValue             = "";
            oCommentsSearch.HasCheckConstraint       = false;
            oTable.Columns.Add("COMMENTS_SEARCH",oCommentsSearch);

            Welririx.Core.Data.SchemaColumn oDescription = new Welririx.Core.Data.SchemaColumn();
            oDescription.Name                     = "DESCRIPT";
            oDescription.CommonID                 = "Description";
            oDescription.DataType                 = "V";
            oDescription.ParentObject             = oTable;
            oDescription.Length                   = (short)300;
            oDescription.UseSearchOrder           = (short)0;
            oDescription.ShowSearchOrder          = (short)0;
            oDescription.DefaultValue             = "";
            oDescription.HasCheckConstraint       = false;
            oDescription.Key                      = "UNIQUE";
            oTable.UniqueConstraintColl.Add("Description");
            oTable.Columns.Add("DESCRIPT",oDescription);

            Welririx.Core.Data.SchemaColumn oEffectiveDate = new Welririx.Core.Data.SchemaColumn();
            oEffectiveDate.Name                     = "EFFDATE";
            oEffectiveDate.CommonID                 = "EffectiveDate";
            oEffectiveDate.DataType                 = "T";
            oEffectiveDate.ParentObject             = oTable;
            oEffectiveDate.Length                   = (short)0;
            oEffectiveDate.UseSearchOrder           = (short)0;
            oEffectiveDate.ShowSearchOrder          = (short)0;
            oEffectiveDate.DefaultValue             = "";
            oEffectiveDate.HasCheckConstraint       = false;
            oTable.Columns.Add("EFFDATE",oEffectiveDate);

            Welririx.Core.Data.SchemaColumn oExpireDate = new Welririx.Core.Data.SchemaColumn();
            oExpireDate.Name                     = "EXPDATE";
            oExpireDate.CommonID                 = "ExpireDate";
            oExpireDate.DataType                 = "T";
            oExpireDate.ParentObject             = oTable;
            oExpireDate.Length                   = (short)0;
            oExpireDate.UseSearchOrder           = (short)0;
            oExpireDate.ShowSearchOrder          = (short)0;
            oExpireDate.DefaultValue             = "";
            oExpireDate.HasCheckConstraint       = false;
            oTable.Columns.Add("EXPDATE",oExpireDate);

            Welririx.Core.Data.SchemaColumn oModBy = new Welririx.Core.Data.SchemaColumn();
            oModBy.Name                     = "MODBY";
            oModBy.CommonID                 = "LastModifiedBy";
            oModBy.DataType                 = "V";
            oModBy.ParentObject             = oTable;
            oModBy.Length                   = (short)30;
            oModBy.UseSearchOrder           = (short)0;
            oModBy.ShowSearchOrder          = (short)0;
            oModBy.DefaultValue             = "";
            oModBy.HasCheckConstraint       = false;
            oTable.Columns.Add("MODBY",oModBy);

            Welririx.Core.Data.SchemaColumn oModDttm = new Welririx.Core.Data.SchemaColumn();
            oModDttm.Name                     = "MODDTTM";
            oModDttm.CommonID                 = "LastModifiedDateTime";
            oModDttm.DataType                 = "T";
            oModDttm.ParentObject             = oTable;
            oModDttm.Length                   = (short)0;
            oModDttm.UseSearchOrder           = (short)0;
            oModDttm.ShowSearchOrder          = (short)0;
            oModDttm.DefaultValue             = "";
            oModDttm.HasCheckConstraint       = false;
            oTable.Columns.Add("MODDTTM",oModDttm);

            Welririx.Core.Data.SchemaColumn oLicenseGroupKey = new Welririx.Core.Data.SchemaColumn();
            oLicenseGroupKey.Name                     = "APUSELICGRPKEY";
            oLicenseGroupKey.CommonID                 = "LicenseGroupKey";
            oLicenseGroupKey.DataType                 = "I";
            oLicenseGroupKey.ParentObject             = oTable;
            oLicenseGroupKey.Length                   = (short)0;
            oLicenseGroupKey.UseSearchOrder           = (short)0;
            oLicenseGroupKey.ShowSearchOrder          = (short)0;
            oLicenseGroupKey.DefaultValue             = "";
            oLicenseGroupKey.HasCheckConstraint       = false;
            oLicenseGroupKey.Key                      = "PRIMARY";
            oLicenseGroupKey.RefTable                 = "ZEQ_USELICGRP";
            oTable.PrimaryKeyColl.Add("APUSELICGRPKEY");
            oTable.Columns.Add("APUSELICGRPKEY",oLicenseGroupKey);

            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return sResult;
    }
    /// <summary>
    /// Method to return the name (Database Table Name) of the object that is created
    /// and held in the child's collection which is defined by the Common ID passed to the fucntion
    /// </summary>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
                
      if (sFKCommonID.CompareTo("LicenseGroupTypes") == 0)    
      {
        return "CDR.Use.LicenseGroupType";
      }      return null;
    }
    #endregion
    #region Schema

    /// <summary>
    /// Retrieve the static schema for this component
    /// </summary>
    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {      Result    sResult     = Result.Success;

      oTable = null;
      
      // Get the Static Version of the Shared Schema
      sResult = GetSchemaTable (out oTable);
      if (sResult.IsSuccess)
      {
        // Get the common table columns from the parent class
        sResult = this.AppendParentClassColumnsToSchema (ref oTable);
      }
      return sResult;
    }
    #endregion
    #region DataValue methods

    /// <summary>
    /// Set a value into the collection by name.  The value passed in must be the
    /// correct type expected by the property being set.
    /// </summary>
    public override Result SetDataValue(string name, object value)
    {
      Result sResult = Result.Success;

      switch (name.ToUpper())
      {
        // Added By
        case "ADDBY":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((string)value != _licenseGroupBaseData.ADDBY)
            {
              _licenseGroupBaseData.SetDirty("ADDBY");
              _licenseGroupBaseData.ADDBY = (System.String)value;
              InternalOnPropertyChanged("ADDBY", _licenseGroupBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _licenseGroupBaseData.SetNull("ADDBY");
            }
            else
            {
              _licenseGroupBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
          }

          break;
        }

        // Add On Condition Formula
        case "ADDCONDFRMLA":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((int)value != _licenseGroupBaseData.ADDCONDFRMLA)
            {
              _licenseGroupBaseData.SetDirty("ADDCONDFRMLA");
              _licenseGroupBaseData.ADDCONDFRMLA = (System.Int32)value;
              InternalOnPropertyChanged("ADDCONDFRMLA", _licenseGroupBaseData.ADDCONDFRMLA);
            }
            if (IsEmptyValue(value))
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
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
          }

          break;
        }

        // Added Date Time
        case "ADDDTTM":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((DateTime)value != _licenseGroupBaseData.ADDDTTM)
            {
              _licenseGroupBaseData.SetDirty("ADDDTTM");
              _licenseGroupBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _licenseGroupBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _licenseGroupBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _licenseGroupBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
          }

          break;
        }

        // Application Type
        case "APUSEDEFNKEY":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((int)value != _licenseGroupBaseData.APUSEDEFNKEY)
            {
              _licenseGroupBaseData.SetDirty("APUSEDEFNKEY");
              base.IsValid = false;
              _licenseGroupBaseData.APUSEDEFNKEY = (System.Int32)value;
              InternalOnPropertyChanged("APUSEDEFNKEY", _licenseGroupBaseData.APUSEDEFNKEY);
              if (IsEmptyValue(value))
              {
                SetDataValue("APUSELICGRPKEY", NullDefault.IntDefault);
              }
            }
            if (IsEmptyValue(value))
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
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
          }

          break;
        }

        // License Group Key
        case "APUSELICGRPKEY":  
        {
          if (value is System.Int32)
          {
            if ((int)value != _licenseGroupBaseData.APUSELICGRPKEY)
            {
              _licenseGroupBaseData.SetDirty("APUSELICGRPKEY");
              base.IsValid = false;
              base.IsLoaded = false;
              _licenseGroupBaseData.APUSELICGRPKEY = (System.Int32)value;
              base.NotifyParent();
              InternalOnPropertyChanged("APUSELICGRPKEY", _licenseGroupBaseData.APUSELICGRPKEY);
            }
            if (IsEmptyValue(value))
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
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
          }

          break;
        }

        // Add On Process State
        case "APUSEPROCESSSTATEKEY":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.Int32)
          {
            if ((int)value != _licenseGroupBaseData.APUSEPROCESSSTATEKEY)
            {
              _licenseGroupBaseData.SetDirty("APUSEPROCESSSTATEKEY");
              _licenseGroupBaseData.APUSEPROCESSSTATEKEY = (System.Int32)value;
              InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _licenseGroupBaseData.APUSEPROCESSSTATEKEY);
            }
            if (IsEmptyValue(value))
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
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
          }

          break;
        }

        // Comments
        case "COMMENTS":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((string)value != _licenseGroupBaseData.COMMENTS)
            {
              _licenseGroupBaseData.SetDirty("COMMENTS");
              _licenseGroupBaseData.COMMENTS = (System.String)value;
              InternalOnPropertyChanged("COMMENTS", _licenseGroupBaseData.COMMENTS);
            }
            if (IsEmptyValue(value))
            {
              _licenseGroupBaseData.SetNull("COMMENTS");
            }
            else
            {
              _licenseGroupBaseData.SetNotNull("COMMENTS");
            }
          }
          else
          {
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
          }

          break;
        }

        // COMMENTS_SEARCH
        case "COMMENTS_SEARCH":  
        {
          if (value is System.String)
          {
            if ((string)value != _licenseGroupBaseData.COMMENTS_SEARCH)
            {
              _licenseGroupBaseData.SetDirty("COMMENTS_SEARCH");
              _licenseGroupBaseData.COMMENTS_SEARCH = (System.String)value;
              InternalOnPropertyChanged("COMMENTS", _licenseGroupBaseData.COMMENTS);
            }
            if (IsEmptyValue(value))
            {
              _licenseGroupBaseData.SetNull("COMMENTS_SEARCH");
            }
            else
            {
              _licenseGroupBaseData.SetNotNull("COMMENTS_SEARCH");
            }
          }
          else
          {
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
          }

          break;
        }

        // Description
        case "DESCRIPT":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((string)value != _licenseGroupBaseData.DESCRIPT)
            {
              _licenseGroupBaseData.SetDirty("DESCRIPT");
              base.IsValid = false;
              _licenseGroupBaseData.DESCRIPT = (System.String)value;
              InternalOnPropertyChanged("DESCRIPT", _licenseGroupBaseData.DESCRIPT);
              if (IsEmptyValue(value))
              {
                SetDataValue("APUSELICGRPKEY", NullDefault.IntDefault);
              }
            }
            if (IsEmptyValue(value))
            {
              _licenseGroupBaseData.SetNull("DESCRIPT");
            }
            else
            {
              _licenseGroupBaseData.SetNotNull("DESCRIPT");
            }
          }
          else
          {
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
          }

          break;
        }

        // Effective Date
        case "EFFDATE":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((DateTime)value != _licenseGroupBaseData.EFFDATE)
            {
              _licenseGroupBaseData.SetDirty("EFFDATE");
              _licenseGroupBaseData.EFFDATE = (System.DateTime)value;
              InternalOnPropertyChanged("EFFDATE", _licenseGroupBaseData.EFFDATE);
            }
            if (IsEmptyValue(value))
            {
              _licenseGroupBaseData.SetNull("EFFDATE");
            }
            else
            {
              _licenseGroupBaseData.SetNotNull("EFFDATE");
            }
          }
          else
          {
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
          }

          break;
        }

        // Expire Date
        case "EXPDATE":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((DateTime)value != _licenseGroupBaseData.EXPDATE)
            {
              _licenseGroupBaseData.SetDirty("EXPDATE");
              _licenseGroupBaseData.EXPDATE = (System.DateTime)value;
              InternalOnPropertyChanged("EXPDATE", _licenseGroupBaseData.EXPDATE);
            }
            if (IsEmptyValue(value))
            {
              _licenseGroupBaseData.SetNull("EXPDATE");
            }
            else
            {
              _licenseGroupBaseData.SetNotNull("EXPDATE");
            }
          }
          else
          {
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
          }

          break;
        }

        // Last Modified By
        case "MODBY":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.String)
          {
            if ((string)value != _licenseGroupBaseData.MODBY)
            {
              _licenseGroupBaseData.SetDirty("MODBY");
              _licenseGroupBaseData.MODBY = (System.String)value;
              InternalOnPropertyChanged("MODBY", _licenseGroupBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _licenseGroupBaseData.SetNull("MODBY");
            }
            else
            {
              _licenseGroupBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
          }

          break;
        }

        // Last Modified Date Time
        case "MODDTTM":  
        {
          if(CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is System.DateTime)
          {
            if ((DateTime)value != _licenseGroupBaseData.MODDTTM)
            {
              _licenseGroupBaseData.SetDirty("MODDTTM");
              _licenseGroupBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _licenseGroupBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _licenseGroupBaseData.SetNull("MODDTTM");
            }
            else
            {
              _licenseGroupBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            sResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
          }

          break;
        }
        default:
        {
          sResult = base.SetDataValue(name, value);
          break;
        }
      }
      return sResult;
    }
    #endregion
    #region Default Values

    /// <summary>
    /// Implementation of ISetDefaultValues for LicenseGroup.
    /// </summary>
    public override void SetDefaultValues()
    {
      _licenseGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      _licenseGroupBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
      _licenseGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _licenseGroupBaseData.APUSEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _licenseGroupBaseData.APUSELICGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _licenseGroupBaseData.APUSEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _licenseGroupBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
      _licenseGroupBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
      _licenseGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _licenseGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _licenseGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      _licenseGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }

    #endregion
  }
}
