using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="LogBase"/> that callers use through this interface.
	/// </summary>
	public interface ILogBase : IComponent
	{
		Welririx.CDR.Use.ILogType LogType { get; }
		IEmployee StartedBy { get; }
		Welririx.CDR.Use.IUseApplication UseApplication { get; set; }
		System.DateTime StartDateTime { set; }
		System.String Comments { set; }
	}

	/// <summary>
	/// Members of <see cref="Log"/> that callers use through this interface.
	/// </summary>
	public interface ILog : ILogBase
	{
		Welririx.Core.Result AddLog();
	}

	/// <summary>
	/// Members of <see cref="LogCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface ILogCollectionBase : IComponentCollection
	{
		int Inspection { set; }
		int Review { set; }
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="LogCollection"/> that callers use through this interface.
	/// </summary>
	public interface ILogCollection : ILogCollectionBase
	{
	}
}
