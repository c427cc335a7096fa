using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ReviewResultBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewResultBase : IComponentCode
	{
		IProblemResolution AutoResolveProblem { get; }
		UseReviewResultAction ResultAction { get; }
	}

	/// <summary>
	/// Members of <see cref="ReviewResult"/> that callers use through this interface.
	/// </summary>
	public interface IReviewResult : IReviewResultBase
	{
	}

	/// <summary>
	/// Members of <see cref="ReviewResultCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IReviewResultCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="ReviewResultCollection"/> that callers use through this interface.
	/// </summary>
	public interface IReviewResultCollection : IReviewResultCollectionBase
	{
	}
}
