using System;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="PeriodicInspectionGenerationBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionGenerationBase : IComponent
	{
		Welririx.CDR.Use.IPeriodicInspectionBatchConfiguration BatchConfiguration { get; }
		DateTime CompleteDateTime { set; }
		int NumberOfInspection { set; }
		int PeriodicInspectionGenerationKey { get; set; }
		DateTime StartDateTime { set; }
		Welririx.Core.BatchProcessing.ITask Task { get; }
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionGeneration"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionGeneration : IPeriodicInspectionGenerationBase
	{
		Welririx.Core.Result AddPeriodicInspectionGeneration();
		Welririx.Core.Result UpdatePeriodicInspectionGeneration();
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionGenerationCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionGenerationCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionGenerationCollection"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionGenerationCollection : IPeriodicInspectionGenerationCollectionBase
	{
	}
}
