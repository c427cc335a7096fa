namespace Welririx.CDR.Use
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	/// <summary>
	/// Class:	 ProcessStateFeeStatusCheckBase
	/// </summary>
	/// begin-schema-ignore
	/// <Table Creation Code DateTime:2013/07/09 11:27:15 ADDBY: MODBY: Related>
	/// USEPROCSTATECHKFEE
	///   CDR.Use.FeeType (As FeeType) APUSEFEETYPEKEY (FeeType,FeeTypeKey) 1 CP1 0  0 0 2    
	///   CDR.Use.ProcessStateStatusCheck (As ProcessStateStatusCheck) APUSEPROCSTATECHKKEY (ProcessStateStatusCheck,ProcessStateStatusCheckKey) 1 CP1 0  0 0 2    
	/// End Table Creation Code DateTime:2013/07/09 11:27:15>
	/// end-schema-ignore
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class ProcessStateFeeStatusCheckBase : Welririx.Core.Business.Component, IProcessStateFeeStatusCheckBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBaseData();

		public ProcessStateFeeStatusCheckBase() : base()
		{
			// begin preventing and reenabling schema-ignore for user code
			m_sTableName = "USEPROCSTATECHKFEE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"APUSEPROCSTATECHKFEEKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEPROCSTATECHKKEY","APUSEPROCSTATECHKKEY","USEPROCSTATECHECK"));
			// end preventing and reenabling schema-ignore for user code
			SetDefaultValues();
		}

		public ProcessStateFeeStatusCheckBase( SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// begin preventing and reenabling schema-ignore for user code
			m_sTableName = "USEPROCSTATECHKFEE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"APUSEPROCSTATECHKFEEKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEPROCSTATECHKKEY","APUSEPROCSTATECHKKEY","USEPROCSTATECHECK"));
			// end preventing and reenabling schema-ignore for user code
			SetDefaultValues();
		}

		/// <summary>
		/// Fee Status
		/// </summary>
		public virtual FeeStatus FeeStatus {
			get
			{
				if (this.CanAutoLoad("STAT"))
				{
					this.LoadByKey();
				}
				string val = _processStateFeeStatusCheckBaseData.STAT;
				if (val.Length == 0) {
					return (FeeStatus)' ';
				}
				return (FeeStatus) val[0];
			}
			set
			{
				bool bChanged = false;
				if (this.CanAutoLoad("STAT"))
				{
					this.LoadByKey();
				}
				if (_processStateFeeStatusCheckBaseData.STAT !=  ((char)value).ToString())
				{
					_processStateFeeStatusCheckBaseData.SetDirty("STAT");
					bChanged = true;
				}
				if (value == (FeeStatus)' ') {
					_processStateFeeStatusCheckBaseData.SetNull("STAT");
					_processStateFeeStatusCheckBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
				} else {
					_processStateFeeStatusCheckBaseData.SetNotNull("STAT");
					_processStateFeeStatusCheckBaseData.STAT =  ((char)value).ToString();
				}

				if (bChanged)
				{
					this.InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
				}
			}
		}

		/// <summary>
		/// Fee Type
		/// </summary>
		public virtual  IFeeType  FeeType {
			get
			{
				if (this.CanAutoLoad("APUSEFEETYPEKEY"))
				{
					this.LoadByKey();
				}
				Result res = null;
				IComponent obj = null;
				if (_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = 1;
					_processStateFeeStatusCheckBaseData.SetNotNull("APUSEFEETYPEKEY");
				}
				res = GetChild("Welririx.CDR.Use.FeeType","FeeType",ref obj,true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					 ((IFeeTypeBase) (IFeeType) obj).FeeTypeKey = _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY;
				}
				else
				{
					if(obj != null)
					{
						_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = ((IFeeTypeBase) (IFeeType) obj).FeeTypeKey;
						this.InternalOnPropertyChanged("APUSEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY);
					}
				}
				return (IFeeType) obj;
			}
			set
			{
				if (this.CanAutoLoad("APUSEFEETYPEKEY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ((value == null && _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null &&  _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey))
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APUSEFEETYPEKEY");
					bChanged = true;
				}
				if (value == null || ((IFeeTypeBase)value).FeeTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.FeeType","FeeType");
					_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.FeeType","FeeType",(IComponent) value);
					_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = ((IFeeTypeBase) value).FeeTypeKey;
				}
				_processStateFeeStatusCheckBaseData.SetNotNull("APUSEFEETYPEKEY");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("APUSEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY);
				}
			}
		}

		/// <summary>
		/// Process State Fee Status Check Key
		/// </summary>
		public virtual int ProcessStateFeeStatusCheckKey {
			get
			{
				return _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY;
			}
			set
			{
				bool bObjectChanged = false;
				bool bChanged = false;
				if (_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKFEEKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bObjectChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APUSEPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY = value;
				} 

				if (bObjectChanged)
				{
					this.NotifyParent();
				}

				if (bChanged)
				{
					this.InternalOnPropertyChanged("APUSEPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY);
				}
			}
		}

		/// <summary>
		/// Process State Status Check
		/// </summary>
		public virtual  IProcessStateStatusCheck  ProcessStateStatusCheck {
			get
			{
				if (this.CanAutoLoad("APUSEPROCSTATECHKKEY"))
				{
					this.LoadByKey();
				}
				Result res = null;
				IComponent obj = null;
				if (_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = 1;
					_processStateFeeStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
				}
				res = GetChild("Welririx.CDR.Use.ProcessStateStatusCheck","ProcessStateStatusCheck",ref obj,true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					 ((IProcessStateStatusCheckBase) (IProcessStateStatusCheck) obj).ProcessStateStatusCheckKey = _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY;
				}
				else
				{
					if(obj != null)
					{
						_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase) (IProcessStateStatusCheck) obj).ProcessStateStatusCheckKey;
						this.InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY);
					}
				}
				return (IProcessStateStatusCheck) obj;
			}
			set
			{
				if (this.CanAutoLoad("APUSEPROCSTATECHKKEY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ((value == null && _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null &&  _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey))
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
					bChanged = true;
				}
				if (value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ProcessStateStatusCheck","ProcessStateStatusCheck");
					_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ProcessStateStatusCheck","ProcessStateStatusCheck",(IComponent) value);
					_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey;
				}
				_processStateFeeStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
				if (bChanged)
				{
					this.InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility((Welririx.Core.Attributes.ClientVisibility.VisibilityLevel)1)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateFeeStatusCheckBaseData;
			}
		}

		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result childRes = Result.Success;
			res = base.CheckAllRequired();
			if (this.IsNull("STAT"))
			{
				res = res.Add(new Result(4215004, (ResultSeverity)64, base.LoadLocalString("Component_ErrorRequired",new string[]{"FeeStatus", "ProcessStateFeeStatusCheck"})));
			}
			if (this.IsNull("APUSEPROCSTATECHKFEEKEY") && this.ComponentStatus != (ComponentProcessStatus)1)
			{
				res = res.Add(new Result(4215001, (ResultSeverity)64, base.LoadLocalString("Component_ErrorRequired",new string[]{"ProcessStateFeeStatusCheckKey", "ProcessStateFeeStatusCheck"})));
			}
			if (this.ProcessStateStatusCheck != null)
			{
				childRes =  ((IComponent) this.ProcessStateStatusCheck).CheckRequiredIDs();
			}
			if (((IComponent) this.ProcessStateStatusCheck).IsNullRec || this.IsNull("APUSEPROCSTATECHKKEY") || !childRes.IsSuccess)
			{
				res = res.Add(childRes);
				res = res.Add(new Result(4215002, (ResultSeverity)64, base.LoadLocalString("Component_ErrorRequired",new string[]{"ProcessStateStatusCheck", "ProcessStateFeeStatusCheck"})));
			}
			return res;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result childRes = Result.Success;

			res = base.CheckChildrenInDatabase();
			if (this.FeeType != null)
			{
				childRes =  ((IFeeTypeBase) this.FeeType).CheckInDatabase();
				if (!childRes.IsSuccess)
				{
					res = res.Add(new Result(4215000, (ResultSeverity)64, base.LoadLocalString("Component_ErrorInvalidRecord",new string[]{"FeeType"})));
					res = res.Add(childRes);
				}
				else if (IsDirty("APUSEFEETYPEKEY") && !((IFeeTypeBase) this.FeeType).IsEffective && ((IFeeTypeBase) this.FeeType).IsLoaded)
				{
					res = res.Add(new Result((int) ReturnCode.ComponentNotEffective, (ResultSeverity)64, base.LoadLocalString("Component_ErrorNotEffective",new string[]{"FeeType"})));
				}
				else
				{
					this.FeeType = this.FeeType;
				}
			}
			if (this.ProcessStateStatusCheck != null)
			{
				childRes =  ((IProcessStateStatusCheckBase) this.ProcessStateStatusCheck).CheckInDatabase();
				if (!childRes.IsSuccess)
				{
					res = res.Add(new Result(4215003, (ResultSeverity)64, base.LoadLocalString("Component_ErrorInvalidRecord",new string[]{"ProcessStateStatusCheck"})));
					res = res.Add(childRes);
				}
				else if (IsDirty("APUSEPROCSTATECHKKEY") && !((IProcessStateStatusCheckBase) this.ProcessStateStatusCheck).IsEffective && ((IProcessStateStatusCheckBase) this.ProcessStateStatusCheck).IsLoaded)
				{
					res = res.Add(new Result((int) ReturnCode.ComponentNotEffective, (ResultSeverity)64, base.LoadLocalString("Component_ErrorNotEffective",new string[]{"ProcessStateStatusCheck"})));
				}
				else
				{
					this.ProcessStateStatusCheck = this.ProcessStateStatusCheck;
				}
			}
			return res;
		}

		public override object GetDataValue(string name)
		{
			object oRetVal = null;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = _processStateFeeStatusCheckBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = _processStateFeeStatusCheckBaseData.ADDDTTM;
					break;
				case "APUSEFEETYPEKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY;
					break;
				case "APUSEPROCSTATECHKFEEKEY":
					oRetVal = _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY;
					break;
				case "APUSEPROCSTATECHKKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = _processStateFeeStatusCheckBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = _processStateFeeStatusCheckBaseData.MODDTTM;
					break;
				case "STAT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oRetVal = _processStateFeeStatusCheckBaseData.STAT;
					break;
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}
			return oRetVal;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKFEE_FEETYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_USEPROCSTATECHKFEE_FEETYPE";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKFEE";
				oRelation.FromKey = "APUSEFEETYPEKEY";
				oRelation.ToProdFamAndTable = "CDR.Use.USEFEETYPE";
				oRelation.ToKey = "APUSEFEETYPEKEY";
				oRelation.CommonID = "ProcessStateFeeStatusChecks";
				oFKRelationships.Add("FK_USEPROCSTATECHKFEE_FEETYPE1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKFEE_CHKKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_USEPROCSTATECHKFEE_CHKKEY";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKFEE";
				oRelation.FromKey = "APUSEPROCSTATECHKKEY";
				oRelation.ToProdFamAndTable = "CDR.Use.USEPROCSTATECHECK";
				oRelation.ToKey = "APUSEPROCSTATECHKKEY";
				oRelation.CommonID = "ProcessStateFeeStatusChecks";
				oFKRelationships.Add("FK_USEPROCSTATECHKFEE_CHKKEY1", oRelation);
			}
			return res;
		}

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
						oTable.Name = "USEPROCSTATECHKFEE";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ProcessStateFeeStatusCheck";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Use.ProcessStateFeeStatusCheck";
						oTable.TableType = (TableType)'T';
						SchemaColumn schemaCol;
						schemaCol = new SchemaColumn();
						schemaCol.Name = "ADDBY";
						schemaCol.CommonID = "AddedBy";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = 30;
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",schemaCol);
						schemaCol = new SchemaColumn();
						schemaCol.Name = "ADDDTTM";
						schemaCol.CommonID = "AddedDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = 0;
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "GETDATE()";
						schemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",schemaCol);
						schemaCol = new SchemaColumn();
						schemaCol.Name = "STAT";
						schemaCol.CommonID = "FeeStatus";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = 1;
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "U";
						schemaCol.HasCheckConstraint = true;
						oTable.Columns.Add("STAT",schemaCol);
						schemaCol = new SchemaColumn();
						schemaCol.Name = "APUSEFEETYPEKEY";
						schemaCol.CommonID = "FeeType";
						schemaCol.DataType = "I";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = 0;
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "1";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "CDR.Use.USEFEETYPE";
						schemaCol.FKeyAsCommonID = "CDR.Use.FeeType";
						schemaCol.FKeyColName = "APUSEFEETYPEKEY";
						oTable.Columns.Add("APUSEFEETYPEKEY",schemaCol);
						schemaCol = new SchemaColumn();
						schemaCol.Name = "MODBY";
						schemaCol.CommonID = "LastModifiedBy";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = 30;
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",schemaCol);
						schemaCol = new SchemaColumn();
						schemaCol.Name = "MODDTTM";
						schemaCol.CommonID = "LastModifiedDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = 0;
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",schemaCol);
						schemaCol = new SchemaColumn();
						schemaCol.Name = "APUSEPROCSTATECHKFEEKEY";
						schemaCol.CommonID = "ProcessStateFeeStatusCheckKey";
						schemaCol.DataType = "I";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = 0;
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
						schemaCol.Key = "PRIMARY";
						schemaCol.RefTable = "ZEQ_USEPROCSTATECHKFEE";
						oTable.PrimaryKeyColl.Add("APUSEPROCSTATECHKFEEKEY");
						oTable.Columns.Add("APUSEPROCSTATECHKFEEKEY",schemaCol);
						schemaCol = new SchemaColumn();
						schemaCol.Name = "APUSEPROCSTATECHKKEY";
						schemaCol.CommonID = "ProcessStateStatusCheck";
						schemaCol.DataType = "I";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = 0;
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "1";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "CDR.Use.USEPROCSTATECHECK";
						schemaCol.FKeyAsCommonID = "CDR.Use.ProcessStateStatusCheck";
						schemaCol.FKeyColName = "APUSEPROCSTATECHKKEY";
						oTable.Columns.Add("APUSEPROCSTATECHKKEY",schemaCol);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID) { 
				default:
					return null;
			};
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			res = GetSchemaTable(out oTable);
			if (res.IsSuccess)
			{
				res = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return res;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper()) {
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if (((string)value != _processStateFeeStatusCheckBaseData.ADDBY))
						{
							_processStateFeeStatusCheckBaseData.SetDirty("ADDBY");
							_processStateFeeStatusCheckBaseData.ADDBY = (string) value;
							this.InternalOnPropertyChanged("ADDBY", _processStateFeeStatusCheckBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("ADDBY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, (ResultSeverity)16,this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if (((System.DateTime)value != _processStateFeeStatusCheckBaseData.ADDDTTM))
						{
							_processStateFeeStatusCheckBaseData.SetDirty("ADDDTTM");
							_processStateFeeStatusCheckBaseData.ADDDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("ADDDTTM", _processStateFeeStatusCheckBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, (ResultSeverity)16,this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",System.Convert.ToString(value)}));
					}
					break;
				case "APUSEFEETYPEKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if (((int)value != _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY))
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APUSEFEETYPEKEY");
							_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = (int) value;
							this.InternalOnPropertyChanged("APUSEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APUSEFEETYPEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APUSEFEETYPEKEY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, (ResultSeverity)16,this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				case "APUSEPROCSTATECHKFEEKEY":
					if (value is int)
					{
						if (((int)value != _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY))
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKFEEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY = (int) value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APUSEPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APUSEPROCSTATECHKFEEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKFEEKEY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, (ResultSeverity)16,this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				case "APUSEPROCSTATECHKKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if (((int)value != _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY))
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
							_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = (int) value;
							this.InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, (ResultSeverity)16,this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",System.Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if (((string)value != _processStateFeeStatusCheckBaseData.MODBY))
						{
							_processStateFeeStatusCheckBaseData.SetDirty("MODBY");
							_processStateFeeStatusCheckBaseData.MODBY = (string) value;
							this.InternalOnPropertyChanged("MODBY", _processStateFeeStatusCheckBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("MODBY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, (ResultSeverity)16,this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if (((System.DateTime)value != _processStateFeeStatusCheckBaseData.MODDTTM))
						{
							_processStateFeeStatusCheckBaseData.SetDirty("MODDTTM");
							_processStateFeeStatusCheckBaseData.MODDTTM = (System.DateTime) value;
							this.InternalOnPropertyChanged("MODDTTM", _processStateFeeStatusCheckBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("MODDTTM");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, (ResultSeverity)16,this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",System.Convert.ToString(value)}));
					}
					break;
				case "STAT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is Welririx.CDR.FeeStatus)
					{
						this.SetProperty("FeeStatus", value);
					}
					else if (value is string)
					{
						if (((string)value != _processStateFeeStatusCheckBaseData.STAT))
						{
							_processStateFeeStatusCheckBaseData.SetDirty("STAT");
							_processStateFeeStatusCheckBaseData.STAT = (string) value;
							this.InternalOnPropertyChanged("STAT", _processStateFeeStatusCheckBaseData.STAT);
						}
						if (IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("STAT");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("STAT");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, (ResultSeverity)16,this.LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",System.Convert.ToString(value)}));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}

		public override void SetDefaultValues()
		{
			_processStateFeeStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_processStateFeeStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_processStateFeeStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_processStateFeeStatusCheckBaseData.STAT = "U";
			base.SetDefaultValues();
		}

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class ProcessStateFeeStatusCheckBaseData : ComponentData<ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APUSEFEETYPEKEY;
			public int APUSEPROCSTATECHKFEEKEY;
			public int APUSEPROCSTATECHKKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string STAT;

			public ProcessStateFeeStatusCheckBaseData() : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int oRetVal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						oRetVal = 0;
						break;
					case "ADDDTTM":
						oRetVal = 1;
						break;
					case "APUSEFEETYPEKEY":
						oRetVal = 2;
						break;
					case "APUSEPROCSTATECHKFEEKEY":
						oRetVal = 3;
						break;
					case "APUSEPROCSTATECHKKEY":
						oRetVal = 4;
						break;
					case "MODBY":
						oRetVal = 5;
						break;
					case "MODDTTM":
						oRetVal = 6;
						break;
					case "STAT":
						oRetVal = 7;
						break;
				}
				return oRetVal;
			}

			protected override void Copy(ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData from, ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEFEETYPEKEY = from.APUSEFEETYPEKEY;
				to.APUSEPROCSTATECHKFEEKEY = from.APUSEPROCSTATECHKFEEKEY;
				to.APUSEPROCSTATECHKKEY = from.APUSEPROCSTATECHKKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STAT = from.STAT;
			}
		}

	}
}
