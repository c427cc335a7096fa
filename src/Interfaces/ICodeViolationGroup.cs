using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="CodeViolationGroupBase"/> that callers use through this interface.
	/// </summary>
	public interface ICodeViolationGroupBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="CodeViolationGroup"/> that callers use through this interface.
	/// </summary>
	public interface ICodeViolationGroup : ICodeViolationGroupBase
	{
	}
}
