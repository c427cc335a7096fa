using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="EmployeeCapacityBase"/> that callers use through this interface.
	/// </summary>
	public interface IEmployeeCapacityBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="EmployeeCapacity"/> that callers use through this interface.
	/// </summary>
	public interface IEmployeeCapacity : IEmployeeCapacityBase
	{
	}
}
