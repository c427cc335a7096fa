using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	[GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class PeriodicInspectionGenerationDetailBase : Welririx.Core.Business.Component, IPeriodicInspectionGenerationDetailBase
	{
		#region PeriodicInspectionGenerationDetailBase class methods

		public PeriodicInspectionGenerationDetailBase() : base()
		{
			this.m_sTableName = @"USEPERDINSPGENDTL";
			KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEPERDGENDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEPERDGENKEY", "APUSEPERDGENKEY", "USEPERDINSPGEN"));
			SetDefaultValues();
		}

		public PeriodicInspectionGenerationDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = @"USEPERDINSPGENDTL";
			KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEPERDGENDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEPERDGENKEY", "APUSEPERDGENKEY", "USEPERDINSPGEN"));
			SetDefaultValues();
		}
		public virtual IInspection Inspection
		{
			get
			{
				if (CanAutoLoad("APUSEINSPKEY"))
				{
					LoadByKey();
				}
				Result res = null;
				IComponent child = null;
				if (_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY == NullDefault.IntDefault)
				{
					_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = 1;
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEINSPKEY");
				}
				res = GetChild("Welririx.CDR.Use.Inspection", "Inspection", ref child, true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					//successfully found an empty default class
					(child as IInspection).InspectionKey = _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY;
				}
				else if (child != null)
				{
					_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = (child as IInspection).InspectionKey;
					InternalOnPropertyChanged("APUSEINSPKEY", _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY);
				}

				return child as IInspection;
			}
			set
			{
				if (CanAutoLoad("APUSEINSPKEY"))
				{
					LoadByKey();
				}
				bool valueChanged = false;

				if (((value == null) && (_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY != NullDefault.IntDefault))
				 || ((value != null) && (_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY != value.InspectionKey)))
				{
					_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEINSPKEY");
					valueChanged = true;
				}

				if ((value == null) || (value.InspectionKey == 0))
				{
					//clear the value
					RemoveChild("Welririx.CDR.Use.Inspection", "Inspection");
					_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.Inspection", "Inspection", value);
					_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = value.InspectionKey;
				}
				_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEINSPKEY");

				if (valueChanged)
				{
					InternalOnPropertyChanged("APUSEINSPKEY", _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY);
				}
			}
		}
		public virtual IPeriodicInspectionGeneration PeriodicInspectionGeneration
		{
			get
			{
				if (CanAutoLoad("APUSEPERDGENKEY"))
				{
					LoadByKey();
				}
				Result res = null;
				IComponent child = null;
				if (_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY == NullDefault.IntDefault)
				{
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = 1;
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEPERDGENKEY");
				}
				res = GetChild("Welririx.CDR.Use.PeriodicInspectionGeneration", "PeriodicInspectionGeneration", ref child, true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					//successfully found an empty default class
					(child as IPeriodicInspectionGeneration).PeriodicInspectionGenerationKey = _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY;
				}
				else if (child != null)
				{
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = (child as IPeriodicInspectionGeneration).PeriodicInspectionGenerationKey;
					InternalOnPropertyChanged("APUSEPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY);
				}

				return child as IPeriodicInspectionGeneration;
			}
			set
			{
				if (CanAutoLoad("APUSEPERDGENKEY"))
				{
					LoadByKey();
				}
				bool valueChanged = false;

				if (((value == null) && (_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY != NullDefault.IntDefault))
				 || ((value != null) && (_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY != value.PeriodicInspectionGenerationKey)))
				{
					_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEPERDGENKEY");
					valueChanged = true;
				}

				if ((value == null) || (value.PeriodicInspectionGenerationKey == 0))
				{
					//clear the value
					RemoveChild("Welririx.CDR.Use.PeriodicInspectionGeneration", "PeriodicInspectionGeneration");
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.PeriodicInspectionGeneration", "PeriodicInspectionGeneration", value);
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = value.PeriodicInspectionGenerationKey;
				}
				_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEPERDGENKEY");

				if (valueChanged)
				{
					InternalOnPropertyChanged("APUSEPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY);
				}
			}
		}
		public virtual int PeriodicInspectionGenerationDetailKey
		{ 
			get
			{ 
				return _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY;
			}
			set
			{ 
				bool notifyParent = false;
				bool valueChanged = false;

				if(_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY != value)
				{ 
					_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEPERDGENDTLKEY");
					valueChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationDetailBaseData.SetNull("APUSEPERDGENDTLKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEPERDGENDTLKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (valueChanged)
				{
					InternalOnPropertyChanged("APUSEPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY);
				}
			}
		}
		public virtual IUseApplication UseApplication
		{
			get
			{
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				Result res = null;
				IComponent child = null;
				if (_periodicInspectionGenerationDetailBaseData.APUSEKEY == NullDefault.IntDefault)
				{
					_periodicInspectionGenerationDetailBaseData.APUSEKEY = 1;
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEKEY");
				}
				res = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref child, true);
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					//successfully found an empty default class
					(child as IUseApplication).UseApplicationKey = _periodicInspectionGenerationDetailBaseData.APUSEKEY;
				}
				else if (child != null)
				{
					_periodicInspectionGenerationDetailBaseData.APUSEKEY = (child as IUseApplication).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY", _periodicInspectionGenerationDetailBaseData.APUSEKEY);
				}

				return child as IUseApplication;
			}
			set
			{
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				bool valueChanged = false;

				if (((value == null) && (_periodicInspectionGenerationDetailBaseData.APUSEKEY != NullDefault.IntDefault))
				 || ((value != null) && (_periodicInspectionGenerationDetailBaseData.APUSEKEY != value.UseApplicationKey)))
				{
					_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEKEY");
					valueChanged = true;
				}

				if ((value == null) || (value.UseApplicationKey == 0))
				{
					//clear the value
					RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");
					_periodicInspectionGenerationDetailBaseData.APUSEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", value);
					_periodicInspectionGenerationDetailBaseData.APUSEKEY = value.UseApplicationKey;
				}
				_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEKEY");

				if (valueChanged)
				{
					InternalOnPropertyChanged("APUSEKEY", _periodicInspectionGenerationDetailBaseData.APUSEKEY);
				}
			}
		}

		/// <summary>
		/// This method will return the system license for this class
		/// </summary>
		public override System.String SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		/// <summary>
		/// This method will expose the underlying data store for the methods to access
		/// </summary> 
		[ClientVisibility( ClientVisibility.VisibilityLevel.Always )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _periodicInspectionGenerationDetailBaseData;
			}
		}

		/// <summary>
		/// This method will check if all the required values in this component is in place and return a result accordingly.
		/// </summary>
		/// <returns>Result - the result of whether all values are valid</returns>
		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result checkPropertyResult = Result.Success;

			res = base.CheckAllRequired();

			return res;
		}

		/// <summary>
		/// This method will check if all the children of this component exists in the database with the primary key values and return a result accordingly.
		/// </summary>
		/// <returns>Result - the result of whether all children data exists in the database</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result checkChildResult = Result.Success;

			res = base.CheckChildrenInDatabase();
			if(this.Inspection != null)
			{
				checkChildResult = this.Inspection.CheckInDatabase();
				if(!checkChildResult.IsSuccess)
				{
					res = res.Add(new Result(4413000, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", "Inspection")));
					res = res.Add(checkChildResult);
				}
				else if ((IsDirty("APUSEINSPKEY")) && !(this.Inspection.IsEffective) && (this.Inspection.IsLoaded))
					res = res.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorNotEffective", "Inspection")));
				else
					this.Inspection = this.Inspection;
			}
			if(this.PeriodicInspectionGeneration != null)
			{
				checkChildResult = this.PeriodicInspectionGeneration.CheckInDatabase();
				if(!checkChildResult.IsSuccess)
				{
					res = res.Add(new Result(4413002, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", "PeriodicInspectionGeneration")));
					res = res.Add(checkChildResult);
				}
				else if ((IsDirty("APUSEPERDGENKEY")) && !(this.PeriodicInspectionGeneration.IsEffective) && (this.PeriodicInspectionGeneration.IsLoaded))
					res = res.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorNotEffective", "PeriodicInspectionGeneration")));
				else
					this.PeriodicInspectionGeneration = this.PeriodicInspectionGeneration;
			}
			if(this.UseApplication != null)
			{
				checkChildResult = this.UseApplication.CheckInDatabase();
				if(!checkChildResult.IsSuccess)
				{
					res = res.Add(new Result(4413001, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorInvalidRecord", "UseApplication")));
					res = res.Add(checkChildResult);
				}
				else if ((IsDirty("APUSEKEY")) && !(this.UseApplication.IsEffective) && (this.UseApplication.IsLoaded))
					res = res.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error,
                        LoadLocalString("Component_ErrorNotEffective", "UseApplication")));
				else
					this.UseApplication = this.UseApplication;
			}

			return res;
		}

		/// <summary>
		/// This method will return a column value identified by its primary name
		/// </summary>
		public override System.Object GetDataValue(System.String name)
		{
			System.Object res = null;
			switch (name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _periodicInspectionGenerationDetailBaseData.ADDBY;
					break;

				case "ADDDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _periodicInspectionGenerationDetailBaseData.ADDDTTM;
					break;

				case "APUSEINSPKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY;
					break;

				case "APUSEKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _periodicInspectionGenerationDetailBaseData.APUSEKEY;
					break;

				case "APUSEPERDGENDTLKEY" :
					res = _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY;
					break;

				case "APUSEPERDGENKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY;
					break;

				case "MODBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _periodicInspectionGenerationDetailBaseData.MODBY;
					break;

				case "MODDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _periodicInspectionGenerationDetailBaseData.MODDTTM;
					break;

				default :
					res = base.GetDataValue(name);
					break;
			}
			return res;
		}

		/// <summary>
		/// Returns a result containing a relations pool with all the relationships between tables for this component.
		/// </summary>
		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Welririx.Core.Result res = Result.Success;

			#region assemble all of the foreign key relationships
			if (!oFKRelationships.ContainsKey("FK_USEPERDINSPGENDTL_INSP1"))
			{ 
				CRelation relationship_0 = new CRelation();
				relationship_0.Name = "FK_USEPERDINSPGENDTL_INSP";
				relationship_0.FromProdFamAndTable = @"CDR.Use.USEPERDINSPGENDTL";
				relationship_0.FromKey = "APUSEINSPKEY";
				relationship_0.ToProdFamAndTable = @"CDR.Use.USEINSP";
				relationship_0.ToKey = "APUSEINSPKEY";
				relationship_0.CommonID = "Inspection";
				oFKRelationships.Add("FK_USEPERDINSPGENDTL_INSP1", relationship_0);
			}
			if (!oFKRelationships.ContainsKey("FK_USEPERDINSPGENDTL_GPD1"))
			{ 
				CRelation relationship_0 = new CRelation();
				relationship_0.Name = "FK_USEPERDINSPGENDTL_GPD";
				relationship_0.FromProdFamAndTable = @"CDR.Use.USEPERDINSPGENDTL";
				relationship_0.FromKey = "APUSEPERDGENKEY";
				relationship_0.ToProdFamAndTable = @"CDR.Use.USEPERDINSPGEN";
				relationship_0.ToKey = "APUSEPERDGENKEY";
				relationship_0.CommonID = "GeneratedPeriodicDetails";
				oFKRelationships.Add("FK_USEPERDINSPGENDTL_GPD1", relationship_0);
			}
			if (!oFKRelationships.ContainsKey("FK_USEPERDINSPGENDTL_UAT1"))
			{ 
				CRelation relationship_0 = new CRelation();
				relationship_0.Name = "FK_USEPERDINSPGENDTL_UAT";
				relationship_0.FromProdFamAndTable = @"CDR.Use.USEPERDINSPGENDTL";
				relationship_0.FromKey = "APUSEKEY";
				relationship_0.ToProdFamAndTable = @"CDR.Use.USEAPPL";
				relationship_0.ToKey = "APUSEKEY";
				relationship_0.CommonID = "UseApplicationType";
				oFKRelationships.Add("FK_USEPERDINSPGENDTL_UAT1", relationship_0);
			}
			#endregion
			return res;
		}

		/// <summary>
		/// This method will retrieve the shared schema table for the class
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result - the result of whether the shared schema table was retrieved successfully.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = @"USEPERDINSPGENDTL";
						oTable.Owner = @"CDR_Use";
						oTable.CommonID = @"PeriodicInspectionGenerationDetail";
						oTable.ProductFamily = @"CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.Use.PeriodicInspectionGenerationDetail";
						oTable.TableType = (TableType)84;
					{
						SchemaColumn column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);
					}
					{
						SchemaColumn column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);
					}
					{
						SchemaColumn column = new SchemaColumn();
						column.Name = "APUSEINSPKEY";
						column.CommonID = "Inspection";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Use.USEINSP";
						column.FKeyAsCommonID = "CDR.Use.Inspection";
						column.FKeyColName = "APUSEINSPKEY";
						oTable.Columns.Add("APUSEINSPKEY", column);
					}
					{
						SchemaColumn column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);
					}
					{
						SchemaColumn column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);
					}
					{
						SchemaColumn column = new SchemaColumn();
						column.Name = "APUSEPERDGENKEY";
						column.CommonID = "PeriodicInspectionGeneration";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Use.USEPERDINSPGEN";
						column.FKeyAsCommonID = "CDR.Use.PeriodicInspectionGeneration";
						column.FKeyColName = "APUSEPERDGENKEY";
						oTable.Columns.Add("APUSEPERDGENKEY", column);
					}
					{
						SchemaColumn column = new SchemaColumn();
						column.Name = "APUSEPERDGENDTLKEY";
						column.CommonID = "PeriodicInspectionGenerationDetailKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_USEPERDINSPGENDTL";
						oTable.PrimaryKeyColl.Add("APUSEPERDGENDTLKEY");
						oTable.Columns.Add("APUSEPERDGENDTLKEY", column);
					}
					{
						SchemaColumn column = new SchemaColumn();
						column.Name = "APUSEKEY";
						column.CommonID = "UseApplication";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Use.USEAPPL";
						column.FKeyAsCommonID = "CDR.Use.UseApplication";
						column.FKeyColName = "APUSEKEY";
						oTable.Columns.Add("APUSEKEY", column);
					}
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}
		/// <summary>
		/// Returns the table name that a collection is 
		/// related to from a given foreign key CommonID.  If no
		/// it cannot be found, a null string will be returned.
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					break;
			}
			return null;
		}
		/// <summary>
		/// Returns the schema table reference for the current class.
		/// </summary>
		/// <returns>Result - the result of whether the table was retrieved successfully</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;

			res = GetSchemaTable(out oTable);

			if(res.IsSuccess)
				res = AppendParentClassColumnsToSchema(ref oTable);

			return res;
		}

		/// <summary>
		/// This method will set a column value identified by its primary name
		/// </summary>
		public override Result SetDataValue(System.String name, System.Object value)
		{
			Result res = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((System.String)value != _periodicInspectionGenerationDetailBaseData.ADDBY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("ADDBY");
							_periodicInspectionGenerationDetailBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _periodicInspectionGenerationDetailBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _periodicInspectionGenerationDetailBaseData.ADDDTTM)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("ADDDTTM");
							_periodicInspectionGenerationDetailBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _periodicInspectionGenerationDetailBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APUSEINSPKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((System.Int32)value != _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEINSPKEY");
							_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEINSPKEY", _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("APUSEINSPKEY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEINSPKEY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSEKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((System.Int32)value != _periodicInspectionGenerationDetailBaseData.APUSEKEY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEKEY");
							_periodicInspectionGenerationDetailBaseData.APUSEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEKEY", _periodicInspectionGenerationDetailBaseData.APUSEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("APUSEKEY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSEPERDGENDTLKEY" :
					if (value is System.Int32)
					{
						if ((System.Int32)value != _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEPERDGENDTLKEY");
							IsValid = false;
							IsLoaded = false; 
							_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("APUSEPERDGENDTLKEY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEPERDGENDTLKEY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSEPERDGENKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{
						if ((System.Int32)value != _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEPERDGENKEY");
							_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("APUSEPERDGENKEY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEPERDGENKEY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{
						if ((System.String)value != _periodicInspectionGenerationDetailBaseData.MODBY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("MODBY");
							_periodicInspectionGenerationDetailBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _periodicInspectionGenerationDetailBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM" :
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _periodicInspectionGenerationDetailBaseData.MODDTTM)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("MODDTTM");
							_periodicInspectionGenerationDetailBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _periodicInspectionGenerationDetailBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default :
					res = base.SetDataValue(name, value);
					break;
			}
			return res;
		}


		/// <summary>
		/// Sets all the data variables to their default value defined in DataObjectStructure which contains metadata of the DataObject,
		/// database table defaults and the &amp;DEFAULT Directives
		/// </summary>
		public override void SetDefaultValues()
		{
			_periodicInspectionGenerationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_periodicInspectionGenerationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			_periodicInspectionGenerationDetailBaseData.APUSEKEY = NullDefault.IntDefault;
			_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY = NullDefault.IntDefault;
			_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = NullDefault.IntDefault;
			_periodicInspectionGenerationDetailBaseData.MODBY = NullDefault.StringDefault;
			_periodicInspectionGenerationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;

            #region Set Parent Class Default Values
            base.SetDefaultValues();
            #endregion
		}
		#endregion


		#region PeriodicInspectionGenerationDetailBase members

		protected static SchemaTable m_SchemaTable;

		[GeneratedCodeAttribute("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class PeriodicInspectionGenerationDetailBaseData : ComponentData<PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData>
		{
			#region store actual data variables


			public System.String ADDBY;

			public System.DateTime ADDDTTM;

			public System.Int32 APUSEINSPKEY;

			public System.Int32 APUSEKEY;

			public System.Int32 APUSEPERDGENDTLKEY;

			public System.Int32 APUSEPERDGENKEY;

			public System.String MODBY;

			public System.DateTime MODDTTM;
			#endregion

			public PeriodicInspectionGenerationDetailBaseData() : base(8)
			{
			}


			public override int GetColumnIndex(string name)
			{
				int intReturn = -1;
				switch(name.ToUpper())
				{
					case "ADDBY" :
						intReturn = 0;
						break;
					case "ADDDTTM" :
						intReturn = 1;
						break;
					case "APUSEINSPKEY" :
						intReturn = 2;
						break;
					case "APUSEKEY" :
						intReturn = 3;
						break;
					case "APUSEPERDGENDTLKEY" :
						intReturn = 4;
						break;
					case "APUSEPERDGENKEY" :
						intReturn = 5;
						break;
					case "MODBY" :
						intReturn = 6;
						break;
					case "MODDTTM" :
						intReturn = 7;
						break;
				}
				return intReturn;
			}

			/// <summary>
			/// This copy method is used to copy all base class data variables when replacing child data objects
			/// </summary>
			/// <param name="from"></param>
			/// <param name="to"></param>
			protected override void Copy(PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData from, PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData to)
			{
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.APUSEINSPKEY = from.APUSEINSPKEY;
					to.APUSEKEY = from.APUSEKEY;
					to.APUSEPERDGENDTLKEY = from.APUSEPERDGENDTLKEY;
					to.APUSEPERDGENKEY = from.APUSEPERDGENKEY;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
			}
		}

		private PeriodicInspectionGenerationDetailBaseData _periodicInspectionGenerationDetailBaseData = new PeriodicInspectionGenerationDetailBaseData();

		private static System.Object m_SchemaTableSync = new System.Object();

		#endregion
	}
}
