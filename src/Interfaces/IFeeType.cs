using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="FeeTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IFeeTypeBase : IComponent
	{
		IApplicationProcessState AdditionalDepositMilestone { get; }
		IEventHandler AddOnConditionFormula { get; }
		IApplicationType ApplicationType { get; set; }
		Welririx.CDR.FeeType FeeLibraryType { get; }
		int FeeTypeKey { get; set; }
		IFeeInspectionTypeLinkCollection InspectionTypes { get; }
		IApplicationProcessState PayFeeMilestone { get; }
		IFeeReviewTypeLinkCollection ReviewTypes { get; }
	}

	/// <summary>
	/// Members of <see cref="FeeType"/> that callers use through this interface.
	/// </summary>
	public interface IFeeType : IFeeTypeBase
	{
		bool IsWaivable { get; }
		bool IsSurcharge { get; }
		bool IsRefundable { get; }
		Welririx.CDR.FeeType InitialDepositFeeLibraryType { get; }
		ApplicationFeeType FeeClass { get; }
		string FeeCode { get; }
		IBudgetNumber DestinationBudgetNumber { get; }
		IBudgetNumber SourceBudgetNumber { get; }
		bool AutoPayFee { get; }
		short PaymentOrder { get; }
		short CalculationOrder { get; }
		string FeeDescription { get; }
		string DynamicPORTALDescription { get; }
		string AccountPrefix { get; }
		FeeTypeUsedFor UsedFor { get; }
		CDRFeeValueCalcType ValueCalculationType { get; }
		IEventHandler ValueFormula { get; }
		double Value { get; }
		CDRFeeQuantityCalcType QuantityCalculationType { get; }
		IEventHandler QuantityFormula { get; }
		IEventHandler MinimumBalanceFormula { get; }
		decimal MinimumBalance { get; }
	}

	/// <summary>
	/// Members of <see cref="FeeTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IFeeTypeCollectionBase : IComponentCollection
	{
		int AddOnProcessState { set; }
		int ApplicationType { set; }
	}

	/// <summary>
	/// Members of <see cref="FeeTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IFeeTypeCollection : IFeeTypeCollectionBase
	{
	}
}
