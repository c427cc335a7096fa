namespace Welririx.CDR.Use {
#region Using directives

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

using Component = Welririx.Core.Business.Component;



#endregion


/// <summary>
/// ValuationDetailBase
/// </summary>
[GeneratedCode("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class ValuationDetailBase : Welririx.Core.Business.Component, IValuationDetailBase, IComponent 
{
    #region Member Variables

    protected static SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object();

    #region ValuationDetailBaseData class

    /// <summary>
    /// ValuationDetailBaseData Component Data Store.
    /// </summary>
	[GeneratedCode("Example Vendor - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ValuationDetailBaseData : ComponentData<ValuationDetailBaseData>
    {
        #region Variables

        public string  ADDBY;
        public DateTime  ADDDTTM;
        public int   APUSEVLTNDTLKEY;
        public int   APUSEVLTNKEY;
        public string  COMMENTS;
        public string  COMMENTS_SEARCH;
        public string  DTLTYPE;
        public string  MODBY;
        public DateTime  MODDTTM;
        public double  QTY;
        public string  TYPE;
        #endregion

        public ValuationDetailBaseData() : base(11)
        {
        }

        public override int GetColumnIndex(string name)
        {
            int iIndex = -1;

            switch (name.ToUpper())
            {  
                 case "ADDBY" :
                    iIndex = 0;
                    break;
                 case "ADDDTTM" :
                    iIndex = 1;
                    break;
                 case "APUSEVLTNDTLKEY" :
                    iIndex = 2;
                    break;
                 case "APUSEVLTNKEY" :
                    iIndex = 3;
                    break;
                 case "COMMENTS" :
                    iIndex = 4;
                    break;
                 case "COMMENTS_SEARCH" :
                    iIndex = 5;
                    break;
                 case "DTLTYPE" :
                    iIndex = 6;
                    break;
                 case "MODBY" :
                    iIndex = 7;
                    break;
                 case "MODDTTM" :
                    iIndex = 8;
                    break;
                 case "QTY" :
                    iIndex = 9;
                    break;
                 case "TYPE" :
                    iIndex = 10;
                    break;
            }
            return iIndex;
        }

        protected override void Copy( ValuationDetailBaseData from, ValuationDetailBaseData to )
        {
          to.ADDBY = from.ADDBY;
          to.ADDDTTM = from.ADDDTTM;
          to.APUSEVLTNDTLKEY = from.APUSEVLTNDTLKEY;
          to.APUSEVLTNKEY = from.APUSEVLTNKEY;
          to.COMMENTS = from.COMMENTS;
          to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
          to.DTLTYPE = from.DTLTYPE;
          to.MODBY = from.MODBY;
          to.MODDTTM = from.MODDTTM;
          to.QTY = from.QTY;
          to.TYPE = from.TYPE;
        }

    }
    #endregion 

    private ValuationDetailBaseData _valuationDetailBaseData = new ValuationDetailBaseData();
    #endregion

    #region Constructor

    public ValuationDetailBase() 
    {
        m_sTableName = "USEVLTNDT";
        KeyColumns.Add( new DBRef( m_sTableName, "APUSEVLTNDTLKEY"));          
        SetDefaultValues();
    }


    public ValuationDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
        m_sTableName = "USEVLTNDT";
        KeyColumns.Add( new DBRef( m_sTableName, "APUSEVLTNDTLKEY"));          
        SetDefaultValues();
    }

    #endregion


    #region Properties

    public virtual string Comments
    {
      get 
      {
        if (CanAutoLoad("COMMENTS")) LoadByKey();
        return _valuationDetailBaseData.COMMENTS;
      }
      set
      {
        if (CanAutoLoad("COMMENTS")) LoadByKey();
        bool valueChanged = false;
        if (_valuationDetailBaseData.COMMENTS != value) 
        {
          _valuationDetailBaseData.SetDirty("COMMENTS");
          valueChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _valuationDetailBaseData.SetNull("COMMENTS");
          _valuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
        }
        else
        {
          _valuationDetailBaseData.SetNotNull("COMMENTS");
          _valuationDetailBaseData.COMMENTS = value;
        }
        if (valueChanged) 
        {
          InternalOnPropertyChanged("COMMENTS", _valuationDetailBaseData.COMMENTS);
        }
      }
    }


    public virtual string DetailType
    {
      get 
      {
        if (CanAutoLoad("DTLTYPE")) LoadByKey();
        return _valuationDetailBaseData.DTLTYPE;
      }
      set
      {
        if (CanAutoLoad("DTLTYPE")) LoadByKey();
        bool valueChanged = false;
        if (_valuationDetailBaseData.DTLTYPE != value) 
        {
          _valuationDetailBaseData.SetDirty("DTLTYPE");
          valueChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _valuationDetailBaseData.SetNull("DTLTYPE");
          _valuationDetailBaseData.DTLTYPE = NullDefault.StringDefault;
        }
        else
        {
          _valuationDetailBaseData.SetNotNull("DTLTYPE");
          _valuationDetailBaseData.DTLTYPE = value;
        }
        if (valueChanged) 
        {
          InternalOnPropertyChanged("DTLTYPE", _valuationDetailBaseData.DTLTYPE);
        }
      }
    }


    public virtual string DetailTypeCode
    {
      get 
      {
        if (CanAutoLoad("TYPE")) LoadByKey();
        return _valuationDetailBaseData.TYPE;
      }
      set
      {
        if (CanAutoLoad("TYPE")) LoadByKey();
        bool valueChanged = false;
        if (_valuationDetailBaseData.TYPE != value) 
        {
          _valuationDetailBaseData.SetDirty("TYPE");
          valueChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _valuationDetailBaseData.SetNull("TYPE");
          _valuationDetailBaseData.TYPE = NullDefault.StringDefault;
        }
        else
        {
          _valuationDetailBaseData.SetNotNull("TYPE");
          _valuationDetailBaseData.TYPE = value;
        }
        if (valueChanged) 
        {
          InternalOnPropertyChanged("TYPE", _valuationDetailBaseData.TYPE);
        }
      }
    }


    public virtual double Quantity
    {
      get 
      {
        if (CanAutoLoad("QTY")) LoadByKey();
        return _valuationDetailBaseData.QTY;
      }
      set
      {
        if (CanAutoLoad("QTY")) LoadByKey();
        bool valueChanged = false;
        if (_valuationDetailBaseData.QTY != value) 
        {
          _valuationDetailBaseData.SetDirty("QTY");
          valueChanged = true;
        }
        if (IsEmptyValue(value))
        {
          _valuationDetailBaseData.SetNull("QTY");
          _valuationDetailBaseData.QTY = NullDefault.DoubleDefault;
        }
        else
        {
          _valuationDetailBaseData.SetNotNull("QTY");
          _valuationDetailBaseData.QTY = value;
        }
        if (valueChanged) 
        {
          InternalOnPropertyChanged("QTY", _valuationDetailBaseData.QTY);
        }
      }
    }


    public virtual IValuation Valuation
    {
      get 
      {
        if (CanAutoLoad("APUSEVLTNKEY")) LoadByKey();

        Result result = null;
        IComponent theComp = null;

        if(_valuationDetailBaseData.APUSEVLTNKEY == NullDefault.IntDefault)
        {
        	_valuationDetailBaseData.APUSEVLTNKEY = 1;
        	_valuationDetailBaseData.SetNotNull("APUSEVLTNKEY");
        }
        result = base.GetChild("Welririx.CDR.Use.Valuation", "Valuation", ref theComp, true);

        if (result[0].Code == (int) ResultCode.SuccessSetObject)  // load key didn't find the child
        {
          ((IValuation)theComp).ValuationKey = _valuationDetailBaseData.APUSEVLTNKEY;

        }
        else if (theComp != null)
        {  
        _valuationDetailBaseData.APUSEVLTNKEY = ((IValuation)theComp).ValuationKey;
          InternalOnPropertyChanged("APUSEVLTNKEY", _valuationDetailBaseData.APUSEVLTNKEY); 
        }
        return (IValuation)theComp;
      }
      set
      {
        if (CanAutoLoad("APUSEVLTNKEY")) LoadByKey();
        bool valueChanged = false;

        if ((value == null && _valuationDetailBaseData.APUSEVLTNKEY != NullDefault.IntDefault) || (value != null && _valuationDetailBaseData.APUSEVLTNKEY != value.ValuationKey))
        {
          _valuationDetailBaseData.SetDirty("APUSEVLTNKEY");
          valueChanged = true;
        }
        if ((value == null) || (value.ValuationKey == 0))   // trying to remove child
        {
          base.RemoveChild("Welririx.CDR.Use.Valuation", "Valuation");
          _valuationDetailBaseData.APUSEVLTNKEY = 1;   // set to able to autoload Null record
        }
        else
        {
          base.SetChild("Welririx.CDR.Use.Valuation", "Valuation", (IComponent)value);
          _valuationDetailBaseData.APUSEVLTNKEY = value.ValuationKey;
        }

        _valuationDetailBaseData.SetNotNull("APUSEVLTNKEY"); 
        if (valueChanged)
        {
          InternalOnPropertyChanged("APUSEVLTNKEY", _valuationDetailBaseData.APUSEVLTNKEY);
        }
      }
    }


    public virtual int ValuationDetailKey
    {
      get 
      {
        return _valuationDetailBaseData.APUSEVLTNDTLKEY;
      }
      set
      {
        bool notifyParent = false;
        bool valueChanged = false;
        if (_valuationDetailBaseData.APUSEVLTNDTLKEY != value) 
        {
          _valuationDetailBaseData.SetDirty("APUSEVLTNDTLKEY");
          valueChanged = true;

          IsValid = false;
          IsLoaded = false;
          notifyParent = true;
        }
        if (IsEmptyValue(value))
        {
          _valuationDetailBaseData.SetNull("APUSEVLTNDTLKEY");
          _valuationDetailBaseData.APUSEVLTNDTLKEY = NullDefault.IntDefault;
        }
        else
        {
          _valuationDetailBaseData.SetNotNull("APUSEVLTNDTLKEY");
          _valuationDetailBaseData.APUSEVLTNDTLKEY = value;
        }
        if (notifyParent) NotifyParent();
        if (valueChanged) 
        {
          InternalOnPropertyChanged("APUSEVLTNDTLKEY", _valuationDetailBaseData.APUSEVLTNDTLKEY);
        }
      }
    }
    
    public override string SystemLicense
    {
      get
      {
        return "CDR Use";
      }
    }

    [ClientVisibility( ClientVisibility.VisibilityLevel.SERVERSIDE_ONLY)	]
    public override IComponentData UnderlyingDataStore
    {
      get 
      { 
        return _valuationDetailBaseData; 
      }
    }
    #endregion

    #region Methods

    #region Public methods

    #region Overrided methods

    protected override Result CheckAllRequired()
    {
      Result checkAllResult = Result.Success;
      Result result = Result.Success;
      checkAllResult = base.CheckAllRequired();
      if (this.Valuation != null)
        result = ((IComponent)this.Valuation).CheckRequiredIDs();
      if (((IComponent)this.Valuation).IsNullRec || IsNull("APUSEVLTNKEY") || !result.IsSuccess)
      {
         checkAllResult = checkAllResult.Add(result);
         checkAllResult = checkAllResult.Add(new Result((int)ResultCode.IS_ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"Valuation",  "ValuationDetail" })));
      } 
      if (IsNull("APUSEVLTNDTLKEY") && ComponentStatus != ComponentProcessStatus.CREATENEW) 
      {
         checkAllResult = checkAllResult.Add(new Result((int)ResultCode.IS_ERROR_REQUIRED, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ValuationDetailKey",  "ValuationDetail" })));
      } 

      return checkAllResult;
    }

    protected override Result CheckChildrenInDatabase()
    {
      /// CheckChildrenInDatabase is called to see if all related required child objects have been saved to the database.
      Result result = Result.Success;
      Result checkChildResult = Result.Success;
      result = base.CheckChildrenInDatabase();

      if (this.Valuation != null)
      {
          checkChildResult = ((IComponent)this.Valuation).CheckInDatabase();
          if (!checkChildResult.IsSuccess)
          {
            result = result.Add(new Result((int)ResultCode.IS_ERROR_INVALID_RECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Valuation"})));
            result = result.Add(checkChildResult);
          }
          else if (IsDirty("APUSEVLTNKEY") && (!((IComponent)this.Valuation).IsEffective && ((IReadOnlyComponent)this.Valuation).IsLoaded))
          {
            result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"Valuation"})));
          }
          else
            this.Valuation = this.Valuation;
      }

      return result;
    }

    /// <summary>
    /// GetDataValue
    /// </summary>
    /// <param name="name">name</param>
    /// <returns>The matching object</returns>
    public override object GetDataValue( string name )
    {
      object retVal = null;

      switch ( name.ToUpper() )
      {
        case "ADDBY" :
          if (CanAutoLoad(name)) LoadByKey();
          retVal = _valuationDetailBaseData.ADDBY;
          break;
        case "ADDDTTM" :
          if (CanAutoLoad(name)) LoadByKey();
          retVal = _valuationDetailBaseData.ADDDTTM;
          break;
        case "APUSEVLTNDTLKEY" :
          retVal = _valuationDetailBaseData.APUSEVLTNDTLKEY;
          break;
        case "APUSEVLTNKEY" :
          if (CanAutoLoad(name)) LoadByKey();
          retVal = _valuationDetailBaseData.APUSEVLTNKEY;
          break;
        case "COMMENTS" :
          if (CanAutoLoad(name)) LoadByKey();
          retVal = _valuationDetailBaseData.COMMENTS;
          break;
        case "COMMENTS_SEARCH" :
          retVal = _valuationDetailBaseData.COMMENTS_SEARCH;
          break;
        case "DTLTYPE" :
          if (CanAutoLoad(name)) LoadByKey();
          retVal = _valuationDetailBaseData.DTLTYPE;
          break;
        case "MODBY" :
          if (CanAutoLoad(name)) LoadByKey();
          retVal = _valuationDetailBaseData.MODBY;
          break;
        case "MODDTTM" :
          if (CanAutoLoad(name)) LoadByKey();
          retVal = _valuationDetailBaseData.MODDTTM;
          break;
        case "QTY" :
          if (CanAutoLoad(name)) LoadByKey();
          retVal = _valuationDetailBaseData.QTY;
          break;
        case "TYPE" :
          if (CanAutoLoad(name)) LoadByKey();
          retVal = _valuationDetailBaseData.TYPE;
          break;
        default :
          retVal = base.GetDataValue(name);
          break;
      }
      
      return retVal;
    }
        
    /// <summary>
    /// Returns the Foreign Key Relationships between Component classes.
    /// </summary>
    /// <param name="oFKRelationships">oFKRelationships</param>
    /// <returns>Result object indicating success/failure and any messages</returns>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_USEVLTNDT_APUSEVLTNKEY1"))
      {
        CRelation relation = new CRelation();
        
        relation.Name  = "FK_USEVLTNDT_APUSEVLTNKEY";
        relation.FromProdFamAndTable = "CDR.Use.USEVLTNDT";
        relation.FromKey = "APUSEVLTNKEY";
        relation.ToProdFamAndTable = "CDR.Use.USEVLTN";
        relation.ToKey = "APUSEVLTNKEY";
        relation.CommonID = "ApplicationValuationDetails";
        oFKRelationships.Add("FK_USEVLTNDT_APUSEVLTNKEY1", relation);
      }

      return result;
    }

    /// <summary>
    /// Returns the Schema Table of this Component from the Schema Cache.
    /// </summary>
    /// <param name="oTable">The Schema Table from the Schema Cache.</param>
    /// <returns>Result object indicating success/failure and any messages</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      if (m_SchemaTable == null)
      {
        lock(m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "USEVLTNDT";
            oTable.Owner = "CDR_Use";
            oTable.CommonID = "ValuationDetail";
            oTable.ProductFamily = "CDR.Use";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CDR.Use.ValuationDetail";
            oTable.TableType = TableType.VALUATIONDETAIL;
            SchemaColumn column;

            column = new SchemaColumn(); 
            column.Name = "ADDBY";
            column.CommonID = "AddedBy";
            column.DataType = "V";
            column.ParentObject = oTable; 
            column.Length = (short)30;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;

            oTable.Columns.Add("ADDBY", column);
            column = new SchemaColumn(); 
            column.Name = "ADDDTTM";
            column.CommonID = "AddedDateTime";
            column.DataType = "T";
            column.ParentObject = oTable; 
            column.Length = (short)0;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "GETDATE()";
            column.HasCheckConstraint = false;

            oTable.Columns.Add("ADDDTTM", column);
            column = new SchemaColumn(); 
            column.Name = "COMMENTS";
            column.CommonID = "Comments";
            column.DataType = "L";
            column.ParentObject = oTable; 
            column.Length = (short)0;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;

            oTable.Columns.Add("COMMENTS", column);
            column = new SchemaColumn(); 
            column.Name = "COMMENTS_SEARCH";
            column.CommonID = "";
            column.DataType = "V";
            column.ParentObject = oTable; 
            column.Length = (short)2000;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;

            oTable.Columns.Add("COMMENTS_SEARCH", column);
            column = new SchemaColumn(); 
            column.Name = "DTLTYPE";
            column.CommonID = "DetailType";
            column.DataType = "V";
            column.ParentObject = oTable; 
            column.Length = (short)6;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;

            oTable.Columns.Add("DTLTYPE", column);
            column = new SchemaColumn(); 
            column.Name = "TYPE";
            column.CommonID = "DetailTypeCode";
            column.DataType = "V";
            column.ParentObject = oTable; 
            column.Length = (short)10;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;

            oTable.Columns.Add("TYPE", column);
            column = new SchemaColumn(); 
            column.Name = "MODBY";
            column.CommonID = "LastModifiedBy";
            column.DataType = "V";
            column.ParentObject = oTable; 
            column.Length = (short)30;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;

            oTable.Columns.Add("MODBY", column);
            column = new SchemaColumn(); 
            column.Name = "MODDTTM";
            column.CommonID = "LastModifiedDateTime";
            column.DataType = "T";
            column.ParentObject = oTable; 
            column.Length = (short)0;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;

            oTable.Columns.Add("MODDTTM", column);
            column = new SchemaColumn(); 
            column.Name = "QTY";
            column.CommonID = "Quantity";
            column.DataType = "F";
            column.ParentObject = oTable; 
            column.Length = (short)0;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;

            oTable.Columns.Add("QTY", column);
            column = new SchemaColumn(); 
            column.Name = "APUSEVLTNKEY";
            column.CommonID = "Valuation";
            column.DataType = "I";
            column.ParentObject = oTable; 
            column.Length = (short)0;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "1";
            column.HasCheckConstraint = false;
            column.FKey = "CDR.Use.USEVLTN";
            column.FKeyAsCommonID = "CDR.Use.Valuation";
            column.FKeyColName = "APUSEVLTNKEY";

            oTable.Columns.Add("APUSEVLTNKEY", column);
            column = new SchemaColumn(); 
            column.Name = "APUSEVLTNDTLKEY";
            column.CommonID = "ValuationDetailKey";
            column.DataType = "I";
            column.ParentObject = oTable; 
            column.Length = (short)0;
            column.UseSearchOrder = (short)0;
            column.ShowSearchOrder = (short)0;
            column.DefaultValue = "";
            column.HasCheckConstraint = false;
            column.Key = "PRIMARY";
            column.RefTable = "ZEQ_USEVLTNDT";
 
            oTable.PrimaryKeyColl.Add("APUSEVLTNDTLKEY");
            oTable.Columns.Add("APUSEVLTNDTLKEY", column);
            m_SchemaTable = oTable;
          }
        }
      }

      oTable = m_SchemaTable;      
      return result;
    }

    /// <summary>
    /// Returns the associated table name of a one-to-many child collection for this Component.
    /// </summary>
    /// <param name="sFKCommonID">The FK common Id of the child.</param>
    /// <returns>The associated table name of the child collection.</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }

    /// <summary>
    /// Returns the Schema Table of this Component from the Schema Cache.
    /// </summary>
    /// <param name="oTable">The Schema Table from the Schema Cache.</param>
    /// <returns>Result object indicating success/failure and any messages</returns>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;

      /// Get the class schema table
      result = GetSchemaTable(out oTable);
      
      if (result.IsSuccess)
      {
        // append the parent class columns
        result = AppendParentClassColumnsToSchema( ref oTable );
      }

      return result;
    }     

    /// <summary>
    /// SetDataValue
    /// </summary>
    /// <param name="name">name</param>
    /// <param name="value">value</param>
    /// <returns>Result object indicating success/failure and any messages</returns>
    public override Result SetDataValue( string name, object value )
    {
      Result	result	= Result.Success;

      switch ( name.ToUpper() )
      {
        case "ADDBY" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is string)
          {
            if ((string)value != _valuationDetailBaseData.ADDBY)
            {
              _valuationDetailBaseData.SetDirty("ADDBY");
              _valuationDetailBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _valuationDetailBaseData.ADDBY); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("ADDBY");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("ADDBY");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.String", Convert.ToString(value)})); 
          } 
          break;
        case "ADDDTTM" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _valuationDetailBaseData.ADDDTTM)
            {
              _valuationDetailBaseData.SetDirty("ADDDTTM");
              _valuationDetailBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _valuationDetailBaseData.ADDDTTM); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("ADDDTTM");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.DateTime", Convert.ToString(value)})); 
          } 
          break;
        case "APUSEVLTNDTLKEY" :
          if (value is int)
          {
            if ((int)value != _valuationDetailBaseData.APUSEVLTNDTLKEY)
            {
              _valuationDetailBaseData.SetDirty("APUSEVLTNDTLKEY");
              IsValid = false;
              IsLoaded = false;
              _valuationDetailBaseData.APUSEVLTNDTLKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APUSEVLTNDTLKEY", _valuationDetailBaseData.APUSEVLTNDTLKEY); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("APUSEVLTNDTLKEY");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("APUSEVLTNDTLKEY");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.Int32", Convert.ToString(value)})); 
          } 
          break;
        case "APUSEVLTNKEY" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is int)
          {
            if ((int)value != _valuationDetailBaseData.APUSEVLTNKEY)
            {
              _valuationDetailBaseData.SetDirty("APUSEVLTNKEY");
              _valuationDetailBaseData.APUSEVLTNKEY = (int)value;
              InternalOnPropertyChanged("APUSEVLTNKEY", _valuationDetailBaseData.APUSEVLTNKEY); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("APUSEVLTNKEY");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("APUSEVLTNKEY");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.Int32", Convert.ToString(value)})); 
          } 
          break;
        case "COMMENTS" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is string)
          {
            if ((string)value != _valuationDetailBaseData.COMMENTS)
            {
              _valuationDetailBaseData.SetDirty("COMMENTS");
              _valuationDetailBaseData.COMMENTS = (string)value;
              InternalOnPropertyChanged("COMMENTS", _valuationDetailBaseData.COMMENTS); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("COMMENTS");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("COMMENTS");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.String", Convert.ToString(value)})); 
          } 
          break;
        case "COMMENTS_SEARCH" :
          if (value is string)
          {
            if ((string)value != _valuationDetailBaseData.COMMENTS_SEARCH)
            {
              _valuationDetailBaseData.SetDirty("COMMENTS_SEARCH");
              _valuationDetailBaseData.COMMENTS_SEARCH = (string)value;
              InternalOnPropertyChanged("COMMENTS", _valuationDetailBaseData.COMMENTS); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("COMMENTS_SEARCH");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("COMMENTS_SEARCH");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.String", Convert.ToString(value)})); 
          } 
          break;
        case "DTLTYPE" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is string)
          {
            if ((string)value != _valuationDetailBaseData.DTLTYPE)
            {
              _valuationDetailBaseData.SetDirty("DTLTYPE");
              _valuationDetailBaseData.DTLTYPE = (string)value;
              InternalOnPropertyChanged("DTLTYPE", _valuationDetailBaseData.DTLTYPE); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("DTLTYPE");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("DTLTYPE");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.String", Convert.ToString(value)})); 
          } 
          break;
        case "MODBY" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is string)
          {
            if ((string)value != _valuationDetailBaseData.MODBY)
            {
              _valuationDetailBaseData.SetDirty("MODBY");
              _valuationDetailBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _valuationDetailBaseData.MODBY); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("MODBY");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("MODBY");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.String", Convert.ToString(value)})); 
          } 
          break;
        case "MODDTTM" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is System.DateTime)
          {
            if ((System.DateTime)value != _valuationDetailBaseData.MODDTTM)
            {
              _valuationDetailBaseData.SetDirty("MODDTTM");
              _valuationDetailBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _valuationDetailBaseData.MODDTTM); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("MODDTTM");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("MODDTTM");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.DateTime", Convert.ToString(value)})); 
          } 
          break;
        case "QTY" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is double)
          {
            if ((double)value != _valuationDetailBaseData.QTY)
            {
              _valuationDetailBaseData.SetDirty("QTY");
              _valuationDetailBaseData.QTY = (double)value;
              InternalOnPropertyChanged("QTY", _valuationDetailBaseData.QTY); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("QTY");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("QTY");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.Double", Convert.ToString(value)})); 
          } 
          break;
        case "TYPE" :
          if (CanAutoLoad(name)) LoadByKey();
          if (value is string)
          {
            if ((string)value != _valuationDetailBaseData.TYPE)
            {
              _valuationDetailBaseData.SetDirty("TYPE");
              _valuationDetailBaseData.TYPE = (string)value;
              InternalOnPropertyChanged("TYPE", _valuationDetailBaseData.TYPE); 
            }
            if (IsEmptyValue(value))
            {
              _valuationDetailBaseData.SetNull("TYPE");
            }
            else
            {
              _valuationDetailBaseData.SetNotNull("TYPE");
            }
          }
          else {  
            result = new Result((int)ResultCode.IS_ERROR_INVALID_DATATYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",  new string[]{name, "System.String", Convert.ToString(value)})); 
          } 
          break;
        default :
          result = base.SetDataValue(name, value);
          break;
      }

      return result;
    }

    public override void SetDefaultValues()
    {
      _valuationDetailBaseData.ADDBY = NullDefault.StringDefault;
      _valuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _valuationDetailBaseData.APUSEVLTNDTLKEY = NullDefault.IntDefault;
      _valuationDetailBaseData.APUSEVLTNKEY = NullDefault.IntDefault;
      _valuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
      _valuationDetailBaseData.DTLTYPE = NullDefault.StringDefault;
      _valuationDetailBaseData.MODBY = NullDefault.StringDefault;
      _valuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _valuationDetailBaseData.QTY = NullDefault.DoubleDefault;
      _valuationDetailBaseData.TYPE = NullDefault.StringDefault;
      base.SetDefaultValues();
    }
    #endregion
    #endregion

    #endregion     
  }
}
