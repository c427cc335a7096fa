using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="FeeInspectionTypeLinkBase"/> that callers use through this interface.
	/// </summary>
	public interface IFeeInspectionTypeLinkBase : ILinkComponent
	{
		IFeeType FeeType { get; set; }
		IInspectionType InspectionType { get; set; }
	}

	/// <summary>
	/// Members of <see cref="FeeInspectionTypeLink"/> that callers use through this interface.
	/// </summary>
	public interface IFeeInspectionTypeLink : IFeeInspectionTypeLinkBase
	{
	}

	/// <summary>
	/// Members of <see cref="FeeInspectionTypeLinkCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IFeeInspectionTypeLinkCollectionBase : ILinkComponentCollection
	{
		Int32 FeeType { set; }
		Int32 InspectionType { set; }
	}

	/// <summary>
	/// Members of <see cref="FeeInspectionTypeLinkCollection"/> that callers use through this interface.
	/// </summary>
	public interface IFeeInspectionTypeLinkCollection : IFeeInspectionTypeLinkCollectionBase
	{
		Result CloneAtCostFeeInspType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees);
	}
}
