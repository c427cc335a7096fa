// Stand-in helper for the application server's own small tables (access control, event handlers, batch tasks); not the product's code.
using System;
using System.Globalization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>Builds the schema tables of the server's own components and reads their column values.</summary>
	internal static class LeafSchema
	{
		public static SchemaTable Table(string name, string owner, string productFamily, string commonId, string moniker, bool hasNullRec)
		{
			SchemaTable table = new SchemaTable();
			table.Name = name;
			table.Owner = owner;
			table.ProductFamily = productFamily;
			table.CommonID = commonId;
			table.Moniker = moniker;
			table.HasNullRec = hasNullRec;
			table.TableType = TableType.Table;
			return table;
		}

		/// <summary>Adds a column: data type "I" integer, "V" text, "T" date and time.</summary>
		public static SchemaColumn Column(SchemaTable table, string name, string commonId, string dataType, short length, bool primaryKey)
		{
			SchemaColumn column = new SchemaColumn();
			column.Name = name;
			column.CommonID = commonId;
			column.DataType = dataType;
			column.Length = length;
			column.DefaultValue = "";
			column.ParentObject = table;
			if (primaryKey)
			{
				column.Key = "PRIMARY";
				table.PrimaryKeyColl.Add(name);
			}
			table.Columns.Add(name, column);
			return column;
		}

		/// <summary>Marks a column as the foreign key of a child component (the child's table and key column).</summary>
		public static void ForeignKey(SchemaColumn column, string fKey, string fKeyAsCommonId, string fKeyColName)
		{
			column.FKey = fKey;
			column.FKeyAsCommonID = fKeyAsCommonId;
			column.FKeyColName = fKeyColName;
		}

		public static int ToInt(object value)
		{
			return value == null || value is DBNull ? NullDefault.IntDefault : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static string ToText(object value)
		{
			return value == null || value is DBNull ? NullDefault.StringDefault : Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
