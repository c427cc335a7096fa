using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// <para>This class is the base class of <see cref='LogType'/>, which represents the log type code entity.</para>
	/// </summary>
	/// <seealso cref="LogType"/>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LogTypeBase : ComponentCode, ILogTypeBase
	{
		#region Variables
		protected static SchemaTable m_SchemaTable;
		private		LogTypeBaseData _logTypeBaseData = new LogTypeBaseData();
		#endregion
		#region Constructors

		/// <summary>
		/// Constructs an instance of this object.  
		/// </summary>
		/// <remarks>
		/// This constructor should only be invoked by derived classes
		/// </remarks>
		public LogTypeBase()
		{
			// Initializes a ComponentCode object with default values
			Init("USELOGTYPE", "LogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _logTypeBaseData;
			SetDefaultValues();

		}
		
		/// <summary>
		/// Construct the data objects from serialized data
		/// </summary>
		public LogTypeBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Initializes a ComponentCode object with default values
			Init("USELOGTYPE", "LogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _logTypeBaseData;
			SetDefaultValues();
		}
			
		#endregion

		#region Functionality

		#region FKs

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

	#endregion // FKs

		#region SubObjects

		/// <summary>
		/// Performs the orchestration of the child objects in the database
		/// </summary>
		/// <returns>A Result object indicating the success</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}
		
		#endregion // SubObjects

		/// <summary>
		/// Wraps the retrieval of a client object.
		/// </summary>
		/// <param name="name">The name of the client property</param>
		public override object GetDataValue(string name)
		{
			object result;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _logTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _logTypeBaseData.ADDDTTM;
					break;
				case "CODE":
					result = _logTypeBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _logTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _logTypeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _logTypeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _logTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _logTypeBaseData.MODDTTM;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}




		/// <summary>
		/// Used by DataManager object to find out what relationships this component has to others.
		/// </summary>
		/// <param name="oFKRelationships">An object that encapsulates the PrimaryToForeign relations that child tables have to the parent</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			
			return result;
		}
		
		/// <summary>
		/// Get the schema table object for the current table, fully constructing it in the needed.
		/// </summary>
		/// <param name="oTable">A schema table object</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USELOGTYPE";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "LogType";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.LogType";
						oTable.TableType = TableType.Child | TableType.Code | TableType.Primary;
						var addByColumn = new SchemaColumn();
						addByColumn.Name = "ADDBY";
						addByColumn.CommonID = "AddedBy";
						addByColumn.DataType = "V";
						addByColumn.ParentObject = oTable;
						addByColumn.Length = 30;
						addByColumn.UseSearchOrder = 0;
						addByColumn.ShowSearchOrder = 0;
						addByColumn.DefaultValue = @"";
						addByColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", addByColumn);
						var addDateTimeColumn = new SchemaColumn();
						addDateTimeColumn.Name = "ADDDTTM";
						addDateTimeColumn.CommonID = "AddedDateTime";
						addDateTimeColumn.DataType = "T";
						addDateTimeColumn.ParentObject = oTable;
						addDateTimeColumn.Length = 0;
						addDateTimeColumn.UseSearchOrder = 0;
						addDateTimeColumn.ShowSearchOrder = 0;
						addDateTimeColumn.DefaultValue = @"GETDATE()";
						addDateTimeColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", addDateTimeColumn);
						var codeColumn = new SchemaColumn();
						codeColumn.Name = "CODE";
						codeColumn.CommonID = "Code";
						codeColumn.DataType = "V";
						codeColumn.ParentObject = oTable;
						codeColumn.Length = 10;
						codeColumn.UseSearchOrder = 1;
						codeColumn.ShowSearchOrder = 1;
						codeColumn.DefaultValue = @"";
						codeColumn.HasCheckConstraint = false;
						codeColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", codeColumn);
						var descriptionColumn = new SchemaColumn();
						descriptionColumn.Name = "DESCRIPT";
						descriptionColumn.CommonID = "Description";
						descriptionColumn.DataType = "V";
						descriptionColumn.ParentObject = oTable;
						descriptionColumn.Length = 300;
						descriptionColumn.UseSearchOrder = 2;
						descriptionColumn.ShowSearchOrder = 2;
						descriptionColumn.DefaultValue = @"";
						descriptionColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", descriptionColumn);
						var effectiveDateColumn = new SchemaColumn();
						effectiveDateColumn.Name = "EFFDATE";
						effectiveDateColumn.CommonID = "EffectiveDate";
						effectiveDateColumn.DataType = "T";
						effectiveDateColumn.ParentObject = oTable;
						effectiveDateColumn.Length = 0;
						effectiveDateColumn.UseSearchOrder = 0;
						effectiveDateColumn.ShowSearchOrder = 3;
						effectiveDateColumn.DefaultValue = @"";
						effectiveDateColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", effectiveDateColumn);
						var expireDateColumn = new SchemaColumn();
						expireDateColumn.Name = "EXPDATE";
						expireDateColumn.CommonID = "ExpireDate";
						expireDateColumn.DataType = "T";
						expireDateColumn.ParentObject = oTable;
						expireDateColumn.Length = 0;
						expireDateColumn.UseSearchOrder = 0;
						expireDateColumn.ShowSearchOrder = 4;
						expireDateColumn.DefaultValue = @"";
						expireDateColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", expireDateColumn);
						var modifiedByColumn = new SchemaColumn();
						modifiedByColumn.Name = "MODBY";
						modifiedByColumn.CommonID = "LastModifiedBy";
						modifiedByColumn.DataType = "V";
						modifiedByColumn.ParentObject = oTable;
						modifiedByColumn.Length = 30;
						modifiedByColumn.UseSearchOrder = 0;
						modifiedByColumn.ShowSearchOrder = 0;
						modifiedByColumn.DefaultValue = @"";
						modifiedByColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", modifiedByColumn);
						var modifiedDateTimeColumn = new SchemaColumn();
						modifiedDateTimeColumn.Name = "MODDTTM";
						modifiedDateTimeColumn.CommonID = "LastModifiedDateTime";
						modifiedDateTimeColumn.DataType = "T";
						modifiedDateTimeColumn.ParentObject = oTable;
						modifiedDateTimeColumn.Length = 0;
						modifiedDateTimeColumn.UseSearchOrder = 0;
						modifiedDateTimeColumn.ShowSearchOrder = 0;
						modifiedDateTimeColumn.DefaultValue = @"";
						modifiedDateTimeColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", modifiedDateTimeColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Gets the child collection table name for objects that have foreign keys to PrimaryToForeign tables.
		/// </summary>
		/// <param name="sFKCommonID">The CommonId of the child Schema Table columns</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Get the schema table object, fully constructing it in the needed.
		/// </summary>
		/// <param name="oTable">A schema table object</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}
		private static System.Object m_SchemaTableSync = new System.Object();
		
		/// <summary>
		/// Wraps the assignment of a client object.
		/// </summary>
		/// <param name="name">The name of the client property</param>
		/// <param name="value">The value of type Object of the client property</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad("ADDBY"))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _logTypeBaseData.ADDBY)
						{
							_logTypeBaseData.SetDirty("ADDBY");
							_logTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _logTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_logTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad("ADDDTTM"))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _logTypeBaseData.ADDDTTM)
						{
							_logTypeBaseData.SetDirty("ADDDTTM");
							_logTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _logTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_logTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "CODE":
					if (value is string)
					{
						if ((string)value != _logTypeBaseData.CODE)
						{
							_logTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_logTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("CODE");
						}
						else
						{
							_logTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad("DESCRIPT"))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _logTypeBaseData.DESCRIPT)
						{
							_logTypeBaseData.SetDirty("DESCRIPT");
							_logTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _logTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_logTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad("EFFDATE"))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _logTypeBaseData.EFFDATE)
						{
							_logTypeBaseData.SetDirty("EFFDATE");
							_logTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _logTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_logTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad("EXPDATE"))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _logTypeBaseData.EXPDATE)
						{
							_logTypeBaseData.SetDirty("EXPDATE");
							_logTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _logTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_logTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad("MODBY"))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _logTypeBaseData.MODBY)
						{
							_logTypeBaseData.SetDirty("MODBY");
							_logTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _logTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_logTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad("MODDTTM"))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _logTypeBaseData.MODDTTM)
						{
							_logTypeBaseData.SetDirty("MODDTTM");
							_logTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _logTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_logTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_logTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Assigns the default values from the schema to the client valueects.
		/// </summary>
		public override void SetDefaultValues()
		{
			_logTypeBaseData.ADDBY = NullDefault.StringDefault;
			_logTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_logTypeBaseData.CODE = NullDefault.StringDefault;
			_logTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_logTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_logTypeBaseData.MODBY = NullDefault.StringDefault;
			_logTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		
		#endregion
	
	#region BusObj

		/// <summary>
		/// Gets the underlying data store of this object.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _logTypeBaseData;
			}
		}
		
		/// <summary>
		/// Gets the license this object belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}
		
		#endregion

	#region Other implementations

		/// <summary>
		/// Gets the effectiveness of the client.
		/// </summary>
		/// <value>Returns true if the client is effective, false if not.</value>
		public override bool IsEffective 
		{
			get
			{
				// If there's no values then it's effective
				if(ExpireDate == NullDefault.DateTimeDefault && EffectiveDate == NullDefault.DateTimeDefault)
					return true;
				
				// Else if there is an expire date and an effective date then compare the dates
				if(ExpireDate != NullDefault.DateTimeDefault && EffectiveDate != NullDefault.DateTimeDefault)
					return	DateTime.Now.Date >= EffectiveDate.Date &&
							DateTime.Now.Date <= ExpireDate.Date;

				// Else if there's only an expire date compare it against that
				if(ExpireDate != NullDefault.DateTimeDefault)
					return DateTime.Now.Date <= ExpireDate.Date;

				// Else it must be the effective date to compare it against.
				return DateTime.Now.Date >= EffectiveDate.Date;
			}
		}
		
		#endregion

		#region Data

		/// <summary>
		/// Holds the column values of a log type.
		/// </summary>
		[System.Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LogTypeBaseData : ComponentCode.ComponentCodeData<LogTypeBaseData>, ComponentCode.IComponentCodeData
		{
			/// <summary>
			/// Constructs the data object for eight columns.
			/// </summary>
			public LogTypeBaseData()
				: base(8)
			{
			}

			/// <summary>
			/// Gets the index of a column by its name.
			/// </summary>
			/// <param name="name">The name of the column</param>
			/// <returns>The column index, or -1 if the column is unknown</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "CODE":
						index = 2;
						break;
					case "DESCRIPT":
						index = 3;
						break;
					case "EFFDATE":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
				}
				return index;
			}

			/// <summary>
			/// Copies all column values from one data object to another.
			/// </summary>
			protected override void Copy(LogTypeBaseData from, LogTypeBaseData to)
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

			DateTime ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string ComponentCode.IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string ComponentCode.IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			DateTime ComponentCode.IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			DateTime ComponentCode.IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			DateTime ComponentCode.IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string ComponentCode.IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string ComponentCode.IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}
		}

		#endregion
	
}
}
