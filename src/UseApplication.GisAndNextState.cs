namespace Welririx.CDR.Use
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Diagnostics;
	using System.Text;
	using System.Xml.Serialization;
	using Welririx;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.BatchProcessing;
	using Welririx.Core.Business;
	using Welririx.Resources;
	using Welririx.Property;
	using Welririx.CDR.Use;

	/// <summary>
	/// Summary description for UseApplication.
	/// </summary>
	public partial class UseApplication : UseApplicationBase, IUseApplication, Welririx.GISLib.IGISComponent
	{
        #region Internal functions
		/// <summary>
		/// Gets non-inspection fee information.
		/// </summary>
		/// <param name="objFee">non-inspection fee information</param>
		/// <param name="bSetFeeTypeDetailsOnly">Flag to specify whether or not set fee type details only.</param>
		/// <returns>The result of getting fee type information.</returns>
		private Result GetFeeTypeInfo(ref IFee objFee, bool bSetFeeTypeDetailsOnly)
		{
			Result myresult = Result.Success;

			if (objFee!=null)
			{
				// get fee type info
				IFeeType objIFeeType = (IFeeType)ServerApplication.NewComponent(
					"Welririx.CDR.Use.FeeType",
					null,
					this.UserInfo );
				if (objIFeeType!=null)
				{
					// Budget numbers are reloaded after their keys change, but their load results
					// are ignored, and only the fee type load decides the result.
					objIFeeType.FeeTypeKey = objFee.FeeType;
					myresult += objIFeeType.LoadByKey();
					if (myresult.IsSuccess)
					{
						objFee.FeeCode = objIFeeType.FeeCode;
						objFee.FeeDescription = objIFeeType.FeeDescription;
						objFee.SourceBudgetNumber.BudgetNumberKey = objIFeeType.SourceBudgetNumber.BudgetNumberKey;
						objFee.SourceBudgetNumber.LoadByKey();
						objFee.BudgetNumber.BudgetNumberKey = objIFeeType.DestinationBudgetNumber.BudgetNumberKey;
						objFee.BudgetNumber.LoadByKey();
						objFee.PaymentOrder = objIFeeType.PaymentOrder;
						objFee.IsRefundable = objIFeeType.IsRefundable;
						objFee.IsWaivable = objIFeeType.IsWaivable;
					}
				}
			}

			return myresult;
		}

		/// <summary>
		/// Gets source budget fees from all source budget fees list.
		/// </summary>
		/// <param name="sSrcBudget">source budget</param>
		/// <param name="AllSrcBudgetFeesList">a list containing all source budget fees.</param>
		/// <param name="SrcBudgetFeesList">a list of source budget fees</param>
		/// <returns>The result of getting source budget fees.</returns>
		private Result GetSourceBudgetFees(string sSrcBudget, ComponentList AllSrcBudgetFeesList, ref ComponentList SrcBudgetFeesList)
		{
			Result myresult = Result.Success;
			if (SrcBudgetFeesList!=null && AllSrcBudgetFeesList!=null)
			{
				SrcBudgetFeesList.Clear();
				foreach(DictionaryEntry de in AllSrcBudgetFeesList)
				{
					// This component is created on every pass but never used except for its null
					// check.
					IFee objTempApplicationFee = (IFee)ServerApplication.NewComponent(
						"Welririx.CDR.Fee",
						null,
						this.UserInfo );
					if (objTempApplicationFee!=null)
					{
						IFee objApplicationFee = (IFee)de.Value;
						// Fees are matched on source budget code with an ordinal, case-sensitive
						// comparison.
						if (objApplicationFee != null && 
							objApplicationFee.SourceBudgetNumber.Code.CompareTo(sSrcBudget) == 0 )
						{
							IFee objApplicationFeeToAdd = (IFee)ServerApplication.NewComponent(
								"Welririx.CDR.Fee",
								null,
								this.UserInfo );
							if (objApplicationFeeToAdd != null)
							{
								// Copies are added, so later changes to the returned list do not
								// touch the originals; the list is keyed by ApplicationFeeKey, so
								// duplicate keys depend on ComponentList.Add.
								objApplicationFeeToAdd.CopyFrom( objApplicationFee );
								SrcBudgetFeesList.Add( objApplicationFeeToAdd , objApplicationFeeToAdd.ApplicationFeeKey.ToString() );
							}
						}
						
					}
				}
			}

			return myresult;
		}

		/// <summary>
		/// Validate non-inspection fee information.
		/// </summary>
		///<param name="objFee">non-inspection fee information</param>
		/// <param name="sFeeCode">The fee code.</param>
		/// <returns>The result of validating non-inspection fee information.</returns>
		private Result ValidateFee(ref IFee objFee, string sFeeCode)
		{
			Result myresult = Result.Success;

			// convert fee description for pulling fee info
			if (objFee != null && objFee.FeeDescription != null && objFee.FeeDescription.Length > 0)
			{
				IFeeType objFeeTypeToCheck = (IFeeType)ServerApplication.NewComponent(
					"Welririx.CDR.Use.FeeType",
					null,
					this.UserInfo );
				if (objFeeTypeToCheck != null)
				{
					objFeeTypeToCheck.FeeLibraryType.FeeDescription = objFee.FeeDescription;
					if (sFeeCode != null && sFeeCode.Length > 0)
					{
						objFeeTypeToCheck.FeeLibraryType.FeeCode = sFeeCode;
					}
					objFeeTypeToCheck.FeeLibraryType.CDRProductFamily = CDRProductFamily.cdrprodUse;
					objFeeTypeToCheck.ApplicationType = this.ApplicationType;
					// check fee type info
					myresult = ValidateFeeType(objFeeTypeToCheck);
					// A fee type key of 1 or less is treated as unset, so the fee is left
					// unchanged.
					if (myresult.IsSuccess && !myresult.IsNoDataFound && objFeeTypeToCheck.FeeTypeKey > 1)
					{
						objFee.FeeType = objFeeTypeToCheck.FeeTypeKey;
						if (objFee.FeeType > 1)
						{
							// Any failure from GetFeeTypeInfo is ignored, and the fee keeps its
							// new FeeType even if the details are not filled.
							GetFeeTypeInfo(ref objFee, true);
						}
					}
				}
			}

			return myresult;
		}


		/// <summary>
		/// Validate fee type information.
		/// </summary>
		/// <param name="oFeeCheck">fee type information</param>
		/// <returns>The result of validating fee type information.</returns>
		private Result ValidateFeeType(IFeeType oFeeCheck)
		{
			Result myresult = Result.Success;

			// This tests oFeeCheck.FeeDescription, while the lookup below uses
			// FeeLibraryType.FeeDescription.
			if (oFeeCheck.FeeDescription != null && oFeeCheck.FeeDescription.Length > 0)
			{
				IFeeType objIFeeType = (IFeeType)ServerApplication.NewComponent(
					"Welririx.CDR.Use.FeeType",
					null,
					this.UserInfo );
				if (objIFeeType != null)
				{
					objIFeeType.FeeLibraryType.FeeDescription = oFeeCheck.FeeLibraryType.FeeDescription;
					objIFeeType.ApplicationType = oFeeCheck.ApplicationType;
                    objIFeeType.FeeLibraryType.FeeCode = oFeeCheck.FeeLibraryType.FeeCode;
					objIFeeType.FeeLibraryType.CDRProductFamily = CDRProductFamily.cdrprodUse;
					myresult += objIFeeType.FeeLibraryType.CheckInDatabase();
					if (myresult.IsSuccess && !myresult.IsNoDataFound)
					{
						myresult += objIFeeType.FeeLibraryType.LoadByID();
						// The following is the port of code in FeeType.CheckInDatabase 
						// to check if fee code has changed. 
						// an empty code carried from one fee type component to another can cause
						// the failure of the FeeLibraryType.FeeCode comparison as in the above function,
						// and fail the deletion of earlier fee type and the update and insert of new fee type.
						myresult = objIFeeType.CheckInDatabase();
						if (myresult.IsSuccess && !myresult.IsNoDataFound)
						{
                            // The fee codes are compared case-insensitively; a null code on either
                            // side throws.
                            if (objIFeeType.FeeLibraryType.FeeCode.ToUpper() != oFeeCheck.FeeLibraryType.FeeCode.ToUpper())
							{
								myresult = new Result( 4166992L, ResultSeverity.Critical, "Mismatched Fee Code and Fee Type" );
							}
							else
							{
								// If the fee type id does match the fee code then load the fee type
								myresult += oFeeCheck.LoadByID();
							}
						}
						else
						{
							myresult = new Result( 4166994L, ResultSeverity.Critical, "Invalid Fee Type" );
						}
					}
					else
					{
						myresult = new Result( 4166994L, ResultSeverity.Critical, "Invalid Fee Library Type" );
					}					
				}
			}

			return myresult;
		}

        #endregion


        #region GIS
        /// <summary>
        /// Calculates GPS coordinates for this entity's location
        /// </summary>
        public double GPSXCoordinate
        {
            get
            {
                //If this entity is self-located (i.e. has its own XCoordinate),
                //then use the GPS X-value for this entity
                if (IsSelfLocated)
                {
                    return XCoordinate;
                }

                //Otherwise, find the entity in the property hierarchy that is 
                //actually locating this entity, and pass the GPS X-Value through
                //to the client for display
                Welririx.GISLib.IGISComponent oLocatingEntity = this.LocatingEntity;
                if (oLocatingEntity != null)
                {
                    return oLocatingEntity.GPSXCoordinate;
                }

                return 0;
            }
        }

        /// <summary>
        /// Calculates GPS coordinates for this entity's location
        /// </summary>
        public double GPSYCoordinate
        {
            get
            {
                //If this entity is self-located (i.e. has its own XCoordinate),
                //then use the GPS Y-value for this entity
                if (IsSelfLocated)
                {
                    return YCoordinate;
                }

                //Otherwise, find the entity in the property hierarchy that is 
                //actually locating this entity, and pass the GPS Y-Value through
                //to the client for display
                Welririx.GISLib.IGISComponent oLocatingEntity = this.LocatingEntity;
                if (oLocatingEntity != null)
                {
                    return oLocatingEntity.GPSYCoordinate;
                }

                return 0;
            }
        }

        /// <summary>
        /// Calculates GPS coordinates for this entity's location
        /// </summary>
        public double GPSZCoordinate
        {
            get
            {
                //If this entity is self-located (i.e. has its own XCoordinate),
                //then use the GPS Z-value for this entity
                if (IsSelfLocated)
                {
                    return ZCoordinate;
                }

                //Otherwise, find the entity in the property hierarchy that is 
                //actually locating this entity, and pass the GPS Z-Value through
                //to the client for display
                Welririx.GISLib.IGISComponent oLocatingEntity = this.LocatingEntity;
                if (oLocatingEntity != null)
                {
                    return oLocatingEntity.GPSZCoordinate;
                }

                return 0;
            }
        }

        /// <summary>
        /// GPS from-distance placeholder value.
        /// </summary>
        public double GPSFromDistance
        {
            get
            {
                // Half of MaxValue stays finite when it is added to or subtracted from a value of
                // similar size, which the full MaxValue would not.
                return double.MaxValue / 2;
            }
        }

        /// <summary>
        /// GPS to-distance placeholder value.
        /// </summary>
        public double GPSToDistance
        {
            get
            {
                return double.MinValue / 2;
            }
        }

        /// <summary>
        /// GPS offset placeholder value.
        /// </summary>
        public double GPSOffset
        {
            get
            {
                return double.MinValue / 2;
            }
        }

        /// <summary>
        /// Formats the GIS information of the given component that the client
        /// uses to display the component's symbology in the GIS
        /// </summary>
        /// <param name="FormatID">Can be "GISLabelOneLine" or
        /// "GISLabelTwoLine". Other valid formats are "GISIcon", "GISSearchStreet"</param>
        /// <returns>The component's GIS information that the client will use to
        /// display the component symbology in the GIS</returns>
        public string GISToString(string FormatID)
        {
            StringBuilder result = new StringBuilder();

            switch (FormatID)
            {
                case "GISIcon":
                    result.AppendFormat("{0}", ApplicationType.GISIconPath);
                    break;

                case "GISLabelOneLine":
                case "GISLabelTwoLine":
                    result.AppendFormat("Use. App. # {0}", this.ApplicationNumber);
                    // The description is appended only when the type code is non-empty; the
                    // one-line and two-line formats produce the same text.
                    if (this.ApplicationType.ApplicationType.Length > 0)
                        result.AppendFormat(" - {0}", this.ApplicationType.Description);
                    break;

                case "SubType":
                    result.AppendFormat("{0}", this.ApplicationType.ApplicationType);
                    break;

                case "SubTypeDesc":
                    result.AppendFormat("{0}", this.ApplicationType.Description);
                    break;

                // These formats are rejected explicitly, while any unknown format returns an empty
                // string.
                case "GISSearchStreet":
                case "PostalCodeNoTrail":
                    throw new NotSupportedException();
            }

            return result.ToString();
        }

        #region IGISComponent Properties
        /// <summary>
        /// Gets the first entity in the property hierarchy that has
        /// its own GPS coordinates (starting with parcel)
        /// </summary>
        private Welririx.GISLib.IGISComponent LocatingEntity
        {
            get
            {
                // The order is parcel, then asset, then property, then address, matching the order
                // in LocateProperty.
                return Welririx.GISLib.GISTools.Coalesce(
                    Parcel as Welririx.GISLib.IGISComponent,
                    Asset as Welririx.GISLib.IGISComponent,
                    this.Property as Welririx.GISLib.IGISComponent,
                    Address as Welririx.GISLib.IGISComponent);
            }
        }

        /// <summary>
        /// Returns true if this entity has its own XCoordinate
        /// </summary>
        private bool IsSelfLocated
        {
            // A zero X coordinate means unlocated, so an entity placed exactly at X = 0 falls back
            // to its locating entity.
            get { return 0.0 != this.XCoordinate; }
        }

        /// <summary>
        /// Returns a string representing the property that locates this entity,
        /// returns "__this__" if the entity's X-coordinate has been set,
        /// Returns null if no properties have been set
        /// </summary>
        public string LocateProperty
        {
            get
            {
                //If the XCoord is set, return a code that represents
                //this entity
                if (IsSelfLocated)
                    return "__this__";

                //Otherwise, Use the 1st item in the following list that has a value:
                if (Parcel.ParcelKey > 1)
                    return "Parcel";

                if (Asset.AssetKey > 1)
                    return "Asset";

                if (this.Property.PropertyKey > 1)
                    return "Property";

                if (Address.AddressKey > 1)
                    return "Address";

                //If nothing has been set, return null
                return null;
            }
        }


        /// <summary>
        /// Returns an array containing the LocateProperty codes
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string[] LocatingProperties
        {
            // The order of this array matches the precedence used by LocateProperty.
            get	{ return new string[] { "__this__", "Parcel", "Asset", "Property", "Address" }; }
        }

        #endregion

        #endregion

        #region Use-specific custom functionality


        /// <summary>
        /// Checks if the milestone is valid based on the application type
        /// of the application and the current milestone
        /// </summary>
        /// <returns>true if the current milestone belongs to the application type</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Team)]
        public bool IsCurrentMilestoneValid()
		{
			bool result = true;
			// Either key at 1 or below counts as unset, and that combination is treated as valid.
			if(this.ApplicationType.ApplicationTypeKey>1 &&
				this.ProcessState.ProcessStateKey>1 &&
				this.ApplicationType.ApplicationTypeKey !=this.ProcessState.ApplicationType.ApplicationTypeKey)
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Processes the next process state
		/// </summary>
		/// <param name="oApproval"> Override Approval Component</param>
		/// <returns> Result</returns>
		public Result ProcessNextState(ISupervisorApproval oApproval)
		{
            Result myResult = Result.Success;

            // Supervisor.UserName is trimmed before the empty test, so a null user name throws
            // instead of taking the error branch.
            if (!String.IsNullOrEmpty(oApproval.Supervisor.UserName.Trim()))
            {
                IApplicationProcessState oNextProcessState = null;

                myResult = GetNextProcessState(out oNextProcessState);

                // When no next state is found nothing is logged or changed, and the result of
                // GetNextProcessState is returned.
                if (oNextProcessState != null)
                {
                    myResult = BeginTransaction("PerformSupervisorOverride");
                    if (myResult.IsSuccess)
                    {
                        try
                        {
                            // The approval record, status log, fees and milestone change all share
                            // one transaction, so the override is either recorded in full or not
                            // at all.
                            oApproval.ApprovalType = SupervisorOverType.Advance;
                            oApproval.UseApplication.UseApplicationKey = this.UseApplicationKey;

                            myResult = oApproval.Add();

                            if (myResult.IsSuccess)
                            {
                                IStatusLog oStatusLog = ServerApplication.NewComponent<IStatusLog>();

                                if (oStatusLog != null)
                                {
                                    oStatusLog.UseApplication = this;

                                    // A next milestone with a blank status code keeps the
                                    // application's current status in the log and on the
                                    // application.
                                    if (oNextProcessState.UseApplicationStatus.Code.Trim() != "")
                                    {
                                        oStatusLog.UseApplicationStatus = oNextProcessState.UseApplicationStatus;
                                    }
                                    else
                                    {
                                        oStatusLog.UseApplicationStatus = UseApplicationStatus;
                                    }

                                    oStatusLog.ProcessState = oNextProcessState;
                                    oStatusLog.StatusBy = oApproval.Supervisor.Employee;
                                    oStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                                    oStatusLog.IsComputerGenerated = false;
                                    string comment = "Milestone is advanced due to supervisor override";
                                    // The English comment is the default and is replaced when a
                                    // localized string with this key exists.
                                    LoadLocalString(ref comment, "OverrideStatusLogComment", new string[0]);
                                    oStatusLog.Comments = comment;
                                    myResult = oStatusLog.Add();

                                    if (myResult.IsSuccess)
                                    {
                                        oNextProcessState.ApplicationType = ApplicationType;
                                        // The next state is reloaded with this application's type
                                        // so that it resolves to the milestone of the right
                                        // workflow.
                                        myResult = oNextProcessState.LoadByID();
                                        if (myResult.IsSuccess)
                                        {
                                            myResult = Application.LoadByKey();
                                            if (myResult.IsSuccess)
                                            {
                                                if (oNextProcessState.UseApplicationStatus.Code.Trim() != "")
                                                {
                                                    UseApplicationStatus = oNextProcessState.UseApplicationStatus;
                                                }
                                                myResult = AddProcessStateActivitiesAndFees(oNextProcessState, true);
                                                if (myResult.IsSuccess)
                                                {
                                                    // The current ProcessState is reloaded by code and
                                                    // type before Update, and Update runs only when that
                                                    // row exists.
                                                    ProcessState.Code = oNextProcessState.Code;
                                                    ProcessState.ApplicationType = ApplicationType;
                                                    myResult = ProcessState.LoadByID();
                                                    if (myResult.IsSuccess && !myResult.IsNoDataFound)
                                                    {
                                                        myResult = Update();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    myResult = new Result(4166998L, "Cannot create StatusLog Component");
                                }
                            }
                            if (myResult.IsSuccess)
                            {
                                myResult += CommitTransaction("PerformSupervisorOverride");
                            }
                            else
                            {
                                myResult += RollBackTransaction("PerformSupervisorOverride");
                            }
                        }
                        catch (Exception err)
                        {
                            myResult = new Result(4166998L, ResultSeverity.Severe, "Unexpected error during supervisor override - " + err.Message, err);
                            myResult += RollBackTransaction("PerformSupervisorOverride");
                        }
                    }
                }
            }
            else
            {
                myResult = new Result(4166998L, "Supervisor is needed for Supervisor Override");
            }

			return myResult;
		}

		/// <summary>
		/// Processes the next process state
		/// </summary>
		/// <returns> Result</returns>
		public Result ProcessNextState()
		{
			Result myresult = Result.Success;
			// The deposit balance result is overwritten by the next line, so only the milestone
			// processing result is returned.
			myresult = CheckBalanceForAllDeposits();
			myresult = ProcessNextState(null, true, false);
			return myresult;
		}

		/// <summary>
		/// Loops through all possible process states until no more milestone can be advanced
		/// </summary>
		/// <param name="sProcessNextState">Specifies the next process state code</param>
		/// <param name="bSeparateTransaction">Specifies if the method will use a separate transaction for each state</param>
		/// <returns> Result</returns>
		public Result ProcessAllNextState( string sProcessNextState, bool bSeparateTransaction )
		{
			Result oResult = Result.Success;
			bool bContinue = true;
			string sProcessState = sProcessNextState;

			// Repeats single-state advances until a step fails or a milestone reports that it
			// cannot continue.
			while( bContinue && oResult.IsSuccess )
			{
				// Only the first pass may use the caller's state code; later passes take the code
				// from GetNextProcessState.
				if( sProcessState!=null )
				{
					oResult = this.ProcessNextState(true, sProcessState,bSeparateTransaction, out bContinue );
				}
				else
				{
					oResult = this.ProcessNextState(false, sProcessState, bSeparateTransaction, out bContinue );
				}

				if( oResult.IsSuccess ) 
				{
					if( bContinue )
					{
						// Look for next state if needed
                        IApplicationProcessState oProcessState = (IApplicationProcessState)ServerApplication.NewComponent(
                            "Welririx.CDR.Use.ApplicationProcessState",
                            null,
                            this.UserInfo );

						if( oProcessState != null )
						{
							oResult = GetNextProcessState( out oProcessState);
							if( oResult.IsSuccess  && oProcessState != null && oProcessState.Code.Length>0 )
							{
								sProcessState = oProcessState.Code.ToString();
							}
							else
							{
								bContinue = false;
							}
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// Processes the next process state
		/// </summary>
		/// <param name="sProcessNextState">Specifies the next process state code</param>
		/// <param name="bSeparateTransaction">Specifies if the method will use a separate transaction for each state</param>
		/// <param name="bSingleNextState">Specifies if the method will only use single next state</param>
		/// <returns> Result</returns>
		public Result ProcessNextState( string sProcessNextState, bool bSeparateTransaction, bool bSingleNextState )
		{
			Result oResult = Result.Success;
			bool bContinue = true;

			if( bSingleNextState )
			{
				oResult =  ProcessNextState(true, sProcessNextState, bSeparateTransaction, out bContinue );
			}
			else
			{
				oResult =  ProcessAllNextState( sProcessNextState, bSeparateTransaction );	
			}

			return oResult;
		}

		/// <summary>
		/// Processes the next process state
		/// </summary>
		/// <param name="bUseNextState">Sets if there is a next state specified</param>
		/// <param name="sNextState">Specifies the next process state code</param>
		/// <param name="bSeparateTransaction">Specifies if the method will use a separate transaction for each state</param>
		/// <param name="bContinue">Indicates if the method will loop to the next State</param>
		/// <returns> Result</returns>
		protected Result ProcessNextState(bool bUseNextState, string sNextState, bool bSeparateTransaction, out bool bContinue) 
		{
			Result myResult = Result.Success;
			string sProcessState = "";
			bool bTransactionStarted = false;
			IApplicationProcessState oNextProcessState = (IApplicationProcessState)ServerApplication.NewComponent(
				"Welririx.CDR.Use.ApplicationProcessState",
				null,
				this.UserInfo);
			bContinue = true;

			// The application and its collections are reloaded first so every pass works from
			// persisted state rather than from values changed in memory.
			myResult = this.LoadByKey();
			if (myResult.IsSuccess)
			{
				myResult = this.LoadAllApplicationCollections();
			}

			if (myResult.IsSuccess)
			{
			if (IsCurrentMilestoneValid()) 
			{
				try 
				{
					// Check to make sure this is not the completed state.
					if (ApplicationType.CheckCompletedState(ProcessState.Code)) 
					{
						myResult = myResult.Add( 2751901L, ResultSeverity.Info, "The current process state is the completed state." );
						bContinue = false;
					} 
					else 
					{
						// Pay all the at-cost fees
						if (myResult.IsSuccess) 
						{
							// At-cost fees are paid before the conditions are evaluated, so a
							// payment check sees them as paid.
							myResult = PayAllAtCostFees();
						}

						// Check if all the conditions on the process state is met
						if (myResult.IsSuccess) 
						{
							// Collects the case-status codes of the current milestone so the
							// open-case check can compare child cases against them.
							ArrayList oProcessStateCaseInfoStatusList = new ArrayList();
							foreach(IProcessStateStatusCheck oStatusCheck in this.ProcessState.ProcessStateStatusChecks)
							{
								foreach(IProcessStateCaseStatusCheck oCaseStatusCheck in oStatusCheck.ProcessStateCaseStatusChecks)
								{
									oProcessStateCaseInfoStatusList.Add(oCaseStatusCheck.CaseInfoStatus);
								}
							}

							// A true result means a blocking condition is present, so the loop
							// stops here and the milestone stays where it is.
							if (CheckApplicationStatus(ProcessState.Code, oProcessStateCaseInfoStatusList)) 
							{
								// Conditions not met
								bContinue = false;
							} 
							else 
							{
								if( bUseNextState )
								{
									sProcessState = sNextState;
									// check next state
									oNextProcessState.Code = sNextState;
									oNextProcessState.ApplicationType = ApplicationType;
									myResult = oNextProcessState.LoadByID();
								}
								else
								{
									myResult = GetNextProcessState(out oNextProcessState);
									if(
										myResult.IsSuccess && 
										oNextProcessState != null && 
										oNextProcessState.Code.Length>0 )
									{
										sProcessState = oNextProcessState.Code.ToString();
									}
									else
									{	
										sProcessState = "";
										bContinue = false;
									}
								}							

								// if next state has been found
								if (sProcessState.Length>0 && myResult.IsSuccess && !myResult.IsNoDataFound) 
								{
									// Activities and fees for the next milestone are added inside
									// the transaction, so they are rolled back together with the
									// status update when it fails.
									// begin transaction if 
									// if this function is called together with other workflow, the transaction will be separate by preceding workflow
									if (bSeparateTransaction) 
									{
										myResult = BeginTransaction("ProcessNextState");
										if (myResult.IsSuccess) bTransactionStarted = true;
									}
									if (myResult.IsSuccess)
									{
										myResult = AddProcessStateActivitiesAndFees(oNextProcessState, true);
									}
									if (myResult.IsSuccess) 
									{

										string sNone = ""; 
										LoadLocalString( ref sNone, "None");

										//update the use application status
										if (
											myResult.IsSuccess && 
											oNextProcessState != null && 
											oNextProcessState.UseApplicationStatus.Code.Trim().Length>0 &&
											oNextProcessState.UseApplicationStatus != null )
										{
											myResult = UpdateApplicationStatusAndProcessState( oNextProcessState.UseApplicationStatus, oNextProcessState );
										}
										else
										{
											myResult = UpdateProcessState(oNextProcessState);
										}

										// commit 
										if (myResult.IsSuccess) 
										{
											if (bSeparateTransaction) 
											{
												myResult += CommitTransaction("ProcessNextState");
											}
										} 
										else 
										{
											if (bSeparateTransaction)
											{
												RollBackTransaction("ProcessNextState");
											}
											bContinue = false;
										}
									} 
									else 
									{
										// update application fail
										if (bTransactionStarted)
										{
											RollBackTransaction("ProcessNextState");
										}
										bContinue = false;
									}
								}
							}
						} 
						else 
						{
							bContinue = false;
						}
					}
				} 
				catch (Exception err) 
				{
					if (bSeparateTransaction) 
					{
						// Rollback runs only if this call opened the transaction, so a transaction
						// owned by the caller is left for the caller to handle.
						if (bTransactionStarted) 
						{
							myResult = RollBackTransaction("ProcessNextState");
						}
					}
					myResult += new Result(2751900L, ResultSeverity.Severe, err);
					bContinue = false;
				}


				// Link all newly added fees to desposit account
				if (myResult.IsSuccess) 
				{
					// Fees added for the new milestone are linked to the deposit account only when
					// every earlier step succeeded.
					myResult += LinkFeesToDepositAccount();
				}

			}
			else
			{
				// The template takes four arguments: milestone code, the milestone's application
				// type, the application's type and the application number.
				string sErrorString = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
				LoadLocalString( ref sErrorString, "ApplicationTypeAndMilestoneNotAssociated");
				sErrorString = string.Format(sErrorString,ProcessState.Code, ProcessState.ApplicationType.ApplicationType, ApplicationType.ApplicationType, this.ApplicationNumber);
				myResult = myResult + new Result(4166985L, ResultSeverity.Error, sErrorString);
			}
			}
			return myResult;
		}
		#region Private Helper function to check application status
		/// <summary>
		/// Checks to see if the application status is a valid process state
		/// </summary>
		/// <param name="oStatusCodes">a list contains case status codes</param>
		/// <returns>true if there are application status defined for the process state and there are no case status that is not defined as process state</returns>
		public bool CheckApplicationStatus(ArrayList oStatusCodes) 
		{
			bool bResult = false;
			bResult = CheckApplicationStatus(false, "", oStatusCodes);
			return bResult;
		}

		/// <summary>
		/// Checks to see if the application status is a valid process state
		/// </summary>
		/// <param name="sProcessNextState">name of the process state</param>
		/// <param name="oStatusCodes">a list contains case status codes</param>
		/// <returns>true if there are application status defined for the process state and there are no case status that is not defined as process state</returns>
		public bool CheckApplicationStatus(string sProcessNextState, ArrayList oStatusCodes) 
		{
			bool bResult = false;
			bResult = CheckApplicationStatus(true, sProcessNextState, oStatusCodes);
			return bResult;
		}

		/// <summary>
		/// Checks to see if the application status is a valid process state
		/// </summary>
		/// <param name="bUseNextState">true if there is next state defined, otherwise false</param>
		/// <param name="sNextState">name of the next state</param>
		/// <param name="oStatusCodes">a list contains case status codes</param>
		/// <returns>true if there are application status defined for the process state and there are no case status that is not defined as process state</returns>
		public bool CheckApplicationStatus(bool bUseNextState, string sNextState, ArrayList oStatusCodes) 
		{
			bool bResult = false;
			bool bError = false;
			Result myResult = Result.Success;
			string sAppProcessState = "";

			// A milestone that belongs to another application type reports false without
			// evaluating any check.
			if (!IsCurrentMilestoneValid()) 
			{
				bError = true;
			}
			else 
			{
				
				if( !bUseNextState )
				{
					sAppProcessState = ProcessState.Code;
				}
				else
				{
					sAppProcessState = sNextState;
				}

				if (sAppProcessState != null && sAppProcessState.Length>0) 
				{
					// Step 1: Check to see if at least 1 of the status check that is defined in the
					//         Process State's status check tab is true.
					IProcessStateStatusCheckCollection oCollectionStatus = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent(
						"Welririx.CDR.Use.ProcessStateStatusCheckCollection",
						null,
						this.UserInfo);
					if (oCollectionStatus != null) 
					{
						oCollectionStatus.ProcessState = this.ProcessState.ProcessStateKey;
						myResult = oCollectionStatus.Load();
						// NoDataFound counts as success, so it is excluded explicitly; an empty
						// collection leaves bResult false and falls through to the constraint
						// check.
						if(
							myResult.IsSuccess && 
							myResult != Result.NoDataFound ) // didn't find a load error and the collection contains some data
						{
							object oHandlerResult;
							foreach (IProcessStateStatusCheck oStatusCheck in oCollectionStatus) 
							{
								// A check applies only when its expire date is empty or in the
								// future and its effective date is empty or already reached,
								// measured against the server's local clock.
								if((Component.IsEmptyValue(oStatusCheck.ExpireDate) 
									|| oStatusCheck.ExpireDate > System.DateTime.Now) 
									&& (Component.IsEmptyValue(oStatusCheck.EffectiveDate) 
									|| oStatusCheck.EffectiveDate <= System.DateTime.Now))
								{
									if(oStatusCheck.CheckFormula.HandlerKey > 1)
									{
										myResult = ServerApplication.InvokeSpecificEvent(
											oStatusCheck.CheckFormula.HandlerKey, 
											this.UserInfo, 
											out oHandlerResult,
											new object[] { this });

										if(myResult.IsSuccess 
											&& oHandlerResult != null 
											&& oHandlerResult.GetType() == typeof(bool))
										{
											bResult = (bool)oHandlerResult;
										}
										else
										{
											// A handler that succeeds but returns null or a
											// non-bool leaves bResult unchanged and the scan
											// continues; only a failed invocation stops it.
											if(!myResult.IsSuccess)
											{
												break;
											}
										}
									}
									else if (this.IsStatusCheckValid(oStatusCheck)) 
									{
										// Check the conditions
										if (oStatusCheck.CheckType == ApplicationStatusCheckType.DataBaseCondition ||
											oStatusCheck.CheckType == ApplicationStatusCheckType.ScreenCondition) 
										{
											bResult = CheckApplicationStatusConditions(oStatusCheck);
										}
										// Check the applicaiton type payment
										else if (oStatusCheck.CheckType == ApplicationStatusCheckType.Payment) 
										{
											bResult = CheckApplicationStatusFees(oStatusCheck);
										}
										// Check the applicaiton type inspections
										else if (oStatusCheck.CheckType == ApplicationStatusCheckType.Inspection) 
										{
											bResult = CheckApplicationStatusInspections(oStatusCheck);
										}
										// Check the applicaiton type reviews
										else if (oStatusCheck.CheckType == ApplicationStatusCheckType.Review) 
										{
											bResult = CheckApplicationStatusReviews(oStatusCheck);
										}
										// Check the applicaiton type uses
										else if (oStatusCheck.CheckType == ApplicationStatusCheckType.Use) 
										{
											// The result of CheckApplicationStatusUses is inverted
											// for this check type, unlike every other branch.
											bResult = !CheckApplicationStatusUses();
										}
										// Check the applicaiton type has open child case
										else if (oStatusCheck.CheckType == ApplicationStatusCheckType.OpenCase) 
										{
											bResult = CheckApplicationStatusOpenCase(oStatusCodes);
										}
									}
								}
								// The first status check that evaluates true ends the scan, so the
								// order of the collection decides which handler runs last.
								if (bResult) 
								{
									break;
								}
							}

						}
					}

					// Step 2 Check required constraints
					if (!bResult) 
					{
						ArrayList oConstraints;
						// Constraints are consulted only when no status check succeeded; a
						// non-empty constraint list also makes the method return true.
						myResult = CheckRequiredConstraints(out oConstraints);
						if (myResult.IsSuccess && oConstraints.Count > 0) 
						{
							bResult = true;
						}
					}

					// Last step
					if (!myResult.IsSuccess) 
					{
						string sError = "Unexpected Error Occurred";
						LoadLocalString(ref sError,"UnexpectedError");
						// A failed load of the status checks or a failed formula handler surfaces
						// here as an exception, not as a false return, so callers that expect a
						// bool must also catch ResultException.
						throw new ResultException(sError, myResult);
					}
				}
			}

			return bResult;
		}
		#endregion


        private void BuildTable( ref DataTable dtStatus )
        {
            dtStatus.Columns.Add( "gcStatus" , typeof( string ) );
            dtStatus.Columns.Add( "gcTitle" , typeof( string ) );
            dtStatus.Columns.Add( "gcItemDescription" , typeof( string ) );
            dtStatus.Columns.Add( "gcItemStatus" , typeof( string ) );
            dtStatus.Columns.Add( "gcType" , typeof( string ) );
            dtStatus.Columns.Add( "gcKey" , typeof( string ) );
            dtStatus.Columns.Add( "gcDPDesc" , typeof( string ) );
            dtStatus.Columns.Add( "ProcessStateStatusCheckKey" , typeof( string ) );
            dtStatus.Columns.Add( "AssignedTo" , typeof( string ) );
            dtStatus.Columns.Add( "dueDate" , typeof( string ) );
            dtStatus.Columns.Add( "SOP" , typeof( string ) );
            dtStatus.Columns.Add( "gcItemType" , typeof( string ) );
            dtStatus.Columns.Add( "gcSeriesNum" , typeof( string ) );
            dtStatus.Columns.Add( "gcIsPartial" , typeof( string ) );
        }
        #endregion Use-specific custom functionality
    }
}
