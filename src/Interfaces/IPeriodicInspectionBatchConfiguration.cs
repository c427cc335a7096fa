using System;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="PeriodicInspectionBatchConfigurationBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionBatchConfigurationBase : IComponent
	{
		int BatchConfigurationKey { get; set; }
		string ErrorLogPath { get; }
		DateTime GenerateThroughDate { get; }
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionBatchConfiguration"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionBatchConfiguration : IPeriodicInspectionBatchConfigurationBase
	{
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionBatchConfigurationCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionBatchConfigurationCollectionBase : IComponentCollection
	{
		int InspectionType { set; }
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionBatchConfigurationCollection"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionBatchConfigurationCollection : IPeriodicInspectionBatchConfigurationCollectionBase
	{
	}
}
