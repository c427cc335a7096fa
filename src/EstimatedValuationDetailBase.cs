using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Resources;
using System.ComponentModel;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core.Data;
using Welririx.CDR;



namespace Welririx.CDR.Use
{
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class EstimatedValuationDetailBase : Component, IEstimatedValuationDetailBase
    {
        static protected SchemaTable m_SchemaTable;  
        
        private static object m_SchemaTableSync = new object();

        private EstimatedValuationDetailBaseData m_oDetailData = new EstimatedValuationDetailBaseData();

    
        /*===========  Constructors  ===========*/
        public EstimatedValuationDetailBase() : base()
        {
            m_sTableName = "USEESTVLTNDTL";
            KeyColumns.Add(new DBRef(m_sTableName, "USEESTVLTNDTLKEY"));
            ParentLinkages.Add(new DBParentLinkage("USEESTVLTNKEY", "USEESTVLTNKEY", "USEESTVLTN"));
            
            SetDefaultValues();
        }

        public EstimatedValuationDetailBase(SerializationInfo info, 
            StreamingContext context) : base(info, context)
        {
            m_sTableName = "USEESTVLTNDTL";
            KeyColumns.Add(new DBRef(m_sTableName, "USEESTVLTNDTLKEY"));
            ParentLinkages.Add(new DBParentLinkage("USEESTVLTNKEY", "USEESTVLTNKEY", "USEESTVLTN"));
            
            SetDefaultValues();
        }


        /*===========  Accessors  ===========*/
        /// <summary>
        /// Gets or sets the CalculatedValuation.
        /// </summary>
        public virtual System.Decimal CalculatedValuation
        {
            get
            {
                if(CanAutoLoad("CALCVLTN")) LoadByKey();
                return m_oDetailData.CALCVLTN;
            }
            set
            {
                if(CanAutoLoad("CALCVLTN")) LoadByKey();
                bool hasChanged = false;
                if (m_oDetailData.CALCVLTN != value)
                {
                    m_oDetailData.SetDirty("CALCVLTN");
                    hasChanged = true;
                    
                }
                if (IsEmptyValue(value))
                {
                    m_oDetailData.SetNull("CALCVLTN");
                    m_oDetailData.CALCVLTN = (Decimal)NullDefault.DecimalDefault;
                }
                else
                {
                    m_oDetailData.SetNotNull("CALCVLTN");
                    m_oDetailData.CALCVLTN = Math.Round(value, 4);
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("CALCVLTN", m_oDetailData.CALCVLTN);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Comments.
        /// </summary>
        public virtual System.String Comments
        {
            get
            {
                if(CanAutoLoad("COMMENTS")) LoadByKey();
                return m_oDetailData.COMMENTS;
            }
            set
            {
                if(CanAutoLoad("COMMENTS")) LoadByKey();
                bool hasChanged = false;
                if (m_oDetailData.COMMENTS != value)
                {
                    m_oDetailData.SetDirty("COMMENTS");
                    hasChanged = true;
                    
                }
                if (IsEmptyValue(value))
                {
                    m_oDetailData.SetNull("COMMENTS");
                    m_oDetailData.COMMENTS = (String)NullDefault.StringDefault;
                }
                else
                {
                    m_oDetailData.SetNotNull("COMMENTS");
                    m_oDetailData.COMMENTS = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("COMMENTS", m_oDetailData.COMMENTS);
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public virtual System.String Description
        {
            get
            {
                if(CanAutoLoad("DESCRIPT")) LoadByKey();
                return m_oDetailData.DESCRIPT;
            }
            set
            {
                if(CanAutoLoad("DESCRIPT")) LoadByKey();
                bool hasChanged = false;
                if (m_oDetailData.DESCRIPT != value)
                {
                    m_oDetailData.SetDirty("DESCRIPT");
                    hasChanged = true;
                    
                }
                if (IsEmptyValue(value))
                {
                    m_oDetailData.SetNull("DESCRIPT");
                    m_oDetailData.DESCRIPT = (String)NullDefault.StringDefault;
                }
                else
                {
                    m_oDetailData.SetNotNull("DESCRIPT");
                    m_oDetailData.DESCRIPT = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("DESCRIPT", m_oDetailData.DESCRIPT);
                }
            }
        }

        /// <summary>
        /// Gets or sets the EstimatedValuation.
        /// </summary>
        public virtual IEstimatedValuation EstimatedValuation
        {
            get
            {
                if(CanAutoLoad("USEESTVLTNKEY")) LoadByKey();
                
                Result oRes = null;
                IComponent comp = null;
                
                if (m_oDetailData.USEESTVLTNKEY == NullDefault.IntDefault)
                {
                    m_oDetailData.USEESTVLTNKEY = (Int32)1;
                    m_oDetailData.SetNotNull( "USEESTVLTNKEY");
                }
                                
                
                oRes = GetChild("Welririx.CDR.Use.EstimatedValuation", "EstimatedValuation", ref comp, true);
                if (oRes[0].Code == MessageManager.BusinessMessages.COMPONENT_IS_NEW)
                {
                    ((IEstimatedValuationBase)((IEstimatedValuation)comp)).EstimatedValuationKey = m_oDetailData.USEESTVLTNKEY;
                }
                else if (comp != null)
                {
                    m_oDetailData.USEESTVLTNKEY = ((IEstimatedValuationBase)((IEstimatedValuation)comp)).EstimatedValuationKey;
                    InternalOnPropertyChanged("USEESTVLTNKEY", m_oDetailData.USEESTVLTNKEY);
                }
                           
                return (IEstimatedValuation)comp;
            }
            set
            {
                if(CanAutoLoad("USEESTVLTNKEY")) LoadByKey();
                bool hasChanged = false;
                if ((value == null && m_oDetailData.USEESTVLTNKEY != NullDefault.IntDefault) ||
                    (value != null && m_oDetailData.USEESTVLTNKEY != ((IEstimatedValuationBase)value).EstimatedValuationKey))
                {
                    m_oDetailData.SetDirty("USEESTVLTNKEY");
                    hasChanged = true;
                    
                }
                if (value == null || ((IEstimatedValuationBase)value).EstimatedValuationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.EstimatedValuation", "EstimatedValuation");
                    m_oDetailData.USEESTVLTNKEY = (Int32)1;
                }
                else
                {
                   SetChild("Welririx.CDR.Use.EstimatedValuation", "EstimatedValuation", value);
                    m_oDetailData.USEESTVLTNKEY = ((IEstimatedValuationBase)value).EstimatedValuationKey;
                }
                m_oDetailData.SetNotNull( "USEESTVLTNKEY");
                if (hasChanged)
                {
                    InternalOnPropertyChanged("USEESTVLTNKEY", m_oDetailData.USEESTVLTNKEY);
                }
            }
        }
    
        /// <summary>
        /// Gets or sets the EstimatedValuationDetailKey.
        /// </summary>
        public virtual System.Int32 EstimatedValuationDetailKey
        {
            get { return m_oDetailData.USEESTVLTNDTLKEY; }
            set
            {
                bool hasChanged = false;
                if (m_oDetailData.USEESTVLTNDTLKEY != value)
                {
                    m_oDetailData.SetDirty("USEESTVLTNDTLKEY");
                    hasChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    
                }
                if (IsEmptyValue(value))
                {
                    m_oDetailData.SetNull("USEESTVLTNDTLKEY");
                    m_oDetailData.USEESTVLTNDTLKEY = (Int32)NullDefault.IntDefault;
                }
                else
                {
                    m_oDetailData.SetNotNull("USEESTVLTNDTLKEY");
                    m_oDetailData.USEESTVLTNDTLKEY = value;
                }
                if (hasChanged)
                {
                    NotifyParent();
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("USEESTVLTNDTLKEY", m_oDetailData.USEESTVLTNDTLKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the UseArea.
        /// </summary>
        public virtual System.Double UseArea
        {
            get
            {
                if(CanAutoLoad("USEAREA")) LoadByKey();
                return m_oDetailData.USEAREA;
            }
            set
            {
                if(CanAutoLoad("USEAREA")) LoadByKey();
                bool hasChanged = false;
                if (m_oDetailData.USEAREA != value)
                {
                    m_oDetailData.SetDirty("USEAREA");
                    hasChanged = true;
                    
                }
                if (IsEmptyValue(value))
                {
                    m_oDetailData.SetNull("USEAREA");
                    m_oDetailData.USEAREA = (Double)NullDefault.DoubleDefault;
                }
                else
                {
                    m_oDetailData.SetNotNull("USEAREA");
                    m_oDetailData.USEAREA = value;
                }
                if (hasChanged)
                {
                    InternalOnPropertyChanged("USEAREA", m_oDetailData.USEAREA);
                }
            }
        }

        /// <summary>
        /// Gets or sets the ValuationSetup.
        /// </summary>
        public virtual IValuationSetup ValuationSetup
        {
            get
            {
                if(CanAutoLoad("SUVLTNKEY")) LoadByKey();
                
                Result oRes = null;
                IComponent comp = null;
                
                if (m_oDetailData.SUVLTNKEY == NullDefault.IntDefault)
                {
                    m_oDetailData.SUVLTNKEY = (Int32)1;
                    m_oDetailData.SetNotNull( "SUVLTNKEY");
                }
                                
                
                oRes = GetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", ref comp, true);
                if (oRes[0].Code == MessageManager.BusinessMessages.COMPONENT_IS_NEW)
                {
                    ((IValuationSetupBase)((IValuationSetup)comp)).ValuationSetupKey = m_oDetailData.SUVLTNKEY;
                }
                else if (comp != null)
                {
                    m_oDetailData.SUVLTNKEY = ((IValuationSetupBase)((IValuationSetup)comp)).ValuationSetupKey;
                    InternalOnPropertyChanged("SUVLTNKEY", m_oDetailData.SUVLTNKEY);
                }
                           
                return (IValuationSetup)comp;
            }
            set
            {
                if(CanAutoLoad("SUVLTNKEY")) LoadByKey();
                bool hasChanged = false;
                if ((value == null && m_oDetailData.SUVLTNKEY != NullDefault.IntDefault) ||
                    (value != null && m_oDetailData.SUVLTNKEY != ((IValuationSetupBase)value).ValuationSetupKey))
                {
                    m_oDetailData.SetDirty("SUVLTNKEY");
                    hasChanged = true;
                    
                }
                if (value == null || ((IValuationSetupBase)value).ValuationSetupKey == 0)
                {
                    RemoveChild("Welririx.CDR.ValuationSetup", "ValuationSetup");
                    m_oDetailData.SUVLTNKEY = (Int32)1;
                }
                else
                {
                   SetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", value);
                    m_oDetailData.SUVLTNKEY = ((IValuationSetupBase)value).ValuationSetupKey;
                }
                m_oDetailData.SetNotNull( "SUVLTNKEY");
                if (hasChanged)
                {
                    InternalOnPropertyChanged("SUVLTNKEY", m_oDetailData.SUVLTNKEY);
                }
            }
        }
              
        /// <summary>
        /// Gets the underlying data object
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore { get { return m_oDetailData; } }
        
        /// <summary>
        ///	Gets the name of the system license.
        /// </summary>
        public override string SystemLicense { get { return "CDR Use"; } }

        #region Overrides


        /// <Doc>
        ///		<para>Performs requiredness checking.</para>
        /// </Doc>
        protected override Result CheckAllRequired()
        {
            Result oThisResult = Welririx.Core.Result.Success;
            Result oChildResult = Welririx.Core.Result.Success;
            oThisResult = base.CheckAllRequired();
            
            if((EstimatedValuation != null))
            {
                oChildResult = ((IComponent)this.EstimatedValuation).CheckRequiredIDs();
            }
            if(((IComponent)this.EstimatedValuation).IsNullRec || IsNull("USEESTVLTNKEY") || !oChildResult.IsSuccess)
            {
                oThisResult = oThisResult.Add(oChildResult);
                oThisResult = oThisResult.Add( new Result(Message.GetMessage(ErrorMessage.COMPONENT_ERROR_MISSING_REQUIRED_IDS).Number, 
										ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "EstimatedValuation", "EstimatedValuationDetail")));
            }
            
            if((ValuationSetup != null))
            {
                oChildResult = ((IComponent)ValuationSetup).CheckRequiredIDs();
            }
            if(((IComponent)ValuationSetup).IsNullRec || IsNull("SUVLTNKEY") || !oChildResult.IsSuccess)
            {
                oThisResult = oThisResult.Add(oChildResult);
                oThisResult = oThisResult.Add( new Result(Message.GetMessage(ErrorMessage.COMPONENT_ERROR_MISSING_REQUIRED_IDS).Number, 
										ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ValuationSetup", "EstimatedValuationDetail")));
            }
            return oThisResult;
        }

        /// <Doc>
        ///		<para>This function is used to check if the children objects exist in the DB. Used in the SaveToDatabase function.</para>
        /// </Doc>
        protected override Result CheckChildrenInDatabase()
        {
            Result oThisResult = Result.Success;
            Result oChildResult = Result.Success;
            oThisResult = base.CheckChildrenInDatabase();
			
			#region Check EstimatedValuation exists
			if((this.EstimatedValuation != null))
            {
                oChildResult = ((IComponent)this.EstimatedValuation).CheckInDatabase();
                if(!oChildResult.IsSuccess)
                {
                    oThisResult = oThisResult.Add( new Result(Message.GetMessage(ErrorMessage.COMPONENT_ERROR_INVALID_RECORD).Number,
										ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "EstimatedValuation")));
                    oThisResult = oThisResult.Add(oChildResult);      
                }
                else if(IsDirty("USEESTVLTNKEY") && (!((IComponent)EstimatedValuation).IsEffective && ((IReadOnlyComponent)EstimatedValuation).IsLoaded))
                {
                    oThisResult = oThisResult.Add(new Result(Message.GetMessage(ErrorMessage.ERROR_EXPIRED_FOREIGN_KEY).Number, 
                     ResultSeverity.Error,
                     LoadLocalString("Component_ErrorNotEffective", "EstimatedValuation")));
                }
                else
                {
			        EstimatedValuation = EstimatedValuation;
                }
            }            
			#endregion
			
			#region Check ValuationSetup exists
			if((ValuationSetup != null))
            {
                oChildResult = ((IComponent)ValuationSetup).CheckInDatabase();
                if(!oChildResult.IsSuccess)
                {
                    oThisResult = oThisResult.Add( new Result(Message.GetMessage(ErrorMessage.COMPONENT_ERROR_INVALID_RECORD).Number,
										ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ValuationSetup")));
                    oThisResult = oThisResult.Add(oChildResult);      
                }
                else if(IsDirty("SUVLTNKEY") && (!((IComponent)ValuationSetup).IsEffective && ((IReadOnlyComponent)ValuationSetup).IsLoaded))
                {
                    oThisResult = oThisResult.Add(new Result(Message.GetMessage(ErrorMessage.ERROR_EXPIRED_FOREIGN_KEY).Number, 
                     ResultSeverity.Error,
                     LoadLocalString("Component_ErrorNotEffective", "ValuationSetup")));
                }
                else
                {
			        ValuationSetup = ValuationSetup;
                }
            }            
			#endregion
			
            return oThisResult;
        }
        
        /// <Doc>
        ///		<para>Extracts a data value by string name.</para>
        /// </Doc>
        public override object GetDataValue( string name )
        {
            object oVal = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.ADDBY;
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.ADDDTTM;
                    break;
                case "CALCVLTN":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.CALCVLTN;
                    break;
                case "COMMENTS":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    
                    oVal = m_oDetailData.COMMENTS_SEARCH;
                    break;
                case "DESCRIPT":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.DESCRIPT;
                    break;
                case "MODBY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.MODBY;
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.MODDTTM;
                    break;
                case "SUVLTNKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.SUVLTNKEY;
                    break;
                case "USEAREA":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.USEAREA;
                    break;
                case "USEESTVLTNDTLKEY":
                    
                    oVal = m_oDetailData.USEESTVLTNDTLKEY;
                    break;
                case "USEESTVLTNKEY":
                    if(CanAutoLoad(name)) LoadByKey();
                    oVal = m_oDetailData.USEESTVLTNKEY;
                    break;
                default:   
                    oVal = base.GetDataValue( name );
                    break;
            }
            
            return oVal;
        }
        
        /// <Summary>
        ///	Returns a FK RelPool for the entity
        /// </Summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oRes = Welririx.Core.Result.Success;
            
            if(!oFKRelationships.ContainsKey("FK_USEESTVLTNDTL_ESTVLTN1"))
            {
                 CRelation oFKResource1 = new CRelation();
                 oFKResource1.Name = "FK_USEESTVLTNDTL_ESTVLTN";
                 oFKResource1.FromProdFamAndTable = "CDR.Use.USEESTVLTNDTL";
                 oFKResource1.FromKey = "USEESTVLTNKEY";
                 oFKResource1.ToProdFamAndTable = "CDR.Use.USEESTVLTN";
                 oFKResource1.ToKey = "USEESTVLTNKEY";
                 oFKResource1.CommonID = "EstimatedValuationDetails";
                 oFKRelationships.Add("FK_USEESTVLTNDTL_ESTVLTN1", oFKResource1);
             }
            
            if(!oFKRelationships.ContainsKey("FK_USEESTVLTNDTL_SUVLTNKEY1"))
            {
                 CRelation oFKResource1 = new CRelation();
                 oFKResource1.Name = "FK_USEESTVLTNDTL_SUVLTNKEY";
                 oFKResource1.FromProdFamAndTable = "CDR.Use.USEESTVLTNDTL";
                 oFKResource1.FromKey = "SUVLTNKEY";
                 oFKResource1.ToProdFamAndTable = "CDR.APSUVLTN";
                 oFKResource1.ToKey = "SUVLTNKEY";
                 oFKResource1.CommonID = "EstimatedValuationSetup";
                 oFKRelationships.Add("FK_USEESTVLTNDTL_SUVLTNKEY1", oFKResource1);
             }
            return oRes;
        }
        
		/// <Summary>
		///  Creates a Schema Table called USEESTVLTNDTL.
		/// </Summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;			
			
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEESTVLTNDTL";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "EstimatedValuationDetail";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.EstimatedValuationDetail";
						oTable.TableType = TableType.USER;
                    
						// ADD COLUMNS
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "ADDBY";
							column.CommonID = "AddedBy";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 30;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "";
							column.HasCheckConstraint = false;
								oTable.Columns.Add ("ADDBY", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "ADDDTTM";
							column.CommonID = "AddedDateTime";
							column.DataType = "T";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "GETDATE()";
							column.HasCheckConstraint = false;
								oTable.Columns.Add ("ADDDTTM", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "CALCVLTN";
							column.CommonID = "CalculatedValuation";
							column.DataType = "C";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "";
							column.HasCheckConstraint = false;
								oTable.Columns.Add ("CALCVLTN", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "COMMENTS";
							column.CommonID = "Comments";
							column.DataType = "L";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "";
							column.HasCheckConstraint = false;
								oTable.Columns.Add ("COMMENTS", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "COMMENTS_SEARCH";
							column.CommonID = "";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 2000;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "";
							column.HasCheckConstraint = false;
								oTable.Columns.Add ("COMMENTS_SEARCH", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "DESCRIPT";
							column.CommonID = "Description";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 300;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "";
							column.HasCheckConstraint = false;
								oTable.Columns.Add ("DESCRIPT", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "USEESTVLTNKEY";
							column.CommonID = "EstimatedValuation";
							column.DataType = "I";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "1";
							column.HasCheckConstraint = false;
							column.FKey = "CDR.Use.USEESTVLTN";
							column.FKeyAsCommonID = "CDR.Use.EstimatedValuation";
							column.FKeyColName = "USEESTVLTNKEY";
								oTable.Columns.Add ("USEESTVLTNKEY", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "USEESTVLTNDTLKEY";
							column.CommonID = "EstimatedValuationDetailKey";
							column.DataType = "I";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "";
							column.HasCheckConstraint = false;
							column.Key = "PRIMARY";
							column.RefTable = "ZEQ_USEESTVLTNDTL";
							oTable.PrimaryKeyColl.Add ("USEESTVLTNDTLKEY");
							oTable.Columns.Add ("USEESTVLTNDTLKEY", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "MODBY";
							column.CommonID = "LastModifiedBy";
							column.DataType = "V";
							column.ParentObject = oTable;
							column.Length = 30;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "";
							column.HasCheckConstraint = false;
								oTable.Columns.Add ("MODBY", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "MODDTTM";
							column.CommonID = "LastModifiedDateTime";
							column.DataType = "T";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "";
							column.HasCheckConstraint = false;
								oTable.Columns.Add ("MODDTTM", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "USEAREA";
							column.CommonID = "UseArea";
							column.DataType = "F";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "";
							column.HasCheckConstraint = false;
								oTable.Columns.Add ("USEAREA", column);
						}
						{
							Welririx.Core.Data.SchemaColumn column = new Welririx.Core.Data.SchemaColumn( );
							column.Name = "SUVLTNKEY";
							column.CommonID = "ValuationSetup";
							column.DataType = "I";
							column.ParentObject = oTable;
							column.Length = 0;
							column.UseSearchOrder = 0;
							column.ShowSearchOrder = 0;
							column.DefaultValue = "1";
							column.HasCheckConstraint = false;
							column.FKey = "CDR.APSUVLTN";
							column.FKeyAsCommonID = "CDR.ValuationSetup";
							column.FKeyColName = "SUVLTNKEY";
								oTable.Columns.Add ("SUVLTNKEY", column);
						}
						m_SchemaTable = oTable;//save the original copy				 
					}
				}//lock
			}
			oTable = m_SchemaTable;
			return oRes;
		}
		
		/// <Summary>
		///	Returns name of child collection table 
		/// </Summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return ( null );
		}


        /// <summary>
        /// Retrieve the schema table for this component type.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns>
        ///		<para>A <see cref="Result"/> object that specifies the success of 
		///		retrieval of the schema table.</para>
        /// </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oRes = Result.Success;
            oTable = null;
            oRes = GetSchemaTable(out oTable);
            if (oRes.IsSuccess) oRes = AppendParentClassColumnsToSchema(ref oTable);

            return oRes;
        }

		/// <Doc>
		///		<para>Sets the value of a data element, given the name of the element.</para>
		///		<param name="name">The string name of the data element.</param>
		///		<param name="value">The new value of the data element.</param>
		/// </Doc>		
		public override Result SetDataValue( string name, object value )
		{
			Result oRes = Result.Success;
			string sName = name.ToUpper();
			switch(sName)
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.String)
					{
						if((string)value != m_oDetailData.ADDBY)
						{
							m_oDetailData.SetDirty("ADDBY");
							m_oDetailData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", m_oDetailData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("ADDBY");
						}
						else
						{
							m_oDetailData.SetNotNull("ADDBY");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != m_oDetailData.ADDDTTM)
						{
							m_oDetailData.SetDirty("ADDDTTM");
							m_oDetailData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_oDetailData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("ADDDTTM");
						}
						else
						{
							m_oDetailData.SetNotNull("ADDDTTM");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CALCVLTN":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.Decimal)
					{
						if((decimal)value != m_oDetailData.CALCVLTN)
						{
							m_oDetailData.SetDirty("CALCVLTN");
							m_oDetailData.CALCVLTN = Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("CALCVLTN", m_oDetailData.CALCVLTN);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("CALCVLTN");
						}
						else
						{
							m_oDetailData.SetNotNull("CALCVLTN");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.String)
					{
						if((string)value != m_oDetailData.COMMENTS)
						{
							m_oDetailData.SetDirty("COMMENTS");
							m_oDetailData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", m_oDetailData.COMMENTS);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("COMMENTS");
						}
						else
						{
							m_oDetailData.SetNotNull("COMMENTS");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if(value is System.String)
					{
						if((string)value != m_oDetailData.COMMENTS_SEARCH)
						{
							m_oDetailData.SetDirty("COMMENTS_SEARCH");
							m_oDetailData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", m_oDetailData.COMMENTS);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							m_oDetailData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.String)
					{
						if((string)value != m_oDetailData.DESCRIPT)
						{
							m_oDetailData.SetDirty("DESCRIPT");
							m_oDetailData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", m_oDetailData.DESCRIPT);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("DESCRIPT");
						}
						else
						{
							m_oDetailData.SetNotNull("DESCRIPT");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.String)
					{
						if((string)value != m_oDetailData.MODBY)
						{
							m_oDetailData.SetDirty("MODBY");
							m_oDetailData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", m_oDetailData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("MODBY");
						}
						else
						{
							m_oDetailData.SetNotNull("MODBY");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime)
					{
						if((System.DateTime)value != m_oDetailData.MODDTTM)
						{
							m_oDetailData.SetDirty("MODDTTM");
							m_oDetailData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_oDetailData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("MODDTTM");
						}
						else
						{
							m_oDetailData.SetNotNull("MODDTTM");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "SUVLTNKEY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.Int32)
					{
						if((int)value != m_oDetailData.SUVLTNKEY)
						{
							m_oDetailData.SetDirty("SUVLTNKEY");
							m_oDetailData.SUVLTNKEY = (int)value;
							InternalOnPropertyChanged("SUVLTNKEY", m_oDetailData.SUVLTNKEY);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("SUVLTNKEY");
						}
						else
						{
							m_oDetailData.SetNotNull("SUVLTNKEY");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "USEAREA":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.Double)
					{
						if((double)value != m_oDetailData.USEAREA)
						{
							m_oDetailData.SetDirty("USEAREA");
							m_oDetailData.USEAREA = (double)value;
							InternalOnPropertyChanged("USEAREA", m_oDetailData.USEAREA);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("USEAREA");
						}
						else
						{
							m_oDetailData.SetNotNull("USEAREA");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				case "USEESTVLTNDTLKEY":
					if(value is System.Int32)
					{
						if((int)value != m_oDetailData.USEESTVLTNDTLKEY)
						{
							m_oDetailData.SetDirty("USEESTVLTNDTLKEY");
							IsValid = false;
							IsLoaded = false;
							m_oDetailData.USEESTVLTNDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("USEESTVLTNDTLKEY", m_oDetailData.USEESTVLTNDTLKEY);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("USEESTVLTNDTLKEY");
						}
						else
						{
							m_oDetailData.SetNotNull("USEESTVLTNDTLKEY");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "USEESTVLTNKEY":
					if(CanAutoLoad(name)) LoadByKey();
					if(value is System.Int32)
					{
						if((int)value != m_oDetailData.USEESTVLTNKEY)
						{
							m_oDetailData.SetDirty("USEESTVLTNKEY");
							m_oDetailData.USEESTVLTNKEY = (int)value;
							InternalOnPropertyChanged("USEESTVLTNKEY", m_oDetailData.USEESTVLTNKEY);
						}
						if(IsEmptyValue(value))
						{
							m_oDetailData.SetNull("USEESTVLTNKEY");
						}
						else
						{
							m_oDetailData.SetNotNull("USEESTVLTNKEY");
						}
					}
					else 
					{
						oRes = new Result(MessageManager.BusinessMessages.ERROR_INVALID_VALUE, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oRes = base.SetDataValue( name, value );
					break;
			}
			
			return oRes;
		}

        /// <summary>
        /// Sets the default values for the data properties.
        /// </summary>
        public override void SetDefaultValues()
        {
			m_oDetailData.ADDBY = NullDefault.StringDefault;
			m_oDetailData.ADDDTTM = NullDefault.DateTimeDefault;
			m_oDetailData.CALCVLTN = NullDefault.DecimalDefault;
			m_oDetailData.COMMENTS = NullDefault.StringDefault;
			m_oDetailData.DESCRIPT = NullDefault.StringDefault;
			m_oDetailData.MODBY = NullDefault.StringDefault;
			m_oDetailData.MODDTTM = NullDefault.DateTimeDefault;
			m_oDetailData.SUVLTNKEY = NullDefault.IntDefault;
			m_oDetailData.USEAREA = NullDefault.DoubleDefault;
			m_oDetailData.USEESTVLTNDTLKEY = NullDefault.IntDefault;
			m_oDetailData.USEESTVLTNKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion
        
        #region DataClass    
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class EstimatedValuationDetailBaseData : ComponentData<EstimatedValuationDetailBaseData> 
        {
            /*===========  Variables  ===========*/
            public string ADDBY; 
            public System.DateTime ADDDTTM; 
            public decimal CALCVLTN; 
            public string COMMENTS; 
            public string COMMENTS_SEARCH; 
            public string DESCRIPT; 
            public string MODBY; 
            public System.DateTime MODDTTM; 
            public int SUVLTNKEY; 
            public double USEAREA; 
            public int USEESTVLTNDTLKEY; 
            public int USEESTVLTNKEY; 
            
            /*===========  Constructors  ===========*/
            public EstimatedValuationDetailBaseData() : base(12) { }
	        
            public override int GetColumnIndex(string name)
            {
                int iVal = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iVal = 0;
                        break;
                    case "ADDDTTM":
                        iVal = 1;
                        break;
                    case "CALCVLTN":
                        iVal = 2;
                        break;
                    case "COMMENTS":
                        iVal = 3;
                        break;
                    case "COMMENTS_SEARCH":
                        iVal = 4;
                        break;
                    case "DESCRIPT":
                        iVal = 5;
                        break;
                    case "MODBY":
                        iVal = 6;
                        break;
                    case "MODDTTM":
                        iVal = 7;
                        break;
                    case "SUVLTNKEY":
                        iVal = 8;
                        break;
                    case "USEAREA":
                        iVal = 9;
                        break;
                    case "USEESTVLTNDTLKEY":
                        iVal = 10;
                        break;
                    case "USEESTVLTNKEY":
                        iVal = 11;
                        break;
                }
                return iVal;
            }

            protected override void Copy(EstimatedValuationDetailBaseData from, EstimatedValuationDetailBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CALCVLTN = from.CALCVLTN;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.DESCRIPT = from.DESCRIPT;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SUVLTNKEY = from.SUVLTNKEY;
                to.USEAREA = from.USEAREA;
                to.USEESTVLTNDTLKEY = from.USEESTVLTNDTLKEY;
                to.USEESTVLTNKEY = from.USEESTVLTNKEY;
            }
        }//EstimatedValuationDetailBaseData
        #endregion
        
    }//EstimatedValuationDetailBase

}
