namespace Welririx.CDR.Use
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;

	/// <summary>
	/// <para>A collection of ReviewDetailLog business components.</para>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewDetailLogCollectionBase : ComponentCollection, IReviewDetailLogCollectionBase
	{

		#region Constructors
		public ReviewDetailLogCollectionBase() : base() 
		{
			m_sTableName = "USEREVIEWDETAILLOG";
					this.KeyColumns.Add(new DBRef(m_sTableName, "USEREVIEWDETAILLOGKEY"));
					this.ParentLinkages.Add(new DBParentLinkage("APUSEREVDTLKEY",
																"APUSEREVDTLKEY",
																"USEREVIEWDETAIL"));
		
			SetDefaultValues();
			
		}

        #region Attributes
        #endregion Attributes
		
		/// <summary>
		/// Initializes a new instance of the component collection from a serialized instance.
		/// </summary>
		public ReviewDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "USEREVIEWDETAILLOG";
					this.KeyColumns.Add(new DBRef(m_sTableName, "USEREVIEWDETAILLOGKEY"));
					this.ParentLinkages.Add(new DBParentLinkage("APUSEREVDTLKEY",
																"APUSEREVDTLKEY",
																"USEREVIEWDETAIL"));

			SetDefaultValues();
		}
		#endregion Constructors

		#region Public Properties
		protected override string ChildMoniker 
		{
			get 
			{
				return "Welririx.CDR.Use.ReviewDetailLog";
			}
		}

		
		/// <summary>
		/// <para>Gets or sets the value of the APUSEREVDTLKEY property.</para>
		/// <para>The database primary key of USEREVIEWDETAIL.</para>
		/// </summary>
		public virtual int ReviewDetail
		{
			get 
			{
			    if (this.CanAutoLoad("APUSEREVDTLKEY"))
			        LoadByKey();
				return _reviewDetailLogBaseData.APUSEREVDTLKEY;
			}
			set 
			{
				if (this.CanAutoLoad("APUSEREVDTLKEY"))
				    LoadByKey();
				bool bRaiseEvent = false;
				if (_reviewDetailLogBaseData.APUSEREVDTLKEY != value) 
				{
					_reviewDetailLogBaseData.SetDirty("APUSEREVDTLKEY");
					bRaiseEvent = true;
				}
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewDetailLogBaseData.SetNull("APUSEREVDTLKEY");
                    _reviewDetailLogBaseData.APUSEREVDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailLogBaseData.SetNotNull("APUSEREVDTLKEY");
                    _reviewDetailLogBaseData.APUSEREVDTLKEY = value;
                }
                if (bRaiseEvent)
						InternalOnPropertyChanged("APUSEREVDTLKEY", _reviewDetailLogBaseData.APUSEREVDTLKEY);
			}
		}

		/// <summary>
		/// <para>Gets or sets the value of the USEREVIEWDETAILLOGKEY property.</para>
		/// <para>The database primary key of USEREVIEWDETAILLOG.</para>
		/// </summary>
		public virtual int ReviewDetailLogKey
		{
			get 
			{
				return _reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY;
			}
			set 
			{
				bool bNotifyParent = false;
				bool bRaiseEvent = false;
				if (_reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY != value) 
				{
					_reviewDetailLogBaseData.SetDirty("USEREVIEWDETAILLOGKEY");
					bRaiseEvent = true;
					{
						IsValid = false;
						IsLoaded = false;
						bNotifyParent = true;
					}
				}
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _reviewDetailLogBaseData.SetNull("USEREVIEWDETAILLOGKEY");
                    _reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    _reviewDetailLogBaseData.SetNotNull("USEREVIEWDETAILLOGKEY");
                    _reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY = value;
                }
                if (bNotifyParent)
					this.NotifyParent();
                if (bRaiseEvent)
						InternalOnPropertyChanged("USEREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY);
			}
		}
		#endregion Public Properties

		#region Overridden Properties
		#region System Abstraction
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}
		#endregion System Abstraction

		#region DataStore Abstractions
		[ClientVisibility(ClientVisibility.VisibilityLevel.PrivateAccess)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailLogBaseData;
			}
		}
		#endregion DataStore Abstractions
		#endregion Overridden Properties

        #region Common Overridden properties
        public override object GetDataValue(string name)
        {
            // Check for columns, properties first
            object obj = null;
            switch (name.ToUpper())
            {
                case "APUSEREVDTLKEY":
                    if (this.CanAutoLoad(name)) LoadByKey();
                    obj = _reviewDetailLogBaseData.APUSEREVDTLKEY;
                    break;
                case "USEREVIEWDETAILLOGKEY":
                    obj = _reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY;
                    break;
                default:
                    obj = base.GetDataValue(name);
                    break;
            }
            return obj;
        }

        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            return Welririx.CDR.Use.ReviewDetailLog.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return Welririx.CDR.Use.ReviewDetailLog.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            // Check for columns, properties first
            switch (name.ToUpper())
            {
                case "APUSEREVDTLKEY":
                    if (this.CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
			            if ((int)value != _reviewDetailLogBaseData.APUSEREVDTLKEY)
			            {
			                _reviewDetailLogBaseData.SetDirty("APUSEREVDTLKEY");
                            _reviewDetailLogBaseData.APUSEREVDTLKEY = (int)value;
	                        InternalOnPropertyChanged("APUSEREVDTLKEY", _reviewDetailLogBaseData.APUSEREVDTLKEY);
			            }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _reviewDetailLogBaseData.SetNull("APUSEREVDTLKEY");
                        }
                        else
                        {
                            _reviewDetailLogBaseData.SetNotNull("APUSEREVDTLKEY");
                        }
                    }
                    else
                    {
			            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "USEREVIEWDETAILLOGKEY":
                    if (value is int)
                    {
			            if ((int)value != _reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY)
			            {
			                _reviewDetailLogBaseData.SetDirty("USEREVIEWDETAILLOGKEY");
			                IsValid = false;
			                IsLoaded = false;
                            _reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY = (int)value;
                            this.NotifyParent();
	                        InternalOnPropertyChanged("USEREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY);
			            }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _reviewDetailLogBaseData.SetNull("USEREVIEWDETAILLOGKEY");
                        }
                        else
                        {
                            _reviewDetailLogBaseData.SetNotNull("USEREVIEWDETAILLOGKEY");
                        }
                    }
                    else
                    {
			            oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _reviewDetailLogBaseData.ADDBY = NullDefault.StringDefault;
            _reviewDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewDetailLogBaseData.APUSEREVDTLKEY = NullDefault.IntDefault;
            _reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
            _reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
            _reviewDetailLogBaseData.MODBY = NullDefault.StringDefault;
            _reviewDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewDetailLogBaseData.USEREVIEWDETAILLOGKEY = NullDefault.IntDefault;

            base.SetDefaultValues();
        }

        #endregion

		#region COMPONENT HELPERS
        #region Private Fields
        ReviewDetailLogBase.ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBase.ReviewDetailLogBaseData();
        #endregion Private Fields
		#endregion COMPONENT HELPERS
	}
}
