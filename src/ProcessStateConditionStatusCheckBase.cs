namespace Welririx.CDR.Use
{
    #region Using Directives
    using System; 
    using System.CodeDom.Compiler; 
    using System.Runtime.Serialization; 
    using System.Security; 
    using System.Security.Permissions; 
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Security;
    using System.Xml.Serialization; 
  

    #endregion

[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ProcessStateConditionStatusCheckBase : Component, IProcessStateConditionStatusCheckBase

    {
        #region Member Variables

        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private ProcessStateConditionStatusCheckBaseData _processStateConditionStatusCheckBaseData = new ProcessStateConditionStatusCheckBaseData();

        #endregion

        #region Member Properties

        public virtual IConditionApproval ApprovalCode
        {
            get
            {
                
                if (this.CanAutoLoad("APRV"))
                    LoadByKey(); 

                // compile the result parameters
                Result result = null;
                IComponent child = null;
                // end compile the result parameters
                if (_processStateConditionStatusCheckBaseData.APRV == NullDefault.StringDefault)
                {_processStateConditionStatusCheckBaseData.APRV = " "; _processStateConditionStatusCheckBaseData.SetNotNull("APRV");}
                result = GetChild("Welririx.CDR.Use.ConditionApproval", "ApprovalCode", ref child, true);
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IConditionApproval)child).Code = _processStateConditionStatusCheckBaseData.APRV;
                }
                else
                {
                    if (child != null)
                    {
                        _processStateConditionStatusCheckBaseData.APRV = ((IConditionApproval)child).Code;
                        InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                    }
                }


                return (IConditionApproval)child;
            }
            set
            {

                if (this.CanAutoLoad("APRV"))
                    LoadByKey(); 
                bool changed = false; 

                if ((value == null && _processStateConditionStatusCheckBaseData.APRV != NullDefault.StringDefault) ||(value != null && _processStateConditionStatusCheckBaseData.APRV != value.Code))
                {
                 _processStateConditionStatusCheckBaseData.SetDirty("APRV");
                 changed = true;
                }
                if (value == null || value.Code == "")
                {
                    RemoveChild("Welririx.CDR.Use.ConditionApproval", "ApprovalCode");
                    _processStateConditionStatusCheckBaseData.APRV = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Use.ConditionApproval", "ApprovalCode", value);
                    _processStateConditionStatusCheckBaseData.APRV = value.Code;
                }
                _processStateConditionStatusCheckBaseData.SetNotNull("APRV");
                    if (changed)
                    {
                       InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                    }

            } 
        } 

        public virtual IConditionType ConditionType
        {
            get
            {
                
                if (this.CanAutoLoad("APUSECONDTYPEKEY"))
                    LoadByKey(); 

                // compile the result parameters
                Result result = null;
                IComponent child = null;
                // end compile the result parameters
                if (_processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY == NullDefault.IntDefault)
                {_processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = 1; _processStateConditionStatusCheckBaseData.SetNotNull("APUSECONDTYPEKEY");}
                result = GetChild("Welririx.CDR.Use.ConditionType", "ConditionType", ref child, true);
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IConditionType)child).ConditionTypeKey = _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY;
                }
                else
                {
                    if (child != null)
                    {
                        _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = ((IConditionType)child).ConditionTypeKey;
                        InternalOnPropertyChanged("APUSECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY);
                    }
                }


                return (IConditionType)child;
            }
            set
            {

                if (this.CanAutoLoad("APUSECONDTYPEKEY"))
                    LoadByKey(); 
                bool changed = false; 

                if ((value == null && _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY != NullDefault.IntDefault) ||(value != null && _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY != value.ConditionTypeKey))
                {
                 _processStateConditionStatusCheckBaseData.SetDirty("APUSECONDTYPEKEY");
                 changed = true;
                }
                if (value == null || value.ConditionTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.ConditionType", "ConditionType");
                    _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Use.ConditionType", "ConditionType", value);
                    _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = value.ConditionTypeKey;
                }
                _processStateConditionStatusCheckBaseData.SetNotNull("APUSECONDTYPEKEY");
                    if (changed)
                    {
                       InternalOnPropertyChanged("APUSECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY);
                    }

            } 
        } 

        public virtual int ProcessStateConditionStatusCheckKey
        {
            get
            {
                return _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY;
            } 
            set
            {
                bool ParentChanged = false; 
                bool changed = false;

                if (_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY != value)
                {
                    _processStateConditionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKCONDKEY");
                    changed = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    ParentChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _processStateConditionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKCONDKEY");
                    _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _processStateConditionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKCONDKEY");
                    _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY = value;
                }
                    if(ParentChanged) this.NotifyParent();
                    if (changed)
                    {
                    InternalOnPropertyChanged("APUSEPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY);
                }

            } 
        } 

        public virtual IProcessStateStatusCheck ProcessStateStatusCheck
        {
            get
            {
                
                if (this.CanAutoLoad("APUSEPROCSTATECHKKEY"))
                    LoadByKey(); 

                // compile the result parameters
                Result result = null;
                IComponent child = null;
                // end compile the result parameters
                if (_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY == NullDefault.IntDefault)
                {_processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = 1; _processStateConditionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");}
                result = GetChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref child, true);
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IProcessStateStatusCheck)child).ProcessStateStatusCheckKey = _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY;
                }
                else
                {
                    if (child != null)
                    {
                        _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = ((IProcessStateStatusCheck)child).ProcessStateStatusCheckKey;
                        InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY);
                    }
                }


                return (IProcessStateStatusCheck)child;
            }
            set
            {

                if (this.CanAutoLoad("APUSEPROCSTATECHKKEY"))
                    LoadByKey(); 
                bool changed = false; 

                if ((value == null && _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY != NullDefault.IntDefault) ||(value != null && _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY != value.ProcessStateStatusCheckKey))
                {
                 _processStateConditionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
                 changed = true;
                }
                if (value == null || value.ProcessStateStatusCheckKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheck");
                    _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheck", value);
                    _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = value.ProcessStateStatusCheckKey;
                }
                _processStateConditionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
                    if (changed)
                    {
                       InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY);
                    }

            } 
        } 

        #endregion

        #region Constructors

        public ProcessStateConditionStatusCheckBase()
        { 

            m_sTableName = "USEPROCSTATECHKCOND"; 
    
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEPROCSTATECHKCONDKEY")); 
    
            // compile the parent linkage logic
            ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK")); 
            // end compile the parent linkage logic 

            SetDefaultValues();		    
		}

        public ProcessStateConditionStatusCheckBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {

            m_sTableName = "USEPROCSTATECHKCOND"; 
    
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEPROCSTATECHKCONDKEY")); 
    
            // compile the parent linkage logic
            ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK")); 
            // end compile the parent linkage logic 

            SetDefaultValues();		    
		}

		#endregion

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProcessStateConditionStatusCheckBaseData : ComponentData<ProcessStateConditionStatusCheckBaseData>
        {     
            public string ADDBY;   
            public DateTime ADDDTTM;   
            public string APRV;   
            public int APUSECONDTYPEKEY;   
            public int APUSEPROCSTATECHKCONDKEY;   
            public int APUSEPROCSTATECHKKEY;   
            public string MODBY;   
            public DateTime MODDTTM;   

            public ProcessStateConditionStatusCheckBaseData() : base(8)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int retVal = -1;

                switch(name.ToUpper())
                {
                    case "ADDBY":
                    retVal = 0;
                    break;
                    case "ADDDTTM":
                    retVal = 1;
                    break;
                    case "APRV":
                    retVal = 2;
                    break;
                    case "APUSECONDTYPEKEY":
                    retVal = 3;
                    break;
                    case "APUSEPROCSTATECHKCONDKEY":
                    retVal = 4;
                    break;
                    case "APUSEPROCSTATECHKKEY":
                    retVal = 5;
                    break;
                    case "MODBY":
                    retVal = 6;
                    break;
                    case "MODDTTM":
                    retVal = 7;
                    break;

                }

                return retVal;

            }  

		protected override void Copy(ProcessStateConditionStatusCheckBaseData from,
			ProcessStateConditionStatusCheckBaseData to)
		{
               to.ADDBY = from.ADDBY;
               to.ADDDTTM = from.ADDDTTM;
               to.APRV = from.APRV;
               to.APUSECONDTYPEKEY = from.APUSECONDTYPEKEY;
               to.APUSEPROCSTATECHKCONDKEY = from.APUSEPROCSTATECHKCONDKEY;
               to.APUSEPROCSTATECHKKEY = from.APUSEPROCSTATECHKKEY;
               to.MODBY = from.MODBY;
               to.MODDTTM = from.MODDTTM;

		}
	}  

    #region Business Class Helpers and Overrides
        #region Database Data
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)] 
        public override IComponentData UnderlyingDataStore
        {
            get { return _processStateConditionStatusCheckBaseData; }
        } 
        #endregion


        #region Component Attributes 
        public override string SystemLicense 
        { 
            get { return "CDR Use";}  
        } 
        #endregion

        #region Result Handling
        #endregion

        #region Errors Handling

        #endregion

        #region IComponent Interface Methods 
   
        protected override Result CheckAllRequired()
        {

            Result retVal = Result.Success;
            Result iretVal = Result.Success;
            retVal = base.CheckAllRequired();            
            if (IsNull("APUSEPROCSTATECHKCONDKEY")&& this.ComponentStatus != ComponentProcessStatus.PurgePending)
            {
                retVal = retVal.Add(new Result(4214002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProcessStateConditionStatusCheckKey", "ProcessStateConditionStatusCheck"))); 
            } 

			if (this.ProcessStateStatusCheck != null) 
           {
                iretVal = ProcessStateStatusCheck.CheckRequiredIDs();
			}

            if (ProcessStateStatusCheck.IsNullRec || this.IsNull("APUSEPROCSTATECHKKEY") || !iretVal.IsSuccess)
		   {
                retVal = retVal.Add(iretVal); 
				retVal = retVal.Add(new Result(4214003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProcessStateStatusCheck", "ProcessStateConditionStatusCheck")));
			}
            return retVal;

        }

        protected override Result CheckChildrenInDatabase()
        {
            
            Result retVal = Result.Success; 
            Result iretVal = Result.Success;
            retVal = base.CheckChildrenInDatabase();
            if (this.ApprovalCode != null)
            {
                iretVal = ApprovalCode.CheckInDatabase();
                if (!iretVal.IsSuccess)
                {
                    retVal = retVal.Add(new Result(4214000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ApprovalCode"))); 
                    retVal = retVal.Add(iretVal);
                }
                else if(this.IsDirty("APRV") &&!this.ApprovalCode.IsEffective && ((IReadOnlyComponent)this.ApprovalCode).IsLoaded)
                {
                    retVal = retVal.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ApprovalCode")));
                }
				else
				{
					// This is required to fire the onPropertChanged event 
					ApprovalCode = this.ApprovalCode; 
 				}
            }
            if (this.ConditionType != null)
            {
                iretVal = ConditionType.CheckInDatabase();
                if (!iretVal.IsSuccess)
                {
                    retVal = retVal.Add(new Result(4214001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ConditionType"))); 
                    retVal = retVal.Add(iretVal);
                }
                else if(this.IsDirty("APUSECONDTYPEKEY") &&!this.ConditionType.IsEffective && ((IReadOnlyComponent)this.ConditionType).IsLoaded)
                {
                    retVal = retVal.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ConditionType")));
                }
				else
				{
					// This is required to fire the onPropertChanged event 
					ConditionType = this.ConditionType; 
 				}
            }
            if (this.ProcessStateStatusCheck != null)
            {
                iretVal = ProcessStateStatusCheck.CheckInDatabase();
                if (!iretVal.IsSuccess)
                {
                    retVal = retVal.Add(new Result(4214004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessStateStatusCheck"))); 
                    retVal = retVal.Add(iretVal);
                }
                else if(this.IsDirty("APUSEPROCSTATECHKKEY") &&!this.ProcessStateStatusCheck.IsEffective && ((IReadOnlyComponent)this.ProcessStateStatusCheck).IsLoaded)
                {
                    retVal = retVal.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProcessStateStatusCheck")));
                }
				else
				{
					// This is required to fire the onPropertChanged event 
					ProcessStateStatusCheck = this.ProcessStateStatusCheck; 
 				}
            }
            return retVal;
        }

        #endregion



        #region Get Set values

        public override object GetDataValue(string name)
        {

            object retVal = null; 
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    return _processStateConditionStatusCheckBaseData.ADDBY;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    return _processStateConditionStatusCheckBaseData.ADDDTTM;

                case "APRV":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    return _processStateConditionStatusCheckBaseData.APRV;

                case "APUSECONDTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    return _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY;

                case "APUSEPROCSTATECHKCONDKEY":
                    return _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY;

                case "APUSEPROCSTATECHKKEY":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    return _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY;

                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    return _processStateConditionStatusCheckBaseData.MODBY;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    return _processStateConditionStatusCheckBaseData.MODDTTM;

                default:
                    retVal = base.GetDataValue(name); 
                    break;

            }  
            return retVal; 
         }
        #endregion

        #region Schema 
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result retVal = Result.Success; 
            if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKCOND_RESULT1"))
            {
                CRelation FK_USEPROCSTATECHKCOND_RESULTRelation = new CRelation();
                FK_USEPROCSTATECHKCOND_RESULTRelation.Name = "FK_USEPROCSTATECHKCOND_RESULT";
                FK_USEPROCSTATECHKCOND_RESULTRelation.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKCOND";
                FK_USEPROCSTATECHKCOND_RESULTRelation.FromKey = "APRV";
                FK_USEPROCSTATECHKCOND_RESULTRelation.ToProdFamAndTable = "CDR.Use.USECONDAPPROVAL";
                FK_USEPROCSTATECHKCOND_RESULTRelation.ToKey = "CODE";
                FK_USEPROCSTATECHKCOND_RESULTRelation.CommonID = "ProcessStateConditionStatusChecks";
                oFKRelationships.Add("FK_USEPROCSTATECHKCOND_RESULT1", FK_USEPROCSTATECHKCOND_RESULTRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKCND_CONDTY1"))
            {
                CRelation FK_USEPROCSTATECHKCND_CONDTYRelation = new CRelation();
                FK_USEPROCSTATECHKCND_CONDTYRelation.Name = "FK_USEPROCSTATECHKCND_CONDTY";
                FK_USEPROCSTATECHKCND_CONDTYRelation.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKCOND";
                FK_USEPROCSTATECHKCND_CONDTYRelation.FromKey = "APUSECONDTYPEKEY";
                FK_USEPROCSTATECHKCND_CONDTYRelation.ToProdFamAndTable = "CDR.Use.USECONDTYPE";
                FK_USEPROCSTATECHKCND_CONDTYRelation.ToKey = "APUSECONDTYPEKEY";
                FK_USEPROCSTATECHKCND_CONDTYRelation.CommonID = "ProcessStateConditionStatusChecks";
                oFKRelationships.Add("FK_USEPROCSTATECHKCND_CONDTY1", FK_USEPROCSTATECHKCND_CONDTYRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKCOND_CHKKEY1"))
            {
                CRelation FK_USEPROCSTATECHKCOND_CHKKEYRelation = new CRelation();
                FK_USEPROCSTATECHKCOND_CHKKEYRelation.Name = "FK_USEPROCSTATECHKCOND_CHKKEY";
                FK_USEPROCSTATECHKCOND_CHKKEYRelation.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKCOND";
                FK_USEPROCSTATECHKCOND_CHKKEYRelation.FromKey = "APUSEPROCSTATECHKKEY";
                FK_USEPROCSTATECHKCOND_CHKKEYRelation.ToProdFamAndTable = "CDR.Use.USEPROCSTATECHECK";
                FK_USEPROCSTATECHKCOND_CHKKEYRelation.ToKey = "APUSEPROCSTATECHKKEY";
                FK_USEPROCSTATECHKCOND_CHKKEYRelation.CommonID = "ProcessStateConditionStatusChecks";
                oFKRelationships.Add("FK_USEPROCSTATECHKCOND_CHKKEY1", FK_USEPROCSTATECHKCOND_CHKKEYRelation);
            }
            return retVal; 
        }        
        
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
			Result retVal = Result.Success; 
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {

                        oTable = new SchemaTable();
                        oTable.Name = "USEPROCSTATECHKCOND";
						oTable.Owner = "CDR_Use";
                        oTable.CommonID = "ProcessStateConditionStatusCheck";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.CDR.Use.ProcessStateConditionStatusCheck";
                        oTable.TableType = TableType.Relation;
                        SchemaColumn col0 = new SchemaColumn();
                        col0.Name="ADDBY"; 
                        col0.CommonID="AddedBy";
                        col0.DataType="V";
                        col0.ParentObject = oTable;
                        col0.Length = 30;
                        col0.UseSearchOrder  = 0;
                        col0.ShowSearchOrder = 0;
                        col0.DefaultValue = "";
                        col0.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col0);
                        SchemaColumn col1 = new SchemaColumn();
                        col1.Name="ADDDTTM"; 
                        col1.CommonID="AddedDateTime";
                        col1.DataType="T";
                        col1.ParentObject = oTable;
                        col1.Length = 0;
                        col1.UseSearchOrder  = 0;
                        col1.ShowSearchOrder = 0;
                        col1.DefaultValue = "GETDATE()";
                        col1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col1);
                        SchemaColumn col2 = new SchemaColumn();
                        col2.Name="APRV"; 
                        col2.CommonID="ApprovalCode";
                        col2.DataType="V";
                        col2.ParentObject = oTable;
                        col2.Length = 10;
                        col2.UseSearchOrder  = 0;
                        col2.ShowSearchOrder = 0;
                        col2.DefaultValue = " ";
                        col2.HasCheckConstraint = false;
                        col2.FKey = "CDR.Use.USECONDAPPROVAL";
                        col2.FKeyAsCommonID = "CDR.Use.ConditionApproval";
                        col2.FKeyColName = "CODE";
                        oTable.Columns.Add("APRV", col2);
                        SchemaColumn col3 = new SchemaColumn();
                        col3.Name="APUSECONDTYPEKEY"; 
                        col3.CommonID="ConditionType";
                        col3.DataType="I";
                        col3.ParentObject = oTable;
                        col3.Length = 0;
                        col3.UseSearchOrder  = 0;
                        col3.ShowSearchOrder = 0;
                        col3.DefaultValue = "1";
                        col3.HasCheckConstraint = false;
                        col3.FKey = "CDR.Use.USECONDTYPE";
                        col3.FKeyAsCommonID = "CDR.Use.ConditionType";
                        col3.FKeyColName = "APUSECONDTYPEKEY";
                        oTable.Columns.Add("APUSECONDTYPEKEY", col3);
                        SchemaColumn col4 = new SchemaColumn();
                        col4.Name="MODBY"; 
                        col4.CommonID="LastModifiedBy";
                        col4.DataType="V";
                        col4.ParentObject = oTable;
                        col4.Length = 30;
                        col4.UseSearchOrder  = 0;
                        col4.ShowSearchOrder = 0;
                        col4.DefaultValue = "";
                        col4.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col4);
                        SchemaColumn col5 = new SchemaColumn();
                        col5.Name="MODDTTM"; 
                        col5.CommonID="LastModifiedDateTime";
                        col5.DataType="T";
                        col5.ParentObject = oTable;
                        col5.Length = 0;
                        col5.UseSearchOrder  = 0;
                        col5.ShowSearchOrder = 0;
                        col5.DefaultValue = "";
                        col5.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col5);
                        SchemaColumn col6 = new SchemaColumn();
                        col6.Name="APUSEPROCSTATECHKCONDKEY"; 
                        col6.CommonID="ProcessStateConditionStatusCheckKey";
                        col6.DataType="I";
                        col6.ParentObject = oTable;
                        col6.Length = 0;
                        col6.UseSearchOrder  = 0;
                        col6.ShowSearchOrder = 0;
                        col6.DefaultValue = "";
                        col6.HasCheckConstraint = false;
			            col6.Key = "PRIMARY";
			            col6.RefTable = "ZEQ_USEPROCSTATECHKCOND";
				        oTable.PrimaryKeyColl.Add("APUSEPROCSTATECHKCONDKEY");
                        oTable.Columns.Add("APUSEPROCSTATECHKCONDKEY", col6);
                        SchemaColumn col7 = new SchemaColumn();
                        col7.Name="APUSEPROCSTATECHKKEY"; 
                        col7.CommonID="ProcessStateStatusCheck";
                        col7.DataType="I";
                        col7.ParentObject = oTable;
                        col7.Length = 0;
                        col7.UseSearchOrder  = 0;
                        col7.ShowSearchOrder = 0;
                        col7.DefaultValue = "1";
                        col7.HasCheckConstraint = false;
                        col7.FKey = "CDR.Use.USEPROCSTATECHECK";
                        col7.FKeyAsCommonID = "CDR.Use.ProcessStateStatusCheck";
                        col7.FKeyColName = "APUSEPROCSTATECHKKEY";
                        oTable.Columns.Add("APUSEPROCSTATECHKKEY", col7);
                        m_SchemaTable = oTable;

                    }
                }
            }
            oTable = m_SchemaTable;


			return retVal; 
        }   

       
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result retVal = Result.Success;
            oTable=null;
            retVal = GetSchemaTable(out oTable);
            if (retVal.IsSuccess)
            {
                retVal = AppendParentClassColumnsToSchema(ref oTable);
            }
            return retVal;
        }
 
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
			return null;
        }

        #endregion

        #region Member Access Methods
        public override Result SetDataValue(string name, object value)
        {
            Result retVal = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    if (value is string)
                    {
                        if ((string) value != _processStateConditionStatusCheckBaseData.ADDBY) 
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("ADDBY");
                            _processStateConditionStatusCheckBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _processStateConditionStatusCheckBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("ADDBY"); 
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("ADDBY"); 
                        }

                    }
                    else 
                        retVal = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    if (value is DateTime)
                    {
                        if ((DateTime) value != _processStateConditionStatusCheckBaseData.ADDDTTM) 
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("ADDDTTM");
                            _processStateConditionStatusCheckBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _processStateConditionStatusCheckBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("ADDDTTM"); 
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("ADDDTTM"); 
                        }

                    }
                    else 
                        retVal = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
                    break;
                case "APRV":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    if (value is string)
                    {
                        if ((string) value != _processStateConditionStatusCheckBaseData.APRV) 
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APRV");
                            _processStateConditionStatusCheckBaseData.APRV = (string)value;
                            InternalOnPropertyChanged("APRV", _processStateConditionStatusCheckBaseData.APRV);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APRV"); 
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APRV"); 
                        }

                    }
                    else 
                        retVal = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
                    break;
                case "APUSECONDTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    if (value is int)
                    {
                        if ((int) value != _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY) 
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APUSECONDTYPEKEY");
                            _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = (int)value;
                            InternalOnPropertyChanged("APUSECONDTYPEKEY", _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APUSECONDTYPEKEY"); 
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APUSECONDTYPEKEY"); 
                        }

                    }
                    else 
                        retVal = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
                    break;
                case "APUSEPROCSTATECHKCONDKEY":
                    if (value is int)
                    {
                        if ((int) value != _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY) 
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKCONDKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APUSEPROCSTATECHKCONDKEY", _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKCONDKEY"); 
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKCONDKEY"); 
                        }

                    }
                    else 
                        retVal = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
                    break;
                case "APUSEPROCSTATECHKKEY":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    if (value is int)
                    {
                        if ((int) value != _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY) 
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
                            _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = (int)value;
                            InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY"); 
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY"); 
                        }

                    }
                    else 
                        retVal = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    if (value is string)
                    {
                        if ((string) value != _processStateConditionStatusCheckBaseData.MODBY) 
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("MODBY");
                            _processStateConditionStatusCheckBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _processStateConditionStatusCheckBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("MODBY"); 
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("MODBY"); 
                        }

                    }
                    else 
                        retVal = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey(); 

                    if (value is DateTime)
                    {
                        if ((DateTime) value != _processStateConditionStatusCheckBaseData.MODDTTM) 
                        {
                            _processStateConditionStatusCheckBaseData.SetDirty("MODDTTM");
                            _processStateConditionStatusCheckBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _processStateConditionStatusCheckBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _processStateConditionStatusCheckBaseData.SetNull("MODDTTM"); 
                        }
                        else
                        {
                            _processStateConditionStatusCheckBaseData.SetNotNull("MODDTTM"); 
                        }

                    }
                    else 
                        retVal = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Warning,LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
                    break;
                default:
                    retVal = base.SetDataValue(name, value); 
                    break;
            }
            return retVal; 
        }  

        

        #endregion

        #region Defaults

		public override void SetDefaultValues()
		{

            _processStateConditionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _processStateConditionStatusCheckBaseData.APRV = NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKCONDKEY = NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
            _processStateConditionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
            _processStateConditionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
		}


        #endregion

        #endregion
    }
}
