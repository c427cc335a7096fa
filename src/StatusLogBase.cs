#if !HVFDEBUG
#pragma warning disable CS1591
#pragma warning disable CS0109
#endif

using System;
using System.Xml.Serialization;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Resources;

namespace Welririx.CDR.Use {
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class StatusLogBase : Component, IStatusLogBase {
		#region Fields

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private StatusLogBaseData _statusLogBaseData = new StatusLogBaseData();

		#endregion

		#region Constructors

		public StatusLogBase() {
			m_sTableName = "USESTATUSLOG";

			KeyColumns.Add(new DBRef(m_sTableName, "APUSESTATLOGKEY"));

			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

			SetDefaultValues();
		}

		public StatusLogBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "USESTATUSLOG";

			KeyColumns.Add(new DBRef(m_sTableName, "APUSESTATLOGKEY"));

			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

			SetDefaultValues();
		}

		#endregion

		#region Properties

		public virtual ApplicationStatus ApplicationStatus {
			get {
				if (CanAutoLoad("STAT")) LoadByKey();
				string s = _statusLogBaseData.STAT;
				if (s.Length == 0) return ApplicationStatus.None;
				return (ApplicationStatus) s[0];
			}
			set {
				bool isDirty = false;
				if (CanAutoLoad("STAT")) LoadByKey();
				if (_statusLogBaseData.STAT != ((char)value).ToString()) {
					_statusLogBaseData.SetDirty("STAT");
					isDirty = true;
				}
				if (value == ApplicationStatus.None) {
					_statusLogBaseData.SetNull("STAT");
					_statusLogBaseData.STAT = NullDefault.StringDefault;
				}
				else {
					_statusLogBaseData.SetNotNull("STAT");
					_statusLogBaseData.STAT = ((char)value).ToString();
				}
				if (isDirty) InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
			}
		}

		public virtual string Comments {
			get {
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _statusLogBaseData.COMMENTS;
			}
			set {
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool isDirty = false;
				if (_statusLogBaseData.COMMENTS != value) {
					_statusLogBaseData.SetDirty("COMMENTS");
					isDirty = true;
				}
				if (IsEmptyValue(value)) {
					_statusLogBaseData.SetNull("COMMENTS");
					_statusLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else {
					_statusLogBaseData.SetNotNull("COMMENTS");
					_statusLogBaseData.COMMENTS = value;
				}
				if (isDirty) InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
			}
		}

		public virtual bool IsComputerGenerated {
			get {
				if (CanAutoLoad("CMPTRGEN")) LoadByKey();
				return _statusLogBaseData.CMPTRGEN == "Y";
			}
			set {
				if (CanAutoLoad("CMPTRGEN")) LoadByKey();
				bool isDirty = false;
				if (_statusLogBaseData.CMPTRGEN != (value ? "Y" : "N")) {
					_statusLogBaseData.SetDirty("CMPTRGEN");
					isDirty = true;
				}
				if (IsEmptyValue(value)) {
					_statusLogBaseData.SetNull("CMPTRGEN");
					_statusLogBaseData.CMPTRGEN = "N";
				}
				else {
					_statusLogBaseData.SetNotNull("CMPTRGEN");
					_statusLogBaseData.CMPTRGEN = value ? "Y" : "N";
				}
				if (isDirty) InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN);
			}
		}

