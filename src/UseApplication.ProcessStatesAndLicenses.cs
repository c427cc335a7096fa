using System;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Resources;

#pragma warning disable 1591
namespace Welririx.CDR.Use
{
	public partial class UseApplication : Welririx.CDR.Use.UseApplicationBase, Welririx.CDR.Use.IUseApplication
	{
		#region Custom Code (Protected)
	    /// <summary>
	    /// A status check is active when its dates bracket now. A DateTime.MinValue effective or
	    /// expire date means that side is unbounded.
	    /// </summary>
	    private bool IsStatusCheckValid(IProcessStateStatusCheck objStatusCheck)
	    {
	        bool bIsStatusCheckValid = true;

	        //Check that the effective date is supplied and that the current date is greater or equal to the effective date.
	        if (objStatusCheck.EffectiveDate.CompareTo(DateTime.MinValue) != 0)
	        {
	            if (objStatusCheck.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
	            {
	                bIsStatusCheckValid = false;
	            }
	        }

	        //Check that the status check is still valid and has not expired.
	        if (bIsStatusCheckValid)
	        {
	            if (objStatusCheck.ExpireDate.CompareTo(DateTime.MinValue) != 0)
	            {
	                if (objStatusCheck.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
	                {
	                    bIsStatusCheckValid = false;
	                }
	            }
	        }

	        return bIsStatusCheckValid;
	    }

	    /// <summary>
	    /// Gets the next IApplicationProcessState object
	    /// </summary>
	    /// <param name="oNextState">The IApplicationProcessState oNextState must be declared by the caller.  The oNextState is set (via this method) to an instance of the IApplicationProcessState upon return.  This instance is a bussiness rule represenation for the _NEXTSTATE column in the _PROCESSSTATE table</param>
	    /// <returns>Result object providing status of the operation and/or any applicable error data.</returns>
	    public Result GetNextProcessState(out IApplicationProcessState oNextState)
	    {
	        Result result = Result.Success;
	        string sProcStatus = "";
	        oNextState = null;

	        // Stops when the current milestone belongs to a different application type, because
	        // its next states would be looked up against the wrong type.
	        if (IsCurrentMilestoneValid() == false)
	        {
	            //another Application Type's milestone
	            string sCDRMessage = "The {0} milestone is associated with Application Type {1}, not Application Type {2}.  Next milestone processing cannot be done for application {3}.";
	            string sLocalMessage = "";
	            LoadLocalString(ref sCDRMessage, "ApplicationTypeAndMilestoneNotAssociated");

	            sLocalMessage = String.Format(sCDRMessage,
	                ProcessState.Code,
	                ProcessState.ApplicationType.ApplicationType,
	                ApplicationType.ApplicationType,
	                ApplicationNumber);

	            result += new Result(4166985, ResultSeverity.Error, sLocalMessage);
	        }
	        else
	        {
	            // Invoke the etGetNextProcessState registered component event here.
	            if (ProcessState.NextStateFormula.HandlerKey > 1)
	            {
	                object oStateCode;
	                string sReturnedState = "";
	                result = ServerApplication.InvokeSpecificEvent(ProcessState.NextStateFormula.HandlerKey, UserInfo, out oStateCode, new[]{ this });				
	
	                if (result.IsSuccess && oStateCode != null)
	                {
	                    sReturnedState = (String)oStateCode;
	                    result = ValidateProcessState(sReturnedState, out oNextState);					
	                }
	            }

	            // The default next state is used only when the formula handler returned nothing
	            // usable. Its result replaces any error from the handler call.
	            if (oNextState == null && (ProcessState.DefaultNextState.Code.Length > 0) && (ProcessState.DefaultNextState.Code.CompareTo(" ") != 0))
	            {
	                sProcStatus = ProcessState.DefaultNextState.Code;
	                result = ValidateProcessState(sProcStatus, out oNextState);
	            }

	            if (oNextState == null)
	            {
	                result += new Result(2751902, ResultSeverity.Critical, "There is no Next Process State specified");
	            }
	        }

	        return result;
	    }

	    private Result ValidateProcessState(String sPS, out IApplicationProcessState oNextState)
	    {
	        Result result = Result.Success;
	        oNextState = null;

	        var appState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, UserInfo);

	        if (appState != null && sPS != null)
	        {
	            appState.Code = sPS;
	            appState.ApplicationType = ApplicationType;
	            result = appState.LoadByID();

	            // NoDataFound counts as success, so it is compared by reference to make an unknown
	            // state code fail as invalid.
	            if (result.IsSuccess && ! ReferenceEquals(result, Result.NoDataFound))
	            {
	                //Check that the current date is <= the ExpireDate
	                if (appState.ExpireDate.Day > 1 || appState.ExpireDate.Month > 1 || appState.ExpireDate.Year > 1)
	                {
	                    if (appState.ExpireDate.CompareTo(ServerApplication.GetDateNow()) < 0)
	                    {
	                        result = result.Add(2751903, ResultSeverity.Error, "Invalid Process State"); //'Invalid Process State'
	                    }
	                }

	                //Check that the EffectiveDate is either invalid (1/1/1)  or the current date is >= the EffectiveDate									
	                if (result.IsSuccess && (appState.EffectiveDate.Day > 1 || appState.EffectiveDate.Month > 1 || appState.EffectiveDate.Year > 1))
	                {
	                    if (appState.EffectiveDate.CompareTo(ServerApplication.GetDateNow()) > 0)
	                    {
	                        result = result.Add(2751903, ResultSeverity.Error, "Invalid Process State"); //'Invalid Process State'
	                    }
	                }

	                //The state is valid...
	                if (result.IsSuccess)
	                {
	                    oNextState = appState;
	                }
	            }
	            else
	            {
	                result = result.Add(2751903, ResultSeverity.Error, "Invalid Process State"); //'Invalid Process State'
	            }
	        }

	        return result;
	    }

	    /// <summary>
	    /// Calculates and returns the OUT ExpirationDate value based off the code defined on the ApplicationType
	    /// </summary>
	    /// <param name="ExpirationDate">Output object that will be assigned a valid expiration date value if the ApplicationType has a valid expiration component with valid code attached</param>
	    /// <returns>Result object providing status of the operation and/or any applicable error data.</returns>
	    public Result CalculateApplicationExpirationDate(out DateTime ExpirationDate)
	    {			
	        Result result = Result.Success;
	        DateTime dtExpDate = new DateTime(1,1,1);
	        ExpirationDate = dtExpDate;

	        # region Invoke the CalculateApplicationExpirationDate registered component event here. 

	        if (ApplicationType.ExpirationDateFormula.HandlerKey > 1)
	        {
	            object oExpDate;
	            result = ServerApplication.InvokeSpecificEvent(ApplicationType.ExpirationDateFormula.HandlerKey,
	                UserInfo, out oExpDate, new[]{this});

	            // Only a DateTime returned by the handler is used. Anything else leaves the 1/1/1
	            // default, while a failed handler call is still returned in result.
	            if (result.IsSuccess && oExpDate != null && oExpDate.GetType() == typeof(DateTime))
	            {
	                ExpirationDate = (DateTime) oExpDate;					
	            }
	        }			
	        # endregion

	        return result;
	    }

	    /// <summary>
	    /// Loads all additional data object collections for an Application object
	    /// </summary>
	    /// <returns>Result object providing status of the operation and/or any applicable error data.</returns>
	    public Result LoadAllApplicationCollections()
	    {
	        Result result = Result.Success;

	        if (result.IsSuccess)
	        {
	            result = Application.LoadByKey();
	        }

	        return result;
	    }

	    /// <summary>
	    /// Changes the data within the status data structure
	    /// </summary>
	    /// <param name="dtStatus">Status data structure to update</param>
	    /// <param name="oldRow">Old data to be change</param>
	    /// <param name="newRow">New data to replace with</param>
	    /// <returns>Result object providing status of the operation and/or any applicable error data.</returns>
	    private Result ChangeCheckStatusData(ref DataTable dtStatus, DataRow oldRow, DataRow newRow)
	    {
	        Result result = Result.Success;

	        if (dtStatus != null)
	        {				
	            foreach (DataRow oRow in dtStatus.Rows)
	            {
	                // Matches on the first six columns, case-insensitively, and only the first
	                // matching row is replaced.
	                if (oRow[0].ToString().ToUpper() == oldRow[0].ToString().ToUpper() &&
	                    oRow[1].ToString().ToUpper() == oldRow[1].ToString().ToUpper() &&
	                    oRow[2].ToString().ToUpper() == oldRow[2].ToString().ToUpper() &&
	                    oRow[3].ToString().ToUpper() == oldRow[3].ToString().ToUpper() &&
	                    oRow[4].ToString().ToUpper() == oldRow[4].ToString().ToUpper() &&
	                    oRow[5].ToString().ToUpper() == oldRow[5].ToString().ToUpper() )
	                {
	                    //we found it
	                    oRow[0] = newRow[0];
	                    oRow[1] = newRow[1];
	                    oRow[2] = newRow[2];
	                    oRow[3] = newRow[3];
	                    oRow[4] = newRow[4];
	                    oRow[5] = newRow[5];
	                    break;
	                }
				
	            }
	        }

	        return result;
	    }

	    /// <summary>
	    /// Sets the primary keys on the status data structure
	    /// </summary>
	    /// <param name="dtStatus">Status data structure to update</param>
	    private void SetPrimaryKeys(ref DataTable dtStatus)
	    {
	        // Adds a new string column named gcPrimaryKey and makes it the table's key. Rows added
	        // afterwards must give it a unique non-null value, or the add throws.
	        DataColumn[] PrimaryKeyColumns = new DataColumn[1];
	        DataColumn oPrimaryKeyColumn = new DataColumn();

	        oPrimaryKeyColumn.DataType = Type.GetType("System.String");
	        oPrimaryKeyColumn.ColumnName = "gcPrimaryKey";
	        dtStatus.Columns.Add(oPrimaryKeyColumn);
	        PrimaryKeyColumns[0] = oPrimaryKeyColumn;
	        dtStatus.PrimaryKey = PrimaryKeyColumns;
	    }

	    /// <summary>
	    /// Adds the required licenses for the applicant for a given process state.
	    /// </summary>
	    /// <param name="sProcessState">The Application Process State</param>
	    /// <returns>Result object providing status of the operation and/or any applicable error data.</returns>
	    public Result AddProcessStateRequiredLicenses(String sProcessState)
	    {
	        Result result = Result.Success;
	        IApplicationProcessState AppState;

	        AppState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, UserInfo);

	        if (sProcessState != null && sProcessState.Length > 0 && AppState != null)
	        {
	            AppState.Code = sProcessState;
	            AppState.ApplicationType = ApplicationType;
	            result = AppState.LoadByID();
	        }

	        // When the state code is empty, or no component can be created, result stays Success
	        // and the state key is read from an unloaded component. A key of 1 or less is skipped.
	        if (result.IsSuccess && result.Code != Result.NoDataFound.Code && AppState.ProcessStateKey > 1)
	        {
	            ComponentList oComponentList = null;
	            result = AppState.ApplicationType.GetProcessStateRequiredLicenses (AppState.ProcessStateKey, out oComponentList);

	            if (result.IsSuccess && oComponentList != null)
	            {
	                foreach (DictionaryEntry oComponent in oComponentList)
	                {
	                    //For each license group for the process state
	                    ILicenseGroup oLicenseGroup = (ILicenseGroup)
	                        ServerApplication.NewComponent("Welririx.CDR.Use.LicenseGroup", null, UserInfo);
					
	                    if (oLicenseGroup != null)
	                    {
	                        // The newly created component is replaced by the list entry; the
	                        // creation only serves as a null guard.
	                        oLicenseGroup = (ILicenseGroup) oComponent.Value;
	                        result = oLicenseGroup.LoadByKey();

	                        if (result.IsSuccess)
	                        {
	                            //Check whether this license group applies.
	                            bool bIsValid = true;

	                            if (oLicenseGroup.AddOnConditionFormula.HandlerKey > 1)
	                            {
	                                object oIsValid;
	                                result = ServerApplication.InvokeSpecificEvent(
	                                    oLicenseGroup.AddOnConditionFormula.HandlerKey, UserInfo, 
	                                    out oIsValid, new []{this});

	                                // When the condition handler returns no bool, the group
	                                // applies by default.
	                                if (result.IsSuccess && oIsValid != null && oIsValid.GetType() == typeof(bool))
	                                {
	                                    bIsValid = (bool) oIsValid;
	                                }
	                            }

	                            if (result.IsSuccess)
	                            {
	                                if (bIsValid)
	                                {
	                                    foreach (ILicenseGroupType oLicenseGroupType in oLicenseGroup.LicenseGroupTypes)
	                                    {
	                                        if ((oLicenseGroupType.ContractorLicenseType.Code.Length > 0) 
	                                            && (oLicenseGroupType.ContractorLicenseType.Code.CompareTo(" ") != 0))
	                                        {
	                                            //check to make sure the license doesn't already exist
	                                            bool bAlreadyExists = false;
	                                            foreach (IRequiredLicense oReqLic in RequiredLicenses)
	                                            {
	                                                // The flag is true when the same type and group
	                                                // number already exist, which prevents duplicate
	                                                // required licenses.
	                                                if ((oLicenseGroupType.ContractorLicenseType.Code ==
	                                                    oReqLic.ContractorLicenseType.Code) &&
	                                                    (oLicenseGroupType.GroupNumber == oReqLic.GroupNumber))
	                                                {
	                                                    bAlreadyExists = true;
	                                                    break;
	                                                }
	                                            }

	                                            if (! bAlreadyExists)
	                                            {
	                                                //Now we can create the required license
	                                                var reqLic = (IRequiredLicense)ServerApplication.NewComponent("Welririx.CDR.Use.RequiredLicense", null, UserInfo);

	                                                if (reqLic != null)
	                                                {
	                                                    reqLic.ContractorLicenseType = oLicenseGroupType.ContractorLicenseType;
	                                                    reqLic.GroupNumber = oLicenseGroupType.GroupNumber;
	                                                    result = RequiredLicenses.Add(reqLic);
	                                                }
	                                            }						
	                                        }
	                                    }//foreach
	                                }//valid group
	                            }
	                        }

	                        // Processing of the remaining license groups stops at the first
	                        // failure.
	                        if (result.HasFailed)
	                        {
	                            break;
	                        }
	                    }
	                }
	            }
	        }

	        return result;
	    }

