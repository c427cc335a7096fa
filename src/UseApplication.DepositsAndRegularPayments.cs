#region Using directives

using System;
using System.IO;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.GISLib;
using Welririx.CDR;
using Welririx.Billing;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.ConfigurationNew.Derived.CDR;
using Welririx.Resources;
#endregion

namespace Welririx.CDR.Use
{
	public partial class UseApplication : UseApplicationBase, Welririx.CDR.Use.IUseApplication
	{
		/// <summary>
		/// Returns 0 when the calculation type is neither formula nor fixed, or when the formula
		/// has no handler, fails, or returns null or a non-numeric type.
		/// </summary>
		private Welririx.Core.Result CalculateAtCostFeeValue(out decimal CalculatedValue, Welririx.CDR.Use.IFeeType FeeType, Welririx.CDR.FeeTypeUsedFor TypeOfUse, Welririx.Core.Business.ComponentList AtCostFees)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			CalculatedValue = 0.0M;
			// Check value is calculated formula
			if (FeeType.ValueCalculationType == CDRFeeValueCalcType.Formula)
			{
				// Check value formula is inside collection
				if (FeeType.ValueFormula.HandlerKey > 1)
				{
					object oCalculatedValue = new object();

					// Passing the correct calling parameters
					Welririx.Core.Business.IComponent CallingComp = null;
					// The script receives an inspection or review as its calling component; when
					// the parent is not of that kind a new empty one is created. For other uses it
					// receives null.
					if (TypeOfUse == FeeTypeUsedFor.FeeTypeForInspection)
					{
						if (this.Parent is IInspection)
						{
							CallingComp = this.Parent;
						}
						else
						{
							CallingComp = (Welririx.Core.Business.IComponent)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", null, this.UserInfo);
						}
					}
					else if (TypeOfUse == FeeTypeUsedFor.FeeTypeForReview)
					{
						if (this.Parent is IReview)
						{
							CallingComp = this.Parent;
						}
						else
						{
							CallingComp = (Welririx.Core.Business.IComponent) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.Review", null, this.UserInfo);
						}
					}

					// Running script on server								
					oResult = Welririx.Core.ServerApplication.InvokeSpecificEvent(FeeType.ValueFormula.HandlerKey, this.UserInfo,
						out oCalculatedValue,this,CallingComp); 

					// Checking IF script run was success - assign the calculated value
					if (oResult.IsSuccess)
					{
						if (oCalculatedValue != null)
						{
							// Make sure a numeric value is returned							
							if ((oCalculatedValue is double))							
								CalculatedValue = System.Convert.ToDecimal(oCalculatedValue);							
							else if (oCalculatedValue is decimal)							
								CalculatedValue = (decimal)oCalculatedValue;							
							else
								CalculatedValue = 0;							
						}
					}
				}
			}
				// Check the calculation type is fixed
			else if (FeeType.ValueCalculationType == CDRFeeValueCalcType.Fixed)
			{
				CalculatedValue = (decimal)FeeType.Value;
			}

			return oResult;
		}

		private Welririx.Core.Result AddAtCostFee(IUseApplication oUseApp, int nFeeTypeKey, Welririx.CDR.IFee oCurFee, 
									Welririx.CDR.IFee oDepFee, Welririx.CDR.FeeTypeUsedFor TypeOfUse, 
									Welririx.Core.Business.ComponentList oAtCostFees)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			bool bCondSubmitFee = true;

			Welririx.CDR.Use.IFeeType objFeeType = (Welririx.CDR.Use.IFeeType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.FeeType",
				null, this.UserInfo);

