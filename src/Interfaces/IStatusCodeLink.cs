using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="StatusCodeLinkBase"/> that callers use through this interface.
	/// </summary>
	public interface IStatusCodeLinkBase : ILinkComponent
	{
		IStatusCode StatusCode { get; set; }
		IApplicationType UseTypeKey { set; }
	}

	/// <summary>
	/// Members of <see cref="StatusCodeLink"/> that callers use through this interface.
	/// </summary>
	public interface IStatusCodeLink : IStatusCodeLinkBase
	{
	}

	/// <summary>
	/// Members of <see cref="StatusCodeLinkCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IStatusCodeLinkCollectionBase : ILinkComponentCollection
	{
		int UseTypeKey { set; }
	}

	/// <summary>
	/// Members of <see cref="StatusCodeLinkCollection"/> that callers use through this interface.
	/// </summary>
	public interface IStatusCodeLinkCollection : IStatusCodeLinkCollectionBase
	{
		Result CloneApplicationTypeStatusCode(int newAppKey);
	}
}
