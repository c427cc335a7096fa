using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;


using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.Core.Data;


namespace Welririx.CDR.Use
{
  /// <summary>
  /// Generated class providing Business services for StatusCodeLinkCollection, a 
  /// collection of StatusCodeLink components. 
  /// </summary> 
	[GeneratedCode("Northwind Generator Rev 8.4.0.0", "8.4.0.0")]
  public class StatusCodeLinkCollectionBase : LinkComponentCollection, IStatusCodeLinkCollectionBase
	{
    #region -------------------- Properties --------------------

    private StatusCodeLinkBase.StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBase.StatusCodeLinkBaseData();
		/// <summary>
		/// Gets or sets StatusCode.
		/// </summary>
		public virtual string StatusCode
		{
			get
			{
				return _statusCodeLinkBaseData.STATUSCODE;
			}
			set
			{
				bool notifyParent = false;
				bool isPropertyChangeRequired = false;
				

        if (_statusCodeLinkBaseData.STATUSCODE != value)
				{
					_statusCodeLinkBaseData.SetDirty("STATUSCODE");
					isPropertyChangeRequired = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_statusCodeLinkBaseData.SetNull("STATUSCODE");
					_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
				}
				else
				{
					_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
					_statusCodeLinkBaseData.STATUSCODE = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (isPropertyChangeRequired)
				{
					InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
				}
			}
		}
    
		/// <summary>
		/// Gets or sets UseTypeKey.
		/// </summary>
		public virtual int UseTypeKey
		{
			get
			{
				return _statusCodeLinkBaseData.APUSEDEFNKEY;
			}
			set
			{
				bool notifyParent = false;
				bool isPropertyChangeRequired = false;
				

        if (_statusCodeLinkBaseData.APUSEDEFNKEY != value)
				{
					_statusCodeLinkBaseData.SetDirty("APUSEDEFNKEY");
					isPropertyChangeRequired = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_statusCodeLinkBaseData.SetNull("APUSEDEFNKEY");
					_statusCodeLinkBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_statusCodeLinkBaseData.SetNotNull("APUSEDEFNKEY");
					_statusCodeLinkBaseData.APUSEDEFNKEY = value;
				}
				if (notifyParent)
				{
					NotifyParent();
				}
				if (isPropertyChangeRequired)
				{
					InternalOnPropertyChanged("APUSEDEFNKEY", _statusCodeLinkBaseData.APUSEDEFNKEY);
				}
			}
		}
    #endregion

		#region -------------------- Construction --------------------

		/// <summary>
		/// StatusCodeLinkCollectionBase Constructor.
		/// </summary>
		public StatusCodeLinkCollectionBase() : base()
		{
			m_sTableName = "USESTATUSLINK";
			KeyColumns.Add(new DBRef(m_sTableName,"STATUSCODE"));
			KeyColumns.Add(new DBRef(m_sTableName,"APUSEDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			SetDefaultValues();
		}
    
    
		/// <summary>
		/// StatusCodeLink Constructor used during serialization to deserialize the object.
		/// </summary>
		/// <param name="info">SerializationInfo used during deserialization.</param>
		/// <param name="context">StreamingContext used during deserialization.</param>
		public StatusCodeLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
			m_sTableName = "USESTATUSLINK";
			KeyColumns.Add(new DBRef(m_sTableName,"STATUSCODE"));
			KeyColumns.Add(new DBRef(m_sTableName,"APUSEDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			SetDefaultValues();
    }
		#endregion

		#region -------------------- Data Values --------------------

    /// <summary>
    /// SystemLicense. Returns the system license for this component.
    /// </summary>
    /// <value>The license.</value>
    public override string SystemLicense
    {
      get
      {
        return "CDR Use";
      }
    }

    /// <summary>
    /// GetSchemaTable method. This version uses a generated SchemaTable.
    /// </summary>
    /// <param name="oTable">Schema Table</param>
    /// <returns>Result</returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return StatusCodeLinkBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// GetTheSchemaTable method. Override to provide a sublcass collection schema.
    /// </summary>
    /// <param name="oTable">Schema Table</param>
    /// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;

      return StatusCodeLinkBase.GetSchemaTable(out oTable);
    }

		/// <summary>
    /// Moniker for Single Child.
    /// </summary>
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Use.StatusCodeLink";
      }
    }

    /// <summary>
    /// UnderlyingDataStore property.
    /// </summary>
    /// <value>Property representing underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.AssemblyExternal)]
		public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _statusCodeLinkBaseData as IComponentData;
      }
    }

    /// <summary>
    /// SetDefaultValues method. Sets default values.
    /// </summary>
    public override void SetDefaultValues()
		{
			_statusCodeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
			_statusCodeLinkBaseData.MODBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;

      base.SetDefaultValues();
    }

		/// <summary>
    /// SetDataValue method.
    /// </summary>
    /// <param name="name">The data name.</param>
    /// <param name="value">The value.</param>
    /// <returns>Result</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;

      switch (name.ToUpper())
      {
				case "APUSEDEFNKEY":
					if (value is int)
					{
						if ((int)value != _statusCodeLinkBaseData.APUSEDEFNKEY)
						{
							_statusCodeLinkBaseData.SetDirty("APUSEDEFNKEY");
							IsValid = false;
							IsLoaded = false;
							_statusCodeLinkBaseData.APUSEDEFNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEDEFNKEY", _statusCodeLinkBaseData.APUSEDEFNKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("APUSEDEFNKEY");						
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("APUSEDEFNKEY");						
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;

				case "STATUSCODE":
					if (value is string)
					{
						if ((string)value != _statusCodeLinkBaseData.STATUSCODE)
						{
							_statusCodeLinkBaseData.SetDirty("STATUSCODE");
							IsValid = false;
							IsLoaded = false;
							_statusCodeLinkBaseData.STATUSCODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
						}
						if(Component.IsEmptyValue(value))
						{
							_statusCodeLinkBaseData.SetNull("STATUSCODE");						
						}
						else
						{
							_statusCodeLinkBaseData.SetNotNull("STATUSCODE");						
						}
					}
					else
					{
						oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;

        default:
          oResult = base.SetDataValue(name, value);
          break;
			}
      return oResult;
    }

    /// <summary>
    /// Provides access to data values by name.
    /// </summary>
    /// <param name="name">Name of the data.</param>
    /// <returns>Data value.</returns>
    public override object GetDataValue(string name)
    {
      object oValue = null;

      switch (name.ToUpper())
      {
				case "APUSEDEFNKEY":
					oValue = _statusCodeLinkBaseData.APUSEDEFNKEY;
					break;

				case "STATUSCODE":
					oValue = _statusCodeLinkBaseData.STATUSCODE;
					break;

			  default:
          oValue = base.GetDataValue(name);
          break;
			}
      return oValue;
    }
    #endregion
	}
}
