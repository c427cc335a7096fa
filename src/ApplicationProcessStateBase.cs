using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	#region Component Class

	/// <summary>
	/// The abstract class providing the base implementation for the ApplicationProcessState business object.
	/// </summary>
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationProcessStateBase : Welririx.Core.Business.Component, IApplicationProcessStateBase
	{
		#region Constructors

		/// <summary>
		/// This constructor will initialize this object's properties to their default values. 
		/// </summary>
		public ApplicationProcessStateBase() : base()
		{
			m_sTableName = "USEPROCESSSTATE";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPROCESSSTATEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY","USEAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// This constructor is for when the object is being de-serialized.
		/// </summary>
		public ApplicationProcessStateBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "USEPROCESSSTATE";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPROCESSSTATEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODE"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY","USEAPPLTYPE"));
			SetDefaultValues();
		}
		#endregion
	
		#region Public Properties

		///<summary>
		/// Property for ApplicationStatus.
		///</summary>
		public virtual ApplicationStatus ApplicationStatus
		{
			get
			{ 
				if (CanAutoLoad("STAT")) LoadByKey();
				string sTemp = _applicationProcessStateBaseData.STAT;
				return (sTemp.Length == 0) ? ApplicationStatus.Null : ((ApplicationStatus)sTemp[0]);
			}
			
			set
			{ 
				bool bChange = false;
				if (CanAutoLoad("STAT")) LoadByKey();
				if (_applicationProcessStateBaseData.STAT != ((char)value).ToString())
				{
					_applicationProcessStateBaseData.SetDirty("STAT");
					bChange = true;
				}
				if (value == ApplicationStatus.Null)
				{
					_applicationProcessStateBaseData.SetNull("STAT");
					_applicationProcessStateBaseData.STAT = NullDefault.StringDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("STAT");
					_applicationProcessStateBaseData.STAT = ((char)value).ToString();
				}
				if(bChange)
					InternalOnPropertyChanged("STAT", _applicationProcessStateBaseData.STAT);
			}
		}
        
		///<summary>
		/// Property for ApplicationStatusDateType.
		///</summary>
		public virtual UseStatusDate ApplicationStatusDateType
		{
			get
			{ 
				if (CanAutoLoad("STATDATETYPE")) LoadByKey();
				return (UseStatusDate)_applicationProcessStateBaseData.STATDATETYPE;
			}
			
			set
			{ 
				bool bChange = false;
				if (CanAutoLoad("STATDATETYPE")) LoadByKey();
				if (_applicationProcessStateBaseData.STATDATETYPE != (int)value)
				{
					_applicationProcessStateBaseData.SetDirty("STATDATETYPE");
					bChange = true;
				}
				if (value == UseStatusDate.Null)
				{
					_applicationProcessStateBaseData.SetNull("STATDATETYPE");
					_applicationProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("STATDATETYPE");
					_applicationProcessStateBaseData.STATDATETYPE = (int)value;
				}
				if(bChange)
					InternalOnPropertyChanged("STATDATETYPE", _applicationProcessStateBaseData.STATDATETYPE);
			}
		}
        
		///<summary>
		/// Property for ApplicationType.
		///</summary>
		public virtual IApplicationType ApplicationType
		{
			get
			{ 
				if (CanAutoLoad("APUSEDEFNKEY")) LoadByKey();
				Result result = null;
				IComponent oChild = null;
				if (_applicationProcessStateBaseData.APUSEDEFNKEY == NullDefault.IntDefault)
				{
					_applicationProcessStateBaseData.APUSEDEFNKEY = 1;
					_applicationProcessStateBaseData.SetNotNull("APUSEDEFNKEY");
				}
				result = GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref oChild, true);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IApplicationTypeBase)oChild).ApplicationTypeKey = _applicationProcessStateBaseData.APUSEDEFNKEY;
				}
				else if (oChild != null)
				{
					_applicationProcessStateBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)oChild).ApplicationTypeKey;
					InternalOnPropertyChanged("APUSEDEFNKEY", _applicationProcessStateBaseData.APUSEDEFNKEY);
				}				
				
				return ((IApplicationType)oChild);
			}
			set
			{ 
				if (CanAutoLoad("APUSEDEFNKEY")) LoadByKey();
				bool bChange = false;
				if ((value == null && _applicationProcessStateBaseData.APUSEDEFNKEY != NullDefault.IntDefault) ||
					(value != null && _applicationProcessStateBaseData.APUSEDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
				{
					_applicationProcessStateBaseData.SetDirty("APUSEDEFNKEY");
					bChange = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						// Set primary key value to null as well
						ProcessStateKey = NullDefault.IntDefault;
					}
				}
				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{					
					RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
					_applicationProcessStateBaseData.APUSEDEFNKEY = 1;										
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", value);
					_applicationProcessStateBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_applicationProcessStateBaseData.SetNotNull("APUSEDEFNKEY");

				if(bChange)
					InternalOnPropertyChanged("APUSEDEFNKEY", _applicationProcessStateBaseData.APUSEDEFNKEY);
			}
		}
        
		///<summary>
		/// Property for Code.
		///</summary>
		public virtual string Code
		{
			get
			{ 
				if (CanAutoLoad("CODE")) LoadByKey();
				return _applicationProcessStateBaseData.CODE;
			}
			
			set
			{ 
				if (CanAutoLoad("CODE")) LoadByKey();
				bool bChange = false;
				if (_applicationProcessStateBaseData.CODE != value)
				{
					_applicationProcessStateBaseData.SetDirty("CODE");
					bChange = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						// Set primary key value to null as well
						ProcessStateKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("CODE");
					_applicationProcessStateBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("CODE");
					_applicationProcessStateBaseData.CODE = value;
				}
				if(bChange)
					InternalOnPropertyChanged("CODE", _applicationProcessStateBaseData.CODE);
			}
		}
        
		///<summary>
		/// Property for Comments.
		///</summary>
		public virtual string Comments
		{
			get
			{ 
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _applicationProcessStateBaseData.COMMENTS;
			}
			
			set
			{ 
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				bool bChange = false;
				if (_applicationProcessStateBaseData.COMMENTS != value)
				{
					_applicationProcessStateBaseData.SetDirty("COMMENTS");
					bChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("COMMENTS");
					_applicationProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("COMMENTS");
					_applicationProcessStateBaseData.COMMENTS = value;
				}
				if(bChange)
					InternalOnPropertyChanged("COMMENTS", _applicationProcessStateBaseData.COMMENTS);
			}
		}
        
		///<summary>
		/// Property for Constraints.
		///</summary>
		public virtual IConstraintCollection Constraints
		{
			get
			{ 
				IComponent oChild;
				Result result = GetChild("Welririx.CDR.Use.ConstraintCollection", "Constraints", out oChild);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IConstraintCollectionBase)oChild).Milestone = _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY;
				}					
					
				return ((IConstraintCollection)oChild);
			}
		}
        
		///<summary>
		/// Property for DefaultNextState.
		///</summary>
		public virtual IApplicationProcessState DefaultNextState
		{
			get
			{ 
				if (CanAutoLoad("NEXTSTATEKEY")) LoadByKey();
				Result result = null;
				IComponent oChild = null;
				if (_applicationProcessStateBaseData.NEXTSTATEKEY == NullDefault.IntDefault)
				{
					_applicationProcessStateBaseData.NEXTSTATEKEY = 1;
					_applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
				}
				result = GetChild("Welririx.CDR.Use.ApplicationProcessState", "DefaultNextState", ref oChild, true);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IApplicationProcessStateBase)oChild).ProcessStateKey = _applicationProcessStateBaseData.NEXTSTATEKEY;
				}
				else if (oChild != null)
				{
					_applicationProcessStateBaseData.NEXTSTATEKEY = ((IApplicationProcessStateBase)oChild).ProcessStateKey;
					InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
				}				
				
				return ((IApplicationProcessState)oChild);
			}
			set
			{ 
				if (CanAutoLoad("NEXTSTATEKEY")) LoadByKey();
				bool bChange = false;
				if ((value == null && _applicationProcessStateBaseData.NEXTSTATEKEY != NullDefault.IntDefault) ||
					(value != null && _applicationProcessStateBaseData.NEXTSTATEKEY != ((IApplicationProcessStateBase)value).ProcessStateKey))
				{
					_applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
					bChange = true;
				}
				if (value == null || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{					
					RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "DefaultNextState");
					_applicationProcessStateBaseData.NEXTSTATEKEY = 1;										
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationProcessState", "DefaultNextState", value);
					_applicationProcessStateBaseData.NEXTSTATEKEY = ((IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");

				if(bChange)
					InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
			}
		}
        
		///<summary>
		/// Property for DisplayOrder.
		///</summary>
		public virtual int DisplayOrder
		{
			get
			{ 
				if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
				return _applicationProcessStateBaseData.DISPLAYORDER;
			}
			
			set
			{ 
				if (CanAutoLoad("DISPLAYORDER")) LoadByKey();
				bool bChange = false;
				if (_applicationProcessStateBaseData.DISPLAYORDER != value)
				{
					_applicationProcessStateBaseData.SetDirty("DISPLAYORDER");
					bChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("DISPLAYORDER");
					_applicationProcessStateBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("DISPLAYORDER");
					_applicationProcessStateBaseData.DISPLAYORDER = value;
				}
				if(bChange)
					InternalOnPropertyChanged("DISPLAYORDER", _applicationProcessStateBaseData.DISPLAYORDER);
			}
		}
        
		///<summary>
		/// Property for EffectiveDate.
		///</summary>
		public virtual DateTime EffectiveDate
		{
			get
			{ 
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _applicationProcessStateBaseData.EFFDATE;
			}
			
			set
			{ 
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				bool bChange = false;
				if (_applicationProcessStateBaseData.EFFDATE != value)
				{
					_applicationProcessStateBaseData.SetDirty("EFFDATE");
					bChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("EFFDATE");
					_applicationProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("EFFDATE");
					_applicationProcessStateBaseData.EFFDATE = value;
				}
				if(bChange)
					InternalOnPropertyChanged("EFFDATE", _applicationProcessStateBaseData.EFFDATE);
			}
		}
        
		///<summary>
		/// Property for ExpireDate.
		///</summary>
		public virtual DateTime ExpireDate
		{
			get
			{ 
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _applicationProcessStateBaseData.EXPDATE;
			}
			
			set
			{ 
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				bool bChange = false;
				if (_applicationProcessStateBaseData.EXPDATE != value)
				{
					_applicationProcessStateBaseData.SetDirty("EXPDATE");
					bChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("EXPDATE");
					_applicationProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("EXPDATE");
					_applicationProcessStateBaseData.EXPDATE = value;
				}
				if(bChange)
					InternalOnPropertyChanged("EXPDATE", _applicationProcessStateBaseData.EXPDATE);
			}
		}
        
		///<summary>
		/// Property for InspectionTypes.
		///</summary>
		public virtual IInspectionTypeCollection InspectionTypes
		{
			get
			{ 
				IComponent oChild;
				Result result = GetChild("Welririx.CDR.Use.InspectionTypeCollection", "InspectionTypes", out oChild);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IInspectionTypeCollectionBase)oChild).AddOnProcessState = _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY;
				}					
					
				return ((IInspectionTypeCollection)oChild);
			}
		}
        
		///<summary>
		/// Property for IsApplicationExpirationDateCalculationRequired.
		///</summary>
		public virtual bool IsApplicationExpirationDateCalculationRequired
		{
			get
			{ 
				if (CanAutoLoad("APPLEXPDATECALCREQD")) LoadByKey();
				return _applicationProcessStateBaseData.APPLEXPDATECALCREQD=="Y";
			}
			
			set
			{ 
				if (CanAutoLoad("APPLEXPDATECALCREQD")) LoadByKey();
				bool bChange = false;
				if (_applicationProcessStateBaseData.APPLEXPDATECALCREQD != ((value) ? "Y" : "N"))
				{
					_applicationProcessStateBaseData.SetDirty("APPLEXPDATECALCREQD");
					bChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("APPLEXPDATECALCREQD");
					_applicationProcessStateBaseData.APPLEXPDATECALCREQD = "N";
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("APPLEXPDATECALCREQD");
					_applicationProcessStateBaseData.APPLEXPDATECALCREQD = ((value) ? "Y" : "N");
				}
				if(bChange)
					InternalOnPropertyChanged("APPLEXPDATECALCREQD", _applicationProcessStateBaseData.APPLEXPDATECALCREQD);
			}
		}
        
		///<summary>
		/// Property for IsCompletedProcessState.
		///</summary>
		public virtual bool IsCompletedProcessState
		{
			get
			{ 
				if (CanAutoLoad("COMPLETEDSTATEFLAG")) LoadByKey();
				return _applicationProcessStateBaseData.COMPLETEDSTATEFLAG=="Y";
			}
			
			set
			{ 
				if (CanAutoLoad("COMPLETEDSTATEFLAG")) LoadByKey();
				bool bChange = false;
				if (_applicationProcessStateBaseData.COMPLETEDSTATEFLAG != ((value) ? "Y" : "N"))
				{
					_applicationProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
					bChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
					_applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
					_applicationProcessStateBaseData.COMPLETEDSTATEFLAG = ((value) ? "Y" : "N");
				}
				if(bChange)
					InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _applicationProcessStateBaseData.COMPLETEDSTATEFLAG);
			}
		}
        
		///<summary>
		/// Property for IsInitialProcessState.
		///</summary>
		public virtual bool IsInitialProcessState
		{
			get
			{ 
				if (CanAutoLoad("INITIALSTATEFLAG")) LoadByKey();
				return _applicationProcessStateBaseData.INITIALSTATEFLAG=="Y";
			}
			
			set
			{ 
				if (CanAutoLoad("INITIALSTATEFLAG")) LoadByKey();
				bool bChange = false;
				if (_applicationProcessStateBaseData.INITIALSTATEFLAG != ((value) ? "Y" : "N"))
				{
					_applicationProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
					bChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("INITIALSTATEFLAG");
					_applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
					_applicationProcessStateBaseData.INITIALSTATEFLAG = ((value) ? "Y" : "N");
				}
				if(bChange)
					InternalOnPropertyChanged("INITIALSTATEFLAG", _applicationProcessStateBaseData.INITIALSTATEFLAG);
			}
		}
        
		///<summary>
		/// Property for NextStateFormula.
		///</summary>
		public virtual IEventHandler NextStateFormula
		{
			get
			{ 
				if (CanAutoLoad("NEXTSTATEFRMLA")) LoadByKey();
				Result result = null;
				IComponent oChild = null;
				if (_applicationProcessStateBaseData.NEXTSTATEFRMLA == NullDefault.IntDefault)
				{
					_applicationProcessStateBaseData.NEXTSTATEFRMLA = 1;
					_applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
				}
				result = GetChild("Welririx.Core.EventHandler", "NextStateFormula", ref oChild, true);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IEventHandlerBase)oChild).HandlerKey = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
				}
				else if (oChild != null)
				{
					_applicationProcessStateBaseData.NEXTSTATEFRMLA = ((IEventHandlerBase)oChild).HandlerKey;
					InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
				}				
				
				return ((IEventHandler)oChild);
			}
			set
			{ 
				if (CanAutoLoad("NEXTSTATEFRMLA")) LoadByKey();
				bool bChange = false;
				if ((value == null && _applicationProcessStateBaseData.NEXTSTATEFRMLA != NullDefault.IntDefault) ||
					(value != null && _applicationProcessStateBaseData.NEXTSTATEFRMLA != ((IEventHandlerBase)value).HandlerKey))
				{
					_applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
					bChange = true;
				}
				if (value == null || ((IEventHandlerBase)value).HandlerKey == 0)
				{					
					RemoveChild("Welririx.Core.EventHandler", "NextStateFormula");
					_applicationProcessStateBaseData.NEXTSTATEFRMLA = 1;										
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "NextStateFormula", value);
					_applicationProcessStateBaseData.NEXTSTATEFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				_applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");

				if(bChange)
					InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
			}
		}
        
		///<summary>
		/// Property for ProcessStateKey.
		///</summary>
		public virtual int ProcessStateKey
		{
			get
			{ 
				return _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY;
			}
			
			set
			{ 
				bool bChange = false;
				bool bPrimaryChange = false;
				if (_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY != value)
				{
					_applicationProcessStateBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					bPrimaryChange = true;
					IsValid = false;
					IsLoaded = false;
					bChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("APUSEPROCESSSTATEKEY");
					_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY = value;
				}
				if (bChange)
					NotifyParent();
				if(bPrimaryChange)
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY);
			}
		}

		///<summary>
		/// Property for ProcessStateStatusChecks.
		///</summary>
		public virtual IProcessStateStatusCheckCollection ProcessStateStatusChecks
		{
			get
			{ 
				IComponent oChild;
				Result result = GetChild("Welririx.CDR.Use.ProcessStateStatusCheckCollection", "ProcessStateStatusChecks", out oChild);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IProcessStateStatusCheckCollectionBase)oChild).ProcessState = _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY;
				}					
					
				return ((IProcessStateStatusCheckCollection)oChild);
			}
		}
        
		///<summary>
		/// Property for ReviewTypes.
		///</summary>
		public virtual IReviewTypeCollection ReviewTypes
		{
			get
			{ 
				IComponent oChild;
				Result result = GetChild("Welririx.CDR.Use.ReviewTypeCollection", "ReviewTypes", out oChild);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IReviewTypeCollectionBase)oChild).AddOnProcessState = _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY;
				}					
					
				return ((IReviewTypeCollection)oChild);
			}
		}
        
		///<summary>
		/// Property for SetStatusDateOnce.
		///</summary>
		public virtual bool SetStatusDateOnce
		{
			get
			{ 
				if (CanAutoLoad("SETSTATDATE")) LoadByKey();
				return _applicationProcessStateBaseData.SETSTATDATE=="Y";
			}
			
			set
			{ 
				if (CanAutoLoad("SETSTATDATE")) LoadByKey();
				bool bChange = false;
				if (_applicationProcessStateBaseData.SETSTATDATE != ((value) ? "Y" : "N"))
				{
					_applicationProcessStateBaseData.SetDirty("SETSTATDATE");
					bChange = true;
				}
				if (IsEmptyValue(value))
				{
					_applicationProcessStateBaseData.SetNull("SETSTATDATE");
					_applicationProcessStateBaseData.SETSTATDATE = "N";
				}
				else
				{
					_applicationProcessStateBaseData.SetNotNull("SETSTATDATE");
					_applicationProcessStateBaseData.SETSTATDATE = ((value) ? "Y" : "N");
				}
				if(bChange)
					InternalOnPropertyChanged("SETSTATDATE", _applicationProcessStateBaseData.SETSTATDATE);
			}
		}
        
		///<summary>
		/// Property for UseApplicationStatus.
		///</summary>
		public virtual IStatusCode UseApplicationStatus
		{
			get
			{ 
				if (CanAutoLoad("USEAPPLSTATUS")) LoadByKey();
				Result result = null;
				IComponent oChild = null;
				if (_applicationProcessStateBaseData.USEAPPLSTATUS == NullDefault.StringDefault)
				{
					_applicationProcessStateBaseData.USEAPPLSTATUS = " ";
					_applicationProcessStateBaseData.SetNotNull("USEAPPLSTATUS");
				}
				result = GetChild("Welririx.CDR.Use.StatusCode", "UseApplicationStatus", ref oChild, true);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IComponentCode)oChild).Code = _applicationProcessStateBaseData.USEAPPLSTATUS;
				}
				else if (oChild != null)
				{
					_applicationProcessStateBaseData.USEAPPLSTATUS = ((IComponentCode)oChild).Code;
					InternalOnPropertyChanged("USEAPPLSTATUS", _applicationProcessStateBaseData.USEAPPLSTATUS);
				}				
				
				return ((IStatusCode)oChild);
			}
			set
			{ 
				if (CanAutoLoad("USEAPPLSTATUS")) LoadByKey();
				bool bChange = false;
				if ((value == null && _applicationProcessStateBaseData.USEAPPLSTATUS != NullDefault.StringDefault) ||
					(value != null && _applicationProcessStateBaseData.USEAPPLSTATUS != ((IComponentCode)value).Code))
				{
					_applicationProcessStateBaseData.SetDirty("USEAPPLSTATUS");
					bChange = true;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{					
					RemoveChild("Welririx.CDR.Use.StatusCode", "UseApplicationStatus");
					_applicationProcessStateBaseData.USEAPPLSTATUS = " ";										
				}
				else
				{
					SetChild("Welririx.CDR.Use.StatusCode", "UseApplicationStatus", value);
					_applicationProcessStateBaseData.USEAPPLSTATUS = ((IComponentCode)value).Code;
				}
				_applicationProcessStateBaseData.SetNotNull("USEAPPLSTATUS");

				if(bChange)
					InternalOnPropertyChanged("USEAPPLSTATUS", _applicationProcessStateBaseData.USEAPPLSTATUS);
			}
		}
        
		/// <summary>
		///	Property returning a boolean indicating if this object is effective. <see cref="Welririx.Core.Business.IReadOnlyComponent.IsEffective"/>
		/// </summary>
		public override bool IsEffective
		{
			get
			{
                if (ExpireDate != NullDefault.DateTimeDefault && ExpireDate.Date < DateTime.Now.Date)
                {
                    return false;
                }
                if (EffectiveDate != NullDefault.DateTimeDefault)
                {
                    return EffectiveDate.Date <= DateTime.Now.Date;
                }
				return true;
			}
		}

		/// <summary>
		/// Flags that indicate this object depends on optional attributes of the system.
		/// </summary>
		public override string SystemLicense
		{
			get
			{ 
				return "CDR Use";
			}
		}

		///<summary>
		/// Property for access to UnderlyingDataStore. This should not be called by the client.
		///</summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Special)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{ 
				return _applicationProcessStateBaseData;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Verify that all required properties are set.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result nestedResult = Result.Success;
			result = base.CheckAllRequired();
			if (this.ApplicationType != null)
				nestedResult = this.ApplicationType.CheckRequiredIDs();
            if (this.ApplicationType.IsNullRec || IsNull("APUSEDEFNKEY") || !nestedResult.IsSuccess)
            {
                result = result.Add(nestedResult);
                result = result.Add(new Result(4212000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] { "ApplicationType", "ApplicationProcessState" })));
            }

			if (IsNull("APUSEPROCESSSTATEKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Dirty)
                result = result.Add(new Result(4212002, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessStateKey", "ApplicationProcessState" })));

			return result;
		}

		/// <summary>
		/// This will check to see if all of the locked children of this component still exist in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result nestedResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (this.ApplicationType != null)
			{
				nestedResult = this.ApplicationType.CheckInDatabase();
				if (!nestedResult.IsSuccess)
				{
					result = result.Add(new Result(4212001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" })));
					result = result.Add(nestedResult);
				}
				else if (IsDirty("APUSEDEFNKEY") && !this.ApplicationType.IsEffective && ((IReadOnlyComponent)this.ApplicationType).IsLoaded)
				{
					result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" })));
				}
				else
				{
					this.ApplicationType = this.ApplicationType;
				}
			}
            
			if (DefaultNextState != null)
			{
				nestedResult = DefaultNextState.CheckInDatabase();
				if (!nestedResult.IsSuccess)
				{
					result = result.Add(new Result(4212004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "DefaultNextState" })));
					result = result.Add(nestedResult);
				}
				else if (IsDirty("NEXTSTATEKEY") && !DefaultNextState.IsEffective && ((IReadOnlyComponent)DefaultNextState).IsLoaded)
				{
					result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "DefaultNextState" })));
				}
				else
				{
					DefaultNextState = DefaultNextState;
				}
			}
            
			if (NextStateFormula != null)
			{
				nestedResult = NextStateFormula.CheckInDatabase();
				if (!nestedResult.IsSuccess)
				{
					result = result.Add(new Result(4212003, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "NextStateFormula" })));
					result = result.Add(nestedResult);
				}
				else if (IsDirty("NEXTSTATEFRMLA") && !NextStateFormula.IsEffective && ((IReadOnlyComponent)NextStateFormula).IsLoaded)
				{
					result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "NextStateFormula" })));
				}
				else
				{
					NextStateFormula = NextStateFormula;
				}
			}
            
			if (UseApplicationStatus != null)
			{
				nestedResult = UseApplicationStatus.CheckInDatabase();
				if (!nestedResult.IsSuccess)
				{
					result = result.Add(new Result(4212005, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "UseApplicationStatus" })));
					result = result.Add(nestedResult);
				}
				else if (IsDirty("USEAPPLSTATUS") && !UseApplicationStatus.IsEffective && ((IReadOnlyComponent)UseApplicationStatus).IsLoaded)
				{
					result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "UseApplicationStatus" })));
				}
				else
				{
					UseApplicationStatus = UseApplicationStatus;
				}
			}
            
			return result;
		}

		/// <summary>
		/// 	Get value for the property specified by string.
		/// </summary>
		/// <param name="name" type="string">
		///     <para>
		/// Name of the property to be retrieved.
		///     </para>
		/// </param>
		/// <returns>
		///     <para>
		/// Value of the property.
		///     </para>
		/// </returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.ADDBY;
					break;

				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.ADDDTTM;
					break;

				case "APPLEXPDATECALCREQD": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.APPLEXPDATECALCREQD;
					break;

				case "APUSEDEFNKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.APUSEDEFNKEY;
					break;

				case "APUSEPROCESSSTATEKEY": 
					oValue = _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY;
					break;

				case "CODE": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.CODE;
					break;

				case "COMMENTS": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.COMMENTS;
					break;

				case "COMMENTS_SEARCH": 
					oValue = _applicationProcessStateBaseData.COMMENTS_SEARCH;
					break;

				case "COMPLETEDSTATEFLAG": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.COMPLETEDSTATEFLAG;
					break;

				case "DISPLAYORDER": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.DISPLAYORDER;
					break;

				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.EFFDATE;
					break;

				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.EXPDATE;
					break;

				case "INITIALSTATEFLAG": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.INITIALSTATEFLAG;
					break;

				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.MODBY;
					break;

				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.MODDTTM;
					break;

				case "NEXTSTATEFRMLA": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.NEXTSTATEFRMLA;
					break;

				case "NEXTSTATEKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.NEXTSTATEKEY;
					break;

				case "SETSTATDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.SETSTATDATE;
					break;

				case "STAT": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.STAT;
					break;

				case "STATDATETYPE": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.STATDATETYPE;
					break;

				case "USEAPPLSTATUS": 
					if (CanAutoLoad(name)) LoadByKey();
					oValue = _applicationProcessStateBaseData.USEAPPLSTATUS;
					break;

				default: 
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}
        
		/// <summary>Used to cache the relationship metadata for quicker lookup.</summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			#region FK_USEPROCESSSTATE_USEDFNKEY1
			if(!(oFKRelationships.ContainsKey("FK_USEPROCESSSTATE_USEDFNKEY1")))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_USEPROCESSSTATE_USEDFNKEY";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				oRelation.FromKey = "APUSEDEFNKEY";
				oRelation.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
				oRelation.ToKey = "APUSEDEFNKEY";
				oRelation.CommonID = "ApplicationProcessStates";
				oFKRelationships.Add("FK_USEPROCESSSTATE_USEDFNKEY1", oRelation); 
			}
			#endregion
            
			#region FK_USEPROCSTATE_NEXTSTATEKEY1
			if(!(oFKRelationships.ContainsKey("FK_USEPROCSTATE_NEXTSTATEKEY1")))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_USEPROCSTATE_NEXTSTATEKEY";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				oRelation.FromKey = "NEXTSTATEKEY";
				oRelation.ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				oRelation.ToKey = "APUSEPROCESSSTATEKEY";
				oRelation.CommonID = "ProcessStates";
				oFKRelationships.Add("FK_USEPROCSTATE_NEXTSTATEKEY1", oRelation); 
			}
			#endregion
            
			#region FK_USEPROCESSSTATE_NXTSTFRMLA1
			if(!(oFKRelationships.ContainsKey("FK_USEPROCESSSTATE_NXTSTFRMLA1")))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_USEPROCESSSTATE_NXTSTFRMLA";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				oRelation.FromKey = "NEXTSTATEFRMLA";
				oRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				oRelation.ToKey = "HANDLERKEY";
				oRelation.CommonID = "ApplicationProcessState";
				oFKRelationships.Add("FK_USEPROCESSSTATE_NXTSTFRMLA1", oRelation); 
			}
			#endregion
            
			#region FK_USEPROCESSSTATE_STATUS1
			if(!(oFKRelationships.ContainsKey("FK_USEPROCESSSTATE_STATUS1")))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_USEPROCESSSTATE_STATUS";
				oRelation.FromProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				oRelation.FromKey = "USEAPPLSTATUS";
				oRelation.ToProdFamAndTable = "CDR.Use.USESTATUSCODE";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "UseApplicationStatus";
				oFKRelationships.Add("FK_USEPROCESSSTATE_STATUS1", oRelation); 
			}
			#endregion
            
			return result;
		}

		/// <summary>
		/// Get table schema. 
		/// </summary>
		/// <param name="oTable"> Schema table [out]. </param>
		/// <returns>The <see cref="Result"/> of attempting to get the schema table.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();					
						oTable.Name = "USEPROCESSSTATE";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ApplicationProcessState";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.ApplicationProcessState";
						oTable.TableType = TableType.Miscellaneous;
					
						// Column ADDBY Attributes.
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
						oTable.Columns.Add("ADDBY", col_ADDBY);
					
						// Column ADDDTTM Attributes.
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
						oTable.Columns.Add("ADDDTTM", col_ADDDTTM);
					
						// Column STAT Attributes.
						SchemaColumn col_STAT = new SchemaColumn();
						col_STAT.Name = "STAT";
						col_STAT.CommonID = "ApplicationStatus";
						col_STAT.DataType = "V";
						col_STAT.ParentObject = oTable;
						col_STAT.Length = 1;
						col_STAT.UseSearchOrder = 0;
						col_STAT.ShowSearchOrder = 0;
						col_STAT.DefaultValue = "";
						col_STAT.HasCheckConstraint = true;
						oTable.Columns.Add("STAT", col_STAT);
					
						// Column STATDATETYPE Attributes.
						SchemaColumn col_STATDATETYPE = new SchemaColumn();
						col_STATDATETYPE.Name = "STATDATETYPE";
						col_STATDATETYPE.CommonID = "ApplicationStatusDateType";
						col_STATDATETYPE.DataType = "I";
						col_STATDATETYPE.ParentObject = oTable;
						col_STATDATETYPE.Length = 0;
						col_STATDATETYPE.UseSearchOrder = 0;
						col_STATDATETYPE.ShowSearchOrder = 0;
						col_STATDATETYPE.DefaultValue = "";
						col_STATDATETYPE.HasCheckConstraint = true;
						oTable.Columns.Add("STATDATETYPE", col_STATDATETYPE);
					
						// Column APUSEDEFNKEY Attributes.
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
						col_APUSEDEFNKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationType");
						oTable.Columns.Add("APUSEDEFNKEY", col_APUSEDEFNKEY);
					
						// Column CODE Attributes.
						SchemaColumn col_CODE = new SchemaColumn();
						col_CODE.Name = "CODE";
						col_CODE.CommonID = "Code";
						col_CODE.DataType = "V";
						col_CODE.ParentObject = oTable;
						col_CODE.Length = 30;
						col_CODE.UseSearchOrder = 1;
						col_CODE.ShowSearchOrder = 1;
						col_CODE.DefaultValue = "";
						col_CODE.HasCheckConstraint = false;
						col_CODE.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("CODE", col_CODE);
					
						// Column COMMENTS Attributes.
						SchemaColumn col_COMMENTS = new SchemaColumn();
						col_COMMENTS.Name = "COMMENTS";
						col_COMMENTS.CommonID = "Comments";
						col_COMMENTS.DataType = "L";
						col_COMMENTS.ParentObject = oTable;
						col_COMMENTS.Length = 0;
						col_COMMENTS.UseSearchOrder = 0;
						col_COMMENTS.ShowSearchOrder = 4;
						col_COMMENTS.DefaultValue = "";
						col_COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", col_COMMENTS);
					
						// Column COMMENTS_SEARCH Attributes.
						SchemaColumn col_COMMENTS_SEARCH = new SchemaColumn();
						col_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						col_COMMENTS_SEARCH.CommonID = "";
						col_COMMENTS_SEARCH.DataType = "V";
						col_COMMENTS_SEARCH.ParentObject = oTable;
						col_COMMENTS_SEARCH.Length = 2000;
						col_COMMENTS_SEARCH.UseSearchOrder = 0;
						col_COMMENTS_SEARCH.ShowSearchOrder = 0;
						col_COMMENTS_SEARCH.DefaultValue = "";
						col_COMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", col_COMMENTS_SEARCH);
					
						// Column NEXTSTATEKEY Attributes.
						SchemaColumn col_NEXTSTATEKEY = new SchemaColumn();
						col_NEXTSTATEKEY.Name = "NEXTSTATEKEY";
						col_NEXTSTATEKEY.CommonID = "DefaultNextState";
						col_NEXTSTATEKEY.DataType = "I";
						col_NEXTSTATEKEY.ParentObject = oTable;
						col_NEXTSTATEKEY.Length = 0;
						col_NEXTSTATEKEY.UseSearchOrder = 0;
						col_NEXTSTATEKEY.ShowSearchOrder = 0;
						col_NEXTSTATEKEY.DefaultValue = "1";
						col_NEXTSTATEKEY.HasCheckConstraint = false;
						col_NEXTSTATEKEY.FKey = "CDR.Use.USEPROCESSSTATE";
						col_NEXTSTATEKEY.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
						col_NEXTSTATEKEY.FKeyColName = "APUSEPROCESSSTATEKEY";
						oTable.Columns.Add("NEXTSTATEKEY", col_NEXTSTATEKEY);
					
						// Column DISPLAYORDER Attributes.
						SchemaColumn col_DISPLAYORDER = new SchemaColumn();
						col_DISPLAYORDER.Name = "DISPLAYORDER";
						col_DISPLAYORDER.CommonID = "DisplayOrder";
						col_DISPLAYORDER.DataType = "I";
						col_DISPLAYORDER.ParentObject = oTable;
						col_DISPLAYORDER.Length = 0;
						col_DISPLAYORDER.UseSearchOrder = 0;
						col_DISPLAYORDER.ShowSearchOrder = 0;
						col_DISPLAYORDER.DefaultValue = "0";
						col_DISPLAYORDER.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", col_DISPLAYORDER);
					
						// Column EFFDATE Attributes.
						SchemaColumn col_EFFDATE = new SchemaColumn();
						col_EFFDATE.Name = "EFFDATE";
						col_EFFDATE.CommonID = "EffectiveDate";
						col_EFFDATE.DataType = "T";
						col_EFFDATE.ParentObject = oTable;
						col_EFFDATE.Length = 0;
						col_EFFDATE.UseSearchOrder = 0;
						col_EFFDATE.ShowSearchOrder = 2;
						col_EFFDATE.DefaultValue = "";
						col_EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", col_EFFDATE);
					
						// Column EXPDATE Attributes.
						SchemaColumn col_EXPDATE = new SchemaColumn();
						col_EXPDATE.Name = "EXPDATE";
						col_EXPDATE.CommonID = "ExpireDate";
						col_EXPDATE.DataType = "T";
						col_EXPDATE.ParentObject = oTable;
						col_EXPDATE.Length = 0;
						col_EXPDATE.UseSearchOrder = 0;
						col_EXPDATE.ShowSearchOrder = 3;
						col_EXPDATE.DefaultValue = "";
						col_EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", col_EXPDATE);
					
						// Column APPLEXPDATECALCREQD Attributes.
						SchemaColumn col_APPLEXPDATECALCREQD = new SchemaColumn();
						col_APPLEXPDATECALCREQD.Name = "APPLEXPDATECALCREQD";
						col_APPLEXPDATECALCREQD.CommonID = "IsApplicationExpirationDateCalculationRequired";
						col_APPLEXPDATECALCREQD.DataType = "V";
						col_APPLEXPDATECALCREQD.ParentObject = oTable;
						col_APPLEXPDATECALCREQD.Length = 1;
						col_APPLEXPDATECALCREQD.UseSearchOrder = 0;
						col_APPLEXPDATECALCREQD.ShowSearchOrder = 0;
						col_APPLEXPDATECALCREQD.DefaultValue = "N";
						col_APPLEXPDATECALCREQD.HasCheckConstraint = true;
						oTable.Columns.Add("APPLEXPDATECALCREQD", col_APPLEXPDATECALCREQD);
					
						// Column COMPLETEDSTATEFLAG Attributes.
						SchemaColumn col_COMPLETEDSTATEFLAG = new SchemaColumn();
						col_COMPLETEDSTATEFLAG.Name = "COMPLETEDSTATEFLAG";
						col_COMPLETEDSTATEFLAG.CommonID = "IsCompletedProcessState";
						col_COMPLETEDSTATEFLAG.DataType = "V";
						col_COMPLETEDSTATEFLAG.ParentObject = oTable;
						col_COMPLETEDSTATEFLAG.Length = 1;
						col_COMPLETEDSTATEFLAG.UseSearchOrder = 0;
						col_COMPLETEDSTATEFLAG.ShowSearchOrder = 0;
						col_COMPLETEDSTATEFLAG.DefaultValue = "N";
						col_COMPLETEDSTATEFLAG.HasCheckConstraint = true;
						oTable.Columns.Add("COMPLETEDSTATEFLAG", col_COMPLETEDSTATEFLAG);
					
						// Column INITIALSTATEFLAG Attributes.
						SchemaColumn col_INITIALSTATEFLAG = new SchemaColumn();
						col_INITIALSTATEFLAG.Name = "INITIALSTATEFLAG";
						col_INITIALSTATEFLAG.CommonID = "IsInitialProcessState";
						col_INITIALSTATEFLAG.DataType = "V";
						col_INITIALSTATEFLAG.ParentObject = oTable;
						col_INITIALSTATEFLAG.Length = 1;
						col_INITIALSTATEFLAG.UseSearchOrder = 0;
						col_INITIALSTATEFLAG.ShowSearchOrder = 0;
						col_INITIALSTATEFLAG.DefaultValue = "N";
						col_INITIALSTATEFLAG.HasCheckConstraint = true;
						oTable.Columns.Add("INITIALSTATEFLAG", col_INITIALSTATEFLAG);
					
						// Column MODBY Attributes.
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
						oTable.Columns.Add("MODBY", col_MODBY);
					
						// Column MODDTTM Attributes.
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
						oTable.Columns.Add("MODDTTM", col_MODDTTM);
					
						// Column NEXTSTATEFRMLA Attributes.
						SchemaColumn col_NEXTSTATEFRMLA = new SchemaColumn();
						col_NEXTSTATEFRMLA.Name = "NEXTSTATEFRMLA";
						col_NEXTSTATEFRMLA.CommonID = "NextStateFormula";
						col_NEXTSTATEFRMLA.DataType = "I";
						col_NEXTSTATEFRMLA.ParentObject = oTable;
						col_NEXTSTATEFRMLA.Length = 0;
						col_NEXTSTATEFRMLA.UseSearchOrder = 0;
						col_NEXTSTATEFRMLA.ShowSearchOrder = 0;
						col_NEXTSTATEFRMLA.DefaultValue = "1";
						col_NEXTSTATEFRMLA.HasCheckConstraint = false;
						col_NEXTSTATEFRMLA.FKey = "Core.EVENTHANDLER";
						col_NEXTSTATEFRMLA.FKeyAsCommonID = "Core.EventHandler";
						col_NEXTSTATEFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("NEXTSTATEFRMLA", col_NEXTSTATEFRMLA);
					
						// Column APUSEPROCESSSTATEKEY Attributes.
						SchemaColumn col_APUSEPROCESSSTATEKEY = new SchemaColumn();
						col_APUSEPROCESSSTATEKEY.Name = "APUSEPROCESSSTATEKEY";
						col_APUSEPROCESSSTATEKEY.CommonID = "ProcessStateKey";
						col_APUSEPROCESSSTATEKEY.DataType = "I";
						col_APUSEPROCESSSTATEKEY.ParentObject = oTable;
						col_APUSEPROCESSSTATEKEY.Length = 0;
						col_APUSEPROCESSSTATEKEY.UseSearchOrder = 0;
						col_APUSEPROCESSSTATEKEY.ShowSearchOrder = 0;
						col_APUSEPROCESSSTATEKEY.DefaultValue = "";
						col_APUSEPROCESSSTATEKEY.HasCheckConstraint = false;
						col_APUSEPROCESSSTATEKEY.Key = "PRIMARY";
						col_APUSEPROCESSSTATEKEY.RefTable = "ZEQ_USEPROCESSSTATE";
						oTable.PrimaryKeyColl.Add("APUSEPROCESSSTATEKEY");
						oTable.Columns.Add("APUSEPROCESSSTATEKEY", col_APUSEPROCESSSTATEKEY);
					
						// Column SETSTATDATE Attributes.
						SchemaColumn col_SETSTATDATE = new SchemaColumn();
						col_SETSTATDATE.Name = "SETSTATDATE";
						col_SETSTATDATE.CommonID = "SetStatusDateOnce";
						col_SETSTATDATE.DataType = "V";
						col_SETSTATDATE.ParentObject = oTable;
						col_SETSTATDATE.Length = 1;
						col_SETSTATDATE.UseSearchOrder = 0;
						col_SETSTATDATE.ShowSearchOrder = 0;
						col_SETSTATDATE.DefaultValue = "";
						col_SETSTATDATE.HasCheckConstraint = true;
						oTable.Columns.Add("SETSTATDATE", col_SETSTATDATE);
					
						// Column USEAPPLSTATUS Attributes.
						SchemaColumn col_USEAPPLSTATUS = new SchemaColumn();
						col_USEAPPLSTATUS.Name = "USEAPPLSTATUS";
						col_USEAPPLSTATUS.CommonID = "UseApplicationStatus";
						col_USEAPPLSTATUS.DataType = "V";
						col_USEAPPLSTATUS.ParentObject = oTable;
						col_USEAPPLSTATUS.Length = 10;
						col_USEAPPLSTATUS.UseSearchOrder = 0;
						col_USEAPPLSTATUS.ShowSearchOrder = 0;
						col_USEAPPLSTATUS.DefaultValue = " ";
						col_USEAPPLSTATUS.HasCheckConstraint = false;
						col_USEAPPLSTATUS.FKey = "CDR.Use.USESTATUSCODE";
						col_USEAPPLSTATUS.FKeyAsCommonID = "CDR.Use.StatusCode";
						col_USEAPPLSTATUS.FKeyColName = "CODE";
						oTable.Columns.Add("USEAPPLSTATUS", col_USEAPPLSTATUS);
					
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// gets the name of the table of a FK CommonID
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Constraints") == 0)
				return "CDR.Use.Constraint";
			if (sFKCommonID.CompareTo("InspectionTypes") == 0)
				return "CDR.Use.InspectionType";
			if (sFKCommonID.CompareTo("ProcessStateStatusChecks") == 0)
				return "CDR.Use.ProcessStateStatusCheck";
			if (sFKCommonID.CompareTo("ReviewTypes") == 0)
				return "CDR.Use.ReviewType";
			return null;
		}
		/// <summary>
		/// Get the schema table for the component.
		/// </summary>
		/// <param name="oTable"> Schema table [out]. </param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// Set a property to the specifed value.
		/// </summary>
		/// <param name="name" type="string">
		///     <para>
		/// Name of the property.
		///     </para>
		/// </param>
		/// <param name="value" type="object">
		///     <para>
		/// Value of the property.
		///     </para>
		/// </param>
		/// <returns>
		///     <para>
		/// The <see cref="Result"/> of attempting to set the value
		///     </para>
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success; 
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.ADDBY)
						{
							_applicationProcessStateBaseData.SetDirty("ADDBY");
							_applicationProcessStateBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _applicationProcessStateBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "ADDDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime) // Test whether "value" is defined as a DateTime...
					{
						if ((DateTime)value != _applicationProcessStateBaseData.ADDDTTM)
						{
							_applicationProcessStateBaseData.SetDirty("ADDDTTM");
							_applicationProcessStateBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applicationProcessStateBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "APPLEXPDATECALCREQD": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.APPLEXPDATECALCREQD)
						{
							_applicationProcessStateBaseData.SetDirty("APPLEXPDATECALCREQD");
							_applicationProcessStateBaseData.APPLEXPDATECALCREQD = (string)value;
							InternalOnPropertyChanged("APPLEXPDATECALCREQD", _applicationProcessStateBaseData.APPLEXPDATECALCREQD);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("APPLEXPDATECALCREQD");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("APPLEXPDATECALCREQD");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "APUSEDEFNKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) // Test whether "value" is defined as a int...
					{
						if ((int)value != _applicationProcessStateBaseData.APUSEDEFNKEY)
						{
							_applicationProcessStateBaseData.SetDirty("APUSEDEFNKEY");
							IsValid = false;
							_applicationProcessStateBaseData.APUSEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APUSEDEFNKEY", _applicationProcessStateBaseData.APUSEDEFNKEY);
							if(IsEmptyValue(value))
							{
								// Set primary key value to null as well
								SetDataValue("APUSEPROCESSSTATEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("APUSEDEFNKEY");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("APUSEDEFNKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "APUSEPROCESSSTATEKEY": 
					if (value is int) // Test whether "value" is defined as a int...
					{
						if ((int)value != _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY)
						{
							_applicationProcessStateBaseData.SetDirty("APUSEPROCESSSTATEKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _applicationProcessStateBaseData.APUSEPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("APUSEPROCESSSTATEKEY");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "CODE": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.CODE)
						{
							_applicationProcessStateBaseData.SetDirty("CODE");
							IsValid = false;
							_applicationProcessStateBaseData.CODE = (string)value;
							InternalOnPropertyChanged("CODE", _applicationProcessStateBaseData.CODE);
							if(IsEmptyValue(value))
							{
								// Set primary key value to null as well
								SetDataValue("APUSEPROCESSSTATEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("CODE");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "COMMENTS": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.COMMENTS)
						{
							_applicationProcessStateBaseData.SetDirty("COMMENTS");
							_applicationProcessStateBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _applicationProcessStateBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("COMMENTS");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "COMMENTS_SEARCH": 
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.COMMENTS_SEARCH)
						{
							_applicationProcessStateBaseData.SetDirty("COMMENTS_SEARCH");
							_applicationProcessStateBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _applicationProcessStateBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "COMPLETEDSTATEFLAG": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.COMPLETEDSTATEFLAG)
						{
							_applicationProcessStateBaseData.SetDirty("COMPLETEDSTATEFLAG");
							_applicationProcessStateBaseData.COMPLETEDSTATEFLAG = (string)value;
							InternalOnPropertyChanged("COMPLETEDSTATEFLAG", _applicationProcessStateBaseData.COMPLETEDSTATEFLAG);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("COMPLETEDSTATEFLAG");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("COMPLETEDSTATEFLAG");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "DISPLAYORDER": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) // Test whether "value" is defined as a int...
					{
						if ((int)value != _applicationProcessStateBaseData.DISPLAYORDER)
						{
							_applicationProcessStateBaseData.SetDirty("DISPLAYORDER");
							_applicationProcessStateBaseData.DISPLAYORDER = (int)value;
							InternalOnPropertyChanged("DISPLAYORDER", _applicationProcessStateBaseData.DISPLAYORDER);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("DISPLAYORDER");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "EFFDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime) // Test whether "value" is defined as a DateTime...
					{
						if ((DateTime)value != _applicationProcessStateBaseData.EFFDATE)
						{
							_applicationProcessStateBaseData.SetDirty("EFFDATE");
							_applicationProcessStateBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _applicationProcessStateBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("EFFDATE");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "EXPDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime) // Test whether "value" is defined as a DateTime...
					{
						if ((DateTime)value != _applicationProcessStateBaseData.EXPDATE)
						{
							_applicationProcessStateBaseData.SetDirty("EXPDATE");
							_applicationProcessStateBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _applicationProcessStateBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("EXPDATE");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "INITIALSTATEFLAG": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.INITIALSTATEFLAG)
						{
							_applicationProcessStateBaseData.SetDirty("INITIALSTATEFLAG");
							_applicationProcessStateBaseData.INITIALSTATEFLAG = (string)value;
							InternalOnPropertyChanged("INITIALSTATEFLAG", _applicationProcessStateBaseData.INITIALSTATEFLAG);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("INITIALSTATEFLAG");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("INITIALSTATEFLAG");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "MODBY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.MODBY)
						{
							_applicationProcessStateBaseData.SetDirty("MODBY");
							_applicationProcessStateBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _applicationProcessStateBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("MODBY");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "MODDTTM": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime) // Test whether "value" is defined as a DateTime...
					{
						if ((DateTime)value != _applicationProcessStateBaseData.MODDTTM)
						{
							_applicationProcessStateBaseData.SetDirty("MODDTTM");
							_applicationProcessStateBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applicationProcessStateBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;

				case "NEXTSTATEFRMLA": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) // Test whether "value" is defined as a int...
					{
						if ((int)value != _applicationProcessStateBaseData.NEXTSTATEFRMLA)
						{
							_applicationProcessStateBaseData.SetDirty("NEXTSTATEFRMLA");
							_applicationProcessStateBaseData.NEXTSTATEFRMLA = (int)value;
							InternalOnPropertyChanged("NEXTSTATEFRMLA", _applicationProcessStateBaseData.NEXTSTATEFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("NEXTSTATEFRMLA");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("NEXTSTATEFRMLA");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "NEXTSTATEKEY": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int) // Test whether "value" is defined as a int...
					{
						if ((int)value != _applicationProcessStateBaseData.NEXTSTATEKEY)
						{
							_applicationProcessStateBaseData.SetDirty("NEXTSTATEKEY");
							_applicationProcessStateBaseData.NEXTSTATEKEY = (int)value;
							InternalOnPropertyChanged("NEXTSTATEKEY", _applicationProcessStateBaseData.NEXTSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("NEXTSTATEKEY");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("NEXTSTATEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "SETSTATDATE": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.SETSTATDATE)
						{
							_applicationProcessStateBaseData.SetDirty("SETSTATDATE");
							_applicationProcessStateBaseData.SETSTATDATE = (string)value;
							InternalOnPropertyChanged("SETSTATDATE", _applicationProcessStateBaseData.SETSTATDATE);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("SETSTATDATE");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("SETSTATDATE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "STAT": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is ApplicationStatus)// Test whether "value" is defined as our enum type...
					{
						SetProperty("ApplicationStatus", value);
					}
					else if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.STAT)
						{
							_applicationProcessStateBaseData.SetDirty("STAT");
							_applicationProcessStateBaseData.STAT = (string)value;
							InternalOnPropertyChanged("STAT", _applicationProcessStateBaseData.STAT);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("STAT");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("STAT");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				case "STATDATETYPE": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is UseStatusDate)// Test whether "value" is defined as our enum type...
					{
						SetProperty("ApplicationStatusDateType", (UseStatusDate)value);
					}
					else if (value is int) // Test whether "value" is defined as a int...
					{
						if ((int)value != _applicationProcessStateBaseData.STATDATETYPE)
						{
							_applicationProcessStateBaseData.SetDirty("STATDATETYPE");
							_applicationProcessStateBaseData.STATDATETYPE = (int)value;
							InternalOnPropertyChanged("STATDATETYPE", _applicationProcessStateBaseData.STATDATETYPE);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("STATDATETYPE");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("STATDATETYPE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "USEAPPLSTATUS": 
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string) // Test whether "value" is defined as a string...
					{
						if ((string)value != _applicationProcessStateBaseData.USEAPPLSTATUS)
						{
							_applicationProcessStateBaseData.SetDirty("USEAPPLSTATUS");
							_applicationProcessStateBaseData.USEAPPLSTATUS = (string)value;
							InternalOnPropertyChanged("USEAPPLSTATUS", _applicationProcessStateBaseData.USEAPPLSTATUS);
						}
						if (IsEmptyValue(value))
						{
							_applicationProcessStateBaseData.SetNull("USEAPPLSTATUS");
						}
						else
						{
							_applicationProcessStateBaseData.SetNotNull("USEAPPLSTATUS");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;

				default: 
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Set database column properties to their default values. 
		/// </summary>
		public override void SetDefaultValues()
		{
			_applicationProcessStateBaseData.ADDBY = NullDefault.StringDefault;
			_applicationProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationProcessStateBaseData.APPLEXPDATECALCREQD = "N";
			_applicationProcessStateBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
			_applicationProcessStateBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
			_applicationProcessStateBaseData.CODE = NullDefault.StringDefault;
			_applicationProcessStateBaseData.COMMENTS = NullDefault.StringDefault;
			_applicationProcessStateBaseData.COMPLETEDSTATEFLAG = "N";
			_applicationProcessStateBaseData.DISPLAYORDER = 0;
			_applicationProcessStateBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicationProcessStateBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicationProcessStateBaseData.INITIALSTATEFLAG = "N";
			_applicationProcessStateBaseData.MODBY = NullDefault.StringDefault;
			_applicationProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationProcessStateBaseData.NEXTSTATEFRMLA = NullDefault.IntDefault;
			_applicationProcessStateBaseData.NEXTSTATEKEY = NullDefault.IntDefault;
			_applicationProcessStateBaseData.SETSTATDATE = NullDefault.StringDefault;
			_applicationProcessStateBaseData.STAT = NullDefault.StringDefault;
			_applicationProcessStateBaseData.STATDATETYPE = NullDefault.IntDefault;
			_applicationProcessStateBaseData.USEAPPLSTATUS = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion

	  	#region Private Variables

		protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
		private ApplicationProcessStateBaseData _applicationProcessStateBaseData = new ApplicationProcessStateBaseData();

		#endregion

		#region Embedded Types

		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationProcessStateBaseData : ComponentData<ApplicationProcessStateBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string APPLEXPDATECALCREQD;
			public int APUSEDEFNKEY;
			public int APUSEPROCESSSTATEKEY;
			public string CODE;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string COMPLETEDSTATEFLAG;
			public int DISPLAYORDER;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string INITIALSTATEFLAG;
			public string MODBY;
			public DateTime MODDTTM;
			public int NEXTSTATEFRMLA;
			public int NEXTSTATEKEY;
			public string SETSTATDATE;
			public string STAT;
			public int STATDATETYPE;
			public string USEAPPLSTATUS;

			#region Constructors
			public ApplicationProcessStateBaseData()
				:base(21)
			{
			}
			
			#endregion
			
            #region Public methods
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APPLEXPDATECALCREQD":
						index = 2;
						break;
					case "APUSEDEFNKEY":
						index = 3;
						break;
					case "APUSEPROCESSSTATEKEY":
						index = 4;
						break;
					case "CODE":
						index = 5;
						break;
					case "COMMENTS":
						index = 6;
						break;
					case "COMMENTS_SEARCH":
						index = 7;
						break;
					case "COMPLETEDSTATEFLAG":
						index = 8;
						break;
					case "DISPLAYORDER":
						index = 9;
						break;
					case "EFFDATE":
						index = 10;
						break;
					case "EXPDATE":
						index = 11;
						break;
					case "INITIALSTATEFLAG":
						index = 12;
						break;
					case "MODBY":
						index = 13;
						break;
					case "MODDTTM":
						index = 14;
						break;
					case "NEXTSTATEFRMLA":
						index = 15;
						break;
					case "NEXTSTATEKEY":
						index = 16;
						break;
					case "SETSTATDATE":
						index = 17;
						break;
					case "STAT":
						index = 18;
						break;
					case "STATDATETYPE":
						index = 19;
						break;
					case "USEAPPLSTATUS":
						index = 20;
						break;
				}
				return index;
			}
            #endregion

            #region protected methods
            protected override void Copy(ApplicationProcessStateBaseData from, ApplicationProcessStateBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLEXPDATECALCREQD = from.APPLEXPDATECALCREQD;
				to.APUSEDEFNKEY = from.APUSEDEFNKEY;
				to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
				to.CODE = from.CODE;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMPLETEDSTATEFLAG = from.COMPLETEDSTATEFLAG;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INITIALSTATEFLAG = from.INITIALSTATEFLAG;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEXTSTATEFRMLA = from.NEXTSTATEFRMLA;
				to.NEXTSTATEKEY = from.NEXTSTATEKEY;
				to.SETSTATDATE = from.SETSTATDATE;
				to.STAT = from.STAT;
				to.STATDATETYPE = from.STATDATETYPE;
				to.USEAPPLSTATUS = from.USEAPPLSTATUS;
			}
			#endregion
		}
		#endregion
	}
	#endregion
}
