/*
 * Turns one row of the USETIMEPREF code table into a component that can be read and written column
 * by column. The constructors register the table and its code, description and date columns with
 * the base, then point the base's data slot at the nested TimePreferenceBaseData object, so both
 * classes read and write one shared set of eight values. GetDataValue and SetDataValue choose a
 * column by its upper-cased name. For every column except the CODE key, they may first load the
 * row by key. SetDataValue also keeps the dirty and null flags and raises change events. The
 * column schema is built lazily, once, into a static cache, and any name not listed here is passed
 * on to the base.
 */
namespace Welririx.CDR.Use
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

    public abstract class TimePreferenceBase : ComponentCode
    {


        public TimePreferenceBase()
        {
            // Passes the table name, the common ID and the names of the code, description,
            // effective-date and expiry-date columns; these names match columns that
            // GetSchemaTable defines.
            base.Init("USETIMEPREF", "TimePreference", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            // C# runs the field initializer for _timePreferenceBaseData before any constructor
            // body, so the object is already there when the base receives its reference. From then
            // on, writes through either class reach the same storage.
            _componentCodeData = _timePreferenceBaseData;
            // Runs last, so every column starts at its NullDefault value before the base sets
            // defaults of its own.
            SetDefaultValues();
        }


        public TimePreferenceBase(SerializationInfo info, StreamingContext context) : base (info, context)
        {
            // Repeats the same three steps once the base constructor has read the
            // SerializationInfo. The data object here comes from the field initializer, so its
            // columns start at their defaults.
            base.Init("USETIMEPREF", "TimePreference", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _timePreferenceBaseData;
            SetDefaultValues();
        }


		#region Data Property

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.VISIBLE)]

		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Hands out the same object that the constructors stored in _componentCodeData. It
				// is not a copy, so changes made through the returned store show up in this
				// component.
				return _timePreferenceBaseData as IComponentData;
			}
		}

		#endregion

		#region GetDataValue

        public override object GetDataValue(string name)
        {
            object ret = null;

            // Matching ignores case, so "descript" selects DESCRIPT. A null name throws
            // NullReferenceException at ToUpper before any case is tried.
            switch(name.ToUpper())
            {
                case "ADDBY":
				// CanAutoLoad gets the name as the caller passed it, not the upper-cased form.
				// When it allows a load, the row is loaded before the value is read.
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _timePreferenceBaseData.ADDBY;
				break;
                case "ADDDTTM":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _timePreferenceBaseData.ADDDTTM;
				break;
                // CODE is the primary key, so reading it never triggers a load; it returns
                // whatever was last set or defaulted.
                case "CODE":
                ret = _timePreferenceBaseData.CODE;
				break;
                case "DESCRIPT":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _timePreferenceBaseData.DESCRIPT;
				break;
                case "EFFDATE":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _timePreferenceBaseData.EFFDATE;
				break;
                case "EXPDATE":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _timePreferenceBaseData.EXPDATE;
				break;
                case "MODBY":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _timePreferenceBaseData.MODBY;
				break;
                case "MODDTTM":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

                ret = _timePreferenceBaseData.MODDTTM;
				break;
                default:
                // Any name outside the eight columns here, including names only the base knows, is
                // resolved by ComponentCode.
                ret = base.GetDataValue(name);
				break;
            }
            return ret;
        }

        #endregion

		#region GetSchemaTable

		/// <summary>
		/// Static in this class, so one table is shared by every instance and subclass. It is built
		/// on first use and then reused.
		/// </summary>
		protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            // Double-checked locking. The outer test skips the lock once the table exists. The
            // inner test stops a thread that waited at the lock from building a second table.
            if (m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // The table is built in the out parameter and published to m_SchemaTable
                        // only after all columns are added, so the cache never holds a partly
                        // built table.
                        oTable = new SchemaTable();
            
                        oTable.Name = "USETIMEPREF";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "TimePreference";
                        oTable.ProductFamily = "CDR.Use";
			            oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.TimePreference";
                        // Both flags are combined with a bitwise OR, so the table counts as a
                        // primary table and as a code table.
                        oTable.TableType = TableType.PrimaryTable | TableType.CodeTable;

                        // Columns are added in the same order as the indices 0 to 7 in
                        // GetColumnIndex.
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
                        oTable.Columns.Add("ADDBY",oColADDBY);

                        SchemaColumn oColADDDTTM = new SchemaColumn();
                        oColADDDTTM.Name = "ADDDTTM";
                        oColADDDTTM.CommonID = "AddedDateTime";
                        oColADDDTTM.DataType = "T";
                        oColADDDTTM.ParentObject = oTable;
                        oColADDDTTM.Length = ((System.Int16)(0));
                        oColADDDTTM.UseSearchOrder = ((System.Int16)(0));
                        oColADDDTTM.ShowSearchOrder = ((System.Int16)(0));
                        // This default is the database expression text GETDATE(), not a value.
                        // Every other column here defaults to an empty string.
                        oColADDDTTM.DefaultValue = "GETDATE()";
                        oColADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM",oColADDDTTM);

                        SchemaColumn oColCODE = new SchemaColumn();
                        oColCODE.Name = "CODE";
                        oColCODE.CommonID = "Code";
                        oColCODE.DataType = "V";
                        oColCODE.ParentObject = oTable;
                        oColCODE.Length = ((System.Int16)(10));
                        // CODE is first in both search orders and DESCRIPT is second. EFFDATE and
                        // EXPDATE appear only in the show order, at 3 and 4, and the audit columns
                        // have 0 in both.
                        oColCODE.UseSearchOrder = ((System.Int16)(1));
                        oColCODE.ShowSearchOrder = ((System.Int16)(1));
                        oColCODE.DefaultValue = "";
                        oColCODE.HasCheckConstraint = false;
                        oColCODE.Key = "PRIMARY";
                        // CODE is the only entry in PrimaryKeyColl, so it alone identifies a row.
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

		                m_SchemaTable = oTable;
                    }
                }
            }
            // Both the cached path and the build path end here, and the result is always Success.
            oTable = m_SchemaTable;
            return result;
        }

		#endregion

		#region GetTheSchemaTable

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess == true)
            {
                // Because GetSchemaTable always returns Success, this step always runs. It
                // receives the instance held in the static cache.
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }

		#endregion

		#region SetDataValue

		// SetDataValue

		public override Result SetDataValue(string name, object value)
		{
            Result result = Result.Success;
            // Only the switch uses the upper-cased name. The original name goes to CanAutoLoad, to
            // the error messages and to the base.
            string colName = name.ToUpper();

            switch(colName)
            {
                case "ADDBY":
				// Loading first means the comparison below checks the new value against the loaded
				// value rather than against a default.
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

				// A null value fails the type test, so null is rejected with
				// Component_ErrorInvalidValue. An empty string is accepted and later marks the
				// column as null.
				if (value is string)
				{
					// Strings are compared by value. SetDirty runs before the assignment, and the
					// change event carries the new value. Setting an equal value does neither.
					if ((string)value != _timePreferenceBaseData.ADDBY)
					{
						_timePreferenceBaseData.SetDirty("ADDBY");
						_timePreferenceBaseData.ADDBY = ((string)value);
						InternalOnPropertyChanged("ADDBY", _timePreferenceBaseData.ADDBY);
					}

					// This runs even when the value did not change. For example, setting DESCRIPT
					// to "" when it already holds "" raises no dirty flag and no event, but it
					// still calls SetNull.
					if (IsEmptyValue(value))
					{
						_timePreferenceBaseData.SetNull("ADDBY");
                    }
                    else
                    {
						_timePreferenceBaseData.SetNotNull("ADDBY");
					}
				}
				else
                {
                    // Returns at once, so nothing is assigned and no flag changes, although an
                    // auto-load may already have run.
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    return result;
				}
                    break;
                case "ADDDTTM":
				if (CanAutoLoad(name))
				{
                    LoadByKey();
				}

				// Only a boxed DateTime passes this test; a date given as a string is rejected.
				if (value is System.DateTime)
				{
					// DateTime inequality compares ticks and ignores Kind, so the same ticks with
					// a different Kind count as unchanged.
					if ((System.DateTime)value != _timePreferenceBaseData.ADDDTTM)
					{
						_timePreferenceBaseData.SetDirty("ADDDTTM");
						_timePreferenceBaseData.ADDDTTM = ((System.DateTime)value);
						InternalOnPropertyChanged("ADDDTTM", _timePreferenceBaseData.ADDDTTM);
					}

					if (IsEmptyValue(value))
					{
						_timePreferenceBaseData.SetNull("ADDDTTM");
                    }
                    else
                    {
						_timePreferenceBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
                {
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    return result;
				}
                    break;
                case "CODE":
				// Like GetDataValue, the key column never auto-loads, since it is the value the
				// load would use.
				if (value is string)
				{
					if ((string)value != _timePreferenceBaseData.CODE)
					{
						_timePreferenceBaseData.SetDirty("CODE");
						// IsValid and IsLoaded are cleared only when the code really changes, and
						// before the new key is stored. Setting the same code keeps the current
						// state.
						IsValid = false;
						IsLoaded = false;
						_timePreferenceBaseData.CODE = ((string)value);
                        // Only a change to the key notifies the parent, and it does so before the
                        // property-changed event is raised.
                        NotifyParent();
						InternalOnPropertyChanged("CODE", _timePreferenceBaseData.CODE);
					}

					if (IsEmptyValue(value))
					{
						_timePreferenceBaseData.SetNull("CODE");
                    }
                    else
                    {
						_timePreferenceBaseData.SetNotNull("CODE");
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
					if ((string)value != _timePreferenceBaseData.DESCRIPT)
					{
						_timePreferenceBaseData.SetDirty("DESCRIPT");
						_timePreferenceBaseData.DESCRIPT = ((string)value);
						InternalOnPropertyChanged("DESCRIPT", _timePreferenceBaseData.DESCRIPT);
					}

					if (IsEmptyValue(value))
					{
						_timePreferenceBaseData.SetNull("DESCRIPT");
                    }
                    else
                    {
						_timePreferenceBaseData.SetNotNull("DESCRIPT");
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

				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _timePreferenceBaseData.EFFDATE)
					{
						_timePreferenceBaseData.SetDirty("EFFDATE");
						_timePreferenceBaseData.EFFDATE = ((System.DateTime)value);
						InternalOnPropertyChanged("EFFDATE", _timePreferenceBaseData.EFFDATE);
					}

					if (IsEmptyValue(value))
					{
						_timePreferenceBaseData.SetNull("EFFDATE");
                    }
                    else
                    {
						_timePreferenceBaseData.SetNotNull("EFFDATE");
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
					if ((System.DateTime)value != _timePreferenceBaseData.EXPDATE)
					{
						_timePreferenceBaseData.SetDirty("EXPDATE");
						_timePreferenceBaseData.EXPDATE = ((System.DateTime)value);
						InternalOnPropertyChanged("EXPDATE", _timePreferenceBaseData.EXPDATE);
					}

					if (IsEmptyValue(value))
					{
						_timePreferenceBaseData.SetNull("EXPDATE");
                    }
                    else
                    {
						_timePreferenceBaseData.SetNotNull("EXPDATE");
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
					if ((string)value != _timePreferenceBaseData.MODBY)
					{
						_timePreferenceBaseData.SetDirty("MODBY");
						_timePreferenceBaseData.MODBY = ((string)value);
						InternalOnPropertyChanged("MODBY", _timePreferenceBaseData.MODBY);
					}

					if (IsEmptyValue(value))
					{
						_timePreferenceBaseData.SetNull("MODBY");
                    }
                    else
                    {
						_timePreferenceBaseData.SetNotNull("MODBY");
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
					if ((System.DateTime)value != _timePreferenceBaseData.MODDTTM)
					{
						_timePreferenceBaseData.SetDirty("MODDTTM");
						_timePreferenceBaseData.MODDTTM = ((System.DateTime)value);
						InternalOnPropertyChanged("MODDTTM", _timePreferenceBaseData.MODDTTM);
					}

					if (IsEmptyValue(value))
					{
						_timePreferenceBaseData.SetNull("MODDTTM");
                    }
                    else
                    {
						_timePreferenceBaseData.SetNotNull("MODDTTM");
					}
				}
				else
                {
                    result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    return result;
				}
                    break;
                default:
                // Unknown names go to the base, and its result is returned unchanged.
                result = base.SetDataValue(name, value);
                    break;
            }
            
            return result;
		}
		

		#endregion

		#region SetDefaultValues

		public override void SetDefaultValues()
		{
			// Each column gets the NullDefault for its type. The base runs afterward so it can set
			// values of its own.
			_timePreferenceBaseData.ADDBY	= NullDefault.StringDefault;
			_timePreferenceBaseData.ADDDTTM	= NullDefault.DateTimeDefault;
			_timePreferenceBaseData.CODE	= NullDefault.StringDefault;
			_timePreferenceBaseData.DESCRIPT	= NullDefault.StringDefault;
			_timePreferenceBaseData.EFFDATE	= NullDefault.DateTimeDefault;
			_timePreferenceBaseData.EXPDATE	= NullDefault.DateTimeDefault;
			_timePreferenceBaseData.MODBY	= NullDefault.StringDefault;
			_timePreferenceBaseData.MODDTTM	= NullDefault.DateTimeDefault;
	
            base.SetDefaultValues();
		}

		#endregion

		#region TimePreferenceBaseData type definition

		[Serializable]
		public class TimePreferenceBaseData : Welririx.Core.ComponentCode.ComponentCodeData<TimePreferenceBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
            /// <summary>
            /// The 8 is the number of columns and matches indices 0 to 7 in GetColumnIndex. Adding
            /// a column means updating this count, that index, Copy, the schema and both switches.
            /// </summary>
            public TimePreferenceBaseData() : base(8)
            {
            }

			public override int GetColumnIndex(string name)
			{
                // Matching ignores case, and an unknown name returns -1.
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
                return iRet;
			}

            protected override void Copy(TimePreferenceBaseData from, TimePreferenceBaseData to)
            {
				// All eight columns are copied, the key included, so the target ends up holding
				// the same row values as the source.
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
            /// These explicit interface members forward to the inherited properties, so reads and
            /// writes through IComponentCodeData reach the same storage as direct access.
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
        /// Created once per instance and never replaced, so the reference the constructors passed
        /// to the base stays valid.
        /// </summary>
        private TimePreferenceBaseData _timePreferenceBaseData = new TimePreferenceBaseData();
 
       	#endregion
    }
}
