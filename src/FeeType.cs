using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.CDR;
using Welririx.Billing;
using Welririx.Resources;
using Welririx.Resources.RateTable;

#pragma warning disable 0618
namespace Welririx.CDR.Use
{
	/// <summary>
	/// FeeType class 
	/// </summary>
	/// <list type="table">
	/// <listheader>
	/// <description>History</description>
	/// </listheader>
	/// <item>
	///		<description>Date: 5/6/2004 Release  7.2.0-20040430.19431</description>
	///		<description>Summary: Original item</description>
	/// </item>
	/// </list>

	[Serializable()]
	public class FeeType: FeeTypeBase, IFeeType, Welririx.CDR.IFeeType
	{
		/// <summary>
		/// The deserialization constructor passes the stream to the base. The billing cache fields
		/// start at default values, so the first read loads them again.
		/// </summary>
		public FeeType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public FeeType() : base()
		{
		}

        #region Attribute Properties

        /// <summary>
        /// The two billing fields below are filled lazily from the linked line item setup.
        /// m_IsGotBillingInfo becomes true only after both the link and the setup are found. Until
        /// then, every read of either property queries the database again.
        /// </summary>
        private bool m_IsDelinquencyExempt;
        private string m_PenaltyCode;
        private bool m_IsGotBillingInfo = false;

        public bool IsDelinquencyExempt
        {
            get
            {              
                Result res = Result.Success;
                // The result of the load is not checked. If the load fails or finds nothing, the
                // getter returns whatever was last set, which is false or null on a fresh object.
                if (m_IsGotBillingInfo == false)
                    res += GetBillingInfo();
                
                return m_IsDelinquencyExempt; 
            }
            set { m_IsDelinquencyExempt = value; }
        }

        public string PenaltyCode
        {
            get
            {
                Result res = Result.Success;
                // The same lazy load as in IsDelinquencyExempt. Without a linked line item this
                // getter can return null.
                if (m_IsGotBillingInfo == false)
                    res += GetBillingInfo();

                return m_PenaltyCode; 
            }
            set { m_PenaltyCode = value; }
        }

		#endregion

		#region FeeLibraryType Properties

		/// <summary>
		/// The payment method flags read and write through to FeeLibraryType. Setting one here
		/// changes that object directly.
		/// </summary>
		public bool IsCashMethod {	
			get {return FeeLibraryType.IsCashMethodAllowed;}
			set { FeeLibraryType.IsCashMethodAllowed = value;}
		}
		public bool IsCheckMethod {	
			get {return FeeLibraryType.IsCheckMethodAllowed;}
			set { FeeLibraryType.IsCheckMethodAllowed = value;}
		}
		public bool IsCreditMethod {	
			get {return FeeLibraryType.IsCreditMethodAllowed;}
			set { FeeLibraryType.IsCreditMethodAllowed = value;}
		}
		public bool IsDebitMethod {	
			get {return FeeLibraryType.IsDebitMethodAllowed;}
			set { FeeLibraryType.IsDebitMethodAllowed = value;}
		}
		public bool IsEscrowMethod {	
			get {return FeeLibraryType.IsDebitMethodAllowed;}
			set { FeeLibraryType.IsDebitMethodAllowed = value;}
		}
		#endregion

