using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="FeeGroupBase"/> that callers use through this interface.
	/// </summary>
	public interface IFeeGroupBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="FeeGroup"/> that callers use through this interface.
	/// </summary>
	public interface IFeeGroup : IFeeGroupBase
	{
	}
}
