using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// A PeriodicInspectionScheduleBase is the class that represents a row in the  USEPERIODICINSPSCHED
    /// DB Table. This class can be used to read, edit and add records to the table.
    /// A row in the USEPERIODICINSPSCHED table represents a single instance of a PeriodicInspectionScheduleBase
    /// </summary>
    /// <remarks>
    /// The PeriodicInspectionScheduleBase class implements the  IPeriodicInspectionScheduleBase interface which provides all properties 
    /// and methods to access and manipulate this object. Components of this type are used in two roles. The first role
    /// is as an atomic object that represents a single row within the USEPERIODICINSPSCHED table.
    /// The second role is as a container for a collection of child objects which represent a collection of all rows
    /// in the USEPERIODICINSPSCHED table for the components parent object defined by the database table relationships.
    /// You should NEVER directly instantiate this class! Instead, you should use the Factory or collection object
    /// to create instances of this object type.  See PeriodicInspectionSchedule and PeriodicInspectionScheduleCollection
    /// </remarks>
    /// <version>8.4.0.1510</version>
    [GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
    public abstract class PeriodicInspectionScheduleBase : Component, IPeriodicInspectionScheduleBase, System.Xml.Serialization.IXmlSerializable
    {
        #region Data
        //Shared schema table object
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        [GeneratedCodeAttribute( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
        public class PeriodicInspectionScheduleBaseData : ComponentData<PeriodicInspectionScheduleBaseData>
        {
            #region Public Fields
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APUSEINSPKEY;
            public int APUSEINSPTYPEKEY;
            public int APUSEKEY;
            public int APUSEPERDINSPKEY;
            public int APUSEPERDINSPSUKEY;
            public string ASSIGNTO;
            public string AUTOASSIGNED;
            public string COMMENTS;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string HOLD;
            public System.DateTime LASTSCHEDULED;
            public string MODBY;
            public System.DateTime MODDTTM;
            public System.DateTime NEXTSCHEDULED;
            public int TIMESCHEDKEY;
            #endregion

            public PeriodicInspectionScheduleBaseData() : base(18)
            {
            }

            #region Functions
            public override int GetColumnIndex(string name)
            {
                int nReturn = -1;
                switch(name.ToUpper ())
                {
                    case "ADDBY": nReturn = 0; break;
                    case "ADDDTTM": nReturn = 1; break;
                    case "APUSEINSPKEY": nReturn = 2; break;
                    case "APUSEINSPTYPEKEY": nReturn = 3; break;
                    case "APUSEKEY": nReturn = 4; break;
                    case "APUSEPERDINSPKEY": nReturn = 5; break;
                    case "APUSEPERDINSPSUKEY": nReturn = 6; break;
                    case "ASSIGNTO": nReturn = 7; break;
                    case "AUTOASSIGNED": nReturn = 8; break;
                    case "COMMENTS": nReturn = 9; break;
                    case "EFFDATE": nReturn = 10; break;
                    case "EXPDATE": nReturn = 11; break;
                    case "HOLD": nReturn = 12; break;
                    case "LASTSCHEDULED": nReturn = 13; break;
                    case "MODBY": nReturn = 14; break;
                    case "MODDTTM": nReturn = 15; break;
                    case "NEXTSCHEDULED": nReturn = 16; break;
                    case "TIMESCHEDKEY": nReturn = 17; break;
                }
                return nReturn;
            } // end function GetColumnIndex

            protected override void Copy(PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData from, PeriodicInspectionScheduleBase.PeriodicInspectionScheduleBaseData to)
            {
                to.ADDBY=from.ADDBY;
                to.ADDDTTM=from.ADDDTTM;
                to.APUSEINSPKEY=from.APUSEINSPKEY;
                to.APUSEINSPTYPEKEY=from.APUSEINSPTYPEKEY;
                to.APUSEKEY=from.APUSEKEY;
                to.APUSEPERDINSPKEY=from.APUSEPERDINSPKEY;
                to.APUSEPERDINSPSUKEY=from.APUSEPERDINSPSUKEY;
                to.ASSIGNTO=from.ASSIGNTO;
                to.AUTOASSIGNED=from.AUTOASSIGNED;
                to.COMMENTS=from.COMMENTS;
                to.EFFDATE=from.EFFDATE;
                to.EXPDATE=from.EXPDATE;
                to.HOLD=from.HOLD;
                to.LASTSCHEDULED=from.LASTSCHEDULED;
                to.MODBY=from.MODBY;
                to.MODDTTM=from.MODDTTM;
                to.NEXTSCHEDULED=from.NEXTSCHEDULED;
                to.TIMESCHEDKEY=from.TIMESCHEDKEY;
            } // end function Copy
            #endregion
        }

        private PeriodicInspectionScheduleBaseData _periodicInspectionScheduleBaseData = new PeriodicInspectionScheduleBaseData();
        #endregion
    
        #region Constructors
        /// <summary>
        /// Default constructor .... this constructor should be called by all derived classes.
        /// </summary>
        public PeriodicInspectionScheduleBase()
        {
            m_sTableName = "USEPERIODICINSPSCHED";

            KeyColumns.Add( new DBRef( m_sTableName, "APUSEPERDINSPKEY" ) );
            ParentLinkages.Add( new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL") );

            SetDefaultValues();
        }

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public PeriodicInspectionScheduleBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "USEPERIODICINSPSCHED";

            KeyColumns.Add( new DBRef( m_sTableName, "APUSEPERDINSPKEY" ) );
            ParentLinkages.Add( new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL") );

            SetDefaultValues();
        }

        #endregion

        #region Public Properties

        //*****************************
		public virtual Welririx.Resources.IEmployee AssignTo
        {
	        get
	        {
                if ( CanAutoLoad( "ASSIGNTO") )
                    LoadByKey();

                Result oResult = null;
                IComponent oChild = null;
                if ( _periodicInspectionScheduleBaseData.ASSIGNTO == NullDefault.StringDefault )
                {
                    _periodicInspectionScheduleBaseData.ASSIGNTO = " ";
                    _periodicInspectionScheduleBaseData.SetNotNull( "ASSIGNTO" );
                }

                oResult = GetChild("Welririx.Resources.Employee", "AssignTo", ref oChild, true);
                if(oResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((Welririx.Resources.IEmployee)oChild).EmployeeID = _periodicInspectionScheduleBaseData.ASSIGNTO;
                else if( oChild != null )
                {
                    _periodicInspectionScheduleBaseData.ASSIGNTO = ((Welririx.Resources.IEmployee)oChild).EmployeeID;
                    InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleBaseData.ASSIGNTO);
                }
                return (Welririx.Resources.IEmployee)oChild;
	        }
	        set
	        {
                if ( CanAutoLoad( "ASSIGNTO") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if ( (value == null && _periodicInspectionScheduleBaseData.ASSIGNTO != NullDefault.StringDefault) || (value != null && _periodicInspectionScheduleBaseData.ASSIGNTO != ((Welririx.Resources.IEmployee)value).EmployeeID ))
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "ASSIGNTO" );
                    bSetDirty = true;
                }
                
                if ( value == null || ((Welririx.Resources.IEmployee)value).EmployeeID == "" )
                {
                    RemoveChild( "Welririx.Resources.Employee", "AssignTo" );
                    _periodicInspectionScheduleBaseData.ASSIGNTO = " ";
                }
                else
                {
                    SetChild( "Welririx.Resources.Employee", "AssignTo", (IComponent)value );
                    _periodicInspectionScheduleBaseData.ASSIGNTO = ((Welririx.Resources.IEmployee)value).EmployeeID;
                }
                _periodicInspectionScheduleBaseData.SetNotNull( "ASSIGNTO" );
                if ( bSetDirty )
                   InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleBaseData.ASSIGNTO);
	        }
        }

		
        //*****************************
		public virtual System.String Comments
        {
	        get
	        {
                if ( CanAutoLoad( "COMMENTS") )
                    LoadByKey();

                return _periodicInspectionScheduleBaseData.COMMENTS;
	        }
	        set
	        {
                if ( CanAutoLoad( "COMMENTS") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if (_periodicInspectionScheduleBaseData.COMMENTS != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "COMMENTS" );
                    bSetDirty = true;
                }
                
                if( IsEmptyValue( value ) )
                { 
                    _periodicInspectionScheduleBaseData.SetNull( "COMMENTS" );
					_periodicInspectionScheduleBaseData.COMMENTS = NullDefault.StringDefault;	/*The user doesn't know about nulls*/
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "COMMENTS" );
                    _periodicInspectionScheduleBaseData.COMMENTS = value;
                }
                if ( bSetDirty )
                   InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleBaseData.COMMENTS);
	        }
        }

		
        //*****************************
		public virtual System.DateTime EffectiveDate
        {
	        get
	        {
                if ( CanAutoLoad( "EFFDATE") )
                    LoadByKey();

                return _periodicInspectionScheduleBaseData.EFFDATE;
	        }
	        set
	        {
                if ( CanAutoLoad( "EFFDATE") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if (_periodicInspectionScheduleBaseData.EFFDATE != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "EFFDATE" );
                    bSetDirty = true;
                }
                
                if( IsEmptyValue( value ) )
                { 
                    _periodicInspectionScheduleBaseData.SetNull( "EFFDATE" );
					_periodicInspectionScheduleBaseData.EFFDATE = NullDefault.DateTimeDefault;	/*The user doesn't know about nulls*/
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "EFFDATE" );
                    _periodicInspectionScheduleBaseData.EFFDATE = value;
                }
                if ( bSetDirty )
                   InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleBaseData.EFFDATE);
	        }
        }
        
        //*****************************
		public virtual System.DateTime ExpireDate
        {
	        get
	        {
                if ( CanAutoLoad( "EXPDATE") )
                    LoadByKey();

                return _periodicInspectionScheduleBaseData.EXPDATE;
	        }
	        set
	        {
                if ( CanAutoLoad( "EXPDATE") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if (_periodicInspectionScheduleBaseData.EXPDATE != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "EXPDATE" );
                    bSetDirty = true;
                }
                
                if( IsEmptyValue( value ) )
                { 
                    _periodicInspectionScheduleBaseData.SetNull( "EXPDATE" );
					_periodicInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;	/*The user doesn't know about nulls*/
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "EXPDATE" );
                    _periodicInspectionScheduleBaseData.EXPDATE = value;
                }
                if ( bSetDirty )
                   InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleBaseData.EXPDATE);
	        }
        }
        
        //*************************************
		public virtual Welririx.CDR.Use.IInspectionType InspectionType
        {
	        get
	        {
                if ( CanAutoLoad( "APUSEINSPTYPEKEY") )
                    LoadByKey();

                Result oResult = null;
                IComponent oChild = null;
                if ( _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY == NullDefault.IntDefault )
                {
                    _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = (Int32)1;
                    _periodicInspectionScheduleBaseData.SetNotNull( "APUSEINSPTYPEKEY" );
                }

                oResult = GetChild("Welririx.CDR.Use.InspectionType", "InspectionType", ref oChild, true);
                if(oResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((Welririx.CDR.Use.IInspectionType)oChild).InspectionTypeKey = _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY;
                else if( oChild != null )
                {
                    _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = ((Welririx.CDR.Use.IInspectionType)oChild).InspectionTypeKey;
                    InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY);
                }
                return (Welririx.CDR.Use.IInspectionType)oChild;
	        }
	        set
	        {
                if ( CanAutoLoad( "APUSEINSPTYPEKEY") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if ( (value == null && _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY != ((Welririx.CDR.Use.IInspectionType)value).InspectionTypeKey ))
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APUSEINSPTYPEKEY" );
                    bSetDirty = true;
                }
                
                if ( value == null || ((Welririx.CDR.Use.IInspectionType)value).InspectionTypeKey == 0 )
                {
                    RemoveChild( "Welririx.CDR.Use.InspectionType", "InspectionType" );
                    _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = (Int32)1;
                }
                else
                {
                    SetChild( "Welririx.CDR.Use.InspectionType", "InspectionType", (IComponent)value );
                    _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = ((Welririx.CDR.Use.IInspectionType)value).InspectionTypeKey;
                }
                _periodicInspectionScheduleBaseData.SetNotNull( "APUSEINSPTYPEKEY" );
                if ( bSetDirty )
                   InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY);
	        }
        }

		
        //*****************************
        ///This property indicates that if this item is on, inspections will be automatically sent to the user in the ASSIGN TO field
		public virtual System.Boolean IsAutoAssigned
        {
	        get
	        {
                if ( CanAutoLoad( "AUTOASSIGNED") )
                    LoadByKey();

                return _periodicInspectionScheduleBaseData.AUTOASSIGNED == "Y" ;
	        }
	        set
	        {
                if ( CanAutoLoad( "AUTOASSIGNED") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if (_periodicInspectionScheduleBaseData.AUTOASSIGNED != ( value ? "Y" : "N" ))
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "AUTOASSIGNED" );
                    bSetDirty = true;
                }
                
                if( IsEmptyValue( value ) )
                { 
                    _periodicInspectionScheduleBaseData.SetNull( "AUTOASSIGNED" );
					_periodicInspectionScheduleBaseData.AUTOASSIGNED = "N";	/*The user doesn't know about nulls*/
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "AUTOASSIGNED" );
                    _periodicInspectionScheduleBaseData.AUTOASSIGNED = value ? "Y" : "N";
                }
                if ( bSetDirty )
                   InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleBaseData.AUTOASSIGNED);
	        }
        }

		
        //*****************************
		public virtual System.Boolean IsHold
        {
	        get
	        {
                if ( CanAutoLoad( "HOLD") )
                    LoadByKey();

                return _periodicInspectionScheduleBaseData.HOLD == "Y" ;
	        }
	        set
	        {
                if ( CanAutoLoad( "HOLD") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if (_periodicInspectionScheduleBaseData.HOLD != ( value ? "Y" : "N" ))
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "HOLD" );
                    bSetDirty = true;
                }
                
                if( IsEmptyValue( value ) )
                { 
                    _periodicInspectionScheduleBaseData.SetNull( "HOLD" );
					_periodicInspectionScheduleBaseData.HOLD = "N";	/*The user doesn't know about nulls*/
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "HOLD" );
                    _periodicInspectionScheduleBaseData.HOLD = value ? "Y" : "N";
                }
                if ( bSetDirty )
                   InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleBaseData.HOLD);
	        }
        }

		
        //*****************************
		public virtual Int32 LastInspection
        {
	        get
	        {
                if ( CanAutoLoad( "APUSEINSPKEY") )
                    LoadByKey();

                return _periodicInspectionScheduleBaseData.APUSEINSPKEY;
	        }
	        set
	        {
                if ( CanAutoLoad( "APUSEINSPKEY") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if (_periodicInspectionScheduleBaseData.APUSEINSPKEY != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APUSEINSPKEY" );
                    bSetDirty = true;
                }
                
                if( IsEmptyValue( value ) )
                { 
                    _periodicInspectionScheduleBaseData.SetNull( "APUSEINSPKEY" );
					_periodicInspectionScheduleBaseData.APUSEINSPKEY = NullDefault.IntDefault;	/*The user doesn't know about nulls*/
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "APUSEINSPKEY" );
                    _periodicInspectionScheduleBaseData.APUSEINSPKEY = value;
                }
                if ( bSetDirty )
                   InternalOnPropertyChanged("APUSEINSPKEY", _periodicInspectionScheduleBaseData.APUSEINSPKEY);
	        }
        }
        
        
        //*****************************
		public virtual System.DateTime LastScheduled
        {
	        get
	        {
                if ( CanAutoLoad( "LASTSCHEDULED") )
                    LoadByKey();

                return _periodicInspectionScheduleBaseData.LASTSCHEDULED;
	        }
	        set
	        {
                if ( CanAutoLoad( "LASTSCHEDULED") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if (_periodicInspectionScheduleBaseData.LASTSCHEDULED != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "LASTSCHEDULED" );
                    bSetDirty = true;
                }
                
                if( IsEmptyValue( value ) )
                { 
                    _periodicInspectionScheduleBaseData.SetNull( "LASTSCHEDULED" );
					_periodicInspectionScheduleBaseData.LASTSCHEDULED = NullDefault.DateTimeDefault;	/*The user doesn't know about nulls*/
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "LASTSCHEDULED" );
                    _periodicInspectionScheduleBaseData.LASTSCHEDULED = value;
                }
                if ( bSetDirty )
                   InternalOnPropertyChanged("LASTSCHEDULED", _periodicInspectionScheduleBaseData.LASTSCHEDULED);
	        }
        }
        
        //*****************************
		public virtual System.DateTime NextScheduled
        {
	        get
	        {
                if ( CanAutoLoad( "NEXTSCHEDULED") )
                    LoadByKey();

                return _periodicInspectionScheduleBaseData.NEXTSCHEDULED;
	        }
	        set
	        {
                if ( CanAutoLoad( "NEXTSCHEDULED") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if (_periodicInspectionScheduleBaseData.NEXTSCHEDULED != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "NEXTSCHEDULED" );
                    bSetDirty = true;
                }
                
                if( IsEmptyValue( value ) )
                { 
                    _periodicInspectionScheduleBaseData.SetNull( "NEXTSCHEDULED" );
					_periodicInspectionScheduleBaseData.NEXTSCHEDULED = NullDefault.DateTimeDefault;	/*The user doesn't know about nulls*/
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "NEXTSCHEDULED" );
                    _periodicInspectionScheduleBaseData.NEXTSCHEDULED = value;
                }
                if ( bSetDirty )
                   InternalOnPropertyChanged("NEXTSCHEDULED", _periodicInspectionScheduleBaseData.NEXTSCHEDULED);
	        }
        }
        
        //*****************************
		public virtual System.Int32 PeriodicInspectionScheduleKey
        {
	        get
	        {
                return _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY;
	        }
	        set
	        {
                Boolean bSetDirty = false;
                Boolean bNotifyParent = false;
                if (_periodicInspectionScheduleBaseData.APUSEPERDINSPKEY != value)
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APUSEPERDINSPKEY" );
                    bSetDirty = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                
                if( IsEmptyValue( value ) )
                { 
                    _periodicInspectionScheduleBaseData.SetNull( "APUSEPERDINSPKEY" );
					_periodicInspectionScheduleBaseData.APUSEPERDINSPKEY = NullDefault.IntDefault;	/*The user doesn't know about nulls*/
                }
                else
                {
                    _periodicInspectionScheduleBaseData.SetNotNull( "APUSEPERDINSPKEY" );
                    _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY = value;
                }
                if( bNotifyParent )
                    NotifyParent();
                if ( bSetDirty )
                   InternalOnPropertyChanged("APUSEPERDINSPKEY", _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY);
	        }
        }

		
        //*************************************
		public virtual Welririx.CDR.Use.IPeriodicInspectionScheduleSetup PeriodicInspectionScheduleSetup
        {
	        get
	        {
                if ( CanAutoLoad( "APUSEPERDINSPSUKEY") )
                    LoadByKey();

                Result oResult = null;
                IComponent oChild = null;
                if ( _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY == NullDefault.IntDefault )
                {
                    _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY = (Int32)1;
                    _periodicInspectionScheduleBaseData.SetNotNull( "APUSEPERDINSPSUKEY" );
                }

                oResult = GetChild("Welririx.CDR.Use.PeriodicInspectionScheduleSetup", "PeriodicInspectionScheduleSetup", ref oChild, true);
                if(oResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((Welririx.CDR.Use.IPeriodicInspectionScheduleSetup)oChild).PeriodicInspectionScheduleSetupKey = _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY;
                else if( oChild != null )
                {
                    _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY = ((Welririx.CDR.Use.IPeriodicInspectionScheduleSetup)oChild).PeriodicInspectionScheduleSetupKey;
                    InternalOnPropertyChanged("APUSEPERDINSPSUKEY", _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY);
                }
                return (Welririx.CDR.Use.IPeriodicInspectionScheduleSetup)oChild;
	        }
	        set
	        {
                if ( CanAutoLoad( "APUSEPERDINSPSUKEY") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if ( (value == null && _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY != ((Welririx.CDR.Use.IPeriodicInspectionScheduleSetup)value).PeriodicInspectionScheduleSetupKey ))
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APUSEPERDINSPSUKEY" );
                    bSetDirty = true;
                }
                
                if ( value == null || ((Welririx.CDR.Use.IPeriodicInspectionScheduleSetup)value).PeriodicInspectionScheduleSetupKey == 0 )
                {
                    RemoveChild( "Welririx.CDR.Use.PeriodicInspectionScheduleSetup", "PeriodicInspectionScheduleSetup" );
                    _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY = (Int32)1;
                }
                else
                {
                    SetChild( "Welririx.CDR.Use.PeriodicInspectionScheduleSetup", "PeriodicInspectionScheduleSetup", (IComponent)value );
                    _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY = ((Welririx.CDR.Use.IPeriodicInspectionScheduleSetup)value).PeriodicInspectionScheduleSetupKey;
                }
                _periodicInspectionScheduleBaseData.SetNotNull( "APUSEPERDINSPSUKEY" );
                if ( bSetDirty )
                   InternalOnPropertyChanged("APUSEPERDINSPSUKEY", _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY);
	        }
        }

		
        //*************************************
		public virtual Welririx.Resources.ITimeSchedule TimeSchedule
        {
	        get
	        {
                if ( CanAutoLoad( "TIMESCHEDKEY") )
                    LoadByKey();

                Result oResult = null;
                IComponent oChild = null;
                if ( _periodicInspectionScheduleBaseData.TIMESCHEDKEY == NullDefault.IntDefault )
                {
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = (Int32)1;
                    _periodicInspectionScheduleBaseData.SetNotNull( "TIMESCHEDKEY" );
                }

                oResult = GetChild("Welririx.Resources.TimeSchedule", "TimeSchedule", ref oChild, true);
                if(oResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((Welririx.Resources.ITimeSchedule)oChild).TimeScheduleKey = _periodicInspectionScheduleBaseData.TIMESCHEDKEY;
                else if( oChild != null )
                {
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = ((Welririx.Resources.ITimeSchedule)oChild).TimeScheduleKey;
                    InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleBaseData.TIMESCHEDKEY);
                }
                return (Welririx.Resources.ITimeSchedule)oChild;
	        }
	        set
	        {
                if ( CanAutoLoad( "TIMESCHEDKEY") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if ( (value == null && _periodicInspectionScheduleBaseData.TIMESCHEDKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleBaseData.TIMESCHEDKEY != ((Welririx.Resources.ITimeSchedule)value).TimeScheduleKey ))
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "TIMESCHEDKEY" );
                    bSetDirty = true;
                }
                
                if ( value == null || ((Welririx.Resources.ITimeSchedule)value).TimeScheduleKey == 0 )
                {
                    RemoveChild( "Welririx.Resources.TimeSchedule", "TimeSchedule" );
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = (Int32)1;
                }
                else
                {
                    SetChild( "Welririx.Resources.TimeSchedule", "TimeSchedule", (IComponent)value );
                    _periodicInspectionScheduleBaseData.TIMESCHEDKEY = ((Welririx.Resources.ITimeSchedule)value).TimeScheduleKey;
                }
                _periodicInspectionScheduleBaseData.SetNotNull( "TIMESCHEDKEY" );
                if ( bSetDirty )
                   InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleBaseData.TIMESCHEDKEY);
	        }
        }

		
        //*************************************
		public virtual Welririx.CDR.Use.IUseApplication UseApplication
        {
	        get
	        {
                if ( CanAutoLoad( "APUSEKEY") )
                    LoadByKey();

                Result oResult = null;
                IComponent oChild = null;
                if ( _periodicInspectionScheduleBaseData.APUSEKEY == NullDefault.IntDefault )
                {
                    _periodicInspectionScheduleBaseData.APUSEKEY = (Int32)1;
                    _periodicInspectionScheduleBaseData.SetNotNull( "APUSEKEY" );
                }

                oResult = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref oChild, true);
                if(oResult[0].Code == (int) ResultCode.SuccessSetObject)
                    ((Welririx.CDR.Use.IUseApplication)oChild).UseApplicationKey = _periodicInspectionScheduleBaseData.APUSEKEY;
                else if( oChild != null )
                {
                    _periodicInspectionScheduleBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplication)oChild).UseApplicationKey;
                    InternalOnPropertyChanged("APUSEKEY", _periodicInspectionScheduleBaseData.APUSEKEY);
                }
                return (Welririx.CDR.Use.IUseApplication)oChild;
	        }
	        set
	        {
                if ( CanAutoLoad( "APUSEKEY") )
                    LoadByKey();

                Boolean bSetDirty = false;
                if ( (value == null && _periodicInspectionScheduleBaseData.APUSEKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionScheduleBaseData.APUSEKEY != ((Welririx.CDR.Use.IUseApplication)value).UseApplicationKey ))
                {
                    _periodicInspectionScheduleBaseData.SetDirty( "APUSEKEY" );
                    bSetDirty = true;
                }
                
                if ( value == null || ((Welririx.CDR.Use.IUseApplication)value).UseApplicationKey == 0 )
                {
                    RemoveChild( "Welririx.CDR.Use.UseApplication", "UseApplication" );
                    _periodicInspectionScheduleBaseData.APUSEKEY = (Int32)1;
                }
                else
                {
                    SetChild( "Welririx.CDR.Use.UseApplication", "UseApplication", (IComponent)value );
                    _periodicInspectionScheduleBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplication)value).UseApplicationKey;
                }
                _periodicInspectionScheduleBaseData.SetNotNull( "APUSEKEY" );
                if ( bSetDirty )
                   InternalOnPropertyChanged("APUSEKEY", _periodicInspectionScheduleBaseData.APUSEKEY);
	        }
        }

        #endregion


        #region Property Implementations for IComponent Interface
        //*****************************
        // Specified by interface
        public override bool IsEffective
        {
            get 
            {                                                                   
                return ((( ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date ) &&
                        ( EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date ))); 
            }
        }
        //*****************************
        // Specified by interface
        public override string SystemLicense
        { 
            get { return "CDR Use"; }
        }


        //*****************************
        /// <value>
		/// A reference to the underlying IComponentData instance for this Component.  This property gives access to the actual ComponentData instance
		/// which stores the actual data that makes up this component.  This data is commonly what is persisted to the database.
		/// </value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore  
        { 
            get 
            { 
                return _periodicInspectionScheduleBaseData; 
            } 
        }

        #endregion
        
        #region Methods
