using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FeeInspectionTypeLinkBase : LinkComponent, IFeeInspectionTypeLinkBase
    {
        #region Instance Variables

        protected static SchemaTable m_SchemaTable;

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class FeeInspectionTypeLinkBaseData : ComponentData<FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData>
        {
            #region Public properties

            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.Int32 APUSEFEETYPEKEY;
            public System.Int32 APUSEINSPTYPEKEY;
            public System.String MODBY;
            public System.DateTime MODDTTM;

            #endregion

            public FeeInspectionTypeLinkBaseData()
                : base(6)
            {}

			public override int GetColumnIndex(string name)
            {
                switch (name.ToUpper())
                {
					case  "ADDBY":	return 0;
					case  "ADDDTTM":	return 1;
					case  "APUSEFEETYPEKEY":	return 2;
					case  "APUSEINSPTYPEKEY":	return 3;
					case  "MODBY":	return 4;
					case  "MODDTTM":	return 5;
					default:	return -1;
                }
            }

            protected override void Copy(FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData from, FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData to)
            {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEFEETYPEKEY = from.APUSEFEETYPEKEY;
				to.APUSEINSPTYPEKEY = from.APUSEINSPTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
            }
        };

        private FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new FeeInspectionTypeLinkBaseData();

        #endregion

        #region Constructors

        public FeeInspectionTypeLinkBase() 
        {

            m_sTableName = "USEFEEINSPTYPELINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEFEETYPEKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPTYPEKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("APUSEFEETYPEKEY", "APUSEFEETYPEKEY", "USEFEETYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPTYPEKEY", "APUSEINSPTYPEKEY", "USEINSPTYPE"));
            

            SetDefaultValues();
        }

		public FeeInspectionTypeLinkBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {		
            m_sTableName = "USEFEEINSPTYPELINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEFEETYPEKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPTYPEKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("APUSEFEETYPEKEY", "APUSEFEETYPEKEY", "USEFEETYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPTYPEKEY", "APUSEINSPTYPEKEY", "USEINSPTYPE"));
            SetDefaultValues();
        }
        #endregion

        #region Child Properties

        #region FeeType

        /// <summary>
        /// Gets/Sets the value of FeeType.
        /// </summary>
        public virtual IFeeType FeeType
        {
            get
            {
                Result oResult = null;
                IComponent o=null;
                if (_feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY == NullDefault.IntDefault)
                {
                    _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = 1;
                    _feeInspectionTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");
                }
                 oResult = GetChild("Welririx.CDR.Use.FeeType", "FeeType",  ref o, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IFeeTypeBase)((IFeeType)o)).FeeTypeKey = _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY;
                } 
                else if(o!= null)
                {
                    _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = ((IFeeTypeBase)((IFeeType)o)).FeeTypeKey;
                    InternalOnPropertyChanged("APUSEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY);
                }	
                return (IFeeType) o;
            }

            set
            {
                bool bNotifyParent = false;
                bool bInternalChanged = false;
                if ((value == null && _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY != NullDefault.IntDefault) ||
                    (value != null && _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY != value.FeeTypeKey))
                {
                    _feeInspectionTypeLinkBaseData.SetDirty("APUSEFEETYPEKEY");
                    bInternalChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                if(value == null || value.FeeTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.FeeType", "FeeType");
                    _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = 1;
                } 
                else 
                {
                    SetChild("Welririx.CDR.Use.FeeType", "FeeType", (IComponent)value);
                    _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = value.FeeTypeKey;
                }
			    _feeInspectionTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");
                if (bNotifyParent)
                    NotifyParent();

                if (bInternalChanged)
                    InternalOnPropertyChanged("APUSEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY);

            }
        }
        #endregion

        #region InspectionType

        /// <summary>
        /// Gets/Sets the value of InspectionType.
        /// </summary>
        public virtual IInspectionType InspectionType
        {
            get
            {
                Result oResult = null;
                IComponent o=null;
                if (_feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY == NullDefault.IntDefault)
                {
                    _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = 1;
                    _feeInspectionTypeLinkBaseData.SetNotNull("APUSEINSPTYPEKEY");
                }
                 oResult = GetChild("Welririx.CDR.Use.InspectionType", "InspectionType",  ref o, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IInspectionTypeBase)((IInspectionType)o)).InspectionTypeKey = _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY;
                } 
                else if(o!= null)
                {
                    _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = ((IInspectionTypeBase)((IInspectionType)o)).InspectionTypeKey;
                    InternalOnPropertyChanged("APUSEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY);
                }	
                return (IInspectionType) o;
            }

            set
            {
                bool bNotifyParent = false;
                bool bInternalChanged = false;
                if ((value == null && _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY != NullDefault.IntDefault) ||
                    (value != null && _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY != value.InspectionTypeKey))
                {
                    _feeInspectionTypeLinkBaseData.SetDirty("APUSEINSPTYPEKEY");
                    bInternalChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                if(value == null || value.InspectionTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.InspectionType", "InspectionType");
                    _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = 1;
                } 
                else 
                {
                    SetChild("Welririx.CDR.Use.InspectionType", "InspectionType", (IComponent)value);
                    _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = value.InspectionTypeKey;
                }
			    _feeInspectionTypeLinkBaseData.SetNotNull("APUSEINSPTYPEKEY");
                if (bNotifyParent)
                    NotifyParent();

                if (bInternalChanged)
                    InternalOnPropertyChanged("APUSEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY);

            }
        }
        #endregion

        #endregion


        #region Properties

        public override string SystemLicense
        {
            get { return "CDR Use"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public override IComponentData UnderlyingDataStore { get { return _feeInspectionTypeLinkBaseData; } }
        
        #endregion

        #region Delegate Methods

        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;

            oResult = base.CheckAllRequired();
            if (FeeType != null)
                oChildResult = FeeType.CheckRequiredIDs();

            if (FeeType.IsNullRec || IsNull("APUSEFEETYPEKEY") || (!oChildResult.IsSuccess))
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Result(6743000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"FeeType","FeeInspectionTypeLink"})));
            }

            if (InspectionType != null)
                oChildResult = InspectionType.CheckRequiredIDs();

            if (InspectionType.IsNullRec || IsNull("APUSEINSPTYPEKEY") || (!oChildResult.IsSuccess))
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Result(6743002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"InspectionType","FeeInspectionTypeLink"})));
            }			

            return oResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            Result oChildResult = Result.Success;

            oResult = base.CheckChildrenInDatabase();
            if (FeeType != null)
            {
                oChildResult = FeeType.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(6743001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FeeType"})));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APUSEFEETYPEKEY") && !FeeType.IsEffective && FeeType.IsLoaded)
                {
                    oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "FeeType" })));
                } 
                else
                {
                    FeeType = FeeType;
                }
            }

            if (InspectionType != null)
            {
                oChildResult = InspectionType.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(6743003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionType"})));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("APUSEINSPTYPEKEY") && !InspectionType.IsEffective && InspectionType.IsLoaded)
                {
                    oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "InspectionType" })));
                } 
                else
                {
                    InspectionType = InspectionType;
                }
            }			

            return oResult;
        }

        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _feeInspectionTypeLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _feeInspectionTypeLinkBaseData.ADDDTTM;
                    break;
				case "APUSEFEETYPEKEY":
					value = _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY;
					break;
                case "APUSEINSPTYPEKEY":
                    value = _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _feeInspectionTypeLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _feeInspectionTypeLinkBaseData.MODDTTM;
                    break;

                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_USEFEEINSPTYPELINK_FEETYPE1"))
            {
                CRelation oKey = new CRelation();
                oKey.Name = "FK_USEFEEINSPTYPELINK_FEETYPE";
                oKey.FromProdFamAndTable = "CDR.Use.USEFEEINSPTYPELINK";
                oKey.FromKey = "APUSEFEETYPEKEY";
                oKey.ToProdFamAndTable = "CDR.Use.USEFEETYPE";
                oKey.ToKey = "APUSEFEETYPEKEY";
                oKey.CommonID = "InspectionTypes";
                oFKRelationships.Add("FK_USEFEEINSPTYPELINK_FEETYPE1", oKey);
            } // end if FK exists

            if (!oFKRelationships.ContainsKey("FK_USEFEEINSPTYPELINK_INSTYPE1"))
            {
                CRelation oKey = new CRelation();
                oKey.Name = "FK_USEFEEINSPTYPELINK_INSTYPE";
                oKey.FromProdFamAndTable = "CDR.Use.USEFEEINSPTYPELINK";
                oKey.FromKey = "APUSEINSPTYPEKEY";
                oKey.ToProdFamAndTable = "CDR.Use.USEINSPTYPE";
                oKey.ToKey = "APUSEINSPTYPEKEY";
                oKey.CommonID = "FeeTypes";
                oFKRelationships.Add("FK_USEFEEINSPTYPELINK_INSTYPE1", oKey);
            } // end if FK exists

            return oResult;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {

            Result oResult = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {

                        oTable = new SchemaTable();

                        oTable.Name = "USEFEEINSPTYPELINK";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "FeeInspectionTypeLink";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Use.FeeInspectionTypeLink";

                        oTable.TableType = TableType.Link;

                        SchemaColumn oCol;
			
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = System.DBNull.Value.Equals("") ? null : "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);
			
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = System.DBNull.Value.Equals("GETDATE()") ? null : "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);
			
                        oCol = new SchemaColumn();
                        oCol.Name = "APUSEFEETYPEKEY";
                        oCol.CommonID = "FeeType";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = System.DBNull.Value.Equals("") ? null : "";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "CDR.Use.USEFEETYPE";
                        oCol.FKeyAsCommonID = "CDR.Use.FeeType";
                        oCol.FKeyColName = "APUSEFEETYPEKEY";
                        oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APUSEFEETYPEKEY");
                        oTable.Columns.Add("APUSEFEETYPEKEY", oCol);
			
                        oCol = new SchemaColumn();
                        oCol.Name = "APUSEINSPTYPEKEY";
                        oCol.CommonID = "InspectionType";
                        oCol.DataType = "I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = System.DBNull.Value.Equals("") ? null : "";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = "CDR.Use.USEINSPTYPE";
                        oCol.FKeyAsCommonID = "CDR.Use.InspectionType";
                        oCol.FKeyColName = "APUSEINSPTYPEKEY";
                        oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APUSEINSPTYPEKEY");
                        oTable.Columns.Add("APUSEINSPTYPEKEY", oCol);
			
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = System.DBNull.Value.Equals("") ? null : "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);
			
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = System.DBNull.Value.Equals("") ? null : "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;

            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
                oResult = AppendParentClassColumnsToSchema(ref oTable);

            return oResult;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if (((String)value) != _feeInspectionTypeLinkBaseData.ADDBY)
                        {
                            _feeInspectionTypeLinkBaseData.SetDirty("ADDBY");
                            _feeInspectionTypeLinkBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _feeInspectionTypeLinkBaseData.ADDBY);
                        }
                        
				        if (Component.IsEmptyValue(value))
					        _feeInspectionTypeLinkBaseData.SetNull("ADDBY");
                        else
                            _feeInspectionTypeLinkBaseData.SetNotNull("ADDBY");
                    } 
                    else 
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    break; 
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _feeInspectionTypeLinkBaseData.ADDDTTM)
                        {
                            _feeInspectionTypeLinkBaseData.SetDirty("ADDDTTM");
                            _feeInspectionTypeLinkBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _feeInspectionTypeLinkBaseData.ADDDTTM);
                        }
                        
				        if (Component.IsEmptyValue(value))
					        _feeInspectionTypeLinkBaseData.SetNull("ADDDTTM");
                        else
                            _feeInspectionTypeLinkBaseData.SetNotNull("ADDDTTM");
                    } 
                    else 
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    break; 
                case "APUSEFEETYPEKEY":
                    if (value is Int32)
                    {
						if (((Int32)value) != _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APUSEFEETYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = (System.Int32) value;
							NotifyParent();  // force an unload before getting new child.
							InternalOnPropertyChanged("APUSEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY);
						}

				        if (Component.IsEmptyValue(value))
					        _feeInspectionTypeLinkBaseData.SetNull("APUSEFEETYPEKEY");
                        else
                            _feeInspectionTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");
                    } 
                    else 
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break; 
                case "APUSEINSPTYPEKEY":
                    if (value is Int32)
                    {
						if (((Int32)value) != _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APUSEINSPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = (System.Int32) value;
							NotifyParent();  // force an unload before getting new child.
							InternalOnPropertyChanged("APUSEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY);
						}

				        if (Component.IsEmptyValue(value))
					        _feeInspectionTypeLinkBaseData.SetNull("APUSEINSPTYPEKEY");
                        else
                            _feeInspectionTypeLinkBaseData.SetNotNull("APUSEINSPTYPEKEY");
                    } 
                    else 
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break; 
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if (((String)value) != _feeInspectionTypeLinkBaseData.MODBY)
                        {
                            _feeInspectionTypeLinkBaseData.SetDirty("MODBY");
                            _feeInspectionTypeLinkBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _feeInspectionTypeLinkBaseData.MODBY);
                        }
                        
				        if (Component.IsEmptyValue(value))
					        _feeInspectionTypeLinkBaseData.SetNull("MODBY");
                        else
                            _feeInspectionTypeLinkBaseData.SetNotNull("MODBY");
                    } 
                    else 
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    break; 
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if (((DateTime)value) != _feeInspectionTypeLinkBaseData.MODDTTM)
                        {
                            _feeInspectionTypeLinkBaseData.SetDirty("MODDTTM");
                            _feeInspectionTypeLinkBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _feeInspectionTypeLinkBaseData.MODDTTM);
                        }
                        
				        if (Component.IsEmptyValue(value))
					        _feeInspectionTypeLinkBaseData.SetNull("MODDTTM");
                        else
                            _feeInspectionTypeLinkBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    break;

                default:
				    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
			
            _feeInspectionTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
            base.SetDefaultValues();
        }

        #endregion
        private static object m_SchemaTableSync = new object();

    } // end of FeeInspectionTypeLinkBase
} // end of namespace
