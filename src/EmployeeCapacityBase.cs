namespace Welririx.CDR.Use
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    /// <summary>
    /// EmployeeCapacity Class related to table USEEMPCAPACITY's comments:
    /// ***CDR Comment Start***
    ///
    /// The Employee Capacity CDR Code value indicates the planner for which the employee is working at a given
    /// point in time.  Different employees will have different jobs or tasks that they need to complete.  The Code
    /// value represents the employee capacity for which a particular employee performs a particular job or task.
    ///
    /// ***CDR Comment End***
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class EmployeeCapacityBase : Welririx.Core.ComponentCode, IEmployeeCapacityBase
    {
        /// <summary>
        /// The table-level constant description of EmployeeCapacity
        /// </summary> 
        protected static SchemaTable m_SchemaTable = null;

        private static object m_SchemaTableSync = new object();
        /// <summary>
        /// The underline data store of EmployeeCapacity
        /// </summary>
        private EmployeeCapacityBaseData _employeeCapacityBaseData = new EmployeeCapacityBaseData(); 

        
        #region "Constructor"
        
        public EmployeeCapacityBase()  : base()
		{
            Init("USEEMPCAPACITY", "EmployeeCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = this._employeeCapacityBaseData;
            this.SetDefaultValues();
        }

        public EmployeeCapacityBase(
            SerializationInfo info, 
            StreamingContext context)
            : base(info, context) 
        { 
            Init("USEEMPCAPACITY", "EmployeeCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _employeeCapacityBaseData;
            this.SetDefaultValues();
        } 
        #endregion
        
        #region "Properties"
        /// <summary>
        /// Indicates whether this EmployeeCapacity is effective now.
        /// </summary>
        public override bool IsEffective
		{
			get { return this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date
				? this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date : false; }
		}
		
		
        /// <summary>
        /// Returns the license of the system.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }
        [ClientVisibility(ClientVisibility.VisibilityLevel.DoNotSerialize)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                 return this._employeeCapacityBaseData;
            }
        }
        #endregion
        
        #region "Methods"
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;
            if (oResult.IsSuccess)
            {
                oResult = base.CheckAllRequired();
            }
            return oResult;
        }
        
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            if (oResult.IsSuccess)
            {
                oResult = base.CheckChildrenInDatabase();
            }
            return oResult;
        }
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._employeeCapacityBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._employeeCapacityBaseData.ADDDTTM;
                    break;
                case "CODE":
                    oValue = this._employeeCapacityBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._employeeCapacityBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._employeeCapacityBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._employeeCapacityBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._employeeCapacityBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oValue = this._employeeCapacityBaseData.MODDTTM;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            return oResult;
        }

        public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                
                        oTable = new SchemaTable();
                        oTable.Name = "USEEMPCAPACITY";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "EmployeeCapacity";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.EmployeeCapacity";
                        oTable.TableType = Welririx.Core.Data.TableType.ComponentTable|Welririx.Core.Data.TableType.ComponentCodeTable;
            
                        SchemaColumn oCol_ADDBY = new SchemaColumn();
                        oCol_ADDBY.Name = "ADDBY";
                        oCol_ADDBY.CommonID = "AddedBy";
                        oCol_ADDBY.DataType = "V";
                        oCol_ADDBY.ParentObject = oTable;
                        oCol_ADDBY.Length = 30;
                        oCol_ADDBY.UseSearchOrder = 0;
                        oCol_ADDBY.ShowSearchOrder = 0;
                        oCol_ADDBY.DefaultValue = "";
                        oCol_ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oCol_ADDBY);

                        SchemaColumn oCol_ADDDTTM = new SchemaColumn();
                        oCol_ADDDTTM.Name = "ADDDTTM";
                        oCol_ADDDTTM.CommonID = "AddedDateTime";
                        oCol_ADDDTTM.DataType = "T";
                        oCol_ADDDTTM.ParentObject = oTable;
                        oCol_ADDDTTM.Length = 0;
                        oCol_ADDDTTM.UseSearchOrder = 0;
                        oCol_ADDDTTM.ShowSearchOrder = 0;
                        oCol_ADDDTTM.DefaultValue = "GETDATE()";
                        oCol_ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oCol_ADDDTTM);

                        SchemaColumn oCol_CODE = new SchemaColumn();
                        oCol_CODE.Name = "CODE";
                        oCol_CODE.CommonID = "Code";
                        oCol_CODE.DataType = "V";
                        oCol_CODE.ParentObject = oTable;
                        oCol_CODE.Length = 10;
                        oCol_CODE.UseSearchOrder = 1;
                        oCol_CODE.ShowSearchOrder = 1;
                        oCol_CODE.DefaultValue = "";
                        oCol_CODE.HasCheckConstraint = false;
                        oCol_CODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");

                        oTable.Columns.Add("CODE", oCol_CODE);

                        SchemaColumn oCol_DESCRIPT = new SchemaColumn();
                        oCol_DESCRIPT.Name = "DESCRIPT";
                        oCol_DESCRIPT.CommonID = "Description";
                        oCol_DESCRIPT.DataType = "V";
                        oCol_DESCRIPT.ParentObject = oTable;
                        oCol_DESCRIPT.Length = 300;
                        oCol_DESCRIPT.UseSearchOrder = 2;
                        oCol_DESCRIPT.ShowSearchOrder = 2;
                        oCol_DESCRIPT.DefaultValue = "";
                        oCol_DESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", oCol_DESCRIPT);

                        SchemaColumn oCol_EFFDATE = new SchemaColumn();
                        oCol_EFFDATE.Name = "EFFDATE";
                        oCol_EFFDATE.CommonID = "EffectiveDate";
                        oCol_EFFDATE.DataType = "T";
                        oCol_EFFDATE.ParentObject = oTable;
                        oCol_EFFDATE.Length = 0;
                        oCol_EFFDATE.UseSearchOrder = 0;
                        oCol_EFFDATE.ShowSearchOrder = 3;
                        oCol_EFFDATE.DefaultValue = "";
                        oCol_EFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oCol_EFFDATE);

                        SchemaColumn oCol_EXPDATE = new SchemaColumn();
                        oCol_EXPDATE.Name = "EXPDATE";
                        oCol_EXPDATE.CommonID = "ExpireDate";
                        oCol_EXPDATE.DataType = "T";
                        oCol_EXPDATE.ParentObject = oTable;
                        oCol_EXPDATE.Length = 0;
                        oCol_EXPDATE.UseSearchOrder = 0;
                        oCol_EXPDATE.ShowSearchOrder = 4;
                        oCol_EXPDATE.DefaultValue = "";
                        oCol_EXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oCol_EXPDATE);

                        SchemaColumn oCol_MODBY = new SchemaColumn();
                        oCol_MODBY.Name = "MODBY";
                        oCol_MODBY.CommonID = "LastModifiedBy";
                        oCol_MODBY.DataType = "V";
                        oCol_MODBY.ParentObject = oTable;
                        oCol_MODBY.Length = 30;
                        oCol_MODBY.UseSearchOrder = 0;
                        oCol_MODBY.ShowSearchOrder = 0;
                        oCol_MODBY.DefaultValue = "";
                        oCol_MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oCol_MODBY);

                        SchemaColumn oCol_MODDTTM = new SchemaColumn();
                        oCol_MODDTTM.Name = "MODDTTM";
                        oCol_MODDTTM.CommonID = "LastModifiedDateTime";
                        oCol_MODDTTM.DataType = "T";
                        oCol_MODDTTM.ParentObject = oTable;
                        oCol_MODDTTM.Length = 0;
                        oCol_MODDTTM.UseSearchOrder = 0;
                        oCol_MODDTTM.ShowSearchOrder = 0;
                        oCol_MODDTTM.DefaultValue = "";
                        oCol_MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oCol_MODDTTM);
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
        protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess) 
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        } 

        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {     
                        if ((string)value != this._employeeCapacityBaseData.ADDBY)
                        {
                            this.SetDirty("ADDBY");
                            this._employeeCapacityBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", this._employeeCapacityBaseData.ADDBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            this.SetNull("ADDBY");
                        }
                        else
                        {
                            this.SetNotNull("ADDBY");
                        }
                    }
                    else 
                    {
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, 
                                             ResultSeverity.Error, 
                                             LoadLocalString("Component_ErrorInvalidValue", 
                                                            new string[3] {name, 
                                                                           "System.String", 
                                                                            Convert.ToString(value)})); 
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {     
                        if ((System.DateTime)value != this._employeeCapacityBaseData.ADDDTTM)
                        {
                            this.SetDirty("ADDDTTM");
                            this._employeeCapacityBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", this._employeeCapacityBaseData.ADDDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            this.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this.SetNotNull("ADDDTTM");
                        }
                    }
                    else 
                    {
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, 
                                             ResultSeverity.Error, 
                                             LoadLocalString("Component_ErrorInvalidValue", 
                                                            new string[3] {name, 
                                                                           "System.DateTime", 
                                                                            Convert.ToString(value)})); 
                    }
                    break;
                case "CODE":
                    if (value is string)
                    {     
                        if ((string)value != this._employeeCapacityBaseData.CODE)
                        {
                            this.SetDirty("CODE");
                            IsValid = false;
				            this.IsLoaded = false;

                            this._employeeCapacityBaseData.CODE = (String)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", this._employeeCapacityBaseData.CODE);
                        }
                        if(IsEmptyValue(value))
                        {
                            this.SetNull("CODE");
                        }
                        else
                        {
                            this.SetNotNull("CODE");
                        }
                    }
                    else 
                    {
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, 
                                             ResultSeverity.Error, 
                                             LoadLocalString("Component_ErrorInvalidValue", 
                                                            new string[3] {name, 
                                                                           "System.String", 
                                                                            Convert.ToString(value)})); 
                    }
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {     
                        if ((string)value != this._employeeCapacityBaseData.DESCRIPT)
                        {
                            this.SetDirty("DESCRIPT");
                            this._employeeCapacityBaseData.DESCRIPT = (String)value;
                            InternalOnPropertyChanged("DESCRIPT", this._employeeCapacityBaseData.DESCRIPT);
                        }
                        if(IsEmptyValue(value))
                        {
                            this.SetNull("DESCRIPT");
                        }
                        else
                        {
                            this.SetNotNull("DESCRIPT");
                        }
                    }
                    else 
                    {
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, 
                                             ResultSeverity.Error, 
                                             LoadLocalString("Component_ErrorInvalidValue", 
                                                            new string[3] {name, 
                                                                           "System.String", 
                                                                            Convert.ToString(value)})); 
                    }
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {     
                        if ((System.DateTime)value != this._employeeCapacityBaseData.EFFDATE)
                        {
                            this.SetDirty("EFFDATE");
                            this._employeeCapacityBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", this._employeeCapacityBaseData.EFFDATE);
                        }
                        if(IsEmptyValue(value))
                        {
                            this.SetNull("EFFDATE");
                        }
                        else
                        {
                            this.SetNotNull("EFFDATE");
                        }
                    }
                    else 
                    {
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, 
                                             ResultSeverity.Error, 
                                             LoadLocalString("Component_ErrorInvalidValue", 
                                                            new string[3] {name, 
                                                                           "System.DateTime", 
                                                                            Convert.ToString(value)})); 
                    }
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {     
                        if ((System.DateTime)value != this._employeeCapacityBaseData.EXPDATE)
                        {
                            this.SetDirty("EXPDATE");
                            this._employeeCapacityBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", this._employeeCapacityBaseData.EXPDATE);
                        }
                        if(IsEmptyValue(value))
                        {
                            this.SetNull("EXPDATE");
                        }
                        else
                        {
                            this.SetNotNull("EXPDATE");
                        }
                    }
                    else 
                    {
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, 
                                             ResultSeverity.Error, 
                                             LoadLocalString("Component_ErrorInvalidValue", 
                                                            new string[3] {name, 
                                                                           "System.DateTime", 
                                                                            Convert.ToString(value)})); 
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {     
                        if ((string)value != this._employeeCapacityBaseData.MODBY)
                        {
                            this.SetDirty("MODBY");
                            this._employeeCapacityBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", this._employeeCapacityBaseData.MODBY);
                        }
                        if(IsEmptyValue(value))
                        {
                            this.SetNull("MODBY");
                        }
                        else
                        {
                            this.SetNotNull("MODBY");
                        }
                    }
                    else 
                    {
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, 
                                             ResultSeverity.Error, 
                                             LoadLocalString("Component_ErrorInvalidValue", 
                                                            new string[3] {name, 
                                                                           "System.String", 
                                                                            Convert.ToString(value)})); 
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {     
                        if ((System.DateTime)value != this._employeeCapacityBaseData.MODDTTM)
                        {
                            this.SetDirty("MODDTTM");
                            this._employeeCapacityBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", this._employeeCapacityBaseData.MODDTTM);
                        }
                        if(IsEmptyValue(value))
                        {
                            this.SetNull("MODDTTM");
                        }
                        else
                        {
                            this.SetNotNull("MODDTTM");
                        }
                    }
                    else 
                    {
                        oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, 
                                             ResultSeverity.Error, 
                                             LoadLocalString("Component_ErrorInvalidValue", 
                                                            new string[3] {name, 
                                                                           "System.DateTime", 
                                                                            Convert.ToString(value)})); 
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }
        public override void SetDefaultValues()
        {
            this._employeeCapacityBaseData.ADDBY = NullDefault.StringDefault;
            this._employeeCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._employeeCapacityBaseData.CODE = NullDefault.StringDefault;
            this._employeeCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
            this._employeeCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._employeeCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._employeeCapacityBaseData.MODBY = NullDefault.StringDefault;
            this._employeeCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #region "Data Converter"
        /// <summary>
        /// Internal data storage used by the EmployeeCapacity class.  
        /// It holds all the local variables.  Used anywhere the entire
        /// contents of the component/primary class is required such as
        /// in a Data Assembler or in a copy constructor and clone method.
        /// </summary>
        [Serializable()]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class EmployeeCapacityBaseData : ComponentCodeData<EmployeeCapacityBaseData>, IComponentCodeData
        {
            /// <summary>
            /// Default constructor.
            /// </summary>
            public EmployeeCapacityBaseData() : base(8) {}
            
            /// <summary>
            /// Returns the column index of the UnderlyingDataStore from the passed in column name.
            /// The index value is used to update the fNull array in the ComponentData. 
            /// </summary>
            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "CODE":
                        iIndex = 2;
                        break;
                    case "DESCRIPT":
                        iIndex = 3;
                        break;
                    case "EFFDATE":
                        iIndex = 4;
                        break;
                    case "EXPDATE":
                        iIndex = 5;
                        break;
                    case "MODBY":
                        iIndex = 6;
                        break;
                    case "MODDTTM":
                        iIndex = 7;
                        break;
                }
                return iIndex;
            }
            protected override void Copy(EmployeeCapacityBaseData from, EmployeeCapacityBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            } 
			
			DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM=value; }
			}
			String IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY=value; }
			}

			String IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY=value; }
			}
			DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM=value; }
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE=value; }
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE=value; }
			}
			String IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE=value; }
			}
			String IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT=value; }
			}
        }
        #endregion
        #endregion
    }
}
