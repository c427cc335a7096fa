// Stand-in for the common CDR module's interfaces (Welririx.CDR); not the product's code.
using System;
using System.Collections;
using System.Data;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Resources;

namespace Welririx.CDR
{
	/// <summary>A product's fee type, as the CDR module sees it (a product's fee type class implements it).</summary>
	public interface IFeeType : IComponent
	{
		int FeeTypeKey { get; set; }
		FeeType FeeLibraryType { get; }
		/// <summary>Puts the base of a surcharge of this type, from the run's fees, in the quantity of its library type's current version.</summary>
		Result CalculateSurchargeFee(ArrayList feesOfRun, int lastOrder);
	}

	/// <summary>The CDR application row behind an application of any product.</summary>
	public interface IApplication : IComponent
	{
		int ApplicationKey { get; set; }
		int Account { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		int CDRProductFamilyApplicationKey { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		IFeeCollection Fees { get; }
		IFeeTransactionCollection FeeTransactions { get; }
		IPlanCopyCollection PlanCopies { get; }
		bool HasFees();
		Result DeleteAPAssociatedRecords();
		Result CDRPrefix(IComponent application, CDRProductFamily family, ref string prefix);
		Result GetOverpaymentBalance(ref decimal balance, CDRProductFamily family);
		Result GetDepositBalance(ref decimal balance, IFee depositFee, CDRProductFamily family);
		bool CheckDepositMinimumBalance(decimal minimumBalance, decimal amountOwed, IFee depositFee, CDRProductFamily family);
		Result PostPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc application);
		Result PostCashieringPayments(ref ComponentList fees, ref ComponentList payments, decimal overpayment, CDRProductFamily family, IFeeRecalc application);
		Result PostAtCostFeePayments(ref ComponentList fees, ref ComponentList payments, decimal depositBalance, CDRProductFamily family, IFeeRecalc application);
		Result RecalculateFees(ArrayList feeKeys, CDRProductFamily family, IFeeRecalc application);
		Result WaiveFees(ArrayList feeKeys, CDRProductFamily family, string comments, bool isHiddenInApplication);
		Result RefundFee(IFee fee, IFeeTransaction transaction, IComponent approval);
		Result RefundOverpayments(ref IRefundTransaction refund, IComponent applicant, IFeeTransaction transaction, IComponent approval);
		Result RefundDeposits(ArrayList depositFeeKeys, ref ArrayList refunds, IComponent applicant, IFeeTransaction transaction, IComponent approval);
		Result TransferOverPayments(IApplication toApplication, IFeeTransaction transaction, CDRProductFamily family);
		Result GetActiveBillingAccount(ref int accountKey, GetActiveBillingAccountParameters parameters);
		Result CheckBeforeChangingBillingAccount();
		Result CheckBeforeChangingBillingAccount(BillingAccountChangeTransferType transferType);
		Result ProcessBillingAccountTransfer(int newAccountKey, string comments, BillingAccountChangeTransferType transferType);
		Result ApplyRegularPaymentsBilling(ComponentList payments, ComponentList fees, IContact payer);
		Result PostAtCostFeePaymentsBilling(ref ComponentList fees, IFee depositFee);
		Result ReversePaymentBilling(IPayment payment);
	}

