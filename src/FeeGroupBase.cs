using System;

#pragma warning disable 0162	//	unreachable code

namespace Welririx.CDR.Use
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeGroupBase : Welririx.Core.ComponentCode, IFeeGroupBase
	{
		protected static Welririx.Core.Data.SchemaTable	m_SchemaTable;
		private static object	m_SchemaTableSync = new object();

		private FeeGroupBaseData	_feeGroupBaseData = new FeeGroupBaseData();

		// Constructors
		//-------------

		#region Constructors

		public FeeGroupBase() : base()
		{	
			base.Init(	"USEFEEGROUP", 
						"FeeGroup", 
						"CODE", 
						"DESCRIPT", 
						"EFFDATE", 
						"EXPDATE");

			base._componentCodeData = this._feeGroupBaseData;
			this.SetDefaultValues();
		}

		public FeeGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			base.Init(	"USEFEEGROUP", 
						"FeeGroup", 
						"CODE", 
						"DESCRIPT", 
						"EFFDATE", 
						"EXPDATE");

			base._componentCodeData = this._feeGroupBaseData;
			this.SetDefaultValues();
		}

		#endregion

		//	Public
		//---------

		#region Properties

		public override Boolean IsEffective
		{
			get
			{
				if ((base.ExpireDate != Welririx.Core.Business.NullDefault.DateTimeDefault) && (base.ExpireDate.Date < DateTime.Now.Date)) return false;
				if (base.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault) return (base.EffectiveDate.Date <= DateTime.Now.Date);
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

		#endregion

		#region Component Specific Code

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.StrictlyForbidden)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return this._feeGroupBaseData;}
		}

		#endregion

		// Data access functions
		//----------------------

		#region Data Access Functions

		protected override Welririx.Core.Result CheckAllRequired()
		{	
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{	
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			oResult = base.CheckChildrenInDatabase();

			return oResult;
		}

		public override Object GetDataValue(String name)
		{
			Object	oResult = null;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._feeGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._feeGroupBaseData.ADDDTTM;
					break;
				case "CODE":
					oResult = this._feeGroupBaseData.CODE;
					break;
				case "DESCRIPT":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._feeGroupBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._feeGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._feeGroupBaseData.EXPDATE;
					break;
				case "MODBY":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._feeGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					oResult = this._feeGroupBaseData.MODDTTM;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}
			return oResult;
		}

		new public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			return oResult;
		}

		new public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result			oResult = Welririx.Core.Result.Success;
			Welririx.Core.Data.SchemaColumn															p, 
																s, 
																x, 
																@as, 
																by, 
																@do, 
																ds, 
																dt;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();

						oTable.Name = "USEFEEGROUP";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "FeeGroup";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.FeeGroup";
						oTable.TableType = Welririx.Core.Data.TableType.Code;

						p = new Welririx.Core.Data.SchemaColumn();
						p.Name = "ADDBY";
						p.CommonID = "AddedBy";
						p.DataType = "V";
						p.ParentObject = oTable;
						p.Length = 30;
						p.UseSearchOrder = 0;
						p.ShowSearchOrder = 0;
						p.DefaultValue = @"";
						p.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", p);

						s = new Welririx.Core.Data.SchemaColumn();
						s.Name = "ADDDTTM";
						s.CommonID = "AddedDateTime";
						s.DataType = "T";
						s.ParentObject = oTable;
						s.Length = 0;
						s.UseSearchOrder = 0;
						s.ShowSearchOrder = 0;
						s.DefaultValue = "GETDATE()";
						s.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", s);

						x = new Welririx.Core.Data.SchemaColumn();
						x.Name = "CODE";
						x.CommonID = "Code";
						x.DataType = "V";
						x.ParentObject = oTable;
						x.Length = 6;
						x.UseSearchOrder = 1;
						x.ShowSearchOrder = 1;
						x.DefaultValue = @"";
						x.HasCheckConstraint = false;
						x.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", x);

						@as = new Welririx.Core.Data.SchemaColumn();
						@as.Name = "DESCRIPT";
						@as.CommonID = "Description";
						@as.DataType = "V";
						@as.ParentObject = oTable;
						@as.Length = 300;
						@as.UseSearchOrder = 2;
						@as.ShowSearchOrder = 2;
						@as.DefaultValue = @"";
						@as.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", @as);

						by = new Welririx.Core.Data.SchemaColumn();
						by.Name = "EFFDATE";
						by.CommonID = "EffectiveDate";
						by.DataType = "T";
						by.ParentObject = oTable;
						by.Length = 0;
						by.UseSearchOrder = 0;
						by.ShowSearchOrder = 3;
						by.DefaultValue = "";
						by.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", by);

						@do = new Welririx.Core.Data.SchemaColumn();
						@do.Name = "EXPDATE";
						@do.CommonID = "ExpireDate";
						@do.DataType = "T";
						@do.ParentObject = oTable;
						@do.Length = 0;
						@do.UseSearchOrder = 0;
						@do.ShowSearchOrder = 4;
						@do.DefaultValue = "";
						@do.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", @do);

						ds = new Welririx.Core.Data.SchemaColumn();
						ds.Name = "MODBY";
						ds.CommonID = "LastModifiedBy";
						ds.DataType = "V";
						ds.ParentObject = oTable;
						ds.Length = 30;
						ds.UseSearchOrder = 0;
						ds.ShowSearchOrder = 0;
						ds.DefaultValue = @"";
						ds.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", ds);

						dt = new Welririx.Core.Data.SchemaColumn();
						dt.Name = "MODDTTM";
						dt.CommonID = "LastModifiedDateTime";
						dt.DataType = "T";
						dt.ParentObject = oTable;
						dt.Length = 0;
						dt.UseSearchOrder = 0;
						dt.ShowSearchOrder = 0;
						dt.DefaultValue = "";
						dt.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", dt);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		new public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			String sResult = null;
			return sResult;
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result			oResult = Welririx.Core.Result.Success;

			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		public override Welririx.Core.Result SetDataValue(String name, Object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != this._feeGroupBaseData.ADDBY)
						{
							this._feeGroupBaseData.SetDirty("ADDBY");
							this._feeGroupBaseData.ADDBY = (System.String)value;
							this.InternalOnPropertyChanged("ADDBY", this._feeGroupBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._feeGroupBaseData.SetNull("ADDBY");
						else
							this._feeGroupBaseData.SetNotNull("ADDBY");
					}
					else
						oResult = new Welririx.Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					break;
				case "ADDDTTM":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._feeGroupBaseData.ADDDTTM)
						{
							this._feeGroupBaseData.SetDirty("ADDDTTM");
							this._feeGroupBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", this._feeGroupBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._feeGroupBaseData.SetNull("ADDDTTM");
						else
							this._feeGroupBaseData.SetNotNull("ADDDTTM");
					}
					else
						oResult = new Welririx.Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "CODE":
					if (value is System.String)
					{
						if ((System.String)value != this._feeGroupBaseData.CODE)
						{
							this._feeGroupBaseData.SetDirty("CODE");
							this.IsValid = false;
							this.IsLoaded = false;
							this._feeGroupBaseData.CODE = (System.String)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CODE", this._feeGroupBaseData.CODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._feeGroupBaseData.SetNull("CODE");
						else
							this._feeGroupBaseData.SetNotNull("CODE");
					}
					else
						oResult = new Welririx.Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					break;
				case "DESCRIPT":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != this._feeGroupBaseData.DESCRIPT)
						{
							this._feeGroupBaseData.SetDirty("DESCRIPT");
							this._feeGroupBaseData.DESCRIPT = (System.String)value;
							this.InternalOnPropertyChanged("DESCRIPT", this._feeGroupBaseData.DESCRIPT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._feeGroupBaseData.SetNull("DESCRIPT");
						else
							this._feeGroupBaseData.SetNotNull("DESCRIPT");
					}
					else
						oResult = new Welririx.Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					break;
				case "EFFDATE":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._feeGroupBaseData.EFFDATE)
						{
							this._feeGroupBaseData.SetDirty("EFFDATE");
							this._feeGroupBaseData.EFFDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("EFFDATE", this._feeGroupBaseData.EFFDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._feeGroupBaseData.SetNull("EFFDATE");
						else
							this._feeGroupBaseData.SetNotNull("EFFDATE");
					}
					else
						oResult = new Welririx.Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "EXPDATE":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._feeGroupBaseData.EXPDATE)
						{
							this._feeGroupBaseData.SetDirty("EXPDATE");
							this._feeGroupBaseData.EXPDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("EXPDATE", this._feeGroupBaseData.EXPDATE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._feeGroupBaseData.SetNull("EXPDATE");
						else
							this._feeGroupBaseData.SetNotNull("EXPDATE");
					}
					else
						oResult = new Welririx.Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				case "MODBY":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.String)
					{
						if ((System.String)value != this._feeGroupBaseData.MODBY)
						{
							this._feeGroupBaseData.SetDirty("MODBY");
							this._feeGroupBaseData.MODBY = (System.String)value;
							this.InternalOnPropertyChanged("MODBY", this._feeGroupBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._feeGroupBaseData.SetNull("MODBY");
						else
							this._feeGroupBaseData.SetNotNull("MODBY");
					}
					else
						oResult = new Welririx.Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value) }));
					break;
				case "MODDTTM":
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != this._feeGroupBaseData.MODDTTM)
						{
							this._feeGroupBaseData.SetDirty("MODDTTM");
							this._feeGroupBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", this._feeGroupBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							this._feeGroupBaseData.SetNull("MODDTTM");
						else
							this._feeGroupBaseData.SetNotNull("MODDTTM");
					}
					else
						oResult = new Welririx.Core.Result((int) Welririx.Core.ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value) }));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			this._feeGroupBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._feeGroupBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._feeGroupBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			this._feeGroupBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			this._feeGroupBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._feeGroupBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._feeGroupBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._feeGroupBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}


	#endregion

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FeeGroupBaseData : Welririx.Core.ComponentCode.ComponentCodeData<FeeGroupBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
	{

		public FeeGroupBaseData() : base(8)
		{
		}

		public override int GetColumnIndex(String name)
		{
			int iResult = -1;

			switch(name.ToUpper())
			{
				case "ADDBY":
					iResult = 0;
					break;
				case "ADDDTTM":
					iResult = 1;
					break;
				case "CODE":
					iResult = 2;
					break;
				case "DESCRIPT":
					iResult = 3;
					break;
				case "EFFDATE":
					iResult = 4;
					break;
				case "EXPDATE":
					iResult = 5;
					break;
				case "MODBY":
					iResult = 6;
					break;
				case "MODDTTM":
					iResult = 7;
					break;
			}
			return iResult;
		}

		protected override void Copy(FeeGroupBaseData from, FeeGroupBaseData to)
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

		//	Properties
		//	IComponentCodeData mapped members
		#region Properties

		DateTime	Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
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
		String	Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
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
		String	Welririx.Core.ComponentCode.IComponentCodeData.MODBY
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
		DateTime	Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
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
		DateTime	Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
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
		DateTime	Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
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
		String	Welririx.Core.ComponentCode.IComponentCodeData.CODE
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
		String	Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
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

		#endregion
	}
}
}
