using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicantLicenseCheckBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantLicenseCheckBase : IComponent
	{
		int LicenseCheckKey { get; set; }
		IContractorsLicense RequiredContractorLicense { get; }
		IUseApplication UseApplication { get; }
	}

	/// <summary>
	/// Members of <see cref="ApplicantLicenseCheck"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantLicenseCheck : IApplicantLicenseCheckBase
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicantLicenseCheckCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantLicenseCheckCollectionBase : IComponentCollection
	{
		int RequiredContractorLicense { set; }
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicantLicenseCheckCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantLicenseCheckCollection : IApplicantLicenseCheckCollectionBase
	{
	}
}
