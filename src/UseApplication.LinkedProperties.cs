/*
 * Rebuilds an application's linked sites from its one primary site. FillLinkedProperties first
 * counts how many of the parcel, address, property and asset keys hold a real value. It returns an
 * error when more than one does, and leaves the list as it is when none does. With exactly one, it
 * drops the existing entry that matches the application's own site and loads an asset-family
 * template setup as a gate. It then follows that site's links to related addresses, parcels,
 * properties and assets. Each candidate is either added to AssociatedProperties under a fresh key
 * or passed to ConvertDuplicateToLinkedSite, and every load overwrites one shared result, which is
 * returned at the end.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.CDR;
using Welririx.Property;
using Welririx.GISLib;

namespace Welririx.CDR.Use
{
    public partial class UseApplication : UseApplicationBase
    {

        /// <summary>
        /// Replaces this application's linked sites with those of its single primary site. The
        /// return value is whatever result was assigned last, so a later no-data or failed load can
        /// replace an earlier success.
        /// </summary>
        public Result FillLinkedProperties()
        {
            // Starts as Success. That is what the caller gets when no primary site is found,
            // because neither the error branch nor the linking block assigns result in that case.
            Result result = Result.Success;
            // Counts how many of the four site keys hold a real value, so it ends between 0 and 4.
            // Only three cases matter below: 0 returns Success untouched, 1 runs the linking
            // block, and 2 or more returns the error.
            int cnt = 0;
            // Each check below overwrites this. It is read only when exactly one check matched, so
            // it always names that single site.
            string primarySiteType = "";
            int ukey = (int)this.PrimaryKey;
            // Only Address is loaded before the key tests. The parcel, property and asset keys are
            // read as they already stand.
            this.Address.Load();

            // Keys 0 and 1 both count as no site. Any other value, negative ones included, counts
            // as a primary site. The same test applies to the three checks below.
            if (Parcel.ParcelKey != 0 && Parcel.ParcelKey != 1)
            {
                // Example: parcel key 12 with the address, property and asset keys each 0 or 1
                // gives a count of 1 and a site type of parcel. So only the parcel branch runs
                // below.
                cnt = cnt + 1;
                primarySiteType = "parcel";
            }
            // Example: parcel key 12 together with address key 7 pushes the count to 2. The method
            // then returns the more-than-one-site error, even though either key alone would have
            // linked sites.
            if (Address.AddressKey != 0 && Address.AddressKey != 1)
            {
                cnt = cnt + 1;
                primarySiteType = "address";
            }
            if (Property.PropertyKey != 0 && Property.PropertyKey != 1)
            {
                cnt = cnt + 1;
                primarySiteType = "property";
            }
            // The order of the four checks only decides which string is left in primarySiteType.
            // That string is read only when the count is 1, so the order never changes which
            // branch runs.
            if (Asset.AssetKey != 0 && Asset.AssetKey != 1)
            {
                cnt = cnt + 1;
                primarySiteType = "asset";
            }


            // With two or more sites, this error is returned and AssociatedProperties is left
            // unchanged.
            if (cnt > 1)
            {
                // The error carries code 4068001 and Error severity. Since the count-of-one block
                // below cannot also run, nothing replaces this result before it is returned.
                result = new Result(4068001, Welririx.Core.ResultSeverity.Error, "More than one primary site found. Unable to load linked sites.");
            }
            
            // With no site at all this block is skipped, and Success is returned with the list
            // unchanged.
            if (cnt == 1)
            {

                //need to check for all already existing sites first, and delete them
                int keyToDelete = -1;
                // keyToDelete keeps only the key of the last matching entry, so at most one
                // entry is removed. It stays -1 when nothing matches.
                foreach (IAssociatedProperty prop in AssociatedProperties)
                {
                    // Each entry is compared with this application's key of the same type as the
                    // entry, whichever type is primary. Entry types outside the four cases fall
                    // through the switch and never set keyToDelete.
                    switch (prop.Type)
                    {
                        case ApplicationSiteOption.Address:
                            if (prop.Address.AddressKey == this.Address.AddressKey)
                            { keyToDelete = prop.AssociatedPropertyKey; }
                            break;

                        case ApplicationSiteOption.Parcel:
                            if (prop.Parcel.ParcelKey == this.Parcel.ParcelKey)
                            { keyToDelete = prop.AssociatedPropertyKey; }
                            break;

                        case ApplicationSiteOption.Property:
                            if (prop.Property.PropertyKey == this.Property.PropertyKey)
                            { keyToDelete = prop.AssociatedPropertyKey; }
                            break;

                        case ApplicationSiteOption.Asset:
                            // Floor, room and all four linear measures must match too. The linear
                            // values are compared after rounding to 4 decimals, so 12.34561 and
                            // 12.34564 (both 12.3456) match, while 1.00004 and 1.00006 (1.0 and
                            // 1.0001) do not.
                            if (prop.Asset.AssetKey == this.Asset.AssetKey && prop.BuildingFloor.FloorDetailKey == this.BuildingFloor.FloorDetailKey
                                && prop.BuildingRoom.RoomDetailKey == this.BuildingRoom.RoomDetailKey
                                && Math.Round(prop.LinearFromFeet,4) == Math.Round(this.LinearFromFeet,4)
                                && Math.Round(prop.LinearFromMeters, 4) == Math.Round(this.LinearFromMeters, 4)
                                && Math.Round(prop.LinearToFeet, 4) == Math.Round(this.LinearToFeet, 4)
                                && Math.Round(prop.LinearToMeters, 4) == Math.Round(this.LinearToMeters, 4))
                            { keyToDelete = prop.AssociatedPropertyKey; }
                            break;
                    }
                }
                
                //delete linked site
                this.AssociatedProperties.RemoveByKey(keyToDelete);
                // Reused for every candidate below. Each add step assigns a newly created
                // component to it first, so no component is shared between two entries.
                IAssociatedProperty assocProp;

                // The matching entry is already removed at this point. If this load fails, its
                // failure is returned with that entry gone and no linked sites added. Every branch
                // below runs only when this load succeeds.
                ITemplateSetup rsSetup = ServerApplication.NewComponent<ITemplateSetup>();
                // The family is set before LoadByKey is called, and it is the Asset family for
                // every primary site type, not only for an asset site.
                rsSetup.CDRProductFamily = CDRProductFamily.Asset; 
                // This replaces the Success set at the start. From here on, result always holds
                // the most recent load or check result assigned in the branch that runs.
                result = rsSetup.LoadByKey();

                if (result.IsSuccess)
                {
                    // Parcel branch. Links are followed from the parcel to its addresses, then to
                    // its properties, then to its buildings. Each step runs only when the step
                    // before it loaded successfully.
                    if (primarySiteType.Equals("parcel"))
                    {
                        result = Parcel.AddressParcelLinks.Load();

                        if(result.IsSuccess)
                        {               
                            foreach(IAddressParcelLink addParLink in Parcel.AddressParcelLinks)
                            {
                                // Only current addresses become candidates. A link to a
                                // non-current address is skipped, with neither an add nor a
                                // conversion.
                                if(addParLink.Address.IsCurrent)
                                {
                                    assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                    // AutoLoad is switched off on each new component before its
                                    // key, type and isLinkedLocation flag are filled in. Every
                                    // candidate in this method is built in this same order.
                                    assocProp.AutoLoad = false;
                                    assocProp.Address.AddressKey = addParLink.Address.AddressKey;
                                    assocProp.Type = ApplicationSiteOption.Address;
                                    assocProp.isLinkedLocation = true;
                                    // Only a no-data result from the duplicate check leads to an
                                    // add. Any other result, whether a found duplicate or a failed
                                    // check, sends the candidate to ConvertDuplicateToLinkedSite
                                    // instead. Every add step below follows this rule.
                                    if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                    {
                                        // The key is drawn only after the duplicate check and
                                        // right before Add, so a candidate handed to
                                        // ConvertDuplicateToLinkedSite never takes a key. Every
                                        // add below follows this same order.
                                        assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                        AssociatedProperties.Add(assocProp);
                                    }
                                    else
                                    { ConvertDuplicateToLinkedSite(assocProp); }

                                }
                            }

                            // Property links are loaded only when the address links loaded. If the
                            // address-link load fails, the branch ends and that failure is
                            // returned.
                            result = Parcel.Property_Parcels.Load();
                            if (result.IsSuccess)
                            {
                                foreach (IProperty_Parcel parProp in Parcel.Property_Parcels)
                                {
                                    // In Property_Parcels rows, the property is reached through
                                    // PropertyKey. Its IsCurrent flag is tested, and its own
                                    // PropertyKey is copied to the candidate.
                                    if (parProp.PropertyKey.IsCurrent)
                                    {
                                        assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                        assocProp.AutoLoad = false;
                                        assocProp.Property.PropertyKey = parProp.PropertyKey.PropertyKey;
                                        assocProp.Type = ApplicationSiteOption.Property;
                                        assocProp.isLinkedLocation = true;
                                        if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                        {
                                            assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                            AssociatedProperties.Add(assocProp);
                                        }
                                        else
                                        { ConvertDuplicateToLinkedSite(assocProp); }
                                    }
                                }

                                // This > 1 test is stricter than the count above. A primary parcel
                                // with key -5 is counted, but it gets no buildings. Buildings also
                                // need HasAsset and the Asset Building license.
                                if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building") &&
                                    Parcel.ParcelKey > 1)
                                {
                                    // A new building collection is filtered only by the parcel
                                    // key, which is set before Load is called.
                                    IBuildingCollection buildColl = ServerApplication.NewComponent<IBuildingCollection>();
                                    buildColl.Parcel = Parcel.ParcelKey;
                                    // This replaces the property-link result. Whenever the
                                    // building block runs, its load result is the one the method
                                    // returns.
                                    result = buildColl.Load();

                                    // A building load that finds no data adds nothing, but its
                                    // result is still the one returned.
                                    if (result.IsSuccess && !result.IsNoDataFound)
                                    {
                                        foreach (IBuilding bldg in buildColl)
                                        {
                                            // Buildings are tested with IsEffective, not with the
                                            // IsCurrent test used for addresses and properties.
                                            if (bldg.IsEffective)
                                            {
                                                assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                                assocProp.AutoLoad = false;
                                                // Only the building's asset key is set on the
                                                // candidate. Floor, room and the linear measures
                                                // stay as the new component has them.
                                                assocProp.Asset.AssetKey = bldg.AssetKey;
                                                assocProp.Type = ApplicationSiteOption.Asset;
                                                assocProp.isLinkedLocation = true;
                                                if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                                {
                                                    assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                                    AssociatedProperties.Add(assocProp);
                                                }
                                                else
                                                { ConvertDuplicateToLinkedSite(assocProp); }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }

                    // The site type is fixed, so only one of the four branches can run. The
                    // IsSuccess test here sees the template setup result.
                    if (result.IsSuccess && primarySiteType.Equals("address"))
                    {
                        // Address branch. Links are followed from the address to its parcels, then
                        // its properties, then its assets, and finally the buildings at the
                        // address.
                        result = Address.AddressParcelLinks.Load();
                        if (result.IsSuccess)
                        {                            
                            foreach(IAddressParcelLink addParLink in Address.AddressParcelLinks)
                            {
                                // Here the currency test is on the parcel side of each link. The
                                // parcel branch tests the address side of the same kind of link.
                                if (addParLink.Parcel.IsCurrent)
                                {
                                    assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                    assocProp.AutoLoad = false;
                                    assocProp.Parcel.ParcelKey = addParLink.Parcel.ParcelKey;
                                    assocProp.Type = ApplicationSiteOption.Parcel;
                                    assocProp.isLinkedLocation = true;
                                    if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                    {
                                        assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                        AssociatedProperties.Add(assocProp);
                                    }
                                    else
                                    { ConvertDuplicateToLinkedSite(assocProp); }

                                }
                            }

                            // Loaded only after the parcel links succeeded. If this load fails,
                            // the branch ends and that failure is returned, while the parcel
                            // entries already added stay in the list.
                            result = Address.PropertyAddressLinks.Load();
                            if (result.IsSuccess)
                            {                
                                foreach(IPropertyAddressLink propAddLink in Address.PropertyAddressLinks)
                                {
                                    // The link exposes the property through PropertyKey. That
                                    // object's IsCurrent decides whether the candidate is built.
                                    if (propAddLink.PropertyKey.IsCurrent)
                                    {
                                        assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                        assocProp.AutoLoad = false;                                        
                                        assocProp.Property.PropertyKey = propAddLink.PropertyKey.PropertyKey;
                                        assocProp.Type = ApplicationSiteOption.Property;
                                        assocProp.isLinkedLocation = true;
                                        if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                        {
                                            assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                            AssociatedProperties.Add(assocProp);
                                        }
                                        else
                                        { ConvertDuplicateToLinkedSite(assocProp); }
                                    }
                                }

                                // Unlike the parcel branch, this gate has no key test. The address
                                // key is tested later, only for the building lookup.
                                if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
                                {
                                    // The collection's Address is set to this address key. The
                                    // same key is repeated as a filter in the operative collection
                                    // below.
                                    IAssetAddressCollection assetAddrColl = ServerApplication.NewComponent<IAssetAddressCollection>();
                                    assetAddrColl.Address = Address.AddressKey;


                                    DBOperativeCollection dbOps = new DBOperativeCollection();
                                    // The address is set on the collection and also repeated as a
                                    // filter here. Only assets of type 96 linked to this address
                                    // are loaded.
                                    dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetAddress.Asset.AssetType.AssetType",
                                                   Welririx.Core.Data.ComparisonOperator.Equal, 96));

                                    dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetAddress.Address.AddressKey",
                                                   Welririx.Core.Data.ComparisonOperator.Equal, Address.AddressKey));


                                    // Both filters are passed to Load. The collection's result
                                    // replaces the property-link result and gates both the asset
                                    // loop and the building lookup.
                                    result = assetAddrColl.Load(dbOps);

                                    if (result.IsSuccess)
                                    {
                                        foreach (IAssetAddress assetAddr in assetAddrColl)
                                        {
                                            // Assets are tested with IsEffective on the linked
                                            // asset itself, not on the link row.
                                            if (assetAddr.Asset.IsEffective)
                                            {
                                                assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                                assocProp.AutoLoad = false;
                                                assocProp.Asset.AssetKey = assetAddr.Asset.AssetKey; ;
                                                assocProp.Type = ApplicationSiteOption.Asset;
                                                assocProp.isLinkedLocation = true;
                                                if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                                {
                                                    assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                                    AssociatedProperties.Add(assocProp);
                                                }
                                                else
                                                { ConvertDuplicateToLinkedSite(assocProp); }
                                            }
                                        }

                                        // Buildings at the address are looked up only after the
                                        // asset-address load succeeded, and only for address keys
                                        // above 1.
                                        if (Address.AddressKey > 1)
                                        {
                                            IBuildingCollection buildColl = ServerApplication.NewComponent<IBuildingCollection>();
                                            buildColl.Address = Address.AddressKey;
                                            // The building load result now replaces the
                                            // asset-address result. Example: the asset-address
                                            // load succeeds but the building load finds no data.
                                            // No building entries are added, and that no-data
                                            // result is what the method returns.
                                            result = buildColl.Load();

                                            if (result.IsSuccess && !result.IsNoDataFound)
                                            {
                                                foreach (IBuilding bldg in buildColl)
                                                {
                                                    // As in the parcel branch, only effective buildings
                                                    // become Asset candidates. Each one carries just its
                                                    // asset key.
                                                    if (bldg.IsEffective)
                                                    {
                                                        assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                                        assocProp.AutoLoad = false;
                                                        assocProp.Asset.AssetKey = bldg.AssetKey;
                                                        assocProp.Type = ApplicationSiteOption.Asset;
                                                        assocProp.isLinkedLocation = true;
                                                        if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                                        {
                                                            assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                                            AssociatedProperties.Add(assocProp);
                                                        }
                                                        else
                                                        { ConvertDuplicateToLinkedSite(assocProp); }
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }

                    }

                    // Property branch. It covers parcels, addresses, parent and child properties,
                    // and then assets. Unlike the parcel and address branches, the loops here are
                    // not placed inside IsSuccess tests on their link loads.
                    if (result.IsSuccess && primarySiteType.Equals("property"))
                    {
                        // result holds the parcel-link load result. It is what the method returns
                        // unless the asset lookup further down runs.
                        result = Property.Property_Parcels.Load() ;
                        Property.PropertyAddressLinks.Load() ;
                     
                        // The loop reads whatever Property_Parcels holds after its load. A row is
                        // used only when its ParcelKey object is current, and that object's
                        // ParcelKey is copied.
                        foreach (IProperty_Parcel propPar in Property.Property_Parcels)
                        {
                            if (propPar.ParcelKey.IsCurrent)
                            {
                                assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                assocProp.AutoLoad = false;
                                assocProp.Parcel.ParcelKey = propPar.ParcelKey.ParcelKey;
                                assocProp.Type = ApplicationSiteOption.Parcel;
                                assocProp.isLinkedLocation = true;
                                if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                {
                                    assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                    AssociatedProperties.Add(assocProp);
                                }
                                else
                                { ConvertDuplicateToLinkedSite(assocProp); }
                            }
                        }

                 
                        // Same pattern for address links. The AddressKey object on each row is
                        // tested for IsCurrent, and its AddressKey is copied.
                        foreach (IPropertyAddressLink propAdd in Property.PropertyAddressLinks)
                        {
                            if (propAdd.AddressKey.IsCurrent)
                            {
                                assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                assocProp.AutoLoad = false;
                                assocProp.Address.AddressKey = propAdd.AddressKey.AddressKey;

                                assocProp.Type = ApplicationSiteOption.Address;
                                assocProp.isLinkedLocation = true;
                                if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                {
                                    assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                    AssociatedProperties.Add(assocProp);
                                }
                                else
                                { ConvertDuplicateToLinkedSite(assocProp); }
                            }
                        }

              
                        // Parent loop. A row gives a parent candidate only when its child side is
                        // this property.
                        foreach (IPropertyHierarchy propPrnt in Property.PropertyParents)
                        {
                            // The currency test is on the child side of the row, which is this
                            // property whenever a key is taken below. It is not applied to the
                            // parent being added.
                            if (propPrnt.ChildProperty.IsCurrent)
                            {
                                assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                assocProp.AutoLoad = false;

                                //for new parent and child, so excludes current property
                                if (propPrnt.ChildProperty.PropertyKey == Property.PropertyKey)
                                {
                                    // Example: with this property at key 20, a row with child 20
                                    // and parent 35 sets the candidate key to 35. That passes the
                                    // > 1 test below and becomes a Property candidate.
                                    assocProp.Property.PropertyKey = propPrnt.ParentProperty.PropertyKey;
                                    
                                }
                                // An entry is added only when the key on the new component is
                                // greater than 1. The key is set above only for rows whose child
                                // is this property.
                                if (assocProp.Property.PropertyKey > 1)
                                {
                                    assocProp.Type = ApplicationSiteOption.Property;
                                    assocProp.isLinkedLocation = true;
                                    if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                    {
                                        assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                        AssociatedProperties.Add(assocProp);
                                    }
                                    else
                                    { ConvertDuplicateToLinkedSite(assocProp); }
                                }
                                
                            }
                        }
                        //new child
                        foreach (IPropertyHierarchy propPrnt in Property.PropertyChildren)
                        {
                            // As in the parent loop, the currency test is on this property's side
                            // of the row, not on the child being added.
                            if (propPrnt.ParentProperty.IsCurrent)
                            {
                                assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                assocProp.AutoLoad = false;

                                //for new parent and child, so excludes current property
                                if (propPrnt.ParentProperty.PropertyKey == Property.PropertyKey)
                                {
                                    // Example: with this property at key 20, a row with parent 20
                                    // and child 41 sets the candidate key to 41, which is then
                                    // added or converted.
                                    assocProp.Property.PropertyKey = propPrnt.ChildProperty.PropertyKey;
                                    
                                }
                                // The key is set above only for rows whose parent is this
                                // property. Only a key greater than 1 leads to an entry.
                                if (assocProp.Property.PropertyKey > 1)
                                {
                                    assocProp.Type = ApplicationSiteOption.Property;
                                    assocProp.isLinkedLocation = true;
                                    if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                    {
                                        assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                        AssociatedProperties.Add(assocProp);
                                    }
                                    else
                                    { ConvertDuplicateToLinkedSite(assocProp); }
                                }
                            }
                        }

                        // Here assets are found through their property links, filtered on type 96
                        // and this property's key. No building collection is loaded in this
                        // branch.
                        if (HasAsset && UserInfo.HasPurchasedServerLicense("Asset Building"))
                        {
                            // Asset lookup through property links. The collection is keyed by this
                            // property, and the same key is repeated as a filter next to the
                            // asset-type filter.
                            IAssetPropertyCollection propCol = ServerApplication.NewComponent<IAssetPropertyCollection>();
                            propCol.PropertyKey = Property.PropertyKey;

                            DBOperativeCollection dbOps = new DBOperativeCollection();
                            dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetProperty.AssetKey.AssetType.AssetType",
                                           Welririx.Core.Data.ComparisonOperator.Equal, 96));

                            dbOps.Add(new IDOperativeByCommonID("AssetManagement", "AssetProperty.PropertyKey.PropertyKey",
                                           Welririx.Core.Data.ComparisonOperator.Equal, Property.PropertyKey));


                            // This load result replaces the parcel-link result. When this lookup
                            // runs, it is the result returned for the property branch.
                            result = propCol.Load(dbOps);

                            if (result.IsSuccess)
                            {
                                foreach (IAssetProperty assetProp in propCol)
                                {
                                    // Assets are tested with IsEffective on the AssetKey object of
                                    // each link row, and that object's AssetKey is copied.
                                    if (assetProp.AssetKey.IsEffective)
                                    {
                                        assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                        assocProp.AutoLoad = false;
                                        assocProp.Asset.AssetKey = assetProp.AssetKey.AssetKey;
                                        assocProp.Type = ApplicationSiteOption.Asset;
                                        assocProp.isLinkedLocation = true;
                                        if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                        {
                                            assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                            AssociatedProperties.Add(assocProp);
                                        }
                                        else
                                        { ConvertDuplicateToLinkedSite(assocProp); }
                                    }
                                }
                            }
                        }
                    }

            
                    // Asset branch. The asset is reloaded, and then its address links, its own
                    // address, its own parcel and its properties are linked in that order.
                    if (result.IsSuccess && primarySiteType.Equals("asset"))
                    {
                        // Loads the primary asset by its key. This result is combined with the
                        // address-link load on the next statement.
                        result = Asset.LoadByKey();
                        // The two load results are combined. The address loop runs only if the
                        // combined result is a success.
                        result += Asset.AssetAddresses.Load();

                        if (result.IsSuccess)
                        {
                            foreach (IAssetAddress assetAddr in Asset.AssetAddresses)
                            {
                                // Addresses from AssetAddresses are used only when current, and
                                // each becomes an Address candidate.
                                if (assetAddr.Address.IsCurrent)
                                {
                                    assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                    assocProp.AutoLoad = false;
                                    assocProp.Address.AddressKey = assetAddr.Address.AddressKey;
                                    assocProp.Type = ApplicationSiteOption.Address;
                                    assocProp.isLinkedLocation = true;
                                    if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                    {
                                        assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                        AssociatedProperties.Add(assocProp);
                                    }
                                    else
                                    { ConvertDuplicateToLinkedSite(assocProp); }
                                }
                            }


                            // The asset's own address is handled in addition to those in
                            // AssetAddresses. The duplicate check decides whether it is added or
                            // converted.
                            if (Asset.Address.AddressKey > 1)
                            {
                                // The asset's address is loaded by its key before its IsCurrent
                                // test. An address key of 0 or 1 skips this load and keeps the
                                // combined result.
                                result = Asset.Address.LoadByKey();
                                // Pairing IsSuccess with not IsNoDataFound means a load that finds
                                // no data adds nothing, yet its result still gates the parcel step
                                // below.
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    if (Asset.Address.IsCurrent)
                                    {
                                        assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                        assocProp.AutoLoad = false;
                                        assocProp.Address.AddressKey = Asset.Address.AddressKey;
                                        assocProp.Type = ApplicationSiteOption.Address;
                                        assocProp.isLinkedLocation = true;
                                        if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                        {
                                            assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                            AssociatedProperties.Add(assocProp);
                                        }
                                        else
                                        { ConvertDuplicateToLinkedSite(assocProp); }
                                    }
                                }
                            }


       

                            // Result here comes from the address LoadByKey when that ran,
                            // otherwise from the combined load above. So a failed address load
                            // also skips the parcel and property steps.
                            if (result.IsSuccess && Asset.Parcel.ParcelKey > 1)
                            {
                                // Example: parcel key 9 is loaded. If it is found and current, it
                                // becomes a Parcel candidate, and this load result then gates the
                                // property step.
                                result = Asset.Parcel.LoadByKey();
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    if (Asset.Parcel.IsCurrent)
                                    {
                                        assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                        assocProp.AutoLoad = false;
                                        assocProp.Parcel.ParcelKey = Asset.Parcel.ParcelKey;
                                        assocProp.Type = ApplicationSiteOption.Parcel;
                                        assocProp.isLinkedLocation = true;
                                        if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                        {
                                            assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                            AssociatedProperties.Add(assocProp);
                                        }
                                        else
                                        { ConvertDuplicateToLinkedSite(assocProp); }
                                    }
                                }
                            }


                            // Likewise, this test sees the parcel load result when that load ran.
                            if (result.IsSuccess)
                            {
                                // Last step of the asset branch. Its load result replaces all
                                // earlier ones and is returned, whether or not any property is
                                // added.
                                result = Asset.AssetProperties.Load();
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    foreach (IAssetProperty assetProp in Asset.AssetProperties)
                                    {
                                        // Only current properties from AssetProperties become
                                        // Property candidates, each one carrying the copied
                                        // property key.
                                        if (assetProp.PropertyKey.IsCurrent)
                                        {
                                            assocProp = ServerApplication.NewComponent<IAssociatedProperty>();
                                            assocProp.AutoLoad = false;
                                            assocProp.Property.PropertyKey = assetProp.PropertyKey.PropertyKey;
                                            assocProp.Type = ApplicationSiteOption.Property;
                                            assocProp.isLinkedLocation = true;
                                            if (this.isAssocPropADuplicate(assocProp).IsNoDataFound)
                                            {
                                                assocProp.AssociatedPropertyKey = AssociatedProperties.NextAvailableKey;
                                                AssociatedProperties.Add(assocProp);
                                            }
                                            else
                                            { ConvertDuplicateToLinkedSite(assocProp); }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // Returns the last assigned result. That is the error when there are several sites,
            // Success when there are none, or the last load or check result of the branch that
            // ran.
            return result;
        }
    }
}
