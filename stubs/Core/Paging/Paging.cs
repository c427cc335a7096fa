// Stand-in for the application server's paged query results (Welririx.Core.Data.Paging); not the product's code.
using System;
using System.Collections.Generic;
using System.Data;

namespace Welririx.Core.Data.Paging
{
	/// <summary>A result that is read a page at a time: collections and query results.</summary>
	public interface IPager
	{
		/// <summary>The number of rows the query matched, which may be more than the rows read.</summary>
		int GetTotalCount();

		/// <summary>Reads every row at once from now on instead of a page at a time.</summary>
		void DisableAutoPage();
	}

	/// <summary>One table of a query result: the rows read, and the number of rows the query matched.</summary>
	[Serializable]
	public class DataTablePager
	{
		private readonly DataTable m_Table;
		private readonly int m_nTotalCount;

		/// <param name="totalCount">Rows the query matched before any cap on the rows read (MaxRecords).</param>
		public DataTablePager(DataTable table, int totalCount)
		{
			m_Table = table;
			m_nTotalCount = totalCount;
		}

		public DataTable Table
		{
			get { return m_Table; }
		}

		public DataRowCollection Rows
		{
			get { return m_Table.Rows; }
		}

		public int GetTotalCount()
		{
			return m_nTotalCount;
		}
	}

	/// <summary>The tables of a query result, each with its total count.</summary>
	[Serializable]
	public class DataSetPager
	{
		private readonly List<DataTablePager> m_Tables = new List<DataTablePager>();

		public IList<DataTablePager> Tables
		{
			get { return m_Tables; }
		}

		public DataTablePager AddTable(DataTable table, int totalCount)
		{
			DataTablePager pager = new DataTablePager(table, totalCount);
			m_Tables.Add(pager);
			return pager;
		}
	}
}
