using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Use
{
	#region ProcessStateReviewStatusCheck Collection/Composite Definition
	/// <summary>
	/// <para>
	/// The ProcessStateReviewStatusCheckCollection Component represents the set of all ProcessStateReviewStatusCheckBase Component instances and it provides properties and 
	/// methods that allow you to efficiently manipulate that set in its entirety or individually as each Component instance.
	/// </para>
	/// <para>
	/// Your custom code should derive from this class to add or override
	/// new functionality to this base class
	/// </para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	#endregion ProcessStateReviewStatusCheck Collection -Definition
	public class ProcessStateReviewStatusCheckCollectionBase : ComponentCollection, IProcessStateReviewStatusCheckCollectionBase, IPager
    {
		#region ProcessStateReviewStatusCheck Collection - Construction
        /// <summary>
        /// <para>Private internal reference to the underlying data</para>
        /// </summary>
		private ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBase.ProcessStateReviewStatusCheckBaseData();
		/// <summary>
		/// <para>This constructor is used to create a collection of ProcessStateReviewStatusCheck Component Instances. When this constructor is used 
		/// the Query method must be used to fill the collection with instances/rows from the database.
		/// </para>
		/// </summary>
		public ProcessStateReviewStatusCheckCollectionBase() : base()
		{
			m_sTableName = "USEPROCSTATECHKREVIEW";
#region User Defined Stateless Keys
			KeyColumns.Add(new DBRef(m_sTableName,"APUSEPROCSTATECHKREVKEY"));
#endregion
#region User Defined Component Relationships
			ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
#endregion
			SetDefaultValues();
		}
		/// <summary>
		/// This constructor is used to support serialization- it's purpose is to 
		/// rebuild a previously serialized collection.
		/// </summary>
		public ProcessStateReviewStatusCheckCollectionBase(SerializationInfo info, StreamingContext context):base(info, context)
		{  
			m_sTableName = "USEPROCSTATECHKREVIEW";
#region User Defined Stateless Keys
			KeyColumns.Add(new DBRef(m_sTableName,"APUSEPROCSTATECHKREVKEY"));
#endregion
#region User Defined Component Relationships
			ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
#endregion
			SetDefaultValues();
		}
#endregion
#region ProcessStateReviewStatusCheck Collection - Public Methods

		#endregion Public Methods

#region ProcessStateReviewStatusCheck Collection - Internal and attributes
		/// <summary>
		/// The ChildMoniker method returns the data object type - this is the object that the collection objects handle.
		/// </summary>
		protected override String ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.ProcessStateReviewStatusCheck";
			}
		}
