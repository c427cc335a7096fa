// Stand-in for the application server's query operatives and their translation to SQL (Welririx.Core.Data); not the product's code.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace Welririx.Core.Data
{
	/// <summary>A part of a query: a column by CommonID path, a nested group or a free SQL fragment.</summary>
	public interface IDOperative { }

	[Serializable]
	public class DBOperativeCollection : List<IDOperative> { }

	/// <summary>
	/// A column named by product family and CommonID path ("CDR.Use", "ConditionType.AddOnProcessState"),
	/// with a comparison and a value when it filters, or a direction when it orders.
	/// </summary>
	[Serializable]
	public class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(string productFamily, string path)
		{
			ProductFamily = productFamily;
			Path = path;
		}

		public IDOperativeByCommonID(string productFamily, string path, ComparisonOperator op, object value) : this(productFamily, path)
		{
			Operator = op;
			Value = value;
			HasComparison = true;
		}

		public IDOperativeByCommonID(string productFamily, string path, OrderByDirection direction) : this(productFamily, path)
		{
			Direction = direction;
		}

		public string ProductFamily { get; private set; }
		public string Path { get; private set; }
		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
		public bool HasComparison { get; private set; }
		public OrderByDirection Direction { get; private set; }
	}

	/// <summary>
	/// A group of operatives joined by Inner, joined to what comes before it by Outer. The code names the two in
	/// both orders ((Or, And) and (And, Or) alike for "null or before now"; (And, None) for the same): a group whose
	/// concatinators name Or, or leave the second unset, holds alternatives (Or) and is ANDed in; (And, And) is ANDed.
	/// </summary>
	[Serializable]
	public class IDOpNestCollection : IDOperative
	{
		public IDOpNestCollection(DBOperativeCollection operatives, Concatinator inner, Concatinator outer)
		{
			Operatives = operatives;
			Inner = inner == Concatinator.Or || outer == Concatinator.Or || outer == Concatinator.None ? Concatinator.Or : Concatinator.And;
			Outer = Concatinator.And;
		}

		public DBOperativeCollection Operatives { get; private set; }
		public Concatinator Inner { get; private set; }
		public Concatinator Outer { get; private set; }
	}

	/// <summary>A fragment of SQL appended to the where clause as written (it carries its own AND/OR).</summary>
	[Serializable]
	public class IDOpFreeForm : IDOperative
	{
		public IDOpFreeForm(string sql)
		{
			Sql = sql;
		}

		public string Sql { get; private set; }
	}

	/// <summary>Turns operatives into one SELECT over a main table and the tables its foreign keys lead to.</summary>
	public class SqlQuery
	{
		private readonly SchemaTable m_Main;
		private readonly StringBuilder m_Joins = new StringBuilder();
		private bool m_Distinct;
		private readonly Dictionary<string, string> m_Aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, SchemaTable> m_AliasTables = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
		private readonly List<KeyValuePair<string, object>> m_Parameters = new List<KeyValuePair<string, object>>();

		private SqlQuery(SchemaTable main)
		{
			m_Main = main;
			// The main table keeps its own name, so free-form SQL of the caller (AND APFEE.APKEY IN …) can name it.
			m_MainAlias = main.Name;
			m_Aliases[""] = m_MainAlias;
			m_AliasTables[m_MainAlias] = main;
		}

		private readonly string m_MainAlias;

		/// <summary>
		/// Selects rows: the select operatives name the columns (an operative naming only the entity, or none: all its columns), the where
		/// operatives filter, the order operatives sort; at most maxRecords rows when above zero.
		/// </summary>
		public static Result Select(SchemaTable main, DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order,
			int maxRecords, out DataTable rows)
		{
			int total;
			return Select(main, select, where, order, maxRecords, out rows, out total);
		}

		public static Result Select(SchemaTable main, DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order,
			int maxRecords, out DataTable rows, out int totalCount)
		{
			rows = null;
			totalCount = 0;
			try
			{
				main = MainTableOf(select, where, order, main);
				if (main == null)
					return new Result(2045L, ResultSeverity.Error, "The query names no table.");
				SqlQuery query = new SqlQuery(main);
				List<string> columns = new List<string>();
				if (select != null)
					foreach (IDOperative op in select)
					{
						IDOperativeByCommonID column = op as IDOperativeByCommonID;
						if (column != null && column.Path.IndexOf('.') < 0)
							columns.Add(query.m_MainAlias + ".*");
						else if (column != null)
						{
							string name = query.Column(column);
							string rest = column.Path.Substring(column.Path.IndexOf('.') + 1);
							columns.Add(name + " AS " + (rest.Contains(".") ? rest.Replace('.', '_') : name.Substring(name.IndexOf('.') + 1)));
						}
					}
				if (columns.Count == 0)
					columns.Add(query.m_MainAlias + ".*");
				string filter = where == null ? "" : query.Where(where);
				List<string> orderBy = new List<string>();
				if (order != null)
					foreach (IDOperative op in order)
					{
						IDOperativeByCommonID column = op as IDOperativeByCommonID;
						if (column != null)
							orderBy.Add(query.Column(column));
					}
				string sql = "SELECT " + (query.m_Distinct ? "DISTINCT " : "") + string.Join(", ", columns) + " FROM " + main.QualifiedName + " " + query.m_MainAlias + query.m_Joins
					+ (filter.Length > 0 ? " WHERE " + filter : "")
					+ (orderBy.Count > 0 ? " ORDER BY " + string.Join(", ", orderBy) : "");
				rows = SqliteHost.Query(sql, query.m_Parameters);
				totalCount = rows.Rows.Count;
				if (maxRecords > 0)
					while (rows.Rows.Count > maxRecords)
						rows.Rows.RemoveAt(rows.Rows.Count - 1);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2045L, ResultSeverity.Error, e);
			}
		}

		/// <summary>The table the query runs over: the operatives' paths start at its CommonID; the schema's first table is the fallback.</summary>
		internal static SchemaTable MainTableOf(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, SchemaTable given)
		{
			return MainTableOf(select, given) ?? MainTableOf(where, given) ?? MainTableOf(order, given) ?? given;
		}

		/// <summary>The table the first operative's path starts at (the given one when its CommonID is that start).</summary>
		private static SchemaTable MainTableOf(DBOperativeCollection operatives, SchemaTable given)
		{
			if (operatives == null)
				return null;
			foreach (IDOperative op in operatives)
			{
				IDOperativeByCommonID column = op as IDOperativeByCommonID;
				if (column != null)
				{
					string start = column.Path.Split('.')[0];
					if (given != null && string.Equals(given.CommonID, start, StringComparison.OrdinalIgnoreCase)
						&& string.Equals(given.ProductFamily, column.ProductFamily, StringComparison.OrdinalIgnoreCase))
						return given;
					return SchemaRegistry.TableByCommonID(column.ProductFamily, start);
				}
				IDOpNestCollection nest = op as IDOpNestCollection;
				SchemaTable nested = nest == null ? null : MainTableOf(nest.Operatives, given);
				if (nested != null)
					return nested;
			}
			return null;
		}

		/// <summary>"alias.COLUMN" of a CommonID path, joining the tables that the foreign keys on the way lead to.</summary>
		private string Column(IDOperativeByCommonID operative)
		{
			string[] segments = operative.Path.Split('.');
			string alias = m_MainAlias;
			SchemaTable table = m_Main;
			string prefix = "";
			for (int i = 1; i < segments.Length; i++)
			{
				SchemaColumn column = table.ColumnByCommonID(segments[i]) ?? (table.Columns.Contains(segments[i]) ? table.Columns[segments[i]] : null);
				CRelation children = column == null && i < segments.Length - 1 ? SchemaRegistry.ChildRelation(table, segments[i]) : null;
				SchemaTable childTable = children == null ? null : SchemaRegistry.TableByReference(children.FromProdFamAndTable);
				if (childTable != null)
				{
					// A child collection: its rows joined by their key to this row; a main row is listed once.
					prefix += "." + segments[i];
					string childAlias;
					if (!m_Aliases.TryGetValue(prefix, out childAlias))
					{
						childAlias = "T" + m_Aliases.Count;
						m_Aliases[prefix] = childAlias;
						m_AliasTables[childAlias] = childTable;
						m_Joins.Append(" LEFT JOIN " + childTable.QualifiedName + " " + childAlias + " ON " + alias + "." + children.ToKey + " = " + childAlias + "." + children.FromKey);
						m_Distinct = true;
					}
					alias = childAlias;
					table = childTable;
					continue;
				}
				if (column == null)
					throw new ArgumentException("No column " + segments[i] + " in " + table.Name + " (" + operative.Path + ")");
				if (i == segments.Length - 1)
					return alias + "." + column.Name;
				SchemaTable target = SchemaRegistry.TableByReference(column.FKey) ?? SchemaRegistry.TableByReference(column.FKeyAsCommonID);
				if (target == null)
					throw new ArgumentException("No table for the reference " + column.FKey + " (" + operative.Path + ")");
				SchemaColumn next = target.ColumnByCommonID(segments[i + 1]);
				if (i + 1 == segments.Length - 1 && next != null && string.Equals(next.Name, column.FKeyColName, StringComparison.OrdinalIgnoreCase))
					return alias + "." + column.Name;
				prefix += "." + segments[i];
				string joined;
				if (!m_Aliases.TryGetValue(prefix, out joined))
				{
					joined = "T" + m_Aliases.Count;
					m_Aliases[prefix] = joined;
					m_AliasTables[joined] = target;
					m_Joins.Append(" LEFT JOIN " + target.QualifiedName + " " + joined + " ON " + alias + "." + column.Name + " = " + joined + "." + column.FKeyColName);
				}
				alias = joined;
				table = target;
			}
			throw new ArgumentException("The path " + operative.Path + " names no column.");
		}

		private string Where(DBOperativeCollection operatives)
		{
			return Join(operatives, Concatinator.And);
		}

		private string Join(DBOperativeCollection operatives, Concatinator joiner)
		{
			StringBuilder sql = new StringBuilder();
			foreach (IDOperative op in operatives)
			{
				IDOpFreeForm free = op as IDOpFreeForm;
				if (free != null)
				{
					string text = free.Sql.Trim();
					if (sql.Length == 0)
						text = System.Text.RegularExpressions.Regex.Replace(text, @"^(AND|OR)\s+", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
					sql.Append(sql.Length == 0 ? "" : " ").Append(text);
					continue;
				}
				string part;
				Concatinator before = joiner;
				IDOpNestCollection nest = op as IDOpNestCollection;
				if (nest != null)
				{
					part = Join(nest.Operatives, nest.Inner);
					if (part.Length == 0)
						continue;
					part = "(" + part + ")";
					before = nest.Outer;
				}
				else
					part = Comparison((IDOperativeByCommonID) op);
				if (sql.Length > 0)
					sql.Append(before == Concatinator.Or ? " OR " : " AND ");
				sql.Append(part);
			}
			return sql.ToString();
		}

		private string Comparison(IDOperativeByCommonID operative)
		{
			string column = Column(operative);
			if (!operative.HasComparison)
				return column + " IS NOT NULL";
			object value = operative.Value;
			// The code passes the string "null" for SQL null, with IsNull or Equal alike.
			if (operative.Operator == ComparisonOperator.IsNull || value == null || "null".Equals(value as string, StringComparison.OrdinalIgnoreCase))
				return column + (operative.Operator == ComparisonOperator.NotEqual ? " IS NOT NULL" : " IS NULL");
			string name = "@w" + m_Parameters.Count;
			m_Parameters.Add(new KeyValuePair<string, object>(name, value));
			switch (operative.Operator)
			{
				case ComparisonOperator.NotEqual: return column + " <> " + name;
				case ComparisonOperator.LessThan: return column + " < " + name;
				case ComparisonOperator.LessThanOrEqual: return column + " <= " + name;
				case ComparisonOperator.GreaterThan: return column + " > " + name;
				case ComparisonOperator.GreaterThanOrEqual: return column + " >= " + name;
				case ComparisonOperator.Like: return column + " LIKE " + name;
				default: return column + " = " + name;
			}
		}
	}
}
