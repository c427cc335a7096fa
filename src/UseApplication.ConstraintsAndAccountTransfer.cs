/*
 * Checks a use application's required fields against configured constraints, and moves the
 * application to a different billing account. CheckRequiredConstraints takes the current process
 * state key and, for each control type, loads the constraint for that state into one reused
 * constraint component. Whenever that constraint is marked Required and the matching value is
 * empty, zero or unset, it adds the constraint's name to the out list.
 * ProcessBillingAccountTransfer needs a billing license and a supervisor approval object. It finds
 * the responsible account holder's active billing account and, inside one named transaction,
 * writes an account-change log, an optional supervisor approval record and a use log entry, then
 * asks the Application to carry out the move. It commits when every step succeeds and rolls back
 * otherwise.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using Welririx.GISLib;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Core.Data;
using Welririx.Billing;
using Welririx.Resources;



namespace Welririx.CDR.Use
{
    /// <summary>
    /// The summary description for UseApplication.
    /// </summary>
    /// <remarks>
    /// <para>UseApplication Component</para>
    /// <para>
    /// This is the Business Logic component of the Use Application object.
    /// </para>
    /// </remarks>
    public partial class UseApplication : UseApplicationBase, IUseApplication
    {

        /// <summary>
        /// Method used to evaluate whether constraints are met; these constraint results
        /// must be shown before certain methods are run
        /// </summary>
        /// <param name="failedControls">arraylist of control names that need to be redone</param>
        private Result CheckRequiredConstraints(out ArrayList failedControls)
        {
            // Each block resets the result with its own clear unless a load failed, so every check
            // reads only the result of its own clear and load, and a failed load is returned.
            Result oResult = Result.Success;
            // The list is created before any check, so callers always get a list rather than null,
            // even when the constraint component is null or the state key is 1 or less and no
            // checks run.
            failedControls = new ArrayList();
            // Every constraint query below filters on this key, so only constraints tied to the
            // application's current milestone state are applied.
            int nProcessStateKey = ProcessState.ProcessStateKey;
            // One component serves all fourteen control types; because each load fills the same
            // object, each later block clears it before building its next query.
            IConstraint oConstraint = (IConstraint)ServerApplication.NewComponent(
                "Welririx.CDR.Use.Constraint", null, UserInfo);
            // first see if we have address requirement, if so, then proceed to evaluate requirements
            if (oConstraint != null && nProcessStateKey > 1)
            {
                // Each query pairs a control type with the current process state; after the load,
                // only the constraint's Setting and ConstraintName are read.
                DBOperativeCollection conditions = new DBOperativeCollection();
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.Address));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                // Plain assignment, not +=, so this first load sets the result for the first
                // check.
                oResult = oConstraint.Load(conditions);

                // add the failing control so it can be displayed
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required && Address.AddressKey <= 1 &&
                    Parcel.ParcelKey <= 1 && Property.PropertyKey <= 1 && Asset.AssetKey <= 1)
                {
                    // This is reached only when all four location keys are 1 or less, which the
                    // code treats as unset; for example AddressKey 0 with ParcelKey 7 skips this,
                    // because a parcel alone satisfies the address requirement.
                    failedControls.Add(oConstraint.ConstraintName);
                }

                // A new collection is needed for each control type, since the old one still holds
                // the previous control type's filter.
                conditions = new DBOperativeCollection();
                // Clear runs only after a successful step; after a failure the failed result is
                // kept, and the IsSuccess tests in the later checks then stop any further name
                // from being added.
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.AssociatedProperties));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                // When no constraint exists for this control type and state, IsNoDataFound is set
                // and the check below is skipped rather than treated as a failure.
                oResult += oConstraint.Load(conditions);
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required)
                {
                    // An empty list fails at once, with no need to look at link flags.
                    if (AssociatedProperties.Count <= 0)
                    {
                        failedControls.Add(oConstraint.ConstraintName);
                    }
                    else
                    {
                        // The requirement is met only by an associated property that is not a
                        // linked location; for example two properties that are both linked fail,
                        // while one linked and one unlinked pass.
                        bool bSatisfy = false;
                        foreach (IAssociatedProperty oLocation in AssociatedProperties)
                        {
                            if (!oLocation.isLinkedLocation)
                            {
                                bSatisfy = true;
                                // One unlinked property is enough, so the loop stops at the first
                                // one it finds.
                                break;
                            }
                        }
                        if (!bSatisfy)
                        {
                            failedControls.Add(oConstraint.ConstraintName);
                        }
                    }
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.DeclaredValuation));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // A declared valuation of zero or below counts as missing, so 0 fails and any
                // positive amount passes.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required && DeclaredValuation <= 0)
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.CalculatedValuation));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // The same rule applies to the calculated valuation, which must be above zero.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required && CalculatedValuation <= 0)
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.WorkType));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // A work type counts as missing when its code is empty after Trim, so a code of
                // only spaces fails as well.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required &&
                    (this.WorkType.Code.Trim() == "" || this.WorkType == null))
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.OccupancyType));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // The occupancy type follows the same blank-code rule as the work type.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required &&
                    (this.OccupancyType.Code.Trim() == "" || this.OccupancyType == null))
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.UseArea));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // A use area of zero or below counts as not entered.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required && UseArea <= 0)
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.Name));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // A name made only of whitespace trims to empty and fails the same way as an empty
                // name.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required &&
                    ApplicationName.Trim() == "")
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.Priority));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // The priority follows the same blank-code rule as the work type.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required &&
                    (this.Priority.Code.Trim() == "" || this.Priority == null))
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.NumberOfPlans));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // At least one plan is needed; a count of 0 fails.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required && NumberOfPlans <= 0)
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.NumberOfPages));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // At least one page is needed; a count of 0 fails.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required && NumberOfPages <= 0)
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.Comments));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // Comments that are empty or only whitespace count as missing.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required &&
                    Comments.Trim() == "")
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.Applicants));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // A required applicant list fails only when it has no entries.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required && Applicants.Count <= 0)
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.StartDate));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // No DateTime is smaller than MinValue, so this test is true only for the default,
                // unset date.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required &&
                    StartDate <= DateTime.MinValue)
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }

                conditions = new DBOperativeCollection();
                oResult = oResult.IsSuccess ? oConstraint.Clear() : oResult;
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.ConstraintControlType",
                    ComparisonOperator.Equals, CDRConstraintControlEnum.EndDate));
                conditions.Add(new IDOperativeByCommonID("CDR.Use",
                    "Constraint.Milestone.ProcessStateKey",
                    ComparisonOperator.Equals, nProcessStateKey));
                oResult += oConstraint.Load(conditions);
                // An unset end date is detected the same way as an unset start date.
                if (oResult.IsSuccess && !oResult.IsNoDataFound &&
                    oConstraint.Setting == CDRConstraintsEnum.Required &&
                    EndDate <= DateTime.MinValue)
                {
                    failedControls.Add(oConstraint.ConstraintName);
                }
            }
            // The list may hold several names, and a name is added once for each failing control
            // type. The returned result is a failed load, else the last clear and load, not whether
            // any control failed.
            return oResult;
        }

        /// <summary>
        /// we want to allow billing account changes to occur before a project/permit has been created.
        /// Once the project has been created is when we check for "did the fees change or is it calcing?",
        /// etc. Since this has happened, we will have the security flag that requires the supervisor password
        /// if the account has been changed.
        /// </summary>
        /// <param name="oSupervisorApproval">ISupervisorApproval Interface</param>
        /// <param name="transferType">BillingAccountChangeTransferType</param>
        /// <returns>Result</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.KIOSK)]
        public Result ProcessBillingAccountTransfer(ISupervisorApproval oSupervisorApproval,
            BillingAccountChangeTransferType transferType)
        {
            // The result starts as success, so a call with no billing license or a null approval
            // returns success without changing anything.
            Result oResult = Result.Success;
            // The same label is passed to begin, commit and rollback, so all three refer to the
            // same transaction.
            string sTransactionLabel = "ProcessBlAcctTrnsfr";
            // This stays 0 unless GetActiveBillingAccount sets it through ref, and 0 fails the
            // later test for a key above 1, so no transfer happens.
            int iNewBillingAccountKey = 0;
            string sComments = "";
            // This tells the catch block whether a rollback is needed. It is set only after
            // BeginTransaction succeeds and cleared once a commit or rollback has run.
            bool bTransactionOpen = false;
            // If this comes back null, the change log and the supervisor approval record are
            // skipped, but the use log and the transfer can still run.
            IApplicationAccountChangeLog oLog =
                (IApplicationAccountChangeLog)ServerApplication.NewComponent(
                "Welririx.CDR.ApplicationAccountChangeLog", UserInfo);

            // Both the purchased billing license and a non-null approval are required; without
            // either, the method skips all work.
            if (UserInfo.HasPurchasedServerLicense("CDR Billing") && oSupervisorApproval != null)
            {
                // get the updated information
                try
                {
                    // here we will figure out the new account and then find the features
                    IApplication currentApplication = ServerApplication.NewComponent<IApplication>();
                    // This separate instance is loaded by key, and its Account is compared with
                    // the newly found key to decide whether anything changes.
                    currentApplication.ApplicationKey = this.Application.ApplicationKey;
                    currentApplication.LoadByKey();

                    // The general check runs first, and the transfer-type-specific check runs only
                    // if the general one succeeds.
                    oResult += this.Application.CheckBeforeChangingBillingAccount();
                    if (oResult.IsSuccess)
                    {
                        oResult += this.Application.CheckBeforeChangingBillingAccount(transferType);
                    }

                    // make sure we can perform this operation
                    if (oResult.IsSuccess)
                    {
                        // The transaction opens only after both checks pass, so a refused change
                        // never starts one.
                        oResult += base.BeginTransaction(sTransactionLabel);
                        if (oResult.IsSuccess)
                        {
                            bTransactionOpen = true;
                            // find out the new account
                            if (oResult.IsSuccess)
                            {
                                IApplicant oRespAccountHolder;
                                // If no responsible holder comes back, the lookup below is skipped
                                // and the new key stays 0, so no transfer is made.
                                oResult += this.Applicants.GetRespAccountHolder(out oRespAccountHolder);

                                if (oRespAccountHolder != null)
                                {
                                    // The variable is declared without new, so it is a value type,
                                    // and every field must be assigned before it is passed.
                                    GetActiveBillingAccountParameters parameters;
                                    parameters.contactKey = oRespAccountHolder.Contact.ContactKey;
                                    parameters.nAddressKey = this.Address.AddressKey;
                                    parameters.nParcelKey = this.Parcel.ParcelKey;
                                    parameters.nPropertyKey = this.Property.PropertyKey;
                                    parameters.nAssetKey = this.Asset.AssetKey;
                                    parameters.nIdentityKey = oRespAccountHolder.Contact.Identity.IdentityKey;
                                    parameters.sIdentityCapacity = oRespAccountHolder.ApplicantType.ToString();
                                    // The account type to look for depends on the applicant type
                                    // of the responsible holder.
                                    parameters.nAccoutTypeToLoad =
                                        GetAccountTypeToLoad(oRespAccountHolder.ApplicantType);
                                    oResult += this.Application.GetActiveBillingAccount(
                                        ref iNewBillingAccountKey, parameters);
                                }
                            }

                            // The transfer runs only when the lookup succeeded, found a key above
                            // 1, and that key differs from the saved account. For example, saved
                            // 42 and found 42 does nothing, and the empty transaction still
                            // commits.
                            if (oResult.IsSuccess && iNewBillingAccountKey > 1 &&
                                currentApplication.Account != iNewBillingAccountKey)
                            {
                                // The previous account is loaded from this.Application.Account and
                                // the new one from the found key; their Number values go into the
                                // comment text.
                                IAccount oPreviousBillingAccount = (IAccount)ServerApplication.NewComponent(
                                    "Welririx.Billing.Account", UserInfo);
                                if (oPreviousBillingAccount != null)
                                {
                                    oPreviousBillingAccount.AccountKey = this.Application.Account;
                                    oPreviousBillingAccount.LoadByKey();
                                }
                                IAccount oNewBillingAccount = (IAccount)ServerApplication.NewComponent(
                                    "Welririx.Billing.Account", UserInfo);
                                if (oNewBillingAccount != null)
                                {
                                    oNewBillingAccount.AccountKey = iNewBillingAccountKey;
                                    oNewBillingAccount.LoadByKey();
                                }

                                // The three placeholders are the application number, the old
                                // account number and the new account number, in that order.
                                // LoadLocalString may swap in a localized format under the given
                                // key.
                                string sCommentFormat = "Use Application #{0} - Transfer from Account #{1}" +
                                    " to Account #{2}\n";
                                this.LoadLocalString(ref sCommentFormat, "TransferBillAccountReasonFormat");

                                sComments = string.Format(sCommentFormat, ApplicationNumber,
                                    oPreviousBillingAccount.Number, oNewBillingAccount.Number);

                                // Only WithTransactions and WithUnpaidBalances add a suffix; any
                                // other transfer type keeps the bare sentence.
                                if (transferType == BillingAccountChangeTransferType.WithTransactions)
                                {
                                    string sCommentSuffix = " with all transactions";
                                    this.LoadLocalString(ref sCommentSuffix, "TransferBillAccountReasonWithTrns");
                                    sComments += sCommentSuffix;
                                }
                                else if(transferType == BillingAccountChangeTransferType.WithUnpaidBalances)
                                {
                                    string sCommentSuffix = " unpaid balances";
                                    this.LoadLocalString(ref sCommentSuffix, "TransferBillAccountReasonUnpaidBalances");
                                    sComments += sCommentSuffix;
                                }

                                // The supervisor's own comments go on a new line, and the same
                                // combined text is then written to the change log, the approval
                                // record and the use log.
                                sComments += ("\n" + oSupervisorApproval.Comments);

                                if (oResult.IsSuccess && oLog != null)
                                {
                                    oLog.Application = this.Application;
                                    // Only BalancesOnly records false here; every other type,
                                    // WithUnpaidBalances included, records that transactions were
                                    // transferred.
                                    oLog.WereTransactionsTransferred = (transferType ==
                                        BillingAccountChangeTransferType.BalancesOnly) ? false : true;
                                    oLog.AccountChangeTransferType = transferType;
                                    oLog.FromBillingAccountKey = oPreviousBillingAccount.AccountKey;
                                    oLog.ToBillingAccountKey = oNewBillingAccount.AccountKey;
                                    oLog.Comments = sComments;
                                    oResult += oLog.Add();
                                }

                                // The approval record is written only for WithTransactions and
                                // only when the change log component exists, since the record
                                // links to that log.
                                if (oResult.IsSuccess && oLog != null &&
                                    transferType == BillingAccountChangeTransferType.WithTransactions)
                                {
                                    // This defaults to true, so the approval record is still
                                    // written when no CDR configuration is found.
                                    bool bRequiresApproval = true;
                                    CDRConfig oCDRConfig = (CDRConfig)ServerApplication.ConfigContext.GetConfig(
                                        "CDR");
                                    if (oCDRConfig != null)
                                    {
                                        // The configuration decides per product family whether
                                        // moving an account with all its transactions must leave a
                                        // supervisor record.
                                        bRequiresApproval = oCDRConfig.TransferAllAccountRequiresApproval(
                                            Application.CDRProductFamily);
                                    }
                                    if (bRequiresApproval)
                                    {
                                        ISupervisorApproval oSecurityLog =
                                            (ISupervisorApproval)ServerApplication.NewComponent(
                                            "Welririx.CDR.Use.SupervisorApproval", UserInfo);
                                        if (oSecurityLog != null)
                                        {
                                            oSecurityLog.UseApplication = this;
                                            oSecurityLog.Supervisor = oSupervisorApproval.Supervisor;
                                            oSecurityLog.ApprovalType =
                                                SupervisorOverType.TransferBillingAccounWithTransactions;
                                            oSecurityLog.ApplicationAccountChangeLog = oLog;
                                            oSecurityLog.Comments = sComments;
                                            oResult += oSecurityLog.Add();
                                        }
                                    }
                                    
                                }

                                // The use log entry is written only if everything before it
                                // succeeded.
                                if (oResult.IsSuccess)
                                {
                                    // log the account change
                                    // the supervisor approval will be in the comments field
                                    ILog oUseLog = (ILog)ServerApplication.NewComponent(
                                        "Welririx.CDR.Use.Log", UserInfo);
                                    if (oUseLog != null)
                                    {
                                        string sLogType = "AcctChange";
                                        oUseLog.UseApplication = this;
                                        // LoadLocalString may replace the default log type code
                                        // before it is assigned.
                                        this.LoadLocalString(ref sLogType, "BillAcctTransferLogType");
                                        oUseLog.LogType.Code = sLogType;
                                        oUseLog.Comments = sComments;
                                        // The start time is the server's local time.
                                        oUseLog.StartDateTime = DateTime.Now;
                                        oUseLog.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                                        oResult += oUseLog.AddLog();
                                    }
                                }

                                // transfer balances if Admin wants to do that
                                // should still change the account if no balances exist
                                if (oResult.IsSuccess || oResult.Severity == ResultSeverity.NoDataFound)
                                {
                                    // The actual move runs on success or when the severity is
                                    // NoDataFound. The new key, the combined comments and the
                                    // transfer type are all passed on.
                                    oResult += this.Application.ProcessBillingAccountTransfer(
                                        oNewBillingAccount.AccountKey, sComments, transferType);
                                }
                            }

                            // A single failure anywhere above leads to a rollback, which undoes
                            // the logs written inside this transaction together with the transfer.
                            if (oResult.IsSuccess)
                            {
                                oResult += base.CommitTransaction(sTransactionLabel);
                            }
                            else
                            {
                                oResult += base.RollBackTransaction(sTransactionLabel);
                            }
                            // This is cleared after a commit or rollback, so an exception after
                            // this point cannot trigger a second rollback in the catch.
                            bTransactionOpen = false;
                        }
                    }
                }
                catch(Exception ex)
                {
                    // The exception is attached to a failure result, and the earlier results are
                    // kept. A rollback follows only if the transaction was begun and not yet
                    // closed.
                    oResult += new Result(4166988L,
                        ResultSeverity.Failure, "An error occurred when changing the billing account" +
                        " associated with an application", ex);
                    if (bTransactionOpen)
                    {
                        oResult += base.RollBackTransaction(sTransactionLabel);
                    }
                }
                
            }
            // The combined result of every step is returned; success can also mean nothing needed
            // to change.
            return oResult;
        }
    }
}
