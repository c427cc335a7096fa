// Stand-in for the common CDR loader (Welririx.CDR.CDRCommon.CDRLoaderV2); not the product's code.
namespace Welririx.CDR.CDRCommon
{
	/// <summary>The common CDR loader; the Use code only names it (in a using alias).</summary>
	public static class CDRLoaderV2 { }
}
