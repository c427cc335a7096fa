using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// 	Component ValuationBase. </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ValuationBase : Component, IValuationBase
	{
		/// <summary>	 The underlying data store. </summary>
		private ValuationBaseData _valuationBaseData = new ValuationBaseData();
		/// <summary>
		/// Default constructor for ValuationBase.
		/// </summary>
		public ValuationBase()
		{
			m_sTableName = "USEVLTN";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEVLTNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
		}
		/// <summary>
		/// Deserialization constructor for ValuationBase.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ValuationBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "USEVLTN";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEVLTNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
		}


		/// <summary>	Gets or sets the calculated valuation. </summary>
		/// <value>	The calculated valuation. </value>
		public virtual decimal CalculatedValuation
		{
			get
			{
				if (CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}
				return _valuationBaseData.CALCVLTN;
			}
			set
			{
				if (CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_valuationBaseData.CALCVLTN != value)
				{
					_valuationBaseData.SetDirty("CALCVLTN");
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("CALCVLTN");
					_valuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("CALCVLTN");
					_valuationBaseData.CALCVLTN = Math.Round(value, 4);
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("CALCVLTN", _valuationBaseData.CALCVLTN);
				}
			} // End of set
		} // End of Property CalculatedValuation

		/// <summary>	Gets or sets the comments. </summary>
		/// <value>	The comments. </value>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _valuationBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_valuationBaseData.COMMENTS != value)
				{
					_valuationBaseData.SetDirty("COMMENTS");
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("COMMENTS");
					_valuationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("COMMENTS");
					_valuationBaseData.COMMENTS = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _valuationBaseData.COMMENTS);
				}
			} // End of set
		} // End of Property Comments

		/// <summary>	Gets or sets the description. </summary>
		/// <value>	The description. </value>
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				return _valuationBaseData.DESCRIPT;
			}
			set
			{
				if (CanAutoLoad("DESCRIPT"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_valuationBaseData.DESCRIPT != value)
				{
					_valuationBaseData.SetDirty("DESCRIPT");
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("DESCRIPT");
					_valuationBaseData.DESCRIPT = NullDefault.StringDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("DESCRIPT");
					_valuationBaseData.DESCRIPT = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("DESCRIPT", _valuationBaseData.DESCRIPT);
				}
			} // End of set
		} // End of Property Description

		/// <summary>	Gets or sets the use application. </summary>
		/// <value>	The use application. </value>
		public virtual IUseApplication UseApplication
		{
			get
			{
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if ((_valuationBaseData.APUSEKEY == NullDefault.IntDefault))
				{
					_valuationBaseData.APUSEKEY = 1;
					_valuationBaseData.SetNotNull("APUSEKEY");
				}
				result = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref component, true);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IUseApplicationBase)(IUseApplication)(component)).UseApplicationKey = _valuationBaseData.APUSEKEY;
				}
				else if (component != null)
				{
					_valuationBaseData.APUSEKEY = ((IUseApplicationBase)(IUseApplication)(component)).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY", _valuationBaseData.APUSEKEY);
				}
				return (IUseApplication)component;
			}
			set
			{
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if ((value == null && _valuationBaseData.APUSEKEY != NullDefault.IntDefault) 
					|| (value != null && _valuationBaseData.APUSEKEY != value.UseApplicationKey))
				{
					_valuationBaseData.SetDirty("APUSEKEY");
					isChanged = true;
				}
				if (value == null || ((IUseApplicationBase)value).UseApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");
					_valuationBaseData.APUSEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", (IComponent)value);
					_valuationBaseData.APUSEKEY = ((IUseApplicationBase)value).UseApplicationKey;
				}
				_valuationBaseData.SetNotNull("APUSEKEY");
				if (isChanged)
				{
					InternalOnPropertyChanged("APUSEKEY", _valuationBaseData.APUSEKEY);
				}
			} // End of set
		} // End of Property UseApplication

		/// <summary>	Gets or sets the use area. </summary>
		/// <value>	The use area. </value>
		public virtual double UseArea
		{
			get
			{
				if (CanAutoLoad("USEAREA"))
				{
					LoadByKey();
				}
				return _valuationBaseData.USEAREA;
			}
			set
			{
				if (CanAutoLoad("USEAREA"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if (_valuationBaseData.USEAREA != value)
				{
					_valuationBaseData.SetDirty("USEAREA");
					isChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("USEAREA");
					_valuationBaseData.USEAREA = NullDefault.DoubleDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("USEAREA");
					_valuationBaseData.USEAREA = value;
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("USEAREA", _valuationBaseData.USEAREA);
				}
			} // End of set
		} // End of Property UseArea

		/// <summary>	Gets or sets the valuation key. </summary>
		/// <value>	The valuation key. </value>
		public virtual int ValuationKey
		{
			get
			{
				return _valuationBaseData.APUSEVLTNKEY;
			}
			set
			{
				bool notifyParent = false;
				bool isChanged = false;
				if (_valuationBaseData.APUSEVLTNKEY != value)
				{
					_valuationBaseData.SetDirty("APUSEVLTNKEY");
					isChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("APUSEVLTNKEY");
					_valuationBaseData.APUSEVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("APUSEVLTNKEY");
					_valuationBaseData.APUSEVLTNKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (isChanged)
				{
					InternalOnPropertyChanged("APUSEVLTNKEY", _valuationBaseData.APUSEVLTNKEY);
				}
			} // End of set
		} // End of Property ValuationKey

		/// <summary>	Gets or sets the valuation setup. </summary>
		/// <value>	The valuation setup. </value>
		public virtual Welririx.CDR.IValuationSetup ValuationSetup
		{
			get
			{
				if (CanAutoLoad("SUVLTNKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				if ((_valuationBaseData.SUVLTNKEY == NullDefault.IntDefault))
				{
					_valuationBaseData.SUVLTNKEY = 1;
					_valuationBaseData.SetNotNull("SUVLTNKEY");
				}
				result = GetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", ref component, true);
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((Welririx.CDR.IValuationSetupBase)(Welririx.CDR.IValuationSetup)(component)).ValuationSetupKey = _valuationBaseData.SUVLTNKEY;
				}
				else if (component != null)
				{
					_valuationBaseData.SUVLTNKEY = ((Welririx.CDR.IValuationSetupBase)(Welririx.CDR.IValuationSetup)(component)).ValuationSetupKey;
					InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
				}
				return (Welririx.CDR.IValuationSetup)component;
			}
			set
			{
				if (CanAutoLoad("SUVLTNKEY"))
				{
					LoadByKey();
				}
				bool isChanged = false;
				if ((value == null && _valuationBaseData.SUVLTNKEY != NullDefault.IntDefault) 
					|| (value != null && _valuationBaseData.SUVLTNKEY != value.ValuationSetupKey))
				{
					_valuationBaseData.SetDirty("SUVLTNKEY");
					isChanged = true;
				}
				if (value == null || ((Welririx.CDR.IValuationSetupBase)value).ValuationSetupKey == 0)
				{
					RemoveChild("Welririx.CDR.ValuationSetup", "ValuationSetup");
					_valuationBaseData.SUVLTNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.ValuationSetup", "ValuationSetup", (IComponent)value);
					_valuationBaseData.SUVLTNKEY = ((Welririx.CDR.IValuationSetupBase)value).ValuationSetupKey;
				}
				_valuationBaseData.SetNotNull("SUVLTNKEY");
				if (isChanged)
				{
					InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
				}
			} // End of set
		} // End of Property ValuationSetup

		/// <summary>	Returns the CDR Use system license in which the class Valuation is defined. </summary>
		/// <value>	The system license. </value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			} // End of get
		} // End of Property SystemLicense

		/// <summary>	Gets the underlying data store. </summary>
		/// <value>	The underlying data store. </value>
		[Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.__AReserved_MultiTenant)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _valuationBaseData;
			} // End of get
		} // End of Property UnderlyingDataStore

		/// <summary>	Check all required. </summary>
		/// <returns>	A Result. </returns>
		protected override Result CheckAllRequired()
		{
			Result results = Result.Success;
			Result tempResult = Result.Success;

			results = base.CheckAllRequired();

			if (UseApplication != null)
			{
				tempResult = (UseApplication as IComponent).CheckRequiredIDs();
			}
			if ((UseApplication as IComponent).IsNullRec 
				|| IsNull("APUSEKEY") 
				|| !tempResult.IsSuccess)
			{
				results = results.Add(tempResult);
				results = results.Add(new Result(4233000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "UseApplication","Valuation")));
			}

			if (IsNull("APUSEVLTNKEY") && ComponentStatus != ComponentProcessStatus.Create)
			{
				results = results.Add(new Result(4233002, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "ValuationKey", "Valuation")));
			}

			if (ValuationSetup != null)
			{
				tempResult = (ValuationSetup as IComponent).CheckRequiredIDs();
			}
			if ((ValuationSetup as IComponent).IsNullRec 
				|| IsNull("SUVLTNKEY") 
				|| !tempResult.IsSuccess)
			{
				results = results.Add(tempResult);
				results = results.Add(new Result(4233003, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "ValuationSetup","Valuation")));
			}

			return results;
		} // End of CheckAllRequired()

		/// <summary>	Check children in database. </summary>
		/// <returns>	A Result. </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result results = Result.Success;
			Result tempResult = Result.Success;
			results = base.CheckChildrenInDatabase();

			if (UseApplication != null)
			{
				tempResult = (UseApplication as IComponent).CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					results = results.Add(new Result(4233001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "UseApplication")));
					results = results.Add(tempResult);
				}
				else if (IsDirty("APUSEKEY")
					&& !(UseApplication as IComponent).IsEffective
					&& (UseApplication as IReadOnlyComponent).IsLoaded)
				{
					results = results.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "UseApplication")));
				}
				else
				{
					UseApplication = UseApplication;
				}
			}

			if (ValuationSetup != null)
			{
				tempResult = (ValuationSetup as IComponent).CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					results = results.Add(new Result(4233004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ValuationSetup")));
					results = results.Add(tempResult);
				}
				else if (IsDirty("SUVLTNKEY")
					&& !(ValuationSetup as IComponent).IsEffective
					&& (ValuationSetup as IReadOnlyComponent).IsLoaded)
				{
					results = results.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ValuationSetup")));
				}
				else
				{
					ValuationSetup = ValuationSetup;
				}
			}

			return results;
		} // End of CheckChildrenInDatabase()

		/// <summary>
		/// Returns the value of the specified data field.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public override Object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.ADDDTTM;
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.APUSEKEY;
					break;
				case "APUSEVLTNKEY":
					value = _valuationBaseData.APUSEVLTNKEY;
					break;
				case "CALCVLTN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.CALCVLTN;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					value = _valuationBaseData.COMMENTS_SEARCH;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.DESCRIPT;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.MODDTTM;
					break;
				case "SUVLTNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.SUVLTNKEY;
					break;
				case "USEAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _valuationBaseData.USEAREA;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			} // End of switch
			return value;
		} // End of GetDataValue

		/// <summary>
		/// Will fetch relationships that this table has to other tables
		/// </summary>
		/// <param name="oFKRelationships"></param>
		/// <returns></returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USEVLTN_APUSEKEY1"))
			{
				CRelation relFK_USEVLTN_APUSEKEY = new CRelation();
				relFK_USEVLTN_APUSEKEY.Name = "FK_USEVLTN_APUSEKEY";
				relFK_USEVLTN_APUSEKEY.FromProdFamAndTable = "CDR.Use.USEVLTN";
				relFK_USEVLTN_APUSEKEY.FromKey = "APUSEKEY";
				relFK_USEVLTN_APUSEKEY.ToProdFamAndTable = "CDR.Use.USEAPPL";
				relFK_USEVLTN_APUSEKEY.ToKey = "APUSEKEY";
				relFK_USEVLTN_APUSEKEY.CommonID = "Valuations";
				oFKRelationships.Add(@"FK_USEVLTN_APUSEKEY1", relFK_USEVLTN_APUSEKEY);
			}
			if (!oFKRelationships.ContainsKey("FK_USEVLTN_SUVLTNKEY1"))
			{
				CRelation relFK_USEVLTN_SUVLTNKEY = new CRelation();
				relFK_USEVLTN_SUVLTNKEY.Name = "FK_USEVLTN_SUVLTNKEY";
				relFK_USEVLTN_SUVLTNKEY.FromProdFamAndTable = "CDR.Use.USEVLTN";
				relFK_USEVLTN_SUVLTNKEY.FromKey = "SUVLTNKEY";
				relFK_USEVLTN_SUVLTNKEY.ToProdFamAndTable = "CDR.APSUVLTN";
				relFK_USEVLTN_SUVLTNKEY.ToKey = "SUVLTNKEY";
				relFK_USEVLTN_SUVLTNKEY.CommonID = "ValuationValuationSetup";
				oFKRelationships.Add(@"FK_USEVLTN_SUVLTNKEY1", relFK_USEVLTN_SUVLTNKEY);
			}
			return result;
		}

		/// <summary>
		/// Get the table schema for the underlying data store.
		/// </summary>
		/// <param name="oTable">Returns the schema of the table for this component.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEVLTN";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "Valuation";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.Valuation";
						oTable.TableType = TableType.Table;
						SchemaColumn oadd_b = new SchemaColumn();
						oadd_b.Name = "ADDBY";
						oadd_b.CommonID = "AddedBy";
						oadd_b.DataType = "V";
						oadd_b.ParentObject = oTable;
						oadd_b.Length = 30;
						oadd_b.UseSearchOrder = 0;
						oadd_b.ShowSearchOrder = 0;
						oadd_b.DefaultValue = "";
						oadd_b.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oadd_b);
						SchemaColumn oadd_c = new SchemaColumn();
						oadd_c.Name = "ADDDTTM";
						oadd_c.CommonID = "AddedDateTime";
						oadd_c.DataType = "T";
						oadd_c.ParentObject = oTable;
						oadd_c.Length = 0;
						oadd_c.UseSearchOrder = 0;
						oadd_c.ShowSearchOrder = 0;
						oadd_c.DefaultValue = "GETDATE()";
						oadd_c.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oadd_c);
						SchemaColumn oadd_d = new SchemaColumn();
						oadd_d.Name = "CALCVLTN";
						oadd_d.CommonID = "CalculatedValuation";
						oadd_d.DataType = "C";
						oadd_d.ParentObject = oTable;
						oadd_d.Length = 0;
						oadd_d.UseSearchOrder = 0;
						oadd_d.ShowSearchOrder = 0;
						oadd_d.DefaultValue = "";
						oadd_d.HasCheckConstraint = false;
						oTable.Columns.Add("CALCVLTN", oadd_d);
						SchemaColumn oadd_e = new SchemaColumn();
						oadd_e.Name = "COMMENTS";
						oadd_e.CommonID = "Comments";
						oadd_e.DataType = "L";
						oadd_e.ParentObject = oTable;
						oadd_e.Length = 0;
						oadd_e.UseSearchOrder = 0;
						oadd_e.ShowSearchOrder = 0;
						oadd_e.DefaultValue = "";
						oadd_e.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", oadd_e);
						SchemaColumn oadd_f = new SchemaColumn();
						oadd_f.Name = "COMMENTS_SEARCH";
						oadd_f.CommonID = "";
						oadd_f.DataType = "V";
						oadd_f.ParentObject = oTable;
						oadd_f.Length = 2000;
						oadd_f.UseSearchOrder = 0;
						oadd_f.ShowSearchOrder = 0;
						oadd_f.DefaultValue = "";
						oadd_f.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", oadd_f);
						SchemaColumn oadd_g = new SchemaColumn();
						oadd_g.Name = "DESCRIPT";
						oadd_g.CommonID = "Description";
						oadd_g.DataType = "V";
						oadd_g.ParentObject = oTable;
						oadd_g.Length = 300;
						oadd_g.UseSearchOrder = 0;
						oadd_g.ShowSearchOrder = 0;
						oadd_g.DefaultValue = "";
						oadd_g.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oadd_g);
						SchemaColumn oadd_h = new SchemaColumn();
						oadd_h.Name = "MODBY";
						oadd_h.CommonID = "LastModifiedBy";
						oadd_h.DataType = "V";
						oadd_h.ParentObject = oTable;
						oadd_h.Length = 30;
						oadd_h.UseSearchOrder = 0;
						oadd_h.ShowSearchOrder = 0;
						oadd_h.DefaultValue = "";
						oadd_h.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oadd_h);
						SchemaColumn oadd_i = new SchemaColumn();
						oadd_i.Name = "MODDTTM";
						oadd_i.CommonID = "LastModifiedDateTime";
						oadd_i.DataType = "T";
						oadd_i.ParentObject = oTable;
						oadd_i.Length = 0;
						oadd_i.UseSearchOrder = 0;
						oadd_i.ShowSearchOrder = 0;
						oadd_i.DefaultValue = "";
						oadd_i.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oadd_i);
						SchemaColumn oadd_j = new SchemaColumn();
						oadd_j.Name = "APUSEKEY";
						oadd_j.CommonID = "UseApplication";
						oadd_j.DataType = "I";
						oadd_j.ParentObject = oTable;
						oadd_j.Length = 0;
						oadd_j.UseSearchOrder = 0;
						oadd_j.ShowSearchOrder = 0;
						oadd_j.DefaultValue = "1";
						oadd_j.HasCheckConstraint = false;
						oadd_j.FKey = "CDR.Use.USEAPPL";
						oadd_j.FKeyAsCommonID = "CDR.Use.UseApplication";
						oadd_j.FKeyColName = "APUSEKEY";
						oTable.Columns.Add("APUSEKEY", oadd_j);
						SchemaColumn oadd_k = new SchemaColumn();
						oadd_k.Name = "USEAREA";
						oadd_k.CommonID = "UseArea";
						oadd_k.DataType = "F";
						oadd_k.ParentObject = oTable;
						oadd_k.Length = 0;
						oadd_k.UseSearchOrder = 0;
						oadd_k.ShowSearchOrder = 0;
						oadd_k.DefaultValue = "";
						oadd_k.HasCheckConstraint = false;
						oTable.Columns.Add("USEAREA", oadd_k);
						SchemaColumn oadd_l = new SchemaColumn();
						oadd_l.Name = "APUSEVLTNKEY";
						oadd_l.CommonID = "ValuationKey";
						oadd_l.DataType = "I";
						oadd_l.ParentObject = oTable;
						oadd_l.Length = 0;
						oadd_l.UseSearchOrder = 0;
						oadd_l.ShowSearchOrder = 0;
						oadd_l.DefaultValue = "";
						oadd_l.HasCheckConstraint = false;
						oadd_l.Key = "PRIMARY";
						oadd_l.RefTable = "ZEQ_USEVLTN";
						oTable.PrimaryKeyColl.Add("APUSEVLTNKEY");
						oTable.Columns.Add("APUSEVLTNKEY", oadd_l);
						SchemaColumn oadd_m = new SchemaColumn();
						oadd_m.Name = "SUVLTNKEY";
						oadd_m.CommonID = "ValuationSetup";
						oadd_m.DataType = "I";
						oadd_m.ParentObject = oTable;
						oadd_m.Length = 0;
						oadd_m.UseSearchOrder = 0;
						oadd_m.ShowSearchOrder = 0;
						oadd_m.DefaultValue = "1";
						oadd_m.HasCheckConstraint = false;
						oadd_m.FKey = "CDR.APSUVLTN";
						oadd_m.FKeyAsCommonID = "CDR.ValuationSetup";
						oadd_m.FKeyColName = "SUVLTNKEY";
						oTable.Columns.Add("SUVLTNKEY", oadd_m);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Get the name of the database and table from a FK's common ID
		/// </summary>
		/// <param name="sFKCommonID"></param>
		/// <returns></returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <summary>
		/// Get the table schema for the underlying data store.
		/// </summary>
		/// <param name="oTable">Returns the schema of the table for this component.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// Sets the value of the specified data field.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)(value) != _valuationBaseData.ADDBY)
						{
							_valuationBaseData.SetDirty("ADDBY");
							_valuationBaseData.ADDBY = (string)(value);
							InternalOnPropertyChanged("ADDBY", _valuationBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("ADDBY");
						}
						else
						{
							_valuationBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)(value) != _valuationBaseData.ADDDTTM)
						{
							_valuationBaseData.SetDirty("ADDDTTM");
							_valuationBaseData.ADDDTTM = (System.DateTime)(value);
							InternalOnPropertyChanged("ADDDTTM", _valuationBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_valuationBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)(value) != _valuationBaseData.APUSEKEY)
						{
							_valuationBaseData.SetDirty("APUSEKEY");
							_valuationBaseData.APUSEKEY = (int)(value);
							InternalOnPropertyChanged("APUSEKEY", _valuationBaseData.APUSEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("APUSEKEY");
						}
						else
						{
							_valuationBaseData.SetNotNull("APUSEKEY");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APUSEVLTNKEY":
					if (value is System.Int32)
					{
						if ((int)(value) != _valuationBaseData.APUSEVLTNKEY)
						{
							_valuationBaseData.SetDirty("APUSEVLTNKEY");
							IsValid = false;
							IsLoaded = false;
							_valuationBaseData.APUSEVLTNKEY = (int)(value);
							NotifyParent();
							InternalOnPropertyChanged("APUSEVLTNKEY", _valuationBaseData.APUSEVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("APUSEVLTNKEY");
						}
						else
						{
							_valuationBaseData.SetNotNull("APUSEVLTNKEY");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "CALCVLTN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Decimal)
					{
						if ((decimal)(value) != _valuationBaseData.CALCVLTN)
						{
							_valuationBaseData.SetDirty("CALCVLTN");
							_valuationBaseData.CALCVLTN = Math.Round((decimal)(value), 4);
							InternalOnPropertyChanged("CALCVLTN", _valuationBaseData.CALCVLTN);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("CALCVLTN");
						}
						else
						{
							_valuationBaseData.SetNotNull("CALCVLTN");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)(value) != _valuationBaseData.COMMENTS)
						{
							_valuationBaseData.SetDirty("COMMENTS");
							_valuationBaseData.COMMENTS = (string)(value);
							InternalOnPropertyChanged("COMMENTS", _valuationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("COMMENTS");
						}
						else
						{
							_valuationBaseData.SetNotNull("COMMENTS");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "COMMENTS_SEARCH":
					if (value is System.String)
					{
						if ((string)(value) != _valuationBaseData.COMMENTS_SEARCH)
						{
							_valuationBaseData.SetDirty("COMMENTS_SEARCH");
							_valuationBaseData.COMMENTS_SEARCH = (string)(value);
							InternalOnPropertyChanged("COMMENTS", _valuationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_valuationBaseData.SetNotNull("COMMENTS_SEARCH");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)(value) != _valuationBaseData.DESCRIPT)
						{
							_valuationBaseData.SetDirty("DESCRIPT");
							_valuationBaseData.DESCRIPT = (string)(value);
							InternalOnPropertyChanged("DESCRIPT", _valuationBaseData.DESCRIPT);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_valuationBaseData.SetNotNull("DESCRIPT");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)(value) != _valuationBaseData.MODBY)
						{
							_valuationBaseData.SetDirty("MODBY");
							_valuationBaseData.MODBY = (string)(value);
							InternalOnPropertyChanged("MODBY", _valuationBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("MODBY");
						}
						else
						{
							_valuationBaseData.SetNotNull("MODBY");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)(value) != _valuationBaseData.MODDTTM)
						{
							_valuationBaseData.SetDirty("MODDTTM");
							_valuationBaseData.MODDTTM = (System.DateTime)(value);
							InternalOnPropertyChanged("MODDTTM", _valuationBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_valuationBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "SUVLTNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)(value) != _valuationBaseData.SUVLTNKEY)
						{
							_valuationBaseData.SetDirty("SUVLTNKEY");
							_valuationBaseData.SUVLTNKEY = (int)(value);
							InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("SUVLTNKEY");
						}
						else
						{
							_valuationBaseData.SetNotNull("SUVLTNKEY");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "USEAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.Double)
					{
						if ((double)(value) != _valuationBaseData.USEAREA)
						{
							_valuationBaseData.SetDirty("USEAREA");
							_valuationBaseData.USEAREA = (double)(value);
							InternalOnPropertyChanged("USEAREA", _valuationBaseData.USEAREA);
						}
						if (Component.IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("USEAREA");
						}
						else
						{
							_valuationBaseData.SetNotNull("USEAREA");
						}
						break;
					}
					result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			} // End of switch
			return result;
		} // End of SetDataValue

		/// <summary>
		/// Sets all the fields to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_valuationBaseData.ADDBY = NullDefault.StringDefault;
			_valuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_valuationBaseData.APUSEKEY = NullDefault.IntDefault;
			_valuationBaseData.APUSEVLTNKEY = NullDefault.IntDefault;
			_valuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_valuationBaseData.COMMENTS = NullDefault.StringDefault;
			_valuationBaseData.DESCRIPT = NullDefault.StringDefault;
			_valuationBaseData.MODBY = NullDefault.StringDefault;
			_valuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_valuationBaseData.SUVLTNKEY = NullDefault.IntDefault;
			_valuationBaseData.USEAREA = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		} // End of SetDefaultValues()

		/// <summary>	The underlying data store. </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ValuationBaseData : ComponentData<ValuationBaseData> 
		{
			/// <summary>	The add by. </summary>
			public string ADDBY;
			/// <summary>	The add dttm. </summary>
			public DateTime ADDDTTM;
			/// <summary>	The apusekey. </summary>
			public int APUSEKEY;
			/// <summary>	The apusevltnkey. </summary>
			public int APUSEVLTNKEY;
			/// <summary>	The calcvltn. </summary>
			public decimal CALCVLTN;
			/// <summary>	The comments. </summary>
			public string COMMENTS;
			/// <summary>	The comments search. </summary>
			public string COMMENTS_SEARCH;
			/// <summary>	The descript. </summary>
			public string DESCRIPT;
			/// <summary>	The modby. </summary>
			public string MODBY;
			/// <summary>	The mod dttm. </summary>
			public DateTime MODDTTM;
			/// <summary>	The suvltnkey. </summary>
			public int SUVLTNKEY;
			/// <summary>	The use area. </summary>
			public double USEAREA;
			/// <summary>	Constructor. </summary>
			public ValuationBaseData()
				: base(12)
			{
			} // End of ValuationBaseData()

			/// <summary>
			/// 	Returns the index of the specified column. -1 if the column can not be found.
			/// </summary>
			/// <param name="name">	The name. </param>
			///
			/// <returns>	The column index. </returns>
			public override int GetColumnIndex(string name)
			{
				int result = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						result = 0;
						break;
					case "ADDDTTM":
						result = 1;
						break;
					case "APUSEKEY":
						result = 2;
						break;
					case "APUSEVLTNKEY":
						result = 3;
						break;
					case "CALCVLTN":
						result = 4;
						break;
					case "COMMENTS":
						result = 5;
						break;
					case "COMMENTS_SEARCH":
						result = 6;
						break;
					case "DESCRIPT":
						result = 7;
						break;
					case "MODBY":
						result = 8;
						break;
					case "MODDTTM":
						result = 9;
						break;
					case "SUVLTNKEY":
						result = 10;
						break;
					case "USEAREA":
						result = 11;
						break;
				} // End of switch
				return result;
			} // End of GetColumnIndex(string name)

			/// <summary>
			/// Copy of all attributes in the Valuation class
			/// </summary>
			/// <param name="from"></param>
			/// <param name="to"></param>
			protected override void Copy(ValuationBaseData from, ValuationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEKEY = from.APUSEKEY;
				to.APUSEVLTNKEY = from.APUSEVLTNKEY;
				to.CALCVLTN = from.CALCVLTN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DESCRIPT = from.DESCRIPT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SUVLTNKEY = from.SUVLTNKEY;
				to.USEAREA = from.USEAREA;
			} // End of Copy(ValuationBaseData from, ValuationBaseData to)
		} // End of public class ValuationBaseData

		/// <summary>	The standard schema. </summary>
		static protected SchemaTable m_SchemaTable = null;
		/// <summary>	The schema synchronise. </summary>
		static private Object m_SchemaTableSync = new Object();
	} // End of public abstract class ValuationBase
} // End of namespace Welririx.CDR.Use
