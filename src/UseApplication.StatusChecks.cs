/*
 * Decides whether a use application's current milestone still has pending work by running the
 * status checks configured for that milestone and writing one row per result into a status
 * DataTable. CheckApplicationStatus first rejects a milestone that belongs to another application
 * type. It then loads the checks for the current process state and sends each effective check
 * either to its formula or to a CheckMS helper chosen by check type, and appends
 * required-constraint results last. CheckApplicationStatusOld follows the same path with its own
 * table columns, date filtering and pairs of helpers: a summary overload that stops at the first
 * hit, and a detail overload that adds rows to the caller's table. Across these methods a true
 * return means something is pending or failed, not that the check passed.
 */
#region using
using System;
using System.Data;
using System.Collections;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Security;
using Welririx.GISLib;
using Welririx.CDR;
using Welririx.CDR.Use;
using Welririx.CDR.CodeEnforcement;
#endregion
namespace Welririx.CDR.Use
{
	public partial class UseApplication : UseApplicationBase, IUseApplication
	{
		#region Check related methods

		#region Check Methods

		/// <summary>
		/// Returns true when the milestone cannot be passed: either the milestone is invalid for
		/// the application type or at least one check or required constraint reports pending. The
		/// table is passed by ref and gets one row per outcome.
		/// </summary>
		public bool CheckApplicationStatus(bool bShowDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			bool success=false;
			bool bIsPartial = false;
			Result result = Result.Success;

			string status = "";
			string tempStatus="";
			string desc="";
			string lookAtResult="";
			string checkTypeName="";
			string ifailReason="";
			
			try
			{
				// BuildTable sets up the table before any rows are added; a null table skips
				// setup, and the later Rows.Add calls dereference dtStatus.
				if (dtStatus != null)
				{
					BuildTable(ref dtStatus);
				}

				// A milestone tied to a different application type produces a single "Failed" row
				// and marks the result pending, which also keeps the per-check block below from
				// running.
				if (!IsCurrentMilestoneValid())
				{

					LoadLocalString(ref lookAtResult, m_PENDING);


					string formatStr="The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";

					string  strResult;
                    
					// The literal text is only the default; a localized string named
					// ApplicationTypeAndMilestoneNotAssociated replaces it when one is available,
					// and it must keep the four placeholders filled on the next line.
					LoadLocalString(ref formatStr, "ApplicationTypeAndMilestoneNotAssociated");
                
					strResult=string.Format(formatStr, ProcessState.Code, ProcessState.ApplicationType.ApplicationType, this.ApplicationType.ApplicationType, this.ApplicationNumber);
                
					dtStatus.Rows.Add(new object[]{"Failed", "N", strResult,lookAtResult, "Formula", "0", "", "0", "", "", ""}); 
                 
					// Setting success here is what gates the "!success" test below, so an invalid
					// milestone reports no individual checks.
					success=true; 
				}
				else if (ApplicationType.CheckCompletedState(ProcessState.Code))
				{    	
					LoadLocalString(ref status, m_COMPLETE,ProcessState.Code, this.ApplicationType.ApplicationType);
                    
					dtStatus.Rows.Add(new object[]{"", "Y",status, "","Status", "0","", "1", "", "", ""}); 
				}

				if (!success && ProcessState.ProcessStateKey > 1)
				{
					// If the component cannot be created, no check rows are added, but the
					// required constraints below are still evaluated.
					IProcessStateStatusCheckCollection statuses = ServerApplication.NewComponent<IProcessStateStatusCheckCollection>();
					if (statuses != null)
					{
                        statuses.ProcessState = ProcessState.ProcessStateKey;

                        result = statuses.Load();
						if(result.IsSuccess) 
						{
							// NoDataFound counts as IsSuccess, so it is tested inside the success
							// branch to report that no checks are defined.
							if(result == Result.NoDataFound)
							{
								LoadLocalString(ref status, m_NOCHECKS);
								dtStatus.Rows.Add(new object[]{"", "N",status,"", "Status", "0","", "1", "", "", "", ""}); 
							}
							else
							{
								foreach (IProcessStateStatusCheck sc in statuses)
								{
									// Checks that are not effective add no row at all.
									if(sc.IsEffective)
									{
										desc=sc.CheckTitle;
										tempStatus="Successful";
										// These values are reset per check so a pending result
										// from an earlier check does not carry into this row's
										// status text.
										LoadLocalString(ref lookAtResult, m_SUCCESS);
										checkTypeName="";
										// The customer-facing reason prefers the DP description
										// and falls back to the check title when that description
										// is blank or only whitespace; internal-only checks do not
										// set it here.
										if(sc.IsInternalOnly==false)
										{
											if(!string.IsNullOrEmpty(sc.DPDescription.Trim()))
											{
												ifailReason=sc.DPDescription;
											}
											else
											{
												ifailReason=sc.CheckTitle;
											} 
										}
                                    
										// A formula handler key above 1 replaces the type-specific
										// check completely, so the switch is skipped and checkTypeName
										// stays empty for formula checks.
										if (sc.CheckFormula.HandlerKey > 1)
										{
											bIsPartial=CheckMSFormula(sc, ref dtStatus,ifailReason);
										} 
										else 
										{
											// Each helper returns true when it finds pending items
											// and may add its own detail rows to the table before
											// the summary row below is written.
											switch (sc.CheckType)
											{
												case UseProcessStateCheckType.FieldCheck:
                                                case UseProcessStateCheckType.DelayedStatusCheck:
													checkTypeName="Condition";
													bIsPartial=CheckMSConditions(bShowDetail,sc, ref dtStatus);
													break;
												case UseProcessStateCheckType.FeeStatus:
													checkTypeName="Fee";
													bIsPartial=CheckMSFees(sc, true, bShowDetail, ref dtStatus);
													break;
												case UseProcessStateCheckType.InspectionStatus:
													checkTypeName="Inspection";
													bIsPartial=CheckMSInspections(bShowDetail,sc, ref dtStatus);
													break;
												case UseProcessStateCheckType.ReviewStatus:
													checkTypeName="Review";
													bIsPartial=CheckMSReviews(bShowDetail,sc, ref dtStatus);
													break;
												case UseProcessStateCheckType.OpenCase:
													checkTypeName="Open Case";
													bIsPartial=CheckMSOpenCases(bShowDetail,sc, ref dtStatus, oStatusCodes,ifailReason);
													break;
												
												case UseProcessStateCheckType.LicenseStatus:
													checkTypeName="Required License";
													bIsPartial=CheckMSApplicationStatusLicenses(bShowDetail,sc, ref dtStatus, oStatusCodes,ifailReason);
                                        
													break;
											}
										}  
										// Any pending check makes the whole result pending;
										// success is never reset to false inside the loop, so one
										// pending check is enough.
										if(bIsPartial)
										{
											success=true;
											tempStatus=m_PENDING;
											LoadLocalString(ref lookAtResult, m_PENDING);
										}

										// The summary row for the check is added after the
										// helper's detail rows, carrying the check key and
										// standard operating procedure so the display can group
										// detail under it.
										dtStatus.Rows.Add(new object[]{tempStatus, "Y", desc, lookAtResult, checkTypeName, "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString(),""}); 
									} //IsEffective                  
								} // foreach
							} 
						}
					}

					// Check required constraints and report any that have failed.
					success = CheckMSRequiredConstraints(ref dtStatus) || success;
				} 
			}
			catch (Exception ex)
			{
				success=true;
				result = new Result(-1, ResultSeverity.Error, ex);
				// The exception is rethrown, so callers see the original failure rather than a
				// return value.
				throw;
			}
			return success;
		}

		/// <summary>
		/// Private variant that builds its own fourteen columns, runs a summary check first and
		/// then walks each check with a summary-then-detail pattern. It throws a ResultException
		/// when the required-constraint lookup fails.
		/// </summary>
		private bool CheckApplicationStatusOld(bool bShowDetail, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			string status = "";
		
			bool success=false;
			bool bIsPartial = false;
			Result result = Result.Success;

			if (dtStatus != null)
			{
				// Column order matters because rows are added by position. Most rows below supply
				// eleven values; under the ADO.NET positional-add rules, the remaining columns
				// such as gcItemType, gcSeriesNum and gcIsPartial get their default values.
				dtStatus.Columns.Add("gcStatus", typeof(string));
				dtStatus.Columns.Add("gcTitle", typeof(string));
				dtStatus.Columns.Add("gcItemDescription", typeof(string));
				dtStatus.Columns.Add("gcItemStatus", typeof(string));
				dtStatus.Columns.Add("gcType", typeof(string));
				dtStatus.Columns.Add("gcKey", typeof(string));
				dtStatus.Columns.Add("gcDPDesc", typeof(string));
				dtStatus.Columns.Add("ProcessStateStatusCheckKey", typeof(string));
				dtStatus.Columns.Add("AssignedTo", typeof(string));
				dtStatus.Columns.Add("dueDate", typeof(string));
				dtStatus.Columns.Add("SOP", typeof(string));
				dtStatus.Columns.Add("gcItemType", typeof(string));
				dtStatus.Columns.Add("gcSeriesNum", typeof(string));
				dtStatus.Columns.Add("gcIsPartial", typeof(string));
			}


			if (!IsCurrentMilestoneValid())
			{
				// Forces the user to set a milestone for this application that matches 
				// the Application Type.

				string strResult;
				string formatStr="The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
                
				LoadLocalString(ref formatStr, "ApplicationTypeAndMilestoneNotAssociated");
                
				strResult=string.Format(formatStr, ProcessState.Code, ProcessState.ApplicationType.ApplicationType, this.ApplicationType.ApplicationType, this.ApplicationNumber);
                 
				success=true;
				// With this column layout, "Failed" lands in gcStatus, the formatted message in
				// gcItemDescription and the pending text in gcItemStatus.
				dtStatus.Rows.Add(new object[]{"Failed", "N", strResult,"** Pending **", "Formula", "0", "", "0", "", "", ""}); 
			}
			else if (ApplicationType.CheckCompletedState(ProcessState.Code))
			{    	// A completed application does not require any checks
					// to be made on itself.
				string description;

				description = ProcessState.Code + " is the completed state for " + this.ApplicationType.ApplicationType;
                    
				dtStatus.Rows.Add(new object[]{"", "Y",description, "","Status", "0","", "1", "", "", ""}); 
			}
			else 
			{	success = CheckApplicationStatus(oStatusCodes); 
				if(success) 
				{
					dtStatus.Rows.Add(new object[]{"", "Y","Status Check", "** Pending **","Status", "0","", "1", "", "", ""}); 
				} 
				else 
				{	
					dtStatus.Rows.Add(new object[]{"", "Y","Status Check", "** Successful **","Status", "1","", "1", "", "", ""}); 
				}
                
				status = ProcessState.Code;
				// Per-check rows are only built when the process state has a non-empty code.
				if (status != null && status.Length > 0)
				{
					IProcessStateStatusCheckCollection statuses = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent(
						"Welririx.CDR.Use.ProcessStateStatusCheckCollection"
						,null
						,UserInfo
						);
					if (statuses != null)
					{
						statuses.ProcessState = ProcessState.ProcessStateKey;

						result = statuses.Load();
						// Here NoDataFound is excluded up front, so it falls to the else branch
						// and reports that no checks are defined.
						if(result.IsSuccess && result != Result.NoDataFound) 
						{
							// The summary result is discarded here; from this point each evaluated
							// check overwrites success, so the value reaching the constraint step
							// reflects the last check that set it.
							success = false;

							foreach (IProcessStateStatusCheck sc in statuses)
							{
								// Declared per check, so an internal-only check writes an empty
								// reason.
								string ifailReason="";
								if(sc.IsInternalOnly==false)
								{
									if(!string.IsNullOrEmpty(sc.DPDescription.Trim()))
									{
										ifailReason=sc.DPDescription;
									}
									else
									{
										ifailReason=sc.CheckTitle;
									} 
								}
                                    
								// (4.8) Support for standard Operating Procedures

								if(Component.IsEmptyValue(sc.ExpireDate) || sc.ExpireDate>DateTime.Now)
								{
									if(Component.IsEmptyValue(sc.EffectiveDate) || sc.EffectiveDate<=DateTime.Now)
									{
										if (sc.CheckFormula.HandlerKey > 1)
										{
											// The formula handler is invoked with this application
											// as its only argument and is expected to return a
											// bool, where true means the check fails.
											result = ServerApplication.InvokeSpecificEvent(sc.CheckFormula.HandlerKey, UserInfo, out var oValue, new object[]{this});
											
											if(result.IsSuccess)
											{
												if(oValue!=null && oValue.GetType() == typeof(bool))
												{
													success = (bool) oValue;

													string desc = sc.CheckTitle.ToString();
													if(success)
													{
														// A failing formula row records the handler key in
														// gcKey; a passing one records "0".
														dtStatus.Rows.Add(new object[]{"Failed", "N", desc, "** Pending **","Formula", sc.CheckFormula.HandlerKey.ToString(), ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "", "",sc.StandardOperatingProcedure.ToString()}); 
													}
													else
													{
														dtStatus.Rows.Add(new object[]{"Passed", "N", desc, "Successful","Formula", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "", "",sc.StandardOperatingProcedure.ToString()});
													}
													// A boolean formula result fully handles the check.
													// A successful call that returns a non-bool value
													// adds no row and moves on to the next check.
													continue;
												}
											}
												
											// A failed handler invocation stops the whole check
											// loop; the constraint step below still runs.
											if(result.IsSuccess==false)
											{
												break;
											}
										} 
										else 
										{
											// Only checks accepted by IsStatusCheckValid produce
											// rows in the type-specific branches.
											if((IsStatusCheckValid(sc)))
											{
												string desc = "";
												desc = sc.CheckTitle.ToString();

												if(sc.CheckType == (UseProcessStateCheckType.FieldCheck) || sc.CheckType == (UseProcessStateCheckType.DelayedStatusCheck))
												{
													// Each type uses the same pattern: a summary call
													// that stops at the first pending item decides the
													// summary row, then the detail overload adds item
													// rows when something is pending or full detail was
													// requested, and its result replaces success.
													success = CheckApplicationStatusConditions(sc);
													if(success)
													{
														dtStatus.Rows.Add(new object[]{m_PENDING, "Y", desc, m_PENDING,"Condition", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "", "",sc.StandardOperatingProcedure.ToString()});
													}
													else
													{
														dtStatus.Rows.Add(new object[]{"Successful", "Y", desc, "Successful","Condition", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
													if(success||bShowDetail)
													{
														success = CheckApplicationStatusConditions(bShowDetail, sc, ref dtStatus);
													}
												}
												else if (sc.CheckType == (UseProcessStateCheckType.FeeStatus))
												{
													success = CheckApplicationStatusFees(sc);
													if(success)
													{
														dtStatus.Rows.Add(new object[]{m_PENDING, "Y", desc, m_PENDING,"Fee", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
													else
													{
														dtStatus.Rows.Add(new object[]{"Successful", "Y", desc, "Successful","Fee", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
													if(success||bShowDetail)
													{
														success = CheckApplicationStatusFees(bShowDetail, sc, ref dtStatus);
													}
												} 
												else if (sc.CheckType == (UseProcessStateCheckType.InspectionStatus)) 
												{
													success = CheckApplicationStatusInspections(sc);
													if(success)
													{
														dtStatus.Rows.Add(new object[]{m_PENDING, "Y", desc, m_PENDING,"Inspection", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
													else
													{
														dtStatus.Rows.Add(new object[]{"Successful", "Y", desc, "Successful","Inspection", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
													if(success||bShowDetail)
													{
														success = CheckApplicationStatusInspections(bShowDetail, sc, ref dtStatus);
													}
												} 
												else if (sc.CheckType == (UseProcessStateCheckType.ReviewStatus)) 
												{
													success = CheckApplicationStatusReviews(sc);
													if(success)
													{
														dtStatus.Rows.Add(new object[]{m_PENDING, "Y", desc, m_PENDING,"Review", "0", ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
													else
													{
														dtStatus.Rows.Add(new object[]{"Successful", "Y", desc, "Successful","Review", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
													if(success||bShowDetail)
													{
														success = CheckApplicationStatusReviews(bShowDetail, sc, ref dtStatus);
													}
												} 
												else if (sc.CheckType == (UseProcessStateCheckType.LicenseStatus)) 
												{
													// The result of CheckApplicationStatusUses is
													// negated so that true keeps meaning pending,
													// matching the other check types.
													success = !CheckApplicationStatusUses();
													if(success)
													{
														dtStatus.Rows.Add(new object[]{m_PENDING, "Y", desc, m_PENDING,"Required License", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
													else
													{
														dtStatus.Rows.Add(new object[]{"Successful", "Y", desc, "Successful","Required License", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
													if(success||bShowDetail)
													{
														success = !CheckApplicationStatusUses(sc.ProcessStateStatusCheckKey.ToString(), ref dtStatus);
													}
												} 
												else if (sc.CheckType == (UseProcessStateCheckType.OpenCase)) 
												{
													// Open cases differ from the other types: detail
													// rows are added only when a case is pending, and
													// bShowDetail has no effect.
													success = CheckApplicationStatusOpenCase(oStatusCodes);
													if(success)
													{
														dtStatus.Rows.Add(new object[]{m_PENDING, "Y", desc, m_PENDING,"Open Case", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
														success = CheckApplicationStatusOpenCase(sc.ProcessStateStatusCheckKey, ref dtStatus, oStatusCodes);
													}
													else
													{
														dtStatus.Rows.Add(new object[]{"Successful", "Y", desc, "Successful","Open Case", "0",ifailReason, sc.ProcessStateStatusCheckKey.ToString(), "","",sc.StandardOperatingProcedure.ToString()});
													}
												}
											}
										}
									}                    
								}
							} // foreach
						} 
						else 
						{
							dtStatus.Rows.Add(new object[]{"", "N","No status checks defined","", "Status", "0","", "1", "", "", ""}); 
						}
					}
				}

				// Check required constraints and report any that have failed.
				result = CheckRequiredConstraints(out ArrayList oConstraintResults);
				// CheckRequiredConstraints returns the names of constraints that are not met; an
				// empty list means all are satisfied.
				if(result.IsSuccess)
				{
					if(oConstraintResults.Count > 0)
					{
						success = true;

						// Each unmet constraint gets its own row keyed by a running counter, so
						// two unmet constraints get keys "0" and "1".
						int cnt=0;
						foreach(object oConstraintResult in oConstraintResults)
						{
							string sConstraintName = oConstraintResult.ToString();
							if(sConstraintName != null)
							{
								dtStatus.Rows.Add(new object[]{m_PENDING, "N", sConstraintName, m_REQUIRED, m_REQUIRED, "0", "", cnt.ToString(), "", "", ""});
								cnt++;
							}
						}
					}
					else
					{
						// When nothing is unmet, a single "Passed" row is added, keyed by the
						// process state key.
						dtStatus.Rows.Add(new object[]{"Passed", "Y", "Required Constraints", m_REQUIRED,"", "0","", ProcessState.ProcessStateKey, "", "", ""});
					}
				}
				if(result.IsSuccess==false)
				{
					string strMsg="Unexpected Error Occurred";
					LoadLocalString(ref strMsg, "UnexpectedError");
                
					// The message is localized under UnexpectedError when a string for it exists,
					// and the failing result travels inside the exception.
					throw new ResultException(strMsg, result);
				}
				// bIsPartial is only assigned in this branch, so the invalid-milestone and
				// completed-state branches return false.
				bIsPartial = success;
			} 
			return bIsPartial;
		}

		/// <summary>
		/// Summary form: returns true as soon as any condition sub-check finds matching records,
		/// without building rows.
		/// </summary>
		public bool CheckApplicationStatusConditions(IProcessStateStatusCheck objStatusCheck)
		{
			// If there are items for this check that are complete, return false (there
			// is nothing pending).
			bool result = false;
			int recordCount;

			foreach (IProcessStateConditionStatusCheck psc in objStatusCheck.ProcessStateConditionStatusChecks)
			{
				recordCount = 0;

				// Field checks match the condition type together with its approval code and pass
				// true as the third argument. Delayed status checks match the condition type
				// alone, with an empty approval code and false. Other check types are skipped, so
				// they yield false.
				if (objStatusCheck.CheckType == UseProcessStateCheckType.FieldCheck)
				{
					recordCount = this.CheckConditionStatus(
						psc.ConditionType.Code, 
						psc.ApprovalCode.Code.ToString(), 
						true
						);

					if (recordCount > 0)
					{
						result = true;
						break;
					}
				}
				else if (objStatusCheck.CheckType == UseProcessStateCheckType.DelayedStatusCheck)
				{
					recordCount = this.CheckConditionStatus(
						psc.ConditionType.Code, 
						"", 
						false
						);

					if (recordCount > 0)
					{
						result = true;
						break;
					}
				}
			}
			return result;
		}

		public bool CheckApplicationStatusConditions(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckApplicationStatusConditions(false, objStatusCheck, ref dtStatus);
		}

		/// <summary>
		/// Detail form: unlike the summary, it does not stop at the first hit, so every condition
		/// sub-check can add rows to dtStatus. It returns true if any sub-check counted records.
		/// </summary>
		public bool CheckApplicationStatusConditions(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool success = false;

			int recordCount;

			string sStatusCheckKey;
			foreach (IProcessStateConditionStatusCheck psc in objStatusCheck.ProcessStateConditionStatusChecks)
			{
				recordCount = 0;

				// This holds the status check key as a string. The key is used
				// to tie the detail rows back to their check.
				sStatusCheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();

				if (objStatusCheck.CheckType == UseProcessStateCheckType.FieldCheck)
				{
					recordCount = this.CheckConditionStatus(
						bShowAll, 
						sStatusCheckKey ,
						psc.ConditionType.Code, 
						psc.ApprovalCode.Code.ToString(), 
						true,
						ref dtStatus);

					// Does it fail this check
					if (recordCount > 0)
					{
						success = true;
					}
				}
				else if (objStatusCheck.CheckType == UseProcessStateCheckType.DelayedStatusCheck)
				{
					recordCount = this.CheckConditionStatus(
						bShowAll, 
						sStatusCheckKey ,
						psc.ConditionType.Code, 
						"", 
						false,
						ref dtStatus);

					// Does it fail this check
					if (recordCount > 0)
					{
						success = true;
					}
				}
			}
			return success;
		}

		/// <summary>
		/// Summary form for fees; equivalent to calling the bool overload with bShowAll false.
		/// </summary>
		public bool CheckApplicationStatusFees(IProcessStateStatusCheck objStatusCheck)
		{
			return CheckApplicationStatusFees(false, objStatusCheck);
		}

		public bool CheckApplicationStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck)
		{
			bool success = false;

			int recordCount;

			string sStatusCheckKey;
			foreach (IProcessStateFeeStatusCheck psc in objStatusCheck.ProcessStateFeeStatusChecks)
			{
				recordCount = 0;
				// A fresh table is created for each sub-check because this overload of
				// CheckFeeStatus needs one by ref, but its rows are discarded; only the record
				// count is used, and the loop stops at the first non-zero count.
				DataTable dtNotUsed=new DataTable();

				sStatusCheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();

				recordCount = this.CheckFeeStatus(
					bShowAll, 
					sStatusCheckKey ,
					psc.FeeType.FeeTypeKey, 
					psc.FeeStatus, 
					false,
					ref dtNotUsed);

				// Does it fail this check
				if (recordCount > 0)
				{
					success = true;
					break;
				}
			}
			return success;
		}

		public bool CheckApplicationStatusFees(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckApplicationStatusFees(false, objStatusCheck, ref dtStatus);
		}

		/// <summary>
		/// Detail form for fees: every fee sub-check is evaluated and may add rows to dtStatus, and
		/// a non-zero count on any of them makes the result true.
		/// </summary>
		public bool CheckApplicationStatusFees(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool success = false;

			int recordCount;

			string sStatusCheckKey;
			foreach (IProcessStateFeeStatusCheck psc in objStatusCheck.ProcessStateFeeStatusChecks)
			{
				recordCount = 0;

				sStatusCheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();

				recordCount = this.CheckFeeStatus(
					bShowAll, 
					sStatusCheckKey ,
					psc.FeeType.FeeTypeKey, 
					psc.FeeStatus, 
					ref dtStatus);

				// Does it fail this check
				if (recordCount > 0)
				{
					success = true;
				}
			}
			return success;
		}

		/// <summary>
		/// Summary form for inspections: each sub-check pairs an inspection result code with an
		/// inspection type code, and the first pair with matching records returns true.
		/// </summary>
		public bool CheckApplicationStatusInspections(IProcessStateStatusCheck objStatusCheck)
		{
			// If there are items for this check that are complete, return false (there
			// is nothing pending).
			bool result = false;
			int recordCount;

			foreach (IProcessStateInspectionStatusCheck psc in objStatusCheck.ProcessStateInspStatusChecks)
			{
				recordCount = 0;

				recordCount = this.CheckInspectionStatus(
					psc.InspectionResult.Code, 
					psc.InspectionType.Code
					);

				if (recordCount > 0)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		public bool CheckApplicationStatusInspections(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckApplicationStatusInspections(false, objStatusCheck, ref dtStatus);
		}

		/// <summary>
		/// Detail form for inspections: it visits every sub-check without breaking, so all matching
		/// inspections can be listed under the check's key.
		/// </summary>
		public bool CheckApplicationStatusInspections(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool success = false;

			int recordCount;

			string sStatusCheckKey;
			foreach (IProcessStateInspectionStatusCheck psc in objStatusCheck.ProcessStateInspStatusChecks)
			{
				recordCount = 0;

				sStatusCheckKey = objStatusCheck.ProcessStateStatusCheckKey.ToString();

				recordCount = this.CheckInspectionStatus(
					bShowAll, 
					sStatusCheckKey ,
					psc.InspectionResult.Code, 
					psc.InspectionType.Code,
					ref dtStatus
					);

				// Does it fail this check
				if (recordCount > 0)
				{
					success = true;
				}
			}
			return success;
		}

		/// <summary>
		/// Summary form for reviews: it matches a review result and type for each sub-check, passes
		/// true as the third argument, and stops at the first match.
		/// </summary>
		public bool CheckApplicationStatusReviews(IProcessStateStatusCheck objStatusCheck)
		{
			// If there are items for this check that are complete, return false (there
			// is nothing pending).
			bool result = false;
			int recordCount;

			foreach (IProcessStateReviewStatusCheck psc in objStatusCheck.ProcessStateReviewStatusChecks)
			{
				recordCount = 0;

				recordCount = this.CheckReviewStatus(
					psc.ReviewResult.Code, 
					psc.ReviewType.Code, 
					true
					);

				if (recordCount > 0)
				{
					result = true;
					break;
				}
			}
			return result;
		}

		public bool CheckApplicationStatusReviews(IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			return CheckApplicationStatusReviews(false, objStatusCheck, ref dtStatus);
		}

		public bool CheckApplicationStatusReviews(bool bShowAll, IProcessStateStatusCheck objStatusCheck, ref DataTable dtStatus)
		{
			bool success = false;

			int recordCount;

			string sStatusCheckKey;
			int statusCheckKey = objStatusCheck.ProcessStateStatusCheckKey;
			sStatusCheckKey = statusCheckKey.ToString();
			foreach (IProcessStateReviewStatusCheck psc in objStatusCheck.ProcessStateReviewStatusChecks)
			{
				recordCount = 0;

				// The key written into the rows comes from each sub-check's own reference to its
				// parent check. The fifth argument is the inverse of bShowAll, so a call that does
				// not show everything uses the same setting as the summary form.
				recordCount = this.CheckReviewStatus(
					bShowAll, 
					psc.ProcessStateStatusCheck.ProcessStateStatusCheckKey.ToString(),
					psc.ReviewResult.Code, 
					psc.ReviewType.Code, 
					!bShowAll,
					ref dtStatus);

				// Does it fail this check
				if (recordCount > 0)
				{
					success = true;
				}
			}
			return success;
		}

		/// <summary>
		/// Summary form for open cases: it asks a code enforcement Case component whether the
		/// application's address, parcel and property have open cases matching the status codes. It
		/// passes false and a throwaway table, so no rows reach the caller. If the component cannot
		/// be created, the result is false.
		/// </summary>
		public bool CheckApplicationStatusOpenCase(ArrayList oStatusCodes)
		{
			bool success = false;

			DataTable dtStatus = new DataTable();

			ICase iCase = (ICase)ServerApplication.NewComponent(
				"Welririx.CDR.CodeEnforcement.Case"
				,null
				,UserInfo
				);
			if (iCase != null)
			{
				success = iCase.CheckOpenCase(this.Address.AddressKey, this.Parcel.ParcelKey, this.Property.PropertyKey, CDRProductFamily.CodeEnforcement, false, ref dtStatus, oStatusCodes);
			}
			return success;
		}

		/// <summary>
		/// Same lookup with true and the caller's table, so matching cases are written into
		/// dtStatus.
		/// </summary>
		public bool CheckApplicationStatusOpenCase(ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			bool success = false;

			ICase iCase = (ICase)ServerApplication.NewComponent(
				"Welririx.CDR.CodeEnforcement.Case"
				,null
				,UserInfo
				);
			if (iCase != null)
			{
				success = iCase.CheckOpenCase(this.Address.AddressKey, this.Parcel.ParcelKey, this.Property.PropertyKey, CDRProductFamily.CodeEnforcement, true, ref dtStatus, oStatusCodes);
			}
			return success;
		}

		/// <summary>
		/// Same as the detail lookup but also passes the status check key, so the added case rows
		/// can be tied to the check that produced them; the main status method calls this form.
		/// </summary>
		public bool CheckApplicationStatusOpenCase(int StatusCheckKey, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			bool success = false;
			
			ICase iCase = (ICase)ServerApplication.NewComponent(
				"Welririx.CDR.CodeEnforcement.Case"
				,null
				,UserInfo
				);
			if (iCase != null)
			{
				success = iCase.CheckOpenCase(StatusCheckKey, this.Address.AddressKey, this.Parcel.ParcelKey, this.Property.PropertyKey, CDRProductFamily.CodeEnforcement, true, ref dtStatus, oStatusCodes);
			}
			return success;
		}
        
		#endregion

		#endregion
	}
}
