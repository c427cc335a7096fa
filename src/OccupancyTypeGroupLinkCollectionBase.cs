namespace Welririx.CDR.Use
{
	using System;
	using System.CodeDom.Compiler;
	
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Attributes;
			
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class OccupancyTypeGroupLinkCollectionBase : LinkComponentCollection, IOccupancyTypeGroupLinkCollectionBase
	{
		private OccupancyTypeGroupLinkBase.OccupancyTypeGroupLinkBaseData _occupancyTypeGroupLinkBaseData = new OccupancyTypeGroupLinkBase.OccupancyTypeGroupLinkBaseData();

		/// <summary>
		/// Creates a new instance of the OccupancyTypeGroupLinkCollectionBase class.
		/// </summary>
		public OccupancyTypeGroupLinkCollectionBase()
		{
			// Store the table name.
			m_sTableName = "USEOCCTYPEGRPLINK";

			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));

			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "USEOCCUPANCYTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Used to deserialize a collection
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public OccupancyTypeGroupLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Store the table name.
			m_sTableName = "USEOCCTYPEGRPLINK";

			KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			KeyColumns.Add(new DBRef(m_sTableName, "OCCTYPE"));

			ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "USEFILTERGRPKEY", "USEFILTERGRP"));
			ParentLinkages.Add(new DBParentLinkage("OCCTYPE", "CODE", "USEOCCUPANCYTYPE"));

			SetDefaultValues();
		}
		
		#region Properties
		/// <summary>
		/// Gets the moniker for this component collection's child class.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.OccupancyTypeGroupLink";
			}
		}

		public virtual int FilterGroup
		{
			get
			{
				return _occupancyTypeGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool fireParentChanged = false;
				bool fireOnPropertyChanged = false;
				

				if (_occupancyTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					fireOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					

					fireParentChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_occupancyTypeGroupLinkBaseData.FILTERGRP = value;
				}
				
				// Fire the parentChanged event if the value is modified.
				if (fireParentChanged)
				{
					this.NotifyParent();
				}
				
				// Fire the on property changed event if the value is 
				// modified.
				if (fireOnPropertyChanged)
				{
					this.InternalOnPropertyChanged("FILTERGRP", this._occupancyTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		public virtual string OccupancyType
		{
			get
			{
				return _occupancyTypeGroupLinkBaseData.OCCTYPE;
			}
			set
			{
				bool fireParentChanged = false;
				bool fireOnPropertyChanged = false;
				

				if (_occupancyTypeGroupLinkBaseData.OCCTYPE != value)
				{
					_occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
					fireOnPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					

					fireParentChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
					_occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;
				}
				else
				{
					_occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
					_occupancyTypeGroupLinkBaseData.OCCTYPE = value;
				}
				
				// Fire the parentChanged event if the value is modified.
				if (fireParentChanged)
				{
					this.NotifyParent();
				}
				
				// Fire the on property changed event if the value is 
				// modified.
				if (fireOnPropertyChanged)
				{
					this.InternalOnPropertyChanged("OCCTYPE", this._occupancyTypeGroupLinkBaseData.OCCTYPE);
				}
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.PrivateVisibility)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._occupancyTypeGroupLinkBaseData;
			}
		}			
		#endregion
		
		#region Methods
		public override object GetDataValue(string name)
		{
			object objReturn = null;
			
			switch (name.ToUpper())
			{
				case "FILTERGRP":
				
					objReturn = this._occupancyTypeGroupLinkBaseData.FILTERGRP;
					
				break;
				
				case "OCCTYPE":
				
					objReturn = this._occupancyTypeGroupLinkBaseData.OCCTYPE;
					
				break;
				
				default:
					objReturn = base.GetDataValue(name);
					break;
			}
			
			return objReturn;
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <returns>A result object that can be used to determine the success of the method call.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return OccupancyTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <returns>A result object that can be used to determine the success of the method call.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return OccupancyTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "FILTERGRP":
				
					if (value is System.Int32)
					{
						
						if ((int)value != this._occupancyTypeGroupLinkBaseData.FILTERGRP)
						{
							this._occupancyTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							

							this._occupancyTypeGroupLinkBaseData.FILTERGRP = (int)value;

							this.NotifyParent();
	
							// Fire the on property changed event.
							this.InternalOnPropertyChanged("FILTERGRP", this._occupancyTypeGroupLinkBaseData.FILTERGRP);
							
						
						}
							
						if (IsEmptyValue(value))
						{
							this._occupancyTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							this._occupancyTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
						
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Error,
											LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32",Convert.ToString(value)));
					}
					
				break;
				
				case "OCCTYPE":
				
					if (value is System.String)
					{
						
						if ((string)value != this._occupancyTypeGroupLinkBaseData.OCCTYPE)
						{
							this._occupancyTypeGroupLinkBaseData.SetDirty("OCCTYPE");
							IsValid = false;
							IsLoaded = false;
							

							this._occupancyTypeGroupLinkBaseData.OCCTYPE = (string)value;

							this.NotifyParent();
	
							// Fire the on property changed event.
							this.InternalOnPropertyChanged("OCCTYPE", this._occupancyTypeGroupLinkBaseData.OCCTYPE);
							
						
						}
							
						if (IsEmptyValue(value))
						{
							this._occupancyTypeGroupLinkBaseData.SetNull("OCCTYPE");
						}
						else
						{
							this._occupancyTypeGroupLinkBaseData.SetNotNull("OCCTYPE");
						}
						
					}
					else
					{
						result = new Result(28011L,ResultSeverity.Error,
											LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
					}
					
				break;
				
				default:
				
					result = base.SetDataValue(name, value);
					
				break;
			}
			
			return result;
		}

		public override void SetDefaultValues()
		{
			_occupancyTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_occupancyTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_occupancyTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_occupancyTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_occupancyTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_occupancyTypeGroupLinkBaseData.OCCTYPE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
		
	}
}
