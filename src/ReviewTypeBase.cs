using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Base Class for Welririx.CDR.Use.ReviewType
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewTypeBase : Component, IReviewTypeBase
    {
        private static Object m_SchemaTableSync = new Object();
        protected static SchemaTable m_SchemaTable = null;

        /// <summary>
        /// Holds the underlying database values for this component
        /// </summary>
        private ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBaseData();

        /// <summary>
        /// Default constructor
        /// </summary>
        public ReviewTypeBase()
        {
            // This component is a reference to this table
            m_sTableName = "USEREVIEWTYPE";
            // Set up the key columns
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWTYPEKEY"));
            // Set up the ID columns
            IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            ParentLinkages.Add(new DBParentLinkage("APUSEPROCESSSTATEKEY", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));
            ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Deserialization constructor
        /// </summary>
        public ReviewTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // This component is a reference to this table
            m_sTableName = "USEREVIEWTYPE";
            // Set up the key columns
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWTYPEKEY"));
            // Set up the ID columns
            IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
            IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
            ParentLinkages.Add(new DBParentLinkage("APUSEPROCESSSTATEKEY", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));
            ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            SetDefaultValues();
        }

        /// <summary>
        /// The underlying data of the component
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _reviewTypeBaseData; }
        }

        /// <summary>
        /// Property: Add On Condition Formula
        /// </summary>
        public virtual IEventHandler AddOnConditionFormula
        {
            get {
                if (CanAutoLoad("ADDCONDFRMLA"))
                    LoadByKey();
                Result theResult = null;
                IComponent theComp = null;
 
                // Initialize if null
                if (_reviewTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
                {
                    _reviewTypeBaseData.ADDCONDFRMLA = 1;
                    _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
                }

                // Load the component
                theResult = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref theComp, true);

                // Null value or component not found is success
                if (theResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((IEventHandler)theComp).HandlerKey = _reviewTypeBaseData.ADDCONDFRMLA;
                else if (theComp != null)
                {
                    _reviewTypeBaseData.ADDCONDFRMLA = ((IEventHandler)theComp).HandlerKey;
                    InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
                }

                // Return the component
                return (IEventHandler)theComp;
            }
            set {
                if (CanAutoLoad("ADDCONDFRMLA"))
                    LoadByKey();
                bool bCallOnPropertyChanged = false;

                //  Test if it's null or the key values are different
                if ((value == null && _reviewTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault)
                    || (value != null && _reviewTypeBaseData.ADDCONDFRMLA != ((IEventHandler)value).HandlerKey))
                {
                    _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
                    bCallOnPropertyChanged = true;
                }

                // Set the new key value
                if (value == null || ((IEventHandler)value).HandlerKey == 0)
                {
                    // Remove the existing child, if there is one
                    RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                    _reviewTypeBaseData.ADDCONDFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
                    _reviewTypeBaseData.ADDCONDFRMLA = ((IEventHandler)value).HandlerKey;
                }
                _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
            }
        }

        /// <summary>
        /// Property: Add On Process State
        /// </summary>
        public virtual IApplicationProcessState AddOnProcessState
        {
            get {
                if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
                    LoadByKey();
                Result theResult = null;
                IComponent theComp = null;
 
                // Initialize if null
                if (_reviewTypeBaseData.APUSEPROCESSSTATEKEY == NullDefault.IntDefault)
                {
                    _reviewTypeBaseData.APUSEPROCESSSTATEKEY = 1;
                    _reviewTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
                }

                // Load the component
                theResult = GetChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", ref theComp, true);

                // Null value or component not found is success
                if (theResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((IApplicationProcessState)theComp).ProcessStateKey = _reviewTypeBaseData.APUSEPROCESSSTATEKEY;
                else if (theComp != null)
                {
                    _reviewTypeBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessState)theComp).ProcessStateKey;
                    InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _reviewTypeBaseData.APUSEPROCESSSTATEKEY);
                }

                // Return the component
                return (IApplicationProcessState)theComp;
            }
            set {
                if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
                    LoadByKey();
                bool bCallOnPropertyChanged = false;

                //  Test if it's null or the key values are different
                if ((value == null && _reviewTypeBaseData.APUSEPROCESSSTATEKEY != NullDefault.IntDefault)
                    || (value != null && _reviewTypeBaseData.APUSEPROCESSSTATEKEY != ((IApplicationProcessState)value).ProcessStateKey))
                {
                    _reviewTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                    bCallOnPropertyChanged = true;
                }

                // Set the new key value
                if (value == null || ((IApplicationProcessState)value).ProcessStateKey == 0)
                {
                    // Remove the existing child, if there is one
                    RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState");
                    _reviewTypeBaseData.APUSEPROCESSSTATEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", (IComponent)value);
                    _reviewTypeBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessState)value).ProcessStateKey;
                }
                _reviewTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _reviewTypeBaseData.APUSEPROCESSSTATEKEY);
            }
        }

        /// <summary>
        /// Property: Application Type
        /// </summary>
        public virtual IApplicationType ApplicationType
        {
            get {
                if (CanAutoLoad("APUSEDEFNKEY"))
                    LoadByKey();
                Result theResult = null;
                IComponent theComp = null;
 
                // Initialize if null
                if (_reviewTypeBaseData.APUSEDEFNKEY == NullDefault.IntDefault)
                {
                    _reviewTypeBaseData.APUSEDEFNKEY = 1;
                    _reviewTypeBaseData.SetNotNull("APUSEDEFNKEY");
                }

                // Load the component
                theResult = GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref theComp, true);

                // Null value or component not found is success
                if (theResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((IApplicationType)theComp).ApplicationTypeKey = _reviewTypeBaseData.APUSEDEFNKEY;
                else if (theComp != null)
                {
                    _reviewTypeBaseData.APUSEDEFNKEY = ((IApplicationType)theComp).ApplicationTypeKey;
                    InternalOnPropertyChanged("APUSEDEFNKEY", _reviewTypeBaseData.APUSEDEFNKEY);
                }

                // Return the component
                return (IApplicationType)theComp;
            }
            set {
                if (CanAutoLoad("APUSEDEFNKEY"))
                    LoadByKey();
                bool bCallOnPropertyChanged = false;

                //  Test if it's null or the key values are different
                if ((value == null && _reviewTypeBaseData.APUSEDEFNKEY != NullDefault.IntDefault)
                    || (value != null && _reviewTypeBaseData.APUSEDEFNKEY != ((IApplicationType)value).ApplicationTypeKey))
                {
                    _reviewTypeBaseData.SetDirty("APUSEDEFNKEY");
                    bCallOnPropertyChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                        ReviewTypeKey = NullDefault.IntDefault;
                }

                // Set the new key value
                if (value == null || ((IApplicationType)value).ApplicationTypeKey == 0)
                {
                    // Remove the existing child, if there is one
                    RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
                    _reviewTypeBaseData.APUSEDEFNKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", (IComponent)value);
                    _reviewTypeBaseData.APUSEDEFNKEY = ((IApplicationType)value).ApplicationTypeKey;
                }
                _reviewTypeBaseData.SetNotNull("APUSEDEFNKEY");

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("APUSEDEFNKEY", _reviewTypeBaseData.APUSEDEFNKEY);
            }
        }

        /// <summary>
        /// Property: Assignment Group Formula Routine
        /// </summary>
        public virtual IEventHandler AssignmentGroupFormula
        {
            get {
                if (CanAutoLoad("ASSGNGRPFRMLA"))
                    LoadByKey();
                Result theResult = null;
                IComponent theComp = null;
 
                // Initialize if null
                if (_reviewTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault)
                {
                    _reviewTypeBaseData.ASSGNGRPFRMLA = 1;
                    _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
                }

                // Load the component
                theResult = GetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", ref theComp, true);

                // Null value or component not found is success
                if (theResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((IEventHandler)theComp).HandlerKey = _reviewTypeBaseData.ASSGNGRPFRMLA;
                else if (theComp != null)
                {
                    _reviewTypeBaseData.ASSGNGRPFRMLA = ((IEventHandler)theComp).HandlerKey;
                    InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
                }

                // Return the component
                return (IEventHandler)theComp;
            }
            set {
                if (CanAutoLoad("ASSGNGRPFRMLA"))
                    LoadByKey();
                bool bCallOnPropertyChanged = false;

                //  Test if it's null or the key values are different
                if ((value == null && _reviewTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault)
                    || (value != null && _reviewTypeBaseData.ASSGNGRPFRMLA != ((IEventHandler)value).HandlerKey))
                {
                    _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                    bCallOnPropertyChanged = true;
                }

                // Set the new key value
                if (value == null || ((IEventHandler)value).HandlerKey == 0)
                {
                    // Remove the existing child, if there is one
                    RemoveChild("Welririx.Core.EventHandler", "AssignmentGroupFormula");
                    _reviewTypeBaseData.ASSGNGRPFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", (IComponent)value);
                    _reviewTypeBaseData.ASSGNGRPFRMLA = ((IEventHandler)value).HandlerKey;
                }
                _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
            }
        }

        /// <summary>
        /// Property: Code
        /// </summary>
        public virtual string Code
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("REVIEWTYPE"))
                    LoadByKey();

                return _reviewTypeBaseData.REVIEWTYPE;
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("REVIEWTYPE"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.REVIEWTYPE != value)
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("REVIEWTYPE");
                    bCallOnPropertyChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                        ReviewTypeKey = NullDefault.IntDefault;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("REVIEWTYPE");
                    _reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("REVIEWTYPE");
                    _reviewTypeBaseData.REVIEWTYPE = value;
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);
            }
        }

        /// <summary>
        /// Property: Comments
        /// </summary>
        public virtual string Comments
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();

                return _reviewTypeBaseData.COMMENTS;
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.COMMENTS != value)
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("COMMENTS");
                    bCallOnPropertyChanged = true;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("COMMENTS");
                    _reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("COMMENTS");
                    _reviewTypeBaseData.COMMENTS = value;
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
            }
        }

        /// <summary>
        /// Property: Department
        /// </summary>
        public virtual IDepartment Department
        {
            get {
                if (CanAutoLoad("DEPT"))
                    LoadByKey();
                Result theResult = null;
                IComponent theComp = null;
 
                // Initialize if null
                if (_reviewTypeBaseData.DEPT == NullDefault.StringDefault)
                {
                    _reviewTypeBaseData.DEPT = " ";
                    _reviewTypeBaseData.SetNotNull("DEPT");
                }

                // Load the component
                theResult = GetChild("Welririx.CDR.Use.Department", "Department", ref theComp, true);

                // Null value or component not found is success
                if (theResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((IDepartment)theComp).Code = _reviewTypeBaseData.DEPT;
                else if (theComp != null)
                {
                    _reviewTypeBaseData.DEPT = ((IDepartment)theComp).Code;
                    InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
                }

                // Return the component
                return (IDepartment)theComp;
            }
            set {
                if (CanAutoLoad("DEPT"))
                    LoadByKey();
                bool bCallOnPropertyChanged = false;

                //  Test if it's null or the key values are different
                if ((value == null && _reviewTypeBaseData.DEPT != NullDefault.StringDefault)
                    || (value != null && _reviewTypeBaseData.DEPT != ((IDepartment)value).Code))
                {
                    _reviewTypeBaseData.SetDirty("DEPT");
                    bCallOnPropertyChanged = true;
                }

                // Set the new key value
                if (value == null || ((IDepartment)value).Code == "")
                {
                    // Remove the existing child, if there is one
                    RemoveChild("Welririx.CDR.Use.Department", "Department");
                    _reviewTypeBaseData.DEPT = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Use.Department", "Department", (IComponent)value);
                    _reviewTypeBaseData.DEPT = ((IDepartment)value).Code;
                }
                _reviewTypeBaseData.SetNotNull("DEPT");

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
            }
        }

        /// <summary>
        /// Property: Description
        /// </summary>
        public virtual string Description
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("DESCRIPT"))
                    LoadByKey();

                return _reviewTypeBaseData.DESCRIPT;
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("DESCRIPT"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.DESCRIPT != value)
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("DESCRIPT");
                    bCallOnPropertyChanged = true;
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                        ReviewTypeKey = NullDefault.IntDefault;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("DESCRIPT");
                    _reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("DESCRIPT");
                    _reviewTypeBaseData.DESCRIPT = value;
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);
            }
        }

        /// <summary>
        /// Property: Due By Days
        /// </summary>
        public virtual int DueByDays
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("SUSPDAYS"))
                    LoadByKey();

                return _reviewTypeBaseData.SUSPDAYS;
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("SUSPDAYS"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.SUSPDAYS != value)
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("SUSPDAYS");
                    bCallOnPropertyChanged = true;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("SUSPDAYS");
                    _reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("SUSPDAYS");
                    _reviewTypeBaseData.SUSPDAYS = value;
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
            }
        }

        /// <summary>
        /// Property: Dynamic Portal Description
        /// </summary>
        public virtual string DynamicPORTALDescription
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("DPDESC"))
                    LoadByKey();

                return _reviewTypeBaseData.DPDESC;
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("DPDESC"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.DPDESC != value)
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("DPDESC");
                    bCallOnPropertyChanged = true;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("DPDESC");
                    _reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("DPDESC");
                    _reviewTypeBaseData.DPDESC = value;
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
            }
        }

        /// <summary>
        /// Property: Effective Date
        /// </summary>
        public virtual DateTime EffectiveDate
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("EFFDATE"))
                    LoadByKey();

                return _reviewTypeBaseData.EFFDATE;
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("EFFDATE"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.EFFDATE != value)
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("EFFDATE");
                    bCallOnPropertyChanged = true;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("EFFDATE");
                    _reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("EFFDATE");
                    _reviewTypeBaseData.EFFDATE = value;
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
            }
        }

        /// <summary>
        /// Property: Expire Date
        /// </summary>
        public virtual DateTime ExpireDate
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();

                return _reviewTypeBaseData.EXPDATE;
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("EXPDATE"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.EXPDATE != value)
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("EXPDATE");
                    bCallOnPropertyChanged = true;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("EXPDATE");
                    _reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("EXPDATE");
                    _reviewTypeBaseData.EXPDATE = value;
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
            }
        }

        /// <summary>
        /// Property: Fee Types
        /// </summary>
        public virtual IFeeReviewTypeLinkCollection FeeTypes
        {
            get {
                IComponent theChild;
                Result theResult = GetChild("Welririx.CDR.Use.FeeReviewTypeLinkCollection", "FeeTypes", out theChild);
                if (theResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((IFeeReviewTypeLinkCollection)theChild).ReviewType = _reviewTypeBaseData.APUSEREVIEWTYPEKEY;
                return (IFeeReviewTypeLinkCollection)theChild;
            }
        }

        /// <summary>
        /// Property: Filter Groups
        /// </summary>
        public virtual IReviewTypeGroupLinkCollection FilterGroupLinks
        {
            get {
                IComponent theChild;
                Result theResult = GetChild("Welririx.CDR.Use.ReviewTypeGroupLinkCollection", "FilterGroupLinks", out theChild);
                if (theResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((IReviewTypeGroupLinkCollection)theChild).ReviewType = _reviewTypeBaseData.APUSEREVIEWTYPEKEY;
                return (IReviewTypeGroupLinkCollection)theChild;
            }
        }

        /// <summary>
        /// Property: Is Due on Work Days
        /// </summary>
        public virtual bool IsDueOnWorkDays
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("WORKDAY"))
                    LoadByKey();

                return _reviewTypeBaseData.WORKDAY == "Y";
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("WORKDAY"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.WORKDAY != (value ? "Y" : "N"))
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("WORKDAY");
                    bCallOnPropertyChanged = true;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("WORKDAY");
                    _reviewTypeBaseData.WORKDAY = "N";
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("WORKDAY");
                    _reviewTypeBaseData.WORKDAY = (value ? "Y" : "N");
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
            }
        }

        /// <summary>
        /// Property: Is Internal Only
        /// </summary>
        public virtual bool IsInternalOnly
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("INTERNALONLYFLAG"))
                    LoadByKey();

                return _reviewTypeBaseData.INTERNALONLYFLAG == "Y";
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("INTERNALONLYFLAG"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N"))
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    bCallOnPropertyChanged = true;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _reviewTypeBaseData.INTERNALONLYFLAG = "N";
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    _reviewTypeBaseData.INTERNALONLYFLAG = (value ? "Y" : "N");
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
            }
        }

        /// <summary>
        /// Property: Plan Copy Number
        /// </summary>
        public virtual int PlanCopyNumber
        {
            get {
                //Load the record if not loaded
                if (CanAutoLoad("PLANCOPYNO"))
                    LoadByKey();

                return _reviewTypeBaseData.PLANCOPYNO;
            }
            set {
                //Load the record if not loaded
                if (CanAutoLoad("PLANCOPYNO"))
                    LoadByKey();

                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.PLANCOPYNO != value)
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("PLANCOPYNO");
                    bCallOnPropertyChanged = true;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("PLANCOPYNO");
                    _reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("PLANCOPYNO");
                    _reviewTypeBaseData.PLANCOPYNO = value;
                }

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("PLANCOPYNO", _reviewTypeBaseData.PLANCOPYNO);
            }
        }

        /// <summary>
        /// Property: Detail Types
        /// </summary>
        public virtual IReviewDetailTypeCollection ReviewDetailTypes
        {
            get {
                IComponent theChild;
                Result theResult = GetChild("Welririx.CDR.Use.ReviewDetailTypeCollection", "ReviewDetailTypes", out theChild);
                if (theResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((IReviewDetailTypeCollection)theChild).ReviewType = _reviewTypeBaseData.APUSEREVIEWTYPEKEY;
                return (IReviewDetailTypeCollection)theChild;
            }
        }

        /// <summary>
        /// Property: ReviewTypeKey
        /// </summary>
        public virtual int ReviewTypeKey
        {
            get {
                return _reviewTypeBaseData.APUSEREVIEWTYPEKEY;
            }
            set {
                bool bNotifyParent = false;
                bool bCallOnPropertyChanged = false;

                // Test if the new value is different
                if (_reviewTypeBaseData.APUSEREVIEWTYPEKEY != value)
                {
                    // Mark this property as dirty and call OnPropertyChanged
                    _reviewTypeBaseData.SetDirty("APUSEREVIEWTYPEKEY");
                    bCallOnPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }

                // Set the new value
                if (Component.IsEmptyValue(value))
                {
                    _reviewTypeBaseData.SetNull("APUSEREVIEWTYPEKEY");
                    _reviewTypeBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewTypeBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
                    _reviewTypeBaseData.APUSEREVIEWTYPEKEY = value;
                }

                // Only call NotifyParent if the value changed
                if (bNotifyParent)
                    NotifyParent();

                // Only call OnPropertyChanged if the value changed
                if (bCallOnPropertyChanged)
                    InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewTypeBaseData.APUSEREVIEWTYPEKEY);
            }
        }

        /// <summary>
        /// Property: IsEffective
        /// </summary>
        public override bool IsEffective
        {
            get {
                return (((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date)
                    && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date)))
                    ;
            }
        }

        /// <summary>
        /// Property: SystemLicense lists the specific system that this component belongs to
        /// </summary>
        public override String SystemLicense
        {
            get {
                return "CDR Use";
            }
        }

        /// <summary>
        /// Checks that all required fields are filled
        /// </summary>
        override protected Result CheckAllRequired()
        {
            Result theLastResult = Result.Success;
            Result theResult = Result.Success;
            theLastResult = base.CheckAllRequired();

            // Required properties
            if (IsNull("REVIEWTYPE"))
                theLastResult = theLastResult.Add(new Result(4224006, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", "ReviewType")));
            if (IsNull("DESCRIPT"))
                theLastResult = theLastResult.Add(new Result(4224005, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Description", "ReviewType")));

            return theLastResult;
        }

        /// <summary>
        /// Checks that all child components are valid
        /// </summary>
        override protected Result CheckChildrenInDatabase()
        {
            Result theLastResult = Result.Success;
            Result theResult = Result.Success;
            theLastResult = base.CheckChildrenInDatabase();

            if (AddOnConditionFormula != null)
            {
                theResult = ((IComponent)AddOnConditionFormula).CheckInDatabase();
                if (!theResult.IsSuccess)
                {
                    theLastResult = theLastResult.Add(new Result(4224000, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
                    theLastResult = theLastResult.Add(theResult);
                }
                else if (IsDirty("ADDCONDFRMLA")
                    && !((IComponent)AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
                    theLastResult = theLastResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AddOnConditionFormula")));
                else
                    AddOnConditionFormula = AddOnConditionFormula;
            }
            if (AddOnProcessState != null)
            {
                theResult = ((IComponent)AddOnProcessState).CheckInDatabase();
                if (!theResult.IsSuccess)
                {
                    theLastResult = theLastResult.Add(new Result(4224002, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
                    theLastResult = theLastResult.Add(theResult);
                }
                else if (IsDirty("APUSEPROCESSSTATEKEY")
                    && !((IComponent)AddOnProcessState).IsEffective && ((IReadOnlyComponent)AddOnProcessState).IsLoaded)
                    theLastResult = theLastResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AddOnProcessState")));
                else
                    AddOnProcessState = AddOnProcessState;
            }
            if (ApplicationType != null)
            {
                theResult = ((IComponent)ApplicationType).CheckInDatabase();
                if (!theResult.IsSuccess)
                {
                    theLastResult = theLastResult.Add(new Result(4224001, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
                    theLastResult = theLastResult.Add(theResult);
                }
                else if (IsDirty("APUSEDEFNKEY")
                    && !((IComponent)ApplicationType).IsEffective && ((IReadOnlyComponent)ApplicationType).IsLoaded)
                    theLastResult = theLastResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
                else
                    ApplicationType = ApplicationType;
            }
            if (AssignmentGroupFormula != null)
            {
                theResult = ((IComponent)AssignmentGroupFormula).CheckInDatabase();
                if (!theResult.IsSuccess)
                {
                    theLastResult = theLastResult.Add(new Result(4224003, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", "AssignmentGroupFormula")));
                    theLastResult = theLastResult.Add(theResult);
                }
                else if (IsDirty("ASSGNGRPFRMLA")
                    && !((IComponent)AssignmentGroupFormula).IsEffective && ((IReadOnlyComponent)AssignmentGroupFormula).IsLoaded)
                    theLastResult = theLastResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignmentGroupFormula")));
                else
                    AssignmentGroupFormula = AssignmentGroupFormula;
            }
            if (Department != null)
            {
                theResult = ((IComponent)Department).CheckInDatabase();
                if (!theResult.IsSuccess)
                {
                    theLastResult = theLastResult.Add(new Result(4224004, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", "Department")));
                    theLastResult = theLastResult.Add(theResult);
                }
                else if (IsDirty("DEPT")
                    && !((IComponent)Department).IsEffective && ((IReadOnlyComponent)Department).IsLoaded)
                    theLastResult = theLastResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Department")));
                else
                    Department = Department;
            }

            return theLastResult;
        }

        /// <summary>
        /// Gets the property from the component using the database name
        /// </summary>
        public override object GetDataValue(string name)
        {
            object value;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.ADDBY;
                    break;
                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.ADDCONDFRMLA;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.ADDDTTM;
                    break;
                case "APUSEDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.APUSEDEFNKEY;
                    break;
                case "APUSEPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.APUSEPROCESSSTATEKEY;
                    break;
                case "APUSEREVIEWTYPEKEY":
                    value = _reviewTypeBaseData.APUSEREVIEWTYPEKEY;
                    break;
                case "ASSGNGRPFRMLA":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.ASSGNGRPFRMLA;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    value = _reviewTypeBaseData.COMMENTS_SEARCH;
                    break;
                case "DEPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.DEPT;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.DESCRIPT;
                    break;
                case "DPDESC":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.DPDESC;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.EXPDATE;
                    break;
                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.INTERNALONLYFLAG;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.MODDTTM;
                    break;
                case "PLANCOPYNO":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.PLANCOPYNO;
                    break;
                case "REVIEWTYPE":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.REVIEWTYPE;
                    break;
                case "SUSPDAYS":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.SUSPDAYS;
                    break;
                case "WORKDAY":
                    if (CanAutoLoad(name)) LoadByKey();
                    value = _reviewTypeBaseData.WORKDAY;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

        /// <summary>
        /// Adds the foreign key relationships of this table
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result theResult = Result.Success;
            // A relation with this name doesn't already exist
            if (!oFKRelationships.ContainsKey("FK_USEREVIEWTYPE_ADDCONDFRMLA1"))
            {
            // Store the name, for this.SearchOrder speed in collection (below)
            string relKey = "FK_USEREVIEWTYPE_ADDCONDFRMLA1";
                CRelation theRelation = new CRelation();
                theRelation.Name = "FK_USEREVIEWTYPE_ADDCONDFRMLA";
                theRelation.FromProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
                theRelation.FromKey = "ADDCONDFRMLA";
                theRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                theRelation.ToKey = "HANDLERKEY";
                theRelation.CommonID = "ReviewTypes";
                oFKRelationships.Add(relKey, theRelation);
            }
            // A relation with this name doesn't already exist
            if (!oFKRelationships.ContainsKey("FK_BLDGREVIEWTYPE_PROCSTATEKEY1"))
            {
            // Store the name, for this.SearchOrder speed in collection (below)
            string relKey = "FK_BLDGREVIEWTYPE_PROCSTATEKEY1";
                CRelation theRelation = new CRelation();
                theRelation.Name = "FK_BLDGREVIEWTYPE_PROCSTATEKEY";
                theRelation.FromProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
                theRelation.FromKey = "APUSEPROCESSSTATEKEY";
                theRelation.ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
                theRelation.ToKey = "APUSEPROCESSSTATEKEY";
                theRelation.CommonID = "ReviewTypes";
                oFKRelationships.Add(relKey, theRelation);
            }
            // A relation with this name doesn't already exist
            if (!oFKRelationships.ContainsKey("FK_USEREVIEWTYPE_APUSEDEFNKY1"))
            {
            // Store the name, for this.SearchOrder speed in collection (below)
            string relKey = "FK_USEREVIEWTYPE_APUSEDEFNKY1";
                CRelation theRelation = new CRelation();
                theRelation.Name = "FK_USEREVIEWTYPE_APUSEDEFNKY";
                theRelation.FromProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
                theRelation.FromKey = "APUSEDEFNKEY";
                theRelation.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
                theRelation.ToKey = "APUSEDEFNKEY";
                theRelation.CommonID = "ReviewTypes";
                oFKRelationships.Add(relKey, theRelation);
            }
            // A relation with this name doesn't already exist
            if (!oFKRelationships.ContainsKey("FK_USEREVIEWTYPE_ASSGNGRPFRML1"))
            {
            // Store the name, for this.SearchOrder speed in collection (below)
            string relKey = "FK_USEREVIEWTYPE_ASSGNGRPFRML1";
                CRelation theRelation = new CRelation();
                theRelation.Name = "FK_USEREVIEWTYPE_ASSGNGRPFRML";
                theRelation.FromProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
                theRelation.FromKey = "ASSGNGRPFRMLA";
                theRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
                theRelation.ToKey = "HANDLERKEY";
                theRelation.CommonID = "ReviewTypeAssignGroupFormula";
                oFKRelationships.Add(relKey, theRelation);
            }
            // A relation with this name doesn't already exist
            if (!oFKRelationships.ContainsKey("FK_USEREVIEWTYPE_DEPT1"))
            {
            // Store the name, for this.SearchOrder speed in collection (below)
            string relKey = "FK_USEREVIEWTYPE_DEPT1";
                CRelation theRelation = new CRelation();
                theRelation.Name = "FK_USEREVIEWTYPE_DEPT";
                theRelation.FromProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
                theRelation.FromKey = "DEPT";
                theRelation.ToProdFamAndTable = "CDR.Use.USEDEPTCODE";
                theRelation.ToKey = "CODE";
                theRelation.CommonID = "ReviewTypes";
                oFKRelationships.Add(relKey, theRelation);
            }
            return theResult;
        }

        /// <summary>
        /// Gets the schema definition of this table
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;
            if (m_SchemaTable == null) { lock(m_SchemaTableSync) { if (m_SchemaTable == null) {
			oTable = new SchemaTable();
			oTable.Name = "USEREVIEWTYPE";
			oTable.Owner = "CDR_Use";
			oTable.CommonID = "ReviewType";
			oTable.ProductFamily = "CDR.Use";
			oTable.HasNullRec = true;
			oTable.Moniker = "Welririx.CDR.Use.ReviewType";
			oTable.TableType = (TableType)TableType.SchemaTable | (TableType)TableType.StandardTable;

			SchemaColumn oADDBY = new SchemaColumn();
			oADDBY.Name = "ADDBY";
			oADDBY.CommonID = "AddedBy";
			oADDBY.DataType = "V";
			oADDBY.ParentObject = oTable;
			oADDBY.Length = 30;
			oADDBY.UseSearchOrder = 0;
			oADDBY.ShowSearchOrder = 0;
			oADDBY.DefaultValue = "";
			oADDBY.HasCheckConstraint = false;
			oTable.Columns.Add("ADDBY", oADDBY);

			SchemaColumn oADDDTTM = new SchemaColumn();
			oADDDTTM.Name = "ADDDTTM";
			oADDDTTM.CommonID = "AddedDateTime";
			oADDDTTM.DataType = "T";
			oADDDTTM.ParentObject = oTable;
			oADDDTTM.Length = 0;
			oADDDTTM.UseSearchOrder = 0;
			oADDDTTM.ShowSearchOrder = 0;
			oADDDTTM.DefaultValue = "GETDATE()";
			oADDDTTM.HasCheckConstraint = false;
			oTable.Columns.Add("ADDDTTM", oADDDTTM);

			SchemaColumn oADDCONDFRMLA = new SchemaColumn();
			oADDCONDFRMLA.Name = "ADDCONDFRMLA";
			oADDCONDFRMLA.CommonID = "AddOnConditionFormula";
			oADDCONDFRMLA.DataType = "I";
			oADDCONDFRMLA.ParentObject = oTable;
			oADDCONDFRMLA.Length = 0;
			oADDCONDFRMLA.UseSearchOrder = 0;
			oADDCONDFRMLA.ShowSearchOrder = 0;
			oADDCONDFRMLA.DefaultValue = "1";
			oADDCONDFRMLA.HasCheckConstraint = false;
			oADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
			oADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
			oADDCONDFRMLA.FKeyColName = "HANDLERKEY";
			oTable.Columns.Add("ADDCONDFRMLA", oADDCONDFRMLA);

			SchemaColumn oAPUSEPROCESSSTATEKEY = new SchemaColumn();
			oAPUSEPROCESSSTATEKEY.Name = "APUSEPROCESSSTATEKEY";
			oAPUSEPROCESSSTATEKEY.CommonID = "AddOnProcessState";
			oAPUSEPROCESSSTATEKEY.DataType = "I";
			oAPUSEPROCESSSTATEKEY.ParentObject = oTable;
			oAPUSEPROCESSSTATEKEY.Length = 0;
			oAPUSEPROCESSSTATEKEY.UseSearchOrder = 0;
			oAPUSEPROCESSSTATEKEY.ShowSearchOrder = 0;
			oAPUSEPROCESSSTATEKEY.DefaultValue = "1";
			oAPUSEPROCESSSTATEKEY.HasCheckConstraint = false;
			oAPUSEPROCESSSTATEKEY.FKey = "CDR.Use.USEPROCESSSTATE";
			oAPUSEPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
			oAPUSEPROCESSSTATEKEY.FKeyColName = "APUSEPROCESSSTATEKEY";
			oTable.Columns.Add("APUSEPROCESSSTATEKEY", oAPUSEPROCESSSTATEKEY);

			SchemaColumn oAPUSEDEFNKEY = new SchemaColumn();
			oAPUSEDEFNKEY.Name = "APUSEDEFNKEY";
			oAPUSEDEFNKEY.CommonID = "ApplicationType";
			oAPUSEDEFNKEY.DataType = "I";
			oAPUSEDEFNKEY.ParentObject = oTable;
			oAPUSEDEFNKEY.Length = 0;
			oAPUSEDEFNKEY.UseSearchOrder = 0;
			oAPUSEDEFNKEY.ShowSearchOrder = 0;
			oAPUSEDEFNKEY.DefaultValue = "1";
			oAPUSEDEFNKEY.HasCheckConstraint = false;
			oAPUSEDEFNKEY.FKey = "CDR.Use.USEAPPLTYPE";
			oAPUSEDEFNKEY.FKeyAsCommonID = "CDR.Use.ApplicationType";
			oAPUSEDEFNKEY.FKeyColName = "APUSEDEFNKEY";
			oAPUSEDEFNKEY.Key = "UNIQUE";
			oTable.UniqueConstraintColl.Add("ApplicationType");
			oTable.Columns.Add("APUSEDEFNKEY", oAPUSEDEFNKEY);

			SchemaColumn oASSGNGRPFRMLA = new SchemaColumn();
			oASSGNGRPFRMLA.Name = "ASSGNGRPFRMLA";
			oASSGNGRPFRMLA.CommonID = "AssignmentGroupFormula";
			oASSGNGRPFRMLA.DataType = "I";
			oASSGNGRPFRMLA.ParentObject = oTable;
			oASSGNGRPFRMLA.Length = 0;
			oASSGNGRPFRMLA.UseSearchOrder = 0;
			oASSGNGRPFRMLA.ShowSearchOrder = 0;
			oASSGNGRPFRMLA.DefaultValue = "1";
			oASSGNGRPFRMLA.HasCheckConstraint = false;
			oASSGNGRPFRMLA.FKey = "Core.EVENTHANDLER";
			oASSGNGRPFRMLA.FKeyAsCommonID = "Core.EventHandler";
			oASSGNGRPFRMLA.FKeyColName = "HANDLERKEY";
			oTable.Columns.Add("ASSGNGRPFRMLA", oASSGNGRPFRMLA);

			SchemaColumn oREVIEWTYPE = new SchemaColumn();
			oREVIEWTYPE.Name = "REVIEWTYPE";
			oREVIEWTYPE.CommonID = "Code";
			oREVIEWTYPE.DataType = "V";
			oREVIEWTYPE.ParentObject = oTable;
			oREVIEWTYPE.Length = 10;
			oREVIEWTYPE.UseSearchOrder = 1;
			oREVIEWTYPE.ShowSearchOrder = 1;
			oREVIEWTYPE.DefaultValue = "";
			oREVIEWTYPE.HasCheckConstraint = false;
			oREVIEWTYPE.Key = "UNIQUE";
			oTable.UniqueConstraintColl.Add("Code");
			oTable.Columns.Add("REVIEWTYPE", oREVIEWTYPE);

			SchemaColumn oCOMMENTS = new SchemaColumn();
			oCOMMENTS.Name = "COMMENTS";
			oCOMMENTS.CommonID = "Comments";
			oCOMMENTS.DataType = "L";
			oCOMMENTS.ParentObject = oTable;
			oCOMMENTS.Length = 0;
			oCOMMENTS.UseSearchOrder = 0;
			oCOMMENTS.ShowSearchOrder = 0;
			oCOMMENTS.DefaultValue = "";
			oCOMMENTS.HasCheckConstraint = false;
			oTable.Columns.Add("COMMENTS", oCOMMENTS);

			SchemaColumn oCOMMENTS_SEARCH = new SchemaColumn();
			oCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
			oCOMMENTS_SEARCH.CommonID = "";
			oCOMMENTS_SEARCH.DataType = "V";
			oCOMMENTS_SEARCH.ParentObject = oTable;
			oCOMMENTS_SEARCH.Length = 2000;
			oCOMMENTS_SEARCH.UseSearchOrder = 0;
			oCOMMENTS_SEARCH.ShowSearchOrder = 0;
			oCOMMENTS_SEARCH.DefaultValue = "";
			oCOMMENTS_SEARCH.HasCheckConstraint = false;
			oTable.Columns.Add("COMMENTS_SEARCH", oCOMMENTS_SEARCH);

			SchemaColumn oDEPT = new SchemaColumn();
			oDEPT.Name = "DEPT";
			oDEPT.CommonID = "Department";
			oDEPT.DataType = "V";
			oDEPT.ParentObject = oTable;
			oDEPT.Length = 10;
			oDEPT.UseSearchOrder = 0;
			oDEPT.ShowSearchOrder = 0;
			oDEPT.DefaultValue = " ";
			oDEPT.HasCheckConstraint = false;
			oDEPT.FKey = "CDR.Use.USEDEPTCODE";
			oDEPT.FKeyAsCommonID = "CDR.Use.Department";
			oDEPT.FKeyColName = "CODE";
			oTable.Columns.Add("DEPT", oDEPT);

			SchemaColumn oDESCRIPT = new SchemaColumn();
			oDESCRIPT.Name = "DESCRIPT";
			oDESCRIPT.CommonID = "Description";
			oDESCRIPT.DataType = "V";
			oDESCRIPT.ParentObject = oTable;
			oDESCRIPT.Length = 300;
			oDESCRIPT.UseSearchOrder = 0;
			oDESCRIPT.ShowSearchOrder = 0;
			oDESCRIPT.DefaultValue = "";
			oDESCRIPT.HasCheckConstraint = false;
			oDESCRIPT.Key = "UNIQUE";
			oTable.UniqueConstraintColl.Add("Description");
			oTable.Columns.Add("DESCRIPT", oDESCRIPT);

			SchemaColumn oSUSPDAYS = new SchemaColumn();
			oSUSPDAYS.Name = "SUSPDAYS";
			oSUSPDAYS.CommonID = "DueByDays";
			oSUSPDAYS.DataType = "I";
			oSUSPDAYS.ParentObject = oTable;
			oSUSPDAYS.Length = 0;
			oSUSPDAYS.UseSearchOrder = 0;
			oSUSPDAYS.ShowSearchOrder = 0;
			oSUSPDAYS.DefaultValue = "";
			oSUSPDAYS.HasCheckConstraint = false;
			oTable.Columns.Add("SUSPDAYS", oSUSPDAYS);

			SchemaColumn oDPDESC = new SchemaColumn();
			oDPDESC.Name = "DPDESC";
			oDPDESC.CommonID = "DynamicPORTALDescription";
			oDPDESC.DataType = "V";
			oDPDESC.ParentObject = oTable;
			oDPDESC.Length = 300;
			oDPDESC.UseSearchOrder = 0;
			oDPDESC.ShowSearchOrder = 0;
			oDPDESC.DefaultValue = "";
			oDPDESC.HasCheckConstraint = false;
			oTable.Columns.Add("DPDESC", oDPDESC);

			SchemaColumn oEFFDATE = new SchemaColumn();
			oEFFDATE.Name = "EFFDATE";
			oEFFDATE.CommonID = "EffectiveDate";
			oEFFDATE.DataType = "T";
			oEFFDATE.ParentObject = oTable;
			oEFFDATE.Length = 0;
			oEFFDATE.UseSearchOrder = 0;
			oEFFDATE.ShowSearchOrder = 0;
			oEFFDATE.DefaultValue = "";
			oEFFDATE.HasCheckConstraint = false;
			oTable.Columns.Add("EFFDATE", oEFFDATE);

			SchemaColumn oEXPDATE = new SchemaColumn();
			oEXPDATE.Name = "EXPDATE";
			oEXPDATE.CommonID = "ExpireDate";
			oEXPDATE.DataType = "T";
			oEXPDATE.ParentObject = oTable;
			oEXPDATE.Length = 0;
			oEXPDATE.UseSearchOrder = 0;
			oEXPDATE.ShowSearchOrder = 0;
			oEXPDATE.DefaultValue = "";
			oEXPDATE.HasCheckConstraint = false;
			oTable.Columns.Add("EXPDATE", oEXPDATE);

			SchemaColumn oWORKDAY = new SchemaColumn();
			oWORKDAY.Name = "WORKDAY";
			oWORKDAY.CommonID = "IsDueOnWorkDays";
			oWORKDAY.DataType = "V";
			oWORKDAY.ParentObject = oTable;
			oWORKDAY.Length = 1;
			oWORKDAY.UseSearchOrder = 0;
			oWORKDAY.ShowSearchOrder = 0;
			oWORKDAY.DefaultValue = "";
			oWORKDAY.HasCheckConstraint = true;
			oTable.Columns.Add("WORKDAY", oWORKDAY);

			SchemaColumn oINTERNALONLYFLAG = new SchemaColumn();
			oINTERNALONLYFLAG.Name = "INTERNALONLYFLAG";
			oINTERNALONLYFLAG.CommonID = "IsInternalOnly";
			oINTERNALONLYFLAG.DataType = "V";
			oINTERNALONLYFLAG.ParentObject = oTable;
			oINTERNALONLYFLAG.Length = 1;
			oINTERNALONLYFLAG.UseSearchOrder = 0;
			oINTERNALONLYFLAG.ShowSearchOrder = 0;
			oINTERNALONLYFLAG.DefaultValue = "";
			oINTERNALONLYFLAG.HasCheckConstraint = true;
			oTable.Columns.Add("INTERNALONLYFLAG", oINTERNALONLYFLAG);

			SchemaColumn oMODBY = new SchemaColumn();
			oMODBY.Name = "MODBY";
			oMODBY.CommonID = "LastModifiedBy";
			oMODBY.DataType = "V";
			oMODBY.ParentObject = oTable;
			oMODBY.Length = 30;
			oMODBY.UseSearchOrder = 0;
			oMODBY.ShowSearchOrder = 0;
			oMODBY.DefaultValue = "";
			oMODBY.HasCheckConstraint = false;
			oTable.Columns.Add("MODBY", oMODBY);

			SchemaColumn oMODDTTM = new SchemaColumn();
			oMODDTTM.Name = "MODDTTM";
			oMODDTTM.CommonID = "LastModifiedDateTime";
			oMODDTTM.DataType = "T";
			oMODDTTM.ParentObject = oTable;
			oMODDTTM.Length = 0;
			oMODDTTM.UseSearchOrder = 0;
			oMODDTTM.ShowSearchOrder = 0;
			oMODDTTM.DefaultValue = "";
			oMODDTTM.HasCheckConstraint = false;
			oTable.Columns.Add("MODDTTM", oMODDTTM);

			SchemaColumn oPLANCOPYNO = new SchemaColumn();
			oPLANCOPYNO.Name = "PLANCOPYNO";
			oPLANCOPYNO.CommonID = "PlanCopyNumber";
			oPLANCOPYNO.DataType = "I";
			oPLANCOPYNO.ParentObject = oTable;
			oPLANCOPYNO.Length = 0;
			oPLANCOPYNO.UseSearchOrder = 0;
			oPLANCOPYNO.ShowSearchOrder = 0;
			oPLANCOPYNO.DefaultValue = "";
			oPLANCOPYNO.HasCheckConstraint = false;
			oTable.Columns.Add("PLANCOPYNO", oPLANCOPYNO);

			SchemaColumn oAPUSEREVIEWTYPEKEY = new SchemaColumn();
			oAPUSEREVIEWTYPEKEY.Name = "APUSEREVIEWTYPEKEY";
			oAPUSEREVIEWTYPEKEY.CommonID = "ReviewTypeKey";
			oAPUSEREVIEWTYPEKEY.DataType = "I";
			oAPUSEREVIEWTYPEKEY.ParentObject = oTable;
			oAPUSEREVIEWTYPEKEY.Length = 0;
			oAPUSEREVIEWTYPEKEY.UseSearchOrder = 0;
			oAPUSEREVIEWTYPEKEY.ShowSearchOrder = 0;
			oAPUSEREVIEWTYPEKEY.DefaultValue = "";
			oAPUSEREVIEWTYPEKEY.HasCheckConstraint = false;
			oAPUSEREVIEWTYPEKEY.Key = "PRIMARY";
			oAPUSEREVIEWTYPEKEY.RefTable = "ZEQ_USEREVIEWTYPE";
			oTable.PrimaryKeyColl.Add("APUSEREVIEWTYPEKEY");
			oTable.Columns.Add("APUSEREVIEWTYPEKEY", oAPUSEREVIEWTYPEKEY);
			m_SchemaTable = oTable;
		}}}
            oTable = m_SchemaTable;
            return theResult;
        }

        /// <summary>
        /// Gets the tablename given the collection property name in the parent class.
        /// This is used to create SQL and do reference counting.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("FeeTypes") == 0)
                return "CDR.Use.FeeReviewTypeLink";
            else if (sFKCommonID.CompareTo("ReviewDetailTypes") == 0)
                return "CDR.Use.ReviewDetailType";
            else if (sFKCommonID.CompareTo("FilterGroupLinks") == 0)
                return "CDR.Use.ReviewTypeGroupLink";

            return null;
        }

        /// <summary>
        /// Gets the schema definition of this table
        /// </summary>
        override protected Result GetTheSchemaTable(out SchemaTable oTable)
        {
        // Working variables
            oTable = null;
            Result theLastResult = Result.Success;

            theLastResult = GetSchemaTable(out oTable);
            if (theLastResult.IsSuccess)
                theLastResult = AppendParentClassColumnsToSchema(ref oTable);

            return theLastResult;
        }

        /// <summary>
        /// Sets the property on the component using the database name, and value
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.ADDBY)
                        {
                            _reviewTypeBaseData.SetDirty("ADDBY");
                            _reviewTypeBaseData.ADDBY = (string)value;

                            InternalOnPropertyChanged("ADDBY", _reviewTypeBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("ADDBY");
                        else
                            _reviewTypeBaseData.SetNotNull("ADDBY");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "ADDCONDFRMLA":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _reviewTypeBaseData.ADDCONDFRMLA)
                        {
                            _reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
                            _reviewTypeBaseData.ADDCONDFRMLA = (int)value;

                            InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("ADDCONDFRMLA");
                        else
                            _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewTypeBaseData.ADDDTTM)
                        {
                            _reviewTypeBaseData.SetDirty("ADDDTTM");
                            _reviewTypeBaseData.ADDDTTM = (DateTime)value;

                            InternalOnPropertyChanged("ADDDTTM", _reviewTypeBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("ADDDTTM");
                        else
                            _reviewTypeBaseData.SetNotNull("ADDDTTM");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "APUSEDEFNKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _reviewTypeBaseData.APUSEDEFNKEY)
                        {
                            _reviewTypeBaseData.SetDirty("APUSEDEFNKEY");
                            IsValid = false;
                            _reviewTypeBaseData.APUSEDEFNKEY = (int)value;

                            InternalOnPropertyChanged("APUSEDEFNKEY", _reviewTypeBaseData.APUSEDEFNKEY);
                            if (Component.IsEmptyValue(value))
                                SetDataValue("APUSEREVIEWTYPEKEY", NullDefault.IntDefault);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("APUSEDEFNKEY");
                        else
                            _reviewTypeBaseData.SetNotNull("APUSEDEFNKEY");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APUSEPROCESSSTATEKEY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _reviewTypeBaseData.APUSEPROCESSSTATEKEY)
                        {
                            _reviewTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                            _reviewTypeBaseData.APUSEPROCESSSTATEKEY = (int)value;

                            InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _reviewTypeBaseData.APUSEPROCESSSTATEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
                        else
                            _reviewTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "APUSEREVIEWTYPEKEY":
                    if (value is Int32)
                    {
                        if ((int)value != _reviewTypeBaseData.APUSEREVIEWTYPEKEY)
                        {
                            _reviewTypeBaseData.SetDirty("APUSEREVIEWTYPEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewTypeBaseData.APUSEREVIEWTYPEKEY = (int)value;

                            NotifyParent();
                            InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewTypeBaseData.APUSEREVIEWTYPEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("APUSEREVIEWTYPEKEY");
                        else
                            _reviewTypeBaseData.SetNotNull("APUSEREVIEWTYPEKEY");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "ASSGNGRPFRMLA":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _reviewTypeBaseData.ASSGNGRPFRMLA)
                        {
                            _reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
                            _reviewTypeBaseData.ASSGNGRPFRMLA = (int)value;

                            InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
                        else
                            _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "COMMENTS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.COMMENTS)
                        {
                            _reviewTypeBaseData.SetDirty("COMMENTS");
                            _reviewTypeBaseData.COMMENTS = (string)value;

                            InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("COMMENTS");
                        else
                            _reviewTypeBaseData.SetNotNull("COMMENTS");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "COMMENTS_SEARCH":
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.COMMENTS_SEARCH)
                        {
                            _reviewTypeBaseData.SetDirty("COMMENTS_SEARCH");
                            _reviewTypeBaseData.COMMENTS_SEARCH = (string)value;

                            InternalOnPropertyChanged("COMMENTS", _reviewTypeBaseData.COMMENTS);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("COMMENTS_SEARCH");
                        else
                            _reviewTypeBaseData.SetNotNull("COMMENTS_SEARCH");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "DEPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.DEPT)
                        {
                            _reviewTypeBaseData.SetDirty("DEPT");
                            _reviewTypeBaseData.DEPT = (string)value;

                            InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("DEPT");
                        else
                            _reviewTypeBaseData.SetNotNull("DEPT");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "DESCRIPT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.DESCRIPT)
                        {
                            _reviewTypeBaseData.SetDirty("DESCRIPT");
                            IsValid = false;
                            _reviewTypeBaseData.DESCRIPT = (string)value;

                            InternalOnPropertyChanged("DESCRIPT", _reviewTypeBaseData.DESCRIPT);
                            if (Component.IsEmptyValue(value))
                                SetDataValue("APUSEREVIEWTYPEKEY", NullDefault.IntDefault);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("DESCRIPT");
                        else
                            _reviewTypeBaseData.SetNotNull("DESCRIPT");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "DPDESC":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.DPDESC)
                        {
                            _reviewTypeBaseData.SetDirty("DPDESC");
                            _reviewTypeBaseData.DPDESC = (string)value;

                            InternalOnPropertyChanged("DPDESC", _reviewTypeBaseData.DPDESC);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("DPDESC");
                        else
                            _reviewTypeBaseData.SetNotNull("DPDESC");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "EFFDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewTypeBaseData.EFFDATE)
                        {
                            _reviewTypeBaseData.SetDirty("EFFDATE");
                            _reviewTypeBaseData.EFFDATE = (DateTime)value;

                            InternalOnPropertyChanged("EFFDATE", _reviewTypeBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("EFFDATE");
                        else
                            _reviewTypeBaseData.SetNotNull("EFFDATE");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "EXPDATE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewTypeBaseData.EXPDATE)
                        {
                            _reviewTypeBaseData.SetDirty("EXPDATE");
                            _reviewTypeBaseData.EXPDATE = (DateTime)value;

                            InternalOnPropertyChanged("EXPDATE", _reviewTypeBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("EXPDATE");
                        else
                            _reviewTypeBaseData.SetNotNull("EXPDATE");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.INTERNALONLYFLAG)
                        {
                            _reviewTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _reviewTypeBaseData.INTERNALONLYFLAG = (string)value;

                            InternalOnPropertyChanged("INTERNALONLYFLAG", _reviewTypeBaseData.INTERNALONLYFLAG);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("INTERNALONLYFLAG");
                        else
                            _reviewTypeBaseData.SetNotNull("INTERNALONLYFLAG");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.MODBY)
                        {
                            _reviewTypeBaseData.SetDirty("MODBY");
                            _reviewTypeBaseData.MODBY = (string)value;

                            InternalOnPropertyChanged("MODBY", _reviewTypeBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("MODBY");
                        else
                            _reviewTypeBaseData.SetNotNull("MODBY");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _reviewTypeBaseData.MODDTTM)
                        {
                            _reviewTypeBaseData.SetDirty("MODDTTM");
                            _reviewTypeBaseData.MODDTTM = (DateTime)value;

                            InternalOnPropertyChanged("MODDTTM", _reviewTypeBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("MODDTTM");
                        else
                            _reviewTypeBaseData.SetNotNull("MODDTTM");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "PLANCOPYNO":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _reviewTypeBaseData.PLANCOPYNO)
                        {
                            _reviewTypeBaseData.SetDirty("PLANCOPYNO");
                            _reviewTypeBaseData.PLANCOPYNO = (int)value;

                            InternalOnPropertyChanged("PLANCOPYNO", _reviewTypeBaseData.PLANCOPYNO);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("PLANCOPYNO");
                        else
                            _reviewTypeBaseData.SetNotNull("PLANCOPYNO");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "REVIEWTYPE":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.REVIEWTYPE)
                        {
                            _reviewTypeBaseData.SetDirty("REVIEWTYPE");
                            IsValid = false;
                            _reviewTypeBaseData.REVIEWTYPE = (string)value;

                            InternalOnPropertyChanged("REVIEWTYPE", _reviewTypeBaseData.REVIEWTYPE);
                            if (Component.IsEmptyValue(value))
                                SetDataValue("APUSEREVIEWTYPEKEY", NullDefault.IntDefault);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("REVIEWTYPE");
                        else
                            _reviewTypeBaseData.SetNotNull("REVIEWTYPE");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "SUSPDAYS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is Int32)
                    {
                        if ((int)value != _reviewTypeBaseData.SUSPDAYS)
                        {
                            _reviewTypeBaseData.SetDirty("SUSPDAYS");
                            _reviewTypeBaseData.SUSPDAYS = (int)value;

                            InternalOnPropertyChanged("SUSPDAYS", _reviewTypeBaseData.SUSPDAYS);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("SUSPDAYS");
                        else
                            _reviewTypeBaseData.SetNotNull("SUSPDAYS");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                case "WORKDAY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is String)
                    {
                        if ((string)value != _reviewTypeBaseData.WORKDAY)
                        {
                            _reviewTypeBaseData.SetDirty("WORKDAY");
                            _reviewTypeBaseData.WORKDAY = (string)value;

                            InternalOnPropertyChanged("WORKDAY", _reviewTypeBaseData.WORKDAY);
                        }
                        if (Component.IsEmptyValue(value))
                            _reviewTypeBaseData.SetNull("WORKDAY");
                        else
                            _reviewTypeBaseData.SetNotNull("WORKDAY");

                    }
                    else {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                default:
                    theResult = base.SetDataValue(name, value);
                    break;
            }
            return theResult;
        }

        /// <summary>
        /// Sets the component to 'default' or 'empty' values
        /// </summary>
        override public void SetDefaultValues() {
            _reviewTypeBaseData.ADDBY = NullDefault.StringDefault;
            _reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
            _reviewTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
            _reviewTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
            _reviewTypeBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
            _reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
            _reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
            _reviewTypeBaseData.DEPT = NullDefault.StringDefault;
            _reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
            _reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _reviewTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
            _reviewTypeBaseData.MODBY = NullDefault.StringDefault;
            _reviewTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
            _reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
            _reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
            _reviewTypeBaseData.WORKDAY = NullDefault.StringDefault;
            base.SetDefaultValues();

        }
        /// <summary>
        /// Holds the underlying database values for this component
        /// </summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewTypeBaseData : ComponentData<ReviewTypeBaseData>
        {
            public string ADDBY;
            public int ADDCONDFRMLA;
            public System.DateTime ADDDTTM;
            public int APUSEDEFNKEY;
            public int APUSEPROCESSSTATEKEY;
            public int APUSEREVIEWTYPEKEY;
            public int ASSGNGRPFRMLA;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string DEPT;
            public string DESCRIPT;
            public string DPDESC;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string INTERNALONLYFLAG;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int PLANCOPYNO;
            public string REVIEWTYPE;
            public int SUSPDAYS;
            public string WORKDAY;
            /// <summary>Default constructor</summary>
            public ReviewTypeBaseData() : base(21) {}

            /// <summary>Find an index into the columns array</summary>
            override public int GetColumnIndex(string name)
            {
                int colIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY": colIndex = 0; break;
                    case "ADDCONDFRMLA": colIndex = 1; break;
                    case "ADDDTTM": colIndex = 2; break;
                    case "APUSEDEFNKEY": colIndex = 3; break;
                    case "APUSEPROCESSSTATEKEY": colIndex = 4; break;
                    case "APUSEREVIEWTYPEKEY": colIndex = 5; break;
                    case "ASSGNGRPFRMLA": colIndex = 6; break;
                    case "COMMENTS": colIndex = 7; break;
                    case "COMMENTS_SEARCH": colIndex = 8; break;
                    case "DEPT": colIndex = 9; break;
                    case "DESCRIPT": colIndex = 10; break;
                    case "DPDESC": colIndex = 11; break;
                    case "EFFDATE": colIndex = 12; break;
                    case "EXPDATE": colIndex = 13; break;
                    case "INTERNALONLYFLAG": colIndex = 14; break;
                    case "MODBY": colIndex = 15; break;
                    case "MODDTTM": colIndex = 16; break;
                    case "PLANCOPYNO": colIndex = 17; break;
                    case "REVIEWTYPE": colIndex = 18; break;
                    case "SUSPDAYS": colIndex = 19; break;
                    case "WORKDAY": colIndex = 20; break;
                }
                return colIndex;
            }

            /// <summary>Copies from one data store to another</summary>
            override protected void Copy(ReviewTypeBaseData from, ReviewTypeBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDCONDFRMLA = from.ADDCONDFRMLA;
                to.ADDDTTM = from.ADDDTTM;
                to.APUSEDEFNKEY = from.APUSEDEFNKEY;
                to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
                to.APUSEREVIEWTYPEKEY = from.APUSEREVIEWTYPEKEY;
                to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.DEPT = from.DEPT;
                to.DESCRIPT = from.DESCRIPT;
                to.DPDESC = from.DPDESC;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PLANCOPYNO = from.PLANCOPYNO;
                to.REVIEWTYPE = from.REVIEWTYPE;
                to.SUSPDAYS = from.SUSPDAYS;
                to.WORKDAY = from.WORKDAY;
            }
        }
    }
}
