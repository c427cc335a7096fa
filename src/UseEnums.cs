using System;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// What recording an inspection result does next (column USEINSPRESULT.RESULTACTION).
	/// </summary>
	public enum UseInspectionResultAction
	{
		/// <summary>A re-inspection is created.</summary>
		Inspection = 1,
		/// <summary>Open code violations are closed with the result's compliance status.</summary>
		ComplianceCheck = 2,
		/// <summary>No follow-up; the value a new result gets by default.</summary>
		None = 3
	}

	/// <summary>
	/// What recording a review result does next (column USEREVIEWRESULT.RESULTACTION).
	/// </summary>
	public enum UseReviewResultAction
	{
		/// <summary>A re-review is generated.</summary>
		Generate = 1,
		/// <summary>Open review problems are resolved with the result's resolution code.</summary>
		AutoResolveProblem = 2,
		/// <summary>No follow-up; the value a new result gets by default.</summary>
		None = 3
	}

	/// <summary>
	/// Kind of a milestone status check (column USEPROCSTATECHECK.CHECKTYPE).
	/// </summary>
	public enum UseProcessStateCheckType
	{
		/// <summary>Not defined: the column is empty.</summary>
		ND = 0,
		/// <summary>Conditions of the application (checked on the data base).</summary>
		FieldCheck = 1,
		/// <summary>Fee status.</summary>
		FeeStatus = 2,
		/// <summary>Inspection type and result.</summary>
		InspectionStatus = 3,
		/// <summary>Review type and result.</summary>
		ReviewStatus = 4,
		/// <summary>Open child cases.</summary>
		OpenCase = 5,
		/// <summary>Required contractor licences.</summary>
		LicenseStatus = 6,
		/// <summary>Conditions checked when the screen is saved.</summary>
		DelayedStatusCheck = 7
	}

	/// <summary>
	/// The names the status-check rules use for the kinds of <see cref="UseProcessStateCheckType"/>.
	/// </summary>
	public static class UseCheckType
	{
		public const UseProcessStateCheckType Condition = UseProcessStateCheckType.FieldCheck;
		public const UseProcessStateCheckType ConditionGroup = UseProcessStateCheckType.DelayedStatusCheck;
		public const UseProcessStateCheckType Fee = UseProcessStateCheckType.FeeStatus;
		public const UseProcessStateCheckType Inspection = UseProcessStateCheckType.InspectionStatus;
		public const UseProcessStateCheckType Review = UseProcessStateCheckType.ReviewStatus;
		public const UseProcessStateCheckType Open = UseProcessStateCheckType.OpenCase;
	}

	/// <summary>
	/// The names the multiple-status condition checks use: a condition of the entry's type must carry the
	/// entry's approval code, or may not stay unapproved.
	/// </summary>
	public static class EntityCheckType
	{
		public const UseProcessStateCheckType MustBeType = UseProcessStateCheckType.FieldCheck;
		public const UseProcessStateCheckType CannotBeType = UseProcessStateCheckType.DelayedStatusCheck;
	}

	/// <summary>
	/// Fee type keys of a fee status check: Any (the null record) matches every fee type.
	/// </summary>
	public enum FeeTypes
	{
		Any = 1
	}

	/// <summary>
	/// How far a fee matches a fee status check entry.
	/// </summary>
	public enum FeeMatchStatusCheck
	{
		NotApplicable = 0,
		MatchesType = 1,
		FailsCheck = 2
	}

	/// <summary>
	/// The names the application status checks use for the kinds of <see cref="UseProcessStateCheckType"/>.
	/// </summary>
	public static class ApplicationStatusCheckType
	{
		public const UseProcessStateCheckType DataBaseCondition = UseProcessStateCheckType.FieldCheck;
		public const UseProcessStateCheckType ScreenCondition = UseProcessStateCheckType.DelayedStatusCheck;
		public const UseProcessStateCheckType Payment = UseProcessStateCheckType.FeeStatus;
		public const UseProcessStateCheckType Inspection = UseProcessStateCheckType.InspectionStatus;
		public const UseProcessStateCheckType Review = UseProcessStateCheckType.ReviewStatus;
		public const UseProcessStateCheckType OpenCase = UseProcessStateCheckType.OpenCase;
		public const UseProcessStateCheckType Use = UseProcessStateCheckType.LicenseStatus;
	}

	/// <summary>
	/// The application date a milestone stamps when it is reached (column USEPROCESSSTATE.STATDATETYPE).
	/// </summary>
	public enum UseStatusDate
	{
		/// <summary>No date is stamped: the column is empty.</summary>
		Null = 0,
		ApplicationDateTime = 1,
		PermitIssuedDateTime = 2,
		FinalizedDateTime = 3,
		COOIssuedDateTime = 4,
		TemporaryCOOIssuedDateTime = 5
	}

	/// <summary>
	/// One-letter status kept in the STAT columns; the value is the letter itself.
	/// </summary>
	public enum ApplicationStatus
	{
		/// <summary>No letter: the column is empty.</summary>
		Null = 0,
		/// <summary>No letter: the column is empty.</summary>
		None = 0,
		/// <summary>No letter: the column is empty.</summary>
		InvalidEmptyValue = 0
	}

	/// <summary>
	/// Status of an inspection (column USEINSP.STAT).
	/// </summary>
	public enum StatusType : short
	{
		/// <summary>No status: the column is empty.</summary>
		Empty = 0
	}

	/// <summary>
	/// Kind of applicant (column USEAPL.APLTY).
	/// </summary>
	public enum UseApplicantType
	{
		/// <summary>No kind: the column is empty.</summary>
		Null = 0,
		Individual = 1,
		Contractor = 2,
		/// <summary>The owner of the primary site, added as applicant.</summary>
		UsePrimaryOwner = 3
	}

	/// <summary>
	/// Why a supervisor approved an override (column USESUPOVR.SUPOVRTYPE).
	/// </summary>
	public enum SupervisorOverType : short
	{
		/// <summary>Not applicable: the column is empty.</summary>
		SUPOVRTYPE_NA = 0,
		/// <summary>Milestone advanced past its status checks (the column default).</summary>
		Advance = 1,
		Payment = 2,
		Escrow = 3,
		TransferBillingAccounWithTransactions = 4
	}

	/// <summary>
	/// Result codes of the module's own checks.
	/// </summary>
	public enum UseErrorCodes
	{
		/// <summary>A value of the wrong type was set on a column.</summary>
		ComponentErrorInvalidValue = 28011
	}
}
