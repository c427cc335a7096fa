using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ProcessStateReviewStatusCheckBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateReviewStatusCheckBase : IComponent
	{
		IProcessStateStatusCheck ProcessStateStatusCheck { get; }
		IReviewResult ReviewResult { get; }
		IReviewType ReviewType { get; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateReviewStatusCheck"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateReviewStatusCheck : IProcessStateReviewStatusCheckBase
	{
	}

	/// <summary>
	/// Members of <see cref="ProcessStateReviewStatusCheckCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateReviewStatusCheckCollectionBase : IComponentCollection
	{
		int ProcessStateStatusCheck { set; }
		int ReviewType { set; }
	}

	/// <summary>
	/// Members of <see cref="ProcessStateReviewStatusCheckCollection"/> that callers use through this interface.
	/// </summary>
	public interface IProcessStateReviewStatusCheckCollection : IProcessStateReviewStatusCheckCollectionBase
	{
	}
}
