using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

#pragma warning disable 108, 162

namespace Welririx.CDR.Use 
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public interface IReviewTypeGroupLinkBase 
	{
		IFilterGroup FilterGroup {get; set; }
		IReviewType ReviewType {get; set; }
	}

	
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewTypeGroupLinkBase : LinkComponent, IReviewTypeGroupLinkBase
	{
		#region Class and Schema Constants		
		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new Object();

		private ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBaseData();

		#endregion

		#region Data Structure
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewTypeGroupLinkBaseData : ComponentData<ReviewTypeGroupLinkBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 FILTERGRP;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public System.Int32 REVTYPE;
            public ReviewTypeGroupLinkBaseData() : base(6) {}
			
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper()) 
				{
                    case "ADDBY": index = 0;
					break;
                    case "ADDDTTM": index = 1;
					break;
                    case "FILTERGRP": index = 2;
					break;
                    case "MODBY": index = 3;
					break;
                    case "MODDTTM": index = 4;
					break;
                    case "REVTYPE": index = 5;
					break;
				}
				return index;
			}
			
			protected override void Copy(ReviewTypeGroupLinkBaseData from, ReviewTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REVTYPE = from.REVTYPE;
			}
		}
		#endregion

	#region Constructors

		public ReviewTypeGroupLinkBase()
			: base()
		{
			m_sTableName = "USEREVTYPEGRPLINK";
			
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));
			
			ParentLinkages.Add( new DBParentLinkage("FILTERGRP","USEFILTERGRPKEY", "USEFILTERGRP")); 
			ParentLinkages.Add( new DBParentLinkage("REVTYPE","APUSEREVIEWTYPEKEY", "USEREVIEWTYPE")); 
			
			SetDefaultValues();
		}

		public ReviewTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "USEREVTYPEGRPLINK";
			
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));
			
			ParentLinkages.Add( new DBParentLinkage("FILTERGRP","USEFILTERGRPKEY", "USEFILTERGRP"));
			ParentLinkages.Add( new DBParentLinkage("REVTYPE","APUSEREVIEWTYPEKEY", "USEREVIEWTYPE")); 
			
			SetDefaultValues();
		}

	#endregion

		#region Associations


		public virtual IFilterGroup FilterGroup 
		{
			get 
			{
				Result result = null;
                IComponent obj = null;
		
				if (_reviewTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault) {
					_reviewTypeGroupLinkBaseData.FILTERGRP = 1;
					_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				result = GetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref obj);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IFilterGroupBase)(IFilterGroup)obj).FilterGroupKey = _reviewTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (obj != null)
				{
					_reviewTypeGroupLinkBaseData.FILTERGRP =((IFilterGroupBase)(IFilterGroup)obj).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
			return (IFilterGroup)obj;
			}
			set 
			{ 
				bool notify = false;
                bool propChanged = false;
                if ((value == null && _reviewTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) ||
                    (value != null && _reviewTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
                {
                    _reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    propChanged = true;
                
                    IsValid = false;
                    IsLoaded = false;
					notify = true;
                }
				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0) {
					RemoveChild("Welririx.CDR.Use.FilterGroup", "FilterGroup");
					_reviewTypeGroupLinkBaseData.FILTERGRP = 1;
				} else {
					SetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup", (IComponent)value);
				_reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}
				_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				if (notify) {
					NotifyParent();
				}
				if (propChanged) {
					InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}


		public virtual IReviewType ReviewType 
		{
			get 
			{
				Result result = null;
                IComponent obj = null;
		
				if (_reviewTypeGroupLinkBaseData.REVTYPE == NullDefault.IntDefault) {
					_reviewTypeGroupLinkBaseData.REVTYPE = 1;
					_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
				}
				result = GetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ref obj);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IReviewTypeBase)(IReviewType)obj).ReviewTypeKey = _reviewTypeGroupLinkBaseData.REVTYPE;
				}
				else if (obj != null)
				{
					_reviewTypeGroupLinkBaseData.REVTYPE =((IReviewTypeBase)(IReviewType)obj).ReviewTypeKey;
					InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
				}
			return (IReviewType)obj;
			}
			set 
			{ 
				bool notify = false;
                bool propChanged = false;
                if ((value == null && _reviewTypeGroupLinkBaseData.REVTYPE != NullDefault.IntDefault) ||
                    (value != null && _reviewTypeGroupLinkBaseData.REVTYPE != ((IReviewTypeBase)value).ReviewTypeKey))
                {
                    _reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
                    propChanged = true;
                
                    IsValid = false;
                    IsLoaded = false;
					notify = true;
                }
				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0) {
					RemoveChild("Welririx.CDR.Use.ReviewType", "ReviewType");
					_reviewTypeGroupLinkBaseData.REVTYPE = 1;
				} else {
					SetChild("Welririx.CDR.Use.ReviewType", "ReviewType", (IComponent)value);
				_reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase)value).ReviewTypeKey;
				}
				_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
				if (notify) {
					NotifyParent();
				}
				if (propChanged) {
					InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
				}
			}
		}
		#endregion

		public override string SystemLicense
		{
			get{return "CDR Use";}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Extensibility)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewTypeGroupLinkBaseData; }
		}

		#region Base Overloads
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			result = base.CheckAllRequired();

			if (FilterGroup != null) {
				subResult = ((IComponent)FilterGroup).CheckRequiredIDs();
			}

			if (((IComponent)FilterGroup).IsNullRec || IsNull("FILTERGRP") || !subResult.IsSuccess) {
				result = result.Add(subResult);
				result = result.Add(new Result(4631000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[2]{"FilterGroup", "ReviewTypeGroupLink"})));
			}

			if (ReviewType != null) {
				subResult = ((IComponent)ReviewType).CheckRequiredIDs();
			}

			if (((IComponent)ReviewType).IsNullRec || IsNull("REVTYPE") || !subResult.IsSuccess) {
				result = result.Add(subResult);
				result = result.Add(new Result(4631002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[2]{"ReviewType", "ReviewTypeGroupLink"})));
			}

			return result;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result subResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (FilterGroup != null) 
			{
				subResult = ((IComponent)FilterGroup).CheckInDatabase();
				
				if (! subResult.IsSuccess) 
				{
					result = result.Add(new Result(4631001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"FilterGroup"})));
					result = result.Add(subResult);
				} 
				else if (IsDirty("FILTERGRP") && !(((IComponent)FilterGroup).IsEffective) && ((IReadOnlyComponent)FilterGroup).IsLoaded)
				{
					result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[1]{"FilterGroup"})));
				}
				else 
				{
					FilterGroup = FilterGroup;
				}
			}

			if (ReviewType != null) 
			{
				subResult = ((IComponent)ReviewType).CheckInDatabase();
				
				if (! subResult.IsSuccess) 
				{
					result = result.Add(new Result(4631003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[1]{"ReviewType"})));
					result = result.Add(subResult);
				} 
				else if (IsDirty("REVTYPE") && !(((IComponent)ReviewType).IsEffective) && ((IReadOnlyComponent)ReviewType).IsLoaded)
				{
					result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[1]{"ReviewType"})));
				}
				else 
				{
					ReviewType = ReviewType;
				}
			}

			return result;
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
                case "ADDBY":
					if(CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					value = _reviewTypeGroupLinkBaseData.ADDBY;
					break;
                case "ADDDTTM":
					if(CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					value = _reviewTypeGroupLinkBaseData.ADDDTTM;
					break;
                case "FILTERGRP":
					value = _reviewTypeGroupLinkBaseData.FILTERGRP;
					break;
                case "MODBY":
					if(CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					value = _reviewTypeGroupLinkBaseData.MODBY;
					break;
                case "MODDTTM":
					if(CanAutoLoad(name)) 
					{
						LoadByKey();
					}
					value = _reviewTypeGroupLinkBaseData.MODDTTM;
					break;
                case "REVTYPE":
					value = _reviewTypeGroupLinkBaseData.REVTYPE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
 			return value; 
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{

			Result result = Result.Success;

			if (! oFKRelationships.ContainsKey("FK_REVTYPEGRP_FILTERGRP1"))
			{
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_REVTYPEGRP_FILTERGRP";
				oFKRel.FromProdFamAndTable = "CDR.Use.USEREVTYPEGRPLINK";
				oFKRel.FromKey = "FILTERGRP";
				oFKRel.ToProdFamAndTable = "CDR.Use.USEFILTERGRP";
				oFKRel.ToKey = "USEFILTERGRPKEY";
				oFKRel.CommonID = "ReviewTypeLinks";
				oFKRelationships.Add("FK_REVTYPEGRP_FILTERGRP1", oFKRel);
			}

			if (! oFKRelationships.ContainsKey("FK_REVTYPEGRP_REVTYPE1"))
			{
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_REVTYPEGRP_REVTYPE";
				oFKRel.FromProdFamAndTable = "CDR.Use.USEREVTYPEGRPLINK";
				oFKRel.FromKey = "REVTYPE";
				oFKRel.ToProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
				oFKRel.ToKey = "APUSEREVIEWTYPEKEY";
				oFKRel.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_REVTYPEGRP_REVTYPE1", oFKRel);
			}

			return result;
		}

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
						oTable.Name = "USEREVTYPEGRPLINK";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ReviewTypeGroupLink";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.ReviewTypeGroupLink";
						oTable.TableType = Welririx.Core.Data.TableType.Link;

						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColADDBY);

						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColADDDTTM);

						SchemaColumn oColFILTERGRP = new SchemaColumn();
						oColFILTERGRP.Name = "FILTERGRP";
						oColFILTERGRP.CommonID = "FilterGroup";
						oColFILTERGRP.DataType = "I";
						oColFILTERGRP.ParentObject = oTable;
						oColFILTERGRP.Length = 0;
						oColFILTERGRP.UseSearchOrder = 0;
						oColFILTERGRP.ShowSearchOrder = 0;
						oColFILTERGRP.DefaultValue = "1";
						oColFILTERGRP.HasCheckConstraint = false;
						oColFILTERGRP.FKey = "CDR.Use.USEFILTERGRP";
						oColFILTERGRP.FKeyAsCommonID = "CDR.Use.FilterGroup";
						oColFILTERGRP.FKeyColName = "USEFILTERGRPKEY";
						oColFILTERGRP.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", oColFILTERGRP);

						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColMODBY);

						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColMODDTTM);

						SchemaColumn oColREVTYPE = new SchemaColumn();
						oColREVTYPE.Name = "REVTYPE";
						oColREVTYPE.CommonID = "ReviewType";
						oColREVTYPE.DataType = "I";
						oColREVTYPE.ParentObject = oTable;
						oColREVTYPE.Length = 0;
						oColREVTYPE.UseSearchOrder = 0;
						oColREVTYPE.ShowSearchOrder = 0;
						oColREVTYPE.DefaultValue = "1";
						oColREVTYPE.HasCheckConstraint = false;
						oColREVTYPE.FKey = "CDR.Use.USEREVIEWTYPE";
						oColREVTYPE.FKeyAsCommonID = "CDR.Use.ReviewType";
						oColREVTYPE.FKeyColName = "APUSEREVIEWTYPEKEY";
						oColREVTYPE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("REVTYPE");
						oTable.Columns.Add("REVTYPE", oColREVTYPE);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess) {
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
                case "ADDBY":
				
					if(CanAutoLoad(name) ) 
					{
						LoadByKey();
					}
										
					if(value is string)
					{
					
						if ((string)value != _reviewTypeGroupLinkBaseData.ADDBY)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("ADDBY");
							_reviewTypeGroupLinkBaseData.ADDBY = (string)(value);
							InternalOnPropertyChanged("ADDBY", _reviewTypeGroupLinkBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value)) 
						{
							_reviewTypeGroupLinkBaseData.SetNull("ADDBY");
						}
						else 
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else 
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                case "ADDDTTM":
				
					if(CanAutoLoad(name) ) 
					{
						LoadByKey();
					}
										
					if(value is DateTime)
					{
					
						if ((DateTime)value != _reviewTypeGroupLinkBaseData.ADDDTTM)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("ADDDTTM");
							_reviewTypeGroupLinkBaseData.ADDDTTM = (DateTime)(value);
							InternalOnPropertyChanged("ADDDTTM", _reviewTypeGroupLinkBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value)) 
						{
							_reviewTypeGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else 
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else 
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
                case "FILTERGRP":
					if(value is Int32)
					{
					
						if ((Int32)value != _reviewTypeGroupLinkBaseData.FILTERGRP)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							
							IsValid = false;
							IsLoaded = false;
							_reviewTypeGroupLinkBaseData.FILTERGRP = (Int32)(value);
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
						}
						if(Component.IsEmptyValue(value)) 
						{
							_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else 
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else 
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
                case "MODBY":
				
					if(CanAutoLoad(name) ) 
					{
						LoadByKey();
					}
										
					if(value is string)
					{
					
						if ((string)value != _reviewTypeGroupLinkBaseData.MODBY)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("MODBY");
							_reviewTypeGroupLinkBaseData.MODBY = (string)(value);
							InternalOnPropertyChanged("MODBY", _reviewTypeGroupLinkBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value)) 
						{
							_reviewTypeGroupLinkBaseData.SetNull("MODBY");
						}
						else 
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
					else 
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.String", Convert.ToString(value)}));
					}
					break;
                case "MODDTTM":
				
					if(CanAutoLoad(name) ) 
					{
						LoadByKey();
					}
										
					if(value is DateTime)
					{
					
						if ((DateTime)value != _reviewTypeGroupLinkBaseData.MODDTTM)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("MODDTTM");
							_reviewTypeGroupLinkBaseData.MODDTTM = (DateTime)(value);
							InternalOnPropertyChanged("MODDTTM", _reviewTypeGroupLinkBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value)) 
						{
							_reviewTypeGroupLinkBaseData.SetNull("MODDTTM");
						}
						else 
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else 
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
                case "REVTYPE":
					if(value is Int32)
					{
					
						if ((Int32)value != _reviewTypeGroupLinkBaseData.REVTYPE)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
							
							IsValid = false;
							IsLoaded = false;
							_reviewTypeGroupLinkBaseData.REVTYPE = (Int32)(value);
							NotifyParent();
							InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
						}
						if(Component.IsEmptyValue(value)) 
						{
							_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
						}
						else 
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
						}
					}
					else 
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[3]{name, "System.Int32", Convert.ToString(value)}));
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
			_reviewTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_reviewTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
