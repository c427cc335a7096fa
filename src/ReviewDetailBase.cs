using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	#region Class Definition

    [System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewDetailBase : Welririx.Core.Business.Component ,IReviewDetailBase
	{

		#region Class Data Members

		// columns/members
		private ReviewDetailBase.ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBase.ReviewDetailBaseData();
		[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailBaseData : Welririx.Core.Business.ComponentData<ReviewDetailBase.ReviewDetailBaseData>     
		{
	        public string ADDBY;
            public System.DateTime ADDDTTM;
            public int  APUSEREVDTLKEY;
            public int  APUSEREVDTLTYPEKEY;
            public int  APUSEREVIEWKEY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string MODBY;
            public System.DateTime MODDTTM;
            public ReviewDetailBaseData()
				: base(9) //9 columns including keys
			{}

			//Map string accessors to each variable
			public override int GetColumnIndex(string name)
			{
				int returnVal=-1; // Should not typically need to use this method
 				switch (name.ToUpper())
				{
					case "ADDBY":
						returnVal=0;
						break;
 					case "ADDDTTM":
						returnVal=1;
						break;
 					case "APUSEREVDTLKEY":
						returnVal=2;
						break;
 					case "APUSEREVDTLTYPEKEY":
						returnVal=3;
						break;
 					case "APUSEREVIEWKEY":
						returnVal=4;
						break;
 					case "COMMENTS":
						returnVal=5;
						break;
 					case "COMMENTS_SEARCH":
						returnVal=6;
						break;
 					case "MODBY":
						returnVal=7;
						break;
 					case "MODDTTM":
						returnVal=8;
						break;
				}
				return returnVal;
			}
			protected override void Copy(ReviewDetailBase.ReviewDetailBaseData from, ReviewDetailBase.ReviewDetailBaseData to)
			{
            	to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APUSEREVDTLKEY = from.APUSEREVDTLKEY;
                to.APUSEREVDTLTYPEKEY = from.APUSEREVDTLTYPEKEY;
                to.APUSEREVIEWKEY = from.APUSEREVIEWKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
			}

        }


		//Schema Information
        protected static SchemaTable m_SchemaTable = null;
        private static Object m_SchemaTableSync = new Object();

		#endregion

		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
        public ReviewDetailBase()
            : base()
		{
			m_sTableName = "USEREVIEWDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVDTLKEY"));
            ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
            ParentLinkages.Add(new DBParentLinkage("APUSEREVDTLTYPEKEY", "APUSEREVDTLTYPEKEY", "USEREVIEWDETAILTYPE"));
            SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization.
		/// </summary>
        public ReviewDetailBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "USEREVIEWDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVDTLKEY"));
            ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
            ParentLinkages.Add(new DBParentLinkage("APUSEREVDTLTYPEKEY", "APUSEREVDTLTYPEKEY", "USEREVIEWDETAILTYPE"));
            SetDefaultValues();
		}

		#endregion

		#region Properties


        public virtual string Comments
		{
			get 
			{
				if (CanAutoLoad("COMMENTS"))
                	LoadByKey();    
				return _reviewDetailBaseData.COMMENTS;
		  
			}

			set
			{
				if (CanAutoLoad("COMMENTS"))
					LoadByKey();    				
					bool bChanged=false;
					if (_reviewDetailBaseData.COMMENTS != value)
					{
						_reviewDetailBaseData.SetDirty("COMMENTS");
						bChanged=true;
					}
					if (IsEmptyValue(value))
					{
						  	_reviewDetailBaseData.SetNull("COMMENTS");
						  	_reviewDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
					}
					else
					{
						  	_reviewDetailBaseData.SetNotNull("COMMENTS");
						  	_reviewDetailBaseData.COMMENTS = value;
					}
 					if (bChanged)
						InternalOnPropertyChanged("COMMENTS",_reviewDetailBaseData.COMMENTS);

			}
		}


        public virtual IReview Review
		{
			get 
			{
				if (CanAutoLoad("APUSEREVIEWKEY"))
                	LoadByKey();
				Result result = null;
                IComponent oComp = null;

				if (_reviewDetailBaseData.APUSEREVIEWKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
						_reviewDetailBaseData.APUSEREVIEWKEY = 1;
						_reviewDetailBaseData.SetNotNull("APUSEREVIEWKEY");
				}
                result = GetChild("Welririx.CDR.Use.Review", "Review", ref oComp, true);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
						((IReviewBase)oComp).ReviewKey = _reviewDetailBaseData.APUSEREVIEWKEY;
				}
				else if (oComp != null)
				{
						_reviewDetailBaseData.APUSEREVIEWKEY = ((IReviewBase)oComp).ReviewKey;
						InternalOnPropertyChanged("APUSEREVIEWKEY",_reviewDetailBaseData.APUSEREVIEWKEY);
				}
				return (IReview)oComp;
		  
			}

			set
			{
				if (CanAutoLoad("APUSEREVIEWKEY"))
					LoadByKey();    				
                bool bChanged = false;
                if (((value == null) && (_reviewDetailBaseData.APUSEREVIEWKEY != Welririx.Core.Business.NullDefault.IntDefault))
                    || ((value != null) && (_reviewDetailBaseData.APUSEREVIEWKEY != ((IReviewBase)value).ReviewKey)))
				{
					_reviewDetailBaseData.SetDirty("APUSEREVIEWKEY");
					bChanged=true;
				}
                if ((value == null) || (((IReviewBase)value).ReviewKey == 0))
                {
                     RemoveChild("Welririx.CDR.Use.Review", "Review");
					_reviewDetailBaseData.APUSEREVIEWKEY = 1;
                }
                else
                {
                     SetChild("Welririx.CDR.Use.Review", "Review", value);
					_reviewDetailBaseData.APUSEREVIEWKEY = ((IReviewBase)value).ReviewKey;
                }
					_reviewDetailBaseData.SetNotNull("APUSEREVIEWKEY");
				if (bChanged)
					InternalOnPropertyChanged("APUSEREVIEWKEY",_reviewDetailBaseData.APUSEREVIEWKEY);

			}
		}


        public virtual IReviewDetailLogCollection ReviewDetail
		{
			get 
			{
				Result result=null;
             IComponent oComp=null;
				    result= GetChild("Welririx.CDR.Use.ReviewDetailLogCollection", "ReviewDetail", out oComp);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{

						((IReviewDetailLogCollectionBase)oComp).ReviewDetail = _reviewDetailBaseData.APUSEREVDTLKEY;
				}
				
    			return (IReviewDetailLogCollection)oComp;
				
            
           }

		}


		public virtual int ReviewDetailKey
		{
			get 
			{
				
        		 return _reviewDetailBaseData.APUSEREVDTLKEY;
            		  
			}

			set
			{
				bool bChanged=false;
				bool bNotifyParent=false;
                if ( _reviewDetailBaseData.APUSEREVDTLKEY != value )
				{
						_reviewDetailBaseData.SetDirty("APUSEREVDTLKEY");
						bNotifyParent = true;
					    IsValid = false;
						IsLoaded = false;
					    bChanged=true;
				}
                if (IsEmptyValue(value))
                {
                    	_reviewDetailBaseData.SetNull("APUSEREVDTLKEY");
					_reviewDetailBaseData.APUSEREVDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
					_reviewDetailBaseData.SetNotNull("APUSEREVDTLKEY");
					  	_reviewDetailBaseData.APUSEREVDTLKEY = value;
				}

				if (bNotifyParent)
					 NotifyParent();

				if (bChanged)
				    InternalOnPropertyChanged("APUSEREVDTLKEY",_reviewDetailBaseData.APUSEREVDTLKEY);

			}
		}


        public virtual IReviewDetailType ReviewDetailType
		{
			get 
			{
				if (CanAutoLoad("APUSEREVDTLTYPEKEY"))
                	LoadByKey();
				Result result = null;
                IComponent oComp = null;

				if (_reviewDetailBaseData.APUSEREVDTLTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
						_reviewDetailBaseData.APUSEREVDTLTYPEKEY = 1;
						_reviewDetailBaseData.SetNotNull("APUSEREVDTLTYPEKEY");
				}
                result = GetChild("Welririx.CDR.Use.ReviewDetailType", "ReviewDetailType", ref oComp, true);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
						((IReviewDetailTypeBase)oComp).ReviewDetailTypeKey = _reviewDetailBaseData.APUSEREVDTLTYPEKEY;
				}
				else if (oComp != null)
				{
						_reviewDetailBaseData.APUSEREVDTLTYPEKEY = ((IReviewDetailTypeBase)oComp).ReviewDetailTypeKey;
						InternalOnPropertyChanged("APUSEREVDTLTYPEKEY",_reviewDetailBaseData.APUSEREVDTLTYPEKEY);
				}
				return (IReviewDetailType)oComp;
		  
			}

			set
			{
				if (CanAutoLoad("APUSEREVDTLTYPEKEY"))
					LoadByKey();    				
                bool bChanged = false;
                if (((value == null) && (_reviewDetailBaseData.APUSEREVDTLTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault))
                    || ((value != null) && (_reviewDetailBaseData.APUSEREVDTLTYPEKEY != ((IReviewDetailTypeBase)value).ReviewDetailTypeKey)))
				{
					_reviewDetailBaseData.SetDirty("APUSEREVDTLTYPEKEY");
					bChanged=true;
				}
                if ((value == null) || (((IReviewDetailTypeBase)value).ReviewDetailTypeKey == 0))
                {
                     RemoveChild("Welririx.CDR.Use.ReviewDetailType", "ReviewDetailType");
					_reviewDetailBaseData.APUSEREVDTLTYPEKEY = 1;
                }
                else
                {
                     SetChild("Welririx.CDR.Use.ReviewDetailType", "ReviewDetailType", value);
					_reviewDetailBaseData.APUSEREVDTLTYPEKEY = ((IReviewDetailTypeBase)value).ReviewDetailTypeKey;
                }
					_reviewDetailBaseData.SetNotNull("APUSEREVDTLTYPEKEY");
				if (bChanged)
					InternalOnPropertyChanged("APUSEREVDTLTYPEKEY",_reviewDetailBaseData.APUSEREVDTLTYPEKEY);

			}
		}


    public override string SystemLicense
    {
        get
        {
                 return "CDR Use";
        }
    }

		// DataStore propery
        [ClientVisibility(ClientVisibility.VisibilityLevel.Never)]
        public override IComponentData UnderlyingDataStore
        {
			get {return _reviewDetailBaseData;}
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// Obtain definitions of the table foreign key relationships
		/// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {   Result result = Result.Success;

            if (!oFKRelationships.ContainsKey("FK_USEREVIEWDETAIL_REVIEW1"))
            {   //CDR_Use.USEREVIEWDETAIL.APUSEREVIEWKEY = CDR_Use.USEREVIEW.APUSEREVIEWKEY
                CRelation oCRelationFKUseReviewDetailReview = new CRelation();
                oCRelationFKUseReviewDetailReview.Name = "FK_USEREVIEWDETAIL_REVIEW";
                oCRelationFKUseReviewDetailReview.FromProdFamAndTable = "CDR.Use.USEREVIEWDETAIL"; //CDR_Use.USEREVIEWDETAIL
                oCRelationFKUseReviewDetailReview.FromKey = "APUSEREVIEWKEY"; //CDR_Use.USEREVIEWDETAIL.APUSEREVIEWKEY
                oCRelationFKUseReviewDetailReview.ToProdFamAndTable = "CDR.Use.USEREVIEW"; //CDR_Use.USEREVIEW
                oCRelationFKUseReviewDetailReview.ToKey = "APUSEREVIEWKEY"; //CDR_Use.USEREVIEW.APUSEREVIEWKEY

                oCRelationFKUseReviewDetailReview.CommonID = "ReviewDetails";
                oFKRelationships.Add("FK_USEREVIEWDETAIL_REVIEW1", oCRelationFKUseReviewDetailReview);
            }
            if (!oFKRelationships.ContainsKey("FK_USEREVIEWDETAIL_DETAILTYPE1"))
            {   //CDR_Use.USEREVIEWDETAIL.APUSEREVDTLTYPEKEY = CDR_Use.USEREVIEWDETAILTYPE.APUSEREVDTLTYPEKEY
                CRelation oCRelationFKUseReviewDetailDetailType = new CRelation();
                oCRelationFKUseReviewDetailDetailType.Name = "FK_USEREVIEWDETAIL_DETAILTYPE";
                oCRelationFKUseReviewDetailDetailType.FromProdFamAndTable = "CDR.Use.USEREVIEWDETAIL"; //CDR_Use.USEREVIEWDETAIL
                oCRelationFKUseReviewDetailDetailType.FromKey = "APUSEREVDTLTYPEKEY"; //CDR_Use.USEREVIEWDETAIL.APUSEREVDTLTYPEKEY
                oCRelationFKUseReviewDetailDetailType.ToProdFamAndTable = "CDR.Use.USEREVIEWDETAILTYPE"; //CDR_Use.USEREVIEWDETAILTYPE
                oCRelationFKUseReviewDetailDetailType.ToKey = "APUSEREVDTLTYPEKEY"; //CDR_Use.USEREVIEWDETAILTYPE.APUSEREVDTLTYPEKEY

                oCRelationFKUseReviewDetailDetailType.CommonID = "ReviewDetailType";
                oFKRelationships.Add("FK_USEREVIEWDETAIL_DETAILTYPE1", oCRelationFKUseReviewDetailDetailType);
            }
            return result;
        }
    
        public static Result GetSchemaTable(out SchemaTable oTable)
        {    Result result = Result.Success;
            if (m_SchemaTable == null)
            {  
               lock( m_SchemaTableSync )
               {
                   if (m_SchemaTable == null)
			{
            SchemaColumn SchemaColumnADDBY, SchemaColumnADDDTTM, SchemaColumnCOMMENTS, SchemaColumnCOMMENTS_SEARCH, SchemaColumnMODBY, SchemaColumnMODDTTM, SchemaColumnAPUSEREVIEWKEY, SchemaColumnAPUSEREVDTLKEY, SchemaColumnAPUSEREVDTLTYPEKEY;

			oTable = new SchemaTable();
			oTable.Name = "USEREVIEWDETAIL";
			oTable.Owner = "CDR_Use";
            oTable.CommonID = "ReviewDetail";
			oTable.ProductFamily = "CDR.Use";
            oTable.HasNullRec = true;
			oTable.Moniker="Welririx.CDR.Use.ReviewDetail";
            oTable.TableType = TableType.Table;

			SchemaColumnADDBY = new SchemaColumn();
			SchemaColumnADDBY.Name = "ADDBY";
			SchemaColumnADDBY.CommonID = "AddedBy";
			SchemaColumnADDBY.DataType = "V"; //SchemaColumn.DataTypeVARCHAR
			SchemaColumnADDBY.ParentObject = oTable;
			SchemaColumnADDBY.Length = 30;
			SchemaColumnADDBY.UseSearchOrder = 0;
			SchemaColumnADDBY.ShowSearchOrder = 0;
			SchemaColumnADDBY.DefaultValue = "";
			SchemaColumnADDBY.HasCheckConstraint = false;
			oTable.Columns.Add("ADDBY", SchemaColumnADDBY);
			SchemaColumnADDDTTM = new SchemaColumn();
			SchemaColumnADDDTTM.Name = "ADDDTTM";
			SchemaColumnADDDTTM.CommonID = "AddedDateTime";
			SchemaColumnADDDTTM.DataType = "T"; //SchemaColumn.DataTypeDATETIME
			SchemaColumnADDDTTM.ParentObject = oTable;
			SchemaColumnADDDTTM.Length = 0;
			SchemaColumnADDDTTM.UseSearchOrder = 0;
			SchemaColumnADDDTTM.ShowSearchOrder = 0;
			SchemaColumnADDDTTM.DefaultValue = "GETDATE()";
			SchemaColumnADDDTTM.HasCheckConstraint = false;
			oTable.Columns.Add("ADDDTTM", SchemaColumnADDDTTM);
			SchemaColumnCOMMENTS = new SchemaColumn();
			SchemaColumnCOMMENTS.Name = "COMMENTS";
			SchemaColumnCOMMENTS.CommonID = "Comments";
			SchemaColumnCOMMENTS.DataType = "L"; //SchemaColumn.DataTypeLONGVARCHAR
			SchemaColumnCOMMENTS.ParentObject = oTable;
			SchemaColumnCOMMENTS.Length = 0;
			SchemaColumnCOMMENTS.UseSearchOrder = 0;
			SchemaColumnCOMMENTS.ShowSearchOrder = 0;
			SchemaColumnCOMMENTS.DefaultValue = "";
			SchemaColumnCOMMENTS.HasCheckConstraint = false;
			oTable.Columns.Add("COMMENTS", SchemaColumnCOMMENTS);
			SchemaColumnCOMMENTS_SEARCH = new SchemaColumn();
			SchemaColumnCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
			SchemaColumnCOMMENTS_SEARCH.CommonID = "";
			SchemaColumnCOMMENTS_SEARCH.DataType = "V"; //SchemaColumn.DataTypeVARCHAR
			SchemaColumnCOMMENTS_SEARCH.ParentObject = oTable;
			SchemaColumnCOMMENTS_SEARCH.Length = 2000;
			SchemaColumnCOMMENTS_SEARCH.UseSearchOrder = 0;
			SchemaColumnCOMMENTS_SEARCH.ShowSearchOrder = 0;
			SchemaColumnCOMMENTS_SEARCH.DefaultValue = "";
			SchemaColumnCOMMENTS_SEARCH.HasCheckConstraint = false;
			oTable.Columns.Add("COMMENTS_SEARCH", SchemaColumnCOMMENTS_SEARCH);
			SchemaColumnMODBY = new SchemaColumn();
			SchemaColumnMODBY.Name = "MODBY";
			SchemaColumnMODBY.CommonID = "LastModifiedBy";
			SchemaColumnMODBY.DataType = "V"; //SchemaColumn.DataTypeVARCHAR
			SchemaColumnMODBY.ParentObject = oTable;
			SchemaColumnMODBY.Length = 30;
			SchemaColumnMODBY.UseSearchOrder = 0;
			SchemaColumnMODBY.ShowSearchOrder = 0;
			SchemaColumnMODBY.DefaultValue = "";
			SchemaColumnMODBY.HasCheckConstraint = false;
			oTable.Columns.Add("MODBY", SchemaColumnMODBY);
			SchemaColumnMODDTTM = new SchemaColumn();
			SchemaColumnMODDTTM.Name = "MODDTTM";
			SchemaColumnMODDTTM.CommonID = "LastModifiedDateTime";
			SchemaColumnMODDTTM.DataType = "T"; //SchemaColumn.DataTypeDATETIME
			SchemaColumnMODDTTM.ParentObject = oTable;
			SchemaColumnMODDTTM.Length = 0;
			SchemaColumnMODDTTM.UseSearchOrder = 0;
			SchemaColumnMODDTTM.ShowSearchOrder = 0;
			SchemaColumnMODDTTM.DefaultValue = "";
			SchemaColumnMODDTTM.HasCheckConstraint = false;
			oTable.Columns.Add("MODDTTM", SchemaColumnMODDTTM);
			SchemaColumnAPUSEREVIEWKEY = new SchemaColumn();
			SchemaColumnAPUSEREVIEWKEY.Name = "APUSEREVIEWKEY";
			SchemaColumnAPUSEREVIEWKEY.CommonID = "Review";
			SchemaColumnAPUSEREVIEWKEY.DataType = "I"; //SchemaColumn.DataTypeINTEGER
			SchemaColumnAPUSEREVIEWKEY.ParentObject = oTable;
			SchemaColumnAPUSEREVIEWKEY.Length = 0;
			SchemaColumnAPUSEREVIEWKEY.UseSearchOrder = 0;
			SchemaColumnAPUSEREVIEWKEY.ShowSearchOrder = 0;
			SchemaColumnAPUSEREVIEWKEY.DefaultValue = "1";
			SchemaColumnAPUSEREVIEWKEY.HasCheckConstraint = false;
            SchemaColumnAPUSEREVIEWKEY.FKey = "CDR.Use.USEREVIEW";
            SchemaColumnAPUSEREVIEWKEY.FKeyAsCommonID = "CDR.Use.Review";
            SchemaColumnAPUSEREVIEWKEY.FKeyColName = "APUSEREVIEWKEY";
			oTable.Columns.Add("APUSEREVIEWKEY", SchemaColumnAPUSEREVIEWKEY);
			SchemaColumnAPUSEREVDTLKEY = new SchemaColumn();
			SchemaColumnAPUSEREVDTLKEY.Name = "APUSEREVDTLKEY";
			SchemaColumnAPUSEREVDTLKEY.CommonID = "ReviewDetailKey";
			SchemaColumnAPUSEREVDTLKEY.DataType = "I"; //SchemaColumn.DataTypeINTEGER
			SchemaColumnAPUSEREVDTLKEY.ParentObject = oTable;
			SchemaColumnAPUSEREVDTLKEY.Length = 0;
			SchemaColumnAPUSEREVDTLKEY.UseSearchOrder = 0;
			SchemaColumnAPUSEREVDTLKEY.ShowSearchOrder = 0;
			SchemaColumnAPUSEREVDTLKEY.DefaultValue = "";
			SchemaColumnAPUSEREVDTLKEY.HasCheckConstraint = false;
			SchemaColumnAPUSEREVDTLKEY.Key = "PRIMARY"; //SchemaColumn.KeyTypePRIMARY
			SchemaColumnAPUSEREVDTLKEY.RefTable = "ZEQ_USEREVIEWDETAIL";
			oTable.PrimaryKeyColl.Add("APUSEREVDTLKEY");
			oTable.Columns.Add("APUSEREVDTLKEY", SchemaColumnAPUSEREVDTLKEY);
			SchemaColumnAPUSEREVDTLTYPEKEY = new SchemaColumn();
			SchemaColumnAPUSEREVDTLTYPEKEY.Name = "APUSEREVDTLTYPEKEY";
			SchemaColumnAPUSEREVDTLTYPEKEY.CommonID = "ReviewDetailType";
			SchemaColumnAPUSEREVDTLTYPEKEY.DataType = "I"; //SchemaColumn.DataTypeINTEGER
			SchemaColumnAPUSEREVDTLTYPEKEY.ParentObject = oTable;
			SchemaColumnAPUSEREVDTLTYPEKEY.Length = 0;
			SchemaColumnAPUSEREVDTLTYPEKEY.UseSearchOrder = 0;
			SchemaColumnAPUSEREVDTLTYPEKEY.ShowSearchOrder = 0;
			SchemaColumnAPUSEREVDTLTYPEKEY.DefaultValue = "1";
			SchemaColumnAPUSEREVDTLTYPEKEY.HasCheckConstraint = false;
            SchemaColumnAPUSEREVDTLTYPEKEY.FKey = "CDR.Use.USEREVIEWDETAILTYPE";
            SchemaColumnAPUSEREVDTLTYPEKEY.FKeyAsCommonID = "CDR.Use.ReviewDetailType";
            SchemaColumnAPUSEREVDTLTYPEKEY.FKeyColName = "APUSEREVDTLTYPEKEY";
			oTable.Columns.Add("APUSEREVDTLTYPEKEY", SchemaColumnAPUSEREVDTLTYPEKEY);
				   m_SchemaTable = oTable;
			}
               }
            }
			oTable = m_SchemaTable;
            return result;
        }
         
     public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
         // Return Table Name for the FK of given common ID. Against the name of FK in schema. 
                if ( sFKCommonID.CompareTo("ReviewDetail") == 0)
                {
                       return "CDR.Use.ReviewDetailLog";
                }
           return null;
        }
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{	Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

         /// <summary>
		/// Confirms if all required components are present and delegates this to
        /// child/FK components in a recursive chain
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
    		Result oResult = Result.Success;
			result = base.CheckAllRequired();		
            if (this.Review != null)
            	oResult = Review.CheckRequiredIDs();
    		if ((this.Review.IsNullRec)||(IsNull("APUSEREVIEWKEY"))||(!oResult.IsSuccess))
			{
			 result = result.Add(oResult);
			 result = result.Add(new Welririx.Core.Result(4219001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",new string[]{"Review", "ReviewDetail"})));
			}
			return(result);
		}//CheckAllRequired

		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result oResult=Result.Success;
			result = base.CheckChildrenInDatabase();	
			
			if (this.Review != null)
			{
				oResult = Review.CheckInDatabase();
				if (!oResult.IsSuccess)
				{
				    result = result.Add(new Welririx.Core.Result(4219002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"Review"})));
				    result = result.Add(oResult);
				}
				else if (IsDirty("APUSEREVIEWKEY") && !Review.IsEffective && Review.IsLoaded)
				{
					      result = result.Add(new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"Review"})));
				}
				else
				{
					   Review = Review; // Will cause component to set effectivity;
				}
			}
			if (this.ReviewDetailType != null)
			{
				oResult = ReviewDetailType.CheckInDatabase();
				if (!oResult.IsSuccess)
				{
				    result = result.Add(new Welririx.Core.Result(4219000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord",new string[]{"ReviewDetailType"})));
				    result = result.Add(oResult);
				}
				else if (IsDirty("APUSEREVDTLTYPEKEY") && !ReviewDetailType.IsEffective && ReviewDetailType.IsLoaded)
				{
					      result = result.Add(new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective",new string[]{"ReviewDetailType"})));
				}
				else
				{
					   ReviewDetailType = ReviewDetailType; // Will cause component to set effectivity;
				}
			}
			return(result);
		}//CheckChildrenInDatabase

		/// <summary>
		/// Sets properties to their default values.
        /// Intended to be wrapped by other SetDefaultValues() methods in inheritance
        /// hierarchy
		/// </summary>
		public override void SetDefaultValues() 
		{
			_reviewDetailBaseData.ADDBY=Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailBaseData.ADDDTTM=Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailBaseData.APUSEREVDTLKEY=Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailBaseData.APUSEREVDTLTYPEKEY=Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailBaseData.APUSEREVIEWKEY=Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailBaseData.COMMENTS=Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailBaseData.MODBY=Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailBaseData.MODDTTM=Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
		}


        /// <summary>
		/// Gets property value for a given property name
		/// </summary>
		public override object GetDataValue(string name) 
		{
			object oReturn = null;
			switch (name.ToUpper())
			{
				case "ADDBY":  // String
					if (CanAutoLoad(name))
                		LoadByKey();    
					oReturn=_reviewDetailBaseData.ADDBY;
					break;
				case "ADDDTTM":  // DateTime
					if (CanAutoLoad(name))
                		LoadByKey();    
					oReturn=_reviewDetailBaseData.ADDDTTM;
					break;
				case "APUSEREVDTLKEY":  // Int32
						oReturn=_reviewDetailBaseData.APUSEREVDTLKEY;
					break;
				case "APUSEREVDTLTYPEKEY":  // Int32
					if (CanAutoLoad(name))
                		LoadByKey();    
					oReturn=_reviewDetailBaseData.APUSEREVDTLTYPEKEY;
					break;
				case "APUSEREVIEWKEY":  // Int32
					if (CanAutoLoad(name))
                		LoadByKey();    
					oReturn=_reviewDetailBaseData.APUSEREVIEWKEY;
					break;
				case "COMMENTS":  // String
					if (CanAutoLoad(name))
                		LoadByKey();    
					oReturn=_reviewDetailBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":  // String
						oReturn=_reviewDetailBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":  // String
					if (CanAutoLoad(name))
                		LoadByKey();    
					oReturn=_reviewDetailBaseData.MODBY;
					break;
				case "MODDTTM":  // DateTime
					if (CanAutoLoad(name))
                		LoadByKey();    
					oReturn=_reviewDetailBaseData.MODDTTM;
					break;
                default:
                    oReturn = base.GetDataValue(name);
                    break;
			}
			return oReturn;
		}



		/// <summary>
		/// Sets property value for a given property name
		/// </summary>
		public override Result SetDataValue(string name, object value) 
		{
			Result result=Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":  // String
                    if (CanAutoLoad(name))
                    	LoadByKey();    					
					if (value is String)
					{
						if ((String)value != _reviewDetailBaseData.ADDBY)
						{
						 _reviewDetailBaseData.SetDirty("ADDBY");
						 _reviewDetailBaseData.ADDBY = (String)value;
						 InternalOnPropertyChanged("ADDBY",_reviewDetailBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						  	_reviewDetailBaseData.SetNull("ADDBY");
						else
						  	_reviewDetailBaseData.SetNotNull("ADDBY");
  					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":  // DateTime
                    if (CanAutoLoad(name))
                    	LoadByKey();    					
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewDetailBaseData.ADDDTTM)
						{
						 _reviewDetailBaseData.SetDirty("ADDDTTM");
						 _reviewDetailBaseData.ADDDTTM = (System.DateTime)value;
						 InternalOnPropertyChanged("ADDDTTM",_reviewDetailBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						  	_reviewDetailBaseData.SetNull("ADDDTTM");
						else
						  	_reviewDetailBaseData.SetNotNull("ADDDTTM");
  					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
				case "APUSEREVDTLKEY":  // Int32
					if (value is Int32)
					{
						if ((Int32)value != _reviewDetailBaseData.APUSEREVDTLKEY)
						{
						 _reviewDetailBaseData.SetDirty("APUSEREVDTLKEY");
						    base.IsValid=false;
							base.IsLoaded = false;
						 _reviewDetailBaseData.APUSEREVDTLKEY = (Int32)value;
                            NotifyParent();
						 InternalOnPropertyChanged("APUSEREVDTLKEY",_reviewDetailBaseData.APUSEREVDTLKEY);
						}
						if (IsEmptyValue(value))
						  	_reviewDetailBaseData.SetNull("APUSEREVDTLKEY");
						else
						  	_reviewDetailBaseData.SetNotNull("APUSEREVDTLKEY");
  					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "APUSEREVDTLTYPEKEY":  // Int32
                    if (CanAutoLoad(name))
                    	LoadByKey();    					
					if (value is Int32)
					{
						if ((Int32)value != _reviewDetailBaseData.APUSEREVDTLTYPEKEY)
						{
						 _reviewDetailBaseData.SetDirty("APUSEREVDTLTYPEKEY");
						 _reviewDetailBaseData.APUSEREVDTLTYPEKEY = (Int32)value;
						 InternalOnPropertyChanged("APUSEREVDTLTYPEKEY",_reviewDetailBaseData.APUSEREVDTLTYPEKEY);
						}
						if (IsEmptyValue(value))
						  	_reviewDetailBaseData.SetNull("APUSEREVDTLTYPEKEY");
						else
						  	_reviewDetailBaseData.SetNotNull("APUSEREVDTLTYPEKEY");
  					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "APUSEREVIEWKEY":  // Int32
                    if (CanAutoLoad(name))
                    	LoadByKey();    					
					if (value is Int32)
					{
						if ((Int32)value != _reviewDetailBaseData.APUSEREVIEWKEY)
						{
						 _reviewDetailBaseData.SetDirty("APUSEREVIEWKEY");
						 _reviewDetailBaseData.APUSEREVIEWKEY = (Int32)value;
						 InternalOnPropertyChanged("APUSEREVIEWKEY",_reviewDetailBaseData.APUSEREVIEWKEY);
						}
						if (IsEmptyValue(value))
						  	_reviewDetailBaseData.SetNull("APUSEREVIEWKEY");
						else
						  	_reviewDetailBaseData.SetNotNull("APUSEREVIEWKEY");
  					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				case "COMMENTS":  // String
                    if (CanAutoLoad(name))
                    	LoadByKey();    					
					if (value is String)
					{
						if ((String)value != _reviewDetailBaseData.COMMENTS)
						{
						 _reviewDetailBaseData.SetDirty("COMMENTS");
						 _reviewDetailBaseData.COMMENTS = (String)value;
						 InternalOnPropertyChanged("COMMENTS",_reviewDetailBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						  	_reviewDetailBaseData.SetNull("COMMENTS");
						else
						  	_reviewDetailBaseData.SetNotNull("COMMENTS");
  					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "COMMENTS_SEARCH":  // String
					if (value is String)
					{
						if ((String)value != _reviewDetailBaseData.COMMENTS_SEARCH)
						{
						 _reviewDetailBaseData.SetDirty("COMMENTS_SEARCH");
						 _reviewDetailBaseData.COMMENTS_SEARCH = (String)value;
						 InternalOnPropertyChanged("COMMENTS",_reviewDetailBaseData.COMMENTS);
						}
						if (IsEmptyValue(value))
						  	_reviewDetailBaseData.SetNull("COMMENTS_SEARCH");
						else
						  	_reviewDetailBaseData.SetNotNull("COMMENTS_SEARCH");
  					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "MODBY":  // String
                    if (CanAutoLoad(name))
                    	LoadByKey();    					
					if (value is String)
					{
						if ((String)value != _reviewDetailBaseData.MODBY)
						{
						 _reviewDetailBaseData.SetDirty("MODBY");
						 _reviewDetailBaseData.MODBY = (String)value;
						 InternalOnPropertyChanged("MODBY",_reviewDetailBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						  	_reviewDetailBaseData.SetNull("MODBY");
						else
						  	_reviewDetailBaseData.SetNotNull("MODBY");
  					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.String",Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":  // DateTime
                    if (CanAutoLoad(name))
                    	LoadByKey();    					
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewDetailBaseData.MODDTTM)
						{
						 _reviewDetailBaseData.SetDirty("MODDTTM");
						 _reviewDetailBaseData.MODDTTM = (System.DateTime)value;
						 InternalOnPropertyChanged("MODDTTM",_reviewDetailBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						  	_reviewDetailBaseData.SetNull("MODDTTM");
						else
						  	_reviewDetailBaseData.SetNotNull("MODDTTM");
  					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.DateTime",Convert.ToString(value)}));
					}
					break;
 
                default:
					result = base.SetDataValue(name,value);
					break;
			}
			return(result);
		}


		#endregion


	}//ReviewDetailBase

	#endregion

}//Welririx.CDR.Use
