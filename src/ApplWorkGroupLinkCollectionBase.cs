/*
 * Maps the USEAPPLWORKGRPLINK table onto a link collection and keeps one in-memory record of it in
 * _applWorkGroupLinkBaseData. Both constructors register the same key column, two ID columns and
 * two parent linkages, then reset the record to its defaults. Each field can be reached through a
 * typed property or by column name through GetDataValue and SetDataValue. On a change, both routes
 * mark the field dirty, clear IsValid, set its null flag and raise a change event, and for the two
 * group columns they first call LoadByKey when CanAutoLoad permits. Emptying either group column
 * also empties the link key, which clears IsLoaded and calls NotifyParent.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.Core.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using Welririx.CDR.Use;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Use {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
public class ApplWorkGroupLinkCollectionBase : global::Welririx.Core.Business.LinkComponentCollection, global::Welririx.CDR.Use.IApplWorkGroupLinkCollectionBase, global::Welririx.Core.Business.ILinkComponentCollection, global::Welririx.Core.Business.IComponentCollection, global::Welririx.Core.Business.IComponent, global::Welririx.Core.Business.INonValidateComponent, global::Welririx.Core.Business.IReadOnlyComponent, global::System.IDisposable, global::System.Xml.Serialization.IXmlSerializable, global::Welririx.Core.Business.ITransactable, global::Welririx.Core.Business.IStateManager, global::Welririx.Core.Data.Paging.IPager, global::System.Collections.ICollection, global::System.Collections.IEnumerable, global::System.ComponentModel.IListSource {
/// <summary>
/// Registers APPLWORKGROUPLINKKEY as the row key and the two group columns as its IDs. Each ID
/// column links to USEFILTERGRPKEY of USEFILTERGRP, so both ends of the link point at filter-group
/// rows.
/// </summary>
public ApplWorkGroupLinkCollectionBase() : base() {
m_sTableName = "USEAPPLWORKGRPLINK";
this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLWORKGROUPLINKKEY"));
this.IDColumns.Add(new DBRef(this.m_sTableName, "APPLWORKGRP"));
this.IDColumns.Add(new DBRef(this.m_sTableName, "WORKOCCFILTERGRP"));
this.ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
this.ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
	// Runs after the mappings are added and resets every column of the record, including the key,
	// to its null default.
	this.SetDefaultValues();
}
/// <summary>
/// Builds the same mapping as the default constructor, so any change to columns or linkages must be
/// made in both constructors.
/// </summary>
public ApplWorkGroupLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) {
m_sTableName = "USEAPPLWORKGRPLINK";
this.KeyColumns.Add(new DBRef(this.m_sTableName, "APPLWORKGROUPLINKKEY"));
this.IDColumns.Add(new DBRef(this.m_sTableName, "APPLWORKGRP"));
this.IDColumns.Add(new DBRef(this.m_sTableName, "WORKOCCFILTERGRP"));
this.ParentLinkages.Add(new DBParentLinkage("APPLWORKGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
this.ParentLinkages.Add(new DBParentLinkage("WORKOCCFILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
	this.SetDefaultValues();
}
#region Properties
/// <summary>
/// Full type name of ApplWorkGroupLink, given as the child moniker. Renaming that class needs this
/// string updated too, since nothing ties them together at compile time.
/// </summary>
protected override string   ChildMoniker {
	get {
		return "Welririx.CDR.Use.ApplWorkGroupLink";
	}
}
			public virtual int ApplWorkGroup {
				get
			{
				// Loads the stored row before reading when CanAutoLoad allows, so the value
				// returned is the loaded one rather than the default.
				if (CanAutoLoad("APPLWORKGRP")) {
					LoadByKey();
				}
				 return _applWorkGroupLinkBaseData.APPLWORKGRP;
				}
				set {
						if (CanAutoLoad("APPLWORKGRP")) {
							LoadByKey();
						}
						// Dirty marking, invalidation and the change event happen only when the
						// value differs, but the null flag and stored value are written on every
						// call.
						bool bDirty = false;
						if (_applWorkGroupLinkBaseData.APPLWORKGRP != value)
						{
							_applWorkGroupLinkBaseData.SetDirty("APPLWORKGRP");
							bDirty = true;
					// Invalidate the Entity
					IsValid = false;
					if (Component.IsEmptyValue(value)) {
						 ApplWorkGroupLinkKey = NullDefault.IntDefault ;  //Force dirty of the other key field
					}

				}
				// An empty value is stored as NullDefault.IntDefault and flagged null, so every
				// empty input ends up as the same stored default.
				if (Component.IsEmptyValue(value)) {
					_applWorkGroupLinkBaseData.SetNull("APPLWORKGRP");
					_applWorkGroupLinkBaseData.APPLWORKGRP = NullDefault.IntDefault ;
				} else {
					_applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
					_applWorkGroupLinkBaseData.APPLWORKGRP = value;
				}
				if (bDirty) {
					InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);
				}
				}
			}
			/// <summary>
			/// The link key has no auto-load step. Besides the dirty, null and change handling it
			/// shares with the group fields, changing it marks the record as not loaded and calls
			/// NotifyParent.
			/// </summary>
			public virtual int ApplWorkGroupLinkKey {
				get {
						return _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY;
				}
				set {
						bool bNotifyParent = false;
					bool bDirty = false;
					if (_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY != value)
					{
						_applWorkGroupLinkBaseData.SetDirty("APPLWORKGROUPLINKKEY");
						bDirty = true;
					// Invalidate the Entity
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;

				}
				if (Component.IsEmptyValue(value)) {
					_applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
					_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = NullDefault.IntDefault ;
				} else {
					_applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
					_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = value;
				}
				// NotifyParent runs before the change event, so the parent already has the new key
				// when listeners are told.
				if (bNotifyParent) {
					NotifyParent();
				}
				if (bDirty) {
					InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
				}
				}
			}
			/// <summary>
			/// Mirrors ApplWorkGroup for the WORKOCCFILTERGRP column: auto-load, compare, null
			/// handling and the key reset on an empty value all work the same way.
			/// </summary>
			public virtual int WorkOccGroup {
				get
			{
				if (CanAutoLoad("WORKOCCFILTERGRP")) {
					LoadByKey();
				}
				 return _applWorkGroupLinkBaseData.WORKOCCFILTERGRP;
				}
				set {
						if (CanAutoLoad("WORKOCCFILTERGRP")) {
							LoadByKey();
						}
						bool bDirty = false;
						if (_applWorkGroupLinkBaseData.WORKOCCFILTERGRP != value)
						{
							_applWorkGroupLinkBaseData.SetDirty("WORKOCCFILTERGRP");
							bDirty = true;
					// Invalidate the Entity
					IsValid = false;
					if (Component.IsEmptyValue(value)) {
						 ApplWorkGroupLinkKey = NullDefault.IntDefault ;  //Force dirty of the other key field
					}

				}
				if (Component.IsEmptyValue(value)) {
					_applWorkGroupLinkBaseData.SetNull("WORKOCCFILTERGRP");
					_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = NullDefault.IntDefault ;
				} else {
					_applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
					_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = value;
				}
				if (bDirty) {
					InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);
				}
				}
			}
public override string  SystemLicense {
	get {
		return "CDR Use";
	}
}
#endregion

#region Data Store

[ClientVisibility(ClientVisibility.VisibilityLevel.PRIVATE)]
	public override IComponentData UnderlyingDataStore {
	get {
		return this._applWorkGroupLinkBaseData as IComponentData ;
	}
}

/// <summary>
/// Reads a field by column name, matching case-insensitively because the name is upper-cased first,
/// so "applworkgrp" and "APPLWORKGRP" reach the same case. Names not listed here go to the base
/// class.
/// </summary>
public override object  GetDataValue(string name) {
	object oValue = null;
	switch (name.ToUpper())
	{
		// The key is returned without an auto-load, matching the key property getter.
		case "APPLWORKGROUPLINKKEY" :
			oValue = _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY ;
			break;
		case "APPLWORKGRP" :
			if (this.CanAutoLoad(name)) {
				this.LoadByKey();
			}

			oValue = _applWorkGroupLinkBaseData.APPLWORKGRP ;
			break;
		case "WORKOCCFILTERGRP" :
			if (this.CanAutoLoad(name)) {
				this.LoadByKey();
			}

			oValue = _applWorkGroupLinkBaseData.WORKOCCFILTERGRP ;
			break;
		default:
			oValue = base.GetDataValue(name);
			break;
	}
	return oValue;
}

    /// <summary>
    /// The static and instance routes both return the schema from ApplWorkGroupLinkBase, so the
    /// collection and the single record type share one schema.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable) {
		return ApplWorkGroupLinkBase.GetSchemaTable(out oTable);
	}

protected override Result  GetTheSchemaTable(out SchemaTable oTable) {
	oTable = null;
	return ApplWorkGroupLinkBase.GetSchemaTable(out oTable);
}

/// <summary>
/// Writes a field by column name with the same case-insensitive matching. A value whose runtime
/// type is not exactly int (such as a long 5, a string "5" or null) is rejected with result 28011,
/// and nothing is written.
/// </summary>
public override Result  SetDataValue(string name, object value) {
	Result result = Result.Success;

	switch (name.ToUpper())
	{
		case "APPLWORKGROUPLINKKEY":
			if (value is int) {

				// Unlike the property, this stores the int as given even when it is empty, and
				// sets the null flag afterwards. The dirty mark, invalidation, IsLoaded reset,
				// parent notice and change event happen only on a real change.
				if ((int)value != _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY) {
					_applWorkGroupLinkBaseData.SetDirty("APPLWORKGROUPLINKKEY");

					// Invalidate the business logic
					this.IsValid = false;
					this.IsLoaded = false;
					_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = (int)value;
					this.NotifyParent();

					base.InternalOnPropertyChanged("APPLWORKGROUPLINKKEY", _applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY);
				}
				if (Component.IsEmptyValue(value)) {
					_applWorkGroupLinkBaseData.SetNull("APPLWORKGROUPLINKKEY");
				} else {
					_applWorkGroupLinkBaseData.SetNotNull("APPLWORKGROUPLINKKEY");
				}
			}
			else {
				result = new Result(28011L,
										ResultSeverity.Error,
										base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
			}
			break;
		case "APPLWORKGRP":
			if (this.CanAutoLoad(name)) {
				this.LoadByKey();
			}
			if (value is int) {

				if ((int)value != _applWorkGroupLinkBaseData.APPLWORKGRP) {
					_applWorkGroupLinkBaseData.SetDirty("APPLWORKGRP");

					// Invalidate the business logic
					this.IsValid = false;
					_applWorkGroupLinkBaseData.APPLWORKGRP = (int)value;

					base.InternalOnPropertyChanged("APPLWORKGRP", _applWorkGroupLinkBaseData.APPLWORKGRP);

					if (Component.IsEmptyValue(value)) {
						// Re-enters SetDataValue through the key case, so emptying a group by name
						// clears the key with the same dirty, IsLoaded and NotifyParent steps.
						this.SetDataValue("APPLWORKGROUPLINKKEY", NullDefault.IntDefault );
					}
				}
				if (Component.IsEmptyValue(value)) {
					_applWorkGroupLinkBaseData.SetNull("APPLWORKGRP");
				} else {
					_applWorkGroupLinkBaseData.SetNotNull("APPLWORKGRP");
				}
			}
			else {
				result = new Result(28011L,
										ResultSeverity.Error,
										base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
			}
			break;
		case "WORKOCCFILTERGRP":
			if (this.CanAutoLoad(name)) {
				this.LoadByKey();
			}
			if (value is int) {

				if ((int)value != _applWorkGroupLinkBaseData.WORKOCCFILTERGRP) {
					_applWorkGroupLinkBaseData.SetDirty("WORKOCCFILTERGRP");

					// Invalidate the business logic
					this.IsValid = false;
					_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = (int)value;

					base.InternalOnPropertyChanged("WORKOCCFILTERGRP", _applWorkGroupLinkBaseData.WORKOCCFILTERGRP);

					if (Component.IsEmptyValue(value)) {
						this.SetDataValue("APPLWORKGROUPLINKKEY", NullDefault.IntDefault );
					}
				}
				if (Component.IsEmptyValue(value)) {
					_applWorkGroupLinkBaseData.SetNull("WORKOCCFILTERGRP");
				} else {
					_applWorkGroupLinkBaseData.SetNotNull("WORKOCCFILTERGRP");
				}
			}
			else {
				result = new Result(28011L,
										ResultSeverity.Error,
										base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
			}
			break;
		default:
			// Unknown names go to the base SetDataValue, and its result is returned unchanged.
			result = base.SetDataValue(name, value);
			break;
	}
	return result;
}

/// <summary>
/// Writes the record's fields directly, not through the properties, so none of the auto-load, key
/// reset or change-event steps above run before the base resets its own state.
/// </summary>
public override void  SetDefaultValues() {
	_applWorkGroupLinkBaseData.ADDBY = NullDefault.StringDefault ;
	_applWorkGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault ;
	// The key defaults to the null default, so a new record starts with an empty key.
	_applWorkGroupLinkBaseData.APPLWORKGROUPLINKKEY = NullDefault.IntDefault ;
	_applWorkGroupLinkBaseData.APPLWORKGRP = NullDefault.IntDefault ;
	_applWorkGroupLinkBaseData.MODBY = NullDefault.StringDefault ;
	_applWorkGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault ;
	_applWorkGroupLinkBaseData.WORKOCCFILTERGRP = NullDefault.IntDefault ;
	base.SetDefaultValues();
}

#endregion ///End Data Store

#region Business Logic

	/// <summary>
	/// Field initializers run before the base constructor, so this record already exists when
	/// either constructor adds mappings and calls SetDefaultValues.
	/// </summary>
	private ApplWorkGroupLinkBase.ApplWorkGroupLinkBaseData _applWorkGroupLinkBaseData = new ApplWorkGroupLinkBase.ApplWorkGroupLinkBaseData() ;

#endregion ///End Business Logic
}
}
