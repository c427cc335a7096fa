using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Resources;
using Welririx.CDR.Use;
namespace Welririx.CDR.Use{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public  abstract class UseReviewAssignmentBase : Component, IUseReviewAssignmentBase
	{
		protected static SchemaTable m_SchemaTable = null; // pointer to the singleton schema table for this table
		UseReviewAssignmentBaseData _useReviewAssignmentBaseData = new UseReviewAssignmentBaseData();
	#region Constructors
		public UseReviewAssignmentBase() : base()
		{
			m_sTableName = "USERVWASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName,"ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName,"ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName,"REVIEWTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"USETYPEKEY"));
			SetDefaultValues();
		}
		public UseReviewAssignmentBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "USERVWASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName,"ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName,"ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName,"REVIEWTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"USETYPEKEY"));
			SetDefaultValues();
		}

	#endregion

	#region Public Properties
		///<summary>
		/// Name of Assignment code belonging to the Assignment Group and Inspection Type and Use Type combination. 
		///</summary>
		public virtual string AssignmentArea
		{
			get
			{
				if (CanAutoLoad( "ASSGNAREA" ))
					LoadByKey();
				return _useReviewAssignmentBaseData.ASSGNAREA;
			}
		  
			set
			{
				if (CanAutoLoad("ASSGNAREA"))
					LoadByKey();
				bool changed = false;
				// Check if this is a change of value
				if (_useReviewAssignmentBaseData.ASSGNAREA != value)
				{
					_useReviewAssignmentBaseData.SetDirty("ASSGNAREA");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
						AssignmentKey = NullDefault.IntDefault;
				}

				// set value
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentBaseData.SetNull("ASSGNAREA");
					_useReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
				}
				else
				{
					_useReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
					_useReviewAssignmentBaseData.ASSGNAREA = value;
				}

				// Only fire event when we find real row variance.
				if (changed)
					InternalOnPropertyChanged("ASSGNAREA", _useReviewAssignmentBaseData.ASSGNAREA);
			}
		}

		///<summary>
		/// The combined Assignment Group, Inspection Type and Use Type being assigned.
		///</summary>
		public virtual IUseReviewAssignmentGroup AssignmentGroup
		{
			get
			{
				if (CanAutoLoad("ASSGNGROUP"))
					LoadByKey();

				Result retResult = null;
				IComponent comp = null;

				if (_useReviewAssignmentBaseData.ASSGNGROUP == NullDefault.IntDefault)
				{
					_useReviewAssignmentBaseData.ASSGNGROUP = 1;
					_useReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
				}

				retResult = GetChild("Welririx.CDR.Use.UseReviewAssignmentGroup", "AssignmentGroup", ref comp, true);

				// If there is no row in the DB, use the key for the child and return null, possibly update the key
				if (retResult[0].Code == 30L)
                {
					((UseReviewAssignmentGroup)comp).AssignmentGroupKey = _useReviewAssignmentBaseData.ASSGNGROUP;
				}
				else if (comp != null)
				{
					UseReviewAssignmentGroup retComp = comp as UseReviewAssignmentGroup;
					_useReviewAssignmentBaseData.ASSGNGROUP = retComp.AssignmentGroupKey;
					InternalOnPropertyChanged("ASSGNGROUP", _useReviewAssignmentBaseData.ASSGNGROUP);
				}
				return (IUseReviewAssignmentGroup)comp;
			}

			set
			{
				if (CanAutoLoad("ASSGNGROUP"))
					LoadByKey();
				bool changed = false;
				// Check if this is a change of value
				if ((value == null && _useReviewAssignmentBaseData.ASSGNGROUP != NullDefault.IntDefault) || 
                    (value != null  && _useReviewAssignmentBaseData.ASSGNGROUP != ((IUseReviewAssignmentGroupBase)value).AssignmentGroupKey))
				{
					_useReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
						AssignmentKey = NullDefault.IntDefault;
				}

                if (value == null || ((IUseReviewAssignmentGroupBase)value).AssignmentGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.UseReviewAssignmentGroup", "AssignmentGroup");
					_useReviewAssignmentBaseData.ASSGNGROUP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.UseReviewAssignmentGroup", "AssignmentGroup", ((IComponent)value));
					_useReviewAssignmentBaseData.ASSGNGROUP = ((IUseReviewAssignmentGroupBase)value).AssignmentGroupKey;
				}
				_useReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                // Only fire event when we find real row variance.
                if (changed)
                    InternalOnPropertyChanged("ASSGNGROUP", _useReviewAssignmentBaseData.ASSGNGROUP);
            }
		}

		///<summary>
		/// Row\'s system key. 
		///</summary>
		public virtual int AssignmentKey
		{
			get
			{
				return _useReviewAssignmentBaseData.ASSGNKEY;
			}
		  
			set
			{
				bool tellParent  = false;
				bool changed = false;
				// Check if this is a change of value
				if (_useReviewAssignmentBaseData.ASSGNKEY != value)
				{
					_useReviewAssignmentBaseData.SetDirty("ASSGNKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					tellParent = true;
				}

				// set value
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentBaseData.SetNull("ASSGNKEY");
					_useReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
				else
				{
					_useReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
					_useReviewAssignmentBaseData.ASSGNKEY = value;
				}

				// Only notify parent when there is a real number of row variance
				if (tellParent)
					NotifyParent();

				// Only fire event when we find real row variance.
				if (changed)
					InternalOnPropertyChanged("ASSGNKEY", _useReviewAssignmentBaseData.ASSGNKEY);
			}
		}

		///<summary>
		/// Indicates the person who will be responsible for scheduling or reviewing this inspection area 
		///</summary>
		public virtual IEmployee Reviewer
		{
			get
			{
				if (CanAutoLoad("REVIEWER"))
					LoadByKey();

				Result retResult = null;
				IComponent comp = null;

				if (_useReviewAssignmentBaseData.REVIEWER == NullDefault.StringDefault)
				{
					_useReviewAssignmentBaseData.REVIEWER = " ";
					_useReviewAssignmentBaseData.SetNotNull("REVIEWER");
				}

				retResult = GetChild("Welririx.Resources.Employee", "Reviewer", ref comp, true);

				// If there is no row in the DB, use the key for the child and return null, possibly update the key
				if (retResult[0].Code == 30L)
                {
					((Employee)comp).EmployeeID = _useReviewAssignmentBaseData.REVIEWER;
				}
				else if (comp != null)
				{
					Employee retComp = comp as Employee;
					_useReviewAssignmentBaseData.REVIEWER = retComp.EmployeeID;
					InternalOnPropertyChanged("REVIEWER", _useReviewAssignmentBaseData.REVIEWER);
				}
				return (IEmployee)comp;
			}

			set
			{
				if (CanAutoLoad("REVIEWER"))
					LoadByKey();
				bool changed = false;
				// Check if this is a change of value
				if ((value == null && _useReviewAssignmentBaseData.REVIEWER != NullDefault.StringDefault) || 
                    (value != null  && _useReviewAssignmentBaseData.REVIEWER != ((IEmployeeBase)value).EmployeeID))
				{
					_useReviewAssignmentBaseData.SetDirty("REVIEWER");
					changed = true;
				}

                if (value == null || ((IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "Reviewer");
					_useReviewAssignmentBaseData.REVIEWER = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Reviewer", ((IComponent)value));
					_useReviewAssignmentBaseData.REVIEWER = ((IEmployeeBase)value).EmployeeID;
				}
				_useReviewAssignmentBaseData.SetNotNull("REVIEWER");
                // Only fire event when we find real row variance.
                if (changed)
                    InternalOnPropertyChanged("REVIEWER", _useReviewAssignmentBaseData.REVIEWER);
            }
		}

		///<summary>
		/// Foreign key field to the type of Inspection.  
		///</summary>
		public virtual IReviewType ReviewType
		{
			get
			{
				if (CanAutoLoad("REVIEWTYPEKEY"))
					LoadByKey();

				Result retResult = null;
				IComponent comp = null;

				if (_useReviewAssignmentBaseData.REVIEWTYPEKEY == NullDefault.IntDefault)
				{
					_useReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
					_useReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
				}

				retResult = GetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ref comp, true);

				// If there is no row in the DB, use the key for the child and return null, possibly update the key
				if (retResult[0].Code == 30L)
                {
					((ReviewType)comp).ReviewTypeKey = _useReviewAssignmentBaseData.REVIEWTYPEKEY;
				}
				else if (comp != null)
				{
					ReviewType retComp = comp as ReviewType;
					_useReviewAssignmentBaseData.REVIEWTYPEKEY = retComp.ReviewTypeKey;
					InternalOnPropertyChanged("REVIEWTYPEKEY", _useReviewAssignmentBaseData.REVIEWTYPEKEY);
				}
				return (IReviewType)comp;
			}

			set
			{
				if (CanAutoLoad("REVIEWTYPEKEY"))
					LoadByKey();
				bool changed = false;
				// Check if this is a change of value
				if ((value == null && _useReviewAssignmentBaseData.REVIEWTYPEKEY != NullDefault.IntDefault) || 
                    (value != null  && _useReviewAssignmentBaseData.REVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
				{
					_useReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
						AssignmentKey = NullDefault.IntDefault;
				}

                if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ReviewType", "ReviewType");
					_useReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ((IComponent)value));
					_useReviewAssignmentBaseData.REVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
				_useReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                // Only fire event when we find real row variance.
                if (changed)
                    InternalOnPropertyChanged("REVIEWTYPEKEY", _useReviewAssignmentBaseData.REVIEWTYPEKEY);
            }
		}

		///<summary>
		/// Foreign key field to the use type. 
		///</summary>
		public virtual IApplicationType UseType
		{
			get
			{
				if (CanAutoLoad("USETYPEKEY"))
					LoadByKey();

				Result retResult = null;
				IComponent comp = null;

				if (_useReviewAssignmentBaseData.USETYPEKEY == NullDefault.IntDefault)
				{
					_useReviewAssignmentBaseData.USETYPEKEY = 1;
					_useReviewAssignmentBaseData.SetNotNull("USETYPEKEY");
				}

				retResult = GetChild("Welririx.CDR.Use.ApplicationType", "UseType", ref comp, true);

				// If there is no row in the DB, use the key for the child and return null, possibly update the key
				if (retResult[0].Code == 30L)
                {
					((ApplicationType)comp).ApplicationTypeKey = _useReviewAssignmentBaseData.USETYPEKEY;
				}
				else if (comp != null)
				{
					ApplicationType retComp = comp as ApplicationType;
					_useReviewAssignmentBaseData.USETYPEKEY = retComp.ApplicationTypeKey;
					InternalOnPropertyChanged("USETYPEKEY", _useReviewAssignmentBaseData.USETYPEKEY);
				}
				return (IApplicationType)comp;
			}

			set
			{
				if (CanAutoLoad("USETYPEKEY"))
					LoadByKey();
				bool changed = false;
				// Check if this is a change of value
				if ((value == null && _useReviewAssignmentBaseData.USETYPEKEY != NullDefault.IntDefault) || 
                    (value != null  && _useReviewAssignmentBaseData.USETYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
				{
					_useReviewAssignmentBaseData.SetDirty("USETYPEKEY");
					changed = true;
					IsValid = false;
					if (IsEmptyValue(value))
						AssignmentKey = NullDefault.IntDefault;
				}

                if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ApplicationType", "UseType");
					_useReviewAssignmentBaseData.USETYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationType", "UseType", ((IComponent)value));
					_useReviewAssignmentBaseData.USETYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_useReviewAssignmentBaseData.SetNotNull("USETYPEKEY");
                // Only fire event when we find real row variance.
                if (changed)
                    InternalOnPropertyChanged("USETYPEKEY", _useReviewAssignmentBaseData.USETYPEKEY);
            }
		}

        public override string SystemLicense { get { return "CDR Use";} }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override Core.Business.IComponentData UnderlyingDataStore { get { return(IComponentData) _useReviewAssignmentBaseData; } }
		
    #endregion
	
	#region Check Child Methods
		/// <summary>
		/// Checks the data already in the class to see if any of the required fields have been missed
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result retResult = Result.Success;
			Result tmpResult = Result.Success;
			retResult = base.CheckAllRequired();
			if( IsNull("ASSGNAREA"))
			retResult = retResult.Add(new Result(4227000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentArea", "UseReviewAssignment")));
			
    		   
			if (AssignmentGroup != null) tmpResult = AssignmentGroup.CheckRequiredIDs();
            
			if (AssignmentGroup.IsNullRec || IsNull("ASSGNGROUP") || tmpResult.IsSuccess == false)
			{
				retResult = retResult.Add(tmpResult);
				retResult = retResult.Add(new Result(4227001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentGroup", "UseReviewAssignment")));
			}
			

            // Not required if new component
			if (IsNull("ASSGNKEY") && ComponentStatus != ComponentProcessStatus.New)
				retResult = retResult.Add(new Result(4227003L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentKey", "UseReviewAssignment")));
			
    		   
			if (Reviewer != null) tmpResult = Reviewer.CheckRequiredIDs();
            
			if (Reviewer.IsNullRec || IsNull("REVIEWER") || tmpResult.IsSuccess == false)
			{
				retResult = retResult.Add(tmpResult);
				retResult = retResult.Add(new Result(4227004L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Reviewer", "UseReviewAssignment")));
			}
			

    		   
			if (ReviewType != null) tmpResult = ReviewType.CheckRequiredIDs();
            
			if (ReviewType.IsNullRec || IsNull("REVIEWTYPEKEY") || tmpResult.IsSuccess == false)
			{
				retResult = retResult.Add(tmpResult);
				retResult = retResult.Add(new Result(4227006L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewType", "UseReviewAssignment")));
			}
			

    		   
			if (UseType != null) tmpResult = UseType.CheckRequiredIDs();
            
			if (UseType.IsNullRec || IsNull("USETYPEKEY") || tmpResult.IsSuccess == false)
			{
				retResult = retResult.Add(tmpResult);
				retResult = retResult.Add(new Result(4227008L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "UseType", "UseReviewAssignment")));
			}
			
			return retResult;
		}
		
		/// <summary>
		/// Checks that foreign keys exist in the database, and also checks that dates are within effective dates
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result retResult = Result.Success;
			Result tmpResult = Result.Success;
			retResult = base.CheckChildrenInDatabase();
			if (AssignmentGroup != null)
			{
				tmpResult = AssignmentGroup.CheckInDatabase();

				if (tmpResult.IsSuccess == false)
				{
					retResult = retResult.Add(new Result(4227002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignmentGroup")));
					retResult = retResult.Add(tmpResult);
				}
				else
				{
                    if (IsDirty("ASSGNGROUP") && !AssignmentGroup.IsEffective && AssignmentGroup.IsLoaded)
						retResult = retResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignmentGroup")));
					else
						AssignmentGroup = AssignmentGroup;
				}
			}

			if (Reviewer != null)
			{
				tmpResult = Reviewer.CheckInDatabase();

				if (tmpResult.IsSuccess == false)
				{
					retResult = retResult.Add(new Result(4227005L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Reviewer")));
					retResult = retResult.Add(tmpResult);
				}
				else
				{
                    if (IsDirty("REVIEWER") && !Reviewer.IsEffective && Reviewer.IsLoaded)
						retResult = retResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Reviewer")));
					else
						Reviewer = Reviewer;
				}
			}

			if (ReviewType != null)
			{
				tmpResult = ReviewType.CheckInDatabase();

				if (tmpResult.IsSuccess == false)
				{
					retResult = retResult.Add(new Result(4227007L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
					retResult = retResult.Add(tmpResult);
				}
				else
				{
                    if (IsDirty("REVIEWTYPEKEY") && !ReviewType.IsEffective && ReviewType.IsLoaded)
						retResult = retResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
					else
						ReviewType = ReviewType;
				}
			}

			if (UseType != null)
			{
				tmpResult = UseType.CheckInDatabase();

				if (tmpResult.IsSuccess == false)
				{
					retResult = retResult.Add(new Result(4227009L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UseType")));
					retResult = retResult.Add(tmpResult);
				}
				else
				{
                    if (IsDirty("USETYPEKEY") && !UseType.IsEffective && UseType.IsLoaded)
						retResult = retResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UseType")));
					else
						UseType = UseType;
				}
			}
			
			return retResult;
		}
	#endregion
	
	#region Data Methods
		///<summary>
		/// This method gets the value for the supplied name.  <P>
		/// Warning!! This method is meant to support UI Smart clients only do not use this to 
		/// get a data value unless the property is not accessible
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY": // Added By
					if (CanAutoLoad(name))
						LoadByKey();
					retVal = _useReviewAssignmentBaseData.ADDBY;
					break;
				case "ADDDTTM": // Added Date and Time
					if (CanAutoLoad(name))
						LoadByKey();
					retVal = _useReviewAssignmentBaseData.ADDDTTM;
					break;
				case "ASSGNAREA": // Assigned Assignment Area
					if (CanAutoLoad(name))
						LoadByKey();
					retVal = _useReviewAssignmentBaseData.ASSGNAREA;
					break;
				case "ASSGNGROUP": // Assignment Group Key
					if (CanAutoLoad(name))
						LoadByKey();
					retVal = _useReviewAssignmentBaseData.ASSGNGROUP;
					break;
				case "ASSGNKEY": // Assignment System Key
					retVal = _useReviewAssignmentBaseData.ASSGNKEY;
					break;
				case "MODBY": // Modified By
					if (CanAutoLoad(name))
						LoadByKey();
					retVal = _useReviewAssignmentBaseData.MODBY;
					break;
				case "MODDTTM": // Modified Date and Time
					if (CanAutoLoad(name))
						LoadByKey();
					retVal = _useReviewAssignmentBaseData.MODDTTM;
					break;
				case "REVIEWER": // Reviewer
					if (CanAutoLoad(name))
						LoadByKey();
					retVal = _useReviewAssignmentBaseData.REVIEWER;
					break;
				case "REVIEWTYPEKEY": // Inspection Type
					if (CanAutoLoad(name))
						LoadByKey();
					retVal = _useReviewAssignmentBaseData.REVIEWTYPEKEY;
					break;
				case "USETYPEKEY": // Use Type
					if (CanAutoLoad(name))
						LoadByKey();
					retVal = _useReviewAssignmentBaseData.USETYPEKEY;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;		}

		#region Relationship Methods
		///<summary>
		/// Add the Foreign Key relationships for this object to the supplied pool if they do not
		/// already exist there
		///</summary>
		public new static Result GetFKRelationships(ref RelationPool oFKRelationships )
		{
			Result result = Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_USEASSGN_ASSGNGROUP1"))
	    	{
	    		CRelation rel = new CRelation();
	    		rel.Name = "FK_USEASSGN_ASSGNGROUP";
	    		rel.FromProdFamAndTable = "CDR.Use.USERVWASSIGNMENT";
	    		rel.FromKey = "ASSGNGROUP";
	    		rel.ToProdFamAndTable = "CDR.Use.USERVWASSGNGRP";
	    		rel.ToKey = "ASSGNGRPKEY";
	    		rel.CommonID = "UseAssignmentAssgnGroup";
	    		oFKRelationships.Add("FK_USEASSGN_ASSGNGROUP1", rel);
	    	}
	    		
			
			if (!oFKRelationships.ContainsKey("FK_USEASSGN_REVIEWER1"))
	    	{
	    		CRelation rel = new CRelation();
	    		rel.Name = "FK_USEASSGN_REVIEWER";
	    		rel.FromProdFamAndTable = "CDR.Use.USERVWASSIGNMENT";
	    		rel.FromKey = "REVIEWER";
	    		rel.ToProdFamAndTable = "Resources.EMPLOYEE";
	    		rel.ToKey = "EMPID";
	    		rel.CommonID = "UseAssignmentReviewer";
	    		oFKRelationships.Add("FK_USEASSGN_REVIEWER1", rel);
	    	}
	    		
			
			if (!oFKRelationships.ContainsKey("FK_USEASSGN_RVWTYPEKEY1"))
	    	{
	    		CRelation rel = new CRelation();
	    		rel.Name = "FK_USEASSGN_RVWTYPEKEY";
	    		rel.FromProdFamAndTable = "CDR.Use.USERVWASSIGNMENT";
	    		rel.FromKey = "REVIEWTYPEKEY";
	    		rel.ToProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
	    		rel.ToKey = "APUSEREVIEWTYPEKEY";
	    		rel.CommonID = "UseAssignmentInspType";
	    		oFKRelationships.Add("FK_USEASSGN_RVWTYPEKEY1", rel);
	    	}
	    		
			
			if (!oFKRelationships.ContainsKey("FK_USEASSGN_USETYPEKEY1"))
	    	{
	    		CRelation rel = new CRelation();
	    		rel.Name = "FK_USEASSGN_USETYPEKEY";
	    		rel.FromProdFamAndTable = "CDR.Use.USERVWASSIGNMENT";
	    		rel.FromKey = "USETYPEKEY";
	    		rel.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
	    		rel.ToKey = "APUSEDEFNKEY";
	    		rel.CommonID = "UseAssignmentCaseType";
	    		oFKRelationships.Add("FK_USEASSGN_USETYPEKEY1", rel);
	    	}
	    		

			return result;
		}
		
		///<summary>
		/// Gets the schema for this table.  <P>
		/// Warning!! This method is meant to support UI Smart clients only do not use this to 
		/// get a schema unless you cannot access the object the old way
		///</summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				// need to make sure that only one thread creates this object. 
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						
						oTable.Name = "USERVWASSIGNMENT";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "UseReviewAssignment";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.UseReviewAssignment";
						oTable.TableType = TableType.Staging;
						
						SchemaColumn Schema_ADDBY = new SchemaColumn();
						Schema_ADDBY.Name = "ADDBY";
						Schema_ADDBY.CommonID = "AddedBy";
						Schema_ADDBY.DataType = "V";
						Schema_ADDBY.ParentObject = oTable;
						Schema_ADDBY.Length  = 30;
						Schema_ADDBY.UseSearchOrder  = 0;
						Schema_ADDBY.ShowSearchOrder  = 0;
						Schema_ADDBY.DefaultValue = "";
						Schema_ADDBY.HasCheckConstraint  = false;
						oTable.Columns.Add( "ADDBY", Schema_ADDBY);
						SchemaColumn Schema_ADDDTTM = new SchemaColumn();
						Schema_ADDDTTM.Name = "ADDDTTM";
						Schema_ADDDTTM.CommonID = "AddedDateTime";
						Schema_ADDDTTM.DataType = "T";
						Schema_ADDDTTM.ParentObject = oTable;
						Schema_ADDDTTM.Length  = 0;
						Schema_ADDDTTM.UseSearchOrder  = 0;
						Schema_ADDDTTM.ShowSearchOrder  = 0;
						Schema_ADDDTTM.DefaultValue = "GETDATE()";
						Schema_ADDDTTM.HasCheckConstraint  = false;
						oTable.Columns.Add( "ADDDTTM", Schema_ADDDTTM);
						SchemaColumn Schema_ASSGNAREA = new SchemaColumn();
						Schema_ASSGNAREA.Name = "ASSGNAREA";
						Schema_ASSGNAREA.CommonID = "AssignmentArea";
						Schema_ASSGNAREA.DataType = "V";
						Schema_ASSGNAREA.ParentObject = oTable;
						Schema_ASSGNAREA.Length  = 30;
						Schema_ASSGNAREA.UseSearchOrder  = 0;
						Schema_ASSGNAREA.ShowSearchOrder  = 0;
						Schema_ASSGNAREA.DefaultValue = "";
						Schema_ASSGNAREA.HasCheckConstraint  = false;
						Schema_ASSGNAREA.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentArea");
						oTable.Columns.Add( "ASSGNAREA", Schema_ASSGNAREA);
						SchemaColumn Schema_ASSGNGROUP = new SchemaColumn();
						Schema_ASSGNGROUP.Name = "ASSGNGROUP";
						Schema_ASSGNGROUP.CommonID = "AssignmentGroup";
						Schema_ASSGNGROUP.DataType = "I";
						Schema_ASSGNGROUP.ParentObject = oTable;
						Schema_ASSGNGROUP.Length  = 0;
						Schema_ASSGNGROUP.UseSearchOrder  = 0;
						Schema_ASSGNGROUP.ShowSearchOrder  = 0;
						Schema_ASSGNGROUP.DefaultValue = "1";
						Schema_ASSGNGROUP.HasCheckConstraint  = false;
						Schema_ASSGNGROUP.FKey = "CDR.Use.USERVWASSGNGRP";
						Schema_ASSGNGROUP.FKeyAsCommonID = "CDR.Use.UseReviewAssignmentGroup";
						Schema_ASSGNGROUP.FKeyColName = "ASSGNGRPKEY";
						Schema_ASSGNGROUP.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentGroup");
						oTable.Columns.Add( "ASSGNGROUP", Schema_ASSGNGROUP);
						SchemaColumn Schema_ASSGNKEY = new SchemaColumn();
						Schema_ASSGNKEY.Name = "ASSGNKEY";
						Schema_ASSGNKEY.CommonID = "AssignmentKey";
						Schema_ASSGNKEY.DataType = "I";
						Schema_ASSGNKEY.ParentObject = oTable;
						Schema_ASSGNKEY.Length  = 0;
						Schema_ASSGNKEY.UseSearchOrder  = 0;
						Schema_ASSGNKEY.ShowSearchOrder  = 0;
						Schema_ASSGNKEY.DefaultValue = "";
						Schema_ASSGNKEY.HasCheckConstraint  = false;
						Schema_ASSGNKEY.Key = "PRIMARY";
						Schema_ASSGNKEY.RefTable = "ZEQ_USERVWASSIGNMENT";
						oTable.PrimaryKeyColl.Add("ASSGNKEY");
						oTable.Columns.Add( "ASSGNKEY", Schema_ASSGNKEY);
						SchemaColumn Schema_MODBY = new SchemaColumn();
						Schema_MODBY.Name = "MODBY";
						Schema_MODBY.CommonID = "LastModifiedBy";
						Schema_MODBY.DataType = "V";
						Schema_MODBY.ParentObject = oTable;
						Schema_MODBY.Length  = 30;
						Schema_MODBY.UseSearchOrder  = 0;
						Schema_MODBY.ShowSearchOrder  = 0;
						Schema_MODBY.DefaultValue = "";
						Schema_MODBY.HasCheckConstraint  = false;
						oTable.Columns.Add( "MODBY", Schema_MODBY);
						SchemaColumn Schema_MODDTTM = new SchemaColumn();
						Schema_MODDTTM.Name = "MODDTTM";
						Schema_MODDTTM.CommonID = "LastModifiedDateTime";
						Schema_MODDTTM.DataType = "T";
						Schema_MODDTTM.ParentObject = oTable;
						Schema_MODDTTM.Length  = 0;
						Schema_MODDTTM.UseSearchOrder  = 0;
						Schema_MODDTTM.ShowSearchOrder  = 0;
						Schema_MODDTTM.DefaultValue = "";
						Schema_MODDTTM.HasCheckConstraint  = false;
						oTable.Columns.Add( "MODDTTM", Schema_MODDTTM);
						SchemaColumn Schema_REVIEWER = new SchemaColumn();
						Schema_REVIEWER.Name = "REVIEWER";
						Schema_REVIEWER.CommonID = "Reviewer";
						Schema_REVIEWER.DataType = "V";
						Schema_REVIEWER.ParentObject = oTable;
						Schema_REVIEWER.Length  = 12;
						Schema_REVIEWER.UseSearchOrder  = 0;
						Schema_REVIEWER.ShowSearchOrder  = 0;
						Schema_REVIEWER.DefaultValue = " ";
						Schema_REVIEWER.HasCheckConstraint  = false;
						Schema_REVIEWER.FKey = "Resources.EMPLOYEE";
						Schema_REVIEWER.FKeyAsCommonID = "Resources.Employee";
						Schema_REVIEWER.FKeyColName = "EMPID";
						oTable.Columns.Add( "REVIEWER", Schema_REVIEWER);
						SchemaColumn Schema_REVIEWTYPEKEY = new SchemaColumn();
						Schema_REVIEWTYPEKEY.Name = "REVIEWTYPEKEY";
						Schema_REVIEWTYPEKEY.CommonID = "ReviewType";
						Schema_REVIEWTYPEKEY.DataType = "I";
						Schema_REVIEWTYPEKEY.ParentObject = oTable;
						Schema_REVIEWTYPEKEY.Length  = 0;
						Schema_REVIEWTYPEKEY.UseSearchOrder  = 0;
						Schema_REVIEWTYPEKEY.ShowSearchOrder  = 0;
						Schema_REVIEWTYPEKEY.DefaultValue = "1";
						Schema_REVIEWTYPEKEY.HasCheckConstraint  = false;
						Schema_REVIEWTYPEKEY.FKey = "CDR.Use.USEREVIEWTYPE";
						Schema_REVIEWTYPEKEY.FKeyAsCommonID = "CDR.Use.ReviewType";
						Schema_REVIEWTYPEKEY.FKeyColName = "APUSEREVIEWTYPEKEY";
						Schema_REVIEWTYPEKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ReviewType");
						oTable.Columns.Add( "REVIEWTYPEKEY", Schema_REVIEWTYPEKEY);
						SchemaColumn Schema_USETYPEKEY = new SchemaColumn();
						Schema_USETYPEKEY.Name = "USETYPEKEY";
						Schema_USETYPEKEY.CommonID = "UseType";
						Schema_USETYPEKEY.DataType = "I";
						Schema_USETYPEKEY.ParentObject = oTable;
						Schema_USETYPEKEY.Length  = 0;
						Schema_USETYPEKEY.UseSearchOrder  = 0;
						Schema_USETYPEKEY.ShowSearchOrder  = 0;
						Schema_USETYPEKEY.DefaultValue = "1";
						Schema_USETYPEKEY.HasCheckConstraint  = false;
						Schema_USETYPEKEY.FKey = "CDR.Use.USEAPPLTYPE";
						Schema_USETYPEKEY.FKeyAsCommonID = "CDR.Use.ApplicationType";
						Schema_USETYPEKEY.FKeyColName = "APUSEDEFNKEY";
						Schema_USETYPEKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("UseType");
						oTable.Columns.Add( "USETYPEKEY", Schema_USETYPEKEY);
						m_SchemaTable = oTable;
					}
				}
			}	
			oTable = m_SchemaTable;
			return result;
		}
		
		#endregion
		
		/// <summary>
		/// Given a foreignkey common id, return the name of the table it connects
		/// </summary>
		public new static string GetTableNameOfChildCollection(string sFKCommonID )
		{
            return null;
		}
		
		/// <summary>
		/// Gets the schema for this instance of the component
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)			result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}
		
		
		/// <summary>
		/// This method sets the value for the supplied name.  <P>
		/// Warning!! This method is meant to support UI Smart clients only do not use this to 
		/// set a data value unless the property is not accessible
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result Result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY": // Added By
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _useReviewAssignmentBaseData.ADDBY)
						{
							_useReviewAssignmentBaseData.SetDirty("ADDBY");
							_useReviewAssignmentBaseData.ADDBY = (string)value;
						    InternalOnPropertyChanged("ADDBY", _useReviewAssignmentBaseData.ADDBY);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
						Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM": // Added Date and Time
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _useReviewAssignmentBaseData.ADDDTTM)
						{
							_useReviewAssignmentBaseData.SetDirty("ADDDTTM");
							_useReviewAssignmentBaseData.ADDDTTM = (System.DateTime)value;
						    InternalOnPropertyChanged("ADDDTTM", _useReviewAssignmentBaseData.ADDDTTM);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "ASSGNAREA": // Assigned Assignment Area
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
						if ((string)value != _useReviewAssignmentBaseData.ASSGNAREA)
						{
							_useReviewAssignmentBaseData.SetDirty("ASSGNAREA");
							IsValid = false;
							_useReviewAssignmentBaseData.ASSGNAREA = (string)value;
						    InternalOnPropertyChanged("ASSGNAREA", _useReviewAssignmentBaseData.ASSGNAREA);
							if (IsEmptyValue(value))
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("ASSGNAREA");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
						}
					}
					else	Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ASSGNGROUP": // Assignment Group Key
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) 
					{
						if ((int)value != _useReviewAssignmentBaseData.ASSGNGROUP)
						{
							_useReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
							IsValid = false;
							_useReviewAssignmentBaseData.ASSGNGROUP = (int)value;
						    InternalOnPropertyChanged("ASSGNGROUP", _useReviewAssignmentBaseData.ASSGNGROUP);
							if (IsEmptyValue(value))
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
						}
					}
					else	Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "ASSGNKEY": // Assignment System Key
					if (value is int) 
					{
						if ((int)value != _useReviewAssignmentBaseData.ASSGNKEY)
						{
							_useReviewAssignmentBaseData.SetDirty("ASSGNKEY");
							IsValid = false;
							IsLoaded = false;
							_useReviewAssignmentBaseData.ASSGNKEY = (int)value;
						    NotifyParent();
						    InternalOnPropertyChanged("ASSGNKEY", _useReviewAssignmentBaseData.ASSGNKEY);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("ASSGNKEY");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
						}
					}
					else	Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MODBY": // Modified By
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _useReviewAssignmentBaseData.MODBY)
						{
							_useReviewAssignmentBaseData.SetDirty("MODBY");
							_useReviewAssignmentBaseData.MODBY = (string)value;
						    InternalOnPropertyChanged("MODBY", _useReviewAssignmentBaseData.MODBY);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("MODBY");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("MODBY");
						}
					}
					else
						Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM": // Modified Date and Time
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _useReviewAssignmentBaseData.MODDTTM)
						{
							_useReviewAssignmentBaseData.SetDirty("MODDTTM");
							_useReviewAssignmentBaseData.MODDTTM = (System.DateTime)value;
						    InternalOnPropertyChanged("MODDTTM", _useReviewAssignmentBaseData.MODDTTM);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "REVIEWER": // Reviewer
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _useReviewAssignmentBaseData.REVIEWER)
						{
							_useReviewAssignmentBaseData.SetDirty("REVIEWER");
							_useReviewAssignmentBaseData.REVIEWER = (string)value;
						    InternalOnPropertyChanged("REVIEWER", _useReviewAssignmentBaseData.REVIEWER);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("REVIEWER");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("REVIEWER");
						}
					}
					else
						Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "REVIEWTYPEKEY": // Inspection Type
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) 
					{
						if ((int)value != _useReviewAssignmentBaseData.REVIEWTYPEKEY)
						{
							_useReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
							IsValid = false;
							_useReviewAssignmentBaseData.REVIEWTYPEKEY = (int)value;
						    InternalOnPropertyChanged("REVIEWTYPEKEY", _useReviewAssignmentBaseData.REVIEWTYPEKEY);
							if (IsEmptyValue(value))
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
						}
					}
					else	Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "USETYPEKEY": // Use Type
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) 
					{
						if ((int)value != _useReviewAssignmentBaseData.USETYPEKEY)
						{
							_useReviewAssignmentBaseData.SetDirty("USETYPEKEY");
							IsValid = false;
							_useReviewAssignmentBaseData.USETYPEKEY = (int)value;
						    InternalOnPropertyChanged("USETYPEKEY", _useReviewAssignmentBaseData.USETYPEKEY);
							if (IsEmptyValue(value))
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
						}
						// set value (this should be in the inner block
						if (IsEmptyValue(value))
						{
							_useReviewAssignmentBaseData.SetNull("USETYPEKEY");
						}
						else
						{
							_useReviewAssignmentBaseData.SetNotNull("USETYPEKEY");
						}
					}
					else	Result = new Result (28011L, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					Result = base.SetDataValue( name, value);
					break;
			}
			return Result;
		}
		#endregion
		
		public override void SetDefaultValues()
		{
			_useReviewAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_useReviewAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_useReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_useReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_useReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_useReviewAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_useReviewAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_useReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
			_useReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
			_useReviewAssignmentBaseData.USETYPEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		private static object m_SchemaTableSync = new object();

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class UseReviewAssignmentBaseData : ComponentData<UseReviewAssignmentBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSGNAREA;
			public int ASSGNGROUP;
			public int ASSGNKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string REVIEWER;
			public int REVIEWTYPEKEY;
			public int USETYPEKEY;

			public UseReviewAssignmentBaseData()
                : base(10)
			{
			}
			
			#region code for GetColumnIndex
				//  This is a very long method, but the concept is simple.
				//  If the number is not in the following code, the index number will be -1.
			///<summary>
			/// Return the index number of a given data name.  If the index number is not located the return will be -1.
			///</summary>
			///<param name="name">The common id or the database column name of the component's underlying data. Use component's IsNameValid if you are unsure of the name.</param>
			///<returns>The index number of the data</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY": // Added By
						index = 0;
						break;
					case "ADDDTTM": // Added Date and Time
						index = 1;
						break;
					case "ASSGNAREA": // Assigned Assignment Area
						index = 2;
						break;
					case "ASSGNGROUP": // Assignment Group Key
						index = 3;
						break;
					case "ASSGNKEY": // Assignment System Key
						index = 4;
						break;
					case "MODBY": // Modified By
						index = 5;
						break;
					case "MODDTTM": // Modified Date and Time
						index = 6;
						break;
					case "REVIEWER": // Reviewer
						index = 7;
						break;
					case "REVIEWTYPEKEY": // Inspection Type
						index = 8;
						break;
					case "USETYPEKEY": // Use Type
						index = 9;
						break;
				}
				return index;
			}
			#endregion
			
			#region code for Copy
			protected override void Copy(UseReviewAssignmentBaseData from, UseReviewAssignmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNAREA = from.ASSGNAREA;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNKEY = from.ASSGNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REVIEWER = from.REVIEWER;
				to.REVIEWTYPEKEY = from.REVIEWTYPEKEY;
				to.USETYPEKEY = from.USETYPEKEY;
			}
			#endregion
		}
	}
}
