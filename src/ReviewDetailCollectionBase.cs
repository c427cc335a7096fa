using System;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;

using System.CodeDom.Compiler;

namespace Welririx.CDR.Use
{
    [GeneratedCode("Example Code Generator Rev 8.4.0.0","8.4.0.0")]
    public class ReviewDetailCollectionBase : ComponentCollection, IReviewDetailCollectionBase
    {
        #region members

		private ReviewDetailBase.ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBase.ReviewDetailBaseData();

		#endregion

		#region constructors

		public ReviewDetailCollectionBase() 
		{
			// Set table name
			m_sTableName = "USEREVIEWDETAIL";
			
			// Setup db references for the key column(s)
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVDTLKEY"));
			
			// Set up Parent/Child Linkages                      
            this.ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEREVDTLTYPEKEY", "APUSEREVDTLTYPEKEY", "USEREVIEWDETAILTYPE"));

			this.SetDefaultValues();
		}
	
		public ReviewDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set table name
			m_sTableName = "USEREVIEWDETAIL";

			// Setup db references for the key column(s)
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVDTLKEY"));
			
			// Set up Parent/Child Linkages                      
            this.ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEREVDTLTYPEKEY", "APUSEREVDTLTYPEKEY", "USEREVIEWDETAILTYPE"));

			this.SetDefaultValues();
		}

		#endregion

