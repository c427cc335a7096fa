using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{      
  /// <summary>
  /// CDR Review Result Link Base Object: USEREVRESGRPLINK
  /// </summary>
  [GeneratedCode("Example Software - Example Product Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ReviewResultGroupLinkBase 
    : Welririx.Core.Business.LinkComponent, IReviewResultGroupLinkBase
  {

    protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
    private static object m_SchemaTableSync = new Object();
    private ReviewResultGroupLinkBaseData _reviewResultGroupLinkBaseData = new ReviewResultGroupLinkBaseData();
    #region /* Constructors */

    public ReviewResultGroupLinkBase()
    {

      m_sTableName = "USEREVRESGRPLINK";
      

      KeyColumns.Add (new DBRef(m_sTableName, "FILTERGRP"));
      KeyColumns.Add (new DBRef(m_sTableName, "REVRES"));
      ParentLinkages.Add (new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
      ParentLinkages.Add (new DBParentLinkage("REVRES", "CODE", "USEREVIEWRESULT"));

      SetDefaultValues();


    }


    /// <summary>
    /// Handles serializing for the remoting framework.
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    public ReviewResultGroupLinkBase(SerializationInfo info, StreamingContext context)
      : base (info, context)
    {

      m_sTableName = "USEREVRESGRPLINK";
      

      KeyColumns.Add (new DBRef(m_sTableName, "FILTERGRP"));
      KeyColumns.Add (new DBRef(m_sTableName, "REVRES"));
      ParentLinkages.Add (new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
      ParentLinkages.Add (new DBParentLinkage("REVRES", "CODE", "USEREVIEWRESULT"));

      SetDefaultValues();


    }


    #endregion /* Constructors */


    #region /* Children */

    /// <summary>
    /// Filter Key
    /// </summary>
    public virtual IFilterGroup FilterGroup
    {
      get 
      {
        IComponent oReturn = null;
        Result oResult = Result.Success;
        if (this._reviewResultGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
        {
          this._reviewResultGroupLinkBaseData.FILTERGRP = 1;
          this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.FILTERGRP);
        }
        oResult = GetChild(IFilterGroupSchema.Moniker, IFilterGroupSchema.TableAlias, ref oReturn, true);
        if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
        {
          ((IFilterGroupBase)oReturn).FilterGroupKey= this._reviewResultGroupLinkBaseData.FILTERGRP;
        }
        else
        {
          if (oReturn != null)
          {
            this._reviewResultGroupLinkBaseData.FILTERGRP= ((IFilterGroupBase)oReturn).FilterGroupKey;
            base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.FILTERGRP, this._reviewResultGroupLinkBaseData.FILTERGRP);
          }
        }
        return (IFilterGroup)oReturn;
      }
      set 
      {
        // Set the parent's properties.
        bool bUpdateLinks = false; // If true the links need to be updated.
        bool bValueChanged = false; // If true an OnPropertyChanged needs to be raised.
        if (value == null && this._reviewResultGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault ||
          value != null && this._reviewResultGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey)
        {
          this._reviewResultGroupLinkBaseData.SetDirty(ReviewResultGroupLinkBaseSchema.FILTERGRP);
          bValueChanged = true;
          base.IsValid = false;
          base.IsLoaded = false;
          bUpdateLinks = true;
        }
        //Set the column value.
        if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
        {
          base.RemoveChild(IFilterGroupSchema.Moniker, IFilterGroupSchema.TableAlias);
          this._reviewResultGroupLinkBaseData.FILTERGRP = 1;
        }
        else
        {
          base.SetChild(IFilterGroupSchema.Moniker, IFilterGroupSchema.TableAlias, value);
          this._reviewResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
        }
        this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.FILTERGRP);
        if (bUpdateLinks) NotifyParent();
        if (bValueChanged) 
        {
          base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.FILTERGRP, this._reviewResultGroupLinkBaseData.FILTERGRP);
        }

      }
    }
    /// <summary>
    /// Review Result
    /// </summary>
    public virtual IReviewResult ReviewResult
    {
      get 
      {
        IComponent oReturn = null;
        Result oResult = Result.Success;
        if (this._reviewResultGroupLinkBaseData.REVRES == NullDefault.StringDefault)
        {
          this._reviewResultGroupLinkBaseData.REVRES = " ";
          this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.REVRES);
        }
        oResult = GetChild(IReviewResultSchema.Moniker, IReviewResultSchema.TableAlias, ref oReturn, true);
        if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
        {
          ((IReviewResultBase)oReturn).Code= this._reviewResultGroupLinkBaseData.REVRES;
        }
        else
        {
          if (oReturn != null)
          {
            this._reviewResultGroupLinkBaseData.REVRES= ((IReviewResultBase)oReturn).Code;
            base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.REVRES, this._reviewResultGroupLinkBaseData.REVRES);
          }
        }
        return (IReviewResult)oReturn;
      }
      set 
      {
        // Set the parent's properties.
        bool bUpdateLinks = false; // If true the links need to be updated.
        bool bValueChanged = false; // If true an OnPropertyChanged needs to be raised.
        if (value == null && this._reviewResultGroupLinkBaseData.REVRES != NullDefault.StringDefault ||
          value != null && this._reviewResultGroupLinkBaseData.REVRES != ((IReviewResultBase)value).Code)
        {
          this._reviewResultGroupLinkBaseData.SetDirty(ReviewResultGroupLinkBaseSchema.REVRES);
          bValueChanged = true;
          base.IsValid = false;
          base.IsLoaded = false;
          bUpdateLinks = true;
        }
        //Set the column value.
        if (value == null || ((IReviewResultBase)value).Code == "")
        {
          base.RemoveChild(IReviewResultSchema.Moniker, IReviewResultSchema.TableAlias);
          this._reviewResultGroupLinkBaseData.REVRES = " ";
        }
        else
        {
          base.SetChild(IReviewResultSchema.Moniker, IReviewResultSchema.TableAlias, value);
          this._reviewResultGroupLinkBaseData.REVRES = ((IReviewResultBase)value).Code;
        }
        this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.REVRES);
        if (bUpdateLinks) NotifyParent();
        if (bValueChanged) 
        {
          base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.REVRES, this._reviewResultGroupLinkBaseData.REVRES);
        }

      }
    }

    #endregion /* Children */
    #region /* Properties */

    /// <summary>
    /// Returns "CDR Use".
    /// </summary>
    public override string SystemLicense
    {
      get { return "CDR Use"; }
    }

    /// <summary>
    /// The object that holds the data values of this class.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get  {return _reviewResultGroupLinkBaseData;}
    }
    #endregion

    #region /* Methods */

    /// <exclude/>
    protected override Result  CheckAllRequired()
    {
      Result oResult = Result.Success;
      Result oChildResults = Result.Success;
      oResult = base.CheckAllRequired();

      if (this.FilterGroup != null)
        oChildResults=this.FilterGroup.CheckRequiredIDs(); 
      if (this.FilterGroup.IsNullRec == true || 
        this.IsNull(ReviewResultGroupLinkBaseSchema.FILTERGRP) == true ||
        oChildResults.IsSuccess == false)
      {
        oResult = oResult.Add(oChildResults);
        oResult = oResult.Add(new Result(4630000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired",(new String[] {"FilterGroup", "ReviewResultGroupLink"}))));
      }
      if (this.ReviewResult != null)
        oChildResults=this.ReviewResult.CheckRequiredIDs(); 
      if (this.ReviewResult.IsNullRec == true || 
        this.IsNull(ReviewResultGroupLinkBaseSchema.REVRES) == true ||
        oChildResults.IsSuccess == false)
      {
        oResult = oResult.Add(oChildResults);
        oResult = oResult.Add(new Result(4630002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired",(new String[] {"ReviewResult", "ReviewResultGroupLink"}))));
      }

      return oResult;
    }

    /// <exclude/>
    protected override Result  CheckChildrenInDatabase()
    {
      Result oResult = Result.Success;
      Result oChildResults = Result.Success;
      oResult = base.CheckChildrenInDatabase();

      if (this.FilterGroup != null)
      {
        oChildResults = this.FilterGroup.CheckInDatabase();
        if (!oChildResults.IsSuccess)
        { 
          oResult = oResult.Add(new Result(4630001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord",(new String[] {"FilterGroup"}))));
          oResult = oResult.Add(oChildResults);
        }
        else if (this.IsDirty(ReviewResultGroupLinkBaseSchema.FILTERGRP) && !this.FilterGroup.IsEffective && ((IReadOnlyComponent)this.FilterGroup).IsLoaded)
        {
          oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective",(new String[] {"FilterGroup"}))));
        }
        else
        {
          this.FilterGroup=this.FilterGroup;
        }
      }
      if (this.ReviewResult != null)
      {
        oChildResults = this.ReviewResult.CheckInDatabase();
        if (!oChildResults.IsSuccess)
        { 
          oResult = oResult.Add(new Result(4630003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord",(new String[] {"ReviewResult"}))));
          oResult = oResult.Add(oChildResults);
        }
        else if (this.IsDirty(ReviewResultGroupLinkBaseSchema.REVRES) && !this.ReviewResult.IsEffective && ((IReadOnlyComponent)this.ReviewResult).IsLoaded)
        {
          oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective",(new String[] {"ReviewResult"}))));
        }
        else
        {
          this.ReviewResult=this.ReviewResult;
        }
      }

      return oResult;
    }

    /// <summary>
    /// Gets the data value corresponding to the name passed in.
    /// </summary>
    /// <param name="name">Data value name.</param>
    /// <returns>Corresponding value.</returns>
    public override object GetDataValue (String name)
    {
      object oReturn = null;
      switch(name.ToUpper())
      {
        case ReviewResultGroupLinkBaseSchema.ADDBY:
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = this._reviewResultGroupLinkBaseData.ADDBY;
          break;
        case ReviewResultGroupLinkBaseSchema.ADDDTTM:
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = this._reviewResultGroupLinkBaseData.ADDDTTM;
          break;
        case ReviewResultGroupLinkBaseSchema.FILTERGRP:
          oReturn = this._reviewResultGroupLinkBaseData.FILTERGRP;
          break;
        case ReviewResultGroupLinkBaseSchema.MODBY:
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = this._reviewResultGroupLinkBaseData.MODBY;
          break;
        case ReviewResultGroupLinkBaseSchema.MODDTTM:
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = this._reviewResultGroupLinkBaseData.MODDTTM;
          break;
        case ReviewResultGroupLinkBaseSchema.REVRES:
          oReturn = this._reviewResultGroupLinkBaseData.REVRES;
          break;
        default:
          oReturn = base.GetDataValue(name);
          break;
      }
      return oReturn;
    }


    /// <summary>
    /// Adds foreign key relationships of this table to a pool.
    /// </summary>
    /// <param name="oFKRelationships">Relation pool to which new relations need to be added.</param>
    /// <returns>result</returns>
    public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
    {
      Result oResult = Result.Success;
      
      // Add Foreign Keys using this prefix: FK_OBJNAME_COLNAME
      if (!oFKRelationships.ContainsKey("FK_REVRESGRP_FILTERGRP1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
        oRelation.Name = "FK_REVRESGRP_FILTERGRP";
        oRelation.FromProdFamAndTable = "CDR.Use.USEREVRESGRPLINK";
        oRelation.FromKey = "FILTERGRP";
        oRelation.ToProdFamAndTable = "CDR.Use.USEFILTERGRP";
        oRelation.ToKey = "USEFILTERGRPKEY";
        oRelation.CommonID = "ReviewResultLinks";
        oFKRelationships.Add("FK_REVRESGRP_FILTERGRP1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_REVRESGRP_REVRES1"))
      {
        Welririx.Core.Data.CRelation oRelation2 = new Welririx.Core.Data.CRelation();
        oRelation2.Name = "FK_REVRESGRP_REVRES";
        oRelation2.FromProdFamAndTable = "CDR.Use.USEREVRESGRPLINK";
        oRelation2.FromKey = "REVRES";
        oRelation2.ToProdFamAndTable = "CDR.Use.USEREVIEWRESULT";
        oRelation2.ToKey = "CODE";
        oRelation2.CommonID = "FilterGroupLinks";
        oFKRelationships.Add("FK_REVRESGRP_REVRES1", oRelation2);
      }
      
      return oResult;
    }

    /// <summary>
    /// Returns the schema table of this object.  This function returns a
    /// Welririx.Core.Data.SchemaTable that describes the standard columns of this object.
    /// </summary>
    /// <param name="oTable">Output parameter; returns the schema table.</param>
    /// <returns>result</returns>
    public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Result oResult = Result.Success;
      if (m_SchemaTable == null)
      {
        lock(m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new Welririx.Core.Data.SchemaTable();

            // Create Table Object
            oTable.Name="USEREVRESGRPLINK";
            oTable.Owner="CDR_Use";
            oTable.CommonID="ReviewResultGroupLink";
            oTable.ProductFamily="CDR.Use";
            oTable.HasNullRec=true;
            oTable.Moniker="Welririx.CDR.Use.ReviewResultGroupLink";
            oTable.TableType=Welririx.Core.Data.TableType.Table | Welririx.Core.Data.TableType.AutoLoaded | Welririx.Core.Data.TableType.StrictCache;

            // Create columns.
            Welririx.Core.Data.SchemaColumn oCol;

            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name=ReviewResultGroupLinkBaseSchema.ADDBY;
            oCol.CommonID="AddedBy";
            oCol.DataType="V";
            oCol.ParentObject = oTable;
            oCol.Length = 30;
            oCol.UseSearchOrder=0;
            oCol.ShowSearchOrder=0;
            oCol.DefaultValue="";
            oCol.HasCheckConstraint=false;

            oTable.Columns.Add (ReviewResultGroupLinkBaseSchema.ADDBY, oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name=ReviewResultGroupLinkBaseSchema.ADDDTTM;
            oCol.CommonID="AddedDateTime";
            oCol.DataType="T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder=0;
            oCol.ShowSearchOrder=0;
            oCol.DefaultValue="GETDATE()";
            oCol.HasCheckConstraint=false;

            oTable.Columns.Add (ReviewResultGroupLinkBaseSchema.ADDDTTM, oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name=ReviewResultGroupLinkBaseSchema.FILTERGRP;
            oCol.CommonID="FilterGroup";
            oCol.DataType="I";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder=0;
            oCol.ShowSearchOrder=0;
            oCol.DefaultValue="1";
            oCol.HasCheckConstraint=false;

            oCol.FKey="CDR.Use.USEFILTERGRP";
            oCol.FKeyAsCommonID="CDR.Use.FilterGroup";
            oCol.FKeyColName = "USEFILTERGRPKEY";
            oCol.Key="PRIMARY";
            oTable.PrimaryKeyColl.Add(ReviewResultGroupLinkBaseSchema.FILTERGRP);
            oTable.Columns.Add (ReviewResultGroupLinkBaseSchema.FILTERGRP, oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name=ReviewResultGroupLinkBaseSchema.MODBY;
            oCol.CommonID="LastModifiedBy";
            oCol.DataType="V";
            oCol.ParentObject = oTable;
            oCol.Length = 30;
            oCol.UseSearchOrder=0;
            oCol.ShowSearchOrder=0;
            oCol.DefaultValue="";
            oCol.HasCheckConstraint=false;

            oTable.Columns.Add (ReviewResultGroupLinkBaseSchema.MODBY, oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name=ReviewResultGroupLinkBaseSchema.MODDTTM;
            oCol.CommonID="LastModifiedDateTime";
            oCol.DataType="T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder=0;
            oCol.ShowSearchOrder=0;
            oCol.DefaultValue="";
            oCol.HasCheckConstraint=false;

            oTable.Columns.Add (ReviewResultGroupLinkBaseSchema.MODDTTM, oCol);
            oCol = new Welririx.Core.Data.SchemaColumn();
            oCol.Name=ReviewResultGroupLinkBaseSchema.REVRES;
            oCol.CommonID="ReviewResult";
            oCol.DataType="V";
            oCol.ParentObject = oTable;
            oCol.Length = 10;
            oCol.UseSearchOrder=0;
            oCol.ShowSearchOrder=0;
            oCol.DefaultValue=" ";
            oCol.HasCheckConstraint=false;

            oCol.FKey="CDR.Use.USEREVIEWRESULT";
            oCol.FKeyAsCommonID="CDR.Use.ReviewResult";
            oCol.FKeyColName = "CODE";
            oCol.Key="PRIMARY";
            oTable.PrimaryKeyColl.Add(ReviewResultGroupLinkBaseSchema.REVRES);
            oTable.Columns.Add (ReviewResultGroupLinkBaseSchema.REVRES, oCol);

            m_SchemaTable = oTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return oResult;
    }

    /// <summary>
    /// Returns the name of the object that is contained in a collection of
    /// FK children.
    /// </summary>
    /// <param name="sFKCommonID">The common id of the foreign key.</param>
    /// <returns>string</returns>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;
    }


    /// <exclude/>
    protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
    {
      Result oResult = Result.Success;
      oTable = null;
      
      oResult = GetSchemaTable(out oTable);
      if (oResult.IsSuccess)
      {
        oResult = AppendParentClassColumnsToSchema(ref oTable);
      }
      return oResult;
    }

    /// <summary>
    /// Sets the data value corresponding to the name passed in.
    /// </summary>
    /// <param name="name">Data value name.</param>
    /// <param name="value">Data value.</param>
    /// <returns>result</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result oReturn = Result.Success;
      switch (name.ToUpper())
      {
        case ReviewResultGroupLinkBaseSchema.ADDBY:
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is string)
          {
            if ((string)value != this._reviewResultGroupLinkBaseData.ADDBY)
            {
              this._reviewResultGroupLinkBaseData.SetDirty(ReviewResultGroupLinkBaseSchema.ADDBY);

              this._reviewResultGroupLinkBaseData.ADDBY = (string)value;
              base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.ADDBY, 
                  this._reviewResultGroupLinkBaseData.ADDBY);
            }
            if (Component.IsEmptyValue(value))
              this._reviewResultGroupLinkBaseData.SetNull(ReviewResultGroupLinkBaseSchema.ADDBY);
            else
              this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.ADDBY);
          }
          else
          {
            oReturn = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",(new String[] {name,"System.String", Convert.ToString(value)})));
          }
          break;
        case ReviewResultGroupLinkBaseSchema.ADDDTTM:
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime)value != this._reviewResultGroupLinkBaseData.ADDDTTM)
            {
              this._reviewResultGroupLinkBaseData.SetDirty(ReviewResultGroupLinkBaseSchema.ADDDTTM);

              this._reviewResultGroupLinkBaseData.ADDDTTM = (DateTime)value;
              base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.ADDDTTM, 
                  this._reviewResultGroupLinkBaseData.ADDDTTM);
            }
            if (Component.IsEmptyValue(value))
              this._reviewResultGroupLinkBaseData.SetNull(ReviewResultGroupLinkBaseSchema.ADDDTTM);
            else
              this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.ADDDTTM);
          }
          else
          {
            oReturn = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",(new String[] {name,"System.DateTime", Convert.ToString(value)})));
          }
          break;
        case ReviewResultGroupLinkBaseSchema.FILTERGRP:
          if (value is int)
          {
            if ((int)value != this._reviewResultGroupLinkBaseData.FILTERGRP)
            {
              this._reviewResultGroupLinkBaseData.SetDirty(ReviewResultGroupLinkBaseSchema.FILTERGRP);

              base.IsValid = false;
              base.IsLoaded = false;
              this._reviewResultGroupLinkBaseData.FILTERGRP = (int)value;
              base.NotifyParent();

              base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.FILTERGRP, 
                  this._reviewResultGroupLinkBaseData.FILTERGRP);
            }
            if (Component.IsEmptyValue(value))
              this._reviewResultGroupLinkBaseData.SetNull(ReviewResultGroupLinkBaseSchema.FILTERGRP);
            else
              this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.FILTERGRP);
          }
          else
          {
            oReturn = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",(new String[] {name,"System.Int32", Convert.ToString(value)})));
          }
          break;
        case ReviewResultGroupLinkBaseSchema.MODBY:
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is string)
          {
            if ((string)value != this._reviewResultGroupLinkBaseData.MODBY)
            {
              this._reviewResultGroupLinkBaseData.SetDirty(ReviewResultGroupLinkBaseSchema.MODBY);

              this._reviewResultGroupLinkBaseData.MODBY = (string)value;
              base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.MODBY, 
                  this._reviewResultGroupLinkBaseData.MODBY);
            }
            if (Component.IsEmptyValue(value))
              this._reviewResultGroupLinkBaseData.SetNull(ReviewResultGroupLinkBaseSchema.MODBY);
            else
              this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.MODBY);
          }
          else
          {
            oReturn = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",(new String[] {name,"System.String", Convert.ToString(value)})));
          }
          break;
        case ReviewResultGroupLinkBaseSchema.MODDTTM:
          if (CanAutoLoad(name))
            LoadByKey();
          if (value is DateTime)
          {
            if ((DateTime)value != this._reviewResultGroupLinkBaseData.MODDTTM)
            {
              this._reviewResultGroupLinkBaseData.SetDirty(ReviewResultGroupLinkBaseSchema.MODDTTM);

              this._reviewResultGroupLinkBaseData.MODDTTM = (DateTime)value;
              base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.MODDTTM, 
                  this._reviewResultGroupLinkBaseData.MODDTTM);
            }
            if (Component.IsEmptyValue(value))
              this._reviewResultGroupLinkBaseData.SetNull(ReviewResultGroupLinkBaseSchema.MODDTTM);
            else
              this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.MODDTTM);
          }
          else
          {
            oReturn = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",(new String[] {name,"System.DateTime", Convert.ToString(value)})));
          }
          break;
        case ReviewResultGroupLinkBaseSchema.REVRES:
          if (value is string)
          {
            if ((string)value != this._reviewResultGroupLinkBaseData.REVRES)
            {
              this._reviewResultGroupLinkBaseData.SetDirty(ReviewResultGroupLinkBaseSchema.REVRES);

              base.IsValid = false;
              base.IsLoaded = false;
              this._reviewResultGroupLinkBaseData.REVRES = (string)value;
              base.NotifyParent();

              base.InternalOnPropertyChanged(ReviewResultGroupLinkBaseSchema.REVRES, 
                  this._reviewResultGroupLinkBaseData.REVRES);
            }
            if (Component.IsEmptyValue(value))
              this._reviewResultGroupLinkBaseData.SetNull(ReviewResultGroupLinkBaseSchema.REVRES);
            else
              this._reviewResultGroupLinkBaseData.SetNotNull(ReviewResultGroupLinkBaseSchema.REVRES);
          }
          else
          {
            oReturn = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",(new String[] {name,"System.String", Convert.ToString(value)})));
          }
          break;
        default:
          oReturn = base.SetDataValue(name, value);
          break;
      }
      return oReturn;
    }

    /// <summary>
    /// Initializes the data values to their default values.
    /// </summary>
    public override void  SetDefaultValues()
    {

      this._reviewResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
      this._reviewResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      this._reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
      this._reviewResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
      this._reviewResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
      this._reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;
      base.SetDefaultValues();

    }

    #endregion

    #region /* Data holder structure */

    /// <summary>
    /// CDR Review Result Link Base Data Holder Class: USEREVRESGRPLINK
    /// </summary>
    [GeneratedCode("Example Software - Example Product Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewResultGroupLinkBaseData 
      : ComponentData<ReviewResultGroupLinkBaseData>
    {
      
      #region /* Variables */

      // Holds the actual data.
      /// <summary>
      /// Added By
      /// </summary>
      public string ADDBY;

      /// <summary>
      /// Added Date and Time
      /// </summary>
      public System.DateTime ADDDTTM;

      /// <summary>
      /// Filter Key
      /// </summary>
      public int FILTERGRP;

      /// <summary>
      /// Last Modified By
      /// </summary>
      public string MODBY;

      /// <summary>
      /// Last Modified Date and Time
      /// </summary>
      public System.DateTime MODDTTM;

      /// <summary>
      /// Review Result
      /// </summary>
      public string REVRES;


      #endregion

      #region /* Constructors */

      /// <summary>
      /// Creates a new object.
      /// </summary>
      public ReviewResultGroupLinkBaseData() : base(6)
      {
      }
      #endregion

      #region /* Methods */

      /// <exclude/>
      public override int GetColumnIndex(string name) 
      {
        int iReturn = -1;
        switch (name.ToUpper())
        {
          case ReviewResultGroupLinkBaseSchema.ADDBY:
            iReturn = 0;
            break;
          case ReviewResultGroupLinkBaseSchema.ADDDTTM:
            iReturn = 1;
            break;
          case ReviewResultGroupLinkBaseSchema.FILTERGRP:
            iReturn = 2;
            break;
          case ReviewResultGroupLinkBaseSchema.MODBY:
            iReturn = 3;
            break;
          case ReviewResultGroupLinkBaseSchema.MODDTTM:
            iReturn = 4;
            break;
          case ReviewResultGroupLinkBaseSchema.REVRES:
            iReturn = 5;
            break;
          default:
            break;
        }
        return iReturn;
      }
      
      /// <exclude/>
      protected override void Copy(ReviewResultGroupLinkBaseData from, ReviewResultGroupLinkBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.FILTERGRP = from.FILTERGRP;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.REVRES = from.REVRES;
      }
      #endregion

    }

    #endregion
  }
}
