using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.CDR.Use;
namespace Welririx.CDR.Use
{
/// <summary>Class representing the Generated Base to use when creating a ReviewDetailType compatible with a ReviewDetailTypeCollection.</summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class ReviewDetailTypeBase : Welririx.Core.Business.Component, IReviewDetailTypeBase
	{
	#region member variables
		/// <summary>Access for database columns and metadata</summary>
		protected static SchemaTable m_SchemaTable;

	/// <summary>Member instance containing the data store for ReviewDetailTypeBase</summary>
		private ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBaseData();
	#endregion
	#region overrides
		/// <summary>Constructor</summary>
		public ReviewDetailTypeBase()
		{
			m_sTableName = "USEREVIEWDETAILTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEREVDTLTYPEKEY")); // defines the keys for the table

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWTYPEKEY", "APUSEREVIEWTYPEKEY", "USEREVIEWTYPE")); // define the parent linkages for this table
			SetDefaultValues(); // call default constructor to setup other initializations


		}

		/// <summary>Constructor</summary>
		public ReviewDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEREVIEWDETAILTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEREVDTLTYPEKEY")); // defines the keys for the table

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWTYPEKEY", "APUSEREVIEWTYPEKEY", "USEREVIEWTYPE")); // define the parent linkages for this table
			SetDefaultValues(); // call default constructor to setup other initializations

		}
	#endregion

	/// <summary>Gets or sets the AccessItem property.</summary>
	public virtual Welririx.Core.AccessControl.IAccessItem AccessItem
	{
		get
		{
			if (CanAutoLoad("ACCESSID"))
			{
				LoadByKey();
			}


			Result r; // used to determine success if getting a related object
			IComponent returnChild = null; // used to return so that access related items can be reused in memory

            if (_reviewDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
            {
                _reviewDetailTypeBaseData.ACCESSID = 1;
                _reviewDetailTypeBaseData.SetNotNull("ACCESSID");
            }

            r = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref returnChild, true);
            if (r[0].Code == (int) ResultCode.SuccessSetObject) // older ones not using code properly, so checking code and child not null.
            {
                ((IAccessItemBase)returnChild).AccessId = _reviewDetailTypeBaseData.ACCESSID;
            }
            else if (returnChild != null)
            {
                _reviewDetailTypeBaseData.ACCESSID = ((IAccessItemBase)returnChild).AccessId;
                base.InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
            }

			return (Welririx.Core.AccessControl.IAccessItem)returnChild;
		}
		set
		{
			if (CanAutoLoad("ACCESSID"))
			{
				LoadByKey();
			}

			bool onChangeRaiseEventFlag = false;

            if ((value == null && _reviewDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) ||
                (value != null && _reviewDetailTypeBaseData.ACCESSID != ((IAccessItemBase)value).AccessId))
			{
				_reviewDetailTypeBaseData.SetDirty("ACCESSID");
				onChangeRaiseEventFlag = true;
			}

			if (value == null || ((IAccessItemBase)value).AccessId == (int)0)
			{

				RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
                _reviewDetailTypeBaseData.ACCESSID = 1;
			}
			else
			{
				SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", (IComponent)value);
				_reviewDetailTypeBaseData.ACCESSID = ((IAccessItemBase)value).AccessId;
			}
			_reviewDetailTypeBaseData.SetNotNull("ACCESSID");

			if (onChangeRaiseEventFlag)
			{
				base.InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
			}
		}
	}

	/// <summary>Gets or sets the AddOnConditionFormula property.</summary>
	public virtual IEventHandler AddOnConditionFormula
	{
		get
		{
			if (CanAutoLoad("ADDCONDFRMLA"))
			{
				LoadByKey();
			}


			Result r; // used to determine success if getting a related object
			IComponent returnChild = null; // used to return so that access related items can be reused in memory

            if (_reviewDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
            {
                _reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
                _reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
            }

            r = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref returnChild, true);
            if (r[0].Code == (int) ResultCode.SuccessSetObject) // older ones not using code properly, so checking code and child not null.
            {
                ((IEventHandlerBase)returnChild).HandlerKey = _reviewDetailTypeBaseData.ADDCONDFRMLA;
            }
            else if (returnChild != null)
            {
                _reviewDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)returnChild).HandlerKey;
                base.InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
            }

			return (IEventHandler)returnChild;
		}
		set
		{
			if (CanAutoLoad("ADDCONDFRMLA"))
			{
				LoadByKey();
			}

			bool onChangeRaiseEventFlag = false;

            if ((value == null && _reviewDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) ||
                (value != null && _reviewDetailTypeBaseData.ADDCONDFRMLA != ((IEventHandlerBase)value).HandlerKey))
			{
				_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
				onChangeRaiseEventFlag = true;
			}

			if (value == null || ((IEventHandlerBase)value).HandlerKey == (int)0)
			{

				RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
                _reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
			}
			else
			{
				SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)value);
				_reviewDetailTypeBaseData.ADDCONDFRMLA = ((IEventHandlerBase)value).HandlerKey;
			}
			_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");

			if (onChangeRaiseEventFlag)
			{
				base.InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
			}
		}
	}

	/// <summary>Gets or sets the ClassName property.</summary>
	public virtual System.String ClassName
	{
		get
		{
			if (CanAutoLoad("CLASSNAME"))
			{
				LoadByKey();
			}
			return _reviewDetailTypeBaseData.CLASSNAME;
		}
		set
		{
			if (CanAutoLoad("CLASSNAME"))
			{
				LoadByKey();
			}

			bool onChangeRaiseEventFlag = false;
			if (_reviewDetailTypeBaseData.CLASSNAME != value)
			{
				_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
				onChangeRaiseEventFlag = true;
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_reviewDetailTypeBaseData.SetNull("CLASSNAME");
				_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			}
			else
			{
				_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
				_reviewDetailTypeBaseData.CLASSNAME = value;
			}

			if (onChangeRaiseEventFlag)
			{
				base.InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
			}
		}
	}

	/// <summary>Gets or sets the Description property.</summary>
	public virtual System.String Description
	{
		get
		{
			if (CanAutoLoad("DESCRIPT"))
			{
				LoadByKey();
			}
			return _reviewDetailTypeBaseData.DESCRIPT;
		}
		set
		{
			if (CanAutoLoad("DESCRIPT"))
			{
				LoadByKey();
			}

			bool onChangeRaiseEventFlag = false;
			if (_reviewDetailTypeBaseData.DESCRIPT != value)
			{
				_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
				onChangeRaiseEventFlag = true;
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_reviewDetailTypeBaseData.SetNull("DESCRIPT");
				_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			}
			else
			{
				_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
				_reviewDetailTypeBaseData.DESCRIPT = value;
			}

			if (onChangeRaiseEventFlag)
			{
				base.InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
			}
		}
	}

	/// <summary>Gets or sets the DisplayOrder property.</summary>
	public virtual System.Int32 DisplayOrder
	{
		get
		{
			if (CanAutoLoad("DISPLAYORDER"))
			{
				LoadByKey();
			}
			return _reviewDetailTypeBaseData.DISPLAYORDER;
		}
		set
		{
			if (CanAutoLoad("DISPLAYORDER"))
			{
				LoadByKey();
			}

			bool onChangeRaiseEventFlag = false;
			if (_reviewDetailTypeBaseData.DISPLAYORDER != value)
			{
				_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
				onChangeRaiseEventFlag = true;
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
				_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			}
			else
			{
				_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
				_reviewDetailTypeBaseData.DISPLAYORDER = value;
			}

			if (onChangeRaiseEventFlag)
			{
				base.InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
			}
		}
	}

	/// <summary>Gets or sets the EffectiveDate property.</summary>
	public virtual System.DateTime EffectiveDate
	{
		get
		{
			if (CanAutoLoad("EFFDATE"))
			{
				LoadByKey();
			}
			return _reviewDetailTypeBaseData.EFFDATE;
		}
		set
		{
			if (CanAutoLoad("EFFDATE"))
			{
				LoadByKey();
			}

			bool onChangeRaiseEventFlag = false;
			if (_reviewDetailTypeBaseData.EFFDATE != value)
			{
				_reviewDetailTypeBaseData.SetDirty("EFFDATE");
				onChangeRaiseEventFlag = true;
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_reviewDetailTypeBaseData.SetNull("EFFDATE");
				_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			}
			else
			{
				_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
				_reviewDetailTypeBaseData.EFFDATE = value;
			}

			if (onChangeRaiseEventFlag)
			{
				base.InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
			}
		}
	}

	/// <summary>Gets or sets the ExpireDate property.</summary>
	public virtual System.DateTime ExpireDate
	{
		get
		{
			if (CanAutoLoad("EXPDATE"))
			{
				LoadByKey();
			}
			return _reviewDetailTypeBaseData.EXPDATE;
		}
		set
		{
			if (CanAutoLoad("EXPDATE"))
			{
				LoadByKey();
			}

			bool onChangeRaiseEventFlag = false;
			if (_reviewDetailTypeBaseData.EXPDATE != value)
			{
				_reviewDetailTypeBaseData.SetDirty("EXPDATE");
				onChangeRaiseEventFlag = true;
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_reviewDetailTypeBaseData.SetNull("EXPDATE");
				_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			}
			else
			{
				_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
				_reviewDetailTypeBaseData.EXPDATE = value;
			}

			if (onChangeRaiseEventFlag)
			{
				base.InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
			}
		}
	}

	/// <summary>Gets or sets the PagePath property.</summary>
	public virtual System.String PagePath
	{
		get
		{
			if (CanAutoLoad("PAGEPATH"))
			{
				LoadByKey();
			}
			return _reviewDetailTypeBaseData.PAGEPATH;
		}
		set
		{
			if (CanAutoLoad("PAGEPATH"))
			{
				LoadByKey();
			}

			bool onChangeRaiseEventFlag = false;
			if (_reviewDetailTypeBaseData.PAGEPATH != value)
			{
				_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
				onChangeRaiseEventFlag = true;
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_reviewDetailTypeBaseData.SetNull("PAGEPATH");
				_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			}
			else
			{
				_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
				_reviewDetailTypeBaseData.PAGEPATH = value;
			}

			if (onChangeRaiseEventFlag)
			{
				base.InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
			}
		}
	}

	/// <summary>Gets and sets the related collection ReviewDetailType</summary>
	public virtual Welririx.CDR.Use.IReviewDetailCollection ReviewDetailType
	{
		get
		{
			IComponent returnChild;
			Result result = GetChild("Welririx.CDR.Use.ReviewDetailCollection", "ReviewDetailType", out returnChild);


			if (result[0].Code == (int) ResultCode.SuccessSetObject) // older ones not using code properly. Will also return null, but only if actual null.
			{
				((IReviewDetailCollectionBase)returnChild).ReviewDetailType = _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY;
			}

			return (IReviewDetailCollection)returnChild;
		}
	}

	/// <summary>Gets or sets the ReviewDetailTypeKey property.</summary>
	public virtual int ReviewDetailTypeKey
	{
		get
		{
			return _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY;
		}
		set
		{
			bool notifyParent = false;
			bool fireEventFlag = false;
			if (_reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY != value)
			{
				_reviewDetailTypeBaseData.SetDirty("APUSEREVDTLTYPEKEY");
				fireEventFlag = true;
	
				IsValid = false;
				IsLoaded = false;
				notifyParent = true;
			}

			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_reviewDetailTypeBaseData.SetNull("APUSEREVDTLTYPEKEY");
				_reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY = NullDefault.IntDefault;
			}
			else
			{
				_reviewDetailTypeBaseData.SetNotNull("APUSEREVDTLTYPEKEY");
				_reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY = value;
			}

			if (notifyParent)
			{
				NotifyParent();
			}
			if (fireEventFlag)
			{
				base.InternalOnPropertyChanged("APUSEREVDTLTYPEKEY", _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY);
			}
		}
	}

	/// <summary>Gets or sets the ReviewType property.</summary>
	public virtual Welririx.CDR.Use.IReviewType ReviewType
	{
		get
		{
			if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
			{
				LoadByKey();
			}


			Result r; // used to determine success if getting a related object
			IComponent returnChild = null; // used to return so that access related items can be reused in memory

            if (_reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY == NullDefault.IntDefault)
            {
                _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY = 1;
                _reviewDetailTypeBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
            }

            r = GetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ref returnChild, true);
            if (r[0].Code == (int) ResultCode.SuccessSetObject) // older ones not using code properly, so checking code and child not null.
            {
                ((IReviewTypeBase)returnChild).ReviewTypeKey = _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY;
            }
            else if (returnChild != null)
            {
                _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase)returnChild).ReviewTypeKey;
                base.InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY);
            }

			return (Welririx.CDR.Use.IReviewType)returnChild;
		}
		set
		{
			if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
			{
				LoadByKey();
			}

			bool onChangeRaiseEventFlag = false;

            if ((value == null && _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY != NullDefault.IntDefault) ||
                (value != null && _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
			{
				_reviewDetailTypeBaseData.SetDirty("APUSEREVIEWTYPEKEY");
				onChangeRaiseEventFlag = true;
			}

			if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == (int)0)
			{

				RemoveChild("Welririx.CDR.Use.ReviewType", "ReviewType");
                _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Use.ReviewType", "ReviewType", (IComponent)value);
				_reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
			}
			_reviewDetailTypeBaseData.SetNotNull("APUSEREVIEWTYPEKEY");

			if (onChangeRaiseEventFlag)
			{
				base.InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY);
			}
		}
	}

		/// <summary>
		/// Gets if an entity is effective effective based on the effective data fields defined on the entity.
		/// Using this property, the entity can be determined if inside current date or can have some other usage e.g. archiving
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) &&
				(EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Use" ;
			}
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.All)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _reviewDetailTypeBaseData; }
        }
		/// <summary>Checks all the required fields for nulls on the UnderlyingDataStore </summary>
		/// <returns>returns successful Result if all required fields are not null</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result r = Result.Success;
			Result c = Result.Success;
			
			r = base.CheckAllRequired();
			if (IsNull("APUSEREVDTLTYPEKEY") && ComponentStatus != ComponentProcessStatus.Deleted)
			{
				r = r.Add(new Result(4221002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ReviewDetailTypeKey", "ReviewDetailType"})));
			}
			return r;
		}
	
    	/// <summary> Goes through each child object and calls the CheckInDatabase function
    	///  to determine if all child objects reference valid values in the database, foreign key or otherwise.
    	///  Accumulates the Results in sequence and returns a Result object of all warnings and errors for the children.
    	///  Also, if the child object was valid, it sets the parent/child relationship since by default,
    	///  it was not being set when the child object was set as a public reference.</summary>
    	protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Result r = Result.Success;
            Result result = Result.Success;

    		r = base.CheckChildrenInDatabase();

			if (AccessItem != null)
			{
				result = ((IComponent)AccessItem).CheckInDatabase();
				if (result.IsSuccess == false)
				{
					r = r.Add(new Result(4221000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AccessItem"})));
					r = r.Add(result);
				}
				else
	            {
	                if (IsDirty("ACCESSID") && !((IComponent)AccessItem).IsEffective &&
	                    ((IReadOnlyComponent)AccessItem).IsLoaded)
                    {
                        r = r.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AccessItem"})));
                    }
                    else
                    {
                        AccessItem = AccessItem;
                    }
	            }
    		}
			if (AddOnConditionFormula != null)
			{
				result = ((IComponent)AddOnConditionFormula).CheckInDatabase();
				if (result.IsSuccess == false)
				{
					r = r.Add(new Result(4221001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnConditionFormula"})));
					r = r.Add(result);
				}
				else
	            {
	                if (IsDirty("ADDCONDFRMLA") && !((IComponent)AddOnConditionFormula).IsEffective &&
	                    ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
                    {
                        r = r.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnConditionFormula"})));
                    }
                    else
                    {
                        AddOnConditionFormula = AddOnConditionFormula;
                    }
	            }
    		}
			if (ReviewType != null)
			{
				result = ((IComponent)ReviewType).CheckInDatabase();
				if (result.IsSuccess == false)
				{
					r = r.Add(new Result(4221003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ReviewType"})));
					r = r.Add(result);
				}
				else
	            {
	                if (IsDirty("APUSEREVIEWTYPEKEY") && !((IComponent)ReviewType).IsEffective &&
	                    ((IReadOnlyComponent)ReviewType).IsLoaded)
                    {
                        r = r.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ReviewType"})));
                    }
                    else
                    {
                        ReviewType = ReviewType;
                    }
	            }
    		}


        
            return r;
        }

		/// <summary>Gets the value from the underlying data store given the column name </summary>
		public override object GetDataValue(string name)
		{
			object objRetValue = null;
			switch (name.ToUpper())
			{
				case "ACCESSID": //Access code. Defines access control required for users to access to the entity. By default ACCESSID 1 is assigned, which is 'User Group 1'.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.ACCESSID;
					break;
				case "ADDBY": //Added by (franchise user code).
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.ADDBY;
					break;
				case "ADDCONDFRMLA": //Add-on Condition formula. Specifies the event handler to call to determine if the review detail type can be added to an use appliction review.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.ADDCONDFRMLA;
					break;
				case "ADDDTTM": //Added date. Date the record was first Added.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.ADDDTTM;
					break;
				case "APUSEREVDTLTYPEKEY": //AP user review detail type key. The unique ID for the user review detail type. Use 1 as a minimum value because 0 signifies the null value.
						objRetValue = _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY;
					break;
				case "APUSEREVIEWTYPEKEY": //AP user review type key. Foreign key to USEREVIEWTYPE. NOTE: To use the Franchise-Level values, which are shared among Franchise, clear the Franchise Code field by pressing the F7 key.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY;
					break;
				case "CLASSNAME": //Class name. Specifies the class name used when creating an instance of the review class.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.CLASSNAME;
					break;
				case "DESCRIPT": //Description. User description that can be displayed in the GUI.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.DESCRIPT;
					break;
				case "DISPLAYORDER": //Display order. Determines sorting order for display of review detail types under a review type. The rows are arranged in ascending order of this field.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.DISPLAYORDER;
					break;
				case "EFFDATE": //Effective date. Date when the corresponding record starts becoming effective.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.EFFDATE;
					break;
				case "EXPDATE": //Expiration date. The date when the corresponding record starts expiring.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.EXPDATE;
					break;
				case "MODBY": //Last modified by (franchise user code).
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.MODBY;
					break;
				case "MODDTTM": //Last modified date. Date in which the record was last modified.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.MODDTTM;
					break;
				case "PAGEPATH": //Page path. the page path for the page that displays the review results.
					if (CanAutoLoad(name)) {
						LoadByKey();
					}
					objRetValue = _reviewDetailTypeBaseData.PAGEPATH;
					break;
				default:
					objRetValue = base.GetDataValue(name);
					break;
			}
			return objRetValue;
		}


	public static Result GetFKRelationships(ref RelationPool oFKRelationships)
	{
		Result oResult = Result.Success;

		// Create an relation object and add it to the pool if it is not already there
		if (!(oFKRelationships.ContainsKey("FK_USEREVIEWDETAILTYPE_ACCID1")))
		{
			CRelation tmpR = new CRelation();
			tmpR.Name = "FK_USEREVIEWDETAILTYPE_ACCID";
			tmpR.FromProdFamAndTable = "CDR.Use.USEREVIEWDETAILTYPE";
			tmpR.FromKey = "ACCESSID";
			tmpR.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
			tmpR.ToKey = "ACCESSID";
			tmpR.CommonID = "UseApplicationReviewDetailTypes";
			oFKRelationships.Add("FK_USEREVIEWDETAILTYPE_ACCID1", tmpR);
		}
		// Create an relation object and add it to the pool if it is not already there
		if (!(oFKRelationships.ContainsKey("FK_USEREVIEWDETAILTYPE_CONDFR1")))
		{
			CRelation tmpR = new CRelation();
			tmpR.Name = "FK_USEREVIEWDETAILTYPE_CONDFR";
			tmpR.FromProdFamAndTable = "CDR.Use.USEREVIEWDETAILTYPE";
			tmpR.FromKey = "ADDCONDFRMLA";
			tmpR.ToProdFamAndTable = "Core.EVENTHANDLER";
			tmpR.ToKey = "HANDLERKEY";
			tmpR.CommonID = "AddOnConditionFormula";
			oFKRelationships.Add("FK_USEREVIEWDETAILTYPE_CONDFR1", tmpR);
		}
		// Create an relation object and add it to the pool if it is not already there
		if (!(oFKRelationships.ContainsKey("FK_USEREVIEWDETAILTYPE_REVTYP1")))
		{
			CRelation tmpR = new CRelation();
			tmpR.Name = "FK_USEREVIEWDETAILTYPE_REVTYP";
			tmpR.FromProdFamAndTable = "CDR.Use.USEREVIEWDETAILTYPE";
			tmpR.FromKey = "APUSEREVIEWTYPEKEY";
			tmpR.ToProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
			tmpR.ToKey = "APUSEREVIEWTYPEKEY";
			tmpR.CommonID = "ReviewDetailTypes";
			oFKRelationships.Add("FK_USEREVIEWDETAILTYPE_REVTYP1", tmpR);
		}
		return oResult;
	}

	/// <summary>Gets the schema associated with this table.</summary>
	public static Result GetSchemaTable(out SchemaTable oTable)
	{
		Result oResult = Result.Success;
		if (m_SchemaTable == null)
		{
    		lock (m_SchemaTableSync)
    		{
    			if (m_SchemaTable == null)
    			{
    				oTable = new SchemaTable();
    				oTable.Name = "USEREVIEWDETAILTYPE";
    				oTable.Owner = "CDR_Use";
    				oTable.CommonID = @"ReviewDetailType";
    				oTable.ProductFamily = @"CDR.Use";
    				oTable.HasNullRec = true;
    				oTable.Moniker = @"Welririx.CDR.Use.ReviewDetailType";
    				oTable.TableType = (TableType)84;






    				SchemaColumn scol;
    				scol = new SchemaColumn();
    					scol.Name="ACCESSID"; //Access code
    					scol.CommonID = "AccessItem";
    					scol.DataType = "I";
    					scol.ParentObject = oTable;
    					scol.Length = (short)0;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"1";
    					scol.HasCheckConstraint = false;
    					scol.FKey = "Core.AccessControl.ACCESSITEMS";
    					scol.FKeyAsCommonID = "Core.AccessControl.AccessItem";
    					scol.FKeyColName = "ACCESSID";
    					oTable.Columns.Add("ACCESSID", scol);
    				scol = new SchemaColumn();
    					scol.Name="ADDBY"; //Added by (franchise user code)
    					scol.CommonID = "AddedBy";
    					scol.DataType = "V";
    					scol.ParentObject = oTable;
    					scol.Length = (short)30;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("ADDBY", scol);
    				scol = new SchemaColumn();
    					scol.Name="ADDDTTM"; //Added date
    					scol.CommonID = "AddedDateTime";
    					scol.DataType = "T";
    					scol.ParentObject = oTable;
    					scol.Length = (short)0;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"GETDATE()";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("ADDDTTM", scol);
    				scol = new SchemaColumn();
    					scol.Name="ADDCONDFRMLA"; //Add-on Condition formula. Specifies the event handler to call to determine if the review detail type can be added to an use appliction review.
    					scol.CommonID = "AddOnConditionFormula";
    					scol.DataType = "I";
    					scol.ParentObject = oTable;
    					scol.Length = (short)0;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"1";
    					scol.HasCheckConstraint = false;
    					scol.FKey = "Core.EVENTHANDLER";
    					scol.FKeyAsCommonID = "Core.EventHandler";
    					scol.FKeyColName = "HANDLERKEY";
    					oTable.Columns.Add("ADDCONDFRMLA", scol);
    				scol = new SchemaColumn();
    					scol.Name="CLASSNAME"; //Class name. Specifies the class name used when creating an instance of the review class.
    					scol.CommonID = "ClassName";
    					scol.DataType = "V";
    					scol.ParentObject = oTable;
    					scol.Length = (short)100;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("CLASSNAME", scol);
    				scol = new SchemaColumn();
    					scol.Name="DESCRIPT"; //Description. User description that can be displayed in the GUI.
    					scol.CommonID = "Description";
    					scol.DataType = "V";
    					scol.ParentObject = oTable;
    					scol.Length = (short)300;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("DESCRIPT", scol);
    				scol = new SchemaColumn();
    					scol.Name="DISPLAYORDER"; //Display order. Determines sorting order for display of review detail types under a review type. The rows are arranged in ascending order of this field.
    					scol.CommonID = "DisplayOrder";
    					scol.DataType = "I";
    					scol.ParentObject = oTable;
    					scol.Length = (short)0;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("DISPLAYORDER", scol);
    				scol = new SchemaColumn();
    					scol.Name="EFFDATE"; //Effective date. Date when the corresponding record starts becoming effective.
    					scol.CommonID = "EffectiveDate";
    					scol.DataType = "T";
    					scol.ParentObject = oTable;
    					scol.Length = (short)0;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("EFFDATE", scol);
    				scol = new SchemaColumn();
    					scol.Name="EXPDATE"; //Expiration date. The date when the corresponding record starts expiring.
    					scol.CommonID = "ExpireDate";
    					scol.DataType = "T";
    					scol.ParentObject = oTable;
    					scol.Length = (short)0;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("EXPDATE", scol);
    				scol = new SchemaColumn();
    					scol.Name="MODBY"; //Last modified by (franchise user code)
    					scol.CommonID = "LastModifiedBy";
    					scol.DataType = "V";
    					scol.ParentObject = oTable;
    					scol.Length = (short)30;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("MODBY", scol);
    				scol = new SchemaColumn();
    					scol.Name="MODDTTM"; //Last modified date
    					scol.CommonID = "LastModifiedDateTime";
    					scol.DataType = "T";
    					scol.ParentObject = oTable;
    					scol.Length = (short)0;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("MODDTTM", scol);
    				scol = new SchemaColumn();
    					scol.Name="PAGEPATH"; //page path. the page path for the page that displays the review results.
    					scol.CommonID = "PagePath";
    					scol.DataType = "V";
    					scol.ParentObject = oTable;
    					scol.Length = (short)300;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					oTable.Columns.Add("PAGEPATH", scol);
    				scol = new SchemaColumn();
    					scol.Name="APUSEREVDTLTYPEKEY"; //AP user review detail type key
    					scol.CommonID = "ReviewDetailTypeKey";
    					scol.DataType = "I";
    					scol.ParentObject = oTable;
    					scol.Length = (short)0;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"";
    					scol.HasCheckConstraint = false;
    					scol.Key = "PRIMARY";
    					scol.RefTable = "ZEQ_USEREVIEWDETAILTYPE";
    					oTable.PrimaryKeyColl.Add("APUSEREVDTLTYPEKEY");
    					oTable.Columns.Add("APUSEREVDTLTYPEKEY", scol);
    				scol = new SchemaColumn();
    					scol.Name="APUSEREVIEWTYPEKEY"; //AP user review type key
    					scol.CommonID = "ReviewType";
    					scol.DataType = "I";
    					scol.ParentObject = oTable;
    					scol.Length = (short)0;
    					scol.UseSearchOrder = (short)0;
    					scol.ShowSearchOrder = (short)0;
    					scol.DefaultValue = @"1";
    					scol.HasCheckConstraint = false;
    					scol.FKey = "CDR.Use.USEREVIEWTYPE";
    					scol.FKeyAsCommonID = "CDR.Use.ReviewType";
    					scol.FKeyColName = "APUSEREVIEWTYPEKEY";
    					oTable.Columns.Add("APUSEREVIEWTYPEKEY", scol);

    				m_SchemaTable = oTable;
    			}
    		}
		}
		oTable = m_SchemaTable;
		return oResult;
	}

    /// <summary>Returns the name of the collection table without the owner prefix based on the FK CommonID passed in for the child collections.</summary>
	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		if(sFKCommonID.CompareTo("ReviewDetailType") == 0)
		{
			return "CDR.Use.ReviewDetail";
		}
		return null;
	}

	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	{
		Result res = Result.Success;
		oTable = null;
		res = GetSchemaTable(out oTable);
        if (res.IsSuccess)
        {
	        res = AppendParentClassColumnsToSchema(ref oTable);
        }
        return res;
    }


	/// <summary>Sets the value in the underlying data store given the column name and value </summary>
	public override Result SetDataValue(string name, object value)
	{
		Result res = Result.Success;
		switch (name.ToUpper())
		{
			case "ACCESSID": //Access code. Defines access control required for users to access to the entity. By default ACCESSID 1 is assigned, which is 'User Group 1'.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.Int32)
				{
					if ((Int32)value != _reviewDetailTypeBaseData.ACCESSID)
					{
						_reviewDetailTypeBaseData.SetDirty("ACCESSID");
						_reviewDetailTypeBaseData.ACCESSID = (Int32)value;
						base.InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("ACCESSID");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "ADDBY": //Added by (franchise user code).
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.String)
				{
					if ((String)value != _reviewDetailTypeBaseData.ADDBY)
					{
						_reviewDetailTypeBaseData.SetDirty("ADDBY");
						_reviewDetailTypeBaseData.ADDBY = (String)value;
						base.InternalOnPropertyChanged("ADDBY", _reviewDetailTypeBaseData.ADDBY);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("ADDBY");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "ADDCONDFRMLA": //Add-on Condition formula. Specifies the event handler to call to determine if the review detail type can be added to an use appliction review.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.Int32)
				{
					if ((Int32)value != _reviewDetailTypeBaseData.ADDCONDFRMLA)
					{
						_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
						_reviewDetailTypeBaseData.ADDCONDFRMLA = (Int32)value;
						base.InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("ADDCONDFRMLA");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "ADDDTTM": //Added date. Date the record was first Added.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.DateTime)
				{
					if ((DateTime)value != _reviewDetailTypeBaseData.ADDDTTM)
					{
						_reviewDetailTypeBaseData.SetDirty("ADDDTTM");
						_reviewDetailTypeBaseData.ADDDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("ADDDTTM", _reviewDetailTypeBaseData.ADDDTTM);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			case "APUSEREVDTLTYPEKEY": //AP user review detail type key. The unique ID for the user review detail type. Use 1 as a minimum value because 0 signifies the null value.
				if (value is System.Int32)
				{
					if ((Int32)value != _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY)
					{
						_reviewDetailTypeBaseData.SetDirty("APUSEREVDTLTYPEKEY");
						IsValid = false;
						IsLoaded = false;
						_reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY = (Int32)value;
						NotifyParent();
						base.InternalOnPropertyChanged("APUSEREVDTLTYPEKEY", _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("APUSEREVDTLTYPEKEY");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("APUSEREVDTLTYPEKEY");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "APUSEREVIEWTYPEKEY": //AP user review type key. Foreign key to USEREVIEWTYPE. NOTE: To use the Franchise-Level values, which are shared among Franchise, clear the Franchise Code field by pressing the F7 key.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.Int32)
				{
					if ((Int32)value != _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY)
					{
						_reviewDetailTypeBaseData.SetDirty("APUSEREVIEWTYPEKEY");
						_reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY = (Int32)value;
						base.InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("APUSEREVIEWTYPEKEY");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "CLASSNAME": //Class name. Specifies the class name used when creating an instance of the review class.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.String)
				{
					if ((String)value != _reviewDetailTypeBaseData.CLASSNAME)
					{
						_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
						_reviewDetailTypeBaseData.CLASSNAME = (String)value;
						base.InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("CLASSNAME");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "DESCRIPT": //Description. User description that can be displayed in the GUI.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.String)
				{
					if ((String)value != _reviewDetailTypeBaseData.DESCRIPT)
					{
						_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
						_reviewDetailTypeBaseData.DESCRIPT = (String)value;
						base.InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("DESCRIPT");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "DISPLAYORDER": //Display order. Determines sorting order for display of review detail types under a review type. The rows are arranged in ascending order of this field.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.Int32)
				{
					if ((Int32)value != _reviewDetailTypeBaseData.DISPLAYORDER)
					{
						_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
						_reviewDetailTypeBaseData.DISPLAYORDER = (Int32)value;
						base.InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
				break;
			case "EFFDATE": //Effective date. Date when the corresponding record starts becoming effective.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.DateTime)
				{
					if ((DateTime)value != _reviewDetailTypeBaseData.EFFDATE)
					{
						_reviewDetailTypeBaseData.SetDirty("EFFDATE");
						_reviewDetailTypeBaseData.EFFDATE = (DateTime)value;
						base.InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("EFFDATE");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			case "EXPDATE": //Expiration date. The date when the corresponding record starts expiring.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.DateTime)
				{
					if ((DateTime)value != _reviewDetailTypeBaseData.EXPDATE)
					{
						_reviewDetailTypeBaseData.SetDirty("EXPDATE");
						_reviewDetailTypeBaseData.EXPDATE = (DateTime)value;
						base.InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("EXPDATE");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			case "MODBY": //Last modified by (franchise user code).
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.String)
				{
					if ((String)value != _reviewDetailTypeBaseData.MODBY)
					{
						_reviewDetailTypeBaseData.SetDirty("MODBY");
						_reviewDetailTypeBaseData.MODBY = (String)value;
						base.InternalOnPropertyChanged("MODBY", _reviewDetailTypeBaseData.MODBY);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("MODBY");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			case "MODDTTM": //Last modified date. Date in which the record was last modified.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.DateTime)
				{
					if ((DateTime)value != _reviewDetailTypeBaseData.MODDTTM)
					{
						_reviewDetailTypeBaseData.SetDirty("MODDTTM");
						_reviewDetailTypeBaseData.MODDTTM = (DateTime)value;
						base.InternalOnPropertyChanged("MODDTTM", _reviewDetailTypeBaseData.MODDTTM);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("MODDTTM");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
				break;
			case "PAGEPATH": //Page path. the page path for the page that displays the review results.
				if (CanAutoLoad(name)) {
					LoadByKey();
				}
	
				if (value is System.String)
				{
					if ((String)value != _reviewDetailTypeBaseData.PAGEPATH)
					{
						_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
						_reviewDetailTypeBaseData.PAGEPATH = (String)value;
						base.InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
					}

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_reviewDetailTypeBaseData.SetNull("PAGEPATH");
					}
					else
					{
						_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
					}
				}
				else
				{
					res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			default:
				res = base.SetDataValue(name, value);
				break;
		} // Switch
		return res;
	}

		/// <summary>Sets the default values.</summary>
		public override void SetDefaultValues()
		{
			_reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	#region Object member variables
        /// <summary>Object used to synchronize code for the m_SchemaTable static object since it needs to be static.</summary>
        private static Object m_SchemaTableSync = new Object();
	#endregion



   /// <summary>Data store used by ReviewDetailTypeBase to store the underlying data</summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public class ReviewDetailTypeBaseData : ComponentData<ReviewDetailTypeBaseData>
    {
    	/// <summary>
		/// Access code. Defines access control required for users to access to the entity. By default ACCESSID 1 is assigned, which is 'User Group 1'.
		/// Data modeling link to ACCESSITEMS table.
		/// Foreign key link to AccessControl functionalitiy.
    	/// </summary>
    	public System.Int32 ACCESSID;
    	 /// <summary>
		/// Added by (franchise user code).
    	/// </summary>
    	public System.String ADDBY;
    	 /// <summary>
		/// Add-on Condition formula. Specifies the event handler to call to determine if the review detail type can be added to an use appliction review.
		/// Data modeling link to EVENTHANDLER table.
    	/// </summary>
    	public System.Int32 ADDCONDFRMLA;
    	 /// <summary>
		/// Added date. Date the record was first Added.
    	/// </summary>
    	public System.DateTime ADDDTTM;
    	 /// <summary>
		/// AP user review detail type key. The unique ID for the user review detail type. Use 1 as a minimum value because 0 signifies the null value.
    	/// </summary>
    	public System.Int32 APUSEREVDTLTYPEKEY;
    	 /// <summary>
		/// AP user review type key. Foreign key to USEREVIEWTYPE. NOTE: To use the Franchise-Level values, which are shared among Franchise, clear the Franchise Code field by pressing the F7 key.
		/// Data modeling link to USEREVIEWTYPE table.
		/// Foreign key link to USEREVIEWTYPE functionalitiy.
    	/// </summary>
    	public System.Int32 APUSEREVIEWTYPEKEY;
    	 /// <summary>
		/// Class name. Specifies the class name used when creating an instance of the review class.
    	/// </summary>
    	public System.String CLASSNAME;
    	 /// <summary>
		/// Description. User description that can be displayed in the GUI.
    	/// </summary>
    	public System.String DESCRIPT;
    	 /// <summary>
		/// Display order. Determines sorting order for display of review detail types under a review type. The rows are arranged in ascending order of this field.
    	/// </summary>
    	public System.Int32 DISPLAYORDER;
    	 /// <summary>
		/// Effective date. Date when the corresponding record starts becoming effective.
    	/// </summary>
    	public System.DateTime EFFDATE;
    	 /// <summary>
		/// Expiration date. The date when the corresponding record starts expiring.
    	/// </summary>
    	public System.DateTime EXPDATE;
    	 /// <summary>
		/// Last modified by (franchise user code).
    	/// </summary>
    	public System.String MODBY;
    	 /// <summary>
		/// Last modified date. Date in which the record was last modified.
    	/// </summary>
    	public System.DateTime MODDTTM;
    	 /// <summary>
		/// page path. the page path for the page that displays the review results.
    	/// </summary>
    	public System.String PAGEPATH;
        /// <summary>Constructor</summary>
		public ReviewDetailTypeBaseData()
			: base(14)
        {
		}

	/// <summary>Finds a column by name</summary>
	public override int GetColumnIndex(string name)
		{
			int retVal = -1;
			switch (name.ToUpper())
			{
				case "ACCESSID":
					return (int)0;
				case "ADDBY":
					return (int)1;
				case "ADDCONDFRMLA":
					return (int)2;
				case "ADDDTTM":
					return (int)3;
				case "APUSEREVDTLTYPEKEY":
					return (int)4;
				case "APUSEREVIEWTYPEKEY":
					return (int)5;
				case "CLASSNAME":
					return (int)6;
				case "DESCRIPT":
					return (int)7;
				case "DISPLAYORDER":
					return (int)8;
				case "EFFDATE":
					return (int)9;
				case "EXPDATE":
					return (int)10;
				case "MODBY":
					return (int)11;
				case "MODDTTM":
					return (int)12;
				case "PAGEPATH":
					return (int)13;
			} // Switch

			return retVal;
		}


    /// <summary>Copies data from one UnderlyingDataStore to another.</summary>
       protected override void Copy(ReviewDetailTypeBaseData from, ReviewDetailTypeBaseData to)
       {
       		to.ACCESSID = from.ACCESSID;
       		to.ADDBY = from.ADDBY;
       		to.ADDCONDFRMLA = from.ADDCONDFRMLA;
       		to.ADDDTTM = from.ADDDTTM;
       		to.APUSEREVDTLTYPEKEY = from.APUSEREVDTLTYPEKEY;
       		to.APUSEREVIEWTYPEKEY = from.APUSEREVIEWTYPEKEY;
       		to.CLASSNAME = from.CLASSNAME;
       		to.DESCRIPT = from.DESCRIPT;
       		to.DISPLAYORDER = from.DISPLAYORDER;
       		to.EFFDATE = from.EFFDATE;
       		to.EXPDATE = from.EXPDATE;
       		to.MODBY = from.MODBY;
       		to.MODDTTM = from.MODDTTM;
       		to.PAGEPATH = from.PAGEPATH;
       }
    }
    }
}