#endregion ProcessStateReviewStatusCheck Collection and attributes
		
		#region Public Properties
		/// <summary>
		/// <para> Get or Set the ProcessStateReviewStatusCheck Key.</para>
		/// </summary>
		public virtual int ProcessStateReviewStatusCheckKey
		{
			get
			{
				return _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY;
			}
			set
			{
				bool bNeedsNotification = false;
				bool bInternalChange = false;

				if (_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKREVKEY");
					bInternalChange = true;
					IsValid = false;
                    IsLoaded = false;
					bNeedsNotification = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APUSEPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY = value;
				}
				
				if (bNeedsNotification == true)
				{
					NotifyParent();
				}
				if (bInternalChange == true)
				{
                    InternalOnPropertyChanged("APUSEPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY);
				}
			
			}
		}
		/// <summary>
		/// <para> Get or Set the ProcessStateStatusCheck Key.</para>
		/// </summary>
		public virtual int ProcessStateStatusCheck
		{
			get
			{

               

                if (CanAutoLoad("APUSEPROCSTATECHKKEY"))
                    LoadByKey();

				return _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY;
			}
			set
			{

                if (CanAutoLoad("APUSEPROCSTATECHKKEY"))
                    LoadByKey();



				bool bInternalChange = false;

				if (_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
					bInternalChange = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
					_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
					_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY = value;
				}
				
				if (bInternalChange == true)
				{
                    InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY);
				}
			
			}
		}
		/// <summary>
		/// <para> Get or Set the ProcessStateReviewStatusCheck Result.</para>
		/// </summary>
		public virtual string ReviewResult
		{
			get
			{

               

                if (CanAutoLoad("RESULT"))
                    LoadByKey();

				return _processStateReviewStatusCheckBaseData.RESULT;
			}
			set
			{

                if (CanAutoLoad("RESULT"))
                    LoadByKey();



				bool bInternalChange = false;

				if (_processStateReviewStatusCheckBaseData.RESULT != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
					bInternalChange = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("RESULT");
					_processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
					_processStateReviewStatusCheckBaseData.RESULT = value;
				}
				
				if (bInternalChange == true)
				{
                    InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
				}
			
			}
		}
		/// <summary>
		/// <para> Get or Set the ProcessStateReviewStatusCheck Type.</para>
		/// </summary>
		public virtual int ReviewType
		{
			get
			{

               

                if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
                    LoadByKey();

				return _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY;
			}
			set
			{

                if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
                    LoadByKey();



				bool bInternalChange = false;

				if (_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APUSEREVIEWTYPEKEY");
					bInternalChange = true;
				}
				if (IsEmptyValue(value))
				{
					_processStateReviewStatusCheckBaseData.SetNull("APUSEREVIEWTYPEKEY");
					_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateReviewStatusCheckBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY = value;
				}
				
				if (bInternalChange == true)
				{
                    InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY);
				}
			
			}
		}

        #endregion Public Properties


        #region Attributes
		/// <summary>
		/// This property returns the license this component is under.
		/// </summary>
        /// <returns>
        /// This property returns the licence this component is under. USe for CDR.
        /// </returns>
        public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		/// <summary>
		/// <para>This property  gets the data object that the Component is abstracting.</para>
		/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{						
			
			get
			{

				return _processStateReviewStatusCheckBaseData;			
			}
			
		}
        #endregion Attributes

		#region Generic Getters and Setters
        /// <summary>
        /// Generic Getter for all Properties that this component supports.
        /// </summary>
		public override object GetDataValue(string name)
		{
            object oResult = null;
			switch (name.ToUpper())
            {
				case "APUSEPROCSTATECHKKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

					oResult = _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY;
                    break;
				case "APUSEPROCSTATECHKREVKEY":
                    oResult = _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY;
                    break;
				case "APUSEREVIEWTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

					oResult = _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY;
                    break;
				case "RESULT":
                    if (CanAutoLoad(name))
                        LoadByKey();

					oResult = _processStateReviewStatusCheckBaseData.RESULT;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }
			return oResult;
		}

		/// <summary>
		/// <para>GetSchemaTable is used to get the attributes of this component</para>
		/// </summary>
		/// <param name="oTable">An out parameter which is populated with the Schema Table for this Component</param>
		/// <returns>
		/// <para>
		/// This Result object be a success if the Schema Table has been retrieved
		/// otherwise it will return an LRE
		/// </para>
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// <para>GetSchemaTable is used to get the attributes of this component (protected version required by base class)</para>
		/// </summary>
		/// <param name="oTable">An out parameter which is populated with the Schema Table for this Component</param>
		/// <returns>
		/// <para>
		/// This Result object be a success if the Schema Table has been retrieved
		/// otherwise it will return an LRE
		/// </para>
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) 
		{
			oTable = null;
			return ProcessStateReviewStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Generic set of all base properties
		/// </summary>
		public override Result SetDataValue(String name, Object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
            {
				case "APUSEPROCSTATECHKKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is int)						
					{
						if ((int)value != _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
							_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY = (int) value;
                        	InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY);
						}
						if (IsEmptyValue(value))
							_processStateReviewStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY"); 
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				case "APUSEPROCSTATECHKREVKEY":
					if (value is int)						
					{
						if ((int)value != _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKREVKEY");
							IsValid = false;
                            IsLoaded = false;
							_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY = (int) value;
							NotifyParent();
                        	InternalOnPropertyChanged("APUSEPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY);
						}
						if (IsEmptyValue(value))
							_processStateReviewStatusCheckBaseData.SetNull("APUSEPROCSTATECHKREVKEY");
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKREVKEY"); 
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				case "APUSEREVIEWTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is int)						
					{
						if ((int)value != _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APUSEREVIEWTYPEKEY");
							_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY = (int) value;
                        	InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY);
						}
						if (IsEmptyValue(value))
							_processStateReviewStatusCheckBaseData.SetNull("APUSEREVIEWTYPEKEY");
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("APUSEREVIEWTYPEKEY"); 
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
				break;
				case "RESULT":
                    if (CanAutoLoad(name))
                        LoadByKey();

					if (value is string)						
					{
						if ((string)value != _processStateReviewStatusCheckBaseData.RESULT)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
							_processStateReviewStatusCheckBaseData.RESULT = (string) value;
                        	InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
						}
						if (IsEmptyValue(value))
							_processStateReviewStatusCheckBaseData.SetNull("RESULT");
						else
							_processStateReviewStatusCheckBaseData.SetNotNull("RESULT"); 
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
				break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
			return oResult;
		}

        #endregion Getter/Setters

        #region Default
		public override void SetDefaultValues() 
		{
			_processStateReviewStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
			_processStateReviewStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateReviewStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;
			
		
			base.SetDefaultValues();
			
		}
#endregion
	}
    #region ProcessStateReviewStatusCheck Collection - Concrete Component
	/// <summary>
	/// <para>
	/// The ProcessStateReviewStatusCheckCollection Component represents the set of all ProcessStateReviewStatusCheckCollection Component instances and it provides properties and 
	/// methods that allow you to efficiently manipulate that set in its entirety or individually as each Component instance.
	/// </para>
	/// <para>
    /// This class contains the methods, properties and implementations that were not generated by CDB.
	/// </para>
	/// </summary>
	[Serializable()]
	#endregion ProcessStateReviewStatusCheck Collection Concrete Component - Definition
    public class ProcessStateReviewStatusCheckCollection : ProcessStateReviewStatusCheckCollectionBase, IProcessStateReviewStatusCheckCollection
	{
        #region User Implementation
		#region ProcessStateReviewStatusCheck Collection - Construction
        /// <summary>
        /// Constructor for serialization - USER CODE THAT SHOULD NOT BE REMOVED.
        /// </summary>
        public ProcessStateReviewStatusCheckCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Constructor - USER CODE THAT SHOULD NOT BE REMOVED.
        /// </summary>
        public ProcessStateReviewStatusCheckCollection() : base()
		{            
		}
        #endregion Constructors

		#region ProcessStateReviewStatusCheck Collection - Methods
		#endregion ProcessStateReviewStatusCheck Collection Methods

#endregion
#region ProcessStateReviewStatusCheck Concrete Component - Attributes
#endregion
#region ProcessStateReviewStatusCheck Concrete Component - Properties
#endregion
#region ProcessStateReviewStatusCheck Concrete Component - Generic Getters and Setters
#endregion
#region ProcessStateReviewStatusCheck Concrete Component -Defaults
#endregion
#region ProcessStateReviewStatusCheck Concrete Component -Constants
#endregion
	}
}
