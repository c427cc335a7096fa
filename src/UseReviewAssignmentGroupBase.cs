/*
 * Maps one row of the USERVWASSGNGRP table onto a component. Both the typed properties and the
 * name-keyed GetDataValue/SetDataValue pair read and write one nested data object, marking columns
 * dirty or null and raising change notifications. Every column read except the key first lets
 * CanAutoLoad decide whether to call LoadByKey, so values can be fetched lazily once a key is set.
 * Changing the key clears IsValid and IsLoaded and notifies the parent, and clearing the group
 * name through its property also clears the key. GetSchemaTable builds the column metadata once
 * under a lock and caches it in a static field shared by all instances, and CheckAllRequired uses
 * the null flags to require a group name always and a key once the row is not new.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR.Use;

namespace Welririx.CDR.Data.BusinessData
{
	/// <summary>
	/// Component "UseReviewAssignmentGroup" base implementation: the groups reviews are auto-assigned by
	/// (table USERVWASSGNGRP); the object model and property say where the assignment area is read.
	/// </summary>
	public abstract class UseReviewAssignmentGroupBase : Component, IUseReviewAssignmentGroupBase
	{
		#region ComponentData

		/// <summary>
		/// Column storage for one row. The ten public fields hold the values, and the ComponentData
		/// base, sized for ten columns, receives the SetDirty, SetNull and SetNotNull calls made by
		/// the outer class.
		/// </summary>
		[Serializable]
		public class UseReviewAssignmentGroupBaseData : ComponentData<UseReviewAssignmentGroupBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSGNGROUP;
			public int ASSGNGRPKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string OBJMODEL;
			public string PROPERTY;

			/// <summary>
			/// The count given to the base must match the ten fields and the indexes 0 to 9 from
			/// GetColumnIndex, so adding a column means changing all three, plus Copy.
			/// </summary>
			public UseReviewAssignmentGroupBaseData() : base(10) {}

			/// <summary>
			/// Maps a column name to its position in field declaration order. The name is
			/// upper-cased first, so the match ignores case and "effdate" gives 4. Any unknown name
			/// gives -1, and a null name throws on ToUpper.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						colIndex = 0;
						break;
					case "ADDDTTM":
						colIndex = 1;
						break;
					case "ASSGNGROUP":
						colIndex = 2;
						break;
					case "ASSGNGRPKEY":
						colIndex = 3;
						break;
					case "EFFDATE":
						colIndex = 4;
						break;
					case "EXPDATE":
						colIndex = 5;
						break;
					case "MODBY":
						colIndex = 6;
						break;
					case "MODDTTM":
						colIndex = 7;
						break;
					case "OBJMODEL":
						colIndex = 8;
						break;
					case "PROPERTY":
						colIndex = 9;
						break;
				}
				return colIndex;
			}

			/// <summary>
			/// Copies the ten column values field by field from one data object to another. Dirty
			/// and null flags are not assigned here.
			/// </summary>
			protected override void Copy(UseReviewAssignmentGroupBaseData from, UseReviewAssignmentGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNGRPKEY = from.ASSGNGRPKEY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OBJMODEL = from.OBJMODEL;
				to.PROPERTY = from.PROPERTY;
			}
		}

		#endregion

		/// <summary>
		/// Built by GetSchemaTable on first use, then shared by every instance because it is
		/// static.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		/// <summary>
		/// Lock object that guards the first build of m_SchemaTable.
		/// </summary>
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// The live row for this instance. All properties, GetDataValue, SetDataValue and
		/// SetDefaultValues work on this object, and UnderlyingDataStore hands out this same
		/// reference.
		/// </summary>
		private UseReviewAssignmentGroupBaseData _useReviewAssignmentGroupBaseData = new UseReviewAssignmentGroupBaseData();

		#region Constructors

		/// <summary>
		/// Registers ASSGNGRPKEY as the key column and ASSGNGROUP as the identifying column, then
		/// SetDefaultValues puts every field at its NullDefault value.
		/// </summary>
		public UseReviewAssignmentGroupBase()
		{
			m_sTableName = "USERVWASSGNGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor. After base(info, context) runs, it repeats the setup of the
		/// default constructor, so it also ends by calling SetDefaultValues on the ten fields.
		/// </summary>
		public UseReviewAssignmentGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "USERVWASSGNGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>Name of the assignment group; identifies it (ASSGNGROUP).</summary>
		public virtual string AssignmentGroup
		{
			// Gives CanAutoLoad the chance to fill the row through LoadByKey before the stored
			// name is returned.
			get
			{
				if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
				return _useReviewAssignmentGroupBaseData.ASSGNGROUP;
			}
			// Only a real change marks the column dirty, clears IsValid and raises the change
			// event. An empty value is recorded as null and stored as the string NullDefault.
			set
			{
				if (CanAutoLoad("ASSGNGROUP")) LoadByKey();
				bool bNotify = false;
				if (_useReviewAssignmentGroupBaseData.ASSGNGROUP != value)
				{
					_useReviewAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
					bNotify = true;
					IsValid = false;
					// Clearing the name also clears the key through the AssignmentGroupKey setter.
					// That setter notifies the parent and fires the key's change event before this
					// setter raises its own.
					if (IsEmptyValue(value))
						AssignmentGroupKey = NullDefault.IntDefault;
				}
				// This runs even when the value is unchanged, so the null flag is refreshed on
				// every set.
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentGroupBaseData.SetNull("ASSGNGROUP");
					_useReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
				}
				else
				{
					_useReviewAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
					_useReviewAssignmentGroupBaseData.ASSGNGROUP = value;
				}
				if (bNotify) InternalOnPropertyChanged("ASSGNGROUP", _useReviewAssignmentGroupBaseData.ASSGNGROUP);
			}
		}

		/// <summary>The row's system key (ASSGNGRPKEY).</summary>
		public virtual int AssignmentGroupKey
		{
			// Unlike the other getters, this one never calls LoadByKey, so reading the key cannot
			// trigger a load.
			get
			{
				return _useReviewAssignmentGroupBaseData.ASSGNGRPKEY;
			}
			// A changed key marks the column dirty and clears IsValid and IsLoaded, so data held
			// for the old key no longer counts as loaded. The parent is told only after the new
			// value is stored, and then the change event fires.
			set
			{
				bool bNotifyParent = false;
				bool bNotify = false;
				if (_useReviewAssignmentGroupBaseData.ASSGNGRPKEY != value)
				{
					_useReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				// An empty key, as judged by IsEmptyValue, is flagged null and stored as
				// NullDefault.IntDefault.
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					_useReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_useReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					_useReviewAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}
				if (bNotifyParent) NotifyParent();
				if (bNotify) InternalOnPropertyChanged("ASSGNGRPKEY", _useReviewAssignmentGroupBaseData.ASSGNGRPKEY);
			}
		}

		/// <summary>First day the group applies (EFFDATE).</summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _useReviewAssignmentGroupBaseData.EFFDATE;
			}
			// Unlike the group and key setters, a date change leaves IsValid alone; only the dirty
			// flag, the null flag and the change event are updated.
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				bool bNotify = false;
				if (_useReviewAssignmentGroupBaseData.EFFDATE != value)
				{
					_useReviewAssignmentGroupBaseData.SetDirty("EFFDATE");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentGroupBaseData.SetNull("EFFDATE");
					_useReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_useReviewAssignmentGroupBaseData.SetNotNull("EFFDATE");
					_useReviewAssignmentGroupBaseData.EFFDATE = value;
				}
				if (bNotify) InternalOnPropertyChanged("EFFDATE", _useReviewAssignmentGroupBaseData.EFFDATE);
			}
		}

		/// <summary>Last day the group applies (EXPDATE).</summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _useReviewAssignmentGroupBaseData.EXPDATE;
			}
			// Follows the same rules as EffectiveDate. An empty date becomes
			// NullDefault.DateTimeDefault, which IsEffective reads as having no expiry.
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				bool bNotify = false;
				if (_useReviewAssignmentGroupBaseData.EXPDATE != value)
				{
					_useReviewAssignmentGroupBaseData.SetDirty("EXPDATE");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentGroupBaseData.SetNull("EXPDATE");
					_useReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_useReviewAssignmentGroupBaseData.SetNotNull("EXPDATE");
					_useReviewAssignmentGroupBaseData.EXPDATE = value;
				}
				if (bNotify) InternalOnPropertyChanged("EXPDATE", _useReviewAssignmentGroupBaseData.EXPDATE);
			}
		}

		/// <summary>The class whose items the group assigns (OBJMODEL).</summary>
		public virtual string ObjectModel
		{
			get
			{
				if (CanAutoLoad("OBJMODEL")) LoadByKey();
				return _useReviewAssignmentGroupBaseData.OBJMODEL;
			}
			// An empty value is flagged null and stored as NullDefault.StringDefault. A change
			// here does not touch IsValid or the key.
			set
			{
				if (CanAutoLoad("OBJMODEL")) LoadByKey();
				bool bNotify = false;
				if (_useReviewAssignmentGroupBaseData.OBJMODEL != value)
				{
					_useReviewAssignmentGroupBaseData.SetDirty("OBJMODEL");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentGroupBaseData.SetNull("OBJMODEL");
					_useReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
				}
				else
				{
					_useReviewAssignmentGroupBaseData.SetNotNull("OBJMODEL");
					_useReviewAssignmentGroupBaseData.OBJMODEL = value;
				}
				if (bNotify) InternalOnPropertyChanged("OBJMODEL", _useReviewAssignmentGroupBaseData.OBJMODEL);
			}
		}

		/// <summary>The property whose value picks the assignment area (PROPERTY).</summary>
		public virtual string Property
		{
			get
			{
				if (CanAutoLoad("PROPERTY")) LoadByKey();
				return _useReviewAssignmentGroupBaseData.PROPERTY;
			}
			// Follows the same pattern as ObjectModel. The schema gives both columns a length of
			// 255.
			set
			{
				if (CanAutoLoad("PROPERTY")) LoadByKey();
				bool bNotify = false;
				if (_useReviewAssignmentGroupBaseData.PROPERTY != value)
				{
					_useReviewAssignmentGroupBaseData.SetDirty("PROPERTY");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentGroupBaseData.SetNull("PROPERTY");
					_useReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
				}
				else
				{
					_useReviewAssignmentGroupBaseData.SetNotNull("PROPERTY");
					_useReviewAssignmentGroupBaseData.PROPERTY = value;
				}
				if (bNotify) InternalOnPropertyChanged("PROPERTY", _useReviewAssignmentGroupBaseData.PROPERTY);
			}
		}

		/// <summary>
		/// True when today falls between the effective and expiry dates. Both bounds are inclusive
		/// and compared by date only, and a NullDefault date means that side has no bound. For
		/// example, an expiry of today with an effective date of yesterday gives true, an effective
		/// date of tomorrow gives false, and an expiry of yesterday gives false whatever the
		/// effective date. Reading either date can trigger LoadByKey.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date))
					return EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date;
				return false;
			}
		}

		/// <summary>
		/// Fixed license name reported for this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		/// <summary>
		/// Marked Internal for client visibility. It returns the live data object itself, so writes
		/// to its fields do not pass through the setters above and so bypass their flags and
		/// events.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _useReviewAssignmentGroupBaseData;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Adds two checks to the base checks. A null group name is always an error, but a null key
		/// is an error only when the component is not New, so a New row passes without one. Each
		/// failure appends its own Result with its own code and a localized message naming the
		/// property and component, so both errors can be reported together.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckAllRequired();
			if (IsNull("ASSGNGROUP"))
				retVal = retVal.Add(new Result(4226000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentGroup", "UseReviewAssignmentGroup")));
			if (IsNull("ASSGNGRPKEY") && ComponentStatus != ComponentProcessStatus.New)
				retVal = retVal.Add(new Result(4226001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentGroupKey", "UseReviewAssignmentGroup")));

			return retVal;
		}

		/// <summary>
		/// Adds no child checks of its own and returns whatever the base returns.
		/// GetTableNameOfChildCollection and GetFKRelationships likewise contribute nothing.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckChildrenInDatabase();

			return retVal;
		}

		/// <summary>
		/// Fetches the shared schema and, only if that succeeded, appends the parent-class columns
		/// through AppendParentClassColumnsToSchema. GetSchemaTable as written always returns
		/// Success, so the append always runs, and a failure from it is returned unchanged.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;
			oTable = null;

			retVal = GetSchemaTable(out oTable);
			if (retVal.IsSuccess)
				retVal = AppendParentClassColumnsToSchema(ref oTable);

			return retVal;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Name-keyed read used by generic code. The name is matched without regard to case, every
		/// column but ASSGNGRPKEY may trigger LoadByKey first, value types come back boxed, and an
		/// unknown name is passed to the base.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useReviewAssignmentGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useReviewAssignmentGroupBaseData.ADDDTTM;
					break;
				case "ASSGNGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useReviewAssignmentGroupBaseData.ASSGNGROUP;
					break;
				// The key is returned without a load, matching the AssignmentGroupKey getter.
				case "ASSGNGRPKEY":
					retVal = _useReviewAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useReviewAssignmentGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useReviewAssignmentGroupBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useReviewAssignmentGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useReviewAssignmentGroupBaseData.MODDTTM;
					break;
				case "OBJMODEL":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useReviewAssignmentGroupBaseData.OBJMODEL;
					break;
				case "PROPERTY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _useReviewAssignmentGroupBaseData.PROPERTY;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Reports no foreign-key relationships. The pool passed in is left as it was, and Success
		/// is returned.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			return retVal;
		}

		/// <summary>
		/// Builds the table metadata on the first call and caches it, so later calls return the
		/// cached object at once.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;

			// Checked outside the lock for the common case and again inside it, so two threads
			// that both saw null still build only one table.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "USERVWASSGNGRP";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "UseReviewAssignmentGroup";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.UseReviewAssignmentGroup";
						oTable.TableType = TableType.Table;

						SchemaColumn column;

						// Columns are added in the same order as the data fields, and each entry
						// is keyed by its column name.
						column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);

						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						// The added-time column defaults to the GETDATE() expression, while every
						// other column here defaults to an empty string.
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = "ASSGNGROUP";
						column.CommonID = "AssignmentGroup";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						// The group name is the table's unique column and ranks first in both
						// search orders, which fits its role as the ID column set in the
						// constructors.
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentGroup");
						oTable.Columns.Add("ASSGNGROUP", column);

						column = new SchemaColumn();
						column.Name = "ASSGNGRPKEY";
						column.CommonID = "AssignmentGroupKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						// The key column is the primary key and names a separate reference table
						// in RefTable.
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_USERVWASSGNGRP";
						oTable.PrimaryKeyColl.Add("ASSGNGRPKEY");
						oTable.Columns.Add("ASSGNGRPKEY", column);

						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						// The two dates are shown third and fourth in search display, while their
						// UseSearchOrder stays 0.
						column.ShowSearchOrder = 3;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", column);

						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 4;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", column);

						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);

						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);

						column = new SchemaColumn();
						column.Name = "OBJMODEL";
						column.CommonID = "ObjectModel";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 255;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("OBJMODEL", column);

						column = new SchemaColumn();
						column.Name = "PROPERTY";
						column.CommonID = "Property";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 255;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("PROPERTY", column);

						// Assigned only after all columns are added, so the cached table is
						// complete when it is stored.
						m_SchemaTable = oTable;
					}
				}
			}
			// The first caller and every later caller receive the same shared instance.
			oTable = m_SchemaTable;

			return retVal;
		}

		/// <summary>
		/// Always returns null, since no foreign key here maps to a child collection.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Name-keyed write. The value must already have the column's exact type; otherwise an
		/// invalid-value Result is returned and nothing is stored, and a null value fails the type
		/// check too. Unlike the typed setters, an empty value is stored as given rather than
		/// replaced by a NullDefault value, and only the null flag records it. ADDBY, ADDDTTM,
		/// MODBY and MODDTTM have no typed property, so this is where they are set.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _useReviewAssignmentGroupBaseData.ADDBY)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("ADDBY");
							_useReviewAssignmentGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _useReviewAssignmentGroupBaseData.ADDBY);
						}
						// The null flag is updated even when the value equals the one already
						// stored.
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("ADDBY");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("ADDBY");
					}
					else
					{
						// The message carries the column name, the expected type name and the
						// rejected value as text.
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _useReviewAssignmentGroupBaseData.ADDDTTM)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("ADDDTTM");
							_useReviewAssignmentGroupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _useReviewAssignmentGroupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("ADDDTTM");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// Setting the group name here neither clears IsValid nor clears the key, unlike
				// the AssignmentGroup setter.
				case "ASSGNGROUP":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _useReviewAssignmentGroupBaseData.ASSGNGROUP)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
							_useReviewAssignmentGroupBaseData.ASSGNGROUP = (string)value;
							InternalOnPropertyChanged("ASSGNGROUP", _useReviewAssignmentGroupBaseData.ASSGNGROUP);
						}
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("ASSGNGROUP");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				// No LoadByKey is done here. The value must be a boxed int exactly, so a long or a
				// string of digits is rejected.
				case "ASSGNGRPKEY":
					if (value is int)
					{
						// A change clears IsValid and IsLoaded and stores the value before
						// NotifyParent runs, matching the AssignmentGroupKey setter.
						if ((int)value != _useReviewAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_useReviewAssignmentGroupBaseData.ASSGNGRPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNGRPKEY", _useReviewAssignmentGroupBaseData.ASSGNGRPKEY);
						}
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _useReviewAssignmentGroupBaseData.EFFDATE)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("EFFDATE");
							_useReviewAssignmentGroupBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _useReviewAssignmentGroupBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("EFFDATE");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("EFFDATE");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _useReviewAssignmentGroupBaseData.EXPDATE)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("EXPDATE");
							_useReviewAssignmentGroupBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _useReviewAssignmentGroupBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("EXPDATE");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("EXPDATE");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _useReviewAssignmentGroupBaseData.MODBY)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("MODBY");
							_useReviewAssignmentGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _useReviewAssignmentGroupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("MODBY");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("MODBY");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _useReviewAssignmentGroupBaseData.MODDTTM)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("MODDTTM");
							_useReviewAssignmentGroupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _useReviewAssignmentGroupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("MODDTTM");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "OBJMODEL":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _useReviewAssignmentGroupBaseData.OBJMODEL)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("OBJMODEL");
							_useReviewAssignmentGroupBaseData.OBJMODEL = (string)value;
							InternalOnPropertyChanged("OBJMODEL", _useReviewAssignmentGroupBaseData.OBJMODEL);
						}
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("OBJMODEL");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("OBJMODEL");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "PROPERTY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _useReviewAssignmentGroupBaseData.PROPERTY)
						{
							_useReviewAssignmentGroupBaseData.SetDirty("PROPERTY");
							_useReviewAssignmentGroupBaseData.PROPERTY = (string)value;
							InternalOnPropertyChanged("PROPERTY", _useReviewAssignmentGroupBaseData.PROPERTY);
						}
						if (IsEmptyValue(value))
							_useReviewAssignmentGroupBaseData.SetNull("PROPERTY");
						else
							_useReviewAssignmentGroupBaseData.SetNotNull("PROPERTY");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				// Unknown names go to the base, which decides the result.
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Resets every column field to its NullDefault value and then lets the base reset its own
		/// state. This method does not call SetNull or SetDirty, and both constructors call it as
		/// their last step.
		/// </summary>
		public override void SetDefaultValues()
		{
			_useReviewAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			_useReviewAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_useReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			_useReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			_useReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_useReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_useReviewAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			_useReviewAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_useReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			_useReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		/// <summary>The business model this component is registered under: its CommonID in the schema.</summary>
		protected const string BusinessModelID = "UseReviewAssignmentGroup";

		/// <summary>The product family of this component.</summary>
		protected static class SystemInfo
		{
			/// <summary>
			/// Same string as the ProductFamily set in GetSchemaTable. The two are written
			/// separately, so both must change together.
			/// </summary>
			public const string PROD = "CDR.Use";
		}

		/// <summary>Result codes of this component.</summary>
		protected static class CDRError
		{
			/// <summary>The valid assignment groups could not be loaded.</summary>
			public const long USE_LOAD_ASSIGNMENTGROUP_ERROR = 4226999L;
		}

		#endregion
	}
}
