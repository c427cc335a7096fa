/*
 * Represents one row of the USEINSPASSGNGROUP table as a component, whose nested data class holds
 * the ten column values that the typed properties, GetDataValue and SetDataValue read and write.
 * Before touching any column other than the key, these members call LoadByKey when CanAutoLoad
 * allows, so a component that holds only ASSGNGRPKEY can fill in the rest of its row on first
 * access. Setters flag columns as dirty, null or not null and raise change events, and a changed
 * key clears IsValid and IsLoaded and notifies the parent. The column layout, primary key and
 * unique constraint come from one schema table that is built once and shared by every instance.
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
	/// Component "UseInspectionAssignmentGroup" base implementation: the groups inspections are auto-assigned by
	/// (table USEINSPASSGNGROUP); the object model and property say where the assignment area is read.
	/// </summary>
	public abstract class UseInspectionAssignmentGroupBase : Component, IUseInspectionAssignmentGroupBase
	{
		#region ComponentData

		/// <summary>
		/// Holds one row's values as public fields. The component keeps a single instance of it and
		/// tracks dirty and null state per column name through SetDirty, SetNull and SetNotNull.
		/// </summary>
		[Serializable]
		public class UseInspectionAssignmentGroupBaseData : ComponentData<UseInspectionAssignmentGroupBaseData>
		{
			/// <summary>
			/// The ten fields are in alphabetical order, matching the positions GetColumnIndex
			/// returns.
			/// </summary>
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSGNGROUP;
			public int ASSGNGRPKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string OBJMODEL;
			public string PROPERTY;

			/// <summary>
			/// The 10 passed to the base is the column count. Adding a column means raising it and
			/// extending GetColumnIndex, Copy, the schema table, GetDataValue, SetDataValue and
			/// SetDefaultValues together.
			/// </summary>
			public UseInspectionAssignmentGroupBaseData() : base(10) {}

			/// <summary>
			/// Maps a column name to its position, ignoring case through ToUpper, so "assgngroup"
			/// gives 2. An unknown name yields -1, and a null name throws on ToUpper.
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
					case "ASSGNGROUP":
						colIndex = 2;
						break;
					case "ASSGNGRPKEY":
						colIndex = 3;
						break;
					case "EFFDATE":
						colIndex = 4;
						break;
					case "EXPDATE":
						colIndex = 5;
						break;
					case "MODBY":
						colIndex = 6;
						break;
					case "MODDTTM":
						colIndex = 7;
						break;
					case "OBJMODEL":
						colIndex = 8;
						break;
					case "PROPERTY":
						colIndex = 9;
						break;
				}
				return colIndex;
			}

			/// <summary>
			/// Copies all ten values field by field; string fields end up referring to the same
			/// immutable instances.
			/// </summary>
			protected override void Copy(UseInspectionAssignmentGroupBaseData from, UseInspectionAssignmentGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNGRPKEY = from.ASSGNGRPKEY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OBJMODEL = from.OBJMODEL;
				to.PROPERTY = from.PROPERTY;
			}
		}

		#endregion

		/// <summary>
		/// Shared by every instance and built once by GetSchemaTable; it is protected so derived
		/// classes read the same table.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object that keeps two threads from building the schema table at the same time.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// This instance's column values. UnderlyingDataStore hands out this same object, so
		/// writing its fields directly skips the setters' dirty-flag and notification steps.
		/// </summary>
		private UseInspectionAssignmentGroupBaseData _useInspectionAssignmentGroupBaseData = new UseInspectionAssignmentGroupBaseData();

		#region Constructors

		/// <summary>
		/// Registers the table name, ASSGNGRPKEY as the key column and ASSGNGROUP as the
		/// identifying column, then fills every field with its NullDefault value.
		/// </summary>
		public UseInspectionAssignmentGroupBase()
		{
			m_sTableName = "USEINSPASSGNGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the same setup as the parameterless constructor once the base has read the
		/// serialization info, so the two must be kept in step.
		/// </summary>
		public UseInspectionAssignmentGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEINSPASSGNGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>Name of the assignment group; identifies it (ASSGNGROUP).</summary>
		public virtual string AssignmentGroup
		{
			// Returns the stored value, which after an empty assignment is
			// NullDefault.StringDefault rather than the empty input.
			get
			{
				if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
				return _useInspectionAssignmentGroupBaseData.ASSGNGROUP;
			}
			// Loads before comparing, so the change test runs against the stored value. A change
			// clears IsValid, and changing to an empty value also clears AssignmentGroupKey, whose
			// setter then clears IsLoaded and notifies the parent. Empty input is stored as
			// NullDefault.StringDefault with the null flag set, and the event is raised after that
			// with the stored value.
			set
			{
				if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
				bool bNotify = false;
				if (_useInspectionAssignmentGroupBaseData.ASSGNGROUP != value)
				{
					_useInspectionAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
					bNotify = true;
					IsValid = false;
					if (IsEmptyValue(value))
						AssignmentGroupKey = NullDefault.IntDefault;
				}
				if (IsEmptyValue(value))
				{
					_useInspectionAssignmentGroupBaseData.SetNull("ASSGNGROUP");
					_useInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
				}
				else
				{
					_useInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
					_useInspectionAssignmentGroupBaseData.ASSGNGROUP = value;
				}
				if (bNotify) InternalOnPropertyChanged("ASSGNGROUP", _useInspectionAssignmentGroupBaseData.ASSGNGROUP);
			}
		}

		/// <summary>The row's system key (ASSGNGRPKEY).</summary>
		public virtual int AssignmentGroupKey
		{
			// Read straight from the store with no CanAutoLoad check, unlike the other columns, as
			// this is the registered key column.
			get
			{
				return _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
			}
			// A different key marks the data invalid and not loaded, so later reads of other
			// columns may load the row for the new key. NotifyParent runs before the
			// property-change event. An empty value is stored as NullDefault.IntDefault and
			// flagged null. Setting the same key again only refreshes the null flag.
			set
			{
				bool bNotifyParent = false;
				bool bNotify = false;
				if (_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY != value)
				{
					_useInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_useInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_useInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}
				if (bNotifyParent) NotifyParent();
				if (bNotify) InternalOnPropertyChanged("ASSGNGRPKEY", _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
			}
		}

		/// <summary>First day the group applies (EFFDATE).</summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _useInspectionAssignmentGroupBaseData.EFFDATE;
			}
			// Unlike the AssignmentGroup and key setters, a date change leaves IsValid and
			// IsLoaded as they are. An empty date is stored as NullDefault.DateTimeDefault, which
			// IsEffective reads as no start limit.
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				bool bNotify = false;
				if (_useInspectionAssignmentGroupBaseData.EFFDATE != value)
				{
					_useInspectionAssignmentGroupBaseData.SetDirty("EFFDATE");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_useInspectionAssignmentGroupBaseData.SetNull("EFFDATE");
					_useInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_useInspectionAssignmentGroupBaseData.SetNotNull("EFFDATE");
					_useInspectionAssignmentGroupBaseData.EFFDATE = value;
				}
				if (bNotify) InternalOnPropertyChanged("EFFDATE", _useInspectionAssignmentGroupBaseData.EFFDATE);
			}
		}

		/// <summary>Last day the group applies (EXPDATE).</summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _useInspectionAssignmentGroupBaseData.EXPDATE;
			}
			// Same pattern as EffectiveDate; an empty value here makes IsEffective treat the group
			// as never expiring.
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				bool bNotify = false;
				if (_useInspectionAssignmentGroupBaseData.EXPDATE != value)
				{
					_useInspectionAssignmentGroupBaseData.SetDirty("EXPDATE");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_useInspectionAssignmentGroupBaseData.SetNull("EXPDATE");
					_useInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_useInspectionAssignmentGroupBaseData.SetNotNull("EXPDATE");
					_useInspectionAssignmentGroupBaseData.EXPDATE = value;
				}
				if (bNotify) InternalOnPropertyChanged("EXPDATE", _useInspectionAssignmentGroupBaseData.EXPDATE);
			}
		}

		/// <summary>The class whose items the group assigns (OBJMODEL).</summary>
		public virtual string ObjectModel
		{
			get
			{
				if (CanAutoLoad("OBJMODEL")) LoadByKey();
				return _useInspectionAssignmentGroupBaseData.OBJMODEL;
			}
			// Loads first, flags the column dirty only on a real change, and stores empty input as
			// NullDefault.StringDefault with the null flag set.
			set
			{
				if (CanAutoLoad("OBJMODEL")) LoadByKey();
				bool bNotify = false;
				if (_useInspectionAssignmentGroupBaseData.OBJMODEL != value)
				{
					_useInspectionAssignmentGroupBaseData.SetDirty("OBJMODEL");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_useInspectionAssignmentGroupBaseData.SetNull("OBJMODEL");
					_useInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
				}
				else
				{
					_useInspectionAssignmentGroupBaseData.SetNotNull("OBJMODEL");
					_useInspectionAssignmentGroupBaseData.OBJMODEL = value;
				}
				if (bNotify) InternalOnPropertyChanged("OBJMODEL", _useInspectionAssignmentGroupBaseData.OBJMODEL);
			}
		}

		/// <summary>The property whose value picks the assignment area (PROPERTY).</summary>
		public virtual string Property
		{
			get
			{
				if (CanAutoLoad("PROPERTY")) LoadByKey();
				return _useInspectionAssignmentGroupBaseData.PROPERTY;
			}
			// Same pattern as ObjectModel, so only a changed value raises the property-change
			// event.
			set
			{
				if (CanAutoLoad("PROPERTY")) LoadByKey();
				bool bNotify = false;
				if (_useInspectionAssignmentGroupBaseData.PROPERTY != value)
				{
					_useInspectionAssignmentGroupBaseData.SetDirty("PROPERTY");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_useInspectionAssignmentGroupBaseData.SetNull("PROPERTY");
					_useInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
				}
				else
				{
					_useInspectionAssignmentGroupBaseData.SetNotNull("PROPERTY");
					_useInspectionAssignmentGroupBaseData.PROPERTY = value;
				}
				if (bNotify) InternalOnPropertyChanged("PROPERTY", _useInspectionAssignmentGroupBaseData.PROPERTY);
			}
		}

		public override bool IsEffective
		{
			// True when the expiry is unset or is today or later, and the start is unset or is
			// today or earlier. Only the date parts are compared against local DateTime.Now, so
			// the time of day does not matter. A group effective yesterday and expiring today
			// gives true; once the expiry is yesterday it gives false. Reading the dates may
			// trigger LoadByKey.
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
		/// Exposes this instance's own data object, not a copy, and marks it Internal for client
		/// visibility.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _useInspectionAssignmentGroupBaseData;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Starts from the base checks and adds one error per missing required column.
		/// AssignmentGroup is required in every state, so an empty name adds 4193000. The key is
		/// required only once the component is no longer New, so a new row may still lack it;
		/// otherwise a missing key adds 4193001.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckAllRequired();
			if (IsNull("ASSGNGROUP"))
				retVal = retVal.Add(new Result(4193000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentGroup", "UseInspectionAssignmentGroup")));
			if (IsNull("ASSGNGRPKEY") && ComponentStatus != ComponentProcessStatus.New)
				retVal = retVal.Add(new Result(4193001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentGroupKey", "UseInspectionAssignmentGroup")));

			return retVal;
		}

		/// <summary>
		/// Adds nothing to the base check, since the component declares no child collections or
		/// foreign keys (see GetTableNameOfChildCollection and GetFKRelationships).
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckChildrenInDatabase();

			return retVal;
		}

		/// <summary>
		/// Fetches the shared table and appends the parent class columns to it only when fetching
		/// succeeded.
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
		/// The name lookup ignores case. Every column except ASSGNGRPKEY may trigger LoadByKey
		/// first, and unknown names go to the base. Value-type columns come back boxed, so a date
		/// column returns a boxed DateTime.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useInspectionAssignmentGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useInspectionAssignmentGroupBaseData.ADDDTTM;
					break;
				case "ASSGNGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useInspectionAssignmentGroupBaseData.ASSGNGROUP;
					break;
				case "ASSGNGRPKEY":
					retVal = _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useInspectionAssignmentGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useInspectionAssignmentGroupBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useInspectionAssignmentGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useInspectionAssignmentGroupBaseData.MODDTTM;
					break;
				case "OBJMODEL":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useInspectionAssignmentGroupBaseData.OBJMODEL;
					break;
				case "PROPERTY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useInspectionAssignmentGroupBaseData.PROPERTY;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Adds no relations and returns success, because the table declares no foreign keys.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			return retVal;
		}

		/// <summary>
		/// Builds the shared table on the first call with double-checked locking. The outer null
		/// test skips the lock once the table is built, and the inner test stops a thread that
		/// waited on the lock from building it a second time. The field is assigned only after
		/// every column has been added.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "USEINSPASSGNGROUP";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "UseInspectionAssignmentGroup";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.UseInspectionAssignmentGroup";
						oTable.TableType = TableType.Table;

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
						// ADDDTTM defaults on the database side to GETDATE(), the SQL Server
						// current-time function; every other column has an empty default.
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = "ASSGNGROUP";
						column.CommonID = "AssignmentGroup";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						// AssignmentGroup is unique across the table, which suits its use as the
						// identifying column in the constructors. It comes first in both search
						// orders, while EFFDATE and EXPDATE only get show orders 3 and 4.
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentGroup");
						oTable.Columns.Add("ASSGNGROUP", column);

						column = new SchemaColumn();
						column.Name = "ASSGNGRPKEY";
						column.CommonID = "AssignmentGroupKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_USEINSPASSGNGROUP";
						// ASSGNGRPKEY is the only primary-key column and the only column with a
						// RefTable.
						oTable.PrimaryKeyColl.Add("ASSGNGRPKEY");
						oTable.Columns.Add("ASSGNGRPKEY", column);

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
						column.Name = "OBJMODEL";
						column.CommonID = "ObjectModel";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 255;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("OBJMODEL", column);

						column = new SchemaColumn();
						column.Name = "PROPERTY";
						column.CommonID = "Property";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 255;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("PROPERTY", column);

						m_SchemaTable = oTable;
					}
				}
			}
			// Every caller, including the first, gets the one shared instance, so a change a
			// caller makes to it is seen by all components.
			oTable = m_SchemaTable;

			return retVal;
		}

		/// <summary>
		/// Returns null for any key, as this component has no child collection tables.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Type-checked write by column name, ignoring case. A value of another type, including
		/// null, leaves the field untouched and returns a Component_ErrorInvalidValue error that
		/// names the expected type; for example, a boxed long for ASSGNGRPKEY fails the int test.
		/// Unlike the property setters, an empty value of the right type is stored as given rather
		/// than replaced by its NullDefault, and only its null flag marks it as empty.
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
						if ((string)value != _useInspectionAssignmentGroupBaseData.ADDBY)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("ADDBY");
							_useInspectionAssignmentGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _useInspectionAssignmentGroupBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("ADDBY");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("ADDBY");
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
						if ((DateTime)value != _useInspectionAssignmentGroupBaseData.ADDDTTM)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("ADDDTTM");
							_useInspectionAssignmentGroupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _useInspectionAssignmentGroupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("ADDDTTM");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// This path marks the column dirty and raises the change event, but it neither
				// clears IsValid nor clears the key, both of which the AssignmentGroup setter
				// does.
				case "ASSGNGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _useInspectionAssignmentGroupBaseData.ASSGNGROUP)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
							_useInspectionAssignmentGroupBaseData.ASSGNGROUP = (string)value;
							InternalOnPropertyChanged("ASSGNGROUP", _useInspectionAssignmentGroupBaseData.ASSGNGROUP);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("ASSGNGROUP");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				// Only the key case skips CanAutoLoad. On a change it clears IsValid and IsLoaded
				// and stores the value before NotifyParent and the change event run.
				case "ASSGNGRPKEY":
					if (value is int)
					{
						if ((int)value != _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNGRPKEY", _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _useInspectionAssignmentGroupBaseData.EFFDATE)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("EFFDATE");
							_useInspectionAssignmentGroupBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _useInspectionAssignmentGroupBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("EFFDATE");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _useInspectionAssignmentGroupBaseData.EXPDATE)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("EXPDATE");
							_useInspectionAssignmentGroupBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _useInspectionAssignmentGroupBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("EXPDATE");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _useInspectionAssignmentGroupBaseData.MODBY)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("MODBY");
							_useInspectionAssignmentGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _useInspectionAssignmentGroupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("MODBY");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _useInspectionAssignmentGroupBaseData.MODDTTM)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("MODDTTM");
							_useInspectionAssignmentGroupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _useInspectionAssignmentGroupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("MODDTTM");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "OBJMODEL":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _useInspectionAssignmentGroupBaseData.OBJMODEL)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("OBJMODEL");
							_useInspectionAssignmentGroupBaseData.OBJMODEL = (string)value;
							InternalOnPropertyChanged("OBJMODEL", _useInspectionAssignmentGroupBaseData.OBJMODEL);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("OBJMODEL");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("OBJMODEL");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "PROPERTY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _useInspectionAssignmentGroupBaseData.PROPERTY)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("PROPERTY");
							_useInspectionAssignmentGroupBaseData.PROPERTY = (string)value;
							InternalOnPropertyChanged("PROPERTY", _useInspectionAssignmentGroupBaseData.PROPERTY);
						}
						if (IsEmptyValue(value))
							_useInspectionAssignmentGroupBaseData.SetNull("PROPERTY");
						else
							_useInspectionAssignmentGroupBaseData.SetNotNull("PROPERTY");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				// Names outside this table's ten columns are handed to the base implementation.
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Resets all ten fields to their NullDefault values and then lets the base reset its own,
		/// and both constructors call it. It only assigns fields, so it sets no dirty flags and
		/// raises no notifications.
		/// </summary>
		public override void SetDefaultValues()
		{
			_useInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			_useInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_useInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			_useInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_useInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_useInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			_useInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_useInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			_useInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
