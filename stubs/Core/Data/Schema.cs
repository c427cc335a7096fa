// Stand-in for the application server's schema description (Welririx.Core.Data: SchemaTable, SchemaColumn, DBRef, relations); not the product's code.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Welririx.Core.Data
{
	/// <summary>The columns of a table by name, in the order they were added.</summary>
	[Serializable]
	public class SchemaColumnCollection : Dictionary<string, SchemaColumn>
	{
		public SchemaColumnCollection() : base(StringComparer.OrdinalIgnoreCase) { }

		public bool Contains(string name)
		{
			return ContainsKey(name);
		}
	}

	/// <summary>A table as a component class describes it in its static GetSchemaTable.</summary>
	[Serializable]
	public class SchemaTable
	{
		private readonly SchemaColumnCollection m_Columns = new SchemaColumnCollection();
		private readonly List<string> m_PrimaryKeyColl = new List<string>();
		private readonly List<string> m_UniqueConstraintColl = new List<string>();

		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public string Moniker { get; set; }
		public bool HasNullRec { get; set; }
		public TableType TableType { get; set; }

		public SchemaColumnCollection Columns
		{
			get { return m_Columns; }
		}

		public List<string> PrimaryKeyColl
		{
			get { return m_PrimaryKeyColl; }
		}

		public List<string> UniqueConstraintColl
		{
			get { return m_UniqueConstraintColl; }
		}

		/// <summary>The attached database that holds the table ("main" when the table names no owner).</summary>
		public string DatabaseName
		{
			get { return string.IsNullOrEmpty(Owner) ? "main" : Owner; }
		}

		/// <summary>The table's name in SQL: OWNER.NAME (see SqliteHost.Locate).</summary>
		public string QualifiedName
		{
			get { return SqliteHost.Locate(this); }
		}

		/// <summary>The key columns: PrimaryKeyColl, else the columns marked PRIMARY.</summary>
		public List<string> KeyColumnNames
		{
			get
			{
				List<string> keys = new List<string>(m_PrimaryKeyColl);
				if (keys.Count == 0)
					foreach (SchemaColumn column in m_Columns.Values)
						if (string.Equals(column.Key, "PRIMARY", StringComparison.OrdinalIgnoreCase))
							keys.Add(column.Name);
				return keys;
			}
		}

		public SchemaColumn ColumnByCommonID(string commonID)
		{
			foreach (SchemaColumn column in m_Columns.Values)
				if (string.Equals(column.CommonID, commonID, StringComparison.OrdinalIgnoreCase))
					return column;
			return null;
		}

		public Type ColumnClrType(string name)
		{
			SchemaColumn column;
			return m_Columns.TryGetValue(name, out column) ? column.ClrType : typeof(string);
		}
	}

	/// <summary>A column: name, data type code (I, S, F, N, C, T, V, L), length, default and key role.</summary>
	[Serializable]
	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		public string DataType { get; set; }
		public int Length { get; set; }
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string Key { get; set; }
		public string FKey { get; set; }
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }
		public string RefTable { get; set; }
		public SchemaTable ParentObject { get; set; }
		public int ShowSearchOrder { get; set; }
		public int UseSearchOrder { get; set; }

		/// <summary>The field type a data type code maps to.</summary>
		public Type ClrType
		{
			get
			{
				switch ((DataType ?? "V").ToUpperInvariant())
				{
					case "I": return typeof(int);
					case "S": return typeof(short);
					case "F": return typeof(double);
					case "N":
					case "C": return typeof(decimal);
					case "T": return typeof(DateTime);
					default: return typeof(string);
				}
			}
		}

		/// <summary>The SQLite column type of the data type code.</summary>
		public string SqlType
		{
			get
			{
				switch ((DataType ?? "V").ToUpperInvariant())
				{
					case "I":
					case "S": return "INTEGER";
					case "F": return "REAL";
					case "N":
					case "C": return "NUMERIC";
					case "T": return "TEXT";
					default: return Length > 0 ? "VARCHAR(" + Length + ")" : "TEXT";
				}
			}
		}
	}

	/// <summary>A column of a table, as key or ID columns name it.</summary>
	[Serializable]
	public class DBRef
	{
		public DBRef() { }

		public DBRef(string table, string column)
		{
			Table = table;
			Column = column;
		}

		public string Table { get; set; }
		public string Column { get; set; }
	}

	[Serializable]
	public class DBRefCollection : List<DBRef> { }

	/// <summary>How a child row points at its parent: the child's column takes the value of the parent's column.</summary>
	[Serializable]
	public class DBParentLinkage
	{
		public DBParentLinkage() { }

		public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
		{
			ChildColumn = childColumn;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}

		public string ChildColumn { get; set; }
		public string ParentColumn { get; set; }
		public string ParentTable { get; set; }
	}

	[Serializable]
	public class DBParentLinkageCollection : List<DBParentLinkage> { }

	/// <summary>A foreign-key relation as the generated GetFKRelationships describe it.</summary>
	[Serializable]
	public class CRelation
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
	}

	/// <summary>The relations of the schema by name.</summary>
	[Serializable]
	public class RelationPool : ResourcePool { }

	/// <summary>
	/// Finds the schema tables of component classes through their static GetSchemaTable(out SchemaTable),
	/// and the tables by name and by product family and CommonID.
	/// </summary>
	public static class SchemaRegistry
	{
		private static readonly object Sync = new object();
		private static readonly Dictionary<Type, SchemaTable> ByType = new Dictionary<Type, SchemaTable>();
		private static readonly Dictionary<string, SchemaTable> ByName = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);
		private static readonly Dictionary<string, SchemaTable> ByCommonID = new Dictionary<string, SchemaTable>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The table of a class: the static GetSchemaTable of the class or of its nearest base that has one.</summary>
		public static SchemaTable ForType(Type type)
		{
			lock (Sync)
			{
				SchemaTable table;
				if (ByType.TryGetValue(type, out table))
					return table;
				for (Type t = type; t != null && table == null; t = t.BaseType)
				{
					MethodInfo method = t.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly,
						null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
					if (method != null)
						table = Invoke(method);
					MethodInfo relations = method == null ? null : t.GetMethod("GetFKRelationships", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly,
						null, new[] { typeof(RelationPool).MakeByRefType() }, null);
					if (relations != null)
					{
						object[] args = { Relations };
						relations.Invoke(null, args);
					}
				}
				ByType[type] = table;
				if (table != null)
					Register(table);
				return table;
			}
		}

		private static SchemaTable Invoke(MethodInfo method)
		{
			object[] args = new object[1];
			try
			{
				method.Invoke(null, args);
			}
			catch (TargetInvocationException e)
			{
				throw new InvalidOperationException("GetSchemaTable of " + method.DeclaringType.FullName + " failed: " + e.InnerException.Message, e.InnerException);
			}
			return args[0] as SchemaTable;
		}

		private static void Register(SchemaTable table)
		{
			if (string.IsNullOrEmpty(table.Name))
				return;
			if (!ByName.ContainsKey(table.Name))
				ByName[table.Name] = table;
			if (!string.IsNullOrEmpty(table.CommonID) && !ByCommonID.ContainsKey(table.ProductFamily + "." + table.CommonID))
				ByCommonID[table.ProductFamily + "." + table.CommonID] = table;
		}

		/// <summary>Every table the classes of these assemblies describe.</summary>
		public static List<SchemaTable> Discover(IEnumerable<Assembly> assemblies)
		{
			List<SchemaTable> tables = new List<SchemaTable>();
			foreach (Assembly assembly in assemblies)
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = Array.FindAll(e.Types, t => t != null);
				}
				foreach (Type type in types)
				{
					if (type.ContainsGenericParameters)
						continue;
					MethodInfo method = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly,
						null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
					if (method == null)
						continue;
					SchemaTable table = ForType(type);
					if (table != null && !string.IsNullOrEmpty(table.Name) && !tables.Exists(t => string.Equals(t.DatabaseName + "." + t.Name, table.DatabaseName + "." + table.Name, StringComparison.OrdinalIgnoreCase)))
						tables.Add(table);
				}
			}
			return tables;
		}

		/// <summary>The foreign-key relations the classes' static GetFKRelationships describe.</summary>
		private static readonly RelationPool Relations = new RelationPool();

		/// <summary>The relation by which rows of another table point at a row of this one, by its CommonID
		/// ("AssociatedProperties" from USEASSOCPROP to USEAPPL): the path to a child collection.</summary>
		public static CRelation ChildRelation(SchemaTable parent, string commonID)
		{
			lock (Sync)
				foreach (object value in Relations.Values)
				{
					CRelation relation = value as CRelation;
					if (relation != null && string.Equals(relation.CommonID, commonID, StringComparison.OrdinalIgnoreCase)
						&& relation.ToProdFamAndTable != null && relation.ToProdFamAndTable.EndsWith("." + parent.Name, StringComparison.OrdinalIgnoreCase))
						return relation;
				}
			return null;
		}

		public static void Add(SchemaTable table)
		{
			lock (Sync)
				Register(table);
		}

		public static SchemaTable TableByName(string name)
		{
			lock (Sync)
			{
				SchemaTable table;
				return ByName.TryGetValue(name ?? "", out table) ? table : null;
			}
		}

		/// <summary>A table by product family and CommonID ("CDR.Use", "ConditionType"), or by "family.TABLENAME" as FKey names it.</summary>
		public static SchemaTable TableByCommonID(string productFamily, string commonID)
		{
			lock (Sync)
			{
				SchemaTable table;
				if (ByCommonID.TryGetValue(productFamily + "." + commonID, out table))
					return table;
				foreach (SchemaTable candidate in ByName.Values)
					if (string.Equals(candidate.ProductFamily, productFamily, StringComparison.OrdinalIgnoreCase)
						&& (string.Equals(candidate.Name, commonID, StringComparison.OrdinalIgnoreCase) || string.Equals(candidate.CommonID, commonID, StringComparison.OrdinalIgnoreCase)))
						return candidate;
				return null;
			}
		}

		/// <summary>A table by a dotted reference "Family.Sub.NAME" (FKey or FKeyAsCommonID).</summary>
		public static SchemaTable TableByReference(string reference)
		{
			if (string.IsNullOrEmpty(reference))
				return null;
			int dot = reference.LastIndexOf('.');
			if (dot < 0)
				return TableByName(reference);
			return TableByCommonID(reference.Substring(0, dot), reference.Substring(dot + 1));
		}
	}
}
