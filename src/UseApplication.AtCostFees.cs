/*
 * Keeps the at-cost fees of a use-and-occupancy application in step with the deposits they draw
 * on. GetInitialDepositFees reads the application's related deposit fees by SQL, and
 * SortInitialDepositFees orders them by fee key. UpdateAllAtCostFees then runs UpdateAtCostFees
 * for each deposit inside one transaction, refreshing at-cost quantities from inspection hours,
 * review time or a formula handler. CheckBalanceForAllDeposits moves the application to an
 * additional-deposit milestone when a deposit falls below its minimum. PayAtCostFees pays auto-pay
 * at-cost fees from a deposit's balance, or hands them to billing when that license is held.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Welririx.CDR;
using Welririx.CDR.Use;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.GISLib;
using Welririx.WorkFlow.Common;
using Welririx.WorkFlow.Common.Enumerations;
using WorkFlowProcessState = Welririx.WorkFlow.Common.Enumerations.WorkFlowProcessState;
using Welririx.Resources;
using System.Net.Mail;
using Welririx.WorkFlow;
using System.Linq;

namespace Welririx.CDR.Use
{   
    public partial class UseApplication : UseApplicationBase
    {
        #region Business Logic
        /// <summary>
        /// Settles the auto-pay at-cost fees that are linked to one deposit fee. The result first
        /// comes from the template setup load and is then combined with the at-cost fee lookup, so
        /// a failure in either stops the non-billing path before any payment is made.
        /// </summary>
        protected Result PayAtCostFees(IFee oDepFee)
        {

            Result rReturn = Result.Success;

            // colPayments ends up holding at most the single deposit payment created below.
            ComponentList colPayments = new ComponentList(UserInfo);     //payment drawn from the deposit
            ComponentList colAtCostFees = new ComponentList(UserInfo);
            // The template setup supplies the cash budget number that the deposit payment is
            // booked against further down.
            ITemplateSetup oTS = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, UserInfo);  //template settings

            IApplicant oAppl = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Use.Applicant", null, UserInfo);

            if (rReturn.IsSuccess && colPayments != null && colAtCostFees != null)
            {
                if (oTS != null)
                {
                    // Template settings are keyed by product family, here use and occupancy.
                    oTS.PrimaryKey = CDRProductFamily.UseAndOccupancy;  
                    rReturn = oTS.LoadByKey();
                }

                // This is a pay-time lookup, so only at-cost fees whose type has AutoPayFee set
                // are collected.
                rReturn += GetAtCostFees(ref colAtCostFees, oDepFee, true);

                // Without the CDR Billing server license, the deposit is drawn down directly here.
                // With the license, the collected fees go to the billing post instead.
                if (!UserInfo.HasPurchasedServerLicense("CDR Billing"))
                {
                    if (rReturn.IsSuccess && oAppl != null)
                    { rReturn = FindApplicant(ref oAppl, oDepFee); }

                    if (rReturn.IsSuccess)
                    {
                        decimal dAllBalance = 0.0M;
                        decimal dApplPaymentAmount = 0.0M;
                        decimal dAllAtCostFeesTotal = 0.0M;

                        // dAllBalance receives the current balance of this deposit for the
                        // use-and-occupancy family.
                        rReturn = Application.GetDepositBalance(ref dAllBalance, oDepFee, CDRProductFamily.UseAndOccupancy);

                        // With a zero balance there is nothing to draw, so no payment is created
                        // and nothing is posted.
                        if (rReturn.IsSuccess && dAllBalance != 0.0M)
                        {
                            // The payment starts at the whole balance. The unpaid total below is
                            // gathered with the same pay-time filter as colAtCostFees, so both
                            // cover the same fees.
                            dApplPaymentAmount = dAllBalance;   // max payment amount		
                            rReturn = GetUnpaidAtCostFeesTotal(out dAllAtCostFeesTotal, oDepFee, true);


                            if (rReturn.IsSuccess && dAllAtCostFeesTotal > 0.0M)
                            {

                                // The payment is capped at what is owed. With a balance of 500 and
                                // 320 unpaid, the payment is 320. With a balance of 200 and 320
                                // unpaid, it is the whole 200.
                                if (dAllBalance >= dAllAtCostFeesTotal) //pay in full
                                { dApplPaymentAmount = dAllAtCostFeesTotal; }

                                //Add Payment
                                IFeePayment oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, UserInfo);

                                if (oPayment != null)
                                {
                                    // The payment is recorded as settled and confirmed for its
                                    // full amount at the current server time, with Deposit as its
                                    // method and the current employee as taker.
                                    oPayment.PaymentAmount = dApplPaymentAmount;
                                    oPayment.PaymentMethod = ApplicationPaymentMethod.Deposit;
                                    oPayment.Application.ApplicationKey = Application.ApplicationKey;
                                    oPayment.PaymentDateTime = ServerApplication.GetDateNow();
                                    oPayment.SourceBudgetNumber.Code = oTS.CashBudgetNumber.Code;
                                    oPayment.AmountConfirmed = oPayment.PaymentAmount;
                                    oPayment.PaymentStatus = PaymentStatus.Settled;
                                    oPayment.ConfirmationDateTime = ServerApplication.GetDateNow();
                                    oPayment.Contact = oAppl.Contact;
                                    oPayment.TakenBy = UserInfo.Employee;

                                    // Using += keeps the earlier outcome, so a failed add makes
                                    // rReturn fail and skips the post below.
                                    rReturn += oPayment.Add();

                                    // The payment reaches colPayments only when the add
                                    // succeeds and its key is above 1; otherwise posting gets an
                                    // empty payment list.
                                    if (rReturn.IsSuccess && oPayment.PaymentKey > 1)
                                    {
                                        colPayments.Add(oPayment, oPayment.PaymentKey.ToString());

                                    }
                                }

                                if (rReturn.IsSuccess && colAtCostFees.Count > 0 && rReturn.IsSuccess)
                                {
                                    // Posting receives the whole deposit balance rather than the
                                    // capped payment amount. It also gets the auto-pay fees, the
                                    // payment list and this application object.
                                    rReturn = Application.PostAtCostFeePayments(ref colAtCostFees, ref colPayments, dAllBalance, CDRProductFamily.UseAndOccupancy, this);
                                }
                            }
                        }
                    }
                }
                else //billing
                {
                    // With the billing license, the at-cost fees are handed to billing together
                    // with the deposit fee, whatever the earlier template and lookup results were.
                    rReturn += Application.PostAtCostFeePaymentsBilling(ref colAtCostFees, oDepFee);
                }

            }
            return rReturn;
        }


        /// <summary>
        /// Copies the contact of the payment tied to the given deposit fee onto oAppl. Every fee
        /// transaction for that fee is visited, and each successful load overwrites the contact, so
        /// the last matching transaction wins. The returned result is that of the last load. With
        /// no matching transaction, the contact is left as it was and Success is returned.
        /// </summary>
        private Result FindApplicant(ref IApplicant oAppl, IFee oInitDepFee)
        {
            Result rReturn = Result.Success;

            {
                foreach (IFeeTransaction oFeeTran in Application.FeeTransactions)
                {
                    if (oFeeTran.Fee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey)
                    {
                        rReturn = oFeeTran.AssociatedPayment.Load();

                        if (rReturn.IsSuccess)
                        {
                            oAppl.Contact = oFeeTran.AssociatedPayment.Contact;
                        }
                    }
                }
            }

            return rReturn;
        }

        /// <summary>
        /// Builds the list of related-class deposit fees for this application. The query returns
        /// the keys of fees whose fee type has the RelatedFee class, and each fee and its type are
        /// then loaded. With payTime set, only fees whose type's pay milestone equals the current
        /// process state are kept. With excludeZero set, fees whose TotalDepositAmount is zero are
        /// dropped. The out collection receives the collection built here even when the query
        /// fails, in which case it is empty.
        /// </summary>
        private Result GetInitialDepositFees(out IFeeCollection finalInitDeposits, bool payTime, bool excludeZero)
        {
            Result rReturn = Result.Success;
            IFeeCollection initDeposit = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
            IDataReader oDataReader;

            string sQuery = "select Fee.APFeeKey FeeKey from CDR.AP AP \r\n" +
                            "                            inner join CDR.APFee Fee \r\n" +
                            "                            on AP.APKEY = Fee.APKEY \r\n" +
                            "                            inner join CDR_Use.UseFeeType UseFeeType\r\n" +
                            "                            on Fee.APFeeTypeKey = UseFeeType.APUseFeeTypeKey\r\n" +
                            "                            inner join CDR.FeeType FeeType\r\n" +
                            "                            on FeeType.FeeTypeKey = UseFeeType.FeeTypeKey\r\n" +
                            "                            where FeeType.FeeClass = @FEECLASS\r\n" +
                            "                            and AP.APKEY = @APKEY";


            {
                rReturn = Result.Success;

                // The application key and the fee class are both passed as Int32 parameters rather
                // than being written into the SQL text.
                rReturn += DataServices.ExecSQL(UserInfo.GetProvider(), sQuery, new DBParameterCollection { new DBParameter("@APKEY", Application.ApplicationKey, DbType.Int32),new DBParameter("@FEECLASS", (int)ApplicationFeeType.RelatedFee ,DbType.Int32)}, out oDataReader);

                if (rReturn.IsSuccess)
                {

                    List<int> lAPFeeKeys = new List<int>();
                    // All keys are read first, and the reader is closed in finally before any fee
                    // is loaded. This releases the reader even if a read throws, and it is not
                    // open while the loads run.
                    try
                    {
                        while (oDataReader.Read())
                        {
                            lAPFeeKeys.Add(Converter.ConvertToInt32(oDataReader.GetValue(0)));

                        }
                    }
                    finally
                    {
                        oDataReader.Close();
                    }

                    foreach (int iAPFeeKey in lAPFeeKeys)
                    {
                        IFee oDeposit = ServerApplication.NewComponent<IFee>();
                        oDeposit.ApplicationFeeKey = iAPFeeKey;
                        rReturn = oDeposit.Load();

                        if (rReturn.IsSuccess)
                        {
                            IFeeType FeeType = ServerApplication.NewComponent<IFeeType>();
                            FeeType.FeeTypeKey = oDeposit.FeeType;
                            rReturn = FeeType.LoadByKey();

                            if (rReturn.IsSuccess)
                            {
                                bool bGo = true;

                                // For example, a fee type whose pay milestone is some other state
                                // is skipped under payTime until the application reaches that
                                // state.
                                if (payTime && FeeType.PayFeeMilestone.ProcessStateKey != this.ProcessState.ProcessStateKey)
                                    bGo = false;

                                if (excludeZero && oDeposit.TotalDepositAmount == 0)
                                    bGo = false;

                                if (bGo)
                                {
                                    // Each kept deposit carries the account prefix of its fee
                                    // type.
                                    oDeposit.DepositAccountPrefix = FeeType.AccountPrefix;
                                    initDeposit.Add(oDeposit);
                                }
                            }

                        }

                        // The first failed fee or fee type load ends the scan. Deposits collected
                        // so far stay in the collection, and the failure is returned.
                        if (rReturn.HasFailed)
                        { break; }
                    }

                }
                finalInitDeposits = initDeposit;
            }
            return rReturn;
        }
        
        /// <summary>
        /// Orders deposits by ApplicationFeeKey so callers handle them from the lowest key up; for
        /// example, keys 57, 12 and 30 become 12, 30 and 57. A repeated key makes SortedList.Add
        /// throw ArgumentException. Otherwise the result is always Success.
        /// </summary>
        private Result SortInitialDepositFees(IFeeCollection oDeposits, out SortedList SortedDeposits)
        {
            Result rReturn = Result.Success;
            IEnumerator oEnum = oDeposits.GetEnumerator();

            SortedList oSortedList = new SortedList(oDeposits.Count);

            while (oEnum.MoveNext())
            {
                int iSortKey = ((IFee)oEnum.Current).ApplicationFeeKey;
                oSortedList.Add(iSortKey, oEnum.Current);
            }
            SortedDeposits = oSortedList;

            return rReturn;
        }
        /// <summary>
        /// Adds to oAtCostFees, keyed by the fee key as text, each fee related to the deposit that
        /// meets three conditions: it is of the at-cost class, it names this deposit as its initial
        /// deposit, and it is not hidden in the application. Each match is loaded afresh by key
        /// before it is added. With bPayTime set, only fee types with AutoPayFee are taken. A
        /// failed load does not stop the loop, and rReturn holds the outcome of the last load made.
        /// </summary>
        private Result GetAtCostFees(ref ComponentList oAtCostFees, IFee oInitDepFee, bool bPayTime)
        {
            Result rReturn = Result.Success;

            foreach (IFee oFee in oInitDepFee.DepositRelatedFees)
            {
                IFeeType oFeeType;
                oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, UserInfo);
                if (oFeeType != null)
                {
                    oFeeType.FeeTypeKey = oFee.FeeType;
                    rReturn = oFeeType.LoadByKey();

                    if (rReturn.IsSuccess)
                    {
                        if (oFeeType.FeeClass == ApplicationFeeType.AtCostFee && oFee.InitialDepositFee.ApplicationFeeKey == oInitDepFee.ApplicationFeeKey && !oFee.IsHiddenInApplication)
                        {
                            IFee oAtCostFee;

                            oAtCostFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                            if (oAtCostFee != null)
                            {
                                oAtCostFee.ApplicationFeeKey = oFee.ApplicationFeeKey;
                                rReturn = oAtCostFee.LoadByKey();

                                if (rReturn.IsSuccess)
                                {
                                    if (bPayTime)
                                    {
                                        if (oFeeType.AutoPayFee)
                                        { oAtCostFees.Add(oAtCostFee, oAtCostFee.ApplicationFeeKey.ToString()); }
                                    }
                                    else
                                    { oAtCostFees.Add(oAtCostFee, oAtCostFee.ApplicationFeeKey.ToString()); }
                                }
                            }
                        }
                    }
                }
            }
            return rReturn;
        }

        /// <summary>
        /// Measures how much the at-cost quantity of one fee type has to change. For an inspection
        /// type, it sums InspectionHours of inspections whose type code matches a linked inspection
        /// type. For a review type, it sums ActualTime of matching reviews. The quantity already on
        /// listed at-cost fees of the type is then subtracted. For example, matched inspections of
        /// 2.5 and 1.5 hours give 4, and listed fees holding 3 give a change of 1.
        /// </summary>
        private Result GetAtCostFeeQuantity(out Double dQty, IFeeType oFeeType, FeeTypeUsedFor TypeOfUse, ComponentList oAtCostFees)
        {
            Result rReturn = Result.Success;
            dQty = 0;

            if (oFeeType.UsedFor == FeeTypeUsedFor.Inspection && oFeeType.UsedFor == TypeOfUse)
            {
                // Paging is switched off on the inspection list, and on the link list, before each
                // is enumerated.
                Inspections.AutoPage = false;

                foreach (IInspection oIns in Inspections)
                {
                    oFeeType.InspectionTypes.AutoPage = false;

                    foreach (IFeeInspectionTypeLink oLink in oFeeType.InspectionTypes)
                    {
                        if (oIns.InspectionType.Code.CompareTo(oLink.InspectionType.Code) == 0 && oLink.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
                        {
                            dQty = dQty + oIns.InspectionHours;
                            // break stops at the first matching link, so an inspection is counted
                            // only once even if several links share its type code.
                            break;
                        }
                    }
                }
            }
            else if (oFeeType.UsedFor == FeeTypeUsedFor.Review && oFeeType.UsedFor == TypeOfUse)
            {
                Reviews.AutoPage = false;

                foreach (IReview oRevw in Reviews)
                {
                    oFeeType.ReviewTypes.AutoPage = false;

                    foreach (IFeeReviewTypeLink oLink in oFeeType.ReviewTypes)
                    {
                        if (oRevw.ReviewType.Code.CompareTo(oLink.ReviewType.Code) == 0 && oLink.FeeType.FeeTypeKey == oFeeType.FeeTypeKey)
                        {
                            dQty = dQty + oRevw.ActualTime;
                            break;
                        }

                    }

                }


            }

            // If the fee type's use is neither of the two, or differs from TypeOfUse, the measured
            // sum stays 0. The change is then the negative of the current total; for example, -3
            // when listed fees hold 3.
            rReturn += GetCurrentAtCostQuantityForAFeeType(out double dCurQty, oFeeType, oAtCostFees);
            dQty -= dCurQty;

            return rReturn;

        }

        /// <summary>
        /// Sums Quantity over every listed at-cost fee whose FeeType equals the given type's key.
        /// Each list entry is a DictionaryEntry whose value is the fee. That fee is reloaded by key
        /// before its quantity is read, and rReturn reflects the last load.
        /// </summary>
        private Result GetCurrentAtCostQuantityForAFeeType(out Double dCurQty, IFeeType oFeeType, ComponentList oAtCostFees)
        {
            Result rReturn = Result.Success;
            dCurQty = 0;

            IFee oFee;

            foreach (object oListItem in oAtCostFees)
            {
                oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                if (oFee != null)
                {
                    DictionaryEntry CollectionEntry = (DictionaryEntry)oListItem;
                    oFee = (IFee)CollectionEntry.Value;
                    rReturn = oFee.LoadByKey();

                    if (rReturn.IsSuccess && oFeeType.FeeTypeKey == oFee.FeeType)
                    {
                        dCurQty = dCurQty + oFee.Quantity;
                    }
                }
            }

            return rReturn;
        }

        /// <summary>
        /// Refreshes the at-cost fees of every related deposit of the application for one
        /// TypeOfUse. Deposits are loaded without pay-time or zero filters, ordered by fee key, and
        /// updated one by one inside a single transaction named UpdateAllAtCostFees. When every
        /// update succeeds, the transaction is committed and the workflow is then advanced. Any
        /// failure or exception rolls back the changes for all deposits. With no related deposits,
        /// no transaction is started and Success is returned.
        /// </summary>
        public Result UpdateAllAtCostFees(FeeTypeUsedFor TypeOfUse)
        {
            Result rReturn = Result.Success;
            IFeeCollection initDeposit = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
            if (initDeposit != null)
            {
                initDeposit.AutoPage = false;


                rReturn = GetInitialDepositFees(out initDeposit, false, false);

                if (rReturn.IsSuccess)
                {
                    if (initDeposit != null && initDeposit.Count > 0)
                    {
                        SortedList initDepositSorted = new SortedList(initDeposit.Count);
                        if (initDepositSorted != null)
                            rReturn = SortInitialDepositFees(initDeposit, out initDepositSorted);

                        if (rReturn.IsSuccess && initDepositSorted != null && initDepositSorted.Count > 0)
                        {
                            rReturn = BeginTransaction("UpdateAllAtCostFees");
                            if (rReturn.IsSuccess)
                            {
                                try
                                {
                                    for (int i = 0; i < initDepositSorted.Count; i++)
                                    {
                                        IFee oFee = (IFee)initDepositSorted.GetByIndex(i);
                                        // Once an update fails, the remaining deposits are passed
                                        // over, and the failure leads to the rollback below.
                                        if (rReturn.IsSuccess && oFee != null)
                                        {
                                            rReturn = UpdateAtCostFees(oFee, TypeOfUse);
                                        }
                                    }//outer for end

                                    if (rReturn.IsSuccess)
                                    {
                                        rReturn = CommitTransaction("UpdateAllAtCostFees");
                                        if (rReturn.IsSuccess)
                                        {
                                            // ProcessNextState runs only after a successful
                                            // commit. Its result is added to rReturn, but nothing
                                            // here rolls back the committed fee changes if it
                                            // fails.
                                            rReturn += ProcessNextState();

                                        }
                                    }
                                    else
                                    { rReturn += RollBackTransaction("UpdateAllAtCostFees"); }
                                }
                                catch (Exception e)
                                {
                                    // An exception from any update also rolls back the transaction
                                    // and adds an error result that wraps the exception.
                                    rReturn += RollBackTransaction("UpdateAllAtCostFees");
                                    rReturn += new Result(4166991, ResultSeverity.Error, "An error occurs when updating at cost fees for this application", e);
                                }
                            }
                        }
                    }
                }
            }

            return rReturn;
        }

        /// <summary>
        /// Checks each related deposit against its minimum balance, in fee key order. At the first
        /// deposit that fails, the application is moved to the additional-deposit milestone of that
        /// deposit's fee type, with a status log comment. bPassed then stays false, so later
        /// deposits are not checked. A failed result likewise stops further checks.
        /// </summary>
        private Result CheckBalanceForAllDeposits()
        {
            Result rReturn = Result.Success;
            bool bPassed = true;
            //get initial deposit info
            IFeeCollection initDeposit = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, UserInfo);
            if (initDeposit != null)
            {
                rReturn = GetInitialDepositFees(out initDeposit, false, false);

                if (rReturn.IsSuccess)
                {
                    if (initDeposit != null && initDeposit.Count > 0)
                    {
                        SortedList initDepositSorted = new SortedList(initDeposit.Count);
                        if (initDepositSorted != null)
                            rReturn = SortInitialDepositFees(initDeposit, out initDepositSorted);

                        if (rReturn.IsSuccess && initDepositSorted != null && initDepositSorted.Count > 0)
                        {
                            for (int i = 0; i < initDepositSorted.Count; i++)
                            {
                                IFee oFee = (IFee)initDepositSorted.GetByIndex(i);
                                if (rReturn.IsSuccess && oFee != null)
                                {
                                    if (bPassed)
                                    {
                                        rReturn = CheckMinimumBalance(out bPassed, oFee);

                                        if (rReturn.IsSuccess)
                                        {
                                            if (bPassed == false)
                                            {
                                                IApplicationProcessState oMilestone = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, UserInfo);
                                                IStatusLog oStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Use.StatusLog", null, UserInfo);
                                                if (oMilestone != null && oStatusLog != null)
                                                {
                                                    // The state changes only when a milestone was found
                                                    // (key above 1) and it differs from the current
                                                    // state, so an application already at that milestone
                                                    // gets no new status entry.
                                                    rReturn = GetAdditionalDepositMilestone(out oMilestone, oFee.FeeType);
                                                    oStatusLog.Comments = "Additional Deposit Required";
                                                    if (rReturn.IsSuccess && oMilestone.ProcessStateKey > 1 && (ProcessState.ProcessStateKey != oMilestone.ProcessStateKey))
                                                    {
                                                        ProcessState = oMilestone; rReturn = UpdateProcessState(oStatusLog);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }//outer for end
                        }

                    }

                }

            }
            return rReturn;
        }

        /// <summary>
        /// Refreshes every at-cost fee of one deposit for the given TypeOfUse. A fee that is not
        /// paid is loaded a second time. That copy is reset to unpaid and unwaived if it was partly
        /// paid or waived, gets a recalculated quantity and total, and is saved through
        /// ModifyAtCostFee. For a fee already paid in full, a new at-cost fee of the same type is
        /// added, unless the application holds another unpaid fee of that type. After a failure,
        /// the remaining fees are skipped.
        /// </summary>
        private Result UpdateAtCostFees(IFee oDepFee, FeeTypeUsedFor TypeOfUse)
        {

            Result rReturn = Result.Success;
            ComponentList AtCostFees = new ComponentList(UserInfo);


            if (rReturn.IsSuccess)
            {

                // This lookup is not limited to auto-pay fee types, so every at-cost fee of the
                // deposit is considered.
                if (rReturn.IsSuccess)
                { rReturn = GetAtCostFees(ref AtCostFees, oDepFee, false); }

                if (rReturn.IsSuccess && AtCostFees.Count > 0)
                {
                    foreach (object oListItem in AtCostFees)
                    {
                        if (rReturn.IsSuccess)
                        {
                            IFee oAtCostFee;
                            oAtCostFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                            if (oAtCostFee != null)
                            {
                                DictionaryEntry CollectionEntry = (DictionaryEntry)oListItem;
                                oAtCostFee = (IFee)CollectionEntry.Value;
                                rReturn = oAtCostFee.LoadByKey();

                                if (rReturn.IsSuccess)
                                {
                                    if (oAtCostFee.FeeStatus != FeeStatus.Paid)
                                    {
                                        IFee oReloadedFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                                        IFeeType oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, UserInfo);
                                        if (oFeeType != null && oReloadedFee != null)
                                        {
                                            oReloadedFee.ApplicationFeeKey = oAtCostFee.ApplicationFeeKey;
                                            rReturn += oReloadedFee.LoadByKey();

                                            if (rReturn.IsSuccess)
                                            {
                                                oFeeType.FeeTypeKey = oAtCostFee.FeeType;
                                                rReturn = oFeeType.LoadByKey();
                                            }

                                            if (rReturn.IsSuccess)
                                            {
                                                // if the fee was partially paid or waived, reset it to unpaid
                                                if (oAtCostFee.FeeStatus == FeeStatus.PartiallyPaid || oAtCostFee.IsWaived == true)
                                                {
                                                    oReloadedFee.FeeStatus = FeeStatus.Unpaid;
                                                    oReloadedFee.IsWaived = false;
                                                }



                                                // Fees whose type serves a different use are not
                                                // saved, so any status reset above is also dropped
                                                // for them.
                                                if (oFeeType.UsedFor == TypeOfUse)
                                                {
                                                    // The stored quantity is the starting point. The
                                                    // calculation either adds the measured change for
                                                    // the type or replaces the quantity with a formula
                                                    // result.
                                                    double calculatedQuantity = oReloadedFee.Quantity;
                                                    rReturn += CalculateAtCostFeeQuantity(ref calculatedQuantity, oFeeType, TypeOfUse, AtCostFees);
                                                    oReloadedFee.Quantity = calculatedQuantity;

                                                    // When the resulting quantity is zero, the fee is
                                                    // left as it was: neither the total nor the status
                                                    // reset is saved.
                                                    if (rReturn.IsSuccess && oReloadedFee.Quantity != 0)
                                                    {
                                                        if (rReturn.IsSuccess)
                                                        { rReturn += oReloadedFee.CalculateTotalAmount(true); }

                                                        // ModifyAtCostFee receives the fee as loaded, while
                                                        // oReloadedFee carries the new quantity, status and
                                                        // total.
                                                        if (rReturn.IsSuccess)
                                                        { rReturn += oReloadedFee.ModifyAtCostFee(oAtCostFee); }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else // addtional charging after pay off the fees in full needed
                                    {

                                        //add fee unless an unpaid fee of the same type exists in a different record.

                                        bool exists = false;
                                        // Application.Fees is scanned across all deposits, not
                                        // only the fees listed for this one.
                                        foreach (IFee oFee in Application.Fees)
                                        {

                                            if (oFee.ApplicationFeeKey != oAtCostFee.ApplicationFeeKey) //prevent duplicates in the collection 
                                            {
                                                if (oFee.FeeType == oAtCostFee.FeeType && oFee.FeeStatus != FeeStatus.Paid)
                                                {
                                                    exists = true;
                                                    break;
                                                }


                                            }
                                        }
                                        if (!exists)
                                        {
                                            rReturn = AddAtCostFee(this, oAtCostFee.FeeType, oAtCostFee, oDepFee, TypeOfUse, AtCostFees);
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }
            return rReturn;
        }

        /// <summary>
        /// Reports whether a deposit still meets its minimum balance. The minimum comes from the
        /// deposit's fee type. The unpaid total covers all of the deposit's at-cost fees, not just
        /// auto-pay ones. bPassed stays true when a lookup fails or when the unpaid total is at
        /// most 0.005, so an amount such as 0.004 never triggers the balance check.
        /// </summary>
        private Result CheckMinimumBalance(out bool bPassed, IFee oDepFee)
        {
            Result rReturn = Result.Success;
            bPassed = true;
            decimal dUnpaidTotal = 0.0M;
            decimal MinDepositBalance = 0.0M;



            rReturn = GetMinimumDepositBalance(out MinDepositBalance, oDepFee.FeeType);
            if (rReturn.IsSuccess)
            {

                rReturn = GetUnpaidAtCostFeesTotal(out dUnpaidTotal, oDepFee, false);

                if (rReturn.IsSuccess && dUnpaidTotal > 0.005M)
                {
                    bPassed = Application.CheckDepositMinimumBalance(MinDepositBalance, dUnpaidTotal, oDepFee, CDRProductFamily.UseAndOccupancy);
                }
            }

            return rReturn;
        }


        /// <summary>
        /// Adds up TotalUnpaidAmount over the deposit's at-cost fees after reloading each one; for
        /// example, 120.00 and 80.50 unpaid give 200.50. With bPayTime set, only auto-pay fee types
        /// are included. An empty list gives 0 with Success, and otherwise rReturn holds the
        /// outcome of the last load.
        /// </summary>
        private Result GetUnpaidAtCostFeesTotal(out decimal dTotalUnpaidAtCostFee, IFee oDepFee, bool bPayTime)
        {
            Result rReturn = Result.Success;
            ComponentList AtCostFees = new ComponentList(UserInfo);
            dTotalUnpaidAtCostFee = 0.0M;

            rReturn = GetAtCostFees(ref AtCostFees, oDepFee, bPayTime);
            if (rReturn.IsSuccess && AtCostFees.Count > 0)
            {
                foreach (object oListItem in AtCostFees)
                {
                    IFee oAtCostFee;
                    oAtCostFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, UserInfo);
                    if (oAtCostFee != null)
                    {
                        DictionaryEntry CollectionEntry = (DictionaryEntry)oListItem;
                        oAtCostFee = (IFee)CollectionEntry.Value;
                        rReturn = oAtCostFee.LoadByKey();

                        dTotalUnpaidAtCostFee = dTotalUnpaidAtCostFee + oAtCostFee.TotalUnpaidAmount;


                    }
                }

            }
            return rReturn;
        }

        /// <summary>
        /// Updates CalculatedQuantity for one fee type. A formula-based type discards the stored
        /// quantity and takes the value returned by its handler. Any other type adds the measured
        /// change from GetAtCostFeeQuantity to the stored quantity.
        /// </summary>
        private Result CalculateAtCostFeeQuantity(ref double CalculatedQuantity, IFeeType FeeType, FeeTypeUsedFor TypeOfUse,
            ComponentList AtCostFees)
        {
            Result rReturn = Result.Success;

            if (FeeType.QuantityCalculationType == CDRFeeQuantityCalcType.FormulaBased)
            {
                CalculatedQuantity = 0;
                // Without a handler key above 1, the formula quantity stays 0.
                if (FeeType.QuantityFormula.HandlerKey > 1)
                {
                    object returnValue = new object();
                    rReturn = Welririx.Core.ServerApplication.InvokeSpecificEvent(FeeType.QuantityFormula.HandlerKey, this.UserInfo, out returnValue, this);
                    if (rReturn.IsSuccess && returnValue != null)
                    {
                        // A double or decimal return value becomes the quantity; for example, a
                        // decimal 7.5 gives 7.5. Any other type, a null value or a failed handler
                        // leaves the quantity at 0.
                        if (returnValue is double)
                            CalculatedQuantity = Convert.ToDouble((double)returnValue);
                        else if (returnValue is decimal)
                            CalculatedQuantity = System.Convert.ToDouble((decimal)returnValue);
                        else
                            CalculatedQuantity = 0;
                    }
                }

            }
            else
            {
                double dQtyChange = 0;

                rReturn = GetAtCostFeeQuantity(out dQtyChange, FeeType, TypeOfUse, AtCostFees);

                // CalculatedQuantity starts as the fee's stored quantity, and dQtyChange is the
                // measured total minus the quantity already on all fees of this type. So with fees
                // A = 2 and B = 3 and 6 measured hours, A becomes 2 + (6 - 5) = 3; with a single
                // fee of the type, the result equals the measured total.
                CalculatedQuantity = CalculatedQuantity + dQtyChange;

            }
            return rReturn;
        }



        #endregion




    }
}
