/*
 * Describes each foreign-key link from the CDR.Use.USEAPPL table to other tables and merges those
 * descriptions into a relation pool the caller owns. A single static method builds one CRelation
 * per link. Each one records the source table and column, the target table and column, and a
 * CommonID. It is added under a key made from the relation name plus a trailing "1". Every add is
 * guarded by a ContainsKey check, so a pool that already holds some of these keys only has its
 * gaps filled and keeps its existing entries. No field of the class is read or written, so the
 * result depends only on the pool passed in.
 */
using System.Transactions;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.Property;

namespace Welririx.CDR.Use
{
    public abstract partial class UseApplicationBase : Welririx.Core.Business.Component, Welririx.CDR.Use.IUseApplicationBase
    {
        #region Foreign Key Relationship Handling
        /// <summary>
        /// Adds up to 29 relations to oFKRelationships. The parameter is never reassigned, so the
        /// caller's variable still refers to the same pool afterwards and sees the additions
        /// through it. Example: an empty pool ends with 29 entries. A pool holding only
        /// FK_USEAPPL_PRI1 also ends with 29: its original entry plus 28 new ones.
        /// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            // Never reassigned below, so every call reports Result.Success whether it added all 29
            // entries, none, or any number in between.
            Welririx.Core.Result oRetVal = Result.Success;
            
