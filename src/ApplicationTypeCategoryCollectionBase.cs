namespace Welririx.CDR.Use
{
	#region Using Directives
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Component = Welririx.Core.Business.Component;
	using IComponent = Welririx.Core.Business.IComponent;
	using ComponentCollection = Welririx.Core.Business.ComponentCollection;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	using Welririx.CDR;
	#endregion

	[System.CodeDom.Compiler.GeneratedCode(@"Example Code Generator Rev 8.4.0.0", @"8.4.0.0")]
	public class ApplicationTypeCategoryCollectionBase : ComponentCollection, IApplicationTypeCategoryCollectionBase
	{
		#region Ctor
		public ApplicationTypeCategoryCollectionBase()
		{
			m_sTableName = "USEAPPLTYPECAT";

			KeyColumns.Add(new DBRef(m_sTableName, "APUSEAPPLTYPECATKEY"));

			IDColumns.Add( new DBRef( m_sTableName, "CATNAME" ));
			IDColumns.Add( new DBRef( m_sTableName, "PARENT" ));

			SetDefaultValues();
		}

		public ApplicationTypeCategoryCollectionBase( SerializationInfo info, StreamingContext context )
		: base( info, context )
		{
			m_sTableName = "USEAPPLTYPECAT";

			KeyColumns.Add(new DBRef(m_sTableName, "APUSEAPPLTYPECATKEY"));

			IDColumns.Add( new DBRef( m_sTableName, "CATNAME" ));
			IDColumns.Add( new DBRef( m_sTableName, "PARENT" ));

			SetDefaultValues();
		}
		#endregion

		#region IComponentCollection Properties
		protected override string ChildMoniker
		{
			get { return @"Welririx.CDR.Use.ApplicationTypeCategory"; }
		}
		#endregion

		#region IApplicationTypeCategoryCollection Properties

		public virtual int ApplicationTypeCategoryKey
		{
			get
			{
				return _applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY;
			}
			set
			{
				bool _notifyParent = false;
				bool _changed = false;

				if( _applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY != value)
				{
					_applicationTypeCategoryBaseData.SetDirty("APUSEAPPLTYPECATKEY");
					_changed = true;
					IsValid = false;
					IsLoaded = false;
					_notifyParent = true;
				}
				if( Component.IsEmptyValue( value ))
				{
					_applicationTypeCategoryBaseData.SetNull( "APUSEAPPLTYPECATKEY" );
					_applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeCategoryBaseData.SetNotNull( "APUSEAPPLTYPECATKEY" );
					_applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY = value;
				}

				if(_notifyParent)
					NotifyParent();

				if(_changed)
					InternalOnPropertyChanged("APUSEAPPLTYPECATKEY", _applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY);
			}
		}

		public virtual int ParentCategory
		{
			get
			{
				if( CanAutoLoad( "PARENT" ) )
					LoadByKey();
				return _applicationTypeCategoryBaseData.PARENT;
			}
			set
			{
				if( CanAutoLoad( "PARENT" ) )
					LoadByKey();

				bool _changed = false;

				if( _applicationTypeCategoryBaseData.PARENT != value)
				{
					_applicationTypeCategoryBaseData.SetDirty("PARENT");
					_changed = true;
					IsValid = false;
					if(  Component.IsEmptyValue( value ) )
					{
						// Force this record to be saved as a new record
						// by emptying the ApplicationTypeCategoryKey
						ApplicationTypeCategoryKey = NullDefault.IntDefault;
					}
				}

				if( Component.IsEmptyValue( value ))
				{
					_applicationTypeCategoryBaseData.SetNull( "PARENT" );
					_applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
				}
				else
				{
					_applicationTypeCategoryBaseData.SetNotNull( "PARENT" );
					_applicationTypeCategoryBaseData.PARENT = value;
				}

				if(_changed)
					InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
			}
		}
		#endregion

		#region IComponent Properties
		#region SystemLicense
		///<summary>
		///Provides facility to get to the License of this component
		///Implements the IComponent interface
		///</summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}
		#endregion

		#region UnderlyingDataStore
		///<summary>
		///Gets the IComponentDataRules reference to this instance of
		///the component
		///Implements the IComponent interface
		///</summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Advanced)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _applicationTypeCategoryBaseData as IComponentData;
			}
		}
		#endregion
		#endregion

		#region Public Methods
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;
			switch(name.ToUpper())
			{
				case("APUSEAPPLTYPECATKEY"):
					oReturnValue = _applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY;
					break;
				case("PARENT"):
					if( CanAutoLoad(name) )
						LoadByKey();
					oReturnValue = _applicationTypeCategoryBaseData.PARENT;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ApplicationTypeCategoryBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ApplicationTypeCategoryBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oReturnResult = Result.Success;
			switch(name.ToUpper())
			{
				case("APUSEAPPLTYPECATKEY"):
					if(value is System.Int32)
					{
						if((int)value != _applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY)
						{
							_applicationTypeCategoryBaseData.SetDirty("APUSEAPPLTYPECATKEY");
							IsValid = false;
							IsLoaded = false;
							_applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEAPPLTYPECATKEY", _applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY);
						}

						if(IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull( "APUSEAPPLTYPECATKEY" );
						}
						else
						{
							_applicationTypeCategoryBaseData.SetNotNull( "APUSEAPPLTYPECATKEY" );
						}
					}
					else
					{
						oReturnResult = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case("PARENT"):
					if( CanAutoLoad(name) )
						LoadByKey();
					if(value is System.Int32)
					{
						if((int)value != _applicationTypeCategoryBaseData.PARENT)
						{
							_applicationTypeCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
							_applicationTypeCategoryBaseData.PARENT = (int)value;
							InternalOnPropertyChanged("PARENT", _applicationTypeCategoryBaseData.PARENT);
							if(IsEmptyValue(value))
							{
								// Force this record to be saved as a new record
								// by emptying the ApplicationTypeCategoryKey
								SetDataValue("APUSEAPPLTYPECATKEY", NullDefault.IntDefault);
							}
						}

						if(IsEmptyValue(value))
						{
							_applicationTypeCategoryBaseData.SetNull( "PARENT" );
						}
						else
						{
							_applicationTypeCategoryBaseData.SetNotNull( "PARENT" );
						}
					}
					else
					{
						oReturnResult = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oReturnResult = base.SetDataValue(name, value);
					break;
			}
			return oReturnResult;
		}
		#endregion
		#region Public Methods
		public override void SetDefaultValues()
		{
			_applicationTypeCategoryBaseData.ADDBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.APUSEAPPLTYPECATKEY = NullDefault.IntDefault;
			_applicationTypeCategoryBaseData.CATNAME = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODBY = NullDefault.StringDefault;
			_applicationTypeCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationTypeCategoryBaseData.PARENT = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

		private ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData _applicationTypeCategoryBaseData = new ApplicationTypeCategoryBase.ApplicationTypeCategoryBaseData();
	}
}
