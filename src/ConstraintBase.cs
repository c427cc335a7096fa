using System;
using System.Data;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.Use
{
	/// <summary>
	/// Business Object which is a base implementation for Constraint business object
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ConstraintBase : Component, IConstraintBase
	{
		private ConstraintBaseData _constraintBaseData = new ConstraintBaseData();

		/// <summary>
		/// See IConstraint.APPLICATIONTYPEKEY
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:ApplicationTypeKey"]/*'/>
		public virtual IApplicationType ApplicationTypeKey
		{
			get
			{
				if (CanAutoLoad("APTYPEKEY"))
				{
					LoadByKey();
				}
				Welririx.Core.Result oResult = null;

				IComponent oChild = null;
				if (_constraintBaseData.APTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_constraintBaseData.APTYPEKEY = 1;
					_constraintBaseData.SetNotNull("APTYPEKEY");
				}
				oResult = GetChild("Welririx.CDR.Use.ApplicationType","ApplicationTypeKey",ref oChild, true);
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject) //CREATENEW
				{
					((IApplicationTypeBase)(IApplicationType)oChild).ApplicationTypeKey = _constraintBaseData.APTYPEKEY;
				}
				else if(oChild != null)
				{
					_constraintBaseData.APTYPEKEY = ((IApplicationTypeBase)(IApplicationType)oChild).ApplicationTypeKey;
					InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);

				}
				return (IApplicationType)oChild;
			}
			
			set
			{
				if (CanAutoLoad("APTYPEKEY"))
				{
					LoadByKey();
				}
				bool bNotify = false;

				if ((null == value && _constraintBaseData.APTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || 
					(null != value && _constraintBaseData.APTYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
				{
					_constraintBaseData.SetDirty("APTYPEKEY");
					bNotify = true;
				}

				if (null == value || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationTypeKey");
					_constraintBaseData.APTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationType","ApplicationTypeKey",(IComponent)value);
					_constraintBaseData.APTYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}

				_constraintBaseData.SetNotNull("APTYPEKEY");

				if (bNotify)
				{
					InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
				}
			}
		}

		/// <summary>
		/// See IConstraint.CONSTRAINTCONTORLTYPE
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:ConstraintControlType"]/*'/>
		public virtual CDRConstraintControlEnum ConstraintControlType
		{
			get
			{
				if (CanAutoLoad("CONSTRAINTCONTORLTYPE"))
				{
					LoadByKey();
				}
				return (CDRConstraintControlEnum)_constraintBaseData.CONSTRAINTCONTORLTYPE;
			}
			
			set
			{
				bool bNotify = false;


				if (CanAutoLoad("CONSTRAINTCONTORLTYPE"))
				{
					LoadByKey();
				}
				if ( _constraintBaseData.CONSTRAINTCONTORLTYPE != (int)value)
				{
					_constraintBaseData.SetDirty("CONSTRAINTCONTORLTYPE");
					bNotify = true;
				}
				if(value == 0) 
				{
					_constraintBaseData.SetNull("CONSTRAINTCONTORLTYPE");
					_constraintBaseData.CONSTRAINTCONTORLTYPE = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTCONTORLTYPE");
					_constraintBaseData.CONSTRAINTCONTORLTYPE = (int)value;
				}

				if (bNotify)
				{
					InternalOnPropertyChanged("CONSTRAINTCONTORLTYPE", _constraintBaseData.CONSTRAINTCONTORLTYPE);
				}

			}
		}

		/// <summary>
		/// See IConstraint.USECONSTRAINTSKEY
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:ConstraintKey"]/*'/>
		public virtual int ConstraintKey
		{
			get
			{
				return _constraintBaseData.USECONSTRAINTSKEY;
			}
			
			set
			{
				bool bNotify = false;

				bool bInternalNotify = false;

				if (_constraintBaseData.USECONSTRAINTSKEY != value)
				{
					_constraintBaseData.SetDirty("USECONSTRAINTSKEY");
					bInternalNotify = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bNotify = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_constraintBaseData.SetNull("USECONSTRAINTSKEY");
					_constraintBaseData.USECONSTRAINTSKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("USECONSTRAINTSKEY");
					_constraintBaseData.USECONSTRAINTSKEY = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}

				if (bInternalNotify)
				{
					InternalOnPropertyChanged("USECONSTRAINTSKEY", _constraintBaseData.USECONSTRAINTSKEY);
				}

			}
		}

		/// <summary>
		/// See IConstraint.CONSTRAINTNAME
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:ConstraintName"]/*'/>
		public virtual string ConstraintName
		{
			get
			{
				if (CanAutoLoad("CONSTRAINTNAME"))
				{
					LoadByKey();
				}
				return _constraintBaseData.CONSTRAINTNAME;
			}
			
			set
			{
				if (CanAutoLoad("CONSTRAINTNAME"))
				{
					LoadByKey();
				}
				bool bNotify = false;

				if ( _constraintBaseData.CONSTRAINTNAME != value)
				{
					_constraintBaseData.SetDirty("CONSTRAINTNAME");
					bNotify = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
				{
					_constraintBaseData.SetNull("CONSTRAINTNAME");
					_constraintBaseData.CONSTRAINTNAME = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTNAME");
					_constraintBaseData.CONSTRAINTNAME = value;
				}

				if (bNotify)
				{
					InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
				}

			}
		}

		/// <summary>
		/// See IConstraint.MILESTONE
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:Milestone"]/*'/>
		public virtual IApplicationProcessState Milestone
		{
			get
			{
				if (CanAutoLoad("MILESTONE"))
				{
					LoadByKey();
				}
				Welririx.Core.Result oResult = null;

				IComponent oChild = null;
				if (_constraintBaseData.MILESTONE == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_constraintBaseData.MILESTONE = 1;
					_constraintBaseData.SetNotNull("MILESTONE");
				}
				oResult = GetChild("Welririx.CDR.Use.ApplicationProcessState","Milestone",ref oChild, true);
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject) //CREATENEW
				{
					((IApplicationProcessStateBase)(IApplicationProcessState)oChild).ProcessStateKey = _constraintBaseData.MILESTONE;
				}
				else if(oChild != null)
				{
					_constraintBaseData.MILESTONE = ((IApplicationProcessStateBase)(IApplicationProcessState)oChild).ProcessStateKey;
					InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);

				}
				return (IApplicationProcessState)oChild;
			}
			
			set
			{
				if (CanAutoLoad("MILESTONE"))
				{
					LoadByKey();
				}
				bool bNotify = false;

				if ((null == value && _constraintBaseData.MILESTONE != Welririx.Core.Business.NullDefault.IntDefault) || 
					(null != value && _constraintBaseData.MILESTONE != ((IApplicationProcessStateBase)value).ProcessStateKey))
				{
					_constraintBaseData.SetDirty("MILESTONE");
					bNotify = true;
				}

				if (null == value || ((IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "Milestone");
					_constraintBaseData.MILESTONE = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationProcessState","Milestone",(IComponent)value);
					_constraintBaseData.MILESTONE = ((IApplicationProcessStateBase)value).ProcessStateKey;
				}

				_constraintBaseData.SetNotNull("MILESTONE");

				if (bNotify)
				{
					InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
				}
			}
		}

		/// <summary>
		/// See IConstraint.SETTING
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:Setting"]/*'/>
		public virtual CDRConstraintsEnum Setting
		{
			get
			{
				if (CanAutoLoad("SETTING"))
				{
					LoadByKey();
				}
				return (CDRConstraintsEnum)_constraintBaseData.SETTING;
			}
			
			set
			{
				bool bNotify = false;


				if (CanAutoLoad("SETTING"))
				{
					LoadByKey();
				}
				if ( _constraintBaseData.SETTING != (int)value)
				{
					_constraintBaseData.SetDirty("SETTING");
					bNotify = true;
				}
				if(value == 0) 
				{
					_constraintBaseData.SetNull("SETTING");
					_constraintBaseData.SETTING = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("SETTING");
					_constraintBaseData.SETTING = (int)value;
				}

				if (bNotify)
				{
					InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
				}

			}
		}

		/// <summary>
		/// See Component
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:SystemLicense"]/*'/>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		/// <summary>
		/// See Component.UnderlyingDataStore
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:UnderlyingDataStore"]/*'/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _constraintBaseData;
			}
		}

		/// <summary>
		/// See Component.CheckAllRequired
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:CheckAllRequired"]/*'/>
		protected override Welririx.Core.Result CheckAllRequired()   
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oResultNested = Welririx.Core.Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		/// <summary>
		/// See Component.CheckChildrenInDatabase
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:CheckChildrenInDatabase"]/*'/>
		protected override Welririx.Core.Result CheckChildrenInDatabase()   
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oResultNested = Welririx.Core.Result.Success;

			oResult = base.CheckChildrenInDatabase();
			if (ApplicationTypeKey != null)
			{
				// If this gives an error, then don't bother validating it further
				oResultNested = ((IComponent)(IApplicationType)ApplicationTypeKey).CheckInDatabase();
				if (!oResultNested.IsSuccess)
				{
					oResult = oResult.Add(new Result(7390000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ApplicationTypeKey")));
					oResult = oResult.Add(oResultNested);
				}
				else if(IsDirty("APTYPEKEY") && !((IComponent)(IApplicationType)ApplicationTypeKey).IsEffective && ((IReadOnlyComponent)ApplicationTypeKey).IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ApplicationTypeKey")));
				}
				else
				{
					ApplicationTypeKey = ApplicationTypeKey;
				}
			}
			if (Milestone != null)
			{
				// If this gives an error, then don't bother validating it further
				oResultNested = ((IComponent)(IApplicationProcessState)Milestone).CheckInDatabase();
				if (!oResultNested.IsSuccess)
				{
					oResult = oResult.Add(new Result(7390001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Milestone")));
					oResult = oResult.Add(oResultNested);
				}
				else if(IsDirty("MILESTONE") && !((IComponent)(IApplicationProcessState)Milestone).IsEffective && ((IReadOnlyComponent)Milestone).IsLoaded)
				{
					oResult = oResult.Add(new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Milestone")));
				}
				else
				{
					Milestone = Milestone;
				}
			}

			return oResult;
		}

		/// <summary>
		/// See Component
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:GetDataValue"]/*'/>
		public override object GetDataValue(string name)
		{
			object oResult = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _constraintBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _constraintBaseData.ADDDTTM;
					break;
				case "APTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _constraintBaseData.APTYPEKEY;
					break;
				case "CONSTRAINTCONTORLTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _constraintBaseData.CONSTRAINTCONTORLTYPE;
					break;
				case "CONSTRAINTNAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _constraintBaseData.CONSTRAINTNAME;
					break;
				case "MILESTONE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _constraintBaseData.MILESTONE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _constraintBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _constraintBaseData.MODDTTM;
					break;
				case "SETTING":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oResult = _constraintBaseData.SETTING;
					break;
				case "USECONSTRAINTSKEY":
					oResult = _constraintBaseData.USECONSTRAINTSKEY;
					break;
				default:
					oResult = base.GetDataValue(name);
					break;
			}

			return oResult;
		}

		/// <summary>
		/// See Component
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:GetFKRelationships(RelationPool)"]/*'/>
		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_USECONSTRAINTS_APTYPE1"))
			{
				CRelation oRel1 = new CRelation();
				oRel1.Name = "FK_USECONSTRAINTS_APTYPE";
				oRel1.FromProdFamAndTable = "CDR.Use.USECONSTRAINTS";
				oRel1.FromKey = "APTYPEKEY";
				oRel1.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
				oRel1.ToKey = "APUSEDEFNKEY";
				oRel1.CommonID = "Constraints";
				oFKRelationships.Add("FK_USECONSTRAINTS_APTYPE1", oRel1);
			}
			if (!oFKRelationships.ContainsKey("FK_USECONSTRAINTS_MILESTONE1"))
			{
				CRelation oRel1 = new CRelation();
				oRel1.Name = "FK_USECONSTRAINTS_MILESTONE";
				oRel1.FromProdFamAndTable = "CDR.Use.USECONSTRAINTS";
				oRel1.FromKey = "MILESTONE";
				oRel1.ToProdFamAndTable = "CDR.Use.USEPROCESSSTATE";
				oRel1.ToKey = "APUSEPROCESSSTATEKEY";
				oRel1.CommonID = "Constraints";
				oFKRelationships.Add("FK_USECONSTRAINTS_MILESTONE1", oRel1);
			}
			return oResult;
		}

		/// <summary>
		/// See Component
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:GetSchemaTable(SchemaTable)"]/*'/>
		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USECONSTRAINTS";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "Constraint";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.Constraint";
						oTable.TableType = Welririx.Core.Data.TableType.ClassBusiness;
						SchemaColumn oColumn0 = new SchemaColumn();
						oColumn0.Name = "ADDBY";
						oColumn0.CommonID = "AddedBy";
						oColumn0.DataType = "V";
						oColumn0.ParentObject = oTable;
						oColumn0.Length = (short)30;
						oColumn0.UseSearchOrder = (short)0;
						oColumn0.ShowSearchOrder = (short)0;
						oColumn0.DefaultValue= "";
						oColumn0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn0);

						SchemaColumn oColumn1 = new SchemaColumn();
						oColumn1.Name = "ADDDTTM";
						oColumn1.CommonID = "AddedDateTime";
						oColumn1.DataType = "T";
						oColumn1.ParentObject = oTable;
						oColumn1.Length = (short)0;
						oColumn1.UseSearchOrder = (short)0;
						oColumn1.ShowSearchOrder = (short)0;
						oColumn1.DefaultValue= "GETDATE()";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn1);

						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "APTYPEKEY";
						oColumn2.CommonID = "ApplicationTypeKey";
						oColumn2.DataType = "I";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = (short)0;
						oColumn2.UseSearchOrder = (short)0;
						oColumn2.ShowSearchOrder = (short)0;
						oColumn2.DefaultValue= "1";
						oColumn2.HasCheckConstraint = false;
						oColumn2.FKey = "CDR.Use.USEAPPLTYPE";
						oColumn2.FKeyAsCommonID = "CDR.Use.ApplicationType";
						oColumn2.FKeyColName = "APUSEDEFNKEY";
						oTable.Columns.Add("APTYPEKEY", oColumn2);

						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "CONSTRAINTCONTORLTYPE";
						oColumn3.CommonID = "ConstraintControlType";
						oColumn3.DataType = "I";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = (short)0;
						oColumn3.UseSearchOrder = (short)0;
						oColumn3.ShowSearchOrder = (short)0;
						oColumn3.DefaultValue= "";
						oColumn3.HasCheckConstraint = true;
						oTable.Columns.Add("CONSTRAINTCONTORLTYPE", oColumn3);

						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "USECONSTRAINTSKEY";
						oColumn4.CommonID = "ConstraintKey";
						oColumn4.DataType = "I";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = (short)0;
						oColumn4.UseSearchOrder = (short)0;
						oColumn4.ShowSearchOrder = (short)0;
						oColumn4.DefaultValue= "";
						oColumn4.HasCheckConstraint = false;
						oColumn4.Key = "PRIMARY";
						oColumn4.RefTable = "ZEQ_USECONSTRAINTS";
						oTable.PrimaryKeyColl.Add("USECONSTRAINTSKEY");
						oTable.Columns.Add("USECONSTRAINTSKEY", oColumn4);

						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "CONSTRAINTNAME";
						oColumn5.CommonID = "ConstraintName";
						oColumn5.DataType = "V";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = (short)45;
						oColumn5.UseSearchOrder = (short)0;
						oColumn5.ShowSearchOrder = (short)0;
						oColumn5.DefaultValue= "";
						oColumn5.HasCheckConstraint = false;
						oTable.Columns.Add("CONSTRAINTNAME", oColumn5);

						SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "MODBY";
						oColumn6.CommonID = "LastModifiedBy";
						oColumn6.DataType = "V";
						oColumn6.ParentObject = oTable;
						oColumn6.Length = (short)30;
						oColumn6.UseSearchOrder = (short)0;
						oColumn6.ShowSearchOrder = (short)0;
						oColumn6.DefaultValue= "";
						oColumn6.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn6);

						SchemaColumn oColumn7 = new SchemaColumn();
						oColumn7.Name = "MODDTTM";
						oColumn7.CommonID = "LastModifiedDateTime";
						oColumn7.DataType = "T";
						oColumn7.ParentObject = oTable;
						oColumn7.Length = (short)0;
						oColumn7.UseSearchOrder = (short)0;
						oColumn7.ShowSearchOrder = (short)0;
						oColumn7.DefaultValue= "";
						oColumn7.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn7);

						SchemaColumn oColumn8 = new SchemaColumn();
						oColumn8.Name = "MILESTONE";
						oColumn8.CommonID = "Milestone";
						oColumn8.DataType = "I";
						oColumn8.ParentObject = oTable;
						oColumn8.Length = (short)0;
						oColumn8.UseSearchOrder = (short)0;
						oColumn8.ShowSearchOrder = (short)0;
						oColumn8.DefaultValue= "1";
						oColumn8.HasCheckConstraint = false;
						oColumn8.FKey = "CDR.Use.USEPROCESSSTATE";
						oColumn8.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
						oColumn8.FKeyColName = "APUSEPROCESSSTATEKEY";
						oTable.Columns.Add("MILESTONE", oColumn8);

						SchemaColumn oColumn9 = new SchemaColumn();
						oColumn9.Name = "SETTING";
						oColumn9.CommonID = "Setting";
						oColumn9.DataType = "I";
						oColumn9.ParentObject = oTable;
						oColumn9.Length = (short)0;
						oColumn9.UseSearchOrder = (short)0;
						oColumn9.ShowSearchOrder = (short)0;
						oColumn9.DefaultValue= "1";
						oColumn9.HasCheckConstraint = true;
						oTable.Columns.Add("SETTING", oColumn9);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>
		/// Primarily used in client side code, given a fKey common ID (sFKCommonID)
		/// returns the table name of the collection on the parent which is trying to link 
		/// to this table.
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:GetTableNameOfChildCollection(sFKCommonID)"]/*'/>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:
					return null;
			}
		}

		/// <summary>
		/// See Component
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:GetTheSchemaTable(SchemaTable)"]/*'/>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		/// <summary>
		/// See Component
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:SetDataValue(name,value)"]/*'/>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _constraintBaseData.ADDBY)
						{
							_constraintBaseData.SetDirty("ADDBY");
							_constraintBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _constraintBaseData.ADDBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("ADDBY");
						}
						else
						{
							_constraintBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _constraintBaseData.ADDDTTM)
						{
							_constraintBaseData.SetDirty("ADDDTTM");
							_constraintBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _constraintBaseData.ADDDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_constraintBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					break;
				case "APTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if((int)value != _constraintBaseData.APTYPEKEY)
						{
							_constraintBaseData.SetDirty("APTYPEKEY");
							_constraintBaseData.APTYPEKEY = (int)value;
							InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("APTYPEKEY");
						}
						else
						{
							_constraintBaseData.SetNotNull("APTYPEKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				case "CONSTRAINTCONTORLTYPE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is CDRConstraintControlEnum)
					{
						SetProperty("ConstraintControlType", value);
					}
					else if (value is Int32)
					{
						if((int)value != _constraintBaseData.CONSTRAINTCONTORLTYPE)
						{
							_constraintBaseData.SetDirty("CONSTRAINTCONTORLTYPE");
							_constraintBaseData.CONSTRAINTCONTORLTYPE = (int)value;
							InternalOnPropertyChanged("CONSTRAINTCONTORLTYPE", _constraintBaseData.CONSTRAINTCONTORLTYPE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("CONSTRAINTCONTORLTYPE");
						}
						else
						{
							_constraintBaseData.SetNotNull("CONSTRAINTCONTORLTYPE");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				case "USECONSTRAINTSKEY":
					if (value is Int32)
					{
						if((int)value != _constraintBaseData.USECONSTRAINTSKEY)
						{
							_constraintBaseData.SetDirty("USECONSTRAINTSKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_constraintBaseData.USECONSTRAINTSKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("USECONSTRAINTSKEY", _constraintBaseData.USECONSTRAINTSKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("USECONSTRAINTSKEY");
						}
						else
						{
							_constraintBaseData.SetNotNull("USECONSTRAINTSKEY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				case "CONSTRAINTNAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _constraintBaseData.CONSTRAINTNAME)
						{
							_constraintBaseData.SetDirty("CONSTRAINTNAME");
							_constraintBaseData.CONSTRAINTNAME = (string)value;
							InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("CONSTRAINTNAME");
						}
						else
						{
							_constraintBaseData.SetNotNull("CONSTRAINTNAME");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				case "MILESTONE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32)
					{
						if((int)value != _constraintBaseData.MILESTONE)
						{
							_constraintBaseData.SetDirty("MILESTONE");
							_constraintBaseData.MILESTONE = (int)value;
							InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("MILESTONE");
						}
						else
						{
							_constraintBaseData.SetNotNull("MILESTONE");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if((string)value != _constraintBaseData.MODBY)
						{
							_constraintBaseData.SetDirty("MODBY");
							_constraintBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _constraintBaseData.MODBY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("MODBY");
						}
						else
						{
							_constraintBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if((DateTime)value != _constraintBaseData.MODDTTM)
						{
							_constraintBaseData.SetDirty("MODDTTM");
							_constraintBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _constraintBaseData.MODDTTM);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("MODDTTM");
						}
						else
						{
							_constraintBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",System.Convert.ToString(value)));
					}
					break;
				case "SETTING":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is CDRConstraintsEnum)
					{
						SetProperty("Setting", value);
					}
					else if (value is Int32)
					{
						if((int)value != _constraintBaseData.SETTING)
						{
							_constraintBaseData.SetDirty("SETTING");
							_constraintBaseData.SETTING = (int)value;
							InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value)) 
						{
							_constraintBaseData.SetNull("SETTING");
						}
						else
						{
							_constraintBaseData.SetNotNull("SETTING");
						}
					}
					else
					{
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",System.Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name,value);
					break;
			}

			return oResult;
		}


		/// <summary>
		/// See Component
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:SetDefaultValues"]/*'/>
		public override void SetDefaultValues()
		{
			_constraintBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_constraintBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_constraintBaseData.APTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTCONTORLTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_constraintBaseData.MILESTONE = Welririx.Core.Business.NullDefault.IntDefault;
			_constraintBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_constraintBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_constraintBaseData.SETTING = 1;
			_constraintBaseData.USECONSTRAINTSKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#region Constructors

		/// <summary>
		/// Create a new instance of the component. 
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:ConstraintsBase"]/*'/>
		public ConstraintBase() : base()
		{
			m_sTableName = "USECONSTRAINTS";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USECONSTRAINTSKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTYPEKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("MILESTONE", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Create a new instance of the component based on a streamed instance.
		/// </summary>
		/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:ConstraintsBase(SerializationInfo,StreamingContext)"]/*'/>
		public ConstraintBase(SerializationInfo info, StreamingContext context ) : base(info, context)
		{
			m_sTableName = "USECONSTRAINTS";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USECONSTRAINTSKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTYPEKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("MILESTONE", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));
			SetDefaultValues();
		}
		#endregion Constructors

		/// <summary>
		/// Individual business data is in a component data contained by the class.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ConstraintBaseData : ComponentData<ConstraintBaseData>
		{
		public string ADDBY;
		public DateTime ADDDTTM;
		public int APTYPEKEY;
		public int CONSTRAINTCONTORLTYPE;
		public string CONSTRAINTNAME;
		public int MILESTONE;
		public string MODBY;
		public DateTime MODDTTM;
		public int SETTING;
		public int USECONSTRAINTSKEY;

			/// <summary>
			/// Get the column index of the field by name.
			/// </summary>
			/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:ConstraintBaseData.GetColumnIndex(name)"]/*'/>
			public override int GetColumnIndex(string name)
			{
				int nResult = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						nResult = 0;
						break;
					case "ADDDTTM":
						nResult = 1;
						break;
					case "APTYPEKEY":
						nResult = 2;
						break;
					case "CONSTRAINTCONTORLTYPE":
						nResult = 3;
						break;
					case "CONSTRAINTNAME":
						nResult = 4;
						break;
					case "MILESTONE":
						nResult = 5;
						break;
					case "MODBY":
						nResult = 6;
						break;
					case "MODDTTM":
						nResult = 7;
						break;
					case "SETTING":
						nResult = 8;
						break;
					case "USECONSTRAINTSKEY":
						nResult = 9;
						break;
				}

				return nResult;
			}


			/// <summary>
			/// Create a new instance of the Component using the specified number of fields. 
			/// </summary>
			/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:ConstraintBaseData(nFieldCount)"]/*'/>
			public ConstraintBaseData() : base(10)
			{
			}

			#region Copy

			/// <summary>
			/// Copies the data from this object to another object.
			/// </summary>
			/// <include file='CDR.Use.bce_doc.xml' path='//member[@name="M:ConstraintBaseData.Copy(ConstraintBaseData,ConstraintBaseData)"]/*'/>
			protected override void Copy(ConstraintBaseData from, ConstraintBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APTYPEKEY = from.APTYPEKEY;
				to.CONSTRAINTCONTORLTYPE = from.CONSTRAINTCONTORLTYPE;
				to.CONSTRAINTNAME = from.CONSTRAINTNAME;
				to.MILESTONE = from.MILESTONE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SETTING = from.SETTING;
				to.USECONSTRAINTSKEY = from.USECONSTRAINTSKEY;
			}

			#endregion Copy

		}
	}
}
