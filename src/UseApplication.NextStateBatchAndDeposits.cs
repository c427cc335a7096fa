/*
 * Picks the use applications that are due for their next state and moves each one forward in
 * batch, committing in groups and adding a localized log row per record. It also reads fee-type
 * settings and pays at-cost fees out of the deposit fees they are linked to. NextStateProcessing
 * gets the candidate keys from GetApplicationsToProcessNextState, then loads a new UseApplication
 * for each key and calls its ProcessNextState inside a transaction that the whole group shares.
 * At-cost payment starts in PayAllAtCostFees or PaySelectedAtCostFees, which put the deposit fees
 * in order and call PayAtCostFees for each one inside a single transaction. PayAtCostFees in turn
 * uses GetAtCostFeesForDeposit and GetMinimumDepositBalance to choose which fees to pay and how
 * much.
 */
namespace Welririx.CDR.Use
{
	using System;
	using System.Collections;
	using System.Data;
	using Welririx.Core;
	using Welririx.Core.BatchManager.BatchTasks;
	using Welririx.Core.BatchProcessing;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.GISLib;

	public partial class UseApplication : UseApplicationBase, IUseApplication
	{
		#region private methods
		/// <summary>
		/// Builds a query for the keys of UseApplication rows that match the batch filters and
		/// whose expiry is empty or already past, and returns them as a pager of at most 5000 rows.
		/// dsRet stays null if building the schema, setting up the data source or running the
		/// select fails, and the returned Result then carries that failure.
		/// </summary>
		private Result GetApplicationsToProcessNextState(
			bool bStart,
			out DataSetPager dsRet,
			UseApplicationNextStateBatchConfig NSBC)
		{
			Result
				oResult = Result.Success;
			string
				sPagerChar
				;
			// With bStart set, each filter value gets a trailing "%" so LIKE matches values that
			// begin with it; for example, ApplicationType "RES" matches both "RES" and "RESX".
			// Without bStart the value is compared as given, with no added wildcard.
			if (bStart)
			{
				sPagerChar = "%";
			}
			else
			{
				sPagerChar = "";
			}
			DBOperativeCollection
				colDBOAllColumns = new DBOperativeCollection(),
				colDBOWhere = new DBOperativeCollection();
			// The application key is the only column read back, and NextStateProcessing reads it
			// as column 0 of each row.
			colDBOAllColumns.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.UseApplicationKey"));
			// A filter is added only when its value is not null, not empty and not a single space,
			// so an unset field leaves that column unfiltered.
			if (NSBC.ApplicationType != null && NSBC.ApplicationType.Length > 0 && NSBC.ApplicationType != " ")
			{
				colDBOWhere.Add(
					new IDOperativeByCommonID(
					"CDR.Use",
					"UseApplication.ApplicationType.ApplicationType",
					ComparisonOperator.Like, NSBC.ApplicationType + sPagerChar));
			}
			if (NSBC.WorkType != null && NSBC.WorkType.Length > 0 && NSBC.WorkType != " ")
			{
				colDBOWhere.Add(
					new IDOperativeByCommonID(
					"CDR.Use",
					"UseApplication.WorkType.Code",
					ComparisonOperator.Like, NSBC.WorkType + sPagerChar));
			}
			if (NSBC.Priority != null && NSBC.Priority.Length > 0  && NSBC.Priority != " ")
			{
				colDBOWhere.Add(
					new IDOperativeByCommonID(
					"CDR.Use",
					"UseApplication.Priority.Code",
					ComparisonOperator.Like, NSBC.Priority + sPagerChar));
			}
			//expiration date must be null or to before current system date for application to be selected
			DBOperativeCollection
				colDBOWhereExp = new DBOperativeCollection();
			colDBOWhereExp.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ExpireDateTime", ComparisonOperator.IsNull, "null"));
			colDBOWhereExp.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ExpireDateTime", ComparisonOperator.LessThan, ServerApplication.GetDateNow()));
			// The two expiry tests are joined by OR inside a nested group, and that group is
			// joined to the other filters by AND, so the clause reads as the filters AND (expiry
			// is null OR expiry is before now).
			colDBOWhere.Add(new IDOpNestCollection(colDBOWhereExp, Concatinator.Or, Concatinator.And));
			DataSetPager
				oDSP = null;
			DataSource
				ds = new DataSource();
			if (ds != null)
			{
				SchemaLoader
					oSchemaLoader = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
				CDBSchema
					oCDBSchema = null;
				// The schema for UseApplication is extended with ApplicationType, WorkType and
				// Priority, which the LIKE filters refer to. Each step runs only when every
				// earlier step succeeded.
				oResult = oSchemaLoader.GenerateSchemaByCommonID("CDR.Use", "UseApplication", ref oCDBSchema);
				if (oResult.IsSuccess)
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "UseApplication.ApplicationType", ref oCDBSchema);
				}
				if (oResult.IsSuccess)
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "UseApplication.WorkType", ref oCDBSchema);
				}
				if (oResult.IsSuccess)
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "UseApplication.Priority", ref oCDBSchema);
				}
				if (oResult.IsSuccess)
				{
					oResult = ds.Init(
						oCDBSchema, base.UserInfo.UsersDefaultProvider);
					if (oResult.IsSuccess)
					{
						ds.MaxRecords = 5000;
						oResult = ds.Select_AsSingleTable(
							colDBOAllColumns, colDBOWhere, null, ref oDSP);
					}
				}
			}
			dsRet = oDSP;
			return oResult;
		}
		#endregion
		#region Batch Processing
		/// <summary>
		/// Runs one pass of the next-state batch. Groups of up to NSBC.nNumOfRecsToCommit rows
		/// share one transaction. A failing row rolls back its whole group, including rows already
		/// processed in that group, and the loop then carries on with a new group. The returned
		/// Result is the one left by the last row handled, so failures in earlier groups appear
		/// only in dtLog.
		/// </summary>
		protected Result NextStateProcessing(
			bool bStart, ref DataTable dtLog, IWelririxBatchTask oTaskRun,
			UseApplicationNextStateBatchConfig NSBC)
		{
			Result
				oResult = Result.Success;
			Welririx.Core.Data.Paging.DataSetPager
				oDSP = null;
			int
				nNumOfRecsCompleted = 0,
				nCurrRecord = 0;

			// A run resumed after a pause starts again.
			m_HaltProcessNextStage = false;
			oResult = GetApplicationsToProcessNextState(bStart, out oDSP, NSBC);

			if (oResult.IsSuccess)
			{
				if (oDSP != null)
				{
					if (oDSP.Tables[0].Rows.Count > 0)
					{
						// nTotalRecs feeds both the "Total" log row and the commit test that
						// closes the last, partly filled group.
						int
							nTotalRecs = oDSP.Tables[0].GetTotalCount();
						//check if we need to indicate number of records to process
						string
							sFormat = "",
							sResult = "";
						Result
							oFormatResult = Result.Success;
						// When the localized format string can't be loaded, the log row is skipped
						// and the batch goes on.
						oFormatResult = base.LoadLocalString(ref sFormat, "BatchTotal");
						if (oFormatResult.IsSuccess)
						{
							sResult = string.Format(sFormat, nTotalRecs.ToString());
							dtLog.Rows.Add(new object[] {"Total", sResult});
						}
						DataTablePager
							dtPager = oDSP.Tables[0];
						// Every UseApplication component is created for the task's user; if
						// loading that user fails, no row is processed.
						oResult = oTaskRun.User.Load();
						if (oResult.IsSuccess)
						{
							foreach (DataRow dr in dtPager.Rows)
							{
								// A pause request is honoured only between groups, so a halt
								// never lands in the middle of a partly built group.
								if (nNumOfRecsCompleted == 0)
								{
									if (oTaskRun.Status == BatchTaskStatus.PauseRequested)
									{
										Halt(oTaskRun);
									}
								}
								if (m_HaltProcessNextStage)
								{
									break;
								}

								if (nNumOfRecsCompleted == 0)
								{
									// Only the first row of a group opens a transaction, and that
									// call overwrites any earlier failure with the
									// BeginTransaction result. Because a failure always resets the
									// counter to zero, a row that continues a group always starts
									// with the successful result left by the row before it.
									oResult = base.BeginTransaction("NextStateProcessing");
								}

								if (oResult.IsSuccess)
								{
									try
									{
										if (oResult.IsSuccess || (!oResult.IsSuccess && oResult.Severity != ResultSeverity.Error))
										{
											if (!m_HaltProcessNextStage)
											{
												// Each row gets its own new UseApplication
												// component, created for the task's user.
												IUseApplication
													oUseAppl = (IUseApplication) ServerApplication.NewComponent(
													"Welririx.CDR.Use.UseApplication", null, oTaskRun.User);
												//load information for the application being renewed
												if (dr[0] != DBNull.Value && oUseAppl != null)
												{
													oUseAppl.UseApplicationKey = base.GetProvider().GetInt(dr[0]);
													// The += operator adds the load and next-state
													// results to the result carried in from earlier rows
													// of the same group.
													oResult += oUseAppl.LoadByKey();
													if (oResult.IsSuccess)
													{
														oResult += oUseAppl.ProcessNextState();
													}
													if (!oResult.IsSuccess)
													{
														//show batch log
															sFormat = "";
															sResult = "";
															oFormatResult = Result.Success;
														oFormatResult = base.LoadLocalString(ref sFormat, "BatchRenewLog");
														if (oFormatResult.IsSuccess)
														{
															// The error row holds the application number
															// together with the text of the combined result.
															sResult = string.Format(sFormat, oUseAppl.ApplicationNumber, Converter.ResultToString(oResult));
															dtLog.Rows.Add(new object[] {"Error", sResult});
														}
														//end of log
													}
													else
													{
															sFormat = "";
															sResult = "";
															oFormatResult = Result.Success;
														oFormatResult = base.LoadLocalString(ref sFormat, "BatchSuccessLog");
														if (oFormatResult.IsSuccess)
														{
															sResult = string.Format(sFormat, oUseAppl.ApplicationNumber);
															dtLog.Rows.Add(new object[] {m_SUCCESS, sResult});
														}
													}
													//end of log

												}
											}
										}
										// nNumOfRecsCompleted counts the rows in the open group.
										// nCurrRecord counts every row handled so far and triggers
										// the commit of the last group.
										nNumOfRecsCompleted++;
										nCurrRecord++;
									}
									catch (Exception ex)
									{
										// An exception rolls back the group and resets the
										// counter. nCurrRecord is still advanced so the final
										// commit test, which compares against nTotalRecs, can
										// still be reached on later rows.
										oResult = new Result(4166010, ResultSeverity.Error,
											"An error occurred: " + ex.Message, ex);
										oResult += base.RollBackTransaction("NextStateProcessing");
										nNumOfRecsCompleted = 0;
										nCurrRecord++;
										dtLog.Rows.Add(new object[] {"Error", ex.ToString()});
									}
								}
								if (oResult.IsSuccess)
								{
									// Check if we must commit the transaction
									if (nNumOfRecsCompleted >= NSBC.nNumOfRecsToCommit || nTotalRecs <= nCurrRecord)
									{
										// For example, with nNumOfRecsToCommit set to 50 and 120
										// rows, commits happen after rows 50, 100 and 120; the
										// nTotalRecs test commits the last 20. The continue skips
										// the rollback below, even when the commit itself fails.
										oResult = base.CommitTransaction("NextStateProcessing");
										nNumOfRecsCompleted = 0;
										continue;
									}
								}
								if (!oResult.IsSuccess)
								{
									// The rollback discards every row processed since the group's
									// BeginTransaction, and the next row starts a new group.
									oResult += base.RollBackTransaction("NextStateProcessing");
									nNumOfRecsCompleted = 0;
								}
							}
						}
					}
				}
			}
			return oResult;
		}

		#endregion
		#region IUseApplication Members

		/// <summary>
		/// Returns the Application Fee Type of given Fee Type
		/// </summary>
		/// <param name="apFeeType">the fee class of the fee type</param>
		/// <param name="nFeeTypeKey">the fee type key</param>
		/// <returns>
		/// Result</returns>
		public Result GetApplicationFeeType(out ApplicationFeeType apFeeType, int nFeeTypeKey)
		{
			Result
				oResult = Result.Success;
			// If the FeeType component can't be created, the method returns Success with this
			// default. A failed load returns the failure and also leaves the default in place.
			apFeeType = new ApplicationFeeType();
			IFeeType
				oFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType",
				null, base.UserInfo);
			if (oFeeType != null)
			{
				oFeeType.FeeTypeKey = nFeeTypeKey;
				oResult = oFeeType.LoadByKey();
				if (oResult.IsSuccess)
				{
					apFeeType = oFeeType.FeeClass;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Fee Type Used For
		/// </summary>
		/// <param name="TypeOfUse">what the fee type is used for</param>
		/// <param name="nFeeTypeKey">the fee type key</param>
		/// <returns>
		/// Result</returns>
		public Result GetFeeTypeUsedFor(out FeeTypeUsedFor TypeOfUse, int nFeeTypeKey)
		{
			Result
				oResult = Result.Success;
			// As in GetApplicationFeeType, this default is kept when the component is missing or
			// the load fails.
			TypeOfUse = new FeeTypeUsedFor();
			IFeeType
				oFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType",
				null, base.UserInfo);
			if (oFeeType != null)
			{
				oFeeType.FeeTypeKey = nFeeTypeKey;
				oResult = oFeeType.LoadByKey();
				if (oResult.IsSuccess)
				{
					TypeOfUse = oFeeType.UsedFor;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Returns the account prefix of given Fee Type
		/// </summary>
		/// <param name="sAcctPrefix">the account prefix</param>
		/// <param name="nFeeTypeKey">the fee type key</param>
		/// <returns>
		/// Result</returns>
		public Result GetFeeTypePrefix(out string sAcctPrefix, int nFeeTypeKey)
		{
			Result
				oResult = Result.Success;
			// The prefix stays empty when the component is missing or the fee type fails to load.
			sAcctPrefix = "";
			IFeeType
				oFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType",
				null, base.UserInfo);
			if (oFeeType != null)
			{
				oFeeType.FeeTypeKey = nFeeTypeKey;
				oResult = oFeeType.LoadByKey();
				if (oResult.IsSuccess)
				{
					sAcctPrefix = oFeeType.AccountPrefix; ;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Returns the Min Deopsit Balance of given Fee Type
		/// </summary>
		/// <param name="dMinDepositBalance">the minimum deposit balance</param>
		/// <param name="nFeeTypeKey">the fee type key</param>
		/// <returns>
		/// Result</returns>
		public Result GetMinimumDepositBalance(out decimal dMinDepositBalance, int nFeeTypeKey)
		{
			Result
				oResult = Result.Success;
			// The balance stays 0 when the component is missing or the fee type fails to load.
			dMinDepositBalance = 0.0M;
			IFeeType
				oFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType",
				null, base.UserInfo);
			if (oFeeType != null)
			{
				oFeeType.FeeTypeKey = nFeeTypeKey;
				oResult = oFeeType.LoadByKey();
				if (oResult.IsSuccess)
				{
					// The fee library type is set to the UseApplication product family before
					// GetVersion is called with this application.
					oFeeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.UseApplication;
					oResult += oFeeType.FeeLibraryType.GetVersion(this);

					// The fixed MinimumBalance is the default. A formula handler key above 1
					// replaces it with the value returned by that event, whose Result then becomes
					// the method's result. The cast needs a boxed decimal and throws
					// InvalidCastException for any other type. A null return keeps the fixed
					// value.
					dMinDepositBalance = oFeeType.MinimumBalance;
					if (oFeeType.MinimumBalanceFormula.HandlerKey > 1)
					{
						object
							objResult = new object();
						oResult = ServerApplication.InvokeSpecificEvent(
							oFeeType.MinimumBalanceFormula.HandlerKey, base.UserInfo,
							out objResult, this);
						if (oResult.IsSuccess)
						{
							if (objResult != null)
							{
								dMinDepositBalance = (decimal) objResult;
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Returns the Application Milestone of given Fee Type's
		/// AdditionalDepositMilestone attribute.
		/// </summary>
		/// <param name="oAddDepMilestone">the additional deposit milestone</param>
		/// <param name="nFeeTypeKey">the fee type key</param>
		/// <returns>
		/// Result</returns>
		public Result GetAdditionalDepositMilestone(out IApplicationProcessState oAddDepMilestone, int nFeeTypeKey)
		{
			Result
				oResult = Result.Success;
			// The out value is null whenever the fee type can't be loaded.
			IApplicationProcessState
				oApplicationProcessState = null;
			IFeeType
				oFeeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType",
				null, base.UserInfo);
			if (oFeeType != null)
			{
				oFeeType.FeeTypeKey = nFeeTypeKey;
				oResult = oFeeType.LoadByKey();
				if (oResult.IsSuccess)
				{
					oApplicationProcessState = oFeeType.AdditionalDepositMilestone;
				}
			}
			oAddDepMilestone = oApplicationProcessState;
			return oResult;
		}

		/// <summary>
		/// Pay all At Cost fees grouped by their initial deposit
		/// </summary>
		/// <returns>
		/// Result</returns>
		protected Result PayAllAtCostFees()
		{
			Result
				oResult = Result.Success;

			Welririx.CDR.IFeeCollection cltDepositFees = (Welririx.CDR.IFeeCollection)
				ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, base.UserInfo);
			if (cltDepositFees != null)
			{
				// The out parameter replaces the collection created above with the initial deposit
				// fees that the call returns.
				oResult = this.GetInitialDepositFees(out cltDepositFees, true, false);
				if (cltDepositFees != null)
				{
					if (cltDepositFees.Count > 0)
					{
						SortedList
							slInitialDepositFees = new SortedList(cltDepositFees.Count);
						if (slInitialDepositFees != null)
						{
							// SortInitialDepositFees likewise replaces the SortedList built above,
							// and deposits are paid in that list's order.
							oResult = this.SortInitialDepositFees(cltDepositFees, out slInitialDepositFees);
						}
						if (oResult.IsSuccess && slInitialDepositFees != null && slInitialDepositFees.Count > 0)
						{
							oResult = base.BeginTransaction("PayAllAtCostFees");
							if (oResult.IsSuccess)
							{
								try
								{
									// All deposit fees share one transaction. Once a payment
									// fails, the later deposits are skipped and the whole set is
									// rolled back.
									for (int fidx = 0; fidx < slInitialDepositFees.Count; fidx++)
									{
										IFee
											oDepFee = (IFee) slInitialDepositFees.GetByIndex(fidx);

										if (oResult.IsSuccess && oDepFee != null)
										{
											oResult = PayAtCostFees(oDepFee);
										}
									}
									if (oResult.IsSuccess)
									{
										oResult = base.CommitTransaction("PayAllAtCostFees");
										if (oResult.IsSuccess)
										{
											// After the commit, the application's fee list is
											// reloaded so it shows the posted payments.
											oResult = this.Application.Fees.Load();
										}
									}
									else
									{
										oResult += base.RollBackTransaction("PayAllAtCostFees");
									}
								}
								catch (System.Exception exp)
								{
									// Any exception becomes a Stop-severity result, and the open
									// transaction is rolled back.
									oResult = new Result(4166991,
										Welririx.Core.ResultSeverity.Stop, "Fee related error", exp);
									oResult += base.RollBackTransaction("PayAllAtCostFees");
								}
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Fills AtCostFeesList with copies of the fees in AllFeesList whose initial deposit fee is
		/// oDepFee, keyed by their ApplicationFeeKey as text. The target list is cleared first; if
		/// either list is null, nothing changes and Success is returned.
		/// </summary>
		private Result GetAtCostFeesForDeposit(Welririx.CDR.IFee oDepFee,
			Welririx.Core.Business.ComponentList AllFeesList,
			ref Welririx.Core.Business.ComponentList AtCostFeesList)
		{
			Result
				oResult = Result.Success;
			if (AtCostFeesList != null && AllFeesList != null)
			{
				AtCostFeesList.Clear();
				foreach (DictionaryEntry de in AllFeesList)
				{
					Welririx.CDR.IFee
						oSingleFee = (Welririx.CDR.IFee) ServerApplication.NewComponent(
						"Welririx.CDR.Fee", null, base.UserInfo);

					if (oSingleFee != null)
					{
						oSingleFee = (Welririx.CDR.IFee) de.Value;
						if (oSingleFee != null)
						{
							// Fees are matched on the ApplicationFeeKey of their linked deposit
							// fee. The list receives new Fee components filled by CopyFrom, not
							// the source objects.
							if (oSingleFee.InitialDepositFee.ApplicationFeeKey == oDepFee.ApplicationFeeKey)
							{
								Welririx.CDR.IFee
									oNewFee = (Welririx.CDR.IFee) ServerApplication.NewComponent(
									"Welririx.CDR.Fee", null, base.UserInfo);
								if (oNewFee != null)
								{
									oNewFee.CopyFrom(oSingleFee);
									AtCostFeesList.Add(oNewFee, oNewFee.ApplicationFeeKey.ToString());
								}
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Pays the selected at-cost fees from the deposit fees they are linked to, all in one
		/// transaction. Each linked deposit fee is loaded once, the list is sorted, and each
		/// deposit is paid in turn. Unlike PayAllAtCostFees, this method does not reload
		/// Application.Fees after the commit.
		/// </summary>
		public Result PaySelectedAtCostFees(IApplicant oAppl, ComponentList SelectedFeesList)
		{
			Result
				oResult = Result.Success;

			Welririx.CDR.IFeeCollection cltDepositFees = (Welririx.CDR.IFeeCollection)
				ServerApplication.NewComponent("Welririx.CDR.FeeCollection", null, base.UserInfo);
			if (cltDepositFees != null)
			{
				if (SelectedFeesList != null)
				{
					if (SelectedFeesList.Count > 0)
					{
						foreach (DictionaryEntry de in SelectedFeesList)
						{
							Welririx.CDR.IFee
								oFee = (Welririx.CDR.IFee) de.Value;

							// A fee counts as linked to a deposit only when its initial deposit
							// fee key is above 1.
							if (oFee.InitialDepositFee.ApplicationFeeKey > 1)
							{
								Welririx.CDR.IFee
									oDepFee = (Welririx.CDR.IFee) ServerApplication.NewComponent(
									"Welririx.CDR.Fee", null, base.UserInfo);
								if (oDepFee != null)
								{
									oDepFee.ApplicationFeeKey = oFee.InitialDepositFee.ApplicationFeeKey;
									oResult = oDepFee.LoadByKey();

									if (oResult.IsSuccess)
									{
										Welririx.Core.Business.IComponent
											oComponent = null;
										// FindByKey keeps each deposit fee once; for example,
										// three selected fees on the same deposit add one entry.
										cltDepositFees.FindByKey(oDepFee.ApplicationFeeKey, ref oComponent);
										if (oComponent == null)
										{
											cltDepositFees.Add(oDepFee);
										}
									}
								}
							}
						}
					}
				}
				if (cltDepositFees.Count > 0)
				{
					SortedList
						slInitialDepositFees = new SortedList(cltDepositFees.Count);
					if (slInitialDepositFees != null)
					{
						oResult = this.SortInitialDepositFees(cltDepositFees, out slInitialDepositFees);
					}
					if (oResult.IsSuccess && slInitialDepositFees != null && slInitialDepositFees.Count > 0)
					{
						oResult = base.BeginTransaction("PaySelectedAtCostFees");
						if (oResult.IsSuccess)
						{
							try
							{
								for (int fidx = 0; fidx < slInitialDepositFees.Count; fidx++)
								{
									IFee
										oDepFee = (IFee) slInitialDepositFees.GetByIndex(fidx);

									if (oResult.IsSuccess && oDepFee != null)
									{
										// Each call pays only the selected fees that belong to
										// this deposit. The first failure stops further payments,
										// and everything is rolled back.
										oResult = PayAtCostFees(oDepFee, oAppl, SelectedFeesList);
									}
								}
								if (oResult.IsSuccess)
								{
									oResult = base.CommitTransaction("PaySelectedAtCostFees");
								}
								else
								{
									oResult += base.RollBackTransaction("PaySelectedAtCostFees");
								}
							}
							catch (System.Exception exp)
							{
								oResult = new Result(4166991,
									Welririx.Core.ResultSeverity.Stop, "Fee related error", exp);
								oResult += base.RollBackTransaction("PaySelectedAtCostFees");
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Pays off the selected At Cost fees given a deposit fee
		/// </summary>
		/// <param name="oDepFee">the deposit fee</param>
		/// <param name="oAppl">the applicant</param>
		/// <param name="SelectedFeesList">the selected fees</param>
		/// <returns>
		/// Result</returns>
		protected Result PayAtCostFees(Welririx.CDR.IFee oDepFee, IApplicant oAppl,
			Welririx.Core.Business.ComponentList SelectedFeesList)
		{
			Result
				oResult = Result.Success;
			Welririx.Core.Business.ComponentList
				cltPayments = new Welririx.Core.Business.ComponentList(base.UserInfo),
				cltAtCostFees = new Welririx.Core.Business.ComponentList(base.UserInfo);
			Welririx.CDR.ITemplateSetup
				objTemplateSetup = (Welririx.CDR.ITemplateSetup)
				ServerApplication.NewComponent("Welririx.CDR.TemplateSetup", null, base.UserInfo);
			if (oResult.IsSuccess && cltPayments != null && cltAtCostFees != null)
			{
				if (objTemplateSetup != null)
				{
					// The UseApplication template setup supplies the cash budget number that is
					// copied onto the payment.
					objTemplateSetup.PrimaryKey = CDRProductFamily.UseApplication;
					oResult += objTemplateSetup.LoadByKey();
				}
				if (oResult.IsSuccess && oAppl != null)
				{
					// The applicant is loaded so that its Contact can be set on the payment.
					oResult += oAppl.LoadByKey();
				}
				if (oResult.IsSuccess)
				{
					//get only those At Cost Fees set up for pay out for selected deposit fee from the
					//the selected fees that were passed over
					oResult = GetAtCostFeesForDeposit(oDepFee, SelectedFeesList, ref cltAtCostFees);
					if (oResult.IsSuccess)
					{
						// Without the "CDR Billing" server license, the payout is recorded here as
						// a payment drawn from the deposit balance. With the license, posting goes
						// to PostAtCostFeePaymentsBilling and no payment is created here.
						if (!base.UserInfo.HasPurchasedServerLicense("CDR Billing"))
						{
							decimal
								dPayoutAmount = 0.0M,
								dDepFeeBalance = 0.0M,
								dTotalAmountOwed = 0.0M,
								dMinBalance = 0.0M;
							// Only the balance above the fee type's minimum can be paid out.
							// Nothing is paid when the deposit balance is zero, when nothing is
							// owed, or when the balance does not exceed the minimum.
							oResult = GetMinimumDepositBalance(out dMinBalance, oDepFee.FeeType);
							if (oResult.IsSuccess)
							{
								oResult = Application.GetDepositBalance(ref dDepFeeBalance, oDepFee, CDRProductFamily.UseApplication);
							}
							if (oResult.IsSuccess && dDepFeeBalance != 0)
							{
								foreach (DictionaryEntry de in cltAtCostFees)
								{
									Welririx.CDR.IFee
										objSingleFee = (Welririx.CDR.IFee) ServerApplication.NewComponent(
										"Welririx.CDR.Fee", null, base.UserInfo);
									if (objSingleFee != null)
									{
										objSingleFee = (Welririx.CDR.IFee) de.Value;
										// The amount owed is the sum of TotalAmount over the
										// selected at-cost fees of this deposit.
										dTotalAmountOwed += objSingleFee.TotalAmount;
									}
								}
								if (oResult.IsSuccess && dTotalAmountOwed > 0 && (dDepFeeBalance - dMinBalance) > 0)
								{
									// The payout is the smaller of the amount owed and the balance
									// above the minimum. With a balance of 500 and a minimum of
									// 100, owing 300 pays 300, while owing 450 pays 400.
									if ((dDepFeeBalance - dMinBalance) >= dTotalAmountOwed)
									{
										dPayoutAmount = dTotalAmountOwed;
									}
									else
									{
										dPayoutAmount = dDepFeeBalance - dMinBalance;
									}

									Welririx.CDR.IFeePayment
										objFeePayment = (Welririx.CDR.IFeePayment) ServerApplication.NewComponent(
										"Welririx.CDR.FeePayment", null, base.UserInfo);
									if (objFeePayment != null)
									{
										objFeePayment.PaymentAmount = dPayoutAmount;
										// The payment is recorded as an Adjustment, confirmed for
										// the full payout, dated now and taken by the current
										// employee.
										objFeePayment.PaymentMethod = ApplicationPaymentMethod.Adjustment;
										objFeePayment.Application.ApplicationKey = Application.ApplicationKey;
										objFeePayment.PaymentDateTime = ServerApplication.GetDateNow();
										objFeePayment.SourceBudgetNumber.Code
											= objTemplateSetup.CashBudgetNumber.Code;
										objFeePayment.AmountConfirmed
											= objFeePayment.PaymentAmount;
										objFeePayment.PaymentStatus = PaymentStatus.Confirmed;
										objFeePayment.ConfirmationDateTime
											= ServerApplication.GetDateNow();
										objFeePayment.Contact = oAppl.Contact;
										objFeePayment.TakenBy = base.UserInfo.Employee;
										oResult += objFeePayment.Add();

										// Only a payment whose key is above 1 after Add is passed
										// on for posting.
										if (oResult.IsSuccess && objFeePayment.PaymentKey > 1)
										{
											cltPayments.Add(objFeePayment,
												objFeePayment.PaymentKey.ToString());
										}
									}
									if (cltAtCostFees.Count > 0 && oResult.IsSuccess)
									{
										// PostAtCostFeePayments receives this deposit's fees, the
										// payment list and the deposit balance read above.
										oResult = this.Application.PostAtCostFeePayments(ref cltAtCostFees, ref cltPayments, dDepFeeBalance, CDRProductFamily.UseApplication, this);
									}
								}
							}
						}
						else
						{
							oResult += this.Application.PostAtCostFeePaymentsBilling(ref cltAtCostFees, oDepFee);
						}
					}
				}
			}
			return oResult;
		}

		#endregion
	}
}
