namespace Welririx.CDR.Use
{
    using Welririx.Core;
	using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.Runtime.Serialization;

    public class ApplTypeGroupLinkCollectionBase : LinkComponentCollection, IApplTypeGroupLinkCollectionBase
    {
        private ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData
                                   _applTypeGroupLinkBaseData = new ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData();
        #region Constructor(s)
        /// <summary>
        /// Constructor to use when creating a new instance in code.
        /// </summary>
        public ApplTypeGroupLinkCollectionBase() 
        {
            this.m_sTableName = "USEAPPLTYPEGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLTYPEKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
            this.SetDefaultValues();
        }
        /// <summary>
        /// Constructor to support serialization/deserialization, used in .Net Remoting.
        /// </summary>
        /// <param name="info">Serialization information, containing name/value pairs of a serialized composite.</param>
        /// <param name="context">Streaming information, describing the serialization information format.</param>
        public ApplTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "USEAPPLTYPEGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLTYPEKEY"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLTYPEKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
            this.SetDefaultValues();
        }
        #endregion
        #region Child Trait
        /// <summary>The Moniker of the Child Components.</summary>
        protected override string ChildMoniker { get { 	return "Welririx.CDR.Use.ApplTypeGroupLink"; } }
        #endregion

        /// <summary>
        /// Gets or sets the ApplicationType property.
        /// </summary>
        public virtual int ApplicationType
        {
            get { return this._applTypeGroupLinkBaseData.APPLTYPEKEY; }
            set
            {
                bool theNotifyParent = false; // Track if the parent needs to be notified of a change
                bool theNotifyComponent = false; // Track if the InternalOnPropertyChanged method needs to be called
                // Only take action if the values are different
                if (this._applTypeGroupLinkBaseData.APPLTYPEKEY != value)
                {
                    this._applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
                    theNotifyComponent = true;
                    // Track that the value of a column has changed and needs to be persisted
                    base.IsValid = false;
                    base.IsLoaded = false; // The Component needs to be revalidated
                    theNotifyParent = true; // Flag the parent of the change
                }
                if (Component.IsEmptyValue(value))
                {
                    this._applTypeGroupLinkBaseData.SetNull("APPLTYPEKEY");
                    this._applTypeGroupLinkBaseData.APPLTYPEKEY = NullDefault.IntDefault;
                } // end if
                else
                {
                    this._applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
                    this._applTypeGroupLinkBaseData.APPLTYPEKEY = value;
                } // end if
                if (theNotifyParent)
                    base.NotifyParent(); // Notify the parent
                if (theNotifyComponent)
                    base.InternalOnPropertyChanged("APPLTYPEKEY", this._applTypeGroupLinkBaseData.APPLTYPEKEY);
            } // End of Set
        } // End of ApplicationType

        /// <summary>
        /// Gets or sets the FilterGroup property.
        /// </summary>
        public virtual int FilterGroup
        {
            get { return this._applTypeGroupLinkBaseData.FILTERGRP; }
            set
            {
                bool theNotifyParent = false; // Track if the parent needs to be notified of a change
                bool theNotifyComponent = false; // Track if the InternalOnPropertyChanged method needs to be called
                // Only take action if the values are different
                if (this._applTypeGroupLinkBaseData.FILTERGRP != value)
                {
                    this._applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
                    theNotifyComponent = true;
                    // Track that the value of a column has changed and needs to be persisted
                    base.IsValid = false;
                    base.IsLoaded = false; // The Component needs to be revalidated
                    theNotifyParent = true; // Flag the parent of the change
                }
                if (Component.IsEmptyValue(value))
                {
                    this._applTypeGroupLinkBaseData.SetNull("FILTERGRP");
                    this._applTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                } // end if
                else
                {
                    this._applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
                    this._applTypeGroupLinkBaseData.FILTERGRP = value;
                } // end if
                if (theNotifyParent)
                    base.NotifyParent(); // Notify the parent
                if (theNotifyComponent)
                    base.InternalOnPropertyChanged("FILTERGRP", this._applTypeGroupLinkBaseData.FILTERGRP);
            } // End of Set
        } // End of FilterGroup
		
        /// <summary>
        /// Returns the system license for this component. 
        /// </summary>
        public override string SystemLicense
        {
             get
             {
                return "CDR Use";
             }
        } // End of SystemLicense
        /// <summary> 
        /// Gets the underlying component data object for this instance.  This data object stores all component state information allowing 
        /// dynamic typecasting of the underlying data as needed
        /// </summary> 
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore { get { 	return _applTypeGroupLinkBaseData; } }
        /// <summary>
        /// Gets the value of a member data element.
        /// </summary>
        /// <param name="name">The property name of the member data element to be read.</param>
        /// <returns>The value of the member data element.</returns>
        public override object GetDataValue(string name)
        {
            // Try to match the Property Name
            object theValue = null;
            switch (name.ToUpper())
            {
                case ("APPLTYPEKEY"):
                    theValue = _applTypeGroupLinkBaseData.APPLTYPEKEY;
                    break;
                case ("FILTERGRP"):
                    theValue = _applTypeGroupLinkBaseData.FILTERGRP;
                    break;
                default:
                    theValue = base.GetDataValue(name);
                    break;
            } // End of switch
            return theValue;
        }
        /// <summary>
        /// Gets the schema definition for this component. The schema will represent the DDL for the database table definition.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return (ApplTypeGroupLinkBase.GetSchemaTable(out oTable));
        } // End of GetSchemaTable
        /// <summary>Gets the schema table for this component. In contrast to the static method, this method must consider data security and respond to the current data security in the current thread.</summary>		
        /// <param name="oTable">Upon successful completion contains the description of the component as represented in schema form.</param>		
        /// <returns>Returns a <see cref="Welririx.Core.Result"/> object that describes the result, consider using the ResultOutcome property for a simple success/failure response.</returns>		
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return (ApplTypeGroupLinkBase.GetSchemaTable(out oTable));
        } // End of GetTheSchemaTable
        /// <summary>
        /// Sets the member data elements to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._applTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            this._applTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._applTypeGroupLinkBaseData.APPLTYPEKEY = NullDefault.IntDefault;
            this._applTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            this._applTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            this._applTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    } // End of ApplTypeGroupLinkCollectionBase
} // End of namespace Welririx.CDR.Use
