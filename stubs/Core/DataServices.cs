// Stand-in for the application server's SQL service (Welririx.Core.DataServices): the code's own SQL on the SQLite database; not the product's code.
using System;
using System.Data;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>Runs the code's SQL as written (SQL Server dialect: owner-qualified tables, [DBTOWNER], GETDATE(), @NAME parameters).</summary>
	public static class DataServices
	{
		/// <summary>Runs a query into a data set; no rows gives NoDataFound.</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, ref DataSet data)
		{
			try
			{
				DataTable table = SqliteHost.Query(sql, parameters == null ? null : parameters.AsPairs());
				data = new DataSet();
				data.Tables.Add(table);
				return table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2080L, ResultSeverity.Error, e);
			}
		}

		/// <summary>The out form; the optional parameter only keeps it apart from the ref form.</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out DataSet data, bool outForm = true)
		{
			data = null;
			return ExecSQL(provider, sql, parameters, ref data);
		}

		/// <summary>Runs a query and hands back a reader over the rows read.</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out IDataReader reader)
		{
			DataSet data = null;
			Result result = ExecSQL(provider, sql, parameters, ref data);
			reader = data == null ? null : data.Tables[0].CreateDataReader();
			return result;
		}

		public static Result ExecSQLNonSelect(CDBProvider provider, string sql, DBParameterCollection parameters)
		{
			try
			{
				SqliteHost.Execute(sql, parameters == null ? null : parameters.AsPairs());
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2081L, ResultSeverity.Error, e);
			}
		}

		public static Result ExecSQLNonSelect(CDBProvider provider, string sql)
		{
			return ExecSQLNonSelect(provider, sql, null);
		}
	}
}
