/*
 * Defines what callers can reach on a use application through two interfaces: the base one exposes
 * its data as properties, and the derived one adds operations that each return a Result. Several
 * members have only a setter, so those values can be written but not read back through these
 * interfaces. The two collection interfaces add nothing beyond IComponentCollection.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Members of <see cref="UseApplicationBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseApplicationBase : IComponent
	{
		string Comments { get; set; }
		System.Decimal DeclaredValuation { get; set; }
		/// <summary>
		/// Write-only here, like the other set-only dates below, so code holding only this
		/// interface cannot read these values back.
		/// </summary>
		System.DateTime EndDate { set; }
		System.DateTime ExpireDateTime { set; }
		System.DateTime LastActivityDateTime { set; }
		/// <summary>
		/// Feet and meters are separate settable members; nothing in this contract ties a pair
		/// together, so setting one says nothing about the other.
		/// </summary>
		System.Double LinearFromFeet { get; set; }
		System.Double LinearFromMeters { get; set; }
		System.Double LinearToFeet { get; set; }
		System.Double LinearToMeters { get; set; }
		/// <summary>
		/// Int16, so page and plan counts above 32,767 cannot be passed.
		/// </summary>
		System.Int16 NumberOfPages { set; }
		System.Int16 NumberOfPlans { set; }
		IOccupancyType OccupancyType { get; }
		decimal ActualValuation { set; }
		Welririx.Property.IAddress Address { get; set; }
		IApplicantLicenseCheckCollection ApplicantLicenseChecks { get; }
		IApplicantCollection Applicants { get; }
		Welririx.CDR.IApplication Application { get; }
		string ApplicationName { get; set; }
		string ApplicationNumber { get; }
		Welririx.CDR.Use.IApplicationType ApplicationType { get; }
		Welririx.AssetManagement.IAsset Asset { get; set; }
		IAssociatedPropertyCollection AssociatedProperties { get; }
		Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor { get; }
		Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom { get; }
		decimal CalculatedValuation { get; set; }
		Welririx.Property.IParcel Parcel { get; set; }
		IPriority Priority { get; }
		IApplicationProcessState ProcessState { get; set; }
		Welririx.Property.IPropertyInformation Property { get; set; }
		DateTime StartDate { set; }
		DateTime TemporaryCOOIssuedDateTime { set; }
		/// <summary>
		/// Settable, unlike ApplicationNumber, which is read-only here.
		/// </summary>
		Int32 UseApplicationKey { get; set; }
		global::Welririx.CDR.Use.IStatusCode UseApplicationStatus { set; }
		Double UseArea { get; set; }
		global::Welririx.CDR.Use.IValuationCollection Valuations { get; }
		global::Welririx.WorkManagement.IWorkApplicationCollection WorkApplications { get; }
		global::Welririx.CDR.Use.IWorkType WorkType { get; }
	}

	/// <summary>
	/// Members of <see cref="UseApplication"/> that callers use through this interface.
	/// </summary>
	public interface IUseApplication : IUseApplicationBase
	{
		Result FillLinkedProperties();
		Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval, BillingAccountChangeTransferType transferType);
		/// <summary>
		/// Lookups report their outcome in the returned Result and hand the found item back through
		/// the out parameter; GetRelevantReview, GetNextReviewTypeNumber and the assigned-staff
		/// getters use the same shape.
		/// </summary>
		Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection);
		/// <summary>
		/// DoChecksFirst is passed by the caller to choose whether checks run before the applicant
		/// is added.
		/// </summary>
		Result AddApplicant(IApplicant Applicant, bool DoChecksFirst);
		Result LoadAllApplicationCollections();
		Result isAssocPropADuplicate(IAssociatedProperty oProp);
		Result ProcessNextState();
		Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview);
		Result GetNextReviewTypeNumber(int nReviewTypeKey, out int nNextReviewTypeNumber);
		Result AddFee(int nFeeTypeKey);
		Result GetAssignedInspector(IInspection oInspection, out IEmployee oInspector);
		Result GetAssignedReviewer(IReview oReview , out IEmployee oReviewer);
		Result UpdateAllAtCostFees(FeeTypeUsedFor TypeOfUse);
		Result UpdateApplicationStatus(IStatusCode ApplStatus, IStatusLog StatusLog);
		Result DeleteApplicantLicenseChecks(IContactIdentity contactIdentity);
		/// <summary>
		/// Same collection type as AssociatedProperties in the base interface, but a separate
		/// member.
		/// </summary>
		IAssociatedPropertyCollection LinkedSites { get; }
		IAssociatedPropertyCollection AssociatedSites { get; }
		Result UpdateApplication();
		Result UpdateLastActivityForApplication();
		/// <summary>
		/// Takes the status log entry to record with the change, as UpdateApplicationStatus does
		/// alongside the new status code.
		/// </summary>
		Result UpdateProcessState(IStatusLog objStatusLog);
	}

	/// <summary>
	/// Members of <see cref="UseApplicationCollectionBase"/> that callers use through this interface.
	/// </summary>
	public interface IUseApplicationCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Members of <see cref="UseApplicationCollection"/> that callers use through this interface.
	/// </summary>
	public interface IUseApplicationCollection : IUseApplicationCollectionBase
	{
	}
}
