// Stand-in for the common CDR module's enumerations (Welririx.CDR); not the product's code.
namespace Welririx.CDR
{
	/// <summary>The product a CDR record belongs to. The several names of the Use product share one value.</summary>
	public enum CDRProductFamily
	{
		None = 0,
		Asset = 1,
		CodeEnforcement = 2,
		PLN = 3,
		Landuse = 4,
		Use = 6,
		cdrprodUse = Use,
		UsePermit = Use,
		UseApplication = Use,
		UseAndOccupancy = Use,
		UM = Use
	}

	public enum CDRConstraintsEnum
	{
		NotUsed = 0,
		Optional = 1,
		Required = 2,
		Active = 3
	}

	/// <summary>
	/// The control a constraint is on. The set-up writes some controls under one name and the application's
	/// required-constraint check reads them under another: the two names of each share one value. No control is 0,
	/// which the constraint's generated code stores as no value.
	/// </summary>
	public enum CDRConstraintControlEnum
	{
		Name = 1,
		APName = Name,
		Address = 2,
		PrimarySite = Address,
		AssociatedProperties = 3,
		AssociatedSites = AssociatedProperties,
		UseArea = 4,
		SquareFootage = UseArea,
		NumberOfPlans = 5,
		Plans = NumberOfPlans,
		NumberOfPages = 6,
		Pages = NumberOfPages,
		Comments = 7,
		DescriptionOfWork = Comments,
		Applicants = 8,
		CalculatedValuation = 9,
		DeclaredValuation = 10,
		EndDate = 11,
		JobEstimation = 12,
		OccupancyType = 13,
		Priority = 14,
		StartDate = 15,
		WorkType = 16
	}

	public enum CDRAccountTypeConfiguration
	{
		Unknown = -1,
		None = 0,
		Location = 1,
		NaturalPerson = 2,
		UseBillable = 3
	}

	public enum CDRRespAccountHolder
	{
		Unknown = 0,
		Primary = 1,
		PrimaryContact = 2
	}

	/// <summary>A fee's status; the value is the one-letter code stored in the fee row (UnPaidPosted is "P").</summary>
	public enum FeeStatus
	{
		None = ' ',
		Pending = 'E',
		NotPosted = 'N',
		UnPaidPosted = 'P',
		Unpaid = 'U',
		PartiallyPaid = 'A',
		Paid = 'D',
		Waived = 'W',
		Deleted = 'X',
		Due = 'O',
		Invoiced = 'I',
		PendingInvoicing = 'V',
		Completed = 'C'
	}

	/// <summary>What an at-cost fee type is charged for; the two names of each use share one value.</summary>
	public enum FeeTypeUsedFor
	{
		None = 0,
		FeeTypeForInspection = 1,
		Inspection = FeeTypeForInspection,
		FeeTypeForReview = 2,
		Review = FeeTypeForReview
	}

	/// <summary>How a site of an application is given; the two names of each kind share one value.</summary>
	public enum ApplicationSiteOption
	{
		SiteOptionNone = 0,
		Address = 1,
		SiteOptionSiteAddress = Address,
		Parcel = 2,
		SiteOptionParcel = Parcel,
		Property = 3,
		SiteOptionPropertyInformation = Property,
		Asset = 4,
		StreetSegment = 5
	}

	/// <summary>The class of a fee type (stored as a number in CDR.FeeType.FeeClass).</summary>
	public enum ApplicationFeeType
	{
		Unknown = -1,
		NotSet = 0,
		InitialFee = 1,
		Deposit = 2,
		AdditionalDeposit = 3,
		AtCost = 4,
		AtCostFee = 5,
		RelatedFee = 6,
		Annual = 7,
		Total = 8,
		TransactionPenalty = 9,
		UsedForROWBond = 10
	}

	public enum BillingAccountChangeTransferType
	{
		Full = 0,
		Balance = 1,
		BalancesOnly = 2,
		WithTransactions = 3,
		WithUnpaidBalances = 4
	}

	public enum CDRFeeQuantityCalcType
	{
		Fixed = 0,
		FormulaBased = 1
	}

	public enum CDRFeeValueCalcType
	{
		Fixed = 0,
		Formula = 1
	}

	public enum CDRFeeMinBalanceCalcType
	{
		Fixed = 0,
		Formula = 1
	}

	public enum CDRFilterCodeGroupType
	{
		None = 0,
		AppTypeWorkType = 1,
		AppTypeOccType = 2,
		WorkTypeOccType = 3
	}

	public enum DPLevel
	{
		DefaultEscape = 0
	}

	public enum PaymentStatus
	{
		None = 0,
		Pending = 1,
		Receipted = 2,
		Confirmed = 3,
		Held = 4,
		Settled = 5,
		Reversed = 6,
		Voided = 7
	}

	/// <summary>How a fee payment was made; the two names of escrow share one value.</summary>
	public enum ApplicationPaymentMethod
	{
		None = 0,
		Cash = 1,
		Escrow = 4,
		EscrowAccount = Escrow,
		Adjustment = 5,
		Deposit = 6
	}

	public enum CopyStatus
	{
		None = 0,
		Available = 1
	}

	public enum CDRResultCode : long
	{
		CDR_APPL_DUPLICATE_APPLICANT = 4160101,
		CDR_BL_NO_RAH_SET_ON_PERMIT_USE = 4160102,
		CDR_USE_CREATE_CTCR_PROBLEMS = 4160103
	}

	/// <summary>What a fee transaction records.</summary>
	public enum FeeTransactionType
	{
		Payment = 1,
		Waive = 2,
		Refund = 3,
		Reverse = 4,
		Void = 5,
		Transfer = 6
	}
}
