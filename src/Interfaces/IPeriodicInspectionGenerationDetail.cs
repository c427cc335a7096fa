using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="PeriodicInspectionGenerationDetailBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionGenerationDetailBase : IComponent
	{
		IInspection Inspection { get; }
		IPeriodicInspectionGeneration PeriodicInspectionGeneration { get; }
		IUseApplication UseApplication { get; }
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionGenerationDetail"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionGenerationDetail : IPeriodicInspectionGenerationDetailBase
	{
		Result AddPeriodicInspectionGenerationDetail();
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionGenerationDetailCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionGenerationDetailCollectionBase : IComponentCollection
	{
		int PeriodicInspectionGeneration { set; }
		int UseApplication { set; }
	}

	/// <summary>
	/// Members of <see cref="PeriodicInspectionGenerationDetailCollection"/> that callers use through this interface.
	/// </summary>
	public interface IPeriodicInspectionGenerationDetailCollection : IPeriodicInspectionGenerationDetailCollectionBase
	{
	}
}