	    /// <summary>
	    /// Checks the applicant for required licenses on the application.   
	    /// </summary>
	    /// <returns>T/F - True:If the application has the required licenses.  False:otherwise.\</returns>
	    public bool CheckApplicationStatusUses()
	    {
	        bool bReturn = false;

	        SqlBoolean bIsGroupValid = new SqlBoolean(true);
	        SqlBoolean bIsApplValid = new SqlBoolean(true);
	        // Starting at 0 means a real group numbered 0 is never evaluated on its first license,
	        // so bIsGroupValid keeps its starting value of true for that group.
	        int nCurGroupNumber = 0;

	        var oReqLicArray = new ArrayList();

	        foreach (IRequiredLicense oReqLic in RequiredLicenses)
	        {
	            oReqLicArray.Add(oReqLic);
	        }

	        if (oReqLicArray.Count > 0)
	        {
	            var oIComparer = new UseTypeComparer();
	            oReqLicArray.Sort(oIComparer);

	            foreach (object oLic in oReqLicArray)
	            {
	                // Stops at the first failing group, since one failed group fails the whole
	                // application.
	                if (!bIsApplValid)
	                    break;

	                var oCurLic = (IRequiredLicense)ServerApplication.NewComponent("Welririx.CDR.Use.RequiredLicense", null, UserInfo);

	                if (oCurLic != null)
	                {
	                    oCurLic = (IRequiredLicense) oLic;

	                    if ((oCurLic.ContractorLicenseType.Code.Length > 0) && (oCurLic.ContractorLicenseType.Code.CompareTo(" ") != 0))
	                    {
	                        // Required licenses are sorted by the comparer so that licenses of the
	                        // same group sit together; a group is evaluated once, on its first
	                        // license, and the result is reused for the rest of the group. If the
	                        // sort did not group by number, a group could be evaluated more than
	                        // once.
	                        if (nCurGroupNumber != oCurLic.GroupNumber)
	                        {
	                            bIsGroupValid = CheckGroupUse(oReqLicArray, oCurLic.GroupNumber);
	                        }

	                        // A license with a blank or single-space type code is skipped. It
	                        // still updates nCurGroupNumber, so the next license in that group is
	                        // not treated as the start of a new group.
	                        bIsApplValid &= bIsGroupValid; 
	                    }

	                    nCurGroupNumber = oCurLic.GroupNumber;
	                }
	            }
	        }

	        bReturn = (bool)bIsApplValid;
	        return bReturn;
	    }

