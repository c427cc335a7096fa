using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="PriorityBase"/> that callers use through this interface.
	/// </summary>
	public interface IPriorityBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="Priority"/> that callers use through this interface.
	/// </summary>
	public interface IPriority : IPriorityBase
	{
	}
}
