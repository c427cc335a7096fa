// Stand-in for the trade licence module's licence (Welririx.CDR.TradeLicense.TradeLicense); not the product's code.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.TradeLicense
{
	public interface ITradeLicense : IComponent
	{
		int TradeLicenseKey { get; set; }
	}

	/// <summary>A trade licence (CDR.TRADELICENSE) an applicant's licence check can point at.</summary>
	[Serializable]
	public class TradeLicense : CdrComponent, ITradeLicense
	{
		private static SchemaTable s_Table;

		public TradeLicense() : base("TRADELICENSE", "TRADELICENSEKEY") { }

		protected TradeLicense(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("TRADELICENSE", "Welririx.CDR.TradeLicense.TradeLicense",
				"TRADELICENSEKEY:I", "LICENSENUMBER:V", "EFFDATE:T", "EXPDATE:T", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int TradeLicenseKey { get { return Key; } set { Key = value; } }
	}
}
