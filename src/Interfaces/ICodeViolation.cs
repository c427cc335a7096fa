using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="CodeViolationBase"/> that callers use through this interface.
	/// </summary>
	public interface ICodeViolationBase : ILinkComponent
	{
		string Code { get; set; }
	}

	/// <summary>
	/// Members of <see cref="CodeViolation"/> that callers use through this interface.
	/// </summary>
	public interface ICodeViolation : ICodeViolationBase
	{
	}

	/// <summary>
	/// Members of <see cref="CodeViolationCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface ICodeViolationCollectionBase : ILinkComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="CodeViolationCollection"/> that callers use through this interface.
	/// </summary>
	public interface ICodeViolationCollection : ICodeViolationCollectionBase
	{
	}
}
