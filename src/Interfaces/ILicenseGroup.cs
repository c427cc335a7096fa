using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="LicenseGroupBase"/> that callers use through this interface.
	/// </summary>
	public interface ILicenseGroupBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; }
		int LicenseGroupKey { get; set; }
		ILicenseGroupTypeCollection LicenseGroupTypes { get; }
	}

	/// <summary>
	/// Members of <see cref="LicenseGroup"/> that callers use through this interface.
	/// </summary>
	public interface ILicenseGroup : ILicenseGroupBase
	{
	}

	/// <summary>
	/// Members of <see cref="LicenseGroupCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface ILicenseGroupCollectionBase : IComponentCollection
	{
		int AddOnProcessState { set; }
		int ApplicationType { set; }
	}

	/// <summary>
	/// Members of <see cref="LicenseGroupCollection"/> that callers use through this interface.
	/// </summary>
	public interface ILicenseGroupCollection : ILicenseGroupCollectionBase
	{
	}
}
