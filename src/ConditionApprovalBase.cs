/*
 * Maps one row of the USECONDAPPROVAL code table onto a component object with eight columns:
 * ADDBY, ADDDTTM, CODE, DESCRIPT, EFFDATE, EXPDATE, MODBY and MODDTTM. Both constructors register
 * the table and column names with the base, point the inherited _componentCodeData at this class's
 * own data object, and then write default values. GetDataValue and SetDataValue route column names
 * to fields of that data object, and any other name goes to the base. GetSchemaTable builds the
 * column metadata once per process and caches it in a static field, and GetTheSchemaTable adds the
 * parent class's columns to it.
 */
namespace Welririx.CDR.Use
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

    /// <summary>
    /// Abstract base for ConditionApproval that holds the column-specific code. Its values live in
    /// a nested ConditionApprovalBaseData instance rather than in fields of the component itself.
    /// </summary>
    public abstract class ConditionApprovalBase : ComponentCode, IComponentCode
    {


        /// <summary>
        /// Init receives the table name, the common id and the names of the code, description,
        /// effective-date and expiry-date columns, in that order.
        /// </summary>
        public ConditionApprovalBase()
        {
            base.Init("USECONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            // The inherited _componentCodeData and _conditionApprovalBaseData must name the same
            // object before SetDefaultValues runs, so that writes made here and writes made
            // through the base land in one place.
            _componentCodeData = _conditionApprovalBaseData;
            SetDefaultValues();
        }


        /// <summary>
        /// Runs the same three steps as the parameterless constructor, in the same order, after the
        /// base has read the serialization info.
        /// </summary>
        public ConditionApprovalBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            base.Init("USECONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _conditionApprovalBaseData;
            SetDefaultValues();
        }


		#region Data Property

		/// <summary>
		/// Exposes the same data object that the constructors stored in _componentCodeData, typed
		/// as IComponentData.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VISIBLE)]

		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _conditionApprovalBaseData as IComponentData;
			}
		}

		#endregion

		#region Status/State Management

        /// <summary>
        /// Treats an unset date, one equal to NullDefault.DateTimeDefault, as open-ended. A freshly
        /// defaulted object therefore counts as effective.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                // Only the date parts are compared, so an expiry on today's date and an effective
                // date of today both still pass. An effective date of tomorrow fails the inner
                // test and the property returns false.
                if ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= System.DateTime.Now.Date))
                {
                    if ((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= System.DateTime.Now.Date))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

		#endregion

		#region SystemLicense

		/// <summary>
		/// A fixed license name, the same for every instance.
		/// </summary>
		public override string SystemLicense { get { return "CDR Use"; } }

		#endregion

		#region Validation Routines

		/// <summary>
		/// Adds no required-field rule of its own, so the result is whatever the base check
		/// returns.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result all = Result.Success;
			Result result = Result.Success;

			#region Check required rules

			all = base.CheckAllRequired();
			
			#endregion

			return all;
		}

		#region Check related objects routines

		/// <summary>
		/// Adds no child-table check, because this table declares no child collections (see
		/// GetTableNameOfChildCollection).
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result all = Result.Success;
			Result result = Result.Success;

			all = base.CheckChildrenInDatabase();
			
			return all;
		}

		#endregion

		#endregion

		#region GetDataValue

        /// <summary>
        /// Returns the boxed field value for one of the eight known column names. Names are matched
        /// case-insensitively, so "code" and "CODE" reach the same case.
        /// </summary>
        public override object GetDataValue(string name)
        {
            object ret = null;

            // The name must not be null, because ToUpper is called on it directly.
            switch(name.ToUpper())
            {
                case "ADDBY":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _conditionApprovalBaseData.ADDBY;
				break;
                case "ADDDTTM":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _conditionApprovalBaseData.ADDDTTM;
				break;
                // CODE is the key, so it is read without the CanAutoLoad/LoadByKey step that the
                // other seven columns go through.
                case "CODE":
                ret = _conditionApprovalBaseData.CODE;
				break;
                case "DESCRIPT":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _conditionApprovalBaseData.DESCRIPT;
				break;
                case "EFFDATE":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _conditionApprovalBaseData.EFFDATE;
				break;
                case "EXPDATE":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _conditionApprovalBaseData.EXPDATE;
				break;
                case "MODBY":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _conditionApprovalBaseData.MODBY;
				break;
                case "MODDTTM":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _conditionApprovalBaseData.MODDTTM;
				break;
                // Any name outside the eight columns is passed to ComponentCode.GetDataValue
                // unchanged.
                default:
                ret = base.GetDataValue(name);
				break;
            }
            return ret;
        }

        #endregion


		#region GetFKRelationships

		// Get a pool of foreign key relationships that this Component has with other Components
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			// Adds no relationships to the pool and always reports success, because this table
			// declares no foreign keys.
			Result result = Result.Success;
			return result;
		}

		#endregion

		#region GetSchemaTable

		/// <summary>
		/// A process-wide cache shared by every instance. It stays null until the first call to
		/// GetSchemaTable finishes building the table.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
        /// <summary>
        /// The lock object that serializes the first build of m_SchemaTable.
        /// </summary>
        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// Returns the cached metadata, building it on the first call. Columns are added in the
        /// same order as the indexes returned by ConditionApprovalBaseData.GetColumnIndex, from
        /// ADDBY at 0 to MODDTTM at 7.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            // The outer check lets calls after the first one skip the lock.
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    // The check is repeated inside the lock because a second thread may have been
                    // waiting while the first one built and stored the table. Without this, the
                    // table would be built twice.
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
            
                        oTable.Name = "USECONDAPPROVAL";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "ConditionApproval";
                        oTable.ProductFamily = "CDR.Use";
			            oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.ConditionApproval";
                        // The table is flagged as both a primary table and a code table by
                        // combining the two TableType values with a bitwise OR.
                        oTable.TableType = TableType.PrimaryTable | TableType.CodeTable;

                        SchemaColumn oColADDBY = new SchemaColumn();
                        oColADDBY.Name = "ADDBY";
                        oColADDBY.CommonID = "AddedBy";
                        oColADDBY.DataType = "V";
                        oColADDBY.ParentObject = oTable;
                        oColADDBY.Length = ((System.Int16)(30));
                        oColADDBY.UseSearchOrder = ((System.Int16)(0));
                        oColADDBY.ShowSearchOrder = ((System.Int16)(0));
                        oColADDBY.DefaultValue = "";
                        oColADDBY.HasCheckConstraint = false;
                        // Columns are keyed by their upper-case name, the same spelling the switch
                        // statements in GetDataValue and SetDataValue match against.
                        oTable.Columns.Add("ADDBY",oColADDBY);

                        SchemaColumn oColADDDTTM = new SchemaColumn();
                        oColADDDTTM.Name = "ADDDTTM";
                        oColADDDTTM.CommonID = "AddedDateTime";
                        oColADDDTTM.DataType = "T";
                        oColADDDTTM.ParentObject = oTable;
                        oColADDDTTM.Length = ((System.Int16)(0));
                        oColADDDTTM.UseSearchOrder = ((System.Int16)(0));
                        oColADDDTTM.ShowSearchOrder = ((System.Int16)(0));
                        oColADDDTTM.DefaultValue = "GETDATE()";
                        oColADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",oColADDDTTM);

                        SchemaColumn oColCODE = new SchemaColumn();
                        oColCODE.Name = "CODE";
                        oColCODE.CommonID = "Code";
                        oColCODE.DataType = "V";
                        oColCODE.ParentObject = oTable;
                        oColCODE.Length = ((System.Int16)(10));
                        // CODE gets search order 1 for both use and show, and DESCRIPT gets 2. The
                        // audit columns get 0 for both.
                        oColCODE.UseSearchOrder = ((System.Int16)(1));
                        oColCODE.ShowSearchOrder = ((System.Int16)(1));
                        oColCODE.DefaultValue = "";
                        oColCODE.HasCheckConstraint = false;
                        oColCODE.Key = "PRIMARY";
                        // CODE is the only column added to PrimaryKeyColl, so the key has a single
                        // column.
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE",oColCODE);

                        SchemaColumn oColDESCRIPT = new SchemaColumn();
                        oColDESCRIPT.Name = "DESCRIPT";
                        oColDESCRIPT.CommonID = "Description";
                        oColDESCRIPT.DataType = "V";
                        oColDESCRIPT.ParentObject = oTable;
                        oColDESCRIPT.Length = ((System.Int16)(300));
                        oColDESCRIPT.UseSearchOrder = ((System.Int16)(2));
                        oColDESCRIPT.ShowSearchOrder = ((System.Int16)(2));
                        oColDESCRIPT.DefaultValue = "";
                        oColDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT",oColDESCRIPT);

                        SchemaColumn oColEFFDATE = new SchemaColumn();
                        oColEFFDATE.Name = "EFFDATE";
                        oColEFFDATE.CommonID = "EffectiveDate";
                        oColEFFDATE.DataType = "T";
                        oColEFFDATE.ParentObject = oTable;
                        oColEFFDATE.Length = ((System.Int16)(0));
                        oColEFFDATE.UseSearchOrder = ((System.Int16)(0));
                        // The date columns get show orders 3 and 4 but a use order of 0, so they
                        // differ from CODE and DESCRIPT in this respect.
                        oColEFFDATE.ShowSearchOrder = ((System.Int16)(3));
                        oColEFFDATE.DefaultValue = "";
                        oColEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE",oColEFFDATE);

                        SchemaColumn oColEXPDATE = new SchemaColumn();
                        oColEXPDATE.Name = "EXPDATE";
                        oColEXPDATE.CommonID = "ExpireDate";
                        oColEXPDATE.DataType = "T";
                        oColEXPDATE.ParentObject = oTable;
                        oColEXPDATE.Length = ((System.Int16)(0));
                        oColEXPDATE.UseSearchOrder = ((System.Int16)(0));
                        oColEXPDATE.ShowSearchOrder = ((System.Int16)(4));
                        oColEXPDATE.DefaultValue = "";
                        oColEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE",oColEXPDATE);

                        SchemaColumn oColMODBY = new SchemaColumn();
                        oColMODBY.Name = "MODBY";
                        oColMODBY.CommonID = "LastModifiedBy";
                        oColMODBY.DataType = "V";
                        oColMODBY.ParentObject = oTable;
                        oColMODBY.Length = ((System.Int16)(30));
                        oColMODBY.UseSearchOrder = ((System.Int16)(0));
                        oColMODBY.ShowSearchOrder = ((System.Int16)(0));
                        oColMODBY.DefaultValue = "";
                        oColMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY",oColMODBY);

                        SchemaColumn oColMODDTTM = new SchemaColumn();
                        oColMODDTTM.Name = "MODDTTM";
                        oColMODDTTM.CommonID = "LastModifiedDateTime";
                        oColMODDTTM.DataType = "T";
                        oColMODDTTM.ParentObject = oTable;
                        oColMODDTTM.Length = ((System.Int16)(0));
                        oColMODDTTM.UseSearchOrder = ((System.Int16)(0));
                        oColMODDTTM.ShowSearchOrder = ((System.Int16)(0));
                        oColMODDTTM.DefaultValue = "";
                        oColMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM",oColMODDTTM);

		                // The static field is assigned only after all eight columns are added, so
		                // a caller that skips the lock never sees a half-built table.
		                m_SchemaTable = oTable;
                    }
                }
            }
            // Both paths return the same shared instance. On the first call, oTable already holds
            // that instance and is reassigned from the field.
            oTable = m_SchemaTable;
            return result;
        }

		#endregion

		#region GetTableNameOfChildCollection

		/// <summary>
		/// Returns null for every foreign-key id, because no child collections are defined for this
		/// table.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{		
			return null;
		}

		#endregion

		#region GetTheSchemaTable

        /// <summary>
        /// Gets the shared static table and then lets the component append its parent class's
        /// columns to it.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;

            result = GetSchemaTable(out oTable);
            // The append step runs only when GetSchemaTable succeeded. Otherwise its failing
            // Result is returned and oTable is whatever GetSchemaTable set.
            if (result.IsSuccess == true)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

		#endregion

		#region SetDataValue

		// SetDataValue

		public override Result SetDataValue(string name, object value)
		{
            // Stores a value into one of the eight columns, marks the column dirty and raises a
            // change notification when the value differs, and records whether the column is null.
            // It returns an error Result when the value's type does not match the column.
            Result result = Result.Success;
            // Only the switch uses the upper-case form. The original name is what gets passed to
            // CanAutoLoad, LoadLocalString and base.SetDataValue.
            string colName = name.ToUpper();

            switch(colName)
            {
                case "ADDBY":
				// The auto-load runs before the type check, so LoadByKey can run even when the
				// value is then rejected.
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

				// The value must already be a string; no conversion is attempted. A null value or
				// an int fails this test and takes the error branch.
				if (value is string)
				{
					// String != compares contents, so assigning an equal string does not mark the
					// column dirty or raise a notification.
					if ((string)value != _conditionApprovalBaseData.ADDBY)
					{
						// SetDirty is called before the field changes. InternalOnPropertyChanged
						// runs after, and receives the new stored value.
						_conditionApprovalBaseData.SetDirty("ADDBY");
						_conditionApprovalBaseData.ADDBY = ((string)value);
						InternalOnPropertyChanged("ADDBY", _conditionApprovalBaseData.ADDBY);
					}

					// The null flag is set from IsEmptyValue even when the value was unchanged, so
					// it always reflects the latest call.
					if (IsEmptyValue(value))
					{
						_conditionApprovalBaseData.SetNull("ADDBY");
                    }
                    else
                    {
						_conditionApprovalBaseData.SetNotNull("ADDBY");
					}
				}
				else
                {
                    // The error message is built from the column name as passed, the expected type
                    // name and the rejected value as a string. The method returns at once, so no
                    // field changes on this path.
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    return result;
				}
                    break;
                case "ADDDTTM":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _conditionApprovalBaseData.ADDDTTM)
					{
						_conditionApprovalBaseData.SetDirty("ADDDTTM");
						_conditionApprovalBaseData.ADDDTTM = ((System.DateTime)value);
						InternalOnPropertyChanged("ADDDTTM", _conditionApprovalBaseData.ADDDTTM);
					}

					if (IsEmptyValue(value))
					{
						_conditionApprovalBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
						_conditionApprovalBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
                {
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    return result;
				}
                    break;
                // CODE is set without the auto-load step, because loading by key while the key
                // itself is being replaced would read the row for the old code.
                case "CODE":
				if (value is string)
				{
					if ((string)value != _conditionApprovalBaseData.CODE)
					{
						_conditionApprovalBaseData.SetDirty("CODE");
						// A changed key clears IsValid and IsLoaded, because fields read earlier
						// belong to the row for the previous code.
						IsValid = false;
						IsLoaded = false;
						_conditionApprovalBaseData.CODE = ((string)value);
                        // NotifyParent is called only when the key really changes, and it runs
                        // after the new code is stored.
                        NotifyParent();
						InternalOnPropertyChanged("CODE", _conditionApprovalBaseData.CODE);
					}

					if (IsEmptyValue(value))
					{
						_conditionApprovalBaseData.SetNull("CODE");
                    }
                    else
                    {
						_conditionApprovalBaseData.SetNotNull("CODE");
					}
				}
				else
                {
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    return result;
				}
				break;
                case "DESCRIPT":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

				if (value is string)
				{
					if ((string)value != _conditionApprovalBaseData.DESCRIPT)
					{
						_conditionApprovalBaseData.SetDirty("DESCRIPT");
						_conditionApprovalBaseData.DESCRIPT = ((string)value);
						InternalOnPropertyChanged("DESCRIPT", _conditionApprovalBaseData.DESCRIPT);
					}

					if (IsEmptyValue(value))
					{
						_conditionApprovalBaseData.SetNull("DESCRIPT");
                    }
                    else
                    {
						_conditionApprovalBaseData.SetNotNull("DESCRIPT");
					}
				}
				else
                {
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    return result;
				}
				break;
                case "EFFDATE":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

				// The value must be a boxed DateTime. Passing the string form of a date is
				// rejected with the System.DateTime error message. DateTime != compares the stored
				// instants, so setting the same value again changes nothing.
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _conditionApprovalBaseData.EFFDATE)
					{
						_conditionApprovalBaseData.SetDirty("EFFDATE");
						_conditionApprovalBaseData.EFFDATE = ((System.DateTime)value);
						InternalOnPropertyChanged("EFFDATE", _conditionApprovalBaseData.EFFDATE);
					}

					if (IsEmptyValue(value))
					{
						_conditionApprovalBaseData.SetNull("EFFDATE");
                    }
                    else
                    {
						_conditionApprovalBaseData.SetNotNull("EFFDATE");
					}
				}
				else
                {
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    return result;
				}
                    break;
                case "EXPDATE":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _conditionApprovalBaseData.EXPDATE)
					{
						_conditionApprovalBaseData.SetDirty("EXPDATE");
						_conditionApprovalBaseData.EXPDATE = ((System.DateTime)value);
						InternalOnPropertyChanged("EXPDATE", _conditionApprovalBaseData.EXPDATE);
					}

					if (IsEmptyValue(value))
					{
						_conditionApprovalBaseData.SetNull("EXPDATE");
                    }
                    else
                    {
						_conditionApprovalBaseData.SetNotNull("EXPDATE");
					}
				}
				else
                {
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    return result;
				}
                    break;
                case "MODBY":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

				if (value is string)
				{
					if ((string)value != _conditionApprovalBaseData.MODBY)
					{
						_conditionApprovalBaseData.SetDirty("MODBY");
						_conditionApprovalBaseData.MODBY = ((string)value);
						InternalOnPropertyChanged("MODBY", _conditionApprovalBaseData.MODBY);
					}

					if (IsEmptyValue(value))
					{
						_conditionApprovalBaseData.SetNull("MODBY");
                    }
                    else
                    {
						_conditionApprovalBaseData.SetNotNull("MODBY");
					}
				}
				else
                {
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    return result;
				}
                    break;
                case "MODDTTM":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _conditionApprovalBaseData.MODDTTM)
					{
						_conditionApprovalBaseData.SetDirty("MODDTTM");
						_conditionApprovalBaseData.MODDTTM = ((System.DateTime)value);
						InternalOnPropertyChanged("MODDTTM", _conditionApprovalBaseData.MODDTTM);
					}

					if (IsEmptyValue(value))
					{
						_conditionApprovalBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
						_conditionApprovalBaseData.SetNotNull("MODDTTM");
					}
				}
				else
                {
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    return result;
				}
                    break;
                // Columns that are not handled here, such as any the parent class adds, are
                // delegated to the base along with the name as given.
                default:
                result = base.SetDataValue(name, value);
                    break;
            }
            
            return result;
		}
		

		#endregion

		#region SetDefaultValues

		/// <summary>
		/// Writes the NullDefault sentinels into all eight fields and then lets the base reset its
		/// own state. IsEffective reads the date sentinel as having no bound.
		/// </summary>
		public override void SetDefaultValues()
		{
			_conditionApprovalBaseData.ADDBY	= NullDefault.StringDefault;
			_conditionApprovalBaseData.ADDDTTM	= NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.CODE	= NullDefault.StringDefault;
			_conditionApprovalBaseData.DESCRIPT	= NullDefault.StringDefault;
			_conditionApprovalBaseData.EFFDATE	= NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.EXPDATE	= NullDefault.DateTimeDefault;
			_conditionApprovalBaseData.MODBY	= NullDefault.StringDefault;
			_conditionApprovalBaseData.MODDTTM	= NullDefault.DateTimeDefault;
	
            // The base call comes last, after this class has set all of its own fields.
            base.SetDefaultValues();
		}

		#endregion

		#region ConditionApprovalBaseData type definition

		/// <summary>
		/// The serializable value holder for one row. Its base class gets the column count, an
		/// index lookup and a field-by-field copy.
		/// </summary>
		[Serializable]
		public class ConditionApprovalBaseData : Welririx.Core.ComponentCode.ComponentCodeData<ConditionApprovalBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
            /// <summary>
            /// The 8 passed to the base equals the number of columns, and the indexes 0 to 7 that
            /// GetColumnIndex returns fall within that count.
            /// </summary>
            public ConditionApprovalBaseData() : base(8)
            {
            }

			/// <summary>
			/// Maps a column name, in any case, to its position, using the same order in which
			/// GetSchemaTable adds the columns.
			/// </summary>
			public override int GetColumnIndex(string name)
			{
                int iRet = -1;
			    switch (name.ToUpper())
			    {
					case "ADDBY":
					iRet = 0;
						break;
					case "ADDDTTM":
					iRet = 1;
						break;
					case "CODE":
					iRet = 2;
						break;
					case "DESCRIPT":
					iRet = 3;
						break;
					case "EFFDATE":
					iRet = 4;
						break;
					case "EXPDATE":
					iRet = 5;
						break;
					case "MODBY":
					iRet = 6;
						break;
					case "MODDTTM":
					iRet = 7;
						break;
                }
                // Any other name, such as a column of the parent class, yields -1.
                return iRet;
			}

            /// <summary>
            /// Copies all eight columns one by one. A ninth column would need a line here as well
            /// as a case in GetColumnIndex and in both switches of the outer class.
            /// </summary>
            protected override void Copy(ConditionApprovalBaseData from, ConditionApprovalBaseData to)
            {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
	        }
            /// <summary>
            /// These explicit IComponentCodeData members forward to the base class's fields, so
            /// code that reaches the data through the interface reads and writes the same storage
            /// as the outer class.
            /// </summary>
            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
            {
                get
                {
                    return base.ADDDTTM;
                }
                set
                {
                    base.ADDDTTM = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
            {
                get
                {
                    return base.ADDBY;
                }
                set
                {
                    base.ADDBY = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
            {
                get
                {
                    return base.MODBY;
                }
                set
                {
                    base.MODBY = value;
                }
            }

            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
            {
                get
                {
                    return base.MODDTTM;
                }
                set
                {
                    base.MODDTTM = value;
                }
            }

            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
            {
                get
                {
                    return base.EFFDATE;
                }
                set
                {
                    base.EFFDATE = value;
                }
            }

            System.DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
            {
                get
                {
                    return base.EXPDATE;
                }
                set
                {
                    base.EXPDATE = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.CODE
            {
                get
                {
                    return base.CODE;
                }
                set
                {
                    base.CODE = value;
                }
            }

            string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
            {
                get
                {
                    return base.DESCRIPT;
                }
                set
                {
                    base.DESCRIPT = value;
                }
            }
		}
		#endregion

        #region Private Declarations

        /// <summary>
        /// Created by a field initializer, which runs before any constructor body. The constructors
        /// can therefore point _componentCodeData at it and write defaults into it.
        /// </summary>
        private ConditionApprovalBaseData _conditionApprovalBaseData = new ConditionApprovalBaseData();
 
       	#endregion
    }
}
