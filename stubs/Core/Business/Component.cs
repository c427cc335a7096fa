// Stand-in for the application server's component base (Welririx.Core.Business); not the product's code.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.Data
{
	/// <summary>What a component is doing to its row.</summary>
	public enum ComponentProcessStatus
	{
		None, New, NEW, Create, Created, CREATENEW, CREATE_IN_PROCESS, Creating, Insert, Inserting, InsertPending,
		BeingInserted, Adding, Added, AddOnPending, Preprocessing, Cascading, Dirty, Deleted, PurgePending, NullRec, Loaded
	}
}

namespace Welririx.Core.Business
{

	/// <summary>How a component saves in a batch: NoCheckChildren skips the check of its referenced rows.</summary>
	[Flags]
	public enum ComponentBatchFlags
	{
		None = 0,
		NoCheckChildren = 1,
		SkipChildrenFlag = NoCheckChildren
	}

	/// <summary>
	/// The base of every persistent component. A component maps one row of the table its static
	/// GetSchemaTable describes; its columns are read and written through GetDataValue/SetDataValue.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, ITransactable, IStateManager, IReadOnlyComponent, INonValidateComponent,
		IDisposable, IXmlSerializable, ISerializable
	{
		/// <summary>Passed to LoadLocalString to read the framework's own strings.</summary>
		public static readonly Type LocalResourceId = typeof(Component);

		protected static object m_SchemaTableSync = new object();

		protected string m_sTableName;
		private DBRefCollection m_KeyColumns = new DBRefCollection();
		private DBRefCollection m_IDColumns = new DBRefCollection();
		private DBParentLinkageCollection m_ParentLinkages = new DBParentLinkageCollection();
		private readonly ColumnValues m_OwnData = new ColumnValues();
		private readonly Dictionary<string, IComponent> m_Children = new Dictionary<string, IComponent>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, string> m_ChildColumnSeen = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private bool m_Loading;
		/// <summary>The columns as the last load read them.</summary>
		private Dictionary<string, object> m_LoadedValues;
		private string m_LastLoadKey;
		/// <summary>Set once this component was read from or written to the database.</summary>
		private bool m_InDatabase;
		private DataSource m_DataSrc;

		protected Component() { }

		protected Component(SerializationInfo info, StreamingContext context) { }

		/// <summary>Raised by InternalOnPropertyChanged with the column name.</summary>
		public event System.EventHandler<string> PropertyChanged;

		#region State

		public UserInfo UserInfo { get; set; }

		public IComponent Parent { get; set; }

		public virtual bool IsLoaded { get; set; }

		public virtual bool IsValid { get; set; }

		public ComponentProcessStatus ComponentStatus { get; set; }

		/// <summary>When set, Add/Update/Delete also save the child collections this component holds.</summary>
		public bool ProcessCollectionsRecursively { get; set; }

		/// <summary>When cleared, reading a property does not load the row.</summary>
		public bool AutoLoad { get; set; } = true;

		public ComponentBatchFlags BatchFlags { get; set; }

		/// <summary>The value of the single key column.</summary>
		public object PrimaryKey
		{
			get { return KeyColumns.Count == 1 ? GetDataValue(KeyColumns[0].Column) : null; }
			set
			{
				if (KeyColumns.Count != 1)
					throw new InvalidOperationException(GetType().Name + " has no single key column.");
				SetDataValue(KeyColumns[0].Column, value);
			}
		}

		/// <summary>The server's Use status settings.</summary>
		public UseStatusSettings TheUseStatus
		{
			get { return ServerApplication.UseStatus; }
		}

		/// <summary>ADDBY of the row (empty where the table has none).</summary>
		public string AddedBy
		{
			get { return GetDataValue("ADDBY") as string ?? NullDefault.StringDefault; }
		}

		/// <summary>ADDDTTM of the row (NullDefault where the table has none).</summary>
		public DateTime AddedDateTime
		{
			get { object value = GetDataValue("ADDDTTM"); return value is DateTime ? (DateTime) value : NullDefault.DateTimeDefault; }
		}

		/// <summary>MODBY of the row (empty where the table has none).</summary>
		public string LastModifiedBy
		{
			get { return GetDataValue("MODBY") as string ?? NullDefault.StringDefault; }
		}

		/// <summary>MODDTTM of the row (NullDefault where the table has none).</summary>
		public DateTime LastModifiedDateTime
		{
			get { object value = GetDataValue("MODDTTM"); return value is DateTime ? (DateTime) value : NullDefault.DateTimeDefault; }
		}

		/// <summary>Tells this component that it now belongs to another parent (under that property name).</summary>
		public void ParentHasChanged(IComponent parent, string name)
		{
			Parent = parent;
		}

		public DBRefCollection KeyColumns
		{
			get { return m_KeyColumns; }
		}

		public DBRefCollection IDColumns
		{
			get { return m_IDColumns; }
		}

		public DBParentLinkageCollection ParentLinkages
		{
			get { return m_ParentLinkages; }
		}

		public virtual string SystemLicense
		{
			get { return ""; }
		}

		/// <summary>The data holder; generated classes return their typed one.</summary>
		public virtual IComponentData UnderlyingDataStore
		{
			get { return m_OwnData; }
		}

		/// <summary>The data source bound to the user's provider, for the code's own queries.</summary>
		public DataSource DataSrc
		{
			get
			{
				if (m_DataSrc == null)
				{
					m_DataSrc = new DataSource();
					m_DataSrc.Init(null, GetProvider());
				}
				return m_DataSrc;
			}
		}

		/// <summary>The form definition a detail component renders with (held for the host).</summary>
		public Welririx.Core.Form.FormDef FormDefObj { get; set; }

		/// <summary>Effective when today lies between EFFDATE and EXPDATE (where the table has them).</summary>
		public virtual bool IsEffective
		{
			get
			{
				SchemaTable table = Schema;
				DateTime today = ServerApplication.GetDateToday();
				if (table != null && table.Columns.Contains("EFFDATE"))
				{
					object eff = GetDataValue("EFFDATE");
					if (eff is DateTime && !IsEmptyValue(eff) && ((DateTime) eff).Date > today)
						return false;
				}
				if (table != null && table.Columns.Contains("EXPDATE"))
				{
					object exp = GetDataValue("EXPDATE");
					if (exp is DateTime && !IsEmptyValue(exp) && ((DateTime) exp).Date < today)
						return false;
				}
				return true;
			}
		}

		/// <summary>The null record is the row that tables with HasNullRec keep: key 1, or a blank code.</summary>
		public virtual bool IsNullRec
		{
			get
			{
				if (KeyColumns.Count != 1)
					return false;
				object key = RawValue(KeyColumns[0].Column);
				return key is int ? (int) key == 1 : key is string && ((string) key).Length > 0 && ((string) key).Trim().Length == 0;
			}
		}

		#endregion

		#region Schema

		/// <summary>The class's table: found through its static GetSchemaTable.</summary>
		protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = SchemaRegistry.ForType(GetType());
			if (oTable == null)
				return new Result(2040L, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			return Result.Success;
		}

		/// <summary>Adds the columns of a parent class's table; the stand-in's tables carry all their columns already.</summary>
		public Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		internal SchemaTable Schema
		{
			get
			{
				SchemaTable table;
				GetTheSchemaTable(out table);
				return table;
			}
		}

		internal SchemaTable SchemaOrFail()
		{
			SchemaTable table = Schema;
			if (table == null)
				throw new InvalidOperationException("No schema table for " + GetType().FullName);
			return table;
		}

		#endregion

		#region Column access

		/// <summary>The base keeps any column it is asked for by name.</summary>
		public virtual object GetDataValue(string name)
		{
			if (CanAutoLoad(name))
				LoadByKey();
			object value;
			m_OwnData.Values.TryGetValue(name, out value);
			return value;
		}

		public virtual Result SetDataValue(string name, object value)
		{
			if (CanAutoLoad(name))
				LoadByKey();
			object old;
			m_OwnData.Values.TryGetValue(name, out old);
			if (!Equals(old, value))
			{
				m_OwnData.SetDirty(name);
				m_OwnData.Values[name] = value;
				if (IsKeyColumn(name))
					IsLoaded = false;
				InternalOnPropertyChanged(name, value);
			}
			if (IsEmptyValue(value))
				m_OwnData.SetNull(name);
			else
				m_OwnData.SetNotNull(name);
			return Result.Success;
		}

		/// <summary>Resets the base's own columns; generated classes reset their fields and call this.</summary>
		public virtual void SetDefaultValues()
		{
			m_OwnData.Values.Clear();
		}

		/// <summary>Whether any column was changed since the row was loaded or saved.</summary>
		public virtual bool IsDirty()
		{
			IComponentData data = UnderlyingDataStore;
			return data != null && data.HasDirty;
		}

		public bool IsDirty(string column)
		{
			IComponentData data = UnderlyingDataStore;
			return data != null && data.IsDirty(column);
		}

		public bool IsNull(string column)
		{
			IComponentData data = UnderlyingDataStore;
			if (data != null && data.IsNull(column))
				return true;
			return IsEmptyValue(GetDataValue(column));
		}

		/// <summary>Whether the column behind a property (by its CommonID) was changed.</summary>
		public bool IsDataChanged(string propertyName)
		{
			SchemaColumn column = ColumnByCommonID(propertyName);
			return IsDirty(column != null ? column.Name : propertyName);
		}

		public void SetProperty(string name, object value)
		{
			PropertyInfo property = GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			if (property == null || !property.CanWrite)
				throw new ArgumentException("No writable property " + name + " on " + GetType().FullName);
			property.SetValue(this, value);
		}

		/// <summary>A property by name, or by a dotted path ("Inspection.Location"): a first part that names this
		/// component's class stands for the component itself, each further part is read from the one before.</summary>
		public object GetProperty(string name)
		{
			string[] parts = name.Split('.');
			int first = parts.Length > 1 && string.Equals(parts[0], GetType().Name, StringComparison.OrdinalIgnoreCase) ? 1 : 0;
			object value = this;
			for (int i = first; i < parts.Length && value != null; i++)
			{
				PropertyInfo property = value.GetType().GetProperty(parts[i], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
				if (property == null)
					throw new ArgumentException("No property " + name + " on " + GetType().FullName);
				value = property.GetValue(value);
			}
			return value;
		}

		protected void InternalOnPropertyChanged(string name, object value)
		{
			// A getter that takes a held child's key into its column (e.g. after inspection.InspectionResult.Code = "FAIL")
			// changes the loaded row without marking it: the changed column is saved with the row.
			object loaded;
			IComponentData data = UnderlyingDataStore;
			if (!m_Loading && data != null && m_LoadedValues != null && m_LoadedValues.TryGetValue(name, out loaded) && !Equals(loaded, value) && !data.IsDirty(name))
				data.SetDirty(name);
			System.EventHandler<string> handler = PropertyChanged;
			if (handler != null)
				handler(this, name);
		}

		/// <summary>Tells the parent that this component's key changed; the stand-in's parents read keys when they need them.</summary>
		protected void NotifyParent()
		{
			IsValid = false;
		}

		/// <summary>True for null, DBNull, the empty string and the NullDefault of a value's type.</summary>
		public static bool IsEmptyValue(object value)
		{
			if (value == null || value is DBNull)
				return true;
			if (value is string)
				return ((string) value).Length == 0;
			if (value is Enum)
				return false;
			object empty = NullDefault.For(value.GetType());
			return empty != null && !(value is bool) && empty.Equals(value);
		}

		internal bool IsKeyColumn(string name)
		{
			foreach (DBRef key in KeyColumns)
				if (string.Equals(key.Column, name, StringComparison.OrdinalIgnoreCase))
					return true;
			return false;
		}

		internal SchemaColumn ColumnByCommonID(string commonID)
		{
			SchemaTable table = Schema;
			if (table == null)
				return null;
			foreach (SchemaColumn column in table.Columns.Values)
				if (string.Equals(column.CommonID, commonID, StringComparison.OrdinalIgnoreCase))
					return column;
			return null;
		}

		#endregion

		#region Loading

		internal string KeySignature()
		{
			if (KeyColumns.Count == 0)
				return null;
			List<string> parts = new List<string>();
			foreach (DBRef key in KeyColumns)
			{
				object value = RawValue(key.Column);
				if (IsEmptyValue(value))
					return null;
				parts.Add(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
			}
			return string.Join("|", parts);
		}

		/// <summary>Reads a column without triggering a load.</summary>
		internal object RawValue(string column)
		{
			bool wasLoading = m_Loading;
			m_Loading = true;
			try
			{
				return GetDataValue(column);
			}
			finally
			{
				m_Loading = wasLoading;
			}
		}

		/// <summary>Whether every key column has a value.</summary>
		internal bool HasKey
		{
			get { return KeySignature() != null; }
		}

		/// <summary>True when the keys are set, the row is not loaded yet and this object is not being added; a component
		/// whose values the caller set and that was never read from or written to the database keeps its own values.</summary>
		public virtual bool CanAutoLoad(string propertyName)
		{
			if (m_Loading || IsLoaded || IsAdding || !AutoLoad)
				return false;
			string signature = KeySignature();
			return signature != null && signature != m_LastLoadKey && (m_InDatabase || !HasValuesSet());
		}

		/// <summary>Whether a column besides the keys was changed since the row was read or written.</summary>
		private bool HasValuesSet()
		{
			SchemaTable table = Schema;
			IComponentData data = UnderlyingDataStore;
			if (table != null && data != null)
				foreach (SchemaColumn column in table.Columns.Values)
					if (!IsKeyColumn(column.Name) && data.IsDirty(column.Name))
						return true;
			return false;
		}

		private bool IsAdding
		{
			get { return ComponentStatus == ComponentProcessStatus.New; }
		}

		/// <summary>Loads the row by the key columns.</summary>
		public virtual Result LoadByKey()
		{
			TakeChildKeys();
			m_LastLoadKey = KeySignature();
			if (m_LastLoadKey == null)
				return new Result(2040L, ResultSeverity.Error, "The key of " + GetType().Name + " is not set.");
			return LoadWhere(KeyColumns, false);
		}

		/// <summary>Loads the row by the ID columns (the unique business identifiers) that have a value.</summary>
		public virtual Result LoadByID()
		{
			if (IDColumns.Count == 0)
				return LoadByKey();
			TakeChildKeys(true);
			return LoadWhere(IDColumns, true);
		}

		/// <summary>By key when the keys are set, else by the ID columns.</summary>
		public virtual Result Load()
		{
			TakeChildKeys();
			return KeySignature() != null ? LoadByKey() : LoadByID();
		}

		/// <summary>
		/// Takes the keys of the children held into the foreign-key columns that are unset or point at the null
		/// record, as the generated getters do on their next read (e.g. after <c>link.FeeType.FeeTypeKey = n</c>);
		/// byIds (a look-up by this row's IDs): a child given only by its own IDs is looked up for its key first.
		/// </summary>
		private void TakeChildKeys(bool byIds = false)
		{
			foreach (KeyValuePair<string, IComponent> held in new List<KeyValuePair<string, IComponent>>(m_Children))
			{
				SchemaColumn column = held.Value is ComponentCollection ? null : ColumnByCommonID(held.Key);
				if (column == null || string.IsNullOrEmpty(column.FKeyColName))
					continue;
				object mine = RawValue(column.Name);
				Component child = held.Value as Component;
				object theirs = child != null ? child.RawValue(column.FKeyColName) : held.Value.GetDataValue(column.FKeyColName);
				if (byIds && (IsEmptyValue(theirs) || Equals(theirs, 1)) && child != null && child.IDColumns.Count > 0 && child.CheckRequiredIDs().IsSuccess
					&& child.LoadByID().IsSuccess)
					theirs = child.RawValue(column.FKeyColName);
				if (!IsEmptyValue(theirs) && !Equals(theirs, mine) && (IsEmptyValue(mine) || Equals(mine, 1) || mine is string && ((string) mine).Trim().Length == 0))
				{
					// Set without a load: the generated setters would load, which comes back here.
					bool wasLoading = m_Loading;
					m_Loading = true;
					try { SetDataValue(column.Name, theirs); }
					finally { m_Loading = wasLoading; }
				}
			}
		}

		/// <summary>Loads the first row that the operatives select.</summary>
		public virtual Result Load(DBOperativeCollection where)
		{
			SchemaTable table = SchemaOrFail();
			DataTable rows;
			Result result = SqlQuery.Select(table, null, where, null, 1, out rows);
			if (result.IsSuccess && rows.Rows.Count > 0)
				FillFromRow(rows.Rows[0]);
			else if (result.IsSuccess)
				result = Result.NoDataFound;
			return result;
		}

		public virtual Result Inquire(bool ByKey)
		{
			return ByKey ? LoadByKey() : LoadByID();
		}

		private Result LoadWhere(DBRefCollection columns, bool setOnly)
		{
			SchemaTable table = SchemaOrFail();
			List<string> names = new List<string>();
			List<object> values = new List<object>();
			foreach (DBRef column in columns)
			{
				object value = RawValue(column.Column);
				if (IsEmptyValue(value) && setOnly)
					continue;
				if (IsEmptyValue(value))
					return new Result(2040L, ResultSeverity.Error, "The value of " + column.Column + " is not set.");
				names.Add(column.Column);
				values.Add(value);
			}
			if (names.Count == 0)
				return new Result(2040L, ResultSeverity.Error, "No ID of " + GetType().Name + " is set.");
			DataTable rows = SqliteHost.SelectRows(table, names, values);
			if (rows.Rows.Count == 0)
				return Result.NoDataFound;
			// A reload reads the child collections again from the database when they are next asked for.
			if (IsLoaded)
				foreach (KeyValuePair<string, IComponent> held in new List<KeyValuePair<string, IComponent>>(m_Children))
					if (held.Value is ComponentCollection)
						m_Children.Remove(held.Key);
			FillFromRow(rows.Rows[0]);
			return Result.Success;
		}

		/// <summary>Puts the columns of a row into this component; afterwards it counts as loaded and clean.</summary>
		internal void FillFromRow(DataRow row)
		{
			SchemaTable table = SchemaOrFail();
			// The row read is what the children held must now match.
			m_ChildColumnSeen.Clear();
			bool wasLoading = m_Loading;
			m_Loading = true;
			try
			{
				foreach (SchemaColumn column in table.Columns.Values)
				{
					if (!row.Table.Columns.Contains(column.Name))
						continue;
					object current = GetDataValue(column.Name);
					Type type = current != null ? current.GetType() : column.ClrType;
					SetDataValue(column.Name, SqliteHost.FromDb(row[column.Name], type));
				}
			}
			finally
			{
				m_Loading = wasLoading;
			}
			IComponentData data = UnderlyingDataStore;
			if (data != null)
				data.ClearDirty();
			m_LoadedValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaColumn column in table.Columns.Values)
				m_LoadedValues[column.Name] = RawValue(column.Name);
			m_LastLoadKey = KeySignature();
			m_InDatabase = true;
			IsLoaded = true;
			IsValid = true;
			ComponentStatus = ComponentProcessStatus.Loaded;
		}

		/// <summary>Forgets the loaded row: the fields go back to their defaults.</summary>
		public virtual Result Clear()
		{
			SetDefaultValues();
			IComponentData data = UnderlyingDataStore;
			if (data != null)
				data.ClearDirty();
			m_Children.Clear();
			m_LastLoadKey = null;
			IsLoaded = false;
			ComponentStatus = ComponentProcessStatus.None;
			return Result.Success;
		}

		/// <summary>Whether the row of this component's key (or, without one, of its ID columns) exists.</summary>
		public virtual Result CheckInDatabase()
		{
			if (IsNullRec)
				return Result.Success;
			SchemaTable table = Schema;
			if (table == null)
				return Result.Success;
			List<string> names = new List<string>();
			List<object> values = new List<object>();
			TakeChildKeys(KeySignature() == null);
			bool byIds = KeySignature() == null && IDColumns.Count > 0 && CheckRequiredIDs().IsSuccess;
			foreach (DBRef key in byIds ? IDColumns : KeyColumns)
			{
				object value = RawValue(key.Column);
				if (IsEmptyValue(value))
					return new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", key.Column, GetType().Name));
				names.Add(key.Column);
				values.Add(value);
			}
			if (SqliteHost.SelectRows(table, names, values).Rows.Count == 0)
				return new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", GetType().Name));
			return Result.Success;
		}

		/// <summary>Whether the keys (or else the ID columns) are set.</summary>
		public virtual Result CheckRequiredIDs()
		{
			if (KeySignature() != null)
				return Result.Success;
			foreach (DBRef id in IDColumns)
				if (IsEmptyValue(RawValue(id.Column)))
					return new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", id.Column, GetType().Name));
			return IDColumns.Count > 0
				? Result.Success
				: new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyColumns.Count > 0 ? KeyColumns[0].Column : "Key", GetType().Name));
		}

