/*
 * Maps one row of the USEINSPRESULT code table to a component, storing every column in a nested
 * data object that the properties, SetDataValue and GetDataValue all read and write. Property
 * setters and SetDataValue compare against the stored value first; only a real change marks the
 * column dirty and raises a change notice, while the null flag is refreshed on each call. The
 * compliance violation status column is a code linked to a CodeViolationStatus child component,
 * and its getter and setter keep that child and the stored code in step. A lazily built static
 * SchemaTable, shared by all instances, describes the columns, and CheckChildrenInDatabase
 * validates the linked status before saving.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Component "InspectionResult" base implementation: the results an inspection can be given (table USEINSPRESULT),
	/// with the action recording the result takes and the status given to violations a compliance check closes.
	/// </summary>
	public abstract class InspectionResultBase : Welririx.Core.ComponentCode, IInspectionResult
	{
		#region ComponentData

		/// <summary>
		/// Holds the raw column values. It is serializable so the component's state can travel with
		/// it, and it is exposed through UnderlyingDataStore.
		/// </summary>
		[Serializable]
		public class InspectionResultBaseData : ComponentCodeData<InspectionResultBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			/// <summary>
			/// The 12 passed to the base matches the twelve columns indexed 0 to 11 by
			/// GetColumnIndex below.
			/// </summary>
			public InspectionResultBaseData() : base(12) {}

			public string AUTOCOMPLYCODEVIOLSTATUS;
			public string CHKFORPARTIAL;
			public string COMMENTS;
			/// <summary>
			/// Holds the integer behind the UseInspectionResultAction enum that the ResultAction
			/// property casts to and from.
			/// </summary>
			public int RESULTACTION;

			/// <summary>
			/// Matches the name case-insensitively by upper-casing it first. The indexes follow the
			/// alphabetical order in which GetSchemaTable adds the columns, and any unknown name
			/// returns -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						colIndex = 0;
						break;
					case "ADDDTTM":
						colIndex = 1;
						break;
					case "AUTOCOMPLYCODEVIOLSTATUS":
						colIndex = 2;
						break;
					case "CHKFORPARTIAL":
						colIndex = 3;
						break;
					case "CODE":
						colIndex = 4;
						break;
					case "COMMENTS":
						colIndex = 5;
						break;
					case "DESCRIPT":
						colIndex = 6;
						break;
					case "EFFDATE":
						colIndex = 7;
						break;
					case "EXPDATE":
						colIndex = 8;
						break;
					case "MODBY":
						colIndex = 9;
						break;
					case "MODDTTM":
						colIndex = 10;
						break;
					case "RESULTACTION":
						colIndex = 11;
						break;
				}
				return colIndex;
			}

			/// <summary>
			/// Copies all twelve column fields, the base code fields and this table's own four
			/// alike. A column added to the class must also be added here, or copies will silently
			/// lose it.
			/// </summary>
			protected override void Copy(InspectionResultBaseData from, InspectionResultBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTOCOMPLYCODEVIOLSTATUS = from.AUTOCOMPLYCODEVIOLSTATUS;
				to.CHKFORPARTIAL = from.CHKFORPARTIAL;
				to.CODE = from.CODE;
				to.COMMENTS = from.COMMENTS;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RESULTACTION = from.RESULTACTION;
			}

			#region Implementation of IComponentCodeData
			/// <summary>
			/// These explicit implementations only forward to the base fields, so code working
			/// through IComponentCodeData reads and writes the same storage as this class.
			/// </summary>
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}

			#endregion
		}

		#endregion

		/// <summary>
		/// Shared by every instance and subclass, and filled once by GetSchemaTable.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object that lets only one thread build the shared schema table.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The one data object for this instance. The constructors hand it to the base as
		/// _componentCodeData, so base and derived code work on the same values.
		/// </summary>
		private InspectionResultBaseData _inspectionResultBaseData = new InspectionResultBaseData();

		#region Constructors

		public InspectionResultBase()
		{
			// Names the table, its common ID and the columns that hold the code, description,
			// effective date and expiry date. This must come before the data object is attached
			// and the defaults are set.
			Init("USEINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = _inspectionResultBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Does the same setup as the default constructor, after the base has handled the
		/// serialized state.
		/// </summary>
		public InspectionResultBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			Init("USEINSPRESULT", "InspectionResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = _inspectionResultBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>The status given to open code violations a compliance check closes (AUTOCOMPLYCODEVIOLSTATUS).</summary>
		public virtual ICodeViolationStatus AutoComplianceCodeViolationStatus
		{
			get
			{
				// Each accessor first lets the base load the record by key when CanAutoLoad allows
				// it for this column, so reads and writes see persisted values.
				if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS")) LoadByKey();
				Result childResult = null;
				IComponent theComponent = null;
				// A never-set code is replaced by a single space and flagged not null, matching
				// the column's " " schema default, before the child lookup uses it.
				if (_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS == NullDefault.StringDefault)
				{
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = " ";
					_inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
				}
				// Asks the base for the linked CodeViolationStatus child; the final true lets it
				// supply a component when none is attached yet.
				childResult = GetChild("Welririx.CDR.Use.CodeViolationStatus", "AutoComplianceCodeViolationStatus", ref theComponent, true);
				// When the base reports it has just set up the child, the child's Code is set from
				// the stored column. Otherwise an existing child is treated as current and its
				// Code is copied back into the column, with a change notice.
				if (childResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IComponentCode)theComponent).Code = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
				}
				else if (theComponent != null)
				{
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = ((IComponentCode)theComponent).Code;
					InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
				}
				// The cast passes through null if no child component was produced.
				return (ICodeViolationStatus)theComponent;
			}
			set
			{
				if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS")) LoadByKey();
				bool bNotify = false;
				// The column counts as changed in two cases: clearing a code that was set, or
				// assigning a component whose Code differs from the stored one.
				if ((value == null && _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != NullDefault.StringDefault)
					|| (value != null && _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != ((IComponentCode)value).Code))
				{
					_inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
					bNotify = true;
				}
				// A null component and a component with an empty Code are handled alike: the child
				// link is removed and the column goes back to the single space used as "none".
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Use.CodeViolationStatus", "AutoComplianceCodeViolationStatus");
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.CodeViolationStatus", "AutoComplianceCodeViolationStatus", (IComponent)value);
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = ((IComponentCode)value).Code;
				}
				// The column is flagged not null on every path, because even "none" is stored as a
				// space.
				_inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
				if (bNotify) InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
			}
		}

		/// <summary>Whether a partial inspection with this result also gets a re-inspection (CHKFORPARTIAL, Y/N).</summary>
		public virtual bool CheckForPartial
		{
			get
			{
				if (CanAutoLoad("CHKFORPARTIAL")) LoadByKey();
				// Only an exact "Y" reads as true, so "N", a lower-case "y" or an unset value all
				// read as false.
				return _inspectionResultBaseData.CHKFORPARTIAL == "Y";
			}
			set
			{
				if (CanAutoLoad("CHKFORPARTIAL")) LoadByKey();
				bool bNotify = false;
				// The setter always stores "Y" or "N", so a value written through SetDataValue in
				// any other form counts as changed when this property first sets it.
				if (_inspectionResultBaseData.CHKFORPARTIAL != (value ? "Y" : "N"))
				{
					_inspectionResultBaseData.SetDirty("CHKFORPARTIAL");
					bNotify = true;
				}
				_inspectionResultBaseData.SetNotNull("CHKFORPARTIAL");
				_inspectionResultBaseData.CHKFORPARTIAL = value ? "Y" : "N";
				if (bNotify) InternalOnPropertyChanged("CHKFORPARTIAL", _inspectionResultBaseData.CHKFORPARTIAL);
			}
		}

		/// <summary>Comments (COMMENTS).</summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _inspectionResultBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool bNotify = false;
				if (_inspectionResultBaseData.COMMENTS != value)
				{
					_inspectionResultBaseData.SetDirty("COMMENTS");
					bNotify = true;
				}
				// When IsEmptyValue reports the value empty, the column is flagged null and the
				// null default is stored in place of the given value.
				if (IsEmptyValue(value))
				{
					_inspectionResultBaseData.SetNull("COMMENTS");
					_inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionResultBaseData.SetNotNull("COMMENTS");
					_inspectionResultBaseData.COMMENTS = value;
				}
				if (bNotify) InternalOnPropertyChanged("COMMENTS", _inspectionResultBaseData.COMMENTS);
			}
		}

		/// <summary>What recording this result does next (RESULTACTION).</summary>
		public virtual UseInspectionResultAction ResultAction
		{
			get
			{
				if (CanAutoLoad("RESULTACTION")) LoadByKey();
				// The cast adds no range check, so any stored integer comes back as an enum value,
				// named or not.
				return (UseInspectionResultAction)_inspectionResultBaseData.RESULTACTION;
			}
			set
			{
				if (CanAutoLoad("RESULTACTION")) LoadByKey();
				bool bNotify = false;
				if (_inspectionResultBaseData.RESULTACTION != (int)value)
				{
					_inspectionResultBaseData.SetDirty("RESULTACTION");
					bNotify = true;
				}
				// The column is always flagged not null here, since every enum value is stored as
				// a plain integer.
				_inspectionResultBaseData.SetNotNull("RESULTACTION");
				_inspectionResultBaseData.RESULTACTION = (int)value;
				if (bNotify) InternalOnPropertyChanged("RESULTACTION", _inspectionResultBaseData.RESULTACTION);
			}
		}

		/// <summary>
		/// Compares calendar dates only, so the time of day is ignored. An unset date counts as
		/// open-ended. A record that expires today is still effective; one whose effective date is
		/// tomorrow is not yet.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date))
					return EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date;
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
		/// Marked Internal, so the raw data object is hidden from wider client visibility levels.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionResultBaseData;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Adds nothing of its own to the base check of required columns.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckAllRequired();

			return retVal;
		}

		/// <summary>
		/// Validates the linked status only when one exists. Each mention of
		/// AutoComplianceCodeViolationStatus below runs its getter again, child lookup included.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckChildrenInDatabase();
			if (AutoComplianceCodeViolationStatus != null)
			{
				// A status code with no matching record adds an invalid-record error and also the
				// child's own result, so callers see both.
				childResult = ((IComponent)AutoComplianceCodeViolationStatus).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					retVal = retVal.Add(new Result(4198000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AutoComplianceCodeViolationStatus")));
					retVal = retVal.Add(childResult);
				}
				else if (IsDirty("AUTOCOMPLYCODEVIOLSTATUS") && !((IComponent)AutoComplianceCodeViolationStatus).IsEffective && ((IReadOnlyComponent)AutoComplianceCodeViolationStatus).IsLoaded)
				{
					retVal = retVal.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AutoComplianceCodeViolationStatus")));
				}
				else
				{
					// Assigning the status to itself runs the setter, which re-attaches the child
					// through SetChild and writes its Code back into the column.
					AutoComplianceCodeViolationStatus = AutoComplianceCodeViolationStatus;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Extends the shared static table with the parent class's columns, but only if building
		/// the table succeeded.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;
			oTable = null;

			retVal = GetSchemaTable(out oTable);
			if (retVal.IsSuccess)
				retVal = AppendParentClassColumnsToSchema(ref oTable);

			return retVal;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Each column is auto-loaded before being read, so callers by name get the same values as
		/// through the properties.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.ADDDTTM;
					break;
				case "AUTOCOMPLYCODEVIOLSTATUS":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
					break;
				case "CHKFORPARTIAL":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.CHKFORPARTIAL;
					break;
				// CODE is the primary key, so it is read without auto-loading; reading it never
				// triggers a load.
				case "CODE":
					retVal = _inspectionResultBaseData.CODE;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.COMMENTS;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _inspectionResultBaseData.MODDTTM;
					break;
				case "RESULTACTION":
					if (CanAutoLoad(name)) LoadByKey();
					// Returns the raw integer rather than the enum that the ResultAction property
					// gives.
					retVal = _inspectionResultBaseData.RESULTACTION;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Adds the foreign key from this table's status column to the code column of the violation
		/// status table. The ContainsKey check means repeated calls add the relation to a pool only
		/// once.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USEINSPRESULT_AUTOCOMPLY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_USEINSPRESULT_AUTOCOMPLY";
				relation.FromProdFamAndTable = "CDR.Use.USEINSPRESULT";
				relation.FromKey = "AUTOCOMPLYCODEVIOLSTATUS";
				relation.ToProdFamAndTable = "CDR.Use.USECODEVIOLSTATUS";
				relation.ToKey = "CODE";
				relation.CommonID = "InspectionResults";
				oFKRelationships.Add("FK_USEINSPRESULT_AUTOCOMPLY1", relation);
			}
			return retVal;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;

			// Double-checked locking: the outer test skips the lock once the table exists, and the
			// inner test stops a second thread that waited on the lock from building it again.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "USEINSPRESULT";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "InspectionResult";
						oTable.ProductFamily = "CDR.Use";
						// HasNullRec and the Code table type describe the table as a whole to the
						// framework.
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.InspectionResult";
						oTable.TableType = TableType.Code;

						SchemaColumn column;

						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);

						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = "AUTOCOMPLYCODEVIOLSTATUS";
						column.CommonID = "AutoComplianceCodeViolationStatus";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// A single-space default, the same value the status property stores for
						// "no status".
						column.DefaultValue = @" ";
						column.HasCheckConstraint = false;
						// These fields declare the column a foreign key to the violation status
						// table's CODE column, matching the relation in GetFKRelationships.
						column.FKey = "CDR.Use.USECODEVIOLSTATUS";
						column.FKeyAsCommonID = "CDR.Use.CodeViolationStatus";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("AUTOCOMPLYCODEVIOLSTATUS", column);

						column = new SchemaColumn();
						column.Name = "CHKFORPARTIAL";
						column.CommonID = "CheckForPartial";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						// One of only two columns, with RESULTACTION, that is marked as having a
						// check constraint.
						column.HasCheckConstraint = true;
						oTable.Columns.Add("CHKFORPARTIAL", column);

						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						// CODE is the only primary key column and the first in search and display
						// order, ahead of DESCRIPT.
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", column);

						column = new SchemaColumn();
						column.Name = "COMMENTS";
						column.CommonID = "Comments";
						column.DataType = "L";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", column);

						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 2;
						column.ShowSearchOrder = 2;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", column);

						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 3;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", column);

						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 4;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", column);

						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);

						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);

						column = new SchemaColumn();
						column.Name = "RESULTACTION";
						column.CommonID = "ResultAction";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// The default of 3 matches the value SetDefaultValues puts in
						// RESULTACTION.
						column.DefaultValue = @"3";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("RESULTACTION", column);

						// The shared field is set only after every column has been added, so a
						// built table is always complete.
						m_SchemaTable = oTable;
					}
				}
			}
			// Every caller gets the same shared instance, not a copy.
			oTable = m_SchemaTable;

			return retVal;
		}

		/// <summary>
		/// Returns null for every foreign key ID, as this component declares no child collections.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Sets a column by name, case-insensitively. A value of the wrong type, null included
		/// since a null never passes the type test, leaves the data unchanged and returns an
		/// invalid-value error instead of throwing.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.ADDBY)
						{
							_inspectionResultBaseData.SetDirty("ADDBY");
							_inspectionResultBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionResultBaseData.ADDBY);
						}
						// The null flag is refreshed even when the value is unchanged, so passing
						// an empty value again still marks the column null.
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("ADDBY");
						else
							_inspectionResultBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionResultBaseData.ADDDTTM)
						{
							_inspectionResultBaseData.SetDirty("ADDDTTM");
							_inspectionResultBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionResultBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("ADDDTTM");
						else
							_inspectionResultBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// Unlike the property setter, this stores the code string only; it does not attach
				// or remove the CodeViolationStatus child.
				case "AUTOCOMPLYCODEVIOLSTATUS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS)
						{
							_inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
							_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = (string)value;
							InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("AUTOCOMPLYCODEVIOLSTATUS");
						else
							_inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CHKFORPARTIAL":
					if (CanAutoLoad(name)) LoadByKey();
					// Any string is accepted here, not just "Y" or "N"; CheckForPartial will read
					// anything but "Y" as false.
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.CHKFORPARTIAL)
						{
							_inspectionResultBaseData.SetDirty("CHKFORPARTIAL");
							_inspectionResultBaseData.CHKFORPARTIAL = (string)value;
							InternalOnPropertyChanged("CHKFORPARTIAL", _inspectionResultBaseData.CHKFORPARTIAL);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("CHKFORPARTIAL");
						else
							_inspectionResultBaseData.SetNotNull("CHKFORPARTIAL");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				// Changing the key clears IsValid and IsLoaded and notifies the parent, because
				// the loaded data no longer matches the record the new code names. Like the
				// getter, it skips auto-loading.
				case "CODE":
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.CODE)
						{
							_inspectionResultBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_inspectionResultBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("CODE");
						else
							_inspectionResultBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.COMMENTS)
						{
							_inspectionResultBaseData.SetDirty("COMMENTS");
							_inspectionResultBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _inspectionResultBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("COMMENTS");
						else
							_inspectionResultBaseData.SetNotNull("COMMENTS");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.DESCRIPT)
						{
							_inspectionResultBaseData.SetDirty("DESCRIPT");
							_inspectionResultBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _inspectionResultBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("DESCRIPT");
						else
							_inspectionResultBaseData.SetNotNull("DESCRIPT");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionResultBaseData.EFFDATE)
						{
							_inspectionResultBaseData.SetDirty("EFFDATE");
							_inspectionResultBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _inspectionResultBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("EFFDATE");
						else
							_inspectionResultBaseData.SetNotNull("EFFDATE");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionResultBaseData.EXPDATE)
						{
							_inspectionResultBaseData.SetDirty("EXPDATE");
							_inspectionResultBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _inspectionResultBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("EXPDATE");
						else
							_inspectionResultBaseData.SetNotNull("EXPDATE");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _inspectionResultBaseData.MODBY)
						{
							_inspectionResultBaseData.SetDirty("MODBY");
							_inspectionResultBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionResultBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("MODBY");
						else
							_inspectionResultBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _inspectionResultBaseData.MODDTTM)
						{
							_inspectionResultBaseData.SetDirty("MODDTTM");
							_inspectionResultBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionResultBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("MODDTTM");
						else
							_inspectionResultBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "RESULTACTION":
					if (CanAutoLoad(name)) LoadByKey();
					// An enum value goes through SetProperty to the ResultAction property setter,
					// while a plain int is stored directly. Both paths end with the same integer
					// in the column.
					if (value is UseInspectionResultAction)
					{
						SetProperty("ResultAction", value);
					}
					else if (value is int)
					{
						if ((int)value != _inspectionResultBaseData.RESULTACTION)
						{
							_inspectionResultBaseData.SetDirty("RESULTACTION");
							_inspectionResultBaseData.RESULTACTION = (int)value;
							InternalOnPropertyChanged("RESULTACTION", _inspectionResultBaseData.RESULTACTION);
						}
						if (IsEmptyValue(value))
							_inspectionResultBaseData.SetNull("RESULTACTION");
						else
							_inspectionResultBaseData.SetNotNull("RESULTACTION");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					// Names this class does not know are passed on to the base class.
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Resets every column to its null default, except RESULTACTION, which gets 3 to match the
		/// schema default. The base defaults run last.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionResultBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
			_inspectionResultBaseData.CHKFORPARTIAL = NullDefault.StringDefault;
			_inspectionResultBaseData.CODE = NullDefault.StringDefault;
			_inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.MODBY = NullDefault.StringDefault;
			_inspectionResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.RESULTACTION = 3;
			base.SetDefaultValues();
		}

		#endregion
	}
}
