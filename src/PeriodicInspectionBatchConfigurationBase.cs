/*
 * Maps one row of the USEPERDINSPBATCHCONFIG table onto a business component whose twelve column
 * values live in a nested data object, reached through typed properties and through the name-based
 * GetDataValue and SetDataValue. Most reads and writes first load the row by key when CanAutoLoad
 * allows it, then compare, mark the column dirty, set its null flag and raise a property-changed
 * notice. The three foreign-key columns appear as related components resolved through GetChild,
 * SetChild and RemoveChild, with key 1 stored when no related record is set, and
 * CheckChildrenInDatabase verifies those records. Static members describe the table's schema,
 * built once under a lock and then shared, and its foreign-key relations. Both constructors name
 * the table, register the primary key column and reset every field to its null placeholder.
 */
using System;
using System.ComponentModel;
using System.Linq;

using System.Runtime.Serialization;
using System.Threading;


using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
    /// <summary>
    ///  Data for the PeriodicInspectionBatchConfiguration. Primary table that the PeriodicInspectionBatchConfiguration component is built around.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class PeriodicInspectionBatchConfigurationBase : Welririx.Core.Business.Component , IPeriodicInspectionBatchConfigurationBase
    {
        #region Class members

        /// <summary>
        /// Schema shared by every instance of this type and its subclasses. It stays null until
        /// GetSchemaTable finishes building it for the first time.
        /// </summary>
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        /// <summary>
        /// Lock object that GetSchemaTable holds while building the schema, so two threads cannot
        /// build it at the same moment.
        /// </summary>
        private static object m_SchemaTableSync = new object();

		
        
				
        // Property data-members in distinct column order
        private PeriodicInspectionBatchConfigurationBaseData _periodicInspectionBatchConfigurationBaseData = new PeriodicInspectionBatchConfigurationBaseData();
	
        /// <summary>
        ///  Data for the PeriodicInspectionBatchConfiguration. Primary table that the PeriodicInspectionBatchConfiguration component is built around.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class PeriodicInspectionBatchConfigurationBaseData : Welririx.Core.Business.ComponentData<PeriodicInspectionBatchConfigurationBaseData>
        {
            /// <summary>
            /// Public fields in alphabetical column-name order. Their positions match the indexes
            /// from GetColumnIndex (ADDBY is 0, TIMESCHEDKEY is 11) and the count of 12 passed to
            /// the base constructor.
            /// </summary>
            public string ADDBY;
            public DateTime ADDDTTM;
            /// <summary>
            /// Primary key of the row. The constructors register this column in KeyColumns, and the
            /// BatchConfigurationKey setter treats any change here as a switch to a different
            /// record.
            /// </summary>
            public int APUSEBATCHCONFIGKEY;
            /// <summary>
            /// Foreign key into USEAPPLTYPE. The ApplicationType property keeps it in step with its
            /// child component and stores 1 when no child is set.
            /// </summary>
            public int APUSEDEFNKEY;
            /// <summary>
            /// Foreign key into USEINSPTYPE, kept in step with the InspectionType child in the same
            /// way.
            /// </summary>
            public int APUSEINSPTYPEKEY;
            public string EMAIL;
            public string ERRORPATH;
            /// <summary>
            /// A plain DateTime, so an unset date is held as NullDefault.DateTimeDefault plus the
            /// column's null flag rather than as a nullable value.
            /// </summary>
            public DateTime GENTHRUDATE;
            public string MODBY;
            public DateTime MODDTTM;
            public string SERVERNAME;
            /// <summary>
            /// Foreign key into the Resources TIMESCHEDULE table, kept in step with the
            /// TimeSchedule child.
            /// </summary>
            public int TIMESCHEDKEY;
            

            /// <summary>
            /// The column count given to the base class must equal the number of fields above and
            /// one more than the highest index in GetColumnIndex, so 12 covers indexes 0 to 11.
            /// </summary>
            public PeriodicInspectionBatchConfigurationBaseData()
                : base(12)
            { }
		
            /// <param name="name">column.name</param>
            /// <returns>column index</returns>
            public override int GetColumnIndex(string name)
            {
        	    // Starts at -1, so any name that matches no case, including an empty string,
        	    // reports the column as unknown.
        	    int iReturnValue = -1;

                // Upper-casing makes the lookup case-insensitive, so "addby" and "AddBy" both give
                // 0. A null name throws at ToUpper before any case is tried.
                switch (name.ToUpper())
        	    {
                    // These indexes follow column-name order, which differs from the order
                    // GetSchemaTable adds columns to the schema table.
                    case "ADDBY":                                   iReturnValue = 0; break;
			        case "ADDDTTM":                                 iReturnValue = 1; break;
			        case "APUSEBATCHCONFIGKEY":                      iReturnValue = 2; break;
			        case "APUSEDEFNKEY":                       iReturnValue = 3; break;
			        case "APUSEINSPTYPEKEY":                            iReturnValue = 4; break;
			        case "EMAIL":                           iReturnValue = 5; break;
			        case "ERRORPATH":                     iReturnValue = 6; break;
			        case "GENTHRUDATE":                    iReturnValue = 7; break;
			        case "MODBY":                                   iReturnValue = 8; break;
                    case "MODDTTM":                                 iReturnValue = 9; break;
			        case "SERVERNAME":                       iReturnValue = 10; break;
			        case "TIMESCHEDKEY":                              iReturnValue = 11; break;
                }

                // Callers must check for -1 before using the result as a position.
                return iReturnValue;
            }

            /// <param name="from">PeriodicInspectionBatchConfigurationBaseData</param>
            /// <param name="to">PeriodicInspectionBatchConfigurationBaseData</param>
            protected override void Copy(PeriodicInspectionBatchConfigurationBaseData from, PeriodicInspectionBatchConfigurationBaseData to)
            {
                // Copies each field one by one. A new column has to be added here as well as to
                // GetColumnIndex and the constructor's count, or copies will not carry it. String
                // fields share references, which is harmless because strings are immutable.
                to.ADDBY = from.ADDBY;
			    to.ADDDTTM = from.ADDDTTM;
			    to.APUSEBATCHCONFIGKEY = from.APUSEBATCHCONFIGKEY;
			    to.APUSEDEFNKEY = from.APUSEDEFNKEY;
			    to.APUSEINSPTYPEKEY = from.APUSEINSPTYPEKEY;
			    to.EMAIL = from.EMAIL;
			    to.ERRORPATH = from.ERRORPATH;
			    to.GENTHRUDATE = from.GENTHRUDATE;
			    to.MODBY = from.MODBY;
			    to.MODDTTM = from.MODDTTM;
			    to.SERVERNAME = from.SERVERNAME;
			    to.TIMESCHEDKEY = from.TIMESCHEDKEY;
            }
        }
        #endregion

        #region Constructors

        // Constructors
        public PeriodicInspectionBatchConfigurationBase() {
            // The table name is set before the key column is registered because the DBRef is built
            // from m_sTableName.
            m_sTableName="USEPERDINSPBATCHCONFIG";
            // APUSEBATCHCONFIGKEY is the only key column registered, matching the single PRIMARY
            // entry in the schema table.
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEBATCHCONFIGKEY"));

        // Default value initialization
            SetDefaultValues();
        }
        
        
        

    	/// <summary>
    	/// Deserialization constructor. After the base class has read the serialized state, it
    	/// repeats the default constructor's setup of table name, key column and default values.
    	/// </summary>
    	public PeriodicInspectionBatchConfigurationBase(SerializationInfo info, StreamingContext context) : base (info,context)
	    {
            m_sTableName="USEPERDINSPBATCHCONFIG";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEBATCHCONFIGKEY"));

            // Default value initialization
            SetDefaultValues();
	    }
        #endregion

        #region Properties

        // Property declarations

             
                    
        public virtual Welririx.CDR.Use.IApplicationType ApplicationType
        { 
		    // Reading can change state. An unset key is replaced by the dummy key 1, and an
		    // existing child can overwrite the stored key and raise a change notice.
		    get
			{
	            //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("APUSEDEFNKEY"))
        			LoadByKey();
		    
					Result retVal = null;
					IComponent oReturn = null;

					// This occurs only when setting property has been called once
					if (_periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY == NullDefault.IntDefault)
					{
						// Example: after SetDefaultValues, APUSEDEFNKEY holds
						// NullDefault.IntDefault. The first read turns it into 1 and clears the
						// null flag without calling SetDirty, so GetChild always works with a
						// concrete key.
						_periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = 1;
						_periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEDEFNKEY");
                    }						
					
					// GetChild fills oReturn by reference, and the first entry of its result
					// decides which side supplies the key below.
					retVal = GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref oReturn, true);
					
					// On SuccessSetObject, this record's key is pushed into the child. With any
					// other code and a non-null child, the child's ApplicationTypeKey becomes
					// authoritative and is copied back.
					if (retVal[0].Code == (int) ResultCode.SuccessSetObject)
						((IApplicationTypeBase)(oReturn)).ApplicationTypeKey = _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY;
		    		else if( oReturn != null )
			        {
			    		_periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)(oReturn)).ApplicationTypeKey;
			    		// Raised every time the child's key is copied back, even when it equals
			    		// the stored value, because no comparison is made first.
			    		InternalOnPropertyChanged("APUSEDEFNKEY", _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY);
			        }
					
					// Can be null when GetChild yields no object, which is why
					// CheckChildrenInDatabase tests for null before using it.
					return  (IApplicationType)oReturn;
				}
		    // Assigning null, or a component whose key is 0, detaches the child and stores the
		    // dummy key 1. Any other component is registered as the child, and its key is copied
		    // into APUSEDEFNKEY.
		    set 
			{
                //Ensure that the record has been checked out of the database, first.
                if (CanAutoLoad("APUSEDEFNKEY"))
                    LoadByKey();
			
                bool bHasChanged = false;
                
                // The dirty test runs before the key is rewritten. Example: with stored key 7, a
                // value whose key is 7 leaves the column clean and raises nothing, while a value
                // whose key is 9 marks it dirty and later raises the notice.
                if ((value == null && _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY != NullDefault.IntDefault) ||
                        (value != null && _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY != ((IApplicationTypeBase) (value)).ApplicationTypeKey))
                {
                    _periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEDEFNKEY");
                    bHasChanged = true;
                }
                        
			    // A key of 0 is handled like null, so a component that has not yet been given a
			    // key is never registered as the child.
			    if (value == null || ((IApplicationTypeBase)(value)).ApplicationTypeKey == 0)
			    {
				    RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
					// This 1 matches the schema default of 1 for this column, so the foreign key
					// holds a value even with no related record.
					_periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = 1;		// Set it to the Dummy Key
			    }
			    else 
			    {
				    ((IComponent)(value)).ParentHasChanged(this, "ApplicationType");
				    // The child is told about its new parent before SetChild stores it, and only
				    // then does its key become this record's foreign key.
				    SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", (IComponent)value);
				    _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)(value)).ApplicationTypeKey;
			    }
			
			    // Both branches leave the column non-null, since either a real key or the dummy
			    // key 1 has just been stored.
			    _periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEDEFNKEY");

                // The notice carries the key as finally stored, so it reports 1 when the child was
                // detached.
                if (bHasChanged)
			        InternalOnPropertyChanged("APUSEDEFNKEY", _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY);
		    }               
        }
              
        
              
             
                    
        /// <summary>
        /// Primary key accessor. Neither accessor calls CanAutoLoad or LoadByKey, so reading or
        /// setting the key never triggers a load.
        /// </summary>
        public virtual int BatchConfigurationKey
		{
            get
			{				
				return _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY; 
            }
		    set
            {
                bool bHasChanged = false;
                bool bKeyHasChanged = false;

			    // The type of the property is a value type, so don't call GetValue<T>() when accessing other members of the underlying data storage.
				if (_periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY != value)
                {
                    // SetDirty is called only when the number really differs, so assigning the
                    // current key is a no-op apart from the null-flag update.
                    _periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEBATCHCONFIGKEY");
                    bKeyHasChanged = true;
					
					
					
					// A different key means a different row. The component is flagged as neither
					// valid nor loaded, so data held for the old key no longer counts as loaded.
					IsValid = false;
                    IsLoaded = false;
                    bHasChanged = true;
				}
			
                // A value that IsEmptyValue judges empty sets the null flag and is stored as
                // NullDefault.IntDefault instead of the number passed.
                if (IsEmptyValue(value))
				    _periodicInspectionBatchConfigurationBaseData.SetNull("APUSEBATCHCONFIGKEY");
                else
                    _periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEBATCHCONFIGKEY");

                _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY = (IsEmptyValue(value)) ? NullDefault.IntDefault : value;			
					
				// NotifyParent runs before InternalOnPropertyChanged and only when the key
				// changed, so setting the same key twice triggers neither.
				if (bHasChanged)
					NotifyParent();

                if (bKeyHasChanged)
                    InternalOnPropertyChanged("APUSEBATCHCONFIGKEY", _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY);
			}
		}
		
        
        

        /// <summary>
        /// Text column wrapper with the common flow: optional auto-load, compare, mark dirty, set
        /// the null flag, store, notify.
        /// </summary>
        public virtual string EmailAddress
		{
            get
			{				
		        //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("EMAIL"))
					LoadByKey();
		    
				// After SetDefaultValues, or after an empty value is set, this returns
				// NullDefault.StringDefault. The null state itself is tracked by the column's null
				// flag.
				return _periodicInspectionBatchConfigurationBaseData.EMAIL; 
            }
		    set
            {
		        //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("EMAIL"))
					LoadByKey();
		    
                bool bHasChanged = false;

				// String != compares text by value, so assigning an equal string held in another
				// instance does not mark the column dirty.
				if (_periodicInspectionBatchConfigurationBaseData.EMAIL != value)
                {
                    _periodicInspectionBatchConfigurationBaseData.SetDirty("EMAIL");
                    bHasChanged = true;
				}
			
                if (IsEmptyValue(value))
				    _periodicInspectionBatchConfigurationBaseData.SetNull("EMAIL");
                else
                    _periodicInspectionBatchConfigurationBaseData.SetNotNull("EMAIL");

                // Empty input is normalised to NullDefault.StringDefault, so the stored value can
                // differ from what was assigned. The change notice reports the stored form.
                _periodicInspectionBatchConfigurationBaseData.EMAIL = (IsEmptyValue(value)) ? NullDefault.StringDefault : value;			
					
					
                if (bHasChanged)
                    InternalOnPropertyChanged("EMAIL", _periodicInspectionBatchConfigurationBaseData.EMAIL);
			}
		}
		
        
        

        /// <summary>
        /// Same flow as EmailAddress against ERRORPATH. The schema records a length of 300 for this
        /// column.
        /// </summary>
        public virtual string ErrorLogPath
		{
            get
			{				
		        //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("ERRORPATH"))
					LoadByKey();
		    
				return _periodicInspectionBatchConfigurationBaseData.ERRORPATH; 
            }
		    set
            {
		        //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("ERRORPATH"))
					LoadByKey();
		    
                bool bHasChanged = false;

				if (_periodicInspectionBatchConfigurationBaseData.ERRORPATH != value)
                {
                    _periodicInspectionBatchConfigurationBaseData.SetDirty("ERRORPATH");
                    bHasChanged = true;
				}
			
                if (IsEmptyValue(value))
				    _periodicInspectionBatchConfigurationBaseData.SetNull("ERRORPATH");
                else
                    _periodicInspectionBatchConfigurationBaseData.SetNotNull("ERRORPATH");

                _periodicInspectionBatchConfigurationBaseData.ERRORPATH = (IsEmptyValue(value)) ? NullDefault.StringDefault : value;			
					
					
                // Notification depends only on the earlier comparison with the raw value, so an
                // empty value can still raise a change that carries the normalised default.
                if (bHasChanged)
                    InternalOnPropertyChanged("ERRORPATH", _periodicInspectionBatchConfigurationBaseData.ERRORPATH);
			}
		}
		
        
        

        ///<summary><para>The date up to which Periodic Inspections are generated.</para></summary>
        public virtual DateTime GenerateThroughDate
		{
            // Reads auto-load like the other non-key columns. An unset date comes back as
            // NullDefault.DateTimeDefault.
            get
			{				
		        //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("GENTHRUDATE"))
					LoadByKey();
		    
				return _periodicInspectionBatchConfigurationBaseData.GENTHRUDATE; 
            }
		    set
            {
		        //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("GENTHRUDATE"))
					LoadByKey();
		    
                bool bHasChanged = false;

			    // The type of the property is a value type, so don't call GetValue<T>() when accessing other members of the underlying data storage.
				if (_periodicInspectionBatchConfigurationBaseData.GENTHRUDATE != value)
                {
                    _periodicInspectionBatchConfigurationBaseData.SetDirty("GENTHRUDATE");
                    bHasChanged = true;
				}
			
                if (IsEmptyValue(value))
				    _periodicInspectionBatchConfigurationBaseData.SetNull("GENTHRUDATE");
                else
                    _periodicInspectionBatchConfigurationBaseData.SetNotNull("GENTHRUDATE");

                // An empty date is stored as NullDefault.DateTimeDefault with the null flag set.
                _periodicInspectionBatchConfigurationBaseData.GENTHRUDATE = (IsEmptyValue(value)) ? NullDefault.DateTimeDefault : value;			
					
					
                if (bHasChanged)
                    InternalOnPropertyChanged("GENTHRUDATE", _periodicInspectionBatchConfigurationBaseData.GENTHRUDATE);
			}
		}
		
        
        

        
                    
        /// <summary>
        /// Same child-resolution scheme as ApplicationType, applied to APUSEINSPTYPEKEY and the
        /// InspectionType child.
        /// </summary>
        public virtual Welririx.CDR.Use.IInspectionType InspectionType
        { 
		    get
			{
	            //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("APUSEINSPTYPEKEY"))
        			LoadByKey();
		    
					Result retVal = null;
					IComponent oReturn = null;

					// This occurs only when setting property has been called once
					if (_periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY == NullDefault.IntDefault)
					{
						// The dummy key is written without calling SetDirty, so merely reading the
						// property does not dirty this column.
						_periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = 1;
						_periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEINSPTYPEKEY");
                    }						
					
					retVal = GetChild("Welririx.CDR.Use.InspectionType", "InspectionType", ref oReturn, true);
					
					// SuccessSetObject pushes this record's key into the child. Otherwise an
					// existing child's InspectionTypeKey overwrites the stored key and raises a
					// notice.
					if (retVal[0].Code == (int) ResultCode.SuccessSetObject)
						((IInspectionTypeBase)(oReturn)).InspectionTypeKey = _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY;
		    		else if( oReturn != null )
			        {
			    		_periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = ((IInspectionTypeBase)(oReturn)).InspectionTypeKey;
			    		InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY);
			        }
					
					return  (IInspectionType)oReturn;
				}
		    set 
			{
                //Ensure that the record has been checked out of the database, first.
                if (CanAutoLoad("APUSEINSPTYPEKEY"))
                    LoadByKey();
			
                bool bHasChanged = false;
                
                // The dirty check compares against the incoming child's InspectionTypeKey before
                // any reassignment, as in ApplicationType.
                if ((value == null && _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY != NullDefault.IntDefault) ||
                        (value != null && _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY != ((IInspectionTypeBase) (value)).InspectionTypeKey))
                {
                    _periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEINSPTYPEKEY");
                    bHasChanged = true;
                }
                        
			    // Null, or a component with key 0, detaches the InspectionType child through
			    // RemoveChild.
			    if (value == null || ((IInspectionTypeBase)(value)).InspectionTypeKey == 0)
			    {
				    RemoveChild("Welririx.CDR.Use.InspectionType", "InspectionType");
					_periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = 1;		// Set it to the Dummy Key
			    }
			    else 
			    {
				    ((IComponent)(value)).ParentHasChanged(this, "InspectionType");
				    // SetChild stores the component under the InspectionType name, which is the
				    // name GetChild later uses to find it.
				    SetChild("Welririx.CDR.Use.InspectionType", "InspectionType", (IComponent)value);
				    _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = ((IInspectionTypeBase)(value)).InspectionTypeKey;
			    }
			
			    // The column ends up non-null on both paths.
			    _periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEINSPTYPEKEY");

                if (bHasChanged)
			        InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY);
		    }               
        }
              
        
              
             
                    
        /// <summary>
        /// Text wrapper over SERVERNAME, schema length 50, with the same empty-to-default
        /// normalisation as EmailAddress.
        /// </summary>
        public virtual string ServerName
		{
            get
			{				
		        //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("SERVERNAME"))
					LoadByKey();
		    
				return _periodicInspectionBatchConfigurationBaseData.SERVERNAME; 
            }
		    set
            {
		        //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("SERVERNAME"))
					LoadByKey();
		    
                bool bHasChanged = false;

				// Compared by string value before normalisation, as in the other text setters.
				if (_periodicInspectionBatchConfigurationBaseData.SERVERNAME != value)
                {
                    _periodicInspectionBatchConfigurationBaseData.SetDirty("SERVERNAME");
                    bHasChanged = true;
				}
			
                if (IsEmptyValue(value))
				    _periodicInspectionBatchConfigurationBaseData.SetNull("SERVERNAME");
                else
                    _periodicInspectionBatchConfigurationBaseData.SetNotNull("SERVERNAME");

                // Empty input becomes NullDefault.StringDefault here.
                _periodicInspectionBatchConfigurationBaseData.SERVERNAME = (IsEmptyValue(value)) ? NullDefault.StringDefault : value;			
					
					
                if (bHasChanged)
                    InternalOnPropertyChanged("SERVERNAME", _periodicInspectionBatchConfigurationBaseData.SERVERNAME);
			}
		}
		
        
        

        
                    
        /// <summary>
        /// Related component from the Resources namespace, resolved by the same scheme against
        /// TIMESCHEDKEY and the child's TimeScheduleKey.
        /// </summary>
        public virtual Welririx.Resources.ITimeSchedule TimeSchedule
        { 
		    get
			{
	            //Ensure that the record has been checked out of the database, first.
		        if (CanAutoLoad("TIMESCHEDKEY"))
        			LoadByKey();
		    
					Result retVal = null;
					IComponent oReturn = null;

					// This occurs only when setting property has been called once
					if (_periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY == NullDefault.IntDefault)
					{
						// An unset schedule key becomes 1 on first read, without marking the
						// column dirty.
						_periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = 1;
						_periodicInspectionBatchConfigurationBaseData.SetNotNull("TIMESCHEDKEY");
                    }						
					
					retVal = GetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", ref oReturn, true);
					
					// On SuccessSetObject the child receives this record's key. Otherwise a
					// non-null child's TimeScheduleKey is copied back.
					if (retVal[0].Code == (int) ResultCode.SuccessSetObject)
						((Welririx.Resources.ITimeScheduleBase)(oReturn)).TimeScheduleKey = _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY;
		    		else if( oReturn != null )
			        {
			    		// This write-back can change TIMESCHEDKEY during a plain read, and the
			    		// notice below follows it.
			    		_periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = ((Welririx.Resources.ITimeScheduleBase)(oReturn)).TimeScheduleKey;
			    		InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY);
			        }
					
					return  (Welririx.Resources.ITimeSchedule)oReturn;
				}
		    set 
			{
                //Ensure that the record has been checked out of the database, first.
                if (CanAutoLoad("TIMESCHEDKEY"))
                    LoadByKey();
			
                bool bHasChanged = false;
                
                // Dirty detection happens before the key is replaced, comparing against the
                // incoming TimeScheduleKey.
                if ((value == null && _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY != NullDefault.IntDefault) ||
                        (value != null && _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY != ((Welririx.Resources.ITimeScheduleBase) (value)).TimeScheduleKey))
                {
                    _periodicInspectionBatchConfigurationBaseData.SetDirty("TIMESCHEDKEY");
                    bHasChanged = true;
                }
                        
			    // Null, or a schedule whose key is 0, removes the TimeSchedule child.
			    if (value == null || ((Welririx.Resources.ITimeScheduleBase)(value)).TimeScheduleKey == 0)
			    {
				    RemoveChild("Welririx.Resources.TimeSchedule", "TimeSchedule");
					// The dummy key matches the schema default of 1 for TIMESCHEDKEY.
					_periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = 1;		// Set it to the Dummy Key
			    }
			    else 
			    {
				    ((IComponent)(value)).ParentHasChanged(this, "TimeSchedule");
				    // Stored as the child under the TimeSchedule name after the component has been
				    // told about its new parent.
				    SetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", (IComponent)value);
				    _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = ((Welririx.Resources.ITimeScheduleBase)(value)).TimeScheduleKey;
			    }
			
			    // TIMESCHEDKEY is left non-null whichever branch ran.
			    _periodicInspectionBatchConfigurationBaseData.SetNotNull("TIMESCHEDKEY");

                // Raised only when the earlier comparison found a difference.
                if (bHasChanged)
			        InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY);
		    }               
        }
        
        
    		
        /// <summary>
        /// Fixed license name. Every instance returns CDR Use.
        /// </summary>
        public override string SystemLicense
        {
            get
            { 
                return "CDR Use";
            }
        }
    		
		/// <summary>
		/// Returns the live data object, not a copy, so writes to its public fields bypass the
		/// dirty, null and notification handling done by the properties.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
	    public override IComponentData UnderlyingDataStore 
        { 
		    get  {return _periodicInspectionBatchConfigurationBaseData;}
	    }
        #endregion

        // Method declarations
        
		protected override Result CheckAllRequired()
        {
        	// Adds no required-column checks of its own. The outcome is whatever the base class
        	// reports.
        	Result retVal = Result.Success;
            Result tempResult = Result.Success;
       	
		    retVal = base.CheckAllRequired();
            
            
            return retVal;
        }
         
        protected override Result CheckChildrenInDatabase()
        {
            // Collects every problem with the related records into one Result instead of stopping
            // at the first failure.
            Result retval = Result.Success;
            Result tempResult = Result.Success;
            
            // Starts from the base result, so its errors are kept alongside those added below.
            retval = base.CheckChildrenInDatabase();
                                    

            // Each read of ApplicationType goes through GetChild again and may store the dummy key
            // 1. When the child passes both checks, the else branch assigns the property to
            // itself, which re-runs the setter so the child is registered again and its key is
            // copied into APUSEDEFNKEY.
            if (ApplicationType != null)
            {
                // A failed CheckInDatabase adds error 4415000 naming the relation, then appends
                // the child's own result so both reasons reach the caller.
                tempResult = ((IComponent)ApplicationType).CheckInDatabase();
                if (tempResult.IsSuccess == false)
                {
                    retval = retval.Add(new Result(4415000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType"})));
                    retval = retval.Add(tempResult);
                }
                else if (IsDirty("APUSEDEFNKEY") && !((IComponent) ApplicationType).IsEffective &&
                    ((IComponent) ApplicationType).IsLoaded)
                {
                    // Reached only when the record exists. A child that is not effective is
                    // rejected only if this row's foreign key was changed and the child is loaded,
                    // so an unchanged link to a record that is no longer effective still passes.
                    retval = retval.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType"})));
                }
                else
                    ApplicationType = ApplicationType;
            }
                        
            // Same three-way check for InspectionType, using error 4415001. On success the
            // self-assignment re-runs the setter and re-syncs APUSEINSPTYPEKEY with the child.
            if (InspectionType != null)
            {
                tempResult = ((IComponent)InspectionType).CheckInDatabase();
                if (tempResult.IsSuccess == false)
                {
                    retval = retval.Add(new Result(4415001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InspectionType"})));
                    retval = retval.Add(tempResult);
                }
                else if (IsDirty("APUSEINSPTYPEKEY") && !((IComponent) InspectionType).IsEffective &&
                    ((IComponent) InspectionType).IsLoaded)
                {
                    // As above, the not-effective error needs both a dirty APUSEINSPTYPEKEY and a
                    // loaded child.
                    retval = retval.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "InspectionType"})));
                }
                else
                    InspectionType = InspectionType;
            }
            
                        
            // TimeSchedule gets the same checks, using error 4415002 for a record that fails
            // CheckInDatabase.
            if (TimeSchedule != null)
            {
                tempResult = ((IComponent)TimeSchedule).CheckInDatabase();
                if (tempResult.IsSuccess == false)
                {
                    retval = retval.Add(new Result(4415002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "TimeSchedule"})));
                    retval = retval.Add(tempResult);
                }
                else if (IsDirty("TIMESCHEDKEY") && !((IComponent) TimeSchedule).IsEffective &&
                    ((IComponent) TimeSchedule).IsLoaded)
                {
                    retval = retval.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "TimeSchedule"})));
                }
                else
                    TimeSchedule = TimeSchedule;
            }
            
                                                                                                                                                                                                                            
            
            // Failures are reported through the combined Result rather than through an exception,
            // so callers must inspect it.
            return retval;
        }
                                                       
        // method to expose properties via the indexer
        public override object GetDataValue(string name)
        {
            // Name lookup for the indexer. It returns the raw field values as object, including
            // NullDefault placeholders for null columns.
            object retVal;
            // Case-insensitive like GetColumnIndex. A null name throws at ToUpper.
            switch (name.ToUpper())
            {
                // ADDBY, ADDDTTM, MODBY and MODDTTM have no typed property in this class, so this
                // method and SetDataValue are how this class reaches them.
                case "ADDBY":                                   if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.ADDBY; break;
                case "ADDDTTM":                                 if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.ADDDTTM; break;
                // The primary key is read without auto-loading, matching BatchConfigurationKey.
                case "APUSEBATCHCONFIGKEY":                               retVal = _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY; break;
                case "APUSEDEFNKEY":                            if (CanAutoLoad(name)) LoadByKey();
                                                                // Reading the raw key here does not go through
                                                                // GetChild, so it never stores the dummy key the
                                                                // ApplicationType getter stores.
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY; break;
                case "APUSEINSPTYPEKEY":                        if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY; break;
                case "EMAIL":                                   if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.EMAIL; break;
                case "ERRORPATH":                               if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.ERRORPATH; break;
                case "GENTHRUDATE":                             if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.GENTHRUDATE; break;
                case "MODBY":                                   if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.MODBY; break;
                case "MODDTTM":                                 if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.MODDTTM; break;
                case "SERVERNAME":                              if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.SERVERNAME; break;
                case "TIMESCHEDKEY":                            if (CanAutoLoad(name)) LoadByKey();
                                                                retVal = _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY; break;

                // Names not listed here are answered by the base class implementation.
                default:                                        retVal = base.GetDataValue(name); break;
            }

            return retVal;
        }
        // Static getter method to get a reference to relationships linked to this table via Foriegn Key(s) stored in this table. 
        public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            // Always returns success. The real output is the relations added to the pool passed by
            // reference, which must not be null.
            Result oReturnValue = Result.Success;
            
            // Pool entries are keyed with a trailing 1, while each relation's Name lacks it.
            // ContainsKey tests the keyed form, so repeated calls on the same pool add each
            // relation only once.
            if (!oFKRelationships.ContainsKey("FK_USEPERDINSPBATCHCONFIG_AT1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_USEPERDINSPBATCHCONFIG_AT";
                oRelation.FromProdFamAndTable = "CDR.Use.USEPERDINSPBATCHCONFIG";
                // FromKey and ToKey share the column name APUSEDEFNKEY, and CommonID ties the
                // relation to the ApplicationType property.
                oRelation.FromKey = "APUSEDEFNKEY";
                oRelation.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
                oRelation.ToKey = "APUSEDEFNKEY";
                oRelation.CommonID = "ApplicationType";
                oFKRelationships.Add("FK_USEPERDINSPBATCHCONFIG_AT1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_USEPERDINSPBATCHCONFIG_IT1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_USEPERDINSPBATCHCONFIG_IT";
                oRelation.FromProdFamAndTable = "CDR.Use.USEPERDINSPBATCHCONFIG";
                // Links APUSEINSPTYPEKEY to the same-named column in USEINSPTYPE under the
                // InspectionType CommonID.
                oRelation.FromKey = "APUSEINSPTYPEKEY";
                oRelation.ToProdFamAndTable = "CDR.Use.USEINSPTYPE";
                oRelation.ToKey = "APUSEINSPTYPEKEY";
                oRelation.CommonID = "InspectionType";
                oFKRelationships.Add("FK_USEPERDINSPBATCHCONFIG_IT1", oRelation);
            }
            if (!oFKRelationships.ContainsKey("FK_USEPERDINSPBATCHCONFIG_TS1"))
            {
                Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
                oRelation.Name = "FK_USEPERDINSPBATCHCONFIG_TS";
                oRelation.FromProdFamAndTable = "CDR.Use.USEPERDINSPBATCHCONFIG";
                oRelation.FromKey = "TIMESCHEDKEY";
                // Unlike the two relations above, this one points outside the CDR.Use family, to
                // the Resources TIMESCHEDULE table.
                oRelation.ToProdFamAndTable = "Resources.TIMESCHEDULE";
                oRelation.ToKey = "TIMESCHEDKEY";
                oRelation.CommonID = "TimeSchedule";
                oFKRelationships.Add("FK_USEPERDINSPBATCHCONFIG_TS1", oRelation);
            }
            
            return oReturnValue;
        }

        ///<summary>
        ///Statically gets a reference to the SchemaTable object, which describes the
        ///physical Schema and Data type attributes for the columns in the underlying
        ///data store for PeriodicInspectionBatchConfiguration
        ///</summary>
		///<param name="oTable">An out parameter, returns a reference to a SchemaTable derived type</param>
        ///<returns><see cref="Welririx.Core.Result"></see> object indicating success</returns>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oReturnValue = Result.Success; 

		    // Double-checked creation. The outer test skips the lock once the table exists, and
		    // the inner test stops a thread that waited on the lock from building it a second
		    // time.
		    if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // Built into the out parameter first and published to m_SchemaTable only
                        // after every column has been added.
                        oTable = new Welririx.Core.Data.SchemaTable();

                        oTable.Name="USEPERDINSPBATCHCONFIG";
				        oTable.Owner="CDR_Use";
				        oTable.CommonID="PeriodicInspectionBatchConfiguration";
				        oTable.ProductFamily="CDR.Use";
				        oTable.HasNullRec=true;
				        oTable.Moniker="Welririx.CDR.Use.PeriodicInspectionBatchConfiguration";

                        // The flags are combined with bitwise OR, so the table is marked viewable,
                        // updatable, deletable, searchable and insertable at once.
                        oTable.TableType = TableType.Viewable | TableType.Updateable | TableType.Deletable | TableType.Searchable | TableType.Insertable;


                        //Begin_Configurable_Schema

                        Welririx.Core.Data.SchemaColumn column;
				        
                        // Columns are added keyed by column name, in an order unrelated to the
                        // indexes from GetColumnIndex, so those indexes should not be read as
                        // positions here.
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="ADDBY";
						column.CommonID="AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						// The user-name columns use length 30, while the date and integer columns
						// use 0.
						column.Length=30;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						column.DefaultValue="";
						column.HasCheckConstraint=false;
						oTable.Columns.Add("ADDBY", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="ADDDTTM";
						column.CommonID="AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length=0;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						// The default is held as the SQL expression text GETDATE() rather than as
						// a DateTime value.
						column.DefaultValue="GETDATE()";
						column.HasCheckConstraint=false;
						oTable.Columns.Add("ADDDTTM", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="APUSEDEFNKEY";
						column.CommonID="ApplicationType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length=0;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						// Foreign-key columns default to 1, the same dummy key the
						// related-component properties store when no child is set.
						column.DefaultValue="1";
						column.HasCheckConstraint=false;
						// FKey, FKeyAsCommonID and FKeyColName restate the
						// FK_USEPERDINSPBATCHCONFIG_AT relation from GetFKRelationships. Changing
						// one side without the other leaves the two descriptions out of step.
						column.FKey="CDR.Use.USEAPPLTYPE";
						column.FKeyAsCommonID="CDR.Use.ApplicationType";
						column.FKeyColName="APUSEDEFNKEY";
						oTable.Columns.Add("APUSEDEFNKEY", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="APUSEBATCHCONFIGKEY";
						column.CommonID="BatchConfigurationKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length=0;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						column.DefaultValue="";
						column.HasCheckConstraint=false;
						// The only column marked PRIMARY and added to PrimaryKeyColl, matching the
						// key column registered in the constructors.
						column.Key="PRIMARY";
						column.RefTable="ZEQ_USEPERDINSPBATCHCONFIG";
						oTable.PrimaryKeyColl.Add("APUSEBATCHCONFIGKEY");
						oTable.Columns.Add("APUSEBATCHCONFIGKEY", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="EMAIL";
						column.CommonID="EmailAddress";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length=50;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						column.DefaultValue="";
						column.HasCheckConstraint=false;
						oTable.Columns.Add("EMAIL", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="ERRORPATH";
						column.CommonID="ErrorLogPath";
						column.DataType = "V";
						column.ParentObject = oTable;
						// 300 characters, the widest text column in this table.
						column.Length=300;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						column.DefaultValue="";
						column.HasCheckConstraint=false;
						oTable.Columns.Add("ERRORPATH", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="GENTHRUDATE";
						column.CommonID="GenerateThroughDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length=0;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						column.DefaultValue="";
						column.HasCheckConstraint=false;
						oTable.Columns.Add("GENTHRUDATE", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="APUSEINSPTYPEKEY";
						column.CommonID="InspectionType";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length=0;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						// Defaults to the dummy key 1, like the other foreign-key columns.
						column.DefaultValue="1";
						column.HasCheckConstraint=false;
						column.FKey="CDR.Use.USEINSPTYPE";
						column.FKeyAsCommonID="CDR.Use.InspectionType";
						column.FKeyColName="APUSEINSPTYPEKEY";
						oTable.Columns.Add("APUSEINSPTYPEKEY", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="MODBY";
						column.CommonID="LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length=30;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						column.DefaultValue="";
						column.HasCheckConstraint=false;
						oTable.Columns.Add("MODBY", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="MODDTTM";
						column.CommonID="LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length=0;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						column.DefaultValue="";
						column.HasCheckConstraint=false;
						oTable.Columns.Add("MODDTTM", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="SERVERNAME";
						column.CommonID="ServerName";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length=50;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						column.DefaultValue="";
						column.HasCheckConstraint=false;
						oTable.Columns.Add("SERVERNAME", column);
                        
                        column = new Welririx.Core.Data.SchemaColumn();
						column.Name="TIMESCHEDKEY";
						column.CommonID="TimeSchedule";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length=0;
						column.UseSearchOrder=0;
						column.ShowSearchOrder=0;
						column.DefaultValue="1";
						column.HasCheckConstraint=false;
						// The foreign key target is named in the Resources family, matching the
						// TIMESCHEDULE relation.
						column.FKey="Resources.TIMESCHEDULE";
						column.FKeyAsCommonID="Resources.TimeSchedule";
						column.FKeyColName="TIMESCHEDKEY";
						oTable.Columns.Add("TIMESCHEDKEY", column);

                        //End_Configurable_Schema

                        m_SchemaTable = oTable;
                    }//  IF m_SchemaTable == null
                }// Lock()
            }//if m_SchemaTable == null

            // Every caller, the first included, receives the same shared instance, so a change
            // made to it is seen by all components of this type.
            oTable = m_SchemaTable;

            return oReturnValue;
        }

        /// <summary>
        /// Returns null whatever the argument, so no child collection table is mapped for any
        /// foreign-key CommonID of this component.
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result oReturnValue = Result.Success;
            oTable = null;
            // Fetches the shared static schema first. AppendParentClassColumnsToSchema runs only
            // if that fetch succeeded.
            oReturnValue = GetSchemaTable(out oTable);
            if (oReturnValue.IsSuccess)
                oReturnValue = AppendParentClassColumnsToSchema(ref oTable);

            return oReturnValue;
        }

		// method to expose properties via the indexer
        public override Result SetDataValue(string name, object value)
        {
            // Starts as success. Only a value of the wrong runtime type replaces it, and then with
            // a warning rather than an error.
            Result res = Result.Success;

            // The name is upper-cased as in GetDataValue, so a null name throws here too.
            switch (name.ToUpper())
            {
                case "ADDBY":                                   if (CanAutoLoad(name)) LoadByKey();
                                                                // The is test admits only an actual string. A null
                                                                // value fails it, so null cannot clear a text column
                                                                // through this method and yields the invalid-value
                                                                // warning instead.
                                                                if (value is string) { if ((string)value != _periodicInspectionBatchConfigurationBaseData.ADDBY) { _periodicInspectionBatchConfigurationBaseData.SetDirty("ADDBY"); _periodicInspectionBatchConfigurationBaseData.ADDBY = (string)value; InternalOnPropertyChanged("ADDBY", _periodicInspectionBatchConfigurationBaseData.ADDBY); }
                                                                                          // The null flag is updated even when the value
                                                                                          // equals the stored one, so it can change without a
                                                                                          // dirty mark or notice.
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("ADDBY"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("ADDBY");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                                                                break;
                case "ADDDTTM":                                 if (CanAutoLoad(name)) LoadByKey();
                                                                // Unlike the property setters, empty values are
                                                                // stored exactly as given. Only the null flag
                                                                // records that the column is empty.
                                                                if (value is DateTime) { if ((DateTime)value != _periodicInspectionBatchConfigurationBaseData.ADDDTTM) { _periodicInspectionBatchConfigurationBaseData.SetDirty("ADDDTTM"); _periodicInspectionBatchConfigurationBaseData.ADDDTTM = (DateTime)value; InternalOnPropertyChanged("ADDDTTM", _periodicInspectionBatchConfigurationBaseData.ADDDTTM); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("ADDDTTM"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("ADDDTTM");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                                                                break;
                // A boxed long or short is not an int, so such values are rejected with the
                // warning instead of being converted. A new key resets IsValid and IsLoaded and
                // calls NotifyParent, as in the BatchConfigurationKey setter, and no auto-load
                // runs.
                case "APUSEBATCHCONFIGKEY":                               if (value is int) { if ((int)value != _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY) { _periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEBATCHCONFIGKEY"); IsValid = false; IsLoaded = false;
; _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY = (int)value; NotifyParent(); InternalOnPropertyChanged("APUSEBATCHCONFIGKEY", _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("APUSEBATCHCONFIGKEY"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEBATCHCONFIGKEY");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                                                                break;
                case "APUSEDEFNKEY":                                  if (CanAutoLoad(name)) LoadByKey();
                                                                // Writing the raw foreign key here does not touch
                                                                // the ApplicationType child. SetChild and
                                                                // RemoveChild run only through the property setter.
                                                                if (value is int) { if ((int)value != _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY) { _periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEDEFNKEY"); _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = (int)value; InternalOnPropertyChanged("APUSEDEFNKEY", _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("APUSEDEFNKEY"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEDEFNKEY");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                                                                break;
                case "APUSEINSPTYPEKEY":                                      if (CanAutoLoad(name)) LoadByKey();
                                                                // Same raw write for APUSEINSPTYPEKEY, leaving the
                                                                // InspectionType child as it was.
                                                                if (value is int) { if ((int)value != _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY) { _periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEINSPTYPEKEY"); _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = (int)value; InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("APUSEINSPTYPEKEY"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEINSPTYPEKEY");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                                                                break;
                case "EMAIL":                                    if (CanAutoLoad(name)) LoadByKey();
                                                                if (value is string) { if ((string)value != _periodicInspectionBatchConfigurationBaseData.EMAIL) { _periodicInspectionBatchConfigurationBaseData.SetDirty("EMAIL"); _periodicInspectionBatchConfigurationBaseData.EMAIL = (string)value; InternalOnPropertyChanged("EMAIL", _periodicInspectionBatchConfigurationBaseData.EMAIL); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("EMAIL"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("EMAIL");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                                                                break;
                case "ERRORPATH":                              if (CanAutoLoad(name)) LoadByKey();
                                                                if (value is string) { if ((string)value != _periodicInspectionBatchConfigurationBaseData.ERRORPATH) { _periodicInspectionBatchConfigurationBaseData.SetDirty("ERRORPATH"); _periodicInspectionBatchConfigurationBaseData.ERRORPATH = (string)value; InternalOnPropertyChanged("ERRORPATH", _periodicInspectionBatchConfigurationBaseData.ERRORPATH); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("ERRORPATH"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("ERRORPATH");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                                                                break;
                case "GENTHRUDATE":                             if (CanAutoLoad(name)) LoadByKey();
                                                                // The new date is compared with DateTime inequality,
                                                                // so a value that differs only in Kind is not
                                                                // treated as a change.
                                                                if (value is DateTime) { if ((DateTime)value != _periodicInspectionBatchConfigurationBaseData.GENTHRUDATE) { _periodicInspectionBatchConfigurationBaseData.SetDirty("GENTHRUDATE"); _periodicInspectionBatchConfigurationBaseData.GENTHRUDATE = (DateTime)value; InternalOnPropertyChanged("GENTHRUDATE", _periodicInspectionBatchConfigurationBaseData.GENTHRUDATE); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("GENTHRUDATE"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("GENTHRUDATE");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                                                                break;
                case "MODBY":                                   if (CanAutoLoad(name)) LoadByKey();
                                                                if (value is string) { if ((string)value != _periodicInspectionBatchConfigurationBaseData.MODBY) { _periodicInspectionBatchConfigurationBaseData.SetDirty("MODBY"); _periodicInspectionBatchConfigurationBaseData.MODBY = (string)value; InternalOnPropertyChanged("MODBY", _periodicInspectionBatchConfigurationBaseData.MODBY); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("MODBY"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("MODBY");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                                                                break;
                case "MODDTTM":                                 if (CanAutoLoad(name)) LoadByKey();
                                                                if (value is DateTime) { if ((DateTime)value != _periodicInspectionBatchConfigurationBaseData.MODDTTM) { _periodicInspectionBatchConfigurationBaseData.SetDirty("MODDTTM"); _periodicInspectionBatchConfigurationBaseData.MODDTTM = (DateTime)value; InternalOnPropertyChanged("MODDTTM", _periodicInspectionBatchConfigurationBaseData.MODDTTM); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("MODDTTM"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("MODDTTM");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
                                                                break;
                case "SERVERNAME":                                if (CanAutoLoad(name)) LoadByKey();
                                                                if (value is string) { if ((string)value != _periodicInspectionBatchConfigurationBaseData.SERVERNAME) { _periodicInspectionBatchConfigurationBaseData.SetDirty("SERVERNAME"); _periodicInspectionBatchConfigurationBaseData.SERVERNAME = (string)value; InternalOnPropertyChanged("SERVERNAME", _periodicInspectionBatchConfigurationBaseData.SERVERNAME); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("SERVERNAME"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("SERVERNAME");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
                                                                break;
                case "TIMESCHEDKEY":                                       if (CanAutoLoad(name)) LoadByKey();
                                                                // Same raw write for TIMESCHEDKEY, leaving the
                                                                // TimeSchedule child untouched.
                                                                if (value is int) { if ((int)value != _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY) { _periodicInspectionBatchConfigurationBaseData.SetDirty("TIMESCHEDKEY"); _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = (int)value; InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY); }
                                                                                          if (IsEmptyValue(value))_periodicInspectionBatchConfigurationBaseData.SetNull("TIMESCHEDKEY"); else _periodicInspectionBatchConfigurationBaseData.SetNotNull("TIMESCHEDKEY");}
                                                                else res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
                                                                break;

                // Names not handled here go to the base class, whose result is returned unchanged.
                default:                                        res = base.SetDataValue(name, value); break;
            }

            return res;
        }

        /// <summary>
        /// Resets every field to the NullDefault placeholder for its type without calling SetDirty
        /// or SetNull itself, then lets the base class apply its own defaults.
        /// </summary>
        public override void SetDefaultValues()
        { 
            // A column added to the data class also needs a line here, or it keeps the C# default
            // (null, zero or DateTime.MinValue) instead of the placeholder.
            _periodicInspectionBatchConfigurationBaseData.ADDBY = NullDefault.StringDefault;
            _periodicInspectionBatchConfigurationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY = NullDefault.IntDefault;
            _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
            _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
            _periodicInspectionBatchConfigurationBaseData.EMAIL = NullDefault.StringDefault;
            _periodicInspectionBatchConfigurationBaseData.ERRORPATH = NullDefault.StringDefault;
            _periodicInspectionBatchConfigurationBaseData.GENTHRUDATE = NullDefault.DateTimeDefault;
            _periodicInspectionBatchConfigurationBaseData.MODBY = NullDefault.StringDefault;
            _periodicInspectionBatchConfigurationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _periodicInspectionBatchConfigurationBaseData.SERVERNAME = NullDefault.StringDefault;
            _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
            
			// Runs last, after this class's fields have been reset.
			base.SetDefaultValues();
        }
    }
}
