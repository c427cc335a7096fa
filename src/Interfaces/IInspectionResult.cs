using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionResultBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionResult : IComponentCode
	{
		ICodeViolationStatus AutoComplianceCodeViolationStatus { get; }
		bool CheckForPartial { get; }
		UseInspectionResultAction ResultAction { get; }
	}

	/// <summary>
	/// Members of <see cref="InspectionResultCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionResultCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionResultCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionResultCollection : IInspectionResultCollectionBase
	{
	}
}
