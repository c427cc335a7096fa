// Stand-in for the application server's component cloning (Welririx.Core.CloningRule); not the product's code.
using System;
using System.Collections.Generic;
using System.Linq;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>A value a clone takes instead of the source's: the path names the property (by CommonID) whose column changes.</summary>
	public class ReplacementRule
	{
		public string Path { get; set; }
		public object Value { get; set; }
		public bool Recursive { get; set; }
	}

	public class ReplacementRuleCollection : List<ReplacementRule>
	{
		public void Add(string path, object value, bool recursive)
		{
			Add(new ReplacementRule { Path = path, Value = value, Recursive = recursive });
		}
	}

	/// <summary>How to clone a component: a copy of its columns, with the replacement rules applied, added as a new row.</summary>
	public class CloningRule
	{
		public readonly ReplacementRuleCollection m_oReplacementRules = new ReplacementRuleCollection();

		public CloningRule() : this("this") { }

		public CloningRule(string target)
		{
			Target = target;
		}

		public string Target { get; private set; }

		/// <summary>
		/// Stand-in only: the child collections (property names, e.g. "InspectionTypes") the caller's rule clones with the
		/// component; each of their rows is cloned under the clone (its parent columns take the clone's values).
		/// </summary>
		public readonly List<string> Children = new List<string>();

		private static readonly string[] Stamps = { "ADDBY", "ADDDTTM", "MODBY", "MODDTTM" };

		/// <summary>Creates a component of the source's class, copies the non-key columns, applies the rules and adds it.</summary>
		internal static Result Clone(Component source, CloningRule rule, out IComponent clone)
		{
			clone = ServerApplication.NewComponent(source.GetType().FullName, source.Parent, source.UserInfo);
			if (clone == null)
				return new Result(2090L, ResultSeverity.Error, "Cannot create a " + source.GetType().FullName);
			SchemaTable table = source.SchemaOrFail();
			foreach (SchemaColumn column in table.Columns.Values)
			{
				// The clone is a new row: it gets its own key and its own added/modified stamps.
				if (source.IsKeyColumn(column.Name) || Array.IndexOf(Stamps, column.Name.ToUpperInvariant()) >= 0)
					continue;
				object value = source.RawValue(column.Name);
				if (!Component.IsEmptyValue(value))
					clone.SetDataValue(column.Name, value);
			}
			if (rule != null)
				foreach (ReplacementRule replacement in rule.m_oReplacementRules)
				{
					string first = replacement.Path.Split('.')[0];
					SchemaColumn column = table.ColumnByCommonID(first) ?? (table.Columns.Contains(first) ? table.Columns[first] : null);
					if (column == null)
						return new Result(2091L, ResultSeverity.Error, "No column for the replacement " + replacement.Path);
					object value = replacement.Value;
					if (value != null && value.GetType() != column.ClrType && !(value is Enum))
						value = SqliteHost.FromDb(SqliteHost.ToDb(value), column.ClrType);
					clone.SetDataValue(column.Name, value);
				}
			Result result = clone.Add();
			if (rule == null || !result.IsSuccess)
				return result;
			foreach (string name in rule.Children)
			{
				System.Reflection.PropertyInfo property = source.GetType().GetProperty(name);
				ComponentCollection rows = property == null ? null : property.GetValue(source) as ComponentCollection;
				if (rows == null)
					return new Result(2092L, ResultSeverity.Error, "No child collection " + name + " of " + source.GetType().FullName);
				foreach (IComponent row in new List<IComponent>(rows.Cast<IComponent>()))
				{
					CloningRule under = new CloningRule();
					foreach (DBParentLinkage linkage in rows.ParentLinkages)
						under.m_oReplacementRules.Add(linkage.ChildColumn, clone.GetDataValue(linkage.ParentColumn), false);
					IComponent copy;
					result.Add(Clone((Component) row, under, out copy));
					if (!result.IsSuccess)
						return result;
				}
			}
			return result;
		}
	}
}
