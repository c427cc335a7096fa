namespace Welririx.CDR.Use
{
  using System;
  using System.CodeDom.Compiler;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  
  
  /// <summary>Encapsulates a CDR Use ConditionType object.</summary>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ConditionTypeBase : Component, IConditionTypeBase
  {
    /// <summary>
    /// A data structure that stores the data for Condition Types.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ConditionTypeBaseData : ComponentData<ConditionTypeBase.ConditionTypeBaseData>
    {
      /// <summary>Stores the data that maps to the component's ADDBY property.</summary>
      public string ADDBY;
      
      /// <summary>Stores the data that maps to the component's ADDCONDFRMLA property.</summary>
      public int ADDCONDFRMLA;
      
      /// <summary>Stores the data that maps to the component's ADDDTTM property.</summary>
      public DateTime ADDDTTM;
      
      /// <summary>Stores the data that maps to the component's ALERTFLAG property.</summary>
      public string ALERTFLAG;
      
      /// <summary>Stores the data that maps to the component's APUSECONDTYPEKEY property.</summary>
      public int APUSECONDTYPEKEY;
      
      /// <summary>Stores the data that maps to the component's APUSEDEFNKEY property.</summary>
      public int APUSEDEFNKEY;
      
      /// <summary>Stores the data that maps to the component's APUSEPROCESSSTATEKEY property.</summary>
      public int APUSEPROCESSSTATEKEY;
      
      /// <summary>Stores the data that maps to the component's COMMENTS property.</summary>
      public string COMMENTS;
      
      /// <summary>
      /// Stores the data that maps to the COMMENTS_SEARCH column in the database.
      /// </summary>
      public string COMMENTS_SEARCH;
      
      /// <summary>Stores the data that maps to the component's CONDTYPE property.</summary>
      public string CONDTYPE;
      
      /// <summary>Stores the data that maps to the component's DESCRIPT property.</summary>
      public string DESCRIPT;
      
      /// <summary>Stores the data that maps to the component's DPDESC property.</summary>
      public string DPDESC;
      
      /// <summary>Stores the data that maps to the component's EFFDATE property.</summary>
      public DateTime EFFDATE;
      
      /// <summary>Stores the data that maps to the component's EXPDATE property.</summary>
      public DateTime EXPDATE;
      
      /// <summary>Stores the data that maps to the component's INTERNALONLYFLAG property.</summary>
      public string INTERNALONLYFLAG;
      
      /// <summary>Stores the data that maps to the component's MODBY property.</summary>
      public string MODBY;
      
      /// <summary>Stores the data that maps to the component's MODDTTM property.</summary>
      public DateTime MODDTTM;
      
      /// <summary>Stores the data that maps to the component's PRECHECK property.</summary>
      public string PRECHECK;
      
      /// <summary>Stores the data that maps to the component's SUPREQD property.</summary>
      public string SUPREQD;

      public ConditionTypeBaseData()
        : base(19)
      {
      }

      /// <summary>
      /// Returns the index of the specified column in the data structure.
      /// </summary>
      /// <returns>
      /// The index of the column, or -1 if the column does not exist.
      /// </returns>
      public override int GetColumnIndex(string name)
      {
        switch (name.ToUpper())
        {
          case "ADDBY":
            return 0;
          case "ADDCONDFRMLA":
            return 1;
          case "ADDDTTM":
            return 2;
          case "ALERTFLAG":
            return 3;
          case "APUSECONDTYPEKEY":
            return 4;
          case "APUSEDEFNKEY":
            return 5;
          case "APUSEPROCESSSTATEKEY":
            return 6;
          case "COMMENTS":
            return 7;
          case "COMMENTS_SEARCH":
            return 8;
          case "CONDTYPE":
            return 9;
          case "DESCRIPT":
            return 10;
          case "DPDESC":
            return 11;
          case "EFFDATE":
            return 12;
          case "EXPDATE":
            return 13;
          case "INTERNALONLYFLAG":
            return 14;
          case "MODBY":
            return 15;
          case "MODDTTM":
            return 16;
          case "PRECHECK":
            return 17;
          case "SUPREQD":
            return 18;
          default:
            return -1;
        }
      }

      /// <summary>Copies all the data from one structure to another.</summary>
      /// <param name="from">The structure to copy from.</param>
      /// <param name="to">The structure to copy to.</param>
      protected override void Copy(ConditionTypeBase.ConditionTypeBaseData from, ConditionTypeBase.ConditionTypeBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDCONDFRMLA = from.ADDCONDFRMLA;
        to.ADDDTTM = from.ADDDTTM;
        to.ALERTFLAG = from.ALERTFLAG;
        to.APUSECONDTYPEKEY = from.APUSECONDTYPEKEY;
        to.APUSEDEFNKEY = from.APUSEDEFNKEY;
        to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.CONDTYPE = from.CONDTYPE;
        to.DESCRIPT = from.DESCRIPT;
        to.DPDESC = from.DPDESC;
        to.EFFDATE = from.EFFDATE;
        to.EXPDATE = from.EXPDATE;
        to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.PRECHECK = from.PRECHECK;
        to.SUPREQD = from.SUPREQD;
      }
    }

    protected static SchemaTable m_SchemaTable;

    private static object m_SchemaTableSync = new object();

    /// <summary>Encapsulates a ConditionTypeBase object.</summary>
    private ConditionTypeBase.ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBase.ConditionTypeBaseData();

    /// <summary>
    /// Gets a event handler that specifies the formula to use for an add on condition.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual IEventHandler AddOnConditionFormula
    {
      get
      {
        if (CanAutoLoad("ADDCONDFRMLA"))
          LoadByKey();
        Result oResult = null;
        IComponent child = null;
        if (this._conditionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
        {
          this._conditionTypeBaseData.ADDCONDFRMLA = 1;
          this._conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
        }
        oResult = this.GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref child, true);
        if (oResult[0].Code == 30L)
          ((IEventHandlerBase) child).HandlerKey = this._conditionTypeBaseData.ADDCONDFRMLA;
        else if (child != null)
        {
          this._conditionTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase) child).HandlerKey;
          this.InternalOnPropertyChanged("ADDCONDFRMLA", this._conditionTypeBaseData.ADDCONDFRMLA);
        }
        return (IEventHandler) child;
      }
      set
      {
        if (this.CanAutoLoad("ADDCONDFRMLA"))
          this.LoadByKey();
        bool changed = false;
        if (value == null && this._conditionTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault || value != null && this._conditionTypeBaseData.ADDCONDFRMLA != value.HandlerKey)
        {
          this._conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
          changed = true;
        }
        if (value == null || value.HandlerKey == 0)
        {
          this.RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
          this._conditionTypeBaseData.ADDCONDFRMLA = 1;
        }
        else
        {
          this.SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent) value);
          this._conditionTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
        }
        this._conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
        if (!changed)
          return;
        this.InternalOnPropertyChanged("ADDCONDFRMLA", this._conditionTypeBaseData.ADDCONDFRMLA);
      }
    }

    /// <summary>
    /// Gets a ApplicationProcessState that specifies the application process state for the Condition Type.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual IApplicationProcessState AddOnProcessState
    {
      get
      {
        if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
          LoadByKey();
        Result oResult = null;
        IComponent child = null;
        if (this._conditionTypeBaseData.APUSEPROCESSSTATEKEY == NullDefault.IntDefault)
        {
          this._conditionTypeBaseData.APUSEPROCESSSTATEKEY = 1;
          this._conditionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
        }
        oResult = this.GetChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", ref child, true);
        if (oResult[0].Code == 30L)
          ((IApplicationProcessStateBase) child).ProcessStateKey = this._conditionTypeBaseData.APUSEPROCESSSTATEKEY;
        else if (child != null)
        {
          this._conditionTypeBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessStateBase) child).ProcessStateKey;
          this.InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", this._conditionTypeBaseData.APUSEPROCESSSTATEKEY);
        }
        return (IApplicationProcessState) child;
      }
      set
      {
        if (this.CanAutoLoad("APUSEPROCESSSTATEKEY"))
          this.LoadByKey();
        bool changed = false;
        if (value == null && this._conditionTypeBaseData.APUSEPROCESSSTATEKEY != NullDefault.IntDefault || value != null && this._conditionTypeBaseData.APUSEPROCESSSTATEKEY != value.ProcessStateKey)
        {
          this._conditionTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
          changed = true;
        }
        if (value == null || value.ProcessStateKey == 0)
        {
          this.RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState");
          this._conditionTypeBaseData.APUSEPROCESSSTATEKEY = 1;
        }
        else
        {
          this.SetChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", (IComponent) value);
          this._conditionTypeBaseData.APUSEPROCESSSTATEKEY = value.ProcessStateKey;
        }
        this._conditionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
        if (!changed)
          return;
        this.InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", this._conditionTypeBaseData.APUSEPROCESSSTATEKEY);
      }
    }

    /// <summary>
    /// Gets a ApplicationType that specifies the application type for the Condition Type.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual IApplicationType ApplicationType
    {
      get
      {
        if (this.CanAutoLoad("APUSEDEFNKEY"))
          this.LoadByKey();
        Result oResult = null;
        IComponent child = null;
        if (this._conditionTypeBaseData.APUSEDEFNKEY == NullDefault.IntDefault)
        {
          this._conditionTypeBaseData.APUSEDEFNKEY = 1;
          this._conditionTypeBaseData.SetNotNull("APUSEDEFNKEY");
        }
        oResult = this.GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref child, true);
        if (oResult[0].Code == 30L)
          ((IApplicationTypeBase) child).ApplicationTypeKey = this._conditionTypeBaseData.APUSEDEFNKEY;
        else if (child != null)
        {
          this._conditionTypeBaseData.APUSEDEFNKEY = ((IApplicationTypeBase) child).ApplicationTypeKey;
          this.InternalOnPropertyChanged("APUSEDEFNKEY", this._conditionTypeBaseData.APUSEDEFNKEY);
        }
        return (IApplicationType) child;
      }
      set
      {
        if (this.CanAutoLoad("APUSEDEFNKEY"))
          this.LoadByKey();
        bool changed = false;
        if (value == null && this._conditionTypeBaseData.APUSEDEFNKEY != NullDefault.IntDefault || value != null && this._conditionTypeBaseData.APUSEDEFNKEY != value.ApplicationTypeKey)
        {
          this._conditionTypeBaseData.SetDirty("APUSEDEFNKEY");
          changed = true;
          this.IsValid = false;
          if (Component.IsEmptyValue(value))
            this.ConditionTypeKey = NullDefault.IntDefault;
        }
        if (value == null || value.ApplicationTypeKey == 0)
        {
          this.RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
          this._conditionTypeBaseData.APUSEDEFNKEY = 1;
        }
        else
        {
          this.SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", (IComponent) value);
          this._conditionTypeBaseData.APUSEDEFNKEY = value.ApplicationTypeKey;
        }
        this._conditionTypeBaseData.SetNotNull("APUSEDEFNKEY");
        if (!changed)
          return;
        this.InternalOnPropertyChanged("APUSEDEFNKEY", this._conditionTypeBaseData.APUSEDEFNKEY);
      }
    }

    /// <summary>Gets or sets the Code property for a ConditionType.</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual string Code
    {
      get
      {
        if (this.CanAutoLoad("CONDTYPE"))
          this.LoadByKey();
        return this._conditionTypeBaseData.CONDTYPE;
      }
      set
      {
        if (this.CanAutoLoad("CONDTYPE"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.CONDTYPE != value)
        {
          this._conditionTypeBaseData.SetDirty("CONDTYPE");
          changed = true;
          this.IsValid = false;
          if (Component.IsEmptyValue(value))
            this.ConditionTypeKey = NullDefault.IntDefault;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("CONDTYPE");
          this._conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("CONDTYPE");
          this._conditionTypeBaseData.CONDTYPE = value;
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("CONDTYPE", this._conditionTypeBaseData.CONDTYPE);
      }
    }

    /// <summary>
    /// Gets or sets the Comments property for a ConditionType.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual string Comments
    {
      get
      {
        if (this.CanAutoLoad("COMMENTS"))
          this.LoadByKey();
        return this._conditionTypeBaseData.COMMENTS;
      }
      set
      {
        if (this.CanAutoLoad("COMMENTS"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.COMMENTS != value)
        {
          this._conditionTypeBaseData.SetDirty("COMMENTS");
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("COMMENTS");
          this._conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("COMMENTS");
          this._conditionTypeBaseData.COMMENTS = value;
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("COMMENTS", this._conditionTypeBaseData.COMMENTS);
      }
    }

    /// <summary>
    /// Gets or sets the key for a ConditionType object. This property is the primary key for a ConditionType object.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual int ConditionTypeKey
    {
      get
      {
        return this._conditionTypeBaseData.APUSECONDTYPEKEY;
      }
      set
      {
        bool notify = false;
        bool changed = false;
        if (this._conditionTypeBaseData.APUSECONDTYPEKEY != value)
        {
          this._conditionTypeBaseData.SetDirty("APUSECONDTYPEKEY");
          changed = true;
          this.IsValid = false;
          this.IsLoaded = false;
          notify = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("APUSECONDTYPEKEY");
          this._conditionTypeBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("APUSECONDTYPEKEY");
          this._conditionTypeBaseData.APUSECONDTYPEKEY = value;
        }
        if (notify)
          this.NotifyParent();
        if (!changed)
          return;
        this.InternalOnPropertyChanged("APUSECONDTYPEKEY", this._conditionTypeBaseData.APUSECONDTYPEKEY);
      }
    }

    /// <summary>Gets or sets the Description property for a condtype.</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual string Description
    {
      get
      {
        if (this.CanAutoLoad("DESCRIPT"))
          this.LoadByKey();
        return this._conditionTypeBaseData.DESCRIPT;
      }
      set
      {
        if (this.CanAutoLoad("DESCRIPT"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.DESCRIPT != value)
        {
          this._conditionTypeBaseData.SetDirty("DESCRIPT");
          changed = true;
          this.IsValid = false;
          if (Component.IsEmptyValue(value))
            this.ConditionTypeKey = NullDefault.IntDefault;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("DESCRIPT");
          this._conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("DESCRIPT");
          this._conditionTypeBaseData.DESCRIPT = value;
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("DESCRIPT", this._conditionTypeBaseData.DESCRIPT);
      }
    }

    /// <summary>
    /// Gets or sets the DynamicPORTALDescription property for a ConditionTypeBase object.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual string DynamicPORTALDescription
    {
      get
      {
        if (this.CanAutoLoad("DPDESC"))
          this.LoadByKey();
        return this._conditionTypeBaseData.DPDESC;
      }
      set
      {
        if (this.CanAutoLoad("DPDESC"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.DPDESC != value)
        {
          this._conditionTypeBaseData.SetDirty("DPDESC");
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("DPDESC");
          this._conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("DPDESC");
          this._conditionTypeBaseData.DPDESC = value;
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("DPDESC", this._conditionTypeBaseData.DPDESC);
      }
    }

    /// <summary>
    /// Gets or sets the EffectiveDate property for a ConditionType.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual DateTime EffectiveDate
    {
      get
      {
        if (this.CanAutoLoad("EFFDATE"))
          this.LoadByKey();
        return this._conditionTypeBaseData.EFFDATE;
      }
      set
      {
        if (this.CanAutoLoad("EFFDATE"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.EFFDATE != value)
        {
          this._conditionTypeBaseData.SetDirty("EFFDATE");
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("EFFDATE");
          this._conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("EFFDATE");
          this._conditionTypeBaseData.EFFDATE = value;
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("EFFDATE", this._conditionTypeBaseData.EFFDATE);
      }
    }

    /// <summary>
    /// Gets or sets the ExpireDate property for a ConditionType.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual DateTime ExpireDate
    {
      get
      {
        if (this.CanAutoLoad("EXPDATE"))
          this.LoadByKey();
        return this._conditionTypeBaseData.EXPDATE;
      }
      set
      {
        if (this.CanAutoLoad("EXPDATE"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.EXPDATE != value)
        {
          this._conditionTypeBaseData.SetDirty("EXPDATE");
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("EXPDATE");
          this._conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("EXPDATE");
          this._conditionTypeBaseData.EXPDATE = value;
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("EXPDATE", this._conditionTypeBaseData.EXPDATE);
      }
    }

    /// <summary>
    /// Gets or sets the flag indicating whether the ConditionType is an internal only condition.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual bool IsInternalOnly
    {
      get
      {
        if (this.CanAutoLoad("INTERNALONLYFLAG"))
          this.LoadByKey();
        return this._conditionTypeBaseData.INTERNALONLYFLAG == "Y";
      }
      set
      {
        if (this.CanAutoLoad("INTERNALONLYFLAG"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
        {
          this._conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
          this._conditionTypeBaseData.INTERNALONLYFLAG = "N";
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
          this._conditionTypeBaseData.INTERNALONLYFLAG = value ? "Y" : "N";
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("INTERNALONLYFLAG", this._conditionTypeBaseData.INTERNALONLYFLAG);
      }
    }

    /// <summary>
    /// Gets or sets the flag indicating whether the ConditionType is a precheck condition.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual bool IsPrecheck
    {
      get
      {
        if (this.CanAutoLoad("PRECHECK"))
          this.LoadByKey();
        return this._conditionTypeBaseData.PRECHECK == "Y";
      }
      set
      {
        if (this.CanAutoLoad("PRECHECK"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.PRECHECK != (value ? "Y" : "N"))
        {
          this._conditionTypeBaseData.SetDirty("PRECHECK");
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("PRECHECK");
          this._conditionTypeBaseData.PRECHECK = "N";
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("PRECHECK");
          this._conditionTypeBaseData.PRECHECK = value ? "Y" : "N";
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("PRECHECK", this._conditionTypeBaseData.PRECHECK);
      }
    }

    /// <summary>
    /// Gets or sets the flag indicating whether the ConditionType is a precheck condition be auto routed to milestone alert.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual bool IsPrecheckAlert
    {
      get
      {
        if (this.CanAutoLoad("ALERTFLAG"))
          this.LoadByKey();
        return this._conditionTypeBaseData.ALERTFLAG == "Y";
      }
      set
      {
        if (this.CanAutoLoad("ALERTFLAG"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.ALERTFLAG != (value ? "Y" : "N"))
        {
          this._conditionTypeBaseData.SetDirty("ALERTFLAG");
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("ALERTFLAG");
          this._conditionTypeBaseData.ALERTFLAG = "N";
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("ALERTFLAG");
          this._conditionTypeBaseData.ALERTFLAG = value ? "Y" : "N";
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("ALERTFLAG", this._conditionTypeBaseData.ALERTFLAG);
      }
    }

    /// <summary>
    /// Gets or sets the flag indicating whether the ConditionType requires supervisor approval.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public virtual bool IsSupervisorApprovalRequired
    {
      get
      {
        if (this.CanAutoLoad("SUPREQD"))
          this.LoadByKey();
        return this._conditionTypeBaseData.SUPREQD == "Y";
      }
      set
      {
        if (this.CanAutoLoad("SUPREQD"))
          this.LoadByKey();
        bool changed = false;
        if (this._conditionTypeBaseData.SUPREQD != (value ? "Y" : "N"))
        {
          this._conditionTypeBaseData.SetDirty("SUPREQD");
          changed = true;
        }
        if (Component.IsEmptyValue(value))
        {
          this._conditionTypeBaseData.SetNull("SUPREQD");
          this._conditionTypeBaseData.SUPREQD = "N";
        }
        else
        {
          this._conditionTypeBaseData.SetNotNull("SUPREQD");
          this._conditionTypeBaseData.SUPREQD = value ? "Y" : "N";
        }
        if (!changed)
          return;
        this.InternalOnPropertyChanged("SUPREQD", this._conditionTypeBaseData.SUPREQD);
      }
    }

    /// <summary>Gets whether this component is effective.</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public override bool IsEffective
    {
      get
      {
        return ((DateTime.Compare(this.ExpireDate, NullDefault.DateTimeDefault) == 0 ? 1 : (this.ExpireDate.Date >= DateTime.Now.Date ? 1 : 0)) & (DateTime.Compare(this.EffectiveDate, NullDefault.DateTimeDefault) == 0 ? 1 : (this.EffectiveDate.Date <= DateTime.Now.Date ? 1 : 0))) != 0;
      }
    }

    /// <summary>The name of the license required to access the Data source.</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public override string SystemLicense
    {
      get
      {
        return "CDR Use";
      }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return (IComponentData) this._conditionTypeBaseData;
      }
    }

    public ConditionTypeBase()
    {
      this.m_sTableName = "USECONDTYPE";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSECONDTYPEKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "APUSEDEFNKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "CONDTYPE"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "DESCRIPT"));
      this.ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
      this.SetDefaultValues();
    }

    public ConditionTypeBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.m_sTableName = "USECONDTYPE";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSECONDTYPEKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "APUSEDEFNKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "CONDTYPE"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "DESCRIPT"));
      this.ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
      this.SetDefaultValues();
    }

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      result = base.CheckAllRequired();
      if (this.IsNull("CONDTYPE"))
      {
        result = result.Add(new Result(4184003L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[2]{ "Code", "ConditionType" })));
      }
      if (this.IsNull("DESCRIPT"))
      {
        result = result.Add(new Result(4184004L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[2]{ "Description", "ConditionType" })));
      }
      return result;
    }

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      result = base.CheckChildrenInDatabase();
      if (this.AddOnConditionFormula != null)
      {
        Result childResult = this.AddOnConditionFormula.CheckInDatabase();
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(4184000L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[1]{ "AddOnConditionFormula" })));
          result = result.Add(childResult);
        }
        else if (this.IsDirty("ADDCONDFRMLA") && !this.AddOnConditionFormula.IsEffective && this.AddOnConditionFormula.IsLoaded)
          result = result.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[1]{ "AddOnConditionFormula" })));
        else
          this.AddOnConditionFormula = this.AddOnConditionFormula;
      }
      if (this.AddOnProcessState != null)
      {
        Result childResult = this.AddOnProcessState.CheckInDatabase();
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(4184002L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[1]{ "AddOnProcessState" })));
          result = result.Add(childResult);
        }
        else if (this.IsDirty("APUSEPROCESSSTATEKEY") && !this.AddOnProcessState.IsEffective && this.AddOnProcessState.IsLoaded)
          result = result.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[1]{ "AddOnProcessState" })));
        else
          this.AddOnProcessState = this.AddOnProcessState;
      }
      if (this.ApplicationType != null)
      {
        Result childResult = this.ApplicationType.CheckInDatabase();
        if (!childResult.IsSuccess)
        {
          result = result.Add(new Result(4184001L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[1]{ "ApplicationType" })));
          result = result.Add(childResult);
        }
        else if (this.IsDirty("APUSEDEFNKEY") && !this.ApplicationType.IsEffective && this.ApplicationType.IsLoaded)
          result = result.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[1]{ "ApplicationType" })));
        else
          this.ApplicationType = this.ApplicationType;
      }
      return result;
    }

    /// <summary>Gets the data for a specified column of the Condition Type.</summary>
    /// <param name="name">The name of the column.</param>
    /// <returns>The column's value as type Object.</returns>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public override object GetDataValue(string name)
    {
      object value = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.ADDBY;
          break;
        case "ADDCONDFRMLA":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.ADDCONDFRMLA;
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.ADDDTTM;
          break;
        case "ALERTFLAG":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.ALERTFLAG;
          break;
        case "APUSECONDTYPEKEY":
          value = this._conditionTypeBaseData.APUSECONDTYPEKEY;
          break;
        case "APUSEDEFNKEY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.APUSEDEFNKEY;
          break;
        case "APUSEPROCESSSTATEKEY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.APUSEPROCESSSTATEKEY;
          break;
        case "COMMENTS":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.COMMENTS;
          break;
        case "COMMENTS_SEARCH":
          value = this._conditionTypeBaseData.COMMENTS_SEARCH;
          break;
        case "CONDTYPE":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.CONDTYPE;
          break;
        case "DESCRIPT":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.DESCRIPT;
          break;
        case "DPDESC":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.DPDESC;
          break;
        case "EFFDATE":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.EFFDATE;
          break;
        case "EXPDATE":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.EXPDATE;
          break;
        case "INTERNALONLYFLAG":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.INTERNALONLYFLAG;
          break;
        case "MODBY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.MODBY;
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.MODDTTM;
          break;
        case "PRECHECK":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.PRECHECK;
          break;
        case "SUPREQD":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          value = this._conditionTypeBaseData.SUPREQD;
          break;
        default:
          value = base.GetDataValue(name);
          break;
      }
      return value;
    }

    /// <summary>
    /// Returns a Result object containing the foreign keys and parent entities that reference the
    /// ConditionType.</summary>
    /// <param name="oFKRelationships">RelationPool structure containing the relationships for ConditionType.
    ///  </param>
    /// <returns>A Success-type Result.</returns>
    /// <include file='Local.xml' path='Documentation/SharedSources/FKRelationshipResult/*' />
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;
      if (!oFKRelationships.ContainsKey("FK_USECONDTYPE_ADDCONDFRMLA1"))
        oFKRelationships.Add("FK_USECONDTYPE_ADDCONDFRMLA1", new CRelation()
        {
          Name = "FK_USECONDTYPE_ADDCONDFRMLA",
          FromProdFamAndTable = "CDR.Use.USECONDTYPE",
          FromKey = "ADDCONDFRMLA",
          ToProdFamAndTable = "Core.EVENTHANDLER",
          ToKey = "HANDLERKEY",
          CommonID = "UseConditionTypes"
        });
      if (!oFKRelationships.ContainsKey("FK_USECONDTYPE_PROCSTATEKEY1"))
        oFKRelationships.Add("FK_USECONDTYPE_PROCSTATEKEY1", new CRelation()
        {
          Name = "FK_USECONDTYPE_PROCSTATEKEY",
          FromProdFamAndTable = "CDR.Use.USECONDTYPE",
          FromKey = "APUSEPROCESSSTATEKEY",
          ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE",
          ToKey = "APUSEPROCESSSTATEKEY",
          CommonID = "ConditionTypes"
        });
      if (!oFKRelationships.ContainsKey("FK_USECONDTYPE_APUSEDEFNKEY1"))
        oFKRelationships.Add("FK_USECONDTYPE_APUSEDEFNKEY1", new CRelation()
        {
          Name = "FK_USECONDTYPE_APUSEDEFNKEY",
          FromProdFamAndTable = "CDR.Use.USECONDTYPE",
          FromKey = "APUSEDEFNKEY",
          ToProdFamAndTable = "CDR.Use.USEAPPLTYPE",
          ToKey = "APUSEDEFNKEY",
          CommonID = "ConditionTypes"
        });
      return result;
    }

    /// <summary>
    /// Retrieves the SchemaTable from data dictionary that describes this component.
    /// </summary>
    /// <param name="oTable">[out] Reference to the SchemaTable that describes this component.</param>
    /// <returns>SchemaTable that has all of the table description.</returns>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      if (ConditionTypeBase.m_SchemaTable == null)
      {
        lock (ConditionTypeBase.m_SchemaTableSync)
        {
          if (ConditionTypeBase.m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "USECONDTYPE";
            oTable.Owner = "CDR_Use";
            oTable.CommonID = "ConditionType";
            oTable.ProductFamily = "CDR.Use";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Use.ConditionType";
            oTable.TableType = TableType.MAIN | TableType.STATUS | TableType.HISTORY;
            SchemaColumn schemaColumn1 = new SchemaColumn();
            schemaColumn1.Name = "ADDBY";
            schemaColumn1.CommonID = "AddedBy";
            schemaColumn1.DataType = "V";
            schemaColumn1.ParentObject = oTable;
            schemaColumn1.Length = (short) 30;
            schemaColumn1.UseSearchOrder = (short) 0;
            schemaColumn1.ShowSearchOrder = (short) 0;
            schemaColumn1.DefaultValue = "";
            schemaColumn1.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", schemaColumn1);
            SchemaColumn schemaColumn2 = new SchemaColumn();
            schemaColumn2.Name = "ADDDTTM";
            schemaColumn2.CommonID = "AddedDateTime";
            schemaColumn2.DataType = "T";
            schemaColumn2.ParentObject = oTable;
            schemaColumn2.Length = (short) 0;
            schemaColumn2.UseSearchOrder = (short) 0;
            schemaColumn2.ShowSearchOrder = (short) 0;
            schemaColumn2.DefaultValue = "GETDATE()";
            schemaColumn2.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", schemaColumn2);
            SchemaColumn schemaColumn3 = new SchemaColumn();
            schemaColumn3.Name = "ADDCONDFRMLA";
            schemaColumn3.CommonID = "AddOnConditionFormula";
            schemaColumn3.DataType = "I";
            schemaColumn3.ParentObject = oTable;
            schemaColumn3.Length = (short) 0;
            schemaColumn3.UseSearchOrder = (short) 0;
            schemaColumn3.ShowSearchOrder = (short) 0;
            schemaColumn3.DefaultValue = "1";
            schemaColumn3.HasCheckConstraint = false;
            schemaColumn3.FKey = "Core.EVENTHANDLER";
            schemaColumn3.FKeyAsCommonID = "Core.EventHandler";
            schemaColumn3.FKeyColName = "HANDLERKEY";
            oTable.Columns.Add("ADDCONDFRMLA", schemaColumn3);
            SchemaColumn schemaColumn4 = new SchemaColumn();
            schemaColumn4.Name = "APUSEPROCESSSTATEKEY";
            schemaColumn4.CommonID = "AddOnProcessState";
            schemaColumn4.DataType = "I";
            schemaColumn4.ParentObject = oTable;
            schemaColumn4.Length = (short) 0;
            schemaColumn4.UseSearchOrder = (short) 0;
            schemaColumn4.ShowSearchOrder = (short) 0;
            schemaColumn4.DefaultValue = "1";
            schemaColumn4.HasCheckConstraint = false;
            schemaColumn4.FKey = "CDR.Use.USEPROCESSSTATE";
            schemaColumn4.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
            schemaColumn4.FKeyColName = "APUSEPROCESSSTATEKEY";
            oTable.Columns.Add("APUSEPROCESSSTATEKEY", schemaColumn4);
            SchemaColumn schemaColumn5 = new SchemaColumn();
            schemaColumn5.Name = "APUSEDEFNKEY";
            schemaColumn5.CommonID = "ApplicationType";
            schemaColumn5.DataType = "I";
            schemaColumn5.ParentObject = oTable;
            schemaColumn5.Length = (short) 0;
            schemaColumn5.UseSearchOrder = (short) 0;
            schemaColumn5.ShowSearchOrder = (short) 0;
            schemaColumn5.DefaultValue = "1";
            schemaColumn5.HasCheckConstraint = false;
            schemaColumn5.FKey = "CDR.Use.USEAPPLTYPE";
            schemaColumn5.FKeyAsCommonID = "CDR.Use.ApplicationType";
            schemaColumn5.FKeyColName = "APUSEDEFNKEY";
            schemaColumn5.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("ApplicationType");
            oTable.Columns.Add("APUSEDEFNKEY", schemaColumn5);
            SchemaColumn schemaColumn6 = new SchemaColumn();
            schemaColumn6.Name = "CONDTYPE";
            schemaColumn6.CommonID = "Code";
            schemaColumn6.DataType = "V";
            schemaColumn6.ParentObject = oTable;
            schemaColumn6.Length = (short) 10;
            schemaColumn6.UseSearchOrder = (short) 0;
            schemaColumn6.ShowSearchOrder = (short) 0;
            schemaColumn6.DefaultValue = "";
            schemaColumn6.HasCheckConstraint = false;
            schemaColumn6.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("Code");
            oTable.Columns.Add("CONDTYPE", schemaColumn6);
            SchemaColumn schemaColumn7 = new SchemaColumn();
            schemaColumn7.Name = "COMMENTS";
            schemaColumn7.CommonID = "Comments";
            schemaColumn7.DataType = "L";
            schemaColumn7.ParentObject = oTable;
            schemaColumn7.Length = (short) 0;
            schemaColumn7.UseSearchOrder = (short) 0;
            schemaColumn7.ShowSearchOrder = (short) 0;
            schemaColumn7.DefaultValue = "";
            schemaColumn7.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", schemaColumn7);
            SchemaColumn schemaColumn8 = new SchemaColumn();
            schemaColumn8.Name = "COMMENTS_SEARCH";
            schemaColumn8.CommonID = "";
            schemaColumn8.DataType = "V";
            schemaColumn8.ParentObject = oTable;
            schemaColumn8.Length = (short) 2000;
            schemaColumn8.UseSearchOrder = (short) 0;
            schemaColumn8.ShowSearchOrder = (short) 0;
            schemaColumn8.DefaultValue = "";
            schemaColumn8.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS_SEARCH", schemaColumn8);
            SchemaColumn schemaColumn9 = new SchemaColumn();
            schemaColumn9.Name = "APUSECONDTYPEKEY";
            schemaColumn9.CommonID = "ConditionTypeKey";
            schemaColumn9.DataType = "I";
            schemaColumn9.ParentObject = oTable;
            schemaColumn9.Length = (short) 0;
            schemaColumn9.UseSearchOrder = (short) 0;
            schemaColumn9.ShowSearchOrder = (short) 0;
            schemaColumn9.DefaultValue = "";
            schemaColumn9.HasCheckConstraint = false;
            schemaColumn9.Key = "PRIMARY";
            schemaColumn9.RefTable = "ZEQ_USECONDTYPE";
            oTable.PrimaryKeyColl.Add("APUSECONDTYPEKEY");
            oTable.Columns.Add("APUSECONDTYPEKEY", schemaColumn9);
            SchemaColumn schemaColumn10 = new SchemaColumn();
            schemaColumn10.Name = "DESCRIPT";
            schemaColumn10.CommonID = "Description";
            schemaColumn10.DataType = "V";
            schemaColumn10.ParentObject = oTable;
            schemaColumn10.Length = (short) 300;
            schemaColumn10.UseSearchOrder = (short) 0;
            schemaColumn10.ShowSearchOrder = (short) 0;
            schemaColumn10.DefaultValue = "";
            schemaColumn10.HasCheckConstraint = false;
            schemaColumn10.Key = "UNIQUE";
            oTable.UniqueConstraintColl.Add("Description");
            oTable.Columns.Add("DESCRIPT", schemaColumn10);
            SchemaColumn schemaColumn11 = new SchemaColumn();
            schemaColumn11.Name = "DPDESC";
            schemaColumn11.CommonID = "DynamicPORTALDescription";
            schemaColumn11.DataType = "V";
            schemaColumn11.ParentObject = oTable;
            schemaColumn11.Length = (short) 300;
            schemaColumn11.UseSearchOrder = (short) 0;
            schemaColumn11.ShowSearchOrder = (short) 0;
            schemaColumn11.DefaultValue = "";
            schemaColumn11.HasCheckConstraint = false;
            oTable.Columns.Add("DPDESC", schemaColumn11);
            SchemaColumn schemaColumn12 = new SchemaColumn();
            schemaColumn12.Name = "EFFDATE";
            schemaColumn12.CommonID = "EffectiveDate";
            schemaColumn12.DataType = "T";
            schemaColumn12.ParentObject = oTable;
            schemaColumn12.Length = (short) 0;
            schemaColumn12.UseSearchOrder = (short) 0;
            schemaColumn12.ShowSearchOrder = (short) 0;
            schemaColumn12.DefaultValue = "";
            schemaColumn12.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE", schemaColumn12);
            SchemaColumn schemaColumn13 = new SchemaColumn();
            schemaColumn13.Name = "EXPDATE";
            schemaColumn13.CommonID = "ExpireDate";
            schemaColumn13.DataType = "T";
            schemaColumn13.ParentObject = oTable;
            schemaColumn13.Length = (short) 0;
            schemaColumn13.UseSearchOrder = (short) 0;
            schemaColumn13.ShowSearchOrder = (short) 0;
            schemaColumn13.DefaultValue = "";
            schemaColumn13.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE", schemaColumn13);
            SchemaColumn schemaColumn14 = new SchemaColumn();
            schemaColumn14.Name = "INTERNALONLYFLAG";
            schemaColumn14.CommonID = "IsInternalOnly";
            schemaColumn14.DataType = "V";
            schemaColumn14.ParentObject = oTable;
            schemaColumn14.Length = (short) 1;
            schemaColumn14.UseSearchOrder = (short) 0;
            schemaColumn14.ShowSearchOrder = (short) 0;
            schemaColumn14.DefaultValue = "";
            schemaColumn14.HasCheckConstraint = true;
            oTable.Columns.Add("INTERNALONLYFLAG", schemaColumn14);
            SchemaColumn schemaColumn15 = new SchemaColumn();
            schemaColumn15.Name = "PRECHECK";
            schemaColumn15.CommonID = "IsPrecheck";
            schemaColumn15.DataType = "V";
            schemaColumn15.ParentObject = oTable;
            schemaColumn15.Length = (short) 1;
            schemaColumn15.UseSearchOrder = (short) 0;
            schemaColumn15.ShowSearchOrder = (short) 0;
            schemaColumn15.DefaultValue = "";
            schemaColumn15.HasCheckConstraint = true;
            oTable.Columns.Add("PRECHECK", schemaColumn15);
            SchemaColumn schemaColumn16 = new SchemaColumn();
            schemaColumn16.Name = "ALERTFLAG";
            schemaColumn16.CommonID = "IsPrecheckAlert";
            schemaColumn16.DataType = "V";
            schemaColumn16.ParentObject = oTable;
            schemaColumn16.Length = (short) 1;
            schemaColumn16.UseSearchOrder = (short) 0;
            schemaColumn16.ShowSearchOrder = (short) 0;
            schemaColumn16.DefaultValue = "";
            schemaColumn16.HasCheckConstraint = true;
            oTable.Columns.Add("ALERTFLAG", schemaColumn16);
            SchemaColumn schemaColumn17 = new SchemaColumn();
            schemaColumn17.Name = "SUPREQD";
            schemaColumn17.CommonID = "IsSupervisorApprovalRequired";
            schemaColumn17.DataType = "V";
            schemaColumn17.ParentObject = oTable;
            schemaColumn17.Length = (short) 1;
            schemaColumn17.UseSearchOrder = (short) 0;
            schemaColumn17.ShowSearchOrder = (short) 0;
            schemaColumn17.DefaultValue = "";
            schemaColumn17.HasCheckConstraint = true;
            oTable.Columns.Add("SUPREQD", schemaColumn17);
            SchemaColumn schemaColumn18 = new SchemaColumn();
            schemaColumn18.Name = "MODBY";
            schemaColumn18.CommonID = "LastModifiedBy";
            schemaColumn18.DataType = "V";
            schemaColumn18.ParentObject = oTable;
            schemaColumn18.Length = (short) 30;
            schemaColumn18.UseSearchOrder = (short) 0;
            schemaColumn18.ShowSearchOrder = (short) 0;
            schemaColumn18.DefaultValue = "";
            schemaColumn18.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", schemaColumn18);
            SchemaColumn schemaColumn19 = new SchemaColumn();
            schemaColumn19.Name = "MODDTTM";
            schemaColumn19.CommonID = "LastModifiedDateTime";
            schemaColumn19.DataType = "T";
            schemaColumn19.ParentObject = oTable;
            schemaColumn19.Length = (short) 0;
            schemaColumn19.UseSearchOrder = (short) 0;
            schemaColumn19.ShowSearchOrder = (short) 0;
            schemaColumn19.DefaultValue = "";
            schemaColumn19.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", schemaColumn19);
            ConditionTypeBase.m_SchemaTable = oTable;
          }
        }
      }
      oTable = ConditionTypeBase.m_SchemaTable;
      return result;
    }

    /// <summary>
    /// Get the name of the collection holding the child objects for the passed-in foreign key's CommonID.
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return (string) null;
    }

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = (SchemaTable) null;
      result = ConditionTypeBase.GetSchemaTable(out oTable);
      if (result.IsSuccess)
        result = this.AppendParentClassColumnsToSchema(ref oTable);
      return result;
    }

    /// <summary>Sets the value for the specified column of the Condition Type.</summary>
    /// <param name="name">The name of the column.</param>
    /// <param name="value">The value that you want to set for the column.</param>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.ADDBY)
            {
              this._conditionTypeBaseData.SetDirty("ADDBY");
              this._conditionTypeBaseData.ADDBY = (string) value;
              this.InternalOnPropertyChanged("ADDBY", this._conditionTypeBaseData.ADDBY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("ADDBY");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("ADDBY");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "ADDCONDFRMLA":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is int)
          {
            if ((int) value != this._conditionTypeBaseData.ADDCONDFRMLA)
            {
              this._conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
              this._conditionTypeBaseData.ADDCONDFRMLA = (int) value;
              this.InternalOnPropertyChanged("ADDCONDFRMLA", this._conditionTypeBaseData.ADDCONDFRMLA);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("ADDCONDFRMLA");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.Int32", Convert.ToString(value) }));
          break;
        case "ADDDTTM":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime) value != this._conditionTypeBaseData.ADDDTTM)
            {
              this._conditionTypeBaseData.SetDirty("ADDDTTM");
              this._conditionTypeBaseData.ADDDTTM = (DateTime) value;
              this.InternalOnPropertyChanged("ADDDTTM", this._conditionTypeBaseData.ADDDTTM);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("ADDDTTM");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("ADDDTTM");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.DateTime", Convert.ToString(value) }));
          break;
        case "ALERTFLAG":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.ALERTFLAG)
            {
              this._conditionTypeBaseData.SetDirty("ALERTFLAG");
              this._conditionTypeBaseData.ALERTFLAG = (string) value;
              this.InternalOnPropertyChanged("ALERTFLAG", this._conditionTypeBaseData.ALERTFLAG);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("ALERTFLAG");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("ALERTFLAG");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "APUSECONDTYPEKEY":
          if (value is int)
          {
            if ((int) value != this._conditionTypeBaseData.APUSECONDTYPEKEY)
            {
              this._conditionTypeBaseData.SetDirty("APUSECONDTYPEKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              this._conditionTypeBaseData.APUSECONDTYPEKEY = (int) value;
              this.NotifyParent();
              this.InternalOnPropertyChanged("APUSECONDTYPEKEY", this._conditionTypeBaseData.APUSECONDTYPEKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("APUSECONDTYPEKEY");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("APUSECONDTYPEKEY");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.Int32", Convert.ToString(value) }));
          break;
        case "APUSEDEFNKEY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is int)
          {
            if ((int) value != this._conditionTypeBaseData.APUSEDEFNKEY)
            {
              this._conditionTypeBaseData.SetDirty("APUSEDEFNKEY");
              this.IsValid = false;
              this._conditionTypeBaseData.APUSEDEFNKEY = (int) value;
              this.InternalOnPropertyChanged("APUSEDEFNKEY", this._conditionTypeBaseData.APUSEDEFNKEY);
              if (Component.IsEmptyValue(value))
                this.SetDataValue("APUSECONDTYPEKEY", NullDefault.IntDefault);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("APUSEDEFNKEY");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("APUSEDEFNKEY");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.Int32", Convert.ToString(value) }));
          break;
        case "APUSEPROCESSSTATEKEY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is int)
          {
            if ((int) value != this._conditionTypeBaseData.APUSEPROCESSSTATEKEY)
            {
              this._conditionTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
              this._conditionTypeBaseData.APUSEPROCESSSTATEKEY = (int) value;
              this.InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", this._conditionTypeBaseData.APUSEPROCESSSTATEKEY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.Int32", Convert.ToString(value) }));
          break;
        case "COMMENTS":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.COMMENTS)
            {
              this._conditionTypeBaseData.SetDirty("COMMENTS");
              this._conditionTypeBaseData.COMMENTS = (string) value;
              this.InternalOnPropertyChanged("COMMENTS", this._conditionTypeBaseData.COMMENTS);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("COMMENTS");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("COMMENTS");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "COMMENTS_SEARCH":
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.COMMENTS_SEARCH)
            {
              this._conditionTypeBaseData.SetDirty("COMMENTS_SEARCH");
              this._conditionTypeBaseData.COMMENTS_SEARCH = (string) value;
              this.InternalOnPropertyChanged("COMMENTS", this._conditionTypeBaseData.COMMENTS);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("COMMENTS_SEARCH");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "CONDTYPE":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.CONDTYPE)
            {
              this._conditionTypeBaseData.SetDirty("CONDTYPE");
              this.IsValid = false;
              this._conditionTypeBaseData.CONDTYPE = (string) value;
              this.InternalOnPropertyChanged("CONDTYPE", this._conditionTypeBaseData.CONDTYPE);
              if (Component.IsEmptyValue(value))
                this.SetDataValue("APUSECONDTYPEKEY", NullDefault.IntDefault);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("CONDTYPE");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("CONDTYPE");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "DESCRIPT":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.DESCRIPT)
            {
              this._conditionTypeBaseData.SetDirty("DESCRIPT");
              this.IsValid = false;
              this._conditionTypeBaseData.DESCRIPT = (string) value;
              this.InternalOnPropertyChanged("DESCRIPT", this._conditionTypeBaseData.DESCRIPT);
              if (Component.IsEmptyValue(value))
                this.SetDataValue("APUSECONDTYPEKEY", NullDefault.IntDefault);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("DESCRIPT");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("DESCRIPT");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "DPDESC":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.DPDESC)
            {
              this._conditionTypeBaseData.SetDirty("DPDESC");
              this._conditionTypeBaseData.DPDESC = (string) value;
              this.InternalOnPropertyChanged("DPDESC", this._conditionTypeBaseData.DPDESC);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("DPDESC");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("DPDESC");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "EFFDATE":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime) value != this._conditionTypeBaseData.EFFDATE)
            {
              this._conditionTypeBaseData.SetDirty("EFFDATE");
              this._conditionTypeBaseData.EFFDATE = (DateTime) value;
              this.InternalOnPropertyChanged("EFFDATE", this._conditionTypeBaseData.EFFDATE);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("EFFDATE");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("EFFDATE");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.DateTime", Convert.ToString(value) }));
          break;
        case "EXPDATE":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime) value != this._conditionTypeBaseData.EXPDATE)
            {
              this._conditionTypeBaseData.SetDirty("EXPDATE");
              this._conditionTypeBaseData.EXPDATE = (DateTime) value;
              this.InternalOnPropertyChanged("EXPDATE", this._conditionTypeBaseData.EXPDATE);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("EXPDATE");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("EXPDATE");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.DateTime", Convert.ToString(value) }));
          break;
        case "INTERNALONLYFLAG":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.INTERNALONLYFLAG)
            {
              this._conditionTypeBaseData.SetDirty("INTERNALONLYFLAG");
              this._conditionTypeBaseData.INTERNALONLYFLAG = (string) value;
              this.InternalOnPropertyChanged("INTERNALONLYFLAG", this._conditionTypeBaseData.INTERNALONLYFLAG);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("INTERNALONLYFLAG");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "MODBY":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.MODBY)
            {
              this._conditionTypeBaseData.SetDirty("MODBY");
              this._conditionTypeBaseData.MODBY = (string) value;
              this.InternalOnPropertyChanged("MODBY", this._conditionTypeBaseData.MODBY);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("MODBY");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("MODBY");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "MODDTTM":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime) value != this._conditionTypeBaseData.MODDTTM)
            {
              this._conditionTypeBaseData.SetDirty("MODDTTM");
              this._conditionTypeBaseData.MODDTTM = (DateTime) value;
              this.InternalOnPropertyChanged("MODDTTM", this._conditionTypeBaseData.MODDTTM);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("MODDTTM");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("MODDTTM");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.DateTime", Convert.ToString(value) }));
          break;
        case "PRECHECK":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.PRECHECK)
            {
              this._conditionTypeBaseData.SetDirty("PRECHECK");
              this._conditionTypeBaseData.PRECHECK = (string) value;
              this.InternalOnPropertyChanged("PRECHECK", this._conditionTypeBaseData.PRECHECK);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("PRECHECK");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("PRECHECK");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        case "SUPREQD":
          if (this.CanAutoLoad(name))
            this.LoadByKey();
          if (value is string)
          {
            if ((string) value != this._conditionTypeBaseData.SUPREQD)
            {
              this._conditionTypeBaseData.SetDirty("SUPREQD");
              this._conditionTypeBaseData.SUPREQD = (string) value;
              this.InternalOnPropertyChanged("SUPREQD", this._conditionTypeBaseData.SUPREQD);
            }
            if (Component.IsEmptyValue(value))
            {
              this._conditionTypeBaseData.SetNull("SUPREQD");
              break;
            }
            this._conditionTypeBaseData.SetNotNull("SUPREQD");
            break;
          }
          result = new Result(28011L, ResultSeverity.Exception, this.LoadLocalString("Component_ErrorInvalidValue", new string[3]{ name, "System.String", Convert.ToString(value) }));
          break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }

    /// <summary>
    /// Sets all of the properties on the Condition Type to their original default
    /// values
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public override void SetDefaultValues()
    {
      this._conditionTypeBaseData.ADDBY = NullDefault.StringDefault;
      this._conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
      this._conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      this._conditionTypeBaseData.ALERTFLAG = NullDefault.StringDefault;
      this._conditionTypeBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
      this._conditionTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
      this._conditionTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
      this._conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
      this._conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
      this._conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
      this._conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
      this._conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
      this._conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
      this._conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
      this._conditionTypeBaseData.MODBY = NullDefault.StringDefault;
      this._conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
      this._conditionTypeBaseData.PRECHECK = NullDefault.StringDefault;
      this._conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
  }
}
