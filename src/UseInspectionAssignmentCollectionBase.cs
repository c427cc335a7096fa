using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using Welririx.Core.Security;
using Welririx.Resources;

#pragma warning disable 0108
namespace Welririx.CDR.Use
{
	/// <summary>
	/// Collection of UseInspectionAssignment objects.
	/// </summary>
    [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class UseInspectionAssignmentCollectionBase : ComponentCollection, IUseInspectionAssignmentCollectionBase
	{
		UseInspectionAssignmentBase.UseInspectionAssignmentBaseData _useInspectionAssignmentBaseData = new UseInspectionAssignmentBase.UseInspectionAssignmentBaseData();
	
		/// <summary>
		/// Construction of UseInspectionAssignmentCollection.
		/// </summary>
		public UseInspectionAssignmentCollectionBase()
		{
			m_sTableName = "USEINSPASSIGNMENT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "USETYPEKEY"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Construction of UseInspectionAssignmentCollection for remoting.
		/// </summary>
		public UseInspectionAssignmentCollectionBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
			m_sTableName = "USEINSPASSIGNMENT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			this.IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			this.IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "USETYPEKEY"));
			SetDefaultValues();

		}
    
		/// <summary>
		/// Fullname of the child object
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.UseInspectionAssignment";
			}
		}
		/// <summary>
        /// Gets or sets the ASSGNGROUP value for this UseInspectionAssignmentCollection.
        /// </summary>
		public virtual int AssignmentGroup
		{
			get
			{
				if (CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();
				}
				return _useInspectionAssignmentBaseData.ASSGNGROUP;
			}
			set
			{
				if (CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();
				}
				bool _doEvent = false;
				if (_useInspectionAssignmentBaseData.ASSGNGROUP != value)
				{
					_useInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
					_doEvent = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_useInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
					_useInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
				}
				else
				{
					_useInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
					_useInspectionAssignmentBaseData.ASSGNGROUP = value;
				}
				if (_doEvent) InternalOnPropertyChanged("ASSGNGROUP", _useInspectionAssignmentBaseData.ASSGNGROUP);
			}
		}

		/// <summary>
        /// Gets or sets the ASSGNKEY value for this UseInspectionAssignmentCollection.
        /// </summary>
		public virtual int AssignmentKey
		{
			get
			{
				return _useInspectionAssignmentBaseData.ASSGNKEY;
			}
			set
			{
				bool _notifyParent = false;
				bool _doEvent = false;
				if (_useInspectionAssignmentBaseData.ASSGNKEY != value)
				{
					_useInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
					_doEvent = true;
					IsValid = false;
					IsLoaded = false;
					_notifyParent = true;

				}
				if (Component.IsEmptyValue(value))
				{
					_useInspectionAssignmentBaseData.SetNull("ASSGNKEY");
					_useInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
				else
				{
					_useInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
					_useInspectionAssignmentBaseData.ASSGNKEY = value;
				}
				if (_notifyParent) NotifyParent();
				if (_doEvent) InternalOnPropertyChanged("ASSGNKEY", _useInspectionAssignmentBaseData.ASSGNKEY);
			}
		}

		/// <summary>
        /// Gets or sets the INSPTYPEKEY value for this UseInspectionAssignmentCollection.
        /// </summary>
		public virtual int InspectionType
		{
			get
			{
				if (CanAutoLoad("INSPTYPEKEY"))
				{
					LoadByKey();
				}
				return _useInspectionAssignmentBaseData.INSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("INSPTYPEKEY"))
				{
					LoadByKey();
				}
				bool _doEvent = false;
				if (_useInspectionAssignmentBaseData.INSPTYPEKEY != value)
				{
					_useInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
					_doEvent = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_useInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
					_useInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_useInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
					_useInspectionAssignmentBaseData.INSPTYPEKEY = value;
				}
				if (_doEvent) InternalOnPropertyChanged("INSPTYPEKEY", _useInspectionAssignmentBaseData.INSPTYPEKEY);
			}
		}

		/// <summary>
        /// Gets or sets the INSPECTOR value for this UseInspectionAssignmentCollection.
        /// </summary>
		public virtual string Inspector
		{
			get
			{
				if (CanAutoLoad("INSPECTOR"))
				{
					LoadByKey();
				}
				return _useInspectionAssignmentBaseData.INSPECTOR;
			}
			set
			{
				if (CanAutoLoad("INSPECTOR"))
				{
					LoadByKey();
				}
				bool _doEvent = false;
				if (_useInspectionAssignmentBaseData.INSPECTOR != value)
				{
					_useInspectionAssignmentBaseData.SetDirty("INSPECTOR");
					_doEvent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_useInspectionAssignmentBaseData.SetNull("INSPECTOR");
					_useInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
				}
				else
				{
					_useInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
					_useInspectionAssignmentBaseData.INSPECTOR = value;
				}
				if (_doEvent) InternalOnPropertyChanged("INSPECTOR", _useInspectionAssignmentBaseData.INSPECTOR);
			}
		}