	/// <summary>A fee charged on an application.</summary>
	public interface IFee : IComponent
	{
		int ApplicationFeeKey { get; set; }
		IApplication Application { get; set; }
		int FeeType { get; set; }
		FeeTypeVersion FeeTypeVersion { get; }
		string FeeCode { get; set; }
		string FeeDescription { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		FeeStatus FeeStatus { get; set; }
		double Quantity { get; set; }
		decimal Value { get; set; }
		decimal TotalAmount { get; set; }
		decimal TotalPaidAmount { get; set; }
		decimal TotalUnpaidAmount { get; set; }
		decimal TotalDepositAmount { get; set; }
		decimal PayingAmount { get; set; }
		string DepositAccountPrefix { get; set; }
		IFee InitialDepositFee { get; set; }
		IFeeCollection DepositRelatedFees { get; }
		IFee PenaltyAssociatedFee { get; set; }
		BillGenerationRun PenaltyRun { get; }
		BillGenerationRun PenaltyReverseRun { get; }
		IBudgetNumber BudgetNumber { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		IEmployee AppliedBy { get; set; }
		DateTime AppliedDateTime { get; set; }
		int Bill { get; set; }
		int PaymentOrder { get; set; }
		int CalculationOrder { get; set; }
		bool IsBillLiened { get; set; }
		bool IsComputerGenerated { get; set; }
		bool IsHiddenInApplication { get; set; }
		bool IsRefundable { get; set; }
		bool IsWaivable { get; set; }
		bool IsWaived { get; set; }
		bool IsSurchargeFee { get; set; }
		Result SetFeeTypeVersion(IComponent feeLibraryType, IFeeRecalc application);
		Result CalculateQuantity(IFeeRecalc application);
		Result CalculateValue(IFeeRecalc application);
		Result CalculateTotalAmount(bool recalculateUnpaid);
		Result CalculateAllFeeAmounts(IFeeRecalc application, bool recalculateUnpaid);
		Result CalculateAllFeeAmounts(ArrayList feesOfRun, int lastOrder, IFeeRecalc application, bool recalculateUnpaid);
		Result ModifyAtCostFee(IFee storedFee);
		Result CopyFrom(IComponent source);
	}

	public interface IFeeCollection : IComponentCollection
	{
		bool AutoPage { get; set; }
		Result Load(Welririx.Core.Data.DBOperativeCollection where);
		Result FindByKey(int applicationFeeKey, ref IComponent fee);
	}

	/// <summary>A payment taken for an application's fees.</summary>
	public interface IFeePayment : IComponent
	{
		int PaymentKey { get; set; }
		IApplication Application { get; set; }
		decimal PaymentAmount { get; set; }
		DateTime PaymentDateTime { get; set; }
		ApplicationPaymentMethod PaymentMethod { get; set; }
		PaymentStatus PaymentStatus { get; set; }
		decimal AmountConfirmed { get; set; }
		DateTime ConfirmationDateTime { get; set; }
		IContact Contact { get; set; }
		IEmployee TakenBy { get; set; }
		IBudgetNumber SourceBudgetNumber { get; set; }
		string Comments { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		IEscrowTransaction EscrowTransaction { get; set; }
		Result ConfirmPayment(CDRProductFamily family);
		Result ReversePayment(IFeeTransaction transaction, CDRProductFamily family);
		Result VoidPayment(CDRProductFamily family);
		Result CopyFrom(IComponent source);
	}

	public interface IFeePaymentCollection : IComponentCollection { }

	/// <summary>One movement of money on a fee or an application (payment, waiver, refund, reversal, transfer).</summary>
	public interface IFeeTransaction : IComponent
	{
		IApplication Application { get; set; }
		IFee Fee { get; set; }
		IFeePayment AssociatedPayment { get; set; }
	}

	public interface IFeeTransactionCollection : IComponentCollection { }

	/// <summary>What fees are calculated for (an application of a product); fee formulas receive it.</summary>
	public interface IFeeRecalc { }

	public interface IRefundTransaction : IComponent
	{
		int RefundTransactionNumber { get; set; }
	}

	/// <summary>The settings of a product family.</summary>
	public interface ITemplateSetup : IComponent
	{
		CDRProductFamily PrimaryKey { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		IBudgetNumber CashBudgetNumber { get; }
		bool IsAutomaticConfirmationOn { get; set; }
		bool ShowAsset { get; set; }
		CodeValue UseIRAutoAssignFailedLogType { get; }
	}

	public interface IFeeTypeLineItemSetupLink : IComponent
	{
		int FeeType { get; set; }
		ILineItemSetup LineItemSetup { get; set; }
		CDRProductFamily CDRProductFamily { get; set; }
		Result Load(Welririx.Core.Data.DBOperativeCollection where);
	}

	public interface IPlanCopy : IComponent
	{
		PlanCopy CommonPlanCopy { get; }
	}

	public interface IPlanCopyCollection : IComponentCollection
	{
		int Application { get; set; }
	}

	public interface IPlanCopyReview : IComponent
	{
		IPlanCopy PlanCopy { get; set; }
		IComponent UseReview { get; set; }
	}

	public interface IPlanCopyReviewCollection : IComponentCollection
	{
		int UseReview { get; set; }
	}

	public interface IApplicationAccountChangeLog : IComponent
	{
		int ApplicationAccountChangeLogKey { get; set; }
		IApplication Application { get; set; }
		BillingAccountChangeTransferType AccountChangeTransferType { get; set; }
		int FromBillingAccountKey { get; set; }
		int ToBillingAccountKey { get; set; }
		bool WereTransactionsTransferred { get; set; }
		string Comments { get; set; }
	}

	public interface IValuationSetupBase : IComponent
	{
		int ValuationSetupKey { get; set; }
	}

	/// <summary>A valuation rate: a multiplier per unit of area, scaled by a modifier.</summary>
	public interface IValuationSetup : IValuationSetupBase
	{
		double Multiplier { get; set; }
		ValuationModifierCode ValuationModifier { get; }
		Result ValidateValuationSetup();
	}

	public interface IRelationCapacity : IComponentCode { }

	public interface ISiteStatus : IComponentCode { }

	public interface ISiteRelationship : IComponentCode { }

	/// <summary>An applicant of an application of any product.</summary>
	public interface ICommonApplicant
	{
		IContact Contact { get; set; }
		bool IsRespAccountHolder { get; set; }
		bool CompareApplicant(ICommonApplicant applicant);
	}

	/// <summary>An applicant row of a CDR product (the Use module's applicant is one).</summary>
	public interface IApplicant : ICommonApplicant { }

	public interface ICommonApplication { }

	public interface ICommonApplicationType { }

	public interface ICDRInspection { }

	/// <summary>What the billing account look-up is given.</summary>
	public struct GetActiveBillingAccountParameters
	{
		public int contactKey;
		public int nAddressKey;
		public int nParcelKey;
		public int nPropertyKey;
		public int nAssetKey;
		public int nIdentityKey;
		public string sIdentityCapacity;
		public int nAccoutTypeToLoad;
	}
}
