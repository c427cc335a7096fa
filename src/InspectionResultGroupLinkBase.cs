using System;
using System.Xml.Serialization;
using System.Security;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	#region --- Class InspectionResultGroupLinkBase ---

	/// <summary>
	/// Component "InspectionResultGroupLink" Base implementation.
	/// USEINSPRESULT used for filter association groups.
	/// </summary>

	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class InspectionResultGroupLinkBase
		: LinkComponent
		, IInspectionResultGroupLinkBase

	{

		#region --- Constructors ---

		/// <summary>Creates the component and registers its key columns and parent linkages.</summary>
		public InspectionResultGroupLinkBase()
		{
			m_sTableName = "USEINSPRESGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "USEINSPRESULT"));
			SetDefaultValues();
		}

		/// <summary>Deserialization constructor.</summary>
		public InspectionResultGroupLinkBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "USEINSPRESGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "USEINSPRESULT"));
			SetDefaultValues();
		}

		#endregion

		#region --- Functions ---


		#endregion

		#region --- Public Properties ---


		#region --- Table Columns ---

		/// <summary>Property to represent Primary Key's column <c>FILTERGRP</c>
        /// <para>Data type = <c>Int32</c> Allow nulls = <c>False</c></para>
		/// </summary>
		public virtual IFilterGroup FilterGroup 
		{
			get
			{
				Result oResult = null;
				IComponent oFilterGroup = null;

				// Init the key value with null value
				if (this._inspectionResultGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					this._inspectionResultGroupLinkBaseData.FILTERGRP = 1;
					this._inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
				}

				// Get the child from collection by the moniker
				oResult = this.GetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup"
					, ref oFilterGroup, /*bAutoLoad*/ true);

				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					// If the child record does not exist in the database, then just set 
					// the foreign key to this object
					((IFilterGroupBase)((IFilterGroup)oFilterGroup)).FilterGroupKey = this._inspectionResultGroupLinkBaseData.FILTERGRP;
				}
				else if (oFilterGroup != null)
				{
					// The child has been previously loaded, save its key
					this._inspectionResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)((IFilterGroup)oFilterGroup)).FilterGroupKey;
					this.InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);
				}
				return (IFilterGroup)oFilterGroup;
 
			}
			set
			{
				bool bNotifyRequired = false;
				bool bPropertyChanged = false;

				// Check if the value differs from the value saved in data store
				if ((value == null && this._inspectionResultGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)
                    || (value != null && this._inspectionResultGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					this._inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
					bPropertyChanged = true;

					// If there were pending changes ...
                    base.IsValid = false;
                    base.IsLoaded = false;
					bNotifyRequired = true;
				}

				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					// Remove the child from the collection in ComponentData
					this.RemoveChild("Welririx.CDR.Use.FilterGroup", "FilterGroup");
					this._inspectionResultGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					// Set the child in the collection for later access
					this.SetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup", (IComponent)value);
					this._inspectionResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}

				this._inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
				if (bNotifyRequired)
				{
					this.NotifyParent();
				}
				if (bPropertyChanged)
				{
					this.InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		/// <summary>Property to represent Primary Key's column <c>INSPRES</c>
        /// <para>Data type = <c>String</c> Allow nulls = <c>False</c></para>
		/// </summary>
		public virtual IInspectionResult InspectionResult 
		{
			get
			{
				Result oResult = null;
				IComponent oInspectionResult = null;

				// Init the key value with null value
				if (this._inspectionResultGroupLinkBaseData.INSPRES == NullDefault.StringDefault)
				{
					this._inspectionResultGroupLinkBaseData.INSPRES = " ";
					this._inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
				}

				// Get the child from collection by the moniker
				oResult = this.GetChild("Welririx.CDR.Use.InspectionResult", "InspectionResult"
					, ref oInspectionResult, /*bAutoLoad*/ true);

				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					// If the child record does not exist in the database, then just set 
					// the foreign key to this object
					((IComponentCode)((IInspectionResult)oInspectionResult)).Code = this._inspectionResultGroupLinkBaseData.INSPRES;
				}
				else if (oInspectionResult != null)
				{
					// The child has been previously loaded, save its key
					this._inspectionResultGroupLinkBaseData.INSPRES = ((IComponentCode)((IInspectionResult)oInspectionResult)).Code;
					this.InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);
				}
				return (IInspectionResult)oInspectionResult;
 
			}
			set
			{
				bool bNotifyRequired = false;
				bool bPropertyChanged = false;

				// Check if the value differs from the value saved in data store
				if ((value == null && this._inspectionResultGroupLinkBaseData.INSPRES != NullDefault.StringDefault)
                    || (value != null && this._inspectionResultGroupLinkBaseData.INSPRES != ((IComponentCode)value).Code))
				{
					this._inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
					bPropertyChanged = true;

					// If there were pending changes ...
                    base.IsValid = false;
                    base.IsLoaded = false;
					bNotifyRequired = true;
				}

				if (value == null || ((IComponentCode)value).Code == "")
				{
					// Remove the child from the collection in ComponentData
					this.RemoveChild("Welririx.CDR.Use.InspectionResult", "InspectionResult");
					this._inspectionResultGroupLinkBaseData.INSPRES = " ";
				}
				else
				{
					// Set the child in the collection for later access
					this.SetChild("Welririx.CDR.Use.InspectionResult", "InspectionResult", (IComponent)value);
					this._inspectionResultGroupLinkBaseData.INSPRES = ((IComponentCode)value).Code;
				}

				this._inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
				if (bNotifyRequired)
				{
					this.NotifyParent();
				}
				if (bPropertyChanged)
				{
					this.InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);
				}
			}
		}

		#endregion

		/// <summary>The license required to use this component.</summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		/// <summary>The underlying data store of this component.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionResultGroupLinkBaseData;
			}
		}

		#endregion


		#region --- Component Functions ---


		#region --- Check Integrity Functions ---

		/// <summary>
		/// Check Integrity Function for <c>CheckAllRequired</c> to determine that all required columns and parent IDs have values 
		/// and that they are of the required length and precision 
		/// </summary>
		/// <returns>A Result object with all error occurred</returns>
        protected override Result CheckAllRequired()
		{
            Result oResultTotal = Result.Success;
			Result oResult = Result.Success;

			// Call the base class to check all its parent classes
			oResultTotal = base.CheckAllRequired();

			// Check required columns
			if (this.FilterGroup != null )
			{
				oResult = ((IComponent)this.FilterGroup).CheckRequiredIDs();
			}
			if( ((IComponent)this.FilterGroup).IsNullRec || this.IsNull("FILTERGRP") || !oResult.IsSuccess)
			{
				oResultTotal = oResultTotal.Add(oResult);
				oResultTotal = oResultTotal.Add(new Result(
					4627000L,
					ResultSeverity.Fatal, 
					base.LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroup","InspectionResultGroupLink"})));
			}
			if (this.InspectionResult != null )
			{
				oResult = ((IComponent)this.InspectionResult).CheckRequiredIDs();
			}
			if( ((IComponent)this.InspectionResult).IsNullRec || this.IsNull("INSPRES") || !oResult.IsSuccess)
			{
				oResultTotal = oResultTotal.Add(oResult);
				oResultTotal = oResultTotal.Add(new Result(
					4627002L,
					ResultSeverity.Fatal, 
					base.LoadLocalString("Component_ErrorRequired", new string[]{"InspectionResult","InspectionResultGroupLink"})));
			}

			return oResultTotal;
		}

		/// <summary>
		/// Check Integrity Function for <c>CheckChildrenInDatabase</c> to determine that all child objects that are required are
		/// in the database 
		/// </summary>
		/// <returns>A Result object with all error occurred</returns>
        protected override Result CheckChildrenInDatabase()
		{
            Result oResultTotal = Result.Success;
			Result oResult = Result.Success;

			// Call the base class to check all its parent classes
			oResultTotal = base.CheckChildrenInDatabase();

			// Check required in the database columns
			if (this.FilterGroup != null)
			{
				oResult = ((IComponent)this.FilterGroup).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oResultTotal = oResultTotal.Add(new Result(
						4627001L,
						ResultSeverity.Fatal, 
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"FilterGroup"})));
					oResultTotal = oResultTotal.Add(oResult);
				}
				else if (this.IsDirty("FILTERGRP") && !((IComponent)this.FilterGroup).IsEffective && ((IReadOnlyComponent)this.FilterGroup).IsLoaded)
				{
					oResultTotal = oResultTotal.Add(new Result(
						2029L,
						ResultSeverity.Fatal, 
						base.LoadLocalString("Component_ErrorNotEffective", new string[]{"FilterGroup"})));
				}
				else
				{
					// This assures that any Keys from the FilterGroup are copied over 
					this.FilterGroup = this.FilterGroup;
				}
			}
			if (this.InspectionResult != null)
			{
				oResult = ((IComponent)this.InspectionResult).CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					oResultTotal = oResultTotal.Add(new Result(
						4627003L,
						ResultSeverity.Fatal, 
						base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InspectionResult"})));
					oResultTotal = oResultTotal.Add(oResult);
				}
				else if (this.IsDirty("INSPRES") && !((IComponent)this.InspectionResult).IsEffective && ((IReadOnlyComponent)this.InspectionResult).IsLoaded)
				{
					oResultTotal = oResultTotal.Add(new Result(
						2029L,
						ResultSeverity.Fatal, 
						base.LoadLocalString("Component_ErrorNotEffective", new string[]{"InspectionResult"})));
				}
				else
				{
					// This assures that any Keys from the InspectionResult are copied over 
					this.InspectionResult = this.InspectionResult;
				}
			}

			return oResultTotal;
		}

		#endregion

		#region --- DB Relationship Functions ---
		/// <summary>
		/// This function returns the Foreign Key relationship of this business object to parent objects. If no relationship is found,
		/// the oFKRelationships is not modified.
		/// </summary>
		/// <param name="oFKRelationships">A Relations object to which the found relation is added.</param>
		/// <returns>A Result object indicating the result of this function</returns>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result oResult=Result.Success;

			if ( !oFKRelationships.ContainsKey( "FK_INSPRESGRP_FILTERGRP1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPRESGRP_FILTERGRP";
				oRelation.FromProdFamAndTable = "CDR.Use.USEINSPRESGRPLINK";
				oRelation.FromKey = "FILTERGRP";
				oRelation.ToProdFamAndTable = "CDR.Use.USEFILTERGRP";
				oRelation.ToKey = "USEFILTERGRPKEY";
				oRelation.CommonID = "InspectionResultLinks";
				oFKRelationships.Add("FK_INSPRESGRP_FILTERGRP1",oRelation);
			}
			if ( !oFKRelationships.ContainsKey( "FK_INSPRESGRP_INSPRES1" ) )
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPRESGRP_INSPRES";
				oRelation.FromProdFamAndTable = "CDR.Use.USEINSPRESGRPLINK";
				oRelation.FromKey = "INSPRES";
				oRelation.ToProdFamAndTable = "CDR.Use.USEINSPRESULT";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_INSPRESGRP_INSPRES1",oRelation);
			}

			return oResult;
		}

		#endregion

		#region --- Digest Properties Functions ---

		/// <summary>
		/// Internal helper to get the Table information from Master Data.
		/// </summary>
		/// <param name="oTable">The core representation of the table schema.</param>
		/// <returns>A Result object indicating the result of this function.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Lazy loading
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					// While we are blocked waiting on the lock another thread may
					// have loaded the table. Check and make sure the table has not
					// been loaded before doing any work in here.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEINSPRESGRPLINK";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "InspectionResultGroupLink";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.InspectionResultGroupLink";
						oTable.TableType = TableType.Master | TableType.Table;
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = "ADDBY";
						oADDBY.CommonID = "AddedBy";
						oADDBY.DataType = "V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = @"";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBY);
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = "ADDDTTM";
						oADDDTTM.CommonID = "AddedDateTime";
						oADDDTTM.DataType = "T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = @"GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTM);
						SchemaColumn oFILTERGRP = new SchemaColumn();
						oFILTERGRP.Name = "FILTERGRP";
						oFILTERGRP.CommonID = "FilterGroup";
						oFILTERGRP.DataType = "I";
						oFILTERGRP.ParentObject = oTable;
						oFILTERGRP.Length = 0;
						oFILTERGRP.UseSearchOrder = 0;
						oFILTERGRP.ShowSearchOrder = 0;
						oFILTERGRP.DefaultValue = "1";
						oFILTERGRP.HasCheckConstraint = false;
						oFILTERGRP.FKey = "CDR.Use.USEFILTERGRP";
						oFILTERGRP.FKeyAsCommonID = "CDR.Use.FilterGroup";
						oFILTERGRP.FKeyColName = "USEFILTERGRPKEY";
						oFILTERGRP.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", oFILTERGRP);
						SchemaColumn oINSPRES = new SchemaColumn();
						oINSPRES.Name = "INSPRES";
						oINSPRES.CommonID = "InspectionResult";
						oINSPRES.DataType = "V";
						oINSPRES.ParentObject = oTable;
						oINSPRES.Length = 10;
						oINSPRES.UseSearchOrder = 0;
						oINSPRES.ShowSearchOrder = 0;
						oINSPRES.DefaultValue = @" ";
						oINSPRES.HasCheckConstraint = false;
						oINSPRES.FKey = "CDR.Use.USEINSPRESULT";
						oINSPRES.FKeyAsCommonID = "CDR.Use.InspectionResult";
						oINSPRES.FKeyColName = "CODE";
						oINSPRES.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("INSPRES");
						oTable.Columns.Add("INSPRES", oINSPRES);
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = "MODBY";
						oMODBY.CommonID = "LastModifiedBy";
						oMODBY.DataType = "V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = @"";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBY);
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = "MODDTTM";
						oMODDTTM.CommonID = "LastModifiedDateTime";
						oMODDTTM.DataType = "T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = @"";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTM);
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return oResult;
		}

		/// <summary>Get the child collection's table name.</summary>
		/// <remarks>
		/// This Function returns the table name of the child collection of the business or data object  
		/// given the CommonID of the child collection. This component has no child collections, so
		/// it always returns null.
		/// </remarks>
		/// <param name="sFKCommonID">The CommonID of the child collection.</param>
		/// <returns>A String value representing the table name of the child collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// <para>This function will allow a derived class to provide a custom schema. This function is used internally 
		/// by this class to create a SchemaTable object within its constructor.</para>
		/// </summary>
		/// <param name="oTable">The SchemaTable object provdided by this function.</param>
		/// <returns>A Result object indicating the result of this function.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			// Load the common table
			oResult = InspectionResultGroupLinkBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				// Since this class inherits from a parent class.  Retrieve the parent class table & FK info
				// and then merge with custom class.
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		#endregion

        #region --- SetDataValue/GetDataValue ---


        /// <summary>Sets the value of the underlying table column in the either the database or the backing store.</summary>
        /// <param name="name">The name of the column this value is to be assigned to.</param>
        /// <param name="value">The value</param>
        /// <returns>A <c>Result</c> indicating if the function was successful.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY" :
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._inspectionResultGroupLinkBaseData.ADDBY)
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("ADDBY");
							this._inspectionResultGroupLinkBaseData.ADDBY = (string)value;
						    this.InternalOnPropertyChanged("ADDBY", this._inspectionResultGroupLinkBaseData.ADDBY);

						}
						if (IsEmptyValue(value))
							this._inspectionResultGroupLinkBaseData.SetNull("ADDBY");
						else
							this._inspectionResultGroupLinkBaseData.SetNotNull("ADDBY");
					}
					else
					{
						oResult = new Result(
							28011L, 
							ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",new string [] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "ADDDTTM" :
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._inspectionResultGroupLinkBaseData.ADDDTTM)
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("ADDDTTM");
							this._inspectionResultGroupLinkBaseData.ADDDTTM = (DateTime)value;
						    this.InternalOnPropertyChanged("ADDDTTM", this._inspectionResultGroupLinkBaseData.ADDDTTM);

						}
						if (IsEmptyValue(value))
							this._inspectionResultGroupLinkBaseData.SetNull("ADDDTTM");
						else
							this._inspectionResultGroupLinkBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						oResult = new Result(
							28011L, 
							ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",new string [] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "FILTERGRP" :
					if (value is int)
					{
						if ((int)value != this._inspectionResultGroupLinkBaseData.FILTERGRP)
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
							// Invalidate this object when changing PKs
							this.IsValid = false;
							this.IsLoaded = false;

							this._inspectionResultGroupLinkBaseData.FILTERGRP = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("FILTERGRP", this._inspectionResultGroupLinkBaseData.FILTERGRP);

						}
						if (IsEmptyValue(value))
							this._inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
						else
							this._inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
					else
					{
						oResult = new Result(
							28011L, 
							ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",new string [] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "INSPRES" :
					if (value is string)
					{
						if ((string)value != this._inspectionResultGroupLinkBaseData.INSPRES)
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
							// Invalidate this object when changing PKs
							this.IsValid = false;
							this.IsLoaded = false;

							this._inspectionResultGroupLinkBaseData.INSPRES = (string)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("INSPRES", this._inspectionResultGroupLinkBaseData.INSPRES);

						}
						if (IsEmptyValue(value))
							this._inspectionResultGroupLinkBaseData.SetNull("INSPRES");
						else
							this._inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
					}
					else
					{
						oResult = new Result(
							28011L, 
							ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",new string [] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "MODBY" :
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
					if (value is string)
					{
						if ((string)value != this._inspectionResultGroupLinkBaseData.MODBY)
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("MODBY");
							this._inspectionResultGroupLinkBaseData.MODBY = (string)value;
						    this.InternalOnPropertyChanged("MODBY", this._inspectionResultGroupLinkBaseData.MODBY);

						}
						if (IsEmptyValue(value))
							this._inspectionResultGroupLinkBaseData.SetNull("MODBY");
						else
							this._inspectionResultGroupLinkBaseData.SetNotNull("MODBY");
					}
					else
					{
						oResult = new Result(
							28011L, 
							ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",new string [] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "MODDTTM" :
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != this._inspectionResultGroupLinkBaseData.MODDTTM)
						{
							this._inspectionResultGroupLinkBaseData.SetDirty("MODDTTM");
							this._inspectionResultGroupLinkBaseData.MODDTTM = (DateTime)value;
						    this.InternalOnPropertyChanged("MODDTTM", this._inspectionResultGroupLinkBaseData.MODDTTM);

						}
						if (IsEmptyValue(value))
							this._inspectionResultGroupLinkBaseData.SetNull("MODDTTM");
						else
							this._inspectionResultGroupLinkBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						oResult = new Result(
							28011L, 
							ResultSeverity.Error, 
							base.LoadLocalString("Component_ErrorInvalidValue",new string [] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				default :
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

        /// <summary>Returns the underlying data value for the specified name.</summary>
        /// <param name="name">The name of the column the data is desired for.  This is case insensitive.</param>
        /// <returns>The value.</returns>
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    value = this._inspectionResultGroupLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    value = this._inspectionResultGroupLinkBaseData.ADDDTTM;
                    break;
                case "FILTERGRP":
                    value = this._inspectionResultGroupLinkBaseData.FILTERGRP;
                    break;
                case "INSPRES":
                    value = this._inspectionResultGroupLinkBaseData.INSPRES;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    value = this._inspectionResultGroupLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name))
                        this.LoadByKey();
                    value = this._inspectionResultGroupLinkBaseData.MODDTTM;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }

		/// <summary>Method <c>SetDefaultValues</c> for component <c>InspectionResultGroupLink</c></summary>
		/// <remarks>Assigns all defaults required for this component.</remarks>
		public override void SetDefaultValues()
		{
			// Set Column Defaults
			this._inspectionResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			this._inspectionResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			this._inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
			this._inspectionResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			this._inspectionResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion

		#endregion


		#region --- Underlying Component Data ---

		/// <summary>
		/// Class to represent a intermediary data store for the business object derived 
		/// from table <c>USEINSPRESGRPLINK</c>
		/// </summary> 
		[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionResultGroupLinkBaseData 
            : ComponentData<InspectionResultGroupLinkBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int FILTERGRP;
			public string INSPRES;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>Creates the data store with its six columns.</summary>
			public InspectionResultGroupLinkBaseData()
				: base(6)
			{
			}

		#region IndexerReference
		/// <summary>Method <c>GetColumnIndex</c></summary> 
		/// <remarks>Component column names mapped to array indexes for the underlying data object on this component.</remarks>
		public override int GetColumnIndex(string name)
		{
			int i = -1;
			switch(name.ToUpper())
			{
 				case "ADDBY" :
					i = 0;
					break;

				case "ADDDTTM" :
					i = 1;
					break;

				case "FILTERGRP" :
					i = 2;
					break;

				case "INSPRES" :
					i = 3;
					break;

				case "MODBY" :
					i = 4;
					break;

				case "MODDTTM" :
					i = 5;
					break;
			}
			return i;
		}
        #endregion

			/// <summary>
			/// Method <c>Copy</c>.  Copies all the member properties from one object to another.
			/// </summary>
			/// <param name="from">The object data is being copied out of.</param>
			/// <param name="to">The object data is being copied into.</param>
			override protected void Copy(InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData from,
				InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.INSPRES = from.INSPRES;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

		}
		#endregion


		#region --- Internal Variables ---
		/// <summary>Internal member to store the data for this object.</summary>
		private InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBaseData();

		/// <summary>Cached schema table of this component, loaded once on first use.</summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		#endregion

	}
	#endregion

}