	    /// <summary>
	    /// Checks the applicant for required licenses on the application.   
	    /// </summary>
	    /// <param name="dtStatus">Status data structure</param>
	    /// <returns>T/F - True:If the application has the required licenses.  False:otherwise.\</returns>
	    public bool CheckApplicationStatusUses(ref DataTable dtStatus)
	    {
	        return CheckApplicationStatusUses("1", ref dtStatus);
	    }

	    /// <summary>
	    /// Checks the applicant for required licenses on the application.   
	    /// </summary>
	    /// <param name="StatusCheckKey">Identify which status check is being checked.</param>
	    /// <param name="dtStatus">Status data structure</param>
	    /// <returns>T/F - True:If the application has the required licenses.  False:otherwise.\</returns>
	    public bool CheckApplicationStatusUses(String StatusCheckKey, ref DataTable dtStatus)
	    {
	        bool bReturn = false;
	        SqlBoolean bIsGroupValid = new SqlBoolean(true);
	        SqlBoolean bIsApplValid = new SqlBoolean(true);
	        // Same grouping rule as the overload without a status table. There is no early exit
	        // here, so every group is evaluated and its pass or fail rows are written to dtStatus.
	        int nCurGroupNumber = 0;
	        ArrayList oReqLicArray = new ArrayList();

	        foreach (IRequiredLicense oReqLic in RequiredLicenses)
	        {
	            oReqLicArray.Add(oReqLic);
	        }

	        if (oReqLicArray.Count > 0)
	        {
	            UseTypeComparer oIComparer = new UseTypeComparer();
	            oReqLicArray.Sort(oIComparer);

	            foreach (Object oLic in oReqLicArray)
	            {
	                IRequiredLicense oCurLic = (IRequiredLicense)ServerApplication.NewComponent("Welririx.CDR.Use.RequiredLicense", null, UserInfo);

	                if (oCurLic != null)
	                {
	                    oCurLic = (IRequiredLicense) oLic;

	                    if ((oCurLic.ContractorLicenseType.Code.Length > 0) && 
	                        (oCurLic.ContractorLicenseType.Code.CompareTo(" ") != 0))
	                    {
	                        if (nCurGroupNumber != oCurLic.GroupNumber)
	                        {
	                            bIsGroupValid = 
	                                CheckGroupUse(StatusCheckKey, oReqLicArray, oCurLic.GroupNumber, ref dtStatus);
	                        }

	                        bIsApplValid &= bIsGroupValid; 
	                    }

	                    nCurGroupNumber = oCurLic.GroupNumber;
	                }
				
	            }//foreach
	        }

	        bReturn = (bool)bIsApplValid;
	        return bReturn;
	    }

