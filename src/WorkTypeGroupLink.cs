using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
    #region Base Class
	/// <summary>
	/// This is the base class from which WorkTypeGroupLink will extend
	/// </summary>
	/// <remarks>
	/// The base class contains all the default implementations that were derived from the data dictionary.
	/// Developers are encourage to extend from this class.
	/// </remarks>
	[GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
	public abstract class WorkTypeGroupLinkBase : LinkComponent, IWorkTypeGroupLinkBase
	{
		/// <summary>
		/// Here we store all the column values
		/// </summary>
		/// <remarks>
		/// We abstract the underlying data storage implementation away with this class.
		/// By following a similar design pattern we can isolate the component from the use of different providers.
		/// That is no matter what type of data is being used, the users will still reference the data in the same way.
		/// </remarks>
		[GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
		public class WorkTypeGroupLinkBaseData : ComponentData<WorkTypeGroupLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int FILTERGRP;
			public string MODBY;
			public DateTime MODDTTM;
			public string WORKTYPE;

			public WorkTypeGroupLinkBaseData() : base(6) {}
			
			public override int GetColumnIndex(string name) 
			{
				int nretval = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						nretval = 0;
					break;
					case "ADDDTTM":
						nretval = 1;
					break;
					case "FILTERGRP":
						nretval = 2;
					break;
					case "MODBY":
						nretval = 3;
					break;
					case "MODDTTM":
						nretval = 4;
					break;
					case "WORKTYPE":
						nretval = 5;
					break;
				}
				return nretval;
			}

			protected override void Copy(WorkTypeGroupLinkBaseData from, WorkTypeGroupLinkBaseData to) 
			{ 
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.WORKTYPE = from.WORKTYPE;
			}
		}

		//Data store for this component
		private WorkTypeGroupLinkBaseData _workTypeGroupLinkBaseData = new WorkTypeGroupLinkBaseData();
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new Object();

		/// <summary>
		/// Constructor to initialize KeyColumns, ParentLinkages and Register Child Collections into this instance
		/// </summary>
		public WorkTypeGroupLinkBase()
			: base()
		{
			m_sTableName = "USEWORKTYPEGRPLINK";

			KeyColumns.Add( new DBRef(m_sTableName,"FILTERGRP"));
			KeyColumns.Add( new DBRef(m_sTableName,"WORKTYPE"));
			
			ParentLinkages.Add( new DBParentLinkage("FILTERGRP","USEFILTERGRPKEY","USEFILTERGRP"));
			ParentLinkages.Add( new DBParentLinkage("WORKTYPE","CODE","USEWORKTYPE"));
			SetDefaultValues();
		}
		
		public WorkTypeGroupLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "USEWORKTYPEGRPLINK";

			KeyColumns.Add( new DBRef(m_sTableName,"FILTERGRP"));
			KeyColumns.Add( new DBRef(m_sTableName,"WORKTYPE"));
			
			ParentLinkages.Add( new DBParentLinkage("FILTERGRP","USEFILTERGRPKEY","USEFILTERGRP"));
			ParentLinkages.Add( new DBParentLinkage("WORKTYPE","CODE","USEWORKTYPE"));
			SetDefaultValues();
		}
		public virtual IFilterGroup FilterGroup 
		{
			get 
			{
				Result oResult = null;
				IComponent oComponent = null;

				if (_workTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_workTypeGroupLinkBaseData.FILTERGRP = 1;
					_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}

				oResult = GetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref oComponent, true);
				if (oResult[0].Code == Result.r_INFO_FieldIsNull)
					((IFilterGroupBase)oComponent).FilterGroupKey = _workTypeGroupLinkBaseData.FILTERGRP;
				else if (oComponent != null)
				{
					_workTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)oComponent).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
				}
				return (IFilterGroup)oComponent;
			}
			set 
			{
				bool bNotifyParent = false;
				bool bOnPropertyChanged = false;

				if ((value == null && _workTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) || (value != null && _workTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.FilterGroup", "FilterGroup");
					_workTypeGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup", (IComponent)value);
					_workTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}				
				_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");

				if (bNotifyParent)
					NotifyParent();

				if (bOnPropertyChanged)
					InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
			}
		}
		public virtual IWorkType WorkType 
		{
			get 
			{
				Result oResult = null;
				IComponent oComponent = null;

				if (_workTypeGroupLinkBaseData.WORKTYPE == NullDefault.StringDefault)
				{
					_workTypeGroupLinkBaseData.WORKTYPE = " ";
					_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
				}

				oResult = GetChild("Welririx.CDR.Use.WorkType", "WorkType", ref oComponent, true);
				if (oResult[0].Code == Result.r_INFO_FieldIsNull)
					((IComponentCode)oComponent).Code = _workTypeGroupLinkBaseData.WORKTYPE;
				else if (oComponent != null)
				{
					_workTypeGroupLinkBaseData.WORKTYPE = ((IComponentCode)oComponent).Code;
					InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
				}
				return (IWorkType)oComponent;
			}
			set 
			{
				bool bNotifyParent = false;
				bool bOnPropertyChanged = false;

				if ((value == null && _workTypeGroupLinkBaseData.WORKTYPE != NullDefault.StringDefault) || (value != null && _workTypeGroupLinkBaseData.WORKTYPE != ((IComponentCode)value).Code))
				{
					_workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
					bOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Use.WorkType", "WorkType");
					_workTypeGroupLinkBaseData.WORKTYPE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.WorkType", "WorkType", (IComponent)value);
					_workTypeGroupLinkBaseData.WORKTYPE = ((IComponentCode)value).Code;
				}				
				_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");

				if (bNotifyParent)
					NotifyParent();

				if (bOnPropertyChanged)
					InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
			}
		}

		/// <summary>
		/// Override the SystemLicense property.
		/// </summary>
		public override string SystemLicense 
		{
			get{return "CDR Use";}
		}

		  /// <summary>
		  /// Access the component's data store directly.
		  /// </summary>
		  /// <remarks>Only a looker can access the underlying data store. A lookee can never directly manipulate the data store in any way.</remarks>
		  [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		  public override IComponentData UnderlyingDataStore
		  {
			  get
			  {
				  return _workTypeGroupLinkBaseData;
			  }
		  }
		
		/// <summary>
		/// For internal use only.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			// Validate required attributes
			Result oRes = Result.Success;
			Result oTempRes = Result.Success;
			oRes = base.CheckAllRequired();

			if (FilterGroup != null)
				oTempRes = ((IComponent)FilterGroup).CheckRequiredIDs();

			if(((IComponent) FilterGroup).IsNullRec || IsNull("FILTERGRP") || !oTempRes.IsSuccess)
			{
				oRes = oRes.Add(oTempRes);
				oRes = oRes.Add(new Result(4632000, ResultSeverity.ERROR,LoadLocalString("Component_ErrorRequired", new string[] {"FilterGroup", "WorkTypeGroupLink"})));
			}

			if (WorkType != null)
				oTempRes = ((IComponent)WorkType).CheckRequiredIDs();

			if(((IComponent) WorkType).IsNullRec || IsNull("WORKTYPE") || !oTempRes.IsSuccess)
			{
				oRes = oRes.Add(oTempRes);
				oRes = oRes.Add(new Result(4632002, ResultSeverity.ERROR,LoadLocalString("Component_ErrorRequired", new string[] {"WorkType", "WorkTypeGroupLink"})));
			}


			return oRes;
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oRes = Result.Success;
			Result oTempRes = Result.Success;

			oRes = base.CheckChildrenInDatabase();

			if (FilterGroup != null)
			{
				oTempRes = ((IComponent)FilterGroup).CheckInDatabase();
				if (!oTempRes.IsSuccess)
				{
					oRes = oRes.Add(new Result(4632001, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"FilterGroup"})));
					oRes = oRes.Add(oTempRes);
				}
				else
				{
					if(IsDirty("FILTERGRP") && !((IComponent)FilterGroup).IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded)
						oRes = oRes.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new string[] {"FilterGroup"})));
					else
						FilterGroup = FilterGroup;
				}
			}

			if (WorkType != null)
			{
				oTempRes = ((IComponent)WorkType).CheckInDatabase();
				if (!oTempRes.IsSuccess)
				{
					oRes = oRes.Add(new Result(4632003, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"WorkType"})));
					oRes = oRes.Add(oTempRes);
				}
				else
				{
					if(IsDirty("WORKTYPE") && !((IComponent)WorkType).IsEffective && ((IReadOnlyComponent)WorkType).IsLoaded)
						oRes = oRes.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new string[] {"WorkType"})));
					else
						WorkType = WorkType;
				}
			}


			return oRes;
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		/// <param name="name">Column name to get</param>
		public override object GetDataValue(string name) 
		{
			object oRetVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oRetVal = _workTypeGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oRetVal = _workTypeGroupLinkBaseData.ADDDTTM;
					break;
				case "FILTERGRP":
					oRetVal = _workTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oRetVal = _workTypeGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oRetVal = _workTypeGroupLinkBaseData.MODDTTM;
					break;
				case "WORKTYPE":
					oRetVal = _workTypeGroupLinkBaseData.WORKTYPE;
					break;
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}
			return oRetVal;

		}

		/// <summary>
		/// Get FK relationships in a RelationPool for this component
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_WORKTYPEGRP_FILTERGRP1"))
			{
				CRelation oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_WORKTYPEGRP_FILTERGRP";
				oFKRelationship.FromProdFamAndTable = "CDR.Use." + "USEWORKTYPEGRPLINK";
				oFKRelationship.FromKey = "FILTERGRP";
				oFKRelationship.ToProdFamAndTable = "CDR.Use." + "USEFILTERGRP";
				oFKRelationship.ToKey = "USEFILTERGRPKEY";
				oFKRelationship.CommonID = "WorkTypeLinks";
				oFKRelationships.Add("FK_WORKTYPEGRP_FILTERGRP1", oFKRelationship);
			}
			if(!oFKRelationships.ContainsKey("FK_WORKTYPEGRP_WORKTYPE1"))
			{
				CRelation oFKRelationship = new CRelation();
				oFKRelationship.Name = "FK_WORKTYPEGRP_WORKTYPE";
				oFKRelationship.FromProdFamAndTable = "CDR.Use." + "USEWORKTYPEGRPLINK";
				oFKRelationship.FromKey = "WORKTYPE";
				oFKRelationship.ToProdFamAndTable = "CDR.Use." + "USEWORKTYPE";
				oFKRelationship.ToKey = "CODE";
				oFKRelationship.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_WORKTYPEGRP_WORKTYPE1", oFKRelationship);
			}

			return oResult;
		}

		/// <summary>
		/// Returns a SchemaTable object.
		/// </summary>
		/// <remarks>
		/// This is mostly used for code generated classes.
		/// </remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)			// Fast pass
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)	// Safe pass
					{
		oTable = new SchemaTable();
		oTable.Name = "USEWORKTYPEGRPLINK";
		oTable.Owner = "CDR_Use";
		oTable.CommonID = "WorkTypeGroupLink";
		oTable.ProductFamily = "CDR.Use";
		oTable.HasNullRec = true;
		oTable.Moniker = "Welririx.CDR.Use.WorkTypeGroupLink";
		oTable.TableType = TableType.Link;
		
		SchemaColumn oSchemaColumn;	//Temporary variable - used inside each column

							oSchemaColumn = new SchemaColumn();
							oSchemaColumn.Name = "ADDBY";
							oSchemaColumn.CommonID = "AddedBy";
							oSchemaColumn.DataType = "V";
							oSchemaColumn.ParentObject = oTable;
							oSchemaColumn.Length = (short)30;
							oSchemaColumn.UseSearchOrder = (short)0;
							oSchemaColumn.ShowSearchOrder = (short)0;
							oSchemaColumn.DefaultValue = "";
							oSchemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", oSchemaColumn);
							oSchemaColumn = new SchemaColumn();
							oSchemaColumn.Name = "ADDDTTM";
							oSchemaColumn.CommonID = "AddedDateTime";
							oSchemaColumn.DataType = "T";
							oSchemaColumn.ParentObject = oTable;
							oSchemaColumn.Length = (short)0;
							oSchemaColumn.UseSearchOrder = (short)0;
							oSchemaColumn.ShowSearchOrder = (short)0;
							oSchemaColumn.DefaultValue = "GETDATE()";
							oSchemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", oSchemaColumn);
							oSchemaColumn = new SchemaColumn();
							oSchemaColumn.Name = "FILTERGRP";
							oSchemaColumn.CommonID = "FilterGroup";
							oSchemaColumn.DataType = "I";
							oSchemaColumn.ParentObject = oTable;
							oSchemaColumn.Length = (short)0;
							oSchemaColumn.UseSearchOrder = (short)0;
							oSchemaColumn.ShowSearchOrder = (short)0;
							oSchemaColumn.DefaultValue = "1";
							oSchemaColumn.HasCheckConstraint = false;
							oSchemaColumn.FKey = "CDR.Use.USEFILTERGRP";
							oSchemaColumn.FKeyAsCommonID = "CDR.Use.FilterGroup";
							oSchemaColumn.FKeyColName = "USEFILTERGRPKEY";
							oSchemaColumn.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("FILTERGRP");
							oTable.Columns.Add("FILTERGRP", oSchemaColumn);
							oSchemaColumn = new SchemaColumn();
							oSchemaColumn.Name = "MODBY";
							oSchemaColumn.CommonID = "LastModifiedBy";
							oSchemaColumn.DataType = "V";
							oSchemaColumn.ParentObject = oTable;
							oSchemaColumn.Length = (short)30;
							oSchemaColumn.UseSearchOrder = (short)0;
							oSchemaColumn.ShowSearchOrder = (short)0;
							oSchemaColumn.DefaultValue = "";
							oSchemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", oSchemaColumn);
							oSchemaColumn = new SchemaColumn();
							oSchemaColumn.Name = "MODDTTM";
							oSchemaColumn.CommonID = "LastModifiedDateTime";
							oSchemaColumn.DataType = "T";
							oSchemaColumn.ParentObject = oTable;
							oSchemaColumn.Length = (short)0;
							oSchemaColumn.UseSearchOrder = (short)0;
							oSchemaColumn.ShowSearchOrder = (short)0;
							oSchemaColumn.DefaultValue = "";
							oSchemaColumn.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", oSchemaColumn);
							oSchemaColumn = new SchemaColumn();
							oSchemaColumn.Name = "WORKTYPE";
							oSchemaColumn.CommonID = "WorkType";
							oSchemaColumn.DataType = "V";
							oSchemaColumn.ParentObject = oTable;
							oSchemaColumn.Length = (short)10;
							oSchemaColumn.UseSearchOrder = (short)0;
							oSchemaColumn.ShowSearchOrder = (short)0;
							oSchemaColumn.DefaultValue = " ";
							oSchemaColumn.HasCheckConstraint = false;
							oSchemaColumn.FKey = "CDR.Use.USEWORKTYPE";
							oSchemaColumn.FKeyAsCommonID = "CDR.Use.WorkType";
							oSchemaColumn.FKeyColName = "CODE";
							oSchemaColumn.Key = "PRIMARY";
							oTable.PrimaryKeyColl.Add("WORKTYPE");
							oTable.Columns.Add("WORKTYPE", oSchemaColumn);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>
		/// Get child table name based on collection CommonID in another component
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID) 
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// For internal use only
		/// </summary>
		/// <param name="oTable">Out parameter: returns the schema table</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}

		/// <summary>
		/// For internal use only.
		/// </summary>
		/// <param name="name">Column name to get</param>
		/// <param name="value">Column value to set</param>
		public override Result SetDataValue(string name, object value) 
		{
			Result oRetResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _workTypeGroupLinkBaseData.ADDBY)
						{
							_workTypeGroupLinkBaseData.SetDirty("ADDBY");
							_workTypeGroupLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _workTypeGroupLinkBaseData.ADDBY);
						}

						if(IsEmptyValue(value))
							_workTypeGroupLinkBaseData.SetNull("ADDBY");
						else
							_workTypeGroupLinkBaseData.SetNotNull("ADDBY");
					}
					else
						oRetResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));

					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _workTypeGroupLinkBaseData.ADDDTTM)
						{
							_workTypeGroupLinkBaseData.SetDirty("ADDDTTM");
							_workTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _workTypeGroupLinkBaseData.ADDDTTM);
						}

						if(IsEmptyValue(value))
							_workTypeGroupLinkBaseData.SetNull("ADDDTTM");
						else
							_workTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
					}
					else
						oRetResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));

					break;
				case "FILTERGRP":

					if(value is System.Int32)
					{
						if ((int)value != _workTypeGroupLinkBaseData.FILTERGRP)
						{
							_workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_workTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
						}
						if(IsEmptyValue(value))
							_workTypeGroupLinkBaseData.SetNull("FILTERGRP");
						else
							_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
					else
						oRetResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _workTypeGroupLinkBaseData.MODBY)
						{
							_workTypeGroupLinkBaseData.SetDirty("MODBY");
							_workTypeGroupLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _workTypeGroupLinkBaseData.MODBY);
						}

						if(IsEmptyValue(value))
							_workTypeGroupLinkBaseData.SetNull("MODBY");
						else
							_workTypeGroupLinkBaseData.SetNotNull("MODBY");
					}
					else
						oRetResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));

					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _workTypeGroupLinkBaseData.MODDTTM)
						{
							_workTypeGroupLinkBaseData.SetDirty("MODDTTM");
							_workTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _workTypeGroupLinkBaseData.MODDTTM);
						}

						if(IsEmptyValue(value))
							_workTypeGroupLinkBaseData.SetNull("MODDTTM");
						else
							_workTypeGroupLinkBaseData.SetNotNull("MODDTTM");
					}
					else
						oRetResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));

					break;
				case "WORKTYPE":

					if(value is System.String)
					{
						if ((string)value != _workTypeGroupLinkBaseData.WORKTYPE)
						{
							_workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
							IsValid = false;
							IsLoaded = false;
							_workTypeGroupLinkBaseData.WORKTYPE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
						}
						if(IsEmptyValue(value))
							_workTypeGroupLinkBaseData.SetNull("WORKTYPE");
						else
							_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
					}
					else
						oRetResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR,LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				default:
					oRetResult = base.SetDataValue(name, value);
					break;
			}
			return oRetResult;
		}

		/// <summary>
		/// Defaults all values to the Business Tier's NullDefault or defaults
		/// </summary>
		public override void SetDefaultValues() 
		{
			
			_workTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_workTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}
	}
    #endregion Base Class

    #region Derived/Client side class
	/// <summary>
	/// This class may be extended by developers.
	/// </summary>
	/// <remarks>
	/// This class can not be extended directly. The WorkTypeGroupLinkBase class can
	/// be extended if necessary.
	/// Ideally, users should avoid putting business logics in this class and keep them in WorkTypeGroupLink.cs
	/// or in a Derived component of it.
	/// </remarks>
	[Serializable]
	public class WorkTypeGroupLink : WorkTypeGroupLinkBase, IWorkTypeGroupLink
	{
		private const string AddSavePoint = "A_1030_4632";
		private const string UpdateSavePoint = "U_1030_4632";
		private const string DeleteSavePoint = "D_1030_4632";

		/// <summary>
		/// Default constructor
		/// </summary>
		public WorkTypeGroupLink() : base() {}
		public WorkTypeGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		public override Result Add()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(AddSavePoint);

			if (oResult.IsSuccess)
			{
				try 
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
						oResult = CommitTransaction(AddSavePoint);
					else
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
				}
				catch (Exception ex)
				{
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(2031, ResultSeverity.ERROR, ex));
				}
			}
			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(UpdateSavePoint);

			if (oResult.IsSuccess)
			{
				try 
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
						oResult = CommitTransaction(UpdateSavePoint);
					else
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
				}
				catch (Exception ex)
				{
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032, ResultSeverity.ERROR, ex));
				}
			}
			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(DeleteSavePoint);

			if (oResult.IsSuccess)
			{
				try 
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
						oResult = CommitTransaction(DeleteSavePoint);
					else
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
				}
				catch (Exception ex)
				{
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033, ResultSeverity.ERROR, ex));
				}
			}
			return oResult;
		}
    #endregion
	}
}
