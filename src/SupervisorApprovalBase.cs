using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.Security;
using System.Runtime.Serialization;
using Welririx.Billing;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// SupervisorApprovalBase serves as the base implementation of a Entity.
	/// </summary>
	/// <remarks>
	/// If you are extending or overriding a base, make sure you base class implements this interface(check with the base).
	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class SupervisorApprovalBase : Component, ISupervisorApprovalBase
	{
	protected static SchemaTable m_SchemaTable;

	private SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBaseData();
	public SupervisorApprovalBase() : base()
	{
		m_sTableName = "USESUPOVR";
		KeyColumns.Add(new DBRef(m_sTableName, "APUSESUPOVRKEY"));
		ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
		SetDefaultValues();
	}
	
	public SupervisorApprovalBase(SerializationInfo info, StreamingContext context) : base(info, context)
	{
		m_sTableName = "USESUPOVR";
		KeyColumns.Add(new DBRef(m_sTableName, "APUSESUPOVRKEY"));
		ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
		SetDefaultValues();
	}

	public override string SystemLicense
	{
		get
		{
			return "CDR Use";
		}
	}

	[ClientVisibility(ClientVisibility.VisibilityLevel.Down)]
	public override Welririx.Core.Business.IComponentData UnderlyingDataStore
	{
		get
		{
			return _supervisorApprovalBaseData;
		}
	}

	public virtual Welririx.CDR.IApplicationAccountChangeLog ApplicationAccountChangeLog
	{
		get
		{
			if (CanAutoLoad("APBILLACCTCHNGLOGKEY")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY == NullDefault.IntDefault){
				_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
				_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
			}
			result = GetChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IApplicationAccountChangeLog)oAppendedComp).ApplicationAccountChangeLogKey = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = ((IApplicationAccountChangeLog)oAppendedComp).ApplicationAccountChangeLogKey;
				InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
			}
			return (IApplicationAccountChangeLog)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("APBILLACCTCHNGLOGKEY")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY != ((IApplicationAccountChangeLog)value).ApplicationAccountChangeLogKey))
			{
				_supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
				changed = true;
			}
			if (value == null || ((IApplicationAccountChangeLog)value).ApplicationAccountChangeLogKey == 0)
			{
				RemoveChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog");
				_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.ApplicationAccountChangeLog", "ApplicationAccountChangeLog", value);
				_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = ((IApplicationAccountChangeLog)value).ApplicationAccountChangeLogKey;
			}
			_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
			
			if (changed)
			{
				InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
			}
		}
	}

	public virtual Welririx.CDR.Use.IApplicationType ApplicationType
	{
		get
		{
			if (CanAutoLoad("APUSEDEFNKEY")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.APUSEDEFNKEY == NullDefault.IntDefault){
				_supervisorApprovalBaseData.APUSEDEFNKEY = 1;
				_supervisorApprovalBaseData.SetNotNull("APUSEDEFNKEY");
			}
			result = GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IApplicationType)oAppendedComp).ApplicationTypeKey = _supervisorApprovalBaseData.APUSEDEFNKEY;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.APUSEDEFNKEY = ((IApplicationType)oAppendedComp).ApplicationTypeKey;
				InternalOnPropertyChanged("APUSEDEFNKEY", _supervisorApprovalBaseData.APUSEDEFNKEY);
			}
			return (IApplicationType)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("APUSEDEFNKEY")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.APUSEDEFNKEY != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.APUSEDEFNKEY != ((IApplicationType)value).ApplicationTypeKey))
			{
				_supervisorApprovalBaseData.SetDirty("APUSEDEFNKEY");
				changed = true;
			}
			if (value == null || ((IApplicationType)value).ApplicationTypeKey == 0)
			{
				RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
				_supervisorApprovalBaseData.APUSEDEFNKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", value);
				_supervisorApprovalBaseData.APUSEDEFNKEY = ((IApplicationType)value).ApplicationTypeKey;
			}
			_supervisorApprovalBaseData.SetNotNull("APUSEDEFNKEY");
			
			if (changed)
			{
				InternalOnPropertyChanged("APUSEDEFNKEY", _supervisorApprovalBaseData.APUSEDEFNKEY);
			}
		}
	}

	public virtual Welririx.CDR.Use.SupervisorOverType ApprovalType
	{
		get
		{
			if (CanAutoLoad("SUPOVRTYPE")) { LoadByKey();}
			return (SupervisorOverType)_supervisorApprovalBaseData.SUPOVRTYPE;
		}
		set
		{
			bool changed = false;
			if (CanAutoLoad("SUPOVRTYPE")) { LoadByKey();}
			if (_supervisorApprovalBaseData.SUPOVRTYPE != (short)value)
			{
				_supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
				changed = true;
			}
			if (value == SupervisorOverType.SUPOVRTYPE_NA)
			{
				_supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
				_supervisorApprovalBaseData.SUPOVRTYPE = NullDefault.ShortDefault;
			}
			else
			{
				_supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
				_supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
			}
			
			if (changed)
			{
				InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
			}
		}
	}

	public virtual Welririx.Billing.IPayment BillingPayment
	{
		get
		{
			if (CanAutoLoad("BILLPAYKEY")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.BILLPAYKEY == NullDefault.IntDefault){
				_supervisorApprovalBaseData.BILLPAYKEY = 1;
				_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
			}
			result = GetChild("Welririx.Billing.Payment", "BillingPayment", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IPayment)oAppendedComp).PaymentKey = _supervisorApprovalBaseData.BILLPAYKEY;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.BILLPAYKEY = ((IPayment)oAppendedComp).PaymentKey;
				InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
			}
			return (IPayment)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("BILLPAYKEY")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.BILLPAYKEY != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.BILLPAYKEY != ((IPayment)value).PaymentKey))
			{
				_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
				changed = true;
			}
			if (value == null || ((IPayment)value).PaymentKey == 0)
			{
				RemoveChild("Welririx.Billing.Payment", "BillingPayment");
				_supervisorApprovalBaseData.BILLPAYKEY = 1;
			}
			else
			{
				SetChild("Welririx.Billing.Payment", "BillingPayment", value);
				_supervisorApprovalBaseData.BILLPAYKEY = ((IPayment)value).PaymentKey;
			}
			_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
			
			if (changed)
			{
				InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
			}
		}
	}

	public virtual string Comments
	{
		get
		{
			if (CanAutoLoad("COMMENTS")) { LoadByKey();}
			return _supervisorApprovalBaseData.COMMENTS;
		}
		set
		{
			bool changed = false;
			if (CanAutoLoad("COMMENTS")) { LoadByKey();}
			if (_supervisorApprovalBaseData.COMMENTS != value)
			{
				_supervisorApprovalBaseData.SetDirty("COMMENTS");
				changed = true;
			}
			if (Component.IsEmptyValue(value))
			{
				_supervisorApprovalBaseData.SetNull("COMMENTS");
				_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
			}
			else
			{
				_supervisorApprovalBaseData.SetNotNull("COMMENTS");
				_supervisorApprovalBaseData.COMMENTS = value;
			}
			
			if (changed)
			{
				InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
			}
		}
	}

	public virtual Welririx.CDR.Use.ICondition Condition
	{
		get
		{
			if (CanAutoLoad("APUSECONDKEY")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.APUSECONDKEY == NullDefault.IntDefault){
				_supervisorApprovalBaseData.APUSECONDKEY = 1;
				_supervisorApprovalBaseData.SetNotNull("APUSECONDKEY");
			}
			result = GetChild("Welririx.CDR.Use.Condition", "Condition", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((ICondition)oAppendedComp).ConditionKey = _supervisorApprovalBaseData.APUSECONDKEY;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.APUSECONDKEY = ((ICondition)oAppendedComp).ConditionKey;
				InternalOnPropertyChanged("APUSECONDKEY", _supervisorApprovalBaseData.APUSECONDKEY);
			}
			return (ICondition)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("APUSECONDKEY")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.APUSECONDKEY != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.APUSECONDKEY != ((ICondition)value).ConditionKey))
			{
				_supervisorApprovalBaseData.SetDirty("APUSECONDKEY");
				changed = true;
			}
			if (value == null || ((ICondition)value).ConditionKey == 0)
			{
				RemoveChild("Welririx.CDR.Use.Condition", "Condition");
				_supervisorApprovalBaseData.APUSECONDKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Use.Condition", "Condition", value);
				_supervisorApprovalBaseData.APUSECONDKEY = ((ICondition)value).ConditionKey;
			}
			_supervisorApprovalBaseData.SetNotNull("APUSECONDKEY");
			
			if (changed)
			{
				InternalOnPropertyChanged("APUSECONDKEY", _supervisorApprovalBaseData.APUSECONDKEY);
			}
		}
	}

	public virtual Welririx.CDR.IFee Fee
	{
		get
		{
			if (CanAutoLoad("APFEEKEY")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.APFEEKEY == NullDefault.IntDefault){
				_supervisorApprovalBaseData.APFEEKEY = 1;
				_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
			}
			result = GetChild("Welririx.CDR.Fee", "Fee", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IFee)oAppendedComp).ApplicationFeeKey = _supervisorApprovalBaseData.APFEEKEY;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.APFEEKEY = ((IFee)oAppendedComp).ApplicationFeeKey;
				InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
			}
			return (IFee)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("APFEEKEY")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.APFEEKEY != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.APFEEKEY != ((IFee)value).ApplicationFeeKey))
			{
				_supervisorApprovalBaseData.SetDirty("APFEEKEY");
				changed = true;
			}
			if (value == null || ((IFee)value).ApplicationFeeKey == 0)
			{
				RemoveChild("Welririx.CDR.Fee", "Fee");
				_supervisorApprovalBaseData.APFEEKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Fee", "Fee", value);
				_supervisorApprovalBaseData.APFEEKEY = ((IFee)value).ApplicationFeeKey;
			}
			_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
			
			if (changed)
			{
				InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
			}
		}
	}

	public virtual Welririx.CDR.IFeePayment FeePayment
	{
		get
		{
			if (CanAutoLoad("APPAYKEY")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.APPAYKEY == NullDefault.IntDefault){
				_supervisorApprovalBaseData.APPAYKEY = 1;
				_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
			}
			result = GetChild("Welririx.CDR.FeePayment", "FeePayment", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IFeePayment)oAppendedComp).PaymentKey = _supervisorApprovalBaseData.APPAYKEY;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.APPAYKEY = ((IFeePayment)oAppendedComp).PaymentKey;
				InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
			}
			return (IFeePayment)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("APPAYKEY")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.APPAYKEY != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.APPAYKEY != ((IFeePayment)value).PaymentKey))
			{
				_supervisorApprovalBaseData.SetDirty("APPAYKEY");
				changed = true;
			}
			if (value == null || ((IFeePayment)value).PaymentKey == 0)
			{
				RemoveChild("Welririx.CDR.FeePayment", "FeePayment");
				_supervisorApprovalBaseData.APPAYKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.FeePayment", "FeePayment", value);
				_supervisorApprovalBaseData.APPAYKEY = ((IFeePayment)value).PaymentKey;
			}
			_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
			
			if (changed)
			{
				InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
			}
		}
	}

	public virtual Welririx.CDR.Use.IApplicationProcessState MilestoneFrom
	{
		get
		{
			if (CanAutoLoad("MSFROMKEY")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.MSFROMKEY == NullDefault.IntDefault){
				_supervisorApprovalBaseData.MSFROMKEY = 1;
				_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
			}
			result = GetChild("Welririx.CDR.Use.ApplicationProcessState", "MilestoneFrom", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IApplicationProcessState)oAppendedComp).ProcessStateKey = _supervisorApprovalBaseData.MSFROMKEY;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.MSFROMKEY = ((IApplicationProcessState)oAppendedComp).ProcessStateKey;
				InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
			}
			return (IApplicationProcessState)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("MSFROMKEY")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.MSFROMKEY != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.MSFROMKEY != ((IApplicationProcessState)value).ProcessStateKey))
			{
				_supervisorApprovalBaseData.SetDirty("MSFROMKEY");
				changed = true;
			}
			if (value == null || ((IApplicationProcessState)value).ProcessStateKey == 0)
			{
				RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "MilestoneFrom");
				_supervisorApprovalBaseData.MSFROMKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Use.ApplicationProcessState", "MilestoneFrom", value);
				_supervisorApprovalBaseData.MSFROMKEY = ((IApplicationProcessState)value).ProcessStateKey;
			}
			_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
			
			if (changed)
			{
				InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
			}
		}
	}

	public virtual Welririx.CDR.Use.IApplicationProcessState MilestoneTo
	{
		get
		{
			if (CanAutoLoad("MSTOKEY")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.MSTOKEY == NullDefault.IntDefault){
				_supervisorApprovalBaseData.MSTOKEY = 1;
				_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
			}
			result = GetChild("Welririx.CDR.Use.ApplicationProcessState", "MilestoneTo", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IApplicationProcessState)oAppendedComp).ProcessStateKey = _supervisorApprovalBaseData.MSTOKEY;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.MSTOKEY = ((IApplicationProcessState)oAppendedComp).ProcessStateKey;
				InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
			}
			return (IApplicationProcessState)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("MSTOKEY")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.MSTOKEY != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.MSTOKEY != ((IApplicationProcessState)value).ProcessStateKey))
			{
				_supervisorApprovalBaseData.SetDirty("MSTOKEY");
				changed = true;
			}
			if (value == null || ((IApplicationProcessState)value).ProcessStateKey == 0)
			{
				RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "MilestoneTo");
				_supervisorApprovalBaseData.MSTOKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Use.ApplicationProcessState", "MilestoneTo", value);
				_supervisorApprovalBaseData.MSTOKEY = ((IApplicationProcessState)value).ProcessStateKey;
			}
			_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
			
			if (changed)
			{
				InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
			}
		}
	}

	public virtual Welririx.CDR.IRefundTransaction RefundTransaction
	{
		get
		{
			if (CanAutoLoad("APRFNDTRNNO")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.APRFNDTRNNO == NullDefault.IntDefault){
				_supervisorApprovalBaseData.APRFNDTRNNO = 1;
				_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
			}
			result = GetChild("Welririx.CDR.RefundTransaction", "RefundTransaction", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IRefundTransaction)oAppendedComp).RefundTransactionNumber = _supervisorApprovalBaseData.APRFNDTRNNO;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.APRFNDTRNNO = ((IRefundTransaction)oAppendedComp).RefundTransactionNumber;
				InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
			}
			return (IRefundTransaction)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("APRFNDTRNNO")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.APRFNDTRNNO != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.APRFNDTRNNO != ((IRefundTransaction)value).RefundTransactionNumber))
			{
				_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
				changed = true;
			}
			if (value == null || ((IRefundTransaction)value).RefundTransactionNumber == 0)
			{
				RemoveChild("Welririx.CDR.RefundTransaction", "RefundTransaction");
				_supervisorApprovalBaseData.APRFNDTRNNO = 1;
			}
			else
			{
				SetChild("Welririx.CDR.RefundTransaction", "RefundTransaction", value);
				_supervisorApprovalBaseData.APRFNDTRNNO = ((IRefundTransaction)value).RefundTransactionNumber;
			}
			_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
			
			if (changed)
			{
				InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
			}
		}
	}

	public virtual Welririx.Core.AccessControl.IAccessUser Supervisor
	{
		get
		{
			if (CanAutoLoad("SUPERVISOR")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.SUPERVISOR == NullDefault.IntDefault){
				_supervisorApprovalBaseData.SUPERVISOR = 1;
				_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
			}
			result = GetChild("Welririx.Core.AccessControl.AccessUser", "Supervisor", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IAccessUser)oAppendedComp).UserKey = _supervisorApprovalBaseData.SUPERVISOR;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.SUPERVISOR = ((IAccessUser)oAppendedComp).UserKey;
				InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
			}
			return (IAccessUser)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("SUPERVISOR")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.SUPERVISOR != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.SUPERVISOR != ((IAccessUser)value).UserKey))
			{
				_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
				changed = true;
			}
			if (value == null || ((IAccessUser)value).UserKey == 0)
			{
				RemoveChild("Welririx.Core.AccessControl.AccessUser", "Supervisor");
				_supervisorApprovalBaseData.SUPERVISOR = 1;
			}
			else
			{
				SetChild("Welririx.Core.AccessControl.AccessUser", "Supervisor", value);
				_supervisorApprovalBaseData.SUPERVISOR = ((IAccessUser)value).UserKey;
			}
			_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
			
			if (changed)
			{
				InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
			}
		}
	}

	public virtual int SupervisorApprovalKey
	{
		get
		{
			return _supervisorApprovalBaseData.APUSESUPOVRKEY;
		}
		set
		{
			bool isParentNotify = false;
			bool changed = false;
			if (_supervisorApprovalBaseData.APUSESUPOVRKEY != value)
			{
				_supervisorApprovalBaseData.SetDirty("APUSESUPOVRKEY");
				changed = true;
				//Be sure to invalidate any business rules based on primary key changes
				IsValid = false;
				IsLoaded = false;
				isParentNotify = true;
			}
			if (Component.IsEmptyValue(value))
			{
				_supervisorApprovalBaseData.SetNull("APUSESUPOVRKEY");
				_supervisorApprovalBaseData.APUSESUPOVRKEY = NullDefault.IntDefault;
			}
			else
			{
				_supervisorApprovalBaseData.SetNotNull("APUSESUPOVRKEY");
				_supervisorApprovalBaseData.APUSESUPOVRKEY = value;
			}
			
			if (isParentNotify)
			{
				NotifyParent();
			}
			if (changed)
			{
				InternalOnPropertyChanged("APUSESUPOVRKEY", _supervisorApprovalBaseData.APUSESUPOVRKEY);
			}
		}
	}

	public virtual Welririx.CDR.Use.IUseApplication UseApplication
	{
		get
		{
			if (CanAutoLoad("APUSEKEY")) { LoadByKey();}
			Result result = null;
			IComponent oAppendedComp = null;
			if(_supervisorApprovalBaseData.APUSEKEY == NullDefault.IntDefault){
				_supervisorApprovalBaseData.APUSEKEY = 1;
				_supervisorApprovalBaseData.SetNotNull("APUSEKEY");
			}
			result = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref oAppendedComp, true);
			if (result[0].Code == (int) ResultCode.SuccessSetObject)
				((IUseApplication)oAppendedComp).UseApplicationKey = _supervisorApprovalBaseData.APUSEKEY;
			else if (oAppendedComp != null)
			{
				_supervisorApprovalBaseData.APUSEKEY = ((IUseApplication)oAppendedComp).UseApplicationKey;
				InternalOnPropertyChanged("APUSEKEY", _supervisorApprovalBaseData.APUSEKEY);
			}
			return (IUseApplication)oAppendedComp;
		}
		set
		{
			if (CanAutoLoad("APUSEKEY")) { LoadByKey(); }
			bool changed = false;
			if ((value == null && _supervisorApprovalBaseData.APUSEKEY != NullDefault.IntDefault)
				|| (value != null && _supervisorApprovalBaseData.APUSEKEY != ((IUseApplication)value).UseApplicationKey))
			{
				_supervisorApprovalBaseData.SetDirty("APUSEKEY");
				changed = true;
			}
			if (value == null || ((IUseApplication)value).UseApplicationKey == 0)
			{
				RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");
				_supervisorApprovalBaseData.APUSEKEY = 1;
			}
			else
			{
				SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", value);
				_supervisorApprovalBaseData.APUSEKEY = ((IUseApplication)value).UseApplicationKey;
			}
			_supervisorApprovalBaseData.SetNotNull("APUSEKEY");
			
			if (changed)
			{
				InternalOnPropertyChanged("APUSEKEY", _supervisorApprovalBaseData.APUSEKEY);
			}
		}
	}

	protected override Result CheckAllRequired()
	{
		Result checkResult = Result.Success;

		checkResult = base.CheckAllRequired();

		if (IsNull("SUPOVRTYPE"))
		{
			checkResult = checkResult.Add(
				new Result(3994011, ResultSeverity.Fatal,
					LoadLocalString("Component_ErrorRequired", "ApprovalType", "SupervisorApproval")));
		}
		if (IsNull("APUSESUPOVRKEY") && ComponentStatus != ComponentProcessStatus.Inserting)
		{
			checkResult = checkResult.Add(
				new Result(3994007, ResultSeverity.Fatal,
					LoadLocalString("Component_ErrorRequired", "SupervisorApprovalKey", "SupervisorApproval")));
		}

		return checkResult;
	}

	protected override Result CheckChildrenInDatabase()
	{
		Result result = Result.Success;
		Result childResult = Result.Success;

		result = base.CheckChildrenInDatabase();

		if (ApplicationAccountChangeLog != null)
		{
			childResult = ((IComponent)ApplicationAccountChangeLog).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994000, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "ApplicationAccountChangeLog")));
				result = result.Add(childResult);
			}
			else if (IsDirty("APBILLACCTCHNGLOGKEY") && !((IComponent)ApplicationAccountChangeLog).IsEffective && ((IReadOnlyComponent)ApplicationAccountChangeLog).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ApplicationAccountChangeLog")));
			else
				ApplicationAccountChangeLog = ApplicationAccountChangeLog;
		}
		if (this.ApplicationType != null)
		{
			childResult = ((IComponent)this.ApplicationType).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994005, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "ApplicationType")));
				result = result.Add(childResult);
			}
			else if (IsDirty("APUSEDEFNKEY") && !((IComponent)this.ApplicationType).IsEffective && ((IReadOnlyComponent)this.ApplicationType).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "ApplicationType")));
			else
				this.ApplicationType = this.ApplicationType;
		}
		if (BillingPayment != null)
		{
			childResult = ((IComponent)BillingPayment).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994012, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "BillingPayment")));
				result = result.Add(childResult);
			}
			else if (IsDirty("BILLPAYKEY") && !((IComponent)BillingPayment).IsEffective && ((IReadOnlyComponent)BillingPayment).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "BillingPayment")));
			else
				BillingPayment = BillingPayment;
		}
		if (this.Condition != null)
		{
			childResult = ((IComponent)this.Condition).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994004, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "Condition")));
				result = result.Add(childResult);
			}
			else if (IsDirty("APUSECONDKEY") && !((IComponent)this.Condition).IsEffective && ((IReadOnlyComponent)this.Condition).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Condition")));
			else
				this.Condition = this.Condition;
		}
		if (Fee != null)
		{
			childResult = ((IComponent)Fee).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994001, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "Fee")));
				result = result.Add(childResult);
			}
			else if (IsDirty("APFEEKEY") && !((IComponent)Fee).IsEffective && ((IReadOnlyComponent)Fee).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Fee")));
			else
				Fee = Fee;
		}
		if (FeePayment != null)
		{
			childResult = ((IComponent)FeePayment).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994002, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "FeePayment")));
				result = result.Add(childResult);
			}
			else if (IsDirty("APPAYKEY") && !((IComponent)FeePayment).IsEffective && ((IReadOnlyComponent)FeePayment).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "FeePayment")));
			else
				FeePayment = FeePayment;
		}
		if (MilestoneFrom != null)
		{
			childResult = ((IComponent)MilestoneFrom).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994008, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "MilestoneFrom")));
				result = result.Add(childResult);
			}
			else if (IsDirty("MSFROMKEY") && !((IComponent)MilestoneFrom).IsEffective && ((IReadOnlyComponent)MilestoneFrom).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "MilestoneFrom")));
			else
				MilestoneFrom = MilestoneFrom;
		}
		if (MilestoneTo != null)
		{
			childResult = ((IComponent)MilestoneTo).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994009, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "MilestoneTo")));
				result = result.Add(childResult);
			}
			else if (IsDirty("MSTOKEY") && !((IComponent)MilestoneTo).IsEffective && ((IReadOnlyComponent)MilestoneTo).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "MilestoneTo")));
			else
				MilestoneTo = MilestoneTo;
		}
		if (RefundTransaction != null)
		{
			childResult = ((IComponent)RefundTransaction).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994003, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "RefundTransaction")));
				result = result.Add(childResult);
			}
			else if (IsDirty("APRFNDTRNNO") && !((IComponent)RefundTransaction).IsEffective && ((IReadOnlyComponent)RefundTransaction).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "RefundTransaction")));
			else
				RefundTransaction = RefundTransaction;
		}
		if (Supervisor != null)
		{
			childResult = ((IComponent)Supervisor).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994010, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "Supervisor")));
				result = result.Add(childResult);
			}
			else if (IsDirty("SUPERVISOR") && !((IComponent)Supervisor).IsEffective && ((IReadOnlyComponent)Supervisor).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Supervisor")));
			else
				Supervisor = Supervisor;
		}
		if (this.UseApplication != null)
		{
			childResult = ((IComponent)this.UseApplication).CheckInDatabase();
			if (!childResult.IsSuccess)
			{
				result = result.Add(
					new Result(3994006, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord", "UseApplication")));
				result = result.Add(childResult);
			}
			else if (IsDirty("APUSEKEY") && !((IComponent)this.UseApplication).IsEffective && ((IReadOnlyComponent)this.UseApplication).IsLoaded)
				result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "UseApplication")));
			else
				this.UseApplication = this.UseApplication;
		}

		return result;
	}

	public override object GetDataValue(string name)
	{
		object val = null;
		switch (name.ToUpper())
		{
			case "ADDBY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.ADDDTTM;
				break;
			case "APBILLACCTCHNGLOGKEY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY;
				break;
			case "APFEEKEY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.APFEEKEY;
				break;
			case "APPAYKEY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.APPAYKEY;
				break;
			case "APRFNDTRNNO":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.APRFNDTRNNO;
				break;
			case "APUSECONDKEY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.APUSECONDKEY;
				break;
			case "APUSEDEFNKEY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.APUSEDEFNKEY;
				break;
			case "APUSEKEY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.APUSEKEY;
				break;
			case "APUSESUPOVRKEY":
				val = _supervisorApprovalBaseData.APUSESUPOVRKEY;
				break;
			case "BILLPAYKEY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.BILLPAYKEY;
				break;
			case "COMMENTS":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.COMMENTS;
				break;
			case "COMMENTS_SEARCH":
				val = _supervisorApprovalBaseData.COMMENTS_SEARCH;
				break;
			case "MODBY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.MODBY;
				break;
			case "MODDTTM":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.MODDTTM;
				break;
			case "MSFROMKEY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.MSFROMKEY;
				break;
			case "MSTOKEY":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.MSTOKEY;
				break;
			case "SUPERVISOR":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.SUPERVISOR;
				break;
			case "SUPOVRTYPE":
				if(CanAutoLoad(name)) { LoadByKey(); }
				val = _supervisorApprovalBaseData.SUPOVRTYPE;
				break;
			default:
				val = base.GetDataValue(name);
				break;
		}
		
		return val;
	}

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
		Result result = Result.Success;
		if (!oFKRelationships.ContainsKey("FK_USESUPOVR_APBLACCTCHNGKEY1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_USESUPOVR_APBLACCTCHNGKEY";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "APBILLACCTCHNGLOGKEY"; 
			relation.ToProdFamAndTable = "CDR.APBILLACCTCHNGLOG"; 
			relation.ToKey = "APBILLACCTCHNGLOGKEY"; 
			relation.CommonID = "SupervisorApprovals";
			oFKRelationships.Add("FK_USESUPOVR_APBLACCTCHNGKEY1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("FK_USESUPOVR_APUSEDEFNKEY1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_USESUPOVR_APUSEDEFNKEY";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "APUSEDEFNKEY"; 
			relation.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE"; 
			relation.ToKey = "APUSEDEFNKEY"; 
			relation.CommonID = "SupervisorApprovals";
			oFKRelationships.Add("FK_USESUPOVR_APUSEDEFNKEY1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("CDRUSESUPERVISORAPPROVALS1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "CDRUSESUPERVISORAPPROVALS";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "BILLPAYKEY"; 
			relation.ToProdFamAndTable = "Billing.PAYMENT"; 
			relation.ToKey = "PAYKEY"; 
			relation.CommonID = "CDRUseSupervisorApprovals";
			oFKRelationships.Add("CDRUSESUPERVISORAPPROVALS1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("FK_USESUPOVR_APUSECONDKEY1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_USESUPOVR_APUSECONDKEY";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "APUSECONDKEY"; 
			relation.ToProdFamAndTable = "CDR.Use.USECOND"; 
			relation.ToKey = "APUSECONDKEY"; 
			relation.CommonID = "SupervisorApprovals";
			oFKRelationships.Add("FK_USESUPOVR_APUSECONDKEY1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("FK_BLDGSUPOVR_APFEEKEY1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_BLDGSUPOVR_APFEEKEY";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "APFEEKEY"; 
			relation.ToProdFamAndTable = "CDR.APFEE"; 
			relation.ToKey = "APFEEKEY"; 
			relation.CommonID = "SupervisorApprovals";
			oFKRelationships.Add("FK_BLDGSUPOVR_APFEEKEY1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("FK_USESUPOVR_APPAYKEY1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_USESUPOVR_APPAYKEY";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "APPAYKEY"; 
			relation.ToProdFamAndTable = "CDR.APPAYMENT"; 
			relation.ToKey = "APPAYKEY"; 
			relation.CommonID = "SupervisorApprovals";
			oFKRelationships.Add("FK_USESUPOVR_APPAYKEY1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("FK_USESUPOVR_MSFROM1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_USESUPOVR_MSFROM";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "MSFROMKEY"; 
			relation.ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE"; 
			relation.ToKey = "APUSEPROCESSSTATEKEY"; 
			relation.CommonID = "MilestoneFrom";
			oFKRelationships.Add("FK_USESUPOVR_MSFROM1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("FK_USESUPOVR_MSTO1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_USESUPOVR_MSTO";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "MSTOKEY"; 
			relation.ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE"; 
			relation.ToKey = "APUSEPROCESSSTATEKEY"; 
			relation.CommonID = "MilestoneTo";
			oFKRelationships.Add("FK_USESUPOVR_MSTO1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("FK_USERSUPOVR_APRFNDTRNNO1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_USERSUPOVR_APRFNDTRNNO";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "APRFNDTRNNO"; 
			relation.ToProdFamAndTable = "CDR.APREFUNDTRN"; 
			relation.ToKey = "APRFNDTRNNO"; 
			relation.CommonID = "SupervisorApprovals";
			oFKRelationships.Add("FK_USERSUPOVR_APRFNDTRNNO1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("FK_USERSUPOVR_USERNAME1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_USERSUPOVR_USERNAME";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "SUPERVISOR"; 
			relation.ToProdFamAndTable = "Core.AccessControl.ZACCUSR"; 
			relation.ToKey = "USRKEY"; 
			relation.CommonID = "SupervisorApprovalUserName";
			oFKRelationships.Add("FK_USERSUPOVR_USERNAME1", relation); 
		} 
		if (!oFKRelationships.ContainsKey("FK_USESUPOVR_APUSEKEY1")) 
		{
			CRelation relation = new CRelation();  
			relation.Name = "FK_USESUPOVR_APUSEKEY";
			relation.FromProdFamAndTable = "CDR.Use.USESUPOVR"; 
			relation.FromKey = "APUSEKEY"; 
			relation.ToProdFamAndTable = "CDR.Use.USEAPPL"; 
			relation.ToKey = "APUSEKEY"; 
			relation.CommonID = "SupervisorApprovals";
			oFKRelationships.Add("FK_USESUPOVR_APUSEKEY1", relation); 
		} 
		return result;
	}

	private static object m_SchemaTableSync = new object();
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
		oTable.Name = "USESUPOVR";
		oTable.Owner = "CDR_Use";
		oTable.CommonID = "SupervisorApproval";
		oTable.ProductFamily = "CDR.Use";
		oTable.HasNullRec = false;
		oTable.Moniker = "Welririx.CDR.Use.SupervisorApproval";
		oTable.TableType = Welririx.Core.Data.TableType.ppTable;
		SchemaColumn col;
		col = new SchemaColumn();
		col.Name = "ADDBY";
		col.CommonID = "AddedBy";
		col.DataType = "V";
		col.ParentObject = oTable;
		col.Length = (short)30;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "";
		col.HasCheckConstraint = false;
		oTable.Columns.Add("ADDBY", col);
		col = new SchemaColumn();
		col.Name = "ADDDTTM";
		col.CommonID = "AddedDateTime";
		col.DataType = "T";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "GETDATE()";
		col.HasCheckConstraint = false;
		oTable.Columns.Add("ADDDTTM", col);
		col = new SchemaColumn();
		col.Name = "APBILLACCTCHNGLOGKEY";
		col.CommonID = "ApplicationAccountChangeLog";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "CDR.APBILLACCTCHNGLOG";
		col.FKeyAsCommonID = "CDR.ApplicationAccountChangeLog";
		col.FKeyColName = "APBILLACCTCHNGLOGKEY";
		oTable.Columns.Add("APBILLACCTCHNGLOGKEY", col);
		col = new SchemaColumn();
		col.Name = "APUSEDEFNKEY";
		col.CommonID = "ApplicationType";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "CDR.Use.USEAPPLTYPE";
		col.FKeyAsCommonID = "CDR.Use.ApplicationType";
		col.FKeyColName = "APUSEDEFNKEY";
		oTable.Columns.Add("APUSEDEFNKEY", col);
		col = new SchemaColumn();
		col.Name = "SUPOVRTYPE";
		col.CommonID = "ApprovalType";
		col.DataType = "S";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = true;
		oTable.Columns.Add("SUPOVRTYPE", col);
		col = new SchemaColumn();
		col.Name = "BILLPAYKEY";
		col.CommonID = "BillingPayment";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "Billing.PAYMENT";
		col.FKeyAsCommonID = "Billing.Payment";
		col.FKeyColName = "PAYKEY";
		oTable.Columns.Add("BILLPAYKEY", col);
		col = new SchemaColumn();
		col.Name = "COMMENTS";
		col.CommonID = "Comments";
		col.DataType = "L";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "";
		col.HasCheckConstraint = false;
		oTable.Columns.Add("COMMENTS", col);
		col = new SchemaColumn();
		col.Name = "COMMENTS_SEARCH";
		col.CommonID = "";
		col.DataType = "V";
		col.ParentObject = oTable;
		col.Length = (short)2000;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "";
		col.HasCheckConstraint = false;
		oTable.Columns.Add("COMMENTS_SEARCH", col);
		col = new SchemaColumn();
		col.Name = "APUSECONDKEY";
		col.CommonID = "Condition";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "CDR.Use.USECOND";
		col.FKeyAsCommonID = "CDR.Use.Condition";
		col.FKeyColName = "APUSECONDKEY";
		oTable.Columns.Add("APUSECONDKEY", col);
		col = new SchemaColumn();
		col.Name = "APFEEKEY";
		col.CommonID = "Fee";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "CDR.APFEE";
		col.FKeyAsCommonID = "CDR.Fee";
		col.FKeyColName = "APFEEKEY";
		oTable.Columns.Add("APFEEKEY", col);
		col = new SchemaColumn();
		col.Name = "APPAYKEY";
		col.CommonID = "FeePayment";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "CDR.APPAYMENT";
		col.FKeyAsCommonID = "CDR.FeePayment";
		col.FKeyColName = "APPAYKEY";
		oTable.Columns.Add("APPAYKEY", col);
		col = new SchemaColumn();
		col.Name = "MODBY";
		col.CommonID = "LastModifiedBy";
		col.DataType = "V";
		col.ParentObject = oTable;
		col.Length = (short)30;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "";
		col.HasCheckConstraint = false;
		oTable.Columns.Add("MODBY", col);
		col = new SchemaColumn();
		col.Name = "MODDTTM";
		col.CommonID = "LastModifiedDateTime";
		col.DataType = "T";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "";
		col.HasCheckConstraint = false;
		oTable.Columns.Add("MODDTTM", col);
		col = new SchemaColumn();
		col.Name = "MSFROMKEY";
		col.CommonID = "MilestoneFrom";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "CDR.Use.USEPROCESSSTATE";
		col.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
		col.FKeyColName = "APUSEPROCESSSTATEKEY";
		oTable.Columns.Add("MSFROMKEY", col);
		col = new SchemaColumn();
		col.Name = "MSTOKEY";
		col.CommonID = "MilestoneTo";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "CDR.Use.USEPROCESSSTATE";
		col.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
		col.FKeyColName = "APUSEPROCESSSTATEKEY";
		oTable.Columns.Add("MSTOKEY", col);
		col = new SchemaColumn();
		col.Name = "APRFNDTRNNO";
		col.CommonID = "RefundTransaction";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "CDR.APREFUNDTRN";
		col.FKeyAsCommonID = "CDR.RefundTransaction";
		col.FKeyColName = "APRFNDTRNNO";
		oTable.Columns.Add("APRFNDTRNNO", col);
		col = new SchemaColumn();
		col.Name = "SUPERVISOR";
		col.CommonID = "Supervisor";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "Core.AccessControl.ZACCUSR";
		col.FKeyAsCommonID = "Core.AccessControl.AccessUser";
		col.FKeyColName = "USRKEY";
		oTable.Columns.Add("SUPERVISOR", col);
		col = new SchemaColumn();
		col.Name = "APUSESUPOVRKEY";
		col.CommonID = "SupervisorApprovalKey";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "";
		col.HasCheckConstraint = false;
		col.Key = "PRIMARY";
		col.RefTable = "ZEQ_USESUPOVR";
		oTable.PrimaryKeyColl.Add("APUSESUPOVRKEY");
		oTable.Columns.Add("APUSESUPOVRKEY", col);
		col = new SchemaColumn();
		col.Name = "APUSEKEY";
		col.CommonID = "UseApplication";
		col.DataType = "I";
		col.ParentObject = oTable;
		col.Length = (short)0;
		col.UseSearchOrder = (short)0;
		col.ShowSearchOrder = (short)0;
		col.DefaultValue = "1";
		col.HasCheckConstraint = false;
		col.FKey = "CDR.Use.USEAPPL";
		col.FKeyAsCommonID = "CDR.Use.UseApplication";
		col.FKeyColName = "APUSEKEY";
		oTable.Columns.Add("APUSEKEY", col);
				m_SchemaTable = oTable;
			}
		}
	}
	oTable = m_SchemaTable;
		return result;
	}


	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		switch (sFKCommonID)
		{
			default :
				break;
		}
		return null;
	}

	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	{
		Result result = Result.Success;
		oTable = null;
		result = GetSchemaTable(out oTable);
		if (result.IsSuccess)
		{
			result = this.AppendParentClassColumnsToSchema(ref oTable);
		}
		return result;
	}
	
	public override Result SetDataValue(string name, object value)
	{
		Result result = Result.Success;
		switch (name.ToUpper())
		{
			case "ADDBY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					if ((string)value != _supervisorApprovalBaseData.ADDBY)
					{
						_supervisorApprovalBaseData.SetDirty("ADDBY");
						_supervisorApprovalBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _supervisorApprovalBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("ADDBY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is DateTime)
				{
					if ((DateTime)value != _supervisorApprovalBaseData.ADDDTTM)
					{
						_supervisorApprovalBaseData.SetDirty("ADDDTTM");
						_supervisorApprovalBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _supervisorApprovalBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "APBILLACCTCHNGLOGKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
						_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = (int)value;
						InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", _supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APBILLACCTCHNGLOGKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APFEEKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.APFEEKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APFEEKEY");
						_supervisorApprovalBaseData.APFEEKEY = (int)value;
						InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APFEEKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APPAYKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.APPAYKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APPAYKEY");
						_supervisorApprovalBaseData.APPAYKEY = (int)value;
						InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APPAYKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APRFNDTRNNO":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.APRFNDTRNNO)
					{
						_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
						_supervisorApprovalBaseData.APRFNDTRNNO = (int)value;
						InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APUSECONDKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.APUSECONDKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APUSECONDKEY");
						_supervisorApprovalBaseData.APUSECONDKEY = (int)value;
						InternalOnPropertyChanged("APUSECONDKEY", _supervisorApprovalBaseData.APUSECONDKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APUSECONDKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APUSECONDKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APUSEDEFNKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.APUSEDEFNKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APUSEDEFNKEY");
						_supervisorApprovalBaseData.APUSEDEFNKEY = (int)value;
						InternalOnPropertyChanged("APUSEDEFNKEY", _supervisorApprovalBaseData.APUSEDEFNKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APUSEDEFNKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APUSEDEFNKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APUSEKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.APUSEKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APUSEKEY");
						_supervisorApprovalBaseData.APUSEKEY = (int)value;
						InternalOnPropertyChanged("APUSEKEY", _supervisorApprovalBaseData.APUSEKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APUSEKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APUSEKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "APUSESUPOVRKEY":
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.APUSESUPOVRKEY)
					{
						_supervisorApprovalBaseData.SetDirty("APUSESUPOVRKEY");
						//Be sure to invalidate any business rules based on primary key changes
						IsValid = false;
						IsLoaded = false;
						_supervisorApprovalBaseData.APUSESUPOVRKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("APUSESUPOVRKEY", _supervisorApprovalBaseData.APUSESUPOVRKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("APUSESUPOVRKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("APUSESUPOVRKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "BILLPAYKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.BILLPAYKEY)
					{
						_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
						_supervisorApprovalBaseData.BILLPAYKEY = (int)value;
						InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("BILLPAYKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "COMMENTS":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					if ((string)value != _supervisorApprovalBaseData.COMMENTS)
					{
						_supervisorApprovalBaseData.SetDirty("COMMENTS");
						_supervisorApprovalBaseData.COMMENTS = (string)value;
						InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("COMMENTS");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("COMMENTS");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "COMMENTS_SEARCH":
				if (value is string)
				{
					if ((string)value != _supervisorApprovalBaseData.COMMENTS_SEARCH)
					{
						_supervisorApprovalBaseData.SetDirty("COMMENTS_SEARCH");
						_supervisorApprovalBaseData.COMMENTS_SEARCH = (string)value;
						InternalOnPropertyChanged("COMMENTS", _supervisorApprovalBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					if ((string)value != _supervisorApprovalBaseData.MODBY)
					{
						_supervisorApprovalBaseData.SetDirty("MODBY");
						_supervisorApprovalBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _supervisorApprovalBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MODBY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is DateTime)
				{
					if ((DateTime)value != _supervisorApprovalBaseData.MODDTTM)
					{
						_supervisorApprovalBaseData.SetDirty("MODDTTM");
						_supervisorApprovalBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _supervisorApprovalBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MODDTTM");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "MSFROMKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.MSFROMKEY)
					{
						_supervisorApprovalBaseData.SetDirty("MSFROMKEY");
						_supervisorApprovalBaseData.MSFROMKEY = (int)value;
						InternalOnPropertyChanged("MSFROMKEY", _supervisorApprovalBaseData.MSFROMKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MSFROMKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MSFROMKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "MSTOKEY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.MSTOKEY)
					{
						_supervisorApprovalBaseData.SetDirty("MSTOKEY");
						_supervisorApprovalBaseData.MSTOKEY = (int)value;
						InternalOnPropertyChanged("MSTOKEY", _supervisorApprovalBaseData.MSTOKEY);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("MSTOKEY");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("MSTOKEY");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "SUPERVISOR":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is int)
				{
					if ((int)value != _supervisorApprovalBaseData.SUPERVISOR)
					{
						_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
						_supervisorApprovalBaseData.SUPERVISOR = (int)value;
						InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("SUPERVISOR");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "SUPOVRTYPE":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is SupervisorOverType)
				{
					this.SetProperty("ApprovalType", value);
				}
				else if (value is short)
				{
					if ((short)value != _supervisorApprovalBaseData.SUPOVRTYPE)
					{
						_supervisorApprovalBaseData.SetDirty("SUPOVRTYPE");
						_supervisorApprovalBaseData.SUPOVRTYPE = (short)value;
						InternalOnPropertyChanged("SUPOVRTYPE", _supervisorApprovalBaseData.SUPOVRTYPE);
					}
					if (IsEmptyValue(value))
					{
						_supervisorApprovalBaseData.SetNull("SUPOVRTYPE");
					}
					else
					{
						_supervisorApprovalBaseData.SetNotNull("SUPOVRTYPE");
					}
				}
				else
				{
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue(name, value);
				break;
		}
		return result;
	}

	public override void SetDefaultValues()
	{
		_supervisorApprovalBaseData.ADDBY = NullDefault.StringDefault;
		_supervisorApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_supervisorApprovalBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
		_supervisorApprovalBaseData.APUSECONDKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.APUSEKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.APUSESUPOVRKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.COMMENTS = NullDefault.StringDefault;
		_supervisorApprovalBaseData.MODBY = NullDefault.StringDefault;
		_supervisorApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_supervisorApprovalBaseData.MSFROMKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.MSTOKEY = NullDefault.IntDefault;
		_supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
		_supervisorApprovalBaseData.SUPOVRTYPE = 1;
		base.SetDefaultValues();
	}

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class SupervisorApprovalBaseData: ComponentData<SupervisorApprovalBaseData>
		{
			
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APBILLACCTCHNGLOGKEY;
			public int APFEEKEY;
			public int APPAYKEY;
			public int APRFNDTRNNO;
			public int APUSECONDKEY;
			public int APUSEDEFNKEY;
			public int APUSEKEY;
			public int APUSESUPOVRKEY;
			public int BILLPAYKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public DateTime MODDTTM;
			public int MSFROMKEY;
			public int MSTOKEY;
			public int SUPERVISOR;
			public short SUPOVRTYPE;
			
			public SupervisorApprovalBaseData() : base(19) {}
			
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				
				switch (name.ToUpper())
				{ 
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "APBILLACCTCHNGLOGKEY":
						index = 2;
						break;
					case "APFEEKEY":
						index = 3;
						break;
					case "APPAYKEY":
						index = 4;
						break;
					case "APRFNDTRNNO":
						index = 5;
						break;
					case "APUSECONDKEY":
						index = 6;
						break;
					case "APUSEDEFNKEY":
						index = 7;
						break;
					case "APUSEKEY":
						index = 8;
						break;
					case "APUSESUPOVRKEY":
						index = 9;
						break;
					case "BILLPAYKEY":
						index = 10;
						break;
					case "COMMENTS":
						index = 11;
						break;
					case "COMMENTS_SEARCH":
						index = 12;
						break;
					case "MODBY":
						index = 13;
						break;
					case "MODDTTM":
						index = 14;
						break;
					case "MSFROMKEY":
						index = 15;
						break;
					case "MSTOKEY":
						index = 16;
						break;
					case "SUPERVISOR":
						index = 17;
						break;
					case "SUPOVRTYPE":
						index = 18;
						break;
				}
				return index;
			}
			protected override void Copy(SupervisorApprovalBaseData from, SupervisorApprovalBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APBILLACCTCHNGLOGKEY = from.APBILLACCTCHNGLOGKEY;
				to.APFEEKEY = from.APFEEKEY;
				to.APPAYKEY = from.APPAYKEY;
				to.APRFNDTRNNO = from.APRFNDTRNNO;
				to.APUSECONDKEY = from.APUSECONDKEY;
				to.APUSEDEFNKEY = from.APUSEDEFNKEY;
				to.APUSEKEY = from.APUSEKEY;
				to.APUSESUPOVRKEY = from.APUSESUPOVRKEY;
				to.BILLPAYKEY = from.BILLPAYKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.MSFROMKEY = from.MSFROMKEY;
				to.MSTOKEY = from.MSTOKEY;
				to.SUPERVISOR = from.SUPERVISOR;
				to.SUPOVRTYPE = from.SUPOVRTYPE;
			}
	
		}

	}
}
