using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Data.Common;



using Welririx.Core;
using Welririx.Core.Security;

using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.CDR.Use
{
	/// <summary>
	/// Top level collection object representation of the USEPERDINSPGENDTL table. 
	/// </summary>	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Contoso Codegen - Contoso Rev 8.4.0.0", "8.4.0.0")]
	public class PeriodicInspectionGenerationDetailCollectionBase : ComponentCollection , IPeriodicInspectionGenerationDetailCollectionBase
	{

		private PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData _periodicInspectionGenerationDetailBaseData = new PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData();

		#region Constructors

		/// <summary>
		/// Initializes a new PeriodicInspectionGenerationDetailCollection Collection.
		/// </summary>
		public PeriodicInspectionGenerationDetailCollectionBase() : base()
		{
			m_sTableName = "USEPERDINSPGENDTL";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDGENDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEPERDGENKEY", "APUSEPERDGENKEY", "USEPERDINSPGEN"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data.</param>
		/// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext" /> that contains the contextual information about the source or destination.</param>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		public PeriodicInspectionGenerationDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEPERDINSPGENDTL";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPERDGENDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEPERDGENKEY", "APUSEPERDGENKEY", "USEPERDINSPGEN"));
			SetDefaultValues();
		}

		#endregion

		/// <summary>
		/// Gets the child component moniker.
		/// </summary>
		/// <value>The child moniker.</value>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Use.PeriodicInspectionGenerationDetail";}
		}


		/// <summary>
		///  Facility description: Primary Key to the Inspection table
		///	</summary>
		public virtual int Inspection
		{
			get
			{
				if (CanAutoLoad("APUSEINSPKEY")) LoadByKey();
				return _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY;
			}
			set
			{
				
				if (CanAutoLoad("APUSEINSPKEY")) LoadByKey();
				bool bChanged = false;
				if (_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY != value)
				{
					_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEINSPKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationDetailBaseData.SetNull("APUSEINSPKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEINSPKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = value;
				}
				if (bChanged) InternalOnPropertyChanged("APUSEINSPKEY", _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY);
			}
		}
		
		/// <summary>
		///  Facility description: Primary Key to the Periodic Generation table
		///	</summary>
		public virtual int PeriodicInspectionGeneration
		{
			get
			{
				if (CanAutoLoad("APUSEPERDGENKEY")) LoadByKey();
				return _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY;
			}
			set
			{
				
				if (CanAutoLoad("APUSEPERDGENKEY")) LoadByKey();
				bool bChanged = false;
				if (_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY != value)
				{
					_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEPERDGENKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationDetailBaseData.SetNull("APUSEPERDGENKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEPERDGENKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = value;
				}
				if (bChanged) InternalOnPropertyChanged("APUSEPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY);
			}
		}
		


		/// <summary>
		///  Facility description: Primary Key to the Record (or Generation Detail) within the USEPERDINSPGENDTL table.
		///	</summary>
		public virtual int PeriodicInspectionGenerationDetailKey
		{
			get {  return _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY; }
			set
			{
				bool bChanged = false;
				bool bOnNotify = false;
				if (_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY != value)
				{
					_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEPERDGENDTLKEY");
					bOnNotify = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationDetailBaseData.SetNull("APUSEPERDGENDTLKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEPERDGENDTLKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY = value;
				}
				if (bOnNotify)	NotifyParent();
				if (bChanged) InternalOnPropertyChanged("APUSEPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY);
			}
		}
		
		/// <summary>
		///  Facility description: Primary Key to the Use Application table
		///	</summary>
		public virtual int UseApplication
		{
			get
			{
				if (CanAutoLoad("APUSEKEY")) LoadByKey();
				return _periodicInspectionGenerationDetailBaseData.APUSEKEY;
			}
			set
			{
				
				if (CanAutoLoad("APUSEKEY")) LoadByKey();
				bool bChanged = false;
				if (_periodicInspectionGenerationDetailBaseData.APUSEKEY != value)
				{
					_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEKEY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_periodicInspectionGenerationDetailBaseData.SetNull("APUSEKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEKEY");
					_periodicInspectionGenerationDetailBaseData.APUSEKEY = value;
				}
				if (bChanged) InternalOnPropertyChanged("APUSEKEY", _periodicInspectionGenerationDetailBaseData.APUSEKEY);
			}
		}
		


		#region System Required
		/// <summary>	
		/// &lt;font size="3"&gt;&lt;b&gt;&lt;p align="center"&gt;[ CDR Use ]&lt;br&gt;&lt;/p&gt;&lt;/b&gt;&lt;/font&gt;&lt;p align="left"&gt;Use Tenant Management System License &lt;/p&gt;
		///</summary>
		///<value>"CDR Use"</value>
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}

		#endregion
		#region Public Virtual methods


		/// <summary>
		/// UnderlyingDataStore
		/// Gets the underlying data store.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _periodicInspectionGenerationDetailBaseData;
			}
		}

		/// <summary>
		/// GetDataValue
		/// Return the specified named property.
		/// </summary>
		///<param name="name"></param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "APUSEINSPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY;
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _periodicInspectionGenerationDetailBaseData.APUSEKEY;
					break;
				case "APUSEPERDGENDTLKEY":
					value = _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY;
					break;
				case "APUSEPERDGENKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		/// <summary>
		/// GetSchemaTable
		/// Return this type's schema info
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return PeriodicInspectionGenerationDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// GetTheSchemaTable
		/// Return this type's schema info
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PeriodicInspectionGenerationDetailBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// SetDataValue
		/// Sets the value of the specified named property.
		/// </summary>
		///<param name="value"></param>
		///<param name="name"></param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "APUSEINSPKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEINSPKEY");
							_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = (int)value;
							InternalOnPropertyChanged("APUSEINSPKEY", _periodicInspectionGenerationDetailBaseData.APUSEINSPKEY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("APUSEINSPKEY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEINSPKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _periodicInspectionGenerationDetailBaseData.APUSEKEY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEKEY");
							_periodicInspectionGenerationDetailBaseData.APUSEKEY = (int)value;
							InternalOnPropertyChanged("APUSEKEY", _periodicInspectionGenerationDetailBaseData.APUSEKEY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("APUSEKEY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APUSEPERDGENDTLKEY":
					if (value is int)
					{
						if ((int)value != _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEPERDGENDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("APUSEPERDGENDTLKEY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEPERDGENDTLKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APUSEPERDGENKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY)
						{
							_periodicInspectionGenerationDetailBaseData.SetDirty("APUSEPERDGENKEY");
							_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = (int)value;
							InternalOnPropertyChanged("APUSEPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY);
						}
						if (IsEmptyValue(value))
						{
							_periodicInspectionGenerationDetailBaseData.SetNull("APUSEPERDGENKEY");
						}
						else
						{
							_periodicInspectionGenerationDetailBaseData.SetNotNull("APUSEPERDGENKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// SetDefaultValues
		/// Sets default values from definition source onto data object
		/// </summary>
		public override void SetDefaultValues()
		{
	_periodicInspectionGenerationDetailBaseData.ADDBY = NullDefault.StringDefault;
	_periodicInspectionGenerationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	_periodicInspectionGenerationDetailBaseData.APUSEINSPKEY = NullDefault.IntDefault;
	_periodicInspectionGenerationDetailBaseData.APUSEKEY = NullDefault.IntDefault;
	_periodicInspectionGenerationDetailBaseData.APUSEPERDGENDTLKEY = NullDefault.IntDefault;
	_periodicInspectionGenerationDetailBaseData.APUSEPERDGENKEY = NullDefault.IntDefault;
	_periodicInspectionGenerationDetailBaseData.MODBY = NullDefault.StringDefault;
	_periodicInspectionGenerationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues(); // Make sure any inherited default value get set too.
		}
		#endregion Public Virtual Methods
		
	}
	
	#region Object Collection
	/// <summary>
	/// PeriodicInspectionGenerationDetailCollection Specific Collection Object. Implemented as part of the Data Connection Class/UOD generation.
	/// PRIMARY KEY COLUMNS: <br />APUSEPERDGENDTLKEY<br />
	/// </summary>	
	[Serializable]
	public class PeriodicInspectionGenerationDetailCollection : PeriodicInspectionGenerationDetailCollectionBase , IPeriodicInspectionGenerationDetailCollection
	{
				#region Constructors

		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		/// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo" /> that holds the serialized object data.</param>
		/// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext" /> that contains the contextual information about the source or destination.</param>
		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		public PeriodicInspectionGenerationDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Initializes a new PeriodicInspectionGenerationDetailCollection.
		/// </summary>
		public PeriodicInspectionGenerationDetailCollection()
		{ }

		#endregion
	}
	#endregion
}
