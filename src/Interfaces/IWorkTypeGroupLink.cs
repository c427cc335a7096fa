using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="WorkTypeGroupLinkBase"/> that callers use through this interface.
	/// </summary>
	public interface IWorkTypeGroupLinkBase : ILinkComponent
	{
	}

	/// <summary>
	/// Members of <see cref="WorkTypeGroupLink"/> that callers use through this interface.
	/// </summary>
	public interface IWorkTypeGroupLink : IWorkTypeGroupLinkBase
	{
	}

	/// <summary>
	/// Members of <see cref="WorkTypeGroupLinkCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IWorkTypeGroupLinkCollectionBase : ILinkComponentCollection
	{
		int FilterGroup { set; }
	}

	/// <summary>
	/// Members of <see cref="WorkTypeGroupLinkCollection"/> that callers use through this interface.
	/// </summary>
	public interface IWorkTypeGroupLinkCollection : IWorkTypeGroupLinkCollectionBase
	{
	}
}
