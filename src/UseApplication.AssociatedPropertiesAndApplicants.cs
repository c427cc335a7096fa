/*
 * Manages a use application's associated sites and its applicants. FillAssociatedProperties
 * requires exactly one primary site (parcel, address or property) and gathers the sites linked to
 * it. For an unsaved application the linked sites are added to the in-memory AssociatedProperties
 * collection. For a saved one each is stored through AddAssociatedProperty, and the collection is
 * then reloaded. isAssocPropADuplicate is the duplicate test run before every add, and
 * ConvertDuplicateToLinkedSite flags matching entries as linked and clears their details.
 * AddApplicant and UpdateApplicant reload the application, save the applicant inside a named
 * transaction, and then run contractor-license autofill and next-state processing after the
 * commit, reporting any failed steps as an appended error.
 */
using Welririx.Core;
using System;
using System.Data.Common;
using Welririx.GISLib;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Property;
using PropertyKeys = Welririx.Property.PropertyKeys;
using System.Xml.Serialization;

using Welririx.Resources;
namespace Welririx.CDR.Use
{
    public partial class UseApplication : UseApplicationBase, IUseApplication
    {
        #region AssociatedProperties
        /// <summary>
        /// Marks as linked every entry of the same Type as oProp that refers to the same site.
        /// Unlike isAssocPropADuplicate, it does not skip the entry with oProp's own key, so oProp
        /// is marked too when it is in the collection. A street segment matches only when the asset
        /// key is equal, the entry has no floor or room (keys 0 or 1), and all four linear measures
        /// are zero.
        /// </summary>
        public void ConvertDuplicateToLinkedSite(IAssociatedProperty oProp)
        {
            Result oResult = Result.Success;
            foreach (IAssociatedProperty oAssocProp in this.AssociatedProperties)
            {
                if (oAssocProp.Type == oProp.Type)
                {
                    switch (oProp.Type)
                    {
                        case ApplicationSiteOption.Address:
                            if (oProp.Address.AddressKey == oAssocProp.Address.AddressKey)
                            {
                                oAssocProp.isLinkedLocation = true;
                            }
                            break;
                        case ApplicationSiteOption.Parcel:
                            if (oProp.Parcel.ParcelKey == oAssocProp.Parcel.ParcelKey)
                            {
                                oAssocProp.isLinkedLocation = true;
                            }
                            break;
                        case ApplicationSiteOption.Property:
                            if (oProp.Property.PropertyKey == oAssocProp.Property.PropertyKey)
                            {
                                oAssocProp.isLinkedLocation = true;
                            }
                            break;
                        case ApplicationSiteOption.StreetSegment:
                            if (oProp.Asset.AssetKey == oAssocProp.Asset.AssetKey
                                && oAssocProp.BuildingFloor.FloorDetailKey <= 1
                                && oAssocProp.BuildingRoom.RoomDetailKey <= 1
                                && oAssocProp.LinearFromFeet == 0
                                && oAssocProp.LinearFromMeters == 0
                                && oAssocProp.LinearToFeet == 0
                                && oAssocProp.LinearToMeters == 0)
                            {
                                oAssocProp.isLinkedLocation = true;
                            }
                            break;

                    }
                    // The test reads the flag rather than the match, so an entry already flagged
                    // before this call is cleared as well, even if it did not match oProp now.
                    if (oAssocProp.isLinkedLocation)
                    {
                        // A linked entry keeps only its site identity: relationships, statuses,
                        // comments and both dates are reset, the dates to
                        // NullDefault.DateTimeDefault.
                        oAssocProp.SiteRelationship.Clear();
                        oAssocProp.SiteStatus.Clear();
                        oAssocProp.StartDateTime = NullDefault.DateTimeDefault;
                        oAssocProp.EndDateTime = NullDefault.DateTimeDefault;
                        oAssocProp.Comments = "";
                    }
                }
            }
        }

