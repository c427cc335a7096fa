/*
 * Collection type for the USEVLTNDT table that also holds one private record of detail fields,
 * which it exposes through typed properties and through the name-based GetDataValue and
 * SetDataValue. Both constructors register APUSEVLTNDTLKEY as the key column and reset every field
 * to its null default. Reading or writing the parent valuation key may first call LoadByKey when
 * CanAutoLoad allows it. A setter marks a field dirty and raises a change event only when the new
 * value differs from the stored one, and it records the null state through IsEmptyValue. Changing
 * the detail key also marks the component invalid and unloaded and notifies the parent. Schema
 * lookups go to ValuationDetailBase.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using IComponent = Welririx.Core.Business.IComponent;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Use
{
  [ System.CodeDom.Compiler.GeneratedCode( "Component Generator Rev 8.4.0.0", "8.4.0.0" ) ]
  public  class ValuationDetailCollectionBase:ComponentCollection ,IValuationDetailCollectionBase,IComponentCollection,IComponent,INonValidateComponent,IReadOnlyComponent,IDisposable,IXmlSerializable,ITransactable,IStateManager,Welririx.Core.Data.Paging.IPager,ICollection,IEnumerable,IListSource
  {
    #region Public Properties
    /// <summary>
    /// Holds field values together with their dirty and null flags; UnderlyingDataStore returns
    /// this same instance, so base code works on the same data.
    /// </summary>
    private ValuationDetailBase.ValuationDetailBaseData _valuationDetailBaseData = new ValuationDetailBase.ValuationDetailBaseData();

    public ValuationDetailCollectionBase()
    {
      #region User Code
      #endregion
      m_sTableName = "USEVLTNDT";
      // Makes the detail key column of USEVLTNDT the key; the serialization constructor repeats
      // this step.
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEVLTNDTLKEY" ));
      SetDefaultValues();
      #region User Code
      #endregion
    }

    public ValuationDetailCollectionBase( SerializationInfo info ,StreamingContext context):base(info,context)
    {
      #region User Code
      #endregion
      m_sTableName = "USEVLTNDT";
      this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEVLTNDTLKEY" ));
      SetDefaultValues();
      #region User Code
      #endregion
    }
    #region Dynamic Type
    protected override string ChildMoniker
    {
      // Gives the element type as a full type name string.
      get { return "Welririx.CDR.Use.ValuationDetail"; }
    }
    #endregion

    #region Properties
    public virtual int Valuation
    {
      get
      {
        // May load the row before returning, so a caller does not get the null default of a record
        // that was never loaded.
        if ( this.CanAutoLoad( "APUSEVLTNKEY" ) )
        {
          LoadByKey();
        }
        #region User Code
        #endregion
        return _valuationDetailBaseData.APUSEVLTNKEY;
      }
      set
      {
        if ( this.CanAutoLoad( "APUSEVLTNKEY" ) )
        {
          LoadByKey();
        }
        #region User Code
        #endregion
        bool changed = false;
        // Compares against the stored value before it is overwritten, so setting an equal value
        // leaves the dirty flag and the event untouched.
        if ( _valuationDetailBaseData.APUSEVLTNKEY != value )
        {
          _valuationDetailBaseData.SetDirty( "APUSEVLTNKEY" );
          changed = true;
        }
        if ( Component.IsEmptyValue( value ) == true )
        {
          _valuationDetailBaseData.SetNull( "APUSEVLTNKEY" );
          // An empty value is stored as NullDefault.IntDefault and flagged null, not stored as
          // given.
          _valuationDetailBaseData.APUSEVLTNKEY = NullDefault.IntDefault;
        }
        else
        {
          _valuationDetailBaseData.SetNotNull( "APUSEVLTNKEY" );
          _valuationDetailBaseData.APUSEVLTNKEY = value;
        }
        if ( changed )
        {
          // The event carries the stored value, which is NullDefault.IntDefault when the input
          // counted as empty.
          InternalOnPropertyChanged( "APUSEVLTNKEY", _valuationDetailBaseData.APUSEVLTNKEY );
        }
      }
    }

    /// <summary>
    /// Unlike Valuation, this key never triggers LoadByKey.
    /// </summary>
    public virtual int ValuationDetailKey
    {
      get
      {
        #region User Code
        #endregion
        return _valuationDetailBaseData.APUSEVLTNDTLKEY;
      }
      set
      {
        #region User Code
        #endregion
        bool notifyParent = false;
        bool changed = false;
        if ( _valuationDetailBaseData.APUSEVLTNDTLKEY != value )
        {
          _valuationDetailBaseData.SetDirty( "APUSEVLTNDTLKEY" );
          changed = true;
          // The held fields belonged to the old key, so the component is marked neither valid nor
          // loaded.
          base.IsValid = false;
          base.IsLoaded = false;
          notifyParent = true;
        }
        if ( Component.IsEmptyValue( value ) == true )
        {
          _valuationDetailBaseData.SetNull( "APUSEVLTNDTLKEY" );
          _valuationDetailBaseData.APUSEVLTNDTLKEY = NullDefault.IntDefault;
        }
        else
        {
          _valuationDetailBaseData.SetNotNull( "APUSEVLTNDTLKEY" );
          _valuationDetailBaseData.APUSEVLTNDTLKEY = value;
        }
        if ( notifyParent )
        {
          // Runs after the new key is stored, so the parent sees the updated value.
          NotifyParent();
        }
        if ( changed )
        {
          InternalOnPropertyChanged( "APUSEVLTNDTLKEY", _valuationDetailBaseData.APUSEVLTNDTLKEY );
        }
      }
    }
    #endregion

    [ ClientVisibility( ClientVisibility.VisibilityLevel.Internal ) ]
    public override IComponentData UnderlyingDataStore
    {
      get { return _valuationDetailBaseData; }
    }

    public override string SystemLicense
    {
      get { return "CDR Use"; }
    }

    public override object GetDataValue( string name )
    {
      object value = null;
      #region User Code
      #endregion
      // ToUpper makes lookup ignore case: "apusevltnkey" matches the APUSEVLTNKEY case, and
      // unknown names go to the base.
      switch ( name.ToUpper() )
      {
        case "APUSEVLTNDTLKEY":
          value = _valuationDetailBaseData.APUSEVLTNDTLKEY;
          #region User Code
          #endregion
          break;
        case "APUSEVLTNKEY":
          if ( this.CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          value = _valuationDetailBaseData.APUSEVLTNKEY;
          #region User Code
          #endregion
          break;
        default:
          value = base.GetDataValue( name );
          break;
      }
      return value;
    }

    public static Result GetSchemaTable( out SchemaTable oTable )
    {
      // Shares the schema of the element type, so the collection and a single detail report the
      // same table layout.
      return ValuationDetailBase.GetSchemaTable( out oTable );
    }

    protected override Result GetTheSchemaTable( out SchemaTable oTable )
    {
      oTable = null;
      return ValuationDetailBase.GetSchemaTable( out oTable );
    }

    public override Result SetDataValue( string name, object value )
    {
      Result result = Result.Success;
      #region User Code
      #endregion
      switch ( name.ToUpper() )
      {
        case "APUSEVLTNDTLKEY":
          // A null, a boxed long or a string fails this check and gets error 0x6d3b.
          if ( ( value is int ) )
          {
            if ( ((int) value) != _valuationDetailBaseData.APUSEVLTNDTLKEY )
            {
              _valuationDetailBaseData.SetDirty( "APUSEVLTNDTLKEY" );
              base.IsValid = false;
              base.IsLoaded = false;
              // Unlike the typed setter, an empty input is stored as given, and only the null flag
              // marks it.
              _valuationDetailBaseData.APUSEVLTNDTLKEY = (int) value;
              NotifyParent();
              // The change event fires here, before the null flag is updated below.
              InternalOnPropertyChanged( "APUSEVLTNDTLKEY", _valuationDetailBaseData.APUSEVLTNDTLKEY );
            }
            if ( Component.IsEmptyValue( value ) == true )
            {
              _valuationDetailBaseData.SetNull( "APUSEVLTNDTLKEY" );
            }
            else
            {
              _valuationDetailBaseData.SetNotNull( "APUSEVLTNDTLKEY" );
            }
          }
          else
          {
            // The message names the field, the expected System.Int32 type and the rejected value.
            result = new Result( 0x6d3b, ResultSeverity.Error, base.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
          }
          break;
        case "APUSEVLTNKEY":
          // The load comes before the type check, so even a value that is then rejected can
          // trigger LoadByKey.
          if ( this.CanAutoLoad( name ) )
          {
            LoadByKey();
          }
          if ( !( value is int ) )
          {
            result = new Result( 0x6d3b, ResultSeverity.Error, base.LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString( value ) } ) );
          }
          else
          {
            if ( ((int) value) != _valuationDetailBaseData.APUSEVLTNKEY )
            {
              _valuationDetailBaseData.SetDirty( "APUSEVLTNKEY" );
              _valuationDetailBaseData.APUSEVLTNKEY = (int) value;
              InternalOnPropertyChanged( "APUSEVLTNKEY", _valuationDetailBaseData.APUSEVLTNKEY );
            }
            if ( Component.IsEmptyValue( value ) == true )
            {
              _valuationDetailBaseData.SetNull( "APUSEVLTNKEY" );
            }
            else
            {
              _valuationDetailBaseData.SetNotNull( "APUSEVLTNKEY" );
            }
          }
          break;
        default:
          result = base.SetDataValue( name, value );
          break;
      }
      return result;
    }

    public override void SetDefaultValues()
    {
      // Sets all ten fields to type-specific null defaults without touching dirty or null flags,
      // then lets the base reset its own state.
      _valuationDetailBaseData.ADDBY = NullDefault.StringDefault;
      _valuationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _valuationDetailBaseData.APUSEVLTNDTLKEY = NullDefault.IntDefault;
      _valuationDetailBaseData.APUSEVLTNKEY = NullDefault.IntDefault;
      _valuationDetailBaseData.COMMENTS = NullDefault.StringDefault;
      _valuationDetailBaseData.DTLTYPE = NullDefault.StringDefault;
      _valuationDetailBaseData.MODBY = NullDefault.StringDefault;
      _valuationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _valuationDetailBaseData.QTY = NullDefault.DoubleDefault;
      _valuationDetailBaseData.TYPE = NullDefault.StringDefault;
      base.SetDefaultValues();
      #region User Code
      #endregion
    }
    #endregion
  }
}
