using System;
using System.Runtime.Serialization;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	
	
	public class ValuationCollectionBase : ComponentCollection, IValuationCollectionBase
	{
		#region Constructors and Destructors
		///<summary>
		/// Constructor for ValuationCollectionBase in the event Deserialization occurs
		///</summary>
		public ValuationCollectionBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
				base(info,context)
		{
			m_sTableName = "USEVLTN";		
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEVLTNKEY"));

			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
		}
	
		/// <summary>
		/// The default constructor
		/// </summary>
		public ValuationCollectionBase() : 
				base()
		{
			m_sTableName = "USEVLTN";		
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEVLTNKEY"));

			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			SetDefaultValues();
		}
		#endregion
	
		#region Protected/Override Helper Methods
		/// <summary>
		/// Gets the name of the component that this collection contains
		/// </summary>
		/// <returns>The type name of the component this collection contains</returns>
		/// <example>
		/// <code>
		/// ValuationCollection coll = new ValuationCollection();
		/// string childType = coll.ChildMoniker;
		/// </code>
		/// </example>
		/// <remarks>
		/// This method is for internal use or advanced users and may be changed in the future.
		/// </remarks>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.Valuation";
			}
		}
	
		#endregion

		#region Public Properties
	
		/// <summary>
		/// This field is the foreign key to the USEAPPL record that contains the parent
		/// application for the valuation. It is used to link valuation to use application.
		/// </summary>		
		public virtual int UseApplication
		{
			get 
			{ 
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				return _valuationBaseData.APUSEKEY; 
			}
			set 
			{ 
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if (this._valuationBaseData.APUSEKEY != value)
				{
					this._valuationBaseData.SetDirty("APUSEKEY");
					bNotifyPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("APUSEKEY");
					_valuationBaseData.APUSEKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("APUSEKEY");
					_valuationBaseData.APUSEKEY = value;
				}
				if (bNotifyPropertyChanged)
				{
					this.InternalOnPropertyChanged("APUSEKEY", _valuationBaseData.APUSEKEY);
				}
			}
		}
		
		/// <summary>
		/// This field is the key to the table. It contains a unique identifier that is
		/// used to determine if this record is similar to another record.
		/// </summary>		
		public virtual int ValuationKey
		{
			get 
			{ 
				return _valuationBaseData.APUSEVLTNKEY; 
			}
			set 
			{ 
                bool notifyParent = false;
                bool notifyPropertyChanged = false; 
				if (this._valuationBaseData.APUSEVLTNKEY != value)
				{
					this._valuationBaseData.SetDirty("APUSEVLTNKEY");
					notifyPropertyChanged = true;
    				this.IsValid = false;
                    this.IsLoaded = false;
					notifyParent = true;
				}
				if (IsEmptyValue(value))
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
				if (notifyPropertyChanged)
				{
					this.InternalOnPropertyChanged("APUSEVLTNKEY", _valuationBaseData.APUSEVLTNKEY);
				}
			}
		}
		
		/// <summary>
		/// This field is the foreign key to the table that contains the options to valuate use applications
		/// </summary>		
		public virtual int ValuationSetup
		{
			get 
			{ 
				if (CanAutoLoad("SUVLTNKEY"))
				{
					LoadByKey();
				}
				return _valuationBaseData.SUVLTNKEY; 
			}
			set 
			{ 
				if (CanAutoLoad("SUVLTNKEY"))
				{
					LoadByKey();
				}
				bool bNotifyPropertyChanged = false;
				if (this._valuationBaseData.SUVLTNKEY != value)
				{
					this._valuationBaseData.SetDirty("SUVLTNKEY");
					bNotifyPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_valuationBaseData.SetNull("SUVLTNKEY");
					_valuationBaseData.SUVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_valuationBaseData.SetNotNull("SUVLTNKEY");
					_valuationBaseData.SUVLTNKEY = value;
				}
				if (bNotifyPropertyChanged)
				{
					this.InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
				}
			}
		}
		

		///<summary>
		///Gets the name of the system license
		///</summary>
		public override string SystemLicense
		{
		    get
		    {
		        return "CDR Use";
		    }
		}

		// When the server collection object is serialized to the client, submitting changes
		// to the DBASE results in "System Error: Server Exception".
		// Marking the property with ClientVisibility attribute as described below addresses
		// that problem.
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.None)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._valuationBaseData;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Get's the value of the named property from the component
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <returns>An object containing the value of the property</returns>
		public override object GetDataValue(string name)
		{
			object val = null;

			switch (name.ToUpper())
			{
				case "APUSEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _valuationBaseData.APUSEKEY;
					break;
				case "APUSEVLTNKEY":
					val = _valuationBaseData.APUSEVLTNKEY;
					break;
				case "SUVLTNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					val = _valuationBaseData.SUVLTNKEY;
					break;
                default:
				    val = base.GetDataValue(name);
				    break;
			}
			return val;
		}
		
		/// <summary>
		/// Gets the schemainfo for the Valuation
		/// </summary>
		/// <returns>Result</returns>
		/// <param name="oTable">Populated table of schema values</param>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ValuationBase.GetSchemaTable(out oTable);
		}
		
		///<summary>
		///Get the schemainfo for the current Component
		///</summary>
		///<param name="oTable">Schematable of the current component</param>
		///<returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ValuationBase.GetSchemaTable(out oTable);
		}
 
		/// <summary>
		/// Sets the value of the named property to that supplied
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <param name="value">The value to set the property to</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "APUSEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _valuationBaseData.APUSEKEY)
						{
							_valuationBaseData.SetDirty("APUSEKEY");
							_valuationBaseData.APUSEKEY = (int)value;
							this.InternalOnPropertyChanged("APUSEKEY", _valuationBaseData.APUSEKEY);
						}
						if (IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("APUSEKEY");
						}
						else
						{
							_valuationBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "APUSEVLTNKEY":
					if (value is int)
					{
						if ((int)value != _valuationBaseData.APUSEVLTNKEY)
						{
							_valuationBaseData.SetDirty("APUSEVLTNKEY");
							this.IsValid = false;
    						this.IsLoaded = false;
							_valuationBaseData.APUSEVLTNKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APUSEVLTNKEY", _valuationBaseData.APUSEVLTNKEY);
						}
						if (IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("APUSEVLTNKEY");
						}
						else
						{
							_valuationBaseData.SetNotNull("APUSEVLTNKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "SUVLTNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _valuationBaseData.SUVLTNKEY)
						{
							_valuationBaseData.SetDirty("SUVLTNKEY");
							_valuationBaseData.SUVLTNKEY = (int)value;
							this.InternalOnPropertyChanged("SUVLTNKEY", _valuationBaseData.SUVLTNKEY);
						}
						if (IsEmptyValue(value))
						{
							_valuationBaseData.SetNull("SUVLTNKEY");
						}
						else
						{
							_valuationBaseData.SetNotNull("SUVLTNKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				default:
				    result = base.SetDataValue(name,value);
				    break;
			}
			return result;
		}
		
		/// <summary>
		/// Set the initial default values for the the properities in this component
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
		}
		#endregion
		
		#region Protected/Private Members
		
		private ValuationBase.ValuationBaseData _valuationBaseData = new ValuationBase.ValuationBaseData();
		
		#endregion
	}
}
