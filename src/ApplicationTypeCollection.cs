using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Attributes;


namespace Welririx.CDR.Use
{
	/// <summary>
	/// Application Type Collection Base class
	/// This is a generated base class, any override or customization should be done on the ApplicationTypeCollection class.
	/// This Class is required for databinding.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ApplicationTypeCollectionBase : ComponentCollection, IApplicationTypeCollectionBase
	{
		/// <summary>
		/// Application Type Collection Base constructor.
		/// </summary>
		public ApplicationTypeCollectionBase()
		{
			m_sTableName = "USEAPPLTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));
			SetDefaultValues();
		}
	
		/// <summary>
		/// Application Type Collection base class constructor.
		/// Support binary serialization.
		/// </summary>
		/// <param name="info"> info </param>
		/// <param name="context"> context </param>
		public ApplicationTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEAPPLTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "APTYPE"));
			SetDefaultValues();
		}

		private  ApplicationTypeBase.ApplicationTypeBaseData _applicationTypeBaseData = new ApplicationTypeBase.ApplicationTypeBaseData();

		#region Properties
		/// <summary>
		/// Moniker for child collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				string strClassNamespace="Welririx.CDR.Use.ApplicationType";
				return strClassNamespace;
			}
		}
		
		
		/// <summary>
		/// ApplicationTypeCategory - Maps to database column APAPPLTYPECATKEY.  
		/// </summary>
		public virtual 	int ApplicationTypeCategory
		{	
			get
			{
				if(this.CanAutoLoad("APAPPLTYPECATKEY"))
					this.LoadByKey();
				return _applicationTypeBaseData.APAPPLTYPECATKEY;
			}
	
			set
			{
				if(this.CanAutoLoad("APAPPLTYPECATKEY"))
					this.LoadByKey();

				bool dataHasChanged=false;
				if (_applicationTypeBaseData.APAPPLTYPECATKEY != value)
				{
					_applicationTypeBaseData.SetDirty("APAPPLTYPECATKEY");
					dataHasChanged=true;
				}			
				if (Component.IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("APAPPLTYPECATKEY");
					_applicationTypeBaseData.APAPPLTYPECATKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APAPPLTYPECATKEY");
					_applicationTypeBaseData.APAPPLTYPECATKEY = value;
				}			
				if(dataHasChanged) InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
			}
		}		
		
		/// <summary>
		/// ApplicationTypeKey - Maps to database column APUSEDEFNKEY.  
		/// </summary>
		public virtual 	int ApplicationTypeKey
		{	
			get
			{
				return _applicationTypeBaseData.APUSEDEFNKEY;
			}
	
			set
			{
				bool dataHasChanged=false;
				bool theKeyHasChanged=false;
				if (_applicationTypeBaseData.APUSEDEFNKEY != value)
				{
					_applicationTypeBaseData.SetDirty("APUSEDEFNKEY");
					theKeyHasChanged=true;
					this.IsValid = false;
					this.IsLoaded = false;
					dataHasChanged=true;
				}			
				if (Component.IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("APUSEDEFNKEY");
					_applicationTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("APUSEDEFNKEY");
					_applicationTypeBaseData.APUSEDEFNKEY = value;
				}	
				if(dataHasChanged) NotifyParent();
				if(theKeyHasChanged) InternalOnPropertyChanged("APUSEDEFNKEY", _applicationTypeBaseData.APUSEDEFNKEY);
			}
		}		
		
		/// <summary>
		/// ExpirationDateFormula - Maps to database column EXPDATEFRMLA.  
		/// </summary>
		public virtual 	int ExpirationDateFormula
		{	
			get
			{
				if(this.CanAutoLoad("EXPDATEFRMLA"))
					this.LoadByKey();
				return _applicationTypeBaseData.EXPDATEFRMLA;
			}
	
			set
			{
				if(this.CanAutoLoad("EXPDATEFRMLA"))
					this.LoadByKey();

				bool dataHasChanged=false;
				if (_applicationTypeBaseData.EXPDATEFRMLA != value)
				{
					_applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
					dataHasChanged=true;
				}			
				if (Component.IsEmptyValue(value))
				{
					_applicationTypeBaseData.SetNull("EXPDATEFRMLA");
					_applicationTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");
					_applicationTypeBaseData.EXPDATEFRMLA = value;
				}			
				if(dataHasChanged) InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
			}
		}		


		/// <summary>
		/// By CDR Use proper system license.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}
		#endregion

		#region Component interface mapping.

		/// <summary>
		/// Returns the Component Data Store Interface which can be used to identify if the underlying data store for the component is dirty and to get the data store itself.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Friendly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationTypeBaseData;
			}
		}
		#endregion

		#region Data Methods
		
		/// <summary>
		/// Get the value from the underlying component by the data name used in the HAL
		/// </summary>
		/// <param name="name"> name </param>
		/// <returns> The return value </returns>
		public override object GetDataValue(string name)
		{
			object rValue = null;
			switch (name.ToUpper())
			{
				case "APAPPLTYPECATKEY":
				{
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					rValue = _applicationTypeBaseData.APAPPLTYPECATKEY;	
				} break;
				case "APUSEDEFNKEY":
				{
					rValue = _applicationTypeBaseData.APUSEDEFNKEY;
				} break;
				case "EXPDATEFRMLA":
				{
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					rValue = _applicationTypeBaseData.EXPDATEFRMLA;	
				} break;
				default:
				{
					rValue = base.GetDataValue(name);
				} break;
			}	
			return rValue;		
		}
		
			/// <summary>
		/// Get the database schema
		/// </summary>
		/// <param name="oTable"> The returning schema table </param>
		/// <returns> Result </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationTypeBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Get the schema table information
		/// </summary>
		/// <param name="oTable"> The returning Schema table </param>
		/// <returns> The Result </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set the data value to the underlying component by data name used in HAL
		/// </summary>
		/// <param name="name"> name </param>
		/// <param name="value"> value </param>
		/// <returns> Result </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "APAPPLTYPECATKEY":
				{
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if(value is int)
					{
						if((int)value != _applicationTypeBaseData.APAPPLTYPECATKEY)
						{
							_applicationTypeBaseData.SetDirty("APAPPLTYPECATKEY");
							_applicationTypeBaseData.APAPPLTYPECATKEY = (int)value;
							InternalOnPropertyChanged("APAPPLTYPECATKEY", _applicationTypeBaseData.APAPPLTYPECATKEY);
						}	
						if(Component.IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("APAPPLTYPECATKEY");						
						else
							_applicationTypeBaseData.SetNotNull("APAPPLTYPECATKEY");							
					} 
					else
						oResult = new Result((long)ResultCode.ERR_Component_ErrorInvalidValue,ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				} break;
				case "APUSEDEFNKEY":
				{
					if(value is int)
					{
						if((int)value != _applicationTypeBaseData.APUSEDEFNKEY)
						{
							_applicationTypeBaseData.SetDirty("APUSEDEFNKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_applicationTypeBaseData.APUSEDEFNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEDEFNKEY", _applicationTypeBaseData.APUSEDEFNKEY);
						}	

						if(Component.IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("APUSEDEFNKEY");						
						else
							_applicationTypeBaseData.SetNotNull("APUSEDEFNKEY");	
					} 
					else
						oResult = new Result((long)ResultCode.ERR_Component_ErrorInvalidValue,ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				} break;
				case "EXPDATEFRMLA":
				{
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if(value is int)
					{
						if((int)value != _applicationTypeBaseData.EXPDATEFRMLA)
						{
							_applicationTypeBaseData.SetDirty("EXPDATEFRMLA");
							_applicationTypeBaseData.EXPDATEFRMLA = (int)value;
							InternalOnPropertyChanged("EXPDATEFRMLA", _applicationTypeBaseData.EXPDATEFRMLA);
						}	
						if(Component.IsEmptyValue(value))
							_applicationTypeBaseData.SetNull("EXPDATEFRMLA");						
						else
							_applicationTypeBaseData.SetNotNull("EXPDATEFRMLA");							
					} 
					else
						oResult = new Result((long)ResultCode.ERR_Component_ErrorInvalidValue,ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
				} break;
				default:
				{
					oResult = base.SetDataValue(name, value);
				} break;
			}
			return oResult;	
		}
				
		#endregion

		#region Default Value Delegated Methods
	
		/// <summary>
		/// Set property default values.
		/// </summary>
		/// <seealso cref="Component.IDefaultValue.SetDefaultValues()">Component.IDefaultValue.SetDefaultValues()</seealso>	
		public override void SetDefaultValues()
		{					
			_applicationTypeBaseData.ACCID = NullDefault.IntDefault; 
			_applicationTypeBaseData.ACCOUNTTYPECONFIGURATION = 1; 
			_applicationTypeBaseData.ADDBY = NullDefault.StringDefault; 
			_applicationTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_applicationTypeBaseData.APAPPLTYPECATKEY = NullDefault.IntDefault; 
			_applicationTypeBaseData.APDESC = NullDefault.StringDefault; 
			_applicationTypeBaseData.APNOPREFIX = NullDefault.StringDefault; 
			_applicationTypeBaseData.APTYPE = NullDefault.StringDefault; 
			_applicationTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault; 
			_applicationTypeBaseData.AUTOFILL = "Y"; 
			_applicationTypeBaseData.BILLTYPEKEY = 1; 
			_applicationTypeBaseData.DPDESC = NullDefault.StringDefault; 
			_applicationTypeBaseData.DPLEVEL = NullDefault.IntDefault; 
			_applicationTypeBaseData.EFFDATE = NullDefault.DateTimeDefault; 
			_applicationTypeBaseData.EXPDATE = NullDefault.DateTimeDefault; 
			_applicationTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault; 
			_applicationTypeBaseData.GISICON = NullDefault.StringDefault; 
			_applicationTypeBaseData.HASSUPROVR = NullDefault.StringDefault; 
			_applicationTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault; 
			_applicationTypeBaseData.MODBY = NullDefault.StringDefault; 
			_applicationTypeBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_applicationTypeBaseData.RESPACCOUNTHOLDER = 1; 
			_applicationTypeBaseData.STDOPPROC = NullDefault.StringDefault; 
			_applicationTypeBaseData.USEEST = "Y";   
			base.SetDefaultValues();		
		}

		#endregion

	}

	/// <summary>
	/// Application Type Collection Class
	/// This Class is required for databinding.
	/// </summary>
	[Serializable()] 
	public class ApplicationTypeCollection: ApplicationTypeCollectionBase, IApplicationTypeCollection
	{

		/// <summary>
		/// Support binary serialization.
		/// </summary>
		/// <param name="info"> info </param>
		/// <param name="context"> context </param>
		public ApplicationTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		
		/// <summary>
		/// Application Type collection Constructor
		/// </summary>
		public ApplicationTypeCollection()
		{
		}	
	}
}
