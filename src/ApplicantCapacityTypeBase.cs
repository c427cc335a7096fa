#pragma warning disable 1591

namespace Welririx.CDR.Use
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Component = Welririx.Core.Business.Component;

	/// <summary>
	/// This is a generated base class for <see cref="ApplicantCapacityType"/>. Code in the derived class will survive regenerations.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicantCapacityTypeBase : Welririx.Core.ComponentCode, IApplicantCapacityTypeBase
	{
		[Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicantCapacityTypeBaseData : ComponentCodeData<ApplicantCapacityTypeBaseData>, IComponentCodeData
		{
#region Constants

			public ApplicantCapacityTypeBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;

				switch(name.ToUpper())
				{
				case "ADDBY" : 
					columnIndex = 0;
					break;
				case "ADDDTTM" : 
					columnIndex = 1;
					break;
				case "CODE" : 
					columnIndex = 2;
					break;
				case "DESCRIPT" : 
					columnIndex = 3;
					break;
				case "EFFDATE" : 
					columnIndex = 4;
					break;
				case "EXPDATE" : 
					columnIndex = 5;
					break;
				case "MODBY" : 
					columnIndex = 6;
					break;
				case "MODDTTM" : 
					columnIndex = 7;
					break;
				}

				return columnIndex;
			}

			protected override void Copy(ApplicantCapacityTypeBaseData from, ApplicantCapacityTypeBaseData to)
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
#endregion

#region IComponentCodeData Implementation



			DateTime IComponentCodeData.ADDDTTM
			{
				get { return this.ADDDTTM; }
				set { ADDDTTM = value; }
			}

			string IComponentCodeData.ADDBY
			{
				get { return this.ADDBY; }
				set { ADDBY = value; }
			}

			string IComponentCodeData.MODBY
			{
				get { return this.MODBY; }
				set { MODBY = value; }
			}

			DateTime IComponentCodeData.MODDTTM
			{
				get { return this.MODDTTM; }
				set { MODDTTM = value; }
			}

			DateTime IComponentCodeData.EFFDATE
			{
				get { return this.EFFDATE; }
				set { EFFDATE = value; }
			}

			DateTime IComponentCodeData.EXPDATE
			{
				get { return this.EXPDATE; }
				set { EXPDATE = value; }
			}

			string IComponentCodeData.CODE
			{
				get { return this.CODE; }
				set { CODE = value; }
			}

			string IComponentCodeData.DESCRIPT
			{
				get { return this.DESCRIPT; }
				set { DESCRIPT = value; }
			}

#endregion
		}  // end of ApplicantCapacityTypeBaseData

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		ApplicantCapacityTypeBaseData _applicantCapacityTypeBaseData = new ApplicantCapacityTypeBaseData();

		public ApplicantCapacityTypeBase() : base()
		{
			Init("USEAPLCAPACITY", "ApplicantCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _applicantCapacityTypeBaseData;
			SetDefaultValues();
		}

		public ApplicantCapacityTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("USEAPLCAPACITY", "ApplicantCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _applicantCapacityTypeBaseData;
			SetDefaultValues();
		}

#region Private Methods


		private static object m_SchemaTableSync = new Object();
#endregion

#region Public Methods



		/// <summary>
		/// Update values in this object
		/// </summary>
		/// <param name="name">name of the property to set</param>
		/// <param name="value">value to set</param>
		/// <returns><see cref="Result"/> of the operation</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((string)value != _applicantCapacityTypeBaseData.ADDBY)
					{
						_applicantCapacityTypeBaseData.SetDirty("ADDBY");
						_applicantCapacityTypeBaseData.ADDBY = (string)value;
						base.InternalOnPropertyChanged("ADDBY", _applicantCapacityTypeBaseData.ADDBY);
					}

					if (Component.IsEmptyValue(value))
						_applicantCapacityTypeBaseData.SetNull("ADDBY");
					else
				        _applicantCapacityTypeBaseData.SetNotNull("ADDBY");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _applicantCapacityTypeBaseData.ADDDTTM)
					{
						_applicantCapacityTypeBaseData.SetDirty("ADDDTTM");
						_applicantCapacityTypeBaseData.ADDDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("ADDDTTM", _applicantCapacityTypeBaseData.ADDDTTM);
					}

					if (Component.IsEmptyValue(value))
						_applicantCapacityTypeBaseData.SetNull("ADDDTTM");
					else
				        _applicantCapacityTypeBaseData.SetNotNull("ADDDTTM");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
			case "CODE":
				if (value is String)
				{
					if ((string)value != _applicantCapacityTypeBaseData.CODE)
					{
						_applicantCapacityTypeBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;

						_applicantCapacityTypeBaseData.CODE = (string)value;
						NotifyParent();
						base.InternalOnPropertyChanged("CODE", _applicantCapacityTypeBaseData.CODE);
					}

					if (Component.IsEmptyValue(value))
						_applicantCapacityTypeBaseData.SetNull("CODE");
					else
				        _applicantCapacityTypeBaseData.SetNotNull("CODE");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
			case "DESCRIPT":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((string)value != _applicantCapacityTypeBaseData.DESCRIPT)
					{
						_applicantCapacityTypeBaseData.SetDirty("DESCRIPT");
						_applicantCapacityTypeBaseData.DESCRIPT = (string)value;
						base.InternalOnPropertyChanged("DESCRIPT", _applicantCapacityTypeBaseData.DESCRIPT);
					}

					if (Component.IsEmptyValue(value))
						_applicantCapacityTypeBaseData.SetNull("DESCRIPT");
					else
				        _applicantCapacityTypeBaseData.SetNotNull("DESCRIPT");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
			case "EFFDATE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _applicantCapacityTypeBaseData.EFFDATE)
					{
						_applicantCapacityTypeBaseData.SetDirty("EFFDATE");
						_applicantCapacityTypeBaseData.EFFDATE = (DateTime)value;
						base.InternalOnPropertyChanged("EFFDATE", _applicantCapacityTypeBaseData.EFFDATE);
					}

					if (Component.IsEmptyValue(value))
						_applicantCapacityTypeBaseData.SetNull("EFFDATE");
					else
				        _applicantCapacityTypeBaseData.SetNotNull("EFFDATE");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _applicantCapacityTypeBaseData.EXPDATE)
					{
						_applicantCapacityTypeBaseData.SetDirty("EXPDATE");
						_applicantCapacityTypeBaseData.EXPDATE = (DateTime)value;
						base.InternalOnPropertyChanged("EXPDATE", _applicantCapacityTypeBaseData.EXPDATE);
					}

					if (Component.IsEmptyValue(value))
						_applicantCapacityTypeBaseData.SetNull("EXPDATE");
					else
				        _applicantCapacityTypeBaseData.SetNotNull("EXPDATE");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is String)
				{
					if ((string)value != _applicantCapacityTypeBaseData.MODBY)
					{
						_applicantCapacityTypeBaseData.SetDirty("MODBY");
						_applicantCapacityTypeBaseData.MODBY = (string)value;
						base.InternalOnPropertyChanged("MODBY", _applicantCapacityTypeBaseData.MODBY);
					}

					if (Component.IsEmptyValue(value))
						_applicantCapacityTypeBaseData.SetNull("MODBY");
					else
				        _applicantCapacityTypeBaseData.SetNotNull("MODBY");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				if (value is DateTime)
				{
					if ((DateTime)value != _applicantCapacityTypeBaseData.MODDTTM)
					{
						_applicantCapacityTypeBaseData.SetDirty("MODDTTM");
						_applicantCapacityTypeBaseData.MODDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("MODDTTM", _applicantCapacityTypeBaseData.MODDTTM);
					}

					if (Component.IsEmptyValue(value))
						_applicantCapacityTypeBaseData.SetNull("MODDTTM");
					else
				        _applicantCapacityTypeBaseData.SetNotNull("MODDTTM");
				}
				else
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				break;
			default :
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) LoadByKey();
				val = _applicantCapacityTypeBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				val = _applicantCapacityTypeBaseData.ADDDTTM;
				break;
			case "CODE":
				val = _applicantCapacityTypeBaseData.CODE;
				break;
			case "DESCRIPT":
				if (CanAutoLoad(name)) LoadByKey();
				val = _applicantCapacityTypeBaseData.DESCRIPT;
				break;
			case "EFFDATE":
				if (CanAutoLoad(name)) LoadByKey();
				val = _applicantCapacityTypeBaseData.EFFDATE;
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)) LoadByKey();
				val = _applicantCapacityTypeBaseData.EXPDATE;
				break;
			case "MODBY":
				if (CanAutoLoad(name)) LoadByKey();
				val = _applicantCapacityTypeBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) LoadByKey();
				val = _applicantCapacityTypeBaseData.MODDTTM;
				break;
			default :
				val = base.GetDataValue(name);
				break;
			}
			return val;
		}

		public override void SetDefaultValues()
		{
			_applicantCapacityTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantCapacityTypeBaseData.CODE = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicantCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicantCapacityTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicantCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string result = null;
			return result;
		}
		/// <summary>
		/// Gets SchemaTable, containing column names and comments for this business object
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync) 
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEAPLCAPACITY";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ApplicantCapacityType";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.ApplicantCapacityType";
						oTable.TableType = TableType.Table | TableType.DependentTable | TableType.Reference;

						SchemaColumn schemaColumn;

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDBY";
						schemaColumn.CommonID = "AddedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = @"";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "ADDDTTM";
						schemaColumn.CommonID = "AddedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = @"GETDATE()";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "CODE";
						schemaColumn.CommonID = "Code";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 10;
						schemaColumn.UseSearchOrder = 1;
						schemaColumn.ShowSearchOrder = 1;
						schemaColumn.DefaultValue = @"";
						schemaColumn.HasCheckConstraint = false;
						schemaColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "DESCRIPT";
						schemaColumn.CommonID = "Description";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 300;
						schemaColumn.UseSearchOrder = 2;
						schemaColumn.ShowSearchOrder = 2;
						schemaColumn.DefaultValue = @"";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EFFDATE";
						schemaColumn.CommonID = "EffectiveDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 3;
						schemaColumn.DefaultValue = @"";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "EXPDATE";
						schemaColumn.CommonID = "ExpireDate";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 4;
						schemaColumn.DefaultValue = @"";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODBY";
						schemaColumn.CommonID = "LastModifiedBy";
						schemaColumn.DataType = "V";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 30;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = @"";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", schemaColumn);

						schemaColumn = new SchemaColumn();
						schemaColumn.Name = "MODDTTM";
						schemaColumn.CommonID = "LastModifiedDateTime";
						schemaColumn.DataType = "T";
						schemaColumn.ParentObject = oTable;
						schemaColumn.Length = 0;
						schemaColumn.UseSearchOrder = 0;
						schemaColumn.ShowSearchOrder = 0;
						schemaColumn.DefaultValue = @"";
						schemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", schemaColumn);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			return result;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			result = base.CheckAllRequired();
			return result;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			result = base.CheckChildrenInDatabase();
			return result;
		}


#endregion

		/// <summary>
		/// Gets the is effective.
		/// </summary>
		public override bool IsEffective
		{			
			get
			{
				if( this.ExpireDate !=NullDefault.DateTimeDefault && this.ExpireDate.Date < System.DateTime.Now.Date)
					return false;
				if (this.EffectiveDate != NullDefault.DateTimeDefault && this.EffectiveDate.Date > System.DateTime.Now.Date)
					return false;
				return true;	
			}
		}

		/// <summary>
		/// Gets the system license.
		/// </summary>
		public override string SystemLicense
		{
		    get { return "CDR Use"; }
		}

		/// <summary>
		/// Gets underlying data that represents this component.
		/// </summary>
		/// <value>UnderlyingDataStore</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get  
			{
				return _applicantCapacityTypeBaseData;
			}
		}
	}
}
#pragma warning restore 1591
