using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicantBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantBase : IComponent
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicantCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantCollectionBase : IComponentCollection
	{
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplicantCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantCollection : IApplicantCollectionBase
	{
		Result Add(IComponent oApplicant);
		Result GetDuplicateApplicant(IApplicant oCheckApplicant, out IApplicant oFoundApplicant);
		Result GetPrimaryApplicant(out IApplicant oFoundApplicant);
		Result GetRespAccountHolder(out IApplicant applicant);
	}
}