		public virtual IApplicationProcessState ProcessState {
			get {
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
				Result result;
				IComponent component;
				if (_statusLogBaseData.APUSEPROCESSSTATEKEY == NullDefault.IntDefault) {
					_statusLogBaseData.APUSEPROCESSSTATEKEY = 1;
					_statusLogBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
				}
				result = GetChild("Welririx.CDR.Use.ApplicationProcessState", "ProcessState", out component);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) {
					((IApplicationProcessStateBase) (IApplicationProcessState) component).ProcessStateKey = _statusLogBaseData.APUSEPROCESSSTATEKEY;
				}
				else if (component != null) {
					_statusLogBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessStateBase) (IApplicationProcessState) component).ProcessStateKey;
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _statusLogBaseData.APUSEPROCESSSTATEKEY);
				}
				return (IApplicationProcessState) component;
			}
			set {
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
				bool isDirty = false;
				if (value == null && _statusLogBaseData.APUSEPROCESSSTATEKEY != NullDefault.IntDefault || value != null && _statusLogBaseData.APUSEPROCESSSTATEKEY != ((IApplicationProcessStateBase) value).ProcessStateKey) {
					_statusLogBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					isDirty = true;
				}
				if (value == null || ((IApplicationProcessStateBase) value).ProcessStateKey == 0) { // 0 is null record
					RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "ProcessState");
					_statusLogBaseData.APUSEPROCESSSTATEKEY = 1;
				}
				else {
					SetChild("Welririx.CDR.Use.ApplicationProcessState", "ProcessState", value);
					_statusLogBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessStateBase) value).ProcessStateKey;
				}
				_statusLogBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
				if (isDirty) InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _statusLogBaseData.APUSEPROCESSSTATEKEY);
			}
		}

		public virtual IEmployee StatusBy {
			get {
				if (CanAutoLoad("STATUSBY")) LoadByKey();
				Result result;
				IComponent component;
				if (_statusLogBaseData.STATUSBY == NullDefault.StringDefault) {
					_statusLogBaseData.STATUSBY = " ";
					_statusLogBaseData.SetNotNull("STATUSBY");
				}
				result = GetChild("Welririx.Resources.Employee", "StatusBy", out component);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) {
					((IEmployeeBase) (IEmployee) component).EmployeeID = _statusLogBaseData.STATUSBY;
				}
				else if (component != null) {
					_statusLogBaseData.STATUSBY = ((IEmployeeBase) (IEmployee) component).EmployeeID;
					InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
				}
				return (IEmployee) component;
			}
			set {
				if (CanAutoLoad("STATUSBY")) LoadByKey();
				bool isDirty = false;
				if (value == null && _statusLogBaseData.STATUSBY != NullDefault.StringDefault || value != null && _statusLogBaseData.STATUSBY != ((IEmployeeBase) value).EmployeeID) {
					_statusLogBaseData.SetDirty("STATUSBY");
					isDirty = true;
				}
				if (value == null || ((IEmployeeBase) value).EmployeeID == "") { // "" is null record
					RemoveChild("Welririx.Resources.Employee", "StatusBy");
					_statusLogBaseData.STATUSBY = " ";
				}
				else {
					SetChild("Welririx.Resources.Employee", "StatusBy", value);
					_statusLogBaseData.STATUSBY = ((IEmployeeBase) value).EmployeeID;
				}
				_statusLogBaseData.SetNotNull("STATUSBY");
				if (isDirty) InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
			}
		}

		public virtual System.DateTime StatusDateTime {
			get {
				if (CanAutoLoad("STATUSDTTM")) LoadByKey();
				return _statusLogBaseData.STATUSDTTM;
			}
			set {
				if (CanAutoLoad("STATUSDTTM")) LoadByKey();
				bool isDirty = false;
				if (_statusLogBaseData.STATUSDTTM != value) {
					_statusLogBaseData.SetDirty("STATUSDTTM");
					isDirty = true;
				}
				if (IsEmptyValue(value)) {
					_statusLogBaseData.SetNull("STATUSDTTM");
					_statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
				}
				else {
					_statusLogBaseData.SetNotNull("STATUSDTTM");
					_statusLogBaseData.STATUSDTTM = value;
				}
				if (isDirty) InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM);
			}
		}

		public virtual int StatusLogKey {
			get {
				return _statusLogBaseData.APUSESTATLOGKEY;
			}
			set {
				bool notifyParent = false, isDirty = false;
				if (_statusLogBaseData.APUSESTATLOGKEY != value) {
					_statusLogBaseData.SetDirty("APUSESTATLOGKEY");
					isDirty = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value)) {
					_statusLogBaseData.SetNull("APUSESTATLOGKEY");
					_statusLogBaseData.APUSESTATLOGKEY = NullDefault.IntDefault;
				}
				else {
					_statusLogBaseData.SetNotNull("APUSESTATLOGKEY");
					_statusLogBaseData.APUSESTATLOGKEY = value;
				}
				if (notifyParent) NotifyParent();
				if (isDirty) InternalOnPropertyChanged("APUSESTATLOGKEY", _statusLogBaseData.APUSESTATLOGKEY);
			}
		}

		public virtual IUseApplication UseApplication {
			get {
				if (CanAutoLoad("APUSEKEY")) LoadByKey();
				Result result;
				IComponent component;
				if (_statusLogBaseData.APUSEKEY == NullDefault.IntDefault) {
					_statusLogBaseData.APUSEKEY = 1;
					_statusLogBaseData.SetNotNull("APUSEKEY");
				}
				result = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", out component);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) {
					((IUseApplicationBase) (IUseApplication) component).UseApplicationKey = _statusLogBaseData.APUSEKEY;
				}
				else if (component != null) {
					_statusLogBaseData.APUSEKEY = ((IUseApplicationBase) (IUseApplication) component).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY", _statusLogBaseData.APUSEKEY);
				}
				return (IUseApplication) component;
			}
			set {
				if (CanAutoLoad("APUSEKEY")) LoadByKey();
				bool isDirty = false;
				if (value == null && _statusLogBaseData.APUSEKEY != NullDefault.IntDefault || value != null && _statusLogBaseData.APUSEKEY != ((IUseApplicationBase) value).UseApplicationKey) {
					_statusLogBaseData.SetDirty("APUSEKEY");
					isDirty = true;
				}
				if (value == null || ((IUseApplicationBase) value).UseApplicationKey == 0) { // 0 is null record
					RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");
					_statusLogBaseData.APUSEKEY = 1;
				}
				else {
					SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", value);
					_statusLogBaseData.APUSEKEY = ((IUseApplicationBase) value).UseApplicationKey;
				}
				_statusLogBaseData.SetNotNull("APUSEKEY");
				if (isDirty) InternalOnPropertyChanged("APUSEKEY", _statusLogBaseData.APUSEKEY);
			}
		}

		public virtual IStatusCode UseApplicationStatus {
			get {
				if (CanAutoLoad("USEAPPLSTATUS")) LoadByKey();
				Result result;
				IComponent component;
				if (_statusLogBaseData.USEAPPLSTATUS == NullDefault.StringDefault) {
					_statusLogBaseData.USEAPPLSTATUS = " ";
					_statusLogBaseData.SetNotNull("USEAPPLSTATUS");
				}
				result = GetChild("Welririx.CDR.Use.StatusCode", "UseApplicationStatus", out component);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) {
					((IComponentCode) (IStatusCode) component).Code = _statusLogBaseData.USEAPPLSTATUS;
				}
				else if (component != null) {
					_statusLogBaseData.USEAPPLSTATUS = ((IComponentCode) (IStatusCode) component).Code;
					InternalOnPropertyChanged("USEAPPLSTATUS", _statusLogBaseData.USEAPPLSTATUS);
				}
				return (IStatusCode) component;
			}
			set {
				if (CanAutoLoad("USEAPPLSTATUS")) LoadByKey();
				bool isDirty = false;
				if (value == null && _statusLogBaseData.USEAPPLSTATUS != NullDefault.StringDefault || value != null && _statusLogBaseData.USEAPPLSTATUS != ((IComponentCode) value).Code) {
					_statusLogBaseData.SetDirty("USEAPPLSTATUS");
					isDirty = true;
				}
				if (value == null || ((IComponentCode) value).Code == "") { // "" is null record
					RemoveChild("Welririx.CDR.Use.StatusCode", "UseApplicationStatus");
					_statusLogBaseData.USEAPPLSTATUS = " ";
				}
				else {
					SetChild("Welririx.CDR.Use.StatusCode", "UseApplicationStatus", value);
					_statusLogBaseData.USEAPPLSTATUS = ((IComponentCode) value).Code;
				}
				_statusLogBaseData.SetNotNull("USEAPPLSTATUS");
				if (isDirty) InternalOnPropertyChanged("USEAPPLSTATUS", _statusLogBaseData.USEAPPLSTATUS);
			}
		}

		public override string SystemLicense {
			get {
				return "CDR Use";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore {
			get { return _statusLogBaseData; }
		}

		#endregion

		#region Methods

		protected override Result CheckAllRequired() {
			Result result = Result.Success;

			Result childResult = Result.Success;
			result = base.CheckAllRequired();

			if (IsNull("APUSESTATLOGKEY") && ComponentStatus != ComponentProcessStatus.New) result = result.Add(new Result(404122803, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"StatusLogKey","StatusLog"})));
			if (UseApplication != null)
				childResult = UseApplication.CheckRequiredIDs();
			if (UseApplication == null || IsNull("APUSEKEY") || ! childResult.IsSuccess) {
				result = result.Add(childResult);
				result = result.Add(new Result(404122800, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"UseApplication","StatusLog"})));
			}

			return result;
		}

		protected override Result CheckChildrenInDatabase() {
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (ProcessState != null) {
				childResult = ProcessState.CheckInDatabase();
				if (! childResult.IsSuccess) {
					result = result.Add(new Result(404122802, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProcessState"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("APUSEPROCESSSTATEKEY") && ! ProcessState.IsEffective && ProcessState.IsLoaded) {
					result = result.Add(new Result(14021, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"ProcessState"})));
				}
				else {
					ProcessState = ProcessState;
				}
			}
			if (StatusBy != null) {
				childResult = StatusBy.CheckInDatabase();
				if (! childResult.IsSuccess) {
					result = result.Add(new Result(404122804, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"StatusBy"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("STATUSBY") && ! StatusBy.IsEffective && StatusBy.IsLoaded) {
					result = result.Add(new Result(14021, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"StatusBy"})));
				}
				else {
					StatusBy = StatusBy;
				}
			}
			if (UseApplication != null) {
				childResult = UseApplication.CheckInDatabase();
				if (! childResult.IsSuccess) {
					result = result.Add(new Result(404122801, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"UseApplication"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("APUSEKEY") && ! UseApplication.IsEffective && UseApplication.IsLoaded) {
					result = result.Add(new Result(14021, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"UseApplication"})));
				}
				else {
					UseApplication = UseApplication;
				}
			}
			if (UseApplicationStatus != null) {
				childResult = UseApplicationStatus.CheckInDatabase();
				if (! childResult.IsSuccess) {
					result = result.Add(new Result(404122805, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"UseApplicationStatus"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("USEAPPLSTATUS") && ! UseApplicationStatus.IsEffective && UseApplicationStatus.IsLoaded) {
					result = result.Add(new Result(14021, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[]{"UseApplicationStatus"})));
				}
				else {
					UseApplicationStatus = UseApplicationStatus;
				}
			}

			return result;
		}

		public override object GetDataValue(string name) {
			object value = null;
			switch (name.ToUpper()) {
				case "STAT":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.STAT;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.COMMENTS;
					break;
				case "CMPTRGEN":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.CMPTRGEN;
					break;
				case "APUSEPROCESSSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.APUSEPROCESSSTATEKEY;
					break;
				case "STATUSBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.STATUSBY;
					break;
				case "STATUSDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.STATUSDTTM;
					break;
				case "APUSESTATLOGKEY":
					value = _statusLogBaseData.APUSESTATLOGKEY;
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.APUSEKEY;
					break;
				case "USEAPPLSTATUS":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.USEAPPLSTATUS;
					break;
				case "COMMENTS_SEARCH":
					value = _statusLogBaseData.COMMENTS_SEARCH;
					break;
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.ADDDTTM;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _statusLogBaseData.MODDTTM;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_USESTATUSLOG_PROCSTATEKEY1")) {
				var aRel = new CRelation();
				aRel.Name = "FK_USESTATUSLOG_PROCSTATEKEY";
				aRel.FromProdFamAndTable = "CDR.Use.USESTATUSLOG";
				aRel.FromKey = "APUSEPROCESSSTATEKEY";
				aRel.ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				aRel.ToKey = "APUSEPROCESSSTATEKEY";
				aRel.CommonID = "StatusLog";
				oFKRelationships.Add("FK_USESTATUSLOG_PROCSTATEKEY1", aRel);
			}
			if (!oFKRelationships.ContainsKey("FK_USESTATUSLOG_STATUSBY1")) {
				var aRel = new CRelation();
				aRel.Name = "FK_USESTATUSLOG_STATUSBY";
				aRel.FromProdFamAndTable = "CDR.Use.USESTATUSLOG";
				aRel.FromKey = "STATUSBY";
				aRel.ToProdFamAndTable = "Resources.EMPLOYEE";
				aRel.ToKey = "EMPID";
				aRel.CommonID = "StatusLog";
				oFKRelationships.Add("FK_USESTATUSLOG_STATUSBY1", aRel);
			}
			if (!oFKRelationships.ContainsKey("FK_USESTATUSLOG_APUSEKEY1")) {
				var aRel = new CRelation();
				aRel.Name = "FK_USESTATUSLOG_APUSEKEY";
				aRel.FromProdFamAndTable = "CDR.Use.USESTATUSLOG";
				aRel.FromKey = "APUSEKEY";
				aRel.ToProdFamAndTable = "CDR.Use.USEAPPL";
				aRel.ToKey = "APUSEKEY";
				aRel.CommonID = "StatusLog";
				oFKRelationships.Add("FK_USESTATUSLOG_APUSEKEY1", aRel);
			}
			if (!oFKRelationships.ContainsKey("FK_USESTATUSLOG_STATUS1")) {
				var aRel = new CRelation();
				aRel.Name = "FK_USESTATUSLOG_STATUS";
				aRel.FromProdFamAndTable = "CDR.Use.USESTATUSLOG";
				aRel.FromKey = "USEAPPLSTATUS";
				aRel.ToProdFamAndTable = "CDR.Use.USESTATUSCODE";
				aRel.ToKey = "CODE";
				aRel.CommonID = "UseApplicationStatus";
				oFKRelationships.Add("FK_USESTATUSLOG_STATUS1", aRel);
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result result = Result.Success;
			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "USESTATUSLOG";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "StatusLog";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.StatusLog";
						oTable.TableType = TableType.Child;
						var aCol01 = new SchemaColumn();
						aCol01.Name = "ADDBY";
						aCol01.CommonID = "AddedBy";
						aCol01.DataType = "V";
						aCol01.ParentObject = oTable;
						aCol01.Length = 30;
						aCol01.UseSearchOrder = 0;
						aCol01.ShowSearchOrder = 0;
						aCol01.DefaultValue = "";
						aCol01.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", aCol01);
						var aCol02 = new SchemaColumn();
						aCol02.Name = "ADDDTTM";
						aCol02.CommonID = "AddedDateTime";
						aCol02.DataType = "T";
						aCol02.ParentObject = oTable;
						aCol02.Length = 0;
						aCol02.UseSearchOrder = 0;
						aCol02.ShowSearchOrder = 0;
						aCol02.DefaultValue = "GETDATE()";
						aCol02.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", aCol02);
						var aCol03 = new SchemaColumn();
						aCol03.Name = "STAT";
						aCol03.CommonID = "ApplicationStatus";
						aCol03.DataType = "V";
						aCol03.ParentObject = oTable;
						aCol03.Length = 1;
						aCol03.UseSearchOrder = 0;
						aCol03.ShowSearchOrder = 0;
						aCol03.DefaultValue = "";
						aCol03.HasCheckConstraint = true;
						oTable.Columns.Add("STAT", aCol03);
						var aCol04 = new SchemaColumn();
						aCol04.Name = "COMMENTS";
						aCol04.CommonID = "Comments";
						aCol04.DataType = "L";
						aCol04.ParentObject = oTable;
						aCol04.Length = 0;
						aCol04.UseSearchOrder = 0;
						aCol04.ShowSearchOrder = 0;
						aCol04.DefaultValue = "";
						aCol04.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", aCol04);
						var aCol05 = new SchemaColumn();
						aCol05.Name = "COMMENTS_SEARCH";
						aCol05.CommonID = "";
						aCol05.DataType = "V";
						aCol05.ParentObject = oTable;
						aCol05.Length = 2000;
						aCol05.UseSearchOrder = 0;
						aCol05.ShowSearchOrder = 0;
						aCol05.DefaultValue = "";
						aCol05.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", aCol05);
						var aCol06 = new SchemaColumn();
						aCol06.Name = "CMPTRGEN";
						aCol06.CommonID = "IsComputerGenerated";
						aCol06.DataType = "V";
						aCol06.ParentObject = oTable;
						aCol06.Length = 1;
						aCol06.UseSearchOrder = 0;
						aCol06.ShowSearchOrder = 0;
						aCol06.DefaultValue = "";
						aCol06.HasCheckConstraint = true;
						oTable.Columns.Add("CMPTRGEN", aCol06);
						var aCol07 = new SchemaColumn();
						aCol07.Name = "MODBY";
						aCol07.CommonID = "LastModifiedBy";
						aCol07.DataType = "V";
						aCol07.ParentObject = oTable;
						aCol07.Length = 30;
						aCol07.UseSearchOrder = 0;
						aCol07.ShowSearchOrder = 0;
						aCol07.DefaultValue = "";
						aCol07.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", aCol07);
						var aCol08 = new SchemaColumn();
						aCol08.Name = "MODDTTM";
						aCol08.CommonID = "LastModifiedDateTime";
						aCol08.DataType = "T";
						aCol08.ParentObject = oTable;
						aCol08.Length = 0;
						aCol08.UseSearchOrder = 0;
						aCol08.ShowSearchOrder = 0;
						aCol08.DefaultValue = "";
						aCol08.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", aCol08);
						var aCol09 = new SchemaColumn();
						aCol09.Name = "APUSEPROCESSSTATEKEY";
						aCol09.CommonID = "ProcessState";
						aCol09.DataType = "I";
						aCol09.ParentObject = oTable;
						aCol09.Length = 0;
						aCol09.UseSearchOrder = 0;
						aCol09.ShowSearchOrder = 0;
						aCol09.DefaultValue = "1";
						aCol09.HasCheckConstraint = false;
						aCol09.FKey = "CDR.Use.USEPROCESSSTATE";
						aCol09.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
						aCol09.FKeyColName = "APUSEPROCESSSTATEKEY";
						oTable.Columns.Add("APUSEPROCESSSTATEKEY", aCol09);
						var aCol10 = new SchemaColumn();
						aCol10.Name = "STATUSBY";
						aCol10.CommonID = "StatusBy";
						aCol10.DataType = "V";
						aCol10.ParentObject = oTable;
						aCol10.Length = 12;
						aCol10.UseSearchOrder = 0;
						aCol10.ShowSearchOrder = 0;
						aCol10.DefaultValue = " ";
						aCol10.HasCheckConstraint = false;
						aCol10.FKey = "Resources.EMPLOYEE";
						aCol10.FKeyAsCommonID = "Resources.Employee";
						aCol10.FKeyColName = "EMPID";
						oTable.Columns.Add("STATUSBY", aCol10);
						var aCol11 = new SchemaColumn();
						aCol11.Name = "STATUSDTTM";
						aCol11.CommonID = "StatusDateTime";
						aCol11.DataType = "T";
						aCol11.ParentObject = oTable;
						aCol11.Length = 0;
						aCol11.UseSearchOrder = 0;
						aCol11.ShowSearchOrder = 0;
						aCol11.DefaultValue = "";
						aCol11.HasCheckConstraint = false;
						oTable.Columns.Add("STATUSDTTM", aCol11);
						var aCol12 = new SchemaColumn();
						aCol12.Name = "APUSESTATLOGKEY";
						aCol12.CommonID = "StatusLogKey";
						aCol12.DataType = "I";
						aCol12.ParentObject = oTable;
						aCol12.Length = 0;
						aCol12.UseSearchOrder = 0;
						aCol12.ShowSearchOrder = 0;
						aCol12.DefaultValue = "";
						aCol12.HasCheckConstraint = false;
						aCol12.Key = "PRIMARY";
						aCol12.RefTable = "ZEQ_USESTATUSLOG";
						oTable.PrimaryKeyColl.Add("APUSESTATLOGKEY");
						oTable.Columns.Add("APUSESTATLOGKEY", aCol12);
						var aCol13 = new SchemaColumn();
						aCol13.Name = "APUSEKEY";
						aCol13.CommonID = "UseApplication";
						aCol13.DataType = "I";
						aCol13.ParentObject = oTable;
						aCol13.Length = 0;
						aCol13.UseSearchOrder = 0;
						aCol13.ShowSearchOrder = 0;
						aCol13.DefaultValue = "1";
						aCol13.HasCheckConstraint = false;
						aCol13.FKey = "CDR.Use.USEAPPL";
						aCol13.FKeyAsCommonID = "CDR.Use.UseApplication";
						aCol13.FKeyColName = "APUSEKEY";
						oTable.Columns.Add("APUSEKEY", aCol13);
						var aCol14 = new SchemaColumn();
						aCol14.Name = "USEAPPLSTATUS";
						aCol14.CommonID = "UseApplicationStatus";
						aCol14.DataType = "V";
						aCol14.ParentObject = oTable;
						aCol14.Length = 10;
						aCol14.UseSearchOrder = 0;
						aCol14.ShowSearchOrder = 0;
						aCol14.DefaultValue = " ";
						aCol14.HasCheckConstraint = false;
						aCol14.FKey = "CDR.Use.USESTATUSCODE";
						aCol14.FKeyAsCommonID = "CDR.Use.StatusCode";
						aCol14.FKeyColName = "CODE";
						oTable.Columns.Add("USEAPPLSTATUS", aCol14);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			string sResult = null;

			return sResult;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess) {
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override Result SetDataValue(string name, object value) {
			Result result = Result.Success;
			switch (name.ToUpper()) {
				case "STAT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is ApplicationStatus) {
						SetProperty("ApplicationStatus", value);
					}
					else if (value is string) {
						if ((string) value != _statusLogBaseData.STAT) {
							_statusLogBaseData.SetDirty("STAT");
							_statusLogBaseData.STAT = (string) value;
							InternalOnPropertyChanged("STAT", _statusLogBaseData.STAT);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("STAT");
						}
						else {
							_statusLogBaseData.SetNotNull("STAT");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string) value != _statusLogBaseData.COMMENTS) {
							_statusLogBaseData.SetDirty("COMMENTS");
							_statusLogBaseData.COMMENTS = (string) value;
							InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("COMMENTS");
						}
						else {
							_statusLogBaseData.SetNotNull("COMMENTS");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "CMPTRGEN":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is bool) {
						if ((bool) value != (_statusLogBaseData.CMPTRGEN == "Y")) {
							_statusLogBaseData.SetDirty("CMPTRGEN");
							_statusLogBaseData.CMPTRGEN = (bool) value ? "Y" : "N";
							InternalOnPropertyChanged("CMPTRGEN", _statusLogBaseData.CMPTRGEN);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("CMPTRGEN");
						}
						else {
							_statusLogBaseData.SetNotNull("CMPTRGEN");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Boolean", Convert.ToString(value)}));
					}
					break;
				case "APUSEPROCESSSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int) value != _statusLogBaseData.APUSEPROCESSSTATEKEY) {
							_statusLogBaseData.SetDirty("APUSEPROCESSSTATEKEY");
							_statusLogBaseData.APUSEPROCESSSTATEKEY = (int) value;
							InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _statusLogBaseData.APUSEPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("APUSEPROCESSSTATEKEY");
						}
						else {
							_statusLogBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APUSESTATLOGKEY":
					if (value is int) {
						if ((int) value != _statusLogBaseData.APUSESTATLOGKEY) {
							_statusLogBaseData.SetDirty("APUSESTATLOGKEY");
							IsValid = false; IsLoaded = false;
							_statusLogBaseData.APUSESTATLOGKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APUSESTATLOGKEY", _statusLogBaseData.APUSESTATLOGKEY);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("APUSESTATLOGKEY");
						}
						else {
							_statusLogBaseData.SetNotNull("APUSESTATLOGKEY");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string) {
						if ((string) value != _statusLogBaseData.COMMENTS_SEARCH) {
							_statusLogBaseData.SetDirty("COMMENTS_SEARCH");
							_statusLogBaseData.COMMENTS_SEARCH = (string) value;
							InternalOnPropertyChanged("COMMENTS", _statusLogBaseData.COMMENTS);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("COMMENTS_SEARCH");
						}
						else {
							_statusLogBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string) value != _statusLogBaseData.ADDBY) {
							_statusLogBaseData.SetDirty("ADDBY");
							_statusLogBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _statusLogBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("ADDBY");
						}
						else {
							_statusLogBaseData.SetNotNull("ADDBY");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) {
						if ((System.DateTime) value != _statusLogBaseData.ADDDTTM) {
							_statusLogBaseData.SetDirty("ADDDTTM");
							_statusLogBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _statusLogBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("ADDDTTM");
						}
						else {
							_statusLogBaseData.SetNotNull("ADDDTTM");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string) value != _statusLogBaseData.MODBY) {
							_statusLogBaseData.SetDirty("MODBY");
							_statusLogBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _statusLogBaseData.MODBY);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("MODBY");
						}
						else {
							_statusLogBaseData.SetNotNull("MODBY");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) {
						if ((System.DateTime) value != _statusLogBaseData.MODDTTM) {
							_statusLogBaseData.SetDirty("MODDTTM");
							_statusLogBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _statusLogBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("MODDTTM");
						}
						else {
							_statusLogBaseData.SetNotNull("MODDTTM");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "STATUSBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string) value != _statusLogBaseData.STATUSBY) {
							_statusLogBaseData.SetDirty("STATUSBY");
							_statusLogBaseData.STATUSBY = (string) value;
							InternalOnPropertyChanged("STATUSBY", _statusLogBaseData.STATUSBY);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("STATUSBY");
						}
						else {
							_statusLogBaseData.SetNotNull("STATUSBY");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "STATUSDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime) {
						if ((System.DateTime) value != _statusLogBaseData.STATUSDTTM) {
							_statusLogBaseData.SetDirty("STATUSDTTM");
							_statusLogBaseData.STATUSDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("STATUSDTTM", _statusLogBaseData.STATUSDTTM);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("STATUSDTTM");
						}
						else {
							_statusLogBaseData.SetNotNull("STATUSDTTM");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) {
						if ((int) value != _statusLogBaseData.APUSEKEY) {
							_statusLogBaseData.SetDirty("APUSEKEY");
							_statusLogBaseData.APUSEKEY = (int) value;
							InternalOnPropertyChanged("APUSEKEY", _statusLogBaseData.APUSEKEY);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("APUSEKEY");
						}
						else {
							_statusLogBaseData.SetNotNull("APUSEKEY");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "USEAPPLSTATUS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) {
						if ((string) value != _statusLogBaseData.USEAPPLSTATUS) {
							_statusLogBaseData.SetDirty("USEAPPLSTATUS");
							_statusLogBaseData.USEAPPLSTATUS = (string) value;
							InternalOnPropertyChanged("USEAPPLSTATUS", _statusLogBaseData.USEAPPLSTATUS);
						}
						if (IsEmptyValue(value)) {
							_statusLogBaseData.SetNull("USEAPPLSTATUS");
						}
						else {
							_statusLogBaseData.SetNotNull("USEAPPLSTATUS");
						}
					}
					else {
						result = new Result(400113000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues() {
			_statusLogBaseData.STAT = NullDefault.StringDefault;
			_statusLogBaseData.COMMENTS = NullDefault.StringDefault;
			_statusLogBaseData.CMPTRGEN = NullDefault.StringDefault;
			_statusLogBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
			_statusLogBaseData.STATUSBY = NullDefault.StringDefault;
			_statusLogBaseData.STATUSDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.APUSESTATLOGKEY = NullDefault.IntDefault;
			_statusLogBaseData.APUSEKEY = NullDefault.IntDefault;
			_statusLogBaseData.USEAPPLSTATUS = NullDefault.StringDefault;
			_statusLogBaseData.ADDBY = NullDefault.StringDefault;
			_statusLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusLogBaseData.MODBY = NullDefault.StringDefault;
			_statusLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#region Inner Classes

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class StatusLogBaseData : ComponentData<StatusLogBaseData> {
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APUSEKEY;
			public int APUSEPROCESSSTATEKEY;
			public int APUSESTATLOGKEY;
			public string CMPTRGEN;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string STAT;
			public string STATUSBY;
			public System.DateTime STATUSDTTM;
			public string USEAPPLSTATUS;

			public StatusLogBaseData() : base(14) {
			}

			public override int GetColumnIndex(string name) {
				int index = -1;
				switch (name.ToUpper()) {
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APUSEKEY":
						index = 2;
						break;
					case "APUSEPROCESSSTATEKEY":
						index = 3;
						break;
					case "APUSESTATLOGKEY":
						index = 4;
						break;
					case "CMPTRGEN":
						index = 5;
						break;
					case "COMMENTS":
						index = 6;
						break;
					case "COMMENTS_SEARCH":
						index = 7;
						break;
					case "MODBY":
						index = 8;
						break;
					case "MODDTTM":
						index = 9;
						break;
					case "STAT":
						index = 10;
						break;
					case "STATUSBY":
						index = 11;
						break;
					case "STATUSDTTM":
						index = 12;
						break;
					case "USEAPPLSTATUS":
						index = 13;
						break;
				}
				return index;
			}

			protected override void Copy(StatusLogBaseData from, StatusLogBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEKEY = from.APUSEKEY;
				to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
				to.APUSESTATLOGKEY = from.APUSESTATLOGKEY;
				to.CMPTRGEN = from.CMPTRGEN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STAT = from.STAT;
				to.STATUSBY = from.STATUSBY;
				to.STATUSDTTM = from.STATUSDTTM;
				to.USEAPPLSTATUS = from.USEAPPLSTATUS;
			}
		}

		#endregion
	}

}
