using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// The Use Application Collection
	/// </summary>
	[Serializable()]
	public class UseApplicationCollection : UseApplicationCollectionBase, IUseApplicationCollection
	{
	#region "Constructors"

        public UseApplicationCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{			
		}

		public UseApplicationCollection()
		{
		}

	#endregion

        #region "Loading Methods"

        /// <summary>
        /// Returns a new collection holding the same operative objects, so later Adds to it leave
        /// the source untouched. A null source gives an empty collection.
        /// </summary>
        private DBOperativeCollection CopyOperatives(DBOperativeCollection oWhere)
        {
            DBOperativeCollection oReturn = new DBOperativeCollection();

            if(oReturn != null && oWhere != null)
            {
                foreach(IDOperative oOperative in oWhere)
                {
                    oReturn.Add(oOperative);
                }
            }

            return oReturn;
        }

        public Result LoadByLinkedAssociatedAddress(DBOperativeCollection oSelect, DBOperativeCollection oWhere,        

			DBOperativeCollection oAddressWhere, DBOperativeCollection oLinkedAddressWhere, int MaxCount)
		{
			Result oResult= Result.Success;
			int nLoadedCount = 0;
            // The copy is taken before oWhere gains the address nest, so the linked query uses the
            // caller's conditions plus only the linked-address conditions. The caller's oWhere
            // itself is changed by the Add below.
            DBOperativeCollection oLinkWhere = CopyOperatives(oWhere);

            IUseApplicationCollection theLinkedCollection = (IUseApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplicationCollection", base.UserInfo); 

            if(oResult.IsSuccess && oAddressWhere.Count > 0)
            {
                oWhere.Add(new IDOpNestCollection(oAddressWhere, Concatinator.And, Concatinator.And));
            }

            // load up the applications that are assicated with the matching address records
            // some applicaitons only have associated addresses, some have associated addresses and
            // associated properties.
            if(oResult.IsSuccess)
            {
                oResult = base.Load(oSelect, oWhere, null, true, true, 1, MaxCount);
                nLoadedCount = this.Count;
            }

            // if we have matching linked address records holding the property records
            // the items in there go either in the first bucket of matching records, or
            // the last bucket of matching records, since they're not directly associated with
            // a user entered address record. 
            if(oResult.IsSuccess)
            {
                // If the direct load alone reaches MaxCount, the linked load is skipped and an
                // error is returned. The message shows MaxCount - 1, so a limit of 101 reports
                // 100.
                if(nLoadedCount >= MaxCount)
                {
                    oResult = new Result(4166990, ResultSeverity.Error, string.Format(this.LoadLocalString("TooManySearchResults"), (MaxCount -1)));
                }
                else if(oLinkedAddressWhere.Count > 0)
                {
                    oLinkWhere.Add(new IDOpNestCollection(oLinkedAddressWhere, Concatinator.And, Concatinator.And));
                    // The linked load asks only for the room left. With MaxCount 101 and 60
                    // already loaded, it asks for 41.
                    oResult = theLinkedCollection.Load(oSelect, oLinkWhere, null, true, true, 1, MaxCount - nLoadedCount);

                    if(oResult.IsSuccess)
                    {
                        nLoadedCount += theLinkedCollection.Count;

                        // If the linked rows reach the limit, none are merged. This collection
                        // keeps only the direct matches and the result is the too-many error.
                        if(nLoadedCount >= MaxCount)
                        {
                            oResult = new Result(4166990, ResultSeverity.Error, string.Format(this.LoadLocalString("TooManySearchResults"), (MaxCount -1)));
                        }
                        else
                        {
                            // Linked matches are appended after the direct matches, so they form
                            // the last bucket.
                            foreach(IUseApplication oTheApplication in theLinkedCollection)
                            {
                                this.Add(oTheApplication);
                            }
                        }
                    }
                }
            }

            return oResult;
		}

        /// <summary>
        /// The generic Load method that loads the collection with data
        /// </summary>
        /// <param name="select">
        /// A reference to a DBOperativeCollection object that contains the names of the DataSource fields to be
        /// selected during the data load. An example might be:
        ///
        /// DBOperativeCollection orderbyCollection = new DBOperativeCollection();
        /// 
        /// orderbyCollection.Add( new IDOperativeOrderBy( pCollection.Schema.BaseDataView["UseID"],
        ///    OrderByDirection.Ascending));
        ///    
        ///
        /// The DBOperative constructor should be given the base DataSource field, upon which the DBOperativeCollection Schema
        /// mapping functionality will then map the mapped DataSource field to any relavent DataSetView.
        ///
        /// </param>		
        /// <param name="where">
        /// A reference to an DBOperativeCollection object that contains the names of fields to be used in evaluating the
        /// where clause, if any.
        ///
        /// An example might be:
        ///
        /// DBOperativeCollection whereCollection = new DBOperativeCollection();
        /// 
        /// whereCollection.Add( new IDOperativeComparison( pCollection.Schema.BaseDataView[pCollection.Schema.PrimaryKeyFieldName],
        ///   ComparisonOperator.Equal, 10 ));
        ///    
        /// The DBOperative constructor should be given the base DataSource field, upon which the DBOperativeCollection Schema
        /// mapping functionality will then map the mapped DataSource field to any relavent DataSetView.
        /// </param>
        /// 
        /// <returns>
        /// Welririx.Core.Result
        /// </returns>

        public Result Load( DBOperativeCollection select, DBOperativeCollection where )
        {
            Result result = Result.Success;

            result += this.Load(select, where, null, false, true);            

            return result;
        }

        public Result Load( DBOperativeCollection @select, DBOperativeCollection @where, CDBSchema @schema, CDBProvider @Provider )
        {
            Result				result			        = Result.Success;
            DataSetPager		oPager		        = null;
            DataSource			oSource		        = new DataSource();
            SchemaLoader		oSchemaLoader	        = ServerApplication.GetSchemaLoader(Provider);

            result = oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "UseApplication", ref schema);

            if(result.IsSuccess)
            {
                result = oSource.Init(schema, Provider);
            }
            if(result.IsSuccess)
            {
                result = oSource.Select_AsSingleTable(@select, @where, ref oPager);
            }			
            if(result.IsSuccess)
            {
                MakeItemList(oPager.Tables[0]);
                // The item list is rebuilt before the row check, so with no rows the collection
                // ends up empty and NoDataFound is returned.
                if ( oPager.Tables[0].Rows.Count == 0 )
                {
                    result = Result.NoDataFound;
                }
            }

            return result;
        }

        public Result LoadAssociatedApplications(string sKeyName, string sKeyValue)
        {
            Result				result			        = Result.Success;
            DBOperativeCollection  oSelect                 = new DBOperativeCollection();
            DBOperativeCollection  oWhere                  = new DBOperativeCollection();

            oSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication"));

            // An unrecognised key name adds no condition, so the load runs with an empty where.
            if(sKeyName == "Address")
            {
                oWhere.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.AssociatedProperties.Address", ComparisonOperator.Equal, sKeyValue));
            }
            else if(sKeyName == "Parcel")
            {
                oWhere.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.AssociatedProperties.Parcel", ComparisonOperator.Equal, sKeyValue));
            }
            else if(sKeyName == "Property")
            {
                oWhere.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.AssociatedProperties.Property", ComparisonOperator.Equal, sKeyValue));
            }
            
            result = Load(oSelect, oWhere);

            return result;
        }
        
		/// <summary> Connects a supplied billing account to all applications in the collection. 
		/// Includes testing the change against an approval.  Only Review permission on UseApplication object is needed! 
		/// Under testing, the task/approval should find the necessary permissions to change the value.
		/// The data refresh is a "Load" on "UseApplicationCollection", so refresh permission cannot be checked on UseApplication objects.
		/// The refresh permission though is checked on Applicant objects.
        /// </summary>
        /// <param name="oAddApplicant">An Applicant collection containing the billing account and contact info</param>
		/// <param name="oBillAcctChangeApproval">A supervisor approval from the biller</param>
		/// <param name="bTransferFeeTransactions">If true, transfer the fee balance and fee transaction history from the old billing account to the new billing account. If false, only transfer the balance.</param>
		/// <param name="oFailedApplications">A collection of UseApplications that did not get updated</param>
		/// <returns>Result.Success on Success or an error code if failure</returns>
		[Obsolete("This method has been deprecated, use the AddApplicantToAll method with the transferType parameter.")]
		public Result AddApplicantToAll(IApplicant oAddApplicant,  ISupervisorApproval oBillAcctChangeApproval, bool bTransferFeeTransactions, out IUseApplicationCollection oFailedApplications)
		{
			Result oResult = Result.Success;
			// Balance is the default. Passing true upgrades the transfer to Full, which also moves
			// fee transaction history.
			BillingAccountChangeTransferType transferType = BillingAccountChangeTransferType.Balance;
			if (bTransferFeeTransactions)
			{
				transferType = BillingAccountChangeTransferType.Full;
			}

			oResult += AddApplicantToAll(oAddApplicant, oBillAcctChangeApproval, transferType, out oFailedApplications);
			return oResult;
		}

		/// <summary> Connects a supplied billing account to all applications in the collection. 
		/// Includes testing the change against an approval.  Only Review permission on UseApplication object is needed! 
		/// Under testing, the task/approval should find the necessary permissions to change the value.
		/// The data refresh is a "Load" on "UseApplicationCollection", so refresh permission cannot be checked on UseApplication objects.
		/// The refresh permission though is checked on Applicant objects.
        /// </summary>
        /// <param name="oAddApplicant">An Applicant collection containing the billing account and contact info</param>
		/// <param name="oBillAcctChangeApproval">A supervisor approval from the biller</param>
		/// <param name="transferType">Defines what to transfer from the old account to the new account</param>
		/// <param name="oFailedApplications">A collection of UseApplications that did not get updated</param>
		/// <returns>Result.Success on Success or an error code if failure</returns>
		public Result AddApplicantToAll(IApplicant oAddApplicant, ISupervisorApproval oBillAcctChangeApproval, BillingAccountChangeTransferType transferType, out IUseApplicationCollection oFailedApplications)
		{
			Result oResult = Result.Success;
			string sTransName = "AddApplicantToAll";

			// The failed collection is created before the argument checks. With a null applicant
			// or approval nothing is attempted, and Success comes back with an empty failed list.
			oFailedApplications = (IUseApplicationCollection)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplicationCollection", base.UserInfo);

			if(oAddApplicant != null && oBillAcctChangeApproval != null && oFailedApplications != null)
			{		
				// Each application gets its own transaction. A failure rolls back only that
				// application, and the loop goes on with the rest.
				foreach(IUseApplication application in this)
				{
					Result currentResult = Result.Success;
					IApplicant oTmpNewResp = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Use.Applicant", base.UserInfo);

					bool bFailed = false;

					// If the temporary component cannot be created, the application is skipped. It
					// is recorded neither as failed nor in the result.
					if(oTmpNewResp != null)
					{		
						currentResult += BeginTransaction(sTransName);

						if(currentResult.IsSuccess)
						{
							// The supplied applicant replaces the new component, so every
							// application is given the same applicant object with its
							// UseApplication reset on each pass.
							oTmpNewResp = oAddApplicant;
							oTmpNewResp.UseApplication = application;
							currentResult += application.AddApplicant(oTmpNewResp, true); // creating a new resp, need to do a crossref

							// The billing transfer runs only when the add fully succeeded: no
							// warning, no code 4166987, a CDR Billing server license, and an
							// account-holder applicant.
							if(currentResult.IsSuccess 
								&& currentResult.Code != 4166987 &&
								currentResult.Severity != ResultSeverity.Warning
								&& UserInfo.HasPurchasedServerLicense("CDR Billing")
								&& oAddApplicant.IsRespAccountHolder)
							{
								// The application component may have already performed the UpdateBillingAccountHistory, so just check the test result Severity
								currentResult += application.ProcessBillingAccountTransfer(oBillAcctChangeApproval, transferType);
							}

							// A warning or code 4166987 is treated as failure here. The work is
							// rolled back and the application is listed as failed, even though
							// IsSuccess may be true.
							if(currentResult.IsSuccess 
								&& currentResult.Code != 4166987 &&
								currentResult.Severity != ResultSeverity.Warning)
							{
								currentResult += CommitTransaction(sTransName);
								if(!currentResult.IsSuccess)
								{
									oResult += currentResult;
									bFailed = true;
								}
							}
							else
							{
								currentResult += RollBackTransaction(sTransName);
								oResult += currentResult;
								bFailed = true;
							}      

							if(bFailed)
							{
								oFailedApplications.Add(application);
							}
						}
						else
						{
							// A failed BeginTransaction is reported in the result, but the
							// application is not added to the failed list.
							oResult += currentResult;
						}
					}
				}
			}

			return oResult;
		}
		#endregion
	}
}
