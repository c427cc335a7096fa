using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
using Core = Welririx.Core;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Welririx FeeReviewTypeLink ComponentCollection class
	/// </summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0","8.4.0.0")]
	public class FeeReviewTypeLinkCollectionBase : Welririx.Core.Business.LinkComponentCollection
	{
		private FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData _FeeReviewTypeLinkBaseData = new FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData();
		public FeeReviewTypeLinkCollectionBase()
		{
			base.m_sTableName = "USEFEEREVIEWTYPELINK";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(base.m_sTableName,"APUSEFEETYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(base.m_sTableName,"APUSEREVIEWTYPEKEY"));
			base.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEFEETYPEKEY","APUSEFEETYPEKEY","USEFEETYPE"));
			base.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWTYPEKEY","APUSEREVIEWTYPEKEY","USEREVIEWTYPE"));
			SetDefaultValues();
		}

		public FeeReviewTypeLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			base.m_sTableName = "USEFEEREVIEWTYPELINK";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(base.m_sTableName,"APUSEFEETYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(base.m_sTableName,"APUSEREVIEWTYPEKEY"));
			base.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEFEETYPEKEY","APUSEFEETYPEKEY","USEFEETYPE"));
			base.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWTYPEKEY","APUSEREVIEWTYPEKEY","USEREVIEWTYPE"));
			SetDefaultValues();
		}
		
		public virtual int FeeType
		{
			get
			{
				return _FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				if(_FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY != value)
				{
					_FeeReviewTypeLinkBaseData.SetDirty("APUSEFEETYPEKEY");
					bPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_FeeReviewTypeLinkBaseData.SetNull("APUSEFEETYPEKEY");
					_FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_FeeReviewTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");
					_FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY = value;
				}
				if(bNotifyParent)
				{
					this.NotifyParent();
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("APUSEFEETYPEKEY",_FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY);
				}
			}
		}

		public virtual int ReviewType
		{
			get
			{
				return _FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;
				if(_FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY != value)
				{
					_FeeReviewTypeLinkBaseData.SetDirty("APUSEREVIEWTYPEKEY");
					bPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_FeeReviewTypeLinkBaseData.SetNull("APUSEREVIEWTYPEKEY");
					_FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_FeeReviewTypeLinkBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					_FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = value;
				}
				if(bNotifyParent)
				{
					this.NotifyParent();
				}
				if(bPropertyChanged)
				{
					InternalOnPropertyChanged("APUSEREVIEWTYPEKEY",_FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY);
				}
			}
		}
		#region Business Methods

		/// <summary>
		///	Returns the SchemaTable for the component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>Result</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
		}

		#endregion

		#region Data Access

		/// <summary>
		/// Returns the native structure for the Component class (often used for data migration purposes)
		/// </summary>
		/// <returns>The native data of the Component</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.EntireClient)]	
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
		{
			get
			{
				return _FeeReviewTypeLinkBaseData;
			}
		}

		/// <summary>
		/// Returns the value of specific member data, given its descriptive name.
		/// </summary>
		/// <returns>Object</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "APUSEFEETYPEKEY":
					value = _FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY;
					break;
				case "APUSEREVIEWTYPEKEY":
					value = _FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.FeeReviewTypeLink";
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets specific member data to a given value, given its descriptive name.
		///	Returns an a Welririx.Core.Result object which indicates whether the process was successful
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Core.Result result = Core.Result.Success;
			switch(name.ToUpper())
			{
				case "APUSEFEETYPEKEY":
					if(value is int)
					{
						if((int)value != _FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY)
						{
							_FeeReviewTypeLinkBaseData.SetDirty("APUSEFEETYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("APUSEFEETYPEKEY",_FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_FeeReviewTypeLinkBaseData.SetNull("APUSEFEETYPEKEY");
						}
						else
						{
							_FeeReviewTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "APUSEREVIEWTYPEKEY":
					if(value is int)
					{
						if((int)value != _FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY)
						{
							_FeeReviewTypeLinkBaseData.SetDirty("APUSEREVIEWTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("APUSEREVIEWTYPEKEY",_FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY);
						}
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_FeeReviewTypeLinkBaseData.SetNull("APUSEREVIEWTYPEKEY");
						}
						else
						{
							_FeeReviewTypeLinkBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets all of the objects properties to the default value as determined by the Welririx.Core.Business.NullDefault sub-classes and their static members
		/// </summary>
		public override void SetDefaultValues()
		{
			_FeeReviewTypeLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_FeeReviewTypeLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_FeeReviewTypeLinkBaseData.APUSEFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_FeeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_FeeReviewTypeLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_FeeReviewTypeLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
