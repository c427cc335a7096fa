using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="ApplicationTypeBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationTypeBase : IComponent
	{
		CDRAccountTypeConfiguration AccountTypeConfiguration { get; }
		String ApplicationNumberPrefix { get; }
		String ApplicationType { get; }
		Int32 ApplicationTypeKey { get; set; }
		Boolean AutoFill { get; }
		Int32 BillTypeKey { get; }
		IConstraintCollection Constraints { get; }
		String Description { get; }
		IEventHandler ExpirationDateFormula { get; }
		String GISIconPath { get; }
		CDRRespAccountHolder RespAccountHolder { get; }
	}

	/// <summary>
	/// Members of <see cref="ApplicationType"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationType : IApplicationTypeBase
	{
		Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes);
		Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes);
		Result GetProcessStateInspectionScheduleSetups(int nProcessState, out ComponentList collRetInspScheduleSetups);
		Result GetProcessStateApplicationDetails(int nProcessState, out ComponentList collRetDetailTypes);
		Result GetProcessStateApplicationDetails(int nProcessState, bool bStartApplication, out ComponentList collRetDetailTypes);
		Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes);
		Result GetProcessStateRequiredLicenses(int nProcessState, out ComponentList collRetReqdLic);
		bool CheckInitialState(out string sProcessStateCode);
		bool CheckCompletedState(string sProcessState);
	}

	/// <summary>
	/// Members of <see cref="ApplicationTypeCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationTypeCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="ApplicationTypeCollection"/> that callers use through this interface.
	/// </summary>
	public interface IApplicationTypeCollection : IApplicationTypeCollectionBase
	{
	}
}
