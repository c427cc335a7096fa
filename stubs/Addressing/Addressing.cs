// Stand-in for the Addressing module's address kinds (Welririx.Addressing); not the product's code.
using Welririx.Property;

namespace Welririx.Addressing
{
	/// <summary>An address in the United States format; its type tells standard addresses from others.</summary>
	public interface IUSAddress : IAddress
	{
		AddressType Type { get; set; }
	}

	/// <summary>An address in the Australian format.</summary>
	public interface IAUAddress : IAddress
	{
		AddressType Type { get; set; }
	}
}
