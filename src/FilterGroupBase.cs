using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Data;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.CDR;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Security;


/*********
 DO NOT UPDATE OR MODIFY THIS FILE!
 RE-RUN THE CODE-GENERATOR TO MAKE CHANGES TO THIS FILE!
*********/
namespace Welririx.CDR.Use {
	/// <overview lang="en-US">Welririx.CDR.Use.FilterGroup provides access to the
	/// FilterGroup class</overview>
	/// \page WelririxCDRUse \page FilterGroupInWelririxCDRUse FilterGroup
	/// \section FilterGroupprvd Overview
    /// <p>This Object describes a Filter Group used for filtering Codes</p>
    /// <p>This object is used for:</p>
    /// <LI>The filtering of codes in ADC</LI>
    /// <LI>To associate Groups of: Inspection Type, Inspection Result, OccupancyType, ApplicationType, and Review Type with each of the types of filtering contexts: OccupancyView, TaskView, PostedReviews, ApplicationSearch</LI>
    /// <p> </p>
    /// <big><strong>Table Description</strong>- USEFILTERGRP</big>
    /// <p>Contains Filter Group descriptions used to filter codes</p>
    /// Each IFilterGroup is identified by a FilterGroupKey
    /// \sa Welririx::CDR::Use::FilterGroup
	
	
    #region FilterGroupBase Class
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public abstract class FilterGroupBase : Component, IFilterGroupBase {
        private static Object m_SchemaTableSync = new Object();
        protected static SchemaTable m_SchemaTable;


        #region Constructors
        /// <overview>initializes a new instance of the <span class="label">Welririx.CDR.Use.FilterGroupBase</span> class</overview>
        /// <summary> initializes a new instance of the <span class="label">Welririx.CDR.Use.FilterGroupBase</span> class </summary>
        public FilterGroupBase() {
            m_sTableName = "USEFILTERGRP";
            KeyColumns.Add(new DBRef(m_sTableName, "USEFILTERGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            SetDefaultValues();
        }
        /// <summary> initializes a new instance of the <span class="label">Welririx.CDR.Use.FilterGroupBase</span> class </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Streaming context.</param>
        public FilterGroupBase(SerializationInfo info, StreamingContext context) : base(info, context) {
            m_sTableName = "USEFILTERGRP";
            KeyColumns.Add(new DBRef(m_sTableName, "USEFILTERGRPKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "NAME"));
            SetDefaultValues();
        }
        #endregion Constructors

        #region Persistence
        /// <summary>This structure contains the UniqueID of FilterGroup</summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
        public class FilterGroupBaseData : ComponentData<FilterGroupBaseData> {
            /// <summary> This field stores the actual value of the ADDBY property</summary>
            public String ADDBY;

            /// <summary> This field stores the actual value of the ADDDTTM property</summary>
            public DateTime ADDDTTM;

            /// <summary> This field stores the actual value of the GROUPTYPE property</summary>
            public int GRPTYPE;

            /// <summary> This field stores the actual value of the MODBY property</summary>
            public String MODBY;

            /// <summary> This field stores the actual value of the MODDTTM property</summary>
            public DateTime MODDTTM;

            /// <summary> This field stores the actual value of the NAME property</summary>
            public String NAME;

            /// <summary> This field stores the actual value of the SHOWALLCODE property</summary>
            public String SHOWALLCODE;

            /// <summary> This field stores the actual value of the USEFILTERGRPKEY property</summary>
            public int USEFILTERGRPKEY;

            public FilterGroupBaseData() : base(8) { }

            public override int GetColumnIndex(String name) {
                int returnValue = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        returnValue = 0;
                        break;
                    case "ADDDTTM":
                        returnValue = 1;
                        break;
                    case "GRPTYPE":
                        returnValue = 2;
                        break;
                    case "MODBY":
                        returnValue = 3;
                        break;
                    case "MODDTTM":
                        returnValue = 4;
                        break;
                    case "NAME":
                        returnValue = 5;
                        break;
                    case "SHOWALLCODE":
                        returnValue = 6;
                        break;
                    case "USEFILTERGRPKEY":
                        returnValue = 7;
                        break;
                }
                return returnValue;
            }
            protected override void Copy(FilterGroupBaseData from, FilterGroupBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.GRPTYPE = from.GRPTYPE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;
                to.SHOWALLCODE = from.SHOWALLCODE;
                to.USEFILTERGRPKEY = from.USEFILTERGRPKEY;
            }
        }

        /// <summary> instance holder for persistent data</summary>
        private FilterGroupBaseData _filterGroupBaseData = new FilterGroupBaseData();

        #endregion
        #region Children
        /// <summary>Gets the collection of IApplType</summary>
		public virtual IApplTypeGroupLinkCollection ApplicationTypeLinks {
			get {
				IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Use.ApplTypeGroupLinkCollection", "ApplicationTypeLinks", out oComponent);
				if (oResult[0].Code == (long)StandardResultCode.NoItemsFound) // no FK in child is set to this parent
					((IApplTypeGroupLinkCollectionBase)(IApplTypeGroupLinkCollection)oComponent).FilterGroup = this._filterGroupBaseData.USEFILTERGRPKEY; 

				return (IApplTypeGroupLinkCollection)oComponent;
			}
		} //ApplicationTypeLinks

        /// <summary>Gets the collection of IApplWorkGroupLink</summary>
		public virtual IApplWorkGroupLinkCollection ApplWorkRelationships {
			get {
				IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Use.ApplWorkGroupLinkCollection", "ApplWorkRelationships", out oComponent);
				if (oResult[0].Code == (long)StandardResultCode.NoItemsFound) // no FK in child is set to this parent
					((IApplWorkGroupLinkCollectionBase)(IApplWorkGroupLinkCollection)oComponent).WorkOccGroup = this._filterGroupBaseData.USEFILTERGRPKEY; 

				return (IApplWorkGroupLinkCollection)oComponent;
			}
		} //ApplWorkRelationships

        /// <summary> Gets and sets the value of FilterGroupKey
		/// <summary>This attribute uniquely identifies a IFilterGroup within CDR Use</summary>
		/// </summary>
		public virtual int FilterGroupKey {
			get { return _filterGroupBaseData.USEFILTERGRPKEY; }
			set { 
				bool notifyParent = false; 
				bool notifyChange = false;


				if (_filterGroupBaseData.USEFILTERGRPKEY != value)	{
                    // Only set the column as dirty if the property value has changed
					_filterGroupBaseData.SetDirty("USEFILTERGRPKEY");
					notifyChange = true;

					// Clear the ValidationState of the current component and all other components in memory
					this.IsValid = false; 

					this.IsLoaded = false;
					notifyParent = true; 
				}

                if (IsEmptyValue(value)) {
                    _filterGroupBaseData.SetNull("USEFILTERGRPKEY");
                    _filterGroupBaseData.USEFILTERGRPKEY = NullDefault.IntDefault; 
                } else {
                    _filterGroupBaseData.SetNotNull("USEFILTERGRPKEY");
                    _filterGroupBaseData.USEFILTERGRPKEY = value; 
                }

				if (notifyParent)	
					this.NotifyParent();
				if (notifyChange) {
					this.InternalOnPropertyChanged("USEFILTERGRPKEY", _filterGroupBaseData.USEFILTERGRPKEY);
				}
			}
		} //FilterGroupKey

        /// <summary> Gets and sets the value of GroupType
		/// <summary>Type of Filter group.</summary>
		/// </summary>
		public virtual CDRFilterCodeGroupType GroupType {
			get {
                if (CanAutoLoad("GRPTYPE")) { 
                    LoadByKey();
                }
				return (CDRFilterCodeGroupType)_filterGroupBaseData.GRPTYPE;
			}
			set { 
				bool notifyChange = false;
                if (CanAutoLoad("GRPTYPE")) { 
                    LoadByKey();
                }


				if (_filterGroupBaseData.GRPTYPE != (int)value)	{
                    // Only set the column as dirty if the property value has changed
					_filterGroupBaseData.SetDirty("GRPTYPE");
					notifyChange = true;
				}

                if (value == 0) {
                    _filterGroupBaseData.SetNull("GRPTYPE");
                    _filterGroupBaseData.GRPTYPE = NullDefault.IntDefault; 
                } else {
                    _filterGroupBaseData.SetNotNull("GRPTYPE");
                    _filterGroupBaseData.GRPTYPE = (int)value; 
                }

				if (notifyChange) {
					this.InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
				}
			}
		} //GroupType

        /// <summary>Gets the collection of IInspectionResult</summary>
		public virtual IInspectionResultGroupLinkCollection InspectionResultLinks {
			get {
				IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Use.InspectionResultGroupLinkCollection", "InspectionResultLinks", out oComponent);
				if (oResult[0].Code == (long)StandardResultCode.NoItemsFound) // no FK in child is set to this parent
					((IInspectionResultGroupLinkCollectionBase)(IInspectionResultGroupLinkCollection)oComponent).FilterGroup = this._filterGroupBaseData.USEFILTERGRPKEY; 

				return (IInspectionResultGroupLinkCollection)oComponent;
			}
		} //InspectionResultLinks

        /// <summary>Gets the collection of IInspectionType</summary>
		public virtual IInspectionTypeGroupLinkCollection InspectionTypeLinks {
			get {
				IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Use.InspectionTypeGroupLinkCollection", "InspectionTypeLinks", out oComponent);
				if (oResult[0].Code == (long)StandardResultCode.NoItemsFound) // no FK in child is set to this parent
					((IInspectionTypeGroupLinkCollectionBase)(IInspectionTypeGroupLinkCollection)oComponent).FilterGroup = this._filterGroupBaseData.USEFILTERGRPKEY; 

				return (IInspectionTypeGroupLinkCollection)oComponent;
			}
		} //InspectionTypeLinks

        /// <summary> Gets and sets the value of Name
		/// <summary>This attribute give friendly name for the collection</summary>
		/// </summary>
		public virtual string Name {
			get {
                if (CanAutoLoad("NAME")) { 
                    LoadByKey();
                }
				return _filterGroupBaseData.NAME;
			}
			set { 
				if (CanAutoLoad("NAME")) { 
                    LoadByKey();
                }
				bool notifyChange = false;


				if (_filterGroupBaseData.NAME != value)	{
                    // Only set the column as dirty if the property value has changed
					_filterGroupBaseData.SetDirty("NAME");
					notifyChange = true;

					// Clear the ValidationState of the current component and all other components in memory
					this.IsValid = false; 

                    if (IsEmptyValue(value)) { 
                        FilterGroupKey = NullDefault.IntDefault; 
                    }
				}

                if (IsEmptyValue(value)) {
                    _filterGroupBaseData.SetNull("NAME");
                    _filterGroupBaseData.NAME = NullDefault.StringDefault; 
                } else {
                    _filterGroupBaseData.SetNotNull("NAME");
                    _filterGroupBaseData.NAME = value; 
                }

				if (notifyChange) {
					this.InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);
				}
			}
		} //Name

        /// <summary>Gets the collection of IOccupancyType</summary>
		public virtual IOccupancyTypeGroupLinkCollection OccupancyTypeLinks {
			get {
				IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Use.OccupancyTypeGroupLinkCollection", "OccupancyTypeLinks", out oComponent);
				if (oResult[0].Code == (long)StandardResultCode.NoItemsFound) // no FK in child is set to this parent
					((IOccupancyTypeGroupLinkCollectionBase)(IOccupancyTypeGroupLinkCollection)oComponent).FilterGroup = this._filterGroupBaseData.USEFILTERGRPKEY; 

				return (IOccupancyTypeGroupLinkCollection)oComponent;
			}
		} //OccupancyTypeLinks

        /// <summary>Gets the collection of IReviewResult</summary>
		public virtual IReviewResultGroupLinkCollection ReviewResultLinks {
			get {
				IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Use.ReviewResultGroupLinkCollection", "ReviewResultLinks", out oComponent);
				if (oResult[0].Code == (long)StandardResultCode.NoItemsFound) // no FK in child is set to this parent
					((IReviewResultGroupLinkCollectionBase)(IReviewResultGroupLinkCollection)oComponent).FilterGroup = this._filterGroupBaseData.USEFILTERGRPKEY; 

				return (IReviewResultGroupLinkCollection)oComponent;
			}
		} //ReviewResultLinks

        /// <summary>Gets the collection of IReviewType</summary>
		public virtual IReviewTypeGroupLinkCollection ReviewTypeLinks {
			get {
				IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Use.ReviewTypeGroupLinkCollection", "ReviewTypeLinks", out oComponent);
				if (oResult[0].Code == (long)StandardResultCode.NoItemsFound) // no FK in child is set to this parent
					((IReviewTypeGroupLinkCollectionBase)(IReviewTypeGroupLinkCollection)oComponent).FilterGroup = this._filterGroupBaseData.USEFILTERGRPKEY; 

				return (IReviewTypeGroupLinkCollection)oComponent;
			}
		} //ReviewTypeLinks

        /// <summary> Gets and sets the value of ShowAllCode
		/// <summary>This is used to get all the codes if required or only used codes.
		/// <list type="bullet">
		/// <listitem>Y = All Code will be displayed, including InUse = N</listitem>
		/// <listitem>N = Only Codes where InUse = Y</listitem>
		/// </list></summary>
		/// </summary>
		public virtual bool ShowAllCode {
			get {
                if (CanAutoLoad("SHOWALLCODE")) { 
                    LoadByKey();
                }
				return _filterGroupBaseData.SHOWALLCODE == "Y";
			}
			set { 
				if (CanAutoLoad("SHOWALLCODE")) { 
                    LoadByKey();
                }
				bool notifyChange = false;


				if (_filterGroupBaseData.SHOWALLCODE != (value ? "Y" : "N"))	{
                    // Only set the column as dirty if the property value has changed
					_filterGroupBaseData.SetDirty("SHOWALLCODE");
					notifyChange = true;
				}

                if (IsEmptyValue(value)) {
                    _filterGroupBaseData.SetNull("SHOWALLCODE");
                    _filterGroupBaseData.SHOWALLCODE = "N"; 
                } else {
                    _filterGroupBaseData.SetNotNull("SHOWALLCODE");
                    _filterGroupBaseData.SHOWALLCODE = value ? "Y" : "N"; 
                }

				if (notifyChange) {
					this.InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
				}
			}
		} //ShowAllCode

        /// <summary>Gets the collection of IApplWorkGroupLink</summary>
		public virtual IApplWorkGroupLinkCollection WorkOccRelationships {
			get {
				IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Use.ApplWorkGroupLinkCollection", "WorkOccRelationships", out oComponent);
				if (oResult[0].Code == (long)StandardResultCode.NoItemsFound) // no FK in child is set to this parent
					((IApplWorkGroupLinkCollectionBase)(IApplWorkGroupLinkCollection)oComponent).ApplWorkGroup = this._filterGroupBaseData.USEFILTERGRPKEY; 

				return (IApplWorkGroupLinkCollection)oComponent;
			}
		} //WorkOccRelationships

        /// <summary>Gets the collection of IWorkType</summary>
		public virtual IWorkTypeGroupLinkCollection WorkTypeLinks {
			get {
				IComponent oComponent;
                Result oResult = this.GetChild("Welririx.CDR.Use.WorkTypeGroupLinkCollection", "WorkTypeLinks", out oComponent);
				if (oResult[0].Code == (long)StandardResultCode.NoItemsFound) // no FK in child is set to this parent
					((IWorkTypeGroupLinkCollectionBase)(IWorkTypeGroupLinkCollection)oComponent).FilterGroup = this._filterGroupBaseData.USEFILTERGRPKEY; 

				return (IWorkTypeGroupLinkCollection)oComponent;
			}
		} //WorkTypeLinks

        /// <summary>Gets the license required to use this component</summary>
		public override string SystemLicense {
			get { return "CDR Use"; }
		} //SystemLicense

        /// <summary>Gets the underlying data store of this component</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore {
			get { return _filterGroupBaseData; }
		} //UnderlyingDataStore

        #endregion
        #region Checks
        protected override Result CheckAllRequired() {
            Result returnRes = Result.Success;
            ResultArgument[] resultArg;

            returnRes = base.CheckAllRequired();

            // If the column is required, then set value to empty is the same
            // as setting it to null because required attribute means cannot be blank.
                
            
            // IsNull get first set by base.CheckAllRequired()
            if (IsNull("USEFILTERGRPKEY") && ComponentStatus != ComponentProcessStatus.Added) { // came from Att:ForeignKey
                // Need to use the other resource name if the component does not have DisplayName
                resultArg = new ResultArgument[2] { new ResultArgument("FilterGroupKey"), new ResultArgument("FilterGroup") }; 
                returnRes = returnRes.Add(new Result((int)StandardResultCode.ComponentRequiredFieldNotEntered, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", resultArg)));
            }
            if (IsNull("NAME")) {
                // Need to use the other resource name if the component does not have DisplayName
                resultArg = new ResultArgument[2] { new ResultArgument("Name"), new ResultArgument("FilterGroup") }; 
                returnRes = returnRes.Add(new Result((int)StandardResultCode.ComponentRequiredFieldNotEntered, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", resultArg)));
            }

            return returnRes;
        }

        #endregion Checks

        #region VoidHelpers
        protected override Result CheckChildrenInDatabase(){
            Result oResults = Result.Success;

            // Check all required associated collections & objects

            oResults = base.CheckChildrenInDatabase();

            return oResults;
        }

        public override object GetDataValue(string name) {
            object val=null;

            switch(name.ToUpper()){
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    val = this._filterGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    val = this._filterGroupBaseData.ADDDTTM;
                    break;
                case "GRPTYPE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    val = this._filterGroupBaseData.GRPTYPE;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    val = this._filterGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    val = this._filterGroupBaseData.MODDTTM;
                    break;
                case "NAME":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    val = this._filterGroupBaseData.NAME;
                    break;
                case "SHOWALLCODE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    val = this._filterGroupBaseData.SHOWALLCODE;
                    break;
                case "USEFILTERGRPKEY":
                    val = this._filterGroupBaseData.USEFILTERGRPKEY;
                    break;
                default:
                    val = base.GetDataValue(name);
                    break;
            }
            return val;
        }
        /// <summary>Returns the foreign key relationships between FilterGroup and after adding to the passed reference RelationPool</summary>
        /// <param name="oFKRelationships">reference parameter that must refer to an existing RelationPool</param>
        /// <returns>A Result object indicating success or failure</returns>
	    public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
		    Result oResults = Result.Success;
		    return oResults;
	    }

        /// <summary>Set the SchemaTable passed as reference to the SchemaTable of FilterGroup.</summary>
        /// <param name="oTable">nameof ref variable the SchemaTable to be set</param>
        /// <returns>A Result object indicating success or failure</returns>
	    public static Result GetSchemaTable(out SchemaTable oTable) {
		    Result oResults = Result.Success;
		    if(m_SchemaTable == null) {
                lock (m_SchemaTableSync) {
			        if(m_SchemaTable == null) {
				        oTable = new SchemaTable();
				        oTable.Name = "USEFILTERGRP";
				        oTable.Owner = "CDR_Use";
				        oTable.CommonID = "FilterGroup";
				        oTable.ProductFamily = "CDR.Use";
				        oTable.HasNullRec = true;
				        oTable.Moniker = "Welririx.CDR.Use.FilterGroup";
				        oTable.TableType = TableType.DataTable;
				        SchemaColumn col;

				        col = new SchemaColumn();
				        col.Name = "ADDBY";
				        col.CommonID = "AddedBy";
				        col.DataType = "V";
				        col.ParentObject = oTable;
				        col.Length = 30;
				        col.UseSearchOrder = 0;
				        col.ShowSearchOrder = 0;
				        col.DefaultValue = "";
				        col.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDBY", col);

				        col = new SchemaColumn();
				        col.Name = "ADDDTTM";
				        col.CommonID = "AddedDateTime";
				        col.DataType = "T";
				        col.ParentObject = oTable;
				        col.Length = 0;
				        col.UseSearchOrder = 0;
				        col.ShowSearchOrder = 0;
				        col.DefaultValue = "GETDATE()";
				        col.HasCheckConstraint = false;
				        oTable.Columns.Add("ADDDTTM", col);

				        col = new SchemaColumn();
				        col.Name = "USEFILTERGRPKEY";
				        col.CommonID = "FilterGroupKey";
				        col.DataType = "I";
				        col.ParentObject = oTable;
				        col.Length = 0;
				        col.UseSearchOrder = 0;
				        col.ShowSearchOrder = 0;
				        col.DefaultValue = "";
				        col.HasCheckConstraint = false;
				        col.Key = "PRIMARY";
				        col.RefTable = "ZEQ_USEFILTERGRP";
					        oTable.PrimaryKeyColl.Add("USEFILTERGRPKEY");
				        oTable.Columns.Add("USEFILTERGRPKEY", col);

				        col = new SchemaColumn();
				        col.Name = "GRPTYPE";
				        col.CommonID = "GroupType";
				        col.DataType = "I";
				        col.ParentObject = oTable;
				        col.Length = 0;
				        col.UseSearchOrder = 0;
				        col.ShowSearchOrder = 0;
				        col.DefaultValue = "0";
				        col.HasCheckConstraint = true;
				        oTable.Columns.Add("GRPTYPE", col);

				        col = new SchemaColumn();
				        col.Name = "MODBY";
				        col.CommonID = "LastModifiedBy";
				        col.DataType = "V";
				        col.ParentObject = oTable;
				        col.Length = 30;
				        col.UseSearchOrder = 0;
				        col.ShowSearchOrder = 0;
				        col.DefaultValue = "";
				        col.HasCheckConstraint = false;
				        oTable.Columns.Add("MODBY", col);

				        col = new SchemaColumn();
				        col.Name = "MODDTTM";
				        col.CommonID = "LastModifiedDateTime";
				        col.DataType = "T";
				        col.ParentObject = oTable;
				        col.Length = 0;
				        col.UseSearchOrder = 0;
				        col.ShowSearchOrder = 0;
				        col.DefaultValue = "";
				        col.HasCheckConstraint = false;
				        oTable.Columns.Add("MODDTTM", col);

				        col = new SchemaColumn();
				        col.Name = "NAME";
				        col.CommonID = "Name";
				        col.DataType = "V";
				        col.ParentObject = oTable;
				        col.Length = 30;
				        col.UseSearchOrder = 1;
				        col.ShowSearchOrder = 1;
				        col.DefaultValue = "";
				        col.HasCheckConstraint = false;
				        col.Key = "UNIQUE";
					        oTable.UniqueConstraintColl.Add("Name");
				        oTable.Columns.Add("NAME", col);

				        col = new SchemaColumn();
				        col.Name = "SHOWALLCODE";
				        col.CommonID = "ShowAllCode";
				        col.DataType = "V";
				        col.ParentObject = oTable;
				        col.Length = 1;
				        col.UseSearchOrder = 0;
				        col.ShowSearchOrder = 0;
				        col.DefaultValue = "";
				        col.HasCheckConstraint = true;
				        oTable.Columns.Add("SHOWALLCODE", col);
				        m_SchemaTable = oTable;
			        }
                }
		    }

		    oTable = m_SchemaTable;
		    return oResults;
	    }

        public static String GetTableNameOfChildCollection(String sFKCommonID) {
	        if (sFKCommonID.CompareTo("ApplicationTypeLinks") == 0)
		        return "CDR.Use.ApplTypeGroupLink";
	        if (sFKCommonID.CompareTo("WorkOccRelationships") == 0)
		        return "CDR.Use.ApplWorkGroupLink";
	        if (sFKCommonID.CompareTo("ApplWorkRelationships") == 0)
		        return "CDR.Use.ApplWorkGroupLink";
	        if (sFKCommonID.CompareTo("InspectionResultLinks") == 0)
		        return "CDR.Use.InspectionResultGroupLink";
	        if (sFKCommonID.CompareTo("InspectionTypeLinks") == 0)
		        return "CDR.Use.InspectionTypeGroupLink";
	        if (sFKCommonID.CompareTo("OccupancyTypeLinks") == 0)
		        return "CDR.Use.OccupancyTypeGroupLink";
	        if (sFKCommonID.CompareTo("ReviewResultLinks") == 0)
		        return "CDR.Use.ReviewResultGroupLink";
	        if (sFKCommonID.CompareTo("ReviewTypeLinks") == 0)
		        return "CDR.Use.ReviewTypeGroupLink";
	        if (sFKCommonID.CompareTo("WorkTypeLinks") == 0)
		        return "CDR.Use.WorkTypeGroupLink";
	        return null;
        }

        /// <summary>Set the SchemaTable passed as reference to the SchemaTable of FilterGroup.</summary>
        /// <param name="oTable">nameof ref variable the SchemaTable to be set</param>
        /// <returns>A Result object indicating success or failure</returns>
	    override protected Result GetTheSchemaTable(out SchemaTable oTable) {
		    Result oResults = Result.Success;
		    oTable = null;
		    oResults = FilterGroup.GetSchemaTable(out oTable);
		    if (oResults.IsSuccess)
			    oResults = AppendParentClassColumnsToSchema(ref oTable);
		    return oResults;
	    }

        /// <summary>reference parameter SchemaTable is passed to the parent class of FilterGroup that in return fills it with the columns of the hierarchy
        /// <para>Set the value of a Column against the passed DataRow.</para>
        /// </summary>
        /// <param name="name">Column Name</param>
        /// <param name="value">Value to set </param>
        /// <returns>A Result object indicating success or failure</returns>
        public override Result SetDataValue(String name, object value) {
            Result oResults = Result.Success;
            switch (name.ToUpper()){
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    if (value is String) {
                        if((String)value != _filterGroupBaseData.ADDBY) {
                            _filterGroupBaseData.SetDirty("ADDBY");
                            _filterGroupBaseData.ADDBY = (String)value;
                            this.InternalOnPropertyChanged("ADDBY", _filterGroupBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                            _filterGroupBaseData.SetNull("ADDBY");
                        else
                            _filterGroupBaseData.SetNotNull("ADDBY");
                    }
                    else {
                        oResults = new Result((int)StandardResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new ResultArgument[3]{new ResultArgument(name), new ResultArgument("System.String"), new ResultArgument(Convert.ToString(value))}));
                    }
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    if (value is DateTime) {
                        if((DateTime)value != _filterGroupBaseData.ADDDTTM) {
                            _filterGroupBaseData.SetDirty("ADDDTTM");
                            _filterGroupBaseData.ADDDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", _filterGroupBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                            _filterGroupBaseData.SetNull("ADDDTTM");
                        else
                            _filterGroupBaseData.SetNotNull("ADDDTTM");
                    }
                    else {
                        oResults = new Result((int)StandardResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new ResultArgument[3]{new ResultArgument(name), new ResultArgument("System.DateTime"), new ResultArgument(Convert.ToString(value))}));
                    }
                    break;
                case "GRPTYPE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    if (value is CDRFilterCodeGroupType) {
				        base.SetProperty("GroupType", value);
                    } else if (value is Int32) {
                        if((Int32)value != _filterGroupBaseData.GRPTYPE) {
                            _filterGroupBaseData.SetDirty("GRPTYPE");
                            _filterGroupBaseData.GRPTYPE = (Int32)value;
                            this.InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
                        }
                        if (IsEmptyValue(value))
                            _filterGroupBaseData.SetNull("GRPTYPE");
                        else
                            _filterGroupBaseData.SetNotNull("GRPTYPE");
                    }
                    else {
                        oResults = new Result((int)StandardResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new ResultArgument[3]{new ResultArgument(name), new ResultArgument("System.Int32"), new ResultArgument(Convert.ToString(value))}));
                    }
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    if (value is String) {
                        if((String)value != _filterGroupBaseData.MODBY) {
                            _filterGroupBaseData.SetDirty("MODBY");
                            _filterGroupBaseData.MODBY = (String)value;
                            this.InternalOnPropertyChanged("MODBY", _filterGroupBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                            _filterGroupBaseData.SetNull("MODBY");
                        else
                            _filterGroupBaseData.SetNotNull("MODBY");
                    }
                    else {
                        oResults = new Result((int)StandardResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new ResultArgument[3]{new ResultArgument(name), new ResultArgument("System.String"), new ResultArgument(Convert.ToString(value))}));
                    }
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    if (value is DateTime) {
                        if((DateTime)value != _filterGroupBaseData.MODDTTM) {
                            _filterGroupBaseData.SetDirty("MODDTTM");
                            _filterGroupBaseData.MODDTTM = (DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", _filterGroupBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                            _filterGroupBaseData.SetNull("MODDTTM");
                        else
                            _filterGroupBaseData.SetNotNull("MODDTTM");
                    }
                    else {
                        oResults = new Result((int)StandardResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new ResultArgument[3]{new ResultArgument(name), new ResultArgument("System.DateTime"), new ResultArgument(Convert.ToString(value))}));
                    }
                    break;
                case "NAME":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    if (value is String) {
                        if((String)value != _filterGroupBaseData.NAME) {
                            _filterGroupBaseData.SetDirty("NAME");
        
                            // Clear the ValidationState of the current component and all other components in memory
                            this.IsValid = false; 
                            _filterGroupBaseData.NAME = (String)value;
                            this.InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);
                            if (IsEmptyValue(value)) {
                                SetDataValue("USEFILTERGRPKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value))
                            _filterGroupBaseData.SetNull("NAME");
                        else
                            _filterGroupBaseData.SetNotNull("NAME");
                    }
                    else {
                        oResults = new Result((int)StandardResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new ResultArgument[3]{new ResultArgument(name), new ResultArgument("System.String"), new ResultArgument(Convert.ToString(value))}));
                    }
                    break;
                case "SHOWALLCODE":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey(); 
                    if (value is String) {
                        if((String)value != _filterGroupBaseData.SHOWALLCODE) {
                            _filterGroupBaseData.SetDirty("SHOWALLCODE");
                            _filterGroupBaseData.SHOWALLCODE = (String)value;
                            this.InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
                        }
                        if (IsEmptyValue(value))
                            _filterGroupBaseData.SetNull("SHOWALLCODE");
                        else
                            _filterGroupBaseData.SetNotNull("SHOWALLCODE");
                    }
                    else {
                        oResults = new Result((int)StandardResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new ResultArgument[3]{new ResultArgument(name), new ResultArgument("System.String"), new ResultArgument(Convert.ToString(value))}));
                    }
                    break;
                case "USEFILTERGRPKEY":
                    if (value is Int32) {
                        if((Int32)value != _filterGroupBaseData.USEFILTERGRPKEY) {
                            _filterGroupBaseData.SetDirty("USEFILTERGRPKEY");
        
                            // Clear the ValidationState of the current component and all other components in memory
                            this.IsValid = false; 
        
                            this.IsLoaded = false;
                            _filterGroupBaseData.USEFILTERGRPKEY = (Int32)value;
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("USEFILTERGRPKEY", _filterGroupBaseData.USEFILTERGRPKEY);
                        }
                        if (IsEmptyValue(value))
                            _filterGroupBaseData.SetNull("USEFILTERGRPKEY");
                        else
                            _filterGroupBaseData.SetNotNull("USEFILTERGRPKEY");
                    }
                    else {
                        oResults = new Result((int)StandardResultCode.ComponentInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new ResultArgument[3]{new ResultArgument(name), new ResultArgument("System.Int32"), new ResultArgument(Convert.ToString(value))}));
                    }
                    break;
                default:
                    oResults = base.SetDataValue(name, value);
                    break;
            }

            return oResults;
        }
        /// <summary>Default Value for the Component properties</summary>
        public override void SetDefaultValues() {
            _filterGroupBaseData.ADDBY = NullDefault.StringDefault;
            _filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _filterGroupBaseData.GRPTYPE = 0;
            _filterGroupBaseData.MODBY = NullDefault.StringDefault;
            _filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _filterGroupBaseData.NAME = NullDefault.StringDefault;
            _filterGroupBaseData.SHOWALLCODE = NullDefault.StringDefault;
            _filterGroupBaseData.USEFILTERGRPKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion VoidHelpers
    #endregion FilterGroupBase Class
    }
}
