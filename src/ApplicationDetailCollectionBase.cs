using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicationDetailCollectionBase : ComponentCollection, IApplicationDetailCollectionBase , IComponentCollection , IPager {
        private ApplicationDetailBase.ApplicationDetailBaseData _applicationDetailBaseData = 
            new ApplicationDetailBase.ApplicationDetailBaseData();

        // This constructor must be declared if this class is to be serializable.
        public ApplicationDetailCollectionBase( SerializationInfo info , StreamingContext context ) : base( info , context) {
           m_sTableName = "USEAPPLDETAIL";
           KeyColumns.Add( new DBRef( m_sTableName , "APUSEAPPLDTLKEY" ) );
           ParentLinkages.Add( new DBParentLinkage( "APUSEKEY" , 
              "APUSEKEY" , "USEAPPL" ) ); 
           
           SetDefaultValues();
        }

        public ApplicationDetailCollectionBase() {
           m_sTableName = "USEAPPLDETAIL";
           KeyColumns.Add( new DBRef( m_sTableName , "APUSEAPPLDTLKEY" ) );
           ParentLinkages.Add( new DBParentLinkage( "APUSEKEY" , 
              "APUSEKEY" , "USEAPPL" ) ); 
           
           SetDefaultValues();
        }
        
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Use.ApplicationDetail";
            }
        }
        
        public virtual int ApplicationDetailKey {
            get { return _applicationDetailBaseData.APUSEAPPLDTLKEY; }
            set {
                bool bFireParentPropertiesChangeEvent = false;
                bool bFireOnPropertyChanged = false;
                if(_applicationDetailBaseData.APUSEAPPLDTLKEY != value) {
                    _applicationDetailBaseData.SetDirty("APUSEAPPLDTLKEY");
                    bFireOnPropertyChanged = true;
                    // After a primary key changes, IsValid and IsLoaded are false
                    IsValid = false;
                    IsLoaded = false;
                    bFireParentPropertiesChangeEvent = true;
                }
        
                if (IsEmptyValue(value)) {
                    _applicationDetailBaseData.SetNull("APUSEAPPLDTLKEY");
                    _applicationDetailBaseData.APUSEAPPLDTLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("APUSEAPPLDTLKEY");
                    _applicationDetailBaseData.APUSEAPPLDTLKEY = value;
                }
        
                if (bFireParentPropertiesChangeEvent)
                    NotifyParent();
        
                if (bFireOnPropertyChanged) {
                    InternalOnPropertyChanged("APUSEAPPLDTLKEY",_applicationDetailBaseData.APUSEAPPLDTLKEY);
                }
            }
        }
        
        public virtual int ApplicationDetailType {
            get { 
                // If we still have a load opertion running in the background wait untill it's finished
                if (CanAutoLoad("APUSEAPPLDTLTYPEKEY"))
                {
                    LoadByKey();
                }
                return _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY; 
            }
            set {
                // If we still have a load opertion running in the background wait untill it's finished
                if (CanAutoLoad("APUSEAPPLDTLTYPEKEY"))
                {
                    LoadByKey();
                }
                bool bFireOnPropertyChanged = false;
                if(_applicationDetailBaseData.APUSEAPPLDTLTYPEKEY != value) {
                    _applicationDetailBaseData.SetDirty("APUSEAPPLDTLTYPEKEY");
                    bFireOnPropertyChanged = true;
                } 

                if (IsEmptyValue(value)) {
                    _applicationDetailBaseData.SetNull("APUSEAPPLDTLTYPEKEY");
                    _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("APUSEAPPLDTLTYPEKEY");
                    _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = value;
                }

                if (bFireOnPropertyChanged) {
                    InternalOnPropertyChanged("APUSEAPPLDTLTYPEKEY",_applicationDetailBaseData.APUSEAPPLDTLTYPEKEY);
                }
            }
        }
            
        public virtual int UseApplication {
            get { 
                // If we still have a load opertion running in the background wait untill it's finished
                if (CanAutoLoad("APUSEKEY"))
                {
                    LoadByKey();
                }
                return _applicationDetailBaseData.APUSEKEY; 
            }
            set {
                // If we still have a load opertion running in the background wait untill it's finished
                if (CanAutoLoad("APUSEKEY"))
                {
                    LoadByKey();
                }
                bool bFireOnPropertyChanged = false;
                if(_applicationDetailBaseData.APUSEKEY != value) {
                    _applicationDetailBaseData.SetDirty("APUSEKEY");
                    bFireOnPropertyChanged = true;
                } 

                if (IsEmptyValue(value)) {
                    _applicationDetailBaseData.SetNull("APUSEKEY");
                    _applicationDetailBaseData.APUSEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _applicationDetailBaseData.SetNotNull("APUSEKEY");
                    _applicationDetailBaseData.APUSEKEY = value;
                }

                if (bFireOnPropertyChanged) {
                    InternalOnPropertyChanged("APUSEKEY",_applicationDetailBaseData.APUSEKEY);
                }
            }
        }
        
        /// <summary>
        /// The implementation of the component's method of identifying what the 
        /// business license is that governs its execution, if any.
        /// </summary>
        public override string SystemLicense {
            get {
              return "CDR Use";
            }
        }
        
        [ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore {
            get { 
              return _applicationDetailBaseData;
            }
        }

        public override object GetDataValue(string name) {
        
            object oDataValue = null;
        
            switch(name.ToUpper()) {
                case "APUSEAPPLDTLKEY":
                    oDataValue = _applicationDetailBaseData.APUSEAPPLDTLKEY;
                    break;
                case "APUSEAPPLDTLTYPEKEY":
                    // Check if we have a semaphore loading.
                    if ( CanAutoLoad(name) )
                    {
                        // We have a load in progress so we need to wait until it is finished.
                        LoadByKey();
                    }

                    oDataValue = _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY;
                    break;
                case "APUSEKEY":
                    // Check if we have a semaphore loading.
                    if ( CanAutoLoad(name) )
                    {
                        // We have a load in progress so we need to wait until it is finished.
                        LoadByKey();
                    }

                    oDataValue = _applicationDetailBaseData.APUSEKEY;
                    break;
            default:
                    oDataValue = base.GetDataValue(name);
                    break;
            }
        
            return oDataValue;
        }

        public static Result GetSchemaTable( out SchemaTable oTable ) {  
            return ApplicationDetailBase.GetSchemaTable( out oTable );
        }

        protected override Result GetTheSchemaTable( out SchemaTable oTable ) {
           oTable = null;
           return ApplicationDetailBase.GetSchemaTable(out oTable); 
        }
              
        /// <summary> 
        /// Sets the value of a property based on its name.
        /// </summary>
        /// <param name="name">The name of the property whose value we want to set.</param>
        /// <param name="value">The value to which we want to set the property.</param>
        /// <returns>A Result object to provide information about the method's success.</returns>
        public override Result SetDataValue(string name, object value) { 
        
            Result oResult = Result.Success;
                    
            switch(name.ToUpper()) {
                case "APUSEAPPLDTLKEY":
                    if(value is Int32) {
    
                        if((int)value != _applicationDetailBaseData.APUSEAPPLDTLKEY) {
                            _applicationDetailBaseData.SetDirty("APUSEAPPLDTLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _applicationDetailBaseData.APUSEAPPLDTLKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APUSEAPPLDTLKEY",_applicationDetailBaseData.APUSEAPPLDTLKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("APUSEAPPLDTLKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APUSEAPPLDTLKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result( 
                            (int) ResultCode.Component_ErrorInvalidValue , ResultSeverity.SevereError , this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                    }
                    break;
                case "APUSEAPPLDTLTYPEKEY":
                    // If we still have a load opertion running in the background wait untill it's finished
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    if(value is Int32) {
    
                        if((int)value != _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY) {
                            _applicationDetailBaseData.SetDirty("APUSEAPPLDTLTYPEKEY");
                            _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = (Int32)value;
                            InternalOnPropertyChanged("APUSEAPPLDTLTYPEKEY",_applicationDetailBaseData.APUSEAPPLDTLTYPEKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("APUSEAPPLDTLTYPEKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APUSEAPPLDTLTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result( 
                            (int) ResultCode.Component_ErrorInvalidValue , ResultSeverity.SevereError , this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                    }
                    break;
                case "APUSEKEY":
                    // If we still have a load opertion running in the background wait untill it's finished
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    
                    if(value is Int32) {
    
                        if((int)value != _applicationDetailBaseData.APUSEKEY) {
                            _applicationDetailBaseData.SetDirty("APUSEKEY");
                            _applicationDetailBaseData.APUSEKEY = (Int32)value;
                            InternalOnPropertyChanged("APUSEKEY",_applicationDetailBaseData.APUSEKEY);
                        }

                        if (IsEmptyValue(value)) {
                            _applicationDetailBaseData.SetNull("APUSEKEY");
                        }
                        else
                        {
                            _applicationDetailBaseData.SetNotNull("APUSEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result( 
                            (int) ResultCode.Component_ErrorInvalidValue , ResultSeverity.SevereError , this.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
                    }
                    break;
            default:
                oResult = base.SetDataValue(name, value);
                break;
            }
            return oResult;
        }

        public override void SetDefaultValues() {    
            _applicationDetailBaseData.ADDBY = NullDefault.StringDefault;
            _applicationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationDetailBaseData.APUSEAPPLDTLKEY = NullDefault.IntDefault;
            _applicationDetailBaseData.APUSEAPPLDTLTYPEKEY = NullDefault.IntDefault;
            _applicationDetailBaseData.APUSEKEY = NullDefault.IntDefault;
            _applicationDetailBaseData.COMMENTS = NullDefault.StringDefault;
            _applicationDetailBaseData.MODBY = NullDefault.StringDefault;
            _applicationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
            
            base.SetDefaultValues();
        }

    }
 
}