			if (objFeeType != null)
			{
				objFeeType.FeeTypeKey = nFeeTypeKey;
				oResult = objFeeType.LoadByKey();
				if (oResult.IsSuccess)
				{
					if (objFeeType.UsedFor == TypeOfUse)
					{
						// Check condition formula							
						if (objFeeType.AddOnConditionFormula.HandlerKey > 1)
						{
							object oCalcCond;
							// Running script on server								
							oResult = Welririx.Core.ServerApplication.InvokeSpecificEvent(
								objFeeType.AddOnConditionFormula.HandlerKey, this.UserInfo,
								out oCalcCond, oUseApp);
							if (oResult.IsSuccess)
							{
								if (oCalcCond != null)
								{
									if (oCalcCond.GetType() == typeof(bool))
									{
										bCondSubmitFee = (bool)oCalcCond;
									}
								}
							}

						}

						// Create at cost fee - fee creation criteria to be applied later
						if (bCondSubmitFee)
						{
							Welririx.CDR.IFee objNewFee = (Welririx.CDR.IFee)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
							if (objNewFee != null)
							{
								objNewFee.CDRProductFamily = Welririx.CDR.CDRProductFamily.Use;
								oResult += objNewFee.SetFeeTypeVersion(objFeeType.FeeLibraryType, this);

								// A fee type version that is not found stops fee creation without
								// making the result a failure.
								if ((oResult.IsSuccess) && (!oResult.IsNoDataFound))
								{
									objNewFee.Application = oUseApp.Application;
									objNewFee.IsComputerGenerated = true;
									objNewFee.CDRProductFamily = Welririx.CDR.CDRProductFamily.Use;
									objNewFee.FeeType = objFeeType.FeeTypeKey;
									objNewFee.FeeCode = objFeeType.FeeCode;
									objNewFee.FeeDescription = objFeeType.FeeDescription;
									objNewFee.AppliedBy = this.UserInfo.Employee;
									objNewFee.AppliedDateTime = Welririx.Core.ServerApplication.GetDateNow();
									objNewFee.BudgetNumber = objFeeType.DestinationBudgetNumber;
									objNewFee.Bill = 1;
									objNewFee.IsBillLiened = false;
									objNewFee.PaymentOrder = objFeeType.PaymentOrder;
									// Key value 1 is written where no penalty run or associated
									// fee exists, the same marker the key > 1 checks elsewhere
									// treat as empty.
									objNewFee.PenaltyRun.BillGenerationRunNumber = 1;
									objNewFee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
									objNewFee.PenaltyReverseRun.BillGenerationRunNumber = 1;
									objNewFee.IsRefundable = objFeeType.IsRefundable;
									objNewFee.FeeStatus = FeeStatus.NotPosted;
									objNewFee.SourceBudgetNumber = objFeeType.SourceBudgetNumber;
									objNewFee.IsWaivable = objFeeType.IsWaivable;
									// Set initial value
									objNewFee.Quantity = 0;
									objNewFee.Value = (decimal)objFeeType.Value;
									objNewFee.InitialDepositFee = oDepFee;

									// Calculate quantity and value accordingly
									double tmpQty = objNewFee.Quantity;
									oResult += this.CalculateAtCostFeeQuantity(ref tmpQty,
										objFeeType, TypeOfUse, oAtCostFees);
									objNewFee.Quantity = tmpQty;
									if (oResult.IsSuccess)
									{
										decimal tmpValue = 0.0M;
										oResult += this.CalculateAtCostFeeValue(out tmpValue, objFeeType, TypeOfUse, oAtCostFees);
										objNewFee.Value = tmpValue;

										if (oResult.IsSuccess)
										{
											// Calculate total amount
											oResult += objNewFee.CalculateTotalAmount(true);
										}

										// Create at cost fee - fee creation criteria applied here
										if ((objNewFee.Quantity != 0) && (objNewFee.TotalAmount != 0))
										{
											// The transaction covers only the insert and the
											// last-activity update; fee type loading and formula
											// runs happen outside it.
											oResult = this.BeginTransaction("UseAddAtCostFee");

											if (oResult.IsSuccess)
											{
												try
												{
													oResult += objNewFee.Add();

													// Keys of 1 or less are treated as no saved
													// application, so no last-activity update is made
													// for them.
													if ((oResult.IsSuccess) && (oUseApp.UseApplicationKey > 1))
													{
														oResult += oUseApp.UpdateLastActivityForApplication();
													}

													if (oResult.IsSuccess)
													{
														oResult += this.CommitTransaction("UseAddAtCostFee");
													}
													else
													{
														oResult += this.RollBackTransaction("UseAddAtCostFee");
													}
												}
												catch (Exception ex)
												{
													oResult += this.RollBackTransaction("UseAddAtCostFee");
													oResult += new Result(4166995, ResultSeverity.Error,
														"An error occurs when creating fee for this application", ex);
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}


			return oResult;
		}
		
		private Welririx.Core.Result LinkFeesToDepositAccount()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
				// This instance is replaced by the out parameter of GetInitialDepositFees; only
				// its null check gates the work below.
				Welririx.CDR.IFeeCollection InitDepFeesToBeUsed = (Welririx.CDR.IFeeCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, this.UserInfo);
				
				if (InitDepFeesToBeUsed != null)
				{
					// Get list of initial deposit fees that match the deposit account type
					oResult = this.GetInitialDepositFees(out InitDepFeesToBeUsed, false, false);
					
					// If collection count >= 1 then link fees;
					if (oResult.IsSuccess && InitDepFeesToBeUsed != null && InitDepFeesToBeUsed.Count > 0)
					{						
						foreach (Welririx.CDR.IFee oInitFee in InitDepFeesToBeUsed)
						{
							// Go through all fees to find the right fee to link to
							foreach (Welririx.CDR.IFee oFee in this.Application.Fees)
							{
								// Initialize the fee with the same fee type
								Welririx.CDR.Use.IFeeType objFeeType = (Welririx.CDR.Use.IFeeType)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.FeeType",null, this.UserInfo);
								if (objFeeType != null)
								{
									objFeeType.FeeTypeKey = oFee.FeeType;
									oResult = objFeeType.LoadByKey();
									if (oResult.IsSuccess)
									{
										// Check fee class is either optional or regular and
										// check fee's Init dep fee lib type is the same as InitDepFeeToBeUsed
										if (objFeeType.FeeClass != ApplicationFeeType.UsedForROWBond
											&& objFeeType.InitialDepositFeeLibraryType.FeeTypeKey == oInitFee.FeeTypeVersion.FeeType.FeeTypeKey)
										{
											oResult = oFee.LoadByKey();
											if (oResult.IsSuccess)
											{
													// Each fee is updated in its own transaction, so
													// links already committed stay in place if a later
													// fee fails.
													oResult = oFee.BeginTransaction("LinkDepositFees");
													if (oResult.IsSuccess)
													{
														try
														{
															oFee.InitialDepositFee.ApplicationFeeKey = oInitFee.ApplicationFeeKey;

															oResult = oFee.Update();
															if (oResult.IsSuccess)
															{
																oResult = oFee.CommitTransaction("LinkDepositFees");
															}
															else
															{
																oResult = oFee.RollBackTransaction("LinkDepositFees");
															}
														}
														catch (Exception exc)
														{
															oResult = new Welririx.Core.Result(4166991, Welririx.Core.ResultSeverity.Error, "Fee related error", exc);
															oResult += oFee.RollBackTransaction("LinkDepositFees");
														}
													}
												if (!oResult.IsSuccess)
												{
													// Only the inner loop is left on failure; the outer
													// loop moves to the next initial deposit fee, where
													// oResult is overwritten by the next LoadByKey.
													break;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			
			return oResult;
		}

        
		/// <summary>
		/// This method will update deposits with refund amount and create fee payment record
		/// </summary>
		/// <param name="SelectedDeposits">Deposits being refunded</param>
		/// <param name="oRefund">Fee payments creates</param>		
		/// <returns></returns>
		public Result RefundDeposits(System.Collections.ArrayList SelectedDeposits, ref System.Collections.ArrayList oRefund,
											IApplicant objApplicant, Welririx.CDR.IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
		{
			Result oResult = Result.Success;

			if (oResult.IsSuccess)
			{
				oResult = this.BeginTransaction("RefundDeposit");
				if (oResult.IsSuccess)
				{
					try
					{
						oResult = this.LoadByKey();
						if (oResult.IsSuccess)
						{
							// Update the last activity date time first within the same transaction
							// to ensure concurrency checks are applied
							this.LastActivityDateTime = ServerApplication.GetDateNow();
							oResult = this.UpdateInternal();
						}
						if (oResult.IsSuccess)
						{
							oResult = this.Application.RefundDeposits(SelectedDeposits, ref oRefund, objApplicant, objFeeTrans, objApproval);
						}
						if (oResult.IsSuccess)
						{
							// The commit result is merged into oResult, so a failed commit
							// returns failure.
							oResult += this.CommitTransaction("RefundDeposit");
						}
						else
						{
							oResult = oResult += this.RollBackTransaction("RefundDeposit");
						}
					}
					catch (Exception oFeeRefundException)
					{
						oResult = new Result(4166991, ResultSeverity.Error, "Fee related error", oFeeRefundException);
						oResult = oResult += this.RollBackTransaction("RefundDeposit");
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Receives and processes payments made for the use application.
		/// </summary>
		/// <param name="oAppl">Applicant making payments</param>
		/// <param name="oPayments">Collection of payments being made- Must be 1 or greater</param>
		/// <param name="oSelectedFees">Collection of fees that payments are being posted to -- Can be empty</param>
		/// <returns>A successful/unsuccessful result</returns>
		public Result ApplyRegularPayments(IApplicant oAppl, Welririx.CDR.IFeePaymentCollection oPayments, Welririx.CDR.IFeeCollection oSelectedFees, ISupervisorApproval oApproval)
		{
			// Convert IFeePayment collection to component list
			// Converto IFee collection to component list
			ComponentList ListPayments = new ComponentList(this.UserInfo);
			// Payments are keyed by PaymentKey and fees by ApplicationFeeKey; entries sharing a
			// key must be distinct for the list to hold all of them.
			int nNewPayment = 0;
			foreach (Welririx.CDR.IFeePayment oFeePayment in oPayments)
			{
				if (oFeePayment.PaymentKey > 1)
					ListPayments.Add(oFeePayment, oFeePayment.PaymentKey.ToString());
				else
					ListPayments.Add(oFeePayment, "New" + (nNewPayment++).ToString());
			}
			ComponentList ListSelectedFees = new ComponentList(this.UserInfo);
			foreach (Welririx.CDR.IFee oFee in oSelectedFees)
			{
				ListSelectedFees.Add(oFee, oFee.ApplicationFeeKey.ToString());
			}

			// Pass to ComponentList to main method
			return ApplyRegularPayments(oAppl, ListPayments, ListSelectedFees, oApproval);
		}


		/// <summary>
		/// Receives and processes payments made for the use application
		/// This method will call the Use Billing application to process payments
		/// if the Use Billing license has been installed, otherwise the payment will receipted 
		/// manually
		/// </summary>
		/// <param name="oAppl">Applicant making payments</param>
		/// <param name="PaymentsList">List of payments being made (must be 1 or greater)</param>
		/// <param name="SelectedFeesList">List of fees that have been selected (Can be empty)</param>
		/// <returns>A result object determining whether method processed successfully</returns>
		public Result ApplyRegularPayments(IApplicant oAppl, Welririx.Core.Business.ComponentList PaymentsList, Welririx.Core.Business.ComponentList SelectedFeesList, ISupervisorApproval oApproval)
		{
			Result oResult = Result.Success;
			ComponentList PaymentListToApply = new ComponentList(this.UserInfo);

			ITemplateSetup TS = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, this.UserInfo);
			if (TS != null)
			{
				TS.PrimaryKey = CDRProductFamily.Use;
				oResult = TS.LoadByKey();
			}

			// An applicant key of 1 or less is taken as an applicant not yet saved, so it is used
			// as passed in.
			if (oResult.IsSuccess && oAppl.ApplicantKey > 1)
			{
				oResult = oAppl.LoadByKey();
			}
			if (oResult.IsSuccess)
			{
				// Check if use billing is installed
                if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
				{
					oResult += this.Application.ApplyRegularPaymentsBilling(PaymentsList, SelectedFeesList, oAppl.Contact);

				    if (oResult.IsSuccess)
				    {
				        // we need to check the CDR configuration to determine if payment with escrow requires approval
				        CDRConfig oCDRConfig = (CDRConfig)(ServerApplication.ConfigContext.GetConfig("CDR"));
				        // The return value here is discarded; the same check is made again per
				        // payment in the condition below, so this call has no effect on which
				        // approvals are added.
				        oCDRConfig?.PayWithEscrowRequiresApproval(Application.CDRProductFamily);

				        foreach (DictionaryEntry objPayment in PaymentsList)
				        {
				            IPayment objBillingPayment = (IPayment) ServerApplication.NewComponent("Welririx.Billing.Payment", null, UserInfo);
				            if (objBillingPayment != null)
				            {
				                objBillingPayment = (IPayment) objPayment.Value;
				                if (objBillingPayment != null && objBillingPayment.Method.ToUpper().Equals("ESCROW") && oApproval != null)
				                {
				                    // Approval is recorded only when a supervisor is set, the
				                    // escrow balance is below its minimum, and configuration
				                    // requires approval for this product family.
				                    if (oApproval.Supervisor.UserKey > 1
				                        && objBillingPayment.EscrowAccount.AccountBalance <
				                        objBillingPayment.EscrowAccount.MinimumAccountBalanceValue
				                        && oCDRConfig != null
				                        && oCDRConfig.PayWithEscrowRequiresApproval(Application.CDRProductFamily))
				                    {
				                        oApproval.UseApplication.UseApplicationKey = UseApplicationKey;
				                        oApproval.ApprovalType = SupervisorOverType.Escrow;
				                        oApproval.BillingPayment.PaymentKey = objBillingPayment.PaymentKey;
				                        oResult += oApproval.Add();
				                    }
				                }
				            }
				        }
				    }
				}
				else
				{
					int nTransNumber;
					foreach (DictionaryEntry objPayment in PaymentsList)
					{
						// Create a new payment
						nTransNumber = 0;
						Welririx.CDR.IFeePayment objCurrentPayment = (Welririx.CDR.IFeePayment)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, this.UserInfo);
						if (objCurrentPayment != null)
						{
							// Cast appropriately and copy values over
							objCurrentPayment = (Welririx.CDR.IFeePayment)objPayment.Value;
							if (objCurrentPayment != null)
							{
								// Set payment date if required and application
								if (objCurrentPayment.PaymentDateTime == Welririx.Core.Business.NullDefault.DateTimeDefault)
									objCurrentPayment.PaymentDateTime = ServerApplication.GetDateNow();

								objCurrentPayment.Application.ApplicationKey = this.Application.ApplicationKey;

								// Default budget number
								if (objCurrentPayment.PaymentMethod != ApplicationPaymentMethod.Escrow)
									objCurrentPayment.SourceBudgetNumber.Code = TS.CashBudgetNumber.Code;

								objCurrentPayment.PaymentStatus = PaymentStatus.Receipted;

								// Auto confirm payment
								if (TS.IsAutomaticConfirmationOn || objCurrentPayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
								{
									objCurrentPayment.AmountConfirmed = objCurrentPayment.PaymentAmount;
									objCurrentPayment.PaymentStatus = PaymentStatus.Confirmed;
									objCurrentPayment.ConfirmationDateTime = ServerApplication.GetDateNow();
								}

								// Check to see if escrow is selected
								// Create transaction
								if (oResult.IsSuccess && objCurrentPayment.PaymentMethod == ApplicationPaymentMethod.Escrow)
								{
									IEscrowTransaction oUseEscrowTrans = (IEscrowTransaction)Welririx.Core.ServerApplication.NewComponent(
										"Welririx.Resources.EscrowTransaction", null, this.UserInfo);
									if (oUseEscrowTrans != null)
									{
										oUseEscrowTrans.TransactionAmount = objCurrentPayment.PaymentAmount;
										oUseEscrowTrans.TransactionBy = objCurrentPayment.TakenBy;
										oUseEscrowTrans.TransactionType = EscrowTransactionType.PaymentFee;
										oUseEscrowTrans.TransactionDateTime = objCurrentPayment.PaymentDateTime;
										oUseEscrowTrans.Comments = objCurrentPayment.Comments;
										oUseEscrowTrans.EscrowAccount = objCurrentPayment.EscrowAccount;
										// This runs only when earlier payments in this loop
										// succeeded; a failed escrow
										// transaction stops the payment from being saved.
										oResult = oUseEscrowTrans.AddTransaction();
										if (oResult.IsSuccess)
										{
											nTransNumber = oUseEscrowTrans.TransactionNumber;
										}

									}
								}
									// Save it
								if (oResult.IsSuccess)
								{
									objCurrentPayment.Contact = oAppl.Contact;
									objCurrentPayment.TakenBy = this.UserInfo.Employee;
									// Non-escrow payments are saved with transaction number 0.
									objCurrentPayment.EscrowTransaction.TransactionNumber = nTransNumber;
									oResult += objCurrentPayment.Add();
								}

								// Put newly created component in collection
								if (oResult.IsSuccess && objCurrentPayment.PaymentKey > 1)
								{
									// Add payment to list
									PaymentListToApply.Add(objCurrentPayment, objCurrentPayment.PaymentKey.ToString());

								    //
								    // Escrow payments may need supervisor approval
								    //
								    var cdrConfig = (CDRConfig) ServerApplication.ConfigContext.GetConfig("CDR");
								    if (objCurrentPayment.PaymentMethod == ApplicationPaymentMethod.Escrow &&
								        oApproval != null && oApproval.Supervisor.UserKey > 1 && cdrConfig != null && cdrConfig.PayWithEscrowRequiresApproval(Application.CDRProductFamily))
								    {
								        oApproval.ApprovalType = SupervisorOverType.Escrow;
								        oApproval.FeePayment.PaymentKey = objCurrentPayment.PaymentKey;
								        oResult += oApproval.Add();
								    }
								}
							}
						}
					}
					// Pay for fees
					if (oResult.IsSuccess && SelectedFeesList.Count > 0)
					{
						oResult += PayFees(ref SelectedFeesList, ref PaymentListToApply);
					}
				}

				// The state change runs on both the billing and the receipt path, only when all
				// prior steps succeeded.
				if (oResult.IsSuccess)
					oResult += ProcessNextState();
			}

			return oResult;
		}

		/// <summary>
		/// <para>Method that will prepare schedules for all Use Inspections of an Application.</para>
		/// </summary>	
		private Welririx.Core.Result RunPreparePeriodicSchedules(Welririx.Core.BatchManager.BatchTasks.IWelririxBatchTask oTaskRun)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			System.Data.DataTable TaskList = new System.Data.DataTable();

			if (TaskList != null)
			{
				TaskList.Columns.Add("gcStatus", typeof(string));
				TaskList.Columns.Add("gcError", typeof(string));
			}

			PreparePeriodicUseBatchConfig objPrepareSchedulesBatchConfig = new PreparePeriodicUseBatchConfig();
			
			if (objPrepareSchedulesBatchConfig != null)
			{
				XmlSerializer mySerializer = new XmlSerializer(typeof(PreparePeriodicUseBatchConfig));
				// The task condition holds the batch configuration as XML; malformed XML throws
				// here rather than returning a failed result.
				StringReader stringReader = new StringReader(oTaskRun.Schedule.Task.Condition.ToString());
				objPrepareSchedulesBatchConfig = (PreparePeriodicUseBatchConfig)mySerializer.Deserialize(stringReader);

				oResult = this.UpdatePeriodicInspectionSchedules(false, ref TaskList, oTaskRun, objPrepareSchedulesBatchConfig);

				// Log errors if found
				if (oResult.IsSuccess && TaskList.Rows.Count > 0)
				{
					int TaskCounter = 0;
					foreach (DataRow objDR in TaskList.Rows)
					{
						// Column 0 holds the row status; rows marked "Error" are logged with the
						// message from column 1 and all other rows count as successes.
						if (objDR[0].ToString() == "Error")
						{
							Welririx.Core.BatchProcessing.ITaskLog oTaskLog =
								(Welririx.Core.BatchProcessing.ITaskLog)
								Welririx.Core.ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, this.UserInfo);

							if (oTaskLog != null)
							{
								oResult += oTaskLog.AddLog(oTaskRun.Schedule.ScheduleKey, objDR[0].ToString(), objDR[1].ToString());
							}
						}
						else
						{
							TaskCounter++;
						}
					}

					string strLocalTotalSuccess = "";
					string strTotalSuccess = "";

					Welririx.Core.Result result = Welririx.Core.Result.Success;
					result = base.LoadLocalString(ref strLocalTotalSuccess, "BatchTotalSuccess");

					if (result.IsSuccess)
					{
						// The localized string takes the success count as placeholder {0}, e.g. 3
						// successful rows give that text with "3".
						strTotalSuccess = String.Format(strLocalTotalSuccess, TaskCounter.ToString());
						TaskList.Rows.Add(new object[] { "TotalSuccess", strTotalSuccess });
					}
				}
			}

			return oResult;
		}
	}
}
