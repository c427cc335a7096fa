using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="LicenseGroupTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface ILicenseGroupTypeBase : IComponent
	{
		Welririx.Resources.IContractorLicenseType ContractorLicenseType { get; }
		short GroupNumber { get; }
	}

	/// <summary>
	/// Members of <see cref="LicenseGroupType"/> that callers use through this interface.
	/// </summary>
	public interface ILicenseGroupType : ILicenseGroupTypeBase
	{
	}

	/// <summary>
	/// Members of <see cref="LicenseGroupTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface ILicenseGroupTypeCollectionBase : IComponentCollection
	{
		int LicenseGroup { set; }
	}

	/// <summary>
	/// Members of <see cref="LicenseGroupTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface ILicenseGroupTypeCollection : ILicenseGroupTypeCollectionBase
	{
	}
}
