using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicantBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicantBase : IComponent
	{
		int ApplicantKey { get; set; }
		UseApplicantType ApplicantType { get; set; }
		IApplicantCapacityType Capacity { get; }
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; }
		bool IsPrimaryApplicant { get; set; }
		IUseApplication UseApplication { get; set; }
	}

	/// <summary>
	/// Members of <see cref="Applicant"/> that callers use through this interface.
	/// </summary>
	public interface IApplicant : IApplicantBase, Welririx.CDR.IApplicant
	{
		Boolean IsAutoPopulated { get; set; }
		bool IsDuplicateApplicant(IApplicant oCheckApplicant);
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
