using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="RequiredLicenseBase"/> that callers use through this interface.
	/// </summary>
	public interface IRequiredLicenseBase : IComponent
	{
		Welririx.Resources.IContractorLicenseType ContractorLicenseType { get; set; }
		short GroupNumber { get; set; }
	}

	/// <summary>
	/// Members of <see cref="RequiredLicense"/> that callers use through this interface.
	/// </summary>
	public interface IRequiredLicense : IRequiredLicenseBase
	{
	}

	/// <summary>
	/// Members of <see cref="RequiredLicenseCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IRequiredLicenseCollectionBase : IComponentCollection
	{
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="RequiredLicenseCollection"/> that callers use through this interface.
	/// </summary>
	public interface IRequiredLicenseCollection : IRequiredLicenseCollectionBase
	{
	}
}
