#pragma warning disable 1591
#region Using Directives

using System;
using System.Xml.Serialization;
using Welririx.Core.Business;

#endregion

namespace Welririx.CDR.Use
{
        public abstract partial class UseApplicationBase : Component, IUseApplicationBase
        {
       
            /// <summary>
            /// Provides access to data by name with in a generic collection of properties for the class.
            /// </summary>
            /// <param name="name"></param>
            public override object GetDataValue(string name)
            {
                // Stays null only if the base class returns null for a name no case here matches.
                // Every matched case assigns it from the data object before the break.
                object retVal = null;
			
                // The name must not be null, because ToUpper is called on it directly and a null
                // name throws before any field is looked at. Matching is case-insensitive, so
                // "stat", "Stat" and "STAT" all reach the same case. ToUpper uses the current
                // culture, so the upper-cased form of a name can depend on the thread's culture
                // settings.
                switch (name.ToUpper())
                {									
                        // Each case below follows the same order: ask CanAutoLoad, load by key if
                        // allowed, then read the one matching field from _useApplicationBaseData.
                        // A new field should keep this order unless it is meant to skip loading,
                        // as APUSEKEY and COMMENTS_SEARCH do.
                        case "ACTLVLTN":
                            // CanAutoLoad gets the caller's name as given, not the upper-cased
                            // one, so any name-based check inside it sees the original casing. The
                            // check runs on every read, so whether a second read loads again
                            // depends on CanAutoLoad, not on this method.
                            if(this.CanAutoLoad(name)) 
                            { 
                                // LoadByKey must run before the field is read so the value comes
                                // from the stored record and not from an empty or partly filled
                                // data object. Swapping these two steps would return the value
                                // from before the load.
                                this.LoadByKey();
                            }
                            // Values are returned boxed as object. Callers must cast to the
                            // field's own type, and a null or unset field comes back as that
                            // field's default or null.
                            retVal = _useApplicationBaseData.ACTLVLTN; 
                            // C# does not allow one case to run on into the next, so each section
                            // ends in break. Deleting a break does not merge two cases; the code
                            // stops compiling.
                            break;                        
                        // Every case from here to the end of the switch, except APUSEKEY and
                        // COMMENTS_SEARCH, repeats the same three steps inline. Nothing is shared
                        // between cases, so a change to how reads trigger loading has to be made
                        // in each case separately.
                        case "ADDBY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                // Nothing in this method catches an exception from LoadByKey. If
                                // it throws, GetDataValue exits at once, retVal is never assigned,
                                // and the base class is not tried as a fallback.
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.ADDBY; 
                            break;                        
                        case "ADDDTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.ADDDTTM; 
                            break;                        
                        // The value read here is the from-column of the FK_USEAPPL_ADDRKEY
                        // relation registered in GetFKRelationships. That relation pairs it with
                        // ADDRKEY on Property.ADDRESS, so a caller can take this value and look up
                        // the related address row.
                        case "ADDRKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.ADDRKEY; 
                            break;                        
                        // APBY, COOBY, FINBY, ISSBY and TMPCOOBY each read their own field.
                        // GetFKRelationships maps all five to Resources.EMPLOYEE.EMPID, but asking
                        // for one never returns another's value.
                        case "APBY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.APBY; 
                            break;                        
                        case "APDTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.APDTTM; 
                            break;                        
                        // APKEY is a loading case; APUSEKEY further down is not. For example,
                        // "apkey" may call LoadByKey before reading, while "apusekey" only reads
                        // what is already in memory. The names are close, so check which group a
                        // new name falls into.
                        case "APKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.APKEY; 
                            break;                        
                        // APMODLKEY is registered in GetFKRelationships as pointing at APPLANKEY
                        // on CDR.Planning.PLANAPPL. A caller must use the USEAPPL column name
                        // "APMODLKEY" here, because "APPLANKEY" has no case and goes to the base
                        // class.
                        case "APMODLKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.APMODLKEY; 
                            break;                        
                        case "APNAME":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.APNAME; 
                            break;                        
                        case "APNO":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.APNO; 
                            break;                        
                        // Only the spelling APPRJKEY matches this case. A call with "APPROJKEY",
                        // the target column name in the matching relation, finds no case here and
                        // is handed to base.GetDataValue.
                        case "APPRJKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.APPRJKEY; 
                            break;                        
                        case "APUSEDEFNKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.APUSEDEFNKEY; 
                            // Both cases are matched on the whole string, so APUSEKEY and
                            // APUSEKEY-like prefixes such as "APUSE" do not reach it; a partial
                            // name always falls to the default branch.
                            break;                        
                        // APUSEKEY is read straight from the data object without asking
                        // CanAutoLoad or calling LoadByKey, so asking for it never triggers a
                        // load; it returns whatever the in-memory record holds, even when nothing
                        // has been loaded yet.
                        case "APUSEKEY":
                            // Because no load happens here, reading APUSEKEY does not change
                            // whether the record counts as loaded.
                            retVal = _useApplicationBaseData.APUSEKEY; 
                            break;                        
                        // The relation for this column is stored in the pool under
                        // FK_USEAPPL_PROCESSSTATEKEY1, not under a key built from the full column
                        // name. Searching the pool by this case label will not find it.
                        case "APUSEPROCESSSTATEKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.APUSEPROCESSSTATEKEY; 
                            break;                        
                        case "BATCHKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.BATCHKEY; 
                            break;                        
                        // BLDGFLOOR and BLDGROOM are read by their USEAPPL column names. Both
                        // relations target a column named BLDGDTLKEY, but "BLDGDTLKEY" has no case
                        // here and goes to the base class.
                        case "BLDGFLOOR":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.BLDGFLOOR; 
                            break;                        
                        case "BLDGROOM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.BLDGROOM; 
                            break;                        
                        case "CALCVLTN":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.CALCVLTN; 
                            break;                        
                        // CAPACITY is read like the other loading fields. Its relation in
                        // GetFKRelationships joins on the CODE column of CDR.RelationCapacity, so
                        // the value returned is matched against a code, not a numeric key.
                        case "CAPACITY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.CAPACITY; 
                            break;                        
                        // COMMENTS and COMMENTS_SEARCH are separate labels. "comments" upper-cases
                        // to COMMENTS and may load, while "comments_search" reaches the next case
                        // and never loads, even though the two names share a prefix.
                        case "COMMENTS":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.COMMENTS; 
                            break;                        
                        // COMMENTS_SEARCH, like APUSEKEY, skips the auto-load step and returns the
                        // in-memory value as it stands. If it is changed to match the other
                        // fields, a call for it may start loading the record.
                        case "COMMENTS_SEARCH":
                            // The value comes from the data object as it is right now, so it
                            // reflects only what has already been set or loaded.
                            retVal = _useApplicationBaseData.COMMENTS_SEARCH; 
                            break;                        
                        // COMPKEY is the from-column of the relation to AssetManagement.COMP,
                        // keyed on COMPKEY there as well.
                        case "COMPKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.COMPKEY; 
                            break;                        
                        case "COOBY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.COOBY; 
                            break;                        
                        case "COODTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.COODTTM; 
                            break;                        
                        // The fields from here to ENDDTTM follow the same pattern. Each name maps
                        // to exactly one field, and no value is derived from another field inside
                        // this method.
                        case "DECLVLTN":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.DECLVLTN; 
                            break;                        
                        case "ENDDTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.ENDDTTM; 
                            break;                        
                        case "EXPDTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.EXPDTTM; 
                            break;                        
                        case "FINBY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.FINBY; 
                            break;                        
                        case "FINDTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.FINDTTM; 
                            break;                        
                        // GROUPKEY's relation uses CommonID "UseApplicationGroup", unlike most
                        // fields here. Reading the value works the same either way, because this
                        // method does not look at relations or CommonID values.
                        case "GROUPKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.GROUPKEY; 
                            break;                        
                        // Because ToUpper follows the current culture, a lower-case name with an
                        // "i" can miss its case. Under Turkish culture, "issby" upper-cases to
                        // "İSSBY" with a dotted capital I, which matches no label. The call then
                        // goes to the base class instead of returning ISSBY.
                        case "ISSBY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.ISSBY; 
                            break;                        
                        case "ISSDTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.ISSDTTM; 
                            break;                        
                        // The four LINEAR* cases read four separate fields. None of them is
                        // computed from another here, so setting one does not change what the
                        // others return.
                        case "LINEARFROMFT":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.LINEARFROMFT; 
                            break;                        
                        case "LINEARFROMM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.LINEARFROMM; 
                            break;                        
                        case "LINEARTOFT":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.LINEARTOFT; 
                            break;                        
                        case "LINEARTOM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.LINEARTOM; 
                            break;                        
                        // LOC, like every name here, must match exactly after upper-casing.
                        // Surrounding spaces are not trimmed, so " loc" or "loc " goes to the
                        // default branch.
                        case "LOC":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.LOC; 
                            break;                        
                        case "LSTACTDTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.LSTACTDTTM; 
                            break;                        
                        case "MODBY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.MODBY; 
                            break;                        
                        case "MODDTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.MODDTTM; 
                            break;                        
                        case "NOPAGES":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.NOPAGES; 
                            break;                        
                        case "NOPLANS":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.NOPLANS; 
                            break;                        
                        // OCCUPANCYTYPE and PROPOCCUPKEY are different fields with different
                        // relations. OCCUPANCYTYPE joins CDR.Use.USEOCCUPANCYTYPE on CODE, while
                        // PROPOCCUPKEY joins Property.POCCUP on POCCUPKEY.
                        case "OCCUPANCYTYPE":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.OCCUPANCYTYPE; 
                            break;                        
                        case "PLANREV":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PLANREV; 
                            break;                        
                        case "PRCLKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PRCLKEY; 
                            break;                        
                        // PRI is a code value; its relation joins CDR.Use.USEPRIORITY on CODE. The
                        // value is returned as stored, not converted to a priority number or name.
                        case "PRI":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PRI; 
                            break;                        
                        // The PROPERTY* cases return the from-columns of the property sub-record
                        // relations. For example, the value from PROPERTYVESSEL is what
                        // GetFKRelationships pairs with PVESSELKEY on Property.PVESSEL.
                        case "PROPERTYCONVEYANCE":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PROPERTYCONVEYANCE; 
                            break;                        
                        case "PROPERTYCRANEDERRICK":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PROPERTYCRANEDERRICK; 
                            break;                        
                        case "PROPERTYEQUIPMENT":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PROPERTYEQUIPMENT; 
                            break;                        
                        case "PROPERTYFACADE":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PROPERTYFACADE; 
                            break;                        
                        case "PROPERTYMATERIAL":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PROPERTYMATERIAL; 
                            break;                        
                        case "PROPERTYVESSEL":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PROPERTYVESSEL; 
                            break;                        
                        case "PROPKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PROPKEY; 
                            break;                        
                        // PROPOCCUPKEY does not follow the PROPERTY* naming of the neighbouring
                        // fields, so a caller expecting "PROPERTYOCCUPANCY" will get the base
                        // class's answer instead of this field.
                        case "PROPOCCUPKEY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.PROPOCCUPKEY; 
                            break;                        
                        case "STARTDTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.STARTDTTM; 
                            break;                        
                        // STAT and USEAPPLSTATUS read two separate fields. Of the two, only
                        // USEAPPLSTATUS has a relation registered in GetFKRelationships, to
                        // CDR.Use.USESTATUSCODE on CODE.
                        case "STAT":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.STAT; 
                            break;                        
                        case "TMPCOOBY":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.TMPCOOBY; 
                            break;                        
                        case "TMPCOODTTM":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.TMPCOODTTM; 
                            break;                        
                        case "USEAPPLSTATUS":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.USEAPPLSTATUS; 
                            break;                        
                        // USEAREA, like the other fields, comes back exactly as the data object
                        // holds it. No units or rounding are applied here.
                        case "USEAREA":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.USEAREA; 
                            break;                        
                        case "WORKTYPE":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.WORKTYPE; 
                            break;                        
                        // XCOORDINATE, YCOORDINATE and ZCOORDINATE are read one field per call. A
                        // caller that needs all three makes three calls, and each one may run its
                        // own CanAutoLoad check.
                        case "XCOORDINATE":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.XCOORDINATE; 
                            break;                        
                        case "YCOORDINATE":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.YCOORDINATE; 
                            break;                        
                        case "ZCOORDINATE":
                            if(this.CanAutoLoad(name)) 
                            { 
                                this.LoadByKey();
                            }
                            retVal = _useApplicationBaseData.ZCOORDINATE; 
                            // The order of the cases does not affect which one runs, because a
                            // string switch matches by value. Two labels with the same text would
                            // stop the code from compiling, so each name can appear only once.
                            break;                        
                    // Any name not listed above, including an empty string, is passed on unchanged
                    // to the base class. The original casing goes to the base, not the upper-cased
                    // copy, so the base does its own matching.
                    default:
                        // The base class decides what an unknown name yields; nothing in this
                        // method throws for a name it does not recognise.
                        retVal = base.GetDataValue(name);
                        // A name that matched a case has already left the switch, so
                        // base.GetDataValue runs only for names with no case here. A name is never
                        // looked up in both places.
                        break;
                }
                // Single exit point. Whatever a case or the base class put in retVal is returned
                // as is, with no further conversion.
                return retVal;
            }
        }
}
