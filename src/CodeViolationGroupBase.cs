using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

 
namespace Welririx.CDR.Use
{
	/// <summary>
	/// The CodeViolationGroupBase class provides the default implementation for the ICodeViolationGroupBase interface in the Use assembly.
	/// </summary>
	/// <remarks>
	/// <p class="body">Code Violation Group</p>	/// </remarks>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CodeViolationGroupBase : ComponentCode, ICodeViolationGroupBase
	{
		#region Private Data Members
		
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		[Serializable]
		public class CodeViolationGroupBaseData : ComponentCodeData<CodeViolationGroupBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
		{
			public CodeViolationGroupBaseData()
				: base(8)
			{
			}

			
			public override int GetColumnIndex (string name)
			{
				var iIndex = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;
					case "ADDDTTM":
						iIndex = 1;
						break;
					case "CODE":
						iIndex = 2;
						break;
					case "DESCRIPT":
						iIndex = 3;
						break;
					case "EFFDATE":
						iIndex = 4;
						break;
					case "EXPDATE":
						iIndex = 5;
						break;
					case "MODBY":
						iIndex = 6;
						break;
					case "MODDTTM":
						iIndex = 7;
						break;
					default:
						break;
				}
				
				return iIndex;
			}
			
			#region ICodeViolationGroupData
			
			protected override void Copy(CodeViolationGroupBaseData from, CodeViolationGroupBaseData to)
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

			
			DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return this.ADDDTTM;
				}
				set
				{
					this.ADDDTTM = value;
				}
			}
			
			string IComponentCodeData.ADDBY
			{
				get
				{
					return this.ADDBY;
				}
				set
				{
					this.ADDBY = value;
				}
			}
			
			string IComponentCodeData.MODBY
			{
				get
				{
					return this.MODBY;
				}
				set
				{
					this.MODBY = value;
				}
			}
			
			DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return this.MODDTTM;
				}
				set
				{
					this.MODDTTM = value;
				}
			}
			
			DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return this.EFFDATE;
				}
				set
				{
					this.EFFDATE = value;
				}
			}
			
			DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return this.EXPDATE;
				}
				set
				{
					this.EXPDATE = value;
				}
			}
			
			string IComponentCodeData.CODE
			{
				get
				{
					return this.CODE;
				}
				set
				{
					this.CODE = value;
				}
			}
			
			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return this.DESCRIPT;
				}
				set
				{
					this.DESCRIPT = value;
				}
			}
			#endregion // ICodeViolationGroupData
		}
					
		
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		
		private CodeViolationGroupBaseData _codeViolationGroupBaseData = new CodeViolationGroupBaseData();

		#endregion
		
		#region Constructors

		/// <summary>
		/// The default constructor.
		/// </summary>
		public CodeViolationGroupBase() : base()
		{
			this.Init("USECODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			
			_componentCodeData = _codeViolationGroupBaseData;

			SetDefaultValues();
		}
		/// <summary>
		/// The serialization constructor.
		/// </summary>
		/// <param name="info">An object containing the serialized object data.</param>
		/// <param name="context">The source and destination of the serialized stream.</param>
		public CodeViolationGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.Init("USECODEVIOLGROUP", "CodeViolationGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			
			_componentCodeData = _codeViolationGroupBaseData;

			SetDefaultValues();
		}
		#endregion // Constructors

		#region Public Properties

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date)
				{
					if (this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date)
					{
						return true;
					}
				}
				
				return false;
			}
		}
		
		/// <summary>
		/// This class's product license family.
		/// </summary>
		/// <seealso cref="SystemVersion.SystemLicense"/>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _codeViolationGroupBaseData;
			}
		}
			#endregion // Public Properties
		
		#region Protected Methods
		
		protected override Result CheckAllRequired()
		{
			Result oResult = Welririx.Core.Result.Success;
			Result bResult = Welririx.Core.Result.Success;

			oResult = base.CheckAllRequired();
			
			return oResult;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Welririx.Core.Result.Success;
			Result bResult = Welririx.Core.Result.Success;

			oResult = base.CheckChildrenInDatabase();

			return oResult;
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Welririx.Core.Result.Success;
			
			oTable = null;
			
			oResult = CodeViolationGroupBase.GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}//end GetTheSchemaTable override method.
		
		/// <summary>
		/// Get the value for the column identified by the provided name.
		/// </summary>
		/// <param name="name">The name of the column for which to obtain the value.</param>
		/// <returns>The value for the column.</returns>
		/// <remarks>See <see cref="Welririx.Core.Business.IComponent.GetDataValue"/> for example code.</remarks>
		public override object GetDataValue(string name)
		{
			object oProperty = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oProperty = _codeViolationGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oProperty = _codeViolationGroupBaseData.ADDDTTM;
					break;
				case "CODE":
					oProperty = _codeViolationGroupBaseData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oProperty = _codeViolationGroupBaseData.DESCRIPT;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oProperty = _codeViolationGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oProperty = _codeViolationGroupBaseData.EXPDATE;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oProperty = _codeViolationGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					oProperty = _codeViolationGroupBaseData.MODDTTM;
					break;
				default:
					oProperty = base.GetDataValue(name);
					break;
			}

			return oProperty;
		}
		#endregion // Protected Methods

		#region Public Methods
		#region The following lines should not be changed during upgrade unless major changes to table schema has occurred. 
		/// <summary>
		/// Obtains the Constraint properties for the relationships between this table and
		/// other tables in the database.
		/// </summary>
		/// <param name="oFKRelationships">
		/// A RelationPool object that contains a list relationship objects and the table	from
		/// which the list is relative to. Each relationship contains properties for the table	
		/// from which the relationship resides, the table to which the relationship is pointed
		/// (as its parent) and a collection of constraint columns that support the keys
		/// contained in the parent table.
		/// These constraints can then be applied to a Select, Insert, Update, Delete query statement.
		/// </param>
		/// <returns>Returns ResultSuccess upon success.</returns>
		/// <remarks>Includes this table's relationship with parent tables only.
		/// This Method should only be called when oRelationPool is nothing.</remarks>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Welririx.Core.Result.Success;
			
			return oResult;
		}
		#endregion // Reserved - Do Not Remove

		/// <summary>
		/// Obtains the schema that defines and describes the content and relationship properties
		/// of this business component that represents this table.
		/// </summary>
		/// <param name="oTable">
		/// A SchemaTable object that holds all meta data for this component.
		/// If this object already exists it will not be replaced, tested or disposed of,
		/// but it will be updated.
		/// </param>
		/// <returns>Returns ResultSuccess upon success.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Welririx.Core.Result.Success;
			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						#region Table Schema Code Generation
						
						oTable.Name = "USECODEVIOLGROUP";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "CodeViolationGroup";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.CodeViolationGroup";
						oTable.TableType = TableType.ReferenceTable;
						
						/*Add ADDBY -------------------------------------------------------------------------*/ 
						SchemaColumn aCol0 = new SchemaColumn();
						aCol0.Name = "ADDBY";
						aCol0.CommonID = "AddedBy";
						aCol0.DataType = "V";
						aCol0.ParentObject = oTable;
						aCol0.Length = 30;
						aCol0.UseSearchOrder = 0;
						aCol0.ShowSearchOrder = 0;
						aCol0.DefaultValue = "";
						aCol0.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDBY", aCol0);
						
						/*Add ADDDTTM -------------------------------------------------------------------------*/ 
						SchemaColumn aCol1 = new SchemaColumn();
						aCol1.Name = "ADDDTTM";
						aCol1.CommonID = "AddedDateTime";
						aCol1.DataType = "T";
						aCol1.ParentObject = oTable;
						aCol1.Length = 0;
						aCol1.UseSearchOrder = 0;
						aCol1.ShowSearchOrder = 0;
						aCol1.DefaultValue = "GETDATE()";
						aCol1.HasCheckConstraint = false;
						
						oTable.Columns.Add("ADDDTTM", aCol1);
						
						/*Add CODE -------------------------------------------------------------------------*/ 
						SchemaColumn aCol2 = new SchemaColumn();
						aCol2.Name = "CODE";
						aCol2.CommonID = "Code";
						aCol2.DataType = "V";
						aCol2.ParentObject = oTable;
						aCol2.Key = "PRIMARY";
						aCol2.Length = 30;
						aCol2.UseSearchOrder = 1;
						aCol2.ShowSearchOrder = 1;
						aCol2.DefaultValue = "";
						aCol2.HasCheckConstraint = false;
						
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", aCol2);
						
						/*Add DESCRIPT -------------------------------------------------------------------------*/ 
						SchemaColumn aCol3 = new SchemaColumn();
						aCol3.Name = "DESCRIPT";
						aCol3.CommonID = "Description";
						aCol3.DataType = "V";
						aCol3.ParentObject = oTable;
						aCol3.Length = 300;
						aCol3.UseSearchOrder = 2;
						aCol3.ShowSearchOrder = 2;
						aCol3.DefaultValue = "";
						aCol3.HasCheckConstraint = false;
						
						oTable.Columns.Add("DESCRIPT", aCol3);
						
						/*Add EFFDATE -------------------------------------------------------------------------*/ 
						SchemaColumn aCol4 = new SchemaColumn();
						aCol4.Name = "EFFDATE";
						aCol4.CommonID = "EffectiveDate";
						aCol4.DataType = "T";
						aCol4.ParentObject = oTable;
						aCol4.Length = 0;
						aCol4.UseSearchOrder = 0;
						aCol4.ShowSearchOrder = 3;
						aCol4.DefaultValue = "";
						aCol4.HasCheckConstraint = false;
						
						oTable.Columns.Add("EFFDATE", aCol4);
						
						/*Add EXPDATE -------------------------------------------------------------------------*/ 
						SchemaColumn aCol5 = new SchemaColumn();
						aCol5.Name = "EXPDATE";
						aCol5.CommonID = "ExpireDate";
						aCol5.DataType = "T";
						aCol5.ParentObject = oTable;
						aCol5.Length = 0;
						aCol5.UseSearchOrder = 0;
						aCol5.ShowSearchOrder = 4;
						aCol5.DefaultValue = "";
						aCol5.HasCheckConstraint = false;
						
						oTable.Columns.Add("EXPDATE", aCol5);
						
						/*Add MODBY -------------------------------------------------------------------------*/ 
						SchemaColumn aCol6 = new SchemaColumn();
						aCol6.Name = "MODBY";
						aCol6.CommonID = "LastModifiedBy";
						aCol6.DataType = "V";
						aCol6.ParentObject = oTable;
						aCol6.Length = 30;
						aCol6.UseSearchOrder = 0;
						aCol6.ShowSearchOrder = 0;
						aCol6.DefaultValue = "";
						aCol6.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODBY", aCol6);
						
						/*Add MODDTTM -------------------------------------------------------------------------*/ 
						SchemaColumn aCol7 = new SchemaColumn();
						aCol7.Name = "MODDTTM";
						aCol7.CommonID = "LastModifiedDateTime";
						aCol7.DataType = "T";
						aCol7.ParentObject = oTable;
						aCol7.Length = 0;
						aCol7.UseSearchOrder = 0;
						aCol7.ShowSearchOrder = 0;
						aCol7.DefaultValue = "";
						aCol7.HasCheckConstraint = false;
						
						oTable.Columns.Add("MODDTTM", aCol7);
						
						#endregion //Table Schema Code Generation
											
						m_SchemaTable = oTable;
					}//end if shared _Schematable is nothing.
				}//end lock and synclock
			}
			oTable = m_SchemaTable;
			return oResult;
		}//end GetSchemaTable method.
		
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string m_sChildTableName = null;
			
			switch(sFKCommonID)
			{
				default:
					break;
			}
			
			return m_sChildTableName;
		}
		
		/// <summary>
		/// Set the value for the column identified by the provided name.
		/// </summary>
		/// <param name="name">The name of the column for which to assign a value.</param>
		/// <param name="value">The value to set for the column.</param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Welririx.Core.Result.Success;
			String sCol = name.ToUpper();
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is string)
					{
						if ((String)value != _codeViolationGroupBaseData.ADDBY) 
						{
							_codeViolationGroupBaseData.SetDirty("ADDBY");
							_codeViolationGroupBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _codeViolationGroupBaseData.ADDBY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("ADDBY");
						}
						
					}
					else
					{
						oResult = new Result((int)UseErrorCodes.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is DateTime)
					{
						if ((DateTime)value != _codeViolationGroupBaseData.ADDDTTM) 
						{
							_codeViolationGroupBaseData.SetDirty("ADDDTTM");
							_codeViolationGroupBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _codeViolationGroupBaseData.ADDDTTM);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("ADDDTTM");
						}
						
					}
					else
					{
						oResult = new Result((int)UseErrorCodes.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CODE":
					if (value is string)
					{
						if ((String)value != _codeViolationGroupBaseData.CODE) 
						{
							_codeViolationGroupBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_codeViolationGroupBaseData.CODE = (String)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _codeViolationGroupBaseData.CODE);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("CODE");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("CODE");
						}
						
					}
					else
					{
						oResult = new Result((int)UseErrorCodes.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is string)
					{
						if ((String)value != _codeViolationGroupBaseData.DESCRIPT) 
						{
							_codeViolationGroupBaseData.SetDirty("DESCRIPT");
							_codeViolationGroupBaseData.DESCRIPT = (String)value;
							InternalOnPropertyChanged("DESCRIPT", _codeViolationGroupBaseData.DESCRIPT);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("DESCRIPT");
						}
						
					}
					else
					{
						oResult = new Result((int)UseErrorCodes.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is DateTime)
					{
						if ((DateTime)value != _codeViolationGroupBaseData.EFFDATE) 
						{
							_codeViolationGroupBaseData.SetDirty("EFFDATE");
							_codeViolationGroupBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _codeViolationGroupBaseData.EFFDATE);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("EFFDATE");
						}
						
					}
					else
					{
						oResult = new Result((int)UseErrorCodes.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is DateTime)
					{
						if ((DateTime)value != _codeViolationGroupBaseData.EXPDATE) 
						{
							_codeViolationGroupBaseData.SetDirty("EXPDATE");
							_codeViolationGroupBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _codeViolationGroupBaseData.EXPDATE);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("EXPDATE");
						}
						
					}
					else
					{
						oResult = new Result((int)UseErrorCodes.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is string)
					{
						if ((String)value != _codeViolationGroupBaseData.MODBY) 
						{
							_codeViolationGroupBaseData.SetDirty("MODBY");
							_codeViolationGroupBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _codeViolationGroupBaseData.MODBY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("MODBY");
						}
						
					}
					else
					{
						oResult = new Result((int)UseErrorCodes.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					
					if (value is DateTime)
					{
						if ((DateTime)value != _codeViolationGroupBaseData.MODDTTM) 
						{
							_codeViolationGroupBaseData.SetDirty("MODDTTM");
							_codeViolationGroupBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _codeViolationGroupBaseData.MODDTTM);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_codeViolationGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_codeViolationGroupBaseData.SetNotNull("MODDTTM");
						}
						
					}
					else
					{
						oResult = new Result((int)UseErrorCodes.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			
			return oResult;
		}
		
		/// <summary>
		/// The method assigns default values to all the data members of the class and
		/// some system defined values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_codeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.CODE = NullDefault.StringDefault;
			_codeViolationGroupBaseData.DESCRIPT = NullDefault.StringDefault;
			_codeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_codeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_codeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			base.SetDefaultValues();
		}//end method SetDefaultValues
		#region Business Component Common Code
		
		#endregion //Business Component Common Code	

		#endregion // Public Methods
	}//end CodeViolationGroupBase class
}//end namespace
