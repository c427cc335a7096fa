using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.CDR.Use;


namespace Welririx.CDR.Use
{
	/// <summary>
	/// The base class for an InspectionDetailType, this class can populated from data stored in the database as well as outputting any changes,
	/// that is has been provided to be sent back to the database.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionDetailTypeBase : Component, IInspectionDetailTypeBase
	{
		#region Class Definition
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionDetailTypeBaseData : Welririx.Core.Business.ComponentData<InspectionDetailTypeBase.InspectionDetailTypeBaseData> 
		{
			public InspectionDetailTypeBaseData() : base(14) {}
			public int ACCESSID;
			public string ADDBY;
			public int ADDCONDFRMLA;
			public System.DateTime ADDDTTM;
			public int APUSEINSPDTLTYPEKEY;
			public int APUSEINSPTYPEKEY;
			public string CLASSNAME;
			public string DESCRIPT;
			public int DISPLAYORDER;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PAGEPATH;
			protected override void Copy(InspectionDetailTypeBase.InspectionDetailTypeBaseData from, InspectionDetailTypeBase.InspectionDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEINSPDTLTYPEKEY = from.APUSEINSPDTLTYPEKEY;
				to.APUSEINSPTYPEKEY = from.APUSEINSPTYPEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
			}

		public override int GetColumnIndex(string name)
		{
			int iReturnValue = -1;
			switch (name.ToUpper())
			{
				case "ACCESSID":
					iReturnValue = 0;
					break;
				case "ADDBY":
					iReturnValue = 1;
					break;
				case "ADDCONDFRMLA":
					iReturnValue = 2;
					break;
				case "ADDDTTM":
					iReturnValue = 3;
					break;
				case "APUSEINSPDTLTYPEKEY":
					iReturnValue = 4;
					break;
				case "APUSEINSPTYPEKEY":
					iReturnValue = 5;
					break;
				case "CLASSNAME":
					iReturnValue = 6;
					break;
				case "DESCRIPT":
					iReturnValue = 7;
					break;
				case "DISPLAYORDER":
					iReturnValue = 8;
					break;
				case "EFFDATE":
					iReturnValue = 9;
					break;
				case "EXPDATE":
					iReturnValue = 10;
					break;
				case "MODBY":
					iReturnValue = 11;
					break;
				case "MODDTTM":
					iReturnValue = 12;
					break;
				case "PAGEPATH":
					iReturnValue = 13;
					break;
			}
			return iReturnValue;
		}
		}
		#endregion
		//Underlying database values
		InspectionDetailTypeBase.InspectionDetailTypeBaseData _inspectionDetailTypeBaseData = new InspectionDetailTypeBase.InspectionDetailTypeBaseData();

		#region Constructors
		public InspectionDetailTypeBase() : base()
		{
			m_sTableName = @"USEINSPDETAILTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName,"APUSEINSPDTLTYPEKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEINSPTYPEKEY", @"APUSEINSPTYPEKEY", @"USEINSPTYPE"));
			SetDefaultValues();
		}
		
		public InspectionDetailTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = @"USEINSPDETAILTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEINSPDTLTYPEKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEINSPTYPEKEY", @"APUSEINSPTYPEKEY", @"USEINSPTYPE"));
			SetDefaultValues();
		}
		#endregion

		#region AccessItem foreign key component
		
		/// <summary>
		/// This property returns the <code>AccessItem</code> define component.
		/// </summary>
		public virtual Welririx.Core.AccessControl.IAccessItem AccessItem
		{
			get 
			{
				if (CanAutoLoad("ACCESSID"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oIComponent = null;
				if (_inspectionDetailTypeBaseData.ACCESSID == NullDefault.IntDefault)
				{
					_inspectionDetailTypeBaseData.ACCESSID = 1;
					_inspectionDetailTypeBaseData.SetNotNull(@"ACCESSID");
				}
				oResult = GetChild(@"Welririx.Core.AccessControl.AccessItem", "AccessItem", ref oIComponent, true);
				if (oResult[0].Code == 30L)
				{
					((Welririx.Core.AccessControl.IAccessItem)(oIComponent)).AccessId = _inspectionDetailTypeBaseData.ACCESSID;
				}
				else if (oIComponent != null)
				{
					_inspectionDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItem)(oIComponent)).AccessId;
					InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
				}
				return (Welririx.Core.AccessControl.IAccessItem)(oIComponent);
			}
			set 
			{
				if (CanAutoLoad("ACCESSID"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if ((value == null && _inspectionDetailTypeBaseData.ACCESSID != NullDefault.IntDefault) || (value != null && _inspectionDetailTypeBaseData.ACCESSID != ((Welririx.Core.AccessControl.IAccessItem)(value)).AccessId))
				{
					_inspectionDetailTypeBaseData.SetDirty(@"ACCESSID");
					bSet = true;
				}
				if (value == null || ((Welririx.Core.AccessControl.IAccessItem)(value)).AccessId == 0)
				{
					RemoveChild(@"Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_inspectionDetailTypeBaseData.ACCESSID = 1;
				}
				else
				{
					SetChild(@"Welririx.Core.AccessControl.AccessItem", "AccessItem", (IComponent)(value));
					_inspectionDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItem)(value)).AccessId;
				}
				_inspectionDetailTypeBaseData.SetNotNull(@"ACCESSID");
				if (bSet)
				{
					InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
				}
			}
		}
		#endregion

		#region AddOnConditionFormula foreign key component
		
		/// <summary>
		/// This property returns the <code>AddOnConditionFormula</code> event handler component.
		/// </summary>
		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get 
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oIComponent = null;
				if (_inspectionDetailTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault)
				{
					_inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;
					_inspectionDetailTypeBaseData.SetNotNull(@"ADDCONDFRMLA");
				}
				oResult = GetChild(@"Welririx.Core.EventHandler", "AddOnConditionFormula", ref oIComponent, true);
				if (oResult[0].Code == 30L)
				{
					((Welririx.Core.IEventHandler)(oIComponent)).HandlerKey = _inspectionDetailTypeBaseData.ADDCONDFRMLA;
				}
				else if (oIComponent != null)
				{
					_inspectionDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandler)(oIComponent)).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
				}
				return (Welririx.Core.IEventHandler)(oIComponent);
			}
			set 
			{
				if (CanAutoLoad("ADDCONDFRMLA"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if ((value == null && _inspectionDetailTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault) || (value != null && _inspectionDetailTypeBaseData.ADDCONDFRMLA != ((Welririx.Core.IEventHandler)(value)).HandlerKey))
				{
					_inspectionDetailTypeBaseData.SetDirty(@"ADDCONDFRMLA");
					bSet = true;
				}
				if (value == null || ((Welririx.Core.IEventHandler)(value)).HandlerKey == 0)
				{
					RemoveChild(@"Welririx.Core.EventHandler", "AddOnConditionFormula");
					_inspectionDetailTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					SetChild(@"Welririx.Core.EventHandler", "AddOnConditionFormula", (IComponent)(value));
					_inspectionDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandler)(value)).HandlerKey;
				}
				_inspectionDetailTypeBaseData.SetNotNull(@"ADDCONDFRMLA");
				if (bSet)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
				}
			}
		}
		#endregion

		#region ClassName property
		/// <summary>
		/// This property gets and sets the value for <code>ClassName</code>, with database values loaded automatically when needed.
		/// </summary>
		public virtual string ClassName
		{
			get 
			{
				if (CanAutoLoad("CLASSNAME"))
				{
					LoadByKey();
				}
				return _inspectionDetailTypeBaseData.CLASSNAME;
			}
			set 
			{
				if (CanAutoLoad("CLASSNAME"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if (_inspectionDetailTypeBaseData.CLASSNAME != value)
				{
					_inspectionDetailTypeBaseData.SetDirty(@"CLASSNAME");
					bSet = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull(@"CLASSNAME");
					_inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
				}
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull(@"CLASSNAME");
					_inspectionDetailTypeBaseData.CLASSNAME = value;
				}
				if (bSet)
				{
					InternalOnPropertyChanged("CLASSNAME", _inspectionDetailTypeBaseData.CLASSNAME);
				}
			}
		}
		#endregion

		#region Description property
		/// <summary>
		/// This property gets and sets the value for <code>Description</code>, with database values loaded automatically when needed.
		/// </summary>
		public virtual string Description
		{
			get 
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				return _inspectionDetailTypeBaseData.DESCRIPT;
			}
			set 
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if (_inspectionDetailTypeBaseData.DESCRIPT != value)
				{
					_inspectionDetailTypeBaseData.SetDirty(@"DESCRIPT");
					bSet = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull(@"DESCRIPT");
					_inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull(@"DESCRIPT");
					_inspectionDetailTypeBaseData.DESCRIPT = value;
				}
				if (bSet)
				{
					InternalOnPropertyChanged("DESCRIPT", _inspectionDetailTypeBaseData.DESCRIPT);
				}
			}
		}
		#endregion

		#region DisplayOrder property
		/// <summary>
		/// This property gets and sets the value for <code>DisplayOrder</code>, with database values loaded automatically when needed.
		/// </summary>
		public virtual int DisplayOrder
		{
			get 
			{
				if (CanAutoLoad("DISPLAYORDER"))
				{
					LoadByKey();
				}
				return _inspectionDetailTypeBaseData.DISPLAYORDER;
			}
			set 
			{
				if (CanAutoLoad("DISPLAYORDER"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if (_inspectionDetailTypeBaseData.DISPLAYORDER != value)
				{
					_inspectionDetailTypeBaseData.SetDirty(@"DISPLAYORDER");
					bSet = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull(@"DISPLAYORDER");
					_inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull(@"DISPLAYORDER");
					_inspectionDetailTypeBaseData.DISPLAYORDER = value;
				}
				if (bSet)
				{
					InternalOnPropertyChanged("DISPLAYORDER", _inspectionDetailTypeBaseData.DISPLAYORDER);
				}
			}
		}
		#endregion
		/// <summary>
		/// This property contains the IsEffective of the effective date and expire date combined.  
		/// returns true if the ExpireDate is not set or higher than current Date  
		/// and the EffectiveDate is not set or lower than current Date.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				return  ( ExpireDate==NullDefault.DateTimeDefault || ExpireDate.Date>= DateTime.Now.Date) && (EffectiveDate==NullDefault.DateTimeDefault ||   EffectiveDate.Date<= DateTime.Now.Date) ;
			}
		}
		#region EffectiveDate property
		/// <summary>
		/// This property gets and sets the value for <code>EffectiveDate</code>, with database values loaded automatically when needed.
		/// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get 
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				return _inspectionDetailTypeBaseData.EFFDATE;
			}
			set 
			{
				if (CanAutoLoad("EFFDATE"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if (_inspectionDetailTypeBaseData.EFFDATE != value)
				{
					_inspectionDetailTypeBaseData.SetDirty(@"EFFDATE");
					bSet = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull(@"EFFDATE");
					_inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull(@"EFFDATE");
					_inspectionDetailTypeBaseData.EFFDATE = value;
				}
				if (bSet)
				{
					InternalOnPropertyChanged("EFFDATE", _inspectionDetailTypeBaseData.EFFDATE);
				}
			}
		}
		#endregion

		#region ExpireDate property
		/// <summary>
		/// This property gets and sets the value for <code>ExpireDate</code>, with database values loaded automatically when needed.
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get 
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				return _inspectionDetailTypeBaseData.EXPDATE;
			}
			set 
			{
				if (CanAutoLoad("EXPDATE"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if (_inspectionDetailTypeBaseData.EXPDATE != value)
				{
					_inspectionDetailTypeBaseData.SetDirty(@"EXPDATE");
					bSet = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull(@"EXPDATE");
					_inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull(@"EXPDATE");
					_inspectionDetailTypeBaseData.EXPDATE = value;
				}
				if (bSet)
				{
					InternalOnPropertyChanged("EXPDATE", _inspectionDetailTypeBaseData.EXPDATE);
				}
			}
		}
		#endregion

		#region InspectionDetailType property
		
		/// <summary>
		/// This property returns the <code>InspectionDetailCollection</code> child collection component.
		/// </summary>
		public virtual IInspectionDetailCollection InspectionDetailType
		{
			get 
			{
				IComponent child;
				Result res = GetChild(@"Welririx.CDR.Use.InspectionDetailCollection", "InspectionDetailType", out child);
				if (res[0].Code == 30L)
				{
					((Welririx.CDR.Use.IInspectionDetailCollection)(child)).InspectionDetailType = _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY;
				}
				return (Welririx.CDR.Use.IInspectionDetailCollection)(child);
			}
		}
		#endregion

		#region InspectionDetailTypeKey property
		/// <summary>
		/// This property gets and sets the value for <code>InspectionDetailTypeKey</code>.
		/// </summary>
		public virtual int InspectionDetailTypeKey
		{
			get 
			{
				return _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY;
			}
			set 
			{
				bool bSet = false;
				bool bKeySet = false;
				if (_inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY != value)
				{
					_inspectionDetailTypeBaseData.SetDirty(@"APUSEINSPDTLTYPEKEY");
				bKeySet = true;
					IsValid = false;
					IsLoaded = false;
					bSet = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull(@"APUSEINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY = NullDefault.IntDefault;
				}
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull(@"APUSEINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY = value;
				}
				if (bSet)
				{
					NotifyParent();
				}
				if (bKeySet)
				{
					InternalOnPropertyChanged("APUSEINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY);
				}
			}
		}
		#endregion

		#region InspectionType foreign key component
		
		/// <summary>
		/// This property returns the <code>InspectionType</code> define component.
		/// </summary>
		public virtual Welririx.CDR.Use.IInspectionType InspectionType
		{
			get 
			{
				if (CanAutoLoad("APUSEINSPTYPEKEY"))
				{
					LoadByKey();
				}
				Result oResult = null;
				IComponent oIComponent = null;
				if (_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY == NullDefault.IntDefault)
				{
					_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = 1;
					_inspectionDetailTypeBaseData.SetNotNull(@"APUSEINSPTYPEKEY");
				}
				oResult = GetChild(@"Welririx.CDR.Use.InspectionType", "InspectionType", ref oIComponent, true);
				if (oResult[0].Code == 30L)
				{
					((Welririx.CDR.Use.IInspectionType)(oIComponent)).InspectionTypeKey = _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY;
				}
				else if (oIComponent != null)
				{
					_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = ((Welririx.CDR.Use.IInspectionType)(oIComponent)).InspectionTypeKey;
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY);
				}
				return (Welririx.CDR.Use.IInspectionType)(oIComponent);
			}
			set 
			{
				if (CanAutoLoad("APUSEINSPTYPEKEY"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if ((value == null && _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY != NullDefault.IntDefault) || (value != null && _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY != ((Welririx.CDR.Use.IInspectionType)(value)).InspectionTypeKey))
				{
					_inspectionDetailTypeBaseData.SetDirty(@"APUSEINSPTYPEKEY");
					bSet = true;
				}
				if (value == null || ((Welririx.CDR.Use.IInspectionType)(value)).InspectionTypeKey == 0)
				{
					RemoveChild(@"Welririx.CDR.Use.InspectionType", "InspectionType");
					_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = 1;
				}
				else
				{
					SetChild(@"Welririx.CDR.Use.InspectionType", "InspectionType", (IComponent)(value));
					_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = ((Welririx.CDR.Use.IInspectionType)(value)).InspectionTypeKey;
				}
				_inspectionDetailTypeBaseData.SetNotNull(@"APUSEINSPTYPEKEY");
				if (bSet)
				{
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY);
				}
			}
		}
		#endregion
		/// <summary>
		/// returns the UnderlyingDataStore
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ClientOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _inspectionDetailTypeBaseData as IComponentData; }
		}
		#region PagePath property
		/// <summary>
		/// This property gets and sets the value for <code>PagePath</code>, with database values loaded automatically when needed.
		/// </summary>
		public virtual string PagePath
		{
			get 
			{
				if (CanAutoLoad("PAGEPATH"))
				{
					LoadByKey();
				}
				return _inspectionDetailTypeBaseData.PAGEPATH;
			}
			set 
			{
				if (CanAutoLoad("PAGEPATH"))
				{
					LoadByKey();
				}
				bool bSet = false;
				if (_inspectionDetailTypeBaseData.PAGEPATH != value)
				{
					_inspectionDetailTypeBaseData.SetDirty(@"PAGEPATH");
					bSet = true;
				}
				if (IsEmptyValue(value))
				{
					_inspectionDetailTypeBaseData.SetNull(@"PAGEPATH");
					_inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
				}
				else 
				{
					_inspectionDetailTypeBaseData.SetNotNull(@"PAGEPATH");
					_inspectionDetailTypeBaseData.PAGEPATH = value;
				}
				if (bSet)
				{
					InternalOnPropertyChanged("PAGEPATH", _inspectionDetailTypeBaseData.PAGEPATH);
				}
			}
		}
		#endregion
		/// <summary>
		/// Returns the license under which this type was compiled.
		/// </summary>
		public override string SystemLicense { get { return @"CDR Use"; } }
		#region Base paradigm methods
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			res = base.CheckAllRequired();
			if (IsNull("APUSEINSPDTLTYPEKEY") && ComponentStatus != ComponentProcessStatus.InsertPending)
			{
				res = res.Add(new Result(4197002L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] { "InspectionDetailTypeKey", "InspectionDetailType" })));
			}
			return res;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result ResultChild = Result.Success;
			res = base.CheckChildrenInDatabase();
			if (AccessItem != null)
			{
				ResultChild = ((IComponent)AccessItem).CheckInDatabase();
				if (!ResultChild.IsSuccess)
				{
					res = res.Add(new Result(4197000L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AccessItem" })));
					res = res.Add(ResultChild);
				}
				else if (IsDirty(@"ACCESSID") && !((IComponent)AccessItem).IsEffective && ((IReadOnlyComponent)AccessItem).IsLoaded)
				{
					res = res.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "AccessItem" })));
				}
				else
				{
					AccessItem = AccessItem;
				}
			}
			if (AddOnConditionFormula != null)
			{
				ResultChild = ((IComponent)AddOnConditionFormula).CheckInDatabase();
				if (!ResultChild.IsSuccess)
				{
					res = res.Add(new Result(4197001L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AddOnConditionFormula" })));
					res = res.Add(ResultChild);
				}
				else if (IsDirty(@"ADDCONDFRMLA") && !((IComponent)AddOnConditionFormula).IsEffective && ((IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
				{
					res = res.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "AddOnConditionFormula" })));
				}
				else
				{
					AddOnConditionFormula = AddOnConditionFormula;
				}
			}
			if (InspectionType != null)
			{
				ResultChild = ((IComponent)InspectionType).CheckInDatabase();
				if (!ResultChild.IsSuccess)
				{
					res = res.Add(new Result(4197003L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "InspectionType" })));
					res = res.Add(ResultChild);
				}
				else if (IsDirty(@"APUSEINSPTYPEKEY") && !((IComponent)InspectionType).IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded)
				{
					res = res.Add(new Result(2029L, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] { "InspectionType" })));
				}
				else
				{
					InspectionType = InspectionType;
				}
			}
			return res;
		}
		
		public override object GetDataValue(string name)
		{
			object objReturn = null;
			switch (name.ToUpper())
			{
				case @"ACCESSID":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.ACCESSID;
					break;
				case @"ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.ADDBY;
					break;
				case @"ADDCONDFRMLA":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.ADDCONDFRMLA;
					break;
				case @"ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.ADDDTTM;
					break;
				case @"APUSEINSPDTLTYPEKEY":
					objReturn = _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY  ;
					break;
				case @"APUSEINSPTYPEKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY;
					break;
				case @"CLASSNAME":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.CLASSNAME;
					break;
				case @"DESCRIPT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.DESCRIPT;
					break;
				case @"DISPLAYORDER":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.DISPLAYORDER;
					break;
				case @"EFFDATE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.EFFDATE;
					break;
				case @"EXPDATE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.EXPDATE;
					break;
				case @"MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.MODBY;
					break;
				case @"MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.MODDTTM;
					break;
				case @"PAGEPATH":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
				   objReturn = _inspectionDetailTypeBaseData.PAGEPATH;
					break;
			default:
				objReturn = base.GetDataValue(name);
				break;
			}
		    return objReturn;
		}
		
		/// <summary>
		/// Obtains relationship pool for the component being logically deleted.
		/// </summary>
		/// <param name="oFKRelationships">Result relationship pool</param>
		/// <returns>Result with success or additional details</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;
			if(!oFKRelationships.ContainsKey("FK_USEINSPDETAILTYPE_ACCID1"))
			{
				CRelation relRelationship = new CRelation();
				relRelationship.Name="FK_USEINSPDETAILTYPE_ACCID";
				relRelationship.FromProdFamAndTable = "CDR.Use.USEINSPDETAILTYPE";
				relRelationship.FromKey = "ACCESSID";
				relRelationship.ToProdFamAndTable ="Core.AccessControl.ACCESSITEMS";
				relRelationship.ToKey = "ACCESSID";
				relRelationship.CommonID = "UseApplicationInspectionDetailTypes";
				oFKRelationships.Add("FK_USEINSPDETAILTYPE_ACCID1", relRelationship);
			}
			if(!oFKRelationships.ContainsKey("FK_USEINSPDETAILTYPE_CONDFR1"))
			{
				CRelation relRelationship = new CRelation();
				relRelationship.Name="FK_USEINSPDETAILTYPE_CONDFR";
				relRelationship.FromProdFamAndTable = "CDR.Use.USEINSPDETAILTYPE";
				relRelationship.FromKey = "ADDCONDFRMLA";
				relRelationship.ToProdFamAndTable ="Core.EVENTHANDLER";
				relRelationship.ToKey = "HANDLERKEY";
				relRelationship.CommonID = "AddOnConditionFormula";
				oFKRelationships.Add("FK_USEINSPDETAILTYPE_CONDFR1", relRelationship);
			}
			if(!oFKRelationships.ContainsKey("FK_USEINSPDETAILTYPE_INSPTYP1"))
			{
				CRelation relRelationship = new CRelation();
				relRelationship.Name="FK_USEINSPDETAILTYPE_INSPTYP";
				relRelationship.FromProdFamAndTable = "CDR.Use.USEINSPDETAILTYPE";
				relRelationship.FromKey = "APUSEINSPTYPEKEY";
				relRelationship.ToProdFamAndTable ="CDR.Use.USEINSPTYPE";
				relRelationship.ToKey = "APUSEINSPTYPEKEY";
				relRelationship.CommonID = "InspectionDetailTypes";
				oFKRelationships.Add("FK_USEINSPDETAILTYPE_INSPTYP1", relRelationship);
			}
			return res;
		}
		
		/// <summary>
		/// Returns the common SchemaTable details.  These are built in code and 
		/// not constructed at run-time from a database connection.
		/// </summary>
		/// <param name="oTable">The details about the component</param>
		/// <returns>A Result indicating any warning, failure or success details.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;

			if(null == m_SchemaTable)
			{ 
				lock (m_SchemaTableSync)
				{ 
					if(null == m_SchemaTable)
					{ 
						oTable = new SchemaTable();
						oTable.Name = "USEINSPDETAILTYPE"; 
						oTable.Owner = "CDR_Use"; 
						oTable.CommonID = "InspectionDetailType"; 
						oTable.ProductFamily = "CDR.Use"; 
						oTable.HasNullRec = true; 
						oTable.Moniker = "Welririx.CDR.Use.InspectionDetailType";
						oTable.TableType = Welririx.Core.Data.TableType.BaseAndChild;
					{	// ACCESSID
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "ACCESSID"; 
						dataCol.CommonID = "AccessItem"; 
						dataCol.DataType = "I"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 0;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = "1"; 
						dataCol.HasCheckConstraint = false; 
						dataCol.FKey = "Core.AccessControl.ACCESSITEMS"; 
						dataCol.FKeyAsCommonID = "Core.AccessControl.AccessItem"; 
						dataCol.FKeyColName = "ACCESSID"; 
						oTable.Columns.Add("ACCESSID", dataCol); 
					} 
					{	// ADDBY
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "ADDBY"; 
						dataCol.CommonID = "AddedBy"; 
						dataCol.DataType = "V"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 30;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("ADDBY", dataCol); 
					} 
					{	// ADDDTTM
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "ADDDTTM"; 
						dataCol.CommonID = "AddedDateTime"; 
						dataCol.DataType = "T"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 0;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = "GETDATE()"; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("ADDDTTM", dataCol); 
					} 
					{	// ADDCONDFRMLA
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "ADDCONDFRMLA"; 
						dataCol.CommonID = "AddOnConditionFormula"; 
						dataCol.DataType = "I"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 0;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = "1"; 
						dataCol.HasCheckConstraint = false; 
						dataCol.FKey = "Core.EVENTHANDLER"; 
						dataCol.FKeyAsCommonID = "Core.EventHandler"; 
						dataCol.FKeyColName = "HANDLERKEY"; 
						oTable.Columns.Add("ADDCONDFRMLA", dataCol); 
					} 
					{	// CLASSNAME
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "CLASSNAME"; 
						dataCol.CommonID = "ClassName"; 
						dataCol.DataType = "V"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 100;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("CLASSNAME", dataCol); 
					} 
					{	// DESCRIPT
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "DESCRIPT"; 
						dataCol.CommonID = "Description"; 
						dataCol.DataType = "V"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 300;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("DESCRIPT", dataCol); 
					} 
					{	// DISPLAYORDER
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "DISPLAYORDER"; 
						dataCol.CommonID = "DisplayOrder"; 
						dataCol.DataType = "I"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 0;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("DISPLAYORDER", dataCol); 
					} 
					{	// EFFDATE
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "EFFDATE"; 
						dataCol.CommonID = "EffectiveDate"; 
						dataCol.DataType = "T"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 0;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("EFFDATE", dataCol); 
					} 
					{	// EXPDATE
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "EXPDATE"; 
						dataCol.CommonID = "ExpireDate"; 
						dataCol.DataType = "T"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 0;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("EXPDATE", dataCol); 
					} 
					{	// APUSEINSPDTLTYPEKEY
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "APUSEINSPDTLTYPEKEY"; 
						dataCol.CommonID = "InspectionDetailTypeKey"; 
						dataCol.DataType = "I"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 0;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						dataCol.Key = "PRIMARY";
						dataCol.RefTable = "ZEQ_USEINSPDETAILTYPE";
						oTable.PrimaryKeyColl.Add("APUSEINSPDTLTYPEKEY");
						oTable.Columns.Add("APUSEINSPDTLTYPEKEY", dataCol); 
					} 
					{	// APUSEINSPTYPEKEY
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "APUSEINSPTYPEKEY"; 
						dataCol.CommonID = "InspectionType"; 
						dataCol.DataType = "I"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 0;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = "1"; 
						dataCol.HasCheckConstraint = false; 
						dataCol.FKey = "CDR.Use.USEINSPTYPE"; 
						dataCol.FKeyAsCommonID = "CDR.Use.InspectionType"; 
						dataCol.FKeyColName = "APUSEINSPTYPEKEY"; 
						oTable.Columns.Add("APUSEINSPTYPEKEY", dataCol); 
					} 
					{	// MODBY
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "MODBY"; 
						dataCol.CommonID = "LastModifiedBy"; 
						dataCol.DataType = "V"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 30;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("MODBY", dataCol); 
					} 
					{	// MODDTTM
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "MODDTTM"; 
						dataCol.CommonID = "LastModifiedDateTime"; 
						dataCol.DataType = "T"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 0;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("MODDTTM", dataCol); 
					} 
					{	// PAGEPATH
						Welririx.Core.Data.SchemaColumn dataCol = new Welririx.Core.Data.SchemaColumn(); 
						dataCol.Name = "PAGEPATH"; 
						dataCol.CommonID = "PagePath"; 
						dataCol.DataType = "V"; 
						dataCol.ParentObject = oTable; 
						dataCol.Length = 300;
						dataCol.UseSearchOrder = 0; 
						dataCol.ShowSearchOrder = 0; 
						dataCol.DefaultValue = ""; 
						dataCol.HasCheckConstraint = false; 
						oTable.Columns.Add("PAGEPATH", dataCol); 
					} 
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		if(sFKCommonID.CompareTo("InspectionDetailType") == 0 ) 
			return "CDR.Use.InspectionDetail";
		return null;
		}

		/// <summary>
		/// Returns the common SchemaTable details.  These are built in code and 
		/// not constructed at run-time from a database connection.  This version also appends the parent
		/// common component column schemas.
		/// </summary>
		/// <param name="oTable">SchemaTable for the InspectionDetailType</param>
		/// <returns>Result, returns a Result.Success if successful.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;
			res = GetSchemaTable(out oTable);
			if (res.IsSuccess)
			{
				res = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return res;
		}
		
		public override Result SetDataValue(string name, Object value)
		{
			Result res = Result.Success;
			string fieldName = name.ToUpper();
			switch (fieldName)
			{
				case "ACCESSID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _inspectionDetailTypeBaseData.ACCESSID)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"ACCESSID");
							_inspectionDetailTypeBaseData.ACCESSID = (System.Int32)value;
							InternalOnPropertyChanged("ACCESSID", _inspectionDetailTypeBaseData.ACCESSID);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"ACCESSID");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"ACCESSID");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				   break;
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _inspectionDetailTypeBaseData.ADDBY)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"ADDBY");
							_inspectionDetailTypeBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _inspectionDetailTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"ADDBY");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"ADDBY");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				   break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _inspectionDetailTypeBaseData.ADDCONDFRMLA)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"ADDCONDFRMLA");
							_inspectionDetailTypeBaseData.ADDCONDFRMLA = (System.Int32)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionDetailTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"ADDCONDFRMLA");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"ADDCONDFRMLA");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				   break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _inspectionDetailTypeBaseData.ADDDTTM)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"ADDDTTM");
							_inspectionDetailTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionDetailTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"ADDDTTM");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"ADDDTTM");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				   break;
				case "APUSEINSPDTLTYPEKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"APUSEINSPDTLTYPEKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY = (System.Int32)value;
							this.NotifyParent();
							InternalOnPropertyChanged("APUSEINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"APUSEINSPDTLTYPEKEY");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"APUSEINSPDTLTYPEKEY");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				   break;
				case "APUSEINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"APUSEINSPTYPEKEY");
							_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionDetailTypeBaseData.APUSEINSPTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"APUSEINSPTYPEKEY");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"APUSEINSPTYPEKEY");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				   break;
				case "CLASSNAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _inspectionDetailTypeBaseData.CLASSNAME)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"CLASSNAME");
							_inspectionDetailTypeBaseData.CLASSNAME = (System.String)value;
							InternalOnPropertyChanged("CLASSNAME", _inspectionDetailTypeBaseData.CLASSNAME);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"CLASSNAME");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"CLASSNAME");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				   break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _inspectionDetailTypeBaseData.DESCRIPT)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"DESCRIPT");
							_inspectionDetailTypeBaseData.DESCRIPT = (System.String)value;
							InternalOnPropertyChanged("DESCRIPT", _inspectionDetailTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"DESCRIPT");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"DESCRIPT");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				   break;
				case "DISPLAYORDER":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _inspectionDetailTypeBaseData.DISPLAYORDER)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"DISPLAYORDER");
							_inspectionDetailTypeBaseData.DISPLAYORDER = (System.Int32)value;
							InternalOnPropertyChanged("DISPLAYORDER", _inspectionDetailTypeBaseData.DISPLAYORDER);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"DISPLAYORDER");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"DISPLAYORDER");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
				   break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _inspectionDetailTypeBaseData.EFFDATE)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"EFFDATE");
							_inspectionDetailTypeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _inspectionDetailTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"EFFDATE");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"EFFDATE");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				   break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _inspectionDetailTypeBaseData.EXPDATE)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"EXPDATE");
							_inspectionDetailTypeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _inspectionDetailTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"EXPDATE");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"EXPDATE");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				   break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _inspectionDetailTypeBaseData.MODBY)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"MODBY");
							_inspectionDetailTypeBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _inspectionDetailTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"MODBY");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"MODBY");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				   break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _inspectionDetailTypeBaseData.MODDTTM)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"MODDTTM");
							_inspectionDetailTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionDetailTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"MODDTTM");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"MODDTTM");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
				   break;
				case "PAGEPATH":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _inspectionDetailTypeBaseData.PAGEPATH)
						{
							_inspectionDetailTypeBaseData.SetDirty(@"PAGEPATH");
							_inspectionDetailTypeBaseData.PAGEPATH = (System.String)value;
							InternalOnPropertyChanged("PAGEPATH", _inspectionDetailTypeBaseData.PAGEPATH);
						}
						if (IsEmptyValue(value))
						{
							_inspectionDetailTypeBaseData.SetNull(@"PAGEPATH");
							break;
						}
						_inspectionDetailTypeBaseData.SetNotNull(@"PAGEPATH");
						break;
					}
					res = new Result(28011L, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				   break;
			default:
				res = base.SetDataValue(name, value);
				break;
			}
			return res;
		}
		#endregion

		#region Default values
		public override void SetDefaultValues()
		{
			_inspectionDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.APUSEINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		#endregion
		#region SchemaTable definition
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		#endregion
	}
}
