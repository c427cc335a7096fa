using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Attributes = Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
 #region InspectionCollectionBase Class

	 /// <summary> 
	 ///Stores a collection of Inspection objects.
	 /// </summary> 
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	 public class InspectionCollectionBase : ComponentCollection, IInspectionCollectionBase
	 {
        InspectionBase.InspectionBaseData _inspectionBaseData = new InspectionBase.InspectionBaseData();

			 #region Constructors
		 
	/// <summary>
	/// Class constructor.
	/// </summary>
		public InspectionCollectionBase ()
		{
			m_sTableName = "USEINSP";
			
			KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "APUSEINSPKEY") );
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
            SetDefaultValues();
        }		 

	/// <summary>
	/// Constructor required by .NET serialization.
	/// </summary>  
		public InspectionCollectionBase(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			m_sTableName = "USEINSP";
			
			KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName, "APUSEINSPKEY") );
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
            SetDefaultValues();
        }
		 #endregion

		 #region Public Properties

	  protected override string ChildMoniker { get { return "Welririx.CDR.Use.Inspection"; } }
		  /// <summary>
		  /// Gets/sets the ActivatedBy for the component.
		  /// May return null/Nothing. Setting this property to null/Nothing sets the database value to null/Nothing
		  /// </summary>
		  public virtual string   ActivatedBy 
		  {
			 get
			 {
				if (CanAutoLoad("ACTVDBY"))
					this.LoadByKey();
				return _inspectionBaseData.ACTVDBY;
			 }
			 set
			 {
				if (CanAutoLoad("ACTVDBY"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.ACTVDBY != value)
					{
					_inspectionBaseData.SetDirty("ACTVDBY");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("ACTVDBY");
					_inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("ACTVDBY");
					_inspectionBaseData.ACTVDBY = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("ACTVDBY", _inspectionBaseData.ACTVDBY);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the AssignedTo for the component.
		  /// May return null/Nothing. Setting this property to null/Nothing sets the database value to null/Nothing
		  /// </summary>
		  public virtual string   AssignedTo 
		  {
			 get
			 {
				if (CanAutoLoad("ASSIGNTO"))
					this.LoadByKey();
				return _inspectionBaseData.ASSIGNTO;
			 }
			 set
			 {
				if (CanAutoLoad("ASSIGNTO"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.ASSIGNTO != value)
					{
					_inspectionBaseData.SetDirty("ASSIGNTO");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("ASSIGNTO");
					_inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("ASSIGNTO");
					_inspectionBaseData.ASSIGNTO = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("ASSIGNTO", _inspectionBaseData.ASSIGNTO);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the InspectedBy for the component.
		  /// May return null/Nothing. Setting this property to null/Nothing sets the database value to null/Nothing
		  /// </summary>
		  public virtual string   InspectedBy 
		  {
			 get
			 {
				if (CanAutoLoad("INSPBY"))
					this.LoadByKey();
				return _inspectionBaseData.INSPBY;
			 }
			 set
			 {
				if (CanAutoLoad("INSPBY"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.INSPBY != value)
					{
					_inspectionBaseData.SetDirty("INSPBY");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("INSPBY");
					_inspectionBaseData.INSPBY = NullDefault.StringDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("INSPBY");
					_inspectionBaseData.INSPBY = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("INSPBY", _inspectionBaseData.INSPBY);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the InspectionKey for the component.
		  /// </summary>
		  public virtual int   InspectionKey 
		  {
			 get
			 {
				return _inspectionBaseData.APUSEINSPKEY;
			 }
			 set
			 {
				bool valueChanged = false;
				bool parentNotify = false;
				if (_inspectionBaseData.APUSEINSPKEY != value)
					{
					_inspectionBaseData.SetDirty("APUSEINSPKEY");
					parentNotify = true;
					IsValid = false;
					IsLoaded = false;
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("APUSEINSPKEY");
					_inspectionBaseData.APUSEINSPKEY = NullDefault.IntDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("APUSEINSPKEY");
					_inspectionBaseData.APUSEINSPKEY = value;
					}
				if (parentNotify)
					NotifyParent();
				if (valueChanged)
					InternalOnPropertyChanged("APUSEINSPKEY", _inspectionBaseData.APUSEINSPKEY);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the InspectionResult for the component.
		  /// May return null/Nothing. Setting this property to null/Nothing sets the database value to null/Nothing
		  /// </summary>
		  public virtual string   InspectionResult 
		  {
			 get
			 {
				if (CanAutoLoad("RESULT"))
					this.LoadByKey();
				return _inspectionBaseData.RESULT;
			 }
			 set
			 {
				if (CanAutoLoad("RESULT"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.RESULT != value)
					{
					_inspectionBaseData.SetDirty("RESULT");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("RESULT");
					_inspectionBaseData.RESULT = NullDefault.StringDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("RESULT");
					_inspectionBaseData.RESULT = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("RESULT", _inspectionBaseData.RESULT);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the InspectionType for the component.
		  /// </summary>
		  public virtual int   InspectionType 
		  {
			 get
			 {
				if (CanAutoLoad("APUSEINSPTYPEKEY"))
					this.LoadByKey();
				return _inspectionBaseData.APUSEINSPTYPEKEY;
			 }
			 set
			 {
				if (CanAutoLoad("APUSEINSPTYPEKEY"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.APUSEINSPTYPEKEY != value)
					{
					_inspectionBaseData.SetDirty("APUSEINSPTYPEKEY");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("APUSEINSPTYPEKEY");
					_inspectionBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("APUSEINSPTYPEKEY");
					_inspectionBaseData.APUSEINSPTYPEKEY = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionBaseData.APUSEINSPTYPEKEY);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the ResultBy for the component.
		  /// May return null/Nothing. Setting this property to null/Nothing sets the database value to null/Nothing
		  /// </summary>
		  public virtual string   ResultBy 
		  {
			 get
			 {
				if (CanAutoLoad("RESULTBY"))
					this.LoadByKey();
				return _inspectionBaseData.RESULTBY;
			 }
			 set
			 {
				if (CanAutoLoad("RESULTBY"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.RESULTBY != value)
					{
					_inspectionBaseData.SetDirty("RESULTBY");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("RESULTBY");
					_inspectionBaseData.RESULTBY = NullDefault.StringDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("RESULTBY");
					_inspectionBaseData.RESULTBY = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("RESULTBY", _inspectionBaseData.RESULTBY);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the SameTripInspection for the component.
		  /// </summary>
		  public virtual int   SameTripInspection 
		  {
			 get
			 {
				if (CanAutoLoad("INSTRIPKEY"))
					this.LoadByKey();
				return _inspectionBaseData.INSTRIPKEY;
			 }
			 set
			 {
				if (CanAutoLoad("INSTRIPKEY"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.INSTRIPKEY != value)
					{
					_inspectionBaseData.SetDirty("INSTRIPKEY");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("INSTRIPKEY");
					_inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("INSTRIPKEY");
					_inspectionBaseData.INSTRIPKEY = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the ScheduledBy for the component.
		  /// May return null/Nothing. Setting this property to null/Nothing sets the database value to null/Nothing
		  /// </summary>
		  public virtual string   ScheduledBy 
		  {
			 get
			 {
				if (CanAutoLoad("SCHEDBY"))
					this.LoadByKey();
				return _inspectionBaseData.SCHEDBY;
			 }
			 set
			 {
				if (CanAutoLoad("SCHEDBY"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.SCHEDBY != value)
					{
					_inspectionBaseData.SetDirty("SCHEDBY");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("SCHEDBY");
					_inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("SCHEDBY");
					_inspectionBaseData.SCHEDBY = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("SCHEDBY", _inspectionBaseData.SCHEDBY);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the TakenBy for the component.
		  /// May return null/Nothing. Setting this property to null/Nothing sets the database value to null/Nothing
		  /// </summary>
		  public virtual string   TakenBy 
		  {
			 get
			 {
				if (CanAutoLoad("CALLBY"))
					this.LoadByKey();
				return _inspectionBaseData.CALLBY;
			 }
			 set
			 {
				if (CanAutoLoad("CALLBY"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.CALLBY != value)
					{
					_inspectionBaseData.SetDirty("CALLBY");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("CALLBY");
					_inspectionBaseData.CALLBY = NullDefault.StringDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("CALLBY");
					_inspectionBaseData.CALLBY = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("CALLBY", _inspectionBaseData.CALLBY);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the TimePreference for the component.
		  /// May return null/Nothing. Setting this property to null/Nothing sets the database value to null/Nothing
		  /// </summary>
		  public virtual string   TimePreference 
		  {
			 get
			 {
				if (CanAutoLoad("PREFERENCE"))
					this.LoadByKey();
				return _inspectionBaseData.PREFERENCE;
			 }
			 set
			 {
				if (CanAutoLoad("PREFERENCE"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.PREFERENCE != value)
					{
					_inspectionBaseData.SetDirty("PREFERENCE");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("PREFERENCE");
					_inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("PREFERENCE");
					_inspectionBaseData.PREFERENCE = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("PREFERENCE", _inspectionBaseData.PREFERENCE);
			 }
		  }


		  /// <summary>
		  /// Gets/sets the UseApplication for the component.
		  /// </summary>
		  public virtual int   UseApplication 
		  {
			 get
			 {
				if (CanAutoLoad("APUSEKEY"))
					this.LoadByKey();
				return _inspectionBaseData.APUSEKEY;
			 }
			 set
			 {
				if (CanAutoLoad("APUSEKEY"))
					this.LoadByKey();
				bool valueChanged = false;
				if (_inspectionBaseData.APUSEKEY != value)
					{
					_inspectionBaseData.SetDirty("APUSEKEY");
					valueChanged = true;
					}
				if (Component.IsEmptyValue(value))
					{
					_inspectionBaseData.SetNull("APUSEKEY");
					_inspectionBaseData.APUSEKEY = NullDefault.IntDefault;
					}
				else
					{
					_inspectionBaseData.SetNotNull("APUSEKEY");
					_inspectionBaseData.APUSEKEY = value;
					}
				if (valueChanged)
					InternalOnPropertyChanged("APUSEKEY", _inspectionBaseData.APUSEKEY);
			 }
		  }

      public override string SystemLicense { get {  return "CDR Use"; } }
		 #endregion

		 #region GetDataValue Methods
        [ClientVisibility(Attributes.ClientVisibility.VisibilityLevel.Admin)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _inspectionBaseData; }
        }

		 public override object GetDataValue(string name)
		 {
			 object value;
			 switch (name.ToUpper())
			 {
						case "ACTVDBY":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.ACTVDBY;
				 break;
						case "ASSIGNTO":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.ASSIGNTO;
				 break;
						case "INSPBY":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.INSPBY;
				 break;
						case "APUSEINSPKEY":
				 value = _inspectionBaseData.APUSEINSPKEY;
				 break;
						case "RESULT":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.RESULT;
				 break;
						case "APUSEINSPTYPEKEY":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.APUSEINSPTYPEKEY;
				 break;
						case "RESULTBY":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.RESULTBY;
				 break;
						case "INSTRIPKEY":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.INSTRIPKEY;
				 break;
						case "SCHEDBY":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.SCHEDBY;
				 break;
						case "CALLBY":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.CALLBY;
				 break;
						case "PREFERENCE":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.PREFERENCE;
				 break;
						case "APUSEKEY":
				 if (CanAutoLoad(name))
					 this.LoadByKey();
				 value = _inspectionBaseData.APUSEKEY;
				 break;
				default:
					value = base.GetDataValue(name);
					break;
			 }
			 return value;
		 }
		 #endregion

		 #region GetSchemaTable
		 public static Result GetSchemaTable(out SchemaTable oTable)
		 {
			return InspectionBase.GetSchemaTable(out oTable);
		 }
		 #endregion
		 
		 #region GetSchemaTable (virtual)
		 protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		 {
			 oTable = null;
			 return InspectionBase.GetSchemaTable(out oTable);
		 }
		 #endregion


		 #region GetDataValue/SetDataValue
		 #region SetDataValue Methods

		 public override Result SetDataValue(string name, object value)
		 {
			Result res = Result.Success;
			switch (name.ToUpper())
			{
					case "ACTVDBY":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.String)
						{
							if ((string) value != _inspectionBaseData.ACTVDBY)
							{
								_inspectionBaseData.SetDirty("ACTVDBY");
								_inspectionBaseData.ACTVDBY = (System.String)value;
								InternalOnPropertyChanged("ACTVDBY", _inspectionBaseData.ACTVDBY);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("ACTVDBY");
						else
							_inspectionBaseData.SetNotNull("ACTVDBY");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					case "ASSIGNTO":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.String)
						{
							if ((string) value != _inspectionBaseData.ASSIGNTO)
							{
								_inspectionBaseData.SetDirty("ASSIGNTO");
								_inspectionBaseData.ASSIGNTO = (System.String)value;
								InternalOnPropertyChanged("ASSIGNTO", _inspectionBaseData.ASSIGNTO);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("ASSIGNTO");
						else
							_inspectionBaseData.SetNotNull("ASSIGNTO");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					case "INSPBY":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.String)
						{
							if ((string) value != _inspectionBaseData.INSPBY)
							{
								_inspectionBaseData.SetDirty("INSPBY");
								_inspectionBaseData.INSPBY = (System.String)value;
								InternalOnPropertyChanged("INSPBY", _inspectionBaseData.INSPBY);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("INSPBY");
						else
							_inspectionBaseData.SetNotNull("INSPBY");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					case "APUSEINSPKEY":
						if (value is System.Int32)
						{
							if ((int) value != _inspectionBaseData.APUSEINSPKEY)
							{
								_inspectionBaseData.SetDirty("APUSEINSPKEY");
								IsValid = false;
								IsLoaded = false;
								_inspectionBaseData.APUSEINSPKEY = (System.Int32)value;
								NotifyParent();
								InternalOnPropertyChanged("APUSEINSPKEY", _inspectionBaseData.APUSEINSPKEY);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("APUSEINSPKEY");
						else
							_inspectionBaseData.SetNotNull("APUSEINSPKEY");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					case "RESULT":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.String)
						{
							if ((string) value != _inspectionBaseData.RESULT)
							{
								_inspectionBaseData.SetDirty("RESULT");
								_inspectionBaseData.RESULT = (System.String)value;
								InternalOnPropertyChanged("RESULT", _inspectionBaseData.RESULT);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("RESULT");
						else
							_inspectionBaseData.SetNotNull("RESULT");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					case "APUSEINSPTYPEKEY":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.Int32)
						{
							if ((int) value != _inspectionBaseData.APUSEINSPTYPEKEY)
							{
								_inspectionBaseData.SetDirty("APUSEINSPTYPEKEY");
								_inspectionBaseData.APUSEINSPTYPEKEY = (System.Int32)value;
								InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionBaseData.APUSEINSPTYPEKEY);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("APUSEINSPTYPEKEY");
						else
							_inspectionBaseData.SetNotNull("APUSEINSPTYPEKEY");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					case "RESULTBY":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.String)
						{
							if ((string) value != _inspectionBaseData.RESULTBY)
							{
								_inspectionBaseData.SetDirty("RESULTBY");
								_inspectionBaseData.RESULTBY = (System.String)value;
								InternalOnPropertyChanged("RESULTBY", _inspectionBaseData.RESULTBY);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("RESULTBY");
						else
							_inspectionBaseData.SetNotNull("RESULTBY");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					case "INSTRIPKEY":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.Int32)
						{
							if ((int) value != _inspectionBaseData.INSTRIPKEY)
							{
								_inspectionBaseData.SetDirty("INSTRIPKEY");
								_inspectionBaseData.INSTRIPKEY = (System.Int32)value;
								InternalOnPropertyChanged("INSTRIPKEY", _inspectionBaseData.INSTRIPKEY);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("INSTRIPKEY");
						else
							_inspectionBaseData.SetNotNull("INSTRIPKEY");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
					case "SCHEDBY":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.String)
						{
							if ((string) value != _inspectionBaseData.SCHEDBY)
							{
								_inspectionBaseData.SetDirty("SCHEDBY");
								_inspectionBaseData.SCHEDBY = (System.String)value;
								InternalOnPropertyChanged("SCHEDBY", _inspectionBaseData.SCHEDBY);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("SCHEDBY");
						else
							_inspectionBaseData.SetNotNull("SCHEDBY");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					case "CALLBY":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.String)
						{
							if ((string) value != _inspectionBaseData.CALLBY)
							{
								_inspectionBaseData.SetDirty("CALLBY");
								_inspectionBaseData.CALLBY = (System.String)value;
								InternalOnPropertyChanged("CALLBY", _inspectionBaseData.CALLBY);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("CALLBY");
						else
							_inspectionBaseData.SetNotNull("CALLBY");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					case "PREFERENCE":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.String)
						{
							if ((string) value != _inspectionBaseData.PREFERENCE)
							{
								_inspectionBaseData.SetDirty("PREFERENCE");
								_inspectionBaseData.PREFERENCE = (System.String)value;
								InternalOnPropertyChanged("PREFERENCE", _inspectionBaseData.PREFERENCE);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("PREFERENCE");
						else
							_inspectionBaseData.SetNotNull("PREFERENCE");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						break;
					case "APUSEKEY":
						if (CanAutoLoad(name))
							this.LoadByKey();
						if (value is System.Int32)
						{
							if ((int) value != _inspectionBaseData.APUSEKEY)
							{
								_inspectionBaseData.SetDirty("APUSEKEY");
								_inspectionBaseData.APUSEKEY = (System.Int32)value;
								InternalOnPropertyChanged("APUSEKEY", _inspectionBaseData.APUSEKEY);
							}
						if(Component.IsEmptyValue(value))
							_inspectionBaseData.SetNull("APUSEKEY");
						else
							_inspectionBaseData.SetNotNull("APUSEKEY");
						}
						else
							res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						break;
			default:
				res = base.SetDataValue(name,value);
				break;
			}
			return res;
		 }
		 #endregion

		 #region SetDefaultValues
		 /// <summary>
		 /// This method sets the default values for the component. This method is 
		 /// used by the constructors to give properties their initial values.
		 /// </summary>    
		public override void SetDefaultValues()
		{
			_inspectionBaseData.ACTVD = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDBY = NullDefault.StringDefault;
			_inspectionBaseData.ACTVDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			_inspectionBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionBaseData.APUSEKEY = NullDefault.IntDefault;
			_inspectionBaseData.ASSIGNED = NullDefault.StringDefault;
			_inspectionBaseData.ASSIGNTO = NullDefault.StringDefault;
			_inspectionBaseData.CALLBY = NullDefault.StringDefault;
			_inspectionBaseData.CALLDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.CMPTRGEN = NullDefault.StringDefault;
			_inspectionBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.INSPBY = NullDefault.StringDefault;
			_inspectionBaseData.INSPGEN = NullDefault.StringDefault;
			_inspectionBaseData.INSPHOURS = NullDefault.DoubleDefault;
			_inspectionBaseData.INSTRIPKEY = NullDefault.IntDefault;
			_inspectionBaseData.ISPARTIAL = NullDefault.StringDefault;
			_inspectionBaseData.LOC = NullDefault.StringDefault;
			_inspectionBaseData.MODBY = NullDefault.StringDefault;
			_inspectionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.ODOMSTART = NullDefault.IntDefault;
			_inspectionBaseData.ODOMSTOP = NullDefault.IntDefault;
			_inspectionBaseData.ORD = NullDefault.ShortDefault;
			_inspectionBaseData.PREFERENCE = NullDefault.StringDefault;
			_inspectionBaseData.RELEVANTINSP = NullDefault.StringDefault;
			_inspectionBaseData.RESULT = NullDefault.StringDefault;
			_inspectionBaseData.RESULTBY = NullDefault.StringDefault;
			_inspectionBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.SCHED = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDBY = NullDefault.StringDefault;
			_inspectionBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_inspectionBaseData.STAT = NullDefault.ShortDefault;
			_inspectionBaseData.TYPENO = NullDefault.ShortDefault;
			base.SetDefaultValues();
		}
		 #endregion
		 #endregion
	 }

		 #endregion
}
