using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="StatusCode"/> that callers use through this interface.
	/// </summary>
	public interface IStatusCode : IComponentCode
	{
	}

	/// <summary>
	/// Members of <see cref="StatusCodeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IStatusCodeCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="StatusCodeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IStatusCodeCollection : IStatusCodeCollectionBase
	{
	}
}
