using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="InspectionDetailTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailTypeBase : IComponent
	{
		Welririx.Core.IEventHandler AddOnConditionFormula { get; }
		string ClassName { get; }
		System.DateTime EffectiveDate { get; }
		System.DateTime ExpireDate { get; }
		int InspectionDetailTypeKey { get; set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionDetailType"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailType : IInspectionDetailTypeBase
	{
	}

	/// <summary>
	/// Members of <see cref="InspectionDetailTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailTypeCollectionBase : IComponentCollection
	{
		int InspectionType { set; }
	}

	/// <summary>
	/// Members of <see cref="InspectionDetailTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IInspectionDetailTypeCollection : IInspectionDetailTypeCollectionBase
	{
	}
}
