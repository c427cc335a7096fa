using System;
using System.Runtime.Serialization;
using System.ComponentModel;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Data.Paging;



namespace Welririx.CDR.Use
{
	#region "UseReviewAssignmentCollectionBase Component"
[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class UseReviewAssignmentCollectionBase : ComponentCollection , IUseReviewAssignmentCollectionBase		
	{

		private UseReviewAssignmentBase.UseReviewAssignmentBaseData _useReviewAssignmentBaseData = new UseReviewAssignmentBase.UseReviewAssignmentBaseData();		

		public UseReviewAssignmentCollectionBase()
		{
			m_sTableName = "USERVWASSIGNMENT"; 

			KeyColumns.Add( new DBRef( m_sTableName, "ASSGNKEY") );


			IDColumns.Add(new DBRef( m_sTableName,"ASSGNAREA" ));

			IDColumns.Add(new DBRef( m_sTableName,"ASSGNGROUP" ));

			IDColumns.Add(new DBRef( m_sTableName,"REVIEWTYPEKEY" ));

			IDColumns.Add(new DBRef( m_sTableName,"USETYPEKEY" ));

			SetDefaultValues();
		}

        public UseReviewAssignmentCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{ 
            m_sTableName = "USERVWASSIGNMENT"; 

			KeyColumns.Add( new DBRef( m_sTableName, "ASSGNKEY") );


			IDColumns.Add(new DBRef( m_sTableName,"ASSGNAREA" ));

			IDColumns.Add(new DBRef( m_sTableName,"ASSGNGROUP" ));

			IDColumns.Add(new DBRef( m_sTableName,"REVIEWTYPEKEY" ));

			IDColumns.Add(new DBRef( m_sTableName,"USETYPEKEY" ));

			SetDefaultValues();
		}

		
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Use.UseReviewAssignment";}
		}

		#region properties

		public virtual int AssignmentGroup
		{
			get
			{
				if ( CanAutoLoad("ASSGNGROUP") )
				{
					LoadByKey();
				}

					return _useReviewAssignmentBaseData.ASSGNGROUP; 
				
			}
			set
			{
				if ( CanAutoLoad("ASSGNGROUP") )
				{
					LoadByKey();
				}


				bool bNotify = false;
				if ( _useReviewAssignmentBaseData.ASSGNGROUP != value ) 
				{
					_useReviewAssignmentBaseData.SetDirty( "ASSGNGROUP" );
					bNotify = true; IsValid = false;
					if ( IsEmptyValue( value ) ) { AssignmentKey = NullDefault.IntDefault; }
				}
				
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentBaseData.SetNull( "ASSGNGROUP" );
						_useReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
							
				}
				else
				{
					_useReviewAssignmentBaseData.SetNotNull( "ASSGNGROUP" );
						_useReviewAssignmentBaseData.ASSGNGROUP = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("ASSGNGROUP", _useReviewAssignmentBaseData.ASSGNGROUP );


			}
		}

		public virtual int AssignmentKey
		{
			get
			{
				
					return _useReviewAssignmentBaseData.ASSGNKEY; 
				
			}
			set
			{
				

				bool bNotifyParent = false;
				bool bNotify = false;
				if ( _useReviewAssignmentBaseData.ASSGNKEY != value ) 
				{
					_useReviewAssignmentBaseData.SetDirty( "ASSGNKEY" );
					bNotify = true; IsValid = false; IsLoaded = false;
					bNotifyParent = true;
				}
				
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentBaseData.SetNull( "ASSGNKEY" );
						_useReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
							
				}
				else
				{
					_useReviewAssignmentBaseData.SetNotNull( "ASSGNKEY" );
						_useReviewAssignmentBaseData.ASSGNKEY = value;
				}
				if (bNotifyParent) 	NotifyParent();
				if (bNotify)
					InternalOnPropertyChanged("ASSGNKEY", _useReviewAssignmentBaseData.ASSGNKEY );

			}
		}

		public virtual 				string 				Reviewer
		{
			get
			{
				if ( CanAutoLoad("REVIEWER") )
				{
					LoadByKey();
				}

					return _useReviewAssignmentBaseData.REVIEWER; 
				
			}
			set
			{
				if ( CanAutoLoad("REVIEWER") )
				{
					LoadByKey();
				}


				bool bNotify = false;
				if ( _useReviewAssignmentBaseData.REVIEWER != value ) 
				{
					_useReviewAssignmentBaseData.SetDirty( "REVIEWER" );
					bNotify = true; 
				}
				
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentBaseData.SetNull( "REVIEWER" );
						_useReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
							
				}
				else
				{
					_useReviewAssignmentBaseData.SetNotNull( "REVIEWER" );
						_useReviewAssignmentBaseData.REVIEWER = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("REVIEWER", _useReviewAssignmentBaseData.REVIEWER );


			}
		}

