using System;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionDetailLogBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailLogBase : IComponent
	{
		String DetailLastModifiedBy { set; }
		System.DateTime DetailLastModifiedDateTime { set; }
		IInspectionDetail InspectionDetail { get; }
	}

	/// <summary>
	/// Members of <see cref="InspectionDetailLog"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailLog : IInspectionDetailLogBase
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionDetailLogCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailLogCollectionBase : IComponentCollection
	{
		Int32 InspectionDetail { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionDetailLogCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailLogCollection : IInspectionDetailLogCollectionBase
	{
	}
}
