using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use {
[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public class WorkTypeCollectionBase : ComponentCodeCollection, IWorkTypeCollectionBase {

	WorkTypeBase.WorkTypeBaseData _workTypeBaseData = new WorkTypeBase.WorkTypeBaseData();

	public WorkTypeCollectionBase() : 
		base() {
		m_sTableName = "USEWORKTYPE";
		this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
		SetDefaultValues();
	}

public WorkTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
		m_sTableName = "USEWORKTYPE";
		this.KeyColumns.Add(new DBRef(m_sTableName,"CODE"));
		SetDefaultValues();
	} 

	protected override string ChildMoniker {
		get {
			return "Welririx.CDR.Use.WorkType";
		}
	}

	public virtual string Code {
		get {
			return  _workTypeBaseData.CODE;   
		}
		set {
			bool bNotifyParent = false;
			bool bChanged = false;
			// What's happening here is that we are checking to see if the new value that is 
			// being given to the property Code is different from the instance variable for the
			// Code.  If it is, set the dirty flag so the data can be saved later, invalidate,
			// and don't let the object get reloaded.
			if (_workTypeBaseData.CODE != value) {
				_workTypeBaseData.SetDirty("CODE");
				bChanged = true;
				base.IsValid = false;
				base.IsLoaded = false;               
				bNotifyParent = true;
			}

			// Here we check to see if the new value is going to be null.
			// If it is, set it as null on the object and set the instance
			// variable to the null default.
			if(IsEmptyValue(value)) {
				_workTypeBaseData.SetNull("CODE");
				_workTypeBaseData.CODE = NullDefault.StringDefault;
			}
			else {
				_workTypeBaseData.SetNotNull("CODE");
				// Here we set the instance variable to the new value.
				_workTypeBaseData.CODE = value;
			}

			//  Notify the parent that the property has changed.
			if (bNotifyParent) {
				NotifyParent();
			}
			if (bChanged) {
				InternalOnPropertyChanged( "CODE", _workTypeBaseData.CODE );
			}
		} // End Set
	}

	public override string SystemLicense {
		get {
			return "CDR Use";
		}
	}

	// Internal data source to the business object
	[ClientVisibility(ClientVisibility.VisibilityLevel.Protected)]
	public override IComponentData UnderlyingDataStore {

		get {
			return (IComponentData) _workTypeBaseData;
		}
	}

	public override object GetDataValue(string name) {
		object myReturn = null;
		switch (name.ToUpper()) {
			case "CODE": {
				myReturn = _workTypeBaseData.CODE;
				break;
			}
			default: {
				myReturn = base.GetDataValue(name);
				break;
			}
		}
		return myReturn;
	}

	// Returns the schema table for the table that the business object maps to.
	// This means that this method only returns fields that the business object
	// maps to.  No sub object fields or secret properties (client only properties)
	// are returned in this schema table.
	public static Result GetSchemaTable(out SchemaTable oTable) {
		return WorkTypeBase.GetSchemaTable(out oTable); 
	}

	protected override Result GetTheSchemaTable(
		out SchemaTable oTable) {
		oTable = null;
		return WorkTypeBase.GetSchemaTable (out oTable);
	}
	
	public override Result SetDataValue(string name, object value) {
		Result myReturn = Result.Success;
		switch (name.ToUpper()) {
			case "CODE": {

				// should only do the isvalid and set dirty if the value is a string and different then what is is
				// if there is an error setting the value then it will just return the reuslt of base.setdatavalue
				if(value is string) {
					if((string) value != _workTypeBaseData.CODE) {

						_workTypeBaseData.SetDirty("CODE");
						SetChangedProperty("CODE");
						base.IsValid = false;
						base.IsLoaded = false;

						_workTypeBaseData.CODE = (string) value;
						NotifyParent();
						InternalOnPropertyChanged( "Code", _workTypeBaseData.CODE );

					}
					
					// set it null or not null
					if(IsEmptyValue(value)) {
						_workTypeBaseData.SetNull("CODE");				
					}
					else {
						_workTypeBaseData.SetNotNull("CODE");
					}
				}
				else {
					myReturn = new Result((long)(BusError.Value + BusinessObject.ErrData),ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
				}
				break;
			}
			default: {
				myReturn = base.SetDataValue(name, value);
				break;
			}
		}
		return myReturn;
	}
	public override void SetDefaultValues() {
		_workTypeBaseData.ADDBY = NullDefault.StringDefault;
		_workTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_workTypeBaseData.CODE = NullDefault.StringDefault;
		_workTypeBaseData.DESCRIPT = NullDefault.StringDefault;
		_workTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
		_workTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
		_workTypeBaseData.MODBY = NullDefault.StringDefault;
		_workTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
		base.SetDefaultValues();
	}
} // End of Class WorkTypeCollectionBase

} // End of Namespace
