namespace Welririx.CDR.Use
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Security.Principal;
	using System.Xml.Serialization;
		using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
		using Welririx.Core.Business;
	using Welririx.CDR.Use;
	using Welririx.Core.BatchProcessing;
	#region PeriodicInspectionGenerationBase Component
	///<summary> 
	///The PeriodicInspectionGenerationBase component.
	///Business Rule:  Periodic Inspection Generation is used to create periodic inspections for all selected address elements.
	///This class is the base class for the PeriodicInspectionGeneration component.  Customisations should be made to that class.
	///</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PeriodicInspectionGenerationBase : Component, IPeriodicInspectionGenerationBase
	{

    #region Local Members

    #region Data    

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class PeriodicInspectionGenerationBaseData : ComponentData<PeriodicInspectionGenerationBaseData>
    {
      /// <summary>
      /// Constructor.
      /// </summary>
      public PeriodicInspectionGenerationBaseData(): base(10)
      {
      }
    
      /// <summary>
      /// Copy data member values from one object to another.
	  /// This is used to copy a component to its copy-buffer or from its copy-buffer for
	  /// transacted update.
      /// </summary>
      /// <param name="from">Component to copy from.</param>
      /// <param name="to">Component to copy to.</param>
      override protected void Copy(PeriodicInspectionGenerationBaseData from, PeriodicInspectionGenerationBaseData to)
      {
		to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APUSEBATCHCONFIGKEY = from.APUSEBATCHCONFIGKEY;
        to.APUSEPERDGENKEY = from.APUSEPERDGENKEY;
        to.COMPDTTM = from.COMPDTTM;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.NOINSP = from.NOINSP;
        to.STARTDTTM = from.STARTDTTM;
        to.TASKKEY = from.TASKKEY;
      }

      /// <summary>
      /// Get column position for a column by name.
      /// </summary>
      /// <param name="name">Case insensitive name of the column.</param>
      /// <returns>Value of the column name. -1 if not found.</returns>
      override public int GetColumnIndex(string name)
      {
          int iRetVal = -1;
          
		  switch (name.ToUpper())
          {
            case "ADDBY":
                iRetVal = 0;
                break;
            case "ADDDTTM":
                iRetVal = 1;
                break;
            case "APUSEBATCHCONFIGKEY":
                iRetVal = 2;
                break;
            case "APUSEPERDGENKEY":
                iRetVal = 3;
                break;
            case "COMPDTTM":
                iRetVal = 4;
                break;
            case "MODBY":
                iRetVal = 5;
                break;
            case "MODDTTM":
                iRetVal = 6;
                break;
            case "NOINSP":
                iRetVal = 7;
                break;
            case "STARTDTTM":
                iRetVal = 8;
                break;
            case "TASKKEY":
                iRetVal = 9;
                break;
          }
          return iRetVal;
      }

			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public string ADDBY;
			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public DateTime ADDDTTM;
			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public int APUSEBATCHCONFIGKEY;
			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public int APUSEPERDGENKEY;
			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public DateTime COMPDTTM;
			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public string MODBY;
			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public DateTime MODDTTM;
			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public int NOINSP;
			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public DateTime STARTDTTM;
			/// <summary>
			/// This variable represents the current state of the component.
			/// It is used to make the data storage object swappable.
			/// GENWORKS generated code.  DO NOT MODIFY.
			/// </summary>
	  		#if DEBUG && WindowsDebugging
					[System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )] 
					#endif 
					public int TASKKEY;
		}

    #endregion Data

    #region Private Members

      private PeriodicInspectionGenerationBaseData _periodicInspectionGenerationBaseData = new PeriodicInspectionGenerationBaseData();

      private static object m_SchemaTableSync = new object();

      /// <summary>
      /// Cached schema table shared by all instances.
      /// </summary>
      protected static SchemaTable m_SchemaTable;

      #endregion Private Members

    #region Constructors

    /// <summary>
    /// Constructor.
    /// </summary>
    public PeriodicInspectionGenerationBase()
    {
      m_sTableName = "USEPERDINSPGEN";
      KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDGENKEY"));
      SetDefaultValues();
    }

    /// <summary>
    /// Serialization constructor.
    /// </summary>
    /// <param name="info">Serialization information.</param>
    /// <param name="context">Streaming context.</param>
    public PeriodicInspectionGenerationBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      m_sTableName = "USEPERDINSPGEN";
      KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDGENKEY"));
      SetDefaultValues();
    }

    #endregion Constructors

			#region Public Properties

  		public virtual Welririx.CDR.Use.IPeriodicInspectionBatchConfiguration BatchConfiguration
		{
      			get
      			{
			  		if (CanAutoLoad("APUSEBATCHCONFIGKEY"))
							LoadByKey();
          
			Welririx.Core.Result oGetResult = null;
			IComponent oComponent = null;
			// If this child doesn't exist, create an instance of it
			if (_periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY == NullDefault.IntDefault)
			{
				_periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY = 1;
				_periodicInspectionGenerationBaseData.SetNotNull( "APUSEBATCHCONFIGKEY" );
			}

			oGetResult = GetChild( "Welririx.CDR.Use.PeriodicInspectionBatchConfiguration", "BatchConfiguration", ref oComponent, true );
			// If this guy doesn't exist at all, it's okay because this is an unscoped component otherwise it would already be an object
			if( oGetResult[0].Code == 30L )
				((IPeriodicInspectionBatchConfigurationBase)(IPeriodicInspectionBatchConfiguration)oComponent).BatchConfigurationKey = _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY;
			// If the returned component exists, take over its key
			else if ( oComponent != null )
			{
				_periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY = ((IPeriodicInspectionBatchConfigurationBase)(IPeriodicInspectionBatchConfiguration)oComponent).BatchConfigurationKey;
				InternalOnPropertyChanged("APUSEBATCHCONFIGKEY", _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY);
			}
			return (IPeriodicInspectionBatchConfiguration)oComponent;
      			}
      			set
      			{
				if (CanAutoLoad("APUSEBATCHCONFIGKEY"))
					LoadByKey();
					
	    		bool isChanged = false;
		  		if ((value == null && _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY != ((IPeriodicInspectionBatchConfigurationBase)(IPeriodicInspectionBatchConfiguration)value).BatchConfigurationKey))
		  		{
			  		_periodicInspectionGenerationBaseData.SetDirty("APUSEBATCHCONFIGKEY");
			  		isChanged = true;
		  		}

				if (value == null || ((IPeriodicInspectionBatchConfigurationBase)(IPeriodicInspectionBatchConfiguration)value).BatchConfigurationKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.PeriodicInspectionBatchConfiguration","BatchConfiguration");
					_periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.PeriodicInspectionBatchConfiguration","BatchConfiguration" ,(IComponent)value);
					_periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY = ((IPeriodicInspectionBatchConfigurationBase)(IPeriodicInspectionBatchConfiguration)value).BatchConfigurationKey;
				}
				_periodicInspectionGenerationBaseData.SetNotNull( "APUSEBATCHCONFIGKEY" );

				if (isChanged)
				{
					InternalOnPropertyChanged("APUSEBATCHCONFIGKEY", _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY);
				}
			} 
		}

  		public virtual DateTime CompleteDateTime
		{
      			get
      			{
				  if (CanAutoLoad("COMPDTTM"))
						LoadByKey();

				return _periodicInspectionGenerationBaseData.COMPDTTM;
      			}
      			set
      			{
				  if (CanAutoLoad("COMPDTTM"))
						LoadByKey();
					
	    		bool isChanged = false; 
				if (_periodicInspectionGenerationBaseData.COMPDTTM != value)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("COMPDTTM");
		  			isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("COMPDTTM");
					_periodicInspectionGenerationBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "COMPDTTM" );
					_periodicInspectionGenerationBaseData.COMPDTTM = value;
				}
				if (isChanged)
				{
		  			InternalOnPropertyChanged("COMPDTTM", _periodicInspectionGenerationBaseData.COMPDTTM);
				}
			} 
		}

  		public virtual IPeriodicInspectionGenerationDetailCollection GeneratedPeriodicDetails
		{
      			get
      			{
			IComponent oColl;
			  Result result = GetChild("Welririx.CDR.Use.PeriodicInspectionGenerationDetailCollection","GeneratedPeriodicDetails", out oColl);
			  if( result[0].Code == 30L )
				((IPeriodicInspectionGenerationDetailCollectionBase)(IPeriodicInspectionGenerationDetailCollection)oColl).PeriodicInspectionGeneration = _periodicInspectionGenerationBaseData.APUSEPERDGENKEY;
				return (IPeriodicInspectionGenerationDetailCollection)oColl;
      			}
		}

  		public virtual int NumberOfInspection
		{
      			get
      			{
				  if (CanAutoLoad("NOINSP"))
						LoadByKey();

				return _periodicInspectionGenerationBaseData.NOINSP;
      			}
      			set
      			{
				  if (CanAutoLoad("NOINSP"))
						LoadByKey();
					
	    		bool isChanged = false; 
				if (_periodicInspectionGenerationBaseData.NOINSP != value)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("NOINSP");
		  			isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("NOINSP");
					_periodicInspectionGenerationBaseData.NOINSP = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "NOINSP" );
					_periodicInspectionGenerationBaseData.NOINSP = value;
				}
				if (isChanged)
				{
		  			InternalOnPropertyChanged("NOINSP", _periodicInspectionGenerationBaseData.NOINSP);
				}
			} 
		}

  		public virtual int PeriodicInspectionGenerationKey
		{
      			get
      			{
				return _periodicInspectionGenerationBaseData.APUSEPERDGENKEY;
      			}
      			set
      			{
	    		bool notifyParent = false;
	    		bool isChanged = false;
				if (_periodicInspectionGenerationBaseData.APUSEPERDGENKEY != value)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("APUSEPERDGENKEY");
		  			isChanged = true;
			  		IsValid = false;
			  		IsLoaded = false;
			  		notifyParent = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("APUSEPERDGENKEY");
					_periodicInspectionGenerationBaseData.APUSEPERDGENKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "APUSEPERDGENKEY" );
					_periodicInspectionGenerationBaseData.APUSEPERDGENKEY = value;
				}
	    		if (notifyParent)
	    		{
		    		NotifyParent();
	    		}
				if (isChanged)
				{
		  			InternalOnPropertyChanged("APUSEPERDGENKEY", _periodicInspectionGenerationBaseData.APUSEPERDGENKEY);
				}
			} 
		}

  		public virtual DateTime StartDateTime
		{
      			get
      			{
				  if (CanAutoLoad("STARTDTTM"))
						LoadByKey();

				return _periodicInspectionGenerationBaseData.STARTDTTM;
      			}
      			set
      			{
				  if (CanAutoLoad("STARTDTTM"))
						LoadByKey();
					
	    		bool isChanged = false; 
				if (_periodicInspectionGenerationBaseData.STARTDTTM != value)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("STARTDTTM");
		  			isChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("STARTDTTM");
					_periodicInspectionGenerationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "STARTDTTM" );
					_periodicInspectionGenerationBaseData.STARTDTTM = value;
				}
				if (isChanged)
				{
		  			InternalOnPropertyChanged("STARTDTTM", _periodicInspectionGenerationBaseData.STARTDTTM);
				}
			} 
		}

  		public virtual Welririx.Core.BatchProcessing.ITask Task
		{
      			get
      			{
			  		if (CanAutoLoad("TASKKEY"))
							LoadByKey();
          
			Welririx.Core.Result oGetResult = null;
			IComponent oComponent = null;
			// If this child doesn't exist, create an instance of it
			if (_periodicInspectionGenerationBaseData.TASKKEY == NullDefault.IntDefault)
			{
				_periodicInspectionGenerationBaseData.TASKKEY = 1;
				_periodicInspectionGenerationBaseData.SetNotNull( "TASKKEY" );
			}

			oGetResult = GetChild( "Welririx.Core.BatchProcessing.Task", "Task", ref oComponent, true );
			// If this guy doesn't exist at all, it's okay because this is an unscoped component otherwise it would already be an object
			if( oGetResult[0].Code == 30L )
				((Welririx.Core.BatchProcessing.ITaskBase)(Welririx.Core.BatchProcessing.ITask)oComponent).TaskKey = _periodicInspectionGenerationBaseData.TASKKEY;
			// If the returned component exists, take over its key
			else if ( oComponent != null )
			{
				_periodicInspectionGenerationBaseData.TASKKEY = ((Welririx.Core.BatchProcessing.ITaskBase)(Welririx.Core.BatchProcessing.ITask)oComponent).TaskKey;
				InternalOnPropertyChanged("TASKKEY", _periodicInspectionGenerationBaseData.TASKKEY);
			}
			return (Welririx.Core.BatchProcessing.ITask)oComponent;
      			}
      			set
      			{
				if (CanAutoLoad("TASKKEY"))
					LoadByKey();
					
	    		bool isChanged = false;
		  		if ((value == null && _periodicInspectionGenerationBaseData.TASKKEY != NullDefault.IntDefault) || (value != null && _periodicInspectionGenerationBaseData.TASKKEY != ((Welririx.Core.BatchProcessing.ITaskBase)(Welririx.Core.BatchProcessing.ITask)value).TaskKey))
		  		{
			  		_periodicInspectionGenerationBaseData.SetDirty("TASKKEY");
			  		isChanged = true;
		  		}

				if (value == null || ((Welririx.Core.BatchProcessing.ITaskBase)(Welririx.Core.BatchProcessing.ITask)value).TaskKey == 0)
				{
					RemoveChild("Welririx.Core.BatchProcessing.Task","Task");
					_periodicInspectionGenerationBaseData.TASKKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.BatchProcessing.Task","Task" ,(IComponent)value);
					_periodicInspectionGenerationBaseData.TASKKEY = ((Welririx.Core.BatchProcessing.ITaskBase)(Welririx.Core.BatchProcessing.ITask)value).TaskKey;
				}
				_periodicInspectionGenerationBaseData.SetNotNull( "TASKKEY" );

				if (isChanged)
				{
					InternalOnPropertyChanged("TASKKEY", _periodicInspectionGenerationBaseData.TASKKEY);
				}
			} 
		}



    /// <summary>
    /// The system license covering this component.
    /// </summary>
    override public string SystemLicense
    {
      get { return "CDR Use"; }
    }
    #endregion Public Properties

    #region Protected Methods
    
    /// <summary>
    /// Create Component data store.
    /// </summary>
	/// <remarks>GENWORKS generated code.  DO NOT MODIFY</remarks>
    [ClientVisibility(ClientVisibility.VisibilityLevel.NoAccess)]
    override public IComponentData UnderlyingDataStore
    {
      get { return _periodicInspectionGenerationBaseData; }
    }
    
    /// <summary>
    /// Check to make sure all required properties are set before saving.
    /// </summary>
	/// <remarks>GENWORKS generated code.  DO NOT MODIFY</remarks>
    /// <returns>Result status.</returns>
    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      Result saveResult = Result.Success;
      result = base.CheckAllRequired();
      return result;
    }

    /// <summary>
    /// Check to make sure all subordinate data component records exist in data base.
    /// </summary>
	/// <remarks>GENWORKS generated code.  DO NOT MODIFY</remarks>
    /// <returns>Result status.</returns>
	protected override Result CheckChildrenInDatabase()
	{
		Result result = Result.Success;
		Result checkDBResult = Result.Success;
		result = base.CheckChildrenInDatabase();

		if (BatchConfiguration != null)
		{
			checkDBResult = ((IComponent)BatchConfiguration).CheckInDatabase();
			if (!checkDBResult.IsSuccess)
			{
				result = result.Add(new Result(4411000L, ResultSeverity.Fatal,
					LoadLocalString( "Component_ErrorInvalidRecord","BatchConfiguration" )));
				result = result.Add(checkDBResult);
			}
			else if (IsDirty("APUSEBATCHCONFIGKEY")
				&& !((IComponent)BatchConfiguration).IsEffective
				&& ((IReadOnlyComponent)BatchConfiguration).IsLoaded )
			{
				result = result.Add(new Result(2029L, ResultSeverity.Fatal,
					LoadLocalString( "Component_ErrorNotEffective","BatchConfiguration" )));
			}
			else {
				BatchConfiguration = BatchConfiguration;
			}

		}
		if (Task != null)
		{
			checkDBResult = ((IComponent)Task).CheckInDatabase();
			if (!checkDBResult.IsSuccess)
			{
				result = result.Add(new Result(4411001L, ResultSeverity.Fatal,
					LoadLocalString( "Component_ErrorInvalidRecord","Task" )));
				result = result.Add(checkDBResult);
			}
			else if (IsDirty("TASKKEY")
				&& !((IComponent)Task).IsEffective
				&& ((IReadOnlyComponent)Task).IsLoaded )
			{
				result = result.Add(new Result(2029L, ResultSeverity.Fatal,
					LoadLocalString( "Component_ErrorNotEffective","Task" )));
			}
			else {
				Task = Task;
			}

		}
		return result;
	}

    /// <summary>
    /// Support scoping data properties
    /// Get the value of the data column (string) passed in
    /// </summary>
	/// <remarks>GENWORKS generated code.  DO NOT MODIFY</remarks>
	/// <param name="name">The column name searching for</param>
    /// <returns>The property value is returned.</returns>
    override public object GetDataValue(string name)
    {
      object oRetVal = null;

      switch (name.ToUpper())
      {
		case "ADDBY":
	  		if (CanAutoLoad(name))
						LoadByKey();
			oRetVal = _periodicInspectionGenerationBaseData.ADDBY;
		break;
		case "ADDDTTM":
	  		if (CanAutoLoad(name))
						LoadByKey();
			oRetVal = _periodicInspectionGenerationBaseData.ADDDTTM;
		break;
		case "APUSEBATCHCONFIGKEY":
	  		if (CanAutoLoad(name))
						LoadByKey();
			oRetVal = _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY;
		break;
		case "APUSEPERDGENKEY":
			oRetVal = PeriodicInspectionGenerationKey;
		break;
		case "COMPDTTM":
	  		if (CanAutoLoad(name))
						LoadByKey();
			oRetVal = _periodicInspectionGenerationBaseData.COMPDTTM;
		break;
		case "MODBY":
	  		if (CanAutoLoad(name))
						LoadByKey();
			oRetVal = _periodicInspectionGenerationBaseData.MODBY;
		break;
		case "MODDTTM":
	  		if (CanAutoLoad(name))
						LoadByKey();
			oRetVal = _periodicInspectionGenerationBaseData.MODDTTM;
		break;
		case "NOINSP":
	  		if (CanAutoLoad(name))
						LoadByKey();
			oRetVal = _periodicInspectionGenerationBaseData.NOINSP;
		break;
		case "STARTDTTM":
	  		if (CanAutoLoad(name))
						LoadByKey();
			oRetVal = _periodicInspectionGenerationBaseData.STARTDTTM;
		break;
		case "TASKKEY":
	  		if (CanAutoLoad(name))
						LoadByKey();
			oRetVal = _periodicInspectionGenerationBaseData.TASKKEY;
		break;
        default:
          oRetVal = base.GetDataValue( name );
          break;
      }
      return oRetVal;
    }

    #region SchemaTable

    /// <summary>
    /// Support scoping for the GetFKRelationships.
    /// Create the FK relationships.
    /// </summary>
	/// <remarks>GENWORKS generated code.  DO NOT MODIFY</remarks>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

		if (!oFKRelationships.ContainsKey( "FK_USEPERDINSPGEN_1" ))
		{
			CRelation myRel = new CRelation();
			myRel.Name = "FK_USEPERDINSPGEN_";

			myRel.FromProdFamAndTable = "CDR.Use.USEPERDINSPGEN";
			myRel.FromKey = "APUSEBATCHCONFIGKEY";
			myRel.ToProdFamAndTable = "CDR.Use.USEPERDINSPBATCHCONFIG";
			myRel.ToKey = "APUSEBATCHCONFIGKEY";
			myRel.CommonID = "BatchConfiguration";
			oFKRelationships.Add("FK_USEPERDINSPGEN_1", myRel );
		}
		if (!oFKRelationships.ContainsKey( "FK_USEPERDINSPGEN_TASK1" ))
		{
			CRelation myRel = new CRelation();
			myRel.Name = "FK_USEPERDINSPGEN_TASK";

			myRel.FromProdFamAndTable = "CDR.Use.USEPERDINSPGEN";
			myRel.FromKey = "TASKKEY";
			myRel.ToProdFamAndTable = "Core.BatchProcessing.TASK";
			myRel.ToKey = "TASKKEY";
			myRel.CommonID = "TaskConfiguration";
			oFKRelationships.Add("FK_USEPERDINSPGEN_TASK1", myRel );
		}

      return result;
    }

    /// <summary>
    /// Support scoping for the GetSchemaTable.
    /// Create a schema table.
    /// </summary>
	/// <remarks>GENWORKS generated code.  DO NOT MODIFY</remarks>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      if (m_SchemaTable == null)
      {
        lock( m_SchemaTableSync )
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
			oTable.Name = "USEPERDINSPGEN";
			oTable.Owner = "CDR_Use";
			oTable.CommonID = "PeriodicInspectionGeneration";
			oTable.ProductFamily = "CDR.Use";
			oTable.HasNullRec = true;
			oTable.Moniker = "Welririx.CDR.Use.PeriodicInspectionGeneration";
			oTable.TableType = TableType.BusinessRule;
			SchemaColumn myCol;

			myCol = new SchemaColumn();
			myCol.Name = "ADDBY";
			myCol.CommonID = "AddedBy";
			myCol.DataType = "V";
			myCol.ParentObject = oTable;
			myCol.Length = (short)30;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "";
			myCol.HasCheckConstraint = false;
			oTable.Columns.Add("ADDBY", myCol);

			myCol = new SchemaColumn();
			myCol.Name = "ADDDTTM";
			myCol.CommonID = "AddedDateTime";
			myCol.DataType = "T";
			myCol.ParentObject = oTable;
			myCol.Length = (short)0;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "GETDATE()";
			myCol.HasCheckConstraint = false;
			oTable.Columns.Add("ADDDTTM", myCol);

			myCol = new SchemaColumn();
			myCol.Name = "APUSEBATCHCONFIGKEY";
			myCol.CommonID = "BatchConfiguration";
			myCol.DataType = "I";
			myCol.ParentObject = oTable;
			myCol.Length = (short)0;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "1";
			myCol.HasCheckConstraint = false;
			myCol.FKey = "CDR.Use.USEPERDINSPBATCHCONFIG";
			myCol.FKeyAsCommonID = "CDR.Use.PeriodicInspectionBatchConfiguration";
			myCol.FKeyColName = "APUSEBATCHCONFIGKEY";
			oTable.Columns.Add("APUSEBATCHCONFIGKEY", myCol);

			myCol = new SchemaColumn();
			myCol.Name = "COMPDTTM";
			myCol.CommonID = "CompleteDateTime";
			myCol.DataType = "T";
			myCol.ParentObject = oTable;
			myCol.Length = (short)0;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "";
			myCol.HasCheckConstraint = false;
			oTable.Columns.Add("COMPDTTM", myCol);

			myCol = new SchemaColumn();
			myCol.Name = "MODBY";
			myCol.CommonID = "LastModifiedBy";
			myCol.DataType = "V";
			myCol.ParentObject = oTable;
			myCol.Length = (short)30;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "";
			myCol.HasCheckConstraint = false;
			oTable.Columns.Add("MODBY", myCol);

			myCol = new SchemaColumn();
			myCol.Name = "MODDTTM";
			myCol.CommonID = "LastModifiedDateTime";
			myCol.DataType = "T";
			myCol.ParentObject = oTable;
			myCol.Length = (short)0;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "";
			myCol.HasCheckConstraint = false;
			oTable.Columns.Add("MODDTTM", myCol);

			myCol = new SchemaColumn();
			myCol.Name = "NOINSP";
			myCol.CommonID = "NumberOfInspection";
			myCol.DataType = "I";
			myCol.ParentObject = oTable;
			myCol.Length = (short)0;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "";
			myCol.HasCheckConstraint = false;
			oTable.Columns.Add("NOINSP", myCol);

			myCol = new SchemaColumn();
			myCol.Name = "APUSEPERDGENKEY";
			myCol.CommonID = "PeriodicInspectionGenerationKey";
			myCol.DataType = "I";
			myCol.ParentObject = oTable;
			myCol.Length = (short)0;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "";
			myCol.HasCheckConstraint = false;
			myCol.Key = "PRIMARY";
			myCol.RefTable = "ZEQ_USEPERDINSPGEN";
			oTable.PrimaryKeyColl.Add("APUSEPERDGENKEY");
			oTable.Columns.Add("APUSEPERDGENKEY", myCol);

			myCol = new SchemaColumn();
			myCol.Name = "STARTDTTM";
			myCol.CommonID = "StartDateTime";
			myCol.DataType = "T";
			myCol.ParentObject = oTable;
			myCol.Length = (short)0;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "";
			myCol.HasCheckConstraint = false;
			oTable.Columns.Add("STARTDTTM", myCol);

			myCol = new SchemaColumn();
			myCol.Name = "TASKKEY";
			myCol.CommonID = "Task";
			myCol.DataType = "I";
			myCol.ParentObject = oTable;
			myCol.Length = (short)0;
			myCol.UseSearchOrder = (short)0;
			myCol.ShowSearchOrder = (short)0;
			myCol.DefaultValue = "1";
			myCol.HasCheckConstraint = false;
			myCol.FKey = "Core.BatchProcessing.TASK";
			myCol.FKeyAsCommonID = "Core.BatchProcessing.Task";
			myCol.FKeyColName = "TASKKEY";
			oTable.Columns.Add("TASKKEY", myCol);
            m_SchemaTable = oTable;
          }
        }// lock
      }
      oTable = m_SchemaTable;
      
      return result;
	}

    /// <summary>
    /// Support scoping for the GetTableNameOfChildCollection.
	/// GENWORKS generated code.  DO NOT MODIFY
    /// </summary>
    /// <param name="sFKCommonID">Common Id of a child collection.</param>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      if (sFKCommonID.CompareTo( "GeneratedPeriodicDetails") == 0)
      {
        return "CDR.Use.PeriodicInspectionGenerationDetail";
      }
      return null;
    }

    /// <summary>
    /// Support scoping of schema information by making get schema virtual.
    /// </summary>
	/// <remarks>GENWORKS generated code.  DO NOT MODIFY</remarks>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;
      
      // Retrieve the unscoped schema information.    
      result = GetSchemaTable( out oTable );
      if (result.IsSuccess)
      {
        result = AppendParentClassColumnsToSchema( ref oTable );
      }
      return result;
    }

    #endregion SchemaTable

    /// <summary>
    /// Support scoping data properties
    /// Set the value of the data column passed in
    /// </summary>
	/// <remarks>GENWORKS generated code.  DO NOT MODIFY</remarks>
    /// <param name="name">The column name searching for</param>
    /// <param name="value">The column value being passed in</param>
    /// <returns>This will indicate if the value was set correctly.</returns>
    override public Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;
      
      switch (name.ToUpper())
      {
		case "ADDBY":
	  		if (CanAutoLoad(name))
						LoadByKey();
			if (value is string)
			{
				if ((string)value != _periodicInspectionGenerationBaseData.ADDBY)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("ADDBY");
		  			_periodicInspectionGenerationBaseData.ADDBY = (string)value;
		  			InternalOnPropertyChanged("ADDBY", _periodicInspectionGenerationBaseData.ADDBY);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("ADDBY");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "ADDBY" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
			}
		break;
		case "ADDDTTM":
	  		if (CanAutoLoad(name))
						LoadByKey();
			if (value is DateTime)
			{
				if ((DateTime)value != _periodicInspectionGenerationBaseData.ADDDTTM)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("ADDDTTM");
		  			_periodicInspectionGenerationBaseData.ADDDTTM = (DateTime)value;
		  			InternalOnPropertyChanged("ADDDTTM", _periodicInspectionGenerationBaseData.ADDDTTM);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("ADDDTTM");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "ADDDTTM" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
			}
		break;
		case "APUSEBATCHCONFIGKEY":
	  		if (CanAutoLoad(name))
						LoadByKey();
			if (value is int)
			{
				if ((int)value != _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("APUSEBATCHCONFIGKEY");
		  			_periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY = (int)value;
		  			InternalOnPropertyChanged("APUSEBATCHCONFIGKEY", _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("APUSEBATCHCONFIGKEY");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "APUSEBATCHCONFIGKEY" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
			}
		break;
		case "APUSEPERDGENKEY":
			if (value is int)
			{
				if ((int)value != _periodicInspectionGenerationBaseData.APUSEPERDGENKEY)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("APUSEPERDGENKEY");
		  			IsValid = false;
		  			IsLoaded = false;
		  			_periodicInspectionGenerationBaseData.APUSEPERDGENKEY = (int)value;
		    		NotifyParent();
		  			InternalOnPropertyChanged("APUSEPERDGENKEY", _periodicInspectionGenerationBaseData.APUSEPERDGENKEY);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("APUSEPERDGENKEY");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "APUSEPERDGENKEY" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
			}
		break;
		case "COMPDTTM":
	  		if (CanAutoLoad(name))
						LoadByKey();
			if (value is DateTime)
			{
				if ((DateTime)value != _periodicInspectionGenerationBaseData.COMPDTTM)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("COMPDTTM");
		  			_periodicInspectionGenerationBaseData.COMPDTTM = (DateTime)value;
		  			InternalOnPropertyChanged("COMPDTTM", _periodicInspectionGenerationBaseData.COMPDTTM);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("COMPDTTM");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "COMPDTTM" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
			}
		break;
		case "MODBY":
	  		if (CanAutoLoad(name))
						LoadByKey();
			if (value is string)
			{
				if ((string)value != _periodicInspectionGenerationBaseData.MODBY)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("MODBY");
		  			_periodicInspectionGenerationBaseData.MODBY = (string)value;
		  			InternalOnPropertyChanged("MODBY", _periodicInspectionGenerationBaseData.MODBY);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("MODBY");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "MODBY" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
			}
		break;
		case "MODDTTM":
	  		if (CanAutoLoad(name))
						LoadByKey();
			if (value is DateTime)
			{
				if ((DateTime)value != _periodicInspectionGenerationBaseData.MODDTTM)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("MODDTTM");
		  			_periodicInspectionGenerationBaseData.MODDTTM = (DateTime)value;
		  			InternalOnPropertyChanged("MODDTTM", _periodicInspectionGenerationBaseData.MODDTTM);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("MODDTTM");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "MODDTTM" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
			}
		break;
		case "NOINSP":
	  		if (CanAutoLoad(name))
						LoadByKey();
			if (value is int)
			{
				if ((int)value != _periodicInspectionGenerationBaseData.NOINSP)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("NOINSP");
		  			_periodicInspectionGenerationBaseData.NOINSP = (int)value;
		  			InternalOnPropertyChanged("NOINSP", _periodicInspectionGenerationBaseData.NOINSP);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("NOINSP");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "NOINSP" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
			}
		break;
		case "STARTDTTM":
	  		if (CanAutoLoad(name))
						LoadByKey();
			if (value is DateTime)
			{
				if ((DateTime)value != _periodicInspectionGenerationBaseData.STARTDTTM)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("STARTDTTM");
		  			_periodicInspectionGenerationBaseData.STARTDTTM = (DateTime)value;
		  			InternalOnPropertyChanged("STARTDTTM", _periodicInspectionGenerationBaseData.STARTDTTM);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("STARTDTTM");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "STARTDTTM" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
			}
		break;
		case "TASKKEY":
	  		if (CanAutoLoad(name))
						LoadByKey();
			if (value is int)
			{
				if ((int)value != _periodicInspectionGenerationBaseData.TASKKEY)
				{
		  			_periodicInspectionGenerationBaseData.SetDirty("TASKKEY");
		  			_periodicInspectionGenerationBaseData.TASKKEY = (int)value;
		  			InternalOnPropertyChanged("TASKKEY", _periodicInspectionGenerationBaseData.TASKKEY);
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationBaseData.SetNull("TASKKEY");
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull( "TASKKEY" );
				}
			}
			else
			{
				result = new Result(28011L, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
			}
		break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }
    
    /// <summary>
    /// Set default values for the component
	/// Set the standard default values.
	/// This function should always be called from constructor.
	/// IMPORTANT: You ***cannot*** assume default values have already been set
	/// back in your parent's constructor.  Since data in this object is typically
	/// pooled, the pool may be reused.
    /// </summary>
	/// <remarks>GENWORKS generated code.  DO NOT MODIFY</remarks>
    override public void SetDefaultValues()
    {
	  _periodicInspectionGenerationBaseData.ADDBY = NullDefault.StringDefault;
	  _periodicInspectionGenerationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	  _periodicInspectionGenerationBaseData.APUSEBATCHCONFIGKEY = NullDefault.IntDefault;
	  _periodicInspectionGenerationBaseData.APUSEPERDGENKEY = NullDefault.IntDefault;
	  _periodicInspectionGenerationBaseData.COMPDTTM = NullDefault.DateTimeDefault;
	  _periodicInspectionGenerationBaseData.MODBY = NullDefault.StringDefault;
	  _periodicInspectionGenerationBaseData.MODDTTM = NullDefault.DateTimeDefault;
	  _periodicInspectionGenerationBaseData.NOINSP = NullDefault.IntDefault;
	  _periodicInspectionGenerationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
	  _periodicInspectionGenerationBaseData.TASKKEY = NullDefault.IntDefault;
	  base.SetDefaultValues();
    }

    #endregion Protected Methods

    #endregion Local Members
		
	}
	#endregion	class PeriodicInspectionGenerationBase

}
