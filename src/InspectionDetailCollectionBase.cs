using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Business;

using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	/// <summary>
	///		This component maps to an underlying view in Oracle.
	///		This component is both read and write enabled.
	///		This component supports serialization.
	///		This component supports paging on the collection.
	///		This component can be used stand-alone or in a collection.
	///		This component is optimized to execute select statements only. Overloaded method options supported are ... 
	///		(a) Load(string whereClause, string orderByClause) ...
	///		If a non-Oracle database is being used, then the where and order clauses will still be executed appropriately in the Oracle Stored Procedure. 
	///		The colnames parameter on the non-select methods is currently unused.
	/// </summary>
	/// <history>
	/// Generated on 05-Mar-2018 16:14
	/// </history>
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Contoso Components Rev 8.4.0.0", "8.4.0.0" )]
	
	public class InspectionDetailCollectionBase : ComponentCollection, IInspectionDetailCollectionBase
	{
		private InspectionDetailBase.InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBase.InspectionDetailBaseData();

		/// <summary>
		///		Creates an instance of InspectionDetailCollection.
		///		Don't call this constructor directly, use nof.ApplicationFactory instead to create a new instance
		/// </summary>
		public InspectionDetailCollectionBase()	: base()	
		{
			m_sTableName = "USEINSPDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			ParentLinkages.Add(new DBParentLinkage("APUSEINSPDTLTYPEKEY", "APUSEINSPDTLTYPEKEY", "USEINSPDETAILTYPE"));
			SetDefaultValues();
		}

/// <summary>
///		Creates an instance of InspectionDetailCollection through deserialization
/// </summary>
		public InspectionDetailCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "USEINSPDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			ParentLinkages.Add(new DBParentLinkage("APUSEINSPDTLTYPEKEY", "APUSEINSPDTLTYPEKEY", "USEINSPDETAILTYPE"));
			SetDefaultValues();
		}

		#region Properties
		/// <summary>
		///		The component type of the child items in this collection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.InspectionDetail";
			}
		}
			
				/// <summary>
		///		The Unique ID of this component
		///		The is a non-nullable field
		/// </summary>
		public virtual int Inspection
		{
			get
			{
				if (CanAutoLoad("APUSEINSPKEY"))
				{
					LoadByKey();
				}
				return _inspectionDetailBaseData.APUSEINSPKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEINSPKEY"))
				{
					LoadByKey();
				}

				bool bDirty = false;
				if(_inspectionDetailBaseData.APUSEINSPKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APUSEINSPKEY");
					bDirty = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APUSEINSPKEY");
					_inspectionDetailBaseData.APUSEINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("APUSEINSPKEY");
					_inspectionDetailBaseData.APUSEINSPKEY = value;
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("APUSEINSPKEY", _inspectionDetailBaseData.APUSEINSPKEY);
				}
					  }
		}

		
		/// <summary>
		///		The key of the inspection detail
		///		The is the primary key field
		/// </summary>
		public virtual int InspectionDetailKey
		{
			get
			{
				return _inspectionDetailBaseData.APUSEINSPDTLKEY;
			}
			set
			{
				bool bNotify = false;
				bool bDirty = false;

				if(_inspectionDetailBaseData.APUSEINSPDTLKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APUSEINSPDTLKEY");
					bDirty = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APUSEINSPDTLKEY");
					_inspectionDetailBaseData.APUSEINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("APUSEINSPDTLKEY");
					_inspectionDetailBaseData.APUSEINSPDTLKEY = value;
				}
				if (bNotify)
				{
					NotifyParent();
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("APUSEINSPDTLKEY", _inspectionDetailBaseData.APUSEINSPDTLKEY);
				}
					  }
		}

		
			
				/// <summary>
		///		The Unique ID of this component
		///		The is a non-nullable field
		/// </summary>
		public virtual int InspectionDetailType
		{
			get
			{
				if (CanAutoLoad("APUSEINSPDTLTYPEKEY"))
				{
					LoadByKey();
				}
				return _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEINSPDTLTYPEKEY"))
				{
					LoadByKey();
				}

				bool bDirty = false;
				if(_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APUSEINSPDTLTYPEKEY");
					bDirty = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APUSEINSPDTLTYPEKEY");
					_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("APUSEINSPDTLTYPEKEY");
					_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = value;
				}
				if (bDirty)
				{
					InternalOnPropertyChanged("APUSEINSPDTLTYPEKEY", _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY);
				}
					  }
		}

		
			
		/// <summary>
		///     Describes the system to which this component belongs
		/// </summary>
		public override string  SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		/// <summary>
		///     Implements <see cref="IReadOnlyComponent.UnderlyingDataStore"/> to provide a copy of the underlying
		///     data storage. This may be necessary to construct new ComponentCollection objects using only the data
		///     of the original object (no parent or child objects).
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.AddOnInternal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionDetailBaseData;
			}
		}
