using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	namespace Use
	{
		/// <summary>
		/// Generated base class for <see cref="Welririx.CDR.Use.FeeType"/> component.
		/// </summary>
		/// <remarks>
		/// This type inherits from <see cref="Welririx.Core.Business.Component"/> and partially implements <see cref="Welririx.CDR.Use.IFeeTypeBase"/> . 
		/// <para>
		/// When customizing this component, inherit from this class rather than modifying it, since this file
		/// will be overwritten in the event of a metadata change.
		/// </para>
		/// </remarks>
		[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public abstract class FeeTypeBase : Component, IFeeTypeBase
		{
      protected static SchemaTable m_SchemaTable;
      private static object m_SchemaTableSync = new object();
      private FeeTypeBaseData _feeTypeBaseData = new FeeTypeBaseData();
      #region Construction and Disposal
      /// <summary>
      /// Default component constructor.
      /// </summary>
      public FeeTypeBase()
        : base()
      {
        // Set the table name
        this.m_sTableName = @"USEFEETYPE";

        // initialize the keys.
        this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEFEETYPEKEY") );
        
        this.IDColumns.Add(new DBRef(this.m_sTableName, "APUSEDEFNKEY") );
        
        this.IDColumns.Add(new DBRef(this.m_sTableName, "FEETYPEKEY") );
        ParentLinkages.Add(new DBParentLinkage(@"APUSEDEFNKEY", @"APUSEDEFNKEY", @"USEAPPLTYPE"));
        
        this.SetDefaultValues();
      }

      /// <summary>
      /// Serialization constructor.
      /// </summary>
      /// <param name="info"></param>
      /// <param name="context"></param>
      public FeeTypeBase(SerializationInfo info, StreamingContext context)
        : base(info, context)
      {
        // Set the table name
        this.m_sTableName = @"USEFEETYPE";

        // initialize the keys.
        this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEFEETYPEKEY") );
        
        this.IDColumns.Add(new DBRef(this.m_sTableName, "APUSEDEFNKEY") );
        
        this.IDColumns.Add(new DBRef(this.m_sTableName, "FEETYPEKEY") );
        ParentLinkages.Add(new DBParentLinkage(@"APUSEDEFNKEY", @"APUSEDEFNKEY", @"USEAPPLTYPE"));
        
        this.SetDefaultValues();
      }
      #endregion // Construction and Disposal

      #region Properties
			
			/// <summary>
			/// Gets/Sets the value of AdditionalDepositMilestone (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual IApplicationProcessState AdditionalDepositMilestone
			{
				get
				{
          if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
          {
          	LoadByKey();
          }

					Result res = null;
					IComponent obj = null;

          if (_feeTypeBaseData.ADDDEPPROCESSSTATEKEY == NullDefault.IntDefault)
          {
          	_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = 1;
          	_feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
          }

					res = GetChild("Welririx.CDR.Use.ApplicationProcessState",
					               "AdditionalDepositMilestone",
					               ref obj,
					               true);

					if(res[0].Code == (int) ResultCode.SuccessSetObject)
					{
						((IApplicationProcessState)obj).ProcessStateKey = _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
					}
					else if(obj != null)
					{
						_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = ((IApplicationProcessState)obj).ProcessStateKey;
						InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
          }

					return (IApplicationProcessState)obj;
				}
				set
				{
          if (CanAutoLoad("ADDDEPPROCESSSTATEKEY"))
          {
          	LoadByKey();
          }

          bool isChanged = false;
          
          if(value == null && _feeTypeBaseData.ADDDEPPROCESSSTATEKEY != NullDefault.IntDefault
          || value != null && _feeTypeBaseData.ADDDEPPROCESSSTATEKEY != value.ProcessStateKey)
          {
          	_feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
          	isChanged = true;
          }
          
          if(value == null || value.ProcessStateKey == 0)
          {
                RemoveChild("Welririx.CDR.Use.ApplicationProcessState","AdditionalDepositMilestone");
          	_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = 1;
          }
					else
					{
					          SetChild("Welririx.CDR.Use.ApplicationProcessState",
					                   "AdditionalDepositMilestone",
					                   value);

          	_feeTypeBaseData.ADDDEPPROCESSSTATEKEY = value.ProcessStateKey;
          }
					
					_feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");

          if (isChanged)
          {
          	InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
          }
				}
			}

			/// <summary>
			/// Gets/Sets the value of AddOnConditionFormula (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual IEventHandler AddOnConditionFormula
			{
				get
				{
          if (CanAutoLoad("ADDCONDFRMLA"))
          {
          	LoadByKey();
          }

					Result res = null;
					IComponent obj = null;

          if (_feeTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
          {
          	_feeTypeBaseData.ADDCONDFRMLA = 1;
          	_feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
          }

					res = GetChild("Welririx.Core.EventHandler",
					               "AddOnConditionFormula",
					               ref obj,
					               true);

					if(res[0].Code == (int) ResultCode.SuccessSetObject)
					{
						((IEventHandler)obj).HandlerKey = _feeTypeBaseData.ADDCONDFRMLA;
					}
					else if(obj != null)
					{
						_feeTypeBaseData.ADDCONDFRMLA = ((IEventHandler)obj).HandlerKey;
						InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
          }

					return (IEventHandler)obj;
				}
				set
				{
          if (CanAutoLoad("ADDCONDFRMLA"))
          {
          	LoadByKey();
          }

          bool isChanged = false;
          
          if(value == null && _feeTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault
          || value != null && _feeTypeBaseData.ADDCONDFRMLA != value.HandlerKey)
          {
          	_feeTypeBaseData.SetDirty("ADDCONDFRMLA");
          	isChanged = true;
          }
          
          if(value == null || value.HandlerKey == 0)
          {
                RemoveChild("Welririx.Core.EventHandler","AddOnConditionFormula");
          	_feeTypeBaseData.ADDCONDFRMLA = 1;
          }
					else
					{
					          SetChild("Welririx.Core.EventHandler",
					                   "AddOnConditionFormula",
					                   value);

          	_feeTypeBaseData.ADDCONDFRMLA = value.HandlerKey;
          }
					
					_feeTypeBaseData.SetNotNull("ADDCONDFRMLA");

          if (isChanged)
          {
          	InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
          }
				}
			}

			/// <summary>
			/// Gets/Sets the value of AddOnProcessState (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual IApplicationProcessState AddOnProcessState
			{
				get
				{
          if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
          {
          	LoadByKey();
          }

					Result res = null;
					IComponent obj = null;

          if (_feeTypeBaseData.APUSEPROCESSSTATEKEY == NullDefault.IntDefault)
          {
          	_feeTypeBaseData.APUSEPROCESSSTATEKEY = 1;
          	_feeTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
          }

					res = GetChild("Welririx.CDR.Use.ApplicationProcessState",
					               "AddOnProcessState",
					               ref obj,
					               true);

					if(res[0].Code == (int) ResultCode.SuccessSetObject)
					{
						((IApplicationProcessState)obj).ProcessStateKey = _feeTypeBaseData.APUSEPROCESSSTATEKEY;
					}
					else if(obj != null)
					{
						_feeTypeBaseData.APUSEPROCESSSTATEKEY = ((IApplicationProcessState)obj).ProcessStateKey;
						InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _feeTypeBaseData.APUSEPROCESSSTATEKEY);
          }

					return (IApplicationProcessState)obj;
				}
				set
				{
          if (CanAutoLoad("APUSEPROCESSSTATEKEY"))
          {
          	LoadByKey();
          }

          bool isChanged = false;
          
          if(value == null && _feeTypeBaseData.APUSEPROCESSSTATEKEY != NullDefault.IntDefault
          || value != null && _feeTypeBaseData.APUSEPROCESSSTATEKEY != value.ProcessStateKey)
          {
          	_feeTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
          	isChanged = true;
          }
          
          if(value == null || value.ProcessStateKey == 0)
          {
                RemoveChild("Welririx.CDR.Use.ApplicationProcessState","AddOnProcessState");
          	_feeTypeBaseData.APUSEPROCESSSTATEKEY = 1;
          }
					else
					{
					          SetChild("Welririx.CDR.Use.ApplicationProcessState",
					                   "AddOnProcessState",
					                   value);

          	_feeTypeBaseData.APUSEPROCESSSTATEKEY = value.ProcessStateKey;
          }
					
					_feeTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");

          if (isChanged)
          {
          	InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _feeTypeBaseData.APUSEPROCESSSTATEKEY);
          }
				}
			}

			/// <summary>
			/// Gets/Sets the value of ApplicationType (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual IApplicationType ApplicationType
			{
				get
				{
          if (CanAutoLoad("APUSEDEFNKEY"))
          {
          	LoadByKey();
          }

					Result res = null;
					IComponent obj = null;

          if (_feeTypeBaseData.APUSEDEFNKEY == NullDefault.IntDefault)
          {
          	_feeTypeBaseData.APUSEDEFNKEY = 1;
          	_feeTypeBaseData.SetNotNull("APUSEDEFNKEY");
          }

					res = GetChild("Welririx.CDR.Use.ApplicationType",
					               "ApplicationType",
					               ref obj,
					               true);

					if(res[0].Code == (int) ResultCode.SuccessSetObject)
					{
						((IApplicationType)obj).ApplicationTypeKey = _feeTypeBaseData.APUSEDEFNKEY;
					}
					else if(obj != null)
					{
						_feeTypeBaseData.APUSEDEFNKEY = ((IApplicationType)obj).ApplicationTypeKey;
						InternalOnPropertyChanged("APUSEDEFNKEY", _feeTypeBaseData.APUSEDEFNKEY);
          }

					return (IApplicationType)obj;
				}
				set
				{
          if (CanAutoLoad("APUSEDEFNKEY"))
          {
          	LoadByKey();
          }

          bool isChanged = false;
          
          if(value == null && _feeTypeBaseData.APUSEDEFNKEY != NullDefault.IntDefault
          || value != null && _feeTypeBaseData.APUSEDEFNKEY != value.ApplicationTypeKey)
          {
          	_feeTypeBaseData.SetDirty("APUSEDEFNKEY");
          	isChanged = true;
          	IsValid = false;

            if (Component.IsEmptyValue(value))
            {
              FeeTypeKey = NullDefault.IntDefault;
          	}
          }
          
          if(value == null || value.ApplicationTypeKey == 0)
          {
                RemoveChild("Welririx.CDR.Use.ApplicationType","ApplicationType");
          	_feeTypeBaseData.APUSEDEFNKEY = 1;
          }
					else
					{
					          SetChild("Welririx.CDR.Use.ApplicationType",
					                   "ApplicationType",
					                   value);

          	_feeTypeBaseData.APUSEDEFNKEY = value.ApplicationTypeKey;
          }
					
					_feeTypeBaseData.SetNotNull("APUSEDEFNKEY");

          if (isChanged)
          {
          	InternalOnPropertyChanged("APUSEDEFNKEY", _feeTypeBaseData.APUSEDEFNKEY);
          }
				}
			}

			/// <summary>
			/// Gets/Sets the value of FeeLibraryType (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual Welririx.CDR.FeeType FeeLibraryType
			{
				get
				{
          if (CanAutoLoad("FEETYPEKEY"))
          {
          	LoadByKey();
          }

					Result res = null;
					IComponent obj = null;

          if (_feeTypeBaseData.FEETYPEKEY == NullDefault.IntDefault)
          {
          	_feeTypeBaseData.FEETYPEKEY = 1;
          	_feeTypeBaseData.SetNotNull("FEETYPEKEY");
          }

					res = GetChild("Welririx.CDR.FeeType",
					               "FeeLibraryType",
					               ref obj,
					               true);

					if(res[0].Code == (int) ResultCode.SuccessSetObject)
					{
						((Welririx.CDR.FeeType)obj).FeeTypeKey = _feeTypeBaseData.FEETYPEKEY;
					}
					else if(obj != null)
					{
						_feeTypeBaseData.FEETYPEKEY = ((Welririx.CDR.FeeType)obj).FeeTypeKey;
						InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
          }

					return (Welririx.CDR.FeeType)obj;
				}
				set
				{
          if (CanAutoLoad("FEETYPEKEY"))
          {
          	LoadByKey();
          }

          bool isChanged = false;
          
          if(value == null && _feeTypeBaseData.FEETYPEKEY != NullDefault.IntDefault
          || value != null && _feeTypeBaseData.FEETYPEKEY != value.FeeTypeKey)
          {
          	_feeTypeBaseData.SetDirty("FEETYPEKEY");
          	isChanged = true;
          	IsValid = false;

            if (Component.IsEmptyValue(value))
            {
              FeeTypeKey = NullDefault.IntDefault;
          	}
          }
          
          if(value == null || value.FeeTypeKey == 0)
          {
                RemoveChild("Welririx.CDR.FeeType","FeeLibraryType");
          	_feeTypeBaseData.FEETYPEKEY = 1;
          }
					else
					{
					          SetChild("Welririx.CDR.FeeType",
					                   "FeeLibraryType",
					                   value);

          	_feeTypeBaseData.FEETYPEKEY = value.FeeTypeKey;
          }
					
					_feeTypeBaseData.SetNotNull("FEETYPEKEY");

          if (isChanged)
          {
          	InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);
          }
				}
			}

			/// <summary>
			/// Gets/Sets the value of FeeLibraryTypeUsedFromDate (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual System.DateTime FeeLibraryTypeUsedFromDate
			{
				get
				{
          if (CanAutoLoad("FEELIBTYPEUSEDFROMDT"))
          {
          	LoadByKey();
          }

					return _feeTypeBaseData.FEELIBTYPEUSEDFROMDT;
				}
				set
				{
          if (CanAutoLoad("FEELIBTYPEUSEDFROMDT"))
          {
          	LoadByKey();
          }

          bool isChanged = false;
          
          if(_feeTypeBaseData.FEELIBTYPEUSEDFROMDT != value)
          {
          	_feeTypeBaseData.SetDirty("FEELIBTYPEUSEDFROMDT");
          	isChanged = true;
          }

          if(Component.IsEmptyValue(value))
          {
          	_feeTypeBaseData.SetNull("FEELIBTYPEUSEDFROMDT");
          	_feeTypeBaseData.FEELIBTYPEUSEDFROMDT = NullDefault.DateTimeDefault;
					}
					else
					{
          	_feeTypeBaseData.SetNotNull("FEELIBTYPEUSEDFROMDT");
          	_feeTypeBaseData.FEELIBTYPEUSEDFROMDT = value;
					}

		  if(isChanged)
          {
          	InternalOnPropertyChanged("FEELIBTYPEUSEDFROMDT", _feeTypeBaseData.FEELIBTYPEUSEDFROMDT);
          }
				}
			}

			/// <summary>
			/// Gets/Sets the value of FeeLibraryTypeUsedToDate (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual System.DateTime FeeLibraryTypeUsedToDate
			{
				get
				{
          if (CanAutoLoad("FEELIBTYPEUSEDTODT"))
          {
          	LoadByKey();
          }

					return _feeTypeBaseData.FEELIBTYPEUSEDTODT;
				}
				set
				{
          if (CanAutoLoad("FEELIBTYPEUSEDTODT"))
          {
          	LoadByKey();
          }

          bool isChanged = false;
          
          if(_feeTypeBaseData.FEELIBTYPEUSEDTODT != value)
          {
          	_feeTypeBaseData.SetDirty("FEELIBTYPEUSEDTODT");
          	isChanged = true;
          }

          if(Component.IsEmptyValue(value))
          {
          	_feeTypeBaseData.SetNull("FEELIBTYPEUSEDTODT");
          	_feeTypeBaseData.FEELIBTYPEUSEDTODT = NullDefault.DateTimeDefault;
					}
					else
					{
          	_feeTypeBaseData.SetNotNull("FEELIBTYPEUSEDTODT");
          	_feeTypeBaseData.FEELIBTYPEUSEDTODT = value;
					}

		  if(isChanged)
          {
          	InternalOnPropertyChanged("FEELIBTYPEUSEDTODT", _feeTypeBaseData.FEELIBTYPEUSEDTODT);
          }
				}
			}

			/// <summary>
			/// Gets/Sets the value of FeeTypeKey (CDR.Use.USEFEETYPE)
  /// The table's primary key column
  /// </summary>
			public virtual int FeeTypeKey
			{
				get
				{
					return _feeTypeBaseData.APUSEFEETYPEKEY;
				}
				set
				{
          bool doNotificationOfParents = false;
					bool isChanged = false;

          if(_feeTypeBaseData.APUSEFEETYPEKEY != value)
          {
          	_feeTypeBaseData.SetDirty("APUSEFEETYPEKEY");
          	isChanged = true;
          	IsValid = false;
          	IsLoaded = false;
            doNotificationOfParents = true;
          }

          if(Component.IsEmptyValue(value))
          {
          	_feeTypeBaseData.SetNull("APUSEFEETYPEKEY");
          	_feeTypeBaseData.APUSEFEETYPEKEY = NullDefault.IntDefault;
					}
					else
					{
          	_feeTypeBaseData.SetNotNull("APUSEFEETYPEKEY");
          	_feeTypeBaseData.APUSEFEETYPEKEY = value;
					}

          if (doNotificationOfParents)
          {
            NotifyParent();
          }
		  
          if (isChanged)
          {
          	InternalOnPropertyChanged("APUSEFEETYPEKEY", _feeTypeBaseData.APUSEFEETYPEKEY);
          }
				}
			}

			/// <summary>
			/// Gets a collection of CDR.Use.INSPTYPELINK components related to this component.  (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual IFeeInspectionTypeLinkCollection InspectionTypes
			{
				get
				{
					IComponent tempObject;


					Result res = GetChild("Welririx.CDR.Use.FeeInspectionTypeLinkCollection",
					                      "InspectionTypes",
					                      out tempObject);

					if(res[0].Code == (int) ResultCode.SuccessSetObject)
					{
						((IFeeInspectionTypeLinkCollection)tempObject).FeeType = _feeTypeBaseData.APUSEFEETYPEKEY;
					}

					return (IFeeInspectionTypeLinkCollection)tempObject;
				}
			}

			/// <summary>
			/// Gets/Sets the value of IsInternalOnly (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual bool IsInternalOnly
			{
				get
				{
          if (CanAutoLoad("INTERNALONLYFLAG"))
          {
          	LoadByKey();
          }

					return _feeTypeBaseData.INTERNALONLYFLAG == "Y";
				}
				set
				{
          if (CanAutoLoad("INTERNALONLYFLAG"))
          {
          	LoadByKey();
          }

          bool isChanged = false;
          
          if(_feeTypeBaseData.INTERNALONLYFLAG != (value?"Y":"N"))
          {
          	_feeTypeBaseData.SetDirty("INTERNALONLYFLAG");
          	isChanged = true;
          }

          if(Component.IsEmptyValue(value))
          {
          	_feeTypeBaseData.SetNull("INTERNALONLYFLAG");
          	_feeTypeBaseData.INTERNALONLYFLAG = "N";
					}
					else
					{
          	_feeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
          	_feeTypeBaseData.INTERNALONLYFLAG = (value?"Y":"N");
					}

		  if(isChanged)
          {
          	InternalOnPropertyChanged("INTERNALONLYFLAG", _feeTypeBaseData.INTERNALONLYFLAG);
          }
				}
			}

			/// <summary>
			/// Gets/Sets the value of PayFeeMilestone (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual IApplicationProcessState PayFeeMilestone
			{
				get
				{
          if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
          {
          	LoadByKey();
          }

					Result res = null;
					IComponent obj = null;

          if (_feeTypeBaseData.PAYFEEPROCESSSTATEKEY == NullDefault.IntDefault)
          {
          	_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = 1;
          	_feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
          }

					res = GetChild("Welririx.CDR.Use.ApplicationProcessState",
					               "PayFeeMilestone",
					               ref obj,
					               true);

					if(res[0].Code == (int) ResultCode.SuccessSetObject)
					{
						((IApplicationProcessState)obj).ProcessStateKey = _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
					}
					else if(obj != null)
					{
						_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = ((IApplicationProcessState)obj).ProcessStateKey;
						InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
          }

					return (IApplicationProcessState)obj;
				}
				set
				{
          if (CanAutoLoad("PAYFEEPROCESSSTATEKEY"))
          {
          	LoadByKey();
          }

          bool isChanged = false;
          
          if(value == null && _feeTypeBaseData.PAYFEEPROCESSSTATEKEY != NullDefault.IntDefault
          || value != null && _feeTypeBaseData.PAYFEEPROCESSSTATEKEY != value.ProcessStateKey)
          {
          	_feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
          	isChanged = true;
          }
          
          if(value == null || value.ProcessStateKey == 0)
          {
                RemoveChild("Welririx.CDR.Use.ApplicationProcessState","PayFeeMilestone");
          	_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = 1;
          }
					else
					{
					          SetChild("Welririx.CDR.Use.ApplicationProcessState",
					                   "PayFeeMilestone",
					                   value);

          	_feeTypeBaseData.PAYFEEPROCESSSTATEKEY = value.ProcessStateKey;
          }
					
					_feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");

          if (isChanged)
          {
          	InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
          }
				}
			}

			/// <summary>
			/// Gets a collection of CDR.Use.REVIEWTYPELINK components related to this component.  (CDR.Use.USEFEETYPE)
  /// </summary>
			public virtual IFeeReviewTypeLinkCollection ReviewTypes
			{
				get
				{
					IComponent tempObject;


					Result res = GetChild("Welririx.CDR.Use.FeeReviewTypeLinkCollection",
					                      "ReviewTypes",
					                      out tempObject);

					if(res[0].Code == (int) ResultCode.SuccessSetObject)
					{
						((IFeeReviewTypeLinkCollection)tempObject).FeeType = _feeTypeBaseData.APUSEFEETYPEKEY;
					}

					return (IFeeReviewTypeLinkCollection)tempObject;
				}
			}
			
			/// <summary>
      /// Gets the system license for this component.
      /// </summary>
      public override string SystemLicense
      {
        get { return @"CDR Use"; }
      }
			
			/// <summary>
      /// This public accessor should not be accessed outside of the framework when in client mode.
      /// </summary>
			[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicDirectAccess)]
      public override IComponentData UnderlyingDataStore
      {
        get
        {
          return _feeTypeBaseData;
        }
      }
      #endregion // Properties

      #region Methods
      /// <summary>
      /// Checks that all required values have been set
      /// </summary>
      protected override Result CheckAllRequired()
      {
        Result result = Result.Success;
        Result tempResult = Result.Success;
				
        result = base.CheckAllRequired();
				
        // get the parent ApplicationType.
        if (this.ApplicationType != null)
          tempResult = this.ApplicationType.CheckRequiredIDs();

        if (this.ApplicationType.IsNullRec || this.IsNull(@"APUSEDEFNKEY") || !(tempResult.IsSuccess))
				{
          result = result.Add(tempResult);
					
          result = result.Add(new Result(3984002, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {@"ApplicationType",
@"FeeType"})));
        }
        // get the parent FeeType.
        if (this.FeeLibraryType != null)
          tempResult = this.FeeLibraryType.CheckRequiredIDs();

        if (this.FeeLibraryType.IsNullRec || this.IsNull(@"FEETYPEKEY") || !(tempResult.IsSuccess))
				{
          result = result.Add(tempResult);
					
          result = result.Add(new Result(3984006, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {@"FeeLibraryType",
@"FeeType"})));
        }
			
        if (this.IsNull("APUSEFEETYPEKEY") && (this.ComponentStatus != ComponentProcessStatus.New))
          result = result.Add(new Result(3984004, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {"FeeTypeKey",
"FeeType"})));
        
        return result;
      }
			
			/// <summary>
      /// Validates all parent components (ie Lookups) are in the database.
			/// </summary>
			/// <returns>Result object containing success or failure of action</returns>
      protected override Result CheckChildrenInDatabase()
      {
        Result result = Result.Success;
        Result tempResult = Result.Success;

        result = base.CheckChildrenInDatabase();

        // Check that the AdditionalDepositMilestone exists 
        if(this.AdditionalDepositMilestone != null)
        {
          tempResult = this.AdditionalDepositMilestone.CheckInDatabase();
						
          if(!(tempResult.IsSuccess))
          {
            result = result.Add(new Result(3984001, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {@"AdditionalDepositMilestone"})));
            result = result.Add(tempResult);
          }
          else if(this.IsDirty( @"ADDDEPPROCESSSTATEKEY" ) && !(this.AdditionalDepositMilestone.IsEffective) && ((IComponent)this.AdditionalDepositMilestone).IsLoaded)
          {
            result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {@"AdditionalDepositMilestone"})));
          }
          else
            this.AdditionalDepositMilestone = this.AdditionalDepositMilestone;
        }

        // Check that the AddOnConditionFormula exists 
        if(this.AddOnConditionFormula != null)
        {
          tempResult = this.AddOnConditionFormula.CheckInDatabase();
						
          if(!(tempResult.IsSuccess))
          {
            result = result.Add(new Result(3984000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {@"AddOnConditionFormula"})));
            result = result.Add(tempResult);
          }
          else if(this.IsDirty( @"ADDCONDFRMLA" ) && !(this.AddOnConditionFormula.IsEffective) && ((IComponent)this.AddOnConditionFormula).IsLoaded)
          {
            result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {@"AddOnConditionFormula"})));
          }
          else
            this.AddOnConditionFormula = this.AddOnConditionFormula;
        }

        // Check that the AddOnProcessState exists 
        if(this.AddOnProcessState != null)
        {
          tempResult = this.AddOnProcessState.CheckInDatabase();
						
          if(!(tempResult.IsSuccess))
          {
            result = result.Add(new Result(3984005, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {@"AddOnProcessState"})));
            result = result.Add(tempResult);
          }
          else if(this.IsDirty( @"APUSEPROCESSSTATEKEY" ) && !(this.AddOnProcessState.IsEffective) && ((IComponent)this.AddOnProcessState).IsLoaded)
          {
            result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {@"AddOnProcessState"})));
          }
          else
            this.AddOnProcessState = this.AddOnProcessState;
        }

        // Check that the ApplicationType exists 
        if(this.ApplicationType != null)
        {
          tempResult = this.ApplicationType.CheckInDatabase();
						
          if(!(tempResult.IsSuccess))
          {
            result = result.Add(new Result(3984003, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {@"ApplicationType"})));
            result = result.Add(tempResult);
          }
          else if(this.IsDirty( @"APUSEDEFNKEY" ) && !(this.ApplicationType.IsEffective) && ((IComponent)this.ApplicationType).IsLoaded)
          {
            result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {@"ApplicationType"})));
          }
          else
            this.ApplicationType = this.ApplicationType;
        }

        // Check that the FeeLibraryType exists 
        if(this.FeeLibraryType != null)
        {
          tempResult = this.FeeLibraryType.CheckInDatabase();
						
          if(!(tempResult.IsSuccess))
          {
            result = result.Add(new Result(3984007, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {@"FeeLibraryType"})));
            result = result.Add(tempResult);
          }
          else if(this.IsDirty( @"FEETYPEKEY" ) && !(this.FeeLibraryType.IsEffective) && ((IComponent)this.FeeLibraryType).IsLoaded)
          {
            result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {@"FeeLibraryType"})));
          }
          else
            this.FeeLibraryType = this.FeeLibraryType;
        }

        // Check that the PayFeeMilestone exists 
        if(this.PayFeeMilestone != null)
        {
          tempResult = this.PayFeeMilestone.CheckInDatabase();
						
          if(!(tempResult.IsSuccess))
          {
            result = result.Add(new Result(3984008, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {@"PayFeeMilestone"})));
            result = result.Add(tempResult);
          }
          else if(this.IsDirty( @"PAYFEEPROCESSSTATEKEY" ) && !(this.PayFeeMilestone.IsEffective) && ((IComponent)this.PayFeeMilestone).IsLoaded)
          {
            result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {@"PayFeeMilestone"})));
          }
          else
            this.PayFeeMilestone = this.PayFeeMilestone;
        }


        return result;
      }

			
			/// <summary>
      /// Gets the value of the column/property specified by the name
			/// </summary>
			/// <param name="name">Name of the column/property</param>
			/// <returns>Object containing the columns current value</returns>
      public override Object GetDataValue(string name)
      {
        Object obj = null;
				
        switch(name.ToUpper())
        {
          case "ADDBY":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.ADDBY;
              break;
            }
          case "ADDCONDFRMLA":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.ADDCONDFRMLA;
              break;
            }
          case "ADDDEPPROCESSSTATEKEY":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.ADDDEPPROCESSSTATEKEY;
              break;
            }
          case "ADDDTTM":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.ADDDTTM;
              break;
            }
          case "APUSEDEFNKEY":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.APUSEDEFNKEY;
              break;
            }
          case "APUSEFEETYPEKEY":
            {

              // Do not call the dynamic property for a component you own as
              // that would cause a double autoload.
              obj =  _feeTypeBaseData.APUSEFEETYPEKEY;
              break;
            }
          case "APUSEPROCESSSTATEKEY":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.APUSEPROCESSSTATEKEY;
              break;
            }
          case "FEELIBTYPEUSEDFROMDT":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.FEELIBTYPEUSEDFROMDT;
              break;
            }
          case "FEELIBTYPEUSEDTODT":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.FEELIBTYPEUSEDTODT;
              break;
            }
          case "FEETYPEKEY":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.FEETYPEKEY;
              break;
            }
          case "INTERNALONLYFLAG":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.INTERNALONLYFLAG;
              break;
            }
          case "MODBY":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.MODBY;
              break;
            }
          case "MODDTTM":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.MODDTTM;
              break;
            }
          case "PAYFEEPROCESSSTATEKEY":
            {
              if (CanAutoLoad(name))
              {
              	// Do not call the dynamic property for a component you own as
              	// that would cause a double autoload since accessing the dynamic
              	// property will also cause an autoload.

              	LoadByKey();
              }

              obj =  _feeTypeBaseData.PAYFEEPROCESSSTATEKEY;
              break;
            }
          default:
            {
              // Pass request along to base class in case any of its data values
              // can handle the name.
              obj = base.GetDataValue(name);
              break;
            }
        }

        return obj;
      }
			
			/// <summary>
      /// Get the FK relationships declared by this component
			/// </summary>
			/// <param name="oFKRelationships">Relationship pool that the relationship information is added to</param>
			/// <returns>Result object containing success or failure of action</returns>
      public static Result GetFKRelationships(ref RelationPool oFKRelationships)
      {
				CRelation oWork;
        Result res = Result.Success;
				
        // Add the information about the relations to the FKRelationships pool
        if(!oFKRelationships.ContainsKey(@"FK_USEFEETYPE_ADDDEPPROCSTATE1"))
        {        
          oWork = new CRelation();       	
          oWork.Name = @"FK_USEFEETYPE_ADDDEPPROCSTATE";
          oWork.FromProdFamAndTable = @"CDR.Use.USEFEETYPE";
          oWork.FromKey = @"ADDDEPPROCESSSTATEKEY";
          oWork.ToProdFamAndTable = @"CDR.Use.USEPROCESSSTATE";
          oWork.ToKey = @"APUSEPROCESSSTATEKEY";
          oWork.CommonID = @"FeeTypes";
          oFKRelationships.Add(@"FK_USEFEETYPE_ADDDEPPROCSTATE1", oWork); 
        }
      
        if(!oFKRelationships.ContainsKey(@"FK_USEFEETYPE_ADDCONDFRMLA1"))
        {        
          oWork = new CRelation();       	
          oWork.Name = @"FK_USEFEETYPE_ADDCONDFRMLA";
          oWork.FromProdFamAndTable = @"CDR.Use.USEFEETYPE";
          oWork.FromKey = @"ADDCONDFRMLA";
          oWork.ToProdFamAndTable = @"Core.EVENTHANDLER";
          oWork.ToKey = @"HANDLERKEY";
          oWork.CommonID = @"FeeTypes";
          oFKRelationships.Add(@"FK_USEFEETYPE_ADDCONDFRMLA1", oWork); 
        }
      
        if(!oFKRelationships.ContainsKey(@"FK_USEFEETYPE_PROCESSSTATEKEY1"))
        {        
          oWork = new CRelation();       	
          oWork.Name = @"FK_USEFEETYPE_PROCESSSTATEKEY";
          oWork.FromProdFamAndTable = @"CDR.Use.USEFEETYPE";
          oWork.FromKey = @"APUSEPROCESSSTATEKEY";
          oWork.ToProdFamAndTable = @"CDR.Use.USEPROCESSSTATE";
          oWork.ToKey = @"APUSEPROCESSSTATEKEY";
          oWork.CommonID = @"FeeTypes";
          oFKRelationships.Add(@"FK_USEFEETYPE_PROCESSSTATEKEY1", oWork); 
        }
      
        if(!oFKRelationships.ContainsKey(@"FK_USEFEETYPE_APUSEDEFNKEY1"))
        {        
          oWork = new CRelation();       	
          oWork.Name = @"FK_USEFEETYPE_APUSEDEFNKEY";
          oWork.FromProdFamAndTable = @"CDR.Use.USEFEETYPE";
          oWork.FromKey = @"APUSEDEFNKEY";
          oWork.ToProdFamAndTable = @"CDR.Use.USEAPPLTYPE";
          oWork.ToKey = @"APUSEDEFNKEY";
          oWork.CommonID = @"FeeTypes";
          oFKRelationships.Add(@"FK_USEFEETYPE_APUSEDEFNKEY1", oWork); 
        }
      
        if(!oFKRelationships.ContainsKey(@"FK_USEFEETYPE_FEELIBTYPE1"))
        {        
          oWork = new CRelation();       	
          oWork.Name = @"FK_USEFEETYPE_FEELIBTYPE";
          oWork.FromProdFamAndTable = @"CDR.Use.USEFEETYPE";
          oWork.FromKey = @"FEETYPEKEY";
          oWork.ToProdFamAndTable = @"CDR.FEETYPE";
          oWork.ToKey = @"FEETYPEKEY";
          oWork.CommonID = @"UseFeeTypes";
          oFKRelationships.Add(@"FK_USEFEETYPE_FEELIBTYPE1", oWork); 
        }
      
        if(!oFKRelationships.ContainsKey(@"FK_USEFEETYPE_PAYFEEPROCSTATE1"))
        {        
          oWork = new CRelation();       	
          oWork.Name = @"FK_USEFEETYPE_PAYFEEPROCSTATE";
          oWork.FromProdFamAndTable = @"CDR.Use.USEFEETYPE";
          oWork.FromKey = @"PAYFEEPROCESSSTATEKEY";
          oWork.ToProdFamAndTable = @"CDR.Use.USEPROCESSSTATE";
          oWork.ToKey = @"APUSEPROCESSSTATEKEY";
          oWork.CommonID = @"FeeTypes";
          oFKRelationships.Add(@"FK_USEFEETYPE_PAYFEEPROCSTATE1", oWork); 
        }

        return res;
      }
			
			/// <summary>
      /// Gets the schema definition for this component.
			/// </summary>
			/// <param name="oTable">Out parameter that returns the schema information</param>
			/// <returns>Result object containing success or failure of action</returns>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
        Result result = Result.Success;
        SchemaColumn oCol;
      
        if ( m_SchemaTable == null )
        {
          lock ( m_SchemaTableSync )
          {
            if ( m_SchemaTable == null )
            {
              // Create the new schema table object for the USEFEETYPE
              oTable = new SchemaTable();

              oTable.Name = @"USEFEETYPE";
              oTable.Owner = @"CDR_Use";
              oTable.CommonID = @"FeeType";
              oTable.ProductFamily = @"CDR.Use";
              oTable.HasNullRec = true;
              oTable.Moniker = @"Welririx.CDR.Use.FeeType";

              oTable.TableType = TableType.InformationProcessingControl;

              // Setup the schema columns
              oCol = new SchemaColumn();
              oCol.Name = @"ADDBY";
          oCol.CommonID = @"AddedBy";
              oCol.DataType = @"V";
              oCol.ParentObject = oTable;
              oCol.Length = 30;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"";
              oCol.HasCheckConstraint = false;
              oTable.Columns.Add(@"ADDBY", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"ADDDTTM";
          oCol.CommonID = @"AddedDateTime";
              oCol.DataType = @"T";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"GETDATE()";
              oCol.HasCheckConstraint = false;
              oTable.Columns.Add(@"ADDDTTM", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"ADDDEPPROCESSSTATEKEY";
          oCol.CommonID = @"AdditionalDepositMilestone";
              oCol.DataType = @"I";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"1";
              oCol.HasCheckConstraint = false;
              oCol.FKey = @"CDR.Use.USEPROCESSSTATE";
              oCol.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
              oCol.FKeyColName = @"APUSEPROCESSSTATEKEY";

              oTable.Columns.Add(@"ADDDEPPROCESSSTATEKEY", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"ADDCONDFRMLA";
          oCol.CommonID = @"AddOnConditionFormula";
              oCol.DataType = @"I";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"1";
              oCol.HasCheckConstraint = false;
              oCol.FKey = @"Core.EVENTHANDLER";
              oCol.FKeyAsCommonID = "Core.EventHandler";
              oCol.FKeyColName = @"HANDLERKEY";

              oTable.Columns.Add(@"ADDCONDFRMLA", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"APUSEPROCESSSTATEKEY";
          oCol.CommonID = @"AddOnProcessState";
              oCol.DataType = @"I";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"1";
              oCol.HasCheckConstraint = false;
              oCol.FKey = @"CDR.Use.USEPROCESSSTATE";
              oCol.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
              oCol.FKeyColName = @"APUSEPROCESSSTATEKEY";

              oTable.Columns.Add(@"APUSEPROCESSSTATEKEY", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"APUSEDEFNKEY";
          oCol.CommonID = @"ApplicationType";
              oCol.DataType = @"I";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"1";
              oCol.HasCheckConstraint = false;
              oCol.FKey = @"CDR.Use.USEAPPLTYPE";
              oCol.FKeyAsCommonID = "CDR.Use.ApplicationType";
              oCol.FKeyColName = @"APUSEDEFNKEY";

              oCol.Key = @"UNIQUE";
              oTable.UniqueConstraintColl.Add(@"ApplicationType");
              oTable.Columns.Add(@"APUSEDEFNKEY", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"FEETYPEKEY";
          oCol.CommonID = @"FeeLibraryType";
              oCol.DataType = @"I";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"1";
              oCol.HasCheckConstraint = false;
              oCol.FKey = @"CDR.FEETYPE";
              oCol.FKeyAsCommonID = "CDR.FeeType";
              oCol.FKeyColName = @"FEETYPEKEY";

              oCol.Key = @"UNIQUE";
              oTable.UniqueConstraintColl.Add(@"FeeLibraryType");
              oTable.Columns.Add(@"FEETYPEKEY", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"FEELIBTYPEUSEDFROMDT";
          oCol.CommonID = @"FeeLibraryTypeUsedFromDate";
              oCol.DataType = @"T";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"";
              oCol.HasCheckConstraint = false;
              oTable.Columns.Add(@"FEELIBTYPEUSEDFROMDT", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"FEELIBTYPEUSEDTODT";
          oCol.CommonID = @"FeeLibraryTypeUsedToDate";
              oCol.DataType = @"T";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"";
              oCol.HasCheckConstraint = false;
              oTable.Columns.Add(@"FEELIBTYPEUSEDTODT", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"APUSEFEETYPEKEY";
          oCol.CommonID = @"FeeTypeKey";
              oCol.DataType = @"I";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"";
              oCol.HasCheckConstraint = false;
              oCol.Key = @"PRIMARY";
              oCol.RefTable = @"ZEQ_USEFEETYPE";
              oTable.PrimaryKeyColl.Add(@"APUSEFEETYPEKEY");
              oTable.Columns.Add(@"APUSEFEETYPEKEY", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"INTERNALONLYFLAG";
          oCol.CommonID = @"IsInternalOnly";
              oCol.DataType = @"V";
              oCol.ParentObject = oTable;
              oCol.Length = 1;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"";
              oCol.HasCheckConstraint = true;
              oTable.Columns.Add(@"INTERNALONLYFLAG", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"MODBY";
          oCol.CommonID = @"LastModifiedBy";
              oCol.DataType = @"V";
              oCol.ParentObject = oTable;
              oCol.Length = 30;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"";
              oCol.HasCheckConstraint = false;
              oTable.Columns.Add(@"MODBY", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"MODDTTM";
          oCol.CommonID = @"LastModifiedDateTime";
              oCol.DataType = @"T";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"";
              oCol.HasCheckConstraint = false;
              oTable.Columns.Add(@"MODDTTM", oCol);
 
              oCol = new SchemaColumn();
              oCol.Name = @"PAYFEEPROCESSSTATEKEY";
          oCol.CommonID = @"PayFeeMilestone";
              oCol.DataType = @"I";
              oCol.ParentObject = oTable;
              oCol.Length = 0;
              oCol.UseSearchOrder = 0;
              oCol.ShowSearchOrder = 0;
              oCol.DefaultValue = @"1";
              oCol.HasCheckConstraint = false;
              oCol.FKey = @"CDR.Use.USEPROCESSSTATE";
              oCol.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
              oCol.FKeyColName = @"APUSEPROCESSSTATEKEY";

              oTable.Columns.Add(@"PAYFEEPROCESSSTATEKEY", oCol);
 
              m_SchemaTable = oTable ;
            }
          }
        }

        oTable = m_SchemaTable;

        return result;
      }
			
			/// <summary>
      /// Gets the component name of the child collection for the given FK common id
			/// </summary>
			/// <param name="sFKCommonID">The FK common id for the child collection</param>
			/// <returns>The component name of the child collection, or null</returns>
      public static string GetTableNameOfChildCollection(string sFKCommonID)
      {
        if (sFKCommonID.CompareTo("InspectionTypes") == 0)
          return "CDR.Use.FeeInspectionTypeLink";
        if (sFKCommonID.CompareTo("ReviewTypes") == 0)
          return "CDR.Use.FeeReviewTypeLink";
        return null;
      }
      
      /// <summary>
      /// Load the schema columns into the component
			/// </summary>
			/// <param name="oTable">Returns a schema table that represents this component</param>
			/// <returns>Result object containing success or failure of action</returns>
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
        Result res = Result.Success;
        oTable = null;

        res = GetSchemaTable(out oTable);
				
        if (res.IsSuccess)
          res = AppendParentClassColumnsToSchema(ref oTable);
        
        return res;
      }
			
			/// <summary>
      /// Sets the value of the column/property specified by the name to the
      /// value specified in the first parameter
			/// </summary>
			/// <param name="name">Name of the column/property</param>
			/// <param name="value">Value to set the column/property to</param>
			/// <returns>Result object containing success or failure of action</returns>
      public override Result SetDataValue(string name, Object value)
      {
        Result result = Result.Success;
      
        switch(name.ToUpper())
        {
          case "ADDBY":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is string)
              {
                if ((string)value != _feeTypeBaseData.ADDBY)
                {
                  _feeTypeBaseData.SetDirty("ADDBY");
                  _feeTypeBaseData.ADDBY = (string)value;
                  InternalOnPropertyChanged("ADDBY", _feeTypeBaseData.ADDBY);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("ADDBY");
                else
                  _feeTypeBaseData.SetNotNull("ADDBY");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
              }
              break;
            }
          case "ADDCONDFRMLA":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is int)
              {
                if ((int)value != _feeTypeBaseData.ADDCONDFRMLA)
                {
                  _feeTypeBaseData.SetDirty("ADDCONDFRMLA");
                  _feeTypeBaseData.ADDCONDFRMLA = (int)value;
                  InternalOnPropertyChanged("ADDCONDFRMLA", _feeTypeBaseData.ADDCONDFRMLA);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("ADDCONDFRMLA");
                else
                  _feeTypeBaseData.SetNotNull("ADDCONDFRMLA");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            }
          case "ADDDEPPROCESSSTATEKEY":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is int)
              {
                if ((int)value != _feeTypeBaseData.ADDDEPPROCESSSTATEKEY)
                {
                  _feeTypeBaseData.SetDirty("ADDDEPPROCESSSTATEKEY");
                  _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = (int)value;
                  InternalOnPropertyChanged("ADDDEPPROCESSSTATEKEY", _feeTypeBaseData.ADDDEPPROCESSSTATEKEY);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("ADDDEPPROCESSSTATEKEY");
                else
                  _feeTypeBaseData.SetNotNull("ADDDEPPROCESSSTATEKEY");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            }
          case "ADDDTTM":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is System.DateTime)
              {
                if ((System.DateTime)value != _feeTypeBaseData.ADDDTTM)
                {
                  _feeTypeBaseData.SetDirty("ADDDTTM");
                  _feeTypeBaseData.ADDDTTM = (System.DateTime)value;
                  InternalOnPropertyChanged("ADDDTTM", _feeTypeBaseData.ADDDTTM);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("ADDDTTM");
                else
                  _feeTypeBaseData.SetNotNull("ADDDTTM");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
              }
              break;
            }
          case "APUSEDEFNKEY":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is int)
              {
                if ((int)value != _feeTypeBaseData.APUSEDEFNKEY)
                {
                  _feeTypeBaseData.SetDirty("APUSEDEFNKEY");
                  IsValid = false;
                  _feeTypeBaseData.APUSEDEFNKEY = (int)value;
                  InternalOnPropertyChanged("APUSEDEFNKEY", _feeTypeBaseData.APUSEDEFNKEY);

                  if (Component.IsEmptyValue(value))
                    SetDataValue("APUSEFEETYPEKEY", NullDefault.IntDefault);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("APUSEDEFNKEY");
                else
                  _feeTypeBaseData.SetNotNull("APUSEDEFNKEY");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            }
          case "APUSEFEETYPEKEY":
            {
              if (value is int)
              {
                if ((int)value != _feeTypeBaseData.APUSEFEETYPEKEY)
                {
                  _feeTypeBaseData.SetDirty("APUSEFEETYPEKEY");
                  IsValid = false;
                  IsLoaded = false;
                  _feeTypeBaseData.APUSEFEETYPEKEY = (int)value;
                  NotifyParent();
                  InternalOnPropertyChanged("APUSEFEETYPEKEY", _feeTypeBaseData.APUSEFEETYPEKEY);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("APUSEFEETYPEKEY");
                else
                  _feeTypeBaseData.SetNotNull("APUSEFEETYPEKEY");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            }
          case "APUSEPROCESSSTATEKEY":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is int)
              {
                if ((int)value != _feeTypeBaseData.APUSEPROCESSSTATEKEY)
                {
                  _feeTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                  _feeTypeBaseData.APUSEPROCESSSTATEKEY = (int)value;
                  InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _feeTypeBaseData.APUSEPROCESSSTATEKEY);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
                else
                  _feeTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            }
          case "FEELIBTYPEUSEDFROMDT":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is System.DateTime)
              {
                if ((System.DateTime)value != _feeTypeBaseData.FEELIBTYPEUSEDFROMDT)
                {
                  _feeTypeBaseData.SetDirty("FEELIBTYPEUSEDFROMDT");
                  _feeTypeBaseData.FEELIBTYPEUSEDFROMDT = (System.DateTime)value;
                  InternalOnPropertyChanged("FEELIBTYPEUSEDFROMDT", _feeTypeBaseData.FEELIBTYPEUSEDFROMDT);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("FEELIBTYPEUSEDFROMDT");
                else
                  _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEDFROMDT");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
              }
              break;
            }
          case "FEELIBTYPEUSEDTODT":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is System.DateTime)
              {
                if ((System.DateTime)value != _feeTypeBaseData.FEELIBTYPEUSEDTODT)
                {
                  _feeTypeBaseData.SetDirty("FEELIBTYPEUSEDTODT");
                  _feeTypeBaseData.FEELIBTYPEUSEDTODT = (System.DateTime)value;
                  InternalOnPropertyChanged("FEELIBTYPEUSEDTODT", _feeTypeBaseData.FEELIBTYPEUSEDTODT);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("FEELIBTYPEUSEDTODT");
                else
                  _feeTypeBaseData.SetNotNull("FEELIBTYPEUSEDTODT");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
              }
              break;
            }
          case "FEETYPEKEY":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is int)
              {
                if ((int)value != _feeTypeBaseData.FEETYPEKEY)
                {
                  _feeTypeBaseData.SetDirty("FEETYPEKEY");
                  IsValid = false;
                  _feeTypeBaseData.FEETYPEKEY = (int)value;
                  InternalOnPropertyChanged("FEETYPEKEY", _feeTypeBaseData.FEETYPEKEY);

                  if (Component.IsEmptyValue(value))
                    SetDataValue("APUSEFEETYPEKEY", NullDefault.IntDefault);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("FEETYPEKEY");
                else
                  _feeTypeBaseData.SetNotNull("FEETYPEKEY");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            }
          case "INTERNALONLYFLAG":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is string)
              {
                if ((string)value != _feeTypeBaseData.INTERNALONLYFLAG)
                {
                  _feeTypeBaseData.SetDirty("INTERNALONLYFLAG");
                  _feeTypeBaseData.INTERNALONLYFLAG = (string)value;
                  InternalOnPropertyChanged("INTERNALONLYFLAG", _feeTypeBaseData.INTERNALONLYFLAG);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("INTERNALONLYFLAG");
                else
                  _feeTypeBaseData.SetNotNull("INTERNALONLYFLAG");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
              }
              break;
            }
          case "MODBY":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is string)
              {
                if ((string)value != _feeTypeBaseData.MODBY)
                {
                  _feeTypeBaseData.SetDirty("MODBY");
                  _feeTypeBaseData.MODBY = (string)value;
                  InternalOnPropertyChanged("MODBY", _feeTypeBaseData.MODBY);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("MODBY");
                else
                  _feeTypeBaseData.SetNotNull("MODBY");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
              }
              break;
            }
          case "MODDTTM":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is System.DateTime)
              {
                if ((System.DateTime)value != _feeTypeBaseData.MODDTTM)
                {
                  _feeTypeBaseData.SetDirty("MODDTTM");
                  _feeTypeBaseData.MODDTTM = (System.DateTime)value;
                  InternalOnPropertyChanged("MODDTTM", _feeTypeBaseData.MODDTTM);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("MODDTTM");
                else
                  _feeTypeBaseData.SetNotNull("MODDTTM");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
              }
              break;
            }
          case "PAYFEEPROCESSSTATEKEY":
            {
              if (CanAutoLoad(name))
              {
                LoadByKey();
              }

              if (value is int)
              {
                if ((int)value != _feeTypeBaseData.PAYFEEPROCESSSTATEKEY)
                {
                  _feeTypeBaseData.SetDirty("PAYFEEPROCESSSTATEKEY");
                  _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = (int)value;
                  InternalOnPropertyChanged("PAYFEEPROCESSSTATEKEY", _feeTypeBaseData.PAYFEEPROCESSSTATEKEY);
                }

                if (Component.IsEmptyValue(value))
                  _feeTypeBaseData.SetNull("PAYFEEPROCESSSTATEKEY");
                else
                  _feeTypeBaseData.SetNotNull("PAYFEEPROCESSSTATEKEY");
              }
              else
              {
                result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
              }
              break;
            }
          default:
            {
              // Pass request along to base class in case any of its data values can handle the name.
              result = base.SetDataValue(name, value);
              break;
            }
        }
        
        return result;
      }
			
			/// <summary>
      /// Sets all column/property data variables to the components default values
			/// </summary>
      public override void SetDefaultValues()
      {
        _feeTypeBaseData.ADDBY = NullDefault.StringDefault;
        _feeTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
        _feeTypeBaseData.ADDDEPPROCESSSTATEKEY = NullDefault.IntDefault;
        _feeTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _feeTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
        _feeTypeBaseData.APUSEFEETYPEKEY = NullDefault.IntDefault;
        _feeTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
        _feeTypeBaseData.FEELIBTYPEUSEDFROMDT = NullDefault.DateTimeDefault;
        _feeTypeBaseData.FEELIBTYPEUSEDTODT = NullDefault.DateTimeDefault;
        _feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
        _feeTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
        _feeTypeBaseData.MODBY = NullDefault.StringDefault;
        _feeTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _feeTypeBaseData.PAYFEEPROCESSSTATEKEY = NullDefault.IntDefault;

        base.SetDefaultValues();
      }

      #endregion // Methods
			
			/// <summary>
			/// Inner data class for Welririx.CDR.Use.FeeType component.
			/// </summary>
			[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
			public class FeeTypeBaseData : ComponentData<FeeTypeBaseData>
			{
			  #region Construction and Disposal
			  /// <summary>
			  /// Inner data class for Welririx.CDR.Use.FeeType component.
			  /// </summary>
        public FeeTypeBaseData() 
          : base(14)
        { 
        }
			  #endregion // Construction and Disposal

				#region Data Members
        public string ADDBY;
        public int ADDCONDFRMLA;
        public int ADDDEPPROCESSSTATEKEY;
        public System.DateTime ADDDTTM;
        public int APUSEDEFNKEY;
        public int APUSEFEETYPEKEY;
        public int APUSEPROCESSSTATEKEY;
        public System.DateTime FEELIBTYPEUSEDFROMDT;
        public System.DateTime FEELIBTYPEUSEDTODT;
        public int FEETYPEKEY;
        public string INTERNALONLYFLAG;
        public string MODBY;
        public System.DateTime MODDTTM;
        public int PAYFEEPROCESSSTATEKEY;
				#endregion // Data Members

        #region Methods
			  /// <summary>
			  /// Get the index of the data member based on the column name
			  /// </summary>
			  /// <param name="name">The name of the column</param>
			  /// <returns>The index of the data member in the component</returns>
        public override int GetColumnIndex(string name)
        {
          int index = -1;
          
          switch(name.ToUpper())
          {
            case "ADDBY":
              index = 0;
              break;
            case "ADDCONDFRMLA":
              index = 1;
              break;
            case "ADDDEPPROCESSSTATEKEY":
              index = 2;
              break;
            case "ADDDTTM":
              index = 3;
              break;
            case "APUSEDEFNKEY":
              index = 4;
              break;
            case "APUSEFEETYPEKEY":
              index = 5;
              break;
            case "APUSEPROCESSSTATEKEY":
              index = 6;
              break;
            case "FEELIBTYPEUSEDFROMDT":
              index = 7;
              break;
            case "FEELIBTYPEUSEDTODT":
              index = 8;
              break;
            case "FEETYPEKEY":
              index = 9;
              break;
            case "INTERNALONLYFLAG":
              index = 10;
              break;
            case "MODBY":
              index = 11;
              break;
            case "MODDTTM":
              index = 12;
              break;
            case "PAYFEEPROCESSSTATEKEY":
              index = 13;
              break;
          }
          
          return index;
        }

				/// <summary>
				/// Copy all data members from one instance to another
				/// </summary>
				/// <param name="from">The component to copy from</param>
				/// <param name="to">The component to copy to</param>
        protected override void Copy(FeeTypeBaseData from, FeeTypeBaseData to)
        {   
          to.ADDBY = from.ADDBY;
          to.ADDCONDFRMLA = from.ADDCONDFRMLA;
          to.ADDDEPPROCESSSTATEKEY = from.ADDDEPPROCESSSTATEKEY;
          to.ADDDTTM = from.ADDDTTM;
          to.APUSEDEFNKEY = from.APUSEDEFNKEY;
          to.APUSEFEETYPEKEY = from.APUSEFEETYPEKEY;
          to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
          to.FEELIBTYPEUSEDFROMDT = from.FEELIBTYPEUSEDFROMDT;
          to.FEELIBTYPEUSEDTODT = from.FEELIBTYPEUSEDTODT;
          to.FEETYPEKEY = from.FEETYPEKEY;
          to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
          to.MODBY = from.MODBY;
          to.MODDTTM = from.MODDTTM;
          to.PAYFEEPROCESSSTATEKEY = from.PAYFEEPROCESSSTATEKEY;
        }
        #endregion // Methods
      }
		}
	}
}
