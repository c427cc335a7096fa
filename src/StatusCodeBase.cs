/*
 * Backs the status code component stored in table USESTATUSCODE. It keeps the row's columns in a
 * nested data object and exposes them by column name through GetDataValue and SetDataValue. Reads
 * and writes of every column except CODE first lazily load the row through CanAutoLoad and
 * LoadByKey. Writes mark the column dirty and raise a change notice. The AccessItem property ties
 * ACCESSID to a child access item component, which CheckChildrenInDatabase validates before
 * saving. The schema description is built once, cached in a static field and shared by all
 * instances.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.AccessControl;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Component "StatusCode" base implementation: the application statuses (table USESTATUSCODE).
	/// Each status code owns the access item the framework generated for it (ACCESSID).
	/// </summary>
	public abstract class StatusCodeBase : Welririx.Core.ComponentCode
	{
		#region ComponentData

		/// <summary>
		/// Column storage for one status code row; ACCESSID and SYSTEMLICENSE are declared here,
		/// while the other eight columns are the inherited fields reached through base.
		/// </summary>
		[Serializable]
		public class StatusCodeBaseData : ComponentCodeData<StatusCodeBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			/// <summary>
			/// The 10 passed to the base equals the number of column names GetColumnIndex maps
			/// (indices 0 to 9), so the two should be kept in step when a column is added.
			/// </summary>
			public StatusCodeBaseData() : base(10) {}

			public int ACCESSID;
			public string SYSTEMLICENSE;

			/// <summary>
			/// Maps a column name to its position, case-insensitively because the name is
			/// upper-cased first; for example "descript" becomes "DESCRIPT" and yields 4, and any
			/// unknown name yields -1.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
				switch (name.ToUpper())
				{
					case "ACCESSID":
						colIndex = 0;
						break;
					case "ADDBY":
						colIndex = 1;
						break;
					case "ADDDTTM":
						colIndex = 2;
						break;
					case "CODE":
						colIndex = 3;
						break;
					case "DESCRIPT":
						colIndex = 4;
						break;
					case "EFFDATE":
						colIndex = 5;
						break;
					case "EXPDATE":
						colIndex = 6;
						break;
					case "MODBY":
						colIndex = 7;
						break;
					case "MODDTTM":
						colIndex = 8;
						break;
					case "SYSTEMLICENSE":
						colIndex = 9;
						break;
				}
				return colIndex;
			}

			/// <summary>
			/// Copies all ten columns one by one, so a column added to the class is not copied
			/// until it is also added here.
			/// </summary>
			protected override void Copy(StatusCodeBaseData from, StatusCodeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SYSTEMLICENSE = from.SYSTEMLICENSE;
			}

			#region Implementation of IComponentCodeData
			/// <summary>
			/// These explicit interface members forward to the inherited fields, so framework code
			/// working through IComponentCodeData reads and writes the same storage as this class.
			/// </summary>
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM; }
				set { base.ADDDTTM = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
			{
				get { return base.ADDBY; }
				set { base.ADDBY = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
			{
				get { return base.MODBY; }
				set { base.MODBY = value; }
			}

			DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM; }
				set { base.MODDTTM = value; }
			}

			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE; }
				set { base.EFFDATE = value; }
			}

			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE; }
				set { base.EXPDATE = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.CODE
			{
				get { return base.CODE; }
				set { base.CODE = value; }
			}

			string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT; }
				set { base.DESCRIPT = value; }
			}

			#endregion
		}

		#endregion

		/// <summary>
		/// Schema cache shared by every instance; it is filled once by GetSchemaTable under
		/// m_SchemaTableSync.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Per-instance row data; the constructors hand this same object to the base as
		/// _componentCodeData, and UnderlyingDataStore returns it.
		/// </summary>
		private StatusCodeBaseData _statusCodeBaseData = new StatusCodeBaseData();

		#region Constructors

		/// <summary>
		/// Init receives the table name, common ID and the names of the code, description,
		/// effective and expiry columns; the data object is attached before SetDefaultValues so the
		/// reset writes into the store the base uses.
		/// </summary>
		public StatusCodeBase()
		{
			Init("USESTATUSCODE", "StatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = _statusCodeBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the same setup as the default constructor after the base has read the serialized
		/// state.
		/// </summary>
		public StatusCodeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			Init("USESTATUSCODE", "StatusCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = _statusCodeBaseData;
			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>The access item of this status code (ACCESSID).</summary>
		public virtual IAccessItem AccessItem
		{
			// Loads the row if allowed, replaces a null ACCESSID with 1 and then fetches the
			// child; a SuccessSetObject result pushes this row's ACCESSID onto the child, and any
			// other result that still returns a component pulls the child's AccessId back into
			// ACCESSID and raises a change; the return may be null.
			get
			{
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				Result childResult = null;
				IComponent theComponent = null;
				if (_statusCodeBaseData.ACCESSID == NullDefault.IntDefault)
				{
					// 1 is the same value the schema declares as the ACCESSID column default.
					_statusCodeBaseData.ACCESSID = 1;
					_statusCodeBaseData.SetNotNull("ACCESSID");
				}
				childResult = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref theComponent, true);
				if (childResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IAccessItemBase)theComponent).AccessId = _statusCodeBaseData.ACCESSID;
				}
				else if (theComponent != null)
				{
					_statusCodeBaseData.ACCESSID = ((IAccessItemBase)theComponent).AccessId;
					InternalOnPropertyChanged("ACCESSID", _statusCodeBaseData.ACCESSID);
				}
				return (IAccessItem)theComponent;
			}
			// Marks ACCESSID dirty only when the id really changes; for example, with ACCESSID 5
			// and a value whose AccessId is 0, the column is dirtied, the child is removed,
			// ACCESSID becomes 1 and the change notice carries 1.
			set
			{
				if (CanAutoLoad("ACCESSID")) LoadByKey();
				bool bNotify = false;
				if ((value == null && _statusCodeBaseData.ACCESSID != NullDefault.IntDefault)
					|| (value != null && _statusCodeBaseData.ACCESSID != ((IAccessItemBase)value).AccessId))
				{
					_statusCodeBaseData.SetDirty("ACCESSID");
					bNotify = true;
				}
				if (value == null || ((IAccessItemBase)value).AccessId == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_statusCodeBaseData.ACCESSID = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", (IComponent)value);
					_statusCodeBaseData.ACCESSID = ((IAccessItemBase)value).AccessId;
				}
				// Whichever branch ran, ACCESSID now holds a real id, so it is flagged not-null.
				_statusCodeBaseData.SetNotNull("ACCESSID");
				if (bNotify) InternalOnPropertyChanged("ACCESSID", _statusCodeBaseData.ACCESSID);
			}
		}

		/// <summary>
		/// Compares only the date parts against local today, and a null-default date counts as
		/// open-ended; an expiry of today still counts as effective, while an effective date of
		/// tomorrow does not.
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
		/// Fixed license name reported for every status code.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _statusCodeBaseData;
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Adds no checks of its own and returns the base result unchanged.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckAllRequired();

			return retVal;
		}

		/// <summary>
		/// Runs the base checks first, then checks the access item; each read of AccessItem runs
		/// its getter, which may load the row and fetch the child again.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result retVal = Result.Success;
			Result childResult = Result.Success;

			retVal = base.CheckChildrenInDatabase();
			if (AccessItem != null)
			{
				childResult = ((IComponent)AccessItem).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					// On failure, both a record-level error and the child's own result are
					// appended, so the caller sees why the child was rejected.
					retVal = retVal.Add(new Result(6830000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AccessItem")));
					retVal = retVal.Add(childResult);
				}
				else if (IsDirty("ACCESSID") && !((IComponent)AccessItem).IsEffective && ((IReadOnlyComponent)AccessItem).IsLoaded)
				{
					retVal = retVal.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AccessItem")));
				}
				else
				{
					// Assigning the property to itself runs the setter, which registers the child
					// with SetChild and copies its AccessId into ACCESSID.
					AccessItem = AccessItem;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Starts from the cached static schema and then adds the parent class columns, but only if
		/// fetching the schema succeeded.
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
		/// Each column except CODE is auto-loaded before being read; names not matched here, in any
		/// case, go to the base.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "ACCESSID":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _statusCodeBaseData.ACCESSID;
					break;
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _statusCodeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _statusCodeBaseData.ADDDTTM;
					break;
				// CODE, the primary key column, is returned as held and never triggers LoadByKey.
				case "CODE":
					retVal = _statusCodeBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _statusCodeBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _statusCodeBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _statusCodeBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _statusCodeBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _statusCodeBaseData.MODDTTM;
					break;
				case "SYSTEMLICENSE":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _statusCodeBaseData.SYSTEMLICENSE;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			}
			return retVal;
		}

		/// <summary>
		/// The same dictionary key is used for the check and the add, so repeated calls register
		/// the relation once. The relation links USESTATUSCODE.ACCESSID to ACCESSITEMS.ACCESSID.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USESTATUSCODE_ACCID1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_USESTATUSCODE_ACCID";
				relation.FromProdFamAndTable = "CDR.Use.USESTATUSCODE";
				relation.FromKey = "ACCESSID";
				relation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				relation.ToKey = "ACCESSID";
				relation.CommonID = "StatusCodes";
				oFKRelationships.Add("FK_USESTATUSCODE_ACCID1", relation);
			}
			return retVal;
		}

		/// <summary>
		/// Double-checked locking: the first caller builds the table inside the lock, and every
		/// later caller receives the same cached object; the result is Success on every path.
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

						oTable.Name = "USESTATUSCODE";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "StatusCode";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.StatusCode";
						oTable.TableType = TableType.Code;

						SchemaColumn column;

						// ACCESSID is the foreign key to the access item table, with a default of
						// 1 that matches what the AccessItem accessors store.
						column = new SchemaColumn();
						column.Name = "ACCESSID";
						column.CommonID = "AccessItem";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"1";
						column.HasCheckConstraint = false;
						column.FKey = "Core.AccessControl.ACCESSITEMS";
						column.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						column.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID", column);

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

						// CODE is the only primary key column, limited to 10 characters, and comes
						// first in both search orders.
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 10;
						column.UseSearchOrder = 1;
						column.ShowSearchOrder = 1;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", column);

						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 300;
						column.UseSearchOrder = 2;
						column.ShowSearchOrder = 2;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", column);

						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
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
						column.Name = "SYSTEMLICENSE";
						column.CommonID = "SystemLicense";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = @"";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("SYSTEMLICENSE", column);

						// The cache field is set only after every column has been added, so the
						// unlocked null test above sees either nothing or the full table.
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;

			return retVal;
		}

		/// <summary>
		/// Returns null for any argument; no child collection table is defined for status codes.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Each case auto-loads (except CODE), checks the boxed type, and on a mismatch returns an
		/// error result without touching the data; for example, "abc" passed for EXPDATE yields
		/// Component_ErrorInvalidValue.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ACCESSID":
					if (CanAutoLoad(name)) LoadByKey();
					// Only a boxed int passes, so a null or a long is reported as an invalid value
					// rather than converted.
					if (value is int)
					{
						if ((int)value != _statusCodeBaseData.ACCESSID)
						{
							_statusCodeBaseData.SetDirty("ACCESSID");
							_statusCodeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID", _statusCodeBaseData.ACCESSID);
						}
						// The null flag is recalculated even when the value was equal and no
						// change notice was raised.
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("ACCESSID");
						else
							_statusCodeBaseData.SetNotNull("ACCESSID");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _statusCodeBaseData.ADDBY)
						{
							_statusCodeBaseData.SetDirty("ADDBY");
							_statusCodeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _statusCodeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("ADDBY");
						else
							_statusCodeBaseData.SetNotNull("ADDBY");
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
						if ((DateTime)value != _statusCodeBaseData.ADDDTTM)
						{
							_statusCodeBaseData.SetDirty("ADDDTTM");
							_statusCodeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _statusCodeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("ADDDTTM");
						else
							_statusCodeBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				// A change of CODE also clears IsValid and IsLoaded and notifies the parent,
				// because the record must then be revalidated under its new key.
				case "CODE":
					if (value is string)
					{
						if ((string)value != _statusCodeBaseData.CODE)
						{
							_statusCodeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_statusCodeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _statusCodeBaseData.CODE);
						}
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("CODE");
						else
							_statusCodeBaseData.SetNotNull("CODE");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _statusCodeBaseData.DESCRIPT)
						{
							_statusCodeBaseData.SetDirty("DESCRIPT");
							_statusCodeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _statusCodeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("DESCRIPT");
						else
							_statusCodeBaseData.SetNotNull("DESCRIPT");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _statusCodeBaseData.EFFDATE)
						{
							_statusCodeBaseData.SetDirty("EFFDATE");
							_statusCodeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _statusCodeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("EFFDATE");
						else
							_statusCodeBaseData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _statusCodeBaseData.EXPDATE)
						{
							_statusCodeBaseData.SetDirty("EXPDATE");
							_statusCodeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _statusCodeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("EXPDATE");
						else
							_statusCodeBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _statusCodeBaseData.MODBY)
						{
							_statusCodeBaseData.SetDirty("MODBY");
							_statusCodeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _statusCodeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("MODBY");
						else
							_statusCodeBaseData.SetNotNull("MODBY");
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
						if ((DateTime)value != _statusCodeBaseData.MODDTTM)
						{
							_statusCodeBaseData.SetDirty("MODDTTM");
							_statusCodeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _statusCodeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("MODDTTM");
						else
							_statusCodeBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "SYSTEMLICENSE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _statusCodeBaseData.SYSTEMLICENSE)
						{
							_statusCodeBaseData.SetDirty("SYSTEMLICENSE");
							_statusCodeBaseData.SYSTEMLICENSE = (string)value;
							InternalOnPropertyChanged("SYSTEMLICENSE", _statusCodeBaseData.SYSTEMLICENSE);
						}
						if (IsEmptyValue(value))
							_statusCodeBaseData.SetNull("SYSTEMLICENSE");
						else
							_statusCodeBaseData.SetNotNull("SYSTEMLICENSE");
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				default:
					// Unmatched column names are left to the base, which decides the result.
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Resets all ten columns to their null defaults before the base reset; ACCESSID goes back
		/// to IntDefault, which the AccessItem getter later turns into 1.
		/// </summary>
		public override void SetDefaultValues()
		{
			_statusCodeBaseData.ACCESSID = NullDefault.IntDefault;
			_statusCodeBaseData.ADDBY = NullDefault.StringDefault;
			_statusCodeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusCodeBaseData.CODE = NullDefault.StringDefault;
			_statusCodeBaseData.DESCRIPT = NullDefault.StringDefault;
			_statusCodeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_statusCodeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_statusCodeBaseData.MODBY = NullDefault.StringDefault;
			_statusCodeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusCodeBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
