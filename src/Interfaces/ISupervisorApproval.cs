using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="SupervisorApprovalBase"/> that callers use through this interface.
	/// </summary>
	public interface ISupervisorApprovalBase : IComponent
	{
		Welririx.CDR.IApplicationAccountChangeLog ApplicationAccountChangeLog { set; }
		Welririx.CDR.Use.SupervisorOverType ApprovalType { set; }
		Welririx.Billing.IPayment BillingPayment { get; }
		string Comments { get; set; }
		Welririx.CDR.IFeePayment FeePayment { get; }
		Welririx.Core.AccessControl.IAccessUser Supervisor { get; set; }
		Welririx.CDR.Use.IUseApplication UseApplication { get; set; }
	}

	/// <summary>
	/// Members of <see cref="SupervisorApproval"/> that callers use through this interface.
	/// </summary>
	public interface ISupervisorApproval : ISupervisorApprovalBase
	{
	}

	/// <summary>
	/// Members of <see cref="SupervisorApprovalCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface ISupervisorApprovalCollectionBase : IComponentCollection
	{
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="SupervisorApprovalCollection"/> that callers use through this interface.
	/// </summary>
	public interface ISupervisorApprovalCollection : ISupervisorApprovalCollectionBase
	{
	}
}
