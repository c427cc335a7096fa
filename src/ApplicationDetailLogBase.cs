using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.CDR.Use;

namespace Welririx.CDR.Use 
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationDetailLogBase : Component, IApplicationDetailLogBase
	{
		public ApplicationDetailLogBase()
		{
			m_sTableName = "USEAPPLDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "USEAPPLDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEAPPLDTLKEY", "APUSEAPPLDTLKEY", "USEAPPLDETAIL"));
			SetDefaultValues();
		}

		public ApplicationDetailLogBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "USEAPPLDETAILLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "USEAPPLDETAILLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEAPPLDTLKEY", "APUSEAPPLDTLKEY", "USEAPPLDETAIL"));
			SetDefaultValues();
		}

		private ApplicationDetailLogBaseData _applicationDetailLogBaseData = new ApplicationDetailLogBaseData();
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationDetailLogBaseData : ComponentData<ApplicationDetailLogBase.ApplicationDetailLogBaseData>
		{
			public ApplicationDetailLogBaseData() : base(8) { }
			#pragma warning disable 1591
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APUSEAPPLDTLKEY;
			public string DTLMODBY;
			public System.DateTime DTLMODDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int USEAPPLDETAILLOGKEY;
			#pragma warning restore 1591
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch(name.ToUpper())
				{
				case "ADDBY":
					iIndex = 0;
					break;
				case "ADDDTTM":
					iIndex = 1;
					break;
				case "APUSEAPPLDTLKEY":
					iIndex = 2;
					break;
				case "DTLMODBY":
					iIndex = 3;
					break;
				case "DTLMODDTTM":
					iIndex = 4;
					break;
				case "MODBY":
					iIndex = 5;
					break;
				case "MODDTTM":
					iIndex = 6;
					break;
				case "USEAPPLDETAILLOGKEY":
					iIndex = 7;
					break;
				}
				return(iIndex);
			}
			#pragma warning disable 1591
			protected override void Copy(ApplicationDetailLogBase.ApplicationDetailLogBaseData from, ApplicationDetailLogBase.ApplicationDetailLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEAPPLDTLKEY = from.APUSEAPPLDTLKEY;
				to.DTLMODBY = from.DTLMODBY;
				to.DTLMODDTTM = from.DTLMODDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.USEAPPLDETAILLOGKEY = from.USEAPPLDETAILLOGKEY;
			}
			#pragma warning restore 1591
		}
		
		#region Public Properties
		public virtual IApplicationDetail ApplicationDetail
		{
			get
			{
				if(CanAutoLoad(("APUSEAPPLDTLKEY"))){ LoadByKey(); }
				Result oRes = null;
				IComponent oChild = null;
				if(_applicationDetailLogBaseData.APUSEAPPLDTLKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_applicationDetailLogBaseData.APUSEAPPLDTLKEY = 1;
					_applicationDetailLogBaseData.SetNotNull("APUSEAPPLDTLKEY");
				}
				oRes = base.GetChild("Welririx.CDR.Use.ApplicationDetail", "ApplicationDetail", out oChild, true);
				if(oRes[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IApplicationDetailBase) oChild).ApplicationDetailKey = _applicationDetailLogBaseData.APUSEAPPLDTLKEY;
				}
				else if(oChild != null)
				{
					_applicationDetailLogBaseData.APUSEAPPLDTLKEY = ((IApplicationDetailBase) oChild).ApplicationDetailKey;
					InternalOnPropertyChanged("APUSEAPPLDTLKEY", _applicationDetailLogBaseData.APUSEAPPLDTLKEY);
				}
				return (IApplicationDetail) oChild;
			}
			set
			{
				if(CanAutoLoad(("APUSEAPPLDTLKEY"))){ LoadByKey(); }
				bool bChanged = false;
				if((value == null && _applicationDetailLogBaseData.APUSEAPPLDTLKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _applicationDetailLogBaseData.APUSEAPPLDTLKEY != (value as IApplicationDetailBase).ApplicationDetailKey))
				{
					_applicationDetailLogBaseData.SetDirty("APUSEAPPLDTLKEY");
					bChanged = true;				
				}
				if(value == null || (value as IApplicationDetailBase).ApplicationDetailKey == 0)
				{
					base.RemoveChild("Welririx.CDR.Use.ApplicationDetail", "ApplicationDetail");
					_applicationDetailLogBaseData.APUSEAPPLDTLKEY = 1;
				}
				else 
				{
					base.SetChild("Welririx.CDR.Use.ApplicationDetail", "ApplicationDetail", (IComponent) value);
					_applicationDetailLogBaseData.APUSEAPPLDTLKEY = (value as IApplicationDetailBase).ApplicationDetailKey;
				}
				_applicationDetailLogBaseData.SetNotNull("APUSEAPPLDTLKEY");
				if(bChanged) InternalOnPropertyChanged("APUSEAPPLDTLKEY", _applicationDetailLogBaseData.APUSEAPPLDTLKEY);
			}
		}

		
		public virtual int ApplicationDetailLogKey
		{
			get
			{
				return _applicationDetailLogBaseData.USEAPPLDETAILLOGKEY;
			}
			set
			{
				bool bNotify = false; 
				bool bChanged = false;
				if(_applicationDetailLogBaseData.USEAPPLDETAILLOGKEY != value)
				{
					_applicationDetailLogBaseData.SetDirty("USEAPPLDETAILLOGKEY");
					bChanged = true;		
					IsValid = false;
					IsLoaded = false;		
					bNotify = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_applicationDetailLogBaseData.SetNull("USEAPPLDETAILLOGKEY");
					_applicationDetailLogBaseData.USEAPPLDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_applicationDetailLogBaseData.SetNotNull("USEAPPLDETAILLOGKEY");
					_applicationDetailLogBaseData.USEAPPLDETAILLOGKEY = value;
				}
				if(bNotify) NotifyParent();
				if(bChanged) InternalOnPropertyChanged("USEAPPLDETAILLOGKEY", _applicationDetailLogBaseData.USEAPPLDETAILLOGKEY);
			}
		}

		
		public virtual string DetailLastModifiedBy
		{
			get
			{
				if(CanAutoLoad(("DTLMODBY"))){ LoadByKey(); }
				return _applicationDetailLogBaseData.DTLMODBY;
			}
			set
			{
				if(CanAutoLoad(("DTLMODBY"))){ LoadByKey(); }
				bool bChanged = false;
				if(_applicationDetailLogBaseData.DTLMODBY != value)
				{
					_applicationDetailLogBaseData.SetDirty("DTLMODBY");
					bChanged = true;				
				}
				if(Component.IsEmptyValue(value))
				{
					_applicationDetailLogBaseData.SetNull("DTLMODBY");
					_applicationDetailLogBaseData.DTLMODBY = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_applicationDetailLogBaseData.SetNotNull("DTLMODBY");
					_applicationDetailLogBaseData.DTLMODBY = value;
				}
				if(bChanged) InternalOnPropertyChanged("DTLMODBY", _applicationDetailLogBaseData.DTLMODBY);
			}
		}

		
		public virtual System.DateTime DetailLastModifiedDateTime
		{
			get
			{
				if(CanAutoLoad(("DTLMODDTTM"))){ LoadByKey(); }
				return _applicationDetailLogBaseData.DTLMODDTTM;
			}
			set
			{
				if(CanAutoLoad(("DTLMODDTTM"))){ LoadByKey(); }
				bool bChanged = false;
				if(_applicationDetailLogBaseData.DTLMODDTTM != value)
				{
					_applicationDetailLogBaseData.SetDirty("DTLMODDTTM");
					bChanged = true;				
				}
				if(Component.IsEmptyValue(value))
				{
					_applicationDetailLogBaseData.SetNull("DTLMODDTTM");
					_applicationDetailLogBaseData.DTLMODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationDetailLogBaseData.SetNotNull("DTLMODDTTM");
					_applicationDetailLogBaseData.DTLMODDTTM = value;
				}
				if(bChanged) InternalOnPropertyChanged("DTLMODDTTM", _applicationDetailLogBaseData.DTLMODDTTM);
			}
		}

		
		public override string SystemLicense
		{
			get
			{
				return("CDR Use");
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.vlProgrammerVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return(_applicationDetailLogBaseData);
			}
		}
		#endregion
		
		#region Public Methods
		public override object GetDataValue(string name)
		{
			object oRetVal = null;
			switch(name.ToUpper())
			{
			case "ADDBY":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				oRetVal = _applicationDetailLogBaseData.ADDBY;
				break;
			}
			case "ADDDTTM":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				oRetVal = _applicationDetailLogBaseData.ADDDTTM;
				break;
			}
			case "APUSEAPPLDTLKEY":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				oRetVal = _applicationDetailLogBaseData.APUSEAPPLDTLKEY;
				break;
			}
			case "DTLMODBY":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				oRetVal = _applicationDetailLogBaseData.DTLMODBY;
				break;
			}
			case "DTLMODDTTM":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				oRetVal = _applicationDetailLogBaseData.DTLMODDTTM;
				break;
			}
			case "MODBY":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				oRetVal = _applicationDetailLogBaseData.MODBY;
				break;
			}
			case "MODDTTM":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				oRetVal = _applicationDetailLogBaseData.MODDTTM;
				break;
			}
			case "USEAPPLDETAILLOGKEY":
			{
				oRetVal = _applicationDetailLogBaseData.USEAPPLDETAILLOGKEY;
				break;
			}
			default:
			{
				oRetVal = base.GetDataValue(name);
				break;
			}
			}
			return(oRetVal);
		}
		
		#endregion
		
		#region Public Static Methods
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oRes = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_USEAPPLDETAILLOG_DTLKEY1"))
			{
				CRelation oRel1 = new CRelation();
				oRel1.Name = "FK_USEAPPLDETAILLOG_DTLKEY";
				oRel1.FromProdFamAndTable = "CDR.Use.USEAPPLDETAILLOG";
				oRel1.FromKey = "APUSEAPPLDTLKEY";
				oRel1.ToProdFamAndTable = "CDR.Use.USEAPPLDETAIL";
				oRel1.ToKey = "APUSEAPPLDTLKEY";
				oRel1.CommonID = "ApplicationDetail";
				oFKRelationships.Add("FK_USEAPPLDETAILLOG_DTLKEY1", oRel1);
			}
			return(oRes);
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEAPPLDETAILLOG";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ApplicationDetailLog";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.ApplicationDetailLog";
						oTable.TableType = TableType.Native;
						SchemaColumn col0 = null;
						SchemaColumn col1 = null;
						SchemaColumn col2 = null;
						SchemaColumn col3 = null;
						SchemaColumn col4 = null;
						SchemaColumn col5 = null;
						SchemaColumn col6 = null;
						SchemaColumn col7 = null;
						col0 = new SchemaColumn();
						col0.Name = "ADDBY";
						col0.CommonID = "AddedBy";
						col0.DataType = "V";
						col0.ParentObject = oTable;
						col0.Length = 30;
						col0.UseSearchOrder = 0;
						col0.ShowSearchOrder = 0;
						col0.DefaultValue = "";
						col0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col0);
						col1 = new SchemaColumn();
						col1.Name = "ADDDTTM";
						col1.CommonID = "AddedDateTime";
						col1.DataType = "T";
						col1.ParentObject = oTable;
						col1.Length = 0;
						col1.UseSearchOrder = 0;
						col1.ShowSearchOrder = 0;
						col1.DefaultValue = "GETDATE()";
						col1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col1);
						col2 = new SchemaColumn();
						col2.Name = "APUSEAPPLDTLKEY";
						col2.CommonID = "ApplicationDetail";
						col2.DataType = "I";
						col2.ParentObject = oTable;
						col2.Length = 0;
						col2.UseSearchOrder = 0;
						col2.ShowSearchOrder = 0;
						col2.DefaultValue = "1";
						col2.HasCheckConstraint = false;
						col2.FKey = "CDR.Use.USEAPPLDETAIL";
						col2.FKeyAsCommonID = "CDR.Use.ApplicationDetail";
						col2.FKeyColName = "APUSEAPPLDTLKEY";
						oTable.Columns.Add("APUSEAPPLDTLKEY", col2);
						col3 = new SchemaColumn();
						col3.Name = "USEAPPLDETAILLOGKEY";
						col3.CommonID = "ApplicationDetailLogKey";
						col3.DataType = "I";
						col3.ParentObject = oTable;
						col3.Length = 0;
						col3.UseSearchOrder = 0;
						col3.ShowSearchOrder = 0;
						col3.DefaultValue = "";
						col3.HasCheckConstraint = false;
						col3.Key = "PRIMARY";
						col3.RefTable = "ZEQ_USEAPPLDETAILLOG";
						oTable.PrimaryKeyColl.Add("USEAPPLDETAILLOGKEY");
						oTable.Columns.Add("USEAPPLDETAILLOGKEY", col3);
						col4 = new SchemaColumn();
						col4.Name = "DTLMODBY";
						col4.CommonID = "DetailLastModifiedBy";
						col4.DataType = "V";
						col4.ParentObject = oTable;
						col4.Length = 30;
						col4.UseSearchOrder = 0;
						col4.ShowSearchOrder = 0;
						col4.DefaultValue = "";
						col4.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODBY", col4);
						col5 = new SchemaColumn();
						col5.Name = "DTLMODDTTM";
						col5.CommonID = "DetailLastModifiedDateTime";
						col5.DataType = "T";
						col5.ParentObject = oTable;
						col5.Length = 0;
						col5.UseSearchOrder = 0;
						col5.ShowSearchOrder = 0;
						col5.DefaultValue = "";
						col5.HasCheckConstraint = false;
						oTable.Columns.Add("DTLMODDTTM", col5);
						col6 = new SchemaColumn();
						col6.Name = "MODBY";
						col6.CommonID = "LastModifiedBy";
						col6.DataType = "V";
						col6.ParentObject = oTable;
						col6.Length = 30;
						col6.UseSearchOrder = 0;
						col6.ShowSearchOrder = 0;
						col6.DefaultValue = "";
						col6.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col6);
						col7 = new SchemaColumn();
						col7.Name = "MODDTTM";
						col7.CommonID = "LastModifiedDateTime";
						col7.DataType = "T";
						col7.ParentObject = oTable;
						col7.Length = 0;
						col7.UseSearchOrder = 0;
						col7.ShowSearchOrder = 0;
						col7.DefaultValue = "";
						col7.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col7);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return(oRes);
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:
					break;
			}
			return(null);
		}
		#endregion
		
		#region Protected Properties
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result oRes = Result.Success;
			Result oChildRes = Result.Success;
			oRes = base.CheckAllRequired();
			if(IsNull("USEAPPLDETAILLOGKEY") && base.ComponentStatus != (Welririx.Core.Data.ComponentProcessStatus.Insert))
				oRes = oRes.Add(new Result(4168001, ResultSeverity.Information, base.LoadLocalString("Component_ErrorRequired", new string [] {"ApplicationDetailLogKey", "ApplicationDetailLog"})));

			return(oRes);
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result oRes = Result.Success;
			Result oChildRes = Result.Success;
			oRes = base.CheckChildrenInDatabase();
			if(this.ApplicationDetail != null)
			{
				oChildRes = this.ApplicationDetail.CheckInDatabase();
				if(!oChildRes.IsSuccess)
				{
					oRes = oRes.Add(new Result(4168000, ResultSeverity.Information, base.LoadLocalString("Component_ErrorInvalidRecord", new string [] {"ApplicationDetail"})));
					oRes = oRes.Add(oChildRes);
				}
				else
				{
					if(IsDirty("APUSEAPPLDTLKEY") && !this.ApplicationDetail.IsEffective && this.ApplicationDetail.IsLoaded)
					{
						oRes = oRes.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Information, base.LoadLocalString("Component_ErrorNotEffective", new string [] {"ApplicationDetail"})));
					}
					else
					{
						this.ApplicationDetail = this.ApplicationDetail;
					}
				}
			}
			return(oRes);
		}
		#endregion
		#region Protected Methods
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
			oTable = null;
			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess) {
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			}

			return(oRes);
		}
		public override Result SetDataValue(string name, object value)
		{
			Result oRes = Result.Success;
			switch(name.ToUpper())
			{
			case "ADDBY":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				if(value is string)
				{
					if((string)value != _applicationDetailLogBaseData.ADDBY)
					{
						_applicationDetailLogBaseData.SetDirty("ADDBY");
						_applicationDetailLogBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _applicationDetailLogBaseData.ADDBY);
					}
					if(IsEmptyValue(value))
						_applicationDetailLogBaseData.SetNull("ADDBY");
					else
						_applicationDetailLogBaseData.SetNotNull("ADDBY");
				}
				else
					oRes = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
				break;
			}
			case "ADDDTTM":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				if(value is DateTime)
				{
					if((DateTime)value != _applicationDetailLogBaseData.ADDDTTM)
					{
						_applicationDetailLogBaseData.SetDirty("ADDDTTM");
						_applicationDetailLogBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _applicationDetailLogBaseData.ADDDTTM);
					}
					if(IsEmptyValue(value))
						_applicationDetailLogBaseData.SetNull("ADDDTTM");
					else
						_applicationDetailLogBaseData.SetNotNull("ADDDTTM");
				}
				else
					oRes = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", Convert.ToString(value)}));
				break;
			}
			case "APUSEAPPLDTLKEY":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				if(value is int)
				{
					if((int)value != _applicationDetailLogBaseData.APUSEAPPLDTLKEY)
					{
						_applicationDetailLogBaseData.SetDirty("APUSEAPPLDTLKEY");
						_applicationDetailLogBaseData.APUSEAPPLDTLKEY = (int)value;
						InternalOnPropertyChanged("APUSEAPPLDTLKEY", _applicationDetailLogBaseData.APUSEAPPLDTLKEY);
					}
					if(IsEmptyValue(value))
						_applicationDetailLogBaseData.SetNull("APUSEAPPLDTLKEY");
					else
						_applicationDetailLogBaseData.SetNotNull("APUSEAPPLDTLKEY");
				}
				else
					oRes = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
				break;
			}
			case "DTLMODBY":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				if(value is string)
				{
					if((string)value != _applicationDetailLogBaseData.DTLMODBY)
					{
						_applicationDetailLogBaseData.SetDirty("DTLMODBY");
						_applicationDetailLogBaseData.DTLMODBY = (string)value;
						InternalOnPropertyChanged("DTLMODBY", _applicationDetailLogBaseData.DTLMODBY);
					}
					if(IsEmptyValue(value))
						_applicationDetailLogBaseData.SetNull("DTLMODBY");
					else
						_applicationDetailLogBaseData.SetNotNull("DTLMODBY");
				}
				else
					oRes = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
				break;
			}
			case "DTLMODDTTM":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				if(value is DateTime)
				{
					if((DateTime)value != _applicationDetailLogBaseData.DTLMODDTTM)
					{
						_applicationDetailLogBaseData.SetDirty("DTLMODDTTM");
						_applicationDetailLogBaseData.DTLMODDTTM = (DateTime)value;
						InternalOnPropertyChanged("DTLMODDTTM", _applicationDetailLogBaseData.DTLMODDTTM);
					}
					if(IsEmptyValue(value))
						_applicationDetailLogBaseData.SetNull("DTLMODDTTM");
					else
						_applicationDetailLogBaseData.SetNotNull("DTLMODDTTM");
				}
				else
					oRes = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", Convert.ToString(value)}));
				break;
			}
			case "MODBY":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				if(value is string)
				{
					if((string)value != _applicationDetailLogBaseData.MODBY)
					{
						_applicationDetailLogBaseData.SetDirty("MODBY");
						_applicationDetailLogBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _applicationDetailLogBaseData.MODBY);
					}
					if(IsEmptyValue(value))
						_applicationDetailLogBaseData.SetNull("MODBY");
					else
						_applicationDetailLogBaseData.SetNotNull("MODBY");
				}
				else
					oRes = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
				break;
			}
			case "MODDTTM":
			{
				if(CanAutoLoad(name)){ LoadByKey(); }
				if(value is DateTime)
				{
					if((DateTime)value != _applicationDetailLogBaseData.MODDTTM)
					{
						_applicationDetailLogBaseData.SetDirty("MODDTTM");
						_applicationDetailLogBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _applicationDetailLogBaseData.MODDTTM);
					}
					if(IsEmptyValue(value))
						_applicationDetailLogBaseData.SetNull("MODDTTM");
					else
						_applicationDetailLogBaseData.SetNotNull("MODDTTM");
				}
				else
					oRes = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", Convert.ToString(value)}));
				break;
			}
			case "USEAPPLDETAILLOGKEY":
			{
				if(value is int)
				{
					if((int)value != _applicationDetailLogBaseData.USEAPPLDETAILLOGKEY)
					{
						_applicationDetailLogBaseData.SetDirty("USEAPPLDETAILLOGKEY");
						IsValid = false;
						IsLoaded = false;
						_applicationDetailLogBaseData.USEAPPLDETAILLOGKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("USEAPPLDETAILLOGKEY", _applicationDetailLogBaseData.USEAPPLDETAILLOGKEY);
					}
					if(IsEmptyValue(value))
						_applicationDetailLogBaseData.SetNull("USEAPPLDETAILLOGKEY");
					else
						_applicationDetailLogBaseData.SetNotNull("USEAPPLDETAILLOGKEY");
				}
				else
					oRes = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
				break;
			}
			default:
			{
				oRes = base.SetDataValue(name, value);
				break;
			}
			}
			return(oRes);
		}
		public override void SetDefaultValues()
		{
			_applicationDetailLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationDetailLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationDetailLogBaseData.APUSEAPPLDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_applicationDetailLogBaseData.DTLMODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationDetailLogBaseData.DTLMODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationDetailLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_applicationDetailLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_applicationDetailLogBaseData.USEAPPLDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
		#region Protected Static Fields
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		#endregion
		#region Private Static Fields
		private static object m_SchemaTableSync = new object();
		#endregion
	}
} // end of namespace Welririx.CDR.Use
