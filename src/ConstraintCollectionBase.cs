#pragma warning disable 1591
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
  /// <summary>
  /// This is the base implementation of the <see cref='ConstraintCollection'/> company class
  /// </summary>
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class ConstraintCollectionBase : ComponentCollection, IConstraintCollectionBase
  {
    #region Member Variables
    private ConstraintBase.ConstraintBaseData _constraintBaseData = new ConstraintBase.ConstraintBaseData();
    #endregion

    #region Constructors
    /// <summary>
    /// Constructor
    /// </summary>
    public ConstraintCollectionBase()
    {
      m_sTableName = "USECONSTRAINTS";

      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USECONSTRAINTSKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTYPEKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("MILESTONE", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));

      SetDefaultValues();
    }

    /// <summary>
    /// A constructor used by .Net serialization framework
    /// </summary>
    /// <param name="info">Serialization info object</param>
    /// <param name="context">Serialization context object</param>
    public ConstraintCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
    {
      m_sTableName = "USECONSTRAINTS";

      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "USECONSTRAINTSKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APTYPEKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("MILESTONE", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));

      SetDefaultValues();
    }
    #endregion

    #region Helper Collection Properties

#region ChildMoniker
    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.Use.Constraint";
      }
    }
#endregion
#region ApplicationTypeKey
    public virtual int ApplicationTypeKey
    {
      get
      {
        // Eagerload if one of the following conditions is true:
        //    Property is a key column
        //    Property is parent key
        //    Property is part of parent linkages or is the linkage column
        if (CanAutoLoad("APTYPEKEY"))
          LoadByKey();

        return _constraintBaseData.APTYPEKEY;
      }
      set
      {
        // Eagerload if one of the following conditions is true:
        //    Property is a key column
        //    Property is parent key
        //    Property is part of parent linkages or is the linkage column
        if (CanAutoLoad("APTYPEKEY"))
          LoadByKey();

        bool bChanged = false;
        if (!Object.Equals(value, _constraintBaseData.APTYPEKEY))
        {
          _constraintBaseData.SetDirty("APTYPEKEY");
          bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _constraintBaseData.SetNull("APTYPEKEY");
          _constraintBaseData.APTYPEKEY = NullDefault.IntDefault;
        }
        else
        {
          _constraintBaseData.SetNotNull("APTYPEKEY");
          _constraintBaseData.APTYPEKEY = value;
        }
        if (bChanged)
          InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
      }
    }
#endregion
#region ConstraintKey
    public virtual int ConstraintKey
    {
      get
      {
        return _constraintBaseData.USECONSTRAINTSKEY;
      }
      set
      {
        bool bNotifyParent = false;
        bool bSetDirty = false;
        if (!Object.Equals(value, _constraintBaseData.USECONSTRAINTSKEY))
        {
          _constraintBaseData.SetDirty("USECONSTRAINTSKEY");
          bSetDirty= true;
          // Resets this object
          this.IsValid = false;
          this.IsLoaded = false;

          bNotifyParent = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _constraintBaseData.SetNull("USECONSTRAINTSKEY");
          _constraintBaseData.USECONSTRAINTSKEY = NullDefault.IntDefault;
        }
        else
        {
        _constraintBaseData.SetNotNull("USECONSTRAINTSKEY");
        _constraintBaseData.USECONSTRAINTSKEY = value;
        }

        if (bNotifyParent)
          NotifyParent();

        if (bSetDirty)
          InternalOnPropertyChanged("USECONSTRAINTSKEY", _constraintBaseData.USECONSTRAINTSKEY);
      }
    }
#endregion
#region Milestone
    public virtual int Milestone
    {
      get
      {
        // Eagerload if one of the following conditions is true:
        //    Property is a key column
        //    Property is parent key
        //    Property is part of parent linkages or is the linkage column
        if (CanAutoLoad("MILESTONE"))
          LoadByKey();

        return _constraintBaseData.MILESTONE;
      }
      set
      {
        // Eagerload if one of the following conditions is true:
        //    Property is a key column
        //    Property is parent key
        //    Property is part of parent linkages or is the linkage column
        if (CanAutoLoad("MILESTONE"))
          LoadByKey();

        bool bChanged = false;
        if (!Object.Equals(value, _constraintBaseData.MILESTONE))
        {
          _constraintBaseData.SetDirty("MILESTONE");
          bChanged = true;
        }
        if (Component.IsEmptyValue(value))
        {
          _constraintBaseData.SetNull("MILESTONE");
          _constraintBaseData.MILESTONE = NullDefault.IntDefault;
        }
        else
        {
          _constraintBaseData.SetNotNull("MILESTONE");
          _constraintBaseData.MILESTONE = value;
        }
        if (bChanged)
          InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
      }
    }
