/*
 * Holds a single record of the USEEMP table and exposes its key, parent key, capacity and employee
 * columns through typed properties and through name-based GetDataValue and SetDataValue. Both
 * constructors set the table name, the key column and a parent linkage to USEAPPL on APUSEKEY,
 * then reset every field with SetDefaultValues. Reads and writes of non-key columns first call
 * LoadByKey when CanAutoLoad allows, so values come from the stored row. Each write marks the
 * column dirty, records its null state and raises a change event when the value differs.
 * ApplicationEmployeeCollection only adds the Serializable attribute and forwards both
 * constructors.
 */
#pragma warning disable 1591

namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;

    using Welririx.Core.Attributes;

	/// <summary>
	/// A collection of zero or more instances of the <see cref="Welririx.CDR.Use.ApplicationEmployee"/> class.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ApplicationEmployeeCollectionBase : ComponentCollection, IApplicationEmployeeCollectionBase
    {
    /// <summary>
    /// The underlying data for the <see cref="Welririx.CDR.Use.ApplicationEmployeeBase"/> component.
    /// </summary>
    	private ApplicationEmployeeBase.ApplicationEmployeeBaseData _applicationEmployeeBaseData = new ApplicationEmployeeBase.ApplicationEmployeeBaseData();
    /// <summary>
    /// Initialize an instance of the <see cref="Welririx.CDR.Use.ApplicationEmployeeCollectionBase"/> class.
    /// </summary>
    	public ApplicationEmployeeCollectionBase() : base()
    	{
    		// The table name is assigned first because the key column reference on the next line
    		// is built from m_sTableName.
    		m_sTableName = @"USEEMP";
    		KeyColumns.Add(new DBRef(m_sTableName, @"APUSEEMPKEY"));
    		// Both column names are APUSEKEY, so this table and USEAPPL are joined on the same
    		// column name.
    		ParentLinkages.Add(new DBParentLinkage(@"APUSEKEY", @"APUSEKEY", @"USEAPPL"));
                // Called last so every field starts at its NullDefault value once the table
                // metadata is in place.
                SetDefaultValues();
    	}

    /// <summary>
    /// Initialize an instance of the <see cref="Welririx.CDR.Use.ApplicationEmployeeCollectionBase"/> class given the specified serialization info and streaming context.
    /// </summary>
    /// <param name="info">The serialization info supplied by the .NET runtime.</param>
    /// <param name="context">The streaming context supplied by the .NET runtime.</param>
		public ApplicationEmployeeCollectionBase(SerializationInfo info, StreamingContext context) 
            : base(info, context)
    	{
    		// The deserialization path repeats the same table, key and linkage setup after
    		// base(info, context) has run, so both ways of creating the object end with the same
    		// metadata.
    		m_sTableName = @"USEEMP";
    		KeyColumns.Add(new DBRef(m_sTableName, @"APUSEEMPKEY"));
    		ParentLinkages.Add(new DBParentLinkage(@"APUSEKEY", @"APUSEKEY", @"USEAPPL"));
                SetDefaultValues();
    	}

    	/// <summary>
    	/// Supplies the full type name of ApplicationEmployee as a plain string rather than as a
    	/// Type.
    	/// </summary>
    	protected override string ChildMoniker
    	{
    		get { return @"Welririx.CDR.Use.ApplicationEmployee"; }
    	}

    	/// <summary>
    	/// The key getter never auto-loads, because LoadByKey depends on this value.
    	/// </summary>
    	public virtual Int32 ApplicationEmployeeKey
    	{
    		get
    		{
    			return _applicationEmployeeBaseData.APUSEEMPKEY;
    		}
    		set
    		{
    			// Both flags stay false when the new value equals the current one; in that case no
    			// dirty mark, parent notification or event occurs, although the null flag below is
    			// still updated.
    			bool bNotifyParent = false;
                bool bRaiseEvent = false;
    			
               
    			if (_applicationEmployeeBaseData.APUSEEMPKEY != value)
    			{
    				_applicationEmployeeBaseData.SetDirty(@"APUSEEMPKEY");
    				// A changed key clears IsValid and IsLoaded, so the next CanAutoLoad check can
    				// reload the row for the new key instead of keeping values from the old one.
    				bRaiseEvent = true;

    				// Invalidate/Reset LoadOnce column values.
    				IsValid = false;

    				// Invalidate/Reset the LoadedOnce reference status.
    				IsLoaded = false;
    
					bNotifyParent = true;
    			}

				// An empty value is stored as NullDefault.IntDefault and flagged null, so the
				// stored field never holds the raw empty input.
				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull(@"APUSEEMPKEY");

					// Set NULL value equivalent.
					_applicationEmployeeBaseData.APUSEEMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull(@"APUSEEMPKEY");
					_applicationEmployeeBaseData.APUSEEMPKEY = value;
				}

                // The parent is notified before the change event is raised, and both happen after
                // the new value and null flag are stored, so handlers read the updated state.
                if (bNotifyParent)
                    NotifyParent();

                if (bRaiseEvent)
    				InternalOnPropertyChanged(@"APUSEEMPKEY",_applicationEmployeeBaseData.APUSEEMPKEY);

    		}
    	}

		/// <summary>
		/// The getter loads the row first when CanAutoLoad permits, so a new instance returns the
		/// stored CAPACITY value instead of its default.
		/// </summary>
		public virtual string Capacity
    	{
    		get
    		{
    			if (CanAutoLoad(@"CAPACITY")) 
					LoadByKey();
    
    			return _applicationEmployeeBaseData.CAPACITY;
    		}
    		set
    		{
    			// The setter also loads first so that the comparison below runs against the stored
    			// value, and the dirty flag and event fire only for a real change.
    			if (CanAutoLoad(@"CAPACITY")) 
					LoadByKey();
    
    
    			bool bRaiseEvent = false;
    			
               
    			if (_applicationEmployeeBaseData.CAPACITY != value)
    			{
    				_applicationEmployeeBaseData.SetDirty(@"CAPACITY");
    				bRaiseEvent = true;
    			}

				// An empty string is stored as NullDefault.StringDefault; the event below reports
				// this stored value, not the value that was passed in.
				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull(@"CAPACITY");

					// Set NULL value equivalent.
					_applicationEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull(@"CAPACITY");
					_applicationEmployeeBaseData.CAPACITY = value;
				}

                if (bRaiseEvent)
    				InternalOnPropertyChanged(@"CAPACITY",_applicationEmployeeBaseData.CAPACITY);

    		}
    	}

		/// <summary>
		/// Maps onto the EMPID column and follows the same load, compare, null and event sequence
		/// as Capacity.
		/// </summary>
		public virtual string Employee
    	{
    		get
    		{
    			if (CanAutoLoad(@"EMPID")) 
					LoadByKey();
    
    			return _applicationEmployeeBaseData.EMPID;
    		}
    		set
    		{
    			if (CanAutoLoad(@"EMPID")) 
					LoadByKey();
    
    
    			bool bRaiseEvent = false;
    			
               
    			if (_applicationEmployeeBaseData.EMPID != value)
    			{
    				_applicationEmployeeBaseData.SetDirty(@"EMPID");
    				bRaiseEvent = true;
    			}

				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull(@"EMPID");

					// Set NULL value equivalent.
					_applicationEmployeeBaseData.EMPID = NullDefault.StringDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull(@"EMPID");
					_applicationEmployeeBaseData.EMPID = value;
				}

                if (bRaiseEvent)
    				InternalOnPropertyChanged(@"EMPID",_applicationEmployeeBaseData.EMPID);

    		}
    	}

    	/// <summary>
    	/// Writes the parent key APUSEKEY. Unlike ApplicationEmployeeKey, a change here does not
    	/// reset IsValid or IsLoaded and does not call NotifyParent.
    	/// </summary>
    	public virtual Int32 UseApplication
    	{
    		get
    		{
    			if (CanAutoLoad(@"APUSEKEY")) 
					LoadByKey();
    
    			return _applicationEmployeeBaseData.APUSEKEY;
    		}
    		set
    		{
    			if (CanAutoLoad(@"APUSEKEY")) 
					LoadByKey();
    
    
    			bool bRaiseEvent = false;
    			
               
    			if (_applicationEmployeeBaseData.APUSEKEY != value)
    			{
    				_applicationEmployeeBaseData.SetDirty(@"APUSEKEY");
    				bRaiseEvent = true;
    			}

				if (Component.IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull(@"APUSEKEY");

					// Set NULL value equivalent.
					_applicationEmployeeBaseData.APUSEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull(@"APUSEKEY");
					_applicationEmployeeBaseData.APUSEKEY = value;
				}

                if (bRaiseEvent)
    				InternalOnPropertyChanged(@"APUSEKEY",_applicationEmployeeBaseData.APUSEKEY);

    		}
    	}

    	/// <summary>
    	/// Returns a constant license name for every instance.
    	/// </summary>
    	public override string SystemLicense 
    	{ 
    		get { return "CDR Use"; }
    	}

    	/// <summary>
    	/// Exposes the record that all the properties in this class read and write, restricted to
    	/// installer use by the ClientVisibility attribute.
    	/// </summary>
    	[ClientVisibility(ClientVisibility.VisibilityLevel.InstallerUse)]
    	public override IComponentData UnderlyingDataStore
    	{
    		get { return _applicationEmployeeBaseData; }
    	}

    	/// <summary>
    	/// Matching ignores case because the name is upper-cased, so "capacity" selects CAPACITY; a
    	/// null name makes ToUpper throw. Names not listed here are passed to the base class.
    	/// </summary>
    	public override Object GetDataValue(string name)
    	{
    		Object oResult = null;

    		switch (name.ToUpper())
    		{
    
    			case @"APUSEEMPKEY":
    			// The key column is read without auto-loading, matching the ApplicationEmployeeKey
    			// getter.
    			oResult = _applicationEmployeeBaseData.APUSEEMPKEY;
    			break;
    			case @"CAPACITY":
    			if (CanAutoLoad(name)) 
					LoadByKey();
    
    			oResult = _applicationEmployeeBaseData.CAPACITY;
    			break;
    			case @"EMPID":
    			if (CanAutoLoad(name)) 
					LoadByKey();
    
    			oResult = _applicationEmployeeBaseData.EMPID;
    			break;
    			case @"APUSEKEY":
    			if (CanAutoLoad(name)) 
					LoadByKey();
    
    			oResult = _applicationEmployeeBaseData.APUSEKEY;
    			break;

    			default:
    				oResult = base.GetDataValue(name);
    			break;
    		}
    
    		return oResult;
    	}

        /// <summary>
        /// Static entry point that forwards to ApplicationEmployeeBase, so the collection and the
        /// component share one schema source.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ApplicationEmployeeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            // The out parameter is cleared first and then overwritten by the delegated call.
            oTable = null;
            return ApplicationEmployeeBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, Object value)
        {
            Result oResult = Result.Success;

            // The outer switch has only a default branch, so every name reaches the inner switch.
            switch(name.ToUpper())
            {
            default:
                switch (name.ToUpper())
                {
                    case @"APUSEEMPKEY":

                        // The value must already be a boxed Int32; for example, a boxed long 5L
                        // fails this test and produces a Component_ErrorInvalidValue result,
                        // leaving the field unchanged. A null value fails the same way.
                        if (value is System.Int32)
                        {
                            // Unlike the property setter, an empty value is not replaced with
                            // NullDefault.IntDefault here; it is stored as given, and only its
                            // null flag is set below.
                            if ((int)value != _applicationEmployeeBaseData.APUSEEMPKEY )
                            {
                                _applicationEmployeeBaseData.SetDirty(@"APUSEEMPKEY");

                    			// Invalidate/Reset LoadOnce column values.
                                IsValid = false;

                    			// Invalidate/Reset the LoadedOnce reference status.
                                IsLoaded = false;

                                _applicationEmployeeBaseData.APUSEEMPKEY = (int)value;
                                // A changed key notifies the parent and then raises the event, the
                                // same order the ApplicationEmployeeKey setter uses.
                                NotifyParent();
                        	    InternalOnPropertyChanged(@"APUSEEMPKEY", _applicationEmployeeBaseData.APUSEEMPKEY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _applicationEmployeeBaseData.SetNull(@"APUSEEMPKEY");
                            }
                            else
                            {
                                _applicationEmployeeBaseData.SetNotNull(@"APUSEEMPKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString(value)));
                        }
                    break;

                    case @"APUSEKEY":

			            // Non-key columns load the row before comparing, as their property setters
			            // do; the key case above does not.
			            if (CanAutoLoad(name)) 
				            LoadByKey();


                        if (value is System.Int32)
                        {
                            if ((int)value != _applicationEmployeeBaseData.APUSEKEY )
                            {
                                _applicationEmployeeBaseData.SetDirty(@"APUSEKEY");
                                _applicationEmployeeBaseData.APUSEKEY = (int)value;
                        	    InternalOnPropertyChanged(@"APUSEKEY", _applicationEmployeeBaseData.APUSEKEY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _applicationEmployeeBaseData.SetNull(@"APUSEKEY");
                            }
                            else
                            {
                                _applicationEmployeeBaseData.SetNotNull(@"APUSEKEY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, @"System.Int32", Convert.ToString(value)));
                        }
                    break;

                    case @"CAPACITY":

			            if (CanAutoLoad(name)) 
				            LoadByKey();


                        // Only an actual String is accepted, so a null value returns the
                        // invalid-value result and cannot be used to clear CAPACITY through this
                        // method.
                        if (value is System.String)
                        {
                            if ((string)value != _applicationEmployeeBaseData.CAPACITY )
                            {
                                _applicationEmployeeBaseData.SetDirty(@"CAPACITY");
                                _applicationEmployeeBaseData.CAPACITY = (string)value;
                        	    InternalOnPropertyChanged(@"CAPACITY", _applicationEmployeeBaseData.CAPACITY);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _applicationEmployeeBaseData.SetNull(@"CAPACITY");
                            }
                            else
                            {
                                _applicationEmployeeBaseData.SetNotNull(@"CAPACITY");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
                        }
                    break;

                    case @"EMPID":

			            if (CanAutoLoad(name)) 
				            LoadByKey();


                        // EMPID follows the same rules as CAPACITY: string type check, change
                        // detection, then the null flag.
                        if (value is System.String)
                        {
                            if ((string)value != _applicationEmployeeBaseData.EMPID )
                            {
                                _applicationEmployeeBaseData.SetDirty(@"EMPID");
                                _applicationEmployeeBaseData.EMPID = (string)value;
                        	    InternalOnPropertyChanged(@"EMPID", _applicationEmployeeBaseData.EMPID);
                            }

                            if (Component.IsEmptyValue(value))
                            {
                                _applicationEmployeeBaseData.SetNull(@"EMPID");
                            }
                            else
                            {
                                _applicationEmployeeBaseData.SetNotNull(@"EMPID");
                            }
                        }
                        else
                        {
                            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString(@"Component_ErrorInvalidValue", name, @"System.String", Convert.ToString(value)));
                        }
                    break;

                default:
                    // Unknown column names go to the base implementation, and its Result is
                    // returned unchanged.
                    oResult = base.SetDataValue(name, value);
                    break;
                }
                break;
            }

            return oResult;
        }

        /// <summary>
        /// Resets twelve columns, including audit, date, comment and hours fields that have no
        /// property in this class, each to the NullDefault value for its type.
        /// </summary>
        public override void SetDefaultValues()
        {
            _applicationEmployeeBaseData.ADDBY = NullDefault.StringDefault;
            _applicationEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationEmployeeBaseData.APUSEEMPKEY = NullDefault.IntDefault;
            _applicationEmployeeBaseData.APUSEKEY = NullDefault.IntDefault;
            _applicationEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
            _applicationEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
            _applicationEmployeeBaseData.EMPID = NullDefault.StringDefault;
            _applicationEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
            _applicationEmployeeBaseData.MODBY = NullDefault.StringDefault;
            _applicationEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _applicationEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
            _applicationEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
            // The base reset runs after the fields of this class are set.
            base.SetDefaultValues();
        }
    }

	/// <summary>
	/// A collection of zero or more instances of the <see cref="Welririx.CDR.Use.ApplicationEmployee"/> class.
	/// </summary>
	[Serializable]
    public class ApplicationEmployeeCollection : ApplicationEmployeeCollectionBase, IApplicationEmployeeCollection
    {
	/// <summary>
	/// Initialize an instance of the <see cref="Welririx.CDR.Use.ApplicationEmployeeCollection"/> class given the specified serialization info and streaming context.
	/// </summary>
	/// <param name="info">The serialization info supplied by the .NET runtime.</param>
	/// <param name="context">The streaming context supplied by the .NET runtime.</param>
		public ApplicationEmployeeCollection(SerializationInfo info, StreamingContext context) 
				: base (info, context)
		{
		}

	/// <summary>
	/// Initialize an instance of the <see cref="Welririx.CDR.Use.ApplicationEmployeeCollection"/> class.
	/// </summary>
		public ApplicationEmployeeCollection()
			: base()
		{}
  	}
}
#pragma warning restore 1591
