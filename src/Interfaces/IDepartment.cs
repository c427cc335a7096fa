using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="DepartmentBase"/> that callers use through this interface.
	/// </summary>
	public interface IDepartmentBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="Department"/> that callers use through this interface.
	/// </summary>
	public interface IDepartment : IDepartmentBase
	{
	}
}