        /// <summary>
        /// Returns a SevereError (code 4068001) without touching the collection when zero or
        /// several primary sites are set. Otherwise it adds the addresses, parcels or properties
        /// linked to the one primary site, never the primary site's own type. New applications get
        /// in-memory entries only; saved applications persist each entry and reload the collection.
        /// </summary>
        public Result FillAssociatedProperties()
        {
            Result oResult = Result.Success;
            int iPrimarySiteCount = 0;
            string sSitePrimaryKeyType = "";

            // A key of 0 or 1 means the application has not been saved; for example, PrimaryKey 1
            // takes the in-memory path and 57 takes the persisting path.
            bool bNewApplication;
            if ((int)this.PrimaryKey > 1)
                bNewApplication = false;
            else
                bNewApplication = true;


            // The three primary site references are loaded so their keys can be read; a key of 0
            // or 1 counts as unset in the checks below.
            this.Parcel.Load();
            this.Address.Load();
            this.Property.Load();

            // Each set key adds one to the count and overwrites the type name. With both parcel
            // and property set, the count is 2, so the type name is never used and the "more than
            // one" error is returned.
            if (this.Parcel.ParcelKey != 0 && this.Parcel.ParcelKey != 1)
            {
                iPrimarySiteCount++;
                sSitePrimaryKeyType = "parcel";
            }
            if (this.Address.AddressKey != 0 && this.Address.AddressKey != 1)
            {
                iPrimarySiteCount++;
                sSitePrimaryKeyType = "address";
            }
            if (this.Property.PropertyKey != 0 && this.Property.PropertyKey != 1)
            {
                iPrimarySiteCount++;
                sSitePrimaryKeyType = "property";
            }
            if (iPrimarySiteCount > 1)
            {
                oResult = new Result(4068001, ResultSeverity.SevereError, "More than one primary site found. Unable to load associated properties.");
            }
            if (iPrimarySiteCount < 1)
            {
                oResult = new Result(4068001, ResultSeverity.SevereError, "No primary sites found. Unable to load associated properties.");
            }
            if (iPrimarySiteCount == 1)
            {
                if (bNewApplication)
                {
                    int iAssociatedPropKeyCounter = 0;
                    if (this.AssociatedProperties.Count != 0)
                        iAssociatedPropKeyCounter = ((AssociatedProperty)this.AssociatedProperties[this.AssociatedProperties.Count - 1]).AssociatedPropertyKey;

                    // For a parcel primary site, the addresses and properties linked to that
                    // parcel become associated entries; load results are not checked on this path.
                    if (sSitePrimaryKeyType.Equals("parcel"))
                    {
                        this.Parcel.AddressParcelLinks.Load();
                        this.Parcel.Property_Parcels.Load();


                        foreach (IAddressParcelLink oAddressParcelLink in this.Parcel.AddressParcelLinks)
                        {
                            // AutoLoad is switched off only on this new-application path; the
                            // saved-application path below leaves it unchanged and links each
                            // entry to the application key instead.
                            IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                            oAssocProp.AutoLoad = false;
                            oAssocProp.Address.AddressKey = oAddressParcelLink.Address.AddressKey;
                            oAssocProp.Type = ApplicationSiteOption.Address;
                            // The key is assigned before the duplicate test because
                            // isAssocPropADuplicate skips any existing entry that shares the
                            // candidate's key.
                            oAssocProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;

                            // IsNoDataFound means no other entry of the same type names the same
                            // site, so only first occurrences are added.
                            if (this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                this.AssociatedProperties.Add(oAssocProp);

                        }

                        foreach (IProperty_Parcel oPropertyParcel in this.Parcel.Property_Parcels)
                        {
                            IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                            oAssocProp.AutoLoad = false;
                            oAssocProp.Property.PropertyKey = oPropertyParcel.PropertyKey.PropertyKey;
                            oAssocProp.Type = ApplicationSiteOption.Property;
                            oAssocProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                            if (this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                this.AssociatedProperties.Add(oAssocProp);

                        }




                    }
                    // For an address primary site, the linked parcels and properties are gathered
                    // the same way.
                    if (sSitePrimaryKeyType.Equals("address"))
                    {
                        this.Address.AddressParcelLinks.Load();
                        this.Address.PropertyAddressLinks.Load();

                        foreach (IAddressParcelLink oAddressParcelLink in this.Address.AddressParcelLinks)
                        {
                            IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                            oAssocProp.AutoLoad = false;
                            oAssocProp.Parcel.ParcelKey = oAddressParcelLink.Parcel.ParcelKey;
                            oAssocProp.Type = ApplicationSiteOption.Parcel;
                            oAssocProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;

                            if (this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                this.AssociatedProperties.Add(oAssocProp);

                        }

                        foreach (IPropertyAddressLink oPropertyAddressLink in this.Address.PropertyAddressLinks)
                        {
                            IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                            oAssocProp.AutoLoad = false;
                            oAssocProp.Property.PropertyKey = oPropertyAddressLink.PropertyKey.PropertyKey;
                            oAssocProp.Type = ApplicationSiteOption.Property;
                            oAssocProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                            if (this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                this.AssociatedProperties.Add(oAssocProp);
                        }



                    }
                    // For a property primary site, the linked parcels and addresses are gathered
                    // the same way.
                    if (sSitePrimaryKeyType.Equals("property"))
                    {
                        this.Property.Property_Parcels.Load();
                        this.Property.PropertyAddressLinks.Load();

                        foreach (IProperty_Parcel oPropertyParcel in this.Property.Property_Parcels)
                        {
                            IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                            oAssocProp.AutoLoad = false;
                            oAssocProp.Parcel.ParcelKey = oPropertyParcel.ParcelKey.ParcelKey;
                            oAssocProp.Type = ApplicationSiteOption.Parcel;
                            oAssocProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                            if (this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                this.AssociatedProperties.Add(oAssocProp);
                        }


                        foreach (IPropertyAddressLink oPropertyAddressLink in this.Property.PropertyAddressLinks)
                        {
                            IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                            oAssocProp.AutoLoad = false;
                            oAssocProp.Address.AddressKey = oPropertyAddressLink.AddressKey.AddressKey;
                            oAssocProp.Type = ApplicationSiteOption.Address;
                            oAssocProp.AssociatedPropertyKey = this.AssociatedProperties.NextAvailableKey;
                            if (this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                this.AssociatedProperties.Add(oAssocProp);
                        }



                    }
                }
                else
                {


                    // From here every load, duplicate test and add runs only while oResult is
                    // still a success, so the first failure stops all further work and is
                    // returned.
                    if (sSitePrimaryKeyType.Equals("parcel"))
                    {
                        oResult = this.Parcel.AddressParcelLinks.Load();
                        if (oResult.IsSuccess)
                            oResult = this.Parcel.Property_Parcels.Load();

                        if (oResult.IsSuccess)
                        {
                            foreach (IAddressParcelLink oAddressParcelLink in this.Parcel.AddressParcelLinks)
                            {
                                IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                                oAssocProp.Address.AddressKey = oAddressParcelLink.Address.AddressKey;
                                oAssocProp.Type = ApplicationSiteOption.Address;
                                // The candidate carries this application's key so that
                                // AddAssociatedProperty stores it under this application.
                                oAssocProp.UseApplication.UseApplicationKey = UseApplicationKey;

                                // The duplicate test checks the candidate against the collection
                                // as loaded before this call, because newly stored entries are not
                                // added to it until the reload at the end.
                                if (oResult.IsSuccess && this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                    oResult = oAssocProp.AddAssociatedProperty();

                            }
                        }
                        if (oResult.IsSuccess)
                        {
                            foreach (IProperty_Parcel oPropertyParcel in this.Parcel.Property_Parcels)
                            {
                                IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                                oAssocProp.Property.PropertyKey = oPropertyParcel.PropertyKey.PropertyKey;
                                oAssocProp.Type = ApplicationSiteOption.Property;
                                oAssocProp.UseApplication.UseApplicationKey = UseApplicationKey;
                                if (oResult.IsSuccess && this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)

                                    oResult = oAssocProp.AddAssociatedProperty();

                            }
                        }



                    }
                    // Only one of the three type blocks can run, because sSitePrimaryKeyType holds
                    // a single value.
                    if (oResult.IsSuccess && sSitePrimaryKeyType.Equals("address"))
                    {

                        oResult = this.Address.AddressParcelLinks.Load();
                        if (oResult.IsSuccess)
                            oResult = this.Address.PropertyAddressLinks.Load();

                        if (oResult.IsSuccess)
                        {
                            foreach (IAddressParcelLink oAddressParcelLink in this.Address.AddressParcelLinks)
                            {
                                IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                                oAssocProp.Parcel.ParcelKey = oAddressParcelLink.Parcel.ParcelKey;
                                oAssocProp.Type = ApplicationSiteOption.Parcel;
                                oAssocProp.UseApplication.UseApplicationKey = UseApplicationKey;
                                if (oResult.IsSuccess && this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                    oResult = oAssocProp.AddAssociatedProperty();
                            }
                        }
                        if (oResult.IsSuccess)
                        {
                            foreach (IPropertyAddressLink oPropertyAddressLink in this.Address.PropertyAddressLinks)
                            {
                                IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                                oAssocProp.Property.PropertyKey = oPropertyAddressLink.PropertyKey.PropertyKey;
                                oAssocProp.Type = ApplicationSiteOption.Property;
                                oAssocProp.UseApplication.UseApplicationKey = UseApplicationKey;
                                if (oResult.IsSuccess && this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                    oResult = oAssocProp.AddAssociatedProperty();
                            }
                        }

                    }
                    if (oResult.IsSuccess && sSitePrimaryKeyType.Equals("property"))
                    {

                        oResult = this.Property.Property_Parcels.Load();
                        if (oResult.IsSuccess)
                            oResult = this.Property.PropertyAddressLinks.Load();

                        if (oResult.IsSuccess)
                        {
                            foreach (IProperty_Parcel oPropertyParcel in this.Property.Property_Parcels)
                            {
                                IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                                oAssocProp.Parcel.ParcelKey = oPropertyParcel.ParcelKey.ParcelKey;
                                oAssocProp.Type = ApplicationSiteOption.Parcel;
                                oAssocProp.UseApplication.UseApplicationKey = UseApplicationKey;
                                if (oResult.IsSuccess && this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                    oResult = oAssocProp.AddAssociatedProperty();
                            }
                        }
                        if (oResult.IsSuccess)
                        {
                            foreach (IPropertyAddressLink oPropertyAddressLink in this.Property.PropertyAddressLinks)
                            {
                                IAssociatedProperty oAssocProp = (IAssociatedProperty)ServerApplication.NewComponent("Welririx.CDR.Use.AssociatedProperty", this, UserInfo);
                                oAssocProp.Address.AddressKey = oPropertyAddressLink.AddressKey.AddressKey;
                                oAssocProp.Type = ApplicationSiteOption.Address;
                                oAssocProp.UseApplication.UseApplicationKey = UseApplicationKey;
                                if (oResult.IsSuccess && this.isAssocPropADuplicate(oAssocProp).IsNoDataFound)
                                    oResult = oAssocProp.AddAssociatedProperty();

                            }
                        }



                    }
                    // After all adds succeed, the in-memory collection is discarded and reloaded
                    // for this application key, so it holds the stored rows with their stored
                    // keys.
                    if (oResult.IsSuccess)
                    {
                        this.AssociatedProperties.Clear();
                        this.AssociatedProperties.UseApplication = this.UseApplicationKey;
                        this.AssociatedProperties.Load();
                    }

                }
            }

            return oResult;
        }
        /// <summary>
        /// Returns Success when another entry (one with a different AssociatedPropertyKey) of the
        /// same Type names the same site, and NoDataFound otherwise, so callers treat IsNoDataFound
        /// as "not a duplicate". Street segments must also match floor, room and all four linear
        /// measures after rounding to four decimals; for example, 10.00004 and 10.00001 both round
        /// to 10.0000 and compare equal.
        /// </summary>
        public Result isAssocPropADuplicate(IAssociatedProperty oProp)
        {
            Result oResult = Result.NoDataFound;
            // Automatic paging is turned off before enumerating and is left off after the method
            // returns.
            this.AssociatedProperties.AutoPage = false;
            foreach (IAssociatedProperty oAssocProp in this.AssociatedProperties)
            {
                // Skipping the entry with the candidate's own key lets an entry already in the
                // collection be tested without matching itself.
                if (oAssocProp.AssociatedPropertyKey != oProp.AssociatedPropertyKey)
                {
                    if (oAssocProp.Type == oProp.Type)
                    {
                        switch (oProp.Type)
                        {
                            case ApplicationSiteOption.Address:
                                if (oProp.Address.AddressKey == oAssocProp.Address.AddressKey)
                                    return Result.Success;
                                break;
                            case ApplicationSiteOption.Parcel:
                                if (oProp.Parcel.ParcelKey == oAssocProp.Parcel.ParcelKey)
                                    return Result.Success;
                                break;
                            case ApplicationSiteOption.Property:
                                if (oProp.Property.PropertyKey == oAssocProp.Property.PropertyKey)
                                    return Result.Success;
                                break;
                            case ApplicationSiteOption.StreetSegment:
                                // Round linear measures to avoid decimal comparison errors
                                if (oProp.Asset.AssetKey == oAssocProp.Asset.AssetKey
                                    && oProp.BuildingFloor.FloorDetailKey == oAssocProp.BuildingFloor.FloorDetailKey
                                    && oProp.BuildingRoom.RoomDetailKey == oAssocProp.BuildingRoom.RoomDetailKey
                                    && Math.Round(oProp.LinearFromFeet, 4) == Math.Round(oAssocProp.LinearFromFeet, 4)
                                    && Math.Round(oProp.LinearFromMeters, 4) == Math.Round(oAssocProp.LinearFromMeters, 4)
                                    && Math.Round(oProp.LinearToFeet, 4) == Math.Round(oAssocProp.LinearToFeet, 4)
                                    && Math.Round(oProp.LinearToMeters, 4) == Math.Round(oAssocProp.LinearToMeters, 4))
                                    return Result.Success;
                                break;

                        }
                    }

                }
            }
            return oResult;
        }
        #endregion

        /// <summary>
        /// Builds a new collection on every read, holding each applicant not flagged as primary. If
        /// the application is unsaved (key 0 or 1) and the applicant list is not dirty, the
        /// collection is returned empty. A failure to create the collection is replaced by a
        /// generic Exception that carries no inner exception.
        /// </summary>
        public IApplicantCollection OtherApplicants
        {
            get
            {
                IApplicantCollection oAppliCollection = null;
                try
                {
                    oAppliCollection = (IApplicantCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicantCollection", this.UserInfo);
                }
                catch (Exception)
                {
                    throw new Exception("Could not create instance of OtherApplicants");
                }
                if (this.Applicants.IsDirty() || this.UseApplicationKey > 1)
                {
                    foreach (IApplicant oAppl in this.Applicants)
                        if (!oAppl.IsPrimaryApplicant)
                            oAppliCollection.Add(oAppl);
                }
                return oAppliCollection;
            }
        }

        /// <summary>
        /// Reloads the application by key when it is saved, or by ApplicationNumber when one is
        /// set; otherwise it continues with the current state. It then adds the applicant inside
        /// the "AddUseApplicant" transaction. Post-commit steps can append an error, but they never
        /// undo the committed add.
        /// </summary>
        public Result AddApplicant(IApplicant oAppl)
        {
            Result oResult = Result.Success;
            // The key is set again after the reload so that the applicant carries the key as it
            // stands once LoadByKey or LoadByID has run.
            oAppl.UseApplication.UseApplicationKey = this.UseApplicationKey;

            if (this.UseApplicationKey > 1)
                oResult = this.LoadByKey();
            else if (this.ApplicationNumber.Length > 0)
                oResult = this.LoadByID();

            if (oResult.IsSuccess)
                oResult = BeginTransaction("AddUseApplicant");

            if (oResult.IsSuccess)
            {
                try
                {
                    oAppl.UseApplication.UseApplicationKey = this.UseApplicationKey;
                    if (oResult.IsSuccess)
                        oResult += oAppl.Add();

                    if (oResult.IsSuccess && oResult.Severity != ResultSeverity.Information && oResult.Severity != ResultSeverity.Warning)
                    {
                        oResult = CommitTransaction("AddUseApplicant");
                        string sOperationStatus = "";

                        if (oResult.IsSuccess)
                        {
                            Result fillContractorLicenses = Result.Success;
                            // Autofill and next-state processing run after the commit, outside the
                            // transaction. Failed steps are listed in one Error (4164997); if both
                            // fail, the message is "AutoFill,NextState".
                            fillContractorLicenses = this.AutoFillContractorLicenses(oAppl);
                            if (!fillContractorLicenses.IsSuccess)
                            {
                                sOperationStatus += "AutoFill";
                            }

                            Result nextState = Result.Success;
                            nextState += this.ProcessNextState();
                            if (!nextState.IsSuccess)
                            {
                                if (sOperationStatus.Length > 0)
                                    sOperationStatus += ",";
                                sOperationStatus += "NextState";
                            }

                            if (sOperationStatus.Length > 0)
                                oResult += new Result(4164997, ResultSeverity.Error, sOperationStatus);
                        }
                    }
                    else
                    {
                        oResult += RollBackTransaction("AddUseApplicant");
                    }
                }
                catch (Exception ex)
                {
                    // On an exception, the rollback result replaces oResult and the exception is
                    // then appended as a SevereError.
                    oResult = RollBackTransaction("AddUseApplicant");
                    oResult += new Result(4164997, ResultSeverity.SevereError, ex);
                }

            }
            return oResult;
        }

        /// <summary>
        /// Works only for an applicant with a key above 1. It first loads the stored copy of the
        /// applicant to learn its previous contact key and responsible-account-holder flag, then
        /// updates inside the "UpdUseApplicant" transaction.
        /// </summary>
        public Result UpdateApplicant(IApplicant oAppl)
        {
            Result oResult = Result.Success;
            int ContactKeyOld = 0;
            if (this.UseApplicationKey > 1)
                oResult = this.LoadByKey();
            else if (this.ApplicationNumber.Length > 0)
                oResult = this.LoadByID();

            if (oResult.IsSuccess && oAppl.ApplicantKey > 1)
            {
                IApplicant appl = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Use.Applicant", null, UserInfo);
                if (appl != null)
                {
                    appl.ApplicantKey = oAppl.ApplicantKey;
                    oResult = appl.LoadByKey();
                    ContactKeyOld = appl.Contact.ContactKey;
                    // With the "CDR Billing" license, clearing the responsible-account-holder flag
                    // adds a localized Warning (8621941) to oResult. The update continues only if
                    // oResult still reports IsSuccess, and in that case oResult is then replaced
                    // by BeginTransaction's result.
                    if (oResult.IsSuccess && this.UserInfo.HasPurchasedServerLicense("CDR Billing") && appl.IsRespAccountHolder &&
                        !oAppl.IsRespAccountHolder)
                    {
                        string sError = string.Empty;
                        LoadLocalString(ref sError, "CannotUpdateRespAcountApplicantWarning");

                        Result oMessage = new Result(8621941, ResultSeverity.Warning, "There is no responsible account holder on the application");
                        oResult += new Result(8621941, ResultSeverity.Warning, sError);
                    }
                    if (oResult.IsSuccess)
                    {
                        oResult = BeginTransaction("UpdUseApplicant");
                        if (oResult.IsSuccess)
                        {
                            oAppl.UseApplication.UseApplicationKey = this.UseApplicationKey;
                            try
                            {
                                string sOperationStatus = "";

                                oResult = oAppl.Update();
                                if (oResult.IsSuccess)
                                {
                                    // When the applicant's stored contact (key above 1) differs
                                    // from its new one, license checks are deleted using the
                                    // identity of the contact now set on oAppl.
                                    if (ContactKeyOld > 1 && ContactKeyOld != oAppl.Contact.ContactKey)
                                    {
                                        oResult = DeleteApplicantLicenseChecks(oAppl.Contact.Identity);
                                    }
                                }
                                // Commit requires success with severity neither Information nor
                                // Warning; any other outcome rolls back and appends the rollback
                                // result.
                                if (oResult.IsSuccess && oResult.Severity != ResultSeverity.Information && oResult.Severity != ResultSeverity.Warning)
                                {
                                    oResult = CommitTransaction("UpdUseApplicant");
                                    if (oResult.IsSuccess)
                                    {

                                        // The applicant list is reloaded after the commit so the
                                        // no-argument AutoFillContractorLicenses works on current
                                        // data. A failed reload skips autofill but is still
                                        // reported as "AutoFill".
                                        Result loadApplicants = Result.Success;
                                        loadApplicants = this.Applicants.Load();

                                        if (loadApplicants.IsSuccess)
                                        {
                                            loadApplicants = AutoFillContractorLicenses();

                                        }
                                        if (!loadApplicants.IsSuccess)
                                        {
                                            sOperationStatus += "AutoFill";
                                        }

                                        Result nextState = Result.Success;
                                        nextState += this.ProcessNextState();
                                        if (!nextState.IsSuccess)
                                        {
                                            if (sOperationStatus.Length > 0)
                                                sOperationStatus += ",";
                                            sOperationStatus += "NextState";
                                        }
                                    }
                                }
                                else
                                {
                                    oResult += RollBackTransaction("UpdUseApplicant");
                                }

                                // sOperationStatus is only filled after a successful commit, so
                                // this Error (4164999) is appended only to a committed update.
                                if (sOperationStatus.Length > 0)
                                    oResult += new Result(4164999, ResultSeverity.Error, sOperationStatus);
                            }
                            catch (Exception ex)
                            {
                                // Unlike AddApplicant, the exception's SevereError comes first and
                                // the rollback result is appended after it.
                                oResult = new Result(4164999, ResultSeverity.SevereError, ex);
                                oResult += RollBackTransaction("UpdUseApplicant");
                            }
                        }
                    }

                }
            }
            return oResult;
        }

        /// <summary>
        /// Deletes the applicants in collection order. The first failed delete adds Warning 4164998
        /// and stops the loop; applicants deleted before it stay deleted, since this method opens
        /// no transaction. An empty collection returns Success.
        /// </summary>
        public Result DeleteApplicants()
        {
            Result oResult = Result.Success;
            foreach (IApplicant oAppl in Applicants)
            {
                if (oAppl.Delete().HasFailed)
                {
                    oResult = oResult.Add(4164998, ResultSeverity.Warning, "An error occurred during APUSEAPL delete");
                    break;
                }
            }
            return oResult;
        }
    }
}
