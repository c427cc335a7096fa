using System;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
  /// <summary>
  /// Represents the base class for ProcessStateCaseStatusCheck
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Code Generator Rev 8.4.0.0","8.4.0.0")]
  public abstract class ProcessStateCaseStatusCheckBase : Component, IProcessStateCaseStatusCheckBase
  {    
    private static object m_SchemaTableSync = new object();
    protected static SchemaTable m_SchemaTable;
    private readonly ProcessStateCaseStatusCheckBaseData _processStateCaseStatusCheckBaseData = new ProcessStateCaseStatusCheckBaseData();
    
    /// <summary>
    /// Initializest a new instance of ProcessStateCaseStatusCheck.
    /// </summary>
    public ProcessStateCaseStatusCheckBase()
    {
      // Set the table name
      m_sTableName = "USEPROCSTATECHKCASE";
      
      // Populate the primary key columns collection, this is obtained from the databaseSchema.xml file.
      KeyColumns.Add(new DBRef(m_sTableName, "USEPROCSTATECHKCASEKEY"));
      
      // Populate the parent linkages collection. These are found in the databaseSchema.xml file. 
      ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
      
      SetDefaultValues();
    }

    /// <summary>
    /// Initializes a new instance of ProcessStateCaseStatusCheck from serialized data.
    /// </summary>
    public ProcessStateCaseStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      // Set the table name
      m_sTableName = "USEPROCSTATECHKCASE";
      
      KeyColumns.Add(new DBRef(m_sTableName, "USEPROCSTATECHKCASEKEY"));
      
      ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
      
      SetDefaultValues();
    }
    
    #region Public Properties

    /// <summary>
    /// Gets or sets the CaseInfoStatus value stored in the CASEINFOSTATUS column of the USEPROCSTATECHKCASE table.
    /// </summary>
    public virtual string CaseInfoStatus
    {
      get
      {
        if( CanAutoLoad( "CASEINFOSTATUS" ) )
          LoadByKey();
        
        return _processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
      }
      set
      {
        if( CanAutoLoad( "CASEINFOSTATUS" ) )
          LoadByKey();
        bool isPropChanged = false;
        if( _processStateCaseStatusCheckBaseData.CASEINFOSTATUS != value )
        {
          _processStateCaseStatusCheckBaseData.SetDirty( "CASEINFOSTATUS" );
          
          isPropChanged = true;
        }
        if( Component.IsEmptyValue( value ) )
        {
          _processStateCaseStatusCheckBaseData.SetNull( "CASEINFOSTATUS" );
          _processStateCaseStatusCheckBaseData.CASEINFOSTATUS = NullDefault.StringDefault;
        }
        else
        {
          _processStateCaseStatusCheckBaseData.SetNotNull( "CASEINFOSTATUS" );
          _processStateCaseStatusCheckBaseData.CASEINFOSTATUS = value;
        }
        if ( isPropChanged )
          InternalOnPropertyChanged("CASEINFOSTATUS", _processStateCaseStatusCheckBaseData.CASEINFOSTATUS);      
      }
    }


    /// <summary>
    /// Gets or sets the ProcessStateCaseStatusCheckKey value stored in the USEPROCSTATECHKCASEKEY column of the USEPROCSTATECHKCASE table.
    /// </summary>
    public virtual int ProcessStateCaseStatusCheckKey
    {
      get
      {

        return _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY;
      }
      set
      {
        bool isKeyChanged = false;
        bool isPropChanged = false;
        if( _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY != value )
        {
          _processStateCaseStatusCheckBaseData.SetDirty( "USEPROCSTATECHKCASEKEY" );
          isPropChanged = true;
          
          // Primary keys, reset our valid/load state
          IsValid = false;
          IsLoaded = false;
          isKeyChanged = true;
        }
        if( Component.IsEmptyValue( value ) )
        {
          _processStateCaseStatusCheckBaseData.SetNull( "USEPROCSTATECHKCASEKEY" );
          _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY = NullDefault.IntDefault;
        }
        else
        {
          _processStateCaseStatusCheckBaseData.SetNotNull( "USEPROCSTATECHKCASEKEY" );
          _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY = value;
        }
        if ( isKeyChanged )
        {
          NotifyParent();
      
        }
        if ( isPropChanged )
          InternalOnPropertyChanged("USEPROCSTATECHKCASEKEY", _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY);      }
    }


    /// <summary>
    /// Gets or sets the ProcessStateStatusCheckKey value stored in the APUSEPROCSTATECHKKEY column of the USEPROCSTATECHKCASE table.
    /// </summary>
    public virtual IProcessStateStatusCheck ProcessStateStatusCheckKey
    {
      get
      {
        if( CanAutoLoad( "APUSEPROCSTATECHKKEY" ) )
          LoadByKey();
        Result res = null;
        IComponent childValue = null;
        if (_processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY == NullDefault.IntDefault)
        {
          _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY = 1;
          _processStateCaseStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
        }
        res = GetChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheckKey", ref childValue, true);

        if( res[0].Code == (int) ResultCode.SuccessSetObject )
        {
          ((IProcessStateStatusCheckBase) (IProcessStateStatusCheck)childValue).ProcessStateStatusCheckKey = _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY;
        }
        else
        if( childValue != null )
        {				
          _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY = (( IProcessStateStatusCheckBase) (IProcessStateStatusCheck)childValue).ProcessStateStatusCheckKey;
          InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY);      }
  

        return (IProcessStateStatusCheck) childValue;
      }
      set
      {
        if( CanAutoLoad( "APUSEPROCSTATECHKKEY" ) )
          LoadByKey();
        bool isPropChanged = false;
        if( (value == null && _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY != NullDefault.IntDefault )
          || (value != null && _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY != ((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey ) )
        {
          _processStateCaseStatusCheckBaseData.SetDirty( "APUSEPROCSTATECHKKEY" );
          isPropChanged = true;
        }
        if( (value == null) || (((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey == 0) )
        {
          RemoveChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheckKey");
          _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY = 1;
        }
        else
        {
          SetChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheckKey", (IComponent)value);
          _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase) value).ProcessStateStatusCheckKey;
        }
        _processStateCaseStatusCheckBaseData.SetNotNull( "APUSEPROCSTATECHKKEY" );
        if ( isPropChanged )
          InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY);      }
    }


    /// <summary>
    /// Gets the base class system license
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        return "CDR Use";
      }
    }

    /// <summary>
    /// Gets the underlying data store for this component.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.InternalReadOnly )]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _processStateCaseStatusCheckBaseData;
      }
    }

    #endregion    
    #region Protected Methods

    protected override Result CheckAllRequired()
    {
      Result oRet = Result.Success;

      oRet = base.CheckAllRequired();
           
    	return oRet;
    }

		/// <summary>
		/// Checks that any child components which are set are in the database
		/// </summary>
		/// <returns>Result of the check, Result.Success if successful.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oRet = Result.Success, oTmp = Result.Success;
			
			oRet = base.CheckChildrenInDatabase();
			
      		if( ProcessStateStatusCheckKey != null )
      		{
				oTmp = ((IComponent)ProcessStateStatusCheckKey).CheckInDatabase();
				if( !oTmp.IsSuccess )
				{
					oRet = oRet.Add(new Result(7212000L, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidRecord", new string[] { "ProcessStateStatusCheckKey" } )));
					oRet = oRet.Add(oTmp);
				}
				else
				if(IsDirty( "APUSEPROCSTATECHKKEY") && !((IComponent)ProcessStateStatusCheckKey).IsEffective && ( ( IReadOnlyComponent )ProcessStateStatusCheckKey ).IsLoaded )
				{
					oRet = oRet.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString( "Component_ErrorNotEffective", new string[] { "ProcessStateStatusCheckKey" } )));
				}
				else
				{
				ProcessStateStatusCheckKey = ProcessStateStatusCheckKey;
				}
			}
			return oRet;
		}
        
    #endregion

    #region Public Methods

    /// <summary>
    /// Gets a data value.
    /// </summary>
    /// <param name="name">The name of the field to retrieve.</param>
    /// <returns>The value of the field.</returns>
    public override object GetDataValue( string name )
    {
      object ret = null;

      switch( name.ToUpper() )
      {
        case "ADDBY":
          if( CanAutoLoad( name ) )
            LoadByKey();

          ret = _processStateCaseStatusCheckBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if( CanAutoLoad( name ) )
            LoadByKey();

          ret = _processStateCaseStatusCheckBaseData.ADDDTTM;
          break;
        case "APUSEPROCSTATECHKKEY":
          if( CanAutoLoad( name ) )
            LoadByKey();

          ret = _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY;
          break;
        case "CASEINFOSTATUS":
          if( CanAutoLoad( name ) )
            LoadByKey();

          ret = _processStateCaseStatusCheckBaseData.CASEINFOSTATUS;
          break;
        case "MODBY":
          if( CanAutoLoad( name ) )
            LoadByKey();

          ret = _processStateCaseStatusCheckBaseData.MODBY;
          break;
        case "MODDTTM":
          if( CanAutoLoad( name ) )
            LoadByKey();

          ret = _processStateCaseStatusCheckBaseData.MODDTTM;
          break;
        case "USEPROCSTATECHKCASEKEY":
          ret = _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY;
          break;
        default:
          ret = base.GetDataValue(name);
          break;
      }
      return ret;
    }
    
    // Foreign key relationships

    public static Result GetFKRelationships( ref RelationPool oFKRelationships )
    {
      Result res = Result.Success;
      if( !oFKRelationships.ContainsKey( "FK_USEPROCSTATECHKCASE_STATE1" ) )
      {
        CRelation r = new CRelation();
        
        r.Name = "FK_USEPROCSTATECHKCASE_STATE";
        r.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKCASE";
        r.FromKey = "APUSEPROCSTATECHKKEY";
        r.ToProdFamAndTable = "CDR.Use.USEPROCSTATECHECK";
        r.ToKey = "APUSEPROCSTATECHKKEY";
        r.CommonID = "ProcessStateCaseStatusChecks";
        oFKRelationships.Add("FK_USEPROCSTATECHKCASE_STATE1", r);
      
      }
      return res;
    }
    

    public static Result GetSchemaTable( out SchemaTable oTable )
    {
      Result oRet = Result.Success;

      if ( m_SchemaTable == null )
      {
        lock( m_SchemaTableSync )
        {
          if ( m_SchemaTable == null )
          {
            oTable = new SchemaTable();
      
            oTable.Name = "USEPROCSTATECHKCASE";            
            oTable.Owner = "CDR_Use";
            oTable.CommonID = "ProcessStateCaseStatusCheck";
            oTable.ProductFamily = "CDR.Use";
            oTable.HasNullRec = false;
            oTable.Moniker = "Welririx.CDR.Use.ProcessStateCaseStatusCheck";
            oTable.TableType = TableType.Table;

            SchemaColumn oADDBYCol = new SchemaColumn();
            oADDBYCol.Name = "ADDBY";
            oADDBYCol.CommonID = "AddedBy";
            oADDBYCol.DataType = "V";
            oADDBYCol.ParentObject = oTable;
            oADDBYCol.Length = (Int16)30;
            oADDBYCol.UseSearchOrder = (Int16)0;
            oADDBYCol.ShowSearchOrder = (Int16)0;
            oADDBYCol.DefaultValue = "";
            oADDBYCol.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oADDBYCol);

            SchemaColumn oADDDTTMCol = new SchemaColumn();
            oADDDTTMCol.Name = "ADDDTTM";
            oADDDTTMCol.CommonID = "AddedDateTime";
            oADDDTTMCol.DataType = "T";
            oADDDTTMCol.ParentObject = oTable;
            oADDDTTMCol.Length = (Int16)0;
            oADDDTTMCol.UseSearchOrder = (Int16)0;
            oADDDTTMCol.ShowSearchOrder = (Int16)0;
            oADDDTTMCol.DefaultValue = "GETDATE()";
            oADDDTTMCol.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oADDDTTMCol);

            SchemaColumn oCASEINFOSTATUSCol = new SchemaColumn();
            oCASEINFOSTATUSCol.Name = "CASEINFOSTATUS";
            oCASEINFOSTATUSCol.CommonID = "CaseInfoStatus";
            oCASEINFOSTATUSCol.DataType = "V";
            oCASEINFOSTATUSCol.ParentObject = oTable;
            oCASEINFOSTATUSCol.Length = (Int16)10;
            oCASEINFOSTATUSCol.UseSearchOrder = (Int16)0;
            oCASEINFOSTATUSCol.ShowSearchOrder = (Int16)0;
            oCASEINFOSTATUSCol.DefaultValue = "";
            oCASEINFOSTATUSCol.HasCheckConstraint = false;
            oTable.Columns.Add("CASEINFOSTATUS", oCASEINFOSTATUSCol);

            SchemaColumn oMODBYCol = new SchemaColumn();
            oMODBYCol.Name = "MODBY";
            oMODBYCol.CommonID = "LastModifiedBy";
            oMODBYCol.DataType = "V";
            oMODBYCol.ParentObject = oTable;
            oMODBYCol.Length = (Int16)30;
            oMODBYCol.UseSearchOrder = (Int16)0;
            oMODBYCol.ShowSearchOrder = (Int16)0;
            oMODBYCol.DefaultValue = "";
            oMODBYCol.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oMODBYCol);

            SchemaColumn oMODDTTMCol = new SchemaColumn();
            oMODDTTMCol.Name = "MODDTTM";
            oMODDTTMCol.CommonID = "LastModifiedDateTime";
            oMODDTTMCol.DataType = "T";
            oMODDTTMCol.ParentObject = oTable;
            oMODDTTMCol.Length = (Int16)0;
            oMODDTTMCol.UseSearchOrder = (Int16)0;
            oMODDTTMCol.ShowSearchOrder = (Int16)0;
            oMODDTTMCol.DefaultValue = "";
            oMODDTTMCol.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oMODDTTMCol);

            SchemaColumn oUSEPROCSTATECHKCASEKEYCol = new SchemaColumn();
            oUSEPROCSTATECHKCASEKEYCol.Name = "USEPROCSTATECHKCASEKEY";
            oUSEPROCSTATECHKCASEKEYCol.CommonID = "ProcessStateCaseStatusCheckKey";
            oUSEPROCSTATECHKCASEKEYCol.DataType = "I";
            oUSEPROCSTATECHKCASEKEYCol.ParentObject = oTable;
            oUSEPROCSTATECHKCASEKEYCol.Length = (Int16)0;
            oUSEPROCSTATECHKCASEKEYCol.UseSearchOrder = (Int16)0;
            oUSEPROCSTATECHKCASEKEYCol.ShowSearchOrder = (Int16)0;
            oUSEPROCSTATECHKCASEKEYCol.DefaultValue = "";
            oUSEPROCSTATECHKCASEKEYCol.HasCheckConstraint = false;
            oUSEPROCSTATECHKCASEKEYCol.Key = "PRIMARY";
            oUSEPROCSTATECHKCASEKEYCol.RefTable = "ZEQ_USEPROCSTATECHKCASE";
            oTable.PrimaryKeyColl.Add("USEPROCSTATECHKCASEKEY");
            oTable.Columns.Add("USEPROCSTATECHKCASEKEY", oUSEPROCSTATECHKCASEKEYCol);

            SchemaColumn oAPUSEPROCSTATECHKKEYCol = new SchemaColumn();
            oAPUSEPROCSTATECHKKEYCol.Name = "APUSEPROCSTATECHKKEY";
            oAPUSEPROCSTATECHKKEYCol.CommonID = "ProcessStateStatusCheckKey";
            oAPUSEPROCSTATECHKKEYCol.DataType = "I";
            oAPUSEPROCSTATECHKKEYCol.ParentObject = oTable;
            oAPUSEPROCSTATECHKKEYCol.Length = (Int16)0;
            oAPUSEPROCSTATECHKKEYCol.UseSearchOrder = (Int16)0;
            oAPUSEPROCSTATECHKKEYCol.ShowSearchOrder = (Int16)0;
            oAPUSEPROCSTATECHKKEYCol.DefaultValue = "1";
            oAPUSEPROCSTATECHKKEYCol.HasCheckConstraint = false;
            oAPUSEPROCSTATECHKKEYCol.FKey = "CDR.Use.USEPROCSTATECHECK";
            oAPUSEPROCSTATECHKKEYCol.FKeyAsCommonID = "CDR.Use.ProcessStateStatusCheck";
            oAPUSEPROCSTATECHKKEYCol.FKeyColName = "APUSEPROCSTATECHKKEY";
            oTable.Columns.Add("APUSEPROCSTATECHKKEY", oAPUSEPROCSTATECHKKEYCol);
            
            m_SchemaTable = oTable;
          }
        }
      }

      oTable = m_SchemaTable;
    
      return oRet;
    }    

    public static string GetTableNameOfChildCollection( string sFKCommonID )
    {
      return null;
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result oRet = Result.Success;
      oTable = null;

      oRet = GetSchemaTable(out oTable);
      if ( oRet.IsSuccess )
        oRet = AppendParentClassColumnsToSchema(ref oTable);
      
      return oRet;
    }
    /// <summary>
    /// Sets a data value.
    /// </summary>
    /// <param name="name">The name of the field to set.</param>
    /// <param name="value">The value of the field.</param>
    /// <returns>Result of the set.  Result.Success if successful.</returns>
    public override Result SetDataValue( string name, object value )
    {
      Result oRet = Result.Success;

      switch ( name.ToUpper() )
      {
        case "ADDBY":
          if( CanAutoLoad( name ) )
            LoadByKey();

          if ( value is System.String )
          {
            if ( (System.String)value != _processStateCaseStatusCheckBaseData.ADDBY )
            {
              _processStateCaseStatusCheckBaseData.SetDirty( "ADDBY" );
              _processStateCaseStatusCheckBaseData.ADDBY = (System.String)value;
              InternalOnPropertyChanged("ADDBY", _processStateCaseStatusCheckBaseData.ADDBY);            }
            if( Component.IsEmptyValue( value ) )
              _processStateCaseStatusCheckBaseData.SetNull( "ADDBY");
            else
              _processStateCaseStatusCheckBaseData.SetNotNull( "ADDBY");
          }
          else
          {
            oRet = new Result(28011L, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ));
          }
          break;
        case "ADDDTTM":
          if( CanAutoLoad( name ) )
            LoadByKey();

          if ( value is System.DateTime )
          {
            if ( (System.DateTime)value != _processStateCaseStatusCheckBaseData.ADDDTTM )
            {
              _processStateCaseStatusCheckBaseData.SetDirty( "ADDDTTM" );
              _processStateCaseStatusCheckBaseData.ADDDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _processStateCaseStatusCheckBaseData.ADDDTTM);            }
            if( Component.IsEmptyValue( value ) )
              _processStateCaseStatusCheckBaseData.SetNull( "ADDDTTM");
            else
              _processStateCaseStatusCheckBaseData.SetNotNull( "ADDDTTM");
          }
          else
          {
            oRet = new Result(28011L, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ));
          }
          break;
        case "APUSEPROCSTATECHKKEY":
          if( CanAutoLoad( name ) )
            LoadByKey();

          if ( value is System.Int32 )
          {
            if ( (System.Int32)value != _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY )
            {
              _processStateCaseStatusCheckBaseData.SetDirty( "APUSEPROCSTATECHKKEY" );
              _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY = (System.Int32)value;
              InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY);            }
            if( Component.IsEmptyValue( value ) )
              _processStateCaseStatusCheckBaseData.SetNull( "APUSEPROCSTATECHKKEY");
            else
              _processStateCaseStatusCheckBaseData.SetNotNull( "APUSEPROCSTATECHKKEY");
          }
          else
          {
            oRet = new Result(28011L, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ));
          }
          break;
        case "CASEINFOSTATUS":
          if( CanAutoLoad( name ) )
            LoadByKey();

          if ( value is System.String )
          {
            if ( (System.String)value != _processStateCaseStatusCheckBaseData.CASEINFOSTATUS )
            {
              _processStateCaseStatusCheckBaseData.SetDirty( "CASEINFOSTATUS" );
              _processStateCaseStatusCheckBaseData.CASEINFOSTATUS = (System.String)value;
              InternalOnPropertyChanged("CASEINFOSTATUS", _processStateCaseStatusCheckBaseData.CASEINFOSTATUS);            }
            if( Component.IsEmptyValue( value ) )
              _processStateCaseStatusCheckBaseData.SetNull( "CASEINFOSTATUS");
            else
              _processStateCaseStatusCheckBaseData.SetNotNull( "CASEINFOSTATUS");
          }
          else
          {
            oRet = new Result(28011L, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ));
          }
          break;
        case "MODBY":
          if( CanAutoLoad( name ) )
            LoadByKey();

          if ( value is System.String )
          {
            if ( (System.String)value != _processStateCaseStatusCheckBaseData.MODBY )
            {
              _processStateCaseStatusCheckBaseData.SetDirty( "MODBY" );
              _processStateCaseStatusCheckBaseData.MODBY = (System.String)value;
              InternalOnPropertyChanged("MODBY", _processStateCaseStatusCheckBaseData.MODBY);            }
            if( Component.IsEmptyValue( value ) )
              _processStateCaseStatusCheckBaseData.SetNull( "MODBY");
            else
              _processStateCaseStatusCheckBaseData.SetNotNull( "MODBY");
          }
          else
          {
            oRet = new Result(28011L, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ));
          }
          break;
        case "MODDTTM":
          if( CanAutoLoad( name ) )
            LoadByKey();

          if ( value is System.DateTime )
          {
            if ( (System.DateTime)value != _processStateCaseStatusCheckBaseData.MODDTTM )
            {
              _processStateCaseStatusCheckBaseData.SetDirty( "MODDTTM" );
              _processStateCaseStatusCheckBaseData.MODDTTM = (System.DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _processStateCaseStatusCheckBaseData.MODDTTM);            }
            if( Component.IsEmptyValue( value ) )
              _processStateCaseStatusCheckBaseData.SetNull( "MODDTTM");
            else
              _processStateCaseStatusCheckBaseData.SetNotNull( "MODDTTM");
          }
          else
          {
            oRet = new Result(28011L, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ));
          }
          break;
        case "USEPROCSTATECHKCASEKEY":
          if ( value is System.Int32 )
          {
            if ( (System.Int32)value != _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY )
            {
              _processStateCaseStatusCheckBaseData.SetDirty( "USEPROCSTATECHKCASEKEY" );
              IsValid = false;
              IsLoaded = false;
              _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY = (System.Int32)value;
              NotifyParent();
              InternalOnPropertyChanged("USEPROCSTATECHKCASEKEY", _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY);            }
            if( Component.IsEmptyValue( value ) )
              _processStateCaseStatusCheckBaseData.SetNull( "USEPROCSTATECHKCASEKEY");
            else
              _processStateCaseStatusCheckBaseData.SetNotNull( "USEPROCSTATECHKCASEKEY");
          }
          else
          {
            oRet = new Result(28011L, ResultSeverity.Warning, LoadLocalString( "Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ));
          }
          break;
        default:
          oRet = base.SetDataValue(name, value);
          break;
      }

      return oRet;
    }

    /// <summary>
    /// Sets the table to its default values
    /// </summary>
    public override void SetDefaultValues()
    {
      _processStateCaseStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
      _processStateCaseStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _processStateCaseStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
      _processStateCaseStatusCheckBaseData.CASEINFOSTATUS = NullDefault.StringDefault;
      _processStateCaseStatusCheckBaseData.MODBY = NullDefault.StringDefault;
      _processStateCaseStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _processStateCaseStatusCheckBaseData.USEPROCSTATECHKCASEKEY = NullDefault.IntDefault;
      base.SetDefaultValues();
    }

    /// <summary>
    /// Data class for ProcessStateCaseStatusCheck
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Code Generator Rev 8.4.0.0","8.4.0.0")]
    public class ProcessStateCaseStatusCheckBaseData : ComponentData<ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData>
    {
      public string ADDBY;
      public DateTime ADDDTTM;
      public int APUSEPROCSTATECHKKEY;
      public string CASEINFOSTATUS;
      public string MODBY;
      public DateTime MODDTTM;
      public int USEPROCSTATECHKCASEKEY;

      public ProcessStateCaseStatusCheckBaseData() : base(7) {}

      public override int GetColumnIndex( string name )
      {
        int oRet = -1;

        switch ( name.ToUpper() )
        {
          case "ADDBY" :
            oRet = 0;
            break;
          case "ADDDTTM" :
            oRet = 1;
            break;
          case "APUSEPROCSTATECHKKEY" :
            oRet = 2;
            break;
          case "CASEINFOSTATUS" :
            oRet = 3;
            break;
          case "MODBY" :
            oRet = 4;
            break;
          case "MODDTTM" :
            oRet = 5;
            break;
          case "USEPROCSTATECHKCASEKEY" :
            oRet = 6;
            break;
          default :
            break;
        }

        return oRet;
      }

      /// <summary>
      /// Copies from one instance of this inner class into another. Use using caution.
      /// Useful for quick copying of large amounts of data.
      /// </summary>
      /// <param name="from">Instance of the inner class to copy data from.</param>
      /// <param name="to">Instance of the inner class to copy data to.</param>
      protected override void Copy(ProcessStateCaseStatusCheckBaseData from, ProcessStateCaseStatusCheckBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APUSEPROCSTATECHKKEY = from.APUSEPROCSTATECHKKEY;
        to.CASEINFOSTATUS = from.CASEINFOSTATUS;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        to.USEPROCSTATECHKCASEKEY = from.USEPROCSTATECHKCASEKEY;
      }
    }          

    #endregion
    
  }
}
