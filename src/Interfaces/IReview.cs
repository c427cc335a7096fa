using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewBase : IComponent
	{
		double ActualTime { get; }
		IEmployee AssignedTo { get; set; }
		IEmployee CompletedBy { get; }
		DateTime CompletedDateTime { get; }
		IDepartment Department { set; }
		DateTime DueDate { get; }
		bool IsAssigned { set; }
		bool IsComplete { set; }
		bool IsComputerGenerated { set; }
		bool IsGeneratedBasedOnResult { set; }
		bool IsRelevantReview { get; set; }
		bool IsReviewStarted { set; }
		IEmployee IssuedBy { set; }
		DateTime IssuedDateTime { get; }
		ILogCollection Log { get; }
		IEmployee ResultBy { get; set; }
		DateTime ResultDateTime { get; }
		int ReviewKey { get; set; }
		IReviewProblemCollection ReviewProblems { get; }
		IReviewResult ReviewResult { get; }
		IReviewType ReviewType { get; set; }
		int ReviewTypeNumber { get; set; }
		DateTime StartDateTime { get; }
		IEmployee StartedBy { get; }
		IUseApplication UseApplication { get; set; }
	}

	/// <summary>
	/// Members of <see cref="Review"/> that callers use through this interface.
	/// </summary>
	public interface IReview : IReviewBase
	{
		Result AddReReview(IUseApplication oUse, IReview oSrcReview, bool bTransferOpenCode);
		UInt32 GetOpenProblemCount();
	}

	/// <summary>
	/// Members of <see cref="ReviewCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewCollectionBase : IComponentCollection
	{
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewCollection"/> that callers use through this interface.
	/// </summary>
	public interface IReviewCollection : IReviewCollectionBase
	{
	}
}
