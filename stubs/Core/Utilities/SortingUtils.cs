// Stand-in for the application server's list helpers (Welririx.Core.SortingUtils); not the product's code.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core
{
	public static class SortingUtils
	{
		/// <summary>The list without repeated values, each kept where it first occurs.</summary>
		public static ArrayList RemoveDuplicates<T>(ArrayList list)
		{
			ArrayList unique = new ArrayList();
			HashSet<T> seen = new HashSet<T>();
			foreach (object item in list)
			{
				if (seen.Add((T) item))
					unique.Add(item);
			}
			return unique;
		}
	}
}
