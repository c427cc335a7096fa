// Stand-in for the common CDR module's fee records (Welririx.CDR: Fee, FeeCollection, FeeTransaction); not the product's code.
using System;
using System.Collections;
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
	/// A fee on an application (CDR.APFEE): its amount is quantity × value from the fee type version
	/// (fixed, or computed by the version's formula for the application), kept within the version's
	/// minimum and maximum; payments raise the paid amount and lower what is still owed.
	/// </summary>
	[Serializable]
	public class Fee : CdrComponent, IFee
	{
		private static SchemaTable s_Table;

		public Fee() : base("APFEE", "APFEEKEY") { }

		protected Fee(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("APFEE", "Welririx.CDR.Fee",
				"APFEEKEY:I", "APKEY:I", "APFEETYPEKEY:I", "FEETYPEVERKEY:I", "FEECODE:V", "FEEDESC:V", "CDRPRODUCTFAMILY:I",
				"FEESTATUS:V:FeeStatus", "QUANTITY:F", "VALUE:N", "TOTALAMOUNT:N", "PAIDAMOUNT:N", "UNPAIDAMOUNT:N", "DEPOSITAMOUNT:N",
				"INITDEPFEEKEY:I", "PENALTYFEEKEY:I", "PENALTYRUN:I", "PENALTYREVRUN:I", "BUDGETNUMBER:I", "SRCBUDGETNUMBER:I",
				"APPLIEDBY:V", "APPLIEDDTTM:T", "BILL:I", "PAYMENTORDER:I", "CALCORDER:I", "BILLLIENED:V", "COMPUTERGEN:V",
				"HIDDEN:V", "REFUNDABLE:V", "WAIVABLE:V", "WAIVED:V", "SURCHARGE:V", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		internal static string QualifiedName
		{
			get
			{
				SchemaTable table;
				GetSchemaTable(out table);
				return table.QualifiedName;
			}
		}

		public int ApplicationFeeKey { get { return Key; } set { Key = value; } }
		internal int InitialDepositFeeKey { get { return Int("INITDEPFEEKEY"); } }
		public IApplication Application { get { return Ref<IApplication>("APKEY"); } set { SetRef("APKEY", value); } }
		/// <summary>The key of the product's fee type (for the Use module, its FeeType).</summary>
		public int FeeType { get { return Int("APFEETYPEKEY"); } set { Set("APFEETYPEKEY", value); } }
		public FeeTypeVersion FeeTypeVersion { get { return Ref<FeeTypeVersion>("FEETYPEVERKEY"); } }
		public string FeeCode { get { return Text("FEECODE"); } set { Set("FEECODE", value); } }
		public string FeeDescription { get { return Text("FEEDESC"); } set { Set("FEEDESC", value); } }
		public CDRProductFamily CDRProductFamily { get { return (CDRProductFamily) Int("CDRPRODUCTFAMILY"); } set { Set("CDRPRODUCTFAMILY", (int) value); } }

		public FeeStatus FeeStatus
		{
			get
			{
				string code = Text("FEESTATUS");
				return code.Length == 0 ? FeeStatus.None : (FeeStatus) code[0];
			}
			set { Set("FEESTATUS", ((char) value).ToString()); }
		}

		public double Quantity { get { return Dbl("QUANTITY"); } set { Set("QUANTITY", value); } }
		public decimal Value { get { return Amount("VALUE"); } set { Set("VALUE", value); } }
		public decimal TotalAmount { get { return Amount("TOTALAMOUNT"); } set { Set("TOTALAMOUNT", value); } }
		public decimal TotalPaidAmount { get { return Amount("PAIDAMOUNT"); } set { Set("PAIDAMOUNT", value); } }
		public decimal TotalUnpaidAmount { get { return Amount("UNPAIDAMOUNT"); } set { Set("UNPAIDAMOUNT", value); } }
		/// <summary>What a deposit fee holds: paid in, less what at-cost fees drew from it.</summary>
		public decimal TotalDepositAmount { get { return Amount("DEPOSITAMOUNT"); } set { Set("DEPOSITAMOUNT", value); } }
		/// <summary>What the payment being posted puts on this fee (not stored).</summary>
		public decimal PayingAmount { get; set; }
		public string DepositAccountPrefix { get; set; }
		public IFee InitialDepositFee { get { return Ref<IFee>("INITDEPFEEKEY"); } set { SetRef("INITDEPFEEKEY", value); } }
		public IFee PenaltyAssociatedFee { get { return Ref<IFee>("PENALTYFEEKEY"); } set { SetRef("PENALTYFEEKEY", value); } }
		public BillGenerationRun PenaltyRun { get { return new BillGenerationRun(() => Int("PENALTYRUN"), v => Set("PENALTYRUN", v)); } }
		public BillGenerationRun PenaltyReverseRun { get { return new BillGenerationRun(() => Int("PENALTYREVRUN"), v => Set("PENALTYREVRUN", v)); } }
		public IBudgetNumber BudgetNumber { get { return Ref<IBudgetNumber>("BUDGETNUMBER"); } set { SetRef("BUDGETNUMBER", value); } }
		public IBudgetNumber SourceBudgetNumber { get { return Ref<IBudgetNumber>("SRCBUDGETNUMBER"); } set { SetRef("SRCBUDGETNUMBER", value); } }
		public IEmployee AppliedBy { get { return Ref<IEmployee>("APPLIEDBY"); } set { SetRef("APPLIEDBY", value); } }
		public DateTime AppliedDateTime { get { return Date("APPLIEDDTTM"); } set { Set("APPLIEDDTTM", value); } }
		public int Bill { get { return Int("BILL"); } set { Set("BILL", value); } }
		public int PaymentOrder { get { return Int("PAYMENTORDER"); } set { Set("PAYMENTORDER", value); } }
		public int CalculationOrder { get { return Int("CALCORDER"); } set { Set("CALCORDER", value); } }
		public bool IsBillLiened { get { return Flag("BILLLIENED"); } set { SetFlag("BILLLIENED", value); } }
		public bool IsComputerGenerated { get { return Flag("COMPUTERGEN"); } set { SetFlag("COMPUTERGEN", value); } }
		public bool IsHiddenInApplication { get { return Flag("HIDDEN"); } set { SetFlag("HIDDEN", value); } }
		public bool IsRefundable { get { return Flag("REFUNDABLE"); } set { SetFlag("REFUNDABLE", value); } }
		public bool IsWaivable { get { return Flag("WAIVABLE"); } set { SetFlag("WAIVABLE", value); } }
		public bool IsWaived { get { return Flag("WAIVED"); } set { SetFlag("WAIVED", value); } }
		public bool IsSurchargeFee { get { return Flag("SURCHARGE"); } set { SetFlag("SURCHARGE", value); } }

		/// <summary>The fees whose deposit this fee is.</summary>
		public IFeeCollection DepositRelatedFees
		{
			get
			{
				FeeCollection fees = new FeeCollection { UserInfo = UserInfo };
				fees.SetDataValue("INITDEPFEEKEY", ApplicationFeeKey);
				return fees;
			}
		}

		/// <summary>Takes the version of the library fee type that is in effect now; no data when it has none.</summary>
		public Result SetFeeTypeVersion(IComponent feeLibraryType, IFeeRecalc application)
		{
			FeeType library = feeLibraryType as FeeType;
			int key = library != null ? library.FeeTypeKey : Convert.ToInt32(feeLibraryType.GetDataValue("FEETYPEKEY"));
			FeeTypeVersion version = FeeTypeVersion.Current(key, UserInfo);
			if (version == null)
				return Result.NoDataFound;
			SetRef("FEETYPEVERKEY", version);
			return Result.Success;
		}

		private FeeTypeVersion Version
		{
			get
			{
				FeeTypeVersion version = FeeTypeVersion;
				return version != null && version.FeeTypeVersionKey > 1 && version.LoadByKey().IsSuccess ? version : null;
			}
		}

		private Result Formula(int handlerKey, IFeeRecalc application, out decimal value)
		{
			value = 0m;
			if (handlerKey <= 1)
				return Result.Success;
			object returned;
			Result result = ServerApplication.InvokeSpecificEvent(handlerKey, UserInfo, out returned, application);
			if (result.IsSuccess && (returned is double || returned is decimal || returned is int || returned is float))
				value = Convert.ToDecimal(returned);
			return result;
		}

		public Result CalculateQuantity(IFeeRecalc application)
		{
			FeeTypeVersion version = Version;
			if (version == null)
				return new Result(4166993L, ResultSeverity.Error, "The fee has no fee type version.");
			if (version.QuantityCalculationType != CDRFeeQuantityCalcType.FormulaBased)
			{
				Quantity = version.Quantity;
				return Result.Success;
			}
			decimal quantity;
			Result result = Formula(version.QuantityFormula.HandlerKey, application, out quantity);
			Quantity = (double) quantity;
			return result;
		}

		public Result CalculateValue(IFeeRecalc application)
		{
			FeeTypeVersion version = Version;
			if (version == null)
				return new Result(4166993L, ResultSeverity.Error, "The fee has no fee type version.");
			if (version.ValueCalculationType != CDRFeeValueCalcType.Formula)
			{
				Value = (decimal) version.Value;
				return Result.Success;
			}
			decimal value;
			Result result = Formula(version.ValueFormula.HandlerKey, application, out value);
			Value = value;
			return result;
		}

		/// <summary>Total = quantity × value within the version's minimum and maximum; with recalculateUnpaid, what is owed follows.</summary>
		public Result CalculateTotalAmount(bool recalculateUnpaid)
		{
			decimal total = Round((decimal) Quantity * Value);
			FeeTypeVersion version = Version;
			if (version != null && version.UseMinimumFeeAmount && total < version.MinimumFeeAmount)
				total = version.MinimumFeeAmount;
			if (version != null && version.UseMaximumFeeAmount && total > version.MaximumFeeAmount)
				total = version.MaximumFeeAmount;
			TotalAmount = total;
			if (recalculateUnpaid)
			{
				TotalUnpaidAmount = IsWaived ? 0m : Math.Max(0m, total - TotalPaidAmount);
				if (TotalPaidAmount > 0m)
					FeeStatus = TotalUnpaidAmount == 0m ? FeeStatus.Paid : FeeStatus.PartiallyPaid;
			}
			return Result.Success;
		}

		public Result CalculateAllFeeAmounts(IFeeRecalc application, bool recalculateUnpaid)
		{
			Result result = CalculateQuantity(application);
			if (result.IsSuccess)
				result += CalculateValue(application);
			if (result.IsSuccess)
				result += CalculateTotalAmount(recalculateUnpaid);
			return result;
		}

		/// <summary>As above; a surcharge's quantity is the base its product's fee type works out from the run's fees and the last calculation order.</summary>
		public Result CalculateAllFeeAmounts(ArrayList feesOfRun, int lastOrder, IFeeRecalc application, bool recalculateUnpaid)
		{
			if (!IsSurchargeFee || feesOfRun == null)
				return CalculateAllFeeAmounts(application, recalculateUnpaid);
			IFeeType feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, UserInfo);
			feeType.FeeTypeKey = FeeType;
			Result result = feeType.LoadByKey();
			if (result.IsSuccess)
				result += feeType.CalculateSurchargeFee(feesOfRun, lastOrder);
			if (!result.IsSuccess)
				return result;
			Quantity = feeType.FeeLibraryType.CurrentFeeTypeVersion.Quantity;
			result += CalculateValue(application);
			if (result.IsSuccess)
				result += CalculateTotalAmount(recalculateUnpaid);
			return result;
		}

		/// <summary>Saves this copy's new quantity, amounts and status over the stored at-cost fee.</summary>
		public Result ModifyAtCostFee(IFee storedFee)
		{
			if (storedFee != null && storedFee.ApplicationFeeKey != ApplicationFeeKey)
				return new Result(4166996L, ResultSeverity.Error, "The at-cost fee to modify is another fee.");
			Result result = Update();
			if (result.IsSuccess && storedFee is Fee)
				((Fee) storedFee).CopyFrom(this);
			return result;
		}

		/// <summary>Puts a payment (or, negative, takes it back) on this fee; a deposit fee also holds it as deposit.</summary>
		internal void ApplyPayment(decimal amount)
		{
			TotalPaidAmount = TotalPaidAmount + amount;
			TotalUnpaidAmount = Math.Max(0m, TotalAmount - TotalPaidAmount);
			if (IsDeposit)
				TotalDepositAmount = TotalDepositAmount + amount;
			if (TotalPaidAmount <= 0m)
				FeeStatus = FeeStatus.UnPaidPosted;
			else
				FeeStatus = TotalUnpaidAmount == 0m ? FeeStatus.Paid : FeeStatus.PartiallyPaid;
		}

		/// <summary>A fee of the deposit classes (its library fee type's class) keeps what is paid on it as deposit.</summary>
		internal bool IsDeposit
		{
			get
			{
				FeeTypeVersion version = Version;
				if (version == null)
					return false;
				ApplicationFeeType feeClass = version.FeeType.FeeClass;
				return feeClass == ApplicationFeeType.Deposit || feeClass == ApplicationFeeType.AdditionalDeposit || feeClass == ApplicationFeeType.RelatedFee;
			}
		}
	}

	/// <summary>The fees of an application (or, by INITDEPFEEKEY, of a deposit).</summary>
	[Serializable]
	public class FeeCollection : CdrCollection, IFeeCollection
	{
		public FeeCollection()
		{
			m_sTableName = "APFEE";
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			ParentLinkages.Add(new DBParentLinkage("INITDEPFEEKEY", "APFEEKEY", "APFEE"));
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Fee"; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return Fee.GetSchemaTable(out oTable);
		}

		public Result FindByKey(int applicationFeeKey, ref IComponent fee)
		{
			fee = null;
			foreach (IFee item in this)
				if (item.ApplicationFeeKey == applicationFeeKey)
					fee = item;
			return fee == null ? Result.NoDataFound : Result.Success;
		}
	}

	/// <summary>A bill generation run a fee refers to (only its number is kept, in the fee's row).</summary>
	public class BillGenerationRun
	{
		private readonly Func<int> m_Get;
		private readonly Action<int> m_Set;

		public BillGenerationRun(Func<int> get, Action<int> set)
		{
			m_Get = get;
			m_Set = set;
		}

		public int BillGenerationRunNumber
		{
			get { return m_Get(); }
			set { m_Set(value); }
		}
	}

	/// <summary>One movement of money (CDR.APFEETRAN): a payment put on a fee, a waiver, refund, reversal or transfer.</summary>
	[Serializable]
	public class FeeTransaction : CdrComponent, IFeeTransaction
	{
		private static SchemaTable s_Table;

		public FeeTransaction() : base("APFEETRAN", "APFEETRANKEY") { }

		protected FeeTransaction(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("APFEETRAN", "Welririx.CDR.FeeTransaction",
				"APFEETRANKEY:I", "APKEY:I", "APFEEKEY:I", "APPAYKEY:I", "TRANTYPE:I", "AMOUNT:N", "TRANDTTM:T", "COMMENTS:V",
				"ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int FeeTransactionKey { get { return Key; } set { Key = value; } }
		public IApplication Application { get { return Ref<IApplication>("APKEY"); } set { SetRef("APKEY", value); } }
		public IFee Fee { get { return Ref<IFee>("APFEEKEY"); } set { SetRef("APFEEKEY", value); } }
		public IFeePayment AssociatedPayment { get { return Ref<IFeePayment>("APPAYKEY"); } set { SetRef("APPAYKEY", value); } }
		public FeeTransactionType TransactionType { get { return (FeeTransactionType) Int("TRANTYPE"); } set { Set("TRANTYPE", (int) value); } }
		public decimal TransactionAmount { get { return Amount("AMOUNT"); } set { Set("AMOUNT", value); } }
		public DateTime TransactionDateTime { get { return Date("TRANDTTM"); } set { Set("TRANDTTM", value); } }
		public string Comments { get { return Text("COMMENTS"); } set { Set("COMMENTS", value); } }

		/// <summary>Records a movement: this (given) transaction the first time, a new one after that.</summary>
		internal static Result Record(ref IFeeTransaction given, Welririx.Core.Security.UserInfo user, int applicationKey, IFee fee, IFeePayment payment,
			FeeTransactionType type, decimal amount, string comments)
		{
			FeeTransaction transaction = given as FeeTransaction;
			if (transaction == null || transaction.FeeTransactionKey > 1)
				transaction = new FeeTransaction { UserInfo = user };
			given = transaction;
			transaction.Set("APKEY", applicationKey);
			if (fee != null)
				transaction.Fee = fee;
			if (payment != null)
				transaction.AssociatedPayment = payment;
			transaction.TransactionType = type;
			transaction.TransactionAmount = amount;
			transaction.TransactionDateTime = ServerApplication.GetDateNow();
			if (comments != null)
				transaction.Comments = comments;
			return transaction.Add();
		}
	}

	/// <summary>The fee transactions of an application.</summary>
	[Serializable]
	public class FeeTransactionCollection : CdrCollection, IFeeTransactionCollection
	{
		public FeeTransactionCollection()
		{
			m_sTableName = "APFEETRAN";
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
			ParentLinkages.Add(new DBParentLinkage("APPAYKEY", "APPAYKEY", "APPAY"));
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.FeeTransaction"; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return FeeTransaction.GetSchemaTable(out oTable);
		}
	}
}