        /// <summary>
        /// Add a FeeType - needs its respective billing info added as well
        /// </summary>
        /// <returns>Result object</returns>
        public override Result Add()
        {
            Result res = Result.Success;

            // The transaction name is the same in begin, commit and rollback, so each call is
            // matched to the transaction this method opened.
            res = BeginTransaction("A_1059_4191");
            if(res.IsSuccess)
            {
                try
                {
                    res += AddInternal();
                    if (res.IsSuccess &&
                        UserInfo.HasPurchasedServerLicense("CDR Billing"))
                    {
                        // Reloads the new record so that FeeTypeKey, which the billing link uses
                        // below, holds the stored value before any line item is created.
                        res += Load();
                        if (res.IsSuccess)
                        {
                            IFeeTypeLineItemSetupLink FTLISLink =
                                (IFeeTypeLineItemSetupLink) ServerApplication.NewComponent(
                                    "Welririx.CDR.FeeTypeLineItemSetupLink", null, UserInfo);
                            ILineItemSetup lisetup =
                                (ILineItemSetup) ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, UserInfo);
                            IBillTypeLineItemSetup btLink =
                                (IBillTypeLineItemSetup) ServerApplication.NewComponent(
                                    "Welririx.Billing.BillTypeLineItemSetup", null, UserInfo);
                            
                            // If either component cannot be created, the billing step is skipped
                            // silently and the fee type alone is committed.
                            if (FTLISLink != null && lisetup != null)
                            {
                                //needs to be set in Biling.LineItemSetup and also in the link
                                string code = "Use Permits-" + ApplicationType.ApplicationType + "-" + this.FeeDescription;

                                // Reading IsDelinquencyExempt and PenaltyCode runs GetBillingInfo,
                                // but no link exists yet for a new fee type, so nothing is found
                                // and the values set by the caller are kept.
                                if(this.IsDelinquencyExempt == true)
                                    lisetup.IsDelinquencyExempt = true;
                                else
                                    lisetup.IsDelinquencyExempt = false;
                                
                                lisetup.PenaltyCode.Code = this.PenaltyCode;
                                lisetup.Code = code;
                                lisetup.EffectiveDate = EffectiveDate;
                                lisetup.ExpireDate = ExpireDate;
                                lisetup.PrintText = code;
                                lisetup.Description = ApplicationType.ApplicationType;
                                lisetup.BillingFamily = BillingFamily.CDR;
                                // Annual and Total fees become primary item fees,
                                // TransactionPenalty fees become penalty fees, and every other
                                // class becomes a plain fee. Update uses the same mapping, so a
                                // change here must be made there as well.
                                if (FeeClass == ApplicationFeeType.Annual || FeeClass == ApplicationFeeType.Total)
                                    lisetup.TypeIndicator = LineItemSetupTypeIndicator.TransactionPrimaryItemFee;
                                else if (FeeClass == ApplicationFeeType.TransactionPenalty)
                                    lisetup.TypeIndicator = LineItemSetupTypeIndicator.PenaltyFee;
                                else
                                    lisetup.TypeIndicator = LineItemSetupTypeIndicator.PlainFee;
   
                                res += lisetup.Add();
                                // The line item setup is loaded again after Add so that its
                                // generated LineItemSetupKey can be written into the link.
                                if (res.IsSuccess == true)
                                    res += lisetup.Load();
                                if (res.IsSuccess == true)
                                {
                                    FTLISLink.LineItemSetup.LineItemSetupKey = lisetup.LineItemSetupKey;
                                    FTLISLink.FeeType = this.FeeTypeKey;
                                    FTLISLink.CDRProductFamily = CDRProductFamily.Use;

                                    res += FTLISLink.Add();

                                    // Clears the cache so the next read of IsDelinquencyExempt or
                                    // PenaltyCode loads again through the link that was just
                                    // added.
                                    m_IsGotBillingInfo = false;

                                    btLink.LineItemSetup = lisetup;
                                    btLink.BillType.BillTypeKey = this.ApplicationType.BillTypeKey;

                                    res += btLink.Add();
                                }
                            }
                        }
                    }

                    // The fee type, the line item setup, the fee type link and the bill type link
                    // are all written in one transaction. If any step fails, none of them is kept.
                    if (res.IsSuccess)
                        res = CommitTransaction("A_1059_4191");
                    else
                        res += RollBackTransaction("A_1059_4191");
                }
                catch(Exception ex)
                {
                    // Any exception inside the transaction rolls back every write made so far and
                    // adds error 2031 to the result.
                    res += RollBackTransaction("A_1059_4191");
                    res += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return res;
        }

        /// <summary>
        /// Update a FeeType - needs its respective billing info updated
        /// </summary>
        /// <returns>Result object</returns>
        public override Result Update()
        {
            Result res = Result.Success;

            res = BeginTransaction("U_1059_4191");
            if (res.IsSuccess)
            {
                try
                {
                    res += UpdateInternal();

                    if (res.IsSuccess &&
                        UserInfo.HasPurchasedServerLicense("CDR Billing"))
                    {
                        IFeeTypeLineItemSetupLink FTLISLink =
                            (IFeeTypeLineItemSetupLink) ServerApplication.NewComponent(
                                "Welririx.CDR.FeeTypeLineItemSetupLink", null, UserInfo);
                        ILineItemSetup lisetup =
                            (ILineItemSetup) ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, UserInfo);
                        IPenaltyCode penCode =
                            (IPenaltyCode)ServerApplication.NewComponent("Welririx.Billing.PenaltyCode", null, UserInfo);

                        // If any billing component cannot be created, the billing sync is skipped
                        // and only the fee type update is committed.
                        if (FTLISLink != null && lisetup != null && penCode != null)
                        {
                            DBOperativeCollection wc = new DBOperativeCollection();
                            wc.Add(new IDOperativeByCommonID("CDR",
                                "FeeTypeLineItemSetupLink.FeeType",
                                ComparisonOperator.Equals,
                                FeeTypeKey));
                            wc.Add(new IDOperativeByCommonID("CDR",
                                "FeeTypeLineItemSetupLink.CDRProductFamily",
                                ComparisonOperator.Equals,
                                (int)CDRProductFamily.Use));

                            // The link is found by this fee type's key together with the Use
                            // product family. The same pair of conditions is used in
                            // GetBillingInfo.
                            res = FTLISLink.Load(wc);
                            if (res.IsSuccess)
                            {
                                lisetup.LineItemSetupKey = FTLISLink.LineItemSetup.LineItemSetupKey;
                                res += lisetup.LoadByKey();

                                // If no line item setup can be found, the update stops with an
                                // error and the transaction is rolled back, fee type changes
                                // included.
                                if (res.IsSuccess && res.IsNoDataFound == false)
                                {
                                    //needs to be set in Biling.LineItemSetup and also in the link
                                    string code = "Use Permits-" + ApplicationType.ApplicationType + "-" + this.FeeDescription;

                                    if (this.IsDelinquencyExempt == true)
                                        lisetup.IsDelinquencyExempt = true;
                                    else
                                        lisetup.IsDelinquencyExempt = false;

                                    //need to know the penaltyCodeKey for this
                                    penCode.Code = this.PenaltyCode;
                                    // If PenaltyCode is null, Trim throws. The catch below then
                                    // rolls back the transaction and reports error 2032.
                                    if (this.PenaltyCode.Trim() != "")
                                    {
                                        res += penCode.LoadByID();
                                        if (res.IsSuccess && res.IsNoDataFound == false)
                                        {
                                            lisetup.PenaltyCode.PenaltyCodeKey = penCode.PenaltyCodeKey;
                                        }
                                        else
                                        {
                                            // An unknown penalty code adds a warning. Whether this
                                            // warning stops the update depends on how Result
                                            // treats Warning severity at the IsSuccess checks
                                            // below.
                                            res += new Result(
												  4191998,
												  ResultSeverity.Warning,
                                                  "PenaltyCode is not a valid record. Cannot update fee type.");
                                        }
                                    }
                                    else
                                    {
                                        // A blank penalty code is stored as key 1, which the
                                        // inline note marks as the "no penalty code" row.
                                        lisetup.PenaltyCode.PenaltyCodeKey = 1; // NO PenaltyCodeKey
                                    }

                                    lisetup.Code = code;
                                    lisetup.EffectiveDate = EffectiveDate;
                                    lisetup.ExpireDate = ExpireDate;
                                    lisetup.PrintText = code;
                                    lisetup.Description = ApplicationType.ApplicationType;
                                    lisetup.BillingFamily = BillingFamily.CDR;
                                    if (FeeClass == ApplicationFeeType.Annual || FeeClass == ApplicationFeeType.Total)
                                        lisetup.TypeIndicator = LineItemSetupTypeIndicator.TransactionPrimaryItemFee;
                                    else if (FeeClass == ApplicationFeeType.TransactionPenalty)
                                        lisetup.TypeIndicator = LineItemSetupTypeIndicator.PenaltyFee;
                                    else
                                        lisetup.TypeIndicator = LineItemSetupTypeIndicator.PlainFee;

                                    // The line item is written only if every earlier step,
                                    // including the penalty code lookup, succeeded.
                                    if (res.IsSuccess)
                                        res += lisetup.Update();
                                    // Clears the cache so later reads show the values that were
                                    // just saved, not the ones loaded before.
                                    m_IsGotBillingInfo = false;

                                }
                                else
                                {
                                    res += new Result(
										  4191998,
										  ResultSeverity.Error,
                                          "There is no line item setup created for this fee type. Cannot update fee type.");
                                    // Clears the cache here as well, so a later read tries the
                                    // link again instead of reusing stale values.
                                    m_IsGotBillingInfo = false;
                                }
                            }
                        }
                    }

                    // Fee type and line item changes are committed or rolled back together.
                    if (res.IsSuccess)
                        res = CommitTransaction("U_1059_4191");
                    else
                        res += RollBackTransaction("U_1059_4191");
                }
                catch(Exception ex)
                {
                    // An exception rolls back the fee type update as well as any billing write,
                    // and adds error 2032.
                    res += RollBackTransaction("U_1059_4191");
                    res += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return res;
        }

		#region "IFeeTypeLibraryType Properties"
		/// <summary>
		/// Specifies if this Fee can be waived.
		/// </summary>
		public bool IsWaivable { get {return FeeLibraryType.IsWaivable;} }
		/// <summary>
		/// Specifies whether the user should or should not receive an estimation
		/// on this fee for the application.
		/// </summary>
		public bool UseInJobEstimation { get {return FeeLibraryType.UseInJobEstimation;} }
		/// <summary>
		/// Specifies whether this fee is a surcharge on another fee.
		/// </summary>
		public bool IsSurcharge { get {return FeeLibraryType.IsSurcharge;} }
		/// <summary>
		/// Specifies whether this fee can be refunded for an application.
		/// </summary>
		public bool IsRefundable { get {return FeeLibraryType.IsRefundable;} }
		/// <summary>
		/// Specifies what fee will mark as the "Initial Deposit", if any.
		/// </summary>
		public Welririx.CDR.FeeType InitialDepositFeeLibraryType { get { return FeeLibraryType.InitialDepositFee;} }
		/// <summary>
		/// Specifies the Class of this Fee
		/// </summary>
		public ApplicationFeeType FeeClass {get {return FeeLibraryType.FeeClass;} }
		/// <summary>
		/// Specifies the Fee Group of this Fee
		/// </summary>
		public  IFeeGroup FeeGroup { get { return (IFeeGroup)FeeLibraryType.FeeGroup;}}
		/// <summary>
		/// Specifies a user defined Code for this Fee
		/// </summary>
		public string FeeCode { get {return FeeLibraryType.FeeCode;} set {FeeLibraryType.FeeCode = value;} }
		/// <summary>
		/// Specifies the revenue budget number for this Fee
		/// </summary>
		public IBudgetNumber DestinationBudgetNumber { get {return FeeLibraryType.DestinationBudgetNumber;} }
		/// <summary>
		/// Specifies the expenditure budget number for this Fee
		/// </summary>
		public IBudgetNumber SourceBudgetNumber { get {return FeeLibraryType.SourceBudgetNumber;} }
		/// <summary>
		/// Specifies whether to automatically apply the initial deposit for this fee
		/// when required.
		/// </summary>
		public bool AutoPayFee { get {return FeeLibraryType.AutoPayFee;} }
		/// <summary>
		/// Specfies the payment order in which to pay this amount.
		/// </summary>
		public short PaymentOrder { get {return FeeLibraryType.PaymentOrder;} }
		/// <summary>
		/// Specifies the order in which to calculate this fee
		/// </summary>
		public short CalculationOrder { get {return FeeLibraryType.CalculationOrder;} }
		/// <summary>
		/// Specifies the allowed payment methods for this fee
		/// This is a bit field, and will include indicators for
		/// the valid methods. Check CDRApplications.doc "FeePaymentMethodFlag field"
		/// for details on the bit fields.
		/// </summary>
		public int PaymentMethodFlag { get {return FeeLibraryType.PaymentMethodFlag;} }
		/// <summary>
		/// Specifies a description for this Fee.
		/// </summary>
		public string FeeDescription { get {return FeeLibraryType.FeeDescription;} set {FeeLibraryType.FeeDescription = value;} }
		/// <summary>
		/// Describes the Fee to the applicant.
		/// </summary>
		public string DynamicPORTALDescription { get {return FeeLibraryType.DynamicPORTALDescription;} }
		/// <summary>
		/// Specifies user comments for this fee.
		/// </summary>
		public string Comments { get {return FeeLibraryType.Comments;} }
		/// <summary>
		/// Specifies the account prefix for this fees budget number.
		/// </summary>
		public string AccountPrefix { get {return FeeLibraryType.AccountPrefix;} }
		/// <summary>
		/// Specifies to which area the fee has been calculated for.
		/// </summary>
		public FeeTypeUsedFor UsedFor { get {return FeeLibraryType.AtCostUsedFor;} }

		/// <summary>
		/// Specifies the value calculation type of this fee type.  Check the CDR specification
		/// document for more information.
		/// </summary>
		public CDRFeeValueCalcType ValueCalculationType 
		{ 
			get
			{
				Result res = Result.Success;
				// Each calculation getter below reads the current fee type version. With no
				// current version, it returns the type's default (zero, false or null) instead of
				// throwing.
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.ValueCalculationType;
				}
				else
				{
					return default(CDRFeeValueCalcType);
				}
			}
		}

		/// <summary>
		/// Optionally contains a pointer to an IEventHandler implementation.
		/// Based on the ValueCalculationType, this event should be raised instead of returning
		/// from the Value Property.
		/// </summary>
		public IEventHandler ValueFormula
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.ValueFormula;
				}
				else
				{
					return null;
				}
			}
		}
        
		/// <summary>
		/// Specifies the value to use in this fees calculation.  Based on the ValueCalculationType
		/// this value may be ignored during calculate fee.
		/// </summary>
		public double Value 
		{ 
			get
			{ 
				Result res = Result.Success;

				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.Value;
				}
				else
				{
					return (double)0;
				}
			}
		}

		/// <summary>
		/// Specifies the quantity calculation type for this fee.  Check the CDR specification
		/// document for more information.
		/// </summary>
		public CDRFeeQuantityCalcType QuantityCalculationType 
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.QuantityCalculationType;
				}
				else
				{
					return default(CDRFeeQuantityCalcType);
				}
			}
		}

		/// <summary>
		/// Optionally contains a pointer to an IEventHandler implementation.
		/// Based on the QuantityCalculationType, this event should be raised instead of returning
		/// from the Quantity Property.
		/// </summary>
		public IEventHandler QuantityFormula
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.QuantityFormula;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Specifies the quantity to use in this fees calculation.  Based on the QuantityCalculationType
		/// this value may be ignored during calculate fee.
		/// </summary>
		public double Quantity
		{ 
			get
			{
				Result res = Result.Success;

				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.Quantity;
				}
				else
				{
					return (double)0;
				}
			}
		}

		/// <summary>
		/// Specifies the minimum value calculation type for this fee.  Check the CDR
		/// specification document for more information.
		/// </summary>
		public CDRFeeMinBalanceCalcType MinimumBalanceCalculationType 
		{ 
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceCalculationType;
				}
				else
				{
					return default(CDRFeeMinBalanceCalcType);
				}
			}
		}

		/// <summary>
		/// Optionally contains an IEventHandler implementation.
		/// Based on the MinimumBalanceCalculationType, this event should be raised instead of
		/// returning from the MinimumBalance Property.
		/// </summary>
		public IEventHandler MinimumBalanceFormula
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.MinimumBalanceFormula;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Specifies the minimum balance value to use in this fees calculation.  Based on the MinimumBalanceCalculationType
		/// this value may be ignored during calculate fee.
		/// </summary>
		public decimal MinimumBalance 
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.MinimumBalance;
				}
				else
				{
					return (decimal)0;
				}
			}
		}
		public bool UseMinimumFeeAmount 
		{ 
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.UseMinimumFeeAmount;
				}
				else
				{
					return false;
				}
			}
		}
		/// <summary>
		/// Specifies the minimum fee to calculate for this fee.  This may need to be adjusted
		/// by currency before returning.
		/// </summary>
		public decimal MinimumFeeAmount 
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.MinimumFeeAmount;
				}
				else
				{
					return (decimal)0;
				}
			}
		}
		/// <summary>
		/// Specifies whether to use the MaximumFeeAmount property during calculate fee.
		/// </summary>
		public bool UseMaximumFeeAmount 
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.UseMaximumFeeAmount;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Specifies the maximum fee amount to calculate for this fee.  This value may need
		/// to be adjusted by currency before returning.
		/// </summary>
		public decimal MaximumFeeAmount 
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.MaximumFeeAmount;
				}
				else
				{
					return (decimal)0;
				}
			}
		}

		/// <summary>
		/// Dates come from the fee library type, not from the version. Add and Update copy them to
		/// the line item setup.
		/// </summary>
		public DateTime EffectiveDate 
		{ 
			get
			{
				return FeeLibraryType.EffectiveDate;
			}
		}

		public DateTime ExpireDate 
		{ 
			get
			{
				return FeeLibraryType.ExpireDate;
			}
		}

		/// <summary>
		///  Used with Calculation Engines to write equations like the following to return amounts from table
		///  RTTableAmt(pmtKey, "CDRTYPEN8SEVNFT", GetDataValue("FrontageFeet"), 0, "XCOST") 
		/// </summary>
		public IEventHandler ValueRateTableFormula 
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.ValueRateTableFormula;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// A rate code object to be used when calculating a fee amount.
		/// </summary>
		public IRateCode ValueRateCode 
		{
			get
			{
				Result res = Result.Success;
				if (FeeLibraryType.CurrentFeeTypeVersion != null)
				{
					return FeeLibraryType.CurrentFeeTypeVersion.ValueRateCode;
				}
				else
				{
					return null;
				}
			}
		}
	#endregion

        /// <summary>
        /// This method performs the inquire to the component
        /// </summary>
        public override Result Inquire(bool ByKey)
        {
            Result res = Result.Success;
            if (ByKey == false)
            {
                SchemaTable st = null;
                res = GetTheSchemaTable(out st);
                if (res.IsSuccess)
                {
                    // IN may not have a value for FEEGROUP, so use space to get all
                    if ((string) this.GetDataValue("FEEGROUP") == "")
                        this.SetDataValue("FEEGROUP", " ");
                }
            }

            // The base inquiry always runs. If the schema lookup above fails, its result is
            // overwritten, and the only effect is that the FEEGROUP default is not applied.
            res = base.Inquire(ByKey);
            
            return res;
        }

        /// <summary>
        /// This fucntion calculate for surcharge fee entered by the clerk screen, to the Fee Main.
        /// </summary>
        /// <param name="FeeTypeList"> Current ArrayList for all FeeType </param>
        /// <param name="nLastOrder"> The last Calculation order from database </param>
		/// <returns>Result object indiciating success/failure of operation</returns>
        public Result CalculateSurchargeFee(ArrayList FeeTypeList, int nLastOrder)
        {
            Result res = Result.Success;
            if (res.IsSuccess == true)
            {
                // Quantity is reset and then used as the total the surcharge is based on. Running
                // the method twice does not double the total.
                FeeLibraryType.CurrentFeeTypeVersion.Quantity = 0.0;
                // When this fee's order is not the last order, every fee is counted except
                // surcharges at this fee's own order. When it is the last order, only
                // non-surcharge fees at this same order are counted. For example, with fees A
                // order 1 amount 100, B order 2 amount 50, surcharge S order 2 amount 10, and C
                // order 3 amount 30: a surcharge at order 2 with last order 3 gets 180. A
                // surcharge at order 3 with last order 3 gets 30.
                foreach (object item in FeeTypeList)
                {
                    // Any item that is not an IFee throws InvalidCastException. Null items are
                    // skipped. A null list, or a missing CurrentFeeTypeVersion, throws before or
                    // during the loop.
                    IFee feeForJob = (IFee)item;
                    if (feeForJob != null)
                    {
                        // if the Calculation order is not the last order, add the amount of all fees before this order.
                        if (nLastOrder != CalculationOrder || feeForJob.CalculationOrder == CalculationOrder)
                        {
                            if (!(feeForJob.IsSurchargeFee && feeForJob.CalculationOrder == CalculationOrder))
                            {
                                // Add the fee amount from fee 
                                FeeLibraryType.CurrentFeeTypeVersion.Quantity += (double)feeForJob.TotalAmount ;
                            }
                        }
                        else // This is the last calculation order for the Current FeeType
                        {
                             if (nLastOrder == CalculationOrder && !feeForJob.IsSurchargeFee && feeForJob.CalculationOrder == CalculationOrder)
                            {
                                // Add the fee amount from fee
                                FeeLibraryType.CurrentFeeTypeVersion.Quantity += (double)feeForJob.TotalAmount;
                            }
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Get all available FeeTypes for this ApplicationType
        /// </summary>
        /// <param name="ds">DataSetPager containing the resultant data set</param>
        /// <returns>Result object indicating success/failure of operation</returns>
        public Result GetFeeTypes(out DataSetPager ds)
        {
            Result res = Result.Success;
            ds = null;

            SqlBuilder sqlQuery = new SqlBuilder(UserInfo.UsersDefaultProvider);
            sqlQuery.InitializeQuery();

            // build the conditions based on the fields of the fee type
            DBOperativeCollection wc = new DBOperativeCollection();

            // A value that is null, empty or a single space is treated as no filter. Any other
            // value is matched as a prefix by appending "%".
            if (FeeCode != null && FeeCode.Length > 0 && !FeeCode.Equals(" "))
            {
                wc.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.FeeCode", ComparisonOperator.BeginsWith, FeeCode + "%"));
            }

            if (this.FeeGroup != null && this.FeeGroup.Code.Length > 0 && !this.FeeGroup.Code.Equals(" "))
            {
                wc.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.FeeGroup", ComparisonOperator.BeginsWith, this.FeeGroup + "%"));
            }

            if (FeeDescription != null && FeeDescription.Length > 0 && !FeeDescription.Equals(" "))            
            {
                wc.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.FeeDescription", ComparisonOperator.BeginsWith, FeeDescription + "%"));
            }

            // Key 1 is the blank application type, so only keys above 1 restrict the search. The
            // same applies to AddOnProcessState below.
            if (ApplicationType.ApplicationTypeKey > 1) //1 for blank
            {
                wc.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.ApplicationType", ComparisonOperator.Equals, ApplicationType.ApplicationTypeKey));
            }

            if (AddOnProcessState.ProcessStateKey > 1) //1 for blank
            {
                wc.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.AddOnProcessState", ComparisonOperator.Equals, AddOnProcessState.ProcessStateKey));
            }

            // Unknown fee class means no class filter.
            if (FeeClass != ApplicationFeeType.Unknown)
            {
                wc.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.FeeClass", ComparisonOperator.Equals, FeeClass));
            }

			// Keeps only fee types already in effect: the effective date is null or on or before
			// the current server date.
			DBOperativeCollection wcEffDate = new DBOperativeCollection();
			wcEffDate.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
			wcEffDate.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LesserThanOrEquals, ServerApplication.GetDateNow()));
			wc.Add(new IDOpNestCollection(wcEffDate, Concatinator.And, Concatinator.Or));

			// Also keeps only fee types not yet expired: the expire date is null or later than
			// now. A fee type that expires exactly now is left out.
			DBOperativeCollection wcExpDate = new DBOperativeCollection();
			wcExpDate.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
			wcExpDate.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));

			wc.Add(new IDOpNestCollection(wcExpDate, Concatinator.And, Concatinator.Or));

            if (wc.Count > 0)
            {
                sqlQuery.SetAllWhereOperatives(wc);
            }

            // add the tables implied by the operatives
            sqlQuery.AddTableToQuery("CDR.Use", "FeeType");
            sqlQuery.AddTableToQuery("CDR.Use", "FeeType.ApplicationType");
            sqlQuery.AddTableToQuery("CDR.Use", "FeeType.FeeLibraryType");

            // Set the desired select columns
            sqlQuery.AddSelectColumn("CDR.Use", "FeeType.ApplicationType.ApplicationType");
            sqlQuery.AddSelectColumn("CDR.Use", "FeeType.FeeLibraryType.FeeCode");
            sqlQuery.AddSelectColumn("CDR.Use", "FeeType.FeeLibraryType.FeeGroup");
            sqlQuery.AddSelectColumn("CDR.Use", "FeeType.FeeLibraryType.FeeDescription");
            sqlQuery.AddSelectColumn("CDR.Use", "FeeType.FeeLibraryType.EffectiveDate");
            sqlQuery.AddSelectColumn("CDR.Use", "FeeType.FeeLibraryType.ExpireDate");
            sqlQuery.AddSelectColumn("CDR.Use", "FeeType.FeeTypeKey");
            
            // Results are sorted by application type name, then by fee description.
            sqlQuery.AddOrderBy("CDR.Use", "FeeType.ApplicationType.ApplicationType");
            sqlQuery.AddOrderBy("CDR.Use", "FeeType.FeeLibraryType.FeeDescription");

            // The pager is null unless the query runs. Callers should check the result before
            // using it.
            res = sqlQuery.ExecuteSql(ref ds);

            return res;
        }

        /// <summary>
        /// 
        /// Get the billing info for this fee type
        ///  
        /// </summary>
        private Result GetBillingInfo()
        {
            Result res = Result.Success;

            IFeeTypeLineItemSetupLink FTLISLink =
                (IFeeTypeLineItemSetupLink)ServerApplication.NewComponent("Welririx.CDR.FeeTypeLineItemSetupLink", null, UserInfo);
            ILineItemSetup lisetup =
                (ILineItemSetup)ServerApplication.NewComponent("Welririx.Billing.LineItemSetup", null, UserInfo);

            if (FTLISLink != null && lisetup != null)
            {
                DBOperativeCollection wc = new DBOperativeCollection();
                wc.Add(new IDOperativeByCommonID("CDR",
                    "FeeTypeLineItemSetupLink.FeeType",
                    ComparisonOperator.Equals,
                    FeeTypeKey));
                wc.Add(new IDOperativeByCommonID("CDR",
                    "FeeTypeLineItemSetupLink.CDRProductFamily",
                    ComparisonOperator.Equals,
                    (int)CDRProductFamily.Use));

                // Only a found link leads to loading the setup. If no link or no setup is found,
                // the cached fields stay unchanged and the flag stays false.
                res = FTLISLink.Load(wc);
                if (res.IsSuccess && res.IsNoDataFound == false)
                {
                    lisetup.LineItemSetupKey = FTLISLink.LineItemSetup.LineItemSetupKey;
                    res += lisetup.LoadByKey();

                    if (res.IsSuccess && res.IsNoDataFound == false)
                    {
                        if (lisetup.IsDelinquencyExempt == true )
                            m_IsDelinquencyExempt = true;
                        else
                            m_IsDelinquencyExempt = false;

                        // The penalty code is copied as text, so the cache holds the code itself,
                        // not its key.
                        m_PenaltyCode = lisetup.PenaltyCode.Code.ToString();

                        // The cache is marked as filled only here. Update and Add clear it again
                        // after writing billing data.
                        m_IsGotBillingInfo = true;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Delete the fee type
        /// </summary>
		/// <returns>Result object indiciating success/failure of operation</returns>
        public override Result Delete()
        {
            Result res = Result.Success;

            // Delete runs DeleteInternal in its own transaction. It is committed only on success
            // and rolled back on failure or exception, with error 2033 added.
            res = BeginTransaction("D_1059_4191");

            if (res.IsSuccess)
            {
                try
                {
                    // Delete the fee type
                    res = DeleteInternal();

                    if (res.IsSuccess)
                        res = CommitTransaction("D_1059_4191");
                    else
                        res += RollBackTransaction("D_1059_4191");
                }
                catch (Exception ex)
                {
                    res += RollBackTransaction("D_1059_4191");
                    res += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return res;
        }
    }
}
#pragma warning restore 0618
