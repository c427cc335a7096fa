using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="EstimatedValuationBase"/> that callers use through this interface.
	/// </summary>
	public interface IEstimatedValuationBase : IComponent
	{
		IApplicationType ApplicationType { get; }
		decimal CalculatedValuation { get; }
		decimal DeclaredValuation { get; }
		int EstimatedValuationKey { get; set; }
		double UseArea { get; }
	}

	/// <summary>
	/// Members of <see cref="EstimatedValuation"/> that callers use through this interface.
	/// </summary>
	public interface IEstimatedValuation : IEstimatedValuationBase
	{
	}

	/// <summary>
	/// Members of <see cref="EstimatedValuationCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IEstimatedValuationCollectionBase : IComponentCollection
	{
		int ApplicationType { set; }
	}

	/// <summary>
	/// Members of <see cref="EstimatedValuationCollection"/> that callers use through this interface.
	/// </summary>
	public interface IEstimatedValuationCollection : IEstimatedValuationCollectionBase
	{
	}
}
