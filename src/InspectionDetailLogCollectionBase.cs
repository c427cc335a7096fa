using System;
using System.Runtime.Serialization;

using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Use
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionDetailLogCollectionBase : ComponentCollection, IInspectionDetailLogCollectionBase
    {
        private InspectionDetailLogBase.InspectionDetailLogBaseData _inspectionDetailLogBaseData = new  InspectionDetailLogBase.InspectionDetailLogBaseData();

        public InspectionDetailLogCollectionBase() : base()
        {
            m_sTableName = "USEINSPDETAILLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "USEINSPDETAILLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APUSEINSPDTLKEY", "APUSEINSPDTLKEY", "USEINSPDETAIL"));

            this.SetDefaultValues();
        }
        public InspectionDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "USEINSPDETAILLOG";
            KeyColumns.Add(new DBRef(m_sTableName, "USEINSPDETAILLOGKEY"));
            ParentLinkages.Add(new DBParentLinkage("APUSEINSPDTLKEY", "APUSEINSPDTLKEY", "USEINSPDETAIL"));

            this.SetDefaultValues();
        }
        protected override String ChildMoniker
        {
            get
            {
                return "Welririx.CDR.Use.InspectionDetailLog";
            }
        }
        public virtual Int32 InspectionDetail
        {
            get
            {
                if (CanAutoLoad("APUSEINSPDTLKEY"))
                {
                    this.LoadByKey();
                }
                return _inspectionDetailLogBaseData.APUSEINSPDTLKEY;
            }
            set
            {
                if (CanAutoLoad("APUSEINSPDTLKEY"))
                {
                    this.LoadByKey();
                }
                bool isdirty = false;

                if (_inspectionDetailLogBaseData.APUSEINSPDTLKEY != value)
                {
                    _inspectionDetailLogBaseData.SetDirty("APUSEINSPDTLKEY");
                    isdirty = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionDetailLogBaseData.SetNull("APUSEINSPDTLKEY");
                    _inspectionDetailLogBaseData.APUSEINSPDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailLogBaseData.SetNotNull("APUSEINSPDTLKEY");
                    _inspectionDetailLogBaseData.APUSEINSPDTLKEY = value;
                }
                if (isdirty)
                {
                    InternalOnPropertyChanged("APUSEINSPDTLKEY", _inspectionDetailLogBaseData.APUSEINSPDTLKEY);
                }
            }
        }
        public virtual Int32 InspectionDetailLogKey
        {
            get
            {
                return _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY;
            }
            set
            {
                bool notifyParent = false;
                bool isdirty = false;

                if (_inspectionDetailLogBaseData.USEINSPDETAILLOGKEY != value)
                {
                    _inspectionDetailLogBaseData.SetDirty("USEINSPDETAILLOGKEY");
                    isdirty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionDetailLogBaseData.SetNull("USEINSPDETAILLOGKEY");
                    _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionDetailLogBaseData.SetNotNull("USEINSPDETAILLOGKEY");
                    _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY = value;
                }
                if (notifyParent)
                {
                    NotifyParent();
                }
                if (isdirty)
                {
                    InternalOnPropertyChanged("USEINSPDETAILLOGKEY", _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY);
                }
            }
        }
        public override String SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }
        [ClientVisibility()]public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionDetailLogBaseData;
            }
        }
        public override Object GetDataValue(String name)
        {
            Object oValue = null;

            switch (name.ToUpper())
            {
                case "APUSEINSPDTLKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _inspectionDetailLogBaseData.APUSEINSPDTLKEY;
                    break;

                case "USEINSPDETAILLOGKEY":
                    oValue = _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY;
                    break;

                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return InspectionDetailLogBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InspectionDetailLogBase.GetSchemaTable(out oTable);
        }
        public override Result SetDataValue(String name, Object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "APUSEINSPDTLKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if (((Int32)value) != _inspectionDetailLogBaseData.APUSEINSPDTLKEY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("APUSEINSPDTLKEY");
                            _inspectionDetailLogBaseData.APUSEINSPDTLKEY = (Int32)value;
                            InternalOnPropertyChanged("APUSEINSPDTLKEY", _inspectionDetailLogBaseData.APUSEINSPDTLKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailLogBaseData.SetNull("APUSEINSPDTLKEY");
                        }
                        else
                        {
                            _inspectionDetailLogBaseData.SetNotNull("APUSEINSPDTLKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "USEINSPDETAILLOGKEY":
                    if (value is Int32)
                    {
                        if (((Int32)value) != _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("USEINSPDETAILLOGKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("USEINSPDETAILLOGKEY", _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _inspectionDetailLogBaseData.SetNull("USEINSPDETAILLOGKEY");
                        }
                        else
                        {
                            _inspectionDetailLogBaseData.SetNotNull("USEINSPDETAILLOGKEY");
                        }
                    }
                    else
                    {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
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
            _inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailLogBaseData.APUSEINSPDTLKEY = NullDefault.IntDefault;
            _inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
            _inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
            _inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }
    }
}
