using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ValuationBase"/> that callers use through this interface.
	/// </summary>
	public interface IValuationBase : IComponent
	{
		decimal CalculatedValuation { set; }
		string Comments { set; }
		string Description { set; }
		double UseArea { set; }
		int ValuationKey { get; set; }
		Welririx.CDR.IValuationSetup ValuationSetup { set; }
	}

	/// <summary>
	/// Members of <see cref="Valuation"/> that callers use through this interface.
	/// </summary>
	public interface IValuation : IValuationBase
	{
	}

	/// <summary>
	/// Members of <see cref="ValuationCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IValuationCollectionBase : IComponentCollection
	{
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="ValuationCollection"/> that callers use through this interface.
	/// </summary>
	public interface IValuationCollection : IValuationCollectionBase
	{
	}
}
