using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Base for Component ProcessStateFeeStatusCheckCollection
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class ProcessStateFeeStatusCheckCollectionBase : ComponentCollection, IProcessStateFeeStatusCheckCollectionBase
	{
		private ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData _processStateFeeStatusCheckBaseData = new ProcessStateFeeStatusCheckBase.ProcessStateFeeStatusCheckBaseData();

		/// <summary>
		/// Constructs an instance of ProcessStateFeeStatusCheckCollectionBase.
		/// </summary>
		public ProcessStateFeeStatusCheckCollectionBase()
		{
			m_sTableName = "USEPROCSTATECHKFEE";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
			SetDefaultValues();
		}
		public ProcessStateFeeStatusCheckCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "USEPROCSTATECHKFEE";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPROCSTATECHKFEEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
			SetDefaultValues();
		}

		/// <summary>
		/// Indicates the correct moniker
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Use.ProcessStateFeeStatusCheck"; }
		}

		/// <summary>
		/// Gets / sets the data store for the FeeType value. (APUSEFEETYPE.APUSEFEETYPEKEY)
		/// </summary>
		public virtual int FeeType
		{
			get
			{
				if (CanAutoLoad("APUSEFEETYPEKEY")) LoadByKey (); 
				return _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY; 
			}
			set
			{
				if (CanAutoLoad("APUSEFEETYPEKEY")) LoadByKey (); 
				bool bChanged = false;
				if (_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APUSEFEETYPEKEY");
					bChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APUSEFEETYPEKEY");
					_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APUSEFEETYPEKEY");
					_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = value;
				}
				if (bChanged)	InternalOnPropertyChanged("APUSEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY);
			} //set
		}


		/// <summary>
		/// Gets / sets the data store for the ProcessStateFeeStatusCheckKey value. (USEPROCSTATECHKFEE.APUSEPROCSTATECHKFEEKEY)
		/// </summary>
		public virtual int ProcessStateFeeStatusCheckKey
		{
			get { return _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY; }
			set
			{
				bool bChanged = false;
				bool bKeyChanged = false;
				if (_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKFEEKEY");
					bKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APUSEPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKFEEKEY");
					_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY = value;
				}
				if (bChanged) NotifyParent();
				if (bKeyChanged) InternalOnPropertyChanged("APUSEPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY);
			} //set
		}

		/// <summary>
		/// Gets / sets the data store for the ProcessStateStatusCheck value. (USEPROCSTATECHKFEE.APUSEPROCSTATECHKKEY)
		/// </summary>
		public virtual int ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("APUSEPROCSTATECHKKEY")) LoadByKey (); 
				return _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY; 
			}
			set
			{
				if (CanAutoLoad("APUSEPROCSTATECHKKEY")) LoadByKey (); 
				bool bChanged = false;
				if (_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY != value)
				{
					_processStateFeeStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
					bChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_processStateFeeStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
					_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateFeeStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
					_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = value;
				}
				if (bChanged)	InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY);
			} //set
		}


	public override string SystemLicense { get { return "CDR Use"; } }

		[ClientVisibility(ClientVisibility.VisibilityLevel.FrameworkVisible)]
		public override IComponentData UnderlyingDataStore { get { return _processStateFeeStatusCheckBaseData; } }


		#region Base Overrides

		/// <summary>
		/// Return the property value with the specified name.
		/// </summary>
		/// <param name="name">The finder column.</param>
		/// <returns>object</returns>
		public override object GetDataValue(string name) 
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "APUSEFEETYPEKEY":
					if (CanAutoLoad(name)) LoadByKey (); 
					oValue = _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY;
					break;
				case "APUSEPROCSTATECHKFEEKEY":
					oValue = _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY;
					break;
				case "APUSEPROCSTATECHKKEY":
					if (CanAutoLoad(name)) LoadByKey (); 
					oValue = _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY;
					break;
				default:
					oValue = base.GetDataValue (name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Static SchemaTable information.  USEPROCSTATECHKFEE
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProcessStateFeeStatusCheckBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set the data value of a single column
		/// </summary>
		/// <param name="name">The column name.</param>
		/// <param name="value">The value</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APUSEFEETYPEKEY":
					if (CanAutoLoad(name)) LoadByKey (); 
					if (value is System.Int32)
					{
						if ((int) value != _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY) 
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APUSEFEETYPEKEY");
							_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = (int) value;
							InternalOnPropertyChanged("APUSEFEETYPEKEY", _processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APUSEFEETYPEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APUSEFEETYPEKEY");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.kMessageBaseDataStoreInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "APUSEPROCSTATECHKFEEKEY":
					if (value is System.Int32)
					{
						if ((int) value != _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY) 
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKFEEKEY");
							IsValid = false;
							IsLoaded = false;
							_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEPROCSTATECHKFEEKEY", _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APUSEPROCSTATECHKFEEKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKFEEKEY");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.kMessageBaseDataStoreInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "APUSEPROCSTATECHKKEY":
					if (CanAutoLoad(name)) LoadByKey (); 
					if (value is System.Int32)
					{
						if ((int) value != _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY) 
						{
							_processStateFeeStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
							_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = (int) value;
							InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateFeeStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
						}
						else
						{
							_processStateFeeStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
						}
					}
					else
					{
						result = new Result((long)StatusCodes.kMessageBaseDataStoreInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue (name, value);
					break;
			}

			return result;
		}

		/// <summary>
		/// Set the correct default values for this component / datastore.
		/// </summary>
		public override void SetDefaultValues()
		{
			//Provides an initial default value for the ADDBY Property.
			_processStateFeeStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			//Provides an initial default value for the ADDDTTM Property.
			_processStateFeeStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			//Provides an initial default value for the APUSEFEETYPEKEY Property.
			_processStateFeeStatusCheckBaseData.APUSEFEETYPEKEY = NullDefault.IntDefault;
			//Provides an initial default value for the APUSEPROCSTATECHKFEEKEY Property.
			_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKFEEKEY = NullDefault.IntDefault;
			//Provides an initial default value for the APUSEPROCSTATECHKKEY Property.
			_processStateFeeStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
			//Provides an initial default value for the MODBY Property.
			_processStateFeeStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			//Provides an initial default value for the MODDTTM Property.
			_processStateFeeStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			//Provides an initial default value for the STAT Property.
			_processStateFeeStatusCheckBaseData.STAT = "U";
			
			base.SetDefaultValues();
		}
		#endregion
	}
}
