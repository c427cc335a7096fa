using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Defines the base class for the ReviewAttachment collection class.
	/// This class is repsonsible for loading and saving the collection.
	/// This class also implements a paging feature.
	/// </summary>
	[GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewAttachmentCollectionBase: AttachmentLinkCollection, IReviewAttachmentCollectionBase
	{
		#region Constructors
		public ReviewAttachmentCollectionBase()
		{
			m_sTableName = "ATTCHMTUSEREVIEW";
			base.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			base.KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWKEY"));
			base.ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY","USEREVIEW"));
			SetDefaultValues();
		}
		
		public ReviewAttachmentCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info,context)
		{
			m_sTableName = "ATTCHMTUSEREVIEW";
			base.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			base.KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWKEY"));
			base.ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY","USEREVIEW"));
			SetDefaultValues();
		}
		#endregion Constructors

		#region Attribute Properties
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.ReviewAttachment";
			}
		}
		ReviewAttachmentBase.ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBase.ReviewAttachmentBaseData();

		/// <summary>
		/// The key that identifies the document/image attached.
		/// This column is mandatory.
		/// </summary>
		public virtual int Attachment
		{
			set
			{
				bool doNotify = false;
				bool doDirtyNotify = false;
				
				if (_reviewAttachmentBaseData.ATTCHMTKEY != value)
				{
					_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
					doDirtyNotify = true;
					IsValid = false;
					IsLoaded = false;
					doNotify = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
					_reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_reviewAttachmentBaseData.ATTCHMTKEY = value;
				}

				if (doNotify)
					NotifyParent();
				if (doDirtyNotify)
					InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
			}
			
			get
			{
				return _reviewAttachmentBaseData.ATTCHMTKEY;
			}
		}
		
		/// <summary>
		/// Review Tracked Object
		/// This column is mandatory.
		/// </summary>
		public virtual int Review
		{
			set
			{
				bool doNotify = false;
				bool doDirtyNotify = false;
				
				if (_reviewAttachmentBaseData.APUSEREVIEWKEY != value)
				{
					_reviewAttachmentBaseData.SetDirty("APUSEREVIEWKEY");
					doDirtyNotify = true;
					IsValid = false;
					IsLoaded = false;
					doNotify = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_reviewAttachmentBaseData.SetNull("APUSEREVIEWKEY");
					_reviewAttachmentBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewAttachmentBaseData.SetNotNull("APUSEREVIEWKEY");
					_reviewAttachmentBaseData.APUSEREVIEWKEY = value;
				}

				if (doNotify)
					NotifyParent();
				if (doDirtyNotify)
					InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewAttachmentBaseData.APUSEREVIEWKEY);
			}
			
			get
			{
				return _reviewAttachmentBaseData.APUSEREVIEWKEY;
			}
		}
		#endregion Attribute Properties
		
		#region Properties
		/// <summary>
		/// System License Attribute
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Detail)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewAttachmentBaseData;
			}
		}
		#endregion Properties
		
		#region Methods
		public override object GetDataValue(string name)
		{
			object temp = null;
			
			switch(name.ToUpper())
			{
				case "APUSEREVIEWKEY":
					temp = _reviewAttachmentBaseData.APUSEREVIEWKEY;
					break;
				case "ATTCHMTKEY":
					temp = _reviewAttachmentBaseData.ATTCHMTKEY;
					break;
				default:
					temp = base.GetDataValue(name);
					break;
			}
			return temp;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewAttachmentBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewAttachmentBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result results = Result.Success;

			switch(name.ToUpper())
			{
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
						
						if (Component.IsEmptyValue(value))
							_reviewAttachmentBaseData.SetNull("APUSEREVIEWKEY");
						else
							_reviewAttachmentBaseData.SetNotNull("APUSEREVIEWKEY");
					}
					else
					{
						results = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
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
						
						if (Component.IsEmptyValue(value))
							_reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
						else
							_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					}
					else
					{
						results = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					results = base.SetDataValue(name, value);
					break;
			}
				
			return results;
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
		
		#endregion Methods
	}
}
