#pragma warning disable 1591

namespace Welririx.CDR.Use
{
	using System;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Security;
	using Welririx.Core.Attributes;
    using Welririx.Core.Business;

	/// <summary>
	/// Provides typed access to the properties of rows in the Welririx.CDR.Use.USEINSPTYPE table.
	/// </summary>
	[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class InspectionTypeBase : Component, IInspectionTypeBase
	{
		#region InspectionTypeBaseData

		/// <summary>
		/// Stores the underlying data for an instance of InspectionTypeBase
		/// </summary>
		[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
		public class InspectionTypeBaseData : ComponentData<InspectionTypeBaseData>
		{
			#region Properties

			public String ADDBY;

			public Int32 ADDCONDFRMLA;

			public DateTime ADDDTTM;

			public Int32 APUSEDEFNKEY;

			public Int32 APUSEINSPTYPEKEY;

			public Int32 APUSEPROCESSSTATEKEY;

			public Int32 ASSGNGRPFRMLA;

			public String COMMENTS;

			public String COMMENTS_SEARCH;

			public String DESCRIPT;

			public String DPDESC;

			public DateTime EFFDATE;

			public DateTime EXPDATE;

			public Int32 INSPSCHEDCONDFRMLA;

			public String INSPTYPE;

			public String INTERNALONLYFLAG;

			public Int32 MAXINSPFEETYPEKEY;

			public Int32 MAXINSPFRMLA;

			public String MODBY;

			public DateTime MODDTTM;

			public Int16 ORD;

			public Int32 REINSPFEE;

			public Int32 REINSPFEEFRMLA;
			#endregion

			public InspectionTypeBaseData() : base(23) { }

			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch (name.ToUpper())
				{
					case "ADDBY": index = 0; break;
					case "ADDCONDFRMLA": index = 1; break;
					case "ADDDTTM": index = 2; break;
					case "APUSEDEFNKEY": index = 3; break;
					case "APUSEINSPTYPEKEY": index = 4; break;
					case "APUSEPROCESSSTATEKEY": index = 5; break;
					case "ASSGNGRPFRMLA": index = 6; break;
					case "COMMENTS": index = 7; break;
					case "COMMENTS_SEARCH": index = 8; break;
					case "DESCRIPT": index = 9; break;
					case "DPDESC": index = 10; break;
					case "EFFDATE": index = 11; break;
					case "EXPDATE": index = 12; break;
					case "INSPSCHEDCONDFRMLA": index = 13; break;
					case "INSPTYPE": index = 14; break;
					case "INTERNALONLYFLAG": index = 15; break;
					case "MAXINSPFEETYPEKEY": index = 16; break;
					case "MAXINSPFRMLA": index = 17; break;
					case "MODBY": index = 18; break;
					case "MODDTTM": index = 19; break;
					case "ORD": index = 20; break;
					case "REINSPFEE": index = 21; break;
					case "REINSPFEEFRMLA": index = 22; break;
					default: break;
				}

				return index;
			}

			protected override void Copy(InspectionTypeBaseData from, InspectionTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEDEFNKEY = from.APUSEDEFNKEY;
				to.APUSEINSPTYPEKEY = from.APUSEINSPTYPEKEY;
				to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
				to.ASSGNGRPFRMLA = from.ASSGNGRPFRMLA;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.DPDESC = from.DPDESC;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.INSPSCHEDCONDFRMLA = from.INSPSCHEDCONDFRMLA;
				to.INSPTYPE = from.INSPTYPE;
				to.INTERNALONLYFLAG = from.INTERNALONLYFLAG;
				to.MAXINSPFEETYPEKEY = from.MAXINSPFEETYPEKEY;
				to.MAXINSPFRMLA = from.MAXINSPFRMLA;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ORD = from.ORD;
				to.REINSPFEE = from.REINSPFEE;
				to.REINSPFEEFRMLA = from.REINSPFEEFRMLA;
			}
		}

		#endregion


		
		/// <summary>
		/// The underlying data for this object
		/// </summary>
		private InspectionTypeBaseData _inspectionTypeBaseData = new InspectionTypeBaseData();

		/// <summary>
		/// Creates a new instance of InspectionTypeBase.
		/// <para>You should not call this constructor directly. Use the static Create() method on
		/// the business class to create a new instance.</para>
		/// </summary>
		public InspectionTypeBase()
		{
			this.m_sTableName = "USEINSPTYPE";

			this.KeyColumns.Add( new DBRef( this.m_sTableName, "APUSEINSPTYPEKEY" ) );

			this.IDColumns.Add( new DBRef( this.m_sTableName, "APUSEDEFNKEY" ) );
			this.IDColumns.Add( new DBRef( this.m_sTableName, "INSPTYPE" ) );
			this.IDColumns.Add( new DBRef( this.m_sTableName, "DESCRIPT" ) );
			
			
			this.ParentLinkages.Add( new DBParentLinkage( "APUSEPROCESSSTATEKEY", 
				"APUSEPROCESSSTATEKEY", "USEPROCESSSTATE" ) );
			this.ParentLinkages.Add( new DBParentLinkage( "APUSEDEFNKEY", 
				"APUSEDEFNKEY", "USEAPPLTYPE" ) );
			
			this.SetDefaultValues();
				
				
		}


		/// <summary>
		/// Creates a new instance of InspectionTypeBase purely for deserialization purposes.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public InspectionTypeBase( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			this.m_sTableName = "USEINSPTYPE";

			this.KeyColumns.Add( new DBRef( this.m_sTableName, "APUSEINSPTYPEKEY" ) );

			this.IDColumns.Add( new DBRef( this.m_sTableName, "APUSEDEFNKEY" ) );
			this.IDColumns.Add( new DBRef( this.m_sTableName, "INSPTYPE" ) );
			this.IDColumns.Add( new DBRef( this.m_sTableName, "DESCRIPT" ) );
			
			this.ParentLinkages.Add( new DBParentLinkage( "APUSEPROCESSSTATEKEY", 
				"APUSEPROCESSSTATEKEY", "USEPROCESSSTATE" ) );
			this.ParentLinkages.Add( new DBParentLinkage( "APUSEDEFNKEY", 
				"APUSEDEFNKEY", "USEAPPLTYPE" ) );
			
			SetDefaultValues();
				
				
		}


		/// <summary>
		/// Sets all properties back to their factory default values
		/// </summary>
		public override void SetDefaultValues()
		{
			this._inspectionTypeBaseData.ADDBY = NullDefault.StringDefault;

			this._inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;

			this._inspectionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;

			this._inspectionTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;

			this._inspectionTypeBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;

			this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;

			this._inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;

			this._inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;

			this._inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;

			this._inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;

			this._inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;

			this._inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;

			this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;

			this._inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;

			this._inspectionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;

			this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;

			this._inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;

			this._inspectionTypeBaseData.MODBY = NullDefault.StringDefault;

			this._inspectionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			this._inspectionTypeBaseData.ORD = NullDefault.ShortDefault;

			this._inspectionTypeBaseData.REINSPFEE = NullDefault.IntDefault;

			this._inspectionTypeBaseData.REINSPFEEFRMLA = NullDefault.IntDefault;


			base.SetDefaultValues();
		}


		/// <summary>
		/// Verifies all required columns have been passed in order to support Saving.
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result rslt = Result.Success;

			Welririx.Core.Result compRslt = Result.Success;
				rslt = base.CheckAllRequired();
			if ( this.IsNull("INSPTYPE") )
				rslt = rslt.Add( new Result(
					4199006,
					ResultSeverity.Error,
					this.LoadLocalString( "Component_ErrorRequired", new string[] { "Code", "InspectionType" } ) ) );

			if ( this.IsNull("DESCRIPT") )
				rslt = rslt.Add( new Result(
					4199004,
					ResultSeverity.Error,
					this.LoadLocalString( "Component_ErrorRequired", new string[] { "Description", "InspectionType" } ) ) );


			return rslt;
		}


		/// <summary>
		/// Verifies all child components contained within this object exist in the database.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result rslt = Result.Success;
			Welririx.Core.Result compRslt = Result.Success;

