// Stand-in for the application server's per-row data holder and null defaults (Welririx.Core.Business); not the product's code.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Business
{
	/// <summary>The values that stand for "no value" in a component's typed fields.</summary>
	public static class NullDefault
	{
		public const int IntDefault = int.MinValue;
		public const short ShortDefault = short.MinValue;
		public const long LongDefault = long.MinValue;
		/// <summary>An empty number reads as 0, as the module's code expects (e.g. an application's area or valuation).</summary>
		public const double DoubleDefault = 0;
		public const decimal DecimalDefault = 0m;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;

		/// <summary>The null default of a field type (enums have none: their zero value).</summary>
		public static object For(Type type)
		{
			if (type == typeof(int)) return IntDefault;
			if (type == typeof(short)) return ShortDefault;
			if (type == typeof(long)) return LongDefault;
			if (type == typeof(double)) return DoubleDefault;
			if (type == typeof(float)) return (float) DoubleDefault;
			if (type == typeof(decimal)) return DecimalDefault;
			if (type == typeof(DateTime)) return DateTimeDefault;
			if (type == typeof(string)) return StringDefault;
			if (type == typeof(bool)) return false;
			if (type.IsEnum) return Enum.ToObject(type, 0);
			return null;
		}
	}

	/// <summary>Null and dirty flags per column name, the part every data holder shares.</summary>
	[Serializable]
	public class ColumnFlags : IComponentData
	{
		private HashSet<string> m_Dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private HashSet<string> m_Null = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		public void SetDirty(string column) { m_Dirty.Add(column); }
		public void SetNull(string column) { m_Null.Add(column); }
		public void SetNotNull(string column) { m_Null.Remove(column); }
		public bool IsDirty(string column) { return m_Dirty.Contains(column); }
		public bool IsNull(string column) { return m_Null.Contains(column); }
		public bool HasDirty { get { return m_Dirty.Count > 0; } }
		public void ClearDirty() { m_Dirty.Clear(); }

		protected void CopyFlagsTo(ColumnFlags to)
		{
			to.m_Dirty = new HashSet<string>(m_Dirty, StringComparer.OrdinalIgnoreCase);
			to.m_Null = new HashSet<string>(m_Null, StringComparer.OrdinalIgnoreCase);
		}
	}

	/// <summary>The typed data holder of a generated component: its fields plus null/dirty flags.</summary>
	[Serializable]
	public class ComponentData<T> : ColumnFlags, IOriginator<ComponentDataMemento> where T : ComponentData<T>
	{
		public ComponentData() : this(0) { }

		public ComponentData(int columnCount)
		{
			ColumnCount = columnCount;
		}

		public int ColumnCount { get; private set; }

		public virtual int GetColumnIndex(string name)
		{
			return -1;
		}

		protected virtual void Copy(T from, T to) { }

		/// <summary>Copies the fields and flags of this holder into another one.</summary>
		public void CopyTo(T to)
		{
			Copy((T) this, to);
			CopyFlagsTo(to);
		}

		public ComponentDataMemento CreateMemento()
		{
			T copy = (T) Activator.CreateInstance(GetType());
			CopyTo(copy);
			return new ComponentDataMemento { Data = copy };
		}

		public void SetMemento(ComponentDataMemento memento)
		{
			((T) memento.Data).CopyTo((T) this);
		}
	}

	/// <summary>The data holder of a component that keeps its columns by name (the base class's own store).</summary>
	[Serializable]
	public class ColumnValues : ColumnFlags
	{
		public readonly Dictionary<string, object> Values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
	}
}
