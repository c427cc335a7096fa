using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplTypeGroupLinkBase
		: Welririx.Core.Business.LinkComponent, IApplTypeGroupLinkBase
	{
		private ApplTypeGroupLinkBaseData _applTypeGroupLinkBaseData = new ApplTypeGroupLinkBaseData();

		#region Constructors
		public ApplTypeGroupLinkBase()
		{
			m_sTableName = "USEAPPLTYPEGRPLINK";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLTYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "FILTERGRP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLTYPEKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			SetDefaultValues();
		}

		public ApplTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEAPPLTYPEGRPLINK";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APPLTYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "FILTERGRP"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APPLTYPEKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			SetDefaultValues();
		}
		#endregion

		#region Child Access Properties
		/**
		 * <summary>
		 * Returns the IApplicationType component related to the current one using the relationship
		 * FK_APPLTYPEGRP_APPLTYPE.
		 * </summary>
		 * <remarks>
		 * This property may be used to set related componentss in a transaction. If set, the child
		 * component will be added, updated or deleted as appropriate when the transaction is
		 * committed.
		 * </remarks>
		 */
		public virtual IApplicationType ApplicationType
		{
			get
			{
				Result roleResult = null;
				IComponent applicationType = null;
				
				if (_applTypeGroupLinkBaseData.APPLTYPEKEY == NullDefault.IntDefault)
				{
					_applTypeGroupLinkBaseData.APPLTYPEKEY = 1;
					_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
				}

				roleResult = GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref applicationType, true);
			    
				if (roleResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IApplicationTypeBase)applicationType).ApplicationTypeKey = _applTypeGroupLinkBaseData.APPLTYPEKEY;
				}
				else if (applicationType != null)
				{
					_applTypeGroupLinkBaseData.APPLTYPEKEY = ((IApplicationTypeBase)applicationType).ApplicationTypeKey;
					InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
				}

				return (IApplicationType)applicationType;
			}

			set
			{
				bool bNotify = false;
				bool bChanged = false;

				// This will determine if the FK value will change.  If it does it
				// Marks it as dirty and removes any existing child
				if ((value == null && _applTypeGroupLinkBaseData.APPLTYPEKEY != NullDefault.IntDefault) ||
					(value != null && _applTypeGroupLinkBaseData.APPLTYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey))
				{
					this._applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}

				// if they are setting the child to null, then just update the FK value.
				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
					_applTypeGroupLinkBaseData.APPLTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", value);
					_applTypeGroupLinkBaseData.APPLTYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}
				_applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");

				if (bNotify == true)
				{
					this.NotifyParent();
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
				}
			}
		}
		#endregion

		#region Child Access Properties
		/**
		 * <summary>
		 * Returns the IFilterGroup component related to the current one using the relationship
		 * FK_APPLTYPEGRP_FILTERGRP.
		 * </summary>
		 * <remarks>
		 * This property may be used to set related componentss in a transaction. If set, the child
		 * component will be added, updated or deleted as appropriate when the transaction is
		 * committed.
		 * </remarks>
		 */
		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result roleResult = null;
				IComponent filterGroup = null;
				
				if (_applTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_applTypeGroupLinkBaseData.FILTERGRP = 1;
					_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}

				roleResult = GetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup", ref filterGroup, true);
			    
				if (roleResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IFilterGroupBase)filterGroup).FilterGroupKey = _applTypeGroupLinkBaseData.FILTERGRP;
				}
				else if (filterGroup != null)
				{
					_applTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)filterGroup).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
				}

				return (IFilterGroup)filterGroup;
			}

			set
			{
				bool bNotify = false;
				bool bChanged = false;

				// This will determine if the FK value will change.  If it does it
				// Marks it as dirty and removes any existing child
				if ((value == null && _applTypeGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) ||
					(value != null && _applTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					this._applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotify = true;
				}

				// if they are setting the child to null, then just update the FK value.
				if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.FilterGroup", "FilterGroup");
					_applTypeGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.FilterGroup", "FilterGroup", value);
					_applTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}
				_applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");

				if (bNotify == true)
				{
					this.NotifyParent();
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}
		#endregion

		#region Data Access Properties and Methods
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Exclude)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applTypeGroupLinkBaseData; }
		}

		protected override Result CheckAllRequired()
		{
			Result finalResults = Result.Success;
			Result tempResults = Result.Success;

			finalResults = base.CheckAllRequired();

			if (ApplicationType != null)
				tempResults = ApplicationType.CheckRequiredIDs();
			if (ApplicationType.IsNullRec || IsNull("APPLTYPEKEY") || !tempResults.IsSuccess)
			{
				finalResults = finalResults.Add(tempResults);
				finalResults = finalResults.Add(new Result (4625000L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "ApplicationType", "ApplTypeGroupLink" } )));
			}			

			if (FilterGroup != null)
				tempResults = FilterGroup.CheckRequiredIDs();
			if (FilterGroup.IsNullRec || IsNull("FILTERGRP") || !tempResults.IsSuccess)
			{
				finalResults = finalResults.Add(tempResults);
				finalResults = finalResults.Add(new Result (4625002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "FilterGroup", "ApplTypeGroupLink" } )));
			}			

			return finalResults;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result finalResults = Result.Success;
			Result tempResults = Result.Success;

			finalResults = base.CheckChildrenInDatabase();

			if (ApplicationType != null)	
			{
				tempResults = ApplicationType.CheckInDatabase();
				if (!tempResults.IsSuccess)
				{
					finalResults = finalResults.Add(new Result (4625001L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" } )));
					finalResults = finalResults.Add(tempResults);
				}
				else if (IsDirty("APPLTYPEKEY") && !ApplicationType.IsEffective && ((IReadOnlyComponent)ApplicationType).IsLoaded)
				{
					finalResults = finalResults.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" })));
				}
				else
				{
					// Triggers the per record role cascade feature.
					ApplicationType = ApplicationType;
				}
			}

			if (FilterGroup != null)	
			{
				tempResults = FilterGroup.CheckInDatabase();
				if (!tempResults.IsSuccess)
				{
					finalResults = finalResults.Add(new Result (4625003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FilterGroup" } )));
					finalResults = finalResults.Add(tempResults);
				}
				else if (IsDirty("FILTERGRP") && !FilterGroup.IsEffective && ((IReadOnlyComponent)FilterGroup).IsLoaded)
				{
					finalResults = finalResults.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "FilterGroup" })));
				}
				else
				{
					// Triggers the per record role cascade feature.
					FilterGroup = FilterGroup;
				}
			}

			return finalResults;
		}

		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _applTypeGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _applTypeGroupLinkBaseData.ADDDTTM;
					break;
				case "APPLTYPEKEY":
					returnValue = _applTypeGroupLinkBaseData.APPLTYPEKEY;
					break;
				case "FILTERGRP":
					returnValue = _applTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _applTypeGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					returnValue = _applTypeGroupLinkBaseData.MODDTTM;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}
		#endregion

		#region Data Schema Definition Information

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result rReturn = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_APPLTYPEGRP_APPLTYPE1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_APPLTYPEGRP_APPLTYPE";
				relation.FromProdFamAndTable = "CDR.Use.USEAPPLTYPEGRPLINK";
				relation.FromKey = "APPLTYPEKEY";
				relation.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
				relation.ToKey = "APUSEDEFNKEY";
				relation.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_APPLTYPEGRP_APPLTYPE1", relation);
			}

			if (!oFKRelationships.ContainsKey("FK_APPLTYPEGRP_FILTERGRP1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_APPLTYPEGRP_FILTERGRP";
				relation.FromProdFamAndTable = "CDR.Use.USEAPPLTYPEGRPLINK";
				relation.FromKey = "FILTERGRP";
				relation.ToProdFamAndTable = "CDR.Use.USEFILTERGRP";
				relation.ToKey = "USEFILTERGRPKEY";
				relation.CommonID = "ApplicationTypeLinks";
				oFKRelationships.Add("FK_APPLTYPEGRP_FILTERGRP1", relation);
			}

			return rReturn;
		}

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rReturn = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEAPPLTYPEGRPLINK";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ApplTypeGroupLink";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.ApplTypeGroupLink";
						oTable.TableType = TableType.Link;
			
						SchemaColumn oCol;
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "APPLTYPEKEY";
						oCol.CommonID = "ApplicationType";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Use.USEAPPLTYPE";
						oCol.FKeyAsCommonID = "CDR.Use.ApplicationType";
						oCol.FKeyColName = "APUSEDEFNKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APPLTYPEKEY");
						oTable.Columns.Add("APPLTYPEKEY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "FILTERGRP";
						oCol.CommonID = "FilterGroup";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.Use.USEFILTERGRP";
						oCol.FKeyAsCommonID = "CDR.Use.FilterGroup";
						oCol.FKeyColName = "USEFILTERGRPKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return rReturn;

		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result rReturn = Result.Success;
			oTable = null;

			rReturn = GetSchemaTable(out oTable);
			if (rReturn.IsSuccess == true)
			{
				rReturn = AppendParentClassColumnsToSchema(ref oTable);
			}
			return rReturn;
		}
		#endregion

		#region Data Access Methods
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ApplTypeGroupLinkBaseData : ComponentData<ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APPLTYPEKEY;
			public int FILTERGRP;
			public string MODBY;
			public DateTime MODDTTM;

			public ApplTypeGroupLinkBaseData()
				: base(6)
			{
			}

			protected override void Copy(ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData from, ApplTypeGroupLinkBase.ApplTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APPLTYPEKEY = from.APPLTYPEKEY;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			public override int GetColumnIndex(string name)
			{
				int idx = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						idx = 0;
						break;
					case "ADDDTTM":
						idx = 1;
						break;
					case "APPLTYPEKEY":
						idx = 2;
						break;
					case "FILTERGRP":
						idx = 3;
						break;
					case "MODBY":
						idx = 4;
						break;
					case "MODDTTM":
						idx = 5;
						break;

				}
				return idx;
			}
		}

		public override void SetDefaultValues()
		{
			this._applTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			this._applTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._applTypeGroupLinkBaseData.APPLTYPEKEY = NullDefault.IntDefault;
			this._applTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			this._applTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			this._applTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public override Result SetDataValue(string name, object value)
		{
			Result returnResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)){ LoadByKey(); }

					if (value is String)
					{
						if ((String)value != this._applTypeGroupLinkBaseData.ADDBY)
						{
							this._applTypeGroupLinkBaseData.SetDirty("ADDBY");
							this._applTypeGroupLinkBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _applTypeGroupLinkBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applTypeGroupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							this._applTypeGroupLinkBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					else
					{
						returnResult = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						break;
					}
				case "ADDDTTM":
					if (CanAutoLoad(name)){ LoadByKey(); }

					if (value is DateTime)
					{
						if ((DateTime)value != this._applTypeGroupLinkBaseData.ADDDTTM)
						{
							this._applTypeGroupLinkBaseData.SetDirty("ADDDTTM");
							this._applTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _applTypeGroupLinkBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applTypeGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._applTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					else
					{
						returnResult = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						break;
					}
				case "APPLTYPEKEY":
					// Check the data type and set the DataBag value
					if (value is Int32)
					{
						if ((int)value != this._applTypeGroupLinkBaseData.APPLTYPEKEY)
						{
							this._applTypeGroupLinkBaseData.SetDirty("APPLTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._applTypeGroupLinkBaseData.APPLTYPEKEY = (Int32)value;
							this.NotifyParent();
							InternalOnPropertyChanged("APPLTYPEKEY", _applTypeGroupLinkBaseData.APPLTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applTypeGroupLinkBaseData.SetNull("APPLTYPEKEY");
						}
						else
						{
							this._applTypeGroupLinkBaseData.SetNotNull("APPLTYPEKEY");
						}
						break;
					}
					else
					{
						returnResult = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						break;
					}

				case "FILTERGRP":
					// Check the data type and set the DataBag value
					if (value is Int32)
					{
						if ((int)value != this._applTypeGroupLinkBaseData.FILTERGRP)
						{
							this._applTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							this.IsValid = false;
							this.IsLoaded = false;
							this._applTypeGroupLinkBaseData.FILTERGRP = (Int32)value;
							this.NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _applTypeGroupLinkBaseData.FILTERGRP);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							this._applTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
						break;
					}
					else
					{
						returnResult = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						break;
					}

				case "MODBY":
					if (CanAutoLoad(name)){ LoadByKey(); }

					if (value is String)
					{
						if ((String)value != this._applTypeGroupLinkBaseData.MODBY)
						{
							this._applTypeGroupLinkBaseData.SetDirty("MODBY");
							this._applTypeGroupLinkBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _applTypeGroupLinkBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applTypeGroupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							this._applTypeGroupLinkBaseData.SetNotNull("MODBY");
						}
						break;
					}
					else
					{
						returnResult = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						break;
					}
				case "MODDTTM":
					if (CanAutoLoad(name)){ LoadByKey(); }

					if (value is DateTime)
					{
						if ((DateTime)value != this._applTypeGroupLinkBaseData.MODDTTM)
						{
							this._applTypeGroupLinkBaseData.SetDirty("MODDTTM");
							this._applTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _applTypeGroupLinkBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							this._applTypeGroupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._applTypeGroupLinkBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					else
					{
						returnResult = new Result (28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						break;
					}
				default:
					return base.SetDataValue(name, value);
			}
			return returnResult;
		}
		#endregion

	}
}
