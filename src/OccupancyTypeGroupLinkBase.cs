/*
 * Represents one row of the USEOCCTYPEGRPLINK link table as a component whose six column values
 * live in a nested data object, and keeps that row's two key columns in step with the parent
 * components they point to. The constructors register both key columns and parent linkages, then
 * reset every column to its null sentinel. The FilterGroup and OccupancyType properties read and
 * write the stored key through child components obtained with GetChild and SetChild. GetDataValue
 * and SetDataValue give access by column name, and non-key columns may trigger LoadByKey first.
 * Validation runs through CheckAllRequired and CheckChildrenInDatabase. Schema metadata is built
 * once into a static cache shared by all instances.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Component "OccupancyTypeGroupLink" base implementation: links an occupancy type to a filter group
	/// (table USEOCCTYPEGRPLINK).
	/// </summary>
	public abstract class OccupancyTypeGroupLinkBase : LinkComponent
	{
		#region ComponentData

		/// <summary>
		/// Per-row column storage. Field order, the indices in GetColumnIndex and the columns added
		/// in GetSchemaTable all follow the same alphabetical order, so adding a column means
		/// changing all three places as well as the count passed to the base.
		/// </summary>
		[Serializable]
		public class OccupancyTypeGroupLinkBaseData : ComponentData<OccupancyTypeGroupLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int FILTERGRP;
			public string MODBY;
			public DateTime MODDTTM;
			public string OCCTYPE;

			/// <summary>
			/// The 6 passed to the base equals the number of column fields declared above.
			/// </summary>
			public OccupancyTypeGroupLinkBaseData() : base(6) {}

			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
				// Upper-casing the name makes the lookup case-insensitive: "filtergrp" gives 2 and
				// "OccType" gives 5. Any name not listed keeps the initial -1.
				switch (name.ToUpper())
				{
					case "ADDBY":
						colIndex = 0;
						break;
					case "ADDDTTM":
						colIndex = 1;
						break;
					case "FILTERGRP":
						colIndex = 2;
						break;
					case "MODBY":
						colIndex = 3;
						break;
					case "MODDTTM":
						colIndex = 4;
						break;
					case "OCCTYPE":
						colIndex = 5;
						break;
				}
				return colIndex;
			}

			/// <summary>
			/// Assigns every column field from one instance to the other. A column left out here
			/// would be lost whenever the base class copies data.
			/// </summary>
			protected override void Copy(OccupancyTypeGroupLinkBaseData from, OccupancyTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OCCTYPE = from.OCCTYPE;
			}
		}

		#endregion

		/// <summary>
		/// Shared by every instance and filled only once by GetSchemaTable. m_SchemaTableSync is
		/// the lock object that guards that first build.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Live column values for this instance. All the properties, GetDataValue and SetDataValue
		/// read and write this one object, and UnderlyingDataStore hands it out directly.
		/// </summary>
		private OccupancyTypeGroupLinkBaseData _occupancyTypeGroupLinkBaseData = new OccupancyTypeGroupLinkBaseData();

		#region Constructors

		/// <summary>
		/// Registers the table name and the two key columns in the order FILTERGRP then OCCTYPE,
		/// which matches the schema's primary key order. Each parent linkage pairs a local column
		/// with the parent's key column and table. SetDefaultValues runs last, so every column
		/// starts at its null sentinel.
		/// </summary>
		public OccupancyTypeGroupLinkBase()
		{
			m_sTableName = "USEOCCTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "USEOCCUPANCYTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization path. It repeats the parameterless constructor's registration after the
		/// base constructor has run, so any change to keys or linkages must be made in both
		/// constructors.
		/// </summary>
		public OccupancyTypeGroupLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEOCCTYPEGRPLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));
			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "USEOCCUPANCYTYPE"));
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>The filter group; part of the key (FILTERGRP).</summary>
		public virtual IFilterGroup FilterGroup
		{
			// Reading this property has side effects. A FILTERGRP still at the int null sentinel
			// is replaced by 1, the schema default, and marked not null before the child is
			// fetched. When GetChild reports SuccessSetObject, the link's key is pushed into the
			// child. Otherwise an existing child's key is copied back into FILTERGRP and a
			// property change is raised. The return value is null when GetChild yields no
			// component.
			get
			{
				Result childResult = null;
				IComponent theComponent = null;
				if (_occupancyTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_occupancyTypeGroupLinkBaseData.FILTERGRP = 1;
					_occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				childResult = GetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref theComponent, true);
				if (childResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IFilterGroupBase)theComponent).FilterGroupKey = _occupancyTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (theComponent != null)
				{
					_occupancyTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)theComponent).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP);
				}
				return (IFilterGroup)theComponent;
			}
			// The first block decides only whether anything changed. It compares the stored key
			// with the new group's key, or with the null sentinel when value is null. On a change
			// it marks the column dirty and clears IsValid and IsLoaded, so the row reloads under
			// its new key. Example: with FILTERGRP 5, assigning a group whose key is 0 counts as a
			// change, removes the child and stores 1.
			set
			{
				bool bNotifyParent = false;
				bool bNotify = false;
				if ((value == null && _occupancyTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault)
					|| (value != null && _occupancyTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				// A null group and a group with key 0 are treated alike: the child is dropped and
				// the key falls back to the schema default of 1.
				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.FilterGroup", "FilterGroup");
					_occupancyTypeGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup", (IComponent)value);
					_occupancyTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}
				// The key is always marked not null, even after a fallback to 1. Both
				// notifications fire only after the field holds its final value, with the parent
				// notified before property listeners.
				_occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				if (bNotifyParent) NotifyParent();
				if (bNotify) InternalOnPropertyChanged("FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP);
			}
		}

		/// <summary>The occupancy type; part of the key (OCCTYPE).</summary>
		public virtual IOccupancyType OccupancyType
		{
			// Mirrors the FilterGroup getter for the string key. A code still at the string null
			// sentinel becomes a single space, the schema default for OCCTYPE, before the child is
			// fetched. The child is then either given this code or, when it already exists,
			// supplies its code back.
			get
			{
				Result childResult = null;
				IComponent theComponent = null;
				if (_occupancyTypeGroupLinkBaseData.OCCTYPE == NullDefault.StringDefault)
				{
					_occupancyTypeGroupLinkBaseData.OCCTYPE = " ";
					_occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
				}
				childResult = GetChild("Welririx.CDR.Use.OccupancyType", "OccupancyType", ref theComponent, true);
				if (childResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IComponentCode)theComponent).Code = _occupancyTypeGroupLinkBaseData.OCCTYPE;
				}
				else if (theComponent != null)
				{
					_occupancyTypeGroupLinkBaseData.OCCTYPE = ((IComponentCode)theComponent).Code;
					InternalOnPropertyChanged("OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE);
				}
				return (IOccupancyType)theComponent;
			}
			// Change detection works as in the FilterGroup setter. A null value or an occupancy
			// type with an empty code removes the child and stores a single space. Any other value
			// attaches the child and stores its code.
			set
			{
				bool bNotifyParent = false;
				bool bNotify = false;
				if ((value == null && _occupancyTypeGroupLinkBaseData.OCCTYPE != NullDefault.StringDefault)
					|| (value != null && _occupancyTypeGroupLinkBaseData.OCCTYPE != ((IComponentCode)value).Code))
				{
					_occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
					bNotify = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.Use.OccupancyType", "OccupancyType");
					_occupancyTypeGroupLinkBaseData.OCCTYPE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.OccupancyType", "OccupancyType", (IComponent)value);
					_occupancyTypeGroupLinkBaseData.OCCTYPE = ((IComponentCode)value).Code;
				}
				_occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
				if (bNotifyParent) NotifyParent();
				if (bNotify) InternalOnPropertyChanged("OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE);
			}
		}

		/// <summary>
		/// Returns the fixed license name "CDR Use" for every instance.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		/// <summary>
		/// Returns the live data object rather than a copy. Fields written through it skip the
		/// dirty marking, null flags and notifications that the setters and SetDataValue perform.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _occupancyTypeGroupLinkBaseData;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Builds on the base result. For each parent in turn, an error is added when the parent is
		/// the null record, the key column is null, or the parent's own required-ID check failed.
		/// Any failing child result goes in before this component's required-field error. Reading
		/// each property can create the child and fill in a default key, as its getter shows.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckAllRequired();
			if (FilterGroup != null)
				childResult = ((IComponent)FilterGroup).CheckRequiredIDs();
			if (((IComponent)FilterGroup).IsNullRec || IsNull("FILTERGRP") || !childResult.IsSuccess)
			{
				retVal = retVal.Add(childResult);
				retVal = retVal.Add(new Result(4629000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FilterGroup", "OccupancyTypeGroupLink")));
			}
			if (OccupancyType != null)
				childResult = ((IComponent)OccupancyType).CheckRequiredIDs();
			if (((IComponent)OccupancyType).IsNullRec || IsNull("OCCTYPE") || !childResult.IsSuccess)
			{
				retVal = retVal.Add(childResult);
				retVal = retVal.Add(new Result(4629001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "OccupancyType", "OccupancyTypeGroupLink")));
			}

			return retVal;
		}

		/// <summary>
		/// For each non-null parent, three outcomes are possible. If the parent is not found in the
		/// database, an invalid-record error is added together with the parent's result. If it is
		/// found but the key was changed, and the loaded parent is not effective, a not-effective
		/// error is added. In every other case the property is reassigned.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckChildrenInDatabase();
			if (FilterGroup != null)
			{
				childResult = ((IComponent)FilterGroup).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					retVal = retVal.Add(new Result(4629002L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
					retVal = retVal.Add(childResult);
				}
				else if (IsDirty("FILTERGRP") && !((IComponent)FilterGroup).IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded)
				{
					retVal = retVal.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
				}
				else
				{
					// The self-assignment goes through the setter. It re-attaches the checked
					// child and copies its key. Because the key is unchanged, no dirty mark or
					// notification results.
					FilterGroup = FilterGroup;
				}
			}
			if (OccupancyType != null)
			{
				childResult = ((IComponent)OccupancyType).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					retVal = retVal.Add(new Result(4629003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "OccupancyType")));
					retVal = retVal.Add(childResult);
				}
				else if (IsDirty("OCCTYPE") && !((IComponent)OccupancyType).IsEffective && ((IReadOnlyComponent)OccupancyType).IsLoaded)
				{
					retVal = retVal.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "OccupancyType")));
				}
				else
				{
					// Same self-assignment as for FilterGroup: it re-attaches the verified
					// occupancy type and stores its code without marking OCCTYPE dirty.
					OccupancyType = OccupancyType;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Starts from the cached static table. Parent-class columns are appended only when that
		/// step succeeded, and the first failing result is returned unchanged.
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
		/// Key columns are returned straight from the store. The other four columns first call
		/// LoadByKey when CanAutoLoad allows it, so reading ADDBY on an unloaded row can fill the
		/// whole row from the key. Names not listed here go to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _occupancyTypeGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _occupancyTypeGroupLinkBaseData.ADDDTTM;
					break;
				case "FILTERGRP":
					retVal = _occupancyTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _occupancyTypeGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _occupancyTypeGroupLinkBaseData.MODDTTM;
					break;
				case "OCCTYPE":
					retVal = _occupancyTypeGroupLinkBaseData.OCCTYPE;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// Each relation is added only if its dictionary key is not already in the pool, so calling
		/// this again on the same pool adds nothing new. The dictionary keys end in "1", while the
		/// relation names stored inside do not.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_OCCTYPEGRP_FILTERGRP1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_OCCTYPEGRP_FILTERGRP";
				relation.FromProdFamAndTable = "CDR.Use.USEOCCTYPEGRPLINK";
				relation.FromKey = "FILTERGRP";
				relation.ToProdFamAndTable = "CDR.Use.USEFILTERGRP";
				relation.ToKey = "USEFILTERGRPKEY";
				relation.CommonID = "OccupancyTypeLinks";
				oFKRelationships.Add("FK_OCCTYPEGRP_FILTERGRP1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_OCCTYPEGRP_OCCTYPE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_OCCTYPEGRP_OCCTYPE";
				relation.FromProdFamAndTable = "CDR.Use.USEOCCTYPEGRPLINK";
				relation.FromKey = "OCCTYPE";
				relation.ToProdFamAndTable = "CDR.Use.USEOCCUPANCYTYPE";
				relation.ToKey = "CODE";
				relation.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_OCCTYPEGRP_OCCTYPE1", relation);
			}
			return retVal;
		}

		/// <summary>
		/// Uses double-checked locking. The outer test skips the lock once the cache exists. The
		/// inner test stops a second thread from rebuilding the table after it has waited on the
		/// lock. The static field is assigned only after every column has been added.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result retVal = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "USEOCCTYPEGRPLINK";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "OccupancyTypeGroupLink";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.OccupancyTypeGroupLink";
						oTable.TableType = TableType.Link;

						SchemaColumn column;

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
						column.DefaultValue = @"GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						// FILTERGRP defaults to 1 and is a primary-key column that refers to
						// USEFILTERGRPKEY in USEFILTERGRP. The FilterGroup property falls back to
						// that same 1.
						column = new SchemaColumn();
						column.Name = "FILTERGRP";
						column.CommonID = "FilterGroup";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"1";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Use.USEFILTERGRP";
						column.FKeyAsCommonID = "CDR.Use.FilterGroup";
						column.FKeyColName = "USEFILTERGRPKEY";
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", column);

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

						// OCCTYPE is limited to 10 characters and defaults to a single space,
						// which is also the fallback used by the OccupancyType property. It is the
						// second primary-key column and refers to CODE in USEOCCUPANCYTYPE.
						column = new SchemaColumn();
						column.Name = "OCCTYPE";
						column.CommonID = "OccupancyType";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @" ";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Use.USEOCCUPANCYTYPE";
						column.FKeyAsCommonID = "CDR.Use.OccupancyType";
						column.FKeyColName = "CODE";
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("OCCTYPE");
						oTable.Columns.Add("OCCTYPE", column);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return retVal;
		}

		/// <summary>
		/// Returns null for every foreign-key id passed in.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Each case works the same way. Non-key columns may auto-load first, so the new value is
		/// compared with the loaded row's value. The runtime type must match exactly, so a boxed
		/// long given for FILTERGRP, or null for any column, returns an invalid-value error naming
		/// the expected type. Dirty marking and the change notification happen only when the value
		/// differs, but the null flag is always recomputed with IsEmptyValue.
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
						if ((string)value != _occupancyTypeGroupLinkBaseData.ADDBY)
						{
							_occupancyTypeGroupLinkBaseData.SetDirty("ADDBY");
							_occupancyTypeGroupLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _occupancyTypeGroupLinkBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_occupancyTypeGroupLinkBaseData.SetNull("ADDBY");
						else
							_occupancyTypeGroupLinkBaseData.SetNotNull("ADDBY");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _occupancyTypeGroupLinkBaseData.ADDDTTM)
						{
							_occupancyTypeGroupLinkBaseData.SetDirty("ADDDTTM");
							_occupancyTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _occupancyTypeGroupLinkBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_occupancyTypeGroupLinkBaseData.SetNull("ADDDTTM");
						else
							_occupancyTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// Unlike the other columns, key columns skip auto-load. On a change they also
				// clear IsValid and IsLoaded and notify the parent, as the FilterGroup setter
				// does, but no child component is added or removed here.
				case "FILTERGRP":
					if (value is int)
					{
						if ((int)value != _occupancyTypeGroupLinkBaseData.FILTERGRP)
						{
							_occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_occupancyTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _occupancyTypeGroupLinkBaseData.FILTERGRP);
						}
						if (IsEmptyValue(value))
							_occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
						else
							_occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _occupancyTypeGroupLinkBaseData.MODBY)
						{
							_occupancyTypeGroupLinkBaseData.SetDirty("MODBY");
							_occupancyTypeGroupLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _occupancyTypeGroupLinkBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_occupancyTypeGroupLinkBaseData.SetNull("MODBY");
						else
							_occupancyTypeGroupLinkBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _occupancyTypeGroupLinkBaseData.MODDTTM)
						{
							_occupancyTypeGroupLinkBaseData.SetDirty("MODDTTM");
							_occupancyTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _occupancyTypeGroupLinkBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_occupancyTypeGroupLinkBaseData.SetNull("MODDTTM");
						else
							_occupancyTypeGroupLinkBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// Handles OCCTYPE like FILTERGRP but for a string. An empty string counts as a
				// change if it differs and is then flagged null by IsEmptyValue. It does not fall
				// back to a single space as the property setter does.
				case "OCCTYPE":
					if (value is string)
					{
						if ((string)value != _occupancyTypeGroupLinkBaseData.OCCTYPE)
						{
							_occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
							IsValid = false;
							IsLoaded = false;
							_occupancyTypeGroupLinkBaseData.OCCTYPE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("OCCTYPE", _occupancyTypeGroupLinkBaseData.OCCTYPE);
						}
						if (IsEmptyValue(value))
							_occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
						else
							_occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Puts every column back to its type's null sentinel before the base resets its own state.
		/// The property getters test the two key columns against these sentinels to decide when to
		/// put in their defaults of 1 and a single space.
		/// </summary>
		public override void SetDefaultValues()
		{
			_occupancyTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_occupancyTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_occupancyTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_occupancyTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
