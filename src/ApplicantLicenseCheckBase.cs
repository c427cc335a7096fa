using Welririx.CDR.TradeLicense;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Welririx.CDR.Use
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]public abstract class ApplicantLicenseCheckBase : Welririx.Core.Business.Component, IApplicantLicenseCheckBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		private ApplicantLicenseCheckBaseData _applicantLicenseCheckBaseData = new ApplicantLicenseCheckBaseData();

		public ApplicantLicenseCheckBase()
		{
			m_sTableName = @"USELICCHK";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSELICCHKKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
		}
		public ApplicantLicenseCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = @"USELICCHK";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSELICCHKKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
		}

		public virtual int LicenseCheckKey
		{
			get
			{
				return _applicantLicenseCheckBaseData.APUSELICCHKKEY;

			}
			set
			{
				bool bNotifyParent = false;
				bool bChanged = false;
				if ((_applicantLicenseCheckBaseData.APUSELICCHKKEY != value)) {
					_applicantLicenseCheckBaseData.SetDirty("APUSELICCHKKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value)) {
					_applicantLicenseCheckBaseData.SetNull("APUSELICCHKKEY");
					_applicantLicenseCheckBaseData.APUSELICCHKKEY = NullDefault.IntDefault;
				} else {
					_applicantLicenseCheckBaseData.SetNotNull("APUSELICCHKKEY");
					_applicantLicenseCheckBaseData.APUSELICCHKKEY = value;
				}
				if (bNotifyParent) {
					NotifyParent();
				}
				if (bChanged) {
					InternalOnPropertyChanged("APUSELICCHKKEY", _applicantLicenseCheckBaseData.APUSELICCHKKEY);
				}
			}
		}

		public virtual IContractorsLicense RequiredContractorLicense
		{
			get
			{
				if (CanAutoLoad("REQUIREDLICENSE")) {
					LoadByKey();
				}
				Result r = null;
				IComponent theIComponent = null;

				if ((_applicantLicenseCheckBaseData.REQUIREDLICENSE == NullDefault.IntDefault)) {
					_applicantLicenseCheckBaseData.REQUIREDLICENSE = 1;
					_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
				}
				r = GetChild("Welririx.Resources.ContractorsLicense", "RequiredContractorLicense", ref theIComponent, true);
				if (r[0].Code == (int) ResultCode.SuccessSetObject) {
					((IContractorsLicense)theIComponent).ContractorsLicenseKey = _applicantLicenseCheckBaseData.REQUIREDLICENSE;
				} else if (theIComponent!= null) {
					_applicantLicenseCheckBaseData.REQUIREDLICENSE = ((IContractorsLicense)theIComponent).ContractorsLicenseKey;
					InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
				}
				return (IContractorsLicense)theIComponent;
			}
			set
			{
				if (CanAutoLoad("REQUIREDLICENSE")) {
					LoadByKey();
				}
				bool bChanged = false;
				if (((value == null) 
							&& !(_applicantLicenseCheckBaseData.REQUIREDLICENSE == NullDefault.IntDefault)) 
						|| ((value != null) 
							&& !(_applicantLicenseCheckBaseData.REQUIREDLICENSE == value.ContractorsLicenseKey))) {
					_applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
					bChanged = true;
				}
				if ((value == null) 
						|| (value.ContractorsLicenseKey == 0)) {
					RemoveChild("Welririx.Resources.ContractorsLicense", "RequiredContractorLicense");
					_applicantLicenseCheckBaseData.REQUIREDLICENSE = 1;
				} else {
					SetChild("Welririx.Resources.ContractorsLicense", "RequiredContractorLicense", (IComponent)value);
					_applicantLicenseCheckBaseData.REQUIREDLICENSE = value.ContractorsLicenseKey;
				}
				_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
				if (bChanged) {
					InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
				}
			}
		}

		public virtual ITradeLicense TradeLicense
		{
			get
			{
				if (CanAutoLoad("APTRADEKEY")) {
					LoadByKey();
				}
				Result r = null;
				IComponent theIComponent = null;

				if ((_applicantLicenseCheckBaseData.APTRADEKEY == NullDefault.IntDefault)) {
					_applicantLicenseCheckBaseData.APTRADEKEY = 1;
					_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
				}
				r = GetChild("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense", ref theIComponent, true);
				if (r[0].Code == (int) ResultCode.SuccessSetObject) {
					((ITradeLicense)theIComponent).TradeLicenseKey = _applicantLicenseCheckBaseData.APTRADEKEY;
				} else if (theIComponent!= null) {
					_applicantLicenseCheckBaseData.APTRADEKEY = ((ITradeLicense)theIComponent).TradeLicenseKey;
					InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
				}
				return (ITradeLicense)theIComponent;
			}
			set
			{
				if (CanAutoLoad("APTRADEKEY")) {
					LoadByKey();
				}
				bool bChanged = false;
				if (((value == null) 
							&& !(_applicantLicenseCheckBaseData.APTRADEKEY == NullDefault.IntDefault)) 
						|| ((value != null) 
							&& !(_applicantLicenseCheckBaseData.APTRADEKEY == value.TradeLicenseKey))) {
					_applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
					bChanged = true;
				}
				if ((value == null) 
						|| (value.TradeLicenseKey == 0)) {
					RemoveChild("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense");
					_applicantLicenseCheckBaseData.APTRADEKEY = 1;
				} else {
					SetChild("Welririx.CDR.TradeLicense.TradeLicense", "TradeLicense", (IComponent)value);
					_applicantLicenseCheckBaseData.APTRADEKEY = value.TradeLicenseKey;
				}
				_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
				if (bChanged) {
					InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
				}
			}
		}

		public virtual IUseApplication UseApplication
		{
			get
			{
				if (CanAutoLoad("APUSEKEY")) {
					LoadByKey();
				}
				Result r = null;
				IComponent theIComponent = null;

				if ((_applicantLicenseCheckBaseData.APUSEKEY == NullDefault.IntDefault)) {
					_applicantLicenseCheckBaseData.APUSEKEY = 1;
					_applicantLicenseCheckBaseData.SetNotNull("APUSEKEY");
				}
				r = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref theIComponent, true);
				if (r[0].Code == (int) ResultCode.SuccessSetObject) {
					((IUseApplication)theIComponent).UseApplicationKey = _applicantLicenseCheckBaseData.APUSEKEY;
				} else if (theIComponent!= null) {
					_applicantLicenseCheckBaseData.APUSEKEY = ((IUseApplication)theIComponent).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY", _applicantLicenseCheckBaseData.APUSEKEY);
				}
				return (IUseApplication)theIComponent;
			}
			set
			{
				if (CanAutoLoad("APUSEKEY")) {
					LoadByKey();
				}
				bool bChanged = false;
				if (((value == null) 
							&& !(_applicantLicenseCheckBaseData.APUSEKEY == NullDefault.IntDefault)) 
						|| ((value != null) 
							&& !(_applicantLicenseCheckBaseData.APUSEKEY == value.UseApplicationKey))) {
					_applicantLicenseCheckBaseData.SetDirty("APUSEKEY");
					bChanged = true;
				}
				if ((value == null) 
						|| (value.UseApplicationKey == 0)) {
					RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");
					_applicantLicenseCheckBaseData.APUSEKEY = 1;
				} else {
					SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", (IComponent)value);
					_applicantLicenseCheckBaseData.APUSEKEY = value.UseApplicationKey;
				}
				_applicantLicenseCheckBaseData.SetNotNull("APUSEKEY");
				if (bChanged) {
					InternalOnPropertyChanged("APUSEKEY", _applicantLicenseCheckBaseData.APUSEKEY);
				}
			}
		}

		public override string SystemLicense 
		{
			get {
				return "CDR Use";
			}
		}

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		[ClientVisibility(ClientVisibility.VisibilityLevel.Read)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicantLicenseCheckBaseData;
			}
		}

		#region Check Required fields/Related tables are filled
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result compRes = Result.Success;

			result = base.CheckAllRequired();

			//Not null field checking

			if ((IsNull("APUSELICCHKKEY")) 
					&& !(ComponentStatus == ComponentProcessStatus.Preprocessing)) {
				result = result.Add(new Result(4201003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "LicenseCheckKey", "ApplicantLicenseCheck")));
			}

			if (UseApplication != null) {
				compRes = ((IComponent)UseApplication).CheckRequiredIDs();
			}

			if ((((IComponent)UseApplication).IsNullRec)
					|| (IsNull("APUSEKEY")) 
					|| (compRes.IsSuccess == false)) {
				result = result.Add(compRes);
				result = result.Add(new Result(4201001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "UseApplication", "ApplicantLicenseCheck")));
			}

			return result;
		}
		#endregion

		#region Check that related records exist in database.
		protected override Result CheckChildrenInDatabase() 
		{
			Result result = Result.Success;
			Result compRes = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (RequiredContractorLicense != null) {
				compRes = ((IComponent)RequiredContractorLicense).CheckInDatabase();
				if (compRes.IsSuccess == false) {
					result = result.Add(new Result(4201005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RequiredContractorLicense")));
					result = result.Add(compRes);
				} else if (((IsDirty("REQUIREDLICENSE")) 
							&& (((IComponent)RequiredContractorLicense).IsEffective == false)) 
						&& ((IReadOnlyComponent)RequiredContractorLicense).IsLoaded) {
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RequiredContractorLicense")));
				} else {
					RequiredContractorLicense = RequiredContractorLicense;
				}
			}

			if (TradeLicense != null) {
				compRes = ((IComponent)TradeLicense).CheckInDatabase();
				if (compRes.IsSuccess == false) {
					result = result.Add(new Result(4201000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "TradeLicense")));
					result = result.Add(compRes);
				} else if (((IsDirty("APTRADEKEY")) 
							&& (((IComponent)TradeLicense).IsEffective == false)) 
						&& ((IReadOnlyComponent)TradeLicense).IsLoaded) {
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "TradeLicense")));
				} else {
					TradeLicense = TradeLicense;
				}
			}

			if (UseApplication != null) {
				compRes = ((IComponent)UseApplication).CheckInDatabase();
				if (compRes.IsSuccess == false) {
					result = result.Add(new Result(4201002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UseApplication")));
					result = result.Add(compRes);
				} else if (((IsDirty("APUSEKEY")) 
							&& (((IComponent)UseApplication).IsEffective == false)) 
						&& ((IReadOnlyComponent)UseApplication).IsLoaded) {
					result = result.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UseApplication")));
				} else {
					UseApplication = UseApplication;
				}
			}

			return result;
		}

		#endregion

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

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch (name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.ADDDTTM;
					break;
				case "APTRADEKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.APTRADEKEY;
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.APUSEKEY;
					break;
				case "APUSELICCHKKEY":
					oReturn = _applicantLicenseCheckBaseData.APUSELICCHKKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.MODDTTM;
					break;
				case "REQUIREDLICENSE":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					oReturn = _applicantLicenseCheckBaseData.REQUIREDLICENSE;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}


			return oReturn;
		}
		#endregion

		#region GetFKRelationships
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (oFKRelationships.ContainsKey("REQDLICENSE1") == false) {
				CRelation oRel = new CRelation();
				oRel.Name = "REQDLICENSE";
				oRel.FromProdFamAndTable = "CDR.Use.USELICCHK";
				oRel.FromKey = "REQUIREDLICENSE";
				oRel.ToProdFamAndTable = "Resources.ContractorsLicense";
				oRel.ToKey = "CONTRACTORSLICENSEKEY";
				oRel.CommonID = "UseApplicantLicenseChecks";
				oFKRelationships.Add("REQDLICENSE1", oRel);
			}

			if (oFKRelationships.ContainsKey("FK_USELICCHK_APTRADEKEY1") == false) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_USELICCHK_APTRADEKEY";
				oRel.FromProdFamAndTable = "CDR.Use.USELICCHK";
				oRel.FromKey = "APTRADEKEY";
				oRel.ToProdFamAndTable = "CDR.TradeLicense.TRADELICENSE";
				oRel.ToKey = "APTRADEKEY";
				oRel.CommonID = "ApplicantLicenseChecks";
				oFKRelationships.Add("FK_USELICCHK_APTRADEKEY1", oRel);
			}

			if (oFKRelationships.ContainsKey("FK_USELICCHK_APUSEKEY1") == false) {
				CRelation oRel = new CRelation();
				oRel.Name = "FK_USELICCHK_APUSEKEY";
				oRel.FromProdFamAndTable = "CDR.Use.USELICCHK";
				oRel.FromKey = "APUSEKEY";
				oRel.ToProdFamAndTable = "CDR.Use.USEAPPL";
				oRel.ToKey = "APUSEKEY";
				oRel.CommonID = "ApplicantLicenseChecks";
				oFKRelationships.Add("FK_USELICCHK_APUSEKEY1", oRel);
			}


			return oResult;
		}
		#endregion

		#region GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "USELICCHK";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ApplicantLicenseCheck";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.ApplicantLicenseCheck";
						oTable.TableType = TableType.ChildTable;
						SchemaColumn oCol;
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "APUSELICCHKKEY";
						oCol.CommonID = "LicenseCheckKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_USELICCHK";
						oTable.PrimaryKeyColl.Add("APUSELICCHKKEY");
						oTable.Columns.Add("APUSELICCHKKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "REQUIREDLICENSE";
						oCol.CommonID = "RequiredContractorLicense";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Resources.ContractorsLicense";
						oCol.FKeyAsCommonID = "Resources.ContractorsLicense";
						oCol.FKeyColName = "CONTRACTORSLICENSEKEY";
						oTable.Columns.Add("REQUIREDLICENSE", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "APTRADEKEY";
						oCol.CommonID = "TradeLicense";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.TradeLicense.TRADELICENSE";
						oCol.FKeyAsCommonID = "CDR.TradeLicense.TradeLicense";
						oCol.FKeyColName = "APTRADEKEY";
						oTable.Columns.Add("APTRADEKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "APUSEKEY";
						oCol.CommonID = "UseApplication";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Use.USEAPPL";
						oCol.FKeyAsCommonID = "CDR.Use.UseApplication";
						oCol.FKeyColName = "APUSEKEY";
						oTable.Columns.Add("APUSEKEY", oCol);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		#endregion

		#region GetTableNameOfChildCollection
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		#endregion

		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if ((value is string)) {
						if (((string)value != _applicantLicenseCheckBaseData.ADDBY)) {
							_applicantLicenseCheckBaseData.SetDirty("ADDBY");
							_applicantLicenseCheckBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _applicantLicenseCheckBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) {
							_applicantLicenseCheckBaseData.SetNull("ADDBY");
						} else {
							_applicantLicenseCheckBaseData.SetNotNull("ADDBY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if ((value is DateTime)) {
						if (((DateTime)value != _applicantLicenseCheckBaseData.ADDDTTM)) {
							_applicantLicenseCheckBaseData.SetDirty("ADDDTTM");
							_applicantLicenseCheckBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicantLicenseCheckBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) {
							_applicantLicenseCheckBaseData.SetNull("ADDDTTM");
						} else {
							_applicantLicenseCheckBaseData.SetNotNull("ADDDTTM");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APTRADEKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if ((value is int)) {
						if (((int)value != _applicantLicenseCheckBaseData.APTRADEKEY)) {
							_applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
							_applicantLicenseCheckBaseData.APTRADEKEY = (int)value;
							InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
						}
						if (IsEmptyValue(value)) {
							_applicantLicenseCheckBaseData.SetNull("APTRADEKEY");
						} else {
							_applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if ((value is int)) {
						if (((int)value != _applicantLicenseCheckBaseData.APUSEKEY)) {
							_applicantLicenseCheckBaseData.SetDirty("APUSEKEY");
							_applicantLicenseCheckBaseData.APUSEKEY = (int)value;
							InternalOnPropertyChanged("APUSEKEY", _applicantLicenseCheckBaseData.APUSEKEY);
						}
						if (IsEmptyValue(value)) {
							_applicantLicenseCheckBaseData.SetNull("APUSEKEY");
						} else {
							_applicantLicenseCheckBaseData.SetNotNull("APUSEKEY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSELICCHKKEY":
					if ((value is int)) {
						if (((int)value != _applicantLicenseCheckBaseData.APUSELICCHKKEY)) {
							_applicantLicenseCheckBaseData.SetDirty("APUSELICCHKKEY");
							IsValid = false;
							IsLoaded = false;
							_applicantLicenseCheckBaseData.APUSELICCHKKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSELICCHKKEY", _applicantLicenseCheckBaseData.APUSELICCHKKEY);
						}
						if (IsEmptyValue(value)) {
							_applicantLicenseCheckBaseData.SetNull("APUSELICCHKKEY");
						} else {
							_applicantLicenseCheckBaseData.SetNotNull("APUSELICCHKKEY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if ((value is string)) {
						if (((string)value != _applicantLicenseCheckBaseData.MODBY)) {
							_applicantLicenseCheckBaseData.SetDirty("MODBY");
							_applicantLicenseCheckBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _applicantLicenseCheckBaseData.MODBY);
						}
						if (IsEmptyValue(value)) {
							_applicantLicenseCheckBaseData.SetNull("MODBY");
						} else {
							_applicantLicenseCheckBaseData.SetNotNull("MODBY");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if ((value is DateTime)) {
						if (((DateTime)value != _applicantLicenseCheckBaseData.MODDTTM)) {
							_applicantLicenseCheckBaseData.SetDirty("MODDTTM");
							_applicantLicenseCheckBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicantLicenseCheckBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) {
							_applicantLicenseCheckBaseData.SetNull("MODDTTM");
						} else {
							_applicantLicenseCheckBaseData.SetNotNull("MODDTTM");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "REQUIREDLICENSE":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if ((value is int)) {
						if (((int)value != _applicantLicenseCheckBaseData.REQUIREDLICENSE)) {
							_applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
							_applicantLicenseCheckBaseData.REQUIREDLICENSE = (int)value;
							InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
						}
						if (IsEmptyValue(value)) {
							_applicantLicenseCheckBaseData.SetNull("REQUIREDLICENSE");
						} else {
							_applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
						}
					} else {
						oResult = new Result(28011L, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}
		#endregion

		#region SetDefaultValues
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]public class ApplicantLicenseCheckBaseData : ComponentData<ApplicantLicenseCheckBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APTRADEKEY;
			public int APUSEKEY;
			public int APUSELICCHKKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public int REQUIREDLICENSE;

			public ApplicantLicenseCheckBaseData() : base (8)
			{
			}
			public override int GetColumnIndex(string name) 
			{
				int i = -1;
				switch (name.ToUpper()) {
					case "ADDBY":
						i = 0;
						break;
					case "ADDDTTM":
						i = 1;
						break;
					case "APTRADEKEY":
						i = 2;
						break;
					case "APUSEKEY":
						i = 3;
						break;
					case "APUSELICCHKKEY":
						i = 4;
						break;
					case "MODBY":
						i = 5;
						break;
					case "MODDTTM":
						i = 6;
						break;
					case "REQUIREDLICENSE":
						i = 7;
						break;
				}
				return i;
			}
			protected override void Copy(ApplicantLicenseCheckBaseData from, ApplicantLicenseCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTRADEKEY = from.APTRADEKEY;
				to.APUSEKEY = from.APUSEKEY;
				to.APUSELICCHKKEY = from.APUSELICCHKKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REQUIREDLICENSE = from.REQUIREDLICENSE;
			}

		}
		public override void SetDefaultValues()
		{
			_applicantLicenseCheckBaseData.ADDBY = NullDefault.StringDefault;
			_applicantLicenseCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantLicenseCheckBaseData.APTRADEKEY = NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.APUSEKEY = NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.APUSELICCHKKEY = NullDefault.IntDefault;
			_applicantLicenseCheckBaseData.MODBY = NullDefault.StringDefault;
			_applicantLicenseCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicantLicenseCheckBaseData.REQUIREDLICENSE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

	}
}
