using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="StatusLogBase"/> that callers use through this interface.
	/// </summary>
	public interface IStatusLogBase : IComponent
	{
		string Comments { set; }
		bool IsComputerGenerated { set; }
		IApplicationProcessState ProcessState { get; set; }
		IEmployee StatusBy { set; }
		System.DateTime StatusDateTime { set; }
		IUseApplication UseApplication { get; set; }
		IStatusCode UseApplicationStatus { set; }
	}

	/// <summary>
	/// Members of <see cref="StatusLog"/> that callers use through this interface.
	/// </summary>
	public interface IStatusLog : IStatusLogBase
	{
	}

	/// <summary>
	/// Members of <see cref="StatusLogCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IStatusLogCollectionBase : IComponentCollection
	{
		System.Int32 UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="StatusLogCollection"/> that callers use through this interface.
	/// </summary>
	public interface IStatusLogCollection : IStatusLogCollectionBase
	{
	}
}
