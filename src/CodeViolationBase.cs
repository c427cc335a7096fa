/*
 * Holds one row of the USECODEVIOL code table in a CodeViolationBaseData object and exposes its
 * thirteen columns three ways: typed properties, the name-keyed GetDataValue/SetDataValue pair,
 * and a schema table built once and cached for all instances. Every column reader and writer
 * except those for CODE first calls LoadByKey when CanAutoLoad allows, so a component given only
 * its code fills itself on first touch. A write marks the column dirty, tracks its null flag and
 * raises InternalOnPropertyChanged when the value changed. Changing CODE also clears IsValid and
 * IsLoaded and notifies the parent. The group column is mirrored by a child component that
 * CheckChildrenInDatabase verifies.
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
	/// Component "CodeViolation" base implementation: the code sections an inspection or review can find violated
	/// (table USECODEVIOL), each linked to its code violation group.
	/// </summary>
	public abstract class CodeViolationBase : LinkComponent, ICodeViolationBase
	{
		#region ComponentData

		/// <summary>
		/// Serializable column store; the field order matches the indexes in GetColumnIndex and the
		/// count passed to the base constructor.
		/// </summary>
		[Serializable]
		public class CodeViolationBaseData : ComponentData<CodeViolationBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string BOOKYEAR;
			public string CODE;
			public string CODESECTION;
			public string CODETEXT;
			public string CODEVIOLGROUP;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string STDGROUP;

			/// <summary>
			/// Thirteen slots, one per column field; adding a column means raising this count and
			/// extending GetColumnIndex and Copy together.
			/// </summary>
			public CodeViolationBaseData() : base(13) {}

			/// <summary>
			/// Matches case-insensitively through ToUpper, e.g. "codeText" gives 5; a name outside
			/// the thirteen columns gives -1.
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
					case "BOOKYEAR":
						colIndex = 2;
						break;
					case "CODE":
						colIndex = 3;
						break;
					case "CODESECTION":
						colIndex = 4;
						break;
					case "CODETEXT":
						colIndex = 5;
						break;
					case "CODEVIOLGROUP":
						colIndex = 6;
						break;
					case "DESCRIPT":
						colIndex = 7;
						break;
					case "EFFDATE":
						colIndex = 8;
						break;
					case "EXPDATE":
						colIndex = 9;
						break;
					case "MODBY":
						colIndex = 10;
						break;
					case "MODDTTM":
						colIndex = 11;
						break;
					case "STDGROUP":
						colIndex = 12;
						break;
				}
				return colIndex;
			}

			/// <summary>
			/// Field-by-field copy of all thirteen columns; a column left out here would keep its
			/// previous value in the target.
			/// </summary>
			protected override void Copy(CodeViolationBaseData from, CodeViolationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.BOOKYEAR = from.BOOKYEAR;
				to.CODE = from.CODE;
				to.CODESECTION = from.CODESECTION;
				to.CODETEXT = from.CODETEXT;
				to.CODEVIOLGROUP = from.CODEVIOLGROUP;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STDGROUP = from.STDGROUP;
			}
		}

		#endregion

		/// <summary>
		/// Shared by all instances and filled once by GetSchemaTable; it is protected, so derived
		/// classes see the same cached table.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object that guards the first build of m_SchemaTable.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Per-instance column values that the properties, GetDataValue and SetDataValue read and
		/// write, and that UnderlyingDataStore hands out.
		/// </summary>
		private CodeViolationBaseData _codeViolationBaseData = new CodeViolationBaseData();

		#region Constructors

		/// <summary>
		/// CODE is the only key column, so setting Code is enough to identify the row;
		/// SetDefaultValues then resets every column.
		/// </summary>
		public CodeViolationBase()
		{
			m_sTableName = "USECODEVIOL";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the same table and key setup as the default constructor after the base has read the
		/// serialized state.
		/// </summary>
		public CodeViolationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "USECODEVIOL";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>Year of the code book (BOOKYEAR).</summary>
		public virtual string BookYear
		{
			get
			{
				// Auto-load runs before the read, so a component holding only its Code returns the
				// stored book year rather than the default.
				if (CanAutoLoad("BOOKYEAR")) LoadByKey();
				return _codeViolationBaseData.BOOKYEAR;
			}
			set
			{
				if (CanAutoLoad("BOOKYEAR")) LoadByKey();
				// Dirty is flagged only for a real change, and the change event fires only then;
				// the null flag is set either way.
				bool bNotify = false;
				if (_codeViolationBaseData.BOOKYEAR != value)
				{
					_codeViolationBaseData.SetDirty("BOOKYEAR");
					bNotify = true;
				}
				// An empty value is stored as NullDefault.StringDefault with the null flag set
				// rather than as given, so later reads return the default.
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("BOOKYEAR");
					_codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("BOOKYEAR");
					_codeViolationBaseData.BOOKYEAR = value;
				}
				if (bNotify) InternalOnPropertyChanged("BOOKYEAR", _codeViolationBaseData.BOOKYEAR);
			}
		}

		/// <summary>The code of the violation; the key (CODE).</summary>
		public virtual string Code
		{
			// CODE is read without auto-loading, since LoadByKey relies on it.
			get
			{
				return _codeViolationBaseData.CODE;
			}
			set
			{
				// A key change clears IsValid and IsLoaded, so the component counts as not loaded
				// for the new code. The parent is notified before the change event is raised.
				bool bNotifyParent = false;
				bool bNotify = false;
				if (_codeViolationBaseData.CODE != value)
				{
					_codeViolationBaseData.SetDirty("CODE");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("CODE");
					_codeViolationBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("CODE");
					_codeViolationBaseData.CODE = value;
				}
				if (bNotifyParent) NotifyParent();
				if (bNotify) InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
			}
		}

		/// <summary>Section of the code book (CODESECTION).</summary>
		public virtual string CodeSection
		{
			get
			{
				if (CanAutoLoad("CODESECTION")) LoadByKey();
				return _codeViolationBaseData.CODESECTION;
			}
			set
			{
				if (CanAutoLoad("CODESECTION")) LoadByKey();
				bool bNotify = false;
				if (_codeViolationBaseData.CODESECTION != value)
				{
					_codeViolationBaseData.SetDirty("CODESECTION");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("CODESECTION");
					_codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("CODESECTION");
					_codeViolationBaseData.CODESECTION = value;
				}
				if (bNotify) InternalOnPropertyChanged("CODESECTION", _codeViolationBaseData.CODESECTION);
			}
		}

		/// <summary>Text of the code section (CODETEXT).</summary>
		public virtual string CodeText
		{
			get
			{
				if (CanAutoLoad("CODETEXT")) LoadByKey();
				return _codeViolationBaseData.CODETEXT;
			}
			set
			{
				if (CanAutoLoad("CODETEXT")) LoadByKey();
				bool bNotify = false;
				if (_codeViolationBaseData.CODETEXT != value)
				{
					_codeViolationBaseData.SetDirty("CODETEXT");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("CODETEXT");
					_codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("CODETEXT");
					_codeViolationBaseData.CODETEXT = value;
				}
				if (bNotify) InternalOnPropertyChanged("CODETEXT", _codeViolationBaseData.CODETEXT);
			}
		}

		/// <summary>The group this code violation belongs to (CODEVIOLGROUP).</summary>
		public virtual ICodeViolationGroup CodeViolationGroup
		{
			// Returns the group child kept in step with CODEVIOLGROUP and creates it on demand.
			get
			{
				if (CanAutoLoad("CODEVIOLGROUP")) LoadByKey();
				Result childResult = null;
				IComponent theComponent = null;
				// A null column is replaced by a single space marked not null, which matches the
				// column's schema default, so the child always has a code to take.
				if (_codeViolationBaseData.CODEVIOLGROUP == NullDefault.StringDefault)
				{
					_codeViolationBaseData.CODEVIOLGROUP = " ";
					_codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
				}
				// GetChild is asked to create the child; SuccessSetObject in the first result
				// marks a newly made child, which then takes its Code from the column.
				childResult = GetChild("Welririx.CDR.Use.CodeViolationGroup", "CodeViolationGroup", ref theComponent, true);
				if (childResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IComponentCode)theComponent).Code = _codeViolationBaseData.CODEVIOLGROUP;
				}
				else if (theComponent != null)
				{
					// An existing child takes precedence: its Code is copied back into the column
					// and the change is announced, so a code set on the child reaches
					// CODEVIOLGROUP on the next read.
					_codeViolationBaseData.CODEVIOLGROUP = ((IComponentCode)theComponent).Code;
					InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
				}
				return (ICodeViolationGroup)theComponent;
			}
			set
			{
				if (CanAutoLoad("CODEVIOLGROUP")) LoadByKey();
				bool bNotify = false;
				// The column is marked dirty only when the code actually differs, e.g. null
				// against a stored code, or a group whose Code is not the stored one.
				if ((value == null && _codeViolationBaseData.CODEVIOLGROUP != NullDefault.StringDefault)
					|| (value != null && _codeViolationBaseData.CODEVIOLGROUP != ((IComponentCode)value).Code))
				{
					_codeViolationBaseData.SetDirty("CODEVIOLGROUP");
					bNotify = true;
				}
				// A null group, or one with an empty Code, drops the child and stores a single
				// space, the same placeholder the getter uses.
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Use.CodeViolationGroup", "CodeViolationGroup");
					_codeViolationBaseData.CODEVIOLGROUP = " ";
				}
				else
				{
					// Otherwise the given component becomes the child, and its Code becomes the
					// column value.
					SetChild("Welririx.CDR.Use.CodeViolationGroup", "CodeViolationGroup", (IComponent)value);
					_codeViolationBaseData.CODEVIOLGROUP = ((IComponentCode)value).Code;
				}
				// The column is marked not null on every path, because even a cleared group is
				// stored as the space placeholder.
				_codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
				if (bNotify) InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
			}
		}

		/// <summary>Description (DESCRIPT).</summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				return _codeViolationBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				bool bNotify = false;
				if (_codeViolationBaseData.DESCRIPT != value)
				{
					_codeViolationBaseData.SetDirty("DESCRIPT");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("DESCRIPT");
					_codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("DESCRIPT");
					_codeViolationBaseData.DESCRIPT = value;
				}
				if (bNotify) InternalOnPropertyChanged("DESCRIPT", _codeViolationBaseData.DESCRIPT);
			}
		}

		/// <summary>First day the code applies (EFFDATE).</summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _codeViolationBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				bool bNotify = false;
				if (_codeViolationBaseData.EFFDATE != value)
				{
					_codeViolationBaseData.SetDirty("EFFDATE");
					bNotify = true;
				}
				// For dates an empty value is stored as NullDefault.DateTimeDefault, which
				// IsEffective treats as no bound.
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("EFFDATE");
					_codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("EFFDATE");
					_codeViolationBaseData.EFFDATE = value;
				}
				if (bNotify) InternalOnPropertyChanged("EFFDATE", _codeViolationBaseData.EFFDATE);
			}
		}

		/// <summary>Last day the code applies (EXPDATE).</summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _codeViolationBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				bool bNotify = false;
				if (_codeViolationBaseData.EXPDATE != value)
				{
					_codeViolationBaseData.SetDirty("EXPDATE");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("EXPDATE");
					_codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("EXPDATE");
					_codeViolationBaseData.EXPDATE = value;
				}
				if (bNotify) InternalOnPropertyChanged("EXPDATE", _codeViolationBaseData.EXPDATE);
			}
		}

		/// <summary>Standard group of the code (STDGROUP).</summary>
		public virtual string StandardGroup
		{
			get
			{
				if (CanAutoLoad("STDGROUP")) LoadByKey();
				return _codeViolationBaseData.STDGROUP;
			}
			set
			{
				if (CanAutoLoad("STDGROUP")) LoadByKey();
				bool bNotify = false;
				if (_codeViolationBaseData.STDGROUP != value)
				{
					_codeViolationBaseData.SetDirty("STDGROUP");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_codeViolationBaseData.SetNull("STDGROUP");
					_codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
				}
				else
				{
					_codeViolationBaseData.SetNotNull("STDGROUP");
					_codeViolationBaseData.STDGROUP = value;
				}
				if (bNotify) InternalOnPropertyChanged("STDGROUP", _codeViolationBaseData.STDGROUP);
			}
		}

		public override bool IsEffective
		{
			get
			{
				// Only the date parts are compared, so the time of day is ignored. An expiry of
				// yesterday returns false. An expiry of today or none, with an effective date of
				// today, earlier or none, returns true. An effective date of tomorrow returns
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
		/// Hands out the raw column store; changes made through it skip the auto-load and change
		/// tracking of the properties.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _codeViolationBaseData;
			}
		}

		#endregion

		#region Protected Methods

		protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckAllRequired();
			// Only CODE is required at this level, and other columns may stay null. Results are
			// combined with Add, so errors from the base are kept.
			if (IsNull("CODE"))
				retVal = retVal.Add(new Result(4179000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", "CodeViolation")));

			return retVal;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckChildrenInDatabase();
			// Reading the property runs its getter, which can load this row and create the child.
			if (CodeViolationGroup != null)
			{
				// The group must exist in the database; on failure both a record error and the
				// child's own result are returned.
				childResult = ((IComponent)CodeViolationGroup).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					retVal = retVal.Add(new Result(4179001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "CodeViolationGroup")));
					retVal = retVal.Add(childResult);
				}
				else if (IsDirty("CODEVIOLGROUP") && !((IComponent)CodeViolationGroup).IsEffective && ((IReadOnlyComponent)CodeViolationGroup).IsLoaded)
				{
					// A non-effective group is refused only when CODEVIOLGROUP was changed and the
					// group actually loaded, so an existing link to a group that has since expired
					// does not block saving.
					retVal = retVal.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "CodeViolationGroup")));
				}
				else
				{
					// Assigning the group to itself runs the setter, which brings the child and
					// the column in line with the group's current Code.
					CodeViolationGroup = CodeViolationGroup;
				}
			}

			return retVal;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;
			oTable = null;

			// The static schema comes first, and AppendParentClassColumnsToSchema runs only on
			// success; a failure is returned without the append.
			retVal = GetSchemaTable(out oTable);
			if (retVal.IsSuccess)
				retVal = AppendParentClassColumnsToSchema(ref oTable);

			return retVal;
		}

		#endregion

		#region Public Methods

		public override object GetDataValue(string name)
		{
			object retVal = null;
			// Names match case-insensitively; every column except CODE may auto-load first, and
			// unknown names go to the base.
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.ADDDTTM;
					break;
				case "BOOKYEAR":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.BOOKYEAR;
					break;
				case "CODE":
					retVal = _codeViolationBaseData.CODE;
					break;
				case "CODESECTION":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.CODESECTION;
					break;
				case "CODETEXT":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.CODETEXT;
					break;
				case "CODEVIOLGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.CODEVIOLGROUP;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.MODDTTM;
					break;
				case "STDGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _codeViolationBaseData.STDGROUP;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			// Adds the link from CODEVIOLGROUP to USECODEVIOLGROUP.CODE only when its pool key is
			// absent, so a second call leaves the pool as it is.
			if (!oFKRelationships.ContainsKey("FK_USECODEVIOL_CODEVIOLGROUP1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_USECODEVIOL_CODEVIOLGROUP";
				relation.FromProdFamAndTable = "CDR.Use.USECODEVIOL";
				relation.FromKey = "CODEVIOLGROUP";
				relation.ToProdFamAndTable = "CDR.Use.USECODEVIOLGROUP";
				relation.ToKey = "CODE";
				relation.CommonID = "CodeViolations";
				oFKRelationships.Add("FK_USECODEVIOL_CODEVIOLGROUP1", relation);
			}
			return retVal;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;

			// Double-checked lock: once the table is built the unlocked test skips locking, and
			// the inner test keeps two racing threads from both building it.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Built in a local and published to m_SchemaTable only after every column
						// has been added.
						oTable = new SchemaTable();

						oTable.Name = "USECODEVIOL";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "CodeViolation";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.CodeViolation";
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
						// ADDDTTM defaults to the database expression GETDATE(), while most other
						// columns default to empty text.
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = "BOOKYEAR";
						column.CommonID = "BookYear";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("BOOKYEAR", column);

						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						// CODE is the primary key and comes first in both search orders; DESCRIPT
						// comes second.
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", column);

						column = new SchemaColumn();
						column.Name = "CODESECTION";
						column.CommonID = "CodeSection";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 60;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("CODESECTION", column);

						column = new SchemaColumn();
						column.Name = "CODETEXT";
						column.CommonID = "CodeText";
						column.DataType = "L";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("CODETEXT", column);

						column = new SchemaColumn();
						column.Name = "CODEVIOLGROUP";
						column.CommonID = "CodeViolationGroup";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// A single space, the same placeholder the CodeViolationGroup property
						// writes when no group is set.
						column.DefaultValue = @" ";
						column.HasCheckConstraint = false;
						// Foreign key to CODE of USECODEVIOLGROUP, the same link that
						// GetFKRelationships registers.
						column.FKey = "CDR.Use.USECODEVIOLGROUP";
						column.FKeyAsCommonID = "CDR.Use.CodeViolationGroup";
						column.FKeyColName = "CODE";
						oTable.Columns.Add("CODEVIOLGROUP", column);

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
						// UseSearchOrder stays 0, while ShowSearchOrder puts the two dates third
						// and fourth after CODE and DESCRIPT.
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
						column.Name = "STDGROUP";
						column.CommonID = "StandardGroup";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("STDGROUP", column);

						m_SchemaTable = oTable;
					}
				}
			}
			// Every call returns the one shared instance, so a change made to it by one caller is
			// seen by all components.
			oTable = m_SchemaTable;

			return retVal;
		}

		/// <summary>
		/// No child collection table is named for any foreign key common ID; the result is null for
		/// every input.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			// Each case type-checks the value: a wrong type, including null, returns a
			// Component_ErrorInvalidValue result and leaves the column unchanged instead of
			// throwing.
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _codeViolationBaseData.ADDBY)
						{
							_codeViolationBaseData.SetDirty("ADDBY");
							_codeViolationBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _codeViolationBaseData.ADDBY);
						}
						// Unlike the property setters, this path keeps an empty value as given,
						// and only the null flag records it.
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("ADDBY");
						else
							_codeViolationBaseData.SetNotNull("ADDBY");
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
						if ((DateTime)value != _codeViolationBaseData.ADDDTTM)
						{
							_codeViolationBaseData.SetDirty("ADDDTTM");
							_codeViolationBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _codeViolationBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("ADDDTTM");
						else
							_codeViolationBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "BOOKYEAR":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _codeViolationBaseData.BOOKYEAR)
						{
							_codeViolationBaseData.SetDirty("BOOKYEAR");
							_codeViolationBaseData.BOOKYEAR = (string)value;
							InternalOnPropertyChanged("BOOKYEAR", _codeViolationBaseData.BOOKYEAR);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("BOOKYEAR");
						else
							_codeViolationBaseData.SetNotNull("BOOKYEAR");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CODE":
					// CODE skips auto-loading and, on a change, clears IsValid and IsLoaded and
					// notifies the parent, as the Code property does.
					if (value is string)
					{
						if ((string)value != _codeViolationBaseData.CODE)
						{
							_codeViolationBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_codeViolationBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("CODE");
						else
							_codeViolationBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CODESECTION":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _codeViolationBaseData.CODESECTION)
						{
							_codeViolationBaseData.SetDirty("CODESECTION");
							_codeViolationBaseData.CODESECTION = (string)value;
							InternalOnPropertyChanged("CODESECTION", _codeViolationBaseData.CODESECTION);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("CODESECTION");
						else
							_codeViolationBaseData.SetNotNull("CODESECTION");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CODETEXT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _codeViolationBaseData.CODETEXT)
						{
							_codeViolationBaseData.SetDirty("CODETEXT");
							_codeViolationBaseData.CODETEXT = (string)value;
							InternalOnPropertyChanged("CODETEXT", _codeViolationBaseData.CODETEXT);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("CODETEXT");
						else
							_codeViolationBaseData.SetNotNull("CODETEXT");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				// Only the column is written here and the CodeViolationGroup child is left alone,
				// so if a child already exists the getter's next read copies its Code back over
				// this value.
				case "CODEVIOLGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _codeViolationBaseData.CODEVIOLGROUP)
						{
							_codeViolationBaseData.SetDirty("CODEVIOLGROUP");
							_codeViolationBaseData.CODEVIOLGROUP = (string)value;
							InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("CODEVIOLGROUP");
						else
							_codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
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
						if ((string)value != _codeViolationBaseData.DESCRIPT)
						{
							_codeViolationBaseData.SetDirty("DESCRIPT");
							_codeViolationBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _codeViolationBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("DESCRIPT");
						else
							_codeViolationBaseData.SetNotNull("DESCRIPT");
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
						if ((DateTime)value != _codeViolationBaseData.EFFDATE)
						{
							_codeViolationBaseData.SetDirty("EFFDATE");
							_codeViolationBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _codeViolationBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("EFFDATE");
						else
							_codeViolationBaseData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _codeViolationBaseData.EXPDATE)
						{
							_codeViolationBaseData.SetDirty("EXPDATE");
							_codeViolationBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _codeViolationBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("EXPDATE");
						else
							_codeViolationBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _codeViolationBaseData.MODBY)
						{
							_codeViolationBaseData.SetDirty("MODBY");
							_codeViolationBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _codeViolationBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("MODBY");
						else
							_codeViolationBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _codeViolationBaseData.MODDTTM)
						{
							_codeViolationBaseData.SetDirty("MODDTTM");
							_codeViolationBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _codeViolationBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("MODDTTM");
						else
							_codeViolationBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "STDGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _codeViolationBaseData.STDGROUP)
						{
							_codeViolationBaseData.SetDirty("STDGROUP");
							_codeViolationBaseData.STDGROUP = (string)value;
							InternalOnPropertyChanged("STDGROUP", _codeViolationBaseData.STDGROUP);
						}
						if (IsEmptyValue(value))
							_codeViolationBaseData.SetNull("STDGROUP");
						else
							_codeViolationBaseData.SetNotNull("STDGROUP");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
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
			// Every column starts at its null default, CODEVIOLGROUP included, so the space
			// placeholder appears only once the group is read or set.
			_codeViolationBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.BOOKYEAR = NullDefault.StringDefault;
			_codeViolationBaseData.CODE = NullDefault.StringDefault;
			_codeViolationBaseData.CODESECTION = NullDefault.StringDefault;
			_codeViolationBaseData.CODETEXT = NullDefault.StringDefault;
			_codeViolationBaseData.CODEVIOLGROUP = NullDefault.StringDefault;
			_codeViolationBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_codeViolationBaseData.STDGROUP = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
