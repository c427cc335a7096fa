using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members that callers use through this interface on the component of moniker "Welririx.CDR.Use.ProblemResolution".
	/// </summary>
	public interface IProblemResolution : IComponentCode
	{
	}
}