	    /// <summary>
	    /// Checks the applicant for the valid license.
	    /// </summary>
	    /// <param name="sContractorUseType">The license use type</param>
	    /// <returns>T/F - True:If valid license found.  False:otherwise.</returns>
	    public SqlBoolean CheckValidLicense(String sContractorUseType)
	    {
	        Result result = Result.Success;

	        bool bWasValidLicenseFound = false;
	        DateTime dtNow = ServerApplication.GetDateNow();

	        if (sContractorUseType.Length > 0)
	        {
	            //loop through all the contractor licenses to determine validity
	            foreach (IApplicantLicenseCheck oChk in ApplicantLicenseChecks)
	            {
	                var oCurLicense = (IContractorsLicense) ServerApplication.NewComponent("Welririx.Resources.ContractorsLicense", UserInfo);

	                if (oCurLicense != null)
	                {
	                    oCurLicense.ContractorsLicenseKey = oChk.RequiredContractorLicense.ContractorsLicenseKey;
	                    result = oCurLicense.LoadByKey();

	                    //check if this one is valid						
	                    if (result.IsSuccess && (oCurLicense.LicenseType.Code == sContractorUseType) && 
	                        (! oCurLicense.IsInactive))
	                    {
	                        //Make sure this license is not yet expired.
	                        if (oCurLicense.ExpireDate.CompareTo(dtNow) > 0 || oCurLicense.ExpireDate.Year <= 1)
	                        {
	                            //found one license that is not inactive and the type matches
	                            bWasValidLicenseFound = true;
	                            break;
	                        }
	                    }
	                }
	            }//foreach

	            //If no license was found and autofill is true then add all types as chk's
	            if (! bWasValidLicenseFound)
	            {
	                // When no valid license is found and the type allows autofill, the applicants'
	                // own licenses of this type are added as checks. The add sets the flag true as
	                // soon as one check is added, whether or not that license is active or
	                // unexpired.
	                if (ApplicationType.AutoFill)
	                {
	                    //Add all the contractor licenses as license checks						
	                    result += AddApplicantLicenseCheck(true, sContractorUseType, ref bWasValidLicenseFound);
	                }
	            }
	        }

	        return (SqlBoolean)bWasValidLicenseFound;
	    }

