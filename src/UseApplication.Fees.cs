using System;
using System.Data;
using System.Collections;

using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.GISLib;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// The <b>UseApplication</b> is the description of an Use Permit
	/// Application. It inherits from the <see cref="UseApplicationBase"/>.
	/// </summary>
	public partial class UseApplication : UseApplicationBase, IUseApplication, IFeeRecalc
	{
		/// <overloads>
		/// Adds the specified fee to this Use Permit Application.
		/// </overloads>
		/// <summary>
		/// Creates and assigns a fee to the permit application.
		/// </summary>
		/// <param name="nFeeTypeKey">
		/// The unique key that identifies the fee configuration.
		/// </param>
		/// <returns>
		/// A result object indicating success or failure of the operation.
		/// </returns>
		/// <remarks>
		/// <para>
		/// The method attempts to create and assign a <see cref="Fee"/> based on the
		/// <see cref="FeeType"/> configuration as specified by the 
		/// <paramref name="nFeeTypeKey"/>.
		/// </para>
		/// <para>
		/// The method will first test if the <see cref="FeeType"/> is applicable to
		/// this application; this is accomplished by testing the add on condition
		/// formula in the fee configuration.  As well since the calculations of
		/// fee quantities or values is performed by an event handler this must also
		/// be executed.
		/// </para>
		/// </remarks>
		/// <seealso cref="FeeType"/>
		/// <seealso cref="Fee"/>

		protected Result AddFee(int nFeeTypeKey, ref ArrayList FeeList, ref int nLastOrder)
		{
			// FeeList and nLastOrder carry state across a batch of calls. Each created fee is
			// appended to FeeList, and nLastOrder keeps the calculation order of the last
			// non-surcharge fee added.
			Result result = Result.Success;
			bool bCreateFee = true;

			IFeeType feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
			// When the component cannot be created, Success is returned and no fee is added.
			if (feeType != null)
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result += feeType.LoadByKey();

				if (result.IsSuccess)
				{
					// Handler keys of 1 or below skip the add-on condition entirely, and the fee
					// is added without a test.
					if (feeType.AddOnConditionFormula.HandlerKey > 1)
					{
						object objRetVal;
						result += Welririx.Core.ServerApplication.InvokeSpecificEvent(
							feeType.AddOnConditionFormula.HandlerKey, 
							base.UserInfo, 
							out objRetVal, 
							new object[]{this});

						if (result.IsSuccess && objRetVal != null)
						{
							// Only a boxed bool decides the condition. A null return or a value of
							// any other type leaves bCreateFee true, so the fee is still added. A
							// failed invocation leaves result failed, and the fee is then not
							// created.
							if (objRetVal.GetType() == typeof(bool))
							{
								bCreateFee = (bool) objRetVal;
							}
						}
					}

					if (bCreateFee)
					{
						if (result.IsSuccess)
						{
							IFee fee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
							if (fee != null)
							{
								// Set the Association (to a Licence or a Use Permit)
								fee.CDRProductFamily =CDRProductFamily.UsePermit;
								result += fee.SetFeeTypeVersion(feeType.FeeLibraryType, this);
								// A no-data-found outcome from the version lookup skips the fee.
								// The outcome is carried in the returned result; nothing is thrown
								// here.
								if (result.IsSuccess && !result.IsNoDataFound)
								{
									// New Fee and KEY (parent)
									fee.Application = Application;
									// Fees added through this path are always marked as computer
									// generated.
									fee.IsComputerGenerated = true;
									fee.FeeType = feeType.FeeTypeKey;
									fee.FeeCode = feeType.FeeCode;
									fee.FeeDescription = feeType.FeeDescription;
									fee.AppliedBy = base.UserInfo.Employee;
									fee.AppliedDateTime = Welririx.Core.ServerApplication.GetDateNow();
									fee.BudgetNumber = feeType.DestinationBudgetNumber;
									fee.Bill = 1; //Potential problem
									fee.IsBillLiened = false;
									fee.PaymentOrder = feeType.PaymentOrder;
									fee.PenaltyRun.BillGenerationRunNumber = 1;
									fee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
									fee.PenaltyReverseRun.BillGenerationRunNumber = 1;
									fee.IsRefundable = feeType.IsRefundable;
									// New fees always start as UnPaidPosted, whatever the fee
									// type.
									fee.FeeStatus = FeeStatus.UnPaidPosted;
									fee.SourceBudgetNumber = feeType.SourceBudgetNumber;
									fee.IsWaivable = feeType.IsWaivable;
									// Only this overload copies the calculation order and
									// surcharge flag onto the fee. The public overload leaves them
									// unset.
									fee.CalculationOrder = feeType.CalculationOrder;
									fee.IsSurchargeFee = feeType.IsSurcharge;
									// The fee is calculated against the fees already built in this
									// run and the last order reached, so it must be calculated
									// before it is appended to FeeList.
									result += fee.CalculateAllFeeAmounts(FeeList, nLastOrder, this, true);
									if (result.IsSuccess)
									{
										FeeList.Add(fee);
										// The order marker advances only for non-surcharge fees,
										// so a surcharge never moves it. For example, with
										// nLastOrder 2, a regular fee of order 3 sets it to 3, and
										// a later surcharge of order 5 leaves it at 3.
										if (nLastOrder != feeType.CalculationOrder && !feeType.IsSurcharge)
										{
											nLastOrder = feeType.CalculationOrder;
										}

										if (result.IsSuccess)
										{
											result += Application.Fees.Add(fee);
										}
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <overloads>
		/// Adds the specified fee to this Use Permit Application.
		/// </overloads>
		/// <summary>
		/// Creates and assigns a fee to the permit application.
		/// </summary>
		/// <param name="nFeeTypeKey">
		/// The unique key that identifies the fee configuration.
		/// </param>
		/// <returns>
		/// A result object indicating success or failure of the operation.
		/// </returns>
		/// <remarks>
		/// <para>
		/// The method attempts to create and assign a <see cref="Fee"/> based on the
		/// <see cref="FeeType"/> configuration as specified by the 
		/// <paramref name="nFeeTypeKey"/>.
		/// </para>
		/// <para>
		/// The method will first test if the <see cref="FeeType"/> is applicable to
		/// this application; this is accomplished by testing the add on condition
		/// formula in the fee configuration.  As well since the calculations of
		/// fee quantities or values is performed by an event handler this must also
		/// be executed.
		/// </para>
		/// </remarks>
		/// <seealso cref="FeeType"/>
		/// <seealso cref="Fee"/>
		public Result AddFee(int nFeeTypeKey)
		{
			Result result = Result.Success;
			bool bCreateFee = true;

			IFeeType feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
			if (feeType != null)
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result += feeType.LoadByKey();

				if (result.IsSuccess)
				{
					if (feeType.AddOnConditionFormula.HandlerKey > 1)
					{
						object objRetVal;
						result += Welririx.Core.ServerApplication.InvokeSpecificEvent(
							feeType.AddOnConditionFormula.HandlerKey, 
							base.UserInfo, 
							out objRetVal, 
							new object[]{this});

						if (result.IsSuccess && objRetVal != null)
						{
							if (objRetVal.GetType() == typeof(bool))
							{
								bCreateFee = (bool) objRetVal;
							}
						}
					}

					if (bCreateFee)
					{
						if (result.IsSuccess)
						{
							IFee fee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
							if (fee != null)
							{
								// Set the Association (to a Licence or a Use Permit)
								fee.CDRProductFamily = CDRProductFamily.UsePermit;
								result += fee.SetFeeTypeVersion(feeType.FeeLibraryType, this);
								if (result.IsSuccess && !result.IsNoDataFound)
								{
									// New Fee and KEY (parent)
									fee.Application = Application;
									fee.IsComputerGenerated = true;
									fee.FeeType = feeType.FeeTypeKey;
									fee.FeeCode = feeType.FeeCode;
									fee.FeeDescription = feeType.FeeDescription;
									fee.AppliedBy = base.UserInfo.Employee;
									fee.AppliedDateTime = Welririx.Core.ServerApplication.GetDateNow();
									fee.BudgetNumber = feeType.DestinationBudgetNumber;
									fee.Bill = 1; //Potential problem
									fee.IsBillLiened = false;
									fee.PaymentOrder = feeType.PaymentOrder;
									fee.PenaltyRun.BillGenerationRunNumber = 1;
									fee.PenaltyAssociatedFee.ApplicationFeeKey = 1;
									fee.PenaltyReverseRun.BillGenerationRunNumber = 1;
									fee.IsRefundable = feeType.IsRefundable;
									fee.FeeStatus = FeeStatus.UnPaidPosted;
									fee.SourceBudgetNumber = feeType.SourceBudgetNumber;
									fee.IsWaivable = feeType.IsWaivable;
									// This calculation does not see other fees being added in the
									// same run, and it does not track calculation order.
									result += fee.CalculateAllFeeAmounts(this, true);
									if (result.IsSuccess)
									{
										result += Application.Fees.Add(fee);
									}
								}
							}
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// This method determines
		/// the number of fees in   
		/// CATEGORY																
		/// 	that have a status NOT EQUAL to any of the 
		/// SELECTION                                  
		/// ELEMENTS                                                          
		/// indicated below.																															
		/// </summary>
		/// <returns> nKnt
		/// This method returns the count of fees.  A count from 0... .	
		/// </returns>
		public int CheckFeeStatus()
		{
			int  nKnt = 0;
			IFeeCollection colFees;
			colFees = Application.Fees;
			// When the application has no fee collection, 0 is returned.
			if (colFees != null)
				//Count all OTHER STATUSES (as indicated by SELECTION STATUS ELEMENTS BELOW):
				foreach (IFee objFee in colFees)										
				{//        COUNTING ALL 'OTHER' FEES: 				
					// Hidden fees are never counted. Every visible fee that is neither Paid nor
					// Pending is counted, whatever its type.
					if ((objFee.FeeStatus != FeeStatus.Paid) && (objFee.FeeStatus != FeeStatus.Pending) && !objFee.IsHiddenInApplication)
					{
						nKnt++;
					}
				}
			return nKnt;
		}

		/// <overloads>
		/// Counts the number of entries within the configuration category, but
		/// may include all fees even if they don't belong to the category; but
		/// rather, are part of this permit.
		/// </overloads>
		/// <summary>
		/// Counts the number of entries within the configuration category, but
		/// may include all fees even if they don't belong to the category; but
		/// rather, are part of this permit.
		/// </summary>
		/// <param name="sFeeCode">
		/// The fee code configured within the fee configuration.
		/// </param>
		/// <param name="sFeeDescription">
		/// The fee description configured within the fee configuration.
		/// </param>
		/// <param name="bCheckPaid">
		/// Whether the search should include fees that have been considered paid
		/// or not.
		/// </param>
		/// <returns>
		/// A numeric value indicating the number of times that the configuration
		/// category has been applied to this application.
		/// </returns>
		/// <remarks>
		/// This method returns the count of fees.  A count from 0... .
		/// </remarks>
		public int CheckFeeStatus(string sFeeCode, string sFeeDescription, bool bCheckPaid)
		{
			int nCount = 0;
			Result result = Result.Success;

			IFeeCollection feeList = Application.Fees;
			if (feeList != null)
			{
				IFeeType feeType = null;
				// Both strings must be non-null. When both are empty no fee type is loaded, and
				// every fee matches.
				if (sFeeCode.Length > 0 || sFeeDescription.Length > 0)
				{
					feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
					if (feeType != null)
					{
						feeType.FeeLibraryType.FeeCode = sFeeCode;
						feeType.FeeLibraryType.FeeDescription = sFeeDescription;
						feeType.FeeLibraryType.CDRProductFamily =CDRProductFamily.UsePermit;
						result += feeType.FeeLibraryType.LoadByID();
					}
				}

				if (result.IsSuccess)
				{
					bool bValid;
					bool bMatchesDesc;
					foreach (IFee fee in feeList)
					{
						bMatchesDesc = true;
						if (bCheckPaid)
						{
							bValid = (fee.FeeStatus == FeeStatus.Paid);
						}
						else
						{
							bValid = (fee.FeeStatus != FeeStatus.Paid);
						}

						if (sFeeCode.Length > 0 || sFeeDescription.Length > 0)
						{
							bMatchesDesc = (fee.FeeType == feeType.FeeTypeKey);
						}

						if (bValid)
						{
							// Pending fees are never counted, even when non-paid fees are being
							// counted.
							if (bMatchesDesc && fee.FeeStatus != FeeStatus.Pending)
							{
								nCount++;
							}
						}
					}
				}
				else
				{
					// A failed fee type lookup throws instead of returning a count.
					throw new ResultException(result);
				}
			}
			return nCount;
		}

		/// <summary>
		/// Counts the number of entries within the configuration category, but
		/// may include all fees even if they don't belong to the category; but
		/// rather, are part of this permit.
		/// </summary>
		/// <param name="nFeeTypeKey">
		/// The unique key that identifies the fee configuration.
		/// </param>
		/// <param name="bCheckPaid">
		/// Boolean indicator as to whether the search should include fees that 
		/// have been considered paid or not.  The search is performed for fees
		/// that have been paid only if the value is true, if the value is set
		/// to false, all non-paid fees are included in the search.
		/// </param>
		/// <returns>
		/// A numeric value indicating the number of times that the configuration
		/// category has been applied to this application. 
		/// </returns>
		/// <remarks>
		/// This method returns the count of Fees.  A count from 0...
		/// </remarks>
		public int CheckFeeStatus(int nFeeTypeKey, bool bCheckPaid)
		{
			int nCount = 0;
			Result result = Result.Success;

			IFeeCollection feeList = Application.Fees;
			if (feeList != null)
			{
				IFeeType feeType = null;
				// Keys of 1 or below mean no type filter, so every fee type is counted.
				if (nFeeTypeKey > 1)
				{
					feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
					if (feeType != null)
					{
						feeType.FeeTypeKey = nFeeTypeKey;
						result += feeType.LoadByKey();
					}
				}

				if (result.IsSuccess)
				{
					bool bValid;
					bool bMatchesKey;
					foreach (IFee fee in feeList)
					{
						bMatchesKey = true;
						if (bCheckPaid)
						{
							bValid = (fee.FeeStatus == FeeStatus.Paid);
						}
						else
						{
							bValid = (fee.FeeStatus != FeeStatus.Paid);
						}

						if (nFeeTypeKey > 1)
						{
							bMatchesKey = (fee.FeeType == feeType.FeeTypeKey);
						}

						if (bValid)
						{
							if (bMatchesKey && fee.FeeStatus != FeeStatus.Pending)
							{
								nCount++;
							}
						}
					}
				}
				else
				{
					// A failed fee type lookup throws rather than returning 0.
					throw new ResultException(result);
				}
			}
			return nCount;
		}

		/// <overloads>
		/// Checks fee status for the fee type specified and returns a
		/// report based on the state of the fee.
		/// </overloads>
		/// <summary>
		/// Checks fee status for the fee type specified and returns a
		/// report based on the state of the fee.
		/// </summary>
		/// <param name="nFeeTypeKey">
		/// Only fees of this fee type are checked.
		/// </param>
		/// <param name="CheckedStatus">
		/// Only fees with this status are indicated as a failure.
		/// </param>
		/// <param name="bDetail">
		/// Indicates whether or not the detail should be provided.
		/// </param>
		/// <param name="dtStatus">
		/// An initialized datatable object.
		/// </param>
		/// <returns>
		/// The number of fees matching the status where all of them failed.
		/// </returns>
		/// <remarks>
		/// The method checks the fees assigned to the application based on 
		/// the fee type and the fee status; this allows the configurator to
		/// determine that a certain conditioning action is to be performed
		/// if the fee meets certain criteria.
		/// </remarks>
		public int CheckFeeStatus(
			int nFeeTypeKey,
			FeeStatus CheckedStatus,
			bool bDetail,
			ref DataTable dtStatus)
		{
			// Rows written through this overload carry check key "1", so they share duplicate
			// detection with every other call that uses that key.
			return CheckFeeStatus(
				false,
				"1",
				nFeeTypeKey,
				CheckedStatus,
				bDetail,
				ref dtStatus);
		}

		/// <summary>
		/// Checks fee status for the fee type specified and returns a
		/// report based on the state of the fee.
		/// </summary>
		/// <param name="bShowAll">
		/// Indicates whether or not all of the fees in the system should
		/// have detail elements enumerated that the checks would have failed.
		/// </param>
		/// <param name="StatusCheckKey">
		/// The resolved client where the check is being performed.
		/// </param>
		/// <param name="nFeeTypeKey">
		/// Only fees of this fee type are checked.
		/// </param>
		/// <param name="CheckedStatus">
		/// Only fees with this status are indicated as a failure.
		/// </param>
		/// <param name="bDetail">
		/// Indicates whether or not the detail should be provided.
		/// </param>
		/// <param name="dtStatus">
		/// An initialized datatable object.
		/// </param>
		/// <returns>
		/// The number of fees matching the status where all of them failed.
		/// </returns>
		/// <remarks>
		/// The method checks the fees assigned to the application based on 
		/// the fee type and the fee status; this allows the configurator to
		/// determine that a certain conditioning action is to be performed
		/// if the fee meets certain criteria.
		/// </remarks>
		public int CheckFeeStatus(
			bool bShowAll,
			string StatusCheckKey,
			int nFeeTypeKey,
			FeeStatus CheckedStatus,
			bool bDetail,
			ref DataTable dtStatus)
		{
			int nCount = 0;
			Result result = Result.Success;
			string sGCType = "Fee";

			IFeeCollection feeList = Application.Fees;
			if (feeList != null)
			{
				IFeeType feeType = null;
				if (nFeeTypeKey > 1)
				{
					feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
					if (feeType != null)
					{
						feeType.FeeTypeKey = nFeeTypeKey;
						result += feeType.LoadByKey();
					}
				}

				if (result.IsSuccess)
				{
					bool bValid;
					bool bMatchesKey;
					decimal fFeeOriginalAmount;

					IFeeType feetype;
					string sDisplay;
					string sDisplayPort;
					EnumerationUtil utilEnum;
					string sqlFilter;
					DataRow[] rowFind;

					foreach (IFee fee in feeList)
					{
						bMatchesKey = true;

						if (!fee.IsHiddenInApplication)
						{
							// Checking for Waived also matches fees flagged IsWaived, whatever
							// their stored status.
							bValid = 
								(fee.FeeStatus == CheckedStatus ||
								(CheckedStatus == FeeStatus.Waived && fee.IsWaived));

							// An UnPaidPosted fee with nothing left unpaid counts as passed, even
							// when UnPaidPosted is the checked status.
							if (bValid && fee.TotalUnpaidAmount == 0 && fee.FeeStatus == FeeStatus.UnPaidPosted)
							{
								bValid = false;
							}

							if (nFeeTypeKey > 1)
							{
								bMatchesKey = (fee.FeeType == feeType.FeeTypeKey);
							}

							// The original amount is the paid plus the unpaid amount. For example,
							// 40 paid and 60 unpaid give "($100.00) - Unpaid Amount ($60.00)"
							// under a culture with two decimals.
							fFeeOriginalAmount = fee.TotalPaidAmount + fee.TotalUnpaidAmount;
							
							// With bShowAll, passing fees are counted and reported too, so the
							// return value is then no longer only the number of failures.
							if ((bValid || bShowAll) == true)
							{
								if (bMatchesKey && fee.FeeStatus != FeeStatus.Pending)
								{
									// The count rises whether or not detail is asked for, and
									// whether or not a row for this fee already exists in
									// dtStatus.
									nCount++;
									if(bDetail)
									{
										feetype = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
										if (feetype != null)
										{
											feetype.FeeTypeKey = fee.FeeType;
											feetype.LoadByKey();
										}

										sDisplay = fee.FeeDescription + "($" + fFeeOriginalAmount.ToString("N") + ") - Unpaid Amount ($" + fee.TotalUnpaidAmount.ToString("N") + ")";
										sDisplayPort = feetype.DynamicPORTALDescription + "($" + fFeeOriginalAmount.ToString("N") + ") - Unpaid Amount ($" + fee.TotalUnpaidAmount.ToString("N") + ")";

										utilEnum = ServerApplication.EnumerationsConfig.GetEnumerationUtil(typeof(FeeStatus));
										// Single quotes in the check key are doubled so that the
										// key stays one literal inside the DataTable filter
										// expression.
										sqlFilter = "gcType = '" + sGCType + 
											"' and ProcessStateStatusCheckKey = '" + StatusCheckKey.Replace("'", "''") + 
											"' and gcKey = '" + fee.ApplicationFeeKey.ToString() + "'";

										rowFind = dtStatus.Select(sqlFilter);

										// A row already present for the same type, check key and
										// fee key is not added again, so repeated checks do not
										// duplicate rows.
										if (rowFind.Length == 0)
										{
											if(bValid)
											{
												// dtStatus must have the columns gcType,
												// ProcessStateStatusCheckKey and gcKey for the
												// filter above. It must also have at least eleven
												// columns, matching this value order, or Rows.Add
												// throws.
												dtStatus.Rows.Add(new object[]{"Failed", "N", sDisplay,
																				  utilEnum.GetDisplayText(fee.FeeStatus),
																				  sGCType,
																				  fee.ApplicationFeeKey.ToString(),
																				  sDisplayPort,
																				  StatusCheckKey,
																				  "",
																				  "",
																				  ""});
											}
											else
											{
												dtStatus.Rows.Add(new object[]{"Passed", "N", sDisplay,
																				  utilEnum.GetDisplayText(fee.FeeStatus),
																				  sGCType,
																				  fee.ApplicationFeeKey.ToString(),
																				  sDisplayPort,
																				  StatusCheckKey,
																				  "",
																				  "",
																				  ""});
											}
										}
									}
								}
							}
						}
					}
				}
				else
				{
					throw new ResultException(result);
				}
			}
			return nCount;
		}

		/// <summary>
		/// Checks fee status for the fee type specified and returns a
		/// report based on the state of the fee.
		/// </summary>
		/// <param name="nFeeTypeKey">
		/// Only fees of this fee type are checked.
		/// </param>
		/// <param name="CheckedStatus">
		/// Only fees with this status are indicated as a failure.
		/// </param>
		/// <param name="dtStatus">
		/// An initialized datatable object.
		/// </param>
		/// <returns>
		/// The number of fees matching the status where all of them failed.
		/// </returns>
		/// <remarks>
		/// The method checks the fees assigned to the application based on 
		/// the fee type and the fee status; this allows the configurator to
		/// determine that a certain conditioning action is to be performed
		/// if the fee meets certain criteria.
		/// </remarks>
		public int CheckFeeStatus(
			int nFeeTypeKey,
			FeeStatus CheckedStatus,
			ref DataTable dtStatus)
		{
			// The overload called here always asks for detail, so this form writes rows to
			// dtStatus as well.
			return CheckFeeStatus(
				false,
				"1",
				nFeeTypeKey,
				CheckedStatus,
				ref dtStatus);
		}
		/// <overloads>
		/// Checks fee status for the fee type specified and returns a
		/// report based on the state of the fee.
		/// </overloads>
		/// <summary>
		/// Checks fee status for the fee type specified and returns a
		/// report based on the state of the fee.
		/// </summary>
		/// <param name="bShowAll">
		/// Indicates whether or not all of the fees in the system should
		/// have detail elements enumerated that the checks would have failed.
		/// </param>
		/// <param name="StatusCheckKey">
		/// The resolved client where the check is being performed.
		/// </param>
		/// <param name="nFeeTypeKey">
		/// Only fees of this fee type are checked.
		/// </param>
		/// <param name="CheckedStatus">
		/// Only fees with this status are indicated as a failure.
		/// </param>
		/// <param name="dtStatus">
		/// An initialized datatable object.
		/// </param>
		/// <returns>
		/// The number of fees matching the status where all of them failed.
		/// </returns>
		/// <remarks>
		/// The method checks the fees assigned to the application based on 
		/// the fee type and the fee status; this allows the configurator to
		/// determine that a certain conditioning action is to be performed
		/// if the fee meets certain criteria.
		/// </remarks>
		public int CheckFeeStatus(
			bool bShowAll,
			string StatusCheckKey,
			int nFeeTypeKey,
			FeeStatus CheckedStatus,
			ref DataTable dtStatus)
		{
			int nCount = 0;
			nCount = CheckFeeStatus(
				bShowAll,
				StatusCheckKey,
				nFeeTypeKey,
				CheckedStatus,
				true, // Always include details
				ref dtStatus);
			return nCount;
		}

		/// <overloads>
		/// Attempts to pay the fees applied to this application.
		/// </overloads>
		/// <summary>
		/// Attempts to pay the fees applied to this application.
		/// </summary>
		/// <param name="collFeeList">
		/// Reference to a <see cref="ComponentList"/> containing the
		/// <see cref="IFee"/> objects that are to be paid.
		/// </param>
		/// <param name="collFeePayments">
		/// Reference to a <see cref="ComponentList"/> containing the full list
		/// of <see cref="IFeePayment"/> objects that will be associated with the
		/// fees listed in the <paramref name="collFeeList"/>
		/// </param>
		/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
		/// <remarks>The fees in the <paramref name="collFeeList"/> should be the 
		/// subset of the collection of fees specified for payment applied to this
		/// permit application since either all of fees are paid at once or none paid.</remarks>
		public Result PayFees(
			ref ComponentList collFeeList,
			ref ComponentList collFeePayments)
		{
			Result result = Result.Success;

			// Collect information on who is executing the event
			object objInfo = null;

			// First step is to check whether there is any agency included event to be
			// invoked for business purpose.  These events include: BeforePayFees.
			result = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforePayFees", base.UserInfo, ref objInfo, new object[]{this});

			// A failing Before event skips the transaction, the posting and the After event.
			if (result.IsSuccess)
			{
				// Second step is to create the required database transaction object
				// for this method and assign it to the transaction object property
				result = base.BeginTransaction("PayFees");
			
				if (result.IsSuccess)
				{
					try
					{
						decimal fOverpayment = 0.0M;
						// The overpayment balance is read inside the transaction, before posting,
						// and is handed to PostPayments to apply.
						Application.GetOverpaymentBalance(ref fOverpayment, CDRProductFamily.UsePermit);
		
						result = Application.PostPayments(ref collFeeList, ref collFeePayments, fOverpayment, CDRProductFamily.UsePermit, this);

						if (result.IsSuccess)
						{
							result = base.CommitTransaction("PayFees");
						}
						else
						{
							// The rollback result is appended, so the original failure stays in
							// what is returned.
							result += base.RollBackTransaction("PayFees");
						}
					}
					catch (Exception ex)
					{
						// Exceptions are turned into an error result and are never rethrown, so
						// callers must check the result.
						result = new Result(4166991L, ResultSeverity.Error, "Fee related error", ex);
						result += base.RollBackTransaction("PayFees");	// Roll-back
					}
				}
			}

			// Third step is to check whether there is any agency included event to be
			// invoked for business purpose.  These events include: AfterPayFees.
			if (result.IsSuccess)
			{
				// The After event runs only once the commit has succeeded, and its result replaces
				// the commit result. A failing After event therefore reports failure for a payment
				// that is already committed.
				result = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterPayFees", base.UserInfo, ref objInfo, new object[]{this});
			}

			return result;
		}	// PayFees

		/// <summary>
		///		 Refund the fee.
		/// </summary>
		/// <param name="objFee">
		/// Reference to the IFee object that contains all the fee information that is to be refunded
		/// </param>
		/// <param name="objFeeTrans">
		/// Reference to the IFeeTransaction object that contians all the refund fee transaction information
		/// </param>
		/// <param name="objApproval">
		/// Supervisor approval object
		/// </param>
		/// <returns>
		/// A <see cref="Result"/> object indicating success or failure.
		/// </returns>
		public Result RefundFee(IFee objFee, IFeeTransaction objFeeTrans, ISupervisorApproval objApproval)
		{
			Result result = Result.Success;
			object objInfo = null;

			// First step is to check whether there is any agency included event to be
			// invoked for business purpose.  These events include: BeforeRefundFee.
			result = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeRefundFee", base.UserInfo, ref objInfo, new object[]{this});

			if (result.IsSuccess)
			{
				// Second step is to create the required database transaction object
				// for this method and assign it to the transaction object property
				result = base.BeginTransaction("RefundFee");
		
				if (result.IsSuccess)
				{
					try
					{
						if (result.IsSuccess)
						{
							//Need to update Last Activity Date on Application
							result = this.LoadByKey();
							if (result.IsSuccess)
							{
								this.LastActivityDateTime = Welririx.Core.ServerApplication.GetDateNow();
								result = base.UpdateInternal();
							}

							if (result.IsSuccess)
							{
								result = Application.RefundFee(objFee, objFeeTrans, objApproval);
							}

							if (result.IsSuccess)
							{
								result = base.CommitTransaction("RefundFee");
							}
							else
							{
								result += base.RollBackTransaction("RefundFee");
							}
						}
					}
					catch (Exception ex)
					{
						result = new Result(4166991L, ResultSeverity.Error, "Fee related error", ex);
						result += base.RollBackTransaction("RefundFee");	// Roll-back
					}
				}
			}

			// Third step is to check whether there is any agency included event to be
			// invoked for business purpose.  These events include: AfterRefundFee.
			if (result.IsSuccess)
			{
				// As with payments, a failing After event replaces the success of a refund that is
				// already committed.
				result = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterRefundFee", base.UserInfo, ref objInfo, new object[]{this});
			}

			return result;
		}	// RefundFee


		/// <summary>
		/// Attempts to recalculate the IFee objects.
		/// </summary>
		/// <param name="oFees">
		/// Reference to a <see cref="IFeeCollection"/> containing the
		/// <see cref="IFee"/> objects that are to be calculated.
		/// </param>
		/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
		/// <remarks>The fees in the <paramref name="oFees"/> should be used to select fees
		/// to be recalculated.</remarks>
		public Result RecalculateFees(
			IFeeCollection oFees)
		{
			ArrayList SelectedFees = new ArrayList();
			foreach (IFee objFee in oFees)
			{
				// Only the keys are passed on, so the fee objects in oFees are not changed by this
				// call. A null oFees throws here.
				SelectedFees.Add(objFee.ApplicationFeeKey);
			}

			return RecalculateFees(SelectedFees);
		}


		/// <summary>
		/// Attempts to recalculate the IFee objects.
		/// </summary>
		/// <param name="SelectedFees">
		/// Reference to an array containing the keys of
		/// <see cref="IFee"/> objects that are to be calculated.
		/// </param>
		/// <returns>A <see cref="Result"/> object indicating success or failure.</returns>
		/// <remarks>The array values in the <paramref name="SelectedFees"/> should be used to select fees
		/// to be recalculated.</remarks>
		public Result RecalculateFees(
			ArrayList SelectedFees)
		{
			Result result = Result.Success;

			// Collect information on who is executing the event
			object objInfo = null;

			// First step is to check whether there is any agency included event to be
			// invoked for business purpose.  These events include: BeforeRecalculateFees.
			result = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "BeforeRecalculateFees", base.UserInfo, ref objInfo, new object[]{this});

			if (result.IsSuccess)
			{
				// Second step is to create the required database transaction object
				// for this method and assign it to the transaction object property
				result = base.BeginTransaction("RecalculateFee");
			
				if (result.IsSuccess)
				{
					try
					{
						//Need to update Last Activity Date on Application
						result = this.LoadByKey();
						if (result.IsSuccess)
						{
							this.LastActivityDateTime = Welririx.Core.ServerApplication.GetDateNow();
							result = base.UpdateInternal();
						}

						if (result.IsSuccess)
						{
							// Only the keys in SelectedFees are recalculated. An empty list still
							// runs both events, the transaction and the activity stamp.
							result = Application.RecalculateFees(SelectedFees, CDRProductFamily.UsePermit, this);
						}
							
						if (result.IsSuccess)
						{
							result = base.CommitTransaction("RecalculateFee");
						}
						else
						{
							result += base.RollBackTransaction("RecalculateFee");
						}
					}
					catch (Exception ex)
					{
						result = new Result(4166991L, ResultSeverity.Error, "Fee related error", ex);
						result += base.RollBackTransaction("RecalculateFee");	// Roll-back
					}
				}
			}

			// Third step is to check whether there is any agency included event to be
			// invoked for business purpose.  These events include: AfterRecalculateFees.
			if (result.IsSuccess)
			{
				// The After event's result replaces the committed result.
				result = Welririx.Core.ServerApplication.InvokeAllAgencyEvents(this.GetType().ToString(), "AfterRecalculateFees", base.UserInfo, ref objInfo, new object[]{this});
			}

			return result;
		}	// RecalculateFees


		/// <summary>
		/// Calculates the fee quantity for a fee.
		/// </summary>
		/// <param name="dQty">
		/// The calculated fee quantity.
		/// </param>
		/// <param name="nFeeTypeKey">
		/// The unique key that identifies the fee configuration.
		/// </param>
		/// <returns>
		/// A result object indicating success or failure of the operation.
		/// </returns>
		/// <remarks>
		/// <para>
		/// The method attempts to find a <see cref="Fee"/> based on the
		/// <see cref="FeeType"/> configuration as specified by the 
		/// <paramref name="nFeeTypeKey"/> and calculates the quantity.
		/// </para>
		/// </remarks>
		/// <seealso cref="FeeType"/>
		/// <seealso cref="Fee"/>
		/// <seealso cref="GetFeeValue(out decimal, int)"/>

		public Result GetFeeQuantity(
			out double dQty,
			int nFeeTypeKey)
		{
			Result result = Result.Success;
			// dQty stays 0 on every failure path, including when a component cannot be created.
			dQty = 0.0;

			IFeeType feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
			if (feeType != null)
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result = feeType.LoadByKey();

				if (result.IsSuccess)
				{
					IFee fee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
					if (fee != null)
					{
						// Set the Association (to a Business License Type or a Use Permit)
						fee.CDRProductFamily = CDRProductFamily.UsePermit;
						result += fee.SetFeeTypeVersion(feeType.FeeLibraryType, this);
				
						// The fee is built only to compute the quantity and is never added to the
						// application.
						if (result.IsSuccess && !result.IsNoDataFound)
							result += fee.CalculateQuantity(this);

						if (result.IsSuccess && !result.IsNoDataFound)
						{
							dQty = fee.Quantity;
						}
					}
				}
			}
			return result;
		}	// GetFeeQuantity


		/// <summary>
		/// Calculates the fee values for a fee.
		/// </summary>
		/// <param name="dValue">
		/// The calculated fee values.
		/// </param>
		/// <param name="nFeeTypeKey">
		/// The unique key that identifies the fee configuration.
		/// </param>
		/// <returns>
		/// A result object indicating success or failure of the operation.
		/// </returns>
		/// <remarks>
		/// <para>
		/// The method attempts to find a <see cref="Fee"/> based on the
		/// <see cref="FeeType"/> configuration as specified by the 
		/// <paramref name="nFeeTypeKey"/> and calculates the values.
		/// </para>
		/// </remarks>
		/// <seealso cref="FeeType"/>
		/// <seealso cref="Fee"/>
		/// <seealso cref="GetFeeQuantity(out double, int)"/>

		public Result GetFeeValue(
			out decimal dValue,
			int nFeeTypeKey)
		{
			Result result = Result.Success;
			// dValue stays 0 on every failure path.
			dValue = 0.0M;

			IFeeType feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
			if (feeType != null)
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result = feeType.LoadByKey();

				if (result.IsSuccess)
				{
					IFee fee = (IFee) ServerApplication.NewComponent("Welririx.CDR.Fee", null, this.UserInfo);
					if (fee != null)
					{
						// Set the Association (to a Business License Type or a Use Permit)
						fee.CDRProductFamily = CDRProductFamily.UsePermit;
						result += fee.SetFeeTypeVersion(feeType.FeeLibraryType, this);

						// The fee is built only to compute the value and is never added to the
						// application.
						if (result.IsSuccess && !result.IsNoDataFound)
							result += fee.CalculateValue(this);
						
						if (result.IsSuccess && !result.IsNoDataFound)
						{
							dValue = fee.Value;
						}
					}
				}
			}
			return result;
		}	// GetFeeValue

		/// <summary>
		/// Returns the Calculation Order of the specified FeeType.
		/// </summary>
		/// <param name="nCalcOrder">
		/// The calculated fee's calculation order.
		/// </param>
		/// <param name="nFeeTypeKey">
		/// The unique key that identifies the fee FeeType configuration.
		/// </param>
		/// <returns>
		/// A result object indicating success or failure of the operation.
		/// </returns>
		/// <remarks>
		/// <para>
		/// The method attempts to find a <see cref="FeeType"/> configuration as specified by the 
		/// <paramref name="nFeeTypeKey"/> and returns the calculation order of that fee type.
		/// </para>
		/// </remarks>
		/// <seealso cref="FeeType"/>

		public Result GetCalculationOrder(out int nCalcOrder, int nFeeTypeKey)
		{
			Result result = Result.Success;
			// nCalcOrder stays 0 when the fee type cannot be created or loaded.
			nCalcOrder = 0;

			IFeeType feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
			if (feeType != null)
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result = feeType.LoadByKey();

				if (result.IsSuccess)
				{
					nCalcOrder = feeType.CalculationOrder;						
				}
			}
			return result;
		}	// GetCalculationOrder

		/// <summary>
		/// Returns the IsSurcharge flag of the specified FeeType.
		/// </summary>
		/// <param name="bIsSurcharge">
		/// The calculated fee's surcharge flag.
		/// </param>
		/// <param name="nFeeTypeKey">
		/// The unique key that identifies the fee FeeType configuration.
		/// </param>
		/// <returns>
		/// A result object indicating success or failure of the operation.
		/// </returns>
		/// <remarks>
		/// <para>
		/// The method attempts to find a <see cref="FeeType"/> configuration as specified by the 
		/// <paramref name="nFeeTypeKey"/> and returns the surcharge flag of that fee type.
		/// </para>
		/// </remarks>
		/// <seealso cref="FeeType"/>

		public Result GetIsSurcharge(out bool bIsSurcharge, int nFeeTypeKey)
		{
			Result result = Result.Success;
			// bIsSurcharge stays false when the fee type cannot be created or loaded.
			bIsSurcharge = false;

			IFeeType feeType = (IFeeType) ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, this.UserInfo);
			if (feeType != null)
			{
				feeType.FeeTypeKey = nFeeTypeKey;
				result = feeType.LoadByKey();

				if (result.IsSuccess)
				{
					bIsSurcharge = feeType.IsSurcharge;						
				}
			}
			return result;
		}	// GetIsSurcharge
	}	// UseApplication
}	// Welririx.CDR.Use


//--------------------------------END OF FILE-------------------------------
