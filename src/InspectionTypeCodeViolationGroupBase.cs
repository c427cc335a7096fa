namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Data.Common;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Security;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;

[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class InspectionTypeCodeViolationGroupBase : LinkComponent, IInspectionTypeCodeViolationGroupBase
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionTypeCodeViolationGroupBaseData : ComponentData<InspectionTypeCodeViolationGroupBaseData>
    {
        public string ADDBY;

        public System.DateTime ADDDTTM;

        public int APUSEINSPTYPEKEY;

        public string CODEVIOLGRP;

        public System.DateTime EFFDATE;

        public System.DateTime EXPDATE;

        public string MODBY;

        public System.DateTime MODDTTM;

        public int USEINSPCODEVIOLGRPKEY;

        public InspectionTypeCodeViolationGroupBaseData() : 
                base(9)
        {
        }

        public override int GetColumnIndex(string name)
        {
            int retVal = -1;
            switch (name.ToUpper())
            {
                case "ADDBY": 
                    retVal = 0;
                    break;
                case "ADDDTTM": 
                    retVal = 1;
                    break;
                case "APUSEINSPTYPEKEY": 
                    retVal = 2;
                    break;
                case "CODEVIOLGRP": 
                    retVal = 3;
                    break;
                case "EFFDATE": 
                    retVal = 4;
                    break;
                case "EXPDATE": 
                    retVal = 5;
                    break;
                case "MODBY": 
                    retVal = 6;
                    break;
                case "MODDTTM": 
                    retVal = 7;
                    break;
                case "USEINSPCODEVIOLGRPKEY": 
                    retVal = 8;
                    break;
            }

            return retVal;
        }

        protected override void Copy(InspectionTypeCodeViolationGroupBaseData from, InspectionTypeCodeViolationGroupBaseData to)
        {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APUSEINSPTYPEKEY = from.APUSEINSPTYPEKEY;
            to.CODEVIOLGRP = from.CODEVIOLGRP;
            to.EFFDATE = from.EFFDATE;
            to.EXPDATE = from.EXPDATE;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.USEINSPCODEVIOLGRPKEY = from.USEINSPCODEVIOLGRPKEY;
        }
    }
    
    protected static SchemaTable m_SchemaTable;

    private InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBaseData();

    public InspectionTypeCodeViolationGroupBase()
    {
        m_sTableName = "USEINSPTYPECODEVIOLGRP";
        KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USEINSPCODEVIOLGRPKEY"));
        IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
        IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEINSPTYPEKEY"));
        SetDefaultValues();
    }

    public InspectionTypeCodeViolationGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
        m_sTableName = "USEINSPTYPECODEVIOLGRP";
        KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USEINSPCODEVIOLGRPKEY"));
        IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
        IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEINSPTYPEKEY"));
        SetDefaultValues();
    }

    public virtual ICodeViolationGroup CodeViolationGroup
    {
        get
        {
            if (CanAutoLoad("CODEVIOLGRP"))
            {
                LoadByKey();
            }

            Welririx.Core.Result oRes = null;
            IComponent oComp = null;
            if (_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP == NullDefault.StringDefault)
            {
                _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
                _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
            }

            oRes = GetChild("Welririx.CDR.Use.CodeViolationGroup", "CodeViolationGroup", ref oComp, true);
            if (oRes[0].Code == 30L)
            {
                ((IComponentCode)oComp).Code = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
            }
            else if (oComp != null)
            {
                _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)oComp).Code;
                InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
            }

            return (ICodeViolationGroup)oComp;
        }

        set
        {
            if (CanAutoLoad("CODEVIOLGRP"))
            {
                LoadByKey();
            }

            bool bPropChanged = false;
            if (value == null && _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != NullDefault.StringDefault ||
                    value != null && _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != ((IComponentCode)value).Code)
            {
                _inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                bPropChanged = true;
                IsValid = false;

                if (IsEmptyValue(value))
                {
                    InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
                }
            }

            if (value == null || ((IComponentCode)value).Code == string.Empty)
            {
                RemoveChild("Welririx.CDR.Use.CodeViolationGroup", "CodeViolationGroup");
                _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
            }
            else
            {
                SetChild("Welririx.CDR.Use.CodeViolationGroup", "CodeViolationGroup", (IComponent)value);
                _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)value).Code;
            }
            _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");

            if (bPropChanged)
            {
                InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
            }
        }
    }


    public virtual System.DateTime EffectiveDate
    {
        get
        {
            if (CanAutoLoad("EFFDATE"))
            {
                LoadByKey();
            }

            return _inspectionTypeCodeViolationGroupBaseData.EFFDATE;
        }

        set
        {
            if (CanAutoLoad("EFFDATE"))
            {
                LoadByKey();
            }

            bool bPropChanged = false;
            if (_inspectionTypeCodeViolationGroupBaseData.EFFDATE != value)
            {
                _inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                bPropChanged = true;
            }

            if (IsEmptyValue(value))
            {
                _inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                _inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            }
            else
            {
                _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                _inspectionTypeCodeViolationGroupBaseData.EFFDATE = value;
            }

            if (bPropChanged)
            {
                InternalOnPropertyChanged("EFFDATE", _inspectionTypeCodeViolationGroupBaseData.EFFDATE);
            }
        }
    }


    public virtual System.DateTime ExpireDate
    {
        get
        {
            if (CanAutoLoad("EXPDATE"))
            {
                LoadByKey();
            }

            return _inspectionTypeCodeViolationGroupBaseData.EXPDATE;
        }

        set
        {
            if (CanAutoLoad("EXPDATE"))
            {
                LoadByKey();
            }

            bool bPropChanged = false;
            if (_inspectionTypeCodeViolationGroupBaseData.EXPDATE != value)
            {
                _inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                bPropChanged = true;
            }

            if (IsEmptyValue(value))
            {
                _inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                _inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            }
            else
            {
                _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                _inspectionTypeCodeViolationGroupBaseData.EXPDATE = value;
            }

            if (bPropChanged)
            {
                InternalOnPropertyChanged("EXPDATE", _inspectionTypeCodeViolationGroupBaseData.EXPDATE);
            }
        }
    }


    public virtual IInspectionType InspectionType
    {
        get
        {
            if (CanAutoLoad("APUSEINSPTYPEKEY"))
            {
                LoadByKey();
            }

            Welririx.Core.Result oRes = null;
            IComponent oComp = null;
            if (_inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY == NullDefault.IntDefault)
            {
                _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = 1;
                _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APUSEINSPTYPEKEY");
            }

            oRes = GetChild("Welririx.CDR.Use.InspectionType", "InspectionType", ref oComp, true);
            if (oRes[0].Code == 30L)
            {
                ((IInspectionType)oComp).InspectionTypeKey = _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY;
            }
            else if (oComp != null)
            {
                _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = ((IInspectionType)oComp).InspectionTypeKey;
                InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY);
            }

            return (IInspectionType)oComp;
        }

        set
        {
            if (CanAutoLoad("APUSEINSPTYPEKEY"))
            {
                LoadByKey();
            }

            bool bPropChanged = false;
            if (value == null && _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY != NullDefault.IntDefault ||
                    value != null && _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY != value.InspectionTypeKey)
            {
                _inspectionTypeCodeViolationGroupBaseData.SetDirty("APUSEINSPTYPEKEY");
                bPropChanged = true;
                IsValid = false;

                if (IsEmptyValue(value))
                {
                    InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
                }
            }

            if (value == null || value.InspectionTypeKey == 0)
            {
                RemoveChild("Welririx.CDR.Use.InspectionType", "InspectionType");
                _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = 1;
            }
            else
            {
                SetChild("Welririx.CDR.Use.InspectionType", "InspectionType", (IComponent)value);
                _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = value.InspectionTypeKey;
            }
            _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APUSEINSPTYPEKEY");

            if (bPropChanged)
            {
                InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY);
            }
        }
    }


    public virtual int InspectionTypeCodeViolationGroupKey
    {
        get
        {
            return _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY;
        }

        set
        {
            bool bNotify = false;
            bool bPropChanged = false;
            if (_inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY != value)
            {
                _inspectionTypeCodeViolationGroupBaseData.SetDirty("USEINSPCODEVIOLGRPKEY");
                bPropChanged = true;
                IsValid = false;
                IsLoaded = false;
                bNotify = true;
            }

            if (IsEmptyValue(value))
            {
                _inspectionTypeCodeViolationGroupBaseData.SetNull("USEINSPCODEVIOLGRPKEY");
                _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
            }
            else
            {
                _inspectionTypeCodeViolationGroupBaseData.SetNotNull("USEINSPCODEVIOLGRPKEY");
                _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY = value;
            }

            if (bNotify)
            {
                NotifyParent();
            }

            if (bPropChanged)
            {
                InternalOnPropertyChanged("USEINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY);
            }
        }
    }

    public override bool IsEffective
    {
        get
        {
            if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) &&
                    (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
            {
                return true;
            }

            return false;
        }
    }

    public override string SystemLicense
    {
        get
        {
            return "CDR Use";
        }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Full)]
    public override IComponentData UnderlyingDataStore
    {
        get
        {
            return _inspectionTypeCodeViolationGroupBaseData;
        }
    }

    protected override Welririx.Core.Result CheckAllRequired()
    {
        Welririx.Core.Result oRes = Welririx.Core.Result.Success;

        oRes = base.CheckAllRequired();
        return oRes;
    }
    
    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
        Welririx.Core.Result oRes = Welririx.Core.Result.Success;
        Welririx.Core.Result oResTmp = Welririx.Core.Result.Success;

        oRes = base.CheckChildrenInDatabase();
        if (CodeViolationGroup != null)
        {
            oResTmp = ((IComponent)CodeViolationGroup).CheckInDatabase();
            if (!oResTmp.IsSuccess)
            {
                oRes = oRes.Add(new Result(4200001L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"CodeViolationGroup"})));
                oRes = oRes.Add(oResTmp);
            }
            else if (IsDirty("CODEVIOLGRP") && !((IComponent)CodeViolationGroup).IsEffective && ((IReadOnlyComponent)CodeViolationGroup).IsLoaded)
            {
                oRes = oRes.Add(new Result(2029L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"CodeViolationGroup"})));
            }
            else
            {
                CodeViolationGroup = CodeViolationGroup;
            }
        }

        if (InspectionType != null)
        {
            oResTmp = ((IComponent)InspectionType).CheckInDatabase();
            if (!oResTmp.IsSuccess)
            {
                oRes = oRes.Add(new Result(4200000L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionType"})));
                oRes = oRes.Add(oResTmp);
            }
            else if (IsDirty("APUSEINSPTYPEKEY") && !((IComponent)InspectionType).IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded)
            {
                oRes = oRes.Add(new Result(2029L, ResultSeverity.Critical, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionType"})));
            }
            else
            {
                InspectionType = InspectionType;
            }
        }

        return oRes;
    }
    
    public override object GetDataValue(string name)
    {
        object oVal = null;

        switch (name.ToUpper())
        {
            case "ADDBY": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oVal = _inspectionTypeCodeViolationGroupBaseData.ADDBY;
                break;
            case "ADDDTTM": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oVal = _inspectionTypeCodeViolationGroupBaseData.ADDDTTM;
                break;
            case "APUSEINSPTYPEKEY": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oVal = _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY;
                break;
            case "CODEVIOLGRP": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oVal = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
                break;
            case "EFFDATE": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oVal = _inspectionTypeCodeViolationGroupBaseData.EFFDATE;
                break;
            case "EXPDATE": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oVal = _inspectionTypeCodeViolationGroupBaseData.EXPDATE;
                break;
            case "MODBY": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oVal = _inspectionTypeCodeViolationGroupBaseData.MODBY;
                break;
            case "MODDTTM": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                oVal = _inspectionTypeCodeViolationGroupBaseData.MODDTTM;
                break;
            case "USEINSPCODEVIOLGRPKEY": 
                oVal = _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY;
                break;
            default: 
                oVal = base.GetDataValue(name);
                break;
        }

        return oVal;
    }

    public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
        Welririx.Core.Result oRes = Welririx.Core.Result.Success;

        if (!oFKRelationships.ContainsKey("FK_USEINSPGRP_CODE1"))
        {
            CRelation oTemp = new CRelation();
            oTemp.Name = "FK_USEINSPGRP_CODE";
            oTemp.FromProdFamAndTable = "CDR.Use.USEINSPTYPECODEVIOLGRP";
            oTemp.FromKey = "CODEVIOLGRP";
            oTemp.ToProdFamAndTable = "CDR.Use.USECODEVIOLGROUP";
            oTemp.ToKey = "CODE";
            oTemp.CommonID = "InspectionTypeCodeViolationGroupCodes";
            oFKRelationships.Add("FK_USEINSPGRP_CODE1", oTemp);

        }
        if (!oFKRelationships.ContainsKey("FK_USEINSPGRP_INSPTYPEKEY1"))
        {
            CRelation oTemp = new CRelation();
            oTemp.Name = "FK_USEINSPGRP_INSPTYPEKEY";
            oTemp.FromProdFamAndTable = "CDR.Use.USEINSPTYPECODEVIOLGRP";
            oTemp.FromKey = "APUSEINSPTYPEKEY";
            oTemp.ToProdFamAndTable = "CDR.Use.USEINSPTYPE";
            oTemp.ToKey = "APUSEINSPTYPEKEY";
            oTemp.CommonID = "InspectionTypeKeys";
            oFKRelationships.Add("FK_USEINSPGRP_INSPTYPEKEY1", oTemp);

        }

        return oRes;
    }

    public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
    {
        Welririx.Core.Result oRes = Welririx.Core.Result.Success;

        if (m_SchemaTable == null)
        {
            lock (m_SchemaTableSync)
            {
                if (m_SchemaTable == null)
                {
                    oTable = new SchemaTable();
                    oTable.Name = "USEINSPTYPECODEVIOLGRP";
                    oTable.Owner = "CDR_Use";
                    oTable.CommonID = "InspectionTypeCodeViolationGroup";
                    oTable.ProductFamily = "CDR.Use";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.CDR.Use.InspectionTypeCodeViolationGroup";
                    oTable.TableType = TableType.EditTable;
                    SchemaColumn oColumn = null;

                    // Setup table columns
                    oColumn = new SchemaColumn();
                    oColumn.Name = "ADDBY";
                    oColumn.CommonID = "AddedBy";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY", oColumn);

                    oColumn = new SchemaColumn();
                    oColumn.Name = "ADDDTTM";
                    oColumn.CommonID = "AddedDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "GETDATE()";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM", oColumn);

                    oColumn = new SchemaColumn();
                    oColumn.Name = "CODEVIOLGRP";
                    oColumn.CommonID = "CodeViolationGroup";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = " ";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "CDR.Use.USECODEVIOLGROUP";
                    oColumn.FKeyAsCommonID = "CDR.Use.CodeViolationGroup";
                    oColumn.FKeyColName = "CODE";
                    oColumn.Key = "UNIQUE";
                    oTable.UniqueConstraintColl.Add("CodeViolationGroup");
                    oTable.Columns.Add("CODEVIOLGRP", oColumn);

                    oColumn = new SchemaColumn();
                    oColumn.Name = "EFFDATE";
                    oColumn.CommonID = "EffectiveDate";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("EFFDATE", oColumn);

                    oColumn = new SchemaColumn();
                    oColumn.Name = "EXPDATE";
                    oColumn.CommonID = "ExpireDate";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("EXPDATE", oColumn);

                    oColumn = new SchemaColumn();
                    oColumn.Name = "APUSEINSPTYPEKEY";
                    oColumn.CommonID = "InspectionType";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "1";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "CDR.Use.USEINSPTYPE";
                    oColumn.FKeyAsCommonID = "CDR.Use.InspectionType";
                    oColumn.FKeyColName = "APUSEINSPTYPEKEY";
                    oColumn.Key = "UNIQUE";
                    oTable.UniqueConstraintColl.Add("InspectionType");
                    oTable.Columns.Add("APUSEINSPTYPEKEY", oColumn);

                    oColumn = new SchemaColumn();
                    oColumn.Name = "USEINSPCODEVIOLGRPKEY";
                    oColumn.CommonID = "InspectionTypeCodeViolationGroupKey";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oColumn.Key = "PRIMARY";
                    oColumn.RefTable = "ZEQ_USEINSPTYPECODEVIOLGRP";
                    oTable.PrimaryKeyColl.Add("USEINSPCODEVIOLGRPKEY");
                    oTable.Columns.Add("USEINSPCODEVIOLGRPKEY", oColumn);

                    oColumn = new SchemaColumn();
                    oColumn.Name = "MODBY";
                    oColumn.CommonID = "LastModifiedBy";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY", oColumn);

                    oColumn = new SchemaColumn();
                    oColumn.Name = "MODDTTM";
                    oColumn.CommonID = "LastModifiedDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM", oColumn);

                    m_SchemaTable = oTable;
                }
            }
        }

        oTable = m_SchemaTable;
        return oRes;
    }


    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
        return null;
    }
    
    protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
    {
        Welririx.Core.Result oRes = Welririx.Core.Result.Success;

        oTable = null;
        oRes = GetSchemaTable(out oTable);
        if (oRes.IsSuccess)
        {
            oRes = AppendParentClassColumnsToSchema(ref oTable);
        }

        return oRes;
    }

    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
        Welririx.Core.Result oRes = Welririx.Core.Result.Success;

        switch (name.ToUpper())
        {
            case "ADDBY": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string)
                {
                    if ((string)value != _inspectionTypeCodeViolationGroupBaseData.ADDBY)
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
                        _inspectionTypeCodeViolationGroupBaseData.ADDBY = (string)value;
                        InternalOnPropertyChanged("ADDBY", _inspectionTypeCodeViolationGroupBaseData.ADDBY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("ADDBY");
                    }
                    else
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
                    }
                }
                else
                {
                    oRes = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "ADDDTTM": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.DateTime)
                {
                    if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.ADDDTTM)
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
                        _inspectionTypeCodeViolationGroupBaseData.ADDDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("ADDDTTM", _inspectionTypeCodeViolationGroupBaseData.ADDDTTM);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
                    }
                }
                else
                {
                    oRes = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;
            case "APUSEINSPTYPEKEY": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is int)
                {
                    if ((int)value != _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY)
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetDirty("APUSEINSPTYPEKEY");
                        IsValid = false;
                        _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = (int)value;
                        InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY);

                        if (IsEmptyValue(value))
                        {
                            SetDataValue("USEINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
                        }

                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("APUSEINSPTYPEKEY");
                    }
                    else
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APUSEINSPTYPEKEY");
                    }
                }
                else
                {
                    oRes = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;
            case "CODEVIOLGRP": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string)
                {
                    if ((string)value != _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                        IsValid = false;
                        _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string)value;
                        InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);

                        if (IsEmptyValue(value))
                        {
                            SetDataValue("USEINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
                        }

                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                    }
                    else
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                    }
                }
                else
                {
                    oRes = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "EFFDATE": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.DateTime)
                {
                    if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.EFFDATE)
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
                        _inspectionTypeCodeViolationGroupBaseData.EFFDATE = (System.DateTime)value;
                        InternalOnPropertyChanged("EFFDATE", _inspectionTypeCodeViolationGroupBaseData.EFFDATE);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
                    }
                    else
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
                    }
                }
                else
                {
                    oRes = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;
            case "EXPDATE": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.DateTime)
                {
                    if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.EXPDATE)
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
                        _inspectionTypeCodeViolationGroupBaseData.EXPDATE = (System.DateTime)value;
                        InternalOnPropertyChanged("EXPDATE", _inspectionTypeCodeViolationGroupBaseData.EXPDATE);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
                    }
                    else
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
                    }
                }
                else
                {
                    oRes = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;
            case "MODBY": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is string)
                {
                    if ((string)value != _inspectionTypeCodeViolationGroupBaseData.MODBY)
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetDirty("MODBY");
                        _inspectionTypeCodeViolationGroupBaseData.MODBY = (string)value;
                        InternalOnPropertyChanged("MODBY", _inspectionTypeCodeViolationGroupBaseData.MODBY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("MODBY");
                    }
                    else
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
                    }
                }
                else
                {
                    oRes = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                }
                break;
            case "MODDTTM": 
                if (CanAutoLoad(name))
                {
                    LoadByKey();
                }
                if (value is System.DateTime)
                {
                    if ((System.DateTime)value != _inspectionTypeCodeViolationGroupBaseData.MODDTTM)
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
                        _inspectionTypeCodeViolationGroupBaseData.MODDTTM = (System.DateTime)value;
                        InternalOnPropertyChanged("MODDTTM", _inspectionTypeCodeViolationGroupBaseData.MODDTTM);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
                    }
                }
                else
                {
                    oRes = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                }
                break;
            case "USEINSPCODEVIOLGRPKEY": 
                if (value is int)
                {
                    if ((int)value != _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY)
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetDirty("USEINSPCODEVIOLGRPKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("USEINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY);
                    }

                    if (IsEmptyValue(value))
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNull("USEINSPCODEVIOLGRPKEY");
                    }
                    else
                    {
                        _inspectionTypeCodeViolationGroupBaseData.SetNotNull("USEINSPCODEVIOLGRPKEY");
                    }
                }
                else
                {
                    oRes = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                }
                break;
            default: 
                oRes = base.SetDataValue(name, value);
                break;
        }

        return oRes;
    }

    public override void SetDefaultValues()
    {
        _inspectionTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
        _inspectionTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
        _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
        _inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
        _inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
        _inspectionTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
        _inspectionTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
        base.SetDefaultValues();
    }
    
    private static Object m_SchemaTableSync = new Object();
}
}
