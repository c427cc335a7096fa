using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Component Collection Base Wrapper class for ParentChildRelationship objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute( "Sample Tools - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ParentChildRelationshipCollectionBase : LinkComponentCollection, IParentChildRelationshipCollectionBase
	{

		#region class ParentChildRelationshipCollectionData

		private ParentChildRelationshipBase.ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBase.ParentChildRelationshipBaseData();
		#endregion // end class ParentChildRelationshipCollectionData


		#region constructor(s)

		public ParentChildRelationshipCollectionBase() 
		{
			this.m_sTableName = "USEPARENTCHILD";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPARENTCHILDKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APUSEKEY", "USEAPPL"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APUSEKEY", "USEAPPL"));
			
			/////////////////////
			// Set the Default Values
			/////////////////////
			SetDefaultValues();
			
		}

		public ParentChildRelationshipCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.m_sTableName = "USEPARENTCHILD";
			
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEPARENTCHILDKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			
			IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APUSEKEY", "USEAPPL"));
			ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APUSEKEY", "USEAPPL"));
			
			/////////////////////
			// Set the Default Values
			/////////////////////
			SetDefaultValues();
		}
		#endregion // constructor(s)


		#region Properties

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.ParentChildRelationship";
			}
		}

		#region Capacity

		/// <summary>
		/// Gets/Sets Capacity property value
		/// </summary>
		public virtual string Capacity {
			get
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.CAPACITY;
			}

			set
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				bool bSendEvent = false;
				if (_parentChildRelationshipBaseData.CAPACITY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					bSendEvent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault	;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = value;
				}
				if (bSendEvent)
				{
					InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
				}
			}
		}
		#endregion

		#region ChildApplication

		/// <summary>
		/// Gets/Sets ChildKeyValue property value
		/// </summary>
		public virtual int ChildApplication {
			get
			{
				if (CanAutoLoad("CHILDKEY"))
				{
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.CHILDKEY;
			}

			set
			{
				if (CanAutoLoad("CHILDKEY"))
				{
					LoadByKey();
				}
				bool bSendEvent = false;
				if (_parentChildRelationshipBaseData.CHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					bSendEvent = true;

					IsValid = false;
					if(Component.IsEmptyValue(value))
					{
						ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = value;
				}
				if (bSendEvent)
				{
					InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);
				}
			}
		}
		#endregion

		#region ParentApplication

		/// <summary>
		/// Gets/Sets ParentKeyValue property value
		/// </summary>
		public virtual int ParentApplication {
			get
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.PARENTKEY;
			}

			set
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				bool bSendEvent = false;
				if (_parentChildRelationshipBaseData.PARENTKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					bSendEvent = true;

					IsValid = false;
					if(Component.IsEmptyValue(value))
					{
						ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}

				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = value;
				}
				if (bSendEvent)
				{
					InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);
				}
			}
		}
		#endregion

		#region APUseParentChildKey

		/// <summary>
		/// Gets/Sets ParentChildRelationshipKey property value
		/// </summary>
		public virtual int ParentChildRelationshipKey {
			get
			{
				return _parentChildRelationshipBaseData.APUSEPARENTCHILDKEY;
			}

			set
			{
				bool bNotifyParent = false;
				bool bSendEvent = false;
				if (_parentChildRelationshipBaseData.APUSEPARENTCHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("APUSEPARENTCHILDKEY");
					bSendEvent = true;

					IsValid = false;
					IsLoaded = false;

					bNotifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_parentChildRelationshipBaseData.SetNull("APUSEPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APUSEPARENTCHILDKEY = NullDefault.IntDefault;
				}
				else
				{
					_parentChildRelationshipBaseData.SetNotNull("APUSEPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APUSEPARENTCHILDKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bSendEvent)
				{
					InternalOnPropertyChanged("APUSEPARENTCHILDKEY", _parentChildRelationshipBaseData.APUSEPARENTCHILDKEY);
				}
			}
		}

		#endregion		
		
		
 		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.LowMedium)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _parentChildRelationshipBaseData;
			}
		}

		/// <summary>
		/// Retrieves the value for the given property name when name value pairing is used.
		/// </summary>
		/// <param name="name">the name of the property</param>
		/// <returns>the value of the property</returns>
		public override object GetDataValue(string name)
		{
			object o = null;
            switch (name.ToUpper())
			{

				case "APUSEPARENTCHILDKEY":
					 o = _parentChildRelationshipBaseData.APUSEPARENTCHILDKEY;
					break;
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _parentChildRelationshipBaseData.CAPACITY;
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _parentChildRelationshipBaseData.CHILDKEY;
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					o = _parentChildRelationshipBaseData.PARENTKEY;
					break;
				default:
					o = base.GetDataValue(name);
					break;
            }
            
            return o;
		}
		
		
		/// <summary>
		/// This helper will perform a select to the database.
		///   And return the schema table used by the object.
		/// </summary>
		/// <param name="oTable">The resultant table returned by the db</param>
		/// <returns>A Welririx.Core.Result instance</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;

			return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// Sets to value for the given property name when name value pairing is used.
		/// </summary>
		/// <param name="name">the name of the property</param>
		/// <param name="value">the value you wish to set it to</param>
		/// <returns>A Welririx.Core.Result instance</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

            switch (name.ToUpper())
			{

				case "APUSEPARENTCHILDKEY":
					if (value is int)
					{
						if ((int)value != _parentChildRelationshipBaseData.APUSEPARENTCHILDKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("APUSEPARENTCHILDKEY");
	
							IsValid = false;
							IsLoaded = false;
	
							_parentChildRelationshipBaseData.APUSEPARENTCHILDKEY = (int)value;
							NotifyParent();				
							InternalOnPropertyChanged("APUSEPARENTCHILDKEY", _parentChildRelationshipBaseData.APUSEPARENTCHILDKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("APUSEPARENTCHILDKEY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("APUSEPARENTCHILDKEY");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
							name,
							typeof(int).ToString(),
							Convert.ToString(value)));
					}
					break;
				case "CAPACITY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _parentChildRelationshipBaseData.CAPACITY)
						{
							_parentChildRelationshipBaseData.SetDirty("CAPACITY");
	
				
							_parentChildRelationshipBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY);
						}
						if (Component.IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("CAPACITY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
							name,
							typeof(string).ToString(),
							Convert.ToString(value)));
					}
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _parentChildRelationshipBaseData.CHILDKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
	
							IsValid = false;
	
							_parentChildRelationshipBaseData.CHILDKEY = (int)value;
							InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY);

                            if (Component.IsEmptyValue(value))
							{
								SetDataValue("APUSEPARENTCHILDKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("CHILDKEY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
							name,
							typeof(int).ToString(),
							Convert.ToString(value)));
					}
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _parentChildRelationshipBaseData.PARENTKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
	
							IsValid = false;
	
							_parentChildRelationshipBaseData.PARENTKEY = (int)value;
							InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY);

                            if (Component.IsEmptyValue(value))
							{
								SetDataValue("APUSEPARENTCHILDKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_parentChildRelationshipBaseData.SetNull("PARENTKEY");
						}
						else
						{
							_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
						}
					}
					else
					{
						result = new Result(28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue",
							name,
							typeof(int).ToString(),
							Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;

			}
			return result;
		}
		
		/// <summary>
		/// Sets default values for each field as defined in the database.
		/// </summary>
		public override void SetDefaultValues()
		{

				_parentChildRelationshipBaseData.ADDBY		= NullDefault.StringDefault;
				_parentChildRelationshipBaseData.ADDDTTM		= NullDefault.DateTimeDefault;
				_parentChildRelationshipBaseData.APUSEPARENTCHILDKEY		= NullDefault.IntDefault;
				_parentChildRelationshipBaseData.CAPACITY		= NullDefault.StringDefault;
				_parentChildRelationshipBaseData.CHILDKEY		= NullDefault.IntDefault;
				_parentChildRelationshipBaseData.COMMENTS		= NullDefault.StringDefault;
				_parentChildRelationshipBaseData.MODBY		= NullDefault.StringDefault;
				_parentChildRelationshipBaseData.MODDTTM		= NullDefault.DateTimeDefault;
				_parentChildRelationshipBaseData.PARENTKEY		= NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion // Properties

		
	}
}
