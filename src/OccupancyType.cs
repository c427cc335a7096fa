using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Use
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class OccupancyTypeBase : ComponentCode, IOccupancyTypeBase
	{
	#region Data
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]	
	public class OccupancyTypeBaseData : ComponentCodeData<OccupancyTypeBaseData>, IComponentCodeData
		{
			public OccupancyTypeBaseData() : base(8) { }
			
			
    		public override Int32 GetColumnIndex(String name)
    		{
    			Int32 iIdx = -1;
    			switch (name.ToUpper())
    			{
    			case "ADDBY":
    				iIdx = 0;
    				break;
    			case "ADDDTTM":
    				iIdx = 1;
    				break;
    			case "CODE":
    				iIdx = 2;
    				break;
    			case "DESCRIPT":
    				iIdx = 3;
    				break;
    			case "EFFDATE":
    				iIdx = 4;
    				break;
    			case "EXPDATE":
    				iIdx = 5;
    				break;
    			case "MODBY":
    				iIdx = 6;
    				break;
    			case "MODDTTM":
    				iIdx = 7;
    				break;
    			}
    			return iIdx;
    		}
			
			protected override void Copy( OccupancyTypeBaseData from, OccupancyTypeBaseData to )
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
				get{ return base.ADDDTTM; }
				set{ base.ADDDTTM = value; }
			}
			
			String IComponentCodeData.ADDBY
			{
				get{ return base.ADDBY; }
				set{ base.ADDBY = value; }
			}
			
			String IComponentCodeData.MODBY
			{
				get{ return base.MODBY; }
				set{ base.MODBY = value; }
			}
			
			DateTime IComponentCodeData.MODDTTM
			{
				get{ return base.MODDTTM; }
				set{ base.MODDTTM = value; }
			}
			
			DateTime IComponentCodeData.EFFDATE
			{
				get{ return base.EFFDATE; }
				set{ base.EFFDATE = value; }
			}
			
			DateTime IComponentCodeData.EXPDATE
			{
				get{ return base.EXPDATE; }
				set{ base.EXPDATE = value; }
			}
			
			String IComponentCodeData.CODE
			{
				get{ return base.CODE; }
				set{ base.CODE = value; }
			}
			
			String IComponentCodeData.DESCRIPT
			{
				get{ return base.DESCRIPT; }
				set{ base.DESCRIPT = value; }
			}
		}
	#endregion Data
		
		#region Construction
		public OccupancyTypeBase()
		{
			
			Init("USEOCCUPANCYTYPE", "OccupancyType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = _occupancyTypeBaseData;
			SetDefaultValues();
		}
		
		public OccupancyTypeBase(SerializationInfo info, StreamingContext context) : base( info, context )
		{
			
			Init("USEOCCUPANCYTYPE", "OccupancyType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = _occupancyTypeBaseData;
			SetDefaultValues();
		}
		#endregion Construction
		
		#region Component overrides
		public override bool IsEffective
		{
			get
			{
				if ((this.ExpireDate != NullDefault.DateTimeDefault && this.ExpireDate.Date >= DateTime.Now.Date || this.ExpireDate == NullDefault.DateTimeDefault))
				{
					if ((this.EffectiveDate != NullDefault.DateTimeDefault && this.EffectiveDate.Date <= DateTime.Now.Date || this.EffectiveDate == NullDefault.DateTimeDefault))
					{
						//It is effective
						return true;
					}
				}

				return false;
			}
		}

		public override String SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		[ClientVisibility( ClientVisibility.VisibilityLevel.Exclude )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _occupancyTypeBaseData;
			}
		}
		#endregion Component overrides
	
		#region Get/Set (Properties/FKs/PKs/Children)
		//Validation
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			Result resultFromBase = Result.Success;


			resultFromBase = base.CheckAllRequired();
			if (resultFromBase.IsFailure)
			{
				result = resultFromBase;
				return result;
			}
			return result;
		}//CheckAllRequired
		
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			Result resultFromBase = Result.Success;


			resultFromBase = base.CheckChildrenInDatabase();
			if (resultFromBase.IsFailure)
			{
				result = resultFromBase;
				return result;
			}
			return result;
		}//CheckChildrenInDatabase()

		#endregion Get/Set (Properties/FKs/PKs/Children)
		public override Object GetDataValue(String name)
		{
			Object objReturn = null;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				objReturn = this._occupancyTypeBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				objReturn = this._occupancyTypeBaseData.ADDDTTM;
				break;
			case "CODE":
				objReturn = this._occupancyTypeBaseData.CODE;
				break;
			case "DESCRIPT":
				if (CanAutoLoad(name)) LoadByKey();
				objReturn = this._occupancyTypeBaseData.DESCRIPT;
				break;
			case "EFFDATE":
				if (CanAutoLoad(name)) LoadByKey();
				objReturn = this._occupancyTypeBaseData.EFFDATE;
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)) LoadByKey();
				objReturn = this._occupancyTypeBaseData.EXPDATE;
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				objReturn = this._occupancyTypeBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				objReturn = this._occupancyTypeBaseData.MODDTTM;
				break;
			default:
				objReturn = base.GetDataValue(name);
				break;
			}
			
			return objReturn;
		}
        
		//Get list of foreign key relationships for this object - this is defined by the object child elements and by the relationship style sheet items
		
    	public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			
			return result;
		}
		
		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			
			return null;
		}
		
		//Get schema definition
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			//Create the schema table
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEOCCUPANCYTYPE";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "OccupancyType";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.OccupancyType";
						oTable.TableType = ( Welririx.Core.Data.TableType.StandAloneTable | Welririx.Core.Data.TableType.OracleSchema );
					
						//USEOCCUPANCYTYPE.ADDBY
						SchemaColumn ADDBYColumn = new SchemaColumn();
							ADDBYColumn.Name = "ADDBY";
							ADDBYColumn.CommonID = "AddedBy";
							ADDBYColumn.DataType = "V";
							ADDBYColumn.ParentObject = oTable;
							ADDBYColumn.Length = (Int16)30;
							ADDBYColumn.UseSearchOrder = (Int16)0;
							ADDBYColumn.ShowSearchOrder = (Int16)0;
							ADDBYColumn.DefaultValue = "";
							ADDBYColumn.HasCheckConstraint = false;
							
						//Add Column to table
						oTable.Columns.Add("ADDBY", ADDBYColumn );

						//USEOCCUPANCYTYPE.ADDDTTM
						SchemaColumn ADDDTTMColumn = new SchemaColumn();
							ADDDTTMColumn.Name = "ADDDTTM";
							ADDDTTMColumn.CommonID = "AddedDateTime";
							ADDDTTMColumn.DataType = "T";
							ADDDTTMColumn.ParentObject = oTable;
							ADDDTTMColumn.Length = (Int16)0;
							ADDDTTMColumn.UseSearchOrder = (Int16)0;
							ADDDTTMColumn.ShowSearchOrder = (Int16)0;
							ADDDTTMColumn.DefaultValue = "GETDATE()";
							ADDDTTMColumn.HasCheckConstraint = false;
							
						//Add Column to table
						oTable.Columns.Add("ADDDTTM", ADDDTTMColumn );

						//USEOCCUPANCYTYPE.CODE
						SchemaColumn CODEColumn = new SchemaColumn();
							CODEColumn.Name = "CODE";
							CODEColumn.CommonID = "Code";
							CODEColumn.DataType = "V";
							CODEColumn.ParentObject = oTable;
							CODEColumn.Length = (Int16)10;
							CODEColumn.UseSearchOrder = (Int16)1;
							CODEColumn.ShowSearchOrder = (Int16)1;
							CODEColumn.DefaultValue = "";
							CODEColumn.HasCheckConstraint = false;
							//PK related
							CODEColumn.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("CODE");
							
						//Add Column to table
						oTable.Columns.Add("CODE", CODEColumn );

						//USEOCCUPANCYTYPE.DESCRIPT
						SchemaColumn DESCRIPTColumn = new SchemaColumn();
							DESCRIPTColumn.Name = "DESCRIPT";
							DESCRIPTColumn.CommonID = "Description";
							DESCRIPTColumn.DataType = "V";
							DESCRIPTColumn.ParentObject = oTable;
							DESCRIPTColumn.Length = (Int16)300;
							DESCRIPTColumn.UseSearchOrder = (Int16)2;
							DESCRIPTColumn.ShowSearchOrder = (Int16)2;
							DESCRIPTColumn.DefaultValue = "";
							DESCRIPTColumn.HasCheckConstraint = false;
							
						//Add Column to table
						oTable.Columns.Add("DESCRIPT", DESCRIPTColumn );

						//USEOCCUPANCYTYPE.EFFDATE
						SchemaColumn EFFDATEColumn = new SchemaColumn();
							EFFDATEColumn.Name = "EFFDATE";
							EFFDATEColumn.CommonID = "EffectiveDate";
							EFFDATEColumn.DataType = "T";
							EFFDATEColumn.ParentObject = oTable;
							EFFDATEColumn.Length = (Int16)0;
							EFFDATEColumn.UseSearchOrder = (Int16)0;
							EFFDATEColumn.ShowSearchOrder = (Int16)3;
							EFFDATEColumn.DefaultValue = "";
							EFFDATEColumn.HasCheckConstraint = false;
							
						//Add Column to table
						oTable.Columns.Add("EFFDATE", EFFDATEColumn );

						//USEOCCUPANCYTYPE.EXPDATE
						SchemaColumn EXPDATEColumn = new SchemaColumn();
							EXPDATEColumn.Name = "EXPDATE";
							EXPDATEColumn.CommonID = "ExpireDate";
							EXPDATEColumn.DataType = "T";
							EXPDATEColumn.ParentObject = oTable;
							EXPDATEColumn.Length = (Int16)0;
							EXPDATEColumn.UseSearchOrder = (Int16)0;
							EXPDATEColumn.ShowSearchOrder = (Int16)4;
							EXPDATEColumn.DefaultValue = "";
							EXPDATEColumn.HasCheckConstraint = false;
							
						//Add Column to table
						oTable.Columns.Add("EXPDATE", EXPDATEColumn );

						//USEOCCUPANCYTYPE.MODBY
						SchemaColumn MODBYColumn = new SchemaColumn();
							MODBYColumn.Name = "MODBY";
							MODBYColumn.CommonID = "LastModifiedBy";
							MODBYColumn.DataType = "V";
							MODBYColumn.ParentObject = oTable;
							MODBYColumn.Length = (Int16)30;
							MODBYColumn.UseSearchOrder = (Int16)0;
							MODBYColumn.ShowSearchOrder = (Int16)0;
							MODBYColumn.DefaultValue = "";
							MODBYColumn.HasCheckConstraint = false;
							
						//Add Column to table
						oTable.Columns.Add("MODBY", MODBYColumn );

						//USEOCCUPANCYTYPE.MODDTTM
						SchemaColumn MODDTTMColumn = new SchemaColumn();
							MODDTTMColumn.Name = "MODDTTM";
							MODDTTMColumn.CommonID = "LastModifiedDateTime";
							MODDTTMColumn.DataType = "T";
							MODDTTMColumn.ParentObject = oTable;
							MODDTTMColumn.Length = (Int16)0;
							MODDTTMColumn.UseSearchOrder = (Int16)0;
							MODDTTMColumn.ShowSearchOrder = (Int16)0;
							MODDTTMColumn.DefaultValue = "";
							MODDTTMColumn.HasCheckConstraint = false;
							
						//Add Column to table
						oTable.Columns.Add("MODDTTM", MODDTTMColumn );

						m_SchemaTable = oTable;
						
					}
				}
			}
			oTable = m_SchemaTable;
			
			return result;
		}
		
		//Get merged schema definition
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = OccupancyTypeBase.GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		
		public override Result SetDataValue(String name, Object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != this._occupancyTypeBaseData.ADDBY)
					{
						 _occupancyTypeBaseData.SetDirty("ADDBY");
						 this._occupancyTypeBaseData.ADDBY = (String)value;
						InternalOnPropertyChanged("ADDBY", _occupancyTypeBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
						_occupancyTypeBaseData.SetNull("ADDBY");
					else
						_occupancyTypeBaseData.SetNotNull("ADDBY");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != this._occupancyTypeBaseData.ADDDTTM)
					{
						 _occupancyTypeBaseData.SetDirty("ADDDTTM");
						 this._occupancyTypeBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _occupancyTypeBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
						_occupancyTypeBaseData.SetNull("ADDDTTM");
					else
						_occupancyTypeBaseData.SetNotNull("ADDDTTM");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
				break;
			case "CODE":
				if (value is String)
				{
					if ((String)value != this._occupancyTypeBaseData.CODE)
					{
						 _occupancyTypeBaseData.SetDirty("CODE");
						//Reset component to reflect not loaded since new PKs are specified and it is no longer in sync with the DataLayer
						this.IsValid = false;
						this.IsLoaded = false;
						 this._occupancyTypeBaseData.CODE = (String)value;
						 this.NotifyParent();
						InternalOnPropertyChanged("CODE", _occupancyTypeBaseData.CODE);
					}
					if (IsEmptyValue(value))
						_occupancyTypeBaseData.SetNull("CODE");
					else
						_occupancyTypeBaseData.SetNotNull("CODE");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
				break;
			case "DESCRIPT":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != this._occupancyTypeBaseData.DESCRIPT)
					{
						 _occupancyTypeBaseData.SetDirty("DESCRIPT");
						 this._occupancyTypeBaseData.DESCRIPT = (String)value;
						InternalOnPropertyChanged("DESCRIPT", _occupancyTypeBaseData.DESCRIPT);
					}
					if (IsEmptyValue(value))
						_occupancyTypeBaseData.SetNull("DESCRIPT");
					else
						_occupancyTypeBaseData.SetNotNull("DESCRIPT");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
				break;
			case "EFFDATE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != this._occupancyTypeBaseData.EFFDATE)
					{
						 _occupancyTypeBaseData.SetDirty("EFFDATE");
						 this._occupancyTypeBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _occupancyTypeBaseData.EFFDATE);
					}
					if (IsEmptyValue(value))
						_occupancyTypeBaseData.SetNull("EFFDATE");
					else
						_occupancyTypeBaseData.SetNotNull("EFFDATE");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != this._occupancyTypeBaseData.EXPDATE)
					{
						 _occupancyTypeBaseData.SetDirty("EXPDATE");
						 this._occupancyTypeBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _occupancyTypeBaseData.EXPDATE);
					}
					if (IsEmptyValue(value))
						_occupancyTypeBaseData.SetNull("EXPDATE");
					else
						_occupancyTypeBaseData.SetNotNull("EXPDATE");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((String)value != this._occupancyTypeBaseData.MODBY)
					{
						 _occupancyTypeBaseData.SetDirty("MODBY");
						 this._occupancyTypeBaseData.MODBY = (String)value;
						InternalOnPropertyChanged("MODBY", _occupancyTypeBaseData.MODBY);
					}
					if (IsEmptyValue(value))
						_occupancyTypeBaseData.SetNull("MODBY");
					else
						_occupancyTypeBaseData.SetNotNull("MODBY");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.String", Convert.ToString(value)}));
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != this._occupancyTypeBaseData.MODDTTM)
					{
						 _occupancyTypeBaseData.SetDirty("MODDTTM");
						 this._occupancyTypeBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _occupancyTypeBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
						_occupancyTypeBaseData.SetNull("MODDTTM");
					else
						_occupancyTypeBaseData.SetNotNull("MODDTTM");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name, "System.DateTime", Convert.ToString(value)}));
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
			}
		
			return result;
		}
		
		/// <summary>
		/// Set Component members to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{			
			_occupancyTypeBaseData.ADDBY = NullDefault.StringDefault;
			_occupancyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_occupancyTypeBaseData.CODE = NullDefault.StringDefault;
			_occupancyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_occupancyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_occupancyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_occupancyTypeBaseData.MODBY = NullDefault.StringDefault;
			_occupancyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;


			base.SetDefaultValues();
		}

		private OccupancyTypeBaseData _occupancyTypeBaseData = new OccupancyTypeBaseData();
		protected static SchemaTable m_SchemaTable = null;
		private static Object m_SchemaTableSync = new Object();
	}


	[Serializable]
	public class OccupancyType : OccupancyTypeBase, IOccupancyType
	{
		#region Construction
		public OccupancyType(SerializationInfo info, StreamingContext context) : base( info, context ) { }
		public OccupancyType() : base() { }
		#endregion Construction

		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1059_4207");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("A_1059_4207");
					else
						result += RollBackTransaction("A_1059_4207");
				}
				catch (Exception exTx) 
				{
					result += RollBackTransaction("A_1059_4207");
					result += new Result(2031, ResultSeverity.Error, exTx);
				}

			}

			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1059_4207");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1059_4207");
					else
						result += RollBackTransaction("U_1059_4207");
				}
				catch (Exception exTx) 
				{
					result += RollBackTransaction("U_1059_4207");
					result += new Result(2032, ResultSeverity.Error, exTx);
				}

			}

			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1059_4207");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1059_4207");
					else
						result += RollBackTransaction("D_1059_4207");
				}
				catch (Exception exTx) 
				{
					result += RollBackTransaction("D_1059_4207");
					result += new Result(2033, ResultSeverity.Error, exTx);
				}

			}
			
			return result;
		}
	}
}
