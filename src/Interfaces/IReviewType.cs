using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewTypeBase : IComponent
	{
		IEventHandler AddOnConditionFormula { get; }
		IApplicationType ApplicationType { get; set; }
		IEventHandler AssignmentGroupFormula { get; }
		string Code { get; set; }
		IDepartment Department { get; }
		string Description { get; set; }
		int DueByDays { get; }
		string DynamicPORTALDescription { get; }
		DateTime EffectiveDate { get; }
		DateTime ExpireDate { get; }
		bool IsDueOnWorkDays { get; }
		int PlanCopyNumber { get; }
		IReviewDetailTypeCollection ReviewDetailTypes { get; }
		int ReviewTypeKey { get; set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewType"/> that callers use through this interface.
	/// </summary>
	public interface IReviewType : IReviewTypeBase
	{
		Result ValidateReviewType();
	}

	/// <summary>
	/// Members of <see cref="ReviewTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewTypeCollectionBase : IComponentCollection
	{
		int AddOnProcessState { set; }
		int ApplicationType { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IReviewTypeCollection : IReviewTypeCollectionBase
	{
	}
}
