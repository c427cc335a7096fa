#region Namespaces

using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Attachments;
using Welririx.Core.BatchProcessing;

using Welririx.CDR;
using Welririx.CDR.Use;
using Welririx.CDR.CodeEnforcement;

using Welririx.Property;
using Welririx.Resources;
using Welririx.GISLib;
using Welririx.Core.Business;

#endregion // Namespaces

namespace Welririx.CDR.Use
{
	public partial class UseApplication : UseApplicationBase, IUseApplication
    {
        #region Status check methods
        /// <summary>
        /// Checks if the formula indicate
        /// </summary>
        /// <param name="oStatusCheck">Welririx.CDR.IProcessStateStatusCheck</param>
        /// <returns>Boolean</returns>
        private bool CheckMSFormula(IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus,string dpDesc)
        {
            // Runs the check's formula handler with this application as its argument and expects a
            // Boolean back. A true result writes a "Failed" row and returns true, and false writes
            // a "Passed" row. A successful call that yields null or a non-Boolean adds no row and
            // returns false, and a failed call throws.
            bool result = false;
            Core.Result theResult = Core.Result.Success;
            string defaultDesc = "";
            
            object returnValue;
            // InvokeSpecificEvent reports success or failure through its Result and hands the
            // handler's value back through returnValue; the object array passes this application
            // as the single argument.
            theResult = ServerApplication.InvokeSpecificEvent(oStatusCheck.CheckFormula.HandlerKey, UserInfo, out returnValue, new Object[]{this});
            // The exact type test rejects null and any non-Boolean value, so a handler that
            // returns, for example, the string "true" is treated as giving no answer and produces
            // no row.
            if (theResult.IsSuccess && returnValue != null && returnValue.GetType() == typeof(Boolean))
            {
                result = (Boolean)returnValue;
                string checkTitle = oStatusCheck.CheckTitle.ToString();
                if (result == true)
                {
                    // The description is the localized text keyed by m_PENDING, while the status
                    // slot holds the literal "Failed".
                    LoadLocalString(ref defaultDesc, m_PENDING);

                    // The handler key fills the item-key slot so that a failed row points back to
                    // its formula; dpDesc fills slot 6 and the standard operating procedure fills
                    // slot 10.
                    dtStatus.Rows.Add(new Object[] {
                                                          "Failed",
                                                          "Y",
                                                          checkTitle,
                                                          defaultDesc,
                                                          "Formula",
                                                          oStatusCheck.CheckFormula.HandlerKey.ToString(),
                                                          dpDesc,
                                                          oStatusCheck.ProcessStateStatusCheckKey.ToString(),
                                                          "",
                                                          "",
                                                          oStatusCheck.StandardOperatingProcedure.ToString(),
                                                          ""
                                                      });
                }
                else
                {
                    // The passing row uses the m_SUCCESS text and puts "0" in the item-key slot
                    // instead of the handler key.
                    LoadLocalString(ref defaultDesc, m_SUCCESS);
                    
                    dtStatus.Rows.Add(new Object[] {
                                                          "Passed",
                                                          "Y",
                                                          checkTitle,
                                                          defaultDesc,
                                                          "Formula",
                                                          "0",
                                                          dpDesc,
                                                          oStatusCheck.ProcessStateStatusCheckKey.ToString(),
                                                          "",
                                                          "",
                                                          oStatusCheck.StandardOperatingProcedure.ToString(),
                                                          ""
                                                      });
                }
            }
            else if (!theResult.IsSuccess)
            {
                // Only a failed invocation raises an exception; the ResultException carries the
                // Result, so the caller sees the handler's failure instead of a plain false.
                throw new ResultException(theResult);
            }
            return result;
        }
        
