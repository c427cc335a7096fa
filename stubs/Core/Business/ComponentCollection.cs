// Stand-in for the application server's component collections (Welririx.Core.Business: ComponentCollection, LinkComponent(Collection)); not the product's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The rows of the child moniker's table that belong to a parent: the parent linkages say which child column
	/// holds which parent column; a value set on the collection's own properties narrows them. The collection loads
	/// when it is first read (enumerated, counted or indexed).
	/// </summary>
	[Serializable]
	public class ComponentCollection : Component, IComponentCollection, ICollection, IEnumerable, IListSource, IPager
	{
		private readonly List<IComponent> m_Items = new List<IComponent>();
		private readonly List<IComponent> m_Removed = new List<IComponent>();
		private bool m_ItemsLoading;
		private int m_TotalCount;
		private string m_LoadedFilter;

		public ComponentCollection() { }

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>The full class name of the items.</summary>
		protected virtual string ChildMoniker
		{
			get { return null; }
		}

		/// <summary>Reads every row at once (the stand-in reads every row anyway).</summary>
		public bool AutoPage { get; set; }

		public void DisableAutoPage()
		{
			AutoPage = false;
		}

		public void EnableAutoPage()
		{
			AutoPage = true;
		}

		/// <summary>The rows the last load matched.</summary>
		public int GetTotalCount()
		{
			EnsureLoaded();
			return Math.Max(m_TotalCount, m_Items.Count);
		}

		/// <summary>Collections load when read, not when a property is set.</summary>
		public override bool CanAutoLoad(string propertyName)
		{
			return false;
		}

		/// <summary>Loads when not loaded yet, or again when the linkage or filter values changed since the last load.</summary>
		private void EnsureLoaded()
		{
			// A collection that no parent links and no value set on it filters is a plain list the caller fills.
			if (m_ItemsLoading || !LinkedToParent() && LinkageSignature().Replace("|", "").Length == 0)
				return;
			if (!IsLoaded || (m_LoadedFilter != null && m_LoadedFilter != LinkageSignature()))
				Load();
		}

		/// <summary>Whether the parent's key fills a linkage (the parent is of a linkage's table).</summary>
		private bool LinkedToParent()
		{
			Component parent = Parent as Component;
			SchemaTable parentTable = parent == null ? null : parent.Schema;
			return ParentLinkages.Exists(linkage => FilledByParent(linkage, parentTable));
		}

		/// <summary>The values the parent linkages select by (the collection's own, else the parent's), then the filter values.</summary>
		private string LinkageSignature()
		{
			List<string> parts = new List<string>();
			Component parent = Parent as Component;
			SchemaTable parentTable = parent == null ? null : parent.Schema;
			foreach (DBParentLinkage linkage in ParentLinkages)
			{
				object value = RawValue(linkage.ChildColumn);
				if (IsEmptyValue(value) && FilledByParent(linkage, parentTable))
					value = parent.RawValue(linkage.ParentColumn);
				parts.Add(IsEmptyValue(value) ? "" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
			}
			foreach (string column in FilterColumns())
				parts.Add(column + "=" + Convert.ToString(RawValue(column), System.Globalization.CultureInfo.InvariantCulture));
			return string.Join("|", parts);
		}

		/// <summary>The columns besides the linkages that the code set a value on (the collection's own properties): the load selects by them.</summary>
		private List<string> FilterColumns()
		{
			List<string> columns = new List<string>();
			SchemaTable table = Schema;
			IComponentData data = UnderlyingDataStore;
			if (table == null || data == null)
				return columns;
			foreach (SchemaColumn column in table.Columns.Values)
				if (data.IsDirty(column.Name) && !IsEmptyValue(RawValue(column.Name))
					&& !ParentLinkages.Exists(linkage => string.Equals(linkage.ChildColumn, column.Name, StringComparison.OrdinalIgnoreCase)))
					columns.Add(column.Name);
			return columns;
		}

		#region Loading

		public override Result LoadByKey()
		{
			return Load();
		}

		public override Result LoadByID()
		{
			return Load();
		}

		public override Result Inquire(bool ByKey)
		{
			return Load();
		}

		/// <summary>Loads the children of the parent (or of the linkage values set on the collection) that match the other values set on it.</summary>
		public override Result Load()
		{
			string signature = LinkageSignature();
			SchemaTable table = Schema;
			if (table == null)
				return new Result(2040L, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			DBOperativeCollection where = new DBOperativeCollection();
			foreach (DBParentLinkage linkage in ParentLinkages)
			{
				object value = RawValue(linkage.ChildColumn);
				if (IsEmptyValue(value))
				{
					Component parent = Parent as Component;
					SchemaTable parentTable = parent == null ? null : parent.Schema;
					if (!FilledByParent(linkage, parentTable))
						continue;
					value = parent.RawValue(linkage.ParentColumn);
					if (IsEmptyValue(value))
					{
						// A parent without its key yet has no children in the database.
						KeepUnsavedItems(new List<IComponent>());
						IsLoaded = true;
						m_LoadedFilter = signature;
						return Result.NoDataFound;
					}
				}
				where.Add(new IDOperativeByCommonID(table.ProductFamily, table.CommonID + "." + linkage.ChildColumn, ComparisonOperator.Equal, value));
			}
			foreach (string column in FilterColumns())
				where.Add(new IDOperativeByCommonID(table.ProductFamily, table.CommonID + "." + column, ComparisonOperator.Equal, RawValue(column)));
			Result result = Load(null, where, null, false, true);
			m_LoadedFilter = signature;
			return result;
		}

		public override Result Load(DBOperativeCollection where)
		{
			return Load(null, where, null, false, true);
		}

		/// <summary>Loads the rows the operatives select (ordered by the key unless an order is given); at most maxRecords when above zero.</summary>
		public Result Load(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, bool loadItems,
			int startPage = 1, int maxRecords = 0)
		{
			m_LoadedFilter = null;
			SchemaTable table = Schema;
			if (table == null)
				return new Result(2040L, ResultSeverity.Error, "No schema table for " + GetType().FullName);
			DBOperativeCollection filter = new DBOperativeCollection();
			if (where != null)
				filter.AddRange(where);
			List<string> keys = table.KeyColumnNames;
			object nullKey = SqliteHost.NullRecordKey(table);
			if (nullKey != null)
				filter.Add(new IDOperativeByCommonID(table.ProductFamily, table.CommonID + "." + keys[0], ComparisonOperator.NotEqual, nullKey));
			DBOperativeCollection order = orderBy;
			if (order == null || order.Count == 0)
			{
				order = new DBOperativeCollection();
				foreach (string key in keys)
					order.Add(new IDOperativeByCommonID(table.ProductFamily, table.CommonID + "." + key, OrderByDirection.Ascending));
			}
			DataTable rows;
			int total;
			Result result = SqlQuery.Select(table, select, filter, order, maxRecords, out rows, out total);
			if (!result.IsSuccess)
				return result;
			m_TotalCount = total;
			result = MakeItems(rows);
			if (result.IsSuccess && rows.Rows.Count == 0)
				result = Result.NoDataFound;
			return result;
		}

		/// <summary>Builds the items from query rows (all columns: filled; only some: keyed, loading when read).</summary>
		public Result MakeItemList(DataTablePager pager)
		{
			return MakeItems(pager.Table);
		}

		public Result MakeItemList(DataTable rows)
		{
			return MakeItems(rows);
		}

		private Result MakeItems(DataTable rows)
		{
			SchemaTable table = Schema;
			if (table == null || string.IsNullOrEmpty(ChildMoniker))
				return new Result(2042L, ResultSeverity.Error, "No child moniker for " + GetType().FullName);
			List<IComponent> loaded = new List<IComponent>();
			bool allColumns = true;
			foreach (SchemaColumn column in table.Columns.Values)
				if (!rows.Columns.Contains(column.Name))
					allColumns = false;
			m_ItemsLoading = true;
			try
			{
				foreach (DataRow row in rows.Rows)
				{
					IComponent item = ServerApplication.NewComponent(ChildMoniker, this, UserInfo);
					if (item == null)
						return new Result(2041L, ResultSeverity.Error, "Cannot create " + ChildMoniker);
					Component component = item as Component;
					if (allColumns && component != null)
						component.FillFromRow(row);
					else
						foreach (string key in table.KeyColumnNames)
							if (rows.Columns.Contains(key))
								item.SetDataValue(key, SqliteHost.FromDb(row[key], table.ColumnClrType(key)));
					loaded.Add(item);
				}
			}
			finally
			{
				m_ItemsLoading = false;
			}
			KeepUnsavedItems(loaded);
			IsLoaded = true;
			return Result.Success;
		}

		/// <summary>The loaded items replace the old ones; items added but not saved yet stay.</summary>
		private void KeepUnsavedItems(List<IComponent> loaded)
		{
			foreach (IComponent item in m_Items)
			{
				Component component = item as Component;
				if (component != null && !component.HasKey)
					loaded.Add(item);
			}
			m_Items.Clear();
			m_Items.AddRange(loaded);
		}

		#endregion

		#region Items

		public int Count
		{
			get
			{
				EnsureLoaded();
				return m_Items.Count;
			}
		}

		public IComponent this[int index]
		{
			get
			{
				EnsureLoaded();
				return m_Items[index];
			}
		}

		public IEnumerator GetEnumerator()
		{
			EnsureLoaded();
			return new List<IComponent>(m_Items).GetEnumerator();
		}

		/// <summary>Adds an item; it is saved with the collection (or its parent).</summary>
		public virtual Result Add(IComponent child)
		{
			if (child == null)
				return new Result(2043L, ResultSeverity.Error, "No component to add.");
			EnsureLoaded();
			// A row is held once: the component given takes the place of a loaded copy of the same row.
			Component given = child as Component;
			int same = given == null || !given.HasKey || given.IsNullRec ? -1
				: m_Items.FindIndex(item => item != child && item is Component && item.GetType() == child.GetType() && ((Component) item).KeySignature() == given.KeySignature());
			if (same >= 0)
				m_Items[same] = child;
			else if (!m_Items.Contains(child))
				m_Items.Add(child);
			m_Removed.Remove(child);
			return Result.Success;
		}

		/// <summary>Takes an item out; a saved one is deleted when the collection is saved.</summary>
		public virtual Result Remove(IComponent child)
		{
			EnsureLoaded();
			if (!m_Items.Remove(child))
				return Result.NoDataFound;
			Component component = child as Component;
			if (component != null && component.HasKey && component.IsLoaded)
				m_Removed.Add(child);
			return Result.Success;
		}

		/// <summary>Whether saving would change anything: an item added, changed or removed, or a value of the collection set.</summary>
		public override bool IsDirty()
		{
			if (m_Removed.Count > 0 || base.IsDirty())
				return true;
			foreach (IComponent item in m_Items)
			{
				Component component = item as Component;
				if (component != null && (!component.HasKey || component.IsDirty()))
					return true;
			}
			return false;
		}

		/// <summary>Takes out the item whose single key has that value.</summary>
		public virtual Result RemoveByKey(object key)
		{
			EnsureLoaded();
			foreach (IComponent item in new List<IComponent>(m_Items))
			{
				Component component = item as Component;
				if (component != null && component.KeyColumns.Count == 1
					&& Equals(Convert.ToString(component.RawValue(component.KeyColumns[0].Column)), Convert.ToString(key)))
					return Remove(item);
			}
			return Result.NoDataFound;
		}

		public void RemoveAt(int index)
		{
			Remove(this[index]);
		}

		/// <summary>Empties the collection (nothing is deleted) and lets it load again when read.</summary>
		public override Result Clear()
		{
			m_Items.Clear();
			m_Removed.Clear();
			m_LoadedFilter = null;
			IsLoaded = false;
			return Result.Success;
		}

		#endregion

		#region Saving

		/// <summary>Adds the new items, updates the changed ones and deletes the removed ones.</summary>
		internal Result SaveItems()
		{
			Result result = Result.Success;
			foreach (IComponent removed in new List<IComponent>(m_Removed))
				result.Add(removed.Delete());
			m_Removed.Clear();
			foreach (IComponent item in new List<IComponent>(m_Items))
			{
				Component component = item as Component;
				if (component == null)
					continue;
				LinkToParent(component);
				if (!component.HasKey || !component.IsLoaded)
				{
					if (!component.HasKey || component.IsNullRec || !StoredHere(component))
						result.Add(item.Add());
					else if (component.UnderlyingDataStore != null && component.UnderlyingDataStore.HasDirty)
						result.Add(item.Update());
				}
				else if (component.UnderlyingDataStore != null && component.UnderlyingDataStore.HasDirty)
					result.Add(item.Update());
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		/// <summary>Deletes every item of the collection.</summary>
		internal Result DeleteItems()
		{
			Result result = Result.Success;
			EnsureLoaded();
			foreach (IComponent item in new List<IComponent>(m_Items))
			{
				Component component = item as Component;
				if (component != null && component.HasKey)
					result.Add(item.Delete());
			}
			m_Items.Clear();
			m_Removed.Clear();
			return result;
		}

		/// <summary>Points each linkage column of an item at the collection's value for it, or else its parent's.</summary>
		/// <summary>Whether the parent's key fills this empty linkage: the parent is of its table and no other linkage to
		/// that table has a value of its own (one side of a link between two rows of the same table).</summary>
		private bool FilledByParent(DBParentLinkage linkage, SchemaTable parentTable)
		{
			if (parentTable == null || !string.Equals(parentTable.Name, linkage.ParentTable, StringComparison.OrdinalIgnoreCase))
				return false;
			foreach (DBParentLinkage other in ParentLinkages)
				if (other != linkage && string.Equals(other.ParentTable, linkage.ParentTable, StringComparison.OrdinalIgnoreCase) && !IsEmptyValue(RawValue(other.ChildColumn)))
					return false;
			return true;
		}

		/// <summary>Whether the item's row is stored under this collection's parent (a temporary key, such as
		/// NextAvailableKey gives, may name the row of another parent).</summary>
		private bool StoredHere(Component item)
		{
			if (item.CheckInDatabase().HasFailed)
				return false;
			List<string> names = new List<string>();
			List<object> values = new List<object>();
			foreach (DBRef key in item.KeyColumns)
			{
				names.Add(key.Column);
				values.Add(item.RawValue(key.Column));
			}
			foreach (DBParentLinkage linkage in ParentLinkages)
			{
				object value = item.RawValue(linkage.ChildColumn);
				if (!IsEmptyValue(value))
				{
					names.Add(linkage.ChildColumn);
					values.Add(value);
				}
			}
			return SqliteHost.SelectRows(item.Schema, names, values).Rows.Count > 0;
		}

		private void LinkToParent(Component item)
		{
			foreach (DBParentLinkage linkage in ParentLinkages)
			{
				object value = RawValue(linkage.ChildColumn);
				Component parent = Parent as Component;
				if (IsEmptyValue(value) && parent != null && FilledByParent(linkage, parent.Schema))
					value = parent.RawValue(linkage.ParentColumn);
				if (!IsEmptyValue(value) && !Equals(value, item.RawValue(linkage.ChildColumn)))
					item.SetDataValue(linkage.ChildColumn, value);
			}
		}

		public override Result Add()
		{
			return SaveInTransaction("ADD_" + GetType().Name);
		}

		public override Result Update()
		{
			return SaveInTransaction("UPD_" + GetType().Name);
		}

		public override Result Delete()
		{
			Result result = BeginTransaction("DEL_" + GetType().Name);
			if (!result.IsSuccess)
				return result;
			result = DeleteItems();
			result.Add(result.IsSuccess ? CommitTransaction("DEL_" + GetType().Name) : RollBackTransaction("DEL_" + GetType().Name));
			return result;
		}

		private Result SaveInTransaction(string name)
		{
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				result = SaveItems();
				result.Add(result.IsSuccess ? CommitTransaction(name) : RollBackTransaction(name));
			}
			catch (Exception e)
			{
				result.Add(RollBackTransaction(name));
				result.Add(new Result(2032L, ResultSeverity.Error, e));
			}
			return result;
		}

		public override Result CheckInDatabase()
		{
			return Result.Success;
		}

		#endregion

		#region ICollection, IListSource

		public bool IsSynchronized
		{
			get { return false; }
		}

		public object SyncRoot
		{
			get { return m_Items; }
		}

		public void CopyTo(Array array, int index)
		{
			EnsureLoaded();
			((ICollection) m_Items).CopyTo(array, index);
		}

		public bool ContainsListCollection
		{
			get { return false; }
		}

		public IList GetList()
		{
			EnsureLoaded();
			return new List<IComponent>(m_Items);
		}

		#endregion
	}

	/// <summary>A component that links two others (its keys are the foreign keys).</summary>
	[Serializable]
	public abstract class LinkComponent : Component, ILinkComponent
	{
		protected LinkComponent() { }

		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>A collection of link components.</summary>
	[Serializable]
	public class LinkComponentCollection : ComponentCollection, ILinkComponentCollection
	{
		public LinkComponentCollection() { }

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Whether the links load through the parent's own parent as well (the stand-in uses the direct linkages).</summary>
		public bool UseParentLineage { get; set; }
	}
}
