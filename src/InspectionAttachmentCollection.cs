using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Attachments;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Use
{
	///<summary>
	///Business class InspectionAttachmentCollectionBase, inherits from Welririx.Core.Attachments.AttachmentLinkCollection.
	///Implements Welririx.CDR.Use.IInspectionAttachmentCollectionBase
	///</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionAttachmentCollectionBase: AttachmentLinkCollection, IInspectionAttachmentCollectionBase
    {
		private InspectionAttachmentBase.InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBase.InspectionAttachmentBaseData();


		/// <summary>
		///InspectionAttachmentCollectionBase constructor
		///</summary>
		public InspectionAttachmentCollectionBase()
		{
			m_sTableName = "ATTCHMTUSEINSP";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));

            SetDefaultValues();
		}

		/// <summary>
		/// Constructor for the InspectionAttachmentCollectionBase object required for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
        public InspectionAttachmentCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "ATTCHMTUSEINSP";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));

            SetDefaultValues();
		}


		/// <summary>
		///Gets the Child object moniker
        ///Derived classes should override this property to return the Child object's moniker
		///</summary>
		protected override string ChildMoniker
		{
			get
			{
				return @"Welririx.CDR.Use.InspectionAttachment";
			}
		}

		/// <summary>
		/// The Attachment property corresponds to the ATTCHMTKEY column in the database
		/// <para/>ATTACHMENT
		/// <para/>BASE ATTACHMENT TABLE RECORD KEY:
        /// <para/>System level Key - System maintained, and may not be used in any user interface objects.
		/// </summary>
		public virtual int Attachment
		{
			get
			{
				return _inspectionAttachmentBaseData.ATTCHMTKEY;
			}

			set
			{
			    bool notifyParent = false;
			    bool notifyChanged = false;
				if (_inspectionAttachmentBaseData.ATTCHMTKEY != value)
                {
                    _inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
                    notifyChanged = true;
                    IsValid = false;
				    IsLoaded = false;
                    notifyParent = true;
                }
				if (IsEmptyValue(value))
				{
					_inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
					_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
				    _inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_inspectionAttachmentBaseData.ATTCHMTKEY = value;
				}
				if (notifyParent)	NotifyParent();
                if (notifyChanged) InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
			}
		}


		/// <summary>
		/// The Inspection property corresponds to the APUSEINSPKEY column in the database
        /// <para/>System level Key
		/// </summary>
		public virtual int Inspection
		{
			get
			{
				return _inspectionAttachmentBaseData.APUSEINSPKEY;
			}

			set
			{
			    bool notifyParent = false;
			    bool notifyChanged = false;
				if (_inspectionAttachmentBaseData.APUSEINSPKEY != value)
                {
                    _inspectionAttachmentBaseData.SetDirty("APUSEINSPKEY");
                    notifyChanged = true;
                    IsValid = false;
				    IsLoaded = false;
                    notifyParent = true;
                }
				if (IsEmptyValue(value))
				{
					_inspectionAttachmentBaseData.SetNull("APUSEINSPKEY");
					_inspectionAttachmentBaseData.APUSEINSPKEY = NullDefault.IntDefault;
				}
				else
				{
				    _inspectionAttachmentBaseData.SetNotNull("APUSEINSPKEY");
					_inspectionAttachmentBaseData.APUSEINSPKEY = value;
				}
				if (notifyParent)	NotifyParent();
                if (notifyChanged) InternalOnPropertyChanged("APUSEINSPKEY", _inspectionAttachmentBaseData.APUSEINSPKEY);
			}
		}

		/// <summary>
		/// Gets the license value.
		/// </summary>
		public override string SystemLicense
		{
			get { return @"CDR Use"; }
		}

		///<summary>
        ///Gets an instance of IComponentData
		///</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.DoNotSerialize)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionAttachmentBaseData;
			}
		}

		/// <summary>
        /// Returns the value of the database column specified by the name parameter
        /// </summary>
        /// <param name="name"> Name of the Data to return </param>
        /// <returns></returns>
		public override object GetDataValue(string name)
        {
			System.Object oRetVal = null;
			switch(name.ToUpper())
			{
				case "APUSEINSPKEY":
					oRetVal = _inspectionAttachmentBaseData.APUSEINSPKEY;
					break;
				case "ATTCHMTKEY":
					oRetVal = _inspectionAttachmentBaseData.ATTCHMTKEY;
					break;
				default:
					oRetVal = base.GetDataValue(name);
					break;
			}
			return oRetVal;
		}

		/// <summary>
		/// Returns the SchemaTable for this collection's corresponding table in the database
		/// </summary>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionAttachmentBase.GetSchemaTable(out oTable);
		}

		///<summary>
		/// Returns the SchemaTable for this collection's corresponding table in the database
		///</summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		/// <summary>
        /// Sets the database column specified by the name parameter
        /// </summary>
        /// <param name="name"> Name of the Data </param>
		/// <param name="value"> Value to set the Data </param>
        public override Result SetDataValue(string name, System.Object value)
        {
			Result oRetVal = Result.Success;
			switch(name.ToUpper())
			{
					
				case "APUSEINSPKEY":
					if(value is int)
					{
                        if ((int)value != _inspectionAttachmentBaseData.APUSEINSPKEY)
                        {
                            _inspectionAttachmentBaseData.SetDirty("APUSEINSPKEY");
					        IsValid = false;
							IsLoaded = false;
							_inspectionAttachmentBaseData.APUSEINSPKEY = (int)value;
					        NotifyParent();
					        InternalOnPropertyChanged("APUSEINSPKEY", _inspectionAttachmentBaseData.APUSEINSPKEY);
                        }
						if (IsEmptyValue(value))
						{
								_inspectionAttachmentBaseData.SetNull("APUSEINSPKEY");
						}
						else
						{
								_inspectionAttachmentBaseData.SetNotNull("APUSEINSPKEY");
						}
					}
					else
					{
						oRetVal = new Result((int)CoreResultCodes.COMPONENT_ERRORINVALIDVALUE, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}), ResultSeverity.Error);
                    }
					
					break;
				case "ATTCHMTKEY":
					if(value is int)
					{
                        if ((int)value != _inspectionAttachmentBaseData.ATTCHMTKEY)
                        {
                            _inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
					        IsValid = false;
							IsLoaded = false;
							_inspectionAttachmentBaseData.ATTCHMTKEY = (int)value;
					        NotifyParent();
					        InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
                        }
						if (IsEmptyValue(value))
						{
								_inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
								_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						oRetVal = new Result((int)CoreResultCodes.COMPONENT_ERRORINVALIDVALUE, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}), ResultSeverity.Error);
                    }
					
					break;
				default:
					oRetVal = base.SetDataValue(name, value);
					break;
			}
			return oRetVal;
		}
		

		/// <summary>
		/// Sets the collection's data members to their default values. This method must be updated
		/// if you shadow any of the Data members
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionAttachmentBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.DEFATTCHMT = @"N";
			_inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
    }
}



namespace Welririx.CDR.Use
{
	///<summary>
	///Business class InspectionAttachmentCollection, inherits from Welririx.CDR.Use.InspectionAttachmentCollectionBase
	///</summary>
	[Serializable()]
	public class InspectionAttachmentCollection : InspectionAttachmentCollectionBase, IInspectionAttachmentCollection
	{
		
		/// <summary>
		///InspectionAttachmentCollection class constructor required for serialization
		///</summary>
		///<param name="info">The <see cref="SerializationInfo"/> object.</param>
		///<param name="context">The <see cref="StreamingContext"/> object.</param>
		public InspectionAttachmentCollection(SerializationInfo info, StreamingContext context) 
			: base (info, context)
		{
		}

		/// <summary>
		///InspectionAttachmentCollection class constructor
		///</summary>
		public InspectionAttachmentCollection()
		{
		}
        
	}
}
