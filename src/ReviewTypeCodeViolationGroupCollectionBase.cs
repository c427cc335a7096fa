using System;
using System.Web;
using System.Runtime.Serialization;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeCodeViolationGroupCollectionBase : LinkComponentCollection, IReviewTypeCodeViolationGroupCollectionBase
	{
		#region Private and protected field members
		private ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData();
		#endregion // Private and protected field members

		#region Constructors
		public ReviewTypeCodeViolationGroupCollectionBase() : base()
		{
			m_sTableName = "USEREVIEWTYPECODEVIOLGRP";

			KeyColumns.Add(new DBRef(m_sTableName,"USEREVTYPECODEVIOLGRPKEY"));

			IDColumns.Add(new DBRef (m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef (m_sTableName, "APUSEREVIEWTYPEKEY"));
			// Call into the most derived class to set the default values
			SetDefaultValues();
		}

		public ReviewTypeCodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEREVIEWTYPECODEVIOLGRP";

			KeyColumns.Add(new DBRef(m_sTableName,"USEREVTYPECODEVIOLGRPKEY"));

			IDColumns.Add(new DBRef (m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef (m_sTableName, "APUSEREVIEWTYPEKEY"));
			// Call into the most derived class to set the default values
			SetDefaultValues();
		}
		#endregion // Constructors

		#region Component Overrides

		/// <summary>
		/// Returns the moniker for the child object that should be
		/// used whenever creating children for this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Use.ReviewTypeCodeViolationGroup"; }
		}
		#endregion  // Component Overrides

		#region ReviewTypeCodeViolationGroup Public properties
		public virtual string CodeViolationGroup 
		{
			get 
			{
				if (CanAutoLoad("CODEVIOLGRP")) 
				{
					LoadByKey();
				}
				return _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
			}
			set 
			{
				if (CanAutoLoad("CODEVIOLGRP")) 
				{
					LoadByKey();
				}
				bool bDataChanged = false;
				if (_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != value) 
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					bDataChanged = true;

					// The data state has been changed.
					IsValid = false;
					// When the data state is changed, the 
					// ID(s) and Key(s) are reset (can almost 
					// be considered a new object)
					if (Component.IsEmptyValue(value)) 
					{
						// Null key
						ReviewTypeCodeViolationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;  // By Value
					}
				}
				if (Component.IsEmptyValue(value)) 
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = Welririx.Core.Business.NullDefault.StringDefault;
				} 
				else 
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
				}
				// Notify that a data change has occurred
				if (bDataChanged) 
				{
					InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
		}

		public virtual int ReviewType
		{
			get 
			{
				if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				return _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEREVIEWTYPEKEY")) 
				{
					LoadByKey();
				}
				bool bDataChanged = false;
				if (_reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY != value) 
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("APUSEREVIEWTYPEKEY");
					bDataChanged = true;

					// The data state has been changed.
					IsValid = false;
					// When the data state is changed, the 
					// ID(s) and Key(s) are reset (can almost 
					// be considered a new object)
					if (Component.IsEmptyValue(value)) 
					{
						// Null key
						ReviewTypeCodeViolationGroupKey = Welririx.Core.Business.NullDefault.IntDefault;  // By Value
					}
				}
				if (Component.IsEmptyValue(value)) 
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("APUSEREVIEWTYPEKEY");
					_reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;	// By value
				} 
				else 
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					_reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = value;
				}
				// Notify that a data change has occurred
				if (bDataChanged) 
				{
					InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY);
				}
			}
		}
		#endregion // ReviewTypeCodeViolationGroup Public properties

		#region ReviewTypeCodeViolationGroup Public key properties
		public virtual int ReviewTypeCodeViolationGroupKey 
		{
			get { return _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY; }
			set
			{
				// Get the values associated with this property's key columns.
				bool bNotifyParent = false;
				bool bDataChanged = false;

				if (_reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY != value) 
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("USEREVTYPECODEVIOLGRPKEY");
					bDataChanged = true;
					// The data state has been changed.
					IsValid = false;
					IsLoaded = false;

					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value)) 
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("USEREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
				} 
				else 
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("USEREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY = value;
				}
				if (bNotifyParent) 
				{
					NotifyParent();
				}
				if (bDataChanged) 
				{
					InternalOnPropertyChanged("USEREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY);
				}
			}
		}
		#endregion // ReviewTypeCodeViolationGroup Public key properties

		#region System Overridables (Component overrides)
		public override string SystemLicense { get { return "CDR Use"; } }			
		#endregion // System Overridables (Component overrides)

		#region Mapped Instance Data Object Support
		/// <summary>
		/// Returns the mapped object data structure, this data can be perstisted by the 
		/// framework without the user understanding the structure of the component during persistence.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.NeverVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewTypeCodeViolationGroupBaseData; }
		}
		#endregion // Mapped Instance Data Object Support

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				// "ReviewType" and "APUSEREVIEWTYPEKEY"
				//	"APUSEREVIEWTYPEKEY"
				//		The value for this column has been, or can attempt
				//		to be, automatically loaded for this object.
				case "APUSEREVIEWTYPEKEY":
				if (CanAutoLoad(name)) 
				{
					LoadByKey();
				}
				oValue = _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY;
				break;

				// "CodeViolationGroup" and "CODEVIOLGRP"
				//	"CODEVIOLGRP"
				//		The value for this column has been, or can attempt
				//		to be, automatically loaded for this object.
				case "CODEVIOLGRP":
				if (CanAutoLoad(name)) 
				{
					LoadByKey();
				}
				oValue = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
				break;

				// "ReviewTypeCodeViolationGroupKey" and "USEREVTYPECODEVIOLGRPKEY"
				//	"USEREVTYPECODEVIOLGRPKEY"
				//		This column is the primary key.  
				//		The data must have been loaded for the 
				//		component before this value can be retrieved.
				case "USEREVTYPECODEVIOLGRPKEY":
				oValue = _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY;
				break;

				default:
				oValue = base.GetDataValue(name);
				break;
			}

			return oValue;
		}
		#endregion // GetDataValue

		#region GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable); 
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}
		#endregion // GetSchemaTable

		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper()) 
			{
				// "ReviewType" and "APUSEREVIEWTYPEKEY"
				case "APUSEREVIEWTYPEKEY":
				if (CanAutoLoad(name)) 
				{
					LoadByKey();
				}
				if (value is int) 
				{
					if ((int) value != _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY) 
					{
						_reviewTypeCodeViolationGroupBaseData.SetDirty("APUSEREVIEWTYPEKEY");
						// The data state has been changed.
						IsValid = false;
						_reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = (int) value;
						InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY);

						// When the data state is changed, the 
						// ID(s) and Key(s) are reset (can almost 
						// be considered a new object)
						if (Component.IsEmptyValue(value)) 
						{
							// Null key
							SetDataValue("USEREVTYPECODEVIOLGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);  // By Value
						}
					}
					if (Component.IsEmptyValue(value)) 
					{
						_reviewTypeCodeViolationGroupBaseData.SetNull("APUSEREVIEWTYPEKEY");
					} 
					else 
					{
						_reviewTypeCodeViolationGroupBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					}
				} 
				else 
				{
					result = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;

				// "CodeViolationGroup" and "CODEVIOLGRP"
				case "CODEVIOLGRP":
				if (CanAutoLoad(name)) 
				{
					LoadByKey();
				}
				if (value is string) 
				{
					if ((string) value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP) 
					{
						_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
						// The data state has been changed.
						IsValid = false;
						_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string) value;
						InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);

						// When the data state is changed, the 
						// ID(s) and Key(s) are reset (can almost 
						// be considered a new object)
						if (Component.IsEmptyValue(value)) 
						{
							// Null key
							SetDataValue("USEREVTYPECODEVIOLGRPKEY", Welririx.Core.Business.NullDefault.IntDefault);  // By Value
						}
					}
					if (Component.IsEmptyValue(value)) 
					{
						_reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
					} 
					else 
					{
						_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
					}
				} 
				else 
				{
					result = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;

				// "ReviewTypeCodeViolationGroupKey" and "USEREVTYPECODEVIOLGRPKEY"
				case "USEREVTYPECODEVIOLGRPKEY":
				if (value is int) 
				{
					if ((int) value != _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY) 
					{
						_reviewTypeCodeViolationGroupBaseData.SetDirty("USEREVTYPECODEVIOLGRPKEY");
						// The data state has been changed.
						IsValid = false;
						IsLoaded = false;
						_reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY = (int) value;
						NotifyParent();
						InternalOnPropertyChanged("USEREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY);
					}
					if (Component.IsEmptyValue(value)) 
					{
						_reviewTypeCodeViolationGroupBaseData.SetNull("USEREVTYPECODEVIOLGRPKEY");
					} 
					else 
					{
						_reviewTypeCodeViolationGroupBaseData.SetNotNull("USEREVTYPECODEVIOLGRPKEY");
					}
				} 
				else 
				{
					result = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;

				default:
				result = base.SetDataValue(name, value);
				break;
			}
			return result;
		}
		#endregion // SetDataValue

		#region SetDefaultValues
		/// <summary>
		/// This function sets default values for the properties of this object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;  //No Default Specified on the column;
			_reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;  //No Default Specified on the column;
			_reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;  //No Default Specified on the column;
			_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;  //No Default Specified on the column;
			_reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;  //No Default Specified on the column;
			_reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;  //No Default Specified on the column;
			_reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;  //No Default Specified on the column;
			_reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;  //No Default Specified on the column;
			_reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;  //No Default Specified on the column;
			// Call into the base class to set defaults
			base.SetDefaultValues();
		}
		#endregion // SetDefaultValues
	}
}
