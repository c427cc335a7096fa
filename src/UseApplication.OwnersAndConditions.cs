/*
 * Keeps a use application's applicants, license checks, associated properties and conditions in
 * step with its site and process state. Owner filling picks the site from the address, then the
 * parcel, then the property information. It gathers owner contact keys through GetSiteOwners and
 * appends them as auto-populated primary-owner applicants built by CreateUseApplicant; the
 * site-switching overload first strips the given site's auto-populated owners with
 * RemoveSiteOwners. Adding, updating and deleting a single condition reloads the application, runs
 * inside a named transaction, and calls ProcessNextState only after a commit. The
 * CheckConditionStatus overloads count conditions by approval state, type code and approval code,
 * and one also writes a status row for each condition it counts.
 */
using System;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.BatchProcessing;

using Welririx.CDR.Use;

using Welririx.Property;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	public partial class UseApplication : UseApplicationBase, IUseApplication, IFeeRecalc
	{
        #region Owners Methods

        /// <summary>
        /// Fills CurrentOwners with the contact keys of one site's current owners, chosen by
        /// SiteOption, and returns the combined result of the load and the owner lookups. For an
        /// address or parcel that loads with data, linked records are consulted only when the site
        /// itself yields no owners. Any option other than the three handled leaves the list empty
        /// and returns Success.
        /// </summary>
        private Result GetSiteOwners(ApplicationSiteOption SiteOption, int key, out ArrayList CurrentOwners)
        {
            Result oResult = Result.Success;
            // The list is created before any branch, so callers get a non-null list even when the
            // load fails or no branch matches.
            CurrentOwners = new ArrayList();

            //Load Site
            if(SiteOption == ApplicationSiteOption.SiteOptionSiteAddress)
            {
                IAddress oAddress = (IAddress)ServerApplication.NewComponent("Welririx.Property.Address", null, this.UserInfo);
                if (oAddress != null)
                {
                    oAddress.AddressKey = key;
                    // Set before the load; the fallback below walks AddressParcelLinks on this
                    // loaded address.
                    oAddress.ProcessCollectionsRecursively = true;
                    // Assigned rather than added, so a failed or empty load replaces the initial
                    // Success and becomes the method's result.
                    oResult = oAddress.LoadByKey();
                    // A load that finds no record also ends here, returning that result with an
                    // empty list.
                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        //Load address owners
                        IAddressContactLinkCollection oAddCntColl = (IAddressContactLinkCollection)ServerApplication.NewComponent(
                               "Welririx.Property.AddressContactLinkCollection", null, this.UserInfo);
                        if (oAddCntColl != null)
                        {
                            // The lookup's result is added to the load result instead of replacing
                            // it.
                            oResult += oAddCntColl.GetCurrentOwners(CurrentOwners, key);
                        }

                        //Load Owners from parcel if no address owners found
                        if (CurrentOwners.Count == 0)
                        {
                            // Fallback: each linked parcel with a key above 1 adds its owners to
                            // the same list. An address linked to two owned parcels can therefore
                            // yield keys from both, including repeats, which FillSiteOwners later
                            // removes.
                            foreach (IAddressParcelLink oAddPcl in oAddress.AddressParcelLinks)
                            {
                                if (oAddPcl.Parcel.ParcelKey > 1)
                                {
                                    IParcelContactLinkCollection oPccColl = (IParcelContactLinkCollection)ServerApplication.NewComponent(
                                            "Welririx.Property.ParcelContactLinkCollection", null, this.UserInfo);
                                    if (oPccColl != null)
                                    {
                                        oResult += oPccColl.GetCurrentOwners(CurrentOwners, oAddPcl.Parcel.ParcelKey, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Load Parcel
            else if(SiteOption == ApplicationSiteOption.SiteOptionParcel)
            {
                IParcel oParcel = (IParcel)ServerApplication.NewComponent("Welririx.Property.Parcel", null, this.UserInfo);
                if (oParcel != null)
                {
                    oParcel.ParcelKey = key;
                    oParcel.ProcessCollectionsRecursively = true;
                    // As for the address, a failed load or one with no data is returned with no
                    // owners.
                    oResult = oParcel.LoadByKey();
                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        //Load parcel owners
                        IParcelContactLinkCollection oPcClColl = (IParcelContactLinkCollection)ServerApplication.NewComponent(
                             "Welririx.Property.ParcelContactLinkCollection", null, this.UserInfo);
                        if (oPcClColl != null)
                        {
                            oResult += oPcClColl.GetCurrentOwners(CurrentOwners, key, true);
                        }

                        //Load Owners from address if no parcel owners found
                        if (CurrentOwners.Count == 0)
                        {
                            // Fallback when the parcel has no owners: for every link whose parcel
                            // key is above 1, the owners of that link's address are appended.
                            foreach (IAddressParcelLink oAddPcl in oParcel.AddressParcelLinks)
                            {
                                if (oAddPcl.Parcel.ParcelKey > 1)
                                {
                                    IAddressContactLinkCollection oAcClColl = (IAddressContactLinkCollection)ServerApplication.NewComponent(
                                            "Welririx.Property.AddressContactLinkCollection", null, this.UserInfo);
                                    if (oAcClColl != null)
                                    {
                                        oResult += oAcClColl.GetCurrentOwners(CurrentOwners, oAddPcl.Address.AddressKey);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            //Load Prop Info
            else if(SiteOption == ApplicationSiteOption.SiteOptionPropertyInformation)
            {
                // No record load happens on this path; the owner lookup runs directly against the
                // key.
                IPropertyInformationContactCollection oPropInfoCntColl = (IPropertyInformationContactCollection)ServerApplication.NewComponent(
                    "Welririx.Property.PropertyInformationContactCollection", null, this.UserInfo);
                if (oPropInfoCntColl != null)
                {
                    oResult += oPropInfoCntColl.GetCurrentOwners(CurrentOwners, key);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Removes applicants that were auto-populated as primary owners of the given site, found
        /// by matching contact keys against that site's current owners. Manually entered applicants
        /// and other applicant types stay. Returns Success without changes when the option is None
        /// or the key is 1 or less.
        /// </summary>
        private Result RemoveSiteOwners(ApplicationSiteOption SiteOption, int SiteKey)
        {
            Result oResult = Result.Success;
            if(SiteOption != ApplicationSiteOption.SiteOptionNone && SiteKey > 1)
            {
                ArrayList System_Owners = new ArrayList();
                oResult = GetSiteOwners(SiteOption, SiteKey, out System_Owners);
                // A failed owner lookup or an empty owner list skips removal, and the lookup
                // result is returned.
                if (oResult.IsSuccess && System_Owners.Count > 0)
                {
                    // Matches are gathered in a separate collection first, so this.Applicants is
                    // not changed while it is being enumerated.
                    IApplicantCollection oRemoveAppls = (IApplicantCollection)ServerApplication.NewComponent(
                            "Welririx.CDR.Use.ApplicantCollection", null, this.UserInfo);
                    if (oRemoveAppls != null)
                    {
                        //Find auto populated primary site owners
                        foreach (int SrcContactKey in System_Owners)
                        {
                            // Nested scan over owner keys and applicants. Example: owners [5, 9],
                            // with applicants for contact 5 (auto-populated primary owner) and
                            // contact 9 (entered manually), collects only the first.
                            foreach (IApplicant oApl in this.Applicants)
                            {
                                if(oApl.Contact.ContactKey == SrcContactKey && 
                                    oApl.ApplicantType == UseApplicantType.UsePrimaryOwner && 
                                    oApl.IsAutoPopulated)
                                    oRemoveAppls.Add(oApl);
                            }
                        }
                        //Remove applicants from current use
                        foreach(IApplicant oApl in oRemoveAppls)
                        {
                            // Applicants loaded from storage are deleted there; the others are
                            // only removed from the in-memory collection.
                            if(oApl.IsLoaded)
                                oResult = oApl.Delete();
                            else
                                this.Applicants.Remove(oApl);
                        }
                    }
                }
            }

            return oResult;
        }


        /// <summary>
        /// Appends the current owners of this application's site as applicants and returns the
        /// result of the lookups and adds. The site comes from the first of Address, Parcel and
        /// Property whose key is above 1, so an application with both an address and a parcel uses
        /// only the address owners. Contacts that already have an applicant are kept, not
        /// duplicated.
        /// </summary>
        private Result FillSiteOwners()
        {
            Result oResult = Result.Success;
            // If no site key is above 1, the list stays empty and the method returns Success
            // without changes.
            ArrayList CurrentOwners = new ArrayList();

            //Site address
            if (this.Address.AddressKey > 1)
                oResult = GetSiteOwners(ApplicationSiteOption.SiteOptionSiteAddress, this.Address.AddressKey, out CurrentOwners);
            //Parcel
            else if (this.Parcel.ParcelKey > 1)
                oResult = GetSiteOwners(ApplicationSiteOption.SiteOptionParcel, this.Parcel.ParcelKey, out CurrentOwners);
            //Property Info.
            else if (this.Property.PropertyKey > 1)
                oResult = GetSiteOwners(ApplicationSiteOption.SiteOptionPropertyInformation, this.Property.PropertyKey, out CurrentOwners);

            //Found Current Owners
            if (oResult.IsSuccess && CurrentOwners.Count > 0)
            {
                // Decides whether the next owner handled becomes the primary applicant; it starts
                // true and is cleared if an existing primary applicant is found.
                bool isFirstOwner = true;
                IApplicantCollection oCheckDupApp = (IApplicantCollection)ServerApplication.NewComponent(
                            "Welririx.CDR.Use.ApplicantCollection", null, this.UserInfo);
                if (oCheckDupApp != null)
                {
                    //Determine if Use has primary owner
                    foreach (IApplicant oApl in this.Applicants)
                    {
                        if(oApl.IsPrimaryApplicant)
                        {
                            // One existing primary applicant is enough, so the scan stops at the
                            // first.
                            isFirstOwner = false;
                            break;
                        }
                    }
                }

                //Remove Duplicates in System_Owners array
                CurrentOwners = SortingUtils.RemoveDuplicates<int>(CurrentOwners);
                // Example: no existing primary applicant and owner keys [12, 7] after
                // de-duplication. The first key handled becomes primary, either by flagging its
                // matching existing applicant or by adding a new primary applicant; the second key
                // is added as non-primary.
                foreach (int iCntKey in CurrentOwners)
                {
                    // A fresh applicant is built for each owner; when the contact turns out to be
                    // present already, it is simply not added.
                    IApplicant oNewAppl = (IApplicant)ServerApplication.NewComponent(
                        "Welririx.CDR.Use.Applicant", null, this.UserInfo);
                    // After any step fails, the remaining owners are skipped and the failing
                    // result is returned.
                    if (oResult.IsSuccess)
                    {
                        //Create new applicant
                        oResult = CreateUseApplicant(oNewAppl, iCntKey, isFirstOwner);
                        //Check if already added
                        bool IsFound = false;
                        //Important to stop autopaging before loop through collection since it may re-populate the collection
                        this.Applicants.AutoPage = false;
                        // Matching is by contact key alone, so a contact already listed under any
                        // applicant type counts as added, and no primary-owner entry is created
                        // for it.
                        foreach (IApplicant existingAppl in this.Applicants)
                        {
                            if (existingAppl.Contact.ContactKey == oNewAppl.Contact.ContactKey)
                            {
                                // An existing applicant takes the primary flag only while no
                                // primary has been assigned in this pass; later matches keep their
                                // own flags.
                                if (isFirstOwner)
                                {
                                    existingAppl.IsPrimaryApplicant = true;
                                    isFirstOwner = false;
                                }
                                IsFound = true;
                                break;
                            }
                        }
                        if (!IsFound)
                        {
                            // Added only when CreateUseApplicant succeeded. Marking it
                            // auto-populated is what lets RemoveSiteOwners find and remove it
                            // later.
                            if (oResult.IsSuccess)
                            {
                                oNewAppl.IsAutoPopulated = true;
                                oNewAppl.UseApplication = this;
                                oResult = this.Applicants.Add(oNewAppl);
                            }

                            //If Result is duplicate then still Success
                            if (oResult.Code == 4164995)
                                oResult = Result.Success;
                            // Cleared even when the add failed, so at most one owner is made
                            // primary per call.
                            isFirstOwner = false;
                        }
                        else
                            IsFound = false;
                    }
                }
            }
            return oResult;
        }
        
        /// <summary>
        /// Used to fill applicants collection with all current owners
        /// </summary>
        /// <returns>oResult</returns>
        public Result FillPrimarySiteCurrentOwners()
        {
            //Turn APUSE AutoPage OFF
            this.Applicants.AutoPage = false;

            //All owners are populated and appended to current list of applicants. 
            //Current listed primary owners are not replaced.

            return FillSiteOwners();
        }
        
        /// <summary>
        /// Used to fill applicants collection with all current owners
        /// This will remove all Auto populated owners of primary site first 
        /// and then repopulate the new list of owners
        /// </summary>
        /// <returns>oResult</returns>
        public Result FillPrimarySiteCurrentOwners(ApplicationSiteOption siteOption, int siteKey)
        {
            //Turn APUSE AutoPage OFF
            this.Applicants.AutoPage = false;

            // siteOption and siteKey name the site whose auto-populated owners are removed; the
            // owners added afterwards come from this application's own Address, Parcel or
            // Property, which FillSiteOwners reads.
            Result oResult = Result.Success;

            //Remove current owners if they are already Auto populated, this will 
            //allow re-fill of applicants based on new primary site
            oResult = RemoveSiteOwners(siteOption, siteKey);

            // Removal has to come first: FillSiteOwners skips any contact already present, so old
            // entries left in place would stay and their contacts would count as already added.
            if (oResult.IsSuccess)
            {
                //Populate Applicants with the new owner list
                oResult = FillSiteOwners();
            }

            return oResult;
        }

        /// <summary>
        /// Loads the contact by key and, when data is found, fills oNewAppl as a primary-owner
        /// applicant effective today, with the primary flag from bPrimaryOwner. When the contact is
        /// not found, the applicant is left unfilled and the load result is returned for the caller
        /// to test.
        /// </summary>
        private Result CreateUseApplicant(IApplicant oNewAppl, int iContactKey, bool bPrimaryOwner)
        {
            Result oResult = Result.Success;

            IContact oContact = (IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", null, this.UserInfo);
            if (oContact != null && oNewAppl != null)
            {
                oContact.ContactKey = iContactKey;
                oResult += oContact.LoadByKey();
                // Only the no-data flag is tested here; any other load outcome still fills the
                // applicant and is passed back in oResult.
                if (oResult.IsNoDataFound == false)
                {
                    oNewAppl.Contact.ContactKey = oContact.ContactKey;
                    oNewAppl.ApplicantType = UseApplicantType.UsePrimaryOwner;
                    oNewAppl.EffectiveDate = ServerApplication.GetDateToday();
                    oNewAppl.IsPrimaryApplicant = bPrimaryOwner;
                }
            }
            return oResult;
        }
        #endregion

        #region License Check Methods
        /// <summary>
        /// This method deletes all License checks for the use
        /// </summary>
        /// <returns></returns>
        public Result DeleteApplicantLicenseChecks()
        {
            // Deletes every license check of this application in turn. The first failed delete
            // stops the loop and adds error 4201997, while checks deleted before it stay deleted.
            Result oResult = Result.Success;

            foreach (IApplicantLicenseCheck oApplctLcnsChk in this.ApplicantLicenseChecks)
            {
                if(oApplctLcnsChk.Delete().HasFailed)
                {
                    oResult = oResult.Add(4201997, ResultSeverity.Error, "An error occurred during APUSELICCHK delete");
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method deletes the license checks for the 'contactIdentity' 
        /// (contactIdentity defines whose contractors license check has to be deleted).
        /// </summary>
        /// <param name="contactIdentity"></param>
        /// <returns></returns>
        public Result DeleteApplicantLicenseChecks(IContactIdentity contactIdentity)
        {
            // Deletes the license checks whose required contractor license belongs to the given
            // identity, matched by IdentityKey. A null identity does nothing and returns Success.
            Result oResult = Result.Success;
            if (contactIdentity != null)
            {
                // The first pass only records keys; the deletes run in a second pass on separately
                // loaded records, so no delete happens while ApplicantLicenseChecks is being
                // enumerated.
                ArrayList licenseCheckToDelete = new ArrayList();
                // Load up the concerned ApplicantLicenseChecks into the ArrayList.
                foreach (IApplicantLicenseCheck appLcCheck in this.ApplicantLicenseChecks)
                {
                    if (appLcCheck.RequiredContractorLicense.Licensee.IdentityKey == contactIdentity.IdentityKey)
                    {
                        licenseCheckToDelete.Add(appLcCheck.LicenseCheckKey);
                    }
                }

                IApplicantLicenseCheck iApLcCheck = null;
                // Load and delete the ApplicantLicenseChecks.
                foreach (int licCheckKey in licenseCheckToDelete)
                {
                    // After the first failure, the remaining keys are passed over without being
                    // loaded, and that failure is returned.
                    if (oResult.IsSuccess)
                    {
                        iApLcCheck = (IApplicantLicenseCheck)ServerApplication.NewComponent(
                                    "Welririx.CDR.Use.ApplicantLicenseCheck", UserInfo);
                        if (iApLcCheck != null)
                        {
                            iApLcCheck.LicenseCheckKey = licCheckKey;
                            oResult = iApLcCheck.LoadByKey();
                            // A key that loads with no data is skipped instead of being treated as
                            // an error.
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                oResult = iApLcCheck.Delete();
                            }
                        }
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// This deletes the ApplicantLicenseCheck record for the selected ContractorUse.
        /// </summary>
        /// <param name="ContractorUseKey"></param>
        /// <returns></returns>
        private Result DeleteApplicantUseCheck(int ContractorUseKey)
        {
            // Deletes the first license check whose required contractor license key equals
            // ContractorUseKey, then drops it from the collection. Each check's required license
            // is loaded before it is compared.
            Result oResult = Result.Success;

            foreach (IApplicantLicenseCheck oApplctLcnsChk in this.ApplicantLicenseChecks)
            {
                oResult = oApplctLcnsChk.RequiredContractorLicense.Load();

                if (oResult.IsSuccess && oApplctLcnsChk.RequiredContractorLicense.ContractorsLicenseKey == ContractorUseKey)
                {
                    oResult = oApplctLcnsChk.Delete();

                    //Remove from collection
                    this.ApplicantLicenseChecks.Remove(oApplctLcnsChk);

                    // The break right after Remove ends the enumeration, so the loop never
                    // continues over the collection it has just changed; at most one check is
                    // removed per call.
                    break;
                }
            }
            return oResult;
        }
        #endregion

        #region Associated Properties Methods

        /// <summary>
        /// Deletes each associated property in turn; the first failure stops the loop and adds
        /// error 4177997, and earlier deletes are kept.
        /// </summary>
        public Result DeleteAssociatedProperties()
        {
            Result oResult = Result.Success;

            foreach (IAssociatedProperty oAssocProps in this.AssociatedProperties)
            {
                if (oAssocProps.DeleteAssociatedProperty().HasFailed)
                {
                    oResult = oResult.Add(4177997, ResultSeverity.Error, "An error occurred during USEASSOCPROP delete");
                    break;
                }
            }
            return oResult;
        }
        #endregion

        #region Condition Methods

        /// <summary>
        /// This method will add the specified condition to the list of the conditions 
        /// for this instance of COMMUSE.
        /// Hence before calling this method the COMMUSE instance should have consist
        /// a valid UseApplicationKey.
        /// </summary>
        /// <param name="oCond">Will Hold the specified conditions to add</param>
        /// <returns>oResult</returns>
        public Result AddCondition(ICondition oCond)
        {
            // Adds one condition in a transaction after reloading this application, then runs the
            // next process state once the add is committed. The reload uses UseApplicationKey when
            // it is above 1, otherwise ApplicationNumber when it is non-empty; with neither, the
            // in-memory state is used as it is.
            Result oResult = Result.Success;

            if (this.UseApplicationKey > 1)
            {
                oResult = this.LoadByKey();
            }
            else if (this.ApplicationNumber.Length > 0)
            {
                oResult = this.LoadByID();
            }

            if (oResult.IsSuccess)
            {
                // The transaction begins only after a successful reload, so a failed reload
                // returns without touching the condition.
                oResult = this.BeginTransaction("AddUseCondition");
            }
            if (oResult.IsSuccess)
            {

                try
                {
                    // true marks the check as being for an add; if the check fails, its result is
                    // combined with the rollback result.
                    oResult = this.CheckBeforeAddOrUpdateCondition(oCond, true);
                    if (oResult.IsSuccess)
                    {
                        oResult = oCond.Add();
                        if (oResult.IsSuccess)
                        {
                            oResult = this.CommitTransaction("AddUseCondition");

                            //Execute the next state defined in the FHSSTA
                            if (oResult.IsSuccess)
                            {
                                // Runs after the commit, outside the transaction, so a failure
                                // here cannot undo the saved condition; its result replaces the
                                // commit result.
                                oResult = this.ProcessNextState();
                            }
                        }
                        else
                        {
                            // The failing add result is kept and the rollback result is added to
                            // it, so the caller sees both.
                            oResult = oResult + this.RollBackTransaction("AddUseCondition");
                        }
                    }
                    else
                    {
                        oResult = oResult + this.RollBackTransaction("AddUseCondition");
                    }
                }
                catch (Exception ex)
                {
                    // On an exception, the rollback result replaces whatever step was under way,
                    // and a warning 4182999 carrying the exception is added.
                    oResult = this.RollBackTransaction("AddUseCondition");
                    oResult = oResult + new Result(4182999, ResultSeverity.Warning, ex);
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method will update all the specified conditions to the list of the 
        /// conditions for this instance of COMMUSE.
        /// Hence before calling this method the USE instance should have consist
        /// a valid UseApplicationKey.
        /// </summary>
        /// <param name="oCond">Will Hold the specified conditions to update.</param>
        /// <returns>oResult</returns>
        public Result UpdateCondition(ICondition oCond)
        {
            // Updates one condition with the same reload, transaction and next-state sequence as
            // AddCondition, with the pre-check run in update mode.
            Result oResult = Result.Success;

            if (this.UseApplicationKey > 1)
            {
                oResult = this.LoadByKey();
            }
            else if (this.ApplicationNumber.Length > 0)
            {
                oResult = this.LoadByID();
            }

            if (oResult.IsSuccess)
            {
                oResult = this.BeginTransaction("UpdateUseCondition");
            }
            if (oResult.IsSuccess)
            {

                try
                {
                    oResult = this.CheckBeforeAddOrUpdateCondition(oCond, false);
                    // Unlike the add, a check that reports no data also leads to a rollback, so a
                    // condition the check cannot find is never updated.
                    if (oResult.IsSuccess && !oResult.IsNoDataFound)
                    {
                        oResult = oCond.Update();

                        if (oResult.IsSuccess)
                        {
                            oResult = this.CommitTransaction("UpdateUseCondition");

                            //Execute the next state defined in the FHSSTA
                            if (oResult.IsSuccess)
                            {
                                oResult = this.ProcessNextState();
                            }
                        }
                        else
                        {
                            oResult = oResult + this.RollBackTransaction("UpdateUseCondition");
                        }
                    }
                    else
                    {
                        oResult = oResult + this.RollBackTransaction("UpdateUseCondition");
                    }
                }
                catch (Exception ex)
                {
                    oResult = this.RollBackTransaction("UpdateUseCondition");
                    // As in the add, the rollback result replaces the step under way and a warning
                    // 4182998 carrying the exception is added.
                    oResult = oResult + new Result(4182998, ResultSeverity.Warning, ex);
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method will Delete all the specified conditions to the list of the 
        /// conditions for this instance of COMMUSE.
        /// </summary>
        /// <returns></returns>
        public Result DeleteConditions()
        {
            // Deletes each condition of this application in turn, without a transaction. The first
            // failure stops the loop and adds error 4182997, and earlier deletes stay in place.
            Result oResult = Result.Success;

            foreach (ICondition oCond in this.Conditions)
            {
                if (oCond.Delete().HasFailed)
                {
                    oResult = oResult.Add(4182997, ResultSeverity.Error, "An error occurred during APUSECOND delete");
                    break;
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method will delete the specified condition from the list of the conditions 
        /// for this instance of COMMUSE.
        /// Hence before calling this method the COMMUSE instance should have consist
        /// a valid USEAPPLICATIONKEY and CONDITIONKEY.
        /// </summary>
        /// <param name="oCond">Will hold the specified conditions to delete.</param>
        /// <returns>oResult</returns>
        public Result DeleteCondition(ICondition oCond)
        {
            // Deletes one condition in a transaction after the same reload as AddCondition. The
            // condition is loaded by its key first, so oCond must carry a valid condition key.
            Result oResult = Result.Success;

            if (this.UseApplicationKey > 1)
            {
                oResult = this.LoadByKey();
            }
            else if (this.ApplicationNumber.Length > 0)
            {
                oResult = this.LoadByID();
            }

            if (oResult.IsSuccess)
            {
                oResult = this.BeginTransaction("DeleteUseCondition");
            }
            if (oResult.IsSuccess)
            {

                try
                {
                    oResult = oCond.LoadByKey();
                    if (oResult.IsSuccess)
                    {
                        oResult = oCond.Delete();
                    }
                    if (oResult.IsSuccess)
                    {
                        oResult = this.CommitTransaction("DeleteUseCondition");

                        //Execute the next state defined in the FHSSTA
                        if (oResult.IsSuccess)
                        {
                            // Here the next-state result is added to the commit result instead of
                            // replacing it.
                            oResult += this.ProcessNextState();
                        }
                    }
                    else
                    {
                        // The rollback result is discarded; the returned result is the failing
                        // load or delete.
                        this.RollBackTransaction("DeleteUseCondition");
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls back and adds a warning 4182997 carrying the exception to
                    // the rollback result.
                    oResult = this.RollBackTransaction("DeleteUseCondition");
                    oResult = oResult + new Result(4182997, ResultSeverity.Warning, ex);
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method will add the all the automatic conditions to the list of the 
        /// conditions for this instance of COMMUSE.
        /// </summary>
        /// <param name="sProcessState"></param>
        /// <returns></returns>
        public Result AddProcessStateConditions(string sProcessState)
        {
            // assume that APUSESTA formulas are processed by calling function in this class
            Result oResult = Result.Success;
            // Adds the automatic conditions set up for the named process state of this
            // application's type. Each condition type whose add-on formula does not veto it
            // becomes a new unapproved, computer-generated condition in this.Conditions. The first
            // failed add stops the loop and is returned.
            IApplicationProcessState oPState = (IApplicationProcessState)ServerApplication.NewComponent(
                "Welririx.CDR.Use.ApplicationProcessState", null, this.UserInfo);
            // A null or empty state code skips the load; the ProcessStateKey test below then
            // decides whether anything is added.
            if (sProcessState != null && sProcessState.Length > 0 && oPState != null)
            {
                oPState.Code = sProcessState;
                oPState.ApplicationType = this.ApplicationType;
                oResult = oPState.LoadByID();
            }
            // The state must load successfully with data and have a key above 1; otherwise nothing
            // is added and the load result is returned.
            if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oPState.ProcessStateKey > 1)
            {
                ComponentList oCTypes = null;

                // sort conditions in order of sequence number relative to state
                oResult = this.ApplicationType.GetProcessStateConditionTypes(oPState.ProcessStateKey, out oCTypes);
                if (oResult.IsSuccess && oCTypes != null)
                {
                    foreach (object oItem in oCTypes)
                    {
                        IConditionType oCtypeItem = (IConditionType)ServerApplication.NewComponent(
                            "Welririx.CDR.Use.ConditionType", null, this.UserInfo);
                        // Each list entry is a DictionaryEntry whose Value holds the condition
                        // type to apply.
                        DictionaryEntry oDataItem = (DictionaryEntry)oItem;
                        if (oCtypeItem != null)
                        {
                            oCtypeItem = (IConditionType)oDataItem.Value;

                            // check the automatic condition formula
                            bool bAllowInsert = true;
                            // A formula runs only when its handler key is above 1, and it receives
                            // this application as its argument.
                            if (oCtypeItem.AddOnConditionFormula.HandlerKey > 1)
                            {
                                oResult = ServerApplication.InvokeSpecificEvent(
                                    oCtypeItem.AddOnConditionFormula.HandlerKey, this.UserInfo, out object returnValue, this);
                                // Only a Boolean return value can veto the insert; a failed call,
                                // null or any other type leaves bAllowInsert true. Example: a
                                // handler returning false skips this type, but one returning the
                                // string "false" does not.
                                if (oResult.IsSuccess && returnValue != null &&
                                    returnValue.GetType() == typeof(System.Boolean))
                                {
                                    bAllowInsert = (bool)returnValue;
                                }
                            }
                            if (bAllowInsert)
                            {
                                ICondition oCond = (ICondition)ServerApplication.NewComponent(
                                    "Welririx.CDR.Use.Condition", null, this.UserInfo);
                                if (oCond != null)
                                {
                                    oCond.UseApplication = this;
                                    oCond.ConditionType = oCtypeItem;
                                    oCond.IsSupervisorRequired = oCtypeItem.IsSupervisorApprovalRequired;
                                    oCond.AppliedBy = this.UserInfo.Employee;
                                    oCond.AppliedDateTime = ServerApplication.GetDateNow();
                                    oCond.IsComputerGenerated = true;
                                    oCond.IsApproved = false;

                                    // Example: three types where the second fails to add leaves
                                    // the first in Conditions, and the third is never tried.
                                    oResult = this.Conditions.Add(oCond);
                                    if (!oResult.IsSuccess)
                                    {
                                        break;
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
        /// Adds a new condition to the UseApplication based
        /// on the specified ConditionTypeCode.
        /// This function will figure out the correct ConditionTypeKey
        /// using the ConditionType Code and the ApplicationTypeName.
        /// </summary>
        /// <param name="sConditionType">ConditionTypeCode</param>
        public Result AddCondition(string sConditionType)
        {
            // Adds one condition whose type is looked up by code together with this application's
            // type, provided the type is currently in effect.
            Result oResult = Result.Success;

            IConditionType oConditionType = (IConditionType)ServerApplication.NewComponent(
                "Welririx.CDR.Use.ConditionType", null, this.UserInfo);
            if (oConditionType != null)
            {
                oConditionType.Code = sConditionType;
                oConditionType.ApplicationType = this.ApplicationType;
                oResult = oConditionType.LoadByID();
            }
            if (oResult.IsSuccess && oConditionType != null)
            {
                // The type counts as in effect when its effective date is earlier than now and its
                // expire date is either unset (DateTime.MinValue) or later than now. Example:
                // effective yesterday with no expire date adds the condition; expired yesterday
                // adds nothing and returns the lookup's successful result.
                DateTime effectiveDate = oConditionType.EffectiveDate;
                //Check the effective dates
                if (effectiveDate.Year < 1 ||
                    (oConditionType.EffectiveDate < ServerApplication.GetDateNow() &&
                     (oConditionType.ExpireDate == DateTime.MinValue || oConditionType.ExpireDate > ServerApplication.GetDateNow())))
                {
                    ICondition oCondition = (ICondition)ServerApplication.NewComponent(
                        "Welririx.CDR.Use.Condition", null, this.UserInfo);
                    if (oCondition != null)
                    {
                        oCondition.UseApplication = this;
                        oCondition.ConditionType = oConditionType;
                        oCondition.IsSupervisorRequired = oConditionType.IsSupervisorApprovalRequired;
                        oCondition.AppliedBy = this.UserInfo.Employee;
                        oCondition.AppliedDateTime = ServerApplication.GetDateNow();
                        oCondition.IsComputerGenerated = true;
                        oCondition.IsApproved = false;
                        // The new condition goes in unapproved and computer-generated, applied by
                        // the current employee at the current time.
                        oResult = this.Conditions.Add(oCondition);
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Checks all the conditions associated with the USE for
        /// any unapproved items.
        /// </summary>
        /// <returns>
        /// The number of unapproved condition items in the collection
        /// </returns>
        public int CheckConditionStatus()
        {
            // Counts unapproved conditions, and a null Conditions collection gives 0. Example: one
            // approved and two unapproved conditions give 2.
            int retVal = 0;

            if (this.Conditions != null)
            {
                foreach (ICondition cond in this.Conditions)
                {
                    if (!cond.IsApproved)
                    {
                        retVal++;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Checks the conditions associated with the USE based on their 
        /// approval status. i.e.. based on whether you pass it a true or
        /// false for the isApproved flag - it will return the conditions
        /// that have the same approval status.
        /// </summary>
        /// <param name="bIsApproved">boolean flag of true or false</param>
        /// <returns>A count of items that fit the status passed in</returns>
        public int CheckConditionStatus(bool bIsApproved)
        {
            // Counts conditions whose approval flag equals bIsApproved; passing false gives the
            // same count as the parameterless overload.
            int retVal = 0;

            if (this.Conditions != null)
            {
                foreach (ICondition cond in this.Conditions)
                {
                    if (cond.IsApproved == bIsApproved)
                    {
                        retVal++;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Counts conditions of the given type that have the given approval flag. An empty string
        /// or a single space means any type; otherwise codes are compared after ToUpper, so "fire"
        /// matches "FIRE".
        /// </summary>
        public int CheckConditionStatus(string sConditionType, bool bIsApproved)
        {
            int retVal = 0;

            if (this.Conditions != null)
            {
                foreach (ICondition cond in this.Conditions)
                {
                    if (sConditionType.Length == 0 || 
                        sConditionType.CompareTo(" ") == 0 ||
                        (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0 &&
                         cond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
                    {
                        if (cond.IsApproved == bIsApproved)
                        {
                            retVal++;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Counts conditions by approval code, type code and approval flag, where blank means empty
        /// or a single space. A given approval code filters on it; a blank approval code with a
        /// type given uses the type-only overload; with both blank, a different count is returned.
        /// </summary>
        public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved)
        {
            int retVal = 0;
            if (sApprovalCode.Length > 0 && sApprovalCode.CompareTo(" ") != 0)
            {
                if (this.Conditions != null)
                {
                    foreach (ICondition cond in this.Conditions)
                    {
                        // With a blank type, only the approval code, compared after ToUpper, and
                        // the flag have to match.
                        if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0)
                        {
                            if (cond.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() &&
                                cond.IsApproved == bIsApproved)
                            {
                                retVal++;
                            }
                        }
                        else if (sConditionType.Length > 0 &&
                                 cond.ConditionType.Code.ToUpper() == sConditionType.ToUpper() &&
                                 cond.ApprovalCode.Code.ToUpper() == sApprovalCode.ToUpper() &&
                                 cond.IsApproved == bIsApproved)
                        {
                            // With a type given, the type code, approval code and flag must all
                            // match, and both codes are compared after ToUpper.
                            retVal++;
                        }
                    }
                }
            }
            else if (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0)
            {
                // A blank approval code with a type given returns the same count as the
                // two-argument type overload.
                retVal = CheckConditionStatus(sConditionType, bIsApproved);
            }
            else
            {
                // With both blank, this counts conditions that have a blank approval code or a
                // blank type code, and bIsApproved plays no part. Example: one condition with no
                // approval code and one fully coded condition give 1.
                if (this.Conditions != null)
                {
                    foreach (ICondition cond in this.Conditions)
                    {
                        if (cond.ApprovalCode.Code.Length == 0 ||
                            cond.ApprovalCode.Code.CompareTo(" ") == 0 ||
                            cond.ConditionType.Code.Length == 0 ||
                            cond.ConditionType.Code.CompareTo(" ") == 0)
                        {
                            retVal++;
                        }
                    }
                }
            }
            return retVal;
        }


        /// <summary>
        /// Forwards to the five-argument overload with bShowAll false and StatusCheckKey "1", so
        /// only conditions whose flag equals bIsApproved are counted and written.
        /// </summary>
        public int CheckConditionStatus(string sConditionType, bool bIsApproved, ref DataTable dtStatus)
        {
            return CheckConditionStatus(false, "1", sConditionType, bIsApproved, ref dtStatus);
        }

        /// <summary>
        /// Counts conditions of the given type (blank means any) and writes a row to dtStatus for
        /// each one counted. Conditions whose flag equals bIsApproved are written as "Failed"; when
        /// bShowAll is set, the others are written as "Passed" and counted too, so the count then
        /// covers every condition of that type.
        /// </summary>
        public int CheckConditionStatus(bool bShowAll, string StatusCheckKey, string sConditionType,
            bool bIsApproved, ref DataTable dtStatus)
        {
            int retVal = 0;

            if (this.Conditions != null)
            {
                foreach (ICondition cond in this.Conditions)
                {
                    // category reports the condition's own approval state, whatever bIsApproved
                    // is.
                    string category = "";
                    if (cond.IsApproved)
                    {
                        category = "Approved";
                    }
                    else
                    {
                        category = "Not Approved";
                    }

                    if (sConditionType.Length == 0 || sConditionType.CompareTo(" ") == 0 ||
                        (sConditionType.Length > 0 && sConditionType.CompareTo(" ") != 0 && 
                         cond.ConditionType.Code.ToUpper() == sConditionType.ToUpper()))
                    {
                        if (cond.IsApproved == bIsApproved)
                        {
                            retVal++;
                            // dtStatus must already have at least eleven columns in this order, or
                            // DataRowCollection.Add throws. Example: bIsApproved false and an
                            // unapproved condition give a row that starts "Failed", "N", its type
                            // code, "Not Approved".
                            dtStatus.Rows.Add(new Object[] { "Failed", "N", cond.ConditionType.Code.ToString(), category, "Condition", cond.ConditionKey.ToString(),
                        cond.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "" });
                        }
                        else
                        {
                            if (bShowAll)
                            {
                                retVal++;
                                // With bShowAll set, an approved condition checked against
                                // bIsApproved false gives a "Passed" row with category "Approved".
                                dtStatus.Rows.Add(new Object[] { "Passed", "N", cond.ConditionType.Code.ToString(), category, "Condition", cond.ConditionKey.ToString(),
                        cond.ConditionType.DynamicPORTALDescription.ToString(), StatusCheckKey, "", "", "" });
                            } 
                        }
                    }
                }
            }

            return retVal;
        }

        public int CheckConditionStatus(string sConditionType, string sApprovalCode, bool bIsApproved, ref DataTable dtStatus)
        {
            // Forwards to the overload that also takes the approval code, with bShowAll false and
            // StatusCheckKey "1".
            return CheckConditionStatus(false, "1", sConditionType, sApprovalCode, bIsApproved, ref dtStatus);
        }

        #endregion
	}
}
