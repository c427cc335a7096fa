// Stand-in for the application server's data access objects (Welririx.Core.Data: provider, schema loader, data source, parameters); not the product's code.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	/// <summary>The database a user works on: the host's SQLite database.</summary>
	[Serializable]
	public class CDBProvider
	{
		public CDBProvider() { }

		public CDBProvider(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString { get; private set; }

		/// <summary>A stored value as an int (NullDefault.IntDefault for NULL).</summary>
		public int GetInt(object value)
		{
			return (int) SqliteHost.FromDb(value, typeof(int));
		}

		public string GetString(object value)
		{
			return (string) SqliteHost.FromDb(value, typeof(string));
		}
	}

	/// <summary>The tables a query is built over, named by product family and CommonID path.</summary>
	[Serializable]
	public class CDBSchema
	{
		private readonly List<SchemaTable> m_Tables = new List<SchemaTable>();

		public IList<SchemaTable> Tables
		{
			get { return m_Tables; }
		}

		public SchemaTable MainTable
		{
			get { return m_Tables.Count > 0 ? m_Tables[0] : null; }
		}

		internal void AddTable(SchemaTable table)
		{
			if (!m_Tables.Contains(table))
				m_Tables.Add(table);
		}
	}

	/// <summary>Builds query schemas from CommonID paths ("CDR.Use", "PeriodicInspectionSchedule.UseApplication").</summary>
	public class SchemaLoader
	{
		public SchemaLoader(CDBProvider provider)
		{
			Provider = provider;
		}

		public CDBProvider Provider { get; private set; }

		public Result GenerateSchemaByCommonID(string productFamily, string path, ref CDBSchema schema)
		{
			schema = new CDBSchema();
			return AddToSchemaByCommonID(productFamily, path, ref schema);
		}

		/// <summary>The out form; the optional parameter only keeps it apart from the ref form.</summary>
		public Result GenerateSchemaByCommonID(string productFamily, string path, out CDBSchema schema, bool outForm = true)
		{
			schema = null;
			return GenerateSchemaByCommonID(productFamily, path, ref schema);
		}

		/// <summary>Adds the table the path ends at (following the foreign keys named on the way).</summary>
		public Result AddToSchemaByCommonID(string productFamily, string path, ref CDBSchema schema)
		{
			if (schema == null)
				schema = new CDBSchema();
			return AddTable(productFamily, path, schema);
		}

		/// <summary>The out form: a schema of only that table; the optional parameter only keeps it apart from the ref form.</summary>
		public Result AddToSchemaByCommonID(string productFamily, string path, out CDBSchema schema, bool outForm = true)
		{
			schema = new CDBSchema();
			return AddTable(productFamily, path, schema);
		}

		private static Result AddTable(string productFamily, string path, CDBSchema schema)
		{
			string[] segments = path.Split('.');
			SchemaTable table = SchemaRegistry.TableByCommonID(productFamily, segments[0]);
			for (int i = 1; table != null && i < segments.Length; i++)
			{
				SchemaColumn column = table.ColumnByCommonID(segments[i]);
				table = column == null ? null : SchemaRegistry.TableByReference(column.FKey) ?? SchemaRegistry.TableByReference(column.FKeyAsCommonID);
			}
			if (table == null)
				return new Result(2046L, ResultSeverity.Error, "No table for " + productFamily + "." + path);
			schema.AddTable(table);
			return Result.Success;
		}
	}

	/// <summary>Runs operative queries over a schema's main table.</summary>
	public class DataSource
	{
		public CDBSchema Schema { get; private set; }
		public CDBProvider Provider { get; private set; }

		/// <summary>At most this many rows are read (0: all); the pager still reports the total.</summary>
		public int MaxRecords { get; set; }

		public Result Init(CDBSchema schema, CDBProvider provider)
		{
			Schema = schema;
			Provider = provider ?? SqliteHost.Provider;
			return Result.Success;
		}

		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, ref DataSetPager pager)
		{
			DataTable rows;
			int total;
			// As with collection loads, the null record of the table the query runs over is no row of data.
			SchemaTable main = SqlQuery.MainTableOf(select, where, order, Schema == null ? null : Schema.MainTable);
			object nullKey = main == null ? null : SqliteHost.NullRecordKey(main);
			if (nullKey != null)
			{
				DBOperativeCollection filter = new DBOperativeCollection();
				if (where != null)
					filter.AddRange(where);
				filter.Add(new IDOperativeByCommonID(main.ProductFamily, main.CommonID + "." + main.KeyColumnNames[0], ComparisonOperator.NotEqual, nullKey));
				where = filter;
			}
			Result result = SqlQuery.Select(main, select, where, order, MaxRecords, out rows, out total);
			if (!result.IsSuccess)
				return result;
			pager = new DataSetPager();
			pager.AddTable(rows, total);
			return rows.Rows.Count == 0 ? Result.NoDataFound : result;
		}

		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, ref DataSetPager pager)
		{
			return Select_AsSingleTable(select, where, null, ref pager);
		}

		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, out DataSetPager pager, bool outForm = true)
		{
			pager = null;
			return Select_AsSingleTable(select, where, null, ref pager);
		}

		/// <summary>The out form; the optional parameter only keeps it apart from the ref form.</summary>
		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, out DataSetPager pager, bool outForm = true)
		{
			pager = null;
			return Select_AsSingleTable(select, where, order, ref pager);
		}
	}

	/// <summary>Builds one query step by step: tables, where operatives, select columns, order.</summary>
	public class SqlBuilder
	{
		private DBOperativeCollection m_Select = new DBOperativeCollection();
		private DBOperativeCollection m_Where = new DBOperativeCollection();
		private DBOperativeCollection m_Order = new DBOperativeCollection();
		private CDBSchema m_Schema = new CDBSchema();

		public SqlBuilder() : this(null) { }

		public SqlBuilder(CDBProvider provider)
		{
			Provider = provider ?? SqliteHost.Provider;
		}

		public CDBProvider Provider { get; private set; }

		public void InitializeQuery()
		{
			m_Select = new DBOperativeCollection();
			m_Where = new DBOperativeCollection();
			m_Order = new DBOperativeCollection();
			m_Schema = new CDBSchema();
		}

		public void AddTableToQuery(string productFamily, string path)
		{
			new SchemaLoader(Provider).AddToSchemaByCommonID(productFamily, path, ref m_Schema);
		}

		public void SetAllWhereOperatives(DBOperativeCollection where)
		{
			m_Where = where ?? new DBOperativeCollection();
		}

		public void AddSelectColumn(string productFamily, string path)
		{
			m_Select.Add(new IDOperativeByCommonID(productFamily, path));
		}

		public void AddOrderBy(string productFamily, string path)
		{
			m_Order.Add(new IDOperativeByCommonID(productFamily, path, OrderByDirection.Ascending));
		}

		public Result ExecuteSql(ref DataSetPager pager)
		{
			DataSource source = new DataSource();
			source.Init(m_Schema, Provider);
			return source.Select_AsSingleTable(m_Select, m_Where, m_Order, ref pager);
		}
	}

	/// <summary>A named parameter (@NAME) of the code's own SQL.</summary>
	[Serializable]
	public class DBParameter
	{
		public DBParameter() { }

		public DBParameter(string name, object value)
		{
			Name = name;
			Value = value;
		}

		public DBParameter(string name, object value, DbType type) : this(name, value)
		{
			DbType = type;
		}

		public string Name { get; set; }
		public object Value { get; set; }
		public DbType DbType { get; set; }
	}

	[Serializable]
	public class DBParameterCollection : List<DBParameter>
	{
		internal IEnumerable<KeyValuePair<string, object>> AsPairs()
		{
			foreach (DBParameter parameter in this)
				yield return new KeyValuePair<string, object>(parameter.Name, parameter.Value);
		}
	}
}
