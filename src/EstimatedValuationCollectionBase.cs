/*
 * Binds a collection component to the USEESTVLTN table, keyed on USEESTVLTNKEY and linked to its
 * parent through APUSEDEFNKEY on USEAPPLTYPE. It keeps its own values in one private instance of
 * the nested EstimatedValuationBase data class and exposes them both through typed properties and
 * through the string-keyed GetDataValue and SetDataValue. Writes mark the field dirty and raise
 * change events only when the value differs, and they record nullness separately from the number.
 * Access to APUSEDEFNKEY first calls LoadByKey whenever CanAutoLoad allows it. Schema lookups are
 * handed to EstimatedValuationBase.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.Design;
    
    /// <summary>
    /// Class for EstimatedValuationCollection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class EstimatedValuationCollectionBase : global::Welririx.Core.Business.ComponentCollection, global::Welririx.CDR.Use.IEstimatedValuationCollectionBase {
        
        /// <summary>
        /// The single store behind every property here. UnderlyingDataStore returns this same
        /// instance, so the base collection and these accessors read and write the same fields.
        /// </summary>
        private global::Welririx.CDR.Use.EstimatedValuationBase.EstimatedValuationBaseData _estimatedValuationBaseData = new global::Welririx.CDR.Use.EstimatedValuationBase.EstimatedValuationBaseData();
        
        /// <summary>
        /// Initialises a new instance of the EstimatedValuationCollection class.
        /// </summary>
        public EstimatedValuationCollectionBase() {
            // The table name must be set first, because the DBRef built for the key column reads
            // m_sTableName.
            this.m_sTableName = "USEESTVLTN";
            this.KeyColumns.Add(new global::Welririx.Core.Data.DBRef(this.m_sTableName, "USEESTVLTNKEY"));
            // Links APUSEDEFNKEY on this table to APUSEDEFNKEY on USEAPPLTYPE.
            this.ParentLinkages.Add(new global::Welririx.Core.Data.DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            // Runs after the table and key setup and resets every data store field to its
            // NullDefault value.
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Initialises a new instance of the EstimatedValuationCollection class.
        /// </summary>
        public EstimatedValuationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            // Repeats the parameterless setup after the base deserializing constructor has run,
            // including the SetDefaultValues call that resets the data store fields.
            this.m_sTableName = "USEESTVLTN";
            this.KeyColumns.Add(new global::Welririx.Core.Data.DBRef(this.m_sTableName, "USEESTVLTNKEY"));
            this.ParentLinkages.Add(new global::Welririx.Core.Data.DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        /// Returns the full name of the EstimatedValuation class in this namespace as the child
        /// moniker.
        /// </summary>
        protected override string ChildMoniker {
            get {
                return "Welririx.CDR.Use.EstimatedValuation";
            }
        }
        
        public virtual int ApplicationType {
            get {
                // If auto-load is allowed for this column, the record is loaded before the value
                // is read. When the key is null, the getter returns NullDefault.IntDefault, not a
                // distinct null.
                if (this.CanAutoLoad("APUSEDEFNKEY")) {
                    this.LoadByKey();
                }
                return this._estimatedValuationBaseData.APUSEDEFNKEY;
            }
            set {
                if (this.CanAutoLoad("APUSEDEFNKEY")) {
                    this.LoadByKey();
                }
                bool sendNotification = false;
                // The comparison uses the incoming value before empty values are swapped for
                // IntDefault. The change event then reports the stored value, so for an empty
                // input it reports IntDefault.
                if ((this._estimatedValuationBaseData.APUSEDEFNKEY != value)) {
                    this._estimatedValuationBaseData.SetDirty("APUSEDEFNKEY");
                    sendNotification = true;
                }
                // Empty input is stored as IntDefault and flagged null, so callers must check the
                // null flag, not the number, to detect a missing key.
                if (global::Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._estimatedValuationBaseData.SetNull("APUSEDEFNKEY");
                    this._estimatedValuationBaseData.APUSEDEFNKEY = global::Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._estimatedValuationBaseData.SetNotNull("APUSEDEFNKEY");
                    this._estimatedValuationBaseData.APUSEDEFNKEY = value;
                }
                if (sendNotification) {
                    this.InternalOnPropertyChanged("APUSEDEFNKEY", this._estimatedValuationBaseData.APUSEDEFNKEY);
                }
            }
        }
        
        /// <summary>
        /// Unlike ApplicationType, this property never triggers auto-loading.
        /// </summary>
        public virtual int EstimatedValuationKey {
            get {
                return this._estimatedValuationBaseData.USEESTVLTNKEY;
            }
            set {
                bool sendNotification = false;
                bool propertyChanged = false;
                if ((this._estimatedValuationBaseData.USEESTVLTNKEY != value)) {
                    this._estimatedValuationBaseData.SetDirty("USEESTVLTNKEY");
                    propertyChanged = true;
                    // A new key means the loaded state belongs to another record, so validity and
                    // loaded flags are cleared.
                    this.IsValid = false;
                    this.IsLoaded = false;
                    sendNotification = true;
                }
                if (global::Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._estimatedValuationBaseData.SetNull("USEESTVLTNKEY");
                    this._estimatedValuationBaseData.USEESTVLTNKEY = global::Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._estimatedValuationBaseData.SetNotNull("USEESTVLTNKEY");
                    this._estimatedValuationBaseData.USEESTVLTNKEY = value;
                }
                if (sendNotification) {
                    // The parent is notified before the property change event is raised. Both
                    // flags are set together, so either both happen or neither does.
                    this.NotifyParent();
                }
                if (propertyChanged) {
                    this.InternalOnPropertyChanged("USEESTVLTNKEY", this._estimatedValuationBaseData.USEESTVLTNKEY);
                }
            }
        }
        
        /// <summary>
        /// Fixed license name reported for this component.
        /// </summary>
        public override string SystemLicense {
            get {
                return "CDR Use";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
        public override IComponentData UnderlyingDataStore {
            get {
                return this._estimatedValuationBaseData;
            }
        }
        
        public override object GetDataValue(string name) {
            object retVal = null;
            // Names are upper-cased before matching, so lookup ignores case, and "apusedefnkey"
            // reads the same field. A null name throws from ToUpper.
            switch (name.ToUpper()) {
                case "APUSEDEFNKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    retVal = this._estimatedValuationBaseData.APUSEDEFNKEY;
                    break;
                case "USEESTVLTNKEY":
                    retVal = this._estimatedValuationBaseData.USEESTVLTNKEY;
                    break;
                default:
                    // Any other column name is resolved by the base collection.
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }
        
        /// <summary>
        /// Static implementation for GetSchemaTable.
        /// Returns the schema table in the form of SchemaTable object for this class.
        /// </summary>
        /// <param name="oTable">Out param. Used to get the schema table.
        /// </param>
        /// <returns>SUCCESS or various error messages.</returns>
        public static global::Welririx.Core.Result GetSchemaTable(out global::Welririx.Core.Data.SchemaTable oTable) {
            return global::Welririx.CDR.Use.EstimatedValuationBase.GetSchemaTable(out oTable);
        }
        
        /// <summary>
        /// Non-static implementation for GetSchemaTable.
        /// Returns the schema table in the form of SchemaTable object for this class.
        /// </summary>
        /// <param name="oTable">Out param. Used to get the schema table.
        /// </param>
        /// <returns>SUCCESS or various error messages.</returns>
        protected override global::Welririx.Core.Result GetTheSchemaTable(out global::Welririx.Core.Data.SchemaTable oTable) {
            oTable = null;
            // Always delegates to the static schema lookup on EstimatedValuationBase.
            return global::Welririx.CDR.Use.EstimatedValuationBase.GetSchemaTable(out oTable);
        }
        
        public override global::Welririx.Core.Result SetDataValue(string name, object value) {
            global::Welririx.Core.Result r = global::Welririx.Core.Result.Success;
            // Unlike the typed properties, this path stores the raw value even when it is empty
            // and does not substitute IntDefault.
            switch (name.ToUpper()) {
                case "APUSEDEFNKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    // Only a boxed int is accepted. A long 5L or the string "5" fails this test
                    // and returns Component_ErrorInvalidValue, naming the column, "System.Int32"
                    // and the value text.
                    if (value is int) {
                        // The dirty mark, the store and the change event happen only when the
                        // value differs. The null flag below is updated even when the value is
                        // unchanged.
                        if (((int)(value) != this._estimatedValuationBaseData.APUSEDEFNKEY)) {
                            this._estimatedValuationBaseData.SetDirty("APUSEDEFNKEY");
                            this._estimatedValuationBaseData.APUSEDEFNKEY = ((int)(value));
                            this.InternalOnPropertyChanged("APUSEDEFNKEY", this._estimatedValuationBaseData.APUSEDEFNKEY);
                        }
                        if (global::Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._estimatedValuationBaseData.SetNull("APUSEDEFNKEY");
                        }
                        else {
                            this._estimatedValuationBaseData.SetNotNull("APUSEDEFNKEY");
                        }
                    }
                    else {
                        r = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    System.Convert.ToString(value)}));
                    }
                    break;
                case "USEESTVLTNKEY":
                    if (value is int) {
                        if (((int)(value) != this._estimatedValuationBaseData.USEESTVLTNKEY)) {
                            this._estimatedValuationBaseData.SetDirty("USEESTVLTNKEY");
                            // Mirrors the EstimatedValuationKey setter: validity and loaded flags
                            // are cleared before the new key is stored, then the parent is
                            // notified ahead of the property event.
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._estimatedValuationBaseData.USEESTVLTNKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("USEESTVLTNKEY", this._estimatedValuationBaseData.USEESTVLTNKEY);
                        }
                        if (global::Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._estimatedValuationBaseData.SetNull("USEESTVLTNKEY");
                        }
                        else {
                            this._estimatedValuationBaseData.SetNotNull("USEESTVLTNKEY");
                        }
                    }
                    else {
                        r = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                    name,
                                    "System.Int32",
                                    System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    // Unknown column names fall through to the base implementation, which produces
                    // the result.
                    r = base.SetDataValue(name, value);
                    break;
            }
            return r;
        }
        
        public override void SetDefaultValues() {
            // Writes the fields directly, with no dirty marks or change events. It covers all
            // eleven fields of the data store, including the audit, valuation and name columns
            // that have no property in this class.
            this._estimatedValuationBaseData.ADDBY = global::Welririx.Core.Business.NullDefault.StringDefault;
            this._estimatedValuationBaseData.ADDDTTM = global::Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._estimatedValuationBaseData.APUSEDEFNKEY = global::Welririx.Core.Business.NullDefault.IntDefault;
            this._estimatedValuationBaseData.CALCVLTN = global::Welririx.Core.Business.NullDefault.DecimalDefault;
            this._estimatedValuationBaseData.COMMENTS = global::Welririx.Core.Business.NullDefault.StringDefault;
            this._estimatedValuationBaseData.DECLAREDVLTN = global::Welririx.Core.Business.NullDefault.DecimalDefault;
            this._estimatedValuationBaseData.MODBY = global::Welririx.Core.Business.NullDefault.StringDefault;
            this._estimatedValuationBaseData.MODDTTM = global::Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._estimatedValuationBaseData.NAME = global::Welririx.Core.Business.NullDefault.StringDefault;
            this._estimatedValuationBaseData.USEAREA = global::Welririx.Core.Business.NullDefault.DoubleDefault;
            this._estimatedValuationBaseData.USEESTVLTNKEY = global::Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
    }
}
