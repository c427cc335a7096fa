using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.CDR.Use
{
	//=====================================================================
	//
	/// <summary>
	/// InspectionTypeGroupLink class. <br />
	/// </summary>
	//=====================================================================
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeGroupLinkBase :
		LinkComponent,
		IInspectionTypeGroupLinkBase
	{
		/// <summary>
		/// Cached schema for the component.
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		private InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData();

		///<summary>
		/// Constructor
		///</summary>
		public InspectionTypeGroupLinkBase()
			: base()
		{
			///These are the primary key columns - must be set
			m_sTableName = @"USEINSPTYPEGRPLINK";
			this.KeyColumns.Add( new DBRef( m_sTableName,@"FILTERGRP" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName,@"INSPTYPE" ) );

			ParentLinkages.Add( new DBParentLinkage( @"FILTERGRP", @"USEFILTERGRPKEY", @"USEFILTERGRP" ) );
			ParentLinkages.Add( new DBParentLinkage( @"INSPTYPE", @"APUSEINSPTYPEKEY", @"USEINSPTYPE" ) );
			SetDefaultValues();
		}
		/// <summary>
		/// Serialization constructor
		/// </summary>
		public InspectionTypeGroupLinkBase( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			///These are the primary key columns - must be set
			m_sTableName = @"USEINSPTYPEGRPLINK";
			this.KeyColumns.Add( new DBRef( m_sTableName,@"FILTERGRP" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName,@"INSPTYPE" ) );

			ParentLinkages.Add( new DBParentLinkage( @"FILTERGRP", @"USEFILTERGRPKEY", @"USEFILTERGRP" ) );
			ParentLinkages.Add( new DBParentLinkage( @"INSPTYPE", @"APUSEINSPTYPEKEY", @"USEINSPTYPE" ) );
			SetDefaultValues();
		}


		/// <summary>
		/// Perspective defining the Hierarchy for navigation.
		/// </summary>
		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result oResult = null;
				IComponent oFilterGroup = null;

				// FILTERGRP Can't be NULL
				if( _inspectionTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault )
				{
					_inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
					_inspectionTypeGroupLinkBaseData.SetNotNull( "FILTERGRP" );
				}

				oResult = GetChild(
					"Welririx.CDR.Use.FilterGroup",
					"FilterGroup",
					ref oFilterGroup,
					true );

				if( oResult[ 0 ].Code == (int) ResultCode.SuccessSetObject ) //FK Nulling key value
				{
					( ( IFilterGroupBase ) oFilterGroup ).FilterGroupKey = _inspectionTypeGroupLinkBaseData.FILTERGRP;
				}
				else if( oFilterGroup != null )
				{
					_inspectionTypeGroupLinkBaseData.FILTERGRP = ( ( IFilterGroupBase ) oFilterGroup ).FilterGroupKey;

					InternalOnPropertyChanged( "FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP );
				}

				return ( IFilterGroup ) oFilterGroup;
			}
			set
			{
				bool bValueChanged = false;
				bool bFKKeyChanged = false;

				if( ( value == null && _inspectionTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault ) ||
					( value != null && _inspectionTypeGroupLinkBaseData.FILTERGRP != ( ( IFilterGroupBase ) value ).FilterGroupKey ) )
				{
					_inspectionTypeGroupLinkBaseData.SetDirty( "FILTERGRP" );
					bFKKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bValueChanged = true;
				}

				if( value == null
					|| ( ( IFilterGroupBase ) value ).FilterGroupKey == 0 )
				{
					RemoveChild(
						"Welririx.CDR.Use.FilterGroup",
						"FilterGroup" );

					_inspectionTypeGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild(
						"Welririx.CDR.Use.FilterGroup",
						"FilterGroup",
						( IComponent ) value );

					_inspectionTypeGroupLinkBaseData.FILTERGRP = ( ( IFilterGroupBase ) value ).FilterGroupKey;
				}

				// FILTERGRP Can't be NULL
				_inspectionTypeGroupLinkBaseData.SetNotNull( "FILTERGRP" );

				if( bValueChanged )
				{
					NotifyParent();
				}

				if( bFKKeyChanged )
				{
					InternalOnPropertyChanged( "FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP );
				}
			}
		}

		/// <summary>
		/// Perspective defining the Hierarchy for navigation.
		/// </summary>
		public virtual IInspectionType InspectionType
		{
			get
			{
				Result oResult = null;
				IComponent oInspectionType = null;

				// INSPTYPE Can't be NULL
				if( _inspectionTypeGroupLinkBaseData.INSPTYPE == NullDefault.IntDefault )
				{
					_inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
					_inspectionTypeGroupLinkBaseData.SetNotNull( "INSPTYPE" );
				}

				oResult = GetChild(
					"Welririx.CDR.Use.InspectionType",
					"InspectionType",
					ref oInspectionType,
					true );

				if( oResult[ 0 ].Code == (int) ResultCode.SuccessSetObject ) //FK Nulling key value
				{
					( ( IInspectionTypeBase ) oInspectionType ).InspectionTypeKey = _inspectionTypeGroupLinkBaseData.INSPTYPE;
				}
				else if( oInspectionType != null )
				{
					_inspectionTypeGroupLinkBaseData.INSPTYPE = ( ( IInspectionTypeBase ) oInspectionType ).InspectionTypeKey;

					InternalOnPropertyChanged( "INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE );
				}

				return ( IInspectionType ) oInspectionType;
			}
			set
			{
				bool bValueChanged = false;
				bool bFKKeyChanged = false;

				if( ( value == null && _inspectionTypeGroupLinkBaseData.INSPTYPE != NullDefault.IntDefault ) ||
					( value != null && _inspectionTypeGroupLinkBaseData.INSPTYPE != ( ( IInspectionTypeBase ) value ).InspectionTypeKey ) )
				{
					_inspectionTypeGroupLinkBaseData.SetDirty( "INSPTYPE" );
					bFKKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bValueChanged = true;
				}

				if( value == null
					|| ( ( IInspectionTypeBase ) value ).InspectionTypeKey == 0 )
				{
					RemoveChild(
						"Welririx.CDR.Use.InspectionType",
						"InspectionType" );

					_inspectionTypeGroupLinkBaseData.INSPTYPE = 1;
				}
				else
				{
					SetChild(
						"Welririx.CDR.Use.InspectionType",
						"InspectionType",
						( IComponent ) value );

					_inspectionTypeGroupLinkBaseData.INSPTYPE = ( ( IInspectionTypeBase ) value ).InspectionTypeKey;
				}

				// INSPTYPE Can't be NULL
				_inspectionTypeGroupLinkBaseData.SetNotNull( "INSPTYPE" );

				if( bValueChanged )
				{
					NotifyParent();
				}

				if( bFKKeyChanged )
				{
					InternalOnPropertyChanged( "INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE );
				}
			}
		}

		/// <summary>
		/// System license.
		///   Gets the Welririx system license that applies to this component. At
		///   runtime, the system verified that the license is enabled before it allows
		///   the component to be constructed.
		///
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return @"CDR Use";
			}
		}


		[ClientVisibility( ClientVisibility.VisibilityLevel.VisibleClient )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionTypeGroupLinkBaseData;
			}
		}
		///<summary>	
		/// Determines if all required fields are set.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckAllRequired();

			// Verify the perspective
			if( FilterGroup != null )
			{
				oChildResult = ( ( IComponent ) this.FilterGroup ).CheckRequiredIDs();
			}

			if( ( ( IComponent ) this.FilterGroup ).IsNullRec ||
				this.IsNull( "FILTERGRP" ) ||
				!oChildResult.IsSuccess )
			{
				oResult = oResult.Add( oChildResult );
				oResult = oResult.Add( new Result(
					4628000L,
					ResultSeverity.ValidationError,
					LoadLocalString( "Component_ErrorRequired", 
					"FilterGroup",
					"InspectionTypeGroupLink" ) ) );
			}

			// Verify the perspective
			if( InspectionType != null )
			{
				oChildResult = ( ( IComponent ) this.InspectionType ).CheckRequiredIDs();
			}

			if( ( ( IComponent ) this.InspectionType ).IsNullRec ||
				this.IsNull( "INSPTYPE" ) ||
				!oChildResult.IsSuccess )
			{
				oResult = oResult.Add( oChildResult );
				oResult = oResult.Add( new Result(
					4628002L,
					ResultSeverity.ValidationError,
					LoadLocalString( "Component_ErrorRequired", 
					"InspectionType",
					"InspectionTypeGroupLink" ) ) );
			}
			return oResult;
		}///END: CheckAllRequired()
		 
		
		///<summary>
		/// Verifies that the referenced records exist in the database and are effective.
		///</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if( FilterGroup != null )
			{
				oChildResult = ( ( IComponent ) this.FilterGroup ).CheckInDatabase();

				if( !oChildResult.IsSuccess )
				{
					oResult = oResult.Add( new Result(
						4628001L,
						ResultSeverity.ValidationError,
						LoadLocalString( "Component_ErrorInvalidRecord",
						"FilterGroup" ) ) );

					oResult = oResult.Add( oChildResult );
				}
				else if( IsDirty( "FILTERGRP" )
					&& !( ( IComponent ) this.FilterGroup ).IsEffective
					&& ( ( IReadOnlyComponent ) this.FilterGroup ).IsLoaded )
				{
					oResult = oResult.Add( new Result(
						2029L,
						ResultSeverity.ValidationError,
						LoadLocalString( "Component_ErrorNotEffective",
						"FilterGroup" ) ) );
				}
				else
				{
					//Reset the property to clear out the status
					this.FilterGroup = this.FilterGroup;
				}
			}
			if( InspectionType != null )
			{
				oChildResult = ( ( IComponent ) this.InspectionType ).CheckInDatabase();

				if( !oChildResult.IsSuccess )
				{
					oResult = oResult.Add( new Result(
						4628003L,
						ResultSeverity.ValidationError,
						LoadLocalString( "Component_ErrorInvalidRecord",
						"InspectionType" ) ) );

					oResult = oResult.Add( oChildResult );
				}
				else if( IsDirty( "INSPTYPE" )
					&& !( ( IComponent ) this.InspectionType ).IsEffective
					&& ( ( IReadOnlyComponent ) this.InspectionType ).IsLoaded )
				{
					oResult = oResult.Add( new Result(
						2029L,
						ResultSeverity.ValidationError,
						LoadLocalString( "Component_ErrorNotEffective",
						"InspectionType" ) ) );
				}
				else
				{
					//Reset the property to clear out the status
					this.InspectionType = this.InspectionType;
				}
			}
			return oResult;
		}///END: CheckChildrenInDatabase()
		
		/// <summary>
		/// Returns the value of the named column.
		/// </summary>
		public override object GetDataValue( string name )
		{
			object oValue = null;
			switch( name.ToUpper() )
			{
				case @"ADDBY":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _inspectionTypeGroupLinkBaseData.ADDBY;
					break; //ADDBY
				}
				case @"ADDDTTM":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _inspectionTypeGroupLinkBaseData.ADDDTTM;
					break; //ADDDTTM
				}
				case @"FILTERGRP":
				{
					oValue = _inspectionTypeGroupLinkBaseData.FILTERGRP;
					break;
				}
				case @"INSPTYPE":
				{
					oValue = _inspectionTypeGroupLinkBaseData.INSPTYPE;
					break;
				}
				case @"MODBY":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _inspectionTypeGroupLinkBaseData.MODBY;
					break; //MODBY
				}
				case @"MODDTTM":
				{
					if ( CanAutoLoad( name ) ) LoadByKey();
					oValue = _inspectionTypeGroupLinkBaseData.MODDTTM;
					break; //MODDTTM
				}
				default:
				{
					oValue = base.GetDataValue( name );
					break;
				}
			}//switch column
			return oValue;
		}///END: GetDataValue()
		

		//---------------------------------------------------------------------
		/// <summary>
		/// Returns a collection containing all relationships to other tables
		/// </summary>
		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result oResult = Result.Success;
			if( !oFKRelationships.ContainsKey( @"FK_INSPTYPEGRP_FILTERGRP1" ) )
			{
				CRelation oRelated = new CRelation();

				// Constraint name
				oRelated.Name = "FK_INSPTYPEGRP_FILTERGRP";

				// Producer DataStore name
				oRelated.FromProdFamAndTable = @"CDR.Use.USEINSPTYPEGRPLINK";

				// Producer DataStore column name
				oRelated.FromKey = "FILTERGRP";

				// Consumer DataStore name
				oRelated.ToProdFamAndTable = @"CDR.Use.USEFILTERGRP";

				// Consumer DataStore column name
				oRelated.ToKey = "USEFILTERGRPKEY";

				oRelated.CommonID = "InspectionTypeLinks";

				oFKRelationships.Add( @"FK_INSPTYPEGRP_FILTERGRP1", oRelated );

			}///END IF
			if( !oFKRelationships.ContainsKey( @"FK_INSPTYPEGRP_INSPTYPE1" ) )
			{
				CRelation oRelated = new CRelation();

				// Constraint name
				oRelated.Name = "FK_INSPTYPEGRP_INSPTYPE";

				// Producer DataStore name
				oRelated.FromProdFamAndTable = @"CDR.Use.USEINSPTYPEGRPLINK";

				// Producer DataStore column name
				oRelated.FromKey = "INSPTYPE";

				// Consumer DataStore name
				oRelated.ToProdFamAndTable = @"CDR.Use.USEINSPTYPE";

				// Consumer DataStore column name
				oRelated.ToKey = "APUSEINSPTYPEKEY";

				oRelated.CommonID = "FilterGroupLinks";

				oFKRelationships.Add( @"FK_INSPTYPEGRP_INSPTYPE1", oRelated );

			}///END IF
			return oResult;
		}///END: GetFKRelationships()
		 
		

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Returns the schema for the component.
		/// </summary>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;


			// Thread-safe pattern to instantiate a schema is to
			// double check to see if the schema was instantiated
			// after obtaining a lock and before instantiating the
			// schema

			if( m_SchemaTable == null )
			{
				lock( m_SchemaTableSync )
				{

					if( m_SchemaTable == null )
					{
						oTable = new SchemaTable();
						oTable.Name = "USEINSPTYPEGRPLINK";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "InspectionTypeGroupLink";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.InspectionTypeGroupLink";
						oTable.TableType = TableType.Normal|TableType.Association;

						// Column definition for table: USEINSPTYPEGRPLINK
						SchemaColumn colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length = 30;
						colADDBY.UseSearchOrder = 0;
						colADDBY.ShowSearchOrder = 0;
						colADDBY.DefaultValue = "";
						colADDBY.HasCheckConstraint = false;
						oTable.Columns.Add( @"ADDBY", colADDBY ); //ADDBY

						SchemaColumn colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length = 0;
						colADDDTTM.UseSearchOrder = 0;
						colADDDTTM.ShowSearchOrder = 0;
						colADDDTTM.DefaultValue = "GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add( @"ADDDTTM", colADDDTTM ); //ADDDTTM

						SchemaColumn colFILTERGRP = new SchemaColumn();
						colFILTERGRP.Name = "FILTERGRP";
						colFILTERGRP.CommonID = "FilterGroup";
						colFILTERGRP.DataType = "I";
						colFILTERGRP.ParentObject = oTable;
						colFILTERGRP.Length = 0;
						colFILTERGRP.UseSearchOrder = 0;
						colFILTERGRP.ShowSearchOrder = 0;
						colFILTERGRP.DefaultValue = "1";
						colFILTERGRP.HasCheckConstraint = false;
						colFILTERGRP.FKey = "CDR.Use.USEFILTERGRP";
						colFILTERGRP.FKeyAsCommonID = "CDR.Use.FilterGroup";
						colFILTERGRP.FKeyColName = "USEFILTERGRPKEY";
						colFILTERGRP.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add( @"FILTERGRP" );
						oTable.Columns.Add( @"FILTERGRP", colFILTERGRP ); //FILTERGRP

						SchemaColumn colINSPTYPE = new SchemaColumn();
						colINSPTYPE.Name = "INSPTYPE";
						colINSPTYPE.CommonID = "InspectionType";
						colINSPTYPE.DataType = "I";
						colINSPTYPE.ParentObject = oTable;
						colINSPTYPE.Length = 0;
						colINSPTYPE.UseSearchOrder = 0;
						colINSPTYPE.ShowSearchOrder = 0;
						colINSPTYPE.DefaultValue = "1";
						colINSPTYPE.HasCheckConstraint = false;
						colINSPTYPE.FKey = "CDR.Use.USEINSPTYPE";
						colINSPTYPE.FKeyAsCommonID = "CDR.Use.InspectionType";
						colINSPTYPE.FKeyColName = "APUSEINSPTYPEKEY";
						colINSPTYPE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add( @"INSPTYPE" );
						oTable.Columns.Add( @"INSPTYPE", colINSPTYPE ); //INSPTYPE

						SchemaColumn colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length = 30;
						colMODBY.UseSearchOrder = 0;
						colMODBY.ShowSearchOrder = 0;
						colMODBY.DefaultValue = "";
						colMODBY.HasCheckConstraint = false;
						oTable.Columns.Add( @"MODBY", colMODBY ); //MODBY

						SchemaColumn colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length = 0;
						colMODDTTM.UseSearchOrder = 0;
						colMODDTTM.ShowSearchOrder = 0;
						colMODDTTM.DefaultValue = "";
						colMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add( @"MODDTTM", colMODDTTM ); //MODDTTM

						// Set the schema
						m_SchemaTable = oTable;
					} //IF
				} //lock
			} //IF


			oTable = m_SchemaTable;
			return oResult;
		} ///END: GetSchemaTable()
		
		
		/// <summary>
		/// Returns the table name for the CommonID of a child collection.
		///
		/// This component has no child collections, so null is returned.
		/// </summary>
		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}///END: GetTableNameOfChildCollection
		
		
		
		/// <summary>
		/// Returns the schema description for this class.
		/// </summary>
		/// <remarks>
		/// Derived classes should not override this method. The default implementation
		/// will add all existing columns to the parent object, so new columns added in
		/// the derived class are not picked up.
		///
		/// Derived classes should instead call the static GetSchemaTable() method on the
		/// derived type. This method has the same behavior as the static GetSchemaTable()
		/// method.
		///
		/// If virtual columns are added in the Derived class, and the derived class
		/// wants to have the schema available to parent classes, then the derived class
		/// should override this method and add the values to the base collection. The derived
		/// class implementation should call the base class implementation after the
		/// derived classes columns have been added to the oTable parameter.
		/// </remarks>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable( out oTable );
			if( oResult.IsSuccess )
			{
				oResult = AppendParentClassColumnsToSchema( ref oTable );
			}
			return oResult;
		}///END: GetTheSchemaTable()

		/// <summary>
		/// Sets the value of the named column.
		/// </summary>
		public override Result SetDataValue( string name, object value )
		{
			Result oResult = Result.Success;


				switch( name.ToUpper() )
				{
					case @"ADDBY": //ADDBY
						{
							if ( CanAutoLoad( name ) ) LoadByKey();

							if( value is string )
							{
								if( ( string )value != _inspectionTypeGroupLinkBaseData.ADDBY )
								{
									_inspectionTypeGroupLinkBaseData.SetDirty( "ADDBY" );
									_inspectionTypeGroupLinkBaseData.ADDBY = ( string )value;

									InternalOnPropertyChanged( "ADDBY", _inspectionTypeGroupLinkBaseData.ADDBY );
								}
								if ( IsEmptyValue( value ) )
								{
									_inspectionTypeGroupLinkBaseData.SetNull( "ADDBY" );
								}
								else
								{
									_inspectionTypeGroupLinkBaseData.SetNotNull( "ADDBY" );
								}
							}
							else
							{
								oResult = new Result( 
									(int) ResultCode.Component_ErrorInvalidValue,
									ResultSeverity.Error,
									LoadLocalString(
										"Component_ErrorInvalidValue",
										name,
										"System.String",
										Convert.ToString( value ) ) );
							}
							break;
						}
					case @"ADDDTTM": //ADDDTTM
						{
							if ( CanAutoLoad( name ) ) LoadByKey();

							if( value is DateTime )
							{
								if( ( DateTime )value != _inspectionTypeGroupLinkBaseData.ADDDTTM )
								{
									_inspectionTypeGroupLinkBaseData.SetDirty( "ADDDTTM" );
									_inspectionTypeGroupLinkBaseData.ADDDTTM = ( DateTime )value;

									InternalOnPropertyChanged( "ADDDTTM", _inspectionTypeGroupLinkBaseData.ADDDTTM );
								}
								if ( IsEmptyValue( value ) )
								{
									_inspectionTypeGroupLinkBaseData.SetNull( "ADDDTTM" );
								}
								else
								{
									_inspectionTypeGroupLinkBaseData.SetNotNull( "ADDDTTM" );
								}
							}
							else
							{
								oResult = new Result( 
									(int) ResultCode.Component_ErrorInvalidValue,
									ResultSeverity.Error,
									LoadLocalString(
										"Component_ErrorInvalidValue",
										name,
										"System.DateTime",
										Convert.ToString( value ) ) );
							}
							break;
						}
					// primary key column
					case @"FILTERGRP": //FILTERGRP
						{
							if( value is int )
							{
								if( ( int )value != _inspectionTypeGroupLinkBaseData.FILTERGRP )
								{
									_inspectionTypeGroupLinkBaseData.SetDirty( "FILTERGRP" );
									this.IsValid = false;
									this.IsLoaded = false;
									_inspectionTypeGroupLinkBaseData.FILTERGRP = ( int )value;

									NotifyParent();

									InternalOnPropertyChanged( "FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP );
								}
								if ( IsEmptyValue( value ) )
								{
									_inspectionTypeGroupLinkBaseData.SetNull( "FILTERGRP" );
								}
								else
								{
									_inspectionTypeGroupLinkBaseData.SetNotNull( "FILTERGRP" );
								}
							}
							else
							{
								oResult = new Result( 
									(int) ResultCode.Component_ErrorInvalidValue,
									ResultSeverity.Error,
									LoadLocalString(
										"Component_ErrorInvalidValue",
										name,
										"System.Int32",
										Convert.ToString( value ) ) );
							}
							break;
						}
					// primary key column
					case @"INSPTYPE": //INSPTYPE
						{
							if( value is int )
							{
								if( ( int )value != _inspectionTypeGroupLinkBaseData.INSPTYPE )
								{
									_inspectionTypeGroupLinkBaseData.SetDirty( "INSPTYPE" );
									this.IsValid = false;
									this.IsLoaded = false;
									_inspectionTypeGroupLinkBaseData.INSPTYPE = ( int )value;

									NotifyParent();

									InternalOnPropertyChanged( "INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE );
								}
								if ( IsEmptyValue( value ) )
								{
									_inspectionTypeGroupLinkBaseData.SetNull( "INSPTYPE" );
								}
								else
								{
									_inspectionTypeGroupLinkBaseData.SetNotNull( "INSPTYPE" );
								}
							}
							else
							{
								oResult = new Result( 
									(int) ResultCode.Component_ErrorInvalidValue,
									ResultSeverity.Error,
									LoadLocalString(
										"Component_ErrorInvalidValue",
										name,
										"System.Int32",
										Convert.ToString( value ) ) );
							}
							break;
						}
					case @"MODBY": //MODBY
						{
							if ( CanAutoLoad( name ) ) LoadByKey();

							if( value is string )
							{
								if( ( string )value != _inspectionTypeGroupLinkBaseData.MODBY )
								{
									_inspectionTypeGroupLinkBaseData.SetDirty( "MODBY" );
									_inspectionTypeGroupLinkBaseData.MODBY = ( string )value;

									InternalOnPropertyChanged( "MODBY", _inspectionTypeGroupLinkBaseData.MODBY );
								}
								if ( IsEmptyValue( value ) )
								{
									_inspectionTypeGroupLinkBaseData.SetNull( "MODBY" );
								}
								else
								{
									_inspectionTypeGroupLinkBaseData.SetNotNull( "MODBY" );
								}
							}
							else
							{
								oResult = new Result( 
									(int) ResultCode.Component_ErrorInvalidValue,
									ResultSeverity.Error,
									LoadLocalString(
										"Component_ErrorInvalidValue",
										name,
										"System.String",
										Convert.ToString( value ) ) );
							}
							break;
						}
					case @"MODDTTM": //MODDTTM
						{
							if ( CanAutoLoad( name ) ) LoadByKey();

							if( value is DateTime )
							{
								if( ( DateTime )value != _inspectionTypeGroupLinkBaseData.MODDTTM )
								{
									_inspectionTypeGroupLinkBaseData.SetDirty( "MODDTTM" );
									_inspectionTypeGroupLinkBaseData.MODDTTM = ( DateTime )value;

									InternalOnPropertyChanged( "MODDTTM", _inspectionTypeGroupLinkBaseData.MODDTTM );
								}
								if ( IsEmptyValue( value ) )
								{
									_inspectionTypeGroupLinkBaseData.SetNull( "MODDTTM" );
								}
								else
								{
									_inspectionTypeGroupLinkBaseData.SetNotNull( "MODDTTM" );
								}
							}
							else
							{
								oResult = new Result( 
									(int) ResultCode.Component_ErrorInvalidValue,
									ResultSeverity.Error,
									LoadLocalString(
										"Component_ErrorInvalidValue",
										name,
										"System.DateTime",
										Convert.ToString( value ) ) );
							}
							break;
						}
					default:
						{
							//otherwise delegate to the Component Base implementation
						    oResult = base.SetDataValue( name, value );
						    break;
						}
				}///END SWITCH
			return oResult;
		}///END: SetDataValue()
		
		//---------------------------------------------------------------------

		/// <summary>
		/// This method sets each column to its default value, or if no default value is
		/// present in the underlying data layer, sets the value to a language-sensitive instance
		/// of NullValues.StringDefault, DateTimeDefault, etc.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}///END: SetDefaultValues()

		//---------------------------------------------------------------------

		///<summary>
		///Provides typesafe access to the data values of the InspectionTypeGroupLink class. This class
		/// allows access to copies of the values in a typesafe manner. 
		///</summary>
		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeGroupLinkBaseData : ComponentData<InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData>
		{
			///<summary>
			/// User who added this key fact
			///</summary>
			public string ADDBY;
			///<summary>
			/// The date time that this key fact was added
			///</summary>
			public System.DateTime ADDDTTM;
			///<summary>
			/// Filter Group Key
			///</summary>
			public int FILTERGRP;
			///<summary>
			/// Inspection Type Key
			///</summary>
			public int INSPTYPE;
			///<summary>
			/// last user to modify this key fact
			///</summary>
			public string MODBY;
			///<summary>
			/// the last datetime that this key fact was modified.
			///</summary>
			public System.DateTime MODDTTM;
			/// <summary>
			/// Constructor
			/// </summary>			
			public InspectionTypeGroupLinkBaseData()
				:base( 6 )
			{
			}

			/// <summary>
			/// Returns the ordinal value of the column name.
			/// </summary>			
			public override int GetColumnIndex( string name )
			{
				int index = -1;
				switch( name.ToUpper() )
				{
					case @"ADDBY":
						index = 0;
						break;
					case @"ADDDTTM":
						index = 1;
						break;
					case @"FILTERGRP":
						index = 2;
						break;
					case @"INSPTYPE":
						index = 3;
						break;
					case @"MODBY":
						index = 4;
						break;
					case @"MODDTTM":
						index = 5;
						break;
					default:
						break;
				}
				return index;
			}///END: GetColumnIndex()
			protected override void Copy( InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData from, InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData to )
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.INSPTYPE = from.INSPTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}///END: Copy()
		}///END:InspectionTypeGroupLinkBaseData()
	}/// END InspectionTypeGroupLinkBase class definition
}///END namespace
