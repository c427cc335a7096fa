using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicationDetailLogBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailLogBase : IComponent
	{
		IApplicationDetail ApplicationDetail { get; }
		string DetailLastModifiedBy { set; }
		System.DateTime DetailLastModifiedDateTime { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationDetailLog"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailLog : IApplicationDetailLogBase
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicationDetailLogCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailLogCollectionBase : IComponentCollection
	{
		int ApplicationDetail { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationDetailLogCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationDetailLogCollection : IApplicationDetailLogCollectionBase
	{
	}
}
