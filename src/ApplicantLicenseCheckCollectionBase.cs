using System;
using System.ComponentModel;

using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;



namespace Welririx.CDR.Use
{
    /// <summary>
    /// Framework component that represents the base collection container 
    /// for the ApplicantLicenseCheck component.
    /// </summary>

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicantLicenseCheckCollectionBase : ComponentCollection, IApplicantLicenseCheckCollectionBase
    {
        
        private ApplicantLicenseCheckBase.ApplicantLicenseCheckBaseData _applicantLicenseCheckBaseData = new ApplicantLicenseCheckBase.ApplicantLicenseCheckBaseData();

#region Constructors

        /// <summary>
        /// Creates a new instance of ApplicantLicenseCheckCollectionBase
        /// </summary>
        public ApplicantLicenseCheckCollectionBase()
        {
            m_sTableName = "USELICCHK";;
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSELICCHKKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

            SetDefaultValues();
        }

        /// <summary>
        /// Creates a new instance of ApplicantLicenseCheckCollectionBase
        /// </summary>
        /// <param name="info">Serialization Info used for serializing this component</param>
        ///  <param name="context">Streaming context used for serializing this component</param>
        public ApplicantLicenseCheckCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            m_sTableName = "USELICCHK";;
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSELICCHKKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

            SetDefaultValues();
        }
#endregion

        /// <summary>
        /// Gets the moniker of the child object of this collection.
        /// </summary>
		protected override string ChildMoniker 
        {
            get
            {                
                return "Welririx.CDR.Use.ApplicantLicenseCheck";
            }
        }

#region Properties
        /// <summary>
        /// ID
        /// This property is mapped to the LicenseCheckKey property.
        /// </summary>
        public virtual int LicenseCheckKey 
        {
            get
            {
                return _applicantLicenseCheckBaseData.APUSELICCHKKEY;
            }
            set
            {
                 bool bNotifyParent = false;
                 bool bIsChanged = false;

                if(_applicantLicenseCheckBaseData.APUSELICCHKKEY != value)
                {
                    _applicantLicenseCheckBaseData.SetDirty("APUSELICCHKKEY");
                    bIsChanged = true;
                    IsValid = false;
                                
                    IsLoaded = false;
                                
                    bNotifyParent = true;
                }

                if(IsEmptyValue(value))
                {
                    _applicantLicenseCheckBaseData.SetNull("APUSELICCHKKEY");
                    _applicantLicenseCheckBaseData.APUSELICCHKKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicantLicenseCheckBaseData.SetNotNull("APUSELICCHKKEY");
                    _applicantLicenseCheckBaseData.APUSELICCHKKEY = value;
                }


                                if(bNotifyParent)
                {
                    NotifyParent();
                }
         

                                if (bIsChanged)
                {
                   InternalOnPropertyChanged("APUSELICCHKKEY", _applicantLicenseCheckBaseData.APUSELICCHKKEY);
                }
                
            }
        }

        ///<summary>
        /// This property is mapped to the RequiredContractorLicense property.
        /// </summary>
        public virtual int RequiredContractorLicense 
        {
            get
            {
                if (CanAutoLoad("REQUIREDLICENSE"))
                    LoadByKey();

                return _applicantLicenseCheckBaseData.REQUIREDLICENSE;
            }
            set
            {
                if (CanAutoLoad("REQUIREDLICENSE"))
                    LoadByKey();

				bool bIsChanged = false;
				
                if(_applicantLicenseCheckBaseData.REQUIREDLICENSE != value)
                {
                    _applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
                    bIsChanged = true;
                                                        }

                if(IsEmptyValue(value))
                {
                    _applicantLicenseCheckBaseData.SetNull("REQUIREDLICENSE");
                    _applicantLicenseCheckBaseData.REQUIREDLICENSE = NullDefault.IntDefault;
                }
                else
                {
                    _applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
                    _applicantLicenseCheckBaseData.REQUIREDLICENSE = value;
                }
         

                                if (bIsChanged)
                {
                   InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
                }
                
            }
        }

