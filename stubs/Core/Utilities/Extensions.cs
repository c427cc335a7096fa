// Stand-in for the application server's extension methods (Welririx.Core.Extensions); not the product's code.
using System;
using System.Globalization;
using Welririx.Core.Business;

namespace Welririx.Core
{
	public static class Extensions
	{
		/// <summary>The integer in the value, as <see cref="Converter.CastToInt"/>.</summary>
		public static int CastToInt(this object value)
		{
			return Converter.CastToInt(value);
		}

		/// <summary>The value as text; null and DBNull give the empty string.</summary>
		public static string CastToString(this object value)
		{
			if (value == null || value is DBNull)
				return NullDefault.StringDefault;
			return Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		/// <summary>The date that many work days (Monday to Friday) later.</summary>
		public static DateTime AddBusinessDays(this DateTime date, int days)
		{
			DateTime result = date;
			int step = days < 0 ? -1 : 1;
			for (int left = Math.Abs(days); left > 0; )
			{
				result = result.AddDays(step);
				if (result.DayOfWeek != DayOfWeek.Saturday && result.DayOfWeek != DayOfWeek.Sunday)
					left--;
			}
			return result;
		}
	}
}
