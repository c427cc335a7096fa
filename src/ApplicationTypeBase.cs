using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.CDR;
namespace Welririx.CDR.Use
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationTypeBase : Component, IApplicationTypeBase
    {
        protected static SchemaTable m_SchemaTable = null;
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ApplicationTypeBaseData : ComponentData<ApplicationTypeBaseData>
        {
            public int           ACCID;
            public short         ACCOUNTTYPECONFIGURATION;
            public string        ADDBY;
            public DateTime      ADDDTTM;
            public int           APAPPLTYPECATKEY;
            public string        APDESC;
            public string        APNOPREFIX;
            public string        APTYPE;
            public int           APUSEDEFNKEY;
            public string        AUTOFILL;
            public int           BILLTYPEKEY;
            public string        DPDESC;
            public int           DPLEVEL;
            public DateTime      EFFDATE;
            public DateTime      EXPDATE;
            public int           EXPDATEFRMLA;
            public string        GISICON;
            public string        HASSUPROVR;
            public string        INTERNALONLYFLAG;
            public string        MODBY;
            public DateTime      MODDTTM;
            public int           RESPACCOUNTHOLDER;
            public string        STDOPPROC;
            public string        STDOPPROC_SEARCH;
            public string        USEEST;

            public ApplicationTypeBaseData() : base(25) {}

            public override int GetColumnIndex(string name)
            {
                int nIndex = -1;
                switch(name.ToUpper())
                {
                    case "ACCID" :
                        nIndex = 0;
                        break;
                    case "ACCOUNTTYPECONFIGURATION" :
                        nIndex = 1;
                        break;
                    case "ADDBY" :
                        nIndex = 2;
                        break;
                    case "ADDDTTM" :
                        nIndex = 3;
                        break;
                    case "APAPPLTYPECATKEY" :
                        nIndex = 4;
                        break;
                    case "APDESC" :
                        nIndex = 5;
                        break;
                    case "APNOPREFIX" :
                        nIndex = 6;
                        break;
                    case "APTYPE" :
                        nIndex = 7;
                        break;
                    case "APUSEDEFNKEY" :
                        nIndex = 8;
                        break;
                    case "AUTOFILL" :
                        nIndex = 9;
                        break;
                    case "BILLTYPEKEY" :
                        nIndex = 10;
                        break;
                    case "DPDESC" :
                        nIndex = 11;
                        break;
                    case "DPLEVEL" :
                        nIndex = 12;
                        break;
                    case "EFFDATE" :
                        nIndex = 13;
                        break;
                    case "EXPDATE" :
                        nIndex = 14;
                        break;
                    case "EXPDATEFRMLA" :
                        nIndex = 15;
                        break;
                    case "GISICON" :
                        nIndex = 16;
                        break;
                    case "HASSUPROVR" :
                        nIndex = 17;
                        break;
                    case "INTERNALONLYFLAG" :
                        nIndex = 18;
                        break;
                    case "MODBY" :
                        nIndex = 19;
                        break;
                    case "MODDTTM" :
                        nIndex = 20;
                        break;
                    case "RESPACCOUNTHOLDER" :
                        nIndex = 21;
                        break;
                    case "STDOPPROC" :
                        nIndex = 22;
                        break;
                    case "STDOPPROC_SEARCH" :
                        nIndex = 23;
                        break;
                    case "USEEST" :
                        nIndex = 24;
                        break;
                }
                return nIndex;
            }

            protected override void Copy(ApplicationTypeBaseData from, ApplicationTypeBaseData to)
            {
                to.ACCID = from.ACCID;
                to.ACCOUNTTYPECONFIGURATION = from.ACCOUNTTYPECONFIGURATION;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APAPPLTYPECATKEY = from.APAPPLTYPECATKEY;
                to.APDESC = from.APDESC;
                to.APNOPREFIX = from.APNOPREFIX;
                to.APTYPE = from.APTYPE;
                to.APUSEDEFNKEY = from.APUSEDEFNKEY;
                to.AUTOFILL = from.AUTOFILL;
                to.BILLTYPEKEY = from.BILLTYPEKEY;
                to.DPDESC = from.DPDESC;
                to.DPLEVEL = from.DPLEVEL;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.EXPDATEFRMLA = from.EXPDATEFRMLA;
                to.GISICON = from.GISICON;
                to.HASSUPROVR = from.HASSUPROVR;
                to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.RESPACCOUNTHOLDER = from.RESPACCOUNTHOLDER;
                to.STDOPPROC = from.STDOPPROC;
                to.STDOPPROC_SEARCH = from.STDOPPROC_SEARCH;
                to.USEEST = from.USEEST;
            }
        }

        private ApplicationTypeBaseData _applicationTypeBaseData = new ApplicationTypeBaseData();

        #region Public properties

        public virtual int AccessControlId
        {
            get
            {
                if (CanAutoLoad("ACCID"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.ACCID;
            }
            set
            {
                if (CanAutoLoad("ACCID"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.ACCID != value)
                {
                    _applicationTypeBaseData.SetDirty("ACCID");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("ACCID");
                    _applicationTypeBaseData.ACCID = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("ACCID");
                    _applicationTypeBaseData.ACCID = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("ACCID", _applicationTypeBaseData.ACCID);
                }
            }
        }

        public virtual CDRAccountTypeConfiguration AccountTypeConfiguration
        {
            get
            {
                if (CanAutoLoad("ACCOUNTTYPECONFIGURATION"))
                {
                    LoadByKey();
                }
                return (CDRAccountTypeConfiguration)_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION;
            }
            set
            {
                Boolean raisePropertyChanged = false;

                if (CanAutoLoad("ACCOUNTTYPECONFIGURATION"))
                {
                    LoadByKey();
                }

                if (_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION != (Int16)value)
                {
                    _applicationTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION");
                    raisePropertyChanged = true;
                }

                if (value == CDRAccountTypeConfiguration.Unknown)
                {
                    _applicationTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");
                    _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (Int16)NullDefault.ShortDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");
                    _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (Int16)value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION", _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION);
                }
            }
        }

        public virtual IApplicationDetailTypeCollection ApplicationDetailTypes
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.ApplicationDetailTypeCollection", "ApplicationDetailTypes", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IApplicationDetailTypeCollectionBase)(IApplicationDetailTypeCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IApplicationDetailTypeCollection)collBase;
            }
        }

        public virtual String ApplicationNumberPrefix
        {
            get
            {
                if (CanAutoLoad("APNOPREFIX"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.APNOPREFIX;
            }
            set
            {
                if (CanAutoLoad("APNOPREFIX"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.APNOPREFIX != value)
                {
                    _applicationTypeBaseData.SetDirty("APNOPREFIX");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("APNOPREFIX");
                    _applicationTypeBaseData.APNOPREFIX = (String)NullDefault.StringDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("APNOPREFIX");
                    _applicationTypeBaseData.APNOPREFIX = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("APNOPREFIX", _applicationTypeBaseData.APNOPREFIX);
                }
            }
        }

        public virtual IApplicationProcessStateCollection ApplicationProcessStates
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.ApplicationProcessStateCollection", "ApplicationProcessStates", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IApplicationProcessStateCollectionBase)(IApplicationProcessStateCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IApplicationProcessStateCollection)collBase;
            }
        }

        public virtual String ApplicationType
        {
            get
            {
                if (CanAutoLoad("APTYPE"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.APTYPE;
            }
            set
            {
                if (CanAutoLoad("APTYPE"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.APTYPE != value)
                {
                    _applicationTypeBaseData.SetDirty("APTYPE");
                    raisePropertyChanged = true;
                    IsValid = false;
                    // Set Id field(s) to default if ApplicationType is set to NULL.
                    if(IsEmptyValue(value))
                    {
                        ApplicationTypeKey = (Int32)NullDefault.IntDefault;
                    }
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("APTYPE");
                    _applicationTypeBaseData.APTYPE = (String)NullDefault.StringDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("APTYPE");
                    _applicationTypeBaseData.APTYPE = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("APTYPE", _applicationTypeBaseData.APTYPE);
                }
            }
        }

        public virtual IApplicationTypeCategory ApplicationTypeCategory
        {
            get
            {
                if (CanAutoLoad("APAPPLTYPECATKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent child = null;

                if (_applicationTypeBaseData.APAPPLTYPECATKEY == (Int32)NullDefault.IntDefault)
                {
                    _applicationTypeBaseData.APAPPLTYPECATKEY = 1;
                    _applicationTypeBaseData.SetNotNull("APAPPLTYPECATKEY");
                }

                result = this.GetChild("Welririx.CDR.Use.ApplicationTypeCategory", "ApplicationTypeCategory", ref child, true);

                if (result[0].Code == 30L)
                {
                    ((IApplicationTypeCategoryBase)(IApplicationTypeCategory)child).ApplicationTypeCategoryKey = _applicationTypeBaseData.APAPPLTYPECATKEY;
                }
                else if (child != null)
                {
                    _applicationTypeBaseData.APAPPLTYPECATKEY = ((IApplicationTypeCategoryBase)(IApplicationTypeCategory)child).ApplicationTypeCategoryKey;
                    InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
                }

                return (IApplicationTypeCategory)child;
            }
            set
            {
                if (CanAutoLoad("APAPPLTYPECATKEY"))
                {
                    LoadByKey();
                }

                Boolean raisePropertyChanged = false;
                if ((value == null && _applicationTypeBaseData.APAPPLTYPECATKEY != (Int32)NullDefault.IntDefault) ||
                    (value != null && _applicationTypeBaseData.APAPPLTYPECATKEY != ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey))
                {
                    _applicationTypeBaseData.SetDirty("APAPPLTYPECATKEY");
                    raisePropertyChanged = true;
                }

                if (value == null || ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.ApplicationTypeCategory", "ApplicationTypeCategory");
                    _applicationTypeBaseData.APAPPLTYPECATKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Use.ApplicationTypeCategory", "ApplicationTypeCategory", (IComponent)value);
                    _applicationTypeBaseData.APAPPLTYPECATKEY = ((IApplicationTypeCategoryBase)value).ApplicationTypeCategoryKey;
                }
                _applicationTypeBaseData.SetNotNull("APAPPLTYPECATKEY");

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
                }
            }
        }

        public virtual Int32 ApplicationTypeKey
        {
            get
            {
                return _applicationTypeBaseData.APUSEDEFNKEY;
            }
            set
            {
                Boolean notifyParent = false;
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.APUSEDEFNKEY != value)
                {
                    notifyParent = true;
                    _applicationTypeBaseData.SetDirty("APUSEDEFNKEY");
                    raisePropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                }
               

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("APUSEDEFNKEY");
                    _applicationTypeBaseData.APUSEDEFNKEY = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("APUSEDEFNKEY");
                    _applicationTypeBaseData.APUSEDEFNKEY = value;
                }

                if (notifyParent)
                    NotifyParent();

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("APUSEDEFNKEY", _applicationTypeBaseData.APUSEDEFNKEY);
                }
            }
        }

        public virtual Boolean AutoFill
        {
            get
            {
                if (CanAutoLoad("AUTOFILL"))
                {
                    LoadByKey();
                }
                return (_applicationTypeBaseData.AUTOFILL == "Y");
            }
            set
            {
                if (CanAutoLoad("AUTOFILL"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.AUTOFILL != (value?"Y":"N"))
                {
                    _applicationTypeBaseData.SetDirty("AUTOFILL");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("AUTOFILL");
                    _applicationTypeBaseData.AUTOFILL = "N";
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("AUTOFILL");
                    _applicationTypeBaseData.AUTOFILL = value? "Y" : "N";
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("AUTOFILL", _applicationTypeBaseData.AUTOFILL);
                }
            }
        }

        public virtual Int32 BillTypeKey
        {
            get
            {
                if (CanAutoLoad("BILLTYPEKEY"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.BILLTYPEKEY;
            }
            set
            {
                if (CanAutoLoad("BILLTYPEKEY"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.BILLTYPEKEY != value)
                {
                    _applicationTypeBaseData.SetDirty("BILLTYPEKEY");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("BILLTYPEKEY");
                    _applicationTypeBaseData.BILLTYPEKEY = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("BILLTYPEKEY");
                    _applicationTypeBaseData.BILLTYPEKEY = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("BILLTYPEKEY", _applicationTypeBaseData.BILLTYPEKEY);
                }
            }
        }

        public virtual IConditionTypeCollection ConditionTypes
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.ConditionTypeCollection", "ConditionTypes", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IConditionTypeCollectionBase)(IConditionTypeCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IConditionTypeCollection)collBase;
            }
        }

        public virtual IConstraintCollection Constraints
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.ConstraintCollection", "Constraints", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IConstraintCollectionBase)(IConstraintCollection)collBase).ApplicationTypeKey = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IConstraintCollection)collBase;
            }
        }

        public virtual String Description
        {
            get
            {
                if (CanAutoLoad("APDESC"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.APDESC;
            }
            set
            {
                if (CanAutoLoad("APDESC"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.APDESC != value)
                {
                    _applicationTypeBaseData.SetDirty("APDESC");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("APDESC");
                    _applicationTypeBaseData.APDESC = (String)NullDefault.StringDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("APDESC");
                    _applicationTypeBaseData.APDESC = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("APDESC", _applicationTypeBaseData.APDESC);
                }
            }
        }

        public virtual String DPDescription
        {
            get
            {
                if (CanAutoLoad("DPDESC"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.DPDESC;
            }
            set
            {
                if (CanAutoLoad("DPDESC"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.DPDESC != value)
                {
                    _applicationTypeBaseData.SetDirty("DPDESC");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("DPDESC");
                    _applicationTypeBaseData.DPDESC = (String)NullDefault.StringDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("DPDESC");
                    _applicationTypeBaseData.DPDESC = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("DPDESC", _applicationTypeBaseData.DPDESC);
                }
            }
        }

        public virtual DPLevel DynamicPORTALDisplayLevel
        {
            get
            {
                if (CanAutoLoad("DPLEVEL"))
                {
                    LoadByKey();
                }
                return (DPLevel)_applicationTypeBaseData.DPLEVEL;
            }
            set
            {
                Boolean raisePropertyChanged = false;

                if (CanAutoLoad("DPLEVEL"))
                {
                    LoadByKey();
                }

                if (_applicationTypeBaseData.DPLEVEL != (Int32)value)
                {
                    _applicationTypeBaseData.SetDirty("DPLEVEL");
                    raisePropertyChanged = true;
                }

                if (value == DPLevel.DefaultEscape)
                {
                    _applicationTypeBaseData.SetNull("DPLEVEL");
                    _applicationTypeBaseData.DPLEVEL = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("DPLEVEL");
                    _applicationTypeBaseData.DPLEVEL = (Int32)value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("DPLEVEL", _applicationTypeBaseData.DPLEVEL);
                }
            }
        }

        public virtual DateTime EffectiveDate
        {
            get
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.EFFDATE;
            }
            set
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.EFFDATE != value)
                {
                    _applicationTypeBaseData.SetDirty("EFFDATE");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("EFFDATE");
                    _applicationTypeBaseData.EFFDATE = (DateTime)NullDefault.DateTimeDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("EFFDATE");
                    _applicationTypeBaseData.EFFDATE = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("EFFDATE", _applicationTypeBaseData.EFFDATE);
                }
            }
        }

        public virtual IEstimatedValuationCollection EstimatedValuationApplicationType
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.EstimatedValuationCollection", "EstimatedValuationApplicationType", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IEstimatedValuationCollectionBase)(IEstimatedValuationCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IEstimatedValuationCollection)collBase;
            }
        }

        public virtual IEventHandler ExpirationDateFormula
        {
            get
            {
                if (CanAutoLoad("EXPDATEFRMLA"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent child = null;

                if (_applicationTypeBaseData.EXPDATEFRMLA == (Int32)NullDefault.IntDefault)
                {
                    _applicationTypeBaseData.EXPDATEFRMLA = 1;
                    _applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
                }

                result = this.GetChild("Welririx.Core.EventHandler", "ExpirationDateFormula", ref child, true);

                if (result[0].Code == 30L)
                {
                    ((IEventHandlerBase)(IEventHandler)child).HandlerKey = _applicationTypeBaseData.EXPDATEFRMLA;
                }
                else if (child != null)
                {
                    _applicationTypeBaseData.EXPDATEFRMLA = ((IEventHandlerBase)(IEventHandler)child).HandlerKey;
                    InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
                }

                return (IEventHandler)child;
            }
            set
            {
                if (CanAutoLoad("EXPDATEFRMLA"))
                {
                    LoadByKey();
                }

                Boolean raisePropertyChanged = false;
                if ((value == null && _applicationTypeBaseData.EXPDATEFRMLA != (Int32)NullDefault.IntDefault) ||
                    (value != null && _applicationTypeBaseData.EXPDATEFRMLA != ((IEventHandlerBase)value).HandlerKey))
                {
                    _applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
                    raisePropertyChanged = true;
                }

                if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
                {
                    RemoveChild("Welririx.Core.EventHandler", "ExpirationDateFormula");
                    _applicationTypeBaseData.EXPDATEFRMLA = 1;
                }
                else
                {
                    SetChild("Welririx.Core.EventHandler", "ExpirationDateFormula", (IComponent)value);
                    _applicationTypeBaseData.EXPDATEFRMLA = ((IEventHandlerBase)value).HandlerKey;
                }
                _applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
                }
            }
        }

        public virtual DateTime ExpireDate
        {
            get
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.EXPDATE;
            }
            set
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.EXPDATE != value)
                {
                    _applicationTypeBaseData.SetDirty("EXPDATE");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("EXPDATE");
                    _applicationTypeBaseData.EXPDATE = (DateTime)NullDefault.DateTimeDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("EXPDATE");
                    _applicationTypeBaseData.EXPDATE = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("EXPDATE", _applicationTypeBaseData.EXPDATE);
                }
            }
        }

        public virtual IFeeTypeCollection FeeTypes
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.FeeTypeCollection", "FeeTypes", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IFeeTypeCollectionBase)(IFeeTypeCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IFeeTypeCollection)collBase;
            }
        }

        public virtual IApplTypeGroupLinkCollection FilterGroupLinks
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.ApplTypeGroupLinkCollection", "FilterGroupLinks", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IApplTypeGroupLinkCollectionBase)(IApplTypeGroupLinkCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IApplTypeGroupLinkCollection)collBase;
            }
        }

        public virtual String GISIconPath
        {
            get
            {
                if (CanAutoLoad("GISICON"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.GISICON;
            }
            set
            {
                if (CanAutoLoad("GISICON"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.GISICON != value)
                {
                    _applicationTypeBaseData.SetDirty("GISICON");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("GISICON");
                    _applicationTypeBaseData.GISICON = (String)NullDefault.StringDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("GISICON");
                    _applicationTypeBaseData.GISICON = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("GISICON", _applicationTypeBaseData.GISICON);
                }
            }
        }

        public virtual Boolean HasSupervisorOverride
        {
            get
            {
                if (CanAutoLoad("HASSUPROVR"))
                {
                    LoadByKey();
                }
                return (_applicationTypeBaseData.HASSUPROVR == "Y");
            }
            set
            {
                if (CanAutoLoad("HASSUPROVR"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.HASSUPROVR != (value?"Y":"N"))
                {
                    _applicationTypeBaseData.SetDirty("HASSUPROVR");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("HASSUPROVR");
                    _applicationTypeBaseData.HASSUPROVR = "N";
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("HASSUPROVR");
                    _applicationTypeBaseData.HASSUPROVR = value? "Y" : "N";
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("HASSUPROVR", _applicationTypeBaseData.HASSUPROVR);
                }
            }
        }

        public virtual IInspectionTypeCollection InspectionTypes
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.InspectionTypeCollection", "InspectionTypes", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IInspectionTypeCollectionBase)(IInspectionTypeCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IInspectionTypeCollection)collBase;
            }
        }

        public virtual Boolean IsInternalOnly
        {
            get
            {
                if (CanAutoLoad("INTERNALONLYFLAG"))
                {
                    LoadByKey();
                }
                return (_applicationTypeBaseData.INTERNALONLYFLAG == "Y");
            }
            set
            {
                if (CanAutoLoad("INTERNALONLYFLAG"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.INTERNALONLYFLAG != (value?"Y":"N"))
                {
                    _applicationTypeBaseData.SetDirty("INTERNALONLYFLAG");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("INTERNALONLYFLAG");
                    _applicationTypeBaseData.INTERNALONLYFLAG = "N";
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                    _applicationTypeBaseData.INTERNALONLYFLAG = value? "Y" : "N";
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("INTERNALONLYFLAG", _applicationTypeBaseData.INTERNALONLYFLAG);
                }
            }
        }

        public virtual ILicenseGroupCollection LicenseGroups
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.LicenseGroupCollection", "LicenseGroups", out collBase);
                if(result[0].Code == 30L)
                {
                    ((ILicenseGroupCollectionBase)(ILicenseGroupCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (ILicenseGroupCollection)collBase;
            }
        }

        public virtual IPeriodicInspectionScheduleSetupCollection PeriodicInspectionScheduleSetups
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.PeriodicInspectionScheduleSetupCollection", "PeriodicInspectionScheduleSetups", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IPeriodicInspectionScheduleSetupCollectionBase)(IPeriodicInspectionScheduleSetupCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IPeriodicInspectionScheduleSetupCollection)collBase;
            }
        }

        public virtual CDRRespAccountHolder RespAccountHolder
        {
            get
            {
                if (CanAutoLoad("RESPACCOUNTHOLDER"))
                {
                    LoadByKey();
                }
                return (CDRRespAccountHolder)_applicationTypeBaseData.RESPACCOUNTHOLDER;
            }
            set
            {
                Boolean raisePropertyChanged = false;

                if (CanAutoLoad("RESPACCOUNTHOLDER"))
                {
                    LoadByKey();
                }

                if (_applicationTypeBaseData.RESPACCOUNTHOLDER != (Int32)value)
                {
                    _applicationTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
                    raisePropertyChanged = true;
                }

                if (value == CDRRespAccountHolder.Unknown)
                {
                    _applicationTypeBaseData.SetNull("RESPACCOUNTHOLDER");
                    _applicationTypeBaseData.RESPACCOUNTHOLDER = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
                    _applicationTypeBaseData.RESPACCOUNTHOLDER = (Int32)value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("RESPACCOUNTHOLDER", _applicationTypeBaseData.RESPACCOUNTHOLDER);
                }
            }
        }

        public virtual IReviewTypeCollection ReviewTypes
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.ReviewTypeCollection", "ReviewTypes", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IReviewTypeCollectionBase)(IReviewTypeCollection)collBase).ApplicationType = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IReviewTypeCollection)collBase;
            }
        }

        public virtual String StandardOperatingProcedure
        {
            get
            {
                if (CanAutoLoad("STDOPPROC"))
                {
                    LoadByKey();
                }
                return _applicationTypeBaseData.STDOPPROC;
            }
            set
            {
                if (CanAutoLoad("STDOPPROC"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.STDOPPROC != value)
                {
                    _applicationTypeBaseData.SetDirty("STDOPPROC");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("STDOPPROC");
                    _applicationTypeBaseData.STDOPPROC = (String)NullDefault.StringDefault;
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("STDOPPROC");
                    _applicationTypeBaseData.STDOPPROC = value;
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
                }
            }
        }

        public virtual IStatusCodeLinkCollection StatusCodes
        {
            get
            {
                IComponent collBase;
                Result result = GetChild("Welririx.CDR.Use.StatusCodeLinkCollection", "StatusCodes", out collBase);
                if(result[0].Code == 30L)
                {
                    ((IStatusCodeLinkCollectionBase)(IStatusCodeLinkCollection)collBase).UseTypeKey = _applicationTypeBaseData.APUSEDEFNKEY;
                }
                
                return (IStatusCodeLinkCollection)collBase;
            }
        }

        public virtual Boolean UseEstimation
        {
            get
            {
                if (CanAutoLoad("USEEST"))
                {
                    LoadByKey();
                }
                return (_applicationTypeBaseData.USEEST == "Y");
            }
            set
            {
                if (CanAutoLoad("USEEST"))
                {
                    LoadByKey();
                }
                Boolean raisePropertyChanged = false;
                if (_applicationTypeBaseData.USEEST != (value?"Y":"N"))
                {
                    _applicationTypeBaseData.SetDirty("USEEST");
                    raisePropertyChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _applicationTypeBaseData.SetNull("USEEST");
                    _applicationTypeBaseData.USEEST = "N";
                }
                else
                {
                    _applicationTypeBaseData.SetNotNull("USEEST");
                    _applicationTypeBaseData.USEEST = value? "Y" : "N";
                }

                if (raisePropertyChanged)
                {
                    InternalOnPropertyChanged("USEEST", _applicationTypeBaseData.USEEST);
                }
            }
        }

        #endregion

        #region Special Properties

        public override Boolean IsEffective
        {
            get
            {
                if(ExpireDate != (DateTime)Welririx.Core.Business.NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
                {
                    return false;
                }

                if(EffectiveDate != (DateTime)Welririx.Core.Business.NullDefault.DateTimeDefault)
                {
                    return EffectiveDate.Date <= DateTime.Now.Date;
                }

                return true;
            }
        }

        public override String SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Level1)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicationTypeBaseData;
            }
        }

        #endregion

        #region Constructors

        public ApplicationTypeBase()
        {
            m_sTableName = "USEAPPLTYPE";

            KeyColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));

            SetDefaultValues();
        }

        public ApplicationTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "USEAPPLTYPE";

            KeyColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));

            SetDefaultValues();
        }

        #endregion

        #region Overrides

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result tmpResult = Result.Success;

            result = base.CheckAllRequired();
    
            if (IsNull("APTYPE"))
            {
                result = result.Add(new Result(
                    (Int64)4170003, 
                    ResultSeverity.ValidationError,
                    LoadLocalString("Component_ErrorRequired", new String[] { "ApplicationType", "ApplicationType" })));
            }

            if (IsNull("APUSEDEFNKEY") && ComponentStatus != ComponentProcessStatus.Created)
            {
                result = result.Add(new Result(
                    (Int64)4170004, 
                    ResultSeverity.ValidationError,
                    LoadLocalString("Component_ErrorRequired", new String[] { "ApplicationTypeKey", "ApplicationType" })));
            }

            if (IsNull("APDESC"))
            {
                result = result.Add(new Result(
                    (Int64)4170002, 
                    ResultSeverity.ValidationError,
                    LoadLocalString("Component_ErrorRequired", new String[] { "Description", "ApplicationType" })));
            }

            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result tmpResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (ApplicationTypeCategory != null)
            {
                tmpResult = ApplicationTypeCategory.CheckInDatabase();
                if(!tmpResult.IsSuccess)
                {
                    result = result.Add(new Result(
                        (Int64)4170001, 
                        ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ApplicationTypeCategory" })));
                    result = result.Add(tmpResult);
                }
                else if(IsDirty("APAPPLTYPECATKEY") && !ApplicationTypeCategory.IsEffective && ApplicationTypeCategory.IsLoaded)
                {
                    result = result.Add(new Result(
                        (Int64)2029L, 
                        ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new String[] { "ApplicationTypeCategory" })));
                }
                else
                {
                    ApplicationTypeCategory = ApplicationTypeCategory;
                }
            }

            if (ExpirationDateFormula != null)
            {
                tmpResult = ExpirationDateFormula.CheckInDatabase();
                if(!tmpResult.IsSuccess)
                {
                    result = result.Add(new Result(
                        (Int64)4170005, 
                        ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ExpirationDateFormula" })));
                    result = result.Add(tmpResult);
                }
                else if(IsDirty("EXPDATEFRMLA") && !ExpirationDateFormula.IsEffective && ExpirationDateFormula.IsLoaded)
                {
                    result = result.Add(new Result(
                        (Int64)2029L, 
                        ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new String[] { "ExpirationDateFormula" })));
                }
                else
                {
                    ExpirationDateFormula = ExpirationDateFormula;
                }
            }

            return result;
        }

        public override Object GetDataValue(String name)
        {
            Object returnObject = null;
            switch(name.ToUpper())
            {
                case "ACCID":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.ACCID;
                    break;
                case "ACCOUNTTYPECONFIGURATION":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION;
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.ADDDTTM;
                    break;
                case "APAPPLTYPECATKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.APAPPLTYPECATKEY;
                    break;
                case "APDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.APDESC;
                    break;
                case "APNOPREFIX":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.APNOPREFIX;
                    break;
                case "APTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.APTYPE;
                    break;
                case "APUSEDEFNKEY":
                    returnObject = _applicationTypeBaseData.APUSEDEFNKEY;
                    break;
                case "AUTOFILL":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.AUTOFILL;
                    break;
                case "BILLTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.BILLTYPEKEY;
                    break;
                case "DPDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.DPDESC;
                    break;
                case "DPLEVEL":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.DPLEVEL;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.EXPDATE;
                    break;
                case "EXPDATEFRMLA":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.EXPDATEFRMLA;
                    break;
                case "GISICON":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.GISICON;
                    break;
                case "HASSUPROVR":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.HASSUPROVR;
                    break;
                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.INTERNALONLYFLAG;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.MODDTTM;
                    break;
                case "RESPACCOUNTHOLDER":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.RESPACCOUNTHOLDER;
                    break;
                case "STDOPPROC":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.STDOPPROC;
                    break;
                case "STDOPPROC_SEARCH":
                    returnObject = _applicationTypeBaseData.STDOPPROC_SEARCH;
                    break;
                case "USEEST":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    returnObject = _applicationTypeBaseData.USEEST;
                    break;
                default:
                    returnObject = base.GetDataValue(name);
                    break;
            }
            return returnObject;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_USEAPPLTYPE_APUSEATCATKEY1"))
            {
                CRelation rel_FK_USEAPPLTYPE_APUSEATCATKEY1 = new CRelation();

                rel_FK_USEAPPLTYPE_APUSEATCATKEY1.Name = "FK_USEAPPLTYPE_APUSEATCATKEY";
                rel_FK_USEAPPLTYPE_APUSEATCATKEY1.FromProdFamAndTable = "CDR.Use.USEAPPLTYPE";
                rel_FK_USEAPPLTYPE_APUSEATCATKEY1.FromKey = "APAPPLTYPECATKEY";
                rel_FK_USEAPPLTYPE_APUSEATCATKEY1.ToProdFamAndTable = "CDR.Use.USEAPPLTYPECAT";
                rel_FK_USEAPPLTYPE_APUSEATCATKEY1.ToKey = "APUSEAPPLTYPECATKEY";
                rel_FK_USEAPPLTYPE_APUSEATCATKEY1.CommonID = "ApplicationTypes";

                oFKRelationships.Add("FK_USEAPPLTYPE_APUSEATCATKEY1", rel_FK_USEAPPLTYPE_APUSEATCATKEY1);
            }

            if (!oFKRelationships.ContainsKey("FK_USEAPPLTYPE_EXPDATEFRMLA1"))
            {
                CRelation rel_FK_USEAPPLTYPE_EXPDATEFRMLA1 = new CRelation();

                rel_FK_USEAPPLTYPE_EXPDATEFRMLA1.Name = "FK_USEAPPLTYPE_EXPDATEFRMLA";
                rel_FK_USEAPPLTYPE_EXPDATEFRMLA1.FromProdFamAndTable = "CDR.Use.USEAPPLTYPE";
                rel_FK_USEAPPLTYPE_EXPDATEFRMLA1.FromKey = "EXPDATEFRMLA";
                rel_FK_USEAPPLTYPE_EXPDATEFRMLA1.ToProdFamAndTable = "Core.EVENTHANDLER";
                rel_FK_USEAPPLTYPE_EXPDATEFRMLA1.ToKey = "HANDLERKEY";
                rel_FK_USEAPPLTYPE_EXPDATEFRMLA1.CommonID = "UseApplicationTypes";

                oFKRelationships.Add("FK_USEAPPLTYPE_EXPDATEFRMLA1", rel_FK_USEAPPLTYPE_EXPDATEFRMLA1);
            }

            return result;
        }

        private static Object m_SchemaTableSync = new Object();

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "USEAPPLTYPE";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "ApplicationType";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.ApplicationType";
                        oTable.TableType = TableType.Dataset;

                        SchemaColumn col_ACCID = new SchemaColumn();
                        col_ACCID.Name = "ACCID";
                        col_ACCID.CommonID = "AccessControlId";
                        col_ACCID.DataType = "I";
                        col_ACCID.ParentObject = oTable;
                        col_ACCID.Length = 0;
                        col_ACCID.UseSearchOrder = 0;
                        col_ACCID.ShowSearchOrder = 0;
                        col_ACCID.DefaultValue = "";
                        col_ACCID.HasCheckConstraint = false;
                        oTable.Columns.Add("ACCID", col_ACCID);

                        SchemaColumn col_ACCOUNTTYPECONFIGURATION = new SchemaColumn();
                        col_ACCOUNTTYPECONFIGURATION.Name = "ACCOUNTTYPECONFIGURATION";
                        col_ACCOUNTTYPECONFIGURATION.CommonID = "AccountTypeConfiguration";
                        col_ACCOUNTTYPECONFIGURATION.DataType = "S";
                        col_ACCOUNTTYPECONFIGURATION.ParentObject = oTable;
                        col_ACCOUNTTYPECONFIGURATION.Length = 0;
                        col_ACCOUNTTYPECONFIGURATION.UseSearchOrder = 0;
                        col_ACCOUNTTYPECONFIGURATION.ShowSearchOrder = 0;
                        col_ACCOUNTTYPECONFIGURATION.DefaultValue = "1";
                        col_ACCOUNTTYPECONFIGURATION.HasCheckConstraint = true;
                        oTable.Columns.Add("ACCOUNTTYPECONFIGURATION", col_ACCOUNTTYPECONFIGURATION);

                        SchemaColumn col_ADDBY = new SchemaColumn();
                        col_ADDBY.Name = "ADDBY";
                        col_ADDBY.CommonID = "AddedBy";
                        col_ADDBY.DataType = "V";
                        col_ADDBY.ParentObject = oTable;
                        col_ADDBY.Length = 30;
                        col_ADDBY.UseSearchOrder = 0;
                        col_ADDBY.ShowSearchOrder = 0;
                        col_ADDBY.DefaultValue = "";
                        col_ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col_ADDBY);

                        SchemaColumn col_ADDDTTM = new SchemaColumn();
                        col_ADDDTTM.Name = "ADDDTTM";
                        col_ADDDTTM.CommonID = "AddedDateTime";
                        col_ADDDTTM.DataType = "T";
                        col_ADDDTTM.ParentObject = oTable;
                        col_ADDDTTM.Length = 0;
                        col_ADDDTTM.UseSearchOrder = 0;
                        col_ADDDTTM.ShowSearchOrder = 0;
                        col_ADDDTTM.DefaultValue = "GETDATE()";
                        col_ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col_ADDDTTM);

                        SchemaColumn col_APNOPREFIX = new SchemaColumn();
                        col_APNOPREFIX.Name = "APNOPREFIX";
                        col_APNOPREFIX.CommonID = "ApplicationNumberPrefix";
                        col_APNOPREFIX.DataType = "V";
                        col_APNOPREFIX.ParentObject = oTable;
                        col_APNOPREFIX.Length = 6;
                        col_APNOPREFIX.UseSearchOrder = 0;
                        col_APNOPREFIX.ShowSearchOrder = 0;
                        col_APNOPREFIX.DefaultValue = "";
                        col_APNOPREFIX.HasCheckConstraint = false;
                        oTable.Columns.Add("APNOPREFIX", col_APNOPREFIX);

                        SchemaColumn col_APTYPE = new SchemaColumn();
                        col_APTYPE.Name = "APTYPE";
                        col_APTYPE.CommonID = "ApplicationType";
                        col_APTYPE.DataType = "V";
                        col_APTYPE.ParentObject = oTable;
                        col_APTYPE.Length = 10;
                        col_APTYPE.UseSearchOrder = 1;
                        col_APTYPE.ShowSearchOrder = 1;
                        col_APTYPE.DefaultValue = "";
                        col_APTYPE.HasCheckConstraint = false;
                        col_APTYPE.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ApplicationType");
                        oTable.Columns.Add("APTYPE", col_APTYPE);

                        SchemaColumn col_APAPPLTYPECATKEY = new SchemaColumn();
                        col_APAPPLTYPECATKEY.Name = "APAPPLTYPECATKEY";
                        col_APAPPLTYPECATKEY.CommonID = "ApplicationTypeCategory";
                        col_APAPPLTYPECATKEY.DataType = "I";
                        col_APAPPLTYPECATKEY.ParentObject = oTable;
                        col_APAPPLTYPECATKEY.Length = 0;
                        col_APAPPLTYPECATKEY.UseSearchOrder = 0;
                        col_APAPPLTYPECATKEY.ShowSearchOrder = 0;
                        col_APAPPLTYPECATKEY.DefaultValue = "1";
                        col_APAPPLTYPECATKEY.HasCheckConstraint = false;
                        col_APAPPLTYPECATKEY.FKey = "CDR.Use.USEAPPLTYPECAT";
                        col_APAPPLTYPECATKEY.FKeyAsCommonID = "CDR.Use.ApplicationTypeCategory";
                        col_APAPPLTYPECATKEY.FKeyColName = "APUSEAPPLTYPECATKEY";
                        oTable.Columns.Add("APAPPLTYPECATKEY", col_APAPPLTYPECATKEY);

                        SchemaColumn col_APUSEDEFNKEY = new SchemaColumn();
                        col_APUSEDEFNKEY.Name = "APUSEDEFNKEY";
                        col_APUSEDEFNKEY.CommonID = "ApplicationTypeKey";
                        col_APUSEDEFNKEY.DataType = "I";
                        col_APUSEDEFNKEY.ParentObject = oTable;
                        col_APUSEDEFNKEY.Length = 0;
                        col_APUSEDEFNKEY.UseSearchOrder = 0;
                        col_APUSEDEFNKEY.ShowSearchOrder = 0;
                        col_APUSEDEFNKEY.DefaultValue = "";
                        col_APUSEDEFNKEY.HasCheckConstraint = false;
                        col_APUSEDEFNKEY.Key = "PRIMARY";
                        col_APUSEDEFNKEY.RefTable = "ZEQ_USEAPPLTYPE";
                        oTable.PrimaryKeyColl.Add("APUSEDEFNKEY");
                        oTable.Columns.Add("APUSEDEFNKEY", col_APUSEDEFNKEY);

                        SchemaColumn col_AUTOFILL = new SchemaColumn();
                        col_AUTOFILL.Name = "AUTOFILL";
                        col_AUTOFILL.CommonID = "AutoFill";
                        col_AUTOFILL.DataType = "V";
                        col_AUTOFILL.ParentObject = oTable;
                        col_AUTOFILL.Length = 1;
                        col_AUTOFILL.UseSearchOrder = 0;
                        col_AUTOFILL.ShowSearchOrder = 0;
                        col_AUTOFILL.DefaultValue = "Y";
                        col_AUTOFILL.HasCheckConstraint = true;
                        oTable.Columns.Add("AUTOFILL", col_AUTOFILL);

                        SchemaColumn col_BILLTYPEKEY = new SchemaColumn();
                        col_BILLTYPEKEY.Name = "BILLTYPEKEY";
                        col_BILLTYPEKEY.CommonID = "BillTypeKey";
                        col_BILLTYPEKEY.DataType = "I";
                        col_BILLTYPEKEY.ParentObject = oTable;
                        col_BILLTYPEKEY.Length = 0;
                        col_BILLTYPEKEY.UseSearchOrder = 0;
                        col_BILLTYPEKEY.ShowSearchOrder = 0;
                        col_BILLTYPEKEY.DefaultValue = "1";
                        col_BILLTYPEKEY.HasCheckConstraint = false;
                        oTable.Columns.Add("BILLTYPEKEY", col_BILLTYPEKEY);

                        SchemaColumn col_APDESC = new SchemaColumn();
                        col_APDESC.Name = "APDESC";
                        col_APDESC.CommonID = "Description";
                        col_APDESC.DataType = "V";
                        col_APDESC.ParentObject = oTable;
                        col_APDESC.Length = 300;
                        col_APDESC.UseSearchOrder = 2;
                        col_APDESC.ShowSearchOrder = 2;
                        col_APDESC.DefaultValue = "";
                        col_APDESC.HasCheckConstraint = false;
                        oTable.Columns.Add("APDESC", col_APDESC);

                        SchemaColumn col_DPDESC = new SchemaColumn();
                        col_DPDESC.Name = "DPDESC";
                        col_DPDESC.CommonID = "DPDescription";
                        col_DPDESC.DataType = "V";
                        col_DPDESC.ParentObject = oTable;
                        col_DPDESC.Length = 300;
                        col_DPDESC.UseSearchOrder = 0;
                        col_DPDESC.ShowSearchOrder = 0;
                        col_DPDESC.DefaultValue = "";
                        col_DPDESC.HasCheckConstraint = false;
                        oTable.Columns.Add("DPDESC", col_DPDESC);

                        SchemaColumn col_DPLEVEL = new SchemaColumn();
                        col_DPLEVEL.Name = "DPLEVEL";
                        col_DPLEVEL.CommonID = "DynamicPORTALDisplayLevel";
                        col_DPLEVEL.DataType = "I";
                        col_DPLEVEL.ParentObject = oTable;
                        col_DPLEVEL.Length = 0;
                        col_DPLEVEL.UseSearchOrder = 0;
                        col_DPLEVEL.ShowSearchOrder = 0;
                        col_DPLEVEL.DefaultValue = "";
                        col_DPLEVEL.HasCheckConstraint = true;
                        oTable.Columns.Add("DPLEVEL", col_DPLEVEL);

                        SchemaColumn col_EFFDATE = new SchemaColumn();
                        col_EFFDATE.Name = "EFFDATE";
                        col_EFFDATE.CommonID = "EffectiveDate";
                        col_EFFDATE.DataType = "T";
                        col_EFFDATE.ParentObject = oTable;
                        col_EFFDATE.Length = 0;
                        col_EFFDATE.UseSearchOrder = 0;
                        col_EFFDATE.ShowSearchOrder = 3;
                        col_EFFDATE.DefaultValue = "";
                        col_EFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", col_EFFDATE);

                        SchemaColumn col_EXPDATEFRMLA = new SchemaColumn();
                        col_EXPDATEFRMLA.Name = "EXPDATEFRMLA";
                        col_EXPDATEFRMLA.CommonID = "ExpirationDateFormula";
                        col_EXPDATEFRMLA.DataType = "I";
                        col_EXPDATEFRMLA.ParentObject = oTable;
                        col_EXPDATEFRMLA.Length = 0;
                        col_EXPDATEFRMLA.UseSearchOrder = 0;
                        col_EXPDATEFRMLA.ShowSearchOrder = 0;
                        col_EXPDATEFRMLA.DefaultValue = "1";
                        col_EXPDATEFRMLA.HasCheckConstraint = false;
                        col_EXPDATEFRMLA.FKey = "Core.EVENTHANDLER";
                        col_EXPDATEFRMLA.FKeyAsCommonID = "Core.EventHandler";
                        col_EXPDATEFRMLA.FKeyColName = "HANDLERKEY";
                        oTable.Columns.Add("EXPDATEFRMLA", col_EXPDATEFRMLA);

                        SchemaColumn col_EXPDATE = new SchemaColumn();
                        col_EXPDATE.Name = "EXPDATE";
                        col_EXPDATE.CommonID = "ExpireDate";
                        col_EXPDATE.DataType = "T";
                        col_EXPDATE.ParentObject = oTable;
                        col_EXPDATE.Length = 0;
                        col_EXPDATE.UseSearchOrder = 0;
                        col_EXPDATE.ShowSearchOrder = 4;
                        col_EXPDATE.DefaultValue = "";
                        col_EXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", col_EXPDATE);

                        SchemaColumn col_GISICON = new SchemaColumn();
                        col_GISICON.Name = "GISICON";
                        col_GISICON.CommonID = "GISIconPath";
                        col_GISICON.DataType = "V";
                        col_GISICON.ParentObject = oTable;
                        col_GISICON.Length = 255;
                        col_GISICON.UseSearchOrder = 0;
                        col_GISICON.ShowSearchOrder = 0;
                        col_GISICON.DefaultValue = "";
                        col_GISICON.HasCheckConstraint = false;
                        oTable.Columns.Add("GISICON", col_GISICON);

                        SchemaColumn col_HASSUPROVR = new SchemaColumn();
                        col_HASSUPROVR.Name = "HASSUPROVR";
                        col_HASSUPROVR.CommonID = "HasSupervisorOverride";
                        col_HASSUPROVR.DataType = "V";
                        col_HASSUPROVR.ParentObject = oTable;
                        col_HASSUPROVR.Length = 1;
                        col_HASSUPROVR.UseSearchOrder = 0;
                        col_HASSUPROVR.ShowSearchOrder = 0;
                        col_HASSUPROVR.DefaultValue = "";
                        col_HASSUPROVR.HasCheckConstraint = true;
                        oTable.Columns.Add("HASSUPROVR", col_HASSUPROVR);

                        SchemaColumn col_INTERNALONLYFLAG = new SchemaColumn();
                        col_INTERNALONLYFLAG.Name = "INTERNALONLYFLAG";
                        col_INTERNALONLYFLAG.CommonID = "IsInternalOnly";
                        col_INTERNALONLYFLAG.DataType = "V";
                        col_INTERNALONLYFLAG.ParentObject = oTable;
                        col_INTERNALONLYFLAG.Length = 1;
                        col_INTERNALONLYFLAG.UseSearchOrder = 0;
                        col_INTERNALONLYFLAG.ShowSearchOrder = 0;
                        col_INTERNALONLYFLAG.DefaultValue = "";
                        col_INTERNALONLYFLAG.HasCheckConstraint = true;
                        oTable.Columns.Add("INTERNALONLYFLAG", col_INTERNALONLYFLAG);

                        SchemaColumn col_MODBY = new SchemaColumn();
                        col_MODBY.Name = "MODBY";
                        col_MODBY.CommonID = "LastModifiedBy";
                        col_MODBY.DataType = "V";
                        col_MODBY.ParentObject = oTable;
                        col_MODBY.Length = 30;
                        col_MODBY.UseSearchOrder = 0;
                        col_MODBY.ShowSearchOrder = 0;
                        col_MODBY.DefaultValue = "";
                        col_MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col_MODBY);

                        SchemaColumn col_MODDTTM = new SchemaColumn();
                        col_MODDTTM.Name = "MODDTTM";
                        col_MODDTTM.CommonID = "LastModifiedDateTime";
                        col_MODDTTM.DataType = "T";
                        col_MODDTTM.ParentObject = oTable;
                        col_MODDTTM.Length = 0;
                        col_MODDTTM.UseSearchOrder = 0;
                        col_MODDTTM.ShowSearchOrder = 0;
                        col_MODDTTM.DefaultValue = "";
                        col_MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col_MODDTTM);

                        SchemaColumn col_RESPACCOUNTHOLDER = new SchemaColumn();
                        col_RESPACCOUNTHOLDER.Name = "RESPACCOUNTHOLDER";
                        col_RESPACCOUNTHOLDER.CommonID = "RespAccountHolder";
                        col_RESPACCOUNTHOLDER.DataType = "I";
                        col_RESPACCOUNTHOLDER.ParentObject = oTable;
                        col_RESPACCOUNTHOLDER.Length = 0;
                        col_RESPACCOUNTHOLDER.UseSearchOrder = 0;
                        col_RESPACCOUNTHOLDER.ShowSearchOrder = 0;
                        col_RESPACCOUNTHOLDER.DefaultValue = "1";
                        col_RESPACCOUNTHOLDER.HasCheckConstraint = true;
                        oTable.Columns.Add("RESPACCOUNTHOLDER", col_RESPACCOUNTHOLDER);

                        SchemaColumn col_STDOPPROC = new SchemaColumn();
                        col_STDOPPROC.Name = "STDOPPROC";
                        col_STDOPPROC.CommonID = "StandardOperatingProcedure";
                        col_STDOPPROC.DataType = "L";
                        col_STDOPPROC.ParentObject = oTable;
                        col_STDOPPROC.Length = 0;
                        col_STDOPPROC.UseSearchOrder = 0;
                        col_STDOPPROC.ShowSearchOrder = 0;
                        col_STDOPPROC.DefaultValue = "";
                        col_STDOPPROC.HasCheckConstraint = false;
                        oTable.Columns.Add("STDOPPROC", col_STDOPPROC);

                        SchemaColumn col_STDOPPROC_SEARCH = new SchemaColumn();
                        col_STDOPPROC_SEARCH.Name = "STDOPPROC_SEARCH";
                        col_STDOPPROC_SEARCH.CommonID = "";
                        col_STDOPPROC_SEARCH.DataType = "V";
                        col_STDOPPROC_SEARCH.ParentObject = oTable;
                        col_STDOPPROC_SEARCH.Length = 2000;
                        col_STDOPPROC_SEARCH.UseSearchOrder = 0;
                        col_STDOPPROC_SEARCH.ShowSearchOrder = 0;
                        col_STDOPPROC_SEARCH.DefaultValue = "";
                        col_STDOPPROC_SEARCH.HasCheckConstraint = false;
                        oTable.Columns.Add("STDOPPROC_SEARCH", col_STDOPPROC_SEARCH);

                        SchemaColumn col_USEEST = new SchemaColumn();
                        col_USEEST.Name = "USEEST";
                        col_USEEST.CommonID = "UseEstimation";
                        col_USEEST.DataType = "V";
                        col_USEEST.ParentObject = oTable;
                        col_USEEST.Length = 1;
                        col_USEEST.UseSearchOrder = 0;
                        col_USEEST.ShowSearchOrder = 0;
                        col_USEEST.DefaultValue = "Y";
                        col_USEEST.HasCheckConstraint = true;
                        oTable.Columns.Add("USEEST", col_USEEST);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

        public static String GetTableNameOfChildCollection(string sFKCommonID)
        {
            if(sFKCommonID.CompareTo("ApplicationDetailTypes") == 0)
            {
                return "CDR.Use.ApplicationDetailType";
            }
            else if(sFKCommonID.CompareTo("ApplicationProcessStates") == 0)
            {
                return "CDR.Use.ApplicationProcessState";
            }
            else if(sFKCommonID.CompareTo("FilterGroupLinks") == 0)
            {
                return "CDR.Use.ApplTypeGroupLink";
            }
            else if(sFKCommonID.CompareTo("ConditionTypes") == 0)
            {
                return "CDR.Use.ConditionType";
            }
            else if(sFKCommonID.CompareTo("Constraints") == 0)
            {
                return "CDR.Use.Constraint";
            }
            else if(sFKCommonID.CompareTo("EstimatedValuationApplicationType") == 0)
            {
                return "CDR.Use.EstimatedValuation";
            }
            else if(sFKCommonID.CompareTo("FeeTypes") == 0)
            {
                return "CDR.Use.FeeType";
            }
            else if(sFKCommonID.CompareTo("InspectionTypes") == 0)
            {
                return "CDR.Use.InspectionType";
            }
            else if(sFKCommonID.CompareTo("LicenseGroups") == 0)
            {
                return "CDR.Use.LicenseGroup";
            }
            else if(sFKCommonID.CompareTo("PeriodicInspectionScheduleSetups") == 0)
            {
                return "CDR.Use.PeriodicInspectionScheduleSetup";
            }
            else if(sFKCommonID.CompareTo("ReviewTypes") == 0)
            {
                return "CDR.Use.ReviewType";
            }
            else if(sFKCommonID.CompareTo("StatusCodes") == 0)
            {
                return "CDR.Use.StatusCodeLink";
            }
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if(result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

        public override Result SetDataValue(String name, Object value)
        {
            Result result = Result.Success;
            switch(name.ToUpper())
            {
                case "ACCID":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicationTypeBaseData.ACCID)
                        {
                            _applicationTypeBaseData.SetDirty("ACCID");
                            _applicationTypeBaseData.ACCID = (System.Int32)value;
                            InternalOnPropertyChanged("ACCID", _applicationTypeBaseData.ACCID);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("ACCID");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("ACCID");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }                
                    break;
                case "ACCOUNTTYPECONFIGURATION":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is CDRAccountTypeConfiguration)
                    {
                        base.SetProperty("AccountTypeConfiguration", value);
                    }
                    else if (value is System.Int16)
                    {
                        if ((System.Int16)value != _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION)
                        {
                            _applicationTypeBaseData.SetDirty("ACCOUNTTYPECONFIGURATION");
                            _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = (System.Int16)value;
                            InternalOnPropertyChanged("ACCOUNTTYPECONFIGURATION", _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("ACCOUNTTYPECONFIGURATION");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("ACCOUNTTYPECONFIGURATION");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int16", Convert.ToString(value) }));
                    }                
                    break;
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.ADDBY)
                        {
                            _applicationTypeBaseData.SetDirty("ADDBY");
                            _applicationTypeBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY", _applicationTypeBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("ADDBY");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _applicationTypeBaseData.ADDDTTM)
                        {
                            _applicationTypeBaseData.SetDirty("ADDDTTM");
                            _applicationTypeBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _applicationTypeBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("ADDDTTM");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    }                
                    break;
                case "APAPPLTYPECATKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicationTypeBaseData.APAPPLTYPECATKEY)
                        {
                            _applicationTypeBaseData.SetDirty("APAPPLTYPECATKEY");
                            _applicationTypeBaseData.APAPPLTYPECATKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("APAPPLTYPECATKEY");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("APAPPLTYPECATKEY");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }                
                    break;
                case "APDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.APDESC)
                        {
                            _applicationTypeBaseData.SetDirty("APDESC");
                            _applicationTypeBaseData.APDESC = (System.String)value;
                            InternalOnPropertyChanged("APDESC", _applicationTypeBaseData.APDESC);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("APDESC");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("APDESC");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "APNOPREFIX":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.APNOPREFIX)
                        {
                            _applicationTypeBaseData.SetDirty("APNOPREFIX");
                            _applicationTypeBaseData.APNOPREFIX = (System.String)value;
                            InternalOnPropertyChanged("APNOPREFIX", _applicationTypeBaseData.APNOPREFIX);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("APNOPREFIX");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("APNOPREFIX");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "APTYPE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.APTYPE)
                        {
                            _applicationTypeBaseData.SetDirty("APTYPE");
                            IsValid = false;
                            _applicationTypeBaseData.APTYPE = (System.String)value;
                            InternalOnPropertyChanged("APTYPE", _applicationTypeBaseData.APTYPE);
                            // Set Id field(s) to default if ApplicationType is set to NULL.
                            if(IsEmptyValue(value))
                            {
                                SetDataValue("APUSEDEFNKEY", (Int32)Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("APTYPE");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("APTYPE");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "APUSEDEFNKEY":

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicationTypeBaseData.APUSEDEFNKEY)
                        {
                            _applicationTypeBaseData.SetDirty("APUSEDEFNKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationTypeBaseData.APUSEDEFNKEY = (System.Int32)value;
                            NotifyParent();                
                            InternalOnPropertyChanged("APUSEDEFNKEY", _applicationTypeBaseData.APUSEDEFNKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("APUSEDEFNKEY");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("APUSEDEFNKEY");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }                
                    break;
                case "AUTOFILL":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.AUTOFILL)
                        {
                            _applicationTypeBaseData.SetDirty("AUTOFILL");
                            _applicationTypeBaseData.AUTOFILL = (System.String)value;
                            InternalOnPropertyChanged("AUTOFILL", _applicationTypeBaseData.AUTOFILL);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("AUTOFILL");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("AUTOFILL");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "BILLTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicationTypeBaseData.BILLTYPEKEY)
                        {
                            _applicationTypeBaseData.SetDirty("BILLTYPEKEY");
                            _applicationTypeBaseData.BILLTYPEKEY = (System.Int32)value;
                            InternalOnPropertyChanged("BILLTYPEKEY", _applicationTypeBaseData.BILLTYPEKEY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("BILLTYPEKEY");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("BILLTYPEKEY");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }                
                    break;
                case "DPDESC":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.DPDESC)
                        {
                            _applicationTypeBaseData.SetDirty("DPDESC");
                            _applicationTypeBaseData.DPDESC = (System.String)value;
                            InternalOnPropertyChanged("DPDESC", _applicationTypeBaseData.DPDESC);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("DPDESC");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("DPDESC");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "DPLEVEL":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is DPLevel)
                    {
                        base.SetProperty("DynamicPORTALDisplayLevel", value);
                    }
                    else if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicationTypeBaseData.DPLEVEL)
                        {
                            _applicationTypeBaseData.SetDirty("DPLEVEL");
                            _applicationTypeBaseData.DPLEVEL = (System.Int32)value;
                            InternalOnPropertyChanged("DPLEVEL", _applicationTypeBaseData.DPLEVEL);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("DPLEVEL");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("DPLEVEL");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }                
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _applicationTypeBaseData.EFFDATE)
                        {
                            _applicationTypeBaseData.SetDirty("EFFDATE");
                            _applicationTypeBaseData.EFFDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _applicationTypeBaseData.EFFDATE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("EFFDATE");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    }                
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _applicationTypeBaseData.EXPDATE)
                        {
                            _applicationTypeBaseData.SetDirty("EXPDATE");
                            _applicationTypeBaseData.EXPDATE = (System.DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _applicationTypeBaseData.EXPDATE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("EXPDATE");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    }                
                    break;
                case "EXPDATEFRMLA":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicationTypeBaseData.EXPDATEFRMLA)
                        {
                            _applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
                            _applicationTypeBaseData.EXPDATEFRMLA = (System.Int32)value;
                            InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("EXPDATEFRMLA");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }                
                    break;
                case "GISICON":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.GISICON)
                        {
                            _applicationTypeBaseData.SetDirty("GISICON");
                            _applicationTypeBaseData.GISICON = (System.String)value;
                            InternalOnPropertyChanged("GISICON", _applicationTypeBaseData.GISICON);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("GISICON");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("GISICON");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "HASSUPROVR":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.HASSUPROVR)
                        {
                            _applicationTypeBaseData.SetDirty("HASSUPROVR");
                            _applicationTypeBaseData.HASSUPROVR = (System.String)value;
                            InternalOnPropertyChanged("HASSUPROVR", _applicationTypeBaseData.HASSUPROVR);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("HASSUPROVR");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("HASSUPROVR");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "INTERNALONLYFLAG":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.INTERNALONLYFLAG)
                        {
                            _applicationTypeBaseData.SetDirty("INTERNALONLYFLAG");
                            _applicationTypeBaseData.INTERNALONLYFLAG = (System.String)value;
                            InternalOnPropertyChanged("INTERNALONLYFLAG", _applicationTypeBaseData.INTERNALONLYFLAG);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("INTERNALONLYFLAG");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("INTERNALONLYFLAG");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.MODBY)
                        {
                            _applicationTypeBaseData.SetDirty("MODBY");
                            _applicationTypeBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY", _applicationTypeBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("MODBY");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _applicationTypeBaseData.MODDTTM)
                        {
                            _applicationTypeBaseData.SetDirty("MODDTTM");
                            _applicationTypeBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _applicationTypeBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("MODDTTM");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", Convert.ToString(value) }));
                    }                
                    break;
                case "RESPACCOUNTHOLDER":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is CDRRespAccountHolder)
                    {
                        base.SetProperty("RespAccountHolder", value);
                    }
                    else if (value is System.Int32)
                    {
                        if ((System.Int32)value != _applicationTypeBaseData.RESPACCOUNTHOLDER)
                        {
                            _applicationTypeBaseData.SetDirty("RESPACCOUNTHOLDER");
                            _applicationTypeBaseData.RESPACCOUNTHOLDER = (System.Int32)value;
                            InternalOnPropertyChanged("RESPACCOUNTHOLDER", _applicationTypeBaseData.RESPACCOUNTHOLDER);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("RESPACCOUNTHOLDER");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("RESPACCOUNTHOLDER");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }                
                    break;
                case "STDOPPROC":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.STDOPPROC)
                        {
                            _applicationTypeBaseData.SetDirty("STDOPPROC");
                            _applicationTypeBaseData.STDOPPROC = (System.String)value;
                            InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("STDOPPROC");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("STDOPPROC");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "STDOPPROC_SEARCH":
                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.STDOPPROC_SEARCH)
                        {
                            _applicationTypeBaseData.SetDirty("STDOPPROC_SEARCH");
                            _applicationTypeBaseData.STDOPPROC_SEARCH = (System.String)value;
                            InternalOnPropertyChanged("STDOPPROC", _applicationTypeBaseData.STDOPPROC);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("STDOPPROC_SEARCH");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("STDOPPROC_SEARCH");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                case "USEEST":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is System.String)
                    {
                        if ((System.String)value != _applicationTypeBaseData.USEEST)
                        {
                            _applicationTypeBaseData.SetDirty("USEEST");
                            _applicationTypeBaseData.USEEST = (System.String)value;
                            InternalOnPropertyChanged("USEEST", _applicationTypeBaseData.USEEST);
                        }

                        if (IsEmptyValue(value))
                        {
                            _applicationTypeBaseData.SetNull("USEEST");
                        }
                        else
                        {
                            _applicationTypeBaseData.SetNotNull("USEEST");
                        }                    
                    }
                    else
                    {
                        result = new Result(
                            (int) ResultCode.Component_ErrorInvalidValue, 
                            ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }                
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        public override void SetDefaultValues()
        {
            _applicationTypeBaseData.ACCID = (System.Int32)NullDefault.IntDefault;
            _applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = 1;
            _applicationTypeBaseData.ADDBY = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.ADDDTTM = (System.DateTime)NullDefault.DateTimeDefault;
            _applicationTypeBaseData.APAPPLTYPECATKEY = (System.Int32)NullDefault.IntDefault;
            _applicationTypeBaseData.APDESC = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.APNOPREFIX = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.APTYPE = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.APUSEDEFNKEY = (System.Int32)NullDefault.IntDefault;
            _applicationTypeBaseData.AUTOFILL = "Y";
            _applicationTypeBaseData.BILLTYPEKEY = 1;
            _applicationTypeBaseData.DPDESC = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.DPLEVEL = (System.Int32)NullDefault.IntDefault;
            _applicationTypeBaseData.EFFDATE = (System.DateTime)NullDefault.DateTimeDefault;
            _applicationTypeBaseData.EXPDATE = (System.DateTime)NullDefault.DateTimeDefault;
            _applicationTypeBaseData.EXPDATEFRMLA = (System.Int32)NullDefault.IntDefault;
            _applicationTypeBaseData.GISICON = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.HASSUPROVR = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.INTERNALONLYFLAG = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.MODBY = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.MODDTTM = (System.DateTime)NullDefault.DateTimeDefault;
            _applicationTypeBaseData.RESPACCOUNTHOLDER = 1;
            _applicationTypeBaseData.STDOPPROC = (System.String)NullDefault.StringDefault;
            _applicationTypeBaseData.USEEST = "Y";
            base.SetDefaultValues();
        }
        #endregion
    }
}
