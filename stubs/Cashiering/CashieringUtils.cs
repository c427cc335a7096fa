// Stand-in for the Cashiering module's query helper (Welririx.Cashiering.CashieringUtils); not the product's code.
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.Cashiering
{
	public class CashieringUtils
	{
		/// <summary>
		/// Adds to the data source schema every table the operatives' common-ID paths pass through
		/// ("UseApplication" and "UseApplication.Application" for "UseApplication.Application.ApplicationKey"),
		/// keeping the tables it already holds (its main table first).
		/// </summary>
		public Result GenerateDBOperativeCollectionSchema(string mapName, DBOperativeCollection columns, DBOperativeCollection wheres,
			DBOperativeCollection orderBy, SchemaLoader loader, ref CDBSchema schema)
		{
			Result result = Result.Success;
			foreach (DBOperativeCollection operatives in new[] { columns, wheres, orderBy })
			{
				if (operatives == null)
					continue;
				foreach (IDOperative operative in operatives)
				{
					IDOperativeByCommonID byCommonID = operative as IDOperativeByCommonID;
					if (byCommonID == null || string.IsNullOrEmpty(byCommonID.Path))
						continue;
					string[] segments = byCommonID.Path.Split('.');
					for (int i = 1; i < segments.Length; i++)
						result += loader.AddToSchemaByCommonID(mapName, string.Join(".", segments, 0, i), ref schema);
				}
			}
			return result;
		}
	}
}
