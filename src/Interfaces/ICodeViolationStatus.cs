using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="CodeViolationStatusBase"/> that callers use through this interface.
	/// </summary>
	public interface ICodeViolationStatusBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="CodeViolationStatus"/> that callers use through this interface.
	/// </summary>
	public interface ICodeViolationStatus : ICodeViolationStatusBase
	{
	}
}
