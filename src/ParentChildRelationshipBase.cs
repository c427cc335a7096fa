namespace Welririx.CDR.Use
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Threading;
    using System.Xml.Serialization;

    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ParentChildRelationshipBase : LinkComponent, IParentChildRelationshipBase, ILinkComponent, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        private ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBaseData();
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        public ParentChildRelationshipBase()
        {
            this.m_sTableName = "USEPARENTCHILD";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEPARENTCHILDKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "CHILDKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "PARENTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
            this.ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APUSEKEY", "USEAPPL"));
            this.ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APUSEKEY", "USEAPPL"));
            this.SetDefaultValues();
        }

        public ParentChildRelationshipBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "USEPARENTCHILD";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEPARENTCHILDKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "CHILDKEY"));
            this.IDColumns.Add(new DBRef(this.m_sTableName, "PARENTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
            this.ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APUSEKEY", "USEAPPL"));
            this.ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APUSEKEY", "USEAPPL"));
            this.SetDefaultValues();
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;
            result = base.CheckAllRequired();
            if (this.ChildApplication != null)
            {
                childResult = this.ChildApplication.CheckRequiredIDs();
            }
            if ((this.ChildApplication.IsNullRec || this.IsNull("CHILDKEY")) || !childResult.IsSuccess)
            {
                result = result.Add(childResult);
                result = result.Add(new Result(4209000L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorRequired", new string[] { "ChildApplication", "ParentChildRelationship" })));
            }
            if (this.ParentApplication != null)
            {
                childResult = this.ParentApplication.CheckRequiredIDs();
            }
            if ((this.ParentApplication.IsNullRec || this.IsNull("PARENTKEY")) || !childResult.IsSuccess)
            {
                result = result.Add(childResult);
                result = result.Add(new Result(4209002L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorRequired", new string[] { "ParentApplication", "ParentChildRelationship" })));
            }
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.Capacity != null)
            {
                childResult = this.Capacity.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4209004L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Capacity" })));
                    result = result.Add(childResult);
                }
                else if ((this.IsDirty("CAPACITY") && !this.Capacity.IsEffective) && this.Capacity.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "Capacity" })));
                }
                else
                {
                    this.Capacity = this.Capacity;
                }
            }
            if (this.ChildApplication != null)
            {
                childResult = this.ChildApplication.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4209001L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ChildApplication" })));
                    result = result.Add(childResult);
                }
                else if ((this.IsDirty("CHILDKEY") && !this.ChildApplication.IsEffective) && this.ChildApplication.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "ChildApplication" })));
                }
                else
                {
                    this.ChildApplication = this.ChildApplication;
                }
            }
            if (this.ParentApplication != null)
            {
                childResult = this.ParentApplication.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(4209003L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ParentApplication" })));
                    result = result.Add(childResult);
                }
                else if ((this.IsDirty("PARENTKEY") && !this.ParentApplication.IsEffective) && this.ParentApplication.IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "ParentApplication" })));
                }
                else
                {
                    this.ParentApplication = this.ParentApplication;
                }
            }
            return result;
        }

        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._parentChildRelationshipBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._parentChildRelationshipBaseData.ADDDTTM;
                    break;
                case "APUSEPARENTCHILDKEY":
                    value = this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY;
                    break;
                case "CAPACITY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._parentChildRelationshipBaseData.CAPACITY;
                    break;
                case "CHILDKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._parentChildRelationshipBaseData.CHILDKEY;
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._parentChildRelationshipBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    value = this._parentChildRelationshipBaseData.COMMENTS_SEARCH;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._parentChildRelationshipBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._parentChildRelationshipBaseData.MODDTTM;
                    break;
                case "PARENTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    value = this._parentChildRelationshipBaseData.PARENTKEY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result success = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_USEPARENTCHILD_CAPACITY1"))
            {
                CRelation relation = new CRelation();
                relation.Name = "FK_USEPARENTCHILD_CAPACITY";
                relation.FromProdFamAndTable = "CDR.Use.USEPARENTCHILD";
                relation.FromKey = "CAPACITY";
                relation.ToProdFamAndTable = "CDR.RelationCapacity";
                relation.ToKey = "CODE";
                relation.CommonID = "UseRelationshipCapacity";
                oFKRelationships.Add("FK_USEPARENTCHILD_CAPACITY1", relation);
            }
            if (!oFKRelationships.ContainsKey("FK_USEPARENTCHILD_CHILDKEY1"))
            {
                CRelation relation2 = new CRelation();
                relation2.Name = "FK_USEPARENTCHILD_CHILDKEY";
                relation2.FromProdFamAndTable = "CDR.Use.USEPARENTCHILD";
                relation2.FromKey = "CHILDKEY";
                relation2.ToProdFamAndTable = "CDR.Use.USEAPPL";
                relation2.ToKey = "APUSEKEY";
                relation2.CommonID = "ParentRelationships";
                oFKRelationships.Add("FK_USEPARENTCHILD_CHILDKEY1", relation2);
            }
            if (!oFKRelationships.ContainsKey("FK_USEPARENTCHILD_PARENTKEY1"))
            {
                CRelation relation3 = new CRelation();
                relation3.Name = "FK_USEPARENTCHILD_PARENTKEY";
                relation3.FromProdFamAndTable = "CDR.Use.USEPARENTCHILD";
                relation3.FromKey = "PARENTKEY";
                relation3.ToProdFamAndTable = "CDR.Use.USEAPPL";
                relation3.ToKey = "APUSEKEY";
                relation3.CommonID = "ChildrenRelationships";
                oFKRelationships.Add("FK_USEPARENTCHILD_PARENTKEY1", relation3);
            }
            return success;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result success = Result.Success;
            if (m_SchemaTable == null)
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(m_SchemaTableSync, ref lockTaken);
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "USEPARENTCHILD";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "ParentChildRelationship";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.ParentChildRelationship";
                        oTable.TableType = TableType.Link;
                        SchemaColumn theCol = new SchemaColumn();
                        theCol.Name = "ADDBY";
                        theCol.CommonID = "AddedBy";
                        theCol.DataType = "V";
                        theCol.ParentObject = oTable;
                        theCol.Length = 30;
                        theCol.UseSearchOrder = 0;
                        theCol.ShowSearchOrder = 0;
                        theCol.DefaultValue = "";
                        theCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY".ToString(), theCol);
                        SchemaColumn column2 = new SchemaColumn();
                        column2.Name = "ADDDTTM";
                        column2.CommonID = "AddedDateTime";
                        column2.DataType = "T";
                        column2.ParentObject = oTable;
                        column2.Length = 0;
                        column2.UseSearchOrder = 0;
                        column2.ShowSearchOrder = 0;
                        column2.DefaultValue = "GETDATE()";
                        column2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM".ToString(), column2);
                        SchemaColumn column3 = new SchemaColumn();
                        column3.Name = "CAPACITY";
                        column3.CommonID = "Capacity";
                        column3.DataType = "V";
                        column3.ParentObject = oTable;
                        column3.Length = 10;
                        column3.UseSearchOrder = 0;
                        column3.ShowSearchOrder = 0;
                        column3.DefaultValue = " ";
                        column3.HasCheckConstraint = false;
                        column3.FKey = "CDR.RelationCapacity";
                        column3.FKeyAsCommonID = "CDR.RelationCapacity";
                        column3.FKeyColName = "CODE";
                        oTable.Columns.Add("CAPACITY".ToString(), column3);
                        SchemaColumn column4 = new SchemaColumn();
                        column4.Name = "CHILDKEY";
                        column4.CommonID = "ChildApplication";
                        column4.DataType = "I";
                        column4.ParentObject = oTable;
                        column4.Length = 0;
                        column4.UseSearchOrder = 0;
                        column4.ShowSearchOrder = 0;
                        column4.DefaultValue = "1";
                        column4.HasCheckConstraint = false;
                        column4.FKey = "CDR.Use.USEAPPL";
                        column4.FKeyAsCommonID = "CDR.Use.UseApplication";
                        column4.FKeyColName = "APUSEKEY";
                        column4.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ChildApplication".ToString());
                        oTable.Columns.Add("CHILDKEY".ToString(), column4);
                        SchemaColumn column5 = new SchemaColumn();
                        column5.Name = "COMMENTS";
                        column5.CommonID = "Comments";
                        column5.DataType = "L";
                        column5.ParentObject = oTable;
                        column5.Length = 0;
                        column5.UseSearchOrder = 0;
                        column5.ShowSearchOrder = 0;
                        column5.DefaultValue = "";
                        column5.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS".ToString(), column5);
                        SchemaColumn column6 = new SchemaColumn();
                        column6.Name = "COMMENTS_SEARCH";
                        column6.CommonID = "";
                        column6.DataType = "V";
                        column6.ParentObject = oTable;
                        column6.Length = 0x7d0;
                        column6.UseSearchOrder = 0;
                        column6.ShowSearchOrder = 0;
                        column6.DefaultValue = "";
                        column6.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH".ToString(), column6);
                        SchemaColumn column7 = new SchemaColumn();
                        column7.Name = "MODBY";
                        column7.CommonID = "LastModifiedBy";
                        column7.DataType = "V";
                        column7.ParentObject = oTable;
                        column7.Length = 30;
                        column7.UseSearchOrder = 0;
                        column7.ShowSearchOrder = 0;
                        column7.DefaultValue = "";
                        column7.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY".ToString(), column7);
                        SchemaColumn column8 = new SchemaColumn();
                        column8.Name = "MODDTTM";
                        column8.CommonID = "LastModifiedDateTime";
                        column8.DataType = "T";
                        column8.ParentObject = oTable;
                        column8.Length = 0;
                        column8.UseSearchOrder = 0;
                        column8.ShowSearchOrder = 0;
                        column8.DefaultValue = "";
                        column8.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM".ToString(), column8);
                        SchemaColumn column9 = new SchemaColumn();
                        column9.Name = "PARENTKEY";
                        column9.CommonID = "ParentApplication";
                        column9.DataType = "I";
                        column9.ParentObject = oTable;
                        column9.Length = 0;
                        column9.UseSearchOrder = 0;
                        column9.ShowSearchOrder = 0;
                        column9.DefaultValue = "1";
                        column9.HasCheckConstraint = false;
                        column9.FKey = "CDR.Use.USEAPPL";
                        column9.FKeyAsCommonID = "CDR.Use.UseApplication";
                        column9.FKeyColName = "APUSEKEY";
                        column9.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ParentApplication".ToString());
                        oTable.Columns.Add("PARENTKEY".ToString(), column9);
                        SchemaColumn column10 = new SchemaColumn();
                        column10.Name = "APUSEPARENTCHILDKEY";
                        column10.CommonID = "ParentChildRelationshipKey";
                        column10.DataType = "I";
                        column10.ParentObject = oTable;
                        column10.Length = 0;
                        column10.UseSearchOrder = 0;
                        column10.ShowSearchOrder = 0;
                        column10.DefaultValue = "";
                        column10.HasCheckConstraint = false;
                        column10.Key = "PRIMARY";
                        column10.RefTable = "ZEQ_USEPARENTCHILD";
                        oTable.PrimaryKeyColl.Add("APUSEPARENTCHILDKEY");
                        oTable.Columns.Add("APUSEPARENTCHILDKEY".ToString(), column10);
                        m_SchemaTable = oTable;
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(m_SchemaTableSync);
                    }
                }
            }
            oTable = m_SchemaTable;
            return success;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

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
                        if (((string) value) != this._parentChildRelationshipBaseData.ADDBY)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("ADDBY");
                            this._parentChildRelationshipBaseData.ADDBY = (string) value;
                            this.InternalOnPropertyChanged("ADDBY", this._parentChildRelationshipBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._parentChildRelationshipBaseData.ADDDTTM)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("ADDDTTM");
                            this._parentChildRelationshipBaseData.ADDDTTM = (DateTime) value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._parentChildRelationshipBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "APUSEPARENTCHILDKEY":
                    if (value is int)
                    {
                        if (((int) value) != this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("APUSEPARENTCHILDKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY = (int) value;
                            base.NotifyParent();
                            this.InternalOnPropertyChanged("APUSEPARENTCHILDKEY", this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("APUSEPARENTCHILDKEY");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("APUSEPARENTCHILDKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "CAPACITY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._parentChildRelationshipBaseData.CAPACITY)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("CAPACITY");
                            this._parentChildRelationshipBaseData.CAPACITY = (string) value;
                            this.InternalOnPropertyChanged("CAPACITY", this._parentChildRelationshipBaseData.CAPACITY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("CAPACITY");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("CAPACITY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "CHILDKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != this._parentChildRelationshipBaseData.CHILDKEY)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("CHILDKEY");
                            base.IsValid = false;
                            this._parentChildRelationshipBaseData.CHILDKEY = (int) value;
                            this.InternalOnPropertyChanged("CHILDKEY", this._parentChildRelationshipBaseData.CHILDKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("APUSEPARENTCHILDKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("CHILDKEY");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "COMMENTS":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._parentChildRelationshipBaseData.COMMENTS)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("COMMENTS");
                            this._parentChildRelationshipBaseData.COMMENTS = (string) value;
                            this.InternalOnPropertyChanged("COMMENTS", this._parentChildRelationshipBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if (((string) value) != this._parentChildRelationshipBaseData.COMMENTS_SEARCH)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("COMMENTS_SEARCH");
                            this._parentChildRelationshipBaseData.COMMENTS_SEARCH = (string) value;
                            this.InternalOnPropertyChanged("COMMENTS", this._parentChildRelationshipBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if (((string) value) != this._parentChildRelationshipBaseData.MODBY)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("MODBY");
                            this._parentChildRelationshipBaseData.MODBY = (string) value;
                            this.InternalOnPropertyChanged("MODBY", this._parentChildRelationshipBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if (((DateTime) value) != this._parentChildRelationshipBaseData.MODDTTM)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("MODDTTM");
                            this._parentChildRelationshipBaseData.MODDTTM = (DateTime) value;
                            this.InternalOnPropertyChanged("MODDTTM", this._parentChildRelationshipBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "PARENTKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != this._parentChildRelationshipBaseData.PARENTKEY)
                        {
                            this._parentChildRelationshipBaseData.SetDirty("PARENTKEY");
                            base.IsValid = false;
                            this._parentChildRelationshipBaseData.PARENTKEY = (int) value;
                            this.InternalOnPropertyChanged("PARENTKEY", this._parentChildRelationshipBaseData.PARENTKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                this.SetDataValue("APUSEPARENTCHILDKEY", NullDefault.IntDefault);
                            }
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._parentChildRelationshipBaseData.SetNull("PARENTKEY");
                        }
                        else
                        {
                            this._parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
                        }
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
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
            this._parentChildRelationshipBaseData.ADDBY = NullDefault.StringDefault;
            this._parentChildRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY = NullDefault.IntDefault;
            this._parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
            this._parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
            this._parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
            this._parentChildRelationshipBaseData.MODBY = NullDefault.StringDefault;
            this._parentChildRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        public virtual Welririx.CDR.IRelationCapacity Capacity
        {
            get
            {
                if (base.CanAutoLoad("CAPACITY"))
                {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent oChild = null;
                if (this._parentChildRelationshipBaseData.CAPACITY == NullDefault.StringDefault)
                {
                    this._parentChildRelationshipBaseData.CAPACITY = " ";
                    this._parentChildRelationshipBaseData.SetNotNull("CAPACITY");
                }
                result = base.GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref oChild, true);
                if (result[0].Code == 30L)
                {
                    ((IComponentCode) oChild).Code = this._parentChildRelationshipBaseData.CAPACITY;
                }
                else if (oChild != null)
                {
                    this._parentChildRelationshipBaseData.CAPACITY = ((IComponentCode) oChild).Code;
                    base.InternalOnPropertyChanged("CAPACITY", this._parentChildRelationshipBaseData.CAPACITY);
                }
                return (Welririx.CDR.IRelationCapacity) oChild;
            }
            set
            {
                bool changed = false;
                if (base.CanAutoLoad("CAPACITY"))
                {
                    this.LoadByKey();
                }
                if ((((value == null) && (this._parentChildRelationshipBaseData.CAPACITY != NullDefault.StringDefault)) || ((value != null) && (this._parentChildRelationshipBaseData.CAPACITY != ((IComponentCode) value).Code))))
                {
                    this._parentChildRelationshipBaseData.SetDirty("CAPACITY");
                    changed = true;
                }
                if ((value == null) || (((IComponentCode) value).Code == ""))
                {
                    base.RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");
                    this._parentChildRelationshipBaseData.CAPACITY = " ";
                }
                else
                {
                    base.SetChild("Welririx.CDR.RelationCapacity", "Capacity", (IComponent) value);
                    this._parentChildRelationshipBaseData.CAPACITY = ((IComponentCode) value).Code;
                }
                this._parentChildRelationshipBaseData.SetNotNull("CAPACITY");
                if (changed)
                {
                    base.InternalOnPropertyChanged("CAPACITY", this._parentChildRelationshipBaseData.CAPACITY);
                }
            }
        }

        public virtual IUseApplication ChildApplication
        {
            get
            {
                if (base.CanAutoLoad("CHILDKEY"))
                {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent oChild = null;
                if (this._parentChildRelationshipBaseData.CHILDKEY == NullDefault.IntDefault)
                {
                    this._parentChildRelationshipBaseData.CHILDKEY = 1;
                    this._parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
                }
                result = base.GetChild("Welririx.CDR.Use.UseApplication", "ChildApplication", ref oChild, true);
                if (result[0].Code == 30L)
                {
                    ((IUseApplicationBase) oChild).UseApplicationKey = this._parentChildRelationshipBaseData.CHILDKEY;
                }
                else if (oChild != null)
                {
                    this._parentChildRelationshipBaseData.CHILDKEY = ((IUseApplicationBase) oChild).UseApplicationKey;
                    base.InternalOnPropertyChanged("CHILDKEY", this._parentChildRelationshipBaseData.CHILDKEY);
                }
                return (IUseApplication) oChild;
            }
            set
            {
                bool changed = false;
                if (base.CanAutoLoad("CHILDKEY"))
                {
                    this.LoadByKey();
                }
                if ((((value == null) && (this._parentChildRelationshipBaseData.CHILDKEY != NullDefault.IntDefault)) || ((value != null) && (this._parentChildRelationshipBaseData.CHILDKEY != ((IUseApplicationBase) value).UseApplicationKey))))
                {
                    this._parentChildRelationshipBaseData.SetDirty("CHILDKEY");
                    changed = true;
                    base.IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.ParentChildRelationshipKey = NullDefault.IntDefault;
                    }
                }
                if ((value == null) || (((IUseApplicationBase) value).UseApplicationKey == 0))
                {
                    base.RemoveChild("Welririx.CDR.Use.UseApplication", "ChildApplication");
                    this._parentChildRelationshipBaseData.CHILDKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.Use.UseApplication", "ChildApplication", (IComponent) value);
                    this._parentChildRelationshipBaseData.CHILDKEY = ((IUseApplicationBase) value).UseApplicationKey;
                }
                this._parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
                if (changed)
                {
                    base.InternalOnPropertyChanged("CHILDKEY", this._parentChildRelationshipBaseData.CHILDKEY);
                }
            }
        }

        public virtual string Comments
        {
            get
            {
                if (base.CanAutoLoad("COMMENTS"))
                {
                    this.LoadByKey();
                }
                return this._parentChildRelationshipBaseData.COMMENTS;
            }
            set
            {
                if (base.CanAutoLoad("COMMENTS"))
                {
                    this.LoadByKey();
                }
                bool changed = false;
                if ((this._parentChildRelationshipBaseData.COMMENTS != value))
                {
                    this._parentChildRelationshipBaseData.SetDirty("COMMENTS");
                    changed = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._parentChildRelationshipBaseData.SetNull("COMMENTS");
                    this._parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    this._parentChildRelationshipBaseData.SetNotNull("COMMENTS");
                    this._parentChildRelationshipBaseData.COMMENTS = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("COMMENTS", this._parentChildRelationshipBaseData.COMMENTS);
                }
            }
        }

        public virtual IUseApplication ParentApplication
        {
            get
            {
                if (base.CanAutoLoad("PARENTKEY"))
                {
                    this.LoadByKey();
                }
                Result result = null;
                IComponent oChild = null;
                if (this._parentChildRelationshipBaseData.PARENTKEY == NullDefault.IntDefault)
                {
                    this._parentChildRelationshipBaseData.PARENTKEY = 1;
                    this._parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
                }
                result = base.GetChild("Welririx.CDR.Use.UseApplication", "ParentApplication", ref oChild, true);
                if (result[0].Code == 30L)
                {
                    ((IUseApplicationBase) oChild).UseApplicationKey = this._parentChildRelationshipBaseData.PARENTKEY;
                }
                else if (oChild != null)
                {
                    this._parentChildRelationshipBaseData.PARENTKEY = ((IUseApplicationBase) oChild).UseApplicationKey;
                    base.InternalOnPropertyChanged("PARENTKEY", this._parentChildRelationshipBaseData.PARENTKEY);
                }
                return (IUseApplication) oChild;
            }
            set
            {
                bool changed = false;
                if (base.CanAutoLoad("PARENTKEY"))
                {
                    this.LoadByKey();
                }
                if ((((value == null) && (this._parentChildRelationshipBaseData.PARENTKEY != NullDefault.IntDefault)) || ((value != null) && (this._parentChildRelationshipBaseData.PARENTKEY != ((IUseApplicationBase) value).UseApplicationKey))))
                {
                    this._parentChildRelationshipBaseData.SetDirty("PARENTKEY");
                    changed = true;
                    base.IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.ParentChildRelationshipKey = NullDefault.IntDefault;
                    }
                }
                if ((value == null) || (((IUseApplicationBase) value).UseApplicationKey == 0))
                {
                    base.RemoveChild("Welririx.CDR.Use.UseApplication", "ParentApplication");
                    this._parentChildRelationshipBaseData.PARENTKEY = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.Use.UseApplication", "ParentApplication", (IComponent) value);
                    this._parentChildRelationshipBaseData.PARENTKEY = ((IUseApplicationBase) value).UseApplicationKey;
                }
                this._parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
                if (changed)
                {
                    base.InternalOnPropertyChanged("PARENTKEY", this._parentChildRelationshipBaseData.PARENTKEY);
                }
            }
        }

        public virtual int ParentChildRelationshipKey
        {
            get
            {
                return this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY;
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;
                if ((this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY != value))
                {
                    this._parentChildRelationshipBaseData.SetDirty("APUSEPARENTCHILDKEY");
                    changed = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._parentChildRelationshipBaseData.SetNull("APUSEPARENTCHILDKEY");
                    this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._parentChildRelationshipBaseData.SetNotNull("APUSEPARENTCHILDKEY");
                    this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY = value;
                }
                if (notifyParent)
                {
                    base.NotifyParent();
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("APUSEPARENTCHILDKEY", this._parentChildRelationshipBaseData.APUSEPARENTCHILDKEY);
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

        [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateVisibility)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._parentChildRelationshipBaseData;
            }
        }

        [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ParentChildRelationshipBaseData : ComponentData<ParentChildRelationshipBase.ParentChildRelationshipBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APUSEPARENTCHILDKEY;
            public string CAPACITY;
            public int CHILDKEY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string MODBY;
            public DateTime MODDTTM;
            public int PARENTKEY;

            public ParentChildRelationshipBaseData() : base(10)
            {
            }

            protected override void Copy(ParentChildRelationshipBase.ParentChildRelationshipBaseData from, ParentChildRelationshipBase.ParentChildRelationshipBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APUSEPARENTCHILDKEY = from.APUSEPARENTCHILDKEY;
                to.CAPACITY = from.CAPACITY;
                to.CHILDKEY = from.CHILDKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PARENTKEY = from.PARENTKEY;
            }

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "APUSEPARENTCHILDKEY":
                        index = 2;
                        break;
                    case "CAPACITY":
                        index = 3;
                        break;
                    case "CHILDKEY":
                        index = 4;
                        break;
                    case "COMMENTS":
                        index = 5;
                        break;
                    case "COMMENTS_SEARCH":
                        index = 6;
                        break;
                    case "MODBY":
                        index = 7;
                        break;
                    case "MODDTTM":
                        index = 8;
                        break;
                    case "PARENTKEY":
                        index = 9;
                        break;
                }
                return index;
            }
        }
    }
}
