using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
#pragma warning disable 1591

namespace Welririx.CDR.Use {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewCollectionBase : Welririx.Core.Business.ComponentCollection, IReviewCollectionBase {

		#region "Fields and Constructors"

		private ReviewBase.ReviewBaseData _reviewBaseData = new ReviewBase.ReviewBaseData();

		/// <summary>
		/// Initializes a new instance of the <see cref="ReviewCollectionBase" /> class.
		/// </summary>
		public ReviewCollectionBase() {
			m_sTableName = "USEREVIEW";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="ReviewCollectionBase" /> class.
		/// </summary>
		public ReviewCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "USEREVIEW";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
		}

		protected override string ChildMoniker {
			get {
				return "Welririx.CDR.Use.Review";
			}
		}

		/// <summary>
		/// Gets or sets the value of AssignedTo.
		/// </summary>
		public virtual string AssignedTo {
			get { 
				if (CanAutoLoad("ASSIGNTO")) {
					LoadByKey();
				}
				return _reviewBaseData.ASSIGNTO;
			}
			set {
				if (CanAutoLoad("ASSIGNTO")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.ASSIGNTO != value) {
					_reviewBaseData.SetDirty("ASSIGNTO");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("ASSIGNTO");
					_reviewBaseData.ASSIGNTO = NullDefault.StringDefault; 
				} else { 
					_reviewBaseData.SetNotNull("ASSIGNTO");
					_reviewBaseData.ASSIGNTO = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of CompletedBy.
		/// </summary>
		public virtual string CompletedBy {
			get { 
				if (CanAutoLoad("COMPBY")) {
					LoadByKey();
				}
				return _reviewBaseData.COMPBY;
			}
			set {
				if (CanAutoLoad("COMPBY")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.COMPBY != value) {
					_reviewBaseData.SetDirty("COMPBY");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("COMPBY");
					_reviewBaseData.COMPBY = NullDefault.StringDefault; 
				} else { 
					_reviewBaseData.SetNotNull("COMPBY");
					_reviewBaseData.COMPBY = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of Department.
		/// </summary>
		public virtual string Department {
			get { 
				if (CanAutoLoad("DEPT")) {
					LoadByKey();
				}
				return _reviewBaseData.DEPT;
			}
			set {
				if (CanAutoLoad("DEPT")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.DEPT != value) {
					_reviewBaseData.SetDirty("DEPT");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("DEPT");
					_reviewBaseData.DEPT = NullDefault.StringDefault; 
				} else { 
					_reviewBaseData.SetNotNull("DEPT");
					_reviewBaseData.DEPT = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of IssuedBy.
		/// </summary>
		public virtual string IssuedBy {
			get { 
				if (CanAutoLoad("ISSBY")) {
					LoadByKey();
				}
				return _reviewBaseData.ISSBY;
			}
			set {
				if (CanAutoLoad("ISSBY")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.ISSBY != value) {
					_reviewBaseData.SetDirty("ISSBY");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("ISSBY");
					_reviewBaseData.ISSBY = NullDefault.StringDefault; 
				} else { 
					_reviewBaseData.SetNotNull("ISSBY");
					_reviewBaseData.ISSBY = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of ResultBy.
		/// </summary>
		public virtual string ResultBy {
			get { 
				if (CanAutoLoad("RESULTBY")) {
					LoadByKey();
				}
				return _reviewBaseData.RESULTBY;
			}
			set {
				if (CanAutoLoad("RESULTBY")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.RESULTBY != value) {
					_reviewBaseData.SetDirty("RESULTBY");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("RESULTBY");
					_reviewBaseData.RESULTBY = NullDefault.StringDefault; 
				} else { 
					_reviewBaseData.SetNotNull("RESULTBY");
					_reviewBaseData.RESULTBY = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of ReviewKey.
		/// </summary>
		public virtual int ReviewKey {
			get { return _reviewBaseData.APUSEREVIEWKEY; }
			set {
				bool bNotifyParent = false;
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.APUSEREVIEWKEY != value) {
					_reviewBaseData.SetDirty("APUSEREVIEWKEY");
					bOnPropertyChangedFired = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("APUSEREVIEWKEY");
					_reviewBaseData.APUSEREVIEWKEY = NullDefault.IntDefault; 
				} else { 
					_reviewBaseData.SetNotNull("APUSEREVIEWKEY");
					_reviewBaseData.APUSEREVIEWKEY = value;
				}
				if (bNotifyParent) {
					NotifyParent();
				}
				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewBaseData.APUSEREVIEWKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of ReviewResult.
		/// </summary>
		public virtual string ReviewResult {
			get { 
				if (CanAutoLoad("RESULT")) {
					LoadByKey();
				}
				return _reviewBaseData.RESULT;
			}
			set {
				if (CanAutoLoad("RESULT")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.RESULT != value) {
					_reviewBaseData.SetDirty("RESULT");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("RESULT");
					_reviewBaseData.RESULT = NullDefault.StringDefault; 
				} else { 
					_reviewBaseData.SetNotNull("RESULT");
					_reviewBaseData.RESULT = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of ReviewType.
		/// </summary>
		public virtual int ReviewType {
			get { 
				if (CanAutoLoad("APUSEREVIEWTYPEKEY")) {
					LoadByKey();
				}
				return _reviewBaseData.APUSEREVIEWTYPEKEY;
			}
			set {
				if (CanAutoLoad("APUSEREVIEWTYPEKEY")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.APUSEREVIEWTYPEKEY != value) {
					_reviewBaseData.SetDirty("APUSEREVIEWTYPEKEY");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("APUSEREVIEWTYPEKEY");
					_reviewBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault; 
				} else { 
					_reviewBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					_reviewBaseData.APUSEREVIEWTYPEKEY = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewBaseData.APUSEREVIEWTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of ScheduledBy.
		/// </summary>
		public virtual string ScheduledBy {
			get { 
				if (CanAutoLoad("SCHEDBY")) {
					LoadByKey();
				}
				return _reviewBaseData.SCHEDBY;
			}
			set {
				if (CanAutoLoad("SCHEDBY")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.SCHEDBY != value) {
					_reviewBaseData.SetDirty("SCHEDBY");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("SCHEDBY");
					_reviewBaseData.SCHEDBY = NullDefault.StringDefault; 
				} else { 
					_reviewBaseData.SetNotNull("SCHEDBY");
					_reviewBaseData.SCHEDBY = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of StartedBy.
		/// </summary>
		public virtual string StartedBy {
			get { 
				if (CanAutoLoad("STARTBY")) {
					LoadByKey();
				}
				return _reviewBaseData.STARTBY;
			}
			set {
				if (CanAutoLoad("STARTBY")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.STARTBY != value) {
					_reviewBaseData.SetDirty("STARTBY");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("STARTBY");
					_reviewBaseData.STARTBY = NullDefault.StringDefault; 
				} else { 
					_reviewBaseData.SetNotNull("STARTBY");
					_reviewBaseData.STARTBY = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of UseApplication.
		/// </summary>
		public virtual int UseApplication {
			get { 
				if (CanAutoLoad("APUSEKEY")) {
					LoadByKey();
				}
				return _reviewBaseData.APUSEKEY;
			}
			set {
				if (CanAutoLoad("APUSEKEY")) { 
					LoadByKey();
				}
				bool bOnPropertyChangedFired = false;
				if (_reviewBaseData.APUSEKEY != value) {
					_reviewBaseData.SetDirty("APUSEKEY");
					bOnPropertyChangedFired = true;
				}
				// What if the value is Empty or Null?
				if (IsEmptyValue(value)) { 
					_reviewBaseData.SetNull("APUSEKEY");
					_reviewBaseData.APUSEKEY = NullDefault.IntDefault; 
				} else { 
					_reviewBaseData.SetNotNull("APUSEKEY");
					_reviewBaseData.APUSEKEY = value;
				}

				if (bOnPropertyChangedFired) {
					InternalOnPropertyChanged("APUSEKEY", _reviewBaseData.APUSEKEY);
				}
			}
		}

		/// <summary>
		/// Returns the valid System License for adding or removing components from the ComponentCollection.
		/// </summary>
		public override string SystemLicense {
			get { 
				return "CDR Use";
			}
		}

		/// <summary>
		/// Retrieves the underlying data (state) store of the component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Infrastructure)]
		public override IComponentData UnderlyingDataStore {
			get { 
				return _reviewBaseData;
			}
		}

		public override object GetDataValue(string name) {
			object val = null;
			switch (name.ToUpper()) {
			case "APUSEKEY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.APUSEKEY;
				break;

			case "APUSEREVIEWKEY":
				val = _reviewBaseData.APUSEREVIEWKEY;
				break;

			case "APUSEREVIEWTYPEKEY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.APUSEREVIEWTYPEKEY;
				break;

			case "ASSIGNTO":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.ASSIGNTO;
				break;

			case "COMPBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.COMPBY;
				break;

			case "DEPT":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.DEPT;
				break;

			case "ISSBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.ISSBY;
				break;

			case "RESULT":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.RESULT;
				break;

			case "RESULTBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.RESULTBY;
				break;

			case "SCHEDBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.SCHEDBY;
				break;

			case "STARTBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				val = _reviewBaseData.STARTBY;
				break;

			default:
				val = base.GetDataValue(name);
				break;

			}
			return val;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) {
			return ReviewBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return ReviewBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value) {
			Result res = Result.Success;
			switch (name.ToUpper()) {
			case "APUSEKEY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is int) {
					if (((int) value) != _reviewBaseData.APUSEKEY) {
						_reviewBaseData.SetDirty("APUSEKEY");
						_reviewBaseData.APUSEKEY = ((int) value);
						InternalOnPropertyChanged("APUSEKEY", _reviewBaseData.APUSEKEY);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("APUSEKEY");
					} else {
						_reviewBaseData.SetNotNull("APUSEKEY");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (int).FullName, Convert.ToString(value)));
				}
				break;

			case "APUSEREVIEWKEY":
				if (value is int) {
					if (((int) value) != _reviewBaseData.APUSEREVIEWKEY) {
						_reviewBaseData.SetDirty("APUSEREVIEWKEY");
						
						this.IsValid = false;
						this.IsLoaded = false;
						_reviewBaseData.APUSEREVIEWKEY = ((int) value);
						NotifyParent();
						InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewBaseData.APUSEREVIEWKEY);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("APUSEREVIEWKEY");
					} else {
						_reviewBaseData.SetNotNull("APUSEREVIEWKEY");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (int).FullName, Convert.ToString(value)));
				}
				break;

			case "APUSEREVIEWTYPEKEY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is int) {
					if (((int) value) != _reviewBaseData.APUSEREVIEWTYPEKEY) {
						_reviewBaseData.SetDirty("APUSEREVIEWTYPEKEY");
						_reviewBaseData.APUSEREVIEWTYPEKEY = ((int) value);
						InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewBaseData.APUSEREVIEWTYPEKEY);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("APUSEREVIEWTYPEKEY");
					} else {
						_reviewBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (int).FullName, Convert.ToString(value)));
				}
				break;

			case "ASSIGNTO":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if (!((string)value).Equals(_reviewBaseData.ASSIGNTO)) {
						_reviewBaseData.SetDirty("ASSIGNTO");
						_reviewBaseData.ASSIGNTO = ((string) value);
						InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("ASSIGNTO");
					} else {
						_reviewBaseData.SetNotNull("ASSIGNTO");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (string).FullName, Convert.ToString(value)));
				}
				break;

			case "COMPBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if (!((string)value).Equals(_reviewBaseData.COMPBY)) {
						_reviewBaseData.SetDirty("COMPBY");
						_reviewBaseData.COMPBY = ((string) value);
						InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("COMPBY");
					} else {
						_reviewBaseData.SetNotNull("COMPBY");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (string).FullName, Convert.ToString(value)));
				}
				break;

			case "DEPT":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if (!((string)value).Equals(_reviewBaseData.DEPT)) {
						_reviewBaseData.SetDirty("DEPT");
						_reviewBaseData.DEPT = ((string) value);
						InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("DEPT");
					} else {
						_reviewBaseData.SetNotNull("DEPT");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (string).FullName, Convert.ToString(value)));
				}
				break;

			case "ISSBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if (!((string)value).Equals(_reviewBaseData.ISSBY)) {
						_reviewBaseData.SetDirty("ISSBY");
						_reviewBaseData.ISSBY = ((string) value);
						InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("ISSBY");
					} else {
						_reviewBaseData.SetNotNull("ISSBY");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (string).FullName, Convert.ToString(value)));
				}
				break;

			case "RESULT":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if (!((string)value).Equals(_reviewBaseData.RESULT)) {
						_reviewBaseData.SetDirty("RESULT");
						_reviewBaseData.RESULT = ((string) value);
						InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("RESULT");
					} else {
						_reviewBaseData.SetNotNull("RESULT");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (string).FullName, Convert.ToString(value)));
				}
				break;

			case "RESULTBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if (!((string)value).Equals(_reviewBaseData.RESULTBY)) {
						_reviewBaseData.SetDirty("RESULTBY");
						_reviewBaseData.RESULTBY = ((string) value);
						InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("RESULTBY");
					} else {
						_reviewBaseData.SetNotNull("RESULTBY");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (string).FullName, Convert.ToString(value)));
				}
				break;

			case "SCHEDBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if (!((string)value).Equals(_reviewBaseData.SCHEDBY)) {
						_reviewBaseData.SetDirty("SCHEDBY");
						_reviewBaseData.SCHEDBY = ((string) value);
						InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("SCHEDBY");
					} else {
						_reviewBaseData.SetNotNull("SCHEDBY");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (string).FullName, Convert.ToString(value)));
				}
				break;

			case "STARTBY":
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
				if (value is string) {
					if (!((string)value).Equals(_reviewBaseData.STARTBY)) {
						_reviewBaseData.SetDirty("STARTBY");
						_reviewBaseData.STARTBY = ((string) value);
						InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
					}
					if (IsEmptyValue(value)) {
						_reviewBaseData.SetNull("STARTBY");
					} else {
						_reviewBaseData.SetNotNull("STARTBY");
					}
				} else {
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof (string).FullName, Convert.ToString(value)));
				}
				break;

			default:
				res = base.SetDataValue(name, value);
				break;

			}
			return res;
		}

		public override void SetDefaultValues() {
			// SetDefaultValues is called from the constructor so we should
			// set all the default values for any local fields to prevent 
			// them from returning a null value.

			_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
			_reviewBaseData.ADDBY = NullDefault.StringDefault;
			_reviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.APUSEKEY = NullDefault.IntDefault;
			_reviewBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
			_reviewBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewBaseData.ASSIGNED = NullDefault.StringDefault;
			_reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
			_reviewBaseData.CMPTRGEN = NullDefault.StringDefault;
			_reviewBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewBaseData.COMP = NullDefault.StringDefault;
			_reviewBaseData.COMPBY = NullDefault.StringDefault;
			_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.DEPT = NullDefault.StringDefault;
			_reviewBaseData.ISSBY = NullDefault.StringDefault;
			_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.MODBY = NullDefault.StringDefault;
			_reviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RELEVANTREVIEW = NullDefault.StringDefault;
			_reviewBaseData.RESULT = NullDefault.StringDefault;
			_reviewBaseData.RESULTBY = NullDefault.StringDefault;
			_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RESULTGEN = NullDefault.StringDefault;
			_reviewBaseData.SCHEDBY = NullDefault.StringDefault;
			_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTBY = NullDefault.StringDefault;
			_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTED = NullDefault.StringDefault;
			_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
			_reviewBaseData.TYPENO = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
	}
}
