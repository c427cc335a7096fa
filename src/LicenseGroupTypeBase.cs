namespace Welririx.CDR.Use {

    /// <summary>
    /// A generated component to handle LicenseGroupTypes.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicenseGroupTypeBase : Welririx.Core.Business.Component, ILicenseGroupTypeBase {
        #region Private Data Storage
        private LicenseGroupTypeBaseData _licenseGroupTypeBaseData = new LicenseGroupTypeBaseData();
        #endregion

        #region Public Constructors and Destructors
        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseGroupTypeBase() {
            m_sTableName = "USELICGRPTYPES";
            // Default the key columns
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSELICGRPTYPEKEY"));
            // Default the parent linkages.
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSELICGRPKEY", "APUSELICGRPKEY", "USELICGRP"));
            // Default new values
            SetDefaultValues();
        }
        #endregion

        #region Serialization Constructors
        /// <summary>
        /// Constructor for serialization
        /// </summary>
        /// <param name="info">A serialized object info class containing the
        /// external variables of the object</param> 
        /// <param name="context">A streaming context class containing the
        /// source of the object to deserialize</param>
        public LicenseGroupTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) {
            m_sTableName = "USELICGRPTYPES";
            // Default the key columns
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,  "APUSELICGRPTYPEKEY"));
            // Default the parent linkages.
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSELICGRPKEY", "APUSELICGRPKEY", "USELICGRP"));
            // Default new values
            SetDefaultValues();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the ContractorLicenseType
        /// </summary>
        public virtual Welririx.Resources.IContractorLicenseType ContractorLicenseType {
            get {
                if (CanAutoLoad("LICTYPE")) {
                    LoadByKey();
                }
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oComponent = null;
                if (_licenseGroupTypeBaseData.LICTYPE == Welririx.Core.Business.NullDefault.StringDefault) {
                    _licenseGroupTypeBaseData.LICTYPE = " ";
                    _licenseGroupTypeBaseData.SetNotNull("LICTYPE");
                }
                oResult = GetChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType", ref oComponent, true);
                if (oResult[0].Code == (int) Welririx.Core.ResultCode.SuccessSetObject) {
                    ((Welririx.Core.Business.IComponentCode)((Welririx.Resources.IContractorLicenseType)oComponent)).Code = _licenseGroupTypeBaseData.LICTYPE;
                } else if (oComponent != null) {
                    _licenseGroupTypeBaseData.LICTYPE = ((Welririx.Core.Business.IComponentCode)((Welririx.Resources.IContractorLicenseType)oComponent)).Code;
                    InternalOnPropertyChanged("LICTYPE", _licenseGroupTypeBaseData.LICTYPE);
                }
                return (Welririx.Resources.IContractorLicenseType)oComponent;
            }
            set {
                if (CanAutoLoad("LICTYPE")) {
                    LoadByKey();
                }
                bool bPropertyHasChanged = false;
                if ((value == null && _licenseGroupTypeBaseData.LICTYPE != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && _licenseGroupTypeBaseData.LICTYPE != ((Welririx.Core.Business.IComponentCode)value).Code)) {
                    _licenseGroupTypeBaseData.SetDirty("LICTYPE");
                    bPropertyHasChanged = true;
                }
                if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "") {
                    RemoveChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType");
                    _licenseGroupTypeBaseData.LICTYPE = " ";
                } else { // Not null
                    SetChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType", value);
                   _licenseGroupTypeBaseData.LICTYPE = ((Welririx.Core.Business.IComponentCode)value).Code;
                }
                _licenseGroupTypeBaseData.SetNotNull("LICTYPE");
                if (bPropertyHasChanged) {
                    InternalOnPropertyChanged("LICTYPE", _licenseGroupTypeBaseData.LICTYPE);
                }
            }
        }
        /// <summary>
        /// Gets or sets the GroupNumber
        /// </summary>
        public virtual short GroupNumber {
            get {
                if (CanAutoLoad("GROUPNO")) {
                    LoadByKey();
                }
                return _licenseGroupTypeBaseData.GROUPNO;
            }
            set {
                if (CanAutoLoad("GROUPNO")) {
                    LoadByKey();
                }
                bool bPropertyHasChanged = false;
                if (_licenseGroupTypeBaseData.GROUPNO != value) {
                    _licenseGroupTypeBaseData.SetDirty("GROUPNO");
                    bPropertyHasChanged = true;
                }
                if (IsEmptyValue(value)) {
                    _licenseGroupTypeBaseData.SetNull("GROUPNO");
                    _licenseGroupTypeBaseData.GROUPNO = Welririx.Core.Business.NullDefault.ShortDefault;
                } else {
                    _licenseGroupTypeBaseData.SetNotNull("GROUPNO");
                    _licenseGroupTypeBaseData.GROUPNO = value;
                }
                if (bPropertyHasChanged) {
                    InternalOnPropertyChanged("GROUPNO", _licenseGroupTypeBaseData.GROUPNO);
                }
            }
        }

        /// <summary>
        /// Gets or sets the LicenseGroup
        /// </summary>
        public virtual ILicenseGroup LicenseGroup {
            get {
                if (CanAutoLoad("APUSELICGRPKEY")) {
                    LoadByKey();
                }
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent oComponent = null;
                if (_licenseGroupTypeBaseData.APUSELICGRPKEY == Welririx.Core.Business.NullDefault.IntDefault) {
                    _licenseGroupTypeBaseData.APUSELICGRPKEY = 1;
                    _licenseGroupTypeBaseData.SetNotNull("APUSELICGRPKEY");
                }
                oResult = GetChild("Welririx.CDR.Use.LicenseGroup", "LicenseGroup", ref oComponent, true);
                if (oResult[0].Code == (int) Welririx.Core.ResultCode.SuccessSetObject) {
                    ((Welririx.CDR.Use.ILicenseGroupBase)((Welririx.CDR.Use.ILicenseGroup)oComponent)).LicenseGroupKey = _licenseGroupTypeBaseData.APUSELICGRPKEY;
                } else if (oComponent != null) {
                    _licenseGroupTypeBaseData.APUSELICGRPKEY = ((Welririx.CDR.Use.ILicenseGroupBase)((Welririx.CDR.Use.ILicenseGroup)oComponent)).LicenseGroupKey;
                    InternalOnPropertyChanged("APUSELICGRPKEY", _licenseGroupTypeBaseData.APUSELICGRPKEY);
                }
                return (Welririx.CDR.Use.ILicenseGroup)oComponent;
            }
            set {
                if (CanAutoLoad("APUSELICGRPKEY")) {
                    LoadByKey();
                }
                bool bPropertyHasChanged = false;
                if ((value == null && _licenseGroupTypeBaseData.APUSELICGRPKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _licenseGroupTypeBaseData.APUSELICGRPKEY != ((Welririx.CDR.Use.ILicenseGroupBase)value).LicenseGroupKey)) {
                    _licenseGroupTypeBaseData.SetDirty("APUSELICGRPKEY");
                    bPropertyHasChanged = true;
                }
                if (value == null || ((Welririx.CDR.Use.ILicenseGroupBase)value).LicenseGroupKey == 0) {
                    RemoveChild("Welririx.CDR.Use.LicenseGroup", "LicenseGroup");
                    _licenseGroupTypeBaseData.APUSELICGRPKEY = 1;
                } else { // Not null
                    SetChild("Welririx.CDR.Use.LicenseGroup", "LicenseGroup", value);
                   _licenseGroupTypeBaseData.APUSELICGRPKEY = ((Welririx.CDR.Use.ILicenseGroupBase)value).LicenseGroupKey;
                }
                _licenseGroupTypeBaseData.SetNotNull("APUSELICGRPKEY");
                if (bPropertyHasChanged) {
                    InternalOnPropertyChanged("APUSELICGRPKEY", _licenseGroupTypeBaseData.APUSELICGRPKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the LicenseGroupTypeKey
        /// </summary>
        public virtual int LicenseGroupTypeKey {
            get {
                return _licenseGroupTypeBaseData.APUSELICGRPTYPEKEY;
            }
            set {
                bool bNotifyParent = false;
                bool bPrimaryKeyIsDirty = false;
                if (_licenseGroupTypeBaseData.APUSELICGRPTYPEKEY != value) {
                    _licenseGroupTypeBaseData.SetDirty("APUSELICGRPTYPEKEY");
                    bPrimaryKeyIsDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if (IsEmptyValue(value)) {
                    _licenseGroupTypeBaseData.SetNull("APUSELICGRPTYPEKEY");
                    _licenseGroupTypeBaseData.APUSELICGRPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                } else {
                    _licenseGroupTypeBaseData.SetNotNull("APUSELICGRPTYPEKEY");
                    _licenseGroupTypeBaseData.APUSELICGRPTYPEKEY = value;
                }
                if (bNotifyParent) {
                    NotifyParent();
                }
                if (bPrimaryKeyIsDirty) {
                    InternalOnPropertyChanged("APUSELICGRPTYPEKEY", _licenseGroupTypeBaseData.APUSELICGRPTYPEKEY);
                }
            }
        }

        /// <summary>
        /// Gets the qualified name of the license that this component requires.
        /// </summary>
        public override string SystemLicense {
            get { return "CDR Use"; }
        }

        /// <summary>
        /// Gets the underlying data storage of this component.
        /// </summary>
        /// <returns>A LicenseGroupTypeBase.LicenseGroupTypeBaseData object.</returns>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hide)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _licenseGroupTypeBaseData;
            }
        }
       #endregion

        #region Protected Methods

        /// <summary>
        /// Checks that all required properties have values.
        /// </summary>
        /// <returns>A result object indicating success or failure.</returns>
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oChildResult = Welririx.Core.Result.Success;
            oResult = base.CheckAllRequired();
            
             if(ContractorLicenseType != null) {
                oChildResult = ContractorLicenseType.CheckRequiredIDs();
            }
            
            if (ContractorLicenseType.IsNullRec || IsNull("LICTYPE") || !oChildResult.IsSuccess) {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Welririx.Core.Result(4203003, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ContractorLicenseType", "LicenseGroupType"})));       
            }
            
             if(this.LicenseGroup != null) {
                oChildResult = this.LicenseGroup.CheckRequiredIDs();
            }
            
            if (this.LicenseGroup.IsNullRec || IsNull("APUSELICGRPKEY") || !oChildResult.IsSuccess) {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Welririx.Core.Result(4203000, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"LicenseGroup", "LicenseGroupType"})));       
            }
            
            // The primary key and parent key for the data must be filled in order for the object
            // to be saved.
            if (IsNull("APUSELICGRPTYPEKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Deleted) {
                oResult = oResult.Add(new Welririx.Core.Result(4203002, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"LicenseGroupTypeKey", "LicenseGroupType"})));
            }
            
            return oResult;
        }

        /// <summary>
        /// Checks that the children that exist in the database, exist for this component.
        /// </summary>
        /// <returns>A result object indicating success or failure.</returns>
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oChildResult = Welririx.Core.Result.Success;
            oResult = base.CheckChildrenInDatabase();
            
            if (ContractorLicenseType != null) {
                oChildResult = ContractorLicenseType.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Welririx.Core.Result(4203004, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ContractorLicenseType"})));
                    oResult = oResult.Add(oChildResult);
                } else if (IsDirty("LICTYPE") && ContractorLicenseType.IsEffective == false && ContractorLicenseType.IsLoaded == true) {
                    oResult = oResult.Add(new Welririx.Core.Result((int) Welririx.Core.ReturnCode.ComponentNotEffective, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ContractorLicenseType"})));
                } else {
                    ContractorLicenseType = ContractorLicenseType;
                }
            }
            
            if (this.LicenseGroup != null) {
                oChildResult = this.LicenseGroup.CheckInDatabase();
                if (!oChildResult.IsSuccess) {
                    oResult = oResult.Add(new Welririx.Core.Result(4203001, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LicenseGroup"})));
                    oResult = oResult.Add(oChildResult);
                } else if (IsDirty("APUSELICGRPKEY") && this.LicenseGroup.IsEffective == false && this.LicenseGroup.IsLoaded == true) {
                    oResult = oResult.Add(new Welririx.Core.Result((int) Welririx.Core.ReturnCode.ComponentNotEffective, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"LicenseGroup"})));
                } else {
                    this.LicenseGroup = this.LicenseGroup;
                }
            }
            return oResult;
        }
		
		/// <summary>
		/// Returns the value for the specified data value
		/// </summary>
		/// <param name="name">Name of data value to return</param>
		/// <returns>Value related to name</returns>
		public override object GetDataValue(string name) {
			object oValue = null;

			switch (name.ToUpper()) {
				case "ADDBY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _licenseGroupTypeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _licenseGroupTypeBaseData.ADDDTTM;
					break;
				case "APUSELICGRPKEY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _licenseGroupTypeBaseData.APUSELICGRPKEY;
					break;
				case "APUSELICGRPTYPEKEY":
					oValue = _licenseGroupTypeBaseData.APUSELICGRPTYPEKEY;
					break;
				case "GROUPNO":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _licenseGroupTypeBaseData.GROUPNO;
					break;
				case "LICTYPE":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _licenseGroupTypeBaseData.LICTYPE;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _licenseGroupTypeBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) {
						LoadByKey();
					}
					oValue = _licenseGroupTypeBaseData.MODDTTM;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			
			return oValue;
		}

        /// <summary>
        /// Static call to get the Compiled Relationships for this component.
        /// </summary>
        /// <param name="oFKRelationships">The static Compiled relationships collection.</param>
        /// <returns>A result object indicating success or failure.</returns>
        public static new Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_USELICGRPTYPES_LICTYPE1")) {
                Welririx.Core.Data.CRelation oNew = new Welririx.Core.Data.CRelation();
                oNew.Name = "FK_USELICGRPTYPES_LICTYPE";
                oNew.FromProdFamAndTable = "CDR.Use.USELICGRPTYPES";
                oNew.FromKey = "LICTYPE";
                oNew.ToProdFamAndTable = "Resources.LICENSETYPE";
                oNew.ToKey = "CODE";
                oNew.CommonID = "LicenseGroupTypes";
                oFKRelationships.Add("FK_USELICGRPTYPES_LICTYPE1", oNew);
            }
            if (!oFKRelationships.ContainsKey("FK_USELICGRPTYPES_LICGRPKEY1")) {
                Welririx.Core.Data.CRelation oNew = new Welririx.Core.Data.CRelation();
                oNew.Name = "FK_USELICGRPTYPES_LICGRPKEY";
                oNew.FromProdFamAndTable = "CDR.Use.USELICGRPTYPES";
                oNew.FromKey = "APUSELICGRPKEY";
                oNew.ToProdFamAndTable = "CDR.Use.USELICGRP";
                oNew.ToKey = "APUSELICGRPKEY";
                oNew.CommonID = "LicenseGroupTypes";
                oFKRelationships.Add("FK_USELICGRPTYPES_LICGRPKEY1", oNew);
            }
            return oResult;
        }

        /// <summary>
        /// Static call to return the schema table for this component.
        /// </summary>
        /// <param name="oTable">An output parameter to retrieve the schema object.</param>
        /// <returns>A result object indicating success or failure.</returns>
        public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            #region Table Builder
    		if (m_SchemaTable == null) {
    			lock (m_SchemaTableSync) {
    				if (m_SchemaTable == null) {
    					oTable = new Welririx.Core.Data.SchemaTable();
    					oTable.Name = "USELICGRPTYPES";
    					oTable.Owner = "CDR_Use";
    					oTable.CommonID = "LicenseGroupType";
    					oTable.ProductFamily = "CDR.Use";
    					oTable.HasNullRec = true;
    					oTable.Moniker = "Welririx.CDR.Use.LicenseGroupType";
    					oTable.TableType = Welririx.Core.Data.TableType.Standard;
    
    					Welririx.Core.Data.SchemaColumn oADDBYColumn = new Welririx.Core.Data.SchemaColumn();
    					oADDBYColumn.Name = "ADDBY";
    					oADDBYColumn.CommonID = "AddedBy";
    					oADDBYColumn.DataType = "V";
    					oADDBYColumn.ParentObject = oTable;
    					oADDBYColumn.Length = (short) 30;
    					oADDBYColumn.UseSearchOrder = (short) 0; 
    					oADDBYColumn.ShowSearchOrder = (short) 0;
    					oADDBYColumn.DefaultValue = "";
    					oADDBYColumn.HasCheckConstraint = false;
    					oTable.Columns.Add("ADDBY", oADDBYColumn);
    
    					Welririx.Core.Data.SchemaColumn oADDDTTMColumn = new Welririx.Core.Data.SchemaColumn();
    					oADDDTTMColumn.Name = "ADDDTTM";
    					oADDDTTMColumn.CommonID = "AddedDateTime";
    					oADDDTTMColumn.DataType = "T";
    					oADDDTTMColumn.ParentObject = oTable;
    					oADDDTTMColumn.Length = (short)0;
    					oADDDTTMColumn.UseSearchOrder = (short) 0; 
    					oADDDTTMColumn.ShowSearchOrder = (short) 0;
    					oADDDTTMColumn.DefaultValue = "GETDATE()";
    					oADDDTTMColumn.HasCheckConstraint = false;
    					oTable.Columns.Add("ADDDTTM", oADDDTTMColumn);
    
    					Welririx.Core.Data.SchemaColumn oLICTYPEColumn = new Welririx.Core.Data.SchemaColumn();
    					oLICTYPEColumn.Name = "LICTYPE";
    					oLICTYPEColumn.CommonID = "ContractorLicenseType";
    					oLICTYPEColumn.DataType = "V";
    					oLICTYPEColumn.FKey = "Resources.LICENSETYPE";
    					oLICTYPEColumn.FKeyAsCommonID = "Resources.ContractorLicenseType";
    					oLICTYPEColumn.FKeyColName = "CODE";	
    					oLICTYPEColumn.ParentObject = oTable;
    					oLICTYPEColumn.Length = (short) 10;
    					oLICTYPEColumn.UseSearchOrder = (short) 0; 
    					oLICTYPEColumn.ShowSearchOrder = (short) 0;
    					oLICTYPEColumn.DefaultValue = " ";
    					oLICTYPEColumn.HasCheckConstraint = false;
    					oTable.Columns.Add("LICTYPE", oLICTYPEColumn);
    
    					Welririx.Core.Data.SchemaColumn oGROUPNOColumn = new Welririx.Core.Data.SchemaColumn();
    					oGROUPNOColumn.Name = "GROUPNO";
    					oGROUPNOColumn.CommonID = "GroupNumber";
    					oGROUPNOColumn.DataType = "S";
    					oGROUPNOColumn.ParentObject = oTable;
    					oGROUPNOColumn.Length = (short) 0;
    					oGROUPNOColumn.UseSearchOrder = (short) 0; 
    					oGROUPNOColumn.ShowSearchOrder = (short) 0;
    					oGROUPNOColumn.DefaultValue = "";
    					oGROUPNOColumn.HasCheckConstraint = false;
    					oTable.Columns.Add("GROUPNO", oGROUPNOColumn);
    
    					Welririx.Core.Data.SchemaColumn oMODBYColumn = new Welririx.Core.Data.SchemaColumn();
    					oMODBYColumn.Name = "MODBY";
    					oMODBYColumn.CommonID = "LastModifiedBy";
    					oMODBYColumn.DataType = "V";
    					oMODBYColumn.ParentObject = oTable;
    					oMODBYColumn.Length = (short) 30;
    					oMODBYColumn.UseSearchOrder = (short) 0; 
    					oMODBYColumn.ShowSearchOrder = (short) 0;
    					oMODBYColumn.DefaultValue = "";
    					oMODBYColumn.HasCheckConstraint = false;
    					oTable.Columns.Add("MODBY", oMODBYColumn);
    
    					Welririx.Core.Data.SchemaColumn oMODDTTMColumn = new Welririx.Core.Data.SchemaColumn();
    					oMODDTTMColumn.Name = "MODDTTM";
    					oMODDTTMColumn.CommonID = "LastModifiedDateTime";
    					oMODDTTMColumn.DataType = "T";
    					oMODDTTMColumn.ParentObject = oTable;
    					oMODDTTMColumn.Length = (short) 0;
    					oMODDTTMColumn.UseSearchOrder = (short) 0; 
    					oMODDTTMColumn.ShowSearchOrder = (short) 0;
    					oMODDTTMColumn.DefaultValue = "";
    					oMODDTTMColumn.HasCheckConstraint = false;
    					oTable.Columns.Add("MODDTTM", oMODDTTMColumn);
    
    					Welririx.Core.Data.SchemaColumn oAPUSELICGRPKEYColumn = new Welririx.Core.Data.SchemaColumn();
    					oAPUSELICGRPKEYColumn.Name = "APUSELICGRPKEY";
    					oAPUSELICGRPKEYColumn.CommonID = "LicenseGroup";
    					oAPUSELICGRPKEYColumn.DataType = "I";
    					oAPUSELICGRPKEYColumn.FKey = "CDR.Use.USELICGRP";
    					oAPUSELICGRPKEYColumn.FKeyAsCommonID = "CDR.Use.LicenseGroup";
    					oAPUSELICGRPKEYColumn.FKeyColName = "APUSELICGRPKEY";	
    					oAPUSELICGRPKEYColumn.ParentObject = oTable;
    					oAPUSELICGRPKEYColumn.Length = (short) 0;
    					oAPUSELICGRPKEYColumn.UseSearchOrder = (short) 0; 
    					oAPUSELICGRPKEYColumn.ShowSearchOrder = (short) 0;
    					oAPUSELICGRPKEYColumn.DefaultValue = "1";
    					oAPUSELICGRPKEYColumn.HasCheckConstraint = false;
    					oTable.Columns.Add("APUSELICGRPKEY", oAPUSELICGRPKEYColumn);
    
    					Welririx.Core.Data.SchemaColumn oAPUSELICGRPTYPEKEYColumn = new Welririx.Core.Data.SchemaColumn();
    					oAPUSELICGRPTYPEKEYColumn.Name = "APUSELICGRPTYPEKEY";
    					oAPUSELICGRPTYPEKEYColumn.CommonID = "LicenseGroupTypeKey";
    					oAPUSELICGRPTYPEKEYColumn.DataType = "I";
    					oAPUSELICGRPTYPEKEYColumn.Key = "PRIMARY";
    					oAPUSELICGRPTYPEKEYColumn.RefTable = "ZEQ_USELICGRPTYPES";
    					oAPUSELICGRPTYPEKEYColumn.ParentObject = oTable;
    					oAPUSELICGRPTYPEKEYColumn.Length = (short) 0;
    					oAPUSELICGRPTYPEKEYColumn.UseSearchOrder = (short) 0; 
    					oAPUSELICGRPTYPEKEYColumn.ShowSearchOrder = (short) 0;
    					oAPUSELICGRPTYPEKEYColumn.DefaultValue = "";
    					oAPUSELICGRPTYPEKEYColumn.HasCheckConstraint = false;
    					oTable.PrimaryKeyColl.Add("APUSELICGRPTYPEKEY");
    					oTable.Columns.Add("APUSELICGRPTYPEKEY", oAPUSELICGRPTYPEKEYColumn);
    
    					m_SchemaTable = oTable;
    				}
    			}
    		}
    		oTable = m_SchemaTable;
    		#endregion
            return oResult;
        }
        /// <summary>
        /// This methods gets the table name corresponding to a foreign key common ID.
        /// </summary>
        /// <param name="sFKCommonID">The common ID that we need the table name for.</param>
        /// <returns>The table name for the foreign key common ID.  Null if not found.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            string sTable = null;
            return sTable;
        }
        
        /// <summary>
        /// Gets the table schema object.
        /// </summary>
        /// <param name="oTable">The table schema output parameter.</param>
        /// <returns>A result object indicating success or failure.</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            oTable = null;
            oResult = LicenseGroupTypeBase.GetSchemaTable(out oTable);
            if (oResult.IsSuccess) {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }
		
		/// <summary>
		/// Sets the specified data value
		/// </summary>
		/// <param name="name">Data value name to set</param>
		/// <param name="value">Value to set date value to</param>
		/// <returns>Result</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value) {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			
			switch (name.ToUpper()) {
				case "ADDBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != _licenseGroupTypeBaseData.ADDBY) {
							_licenseGroupTypeBaseData.SetDirty("ADDBY");
							_licenseGroupTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _licenseGroupTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) {
							_licenseGroupTypeBaseData.SetNull("ADDBY");
						} else {
							_licenseGroupTypeBaseData.SetNotNull("ADDBY");
						}
					} else {
						oResult = new Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is System.DateTime) {
						if ((System.DateTime)value != _licenseGroupTypeBaseData.ADDDTTM) {
							_licenseGroupTypeBaseData.SetDirty("ADDDTTM");
							_licenseGroupTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _licenseGroupTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) {
							_licenseGroupTypeBaseData.SetNull("ADDDTTM");
						} else {
							_licenseGroupTypeBaseData.SetNotNull("ADDDTTM");
						}
					} else {
						oResult = new Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				case "APUSELICGRPKEY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is System.Int32) {
						if ((int)value != _licenseGroupTypeBaseData.APUSELICGRPKEY) {
							_licenseGroupTypeBaseData.SetDirty("APUSELICGRPKEY");
							_licenseGroupTypeBaseData.APUSELICGRPKEY = (int)value;
							InternalOnPropertyChanged("APUSELICGRPKEY", _licenseGroupTypeBaseData.APUSELICGRPKEY);
						}
						if (IsEmptyValue(value)) {
							_licenseGroupTypeBaseData.SetNull("APUSELICGRPKEY");
						} else {
							_licenseGroupTypeBaseData.SetNotNull("APUSELICGRPKEY");
						}
					} else {
						oResult = new Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "APUSELICGRPTYPEKEY":
					if (value is System.Int32) {
						if ((int)value != _licenseGroupTypeBaseData.APUSELICGRPTYPEKEY) {
							_licenseGroupTypeBaseData.SetDirty("APUSELICGRPTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_licenseGroupTypeBaseData.APUSELICGRPTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSELICGRPTYPEKEY", _licenseGroupTypeBaseData.APUSELICGRPTYPEKEY);
						}
						if (IsEmptyValue(value)) {
							_licenseGroupTypeBaseData.SetNull("APUSELICGRPTYPEKEY");
						} else {
							_licenseGroupTypeBaseData.SetNotNull("APUSELICGRPTYPEKEY");
						}
					}
					else {
						oResult = new Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				case "GROUPNO":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is System.Int16) {
						if ((System.Int16)value != _licenseGroupTypeBaseData.GROUPNO) {
							_licenseGroupTypeBaseData.SetDirty("GROUPNO");
							_licenseGroupTypeBaseData.GROUPNO = (short)value;
							InternalOnPropertyChanged("GROUPNO", _licenseGroupTypeBaseData.GROUPNO);
						}
						if (IsEmptyValue(value)) {
							_licenseGroupTypeBaseData.SetNull("GROUPNO");
						} else {
							_licenseGroupTypeBaseData.SetNotNull("GROUPNO");
						}
					} else {
						oResult = new Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int16", System.Convert.ToString(value) }));
					}
					break;
				case "LICTYPE":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != _licenseGroupTypeBaseData.LICTYPE) {
							_licenseGroupTypeBaseData.SetDirty("LICTYPE");
							_licenseGroupTypeBaseData.LICTYPE = (string)value;
							InternalOnPropertyChanged("LICTYPE", _licenseGroupTypeBaseData.LICTYPE);
						}
						if (IsEmptyValue(value)) {
							_licenseGroupTypeBaseData.SetNull("LICTYPE");
						} else {
							_licenseGroupTypeBaseData.SetNotNull("LICTYPE");
						}
					} else {
						oResult = new Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is string) {
						if ((string)value != _licenseGroupTypeBaseData.MODBY) {
							_licenseGroupTypeBaseData.SetDirty("MODBY");
							_licenseGroupTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _licenseGroupTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value)) {
							_licenseGroupTypeBaseData.SetNull("MODBY");
						} else {
							_licenseGroupTypeBaseData.SetNotNull("MODBY");
						}
					} else {
						oResult = new Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					if (value is System.DateTime) {
						if ((System.DateTime)value != _licenseGroupTypeBaseData.MODDTTM) {
							_licenseGroupTypeBaseData.SetDirty("MODDTTM");
							_licenseGroupTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _licenseGroupTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) {
							_licenseGroupTypeBaseData.SetNull("MODDTTM");
						} else {
							_licenseGroupTypeBaseData.SetNotNull("MODDTTM");
						}
					} else {
						oResult = new Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			
			return oResult;
		}

        /// <summary>
        /// Sets the default values for the component.
        /// </summary>
        public override void SetDefaultValues() {
            _licenseGroupTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseGroupTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _licenseGroupTypeBaseData.APUSELICGRPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseGroupTypeBaseData.APUSELICGRPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _licenseGroupTypeBaseData.GROUPNO = Welririx.Core.Business.NullDefault.ShortDefault;
            _licenseGroupTypeBaseData.LICTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseGroupTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _licenseGroupTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion

        #region Protected Fields

        /// <summary>
        /// The schema table object.  Used to provide meta-data for this component class.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
        #endregion

        #region Companion Components
        /// <summary>
        /// The data object for the LicenseGroupType Component.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseGroupTypeBaseData : Welririx.Core.Business.ComponentData<LicenseGroupTypeBaseData> {
			/// <summary>
			/// Name: ADDBY, Code: ADDBY, Type: V
            /// CommonID: AddedBy
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// Name: ADDDTTM, Code: ADDDTTM, Type: T
            /// CommonID: AddedDateTime
			/// </summary>
			public System.DateTime ADDDTTM;
			/// <summary>
			/// Name: APUSELICGRPKEY, Code: APUSELICGRPKEY, Type: I
            /// CommonID: LicenseGroup
			/// </summary>
			public int APUSELICGRPKEY;
			/// <summary>
			/// Name: APUSELICGRPTYPEKEY, Code: APUSELICGRPTYPEKEY, Type: I
            /// CommonID: LicenseGroupTypeKey
			/// </summary>
			public int APUSELICGRPTYPEKEY;
			/// <summary>
			/// Name: GROUPNO, Code: GROUPNO, Type: S
            /// CommonID: GroupNumber
			/// </summary>
			public short GROUPNO;
			/// <summary>
			/// Name: LICTYPE, Code: LICTYPE, Type: V
            /// CommonID: ContractorLicenseType
			/// </summary>
			public string LICTYPE;
			/// <summary>
			/// Name: MODBY, Code: MODBY, Type: V
            /// CommonID: LastModifiedBy
			/// </summary>
			public string MODBY;
			/// <summary>
			/// Name: MODDTTM, Code: MODDTTM, Type: T
            /// CommonID: LastModifiedDateTime
			/// </summary>
			public System.DateTime MODDTTM;
			
            /// <summary>
            /// The default constructor for the LicenseGroupTypeBaseData.
            /// </summary>
            public LicenseGroupTypeBaseData()
				: base(8){
            }
            
            /// <summary>
            /// Gets the index of the column.
            /// </summary>
            /// <param name="name">CommonID or Field name.</param>
            /// <returns>Specified Column Index</returns>
            public override int GetColumnIndex(string name) {
				int myIndex = -1;
				switch (name.ToUpper()) {
				    case "ADDBY":
                        myIndex = 0;
                        break;
				    case "ADDDTTM":
                        myIndex = 1;
                        break;
				    case "APUSELICGRPKEY":
                        myIndex = 2;
                        break;
				    case "APUSELICGRPTYPEKEY":
                        myIndex = 3;
                        break;
				    case "GROUPNO":
                        myIndex = 4;
                        break;
				    case "LICTYPE":
                        myIndex = 5;
                        break;
				    case "MODBY":
                        myIndex = 6;
                        break;
				    case "MODDTTM":
                        myIndex = 7;
                        break;	
                }
                return myIndex;
            }
		
            /// <summary>
            /// Copies the values from the one object to another.
            /// </summary>
            /// <param name="from">The data object to copy from.</param>
            /// <param name="to">The data object to set values for.</param>
            protected override void Copy(LicenseGroupTypeBaseData from, LicenseGroupTypeBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APUSELICGRPKEY = from.APUSELICGRPKEY;
                to.APUSELICGRPTYPEKEY = from.APUSELICGRPTYPEKEY;
                to.GROUPNO = from.GROUPNO;
                to.LICTYPE = from.LICTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
        #endregion
    }
}
