#pragma warning disable 1591

namespace Welririx.CDR.Use {
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	
	using Welririx.Core;
	using Welririx.Core.Business;
	using Component = Welririx.Core.Business.Component;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data.Paging;
	

	/// <summary>
	///	Base object collection class (a non virtual object collection generally containing a set of WorkTypeGroupLink objects).
	/// <para>
	///	The WorkTypeGroupLink class is which is a LinkComponent class
	/// </para>
	/// <para>
	///	A component linkage facilitates the loading/fetching of deep hierarchical data from an application object/entity point of view
	/// </para>
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class WorkTypeGroupLinkCollectionBase : LinkComponentCollection , IWorkTypeGroupLinkCollectionBase {

		private WorkTypeGroupLinkBase.WorkTypeGroupLinkBaseData _workTypeGroupLinkBaseData = new WorkTypeGroupLinkBase.WorkTypeGroupLinkBaseData();

		/// <summary>
		///	The default constructor for WorkTypeGroupLinkCollectionBase class.
		/// </summary>
		public WorkTypeGroupLinkCollectionBase() {
			m_sTableName = "USEWORKTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP") );
			this.KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE") );
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "USEWORKTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		///	Constructor for WorkTypeGroupLinkCollectionBase class that is serializable.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		public WorkTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "USEWORKTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP") );
			this.KeyColumns.Add(new DBRef(m_sTableName, "WORKTYPE") );
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("WORKTYPE", "CODE", "USEWORKTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Global Moniker of this collection's items
		/// </summary>
		protected override string ChildMoniker {
			get {
				 return "Welririx.CDR.Use.WorkTypeGroupLink";
			}
		}

		/// <summary>
		/// Gets or sets the "FilterGroup" property value
		/// </summary>
		public virtual int FilterGroup {
			get {
				return _workTypeGroupLinkBaseData.FILTERGRP;
			}
			set {
				bool valueChanged = false;
				bool propertyChanged = false;

				if (_workTypeGroupLinkBaseData.FILTERGRP != value) {
					_workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					propertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)) {
					_workTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				} else {
					_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_workTypeGroupLinkBaseData.FILTERGRP = value;
				}

				if (valueChanged) 
					NotifyParent();
				if (propertyChanged) 
					InternalOnPropertyChanged ("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
			} // set
		} // property


		/// <summary>
		/// Gets or sets the "WorkType" property value
		/// </summary>
		public virtual string WorkType {
			get {
				return _workTypeGroupLinkBaseData.WORKTYPE;
			}
			set {
				bool valueChanged = false;
				bool propertyChanged = false;

				if (_workTypeGroupLinkBaseData.WORKTYPE != value) {
					_workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
					propertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					valueChanged = true;
				}

				if (Component.IsEmptyValue(value)) {
					_workTypeGroupLinkBaseData.SetNull("WORKTYPE");
					_workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
				} else {
					_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
					_workTypeGroupLinkBaseData.WORKTYPE = value;
				}

				if (valueChanged) 
					NotifyParent();
				if (propertyChanged) 
					InternalOnPropertyChanged ("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
			} // set
		} // property


		/// <summary>
		/// The system license this object is a part of
		/// </summary>
		public override string SystemLicense {
			get {
				return "CDR Use";
			}
		} // property
        
		/// <summary>
		/// Gets the data component holding all the underlying property values
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _workTypeGroupLinkBaseData;
			}
		} // property

		/// <summary>
		/// Gets a set data value based on a string name
		/// </summary>
		/// <param name="name">Name of the data field</param>
		public override object GetDataValue(string name) {
			object _val = null;

			switch (name.ToUpper()) {
				case "FILTERGRP":
					_val = _workTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "WORKTYPE":
					_val = _workTypeGroupLinkBaseData.WORKTYPE;
					break;
				default:
					 _val = base.GetDataValue(name);
					break;
			} // case

			return _val;
		} // GetDataValue

		/// <summary>
		/// Gets the schema table that comes from CacheManager (dbSchema.xml).
		/// </summary>
		/// <param name="oTable">The schema table object.</param>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return WorkTypeGroupLinkBase.GetSchemaTable(out oTable);
		} // method

		/// <summary>
		/// Gets the schema table that comes from CacheManager (dbSchema.xml).
		/// </summary>
		/// <param name="oTable">The schema table object.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return GetSchemaTable(out oTable);
		} // method

		/// <summary>
		/// Sets a data value by string name
		/// </summary>
		/// <param name="name">Name of the data field.</param>
		/// <param name="value">Value of the data field.</param>
		public override Result SetDataValue(string name, object value) {
			Result _result = Result.Success;

			switch (name.ToUpper()) {
				case "FILTERGRP":
					if (value is Int32) {
						if ((int)value != _workTypeGroupLinkBaseData.FILTERGRP) {
							_workTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							this.IsValid = false;
							this.IsLoaded = false;
							
							_workTypeGroupLinkBaseData.FILTERGRP = (int)value;

							NotifyParent();
							InternalOnPropertyChanged ("FILTERGRP", _workTypeGroupLinkBaseData.FILTERGRP);
						} // if dirty

						if (Component.IsEmptyValue(value)) {
							_workTypeGroupLinkBaseData.SetNull("FILTERGRP");
						} else {
							_workTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					} else {
						_result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						return _result;
					}
					break;
				case "WORKTYPE":
					if (value is String) {
						if ((string)value != _workTypeGroupLinkBaseData.WORKTYPE) {
							_workTypeGroupLinkBaseData.SetDirty("WORKTYPE");
							this.IsValid = false;
							this.IsLoaded = false;
							
							_workTypeGroupLinkBaseData.WORKTYPE = (string)value;

							NotifyParent();
							InternalOnPropertyChanged ("WORKTYPE", _workTypeGroupLinkBaseData.WORKTYPE);
						} // if dirty

						if (Component.IsEmptyValue(value)) {
							_workTypeGroupLinkBaseData.SetNull("WORKTYPE");
						} else {
							_workTypeGroupLinkBaseData.SetNotNull("WORKTYPE");
						}
					} else {
						_result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						return _result;
					}
					break;
				default:
					_result = base.SetDataValue (name, value);
					break;
			} // case

			return _result;
		} // SetDataValue

		/// <summary>
		/// This method sets the default values for component properties
		/// </summary>
		public override void SetDefaultValues() {
			_workTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_workTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_workTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_workTypeGroupLinkBaseData.WORKTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		} // SetDefaultValues

	} // class
} // namespace
