namespace Welririx.CDR.Use
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
 
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationTypeCategoryBase : Component, IApplicationTypeCategoryBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, System.Xml.Serialization.IXmlSerializable, ITransactable, IStateManager
    {
        public ApplicationTypeCategoryBase()
        {
            this.m_sTableName = "USEAPPLTYPECAT";            
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEAPPLTYPECATKEY"));
            base.IDColumns.Add(new DBRef(this.m_sTableName, "CATNAME"));            
            base.IDColumns.Add(new DBRef(this.m_sTableName, "PARENT"));
            this.SetDefaultValues();
        }
 
        /// <summary>
        /// Serialization Constructor
        /// </summary>
        public ApplicationTypeCategoryBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.m_sTableName = "USEAPPLTYPECAT";
            base.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEAPPLTYPECATKEY"));
            base.IDColumns.Add(new DBRef(this.m_sTableName, "CATNAME"));
            base.IDColumns.Add(new DBRef(this.m_sTableName, "PARENT"));
            this.SetDefaultValues();
        }
 
        public virtual int ApplicationTypeCategoryKey
        {
            get
            {
                return this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY;
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;
                if (this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY != value)
                {
                    this._applicationTypeCategoryBaseData.SetDirty("APUSEAPPLTYPECATKEY");
                    changed = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._applicationTypeCategoryBaseData.SetNull("APUSEAPPLTYPECATKEY");
                    this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._applicationTypeCategoryBaseData.SetNotNull("APUSEAPPLTYPECATKEY");
                    this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY = value;
                }
                if (notifyParent)
                {
                    base.NotifyParent();
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("APUSEAPPLTYPECATKEY", this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY);
                }
            }
        }
 
        public virtual string CategoryName
        {
            get
            {
                if (base.CanAutoLoad("CATNAME"))
                {
                    base.LoadByKey();
                }
                return this._applicationTypeCategoryBaseData.CATNAME;
            }
            set
            {
                if (base.CanAutoLoad("CATNAME"))
                {
                    base.LoadByKey();
                }
                bool changed = false;
                if (this._applicationTypeCategoryBaseData.CATNAME != value)
                {
                    this._applicationTypeCategoryBaseData.SetDirty("CATNAME");
                    changed = true;
                    base.IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.ApplicationTypeCategoryKey = NullDefault.IntDefault;
                    }
                }
                if (Component.IsEmptyValue(value))
                {
                    this._applicationTypeCategoryBaseData.SetNull("CATNAME");
                    this._applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
                }
                else
                {
                    this._applicationTypeCategoryBaseData.SetNotNull("CATNAME");
                    this._applicationTypeCategoryBaseData.CATNAME = value;
                }
                if (changed)
                {
                    base.InternalOnPropertyChanged("CATNAME", this._applicationTypeCategoryBaseData.CATNAME);
                }
            }
        }
 
        public virtual IApplicationTypeCategory ParentCategory
        {
            get
            {
                if (base.CanAutoLoad("PARENT"))
                {
                    base.LoadByKey();
                }
                Result result = null;
                IComponent newComponent = null;
                if (this._applicationTypeCategoryBaseData.PARENT == NullDefault.IntDefault)
                {
                    this._applicationTypeCategoryBaseData.PARENT = 1;
                    this._applicationTypeCategoryBaseData.SetNotNull("PARENT");
                }
                result = base.GetChild("Welririx.CDR.Use.ApplicationTypeCategory", "ParentCategory", ref newComponent, true);
                if (result[0].Code == 30L)
                {
                    ((IApplicationTypeCategoryBase)newComponent).ApplicationTypeCategoryKey = this._applicationTypeCategoryBaseData.PARENT;
                }
                else if (newComponent != null)
                {
                    this._applicationTypeCategoryBaseData.PARENT = ((IApplicationTypeCategoryBase)newComponent).ApplicationTypeCategoryKey;
                    base.InternalOnPropertyChanged("PARENT", this._applicationTypeCategoryBaseData.PARENT);
                }
                return (IApplicationTypeCategory)newComponent;
            }
            set
            {
                if (base.CanAutoLoad("PARENT"))
                {
                    base.LoadByKey();
                }
                bool changed = false;
                if (((value == null) && (this._applicationTypeCategoryBaseData.PARENT != NullDefault.IntDefault)) || ((value != null) && (this._applicationTypeCategoryBaseData.PARENT != ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey)))
                {
                    this._applicationTypeCategoryBaseData.SetDirty("PARENT");
                    changed = true;
                    base.IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.ApplicationTypeCategoryKey = NullDefault.IntDefault;
                    }
                }
                if ((value == null) || (((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey == 0))
                {
                    base.RemoveChild("Welririx.CDR.Use.ApplicationTypeCategory", "ParentCategory");
                    this._applicationTypeCategoryBaseData.PARENT = 1;
                }
                else
                {
                    base.SetChild("Welririx.CDR.Use.ApplicationTypeCategory", "ParentCategory", (IComponent)value);
                    this._applicationTypeCategoryBaseData.PARENT = ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey;
                }
                this._applicationTypeCategoryBaseData.SetNotNull("PARENT");
                if (changed)
                {
                    base.InternalOnPropertyChanged("PARENT", this._applicationTypeCategoryBaseData.PARENT);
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
 
        [ClientVisibility(ClientVisibility.VisibilityLevel.VL_None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._applicationTypeCategoryBaseData;
            }
        }

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result success = Result.Success;
            result = base.CheckAllRequired();
            if (this.IsNull("APUSEAPPLTYPECATKEY") && (base.ComponentStatus != ComponentProcessStatus.Deleted))
            {
                result = result.Add(new Result(0x3f4f18L, ResultSeverity.FatalError, base.LoadLocalString("Component_ErrorRequired", new string[] { "ApplicationTypeCategoryKey", "ApplicationTypeCategory" })));
            }
            if (this.IsNull("CATNAME"))
            {
                result = result.Add(new Result(0x3f4f19L, ResultSeverity.FatalError, base.LoadLocalString("Component_ErrorRequired", new string[] { "CategoryName", "ApplicationTypeCategory" })));
            }
            return result;
        }
 
        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            if (this.ParentCategory != null)
            {
                childResult = this.ParentCategory.CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(0x3f4f1aL, ResultSeverity.FatalError, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ParentCategory" })));
                    result = result.Add(childResult);
                }
                else if ((this.IsDirty("PARENT") && !this.ParentCategory.IsEffective) && this.ParentCategory.IsLoaded)
                {
                    result = result.Add(new Result(0x7edL, ResultSeverity.FatalError, base.LoadLocalString("Component_ErrorNotEffective", new string[] { "ParentCategory" })));
                }
                else
                {
                    this.ParentCategory = this.ParentCategory;
                }
            }
            return result;
        }
 
        public override object GetDataValue(string name)
        {
            object value;
            switch (name.ToUpper())
            {
                case "ADDBY":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._applicationTypeCategoryBaseData.ADDBY;
                    break;
 
                case "ADDDTTM":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._applicationTypeCategoryBaseData.ADDDTTM;
                    break;
 
                case "APUSEAPPLTYPECATKEY":
                    value = this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY;
                    break;
 
                case "CATNAME":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._applicationTypeCategoryBaseData.CATNAME;
                    break;
 
                case "MODBY":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._applicationTypeCategoryBaseData.MODBY;
                    break;
 
                case "MODDTTM":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._applicationTypeCategoryBaseData.MODDTTM;
                    break;
 
                case "PARENT":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    value = this._applicationTypeCategoryBaseData.PARENT;
                    break;
 
                default:
                    {
                        value = base.GetDataValue(name);
                        break;
                    }
            }
            return value;
        }
 
        /// <summary>
        /// FK Relationships in Pool
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result success = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_USEAPPLTYPECAT_PARENT1"))
            {
                CRelation relation = new CRelation();
                relation.Name = "FK_USEAPPLTYPECAT_PARENT";
                relation.FromProdFamAndTable = "CDR.Use.USEAPPLTYPECAT";
                relation.FromKey = "PARENT";
                relation.ToProdFamAndTable = "CDR.Use.USEAPPLTYPECAT";
                relation.ToKey = "APUSEAPPLTYPECATKEY";
                relation.CommonID = "ApplicationTypeCategory_Parent";
                oFKRelationships.Add("FK_USEAPPLTYPECAT_PARENT1", relation);
            }
            return success;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result success = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "USEAPPLTYPECAT";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "ApplicationTypeCategory";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.ApplicationTypeCategory";
                        oTable.TableType = TableType.Transaction;
                        #region ADDBY
                        SchemaColumn column = new SchemaColumn();
                        column.Name = "ADDBY";
                        column.CommonID = "AddedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", column);
                        #endregion
                        #region ADDDTTM
                        column = new SchemaColumn();
                        column.Name = "ADDDTTM";
                        column.CommonID = "AddedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "GETDATE()";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", column);
                        #endregion
                        #region APUSEAPPLTYPECATKEY
                        column = new SchemaColumn();
                        column.Name = "APUSEAPPLTYPECATKEY";
                        column.CommonID = "ApplicationTypeCategoryKey";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "PRIMARY";
                        column.RefTable = "ZEQ_USEAPPLTYPECAT";
                        oTable.PrimaryKeyColl.Add("APUSEAPPLTYPECATKEY");
                        oTable.Columns.Add("APUSEAPPLTYPECATKEY", column);
                        #endregion
                        #region CATNAME
                        column = new SchemaColumn();
                        column.Name = "CATNAME";
                        column.CommonID = "CategoryName";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        column.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("CategoryName");
                        oTable.Columns.Add("CATNAME", column);
                        #endregion
                        #region MODBY
                        column = new SchemaColumn();
                        column.Name = "MODBY";
                        column.CommonID = "LastModifiedBy";
                        column.DataType = "V";
                        column.ParentObject = oTable;
                        column.Length = 30;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", column);
                        #endregion
                        #region MODDTTM
                        column = new SchemaColumn();
                        column.Name = "MODDTTM";
                        column.CommonID = "LastModifiedDateTime";
                        column.DataType = "T";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "";
                        column.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", column);
                        #endregion
                        #region PARENT
                        column = new SchemaColumn();
                        column.Name = "PARENT";
                        column.CommonID = "ParentCategory";
                        column.DataType = "I";
                        column.ParentObject = oTable;
                        column.Length = 0;
                        column.UseSearchOrder = 0;
                        column.ShowSearchOrder = 0;
                        column.DefaultValue = "1";
                        column.HasCheckConstraint = false;
                        column.FKey = "CDR.Use.USEAPPLTYPECAT";
                        column.FKeyAsCommonID = "CDR.Use.ApplicationTypeCategory";
                        column.FKeyColName = "APUSEAPPLTYPECATKEY";
                        column.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ParentCategory");
                        oTable.Columns.Add("PARENT", column);
                        #endregion
                        m_SchemaTable = oTable;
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
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (!(value is string))
                    {
                        result = new Result(0x6d6bL, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        return result;
                    }
                    string newString = (string)value;
                    if (newString != this._applicationTypeCategoryBaseData.ADDBY)
                    {
                        this._applicationTypeCategoryBaseData.SetDirty("ADDBY");
                        this._applicationTypeCategoryBaseData.ADDBY = (string)value;
                        base.InternalOnPropertyChanged("ADDBY", this._applicationTypeCategoryBaseData.ADDBY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._applicationTypeCategoryBaseData.SetNull("ADDBY");
                        return result;
                    }
                    this._applicationTypeCategoryBaseData.SetNotNull("ADDBY");
                    return result;

                case "ADDDTTM":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (!(value is DateTime))
                    {
                        result = new Result(0x6d6bL, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        return result;
                    }
                    DateTime newDateTime = (DateTime)value;
                    if (newDateTime != this._applicationTypeCategoryBaseData.ADDDTTM)
                    {
                        this._applicationTypeCategoryBaseData.SetDirty("ADDDTTM");
                        this._applicationTypeCategoryBaseData.ADDDTTM = (DateTime)value;
                        base.InternalOnPropertyChanged("ADDDTTM", this._applicationTypeCategoryBaseData.ADDDTTM);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._applicationTypeCategoryBaseData.SetNull("ADDDTTM");
                        return result;
                    }
                    this._applicationTypeCategoryBaseData.SetNotNull("ADDDTTM");
                    return result;
 
                case "APUSEAPPLTYPECATKEY":
                    if (!(value is int))
                    {
                        result = new Result(0x6d6bL, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        return result;
                    }
                    int newInt = (int)value;
                    if (newInt != this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY)
                    {
                        this._applicationTypeCategoryBaseData.SetDirty("APUSEAPPLTYPECATKEY");
                        base.IsValid = false;
                        base.IsLoaded = false;
                        this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY = (int)value;
                        base.NotifyParent();
                        base.InternalOnPropertyChanged("APUSEAPPLTYPECATKEY", this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._applicationTypeCategoryBaseData.SetNull("APUSEAPPLTYPECATKEY");
                        return result;
                    }
                    this._applicationTypeCategoryBaseData.SetNotNull("APUSEAPPLTYPECATKEY");
                    return result;

                case "CATNAME":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (!(value is string))
                    {
                        result = new Result(0x6d6bL, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        return result;
                    }
                    newString = (string)value;
                    if (newString != this._applicationTypeCategoryBaseData.CATNAME)
                    {
                        this._applicationTypeCategoryBaseData.SetDirty("CATNAME");
                        base.IsValid = false;
                        this._applicationTypeCategoryBaseData.CATNAME = (string)value;
                        base.InternalOnPropertyChanged("CATNAME", this._applicationTypeCategoryBaseData.CATNAME);
                        if (Component.IsEmptyValue(value))
                        {
                            this.SetDataValue("APUSEAPPLTYPECATKEY", NullDefault.IntDefault);
                        }
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._applicationTypeCategoryBaseData.SetNull("CATNAME");
                        return result;
                    }
                    this._applicationTypeCategoryBaseData.SetNotNull("CATNAME");
                    return result;
                     
                case "MODBY":                     
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (!(value is string))
                    {
                        result = new Result(0x6d6bL, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                        return result;
                    }
                    newString = (string)value;
                    if (newString != this._applicationTypeCategoryBaseData.MODBY)
                    {
                        this._applicationTypeCategoryBaseData.SetDirty("MODBY");
                        this._applicationTypeCategoryBaseData.MODBY = (string)value;
                        base.InternalOnPropertyChanged("MODBY", this._applicationTypeCategoryBaseData.MODBY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._applicationTypeCategoryBaseData.SetNull("MODBY");
                        return result;
                    }
                    this._applicationTypeCategoryBaseData.SetNotNull("MODBY");
                    return result;

                case "MODDTTM":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (!(value is DateTime))
                    {
                        result = new Result(0x6d6bL, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                        return result;
                    }
                    newDateTime = (DateTime)value;
                    if (newDateTime != this._applicationTypeCategoryBaseData.MODDTTM)
                    {
                        this._applicationTypeCategoryBaseData.SetDirty("MODDTTM");
                        this._applicationTypeCategoryBaseData.MODDTTM = (DateTime)value;
                        base.InternalOnPropertyChanged("MODDTTM", this._applicationTypeCategoryBaseData.MODDTTM);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._applicationTypeCategoryBaseData.SetNull("MODDTTM");
                        return result;
                    }
                    this._applicationTypeCategoryBaseData.SetNotNull("MODDTTM");
                    return result;
 
                case "PARENT":                    
                    if (base.CanAutoLoad(name))
                    {
                        base.LoadByKey();
                    }
                    if (!(value is int))
                    {
                        result = new Result(0x6d6bL, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                        return result;
                    }
                    newInt = (int)value;
                    if (newInt != this._applicationTypeCategoryBaseData.PARENT)
                    {
                        this._applicationTypeCategoryBaseData.SetDirty("PARENT");
                        base.IsValid = false;
                        this._applicationTypeCategoryBaseData.PARENT = (int)value;
                        base.InternalOnPropertyChanged("PARENT", this._applicationTypeCategoryBaseData.PARENT);
                        if (Component.IsEmptyValue(value))
                        {
                            this.SetDataValue("APUSEAPPLTYPECATKEY", NullDefault.IntDefault);
                        }
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        this._applicationTypeCategoryBaseData.SetNull("PARENT");
                        return result;
                    }
                    this._applicationTypeCategoryBaseData.SetNotNull("PARENT");
                    return result;
            }
            result = base.SetDataValue(name, value);
            return result;
        }
 
        public override void SetDefaultValues()
        {
            this._applicationTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
            this._applicationTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY = NullDefault.IntDefault;
            this._applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
            this._applicationTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
            this._applicationTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
 
        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;
        private ApplicationTypeCategoryBaseData _applicationTypeCategoryBaseData = new ApplicationTypeCategoryBaseData();
 
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationTypeCategoryBaseData : ComponentData<ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData>
        {            
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APUSEAPPLTYPECATKEY;
            public string CATNAME;
            public string MODBY;
            public DateTime MODDTTM;
            public int PARENT;

            public ApplicationTypeCategoryBaseData() : base(7)
            {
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
 
                    case "APUSEAPPLTYPECATKEY":
                        index = 2;
                        break;
 
                    case "CATNAME":
                        index = 3;
                        break;
 
                    case "MODBY":
                        index = 4;
                        break;
 
                    case "MODDTTM":
                        index = 5;
                        break;
 
                    case "PARENT":
                        index = 6;
                        break;
                }
                return index;
            }

            protected override void Copy(ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData from, ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APUSEAPPLTYPECATKEY = from.APUSEAPPLTYPECATKEY;
                to.CATNAME = from.CATNAME;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PARENT = from.PARENT;
            }
        }
    }
}
