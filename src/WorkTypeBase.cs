using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;

using Welririx.Core;
using Welririx.Core.Data;

using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class WorkTypeBase : Welririx.Core.ComponentCode, IWorkTypeBase
	{
		[Serializable]
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class WorkTypeBaseData : ComponentCodeData<WorkTypeBaseData>, Welririx.Core.ComponentCode.IComponentCodeData
		{
			public WorkTypeBaseData() : base(8){}
			
			public override int GetColumnIndex(string name)
			{
				int colIndex = -1;
			   
				switch(name.ToUpper())
				{
					case "ADDBY":
					{
						colIndex = 0;
						
						break;
					}
					case "ADDDTTM":
					{
						colIndex = 1;
						
						break;
					}
					case "CODE":
					{
						colIndex = 2;
						
						break;
					}
					case "DESCRIPT":
					{
						colIndex = 3;
						
						break;
					}
					case "EFFDATE":
					{
						colIndex = 4;
						
						break;
					}
					case "EXPDATE":
					{
						colIndex = 5;
						
						break;
					}
					case "MODBY":
					{
						colIndex = 6;
						
						break;
					}
					case "MODDTTM":
					{
						colIndex = 7;
						
						break;
					}
					}
				return colIndex;
		    }
			
			protected override void Copy( WorkTypeBaseData from, WorkTypeBaseData to)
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
			#region Implementation of IComponentCodeData
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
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
			
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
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
			
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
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
			
			DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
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
			#endregion
				
			
		
		}
			
		protected static SchemaTable m_SchemaTable;
		#region Private members
		private WorkTypeBaseData _workTypeBaseData = new WorkTypeBaseData();
		#endregion
        #region Constructors
		public WorkTypeBase() 
		{
			Init("USEWORKTYPE", "WorkType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = _workTypeBaseData;
			
            this.SetDefaultValues();
            
		}
		
		public WorkTypeBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			Init("USEWORKTYPE", "WorkType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			this._componentCodeData = _workTypeBaseData;
			
            this.SetDefaultValues();
            
		}
			
        #endregion
        #region Public Properties
        public override bool IsEffective
		{
			get
			{
				if ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date))
					return EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date;
				return false;
			}
		}
		
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
	        }
		}
		[ClientVisibility( ClientVisibility.VisibilityLevel.Application)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _workTypeBaseData;
			} 
		}
		#endregion
		#region Protected Methods
		protected override Result CheckAllRequired()
		{
			Result retVal = Result.Success;
			
			retVal = base.CheckAllRequired();
				
			return retVal;
		}
		
        protected override Result CheckChildrenInDatabase()
        {
            var result = Result.Success;
			
			result = base.CheckChildrenInDatabase();
            return result;
        }
        #endregion
        #region Public Methods
        public override object GetDataValue(string name)
		{
			object retVal = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					retVal = _workTypeBaseData.ADDBY;
					break;
				}
				
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					retVal = _workTypeBaseData.ADDDTTM;
					break;
				}
				
				case "CODE":
				{
					retVal = _workTypeBaseData.CODE;
					break;
				}
				
				case "DESCRIPT":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					retVal = _workTypeBaseData.DESCRIPT;
					break;
				}
				
				case "EFFDATE":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					retVal = _workTypeBaseData.EFFDATE;
					break;
				}
				
				case "EXPDATE":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					retVal = _workTypeBaseData.EXPDATE;
					break;
				}
				
				case "MODBY":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					retVal = _workTypeBaseData.MODBY;
					break;
				}
				
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					retVal = _workTypeBaseData.MODDTTM;
					break;
				}
				default:
					retVal = base.GetDataValue (name);
					break;
			}
			return retVal;
		}		
		
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result retVal = Result.Success;
			
			
			return retVal;
		}
		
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
						
						oTable.Name = "USEWORKTYPE";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "WorkType";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.WorkType";
						oTable.TableType = TableType.Child;
						
						SchemaColumn column;

						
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

						
						m_SchemaTable = oTable;
					}
				} 
			}
			oTable = m_SchemaTable;
			
			return retVal;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            Result retVal = Result.Success;
            oTable = null;

            retVal = GetSchemaTable(out oTable);

            if (retVal.IsSuccess)
            {
                retVal = AppendParentClassColumnsToSchema(ref oTable);
            }
			
            return retVal;
		}
		private static object m_SchemaTableSync = new object();
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					string newValue;
                    if (value is string)
                    {
                        newValue = (string)value;
                        if (newValue != this._workTypeBaseData.ADDBY)
                        {
                            this._workTypeBaseData.SetDirty("ADDBY");

                            this._workTypeBaseData.ADDBY = newValue;
                            InternalOnPropertyChanged("ADDBY", this._workTypeBaseData.ADDBY);
                        }
						
						if(IsEmptyValue(value))
							this._workTypeBaseData.SetNull("ADDBY");
						else
							this._workTypeBaseData.SetNotNull("ADDBY");
                    }
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "ADDDTTM":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					DateTime newValue;
                    if (value is DateTime)
                    {
                        newValue = (DateTime)value;
                        if (newValue != this._workTypeBaseData.ADDDTTM)
                        {
                            this._workTypeBaseData.SetDirty("ADDDTTM");

                            this._workTypeBaseData.ADDDTTM = newValue;
                            InternalOnPropertyChanged("ADDDTTM", this._workTypeBaseData.ADDDTTM);
                        }
						
						if(IsEmptyValue(value))
							this._workTypeBaseData.SetNull("ADDDTTM");
						else
							this._workTypeBaseData.SetNotNull("ADDDTTM");
                    }
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "CODE":
				{
					string newValue;
                    if (value is string)
                    {
                        newValue = (string)value;
                        if (newValue != this._workTypeBaseData.CODE)
                        {
                            this._workTypeBaseData.SetDirty("CODE");

							IsValid = false;
							IsLoaded = false;
							
                            this._workTypeBaseData.CODE = newValue;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", this._workTypeBaseData.CODE);
                        }
						
						if(IsEmptyValue(value))
							this._workTypeBaseData.SetNull("CODE");
						else
							this._workTypeBaseData.SetNotNull("CODE");
                    }
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "DESCRIPT":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					string newValue;
                    if (value is string)
                    {
                        newValue = (string)value;
                        if (newValue != this._workTypeBaseData.DESCRIPT)
                        {
                            this._workTypeBaseData.SetDirty("DESCRIPT");

                            this._workTypeBaseData.DESCRIPT = newValue;
                            InternalOnPropertyChanged("DESCRIPT", this._workTypeBaseData.DESCRIPT);
                        }
						
						if(IsEmptyValue(value))
							this._workTypeBaseData.SetNull("DESCRIPT");
						else
							this._workTypeBaseData.SetNotNull("DESCRIPT");
                    }
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "EFFDATE":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					DateTime newValue;
                    if (value is DateTime)
                    {
                        newValue = (DateTime)value;
                        if (newValue != this._workTypeBaseData.EFFDATE)
                        {
                            this._workTypeBaseData.SetDirty("EFFDATE");

                            this._workTypeBaseData.EFFDATE = newValue;
                            InternalOnPropertyChanged("EFFDATE", this._workTypeBaseData.EFFDATE);
                        }
						
						if(IsEmptyValue(value))
							this._workTypeBaseData.SetNull("EFFDATE");
						else
							this._workTypeBaseData.SetNotNull("EFFDATE");
                    }
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "EXPDATE":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					DateTime newValue;
                    if (value is DateTime)
                    {
                        newValue = (DateTime)value;
                        if (newValue != this._workTypeBaseData.EXPDATE)
                        {
                            this._workTypeBaseData.SetDirty("EXPDATE");

                            this._workTypeBaseData.EXPDATE = newValue;
                            InternalOnPropertyChanged("EXPDATE", this._workTypeBaseData.EXPDATE);
                        }
						
						if(IsEmptyValue(value))
							this._workTypeBaseData.SetNull("EXPDATE");
						else
							this._workTypeBaseData.SetNotNull("EXPDATE");
                    }
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "MODBY":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					string newValue;
                    if (value is string)
                    {
                        newValue = (string)value;
                        if (newValue != this._workTypeBaseData.MODBY)
                        {
                            this._workTypeBaseData.SetDirty("MODBY");

                            this._workTypeBaseData.MODBY = newValue;
                            InternalOnPropertyChanged("MODBY", this._workTypeBaseData.MODBY);
                        }
						
						if(IsEmptyValue(value))
							this._workTypeBaseData.SetNull("MODBY");
						else
							this._workTypeBaseData.SetNotNull("MODBY");
                    }
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
					}
					
					break;
				}
				
				case "MODDTTM":
				{
					if (CanAutoLoad(name)) this.LoadByKey();

					DateTime newValue;
                    if (value is DateTime)
                    {
                        newValue = (DateTime)value;
                        if (newValue != this._workTypeBaseData.MODDTTM)
                        {
                            this._workTypeBaseData.SetDirty("MODDTTM");

                            this._workTypeBaseData.MODDTTM = newValue;
                            InternalOnPropertyChanged("MODDTTM", this._workTypeBaseData.MODDTTM);
                        }
						
						if(IsEmptyValue(value))
							this._workTypeBaseData.SetNull("MODDTTM");
						else
							this._workTypeBaseData.SetNotNull("MODDTTM");
                    }
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					
					break;
				}
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{
			this._workTypeBaseData.ADDBY = NullDefault.StringDefault;
			this._workTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._workTypeBaseData.CODE = NullDefault.StringDefault;
			this._workTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			this._workTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._workTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._workTypeBaseData.MODBY = NullDefault.StringDefault;
			this._workTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
