// Stand-in for the application server's database layer: SQLite (Microsoft.Data.Sqlite) in place of SQL Server; not the product's code.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The one SQLite connection of the host. Each table owner (CDR_Use, CORE_ACCESSCONTROL, …) is an attached
	/// database, so owner-qualified SQL runs as written. Dates are stored as "yyyy-MM-dd HH:mm:ss" text.
	/// </summary>
	public static class SqliteHost
	{
		public const string DateFormat = "yyyy-MM-dd HH:mm:ss";

		private static readonly object Sync = new object();
		private static SqliteConnection s_Connection;
		private static readonly List<string> s_Transactions = new List<string>();
		private static readonly HashSet<string> s_Attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private static string s_Directory;
		private static string s_BaseName;
		private static bool s_InMemory;

		public static CDBProvider Provider { get; private set; }

		public static bool IsStarted
		{
			get { return s_Connection != null; }
		}

		/// <summary>Opens the database, attaches every owner and creates every table (with the null record where the table keeps one).</summary>
		public static void Start(string connectionString, IEnumerable<SchemaTable> tables)
		{
			lock (Sync)
			{
				Stop();
				SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(connectionString);
				s_InMemory = builder.Mode == SqliteOpenMode.Memory || string.IsNullOrEmpty(builder.DataSource) || builder.DataSource == ":memory:";
				if (!s_InMemory)
				{
					string path = Path.GetFullPath(builder.DataSource);
					s_Directory = Path.GetDirectoryName(path);
					s_BaseName = Path.GetFileNameWithoutExtension(path);
				}
				s_Connection = new SqliteConnection(connectionString);
				s_Connection.Open();
				s_Connection.CreateFunction("GETDATE", () => ToDb(ServerApplication.GetDateNow()), false);
				Provider = new CDBProvider(connectionString);
				List<SchemaTable> all = new List<SchemaTable>(tables);
				foreach (string owner in OwnersByPriority(all))
					if (s_Attached.Count < MaxAttached)
						Attach(owner);
				foreach (SchemaTable table in all)
					CreateTable(table);
				// The highest key handed out per table and column, kept with the data as an identity's seed is.
				Run("CREATE TABLE IF NOT EXISTS HOSTKEYMARK (NAME TEXT PRIMARY KEY, LASTKEY INTEGER NOT NULL)", null);
			}
		}

		/// <summary>Closes the connection; the attached in-memory databases go with it.</summary>
		public static void Stop()
		{
			lock (Sync)
			{
				if (s_Connection != null)
				{
					SqliteConnection.ClearPool(s_Connection);
					s_Connection.Dispose();
				}
				s_Connection = null;
				s_Transactions.Clear();
				s_Attached.Clear();
			}
		}

		private static SqliteConnection Connection
		{
			get
			{
				if (s_Connection == null)
					throw new InvalidOperationException("The host is not started: call ServerApplication.Start(connectionString) first.");
				return s_Connection;
			}
		}

		/// <summary>SQLite attaches at most ten databases to a connection.</summary>
		private const int MaxAttached = 10;

		/// <summary>
		/// The owners in the order they get one of the ten attached databases: the framework's own (CORE*), then by
		/// the number of their tables. Tables of owners past the tenth live in the main database as OWNER_NAME.
		/// </summary>
		private static List<string> OwnersByPriority(List<SchemaTable> tables)
		{
			Dictionary<string, int> counts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaTable table in tables)
				if (!string.Equals(table.DatabaseName, "main", StringComparison.OrdinalIgnoreCase))
					counts[table.DatabaseName] = (counts.ContainsKey(table.DatabaseName) ? counts[table.DatabaseName] : 0) + 1;
			List<string> owners = new List<string>(counts.Keys);
			owners.Sort((a, b) =>
			{
				bool coreA = a.StartsWith("CORE", StringComparison.OrdinalIgnoreCase), coreB = b.StartsWith("CORE", StringComparison.OrdinalIgnoreCase);
				if (coreA != coreB)
					return coreA ? -1 : 1;
				return counts[a] != counts[b] ? counts[b].CompareTo(counts[a]) : string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
			});
			return owners;
		}

		/// <summary>Where a table lives: its owner's attached database, or main (as OWNER_NAME) when its owner got none.</summary>
		public static string Locate(SchemaTable table)
		{
			string owner = table.DatabaseName;
			if (string.Equals(owner, "main", StringComparison.OrdinalIgnoreCase) || s_Attached.Contains(owner) || s_Connection == null)
				return owner + "." + table.Name;
			return "main." + owner + "_" + table.Name;
		}

		private static void Attach(string owner)
		{
			if (string.Equals(owner, "main", StringComparison.OrdinalIgnoreCase) || s_Attached.Contains(owner))
				return;
			string file = s_InMemory ? ":memory:" : Path.Combine(s_Directory, s_BaseName + "." + owner + ".db");
			Run("ATTACH DATABASE " + Quote(file) + " AS " + QuoteName(owner), null);
			s_Attached.Add(owner);
		}

		/// <summary>CREATE TABLE IF NOT EXISTS from the schema table; a table with HasNullRec and one key gets its null record (1 or ' ').</summary>
		public static void CreateTable(SchemaTable table)
		{
			lock (Sync)
			{
				SchemaRegistry.Add(table);
				if (s_Attached.Count < MaxAttached)
					Attach(table.DatabaseName);
				List<string> keys = table.KeyColumnNames;
				StringBuilder sql = new StringBuilder("CREATE TABLE IF NOT EXISTS " + table.QualifiedName + " (");
				bool first = true;
				foreach (SchemaColumn column in table.Columns.Values)
				{
					if (!first)
						sql.Append(", ");
					first = false;
					sql.Append(column.Name).Append(' ').Append(column.SqlType);
					// Text compares as on SQL Server's usual case-insensitive collation.
					if (column.ClrType == typeof(string))
						sql.Append(" COLLATE NOCASE");
					string defaultValue = DefaultClause(column);
					if (defaultValue != null)
						sql.Append(" DEFAULT ").Append(defaultValue);
				}
				if (keys.Count > 0)
					sql.Append(", PRIMARY KEY (").Append(string.Join(", ", keys)).Append(')');
				sql.Append(')');
				Run(sql.ToString(), null);
				object nullKey = NullRecordKey(table);
				if (nullKey != null)
					Run("INSERT OR IGNORE INTO " + table.QualifiedName + " (" + keys[0] + ") VALUES (" + (nullKey is int ? "1" : "' '") + ")", null);
			}
		}

		/// <summary>The key of a table's null record (HasNullRec, one key column): 1, or a blank code.</summary>
		public static object NullRecordKey(SchemaTable table)
		{
			List<string> keys = table.KeyColumnNames;
			if (!table.HasNullRec || keys.Count != 1)
				return null;
			Type type = table.ColumnClrType(keys[0]);
			return type == typeof(int) ? (object) 1 : type == typeof(string) ? " " : null;
		}

		private static string DefaultClause(SchemaColumn column)
		{
			string value = column.DefaultValue;
			if (string.IsNullOrEmpty(value))
				return null;
			if (value.EndsWith(")", StringComparison.Ordinal))
				return "(" + value + ")";
			double number;
			if (column.ClrType != typeof(string) && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return value;
			return Quote(value);
		}

		#region Statements

		/// <summary>Runs the code's SQL as written; only [DBTOWNER] is replaced by the owner of the table it qualifies.</summary>
		public static string Translate(string sql)
		{
			return Regex.Replace(sql, @"\[DBTOWNER\]\.(\[?)(\w+)", m =>
			{
				SchemaTable table = SchemaRegistry.TableByName(m.Groups[2].Value);
				return table != null ? Locate(table) : OwnerOf(m.Groups[2].Value) + "." + m.Groups[1].Value + m.Groups[2].Value;
			}, RegexOptions.IgnoreCase);
		}

		/// <summary>The attached database holding an object no schema table describes (a view a module's script made), else main.</summary>
		private static string OwnerOf(string name)
		{
			foreach (string owner in s_Attached)
				using (SqliteCommand command = Connection.CreateCommand())
				{
					command.CommandText = "SELECT COUNT(*) FROM " + QuoteName(owner) + ".sqlite_master WHERE name = @name COLLATE NOCASE";
					command.Parameters.AddWithValue("@name", name);
					if (Convert.ToInt64(command.ExecuteScalar(), CultureInfo.InvariantCulture) > 0)
						return owner;
				}
			return "main";
		}

		public static DataTable Query(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			lock (Sync)
			{
				using (SqliteCommand command = Command(sql, parameters))
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					DataTable table = new DataTable("Table");
					for (int i = 0; i < reader.FieldCount; i++)
					{
						string name = reader.GetName(i);
						string unique = name;
						for (int n = 1; table.Columns.Contains(unique); n++)
							unique = name + n;
						table.Columns.Add(unique, typeof(object));
					}
					while (reader.Read())
					{
						object[] values = new object[reader.FieldCount];
						reader.GetValues(values);
						table.Rows.Add(values);
					}
					return table;
				}
			}
		}

		public static int Execute(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			lock (Sync)
				return Run(sql, parameters);
		}

		public static object Scalar(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			lock (Sync)
				using (SqliteCommand command = Command(sql, parameters))
					return command.ExecuteScalar();
		}

		private static int Run(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			using (SqliteCommand command = Command(sql, parameters))
				return command.ExecuteNonQuery();
		}

		private static SqliteCommand Command(string sql, IEnumerable<KeyValuePair<string, object>> parameters)
		{
			SqliteCommand command = Connection.CreateCommand();
			command.CommandText = Translate(sql);
			if (parameters != null)
				foreach (KeyValuePair<string, object> parameter in parameters)
				{
					string name = parameter.Key.StartsWith("@", StringComparison.Ordinal) ? parameter.Key : "@" + parameter.Key;
					command.Parameters.AddWithValue(name, ToDb(parameter.Value) ?? DBNull.Value);
				}
			return command;
		}

		#endregion

		#region Rows

		public static DataTable SelectRows(SchemaTable table, IList<string> columns, IList<object> values)
		{
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			List<string> where = new List<string>();
			for (int i = 0; i < columns.Count; i++)
			{
				where.Add(columns[i] + " = @p" + i);
				parameters.Add(new KeyValuePair<string, object>("@p" + i, values[i]));
			}
			string sql = "SELECT * FROM " + table.QualifiedName + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "");
			return Query(sql, parameters);
		}

		/// <summary>Inserts the row; columns without a value are left out so their defaults apply.</summary>
		public static void InsertRow(SchemaTable table, IDictionary<string, object> values)
		{
			List<string> names = new List<string>();
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			foreach (KeyValuePair<string, object> value in values)
			{
				if (value.Value == null)
					continue;
				names.Add(value.Key);
				parameters.Add(new KeyValuePair<string, object>("@p" + parameters.Count, value.Value));
			}
			List<string> placeholders = parameters.ConvertAll(p => p.Key);
			Execute("INSERT INTO " + table.QualifiedName + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", placeholders) + ")", parameters);
		}

		public static int UpdateRow(SchemaTable table, IDictionary<string, object> values, IDictionary<string, object> keys)
		{
			List<string> sets = new List<string>();
			List<string> where = new List<string>();
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			foreach (KeyValuePair<string, object> value in values)
			{
				sets.Add(value.Key + " = @p" + parameters.Count);
				parameters.Add(new KeyValuePair<string, object>("@p" + parameters.Count, value.Value));
			}
			foreach (KeyValuePair<string, object> key in keys)
			{
				where.Add(key.Key + " = @p" + parameters.Count);
				parameters.Add(new KeyValuePair<string, object>("@p" + parameters.Count, key.Value));
			}
			return Execute("UPDATE " + table.QualifiedName + " SET " + string.Join(", ", sets) + " WHERE " + string.Join(" AND ", where), parameters);
		}

		public static int DeleteRow(SchemaTable table, IDictionary<string, object> keys)
		{
			List<string> where = new List<string>();
			List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
			foreach (KeyValuePair<string, object> key in keys)
			{
				where.Add(key.Key + " = @p" + parameters.Count);
				parameters.Add(new KeyValuePair<string, object>("@p" + parameters.Count, key.Value));
			}
			return Execute("DELETE FROM " + table.QualifiedName + " WHERE " + string.Join(" AND ", where), parameters);
		}

		/// <summary>The next integer key: one above the highest stored or handed out before (from 2 where key 1 is the null
		/// record); as with an identity, the mark is kept in the database, so a deleted row's key is not handed out again.</summary>
		public static int NextKey(SchemaTable table, string column)
		{
			lock (Sync)
			{
				KeyValuePair<string, object>[] name = { new KeyValuePair<string, object>("@name", table.QualifiedName + "." + column) };
				object max = Scalar("SELECT MAX(K) FROM (SELECT MAX(" + column + ") AS K FROM " + table.QualifiedName
					+ " UNION ALL SELECT LASTKEY FROM HOSTKEYMARK WHERE NAME = @name)", name);
				int next = max == null || max is DBNull ? 1 : Convert.ToInt32(max, CultureInfo.InvariantCulture) + 1;
				next = table.HasNullRec && next < 2 ? 2 : next;
				Execute("INSERT INTO HOSTKEYMARK (NAME, LASTKEY) VALUES (@name, @key) ON CONFLICT (NAME) DO UPDATE SET LASTKEY = excluded.LASTKEY",
					new[] { name[0], new KeyValuePair<string, object>("@key", next) });
				return next;
			}
		}

		#endregion

		#region Transactions

		/// <summary>Opens the transaction, or a savepoint of that name inside the open one.</summary>
		public static Result Begin(string name)
		{
			lock (Sync)
			{
				try
				{
					Run(s_Transactions.Count == 0 ? "BEGIN" : "SAVEPOINT " + QuoteName(name), null);
					s_Transactions.Add(name);
					return Result.Success;
				}
				catch (Exception e)
				{
					return new Result(2020L, ResultSeverity.Error, e);
				}
			}
		}

		/// <summary>Commits the transaction of that name (the innermost one), or releases its savepoint.</summary>
		public static Result Commit(string name)
		{
			lock (Sync)
			{
				int index = s_Transactions.LastIndexOf(name);
				if (index < 0)
					return new Result(2021L, ResultSeverity.Error, "No open transaction named " + name);
				try
				{
					Run(index == 0 ? "COMMIT" : "RELEASE SAVEPOINT " + QuoteName(name), null);
					s_Transactions.RemoveRange(index, s_Transactions.Count - index);
					return Result.Success;
				}
				catch (Exception e)
				{
					return new Result(2021L, ResultSeverity.Error, e);
				}
			}
		}

		/// <summary>Rolls back the transaction of that name, or back to its savepoint.</summary>
		public static Result Rollback(string name)
		{
			lock (Sync)
			{
				int index = s_Transactions.LastIndexOf(name);
				if (index < 0)
					return Result.Success;
				try
				{
					if (index == 0)
						Run("ROLLBACK", null);
					else
					{
						Run("ROLLBACK TO SAVEPOINT " + QuoteName(name), null);
						Run("RELEASE SAVEPOINT " + QuoteName(name), null);
					}
					s_Transactions.RemoveRange(index, s_Transactions.Count - index);
					return Result.Success;
				}
				catch (Exception e)
				{
					return new Result(2022L, ResultSeverity.Error, e);
				}
			}
		}

		#endregion

		#region Values

		/// <summary>A value as SQLite stores it: dates as sortable text, enums as numbers, decimals as doubles.</summary>
		public static object ToDb(object value)
		{
			if (value == null || value is DBNull)
				return null;
			if (value is DateTime)
				return ((DateTime) value).ToString(DateFormat, CultureInfo.InvariantCulture);
			if (value is Enum)
				return Convert.ToInt64(value, CultureInfo.InvariantCulture);
			if (value is decimal)
				return (double) (decimal) value;
			if (value is bool)
				return (bool) value ? 1 : 0;
			if (value is char)
				return value.ToString();
			return value;
		}

		/// <summary>A stored value as the field type wants it; NULL gives the type's NullDefault.</summary>
		public static object FromDb(object value, Type type)
		{
			if (value == null || value is DBNull)
				return NullDefault.For(type);
			if (type == typeof(object) || type.IsInstanceOfType(value) && !(value is string && type != typeof(string)))
				return value;
			if (type == typeof(string))
				return Convert.ToString(value, CultureInfo.InvariantCulture);
			if (type == typeof(DateTime))
			{
				if (value is string)
				{
					DateTime date;
					if (DateTime.TryParseExact((string) value, new[] { DateFormat, "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF" },
						CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
						return date;
					return DateTime.Parse((string) value, CultureInfo.InvariantCulture);
				}
				return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
			}
			if (type.IsEnum)
				return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
			if (type == typeof(bool))
			{
				string text = Convert.ToString(value, CultureInfo.InvariantCulture);
				return text == "1" || string.Equals(text, "Y", StringComparison.OrdinalIgnoreCase) || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
			}
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}

		private static string Quote(string text)
		{
			return "'" + text.Replace("'", "''") + "'";
		}

		private static string QuoteName(string name)
		{
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		#endregion
	}
}
