using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ProblemResolutionBase"/> that callers use through this interface.
	/// </summary>
	public interface IProblemResolutionBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="ProblemResolution"/> that callers use through this interface.
	/// </summary>
	public interface IProblemResolution : IProblemResolutionBase
	{
	}
}
