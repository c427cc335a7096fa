using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use {
    #region ApplWorkGroupLinkBase
    /// <summary>
    /// This is the base class that contains properties and methods for Use.ApplWorkGroupLink.
    /// </summary>
    ///
    /// <remarks>
    /// This is the base class that contains properties and methods for Use.ApplWorkGroupLink. This class by default should 
    /// not be extended and modified. CDR provide a default subclass file for which users can put customization code into it. Any 
    /// customization to the methods and properties in base class may not be promoted to the next version.
    /// </remarks>
    ///
    [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplWorkGroupLinkBase : Welririx.Core.Business.LinkComponent, IApplWorkGroupLinkBase {

        /// <summary>
        /// The cached in-memory schema for this table.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        private ApplWorkGroupLinkBaseData _applWorkGroupLinkBaseData = new ApplWorkGroupLinkBaseData();

        #region Construction and Finalization
        /// <summary>
        /// This is the public constructor.
        /// </summary>
        public ApplWorkGroupLinkBase() : base() {
            //
            // Set up the table name and key columns
            //
            m_sTableName = "USEAPPLWORKGRPLINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGROUPLINKKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APPLWORKGRP"));
            this.IDColumns.Add(new DBRef(m_sTableName, "WORKOCCFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
            

            //
            // Set up default values
            //
            SetDefaultValues();
        }

        /// <summary>
        /// This is the deserialization constructor.
        /// </summary>
        public ApplWorkGroupLinkBase(SerializationInfo info, StreamingContext context)
        : base(info, context) {

            //
            // Set up the table name and key columns
            //
            m_sTableName = "USEAPPLWORKGRPLINK";
            this.KeyColumns.Add(new DBRef(m_sTableName, "APPLWORKGROUPLINKKEY"));
            this.IDColumns.Add(new DBRef(m_sTableName, "APPLWORKGRP"));
            this.IDColumns.Add(new DBRef(m_sTableName, "WORKOCCFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
            this.ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
            

            //
            // Set up default values
            //
            SetDefaultValues();
        }
        #endregion

        #region Relationships
        /// <summary>
        /// The Work Group to be associated with 
        /// </summary>
        ///
        /// <remarks>
        /// The Work Group to be associated with 
        /// </remarks>
        ///
        public virtual IFilterGroup ApplWorkGroup {

            get {
                //load this component's data
                if (CanAutoLoad("APPLWORKGRP")) LoadByKey();

                //Get child object
                Result r = null;
                IComponent o = null;

                if(_applWorkGroupLinkBaseData.APPLWORKGRP == NullDefault.IntDefault) {
                    _applWorkGroupLinkBaseData.APPLWORKGRP = 1;
                    _applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
                }

                r = GetChild("Welririx.CDR.Use.FilterGroup", "ApplWorkGroup", ref o, true);
                if (r[0].Code == (int) ResultCode.SuccessSetObject) {
                    ((IFilterGroupBase)(IFilterGroup)o).FilterGroupKey = _applWorkGroupLinkBaseData.APPLWORKGRP; 
                } else if (!System.Object.ReferenceEquals(o, null)) {
                    // update the FK field
                    _applWorkGroupLinkBaseData.APPLWORKGRP = ((IFilterGroupBase)(IFilterGroup)o).FilterGroupKey;
                    InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);
                }

                return (IFilterGroup)o;
            }

            set {
                //load this component's data
                if (CanAutoLoad("APPLWORKGRP")) LoadByKey();

                bool isDirty = false;
                //
                // Clear the ID fields, if the object is being reset to null
                //
                if (((value == null) && (_applWorkGroupLinkBaseData.APPLWORKGRP != NullDefault.IntDefault)) ||
                    ((value != null) && (_applWorkGroupLinkBaseData.APPLWORKGRP != ((IFilterGroupBase)value).FilterGroupKey))) {

                    _applWorkGroupLinkBaseData.SetDirty("APPLWORKGRP");
                    isDirty = true;
                    IsValid = false;

                    if (IsEmptyValue(value)) {
                        // clear the primary key
                        // Do not go through the setter because we do not want to remove the child
                        ApplWorkGroupLinkKey = NullDefault.IntDefault;
                    }
                }

                if((value == null) || ((IFilterGroupBase)value).FilterGroupKey == 0) {
                    RemoveChild("Welririx.CDR.Use.FilterGroup", "ApplWorkGroup");
                    _applWorkGroupLinkBaseData.APPLWORKGRP = 1;             //Set to empty key
                } else {
                    SetChild("Welririx.CDR.Use.FilterGroup", "ApplWorkGroup", value);
                    _applWorkGroupLinkBaseData.APPLWORKGRP = ((IFilterGroupBase)value).FilterGroupKey; 
                }

                _applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");

                if (isDirty) {
                    InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);
                }
            }
        }
        /// <summary>
        /// The Work Group To Whom This Link is Associated
        /// </summary>
        ///
        /// <remarks>
        /// The Work Group To Whom This Link is Associated
        /// </remarks>
        ///
        public virtual IFilterGroup WorkOccGroup {

            get {
                //load this component's data
                if (CanAutoLoad("WORKOCCFILTERGRP")) LoadByKey();

                //Get child object
                Result r = null;
                IComponent o = null;

                if(_applWorkGroupLinkBaseData.WORKOCCFILTERGRP == NullDefault.IntDefault) {
                    _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = 1;
                    _applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
                }

                r = GetChild("Welririx.CDR.Use.FilterGroup", "WorkOccGroup", ref o, true);
                if (r[0].Code == (int) ResultCode.SuccessSetObject) {
                    ((IFilterGroupBase)(IFilterGroup)o).FilterGroupKey = _applWorkGroupLinkBaseData.WORKOCCFILTERGRP; 
                } else if (!System.Object.ReferenceEquals(o, null)) {
                    // update the FK field
                    _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = ((IFilterGroupBase)(IFilterGroup)o).FilterGroupKey;
                    InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
                }

                return (IFilterGroup)o;
            }

            set {
                //load this component's data
                if (CanAutoLoad("WORKOCCFILTERGRP")) LoadByKey();

                bool isDirty = false;
                //
                // Clear the ID fields, if the object is being reset to null
                //
                if (((value == null) && (_applWorkGroupLinkBaseData.WORKOCCFILTERGRP != NullDefault.IntDefault)) ||
                    ((value != null) && (_applWorkGroupLinkBaseData.WORKOCCFILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))) {

                    _applWorkGroupLinkBaseData.SetDirty("WORKOCCFILTERGRP");
                    isDirty = true;
                    IsValid = false;

                    if (IsEmptyValue(value)) {
                        // clear the primary key
                        // Do not go through the setter because we do not want to remove the child
                        ApplWorkGroupLinkKey = NullDefault.IntDefault;
                    }
                }

                if((value == null) || ((IFilterGroupBase)value).FilterGroupKey == 0) {
                    RemoveChild("Welririx.CDR.Use.FilterGroup", "WorkOccGroup");
                    _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = 1;             //Set to empty key
                } else {
                    SetChild("Welririx.CDR.Use.FilterGroup", "WorkOccGroup", value);
                    _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = ((IFilterGroupBase)value).FilterGroupKey; 
                }

                _applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");

                if (isDirty) {
                    InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
                }
            }
        }
        #endregion

        #region Properties

       public virtual int ApplWorkGroupLinkKey {

            get {
                return _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY;
            }

            set {
                
                bool notifyParent = false;
                bool isDirty = false;
                if (!(_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY == value)) {

                    _applWorkGroupLinkBaseData.SetDirty("APPLWORKGROUPLINKKEY");
                    isDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }        

                if (IsEmptyValue(value)) {
                    _applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
                    _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = NullDefault.IntDefault;
                }
                else{
                    _applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
                    _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = value;
                }            

                if (notifyParent) {
                    NotifyParent();
                }  

                if (isDirty) {
                    InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
                }                
            }
            
        }

       /// <summary>
       /// Returns an unmodifiable value
       /// </summary>
      public override string SystemLicense {
         get { return "CDR Use"; }
      }

        #endregion


        /// <summary>
        /// Gets a collection of properties wrapped in an object.  This allows the 
        /// data to be passed to another AppServer without type knowledge.
        /// </summary>
        /// <returns>The object containing the properties</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore{
            get{
                return _applWorkGroupLinkBaseData;
            }
        }

        #region CheckAll
        /// <summary>
        /// This method checks all the required properties have valid values.
        /// </summary>
        ///
        /// <remarks>
        /// This method checks all the required properties have valid values.
        /// Returns a cumulative result object.
        /// Required properties can also be null (each prop has to be tested individually).
        /// </remarks>
        ///
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            Result childResult = Result.Success;

            // call the base class
            result = base.CheckAllRequired();
            if (ApplWorkGroup != null) {
                childResult = ((IComponent)ApplWorkGroup).CheckRequiredIDs();
            }
            if (((IComponent)ApplWorkGroup).IsNullRec || IsNull("APPLWORKGRP") || !childResult.IsSuccess) {
                result = result.Add(childResult);
                result = result.Add(
                    new Result(4717001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ApplWorkGroup", "ApplWorkGroupLink" }))
                );
            }

            if (IsNull("APPLWORKGROUPLINKKEY") && ComponentStatus != ComponentProcessStatus.Create) {
                result = result.Add(
                    new Result(4717000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ApplWorkGroupLinkKey", "ApplWorkGroupLink" }))
                );
            }

            if (WorkOccGroup != null) {
                childResult = ((IComponent)WorkOccGroup).CheckRequiredIDs();
            }
            if (((IComponent)WorkOccGroup).IsNullRec || IsNull("WORKOCCFILTERGRP") || !childResult.IsSuccess) {
                result = result.Add(childResult);
                result = result.Add(
                    new Result(4717003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "WorkOccGroup", "ApplWorkGroupLink" }))
                );
            }



            return result;
        }

        #endregion

        #region CheckChildrenInDatabase
        /// <summary>
        /// This method checks all child objects are in database.
        /// </summary>
        ///
        /// <remarks>
        /// This method checks all child objects are in the database.
        /// Returns a cumulative result object.
        /// Only check objects that are not null and that are loaded.
        /// </remarks>
        ///
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result childResult = Result.Success;

            // call the base class
            result = base.CheckChildrenInDatabase();


            if (ApplWorkGroup != null) {
                childResult = ((IComponent)ApplWorkGroup).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    result = result.Add(
                        new Result(4717002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplWorkGroup" }))
                    );
                    result = result.Add(childResult);
                } else if (IsDirty("APPLWORKGRP") && !((IComponent)ApplWorkGroup).IsEffective && ((IReadOnlyComponent)ApplWorkGroup).IsLoaded) {
                    result = result.Add(
                        new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplWorkGroup" }))
                        );
                } else {
                    ApplWorkGroup = ApplWorkGroup;
                }
            }

            if (WorkOccGroup != null) {
                childResult = ((IComponent)WorkOccGroup).CheckInDatabase();
                if (!childResult.IsSuccess) {
                    result = result.Add(
                        new Result(4717004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "WorkOccGroup" }))
                    );
                    result = result.Add(childResult);
                } else if (IsDirty("WORKOCCFILTERGRP") && !((IComponent)WorkOccGroup).IsEffective && ((IReadOnlyComponent)WorkOccGroup).IsLoaded) {
                    result = result.Add(
                        new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "WorkOccGroup" }))
                        );
                } else {
                    WorkOccGroup = WorkOccGroup;
                }
            }




            return result;
        }

        #endregion

        /// <summary>
        /// This method is used to extract property's value from the component.
        /// </summary>
        /// <param name="name">The public name of the property</param>
        /// <returns>
        /// The value of the property being extracted.  If the property is null a 
        /// .NET null is returned.  If the type of property does not exist a 
        /// System.InvalidOperationException is thrown.
        /// </returns>
        public override object GetDataValue(string name) {
            object obj = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    obj = _applWorkGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    obj = _applWorkGroupLinkBaseData.ADDDTTM;
                    break;
                case "APPLWORKGROUPLINKKEY":
                    obj = _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY;
                    break;
                case "APPLWORKGRP":
                    if (CanAutoLoad(name)) LoadByKey();
                    obj = _applWorkGroupLinkBaseData.APPLWORKGRP;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    obj = _applWorkGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    obj = _applWorkGroupLinkBaseData.MODDTTM;
                    break;
                case "WORKOCCFILTERGRP":
                    if (CanAutoLoad(name)) LoadByKey();
                    obj = _applWorkGroupLinkBaseData.WORKOCCFILTERGRP;
                    break;
                default:
                    obj = base.GetDataValue(name);
                    break;
            }
            return obj;

        }
        #region FK Relationship methods
        /// <summary>
        /// This method populates the relationship pool with information about this component's relationships to other components.
        /// </summary>
        /// <param name="oFKRelationships">The relationship pool to populate</param>
        /// <returns>The error information.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result oResult = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_APPLWORKGRP_APPLWORK1")) {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_APPLWORKGRP_APPLWORK";
                oCRelation.FromProdFamAndTable  = "CDR.Use.USEAPPLWORKGRPLINK";
                oCRelation.FromKey              = "APPLWORKGRP";
                oCRelation.ToProdFamAndTable    = "CDR.Use.USEFILTERGRP";
                oCRelation.ToKey                = "USEFILTERGRPKEY";
                oCRelation.CommonID             = "WorkOccRelationships";
                oFKRelationships.Add("FK_APPLWORKGRP_APPLWORK1", oCRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_APPLWORKGRP_FILTERGRP1")) {
                CRelation oCRelation = new CRelation();
                oCRelation.Name = "FK_APPLWORKGRP_FILTERGRP";
                oCRelation.FromProdFamAndTable  = "CDR.Use.USEAPPLWORKGRPLINK";
                oCRelation.FromKey              = "WORKOCCFILTERGRP";
                oCRelation.ToProdFamAndTable    = "CDR.Use.USEFILTERGRP";
                oCRelation.ToKey                = "USEFILTERGRPKEY";
                oCRelation.CommonID             = "ApplWorkRelationships";
                oFKRelationships.Add("FK_APPLWORKGRP_FILTERGRP1", oCRelation);
            }
            return oResult;
        }

        #endregion
        #region Table Structure methods
        /// <summary>
        /// This method returns the in-memory schema for this table and all the associated properties and constraints.
        /// </summary>
        /// <param name="oTable">Will contain the in-memory schema (metadata)</param>
        /// <returns>The error information.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            SchemaColumn c;

            if (m_SchemaTable == null) {
                lock (m_SchemaTableSync) {
                    if (m_SchemaTable == null) {
                        oTable = new SchemaTable();
                        oTable.Name = "USEAPPLWORKGRPLINK";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "ApplWorkGroupLink";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.ApplWorkGroupLink";
                        oTable.TableType = TableType.Reference;
                        c = new SchemaColumn();
                        c.Name = "ADDBY";
                        c.CommonID = "AddedBy";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 30;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", c);

                        c = new SchemaColumn();
                        c.Name = "ADDDTTM";
                        c.CommonID = "AddedDateTime";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "GETDATE()";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", c);

                        c = new SchemaColumn();
                        c.Name = "APPLWORKGRP";
                        c.CommonID = "ApplWorkGroup";
                        c.DataType = "I";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "1";
                        c.HasCheckConstraint = false;
                        c.FKey = "CDR.Use.USEFILTERGRP";
                        c.FKeyAsCommonID = "CDR.Use.FilterGroup";
                        c.FKeyColName = "USEFILTERGRPKEY";
                        c.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ApplWorkGroup");
                        oTable.Columns.Add("APPLWORKGRP", c);

                        c = new SchemaColumn();
                        c.Name = "APPLWORKGROUPLINKKEY";
                        c.CommonID = "ApplWorkGroupLinkKey";
                        c.DataType = "I";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "1";
                        c.HasCheckConstraint = false;
                        c.Key = "PRIMARY";
                        c.RefTable = "ZEQ_USEAPPLWORKGRPLINK";
                        oTable.PrimaryKeyColl.Add("APPLWORKGROUPLINKKEY");
                        oTable.Columns.Add("APPLWORKGROUPLINKKEY", c);

                        c = new SchemaColumn();
                        c.Name = "MODBY";
                        c.CommonID = "LastModifiedBy";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 30;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", c);

                        c = new SchemaColumn();
                        c.Name = "MODDTTM";
                        c.CommonID = "LastModifiedDateTime";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", c);

                        c = new SchemaColumn();
                        c.Name = "WORKOCCFILTERGRP";
                        c.CommonID = "WorkOccGroup";
                        c.DataType = "I";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "1";
                        c.HasCheckConstraint = false;
                        c.FKey = "CDR.Use.USEFILTERGRP";
                        c.FKeyAsCommonID = "CDR.Use.FilterGroup";
                        c.FKeyColName = "USEFILTERGRPKEY";
                        c.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("WorkOccGroup");
                        oTable.Columns.Add("WORKOCCFILTERGRP", c);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }
        #endregion
        #region Child collection methods
        /// <summary>
        /// This method returns the tablename for the child collection keyed off the FK reference CommonID.
        /// </summary>
        /// <param name="sFKCommonID">The fkey CommonID reference</param>
        /// <returns>The name of the child collection table.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null; 
        }
        #endregion

        #region GetTheSchemaTable Method
        /// <summary>
        /// This method gets the in-memory schema object for this component with the parent's columns merged.
        /// </summary>
        /// <param name="oTable">Will contain the in-memory schema (metadata)</param>
        /// <returns>The error information.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            Result oResult = Result.Success;
            oTable = null;

            oResult = GetSchemaTable (out oTable);
            if (oResult.IsSuccess) {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }
        #endregion

        /// <summary>
        /// This method is used to set property's value on the component.
        /// </summary>
        /// <param name="name">The public name of the property</param>
        /// <param name="value">The new value of the property</param>
        /// <returns>A result indicating success or failure.</returns>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
              case "ADDBY":
                  if (CanAutoLoad(name)) LoadByKey();
                  if (value is System.String) {
                       if ((string)value != _applWorkGroupLinkBaseData.ADDBY) {
                           _applWorkGroupLinkBaseData.SetDirty("ADDBY");
                           _applWorkGroupLinkBaseData.ADDBY = (string)value;
                           InternalOnPropertyChanged("ADDBY", _applWorkGroupLinkBaseData.ADDBY);
                       }
                       if (IsEmptyValue(value)) {
                           _applWorkGroupLinkBaseData.SetNull("ADDBY");
                       } else {
                           _applWorkGroupLinkBaseData.SetNotNull("ADDBY");
                       }  
				   } else {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
                   }
                  break;
              case "ADDDTTM":
                  if (CanAutoLoad(name)) LoadByKey();
                  if (value is System.DateTime) {
                       if ((DateTime)value != _applWorkGroupLinkBaseData.ADDDTTM) {
                           _applWorkGroupLinkBaseData.SetDirty("ADDDTTM");
                           _applWorkGroupLinkBaseData.ADDDTTM = (DateTime)value;
                           InternalOnPropertyChanged("ADDDTTM", _applWorkGroupLinkBaseData.ADDDTTM);
                       }
                       if (IsEmptyValue(value)) {
                           _applWorkGroupLinkBaseData.SetNull("ADDDTTM");
                       } else {
                           _applWorkGroupLinkBaseData.SetNotNull("ADDDTTM");
                       }  
				   } else {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", Convert.ToString(value)}));
                   }
                  break;
              case "APPLWORKGROUPLINKKEY":
                  if (value is System.Int32) {
                       if ((int)value != _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY) {
                           _applWorkGroupLinkBaseData.SetDirty("APPLWORKGROUPLINKKEY");
                           IsValid = false;
                           IsLoaded = false;
                           _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = (int)value;
                           NotifyParent();                                                      
                           InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
                       }
                       if (IsEmptyValue(value)) {
                           _applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
                       } else {
                           _applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
                       }  
				   } else {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
                   }
                  break;
              case "APPLWORKGRP":
                  if (CanAutoLoad(name)) LoadByKey();
                  if (value is System.Int32) {
                       if ((int)value != _applWorkGroupLinkBaseData.APPLWORKGRP) {
                           _applWorkGroupLinkBaseData.SetDirty("APPLWORKGRP");
                           IsValid = false;
                           _applWorkGroupLinkBaseData.APPLWORKGRP = (int)value;
                           InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);
                           if (IsEmptyValue(value)) {
                               // Remove CHILD
                               SetDataValue("APPLWORKGROUPLINKKEY", NullDefault.IntDefault);
                           }
                       }
                       if (IsEmptyValue(value)) {
                           _applWorkGroupLinkBaseData.SetNull("APPLWORKGRP");
                       } else {
                           _applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
                       }  
				   } else {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
                   }
                  break;
              case "MODBY":
                  if (CanAutoLoad(name)) LoadByKey();
                  if (value is System.String) {
                       if ((string)value != _applWorkGroupLinkBaseData.MODBY) {
                           _applWorkGroupLinkBaseData.SetDirty("MODBY");
                           _applWorkGroupLinkBaseData.MODBY = (string)value;
                           InternalOnPropertyChanged("MODBY", _applWorkGroupLinkBaseData.MODBY);
                       }
                       if (IsEmptyValue(value)) {
                           _applWorkGroupLinkBaseData.SetNull("MODBY");
                       } else {
                           _applWorkGroupLinkBaseData.SetNotNull("MODBY");
                       }  
				   } else {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.String", Convert.ToString(value)}));
                   }
                  break;
              case "MODDTTM":
                  if (CanAutoLoad(name)) LoadByKey();
                  if (value is System.DateTime) {
                       if ((DateTime)value != _applWorkGroupLinkBaseData.MODDTTM) {
                           _applWorkGroupLinkBaseData.SetDirty("MODDTTM");
                           _applWorkGroupLinkBaseData.MODDTTM = (DateTime)value;
                           InternalOnPropertyChanged("MODDTTM", _applWorkGroupLinkBaseData.MODDTTM);
                       }
                       if (IsEmptyValue(value)) {
                           _applWorkGroupLinkBaseData.SetNull("MODDTTM");
                       } else {
                           _applWorkGroupLinkBaseData.SetNotNull("MODDTTM");
                       }  
				   } else {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.DateTime", Convert.ToString(value)}));
                   }
                  break;
              case "WORKOCCFILTERGRP":
                  if (CanAutoLoad(name)) LoadByKey();
                  if (value is System.Int32) {
                       if ((int)value != _applWorkGroupLinkBaseData.WORKOCCFILTERGRP) {
                           _applWorkGroupLinkBaseData.SetDirty("WORKOCCFILTERGRP");
                           IsValid = false;
                           _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = (int)value;
                           InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
                           if (IsEmptyValue(value)) {
                               // Remove CHILD
                               SetDataValue("APPLWORKGROUPLINKKEY", NullDefault.IntDefault);
                           }
                       }
                       if (IsEmptyValue(value)) {
                           _applWorkGroupLinkBaseData.SetNull("WORKOCCFILTERGRP");
                       } else {
                           _applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
                       }  
				   } else {
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string [] {name, "System.Int32", Convert.ToString(value)}));
                   }
                  break;
           default:
                  result = base.SetDataValue (name, value);
                  break;
            }
            return result;
        }

        /// <summary>
        /// This method sets the default values of the component's data.
        /// </summary>
        public override void SetDefaultValues() {
            _applWorkGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _applWorkGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = NullDefault.IntDefault;
            _applWorkGroupLinkBaseData.APPLWORKGRP = NullDefault.IntDefault;
            _applWorkGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _applWorkGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applWorkGroupLinkBaseData.WORKOCCFILTERGRP = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #region DataContainer
        /// <summary>
        /// This class is used to store component data.
        /// </summary>
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ApplWorkGroupLinkBaseData : ComponentData<ApplWorkGroupLinkBaseData> {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int APPLWORKGROUPLINKKEY;
            public int APPLWORKGRP;
            public string MODBY;
            public DateTime MODDTTM;
            public int WORKOCCFILTERGRP;
            /// <summary>
            /// This is the data constructor.
            /// </summary>
            public ApplWorkGroupLinkBaseData() : base(7) { }
            /// <summary>
            /// Gets the index of property value in the Store
            /// </summary>
            /// <param name="name">the public property name</param>
            /// <returns>Returns the local index.  If the property is not found it return -1.</returns>
            public override int GetColumnIndex(string name) {
                int i = -1;           
               switch (name.ToUpper()) {
                  case "ADDBY":
                     i = (int)FIELD_NAME.ADDBY;
                     break;
                  case "ADDDTTM":
                     i = (int)FIELD_NAME.ADDDTTM;
                     break;
                  case "APPLWORKGROUPLINKKEY":
                     i = (int)FIELD_NAME.APPLWORKGROUPLINKKEY;
                     break;
                  case "APPLWORKGRP":
                     i = (int)FIELD_NAME.APPLWORKGRP;
                     break;
                  case "MODBY":
                     i = (int)FIELD_NAME.MODBY;
                     break;
                  case "MODDTTM":
                     i = (int)FIELD_NAME.MODDTTM;
                     break;
                  case "WORKOCCFILTERGRP":
                     i = (int)FIELD_NAME.WORKOCCFILTERGRP;
                     break;
                }
                return i;
            }
            /// <summary>
            /// This method copies the data from one object to another.
            /// </summary>
            /// <param name="from">The data to copy from.</param>
            /// <param name="to">The data to copy to.</param>
            protected override void Copy (ApplWorkGroupLinkBaseData from, ApplWorkGroupLinkBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLWORKGROUPLINKKEY = from.APPLWORKGROUPLINKKEY;
                to.APPLWORKGRP = from.APPLWORKGRP;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.WORKOCCFILTERGRP = from.WORKOCCFILTERGRP;
            }
            #region Enums
            private enum FIELD_NAME {
                ADDBY,
                ADDDTTM,
                APPLWORKGROUPLINKKEY,
                APPLWORKGRP,
                MODBY,
                MODDTTM,
                WORKOCCFILTERGRP
            }
            #endregion
        }
        #endregion DataContainer
    }
    #endregion    
}
