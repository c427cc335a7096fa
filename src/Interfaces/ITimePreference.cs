using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="TimePreference"/> that callers use through this interface.
	/// </summary>
	public interface ITimePreference : IComponentCode
	{
	}
}
