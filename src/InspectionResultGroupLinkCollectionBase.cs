namespace Welririx.CDR.Use
{
    using Welririx.Core;
	using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    [GeneratedCode("Northwind Software - Northwind Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionResultGroupLinkCollectionBase : LinkComponentCollection, IInspectionResultGroupLinkCollectionBase
    {
        private InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData
                                   _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData();
        #region Constructor(s)
        /// <summary>
        /// Constructor to use when creating a new instance in code.
        /// </summary>
        public InspectionResultGroupLinkCollectionBase() 
        {
            this.m_sTableName = "USEINSPRESGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPRES"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "USEINSPRESULT"));
            this.SetDefaultValues();
        }
        /// <summary>
        /// Constructor to support serialization/deserialization, used in .Net Remoting.
        /// </summary>
        /// <param name="info">Serialization information, containing name/value pairs of a serialized composite.</param>
        /// <param name="context">Streaming information, describing the serialization information format.</param>
        public InspectionResultGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "USEINSPRESGRPLINK";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "INSPRES"));
            this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "USEINSPRESULT"));
            this.SetDefaultValues();
        }
        #endregion
        #region Child Trait
        /// <summary>The Moniker of the Child Components.</summary>
        protected override string ChildMoniker { get { 	return "Welririx.CDR.Use.InspectionResultGroupLink"; } }
        #endregion

        /// <summary>
        /// Gets or sets the FilterGroup property.
        /// </summary>
        public virtual int FilterGroup
        {
            get { return this._inspectionResultGroupLinkBaseData.FILTERGRP; }
            set
            {
                bool theNotifyParent = false; // Track if the parent needs to be notified of a change
                bool theNotifyComponent = false; // Track if the InternalOnPropertyChanged method needs to be called
                // Only take action if the values are different
                if (this._inspectionResultGroupLinkBaseData.FILTERGRP != value)
                {
                    this._inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
                    theNotifyComponent = true;
                    // Track that the value of a column has changed and needs to be persisted
                    base.IsValid = false;
                    base.IsLoaded = false; // The Component needs to be revalidated
                    theNotifyParent = true; // Flag the parent of the change
                }
                if (Component.IsEmptyValue(value))
                {
                    this._inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
                    this._inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                } // end if
                else
                {
                    this._inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                    this._inspectionResultGroupLinkBaseData.FILTERGRP = value;
                } // end if
                if (theNotifyParent)
                    base.NotifyParent(); // Notify the parent
                if (theNotifyComponent)
                    base.InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);
            } // End of Set
        } // End of FilterGroup
        /// <summary>
        /// Gets or sets the InspectionResult property.
        /// </summary>
        public virtual string InspectionResult
        {
            get { return this._inspectionResultGroupLinkBaseData.INSPRES; }
            set
            {
                bool theNotifyParent = false; // Track if the parent needs to be notified of a change
                bool theNotifyComponent = false; // Track if the InternalOnPropertyChanged method needs to be called
                // Only take action if the values are different
                if (this._inspectionResultGroupLinkBaseData.INSPRES != value)
                {
                    this._inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
                    theNotifyComponent = true;
                    // Track that the value of a column has changed and needs to be persisted
                    base.IsValid = false;
                    base.IsLoaded = false; // The Component needs to be revalidated
                    theNotifyParent = true; // Flag the parent of the change
                }
                if (Component.IsEmptyValue(value))
                {
                    this._inspectionResultGroupLinkBaseData.SetNull("INSPRES");
                    this._inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
                } // end if
                else
                {
                    this._inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
                    this._inspectionResultGroupLinkBaseData.INSPRES = value;
                } // end if
                if (theNotifyParent)
                    base.NotifyParent(); // Notify the parent
                if (theNotifyComponent)
                    base.InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);
            } // End of Set
        } // End of InspectionResult
		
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
        public override IComponentData UnderlyingDataStore { get { 	return _inspectionResultGroupLinkBaseData; } }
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
                case ("FILTERGRP"):
                    theValue = _inspectionResultGroupLinkBaseData.FILTERGRP;
                    break;
                case ("INSPRES"):
                    theValue = _inspectionResultGroupLinkBaseData.INSPRES;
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
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            return (InspectionResultGroupLinkBase.GetSchemaTable(out oTable));
        } // End of GetSchemaTable
        /// <summary>Gets the schema table for this component. In contrast to the static method, this method must consider data security and respond to the current data security in the current thread.</summary>		
        /// <param name="oTable">Upon successful completion contains the description of the component as represented in schema form.</param>		
        /// <returns>Returns a <see cref="Welririx.Core.Result"/> object that describes the result, consider using the ResultOutcome property for a simple success/failure response.</returns>		
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return (InspectionResultGroupLinkBase.GetSchemaTable(out oTable));
        } // End of GetTheSchemaTable
        /// <summary>
        /// Sets the value of a member data element.
        /// </summary>
        /// <param name="name">The property name of the member data element to be set.</param>
        /// <param name="value">The value of the member data element to be set.</param>
        /// <returns></returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            // Try to match the property Name
            switch (name.ToUpper())
            {
                case ("FILTERGRP"):
                    if (value is int)
                    {
                        // Only act if the new value differs from the old value
                        if ((int)value != _inspectionResultGroupLinkBaseData.FILTERGRP)
                        {
                            // Mark value as having being changed
                            _inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            // Modify the value
                            _inspectionResultGroupLinkBaseData.FILTERGRP = (int)value;
                            base.NotifyParent();
                            // Notify the component that its member data has changed
                            base.InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
                        }  // end if
                        else
                        {
                            _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                        } // end if
                    } // End of Type Check
                    else
                    {
                        oResult = new Result(28011L,
                            ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    } // End of Type Check
                    break;
                case ("INSPRES"):
                    if (value is string)
                    {
                        // Only act if the new value differs from the old value
                        if ((string)value != _inspectionResultGroupLinkBaseData.INSPRES)
                        {
                            // Mark value as having being changed
                            _inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            // Modify the value
                            _inspectionResultGroupLinkBaseData.INSPRES = (string)value;
                            base.NotifyParent();
                            // Notify the component that its member data has changed
                            base.InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _inspectionResultGroupLinkBaseData.SetNull("INSPRES");
                        }  // end if
                        else
                        {
                            _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
                        } // end if
                    } // End of Type Check
                    else
                    {
                        oResult = new Result(28011L,
                            ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    } // End of Type Check
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            } // End of switch
            return oResult;
        } // End of SetDataValue
        /// <summary>
        /// Sets the member data elements to their default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            this._inspectionResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            this._inspectionResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            this._inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
            this._inspectionResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            this._inspectionResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
    } // End of InspectionResultGroupLinkCollectionBase
} // End of namespace Welririx.CDR.Use
