// Stand-in for the application server's value conversions (Welririx.Core.Converter, ContractUtils); not the product's code.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Welririx.Core
{
	/// <summary>Conversions of database and result values.</summary>
	public static class Converter
	{
		/// <summary>The integer in a key or column value (int, long, decimal, numeric string...). A value
		/// that holds no integer (null, DBNull, text) throws, as the callers expect.</summary>
		public static int CastToInt(object value)
		{
			if (value == null || value is DBNull)
				throw new InvalidCastException("No integer value to cast.");
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		public static int ConvertToInt32(object value)
		{
			return CastToInt(value);
		}

		/// <summary>The messages of a result on one line, for a log.</summary>
		public static string ResultToString(Result result)
		{
			if (result == null)
				return string.Empty;
			List<string> parts = new List<string>();
			foreach (ResultEntry entry in result)
			{
				if (!string.IsNullOrEmpty(entry.Description))
					parts.Add(entry.Description);
				else if (entry.Code != 0)
					parts.Add(entry.Code.ToString(CultureInfo.InvariantCulture));
			}
			return string.Join("; ", parts);
		}
	}

	/// <summary>Checks of the arguments a public method of a component requires.</summary>
	public static class ContractUtils
	{
		/// <summary>Every argument of an interface method must be given; a null one throws.</summary>
		public static void InterfaceContract(Type caller, params object[] arguments)
		{
			if (arguments == null)
				throw new ArgumentNullException("arguments", caller + ": the arguments may not be null.");
			for (int i = 0; i < arguments.Length; i++)
			{
				if (arguments[i] == null)
					throw new ArgumentNullException("argument " + i, caller + ": argument " + i + " may not be null.");
			}
		}
	}
}
