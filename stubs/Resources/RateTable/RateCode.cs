// Stand-in for the Resources module's rate table code (Welririx.Resources.RateTable); not the product's code.
using Welririx.Core.Business;

namespace Welririx.Resources.RateTable
{
	/// <summary>A rate code a fee type version calculates with; the Use code only passes it on.</summary>
	public interface IRateCode : IComponent { }
}