            // Pool keys are the relation Name with "1" appended: Name FK_USEAPPL_ADDRKEY is stored
            // under FK_USEAPPL_ADDRKEY1. The guard and the Add in each block must use the same
            // suffixed string. Otherwise an existing entry would go undetected and a second Add
            // under that key would be attempted.
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_ADDRKEY1")))
            {
                // Each block declares its own oNewFKRelation1 inside its braces, so reusing the
                // name is legal. Every key gets a fresh CRelation, and no object is shared between
                // two pool entries.
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_ADDRKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // FromKey names the USEAPPL column and ToKey names the column it matches in the
                // target table. Here both are ADDRKEY, but several later links pair columns with
                // different names.
                oNewFKRelation1.FromKey = "ADDRKEY";
                oNewFKRelation1.ToProdFamAndTable = "Property.ADDRESS";
                oNewFKRelation1.ToKey = "ADDRKEY";
                // Nineteen of the 29 links use UseApplications. The other ten (CAPACITY, GROUPKEY,
                // CONVEYANCE, CRANEDERRICK, EQUIPMENT, FACADE, MATERIAL, OCCUPKEY, VESSEL and
                // STATUS) each carry a different CommonID.
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_ADDRKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_APKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_APKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "APKEY";
                // FromProdFamAndTable is CDR.Use.USEAPPL in every block, so only the To fields,
                // FromKey, Name and CommonID vary between links. This target is the two-part name
                // CDR.AP, while others such as AssetManagement.Building.BLDGFLOR have more dotted
                // parts.
                oNewFKRelation1.ToProdFamAndTable = "CDR.AP";
                oNewFKRelation1.ToKey = "APKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_APKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_APBY1")))
            {
                // APBY is the first of five USEAPPL columns (APBY, COOBY, FINBY, ISSBY, TMPCOOBY)
                // that all point at Resources.EMPLOYEE.EMPID. They differ only in FromKey, Name
                // and pool key, so each must keep a distinct Name and key.
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_APBY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "APBY";
                oNewFKRelation1.ToProdFamAndTable = "Resources.EMPLOYEE";
                oNewFKRelation1.ToKey = "EMPID";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_APBY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_APUSEDEFNKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_APUSEDEFNKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "APUSEDEFNKEY";
                // The target USEAPPLTYPE is in the same CDR.Use family as the source, and both
                // sides use the column name APUSEDEFNKEY.
                oNewFKRelation1.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
                oNewFKRelation1.ToKey = "APUSEDEFNKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_APUSEDEFNKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_COMPKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_COMPKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "COMPKEY";
                // This link goes to AssetManagement.COMP; the next two go into the
                // AssetManagement.Building tables.
                oNewFKRelation1.ToProdFamAndTable = "AssetManagement.COMP";
                oNewFKRelation1.ToKey = "COMPKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_COMPKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_FLOOR1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_FLOOR";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // Source column BLDGFLOOR and target column BLDGDTLKEY have different names, and
                // the Name uses FLOOR rather than the column name. So Name cannot be built from
                // FromKey.
                oNewFKRelation1.FromKey = "BLDGFLOOR";
                oNewFKRelation1.ToProdFamAndTable = "AssetManagement.Building.BLDGFLOR";
                oNewFKRelation1.ToKey = "BLDGDTLKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_FLOOR1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_ROOM1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_ROOM";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "BLDGROOM";
                oNewFKRelation1.ToProdFamAndTable = "AssetManagement.Building.BLDGROOM";
                // Floor and room links both target a column named BLDGDTLKEY, but in different
                // tables (BLDGFLOR and BLDGROOM). Only ToProdFamAndTable and FromKey separate
                // them.
                oNewFKRelation1.ToKey = "BLDGDTLKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_ROOM1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_CAPACITY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_CAPACITY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "CAPACITY";
                // This is the first of five links that target a CODE column (CAPACITY,
                // OCCUPANCYTYPE, PRI, STATUS, WORKTYPE). It is the only one of those whose target
                // lies outside CDR.Use, and its CommonID is UseGroupCapacity.
                oNewFKRelation1.ToProdFamAndTable = "CDR.RelationCapacity";
                oNewFKRelation1.ToKey = "CODE";
                oNewFKRelation1.CommonID = "UseGroupCapacity";
                oFKRelationships.Add("FK_USEAPPL_CAPACITY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_COOBY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_COOBY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // Same target as APBY; only FromKey, Name and pool key change.
                oNewFKRelation1.FromKey = "COOBY";
                oNewFKRelation1.ToProdFamAndTable = "Resources.EMPLOYEE";
                oNewFKRelation1.ToKey = "EMPID";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_COOBY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_FINBY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_FINBY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // Third link to Resources.EMPLOYEE.EMPID, separated from the others by FromKey
                // FINBY.
                oNewFKRelation1.FromKey = "FINBY";
                oNewFKRelation1.ToProdFamAndTable = "Resources.EMPLOYEE";
                oNewFKRelation1.ToKey = "EMPID";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_FINBY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_GROUPKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_GROUPKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "GROUPKEY";
                oNewFKRelation1.ToProdFamAndTable = "Property.PGROUP";
                oNewFKRelation1.ToKey = "GROUPKEY";
                // Uses CommonID UseApplicationGroup, not the UseApplications shared by its
                // neighbours.
                oNewFKRelation1.CommonID = "UseApplicationGroup";
                oFKRelationships.Add("FK_USEAPPL_GROUPKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_APMODLKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_APMODLKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "APMODLKEY";
                oNewFKRelation1.ToProdFamAndTable = "CDR.Planning.PLANAPPL";
                // Column names differ on each side: USEAPPL.APMODLKEY matches PLANAPPL.APPLANKEY
                // in CDR.Planning, so both strings must be kept exactly as written.
                oNewFKRelation1.ToKey = "APPLANKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_APMODLKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_OCCUPANCYTYPE1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_OCCUPANCYTYPE";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // OCCUPANCYTYPE is a CODE lookup inside CDR.Use. It is a separate link from the
                // later OCCUPKEY link, which targets Property.POCCUP.
                oNewFKRelation1.FromKey = "OCCUPANCYTYPE";
                oNewFKRelation1.ToProdFamAndTable = "CDR.Use.USEOCCUPANCYTYPE";
                oNewFKRelation1.ToKey = "CODE";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_OCCUPANCYTYPE1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_PRCLKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_PRCLKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // PRCLKEY and the later PROPKEY both point into the Property family, with the same
                // column name on both sides.
                oNewFKRelation1.FromKey = "PRCLKEY";
                oNewFKRelation1.ToProdFamAndTable = "Property.PARCEL";
                oNewFKRelation1.ToKey = "PRCLKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_PRCLKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_ISSBY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_ISSBY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // Fourth link to the employee table, added under FK_USEAPPL_ISSBY1.
                oNewFKRelation1.FromKey = "ISSBY";
                oNewFKRelation1.ToProdFamAndTable = "Resources.EMPLOYEE";
                oNewFKRelation1.ToKey = "EMPID";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_ISSBY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_PRI1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_PRI";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "PRI";
                // PRI maps to USEPRIORITY.CODE with the default UseApplications CommonID, unlike
                // the STATUS CODE lookup further down.
                oNewFKRelation1.ToProdFamAndTable = "CDR.Use.USEPRIORITY";
                oNewFKRelation1.ToKey = "CODE";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_PRI1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_PROCESSSTATEKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_PROCESSSTATEKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // The Name and pool key say PROCESSSTATEKEY, but the column on both sides is the
                // longer APUSEPROCESSSTATEKEY.
                oNewFKRelation1.FromKey = "APUSEPROCESSSTATEKEY";
                oNewFKRelation1.ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
                oNewFKRelation1.ToKey = "APUSEPROCESSSTATEKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_PROCESSSTATEKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_APPRJKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_APPRJKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "APPRJKEY";
                oNewFKRelation1.ToProdFamAndTable = "CDR.Project.PROJAPPL";
                // Source column APPRJKEY and target column APPROJKEY are different strings, so
                // they must be copied exactly when edited.
                oNewFKRelation1.ToKey = "APPROJKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_APPRJKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_PROPKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_PROPKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "PROPKEY";
                oNewFKRelation1.ToProdFamAndTable = "Property.PROPERTYINFORMATION";
                oNewFKRelation1.ToKey = "PROPKEY";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_PROPKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_CONVEYANCE1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_CONVEYANCE";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // CONVEYANCE is the first of six Property links (CONVEYANCE, CRANEDERRICK,
                // EQUIPMENT, FACADE, MATERIAL, VESSEL) whose source column starts with PROPERTY.
                // Each maps to a P…KEY column and carries its own CommonID.
                oNewFKRelation1.FromKey = "PROPERTYCONVEYANCE";
                oNewFKRelation1.ToProdFamAndTable = "Property.PCONVEY";
                oNewFKRelation1.ToKey = "PCONVEYKEY";
                oNewFKRelation1.CommonID = "UseApplicationConveyance";
                oFKRelationships.Add("FK_USEAPPL_CONVEYANCE1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_CRANEDERRICK1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_CRANEDERRICK";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "PROPERTYCRANEDERRICK";
                oNewFKRelation1.ToProdFamAndTable = "Property.PCRANEDERRICK";
                oNewFKRelation1.ToKey = "PCRANEDERRICKKEY";
                // Its CommonID is UseApplicationCranes, the plural form, while most other
                // non-default IDs here are singular.
                oNewFKRelation1.CommonID = "UseApplicationCranes";
                oFKRelationships.Add("FK_USEAPPL_CRANEDERRICK1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_EQUIPMENT1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_EQUIPMENT";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "PROPERTYEQUIPMENT";
                oNewFKRelation1.ToProdFamAndTable = "Property.PEQUIP";
                // Source PROPERTYEQUIPMENT maps to PEQUIP.PEQUIPKEY under CommonID
                // UseApplicationEquipment.
                oNewFKRelation1.ToKey = "PEQUIPKEY";
                oNewFKRelation1.CommonID = "UseApplicationEquipment";
                oFKRelationships.Add("FK_USEAPPL_EQUIPMENT1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_FACADE1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_FACADE";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "PROPERTYFACADE";
                oNewFKRelation1.ToProdFamAndTable = "Property.PFACADE";
                // Source PROPERTYFACADE maps to PFACADE.PFACADEKEY; this pairing follows the same
                // pattern as the neighbouring Property links.
                oNewFKRelation1.ToKey = "PFACADEKEY";
                oNewFKRelation1.CommonID = "UseApplicationFacade";
                oFKRelationships.Add("FK_USEAPPL_FACADE1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_MATERIAL1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_MATERIAL";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "PROPERTYMATERIAL";
                oNewFKRelation1.ToProdFamAndTable = "Property.PMATERIAL";
                // Source PROPERTYMATERIAL maps to PMATERIAL.PMATERIALKEY under CommonID
                // UseApplicationMaterial.
                oNewFKRelation1.ToKey = "PMATERIALKEY";
                oNewFKRelation1.CommonID = "UseApplicationMaterial";
                oFKRelationships.Add("FK_USEAPPL_MATERIAL1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_OCCUPKEY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_OCCUPKEY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // Unlike its neighbours, the source column is PROPOCCUPKEY rather than a PROPERTY…
                // name, and the Name and pool key use OCCUPKEY.
                oNewFKRelation1.FromKey = "PROPOCCUPKEY";
                oNewFKRelation1.ToProdFamAndTable = "Property.POCCUP";
                oNewFKRelation1.ToKey = "POCCUPKEY";
                oNewFKRelation1.CommonID = "UseApplicationOccupancy";
                oFKRelationships.Add("FK_USEAPPL_OCCUPKEY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_VESSEL1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_VESSEL";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "PROPERTYVESSEL";
                oNewFKRelation1.ToProdFamAndTable = "Property.PVESSEL";
                // Source PROPERTYVESSEL maps to PVESSEL.PVESSELKEY and is the last of the six
                // Property links with a PROPERTY… column.
                oNewFKRelation1.ToKey = "PVESSELKEY";
                oNewFKRelation1.CommonID = "UseApplicationVessel";
                oFKRelationships.Add("FK_USEAPPL_VESSEL1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_TMPCOOBY1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_TMPCOOBY";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // This is the fifth and last employee link. It is kept apart from the COOBY link
                // by the TMP prefix on its column, Name and pool key.
                oNewFKRelation1.FromKey = "TMPCOOBY";
                oNewFKRelation1.ToProdFamAndTable = "Resources.EMPLOYEE";
                oNewFKRelation1.ToKey = "EMPID";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_TMPCOOBY1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_STATUS1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_STATUS";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                // Column USEAPPLSTATUS maps to USESTATUSCODE.CODE under CommonID
                // UseApplicationStatus, the only non-default CommonID among the CODE lookups
                // besides CAPACITY.
                oNewFKRelation1.FromKey = "USEAPPLSTATUS";
                oNewFKRelation1.ToProdFamAndTable = "CDR.Use.USESTATUSCODE";
                oNewFKRelation1.ToKey = "CODE";
                oNewFKRelation1.CommonID = "UseApplicationStatus";
                oFKRelationships.Add("FK_USEAPPL_STATUS1", oNewFKRelation1);
            }
            if (!(oFKRelationships.ContainsKey("FK_USEAPPL_WORKTYPE1")))
            {
                CRelation oNewFKRelation1 = new CRelation();
                oNewFKRelation1.Name = "FK_USEAPPL_WORKTYPE";
                oNewFKRelation1.FromProdFamAndTable = "CDR.Use.USEAPPL";
                oNewFKRelation1.FromKey = "WORKTYPE";
                oNewFKRelation1.ToProdFamAndTable = "CDR.Use.USEWORKTYPE";
                oNewFKRelation1.ToKey = "CODE";
                oNewFKRelation1.CommonID = "UseApplications";
                oFKRelationships.Add("FK_USEAPPL_WORKTYPE1", oNewFKRelation1);
            }
            
            // No try/catch surrounds the blocks, so an exception thrown by ContainsKey or Add
            // leaves the method instead of reaching this return.
            return oRetVal;
        }
        #endregion
    }
}
