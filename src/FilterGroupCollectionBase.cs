using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// A collection of the object representation of a cash drawer filter group (used to show all associated codes).
	/// </summary>
	[GeneratedCode("Fabrikam Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class FilterGroupCollectionBase :
		ComponentCollection,
		IFilterGroupCollectionBase
	
	{
		private FilterGroupBase.FilterGroupBaseData _filterGroupBaseData
			 = new FilterGroupBase.FilterGroupBaseData();

		
		/// <summary>
		/// Instantiates a new instance of this class.
		/// </summary>
		public FilterGroupCollectionBase()
			: base()
		{
			
			m_sTableName = "USEFILTERGRP";   
			
			KeyColumns.Add( new DBRef( m_sTableName, "USEFILTERGRPKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "NAME" ) );
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// Instantiates a new instance of this class from the serialization info.
		/// </summary>
		/// <param name="info">a SerializationInfo</param>
		/// <param name="context">a StreamingContext</param>
		public FilterGroupCollectionBase( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			
			m_sTableName = "USEFILTERGRP";   
			
			KeyColumns.Add( new DBRef( m_sTableName, "USEFILTERGRPKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "NAME" ) );
			
			SetDefaultValues();
		}
		
		
		/// <summary>
		/// The moniker used to create the child object in the collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get 
			{ 
				return "Welririx.CDR.Use.FilterGroup"; 
			}
		}
		
		/// <summary>
		/// The primary key value uniquely identifying the filter group record.
		/// </summary>
		public virtual int FilterGroupKey
		{
			get
			{
				return _filterGroupBaseData.USEFILTERGRPKEY;
			}
			
			set
			{
				bool notifyParent = false;
				bool propertyChangedEventPending = false;
				if (_filterGroupBaseData.USEFILTERGRPKEY != value)
				{
					_filterGroupBaseData.SetDirty("USEFILTERGRPKEY");
					propertyChangedEventPending = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true; 
				}
				
				if ( Component.IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("USEFILTERGRPKEY");
					_filterGroupBaseData.USEFILTERGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("USEFILTERGRPKEY");
					_filterGroupBaseData.USEFILTERGRPKEY = value;
				}
				if (notifyParent)
					NotifyParent();
				if (propertyChangedEventPending)
				{
					InternalOnPropertyChanged("USEFILTERGRPKEY", _filterGroupBaseData.USEFILTERGRPKEY);
				}
			}
		} // FilterGroupKey
		
		
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}
		
		#region UnderlyingDataStore
		[Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _filterGroupBaseData;
			}
		}
		#endregion UnderlyingDataStore
		
		#region GetDataValue Method

		/// <summary>
		///  This method is implemented to allow access to the column values of a
		///  FilterGroup_Collection without requiring a specific object instance. 
		/// </summary>
		/// <param name="name">Name of a DBRef Column Name like USERDEFKEY.</param>
		public override object GetDataValue( string name)
		{
			object returnVal = null;
			
			string nname = name.ToUpper();
			switch(nname) 
			{
			case "USEFILTERGRPKEY": 
				returnVal = _filterGroupBaseData.USEFILTERGRPKEY;
				break; 
			default: 
				returnVal = base.GetDataValue( name );
				break; 
			}
			return returnVal;
		}
		#endregion GetDataValue Method
		
		#region GetSchemaTable Method

	

		/// <summary>
		///  This method is implemented to allow access to the column names and
		///  data types supported by FilterGroupCollection without requiring a specific object instance.
		/// </summary>
		/// <param name="oTable">Table containing a row(DBRef) for each value supported by this 
		///  component.</param>
		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			
			return FilterGroupBase.GetSchemaTable( out oTable);
		}
		#endregion GetSchemaTable Method
		
		#region GetTheSchemaTable Method
		/// <summary>
		/// This is done so that UI can get information about a component based on reference.
		/// E.g. Header[ Header.SCHEMA_TABLE ].
		/// </summary>
		/// <param name="oTable">The schema table output.</param>
		/// <returns>A result object.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// Initially set output table to null.
			oTable = null;

			return FilterGroupBase.GetSchemaTable( out oTable);
		}
		#endregion GetTheSchemaTable Method

		
		#region SetDataValue Method
		/// <summary>
		///  This method is implemented to allow setting the value of a column in this 
		///  FilterGroupCollection without requiring a specific object instance.
		/// </summary>
		/// <param name="name">Name of a DBRef Column Name like USERDEFKEY.</param>
		/// <param name="value">Value of the column to be saved into the DB</param>
		public override Result SetDataValue( string name, object value)
		{
			Result returnResult = Result.Success;
			
			string nname = name.ToUpper();
			switch(nname) 
			{
			case "USEFILTERGRPKEY": 
				if ( value is System.Int32 )
				{
					if ((int) value != _filterGroupBaseData.USEFILTERGRPKEY)
					{
						_filterGroupBaseData.SetDirty("USEFILTERGRPKEY");
						IsValid = false;
						IsLoaded = false;
						_filterGroupBaseData.USEFILTERGRPKEY = (int) value;
						NotifyParent();
						InternalOnPropertyChanged("USEFILTERGRPKEY", _filterGroupBaseData.USEFILTERGRPKEY);
					}
					if ( Component.IsEmptyValue(value))
					{
						_filterGroupBaseData.SetNull("USEFILTERGRPKEY");
					}
					else
					{
						_filterGroupBaseData.SetNotNull("USEFILTERGRPKEY");
					}
				}
				else 
				{
					return new Result((int)ComponentErrors.ComponentInvalidValue, 
						ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value ) ));
				}
				break; 
			default: 
				returnResult = base.SetDataValue( name, value) ;
				break; 
			}
			
			return returnResult;
		}
		#endregion SetDataValue Method

		#region SetDefaultValues
		/// <summary>
		/// This process is implemented to reinitialize the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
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
		#endregion SetDefaultValues
		} // class FilterGroupCollectionBase

} // namespace Welririx.CDR.Use
