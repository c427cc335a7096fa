// Stand-in for the code enforcement module's case (Welririx.CDR.CodeEnforcement.Case); not the product's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.CodeEnforcement
{
	public interface ICase : IComponent
	{
		bool CheckOpenCase(int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool detail, ref DataTable status, ArrayList statusCodes);
		bool CheckOpenCase(int statusCheckKey, int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool detail, ref DataTable status, ArrayList statusCodes);
	}

	/// <summary>A code enforcement case (CDR.CECASE) opened on an address, parcel or property; open until it is closed.</summary>
	[Serializable]
	public class Case : CdrComponent, ICase
	{
		private static SchemaTable s_Table;

		public Case() : base("CECASE", "CASEKEY") { }

		protected Case(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("CECASE", "Welririx.CDR.CodeEnforcement.Case",
				"CASEKEY:I", "CASENUMBER:V", "DESCRIPT:V", "CASESTATUS:V", "ADDRKEY:I", "PARCELKEY:I", "PROPERTYKEY:I",
				"OPENDTTM:T", "CLOSEDTTM:T", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public bool CheckOpenCase(int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool detail, ref DataTable status, ArrayList statusCodes)
		{
			return CheckOpenCase(1, addressKey, parcelKey, propertyKey, family, detail, ref status, statusCodes);
		}

		/// <summary>
		/// Whether a case is open on the address, parcel or property (keys above 1); with status codes given,
		/// only cases in one of those statuses count. With detail, each such case is added to the status table.
		/// </summary>
		public bool CheckOpenCase(int statusCheckKey, int addressKey, int parcelKey, int propertyKey, CDRProductFamily family, bool detail, ref DataTable status, ArrayList statusCodes)
		{
			List<string> sites = new List<string>();
			if (addressKey > 1) sites.Add("ADDRKEY = @p0");
			if (parcelKey > 1) sites.Add("PARCELKEY = @p1");
			if (propertyKey > 1) sites.Add("PROPERTYKEY = @p2");
			if (sites.Count == 0)
				return false;
			DataTable cases = Rows(QualifiedTable, "(" + string.Join(" OR ", sites) + ") AND (CLOSEDTTM IS NULL OR CLOSEDTTM > @p3) ORDER BY CASEKEY",
				addressKey, parcelKey, propertyKey, ServerApplication.GetDateNow().ToString(SqliteHost.DateFormat));
			bool open = false;
			foreach (DataRow row in cases.Rows)
			{
				string caseStatus = Convert.ToString(row["CASESTATUS"]).Trim();
				if (statusCodes != null && statusCodes.Count > 0 && !statusCodes.Cast<object>().Any(c => string.Equals(Convert.ToString(c).Trim(), caseStatus, StringComparison.OrdinalIgnoreCase)))
					continue;
				open = true;
				if (detail && status != null)
				{
					object[] values = { "Failed", "N", "Case " + Convert.ToString(row["CASENUMBER"]) + " - " + Convert.ToString(row["DESCRIPT"]), caseStatus,
						"Case", Convert.ToString(row["CASEKEY"]), Convert.ToString(row["DESCRIPT"]), statusCheckKey.ToString(), "", "", "" };
					if (status.Columns.Count > 0)
					{
						object[] fitted = new object[Math.Min(values.Length, status.Columns.Count)];
						Array.Copy(values, fitted, fitted.Length);
						status.Rows.Add(fitted);
					}
				}
			}
			return open;
		}
	}
}
