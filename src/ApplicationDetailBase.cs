using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core.Data;
namespace Welririx.CDR.Use
{
    /// <summary>
    /// Declaration section for ApplicationDetail component.  ApplicationDetail Data Component for USEAPPLDETAIL
    /// This file is re-generated every time the component is code generated.
    /// Changes made here will be lost after regeneration so use partial class features and define
    /// event handlers for logic required after  code regeneration and put them in the
    /// other source code file.
    /// This class handles declarations, generated properties, constructors and other
    /// major memebers.
    /// </summary>

    #region ApplicationDetailBase Class, Abstract Record Level Data Component
    /// <summary>
    /// Business component <see cref="Welririx.Core.Business.Component">Component</see> class ApplicationDetailBase.
    /// ApplicationDetail Data Component for USEAPPLDETAIL
    /// </summary>
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationDetailBase : Welririx.Core.Business.Component, IApplicationDetailBase
    {

        /// <summary>
        /// A struct used to hold all local data.
        /// This will be used to support fast bulk copying during cloning and other operations.
        /// </summary>
        [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationDetailBaseData : ComponentData<ApplicationDetailBase.ApplicationDetailBaseData>
        {
            /// <summary><para>Field name is ADDBY</para><para> Common Id is AddedBy </para></summary>
            public string  ADDBY;
            /// <summary><para>Field name is ADDDTTM</para><para> Common Id is AddedDateTime </para></summary>
            public DateTime  ADDDTTM;
            /// <summary><para>Field name is APUSEAPPLDTLKEY</para><para> Common Id is ApplicationDetailKey </para></summary>
            public int  APUSEAPPLDTLKEY;
            /// <summary><para>Field name is APUSEAPPLDTLTYPEKEY</para><para> Common Id is ApplicationDetailType </para></summary>
            public int  APUSEAPPLDTLTYPEKEY;
            /// <summary><para>Field name is APUSEKEY</para><para> Common Id is UseApplication </para></summary>
            public int  APUSEKEY;
            /// <summary><para>Field name is COMMENTS</para><para> Common Id is Comments </para></summary>
            public string  COMMENTS;
            /// <summary><para>Field name is COMMENTS_SEARCH</para><para> Common Id is  </para></summary>
            public string  COMMENTS_SEARCH;
            /// <summary><para>Field name is MODBY</para><para> Common Id is LastModifiedBy </para></summary>
            public string  MODBY;
            /// <summary><para>Field name is MODDTTM</para><para> Common Id is LastModifiedDateTime </para></summary>
            public DateTime  MODDTTM;
            /// <summary>
            /// ApplicationDetailBaseData constructor, initializes internal properties.
            /// </summary>
            public ApplicationDetailBaseData() : base(9)
            {
            }

            /// <summary>
            /// Returns the ordinal position of the specified field.
            /// </summary>
            /// <param name="name">The field name</param>
            /// <returns>An integer representing the ordinal position</returns>
            public override int GetColumnIndex(string name)
            {
                int lIndex;
                lIndex = -1;

                switch(name.ToUpper())
                {
                    case "ADDBY":
                        lIndex = 0;
                        break;
                    case "ADDDTTM":
                        lIndex = 1;
                        break;
                    case "APUSEAPPLDTLKEY":
                        lIndex = 2;
                        break;
                    case "APUSEAPPLDTLTYPEKEY":
                        lIndex = 3;
                        break;
                    case "APUSEKEY":
                        lIndex = 4;
                        break;
                    case "COMMENTS":
                        lIndex = 5;
                        break;
                    case "COMMENTS_SEARCH":
                        lIndex = 6;
                        break;
                    case "MODBY":
                        lIndex = 7;
                        break;
                    case "MODDTTM":
                        lIndex = 8;
                        break;
                }
                return lIndex;
            }

            /// <summary>
            /// Construct a copy of this data object.
            /// </summary>
            /// <param name="from">The object to copy data from.</param>
            /// <param name="to">The object to copy data to.</param>
            protected override void Copy(ApplicationDetailBase.ApplicationDetailBaseData from, ApplicationDetailBase.ApplicationDetailBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APUSEAPPLDTLKEY = from.APUSEAPPLDTLKEY;
                to.APUSEAPPLDTLTYPEKEY = from.APUSEAPPLDTLTYPEKEY;
                to.APUSEKEY = from.APUSEKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }        
        }//ApplicationDetailBaseData
        /// <summary>SchemaTable holding schema meta data</summary>
        protected static SchemaTable m_SchemaTable;
        /// <summary>Object holding all local data</summary>
        private ApplicationDetailBaseData  _applicationDetailBaseData = new ApplicationDetailBaseData ();

        /// <summary>
        /// ApplicationDetailBase constructor, initializes internal properties.
        /// </summary>
        public ApplicationDetailBase():base()
        {

            m_sTableName = "USEAPPLDETAIL";

 

            KeyColumns.Add(new DBRef(m_sTableName, "APUSEAPPLDTLKEY"));
                    

            ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
                    
            SetDefaultValues();  // This method is in the description secion towards bottom of file.
            
        }//ApplicationDetailBase

        public virtual IApplicationDetailLogCollection ApplicationDetail
        {
            get

            {
                
                IComponent joCollection;
                Result loRet;
                loRet = GetChild("Welririx.CDR.Use.ApplicationDetailLogCollection", "ApplicationDetail", out joCollection);

                if (loRet[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IApplicationDetailLogCollectionBase)joCollection).ApplicationDetail = _applicationDetailBaseData.APUSEAPPLDTLKEY;
                }
                return (IApplicationDetailLogCollection)joCollection;
            }
        }

        /// <summary>
        /// <para>Field name is APUSEAPPLDTLKEY</para>
        /// <para>Common Id is ApplicationDetailKey</para>
        /// </summary>
        public virtual int  ApplicationDetailKey
        {
            get
            {
                
                return _applicationDetailBaseData.APUSEAPPLDTLKEY;
            }
            set
            {
                
                bool lbNotifyParentNeeded = false;
                bool lbPropertyChanged = false;
 
                if (_applicationDetailBaseData.APUSEAPPLDTLKEY != value)
                {
                    _applicationDetailBaseData.SetDirty("APUSEAPPLDTLKEY");
                    lbPropertyChanged = true;  // value will be sent in InternalOnPropertyChanged below.
                    IsValid = false;
                    IsLoaded = false;
                    lbNotifyParentNeeded = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _applicationDetailBaseData.SetNull("APUSEAPPLDTLKEY");
                    _applicationDetailBaseData.APUSEAPPLDTLKEY = Welririx.Core.Business.NullDefault.IntDefault ;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("APUSEAPPLDTLKEY");
                    
                    _applicationDetailBaseData.APUSEAPPLDTLKEY = (int)value;
                }

                if (lbNotifyParentNeeded)
                {
                    NotifyParent();
                }

                if (lbPropertyChanged)
                {
                    InternalOnPropertyChanged("APUSEAPPLDTLKEY", _applicationDetailBaseData.APUSEAPPLDTLKEY);
                }
            }
        }

        public virtual IApplicationDetailType  ApplicationDetailType
        {
            get

            {
                
                if (CanAutoLoad("APUSEAPPLDTLTYPEKEY"))
                {                        
                    LoadByKey();
                }
                Result loRet = null;
                
                IComponent joCompRet = null;

                Welririx.Core.Form.FormDef joFormDef = FormDefObj;
                
                if (_applicationDetailBaseData.APUSEAPPLDTLTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = 1;
                    _applicationDetailBaseData.SetNotNull("APUSEAPPLDTLTYPEKEY");
                }
                loRet = GetChild("Welririx.CDR.Use.ApplicationDetailType", "ApplicationDetailType", ref joCompRet, true);
                if (loRet[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IApplicationDetailTypeBase)joCompRet).ApplicationDetailTypeKey = _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY;
                }
                else if (joCompRet != null)
                {
                    _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = ((IApplicationDetailTypeBase)joCompRet).ApplicationDetailTypeKey;
                    InternalOnPropertyChanged("APUSEAPPLDTLTYPEKEY", _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY);
                }

                return (IApplicationDetailType)joCompRet;
            }
            set
            {
                if (CanAutoLoad("APUSEAPPLDTLTYPEKEY"))
                {
                    LoadByKey();
                }
                bool lbChanged = false;
                if ((value == null && _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
                    (value != null && _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY != ((IApplicationDetailTypeBase)value).ApplicationDetailTypeKey))
                {
                    _applicationDetailBaseData.SetDirty("APUSEAPPLDTLTYPEKEY");
                    lbChanged = true;
                }

                // pull key from prime business object
                if (value == null || ((IApplicationDetailTypeBase)value).ApplicationDetailTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.ApplicationDetailType", "ApplicationDetailType");
                    _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Use.ApplicationDetailType", "ApplicationDetailType", (Welririx.Core.Business.IComponent)value);
                    _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = ((IApplicationDetailTypeBase)value).ApplicationDetailTypeKey;
                }
                _applicationDetailBaseData.SetNotNull("APUSEAPPLDTLTYPEKEY");
                if (lbChanged)
                {
                    this.InternalOnPropertyChanged("APUSEAPPLDTLTYPEKEY", _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY);
                }
            }
        }

        /// <summary>
        /// <para>Field name is COMMENTS</para>
        /// <para>Common Id is Comments</para>
        /// </summary>
        public virtual string  Comments
        {
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {                        
                    LoadByKey();
                }
                return _applicationDetailBaseData.COMMENTS;
            }
            set
            {
                
                if (CanAutoLoad("COMMENTS"))
                {                        
                    LoadByKey();
                }
 
                bool lbPropertyChanged = false;
 
                if (_applicationDetailBaseData.COMMENTS != value)
                {
                    _applicationDetailBaseData.SetDirty("COMMENTS");
                    lbPropertyChanged = true;  // value will be sent in InternalOnPropertyChanged below.
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _applicationDetailBaseData.SetNull("COMMENTS");
                    _applicationDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault ;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("COMMENTS");
                    
                    _applicationDetailBaseData.COMMENTS = (string)value;
                }

                if (lbPropertyChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS);
                }
            }
        }

        public virtual IUseApplication  UseApplication
        {
            get

            {
                
                if (CanAutoLoad("APUSEKEY"))
                {                        
                    LoadByKey();
                }
                Result loRet = null;
                
                IComponent joCompRet = null;

                Welririx.Core.Form.FormDef joFormDef = FormDefObj;
                
                if (_applicationDetailBaseData.APUSEKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                    _applicationDetailBaseData.APUSEKEY = 1;
                    _applicationDetailBaseData.SetNotNull("APUSEKEY");
                }
                loRet = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref joCompRet, true);
                if (loRet[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IUseApplicationBase)joCompRet).UseApplicationKey = _applicationDetailBaseData.APUSEKEY;
                }
                else if (joCompRet != null)
                {
                    _applicationDetailBaseData.APUSEKEY = ((IUseApplicationBase)joCompRet).UseApplicationKey;
                    InternalOnPropertyChanged("APUSEKEY", _applicationDetailBaseData.APUSEKEY);
                }

                return (IUseApplication)joCompRet;
            }
            set
            {
                if (CanAutoLoad("APUSEKEY"))
                {
                    LoadByKey();
                }
                bool lbChanged = false;
                if ((value == null && _applicationDetailBaseData.APUSEKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
                    (value != null && _applicationDetailBaseData.APUSEKEY != ((IUseApplicationBase)value).UseApplicationKey))
                {
                    _applicationDetailBaseData.SetDirty("APUSEKEY");
                    lbChanged = true;
                }

                // pull key from prime business object
                if (value == null || ((IUseApplicationBase)value).UseApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");
                    _applicationDetailBaseData.APUSEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", (Welririx.Core.Business.IComponent)value);
                    _applicationDetailBaseData.APUSEKEY = ((IUseApplicationBase)value).UseApplicationKey;
                }
                _applicationDetailBaseData.SetNotNull("APUSEKEY");
                if (lbChanged)
                {
                    this.InternalOnPropertyChanged("APUSEKEY", _applicationDetailBaseData.APUSEKEY);
                }
            }
        }

        /// <summary>Returns System license key string.</summary>
        public override string SystemLicense
        {
            get

            {
                return "CDR Use";
            }
        }

        /// <summary>Returns the UnderlyingDataStore. Not browsable and not available to the client.</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.VisibleServerOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicationDetailBaseData;
            }
        }

        /// <summary>
        /// Checks all required fields.
        /// </summary>
        /// <returns>Success or failure.</returns>
        protected override Result CheckAllRequired()
        {
            Result loRet = Result.Success;
            Result loChildResult  = Result.Success;

            // Check base class required fields.
            loRet = base.CheckAllRequired();

            if (this.UseApplication != null)
            {
                loChildResult = ((IComponent)this.UseApplication).CheckRequiredIDs();
            }
            if (((IComponent)this.UseApplication).IsNullRec || (IsNull("APUSEKEY") || !loChildResult.IsSuccess))
            {
                loRet = loRet.Add(loChildResult);
                loRet = loRet.Add(new Result(4167001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired" , "UseApplication", "ApplicationDetail")));
            }
           
            return loRet;
        }

        /// <summary>
        /// Checks to see if any child objects exist in the database (and therefore can't be removed)
        /// </summary>
        /// <returns>Success or failure.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result loRet = Result.Success;
            Result loChildResult  = Result.Success;
            loRet = base.CheckChildrenInDatabase();
 
            if (this.ApplicationDetailType != null)
            {
                loChildResult  = ((IComponent)this.ApplicationDetailType).CheckInDatabase();
                if (!(loChildResult .IsSuccess))
                {
                    loRet = loRet.Add(new Result(4167000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord" , "ApplicationDetailType")));
                    loRet = loRet.Add(loChildResult);
                }
                else if (IsDirty("APUSEAPPLDTLTYPEKEY") && !((IComponent)this.ApplicationDetailType).IsEffective && ((IReadOnlyComponent)this.ApplicationDetailType).IsLoaded)
                {
                    loRet = loRet.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective" , "ApplicationDetailType")));
                }
                else
                {
                    this.ApplicationDetailType = this.ApplicationDetailType;
                }
            }
            if (this.UseApplication != null)
            {
                loChildResult  = ((IComponent)this.UseApplication).CheckInDatabase();
                if (!(loChildResult .IsSuccess))
                {
                    loRet = loRet.Add(new Result(4167002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord" , "UseApplication")));
                    loRet = loRet.Add(loChildResult);
                }
                else if (IsDirty("APUSEKEY") && !((IComponent)this.UseApplication).IsEffective && ((IReadOnlyComponent)this.UseApplication).IsLoaded)
                {
                    loRet = loRet.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective" , "UseApplication")));
                }
                else
                {
                    this.UseApplication = this.UseApplication;
                }
            }
            
            return loRet;
        }

        /// <summary>
        /// Generically gets data fields in a Component by their name and returns them.
        /// </summary>
        /// <param name="name">Name of the field whose value you want to get.</param>
        /// <returns>Object containing the data.</returns>
        public override object GetDataValue(string name)
        {
            object oRet = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    oRet = _applicationDetailBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    oRet = _applicationDetailBaseData.ADDDTTM;
                    break;
                case "APUSEAPPLDTLKEY":
                    oRet = _applicationDetailBaseData.APUSEAPPLDTLKEY;
                    break;
                case "APUSEAPPLDTLTYPEKEY":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    oRet = _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY;
                    break;
                case "APUSEKEY":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    oRet = _applicationDetailBaseData.APUSEKEY;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    oRet = _applicationDetailBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    oRet = _applicationDetailBaseData.COMMENTS_SEARCH;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    oRet = _applicationDetailBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    oRet = _applicationDetailBaseData.MODDTTM;
                    break;
                default:
                    oRet = base.GetDataValue(name);
                    break;
            }
            return oRet;
        }
        private static object m_SchemaTableSync = new object();
        /// <summary>
        /// Returns FK relationships that are generated by the table.
        /// </summary>
        /// <param name="oFKRelationships">RelationPool Object.</param>
        /// <returns>Result object.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result loRet;
            loRet = Welririx.Core.Result.Success;

            // Add relationships if they aren't included already. The key is the name of the relationship.
            // The first part before the '1' is the actual relationship name. The second part (if any)
            // could be useful for reporting or other things but should be stripped off when searching for
            // the actual relationship.
            if (!(oFKRelationships.ContainsKey("FK_USEAPPLDETAIL_DETAILTYPE1")))
            {
                Welririx.Core.Data.CRelation joRelation1 = new Welririx.Core.Data.CRelation();
                joRelation1.Name = @"FK_USEAPPLDETAIL_DETAILTYPE" ;
                joRelation1.FromProdFamAndTable = @"CDR.Use.USEAPPLDETAIL" ;
                joRelation1.FromKey = @"APUSEAPPLDTLTYPEKEY" ;
                joRelation1.ToProdFamAndTable = @"CDR.Use.USEAPPLDETAILTYPE" ;
                joRelation1.ToKey = @"APUSEAPPLDTLTYPEKEY" ;
                joRelation1.CommonID = @"ApplicationDetailType" ;
                oFKRelationships.Add("FK_USEAPPLDETAIL_DETAILTYPE1", joRelation1);
            }    
            if (!(oFKRelationships.ContainsKey("FK_USEAPPLDETAIL_USEAPPL1")))
            {
                Welririx.Core.Data.CRelation joRelation1 = new Welririx.Core.Data.CRelation();
                joRelation1.Name = @"FK_USEAPPLDETAIL_USEAPPL" ;
                joRelation1.FromProdFamAndTable = @"CDR.Use.USEAPPLDETAIL" ;
                joRelation1.FromKey = @"APUSEKEY" ;
                joRelation1.ToProdFamAndTable = @"CDR.Use.USEAPPL" ;
                joRelation1.ToKey = @"APUSEKEY" ;
                joRelation1.CommonID = @"ApplicationDetails" ;
                oFKRelationships.Add("FK_USEAPPLDETAIL_USEAPPL1", joRelation1);
            }    
            
            return loRet;
        }

        /// <summary>
        /// Static method to return a list of schema columns for this component. This is useful for dynamically discovering
        /// schema columns in a component.
        /// </summary>
        /// <param name="oTable">An output parameter of type SchemaTable. Contains the list of schema columns for this component.</param>
        /// <returns>Success or failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result loRet;
            loRet = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                if (m_SchemaTable == null)
                {
                // Table definition.
                oTable = new SchemaTable();
                oTable.Name = "USEAPPLDETAIL";
                oTable.Owner = "CDR_Use";
                oTable.CommonID = "ApplicationDetail";
                oTable.ProductFamily = "CDR.Use";
                oTable.HasNullRec = true;
                oTable.Moniker = "Welririx.CDR.Use.ApplicationDetail";
                oTable.TableType = TableType.MasterChild;
    
    
                // Column definitions.
                SchemaColumn oSchemaCol;
                // ADDBY Column definition
                oSchemaCol = new SchemaColumn();
                oSchemaCol.Name = "ADDBY";
                oSchemaCol.CommonID = "AddedBy";
                oSchemaCol.DataType = "V";
                oSchemaCol.ParentObject = oTable;
                oSchemaCol.Length = (short)30;
                oSchemaCol.UseSearchOrder = (short)0;
                oSchemaCol.ShowSearchOrder = (short)0;
                oSchemaCol.DefaultValue = "";
                oSchemaCol.HasCheckConstraint = false;
                oTable.Columns.Add("ADDBY", oSchemaCol);

    
                // ADDDTTM Column definition
                oSchemaCol = new SchemaColumn();
                oSchemaCol.Name = "ADDDTTM";
                oSchemaCol.CommonID = "AddedDateTime";
                oSchemaCol.DataType = "T";
                oSchemaCol.ParentObject = oTable;
                oSchemaCol.Length = (short)0;
                oSchemaCol.UseSearchOrder = (short)0;
                oSchemaCol.ShowSearchOrder = (short)0;
                oSchemaCol.DefaultValue = "GETDATE()";
                oSchemaCol.HasCheckConstraint = false;
                oTable.Columns.Add("ADDDTTM", oSchemaCol);

    
                // APUSEAPPLDTLKEY Column definition
                oSchemaCol = new SchemaColumn();
                oSchemaCol.Name = "APUSEAPPLDTLKEY";
                oSchemaCol.CommonID = "ApplicationDetailKey";
                oSchemaCol.DataType = "I";
                oSchemaCol.ParentObject = oTable;
                oSchemaCol.Length = (short)0;
                oSchemaCol.UseSearchOrder = (short)0;
                oSchemaCol.ShowSearchOrder = (short)0;
                oSchemaCol.DefaultValue = "";
                oSchemaCol.HasCheckConstraint = false;
                oSchemaCol.Key = "PRIMARY";
                oSchemaCol.RefTable = "ZEQ_USEAPPLDETAIL";
                oTable.PrimaryKeyColl.Add("APUSEAPPLDTLKEY");
                oTable.Columns.Add("APUSEAPPLDTLKEY", oSchemaCol);

    
                // APUSEAPPLDTLTYPEKEY Column definition
                oSchemaCol = new SchemaColumn();
                oSchemaCol.Name = "APUSEAPPLDTLTYPEKEY";
                oSchemaCol.CommonID = "ApplicationDetailType";
                oSchemaCol.DataType = "I";
                oSchemaCol.ParentObject = oTable;
                oSchemaCol.Length = (short)0;
                oSchemaCol.UseSearchOrder = (short)0;
                oSchemaCol.ShowSearchOrder = (short)0;
                oSchemaCol.DefaultValue = "1";
                oSchemaCol.HasCheckConstraint = false;
                oSchemaCol.FKey = "CDR.Use.USEAPPLDETAILTYPE";
                oSchemaCol.FKeyAsCommonID = "CDR.Use.ApplicationDetailType";
                oSchemaCol.FKeyColName = "APUSEAPPLDTLTYPEKEY";
                oTable.Columns.Add("APUSEAPPLDTLTYPEKEY", oSchemaCol);

    
                // COMMENTS Column definition
                oSchemaCol = new SchemaColumn();
                oSchemaCol.Name = "COMMENTS";
                oSchemaCol.CommonID = "Comments";
                oSchemaCol.DataType = "L";
                oSchemaCol.ParentObject = oTable;
                oSchemaCol.Length = (short)0;
                oSchemaCol.UseSearchOrder = (short)0;
                oSchemaCol.ShowSearchOrder = (short)0;
                oSchemaCol.DefaultValue = "";
                oSchemaCol.HasCheckConstraint = false;
                oTable.Columns.Add("COMMENTS", oSchemaCol);

    
                // COMMENTS_SEARCH Column definition
                oSchemaCol = new SchemaColumn();
                oSchemaCol.Name = "COMMENTS_SEARCH";
                oSchemaCol.CommonID = "";
                oSchemaCol.DataType = "V";
                oSchemaCol.ParentObject = oTable;
                oSchemaCol.Length = (short)2000;
                oSchemaCol.UseSearchOrder = (short)0;
                oSchemaCol.ShowSearchOrder = (short)0;
                oSchemaCol.DefaultValue = "";
                oSchemaCol.HasCheckConstraint = false;
                oTable.Columns.Add("COMMENTS_SEARCH", oSchemaCol);

    
                // MODBY Column definition
                oSchemaCol = new SchemaColumn();
                oSchemaCol.Name = "MODBY";
                oSchemaCol.CommonID = "LastModifiedBy";
                oSchemaCol.DataType = "V";
                oSchemaCol.ParentObject = oTable;
                oSchemaCol.Length = (short)30;
                oSchemaCol.UseSearchOrder = (short)0;
                oSchemaCol.ShowSearchOrder = (short)0;
                oSchemaCol.DefaultValue = "";
                oSchemaCol.HasCheckConstraint = false;
                oTable.Columns.Add("MODBY", oSchemaCol);

    
                // MODDTTM Column definition
                oSchemaCol = new SchemaColumn();
                oSchemaCol.Name = "MODDTTM";
                oSchemaCol.CommonID = "LastModifiedDateTime";
                oSchemaCol.DataType = "T";
                oSchemaCol.ParentObject = oTable;
                oSchemaCol.Length = (short)0;
                oSchemaCol.UseSearchOrder = (short)0;
                oSchemaCol.ShowSearchOrder = (short)0;
                oSchemaCol.DefaultValue = "";
                oSchemaCol.HasCheckConstraint = false;
                oTable.Columns.Add("MODDTTM", oSchemaCol);

    
                // APUSEKEY Column definition
                oSchemaCol = new SchemaColumn();
                oSchemaCol.Name = "APUSEKEY";
                oSchemaCol.CommonID = "UseApplication";
                oSchemaCol.DataType = "I";
                oSchemaCol.ParentObject = oTable;
                oSchemaCol.Length = (short)0;
                oSchemaCol.UseSearchOrder = (short)0;
                oSchemaCol.ShowSearchOrder = (short)0;
                oSchemaCol.DefaultValue = "1";
                oSchemaCol.HasCheckConstraint = false;
                oSchemaCol.FKey = "CDR.Use.USEAPPL";
                oSchemaCol.FKeyAsCommonID = "CDR.Use.UseApplication";
                oSchemaCol.FKeyColName = "APUSEKEY";
                oTable.Columns.Add("APUSEKEY", oSchemaCol);

                    m_SchemaTable = oTable;
                }
                }
            }
            oTable = m_SchemaTable;

            return loRet;
        }

        /// <summary>
        /// Returns the table name of a child collection by child FK CommonID (where defined)
        /// </summary>
        /// <param name="sFKCommonID">FKeyAsCommonID from TABLES.</param>
        /// <returns>Table Name.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
                    
            if (sFKCommonID.CompareTo("ApplicationDetail") == 0)
            {
                return @"CDR.Use.ApplicationDetailLog";
            }
            return null;
        }

        /// <summary>
        /// Returns the schema that describes this Component.
        /// </summary>
        /// <param name="oTable">SchemaTable object, the table description from GetSchemaTable plus ancestor class' columns as well.</param>
        /// <returns>Status of call (success or failure).</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result loResult;
            loResult = Result.Success;

            oTable = null;
            loResult = GetSchemaTable(out oTable);

            if (loResult.IsSuccess)
            {
                loResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return loResult;
        }

        /// <summary>
        /// Generically sets data fields in a Component by their name.
        /// </summary>
        /// <param name="name">Name of the field to change the value of.</param>
        /// <param name="value">Object containing the data.</param>
        /// <returns>Ok, Warning, Error Result object.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result loRet;
            loRet = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _applicationDetailBaseData.ADDBY)
                        {
                            _applicationDetailBaseData.SetDirty("ADDBY");
                            _applicationDetailBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _applicationDetailBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        loRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" , name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _applicationDetailBaseData.ADDDTTM)
                        {
                            _applicationDetailBaseData.SetDirty("ADDDTTM");
                            _applicationDetailBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _applicationDetailBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        loRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" , name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "APUSEAPPLDTLKEY":
                    if (value is int)
                    {
                        if ((int)value != _applicationDetailBaseData.APUSEAPPLDTLKEY)
                        {
                            _applicationDetailBaseData.SetDirty("APUSEAPPLDTLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationDetailBaseData.APUSEAPPLDTLKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APUSEAPPLDTLKEY", _applicationDetailBaseData.APUSEAPPLDTLKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("APUSEAPPLDTLKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APUSEAPPLDTLKEY");
                        }
                    }
                    else
                    {
                        loRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" , name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APUSEAPPLDTLTYPEKEY":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY)
                        {
                            _applicationDetailBaseData.SetDirty("APUSEAPPLDTLTYPEKEY");
                            _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APUSEAPPLDTLTYPEKEY", _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("APUSEAPPLDTLTYPEKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APUSEAPPLDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        loRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" , name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APUSEKEY":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _applicationDetailBaseData.APUSEKEY)
                        {
                            _applicationDetailBaseData.SetDirty("APUSEKEY");
                            _applicationDetailBaseData.APUSEKEY = (int)value;
                            InternalOnPropertyChanged("APUSEKEY", _applicationDetailBaseData.APUSEKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("APUSEKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APUSEKEY");
                        }
                    }
                    else
                    {
                        loRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" , name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _applicationDetailBaseData.COMMENTS)
                        {
                            _applicationDetailBaseData.SetDirty("COMMENTS");
                            _applicationDetailBaseData.COMMENTS = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                    {
                        loRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" , name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS_SEARCH":
                    if (value is string)
                    {
                        if ((string)value != _applicationDetailBaseData.COMMENTS_SEARCH)
                        {
                            _applicationDetailBaseData.SetDirty("COMMENTS_SEARCH");
                            _applicationDetailBaseData.COMMENTS_SEARCH = (string)value;
                            InternalOnPropertyChanged("COMMENTS", _applicationDetailBaseData.COMMENTS);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                    {
                        loRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" , name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((string)value != _applicationDetailBaseData.MODBY)
                        {
                            _applicationDetailBaseData.SetDirty("MODBY");
                            _applicationDetailBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _applicationDetailBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        loRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" , name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {                        
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _applicationDetailBaseData.MODDTTM)
                        {
                            _applicationDetailBaseData.SetDirty("MODDTTM");
                            _applicationDetailBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _applicationDetailBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _applicationDetailBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        loRet = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue" , name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    loRet = base.SetDataValue(name, value);
                    break;
            }
            return loRet;
        }

        /// <summary>
        /// Generic method to set all data fields to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _applicationDetailBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault ;
            _applicationDetailBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault ;
            _applicationDetailBaseData.APUSEAPPLDTLKEY = Welririx.Core.Business.NullDefault.IntDefault ;
            _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault ;
            _applicationDetailBaseData.APUSEKEY = Welririx.Core.Business.NullDefault.IntDefault ;
            _applicationDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault ;
            _applicationDetailBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault ;
            _applicationDetailBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault ;

            base.SetDefaultValues();
        }

        /// <summary>
        /// Component Constructor, called by serialization.
        /// </summary>
        /// <param name="info">Serialization Info.</param>
        /// <param name="context">Streaming context.</param>
        public ApplicationDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "USEAPPLDETAIL";
 
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEAPPLDTLKEY"));

            ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
                 
            SetDefaultValues();  // This method is in the description section towards bottom of file.
        }
    }
    #endregion
}
