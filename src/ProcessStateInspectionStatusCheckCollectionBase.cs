using System;
using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.CDR;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
   /// <summary>
   /// Auto generated component collection class.
   /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateInspectionStatusCheckCollectionBase : Welririx.Core.Business.ComponentCollection, IProcessStateInspectionStatusCheckCollectionBase
	{ 
      #region Auto generated member variables
      ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData = new ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData();
      #endregion

      #region Constructors
      public ProcessStateInspectionStatusCheckCollectionBase()
		   : base()
      {
		   m_sTableName = "USEPROCSTATECHKINSP";

		   KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "APUSEPROCSTATECHKINSPKEY"));
		   ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
		   this.SetDefaultValues();
      }

      public ProcessStateInspectionStatusCheckCollectionBase( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		   : base( info, context )
      {
		   m_sTableName = "USEPROCSTATECHKINSP";

		   KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "APUSEPROCSTATECHKINSPKEY"));
		   ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
		   this.SetDefaultValues();
      }
      #endregion
      #region Public Methods
      /// <exclude />
      protected override string ChildMoniker
      {
          get { return "Welririx.CDR.Use.ProcessStateInspectionStatusCheck"; }
      }
      
      
	public virtual string InspectionResult
	{ 
		get
		{
			if (this.CanAutoLoad("RESULT"))
			{
				this.LoadByKey();
			}


			return _processStateInspectionStatusCheckBaseData.RESULT;
		}
      	set
		{ 
			if (this.CanAutoLoad("RESULT"))
			{
				this.LoadByKey();
			}
  
			bool bSet = false;

			if (! (_processStateInspectionStatusCheckBaseData.RESULT == value) )
			{
				_processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
				bSet = true;
			}
		    if ( Component.IsEmptyValue( value ) )
		    {
				_processStateInspectionStatusCheckBaseData.SetNull("RESULT");
				_processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault ;
			}
			else
			{
				_processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
				_processStateInspectionStatusCheckBaseData.RESULT = value;
			}
			if (bSet)
			{
			  this.InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);
			}
		}
	}
      
      
	public virtual int InspectionType
	{ 
		get
		{
			if (this.CanAutoLoad("APUSEINSPTYPEKEY"))
			{
				this.LoadByKey();
			}


			return _processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY;
		}
      	set
		{ 
			if (this.CanAutoLoad("APUSEINSPTYPEKEY"))
			{
				this.LoadByKey();
			}
  
			bool bSet = false;

			if (! (_processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY == value) )
			{
				_processStateInspectionStatusCheckBaseData.SetDirty("APUSEINSPTYPEKEY");
				bSet = true;
			}
		    if ( Component.IsEmptyValue( value ) )
		    {
				_processStateInspectionStatusCheckBaseData.SetNull("APUSEINSPTYPEKEY");
				_processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault ;
			}
			else
			{
				_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEINSPTYPEKEY");
				_processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = value;
			}
			if (bSet)
			{
			  this.InternalOnPropertyChanged("APUSEINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY);
			}
		}
	}
      
           
      /// <summary>
      /// Primary key.
      /// Set will mark Loaded and Validated as False
      /// </summary>
	public virtual int ProcessStateInspectionStatusCheckKey
	{ 

		get
		{
			return _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY;
		}
      	set
		{ 
			bool bNotifyParent = false;			
			bool bSet = false;

			if (! (_processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY == value) )
			{
				_processStateInspectionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKINSPKEY");
				bSet = true;
				this.IsValid = false;
				this.IsLoaded = false;
				bNotifyParent = true;
			}
			if ( Component.IsEmptyValue( value ) )
			{
				_processStateInspectionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKINSPKEY");
				_processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY = NullDefault.IntDefault ;
			}
			else
			{
				_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKINSPKEY");
				_processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY = value;
			}
			if ( bNotifyParent )
			{
				this.NotifyParent();
			}
			if (bSet)
			{
			  this.InternalOnPropertyChanged("APUSEPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY);
			}
		}
	}
      
      
	public virtual int ProcessStateStatusCheck
	{ 
		get
		{
			if (this.CanAutoLoad("APUSEPROCSTATECHKKEY"))
			{
				this.LoadByKey();
			}


			return _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY;
		}
      	set
		{ 
			if (this.CanAutoLoad("APUSEPROCSTATECHKKEY"))
			{
				this.LoadByKey();
			}
  
			bool bSet = false;

			if (! (_processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY == value) )
			{
				_processStateInspectionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
				bSet = true;
			}
		    if ( Component.IsEmptyValue( value ) )
		    {
				_processStateInspectionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
				_processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault ;
			}
			else
			{
				_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
				_processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = value;
			}
			if (bSet)
			{
			  this.InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY);
			}
		}
	}

      /// <exclude />
      public override string SystemLicense
      {
          get { return "CDR Use"; }
      }

      /// <exclude />
      [ClientVisibility(ClientVisibility.VisibilityLevel.TempPublic)]
      public override IComponentData UnderlyingDataStore
      {
          get
          {
              return _processStateInspectionStatusCheckBaseData;
          }
      }
      
      /// <exclude />
      public override object GetDataValue(string name)
      {
         object objectValue = null;

         switch(name.ToUpper())
		   {
             case "APUSEINSPTYPEKEY":
            {
            if (this.CanAutoLoad(name))
			   {
				   this.LoadByKey();
			   }


			   objectValue = _processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY;
               break;
            }
             case "APUSEPROCSTATECHKINSPKEY":
            {
			   objectValue = _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY;
			   break;
            }
             case "APUSEPROCSTATECHKKEY":
            {
            if (this.CanAutoLoad(name))
			   {
				   this.LoadByKey();
			   }


			   objectValue = _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY;
               break;
            }
             case "RESULT":
            {
            if (this.CanAutoLoad(name))
			   {
				   this.LoadByKey();
			   }


			   objectValue = _processStateInspectionStatusCheckBaseData.RESULT;
               break;
            }
            default:
            {
               objectValue = base.GetDataValue(name);
               break;
            }
         }
         return objectValue;
      }

      #region Get Schema
      /// <summary>
      /// The method which returns the SchemaTable for this component collection.
      /// </summary>
      public static Result GetSchemaTable( out SchemaTable oTable )
      {
      return ProcessStateInspectionStatusCheckBase.GetSchemaTable( out oTable );
      }

      /// <summary>
      /// The method that is called by the client.  It will use the static method GetSchemaTable() that 
      /// is implemented by sub classes as part of the data portal to return the SchemaTable to the client.
      /// </summary>
      protected override Result GetTheSchemaTable( out SchemaTable oTable )
      {
         oTable = null;
         return ProcessStateInspectionStatusCheckBase.GetSchemaTable( out oTable );
      }
      #endregion

      /// <exclude />
      public override Result SetDataValue(string name, object value)
      {
         Result result = Result.Success;
         
         switch(name.ToUpper())
		   {
             case "APUSEINSPTYPEKEY":
            {
            if (this.CanAutoLoad(name))
			   {
				   this.LoadByKey();
			   }


			   if (value is int)
			   {
			      if((int)value != _processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY)
			      {
				     _processStateInspectionStatusCheckBaseData.SetDirty("APUSEINSPTYPEKEY");
				     _processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = (int)value;
				     InternalOnPropertyChanged("APUSEINSPTYPEKEY", _processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY);

			      }
			      if (Component.IsEmptyValue(value))
			      {
			         _processStateInspectionStatusCheckBaseData.SetNull("APUSEINSPTYPEKEY");
			      }
			      else
			      {
			         _processStateInspectionStatusCheckBaseData.SetNotNull("APUSEINSPTYPEKEY");
			      }
			   }
			   else
			   {
               result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ));
			   }
               break;
            }
             case "APUSEPROCSTATECHKINSPKEY":
            {
			   if (value is int)
			   {
			      if((int)value != _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY)
			      {
				     _processStateInspectionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKINSPKEY");
				     this.IsValid = false;
				     this.IsLoaded = false;
				     _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY = (int)value;
				     NotifyParent();
				     InternalOnPropertyChanged("APUSEPROCSTATECHKINSPKEY", _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY);

			      }
			      if (Component.IsEmptyValue(value))
			      {
			         _processStateInspectionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKINSPKEY");
			      }
			      else
			      {
			         _processStateInspectionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKINSPKEY");
			      }
			   }
			   else
			   {
               result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ));
			   }
			   break;
            }
             case "APUSEPROCSTATECHKKEY":
            {
            if (this.CanAutoLoad(name))
			   {
				   this.LoadByKey();
			   }


			   if (value is int)
			   {
			      if((int)value != _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY)
			      {
				     _processStateInspectionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
				     _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = (int)value;
				     InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY);

			      }
			      if (Component.IsEmptyValue(value))
			      {
			         _processStateInspectionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
			      }
			      else
			      {
			         _processStateInspectionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
			      }
			   }
			   else
			   {
               result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value) ));
			   }
               break;
            }
             case "RESULT":
            {
            if (this.CanAutoLoad(name))
			   {
				   this.LoadByKey();
			   }


			   if (value is string)
			   {
			      if((string)value != _processStateInspectionStatusCheckBaseData.RESULT)
			      {
				     _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
				     _processStateInspectionStatusCheckBaseData.RESULT = (string)value;
				     InternalOnPropertyChanged("RESULT", _processStateInspectionStatusCheckBaseData.RESULT);

			      }
			      if (Component.IsEmptyValue(value))
			      {
			         _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
			      }
			      else
			      {
			         _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
			      }
			   }
			   else
			   {
               result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value) ));
			   }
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
	  public override void SetDefaultValues()
	  {
		 _processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
		 _processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		 _processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
		 _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY = NullDefault.IntDefault;
		 _processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
		 _processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
		 _processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
		 _processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
		 base.SetDefaultValues();
	  }
      #endregion
   }
}