	    /// <summary>
	    /// Checks the applicant for the valid license.
	    /// </summary>
	    /// <param name="sContractorUseType">The license use type</param>
	    /// <param name="dtStatus">The status data structure.</param>
	    /// <param name="bSameGroup">Boolean variable to identify if group number should be used to populate on statuses</param>
	    /// <returns>T/F - True:If valid license found.  False:otherwise.</returns>
	    public SqlBoolean CheckValidLicense(String sContractorUseType, ref DataTable dtStatus, bool bSameGroup)
	    {
	        return CheckValidLicense("1", sContractorUseType, ref dtStatus, bSameGroup);
	    }

	    /// <summary>
	    /// Checks the applicant for the valid license.
	    /// </summary>
	    /// <param name="StatusCheckKey">Identify which status check is being checked.</param>
	    /// <param name="sContractorUseType">The license use type</param>
	    /// <param name="dtStatus">The status data structure.</param>
	    /// <param name="bSameGroup">Boolean variable to identify if group number should be used to populate on statuses</param>
	    /// <returns>T/F - True:If valid license found.  False:otherwise.</returns>
	    public SqlBoolean CheckValidLicense(String StatusCheckKey, String sContractorUseType, ref DataTable dtStatus, bool bSameGroup)
	    {
	        Result result = Result.Success;

	        bool bFoundLicenseType = false;
	        SqlBoolean bWasValidLicenseFound = new SqlBoolean(false);
	        DateTime dtNow = ServerApplication.GetDateNow();
	        string sMsg = "";
		
	        if (sContractorUseType.Length > 0)
	        {
	            //loop through all the contractor licenses to determine validity
	            foreach (IApplicantLicenseCheck oChk in ApplicantLicenseChecks)
	            {
	                var oCurLicense = 
	                    (IContractorsLicense) ServerApplication.NewComponent("Welririx.Resources.ContractorsLicense", null, UserInfo);

	                //Only check licenses of valid people.
	                if (oChk.RequiredContractorLicense.Licensee.IsEffective)
	                {
	                    oCurLicense.ContractorsLicenseKey = oChk.RequiredContractorLicense.ContractorsLicenseKey;
	                    result = oCurLicense.LoadByKey();

	                    //check if this one is valid						
	                    if (result.IsSuccess && oCurLicense.LicenseType.Code == sContractorUseType)
	                    {
	                        bFoundLicenseType = true;

	                        //Once the license type is found, just because the license type is found, that doesn't mean the license is 
	                        //valid.  So now check for the remaining criteria.
	                        if (! oCurLicense.IsInactive)
	                        {
	                            //Make sure this license is not yet expired.
	                            if (oCurLicense.ExpireDate.CompareTo(dtNow) > 0 || oCurLicense.ExpireDate.Year <= 1)
	                            {
	                                //found one license that is not inactive and the type matches
	                                bWasValidLicenseFound = true;
	                                break;
	                            }
	                        }
	                    }
	                }
	            }//foreach

	            //Need to alert the user to the problem here.
	            if (! bWasValidLicenseFound)
	            {		
	                // The Failed row tells apart two cases: no license of this type exists at all,
	                // or one exists but is inactive or expired.
	                if (! bFoundLicenseType)
	                {
	                    LoadLocalString(ref sMsg, m_NOTFOUND);
	                    // These rows must match the column layout of dtStatus (11 values); the
	                    // caller has to supply a table built with that layout.
	                    dtStatus.Rows.Add("Failed", "N", sContractorUseType, sMsg, "Required License", "1", 
	                        "", StatusCheckKey, "", "", "");							
	                }
	                else
	                {
	                    LoadLocalString(ref sMsg, m_NOTVALID);
	                    dtStatus.Rows.Add("Failed", "N", sContractorUseType, sMsg, "Required License", "1", 
	                        "", StatusCheckKey, "", "", "");							
	                }
	            }
	        }

	        return bWasValidLicenseFound;
	    }

