// Stand-in for the application server's enumeration display texts (Welririx.Core.EnumerationUtil); not the product's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;

namespace Welririx.Core
{
	/// <summary>The display texts of the values of one enumeration.</summary>
	public class EnumerationUtil
	{
		private readonly Type m_EnumType;

		public EnumerationUtil(Type enumType)
		{
			if (enumType == null || !enumType.IsEnum)
				throw new ArgumentException("Not an enumeration type.", "enumType");
			m_EnumType = enumType;
		}

		/// <summary>The value's [Description] text, else its name split into words ("PartiallyPaid" gives
		/// "Partially Paid").</summary>
		public string GetDisplayText(object value)
		{
			object enumValue = value is Enum ? value : Enum.ToObject(m_EnumType, value);
			string name = Enum.GetName(m_EnumType, enumValue);
			if (name == null)
				return Convert.ToString(enumValue);
			FieldInfo field = m_EnumType.GetField(name);
			DescriptionAttribute description = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
			if (description != null)
				return description.Description;
			StringBuilder text = new StringBuilder();
			for (int i = 0; i < name.Length; i++)
			{
				if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
					text.Append(' ');
				text.Append(name[i] == '_' ? ' ' : name[i]);
			}
			return text.ToString();
		}
	}

	/// <summary>The server's enumeration settings: one <see cref="EnumerationUtil"/> per enumeration type.</summary>
	public class EnumerationsConfiguration
	{
		private readonly Dictionary<Type, EnumerationUtil> m_Utils = new Dictionary<Type, EnumerationUtil>();

		public EnumerationUtil GetEnumerationUtil(Type enumType)
		{
			lock (m_Utils)
			{
				EnumerationUtil util;
				if (!m_Utils.TryGetValue(enumType, out util))
				{
					util = new EnumerationUtil(enumType);
					m_Utils.Add(enumType, util);
				}
				return util;
			}
		}
	}
}