			rslt=base.CheckChildrenInDatabase();
			if ( this.AddOnConditionFormula != null )
			{
				compRslt = this.AddOnConditionFormula.CheckInDatabase();
				if (! compRslt.IsSuccess )
				{
					rslt = rslt.Add( new Result(
						4199000,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "AddOnConditionFormula" } ) ) );
					rslt = rslt.Add( compRslt );
				}
				else if ( this.IsDirty( "ADDCONDFRMLA" ) 
					&& ! this.AddOnConditionFormula.IsEffective 
					&& this.AddOnConditionFormula.IsLoaded  )
				{
					rslt = rslt.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, 
						this.LoadLocalString( "Component_ErrorNotEffective", 
						new string[] { "AddOnConditionFormula" } ) ) );
				}
				else
					//force (if needed) creation of child object
					this.AddOnConditionFormula = this.AddOnConditionFormula;
			}

			if ( this.AddOnProcessState != null )
			{
				compRslt = this.AddOnProcessState.CheckInDatabase();
				if (! compRslt.IsSuccess )
				{
					rslt = rslt.Add( new Result(
						4199002,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "AddOnProcessState" } ) ) );
					rslt = rslt.Add( compRslt );
				}
				else if ( this.IsDirty( "APUSEPROCESSSTATEKEY" ) 
					&& ! this.AddOnProcessState.IsEffective 
					&& this.AddOnProcessState.IsLoaded  )
				{
					rslt = rslt.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, 
						this.LoadLocalString( "Component_ErrorNotEffective", 
						new string[] { "AddOnProcessState" } ) ) );
				}
				else
					//force (if needed) creation of child object
					this.AddOnProcessState = this.AddOnProcessState;
			}

			if ( this.ApplicationType != null )
			{
				compRslt = this.ApplicationType.CheckInDatabase();
				if (! compRslt.IsSuccess )
				{
					rslt = rslt.Add( new Result(
						4199001,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "ApplicationType" } ) ) );
					rslt = rslt.Add( compRslt );
				}
				else if ( this.IsDirty( "APUSEDEFNKEY" ) 
					&& ! this.ApplicationType.IsEffective 
					&& this.ApplicationType.IsLoaded  )
				{
					rslt = rslt.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, 
						this.LoadLocalString( "Component_ErrorNotEffective", 
						new string[] { "ApplicationType" } ) ) );
				}
				else
					//force (if needed) creation of child object
					this.ApplicationType = this.ApplicationType;
			}

			if ( this.AssignmentGroupFormula != null )
			{
				compRslt = this.AssignmentGroupFormula.CheckInDatabase();
				if (! compRslt.IsSuccess )
				{
					rslt = rslt.Add( new Result(
						4199003,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "AssignmentGroupFormula" } ) ) );
					rslt = rslt.Add( compRslt );
				}
				else if ( this.IsDirty( "ASSGNGRPFRMLA" ) 
					&& ! this.AssignmentGroupFormula.IsEffective 
					&& this.AssignmentGroupFormula.IsLoaded  )
				{
					rslt = rslt.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, 
						this.LoadLocalString( "Component_ErrorNotEffective", 
						new string[] { "AssignmentGroupFormula" } ) ) );
				}
				else
					//force (if needed) creation of child object
					this.AssignmentGroupFormula = this.AssignmentGroupFormula;
			}

			if ( this.MaximumInspectionFee != null )
			{
				compRslt = this.MaximumInspectionFee.CheckInDatabase();
				if (! compRslt.IsSuccess )
				{
					rslt = rslt.Add( new Result(
						4199007,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "MaximumInspectionFee" } ) ) );
					rslt = rslt.Add( compRslt );
				}
				else if ( this.IsDirty( "MAXINSPFEETYPEKEY" ) 
					&& ! this.MaximumInspectionFee.IsEffective 
					&& this.MaximumInspectionFee.IsLoaded  )
				{
					rslt = rslt.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, 
						this.LoadLocalString( "Component_ErrorNotEffective", 
						new string[] { "MaximumInspectionFee" } ) ) );
				}
				else
					//force (if needed) creation of child object
					this.MaximumInspectionFee = this.MaximumInspectionFee;
			}

			if ( this.MaximumInspectionFormula != null )
			{
				compRslt = this.MaximumInspectionFormula.CheckInDatabase();
				if (! compRslt.IsSuccess )
				{
					rslt = rslt.Add( new Result(
						4199008,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "MaximumInspectionFormula" } ) ) );
					rslt = rslt.Add( compRslt );
				}
				else if ( this.IsDirty( "MAXINSPFRMLA" ) 
					&& ! this.MaximumInspectionFormula.IsEffective 
					&& this.MaximumInspectionFormula.IsLoaded  )
				{
					rslt = rslt.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, 
						this.LoadLocalString( "Component_ErrorNotEffective", 
						new string[] { "MaximumInspectionFormula" } ) ) );
				}
				else
					//force (if needed) creation of child object
					this.MaximumInspectionFormula = this.MaximumInspectionFormula;
			}

			if ( this.ReInspectionFee != null )
			{
				compRslt = this.ReInspectionFee.CheckInDatabase();
				if (! compRslt.IsSuccess )
				{
					rslt = rslt.Add( new Result(
						4199009,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "ReInspectionFee" } ) ) );
					rslt = rslt.Add( compRslt );
				}
				else if ( this.IsDirty( "REINSPFEE" ) 
					&& ! this.ReInspectionFee.IsEffective 
					&& this.ReInspectionFee.IsLoaded  )
				{
					rslt = rslt.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, 
						this.LoadLocalString( "Component_ErrorNotEffective", 
						new string[] { "ReInspectionFee" } ) ) );
				}
				else
					//force (if needed) creation of child object
					this.ReInspectionFee = this.ReInspectionFee;
			}

			if ( this.ReInspectionFeeFormula != null )
			{
				compRslt = this.ReInspectionFeeFormula.CheckInDatabase();
				if (! compRslt.IsSuccess )
				{
					rslt = rslt.Add( new Result(
						4199010,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "ReInspectionFeeFormula" } ) ) );
					rslt = rslt.Add( compRslt );
				}
				else if ( this.IsDirty( "REINSPFEEFRMLA" ) 
					&& ! this.ReInspectionFeeFormula.IsEffective 
					&& this.ReInspectionFeeFormula.IsLoaded  )
				{
					rslt = rslt.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, 
						this.LoadLocalString( "Component_ErrorNotEffective", 
						new string[] { "ReInspectionFeeFormula" } ) ) );
				}
				else
					//force (if needed) creation of child object
					this.ReInspectionFeeFormula = this.ReInspectionFeeFormula;
			}

			if ( this.ScheduleConditionFormula != null )
			{
				compRslt = this.ScheduleConditionFormula.CheckInDatabase();
				if (! compRslt.IsSuccess )
				{
					rslt = rslt.Add( new Result(
						4199005,
						ResultSeverity.Error,
						this.LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "ScheduleConditionFormula" } ) ) );
					rslt = rslt.Add( compRslt );
				}
				else if ( this.IsDirty( "INSPSCHEDCONDFRMLA" ) 
					&& ! this.ScheduleConditionFormula.IsEffective 
					&& this.ScheduleConditionFormula.IsLoaded  )
				{
					rslt = rslt.Add( new Result( (int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, 
						this.LoadLocalString( "Component_ErrorNotEffective", 
						new string[] { "ScheduleConditionFormula" } ) ) );
				}
				else
					//force (if needed) creation of child object
					this.ScheduleConditionFormula = this.ScheduleConditionFormula;
			}


			return rslt;
		}


		/// <summary>
		/// Accepts a string column name and returns a value corresponding to that column
		/// in an autoload compatible manner.
		/// </summary>
		/// <remarks>
		/// Does not convert Null database values into .NET null values.  This allows calling code
		/// to determine if a value is null or not.
		/// </remarks>
		public override System.Object GetDataValue(string name)
		{
			System.Object retVal = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.ADDBY;
					}
					break;

				case "ADDCONDFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.ADDCONDFRMLA;
					}
					break;

				case "ADDDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.ADDDTTM;
					}
					break;

				case "APUSEDEFNKEY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.APUSEDEFNKEY;
					}
					break;

				case "APUSEINSPTYPEKEY":
					return _inspectionTypeBaseData.APUSEINSPTYPEKEY;

				case "APUSEPROCESSSTATEKEY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.APUSEPROCESSSTATEKEY;
					}
					break;

				case "ASSGNGRPFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.ASSGNGRPFRMLA;
					}
					break;

				case "COMMENTS":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.COMMENTS;
					}
					break;

				case "COMMENTS_SEARCH":
					return _inspectionTypeBaseData.COMMENTS_SEARCH;

				case "DESCRIPT":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.DESCRIPT;
					}
					break;

				case "DPDESC":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.DPDESC;
					}
					break;

				case "EFFDATE":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.EFFDATE;
					}
					break;

				case "EXPDATE":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.EXPDATE;
					}
					break;

				case "INSPSCHEDCONDFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
					}
					break;

				case "INSPTYPE":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.INSPTYPE;
					}
					break;

				case "INTERNALONLYFLAG":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.INTERNALONLYFLAG;
					}
					break;

				case "MAXINSPFEETYPEKEY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.MAXINSPFEETYPEKEY;
					}
					break;

				case "MAXINSPFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.MAXINSPFRMLA;
					}
					break;

				case "MODBY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.MODBY;
					}
					break;

				case "MODDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.MODDTTM;
					}
					break;

				case "ORD":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.ORD;
					}
					break;

				case "REINSPFEE":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.REINSPFEE;
					}
					break;

				case "REINSPFEEFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						retVal = _inspectionTypeBaseData.REINSPFEEFRMLA;
					}
					break;

				default:
					retVal = base.GetDataValue(name); //see if the base can retrieve this value
					break;
			}

			return retVal;
		}
		

		/// <summary>
		/// Accepts a column name as a string and a value and attempts to store that value
		/// if it correctly matches the data type of the underlying persistence data type.
		/// </summary>
		public override Welririx.Core.Result SetDataValue(string name, System.Object value)
		{
			Welririx.Core.Result rslt = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is String)
						{
							if ((String)value != _inspectionTypeBaseData.ADDBY)
							{
								_inspectionTypeBaseData.SetDirty("ADDBY");

								_inspectionTypeBaseData.ADDBY = (String)value;

								this.InternalOnPropertyChanged("ADDBY", _inspectionTypeBaseData.ADDBY);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("ADDBY");
							else
								_inspectionTypeBaseData.SetNotNull("ADDBY");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", 
									Convert.ToString(value) }));
					}
					break;

				case "ADDCONDFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.ADDCONDFRMLA)
							{
								_inspectionTypeBaseData.SetDirty("ADDCONDFRMLA");

								_inspectionTypeBaseData.ADDCONDFRMLA = (Int32)value;

								this.InternalOnPropertyChanged("ADDCONDFRMLA", _inspectionTypeBaseData.ADDCONDFRMLA);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("ADDCONDFRMLA");
							else
								_inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				case "ADDDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionTypeBaseData.ADDDTTM)
							{
								_inspectionTypeBaseData.SetDirty("ADDDTTM");

								_inspectionTypeBaseData.ADDDTTM = (DateTime)value;

								this.InternalOnPropertyChanged("ADDDTTM", _inspectionTypeBaseData.ADDDTTM);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("ADDDTTM");
							else
								_inspectionTypeBaseData.SetNotNull("ADDDTTM");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", 
									Convert.ToString(value) }));
					}
					break;

				case "APUSEDEFNKEY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.APUSEDEFNKEY)
							{
								_inspectionTypeBaseData.SetDirty("APUSEDEFNKEY");

								this.IsValid = false;

								if (IsEmptyValue(value))
									this.SetDataValue("APUSEINSPTYPEKEY", NullDefault.IntDefault);

								_inspectionTypeBaseData.APUSEDEFNKEY = (Int32)value;

								this.InternalOnPropertyChanged("APUSEDEFNKEY", _inspectionTypeBaseData.APUSEDEFNKEY);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("APUSEDEFNKEY");
							else
								_inspectionTypeBaseData.SetNotNull("APUSEDEFNKEY");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				case "APUSEINSPTYPEKEY":
					{
						
						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.APUSEINSPTYPEKEY)
							{
								_inspectionTypeBaseData.SetDirty("APUSEINSPTYPEKEY");

								this.IsValid = false;
								this.IsLoaded = false;

								_inspectionTypeBaseData.APUSEINSPTYPEKEY = (Int32)value;

								this.NotifyParent();

								this.InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionTypeBaseData.APUSEINSPTYPEKEY);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("APUSEINSPTYPEKEY");
							else
								_inspectionTypeBaseData.SetNotNull("APUSEINSPTYPEKEY");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				case "APUSEPROCESSSTATEKEY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.APUSEPROCESSSTATEKEY)
							{
								_inspectionTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");

								_inspectionTypeBaseData.APUSEPROCESSSTATEKEY = (Int32)value;

								this.InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _inspectionTypeBaseData.APUSEPROCESSSTATEKEY);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
							else
								_inspectionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				case "ASSGNGRPFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.ASSGNGRPFRMLA)
							{
								_inspectionTypeBaseData.SetDirty("ASSGNGRPFRMLA");

								_inspectionTypeBaseData.ASSGNGRPFRMLA = (Int32)value;

								this.InternalOnPropertyChanged("ASSGNGRPFRMLA", _inspectionTypeBaseData.ASSGNGRPFRMLA);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("ASSGNGRPFRMLA");
							else
								_inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				case "COMMENTS":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is String)
						{
							if ((String)value != _inspectionTypeBaseData.COMMENTS)
							{
								_inspectionTypeBaseData.SetDirty("COMMENTS");

								_inspectionTypeBaseData.COMMENTS = (String)value;

								this.InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("COMMENTS");
							else
								_inspectionTypeBaseData.SetNotNull("COMMENTS");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", 
									Convert.ToString(value) }));
					}
					break;

				case "COMMENTS_SEARCH":
					{

						if (value is String)
						{
							if ((String)value != _inspectionTypeBaseData.COMMENTS_SEARCH)
							{
								_inspectionTypeBaseData.SetDirty("COMMENTS_SEARCH");

								_inspectionTypeBaseData.COMMENTS_SEARCH = (String)value;

								this.InternalOnPropertyChanged("COMMENTS", _inspectionTypeBaseData.COMMENTS);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("COMMENTS_SEARCH");
							else
								_inspectionTypeBaseData.SetNotNull("COMMENTS_SEARCH");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", 
									Convert.ToString(value) }));
					}
					break;

				case "DESCRIPT":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is String)
						{
							if ((String)value != _inspectionTypeBaseData.DESCRIPT)
							{
								_inspectionTypeBaseData.SetDirty("DESCRIPT");

								this.IsValid = false;

								if (IsEmptyValue(value))
									this.SetDataValue("APUSEINSPTYPEKEY", NullDefault.IntDefault);

								_inspectionTypeBaseData.DESCRIPT = (String)value;

								this.InternalOnPropertyChanged("DESCRIPT", _inspectionTypeBaseData.DESCRIPT);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("DESCRIPT");
							else
								_inspectionTypeBaseData.SetNotNull("DESCRIPT");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", 
									Convert.ToString(value) }));
					}
					break;

				case "DPDESC":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is String)
						{
							if ((String)value != _inspectionTypeBaseData.DPDESC)
							{
								_inspectionTypeBaseData.SetDirty("DPDESC");

								_inspectionTypeBaseData.DPDESC = (String)value;

								this.InternalOnPropertyChanged("DPDESC", _inspectionTypeBaseData.DPDESC);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("DPDESC");
							else
								_inspectionTypeBaseData.SetNotNull("DPDESC");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", 
									Convert.ToString(value) }));
					}
					break;

				case "EFFDATE":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionTypeBaseData.EFFDATE)
							{
								_inspectionTypeBaseData.SetDirty("EFFDATE");

								_inspectionTypeBaseData.EFFDATE = (DateTime)value;

								this.InternalOnPropertyChanged("EFFDATE", _inspectionTypeBaseData.EFFDATE);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("EFFDATE");
							else
								_inspectionTypeBaseData.SetNotNull("EFFDATE");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", 
									Convert.ToString(value) }));
					}
					break;

				case "EXPDATE":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionTypeBaseData.EXPDATE)
							{
								_inspectionTypeBaseData.SetDirty("EXPDATE");

								_inspectionTypeBaseData.EXPDATE = (DateTime)value;

								this.InternalOnPropertyChanged("EXPDATE", _inspectionTypeBaseData.EXPDATE);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("EXPDATE");
							else
								_inspectionTypeBaseData.SetNotNull("EXPDATE");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", 
									Convert.ToString(value) }));
					}
					break;

				case "INSPSCHEDCONDFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.INSPSCHEDCONDFRMLA)
							{
								_inspectionTypeBaseData.SetDirty("INSPSCHEDCONDFRMLA");

								_inspectionTypeBaseData.INSPSCHEDCONDFRMLA = (Int32)value;

								this.InternalOnPropertyChanged("INSPSCHEDCONDFRMLA", _inspectionTypeBaseData.INSPSCHEDCONDFRMLA);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("INSPSCHEDCONDFRMLA");
							else
								_inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				case "INSPTYPE":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is String)
						{
							if ((String)value != _inspectionTypeBaseData.INSPTYPE)
							{
								_inspectionTypeBaseData.SetDirty("INSPTYPE");

								this.IsValid = false;

								if (IsEmptyValue(value))
									this.SetDataValue("APUSEINSPTYPEKEY", NullDefault.IntDefault);

								_inspectionTypeBaseData.INSPTYPE = (String)value;

								this.InternalOnPropertyChanged("INSPTYPE", _inspectionTypeBaseData.INSPTYPE);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("INSPTYPE");
							else
								_inspectionTypeBaseData.SetNotNull("INSPTYPE");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", 
									Convert.ToString(value) }));
					}
					break;

				case "INTERNALONLYFLAG":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is String)
						{
							if ((String)value != _inspectionTypeBaseData.INTERNALONLYFLAG)
							{
								_inspectionTypeBaseData.SetDirty("INTERNALONLYFLAG");

								_inspectionTypeBaseData.INTERNALONLYFLAG = (String)value;

								this.InternalOnPropertyChanged("INTERNALONLYFLAG", _inspectionTypeBaseData.INTERNALONLYFLAG);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("INTERNALONLYFLAG");
							else
								_inspectionTypeBaseData.SetNotNull("INTERNALONLYFLAG");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", 
									Convert.ToString(value) }));
					}
					break;

				case "MAXINSPFEETYPEKEY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.MAXINSPFEETYPEKEY)
							{
								_inspectionTypeBaseData.SetDirty("MAXINSPFEETYPEKEY");

								_inspectionTypeBaseData.MAXINSPFEETYPEKEY = (Int32)value;

								this.InternalOnPropertyChanged("MAXINSPFEETYPEKEY", _inspectionTypeBaseData.MAXINSPFEETYPEKEY);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("MAXINSPFEETYPEKEY");
							else
								_inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				case "MAXINSPFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.MAXINSPFRMLA)
							{
								_inspectionTypeBaseData.SetDirty("MAXINSPFRMLA");

								_inspectionTypeBaseData.MAXINSPFRMLA = (Int32)value;

								this.InternalOnPropertyChanged("MAXINSPFRMLA", _inspectionTypeBaseData.MAXINSPFRMLA);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("MAXINSPFRMLA");
							else
								_inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				case "MODBY":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is String)
						{
							if ((String)value != _inspectionTypeBaseData.MODBY)
							{
								_inspectionTypeBaseData.SetDirty("MODBY");

								_inspectionTypeBaseData.MODBY = (String)value;

								this.InternalOnPropertyChanged("MODBY", _inspectionTypeBaseData.MODBY);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("MODBY");
							else
								_inspectionTypeBaseData.SetNotNull("MODBY");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", 
									Convert.ToString(value) }));
					}
					break;

				case "MODDTTM":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is DateTime)
						{
							if ((DateTime)value != _inspectionTypeBaseData.MODDTTM)
							{
								_inspectionTypeBaseData.SetDirty("MODDTTM");

								_inspectionTypeBaseData.MODDTTM = (DateTime)value;

								this.InternalOnPropertyChanged("MODDTTM", _inspectionTypeBaseData.MODDTTM);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("MODDTTM");
							else
								_inspectionTypeBaseData.SetNotNull("MODDTTM");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", 
									Convert.ToString(value) }));
					}
					break;

				case "ORD":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int16)
						{
							if ((Int16)value != _inspectionTypeBaseData.ORD)
							{
								_inspectionTypeBaseData.SetDirty("ORD");

								_inspectionTypeBaseData.ORD = (Int16)value;

								this.InternalOnPropertyChanged("ORD", _inspectionTypeBaseData.ORD);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("ORD");
							else
								_inspectionTypeBaseData.SetNotNull("ORD");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int16", 
									Convert.ToString(value) }));
					}
					break;

				case "REINSPFEE":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.REINSPFEE)
							{
								_inspectionTypeBaseData.SetDirty("REINSPFEE");

								_inspectionTypeBaseData.REINSPFEE = (Int32)value;

								this.InternalOnPropertyChanged("REINSPFEE", _inspectionTypeBaseData.REINSPFEE);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("REINSPFEE");
							else
								_inspectionTypeBaseData.SetNotNull("REINSPFEE");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				case "REINSPFEEFRMLA":
					{
						if (CanAutoLoad(name))
							LoadByKey();

						if (value is Int32)
						{
							if ((Int32)value != _inspectionTypeBaseData.REINSPFEEFRMLA)
							{
								_inspectionTypeBaseData.SetDirty("REINSPFEEFRMLA");

								_inspectionTypeBaseData.REINSPFEEFRMLA = (Int32)value;

								this.InternalOnPropertyChanged("REINSPFEEFRMLA", _inspectionTypeBaseData.REINSPFEEFRMLA);
							}

							if (IsEmptyValue(value))
								_inspectionTypeBaseData.SetNull("REINSPFEEFRMLA");
							else
								_inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA");
						}
						else
							rslt = new Result(
								(int) ResultCode.Component_ErrorInvalidValue,
								ResultSeverity.Error,
								this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", 
									Convert.ToString(value) }));
					}
					break;

				default:
					rslt = base.SetDataValue(name, value);
					break;
			}

			return rslt;
		}


		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();

				Result rslt = null;
				IComponent child = null;

				//First allow for initialization if we're dealing with a manditory field
				//then create the new child object if the value is still the default, otherwise return
				//the object with that key from the database.
				if ( this._inspectionTypeBaseData.ADDCONDFRMLA == NullDefault.IntDefault )
				{
					this._inspectionTypeBaseData.ADDCONDFRMLA = 1;
					this._inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}

				rslt = this.GetChild( "Welririx.Core.EventHandler", "AddOnConditionFormula", ref child, true );

				if ( rslt[0].Code == 30L )
				{
					((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey = this._inspectionTypeBaseData.ADDCONDFRMLA;
				}
				else if ( child != null )
				{
					this._inspectionTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey;
					this.InternalOnPropertyChanged( "ADDCONDFRMLA", this._inspectionTypeBaseData.ADDCONDFRMLA );
				}

				return ((Welririx.Core.IEventHandler)child);
			}

			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) 
					LoadByKey();

				bool bChanged = false;
			
				if ( ( value == null && this._inspectionTypeBaseData.ADDCONDFRMLA != NullDefault.IntDefault ) 
					|| ( value != null && this._inspectionTypeBaseData.ADDCONDFRMLA != ((Welririx.Core.IEventHandlerBase)value).HandlerKey ) )
				{
					this._inspectionTypeBaseData.SetDirty( "ADDCONDFRMLA" );
					bChanged = true;
				}

				if (value == null || ((Welririx.Core.IEventHandlerBase)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "AddOnConditionFormula" );
					this._inspectionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", value);
					this._inspectionTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
				}

				this._inspectionTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "ADDCONDFRMLA", this._inspectionTypeBaseData.ADDCONDFRMLA );
				}
			}
		}


		public virtual IApplicationProcessState AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();

				Result rslt = null;
				IComponent child = null;

				//First allow for initialization if we're dealing with a manditory field
				//then create the new child object if the value is still the default, otherwise return
				//the object with that key from the database.
				if ( this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY == NullDefault.IntDefault )
				{
					this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY = 1;
					this._inspectionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
				}

				rslt = this.GetChild( "Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", ref child, true );

				if ( rslt[0].Code == 30L )
				{
					((Welririx.CDR.Use.IApplicationProcessStateBase)((Welririx.CDR.Use.IApplicationProcessState)child)).ProcessStateKey = this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY;
				}
				else if ( child != null )
				{
					this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY = ((Welririx.CDR.Use.IApplicationProcessStateBase)((Welririx.CDR.Use.IApplicationProcessState)child)).ProcessStateKey;
					this.InternalOnPropertyChanged( "APUSEPROCESSSTATEKEY", this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY );
				}

				return ((Welririx.CDR.Use.IApplicationProcessState)child);
			}

			set
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) 
					LoadByKey();

				bool bChanged = false;
			
				if ( ( value == null && this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY != NullDefault.IntDefault ) 
					|| ( value != null && this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY != ((Welririx.CDR.Use.IApplicationProcessStateBase)value).ProcessStateKey ) )
				{
					this._inspectionTypeBaseData.SetDirty( "APUSEPROCESSSTATEKEY" );
					bChanged = true;
				}

				if (value == null || ((Welririx.CDR.Use.IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					this.RemoveChild( "Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState" );
					this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.ApplicationProcessState", "AddOnProcessState", value);
					this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY = ((Welririx.CDR.Use.IApplicationProcessStateBase)value).ProcessStateKey;
				}

				this._inspectionTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "APUSEPROCESSSTATEKEY", this._inspectionTypeBaseData.APUSEPROCESSSTATEKEY );
				}
			}
		}


		public virtual IApplicationType ApplicationType
		{
			get
			{
				if (CanAutoLoad("APUSEDEFNKEY")) LoadByKey();

				Result rslt = null;
				IComponent child = null;

				//First allow for initialization if we're dealing with a manditory field
				//then create the new child object if the value is still the default, otherwise return
				//the object with that key from the database.
				if ( this._inspectionTypeBaseData.APUSEDEFNKEY == NullDefault.IntDefault )
				{
					this._inspectionTypeBaseData.APUSEDEFNKEY = 1;
					this._inspectionTypeBaseData.SetNotNull("APUSEDEFNKEY");
				}

				rslt = this.GetChild( "Welririx.CDR.Use.ApplicationType", "ApplicationType", ref child, true );

				if ( rslt[0].Code == 30L )
				{
					((Welririx.CDR.Use.IApplicationTypeBase)((Welririx.CDR.Use.IApplicationType)child)).ApplicationTypeKey = this._inspectionTypeBaseData.APUSEDEFNKEY;
				}
				else if ( child != null )
				{
					this._inspectionTypeBaseData.APUSEDEFNKEY = ((Welririx.CDR.Use.IApplicationTypeBase)((Welririx.CDR.Use.IApplicationType)child)).ApplicationTypeKey;
					this.InternalOnPropertyChanged( "APUSEDEFNKEY", this._inspectionTypeBaseData.APUSEDEFNKEY );
				}

				return ((Welririx.CDR.Use.IApplicationType)child);
			}

			set
			{
				if (CanAutoLoad("APUSEDEFNKEY")) 
					LoadByKey();

				bool bChanged = false;
			
				if ( ( value == null && this._inspectionTypeBaseData.APUSEDEFNKEY != NullDefault.IntDefault ) 
					|| ( value != null && this._inspectionTypeBaseData.APUSEDEFNKEY != ((Welririx.CDR.Use.IApplicationTypeBase)value).ApplicationTypeKey ) )
				{
					this._inspectionTypeBaseData.SetDirty( "APUSEDEFNKEY" );
					bChanged = true;

					this.IsValid = false;

					if ( value == null || Component.IsEmptyValue(value) ) 
						this.InspectionTypeKey = NullDefault.IntDefault;
				}

				if (value == null || ((Welririx.CDR.Use.IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					this.RemoveChild( "Welririx.CDR.Use.ApplicationType", "ApplicationType" );
					this._inspectionTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", value);
					this._inspectionTypeBaseData.APUSEDEFNKEY = ((Welririx.CDR.Use.IApplicationTypeBase)value).ApplicationTypeKey;
				}

				this._inspectionTypeBaseData.SetNotNull("APUSEDEFNKEY");

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "APUSEDEFNKEY", this._inspectionTypeBaseData.APUSEDEFNKEY );
				}
			}
		}


		public virtual Welririx.Core.IEventHandler AssignmentGroupFormula
		{
			get
			{
				if (CanAutoLoad("ASSGNGRPFRMLA")) LoadByKey();

				Result rslt = null;
				IComponent child = null;

				//First allow for initialization if we're dealing with a manditory field
				//then create the new child object if the value is still the default, otherwise return
				//the object with that key from the database.
				if ( this._inspectionTypeBaseData.ASSGNGRPFRMLA == NullDefault.IntDefault )
				{
					this._inspectionTypeBaseData.ASSGNGRPFRMLA = 1;
					this._inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
				}

				rslt = this.GetChild( "Welririx.Core.EventHandler", "AssignmentGroupFormula", ref child, true );

				if ( rslt[0].Code == 30L )
				{
					((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey = this._inspectionTypeBaseData.ASSGNGRPFRMLA;
				}
				else if ( child != null )
				{
					this._inspectionTypeBaseData.ASSGNGRPFRMLA = ((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey;
					this.InternalOnPropertyChanged( "ASSGNGRPFRMLA", this._inspectionTypeBaseData.ASSGNGRPFRMLA );
				}

				return ((Welririx.Core.IEventHandler)child);
			}

			set
			{
				if (CanAutoLoad("ASSGNGRPFRMLA")) 
					LoadByKey();

				bool bChanged = false;
			
				if ( ( value == null && this._inspectionTypeBaseData.ASSGNGRPFRMLA != NullDefault.IntDefault ) 
					|| ( value != null && this._inspectionTypeBaseData.ASSGNGRPFRMLA != ((Welririx.Core.IEventHandlerBase)value).HandlerKey ) )
				{
					this._inspectionTypeBaseData.SetDirty( "ASSGNGRPFRMLA" );
					bChanged = true;
				}

				if (value == null || ((Welririx.Core.IEventHandlerBase)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "AssignmentGroupFormula" );
					this._inspectionTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "AssignmentGroupFormula", value);
					this._inspectionTypeBaseData.ASSGNGRPFRMLA = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
				}

				this._inspectionTypeBaseData.SetNotNull("ASSGNGRPFRMLA");

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "ASSGNGRPFRMLA", this._inspectionTypeBaseData.ASSGNGRPFRMLA );
				}
			}
		}


		public virtual System.String Code
		{
			get
			{
				if (CanAutoLoad("INSPTYPE")) LoadByKey();

				return this._inspectionTypeBaseData.INSPTYPE;

			}

			set
			{
				if (CanAutoLoad("INSPTYPE")) 
					LoadByKey();

				bool bChanged = false;

				
				if( this._inspectionTypeBaseData.INSPTYPE != value ) 
				{
					this._inspectionTypeBaseData.SetDirty( "INSPTYPE" );
					bChanged = true;

					this.IsValid = false;

					if ( Component.IsEmptyValue(value) ) 
						this.InspectionTypeKey = NullDefault.IntDefault;
				}

				
				if ( Component.IsEmptyValue(value) )
				{
					this._inspectionTypeBaseData.SetNull( "INSPTYPE" );
					this._inspectionTypeBaseData.INSPTYPE = NullDefault.StringDefault;
				}
				else
				{
					this._inspectionTypeBaseData.SetNotNull( "INSPTYPE" );
					this._inspectionTypeBaseData.INSPTYPE = value;
				}

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "INSPTYPE", this._inspectionTypeBaseData.INSPTYPE );
				}
			}
		}


		public virtual System.String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();

				return this._inspectionTypeBaseData.COMMENTS;

			}

			set
			{
				if (CanAutoLoad("COMMENTS")) 
					LoadByKey();

				bool bChanged = false;

				
				if( this._inspectionTypeBaseData.COMMENTS != value ) 
				{
					this._inspectionTypeBaseData.SetDirty( "COMMENTS" );
					bChanged = true;
				}

				
				if ( Component.IsEmptyValue(value) )
				{
					this._inspectionTypeBaseData.SetNull( "COMMENTS" );
					this._inspectionTypeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					this._inspectionTypeBaseData.SetNotNull( "COMMENTS" );
					this._inspectionTypeBaseData.COMMENTS = value;
				}

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "COMMENTS", this._inspectionTypeBaseData.COMMENTS );
				}
			}
		}


		public virtual System.String Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();

				return this._inspectionTypeBaseData.DESCRIPT;

			}

			set
			{
				if (CanAutoLoad("DESCRIPT")) 
					LoadByKey();

				bool bChanged = false;

				
				if( this._inspectionTypeBaseData.DESCRIPT != value ) 
				{
					this._inspectionTypeBaseData.SetDirty( "DESCRIPT" );
					bChanged = true;

					this.IsValid = false;

					if ( Component.IsEmptyValue(value) ) 
						this.InspectionTypeKey = NullDefault.IntDefault;
				}

				
				if ( Component.IsEmptyValue(value) )
				{
					this._inspectionTypeBaseData.SetNull( "DESCRIPT" );
					this._inspectionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					this._inspectionTypeBaseData.SetNotNull( "DESCRIPT" );
					this._inspectionTypeBaseData.DESCRIPT = value;
				}

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "DESCRIPT", this._inspectionTypeBaseData.DESCRIPT );
				}
			}
		}


		public virtual System.String DynamicPORTALDescription
		{
			get
			{
				if (CanAutoLoad("DPDESC")) LoadByKey();

				return this._inspectionTypeBaseData.DPDESC;

			}

			set
			{
				if (CanAutoLoad("DPDESC")) 
					LoadByKey();

				bool bChanged = false;

				
				if( this._inspectionTypeBaseData.DPDESC != value ) 
				{
					this._inspectionTypeBaseData.SetDirty( "DPDESC" );
					bChanged = true;
				}

				
				if ( Component.IsEmptyValue(value) )
				{
					this._inspectionTypeBaseData.SetNull( "DPDESC" );
					this._inspectionTypeBaseData.DPDESC = NullDefault.StringDefault;
				}
				else
				{
					this._inspectionTypeBaseData.SetNotNull( "DPDESC" );
					this._inspectionTypeBaseData.DPDESC = value;
				}

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "DPDESC", this._inspectionTypeBaseData.DPDESC );
				}
			}
		}


		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();

				return this._inspectionTypeBaseData.EFFDATE;

			}

			set
			{
				if (CanAutoLoad("EFFDATE")) 
					LoadByKey();

				bool bChanged = false;

				
				if( this._inspectionTypeBaseData.EFFDATE != value ) 
				{
					this._inspectionTypeBaseData.SetDirty( "EFFDATE" );
					bChanged = true;
				}

				
				if ( Component.IsEmptyValue(value) )
				{
					this._inspectionTypeBaseData.SetNull( "EFFDATE" );
					this._inspectionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					this._inspectionTypeBaseData.SetNotNull( "EFFDATE" );
					this._inspectionTypeBaseData.EFFDATE = value;
				}

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "EFFDATE", this._inspectionTypeBaseData.EFFDATE );
				}
			}
		}


		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();

				return this._inspectionTypeBaseData.EXPDATE;

			}

			set
			{
				if (CanAutoLoad("EXPDATE")) 
					LoadByKey();

				bool bChanged = false;

				
				if( this._inspectionTypeBaseData.EXPDATE != value ) 
				{
					this._inspectionTypeBaseData.SetDirty( "EXPDATE" );
					bChanged = true;
				}

				
				if ( Component.IsEmptyValue(value) )
				{
					this._inspectionTypeBaseData.SetNull( "EXPDATE" );
					this._inspectionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					this._inspectionTypeBaseData.SetNotNull( "EXPDATE" );
					this._inspectionTypeBaseData.EXPDATE = value;
				}

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "EXPDATE", this._inspectionTypeBaseData.EXPDATE );
				}
			}
		}


		public virtual IFeeInspectionTypeLinkCollection FeeTypes
		{
			get
			{
				
				IComponent o;
				Result rslt = this.GetChild( "Welririx.CDR.Use.FeeInspectionTypeLinkCollection", "FeeTypes", out o );
				if( rslt[0].Code == 30L )
				{
					((IFeeInspectionTypeLinkCollectionBase)((IFeeInspectionTypeLinkCollection)o)).InspectionType = this._inspectionTypeBaseData.APUSEINSPTYPEKEY; 
				}

				return (IFeeInspectionTypeLinkCollection) o;
				
			}
		}


		public virtual IInspectionTypeGroupLinkCollection FilterGroupLinks
		{
			get
			{
				
				IComponent o;
				Result rslt = this.GetChild( "Welririx.CDR.Use.InspectionTypeGroupLinkCollection", "FilterGroupLinks", out o );
				if( rslt[0].Code == 30L )
				{
					((IInspectionTypeGroupLinkCollectionBase)((IInspectionTypeGroupLinkCollection)o)).InspectionType = this._inspectionTypeBaseData.APUSEINSPTYPEKEY; 
				}

				return (IInspectionTypeGroupLinkCollection) o;
				
			}
		}


		public virtual IInspectionDetailTypeCollection InspectionDetailTypes
		{
			get
			{
				
				IComponent o;
				Result rslt = this.GetChild( "Welririx.CDR.Use.InspectionDetailTypeCollection", "InspectionDetailTypes", out o );
				if( rslt[0].Code == 30L )
				{
					((IInspectionDetailTypeCollectionBase)((IInspectionDetailTypeCollection)o)).InspectionType = this._inspectionTypeBaseData.APUSEINSPTYPEKEY; 
				}

				return (IInspectionDetailTypeCollection) o;
				
			}
		}


		public virtual System.Int32 InspectionTypeKey
		{
			get
			{
				

				return this._inspectionTypeBaseData.APUSEINSPTYPEKEY;

			}

			set
			{
				
				bool bChanged = false;
				bool bIdChanged = false;

				if( this._inspectionTypeBaseData.APUSEINSPTYPEKEY != value ) 
				{
					this._inspectionTypeBaseData.SetDirty( "APUSEINSPTYPEKEY" );
					bIdChanged = true;

					//if only one field in the Primary key changes we need to rerun OnAfterLoad since
					//one row may have become another.
					//since the Primary key has changed, we need to call OnAfterLoad again
					this.IsValid = false;
					//one row may have become another
					
					this.IsLoaded = false;
					bChanged = true;
				}

				
				if ( Component.IsEmptyValue(value) )
				{
					this._inspectionTypeBaseData.SetNull( "APUSEINSPTYPEKEY" );
					this._inspectionTypeBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					this._inspectionTypeBaseData.SetNotNull( "APUSEINSPTYPEKEY" );
					this._inspectionTypeBaseData.APUSEINSPTYPEKEY = value;
				}

				if( bIdChanged )
				{
					this.NotifyParent();
				}

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "APUSEINSPTYPEKEY", this._inspectionTypeBaseData.APUSEINSPTYPEKEY );
				}
			}
		}


		public virtual System.Boolean IsInternalOnly
		{
			get
			{
				if (CanAutoLoad("INTERNALONLYFLAG")) LoadByKey();

				return (this._inspectionTypeBaseData.INTERNALONLYFLAG=="Y");

			}

			set
			{
				if (CanAutoLoad("INTERNALONLYFLAG")) 
					LoadByKey();

				bool bChanged = false;

				
				if( this._inspectionTypeBaseData.INTERNALONLYFLAG != (value ? "Y" : "N") ) 
				{
					this._inspectionTypeBaseData.SetDirty( "INTERNALONLYFLAG" );
					bChanged = true;
				}

				
				if ( Component.IsEmptyValue(value) )
				{
					this._inspectionTypeBaseData.SetNull( "INTERNALONLYFLAG" );
					this._inspectionTypeBaseData.INTERNALONLYFLAG = "N";
				}
				else
				{
					this._inspectionTypeBaseData.SetNotNull( "INTERNALONLYFLAG" );
					this._inspectionTypeBaseData.INTERNALONLYFLAG = ( (Boolean)value ) ? "Y" : "N";
				}

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "INTERNALONLYFLAG", this._inspectionTypeBaseData.INTERNALONLYFLAG );
				}
			}
		}


		public virtual IFeeType MaximumInspectionFee
		{
			get
			{
				if (CanAutoLoad("MAXINSPFEETYPEKEY")) LoadByKey();

				Result rslt = null;
				IComponent child = null;

				//First allow for initialization if we're dealing with a manditory field
				//then create the new child object if the value is still the default, otherwise return
				//the object with that key from the database.
				if ( this._inspectionTypeBaseData.MAXINSPFEETYPEKEY == NullDefault.IntDefault )
				{
					this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = 1;
					this._inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");
				}

				rslt = this.GetChild( "Welririx.CDR.Use.FeeType", "MaximumInspectionFee", ref child, true );

				if ( rslt[0].Code == 30L )
				{
					((Welririx.CDR.Use.IFeeTypeBase)((Welririx.CDR.Use.IFeeType)child)).FeeTypeKey = this._inspectionTypeBaseData.MAXINSPFEETYPEKEY;
				}
				else if ( child != null )
				{
					this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = ((Welririx.CDR.Use.IFeeTypeBase)((Welririx.CDR.Use.IFeeType)child)).FeeTypeKey;
					this.InternalOnPropertyChanged( "MAXINSPFEETYPEKEY", this._inspectionTypeBaseData.MAXINSPFEETYPEKEY );
				}

				return ((Welririx.CDR.Use.IFeeType)child);
			}

			set
			{
				if (CanAutoLoad("MAXINSPFEETYPEKEY")) 
					LoadByKey();

				bool bChanged = false;
			
				if ( ( value == null && this._inspectionTypeBaseData.MAXINSPFEETYPEKEY != NullDefault.IntDefault ) 
					|| ( value != null && this._inspectionTypeBaseData.MAXINSPFEETYPEKEY != ((Welririx.CDR.Use.IFeeTypeBase)value).FeeTypeKey ) )
				{
					this._inspectionTypeBaseData.SetDirty( "MAXINSPFEETYPEKEY" );
					bChanged = true;
				}

				if (value == null || ((Welririx.CDR.Use.IFeeTypeBase)value).FeeTypeKey == 0)
				{
					this.RemoveChild( "Welririx.CDR.Use.FeeType", "MaximumInspectionFee" );
					this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.FeeType", "MaximumInspectionFee", value);
					this._inspectionTypeBaseData.MAXINSPFEETYPEKEY = ((Welririx.CDR.Use.IFeeTypeBase)value).FeeTypeKey;
				}

				this._inspectionTypeBaseData.SetNotNull("MAXINSPFEETYPEKEY");

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "MAXINSPFEETYPEKEY", this._inspectionTypeBaseData.MAXINSPFEETYPEKEY );
				}
			}
		}


		public virtual Welririx.Core.IEventHandler MaximumInspectionFormula
		{
			get
			{
				if (CanAutoLoad("MAXINSPFRMLA")) LoadByKey();

				Result rslt = null;
				IComponent child = null;

				//First allow for initialization if we're dealing with a manditory field
				//then create the new child object if the value is still the default, otherwise return
				//the object with that key from the database.
				if ( this._inspectionTypeBaseData.MAXINSPFRMLA == NullDefault.IntDefault )
				{
					this._inspectionTypeBaseData.MAXINSPFRMLA = 1;
					this._inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");
				}

				rslt = this.GetChild( "Welririx.Core.EventHandler", "MaximumInspectionFormula", ref child, true );

				if ( rslt[0].Code == 30L )
				{
					((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey = this._inspectionTypeBaseData.MAXINSPFRMLA;
				}
				else if ( child != null )
				{
					this._inspectionTypeBaseData.MAXINSPFRMLA = ((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey;
					this.InternalOnPropertyChanged( "MAXINSPFRMLA", this._inspectionTypeBaseData.MAXINSPFRMLA );
				}

				return ((Welririx.Core.IEventHandler)child);
			}

			set
			{
				if (CanAutoLoad("MAXINSPFRMLA")) 
					LoadByKey();

				bool bChanged = false;
			
				if ( ( value == null && this._inspectionTypeBaseData.MAXINSPFRMLA != NullDefault.IntDefault ) 
					|| ( value != null && this._inspectionTypeBaseData.MAXINSPFRMLA != ((Welririx.Core.IEventHandlerBase)value).HandlerKey ) )
				{
					this._inspectionTypeBaseData.SetDirty( "MAXINSPFRMLA" );
					bChanged = true;
				}

				if (value == null || ((Welririx.Core.IEventHandlerBase)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "MaximumInspectionFormula" );
					this._inspectionTypeBaseData.MAXINSPFRMLA = NullDefault.IntDefault;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "MaximumInspectionFormula", value);
					this._inspectionTypeBaseData.MAXINSPFRMLA = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
				}

				this._inspectionTypeBaseData.SetNotNull("MAXINSPFRMLA");

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "MAXINSPFRMLA", this._inspectionTypeBaseData.MAXINSPFRMLA );
				}
			}
		}


		public virtual IFeeType ReInspectionFee
		{
			get
			{
				if (CanAutoLoad("REINSPFEE")) LoadByKey();

				Result rslt = null;
				IComponent child = null;

				//First allow for initialization if we're dealing with a manditory field
				//then create the new child object if the value is still the default, otherwise return
				//the object with that key from the database.
				if ( this._inspectionTypeBaseData.REINSPFEE == NullDefault.IntDefault )
				{
					this._inspectionTypeBaseData.REINSPFEE = 1;
					this._inspectionTypeBaseData.SetNotNull("REINSPFEE");
				}

				rslt = this.GetChild( "Welririx.CDR.Use.FeeType", "ReInspectionFee", ref child, true );

				if ( rslt[0].Code == 30L )
				{
					((Welririx.CDR.Use.IFeeTypeBase)((Welririx.CDR.Use.IFeeType)child)).FeeTypeKey = this._inspectionTypeBaseData.REINSPFEE;
				}
				else if ( child != null )
				{
					this._inspectionTypeBaseData.REINSPFEE = ((Welririx.CDR.Use.IFeeTypeBase)((Welririx.CDR.Use.IFeeType)child)).FeeTypeKey;
					this.InternalOnPropertyChanged( "REINSPFEE", this._inspectionTypeBaseData.REINSPFEE );
				}

				return ((Welririx.CDR.Use.IFeeType)child);
			}

			set
			{
				if (CanAutoLoad("REINSPFEE")) 
					LoadByKey();

				bool bChanged = false;
			
				if ( ( value == null && this._inspectionTypeBaseData.REINSPFEE != NullDefault.IntDefault ) 
					|| ( value != null && this._inspectionTypeBaseData.REINSPFEE != ((Welririx.CDR.Use.IFeeTypeBase)value).FeeTypeKey ) )
				{
					this._inspectionTypeBaseData.SetDirty( "REINSPFEE" );
					bChanged = true;
				}

				if (value == null || ((Welririx.CDR.Use.IFeeTypeBase)value).FeeTypeKey == 0)
				{
					this.RemoveChild( "Welririx.CDR.Use.FeeType", "ReInspectionFee" );
					this._inspectionTypeBaseData.REINSPFEE = NullDefault.IntDefault;
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.FeeType", "ReInspectionFee", value);
					this._inspectionTypeBaseData.REINSPFEE = ((Welririx.CDR.Use.IFeeTypeBase)value).FeeTypeKey;
				}

				this._inspectionTypeBaseData.SetNotNull("REINSPFEE");

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "REINSPFEE", this._inspectionTypeBaseData.REINSPFEE );
				}
			}
		}


		public virtual Welririx.Core.IEventHandler ReInspectionFeeFormula
		{
			get
			{
				if (CanAutoLoad("REINSPFEEFRMLA")) LoadByKey();

				Result rslt = null;
				IComponent child = null;

				//First allow for initialization if we're dealing with a manditory field
				//then create the new child object if the value is still the default, otherwise return
				//the object with that key from the database.
				if ( this._inspectionTypeBaseData.REINSPFEEFRMLA == NullDefault.IntDefault )
				{
					this._inspectionTypeBaseData.REINSPFEEFRMLA = 1;
					this._inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA");
				}

				rslt = this.GetChild( "Welririx.Core.EventHandler", "ReInspectionFeeFormula", ref child, true );

				if ( rslt[0].Code == 30L )
				{
					((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey = this._inspectionTypeBaseData.REINSPFEEFRMLA;
				}
				else if ( child != null )
				{
					this._inspectionTypeBaseData.REINSPFEEFRMLA = ((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey;
					this.InternalOnPropertyChanged( "REINSPFEEFRMLA", this._inspectionTypeBaseData.REINSPFEEFRMLA );
				}

				return ((Welririx.Core.IEventHandler)child);
			}

			set
			{
				if (CanAutoLoad("REINSPFEEFRMLA")) 
					LoadByKey();

				bool bChanged = false;
			
				if ( ( value == null && this._inspectionTypeBaseData.REINSPFEEFRMLA != NullDefault.IntDefault ) 
					|| ( value != null && this._inspectionTypeBaseData.REINSPFEEFRMLA != ((Welririx.Core.IEventHandlerBase)value).HandlerKey ) )
				{
					this._inspectionTypeBaseData.SetDirty( "REINSPFEEFRMLA" );
					bChanged = true;
				}

				if (value == null || ((Welririx.Core.IEventHandlerBase)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "ReInspectionFeeFormula" );
					this._inspectionTypeBaseData.REINSPFEEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "ReInspectionFeeFormula", value);
					this._inspectionTypeBaseData.REINSPFEEFRMLA = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
				}

				this._inspectionTypeBaseData.SetNotNull("REINSPFEEFRMLA");

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "REINSPFEEFRMLA", this._inspectionTypeBaseData.REINSPFEEFRMLA );
				}
			}
		}


		public virtual Welririx.Core.IEventHandler ScheduleConditionFormula
		{
			get
			{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA")) LoadByKey();

				Result rslt = null;
				IComponent child = null;

				//First allow for initialization if we're dealing with a manditory field
				//then create the new child object if the value is still the default, otherwise return
				//the object with that key from the database.
				if ( this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA == NullDefault.IntDefault )
				{
					this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = 1;
					this._inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");
				}

				rslt = this.GetChild( "Welririx.Core.EventHandler", "ScheduleConditionFormula", ref child, true );

				if ( rslt[0].Code == 30L )
				{
					((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey = this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA;
				}
				else if ( child != null )
				{
					this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)((Welririx.Core.IEventHandler)child)).HandlerKey;
					this.InternalOnPropertyChanged( "INSPSCHEDCONDFRMLA", this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA );
				}

				return ((Welririx.Core.IEventHandler)child);
			}

			set
			{
				if (CanAutoLoad("INSPSCHEDCONDFRMLA")) 
					LoadByKey();

				bool bChanged = false;
			
				if ( ( value == null && this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA != NullDefault.IntDefault ) 
					|| ( value != null && this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA != ((Welririx.Core.IEventHandlerBase)value).HandlerKey ) )
				{
					this._inspectionTypeBaseData.SetDirty( "INSPSCHEDCONDFRMLA" );
					bChanged = true;
				}

				if (value == null || ((Welririx.Core.IEventHandlerBase)value).HandlerKey == 0)
				{
					this.RemoveChild( "Welririx.Core.EventHandler", "ScheduleConditionFormula" );
					this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "ScheduleConditionFormula", value);
					this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)value).HandlerKey;
				}

				this._inspectionTypeBaseData.SetNotNull("INSPSCHEDCONDFRMLA");

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "INSPSCHEDCONDFRMLA", this._inspectionTypeBaseData.INSPSCHEDCONDFRMLA );
				}
			}
		}


		public virtual System.Int16 SchedulingOrder
		{
			get
			{
				if (CanAutoLoad("ORD")) LoadByKey();

				return this._inspectionTypeBaseData.ORD;

			}

			set
			{
				if (CanAutoLoad("ORD")) 
					LoadByKey();

				bool bChanged = false;

				
				if( this._inspectionTypeBaseData.ORD != value ) 
				{
					this._inspectionTypeBaseData.SetDirty( "ORD" );
					bChanged = true;
				}

				
				if ( Component.IsEmptyValue(value) )
				{
					this._inspectionTypeBaseData.SetNull( "ORD" );
					this._inspectionTypeBaseData.ORD = NullDefault.ShortDefault;
				}
				else
				{
					this._inspectionTypeBaseData.SetNotNull( "ORD" );
					this._inspectionTypeBaseData.ORD = value;
				}

				if ( bChanged )
				{
					this.InternalOnPropertyChanged( "ORD", this._inspectionTypeBaseData.ORD );
				}
			}
		}


		/// <summary>
		/// Determines whether or not this row is effective for the current date;
		/// in other words, returns true if the current date is between the EFFECTIVE_DT
		/// and EXPIRE_DT columns.  If there are no explicit EFFECTIVE_DT and EXPIRE_DT columns,
		/// this will always return true.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if ( 	this.ExpireDate != NullDefault.DateTimeDefault
					&& 	this.ExpireDate.Date < DateTime.Now.Date )
					return false;

				if ( 	this.EffectiveDate != NullDefault.DateTimeDefault )
					return this.EffectiveDate.Date <= DateTime.Now.Date;

				return true;
			}
		}


		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}


		/// <summary>
		/// Returns the internal data container for level 1+ clients wishing to access internal data store.
		/// Should not be public part of Business Object for CDR3.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.DataTier )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionTypeBaseData; 
			}
		}


		#region Serialization
		#endregion


		#region Validation

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result rslt = Result.Success;

			if ( !oFKRelationships.ContainsKey( "FK_USEINSPTYPE_ADDCONDFRMLA1" ) )
			{
				CRelation r = new CRelation();
				r.Name = "FK_USEINSPTYPE_ADDCONDFRMLA";
				r.FromProdFamAndTable = "CDR.Use.USEINSPTYPE";
				r.FromKey = "ADDCONDFRMLA";
				r.ToProdFamAndTable = "Core.EVENTHANDLER";
				r.ToKey = "HANDLERKEY";
				r.CommonID = "InspectionTypes";

				oFKRelationships.Add("FK_USEINSPTYPE_ADDCONDFRMLA1",r);
			}

			if ( !oFKRelationships.ContainsKey( "FK_USEINSPTYPE_PROCSTATEKEY1" ) )
			{
				CRelation r = new CRelation();
				r.Name = "FK_USEINSPTYPE_PROCSTATEKEY";
				r.FromProdFamAndTable = "CDR.Use.USEINSPTYPE";
				r.FromKey = "APUSEPROCESSSTATEKEY";
				r.ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				r.ToKey = "APUSEPROCESSSTATEKEY";
				r.CommonID = "InspectionTypes";

				oFKRelationships.Add("FK_USEINSPTYPE_PROCSTATEKEY1",r);
			}

			if ( !oFKRelationships.ContainsKey( "FK_USEINSPTYPE_APUSEDEFNKEY1" ) )
			{
				CRelation r = new CRelation();
				r.Name = "FK_USEINSPTYPE_APUSEDEFNKEY";
				r.FromProdFamAndTable = "CDR.Use.USEINSPTYPE";
				r.FromKey = "APUSEDEFNKEY";
				r.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
				r.ToKey = "APUSEDEFNKEY";
				r.CommonID = "InspectionTypes";

				oFKRelationships.Add("FK_USEINSPTYPE_APUSEDEFNKEY1",r);
			}

			if ( !oFKRelationships.ContainsKey( "FK_USEINSPTYPE_ASSGNGRPFRMLA1" ) )
			{
				CRelation r = new CRelation();
				r.Name = "FK_USEINSPTYPE_ASSGNGRPFRMLA";
				r.FromProdFamAndTable = "CDR.Use.USEINSPTYPE";
				r.FromKey = "ASSGNGRPFRMLA";
				r.ToProdFamAndTable = "Core.EVENTHANDLER";
				r.ToKey = "HANDLERKEY";
				r.CommonID = "InspectionTypeAssignGroupFormula";

				oFKRelationships.Add("FK_USEINSPTYPE_ASSGNGRPFRMLA1",r);
			}

			if ( !oFKRelationships.ContainsKey( "FK_USEINSPTYPE_MAXINSPFEETYPE1" ) )
			{
				CRelation r = new CRelation();
				r.Name = "FK_USEINSPTYPE_MAXINSPFEETYPE";
				r.FromProdFamAndTable = "CDR.Use.USEINSPTYPE";
				r.FromKey = "MAXINSPFEETYPEKEY";
				r.ToProdFamAndTable = "CDR.Use.USEFEETYPE";
				r.ToKey = "APUSEFEETYPEKEY";
				r.CommonID = "InspectionTypes";

				oFKRelationships.Add("FK_USEINSPTYPE_MAXINSPFEETYPE1",r);
			}

			if ( !oFKRelationships.ContainsKey( "FK_USEINSPTYPE_MAXINSPFRMLA1" ) )
			{
				CRelation r = new CRelation();
				r.Name = "FK_USEINSPTYPE_MAXINSPFRMLA";
				r.FromProdFamAndTable = "CDR.Use.USEINSPTYPE";
				r.FromKey = "MAXINSPFRMLA";
				r.ToProdFamAndTable = "Core.EVENTHANDLER";
				r.ToKey = "HANDLERKEY";
				r.CommonID = "InspectionTypes";

				oFKRelationships.Add("FK_USEINSPTYPE_MAXINSPFRMLA1",r);
			}

			if ( !oFKRelationships.ContainsKey( "FK_USEINSPTYPE_REINSPFEE1" ) )
			{
				CRelation r = new CRelation();
				r.Name = "FK_USEINSPTYPE_REINSPFEE";
				r.FromProdFamAndTable = "CDR.Use.USEINSPTYPE";
				r.FromKey = "REINSPFEE";
				r.ToProdFamAndTable = "CDR.Use.USEFEETYPE";
				r.ToKey = "APUSEFEETYPEKEY";
				r.CommonID = "InspectionTypes";

				oFKRelationships.Add("FK_USEINSPTYPE_REINSPFEE1",r);
			}

			if ( !oFKRelationships.ContainsKey( "FK_USEINSPTYPE_REINSP1" ) )
			{
				CRelation r = new CRelation();
				r.Name = "FK_USEINSPTYPE_REINSP";
				r.FromProdFamAndTable = "CDR.Use.USEINSPTYPE";
				r.FromKey = "REINSPFEEFRMLA";
				r.ToProdFamAndTable = "Core.EVENTHANDLER";
				r.ToKey = "HANDLERKEY";
				r.CommonID = "InspectionTypes";

				oFKRelationships.Add("FK_USEINSPTYPE_REINSP1",r);
			}

			if ( !oFKRelationships.ContainsKey( "FK_USEINSPTYPE_INSCHCNDFRMLA1" ) )
			{
				CRelation r = new CRelation();
				r.Name = "FK_USEINSPTYPE_INSCHCNDFRMLA";
				r.FromProdFamAndTable = "CDR.Use.USEINSPTYPE";
				r.FromKey = "INSPSCHEDCONDFRMLA";
				r.ToProdFamAndTable = "Core.EVENTHANDLER";
				r.ToKey = "HANDLERKEY";
				r.CommonID = "ScheduleConditionFormula";

				oFKRelationships.Add("FK_USEINSPTYPE_INSCHCNDFRMLA1",r);
			}

			return rslt;
		}
		

		#endregion


		#region SchemaInfo


		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rslt = Result.Success;

			if ( m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if ( m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEINSPTYPE";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "InspectionType";
						oTable. ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.InspectionType";
						oTable.TableType = TableType.Normal | TableType.XML;

						SchemaColumn ot_ADDBY = new SchemaColumn();
						ot_ADDBY.Name = "ADDBY";
						ot_ADDBY.CommonID = "AddedBy";
						ot_ADDBY.DataType = "V";
						ot_ADDBY.ParentObject = oTable;
						ot_ADDBY.Length = 30;
						ot_ADDBY.UseSearchOrder = 0;
						ot_ADDBY.ShowSearchOrder = 0;
						ot_ADDBY.DefaultValue = "";
						ot_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ot_ADDBY);

						SchemaColumn ot_ADDDTTM = new SchemaColumn();
						ot_ADDDTTM.Name = "ADDDTTM";
						ot_ADDDTTM.CommonID = "AddedDateTime";
						ot_ADDDTTM.DataType = "T";
						ot_ADDDTTM.ParentObject = oTable;
						ot_ADDDTTM.Length = 0;
						ot_ADDDTTM.UseSearchOrder = 0;
						ot_ADDDTTM.ShowSearchOrder = 0;
						ot_ADDDTTM.DefaultValue = "GETDATE()";
						ot_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ot_ADDDTTM);

						SchemaColumn ot_ADDCONDFRMLA = new SchemaColumn();
						ot_ADDCONDFRMLA.Name = "ADDCONDFRMLA";
						ot_ADDCONDFRMLA.CommonID = "AddOnConditionFormula";
						ot_ADDCONDFRMLA.DataType = "I";
						ot_ADDCONDFRMLA.ParentObject = oTable;
						ot_ADDCONDFRMLA.Length = 0;
						ot_ADDCONDFRMLA.UseSearchOrder = 0;
						ot_ADDCONDFRMLA.ShowSearchOrder = 0;
						ot_ADDCONDFRMLA.DefaultValue = "1";
						ot_ADDCONDFRMLA.HasCheckConstraint = false;
						ot_ADDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						ot_ADDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						ot_ADDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", ot_ADDCONDFRMLA);

						SchemaColumn ot_APUSEPROCESSSTATEKEY = new SchemaColumn();
						ot_APUSEPROCESSSTATEKEY.Name = "APUSEPROCESSSTATEKEY";
						ot_APUSEPROCESSSTATEKEY.CommonID = "AddOnProcessState";
						ot_APUSEPROCESSSTATEKEY.DataType = "I";
						ot_APUSEPROCESSSTATEKEY.ParentObject = oTable;
						ot_APUSEPROCESSSTATEKEY.Length = 0;
						ot_APUSEPROCESSSTATEKEY.UseSearchOrder = 0;
						ot_APUSEPROCESSSTATEKEY.ShowSearchOrder = 0;
						ot_APUSEPROCESSSTATEKEY.DefaultValue = "1";
						ot_APUSEPROCESSSTATEKEY.HasCheckConstraint = false;
						ot_APUSEPROCESSSTATEKEY.FKey = "CDR.Use.USEPROCESSSTATE";
						ot_APUSEPROCESSSTATEKEY.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
						ot_APUSEPROCESSSTATEKEY.FKeyColName = "APUSEPROCESSSTATEKEY";
						oTable.Columns.Add("APUSEPROCESSSTATEKEY", ot_APUSEPROCESSSTATEKEY);

						SchemaColumn ot_APUSEDEFNKEY = new SchemaColumn();
						ot_APUSEDEFNKEY.Name = "APUSEDEFNKEY";
						ot_APUSEDEFNKEY.CommonID = "ApplicationType";
						ot_APUSEDEFNKEY.DataType = "I";
						ot_APUSEDEFNKEY.ParentObject = oTable;
						ot_APUSEDEFNKEY.Length = 0;
						ot_APUSEDEFNKEY.UseSearchOrder = 0;
						ot_APUSEDEFNKEY.ShowSearchOrder = 0;
						ot_APUSEDEFNKEY.DefaultValue = "1";
						ot_APUSEDEFNKEY.HasCheckConstraint = false;
						ot_APUSEDEFNKEY.FKey = "CDR.Use.USEAPPLTYPE";
						ot_APUSEDEFNKEY.FKeyAsCommonID = "CDR.Use.ApplicationType";
						ot_APUSEDEFNKEY.FKeyColName = "APUSEDEFNKEY";
						ot_APUSEDEFNKEY.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("ApplicationType");
						oTable.Columns.Add("APUSEDEFNKEY", ot_APUSEDEFNKEY);

						SchemaColumn ot_ASSGNGRPFRMLA = new SchemaColumn();
						ot_ASSGNGRPFRMLA.Name = "ASSGNGRPFRMLA";
						ot_ASSGNGRPFRMLA.CommonID = "AssignmentGroupFormula";
						ot_ASSGNGRPFRMLA.DataType = "I";
						ot_ASSGNGRPFRMLA.ParentObject = oTable;
						ot_ASSGNGRPFRMLA.Length = 0;
						ot_ASSGNGRPFRMLA.UseSearchOrder = 0;
						ot_ASSGNGRPFRMLA.ShowSearchOrder = 0;
						ot_ASSGNGRPFRMLA.DefaultValue = "1";
						ot_ASSGNGRPFRMLA.HasCheckConstraint = false;
						ot_ASSGNGRPFRMLA.FKey = "Core.EVENTHANDLER";
						ot_ASSGNGRPFRMLA.FKeyAsCommonID = "Core.EventHandler";
						ot_ASSGNGRPFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ASSGNGRPFRMLA", ot_ASSGNGRPFRMLA);

						SchemaColumn ot_INSPTYPE = new SchemaColumn();
						ot_INSPTYPE.Name = "INSPTYPE";
						ot_INSPTYPE.CommonID = "Code";
						ot_INSPTYPE.DataType = "V";
						ot_INSPTYPE.ParentObject = oTable;
						ot_INSPTYPE.Length = 10;
						ot_INSPTYPE.UseSearchOrder = 1;
						ot_INSPTYPE.ShowSearchOrder = 1;
						ot_INSPTYPE.DefaultValue = "";
						ot_INSPTYPE.HasCheckConstraint = false;
						ot_INSPTYPE.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Code");
						oTable.Columns.Add("INSPTYPE", ot_INSPTYPE);

						SchemaColumn ot_COMMENTS = new SchemaColumn();
						ot_COMMENTS.Name = "COMMENTS";
						ot_COMMENTS.CommonID = "Comments";
						ot_COMMENTS.DataType = "L";
						ot_COMMENTS.ParentObject = oTable;
						ot_COMMENTS.Length = 0;
						ot_COMMENTS.UseSearchOrder = 0;
						ot_COMMENTS.ShowSearchOrder = 4;
						ot_COMMENTS.DefaultValue = "";
						ot_COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", ot_COMMENTS);

						SchemaColumn ot_COMMENTS_SEARCH = new SchemaColumn();
						ot_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						ot_COMMENTS_SEARCH.CommonID = "";
						ot_COMMENTS_SEARCH.DataType = "V";
						ot_COMMENTS_SEARCH.ParentObject = oTable;
						ot_COMMENTS_SEARCH.Length = 2000;
						ot_COMMENTS_SEARCH.UseSearchOrder = 0;
						ot_COMMENTS_SEARCH.ShowSearchOrder = 0;
						ot_COMMENTS_SEARCH.DefaultValue = "";
						ot_COMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", ot_COMMENTS_SEARCH);

						SchemaColumn ot_DESCRIPT = new SchemaColumn();
						ot_DESCRIPT.Name = "DESCRIPT";
						ot_DESCRIPT.CommonID = "Description";
						ot_DESCRIPT.DataType = "V";
						ot_DESCRIPT.ParentObject = oTable;
						ot_DESCRIPT.Length = 300;
						ot_DESCRIPT.UseSearchOrder = 0;
						ot_DESCRIPT.ShowSearchOrder = 0;
						ot_DESCRIPT.DefaultValue = "";
						ot_DESCRIPT.HasCheckConstraint = false;
						ot_DESCRIPT.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Description");
						oTable.Columns.Add("DESCRIPT", ot_DESCRIPT);

						SchemaColumn ot_DPDESC = new SchemaColumn();
						ot_DPDESC.Name = "DPDESC";
						ot_DPDESC.CommonID = "DynamicPORTALDescription";
						ot_DPDESC.DataType = "V";
						ot_DPDESC.ParentObject = oTable;
						ot_DPDESC.Length = 300;
						ot_DPDESC.UseSearchOrder = 0;
						ot_DPDESC.ShowSearchOrder = 0;
						ot_DPDESC.DefaultValue = "";
						ot_DPDESC.HasCheckConstraint = false;
						oTable.Columns.Add("DPDESC", ot_DPDESC);

						SchemaColumn ot_EFFDATE = new SchemaColumn();
						ot_EFFDATE.Name = "EFFDATE";
						ot_EFFDATE.CommonID = "EffectiveDate";
						ot_EFFDATE.DataType = "T";
						ot_EFFDATE.ParentObject = oTable;
						ot_EFFDATE.Length = 0;
						ot_EFFDATE.UseSearchOrder = 0;
						ot_EFFDATE.ShowSearchOrder = 2;
						ot_EFFDATE.DefaultValue = "";
						ot_EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", ot_EFFDATE);

						SchemaColumn ot_EXPDATE = new SchemaColumn();
						ot_EXPDATE.Name = "EXPDATE";
						ot_EXPDATE.CommonID = "ExpireDate";
						ot_EXPDATE.DataType = "T";
						ot_EXPDATE.ParentObject = oTable;
						ot_EXPDATE.Length = 0;
						ot_EXPDATE.UseSearchOrder = 0;
						ot_EXPDATE.ShowSearchOrder = 3;
						ot_EXPDATE.DefaultValue = "";
						ot_EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", ot_EXPDATE);

						SchemaColumn ot_APUSEINSPTYPEKEY = new SchemaColumn();
						ot_APUSEINSPTYPEKEY.Name = "APUSEINSPTYPEKEY";
						ot_APUSEINSPTYPEKEY.CommonID = "InspectionTypeKey";
						ot_APUSEINSPTYPEKEY.DataType = "I";
						ot_APUSEINSPTYPEKEY.ParentObject = oTable;
						ot_APUSEINSPTYPEKEY.Length = 0;
						ot_APUSEINSPTYPEKEY.UseSearchOrder = 0;
						ot_APUSEINSPTYPEKEY.ShowSearchOrder = 0;
						ot_APUSEINSPTYPEKEY.DefaultValue = "";
						ot_APUSEINSPTYPEKEY.HasCheckConstraint = false;
						ot_APUSEINSPTYPEKEY.Key = "PRIMARY";
						ot_APUSEINSPTYPEKEY.RefTable = "ZEQ_USEINSPTYPE";
						oTable.PrimaryKeyColl.Add("APUSEINSPTYPEKEY");
						oTable.Columns.Add("APUSEINSPTYPEKEY", ot_APUSEINSPTYPEKEY);

						SchemaColumn ot_INTERNALONLYFLAG = new SchemaColumn();
						ot_INTERNALONLYFLAG.Name = "INTERNALONLYFLAG";
						ot_INTERNALONLYFLAG.CommonID = "IsInternalOnly";
						ot_INTERNALONLYFLAG.DataType = "V";
						ot_INTERNALONLYFLAG.ParentObject = oTable;
						ot_INTERNALONLYFLAG.Length = 1;
						ot_INTERNALONLYFLAG.UseSearchOrder = 0;
						ot_INTERNALONLYFLAG.ShowSearchOrder = 0;
						ot_INTERNALONLYFLAG.DefaultValue = "";
						ot_INTERNALONLYFLAG.HasCheckConstraint = true;
						oTable.Columns.Add("INTERNALONLYFLAG", ot_INTERNALONLYFLAG);

						SchemaColumn ot_MODBY = new SchemaColumn();
						ot_MODBY.Name = "MODBY";
						ot_MODBY.CommonID = "LastModifiedBy";
						ot_MODBY.DataType = "V";
						ot_MODBY.ParentObject = oTable;
						ot_MODBY.Length = 30;
						ot_MODBY.UseSearchOrder = 0;
						ot_MODBY.ShowSearchOrder = 0;
						ot_MODBY.DefaultValue = "";
						ot_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", ot_MODBY);

						SchemaColumn ot_MODDTTM = new SchemaColumn();
						ot_MODDTTM.Name = "MODDTTM";
						ot_MODDTTM.CommonID = "LastModifiedDateTime";
						ot_MODDTTM.DataType = "T";
						ot_MODDTTM.ParentObject = oTable;
						ot_MODDTTM.Length = 0;
						ot_MODDTTM.UseSearchOrder = 0;
						ot_MODDTTM.ShowSearchOrder = 0;
						ot_MODDTTM.DefaultValue = "";
						ot_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", ot_MODDTTM);

						SchemaColumn ot_MAXINSPFEETYPEKEY = new SchemaColumn();
						ot_MAXINSPFEETYPEKEY.Name = "MAXINSPFEETYPEKEY";
						ot_MAXINSPFEETYPEKEY.CommonID = "MaximumInspectionFee";
						ot_MAXINSPFEETYPEKEY.DataType = "I";
						ot_MAXINSPFEETYPEKEY.ParentObject = oTable;
						ot_MAXINSPFEETYPEKEY.Length = 0;
						ot_MAXINSPFEETYPEKEY.UseSearchOrder = 0;
						ot_MAXINSPFEETYPEKEY.ShowSearchOrder = 0;
						ot_MAXINSPFEETYPEKEY.DefaultValue = "1";
						ot_MAXINSPFEETYPEKEY.HasCheckConstraint = false;
						ot_MAXINSPFEETYPEKEY.FKey = "CDR.Use.USEFEETYPE";
						ot_MAXINSPFEETYPEKEY.FKeyAsCommonID = "CDR.Use.FeeType";
						ot_MAXINSPFEETYPEKEY.FKeyColName = "APUSEFEETYPEKEY";
						oTable.Columns.Add("MAXINSPFEETYPEKEY", ot_MAXINSPFEETYPEKEY);

						SchemaColumn ot_MAXINSPFRMLA = new SchemaColumn();
						ot_MAXINSPFRMLA.Name = "MAXINSPFRMLA";
						ot_MAXINSPFRMLA.CommonID = "MaximumInspectionFormula";
						ot_MAXINSPFRMLA.DataType = "I";
						ot_MAXINSPFRMLA.ParentObject = oTable;
						ot_MAXINSPFRMLA.Length = 0;
						ot_MAXINSPFRMLA.UseSearchOrder = 0;
						ot_MAXINSPFRMLA.ShowSearchOrder = 0;
						ot_MAXINSPFRMLA.DefaultValue = "1";
						ot_MAXINSPFRMLA.HasCheckConstraint = false;
						ot_MAXINSPFRMLA.FKey = "Core.EVENTHANDLER";
						ot_MAXINSPFRMLA.FKeyAsCommonID = "Core.EventHandler";
						ot_MAXINSPFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("MAXINSPFRMLA", ot_MAXINSPFRMLA);

						SchemaColumn ot_REINSPFEE = new SchemaColumn();
						ot_REINSPFEE.Name = "REINSPFEE";
						ot_REINSPFEE.CommonID = "ReInspectionFee";
						ot_REINSPFEE.DataType = "I";
						ot_REINSPFEE.ParentObject = oTable;
						ot_REINSPFEE.Length = 0;
						ot_REINSPFEE.UseSearchOrder = 0;
						ot_REINSPFEE.ShowSearchOrder = 0;
						ot_REINSPFEE.DefaultValue = "1";
						ot_REINSPFEE.HasCheckConstraint = false;
						ot_REINSPFEE.FKey = "CDR.Use.USEFEETYPE";
						ot_REINSPFEE.FKeyAsCommonID = "CDR.Use.FeeType";
						ot_REINSPFEE.FKeyColName = "APUSEFEETYPEKEY";
						oTable.Columns.Add("REINSPFEE", ot_REINSPFEE);

						SchemaColumn ot_REINSPFEEFRMLA = new SchemaColumn();
						ot_REINSPFEEFRMLA.Name = "REINSPFEEFRMLA";
						ot_REINSPFEEFRMLA.CommonID = "ReInspectionFeeFormula";
						ot_REINSPFEEFRMLA.DataType = "I";
						ot_REINSPFEEFRMLA.ParentObject = oTable;
						ot_REINSPFEEFRMLA.Length = 0;
						ot_REINSPFEEFRMLA.UseSearchOrder = 0;
						ot_REINSPFEEFRMLA.ShowSearchOrder = 0;
						ot_REINSPFEEFRMLA.DefaultValue = "1";
						ot_REINSPFEEFRMLA.HasCheckConstraint = false;
						ot_REINSPFEEFRMLA.FKey = "Core.EVENTHANDLER";
						ot_REINSPFEEFRMLA.FKeyAsCommonID = "Core.EventHandler";
						ot_REINSPFEEFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("REINSPFEEFRMLA", ot_REINSPFEEFRMLA);

						SchemaColumn ot_INSPSCHEDCONDFRMLA = new SchemaColumn();
						ot_INSPSCHEDCONDFRMLA.Name = "INSPSCHEDCONDFRMLA";
						ot_INSPSCHEDCONDFRMLA.CommonID = "ScheduleConditionFormula";
						ot_INSPSCHEDCONDFRMLA.DataType = "I";
						ot_INSPSCHEDCONDFRMLA.ParentObject = oTable;
						ot_INSPSCHEDCONDFRMLA.Length = 0;
						ot_INSPSCHEDCONDFRMLA.UseSearchOrder = 0;
						ot_INSPSCHEDCONDFRMLA.ShowSearchOrder = 0;
						ot_INSPSCHEDCONDFRMLA.DefaultValue = "1";
						ot_INSPSCHEDCONDFRMLA.HasCheckConstraint = false;
						ot_INSPSCHEDCONDFRMLA.FKey = "Core.EVENTHANDLER";
						ot_INSPSCHEDCONDFRMLA.FKeyAsCommonID = "Core.EventHandler";
						ot_INSPSCHEDCONDFRMLA.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("INSPSCHEDCONDFRMLA", ot_INSPSCHEDCONDFRMLA);

						SchemaColumn ot_ORD = new SchemaColumn();
						ot_ORD.Name = "ORD";
						ot_ORD.CommonID = "SchedulingOrder";
						ot_ORD.DataType = "S";
						ot_ORD.ParentObject = oTable;
						ot_ORD.Length = 0;
						ot_ORD.UseSearchOrder = 0;
						ot_ORD.ShowSearchOrder = 0;
						ot_ORD.DefaultValue = "";
						ot_ORD.HasCheckConstraint = false;
						oTable.Columns.Add("ORD", ot_ORD);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
				
			return rslt;
		}


		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if ( sFKCommonID.CompareTo("FeeTypes") == 0 ) return "CDR.Use.FeeInspectionTypeLink";
			if ( sFKCommonID.CompareTo("InspectionDetailTypes") == 0 ) return "CDR.Use.InspectionDetailType";
			if ( sFKCommonID.CompareTo("FilterGroupLinks") == 0 ) return "CDR.Use.InspectionTypeGroupLink";
			return null;
		}
		
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            Result rslt = Result.Success;
			oTable = null;
		
			rslt = GetSchemaTable( out oTable );
			if( rslt.IsSuccess )
				rslt = AppendParentClassColumnsToSchema( ref oTable );

			return rslt;
		}


		#endregion
	}

}

#pragma warning restore 1591
