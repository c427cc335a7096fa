// Stand-in helper shared by the common CDR module's stand-in records (Welririx.CDR); not the product's code.
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>
	/// A row of a CDR table. Besides the shared typed accessors it holds the records it points at through
	/// a column; what the caller does to such a record's key (fee.Application.ApplicationKey = …) is
	/// written back to the column when this row is saved.
	/// </summary>
	[Serializable]
	public abstract class CdrComponent : StoredComponent
	{
		private sealed class Link
		{
			public string Column;
			public IComponent Target;
			public object Seen;
		}

		private readonly Dictionary<string, Link> m_Links = new Dictionary<string, Link>(StringComparer.OrdinalIgnoreCase);

		protected CdrComponent(string table, string keyColumn) : base(table, keyColumn) { }

		protected CdrComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>A CDR table (owner CDR, key 1 kept for the null record, so new keys start at 2).</summary>
		protected static SchemaTable CdrTable(string name, string moniker, params string[] columns)
		{
			SchemaTable table = Table(name, "CDR", moniker, columns);
			table.HasNullRec = true;
			return table;
		}

		/// <summary>This record's table as SQL names it (owner.name).</summary>
		protected string QualifiedTable
		{
			get
			{
				SchemaTable table;
				GetTheSchemaTable(out table);
				return table.QualifiedName;
			}
		}

		protected int Key
		{
			get { return Int(KeyColumn); }
			set { Set(KeyColumn, value); }
		}

		/// <summary>The record this row points at through a column, created (T's one class) the first time.</summary>
		protected T Ref<T>(string column) where T : class
		{
			object mine = GetDataValue(column);
			Link link;
			if (!m_Links.TryGetValue(column, out link) || !Equals(mine, link.Seen))
			{
				IComponent target = (IComponent) ServerApplication.NewComponent<T>();
				if (target == null)
					return null;
				target.UserInfo = UserInfo;
				if (!IsEmptyValue(mine))
					target.SetDataValue(((Component) target).KeyColumns[0].Column, mine);
				link = new Link { Column = column, Target = target, Seen = mine };
				m_Links[column] = link;
			}
			return link.Target as T;
		}

		/// <summary>Points the column at another record (or at none).</summary>
		protected void SetRef(string column, IComponent value)
		{
			if (value == null)
			{
				m_Links.Remove(column);
				Set(column, null);
				return;
			}
			Set(column, KeyOf(value));
			m_Links[column] = new Link { Column = column, Target = value, Seen = RawValue(column) };
		}

		private static object KeyOf(IComponent target)
		{
			Component component = target as Component;
			return component == null || component.KeyColumns.Count == 0 ? null : component.RawValue(component.KeyColumns[0].Column);
		}

		/// <summary>Copies the keys the caller set on the held records into their columns.</summary>
		protected void SyncLinks()
		{
			foreach (Link link in m_Links.Values)
			{
				object theirs = KeyOf(link.Target);
				// A record given by its ID (e.g. a budget number by its code) is looked up for its key.
				Component target = link.Target as Component;
				if (IsEmptyValue(theirs) && target != null && target.IDColumns.Count > 0 && target.CheckRequiredIDs().IsSuccess
					&& target.LoadByID().IsSuccess)
					theirs = KeyOf(target);
				if (!IsEmptyValue(theirs) && !Equals(theirs, RawValue(link.Column)))
					Set(link.Column, theirs);
				link.Seen = RawValue(link.Column);
			}
		}

		public override Result Add()
		{
			SyncLinks();
			// In a table with a null record, a key of 1 or less is the null record's: the insert gives the row the next key.
			SchemaTable table;
			GetTheSchemaTable(out table);
			object key = RawValue(KeyColumn);
			if (table != null && table.HasNullRec && key is int && (int) key <= 1)
				Set(KeyColumn, null);
			return base.Add();
		}

		public override Result Update()
		{
			SyncLinks();
			return base.Update();
		}

		/// <summary>Copies every column of another record of this table, its key included, and its loaded state.</summary>
		public new Result CopyFrom(IComponent source)
		{
			Result result = base.CopyFrom(source, true);
			if (result.IsSuccess)
			{
				object key = KeyOf(source);
				if (!IsEmptyValue(key))
					Set(KeyColumn, key);
				IsLoaded = source.IsLoaded;
			}
			return result;
		}

		/// <summary>A record with no key (and no ID columns) has nothing to load.</summary>
		public override Result Load()
		{
			if (IDColumns.Count == 0 && IsEmptyValue(RawValue(KeyColumn)))
				return Result.NoDataFound;
			return base.Load();
		}

		public override Result Clear()
		{
			m_Links.Clear();
			return base.Clear();
		}

		/// <summary>A money column; no value is 0.</summary>
		protected decimal Amount(string column)
		{
			decimal value = Money(column);
			return value == NullDefault.DecimalDefault ? 0m : value;
		}

		/// <summary>A number column; no value is 0.</summary>
		protected double Dbl(string column)
		{
			double value = Number(column);
			return value == NullDefault.DoubleDefault ? 0.0 : value;
		}

		protected static decimal Round(decimal value)
		{
			return Math.Round(value, 2, MidpointRounding.AwayFromZero);
		}

		/// <summary>The rows of a table where the named columns have the given values (new SQL, parameters only).</summary>
		protected static DataTable Rows(string tableSql, string where, params object[] values)
		{
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			for (int i = 0; i < values.Length; i++)
				parameters.Add(new KeyValuePair<string, object>("@p" + i, values[i]));
			return SqliteHost.Query("SELECT * FROM " + tableSql + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where), parameters);
		}

		/// <summary>Loads a new record of this class by its key (null when there is no such row).</summary>
		protected T LoadOther<T>(int key) where T : CdrComponent, new()
		{
			T other = new T();
			other.UserInfo = UserInfo;
			other.Key = key;
			return other.LoadByKey().IsSuccess && other.IsLoaded ? other : null;
		}
	}

	/// <summary>
	/// The rows of a CDR table that belong to something: a collection that knows none of its linkage values
	/// (its own or its parent's) has nothing to load, rather than every row of the table.
	/// </summary>
	[Serializable]
	public abstract class CdrCollection : ComponentCollection
	{
		protected CdrCollection() { }

		protected CdrCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override Result Load()
		{
			Component parent = Parent as Component;
			foreach (DBParentLinkage linkage in ParentLinkages)
			{
				if (!IsEmptyValue(RawValue(linkage.ChildColumn)))
					return base.Load();
				SchemaTable parentTable = parent == null ? null : parent.Schema;
				if (parentTable != null && string.Equals(parentTable.Name, linkage.ParentTable, StringComparison.OrdinalIgnoreCase)
					&& !IsEmptyValue(parent.RawValue(linkage.ParentColumn)))
					return base.Load();
			}
			IsLoaded = true;
			return Result.NoDataFound;
		}
	}
}
