using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="EstimatedValuationDetailBase"/> that callers use through this interface.
	/// </summary>
	public interface IEstimatedValuationDetailBase : IComponent
	{
		System.Decimal CalculatedValuation { get; set; }
		System.String Comments { get; }
		System.String Description { get; }
		System.Int32 EstimatedValuationDetailKey { get; }
		System.Double UseArea { get; }
		IValuationSetup ValuationSetup { get; }
	}

	/// <summary>
	/// Members of <see cref="EstimatedValuationDetail"/> that callers use through this interface.
	/// </summary>
	public interface IEstimatedValuationDetail : IEstimatedValuationDetailBase
	{
	}

	/// <summary>
	/// Members of <see cref="EstimatedValuationDetailCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IEstimatedValuationDetailCollectionBase : IComponentCollection
	{
		int EstimatedValuation { set; }
	}

	/// <summary>
	/// Members of <see cref="EstimatedValuationDetailCollection"/> that callers use through this interface.
	/// </summary>
	public interface IEstimatedValuationDetailCollection : IEstimatedValuationDetailCollectionBase
	{
	}
}
