/*
 * Defines a component over the USEREVIEWRESULT table whose column values live in a nested
 * serializable data object that this class and its base share. Each typed property, when
 * CanAutoLoad allows, first calls LoadByKey. A setter marks the column dirty only when the value
 * changes, updates its null flag and raises InternalOnPropertyChanged. GetDataValue and
 * SetDataValue give the same columns by name, and the AUTORESOLVEPROBLEM code is linked to a child
 * ProblemResolution component through GetChild, SetChild and RemoveChild. The table schema and
 * foreign-key relation are static and built on first request, then reused by every instance.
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
	/// Component "ReviewResult" base implementation: the results a review can be given (table USEREVIEWRESULT),
	/// with the action recording the result takes and the resolution used to close open problems.
	/// </summary>
	public abstract class ReviewResultBase : Welririx.Core.ComponentCode, IReviewResultBase
	{
		#region ComponentData

		/// <summary>
		/// Holds one row's eleven column values; the audit, code, description and date fields come
		/// from the base data class, and this class adds the three table-specific ones.
		/// </summary>
		[Serializable]
		public class ReviewResultBaseData : ComponentCodeData<ReviewResultBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			/// <summary>
			/// The column count passed to the base is eleven, the same as the ordinals 0 to 10 that
			/// GetColumnIndex hands out.
			/// </summary>
			public ReviewResultBaseData() : base(11) {}

			public string AUTORESOLVEPROBLEM;
			public string COMMENTS;
			/// <summary>
			/// Kept as a raw int so it can be stored and compared directly; the ResultAction
			/// property casts it to UseReviewResultAction.
			/// </summary>
			public int RESULTACTION;

			/// <summary>
			/// Maps a column name to a fixed ordinal in alphabetical order, e.g. "Comments" gives 4
			/// and "ResultAction" gives 10; any name not listed returns -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
				// The name is upper-cased before matching, so lookups ignore case; a null name
				// would throw here.
				switch (name.ToUpper())
				{
					case "ADDBY":
						colIndex = 0;
						break;
					case "ADDDTTM":
						colIndex = 1;
						break;
					case "AUTORESOLVEPROBLEM":
						colIndex = 2;
						break;
					case "CODE":
						colIndex = 3;
						break;
					case "COMMENTS":
						colIndex = 4;
						break;
					case "DESCRIPT":
						colIndex = 5;
						break;
					case "EFFDATE":
						colIndex = 6;
						break;
					case "EXPDATE":
						colIndex = 7;
						break;
					case "MODBY":
						colIndex = 8;
						break;
					case "MODDTTM":
						colIndex = 9;
						break;
					case "RESULTACTION":
						colIndex = 10;
						break;
				}
				return colIndex;
			}

			/// <summary>
			/// Copies every one of the eleven fields field by field, so both objects hold the same
			/// values afterwards; a column added to the data class must be added here too or it
			/// will be lost on copy.
			/// </summary>
			protected override void Copy(ReviewResultBaseData from, ReviewResultBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.AUTORESOLVEPROBLEM = from.AUTORESOLVEPROBLEM;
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
			/// These explicit interface members read and write the inherited base fields, so code
			/// that sees the object only through IComponentCodeData reaches the same storage as
			/// Copy and the component.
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
		/// Built lazily by GetSchemaTable and shared by all instances; once set it is never
		/// rebuilt.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object that keeps two threads from building the schema table at the same time.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The instance's backing store; every property and the by-name accessors read and write
		/// this one object.
		/// </summary>
		private ReviewResultBaseData _reviewResultBaseData = new ReviewResultBaseData();

		#region Constructors

		public ReviewResultBase()
		{
			// Registers the table, component name and the key, description and date columns the
			// base uses for this component.
			Init("USEREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// Points the base at the same data object, so values set through the base and through
			// this class stay in one place.
			this._componentCodeData = _reviewResultBaseData;
			// Defaults are written only after the store is attached, so the base.SetDefaultValues
			// call inside SetDefaultValues acts on this same object.
			SetDefaultValues();
		}

		/// <summary>
		/// The deserialisation constructor repeats the same Init, wiring and defaults as the
		/// parameterless one after the base has read the serialised data.
		/// </summary>
		public ReviewResultBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			Init("USEREVIEWRESULT", "ReviewResult", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = _reviewResultBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>The resolution given to open review problems (AUTORESOLVEPROBLEM).</summary>
		public virtual IProblemResolution AutoResolveProblem
		{
			// Returns the linked ProblemResolution child, or null when GetChild yields none; the
			// cast returns whatever component GetChild produced.
			get
			{
				if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
				Result childResult = null;
				IComponent theComponent = null;
				// A column still at the string null default is turned into a single space and
				// marked not null, the same value the setter and the schema default use for "no
				// resolution".
				if (_reviewResultBaseData.AUTORESOLVEPROBLEM == NullDefault.StringDefault)
				{
					_reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
					_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
				}
				// The last argument asks GetChild for the child component; the result code then
				// says whether the child was newly set up or already existed.
				childResult = GetChild("Welririx.CDR.Use.ProblemResolution", "AutoResolveProblem", ref theComponent, true);
				// On SuccessSetObject the new child takes its Code from the stored column, so the
				// child points at the row's resolution code.
				if (childResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IComponentCode)theComponent).Code = _reviewResultBaseData.AUTORESOLVEPROBLEM;
				}
				else if (theComponent != null)
				{
					// Otherwise an existing child is treated as the authority and its code is
					// copied back into the column, with a change notification.
					_reviewResultBaseData.AUTORESOLVEPROBLEM = ((IComponentCode)theComponent).Code;
					InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
				}
				return (IProblemResolution)theComponent;
			}
			// Stores the code of the given resolution and keeps the child link in step; null or a
			// resolution with an empty code clears the link.
			set
			{
				if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
				bool bNotify = false;
				// The column becomes dirty when a null value replaces a non-default code, or when
				// a non-null value's code differs from the stored one.
				if ((value == null && _reviewResultBaseData.AUTORESOLVEPROBLEM != NullDefault.StringDefault)
					|| (value != null && _reviewResultBaseData.AUTORESOLVEPROBLEM != ((IComponentCode)value).Code))
				{
					_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
					bNotify = true;
				}
				// Clearing removes the child and stores a single space rather than the null
				// default, so the column is still written as not null.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Use.ProblemResolution", "AutoResolveProblem");
					_reviewResultBaseData.AUTORESOLVEPROBLEM = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.ProblemResolution", "AutoResolveProblem", (IComponent)value);
					_reviewResultBaseData.AUTORESOLVEPROBLEM = ((IComponentCode)value).Code;
				}
				// Runs on every branch, so after any set the column counts as not null even when
				// it only holds a space.
				_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
				// Notifies with the stored value, so after a clear listeners receive the space
				// rather than null.
				if (bNotify) InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
			}
		}

		/// <summary>Comments (COMMENTS).</summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _reviewResultBaseData.COMMENTS;
			}
			// Empty values are stored as NullDefault.StringDefault and flagged null; any other
			// string is stored as given and flagged not null.
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool bNotify = false;
				// The change test compares the raw incoming value with the stored one before empty
				// values are turned into the null default.
				if (_reviewResultBaseData.COMMENTS != value)
				{
					_reviewResultBaseData.SetDirty("COMMENTS");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewResultBaseData.SetNull("COMMENTS");
					_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("COMMENTS");
					_reviewResultBaseData.COMMENTS = value;
				}
				if (bNotify) InternalOnPropertyChanged("COMMENTS", _reviewResultBaseData.COMMENTS);
			}
		}

		/// <summary>What recording this result does next (RESULTACTION).</summary>
		public virtual UseReviewResultAction ResultAction
		{
			// The stored int is cast straight to the enum, so a number with no matching member
			// comes back as an undefined enum value rather than an error.
			get
			{
				if (CanAutoLoad("RESULTACTION")) LoadByKey();
				return (UseReviewResultAction)_reviewResultBaseData.RESULTACTION;
			}
			set
			{
				if (CanAutoLoad("RESULTACTION")) LoadByKey();
				bool bNotify = false;
				if (_reviewResultBaseData.RESULTACTION != (int)value)
				{
					_reviewResultBaseData.SetDirty("RESULTACTION");
					bNotify = true;
				}
				// RESULTACTION is always marked not null, so every value set through this
				// property, the default 3 included, counts as present.
				_reviewResultBaseData.SetNotNull("RESULTACTION");
				_reviewResultBaseData.RESULTACTION = (int)value;
				if (bNotify) InternalOnPropertyChanged("RESULTACTION", _reviewResultBaseData.RESULTACTION);
			}
		}

		/// <summary>
		/// A record is effective when today's date is inside its effective and expiry dates, both
		/// ends inclusive, and a date left at the null default counts as open.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				// Only the date parts are compared. For example, with today the 10th, an expiry on
				// the 10th still counts as effective, but an expiry on the 9th returns false
				// whatever the effective date is; an effective date on the 11th also returns
				// false.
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
		/// Hands out the component's own data object rather than a copy, so a caller that writes to
		/// it changes this component's values.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewResultBaseData;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Adds no checks of its own and returns the base result unchanged.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckAllRequired();

			return retVal;
		}

		/// <summary>
		/// Adds a check of the auto-resolve child to the base checks; each read of
		/// AutoResolveProblem runs the full getter, GetChild included.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckChildrenInDatabase();
			// A null child, for example when GetChild yields no component, skips the checks and
			// leaves the base result as it is.
			if (AutoResolveProblem != null)
			{
				childResult = ((IComponent)AutoResolveProblem).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					// When the child's own database check fails, an invalid-record error is added
					// first, followed by the child's detailed result.
					retVal = retVal.Add(new Result(4223000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AutoResolveProblem")));
					retVal = retVal.Add(childResult);
				}
				else if (IsDirty("AUTORESOLVEPROBLEM") && !((IComponent)AutoResolveProblem).IsEffective && ((IReadOnlyComponent)AutoResolveProblem).IsLoaded)
				{
					// The not-effective error is raised only when the link has changed in this
					// edit and the child is loaded, so a row that keeps an already-stored expired
					// resolution still passes.
					retVal = retVal.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AutoResolveProblem")));
				}
				else
				{
					// Assigning the child to itself runs the setter, which calls SetChild again
					// and writes the child's code back into the column, notifying only if it
					// differs.
					AutoResolveProblem = AutoResolveProblem;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Gets the shared static table, then, only if that succeeds, appends the parent class
		/// columns to it through AppendParentClassColumnsToSchema.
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
		/// Reads a column by name without regard to case; names not listed here go to the base
		/// implementation.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.ADDDTTM;
					break;
				case "AUTORESOLVEPROBLEM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.AUTORESOLVEPROBLEM;
					break;
				// The key column is read without calling LoadByKey, so reading CODE never loads
				// the record.
				case "CODE":
					retVal = _reviewResultBaseData.CODE;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.COMMENTS;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.MODDTTM;
					break;
				case "RESULTACTION":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _reviewResultBaseData.RESULTACTION;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Adds the foreign key from AUTORESOLVEPROBLEM to CODE in the problem-resolution table, at
		/// most once per pool.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			// The pool key is checked first, so calling this again with the same pool adds nothing
			// and still returns success.
			if (!oFKRelationships.ContainsKey("FK_USEREVIEWRESULT_AUTORESPROB1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_USEREVIEWRESULT_AUTORESPROB";
				relation.FromProdFamAndTable = "CDR.Use.USEREVIEWRESULT";
				relation.FromKey = "AUTORESOLVEPROBLEM";
				relation.ToProdFamAndTable = "CDR.Use.USEPROBRES";
				relation.ToKey = "CODE";
				relation.CommonID = "ReviewResults";
				oFKRelationships.Add("FK_USEREVIEWRESULT_AUTORESPROB1", relation);
			}
			return retVal;
		}

		/// <summary>
		/// Builds the schema on first call and returns the same shared instance on every later
		/// call.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;

			// Double-checked locking: the outer test avoids the lock once the table exists, and
			// the inner test stops a second thread that waited on the lock from building it again.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "USEREVIEWRESULT";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ReviewResult";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.ReviewResult";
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
						column.Name = "AUTORESOLVEPROBLEM";
						column.CommonID = "AutoResolveProblem";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// The single-space default matches the value the AutoResolveProblem getter
						// and setter store when there is no resolution.
						column.DefaultValue = @" ";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Use.USEPROBRES";
						column.FKeyAsCommonID = "CDR.Use.ProblemResolution";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("AUTORESOLVEPROBLEM", column);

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
						// CODE is the only primary-key column and comes first in both search
						// orders, with DESCRIPT second.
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
						// The default of 3 matches the value SetDefaultValues writes into
						// RESULTACTION.
						column.DefaultValue = @"3";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("RESULTACTION", column);

						// The finished table is published only after all columns are added, so
						// other threads never see a half-built table through this field.
						m_SchemaTable = oTable;
					}
				}
			}
			// Assigned on every path, so the out parameter is set even when the table already
			// existed.
			oTable = m_SchemaTable;

			return retVal;
		}

		/// <summary>
		/// Returns null for any foreign-key id.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Writes a column by name. A value of the wrong type returns a Component_ErrorInvalidValue
		/// result and changes nothing, and unknown names go to the base.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					// Dirty marking and notification happen only on a real change, while the null
					// flag is refreshed on every accepted value.
					if (value is string)
					{
						if ((string)value != _reviewResultBaseData.ADDBY)
						{
							_reviewResultBaseData.SetDirty("ADDBY");
							_reviewResultBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewResultBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("ADDBY");
						else
							_reviewResultBaseData.SetNotNull("ADDBY");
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
						if ((DateTime)value != _reviewResultBaseData.ADDDTTM)
						{
							_reviewResultBaseData.SetDirty("ADDDTTM");
							_reviewResultBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewResultBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("ADDDTTM");
						else
							_reviewResultBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "AUTORESOLVEPROBLEM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewResultBaseData.AUTORESOLVEPROBLEM)
						{
							_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
							_reviewResultBaseData.AUTORESOLVEPROBLEM = (string)value;
							InternalOnPropertyChanged("AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
						else
							_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				// Setting the key never auto-loads; a new key value clears IsValid and IsLoaded
				// and calls NotifyParent before the change notification.
				case "CODE":
					if (value is string)
					{
						if ((string)value != _reviewResultBaseData.CODE)
						{
							_reviewResultBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_reviewResultBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _reviewResultBaseData.CODE);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("CODE");
						else
							_reviewResultBaseData.SetNotNull("CODE");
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
						if ((string)value != _reviewResultBaseData.COMMENTS)
						{
							_reviewResultBaseData.SetDirty("COMMENTS");
							_reviewResultBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewResultBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("COMMENTS");
						else
							_reviewResultBaseData.SetNotNull("COMMENTS");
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
						if ((string)value != _reviewResultBaseData.DESCRIPT)
						{
							_reviewResultBaseData.SetDirty("DESCRIPT");
							_reviewResultBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _reviewResultBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("DESCRIPT");
						else
							_reviewResultBaseData.SetNotNull("DESCRIPT");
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
						if ((DateTime)value != _reviewResultBaseData.EFFDATE)
						{
							_reviewResultBaseData.SetDirty("EFFDATE");
							_reviewResultBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _reviewResultBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("EFFDATE");
						else
							_reviewResultBaseData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _reviewResultBaseData.EXPDATE)
						{
							_reviewResultBaseData.SetDirty("EXPDATE");
							_reviewResultBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _reviewResultBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("EXPDATE");
						else
							_reviewResultBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _reviewResultBaseData.MODBY)
						{
							_reviewResultBaseData.SetDirty("MODBY");
							_reviewResultBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewResultBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("MODBY");
						else
							_reviewResultBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _reviewResultBaseData.MODDTTM)
						{
							_reviewResultBaseData.SetDirty("MODDTTM");
							_reviewResultBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewResultBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("MODDTTM");
						else
							_reviewResultBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "RESULTACTION":
					if (CanAutoLoad(name)) LoadByKey();
					// An enum value is routed through SetProperty to ResultAction. This branch is
					// needed because a boxed enum does not match the int test below.
					if (value is UseReviewResultAction)
					{
						SetProperty("ResultAction", value);
					}
					else if (value is int)
					{
						// A plain int is stored directly without checking whether
						// UseReviewResultAction defines it.
						if ((int)value != _reviewResultBaseData.RESULTACTION)
						{
							_reviewResultBaseData.SetDirty("RESULTACTION");
							_reviewResultBaseData.RESULTACTION = (int)value;
							InternalOnPropertyChanged("RESULTACTION", _reviewResultBaseData.RESULTACTION);
						}
						if (IsEmptyValue(value))
							_reviewResultBaseData.SetNull("RESULTACTION");
						else
							_reviewResultBaseData.SetNotNull("RESULTACTION");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				// AUTORESOLVEPROBLEM set by name only writes the code string; unlike the property
				// setter, it does not call SetChild or RemoveChild.
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Resets every column to its null default, except RESULTACTION, which gets 3 to match the
		/// schema default, and then lets the base reset its own state.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewResultBaseData.ADDBY = NullDefault.StringDefault;
			_reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
			_reviewResultBaseData.CODE = NullDefault.StringDefault;
			_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.MODBY = NullDefault.StringDefault;
			_reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.RESULTACTION = 3;
			base.SetDefaultValues();
		}

		#endregion
	}
}