	    /// <summary>
	    /// Add contractor license checks for all applicable contractor licenses
	    /// </summary>
	    /// <param name="CheckSpecificLicenseType">Specified whether a specific license should be checked or not</param>
	    /// <param name="LicenseType">License type code that should be autofilled with default to not specific type</param>
	    /// <param name="WasValidLicenseFound">Identify whether a valid license was found or not</param>
	    /// <returns>Result object providing status of the operation and/or any applicable error data.</returns>
	    private Result AddApplicantLicenseCheck(bool CheckSpecificLicenseType, String LicenseType, ref bool WasValidLicenseFound)
	    {
	        Result result = Result.Success;

	        // Reset here, then set true by any applicant that gets a check added, so the outcome
	        // is an OR across all applicants.
	        WasValidLicenseFound = false;

	        //Loop through all applicants
	        foreach (IApplicant oAppl in Applicants)
	        {
	            result += AddApplicantLicenseCheck(CheckSpecificLicenseType, LicenseType, ref WasValidLicenseFound, oAppl);
	        }

	        return result;
	    }

	    /// <summary>
	    /// Add contractor license checks for the specified applicant object with all applicable contractor licenses
	    /// </summary>
	    /// <param name="CheckSpecificLicenseType">Specified whether a specific license should be checked or not</param>
	    /// <param name="LicenseType">License type code that should be autofilled with default to not specific type</param>
	    /// <param name="WasValidLicenseFound">Identify whether a valid license was found or not</param>
	    /// <param name="oApl">The applicant</param>
	    /// <returns>Result object providing status of the operation and/or any applicable error data.</returns>
	    private Result AddApplicantLicenseCheck(bool CheckSpecificLicenseType, String LicenseType, ref bool WasValidLicenseFound, IApplicant oApl)
	    {
	        Result result = Result.Success;

	        var colLicense = (IContractorsLicenseCollection) ServerApplication.
	            NewComponent("Welririx.Resources.ContractorsLicenseCollection", null, UserInfo);

	        if (colLicense != null)
	        {
	            colLicense.Licensee = oApl.Contact.Identity.IdentityKey;
	            result = oApl.Contact.Identity.GetContractorsLicenses(ref colLicense);

	            if (result.IsSuccess)
	            {
	                //If we have an autofill value check for which license and create it
	                foreach (IContractorsLicense oLic in colLicense)
	                {
	                    IApplicantLicenseCheck oAppLicCheck = (IApplicantLicenseCheck) ServerApplication.
	                        NewComponent("Welririx.CDR.Use.ApplicantLicenseCheck", null, UserInfo);

	                    oAppLicCheck.RequiredContractorLicense.ContractorsLicenseKey = oLic.ContractorsLicenseKey;
	                    oAppLicCheck.UseApplication.UseApplicationKey = UseApplicationKey;

	                    /*When we autofill, we have to check whether this application already has this license type in it's
	                    collection.  If the autofill option is true, then creating the applicant license check will 
	                    automatically add the new license to the collection.  Therefore, we must first check if any of the
	                    licenses from the applicant has this license before adding. */
	                    IApplicantLicenseCheckCollection colCheck = 
	                        (IApplicantLicenseCheckCollection) ServerApplication.
	                        NewComponent("Welririx.CDR.Use.ApplicantLicenseCheckCollection", null, UserInfo);

	                    colCheck.RequiredContractorLicense = oLic.ContractorsLicenseKey;
	                    colCheck.UseApplication = UseApplicationKey;
	                    result = colCheck.Load();

	                    // When a specific type is requested, only the applicant's licenses of that
	                    // type become checks; otherwise all of them do. The result of
	                    // colCheck.Load() is overwritten by Add() whenever a check is added.
	                    if (! CheckSpecificLicenseType || (CheckSpecificLicenseType && 
	                        (oAppLicCheck.RequiredContractorLicense.LicenseType.Code.ToString() == LicenseType.ToString())))
	                    {
	                        result = oAppLicCheck.Add();
	                        WasValidLicenseFound = true;

	                        // If there are failures here, you want to break out of loop, not license populations
	                        if (!result.IsSuccess || result.HasFailed)
	                        {
	                            break;
	                        }
	                    }//found one
	                }//foreach
	            }//ok
	        }

	        return result;
	    }

