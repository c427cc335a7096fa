using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class PriorityBase: Welririx.Core.ComponentCode, IPriorityBase
{
	# region Private Variables

	protected static SchemaTable m_SchemaTable;
	private static object m_SchemaTableSync = new object();

	private PriorityBaseData _priorityBaseData = new PriorityBaseData();

	# endregion Private Variables

	# region Constructors

	/// <summary>
	/// Internal use only for tasks such as deserialization.
	/// </summary>
	public PriorityBase()
		:base()
	{
		//Init TableName, CommonID, KeyColumnName
		this.Init("USEPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

		_componentCodeData = _priorityBaseData;
		
		//Extender code
		this.SetDefaultValues();
	}
	
	/// <summary>
	/// Deserilization constructor
	/// </summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	public PriorityBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		//Init TableName, CommonID, KeyColumnName
		this.Init("USEPRIORITY", "Priority", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

		_componentCodeData = _priorityBaseData;
		
		//Extender code
		this.SetDefaultValues();
	}
	# endregion Constructors

	# region Public Methods
    /// <summary>
    /// Check if a priority is effective
    /// </summary>
    /// <returns>Whether this priority is effective</returns>
    public override bool IsEffective
    {
        get
        {
            if ((ExpireDate == NullDefault.DateTimeDefault ||
                ExpireDate.Date >= System.DateTime.Now.Date) 
                && 
                (EffectiveDate == NullDefault.DateTimeDefault ||
                    EffectiveDate.Date <= System.DateTime.Now.Date))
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
	
	/// <summary>
	/// Provides the availability to get to the underlying DataStore (internal access only)
	/// </summary>
	[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToFramework)]
	public override IComponentData UnderlyingDataStore
	{
		get
		{
			return _priorityBaseData;
		}
	}
	
	/// <summary>
	/// Checks all required to be set to be Valid.
	/// </summary>
	/// <returns>
	/// Result with Status Success or NotSuccess containing messages.
	/// </returns>
	protected override Result CheckAllRequired()
	{
		Result result = Result.Success;
		Result thisResult = Result.Success;

		result = base.CheckAllRequired();
	
		return result;
	}
	
	/// <summary>
	/// Checks all the children for their associated data in the database.
	/// </summary>
	/// <returns>
	/// Result with Status Success or NotSuccess containing messages.
	/// </returns>
	protected override Result CheckChildrenInDatabase()
	{
		Result result = Result.Success;
		Result thisResult = Result.Success;

		result = base.CheckChildrenInDatabase();
	
		return result;
	}
	
	public override object GetDataValue(string name)
	{
		object returnValue = null;
		
		switch (name.ToUpper())
		{
			case "ADDBY":
			{
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
	        	returnValue = _priorityBaseData.ADDBY ;
				break;
			}
			case "ADDDTTM":
			{
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
	        	returnValue = _priorityBaseData.ADDDTTM ;
				break;
			}
			case "CODE":
				returnValue = _priorityBaseData.CODE;
				break;
			case "DESCRIPT":
			{
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
	        	returnValue = _priorityBaseData.DESCRIPT ;
				break;
			}
			case "EFFDATE":
			{
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
	        	returnValue = _priorityBaseData.EFFDATE ;
				break;
			}
			case "EXPDATE":
			{
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
	        	returnValue = _priorityBaseData.EXPDATE ;
				break;
			}
			case "MODBY":
			{
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
	        	returnValue = _priorityBaseData.MODBY ;
				break;
			}
			case "MODDTTM":
			{
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
	        	returnValue = _priorityBaseData.MODDTTM ;
				break;
			}
			default:
				returnValue = base.GetDataValue(name);
				break;
		}
		return returnValue;
	}

	public static Result GetFKRelationships(ref RelationPool oFKRelationships)
	{
		Result result = Result.Success;
		return result;
	}
	
			//****  Be carefull can be called lot of times
	/// <summary>
	/// Get the schema table to allow to use the same structut to add the MasterKey columns
	/// Also provide the structure for the Save and Load Using the base class
	/// </summary>
	/// <returns>The Table Schema</returns>
	public static Result GetSchemaTable(out SchemaTable oTable)
	{
		Result res = Result.Success;
		if (m_SchemaTable == null)
		{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					 oTable = new SchemaTable();
					 #region Extender Code
					oTable.Name = "USEPRIORITY";
					oTable.Owner = "CDR_Use";
					oTable.CommonID = "Priority";
					oTable.ProductFamily = "CDR.Use";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.CDR.Use.Priority";
					oTable.TableType = TableType.Lookup;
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
					SchemaColumn col_CODE = new SchemaColumn();
					col_CODE.Name = "CODE";
					col_CODE.CommonID = "Code";
					col_CODE.DataType = "V";
					col_CODE.ParentObject = oTable;
					col_CODE.Length = 10;
					col_CODE.UseSearchOrder = 1;
					col_CODE.ShowSearchOrder = 1;
					col_CODE.DefaultValue = "";
					col_CODE.HasCheckConstraint = false;
					col_CODE.Key = "PRIMARY";
					oTable.PrimaryKeyColl.Add("CODE");
					oTable.Columns.Add("CODE", col_CODE);
					SchemaColumn col_DESCRIPT = new SchemaColumn();
					col_DESCRIPT.Name = "DESCRIPT";
					col_DESCRIPT.CommonID = "Description";
					col_DESCRIPT.DataType = "V";
					col_DESCRIPT.ParentObject = oTable;
					col_DESCRIPT.Length = 300;
					col_DESCRIPT.UseSearchOrder = 2;
					col_DESCRIPT.ShowSearchOrder = 2;
					col_DESCRIPT.DefaultValue = "";
					col_DESCRIPT.HasCheckConstraint = false;
					oTable.Columns.Add("DESCRIPT", col_DESCRIPT);
					SchemaColumn col_EFFDATE = new SchemaColumn();
					col_EFFDATE.Name = "EFFDATE";
					col_EFFDATE.CommonID = "EffectiveDate";
					col_EFFDATE.DataType = "T";
					col_EFFDATE.ParentObject = oTable;
					col_EFFDATE.Length = 0;
					col_EFFDATE.UseSearchOrder = 0;
					col_EFFDATE.ShowSearchOrder = 3;
					col_EFFDATE.DefaultValue = "";
					col_EFFDATE.HasCheckConstraint = false;
					oTable.Columns.Add("EFFDATE", col_EFFDATE);
					SchemaColumn col_EXPDATE = new SchemaColumn();
					col_EXPDATE.Name = "EXPDATE";
					col_EXPDATE.CommonID = "ExpireDate";
					col_EXPDATE.DataType = "T";
					col_EXPDATE.ParentObject = oTable;
					col_EXPDATE.Length = 0;
					col_EXPDATE.UseSearchOrder = 0;
					col_EXPDATE.ShowSearchOrder = 4;
					col_EXPDATE.DefaultValue = "";
					col_EXPDATE.HasCheckConstraint = false;
					oTable.Columns.Add("EXPDATE", col_EXPDATE);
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
					#endregion Extender Code
					m_SchemaTable = oTable;
				}
			}
		}
		oTable = m_SchemaTable;
		return res;
	}
	
	/// <summary>
	/// Function to Gives the Table Name of the Child Columns for this GroupKey.
	/// </summary>
	/// <param name="sFKCommonID">Foreign Key CommonID.</param>
	/// <returns>The table name.</returns>
	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		return null;

	}
	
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
	
	public override Result SetDataValue(string name,object value)
	{
		Result result = Result.Success;
		
		switch (name.ToUpper())
		{
			case "ADDBY":
			{	
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is string)
				{
					if ((String)value != _priorityBaseData.ADDBY)
					{
						_priorityBaseData.SetDirty(name);
						_priorityBaseData.ADDBY = (String)value;
						InternalOnPropertyChanged("ADDBY", _priorityBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_priorityBaseData.SetNull(name);
					}
					else
					{
						_priorityBaseData.SetNotNull(name);
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			}
			case "ADDDTTM":
			{	
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _priorityBaseData.ADDDTTM)
					{
						_priorityBaseData.SetDirty(name);
						_priorityBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _priorityBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						_priorityBaseData.SetNull(name);
					}
					else
					{
						_priorityBaseData.SetNotNull(name);
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			}
			case "CODE":
			{	
				if (value is String)
				{
					if ((String)value != _priorityBaseData.CODE)
					{
						_priorityBaseData.SetDirty(name);
						this.IsValid = false;
						this.IsLoaded = false;
						_priorityBaseData.CODE = (String)value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _priorityBaseData.CODE);
					}
					if (IsEmptyValue(value))
					{
						_priorityBaseData.SetNull(name);
					}
					else
					{
						_priorityBaseData.SetNotNull(name);
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			}
			case "DESCRIPT":
			{	
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is String)
				{
					if ((String)value != _priorityBaseData.DESCRIPT)
					{
						_priorityBaseData.SetDirty(name);
						_priorityBaseData.DESCRIPT = (String)value;
						InternalOnPropertyChanged("DESCRIPT", _priorityBaseData.DESCRIPT);
					}
					if (IsEmptyValue(value))
					{
						_priorityBaseData.SetNull(name);
					}
					else
					{
						_priorityBaseData.SetNotNull(name);
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			}
			case "EFFDATE":
			{	
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _priorityBaseData.EFFDATE)
					{
						_priorityBaseData.SetDirty(name);
						_priorityBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _priorityBaseData.EFFDATE);
					}
					if (IsEmptyValue(value))
					{
						_priorityBaseData.SetNull(name);
					}
					else
					{
						_priorityBaseData.SetNotNull(name);
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			}
			case "EXPDATE":
			{	
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _priorityBaseData.EXPDATE)
					{
						_priorityBaseData.SetDirty(name);
						_priorityBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _priorityBaseData.EXPDATE);
					}
					if (IsEmptyValue(value))
					{
						_priorityBaseData.SetNull(name);
					}
					else
					{
						_priorityBaseData.SetNotNull(name);
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			}
			case "MODBY":
			{	
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is string)
				{
					if ((String)value != _priorityBaseData.MODBY)
					{
						_priorityBaseData.SetDirty(name);
						_priorityBaseData.MODBY = (String)value;
						InternalOnPropertyChanged("MODBY", _priorityBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_priorityBaseData.SetNull(name);
					}
					else
					{
						_priorityBaseData.SetNotNull(name);
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			}
			case "MODDTTM":
			{	
				if (CanAutoLoad(name))
				{
					this.LoadByKey();
				}
				if (value is DateTime)
				{
					if ((DateTime)value != _priorityBaseData.MODDTTM)
					{
						_priorityBaseData.SetDirty(name);
						_priorityBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _priorityBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						_priorityBaseData.SetNull(name);
					}
					else
					{
						_priorityBaseData.SetNotNull(name);
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			}
			default:
			{
				result = base.SetDataValue(name, value);
				break;
			}
		}
		return result;
	}
	
	/// <summary>
	/// This procedure set all the defaults values
	/// </summary>
	public override void SetDefaultValues()
	{
	    _priorityBaseData.ADDBY = NullDefault.StringDefault;
	    _priorityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	    _priorityBaseData.CODE = NullDefault.StringDefault;
	    _priorityBaseData.DESCRIPT = NullDefault.StringDefault;
	    _priorityBaseData.EFFDATE = NullDefault.DateTimeDefault;
	    _priorityBaseData.EXPDATE = NullDefault.DateTimeDefault;
	    _priorityBaseData.MODBY = NullDefault.StringDefault;
	    _priorityBaseData.MODDTTM = NullDefault.DateTimeDefault;
		base.SetDefaultValues();
	}
	# endregion Public Methods

	#region Serializable code

	/// <summary>
	/// The serializable data class for PriorityBase
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class PriorityBaseData : ComponentCodeData<PriorityBaseData>, IComponentCodeData
	{
		public PriorityBaseData():base(8)
		{
		}
		
		/// <summary>
		/// Get the index of the property for sliced access
		/// </summary>
		/// <param name="name">The property name in its underlying code or general form</param>
		/// <returns></returns>
		public override int GetColumnIndex(string name)
		{
			int returnValue = -1;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					returnValue = 0;
					break;
				case "ADDDTTM":
					returnValue = 1;
					break;
				case "CODE":
					returnValue = 2;
					break;
				case "DESCRIPT":
					returnValue = 3;
					break;
				case "EFFDATE":
					returnValue = 4;
					break;
				case "EXPDATE":
					returnValue = 5;
					break;
				case "MODBY":
					returnValue = 6;
					break;
				case "MODDTTM":
					returnValue = 7;
					break;
			}			
			return returnValue;
		}
		
		/// <summary>
		/// Method to support AcceptChanges and RejectChanges
		/// </summary>
		/// <param name="from">The PriorityBaseData class to copy from</param>
		/// <param name="to">The PriorityBaseData class to copy to</param>
		protected override void Copy(PriorityBaseData from, PriorityBaseData to)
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
		
		System.DateTime IComponentCodeData.ADDDTTM
		{
			get
			{
				return ADDDTTM;
			}
			set
			{
				ADDDTTM = value;
			}
		}
		
		string IComponentCodeData.ADDBY
		{
			get
			{
				return ADDBY;
			}
			set
			{
				ADDBY = value;
			}
		}
		
		string IComponentCodeData.MODBY
		{
			get
			{
				return MODBY;
			}
			set
			{
				MODBY = value;
			}
		}
		
		System.DateTime IComponentCodeData.MODDTTM
		{
			get
			{
				return MODDTTM;
			}
			set
			{
				MODDTTM = value;
			}
		}
		
		System.DateTime IComponentCodeData.EFFDATE
		{
			get
			{
				return EFFDATE;
			}
			set
			{
				EFFDATE = value;
			}
		}
		
		System.DateTime IComponentCodeData.EXPDATE
		{
			get
			{
				return EXPDATE;
			}
			set
			{
				EXPDATE = value;
			}
		}
		
		string IComponentCodeData.CODE
		{
			get
			{
				return CODE;
			}
			set
			{
				CODE = value;
			}
		}
		
		string IComponentCodeData.DESCRIPT
		{
			get
			{
				return DESCRIPT;
			}
			set
			{
				DESCRIPT = value;
			}
		}
	}
	#endregion Serializable code
}
}
