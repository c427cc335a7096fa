using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// This is an auto-generated class containing the collection properties for the PeriodicInspectionBatchConfiguration component.
	/// <para>
	/// Component to manage the USEPERDINSPBATCHCONFIG table.
	/// </para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Software Group - Permit Suite Rev 8.4.0.0", "8.4.0.0")]
    public class PeriodicInspectionBatchConfigurationCollectionBase : Welririx.Core.Business.ComponentCollection, IPeriodicInspectionBatchConfigurationCollectionBase
	{
		
		#region Variables

		private PeriodicInspectionBatchConfigurationBase.PeriodicInspectionBatchConfigurationBaseData _periodicInspectionBatchConfigurationBaseData = new PeriodicInspectionBatchConfigurationBase.PeriodicInspectionBatchConfigurationBaseData();
		
		#endregion

		#region Constructors
		
		public PeriodicInspectionBatchConfigurationCollectionBase() : base() 
		{
			m_sTableName="USEPERDINSPBATCHCONFIG";
			this.KeyColumns.Add(new DBRef(m_sTableName, @"APUSEBATCHCONFIGKEY"));
            SetDefaultValues();
		}

		public PeriodicInspectionBatchConfigurationCollectionBase(SerializationInfo info, StreamingContext context): base(info, context) 
		{
			m_sTableName="USEPERDINSPBATCHCONFIG";
			this.KeyColumns.Add(new DBRef(m_sTableName, @"APUSEBATCHCONFIGKEY"));
            SetDefaultValues();
		}

		#endregion

		#region Properties

		protected override string ChildMoniker
		{
			get { return @"Welririx.CDR.Use.PeriodicInspectionBatchConfiguration"; }
		}

		/// <summary>
		/// This property is mapped to the <c>APUSEDEFNKEY</c> database column on the <c>USEPERDINSPBATCHCONFIG</c> table.
		/// </summary>
		public virtual int ApplicationType
		{
			get
			{
                if (CanAutoLoad("APUSEDEFNKEY"))
                {
                    LoadByKey();                 
                }
                return _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY;
			}
			set
			{
                if (CanAutoLoad("APUSEDEFNKEY"))
                {
                    LoadByKey();                 
                }
                
				bool oChanged = false;

				if (_periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY != value)
				{
					_periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEDEFNKEY");
					oChanged = true;
				}

				if (Component.IsEmptyValue(value))
                {
                    _periodicInspectionBatchConfigurationBaseData.SetNull("APUSEDEFNKEY");
                    _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEDEFNKEY");
				    _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = value;
                }

				if (oChanged)
				{
					InternalOnPropertyChanged("APUSEDEFNKEY", _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY);
				}
			}
		}
		
		/// <summary>
		/// This property is mapped to the <c>APUSEBATCHCONFIGKEY</c> database column on the <c>USEPERDINSPBATCHCONFIG</c> table.
		/// </summary>
		public virtual int BatchConfigurationKey
		{
			get
			{
				return _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY;
			}
			set
			{
				bool oChanged = false;
				bool oKeyModified = false;

				if (_periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY != value)
				{
					_periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEBATCHCONFIGKEY");					
					oKeyModified = true;
					IsValid = false;
                    IsLoaded = false;
					oChanged = true;
				}

				if (Component.IsEmptyValue(value))
                {
                    _periodicInspectionBatchConfigurationBaseData.SetNull("APUSEBATCHCONFIGKEY");
                    _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEBATCHCONFIGKEY");
				    _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY = value;
                }

				if (oChanged)
				{
					NotifyParent();				    
				}

                if (oKeyModified)
				{
					InternalOnPropertyChanged("APUSEBATCHCONFIGKEY", _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY);
				}
			}
		}
		
		/// <summary>
		/// This property is mapped to the <c>APUSEINSPTYPEKEY</c> database column on the <c>USEPERDINSPBATCHCONFIG</c> table.
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
                if (CanAutoLoad("APUSEINSPTYPEKEY"))
                {
                    LoadByKey();                 
                }
                return _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY;
			}
			set
			{
                if (CanAutoLoad("APUSEINSPTYPEKEY"))
                {
                    LoadByKey();                 
                }
                
				bool oChanged = false;

				if (_periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY != value)
				{
					_periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEINSPTYPEKEY");
					oChanged = true;
				}

				if (Component.IsEmptyValue(value))
                {
                    _periodicInspectionBatchConfigurationBaseData.SetNull("APUSEINSPTYPEKEY");
                    _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEINSPTYPEKEY");
				    _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = value;
                }

				if (oChanged)
				{
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY);
				}
			}
		}
		
		/// <summary>
		/// This property is mapped to the <c>TIMESCHEDKEY</c> database column on the <c>USEPERDINSPBATCHCONFIG</c> table.
		/// </summary>
		public virtual int TimeSchedule
		{
			get
			{
                if (CanAutoLoad("TIMESCHEDKEY"))
                {
                    LoadByKey();                 
                }
                return _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY;
			}
			set
			{
                if (CanAutoLoad("TIMESCHEDKEY"))
                {
                    LoadByKey();                 
                }
                
				bool oChanged = false;

				if (_periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY != value)
				{
					_periodicInspectionBatchConfigurationBaseData.SetDirty("TIMESCHEDKEY");
					oChanged = true;
				}

				if (Component.IsEmptyValue(value))
                {
                    _periodicInspectionBatchConfigurationBaseData.SetNull("TIMESCHEDKEY");
                    _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _periodicInspectionBatchConfigurationBaseData.SetNotNull("TIMESCHEDKEY");
				    _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = value;
                }

				if (oChanged)
				{
					InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY);
				}
			}
		}
		
		public override string SystemLicense
		{
			get { return @"CDR Use"; }
		}
		
		/// <summary>
		/// Reference to the data store associated with this Component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Protected)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _periodicInspectionBatchConfigurationBaseData; }
		}

		#endregion

		#region Methods

		public override object GetDataValue(string name)
		{
			object result = null;

			switch (name.ToUpper())
			{
				case "APUSEBATCHCONFIGKEY":
					result = _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY;
					break;
				case "APUSEDEFNKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
				    result = _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY;
					break;
				case "APUSEINSPTYPEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
				    result = _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY;
					break;
				case "TIMESCHEDKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
				    result = _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PeriodicInspectionBatchConfigurationBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
		    oTable = null;
			return PeriodicInspectionBatchConfigurationBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "APUSEBATCHCONFIGKEY":
					if (value is int)
					{
						if ((int)value != _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY)
						{
							_periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEBATCHCONFIGKEY");			
							IsValid = false;
                            IsLoaded = false;
							_periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEBATCHCONFIGKEY", _periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
						    _periodicInspectionBatchConfigurationBaseData.SetNull("APUSEBATCHCONFIGKEY");
						}
						else
						{
							_periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEBATCHCONFIGKEY");
						}
					}
					else						
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APUSEDEFNKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
				
					if (value is int)
					{
						if ((int)value != _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY)
						{
							_periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEDEFNKEY");							
							_periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APUSEDEFNKEY", _periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY);
						}

						if (Component.IsEmptyValue(value))
						{
						    _periodicInspectionBatchConfigurationBaseData.SetNull("APUSEDEFNKEY");
						}
						else
						{
							_periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEDEFNKEY");
						}
					}
					else						
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APUSEINSPTYPEKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
				
					if (value is int)
					{
						if ((int)value != _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY)
						{
							_periodicInspectionBatchConfigurationBaseData.SetDirty("APUSEINSPTYPEKEY");							
							_periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("APUSEINSPTYPEKEY", _periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
						    _periodicInspectionBatchConfigurationBaseData.SetNull("APUSEINSPTYPEKEY");
						}
						else
						{
							_periodicInspectionBatchConfigurationBaseData.SetNotNull("APUSEINSPTYPEKEY");
						}
					}
					else						
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "TIMESCHEDKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
				
					if (value is int)
					{
						if ((int)value != _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY)
						{
							_periodicInspectionBatchConfigurationBaseData.SetDirty("TIMESCHEDKEY");							
							_periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = (int)value;
							InternalOnPropertyChanged("TIMESCHEDKEY", _periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY);
						}

						if (Component.IsEmptyValue(value))
						{
						    _periodicInspectionBatchConfigurationBaseData.SetNull("TIMESCHEDKEY");
						}
						else
						{
							_periodicInspectionBatchConfigurationBaseData.SetNotNull("TIMESCHEDKEY");
						}
					}
					else						
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}
		
		public override void SetDefaultValues() 
		{
			_periodicInspectionBatchConfigurationBaseData.ADDBY = NullDefault.StringDefault;
			_periodicInspectionBatchConfigurationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionBatchConfigurationBaseData.APUSEBATCHCONFIGKEY = NullDefault.IntDefault;
			_periodicInspectionBatchConfigurationBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
			_periodicInspectionBatchConfigurationBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
			_periodicInspectionBatchConfigurationBaseData.EMAIL = NullDefault.StringDefault;
			_periodicInspectionBatchConfigurationBaseData.ERRORPATH = NullDefault.StringDefault;
			_periodicInspectionBatchConfigurationBaseData.GENTHRUDATE = NullDefault.DateTimeDefault;
			_periodicInspectionBatchConfigurationBaseData.MODBY = NullDefault.StringDefault;
			_periodicInspectionBatchConfigurationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionBatchConfigurationBaseData.SERVERNAME = NullDefault.StringDefault;
			_periodicInspectionBatchConfigurationBaseData.TIMESCHEDKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