#endregion
    #endregion
#region SystemLicense
    public override string SystemLicense
    {
      get
      {
        return "CDR Use";
      }
    }
#endregion

#region UnderlyingDataStore
    [ClientVisibility(ClientVisibility.VisibilityLevel.Automatic)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _constraintBaseData;
      }
    }
#endregion
    #region Reflection
    /// <summary>
    /// Given a property name, returns the value of the property.
    /// </summary>
    public override object GetDataValue(string name)
    {
      object objValue = null;
      switch (name.ToUpper())
      {
				case "APTYPEKEY":
          // Eagerload if one of the following conditions is true:
          //    Property is a key column
          //    Property is parent key
          //    Property is part of parent linkages or is the linkage column
          if (CanAutoLoad(name))
            LoadByKey();

          objValue = _constraintBaseData.APTYPEKEY;
					break;

				case "MILESTONE":
          // Eagerload if one of the following conditions is true:
          //    Property is a key column
          //    Property is parent key
          //    Property is part of parent linkages or is the linkage column
          if (CanAutoLoad(name))
            LoadByKey();

          objValue = _constraintBaseData.MILESTONE;
					break;

				case "USECONSTRAINTSKEY":
          objValue =_constraintBaseData.USECONSTRAINTSKEY;
					break;

        default:
          objValue = base.GetDataValue(name);
          break;
      }
      return objValue;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      return ConstraintBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return ConstraintBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Sets the value of a given property name.
    /// </summary>
    public override Result SetDataValue(string name, object value)
    {
      Result theResult = Result.Success;
      switch (name.ToUpper())
      {
				case "APTYPEKEY":
          // Eagerload if one of the following conditions is true:
          //    Property is a key column
          //    Property is parent key
          //    Property is part of parent linkages or is the linkage column
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is int)
          {
					if (!Object.Equals(value, _constraintBaseData.APTYPEKEY))
					{
						_constraintBaseData.SetDirty("APTYPEKEY");
						_constraintBaseData.APTYPEKEY = (int)value;
	          InternalOnPropertyChanged("APTYPEKEY", _constraintBaseData.APTYPEKEY);
	        }
					if(Component.IsEmptyValue(value))
						_constraintBaseData.SetNull("APTYPEKEY");
					else
						_constraintBaseData.SetNotNull("APTYPEKEY");
          }
          else
          {
            theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
					break;

				case "MILESTONE":
          // Eagerload if one of the following conditions is true:
          //    Property is a key column
          //    Property is parent key
          //    Property is part of parent linkages or is the linkage column
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is int)
          {
					if (!Object.Equals(value, _constraintBaseData.MILESTONE))
					{
						_constraintBaseData.SetDirty("MILESTONE");
						_constraintBaseData.MILESTONE = (int)value;
	          InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
	        }
					if(Component.IsEmptyValue(value))
						_constraintBaseData.SetNull("MILESTONE");
					else
						_constraintBaseData.SetNotNull("MILESTONE");
          }
          else
          {
            theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
					break;

				case "USECONSTRAINTSKEY":
          if (value is int)
          {
					if (!Object.Equals(value, _constraintBaseData.USECONSTRAINTSKEY))
					{
						_constraintBaseData.SetDirty("USECONSTRAINTSKEY");

						// Resets this object
						this.IsValid = false;
						this.IsLoaded = false;

						_constraintBaseData.USECONSTRAINTSKEY = (int)value;
	          NotifyParent();
	          InternalOnPropertyChanged("USECONSTRAINTSKEY", _constraintBaseData.USECONSTRAINTSKEY);
	        }
					if(Component.IsEmptyValue(value))
						_constraintBaseData.SetNull("USECONSTRAINTSKEY");
					else
						_constraintBaseData.SetNotNull("USECONSTRAINTSKEY");
          }
          else
          {
            theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
          }
					break;

        default:
          theResult = base.SetDataValue(name, value);
          break;
      }
      return theResult;
    }

    #endregion

    #region SetDefaultValues
    public override void SetDefaultValues()
    {
    	_constraintBaseData.ADDBY = NullDefault.StringDefault;
    	_constraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
    	_constraintBaseData.APTYPEKEY = NullDefault.IntDefault;
    	_constraintBaseData.CONSTRAINTCONTORLTYPE = NullDefault.IntDefault;
    	_constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
    	_constraintBaseData.MILESTONE = NullDefault.IntDefault;
    	_constraintBaseData.MODBY = NullDefault.StringDefault;
    	_constraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
    	_constraintBaseData.SETTING = 1;
    	_constraintBaseData.USECONSTRAINTSKEY = NullDefault.IntDefault;
      base.SetDefaultValues();
    }
    #endregion
  }
}
