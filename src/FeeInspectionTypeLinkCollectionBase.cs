using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.Core.Data;
#region Schema

/*
* FEEINSPECTIONTYPELINK table
*<table name="FEEINSPECTIONTYPELINK" type="N" lockable="Yes" notify="No" sensitivity="performance">
<description>Specifies which fees are assessed for an inspection type</description>
<column name="APUSEFEETYPEKEY" key="yes" type="int">
	<description>Us Fee type identifier</description>
	<validations nulls="reject">
	</validations>
</column>
<column name="APUSEINSPTYPEKEY" key="yes" type="int">
	<description>InspectionType key</description>
	<validations nulls="reject">
	</validations>
</column>
<column name="ADDBY" type="nvarchar2" size="30">
	<description>Record creator</description>
	<validations nulls="accept">
	</validations>
</column>
<column name="ADDDTTM" type="datetime">
	<description>User defined default behavior: current date is used to default all date fields</description>
	<validations nulls="accept">
	</validations>
</column>
<column name="MODBY" type="nvarchar2" size="30">
	<description>Last record modifier</description>
	<validations nulls="accept">
	</validations>
</column>
<column name="MODDTTM" type="datetime">
	<description>Date of last record modification</description>
	<validations nulls="accept">
	</validations>
</column>
</table>
*
*/
#endregion
namespace Welririx.CDR.Use
{
	/// <summary>
	/// CollectionReferenced class FeeInspectionTypeLinkBaseCollection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class FeeInspectionTypeLinkCollectionBase : LinkComponentCollection, IFeeInspectionTypeLinkCollectionBase
	{
		#region Data

		FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData();

		#endregion
		#region Constructors

		/// <summary>
		/// Construct the collection, loading all schema info
		/// </summary>
		public FeeInspectionTypeLinkCollectionBase()
			: base()
		{
			m_sTableName = "USEFEEINSPTYPELINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEFEETYPEKEY", "APUSEFEETYPEKEY", "USEFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPTYPEKEY", "APUSEINSPTYPEKEY", "USEINSPTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialize a FeeInspectionTypeLinkCollectionBase - use this constructor when
		/// deserializing this object
		/// </summary>
		public FeeInspectionTypeLinkCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "USEFEEINSPTYPELINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEFEETYPEKEY", "APUSEFEETYPEKEY", "USEFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPTYPEKEY", "APUSEINSPTYPEKEY", "USEINSPTYPE"));
			SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Return the moniker of the object in this collection.
		/// </summary>
		protected override String ChildMoniker
		{
			get { return "Welririx.CDR.Use.FeeInspectionTypeLink"; }	//FeeInspectionTypeLink
		}

		/// <summary>
		/// Us Fee type identifier
		/// </summary>
		public virtual Int32 FeeType
		{
			get { return _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY; }
			set
			{
				Boolean dirtyParent = false;
				Boolean dirtySelf = false;

				if (_feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY != value)
				{
					_feeInspectionTypeLinkBaseData.SetDirty("APUSEFEETYPEKEY");
					dirtySelf = true;
					this.IsValid = false;
					this.IsLoaded = false;
					dirtyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_feeInspectionTypeLinkBaseData.SetNull("APUSEFEETYPEKEY");
					_feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeInspectionTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");
					_feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = value;
				}

				if (dirtyParent)
					NotifyParent();

				if (dirtySelf)
					InternalOnPropertyChanged("APUSEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY);
			} // set
		} // FeeType

		/// <summary>
		/// InspectionType key
		/// </summary>
		public virtual Int32 InspectionType
		{
			get { return _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY; }
			set
			{
				Boolean dirtyParent = false;
				Boolean dirtySelf = false;

				if (_feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY != value)
				{
					_feeInspectionTypeLinkBaseData.SetDirty("APUSEINSPTYPEKEY");
					dirtySelf = true;
					this.IsValid = false;
					this.IsLoaded = false;
					dirtyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_feeInspectionTypeLinkBaseData.SetNull("APUSEINSPTYPEKEY");
					_feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeInspectionTypeLinkBaseData.SetNotNull("APUSEINSPTYPEKEY");
					_feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = value;
				}

				if (dirtyParent)
					NotifyParent();

				if (dirtySelf)
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY);
			} // set
		} // InspectionType

		/// <summary>
		/// Used for licensing purposes
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}

		/// <summary>
		/// Return the UnderlyingDataStore object for this component.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.PublicSettable)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _feeInspectionTypeLinkBaseData; }	//FeeInspectionTypeLink
		}
		#endregion

		#region Methods used to Manage the Component Data

		/// <summary>
		/// Returns the data for a specific data element in the component.
		/// (usually called by attributes defined for Business Components)
		/// </summary>
		/// <param name="name"> This is the name of the component element to obtain the value for.</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object objRetVal = null;

			switch (name.ToUpper())
			{
				case "APUSEFEETYPEKEY":
					objRetVal = _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY;
					break;
				case "APUSEINSPTYPEKEY":
					objRetVal = _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY;
					break;
				default:
					objRetVal = base.GetDataValue(name);
					break;
			}

			return objRetVal;
		} // GetDataValue

		// No SetDirty methods

		/// <summary>
		/// This method is used to retrieve the schema table. This method is
		/// overriden by the sub-class, and returns the actual table instead
		/// of a blank schema table.
		/// </summary>
		/// <param name="oTable">returns the schema table</param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
		} // GetSchemaTable

		/// <summary>
		/// This method is overriden by the sub-class, and returns the actual
		/// Schema Table instead of a blank schema table.
		/// </summary>
		/// <param name="oTable">returns the Schema table, overrides the base class.</param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
		} // GetSchemaTable

		/// <summary>
		/// Sets the value for a specific data element in the component.
		/// (usually called by attributes defined for Business Components)
		/// </summary>
		/// <param name="name"> This is the name of the component element to set the value for.</param>
		/// <param name="value"> This is the value of the base component element to set.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result objResult = Result.Success;

			switch (name.ToUpper())
			{
				case "APUSEFEETYPEKEY":
					if (value is Int32 || value is Decimal)
					{
						if (Convert.ToInt32(value) != _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APUSEFEETYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = Convert.ToInt32(value);
							NotifyParent();
							InternalOnPropertyChanged("APUSEFEETYPEKEY", _feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APUSEFEETYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");
						}

					} // true
					else
					{
						objResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.Int32", Convert.ToString(value) }));
					} // else
					break;
				case "APUSEINSPTYPEKEY":
					if (value is Int32 || value is Decimal)
					{
						if (Convert.ToInt32(value) != _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APUSEINSPTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = Convert.ToInt32(value);
							NotifyParent();
							InternalOnPropertyChanged("APUSEINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APUSEINSPTYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APUSEINSPTYPEKEY");
						}

					} // true
					else
					{
						objResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
							this.LoadLocalString("Component_ErrorInvalidValue", new object[] { name, "System.Int32", Convert.ToString(value) }));
					} // else
					break;
				default:
					objResult = base.SetDataValue(name, value);
					break;
			}

			return objResult;
		} // SetDataValue

		/// <summary>
		/// This method sets the default values for the current Component object.
		/// </summary>
		public override void SetDefaultValues()
		{
			_feeInspectionTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeInspectionTypeLinkBaseData.APUSEFEETYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		} // SetDefaultValues
		#endregion


	} // FeeInspectionTypeLinkCollectionBase
} // Welririx.CDR.Use
