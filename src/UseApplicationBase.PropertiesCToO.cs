/*
 * Provides the column-backed properties of an abstract use-application record, reading and writing
 * fields of `_useApplicationBaseData` under upper-case column names such as COOBY or GROUPKEY.
 * Scalar properties share one shape. The getter optionally calls LoadByKey and then reads the
 * field. The setter compares the raw input with the stored value to decide whether to call
 * SetDirty, stores either a NullDefault value flagged with SetNull or the input flagged with
 * SetNotNull, and raises InternalOnPropertyChanged only when the value was dirty. Reference
 * properties keep a key or code column and a child component in step through GetChild, SetChild
 * and RemoveChild, substituting a placeholder of " " or 1 when the column is empty. The four
 * collection properties fetch a child collection through GetChild and stamp it with APUSEKEY when
 * the first result code is SuccessSetObject.
 */
namespace Welririx.CDR.Use
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Property;
    using Welririx.Resources;
    using System;
    using System.CodeDom.Compiler;
    using System.Security.Permissions;
    using System.Xml.Serialization;

    /// <summary>
    /// Implements the members of the <see cref="IUseApplicationBase">UseApplicationBase</see> Database Record business class. This class is the default implementation of the <see cref="IUseApplicationBase">UseApplicationBase</see> interface.
    /// </summary>
    public abstract partial class UseApplicationBase : Component, IUseApplicationBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
    {
        /// <summary>
        /// Gets the Parent/Child Relationships record for the Use Application.
        /// </summary>
        public virtual IParentChildRelationshipCollection ChildrenRelationships
        {
            // Unlike the scalar and reference properties, this getter makes no CanAutoLoad check,
            // so APUSEKEY is read as it currently stands in the data object. GetChild is called
            // with the collection's type name and the property name as its slot.
            get
            {
                Welririx.Core.Business.IComponent component;
                Welririx.Core.Result result = base.GetChild("Welririx.CDR.Use.ParentChildRelationshipCollection", "ChildrenRelationships", out component);
                // Only the first entry of the Result is inspected. ParentApplication is set only
                // on SuccessSetObject; any other code returns the component exactly as GetChild
                // left it, with no key written.
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IParentChildRelationshipCollectionBase)component).ParentApplication = _useApplicationBaseData.APUSEKEY;
                }

                // A null component casts to null and is returned as such, while a component of
                // another type would throw InvalidCastException at this cast.
                return (IParentChildRelationshipCollection)component;
            }
        }

        /// <summary>
        /// Comments regarding the use application.
        /// </summary>
        public virtual string Comments
        {
            // When CanAutoLoad returns true for COMMENTS, LoadByKey runs before the field is read,
            // so whatever it leaves in the data object is what gets returned.
            get
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.COMMENTS;
            }
            // The same autoload step runs before the comparison, so the dirty test below sees the
            // field as LoadByKey leaves it, not an earlier value.
            set
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }

                // This tracks whether this assignment changed the value; it gates only the event
                // at the end, while the null flags and the field are written on every call.
                System.Boolean dirty = false;

                // String != is an ordinal, case-sensitive comparison made on the raw input before
                // normalization. Example: stored "Ok", value "OK" → SetDirty and an event; value
                // "Ok" → neither, although SetNotNull and the assignment still run.
                if (_useApplicationBaseData.COMMENTS != value)
                {
                    _useApplicationBaseData.SetDirty("COMMENTS");
                    dirty = true;
                }

                // Input that Component.IsEmptyValue treats as empty is stored as
                // NullDefault.StringDefault with the column flagged null; anything else is stored
                // verbatim and flagged not null.
                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("COMMENTS");
                    _useApplicationBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("COMMENTS");
                    _useApplicationBaseData.COMMENTS = value;
                }

            // The event carries the stored value after normalization, so for empty input listeners
            // receive NullDefault.StringDefault rather than what the caller passed.
            if (dirty) InternalOnPropertyChanged("COMMENTS", _useApplicationBaseData.COMMENTS);
            }
        }


        ///<summary>
        /// The Conditions attached to this use application
        ///</summary>
        public virtual IConditionCollection Conditions
        {
            // This follows the same collection pattern as ChildrenRelationships, but the key goes
            // into the collection's UseApplication rather than ParentApplication, and there is no
            // autoload check before APUSEKEY is read.
            get
            {
                Welririx.Core.Business.IComponent component;
                Welririx.Core.Result result = base.GetChild("Welririx.CDR.Use.ConditionCollection", "Conditions", out component);
                // Only the SuccessSetObject code writes APUSEKEY into UseApplication; a component
                // returned with any other code keeps whatever key it already carries.
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IConditionCollectionBase)component).UseApplication = _useApplicationBaseData.APUSEKEY;
                }

                return (IConditionCollection)component;
            }
        }

        /// <summary>
        /// Employee that issued the Certificate of Occupation typically the Building Official. 
        /// </summary>
        public virtual IEmployee COOIssuedBy
        {
            // The autoload check comes first, so both the placeholder test and the id handed to
            // the employee below use the COOBY value that LoadByKey leaves in the field.
            get
            {
                if (CanAutoLoad("COOBY"))
                {
                    LoadByKey();
                }
            
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;
            
                // A COOBY still holding NullDefault.StringDefault is replaced by a single space
                // and flagged not null. This writes to the data object during a read, without
                // SetDirty or an event, so reading the property can change the column's null
                // state.
                if (_useApplicationBaseData.COOBY == NullDefault.StringDefault)
                {
                    _useApplicationBaseData.COOBY = " ";
                    _useApplicationBaseData.SetNotNull("COOBY");
                }
            
                // The trailing true and the ref component are passed through to GetChild unchanged.
                // The result code below decides which side is the source of truth.
                result = GetChild("Welririx.Resources.Employee", "COOIssuedBy", ref component, true);
                // On SuccessSetObject, the component GetChild produced receives EmployeeID from
                // COOBY. Example: COOBY "E42" gives an employee with EmployeeID "E42", and an
                // unset column gives EmployeeID " " because of the placeholder step.
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IEmployeeBase)component).EmployeeID = _useApplicationBaseData.COOBY;
                }
                else if (component != null)
                {
                    // For any other code with a non-null component, COOBY takes that component's
                    // EmployeeID and a change is announced. SetDirty is not called on this path,
                    // unlike in the setter.
                    _useApplicationBaseData.COOBY = ((IEmployeeBase)component).EmployeeID;
                    InternalOnPropertyChanged("COOBY", _useApplicationBaseData.COOBY);
                }

                // The result is null when GetChild leaves the component null and does not report
                // SuccessSetObject.
                return (IEmployee)component;
            }
            // The setter runs autoload first so the dirty test compares against the loaded COOBY.
            set
            {
                if (CanAutoLoad("COOBY"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // The column counts as dirty when null is assigned while COOBY is not
                // NullDefault.StringDefault, or when the employee's id differs from COOBY.
                // Example: COOBY "E1" with a value whose id is "E2" → dirty.
                if ((value == null && _useApplicationBaseData.COOBY != NullDefault.StringDefault) || (value != null && _useApplicationBaseData.COOBY != ((IEmployeeBase)value).EmployeeID))
                {
                    _useApplicationBaseData.SetDirty("COOBY");
                    dirty = true;
                }

                // Only null or an id equal to "" clears the reference. An id of " " is not equal
                // to "", so it takes the else branch and is attached through SetChild.
                if (value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "COOIssuedBy");
                    _useApplicationBaseData.COOBY = " ";
                }
                else
                {
                    // The given employee is attached under the COOIssuedBy slot and its id is
                    // copied into COOBY, so later getter calls find the column and the held
                    // component matching.
                    SetChild("Welririx.Resources.Employee", "COOIssuedBy", (Welririx.Core.Business.IComponent) value);
                    _useApplicationBaseData.COOBY = ((IEmployeeBase)value).EmployeeID;
                }
            
                // SetNull is never called here: both branches leave the column flagged not null,
                // and after a clear it holds " ".
                _useApplicationBaseData.SetNotNull("COOBY");

            // The event value is the stored id, which is " " after a clear.
            if (dirty) InternalOnPropertyChanged("COOBY", _useApplicationBaseData.COOBY);
            }
        }

        /// <summary>
        /// Date and Time the Certificate of Occupation was Issued.
        /// </summary>
        public virtual System.DateTime COOIssuedDateTime
        {
            // This is a plain field read after the autoload check; there is no placeholder
            // substitution, so an unset column returns whatever NullDefault.DateTimeDefault is.
            get
            {
                if (CanAutoLoad("COODTTM"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.COODTTM;
            }
            // The setter follows the scalar pattern: autoload, dirty test, then either SetNull
            // with the default or SetNotNull with the value.
            set
            {
                if (CanAutoLoad("COODTTM"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // DateTime equality compares Ticks only and ignores Kind, so assigning the same
                // instant with a different Kind neither marks the column dirty nor raises an
                // event, though the field does take the new value.
                if (_useApplicationBaseData.COODTTM != value)
                {
                    _useApplicationBaseData.SetDirty("COODTTM");
                    dirty = true;
                }

                // Values that IsEmptyValue treats as empty are replaced by
                // NullDefault.DateTimeDefault with the column flagged null; any other value is
                // stored as given, with no rounding or time-zone conversion.
                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("COODTTM");
                    _useApplicationBaseData.COODTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("COODTTM");
                    _useApplicationBaseData.COODTTM = value;
                }

            // Listeners receive the stored value, which is the default rather than the input when
            // the input was empty.
            if (dirty) InternalOnPropertyChanged("COODTTM", _useApplicationBaseData.COODTTM);
            }
        }

        /// <summary>
        /// Declared valuation of the project, rounded to four decimal places.
        /// </summary>
        public virtual System.Decimal DeclaredValuation
        {
            // The getter returns the field as stored, which the setter has already rounded to four
            // places.
            get
            {
                if (CanAutoLoad("DECLVLTN"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.DECLVLTN;
            }
            // Autoload precedes the comparison, as in every scalar setter here.
            set
            {
                if (CanAutoLoad("DECLVLTN"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // The change test uses the unrounded input. Example: stored 1.2346, value 1.23456
                // → unequal, so the column is marked dirty and an event is raised, although the
                // rounded value written below is again 1.2346. Decimal equality ignores scale, so
                // 1.5 and 1.50 count as equal.
                if (_useApplicationBaseData.DECLVLTN != value)
                {
                    _useApplicationBaseData.SetDirty("DECLVLTN");
                    dirty = true;
                }

                // Empty input is stored unrounded as NullDefault.DecimalDefault with the column
                // flagged null.
                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("DECLVLTN");
                    _useApplicationBaseData.DECLVLTN = NullDefault.DecimalDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("DECLVLTN");
                    // Decimal Math.Round with two arguments uses banker's rounding
                    // (MidpointRounding.ToEven). Examples: 2.00005 becomes 2.0000 and 2.00015
                    // becomes 2.0002.
                    _useApplicationBaseData.DECLVLTN = Math.Round(value,4);
                }

            // The event passes the rounded stored value, not the caller's input.
            if (dirty) InternalOnPropertyChanged("DECLVLTN", _useApplicationBaseData.DECLVLTN);
            }
        }

        ///<summary>
        /// The Date and Time that the use application ends
        ///</summary>
        public virtual System.DateTime EndDate
        {
            // EndDate is stored independently; these setters apply no ordering check against
            // ExpireDateTime, FinalizedDateTime or any other date column.
            get
            {
                if (CanAutoLoad("ENDDTTM"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.ENDDTTM;
            }
            // The setter follows the same steps as COOIssuedDateTime, including the
            // Kind-insensitive dirty test.
            set
            {
                if (CanAutoLoad("ENDDTTM"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // Example: stored 09:00 local and value 09:00 unspecified with the same Ticks → no
                // SetDirty and no event, though the field is overwritten.
                if (_useApplicationBaseData.ENDDTTM != value)
                {
                    _useApplicationBaseData.SetDirty("ENDDTTM");
                    dirty = true;
                }

                // The empty check is applied after the dirty test, so an empty input compared
                // against a non-default stored date still raises the event, carrying
                // DateTimeDefault.
                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("ENDDTTM");
                    _useApplicationBaseData.ENDDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("ENDDTTM");
                    _useApplicationBaseData.ENDDTTM = value;
                }

            if (dirty) InternalOnPropertyChanged("ENDDTTM", _useApplicationBaseData.ENDDTTM);
            }
        }

        /// <summary>
        /// Date and time that the use application is predicted to Expire.
        /// </summary>
        public virtual System.DateTime ExpireDateTime
        {
            // The value is returned exactly as stored, with no comparison against the current
            // time.
            get
            {
                if (CanAutoLoad("EXPDTTM"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.EXPDTTM;
            }
            // Autoload runs before the comparison, as in the other date setters.
            set
            {
                if (CanAutoLoad("EXPDTTM"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                if (_useApplicationBaseData.EXPDTTM != value)
                {
                    _useApplicationBaseData.SetDirty("EXPDTTM");
                    dirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("EXPDTTM");
                    _useApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("EXPDTTM");
                    _useApplicationBaseData.EXPDTTM = value;
                }

            // An event is raised only when the raw input differed from the stored date; a repeat
            // assignment of the same instant is silent.
            if (dirty) InternalOnPropertyChanged("EXPDTTM", _useApplicationBaseData.EXPDTTM);
            }
        }

        /// <summary>
        /// Employee that Finalized the use application.
        /// </summary>
        public virtual IEmployee FinalizedBy
        {
            // This getter resolves the finalizing employee exactly as COOIssuedBy does, but
            // against the FINBY column and the FinalizedBy child slot.
            get
            {
                if (CanAutoLoad("FINBY"))
                {
                    LoadByKey();
                }
            
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;
            
                // An unset FINBY is turned into " " and flagged not null during the read, with no
                // dirty mark.
                if (_useApplicationBaseData.FINBY == NullDefault.StringDefault)
                {
                    _useApplicationBaseData.FINBY = " ";
                    _useApplicationBaseData.SetNotNull("FINBY");
                }
            
                result = GetChild("Welririx.Resources.Employee", "FinalizedBy", ref component, true);
                // On SuccessSetObject the new employee is given FINBY as its id; otherwise a
                // non-null held employee supplies its EmployeeID back to FINBY.
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IEmployeeBase)component).EmployeeID = _useApplicationBaseData.FINBY;
                }
                else if (component != null)
                {
                    // Copying the id back from an existing component reports the change through
                    // the event only; SetDirty is not called for FINBY here.
                    _useApplicationBaseData.FINBY = ((IEmployeeBase)component).EmployeeID;
                    InternalOnPropertyChanged("FINBY", _useApplicationBaseData.FINBY);
                }

                return (IEmployee)component;
            }
            // The setter uses the COOIssuedBy pattern with FINBY; the placeholder for a cleared
            // reference is a single space.
            set
            {
                if (CanAutoLoad("FINBY"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // Example: FINBY "E7" and an employee whose id is "E7" → not dirty and no event,
                // but SetChild still runs, so the held component is replaced by the one passed in.
                if ((value == null && _useApplicationBaseData.FINBY != NullDefault.StringDefault) || (value != null && _useApplicationBaseData.FINBY != ((IEmployeeBase)value).EmployeeID))
                {
                    _useApplicationBaseData.SetDirty("FINBY");
                    dirty = true;
                }

                // Null or an empty-string id detaches the child and writes " ", which is not
                // treated as null because SetNotNull follows.
                if (value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "FinalizedBy");
                    _useApplicationBaseData.FINBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "FinalizedBy", (Welririx.Core.Business.IComponent) value);
                    _useApplicationBaseData.FINBY = ((IEmployeeBase)value).EmployeeID;
                }
            
                // The column ends up flagged not null on both branches, whether an id or the
                // placeholder was written.
                _useApplicationBaseData.SetNotNull("FINBY");

            if (dirty) InternalOnPropertyChanged("FINBY", _useApplicationBaseData.FINBY);
            }
        }

        ///<summary>
        /// The Date and Time that the use application was finalized
        ///</summary>
        public virtual System.DateTime FinalizedDateTime
        {
            // The finalized timestamp is read as stored; it is not tied to FinalizedBy, so the two
            // can be set independently.
            get
            {
                if (CanAutoLoad("FINDTTM"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.FINDTTM;
            }
            set
            {
                if (CanAutoLoad("FINDTTM"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // The same Ticks-only comparison as the other date setters decides whether
                // SetDirty and the event happen.
                if (_useApplicationBaseData.FINDTTM != value)
                {
                    _useApplicationBaseData.SetDirty("FINDTTM");
                    dirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("FINDTTM");
                    _useApplicationBaseData.FINDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("FINDTTM");
                    _useApplicationBaseData.FINDTTM = value;
                }

            if (dirty) InternalOnPropertyChanged("FINDTTM", _useApplicationBaseData.FINDTTM);
            }
        }

        /// <summary>
        /// Property group (data scope) of the use application
        /// </summary>
        public virtual IPropertyGroup GroupKey
        {
            // GROUPKEY is an integer key with 1 as its placeholder, and the property group
            // component is resolved through GetChild in the same way as the employee references.
            get
            {
                if (CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }
            
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;
            
                // An unset GROUPKEY becomes 1 and is flagged not null during the read. Example: a
                // freshly created record reads GroupKey and gets a group whose key is 1.
                if (_useApplicationBaseData.GROUPKEY == NullDefault.IntDefault)
                {
                    _useApplicationBaseData.GROUPKEY = 1;
                    _useApplicationBaseData.SetNotNull("GROUPKEY");
                }
            
                result = GetChild("Welririx.Property.PropertyGroup", "GroupKey", ref component, true);
                // On SuccessSetObject the new group receives GROUPKEY; otherwise a non-null held
                // group's GroupKey overwrites the column.
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IPropertyGroupBase)component).GroupKey = _useApplicationBaseData.GROUPKEY;
                }
                else if (component != null)
                {
                    // The event is raised with the group's key, without SetDirty.
                    _useApplicationBaseData.GROUPKEY = ((IPropertyGroupBase)component).GroupKey;
                    InternalOnPropertyChanged("GROUPKEY", _useApplicationBaseData.GROUPKEY);
                }

                return (IPropertyGroup)component;
            }
            // The setter clears on null or on a group whose key is 0, and otherwise attaches the
            // group and copies its key.
            set
            {
                if (CanAutoLoad("GROUPKEY"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // Example: stored 5 and a group with key 0 → 5 differs from 0, so the column is
                // dirty; the cleared branch then writes 1, and the event reports 1.
                if ((value == null && _useApplicationBaseData.GROUPKEY != NullDefault.IntDefault) || (value != null && _useApplicationBaseData.GROUPKEY != ((IPropertyGroupBase)value).GroupKey))
                {
                    _useApplicationBaseData.SetDirty("GROUPKEY");
                    dirty = true;
                }

                // Key 0 is treated like null: the child is removed rather than attached, so a
                // group object with key 0 is never held by this record.
                if (value == null || ((IPropertyGroupBase)value).GroupKey == 0)
                {
                    RemoveChild("Welririx.Property.PropertyGroup", "GroupKey");
                    // After a clear the column holds 1 rather than a null default, matching what
                    // the getter substitutes for an unset key.
                    _useApplicationBaseData.GROUPKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Property.PropertyGroup", "GroupKey", (Welririx.Core.Business.IComponent) value);
                    _useApplicationBaseData.GROUPKEY = ((IPropertyGroupBase)value).GroupKey;
                }
            
                _useApplicationBaseData.SetNotNull("GROUPKEY");

            // The event reports the stored key, which is 1 after any clear.
            if (dirty) InternalOnPropertyChanged("GROUPKEY", _useApplicationBaseData.GROUPKEY);
            }
        }


        ///<summary>
        /// The Inspections attached to this use application
        ///</summary>
        public virtual IInspectionCollection Inspections
        {
            // The inspections collection is fetched and keyed like Conditions, with APUSEKEY
            // written into UseApplication only on SuccessSetObject and no autoload beforehand.
            get
            {
                Welririx.Core.Business.IComponent component;
                Welririx.Core.Result result = base.GetChild("Welririx.CDR.Use.InspectionCollection", "Inspections", out component);
                // Only the first result entry is checked; a null component paired with
                // SuccessSetObject would fail at the interface cast before the assignment.
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IInspectionCollectionBase)component).UseApplication = _useApplicationBaseData.APUSEKEY;
                }

                return (IInspectionCollection)component;
            }
        }

        ///<summary>
        /// The Date and Time of last activity 
        ///</summary>
        public virtual System.DateTime LastActivityDateTime
        {
            // The last-activity time is read as stored; nothing in this code updates it when other
            // properties change.
            get
            {
                if (CanAutoLoad("LSTACTDTTM"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.LSTACTDTTM;
            }
            set
            {
                if (CanAutoLoad("LSTACTDTTM"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // Ticks-only DateTime equality decides dirtiness, so re-assigning the same instant
                // raises no event.
                if (_useApplicationBaseData.LSTACTDTTM != value)
                {
                    _useApplicationBaseData.SetDirty("LSTACTDTTM");
                    dirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("LSTACTDTTM");
                    _useApplicationBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("LSTACTDTTM");
                    _useApplicationBaseData.LSTACTDTTM = value;
                }

            if (dirty) InternalOnPropertyChanged("LSTACTDTTM", _useApplicationBaseData.LSTACTDTTM);
            }
        }

        ///<summary>
        /// The Linear From Feet of the Use Application.
        ///</summary>
        public virtual System.Double LinearFromFeet
        {
            // The feet and meters columns are independent fields; setting LinearFromFeet does not
            // convert or update LinearFromMeters.
            get
            {
                if (CanAutoLoad("LINEARFROMFT"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.LINEARFROMFT;
            }
            set
            {
                if (CanAutoLoad("LINEARFROMFT"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // Double != is true for NaN against NaN, so assigning NaN when NaN is already
                // stored still marks the column dirty and raises an event.
                if (_useApplicationBaseData.LINEARFROMFT != value)
                {
                    _useApplicationBaseData.SetDirty("LINEARFROMFT");
                    dirty = true;
                }

                // Doubles that IsEmptyValue treats as empty are stored as
                // NullDefault.DoubleDefault and flagged null; all others are stored unrounded.
                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("LINEARFROMFT");
                    _useApplicationBaseData.LINEARFROMFT = NullDefault.DoubleDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("LINEARFROMFT");
                    _useApplicationBaseData.LINEARFROMFT = value;
                }

            if (dirty) InternalOnPropertyChanged("LINEARFROMFT", _useApplicationBaseData.LINEARFROMFT);
            }
        }

        ///<summary>
        /// The Linear From Meters of the Use Application.
        ///</summary>
        public virtual System.Double LinearFromMeters
        {
            // The value is stored separately from LinearFromFeet; the two are not kept consistent
            // by these properties.
            get
            {
                if (CanAutoLoad("LINEARFROMM"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.LINEARFROMM;
            }
            set
            {
                if (CanAutoLoad("LINEARFROMM"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                if (_useApplicationBaseData.LINEARFROMM != value)
                {
                    _useApplicationBaseData.SetDirty("LINEARFROMM");
                    dirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("LINEARFROMM");
                    _useApplicationBaseData.LINEARFROMM = NullDefault.DoubleDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("LINEARFROMM");
                    _useApplicationBaseData.LINEARFROMM = value;
                }

            if (dirty) InternalOnPropertyChanged("LINEARFROMM", _useApplicationBaseData.LINEARFROMM);
            }
        }

        ///<summary>
        /// The Linear To Feet of the Use Application.
        ///</summary>
        public virtual System.Double LinearToFeet
        {
            // Reads the to-feet distance; no check relates it to LinearFromFeet, so a to-value
            // smaller than the from-value is accepted.
            get
            {
                if (CanAutoLoad("LINEARTOFT"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.LINEARTOFT;
            }
            set
            {
                if (CanAutoLoad("LINEARTOFT"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                if (_useApplicationBaseData.LINEARTOFT != value)
                {
                    _useApplicationBaseData.SetDirty("LINEARTOFT");
                    dirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("LINEARTOFT");
                    _useApplicationBaseData.LINEARTOFT = NullDefault.DoubleDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("LINEARTOFT");
                    _useApplicationBaseData.LINEARTOFT = value;
                }

            if (dirty) InternalOnPropertyChanged("LINEARTOFT", _useApplicationBaseData.LINEARTOFT);
            }
        }

        ///<summary>
        /// The Linear To Meters of the Use Application.
        ///</summary>
        public virtual System.Double LinearToMeters
        {
            // The to-meters column is independent of LinearToFeet and of both from-columns.
            get
            {
                if (CanAutoLoad("LINEARTOM"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.LINEARTOM;
            }
            set
            {
                if (CanAutoLoad("LINEARTOM"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                if (_useApplicationBaseData.LINEARTOM != value)
                {
                    _useApplicationBaseData.SetDirty("LINEARTOM");
                    dirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("LINEARTOM");
                    _useApplicationBaseData.LINEARTOM = NullDefault.DoubleDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("LINEARTOM");
                    _useApplicationBaseData.LINEARTOM = value;
                }

            if (dirty) InternalOnPropertyChanged("LINEARTOM", _useApplicationBaseData.LINEARTOM);
            }
        }

        /// <summary>
        /// Location
        /// </summary>
        public virtual System.String Location
        {
            // Location is a plain string column, handled exactly like Comments.
            get
            {
                if (CanAutoLoad("LOC"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.LOC;
            }
            set
            {
                if (CanAutoLoad("LOC"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // The comparison is ordinal and case-sensitive. Example: stored "Main St", value
                // "main st" → dirty, and an event is raised.
                if (_useApplicationBaseData.LOC != value)
                {
                    _useApplicationBaseData.SetDirty("LOC");
                    dirty = true;
                }

                // Empty input is normalized to NullDefault.StringDefault with the column flagged
                // null, so the getter later returns the default rather than the original input.
                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("LOC");
                    _useApplicationBaseData.LOC = NullDefault.StringDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("LOC");
                    _useApplicationBaseData.LOC = value;
                }

            if (dirty) InternalOnPropertyChanged("LOC", _useApplicationBaseData.LOC);
            }
        }


        ///<summary>
        /// The Log attached to this use application
        ///</summary>
        public virtual ILogCollection Log
        {
            // The log collection is fetched and keyed like Conditions and Inspections, with
            // UseApplication set from APUSEKEY only on SuccessSetObject.
            get
            {
                Welririx.Core.Business.IComponent component;
                Welririx.Core.Result result = base.GetChild("Welririx.CDR.Use.LogCollection", "Log", out component);
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((ILogCollectionBase)component).UseApplication = _useApplicationBaseData.APUSEKEY;
                }

                return (ILogCollection)component;
            }
        }

        /// <summary>
        /// The key of the model home batch.
        /// </summary>
        public virtual System.Int32 ModelHomeBatch
        {
            // BATCHKEY is exposed here as a bare integer with no child component and no
            // placeholder substitution, unlike the GroupKey and ModelHomeProject keys.
            get
            {
                if (CanAutoLoad("BATCHKEY"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.BATCHKEY;
            }
            set
            {
                if (CanAutoLoad("BATCHKEY"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // Int32 comparison is exact, so any different integer marks the column dirty.
                if (_useApplicationBaseData.BATCHKEY != value)
                {
                    _useApplicationBaseData.SetDirty("BATCHKEY");
                    dirty = true;
                }

                // Whether 0 counts as empty is decided by Component.IsEmptyValue; empty values are
                // stored as NullDefault.IntDefault with the column flagged null.
                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("BATCHKEY");
                    _useApplicationBaseData.BATCHKEY = NullDefault.IntDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("BATCHKEY");
                    _useApplicationBaseData.BATCHKEY = value;
                }

            if (dirty) InternalOnPropertyChanged("BATCHKEY", _useApplicationBaseData.BATCHKEY);
            }
        }

        /// <summary>
        /// Model Home Project
        /// </summary>
        public virtual Welririx.CDR.Planning.IPlanningApplication ModelHomeProject
        {
            // APMODLKEY links to a planning application component, with 1 as its placeholder in
            // the same way as GROUPKEY.
            get
            {
                if (CanAutoLoad("APMODLKEY"))
                {
                    LoadByKey();
                }
            
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;
            
                // An unset APMODLKEY is rewritten to 1 and flagged not null during the read, with
                // no dirty mark or event.
                if (_useApplicationBaseData.APMODLKEY == NullDefault.IntDefault)
                {
                    _useApplicationBaseData.APMODLKEY = 1;
                    _useApplicationBaseData.SetNotNull("APMODLKEY");
                }
            
                result = GetChild("Welririx.CDR.Planning.PlanningApplication", "ModelHomeProject", ref component, true);
                // On SuccessSetObject the planning application receives APMODLKEY as its key;
                // otherwise a held non-null component's key is copied into the column.
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((Welririx.CDR.Planning.IPlanningApplicationBase)component).PlanningApplicationKey = _useApplicationBaseData.APMODLKEY;
                }
                else if (component != null)
                {
                    // This reverse copy reports the change through InternalOnPropertyChanged only.
                    _useApplicationBaseData.APMODLKEY = ((Welririx.CDR.Planning.IPlanningApplicationBase)component).PlanningApplicationKey;
                    InternalOnPropertyChanged("APMODLKEY", _useApplicationBaseData.APMODLKEY);
                }

                return (Welririx.CDR.Planning.IPlanningApplication)component;
            }
            // The setter clears on null or key 0, and otherwise attaches the planning application
            // and copies its PlanningApplicationKey.
            set
            {
                if (CanAutoLoad("APMODLKEY"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // Example: stored 12 and an application with key 12 → not dirty and no event, yet
                // SetChild still replaces the held component with the given instance.
                if ((value == null && _useApplicationBaseData.APMODLKEY != NullDefault.IntDefault) || (value != null && _useApplicationBaseData.APMODLKEY != ((Welririx.CDR.Planning.IPlanningApplicationBase)value).PlanningApplicationKey))
                {
                    _useApplicationBaseData.SetDirty("APMODLKEY");
                    dirty = true;
                }

                // A key of 0 is handled like null: the child is removed and the column falls back
                // to 1.
                if (value == null || ((Welririx.CDR.Planning.IPlanningApplicationBase)value).PlanningApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Planning.PlanningApplication", "ModelHomeProject");
                    // The cleared value 1 matches the getter's substitution, so a cleared
                    // reference and a never-set one read back the same way.
                    _useApplicationBaseData.APMODLKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Planning.PlanningApplication", "ModelHomeProject", (Welririx.Core.Business.IComponent) value);
                    _useApplicationBaseData.APMODLKEY = ((Welririx.CDR.Planning.IPlanningApplicationBase)value).PlanningApplicationKey;
                }
            
                _useApplicationBaseData.SetNotNull("APMODLKEY");

            if (dirty) InternalOnPropertyChanged("APMODLKEY", _useApplicationBaseData.APMODLKEY);
            }
        }

        ///<summary>
        /// The number of pages used to describe the plans/documents for the use application.
        ///</summary>
        public virtual System.Int16 NumberOfPages
        {
            // NOPAGES is a 16-bit count, so values outside -32768 to 32767 cannot reach this
            // property without a caller-side cast.
            get
            {
                if (CanAutoLoad("NOPAGES"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.NOPAGES;
            }
            set
            {
                if (CanAutoLoad("NOPAGES"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // Int16 equality is exact; re-assigning the same count is not dirty.
                if (_useApplicationBaseData.NOPAGES != value)
                {
                    _useApplicationBaseData.SetDirty("NOPAGES");
                    dirty = true;
                }

                // Empty counts, as judged by IsEmptyValue, become NullDefault.ShortDefault with
                // the column flagged null.
                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("NOPAGES");
                    _useApplicationBaseData.NOPAGES = NullDefault.ShortDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("NOPAGES");
                    _useApplicationBaseData.NOPAGES = value;
                }

            if (dirty) InternalOnPropertyChanged("NOPAGES", _useApplicationBaseData.NOPAGES);
            }
        }

        ///<summary>
        /// The number of plans submitted with the use application.
        ///</summary>
        public virtual System.Int16 NumberOfPlans
        {
            // NOPLANS follows the same Int16 pattern as NumberOfPages, and the two counts are not
            // related to each other by this code.
            get
            {
                if (CanAutoLoad("NOPLANS"))
                {
                    LoadByKey();
                }
       
                return _useApplicationBaseData.NOPLANS;
            }
            set
            {
                if (CanAutoLoad("NOPLANS"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // A count that differs from the stored one marks NOPLANS dirty, and the event at
                // the end then reports the stored, possibly defaulted, value.
                if (_useApplicationBaseData.NOPLANS != value)
                {
                    _useApplicationBaseData.SetDirty("NOPLANS");
                    dirty = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _useApplicationBaseData.SetNull("NOPLANS");
                    _useApplicationBaseData.NOPLANS = NullDefault.ShortDefault;
                }
                else
                {
                    _useApplicationBaseData.SetNotNull("NOPLANS");
                    _useApplicationBaseData.NOPLANS = value;
                }

            if (dirty) InternalOnPropertyChanged("NOPLANS", _useApplicationBaseData.NOPLANS);
            }
        }

        /// <summary>
        /// This code represents the type of structure and use being proposed or built, for example, an assembly (e.g. theater, church), mercantile (e.g. department store, drugstore), residential (e.g. hotel, apartment), retail, food and beverage (e.g. restaurant), commercial, day care, hospital, industrial (e.g. box factory, computer factory, food processing plant), office (e.g. business, bank, medical clinic), residential (single, duplex, multi-unit, apartment, hotel, dormitory, boarding house, fire station, police station), school, health care (hospital), miscellaneous (e.g. fire station, police station, museum), storage (e.g. bulk oil, grain elevator, warehouse), utility/ miscellaneous (e.g. barns, towers, tanks), office (business, bank, medical clinic office, administrative), health care (hospital), industrial (plant/factory), storage (warehouse, parking garage), retail (department store), miscellaneous (fire station, police station, tent and canopy, greenhouse, residential care facility), religious (church), residential (single/multiple family dwelling, townhouse, apartment), school (elementary, secondary, high school, college, university/vocational), utility (barn, towers, hangers, private garage), etc.
        /// </summary>
        public virtual IOccupancyType OccupancyType
        {
            // OCCUPANCYTYPE is a string code resolved to an occupancy component through
            // IComponentCode, with " " as its placeholder.
            get
            {
                if (CanAutoLoad("OCCUPANCYTYPE"))
                {
                    LoadByKey();
                }
            
                Welririx.Core.Result result = null;
                Welririx.Core.Business.IComponent component = null;
            
                // An unset code becomes " " and is flagged not null during the read, as with COOBY
                // and FINBY.
                if (_useApplicationBaseData.OCCUPANCYTYPE == NullDefault.StringDefault)
                {
                    _useApplicationBaseData.OCCUPANCYTYPE = " ";
                    _useApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
                }
            
                // GetChild is given the occupancy type name and slot; its first result code
                // decides whether the code flows into the component or out of it.
                result = GetChild("Welririx.CDR.Use.OccupancyType", "OccupancyType", ref component, true);
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
                {
                    ((IComponentCode)component).Code = _useApplicationBaseData.OCCUPANCYTYPE;
                }
                else if (component != null)
                {
                    // When a held occupancy component already exists, its Code overwrites the
                    // column and an event is raised without SetDirty.
                    _useApplicationBaseData.OCCUPANCYTYPE = ((IComponentCode)component).Code;
                    InternalOnPropertyChanged("OCCUPANCYTYPE", _useApplicationBaseData.OCCUPANCYTYPE);
                }

                return (IOccupancyType)component;
            }
            // The setter uses the string-code version of the reference pattern: a null value or a
            // Code of "" clears, and anything else attaches.
            set
            {
                if (CanAutoLoad("OCCUPANCYTYPE"))
                {
                    LoadByKey();
                }

                System.Boolean dirty = false;

                // Example: stored "B" and a value whose Code is "M" → dirty; a value whose Code is
                // "B" → not dirty, though the component is still attached again.
                if ((value == null && _useApplicationBaseData.OCCUPANCYTYPE != NullDefault.StringDefault) || (value != null && _useApplicationBaseData.OCCUPANCYTYPE != ((IComponentCode)value).Code))
                {
                    _useApplicationBaseData.SetDirty("OCCUPANCYTYPE");
                    dirty = true;
                }

                // Only "" counts as empty here; a Code of " " is attached through SetChild and
                // stored as " ".
                if (value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.CDR.Use.OccupancyType", "OccupancyType");
                    _useApplicationBaseData.OCCUPANCYTYPE = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Use.OccupancyType", "OccupancyType", (Welririx.Core.Business.IComponent) value);
                    // The column holds the component's Code verbatim, with no trimming or case
                    // change.
                    _useApplicationBaseData.OCCUPANCYTYPE = ((IComponentCode)value).Code;
                }
            
                _useApplicationBaseData.SetNotNull("OCCUPANCYTYPE");

            // The event reports the stored code, which is " " after a clear.
            if (dirty) InternalOnPropertyChanged("OCCUPANCYTYPE", _useApplicationBaseData.OCCUPANCYTYPE);
            }
        }
    }
}