		public virtual int ReviewType
		{
			get
			{
				if ( CanAutoLoad("REVIEWTYPEKEY") )
				{
					LoadByKey();
				}

					return _useReviewAssignmentBaseData.REVIEWTYPEKEY; 
				
			}
			set
			{
				if ( CanAutoLoad("REVIEWTYPEKEY") )
				{
					LoadByKey();
				}


				bool bNotify = false;
				if ( _useReviewAssignmentBaseData.REVIEWTYPEKEY != value ) 
				{
					_useReviewAssignmentBaseData.SetDirty( "REVIEWTYPEKEY" );
					bNotify = true; IsValid = false;
					if ( IsEmptyValue( value ) ) { AssignmentKey = NullDefault.IntDefault; }
				}
				
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentBaseData.SetNull( "REVIEWTYPEKEY" );
						_useReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
							
				}
				else
				{
					_useReviewAssignmentBaseData.SetNotNull( "REVIEWTYPEKEY" );
						_useReviewAssignmentBaseData.REVIEWTYPEKEY = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("REVIEWTYPEKEY", _useReviewAssignmentBaseData.REVIEWTYPEKEY );


			}
		}

		public virtual int UseType
		{
			get
			{
				if ( CanAutoLoad("USETYPEKEY") )
				{
					LoadByKey();
				}

					return _useReviewAssignmentBaseData.USETYPEKEY; 
				
			}
			set
			{
				if ( CanAutoLoad("USETYPEKEY") )
				{
					LoadByKey();
				}


				bool bNotify = false;
				if ( _useReviewAssignmentBaseData.USETYPEKEY != value ) 
				{
					_useReviewAssignmentBaseData.SetDirty( "USETYPEKEY" );
					bNotify = true; IsValid = false;
					if ( IsEmptyValue( value ) ) { AssignmentKey = NullDefault.IntDefault; }
				}
				
				if (IsEmptyValue(value))
				{
					_useReviewAssignmentBaseData.SetNull( "USETYPEKEY" );
						_useReviewAssignmentBaseData.USETYPEKEY = NullDefault.IntDefault;
							
				}
				else
				{
					_useReviewAssignmentBaseData.SetNotNull( "USETYPEKEY" );
						_useReviewAssignmentBaseData.USETYPEKEY = value;
				}

				if (bNotify)
					InternalOnPropertyChanged("USETYPEKEY", _useReviewAssignmentBaseData.USETYPEKEY );


			}
		}



		
		#endregion
				/// <summary>
		/// Returns the License used for this Component
		/// </summary>
		public override string SystemLicense { get { return "CDR Use"; } }


		
		[ClientVisibility( ClientVisibility.VisibilityLevel.Protected )]
		public override IComponentData UnderlyingDataStore 
		{
			get
			{
				return this._useReviewAssignmentBaseData;
			}
		}

