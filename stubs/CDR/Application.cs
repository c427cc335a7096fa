// Stand-in for the common CDR module's application row (Welririx.CDR.Application); not the product's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>
	/// The CDR application row (CDR.AP) behind an application of a product: its billing account, its
	/// product and the product's key, its overpayment balance, and the fee, payment and refund work
	/// done on its fees.
	/// </summary>
	[Serializable]
	public class Application : CdrComponent, IApplication
	{
		private static SchemaTable s_Table;
		private FeeCollection m_Fees;
		private PlanCopyCollection m_PlanCopies;
		private int m_CollectionsOf;

		public Application() : base("AP", "APKEY") { }

		protected Application(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("AP", "Welririx.CDR.Application",
				"APKEY:I:ApplicationKey", "ACCOUNT:I", "CDRPRODUCTFAMILY:I", "PRODFAMAPKEY:I", "OVERPAYMENT:N",
				"ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int ApplicationKey { get { return Key; } set { Key = value; } }
		public int Account { get { return Int("ACCOUNT"); } set { Set("ACCOUNT", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily) Math.Max(0, Int("CDRPRODUCTFAMILY")); } set { Set("CDRPRODUCTFAMILY", (int) value); } }
		public int CDRProductFamilyApplicationKey { get { return Int("PRODFAMAPKEY"); } set { Set("PRODFAMAPKEY", value); } }
		/// <summary>Money paid beyond the fees, kept for later fees, a transfer or a refund.</summary>
		public decimal OverpaymentBalance { get { return Amount("OVERPAYMENT"); } set { Set("OVERPAYMENT", value); } }

		#region Collections

		private void ResetCollectionsOnNewKey()
		{
			if (m_CollectionsOf != ApplicationKey && m_CollectionsOf > 1)
			{
				m_Fees = null;
				m_PlanCopies = null;
			}
			m_CollectionsOf = ApplicationKey;
		}

		public IFeeCollection Fees
		{
			get
			{
				ResetCollectionsOnNewKey();
				return m_Fees ?? (m_Fees = new FeeCollection { UserInfo = UserInfo, Parent = this });
			}
		}

		public IFeeTransactionCollection FeeTransactions
		{
			get { return new FeeTransactionCollection { UserInfo = UserInfo, Parent = this }; }
		}

		public IPlanCopyCollection PlanCopies
		{
			get
			{
				ResetCollectionsOnNewKey();
				return m_PlanCopies ?? (m_PlanCopies = new PlanCopyCollection { UserInfo = UserInfo, Parent = this });
			}
		}

		public IFeePaymentCollection Payments
		{
			get { return new FeePaymentCollection { UserInfo = UserInfo, Parent = this }; }
		}

		/// <summary>Saves the row, then the fees and plan copies added to it.</summary>
		private Result SaveWithCollections(Func<Result> save)
		{
			const string name = "SAVE_CDR_AP";
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				result = save();
				if (result.IsSuccess && m_Fees != null)
					result += m_Fees.Update();
				if (result.IsSuccess && m_PlanCopies != null)
					result += m_PlanCopies.Update();
				result += result.IsSuccess ? CommitTransaction(name) : RollBackTransaction(name);
			}
			catch (Exception e)
			{
				result += RollBackTransaction(name);
				result += new Result(4166991L, ResultSeverity.Error, "Application save error", e);
			}
			m_CollectionsOf = ApplicationKey;
			return result;
		}

		/// <summary>The fees this application holds read their stored rows again (after payments, waivers, refunds).</summary>
		private Result RefreshFees(Result result)
		{
			if (m_Fees != null && m_Fees.IsLoaded)
				foreach (IFee fee in m_Fees)
					if (fee.ApplicationFeeKey > 1)
						fee.LoadByKey();
			return result;
		}

		public override Result Add()
		{
			return SaveWithCollections(base.Add);
		}

		public override Result Update()
		{
			return SaveWithCollections(base.Update);
		}

		public bool HasFees()
		{
			return ApplicationKey > 1 && Rows(Fee.QualifiedName, "APKEY = @p0", ApplicationKey).Rows.Count > 0;
		}

		/// <summary>Removes what hangs on the application besides its money: its plan copies.</summary>
		public Result DeleteAPAssociatedRecords()
		{
			Result result = Result.Success;
			foreach (IPlanCopy copy in new PlanCopyCollection { UserInfo = UserInfo, Parent = this })
				result += copy.Delete();
			m_PlanCopies = null;
			return result;
		}

		/// <summary>The number of the application within its product: its place among the product's applications.</summary>
		public Result CDRPrefix(IComponent application, CDRProductFamily family, ref string prefix)
		{
			if (ApplicationKey <= 1)
				return new Result(4166999L, ResultSeverity.Error, "The application has no CDR application row.");
			DataTable rows = Rows(QualifiedTable, "CDRPRODUCTFAMILY = @p0 AND APKEY <= @p1", (int) family, ApplicationKey);
			prefix = rows.Rows.Count.ToString(System.Globalization.CultureInfo.InvariantCulture);
			return Result.Success;
		}

		#endregion

		#region Balances

		private Application Stored()
		{
			return ApplicationKey > 1 ? LoadOther<Application>(ApplicationKey) : null;
		}

		public Result GetOverpaymentBalance(ref decimal balance, CDRProductFamily family)
		{
			Application stored = Stored();
			balance = stored == null ? 0m : stored.OverpaymentBalance;
			return Result.Success;
		}

		public Result GetDepositBalance(ref decimal balance, IFee depositFee, CDRProductFamily family)
		{
			Fee stored = depositFee == null ? null : LoadOther<Fee>(depositFee.ApplicationFeeKey);
			if (stored == null)
				return new Result(4166994L, ResultSeverity.Error, "The deposit fee is not found.");
			balance = stored.TotalDepositAmount;
			return Result.Success;
		}

		/// <summary>Whether the deposit still holds its minimum once what is owed is paid from it.</summary>
		public bool CheckDepositMinimumBalance(decimal minimumBalance, decimal amountOwed, IFee depositFee, CDRProductFamily family)
		{
			decimal balance = 0m;
			return GetDepositBalance(ref balance, depositFee, family).IsSuccess && balance - amountOwed >= minimumBalance;
		}

		#endregion

		#region Posting payments

		/// <summary>The stored rows of the fees (the caller's objects may carry changed amounts), with what the caller pays on each.</summary>
		private List<Fee> StoredFees(ComponentList fees, out Dictionary<int, decimal> paying, out List<IFee> given)
		{
			List<Fee> list = new List<Fee>();
			paying = new Dictionary<int, decimal>();
			given = new List<IFee>();
			foreach (DictionaryEntry entry in fees)
			{
				IFee fee = entry.Value as IFee;
				Fee stored = fee == null ? null : LoadOther<Fee>(fee.ApplicationFeeKey);
				if (stored == null || paying.ContainsKey(stored.ApplicationFeeKey))
					continue;
				list.Add(stored);
				given.Add(fee);
				paying[stored.ApplicationFeeKey] = fee.PayingAmount;
			}
			list.Sort((a, b) => a.PaymentOrder != b.PaymentOrder ? a.PaymentOrder.CompareTo(b.PaymentOrder) : a.ApplicationFeeKey.CompareTo(b.ApplicationFeeKey));
			return list;
		}

		/// <summary>
		/// Puts the payments (after the overpayment balance, when one is given) on the fees in payment order,
		/// each fee up to what it owes (or what the caller is paying on it); a fee transaction records each
		/// share. What the payments leave over becomes overpayment, unless they were drawn from a deposit,
		/// whose balance then goes down by what the at-cost fees took.
		/// </summary>
		private Result Post(ComponentList fees, ComponentList payments, decimal overpayment, bool fromDeposit)
		{
			if (fees == null || payments == null)
				return new Result(4166991L, ResultSeverity.Error, "No fees or payments to post.");
			Application stored = Stored();
			if (stored == null)
				return new Result(4166999L, ResultSeverity.Error, "The application has no CDR application row.");
			Dictionary<int, decimal> paying;
			List<IFee> givenFees;
			List<Fee> feeList = StoredFees(fees, out paying, out givenFees);
			List<FeePayment> paymentList = new List<FeePayment>();
			foreach (DictionaryEntry entry in payments)
			{
				// The caller's payment itself is posted (reloaded), so it shows what was applied.
				FeePayment payment = entry.Value as FeePayment;
				if (payment != null && payment.PaymentKey > 1 && payment.LoadByKey().IsSuccess && !paymentList.Contains(payment))
					paymentList.Add(payment);
			}

			Result result = Result.Success;
			decimal credit = fromDeposit ? 0m : Math.Min(Math.Max(overpayment, 0m), stored.OverpaymentBalance);
			decimal creditUsed = 0m;
			int next = 0;
			decimal[] left = paymentList.ConvertAll(p => p.PaymentAmount).ToArray();
			IFeeTransaction transaction = null;
			foreach (Fee fee in feeList)
			{
				decimal want = fee.TotalUnpaidAmount;
				if (paying[fee.ApplicationFeeKey] > 0m)
					want = Math.Min(want, paying[fee.ApplicationFeeKey]);
				decimal paid = 0m;
				while (want > 0m && result.IsSuccess)
				{
					decimal share;
					FeePayment source = null;
					if (credit - creditUsed > 0m)
					{
						share = Math.Min(want, credit - creditUsed);
						creditUsed += share;
					}
					else
					{
						while (next < left.Length && left[next] <= 0m)
							next++;
						if (next == left.Length)
							break;
						source = paymentList[next];
						share = Math.Min(want, left[next]);
						left[next] -= share;
						source.AppliedAmount = source.AppliedAmount + share;
					}
					want -= share;
					paid += share;
					transaction = null;
					result += FeeTransaction.Record(ref transaction, UserInfo, ApplicationKey, fee, source, FeeTransactionType.Payment, share, null);
				}
				if (paid > 0m && result.IsSuccess)
				{
					fee.ApplyPayment(paid);
					result += fee.Update();
					if (fromDeposit && result.IsSuccess)
						result += DrawFromDeposit(fee, paid);
				}
			}
			for (int i = 0; i < paymentList.Count && result.IsSuccess; i++)
			{
				if (!fromDeposit && left[i] > 0m)
				{
					paymentList[i].OverpaidAmount = paymentList[i].OverpaidAmount + left[i];
					stored.OverpaymentBalance = stored.OverpaymentBalance + left[i];
				}
				result += paymentList[i].Update();
			}
			// The caller's fee objects get the stored amounts and status back.
			foreach (IFee fee in givenFees)
			{
				Fee caller = fee as Fee;
				Fee posted = feeList.Find(f => f.ApplicationFeeKey == fee.ApplicationFeeKey);
				if (caller != null && posted != null && caller != posted)
					caller.CopyFrom(posted);
			}
			if (result.IsSuccess)
			{
				stored.OverpaymentBalance = stored.OverpaymentBalance - creditUsed;
				result += stored.Update();
				OverpaymentBalance = stored.OverpaymentBalance;
			}
			return result;
		}

		private Result DrawFromDeposit(Fee fee, decimal amount)
		{
			int depositKey = fee.InitialDepositFeeKey;
			Fee deposit = depositKey > 1 ? LoadOther<Fee>(depositKey) : null;
			if (deposit == null)
				return Result.Success;
			deposit.TotalDepositAmount = deposit.TotalDepositAmount - amount;
			return deposit.Update();
		}

		public Result PostPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc application)
		{
			return RefreshFees(Post(fees, payments, overpayment, false));
		}

		public Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc application)
		{
			return RefreshFees(Post(fees, payments, overpayment, false));
		}

		public Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositBalance, CDRProductFamily family, IFeeRecalc application)
		{
			return RefreshFees(Post(fees, payments, 0m, true));
		}

		#endregion

		#region Recalculating, waiving, refunding and transferring

		private Fee StoredFee(object key, out Result result)
		{
			Fee fee = LoadOther<Fee>(Convert.ToInt32(key));
			result = fee == null ? new Result(4166994L, ResultSeverity.Error, "Fee " + key + " is not found.") : Result.Success;
			return fee;
		}

		public Result RecalculateFees(ArrayList feeKeys, CDRProductFamily family, IFeeRecalc application)
		{
			Result result = Result.Success;
			foreach (object key in feeKeys)
			{
				Fee fee = StoredFee(key, out result);
				if (fee != null)
					result = fee.CalculateAllFeeAmounts(application, true);
				if (fee != null && result.IsSuccess)
					result += fee.Update();
				if (!result.IsSuccess)
					break;
			}
			return RefreshFees(result);
		}

		/// <summary>Waives what the fees still owe; no data when none of them owed anything.</summary>
		public Result WaiveFees(ArrayList feeKeys, CDRProductFamily family, string comments, bool isHiddenInApplication)
		{
			Result result = Result.Success;
			bool waived = false;
			foreach (object key in feeKeys)
			{
				Fee fee = StoredFee(key, out result);
				if (fee != null && !fee.IsWaivable)
					result = new Result(4166998L, ResultSeverity.Error, "Fee " + key + " cannot be waived.");
				if (!result.IsSuccess)
					break;
				decimal amount = fee.TotalUnpaidAmount;
				fee.IsWaived = true;
				fee.TotalUnpaidAmount = 0m;
				fee.FeeStatus = FeeStatus.Waived;
				fee.IsHiddenInApplication = isHiddenInApplication;
				result += fee.Update();
				IFeeTransaction transaction = null;
				if (result.IsSuccess)
					result += FeeTransaction.Record(ref transaction, UserInfo, ApplicationKey, fee, null, FeeTransactionType.Waive, amount, comments);
				waived |= amount > 0m;
			}
			return RefreshFees(result.IsSuccess && !waived ? Result.NoDataFound : result);
		}

		private Result Refund(decimal amount, int feeKey, out RefundTransaction refund)
		{
			refund = new RefundTransaction { UserInfo = UserInfo };
			refund.ApplicationKey = ApplicationKey;
			refund.ApplicationFeeKey = feeKey > 1 ? feeKey : 1;
			refund.RefundAmount = amount;
			refund.RefundDateTime = ServerApplication.GetDateNow();
			return refund.Add();
		}

		/// <summary>Pays back what was paid on a refundable fee; the fee then no longer asks for it.</summary>
		public Result RefundFee(IFee fee, IFeeTransaction transaction, IComponent approval)
		{
			Result result;
			Fee stored = StoredFee(fee == null ? 0 : fee.ApplicationFeeKey, out result);
			if (stored == null)
				return result;
			if (!stored.IsRefundable)
				return new Result(4166998L, ResultSeverity.Error, "The fee cannot be refunded.");
			decimal amount = stored.TotalPaidAmount;
			if (amount <= 0m)
				return Result.NoDataFound;
			RefundTransaction refund;
			result = Refund(amount, stored.ApplicationFeeKey, out refund);
			stored.TotalAmount = stored.TotalAmount - amount;
			stored.TotalPaidAmount = 0m;
			stored.TotalUnpaidAmount = Math.Max(0m, stored.TotalAmount);
			stored.FeeStatus = stored.TotalAmount > 0m ? FeeStatus.UnPaidPosted : FeeStatus.Completed;
			if (result.IsSuccess)
				result += stored.Update();
			if (result.IsSuccess)
				result += FeeTransaction.Record(ref transaction, UserInfo, ApplicationKey, stored, null, FeeTransactionType.Refund, -amount, null);
			return RefreshFees(result);
		}

		public Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction transaction, IComponent approval)
		{
			Application stored = Stored();
			if (stored == null || stored.OverpaymentBalance <= 0m)
				return Result.NoDataFound;
			decimal amount = stored.OverpaymentBalance;
			RefundTransaction made;
			Result result = Refund(amount, 1, out made);
			refund = made;
			stored.OverpaymentBalance = 0m;
			if (result.IsSuccess)
				result += stored.Update();
			if (result.IsSuccess)
				result += FeeTransaction.Record(ref transaction, UserInfo, ApplicationKey, null, null, FeeTransactionType.Refund, -amount, null);
			OverpaymentBalance = stored.OverpaymentBalance;
			return result;
		}

		/// <summary>Pays back what the selected deposit fees hold; each refund is added to the list.</summary>
		public Result RefundDeposits(ArrayList depositFeeKeys, ref ArrayList refunds, IComponent applicant, IFeeTransaction transaction, IComponent approval)
		{
			Result result = Result.Success;
			if (refunds == null)
				refunds = new ArrayList();
			foreach (object key in depositFeeKeys)
			{
				Fee deposit = StoredFee(key, out result);
				if (!result.IsSuccess)
					break;
				decimal amount = deposit.TotalDepositAmount;
				if (amount <= 0m)
					continue;
				RefundTransaction refund;
				result = Refund(amount, deposit.ApplicationFeeKey, out refund);
				deposit.TotalDepositAmount = 0m;
				if (result.IsSuccess)
					result += deposit.Update();
				if (result.IsSuccess)
					result += FeeTransaction.Record(ref transaction, UserInfo, ApplicationKey, deposit, null, FeeTransactionType.Refund, -amount, null);
				if (!result.IsSuccess)
					break;
				refunds.Add(refund);
			}
			return RefreshFees(result);
		}

		/// <summary>Moves this application's overpayment balance to another application.</summary>
		public Result TransferOverPayments(IApplication toApplication, IFeeTransaction transaction, CDRProductFamily family)
		{
			Application stored = Stored();
			Application target = toApplication == null ? null : LoadOther<Application>(toApplication.ApplicationKey);
			if (stored == null || target == null)
				return new Result(4166999L, ResultSeverity.Error, "Both applications must have a CDR application row.");
			decimal amount = stored.OverpaymentBalance;
			if (amount <= 0m)
				return Result.NoDataFound;
			target.OverpaymentBalance = target.OverpaymentBalance + amount;
			stored.OverpaymentBalance = 0m;
			Result result = target.Update();
			if (result.IsSuccess)
				result += stored.Update();
			if (result.IsSuccess)
				result += FeeTransaction.Record(ref transaction, UserInfo, ApplicationKey, null, null, FeeTransactionType.Transfer, -amount,
					"To application " + target.ApplicationKey);
			OverpaymentBalance = stored.OverpaymentBalance;
			Application given = toApplication as Application;
			if (given != null && given != target)
				given.OverpaymentBalance = target.OverpaymentBalance;
			return result;
		}

		#endregion

		#region Billing (used only with the "CDR Billing" licence)

		/// <summary>The billing account the application bills to (the billing module is not here: the one it has).</summary>
		public Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters)
		{
			if (Account > 1)
				accountKey = Account;
			return Result.Success;
		}

		public Result CheckBeforeChangingBillingAccount()
		{
			return ApplicationKey > 1 ? Result.Success : new Result(4166999L, ResultSeverity.Error, "The application has no CDR application row.");
		}

		public Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType)
		{
			return CheckBeforeChangingBillingAccount();
		}

		public Result ProcessBillingAccountTransfer(int newAccountKey, string comments, BillingAccountChangeTransferType transferType)
		{
			Account = newAccountKey;
			return Update();
		}

		public Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList fees, IContact payer)
		{
			return Result.Success;
		}

		public Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee)
		{
			return Result.Success;
		}

		public Result ReversePaymentBilling(IPayment payment)
		{
			return Result.Success;
		}

		#endregion
	}
}
