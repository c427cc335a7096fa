using System;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicationEmployeeBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationEmployeeBase : IComponent
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicationEmployee"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationEmployee : IApplicationEmployeeBase
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicationEmployeeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationEmployeeCollectionBase : IComponentCollection
	{
		Int32 UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationEmployeeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationEmployeeCollection : IApplicationEmployeeCollectionBase
	{
	}
}
