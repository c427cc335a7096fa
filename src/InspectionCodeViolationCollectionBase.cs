using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Base Component Collection used by the .NET framework
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class InspectionCodeViolationCollectionBase : ComponentCollection, IInspectionCodeViolationCollectionBase
	{

		private InspectionCodeViolationBase.InspectionCodeViolationBaseData _inspectionCodeViolationBaseData = new InspectionCodeViolationBase.InspectionCodeViolationBaseData();

		/// <summary>
		/// Constructs a default instance of the component collection.
		/// </summary>
		public InspectionCodeViolationCollectionBase()
		{
			m_sTableName = "USEFAILED";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEFAILKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used by the serialization framework.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public InspectionCodeViolationCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info,context)
		{
			m_sTableName = "USEFAILED";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEFAILKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			SetDefaultValues();
		}

		/// <summary>
		/// The type name of the child component held by this collection.
		/// </summary>
		override protected string ChildMoniker
		{
			get { return "Welririx.CDR.Use.InspectionCodeViolation"; }
		}

		/// <summary>
		/// The code violation 
		/// </summary>
		virtual public System.String CodeViolation
		{
			get
			{
				if (CanAutoLoad("FAILED"))
				{
					LoadByKey();
				}
				return _inspectionCodeViolationBaseData.FAILED;
			}
			set
			{
				if (CanAutoLoad("FAILED"))
				{
					LoadByKey();
				}
				bool bRaiseChanged = false;
				
				if (_inspectionCodeViolationBaseData.FAILED != value)
				{ 
					_inspectionCodeViolationBaseData.SetDirty("FAILED");
					bRaiseChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionCodeViolationBaseData.SetNull("FAILED");
					_inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull("FAILED");
					_inspectionCodeViolationBaseData.FAILED = value;
				}
				if (bRaiseChanged)
				{
					InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
				}
			}
		}
		/// <summary>
		/// The key for the inspection
		/// </summary>
		virtual public System.Int32 Inspection
		{
			get
			{
				if (CanAutoLoad("APUSEINSPKEY"))
				{
					LoadByKey();
				}
				return _inspectionCodeViolationBaseData.APUSEINSPKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEINSPKEY"))
				{
					LoadByKey();
				}
				bool bRaiseChanged = false;
				
				if (_inspectionCodeViolationBaseData.APUSEINSPKEY != value)
				{ 
					_inspectionCodeViolationBaseData.SetDirty("APUSEINSPKEY");
					bRaiseChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionCodeViolationBaseData.SetNull("APUSEINSPKEY");
					_inspectionCodeViolationBaseData.APUSEINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull("APUSEINSPKEY");
					_inspectionCodeViolationBaseData.APUSEINSPKEY = value;
				}
				if (bRaiseChanged)
				{
					InternalOnPropertyChanged("APUSEINSPKEY", _inspectionCodeViolationBaseData.APUSEINSPKEY);
				}
			}
		}
		/// <summary>
		/// The key for this inspection code violation
		/// </summary>
		virtual public System.Int32 InspectionCodeViolationKey
		{
			get
			{
				return _inspectionCodeViolationBaseData.APUSEFAILKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bRaiseChanged = false;
				
				if (_inspectionCodeViolationBaseData.APUSEFAILKEY != value)
				{ 
					_inspectionCodeViolationBaseData.SetDirty("APUSEFAILKEY");
					bRaiseChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionCodeViolationBaseData.SetNull("APUSEFAILKEY");
					_inspectionCodeViolationBaseData.APUSEFAILKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull("APUSEFAILKEY");
					_inspectionCodeViolationBaseData.APUSEFAILKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bRaiseChanged)
				{
					InternalOnPropertyChanged("APUSEFAILKEY", _inspectionCodeViolationBaseData.APUSEFAILKEY);
				}
			}
		}
		/// <summary>
		/// The check-list status for this code violation
		/// </summary>
		virtual public System.String ViolationStatus
		{
			get
			{
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				return _inspectionCodeViolationBaseData.STATUS;
			}
			set
			{
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				bool bRaiseChanged = false;
				
				if (_inspectionCodeViolationBaseData.STATUS != value)
				{ 
					_inspectionCodeViolationBaseData.SetDirty("STATUS");
					bRaiseChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionCodeViolationBaseData.SetNull("STATUS");
					_inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionCodeViolationBaseData.SetNotNull("STATUS");
					_inspectionCodeViolationBaseData.STATUS = value;
				}
				if (bRaiseChanged)
				{
					InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
				}
			}
		}
		/// <summary>
		/// Returns the name to the license provider associated with this collection
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "CDR Use"; 
			}
		}
		/// <summary>
		/// The name of the concrete data class used under the covers by this component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionCodeViolationBaseData;
			}
		}
		/// <summary>
		/// Get a data value on this component
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object retValue = null;
			switch (name.ToUpper())
			{
				case "APUSEFAILKEY":
					retValue = _inspectionCodeViolationBaseData.APUSEFAILKEY;
					break;
				case "APUSEINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _inspectionCodeViolationBaseData.APUSEINSPKEY;
					break;
				case "FAILED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _inspectionCodeViolationBaseData.FAILED;
					break;
				case "STATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					retValue = _inspectionCodeViolationBaseData.STATUS;
					break;
				default:
					retValue = base.GetDataValue(name);
					break;
			}
			return retValue;
		}

		/// <summary>
		/// Gets the schema table of the inspection code violation.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = InspectionCodeViolationBase.GetSchemaTable(out oTable);
			
			return oResult;
		}

		/// <summary>
		/// Gets the schema table of the inspection code violation.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionCodeViolationBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Set the data value on this component
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APUSEFAILKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != _inspectionCodeViolationBaseData.APUSEFAILKEY)
						{
							_inspectionCodeViolationBaseData.SetDirty("APUSEFAILKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionCodeViolationBaseData.APUSEFAILKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEFAILKEY", _inspectionCodeViolationBaseData.APUSEFAILKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("APUSEFAILKEY");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("APUSEFAILKEY");
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSEINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((System.Int32)value != _inspectionCodeViolationBaseData.APUSEINSPKEY)
						{
							_inspectionCodeViolationBaseData.SetDirty("APUSEINSPKEY");
							_inspectionCodeViolationBaseData.APUSEINSPKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEINSPKEY", _inspectionCodeViolationBaseData.APUSEINSPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("APUSEINSPKEY");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("APUSEINSPKEY");
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "FAILED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _inspectionCodeViolationBaseData.FAILED)
						{
							_inspectionCodeViolationBaseData.SetDirty("FAILED");
							_inspectionCodeViolationBaseData.FAILED = (System.String)value;
							InternalOnPropertyChanged("FAILED", _inspectionCodeViolationBaseData.FAILED);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("FAILED");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("FAILED");
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "STATUS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((System.String)value != _inspectionCodeViolationBaseData.STATUS)
						{
							_inspectionCodeViolationBaseData.SetDirty("STATUS");
							_inspectionCodeViolationBaseData.STATUS = (System.String)value;
							InternalOnPropertyChanged("STATUS", _inspectionCodeViolationBaseData.STATUS);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionCodeViolationBaseData.SetNull("STATUS");
						}
						else
						{
							_inspectionCodeViolationBaseData.SetNotNull("STATUS");
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		/// <summary>
		/// Sets the database values on this component based upon the database schema.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionCodeViolationBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.APUSEFAILKEY = NullDefault.IntDefault;
			_inspectionCodeViolationBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			_inspectionCodeViolationBaseData.CMPLDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.FAILED = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.LOC = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.MODBY = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionCodeViolationBaseData.STATUS = NullDefault.StringDefault;
			_inspectionCodeViolationBaseData.VIOLDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
