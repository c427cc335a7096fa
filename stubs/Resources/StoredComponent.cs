// Stand-in helper shared by the stand-ins of the other modules (Resources, Property, Billing, …); not the product's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>
	/// A row of another module's table kept on the framework's Component: one integer or text key,
	/// typed accessors over GetDataValue/SetDataValue and children held by a foreign key column.
	/// </summary>
	[Serializable]
	public abstract class StoredComponent : Component
	{
		/// <summary>The key each held child was last given from this row's column.</summary>
		[NonSerialized]
		private Dictionary<string, object> m_RefKeys;

		protected StoredComponent(string table, string keyColumn)
		{
			m_sTableName = table;
			KeyColumns.Add(new DBRef(table, keyColumn));
		}

		protected StoredComponent(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected string KeyColumn
		{
			get { return KeyColumns[0].Column; }
		}

		/// <summary>
		/// A table of the given owner (its attached database); each column is "NAME:TYPE" or "NAME:TYPE:CommonID"
		/// (I integer, V text, T date, N decimal, F double), the first is the key. The product family is the
		/// moniker's namespace below Welririx ("Property", "AssetManagement.Building"). Like the product's
		/// tables they keep a null record (integer key 1) that unset references point at.
		/// </summary>
		protected static SchemaTable Table(string name, string owner, string moniker, params string[] columns)
		{
			SchemaTable table = new SchemaTable();
			int lastDot = moniker.LastIndexOf('.');
			table.Name = name;
			table.Owner = owner;
			table.Moniker = moniker;
			table.CommonID = moniker.Substring(lastDot + 1);
			table.ProductFamily = moniker.Substring("Welririx.".Length, lastDot - "Welririx.".Length);
			table.TableType = TableType.Table;
			table.HasNullRec = true;
			for (int i = 0; i < columns.Length; i++)
			{
				string[] parts = columns[i].Split(':');
				SchemaColumn column = new SchemaColumn();
				column.Name = parts[0];
				column.CommonID = parts.Length > 2 ? parts[2] : parts[0];
				column.DataType = parts[1];
				column.Length = parts[1] == "V" ? 255 : 0;
				column.DefaultValue = "";
				column.ParentObject = table;
				if (i == 0)
				{
					column.Key = "PRIMARY";
					table.PrimaryKeyColl.Add(parts[0]);
				}
				table.Columns.Add(parts[0], column);
			}
			return table;
		}

		protected int Int(string column)
		{
			object value = GetDataValue(column);
			return IsEmptyValue(value) ? NullDefault.IntDefault : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		protected string Text(string column)
		{
			object value = GetDataValue(column);
			return IsEmptyValue(value) ? NullDefault.StringDefault : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		protected DateTime Date(string column)
		{
			object value = GetDataValue(column);
			if (IsEmptyValue(value))
				return DateTime.MinValue;
			return value is DateTime ? (DateTime) value : DateTime.Parse(Convert.ToString(value, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
		}

		protected decimal Money(string column)
		{
			object value = GetDataValue(column);
			return IsEmptyValue(value) ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
		}

		protected double Number(string column)
		{
			object value = GetDataValue(column);
			return IsEmptyValue(value) ? 0.0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}

		protected bool Flag(string column)
		{
			return Text(column) == "Y";
		}

		protected void Set(string column, object value)
		{
			if (value is DateTime && (DateTime) value == DateTime.MinValue)
				value = null;
			SetDataValue(column, value);
		}

		protected void SetFlag(string column, bool value)
		{
			SetDataValue(column, value ? "Y" : "N");
		}

		/// <summary>The null record: key 1, or for a text key the blank that unset references hold.</summary>
		public override bool IsNullRec
		{
			get
			{
				string text = RawValue(KeyColumn) as string;
				return text != null ? text.Length > 0 && text.Trim().Length == 0 : base.IsNullRec;
			}
		}

		/// <summary>
		/// The child of another table that this row points at through a column: created by moniker the
		/// first time, then given this row's value of the column as its key whenever that value changed
		/// (a key the caller put on the child in between is kept).
		/// </summary>
		protected T Ref<T>(string moniker, string name, string column) where T : class
		{
			IComponent child = null;
			GetChild(moniker, name, ref child, true);
			StoredComponent stored = child as StoredComponent;
			if (stored != null)
			{
				object mine = GetDataValue(column);
				object given;
				RefKeys.TryGetValue(name, out given);
				if (!IsEmptyValue(mine) && !Equals(mine, given))
				{
					stored.SetDataValue(stored.KeyColumn, mine);
					RefKeys[name] = mine;
				}
			}
			return child as T;
		}

		/// <summary>Points the column at another row (or clears it) and holds that row as the child.</summary>
		protected void SetRef(string moniker, string name, string column, IComponent value)
		{
			StoredComponent stored = value as StoredComponent;
			if (stored == null)
			{
				RemoveChild(moniker, name);
				Set(column, null);
				return;
			}
			SetChild(moniker, name, value);
			object key = stored.RawValue(stored.KeyColumn);
			Set(column, key);
			RefKeys[name] = key;
		}

		/// <summary>
		/// A collection of rows that point at this one: created by moniker with this row as its parent (its
		/// parent linkages take this row's key); emptied to load again when this row's key changed.
		/// </summary>
		protected T Links<T>(string moniker, string name) where T : class
		{
			IComponent child = null;
			GetChild(moniker, name, ref child, true);
			object key = RawValue(KeyColumn);
			object held;
			if (RefKeys.TryGetValue(name, out held) && !Equals(held, key) && child is IComponentCollection)
				((IComponentCollection) child).Clear();
			RefKeys[name] = key;
			return child as T;
		}

		private Dictionary<string, object> RefKeys
		{
			get { return m_RefKeys ?? (m_RefKeys = new Dictionary<string, object>()); }
		}
	}

	/// <summary>
	/// The rows of another module's table that belong to a parent row or to the filter values set on the
	/// collection: each filter column has a parent linkage (column, parent column, parent table).
	/// </summary>
	[Serializable]
	public abstract class StoredCollection : ComponentCollection
	{
		private readonly string m_ChildMoniker;

		protected StoredCollection(string table, string keyColumn, string childMoniker, params string[] linkages)
		{
			m_sTableName = table;
			m_ChildMoniker = childMoniker;
			KeyColumns.Add(new DBRef(table, keyColumn));
			foreach (string linkage in linkages)
			{
				string[] parts = linkage.Split(':');
				ParentLinkages.Add(new DBParentLinkage(parts[0], parts[1], parts[2]));
			}
		}

		protected override string ChildMoniker
		{
			get { return m_ChildMoniker; }
		}

		/// <summary>A filter value set on the collection (the null default when none is).</summary>
		protected int FilterInt(string column)
		{
			object value = GetDataValue(column);
			return IsEmptyValue(value) ? NullDefault.IntDefault : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}
	}
}