		/// <summary>
        /// Gets or sets the USETYPEKEY value for this UseInspectionAssignmentCollection.
        /// </summary>
		public virtual int UseType
		{
			get
			{
				if (CanAutoLoad("USETYPEKEY"))
				{
					LoadByKey();
				}
				return _useInspectionAssignmentBaseData.USETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("USETYPEKEY"))
				{
					LoadByKey();
				}
				bool _doEvent = false;
				if (_useInspectionAssignmentBaseData.USETYPEKEY != value)
				{
					_useInspectionAssignmentBaseData.SetDirty("USETYPEKEY");
					_doEvent = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}
				if (Component.IsEmptyValue(value))
				{
					_useInspectionAssignmentBaseData.SetNull("USETYPEKEY");
					_useInspectionAssignmentBaseData.USETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_useInspectionAssignmentBaseData.SetNotNull("USETYPEKEY");
					_useInspectionAssignmentBaseData.USETYPEKEY = value;
				}
				if (_doEvent) InternalOnPropertyChanged("USETYPEKEY", _useInspectionAssignmentBaseData.USETYPEKEY);
			}
		}
		/// <summary>
		/// The System or Solution that this Component belongs to
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		public override string SystemLicense
		{
			get {return "CDR Use";}
		}
		
		/// <summary>
		/// The dataset that contains the properties for the collection.
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _useInspectionAssignmentBaseData;}
		}

		/// <summary>
		/// Get a property value as an object for a given property name.  A
		/// common set of names can be found in DBFieldInfo.
		/// </summary>
		/// <param name="name">Property name.</param>
		/// <returns>a copy of the property value</returns> 
		public override object GetDataValue(string name)
		{
			object o = null;
			string sName = name.ToUpper();
			switch(sName)
			{
				case "ASSGNGROUP":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _useInspectionAssignmentBaseData.ASSGNGROUP;
					break;
				}
				case "ASSGNKEY":
				{
					o = _useInspectionAssignmentBaseData.ASSGNKEY;
					break;
				}
				case "INSPECTOR":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _useInspectionAssignmentBaseData.INSPECTOR;
					break;
				}
				case "INSPTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _useInspectionAssignmentBaseData.INSPTYPEKEY;
					break;
				}
				case "USETYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _useInspectionAssignmentBaseData.USETYPEKEY;
					break;
				}
				default:
				{
					o = base.GetDataValue(name);
					break;
				}
			}
			return o;
		}
		
		/// <summary>
		/// Get the schema as a nested SchemaTable object.
		/// </summary>
		/// <param name="oTable">a copy of the schema out of the database.</param>
		/// <returns>result</returns> 
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UseInspectionAssignmentBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Get the schema as a nested SchemaTable object.
		/// </summary>
		/// <param name="oTable">a copy of the schema out of the database.</param>
		/// <returns>result</returns> 
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UseInspectionAssignmentBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Set a property value as an object for a given property name.  A
		/// common set of names can be found in DBFieldInfo.  Matching
		/// pairs for the calls are loose coded only.
		/// </summary>
		/// <param name="name">Property name.</param>
		/// <param name="value">Property value object.</param>
		/// <returns>Result object to notify caller if problems arise.</returns> 
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			string sName = name.ToUpper();
			switch(sName)
			{
				case "ASSGNGROUP":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _useInspectionAssignmentBaseData.ASSGNGROUP)
						{
							_useInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
							IsValid = false;
							_useInspectionAssignmentBaseData.ASSGNGROUP = (int) value;
							InternalOnPropertyChanged("ASSGNGROUP", _useInspectionAssignmentBaseData.ASSGNGROUP);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_useInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							_useInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "ASSGNKEY":
				{
					if (value is int)
					{
						if ((int) value != _useInspectionAssignmentBaseData.ASSGNKEY)
						{
							_useInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
							IsValid = false;
							IsLoaded = false;
							_useInspectionAssignmentBaseData.ASSGNKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNKEY", _useInspectionAssignmentBaseData.ASSGNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_useInspectionAssignmentBaseData.SetNull("ASSGNKEY");
						}
						else
						{
							_useInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "INSPECTOR":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string) value != _useInspectionAssignmentBaseData.INSPECTOR)
						{
							_useInspectionAssignmentBaseData.SetDirty("INSPECTOR");
							_useInspectionAssignmentBaseData.INSPECTOR = (string) value;
							InternalOnPropertyChanged("INSPECTOR", _useInspectionAssignmentBaseData.INSPECTOR);
						}
						if (Component.IsEmptyValue(value))
						{
							_useInspectionAssignmentBaseData.SetNull("INSPECTOR");
						}
						else
						{
							_useInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "INSPTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _useInspectionAssignmentBaseData.INSPTYPEKEY)
						{
							_useInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
							IsValid = false;
							_useInspectionAssignmentBaseData.INSPTYPEKEY = (int) value;
							InternalOnPropertyChanged("INSPTYPEKEY", _useInspectionAssignmentBaseData.INSPTYPEKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_useInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
						}
						else
						{
							_useInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "USETYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int) value != _useInspectionAssignmentBaseData.USETYPEKEY)
						{
							_useInspectionAssignmentBaseData.SetDirty("USETYPEKEY");
							IsValid = false;
							_useInspectionAssignmentBaseData.USETYPEKEY = (int) value;
							InternalOnPropertyChanged("USETYPEKEY", _useInspectionAssignmentBaseData.USETYPEKEY);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_useInspectionAssignmentBaseData.SetNull("USETYPEKEY");
						}
						else
						{
							_useInspectionAssignmentBaseData.SetNotNull("USETYPEKEY");
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					oResult =  base.SetDataValue ( name, value);
					break;
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Set all properties to their constructor defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_useInspectionAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_useInspectionAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_useInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_useInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_useInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_useInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
			_useInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_useInspectionAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_useInspectionAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_useInspectionAssignmentBaseData.USETYPEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
#pragma warning restore 0108
