using System;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Xml.Schema;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Use
{
	/// <summary>
	///	This class contains all the BASE properties for the class ApplicationDetailType.  	For adding your custom business logic for this component, inherit 
	///	this class in the your Component. For example, if this BASE class is named ApplicationDetailTypeBase.cs, 
	///	then your component that inherits from ApplicationDetailTypeBase is placed in the file ApplicationDetailType.cs.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class ApplicationDetailTypeBase : Component, IApplicationDetailTypeBase
	{
		// field declarations
		private ApplicationDetailTypeBaseData _applicationDetailTypeBaseData = new ApplicationDetailTypeBaseData();
		protected static SchemaTable m_SchemaTable = null;
		static private object m_SchemaTableSync = new object();

		/// <summary>
		/// Constructor that initializes a new instance of the class.
		/// </summary>
		public ApplicationDetailTypeBase()
		{
			m_sTableName = "USEAPPLDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName,"APUSEAPPLDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY","APUSEDEFNKEY","USEAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor required by deserialization that initializes a new instance of the class.
		/// </summary>
		public ApplicationDetailTypeBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "USEAPPLDETAILTYPE";
			KeyColumns.Add(new DBRef(m_sTableName,"APUSEAPPLDTLTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY","APUSEDEFNKEY","USEAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// This property gets and sets the AccessItem property for this component.
		///		Property Type: IAccessItem
		///		maximum length of 10
		///		Property is nullable.
		///</summary>
		public virtual Welririx.Core.AccessControl.IAccessItem AccessItem
		{
			get
			{
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				Result o_oResult = null;
				IComponent o_oComponent = null;
				if (_applicationDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
				{
					_applicationDetailTypeBaseData.ACCESSID = 1;
					_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
				}
				o_oResult = GetChild("Welririx.Core.AccessControl.AccessItem","AccessItem",ref o_oComponent,true);
				if (o_oResult[0].Code == 30L)
				{
					((Welririx.Core.AccessControl.IAccessItemBase)o_oComponent).AccessId = _applicationDetailTypeBaseData.ACCESSID;
				}
				else if(o_oComponent != null) 
				{
					_applicationDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItemBase)o_oComponent).AccessId;
					InternalOnPropertyChanged("ACCESSID",_applicationDetailTypeBaseData.ACCESSID);
				}
				return (IAccessItem)o_oComponent;
			}
			set
			{
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				bool isChanged = false;
				if ((value == null && _applicationDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) || (value != null && _applicationDetailTypeBaseData.ACCESSID != ((IAccessItem)value).AccessId))
				{
					_applicationDetailTypeBaseData.SetDirty("ACCESSID");
					isChanged = true;
				}
				if (value == null || ((IAccessItem)value).AccessId == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem","AccessItem");
					_applicationDetailTypeBaseData.ACCESSID = 1;
				}
				else 
				{
					SetChild("Welririx.Core.AccessControl.AccessItem","AccessItem",(IComponent)value);
					_applicationDetailTypeBaseData.ACCESSID = ((IAccessItem)value).AccessId;
				}
				_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
				if (isChanged)
				{
					InternalOnPropertyChanged("ACCESSID",_applicationDetailTypeBaseData.ACCESSID);
				}
			}
		}

		/// <summary>
		/// This property gets and sets the AddOnConditionFormula property for this component.
		///		Property Type: IEventHandler
		///		maximum length of 10
		///		Property is nullable.
		///</summary>
		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				Result o_oResult = null;
				IComponent o_oComponent = null;
				if (_applicationDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_applicationDetailTypeBaseData.ADDCONDFRMLA = 1;
					_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}
				o_oResult = GetChild("Welririx.Core.EventHandler","AddOnConditionFormula",ref o_oComponent,true);
				if (o_oResult[0].Code == 30L)
				{
					((Welririx.Core.IEventHandlerBase)o_oComponent).HandlerKey = _applicationDetailTypeBaseData.ADDCONDFRMLA;
				}
				else if(o_oComponent != null) 
				{
					_applicationDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)o_oComponent).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA",_applicationDetailTypeBaseData.ADDCONDFRMLA);
				}
				return (IEventHandler)o_oComponent;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				bool isChanged = false;
				if ((value == null && _applicationDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _applicationDetailTypeBaseData.ADDCONDFRMLA != ((IEventHandler)value).HandlerKey))
				{
					_applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
					isChanged = true;
				}
				if (value == null || ((IEventHandler)value).HandlerKey == 0)
				{
					RemoveChild("Welririx.Core.EventHandler","AddOnConditionFormula");
					_applicationDetailTypeBaseData.ADDCONDFRMLA = 1;
				}
				else 
				{
					SetChild("Welririx.Core.EventHandler","AddOnConditionFormula",(IComponent)value);
					_applicationDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandler)value).HandlerKey;
				}
				_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				if (isChanged)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA",_applicationDetailTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// This property gets and sets the AddOnProcessState property for this component.
		///		Property Type: IApplicationProcessState
		///		maximum length of 10
		///		Property is nullable.
		///</summary>
		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
				Result o_oResult = null;
				IComponent o_oComponent = null;
				if (_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY == NullDefault.IntDefault)
				{
					_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = 1;
					_applicationDetailTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
				}
				o_oResult = GetChild("Welririx.CDR.Use.ApplicationProcessState","AddOnProcessState",ref o_oComponent,true);
				if (o_oResult[0].Code == 30L)
				{
					((IApplicationProcessStateBase)o_oComponent).ProcessStateKey = _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY;
				}
				else if(o_oComponent != null) 
				{
					_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessStateBase)o_oComponent).ProcessStateKey;
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY",_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY);
				}
				return (IApplicationProcessState)o_oComponent;
			}
			set
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
				bool isChanged = false;
				if ((value == null && _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY != NullDefault.IntDefault) || (value != null && _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY != ((IApplicationProcessState)value).ProcessStateKey))
				{
					_applicationDetailTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					isChanged = true;
				}
				if (value == null || ((IApplicationProcessState)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ApplicationProcessState","AddOnProcessState");
					_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.Use.ApplicationProcessState","AddOnProcessState",(IComponent)value);
					_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessState)value).ProcessStateKey;
				}
				_applicationDetailTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
				if (isChanged)
				{
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY",_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		///Property: ApplicationDetailTypeKey
		///
		///</summary>
		public virtual int ApplicationDetailTypeKey
		{
			get
			{

				return _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY;
			}
			set
			{
				bool isChanged = false;
				bool bPropertyChanged = false;
				if (_applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY != value)
				{
					_applicationDetailTypeBaseData.SetDirty("APUSEAPPLDTLTYPEKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_applicationDetailTypeBaseData.SetNull("APUSEAPPLDTLTYPEKEY");
					_applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY = NullDefault.IntDefault;
				}
				else 
				{
					_applicationDetailTypeBaseData.SetNotNull("APUSEAPPLDTLTYPEKEY");
					_applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY = value;
				}
				if (isChanged)
				{
					NotifyParent();
				};
				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("APUSEAPPLDTLTYPEKEY",_applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY);
				}
			}
		}

		/// <summary>
		/// This property gets and sets the ApplicationType property for this component.
		///		Property Type: IApplicationType
		///		maximum length of 10
		///		Property is not nullable.
		///</summary>
		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APUSEDEFNKEY")) LoadByKey();
				Result o_oResult = null;
				IComponent o_oComponent = null;
				if (_applicationDetailTypeBaseData.APUSEDEFNKEY == NullDefault.IntDefault)
				{
					_applicationDetailTypeBaseData.APUSEDEFNKEY = 1;
					_applicationDetailTypeBaseData.SetNotNull("APUSEDEFNKEY");
				}
				o_oResult = GetChild("Welririx.CDR.Use.ApplicationType","ApplicationType",ref o_oComponent,true);
				if (o_oResult[0].Code == 30L)
				{
					((IApplicationTypeBase)o_oComponent).ApplicationTypeKey = _applicationDetailTypeBaseData.APUSEDEFNKEY;
				}
				else if(o_oComponent != null) 
				{
					_applicationDetailTypeBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)o_oComponent).ApplicationTypeKey;
					InternalOnPropertyChanged("APUSEDEFNKEY",_applicationDetailTypeBaseData.APUSEDEFNKEY);
				}
				return (IApplicationType)o_oComponent;
			}
			set
			{
				if (CanAutoLoad("APUSEDEFNKEY")) LoadByKey();
				bool isChanged = false;
				if ((value == null && _applicationDetailTypeBaseData.APUSEDEFNKEY != NullDefault.IntDefault) || (value != null && _applicationDetailTypeBaseData.APUSEDEFNKEY != ((IApplicationType)value).ApplicationTypeKey))
				{
					_applicationDetailTypeBaseData.SetDirty("APUSEDEFNKEY");
					isChanged = true;
				}
				if (value == null || ((IApplicationType)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ApplicationType","ApplicationType");
					_applicationDetailTypeBaseData.APUSEDEFNKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.Use.ApplicationType","ApplicationType",(IComponent)value);
					_applicationDetailTypeBaseData.APUSEDEFNKEY = ((IApplicationType)value).ApplicationTypeKey;
				}
				_applicationDetailTypeBaseData.SetNotNull("APUSEDEFNKEY");
				if (isChanged)
				{
					InternalOnPropertyChanged("APUSEDEFNKEY",_applicationDetailTypeBaseData.APUSEDEFNKEY);
				}
			}
		}

		/// <summary>
		///Property: ClassName
		/// A string that indicates the CDR use application that will be used to execute the Application Detail.  If no application is entered, the ApplicationDetail will be displayed beneath its parent Application instead.
		///</summary>
		public virtual string ClassName
		{
			get
			{
				if (CanAutoLoad("CLASSNAME")) LoadByKey();

				return _applicationDetailTypeBaseData.CLASSNAME;
			}
			set
			{
				if (CanAutoLoad("CLASSNAME")) LoadByKey();
				bool isChanged = false;
				if (_applicationDetailTypeBaseData.CLASSNAME != value)
				{
					_applicationDetailTypeBaseData.SetDirty("CLASSNAME");
					isChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_applicationDetailTypeBaseData.SetNull("CLASSNAME");
					_applicationDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else 
				{
					_applicationDetailTypeBaseData.SetNotNull("CLASSNAME");
					_applicationDetailTypeBaseData.CLASSNAME = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("CLASSNAME",_applicationDetailTypeBaseData.CLASSNAME);
				}
			}
		}

		/// <summary>
		///Property: Description
		/// A text description of this Application Detail
		///</summary>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();

				return _applicationDetailTypeBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				bool isChanged = false;
				if (_applicationDetailTypeBaseData.DESCRIPT != value)
				{
					_applicationDetailTypeBaseData.SetDirty("DESCRIPT");
					isChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_applicationDetailTypeBaseData.SetNull("DESCRIPT");
					_applicationDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else 
				{
					_applicationDetailTypeBaseData.SetNotNull("DESCRIPT");
					_applicationDetailTypeBaseData.DESCRIPT = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("DESCRIPT",_applicationDetailTypeBaseData.DESCRIPT);
				}
			}
		}

		/// <summary>
		///Property: DisplayOrder
		/// An integer value used to determine the order of multiple Details of each type that might be listed in the Application Navigation page.  Details are displayed with the lowest value DisplayOrder first.
		///</summary>
		public virtual int DisplayOrder
		{
			get
			{
				if (CanAutoLoad("DISPLAYORDER")) LoadByKey();

				return _applicationDetailTypeBaseData.DISPLAYORDER;
			}
			set
			{
				if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
				bool isChanged = false;
				if (_applicationDetailTypeBaseData.DISPLAYORDER != value)
				{
					_applicationDetailTypeBaseData.SetDirty("DISPLAYORDER");
					isChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_applicationDetailTypeBaseData.SetNull("DISPLAYORDER");
					_applicationDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else 
				{
					_applicationDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					_applicationDetailTypeBaseData.DISPLAYORDER = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("DISPLAYORDER",_applicationDetailTypeBaseData.DISPLAYORDER);
				}
			}
		}

		/// <summary>
		///Property: EffectiveDate
		/// The specific Date that this ApplicationDetailType is Effective.  This Date will determine the first day that Applications of this Detail Type can be entered and used.
		///</summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();

				return _applicationDetailTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				bool isChanged = false;
				if (_applicationDetailTypeBaseData.EFFDATE != value)
				{
					_applicationDetailTypeBaseData.SetDirty("EFFDATE");
					isChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_applicationDetailTypeBaseData.SetNull("EFFDATE");
					_applicationDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else 
				{
					_applicationDetailTypeBaseData.SetNotNull("EFFDATE");
					_applicationDetailTypeBaseData.EFFDATE = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("EFFDATE",_applicationDetailTypeBaseData.EFFDATE);
				}
			}
		}

		/// <summary>
		///Property: ExpireDate
		/// The specific Date that this ApplicationDetailType will Expire.  This Date will determine the last day that Applications of this Detail Type can be entered and use.
		///</summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();

				return _applicationDetailTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				bool isChanged = false;
				if (_applicationDetailTypeBaseData.EXPDATE != value)
				{
					_applicationDetailTypeBaseData.SetDirty("EXPDATE");
					isChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_applicationDetailTypeBaseData.SetNull("EXPDATE");
					_applicationDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else 
				{
					_applicationDetailTypeBaseData.SetNotNull("EXPDATE");
					_applicationDetailTypeBaseData.EXPDATE = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("EXPDATE",_applicationDetailTypeBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		///Property: IsShownInStartApplication
		/// Y/N Flag that indicates whether ApplicationRequirements of this will be shown in the StartApplication Page.  Setting the flag to No (N) causes the ApplicationDetailType to only be available via the navigation.
		///</summary>
		public virtual bool IsShownInStartApplication
		{
			get
			{
				if (CanAutoLoad("STARTAPPLFLAG")) LoadByKey();

				return _applicationDetailTypeBaseData.STARTAPPLFLAG == "Y";
			}
			set
			{
				if (CanAutoLoad("STARTAPPLFLAG")) LoadByKey();
				bool isChanged = false;
				if (_applicationDetailTypeBaseData.STARTAPPLFLAG != (value ? "Y": "N"))
				{
					_applicationDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
					isChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_applicationDetailTypeBaseData.SetNull("STARTAPPLFLAG");
					_applicationDetailTypeBaseData.STARTAPPLFLAG = "N";
				}
				else 
				{
					_applicationDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
					_applicationDetailTypeBaseData.STARTAPPLFLAG = value ? "Y" : "N";
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("STARTAPPLFLAG",_applicationDetailTypeBaseData.STARTAPPLFLAG);
				}
			}
		}

		/// <summary>
		/// A string that indicates the Web application that will be used for any Application Detail
		/// of this type that does not have ClassName set. If PagePath is empty the system will
		/// use the ClassName.
		///</summary>
		public virtual string PagePath
		{
			get
			{
				if (CanAutoLoad("PAGEPATH")) LoadByKey();

				return _applicationDetailTypeBaseData.PAGEPATH;
			}
			set
			{
				if (CanAutoLoad("PAGEPATH")) LoadByKey();
				bool isChanged = false;
				if (_applicationDetailTypeBaseData.PAGEPATH != value)
				{
					_applicationDetailTypeBaseData.SetDirty("PAGEPATH");
					isChanged = true;
				}
				if (IsEmptyValue(value)) 
				{
					_applicationDetailTypeBaseData.SetNull("PAGEPATH");
					_applicationDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				}
				else 
				{
					_applicationDetailTypeBaseData.SetNotNull("PAGEPATH");
					_applicationDetailTypeBaseData.PAGEPATH = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("PAGEPATH",_applicationDetailTypeBaseData.PAGEPATH);
				}
			}
		}



		/// <summary>
		///This Read Only Property returns True if the Component is effective, i.e. if the component
		/// does not have an Effecitve and/or Expire Date then true is returned.  Otherwise, if there
		/// are Effective and/or Expire Dates, the current date is checked against these dates and if the
		/// DateTime.Now is within the effective range then true is returned, otherwise false is returned.
		///</summary>
		public override bool IsEffective
		{
			get
			{

				if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < System.DateTime.Now.Date) return false;
				if (EffectiveDate != NullDefault.DateTimeDefault && EffectiveDate.Date > System.DateTime.Now.Date) return false;
				return true;
			}
		}

		/// <summary>
		///This Read Only Property returns the string indicating the system
		/// license that is required to load the data from the database for this component.
		///</summary>
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}

		/// <summary>
		///This is the Underlying Data Store for the Component
		///</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Low)]
		public override IComponentData UnderlyingDataStore
		{
			get{ return _applicationDetailTypeBaseData; }
		}


		/// <summary>
		///CheckAllRequired checks if all required fields are not null.
		///</summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			result = base.CheckAllRequired();
			if(IsNull("APUSEAPPLDTLTYPEKEY") && ComponentStatus != ComponentProcessStatus.AddOnPending)
				result = result.Add(new Result(4169002L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "ApplicationDetailTypeKey","ApplicationDetailType")));
			return result;
		}

		/// <summary>
		///This function calls the Component.CheckInDatabase() method on any non-null Child Component.
		///The return value from this method is the aggregation of the results of CheckInDatabase() for
		///all the child components that are checked.
		///</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			if(AccessItem != null)
			{
				childResult = AccessItem.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4169000L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "AccessItem")));
					result = result.Add(childResult);
				}
				else if (IsDirty("ACCESSID") && !AccessItem.IsEffective && AccessItem.IsLoaded) {
					result = result.Add(new Result(2029L,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective","AccessItem")));
				}
				else
				{
					AccessItem = AccessItem;
				};
			}
			if(AddOnConditionFormula != null)
			{
				childResult = AddOnConditionFormula.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4169001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "AddOnConditionFormula")));
					result = result.Add(childResult);
				}
				else if (IsDirty("ADDCONDFRMLA") && !AddOnConditionFormula.IsEffective && AddOnConditionFormula.IsLoaded) {
					result = result.Add(new Result(2029L,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective","AddOnConditionFormula")));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				};
			}
			if(AddOnProcessState != null)
			{
				childResult = AddOnProcessState.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4169004L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "AddOnProcessState")));
					result = result.Add(childResult);
				}
				else if (IsDirty("APUSEPROCESSSTATEKEY") && !AddOnProcessState.IsEffective && AddOnProcessState.IsLoaded) {
					result = result.Add(new Result(2029L,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective","AddOnProcessState")));
				}
				else
				{
					AddOnProcessState = AddOnProcessState;
				};
			}
			if(ApplicationType != null)
			{
				childResult = ApplicationType.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Result(4169003L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
					result = result.Add(childResult);
				}
				else if (IsDirty("APUSEDEFNKEY") && !ApplicationType.IsEffective && ApplicationType.IsLoaded) {
					result = result.Add(new Result(2029L,ResultSeverity.Error,base.LoadLocalString("Component_ErrorNotEffective","ApplicationType")));
				}
				else
				{
					ApplicationType = ApplicationType;
				};
			}
			return result;
		}




		/// <summary>
		///This property allows the caller to use the this.[property name] syntax,
		/// but also uses a member function that can be overridden by sub-classes to
		/// allow them to plug into the GetDataValue of other parts of the Base class.
		///
		/// Yet another overloaded Property function that takes a string as the key
		/// of the property being accessed
		///</summary>
		public override object GetDataValue(string name)
		{
			object dataValue = null;
			switch (name.ToUpper())
			{
				case "ACCESSID":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.ACCESSID;
					#endregion
					break;
				}
				case "ADDBY":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.ADDBY;
					#endregion
					break;
				}
				case "ADDCONDFRMLA":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.ADDCONDFRMLA;
					#endregion
					break;
				}
				case "ADDDTTM":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.ADDDTTM;
					#endregion
					break;
				}
				case "APUSEAPPLDTLTYPEKEY":
				{

					#region Get Code

					dataValue = _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY;
					#endregion
					break;
				}
				case "APUSEDEFNKEY":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.APUSEDEFNKEY;
					#endregion
					break;
				}
				case "APUSEPROCESSSTATEKEY":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY;
					#endregion
					break;
				}
				case "CLASSNAME":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.CLASSNAME;
					#endregion
					break;
				}
				case "DESCRIPT":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.DESCRIPT;
					#endregion
					break;
				}
				case "DISPLAYORDER":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.DISPLAYORDER;
					#endregion
					break;
				}
				case "EFFDATE":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.EFFDATE;
					#endregion
					break;
				}
				case "EXPDATE":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.EXPDATE;
					#endregion
					break;
				}
				case "MODBY":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.MODBY;
					#endregion
					break;
				}
				case "MODDTTM":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.MODDTTM;
					#endregion
					break;
				}
				case "PAGEPATH":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.PAGEPATH;
					#endregion
					break;
				}
				case "STARTAPPLFLAG":
				{

					#region Get Code
					if (CanAutoLoad(name)) LoadByKey();
					dataValue = _applicationDetailTypeBaseData.STARTAPPLFLAG;
					#endregion
					break;
				}
				default:
				{
					dataValue = base.GetDataValue(name);
					break;
				}
			}
			return dataValue;
		}

		/// <summary>
		/// Function that returns the FKRelationships relation object that
		/// represents the foreign key relationships for this component
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USEAPPLDETAILTYPE_ACCID1")) 
			{
				CRelation fKRelationCRelation = new CRelation();
				fKRelationCRelation.Name = "FK_USEAPPLDETAILTYPE_ACCID";
				fKRelationCRelation.FromProdFamAndTable = "CDR.Use.USEAPPLDETAILTYPE";
				fKRelationCRelation.FromKey = "ACCESSID";
				fKRelationCRelation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				fKRelationCRelation.ToKey = "ACCESSID";
				fKRelationCRelation.CommonID = "UseApplicationDetailTypes";
				oFKRelationships.Add("FK_USEAPPLDETAILTYPE_ACCID1",fKRelationCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_USEAPPLDETAILTYPE_CONDFRML1")) 
			{
				CRelation fKRelationCRelation = new CRelation();
				fKRelationCRelation.Name = "FK_USEAPPLDETAILTYPE_CONDFRML";
				fKRelationCRelation.FromProdFamAndTable = "CDR.Use.USEAPPLDETAILTYPE";
				fKRelationCRelation.FromKey = "ADDCONDFRMLA";
				fKRelationCRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				fKRelationCRelation.ToKey = "HANDLERKEY";
				fKRelationCRelation.CommonID = "AddOnConditionFormula";
				oFKRelationships.Add("FK_USEAPPLDETAILTYPE_CONDFRML1",fKRelationCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_USEAPPLDETAILTYPE_PROCSTAT1")) 
			{
				CRelation fKRelationCRelation = new CRelation();
				fKRelationCRelation.Name = "FK_USEAPPLDETAILTYPE_PROCSTAT";
				fKRelationCRelation.FromProdFamAndTable = "CDR.Use.USEAPPLDETAILTYPE";
				fKRelationCRelation.FromKey = "APUSEPROCESSSTATEKEY";
				fKRelationCRelation.ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				fKRelationCRelation.ToKey = "APUSEPROCESSSTATEKEY";
				fKRelationCRelation.CommonID = "AddOnProcessState";
				oFKRelationships.Add("FK_USEAPPLDETAILTYPE_PROCSTAT1",fKRelationCRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_USEAPPLDETAILTYPE_APPLTYPE1")) 
			{
				CRelation fKRelationCRelation = new CRelation();
				fKRelationCRelation.Name = "FK_USEAPPLDETAILTYPE_APPLTYPE";
				fKRelationCRelation.FromProdFamAndTable = "CDR.Use.USEAPPLDETAILTYPE";
				fKRelationCRelation.FromKey = "APUSEDEFNKEY";
				fKRelationCRelation.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
				fKRelationCRelation.ToKey = "APUSEDEFNKEY";
				fKRelationCRelation.CommonID = "ApplicationDetailTypes";
				oFKRelationships.Add("FK_USEAPPLDETAILTYPE_APPLTYPE1",fKRelationCRelation);
			}
			return result;
		}

		/// <summary>
		/// Static function that defines the 'common' schema table.  This
		/// table is 'static' because there is one schema table that defines the
		/// columns/relationships for all components that share a specific table in the database.
		/// We only want to create one instance of this Schema table to save memory, space, and access time.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEAPPLDETAILTYPE";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ApplicationDetailType";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.ApplicationDetailType";
						oTable.TableType = Welririx.Core.Data.TableType.App;

						SchemaColumn col_ACCESSID = new SchemaColumn();
						col_ACCESSID.Name = "ACCESSID";
						col_ACCESSID.CommonID = "AccessItem";
						col_ACCESSID.DataType = "I";
						col_ACCESSID.ParentObject = oTable;
						col_ACCESSID.Length = 0;
						col_ACCESSID.UseSearchOrder = 0;
						col_ACCESSID.ShowSearchOrder = 0;
						col_ACCESSID.DefaultValue = "1";
						col_ACCESSID.HasCheckConstraint = false;
						col_ACCESSID.FKey = "Core.AccessControl.ACCESSITEMS";
						col_ACCESSID.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						col_ACCESSID.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID",col_ACCESSID);

						SchemaColumn col_ADDBY = new SchemaColumn();
						col_ADDBY.Name = "ADDBY";
						col_ADDBY.CommonID = "AddedBy";
						col_ADDBY.DataType = "V";
						col_ADDBY.ParentObject = oTable;
						col_ADDBY.Length = 30;
						col_ADDBY.UseSearchOrder = 0;
						col_ADDBY.ShowSearchOrder = 0;
						col_ADDBY.DefaultValue = "";
						col_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",col_ADDBY);

						SchemaColumn col_ADDDTTM = new SchemaColumn();
						col_ADDDTTM.Name = "ADDDTTM";
						col_ADDDTTM.CommonID = "AddedDateTime";
						col_ADDDTTM.DataType = "T";
						col_ADDDTTM.ParentObject = oTable;
						col_ADDDTTM.Length = 0;
						col_ADDDTTM.UseSearchOrder = 0;
						col_ADDDTTM.ShowSearchOrder = 0;
						col_ADDDTTM.DefaultValue = "GETDATE()";
						col_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",col_ADDDTTM);

						SchemaColumn col_ADDCONDFRMLA = new SchemaColumn();
						col_ADDCONDFRMLA.Name = "ADDCONDFRMLA";
						col_ADDCONDFRMLA.CommonID = "AddOnConditionFormula";
						col_ADDCONDFRMLA.DataType = "I";
						col_ADDCONDFRMLA.ParentObject = oTable;
						col_ADDCONDFRMLA.Length = 0;
						col_ADDCONDFRMLA.UseSearchOrder = 0;
						col_ADDCONDFRMLA.ShowSearchOrder = 0;
						col_ADDCONDFRMLA.DefaultValue = "1";
						col_ADDCONDFRMLA.HasCheckConstraint = false;
						col_ADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						col_ADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						col_ADDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA",col_ADDCONDFRMLA);

						SchemaColumn col_APUSEPROCESSSTATEKEY = new SchemaColumn();
						col_APUSEPROCESSSTATEKEY.Name = "APUSEPROCESSSTATEKEY";
						col_APUSEPROCESSSTATEKEY.CommonID = "AddOnProcessState";
						col_APUSEPROCESSSTATEKEY.DataType = "I";
						col_APUSEPROCESSSTATEKEY.ParentObject = oTable;
						col_APUSEPROCESSSTATEKEY.Length = 0;
						col_APUSEPROCESSSTATEKEY.UseSearchOrder = 0;
						col_APUSEPROCESSSTATEKEY.ShowSearchOrder = 0;
						col_APUSEPROCESSSTATEKEY.DefaultValue = "1";
						col_APUSEPROCESSSTATEKEY.HasCheckConstraint = false;
						col_APUSEPROCESSSTATEKEY.FKey = "CDR.Use.USEPROCESSSTATE";
						col_APUSEPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
						col_APUSEPROCESSSTATEKEY.FKeyColName = "APUSEPROCESSSTATEKEY";
						oTable.Columns.Add("APUSEPROCESSSTATEKEY",col_APUSEPROCESSSTATEKEY);

						SchemaColumn col_APUSEAPPLDTLTYPEKEY = new SchemaColumn();
						col_APUSEAPPLDTLTYPEKEY.Name = "APUSEAPPLDTLTYPEKEY";
						col_APUSEAPPLDTLTYPEKEY.CommonID = "ApplicationDetailTypeKey";
						col_APUSEAPPLDTLTYPEKEY.DataType = "I";
						col_APUSEAPPLDTLTYPEKEY.ParentObject = oTable;
						col_APUSEAPPLDTLTYPEKEY.Length = 0;
						col_APUSEAPPLDTLTYPEKEY.UseSearchOrder = 0;
						col_APUSEAPPLDTLTYPEKEY.ShowSearchOrder = 0;
						col_APUSEAPPLDTLTYPEKEY.DefaultValue = "";
						col_APUSEAPPLDTLTYPEKEY.HasCheckConstraint = false;
						col_APUSEAPPLDTLTYPEKEY.Key = "PRIMARY";
						col_APUSEAPPLDTLTYPEKEY.RefTable = "ZEQ_USEAPPLDETAILTYPE";
						oTable.PrimaryKeyColl.Add("APUSEAPPLDTLTYPEKEY");
						oTable.Columns.Add("APUSEAPPLDTLTYPEKEY",col_APUSEAPPLDTLTYPEKEY);

						SchemaColumn col_APUSEDEFNKEY = new SchemaColumn();
						col_APUSEDEFNKEY.Name = "APUSEDEFNKEY";
						col_APUSEDEFNKEY.CommonID = "ApplicationType";
						col_APUSEDEFNKEY.DataType = "I";
						col_APUSEDEFNKEY.ParentObject = oTable;
						col_APUSEDEFNKEY.Length = 0;
						col_APUSEDEFNKEY.UseSearchOrder = 0;
						col_APUSEDEFNKEY.ShowSearchOrder = 0;
						col_APUSEDEFNKEY.DefaultValue = "1";
						col_APUSEDEFNKEY.HasCheckConstraint = false;
						col_APUSEDEFNKEY.FKey = "CDR.Use.USEAPPLTYPE";
						col_APUSEDEFNKEY.FKeyAsCommonID = "CDR.Use.ApplicationType";
						col_APUSEDEFNKEY.FKeyColName = "APUSEDEFNKEY";
						oTable.Columns.Add("APUSEDEFNKEY",col_APUSEDEFNKEY);

						SchemaColumn col_CLASSNAME = new SchemaColumn();
						col_CLASSNAME.Name = "CLASSNAME";
						col_CLASSNAME.CommonID = "ClassName";
						col_CLASSNAME.DataType = "V";
						col_CLASSNAME.ParentObject = oTable;
						col_CLASSNAME.Length = 100;
						col_CLASSNAME.UseSearchOrder = 0;
						col_CLASSNAME.ShowSearchOrder = 0;
						col_CLASSNAME.DefaultValue = "";
						col_CLASSNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME",col_CLASSNAME);

						SchemaColumn col_DESCRIPT = new SchemaColumn();
						col_DESCRIPT.Name = "DESCRIPT";
						col_DESCRIPT.CommonID = "Description";
						col_DESCRIPT.DataType = "V";
						col_DESCRIPT.ParentObject = oTable;
						col_DESCRIPT.Length = 300;
						col_DESCRIPT.UseSearchOrder = 0;
						col_DESCRIPT.ShowSearchOrder = 0;
						col_DESCRIPT.DefaultValue = "";
						col_DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT",col_DESCRIPT);

						SchemaColumn col_DISPLAYORDER = new SchemaColumn();
						col_DISPLAYORDER.Name = "DISPLAYORDER";
						col_DISPLAYORDER.CommonID = "DisplayOrder";
						col_DISPLAYORDER.DataType = "I";
						col_DISPLAYORDER.ParentObject = oTable;
						col_DISPLAYORDER.Length = 0;
						col_DISPLAYORDER.UseSearchOrder = 0;
						col_DISPLAYORDER.ShowSearchOrder = 0;
						col_DISPLAYORDER.DefaultValue = "";
						col_DISPLAYORDER.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER",col_DISPLAYORDER);

						SchemaColumn col_EFFDATE = new SchemaColumn();
						col_EFFDATE.Name = "EFFDATE";
						col_EFFDATE.CommonID = "EffectiveDate";
						col_EFFDATE.DataType = "T";
						col_EFFDATE.ParentObject = oTable;
						col_EFFDATE.Length = 0;
						col_EFFDATE.UseSearchOrder = 0;
						col_EFFDATE.ShowSearchOrder = 0;
						col_EFFDATE.DefaultValue = "";
						col_EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE",col_EFFDATE);

						SchemaColumn col_EXPDATE = new SchemaColumn();
						col_EXPDATE.Name = "EXPDATE";
						col_EXPDATE.CommonID = "ExpireDate";
						col_EXPDATE.DataType = "T";
						col_EXPDATE.ParentObject = oTable;
						col_EXPDATE.Length = 0;
						col_EXPDATE.UseSearchOrder = 0;
						col_EXPDATE.ShowSearchOrder = 0;
						col_EXPDATE.DefaultValue = "";
						col_EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE",col_EXPDATE);

						SchemaColumn col_STARTAPPLFLAG = new SchemaColumn();
						col_STARTAPPLFLAG.Name = "STARTAPPLFLAG";
						col_STARTAPPLFLAG.CommonID = "IsShownInStartApplication";
						col_STARTAPPLFLAG.DataType = "V";
						col_STARTAPPLFLAG.ParentObject = oTable;
						col_STARTAPPLFLAG.Length = 1;
						col_STARTAPPLFLAG.UseSearchOrder = 0;
						col_STARTAPPLFLAG.ShowSearchOrder = 0;
						col_STARTAPPLFLAG.DefaultValue = "";
						col_STARTAPPLFLAG.HasCheckConstraint = true;
						oTable.Columns.Add("STARTAPPLFLAG",col_STARTAPPLFLAG);

						SchemaColumn col_MODBY = new SchemaColumn();
						col_MODBY.Name = "MODBY";
						col_MODBY.CommonID = "LastModifiedBy";
						col_MODBY.DataType = "V";
						col_MODBY.ParentObject = oTable;
						col_MODBY.Length = 30;
						col_MODBY.UseSearchOrder = 0;
						col_MODBY.ShowSearchOrder = 0;
						col_MODBY.DefaultValue = "";
						col_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",col_MODBY);

						SchemaColumn col_MODDTTM = new SchemaColumn();
						col_MODDTTM.Name = "MODDTTM";
						col_MODDTTM.CommonID = "LastModifiedDateTime";
						col_MODDTTM.DataType = "T";
						col_MODDTTM.ParentObject = oTable;
						col_MODDTTM.Length = 0;
						col_MODDTTM.UseSearchOrder = 0;
						col_MODDTTM.ShowSearchOrder = 0;
						col_MODDTTM.DefaultValue = "";
						col_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",col_MODDTTM);

						SchemaColumn col_PAGEPATH = new SchemaColumn();
						col_PAGEPATH.Name = "PAGEPATH";
						col_PAGEPATH.CommonID = "PagePath";
						col_PAGEPATH.DataType = "V";
						col_PAGEPATH.ParentObject = oTable;
						col_PAGEPATH.Length = 300;
						col_PAGEPATH.UseSearchOrder = 0;
						col_PAGEPATH.ShowSearchOrder = 0;
						col_PAGEPATH.DefaultValue = "";
						col_PAGEPATH.HasCheckConstraint = false;
						oTable.Columns.Add("PAGEPATH",col_PAGEPATH);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// This function is an additive interface to allow Business Objects to
		/// specify the table name that will be used to save child collections.  It is added
		/// here in the base class in order to allow the generated code for child BO's
		/// to override this function.  This is necessary when the table name cannot be determined by
		/// appending '_child' to the sParentTable, i.e. name was too long, so the child table has a different name.
		/// sFKCommonID is a string that you can use to invoke a specific child table name based upon the
		/// foreign key in case you have multiple child collections from the same child class for one parent class
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
            {
                return null;
            }

		/// <summary>
		/// This object inherits the schema from its parent in the
		/// inheritance chain.  This function provides the interface for
		/// an object to represent its columns, and then pass this SchemaTable to its
		/// parent object so the components inheritance chain can build a
		/// super set of columns and their definitions.
		///
		/// Meanwhile, the SchemaTable instance builds upon the generic DB infrastructure side
		/// and is passed to each child component in its component chain.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			// Define my own table schema...
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}




		/// <summary>
		/// This method allows a client to set the value of a the properties
		/// of a component dynamically using dot notation.
		/// component.SetDataValue("Welririx.Ams.PropCharacteristicsData.PropSizeMeas1",300);
		/// or this equivalent call ...
		/// component.PropLand.PropSize = 700;
		/// This also sets all the parent class properties necessary for specialized
		/// UI interaction.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ACCESSID":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.ACCESSID)
						{
							_applicationDetailTypeBaseData.SetDirty("ACCESSID");
							_applicationDetailTypeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID",_applicationDetailTypeBaseData.ACCESSID);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("ACCESSID");
						else
							_applicationDetailTypeBaseData.SetNotNull("ACCESSID");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "ADDBY":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _applicationDetailTypeBaseData.ADDBY)
						{
							_applicationDetailTypeBaseData.SetDirty("ADDBY");
							_applicationDetailTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_applicationDetailTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("ADDBY");
						else
							_applicationDetailTypeBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "ADDCONDFRMLA":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.ADDCONDFRMLA)
						{
							_applicationDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_applicationDetailTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA",_applicationDetailTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						else
							_applicationDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "ADDDTTM":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationDetailTypeBaseData.ADDDTTM)
						{
							_applicationDetailTypeBaseData.SetDirty("ADDDTTM");
							_applicationDetailTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_applicationDetailTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("ADDDTTM");
						else
							_applicationDetailTypeBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "APUSEAPPLDTLTYPEKEY":
				{

					#region SetDataValue Code
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY)
						{
							_applicationDetailTypeBaseData.SetDirty("APUSEAPPLDTLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEAPPLDTLTYPEKEY",_applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("APUSEAPPLDTLTYPEKEY");
						else
							_applicationDetailTypeBaseData.SetNotNull("APUSEAPPLDTLTYPEKEY");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "APUSEDEFNKEY":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.APUSEDEFNKEY)
						{
							_applicationDetailTypeBaseData.SetDirty("APUSEDEFNKEY");
							_applicationDetailTypeBaseData.APUSEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APUSEDEFNKEY",_applicationDetailTypeBaseData.APUSEDEFNKEY);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("APUSEDEFNKEY");
						else
							_applicationDetailTypeBaseData.SetNotNull("APUSEDEFNKEY");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "APUSEPROCESSSTATEKEY":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY)
						{
							_applicationDetailTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
							_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APUSEPROCESSSTATEKEY",_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
						else
							_applicationDetailTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "CLASSNAME":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _applicationDetailTypeBaseData.CLASSNAME)
						{
							_applicationDetailTypeBaseData.SetDirty("CLASSNAME");
							_applicationDetailTypeBaseData.CLASSNAME = (string)value;
							InternalOnPropertyChanged("CLASSNAME",_applicationDetailTypeBaseData.CLASSNAME);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("CLASSNAME");
						else
							_applicationDetailTypeBaseData.SetNotNull("CLASSNAME");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "DESCRIPT":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _applicationDetailTypeBaseData.DESCRIPT)
						{
							_applicationDetailTypeBaseData.SetDirty("DESCRIPT");
							_applicationDetailTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT",_applicationDetailTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("DESCRIPT");
						else
							_applicationDetailTypeBaseData.SetNotNull("DESCRIPT");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "DISPLAYORDER":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _applicationDetailTypeBaseData.DISPLAYORDER)
						{
							_applicationDetailTypeBaseData.SetDirty("DISPLAYORDER");
							_applicationDetailTypeBaseData.DISPLAYORDER = (int)value;
							InternalOnPropertyChanged("DISPLAYORDER",_applicationDetailTypeBaseData.DISPLAYORDER);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("DISPLAYORDER");
						else
							_applicationDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "EFFDATE":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationDetailTypeBaseData.EFFDATE)
						{
							_applicationDetailTypeBaseData.SetDirty("EFFDATE");
							_applicationDetailTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE",_applicationDetailTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("EFFDATE");
						else
							_applicationDetailTypeBaseData.SetNotNull("EFFDATE");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "EXPDATE":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationDetailTypeBaseData.EXPDATE)
						{
							_applicationDetailTypeBaseData.SetDirty("EXPDATE");
							_applicationDetailTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE",_applicationDetailTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("EXPDATE");
						else
							_applicationDetailTypeBaseData.SetNotNull("EXPDATE");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "MODBY":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _applicationDetailTypeBaseData.MODBY)
						{
							_applicationDetailTypeBaseData.SetDirty("MODBY");
							_applicationDetailTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_applicationDetailTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("MODBY");
						else
							_applicationDetailTypeBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "MODDTTM":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _applicationDetailTypeBaseData.MODDTTM)
						{
							_applicationDetailTypeBaseData.SetDirty("MODDTTM");
							_applicationDetailTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_applicationDetailTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("MODDTTM");
						else
							_applicationDetailTypeBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "PAGEPATH":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _applicationDetailTypeBaseData.PAGEPATH)
						{
							_applicationDetailTypeBaseData.SetDirty("PAGEPATH");
							_applicationDetailTypeBaseData.PAGEPATH = (string)value;
							InternalOnPropertyChanged("PAGEPATH",_applicationDetailTypeBaseData.PAGEPATH);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("PAGEPATH");
						else
							_applicationDetailTypeBaseData.SetNotNull("PAGEPATH");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				case "STARTAPPLFLAG":
				{

					#region SetDataValue Code
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _applicationDetailTypeBaseData.STARTAPPLFLAG)
						{
							_applicationDetailTypeBaseData.SetDirty("STARTAPPLFLAG");
							_applicationDetailTypeBaseData.STARTAPPLFLAG = (string)value;
							InternalOnPropertyChanged("STARTAPPLFLAG",_applicationDetailTypeBaseData.STARTAPPLFLAG);
						}
						if (IsEmptyValue(value)) 
							_applicationDetailTypeBaseData.SetNull("STARTAPPLFLAG");
						else
							_applicationDetailTypeBaseData.SetNotNull("STARTAPPLFLAG");
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Warning,base.LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					#endregion
					break;
				}
				default:
				{
					result = base.SetDataValue(name,value);
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// This method is a function that sets the data store with default values
		/// as specified in the object SchemaTable.  This method is called while creating
		/// a new Component and needs to have the default values while creating a new one.
		/// The object Schema is used to map the CommonID of the property with the
		/// sterotypical DefaultValue identifier in the SchemaTable instance.
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.APUSEAPPLDTLTYPEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_applicationDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			_applicationDetailTypeBaseData.STARTAPPLFLAG = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#region ApplicationDetailTypeBaseData
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class ApplicationDetailTypeBaseData : ComponentData<ApplicationDetailTypeBaseData>
		{
			/// <summary>
			/// Constructor that initializes a new instance of the class.
			/// </summary>
			public ApplicationDetailTypeBaseData() : base(16) {}

			public int ACCESSID;
			public string ADDBY;
			public int ADDCONDFRMLA;
			public DateTime ADDDTTM;
			public int APUSEAPPLDTLTYPEKEY;
			public int APUSEDEFNKEY;
			public int APUSEPROCESSSTATEKEY;
			public string CLASSNAME;
			public string DESCRIPT;
			public int DISPLAYORDER;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string PAGEPATH;
			public string STARTAPPLFLAG;


			/// <summary>
			/// This method returns the column Index(0-based) given the column name.  This provides an efficient way to
			/// lookup a column by name to ensure we are referring to the data object arrays correctly.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ACCESSID":
					{
						index = 0;
						break;
					}
					case "ADDBY":
					{
						index = 1;
						break;
					}
					case "ADDCONDFRMLA":
					{
						index = 2;
						break;
					}
					case "ADDDTTM":
					{
						index = 3;
						break;
					}
					case "APUSEAPPLDTLTYPEKEY":
					{
						index = 4;
						break;
					}
					case "APUSEDEFNKEY":
					{
						index = 5;
						break;
					}
					case "APUSEPROCESSSTATEKEY":
					{
						index = 6;
						break;
					}
					case "CLASSNAME":
					{
						index = 7;
						break;
					}
					case "DESCRIPT":
					{
						index = 8;
						break;
					}
					case "DISPLAYORDER":
					{
						index = 9;
						break;
					}
					case "EFFDATE":
					{
						index = 10;
						break;
					}
					case "EXPDATE":
					{
						index = 11;
						break;
					}
					case "MODBY":
					{
						index = 12;
						break;
					}
					case "MODDTTM":
					{
						index = 13;
						break;
					}
					case "PAGEPATH":
					{
						index = 14;
						break;
					}
					case "STARTAPPLFLAG":
					{
						index = 15;
						break;
					}
				}
				return index;
			}

			//Copy function: needed for implementation of data classes for internal use by components only
			protected override void Copy(ApplicationDetailTypeBaseData from, ApplicationDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEAPPLDTLTYPEKEY = from.APUSEAPPLDTLTYPEKEY;
				to.APUSEDEFNKEY = from.APUSEDEFNKEY;
				to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
				to.STARTAPPLFLAG = from.STARTAPPLFLAG;
			}
		}
		#endregion
	}
}
