using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Cryptography;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core.Attachments;

namespace Welririx.CDR.Use
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewAttachmentBase : AttachmentLink, IReviewAttachmentBase
	{
		#region Private Fields

		protected static SchemaTable m_SchemaTable;

		private ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBaseData();

		#endregion

		#region Constructors ////////////////////////////////////////////////////

		/// <summary>
		/// This is the default constructor.
		/// </summary>
		public ReviewAttachmentBase() : base()
		{
			// Set up of the main table information
			m_sTableName = "ATTCHMTUSEREVIEW";

			// Add the key columns (primary key)
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY")); 
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWKEY")); 

			//Add Parent linkages
            this.ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
			// Add the setting of default values.
			SetDefaultValues();
		}

		/// <summary>
		/// This is the constructor used when deserialized.
		/// </summary>
		public ReviewAttachmentBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = "ATTCHMTUSEREVIEW";
			
			// Add the key columns (primary key)
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWKEY"));

			//Add Parent linkages
            this.ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));

			// Add the setting of default values.
			SetDefaultValues();
		}
		#endregion

		#region Public Properties ///////////////////////////////////////////////

		/// <summary>
		/// Gets and sets the Welririx.Core.Attachments.IAttachment Attachment forming a part of this instance.
		/// </summary>
		public virtual Welririx.Core.Attachments.IAttachment Attachment
		{
			get
			{
				Result oResult = null;
				IComponent oComp = null;
				if(_reviewAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					_reviewAttachmentBaseData.ATTCHMTKEY = 1;
					_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}
				oResult = GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref oComp, true);
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((Welririx.Core.Attachments.IAttachmentBase)oComp).AttachmentKey = _reviewAttachmentBaseData.ATTCHMTKEY;
				}
				else if (oComp != null)
				{
					_reviewAttachmentBaseData.ATTCHMTKEY = ((Welririx.Core.Attachments.IAttachmentBase)oComp).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
				}
				return (Welririx.Core.Attachments.IAttachment)oComp;
			}
			set
			{
				bool bNotify = false;
				bool bPropChanged = false;
				if (value == null && _reviewAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault 
					|| (value != null && _reviewAttachmentBaseData.ATTCHMTKEY != value.AttachmentKey))
				{
					_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (value == null || value.AttachmentKey == 0)
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					_reviewAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", value);
					_reviewAttachmentBaseData.ATTCHMTKEY = value.AttachmentKey;
				}
				_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				if (bNotify)
					NotifyParent();
				if (bPropChanged)
					InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
			}
		}

		/// <summary>
		/// Gets and sets the bool IsDefault held by this instance.
		/// </summary>
		public virtual bool IsDefault
		{
			get
			{
                if (CanAutoLoad("DEFATTCHMT"))
                    LoadByKey();
				if (_reviewAttachmentBaseData.DEFATTCHMT == "Y")
					return true;
				return false;
			}
			set 
			{
				if (CanAutoLoad("DEFATTCHMT"))
					LoadByKey();
				bool bPropChanged = false;
				if (_reviewAttachmentBaseData.DEFATTCHMT != (value ? "Y" : "N"))
				{
					_reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
					bPropChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewAttachmentBaseData.SetNull("DEFATTCHMT");
					_reviewAttachmentBaseData.DEFATTCHMT = "N";
				}
				else
				{
					_reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_reviewAttachmentBaseData.DEFATTCHMT = (value ? "Y" : "N");
				}
				if (bPropChanged)
					InternalOnPropertyChanged("DEFATTCHMT", _reviewAttachmentBaseData.DEFATTCHMT);
			}
		}

		/// <summary>
		/// Gets and sets the Welririx.CDR.Use.IReview Review forming a part of this instance.
		/// </summary>
		public virtual Welririx.CDR.Use.IReview Review
		{
			get
			{
				Result oResult = null;
				IComponent oComp = null;
				if(_reviewAttachmentBaseData.APUSEREVIEWKEY == NullDefault.IntDefault)
				{
					_reviewAttachmentBaseData.APUSEREVIEWKEY = 1;
					_reviewAttachmentBaseData.SetNotNull("APUSEREVIEWKEY");
				}
				oResult = GetChild("Welririx.CDR.Use.Review", "Review", ref oComp, true);
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((Welririx.CDR.Use.IReviewBase)oComp).ReviewKey = _reviewAttachmentBaseData.APUSEREVIEWKEY;
				}
				else if (oComp != null)
				{
					_reviewAttachmentBaseData.APUSEREVIEWKEY = ((Welririx.CDR.Use.IReviewBase)oComp).ReviewKey;
					InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewAttachmentBaseData.APUSEREVIEWKEY);
				}
				return (Welririx.CDR.Use.IReview)oComp;
			}
			set
			{
				bool bNotify = false;
				bool bPropChanged = false;
				if (value == null && _reviewAttachmentBaseData.APUSEREVIEWKEY != NullDefault.IntDefault 
					|| (value != null && _reviewAttachmentBaseData.APUSEREVIEWKEY != value.ReviewKey))
				{
					_reviewAttachmentBaseData.SetDirty("APUSEREVIEWKEY");
					bPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if (value == null || value.ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.Review", "Review");
					_reviewAttachmentBaseData.APUSEREVIEWKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.Review", "Review", value);
					_reviewAttachmentBaseData.APUSEREVIEWKEY = value.ReviewKey;
				}
				_reviewAttachmentBaseData.SetNotNull("APUSEREVIEWKEY");
				if (bNotify)
					NotifyParent();
				if (bPropChanged)
					InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewAttachmentBaseData.APUSEREVIEWKEY);
			}
		}

		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleEverywhere)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewAttachmentBaseData; }
		}

		#endregion

		#region Protected Methods

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result childResult = Result.Success;
            oResult = base.CheckAllRequired();
			if (this.Attachment != null)
				childResult = Attachment.CheckRequiredIDs();
			if ( Attachment.IsNullRec || IsNull("ATTCHMTKEY") || !childResult.IsSuccess) 
			{
				oResult = oResult.Add(childResult);
				oResult = oResult.Add(new Result(4163002, ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", "Attachment", "ReviewAttachment")));
			}
			if (this.Review != null)
				childResult = Review.CheckRequiredIDs();
			if ( Review.IsNullRec || IsNull("APUSEREVIEWKEY") || !childResult.IsSuccess) 
			{
				oResult = oResult.Add(childResult);
				oResult = oResult.Add(new Result(4163000, ResultSeverity.Error,
					LoadLocalString("Component_ErrorRequired", "Review", "ReviewAttachment")));
			}
			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result childResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();
			if (this.Attachment != null)
			{
				childResult = Attachment.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4163003, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", "Attachment")));
					oResult = oResult.Add(childResult);
				}
				else if (IsDirty("ATTCHMTKEY") && !Attachment.IsEffective && Attachment.IsLoaded)
				{
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "Attachment")));
				}
				else
				{
					Attachment = Attachment;
				}
			}
			if (this.Review != null)
			{
				childResult = Review.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4163001, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", "Review")));
					oResult = oResult.Add(childResult);
				}
				else if (IsDirty("APUSEREVIEWKEY") && !Review.IsEffective && Review.IsLoaded)
				{
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error,
						LoadLocalString("Component_ErrorNotEffective", "Review")));
				}
				else
				{
					Review = Review;
				}
			}
			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object returnVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					returnVal = _reviewAttachmentBaseData.ADDBY;
				break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
                       LoadByKey();
					returnVal = _reviewAttachmentBaseData.ADDDTTM;
				break;
                case "APUSEREVIEWKEY":
					returnVal = _reviewAttachmentBaseData.APUSEREVIEWKEY; 
				break;
				case "ATTCHMTKEY":
					returnVal = _reviewAttachmentBaseData.ATTCHMTKEY; 
				break;
				case "DEFATTCHMT":
					if (CanAutoLoad(name))
                        LoadByKey();
					returnVal = _reviewAttachmentBaseData.DEFATTCHMT;
				break;
				case "MODBY":
					if (CanAutoLoad(name))
                        LoadByKey();
					returnVal = _reviewAttachmentBaseData.MODBY;
				break;
				case "MODDTTM":
					if (CanAutoLoad(name))
                        LoadByKey();
					returnVal = _reviewAttachmentBaseData.MODDTTM;
				break;
				default:
					returnVal = base.GetDataValue(name);
				break;
			}
			return returnVal;
		}

		/// <summary>
        /// Get the Foreign Key Relationships for this class.
        /// </summary>
        /// <param name="oFKRelationships">A pool of relationships.</param>
        /// <returns>A Result containing any errors or warnings that would indicate that this method has failed.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTUSEREVIEW_ATTCHMTKE1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_ATTCHMTUSEREVIEW_ATTCHMTKE";
				oRel.FromProdFamAndTable = "CDR.Use.ATTCHMTUSEREVIEW";
				oRel.FromKey = "ATTCHMTKEY";
				oRel.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				oRel.ToKey = "ATTCHMTKEY";
				oRel.CommonID = "ReviewAttachments";
				oFKRelationships.Add("FK_ATTCHMTUSEREVIEW_ATTCHMTKE1", oRel);
			}
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTUSEREVIEW_USERVKEY1"))
			{
				CRelation oRel = new CRelation();
				oRel.Name = "FK_ATTCHMTUSEREVIEW_USERVKEY";
				oRel.FromProdFamAndTable = "CDR.Use.ATTCHMTUSEREVIEW";
				oRel.FromKey = "APUSEREVIEWKEY";
				oRel.ToProdFamAndTable = "CDR.Use.USEREVIEW";
				oRel.ToKey = "APUSEREVIEWKEY";
				oRel.CommonID = "ReviewAttachments";
				oFKRelationships.Add("FK_ATTCHMTUSEREVIEW_USERVKEY1", oRel);
			}
			return oResult;
		}

		private static object m_SchemaTableSync = new object();

		/// <summary>
        /// Gets a table's field information.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns>A Result containing any errors or warnings that would indicate that this method has failed.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            Result oResult = Result.Success;
			// Double-Checked Locking Pattern for ensuring the code is only executed once.
			if (m_SchemaTable == null)
			{
                lock (m_SchemaTableSync)
                {
			        if (m_SchemaTable == null)
			        {
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTUSEREVIEW";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ReviewAttachment";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Use.ReviewAttachment";
						oTable.TableType = TableType.LinkedRelTable;
		
						SchemaColumn oCol;
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "ATTCHMTKEY";
						oCol.CommonID = "Attachment";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Core.Attachments.ATTCHMT";
						oCol.FKeyAsCommonID = "Core.Attachments.Attachment";
						oCol.FKeyColName = "ATTCHMTKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "DEFATTCHMT";
						oCol.CommonID = "IsDefault";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 1;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = true;

						oTable.Columns.Add("DEFATTCHMT", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", oCol);
						oCol = new SchemaColumn();
						oCol.Name = "APUSEREVIEWKEY";
						oCol.CommonID = "Review";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Use.USEREVIEW";
						oCol.FKeyAsCommonID = "CDR.Use.Review";
						oCol.FKeyColName = "APUSEREVIEWKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APUSEREVIEWKEY");
						oTable.Columns.Add("APUSEREVIEWKEY", oCol);
					m_SchemaTable = oTable;
	        		}
	        	}
	        }
	        oTable = m_SchemaTable;
	        return oResult;
		}

		/// <summary>
        /// Gets the name of a child table by its FK name
        /// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
        /// Inserts the core and extension table schema.
        /// </summary>
        /// <param name="oTable">The schema table.</param>
        /// <returns>A Result containing any errors or warnings that would indicate that this method has failed.</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
                oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
            Result oResult = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _reviewAttachmentBaseData.ADDBY)
						{
							_reviewAttachmentBaseData.SetDirty("ADDBY");
							_reviewAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewAttachmentBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
							_reviewAttachmentBaseData.SetNull("ADDBY");
						else
							_reviewAttachmentBaseData.SetNotNull("ADDBY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));
				break;
				case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _reviewAttachmentBaseData.ADDDTTM)
						{
							_reviewAttachmentBaseData.SetDirty("ADDDTTM");
							_reviewAttachmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewAttachmentBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
							_reviewAttachmentBaseData.SetNull("ADDDTTM");
						else
							_reviewAttachmentBaseData.SetNotNull("ADDDTTM");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",name, "System.DateTime", Convert.ToString(value)));
				break;
				case "APUSEREVIEWKEY":
					if (value is System.Int32)
					{
						if ((int) value != _reviewAttachmentBaseData.APUSEREVIEWKEY)
						{
							_reviewAttachmentBaseData.SetDirty("APUSEREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.APUSEREVIEWKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewAttachmentBaseData.APUSEREVIEWKEY);
						}
						if(IsEmptyValue(value))
							_reviewAttachmentBaseData.SetNull("APUSEREVIEWKEY");
						else
							_reviewAttachmentBaseData.SetNotNull("APUSEREVIEWKEY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value)));
				break;
				case "ATTCHMTKEY":
					if (value is System.Int32)
					{
						if ((int) value != _reviewAttachmentBaseData.ATTCHMTKEY)
						{
							_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.ATTCHMTKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
						}
						if(IsEmptyValue(value))
							_reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
						else
							_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value)));
				break;
				case "DEFATTCHMT":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _reviewAttachmentBaseData.DEFATTCHMT)
						{
							_reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
							_reviewAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", _reviewAttachmentBaseData.DEFATTCHMT);
						}
						if(IsEmptyValue(value))
							_reviewAttachmentBaseData.SetNull("DEFATTCHMT");
						else
							_reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));
				break;
				case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is System.String)
					{
						if ((string)value != _reviewAttachmentBaseData.MODBY)
						{
							_reviewAttachmentBaseData.SetDirty("MODBY");
							_reviewAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewAttachmentBaseData.MODBY);
						}
						if(IsEmptyValue(value))
							_reviewAttachmentBaseData.SetNull("MODBY");
						else
							_reviewAttachmentBaseData.SetNotNull("MODBY");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));
				break;
				case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
					if (value is System.DateTime)
					{
						if ((DateTime) value != _reviewAttachmentBaseData.MODDTTM)
						{
							_reviewAttachmentBaseData.SetDirty("MODDTTM");
							_reviewAttachmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewAttachmentBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
							_reviewAttachmentBaseData.SetNull("MODDTTM");
						else
							_reviewAttachmentBaseData.SetNotNull("MODDTTM");
					}
					else
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue",name, "System.DateTime", Convert.ToString(value)));
				break;
				default:
					oResult = base.SetDataValue(name, value);
				break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			 _reviewAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			 _reviewAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			 _reviewAttachmentBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
			 _reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			 _reviewAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			 _reviewAttachmentBaseData.MODBY = NullDefault.StringDefault;
			 _reviewAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
		#region Subclasses

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewAttachmentBaseData : ComponentData<ReviewAttachmentBase.ReviewAttachmentBaseData>
		{
			#region Public Instance Variables

			public string ADDBY;

			public DateTime ADDDTTM;

			public int APUSEREVIEWKEY;

			public int ATTCHMTKEY;

			public string DEFATTCHMT;

			public string MODBY;

			public DateTime MODDTTM;

			#endregion
			#region Constructor

			/// <summary>
			/// Constructor.
			/// </summary>
			public ReviewAttachmentBaseData() : base(7)
			{
				
			}
			#endregion

			#region Protected Methods

			public override int GetColumnIndex(string name)
			{
				int iReturn = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iReturn = 0;
						break;
					case "ADDDTTM":
						iReturn = 1;
						break;
					case "APUSEREVIEWKEY":
						iReturn = 2;
						break;
					case "ATTCHMTKEY":
						iReturn = 3;
						break;
					case "DEFATTCHMT":
						iReturn = 4;
						break;
					case "MODBY":
						iReturn = 5;
						break;
					case "MODDTTM":
						iReturn = 6;
						break;
				}
				return iReturn;
			}

			protected override void Copy(ReviewAttachmentBase.ReviewAttachmentBaseData from, ReviewAttachmentBase.ReviewAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEREVIEWKEY = from.APUSEREVIEWKEY;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#endregion
		}
		#endregion
	}
}