        /// <summary>
        /// Checks if the current condition matches the condition status check
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="StatusCheckKey"></param>
        /// <param name="sConditionType"></param>
        /// <param name="sApprovalCode"></param>
        /// <param name="bIsApproved"></param>
        /// <param name="statusRow"></param>
        /// <param name="Condition"></param>
        /// <returns>int</returns>
        private int CheckMSConditionStatus(Boolean bShowAll, string StatusCheckKey, string sConditionType, string sApprovalCode, Boolean bIsApproved, ref Object[] statusRow, ICondition Condition)
        {
            // Decides whether one condition matches one condition filter, given as a type code and
            // an approval code. A blank type filter accepts any condition type, and a blank
            // approval filter accepts only conditions with no approval code. A match returns 1 and
            // sets statusRow to a pending row. Otherwise the method returns 0 and sets statusRow
            // to a "Successful" row only when bShowAll is set, leaving it untouched in the
            // remaining case.
            int result = 0;
            string defaultCType = "Condition";

            Core.Result theResult = Core.Result.Success;
            string CType = "";
            string AppCode = "";

            CType = Condition.ConditionType.Description;

            // The detail slot shows the condition's own approval code, or the localized
            // m_NOAPPRVCODE text when that code is blank after trimming.
            if (Condition.ApprovalCode.Code.Trim().Length > 0) 
            {
                AppCode = Condition.ApprovalCode.Code;
            }
            else
            {
                LoadLocalString(ref AppCode, m_NOAPPRVCODE);
            }

            // ct and ac record whether the type and the approval code pass. The four blocks below
            // cover each blank/non-blank pairing of the two filters, and exactly one of them runs.
            bool ct = false;
            bool ac = false;

            // Both filters given: the condition must equal both, compared after trimming and with
            // case.
            if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length > 0)
            {
                if (sConditionType.Trim() == Condition.ConditionType.Code.Trim()) 
                {
                    ct = true;
                }

                if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim()) 
                {
                    ac = true;
                }
            }

