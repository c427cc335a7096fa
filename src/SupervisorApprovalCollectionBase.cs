namespace Welririx.CDR.Use
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Component = Welririx.Core.Business.Component;
	using ComponentCollection = Welririx.Core.Business.ComponentCollection;
	using System.CodeDom.Compiler;
	using Welririx.Core.Data.Paging;

	/// <summary>
	/// <para> A collection of SupervisorApproval components.</para>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class SupervisorApprovalCollectionBase : ComponentCollection, ISupervisorApprovalCollectionBase
	{
		#region Data Store
		private SupervisorApprovalBase.SupervisorApprovalBaseData _supervisorApprovalBaseData = new SupervisorApprovalBase.SupervisorApprovalBaseData();
		#endregion

		#region Constructors
		/// <summary>
		/// Instantiates a SupervisorApprovalCollectionBase object.
		/// </summary>
		public SupervisorApprovalCollectionBase() : base()
		{
			base.m_sTableName = "USESUPOVR";
			this.KeyColumns.Add(new DBRef(base.m_sTableName, "APUSESUPOVRKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Instantiates a SupervisorApprovalCollectionBase using serialized data.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SupervisorApprovalCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.m_sTableName = "USESUPOVR";
			this.KeyColumns.Add(new DBRef(base.m_sTableName, "APUSESUPOVRKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));
			SetDefaultValues();
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets the underlying SupervisorApproval moniker.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Use.SupervisorApproval"; }
		}

		/// <summary>
		/// Specifies the type of application that generated the transaction, may use application type defintion to determine type of access plans to be merged. 
		/// </summary>
		public virtual int ApplicationType
		{
			get
			{
				if(CanAutoLoad("APUSEDEFNKEY"))
					LoadByKey();

				return _supervisorApprovalBaseData.APUSEDEFNKEY;
			}
			set
			{
				if(CanAutoLoad("APUSEDEFNKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_supervisorApprovalBaseData.APUSEDEFNKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APUSEDEFNKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APUSEDEFNKEY");
					_supervisorApprovalBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APUSEDEFNKEY");
					_supervisorApprovalBaseData.APUSEDEFNKEY = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("APUSEDEFNKEY", _supervisorApprovalBaseData.APUSEDEFNKEY);
			}
		}

		/// <summary>
		/// Surrogate key pointing to a payment method if the use application supervisor override type is an adjustment. This key refers to a BILLPAY record with a BILLPAYTYPE of 'A'. 
		/// </summary>
		public virtual int BillingPayment
		{
			get
			{
				if(CanAutoLoad("BILLPAYKEY"))
					LoadByKey();

				return _supervisorApprovalBaseData.BILLPAYKEY;
			}
			set
			{
				if(CanAutoLoad("BILLPAYKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_supervisorApprovalBaseData.BILLPAYKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("BILLPAYKEY");
					_supervisorApprovalBaseData.BILLPAYKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
					_supervisorApprovalBaseData.BILLPAYKEY = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
			}
		}

		/// <summary>
		/// Unique identifier for a use application exemption condition. This key refers to a CONDDEFN record with a CNDTYPE set to 'USE'. 
		/// </summary>
		public virtual int Condition
		{
			get
			{
				if(CanAutoLoad("APUSECONDKEY"))
					LoadByKey();

				return _supervisorApprovalBaseData.APUSECONDKEY;
			}
			set
			{
				if(CanAutoLoad("APUSECONDKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_supervisorApprovalBaseData.APUSECONDKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APUSECONDKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APUSECONDKEY");
					_supervisorApprovalBaseData.APUSECONDKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APUSECONDKEY");
					_supervisorApprovalBaseData.APUSECONDKEY = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("APUSECONDKEY", _supervisorApprovalBaseData.APUSECONDKEY);
			}
		}

		/// <summary>
		/// Surrogate key pointing to an exceeded fee associated with this use application. This key refers to an APFEE record and is required if the OVRTYPE value is 'F'.
		/// </summary>
		public virtual int Fee
		{
			get
			{
				if(CanAutoLoad("APFEEKEY"))
					LoadByKey();

				return _supervisorApprovalBaseData.APFEEKEY;
			}
			set
			{
				if(CanAutoLoad("APFEEKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_supervisorApprovalBaseData.APFEEKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APFEEKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APFEEKEY");
					_supervisorApprovalBaseData.APFEEKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APFEEKEY");
					_supervisorApprovalBaseData.APFEEKEY = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
			}
		}

		/// <summary>
		/// If the override approval applies to an exceeded fee, this identifies the payment method used to settle the fee and may be updated in the event a different payment method is used to settle the fee. 
		/// </summary>
		public virtual int FeePayment
		{
			get
			{
				if(CanAutoLoad("APPAYKEY"))
					LoadByKey();

				return _supervisorApprovalBaseData.APPAYKEY;
			}
			set
			{
				if(CanAutoLoad("APPAYKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_supervisorApprovalBaseData.APPAYKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APPAYKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APPAYKEY");
					_supervisorApprovalBaseData.APPAYKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APPAYKEY");
					_supervisorApprovalBaseData.APPAYKEY = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
			}
		}

		/// <summary>
		/// Surrogate key pointing to the refund transaction that generates an over payment. This key refers to a BILLTRAN record with an action code (TRANCODE) of 'RF'. May be null if either OVRTYPE is not 'O' or PAYMENT is not overpaid and is deleted if the transaction is deleted via backout.
		/// </summary>
		public virtual int RefundTransaction
		{
			get
			{
				if(CanAutoLoad("APRFNDTRNNO"))
					LoadByKey();

				return _supervisorApprovalBaseData.APRFNDTRNNO;
			}
			set
			{
				if(CanAutoLoad("APRFNDTRNNO"))
					LoadByKey();

				bool bChanged = false;

				if (_supervisorApprovalBaseData.APRFNDTRNNO != value)
				{
					_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APRFNDTRNNO");
					_supervisorApprovalBaseData.APRFNDTRNNO = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
					_supervisorApprovalBaseData.APRFNDTRNNO = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
			}
		}

		/// <summary>
		/// User who approves a use application exemption, fee, accrues adjustment, billing method adjustment or a use application condition. 
		/// </summary>
		public virtual int Supervisor
		{
			get
			{
				if(CanAutoLoad("SUPERVISOR"))
					LoadByKey();

				return _supervisorApprovalBaseData.SUPERVISOR;
			}
			set
			{
				if(CanAutoLoad("SUPERVISOR"))
					LoadByKey();

				bool bChanged = false;

				if (_supervisorApprovalBaseData.SUPERVISOR != value)
				{
					_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("SUPERVISOR");
					_supervisorApprovalBaseData.SUPERVISOR = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
					_supervisorApprovalBaseData.SUPERVISOR = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
			}
		}

		/// <summary>
		/// A unique key identifier. This is an internal system identifier for the use application supervisor approval. 
		/// </summary>
		public virtual int SupervisorApprovalKey
		{
			get { return _supervisorApprovalBaseData.APUSESUPOVRKEY; }
			set
			{

				bool isKeyChanged = false;
				bool bChanged = false;

				if (_supervisorApprovalBaseData.APUSESUPOVRKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APUSESUPOVRKEY");
					bChanged = true;

					IsValid = false;
					IsLoaded = false;

					isKeyChanged = true;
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

				if (isKeyChanged)
					NotifyParent();

				if (bChanged)
					InternalOnPropertyChanged("APUSESUPOVRKEY", _supervisorApprovalBaseData.APUSESUPOVRKEY);
			}
		}

		/// <summary>
		/// Surrogate key pointing to a use application. This key refers to a USEAPPL record and this record is required for all supervisor override transactions. 
		/// </summary>
		public virtual int UseApplication
		{
			get
			{
				if(CanAutoLoad("APUSEKEY"))
					LoadByKey();

				return _supervisorApprovalBaseData.APUSEKEY;
			}
			set
			{
				if(CanAutoLoad("APUSEKEY"))
					LoadByKey();

				bool bChanged = false;

				if (_supervisorApprovalBaseData.APUSEKEY != value)
				{
					_supervisorApprovalBaseData.SetDirty("APUSEKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_supervisorApprovalBaseData.SetNull("APUSEKEY");
					_supervisorApprovalBaseData.APUSEKEY = NullDefault.IntDefault;
				}
				else
				{
					_supervisorApprovalBaseData.SetNotNull("APUSEKEY");
					_supervisorApprovalBaseData.APUSEKEY = value;
				}

				if (bChanged)
					InternalOnPropertyChanged("APUSEKEY", _supervisorApprovalBaseData.APUSEKEY);
			}
		}

		/// <summary>
		/// Returns the system license of this component.
		/// </summary>
		public override string SystemLicense {
			get { return "CDR Use"; }
		}

		/// <summary>
		/// Returns the underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Developer)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _supervisorApprovalBaseData; }
		}

		#endregion

		#region Exposed Methods

		/// <summary>
		/// Gets a parameterized value of a SupervisorApprovalCollectionBase object.
		/// </summary>
		/// <param name="name">The Welririx dotted name</param>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "APFEEKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oReturn = _supervisorApprovalBaseData.APFEEKEY;
					break;
				}
				case "APPAYKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oReturn = _supervisorApprovalBaseData.APPAYKEY;
					break;
				}
				case "APRFNDTRNNO":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oReturn = _supervisorApprovalBaseData.APRFNDTRNNO;
					break;
				}
				case "APUSECONDKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oReturn = _supervisorApprovalBaseData.APUSECONDKEY;
					break;
				}
				case "APUSEDEFNKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oReturn = _supervisorApprovalBaseData.APUSEDEFNKEY;
					break;
				}
				case "APUSEKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oReturn = _supervisorApprovalBaseData.APUSEKEY;
					break;
				}
				case "APUSESUPOVRKEY":
				{
					oReturn = _supervisorApprovalBaseData.APUSESUPOVRKEY;
					break;
				}
				case "BILLPAYKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oReturn = _supervisorApprovalBaseData.BILLPAYKEY;
					break;
				}
				case "SUPERVISOR":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					oReturn = _supervisorApprovalBaseData.SUPERVISOR;
					break;
				}
				default:
				{
					oReturn = base.GetDataValue(name);
					break;
				}
			}
			return oReturn;
		}

		/// <summary>
		/// Returns the schema table for the logged-in user.
		/// </summary>
		/// <param name="oTable">Returns the schema table.</param>
		/// <returns><see cref="Welririx.Core.Result"></see></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return SupervisorApprovalBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the schema table for the logged-in user.
		/// </summary>
		/// <param name="oTable">Returns the schema table.</param>
		/// <returns><see cref="Welririx.Core.Result"></see></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return SupervisorApprovalBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a parameterize value of a SupervisorApprovalCollectionBase object.
		/// </summary>
		/// <param name="name">The Welririx dotted name</param>
		/// <param name="value">The value to set.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APFEEKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APFEEKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APFEEKEY");
							_supervisorApprovalBaseData.APFEEKEY = (int)value;
							InternalOnPropertyChanged("APFEEKEY", _supervisorApprovalBaseData.APFEEKEY);
						}
						
						if (Component.IsEmptyValue(value)) _supervisorApprovalBaseData.SetNull("APFEEKEY"); else _supervisorApprovalBaseData.SetNotNull("APFEEKEY");
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "APPAYKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APPAYKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APPAYKEY");
							_supervisorApprovalBaseData.APPAYKEY = (int)value;
							InternalOnPropertyChanged("APPAYKEY", _supervisorApprovalBaseData.APPAYKEY);
						}
						
						if (Component.IsEmptyValue(value)) _supervisorApprovalBaseData.SetNull("APPAYKEY"); else _supervisorApprovalBaseData.SetNotNull("APPAYKEY");
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "APRFNDTRNNO":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APRFNDTRNNO)
						{
							_supervisorApprovalBaseData.SetDirty("APRFNDTRNNO");
							_supervisorApprovalBaseData.APRFNDTRNNO = (int)value;
							InternalOnPropertyChanged("APRFNDTRNNO", _supervisorApprovalBaseData.APRFNDTRNNO);
						}
						
						if (Component.IsEmptyValue(value)) _supervisorApprovalBaseData.SetNull("APRFNDTRNNO"); else _supervisorApprovalBaseData.SetNotNull("APRFNDTRNNO");
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "APUSECONDKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APUSECONDKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APUSECONDKEY");
							_supervisorApprovalBaseData.APUSECONDKEY = (int)value;
							InternalOnPropertyChanged("APUSECONDKEY", _supervisorApprovalBaseData.APUSECONDKEY);
						}
						
						if (Component.IsEmptyValue(value)) _supervisorApprovalBaseData.SetNull("APUSECONDKEY"); else _supervisorApprovalBaseData.SetNotNull("APUSECONDKEY");
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "APUSEDEFNKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APUSEDEFNKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APUSEDEFNKEY");
							_supervisorApprovalBaseData.APUSEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APUSEDEFNKEY", _supervisorApprovalBaseData.APUSEDEFNKEY);
						}
						
						if (Component.IsEmptyValue(value)) _supervisorApprovalBaseData.SetNull("APUSEDEFNKEY"); else _supervisorApprovalBaseData.SetNotNull("APUSEDEFNKEY");
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "APUSEKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APUSEKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APUSEKEY");
							_supervisorApprovalBaseData.APUSEKEY = (int)value;
							InternalOnPropertyChanged("APUSEKEY", _supervisorApprovalBaseData.APUSEKEY);
						}
						
						if (Component.IsEmptyValue(value)) _supervisorApprovalBaseData.SetNull("APUSEKEY"); else _supervisorApprovalBaseData.SetNotNull("APUSEKEY");
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "APUSESUPOVRKEY":
				{
					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.APUSESUPOVRKEY)
						{
							_supervisorApprovalBaseData.SetDirty("APUSESUPOVRKEY");
							IsValid = false;
							IsLoaded = false;

							_supervisorApprovalBaseData.APUSESUPOVRKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSESUPOVRKEY", _supervisorApprovalBaseData.APUSESUPOVRKEY);
						}
						
						if (Component.IsEmptyValue(value)) _supervisorApprovalBaseData.SetNull("APUSESUPOVRKEY"); else _supervisorApprovalBaseData.SetNotNull("APUSESUPOVRKEY");
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "BILLPAYKEY":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.BILLPAYKEY)
						{
							_supervisorApprovalBaseData.SetDirty("BILLPAYKEY");
							_supervisorApprovalBaseData.BILLPAYKEY = (int)value;
							InternalOnPropertyChanged("BILLPAYKEY", _supervisorApprovalBaseData.BILLPAYKEY);
						}
						
						if (Component.IsEmptyValue(value)) _supervisorApprovalBaseData.SetNull("BILLPAYKEY"); else _supervisorApprovalBaseData.SetNotNull("BILLPAYKEY");
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				case "SUPERVISOR":
				{
					if(CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != _supervisorApprovalBaseData.SUPERVISOR)
						{
							_supervisorApprovalBaseData.SetDirty("SUPERVISOR");
							_supervisorApprovalBaseData.SUPERVISOR = (int)value;
							InternalOnPropertyChanged("SUPERVISOR", _supervisorApprovalBaseData.SUPERVISOR);
						}
						
						if (Component.IsEmptyValue(value)) _supervisorApprovalBaseData.SetNull("SUPERVISOR"); else _supervisorApprovalBaseData.SetNotNull("SUPERVISOR");
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Sets default values on the underlying data store.
		/// </summary>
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
		#endregion
	}
}
