using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Xml.Serialization;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Use Application class
    /// </summary>
    [Serializable()]
    public partial class UseApplication : UseApplicationBase, IUseApplication
    {
        private const string m_INSPECTIONONHOLD = "Inspection is on hold.";
        private const string m_DEFAULTERRORLOGPATH = @"c:\UseBatchGeneratedInspections.txt";
        private const string m_PATHDOESNOTEXISTMSG = "Path for Error Log does not exist.";
        private const string m_OPENLOGERRORMSG = "Error opening Log File";
        private const string m_NOINSPECTIONSCHEDULEMSG = "There are no Periodic Schedules for this Application";
        private const string m_GENINSPSUCCESS = "Inspections generated successfully";
        private const string m_PENDING = "Pending";
        private const string m_SUCCESS = "Success";
        private const string m_COMPLETE = "Complete";
        private const string m_NOCHECKS = "NoChecks";
        private const string m_NOAPPRVCODE = "NoApprovalCode";
        private const string m_FEEDESC = "FeeDesc";
        private const string m_NOFEESTAT = "NoFeeStatus";
        private const string m_NORESCODE = "NoResultCode";
        private const string m_REQUIRED = "Required";
        private const string m_REQCONSTRAINTS = "RequiredConstraints";
        private const string m_NOTFOUND = "NotFound";
        private const string m_NOTVALID = "NotValid";
        private const string m_FOUNDVALID = "FoundValid";
        private const string m_LICDELIMITER = "LicenseDelimiter";

        #region private variables
        private bool m_StartApplicationDetailsFlag = false;
        private bool m_HaltRenewProcess = false;
        private bool m_HaltProcessNextStage = false;
        #endregion

        /// <summary>
        /// Returns whether assets are shown for Use applications and asset management is licensed
        /// </summary>
        private bool HasAsset
        {
            get
            {
                // The result is computed once per instance. It needs both the Use template's
                // ShowAsset setting and a purchased Asset Management server licence.
                if (!_hasAsset.HasValue)
                {
                    ITemplateSetup templateSetup = ServerApplication.NewComponent<ITemplateSetup>();
                    templateSetup.CDRProductFamily = CDRProductFamily.Use;
                    templateSetup.LoadByKey();
                    _hasAsset = templateSetup.ShowAsset && this.UserInfo.HasPurchasedServerLicense("Asset Management");
                }
                return _hasAsset.Value;
            }
        }

        /// <summary>
        /// Returns the associated sites set to where linkedssite = 1 from assocsite collection
        /// </summary>
        public IAssociatedPropertyCollection LinkedSites
        {
            get
            {
                IAssociatedPropertyCollection newAssociatedSites = (IAssociatedPropertyCollection)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedPropertyCollection", this, this.UserInfo);

                foreach (IAssociatedProperty associatedSite in this.AssociatedProperties)
                {
                    // Sites flagged as expired are excluded here and in AssociatedSites. The two
                    // lists split the remaining sites by isLinkedLocation.
                    if (associatedSite.isLinkedLocation && !associatedSite.IsSiteExpired)
                    {
                        newAssociatedSites.Add(associatedSite);
                    }
                }

                return newAssociatedSites;
            }
        }


        /// <summary>
        /// Returns the associated sites set to where linkedssite = 0 from assocsite collection
        /// </summary>
        public IAssociatedPropertyCollection AssociatedSites
        {
            get
            {
                IAssociatedPropertyCollection newAssociatedSites = (IAssociatedPropertyCollection)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedPropertyCollection", this, this.UserInfo);

                foreach (IAssociatedProperty associatedSite in this.AssociatedProperties)
                {
                    if (!associatedSite.isLinkedLocation && !associatedSite.IsSiteExpired)
                    {
                        newAssociatedSites.Add(associatedSite);
                    }
                }

                return newAssociatedSites;
            }
        }

        public bool StartApplicationDetailsFlag
        {
            get
            {
                return this.m_StartApplicationDetailsFlag;
            }
            set
            {
                this.m_StartApplicationDetailsFlag = value;
            }
        }


        /// <summary>
        /// This function returns all Contractors in the Applicant Collection
        /// </summary>
        public IApplicantCollection Contractors
        {
            get
            {
                IApplicantCollection Contractors = (IApplicantCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicantCollection", this, UserInfo);
                // if the collection is dirty or already in db, then we have to do a look up, otherwise we return an empty list.
                if (this.Applicants.IsDirty() || this.UseApplicationKey > 1)
                {
                    if (Contractors != null && this.Applicants != null)
                        foreach (IApplicant oApplicant in this.Applicants)
                            if (oApplicant.ApplicantType == UseApplicantType.Contractor)
                                Contractors.Add(oApplicant);
                }

                return Contractors;
            }
        }

        private IFeeCollection _DepositAccounts = null;
        /// <summary>
        /// Returns a FeeCollection object in which all fees have no primary keys.  All fees in
        /// this collection represent a new Deposit fee that must be added via a process State change.
        /// </summary>
        public IFeeCollection DepositAccounts
        {
            get
            {
                CheckCacheKey();
                // The value is cached per application key and computed only for a saved record
                // (key above 1). Otherwise the result is null. The setter ignores assignments.
                if (_DepositAccounts == null && this.UseApplicationKey>1)
                {
                    IFeeCollection depositAccounts = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", this, UserInfo);
                    if (depositAccounts != null && this.Application.Fees!=null)
                    {
                        GetInitialDepositFees(out depositAccounts, false,false);
                        _DepositAccounts = depositAccounts;
                    }
                }
                return _DepositAccounts;
            }
            set
            {
            }
        }

        private IFeeCollection _NonzeroDepositAccounts = null;
        /// <summary>
        /// Returns a FeeCollection object in which all fees have no primary keys.  All fees in
        /// this collection represent a new Deposit fee that must be added via a process State change.
        /// </summary>
        public IFeeCollection NonzeroDepositAccounts
        {
            get
            {
                CheckCacheKey();
                // This is the same cache rule as DepositAccounts, but the final argument true asks
                // GetInitialDepositFees for the non-zero set.
                if (_NonzeroDepositAccounts == null && this.UseApplicationKey>1)
                {
                    IFeeCollection nonzeroDepositAccounts = (IFeeCollection)ServerApplication.NewComponent("Welririx.CDR.FeeCollection", this, UserInfo);
                    if (nonzeroDepositAccounts != null && this.Application.Fees!=null)
                    {
                        GetInitialDepositFees(out nonzeroDepositAccounts, false,true);
                        _NonzeroDepositAccounts = nonzeroDepositAccounts;
                    }
                }
                return _NonzeroDepositAccounts;
            }
            set
            {

            }
        }

        private int _PrimaryKeyCache;

        /// <summary>
        /// Both deposit caches are dropped when the key differs from the last one read, so a reused
        /// object never returns the fees of a different application.
        /// </summary>
        private void CheckCacheKey()
        {
            if (this._PrimaryKeyCache != this.UseApplicationKey)
            {
                _DepositAccounts = null;
                _NonzeroDepositAccounts = null;
            }
            this._PrimaryKeyCache = this.UseApplicationKey;
        }

        /// <summary>
        /// Convenient property used to access the address information without
        /// having to load the address collection within Application using an
        /// address type.
        /// </summary>
        public string AddressID
        {
            get
            {
                string strReturn = "";
                // A key of 1 or less means no address, which gives an empty string. The setter
                // exists only for serialisation and ignores values.
                if (this.Address.AddressKey > 1)
                {
                    this.Address.AsString(ref strReturn);
                }

                return strReturn;
            }
            set { }
        }

        /// <summary>
        /// This function returns the Asset id for the use application
        /// </summary>
        public string AssetID
        {
            get
            {
                string assetTypeID = this.Asset.AssetType.Description;
                string assetID = "";
                if (this.Asset.AssetKey > 1)
                {
                    // Floor or room details take priority over a linear range. The linear range is
                    // used only when neither floor nor room is keyed.
                    if (this.BuildingFloor.FloorDetailKey > 1 || this.BuildingRoom.RoomDetailKey > 1)
                    {
                        assetID = Asset.GetFormattedAssetID(this.BuildingFloor.FloorID, this.BuildingRoom.RoomID);
                    }
                    else if (this.LinearFromFeet > 0 || this.LinearToFeet > 0)
                    {
                        assetID = Asset.GetFormattedAssetID(this.LinearFromFeet, this.LinearToFeet);
                    }
                    else
                        assetID = Asset.GetFormattedAssetID();
                    // This produces "<asset type> - <formatted id>", and an empty string when no
                    // asset is keyed.
                    return assetTypeID + " - " + assetID;
                }
                return assetID;
            }
            set { }
        }

        #region methods
        /// <summary>
        /// Method to update Process State info on UseApplication object
        /// </summary>
        /// <returns></returns>
        public Result UpdateApplicationValuation()
        {
            // Start with a success, need for proper deposit, also allows for user to
            // make changes without having to redo the entire transaction.
            Result oReturnResult = Result.Success;
            // The last activity time is stamped and saved in one transaction. Any failure or
            // exception rolls it back.
            oReturnResult = BeginTransaction("UpdateApplicationValuation");
            if (oReturnResult.IsSuccess)
            {
                try
                {
                    DateTime newDT = ServerApplication.GetDateNow();
                    if (oReturnResult.IsSuccess)
                    {
                        this.LastActivityDateTime = newDT;
                    }
                    oReturnResult = this.UpdateInternal();

                    if (oReturnResult.IsSuccess)
                    {
                        oReturnResult = this.CommitTransaction("UpdateApplicationValuation");
                    }
                    else
                    {
                        oReturnResult += this.RollBackTransaction("UpdateApplicationValuation");
                    }
                }
                catch (Exception except)
                {
                    oReturnResult = new Result(4166998, ResultSeverity.Critical, except);
                    oReturnResult += this.RollBackTransaction("UpdateApplicationValuation");
                }
            }
            return oReturnResult;
        }

        /// <summary>
        /// This function updates the Application in the database.
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplication()
        {
            return Update();
        }

        /// <summary>
        /// This function only updates the last activity date/time for the
        /// Use application regardless of the application type configuration.
        /// </summary>
        /// <returns>the result object containing the result of this operation</returns>
        public Result UpdateLastActivityForApplication()
        {
            Result oReturnResult = Result.Success;

            // The record is reloaded first so that only the activity time changes, not unsaved
            // edits on this object.
            oReturnResult = this.LoadByKey();
            if (oReturnResult.IsSuccess)
            {
                oReturnResult = this.BeginTransaction("UpdateLastActUseApp");
            }

            if (oReturnResult.IsSuccess)
            {
                try
                {
                    DateTime newDT = ServerApplication.GetDateNow();

                    if (oReturnResult.IsSuccess)
                    {
                        this.LastActivityDateTime = newDT;
                    }
                    oReturnResult = this.UpdateInternal();

                    if (oReturnResult.IsSuccess)
                    {
                        oReturnResult = this.CommitTransaction("UpdateLastActUseApp");
                    }
                    else
                    {
                        oReturnResult += this.RollBackTransaction("UpdateLastActUseApp");
                    }
                }
                catch (Exception except)
                {
                    oReturnResult = new Result(4166998, ResultSeverity.Critical, except);
                    oReturnResult += this.RollBackTransaction("UpdateLastActUseApp");
                }
            }

            return oReturnResult;
        }


        /// <summary>
        ///  This method will update the Process State on the Use Application, it will also create a status log, and
        ///  when the process state has changed, add the activities and fees of the new process state.
        ///  Afterwards the fees are linked to the deposit account and at cost fees are paid.
        /// </summary>
        /// <param name="objStatusLog">The status log to assign to the Use Application</param>
        /// <returns></returns>
        public Result UpdateProcessState(IStatusLog objStatusLog)
        {
            // Start with a success, need for proper deposit, also allows for user to
            // make changes without having to redo the entire transaction.
            Result oReturnResult = Result.Success;
            // A fresh copy is loaded from the database so the stored process state can be compared
            // with the one on this object. Activities and fees are added only when the code has
            // actually changed.
            IUseApplication storedUseApp = (IUseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", null, this.UserInfo);

            if (storedUseApp != null)
            {
                storedUseApp.UseApplicationKey = UseApplicationKey;
                oReturnResult = storedUseApp.LoadByKey();
            }

            if (oReturnResult.IsSuccess)
            {
                // An empty or single-space code means no state is set. The key is forced to 1 in
                // that case, and no new process state is loaded below.
                if (this.ProcessState.Code.Length == 0 || this.ProcessState.Code.CompareTo(" ") == 0)
                {
                    this.ProcessState.ProcessStateKey = 1;
                }
                oReturnResult = this.BeginTransaction("UpdateProcessState");
                if (oReturnResult.IsSuccess)
                {
                    try
                    {
                        // storedUseApp is dereferenced here without a null check. If NewComponent
                        // returned null, the exception is caught below and the transaction is
                        // rolled back.
                        if (storedUseApp.ProcessState.Code.CompareTo(this.ProcessState.Code.ToString()) != 0)
                        {
                            IApplicationProcessState newProcessState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, this.UserInfo);
                            if ((newProcessState != null) && (this.ProcessState.Code.Length > 0 && this.ProcessState.Code.CompareTo(" ") != 0))
                            {
                                newProcessState.Code = this.ProcessState.Code;
                                newProcessState.ApplicationType = this.ApplicationType;
                                oReturnResult = newProcessState.LoadByID();

                                if (oReturnResult.IsSuccess)
                                    oReturnResult = this.Application.LoadByKey();

                                if (oReturnResult.IsSuccess)
                                {
                                    // add the activities and fees for the new process state
                                    oReturnResult = this.AddProcessStateActivitiesAndFees(newProcessState, true);
                                }
                            }
                        }
                        if (oReturnResult.IsSuccess)
                        {
                            // The caller's status log is completed from this object's current
                            // status and process state. It is always marked as user generated,
                            // unlike the overloads below.
                            objStatusLog.UseApplication.UseApplicationKey = UseApplicationKey;
                            objStatusLog.IsComputerGenerated = false;
                            objStatusLog.UseApplicationStatus = this.UseApplicationStatus;
                            objStatusLog.ProcessState = this.ProcessState;
                            objStatusLog.StatusBy = this.UserInfo.Employee;
                            objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                            oReturnResult = objStatusLog.Add();
                        }
                        if (oReturnResult.IsSuccess)
                        {
                            if (oReturnResult.IsSuccess)
                            {
                                oReturnResult = this.Update();
                            }
                        }
                        if (oReturnResult.IsSuccess)
                        {
                            oReturnResult = this.CommitTransaction("UpdateProcessState");
                        }
                        else
                        {
                            oReturnResult += this.RollBackTransaction("UpdateProcessState");
                        }
                    }
                    catch (Exception except)
                    {
                        // Here the exception result is appended to earlier results, while the
                        // other transaction methods in this class replace them.
                        oReturnResult += new Result(4166998, ResultSeverity.Critical, except);
                        oReturnResult += this.RollBackTransaction("UpdateProcessState");
                    }


                }
                // need to move fees after process state change to deposit fee account
                if (oReturnResult.IsSuccess)
                {
                    oReturnResult = LinkFeesToDepositAccount();
                }
                if (oReturnResult.IsSuccess)
                {
                    oReturnResult = PayAllAtCostFees();
                }
            }
            return oReturnResult;
        }

        /// <summary>
        ///  This method will update the Process State and create a new computer generated status log
        ///  for it. The Use Application is updated when it already exists.
        /// </summary>
        /// <param name="oProcessState">The process state to assign to the Use Application</param>
        /// <returns></returns>
        public Result UpdateProcessState(IApplicationProcessState oProcessState)
        {
            // Start with a success, need for proper deposit, also allows for user to
            // make changes without having to redo the entire transaction.
            Result oReturnResult = Welririx.Core.Result.Success;
            // The child collections must be loaded before the status log is added to StatusLog.
            // For a new record (key 1 or less) nothing is loaded and Update is skipped, so the
            // change stays in memory.
            if (this.UseApplicationKey > 1 && !this.IsLoaded)// need to make sure the child objects are loaded with parent
                oReturnResult += this.Load();

            if (oReturnResult.IsSuccess)
            {
                IStatusLog objStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Use.StatusLog", null, this.UserInfo);
                if (this.StatusLog != null && objStatusLog != null)
                {
                    objStatusLog.UseApplication = this;
                    objStatusLog.UseApplicationStatus = this.UseApplicationStatus;
                    objStatusLog.ProcessState = oProcessState;
                    objStatusLog.ProcessState = objStatusLog.ProcessState;
                    objStatusLog.StatusBy = this.UserInfo.Employee;
                    objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                    objStatusLog.IsComputerGenerated = true;
                    // The status log is added first, and the process state on this object is
                    // changed only if that add succeeds.
                    oReturnResult += this.StatusLog.Add(objStatusLog);
                    if (oReturnResult.IsSuccess)
                    {
                        this.ProcessState = oProcessState;
                        this.ProcessState = objStatusLog.ProcessState;
                        this.ProcessCollectionsRecursively = true;
                        if (oReturnResult.IsSuccess && UseApplicationKey > 1)
                            oReturnResult += this.Update();
                    }
                }
            }
            return oReturnResult;
        }

        public Result UpdateApplicationStatusAndProcessState(IStatusCode ApplStatus, IApplicationProcessState oProcessState)
        {
            // Start with a success, need for proper deposit, also allows for user to
            // make changes without having to redo the entire transaction.
            Result oReturnResult = Welririx.Core.Result.Success;
            // The result of Load is ignored here, unlike in UpdateProcessState, so a failed load
            // does not stop the status change.
            if (this.UseApplicationKey > 1 && !this.IsLoaded)// need to make sure the child objects are loaded with parent
                this.Load();

            if (oReturnResult.IsSuccess)
            {
                IStatusLog objStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Use.StatusLog", null, this.UserInfo);
                if (this.StatusLog != null && objStatusLog != null)
                {
                    objStatusLog.UseApplication = this;
                    objStatusLog.UseApplicationStatus = ApplStatus;
                    objStatusLog.ProcessState = oProcessState;
                    objStatusLog.ProcessState = objStatusLog.ProcessState;
                    objStatusLog.StatusBy = this.UserInfo.Employee;
                    objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                    objStatusLog.IsComputerGenerated = true;
                    oReturnResult += this.StatusLog.Add(objStatusLog);
                    if (oReturnResult.IsSuccess)
                    {
                        this.UseApplicationStatus = ApplStatus;
                        this.ProcessState = oProcessState;
                        this.ProcessState = objStatusLog.ProcessState;
                        this.ProcessCollectionsRecursively = true;
                        if (oReturnResult.IsSuccess && UseApplicationKey > 1)
                            oReturnResult += this.Update();
                    }
                }
            }
            return oReturnResult;
        }

        /// <summary>
        ///  This method will update the application status and create a new computer generated status log
        ///  for it, then update the Use Application.
        /// </summary>
        /// <param name="ApplStatus">The status to assign to the Use Application</param>
        /// <returns></returns>
        public Result UpdateApplicationStatus(IStatusCode ApplStatus)
        {
            // Start with a success, need for proper deposit, also allows for user to
            // make changes without having to redo the entire transaction.
            Result oReturnResult = Welririx.Core.Result.Success;
            // The result of Load is ignored. Update below runs even when UseApplicationKey is 1 or
            // less, unlike in the process state overloads.
            if (this.UseApplicationKey > 1 && !this.IsLoaded)// need to make sure the child objects are loaded with parent
                this.Load();

            if (oReturnResult.IsSuccess)
            {
                IStatusLog objStatusLog = (IStatusLog)ServerApplication.NewComponent("Welririx.CDR.Use.StatusLog", null, this.UserInfo);
                if (objStatusLog != null)
                {
                    objStatusLog.UseApplication = this;
                    objStatusLog.UseApplicationStatus = ApplStatus;
                    objStatusLog.ProcessState = this.ProcessState;
                    objStatusLog.StatusBy = this.UserInfo.Employee;
                    objStatusLog.StatusDateTime = ServerApplication.GetDateNow();
                    objStatusLog.IsComputerGenerated = true;
                    oReturnResult += this.StatusLog.Add(objStatusLog);

                    if (oReturnResult.IsSuccess)
                    {
                        this.UseApplicationStatus = ApplStatus;
                        this.ProcessState = this.ProcessState;
                        this.ProcessCollectionsRecursively = true;
                        oReturnResult += this.Update();
                    }
                }
            }
            return oReturnResult;
        }

        /// <summary>
        /// This method retrieves a string that has a general ap info by an address key
        /// </summary>
        /// <param name="strAPInfo">string containing in html the general ap info</param>
        /// <returns>Returns the result object of the method call, allows for soap methods and web references to function properly</returns>
        public Result GetGeneralAPInfoByAddressKey(out string strAPInfo)
        {
            Result oReturnResult = Result.Success;
            DataSetPager ds = null;
            strAPInfo = "";
            string tableStart = "<UL>";
            string tableRowForm = "<LI><B>Application Number:</B> {0} <B> Application Type: </B> {2} <B> Application Name: </B> {1} <B> Application Date: </B> {3} <B> Issued Date: </B> {4} <B> Process State: </B> {5} <B> Application Status: </B> {6}</LI>";
            string tableEnd = "</UL>";
            // Without an address key the query is not run, ds stays null, and strAPInfo is
            // returned empty with success.
            if (this.Address != null && this.Address.AddressKey > 1)
            {
                oReturnResult += LoadAPInfoByAddressKey(out ds);
            }
            if (oReturnResult.IsSuccess)
            {
                if (ds != null && ds.Tables.Count > 0)
                {
                    DataTablePager dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        strAPInfo = tableStart;
                        string t;

                        foreach (DataRow tr in dt.Rows)
                        {
                            t = "";
                            // Columns follow the select order in LoadAPInfoByAddressKey. Indexes 7
                            // and 8 are process state and status. Finalized and certificate dates
                            // (5, 6) are skipped.
                            t = string.Format(tableRowForm, System.Net.WebUtility.HtmlEncode(tr.ItemArray[0].ToString()), System.Net.WebUtility.HtmlEncode(tr.ItemArray[1].ToString()), System.Net.WebUtility.HtmlEncode(tr.ItemArray[2].ToString()), System.Net.WebUtility.HtmlEncode(tr.ItemArray[3].ToString()), System.Net.WebUtility.HtmlEncode(tr.ItemArray[4].ToString()), System.Net.WebUtility.HtmlEncode(tr.ItemArray[7].ToString()), System.Net.WebUtility.HtmlEncode(tr.ItemArray[8].ToString()));
                            strAPInfo += t;
                        }
                        strAPInfo += tableEnd;
                    }
                    else
                    {
                        strAPInfo = "No Use Applications are associated with the specified address";
                    }
                }
            }

            return oReturnResult;
        }

        /// <summary>
        /// This function returns all the use applications that match the info on the use app and the address key
        /// </summary>
        /// <returns>the result object containing the result of this operation</returns>
        public Result LoadAPInfoByAddressKey(out DataSetPager ReturnData)
        {
            Result oReturnResult = Result.Success;

            ReturnData = null;

            DBOperativeCollection oIDOperativeColl = new DBOperativeCollection();

            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationNumber"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationName"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationType.ApplicationType"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationDateTime"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.PermitIssuedDateTime"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.FinalizedDateTime"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.COOIssuedDateTime"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ProcessState"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.UseApplicationStatus"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.Location"));
            oIDOperativeColl.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.UseApplicationKey"));
            DBOperativeCollection oWhereClause = new DBOperativeCollection();
            // Without an address key no filter is added, so the select is not limited to one
            // address.
            if (this.Address != null && this.Address.AddressKey > 1)
            {
                oWhereClause.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.Address", ComparisonOperator.Equal, this.Address.AddressKey));
            }

            DataSetPager ds = null;
            DataSource dsrc = new DataSource();

            SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
            CDBSchema oSchema = null;
            oSchemaLoader.GenerateSchemaByCommonID("CDR.Use", "UseApplication", ref oSchema);
            oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "UseApplication.ApplicationType", ref oSchema);
            oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "ApplicationProcessState", ref oSchema);
            oSchemaLoader.AddToSchemaByCommonID("Property", "Address", ref oSchema);
            dsrc.Init(oSchema, UserInfo.UsersDefaultProvider);
            oReturnResult = dsrc.Select_AsSingleTable(oIDOperativeColl, oWhereClause, ref ds);
            if (oReturnResult.IsSuccess)
            {
                ReturnData = ds;
            }

            return oReturnResult;
        }

        /// <summary>
        /// Gets the value of the Active parameter for STE
        /// </summary>
        public bool IsApplicationActive()
        {
            bool blnReturn = true;
            return blnReturn;
        }

        /// <summary>
        /// This function adds a new Use Application along with a new Action Application.
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            Result oReturnResult = Result.Success;
            oReturnResult = BeginTransaction("A_1059_4166");
            if (oReturnResult.IsSuccess)
            {
                try
                {
                    oReturnResult = this.SetDefaultValues();
                    ProcessCollectionsRecursively = true;
                    //Might want to load a new process state if this record was created manually.
                    if ((ProcessState.Code != null) && (ProcessState.Code.Trim().Length > 0))
                        oReturnResult += ProcessState.Clear();

                    StartApplicationDetailsFlag = true;
                    // A billing account is resolved only when the billing licence is present. It
                    // is set on Application before Application.Add so the action application is
                    // created already linked to it.
                    if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
                    {
                        IApplicant rA = null;
                        if (this.ApplicationType.RespAccountHolder == CDRRespAccountHolder.PrimaryContact)
                            oReturnResult += this.Applicants.GetPrimaryApplicant(out rA);
                        else
                            oReturnResult += this.Applicants.GetRespAccountHolder(out rA);

                        if (rA != null)
                        {
                            rA.IsRespAccountHolder = true;
                            int nAccountKey = 1;
                            GetActiveBillingAccountParameters args = new GetActiveBillingAccountParameters();
                            args.contactKey = rA.Contact.ContactKey;
                            args.nAddressKey = Address.AddressKey;
                            args.nIdentityKey = rA.Contact.Identity.IdentityKey;
                            args.nParcelKey = Parcel.ParcelKey;
                            args.nPropertyKey = this.Property.PropertyKey;
                            args.nAssetKey = Asset.AssetKey;
                            args.sIdentityCapacity = rA.ApplicantType.ToString();
                            // The account type depends on the application type's configuration and
                            // on which address or parcel keys are set. See GetAccountTypeToLoad.
                            args.nAccoutTypeToLoad = GetAccountTypeToLoad(rA.ApplicantType);

                            oReturnResult += Application.GetActiveBillingAccount(ref nAccountKey, args);
                            if (oReturnResult.IsSuccess)
                            {
                                Application.Account = nAccountKey;
                            }
                        }
                        else
                            oReturnResult =  new Result(4164006, ResultSeverity.Error, "A responsible account holder is required to create an Account");
                    }
                    if (oReturnResult.IsSuccess)
                    {
                        oReturnResult += Application.Add();
                    }

                    this.LastActivityDateTime = ServerApplication.GetDateNow();

                    if (oReturnResult.IsSuccess)
                    {
                        //Application Number cannot be empty according to the APIs
                        if (this.ApplicationNumber.Length == 0)
                            this.ApplicationNumber = "ZZWelririx8APNO";


                        UpdateStatusBy();

                        oReturnResult += this.AddInternal();
                        if (oReturnResult.IsSuccess)
                        {
                            Application.CDRProductFamily = CDRProductFamily.Use;
                            Application.CDRProductFamilyApplicationKey = this.UseApplicationKey;
                            Application.Update();
                        }
                        // The placeholder is still present only when the caller gave no number.
                        // The real number needs UseApplicationKey, which exists only after
                        // AddInternal. For example, prefix "UA-" and key 1234 give "UA-1234", and
                        // with no prefix the number is "1234".
                        if (oReturnResult.IsSuccess && (ApplicationNumber.CompareTo("ZZWelririx8APNO") == 0))
                        {
                            //Set Application Number
                            if (ApplicationType.ApplicationNumberPrefix != null && ApplicationType.ApplicationNumberPrefix.Length > 0)
                                ApplicationNumber = ApplicationType.ApplicationNumberPrefix + UseApplicationKey.ToString();
                            else
                                ApplicationNumber = UseApplicationKey.ToString();

                            // A process state key below 1 is raised to 1, the value used elsewhere
                            // in this class when no process state is set.
                            if (this.ProcessState.ProcessStateKey < 1)
                                this.ProcessState.ProcessStateKey = 1;
                            if (oReturnResult.IsSuccess)
                            {
                                oReturnResult += this.UpdateInternal();
                            }
                        }
                    }
                    if (oReturnResult.IsSuccess)
                    {
                        oReturnResult = this.CommitTransaction("A_1059_4166");
                    }
                    else
                    {
                        oReturnResult += this.RollBackTransaction("A_1059_4166");
                        Application.Account = 1;
                    }

                    // The contractor licence autofill and the initial state transition run after
                    // the commit, outside the Add transaction. A failure here is returned but does
                    // not undo the new application.
                    if (oReturnResult.IsSuccess)
                    {
                        if (oReturnResult.IsSuccess)
                            oReturnResult += this.AutoFillContractorLicenses();

                        string strInitialState = "";
                        if (oReturnResult.IsSuccess && this.ApplicationType.CheckInitialState(out strInitialState) && strInitialState.Length > 0 && strInitialState.CompareTo(" ") != 0)
                        {
                            int id = UseApplicationKey;
                            Result res = ProcessAllNextState(strInitialState, true);
                            if (!res.IsSuccess)
                            {
                                if (UseApplicationKey == 0)
                                {
                                    UseApplicationKey = id;
                                    LoadByKey();
                                }
                                oReturnResult += new Result(4212996, ResultSeverity.Error, res.Description);
                            }
                            else
                            {
                                oReturnResult += res;
                            }
                        }
                    }
                }
                catch (Exception except)
                {
                    oReturnResult += this.RollBackTransaction("A_1059_4166");
                    Application.Account = 1;
                    oReturnResult += new Result(2031, ResultSeverity.Error, except);
                }
            }
            return oReturnResult;

        }

        private int GetAccountTypeToLoad( UseApplicantType  ApplicantType )
        {
            int accountTypeToLoad = 2; // Customer
            CDRAccountTypeConfiguration accountTypeConfig = this.ApplicationType.AccountTypeConfiguration;
            if (accountTypeConfig == CDRAccountTypeConfiguration.None)
                accountTypeConfig = CDRAccountTypeConfiguration.Location;

            if (accountTypeConfig == CDRAccountTypeConfiguration.Location)
            {
                if (ApplicantType == UseApplicantType.Individual)
                {
                    if (this.Address.AddressKey > 1)
                        accountTypeToLoad = 1;
                    else if (this.Parcel.ParcelKey > 1)
                        accountTypeToLoad = 3;
                }
            }
            else if (accountTypeConfig == CDRAccountTypeConfiguration.NaturalPerson)
            {
                if (this.Address.AddressKey > 1)
                    accountTypeToLoad = 1;
                else if (this.Parcel.ParcelKey > 1)
                    accountTypeToLoad = 3;
            }
            return accountTypeToLoad;
        }



        /// <summary>
        /// This function adds a new Use Application along with a new Action Application.
        /// </summary>
        /// <returns>the result object containing the result of this operation</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplication()
        {
            return Add();
        }
        #endregion

    }
}