//	$SourceCodeGenerator Processing:  Begin SourceControlProtected
				
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			
			oResult = base.CheckAllRequired();

			return oResult;
		}
		protected override Result CheckChildrenInDatabase()	
		{
			Result oResult = Result.Success;
			Result oInnerResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			// Check the assocated AssignTo in the database
			if(AssignTo != null)
			{
				oInnerResult = ((IComponent)AssignTo).CheckInDatabase();
				if(!oInnerResult.IsSuccess)
				{	
					oResult = oResult.Add(new Result(4409003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AssignTo"})));
					oResult = oResult.Add(oInnerResult);
				}
				else
				{
					// check the :child effective
					if(IsDirty( "ASSIGNTO" ) && !((IComponent)AssignTo).IsEffective && ((IReadOnlyComponent)AssignTo).IsLoaded)
						oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"AssignTo"})));
					else
						AssignTo = AssignTo; // reset parent object
				}
				
			} 													

			// Check the assocated InspectionType in the database
			if(this.InspectionType != null)
			{
				oInnerResult = ((IComponent)this.InspectionType).CheckInDatabase();
				if(!oInnerResult.IsSuccess)
				{	
					oResult = oResult.Add(new Result(4409000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"InspectionType"})));
					oResult = oResult.Add(oInnerResult);
				}
				else
				{
					// check the :child effective
					if(IsDirty( "APUSEINSPTYPEKEY" ) && !((IComponent)this.InspectionType).IsEffective && ((IReadOnlyComponent)this.InspectionType).IsLoaded)
						oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"InspectionType"})));
					else
						this.InspectionType = this.InspectionType; // reset parent object
				}
				
			} 													

			// Check the assocated PeriodicInspectionScheduleSetup in the database
			if(this.PeriodicInspectionScheduleSetup != null)
			{
				oInnerResult = ((IComponent)this.PeriodicInspectionScheduleSetup).CheckInDatabase();
				if(!oInnerResult.IsSuccess)
				{	
					oResult = oResult.Add(new Result(4409002, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"PeriodicInspectionScheduleSetup"})));
					oResult = oResult.Add(oInnerResult);
				}
				else
				{
					// check the :child effective
					if(IsDirty( "APUSEPERDINSPSUKEY" ) && !((IComponent)this.PeriodicInspectionScheduleSetup).IsEffective && ((IReadOnlyComponent)this.PeriodicInspectionScheduleSetup).IsLoaded)
						oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"PeriodicInspectionScheduleSetup"})));
					else
						this.PeriodicInspectionScheduleSetup = this.PeriodicInspectionScheduleSetup; // reset parent object
				}
				
			} 													

			// Check the assocated TimeSchedule in the database
			if(TimeSchedule != null)
			{
				oInnerResult = ((IComponent)TimeSchedule).CheckInDatabase();
				if(!oInnerResult.IsSuccess)
				{	
					oResult = oResult.Add(new Result(4409004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"TimeSchedule"})));
					oResult = oResult.Add(oInnerResult);
				}
				else
				{
					// check the :child effective
					if(IsDirty( "TIMESCHEDKEY" ) && !((IComponent)TimeSchedule).IsEffective && ((IReadOnlyComponent)TimeSchedule).IsLoaded)
						oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"TimeSchedule"})));
					else
						TimeSchedule = TimeSchedule; // reset parent object
				}
				
			} 													

			// Check the assocated UseApplication in the database
			if(this.UseApplication != null)
			{
				oInnerResult = ((IComponent)this.UseApplication).CheckInDatabase();
				if(!oInnerResult.IsSuccess)
				{	
					oResult = oResult.Add(new Result(4409001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"UseApplication"})));
					oResult = oResult.Add(oInnerResult);
				}
				else
				{
					// check the :child effective
					if(IsDirty( "APUSEKEY" ) && !((IComponent)this.UseApplication).IsEffective && ((IReadOnlyComponent)this.UseApplication).IsLoaded)
						oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] {"UseApplication"})));
					else
						this.UseApplication = this.UseApplication; // reset parent object
				}
				
			} 													

			return oResult;
		}
		public override object GetDataValue(string name)
		{
			object oReturnVal = null;
			
			switch(name.ToUpper())
			{
				case "APUSEPERDINSPKEY": // get key from data store directly
					oReturnVal = _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY;
					break;
				case "ADDBY":
				case "ADDDTTM":
				case "APUSEINSPKEY":
				case "APUSEINSPTYPEKEY":
				case "APUSEKEY":
				case "APUSEPERDINSPSUKEY":
				case "ASSIGNTO":
				case "AUTOASSIGNED":
				case "COMMENTS":
				case "EFFDATE":
				case "EXPDATE":
				case "HOLD":
				case "LASTSCHEDULED":
				case "MODBY":
				case "MODDTTM":
				case "NEXTSCHEDULED":
				case "TIMESCHEDKEY":
                    if ( CanAutoLoad( name ) )
                        LoadByKey();
					oReturnVal = _periodicInspectionScheduleBaseData.GetType().GetField(name.ToUpper()).GetValue(_periodicInspectionScheduleBaseData);
					break;
 
				default:
					oReturnVal = base.GetDataValue(name);
					break;
				
			} // end switch 
			return oReturnVal;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSCHED_AT1"))
			{
				CRelation oRelation = new CRelation();
				// define all key releations and common names for them:
				oRelation.Name = "FK_USEPERIODICINSPSCHED_AT";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSCHED";
				oRelation.FromKey = "ASSIGNTO";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "AssignTo";
				oFKRelationships.Add("FK_USEPERIODICINSPSCHED_AT1", oRelation);

			}
			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSCHED_IT1"))
			{
				CRelation oRelation = new CRelation();
				// define all key releations and common names for them:
				oRelation.Name = "FK_USEPERIODICINSPSCHED_IT";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSCHED";
				oRelation.FromKey = "APUSEINSPTYPEKEY";
				oRelation.ToProdFamAndTable = "CDR.Use.USEINSPTYPE";
				oRelation.ToKey = "APUSEINSPTYPEKEY";
				oRelation.CommonID = "InspectionType";
				oFKRelationships.Add("FK_USEPERIODICINSPSCHED_IT1", oRelation);

			}
			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSCHED_PISU1"))
			{
				CRelation oRelation = new CRelation();
				// define all key releations and common names for them:
				oRelation.Name = "FK_USEPERIODICINSPSCHED_PISU";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSCHED";
				oRelation.FromKey = "APUSEPERDINSPSUKEY";
				oRelation.ToProdFamAndTable = "CDR.Use.USEPERIODICINSPSU";
				oRelation.ToKey = "APUSEPERDINSPSUKEY";
				oRelation.CommonID = "SetupKey";
				oFKRelationships.Add("FK_USEPERIODICINSPSCHED_PISU1", oRelation);

			}
			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSCHED_TS1"))
			{
				CRelation oRelation = new CRelation();
				// define all key releations and common names for them:
				oRelation.Name = "FK_USEPERIODICINSPSCHED_TS";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSCHED";
				oRelation.FromKey = "TIMESCHEDKEY";
				oRelation.ToProdFamAndTable = "Resources.TIMESCHEDULE";
				oRelation.ToKey = "TIMESCHEDKEY";
				oRelation.CommonID = "TimeSchedule";
				oFKRelationships.Add("FK_USEPERIODICINSPSCHED_TS1", oRelation);

			}
			if (!oFKRelationships.ContainsKey("FK_USEPERIODICINSPSCHED_UA1"))
			{
				CRelation oRelation = new CRelation();
				// define all key releations and common names for them:
				oRelation.Name = "FK_USEPERIODICINSPSCHED_UA";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPERIODICINSPSCHED";
				oRelation.FromKey = "APUSEKEY";
				oRelation.ToProdFamAndTable = "CDR.Use.USEAPPL";
				oRelation.ToKey = "APUSEKEY";
				oRelation.CommonID = "PeriodicInspections";
				oFKRelationships.Add("FK_USEPERIODICINSPSCHED_UA1", oRelation);

			}
			
			return oResult;
		}

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

			if ( m_SchemaTable == null )
			{
				lock(m_SchemaTableSync)
				{
					if ( m_SchemaTable == null )
					{
						oTable = new SchemaTable();
						oTable.Name = "USEPERIODICINSPSCHED";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "PeriodicInspectionSchedule";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.PeriodicInspectionSchedule";
						oTable.TableType = TableType.Primary;

						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name				= "ADDBY";
						oColumn.CommonID			= "AddedBy";
						oColumn.DataType			= "V";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 30;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("ADDBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "ADDDTTM";
						oColumn.CommonID			= "AddedDateTime";
						oColumn.DataType			= "T";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "GETDATE()";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "ASSIGNTO";
						oColumn.CommonID			= "AssignTo";
						oColumn.DataType			= "V";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 12;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= " ";
						oColumn.HasCheckConstraint	= false;
						oColumn.FKey				= "Resources.EMPLOYEE";
						oColumn.FKeyAsCommonID		= "Resources.Employee";
						oColumn.FKeyColName			= "EMPID";
						oTable.Columns.Add("ASSIGNTO", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "COMMENTS";
						oColumn.CommonID			= "Comments";
						oColumn.DataType			= "N";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("COMMENTS", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "EFFDATE";
						oColumn.CommonID			= "EffectiveDate";
						oColumn.DataType			= "T";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("EFFDATE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "EXPDATE";
						oColumn.CommonID			= "ExpireDate";
						oColumn.DataType			= "T";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("EXPDATE", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "APUSEINSPTYPEKEY";
						oColumn.CommonID			= "InspectionType";
						oColumn.DataType			= "I";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "1";
						oColumn.HasCheckConstraint	= false;
						oColumn.FKey				= "CDR.Use.USEINSPTYPE";
						oColumn.FKeyAsCommonID		= "CDR.Use.InspectionType";
						oColumn.FKeyColName			= "APUSEINSPTYPEKEY";
						oTable.Columns.Add("APUSEINSPTYPEKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "AUTOASSIGNED";
						oColumn.CommonID			= "IsAutoAssigned";
						oColumn.DataType			= "V";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 1;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= true;
						oTable.Columns.Add("AUTOASSIGNED", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "HOLD";
						oColumn.CommonID			= "IsHold";
						oColumn.DataType			= "V";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 1;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= true;
						oTable.Columns.Add("HOLD", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "APUSEINSPKEY";
						oColumn.CommonID			= "LastInspection";
						oColumn.DataType			= "I";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("APUSEINSPKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "MODBY";
						oColumn.CommonID			= "LastModifiedBy";
						oColumn.DataType			= "V";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 30;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("MODBY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "MODDTTM";
						oColumn.CommonID			= "LastModifiedDateTime";
						oColumn.DataType			= "T";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("MODDTTM", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "LASTSCHEDULED";
						oColumn.CommonID			= "LastScheduled";
						oColumn.DataType			= "T";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("LASTSCHEDULED", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "NEXTSCHEDULED";
						oColumn.CommonID			= "NextScheduled";
						oColumn.DataType			= "T";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oTable.Columns.Add("NEXTSCHEDULED", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "APUSEPERDINSPKEY";
						oColumn.CommonID			= "PeriodicInspectionScheduleKey";
						oColumn.DataType			= "I";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "";
						oColumn.HasCheckConstraint	= false;
						oColumn.Key					= "PRIMARY";
						oColumn.RefTable			= "ZEQ_USEPERIODICINSPSCHED";
						oTable.PrimaryKeyColl.Add("APUSEPERDINSPKEY");
						oTable.Columns.Add("APUSEPERDINSPKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "APUSEPERDINSPSUKEY";
						oColumn.CommonID			= "PeriodicInspectionScheduleSetup";
						oColumn.DataType			= "I";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "1";
						oColumn.HasCheckConstraint	= false;
						oColumn.FKey				= "CDR.Use.USEPERIODICINSPSU";
						oColumn.FKeyAsCommonID		= "CDR.Use.PeriodicInspectionScheduleSetup";
						oColumn.FKeyColName			= "APUSEPERDINSPSUKEY";
						oTable.Columns.Add("APUSEPERDINSPSUKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "TIMESCHEDKEY";
						oColumn.CommonID			= "TimeSchedule";
						oColumn.DataType			= "I";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "1";
						oColumn.HasCheckConstraint	= false;
						oColumn.FKey				= "Resources.TIMESCHEDULE";
						oColumn.FKeyAsCommonID		= "Resources.TimeSchedule";
						oColumn.FKeyColName			= "TIMESCHEDKEY";
						oTable.Columns.Add("TIMESCHEDKEY", oColumn);

						oColumn = new SchemaColumn();
						oColumn.Name				= "APUSEKEY";
						oColumn.CommonID			= "UseApplication";
						oColumn.DataType			= "I";
						oColumn.ParentObject		= oTable;
						oColumn.Length				= 0;
						oColumn.UseSearchOrder 		= 0;
						oColumn.ShowSearchOrder 	= 0;
						oColumn.DefaultValue		= "1";
						oColumn.HasCheckConstraint	= false;
						oColumn.FKey				= "CDR.Use.USEAPPL";
						oColumn.FKeyAsCommonID		= "CDR.Use.UseApplication";
						oColumn.FKeyColName			= "APUSEKEY";
						oTable.Columns.Add("APUSEKEY", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
            return oResult;
        }
//	$SourceCodeGenerator Processing:  End SourceControlProtected

		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			//
			// Lookup the table name of a child collection given the FK common name.
			// This method IS NOT used by most object types and is intended to be
			// overridden in objects whose child collections are heterogeneous.
			// Return null if the table name cannot be found.
			//
			return null;	
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
        {
			Result oResult = Result.Success;
			oTable		   = null;

			oResult = GetSchemaTable( out oTable );

			if( oResult.IsSuccess )
			{
				oResult	= AppendParentClassColumnsToSchema( ref oTable );
			}

			return oResult;
        }
		//*****************************
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
			  	case "ADDBY":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.String )
					{
						if((System.String)value != _periodicInspectionScheduleBaseData.ADDBY)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "ADDBY" );
							_periodicInspectionScheduleBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _periodicInspectionScheduleBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("ADDBY");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("ADDBY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));

					break;
			  	case "ADDDTTM":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.DateTime )
					{
						if((System.DateTime)value != _periodicInspectionScheduleBaseData.ADDDTTM)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "ADDDTTM" );
							_periodicInspectionScheduleBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _periodicInspectionScheduleBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("ADDDTTM");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("ADDDTTM");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));

					break;
			  	case "APUSEINSPKEY":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.Int32 )
					{
						if((System.Int32)value != _periodicInspectionScheduleBaseData.APUSEINSPKEY)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "APUSEINSPKEY" );
							_periodicInspectionScheduleBaseData.APUSEINSPKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEINSPKEY", _periodicInspectionScheduleBaseData.APUSEINSPKEY);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("APUSEINSPKEY");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("APUSEINSPKEY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

					break;
			  	case "APUSEINSPTYPEKEY":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.Int32 )
					{
						if((System.Int32)value != _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "APUSEINSPTYPEKEY" );
							_periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("APUSEINSPTYPEKEY");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("APUSEINSPTYPEKEY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

					break;
			  	case "APUSEKEY":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.Int32 )
					{
						if((System.Int32)value != _periodicInspectionScheduleBaseData.APUSEKEY)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "APUSEKEY" );
							_periodicInspectionScheduleBaseData.APUSEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEKEY", _periodicInspectionScheduleBaseData.APUSEKEY);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("APUSEKEY");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("APUSEKEY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

					break;
			  	case "APUSEPERDINSPKEY":
						if( value is System.Int32 )
						{
							if((System.Int32)value != _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY)
							{
								_periodicInspectionScheduleBaseData.SetDirty( "APUSEPERDINSPKEY" );
								IsValid = false;
								IsLoaded = false;
								_periodicInspectionScheduleBaseData.APUSEPERDINSPKEY = (System.Int32)value;
								NotifyParent();
								InternalOnPropertyChanged("APUSEPERDINSPKEY", _periodicInspectionScheduleBaseData.APUSEPERDINSPKEY);
							}
							if(IsEmptyValue(value))
								_periodicInspectionScheduleBaseData.SetNull("APUSEPERDINSPKEY");
							else
								_periodicInspectionScheduleBaseData.SetNotNull("APUSEPERDINSPKEY");
						}
						else
							oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

					break;
			  	case "APUSEPERDINSPSUKEY":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.Int32 )
					{
						if((System.Int32)value != _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "APUSEPERDINSPSUKEY" );
							_periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEPERDINSPSUKEY", _periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("APUSEPERDINSPSUKEY");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("APUSEPERDINSPSUKEY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

					break;
			  	case "ASSIGNTO":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.String )
					{
						if((System.String)value != _periodicInspectionScheduleBaseData.ASSIGNTO)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "ASSIGNTO" );
							_periodicInspectionScheduleBaseData.ASSIGNTO = (System.String)value;
							InternalOnPropertyChanged("ASSIGNTO", _periodicInspectionScheduleBaseData.ASSIGNTO);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("ASSIGNTO");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("ASSIGNTO");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));

					break;
			  	case "AUTOASSIGNED":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.String )
					{
						if((System.String)value != _periodicInspectionScheduleBaseData.AUTOASSIGNED)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "AUTOASSIGNED" );
							_periodicInspectionScheduleBaseData.AUTOASSIGNED = (System.String)value;
							InternalOnPropertyChanged("AUTOASSIGNED", _periodicInspectionScheduleBaseData.AUTOASSIGNED);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("AUTOASSIGNED");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("AUTOASSIGNED");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));

					break;
			  	case "COMMENTS":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.String )
					{
						if((System.String)value != _periodicInspectionScheduleBaseData.COMMENTS)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "COMMENTS" );
							_periodicInspectionScheduleBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _periodicInspectionScheduleBaseData.COMMENTS);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("COMMENTS");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("COMMENTS");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));

					break;
			  	case "EFFDATE":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.DateTime )
					{
						if((System.DateTime)value != _periodicInspectionScheduleBaseData.EFFDATE)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "EFFDATE" );
							_periodicInspectionScheduleBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _periodicInspectionScheduleBaseData.EFFDATE);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("EFFDATE");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("EFFDATE");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));

					break;
			  	case "EXPDATE":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.DateTime )
					{
						if((System.DateTime)value != _periodicInspectionScheduleBaseData.EXPDATE)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "EXPDATE" );
							_periodicInspectionScheduleBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _periodicInspectionScheduleBaseData.EXPDATE);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("EXPDATE");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("EXPDATE");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));

					break;
			  	case "HOLD":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.String )
					{
						if((System.String)value != _periodicInspectionScheduleBaseData.HOLD)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "HOLD" );
							_periodicInspectionScheduleBaseData.HOLD = (System.String)value;
							InternalOnPropertyChanged("HOLD", _periodicInspectionScheduleBaseData.HOLD);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("HOLD");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("HOLD");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));

					break;
			  	case "LASTSCHEDULED":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.DateTime )
					{
						if((System.DateTime)value != _periodicInspectionScheduleBaseData.LASTSCHEDULED)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "LASTSCHEDULED" );
							_periodicInspectionScheduleBaseData.LASTSCHEDULED = (System.DateTime)value;
							InternalOnPropertyChanged("LASTSCHEDULED", _periodicInspectionScheduleBaseData.LASTSCHEDULED);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("LASTSCHEDULED");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("LASTSCHEDULED");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));

					break;
			  	case "MODBY":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.String )
					{
						if((System.String)value != _periodicInspectionScheduleBaseData.MODBY)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "MODBY" );
							_periodicInspectionScheduleBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _periodicInspectionScheduleBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("MODBY");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("MODBY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));

					break;
			  	case "MODDTTM":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.DateTime )
					{
						if((System.DateTime)value != _periodicInspectionScheduleBaseData.MODDTTM)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "MODDTTM" );
							_periodicInspectionScheduleBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _periodicInspectionScheduleBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("MODDTTM");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("MODDTTM");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));

					break;
			  	case "NEXTSCHEDULED":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.DateTime )
					{
						if((System.DateTime)value != _periodicInspectionScheduleBaseData.NEXTSCHEDULED)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "NEXTSCHEDULED" );
							_periodicInspectionScheduleBaseData.NEXTSCHEDULED = (System.DateTime)value;
							InternalOnPropertyChanged("NEXTSCHEDULED", _periodicInspectionScheduleBaseData.NEXTSCHEDULED);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("NEXTSCHEDULED");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("NEXTSCHEDULED");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));

					break;
			  	case "TIMESCHEDKEY":
					if( CanAutoLoad( name ) )
						LoadByKey();

					if( value is System.Int32 )
					{
						if((System.Int32)value != _periodicInspectionScheduleBaseData.TIMESCHEDKEY)
						{
							_periodicInspectionScheduleBaseData.SetDirty( "TIMESCHEDKEY" );
							_periodicInspectionScheduleBaseData.TIMESCHEDKEY = (System.Int32)value;
							InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionScheduleBaseData.TIMESCHEDKEY);
						}
						if(IsEmptyValue(value))
							_periodicInspectionScheduleBaseData.SetNull("TIMESCHEDKEY");
						else
							_periodicInspectionScheduleBaseData.SetNotNull("TIMESCHEDKEY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));

					break;

				default:
					oResult = base.SetDataValue(name, value);
					break;
				
			} // end switch 
			return oResult;
		}
		public override void SetDefaultValues()
		{
			_periodicInspectionScheduleBaseData.ADDBY = NullDefault.StringDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.APUSEINSPKEY = NullDefault.IntDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.APUSEKEY = NullDefault.IntDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.APUSEPERDINSPKEY = NullDefault.IntDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.APUSEPERDINSPSUKEY = NullDefault.IntDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.ASSIGNTO = NullDefault.StringDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.AUTOASSIGNED = NullDefault.StringDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.COMMENTS = NullDefault.StringDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.EFFDATE = NullDefault.DateTimeDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.EXPDATE = NullDefault.DateTimeDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.HOLD = NullDefault.StringDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.LASTSCHEDULED = NullDefault.DateTimeDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.MODBY = NullDefault.StringDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.NEXTSCHEDULED = NullDefault.DateTimeDefault;	//Setting undefined Values to null pending resolution of defaults.
			_periodicInspectionScheduleBaseData.TIMESCHEDKEY = NullDefault.IntDefault;	//Setting undefined Values to null pending resolution of defaults.
			base.SetDefaultValues();
		}

		#endregion
    
    }
}
