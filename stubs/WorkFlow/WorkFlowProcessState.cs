// Stand-in for the workflow module's process state enumeration (Welririx.WorkFlow.Common.Enumerations); not the product's code.
namespace Welririx.WorkFlow.Common.Enumerations
{
	/// <summary>The state of a workflow process; the Use code only names the type (UseApplication.AtCostFees.cs).</summary>
	public enum WorkFlowProcessState
	{
	}
}