		#endregion

		#region Validation hooks

		protected virtual Result InitComponent()
		{
			return Result.Success;
		}

		internal Result RunInitComponent()
		{
			return InitComponent();
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		protected virtual Result CheckBeforeAdd()
		{
			return Result.Success;
		}

		protected virtual Result CheckBeforeUpdate()
		{
			return Result.Success;
		}

		#endregion

		#region Persistence

		public virtual Result Add()
		{
			return InTransaction("ADD_" + GetType().Name, AddInternal, 2031L);
		}

		public virtual Result Update()
		{
			return InTransaction("UPD_" + GetType().Name, UpdateInternal, 2032L);
		}

		public virtual Result Delete()
		{
			return InTransaction("DEL_" + GetType().Name, DeleteInternal, 2033L);
		}

		private Result InTransaction(string name, Func<Result> work, long errorCode)
		{
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				result = work();
				if (result.IsSuccess)
					result = CommitTransaction(name);
				else
					result.Add(RollBackTransaction(name));
			}
			catch (Exception e)
			{
				result.Add(RollBackTransaction(name));
				result.Add(new Result(errorCode, ResultSeverity.Error, e));
			}
			return result;
		}

		/// <summary>Inserts the row: the next integer key for an empty integer key, ADDBY/ADDDTTM stamps, then the checks.</summary>
		public Result AddInternal()
		{
			SchemaTable table = SchemaOrFail();
			TakeChildKeys();
			ComponentStatus = ComponentProcessStatus.New;
			string assignedKey = null;
			object heldKey = null;
			try
			{
				Result result = CheckBeforeAdd();
				if (!result.IsSuccess)
					return result;
				if (KeyColumns.Count == 1)
				{
					string keyName = KeyColumns[0].Column;
					object key = RawValue(keyName);
					// A key drawn from a sequence table (RefTable ZEQ_...) is drawn at every insert, as the
					// server does: a held key (a collection's temporary one, or a copy's) is replaced.
					SchemaColumn keyColumn;
					bool drawn = table.Columns.TryGetValue(keyName, out keyColumn) && keyColumn.RefTable != null && keyColumn.RefTable.StartsWith("ZEQ_", StringComparison.OrdinalIgnoreCase);
					if ((key is int || key == null && table.ColumnClrType(keyName) == typeof(int)) && (IsEmptyValue(key) || drawn))
					{
						SetDataValue(keyName, SqliteHost.NextKey(table, keyName));
						assignedKey = keyName;
						heldKey = IsEmptyValue(key) ? NullDefault.IntDefault : key;
					}
				}
				Stamp(table, "ADDBY", "ADDDTTM", false);
				Stamp(table, "MODBY", "MODDTTM", false);
				result.Add(CheckAllRequired());
				if (result.IsSuccess && (BatchFlags & ComponentBatchFlags.NoCheckChildren) == 0)
					result.Add(CheckChildrenInDatabase());
				if (!result.IsSuccess)
					return result;
				Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
				foreach (SchemaColumn column in table.Columns.Values)
					values[column.Name] = ColumnValueForDb(column.Name);
				SqliteHost.InsertRow(table, values);
				assignedKey = null;
				IComponentData data = UnderlyingDataStore;
				if (data != null)
					data.ClearDirty();
				IsLoaded = true;
				IsValid = true;
				m_LastLoadKey = KeySignature();
				m_InDatabase = true;
				ComponentStatus = ComponentProcessStatus.Created;
				if (ProcessCollectionsRecursively)
					result.Add(SaveChildCollections());
				return result;
			}
			finally
			{
				// A row that was not inserted gives its key back.
				if (assignedKey != null)
					SetDataValue(assignedKey, heldKey);
				if (ComponentStatus == ComponentProcessStatus.New)
					ComponentStatus = ComponentProcessStatus.None;
			}
		}

