using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplWorkGroupLinkBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplWorkGroupLinkBase : ILinkComponent
	{
	}

	/// <summary>
	/// Members of <see cref="ApplWorkGroupLink"/> that callers use through this interface.
	/// </summary>
	public interface IApplWorkGroupLink : IApplWorkGroupLinkBase
	{
	}

	/// <summary>
	/// Members of <see cref="ApplWorkGroupLinkCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplWorkGroupLinkCollectionBase : ILinkComponentCollection
	{
		int ApplWorkGroup { set; }
		int WorkOccGroup { set; }
	}

	/// <summary>
	/// Members of <see cref="ApplWorkGroupLinkCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplWorkGroupLinkCollection : IApplWorkGroupLinkCollectionBase
	{
	}
}
