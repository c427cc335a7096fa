using System;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using IComponent = Welririx.Core.Business.IComponent;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
    /// Provides a typed collection of ReviewDetailType objects.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
	public class ReviewDetailTypeCollectionBase : ComponentCollection, IReviewDetailTypeCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
	{
		#region Private Data Members
		
		private ReviewDetailTypeBase.ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBase.ReviewDetailTypeBaseData();
		
		#endregion

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public ReviewDetailTypeCollectionBase()
		{
			m_sTableName = "USEREVIEWDETAILTYPE";
			
			KeyColumns.Add( new DBRef(m_sTableName, "APUSEREVDTLTYPEKEY"));
			ParentLinkages.Add( new DBParentLinkage( "APUSEREVIEWTYPEKEY", "APUSEREVIEWTYPEKEY", "USEREVIEWTYPE" ) );
			SetDefaultValues();
		}
		
	 	/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public ReviewDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEREVIEWDETAILTYPE";

			KeyColumns.Add( new DBRef(m_sTableName, "APUSEREVDTLTYPEKEY"));
			ParentLinkages.Add( new DBParentLinkage( "APUSEREVIEWTYPEKEY", "APUSEREVIEWTYPEKEY", "USEREVIEWTYPE" ) );
			SetDefaultValues();
		}
		
		#endregion

		#region Properties

		/// <summary>
		/// Gets the moniker of the child component type.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.ReviewDetailType";
			}
		}

		/// <summary>
		/// Gets or sets the "APUSEREVDTLTYPEKEY" column value.
		/// </summary>
		public virtual int ReviewDetailTypeKey
		{
			get
			{
				return _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY;
			}
			set
			{				
				bool raiseParentNotification = false;
				bool raisePropertyChanged = false;
				if ( _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY != value )
				{
					_reviewDetailTypeBaseData.SetDirty( "APUSEREVDTLTYPEKEY");
					raisePropertyChanged = true;   
			        IsValid = false;
					IsLoaded = false;
	                raiseParentNotification = true;
				}
			
                if( Component.IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull( "APUSEREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APUSEREVDTLTYPEKEY");
				    _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY = value;
				}
				
				if(raiseParentNotification)
				{
	                NotifyParent();
				}
				
				if(raisePropertyChanged)
				{
	                InternalOnPropertyChanged("APUSEREVDTLTYPEKEY", _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY);
                }
			}
		}

		/// <summary>
		/// Gets or sets the "APUSEREVIEWTYPEKEY" column value.
		/// </summary>
		public virtual int ReviewType
		{
			get
			{
                if(CanAutoLoad("APUSEREVIEWTYPEKEY"))
                {
                    LoadByKey();
                }
				return _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY;
			}
			set
			{
                if(CanAutoLoad("APUSEREVIEWTYPEKEY"))
                {
                    LoadByKey();
                }
				bool raisePropertyChanged = false;
				if ( _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY != value )
				{
					_reviewDetailTypeBaseData.SetDirty( "APUSEREVIEWTYPEKEY");
					raisePropertyChanged = true;   
				}
			
                if( Component.IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull( "APUSEREVIEWTYPEKEY");
					_reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
				    _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY = value;
				}
				
				if(raisePropertyChanged)
				{
	                InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY);
				}
			}
		}

        /// <summary>
        /// Gets the product license.
        /// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";	
			}
		}
		
		
		/// <summary>
		/// Gets the underlying data store for this object
		/// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.AppServer)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailTypeBaseData;
			}
		}					
		#endregion 

        #region Query by Linkage

        /// <summary>
        /// Returns the value of the specified data column.
        /// </summary>
        /// <param name="name">Name of the table column whose value is required.</param>
        /// <returns>The value of the data column requested.</returns>
        public override object GetDataValue(string name)
        {
                        object result = null;
            switch (name.ToUpper())
            {
                                case "APUSEREVDTLTYPEKEY":
                    result = _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY;
                    break;
                                case "APUSEREVIEWTYPEKEY":
                    {
                        if (CanAutoLoad(name))	//LoadByKey only when need to auto load
                        {
                            LoadByKey();
                        }
                        result = _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY;
                    }
                    break;
                                default:
                    result = base.GetDataValue(name);
                    break;
            }
            return result;
        }

		#endregion

        #region Schema Methods

	    /// <summary>
	    /// Returns the schema table definition.
	    /// </summary>
	    /// <param name="oTable">The SchemaTable that defines the collection object.</param>
	    /// <returns>Result object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewDetailTypeBase.GetSchemaTable(out oTable);
		}
		
	    /// <summary>
	    /// Returns the schema table definition.
	    /// </summary>
	    /// <param name="oTable">The SchemaTable that defines the collection object.</param>
	    /// <returns>Result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewDetailTypeBase.GetSchemaTable(out oTable);
		}

	    #endregion
	
        #region Data Methods
		
                
		/// <summary>
        /// Sets the value of the specified data column.
        /// </summary>
        /// <param name="name">The name of the data column to update.</param>
        /// <param name="value">The value with which to update the value of the specified column.</param>
        /// <returns>Result object</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                                case "APUSEREVDTLTYPEKEY" :
                    if( value is int)
                    {
						if ((int)value != _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY)
						{
		                	_reviewDetailTypeBaseData.SetDirty( "APUSEREVDTLTYPEKEY");
			                IsValid = false;
							IsLoaded = false;
		                	_reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY = (int)value;
			                NotifyParent();
			                InternalOnPropertyChanged("APUSEREVDTLTYPEKEY", _reviewDetailTypeBaseData.APUSEREVDTLTYPEKEY);
						}

	                    if(Component.IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull( "APUSEREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APUSEREVDTLTYPEKEY");
						}
                    }
                    else
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                                case "APUSEREVIEWTYPEKEY" :
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if( value is int)
                    {
						if ((int)value != _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY)
						{
		                	_reviewDetailTypeBaseData.SetDirty( "APUSEREVIEWTYPEKEY");
		                	_reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY = (int)value;
			                InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewDetailTypeBaseData.APUSEREVIEWTYPEKEY);
						}

	                    if(Component.IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull( "APUSEREVIEWTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
						}
                    }
                    else
                        result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    break;
                                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        #endregion

        #region Defaults

       /// <summary>
        /// Sets all the instance data members to their default value.
        /// </summary>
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
        #endregion
	}

    /// <summary>
    /// Provides a typed collection of ReviewDetailType objects.
    /// </summary>
    [Serializable()]
    public class ReviewDetailTypeCollection : ReviewDetailTypeCollectionBase, IReviewDetailTypeCollection
    {

        #region Constructor
        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
        public ReviewDetailTypeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
		/// Default Constructor
		/// </summary>
        public ReviewDetailTypeCollection()
		{
		}
        #endregion        
    }
}