		/// <summary>Writes the dirty columns of the row (MODBY/MODDTTM stamped where the table has them).</summary>
		public Result UpdateInternal()
		{
			SchemaTable table = SchemaOrFail();
			TakeChildKeys();
			Result result = CheckBeforeUpdate();
			if (!result.IsSuccess)
				return result;
			if (KeySignature() == null)
				return new Result(2032L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyColumns.Count > 0 ? KeyColumns[0].Column : "Key", GetType().Name));
			IComponentData data = UnderlyingDataStore;
			bool dirty = false;
			foreach (SchemaColumn column in table.Columns.Values)
				if (!IsKeyColumn(column.Name) && data != null && data.IsDirty(column.Name))
					dirty = true;
			if (dirty)
				Stamp(table, "MODBY", "MODDTTM", true);
			result.Add(CheckAllRequired());
			if (result.IsSuccess && (BatchFlags & ComponentBatchFlags.NoCheckChildren) == 0)
				result.Add(CheckChildrenInDatabase());
			if (!result.IsSuccess)
				return result;
			Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaColumn column in table.Columns.Values)
				if (!IsKeyColumn(column.Name) && data != null && data.IsDirty(column.Name))
					values[column.Name] = ColumnValueForDb(column.Name);
			if (values.Count > 0)
				SqliteHost.UpdateRow(table, values, KeyValues());
			if (data != null)
				data.ClearDirty();
			m_InDatabase = true;
			IsValid = true;
			if (ProcessCollectionsRecursively)
				result.Add(SaveChildCollections());
			return result;
		}

		/// <summary>Deletes the row (and, when ProcessCollectionsRecursively is set, the rows of its child collections).</summary>
		public Result DeleteInternal()
		{
			SchemaTable table = SchemaOrFail();
			if (KeySignature() == null)
				return new Result(2033L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", KeyColumns.Count > 0 ? KeyColumns[0].Column : "Key", GetType().Name));
			Result result = Result.Success;
			if (ProcessCollectionsRecursively)
				foreach (IComponent child in new List<IComponent>(m_Children.Values))
				{
					ComponentCollection collection = child as ComponentCollection;
					if (collection != null)
						result.Add(collection.DeleteItems());
				}
			if (!result.IsSuccess)
				return result;
			SqliteHost.DeleteRow(table, KeyValues());
			IsLoaded = false;
			ComponentStatus = ComponentProcessStatus.Deleted;
			return result;
		}

		private Dictionary<string, object> KeyValues()
		{
			Dictionary<string, object> keys = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (DBRef key in KeyColumns)
				keys[key.Column] = RawValue(key.Column);
			return keys;
		}

		private object ColumnValueForDb(string column)
		{
			object value = RawValue(column);
			return IsEmptyValue(value) ? null : value;
		}

		private void Stamp(SchemaTable table, string byColumn, string whenColumn, bool always)
		{
			if (table.Columns.Contains(byColumn) && (always || IsEmptyValue(RawValue(byColumn))) && UserInfo != null && !IsEmptyValue(UserInfo.UserName))
				SetDataValue(byColumn, UserInfo.UserName);
			if (table.Columns.Contains(whenColumn) && (always || IsEmptyValue(RawValue(whenColumn))))
				SetDataValue(whenColumn, ServerApplication.GetDateNow());
		}

		/// <summary>Saves the child collections this component holds (new items added, changed ones updated, removed ones deleted).</summary>
		internal Result SaveChildCollections()
		{
			Result result = Result.Success;
			foreach (IComponent child in new List<IComponent>(m_Children.Values))
			{
				ComponentCollection collection = child as ComponentCollection;
				if (collection != null)
					result.Add(collection.SaveItems());
			}
			return result;
		}

		/// <summary>Copies the column values of another component of the same table.</summary>
		public virtual Result CopyFrom(IComponent source, bool retainState)
		{
			SchemaTable table = Schema;
			if (table == null || source == null)
				return new Result(2040L, ResultSeverity.Error, "Nothing to copy.");
			foreach (SchemaColumn column in table.Columns.Values)
			{
				if (IsKeyColumn(column.Name))
					continue;
				object value = source.GetDataValue(column.Name);
				if (value != null)
					SetDataValue(column.Name, value);
			}
			if (!retainState)
			{
				IsLoaded = false;
				ComponentStatus = ComponentProcessStatus.None;
			}
			return Result.Success;
		}

		public Result CopyFrom(IComponent source)
		{
			return CopyFrom(source, false);
		}

		/// <summary>A new unsaved component of the same class with this one's columns, changed as the rule says.</summary>
		public Result Clone(CloningRule rule, ref IComponent clone)
		{
			return CloningRule.Clone(this, rule, out clone);
		}

		/// <summary>The out form of Clone; the optional parameter only keeps it apart from the ref form.</summary>
		public Result Clone(CloningRule rule, out IComponent clone, bool outForm = true)
		{
			return CloningRule.Clone(this, rule, out clone);
		}

		#endregion

		#region Children

		/// <summary>
		/// The child held under a name; a new one of the moniker is created (result code 30) when none is
		/// held yet, or when the held one no longer matches the foreign key column of that name.
		/// </summary>
		public Result GetChild(string moniker, string name, ref IComponent child, bool autoLoad)
		{
			IComponent held;
			if (m_Children.TryGetValue(name, out held) && !IsStale(name, held))
			{
				child = held;
				NoteHandedOut(name, held, false);
				return Result.Success;
			}
			child = ServerApplication.NewComponent(moniker, this, UserInfo);
			if (child == null)
			{
				m_Children.Remove(name);
				return new Result(2041L, ResultSeverity.Error, "Cannot create " + moniker);
			}
			m_Children[name] = child;
			NoteHandedOut(name, child, true);
			return new Result((long) StandardResultCode.NoItemsFound, ResultSeverity.Information, "New child " + name);
		}

		public Result GetChild(string moniker, string name, ref IComponent child)
		{
			return GetChild(moniker, name, ref child, true);
		}

		/// <summary>The out form of GetChild; the last optional parameter only keeps it apart from the ref form.</summary>
		public Result GetChild(string moniker, string name, out IComponent child, bool autoLoad = true, bool outForm = true)
		{
			child = null;
			return GetChild(moniker, name, ref child, autoLoad);
		}

		public void SetChild(string moniker, string name, IComponent child)
		{
			m_ChildColumnSeen.Remove(name);
			if (child == null)
				m_Children.Remove(name);
			else
			{
				m_Children[name] = child;
				NoteHandedOut(name, child, false);
			}
		}

		public void RemoveChild(string moniker, string name)
		{
			m_ChildColumnSeen.Remove(name);
			m_Children.Remove(name);
		}

		/// <summary>Notes what this row's column holds once the getter has taken the child handed out (a new child takes the column's value).</summary>
		private void NoteHandedOut(string name, IComponent child, bool isNew)
		{
			SchemaColumn column = child is ComponentCollection ? null : ColumnByCommonID(name);
			if (column == null || string.IsNullOrEmpty(column.FKeyColName))
				return;
			Component component = child as Component;
			object value = isNew ? RawValue(column.Name) : component != null ? component.RawValue(column.FKeyColName) : child.GetDataValue(column.FKeyColName);
			m_ChildColumnSeen[name] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
		}

		private bool IsStale(string name, IComponent held)
		{
			ComponentCollection children = held as ComponentCollection;
			if (children != null)
			{
				// A collection of this row's children is stale once this row's key is not the one it was made for.
				SchemaTable table = Schema;
				foreach (DBParentLinkage linkage in children.ParentLinkages)
				{
					object madeFor = children.RawValue(linkage.ChildColumn);
					object key = table != null && string.Equals(table.Name, linkage.ParentTable, StringComparison.OrdinalIgnoreCase) ? RawValue(linkage.ParentColumn) : null;
					if (!IsEmptyValue(madeFor) && !IsEmptyValue(key) && !Equals(Convert.ToString(key, System.Globalization.CultureInfo.InvariantCulture),
						Convert.ToString(madeFor, System.Globalization.CultureInfo.InvariantCulture)))
						return true;
				}
				return false;
			}
			SchemaColumn column = ColumnByCommonID(name);
			if (column == null || string.IsNullOrEmpty(column.FKeyColName))
				return false;
			// The held child wins while this row's column is unset or points at the null record (the getters then copy the child's key).
			object mine = RawValue(column.Name);
			Component heldComponent = held as Component;
			object theirs = heldComponent != null ? heldComponent.RawValue(column.FKeyColName) : held.GetDataValue(column.FKeyColName);
			if (IsEmptyValue(mine) || IsEmptyValue(theirs) || Equals(mine, 1) || mine is string && ((string) mine).Trim().Length == 0)
				return false;
			// It also wins while the column still holds what it held when the child was handed out: the child
			// itself was moved (e.g. loaded by its ID), and the getter copies its new key.
			string seen;
			if (m_ChildColumnSeen.TryGetValue(name, out seen) && seen == Convert.ToString(mine, System.Globalization.CultureInfo.InvariantCulture))
				return false;
			return !Equals(Convert.ToString(mine, System.Globalization.CultureInfo.InvariantCulture),
				Convert.ToString(theirs, System.Globalization.CultureInfo.InvariantCulture));
		}

		#endregion

		#region Transactions

		/// <summary>Opens the transaction, or a savepoint of that name inside the open one (no name: the class name).</summary>
		public Result BeginTransaction(string name = null)
		{
			return SqliteHost.Begin(name ?? GetType().Name);
		}

		public Result CommitTransaction(string name = null)
		{
			return SqliteHost.Commit(name ?? GetType().Name);
		}

		public Result RollBackTransaction(string name = null)
		{
			return SqliteHost.Rollback(name ?? GetType().Name);
		}

		#endregion

		#region Strings and provider

		/// <summary>The string of a key from this component's assembly resources (or the framework's), formatted with the arguments; the key itself when there is none.</summary>
		public string LoadLocalString(string key, params object[] args)
		{
			string text;
			return LocalStrings.TryFormat(GetType(), key, args, out text) ? text : key;
		}

		/// <summary>The framework's own strings (LocalResourceId) or those of another type's assembly.</summary>
		public string LoadLocalString(Type resourceOwner, string key, params object[] args)
		{
			string text;
			return LocalStrings.TryFormat(resourceOwner ?? GetType(), key, args, out text) ? text : key;
		}

		/// <summary>Sets the text of a key; a missing key leaves the text as it was and fails.</summary>
		public Result LoadLocalString(ref string text, string key, params object[] args)
		{
			string found;
			if (!LocalStrings.TryFormat(GetType(), key, args, out found))
				return new Result(2050L, ResultSeverity.Error, "No resource string " + key);
			text = found;
			return Result.Success;
		}

		/// <summary>The database provider of the signed-in user.</summary>
		public CDBProvider GetProvider()
		{
			return UserInfo != null && UserInfo.UsersDefaultProvider != null ? UserInfo.UsersDefaultProvider : SqliteHost.Provider;
		}

		#endregion

		#region Serialization and disposal

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			SchemaTable table = Schema;
			if (table == null)
				return;
			foreach (SchemaColumn column in table.Columns.Values)
				info.AddValue(column.Name, RawValue(column.Name));
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			SchemaTable table = SchemaOrFail();
			reader.ReadStartElement();
			while (reader.NodeType == XmlNodeType.Element)
			{
				string name = reader.Name;
				string text = reader.ReadElementContentAsString();
				if (table.Columns.Contains(name))
					SetDataValue(name, SqliteHost.FromDb(text, table.ColumnClrType(name)));
			}
			if (reader.NodeType == XmlNodeType.EndElement)
				reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			SchemaTable table = SchemaOrFail();
			foreach (SchemaColumn column in table.Columns.Values)
			{
				object value = SqliteHost.ToDb(ColumnValueForDb(column.Name));
				if (value != null)
					writer.WriteElementString(column.Name, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
			}
		}

		public virtual void Dispose()
		{
			m_Children.Clear();
		}

		#endregion
	}
}
