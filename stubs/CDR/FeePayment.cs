// Stand-in for the common CDR module's payment records (Welririx.CDR: FeePayment, RefundTransaction, ApplicationAccountChangeLog); not the product's code.
using System;
using System.Runtime.Serialization;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>
	/// A payment taken for an application's fees (CDR.APPAY). Posting puts it on fees (a fee transaction
	/// each); what is left over is the application's overpayment. Reversing or voiding takes it back.
	/// </summary>
	[Serializable]
	public class FeePayment : CdrComponent, IFeePayment
	{
		private static SchemaTable s_Table;

		public FeePayment() : base("APPAY", "APPAYKEY") { }

		protected FeePayment(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("APPAY", "Welririx.CDR.FeePayment",
				"APPAYKEY:I", "APKEY:I", "PAYAMOUNT:N", "PAYDTTM:T", "PAYMETHOD:I", "PAYSTATUS:I", "AMTCONFIRMED:N", "CONFIRMDTTM:T",
				"CONTACTKEY:I", "TAKENBY:V", "SRCBUDGETNUMBER:I", "COMMENTS:V", "ESCROWACCTKEY:I", "ESCROWTRANNO:I",
				"APPLIEDAMT:N", "OVERPAIDAMT:N", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PaymentKey { get { return Key; } set { Key = value; } }
		public IApplication Application { get { return Ref<IApplication>("APKEY"); } set { SetRef("APKEY", value); } }
		public decimal PaymentAmount { get { return Amount("PAYAMOUNT"); } set { Set("PAYAMOUNT", value); } }
		public DateTime PaymentDateTime { get { return Date("PAYDTTM"); } set { Set("PAYDTTM", value); } }
		public ApplicationPaymentMethod PaymentMethod { get { return (ApplicationPaymentMethod) Math.Max(0, Int("PAYMETHOD")); } set { Set("PAYMETHOD", (int) value); } }
		public PaymentStatus PaymentStatus { get { return (PaymentStatus) Math.Max(0, Int("PAYSTATUS")); } set { Set("PAYSTATUS", (int) value); } }
		public decimal AmountConfirmed { get { return Amount("AMTCONFIRMED"); } set { Set("AMTCONFIRMED", value); } }
		public DateTime ConfirmationDateTime { get { return Date("CONFIRMDTTM"); } set { Set("CONFIRMDTTM", value); } }
		public IContact Contact { get { return Ref<IContact>("CONTACTKEY"); } set { SetRef("CONTACTKEY", value); } }
		public IEmployee TakenBy { get { return Ref<IEmployee>("TAKENBY"); } set { SetRef("TAKENBY", value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Ref<IBudgetNumber>("SRCBUDGETNUMBER"); } set { SetRef("SRCBUDGETNUMBER", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Set("COMMENTS", value); } }
		public IEscrowAccount EscrowAccount { get { return Ref<IEscrowAccount>("ESCROWACCTKEY"); } set { SetRef("ESCROWACCTKEY", value); } }
		public IEscrowTransaction EscrowTransaction { get { return Ref<IEscrowTransaction>("ESCROWTRANNO"); } set { SetRef("ESCROWTRANNO", value); } }
		/// <summary>What posting put on fees.</summary>
		public decimal AppliedAmount { get { return Amount("APPLIEDAMT"); } set { Set("APPLIEDAMT", value); } }
		/// <summary>What posting left over, credited to the application's overpayment.</summary>
		public decimal OverpaidAmount { get { return Amount("OVERPAIDAMT"); } set { Set("OVERPAIDAMT", value); } }

		/// <summary>Confirms the whole amount; no data when it was confirmed already.</summary>
		public Result ConfirmPayment(CDRProductFamily family)
		{
			if (PaymentStatus == PaymentStatus.Confirmed && AmountConfirmed == PaymentAmount)
				return Result.NoDataFound;
			AmountConfirmed = PaymentAmount;
			PaymentStatus = PaymentStatus.Confirmed;
			ConfirmationDateTime = ServerApplication.GetDateNow();
			return Update();
		}

		public Result ReversePayment(IFeeTransaction transaction, CDRProductFamily family)
		{
			return TakeBack(transaction, PaymentStatus.Reversed, FeeTransactionType.Reverse);
		}

		public Result VoidPayment(CDRProductFamily family)
		{
			return TakeBack(null, PaymentStatus.Voided, FeeTransactionType.Void);
		}

		/// <summary>Takes what this payment put on each fee off again, and its overpayment off the application.</summary>
		private Result TakeBack(IFeeTransaction transaction, PaymentStatus status, FeeTransactionType type)
		{
			if (PaymentKey > 1)
				LoadByKey();
			if (PaymentStatus == PaymentStatus.Reversed || PaymentStatus == PaymentStatus.Voided)
				return new Result(4166997L, ResultSeverity.Error, "The payment was reversed or voided already.");
			Result result = Result.Success;
			FeeTransactionCollection postings = new FeeTransactionCollection { UserInfo = UserInfo };
			postings.SetDataValue("APPAYKEY", PaymentKey);
			int applicationKey = Int("APKEY");
			foreach (FeeTransaction posting in postings)
			{
				if (posting.TransactionType != FeeTransactionType.Payment || !result.IsSuccess)
					continue;
				Fee fee = posting.Fee as Fee;
				if (fee == null || !fee.LoadByKey().IsSuccess)
					continue;
				fee.ApplyPayment(-posting.TransactionAmount);
				result += fee.Update();
				if (result.IsSuccess)
					result += FeeTransaction.Record(ref transaction, UserInfo, applicationKey, fee, this, type, -posting.TransactionAmount, null);
			}
			if (result.IsSuccess && OverpaidAmount > 0m)
			{
				Application application = Application as Application;
				if (application != null && application.LoadByKey().IsSuccess)
				{
					application.OverpaymentBalance = application.OverpaymentBalance - OverpaidAmount;
					result += application.Update();
				}
			}
			if (result.IsSuccess)
			{
				PaymentStatus = status;
				AppliedAmount = 0m;
				OverpaidAmount = 0m;
				result += Update();
			}
			return result;
		}
	}

	/// <summary>The payments of an application.</summary>
	[Serializable]
	public class FeePaymentCollection : CdrCollection, IFeePaymentCollection
	{
		public FeePaymentCollection()
		{
			m_sTableName = "APPAY";
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.FeePayment"; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return FeePayment.GetSchemaTable(out oTable);
		}
	}

	/// <summary>Money paid back to an applicant (CDR.APREFUND): a refunded fee, overpayment or deposit.</summary>
	[Serializable]
	public class RefundTransaction : CdrComponent, IRefundTransaction
	{
		private static SchemaTable s_Table;

		public RefundTransaction() : base("APREFUND", "REFUNDNO") { }

		protected RefundTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("APREFUND", "Welririx.CDR.RefundTransaction",
				"REFUNDNO:I", "APKEY:I", "APFEEKEY:I", "AMOUNT:N", "REFUNDDTTM:T", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int RefundTransactionNumber { get { return Key; } set { Key = value; } }
		public int ApplicationKey { get { return Int("APKEY"); } set { Set("APKEY", value); } }
		public int ApplicationFeeKey { get { return Int("APFEEKEY"); } set { Set("APFEEKEY", value); } }
		public decimal RefundAmount { get { return Amount("AMOUNT"); } set { Set("AMOUNT", value); } }
		public DateTime RefundDateTime { get { return Date("REFUNDDTTM"); } set { Set("REFUNDDTTM", value); } }
	}

	/// <summary>A change of the billing account of an application (CDR.APACCTCHGLOG).</summary>
	[Serializable]
	public class ApplicationAccountChangeLog : CdrComponent, IApplicationAccountChangeLog
	{
		private static SchemaTable s_Table;

		public ApplicationAccountChangeLog() : base("APACCTCHGLOG", "LOGKEY") { }

		protected ApplicationAccountChangeLog(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("APACCTCHGLOG", "Welririx.CDR.ApplicationAccountChangeLog",
				"LOGKEY:I", "APKEY:I", "TRANSFERTYPE:I", "FROMACCOUNT:I", "TOACCOUNT:I", "TRANSFERRED:V", "COMMENTS:V",
				"ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int ApplicationAccountChangeLogKey { get { return Key; } set { Key = value; } }
		public IApplication Application { get { return Ref<IApplication>("APKEY"); } set { SetRef("APKEY", value); } }
		public BillingAccountChangeTransferType AccountChangeTransferType { get { return (BillingAccountChangeTransferType) Math.Max(0, Int("TRANSFERTYPE")); } set { Set("TRANSFERTYPE", (int) value); } }
		public int FromBillingAccountKey { get { return Int("FROMACCOUNT"); } set { Set("FROMACCOUNT", value); } }
		public int ToBillingAccountKey { get { return Int("TOACCOUNT"); } set { Set("TOACCOUNT", value); } }
		public bool WereTransactionsTransferred { get { return Flag("TRANSFERRED"); } set { SetFlag("TRANSFERRED", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Set("COMMENTS", value); } }
	}
}
