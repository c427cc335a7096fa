using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewProblemBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewProblemBase : IComponent
	{
		Welririx.CDR.Use.ICodeViolation CodeViolation { get; set; }
		string Comments { get; set; }
		Welririx.Resources.IEmployee RecordedBy { get; set; }
		System.DateTime RecordedDate { get; set; }
		string RecordedVersion { get; set; }
		Welririx.CDR.Use.IProblemResolution Resolution { get; }
		System.DateTime ResolutionDate { get; set; }
		Welririx.Resources.IEmployee ResolvedBy { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewProblem"/> that callers use through this interface.
	/// </summary>
	public interface IReviewProblem : IReviewProblemBase
	{
		Result AddReviewProblem();
		Result UpdateReviewProblem();
	}

	/// <summary>
	/// Members of <see cref="ReviewProblemCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewProblemCollectionBase : IComponentCollection
	{
		int Review { set; }
	}

	/// <summary>
	/// Members of <see cref="ReviewProblemCollection"/> that callers use through this interface.
	/// </summary>
	public interface IReviewProblemCollection : IReviewProblemCollectionBase
	{
	}
}
