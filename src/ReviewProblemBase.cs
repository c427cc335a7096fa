using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

using Welririx.CDR.Use;
using Welririx.Resources;

namespace Welririx.CDR.Use {
	/// <summary>
	/// This is a base class for generated components for the ReviewProblem business component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	abstract public class ReviewProblemBase : Welririx.Core.Business.Component, IReviewProblemBase
	{
		public ReviewProblemBase() 
		{
			m_sTableName = "USEREVIEWPROB";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEPROBKEY"));
			// Register all parent linkages
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
			SetDefaultValues();
		}

		public ReviewProblemBase(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info,
			context)
		{
			m_sTableName = "USEREVIEWPROB";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEPROBKEY"));
			// Register all parent linkages
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
			SetDefaultValues();
		}

	    public virtual Welririx.CDR.Use.ICodeViolation CodeViolation
		{
			get
			{
				if (CanAutoLoad("PROBLEM")) {
					LoadByKey();
				}
				Result oRes = null;
				IComponent oChildComponent = null;
				if (_reviewProblemBaseData.PROBLEM == NullDefault.StringDefault) {
					_reviewProblemBaseData.PROBLEM = " ";
					_reviewProblemBaseData.SetNotNull("PROBLEM");
				}
				oRes = GetChild("Welririx.CDR.Use.CodeViolation", "CodeViolation", ref oChildComponent, true);
				if (oRes[0].Code == (long)BusinessErrorCodes.CHILD_LOAD_FAILURE) {
					((Welririx.CDR.Use.ICodeViolationBase)(oChildComponent)).Code = _reviewProblemBaseData.PROBLEM;
				}
				else if (oChildComponent != null)
				{
					_reviewProblemBaseData.PROBLEM = ((Welririx.CDR.Use.ICodeViolationBase)(oChildComponent)).Code;
					InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
				}

				return (Welririx.CDR.Use.ICodeViolation)oChildComponent;
			}
			set
			{
                if (CanAutoLoad("PROBLEM")) {
                    LoadByKey();
                }
				bool propChanged = false;

                if ((value == null && _reviewProblemBaseData.PROBLEM != NullDefault.StringDefault)
                        || (value != null && _reviewProblemBaseData.PROBLEM != value.Code)) {
                    _reviewProblemBaseData.SetDirty("PROBLEM");
                    propChanged = true;
                }

				if (value == null || value.Code == "") {
					RemoveChild("Welririx.CDR.Use.CodeViolation", "CodeViolation");
					_reviewProblemBaseData.PROBLEM = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.CodeViolation", "CodeViolation", (Welririx.Core.Business.IComponent)value);
					_reviewProblemBaseData.PROBLEM = value.Code;
				}
				_reviewProblemBaseData.SetNotNull("PROBLEM");
				if (propChanged) {
					InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
				}
			}
		}

	    public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) {
					LoadByKey();
				}
				return _reviewProblemBaseData.COMMENTS;
			}
			set
			{
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }

				bool propChanged = false;
                if (_reviewProblemBaseData.COMMENTS != value) {
                    _reviewProblemBaseData.SetDirty("COMMENTS");
                    propChanged = true;
                }
				if (IsEmptyValue(value)) 
				{
					_reviewProblemBaseData.SetNull("COMMENTS");
					_reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("COMMENTS");
					_reviewProblemBaseData.COMMENTS = value;
				}
				if (propChanged) {
					InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
				}
			}
		}
	    public virtual Welririx.Resources.IEmployee RecordedBy
		{
			get
			{
				if (CanAutoLoad("RECBY")) {
					LoadByKey();
				}
				Result oRes = null;
				IComponent oChildComponent = null;
				if (_reviewProblemBaseData.RECBY == NullDefault.StringDefault) {
					_reviewProblemBaseData.RECBY = " ";
					_reviewProblemBaseData.SetNotNull("RECBY");
				}
				oRes = GetChild("Welririx.Resources.Employee", "RecordedBy", ref oChildComponent, true);
				if (oRes[0].Code == (long)BusinessErrorCodes.CHILD_LOAD_FAILURE) {
					((Welririx.Resources.IEmployeeBase)(oChildComponent)).EmployeeID = _reviewProblemBaseData.RECBY;
				}
				else if (oChildComponent != null)
				{
					_reviewProblemBaseData.RECBY = ((Welririx.Resources.IEmployeeBase)(oChildComponent)).EmployeeID;
					InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
				}

				return (Welririx.Resources.IEmployee)oChildComponent;
			}
			set
			{
                if (CanAutoLoad("RECBY")) {
                    LoadByKey();
                }
				bool propChanged = false;

                if ((value == null && _reviewProblemBaseData.RECBY != NullDefault.StringDefault)
                        || (value != null && _reviewProblemBaseData.RECBY != value.EmployeeID)) {
                    _reviewProblemBaseData.SetDirty("RECBY");
                    propChanged = true;
                }

				if (value == null || value.EmployeeID == "") {
					RemoveChild("Welririx.Resources.Employee", "RecordedBy");
					_reviewProblemBaseData.RECBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "RecordedBy", (Welririx.Core.Business.IComponent)value);
					_reviewProblemBaseData.RECBY = value.EmployeeID;
				}
				_reviewProblemBaseData.SetNotNull("RECBY");
				if (propChanged) {
					InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
				}
			}
		}

	    public virtual System.DateTime RecordedDate
		{
			get
			{
				if (CanAutoLoad("RECDT")) {
					LoadByKey();
				}
				return _reviewProblemBaseData.RECDT;
			}
			set
			{
                if (CanAutoLoad("RECDT")) {
                    LoadByKey();
                }

				bool propChanged = false;
                if (_reviewProblemBaseData.RECDT != value) {
                    _reviewProblemBaseData.SetDirty("RECDT");
                    propChanged = true;
                }
				if (IsEmptyValue(value)) 
				{
					_reviewProblemBaseData.SetNull("RECDT");
					_reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RECDT");
					_reviewProblemBaseData.RECDT = value;
				}
				if (propChanged) {
					InternalOnPropertyChanged("RECDT", _reviewProblemBaseData.RECDT);
				}
			}
		}

	    public virtual string RecordedVersion
		{
			get
			{
				if (CanAutoLoad("RECVER")) {
					LoadByKey();
				}
				return _reviewProblemBaseData.RECVER;
			}
			set
			{
                if (CanAutoLoad("RECVER")) {
                    LoadByKey();
                }

				bool propChanged = false;
                if (_reviewProblemBaseData.RECVER != value) {
                    _reviewProblemBaseData.SetDirty("RECVER");
                    propChanged = true;
                }
				if (IsEmptyValue(value)) 
				{
					_reviewProblemBaseData.SetNull("RECVER");
					_reviewProblemBaseData.RECVER = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RECVER");
					_reviewProblemBaseData.RECVER = value;
				}
				if (propChanged) {
					InternalOnPropertyChanged("RECVER", _reviewProblemBaseData.RECVER);
				}
			}
		}

	    public virtual Welririx.CDR.Use.IProblemResolution Resolution
		{
			get
			{
				if (CanAutoLoad("RESOLVECODE")) {
					LoadByKey();
				}
				Result oRes = null;
				IComponent oChildComponent = null;
				if (_reviewProblemBaseData.RESOLVECODE == NullDefault.StringDefault) {
					_reviewProblemBaseData.RESOLVECODE = " ";
					_reviewProblemBaseData.SetNotNull("RESOLVECODE");
				}
				oRes = GetChild("Welririx.CDR.Use.ProblemResolution", "Resolution", ref oChildComponent, true);
				if (oRes[0].Code == (long)BusinessErrorCodes.CHILD_LOAD_FAILURE) {
					((Welririx.Core.Business.IComponentCode)(oChildComponent)).Code = _reviewProblemBaseData.RESOLVECODE;
				}
				else if (oChildComponent != null)
				{
					_reviewProblemBaseData.RESOLVECODE = ((Welririx.Core.Business.IComponentCode)(oChildComponent)).Code;
					InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
				}

				return (Welririx.CDR.Use.IProblemResolution)oChildComponent;
			}
			set
			{
                if (CanAutoLoad("RESOLVECODE")) {
                    LoadByKey();
                }
				bool propChanged = false;

                if ((value == null && _reviewProblemBaseData.RESOLVECODE != NullDefault.StringDefault)
                        || (value != null && _reviewProblemBaseData.RESOLVECODE != value.Code)) {
                    _reviewProblemBaseData.SetDirty("RESOLVECODE");
                    propChanged = true;
                }

				if (value == null || value.Code == "") {
					RemoveChild("Welririx.CDR.Use.ProblemResolution", "Resolution");
					_reviewProblemBaseData.RESOLVECODE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.ProblemResolution", "Resolution", (Welririx.Core.Business.IComponent)value);
					_reviewProblemBaseData.RESOLVECODE = value.Code;
				}
				_reviewProblemBaseData.SetNotNull("RESOLVECODE");
				if (propChanged) {
					InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
				}
			}
		}

	    public virtual System.DateTime ResolutionDate
		{
			get
			{
				if (CanAutoLoad("RESDT")) {
					LoadByKey();
				}
				return _reviewProblemBaseData.RESDT;
			}
			set
			{
                if (CanAutoLoad("RESDT")) {
                    LoadByKey();
                }

				bool propChanged = false;
                if (_reviewProblemBaseData.RESDT != value) {
                    _reviewProblemBaseData.SetDirty("RESDT");
                    propChanged = true;
                }
				if (IsEmptyValue(value)) 
				{
					_reviewProblemBaseData.SetNull("RESDT");
					_reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESDT");
					_reviewProblemBaseData.RESDT = value;
				}
				if (propChanged) {
					InternalOnPropertyChanged("RESDT", _reviewProblemBaseData.RESDT);
				}
			}
		}

	    public virtual string ResolutionVersion
		{
			get
			{
				if (CanAutoLoad("RESVER")) {
					LoadByKey();
				}
				return _reviewProblemBaseData.RESVER;
			}
			set
			{
                if (CanAutoLoad("RESVER")) {
                    LoadByKey();
                }

				bool propChanged = false;
                if (_reviewProblemBaseData.RESVER != value) {
                    _reviewProblemBaseData.SetDirty("RESVER");
                    propChanged = true;
                }
				if (IsEmptyValue(value)) 
				{
					_reviewProblemBaseData.SetNull("RESVER");
					_reviewProblemBaseData.RESVER = NullDefault.StringDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("RESVER");
					_reviewProblemBaseData.RESVER = value;
				}
				if (propChanged) {
					InternalOnPropertyChanged("RESVER", _reviewProblemBaseData.RESVER);
				}
			}
		}

	    public virtual Welririx.Resources.IEmployee ResolvedBy
		{
			get
			{
				if (CanAutoLoad("RESBY")) {
					LoadByKey();
				}
				Result oRes = null;
				IComponent oChildComponent = null;
				if (_reviewProblemBaseData.RESBY == NullDefault.StringDefault) {
					_reviewProblemBaseData.RESBY = " ";
					_reviewProblemBaseData.SetNotNull("RESBY");
				}
				oRes = GetChild("Welririx.Resources.Employee", "ResolvedBy", ref oChildComponent, true);
				if (oRes[0].Code == (long)BusinessErrorCodes.CHILD_LOAD_FAILURE) {
					((Welririx.Resources.IEmployeeBase)(oChildComponent)).EmployeeID = _reviewProblemBaseData.RESBY;
				}
				else if (oChildComponent != null)
				{
					_reviewProblemBaseData.RESBY = ((Welririx.Resources.IEmployeeBase)(oChildComponent)).EmployeeID;
					InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
				}

				return (Welririx.Resources.IEmployee)oChildComponent;
			}
			set
			{
                if (CanAutoLoad("RESBY")) {
                    LoadByKey();
                }
				bool propChanged = false;

                if ((value == null && _reviewProblemBaseData.RESBY != NullDefault.StringDefault)
                        || (value != null && _reviewProblemBaseData.RESBY != value.EmployeeID)) {
                    _reviewProblemBaseData.SetDirty("RESBY");
                    propChanged = true;
                }

				if (value == null || value.EmployeeID == "") {
					RemoveChild("Welririx.Resources.Employee", "ResolvedBy");
					_reviewProblemBaseData.RESBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "ResolvedBy", (Welririx.Core.Business.IComponent)value);
					_reviewProblemBaseData.RESBY = value.EmployeeID;
				}
				_reviewProblemBaseData.SetNotNull("RESBY");
				if (propChanged) {
					InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
				}
			}
		}

	    public virtual Welririx.CDR.Use.IReview Review
		{
			get
			{
				if (CanAutoLoad("APUSEREVIEWKEY")) {
					LoadByKey();
				}
				Result oRes = null;
				IComponent oChildComponent = null;
				if (_reviewProblemBaseData.APUSEREVIEWKEY == NullDefault.IntDefault) {
					_reviewProblemBaseData.APUSEREVIEWKEY = 1;
					_reviewProblemBaseData.SetNotNull("APUSEREVIEWKEY");
				}
				oRes = GetChild("Welririx.CDR.Use.Review", "Review", ref oChildComponent, true);
				if (oRes[0].Code == (long)BusinessErrorCodes.CHILD_LOAD_FAILURE) {
					((Welririx.CDR.Use.IReviewBase)(oChildComponent)).ReviewKey = _reviewProblemBaseData.APUSEREVIEWKEY;
				}
				else if (oChildComponent != null)
				{
					_reviewProblemBaseData.APUSEREVIEWKEY = ((Welririx.CDR.Use.IReviewBase)(oChildComponent)).ReviewKey;
					InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewProblemBaseData.APUSEREVIEWKEY);
				}

				return (Welririx.CDR.Use.IReview)oChildComponent;
			}
			set
			{
                if (CanAutoLoad("APUSEREVIEWKEY")) {
                    LoadByKey();
                }
				bool propChanged = false;

                if ((value == null && _reviewProblemBaseData.APUSEREVIEWKEY != NullDefault.IntDefault)
                        || (value != null && _reviewProblemBaseData.APUSEREVIEWKEY != value.ReviewKey)) {
                    _reviewProblemBaseData.SetDirty("APUSEREVIEWKEY");
                    propChanged = true;
                }

				if (value == null || value.ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.Review", "Review");
					_reviewProblemBaseData.APUSEREVIEWKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.Review", "Review", (Welririx.Core.Business.IComponent)value);
					_reviewProblemBaseData.APUSEREVIEWKEY = value.ReviewKey;
				}
				_reviewProblemBaseData.SetNotNull("APUSEREVIEWKEY");
				if (propChanged) {
					InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewProblemBaseData.APUSEREVIEWKEY);
				}
			}
		}

 		public virtual int ReviewProblemKey
		{
			get
			{
				return _reviewProblemBaseData.APUSEPROBKEY;
			}
			set
			{
				bool keyModified = false;
				bool propChanged = false;
				if (_reviewProblemBaseData.APUSEPROBKEY != value)
				{
					_reviewProblemBaseData.SetDirty("APUSEPROBKEY");
					propChanged = true;

					IsValid = false;
					IsLoaded = false;

					keyModified = true;
				}

				if (IsEmptyValue(value)) 
				{
					_reviewProblemBaseData.SetNull("APUSEPROBKEY");
					_reviewProblemBaseData.APUSEPROBKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewProblemBaseData.SetNotNull("APUSEPROBKEY");
					_reviewProblemBaseData.APUSEPROBKEY = value;
				}

				if (keyModified) 
				{
					NotifyParent();
				}
				if (propChanged) {
					InternalOnPropertyChanged("APUSEPROBKEY", _reviewProblemBaseData.APUSEPROBKEY);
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

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Restricted)]
		override public Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _reviewProblemBaseData; }
		}

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;


		/// <summary>
		/// This is a class with values that can be used to when searching this component.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewProblemBaseData : Welririx.Core.Business.ComponentData<ReviewProblemBaseData>
		{
			 public string ADDBY;
			 public System.DateTime ADDDTTM;
			 public int APUSEPROBKEY;
			 public int APUSEREVIEWKEY;
			 public string COMMENTS;
			 public string COMMENTS_SEARCH;
			 public string MODBY;
			 public System.DateTime MODDTTM;
			 public string PROBLEM;
			 public string RECBY;
			 public System.DateTime RECDT;
			 public string RECVER;
			 public string RESBY;
			 public System.DateTime RESDT;
			 public string RESOLVECODE;
			 public string RESVER;
			public ReviewProblemBaseData() : base(16) {}
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch (name.ToUpper())
				{
	                case "ADDBY": result = 0; break;
	                case "ADDDTTM": result = 1; break;
	                case "APUSEPROBKEY": result = 2; break;
	                case "APUSEREVIEWKEY": result = 3; break;
	                case "COMMENTS": result = 4; break;
	                case "COMMENTS_SEARCH": result = 5; break;
	                case "MODBY": result = 6; break;
	                case "MODDTTM": result = 7; break;
	                case "PROBLEM": result = 8; break;
	                case "RECBY": result = 9; break;
	                case "RECDT": result = 10; break;
	                case "RECVER": result = 11; break;
	                case "RESBY": result = 12; break;
	                case "RESDT": result = 13; break;
	                case "RESOLVECODE": result = 14; break;
	                case "RESVER": result = 15; break;
				}
				return result;
			}
			protected override void Copy(ReviewProblemBaseData from, ReviewProblemBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEPROBKEY = from.APUSEPROBKEY;
				to.APUSEREVIEWKEY = from.APUSEREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROBLEM = from.PROBLEM;
				to.RECBY = from.RECBY;
				to.RECDT = from.RECDT;
				to.RECVER = from.RECVER;
				to.RESBY = from.RESBY;
				to.RESDT = from.RESDT;
				to.RESOLVECODE = from.RESOLVECODE;
				to.RESVER = from.RESVER;
			}
		}

		private ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBaseData();
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oChildResult = Welririx.Core.Result.Success;

			oResult = base.CheckAllRequired();

			if (Review != null)
				oChildResult = ((Welririx.Core.Business.IComponent)Review).CheckRequiredIDs();
			if (((Welririx.Core.Business.IComponent)Review).IsNullRec || IsNull("APUSEREVIEWKEY") || !(oChildResult.IsSuccess))
			{
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(4222001L, ResultSeverity.Default,
					LoadLocalString("Component_ErrorRequired", new System.String[]{"Review", "ReviewProblem"})));
			}
			if (IsNull("APUSEPROBKEY") && ComponentStatus != ComponentProcessStatus.CREATE_IN_PROCESS)
			{
				oResult = oResult.Add(new Result(4222000L, ResultSeverity.Default,
						LoadLocalString("Component_ErrorRequired", new System.String[] {"ReviewProblemKey", "ReviewProblem"})));
			}

			return oResult;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oChildResult = Welririx.Core.Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (CodeViolation != null)
			{
				oChildResult = ((Welririx.Core.Business.IComponent)CodeViolation).CheckInDatabase();
				if (!(oChildResult.IsSuccess))
				{
					oResult = oResult.Add(new Result(4222003L,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorInvalidRecord", new System.String[]{"CodeViolation"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("PROBLEM") && !(((Welririx.Core.Business.IComponent)CodeViolation).IsEffective) 
					&& ((IReadOnlyComponent)CodeViolation).IsLoaded) {
					oResult = oResult.Add(new Result((long) BusinessErrorCodes.NOT_EFFECTIVE,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorNotEffective", new System.String[]{"CodeViolation"})));
				}
				else {CodeViolation = CodeViolation;}
			}
			if (RecordedBy != null)
			{
				oChildResult = ((Welririx.Core.Business.IComponent)RecordedBy).CheckInDatabase();
				if (!(oChildResult.IsSuccess))
				{
					oResult = oResult.Add(new Result(4222004L,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorInvalidRecord", new System.String[]{"RecordedBy"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("RECBY") && !(((Welririx.Core.Business.IComponent)RecordedBy).IsEffective) 
					&& ((IReadOnlyComponent)RecordedBy).IsLoaded) {
					oResult = oResult.Add(new Result((long) BusinessErrorCodes.NOT_EFFECTIVE,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorNotEffective", new System.String[]{"RecordedBy"})));
				}
				else {RecordedBy = RecordedBy;}
			}
			if (Resolution != null)
			{
				oChildResult = ((Welririx.Core.Business.IComponent)Resolution).CheckInDatabase();
				if (!(oChildResult.IsSuccess))
				{
					oResult = oResult.Add(new Result(4222006L,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorInvalidRecord", new System.String[]{"Resolution"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("RESOLVECODE") && !(((Welririx.Core.Business.IComponent)Resolution).IsEffective) 
					&& ((IReadOnlyComponent)Resolution).IsLoaded) {
					oResult = oResult.Add(new Result((long) BusinessErrorCodes.NOT_EFFECTIVE,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorNotEffective", new System.String[]{"Resolution"})));
				}
				else {Resolution = Resolution;}
			}
			if (ResolvedBy != null)
			{
				oChildResult = ((Welririx.Core.Business.IComponent)ResolvedBy).CheckInDatabase();
				if (!(oChildResult.IsSuccess))
				{
					oResult = oResult.Add(new Result(4222005L,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorInvalidRecord", new System.String[]{"ResolvedBy"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("RESBY") && !(((Welririx.Core.Business.IComponent)ResolvedBy).IsEffective) 
					&& ((IReadOnlyComponent)ResolvedBy).IsLoaded) {
					oResult = oResult.Add(new Result((long) BusinessErrorCodes.NOT_EFFECTIVE,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorNotEffective", new System.String[]{"ResolvedBy"})));
				}
				else {ResolvedBy = ResolvedBy;}
			}
			if (Review != null)
			{
				oChildResult = ((Welririx.Core.Business.IComponent)Review).CheckInDatabase();
				if (!(oChildResult.IsSuccess))
				{
					oResult = oResult.Add(new Result(4222002L,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorInvalidRecord", new System.String[]{"Review"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("APUSEREVIEWKEY") && !(((Welririx.Core.Business.IComponent)Review).IsEffective) 
					&& ((IReadOnlyComponent)Review).IsLoaded) {
					oResult = oResult.Add(new Result((long) BusinessErrorCodes.NOT_EFFECTIVE,
						ResultSeverity.Default,
						LoadLocalString("Component_ErrorNotEffective", new System.String[]{"Review"})));
				}
				else {Review = Review;}
			}
			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.ADDBY); break;
				case "ADDDTTM": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.ADDDTTM); break;
				case "APUSEPROBKEY": 
					result = (_reviewProblemBaseData.APUSEPROBKEY); break;
				case "APUSEREVIEWKEY": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.APUSEREVIEWKEY); break;
				case "COMMENTS": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.COMMENTS); break;
				case "COMMENTS_SEARCH": 
					result = (_reviewProblemBaseData.COMMENTS_SEARCH); break;
				case "MODBY": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.MODBY); break;
				case "MODDTTM": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.MODDTTM); break;
				case "PROBLEM": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.PROBLEM); break;
				case "RECBY": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.RECBY); break;
				case "RECDT": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.RECDT); break;
				case "RECVER": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.RECVER); break;
				case "RESBY": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.RESBY); break;
				case "RESDT": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.RESDT); break;
				case "RESOLVECODE": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.RESOLVECODE); break;
				case "RESVER": 
					if (CanAutoLoad(name)) { LoadByKey(); }
					result = (_reviewProblemBaseData.RESVER); break;
				default: result = base.GetDataValue(name); break;
			}
			return result;
		}

		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oRes = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_USEREVIEWPROB_PROBLEM1"))
			{
					Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
					rel.Name = "FK_USEREVIEWPROB_PROBLEM";
					rel.FromProdFamAndTable = "CDR.Use.USEREVIEWPROB";
					rel.FromKey = "PROBLEM";
					rel.ToProdFamAndTable = "CDR.Use.USECODEVIOL";
					rel.ToKey = "CODE";
					rel.CommonID = "ReviewProblems";
					oFKRelationships.Add("FK_USEREVIEWPROB_PROBLEM1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_USEREVIEWPROB_RECBY1"))
			{
					Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
					rel.Name = "FK_USEREVIEWPROB_RECBY";
					rel.FromProdFamAndTable = "CDR.Use.USEREVIEWPROB";
					rel.FromKey = "RECBY";
					rel.ToProdFamAndTable = "Resources.EMPLOYEE";
					rel.ToKey = "EMPID";
					rel.CommonID = "ReviewProblems";
					oFKRelationships.Add("FK_USEREVIEWPROB_RECBY1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_USEREVIEWPROB_RESOLVCODE1"))
			{
					Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
					rel.Name = "FK_USEREVIEWPROB_RESOLVCODE";
					rel.FromProdFamAndTable = "CDR.Use.USEREVIEWPROB";
					rel.FromKey = "RESOLVECODE";
					rel.ToProdFamAndTable = "CDR.Use.USEPROBRES";
					rel.ToKey = "CODE";
					rel.CommonID = "ReviewProblems";
					oFKRelationships.Add("FK_USEREVIEWPROB_RESOLVCODE1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_USEREVIEWPROB_RESBY1"))
			{
					Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
					rel.Name = "FK_USEREVIEWPROB_RESBY";
					rel.FromProdFamAndTable = "CDR.Use.USEREVIEWPROB";
					rel.FromKey = "RESBY";
					rel.ToProdFamAndTable = "Resources.EMPLOYEE";
					rel.ToKey = "EMPID";
					rel.CommonID = "ReviewProblems";
					oFKRelationships.Add("FK_USEREVIEWPROB_RESBY1", rel);
			}
			if (!oFKRelationships.ContainsKey("FK_USEREVIEWPROB_APUSEREVKEY1"))
			{
					Welririx.Core.Data.CRelation rel = new Welririx.Core.Data.CRelation();
					rel.Name = "FK_USEREVIEWPROB_APUSEREVKEY";
					rel.FromProdFamAndTable = "CDR.Use.USEREVIEWPROB";
					rel.FromKey = "APUSEREVIEWKEY";
					rel.ToProdFamAndTable = "CDR.Use.USEREVIEW";
					rel.ToKey = "APUSEREVIEWKEY";
					rel.CommonID = "ReviewProblems";
					oFKRelationships.Add("FK_USEREVIEWPROB_APUSEREVKEY1", rel);
			}
			return oRes;
		}

		private static Object m_SchemaTableSync = new Object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name         = "USEREVIEWPROB";
						oTable.Owner        = "CDR_Use";
						oTable.CommonID     = "ReviewProblem";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec   = true;
						oTable.Moniker = "Welririx.CDR.Use.ReviewProblem";
						oTable.TableType    = TableType.TRANSACTION;

						SchemaColumn sc;
	            		sc = new SchemaColumn();
						sc.Name = "ADDBY";
						sc.CommonID = "AddedBy";
	            		sc.DataType = "V";
	            		sc.ParentObject = oTable;

						
						sc.Length = 30;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("ADDBY", sc);
						sc = new SchemaColumn();
						sc.Name = "ADDDTTM";
						sc.CommonID = "AddedDateTime";
	            		sc.DataType = "T";
	            		sc.ParentObject = oTable;

						
						sc.Length = 0;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "GETDATE()";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("ADDDTTM", sc);
						sc = new SchemaColumn();
						sc.Name = "PROBLEM";
						sc.CommonID = "CodeViolation";
	            		sc.DataType = "V";
	            		sc.ParentObject = oTable;

						
						sc.Length = 30;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = " ";
            			sc.HasCheckConstraint = false;
		           		sc.FKey = "CDR.Use.USECODEVIOL";
		           		sc.FKeyAsCommonID = "CDR.Use.CodeViolation";
		           		sc.FKeyColName = "CODE";
            			oTable.Columns.Add("PROBLEM", sc);
						sc = new SchemaColumn();
						sc.Name = "COMMENTS";
						sc.CommonID = "Comments";
	            		sc.DataType = "L";
	            		sc.ParentObject = oTable;

						
						sc.Length = 0;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("COMMENTS", sc);
						sc = new SchemaColumn();
						sc.Name = "COMMENTS_SEARCH";
						sc.CommonID = "";
	            		sc.DataType = "V";
	            		sc.ParentObject = oTable;

						
						sc.Length = 2000;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("COMMENTS_SEARCH", sc);
						sc = new SchemaColumn();
						sc.Name = "MODBY";
						sc.CommonID = "LastModifiedBy";
	            		sc.DataType = "V";
	            		sc.ParentObject = oTable;

						
						sc.Length = 30;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("MODBY", sc);
						sc = new SchemaColumn();
						sc.Name = "MODDTTM";
						sc.CommonID = "LastModifiedDateTime";
	            		sc.DataType = "T";
	            		sc.ParentObject = oTable;

						
						sc.Length = 0;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("MODDTTM", sc);
						sc = new SchemaColumn();
						sc.Name = "RECBY";
						sc.CommonID = "RecordedBy";
	            		sc.DataType = "V";
	            		sc.ParentObject = oTable;

						
						sc.Length = 12;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = " ";
            			sc.HasCheckConstraint = false;
		           		sc.FKey = "Resources.EMPLOYEE";
		           		sc.FKeyAsCommonID = "Resources.Employee";
		           		sc.FKeyColName = "EMPID";
            			oTable.Columns.Add("RECBY", sc);
						sc = new SchemaColumn();
						sc.Name = "RECDT";
						sc.CommonID = "RecordedDate";
	            		sc.DataType = "T";
	            		sc.ParentObject = oTable;

						
						sc.Length = 0;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("RECDT", sc);
						sc = new SchemaColumn();
						sc.Name = "RECVER";
						sc.CommonID = "RecordedVersion";
	            		sc.DataType = "V";
	            		sc.ParentObject = oTable;

						
						sc.Length = 6;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("RECVER", sc);
						sc = new SchemaColumn();
						sc.Name = "RESOLVECODE";
						sc.CommonID = "Resolution";
	            		sc.DataType = "V";
	            		sc.ParentObject = oTable;

						
						sc.Length = 10;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = " ";
            			sc.HasCheckConstraint = false;
		           		sc.FKey = "CDR.Use.USEPROBRES";
		           		sc.FKeyAsCommonID = "CDR.Use.ProblemResolution";
		           		sc.FKeyColName = "CODE";
            			oTable.Columns.Add("RESOLVECODE", sc);
						sc = new SchemaColumn();
						sc.Name = "RESDT";
						sc.CommonID = "ResolutionDate";
	            		sc.DataType = "T";
	            		sc.ParentObject = oTable;

						
						sc.Length = 0;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("RESDT", sc);
						sc = new SchemaColumn();
						sc.Name = "RESVER";
						sc.CommonID = "ResolutionVersion";
	            		sc.DataType = "V";
	            		sc.ParentObject = oTable;

						
						sc.Length = 6;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
            			oTable.Columns.Add("RESVER", sc);
						sc = new SchemaColumn();
						sc.Name = "RESBY";
						sc.CommonID = "ResolvedBy";
	            		sc.DataType = "V";
	            		sc.ParentObject = oTable;

						
						sc.Length = 12;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = " ";
            			sc.HasCheckConstraint = false;
		           		sc.FKey = "Resources.EMPLOYEE";
		           		sc.FKeyAsCommonID = "Resources.Employee";
		           		sc.FKeyColName = "EMPID";
            			oTable.Columns.Add("RESBY", sc);
						sc = new SchemaColumn();
						sc.Name = "APUSEREVIEWKEY";
						sc.CommonID = "Review";
	            		sc.DataType = "I";
	            		sc.ParentObject = oTable;

						
						sc.Length = 0;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "1";
            			sc.HasCheckConstraint = false;
		           		sc.FKey = "CDR.Use.USEREVIEW";
		           		sc.FKeyAsCommonID = "CDR.Use.Review";
		           		sc.FKeyColName = "APUSEREVIEWKEY";
            			oTable.Columns.Add("APUSEREVIEWKEY", sc);
						sc = new SchemaColumn();
						sc.Name = "APUSEPROBKEY";
						sc.CommonID = "ReviewProblemKey";
	            		sc.DataType = "I";
	            		sc.ParentObject = oTable;

						
						sc.Length = 0;
					 	
							sc.UseSearchOrder = 0;
					 	
							sc.ShowSearchOrder = 0;
						sc.DefaultValue = "";
            			sc.HasCheckConstraint = false;
						sc.Key = "PRIMARY";
						sc.RefTable = "ZEQ_USEREVIEWPROB";
						oTable.PrimaryKeyColl.Add("APUSEPROBKEY");
            			oTable.Columns.Add("APUSEPROBKEY", sc);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oRes;
		}

		public static string GetTableNameOfChildCollection(System.String sFKCommonID)
		{
			System.String collectionTableName = null;
			switch (sFKCommonID)
			{
			}
			return collectionTableName;
		}

		/// <summary>
		/// This method retrieves the table's schema information. This results is an OUT parameter oTable
		/// representing the table in the database.
		/// </summary>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oRes = Result.Success;
			oTable = null;
			oRes = GetSchemaTable(out oTable); 
			if (oRes.IsSuccess) {
				oRes = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oRes;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.ADDBY)
						{
							_reviewProblemBaseData.SetDirty("ADDBY");
							_reviewProblemBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _reviewProblemBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime) {
						if (((System.DateTime)value) != _reviewProblemBaseData.ADDDTTM)
						{
							_reviewProblemBaseData.SetDirty("ADDDTTM");
							_reviewProblemBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewProblemBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "APUSEPROBKEY":
					if (value is System.Int32) {
						if (((System.Int32)value) != _reviewProblemBaseData.APUSEPROBKEY)
						{
							_reviewProblemBaseData.SetDirty("APUSEPROBKEY");

							IsValid = false;
							IsLoaded = false;

							_reviewProblemBaseData.APUSEPROBKEY = (System.Int32)value;

							NotifyParent();
							InternalOnPropertyChanged("APUSEPROBKEY", _reviewProblemBaseData.APUSEPROBKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("APUSEPROBKEY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("APUSEPROBKEY");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APUSEREVIEWKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32) {
						if (((System.Int32)value) != _reviewProblemBaseData.APUSEREVIEWKEY)
						{
							_reviewProblemBaseData.SetDirty("APUSEREVIEWKEY");
							_reviewProblemBaseData.APUSEREVIEWKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewProblemBaseData.APUSEREVIEWKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("APUSEREVIEWKEY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("APUSEREVIEWKEY");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.COMMENTS)
						{
							_reviewProblemBaseData.SetDirty("COMMENTS");
							_reviewProblemBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.COMMENTS_SEARCH)
						{
							_reviewProblemBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewProblemBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _reviewProblemBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.MODBY)
						{
							_reviewProblemBaseData.SetDirty("MODBY");
							_reviewProblemBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _reviewProblemBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime) {
						if (((System.DateTime)value) != _reviewProblemBaseData.MODDTTM)
						{
							_reviewProblemBaseData.SetDirty("MODDTTM");
							_reviewProblemBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewProblemBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "PROBLEM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.PROBLEM)
						{
							_reviewProblemBaseData.SetDirty("PROBLEM");
							_reviewProblemBaseData.PROBLEM = (System.String)value;
							InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("PROBLEM");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("PROBLEM");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "RECBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.RECBY)
						{
							_reviewProblemBaseData.SetDirty("RECBY");
							_reviewProblemBaseData.RECBY = (System.String)value;
							InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RECBY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RECBY");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "RECDT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime) {
						if (((System.DateTime)value) != _reviewProblemBaseData.RECDT)
						{
							_reviewProblemBaseData.SetDirty("RECDT");
							_reviewProblemBaseData.RECDT = (System.DateTime)value;
							InternalOnPropertyChanged("RECDT", _reviewProblemBaseData.RECDT);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RECDT");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RECDT");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "RECVER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.RECVER)
						{
							_reviewProblemBaseData.SetDirty("RECVER");
							_reviewProblemBaseData.RECVER = (System.String)value;
							InternalOnPropertyChanged("RECVER", _reviewProblemBaseData.RECVER);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RECVER");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RECVER");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "RESBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.RESBY)
						{
							_reviewProblemBaseData.SetDirty("RESBY");
							_reviewProblemBaseData.RESBY = (System.String)value;
							InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RESBY");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RESBY");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "RESDT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime) {
						if (((System.DateTime)value) != _reviewProblemBaseData.RESDT)
						{
							_reviewProblemBaseData.SetDirty("RESDT");
							_reviewProblemBaseData.RESDT = (System.DateTime)value;
							InternalOnPropertyChanged("RESDT", _reviewProblemBaseData.RESDT);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RESDT");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RESDT");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "RESOLVECODE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.RESOLVECODE)
						{
							_reviewProblemBaseData.SetDirty("RESOLVECODE");
							_reviewProblemBaseData.RESOLVECODE = (System.String)value;
							InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RESOLVECODE");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RESOLVECODE");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				case "RESVER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String) {
						if (((System.String)value) != _reviewProblemBaseData.RESVER)
						{
							_reviewProblemBaseData.SetDirty("RESVER");
							_reviewProblemBaseData.RESVER = (System.String)value;
							InternalOnPropertyChanged("RESVER", _reviewProblemBaseData.RESVER);
						}
						if (IsEmptyValue(value))
						{
							_reviewProblemBaseData.SetNull("RESVER");
						}
						else
						{
							_reviewProblemBaseData.SetNotNull("RESVER");
						}
					}
					else
					{
						result = new Result((long)BusinessErrorCodes.INVALID_PROPERTY_VALUE,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default: result = base.SetDataValue(name, value); break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_reviewProblemBaseData.ADDBY = NullDefault.StringDefault;
			_reviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.APUSEPROBKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
			_reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewProblemBaseData.MODBY = NullDefault.StringDefault;
			_reviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
			_reviewProblemBaseData.RECBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RECVER = NullDefault.StringDefault;
			_reviewProblemBaseData.RESBY = NullDefault.StringDefault;
			_reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
			_reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
			_reviewProblemBaseData.RESVER = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

	}
}
