using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ProcessStateFeeStatusCheckBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateFeeStatusCheckBase : IComponent
	{
		FeeStatus FeeStatus { get; }
		IFeeType FeeType { get; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateFeeStatusCheck"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateFeeStatusCheck : IProcessStateFeeStatusCheckBase
	{
	}

	/// <summary>
	/// Members of <see cref="ProcessStateFeeStatusCheckCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateFeeStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheck { set; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateFeeStatusCheckCollection"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateFeeStatusCheckCollection : IProcessStateFeeStatusCheckCollectionBase
	{
	}
}
