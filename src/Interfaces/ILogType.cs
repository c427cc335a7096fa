using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="LogTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface ILogTypeBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="LogType"/> that callers use through this interface.
	/// </summary>
	public interface ILogType : ILogTypeBase
	{
	}
}
