// Stand-in for the Billing service (Welririx.Billing: accounts, payments, line item set-ups, penalty codes, budget numbers); a plain stand-in that lets the code run, not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.Billing
{
	public enum BillingFamily
	{
		CDR = 1
	}

	public enum LineItemSetupTypeIndicator
	{
		PlainFee = 0,
		TransactionPrimaryItemFee = 1,
		PenaltyFee = 2
	}

	public interface IAccount : IComponent
	{
		int AccountKey { get; set; }
		string Number { get; set; }
	}

	public interface IPayment : IComponent
	{
		int PaymentKey { get; set; }
		string Method { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
	}

	public interface IBudgetNumber : IComponent
	{
		int BudgetNumberKey { get; set; }
		string Code { get; set; }
	}

	public interface IPenaltyCode : IComponent
	{
		int PenaltyCodeKey { get; set; }
		string Code { get; set; }
	}

	public interface ILineItemSetup : IComponent
	{
		int LineItemSetupKey { get; set; }
		string Code { get; set; }
		string Description { get; set; }
		string PrintText { get; set; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsDelinquencyExempt { get; set; }
		IPenaltyCode PenaltyCode { get; }
		BillingFamily BillingFamily { get; set; }
		LineItemSetupTypeIndicator TypeIndicator { get; set; }
	}

	/// <summary>The bill type a line item set-up is billed under, by its key.</summary>
	public interface IBillType
	{
		int BillTypeKey { get; set; }
	}

	public interface IBillTypeLineItemSetup : IComponent
	{
		ILineItemSetup LineItemSetup { get; set; }
		IBillType BillType { get; }
	}

	/// <summary>A billing account (ACCOUNT) and its number.</summary>
	[Serializable]
	public class Account : StoredComponent, IAccount
	{
		private static SchemaTable s_Table;

		public Account() : base("ACCOUNT", "ACCTKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("ACCOUNT", "Billing", "Welririx.Billing.Account", "ACCTKEY:I", "ACCTNUM:V"));
			return Result.Success;
		}

		public int AccountKey
		{
			get { return Int("ACCTKEY"); }
			set { Set("ACCTKEY", value); }
		}

		public string Number
		{
			get { return Text("ACCTNUM"); }
			set { Set("ACCTNUM", value); }
		}
	}

	/// <summary>A payment taken by billing (PAYMENT): its method and, for escrow, the escrow account.</summary>
	[Serializable]
	public class Payment : StoredComponent, IPayment
	{
		private static SchemaTable s_Table;

		public Payment() : base("PAYMENT", "PAYKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PAYMENT", "Billing", "Welririx.Billing.Payment", "PAYKEY:I", "METHOD:V", "ESCROWACCTKEY:I"));
			return Result.Success;
		}

		public int PaymentKey
		{
			get { return Int("PAYKEY"); }
			set { Set("PAYKEY", value); }
		}

		public string Method
		{
			get { return Text("METHOD"); }
			set { Set("METHOD", value); }
		}

		public IEscrowAccount EscrowAccount
		{
			get { return Ref<IEscrowAccount>("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY"); }
			set { SetRef("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", value); }
		}
	}

	/// <summary>A budget number (BUDGETNUMBER), found by key or by code.</summary>
	[Serializable]
	public class BudgetNumber : StoredComponent, IBudgetNumber
	{
		private static SchemaTable s_Table;

		public BudgetNumber() : base("BUDGETNUMBER", "BUDGETNUMKEY")
		{
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("BUDGETNUMBER", "Billing", "Welririx.Billing.BudgetNumber", "BUDGETNUMKEY:I", "CODE:V"));
			return Result.Success;
		}

		public int BudgetNumberKey
		{
			get { return Int("BUDGETNUMKEY"); }
			set { Set("BUDGETNUMKEY", value); }
		}

		public string Code
		{
			get { return Text("CODE"); }
			set { Set("CODE", value); }
		}
	}

	/// <summary>A penalty code (PENALTYCODE), found by key or by code.</summary>
	[Serializable]
	public class PenaltyCode : StoredComponent, IPenaltyCode
	{
		private static SchemaTable s_Table;

		public PenaltyCode() : base("PENALTYCODE", "PENALTYKEY")
		{
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("PENALTYCODE", "Billing", "Welririx.Billing.PenaltyCode", "PENALTYKEY:I", "CODE:V"));
			return Result.Success;
		}

		public int PenaltyCodeKey
		{
			get { return Int("PENALTYKEY"); }
			set { Set("PENALTYKEY", value); }
		}

		public string Code
		{
			get { return Text("CODE"); }
			set { Set("CODE", value); }
		}
	}

	/// <summary>How a fee is billed (LINEITEMSETUP): code, texts, dates, delinquency exemption, penalty code, family and kind.</summary>
	[Serializable]
	public class LineItemSetup : StoredComponent, ILineItemSetup
	{
		private static SchemaTable s_Table;

		public LineItemSetup() : base("LINEITEMSETUP", "LISKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("LINEITEMSETUP", "Billing", "Welririx.Billing.LineItemSetup",
				"LISKEY:I", "CODE:V", "DESCRIPT:V", "PRINTTEXT:V", "EFFDATE:T", "EXPDATE:T", "DELINQEXEMPT:V",
				"PENALTYKEY:I", "BILLFAMILY:I", "TYPEIND:I"));
			return Result.Success;
		}

		public int LineItemSetupKey
		{
			get { return Int("LISKEY"); }
			set { Set("LISKEY", value); }
		}

		public string Code
		{
			get { return Text("CODE"); }
			set { Set("CODE", value); }
		}

		public string Description
		{
			get { return Text("DESCRIPT"); }
			set { Set("DESCRIPT", value); }
		}

		public string PrintText
		{
			get { return Text("PRINTTEXT"); }
			set { Set("PRINTTEXT", value); }
		}

		public DateTime EffectiveDate
		{
			get { return Date("EFFDATE"); }
			set { Set("EFFDATE", value); }
		}

		public DateTime ExpireDate
		{
			get { return Date("EXPDATE"); }
			set { Set("EXPDATE", value); }
		}

		public bool IsDelinquencyExempt
		{
			get { return Flag("DELINQEXEMPT"); }
			set { SetFlag("DELINQEXEMPT", value); }
		}

		public IPenaltyCode PenaltyCode
		{
			get { return Ref<IPenaltyCode>("Welririx.Billing.PenaltyCode", "PenaltyCode", "PENALTYKEY"); }
		}

		public BillingFamily BillingFamily
		{
			get { return (BillingFamily) Int("BILLFAMILY"); }
			set { Set("BILLFAMILY", (int) value); }
		}

		public LineItemSetupTypeIndicator TypeIndicator
		{
			get { return (LineItemSetupTypeIndicator) Math.Max(0, Int("TYPEIND")); }
			set { Set("TYPEIND", (int) value); }
		}

		public override Result Add()
		{
			Result result = TakePenaltyCode();
			return result.IsSuccess ? base.Add() : result;
		}

		public override Result Update()
		{
			Result result = TakePenaltyCode();
			return result.IsSuccess ? base.Update() : result;
		}

		/// <summary>Points PENALTYKEY at the penalty code the caller set on the child, by key or else by code (a blank code is none).</summary>
		private Result TakePenaltyCode()
		{
			IPenaltyCode penalty = PenaltyCode;
			if (penalty.PenaltyCodeKey <= 0 && penalty.Code.Trim().Length > 0)
			{
				Result found = penalty.LoadByID();
				if (!found.IsSuccess || found.IsNoDataFound)
					return new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "PenaltyCode"));
			}
			if (penalty.PenaltyCodeKey > 0)
				Set("PENALTYKEY", penalty.PenaltyCodeKey);
			return Result.Success;
		}
	}

	/// <summary>The link of a line item set-up to a bill type (BILLTYPELIS).</summary>
	[Serializable]
	public class BillTypeLineItemSetup : StoredComponent, IBillTypeLineItemSetup
	{
		private static SchemaTable s_Table;

		public BillTypeLineItemSetup() : base("BILLTYPELIS", "LINKKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("BILLTYPELIS", "Billing", "Welririx.Billing.BillTypeLineItemSetup", "LINKKEY:I", "BILLTYPEKEY:I", "LISKEY:I"));
			return Result.Success;
		}

		public ILineItemSetup LineItemSetup
		{
			get { return Ref<ILineItemSetup>("Welririx.Billing.LineItemSetup", "LineItemSetup", "LISKEY"); }
			set { SetRef("Welririx.Billing.LineItemSetup", "LineItemSetup", "LISKEY", value); }
		}

		public IBillType BillType
		{
			get { return new BillTypeOfLink(this); }
		}

		private sealed class BillTypeOfLink : IBillType
		{
			private readonly BillTypeLineItemSetup m_Link;

			public BillTypeOfLink(BillTypeLineItemSetup link)
			{
				m_Link = link;
			}

			public int BillTypeKey
			{
				get { return m_Link.Int("BILLTYPEKEY"); }
				set { m_Link.Set("BILLTYPEKEY", value); }
			}
		}
	}
}
