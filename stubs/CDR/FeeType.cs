// Stand-in for the common CDR module's fee library (Welririx.CDR: FeeType, FeeTypeVersion, FeeTypeLineItemSetupLink); not the product's code.
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Resources.RateTable;

namespace Welririx.CDR
{
	/// <summary>
	/// A fee type of the fee library (CDR.FEETYPE): its class, code, description and payment rules; how its
	/// amount is calculated lives in its versions. A product's own fee type points at one of these.
	/// </summary>
	[Serializable]
	public class FeeType : CdrComponent
	{
		private static SchemaTable s_Table;
		private FeeTypeVersion m_Current;
		private int m_CurrentOf;

		public FeeType() : base("FEETYPE", "FEETYPEKEY")
		{
			IDColumns.Add(new DBRef("FEETYPE", "FEEDESC"));
			IDColumns.Add(new DBRef("FEETYPE", "PRODFAMILY"));
		}

		protected FeeType(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("FEETYPE", "Welririx.CDR.FeeType",
				"FEETYPEKEY:I:FeeTypeKey", "FEECODE:V:FeeCode", "FEEDESC:V:FeeDescription", "PRODFAMILY:I:CDRProductFamily", "FEECLASS:I:FeeClass", "FEEGROUP:V:FeeGroup", "INITDEPFEETYPEKEY:I",
				"ATCOSTUSEDFOR:I", "ACCOUNTPREFIX:V", "PORTALDESC:V", "COMMENTS:V", "PAYMENTORDER:I", "CALCORDER:I:CalculationOrder",
				"PAYMETHODFLAG:I", "BUDGETNUMBER:I", "SRCBUDGETNUMBER:I", "WAIVABLE:V", "REFUNDABLE:V", "SURCHARGE:V:IsSurcharge",
				"JOBESTIMATION:V:UseInJobEstimation", "AUTOPAY:V", "CASHMETHOD:V", "CHECKMETHOD:V", "CREDITMETHOD:V", "DEBITMETHOD:V",
				"EFFDATE:T:EffectiveDate", "EXPDATE:T:ExpireDate", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int FeeTypeKey { get { return Key; } set { Key = value; } }
		public string FeeCode { get { return Text("FEECODE"); } set { Set("FEECODE", value); } }
		public string FeeDescription { get { return Text("FEEDESC"); } set { Set("FEEDESC", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily) Int("PRODFAMILY"); } set { Set("PRODFAMILY", (int) value); } }
		public ApplicationFeeType FeeClass { get { return (ApplicationFeeType) Int("FEECLASS"); } set { Set("FEECLASS", (int) value); } }
		/// <summary>The fee group (a code of the product's fee-group table, created by its moniker).</summary>
		public IComponentCode FeeGroup
		{
			get
			{
				IComponentCode group = (IComponentCode) ServerApplication.NewComponent("Welririx.CDR.Use.FeeGroup", this, UserInfo);
				group.Code = Text("FEEGROUP");
				return group;
			}
			set { Set("FEEGROUP", value == null ? null : value.Code); }
		}
		/// <summary>The deposit fee type whose deposit pays this (at-cost) fee type.</summary>
		public FeeType InitialDepositFee { get { return Ref<FeeType>("INITDEPFEETYPEKEY"); } set { SetRef("INITDEPFEETYPEKEY", value); } }
		public FeeTypeUsedFor AtCostUsedFor { get { return (FeeTypeUsedFor) Int("ATCOSTUSEDFOR"); } set { Set("ATCOSTUSEDFOR", (int) value); } }
		public string AccountPrefix { get { return Text("ACCOUNTPREFIX"); } set { Set("ACCOUNTPREFIX", value); } }
		public string DynamicPORTALDescription { get { return Text("PORTALDESC"); } set { Set("PORTALDESC", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Set("COMMENTS", value); } }
		public short PaymentOrder { get { return (short) Math.Max(0, Int("PAYMENTORDER")); } set { Set("PAYMENTORDER", (int) value); } }
		public short CalculationOrder { get { return (short) Math.Max(0, Int("CALCORDER")); } set { Set("CALCORDER", (int) value); } }
		public int PaymentMethodFlag { get { return Int("PAYMETHODFLAG"); } set { Set("PAYMETHODFLAG", value); } }
		public IBudgetNumber DestinationBudgetNumber { get { return Ref<IBudgetNumber>("BUDGETNUMBER"); } set { SetRef("BUDGETNUMBER", value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Ref<IBudgetNumber>("SRCBUDGETNUMBER"); } set { SetRef("SRCBUDGETNUMBER", value); } }
		public bool IsWaivable { get { return Flag("WAIVABLE"); } set { SetFlag("WAIVABLE", value); } }
		public bool IsRefundable { get { return Flag("REFUNDABLE"); } set { SetFlag("REFUNDABLE", value); } }
		public bool IsSurcharge { get { return Flag("SURCHARGE"); } set { SetFlag("SURCHARGE", value); } }
		public bool UseInJobEstimation { get { return Flag("JOBESTIMATION"); } set { SetFlag("JOBESTIMATION", value); } }
		public bool AutoPayFee { get { return Flag("AUTOPAY"); } set { SetFlag("AUTOPAY", value); } }
		public bool IsCashMethodAllowed { get { return Flag("CASHMETHOD"); } set { SetFlag("CASHMETHOD", value); } }
		public bool IsCheckMethodAllowed { get { return Flag("CHECKMETHOD"); } set { SetFlag("CHECKMETHOD", value); } }
		public bool IsCreditMethodAllowed { get { return Flag("CREDITMETHOD"); } set { SetFlag("CREDITMETHOD", value); } }
		public bool IsDebitMethodAllowed { get { return Flag("DEBITMETHOD"); } set { SetFlag("DEBITMETHOD", value); } }
		public DateTime EffectiveDate { get { return Date("EFFDATE"); } set { Set("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Date("EXPDATE"); } set { Set("EXPDATE", value); } }

		/// <summary>The version in effect now (the same object until the key changes, so callers can work on it).</summary>
		public FeeTypeVersion CurrentFeeTypeVersion
		{
			get
			{
				if (m_Current == null || m_CurrentOf != FeeTypeKey)
				{
					m_CurrentOf = FeeTypeKey;
					m_Current = FeeTypeVersion.Current(FeeTypeKey, UserInfo);
				}
				return m_Current;
			}
		}

		/// <summary>Takes the version in effect now afresh, for the application that asks; no data when none is in effect.</summary>
		public Result GetVersion(IComponent application)
		{
			m_Current = null;
			return CurrentFeeTypeVersion != null ? Result.Success : Result.NoDataFound;
		}

		/// <summary>By key; without one, whether a fee type of this description exists for the product (no data when not).</summary>
		public override Result CheckInDatabase()
		{
			if (FeeTypeKey > 1)
				return base.CheckInDatabase();
			DataTable rows = Rows(QualifiedTable, "FEEDESC = @p0 AND PRODFAMILY = @p1", FeeDescription, (int) CDRProductFamily);
			return rows.Rows.Count > 0 ? Result.Success : Result.NoDataFound;
		}
	}

	/// <summary>A dated version of a library fee type (CDR.FEETYPEVER): how quantity, value and minimum deposit balance are found.</summary>
	[Serializable]
	public class FeeTypeVersion : CdrComponent
	{
		private static SchemaTable s_Table;

		public FeeTypeVersion() : base("FEETYPEVER", "FEETYPEVERKEY") { }

		protected FeeTypeVersion(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("FEETYPEVER", "Welririx.CDR.FeeTypeVersion",
				"FEETYPEVERKEY:I", "FEETYPEKEY:I", "EFFDATE:T", "EXPDATE:T", "QTYCALCTYPE:I", "QTY:F", "QTYFRMLA:I",
				"VALUECALCTYPE:I", "VALUE:F", "VALUEFRMLA:I", "MINBALCALCTYPE:I", "MINBAL:N", "MINBALFRMLA:I",
				"USEMINAMT:V", "MINAMT:N", "USEMAXAMT:V", "MAXAMT:N", "RATETABLEFRMLA:I", "RATECODE:I",
				"ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>The version of a library fee type in effect now (the latest started one); null when it has none.</summary>
		public static FeeTypeVersion Current(int feeTypeKey, UserInfo user)
		{
			SchemaTable table;
			GetSchemaTable(out table);
			string now = ServerApplication.GetDateNow().ToString(SqliteHost.DateFormat);
			DataTable rows = Rows(table.QualifiedName + " ", "FEETYPEKEY = @p0 AND (EFFDATE IS NULL OR EFFDATE <= @p1)"
				+ " AND (EXPDATE IS NULL OR EXPDATE > @p1) ORDER BY EFFDATE DESC, FEETYPEVERKEY DESC LIMIT 1", feeTypeKey, now);
			if (rows.Rows.Count == 0)
				return null;
			FeeTypeVersion version = new FeeTypeVersion { UserInfo = user };
			version.FillFromRow(rows.Rows[0]);
			return version;
		}

		public int FeeTypeVersionKey { get { return Key; } set { Key = value; } }
		public FeeType FeeType { get { return Ref<FeeType>("FEETYPEKEY"); } set { SetRef("FEETYPEKEY", value); } }
		public DateTime EffectiveDate { get { return Date("EFFDATE"); } set { Set("EFFDATE", value); } }
		public DateTime ExpireDate { get { return Date("EXPDATE"); } set { Set("EXPDATE", value); } }
		public CDRFeeQuantityCalcType QuantityCalculationType { get { return (CDRFeeQuantityCalcType) Math.Max(0, Int("QTYCALCTYPE")); } set { Set("QTYCALCTYPE", (int) value); } }
		public double Quantity { get { return (Dbl("QTY")); } set { Set("QTY", value); } }
		public IEventHandler QuantityFormula { get { return Ref<IEventHandler>("QTYFRMLA"); } set { SetRef("QTYFRMLA", value); } }
		public CDRFeeValueCalcType ValueCalculationType { get { return (CDRFeeValueCalcType) Math.Max(0, Int("VALUECALCTYPE")); } set { Set("VALUECALCTYPE", (int) value); } }
		public double Value { get { return (Dbl("VALUE")); } set { Set("VALUE", value); } }
		public IEventHandler ValueFormula { get { return Ref<IEventHandler>("VALUEFRMLA"); } set { SetRef("VALUEFRMLA", value); } }
		public CDRFeeMinBalanceCalcType MinimumBalanceCalculationType { get { return (CDRFeeMinBalanceCalcType) Math.Max(0, Int("MINBALCALCTYPE")); } set { Set("MINBALCALCTYPE", (int) value); } }
		public decimal MinimumBalance { get { return Amount("MINBAL"); } set { Set("MINBAL", value); } }
		public IEventHandler MinimumBalanceFormula { get { return Ref<IEventHandler>("MINBALFRMLA"); } set { SetRef("MINBALFRMLA", value); } }
		public bool UseMinimumFeeAmount { get { return Flag("USEMINAMT"); } set { SetFlag("USEMINAMT", value); } }
		public decimal MinimumFeeAmount { get { return Amount("MINAMT"); } set { Set("MINAMT", value); } }
		public bool UseMaximumFeeAmount { get { return Flag("USEMAXAMT"); } set { SetFlag("USEMAXAMT", value); } }
		public decimal MaximumFeeAmount { get { return Amount("MAXAMT"); } set { Set("MAXAMT", value); } }
		public IEventHandler ValueRateTableFormula { get { return Ref<IEventHandler>("RATETABLEFRMLA"); } set { SetRef("RATETABLEFRMLA", value); } }
		public IRateCode ValueRateCode { get { return Ref<IRateCode>("RATECODE"); } set { SetRef("RATECODE", value); } }
	}

	/// <summary>Which billing line item a product's fee type posts to (CDR.FEETYPELISLINK).</summary>
	[Serializable]
	public class FeeTypeLineItemSetupLink : CdrComponent, IFeeTypeLineItemSetupLink
	{
		private static SchemaTable s_Table;

		public FeeTypeLineItemSetupLink() : base("FEETYPELISLINK", "LINKKEY") { }

		protected FeeTypeLineItemSetupLink(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("FEETYPELISLINK", "Welririx.CDR.FeeTypeLineItemSetupLink",
				"LINKKEY:I", "FEETYPE:I", "LINEITEMSETUP:I", "CDRPRODUCTFAMILY:I", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int FeeType { get { return Int("FEETYPE"); } set { Set("FEETYPE", value); } }
		public ILineItemSetup LineItemSetup { get { return Ref<ILineItemSetup>("LINEITEMSETUP"); } set { SetRef("LINEITEMSETUP", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily) Int("CDRPRODUCTFAMILY"); } set { Set("CDRPRODUCTFAMILY", (int) value); } }
	}
}
