using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

// DO NOT MODIFY THIS FILE AS IT WILL BE OVERWRITTEN THE NEXT TIME IT IS GENERATED

namespace Welririx.CDR.Use
{
	/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase/Class/*"/>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class EstimatedValuationDetailCollectionBase : ComponentCollection, IEstimatedValuationDetailCollectionBase
	{
		// declare all field members
		private Welririx.CDR.Use.EstimatedValuationDetailBase.EstimatedValuationDetailBaseData _estimatedValuationDetailBaseData = new Welririx.CDR.Use.EstimatedValuationDetailBase.EstimatedValuationDetailBaseData();

		#region Constructors
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase/Constructor/*"/>
		public EstimatedValuationDetailCollectionBase()
		: base()
		{
			m_sTableName = "USEESTVLTNDTL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "USEESTVLTNDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("USEESTVLTNKEY", "USEESTVLTNKEY", "USEESTVLTN"));
			SetDefaultValues();
		}
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase/Constructor/SerializationInfo/*"/>
		public EstimatedValuationDetailCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEESTVLTNDTL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "USEESTVLTNDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("USEESTVLTNKEY", "USEESTVLTNKEY", "USEESTVLTN"));
			SetDefaultValues();
		}
		#endregion
	
		#region Definitions
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.ChildMoniker/*"/>
		protected override string ChildMoniker { get { return "Welririx.CDR.Use.EstimatedValuationDetail"; } }
		#endregion
	
		#region Public Properties 
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.EstimatedValuation/*"/>
		public virtual int  EstimatedValuation
		{
			get
			{
				if(this.CanAutoLoad("USEESTVLTNKEY"))
					this.LoadByKey();
				return _estimatedValuationDetailBaseData.USEESTVLTNKEY;
			}
			set
			{
				if(this.CanAutoLoad("USEESTVLTNKEY"))
					this.LoadByKey();
				bool isPropertyChanged = false ;
				if(_estimatedValuationDetailBaseData.USEESTVLTNKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("USEESTVLTNKEY");
					isPropertyChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("USEESTVLTNKEY");
					_estimatedValuationDetailBaseData.USEESTVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("USEESTVLTNKEY");
					_estimatedValuationDetailBaseData.USEESTVLTNKEY = value;
				}
				
				if (isPropertyChanged) InternalOnPropertyChanged("USEESTVLTNKEY", _estimatedValuationDetailBaseData.USEESTVLTNKEY);
			}
		}
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.EstimatedValuationDetailKey/*"/>
		public virtual int  EstimatedValuationDetailKey
		{
			get
			{
			
				return _estimatedValuationDetailBaseData.USEESTVLTNDTLKEY;
			}
			set
			{
				bool isParentChanged = false;
				bool isPropertyChanged = false ;
				if(_estimatedValuationDetailBaseData.USEESTVLTNDTLKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("USEESTVLTNDTLKEY");
					isPropertyChanged = true;
					// invalidate as we are changing the key, but as we are populating it don't if we are loading the record
					IsValid = false;
					IsLoaded = false;
			
					isParentChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("USEESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.USEESTVLTNDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("USEESTVLTNDTLKEY");
					_estimatedValuationDetailBaseData.USEESTVLTNDTLKEY = value;
				}
				
				if(isParentChanged) NotifyParent();
				if (isPropertyChanged) InternalOnPropertyChanged("USEESTVLTNDTLKEY", _estimatedValuationDetailBaseData.USEESTVLTNDTLKEY);
			}
		}
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.ValuationSetup/*"/>
		public virtual int  ValuationSetup
		{
			get
			{
				if(this.CanAutoLoad("SUVLTNKEY"))
					this.LoadByKey();
				return _estimatedValuationDetailBaseData.SUVLTNKEY;
			}
			set
			{
				if(this.CanAutoLoad("SUVLTNKEY"))
					this.LoadByKey();
				bool isPropertyChanged = false ;
				if(_estimatedValuationDetailBaseData.SUVLTNKEY != value)
				{
					_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
					isPropertyChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_estimatedValuationDetailBaseData.SetNull("SUVLTNKEY");
					_estimatedValuationDetailBaseData.SUVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
					_estimatedValuationDetailBaseData.SUVLTNKEY = value;
				}
				
				if (isPropertyChanged) InternalOnPropertyChanged("SUVLTNKEY", _estimatedValuationDetailBaseData.SUVLTNKEY);
			}
		}
		#endregion
	
		#region Public methods
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.SystemLicense/*"/>
		public override string  SystemLicense
		{ 
			get 
			{
				return "CDR Use";
			}
		}
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.UnderlyingDataStore/*"/>
		/// <exclude/>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.SilentClientInternal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _estimatedValuationDetailBaseData;
			}
		}
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.GetDataValue/*"/>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
		 
			switch(name.ToUpper())
			{
				case "USEESTVLTNKEY":
				{
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _estimatedValuationDetailBaseData.USEESTVLTNKEY;
		            break;
				}
				case "USEESTVLTNDTLKEY":
				{
					returnValue = _estimatedValuationDetailBaseData.USEESTVLTNDTLKEY;
		            break;
				}
				case "SUVLTNKEY":
				{
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					returnValue = _estimatedValuationDetailBaseData.SUVLTNKEY;
		            break;
				}
		        default:
				{
					returnValue = base.GetDataValue(name);    
					break;
				}
			}
			return returnValue;
		}

		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.GetSchemaTable/*"/>
		public new static Result	GetSchemaTable(out SchemaTable oTable)
		{
			return EstimatedValuationDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.GetTheSchemaTable/*"/>
		/// <exclude/>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return EstimatedValuationDetailBase.GetSchemaTable(out oTable);
		}

		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.SetDataValue/*"/>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "USEESTVLTNKEY":
				{
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is Int32)
					{
						// check if the underlying data has changed, if yes mark component as dirty 
						if ((int) value != _estimatedValuationDetailBaseData.USEESTVLTNKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("USEESTVLTNKEY");
							_estimatedValuationDetailBaseData.USEESTVLTNKEY = (int)value;
							InternalOnPropertyChanged("USEESTVLTNKEY", _estimatedValuationDetailBaseData.USEESTVLTNKEY);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("USEESTVLTNKEY");
						else
							_estimatedValuationDetailBaseData.SetNotNull("USEESTVLTNKEY");
					}
					else
						result = new Result((int)ResultValueCode.ComponentValueInvalid, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
		            break;
				}
				case "USEESTVLTNDTLKEY":
				{
					if (value is Int32)
					{
						// check if the underlying data has changed, if yes mark component as dirty 
						if ((int) value != _estimatedValuationDetailBaseData.USEESTVLTNDTLKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("USEESTVLTNDTLKEY");
							// invalidate as we are changing the key, but as we are populating it don't if we are loading the record
							IsValid = false;
							IsLoaded = false;
							_estimatedValuationDetailBaseData.USEESTVLTNDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("USEESTVLTNDTLKEY", _estimatedValuationDetailBaseData.USEESTVLTNDTLKEY);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("USEESTVLTNDTLKEY");
						else
							_estimatedValuationDetailBaseData.SetNotNull("USEESTVLTNDTLKEY");
					}
					else
						result = new Result((int)ResultValueCode.ComponentValueInvalid, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
		            break;
				}
				case "SUVLTNKEY":
				{
					if(this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is Int32)
					{
						// check if the underlying data has changed, if yes mark component as dirty 
						if ((int) value != _estimatedValuationDetailBaseData.SUVLTNKEY)
						{
							_estimatedValuationDetailBaseData.SetDirty("SUVLTNKEY");
							_estimatedValuationDetailBaseData.SUVLTNKEY = (int)value;
							InternalOnPropertyChanged("SUVLTNKEY", _estimatedValuationDetailBaseData.SUVLTNKEY);
						}
						if (IsEmptyValue(value))
							_estimatedValuationDetailBaseData.SetNull("SUVLTNKEY");
						else
							_estimatedValuationDetailBaseData.SetNotNull("SUVLTNKEY");
					}
					else
						result = new Result((int)ResultValueCode.ComponentValueInvalid, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
		            break;
				}
				default:
				{
					result = base.SetDataValue(name, value);    
					break;
				}
			}
			

			return result;
		}

		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollectionBase.SetDefaultValues/*"/>
		public override void SetDefaultValues()
		{
			//default values for fields
			_estimatedValuationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_estimatedValuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.DESCRIPT = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODBY = NullDefault.StringDefault;
			_estimatedValuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationDetailBaseData.SUVLTNKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.USEAREA = NullDefault.DoubleDefault;
			_estimatedValuationDetailBaseData.USEESTVLTNDTLKEY = NullDefault.IntDefault;
			_estimatedValuationDetailBaseData.USEESTVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
