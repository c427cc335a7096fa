using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.ConditionApproval".
	/// </summary>
	public interface IConditionApproval : IComponentCode
	{
	}
}
