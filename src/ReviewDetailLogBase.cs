namespace Welririx.CDR.Use
{
    using System;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// <para>This class is used to describe a Review Detail Log.</para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewDetailLogBase : Welririx.Core.Business.Component, Welririx.CDR.Use.IReviewDetailLogBase
    {
        /// <summary>
        /// The schema for this component. This cannot be null.
        /// </summary>
        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// This component's data. All data fields should be stored in this object.
        /// </summary>
        private ReviewDetailLogBase.ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBase.ReviewDetailLogBaseData();

        #region constructors *************************************************

        /// <summary>
        /// Constructor. Sets the database and database table information for 
        /// this class, builds the discrete fields, and sets the parent/foreign
        /// key relationships unique to the class.
        /// </summary>
        public ReviewDetailLogBase()
        {
            this.m_sTableName = "USEREVIEWDETAILLOG"; // The table name.
            //
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "USEREVIEWDETAILLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEREVDTLKEY", "APUSEREVDTLKEY", "USEREVIEWDETAIL"));
            //
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor. Sets the database and database table information for 
        /// this class, builds the discrete fields, and sets the parent/foreign
        /// key relationships unique to the class.
        /// </summary>
        public ReviewDetailLogBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
            base(info, context)
        {
            this.m_sTableName = "USEREVIEWDETAILLOG"; // The table name.
            //
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "USEREVIEWDETAILLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEREVDTLKEY", "APUSEREVDTLKEY", "USEREVIEWDETAIL"));
            //
            this.SetDefaultValues();
        }

        #endregion
        #region data properties **********************************************

        /// <summary>
        /// <para>
        /// Get/set the value for the [DTLMODBY] column in the datastore.
        /// 
        /// The length should be kept to a maximum of 30 characters.</para>
        /// </summary>
        /// <value>
        /// <para>
        /// A string representing the state of this component's [DTLMODBY] column in the datastore.</para>
        /// </value>
        public virtual string DetailLastModifiedBy
        {
            get
            {
                if (this.CanAutoLoad("DTLMODBY"))
                {
                    this.LoadByKey();
                }
                return this._reviewDetailLogBaseData.DTLMODBY;
            }
            set
            {
                if (this.CanAutoLoad("DTLMODBY"))
                {
                    this.LoadByKey();
                }
                bool bFireOnPropertyChanged = false;
                //
                if (this._reviewDetailLogBaseData.DTLMODBY != value)
                {
                    this._reviewDetailLogBaseData.SetDirty("DTLMODBY");
                    bFireOnPropertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._reviewDetailLogBaseData.SetNull("DTLMODBY");
                    this._reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
                }
                else
                {
                    this._reviewDetailLogBaseData.SetNotNull("DTLMODBY");
                    this._reviewDetailLogBaseData.DTLMODBY = value;
                }
                if (bFireOnPropertyChanged)
                {
                    this.InternalOnPropertyChanged("DTLMODBY", this._reviewDetailLogBaseData.DTLMODBY);
                }
            }
        }

        /// <summary>
        /// <para>
        /// Get/set the value for the [DTLMODDTTM] column in the datastore.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// A System.DateTime representing the state of this component's [DTLMODDTTM] column in the datastore.</para>
        /// </value>
        public virtual System.DateTime DetailLastModifiedDateTime
        {
            get
            {
                if (this.CanAutoLoad("DTLMODDTTM"))
                {
                    this.LoadByKey();
                }
                return this._reviewDetailLogBaseData.DTLMODDTTM;
            }
            set
            {
                if (this.CanAutoLoad("DTLMODDTTM"))
                {
                    this.LoadByKey();
                }
                bool bFireOnPropertyChanged = false;
                //
                if (this._reviewDetailLogBaseData.DTLMODDTTM != value)
                {
                    this._reviewDetailLogBaseData.SetDirty("DTLMODDTTM");
                    bFireOnPropertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._reviewDetailLogBaseData.SetNull("DTLMODDTTM");
                    this._reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    this._reviewDetailLogBaseData.SetNotNull("DTLMODDTTM");
                    this._reviewDetailLogBaseData.DTLMODDTTM = value;
                }
                if (bFireOnPropertyChanged)
                {
                    this.InternalOnPropertyChanged("DTLMODDTTM", this._reviewDetailLogBaseData.DTLMODDTTM);
                }
            }
        }

        #endregion
        #region child properties *********************************************

        /// <summary>
        /// Get/set the ReviewDetail component held by this component.
        ///
        /// Note: Welririx.CDR.Use.ReviewDetail implements Welririx.CDR.Use.IReviewDetailBase
        /// </summary>
        /// <value>
        /// This component uses the Welririx.CDR.Use.IReviewDetailBase interface to refer to the held
        /// Welririx.CDR.Use.ReviewDetail, so that the held Welririx.CDR.Use.ReviewDetail can be changed without requiring a change to this class.
        /// </value>
        public virtual IReviewDetail ReviewDetail
        {
            get
            {
                if (this.CanAutoLoad("APUSEREVDTLKEY"))
                {
                    this.LoadByKey();
                }
                #region original startup nav child autogen code
                Result oReadChildResult = null;
                IComponent oReadChild = null;
                //
                if (this._reviewDetailLogBaseData.APUSEREVDTLKEY == NullDefault.IntDefault)
                {
                    this._reviewDetailLogBaseData.APUSEREVDTLKEY = 1;
                    this._reviewDetailLogBaseData.SetNotNull("APUSEREVDTLKEY");
                }
                oReadChildResult = this.GetChild("Welririx.CDR.Use.ReviewDetail", "ReviewDetail", ref oReadChild, true);
                if (oReadChildResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IReviewDetailBase)oReadChild).ReviewDetailKey = this._reviewDetailLogBaseData.APUSEREVDTLKEY;
                }
                else if (oReadChild != null)
                {
                    this._reviewDetailLogBaseData.APUSEREVDTLKEY = ((IReviewDetailBase)oReadChild).ReviewDetailKey;
                    this.InternalOnPropertyChanged("APUSEREVDTLKEY", this._reviewDetailLogBaseData.APUSEREVDTLKEY);
                }
                return (IReviewDetail)oReadChild;
                #endregion
            }
            set
            {
                if (this.CanAutoLoad("APUSEREVDTLKEY"))
                {
                    this.LoadByKey();
                }

                #region original startup set child autogen code
                bool bFireOnPropertyChanged = false;
                //
                if (value == null &&
                    this._reviewDetailLogBaseData.APUSEREVDTLKEY != NullDefault.IntDefault ||
                    value != null &&
                    this._reviewDetailLogBaseData.APUSEREVDTLKEY != ((IReviewDetailBase)value).ReviewDetailKey)
                {
                    this._reviewDetailLogBaseData.SetDirty("APUSEREVDTLKEY");
                    bFireOnPropertyChanged = true;
                }
                if (value == null ||
                    ((IReviewDetailBase)value).ReviewDetailKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.Use.ReviewDetail", "ReviewDetail");
                    this._reviewDetailLogBaseData.APUSEREVDTLKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.Use.ReviewDetail", "ReviewDetail", (IComponent)value);
                    this._reviewDetailLogBaseData.APUSEREVDTLKEY = ((IReviewDetailBase)value).ReviewDetailKey;
                }
                this._reviewDetailLogBaseData.SetNotNull("APUSEREVDTLKEY");
                //
                if (bFireOnPropertyChanged)
                {
                    this.InternalOnPropertyChanged("APUSEREVDTLKEY", this._reviewDetailLogBaseData.APUSEREVDTLKEY);
                }
                #endregion
            }
        }

        #endregion
        #region primary key property ******************************************

        /// <summary>
        /// <para>
        /// Get/set the value for the [USEREVIEWDETAILLOGKEY] column in the datastore.</para>
        /// </summary>
        /// <value>
        /// <para>
        /// An int representing the state of this component's [USEREVIEWDETAILLOGKEY] column in the datastore.</para>
        /// </value>
        public virtual int ReviewDetailLogKey
        {
            get
            {
                return this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY;
            }
            set
            {
                bool bFireOnPropertyChanged = false;
                bool bNotifyKey = false;
                //
                if (this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY != value)
                {
                    this._reviewDetailLogBaseData.SetDirty("USEREVIEWDETAILLOGKEY");
                    bNotifyKey = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bFireOnPropertyChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._reviewDetailLogBaseData.SetNull("USEREVIEWDETAILLOGKEY");
                    this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._reviewDetailLogBaseData.SetNotNull("USEREVIEWDETAILLOGKEY");
                    this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY = value;
                }
                if (bNotifyKey)
                {
                    this.NotifyParent();
                }
                if (bFireOnPropertyChanged)
                {
                    this.InternalOnPropertyChanged("USEREVIEWDETAILLOGKEY", this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY);
                }
            }
        }

        #endregion
        /// <summary>
        /// <para>Overridden.
        /// Gets the license system for this class. Each product family class should return 
        /// a string indicating which license system this component may be paired 
        /// with. For example, for all Welririx.Lis components, this method should return 
        /// "Lis". This allows a basis for Welririx.Component.CheckLicense.</para>
        /// <para>
        /// Use in your code as:
        /// Welririx.Core.Result result = any_component.CheckLicense(any_component.SystemLicense)
        /// </para>
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }

        /// <summary> 
        /// <para>
        /// Gets the component data for this class from the table for ReviewDetailLogBase.</para>
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Custom)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._reviewDetailLogBaseData;
            }
        }

        /// <summary> <para/>
        /// Overriden. 
        /// All required field validation tests should be performed here. This method 
        /// should be called by Save before the component is saved to the database. 
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result resultTmp = Result.Success;
            //
            result = base.CheckAllRequired();
            if (this.IsNull("USEREVIEWDETAILLOGKEY"))
            {
                if (this.ComponentStatus != ComponentProcessStatus.New)
                {
                    result = result.Add(new Result(4220001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "ReviewDetailLogKey", "ReviewDetailLog")));
                }
            }
            //
            return result;
        }

        /// <summary>
        /// Overriden. 
        /// All logic to test child components can go here. Delete all illegal 
        /// children here first. This method should be called by Save before the 
        /// component is saved to the database, but after child components are deleted.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result oResult = Result.Success;
            //
            result = base.CheckChildrenInDatabase();
            #region original startup childcheck autogen code
            if (this.ReviewDetail != null)
            {
                oResult = ((IComponent)this.ReviewDetail).CheckInDatabase();
                if (!oResult.IsSuccess)
                {
                    result = result.Add(new Result(4220000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "ReviewDetail")));
                    result = result.Add(oResult);
                }
                else if (this.IsDirty("APUSEREVDTLKEY") && !((IComponent)this.ReviewDetail).IsEffective && ((IReadOnlyComponent)this.ReviewDetail).IsLoaded)
                {
                    result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "ReviewDetail")));
                }
                else
                {
                    // deliberately force the parent/foreign key to sync in the cached record
                    this.ReviewDetail = this.ReviewDetail;
                }
            }
            #endregion
            //
            return result;
        }

        /// <summary>
        /// Overridden. Gets the value of the specified column.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object objRet = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objRet = this._reviewDetailLogBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objRet = this._reviewDetailLogBaseData.ADDDTTM;
                    break;
                case "APUSEREVDTLKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objRet = this._reviewDetailLogBaseData.APUSEREVDTLKEY;
                    break;
                case "DTLMODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objRet = this._reviewDetailLogBaseData.DTLMODBY;
                    break;
                case "DTLMODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objRet = this._reviewDetailLogBaseData.DTLMODDTTM;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objRet = this._reviewDetailLogBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    objRet = this._reviewDetailLogBaseData.MODDTTM;
                    break;
                case "USEREVIEWDETAILLOGKEY":
                    objRet = this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY;
                    break;
                default:
                    objRet = base.GetDataValue(name);
                    break;
            }
            return objRet;
        }

        /// <summary>
        /// A procedure returning all of the foreign key relationships this table has.
        /// </summary>
        /// <returns>
        ///     Welririx.Core.Result: Failure if an error occurs.
        /// </returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_USEREVIEWDETAILLOG_DTLKEY1"))
            {
                CRelation oRelationInfo = new CRelation();
                oRelationInfo.Name = "FK_USEREVIEWDETAILLOG_DTLKEY";
                oRelationInfo.FromProdFamAndTable = "CDR.Use.USEREVIEWDETAILLOG";
                oRelationInfo.FromKey = "APUSEREVDTLKEY";
                oRelationInfo.ToProdFamAndTable = "CDR.Use.USEREVIEWDETAIL";
                oRelationInfo.ToKey = "APUSEREVDTLKEY";
                oRelationInfo.CommonID = "ReviewDetail";
                oFKRelationships.Add("FK_USEREVIEWDETAILLOG_DTLKEY1", oRelationInfo);
            }

            return result;
        }

        /// <summary>
        /// A procedure returning information about the columns, indexes, etc, for this table.
        /// </summary>
        /// <returns>
        ///     Welririx.Core.Result: Failure if an error occurs.
        /// </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            if (ReviewDetailLogBase.m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (ReviewDetailLogBase.m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "USEREVIEWDETAILLOG";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "ReviewDetailLog";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.ReviewDetailLog";
                        oTable.TableType = TableType.Recheck;
                        //
                        SchemaColumn oSchemaColumn;
                        //
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "ADDBY";
                        oSchemaColumn.CommonID = "AddedBy";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oSchemaColumn);
                        //
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "ADDDTTM";
                        oSchemaColumn.CommonID = "AddedDateTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "GETDATE()";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oSchemaColumn);
                        //
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "DTLMODBY";
                        oSchemaColumn.CommonID = "DetailLastModifiedBy";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DTLMODBY", oSchemaColumn);
                        //
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "DTLMODDTTM";
                        oSchemaColumn.CommonID = "DetailLastModifiedDateTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DTLMODDTTM", oSchemaColumn);
                        //
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "MODBY";
                        oSchemaColumn.CommonID = "LastModifiedBy";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oSchemaColumn);
                        //
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "MODDTTM";
                        oSchemaColumn.CommonID = "LastModifiedDateTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oSchemaColumn);
                        //
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "APUSEREVDTLKEY";
                        oSchemaColumn.CommonID = "ReviewDetail";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "1";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.FKey = "CDR.Use.USEREVIEWDETAIL";
                        oSchemaColumn.FKeyAsCommonID = "CDR.Use.ReviewDetail";
                        oSchemaColumn.FKeyColName = "APUSEREVDTLKEY";
                        oTable.Columns.Add("APUSEREVDTLKEY", oSchemaColumn);
                        //
                        oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "USEREVIEWDETAILLOGKEY";
                        oSchemaColumn.CommonID = "ReviewDetailLogKey";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.Key = "PRIMARY";
                        oSchemaColumn.RefTable = "ZEQ_USEREVIEWDETAILLOG";
                        oTable.PrimaryKeyColl.Add("USEREVIEWDETAILLOGKEY");
                        oTable.Columns.Add("USEREVIEWDETAILLOGKEY", oSchemaColumn);
                        //
                        ReviewDetailLogBase.m_SchemaTable = oTable;
                    }
                }
            }
            oTable = ReviewDetailLogBase.m_SchemaTable;
            return result;
        }

        /// <summary>
        /// A procedure used to lookup the name of the table holding a collection: ReviewDetailLogs
        /// </summary>
        /// <returns>
        /// (string): The table name, or null if there is no such collection.
        /// </returns>
        /// 
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                default:
                return null;
            }
        }

        /// <summary>
        /// <para>Used internally by: BusinessToUpdate - Returns the schema table object for the model</para>
        /// </summary>
        /// <returns>
        /// (Welririx.Core.Result): Success if and only if the object was successfully set.
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            //
            oTable = null;
            result = ReviewDetailLogBase.GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        /// <summary>
        /// Overridden. Sets the value of the specified column.
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._reviewDetailLogBaseData.ADDBY)
                        {
                            this._reviewDetailLogBaseData.SetDirty("ADDBY");
                            this._reviewDetailLogBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._reviewDetailLogBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewDetailLogBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._reviewDetailLogBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._reviewDetailLogBaseData.ADDDTTM)
                        {
                            this._reviewDetailLogBaseData.SetDirty("ADDDTTM");
                            this._reviewDetailLogBaseData.ADDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._reviewDetailLogBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewDetailLogBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._reviewDetailLogBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APUSEREVDTLKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != this._reviewDetailLogBaseData.APUSEREVDTLKEY)
                        {
                            this._reviewDetailLogBaseData.SetDirty("APUSEREVDTLKEY");
                            this._reviewDetailLogBaseData.APUSEREVDTLKEY = (int)value;
                            this.InternalOnPropertyChanged("APUSEREVDTLKEY", this._reviewDetailLogBaseData.APUSEREVDTLKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewDetailLogBaseData.SetNull("APUSEREVDTLKEY");
                        }
                        else
                        {
                            this._reviewDetailLogBaseData.SetNotNull("APUSEREVDTLKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "DTLMODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._reviewDetailLogBaseData.DTLMODBY)
                        {
                            this._reviewDetailLogBaseData.SetDirty("DTLMODBY");
                            this._reviewDetailLogBaseData.DTLMODBY = (string)value;
                            this.InternalOnPropertyChanged("DTLMODBY", this._reviewDetailLogBaseData.DTLMODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewDetailLogBaseData.SetNull("DTLMODBY");
                        }
                        else
                        {
                            this._reviewDetailLogBaseData.SetNotNull("DTLMODBY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "DTLMODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._reviewDetailLogBaseData.DTLMODDTTM)
                        {
                            this._reviewDetailLogBaseData.SetDirty("DTLMODDTTM");
                            this._reviewDetailLogBaseData.DTLMODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("DTLMODDTTM", this._reviewDetailLogBaseData.DTLMODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewDetailLogBaseData.SetNull("DTLMODDTTM");
                        }
                        else
                        {
                            this._reviewDetailLogBaseData.SetNotNull("DTLMODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != this._reviewDetailLogBaseData.MODBY)
                        {
                            this._reviewDetailLogBaseData.SetDirty("MODBY");
                            this._reviewDetailLogBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._reviewDetailLogBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewDetailLogBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._reviewDetailLogBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._reviewDetailLogBaseData.MODDTTM)
                        {
                            this._reviewDetailLogBaseData.SetDirty("MODDTTM");
                            this._reviewDetailLogBaseData.MODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._reviewDetailLogBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewDetailLogBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._reviewDetailLogBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "USEREVIEWDETAILLOGKEY":
                    if (value is int)
                    {
                        if ((int)value != this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY)
                        {
                            this._reviewDetailLogBaseData.SetDirty("USEREVIEWDETAILLOGKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY = (int)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("USEREVIEWDETAILLOGKEY", this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._reviewDetailLogBaseData.SetNull("USEREVIEWDETAILLOGKEY");
                        }
                        else
                        {
                            this._reviewDetailLogBaseData.SetNotNull("USEREVIEWDETAILLOGKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        ///	Overridden.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._reviewDetailLogBaseData.ADDBY = NullDefault.StringDefault;
            this._reviewDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._reviewDetailLogBaseData.APUSEREVDTLKEY = NullDefault.IntDefault;
            this._reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
            this._reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
            this._reviewDetailLogBaseData.MODBY = NullDefault.StringDefault;
            this._reviewDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY = NullDefault.IntDefault;
            //
            base.SetDefaultValues();
        }
        #region data store ****************************************************

        /// <summary> 
        /// <para>
        /// A description of the data columns for this class. USE OF THIS CLASS REQUIRES
        /// OWNER PERMISSIONS.</para>
        /// <para>
        /// Use the public properties of this class to get/set the current values.</para>
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewDetailLogBaseData : ComponentData<ReviewDetailLogBase.ReviewDetailLogBaseData>
        {
            #region discrete fields

            /// <summary>
            /// <para>
            /// This field represents the column in the database known as ADDBY. The Length MAX is a max default 
            /// length of 30</para>
            /// </summary>
            public string ADDBY = default(string);

            /// <summary>
            /// <para>
            /// This field represents the column in the database known as ADDDTTM.</para>
            /// </summary>
            public System.DateTime ADDDTTM = default(System.DateTime);

            /// <summary>
            /// <para>
            /// This field represents the column in the database known as APUSEREVDTLKEY.
            /// This field is a foreign key to the USEREVIEWDETAIL table.
            /// </para>
            /// </summary>
            public int APUSEREVDTLKEY = default(int);

            /// <summary>
            /// <para>
            /// This field represents the column in the database known as DTLMODBY. The Length MAX is a max default 
            /// length of 30</para>
            /// </summary>
            public string DTLMODBY = default(string);

            /// <summary>
            /// <para>
            /// This field represents the column in the database known as DTLMODDTTM.</para>
            /// </summary>
            public System.DateTime DTLMODDTTM = default(System.DateTime);

            /// <summary>
            /// <para>
            /// This field represents the column in the database known as MODBY. The Length MAX is a max default 
            /// length of 30</para>
            /// </summary>
            public string MODBY = default(string);

            /// <summary>
            /// <para>
            /// This field represents the column in the database known as MODDTTM.</para>
            /// </summary>
            public System.DateTime MODDTTM = default(System.DateTime);

            /// <summary>
            /// <para>
            /// This field represents the column in the database known as USEREVIEWDETAILLOGKEY.
            /// This field is the primary key of the table.
            /// </para>
            /// </summary>
            public int USEREVIEWDETAILLOGKEY = default(int);
            #endregion

            public ReviewDetailLogBaseData() : base(8) { }

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY": index = 0; break;
                    case "ADDDTTM": index = 1; break;
                    case "APUSEREVDTLKEY": index = 2; break;
                    case "DTLMODBY": index = 3; break;
                    case "DTLMODDTTM": index = 4; break;
                    case "MODBY": index = 5; break;
                    case "MODDTTM": index = 6; break;
                    case "USEREVIEWDETAILLOGKEY": index = 7; break;
                }
                return index;
            }

            protected override void Copy(ReviewDetailLogBase.ReviewDetailLogBaseData from, ReviewDetailLogBase.ReviewDetailLogBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APUSEREVDTLKEY = from.APUSEREVDTLKEY;
                to.DTLMODBY = from.DTLMODBY;
                to.DTLMODDTTM = from.DTLMODDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.USEREVIEWDETAILLOGKEY = from.USEREVIEWDETAILLOGKEY;
            }

        }
        #endregion ** data store ****

    }
}