            // No type filter: any type passes, and the condition's approval code must equal the
            // filter's.
            if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length > 0)
            {
                ct = true;

                if (sApprovalCode.Trim() == Condition.ApprovalCode.Code.Trim()) 
                {
                    ac = true;
                }
            }

            // Type filter without an approval filter: the type must match and the condition must
            // have no approval code. Example: with filter type "A", a type "A" condition with
            // approval "APPR" fails ac, but the same condition with a blank approval code matches.
            if (sConditionType.Trim().Length > 0 && sApprovalCode.Trim().Length == 0)
            {
                if (sConditionType.Trim() == Condition.ConditionType.Code.Trim()) 
                {
                    ct = true;
                }

                if (Condition.ApprovalCode.Code.Trim().Length == 0) 
                {
                    ac = true;
                }
            }

            // Neither filter given: every type passes, but only conditions without an approval
            // code match.
            if (sConditionType.Trim().Length == 0 && sApprovalCode.Trim().Length == 0)
            {
                ct = true;
                
                if (Condition.ApprovalCode.Code.Trim().Length == 0) 
                {
                    ac = true;
                }
            }

            // A match builds a row whose status slot holds m_PENDING itself rather than text
            // loaded from it, and whose last slot holds the condition type code.
            if (ct && ac)
            {
                result++;
                statusRow = new Object[] {m_PENDING, 
                                             "N", 
                                             CType, 
                                             AppCode, 
                                             defaultCType, 
                                             Condition.ConditionKey.ToString(), 
                                             Condition.ConditionType.DynamicPORTALDescription.ToString(), 
                                             StatusCheckKey, 
                                             "",
                                             "",
                                             "",
                                             Condition.ConditionType.Code};
            }
            else if (bShowAll)
            {
                statusRow = new Object[] {"Successful",
                                             "N", 
                                             CType,
                                             AppCode,
                                             defaultCType,
                                             Condition.ConditionKey.ToString(),
                                             Condition.ConditionType.DynamicPORTALDescription.ToString(),
                                             StatusCheckKey,
                                             "",
                                             "",
                                             "",
                                             Condition.ConditionType.Code};
            }
							
            // The count is only ever 0 or 1, and callers test it only for being above zero.
            return result;
        }
        
        /// <summary>
        /// Checks if the current condition/conditions match the status check
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="objStatusCheck">Welririx.CDR.IProcessStateStatusCheck</param>
        /// <returns>Boolean</returns>
        private Boolean CheckMSConditions(Boolean bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            // Goes over every condition on the application and, for each one, over the check's
            // condition filters. A filter applies when its type code equals the condition's
            // exactly or is blank after trimming. MustBeType passes the filter's approval code on,
            // while CannotBeType passes an empty one, so it matches conditions of that type that
            // have no approval code. Returns true if at least one condition matched.
            string sStatusCheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();
            Boolean result = false;
            Object[] statusRow =null;
            
            foreach (ICondition objCondition in this.Conditions)
            {
                // rCount and statusRow are reset for each condition, so a row built for the
                // previous condition is never added for this one.
                int rCount = 0;
                statusRow = null;
                
                foreach (IProcessStateConditionStatusCheck objCondStatusCheck in objStatusCheck.ProcessStateConditionStatusChecks)
                {
                    if (objCondStatusCheck.ConditionType.Code == objCondition.ConditionType.Code || objCondStatusCheck.ConditionType.Code.Trim().Length == 0)
                    {							
                        // Any other CheckType calls neither helper, which leaves rCount at 0 and
                        // statusRow unchanged for that filter.
                        if (objStatusCheck.CheckType == EntityCheckType.MustBeType) 
                        {
                            rCount = CheckMSConditionStatus(bShowAll, sStatusCheckKey, objCondStatusCheck.ConditionType.Code, objCondStatusCheck.ApprovalCode.Code.ToString(), true, ref  statusRow, objCondition);									
                        }
                        else if (objStatusCheck.CheckType == EntityCheckType.CannotBeType) 
                        {
                            rCount = CheckMSConditionStatus(bShowAll, sStatusCheckKey, objCondStatusCheck.ConditionType.Code, "", false, ref  statusRow, objCondition);
                        }

                        // The first matching filter adds its pending row and ends the filter loop,
                        // so a condition is listed as pending at most once even when several
                        // filters match it.
                        if (rCount > 0)
                        {
                            result = true;
                            dtStatus.Rows.Add(statusRow);
                            break;
                        }
                    }
                }
                
                // When no filter matched, only the row from the last applicable filter is added,
                // and only under bShowAll. statusRow stays null if no filter applied, so such a
                // condition is not listed.
                if (rCount == 0)
                {
                    if (bShowAll && statusRow != null)
                    {
                        dtStatus.Rows.Add(statusRow);
                    }
                }
            }

            
            return result;
        }
        
        
        private int DoesFeeMatchStatusCheck(IFee oFee, IFeeType oFeeType, IProcessStateFeeStatusCheck oFeeStatusCheck)
        {
            // Scores one fee against one fee filter: FailsCheck when both status and type match,
            // MatchesType when only the type matches, and 0 otherwise.
            int result = 0;
            bool fsm = false;
            bool ftm = false;

            // A status match is either equal statuses, or an Invoiced filter meeting a fee that is
            // invoiced or waived. Example: an Invoiced filter and a fee with status Due and
            // IsWaived set give fsm true.
            if (oFee.FeeStatus == oFeeStatusCheck.FeeStatus ||
                (oFeeStatusCheck.FeeStatus == FeeStatus.Invoiced &&
                (oFee.FeeStatus == FeeStatus.Invoiced || oFee.IsWaived)))
            {
                fsm = true;
            }

            // A filter key equal to FeeTypes.Any accepts every fee type, and a key above Any must
            // equal the fee's type key. A key below Any accepts none.
            if (oFeeStatusCheck.FeeType.FeeTypeKey == (int)FeeTypes.Any ||
                (oFeeStatusCheck.FeeType.FeeTypeKey > (int)FeeTypes.Any &&
                oFee.FeeType == oFeeStatusCheck.FeeType.FeeTypeKey))
            {
                ftm = true;
            }

            // A status match without a type match scores the same as no match at all.
            if (fsm && ftm)
            {
                result = (int)FeeMatchStatusCheck.FailsCheck;
            }
            else if (ftm)
            {
                result = (int)FeeMatchStatusCheck.MatchesType;
            }
            
            return result;
        }
        
        private Boolean CheckMSFees(IProcessStateStatusCheck oStatusCheck, Boolean bAddToTable, Boolean bIncludePassedFees, ref DataTable dtStatus)
        {
            // Scores every fee not hidden in the application against the check's fee filters and
            // returns true if any fee fails. With bAddToTable false it stops at the first failing
            // fee and writes no rows. With bAddToTable set, failing fees add pending rows, and
            // type-matching fees not in Deleted status add "Successful" rows when
            // bIncludePassedFees is set. If the fee type component cannot be created, the method
            // returns false with no rows.
            bool result = false;
            Core.Result theResult = Core.Result.Success;

            string defaultFeeDescForm = "Fee";

            string feedesc = "";
            string resultString = "";
            string dynamicFeeDesc = "";

            // One fee type component serves every fee; each LoadByKey below replaces its contents,
            // so values read from it belong to the fee currently in the loop.
            IFeeType oFeeType = ServerApplication.NewComponent<IFeeType>(UserInfo);

            if (oFeeType != null)
            {
                foreach (IFee oFee in this.Application.Fees)
                {
                    // nApplicableResult holds this fee's outcome across all filters, starting at
                    // NotApplicable.
                    int nApplicableResult = (int)FeeMatchStatusCheck.NotApplicable;

                    // Fees hidden in the application are neither scored nor listed.
                    if (oFee.IsHiddenInApplication)
                    {
                        continue;
                    }

                    oFeeType.FeeTypeKey = oFee.FeeType;
                    // A fee whose type fails to load is skipped without an error and cannot make
                    // the check fail.
                    theResult = oFeeType.LoadByKey();

                    if (theResult.IsSuccess)
                    {
                        foreach (IProcessStateFeeStatusCheck objFeeStatusCheck in oStatusCheck.ProcessStateFeeStatusChecks)
                        {
                            int fMatchResult = (int)FeeMatchStatusCheck.NotApplicable;

                            fMatchResult = DoesFeeMatchStatusCheck(oFee, oFeeType, objFeeStatusCheck);

                            if (fMatchResult == (int)FeeMatchStatusCheck.FailsCheck)
                            {
                                // A Due fee with less than half a cent unpaid counts as settled:
                                // it is downgraded to MatchesType and the remaining filters are
                                // still tried, and any later failing filter is downgraded the same
                                // way. Example: an unpaid amount of 0.004 with status Due is
                                // treated as paid.
                                if (oFee.TotalUnpaidAmount < (Decimal).005 && oFee.FeeStatus == FeeStatus.Due)
                                {
                                    nApplicableResult = (int)FeeMatchStatusCheck.MatchesType;
                                    continue;
                                }

                                // A real failure ends the filter loop, so no later filter can
                                // lower the score.
                                nApplicableResult = fMatchResult;

                                break;
                            }
                            else if (fMatchResult == (int)FeeMatchStatusCheck.MatchesType)
                            {
                                // A type-only match is kept, but it never replaces a failure,
                                // because a failure breaks out of the loop first.
                                nApplicableResult = fMatchResult;
                            }
                        }

                        if (nApplicableResult == (int)FeeMatchStatusCheck.FailsCheck)
                        {
                            result = true;
                            // Without bAddToTable the caller needs only the boolean, so the fee
                            // loop ends at the first failing fee.
                            if (!bAddToTable)
                            {
                                break;
                            }
                        }

                        // Fees whose score stayed at NotApplicable add no row.
                        if (nApplicableResult > (int)FeeMatchStatusCheck.NotApplicable)
                        {
                            if (bAddToTable)
                            {
                                // The displayed total is paid plus unpaid. Example: 40 paid and 60
                                // unpaid show as "100.00" total and "60.00" due under a culture
                                // with two decimal digits, because "N" formats with the current
                                // culture's separators and decimal digits.
                                Decimal feeAmount = oFee.TotalPaidAmount + oFee.TotalUnpaidAmount;

                                // feedesc uses the fee's own description and dynamicFeeDesc uses
                                // the fee type's portal description. Both fill the same m_FEEDESC
                                // template with the total and unpaid amounts.
                                LoadLocalString(ref feedesc, m_FEEDESC, new string[] {oFee.FeeDescription,
                                                        feeAmount.ToString("N"), oFee.TotalUnpaidAmount.ToString("N")});
                                
                                LoadLocalString(ref dynamicFeeDesc, m_FEEDESC, new string[] {oFeeType.DynamicPORTALDescription,
                                                        feeAmount.ToString("N"), oFee.TotalUnpaidAmount.ToString("N")});
                                
                                // The status text starts as the localized m_NOFEESTAT and is
                                // replaced by the enumeration's display text whenever the fee has
                                // a status other than None.
                                LoadLocalString(ref resultString, m_NOFEESTAT);
                                
                                if (oFee.FeeStatus != FeeStatus.None)
                                {
                                    EnumerationUtil eu = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
                                    
                                    resultString = eu.GetDisplayText(oFee.FeeStatus);
                                }


								// A failing fee gets a pending row. A passing fee needs
								// bIncludePassedFees, a status other than Deleted and a
								// MatchesType score.
								if (nApplicableResult == (int)FeeMatchStatusCheck.FailsCheck) 
								{
									dtStatus.Rows.Add(new Object[] {m_PENDING, 
																	  "N", 
																	  feedesc, 
																	  resultString, 
																	  defaultFeeDescForm, 
																	  oFee.ApplicationFeeKey.ToString(), 
																	  oFeeType.DynamicPORTALDescription.ToString(), 
																	  oStatusCheck.ProcessStateStatusCheckKey.ToString(), 
																	  dynamicFeeDesc,
																	  "",
                                                                      "",
                                                                      oFeeType.FeeClass});
								}
								else if (bIncludePassedFees && oFee.FeeStatus != FeeStatus.Deleted && nApplicableResult == (int)FeeMatchStatusCheck.MatchesType)
								{
									dtStatus.Rows.Add(new Object[] {"Successful", 
																	  "N", 
																	  feedesc, 
																	  resultString, 
																	  defaultFeeDescForm, 
																	  oFee.ApplicationFeeKey.ToString(), 
																	  oFeeType.DynamicPORTALDescription.ToString(), 
																	  oStatusCheck.ProcessStateStatusCheckKey.ToString(), 
																	  dynamicFeeDesc,
																	  "",
                                                                      "",
                                                                      oFeeType.FeeClass});
								}
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Checks if the current Inspections match the Inspection status check
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="nStatusCheckKey"></param>
        /// <param name="sInspectionResult"></param>
        /// <param name="sInspectionType"></param>
        /// <param name="statusRow"></param>
        /// <param name="Inspection"></param>
        /// <returns>int</returns>
        private int CheckMSInspectionStatus(Boolean bShowAll, int nStatusCheckKey, string sInspectionResult, string sInspectionType, ref Object[] statusRow, IInspection Inspection)
        {
            // Tests one inspection against one inspection filter made of a result code and a type
            // code, where a code counts as blank when it is empty or exactly one space. The result
            // must equal the filter's result ignoring case, or both must be blank. The type must
            // equal the filter's ignoring case unless the filter type is blank, and the inspection
            // must be relevant. All three return 1 with a pending row; otherwise, under bShowAll,
            // a type match alone yields a "Passed" row.
            int result = 0;
            string defaultIType = "Inspection";
			
            Core.Result theResult = Core.Result.Success;

            string IType = "";
            string ResultCode = "";
            // sYes and sNo start as the English words and are passed through LoadLocalString to
            // fill the partial-inspection slot.
            string sYes = "Yes";
            LoadLocalString(ref sYes, "Yes");
            string sNo = "No";
            LoadLocalString(ref sNo, "No");

            bool it = false;
            bool ir = false;
            bool ri = false;
						
            // Example: filter result "PASS" and inspection result "pass" match through ToUpper.
            // Filter result "" matches only an inspection that has no result code yet.
            if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0)
            {
                if (Inspection.InspectionResult.Code.Length > 0 && Inspection.InspectionResult.Code.CompareTo(" ") != 0 && Inspection.InspectionResult.Code.ToUpper() == sInspectionResult.ToUpper()) 
                {
                    ir = true;
                }
            }
            else 
            {
                if (Inspection.InspectionResult.Code.Length == 0 || Inspection.InspectionResult.Code.CompareTo(" ") == 0) 
                {
                    ir = true;
                }
            }

            // && binds tighter than ||, so this reads: the filter type is blank, or it equals the
            // inspection's type ignoring case.
            if (sInspectionType.Length == 0 || sInspectionType.CompareTo(" ") == 0 || sInspectionType.Length > 0 && sInspectionType.ToUpper() == Inspection.InspectionType.Code.ToUpper()) 
            {
                it = true;
            }

            // Inspections not flagged relevant never match, whatever their type and result.
            if (Inspection.IsRelevantInspection)
            {
                ri = true;
            }

            IType = Inspection.InspectionType.Description;
            // The result slot shows the inspection's result code, or the localized m_NORESCODE
            // text when it has none.
            LoadLocalString(ref ResultCode, m_NORESCODE);
            if (Inspection.InspectionResult.Code.Length > 0 && Inspection.InspectionResult.Code.CompareTo(" ") != 0) 
            {
                ResultCode = Inspection.InspectionResult.Code;
            }
            // A matching row carries 14 values: slot 8 holds the assigned employee ID, slot 9 the
            // scheduled date as a short date string, and the two values after the type code hold
            // the inspection type number and Yes or No for IsPartial.
            if (it && ir && ri)
            {
                result++;
                statusRow = new Object[] {m_PENDING,
                                             "N", 
                                             IType,
                                             ResultCode,
                                             defaultIType,
                                             Inspection.InspectionKey.ToString(),
                                             Inspection.InspectionType.DynamicPORTALDescription.ToString(),
                                             nStatusCheckKey.ToString(),
                                             Inspection.AssignedTo.EmployeeID,
                                             Inspection.ScheduledDateTime.ToShortDateString(),
                                             "",
                                             Inspection.InspectionType.Code,
                                             Inspection.InspectionTypeNumber,
                                             Inspection.IsPartial?sYes:sNo};
            }
            else if (bShowAll) 
            {
                // Under bShowAll, an inspection whose type matches but whose result or relevance
                // does not is listed as "Passed". An inspection of another type leaves statusRow
                // untouched.
                if (it)
                {
                    statusRow = new Object[] {"Passed",
                                                 "N", 
                                                 IType,
                                                 ResultCode,
                                                 defaultIType,
                                                 Inspection.InspectionKey.ToString(),
                                                 Inspection.InspectionType.DynamicPORTALDescription.ToString(),
                                                 nStatusCheckKey.ToString(),
                                                 Inspection.AssignedTo.EmployeeID,
                                                 Inspection.ScheduledDateTime.ToShortDateString(),
                                                 "",
                                                 Inspection.InspectionType.Code,
                                                 Inspection.InspectionTypeNumber,
                                                 Inspection.IsPartial?sYes:sNo};
                }
            }
							
            return result;
        }
        
        /// <summary>
        /// Checks if the current inspection/inspections match the status check
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="objStatusCheck">Welririx.CDR.IProcessStateStatusCheck</param>
        /// <returns>Boolean</returns>
        private Boolean CheckMSInspections(Boolean bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            // Pairs every inspection with the check's inspection filters the same way
            // CheckMSConditions pairs conditions. The first match adds a pending row and ends the
            // filter loop, and under bShowAll a non-matching inspection adds the last row its
            // filters built. Returns true if any inspection matched.
            Boolean result = false;
            Object[] statusRow = null;
            
            foreach (IInspection objInspection in this.Inspections)
            {
                int rCount = 0;
                statusRow = null;

                foreach (IProcessStateInspectionStatusCheck objInspStatusCheck in objStatusCheck.ProcessStateInspStatusChecks)
                {			
                    // This outer test is case-sensitive, and only afterwards does
                    // CheckMSInspectionStatus compare types ignoring case. An inspection reaches
                    // that comparison only when the codes already match exactly or the filter type
                    // is blank after trimming.
                    if (objInspStatusCheck.InspectionType.Code == objInspection.InspectionType.Code || objInspStatusCheck.InspectionType.Code.Trim().Length == 0)
                    {
                        rCount = CheckMSInspectionStatus(bShowAll,objStatusCheck.ProcessStateStatusCheckKey, objInspStatusCheck.InspectionResult.Code, objInspStatusCheck.InspectionType.Code, ref statusRow, objInspection);
                        if (rCount > 0)
                        {
                            result = true;
                            dtStatus.Rows.Add(statusRow);
                            break;
                        }
                    }
                }
                
                if (rCount == 0)
                {
                    if (bShowAll && statusRow != null)
                    {
                        dtStatus.Rows.Add(statusRow);
                    }
                }
            }

            return result;
        }
        
        /// <summary>
        /// Checks if the current Reviews match the Review status check
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="nStatusCheckKey"></param>
        /// <param name="sReviewResult"></param>
        /// <param name="sReviewType"></param>
        /// <param name="statusRow"></param>
        /// <param name="Review"></param>
        /// <returns>int</returns>
        private int CheckMSReviewStatus(Boolean bShowAll, int nStatusCheckKey, string sReviewResult, string sReviewType, Boolean bCheckRelevantOnly, ref Object[] statusRow, IReview Review)
        {
            // Uses the same result and type rules as CheckMSInspectionStatus, but requires
            // relevance only when bCheckRelevantOnly is set. A full match returns 1 with a
            // "Failed" row, where the inspection helper writes m_PENDING. Under bShowAll a
            // type-only match gives a "Passed" row.
            int result = 0;

            Core.Result theResult = Core.Result.Success;

            string defaultRType =  "Review";

            string RType = "";
            string ResultCode = "";

            bool rt = false;
            bool rr = false;
            bool rrel = false;
						
            if (sReviewResult.Length > 0 && sReviewResult.CompareTo(" ") != 0)
            {
                if (Review.ReviewResult.Code.Length > 0 && Review.ReviewResult.Code.CompareTo(" ") != 0 && Review.ReviewResult.Code.ToUpper() == sReviewResult.ToUpper()) 
                {
                    rr = true;
                }
            }
            else 
            {
                if (Review.ReviewResult.Code.Length == 0 || Review.ReviewResult.Code.CompareTo(" ") == 0) 
                {
                    rr = true;
                }
            }

            if (sReviewType.Length == 0 || sReviewType.CompareTo(" ") == 0 || sReviewType.Length > 0 && sReviewType.ToUpper() == Review.ReviewType.Code.ToUpper()) 
            {
                rt = true;
            }
            // Passes when relevance is not required, or when the review is flagged relevant.
            if (!bCheckRelevantOnly || (bCheckRelevantOnly && Review.IsRelevantReview))
            {
                rrel = true;
            }

            RType = Review.ReviewType.Description;
            LoadLocalString(ref ResultCode, m_NORESCODE);
            if (Review.ReviewResult.Code.Length > 0 && Review.ReviewResult.Code.CompareTo(" ") != 0) 
            {
                ResultCode = Review.ReviewResult.Code;
            }
            if (rt && rr && rrel)
            {
                result++;
                // Review rows put the due date in slot 9, the review type number after the type
                // code and an empty string in the last slot.
                statusRow = new Object[] {"Failed",
                                             "N", 
                                             RType,
                                             ResultCode,
                                             defaultRType,
                                             Review.ReviewKey.ToString(),
                                             Review.ReviewType.DynamicPORTALDescription.ToString(),
                                             nStatusCheckKey.ToString(),
                                             Review.AssignedTo.EmployeeID,
                                             Review.DueDate.ToShortDateString(),
                                             "",
                                             Review.ReviewType.Code,
                                             Review.ReviewTypeNumber,
                                             ""};
            }
            else if (bShowAll) 
            {
                if (rt)
                {
                    statusRow = new Object[] {"Passed",
                                                 "N", 
                                                 RType,
                                                 ResultCode,
                                                 defaultRType,
                                                 Review.ReviewKey.ToString(),
                                                 Review.ReviewType.DynamicPORTALDescription.ToString(),
                                                 nStatusCheckKey.ToString(),
                                                 Review.AssignedTo.EmployeeID,
                                                 Review.DueDate.ToShortDateString(),
                                                 "",
                                                 Review.ReviewType.Code,
                                                 Review.ReviewTypeNumber,
                                                 ""};
                }
            }
							

            return result;
        }
        
        /// <summary>
        /// Checks if the current review/reviews match the status check
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="objStatusCheck">Welririx.CDR.IProcessStateStatusCheck</param>
        /// <returns>Boolean</returns>
        private Boolean CheckMSReviews(Boolean bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
        {
            // Runs the same outer and inner loop as CheckMSInspections over the application's
            // reviews and the check's review filters. It returns true if any review matched,
            // adding one "Failed" row per matched review.
            Boolean result = false;
            Object[] statusRow =null;
            
            foreach (IReview objReview in this.Reviews)
            {
                int rCount = 0;
                statusRow = null;

                foreach (IProcessStateReviewStatusCheck objRevStatusCheck in objStatusCheck.ProcessStateReviewStatusChecks)
                {
                    if (objRevStatusCheck.ReviewType.Code == objReview.ReviewType.Code || objRevStatusCheck.ReviewType.Code.Trim().Length == 0)
                    {							
                        // Passing true makes relevance mandatory here, so a review not flagged
                        // relevant never matches through this path.
                        rCount = CheckMSReviewStatus(bShowAll, objStatusCheck.ProcessStateStatusCheckKey, objRevStatusCheck.ReviewResult.Code, objRevStatusCheck.ReviewType.Code, true, ref  statusRow, objReview);							
			
                        if (rCount > 0)
                        {
                            result = true;
                            dtStatus.Rows.Add(statusRow);
                            break;
                        }
                    }
                }
                
                if (rCount == 0)
                {
                    if (bShowAll && statusRow != null)
                    {
                        dtStatus.Rows.Add(statusRow);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Checks if the current cases match the case status check
        /// </summary>
        /// <param name="bShowAll"></param>
        /// <param name="oStatusCheck">Welririx.CDR.IProcessStateStatusCheck</param>
        /// <returns>Boolean</returns>
        private Boolean CheckMSOpenCases(Boolean bShowAll, IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, ArrayList oStatusCodes, string dpDesc)
        {
            // Hands the check to a code-enforcement case component with the check key and this
            // application's address, parcel and property keys, and that component decides which
            // rows to add to dtStatus. If the component cannot be created, the method returns
            // false with no rows.
            Boolean result = false;
            
            // The component is created from its full type name and cast explicitly to ICase, so an
            // object of an unrelated type would raise InvalidCastException here.
            Welririx.CDR.CodeEnforcement.ICase caseWrapper = (Welririx.CDR.CodeEnforcement.ICase)ServerApplication.NewComponent("Welririx.CDR.CodeEnforcement.Case", null, UserInfo);

            if (caseWrapper != null) 
            {
                result = caseWrapper.CheckOpenCase(oStatusCheck.ProcessStateStatusCheckKey, Address.AddressKey, Parcel.ParcelKey, Property.PropertyKey, Welririx.CDR.CDRProductFamily.CodeEnforcement, bShowAll, ref dtStatus, oStatusCodes);
            }
				
            return result;
        }

        /// <summary>
        /// Calls the UseApplicationBase CheckApplicationStatusUses stub
        /// </summary>
        /// <param name="bShowDetail"></param>
        /// <param name="oStatusCheck">Welririx.CDR.IProcessStateStatusCheck</param>
        /// <returns>Boolean</returns>
        private Boolean CheckMSApplicationStatusLicenses(Boolean bShowDetail, IProcessStateStatusCheck oStatusCheck, ref DataTable dtStatus, ArrayList oStatusCodes, string dpDesc)
        {
            // The result is the negation of CheckApplicationStatusUses, so this reports an
            // outstanding item when that call returns false; any rows come from that call through
            // dtStatus.
            Boolean result = false;

            result = !CheckApplicationStatusUses(oStatusCheck.ProcessStateStatusCheckKey.ToString(), ref dtStatus);

            return result;
        }

		private Boolean CheckMSRequiredConstraints(ref DataTable dtStatus)
		{
			// Turns the fields reported by CheckRequiredConstraints into rows. When that call
			// fails, the method returns false with no rows, unlike CheckMSFormula, which throws.
			// Each failing field adds a "Failed" row and makes the result true, and an empty list
			// adds a single "Passed" row instead.
			ArrayList sFailedRequired;
			Core.Result theResult = Core.Result.Success;

            bool result = false;
            string defaultRequired = "";

			theResult = CheckRequiredConstraints(out sFailedRequired);

			if (theResult.IsSuccess)
			{
				if (sFailedRequired.Count > 0)
				{
					result = true;

                    // rCount numbers the failed-field rows in slot 7, where other checks put the
                    // status check key. Example: failures "Name" and "Zip" give slot 7 values "0"
                    // and "1".
                    int rCount = 0;
                    foreach (Object objFldNm in sFailedRequired)
					{
						string sFldNm = objFldNm.ToString();

						if (sFldNm != null)
						{
                            // The detail is the localized m_REQUIRED text, while the category slot
                            // holds m_REQUIRED itself.
                            LoadLocalString(ref defaultRequired, m_REQUIRED);

							dtStatus.Rows.Add(new Object[] {"Failed", 
																"Y",
                                                                sFldNm,
                                                                defaultRequired,
                                                                m_REQUIRED,
                                                                "0",
                                                                "",
                                                                rCount.ToString(),
                                                                "",
                                                                "",
                                                                "",
                                                                ""});
                            rCount++;
						}
					}
				}
				else
				{
                    string reqconst = "";
                    LoadLocalString(ref reqconst, m_REQCONSTRAINTS);

					// The passing row puts the current process state's key in slot 7 and the
					// localized m_REQCONSTRAINTS text as its title.
					dtStatus.Rows.Add(new Object[] {"Passed", 
														"Y",
                                                        reqconst,
														"",
														"",
														"0",
														"",
                                                        ProcessState.ProcessStateKey.ToString(),
														"",
														"",
														"",
														""});
				}
			}

			return result;
		}	
        #endregion
    }
}