#endregion

		
		/// <summary>
		///		Gets a data property from the component.
		/// </summary>
		/// <param name="name">The name of the data property to get.</param>
		/// <returns>The result of the operation - Success, InvalidParameter, UnknownProperty, or UnknownError</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch(name.ToUpper())
			{
				case "APUSEINSPDTLKEY":
					
					oValue = _inspectionDetailBaseData.APUSEINSPDTLKEY;
					break;
				
				case "APUSEINSPDTLTYPEKEY":
				if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oValue = _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY;
					break;
				
				case "APUSEINSPKEY":
				if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					oValue = _inspectionDetailBaseData.APUSEINSPKEY;
					break;
				
				default:
					
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Static method to get the empty collection sbtable for this collection
		/// </summary>
		/// <param name="oTable">[out] The schemtable that is retrieved</param>
		/// <returns>The result of the operation - Success, InvalidSession, MissingTableRef, UnknownError</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = InspectionDetailBase.GetSchemaTable(out oTable);
			return oResult;
		}

		/// <summary>
		///		This function gets the SchemaTable object.
		/// </summary>
		/// <param name="oTable">The schema table retrieved.</param>
		/// <returns>The result of the operation - Success, MissingSession, NoPropertiesLoaded, SchemaRetrievalFailure, or UnknownError</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			Result oResult = InspectionDetailBase.GetSchemaTable(out oTable);
			return oResult;
		}
	
		/// <summary>
		///		Sets a data property to given value.
		/// </summary>
		/// <param name="name">The name of the data property to set.</param>
		/// <param name="value">The value to set the data property.</param>
		/// <returns>The result of the operation - Success, InvalidParameter, UnknownProperty, or UnknownError</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "APUSEINSPDTLKEY":
					
					if(value is int) 
					{
						if((int)value != _inspectionDetailBaseData.APUSEINSPDTLKEY)
						{
							_inspectionDetailBaseData.SetDirty("APUSEINSPDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionDetailBaseData.APUSEINSPDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEINSPDTLKEY", _inspectionDetailBaseData.APUSEINSPDTLKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APUSEINSPDTLKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APUSEINSPDTLKEY");
						}
					} 
					else 
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				
				case "APUSEINSPDTLTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is int) 
					{
						if((int)value != _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY)
						{
							_inspectionDetailBaseData.SetDirty("APUSEINSPDTLTYPEKEY");
							_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = (int)value;
							InternalOnPropertyChanged("APUSEINSPDTLTYPEKEY", _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APUSEINSPDTLTYPEKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APUSEINSPDTLTYPEKEY");
						}
					} 
					else 
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				
				case "APUSEINSPKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is int) 
					{
						if((int)value != _inspectionDetailBaseData.APUSEINSPKEY)
						{
							_inspectionDetailBaseData.SetDirty("APUSEINSPKEY");
							_inspectionDetailBaseData.APUSEINSPKEY = (int)value;
							InternalOnPropertyChanged("APUSEINSPKEY", _inspectionDetailBaseData.APUSEINSPKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APUSEINSPKEY");
						}
						else
						{
							_inspectionDetailBaseData.SetNotNull("APUSEINSPKEY");
						}
					} 
					else 
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				
				default:
					
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		/// <summary>
		/// Initializes all the default values for properties on this object.
		/// </summary>
		public override void	SetDefaultValues()
		{
			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APUSEINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
#line hidden
			base.SetDefaultValues();
#line default
		}
	}
}
