/*
 * Payment and fee operations for a use application, which hand the real work to the linked
 * Application, FeePayment or Fee components and tag each call with the Use product family. Most
 * public methods follow one pattern: raise an agency "Before…" event, do the work only if that
 * succeeded, and raise the matching "After…" event only if everything succeeded, returning one
 * combined Result. The overpayment transfer, overpayment refund and cashiering payment paths also
 * wrap their database work in a named transaction that is committed on success and rolled back on
 * failure or exception. PayCDRUseFees, PayUseApplication and VoidCDRUsePayments repoint this
 * instance at other use applications by setting UseApplicationKey and reloading, so its state
 * afterwards reflects the last application handled.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Cashiering;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	public partial class UseApplication : UseApplicationBase, IUseApplication, IFeeRecalc
	{
		#region IUseApplication Members

		/// <summary>
		/// Moves overpaid amounts from this application to objToAppl in one transaction: both
		/// records are reloaded and their LastActivityDateTime stamped and saved before
		/// Application.TransferOverPayments runs, so a failed transfer also rolls back the activity
		/// stamps.
		/// </summary>
		public Result TransferOverPayments(IUseApplication objToAppl, IFeeTransaction objFeeTrans)
		{
			Result oResult = Result.Success;

			// Raise before event
			object oSenderContext = null;
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeTransferOverPayments", this.UserInfo, ref oSenderContext, new object[] { this });

			if ( oResult.IsSuccess )
			{
				oResult = this.BeginTransaction("TransferOverpayment");

				if (oResult.IsSuccess)
				{
					try 
					{
						oResult = this.LoadByKey();

						// Update the from UseApplication attributes
						if (oResult.IsSuccess) 
						{
							this.LastActivityDateTime = ServerApplication.GetDateNow();
							oResult = this.UpdateInternal();
						}

						// Update the to UseApplication attributes
						if (oResult.IsSuccess)
						{
							// The target is reloaded before its stamp is set so that Update writes
							// the stored record plus the new time, not whatever state the caller
							// passed in.
							oResult = objToAppl.LoadByKey();
							if (oResult.IsSuccess)
							{
								objToAppl.LastActivityDateTime = ServerApplication.GetDateNow();
								oResult = objToAppl.Update();
							}
						}

						//Do the transfer overpayment
						if (oResult.IsSuccess)
						{
							// Load the application if it is not there.
							if (objToAppl.Application.ApplicationKey > 1)
							{
								// The result of this load is not checked; only application keys
								// above 1 are loaded, and the transfer below runs either way.
								objToAppl.Application.LoadByKey();
							}

							oResult = this.Application.TransferOverPayments(objToAppl.Application, objFeeTrans, CDRProductFamily.Use);
						}

						if (oResult.IsSuccess) 
						{
							oResult = this.CommitTransaction("TransferOverpayment");
						} 
						else 
						{
							// Rollback is added with += rather than assigned, so the original
							// failure stays in the returned Result.
							oResult += this.RollBackTransaction("TransferOverpayment");
						}
					}
					catch (Exception e) 
					{
						// Any exception becomes an Exception-severity Result and the transaction
						// is rolled back, so callers always get a Result instead of a thrown
						// error.
						oResult = new Result(4166991L, ResultSeverity.Exception, "Fee related error", e);
						oResult += this.RollBackTransaction("TransferOverpayment");
					}
				}
			}

			// Raise after event
			if (oResult.IsSuccess)
			{
				oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterTransferOverPayments", this.UserInfo, ref oSenderContext, new object[] { this });
			}

			return oResult;
		}

		/// <summary>
		/// Same transactional pattern as TransferOverPayments, but only this application is stamped
		/// and the refund itself is delegated to Application.RefundOverpayments, which may fill in
		/// oRefund through the ref parameter.
		/// </summary>
		public Result RefundOverpayments(ref IRefundTransaction oRefund, IApplicant objApplicant, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
		{
			Result oResult = Result.Success;

			// Raise before event
			object oSenderContext = null;
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeRefundOverpayments", this.UserInfo, ref oSenderContext, new object[] { this });

			if ( oResult.IsSuccess )
			{
				oResult = this.BeginTransaction("RefundOverpayment");

				if (oResult.IsSuccess)
				{
					try 
					{
						oResult = this.LoadByKey();

						// Update UseApplication attributes
						if (oResult.IsSuccess) 
						{
							this.LastActivityDateTime = ServerApplication.GetDateNow();
							oResult = this.UpdateInternal();
						}

						//Do the refund
						if (oResult.IsSuccess)
						{
							oResult = this.Application.RefundOverpayments(ref oRefund, objApplicant, objFeeTrans, objApproval);
						}

						if (oResult.IsSuccess) 
						{
							oResult = this.CommitTransaction("RefundOverpayment");
						} 
						else 
						{
							oResult += this.RollBackTransaction("RefundOverpayment");
						}
					}
					catch (Exception e) 
					{
						oResult = new Result(4166991L, ResultSeverity.Exception, "Fee related error", e);
						oResult += this.RollBackTransaction("RefundOverpayment");
					}
				}
			}

			// Raise after event
			if (oResult.IsSuccess)
			{
				oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterRefundOverpayments", this.UserInfo, ref oSenderContext, new object[] { this });
			}

			return oResult;
		}

		/// <summary>
		/// Creates one confirmed FeePayment per entry of SourceBudgetNumbers, whose keys are budget
		/// codes and whose values must be decimal amounts (the unboxing cast throws otherwise), and
		/// pays that code's fees from SourceBudgetFees with it. Nothing happens when the applicant
		/// or table is null or empty.
		/// </summary>
		public Result ApplySourceBudgetPayments( IApplicant oAppl, Hashtable SourceBudgetNumbers, ComponentList SourceBudgetFees )
		{
			Result oResult = Result.Success;

			//Budget number fee payment creation will take place here. We need to loop thru the hashtable.
			if(oAppl != null && SourceBudgetNumbers!=null && SourceBudgetNumbers.Count>0)
			{
				if(oAppl.ApplicantKey>1)
				{
					oResult = oAppl.LoadByKey();
				}	
				
				IDictionaryEnumerator enumerator = SourceBudgetNumbers.GetEnumerator();
				// The loop ends as soon as oResult fails, so entries after a failed payment or fee
				// application are not processed.
				while ( enumerator.MoveNext() && oResult.IsSuccess)
				{
					decimal amount = (decimal)(enumerator.Value);
					string code = enumerator.Key.ToString();
					if (code != null)
					{
						// Each import payment is recorded as already confirmed: AmountConfirmed
						// equals PaymentAmount and both dates are now.
						IFeePayment feePayment = (IFeePayment)ServerApplication.NewComponent( "Welririx.CDR.FeePayment", null, base.UserInfo );
						if (feePayment != null)
						{
							feePayment.Application.ApplicationKey = this.Application.ApplicationKey;
							feePayment.PaymentDateTime = ServerApplication.GetDateNow( );					
							feePayment.PaymentAmount = amount;
							feePayment.SourceBudgetNumber.Code = code;
							feePayment.AmountConfirmed = amount;
							feePayment.ConfirmationDateTime = ServerApplication.GetDateNow( );
							feePayment.Contact = oAppl.Contact;
							feePayment.PaymentStatus = PaymentStatus.Confirmed;
							feePayment.TakenBy = this.UserInfo.Employee;

							//Add the new fee payment created from the import
							oResult += feePayment.Add();

							// PaymentKey is only expected above 1 after a successful Add; fees are
							// paid only in that case.
							if(oResult.IsSuccess && feePayment.PaymentKey>1)
							{
								ComponentList budgetFees = new ComponentList(base.UserInfo);
								// GetSourceBudgetFees narrows SourceBudgetFees to the fees
								// belonging to this code; PayFees then runs with a one-item
								// payment list holding just the new payment.
								oResult += GetSourceBudgetFees( code, SourceBudgetFees, ref budgetFees );
								if (oResult.IsSuccess && budgetFees != null && budgetFees.Count > 0)
								{
									ComponentList budgetPayments = new ComponentList(base.UserInfo);
									if (budgetPayments!=null)
									{
										budgetPayments.Add(feePayment);
										oResult += PayFees(ref budgetFees, ref budgetPayments);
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
		/// Adds every payment in PaymentsList against this application under the cash budget number
		/// from the Use template setup, then pays all SelectedFeesList fees from the payments that
		/// were saved. oAppl is dereferenced without a null check, so it must be supplied.
		/// </summary>
		public Result ApplyRegularPayments(IApplicant oAppl, ComponentList PaymentsList, ComponentList SelectedFeesList)
		{
			Result oResult = Result.Success;
			ComponentList PaymentsUsed = new ComponentList(base.UserInfo);

			//Use the cash budgetnumber from the pmact database to store fee payments from import.
			ITemplateSetup oSetup = (ITemplateSetup)ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, base.UserInfo);
			if (oSetup != null)
			{
				// The template setup row is keyed by product family; it supplies the cash budget
				// number and the automatic confirmation flag used for every payment below.
				oSetup.PrimaryKey = CDRProductFamily.Use;
				oResult = oSetup.LoadByKey();
			}

			//load applicant if applicant key is >1
			if (oResult.IsSuccess && oAppl.ApplicantKey>1)
			{
				oResult = oAppl.LoadByKey();
			}	

			if (oResult.IsSuccess)
			{
				//loop thru payments and create new payments.
				foreach (DictionaryEntry de in PaymentsList)
				{
					IFeePayment feePayment = (IFeePayment)ServerApplication.NewComponent( "Welririx.CDR.FeePayment", null, base.UserInfo );
					if (feePayment != null)
					{
						// The payment used is the entry's value from PaymentsList, so the caller's
						// payment objects are the ones modified and added.
						feePayment = (IFeePayment)de.Value;
						if(feePayment!=null)
						{
							// A payment date left at the null default is replaced with the current
							// time; a caller-supplied date is kept.
							if(feePayment.PaymentDateTime == NullDefault.DateTimeDefault)
							{
								feePayment.PaymentDateTime = ServerApplication.GetDateNow();
							}

							feePayment.Application.ApplicationKey = this.Application.ApplicationKey;
							feePayment.SourceBudgetNumber.Code = oSetup.CashBudgetNumber.Code;
							// Payments start Pending and are switched to Confirmed with the full
							// amount only when the setup enables automatic confirmation.
							feePayment.PaymentStatus = PaymentStatus.Pending;

							if(oSetup.IsAutomaticConfirmationOn)
							{
								feePayment.AmountConfirmed = feePayment.PaymentAmount;
								feePayment.PaymentStatus = PaymentStatus.Confirmed;
								feePayment.ConfirmationDateTime = ServerApplication.GetDateNow();
							}

							feePayment.Contact = oAppl.Contact;
							feePayment.TakenBy = this.UserInfo.Employee;

							oResult += feePayment.Add();

							if(oResult.IsSuccess && feePayment.PaymentKey>1)
							{
								PaymentsUsed.Add(feePayment, feePayment.PaymentKey.ToString());
							}
						}
					}
				}

				//load selected fee objects and PayFees with the payment thus created.
				if(oResult.IsSuccess)
				{
					// Fees are paid only if every Add succeeded and at least one fee was selected.
					if(SelectedFeesList.Count>0)
					{
						oResult += PayFees(ref SelectedFeesList, ref PaymentsUsed);
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Confirms the payment for the Use family and then lets ProcessNextState advance the
		/// application status, for example out of a fee-due state.
		/// </summary>
		public Result ConfirmPayment(IFeePayment oPayment)
		{
			Result oResult = Result.Success;

			// Raise before event
			object oSenderContext = null;
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeConfirmPayment", this.UserInfo, ref oSenderContext, new object[] { this });

			if ( oResult.IsSuccess )
			{
				oResult = oPayment.ConfirmPayment(CDRProductFamily.Use);

				//View current status or if was meeting fee due
				//status and increment it if required.
				if(oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					oResult += ProcessNextState();
				}
			}

			// Raise after event
			if (oResult.IsSuccess)
			{
				oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterConfirmPayment", this.UserInfo, ref oSenderContext, new object[] { this });
			}

			return oResult;
		}

		/// <summary>
		/// Reverses a stored payment through a FeeTransaction tied to this application; payments
		/// with keys of 1 or below are ignored and the after event still fires.
		/// </summary>
		public Result ReversePayment(IFeePayment oPayment, IFeeTransaction oTrans)
		{
			Result oResult = Result.Success;

			// Raise before event
			object oSenderContext = null;
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeReversePayment", this.UserInfo, ref oSenderContext, new object[] { this });

			if (oResult.IsSuccess && oPayment.PaymentKey>1)
			{		
				// Results are combined with += here, so any warning from the before event stays in
				// the returned Result.
				oResult += oPayment.LoadByKey();
				if(oResult.IsSuccess)
				{
					oTrans.Application.ApplicationKey = this.Application.ApplicationKey;
					oResult += oPayment.ReversePayment(oTrans, CDRProductFamily.Use);
				}
			}

			// Raise after event
			if (oResult.IsSuccess)
			{
				oResult += ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterReversePayment", this.UserInfo, ref oSenderContext, new object[] { this });
			}

			return oResult;
		}

		/// <summary>
		/// Delegates a billing payment reversal to the Application and raises the same
		/// BeforeReversePayment and AfterReversePayment events as ReversePayment.
		/// </summary>
		public Result ReversePaymentBilling(Welririx.Billing.IPayment payment)
		{
			Result oResult = Result.Success;

			// Raise before event
			object oSenderContext = null;
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeReversePayment", this.UserInfo, ref oSenderContext, new object[] { this });

			if (oResult.IsSuccess)
			{		
				oResult += this.Application.ReversePaymentBilling(payment);
			}

			// Raise after event
			if (oResult.IsSuccess)
			{
				oResult += ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterReversePayment", this.UserInfo, ref oSenderContext, new object[] { this });
			}

			return oResult;
		}

		/// <summary>
		/// Voids a stored payment for the Use family; unlike ReversePayment it assigns each result,
		/// so only the latest step's Result is returned.
		/// </summary>
		public Result VoidPayment(IFeePayment oPayment)
		{
			Result oResult = Result.Success;

			// Raise before event
			object oSenderContext = null;
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeVoidPayment", this.UserInfo, ref oSenderContext, new object[] { this });

			if (oResult.IsSuccess && oPayment.PaymentKey>1)
			{
				oResult = oPayment.LoadByKey();
				if(oResult.IsSuccess)
				{
					oResult = oPayment.VoidPayment(CDRProductFamily.Use);
				}
			}

			// Raise after event
			if (oResult.IsSuccess)
			{
				oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterVoidPayment", this.UserInfo, ref oSenderContext, new object[] { this });
			}

			return oResult;
		}

		/// <summary>
		/// Shorthand for the three-argument overload with IsHiddenInApplication set to false.
		/// </summary>
		public Result WaiveFees(ArrayList SelectedFees, string sComment)
		{
			Result oResult = Result.Success;
			oResult = WaiveFees(SelectedFees,sComment,false);
			return oResult;
		}

		/// <summary>
		/// Waives the selected fees through the Application, then advances the status as
		/// ConfirmPayment does when the waive did not report NoDataFound.
		/// </summary>
		public Result WaiveFees(ArrayList SelectedFees, string TransactionComments, bool IsHiddenInApplication)
		{
			Result oResult = Result.Success;

			// Raise before event
			object oSenderContext = null;
			oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeWaiveFees", this.UserInfo, ref oSenderContext, new object[] { this });

			if (oResult.IsSuccess)
			{
				oResult = this.Application.WaiveFees(SelectedFees, CDRProductFamily.Use, TransactionComments, IsHiddenInApplication);
				//View current status or if was meeting fee due
				//status and increment it if required.

				if(oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					oResult += ProcessNextState();
				}
			}

			// Raise after event
			if (oResult.IsSuccess)
			{
				oResult = ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterWaiveFees", this.UserInfo, ref oSenderContext, new object[] { this });
			}

			return oResult;
		}

		/// <summary>
		/// Fills a Fee from its Use fee type: the type is loaded by objFee.FeeType, the fee version
		/// is chosen by SetFeeTypeVersion against this application, and budget numbers, flags, code
		/// and description are copied before all amounts are recalculated.
		/// </summary>
		public Result GetFeeTypeInfo(ref IFee objFee)
		{
			#region Contracts

			// Contract. Can't be null
			Welririx.Core.ContractUtils.InterfaceContract( this.GetType(), objFee );
			#endregion

			Result oResult = Result.Success;
			if(objFee!=null)
			{
				IFeeType oFeeType;
				oFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, base.UserInfo);
				if(oFeeType!=null)
				{
					oFeeType.FeeTypeKey = objFee.FeeType;
					oResult += oFeeType.LoadByKey();
					if(oResult.IsSuccess)
					{
						objFee.CDRProductFamily = CDRProductFamily.Use;
				
						//this is to load according to the set date
						oResult += objFee.SetFeeTypeVersion(oFeeType.FeeLibraryType, this);

						// Copying stops when the version lookup reports NoDataFound, leaving the
						// fee with only its product family set.
						if (oResult.IsSuccess && !oResult.IsNoDataFound)
						{
							objFee.SourceBudgetNumber.BudgetNumberKey = oFeeType.SourceBudgetNumber.BudgetNumberKey;
							// The load results for both budget numbers are not added to oResult,
							// so a failed lookup does not stop the remaining copies or the
							// recalculation.
							objFee.SourceBudgetNumber.LoadByKey();

							objFee.BudgetNumber.BudgetNumberKey = oFeeType.DestinationBudgetNumber.BudgetNumberKey;
							objFee.BudgetNumber.LoadByKey();

							objFee.PaymentOrder = oFeeType.PaymentOrder;
							objFee.IsRefundable = oFeeType.IsRefundable;
							objFee.IsWaivable = oFeeType.IsWaivable;
							objFee.FeeCode = oFeeType.FeeCode;
							objFee.FeeDescription = oFeeType.FeeDescription;
							oResult += objFee.CalculateAllFeeAmounts( this, true);
						}
					}
				}
			}

			return oResult;
		}

        /// <summary>
        /// Finds unpaid Use fees on applications the user may pay: it selects applications matching
        /// ApplicationWheres, keeps those whose type and status pass the access-right check, then
        /// loads fees with status "P" on those keys and adds any with an unpaid amount above zero
        /// to UnpaidFees.
        /// </summary>
        public Result GetUnpaidFeesInterface(DBOperativeCollection ApplicationWheres, DBOperativeCollection FeeWheres, 
            ref IFeeCollection UnpaidFees)
        {
            #region Contracts

            // PreConditions. Managed by the generator.
            ContractUtils.InterfaceContract(this.GetType(), ApplicationWheres, FeeWheres, UnpaidFees);

            #endregion Contracts

            Result oResult = Result.Success;

            // These three columns are selected for every application so that each row carries its
            // key, type and status code in positions 0, 1 and 2, which the rights check below
            // reads by index.
            DBOperativeCollection ColNeededForSecurity = new DBOperativeCollection();
            CDBSchema oDataSourceSchema = null;
            DataSource oDataSource = new DataSource();

            SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(UserInfo.GetProvider());

            string mapName = "CDR.Use";

            ColNeededForSecurity.Add(new IDOperativeByCommonID(mapName, "UseApplication.Application.ApplicationKey"));
            ColNeededForSecurity.Add(new IDOperativeByCommonID(mapName, "UseApplication.ApplicationType.ApplicationType"));
            ColNeededForSecurity.Add(new IDOperativeByCommonID(mapName, "UseApplication.UseApplicationStatus.Code"));

            oResult += oSchemaLoader.GenerateSchemaByCommonID(mapName, "UseApplication", ref oDataSourceSchema);

            CashieringUtils oCashieringUtils = new CashieringUtils();

            // The caller's ApplicationWheres are merged into the schema so the select can filter
            // on the columns they name.
            oResult += oCashieringUtils.GenerateDBOperativeCollectionSchema(mapName, ColNeededForSecurity, ApplicationWheres, null, oSchemaLoader, ref oDataSourceSchema);

            if (oResult.IsSuccess)
            {
                oResult += oDataSource.Init(oDataSourceSchema, UserInfo.GetProvider());
            }

            DataSetPager ds = null;
            if (oResult.IsSuccess)
            {
                oResult += oDataSource.Select_AsSingleTable(ColNeededForSecurity, ApplicationWheres, null, ref ds);
            }

            string LookupString = string.Empty;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                string separator = string.Empty;
                LookupString = "(";

                // Only filter by the pks that pass the filter
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    int applicationPrimaryKey = Welririx.Core.Converter.CastToInt(r[0]);
                    string applicationType = r[1].ToString();
                    string applicationStatus = r[2].ToString();

                    // Both the application type right and the status right for paying fees must be
                    // held; rows with keys of 1 or below are skipped.
                    if (applicationPrimaryKey > 1 && this.UserInfo.HaveAccRight("CDR/Use/Application Types/" + applicationType + "/Application/View Application/View Fees/Pay Fees", "CDR/Use/Status Codes/Application/View Application/View Fees/Pay Fees/Status/" + applicationStatus))
                    {
                        // Builds a comma-separated key list, e.g. keys 5 and 9 that pass give
                        // "(5,9)"; separator is empty before the first key so no leading comma is
                        // written.
                        LookupString = LookupString + separator + applicationPrimaryKey.ToString();
                        if (separator == string.Empty)
                        {
                            separator = ",";
                        }
                    }
                }

                LookupString += ")";
            }

            // FeeWheres is the caller's collection and is modified here, so it keeps the status
            // filter and the key list after the call.
            FeeWheres.Add(new IDOperativeByCommonID("CDR", "Fee.FeeStatus", ComparisonOperator.Equal, "P"));

            // When no application passes the rights check the list is "()" and no fees are loaded,
            // leaving UnpaidFees unchanged.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && LookupString != "()")
            {
                // Only filter by the pks that pass the filter
                FeeWheres.Add(new IDOpFreeForm("AND APFEE.APKEY IN " + LookupString));

                // Get the unpaids
                IFeeCollection FeeColl = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", UserInfo);
                oResult += FeeColl.Load(FeeWheres);
                foreach (IFee oFee in FeeColl)
                {
                    if (oFee.TotalUnpaidAmount > 0)
                    {
                        oResult += UnpaidFees.Add(oFee);
                    }
                }
            }

            return oResult;
        }

		/// <summary>
		/// Pays the Use rows of dtFeeInfo, whose columns are read as fee key, amount, type name,
		/// payment ID and application key. Each distinct application key is processed in turn with
		/// its own fees, payments and transaction.
		/// </summary>
		public Result PayCDRUseFees(ComponentList oPaymentList, DataTable dtFeeInfo, int nContactKey)
		{
			#region Contracts

			// PreConditions. Managed by the generator.
			ContractUtils.InterfaceContract(this.GetType(), oPaymentList, dtFeeInfo);

			#endregion Contracts

			Result oResult = Result.Success;
			ComponentList oPayments;
			ComponentList oFees;
			ArrayList useApplicationKeys = new ArrayList();

			//Check if table contains records with cdr.use.
			foreach (DataRow dr in dtFeeInfo.Rows)
			{
                // A row counts as Use when its type name ends with "Use" and its application key
                // is above 1; the ArrayList check keeps each key once.
                if (dr[2].ToString().EndsWith("Use") && ((int)dr[4]) > 1)
                {
                    if (!useApplicationKeys.Contains((int)dr[4]))
                    {
                        useApplicationKeys.Add(dr[4]);
                    }
                }
			}

			if(useApplicationKeys.Count>0)
			{
				foreach (int nUseApplicationKey in useApplicationKeys)
				{
					// oResult is reassigned for each application, so the returned Result describes
					// only the last application handled; processing stops at the first failure.
					oResult = GetFeesAndPayments(oPaymentList, dtFeeInfo, nUseApplicationKey, out oPayments, out oFees);
					if (oResult.HasFailed)
					{
						break;
					}

					// Applications that end up with no fees or no payments are skipped without
					// error.
					if (oResult.IsSuccess && oFees!=null && oPayments!=null && oFees.Count>0 && oPayments.Count>0)
					{
						oResult = PayUseApplication(oPayments, oFees, nUseApplicationKey, nContactKey);
						if (oResult.HasFailed)
						{
							break;
						}
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Loads the use application and the paying contact, then posts the cashiering payments
		/// against the fees inside a "PayUseApplication" transaction. Nothing is posted if either
		/// load fails or reports NoDataFound.
		/// </summary>
		private Result PayUseApplication(ComponentList oPayments, ComponentList oFees, int nUseApplicationKey, int nContactKey)
		{
			Result oResult = Result.Success;
			IContact oContact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", null, base.UserInfo);
			if (oContact!=null)
			{
				// Setting the key and reloading repoints this instance, so PostCashieringPayments
				// works on the chosen application.
				this.UseApplicationKey = nUseApplicationKey;
				oResult += this.LoadByKey();
				oContact.ContactKey = nContactKey;
				oResult += oContact.LoadByKey();			
			}

			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				oResult += this.BeginTransaction("PayUseApplication");

				if (oResult.IsSuccess)
				{
					try 
					{
						oResult += PostCashieringPayments(oContact, oPayments, oFees, null);

						if (oResult.IsSuccess) 
						{
							oResult += this.CommitTransaction("PayUseApplication");
						} 
						else 
						{
							oResult += this.RollBackTransaction("PayUseApplication");
						}
					}
					catch (Exception e) 
					{
						oResult = new Result(3461093L, ResultSeverity.Exception, "Paying use application fees", e);
						oResult += this.RollBackTransaction("PayUseApplication");
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Groups the dtFeeInfo rows for one application into a fee list and a payment list, each
		/// keyed by its ID as a string. A fee seen twice sums its row amounts into PayingAmount;
		/// for example rows (12, 10) and (12, 5) give fee 12 a PayingAmount of 15.
		/// </summary>
		private Result GetFeesAndPayments(ComponentList oPaymentList, DataTable dtFeeInfo, int nApplicationKey, out ComponentList oAssocPayments, out ComponentList oFees)
		{
			Result oResult = Result.Success;
			ComponentList oFeesCL = new ComponentList();
			ComponentList oPaysCL = new ComponentList();
			IFee oFee;
			IComponent oListedFee;
			IFeePayment oPayment;
			IComponent oListedPayment;
			IComponent oSourcePayment;

			foreach (DataRow dr in dtFeeInfo.Rows)
			{
                // Rows here are matched by a type name starting with "CDR.Use" and an exact
                // application key.
                if (dr[2].ToString().StartsWith("CDR.Use") && ((int)dr[4]) == nApplicationKey)
				{
                    oFee = (IFee)ServerApplication.NewComponent("Welririx.CDR.Fee", null, base.UserInfo);
					if (oFee != null)
					{
						oFee.ApplicationFeeKey = (int)dr[0];
						if (oFee.ApplicationFeeKey>1) 
						{
							oResult += oFee.LoadByKey();
							if (oResult.IsSuccess)
							{
								// TotalAmount is set to the fee's current unpaid amount, so the
								// posting is sized against what is still owed.
								oFee.TotalAmount = oFee.TotalUnpaidAmount;
							}
						}

						if(oResult.IsSuccess)
						{
							oListedFee = oFeesCL.GetByID(oFee.ApplicationFeeKey.ToString());
							if (oListedFee == null)
							{
								oFee.PayingAmount = (decimal)dr[1];
								oFeesCL.Add(oFee, oFee.ApplicationFeeKey.ToString());
							}
							else
							{
								oFee= oListedFee as IFee;
								oFee.PayingAmount = oFee.PayingAmount + (decimal)dr[1];
							}
						}
					}

					// Rows whose payment ID is 0 or less add to a fee but not to any payment.
					if ((int)dr[3] > 0)
					{
						oPayment = (IFeePayment)ServerApplication.NewComponent("Welririx.CDR.FeePayment", null, base.UserInfo);
						oSourcePayment = oPaymentList.GetByID(dr[3].ToString());
						if (oSourcePayment!=null)
						{
							// A new FeePayment copies the caller's payment with the same ID when
							// one exists, and each row amount for that ID is then added to its
							// PaymentAmount.
							oPayment.CopyFrom(oSourcePayment);
						}
						oListedPayment = oPaysCL.GetByID(dr[3].ToString());
						if (oListedPayment == null)
						{
							oPayment.PaymentAmount += (decimal)dr[1];
							oPaysCL.Add(oPayment, dr[3].ToString());
						}
						else
						{
							oPayment = oListedPayment as IFeePayment;
							oPayment.PaymentAmount += (decimal)dr[1];
						}
					}
				}
			}

			oAssocPayments = oPaysCL;
			oFees = oFeesCL;

			return oResult;
		}

		/// <summary>
		/// Voids every Use-family payment in the collection by repointing this instance at the
		/// payment's use application and calling VoidPayment. Once a void or load fails, later
		/// payments are skipped but the loop still runs to the end.
		/// </summary>
		public Result VoidCDRUsePayments( IFeePaymentCollection oPayments )
		{
			Result oResult = Result.Success;
			IFeeTransaction oTrans;

			foreach (IFeePayment oPay in oPayments)
			{
				if (oPay.Application.CDRProductFamily == CDRProductFamily.Use)
				{
					oTrans = (IFeeTransaction)ServerApplication.NewComponent("Welririx.CDR.FeeTransaction", null, base.UserInfo);
					if (oTrans!=null && oResult.IsSuccess)
					{
						// The application key comes from the payment's own Application, so this
						// instance ends up loaded as the last application that was voided against.
						this.UseApplicationKey = oPay.Application.CDRProductFamilyApplicationKey;
						if (this.UseApplicationKey>1)
						{
							oResult = this.LoadByKey();
							if(oResult.IsSuccess)
							{
								oResult = VoidPayment(oPay);
							}
						}
					}
				}
			}
			return oResult;
		}
		#endregion // IUseApplication Members
	}
}
