using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicantCapacityTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantCapacityTypeBase : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicantCapacityType"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantCapacityType : IApplicantCapacityTypeBase
	{
	}
}
