using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
namespace Welririx.CDR.Use
{
  [System.CodeDom.Compiler.GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]

	public abstract class InspectionBase : Welririx.Core.Business.Component, Welririx.CDR.Use.IInspectionBase
	{
		/// <summary>
		/// Contains schema metadata for the entity
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Guards the creation of the schema metadata
		/// </summary>
		private static object m_SchemaTableSync = new object();

    /// <summary>
    /// Underlying data
    /// </summary>
    InspectionBaseData _inspectionBaseData = new InspectionBaseData();

		#region Constructors

		/// <summary>
		/// Sets up the component SPI information
		/// </summary>
		public InspectionBase()
		{
			m_sTableName = "USEINSP";	// table name in the database
			KeyColumns.Add(new DBRef( m_sTableName, "APUSEINSPKEY" ));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// This constructor supports the deserialization of the object
		/// </summary>
		/// <param name="info">The serialization information</param>
		/// <param name="context">The serialization context</param>
		public InspectionBase( SerializationInfo info, StreamingContext context) : base( info, context )
		{
			m_sTableName = "USEINSP";	// table name in the database
			KeyColumns.Add(new DBRef( m_sTableName, "APUSEINSPKEY" ));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));
			this.SetDefaultValues();
		}
		#endregion

		#region public properties

	
		/// <summary>
		/// Employee that activated the inspection
		/// </summary>
		public virtual Welririx.Resources.IEmployee ActivatedBy
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("ACTVDBY"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.ACTVDBY == NullDefault.StringDefault )
				{
					this._inspectionBaseData.ACTVDBY = " ";
					this._inspectionBaseData.SetNotNull("ACTVDBY");
				}
				tmpResult = GetChild( "Welririx.Resources.Employee", "ActivatedBy", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.Resources.IEmployeeBase)Temp).EmployeeID = this._inspectionBaseData.ACTVDBY;
				else if (Temp != null)
				{
					this._inspectionBaseData.ACTVDBY = ((Welririx.Resources.IEmployeeBase)Temp).EmployeeID;
					InternalOnPropertyChanged("ACTVDBY", this._inspectionBaseData.ACTVDBY );
				}
				return (Welririx.Resources.IEmployee)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("ACTVDBY"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.ACTVDBY != NullDefault.StringDefault ) || ( value != null && this._inspectionBaseData.ACTVDBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) )
				{
					this._inspectionBaseData.SetDirty( "ACTVDBY" );
					dirty = true;
				}
				if ( value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
				{
					this.RemoveChild ( "Welririx.Resources.Employee", "ActivatedBy" );
					this._inspectionBaseData.ACTVDBY = " ";
					
				}
				else 
				{
					this.SetChild ( "Welririx.Resources.Employee", "ActivatedBy", (IComponent)value );
					this._inspectionBaseData.ACTVDBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				this._inspectionBaseData.SetNotNull("ACTVDBY");
				if( dirty )
				{
					InternalOnPropertyChanged("ACTVDBY", this._inspectionBaseData.ACTVDBY );
				}
			}
		}
	
		/// <summary>
		/// Date and time that the inspection was activated
		/// </summary>
		public virtual System.DateTime ActivatedDateTime
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("ACTVDDTTM"))
            LoadByKey();
         return _inspectionBaseData.ACTVDDTTM;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("ACTVDDTTM"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.ACTVDDTTM != value )
				{
					this._inspectionBaseData.SetDirty("ACTVDDTTM");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("ACTVDDTTM");
					this._inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("ACTVDDTTM");
					this._inspectionBaseData.ACTVDDTTM = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("ACTVDDTTM", this._inspectionBaseData.ACTVDDTTM );
				}
			}
		}
	
		/// <summary>
		/// Employee who created the inspection request
		/// </summary>
		public virtual Welririx.Resources.IEmployee AssignedTo
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("ASSIGNTO"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.ASSIGNTO == NullDefault.StringDefault )
				{
					this._inspectionBaseData.ASSIGNTO = " ";
					this._inspectionBaseData.SetNotNull("ASSIGNTO");
				}
				tmpResult = GetChild( "Welririx.Resources.Employee", "AssignedTo", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.Resources.IEmployeeBase)Temp).EmployeeID = this._inspectionBaseData.ASSIGNTO;
				else if (Temp != null)
				{
					this._inspectionBaseData.ASSIGNTO = ((Welririx.Resources.IEmployeeBase)Temp).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", this._inspectionBaseData.ASSIGNTO );
				}
				return (Welririx.Resources.IEmployee)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("ASSIGNTO"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.ASSIGNTO != NullDefault.StringDefault ) || ( value != null && this._inspectionBaseData.ASSIGNTO != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) )
				{
					this._inspectionBaseData.SetDirty( "ASSIGNTO" );
					dirty = true;
				}
				if ( value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
				{
					this.RemoveChild ( "Welririx.Resources.Employee", "AssignedTo" );
					this._inspectionBaseData.ASSIGNTO = " ";
					
				}
				else 
				{
					this.SetChild ( "Welririx.Resources.Employee", "AssignedTo", (IComponent)value );
					this._inspectionBaseData.ASSIGNTO = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				this._inspectionBaseData.SetNotNull("ASSIGNTO");
				if( dirty )
				{
					InternalOnPropertyChanged("ASSIGNTO", this._inspectionBaseData.ASSIGNTO );
				}
			}
		}
	
		/// <summary>
		/// Date and time when the inspection was called
		/// </summary>
		public virtual System.DateTime CallDateTime
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("CALLDTTM"))
            LoadByKey();
         return _inspectionBaseData.CALLDTTM;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("CALLDTTM"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.CALLDTTM != value )
				{
					this._inspectionBaseData.SetDirty("CALLDTTM");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("CALLDTTM");
					this._inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("CALLDTTM");
					this._inspectionBaseData.CALLDTTM = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("CALLDTTM", this._inspectionBaseData.CALLDTTM );
				}
			}
		}
	
		/// <summary>
		/// Comments relating to the inspection
		/// </summary>
		public virtual string Comments
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("COMMENTS"))
            LoadByKey();
         return _inspectionBaseData.COMMENTS;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("COMMENTS"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.COMMENTS != value )
				{
					this._inspectionBaseData.SetDirty("COMMENTS");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("COMMENTS");
					this._inspectionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("COMMENTS");
					this._inspectionBaseData.COMMENTS = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("COMMENTS", this._inspectionBaseData.COMMENTS );
				}
			}
		}
	
		/// <summary>
		/// Date and time when the inspection was completed
		/// </summary>
		public virtual System.DateTime CompletedDateTime
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("COMPDTTM"))
            LoadByKey();
         return _inspectionBaseData.COMPDTTM;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("COMPDTTM"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.COMPDTTM != value )
				{
					this._inspectionBaseData.SetDirty("COMPDTTM");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("COMPDTTM");
					this._inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("COMPDTTM");
					this._inspectionBaseData.COMPDTTM = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("COMPDTTM", this._inspectionBaseData.COMPDTTM );
				}
			}
		}
	
		/// <summary>
		/// Employee who performed the inspection
		/// </summary>
		public virtual Welririx.Resources.IEmployee InspectedBy
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("INSPBY"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.INSPBY == NullDefault.StringDefault )
				{
					this._inspectionBaseData.INSPBY = " ";
					this._inspectionBaseData.SetNotNull("INSPBY");
				}
				tmpResult = GetChild( "Welririx.Resources.Employee", "InspectedBy", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.Resources.IEmployeeBase)Temp).EmployeeID = this._inspectionBaseData.INSPBY;
				else if (Temp != null)
				{
					this._inspectionBaseData.INSPBY = ((Welririx.Resources.IEmployeeBase)Temp).EmployeeID;
					InternalOnPropertyChanged("INSPBY", this._inspectionBaseData.INSPBY );
				}
				return (Welririx.Resources.IEmployee)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("INSPBY"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.INSPBY != NullDefault.StringDefault ) || ( value != null && this._inspectionBaseData.INSPBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) )
				{
					this._inspectionBaseData.SetDirty( "INSPBY" );
					dirty = true;
				}
				if ( value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
				{
					this.RemoveChild ( "Welririx.Resources.Employee", "InspectedBy" );
					this._inspectionBaseData.INSPBY = " ";
					
				}
				else 
				{
					this.SetChild ( "Welririx.Resources.Employee", "InspectedBy", (IComponent)value );
					this._inspectionBaseData.INSPBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				this._inspectionBaseData.SetNotNull("INSPBY");
				if( dirty )
				{
					InternalOnPropertyChanged("INSPBY", this._inspectionBaseData.INSPBY );
				}
			}
		}
	
		/// <summary>
		/// Collection of IInspectionAttachmentCollection child components
		/// </summary>
		public virtual IInspectionAttachmentCollection InspectionAttachments
		{
			get
			{
				IComponent Temp = null;
				Result tmpResult = GetChild("Welririx.CDR.Use.InspectionAttachmentCollection", "InspectionAttachments", out Temp );
				if( tmpResult[0].Code == 30L ) //s_KNOWN_CHILD_FOUND
          ((IInspectionAttachmentCollectionBase)Temp).Inspection = this._inspectionBaseData.APUSEINSPKEY;
				return (IInspectionAttachmentCollection)Temp;
			}
		}
	
		/// <summary>
		/// Collection of IInspectionCodeViolationCollection child components
		/// </summary>
		public virtual IInspectionCodeViolationCollection InspectionCodeViolations
		{
			get
			{
				IComponent Temp = null;
				Result tmpResult = GetChild("Welririx.CDR.Use.InspectionCodeViolationCollection", "InspectionCodeViolations", out Temp );
				if( tmpResult[0].Code == 30L ) //s_KNOWN_CHILD_FOUND
          ((IInspectionCodeViolationCollectionBase)Temp).Inspection = this._inspectionBaseData.APUSEINSPKEY;
				return (IInspectionCodeViolationCollection)Temp;
			}
		}
	
		/// <summary>
		/// Collection of IInspectionDetailCollection child components
		/// </summary>
		public virtual IInspectionDetailCollection InspectionDetails
		{
			get
			{
				IComponent Temp = null;
				Result tmpResult = GetChild("Welririx.CDR.Use.InspectionDetailCollection", "InspectionDetails", out Temp );
				if( tmpResult[0].Code == 30L ) //s_KNOWN_CHILD_FOUND
          ((IInspectionDetailCollectionBase)Temp).Inspection = this._inspectionBaseData.APUSEINSPKEY;
				return (IInspectionDetailCollection)Temp;
			}
		}
	
		/// <summary>
		/// The length of the inspection
		/// </summary>
		public virtual double InspectionHours
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("INSPHOURS"))
            LoadByKey();
         return _inspectionBaseData.INSPHOURS;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("INSPHOURS"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.INSPHOURS != value )
				{
					this._inspectionBaseData.SetDirty("INSPHOURS");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("INSPHOURS");
					this._inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("INSPHOURS");
					this._inspectionBaseData.INSPHOURS = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("INSPHOURS", this._inspectionBaseData.INSPHOURS );
				}
			}
		}
	
		/// <summary>
		/// System-generated key that identifies the inspection
		/// </summary>
		public virtual int InspectionKey
		{ 
			get
			{
         return _inspectionBaseData.APUSEINSPKEY;
			}
			set
			{
				bool notifyParent = false;
				bool dirty = false;
				if( this._inspectionBaseData.APUSEINSPKEY != value )
				{
					this._inspectionBaseData.SetDirty("APUSEINSPKEY");
					dirty = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("APUSEINSPKEY");
					this._inspectionBaseData.APUSEINSPKEY = NullDefault.IntDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("APUSEINSPKEY");
					this._inspectionBaseData.APUSEINSPKEY = value;
				}
				if( notifyParent )
					NotifyParent();
				if( dirty )
				{
					InternalOnPropertyChanged("APUSEINSPKEY", this._inspectionBaseData.APUSEINSPKEY );
				}
			}
		}
	
		/// <summary>
		/// Complement to the inspection type, describing whether the inspection passed or failed
		/// </summary>
		public virtual IInspectionResult InspectionResult
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("RESULT"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.RESULT == NullDefault.StringDefault )
				{
					this._inspectionBaseData.RESULT = " ";
					this._inspectionBaseData.SetNotNull("RESULT");
				}
				tmpResult = GetChild( "Welririx.CDR.Use.InspectionResult", "InspectionResult", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.Core.Business.IComponentCode)Temp).Code = this._inspectionBaseData.RESULT;
				else if (Temp != null)
				{
					this._inspectionBaseData.RESULT = ((Welririx.Core.Business.IComponentCode)Temp).Code;
					InternalOnPropertyChanged("RESULT", this._inspectionBaseData.RESULT );
				}
				return (IInspectionResult)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("RESULT"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.RESULT != NullDefault.StringDefault ) || ( value != null && this._inspectionBaseData.RESULT != ((Welririx.Core.Business.IComponentCode)value).Code) )
				{
					this._inspectionBaseData.SetDirty( "RESULT" );
					dirty = true;
				}
				if ( value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "" )
				{
					this.RemoveChild ( "Welririx.CDR.Use.InspectionResult", "InspectionResult" );
					this._inspectionBaseData.RESULT = " ";
					
				}
				else 
				{
					this.SetChild ( "Welririx.CDR.Use.InspectionResult", "InspectionResult", (IComponent)value );
					this._inspectionBaseData.RESULT = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				this._inspectionBaseData.SetNotNull("RESULT");
				if( dirty )
				{
					InternalOnPropertyChanged("RESULT", this._inspectionBaseData.RESULT );
				}
			}
		}
	
		/// <summary>
		/// Status of the inspection
		/// </summary>
		public virtual StatusType InspectionStatus
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("STAT"))
            LoadByKey();
				return (StatusType) _inspectionBaseData.STAT;
			}
			set
			{	
				bool dirty = false;
        // Lazy loading
        if (CanAutoLoad("STAT"))
            LoadByKey();
				if( this._inspectionBaseData.STAT != (short) value )
				{
					this._inspectionBaseData.SetDirty("STAT");
					dirty = true;
				}
				if( value == StatusType.Empty )
				{
					this._inspectionBaseData.SetNull("STAT");
					this._inspectionBaseData.STAT = NullDefault.ShortDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("STAT");
					this._inspectionBaseData.STAT = (short) value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("STAT", this._inspectionBaseData.STAT );
				}
			}
		}
	
		/// <summary>
		/// Category of the inspection
		/// </summary>
		public virtual IInspectionType InspectionType
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("APUSEINSPTYPEKEY"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.APUSEINSPTYPEKEY == NullDefault.IntDefault )
				{
					this._inspectionBaseData.APUSEINSPTYPEKEY = 1;
					this._inspectionBaseData.SetNotNull("APUSEINSPTYPEKEY");
				}
				tmpResult = GetChild( "Welririx.CDR.Use.InspectionType", "InspectionType", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.CDR.Use.IInspectionTypeBase)Temp).InspectionTypeKey = this._inspectionBaseData.APUSEINSPTYPEKEY;
				else if (Temp != null)
				{
					this._inspectionBaseData.APUSEINSPTYPEKEY = ((Welririx.CDR.Use.IInspectionTypeBase)Temp).InspectionTypeKey;
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", this._inspectionBaseData.APUSEINSPTYPEKEY );
				}
				return (IInspectionType)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("APUSEINSPTYPEKEY"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.APUSEINSPTYPEKEY != NullDefault.IntDefault ) || ( value != null && this._inspectionBaseData.APUSEINSPTYPEKEY != ((Welririx.CDR.Use.IInspectionTypeBase)value).InspectionTypeKey) )
				{
					this._inspectionBaseData.SetDirty( "APUSEINSPTYPEKEY" );
					dirty = true;
				}
				if ( value == null || ((Welririx.CDR.Use.IInspectionTypeBase)value).InspectionTypeKey == 0 )
				{
					this.RemoveChild ( "Welririx.CDR.Use.InspectionType", "InspectionType" );
					this._inspectionBaseData.APUSEINSPTYPEKEY = 1;
					
				}
				else 
				{
					this.SetChild ( "Welririx.CDR.Use.InspectionType", "InspectionType", (IComponent)value );
					this._inspectionBaseData.APUSEINSPTYPEKEY = ((Welririx.CDR.Use.IInspectionTypeBase)value).InspectionTypeKey;
				}
				this._inspectionBaseData.SetNotNull("APUSEINSPTYPEKEY");
				if( dirty )
				{
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", this._inspectionBaseData.APUSEINSPTYPEKEY );
				}
			}
		}
	
		/// <summary>
		/// Inspection type number; a numerical representation of the inspection type associated with it
		/// </summary>
		public virtual short InspectionTypeNumber
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("TYPENO"))
            LoadByKey();
         return _inspectionBaseData.TYPENO;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("TYPENO"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.TYPENO != value )
				{
					this._inspectionBaseData.SetDirty("TYPENO");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("TYPENO");
					this._inspectionBaseData.TYPENO = NullDefault.ShortDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("TYPENO");
					this._inspectionBaseData.TYPENO = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("TYPENO", this._inspectionBaseData.TYPENO );
				}
			}
		}
	
		/// <summary>
		/// Set to Y if the inspection record has been activated; otherwise must be set to N
		/// </summary>
		public virtual bool IsActivated
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("ACTVD"))
            LoadByKey();
         return _inspectionBaseData.ACTVD == "Y";
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("ACTVD"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.ACTVD != (value ? "Y" : "N") )
				{
					this._inspectionBaseData.SetDirty("ACTVD");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("ACTVD");
					this._inspectionBaseData.ACTVD = "N";
				}
				else
				{
          this._inspectionBaseData.SetNotNull("ACTVD");
					this._inspectionBaseData.ACTVD = value ? "Y" : "N";
				}
				if( dirty )
				{
					InternalOnPropertyChanged("ACTVD", this._inspectionBaseData.ACTVD );
				}
			}
		}
	
		/// <summary>
		/// Set to Y if an employee has been assigned to the inspection; otherwise must be set to N
		/// </summary>
		public virtual bool IsAssigned
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("ASSIGNED"))
            LoadByKey();
         return _inspectionBaseData.ASSIGNED == "Y";
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("ASSIGNED"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.ASSIGNED != (value ? "Y" : "N") )
				{
					this._inspectionBaseData.SetDirty("ASSIGNED");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("ASSIGNED");
					this._inspectionBaseData.ASSIGNED = "N";
				}
				else
				{
          this._inspectionBaseData.SetNotNull("ASSIGNED");
					this._inspectionBaseData.ASSIGNED = value ? "Y" : "N";
				}
				if( dirty )
				{
					InternalOnPropertyChanged("ASSIGNED", this._inspectionBaseData.ASSIGNED );
				}
			}
		}
	
		/// <summary>
		/// Set to Y if the inspection was generated automatically as a result of an inspection type generation rule; otherwise must be set to N
		/// </summary>
		public virtual bool IsComputerGenerated
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("CMPTRGEN"))
            LoadByKey();
         return _inspectionBaseData.CMPTRGEN == "Y";
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("CMPTRGEN"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.CMPTRGEN != (value ? "Y" : "N") )
				{
					this._inspectionBaseData.SetDirty("CMPTRGEN");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("CMPTRGEN");
					this._inspectionBaseData.CMPTRGEN = "N";
				}
				else
				{
          this._inspectionBaseData.SetNotNull("CMPTRGEN");
					this._inspectionBaseData.CMPTRGEN = value ? "Y" : "N";
				}
				if( dirty )
				{
					InternalOnPropertyChanged("CMPTRGEN", this._inspectionBaseData.CMPTRGEN );
				}
			}
		}
	
		/// <summary>
		/// Set to Y if the inspection was manually generated as a result of an inspection type generation rule; otherwise must be set to N
		/// </summary>
		public virtual bool IsGeneratedBasedOnResult
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("INSPGEN"))
            LoadByKey();
         return _inspectionBaseData.INSPGEN == "Y";
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("INSPGEN"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.INSPGEN != (value ? "Y" : "N") )
				{
					this._inspectionBaseData.SetDirty("INSPGEN");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("INSPGEN");
					this._inspectionBaseData.INSPGEN = "N";
				}
				else
				{
          this._inspectionBaseData.SetNotNull("INSPGEN");
					this._inspectionBaseData.INSPGEN = value ? "Y" : "N";
				}
				if( dirty )
				{
					InternalOnPropertyChanged("INSPGEN", this._inspectionBaseData.INSPGEN );
				}
			}
		}
	
		/// <summary>
		/// Set to Y if this is a partial inspection; otherwise set to N
		/// </summary>
		public virtual bool IsPartial
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("ISPARTIAL"))
            LoadByKey();
         return _inspectionBaseData.ISPARTIAL == "Y";
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("ISPARTIAL"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.ISPARTIAL != (value ? "Y" : "N") )
				{
					this._inspectionBaseData.SetDirty("ISPARTIAL");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("ISPARTIAL");
					this._inspectionBaseData.ISPARTIAL = "N";
				}
				else
				{
          this._inspectionBaseData.SetNotNull("ISPARTIAL");
					this._inspectionBaseData.ISPARTIAL = value ? "Y" : "N";
				}
				if( dirty )
				{
					InternalOnPropertyChanged("ISPARTIAL", this._inspectionBaseData.ISPARTIAL );
				}
			}
		}
	
		/// <summary>
		/// Set to Y if this inspection is considered a relevant inspection to determine the next date the use must be inspected
		/// </summary>
		public virtual bool IsRelevantInspection
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("RELEVANTINSP"))
            LoadByKey();
         return _inspectionBaseData.RELEVANTINSP == "Y";
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("RELEVANTINSP"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.RELEVANTINSP != (value ? "Y" : "N") )
				{
					this._inspectionBaseData.SetDirty("RELEVANTINSP");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("RELEVANTINSP");
					this._inspectionBaseData.RELEVANTINSP = "N";
				}
				else
				{
          this._inspectionBaseData.SetNotNull("RELEVANTINSP");
					this._inspectionBaseData.RELEVANTINSP = value ? "Y" : "N";
				}
				if( dirty )
				{
					InternalOnPropertyChanged("RELEVANTINSP", this._inspectionBaseData.RELEVANTINSP );
				}
			}
		}
	
		/// <summary>
		/// Set to Y if the inspection has been scheduled; otherwise must be set to N
		/// </summary>
		public virtual bool IsScheduled
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("SCHED"))
            LoadByKey();
         return _inspectionBaseData.SCHED == "Y";
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("SCHED"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.SCHED != (value ? "Y" : "N") )
				{
					this._inspectionBaseData.SetDirty("SCHED");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("SCHED");
					this._inspectionBaseData.SCHED = "N";
				}
				else
				{
          this._inspectionBaseData.SetNotNull("SCHED");
					this._inspectionBaseData.SCHED = value ? "Y" : "N";
				}
				if( dirty )
				{
					InternalOnPropertyChanged("SCHED", this._inspectionBaseData.SCHED );
				}
			}
		}
	
		/// <summary>
		/// Detailed information about the use being inspected
		/// </summary>
		public virtual string Location
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("LOC"))
            LoadByKey();
         return _inspectionBaseData.LOC;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("LOC"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.LOC != value )
				{
					this._inspectionBaseData.SetDirty("LOC");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("LOC");
					this._inspectionBaseData.LOC = NullDefault.StringDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("LOC");
					this._inspectionBaseData.LOC = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("LOC", this._inspectionBaseData.LOC );
				}
			}
		}
	
		/// <summary>
		/// Collection of ILogCollection child components
		/// </summary>
		public virtual ILogCollection Log
		{
			get
			{
				IComponent Temp = null;
				Result tmpResult = GetChild("Welririx.CDR.Use.LogCollection", "Log", out Temp );
				if( tmpResult[0].Code == 30L ) //s_KNOWN_CHILD_FOUND
          ((ILogCollectionBase)Temp).Inspection = this._inspectionBaseData.APUSEINSPKEY;
				return (ILogCollection)Temp;
			}
		}
	
		/// <summary>
		/// Starting odometer reading for the inspection
		/// </summary>
		public virtual int OdometerStart
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("ODOMSTART"))
            LoadByKey();
         return _inspectionBaseData.ODOMSTART;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("ODOMSTART"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.ODOMSTART != value )
				{
					this._inspectionBaseData.SetDirty("ODOMSTART");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("ODOMSTART");
					this._inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("ODOMSTART");
					this._inspectionBaseData.ODOMSTART = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("ODOMSTART", this._inspectionBaseData.ODOMSTART );
				}
			}
		}
	
		/// <summary>
		/// Ending odometer reading for the inspection
		/// </summary>
		public virtual int OdometerStop
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("ODOMSTOP"))
            LoadByKey();
         return _inspectionBaseData.ODOMSTOP;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("ODOMSTOP"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.ODOMSTOP != value )
				{
					this._inspectionBaseData.SetDirty("ODOMSTOP");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("ODOMSTOP");
					this._inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("ODOMSTOP");
					this._inspectionBaseData.ODOMSTOP = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("ODOMSTOP", this._inspectionBaseData.ODOMSTOP );
				}
			}
		}
	
		/// <summary>
		/// Employee who recorded the inspection violations
		/// </summary>
		public virtual Welririx.Resources.IEmployee ResultBy
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("RESULTBY"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.RESULTBY == NullDefault.StringDefault )
				{
					this._inspectionBaseData.RESULTBY = " ";
					this._inspectionBaseData.SetNotNull("RESULTBY");
				}
				tmpResult = GetChild( "Welririx.Resources.Employee", "ResultBy", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.Resources.IEmployeeBase)Temp).EmployeeID = this._inspectionBaseData.RESULTBY;
				else if (Temp != null)
				{
					this._inspectionBaseData.RESULTBY = ((Welririx.Resources.IEmployeeBase)Temp).EmployeeID;
					InternalOnPropertyChanged("RESULTBY", this._inspectionBaseData.RESULTBY );
				}
				return (Welririx.Resources.IEmployee)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("RESULTBY"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.RESULTBY != NullDefault.StringDefault ) || ( value != null && this._inspectionBaseData.RESULTBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) )
				{
					this._inspectionBaseData.SetDirty( "RESULTBY" );
					dirty = true;
				}
				if ( value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
				{
					this.RemoveChild ( "Welririx.Resources.Employee", "ResultBy" );
					this._inspectionBaseData.RESULTBY = " ";
					
				}
				else 
				{
					this.SetChild ( "Welririx.Resources.Employee", "ResultBy", (IComponent)value );
					this._inspectionBaseData.RESULTBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				this._inspectionBaseData.SetNotNull("RESULTBY");
				if( dirty )
				{
					InternalOnPropertyChanged("RESULTBY", this._inspectionBaseData.RESULTBY );
				}
			}
		}
	
		/// <summary>
		/// Date and time that the inspection results were recorded
		/// </summary>
		public virtual System.DateTime ResultDateTime
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("RESULTDTTM"))
            LoadByKey();
         return _inspectionBaseData.RESULTDTTM;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("RESULTDTTM"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.RESULTDTTM != value )
				{
					this._inspectionBaseData.SetDirty("RESULTDTTM");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("RESULTDTTM");
					this._inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("RESULTDTTM");
					this._inspectionBaseData.RESULTDTTM = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("RESULTDTTM", this._inspectionBaseData.RESULTDTTM );
				}
			}
		}
	
		/// <summary>
		/// System-generated key representing the inspection that (was to) occur on the same day as this inspection
		/// </summary>
		public virtual IInspection SameTripInspection
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("INSTRIPKEY"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.INSTRIPKEY == NullDefault.IntDefault )
				{
					this._inspectionBaseData.INSTRIPKEY = 1;
					this._inspectionBaseData.SetNotNull("INSTRIPKEY");
				}
				tmpResult = GetChild( "Welririx.CDR.Use.Inspection", "SameTripInspection", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.CDR.Use.IInspectionBase)Temp).InspectionKey = this._inspectionBaseData.INSTRIPKEY;
				else if (Temp != null)
				{
					this._inspectionBaseData.INSTRIPKEY = ((Welririx.CDR.Use.IInspectionBase)Temp).InspectionKey;
					InternalOnPropertyChanged("INSTRIPKEY", this._inspectionBaseData.INSTRIPKEY );
				}
				return (IInspection)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("INSTRIPKEY"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.INSTRIPKEY != NullDefault.IntDefault ) || ( value != null && this._inspectionBaseData.INSTRIPKEY != ((Welririx.CDR.Use.IInspectionBase)value).InspectionKey) )
				{
					this._inspectionBaseData.SetDirty( "INSTRIPKEY" );
					dirty = true;
				}
				if ( value == null || ((Welririx.CDR.Use.IInspectionBase)value).InspectionKey == 0 )
				{
					this.RemoveChild ( "Welririx.CDR.Use.Inspection", "SameTripInspection" );
					this._inspectionBaseData.INSTRIPKEY = 1;
					
				}
				else 
				{
					this.SetChild ( "Welririx.CDR.Use.Inspection", "SameTripInspection", (IComponent)value );
					this._inspectionBaseData.INSTRIPKEY = ((Welririx.CDR.Use.IInspectionBase)value).InspectionKey;
				}
				this._inspectionBaseData.SetNotNull("INSTRIPKEY");
				if( dirty )
				{
					InternalOnPropertyChanged("INSTRIPKEY", this._inspectionBaseData.INSTRIPKEY );
				}
			}
		}
	
		/// <summary>
		/// Employee that scheduled the inspection
		/// </summary>
		public virtual Welririx.Resources.IEmployee ScheduledBy
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("SCHEDBY"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.SCHEDBY == NullDefault.StringDefault )
				{
					this._inspectionBaseData.SCHEDBY = " ";
					this._inspectionBaseData.SetNotNull("SCHEDBY");
				}
				tmpResult = GetChild( "Welririx.Resources.Employee", "ScheduledBy", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.Resources.IEmployeeBase)Temp).EmployeeID = this._inspectionBaseData.SCHEDBY;
				else if (Temp != null)
				{
					this._inspectionBaseData.SCHEDBY = ((Welririx.Resources.IEmployeeBase)Temp).EmployeeID;
					InternalOnPropertyChanged("SCHEDBY", this._inspectionBaseData.SCHEDBY );
				}
				return (Welririx.Resources.IEmployee)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("SCHEDBY"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.SCHEDBY != NullDefault.StringDefault ) || ( value != null && this._inspectionBaseData.SCHEDBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) )
				{
					this._inspectionBaseData.SetDirty( "SCHEDBY" );
					dirty = true;
				}
				if ( value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
				{
					this.RemoveChild ( "Welririx.Resources.Employee", "ScheduledBy" );
					this._inspectionBaseData.SCHEDBY = " ";
					
				}
				else 
				{
					this.SetChild ( "Welririx.Resources.Employee", "ScheduledBy", (IComponent)value );
					this._inspectionBaseData.SCHEDBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				this._inspectionBaseData.SetNotNull("SCHEDBY");
				if( dirty )
				{
					InternalOnPropertyChanged("SCHEDBY", this._inspectionBaseData.SCHEDBY );
				}
			}
		}
	
		/// <summary>
		/// Date and time representing when the inspection was scheduled
		/// </summary>
		public virtual System.DateTime ScheduledDateTime
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("SCHEDDTTM"))
            LoadByKey();
         return _inspectionBaseData.SCHEDDTTM;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("SCHEDDTTM"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.SCHEDDTTM != value )
				{
					this._inspectionBaseData.SetDirty("SCHEDDTTM");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("SCHEDDTTM");
					this._inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("SCHEDDTTM");
					this._inspectionBaseData.SCHEDDTTM = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("SCHEDDTTM", this._inspectionBaseData.SCHEDDTTM );
				}
			}
		}
	
		/// <summary>
		/// Order in which the inspection is performed
		/// </summary>
		public virtual short SchedulingOrder
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("ORD"))
            LoadByKey();
         return _inspectionBaseData.ORD;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("ORD"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.ORD != value )
				{
					this._inspectionBaseData.SetDirty("ORD");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("ORD");
					this._inspectionBaseData.ORD = NullDefault.ShortDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("ORD");
					this._inspectionBaseData.ORD = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("ORD", this._inspectionBaseData.ORD );
				}
			}
		}
	
		/// <summary>
		/// Date and time that the inspection was started
		/// </summary>
		public virtual System.DateTime StartDateTime
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("STARTDTTM"))
            LoadByKey();
         return _inspectionBaseData.STARTDTTM;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("STARTDTTM"))
            LoadByKey();
				bool dirty = false;
				if( this._inspectionBaseData.STARTDTTM != value )
				{
					this._inspectionBaseData.SetDirty("STARTDTTM");
					dirty = true;
				}
				if( IsEmptyValue(value) )
				{
					this._inspectionBaseData.SetNull("STARTDTTM");
					this._inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
          this._inspectionBaseData.SetNotNull("STARTDTTM");
					this._inspectionBaseData.STARTDTTM = value;
				}
				if( dirty )
				{
					InternalOnPropertyChanged("STARTDTTM", this._inspectionBaseData.STARTDTTM );
				}
			}
		}
	
		/// <summary>
		/// Employee that took the inspection call
		/// </summary>
		public virtual Welririx.Resources.IEmployee TakenBy
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("CALLBY"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.CALLBY == NullDefault.StringDefault )
				{
					this._inspectionBaseData.CALLBY = " ";
					this._inspectionBaseData.SetNotNull("CALLBY");
				}
				tmpResult = GetChild( "Welririx.Resources.Employee", "TakenBy", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.Resources.IEmployeeBase)Temp).EmployeeID = this._inspectionBaseData.CALLBY;
				else if (Temp != null)
				{
					this._inspectionBaseData.CALLBY = ((Welririx.Resources.IEmployeeBase)Temp).EmployeeID;
					InternalOnPropertyChanged("CALLBY", this._inspectionBaseData.CALLBY );
				}
				return (Welririx.Resources.IEmployee)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("CALLBY"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.CALLBY != NullDefault.StringDefault ) || ( value != null && this._inspectionBaseData.CALLBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID) )
				{
					this._inspectionBaseData.SetDirty( "CALLBY" );
					dirty = true;
				}
				if ( value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "" )
				{
					this.RemoveChild ( "Welririx.Resources.Employee", "TakenBy" );
					this._inspectionBaseData.CALLBY = " ";
					
				}
				else 
				{
					this.SetChild ( "Welririx.Resources.Employee", "TakenBy", (IComponent)value );
					this._inspectionBaseData.CALLBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				this._inspectionBaseData.SetNotNull("CALLBY");
				if( dirty )
				{
					InternalOnPropertyChanged("CALLBY", this._inspectionBaseData.CALLBY );
				}
			}
		}
	
		/// <summary>
		/// Time preference associated with scheduling the inspection
		/// </summary>
		public virtual ITimePreference TimePreference
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("PREFERENCE"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.PREFERENCE == NullDefault.StringDefault )
				{
					this._inspectionBaseData.PREFERENCE = " ";
					this._inspectionBaseData.SetNotNull("PREFERENCE");
				}
				tmpResult = GetChild( "Welririx.CDR.Use.TimePreference", "TimePreference", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.Core.Business.IComponentCode)Temp).Code = this._inspectionBaseData.PREFERENCE;
				else if (Temp != null)
				{
					this._inspectionBaseData.PREFERENCE = ((Welririx.Core.Business.IComponentCode)Temp).Code;
					InternalOnPropertyChanged("PREFERENCE", this._inspectionBaseData.PREFERENCE );
				}
				return (ITimePreference)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("PREFERENCE"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.PREFERENCE != NullDefault.StringDefault ) || ( value != null && this._inspectionBaseData.PREFERENCE != ((Welririx.Core.Business.IComponentCode)value).Code) )
				{
					this._inspectionBaseData.SetDirty( "PREFERENCE" );
					dirty = true;
				}
				if ( value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "" )
				{
					this.RemoveChild ( "Welririx.CDR.Use.TimePreference", "TimePreference" );
					this._inspectionBaseData.PREFERENCE = " ";
					
				}
				else 
				{
					this.SetChild ( "Welririx.CDR.Use.TimePreference", "TimePreference", (IComponent)value );
					this._inspectionBaseData.PREFERENCE = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				this._inspectionBaseData.SetNotNull("PREFERENCE");
				if( dirty )
				{
					InternalOnPropertyChanged("PREFERENCE", this._inspectionBaseData.PREFERENCE );
				}
			}
		}
	
		/// <summary>
		/// Security folder association with use applications
		/// </summary>
		public virtual IUseApplication UseApplication
		{ 
			get
			{
        // Lazy loading
        if (CanAutoLoad("APUSEKEY"))
            LoadByKey();

				IComponent Temp = null;
        Result		tmpResult	= null;		
				if ( _inspectionBaseData.APUSEKEY == NullDefault.IntDefault )
				{
					this._inspectionBaseData.APUSEKEY = 1;
					this._inspectionBaseData.SetNotNull("APUSEKEY");
				}
				tmpResult = GetChild( "Welririx.CDR.Use.UseApplication", "UseApplication", ref Temp, true );		
				if (tmpResult[0].Code == 30L) //s_KNOWN_CHILD_FOUND
					((Welririx.CDR.Use.IUseApplicationBase)Temp).UseApplicationKey = this._inspectionBaseData.APUSEKEY;
				else if (Temp != null)
				{
					this._inspectionBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplicationBase)Temp).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY", this._inspectionBaseData.APUSEKEY );
				}
				return (IUseApplication)Temp;
			}
			set
			{
        // Lazy loading
        if (CanAutoLoad("APUSEKEY"))
            LoadByKey();
				
				bool dirty = false;
				if (  ( value == null && this._inspectionBaseData.APUSEKEY != NullDefault.IntDefault ) || ( value != null && this._inspectionBaseData.APUSEKEY != ((Welririx.CDR.Use.IUseApplicationBase)value).UseApplicationKey) )
				{
					this._inspectionBaseData.SetDirty( "APUSEKEY" );
					dirty = true;
				}
				if ( value == null || ((Welririx.CDR.Use.IUseApplicationBase)value).UseApplicationKey == 0 )
				{
					this.RemoveChild ( "Welririx.CDR.Use.UseApplication", "UseApplication" );
					this._inspectionBaseData.APUSEKEY = 1;
					
				}
				else 
				{
					this.SetChild ( "Welririx.CDR.Use.UseApplication", "UseApplication", (IComponent)value );
					this._inspectionBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplicationBase)value).UseApplicationKey;
				}
				this._inspectionBaseData.SetNotNull("APUSEKEY");
				if( dirty )
				{
					InternalOnPropertyChanged("APUSEKEY", this._inspectionBaseData.APUSEKEY );
				}
			}
		}
		#endregion

	
		/// <summary>
		/// Gets the name of the system license that covers this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}
	
		/// <summary>
		/// Gets the underlying data store for the component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ToolsOnly)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
        get
        {
            return this._inspectionBaseData;
        }
    }
		#region public methods

		/// <summary>
		/// Called when one or more required fields are NULL
		/// </summary>
		/// <returns>A success or failure result</returns>
		protected override Result CheckAllRequired()
		{
			// call base class first
			Result result = Result.Success;
			Result tmpResult = Result.Success;
			result = base.CheckAllRequired();
			//  don't require the Key attribute to be set it its an add.
			if( IsNull("APUSEINSPKEY") && ComponentStatus != ComponentProcessStatus.Create )
			{
				result = result.Add(new Result(4192001L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[]{"InspectionKey","Inspection"})));
				
			}
			// handle false nulls coz the code generator can't work this out
			if ( this.InspectionType != null )
				tmpResult = (this.InspectionType).CheckRequiredIDs();
			if (((this.InspectionType).IsNullRec) ||
					(IsNull("APUSEINSPTYPEKEY")) ||
					(!tmpResult.IsSuccess))
			{
				// these attributes are a FK, and do not appear null on the REAL save
				// this is so we do not mistakenly block existing NULL records where the keys
				// failed, because they are generally not required
				result = result.Add(tmpResult);
				result = result.Add(new Result(4192002L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[]{"InspectionType","Inspection"})));
				
			}
			// handle false nulls coz the code generator can't work this out
			if ( this.UseApplication != null )
				tmpResult = (this.UseApplication).CheckRequiredIDs();
			if (((this.UseApplication).IsNullRec) ||
					(IsNull("APUSEKEY")) ||
					(!tmpResult.IsSuccess))
			{
				// these attributes are a FK, and do not appear null on the REAL save
				// this is so we do not mistakenly block existing NULL records where the keys
				// failed, because they are generally not required
				result = result.Add(tmpResult);
				result = result.Add(new Result(4192004L, ResultSeverity.Error, LoadLocalString( "Component_ErrorRequired", new string[]{"UseApplication","Inspection"})));
				
			}
			return result;
		}
		/// <summary>
		/// Called when checking to ensure the parent keys exist in the underlying table.
		/// </summary>
		/// <returns>A success or failure result</returns>
		protected override Result CheckChildrenInDatabase()
		{
			// call base class first
			Result result = Result.Success;
			Result tmpResult = Result.Success;
			result = base.CheckChildrenInDatabase();
			if( ActivatedBy != null )
			{
				tmpResult = ((IComponent)ActivatedBy).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192000L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"ActivatedBy"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "ACTVDBY" ) && !((IComponent)ActivatedBy).IsEffective
					&& ((IReadOnlyComponent)ActivatedBy).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "ActivatedBy" } ) ) );
				}
                else
			        ActivatedBy = ActivatedBy;
			}
			if( AssignedTo != null )
			{
				tmpResult = ((IComponent)AssignedTo).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192006L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"AssignedTo"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "ASSIGNTO" ) && !((IComponent)AssignedTo).IsEffective
					&& ((IReadOnlyComponent)AssignedTo).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "AssignedTo" } ) ) );
				}
                else
			        AssignedTo = AssignedTo;
			}
			if( InspectedBy != null )
			{
				tmpResult = ((IComponent)InspectedBy).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192008L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"InspectedBy"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "INSPBY" ) && !((IComponent)InspectedBy).IsEffective
					&& ((IReadOnlyComponent)InspectedBy).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "InspectedBy" } ) ) );
				}
                else
			        InspectedBy = InspectedBy;
			}
			if( this.InspectionResult != null )
			{
				tmpResult = ((IComponent)this.InspectionResult).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"InspectionResult"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "RESULT" ) && !((IComponent)this.InspectionResult).IsEffective
					&& ((IReadOnlyComponent)this.InspectionResult).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "InspectionResult" } ) ) );
				}
                else
			        this.InspectionResult = this.InspectionResult;
			}
			if( this.InspectionType != null )
			{
				tmpResult = ((IComponent)this.InspectionType).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192003L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"InspectionType"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "APUSEINSPTYPEKEY" ) && !((IComponent)this.InspectionType).IsEffective
					&& ((IReadOnlyComponent)this.InspectionType).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "InspectionType" } ) ) );
				}
                else
			        this.InspectionType = this.InspectionType;
			}
			if( ResultBy != null )
			{
				tmpResult = ((IComponent)ResultBy).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192012L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"ResultBy"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "RESULTBY" ) && !((IComponent)ResultBy).IsEffective
					&& ((IReadOnlyComponent)ResultBy).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "ResultBy" } ) ) );
				}
                else
			        ResultBy = ResultBy;
			}
			if( SameTripInspection != null )
			{
				tmpResult = ((IComponent)SameTripInspection).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192009L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"SameTripInspection"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "INSTRIPKEY" ) && !((IComponent)SameTripInspection).IsEffective
					&& ((IReadOnlyComponent)SameTripInspection).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "SameTripInspection" } ) ) );
				}
                else
			        SameTripInspection = SameTripInspection;
			}
			if( ScheduledBy != null )
			{
				tmpResult = ((IComponent)ScheduledBy).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192013L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"ScheduledBy"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "SCHEDBY" ) && !((IComponent)ScheduledBy).IsEffective
					&& ((IReadOnlyComponent)ScheduledBy).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "ScheduledBy" } ) ) );
				}
                else
			        ScheduledBy = ScheduledBy;
			}
			if( TakenBy != null )
			{
				tmpResult = ((IComponent)TakenBy).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192007L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"TakenBy"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "CALLBY" ) && !((IComponent)TakenBy).IsEffective
					&& ((IReadOnlyComponent)TakenBy).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "TakenBy" } ) ) );
				}
                else
			        TakenBy = TakenBy;
			}
			if( this.TimePreference != null )
			{
				tmpResult = ((IComponent)this.TimePreference).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192010L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"TimePreference"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "PREFERENCE" ) && !((IComponent)this.TimePreference).IsEffective
					&& ((IReadOnlyComponent)this.TimePreference).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "TimePreference" } ) ) );
				}
                else
			        this.TimePreference = this.TimePreference;
			}
			if( this.UseApplication != null )
			{
				tmpResult = ((IComponent)this.UseApplication).CheckInDatabase();
				if( !(tmpResult.IsSuccess ))
				{
					result = result.Add(new Result(4192005L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[]{"UseApplication"})));
					result = result.Add(tmpResult);
				}
				else if( IsDirty( "APUSEKEY" ) && !((IComponent)this.UseApplication).IsEffective
					&& ((IReadOnlyComponent)this.UseApplication).IsLoaded )
				{
					result = result.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "UseApplication" } ) ) );
				}
                else
			        this.UseApplication = this.UseApplication;
			}
			return result;
		}
		/// <summary>
		/// Get a named value using SPI
		/// </summary>
		/// <param name="name">The ID code of the data item to set</param>
		/// <returns>
		/// This method should  return the value requested, on error
		/// this should be NULL. Because this return dataType is OBJECT
		/// the calling interface should always perform an ISSUCCESS()
		/// test to check that the call was successful.
		/// </returns>
		public override object GetDataValue( string name )
		{
			object result = null;
			switch( name.ToUpper() )
			{
				case "ACTVD":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ACTVD;
					break;
				case "ACTVDBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ACTVDBY;
					break;
				case "ACTVDDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ACTVDDTTM;
					break;
				case "ADDBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ADDDTTM;
					break;
				case "APUSEINSPKEY":
					result = _inspectionBaseData.APUSEINSPKEY;
					break;
				case "APUSEINSPTYPEKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.APUSEINSPTYPEKEY;
					break;
				case "APUSEKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.APUSEKEY;
					break;
				case "ASSIGNED":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ASSIGNED;
					break;
				case "ASSIGNTO":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ASSIGNTO;
					break;
				case "CALLBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.CALLBY;
					break;
				case "CALLDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.CALLDTTM;
					break;
				case "CMPTRGEN":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.CMPTRGEN;
					break;
				case "COMMENTS":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					result = _inspectionBaseData.COMMENTS_SEARCH;
					break;
				case "COMPDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.COMPDTTM;
					break;
				case "INSPBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.INSPBY;
					break;
				case "INSPGEN":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.INSPGEN;
					break;
				case "INSPHOURS":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.INSPHOURS;
					break;
				case "INSTRIPKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.INSTRIPKEY;
					break;
				case "ISPARTIAL":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ISPARTIAL;
					break;
				case "LOC":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.LOC;
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.MODBY;
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.MODDTTM;
					break;
				case "ODOMSTART":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ODOMSTART;
					break;
				case "ODOMSTOP":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ODOMSTOP;
					break;
				case "ORD":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.ORD;
					break;
				case "PREFERENCE":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.PREFERENCE;
					break;
				case "RELEVANTINSP":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.RELEVANTINSP;
					break;
				case "RESULT":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.RESULT;
					break;
				case "RESULTBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.RESULTBY;
					break;
				case "RESULTDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.RESULTDTTM;
					break;
				case "SCHED":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.SCHED;
					break;
				case "SCHEDBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.SCHEDBY;
					break;
				case "SCHEDDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.SCHEDDTTM;
					break;
				case "STARTDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.STARTDTTM;
					break;
				case "STAT":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.STAT;
					break;
				case "TYPENO":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					result = _inspectionBaseData.TYPENO;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}
		/// <summary>
		/// Adds the foreign key relationships of this entity to the pool
		/// </summary>
		/// <param name="oFKRelationships">The pool that receives the relationships</param>
		/// <returns>Success or failure result</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_ACTVDBY1"))
            {
				CRelation relation1 = new CRelation();
				relation1.Name = "FK_USEINSP_ACTVDBY";
				relation1.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation1.FromKey = "ACTVDBY";
				relation1.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation1.ToKey = "EMPID";
				relation1.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_ACTVDBY1", relation1);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_ASSIGNTO1"))
            {
				CRelation relation2 = new CRelation();
				relation2.Name = "FK_USEINSP_ASSIGNTO";
				relation2.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation2.FromKey = "ASSIGNTO";
				relation2.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation2.ToKey = "EMPID";
				relation2.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_ASSIGNTO1", relation2);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_INSPBY1"))
            {
				CRelation relation3 = new CRelation();
				relation3.Name = "FK_USEINSP_INSPBY";
				relation3.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation3.FromKey = "INSPBY";
				relation3.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation3.ToKey = "EMPID";
				relation3.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_INSPBY1", relation3);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_RESULT1"))
            {
				CRelation relation4 = new CRelation();
				relation4.Name = "FK_USEINSP_RESULT";
				relation4.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation4.FromKey = "RESULT";
				relation4.ToProdFamAndTable = "CDR.Use.USEINSPRESULT";
				relation4.ToKey = "CODE";
				relation4.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_RESULT1", relation4);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_INSPTYPEKEY1"))
            {
				CRelation relation5 = new CRelation();
				relation5.Name = "FK_USEINSP_INSPTYPEKEY";
				relation5.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation5.FromKey = "APUSEINSPTYPEKEY";
				relation5.ToProdFamAndTable = "CDR.Use.USEINSPTYPE";
				relation5.ToKey = "APUSEINSPTYPEKEY";
				relation5.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_INSPTYPEKEY1", relation5);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_RESULTBY1"))
            {
				CRelation relation6 = new CRelation();
				relation6.Name = "FK_USEINSP_RESULTBY";
				relation6.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation6.FromKey = "RESULTBY";
				relation6.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation6.ToKey = "EMPID";
				relation6.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_RESULTBY1", relation6);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_INSTRIPKEY1"))
            {
				CRelation relation7 = new CRelation();
				relation7.Name = "FK_USEINSP_INSTRIPKEY";
				relation7.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation7.FromKey = "INSTRIPKEY";
				relation7.ToProdFamAndTable = "CDR.Use.USEINSP";
				relation7.ToKey = "APUSEINSPKEY";
				relation7.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_INSTRIPKEY1", relation7);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_SCHEDBY1"))
            {
				CRelation relation8 = new CRelation();
				relation8.Name = "FK_USEINSP_SCHEDBY";
				relation8.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation8.FromKey = "SCHEDBY";
				relation8.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation8.ToKey = "EMPID";
				relation8.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_SCHEDBY1", relation8);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_CALLBY1"))
            {
				CRelation relation9 = new CRelation();
				relation9.Name = "FK_USEINSP_CALLBY";
				relation9.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation9.FromKey = "CALLBY";
				relation9.ToProdFamAndTable = "Resources.EMPLOYEE";
				relation9.ToKey = "EMPID";
				relation9.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_CALLBY1", relation9);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_PREFERENCE1"))
            {
				CRelation relation10 = new CRelation();
				relation10.Name = "FK_USEINSP_PREFERENCE";
				relation10.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation10.FromKey = "PREFERENCE";
				relation10.ToProdFamAndTable = "CDR.Use.USETIMEPREF";
				relation10.ToKey = "CODE";
				relation10.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_PREFERENCE1", relation10);
            }
      if (!(((ResourcePool)oFKRelationships)).ContainsKey("FK_USEINSP_APBLDGKEY1"))
            {
				CRelation relation11 = new CRelation();
				relation11.Name = "FK_USEINSP_APBLDGKEY";
				relation11.FromProdFamAndTable = "CDR.Use.USEINSP";
				relation11.FromKey = "APUSEKEY";
				relation11.ToProdFamAndTable = "CDR.Use.USEAPPL";
				relation11.ToKey = "APUSEKEY";
				relation11.CommonID = "Inspections";
				((ResourcePool)oFKRelationships).Add("FK_USEINSP_APBLDGKEY1", relation11);
            }

			return result;
		}

		/// <summary>
		/// Get the static table schema for this entity
		/// </summary>
		/// <param name="oTable">Output variable for the schema information</param>
		/// <returns>Success or failure result</returns>

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
				if (m_SchemaTable == null)
				{
						//  Create and populate the Schema table if needed
						oTable = new SchemaTable();
						oTable.Name = "USEINSP";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "Inspection";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.Inspection";
						oTable.TableType = TableType.Value ;

						//  Create a schema column for each column
            SchemaColumn schemaCol;

						schemaCol = new SchemaColumn();
						schemaCol.Name = "ACTVDBY";
						schemaCol.CommonID = "ActivatedBy";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(12));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = " ";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "Resources.EMPLOYEE";
						schemaCol.FKeyAsCommonID = "Resources.Employee";
						schemaCol.FKeyColName = "EMPID";
            oTable.Columns.Add("ACTVDBY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ACTVDDTTM";
						schemaCol.CommonID = "ActivatedDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("ACTVDDTTM", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ADDBY";
						schemaCol.CommonID = "AddedBy";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(30));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ADDDTTM";
						schemaCol.CommonID = "AddedDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "GETDATE()";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ASSIGNTO";
						schemaCol.CommonID = "AssignedTo";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(12));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = " ";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "Resources.EMPLOYEE";
						schemaCol.FKeyAsCommonID = "Resources.Employee";
						schemaCol.FKeyColName = "EMPID";
            oTable.Columns.Add("ASSIGNTO", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "CALLDTTM";
						schemaCol.CommonID = "CallDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("CALLDTTM", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "COMMENTS";
						schemaCol.CommonID = "Comments";
						schemaCol.DataType = "L";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "COMMENTS_SEARCH";
						schemaCol.CommonID = "";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(2000));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("COMMENTS_SEARCH", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "COMPDTTM";
						schemaCol.CommonID = "CompletedDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("COMPDTTM", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "INSPBY";
						schemaCol.CommonID = "InspectedBy";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(12));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = " ";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "Resources.EMPLOYEE";
						schemaCol.FKeyAsCommonID = "Resources.Employee";
						schemaCol.FKeyColName = "EMPID";
            oTable.Columns.Add("INSPBY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "INSPHOURS";
						schemaCol.CommonID = "InspectionHours";
						schemaCol.DataType = "F";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("INSPHOURS", schemaCol);

						schemaCol = new SchemaColumn();
						schemaCol.Name = "APUSEINSPKEY";
						schemaCol.CommonID = "InspectionKey";
						schemaCol.DataType = "I";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 1;
						schemaCol.ShowSearchOrder = 1;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
						schemaCol.Key = "PRIMARY";
						schemaCol.RefTable = "ZEQ_USEINSP";
            oTable.PrimaryKeyColl.Add("APUSEINSPKEY");
            oTable.Columns.Add("APUSEINSPKEY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "RESULT";
						schemaCol.CommonID = "InspectionResult";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(10));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = " ";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "CDR.Use.USEINSPRESULT";
						schemaCol.FKeyAsCommonID = "CDR.Use.InspectionResult";
						schemaCol.FKeyColName = "CODE";
            oTable.Columns.Add("RESULT", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "STAT";
						schemaCol.CommonID = "InspectionStatus";
						schemaCol.DataType = "S";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = true;
            oTable.Columns.Add("STAT", schemaCol);

						schemaCol = new SchemaColumn();
						schemaCol.Name = "APUSEINSPTYPEKEY";
						schemaCol.CommonID = "InspectionType";
						schemaCol.DataType = "I";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 2;
						schemaCol.ShowSearchOrder = 2;
						schemaCol.DefaultValue = "1";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "CDR.Use.USEINSPTYPE";
						schemaCol.FKeyAsCommonID = "CDR.Use.InspectionType";
						schemaCol.FKeyColName = "APUSEINSPTYPEKEY";
            oTable.Columns.Add("APUSEINSPTYPEKEY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "TYPENO";
						schemaCol.CommonID = "InspectionTypeNumber";
						schemaCol.DataType = "S";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 3;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("TYPENO", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ACTVD";
						schemaCol.CommonID = "IsActivated";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(1));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = true;
            oTable.Columns.Add("ACTVD", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ASSIGNED";
						schemaCol.CommonID = "IsAssigned";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(1));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = true;
            oTable.Columns.Add("ASSIGNED", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "CMPTRGEN";
						schemaCol.CommonID = "IsComputerGenerated";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(1));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = true;
            oTable.Columns.Add("CMPTRGEN", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "INSPGEN";
						schemaCol.CommonID = "IsGeneratedBasedOnResult";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(1));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = true;
            oTable.Columns.Add("INSPGEN", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ISPARTIAL";
						schemaCol.CommonID = "IsPartial";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(1));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = true;
            oTable.Columns.Add("ISPARTIAL", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "RELEVANTINSP";
						schemaCol.CommonID = "IsRelevantInspection";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(1));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = true;
            oTable.Columns.Add("RELEVANTINSP", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "SCHED";
						schemaCol.CommonID = "IsScheduled";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(1));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = true;
            oTable.Columns.Add("SCHED", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "MODBY";
						schemaCol.CommonID = "LastModifiedBy";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(30));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "MODDTTM";
						schemaCol.CommonID = "LastModifiedDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "LOC";
						schemaCol.CommonID = "Location";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(300));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("LOC", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ODOMSTART";
						schemaCol.CommonID = "OdometerStart";
						schemaCol.DataType = "I";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("ODOMSTART", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ODOMSTOP";
						schemaCol.CommonID = "OdometerStop";
						schemaCol.DataType = "I";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("ODOMSTOP", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "RESULTBY";
						schemaCol.CommonID = "ResultBy";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(12));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = " ";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "Resources.EMPLOYEE";
						schemaCol.FKeyAsCommonID = "Resources.Employee";
						schemaCol.FKeyColName = "EMPID";
            oTable.Columns.Add("RESULTBY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "RESULTDTTM";
						schemaCol.CommonID = "ResultDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("RESULTDTTM", schemaCol);

						schemaCol = new SchemaColumn();
						schemaCol.Name = "INSTRIPKEY";
						schemaCol.CommonID = "SameTripInspection";
						schemaCol.DataType = "I";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "1";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "CDR.Use.USEINSP";
						schemaCol.FKeyAsCommonID = "CDR.Use.Inspection";
						schemaCol.FKeyColName = "APUSEINSPKEY";
            oTable.Columns.Add("INSTRIPKEY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "SCHEDBY";
						schemaCol.CommonID = "ScheduledBy";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(12));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = " ";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "Resources.EMPLOYEE";
						schemaCol.FKeyAsCommonID = "Resources.Employee";
						schemaCol.FKeyColName = "EMPID";
            oTable.Columns.Add("SCHEDBY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "SCHEDDTTM";
						schemaCol.CommonID = "ScheduledDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("SCHEDDTTM", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "ORD";
						schemaCol.CommonID = "SchedulingOrder";
						schemaCol.DataType = "S";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("ORD", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "STARTDTTM";
						schemaCol.CommonID = "StartDateTime";
						schemaCol.DataType = "T";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = "";
						schemaCol.HasCheckConstraint = false;
            oTable.Columns.Add("STARTDTTM", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "CALLBY";
						schemaCol.CommonID = "TakenBy";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(12));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = " ";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "Resources.EMPLOYEE";
						schemaCol.FKeyAsCommonID = "Resources.Employee";
						schemaCol.FKeyColName = "EMPID";
            oTable.Columns.Add("CALLBY", schemaCol);


						schemaCol = new SchemaColumn();
						schemaCol.Name = "PREFERENCE";
						schemaCol.CommonID = "TimePreference";
						schemaCol.DataType = "V";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(10));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 0;
						schemaCol.DefaultValue = " ";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "CDR.Use.USETIMEPREF";
						schemaCol.FKeyAsCommonID = "CDR.Use.TimePreference";
						schemaCol.FKeyColName = "CODE";
            oTable.Columns.Add("PREFERENCE", schemaCol);

						schemaCol = new SchemaColumn();
						schemaCol.Name = "APUSEKEY";
						schemaCol.CommonID = "UseApplication";
						schemaCol.DataType = "I";
						schemaCol.ParentObject = oTable;
						schemaCol.Length = ((System.Int16)(0));
						schemaCol.UseSearchOrder = 0;
						schemaCol.ShowSearchOrder = 4;
						schemaCol.DefaultValue = "1";
						schemaCol.HasCheckConstraint = false;
						schemaCol.FKey = "CDR.Use.USEAPPL";
						schemaCol.FKeyAsCommonID = "CDR.Use.UseApplication";
						schemaCol.FKeyColName = "APUSEKEY";
            oTable.Columns.Add("APUSEKEY", schemaCol);

            m_SchemaTable = oTable;
						}
				}
			}
			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Gets the full name of the collection component given its fk common id.
		/// This method is used for constructing the collection components on runtime.
		/// </summary>
		/// <param name="sFKCommonID">the foreign key common id</param>
		/// <returns>Full name of the collection component</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID == "InspectionAttachments")
			{
				return "CDR.Use.InspectionAttachment";
			}
			if (sFKCommonID == "InspectionCodeViolations")
			{
				return "CDR.Use.InspectionCodeViolation";
			}
			if (sFKCommonID == "InspectionDetails")
			{
				return "CDR.Use.InspectionDetail";
			}
			if (sFKCommonID == "Log")
			{
				return "CDR.Use.Log";
			}
			return null;
		}

		/// <summary>
		/// Retrieve Schema table object for this compoent instances entity
		/// </summary>
		/// <param name="oTable">the returned schema table</param>
		/// <returns>Success or false result</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable( out oTable );
			if ( result.IsSuccess )
			{
				// add the parent classes columns
				result = AppendParentClassColumnsToSchema( ref oTable );
			}
			return result;
		}
		/// <summary>
		/// Sets a named value using SPI 
		/// </summary>
		/// <param name="name">The name of the data item to set</param>
		/// <param name="value">The new value</param>
		/// <returns>
		/// A result, the minimum action that must be performed by the caller is to
		/// check the ISSUCCESS() method of the return Result to ensure the request
		/// succeeded
		/// </returns>
		public override Result SetDataValue( string name, object value )
		{
			Result result = Result.Success;
			switch( name.ToUpper() )
			{
				case "ACTVD":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.ACTVD )
						{
							this._inspectionBaseData.SetDirty( "ACTVD" );
							this._inspectionBaseData.ACTVD = (string) value;
							InternalOnPropertyChanged( "ACTVD", this._inspectionBaseData.ACTVD );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ACTVD" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ACTVD" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "ACTVDBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.ACTVDBY )
						{
							this._inspectionBaseData.SetDirty( "ACTVDBY" );
							this._inspectionBaseData.ACTVDBY = (string) value;
							InternalOnPropertyChanged( "ACTVDBY", this._inspectionBaseData.ACTVDBY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ACTVDBY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ACTVDBY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "ACTVDDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if ( (DateTime) value != this._inspectionBaseData.ACTVDDTTM )
						{
							this._inspectionBaseData.SetDirty( "ACTVDDTTM" );
							this._inspectionBaseData.ACTVDDTTM = (DateTime) value;
							InternalOnPropertyChanged( "ACTVDDTTM", this._inspectionBaseData.ACTVDDTTM );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ACTVDDTTM" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ACTVDDTTM" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "ADDBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.ADDBY )
						{
							this._inspectionBaseData.SetDirty( "ADDBY" );
							this._inspectionBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged( "ADDBY", this._inspectionBaseData.ADDBY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ADDBY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ADDBY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "ADDDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if ( (DateTime) value != this._inspectionBaseData.ADDDTTM )
						{
							this._inspectionBaseData.SetDirty( "ADDDTTM" );
							this._inspectionBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged( "ADDDTTM", this._inspectionBaseData.ADDDTTM );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ADDDTTM" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ADDDTTM" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "APUSEINSPKEY":
					if( value is int )
					{
						if ( (int) value != this._inspectionBaseData.APUSEINSPKEY )
						{
							this._inspectionBaseData.SetDirty( "APUSEINSPKEY" );
							IsValid = false;
							IsLoaded = false;
							this._inspectionBaseData.APUSEINSPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged( "APUSEINSPKEY", this._inspectionBaseData.APUSEINSPKEY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "APUSEINSPKEY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "APUSEINSPKEY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Int32", Convert.ToString( value ) } ) );
					break;
				case "APUSEINSPTYPEKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is int )
					{
						if ( (int) value != this._inspectionBaseData.APUSEINSPTYPEKEY )
						{
							this._inspectionBaseData.SetDirty( "APUSEINSPTYPEKEY" );
							this._inspectionBaseData.APUSEINSPTYPEKEY = (int) value;
							InternalOnPropertyChanged( "APUSEINSPTYPEKEY", this._inspectionBaseData.APUSEINSPTYPEKEY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "APUSEINSPTYPEKEY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "APUSEINSPTYPEKEY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Int32", Convert.ToString( value ) } ) );
					break;
				case "APUSEKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is int )
					{
						if ( (int) value != this._inspectionBaseData.APUSEKEY )
						{
							this._inspectionBaseData.SetDirty( "APUSEKEY" );
							this._inspectionBaseData.APUSEKEY = (int) value;
							InternalOnPropertyChanged( "APUSEKEY", this._inspectionBaseData.APUSEKEY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "APUSEKEY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "APUSEKEY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Int32", Convert.ToString( value ) } ) );
					break;
				case "ASSIGNED":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.ASSIGNED )
						{
							this._inspectionBaseData.SetDirty( "ASSIGNED" );
							this._inspectionBaseData.ASSIGNED = (string) value;
							InternalOnPropertyChanged( "ASSIGNED", this._inspectionBaseData.ASSIGNED );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ASSIGNED" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ASSIGNED" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "ASSIGNTO":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.ASSIGNTO )
						{
							this._inspectionBaseData.SetDirty( "ASSIGNTO" );
							this._inspectionBaseData.ASSIGNTO = (string) value;
							InternalOnPropertyChanged( "ASSIGNTO", this._inspectionBaseData.ASSIGNTO );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ASSIGNTO" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ASSIGNTO" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "CALLBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.CALLBY )
						{
							this._inspectionBaseData.SetDirty( "CALLBY" );
							this._inspectionBaseData.CALLBY = (string) value;
							InternalOnPropertyChanged( "CALLBY", this._inspectionBaseData.CALLBY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "CALLBY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "CALLBY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "CALLDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if ( (DateTime) value != this._inspectionBaseData.CALLDTTM )
						{
							this._inspectionBaseData.SetDirty( "CALLDTTM" );
							this._inspectionBaseData.CALLDTTM = (DateTime) value;
							InternalOnPropertyChanged( "CALLDTTM", this._inspectionBaseData.CALLDTTM );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "CALLDTTM" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "CALLDTTM" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "CMPTRGEN":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.CMPTRGEN )
						{
							this._inspectionBaseData.SetDirty( "CMPTRGEN" );
							this._inspectionBaseData.CMPTRGEN = (string) value;
							InternalOnPropertyChanged( "CMPTRGEN", this._inspectionBaseData.CMPTRGEN );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "CMPTRGEN" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "CMPTRGEN" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "COMMENTS":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.COMMENTS )
						{
							this._inspectionBaseData.SetDirty( "COMMENTS" );
							this._inspectionBaseData.COMMENTS = (string) value;
							InternalOnPropertyChanged( "COMMENTS", this._inspectionBaseData.COMMENTS );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "COMMENTS" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "COMMENTS" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "COMMENTS_SEARCH":
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.COMMENTS_SEARCH )
						{
							this._inspectionBaseData.SetDirty( "COMMENTS_SEARCH" );
							this._inspectionBaseData.COMMENTS_SEARCH = (string) value;
							InternalOnPropertyChanged( "COMMENTS", this._inspectionBaseData.COMMENTS );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "COMMENTS_SEARCH" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "COMMENTS_SEARCH" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "COMPDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if ( (DateTime) value != this._inspectionBaseData.COMPDTTM )
						{
							this._inspectionBaseData.SetDirty( "COMPDTTM" );
							this._inspectionBaseData.COMPDTTM = (DateTime) value;
							InternalOnPropertyChanged( "COMPDTTM", this._inspectionBaseData.COMPDTTM );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "COMPDTTM" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "COMPDTTM" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "INSPBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.INSPBY )
						{
							this._inspectionBaseData.SetDirty( "INSPBY" );
							this._inspectionBaseData.INSPBY = (string) value;
							InternalOnPropertyChanged( "INSPBY", this._inspectionBaseData.INSPBY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "INSPBY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "INSPBY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "INSPGEN":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.INSPGEN )
						{
							this._inspectionBaseData.SetDirty( "INSPGEN" );
							this._inspectionBaseData.INSPGEN = (string) value;
							InternalOnPropertyChanged( "INSPGEN", this._inspectionBaseData.INSPGEN );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "INSPGEN" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "INSPGEN" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "INSPHOURS":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is double )
					{
						if ( (double) value != this._inspectionBaseData.INSPHOURS )
						{
							this._inspectionBaseData.SetDirty( "INSPHOURS" );
							this._inspectionBaseData.INSPHOURS = (double) value;
							InternalOnPropertyChanged( "INSPHOURS", this._inspectionBaseData.INSPHOURS );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "INSPHOURS" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "INSPHOURS" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Double", Convert.ToString( value ) } ) );
					break;
				case "INSTRIPKEY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is int )
					{
						if ( (int) value != this._inspectionBaseData.INSTRIPKEY )
						{
							this._inspectionBaseData.SetDirty( "INSTRIPKEY" );
							this._inspectionBaseData.INSTRIPKEY = (int) value;
							InternalOnPropertyChanged( "INSTRIPKEY", this._inspectionBaseData.INSTRIPKEY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "INSTRIPKEY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "INSTRIPKEY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Int32", Convert.ToString( value ) } ) );
					break;
				case "ISPARTIAL":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.ISPARTIAL )
						{
							this._inspectionBaseData.SetDirty( "ISPARTIAL" );
							this._inspectionBaseData.ISPARTIAL = (string) value;
							InternalOnPropertyChanged( "ISPARTIAL", this._inspectionBaseData.ISPARTIAL );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ISPARTIAL" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ISPARTIAL" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "LOC":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.LOC )
						{
							this._inspectionBaseData.SetDirty( "LOC" );
							this._inspectionBaseData.LOC = (string) value;
							InternalOnPropertyChanged( "LOC", this._inspectionBaseData.LOC );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "LOC" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "LOC" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "MODBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.MODBY )
						{
							this._inspectionBaseData.SetDirty( "MODBY" );
							this._inspectionBaseData.MODBY = (string) value;
							InternalOnPropertyChanged( "MODBY", this._inspectionBaseData.MODBY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "MODBY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "MODBY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "MODDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if ( (DateTime) value != this._inspectionBaseData.MODDTTM )
						{
							this._inspectionBaseData.SetDirty( "MODDTTM" );
							this._inspectionBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged( "MODDTTM", this._inspectionBaseData.MODDTTM );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "MODDTTM" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "MODDTTM" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "ODOMSTART":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is int )
					{
						if ( (int) value != this._inspectionBaseData.ODOMSTART )
						{
							this._inspectionBaseData.SetDirty( "ODOMSTART" );
							this._inspectionBaseData.ODOMSTART = (int) value;
							InternalOnPropertyChanged( "ODOMSTART", this._inspectionBaseData.ODOMSTART );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ODOMSTART" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ODOMSTART" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Int32", Convert.ToString( value ) } ) );
					break;
				case "ODOMSTOP":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is int )
					{
						if ( (int) value != this._inspectionBaseData.ODOMSTOP )
						{
							this._inspectionBaseData.SetDirty( "ODOMSTOP" );
							this._inspectionBaseData.ODOMSTOP = (int) value;
							InternalOnPropertyChanged( "ODOMSTOP", this._inspectionBaseData.ODOMSTOP );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ODOMSTOP" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ODOMSTOP" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Int32", Convert.ToString( value ) } ) );
					break;
				case "ORD":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is Int16 )
					{
						if ( (Int16) value != this._inspectionBaseData.ORD )
						{
							this._inspectionBaseData.SetDirty( "ORD" );
							this._inspectionBaseData.ORD = (Int16) value;
							InternalOnPropertyChanged( "ORD", this._inspectionBaseData.ORD );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "ORD" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "ORD" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Int16", Convert.ToString( value ) } ) );
					break;
				case "PREFERENCE":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.PREFERENCE )
						{
							this._inspectionBaseData.SetDirty( "PREFERENCE" );
							this._inspectionBaseData.PREFERENCE = (string) value;
							InternalOnPropertyChanged( "PREFERENCE", this._inspectionBaseData.PREFERENCE );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "PREFERENCE" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "PREFERENCE" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "RELEVANTINSP":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.RELEVANTINSP )
						{
							this._inspectionBaseData.SetDirty( "RELEVANTINSP" );
							this._inspectionBaseData.RELEVANTINSP = (string) value;
							InternalOnPropertyChanged( "RELEVANTINSP", this._inspectionBaseData.RELEVANTINSP );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "RELEVANTINSP" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "RELEVANTINSP" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "RESULT":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.RESULT )
						{
							this._inspectionBaseData.SetDirty( "RESULT" );
							this._inspectionBaseData.RESULT = (string) value;
							InternalOnPropertyChanged( "RESULT", this._inspectionBaseData.RESULT );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "RESULT" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "RESULT" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "RESULTBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.RESULTBY )
						{
							this._inspectionBaseData.SetDirty( "RESULTBY" );
							this._inspectionBaseData.RESULTBY = (string) value;
							InternalOnPropertyChanged( "RESULTBY", this._inspectionBaseData.RESULTBY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "RESULTBY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "RESULTBY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "RESULTDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if ( (DateTime) value != this._inspectionBaseData.RESULTDTTM )
						{
							this._inspectionBaseData.SetDirty( "RESULTDTTM" );
							this._inspectionBaseData.RESULTDTTM = (DateTime) value;
							InternalOnPropertyChanged( "RESULTDTTM", this._inspectionBaseData.RESULTDTTM );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "RESULTDTTM" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "RESULTDTTM" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "SCHED":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.SCHED )
						{
							this._inspectionBaseData.SetDirty( "SCHED" );
							this._inspectionBaseData.SCHED = (string) value;
							InternalOnPropertyChanged( "SCHED", this._inspectionBaseData.SCHED );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "SCHED" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "SCHED" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "SCHEDBY":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is string )
					{
						if ( (string) value != this._inspectionBaseData.SCHEDBY )
						{
							this._inspectionBaseData.SetDirty( "SCHEDBY" );
							this._inspectionBaseData.SCHEDBY = (string) value;
							InternalOnPropertyChanged( "SCHEDBY", this._inspectionBaseData.SCHEDBY );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "SCHEDBY" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "SCHEDBY" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.String", Convert.ToString( value ) } ) );
					break;
				case "SCHEDDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if ( (DateTime) value != this._inspectionBaseData.SCHEDDTTM )
						{
							this._inspectionBaseData.SetDirty( "SCHEDDTTM" );
							this._inspectionBaseData.SCHEDDTTM = (DateTime) value;
							InternalOnPropertyChanged( "SCHEDDTTM", this._inspectionBaseData.SCHEDDTTM );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "SCHEDDTTM" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "SCHEDDTTM" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "STARTDTTM":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is DateTime )
					{
						if ( (DateTime) value != this._inspectionBaseData.STARTDTTM )
						{
							this._inspectionBaseData.SetDirty( "STARTDTTM" );
							this._inspectionBaseData.STARTDTTM = (DateTime) value;
							InternalOnPropertyChanged( "STARTDTTM", this._inspectionBaseData.STARTDTTM );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "STARTDTTM" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "STARTDTTM" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.DateTime", Convert.ToString( value ) } ) );
					break;
				case "STAT":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if (value is StatusType)
						SetProperty( "InspectionStatus", value );
					else if( value is Int16 )
					{
						if ( (Int16) value != this._inspectionBaseData.STAT )
						{
							this._inspectionBaseData.SetDirty( "STAT" );
							this._inspectionBaseData.STAT = (Int16) value;
							InternalOnPropertyChanged( "STAT", this._inspectionBaseData.STAT );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "STAT" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "STAT" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Int16", Convert.ToString( value ) } ) );
					break;
				case "TYPENO":
					if ( CanAutoLoad( name ) )
						LoadByKey();
					if( value is Int16 )
					{
						if ( (Int16) value != this._inspectionBaseData.TYPENO )
						{
							this._inspectionBaseData.SetDirty( "TYPENO" );
							this._inspectionBaseData.TYPENO = (Int16) value;
							InternalOnPropertyChanged( "TYPENO", this._inspectionBaseData.TYPENO );
						}
						if( IsEmptyValue( value ) )
						{
							this._inspectionBaseData.SetNull( "TYPENO" );
						}
						else
						{
							this._inspectionBaseData.SetNotNull( "TYPENO" );
						}
					}
					else
						result = new Result( (int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[]{ name, "System.Int16", Convert.ToString( value ) } ) );
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		/// <summary>
		/// Called when the component creates a new database record to set the appropriate not-null attributes to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			//  default the current attributes
			this._inspectionBaseData.ACTVD = NullDefault.StringDefault;
			this._inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
			this._inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
			this._inspectionBaseData.ADDBY = NullDefault.StringDefault;
			this._inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._inspectionBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			this._inspectionBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
			this._inspectionBaseData.APUSEKEY = NullDefault.IntDefault;
			this._inspectionBaseData.ASSIGNED = NullDefault.StringDefault;
			this._inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
			this._inspectionBaseData.CALLBY = NullDefault.StringDefault;
			this._inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
			this._inspectionBaseData.CMPTRGEN = NullDefault.StringDefault;
			this._inspectionBaseData.COMMENTS = NullDefault.StringDefault;
			this._inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			this._inspectionBaseData.INSPBY = NullDefault.StringDefault;
			this._inspectionBaseData.INSPGEN = NullDefault.StringDefault;
			this._inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
			this._inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
			this._inspectionBaseData.ISPARTIAL = NullDefault.StringDefault;
			this._inspectionBaseData.LOC = NullDefault.StringDefault;
			this._inspectionBaseData.MODBY = NullDefault.StringDefault;
			this._inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
			this._inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
			this._inspectionBaseData.ORD = NullDefault.ShortDefault;
			this._inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
			this._inspectionBaseData.RELEVANTINSP = NullDefault.StringDefault;
			this._inspectionBaseData.RESULT = NullDefault.StringDefault;
			this._inspectionBaseData.RESULTBY = NullDefault.StringDefault;
			this._inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			this._inspectionBaseData.SCHED = NullDefault.StringDefault;
			this._inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
			this._inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			this._inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			this._inspectionBaseData.STAT = NullDefault.ShortDefault;
			this._inspectionBaseData.TYPENO = NullDefault.ShortDefault;
			//  default any parent classes that define not-null attributes
			base.SetDefaultValues();
		}

		#endregion
    /// <summary>
    /// Holds a set of component data attributes that are unique to this component but otherwise
    /// were defined in the schema
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]

    public class InspectionBaseData : ComponentData<InspectionBaseData>
    {
      /// <summary>
      /// Indicates the the inspection has been activated. Must be set to Y or N
      /// </summary>
      public string ACTVD;
      /// <summary>
      /// Employee that activated the record
      /// </summary>
      public string ACTVDBY;
      /// <summary>
      /// Date and time that the record was activated
      /// </summary>
      public DateTime ACTVDDTTM;
      public string ADDBY;
      public DateTime ADDDTTM;
      /// <summary>
      /// System-generated key that identifies the inspection
      /// </summary>
      public int APUSEINSPKEY;
      /// <summary>
      /// System-generated key that identifies the type of inspection; 1 representing the default which is the Unknown type
      /// </summary>
      public int APUSEINSPTYPEKEY;
      /// <summary>
      /// System-generated key that identifies the use with which the inspection is associated; 1 representing the Unknown Building record
      /// </summary>
      public int APUSEKEY;
      /// <summary>
      /// Indicates if the inspection has been assigned an employee. Must be set to Y or N
      /// </summary>
      public string ASSIGNED;
      /// <summary>
      /// Employee that was assigned to perform the inspection
      /// </summary>
      public string ASSIGNTO;
      /// <summary>
      /// Employee that received the phone-in request
      /// </summary>
      public string CALLBY;
      /// <summary>
      /// Date and time that the inspection was requested by phone
      /// </summary>
      public DateTime CALLDTTM;
      /// <summary>
      /// Indicates that the record was automatically created by the generation based on inspection definition. Must be set to Y or N
      /// </summary>
      public string CMPTRGEN;
      /// <summary>
      /// Information about the inspection
      /// </summary>
      public string COMMENTS;
      /// <summary>
      /// Concatenation of all 2000 char columns that contains a char user/DSM column.
      /// </summary>
      public string COMMENTS_SEARCH;
      /// <summary>
      /// Date and time that the inspection was completed
      /// </summary>
      public DateTime COMPDTTM;
      /// <summary>
      /// Employee that performed the inspection
      /// </summary>
      public string INSPBY;
      /// <summary>
      /// Indicates that the record was manually created by the generation based on inspection definition. Must be set to Y or N
      /// </summary>
      public string INSPGEN;
      /// <summary>
      /// Length of time the inspection was performed
      /// </summary>
      public double INSPHOURS;
      /// <summary>
      /// System-generated key that identifies the inspection to occur on the same trip; 1 representing the default record.
      /// </summary>
      public int INSTRIPKEY;
      /// <summary>
      /// Indicates that the inspection is a partial; partial inspections occur in-between full inspections. Must be set to Y or N
      /// </summary>
      public string ISPARTIAL;
      /// <summary>
      /// Location information about the inspection
      /// </summary>
      public string LOC;
      public string MODBY;
      public DateTime MODDTTM;
      /// <summary>
      /// Starting odometer reading
      /// </summary>
      public int ODOMSTART;
      /// <summary>
      /// Ending odometer reading
      /// </summary>
      public int ODOMSTOP;
      /// <summary>
      /// The number assigned to the inspection to identify the scheduled sequence of inspections
      /// </summary>
      public short ORD;
      /// <summary>
      /// Time preference
      /// </summary>
      public string PREFERENCE;
      /// <summary>
      /// Indicates that the inspection is a relevant inspection. Must be set to Y or N
      /// </summary>
      public string RELEVANTINSP;
      /// <summary>
      /// Overall inspection result (Passed or Failed)
      /// </summary>
      public string RESULT;
      /// <summary>
      /// Employee that marked the inspection as passed or failed
      /// </summary>
      public string RESULTBY;
      /// <summary>
      /// Date and time that the inspection was marked as passed or failed
      /// </summary>
      public DateTime RESULTDTTM;
      /// <summary>
      /// Indicates that the inspection has been scheduled. Must be set to Y or N
      /// </summary>
      public string SCHED;
      /// <summary>
      /// Employee that scheduled the inspection
      /// </summary>
      public string SCHEDBY;
      /// <summary>
      /// Date and time that the inspection was scheduled
      /// </summary>
      public DateTime SCHEDDTTM;
      /// <summary>
      /// Date and time that the inspection was started
      /// </summary>
      public DateTime STARTDTTM;
      /// <summary>
      /// Status of the inspection
      /// </summary>
      public short STAT;
      /// <summary>
      /// Inspection type number; 1 representing the default
      /// </summary>
      public short TYPENO;

      /// <summary>
      /// Creates the data holder for the 38 columns of the entity
      /// </summary>
      public InspectionBaseData() : base(38)
      {
      }

      /// <summary>
      /// Gets the index of the column in the underlying data based on the column name.
      /// </summary>
      /// <param name="name">The name of the column</param>
      /// <returns>The index or -1 if not found</returns>
      public override int GetColumnIndex(string name)
      {
        int idx = -1;
        switch( name.ToUpper() )
        {
          case "ACTVD":
            idx = 0;
            break;
          case "ACTVDBY":
            idx = 1;
            break;
          case "ACTVDDTTM":
            idx = 2;
            break;
          case "ADDBY":
            idx = 3;
            break;
          case "ADDDTTM":
            idx = 4;
            break;
          case "APUSEINSPKEY":
            idx = 5;
            break;
          case "APUSEINSPTYPEKEY":
            idx = 6;
            break;
          case "APUSEKEY":
            idx = 7;
            break;
          case "ASSIGNED":
            idx = 8;
            break;
          case "ASSIGNTO":
            idx = 9;
            break;
          case "CALLBY":
            idx = 10;
            break;
          case "CALLDTTM":
            idx = 11;
            break;
          case "CMPTRGEN":
            idx = 12;
            break;
          case "COMMENTS":
            idx = 13;
            break;
          case "COMMENTS_SEARCH":
            idx = 14;
            break;
          case "COMPDTTM":
            idx = 15;
            break;
          case "INSPBY":
            idx = 16;
            break;
          case "INSPGEN":
            idx = 17;
            break;
          case "INSPHOURS":
            idx = 18;
            break;
          case "INSTRIPKEY":
            idx = 19;
            break;
          case "ISPARTIAL":
            idx = 20;
            break;
          case "LOC":
            idx = 21;
            break;
          case "MODBY":
            idx = 22;
            break;
          case "MODDTTM":
            idx = 23;
            break;
          case "ODOMSTART":
            idx = 24;
            break;
          case "ODOMSTOP":
            idx = 25;
            break;
          case "ORD":
            idx = 26;
            break;
          case "PREFERENCE":
            idx = 27;
            break;
          case "RELEVANTINSP":
            idx = 28;
            break;
          case "RESULT":
            idx = 29;
            break;
          case "RESULTBY":
            idx = 30;
            break;
          case "RESULTDTTM":
            idx = 31;
            break;
          case "SCHED":
            idx = 32;
            break;
          case "SCHEDBY":
            idx = 33;
            break;
          case "SCHEDDTTM":
            idx = 34;
            break;
          case "STARTDTTM":
            idx = 35;
            break;
          case "STAT":
            idx = 36;
            break;
          case "TYPENO":
            idx = 37;
            break;
        }
        return idx;
      }

      /// <summary>
      /// Copies the existing column data to another instance. This is especially
      /// useful for transactional SaveAs methods.
      /// </summary>
      /// <param name="from">Copy from this instance of the InspectionBaseData object</param>
      /// <param name="to">Copy to this instance of the InspectionBaseData object</param>
      protected override void Copy(InspectionBaseData from, InspectionBaseData to)
      {
        to.ACTVD = from.ACTVD;
        to.ACTVDBY = from.ACTVDBY;
        to.ACTVDDTTM = from.ACTVDDTTM;
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APUSEINSPKEY = from.APUSEINSPKEY;
        to.APUSEINSPTYPEKEY = from.APUSEINSPTYPEKEY;
        to.APUSEKEY = from.APUSEKEY;
        to.ASSIGNED = from.ASSIGNED;
        to.ASSIGNTO = from.ASSIGNTO;
        to.CALLBY = from.CALLBY;
        to.CALLDTTM = from.CALLDTTM;
        to.CMPTRGEN = from.CMPTRGEN;
        to.COMMENTS = from.COMMENTS;
        to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
        to.COMPDTTM = from.COMPDTTM;
        to.INSPBY = from.INSPBY;
        to.INSPGEN = from.INSPGEN;
        to.INSPHOURS = from.INSPHOURS;
        to.INSTRIPKEY = from.INSTRIPKEY;
        to.ISPARTIAL = from.ISPARTIAL;
        to.LOC = from.LOC;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.ODOMSTART = from.ODOMSTART;
        to.ODOMSTOP = from.ODOMSTOP;
        to.ORD = from.ORD;
        to.PREFERENCE = from.PREFERENCE;
        to.RELEVANTINSP = from.RELEVANTINSP;
        to.RESULT = from.RESULT;
        to.RESULTBY = from.RESULTBY;
        to.RESULTDTTM = from.RESULTDTTM;
        to.SCHED = from.SCHED;
        to.SCHEDBY = from.SCHEDBY;
        to.SCHEDDTTM = from.SCHEDDTTM;
        to.STARTDTTM = from.STARTDTTM;
        to.STAT = from.STAT;
        to.TYPENO = from.TYPENO;
      }
    }  
  }
}
