namespace Welririx.CDR.Use
{
	using System;
	using System.Xml.Serialization;
	using System.Security.Permissions;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;


	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

#pragma warning disable 0168, 0219, 1591

	/// <summary>
	/// Definition of an inspection result.  Each inspection type contains one or more results.
	/// These results are generally consistent across all inspection types and are only deactivated when
	/// longer applicable.
	/// 
	/// Description must be unique to a code.
	/// 
	/// @value 1 PASS
	/// @value 0 FAIL
	/// @value 2 CONT
	/// @value 4 A/BO
	/// 
	///</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionResultCollectionBase : Welririx.Core.ComponentCodeCollection, IInspectionResultCollectionBase
	{
		 private InspectionResultBase.InspectionResultBaseData _inspectionResultBaseData = new InspectionResultBase.InspectionResultBaseData();


		#region Public Constructors

		public InspectionResultCollectionBase()
		{
			m_sTableName = "USEINSPRESULT";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues(); // This is intentional and should not be removed.
		}
	
		public InspectionResultCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEINSPRESULT";

			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues(); // This is intentional and should not be removed.
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// Defines the child component moniker.
		/// </summary>
		protected override string ChildMoniker
		{
			get {	return "Welririx.CDR.Use.InspectionResult";	}
		}

		/// <summary>
		/// The status assigned to a violation when the code action is triggered by this result's action.
		/// </summary>
		public virtual string AutoComplianceCodeViolationStatus
		{
			get
			{
				if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS"))
					LoadByKey();

				return _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
			}
			set
			{
				if (CanAutoLoad("AUTOCOMPLYCODEVIOLSTATUS"))
					LoadByKey();

				bool hasChanged = false;

				if (_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS != value)
				{
					_inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");

					hasChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionResultBaseData.SetNull("AUTOCOMPLYCODEVIOLSTATUS");
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
					_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = value;
				}

				if (hasChanged == true)
					InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
			}
		}


		public virtual string Code
		{
			get
			{	
				return _inspectionResultBaseData.CODE;
			}
			set
			{
				bool hasChanged = false;
				bool notifyParent = false;

				if (_inspectionResultBaseData.CODE != value)
				{
				_inspectionResultBaseData.SetDirty("CODE");
				notifyParent = true;

				IsValid = false;
				IsLoaded = false;

				hasChanged = true;

				}
				if (IsEmptyValue(value))
					{
					_inspectionResultBaseData.SetNull("CODE");
					_inspectionResultBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_inspectionResultBaseData.SetNotNull("CODE");
					_inspectionResultBaseData.CODE = value;
				}



				if (notifyParent)
					NotifyParent();
				if (hasChanged == true)
					InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
			}
		}

		/// <summary>System that the component belongs to.</summary>
		/// <value>String containing the name of the system.</value>
		public override string SystemLicense {
		   get { return "CDR Use"; }
		}


		[ClientVisibility(

														ClientVisibility.VisibilityLevel.Private
												
											)]
		
			public override IComponentData UnderlyingDataStore
			{
				get { return _inspectionResultBaseData; }
			}

		public override object GetDataValue(string name)
		{
			object oRtn = null;
			switch(name.ToUpper())
			{
					case "AUTOCOMPLYCODEVIOLSTATUS":
					if (CanAutoLoad(name))
						LoadByKey();

						oRtn = _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS;
					break;
					case "CODE":
						oRtn = _inspectionResultBaseData.CODE;
					break;
				default:
					oRtn = base.GetDataValue(name);
					break;
			}
			return oRtn;
		}

		/// <summary>
		/// Static method used to build a SchemaTable that describes the fields that are defined for this 
		/// component.
		/// </summary> 
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionResultBase.GetSchemaTable(out oTable);
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
					case "AUTOCOMPLYCODEVIOLSTATUS":
					if (CanAutoLoad(name))
						LoadByKey();

				if (value is string)
				{
					if ((string)value != _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS)
					{
						_inspectionResultBaseData.SetDirty("AUTOCOMPLYCODEVIOLSTATUS");
						_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = (string)value;
						InternalOnPropertyChanged("AUTOCOMPLYCODEVIOLSTATUS", _inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS);
					}

					if (IsEmptyValue(value))
				{
					_inspectionResultBaseData.SetNull("AUTOCOMPLYCODEVIOLSTATUS");
				}
				else
				{
					_inspectionResultBaseData.SetNotNull("AUTOCOMPLYCODEVIOLSTATUS");
				}
				}
				else
				{
					oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.String",Convert.ToString(value)}));
				}
					break;
					case "CODE":
				if (value is string)
				{
					if ((string)value != _inspectionResultBaseData.CODE)
					{
						_inspectionResultBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
						_inspectionResultBaseData.CODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _inspectionResultBaseData.CODE);
					}

					if (IsEmptyValue(value))
				{
					_inspectionResultBaseData.SetNull("CODE");
				}
				else
				{
					_inspectionResultBaseData.SetNotNull("CODE");
				}
				}
				else
				{
					oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[]{name,"System.String",Convert.ToString(value)}));
				}
					break;
				default:
					oResult = base.SetDataValue(name , value);
					break;
			}
			return oResult;
		}

		///<summary>
		/// Sets the default values for the component's properties.
		///</summary>
		public override void SetDefaultValues()
		{
			
			_inspectionResultBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.AUTOCOMPLYCODEVIOLSTATUS = NullDefault.StringDefault;
			_inspectionResultBaseData.CHKFORPARTIAL = NullDefault.StringDefault;
			_inspectionResultBaseData.CODE = NullDefault.StringDefault;
			_inspectionResultBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.MODBY = NullDefault.StringDefault;
			_inspectionResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionResultBaseData.RESULTACTION = 3;
			base.SetDefaultValues();
		}
		#endregion
	}


	/// <summary>
	/// Definition of an inspection result.  Each inspection type contains one or more results.
	/// These results are generally consistent across all inspection types and are only deactivated when
	/// longer applicable.
	/// 
	/// Description must be unique to a code.
	/// 
	/// @value 1 PASS
	/// @value 0 FAIL
	/// @value 2 CONT
	/// @value 4 A/BO
	/// 
	///</summary>
	[Serializable]
	public class InspectionResultCollection : InspectionResultCollectionBase, IInspectionResultCollection
	{
		#region Public Constructors

		public InspectionResultCollection()
		{
		}
	
		public InspectionResultCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion
	}
}