		public override object GetDataValue( string name )
		{
			object oValue	= null;

			switch( name.ToUpper() )
			{
								case "ASSGNGROUP":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					oValue = _useReviewAssignmentBaseData.ASSGNGROUP;
				}
				break;			case "ASSGNKEY":
				{
					oValue = _useReviewAssignmentBaseData.ASSGNKEY;
				}
				break;			case "REVIEWER":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					oValue = _useReviewAssignmentBaseData.REVIEWER;
				}
				break;			case "REVIEWTYPEKEY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					oValue = _useReviewAssignmentBaseData.REVIEWTYPEKEY;
				}
				break;			case "USETYPEKEY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }
					oValue = _useReviewAssignmentBaseData.USETYPEKEY;
				}
				break;

			default:
			{
				oValue = base.GetDataValue( name );
			}
			break;

			}
			return oValue;
		}

		public static Result GetSchemaTable( out SchemaTable oTable)
		{
			return UseReviewAssignmentBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable( out SchemaTable oTable)
		{
			oTable = null;
			
			return UseReviewAssignmentBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue( string name, object value )
		{
			Result oResult = Result.Success;

			switch( name.ToUpper() )
			{
					case "ASSGNGROUP":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }					
					if ( value is int )
					{
						if (( int )value != _useReviewAssignmentBaseData.ASSGNGROUP ) 
						{
							_useReviewAssignmentBaseData.SetDirty( "ASSGNGROUP" );
						IsValid=false;
    					_useReviewAssignmentBaseData.ASSGNGROUP = ( int )value;
    					
					InternalOnPropertyChanged("ASSGNGROUP", _useReviewAssignmentBaseData.ASSGNGROUP );
					if ( IsEmptyValue( value ) ) { SetDataValue( "ASSGNKEY", NullDefault.IntDefault ); }}

						if (IsEmptyValue(value) ) 
						{
							_useReviewAssignmentBaseData.SetNull("ASSGNGROUP" );
							
						}
						else
							_useReviewAssignmentBaseData.SetNotNull("ASSGNGROUP" );
						
						break;
					}
					oResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", 
					new string[]{name, "System.Int32", Convert.ToString(value)}));
						
					break;
				}
				case "ASSGNKEY":
				{
					
					if ( value is int )
					{
						if (( int )value != _useReviewAssignmentBaseData.ASSGNKEY ) 
						{
							_useReviewAssignmentBaseData.SetDirty( "ASSGNKEY" );
						IsValid=false;IsLoaded=false;
    					_useReviewAssignmentBaseData.ASSGNKEY = ( int )value;
    					
				    	NotifyParent();
					InternalOnPropertyChanged("ASSGNKEY", _useReviewAssignmentBaseData.ASSGNKEY );}

						if (IsEmptyValue(value) ) 
						{
							_useReviewAssignmentBaseData.SetNull("ASSGNKEY" );
							
						}
						else
							_useReviewAssignmentBaseData.SetNotNull("ASSGNKEY" );
						
						break;
					}
					oResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", 
					new string[]{name, "System.Int32", Convert.ToString(value)}));
						
					break;
				}
				case "REVIEWER":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }					
					if ( value is string )
					{
						if (( string )value != _useReviewAssignmentBaseData.REVIEWER ) 
						{
							_useReviewAssignmentBaseData.SetDirty( "REVIEWER" );
    					_useReviewAssignmentBaseData.REVIEWER = ( string )value;
    					
					InternalOnPropertyChanged("REVIEWER", _useReviewAssignmentBaseData.REVIEWER );}

						if (IsEmptyValue(value) ) 
						{
							_useReviewAssignmentBaseData.SetNull("REVIEWER" );
							
						}
						else
							_useReviewAssignmentBaseData.SetNotNull("REVIEWER" );
						
						break;
					}
					oResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", 
					new string[]{name, "System.String", Convert.ToString(value)}));
						
					break;
				}
				case "REVIEWTYPEKEY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }					
					if ( value is int )
					{
						if (( int )value != _useReviewAssignmentBaseData.REVIEWTYPEKEY ) 
						{
							_useReviewAssignmentBaseData.SetDirty( "REVIEWTYPEKEY" );
						IsValid=false;
    					_useReviewAssignmentBaseData.REVIEWTYPEKEY = ( int )value;
    					
					InternalOnPropertyChanged("REVIEWTYPEKEY", _useReviewAssignmentBaseData.REVIEWTYPEKEY );
					if ( IsEmptyValue( value ) ) { SetDataValue( "ASSGNKEY", NullDefault.IntDefault ); }}

						if (IsEmptyValue(value) ) 
						{
							_useReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY" );
							
						}
						else
							_useReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY" );
						
						break;
					}
					oResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", 
					new string[]{name, "System.Int32", Convert.ToString(value)}));
						
					break;
				}
				case "USETYPEKEY":
				{
					if ( CanAutoLoad(name) ) { LoadByKey(); }					
					if ( value is int )
					{
						if (( int )value != _useReviewAssignmentBaseData.USETYPEKEY ) 
						{
							_useReviewAssignmentBaseData.SetDirty( "USETYPEKEY" );
						IsValid=false;
    					_useReviewAssignmentBaseData.USETYPEKEY = ( int )value;
    					
					InternalOnPropertyChanged("USETYPEKEY", _useReviewAssignmentBaseData.USETYPEKEY );
					if ( IsEmptyValue( value ) ) { SetDataValue( "ASSGNKEY", NullDefault.IntDefault ); }}

						if (IsEmptyValue(value) ) 
						{
							_useReviewAssignmentBaseData.SetNull("USETYPEKEY" );
							
						}
						else
							_useReviewAssignmentBaseData.SetNotNull("USETYPEKEY" );
						
						break;
					}
					oResult = new Result( 28011L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", 
					new string[]{name, "System.Int32", Convert.ToString(value)}));
						
					break;
				}

				default:
				{
					oResult = base.SetDataValue( name, value );
					break;
				}

			}
			return oResult;
		}

		public override void SetDefaultValues()
		{
			_useReviewAssignmentBaseData.ADDBY = NullDefault.StringDefault;
							_useReviewAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
							_useReviewAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
							_useReviewAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
							_useReviewAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
							_useReviewAssignmentBaseData.MODBY = NullDefault.StringDefault;
							_useReviewAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
							_useReviewAssignmentBaseData.REVIEWER = NullDefault.StringDefault;
							_useReviewAssignmentBaseData.REVIEWTYPEKEY = NullDefault.IntDefault;
							_useReviewAssignmentBaseData.USETYPEKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}
	}
	#endregion

	#region "UseReviewAssignmentCollection Component"
	[Serializable()]
	public class UseReviewAssignmentCollection : UseReviewAssignmentCollectionBase , IUseReviewAssignmentCollection, IUseReviewAssignmentCollectionBase		
	{


		public UseReviewAssignmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info, context) { }


		public UseReviewAssignmentCollection() 
	{
	}
	}
	#endregion
}