		#region properties

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Use.ReviewDetail"; }
		}

		public virtual Int32 Review
		{
			get 
			{ 
				if (this.CanAutoLoad("APUSEREVIEWKEY"))
				{
					LoadByKey();
				}
							
				return _reviewDetailBaseData.APUSEREVIEWKEY;
			}
			set 
			{
				if (this.CanAutoLoad("APUSEREVIEWKEY"))
				{
					LoadByKey();
				}
							
				bool bPropChang = false;
	
				
				if (_reviewDetailBaseData.APUSEREVIEWKEY != value)
				{ 
					_reviewDetailBaseData.SetDirty("APUSEREVIEWKEY");
					bPropChang = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APUSEREVIEWKEY");
					_reviewDetailBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APUSEREVIEWKEY");
					_reviewDetailBaseData.APUSEREVIEWKEY = value;
				}
				
				if (bPropChang)
				{
					this.InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewDetailBaseData.APUSEREVIEWKEY);
				}
			}
		}
		
		/// <summary>
		/// A unique key to identify a particular review detail.
		/// </summary>
		public virtual Int32 ReviewDetailKey
		{
			get 
			{ 
				return _reviewDetailBaseData.APUSEREVDTLKEY;
			}
			set 
			{
				bool bPropChang = false;
				bool bParentNotify = false;

				
				if (_reviewDetailBaseData.APUSEREVDTLKEY != value)
				{ 
					_reviewDetailBaseData.SetDirty("APUSEREVDTLKEY");
					bPropChang = true;
					
					this.IsValid = false;
					
					this.IsLoaded = false;
					
					bParentNotify = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APUSEREVDTLKEY");
					_reviewDetailBaseData.APUSEREVDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APUSEREVDTLKEY");
					_reviewDetailBaseData.APUSEREVDTLKEY = value;
				}
				
				if (bParentNotify)
				{
					this.NotifyParent();
				}

				if (bPropChang)
				{
					this.InternalOnPropertyChanged("APUSEREVDTLKEY", _reviewDetailBaseData.APUSEREVDTLKEY);
				}
			}
		}

		public virtual Int32 ReviewDetailType
		{
			get 
			{ 
				if (this.CanAutoLoad("APUSEREVDTLTYPEKEY"))
				{
					LoadByKey();
				}
							
				return _reviewDetailBaseData.APUSEREVDTLTYPEKEY;
			}
			set 
			{
				if (this.CanAutoLoad("APUSEREVDTLTYPEKEY"))
				{
					LoadByKey();
				}
							
				bool bPropChang = false;
	
				
				if (_reviewDetailBaseData.APUSEREVDTLTYPEKEY != value)
				{ 
					_reviewDetailBaseData.SetDirty("APUSEREVDTLTYPEKEY");
					bPropChang = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APUSEREVDTLTYPEKEY");
					_reviewDetailBaseData.APUSEREVDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APUSEREVDTLTYPEKEY");
					_reviewDetailBaseData.APUSEREVDTLTYPEKEY = value;
				}

				if (bPropChang)
				{
					this.InternalOnPropertyChanged("APUSEREVDTLTYPEKEY", _reviewDetailBaseData.APUSEREVDTLTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Get a String representing the license needed to be allowed to use this component.
		/// </summary>		
		public override String SystemLicense
		{
			get { return "CDR Use"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.PropertyBag)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._reviewDetailBaseData; }
		}

		#endregion

		#region methods

		public override object GetDataValue(string name)
		{
			object oDataValue = null;
			
			switch(name.ToUpper())
			{
				case "APUSEREVDTLKEY":
					oDataValue = _reviewDetailBaseData.APUSEREVDTLKEY;
					break;
				case "APUSEREVDTLTYPEKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oDataValue = _reviewDetailBaseData.APUSEREVDTLTYPEKEY;
					break;
				case "APUSEREVIEWKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oDataValue = _reviewDetailBaseData.APUSEREVIEWKEY;
					break;
				default:
					oDataValue = base.GetDataValue(name);
					break;
			}
			return oDataValue;
		}
		
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReviewDetailBase.GetSchemaTable(out oTable);
        }

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null;
            return ReviewDetailBase.GetSchemaTable(out oTable);
		}			

		public override Result SetDataValue(string name, object value)
		{
			Result theResult = Result.Success;
		
			switch(name.ToUpper())
			{
				case "APUSEREVDTLKEY":
					if (value is Int32)
					{
						if ((Int32)value != _reviewDetailBaseData.APUSEREVDTLKEY)
						{ 	
							_reviewDetailBaseData.SetDirty("APUSEREVDTLKEY");
							this.IsValid = false;
							this.IsLoaded = false;
						
							_reviewDetailBaseData.APUSEREVDTLKEY = (Int32)value;
						
							this.NotifyParent();
							this.InternalOnPropertyChanged("APUSEREVDTLKEY", _reviewDetailBaseData.APUSEREVDTLKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APUSEREVDTLKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APUSEREVDTLKEY");
						}
					}
					else if (value == null)
					{
						if (this.CanAutoLoad(name))
						{
							this.LoadByKey();
						}
                        
						_reviewDetailBaseData.SetNull("APUSEREVDTLKEY");
					}
					else
					{
						theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APUSEREVDTLTYPEKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _reviewDetailBaseData.APUSEREVDTLTYPEKEY)
						{ 	
							_reviewDetailBaseData.SetDirty("APUSEREVDTLTYPEKEY");
						
							_reviewDetailBaseData.APUSEREVDTLTYPEKEY = (Int32)value;
							this.InternalOnPropertyChanged("APUSEREVDTLTYPEKEY", _reviewDetailBaseData.APUSEREVDTLTYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APUSEREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APUSEREVDTLTYPEKEY");
						}
					}
					else if (value == null)
					{
						if (this.CanAutoLoad(name))
						{
							this.LoadByKey();
						}
                        
						_reviewDetailBaseData.SetNull("APUSEREVDTLTYPEKEY");
					}
					else
					{
						theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APUSEREVIEWKEY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is Int32)
					{
						if ((Int32)value != _reviewDetailBaseData.APUSEREVIEWKEY)
						{ 	
							_reviewDetailBaseData.SetDirty("APUSEREVIEWKEY");
						
							_reviewDetailBaseData.APUSEREVIEWKEY = (Int32)value;
							this.InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewDetailBaseData.APUSEREVIEWKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APUSEREVIEWKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APUSEREVIEWKEY");
						}
					}
					else if (value == null)
					{
						if (this.CanAutoLoad(name))
						{
							this.LoadByKey();
						}
                        
						_reviewDetailBaseData.SetNull("APUSEREVIEWKEY");
					}
					else
					{
						theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;
			}            
            
			return theResult;
		}
		
		public override void SetDefaultValues()
		{
			_reviewDetailBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailBaseData.APUSEREVDTLKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.APUSEREVDTLTYPEKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewDetailBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;			
			base.SetDefaultValues();
		}
		#endregion
    }
}
