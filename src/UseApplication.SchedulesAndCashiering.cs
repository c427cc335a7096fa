/*
 * Runs two kinds of work on an application: a batch pass that clears the hold flag on periodic
 * inspection schedules read through a pager, and a cashiering post that records fee payments and
 * then pays selected fees. The batch pass walks the rows once, opening a named transaction at the
 * start of each chunk, committing when the chunk is full or the last row is reached, and adding a
 * localized line to dtLog for each row. It stops early when the shared m_HaltRenewProcess flag is
 * set. The cashiering post keeps all payments in one named transaction, hands the added payments
 * to PayFeesFromCashiering, commits, and only then calls ProcessNextState. ApplyPrefix builds and
 * saves the application number from the type's prefix.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Resources;
using Welririx.CDR;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Core.AccessControl;
namespace Welririx.CDR.Use
{
    #region "UseApplication"

    public partial class UseApplication : UseApplicationBase
    {
        #region Public methods

        #region "Use Methods"

        /// <summary>
        /// Releases held periodic inspection schedules in batches.
        /// </summary>
        /// <param name="bStart">Whether the schedules are read from the start.</param>
        /// <param name="dtLog">Log for the execution</param>
        /// <param name="oTaskRun">The task that is being executed.</param>
        /// <param name="PLBC">The batch configuration.</param>
        /// <returns>The result of the batch run</returns>
        Result UpdatePeriodicInspectionSchedules(bool bStart, ref DataTable dtLog, IWelririxBatchTask oTaskRun, PreparePeriodicUseBatchConfig PLBC)
        {
            // nCommitCount counts rows handled in the currently open transaction; i counts every
            // row attempted, including failed ones, and is compared with the row count to detect
            // the last row.
            int nCommitCount = 0;
            int i = 0;
            Result oResult = Result.Success;         
            string sTransactionName = "UpdPeriodicInspectionSchedules";
            DataSetPager oDataSet = null;
            PeriodicUseBatchConfig oConfig = new PeriodicUseBatchConfig();
            if (oConfig != null)
            {
                oConfig.ApplicationType = PLBC.ApplicationType;
                oConfig.InspectionType = PLBC.InspectionType;

                // Only ApplicationType and InspectionType are copied from PLBC into the query
                // config; rows are processed only when the first table of the returned pager has
                // at least one row.
                oResult = GetPeriodicInspSchedules(bStart, out oDataSet, oConfig, true);
                if (oResult.IsSuccess && oDataSet != null && oDataSet.Tables[0].Rows.Count > 0)
                {
                    //Load the user to the task user object
                    oResult = oTaskRun.User.Load();
                    // If the task user fails to load, no row is processed and that failure is
                    // returned.
                    if (oResult.IsSuccess)
                    {
                        string sTotal = "";
                        string sDescTotal = "";
                        Result tempResult = Result.Success;
                        // The total line is logged only if the localized format loads; the row
                        // count fills its first placeholder.
                        tempResult = base.LoadLocalString(ref sTotal, "BatchTotal", new string[] { });
                        if (tempResult.IsSuccess)
                        {
                            sDescTotal = string.Format(sTotal, oDataSet.Tables[0].Rows.Count.ToString());
                            dtLog.Rows.Add(new object[] { "Total", sDescTotal });
                        }

                        DataTablePager tbl = oDataSet.Tables[0];
                        foreach (DataRow row in tbl.Rows)
                        {
                            // Halt is called only while the task still reports Processing and the
                            // chunk counter has reached nNumOfRecsToCommit.
                            if (nCommitCount >= PLBC.nNumOfRecsToCommit)
                            {
                                if (oTaskRun.Status == BatchTaskStatus.Processing)
                                {
                                    Halt(oTaskRun);
                                }
                            }
                            // m_HaltRenewProcess is instance state read before each row; once
                            // true, the loop ends and the current oResult is returned.
                            if (m_HaltRenewProcess == true)
                            {
                                break;
                            }

                            // A transaction opens only at the start of a chunk; later rows reuse
                            // it until a commit or rollback resets nCommitCount to 0.
                            if (nCommitCount == 0)
                            {
                                oResult = base.BeginTransaction(sTransactionName);
                            }

                            if (oResult.IsSuccess)
                            {
                                try
                                {
                                    if (oResult.IsSuccess || (!oResult.IsSuccess && oResult.Severity != ResultSeverity.Error))
                                    {
                                        if (m_HaltRenewProcess == false)
                                        {
                                            IPeriodicInspectionSchedule oPeriodicInspectionSchedule = (IPeriodicInspectionSchedule)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionSchedule", null, oTaskRun.User);
                                            // Rows whose first column is null still count toward
                                            // the chunk, but they are neither updated nor logged.
                                            if (row[0] != DBNull.Value && oPeriodicInspectionSchedule != null)
                                            {
                                                // Column 0 of each row holds the schedule key used
                                                // to load the schedule component.
                                                oPeriodicInspectionSchedule.PeriodicInspectionScheduleKey = GetProvider().GetInt(row[0]);
                                                // The schedule is loaded first, then its parent
                                                // application; a failure at either step skips the
                                                // update and leads to an error log line.
                                                oResult = oPeriodicInspectionSchedule.LoadByKey();
                                                if (oResult.IsSuccess)
                                                {
                                                    oResult = oPeriodicInspectionSchedule.UseApplication.LoadByKey();
                                                }
                                                if (oResult.IsSuccess)
                                                {
                                                    IPeriodicInspectionScheduleSetup oPeriodicInspectionScheduleSetup = (IPeriodicInspectionScheduleSetup)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionScheduleSetup", null, oTaskRun.User);
                                                    if (oPeriodicInspectionScheduleSetup != null)
                                                    {
                                                        oPeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey = oPeriodicInspectionSchedule.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey;
                                                        // The hold is cleared only after the schedule's
                                                        // setup, found through the schedule's setup key,
                                                        // loads successfully.
                                                        oResult = oPeriodicInspectionScheduleSetup.LoadByKey();
                                                        if (oResult.IsSuccess)
                                                        {
                                                            // Schedules that are not on hold are left unchanged
                                                            // and are still logged as successes.
                                                            if (oPeriodicInspectionSchedule.IsHold)
                                                            {
                                                                oPeriodicInspectionSchedule.IsHold = false;
                                                                oResult = oPeriodicInspectionSchedule.Update();
                                                            }
                                                        }
                                                    }
                                                }
                                                // The error line is formatted with the schedule key
                                                // and the result's description; if the localized
                                                // format fails to load, nothing is logged for the
                                                // row.
                                                if (!oResult.IsSuccess)
                                                {
                                                    string sErr = "";
                                                    string sDescErr = "";
                                                    Result logFormatResult = Result.Success;
                                                    logFormatResult = base.LoadLocalString(ref sErr, "BatchRenewLog", new string[] { });
                                                    if (logFormatResult.IsSuccess)
                                                    {
                                                        sDescErr = string.Format(sErr, oPeriodicInspectionSchedule.PeriodicInspectionScheduleKey, oResult.Description);
                                                        dtLog.Rows.Add(new object[] { "Error", sDescErr });
                                                    }
                                                }
                                                else
                                                {
                                                    string sMessage = "";
                                                    string sDescMsg = "";
                                                    Result logFormatResult = Result.Success;
                                                    logFormatResult = base.LoadLocalString(ref sMessage, "BatchSuccessLog", new string[] { });
                                                    if (logFormatResult.IsSuccess)
                                                    {
                                                        sDescMsg = string.Format(sMessage, oPeriodicInspectionSchedule.PeriodicInspectionScheduleKey);
                                                        dtLog.Rows.Add(new object[] { m_SUCCESS, sDescMsg });
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Both counters advance only when the row's body completes
                                    // without throwing.
                                    nCommitCount++;
                                    i++;
                                }
                                catch (Exception ex)
                                {
                                    // An exception rolls back the open transaction, discarding
                                    // every uncommitted row in the chunk, and logs the exception
                                    // message; resetting the counter makes the next row open a new
                                    // transaction.
                                    oResult = new Result(4409950L, ResultSeverity.Error, ex);
                                    oResult += base.RollBackTransaction(sTransactionName);
                                    nCommitCount = 0;
                                    i++;
                                    dtLog.Rows.Add(new object[] { "Error", ex.Message.ToString() });
                                }
                            }
                            // Commits when the chunk is full or the last row has been attempted.
                            // Example: with 25 rows and nNumOfRecsToCommit of 10, commits happen
                            // after rows 10 and 20, and after row 25 because i then equals the row
                            // count.
                            if (oResult.IsSuccess && (nCommitCount >= PLBC.nNumOfRecsToCommit || oDataSet.Tables[0].Rows.Count <= i))
                            {
                                oResult = base.CommitTransaction(sTransactionName);
                                nCommitCount = 0;
                            }
                            else if (!oResult.IsSuccess)
                            {
                                // A failed row rolls back the whole open chunk, including rows in
                                // it that were already logged as successes.
                                oResult += base.RollBackTransaction(sTransactionName);
                                nCommitCount = 0;
                            }
                        }//end of foreach
                    }
                }
            }
            // The returned result reflects only the last step run, such as the final commit or
            // rollback, and is not a summary of all rows.
            return oResult;
        }

        /// <summary>
        /// Records every payment from PaymentsList inside one named transaction, pays
        /// SelectedFeesList from them, and commits; ProcessNextState runs only after the commit
        /// succeeds.
        /// </summary>
        public Result PostCashieringPayments(IContact oContact, ComponentList PaymentsList, ComponentList SelectedFeesList, ISupervisorApproval oApproval)
        {
            bool bTransaction = false;
            string sTransactionName = "PostCashieringPayments";
            Result oResult = Result.Success;
            // cmpList collects each payment that was added with a PaymentKey above 1, keyed by
            // that key as a string, and is passed on as the payment collection for fee posting.
            ComponentList cmpList = new ComponentList(this.UserInfo);

            ITemplateSetup oTemplate = (ITemplateSetup)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo); 
            if (oTemplate != null)
            {
                // The template is loaded with the UM product family as its key; its
                // CashBudgetNumber becomes each payment's source budget code.
                oTemplate.PrimaryKey = CDRProductFamily.UM;
                oResult = oTemplate.LoadByKey();
            }

            // A template that fails to load stops posting before the transaction begins.
            // oTemplate.CashBudgetNumber is read for every payment.
            if (oResult.IsSuccess)
            {
                oResult = BeginTransaction(sTransactionName);
            }
            if (oResult.IsSuccess)
            {
                // bTransaction records that a rollback is still owed if an exception escapes; it
                // is cleared after a successful commit, so an exception thrown by ProcessNextState
                // does not roll back committed work.
                bTransaction = true;
                try
                {
                    // Each entry must be a DictionaryEntry whose Value is an IFeePayment; any
                    // other entry throws an InvalidCastException, which the catch below turns into
                    // an error result and a rollback.
                    foreach (object ocom in PaymentsList)
                    {
                        int iEscrowTransactionNo = 0;
                        
                        IFeePayment oFeePay = (IFeePayment)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);
                        DictionaryEntry entry = (DictionaryEntry)ocom;

                        if (oFeePay != null)
                        {
                            // The payment posted is the one from the list entry; an entry with a
                            // null Value is skipped.
                            oFeePay = (IFeePayment)entry.Value;

                            if (oFeePay != null)
                            {
                                //set required property values in oFeePay

                                oFeePay.Application.ApplicationKey = Application.ApplicationKey;
                                oFeePay.PaymentDateTime = Welririx.Core.ServerApplication.GetDateNow();
                                oFeePay.SourceBudgetNumber.Code = oTemplate.CashBudgetNumber.Code;
                                // Each payment is recorded as confirmed for its full amount with
                                // Held status, and its payment and confirmation times come from
                                // separate GetDateNow calls.
                                oFeePay.AmountConfirmed = oFeePay.PaymentAmount;
                                oFeePay.PaymentStatus = PaymentStatus.Held;
                                oFeePay.ConfirmationDateTime = Welririx.Core.ServerApplication.GetDateNow();

                                // Escrow payments first post a debit of the payment amount to the
                                // payment's escrow account; the debit's number is stored on the
                                // payment, or 0 when no debit number was obtained.
                                if (oFeePay.PaymentMethod == ApplicationPaymentMethod.EscrowAccount)
                                {
                                    IEscrowTransaction oEscrowTransaction = (IEscrowTransaction)Welririx.Core.ServerApplication.NewComponent("Welririx.Resources.EscrowTransaction", null, this.UserInfo);
                                    if (oEscrowTransaction != null)
                                    {
                                        oEscrowTransaction.TransactionAmount = oFeePay.PaymentAmount;
                                        // TakenBy is read here, before it is overwritten below, so
                                        // the debit records the taker that came with the payment
                                        // rather than the current employee.
                                        oEscrowTransaction.TransactionBy = oFeePay.TakenBy;
                                        oEscrowTransaction.TransactionType = EscrowTransactionType.Debit;
                                        oEscrowTransaction.TransactionDateTime = oFeePay.PaymentDateTime;
                                        oEscrowTransaction.Comments = oFeePay.Comments;
                                        oEscrowTransaction.EscrowAccount = oFeePay.EscrowAccount;

                                        oResult += oEscrowTransaction.AddTransaction();
                                        if (oResult.IsSuccess)
                                        {
                                            iEscrowTransactionNo = oEscrowTransaction.TransactionNumber;
                                        }
                                    }
                                }

                                oFeePay.Contact = oContact;
                                oFeePay.TakenBy = this.UserInfo.Employee;
                                oFeePay.EscrowTransaction.TransactionNumber = iEscrowTransactionNo;
                                oResult += oFeePay.Add();
                                
                                // Only payments with a key above 1 are collected and considered
                                // for supervisor approval.
                                if (oResult.IsSuccess && oFeePay.PaymentKey > 1)
                                {
                                    cmpList.Add(oFeePay, oFeePay.PaymentKey.ToString());
                                    CDRConfig oConfig = (CDRConfig)Welririx.Core.ServerApplication.ConfigContext.GetConfig("CDR");
                                    //  Escrow payments get a supervisor approval when a supervisor is given
                                    //  and the configuration requires approval for escrow payments.
                                    if (oFeePay.PaymentMethod == ApplicationPaymentMethod.EscrowAccount && oApproval != null
                                        && oApproval.Supervisor.UserKey > 1
                                        && oConfig != null && oConfig.PayWithEscrowRequiresApproval(Application.CDRProductFamily))
                                    {
                                        // The same approval object is reused for each qualifying
                                        // escrow payment; its FeePayment key is set to the current
                                        // payment's key before each Add.
                                        oApproval.ApprovalType = SupervisorOverType.Payment;
                                        oApproval.FeePayment.PaymentKey = oFeePay.PaymentKey;
                                        oResult += oApproval.Add();
                                    }
                                }
                            }
                        }

                    }//end For
                    // Selected fees are paid only when every earlier step succeeded and at least
                    // one fee is selected.
                    if (oResult.IsSuccess && SelectedFeesList.Count > 0)
                    {
                        oResult += PayFeesFromCashiering(ref SelectedFeesList, ref cmpList);
                    }
                    if (oResult.IsSuccess)
                    {
                        oResult += base.CommitTransaction(sTransactionName);
                        if (oResult.IsSuccess)
                        {
                            bTransaction = false;
                            // ProcessNextState runs after the commit, outside the transaction, and
                            // its result is added to the returned result.
                            oResult += this.ProcessNextState();
                        }
                    }
                    else
                    {
                        //Roll back the transactions if an error occurs
                        oResult += base.RollBackTransaction(sTransactionName);
                    }
                }
                catch (Exception ex)
                {
                    oResult = new Result(4166991L, ResultSeverity.Error, "Pay Fee related error", ex);
                    // The rollback is attempted only while the transaction is still marked open,
                    // so a failure after a successful commit leaves the committed payments in
                    // place.
                    if (bTransaction)
                    {
                        //Roll back the transactions if an error occurs
                        oResult += base.RollBackTransaction(sTransactionName);
                    }
                }
            }
            return oResult;
        }
        /// <summary>
        /// Posts selected fees through Application.PostCashieringPayments inside its own named
        /// transaction, between the BeforePayFees and AfterPayFees agency events. A failed
        /// BeforePayFees skips posting, and AfterPayFees fires only when posting and the commit
        /// both succeed. Both lists are passed by reference straight through to the application's
        /// posting call.
        /// </summary>
        private Result PayFeesFromCashiering(ref ComponentList collFeeList, 
            ref ComponentList collFeePayments)
        {
            object objReturn = null;
            string sTransactionName = "PayFeesFrCashiering";
            Result oResult = Result.Success;

            //Invoking the "BeforePayFees" Event which does the customization stuff.
            oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforePayFees", this.UserInfo, ref objReturn, new object[] { this });

            if (oResult.IsSuccess)
            {
                oResult = BeginTransaction(sTransactionName);
                if (oResult.IsSuccess)
                {
                    try
                    {
                        // The balance starts at 0 and is filled by GetOverpaymentBalance for the
                        // UM family before it is passed to the posting call.
                        decimal dApplnOverPayBalance = 0.0M;

                        Application.GetOverpaymentBalance(ref dApplnOverPayBalance,CDRProductFamily.UM);
                        oResult = Application.PostCashieringPayments(ref collFeeList, ref collFeePayments, dApplnOverPayBalance, CDRProductFamily.UM,this);
                        
                        if (oResult.IsSuccess)
                        {
                            oResult = base.CommitTransaction(sTransactionName);
                        }
                        else
                        {
                            // A failed posting rolls back this method's transaction, and the
                            // rollback result is added to the failure.
                            oResult += base.RollBackTransaction(sTransactionName);
                        }

                    }
                    catch (Exception ex)
                    {
                        oResult = new Result(4166991L, ResultSeverity.Error, "Fee related error", ex);
                        //Roll back the transactions if an error occurs
                        oResult += base.RollBackTransaction(sTransactionName);
                    }
                }
            }
            if (oResult.IsSuccess)
            {
                // objReturn is shared by both event calls, so whatever BeforePayFees leaves in it
                // is passed to AfterPayFees.
                oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterPayFees", this.UserInfo, ref objReturn, new object[] { this });
            }
            return oResult;
        }

        /// <summary>
        /// Applys the "ApplicationType.ApplicationNumberPrefix" to an application number and updates the application number
        /// </summary>
        /// <returns>The result of the prefix process</returns>
        public Result ApplyPrefix()
        {
            // Example: with a type prefix of "UM-" and CDRPrefix returning "00042" in sPrefix, the
            // application number becomes "UM-00042".
            Result oResult = Result.Success;
            string sPrefix = "";

            // When the type has no prefix, nothing is changed or saved, and success is returned.
            if (this.ApplicationType.ApplicationNumberPrefix != null && this.ApplicationType.ApplicationNumberPrefix.Length > 0)
            {
                oResult += Application.CDRPrefix(this, CDRProductFamily.UM, ref sPrefix);

                if (oResult.IsSuccess)
                {
                    // The number changes only if CDRPrefix succeeds; UpdateApplication runs either
                    // way, saving the current number if the prefix step failed.
                    this.ApplicationNumber = this.ApplicationType.ApplicationNumberPrefix + sPrefix;
                }

                //Save updates to the db
                oResult += UpdateApplication();
            }
            return oResult;
        }

        #endregion
        #endregion
    }
    #endregion
}