	    /// <summary>
	    /// Auto fill contractor license checks 
	    /// </summary>
	    /// <returns>Result object providing status of the operation and/or any applicable error data.</returns>
	    public Result AutoFillContractorLicenses()
	    {
	        Result result = Result.Success;

	        if (ApplicationType.AutoFill)
	        {
	            bool WasValidLicenseFound = false;

	            //Add all the contractor licenses as license checks
	            result += AddApplicantLicenseCheck(false, "", ref WasValidLicenseFound);
	        }

	        return result;
	    }

	    /// <summary>
	    /// Auto fill contractor license checks 
	    /// </summary>
	    /// <param name="oAppl">The applicant object</param>
	    /// <returns>Result object providing status of the operation and/or any applicable error data.</returns>
	    public Result AutoFillContractorLicenses(IApplicant oAppl)
	    {
	        Result result = Result.Success;

	        if (ApplicationType.AutoFill)
	        {
	            bool WasValidLicenseFound = false;

	            //Add all the contractor licenses as license checks
	            result += AddApplicantLicenseCheck(false, "", ref WasValidLicenseFound, oAppl);
	        }

	        return result;
	    }

	    /// <summary>
	    /// Checks the applicant application license group
	    /// </summary>
	    /// <param name="ReqLicList">The application required licensed list</param>
	    /// <param name="nCurGroupNumber">The current license group number</param>
	    /// <returns>T/F - True:If valid license group.  False:otherwise.</returns>
	    private SqlBoolean CheckGroupUse(ArrayList ReqLicList, int nCurGroupNumber)
	    {
	        var bReturn = new SqlBoolean(false);

	        foreach (Object oLic in ReqLicList)
	        {
	            var oCurLic = (IRequiredLicense) ServerApplication.NewComponent("Welririx.CDR.Use.RequiredLicense", null, UserInfo);

	            if (oCurLic != null)
	            {
	                oCurLic = (IRequiredLicense) oLic;

	                if (nCurGroupNumber == oCurLic.GroupNumber)
	                {
	                    // A group passes when any one of its license types is valid (OR across the
	                    // group). Groups are then ANDed together by the caller.
	                    bReturn |= CheckValidLicense(oCurLic.ContractorLicenseType.Code);
	                }
	            }
	        }

	        return bReturn;
	    }