        ///<summary>
        /// This property is mapped to the TradeLicense property.
        /// </summary>
        public virtual int TradeLicense 
        {
            get
            {
                if (CanAutoLoad("APTRADEKEY"))
                    LoadByKey();

                return _applicantLicenseCheckBaseData.APTRADEKEY;
            }
            set
            {
                if (CanAutoLoad("APTRADEKEY"))
                    LoadByKey();

				bool bIsChanged = false;
				
                if(_applicantLicenseCheckBaseData.APTRADEKEY != value)
                {
                    _applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
                    bIsChanged = true;
                                                        }

                if(IsEmptyValue(value))
                {
                    _applicantLicenseCheckBaseData.SetNull("APTRADEKEY");
                    _applicantLicenseCheckBaseData.APTRADEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
                    _applicantLicenseCheckBaseData.APTRADEKEY = value;
                }
         

                                if (bIsChanged)
                {
                   InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
                }
                
            }
        }

        ///<summary>
        /// This property is mapped to the UseApplication property.
        /// </summary>
        public virtual int UseApplication 
        {
            get
            {
                if (CanAutoLoad("APUSEKEY"))
                    LoadByKey();

                return _applicantLicenseCheckBaseData.APUSEKEY;
            }
            set
            {
                if (CanAutoLoad("APUSEKEY"))
                    LoadByKey();

				bool bIsChanged = false;
				
                if(_applicantLicenseCheckBaseData.APUSEKEY != value)
                {
                    _applicantLicenseCheckBaseData.SetDirty("APUSEKEY");
                    bIsChanged = true;
                                                        }

                if(IsEmptyValue(value))
                {
                    _applicantLicenseCheckBaseData.SetNull("APUSEKEY");
                    _applicantLicenseCheckBaseData.APUSEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicantLicenseCheckBaseData.SetNotNull("APUSEKEY");
                    _applicantLicenseCheckBaseData.APUSEKEY = value;
                }
         

                                if (bIsChanged)
                {
                   InternalOnPropertyChanged("APUSEKEY", _applicantLicenseCheckBaseData.APUSEKEY);
                }
                
            }
        }
#endregion


		
        public override string SystemLicense
        {
            get
            {
                return @"CDR Use";
            }
        }
#region Public Methods
        /// <summary>
        /// Provides direct access to the underlying data store for this object.
        /// This dataset can then be accessed directly, or passed through to a child collection.
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Normal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _applicantLicenseCheckBaseData;
            }
        }

        /// <summary>
        /// This is a generic method that allows an object to access data directly on this 
        /// object by sending the property name as a string.
        /// </summary>
        public override object GetDataValue(string name )
        {

            object oReturn = null;
            switch (name.ToUpper())
            {

                case "APTRADEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    oReturn = _applicantLicenseCheckBaseData.APTRADEKEY;
                    break; 

                case "APUSEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    oReturn = _applicantLicenseCheckBaseData.APUSEKEY;
                    break; 

                case "APUSELICCHKKEY":
                    oReturn = _applicantLicenseCheckBaseData.APUSELICCHKKEY;
                    break; 

                case "REQUIREDLICENSE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    oReturn = _applicantLicenseCheckBaseData.REQUIREDLICENSE;
                    break; 

                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }

            return oReturn;
        }

        /// <summary>
        /// Returns the SchemaTable object for the ApplicantLicenseCheckCollection.
        /// The SchemaTable object includes all of the information about the fields in the 
        /// ApplicantLicenseCheck component.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            
            return ApplicantLicenseCheckBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Returns the SchemaTable object for the ApplicantLicenseCheckCollection.
        /// The SchemaTable object includes all of the information about the fields in the 
        /// ApplicantLicenseCheck component.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ApplicantLicenseCheckBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This is a generic method that allows an object to set data directly on this 
        /// object by sending a property name and a value. 
        /// </summary>
        public override Result SetDataValue(string name, object value)
        {
            Result r = Result.Success;

            switch (name.ToUpper())
            {

                case "APTRADEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if(value is int)
                    {
                        if((int)value != _applicantLicenseCheckBaseData.APTRADEKEY)
                        {
                            _applicantLicenseCheckBaseData.SetDirty("APTRADEKEY");
                             _applicantLicenseCheckBaseData.APTRADEKEY = (int)value;
                            InternalOnPropertyChanged("APTRADEKEY", _applicantLicenseCheckBaseData.APTRADEKEY);
                        }

                        if (IsEmptyValue(value))
                        {                            
                            _applicantLicenseCheckBaseData.SetNull("APTRADEKEY");
                        }
                        else
                        {
                            _applicantLicenseCheckBaseData.SetNotNull("APTRADEKEY");
                        }
                       
                    }
                    else
                    {
                        r = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    
                    return r;

                case "APUSEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if(value is int)
                    {
                        if((int)value != _applicantLicenseCheckBaseData.APUSEKEY)
                        {
                            _applicantLicenseCheckBaseData.SetDirty("APUSEKEY");
                             _applicantLicenseCheckBaseData.APUSEKEY = (int)value;
                            InternalOnPropertyChanged("APUSEKEY", _applicantLicenseCheckBaseData.APUSEKEY);
                        }

                        if (IsEmptyValue(value))
                        {                            
                            _applicantLicenseCheckBaseData.SetNull("APUSEKEY");
                        }
                        else
                        {
                            _applicantLicenseCheckBaseData.SetNotNull("APUSEKEY");
                        }
                       
                    }
                    else
                    {
                        r = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    
                    return r;

                case "APUSELICCHKKEY":
                    if(value is int)
                    {
                        if((int)value != _applicantLicenseCheckBaseData.APUSELICCHKKEY)
                        {
                            _applicantLicenseCheckBaseData.SetDirty("APUSELICCHKKEY");
                            IsValid = false;
                                
                            IsLoaded = false;
                                
                             _applicantLicenseCheckBaseData.APUSELICCHKKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APUSELICCHKKEY", _applicantLicenseCheckBaseData.APUSELICCHKKEY);
                        }

                        if (IsEmptyValue(value))
                        {                            
                            _applicantLicenseCheckBaseData.SetNull("APUSELICCHKKEY");
                        }
                        else
                        {
                            _applicantLicenseCheckBaseData.SetNotNull("APUSELICCHKKEY");
                        }
                       
                    }
                    else
                    {
                        r = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    
                    return r;

                case "REQUIREDLICENSE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if(value is int)
                    {
                        if((int)value != _applicantLicenseCheckBaseData.REQUIREDLICENSE)
                        {
                            _applicantLicenseCheckBaseData.SetDirty("REQUIREDLICENSE");
                             _applicantLicenseCheckBaseData.REQUIREDLICENSE = (int)value;
                            InternalOnPropertyChanged("REQUIREDLICENSE", _applicantLicenseCheckBaseData.REQUIREDLICENSE);
                        }

                        if (IsEmptyValue(value))
                        {                            
                            _applicantLicenseCheckBaseData.SetNull("REQUIREDLICENSE");
                        }
                        else
                        {
                            _applicantLicenseCheckBaseData.SetNotNull("REQUIREDLICENSE");
                        }
                       
                    }
                    else
                    {
                        r = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    
                    return r;

                default:
                    r = base.SetDataValue(name, value);
                    return r;
            }
        }

		public override void SetDefaultValues()
		{
			_applicantLicenseCheckBaseData.ADDBY = NullDefault.StringDefault;
            _applicantLicenseCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicantLicenseCheckBaseData.APTRADEKEY = NullDefault.IntDefault;
            _applicantLicenseCheckBaseData.APUSEKEY = NullDefault.IntDefault;
            _applicantLicenseCheckBaseData.APUSELICCHKKEY = NullDefault.IntDefault;
            _applicantLicenseCheckBaseData.MODBY = NullDefault.StringDefault;
            _applicantLicenseCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicantLicenseCheckBaseData.REQUIREDLICENSE = NullDefault.IntDefault;
        	
			base.SetDefaultValues();
		}
#endregion        

    }
}
