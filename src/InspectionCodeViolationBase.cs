using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.CDR;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionCodeViolationBase : Component, IInspectionCodeViolationBase
    {
        protected static SchemaTable m_SchemaTable;
        private InspectionCodeViolationBaseData _inspectionCodeViolationBaseData = new InspectionCodeViolationBaseData();

        #region Constructors
        public InspectionCodeViolationBase()
        {
            m_sTableName = "USEFAILED";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEFAILKEY"));

            ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));

            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the class from serialized data.
        /// </summary>
        /// <param name="info"><see cref="T:System.Runtime.Serialization.SerializationInfo"/> instance holding the serialized data.</param>
        /// <param name="context"><see cref="T:System.Runtime.Serialization.StreamingContext"/> instance that defines the serialized stream.</param>
        public InspectionCodeViolationBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "USEFAILED";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEFAILKEY"));

            ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));

            SetDefaultValues();
        }
        #endregion

        #region Children
        public virtual ICodeViolation CodeViolation
        {
            get
            {
                Result res = null;
                IComponent comp = null;
                if (CanAutoLoad("FAILED")) LoadByKey();
                if (_inspectionCodeViolationBaseData.FAILED == NullDefault.StringDefault)
                {  _inspectionCodeViolationBaseData.FAILED = " "; _inspectionCodeViolationBaseData.SetNotNull("FAILED");}
                res = GetChild("Welririx.CDR.Use.CodeViolation", "CodeViolation", ref comp, true);
                if (res[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((ICodeViolation)comp).Code = _inspectionCodeViolationBaseData.FAILED;
                }
                else if (comp != null)
                {
                    _inspectionCodeViolationBaseData.FAILED = ((ICodeViolation)comp).Code; InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
                }
                return (ICodeViolation)comp;
            }
            set
            {
                if (CanAutoLoad("FAILED")) LoadByKey();
                Boolean bChanged = false;
                if (((value == null) && (_inspectionCodeViolationBaseData.FAILED != NullDefault.StringDefault)) || ((value != null) && (_inspectionCodeViolationBaseData.FAILED != value.Code)))
                {
                    _inspectionCodeViolationBaseData.SetDirty("FAILED");
                    bChanged = true;
                }
                if ((value == null) || (value.Code == ""))
                {  RemoveChild("Welririx.CDR.Use.CodeViolation", "CodeViolation");    _inspectionCodeViolationBaseData.FAILED = " "; }
                else
                {SetChild("Welririx.CDR.Use.CodeViolation", "CodeViolation", value);    _inspectionCodeViolationBaseData.FAILED = value.Code; }
                _inspectionCodeViolationBaseData.SetNotNull("FAILED");
                if (bChanged) InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
            } //end set
        }//end  CodeViolation
        #endregion
        #region Properties
        /// <summary>
        /// The comments
        /// </summary>
        public virtual string Comments
        {
            get { if (CanAutoLoad("COMMENTS")) LoadByKey(); return _inspectionCodeViolationBaseData.COMMENTS; }
            set
            {
                if (CanAutoLoad("COMMENTS")) LoadByKey();
                Boolean bChanged = false;
                if (_inspectionCodeViolationBaseData.COMMENTS != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("COMMENTS");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("COMMENTS");
                    _inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("COMMENTS");
                    _inspectionCodeViolationBaseData.COMMENTS = value;
                }
                if (bChanged) InternalOnPropertyChanged("COMMENTS", _inspectionCodeViolationBaseData.COMMENTS);
            }
        }//end Comments
        #endregion
        #region Foreign Keys
        public virtual IInspection Inspection
        {
            get
            {
                Result res = null;
                IComponent comp = null;
                if (CanAutoLoad("APUSEINSPKEY")) LoadByKey();
                if (_inspectionCodeViolationBaseData.APUSEINSPKEY == NullDefault.IntDefault)
                {  _inspectionCodeViolationBaseData.APUSEINSPKEY = 1; _inspectionCodeViolationBaseData.SetNotNull("APUSEINSPKEY");}
                res = GetChild("Welririx.CDR.Use.Inspection", "Inspection", ref comp, true);
                if (res[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IInspection)comp).InspectionKey = _inspectionCodeViolationBaseData.APUSEINSPKEY;
                }
                else if (comp != null)
                {
                    _inspectionCodeViolationBaseData.APUSEINSPKEY = ((IInspection)comp).InspectionKey; InternalOnPropertyChanged("APUSEINSPKEY", _inspectionCodeViolationBaseData.APUSEINSPKEY);
                }
                return (IInspection)comp;
            }
            set
            {
                if (CanAutoLoad("APUSEINSPKEY")) LoadByKey();
                Boolean bChanged = false;
                if (((value == null) && (_inspectionCodeViolationBaseData.APUSEINSPKEY != NullDefault.IntDefault)) || ((value != null) && (_inspectionCodeViolationBaseData.APUSEINSPKEY != value.InspectionKey)))
                {
                    _inspectionCodeViolationBaseData.SetDirty("APUSEINSPKEY");
                    bChanged = true;
                }
                if ((value == null) || (value.InspectionKey == 0))
                {  RemoveChild("Welririx.CDR.Use.Inspection", "Inspection");    _inspectionCodeViolationBaseData.APUSEINSPKEY = 1; }
                else
                {SetChild("Welririx.CDR.Use.Inspection", "Inspection", value);    _inspectionCodeViolationBaseData.APUSEINSPKEY = value.InspectionKey; }
                _inspectionCodeViolationBaseData.SetNotNull("APUSEINSPKEY");
                if (bChanged) InternalOnPropertyChanged("APUSEINSPKEY", _inspectionCodeViolationBaseData.APUSEINSPKEY);
            } //end set
        }//end  Inspection
        #endregion
        #region Keys
        public virtual int InspectionCodeViolationKey
        {
            get { return _inspectionCodeViolationBaseData.APUSEFAILKEY; }
            set
            {
                Boolean bNotifyParent = false;
                Boolean bChanged = false;
                if (_inspectionCodeViolationBaseData.APUSEFAILKEY != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("APUSEFAILKEY");
                    bChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("APUSEFAILKEY");
                    _inspectionCodeViolationBaseData.APUSEFAILKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("APUSEFAILKEY");
                    _inspectionCodeViolationBaseData.APUSEFAILKEY = value;
                }
                if (bNotifyParent) NotifyParent();
                if (bChanged) InternalOnPropertyChanged("APUSEFAILKEY", _inspectionCodeViolationBaseData.APUSEFAILKEY);
            }
        }//end InspectionCodeViolationKey
        #endregion
        #region Properties...
        /// <summary>
        /// The location of the code violation
        /// </summary>
        public virtual string Location
        {
            get { if (CanAutoLoad("LOC")) LoadByKey(); return _inspectionCodeViolationBaseData.LOC; }
            set
            {
                if (CanAutoLoad("LOC")) LoadByKey();
                Boolean bChanged = false;
                if (_inspectionCodeViolationBaseData.LOC != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("LOC");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("LOC");
                    _inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("LOC");
                    _inspectionCodeViolationBaseData.LOC = value;
                }
                if (bChanged) InternalOnPropertyChanged("LOC", _inspectionCodeViolationBaseData.LOC);
            }
        }//end Location
        /// <summary>
        /// The date and time of the violation status
        /// </summary>
        public virtual System.DateTime StatusDateTime
        {
            get { if (CanAutoLoad("CMPLDTTM")) LoadByKey(); return _inspectionCodeViolationBaseData.CMPLDTTM; }
            set
            {
                if (CanAutoLoad("CMPLDTTM")) LoadByKey();
                Boolean bChanged = false;
                if (_inspectionCodeViolationBaseData.CMPLDTTM != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("CMPLDTTM");
                    _inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
                    _inspectionCodeViolationBaseData.CMPLDTTM = value;
                }
                if (bChanged) InternalOnPropertyChanged("CMPLDTTM", _inspectionCodeViolationBaseData.CMPLDTTM);
            }
        }//end StatusDateTime
        /// <summary>
        /// The date and time of the code violation
        /// </summary>
        public virtual System.DateTime ViolationDateTime
        {
            get { if (CanAutoLoad("VIOLDTTM")) LoadByKey(); return _inspectionCodeViolationBaseData.VIOLDTTM; }
            set
            {
                if (CanAutoLoad("VIOLDTTM")) LoadByKey();
                Boolean bChanged = false;
                if (_inspectionCodeViolationBaseData.VIOLDTTM != value)
                {
                    _inspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _inspectionCodeViolationBaseData.SetNull("VIOLDTTM");
                    _inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _inspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
                    _inspectionCodeViolationBaseData.VIOLDTTM = value;
                }
                if (bChanged) InternalOnPropertyChanged("VIOLDTTM", _inspectionCodeViolationBaseData.VIOLDTTM);
            }
        }//end ViolationDateTime
        #endregion
        #region Required Foreign Keys
        public virtual ICodeViolationStatus ViolationStatus
        {
            get
            {
                Result res = null;
                IComponent comp = null;
                if (CanAutoLoad("STATUS")) LoadByKey();
                if (_inspectionCodeViolationBaseData.STATUS == NullDefault.StringDefault)
                {  _inspectionCodeViolationBaseData.STATUS = " "; _inspectionCodeViolationBaseData.SetNotNull("STATUS");}
                res = GetChild("Welririx.CDR.Use.CodeViolationStatus", "ViolationStatus", ref comp, true);
                if (res[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((ICodeViolationStatus)comp).Code = _inspectionCodeViolationBaseData.STATUS;
                }
                else if (comp != null)
                {
                    _inspectionCodeViolationBaseData.STATUS = ((ICodeViolationStatus)comp).Code; InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
                }
                return (ICodeViolationStatus)comp;
            }
            set
            {
                if (CanAutoLoad("STATUS")) LoadByKey();
                Boolean bChanged = false;
                if (((value == null) && (_inspectionCodeViolationBaseData.STATUS != NullDefault.StringDefault)) || ((value != null) && (_inspectionCodeViolationBaseData.STATUS != value.Code)))
                {
                    _inspectionCodeViolationBaseData.SetDirty("STATUS");
                    bChanged = true;
                }
                if ((value == null) || (value.Code == ""))
                {  RemoveChild("Welririx.CDR.Use.CodeViolationStatus", "ViolationStatus");    _inspectionCodeViolationBaseData.STATUS = " "; }
                else
                {SetChild("Welririx.CDR.Use.CodeViolationStatus", "ViolationStatus", value);    _inspectionCodeViolationBaseData.STATUS = value.Code; }
                _inspectionCodeViolationBaseData.SetNotNull("STATUS");
                if (bChanged) InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
            } //end set
        }//end  ViolationStatus
        #endregion
        #region SystemProperties
        public override string SystemLicense
        {
            get { return "CDR Use"; }
        }
        #endregion
        #region Data
        /// <summary>
        /// Returns the underlying data store for the database.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionCodeViolationBaseData;
            }
        }
        #endregion
        #region Check
        /// <summary>
        /// Overridable method providing a mechanism to perform field checking before persistence.
        /// </summary>
        /// <returns>Potential results of the check.</returns>
        protected override Result CheckAllRequired()
        {
            Result retRes = Result.Success;
            Result chkRes = Result.Success;
            retRes = base.CheckAllRequired();
            if(CodeViolation != null)
                chkRes = CodeViolation.CheckRequiredIDs();
            if (CodeViolation.IsNullRec || IsNull("FAILED") || !chkRes.IsSuccess)
            {
                retRes = retRes.Add(chkRes);
                retRes = retRes.Add(new Result(ReturnCode.CodeViolationChildRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "CodeViolation", "InspectionCodeViolation" })));
            }
            if(Inspection != null)
                chkRes = Inspection.CheckRequiredIDs();
            if (Inspection.IsNullRec || IsNull("APUSEINSPKEY") || !chkRes.IsSuccess)
            {
                retRes = retRes.Add(chkRes);
                retRes = retRes.Add(new Result(ReturnCode.InspectionChildRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "Inspection", "InspectionCodeViolation" })));
            }
            if (IsNull("APUSEFAILKEY") && ComponentStatus != ComponentProcessStatus.New)
            {
                retRes = retRes.Add(new Result(ReturnCode.RequiredPropertyMissing, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "InspectionCodeViolationKey", "InspectionCodeViolation" })));
            }
            return retRes;
        }//end  CheckAllRequired

        /// <summary>
        /// Overridable method providing a mechanism to perform field checking before persistence.
        /// </summary>
        /// <returns>Potential results of the check.</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result retRes = Result.Success;
            Result chkRes = Result.Success;
            retRes = base.CheckChildrenInDatabase();
            if (CodeViolation != null)
            {
                chkRes = CodeViolation.CheckInDatabase();
                if (!chkRes.IsSuccess)
                {
                    retRes = retRes.Add(new Result(ReturnCode.CodeViolationChildNotInDb, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "CodeViolation" })));
                    retRes = retRes.Add(chkRes);
                }
                else if (IsDirty("FAILED") && !CodeViolation.IsEffective && CodeViolation.IsLoaded)
                {
                    retRes = retRes.Add(new Result(ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "CodeViolation" })));
                }
                else
                {
                    CodeViolation = CodeViolation;
                }
            }
            if (Inspection != null)
            {
                chkRes = Inspection.CheckInDatabase();
                if (!chkRes.IsSuccess)
                {
                    retRes = retRes.Add(new Result(ReturnCode.InspectionChildNotInDb, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Inspection" })));
                    retRes = retRes.Add(chkRes);
                }
                else if (IsDirty("APUSEINSPKEY") && !Inspection.IsEffective && Inspection.IsLoaded)
                {
                    retRes = retRes.Add(new Result(ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "Inspection" })));
                }
                else
                {
                    Inspection = Inspection;
                }
            }
            if (ViolationStatus != null)
            {
                chkRes = ViolationStatus.CheckInDatabase();
                if (!chkRes.IsSuccess)
                {
                    retRes = retRes.Add(new Result(ReturnCode.ViolationStatusChildNotInDb, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ViolationStatus" })));
                    retRes = retRes.Add(chkRes);
                }
                else if (IsDirty("STATUS") && !ViolationStatus.IsEffective && ViolationStatus.IsLoaded)
                {
                    retRes = retRes.Add(new Result(ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ViolationStatus" })));
                }
                else
                {
                    ViolationStatus = ViolationStatus;
                }
            }
            return retRes;
        }//end  CheckChildrenInDatabase
        #endregion
        #region Get Data
        /// <summary>
        /// Get the value associated with the specified name.
        /// </summary>
        /// <param name="name">Name of the value to retrieve.</param>
        /// <returns>Value of the name associated value.</returns>
        public override object GetDataValue(string name)
        {
            object retVal;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.ADDBY;
                        break;
                    }
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.ADDDTTM;
                        break;
                    }
                case "APUSEFAILKEY":
                    {
                        retVal = _inspectionCodeViolationBaseData.APUSEFAILKEY;
                        break;
                    }
                case "APUSEINSPKEY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.APUSEINSPKEY;
                        break;
                    }
                case "CMPLDTTM":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.CMPLDTTM;
                        break;
                    }
                case "COMMENTS":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.COMMENTS;
                        break;
                    }
                case "COMMENTS_SEARCH":
                    {
                        retVal = _inspectionCodeViolationBaseData.COMMENTS_SEARCH;
                        break;
                    }
                case "FAILED":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.FAILED;
                        break;
                    }
                case "LOC":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.LOC;
                        break;
                    }
                case "MODBY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.MODBY;
                        break;
                    }
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.MODDTTM;
                        break;
                    }
                case "STATUS":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.STATUS;
                        break;
                    }
                case "VIOLDTTM":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        retVal = _inspectionCodeViolationBaseData.VIOLDTTM;
                        break;
                    }
                default:
                    {
                        retVal = base.GetDataValue(name);
                        break;
                    }
            }
            return retVal;
        }//end  GetDataValue
        #endregion
        #region FKRelations
        /// <summary>
        /// Get any foreign key relationship
        /// this component has.
        /// </summary>
        /// <param name="oFKRelationships">Returns the FK relationships.</param>
        /// <returns>Result of the attempt to get these relationships.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result retRes = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_USEFAILED_FAILED1"))
            {
                CRelation rel_FK_USEFAILED_FAILED = new CRelation();
                rel_FK_USEFAILED_FAILED.Name = "FK_USEFAILED_FAILED";
                rel_FK_USEFAILED_FAILED.FromProdFamAndTable = "CDR.Use.USEFAILED";
                rel_FK_USEFAILED_FAILED.FromKey = "FAILED";
                rel_FK_USEFAILED_FAILED.ToProdFamAndTable = "CDR.Use.USECODEVIOL";
                rel_FK_USEFAILED_FAILED.ToKey = "CODE";
                rel_FK_USEFAILED_FAILED.CommonID = "InspectionCodeViolations";
                oFKRelationships.Add("FK_USEFAILED_FAILED1", rel_FK_USEFAILED_FAILED);
            }

            if (!oFKRelationships.ContainsKey("FK_USEFAILED_APUSEINSPKEY1"))
            {
                CRelation rel_FK_USEFAILED_APUSEINSPKEY = new CRelation();
                rel_FK_USEFAILED_APUSEINSPKEY.Name = "FK_USEFAILED_APUSEINSPKEY";
                rel_FK_USEFAILED_APUSEINSPKEY.FromProdFamAndTable = "CDR.Use.USEFAILED";
                rel_FK_USEFAILED_APUSEINSPKEY.FromKey = "APUSEINSPKEY";
                rel_FK_USEFAILED_APUSEINSPKEY.ToProdFamAndTable = "CDR.Use.USEINSP";
                rel_FK_USEFAILED_APUSEINSPKEY.ToKey = "APUSEINSPKEY";
                rel_FK_USEFAILED_APUSEINSPKEY.CommonID = "InspectionCodeViolations";
                oFKRelationships.Add("FK_USEFAILED_APUSEINSPKEY1", rel_FK_USEFAILED_APUSEINSPKEY);
            }

            if (!oFKRelationships.ContainsKey("FK_USEFAILED_STATUS1"))
            {
                CRelation rel_FK_USEFAILED_STATUS = new CRelation();
                rel_FK_USEFAILED_STATUS.Name = "FK_USEFAILED_STATUS";
                rel_FK_USEFAILED_STATUS.FromProdFamAndTable = "CDR.Use.USEFAILED";
                rel_FK_USEFAILED_STATUS.FromKey = "STATUS";
                rel_FK_USEFAILED_STATUS.ToProdFamAndTable = "CDR.Use.USECODEVIOLSTATUS";
                rel_FK_USEFAILED_STATUS.ToKey = "CODE";
                rel_FK_USEFAILED_STATUS.CommonID = "InspectionCodeViolations";
                oFKRelationships.Add("FK_USEFAILED_STATUS1", rel_FK_USEFAILED_STATUS);
            }
            return retRes; 
        }//end  GetFKRelationships
        #endregion
        #region GetSchemaTable
        private static object m_SchemaTableSync = new object();
        /// <summary>
        /// Gets the schema table for the entire class.
        /// </summary>
        /// <param name="oTable">The schema table for the full CDR_Use.USEFAILED and its chain of parent tables.</param>
        /// <returns>Success if schema table was successfully retrieved; Failure otherwise.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result retRes = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "USEFAILED";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "InspectionCodeViolation";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.InspectionCodeViolation";
                        oTable.TableType = TableType.Base;


                        SchemaColumn col_ADDBY = new SchemaColumn();
                        col_ADDBY.Name = "ADDBY";
                        col_ADDBY.CommonID = "AddedBy";
                        col_ADDBY.DataType = "V";
                        col_ADDBY.ParentObject = oTable;
                        col_ADDBY.Length = 30;
                        col_ADDBY.UseSearchOrder = 0;
                        col_ADDBY.ShowSearchOrder = 0;
                        col_ADDBY.DefaultValue = "";
                        col_ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col_ADDBY);

                        SchemaColumn col_ADDDTTM = new SchemaColumn();
                        col_ADDDTTM.Name = "ADDDTTM";
                        col_ADDDTTM.CommonID = "AddedDateTime";
                        col_ADDDTTM.DataType = "T";
                        col_ADDDTTM.ParentObject = oTable;
                        col_ADDDTTM.Length = 0;
                        col_ADDDTTM.UseSearchOrder = 0;
                        col_ADDDTTM.ShowSearchOrder = 0;
                        col_ADDDTTM.DefaultValue = "GETDATE()";
                        col_ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col_ADDDTTM);

                        SchemaColumn col_FAILED = new SchemaColumn();
                        col_FAILED.Name = "FAILED";
                        col_FAILED.CommonID = "CodeViolation";
                        col_FAILED.DataType = "V";
                        col_FAILED.ParentObject = oTable;
                        col_FAILED.Length = 30;
                        col_FAILED.UseSearchOrder = 0;
                        col_FAILED.ShowSearchOrder = 0;
                        col_FAILED.DefaultValue = " ";
                        col_FAILED.HasCheckConstraint = false;
                        col_FAILED.FKey = "CDR.Use.USECODEVIOL";
                        col_FAILED.FKeyAsCommonID = "CDR.Use.CodeViolation";
                        col_FAILED.FKeyColName = "CODE";
                        oTable.Columns.Add("FAILED", col_FAILED);

                        SchemaColumn col_COMMENTS = new SchemaColumn();
                        col_COMMENTS.Name = "COMMENTS";
                        col_COMMENTS.CommonID = "Comments";
                        col_COMMENTS.DataType = "L";
                        col_COMMENTS.ParentObject = oTable;
                        col_COMMENTS.Length = 0;
                        col_COMMENTS.UseSearchOrder = 0;
                        col_COMMENTS.ShowSearchOrder = 0;
                        col_COMMENTS.DefaultValue = "";
                        col_COMMENTS.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", col_COMMENTS);

                        SchemaColumn col_COMMENTS_SEARCH = new SchemaColumn();
                        col_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
                        col_COMMENTS_SEARCH.CommonID = "";
                        col_COMMENTS_SEARCH.DataType = "V";
                        col_COMMENTS_SEARCH.ParentObject = oTable;
                        col_COMMENTS_SEARCH.Length = 2000;
                        col_COMMENTS_SEARCH.UseSearchOrder = 0;
                        col_COMMENTS_SEARCH.ShowSearchOrder = 0;
                        col_COMMENTS_SEARCH.DefaultValue = "";
                        col_COMMENTS_SEARCH.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", col_COMMENTS_SEARCH);

                        SchemaColumn col_APUSEINSPKEY = new SchemaColumn();
                        col_APUSEINSPKEY.Name = "APUSEINSPKEY";
                        col_APUSEINSPKEY.CommonID = "Inspection";
                        col_APUSEINSPKEY.DataType = "I";
                        col_APUSEINSPKEY.ParentObject = oTable;
                        col_APUSEINSPKEY.Length = 0;
                        col_APUSEINSPKEY.UseSearchOrder = 0;
                        col_APUSEINSPKEY.ShowSearchOrder = 0;
                        col_APUSEINSPKEY.DefaultValue = "1";
                        col_APUSEINSPKEY.HasCheckConstraint = false;
                        col_APUSEINSPKEY.FKey = "CDR.Use.USEINSP";
                        col_APUSEINSPKEY.FKeyAsCommonID = "CDR.Use.Inspection";
                        col_APUSEINSPKEY.FKeyColName = "APUSEINSPKEY";
                        oTable.Columns.Add("APUSEINSPKEY", col_APUSEINSPKEY);

                        SchemaColumn col_APUSEFAILKEY = new SchemaColumn();
                        col_APUSEFAILKEY.Name = "APUSEFAILKEY";
                        col_APUSEFAILKEY.CommonID = "InspectionCodeViolationKey";
                        col_APUSEFAILKEY.DataType = "I";
                        col_APUSEFAILKEY.ParentObject = oTable;
                        col_APUSEFAILKEY.Length = 0;
                        col_APUSEFAILKEY.UseSearchOrder = 0;
                        col_APUSEFAILKEY.ShowSearchOrder = 0;
                        col_APUSEFAILKEY.DefaultValue = "";
                        col_APUSEFAILKEY.HasCheckConstraint = false;
                        col_APUSEFAILKEY.Key = "PRIMARY";
                        col_APUSEFAILKEY.RefTable = "ZEQ_USEFAILED";
                        oTable.PrimaryKeyColl.Add("APUSEFAILKEY");
                        oTable.Columns.Add("APUSEFAILKEY", col_APUSEFAILKEY);

                        SchemaColumn col_MODBY = new SchemaColumn();
                        col_MODBY.Name = "MODBY";
                        col_MODBY.CommonID = "LastModifiedBy";
                        col_MODBY.DataType = "V";
                        col_MODBY.ParentObject = oTable;
                        col_MODBY.Length = 30;
                        col_MODBY.UseSearchOrder = 0;
                        col_MODBY.ShowSearchOrder = 0;
                        col_MODBY.DefaultValue = "";
                        col_MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col_MODBY);

                        SchemaColumn col_MODDTTM = new SchemaColumn();
                        col_MODDTTM.Name = "MODDTTM";
                        col_MODDTTM.CommonID = "LastModifiedDateTime";
                        col_MODDTTM.DataType = "T";
                        col_MODDTTM.ParentObject = oTable;
                        col_MODDTTM.Length = 0;
                        col_MODDTTM.UseSearchOrder = 0;
                        col_MODDTTM.ShowSearchOrder = 0;
                        col_MODDTTM.DefaultValue = "";
                        col_MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col_MODDTTM);

                        SchemaColumn col_LOC = new SchemaColumn();
                        col_LOC.Name = "LOC";
                        col_LOC.CommonID = "Location";
                        col_LOC.DataType = "V";
                        col_LOC.ParentObject = oTable;
                        col_LOC.Length = 300;
                        col_LOC.UseSearchOrder = 0;
                        col_LOC.ShowSearchOrder = 0;
                        col_LOC.DefaultValue = "";
                        col_LOC.HasCheckConstraint = false;
                        oTable.Columns.Add("LOC", col_LOC);

                        SchemaColumn col_CMPLDTTM = new SchemaColumn();
                        col_CMPLDTTM.Name = "CMPLDTTM";
                        col_CMPLDTTM.CommonID = "StatusDateTime";
                        col_CMPLDTTM.DataType = "T";
                        col_CMPLDTTM.ParentObject = oTable;
                        col_CMPLDTTM.Length = 0;
                        col_CMPLDTTM.UseSearchOrder = 0;
                        col_CMPLDTTM.ShowSearchOrder = 0;
                        col_CMPLDTTM.DefaultValue = "";
                        col_CMPLDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("CMPLDTTM", col_CMPLDTTM);

                        SchemaColumn col_VIOLDTTM = new SchemaColumn();
                        col_VIOLDTTM.Name = "VIOLDTTM";
                        col_VIOLDTTM.CommonID = "ViolationDateTime";
                        col_VIOLDTTM.DataType = "T";
                        col_VIOLDTTM.ParentObject = oTable;
                        col_VIOLDTTM.Length = 0;
                        col_VIOLDTTM.UseSearchOrder = 0;
                        col_VIOLDTTM.ShowSearchOrder = 0;
                        col_VIOLDTTM.DefaultValue = "";
                        col_VIOLDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("VIOLDTTM", col_VIOLDTTM);

                        SchemaColumn col_STATUS = new SchemaColumn();
                        col_STATUS.Name = "STATUS";
                        col_STATUS.CommonID = "ViolationStatus";
                        col_STATUS.DataType = "V";
                        col_STATUS.ParentObject = oTable;
                        col_STATUS.Length = 10;
                        col_STATUS.UseSearchOrder = 0;
                        col_STATUS.ShowSearchOrder = 0;
                        col_STATUS.DefaultValue = " ";
                        col_STATUS.HasCheckConstraint = false;
                        col_STATUS.FKey = "CDR.Use.USECODEVIOLSTATUS";
                        col_STATUS.FKeyAsCommonID = "CDR.Use.CodeViolationStatus";
                        col_STATUS.FKeyColName = "CODE";
                        oTable.Columns.Add("STATUS", col_STATUS);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return retRes;
        }//end  GetSchemaTable

        /// <summary>
        /// Gets the name of the related component's data table value.
        /// </summary>
        /// <param name="sFKCommonID">The common ID of the child collection.</param>
        /// <returns>The name of the related component's data table value.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }//end  GetTableNameOfChildCollection
        #endregion
        #region GetTheSchemaTable
        /// <summary>
        /// Gets the schema table including the parent class columns.
        /// </summary>
        /// <param name="oTable">The schema table for the full CDR_Use.USEFAILED and its chain of parent tables.</param>
        /// <returns>Success if schema table was successfully retrieved; Failure otherwise.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result retRes = Result.Success;
            oTable = null;
            retRes = GetSchemaTable(out oTable);
            if (retRes.IsSuccess)
            {
                retRes = AppendParentClassColumnsToSchema(ref oTable);
            }
            return retRes;
        }//end  GetTheSchemaTable
        #endregion
        #region Set Data
        /// <summary>
        /// Set the value for the specified column name.
        /// </summary>
        /// <param name="name">Column name of the value to modify.</param>
        /// <param name="value">New value for the column.</param>
        /// <returns>Result of the attempt to set this value.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result retResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _inspectionCodeViolationBaseData.ADDBY)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("ADDBY");
                                _inspectionCodeViolationBaseData.ADDBY = (string)value;
                                InternalOnPropertyChanged("ADDBY", _inspectionCodeViolationBaseData.ADDBY);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("ADDBY");
                            else _inspectionCodeViolationBaseData.SetNotNull("ADDBY");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _inspectionCodeViolationBaseData.ADDDTTM)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("ADDDTTM");
                                _inspectionCodeViolationBaseData.ADDDTTM = (DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _inspectionCodeViolationBaseData.ADDDTTM);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("ADDDTTM");
                            else _inspectionCodeViolationBaseData.SetNotNull("ADDDTTM");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(DateTime).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "APUSEFAILKEY":
                    {
                        if (value is int)
                        {
                            if ((int)value != _inspectionCodeViolationBaseData.APUSEFAILKEY)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("APUSEFAILKEY");
                                this.IsValid = false;
                                this.IsLoaded = false;
                                _inspectionCodeViolationBaseData.APUSEFAILKEY = (int)value;
                                NotifyParent();
                                InternalOnPropertyChanged("APUSEFAILKEY", _inspectionCodeViolationBaseData.APUSEFAILKEY);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("APUSEFAILKEY");
                            else _inspectionCodeViolationBaseData.SetNotNull("APUSEFAILKEY");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "APUSEINSPKEY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is int)
                        {
                            if ((int)value != _inspectionCodeViolationBaseData.APUSEINSPKEY)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("APUSEINSPKEY");
                                _inspectionCodeViolationBaseData.APUSEINSPKEY = (int)value;
                                InternalOnPropertyChanged("APUSEINSPKEY", _inspectionCodeViolationBaseData.APUSEINSPKEY);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("APUSEINSPKEY");
                            else _inspectionCodeViolationBaseData.SetNotNull("APUSEINSPKEY");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(int).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "CMPLDTTM":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _inspectionCodeViolationBaseData.CMPLDTTM)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("CMPLDTTM");
                                _inspectionCodeViolationBaseData.CMPLDTTM = (DateTime)value;
                                InternalOnPropertyChanged("CMPLDTTM", _inspectionCodeViolationBaseData.CMPLDTTM);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("CMPLDTTM");
                            else _inspectionCodeViolationBaseData.SetNotNull("CMPLDTTM");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(DateTime).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "COMMENTS":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _inspectionCodeViolationBaseData.COMMENTS)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("COMMENTS");
                                _inspectionCodeViolationBaseData.COMMENTS = (string)value;
                                InternalOnPropertyChanged("COMMENTS", _inspectionCodeViolationBaseData.COMMENTS);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("COMMENTS");
                            else _inspectionCodeViolationBaseData.SetNotNull("COMMENTS");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "COMMENTS_SEARCH":
                    {
                        if (value is string)
                        {
                            if ((string)value != _inspectionCodeViolationBaseData.COMMENTS_SEARCH)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("COMMENTS_SEARCH");
                                _inspectionCodeViolationBaseData.COMMENTS_SEARCH = (string)value;
                                InternalOnPropertyChanged("COMMENTS", _inspectionCodeViolationBaseData.COMMENTS);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("COMMENTS_SEARCH");
                            else _inspectionCodeViolationBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "FAILED":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _inspectionCodeViolationBaseData.FAILED)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("FAILED");
                                _inspectionCodeViolationBaseData.FAILED = (string)value;
                                InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("FAILED");
                            else _inspectionCodeViolationBaseData.SetNotNull("FAILED");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "LOC":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _inspectionCodeViolationBaseData.LOC)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("LOC");
                                _inspectionCodeViolationBaseData.LOC = (string)value;
                                InternalOnPropertyChanged("LOC", _inspectionCodeViolationBaseData.LOC);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("LOC");
                            else _inspectionCodeViolationBaseData.SetNotNull("LOC");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "MODBY":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _inspectionCodeViolationBaseData.MODBY)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("MODBY");
                                _inspectionCodeViolationBaseData.MODBY = (string)value;
                                InternalOnPropertyChanged("MODBY", _inspectionCodeViolationBaseData.MODBY);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("MODBY");
                            else _inspectionCodeViolationBaseData.SetNotNull("MODBY");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _inspectionCodeViolationBaseData.MODDTTM)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("MODDTTM");
                                _inspectionCodeViolationBaseData.MODDTTM = (DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _inspectionCodeViolationBaseData.MODDTTM);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("MODDTTM");
                            else _inspectionCodeViolationBaseData.SetNotNull("MODDTTM");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(DateTime).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "STATUS":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _inspectionCodeViolationBaseData.STATUS)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("STATUS");
                                _inspectionCodeViolationBaseData.STATUS = (string)value;
                                InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("STATUS");
                            else _inspectionCodeViolationBaseData.SetNotNull("STATUS");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).FullName, Convert.ToString(value) }));
                        break;
                    }
                case "VIOLDTTM":
                    {
                        if (CanAutoLoad(name)) LoadByKey();
                        if (value is DateTime)
                        {
                            if ((DateTime)value != _inspectionCodeViolationBaseData.VIOLDTTM)
                            {
                                _inspectionCodeViolationBaseData.SetDirty("VIOLDTTM");
                                _inspectionCodeViolationBaseData.VIOLDTTM = (DateTime)value;
                                InternalOnPropertyChanged("VIOLDTTM", _inspectionCodeViolationBaseData.VIOLDTTM);
                            }
                            if (IsEmptyValue(value))
                                _inspectionCodeViolationBaseData.SetNull("VIOLDTTM");
                            else _inspectionCodeViolationBaseData.SetNotNull("VIOLDTTM");
                        }
                        else
                            retResult = new Result(ReturnCode.InvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(DateTime).FullName, Convert.ToString(value) }));
                        break;
                    }

                default:
                    {
                        retResult = base.SetDataValue(name, value);
                        break;
                    }
            }
            return retResult;
        }//end  SetDataValue
        #endregion
        #region SetDefaultValues
        /// <summary>
        /// Sets the default physical in-memory values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.APUSEFAILKEY = NullDefault.IntDefault;
            _inspectionCodeViolationBaseData.APUSEINSPKEY = NullDefault.IntDefault;
            _inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
            _inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }//end  SetDefaultValues
        #endregion
        #region Data Class
        /// <summary>
        /// Contains the physical data storage of a InspectionCodeViolationBase
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InspectionCodeViolationBaseData : ComponentData<InspectionCodeViolationBaseData>
        {
            /// <summary>
            /// Stores the database value for the ADDBY database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public string ADDBY;

            /// <summary>
            /// Stores the database value for the ADDDTTM database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public DateTime ADDDTTM;

            /// <summary>
            /// Stores the database value for the APUSEFAILKEY database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public int APUSEFAILKEY;

            /// <summary>
            /// Stores the database value for the APUSEINSPKEY database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public int APUSEINSPKEY;

            /// <summary>
            /// Stores the database value for the CMPLDTTM database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public DateTime CMPLDTTM;

            /// <summary>
            /// Stores the database value for the COMMENTS database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public string COMMENTS;

            /// <summary>
            /// Stores the database value for the COMMENTS_SEARCH database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public string COMMENTS_SEARCH;

            /// <summary>
            /// Stores the database value for the FAILED database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public string FAILED;

            /// <summary>
            /// Stores the database value for the LOC database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public string LOC;

            /// <summary>
            /// Stores the database value for the MODBY database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public string MODBY;

            /// <summary>
            /// Stores the database value for the MODDTTM database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public DateTime MODDTTM;

            /// <summary>
            /// Stores the database value for the STATUS database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public string STATUS;

            /// <summary>
            /// Stores the database value for the VIOLDTTM database column.  This member supports the Welririx infrastructure and is not intended to be used directly from your code.
            /// </summary>
            public DateTime VIOLDTTM;

            /// <summary>
            /// Initializes a new instance of a InspectionCodeViolationBaseData class.
            /// </summary>
            public InspectionCodeViolationBaseData() : base(13)
            {
            }

            /// <summary>
            /// Gets the array index of a specified column name.
            /// </summary>
            /// <param name="name">The column name whose array index should be retrieved.</param>
            /// <returns>The index number of the data value relevant to the specified column name.</returns>
            public override int GetColumnIndex(string name)
            {
                int retVal = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY": retVal = 0; break;
                    case "ADDDTTM": retVal = 1; break;
                    case "APUSEFAILKEY": retVal = 2; break;
                    case "APUSEINSPKEY": retVal = 3; break;
                    case "CMPLDTTM": retVal = 4; break;
                    case "COMMENTS": retVal = 5; break;
                    case "COMMENTS_SEARCH": retVal = 6; break;
                    case "FAILED": retVal = 7; break;
                    case "LOC": retVal = 8; break;
                    case "MODBY": retVal = 9; break;
                    case "MODDTTM": retVal = 10; break;
                    case "STATUS": retVal = 11; break;
                    case "VIOLDTTM": retVal = 12; break;
                }//end switch
                return retVal;
            }//end  GetColumnIndex

            /// <summary>
            /// Copies one data instance to another.
            /// </summary>
            /// <param name="from">The source from which to copy.</param>
            /// <param name="to">The destination to copy data.</param>
            protected override void Copy(InspectionCodeViolationBaseData from, InspectionCodeViolationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APUSEFAILKEY = from.APUSEFAILKEY;
                to.APUSEINSPKEY = from.APUSEINSPKEY;
                to.CMPLDTTM = from.CMPLDTTM;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.FAILED = from.FAILED;
                to.LOC = from.LOC;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.STATUS = from.STATUS;
                to.VIOLDTTM = from.VIOLDTTM;
            }//end  Copy
        }//end class InspectionCodeViolationBaseData
        #endregion
    }//end InspectionCodeViolationBase
}//end Welririx.CDR.Use