	    /// <summary>
	    /// Checks the applicant application license group with corresponding status data rows
	    /// </summary>
	    /// <param name="ReqLicList">The application required licensed list</param>
	    /// <param name="nCurGroupNumber">The current license group number</param>
	    /// <param name="dtStatus">The status data structure to update</param>
	    /// <param name="StatusCheckKey">Status check key to indentifing which status check is being added</param>
	    /// <returns>T/F - True:If valid license group.  False:otherwise.</returns>
	    private SqlBoolean CheckGroupUse(String StatusCheckKey, ArrayList ReqLicList, int nCurGroupNumber, ref DataTable dtStatus)
	    {
	        var bReturn = new SqlBoolean(false);
	        string sLicense = "";
	        string sDelimiter = "";
	        string sMessage = "";
	        LoadLocalString(ref sDelimiter, m_LICDELIMITER);
	        int nLicInGroupFound = 0;

	        foreach (Object oLic in ReqLicList)
	        {
	            var oCurLic = (IRequiredLicense) ServerApplication.NewComponent("Welririx.CDR.Use.RequiredLicense", null, UserInfo);

	            if (oCurLic != null)
	            {
	                oCurLic = (IRequiredLicense) oLic;

	                if (nCurGroupNumber == oCurLic.GroupNumber)
	                {
	                    // Builds the group's codes joined by the localized delimiter, for example
	                    // "A" + ";" + "B" gives "A;B", which is used in the Passed row.
	                    if (nLicInGroupFound > 0)
	                        sLicense = sLicense + sDelimiter;

	                    sLicense = sLicense + oCurLic.ContractorLicenseType.Code;
	                    // Each type in the group that is not held writes its own Failed row. A
	                    // single Passed row is added afterwards when any type in the group is
	                    // valid, so a passing group can show both Failed and Passed rows.
	                    bReturn |= CheckValidLicense(StatusCheckKey, oCurLic.ContractorLicenseType.Code, ref dtStatus, true);
	                    nLicInGroupFound++;
	                }
	            }
	        }

	        //There is at least one license in this group is valid
	        if (bReturn)
	        {
	            LoadLocalString(ref sMessage, m_FOUNDVALID);
	            dtStatus.Rows.Add("Passed", "N", sLicense, sMessage, "Required License", "1", 
	                "", StatusCheckKey, "", "", "");		
	        }

	        return bReturn;
	    }

		#endregion
	}
}
#pragma warning restore 1591
