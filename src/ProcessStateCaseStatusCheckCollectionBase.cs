using System;
using System.Data;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Attributes = Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// The base component collection wrapper class for the ProcessStateCaseStatusCheckBase class.  
	/// </summary>
	/// <remarks>
	/// This class represents the "Base" object of a collection of ProcessStateCaseStatusCheck objects. 
	/// </remarks>
	/// <seealso cref="ProcessStateCaseStatusCheck"/>
	/// <seealso cref="Welririx.Core.Business.Component"/>
	/// <seealso cref="Welririx.Core.Business.ComponentCollection"/>
	/// <!-- Code stamped by UIEditor v2.0 on 06/19/2006 10:04:28 -->
	[GeneratedCode("Northwind Labs - Northwind Civic Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateCaseStatusCheckCollectionBase : ComponentCollection, IProcessStateCaseStatusCheckCollectionBase 
	{
		// ********************************************
		// START DATACLASS
		// ********************************************
		// This is a copy of the underlying data.  This data object stores the
		// state values of the ProcessStateCaseStatusCheckContract and provides the plumbing necessary
		// to support the IComponent interface.
		private ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData _processStateCaseStatusCheckBaseData = new ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData();

		/// <summary>
		/// <para>
		/// Constructor for ProcessStateCaseStatusCheckCollectionBase.
		/// </para>
		/// </summary>
		/// <remarks>
		/// This is the default constructor for the ProcessStateCaseStatusCheckCollectionBase class.
		/// Setting up the default values nulls all the attributes in the class.
		/// If the user tries to save the object after defaultValues have been set,
		/// then the to be saved object would contain all nulls and no guid.  If
		/// the object was retrieve from the database then the to be saved object
		/// will contain all null values except the guid (guid will alawys be filled
		/// in if the data object was retreived from the database).
		/// </remarks>
		/// <seealso cref="Welririx.Core.Business.ComponentCollection"/>
		/// <seealso cref="Welririx.Core.Business.NullDefault"/>
		/// <seealso cref="Welririx.Core.Business.ComponentCollectionData"/>
		public ProcessStateCaseStatusCheckCollectionBase()
		{
			// Table that this object will map to by default
			m_sTableName = "USEPROCSTATECHKCASE";
			// Columns from the above table this object will map to by default.
			this.KeyColumns.Add( new DBRef(m_sTableName, "USEPROCSTATECHKCASEKEY") );
			// Parent Linkages that base object ProcessStateCaseStatusCheck should use
			this.ParentLinkages.Add( new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK" ));
			// Call method to initialize values to null (actually propogates this information to child objects)
			SetDefaultValues();
		}

		/// <summary>
		/// <para>
		/// Constructor for ProcessStateCaseStatusCheckCollectionBase that supports serialization.
		/// </para>
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>
		/// This constructor supports serialization for the ProcessStateCaseStatusCheckCollectionBase
		/// object.
		/// </remarks>
		/// <seealso cref="Welririx.Core.Business.ComponentCollection"/>
		public ProcessStateCaseStatusCheckCollectionBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			// Table that this object will map to by default
			m_sTableName = "USEPROCSTATECHKCASE";
			// Columns from the above table this object will map to by default.
			this.KeyColumns.Add( new DBRef(m_sTableName, "USEPROCSTATECHKCASEKEY") );
			// Parent Linkages that base object ProcessStateCaseStatusCheck should use
			this.ParentLinkages.Add( new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK" ));
			// Call method to initialize values to null (actually propogates this information to child objects)
			SetDefaultValues();
		}

		/// <summary>
		/// Returns the class name of the corresponding child.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.ProcessStateCaseStatusCheck";
			}
		}

		// ********************************************
		// DATA ACCESS
		// ********************************************

		/// <summary>
		/// Indicates the primary key value
		/// </summary>
		/// <value>
		/// Type: <see cref="System.Int32">Int32</see><br></br>
		/// <br>For more information about the properties of the ProcessStateCaseStatusCheck Collection, please visit their help pages.</br>
		/// </value>
		/// <remarks>
		/// This is the primary key property for the ProcessStateCaseStatusCheckCollectionBase object. Changing this property
		/// will change the underlying collection. As noted below, this property must be unique as it.
		/// 
		/// Underlying type is <see cref="System.Int32">Int32</see>.
		/// </remarks>
		/// <example>
		/// Here is an example of how to correctly get and set primary key.
		///	<code>
		///	ProcessStateCaseStatusCheckCollection oProcessStateCaseStatusCheckCollection;
		///	//.....
		///	// '10' should be unique
		///	oProcessStateCaseStatusCheckCollection.primaryKey = 10;
		///	//.....
		///	int sMyVariable = oProcessStateCaseStatusCheckCollection.primaryKey;
		///	// 'MyVariable' should now contain '10'
		///	</code>
		/// </example>
		/// <seealso cref="Welririx.Core.Business.PropertyHandler"/>
		/// <seealso cref="Welririx.Core.Business.ComponentData"/>
		/// <seealso cref="IProcessStateCaseStatusCheck"/>
		/// Generated on: 12/02/2005 13:51:30
		public virtual int ProcessStateCaseStatusCheckKey
		{
			get
			{
				return _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY;
			}
			set
			{

                bool bKeyColumnChanged = false;

				bool bNewData = false;
				if( _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY != value )
				{
					// Do not update the cache value, only the data layer needs to know about this change.
					_processStateCaseStatusCheckBaseData.SetDirty( "USEPROCSTATECHKCASEKEY" );

                    bKeyColumnChanged = true;

					// If settng the key value and the key column has changed, then data has changed
					bNewData = true;
					// Set the original column to the previous, this will make
					// all Sets look like a whole new object.
					// Note that we have data, but it has not been saved, IsDirty will let the
					// Add() method know it needs but there should be no
					// current record to refer to in the database.
					// We have new data, and the object cannot be loaded by itself
					IsValid = false;
					IsLoaded = false;
				}
				if (IsEmptyValue(value))
				{
					// Handle the case where we're being set to NULL
					_processStateCaseStatusCheckBaseData.SetNull("USEPROCSTATECHKCASEKEY");
					_processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY = NullDefault.IntDefault;
				}
				else
				{
					// Handle the case where we're being set to a non-NULL value
					_processStateCaseStatusCheckBaseData.SetNotNull("USEPROCSTATECHKCASEKEY");
					_processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY = value;
				}
				if( bNewData )
				{
					NotifyParent();
				}
				if( bKeyColumnChanged )
				{
					InternalOnPropertyChanged( "USEPROCSTATECHKCASEKEY", _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY );
				}
			}
		}

		/// <value>
		/// <para>
		/// Type: <see cref="System.Int32">Int32</see><br></br>
		/// </para>
		///	<br>For more information about the properties of the ProcessStateCaseStatusCheck Collection, please visit their help pages.</br>
		///	</value>
		/// <example>
		/// <code>
		/// ProcessStateCaseStatusCheckCollection oProcessStateCaseStatusCheckCollection;
		/// //.....
		/// int iMyVariable = oProcessStateCaseStatusCheckCollection.ProcessStateStatusCheckKey;
		/// </code>
		///	</example>
		///	<seealso cref="Welririx.Core.Business.PropertyHandler"/>
		///	<seealso cref="Welririx.Core.Business.ComponentData"/>
		///	<seealso cref="IProcessStateCaseStatusCheck"/>
		///	<!-- Code stamped by UIEditor v2.2 on 3/10/2005 8:46:27 AM -->
		///	Generated on: 12/4/2006 10:05:14 AM
		public virtual int ProcessStateStatusCheckKey
		{
			get
			{

				// This property is a foreign key. It retrieves it's info from a parent (not a child)
				// This means that the object will NOT load itself from the database if the object is not
				// already loaded.  This situation will arise when, and only when, LoadBy(PrimaryColumName, primaryColumName) is called 
				// otherwise
				// object will already be loaded when the Parent Manager interacts with it.
				//
				// The following if's are used to make sure the object's primary key
				// is right and does not attempt to load based on the key being zero
				// when in reality it is the column that was specified
				// as the ForeignKey for this member variable that is the problem
				// due to the possibility that we were not passed an object to load against.
				if (CanAutoLoad("APUSEPROCSTATECHKKEY") != false)
				{
					// Get the foreign Key 
					this.LoadByKey();

				}

				return(_processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY);
			}
			set
			{

				// This property is a foreign key. It retrieves it's info from a parent (not a child)
				// This means that the object will NOT load itself from the database if the object is not
				// already loaded.  This situation will arise when, and only when, LoadBy(PrimaryColumName, primaryColumName) is called 
				// otherwise
				// object will already be loaded when the Parent Manager interacts with it.
				//
				// The following if's are used to make sure the object's primary key
				// is right and does not attempt to load based on the key being zero
				// when in reality it is the column that was specified
				// as the ForeignKey for this member variable that is the problem
				// due to the possibility that we were not passed an object to load against.
                if (CanAutoLoad("APUSEPROCSTATECHKKEY") != false)
				{
					// Load the object when the manager allows auto loading
					this.LoadByKey();
				}
				bool bNewData = false;
				if( _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY != value )
				{
					// Do not update the cache value, only the data layer needs to know about this change.
					_processStateCaseStatusCheckBaseData.SetDirty( "APUSEPROCSTATECHKKEY" );

					// If settng the key value and the key column has changed, then data has changed
					bNewData = true;
				}
				if (IsEmptyValue(value))
				{
					// Handle the case where we're being set to NULL
					_processStateCaseStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
					_processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					// Handle the case where we're being set to a non-NULL value
					_processStateCaseStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
					_processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY = value;
				}
				if ( bNewData )
				{
					InternalOnPropertyChanged( "APUSEPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY );
				}
			}
		}

		/// <summary>
		///   Gets the system license.
		/// </summary>
		/// <value>
		///   The system license.
		/// </value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		// ********************************************
		// START DATACLASS
		// ********************************************
		/// <summary>
		/// The Underlying copy of data for this component (read only)
		/// </summary>
		/// <seealso cref="ProcessStateCaseStatusCheckData"/>
		/// <seealso cref="Welririx.Core.Business.ComponentData"/>
		[ClientVisibility( Attributes.ClientVisibility.VisibilityLevel.Read )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateCaseStatusCheckBaseData;
			}
		}

		/// <summary>
		/// Used to retrieve the value of a particular component attribute
		/// </summary>
		/// <param name="name">The name of the component attribute</param>
		/// <returns>The specified attribute's value, or null if non-existent</returns>
		public override object GetDataValue(string name)
		{
            // Assume failure
            object value = null;

			// Return the requested member, or null if the name is invalid
			switch (name.ToUpper())
			{
					// The use of the FULL string constants is deliberate here
					// for performance reasons.
                    
				case "APUSEPROCSTATECHKKEY":

                    // Look and see if we need to preload ourselves
                    if (CanAutoLoad(name) != false)
                    {
                        this.LoadByKey();
                    }
                    
					// Return value
					value = _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY;
					break;

				case "USEPROCSTATECHKCASEKEY":
					// Return value
					value = _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY;
					break;

				default:
					//Unknown - see if our parent knows what it is:
					value = base.GetDataValue(name);
					break;
			}
            // Return the requested value
			return value;
        }

		/// <summary>
		/// Gets the schema table for the ProcessStateCaseStatusCheckCollection
		/// </summary>
		/// <param name="oTable">The schema table</param>
		/// <returns>The result of the operation</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateCaseStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Used to retrieve the schema table for this component.  The following
		/// information is contained in the table returned.
		/// </summary>
		///	<param name="oTable">A schema table for this component</param>
		///	<returns>The result of the action</returns>
		///	<remarks>
		///	<para>
		///		[COLUMN_NAME] [COLUMN_PROPERTY] [PROPERTY_TYPE]
		///	</para>
		///	
		///	<para>
		///		The row on the left is what the column that holds the information
		///		in the returned table and the column guid on the right represents
		///		the type of information.
		///	</para>
		///	<para>
		///		ColumnName			PropertyName					int(36)
		///		ColumnCaption		PropertyCaption					string
		///		ColumnReadOnly		PropertyReadOnly				bool
		///		ColumnNull			PropertyNull					bool
		///		ColumnDataType		PropertyDataType				string
		///		ColumnMaxLength		PropertyMaxlength				int(10)
		///		ColumnMinLength		PropertyMinLength				int(10)
		///		ColumnMaxValue		PropertyMaxValue				UltraGridColumn MaskInput (Code generated: 9/28/2005 11:45:52 AM)
		///		ColumnMinValue		PropertyMinValue				UltraGridColumn MaskInput (Code generated: 9/28/2005 11:45:52 AM)
		///		ColumnDefaultValue	PropertyDefaultValue			Object
		///		ColumnColWidth		PropertyColWidth				int(10)
		///		ColumnRequired		PropertyRequired				bool
		///		ColumnTableName		PropertyTableName				string
		///		ColumnKey			PropertyKey						bool
		///		ColumnForeignKey	PropertyForeignKey				bool
		///		ColumnDecimalPlaces PropertyDecimalPlaces			UltraGridColumn MaskInput (Code generated: 9/28/2005 11:45:52 AM)
		///		ColumnSensitive		PropertySensitive				bool
		///	</para>
		///	<para>
		///		Not all component properties are specified in the schema table. The collection is free
		///		to change the property to suit whatever is needed to properly get the information out 
		///		of the collection.
		///	</para>
		/// </remarks>
		///	<example>
		///		<code>
		///			ProcessStateCaseStatusCheckCollection oProcessStateCaseStatusCheckCollectionBase;
		///			SchemaTable oSchemaTable;
		///			
		///			try 
		///			{
		///				<font color="#008000">// First, get the schema table object
		///				</font>oProcessStateCaseStatusCheckCollectionBase.GetSchemaTable( out oSchema );
		///				
		///				<font color="#008000">// Next, try to find the management score row, remember that each
		///				// row is a schema for a value contained in the component.
		///				</font>DataRow[] oDataRows = 
		///					oSchemaTable.GetTable().Select("ColumnName='MANAGEMENT_SCORE'");
		///					
		///				<font color="#008000">// if we don't have the row, throw an exception
		///				</font>if ( oDataRows.Length != 1 )
		///					throw new Welririx.Core.Result( 0, "DataRow for column named 'MANAGEMENT_SCORE' was missing" );
		///					
		///				<font color="#008000">// grab the ColumnCaption and ColumnMaxValue out of the data row
		///				// and stuff it into the caption and max variables for display later.
		///				// Note that all values are let out of the row as Strings just to make
		///				// display nice later and easy to handle.
		///				</font>String sCaption		= oDataRows[0]["ColumnCaption"].ToString();
		///				String sMaxValueString	= oDataRows[0]["ColumnMaxValue"].ToString();
		///			} 
		///			catch ( Exception ex )
		///			{
		///				// Ideally if this call fails, you would popup a messagebox and fail
		///				// loading the form.  The form can run without this, it contains a lot of formatting
		///				// information, but it is not vital to the operation of the form.
		///			
		///				throw ex;
		///			}
		///		</code>
		///	</example>
		///	<seealso cref="Welririx.Core.Business.GridHints"/>
		///	<seealso cref="Welririx.Core.Business.SchemaTable"/>
		///	Generated on: 12/02/2005 13:57:36
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateCaseStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Used to set the value of a particular component attribute
		/// </summary>
		/// <param name="name">The name of the component attribute to set</param>
		/// <param name="value">The new value of the attribute</param>
		/// <returns>The result of the action</returns>
		public override Result SetDataValue(string name, object value)
		{
			// Assume success
			Result result = Result.Success;

			switch (name.ToUpper())
			{
					// The use of the FULL string constants is deliberate here
					// for performance reasons.
				case "APUSEPROCSTATECHKKEY":

					// This property is a foreign key. It retrieves it's info from a parent (not a child)
					// This means that the object will NOT load itself from the database if the object is not
					// already loaded.  This situation will arise when, and only when, LoadBy(PrimaryColumName, primaryColumName) is called 
					// otherwise
					// object will already be loaded when the Parent Manager interacts with it.
					//
					// The following if's are used to make sure the object's primary key
					// is right and does not attempt to load based on the key being zero
					// when in reality it is the column that was specified
					// as the ForeignKey for this member variable that is the problem
					// due to the possibility that we were not passed an object to load against.
                    if (CanAutoLoad(name) != false)
                    {
                        this.LoadByKey();
                    }
					
					// Make sure the data is the right type
					if (value is Int32)
					{
						if (((Int32)value) != _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY)
						{
                            
							//
							// Do not update the cache value, only the data layer needs to know about this change.
							//
							_processStateCaseStatusCheckBaseData.SetDirty( "APUSEPROCSTATECHKKEY" );
							_processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY = (Int32)value;
							InternalOnPropertyChanged( "APUSEPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY );
						}
						
						// Check for Null as that is handled differently
						if (IsEmptyValue( value ) )
						{
							// Set Value as NULL
							_processStateCaseStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
						}
						else
						{
							// Set Value as NOT NULL
							_processStateCaseStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
						}
					}
					else
					{
						// Wrong Datatype Passed
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
					}
					break;

				case "USEPROCSTATECHKCASEKEY":
					// Make sure the data is the right type
					if (value is Int32)
					{
						if (((Int32)value) != _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY)
						{
							//
							// Do not update the cache value, only the data layer needs to know about this change.
							//
							_processStateCaseStatusCheckBaseData.SetDirty( "USEPROCSTATECHKCASEKEY" );
							// We have new data, and the object cannot be loaded by itself
							IsValid = false;
							IsLoaded = false;
							_processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged( "USEPROCSTATECHKCASEKEY", _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY );
						}
						
						// Check for Null as that is handled differently
						if (IsEmptyValue( value ) )
						{
							// Set Value as NULL
							_processStateCaseStatusCheckBaseData.SetNull("USEPROCSTATECHKCASEKEY");
						}
						else
						{
							// Set Value as NOT NULL
							_processStateCaseStatusCheckBaseData.SetNotNull("USEPROCSTATECHKCASEKEY");
						}
					}
					else
					{
						// Wrong Datatype Passed
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );
					}
					break;

				default:
					//Unknown - see if our parent knows what it is:
					result = base.SetDataValue(name, value);
					break;
			}
			// Return success/failure
			return result;
		}

		/// <summary>
		/// <para>
		/// The method will initialize the data values.
		/// </para>
		/// </summary>
		/// <remarks>
		/// <para>
		/// Sets the internal data structure to correspond with the current class. This method
		/// can be called from the back-end data store to ensure that the object handler and
		/// the actual data environment are synchronized.
		/// </para>
		///	<para>The following SQL will output the csharp code below according to the schema in BAO.</para>
		/// <code>
		///		SELECT 'this.' + UPPER(column_name) + ' = NullDefault.' + CASE WHEN DATA_TYPE =
		///		'System.String' THEN 'String' WHEN DATA_TYPE = 'System.BOOLEAN' THEN 
		///		'BOOLEAN' WHEN DATA_TYPE = 'System.INT 32' THEN 'INT' WHEN DATA_TYPE = 'System.DOUBLE' 
		///		THEN 'INT' WHEN DATA_TYPE = 'System.DATETIME' THEN 'DateTime' END + 
		///		'Default;' AS DATA_TYPE FROM information_schema.COLUMNS WHERE 
		///		table_name = 'USEPROCSTATECHKCASE'
		/// </code>
		/// </remarks>
		/// <example>
		/// <code>
		///		this.ADDBY = NullDefault.StringDefault;
		///		this.ADDDTTM = NullDefault.DateTimeDefault;
		///		this.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
		///		this.CASEINFOSTATUS = NullDefault.StringDefault;
		///		this.MODBY = NullDefault.StringDefault;
		///		this.MODDTTM = NullDefault.DateTimeDefault;
		///		this.USEPROCSTATECHKCASEKEY = NullDefault.IntDefault;
		/// </code>
		/// </example>
		/// <seealso cref="Welririx.Core.Business.Component"/>
		/// <seealso cref="Welririx.Core.Business.ComponentData"/>
		/// <seealso cref="Welririx.Core.Business.NullDefault"/>
		/// Generated on: 12/02/2005 13:51:29
		public override void SetDefaultValues()
		{
		
			// Set the underlying class data
			_processStateCaseStatusCheckBaseData.ADDBY                      = NullDefault.StringDefault;
			_processStateCaseStatusCheckBaseData.ADDDTTM                    = NullDefault.DateTimeDefault;
			_processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY       = NullDefault.IntDefault;
			_processStateCaseStatusCheckBaseData.CASEINFOSTATUS             = NullDefault.StringDefault;
			_processStateCaseStatusCheckBaseData.MODBY                      = NullDefault.StringDefault;
			_processStateCaseStatusCheckBaseData.MODDTTM                    = NullDefault.DateTimeDefault;
			_processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY    = NullDefault.IntDefault;

            base.SetDefaultValues();
		}

	}
}
