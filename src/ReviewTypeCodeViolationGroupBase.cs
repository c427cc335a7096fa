using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
   /// <summary>
   /// This file contains the base class that handles general functionality for ReviewTypeCodeViolationGroup.
   /// </summary>
   [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
   public abstract class ReviewTypeCodeViolationGroupBase : LinkComponent, IReviewTypeCodeViolationGroupBase
   {
      #region protected data

      /// <summary>
      /// Cached schema table definition.
      /// </summary>
      protected static SchemaTable m_SchemaTable;
		
      /// <summary>
      /// This is the storage place for all the REVIEWTYPECODEVIOLATIONGROUP data. It contains all the actual values of all the data fields.
      /// </summary>
      [GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
      public class ReviewTypeCodeViolationGroupBaseData : ComponentData<ReviewTypeCodeViolationGroupBaseData>
      {
         #region constructors

         /// <summary>
         /// Default constructor.
         /// </summary>
         public ReviewTypeCodeViolationGroupBaseData() : base(9)
         {
			
         }
			
         #endregion
			
         #region instance variables
			
         /// <summary>
         /// AddBy data.
         /// </summary>				
         public string ADDBY; /* default value: "" */	
			
         /// <summary>
         /// AddDateTime data.
         /// </summary>				
         public DateTime ADDDTTM; /* default value: GETDATE() */	
			
         /// <summary>
         /// ReviewType data.
         /// </summary>				
         public int APUSEREVIEWTYPEKEY; /* default value: 1 */	
			
         /// <summary>
         /// CodeViolationGroup data.
         /// </summary>				
         public string CODEVIOLGRP; /* default value: " " */	
			
         /// <summary>
         /// EffectiveDate data.
         /// </summary>				
         public DateTime EFFDATE; /* default value: "" */	
			
         /// <summary>
         /// ExpireDate data.
         /// </summary>				
         public DateTime EXPDATE; /* default value: "" */	
			
         /// <summary>
         /// ModBy data.
         /// </summary>				
         public string MODBY; /* default value: "" */	
			
         /// <summary>
         /// ModDateTime data.
         /// </summary>				
         public DateTime MODDTTM; /* default value: "" */	
			
         /// <summary>
         /// ReviewTypeCodeViolationGroupKey data.
         /// </summary>				
         public int USEREVTYPECODEVIOLGRPKEY; /* default value: "" */	
			
         #endregion

         #region methods

         /// <summary>
         /// Gets the column index based on the passed in column name.
         /// </summary>
         /// <param name="name">The name of the column to get the index for.</param>
         public override int GetColumnIndex(string name)
         {
            int iReturnValue = -1;
            switch (name.ToUpper())
            {    
            case "ADDBY" :
               iReturnValue = 0;
               break;	    
            case "ADDDTTM" :
               iReturnValue = 1;
               break;	    
            case "APUSEREVIEWTYPEKEY" :
               iReturnValue = 2;
               break;	    
            case "CODEVIOLGRP" :
               iReturnValue = 3;
               break;	    
            case "EFFDATE" :
               iReturnValue = 4;
               break;	    
            case "EXPDATE" :
               iReturnValue = 5;
               break;	    
            case "MODBY" :
               iReturnValue = 6;
               break;	    
            case "MODDTTM" :
               iReturnValue = 7;
               break;	    
            case "USEREVTYPECODEVIOLGRPKEY" :
               iReturnValue = 8;
               break;	    
            }
            return iReturnValue;
         }

         /// <summary>
         /// Copies internal details of the 'from' ReviewTypeCodeViolationGroupBaseData object to the 'to' ReviewTypeCodeViolationGroupBaseData object.
         /// </summary>
         /// <param name="from">The object to copy from.</param>
         /// <param name="to">The object to copy to.</param>
         protected override void Copy(ReviewTypeCodeViolationGroupBaseData from, ReviewTypeCodeViolationGroupBaseData to)
         {

            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APUSEREVIEWTYPEKEY = from.APUSEREVIEWTYPEKEY;
            to.CODEVIOLGRP = from.CODEVIOLGRP;
            to.EFFDATE = from.EFFDATE;
            to.EXPDATE = from.EXPDATE;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.USEREVTYPECODEVIOLGRPKEY = from.USEREVTYPECODEVIOLGRPKEY;
         }

				
         #endregion
			
      }
		
      /// <summary>
      /// This is the storage place for all the REVIEWTYPECODEVIOLATIONGROUP data. It contains all the actual values of all the data fields.
      /// </summary>
      private ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBaseData();
		
      #endregion

      #region constructors
		
      /// <summary>
      /// Standard constructor.
      /// </summary>
      public ReviewTypeCodeViolationGroupBase()
      {
         m_sTableName = "USEREVIEWTYPECODEVIOLGRP";		
         // set up keys and access columns
         KeyColumns.Add(new DBRef(m_sTableName, "USEREVTYPECODEVIOLGRPKEY"));
         IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
         IDColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWTYPEKEY"));
			
         SetDefaultValues();
      }

      /// <summary>
      /// Standard serialization constructor implementation.
      /// </summary>
      /// <param name="info">Serialization information.</param>
      /// <param name="context">STreaming context.</param>
      public ReviewTypeCodeViolationGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
      {   
         m_sTableName = "USEREVIEWTYPECODEVIOLGRP";	
         // set up keys and access columns
         KeyColumns.Add(new DBRef(m_sTableName, "USEREVTYPECODEVIOLGRPKEY"));
         IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
         IDColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWTYPEKEY"));
         SetDefaultValues();
      }	
		
      #endregion
		
      #region properties

      /// <summary>
      /// Concrete getter and setter for child component of type CodeViolationGroup.
      /// </summary>
      public virtual ICodeViolationGroup CodeViolationGroup
      {
         get
         {
            if (CanAutoLoad("CODEVIOLGRP"))
            {
               LoadByKey();
            }
				

            // Need to check if set to id or key and then get the component
            Result oResult = null;
            IComponent oValue = null;
            if (_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP == NullDefault.StringDefault)
            {
               _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
               _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
            }
            oResult = GetChild("Welririx.CDR.Use.CodeViolationGroup", "CodeViolationGroup", ref oValue, true);
            if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
            {
               ((IComponentCode) ((ICodeViolationGroup) oValue)).Code = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
            }
            else
            {
               if (oValue != null)
               {
                  _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode) ((ICodeViolationGroup) oValue)).Code;
                  InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
               }
            }
            return (ICodeViolationGroup) oValue;
         }
         set
         {
            if (CanAutoLoad("CODEVIOLGRP"))
            {
               LoadByKey();
            }			
				
            bool bTriggerEvent= false;
				
            if (value == null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != NullDefault.StringDefault || value != null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != ((IComponentCode) value).Code)
            {
               _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");				
               bTriggerEvent = true;
               IsValid = false;
               if (Component.IsEmptyValue(value))
               {
                  ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
               }
            }
				
            if (value == null || ((IComponentCode) value).Code == "")
            {
               RemoveChild("Welririx.CDR.Use.CodeViolationGroup", "CodeViolationGroup");
               _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
            }
            else
            {
               SetChild("Welririx.CDR.Use.CodeViolationGroup", "CodeViolationGroup", (IComponent) value);
               _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode) value).Code;
            }
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
            if (bTriggerEvent)
            {
               InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
            }
         }
      }

      /// <summary>
      /// EffectiveDate concrete getter and setter for data.
      /// </summary>
      public virtual  DateTime EffectiveDate
      {
         get
         {
            if (CanAutoLoad("EFFDATE"))
            {
               LoadByKey();
            }			
            return _reviewTypeCodeViolationGroupBaseData.EFFDATE;
         }
         set
         {
            if (CanAutoLoad("EFFDATE"))
            {
               LoadByKey();
            }
            bool bTriggerEvent= false;
            if (_reviewTypeCodeViolationGroupBaseData.EFFDATE != value)
            {
               _reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
               bTriggerEvent= true;
            }

            if (Component.IsEmptyValue(value))
            {
               _reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
               _reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            }
            else
            {
               _reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
               _reviewTypeCodeViolationGroupBaseData.EFFDATE = value;
            }

            if (bTriggerEvent)
            {
               InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
            }
         }
      }

      /// <summary>
      /// ExpireDate concrete getter and setter for data.
      /// </summary>
      public virtual  DateTime ExpireDate
      {
         get
         {
            if (CanAutoLoad("EXPDATE"))
            {
               LoadByKey();
            }			
            return _reviewTypeCodeViolationGroupBaseData.EXPDATE;
         }
         set
         {
            if (CanAutoLoad("EXPDATE"))
            {
               LoadByKey();
            }
            bool bTriggerEvent= false;
            if (_reviewTypeCodeViolationGroupBaseData.EXPDATE != value)
            {
               _reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
               bTriggerEvent= true;
            }

            if (Component.IsEmptyValue(value))
            {
               _reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
               _reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            }
            else
            {
               _reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
               _reviewTypeCodeViolationGroupBaseData.EXPDATE = value;
            }

            if (bTriggerEvent)
            {
               InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
            }
         }
      }

      /// <summary>
      /// Concrete getter and setter for child component of type ReviewType.
      /// </summary>
      public virtual IReviewType ReviewType
      {
         get
         {
            if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
            {
               LoadByKey();
            }
				

            // Need to check if set to id or key and then get the component
            Result oResult = null;
            IComponent oValue = null;
            if (_reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY == NullDefault.IntDefault)
            {
               _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = 1;
               _reviewTypeCodeViolationGroupBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
            }
            oResult = GetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ref oValue, true);
            if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
            {
               ((IReviewTypeBase) ((IReviewType) oValue)).ReviewTypeKey = _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY;
            }
            else
            {
               if (oValue != null)
               {
                  _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase) ((IReviewType) oValue)).ReviewTypeKey;
                  InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY);
               }
            }
            return (IReviewType) oValue;
         }
         set
         {
            if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
            {
               LoadByKey();
            }			
				
            bool bTriggerEvent= false;
				
            if (value == null && _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY != NullDefault.IntDefault || value != null && _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY != ((IReviewTypeBase) value).ReviewTypeKey)
            {
               _reviewTypeCodeViolationGroupBaseData.SetDirty("APUSEREVIEWTYPEKEY");				
               bTriggerEvent = true;
               IsValid = false;
               if (Component.IsEmptyValue(value))
               {
                  ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
               }
            }
				
            if (value == null || ((IReviewTypeBase) value).ReviewTypeKey == 0)
            {
               RemoveChild("Welririx.CDR.Use.ReviewType", "ReviewType");
               _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = 1;
            }
            else
            {
               SetChild("Welririx.CDR.Use.ReviewType", "ReviewType", (IComponent) value);
               _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase) value).ReviewTypeKey;
            }
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
            if (bTriggerEvent)
            {
               InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY);
            }
         }
      }

      /// <summary>
      /// ReviewTypeCodeViolationGroupKey concrete getter and setter for data.
      /// </summary>
      public virtual  int ReviewTypeCodeViolationGroupKey
      {
         get
         {
            return _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY;
         }
         set
         {
            bool bNotifyParent= false;
            bool bTriggerEvent= false;
            if (_reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY != value)
            {
               _reviewTypeCodeViolationGroupBaseData.SetDirty("USEREVTYPECODEVIOLGRPKEY");
               bTriggerEvent= true;
               IsValid = false;
               IsLoaded = false;
               bNotifyParent= true;
            }

            if (Component.IsEmptyValue(value))
            {
               _reviewTypeCodeViolationGroupBaseData.SetNull("USEREVTYPECODEVIOLGRPKEY");
               _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
            }
            else
            {
               _reviewTypeCodeViolationGroupBaseData.SetNotNull("USEREVTYPECODEVIOLGRPKEY");
               _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY = value;
            }
            if(bNotifyParent)
            {
               NotifyParent();
            }
            if (bTriggerEvent)
            {
               InternalOnPropertyChanged("USEREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY);
            }
         }
      }

      #endregion
		
      #region methods

      /// <summary>
      /// Returns true if the component is effective on the clients system date.
      /// </summary>
      public override bool IsEffective
      {
         get
         {
            if((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) &&
               (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date))
            {
               return true;
            }			
            return false;		
         }
      }

      /// <summary>
      /// The type of system the data it coded for
      /// </summary>
      public override string SystemLicense
      {
         get
         {
            return "CDR Use";
         }
      }

      /// <summary>
      /// This is the storage place for all the REVIEWTYPECODEVIOLATIONGROUP data.  
      /// It contains all the actual values of all the data fields.
      /// </summary>
      [ClientVisibility(ClientVisibility.VisibilityLevel.FOR_REEXECUTION)]
      public override IComponentData UnderlyingDataStore
      {
         get
         {
            return _reviewTypeCodeViolationGroupBaseData;
         }
      }
		
      /// <summary>
      /// Checks that all required fields have some values and that they are properly
      /// constrained for length etc., but does not make any database existance checks.
      /// </summary>
      /// <returns></returns>
      protected override Result CheckAllRequired()
      {
         Result oResult = Result.Success;
         oResult = base.CheckAllRequired();
         return oResult;
      }
      /// <summary>
      /// See Component.CheckChildrenInDatabase for details
      /// </summary>
      /// <returns>CheckspecificChildComponentInDB for each specific child</returns>
      protected override Result CheckChildrenInDatabase()
      {
         Result oResult = Result.Success;
         Result oChildResult = Result.Success;
         // Call the base class to check any child collections
         oResult = base.CheckChildrenInDatabase();
         // Check each child to see if its been set, then call a method to check the child (this can also recurse down the hierarchy via recursion)
         if (this.CodeViolationGroup != null)
         {
            oChildResult = ((IComponent) this.CodeViolationGroup).CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
               oResult = oResult.Add(new Result(4225001, ResultSeverity.SEVERE, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"CodeViolationGroup"})));
               oResult = oResult.Add(oChildResult);
            }
            else if (this.IsDirty("CODEVIOLGRP") && !((IComponent) this.CodeViolationGroup).IsEffective && ((IReadOnlyComponent) this.CodeViolationGroup).IsLoaded)
            {
               oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.SEVERE, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"CodeViolationGroup"})));
            }
            else
            {
               this.CodeViolationGroup = this.CodeViolationGroup;
            }
         }
         if (this.ReviewType != null)
         {
            oChildResult = ((IComponent) this.ReviewType).CheckInDatabase();
            if (!oChildResult.IsSuccess)
            {
               oResult = oResult.Add(new Result(4225000, ResultSeverity.SEVERE, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ReviewType"})));
               oResult = oResult.Add(oChildResult);
            }
            else if (this.IsDirty("APUSEREVIEWTYPEKEY") && !((IComponent) this.ReviewType).IsEffective && ((IReadOnlyComponent) this.ReviewType).IsLoaded)
            {
               oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.SEVERE, this.LoadLocalString("Component_ErrorNotEffective", new string[] {"ReviewType"})));
            }
            else
            {
               this.ReviewType = this.ReviewType;
            }
         }
         return oResult;
      }

      /// <summary>
      /// Gets the value of the passed in column name.
      /// </summary>
      /// <param name="name">The name of the column to get the value for.</param>
      public override object GetDataValue(string name)
      {
         object oReturn = null;
         switch (name.ToUpper())
         {
         case "ADDBY" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            oReturn = _reviewTypeCodeViolationGroupBaseData.ADDBY;
            break;
         case "ADDDTTM" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            oReturn = _reviewTypeCodeViolationGroupBaseData.ADDDTTM;
            break;
         case "APUSEREVIEWTYPEKEY" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            oReturn = _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY;
            break;
         case "CODEVIOLGRP" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            oReturn = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
            break;
         case "EFFDATE" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            oReturn = _reviewTypeCodeViolationGroupBaseData.EFFDATE;
            break;
         case "EXPDATE" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            oReturn = _reviewTypeCodeViolationGroupBaseData.EXPDATE;
            break;
         case "MODBY" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            oReturn = _reviewTypeCodeViolationGroupBaseData.MODBY;
            break;
         case "MODDTTM" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            oReturn = _reviewTypeCodeViolationGroupBaseData.MODDTTM;
            break;
         case "USEREVTYPECODEVIOLGRPKEY" : 
            oReturn = _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY;
            break;
         default : 
            oReturn = base.GetDataValue(name);
            break;
         }
         return oReturn;
      }
		
      /// <summary>
      /// This function creates the FKRelationships Columns for ReviewTypeCodeViolationGroupBase.
      /// </summary>
      /// <param name="oFKRelationships">Resource Pool that is within Schema Table</param>		
      /// <returns>Result</returns>
      public static Result GetFKRelationships(ref RelationPool oFKRelationships)
      {
         Result oResult = Result.Success;
            
         if (!oFKRelationships.ContainsKey("FK_USEREVGRP_CODE1"))
         {
            CRelation oCRelation = new CRelation();
            oCRelation.Name = "FK_USEREVGRP_CODE";
            oCRelation.FromProdFamAndTable = "CDR.Use.USEREVIEWTYPECODEVIOLGRP";
            oCRelation.FromKey = "CODEVIOLGRP";
            oCRelation.ToProdFamAndTable = "CDR.Use.USECODEVIOLGROUP";
            oCRelation.ToKey = "CODE";
            oCRelation.CommonID = "ReviewTypeCodeViolationGroupCodes";
            oFKRelationships.Add("FK_USEREVGRP_CODE1", oCRelation);
         }
         if (!oFKRelationships.ContainsKey("FK_USEREVGRP_REVIEWTYPEKEY1"))
         {
            CRelation oCRelation = new CRelation();
            oCRelation.Name = "FK_USEREVGRP_REVIEWTYPEKEY";
            oCRelation.FromProdFamAndTable = "CDR.Use.USEREVIEWTYPECODEVIOLGRP";
            oCRelation.FromKey = "APUSEREVIEWTYPEKEY";
            oCRelation.ToProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
            oCRelation.ToKey = "APUSEREVIEWTYPEKEY";
            oCRelation.CommonID = "FK_VIEWTYPECODEVIOLGRP_10523";
            oFKRelationships.Add("FK_USEREVGRP_REVIEWTYPEKEY1", oCRelation);
         }
         return oResult;
      }

      /// <summary>
      /// This function creates the Column list for table ReviewTypeCodeViolationGroupBase.
      /// </summary>
      /// <param name="oTable">retrieved table with columns.</param>		
      /// <returns>Result</returns>
      public static Result GetSchemaTable(out SchemaTable oTable)
      {
         Result oResult = Result.Success;         
         if(m_SchemaTable == null)
         {
            lock(m_SchemaTableSync)
            {
               if (m_SchemaTable == null)
               {
                  oTable = new SchemaTable();
                  oTable.Name = "USEREVIEWTYPECODEVIOLGRP";
                  oTable.Owner = "CDR_Use";
                  oTable.CommonID = "ReviewTypeCodeViolationGroup";
                  oTable.ProductFamily = "CDR.Use";
                  oTable.HasNullRec = true;
                  oTable.Moniker = "Welririx.CDR.Use.ReviewTypeCodeViolationGroup";
                  oTable.TableType = TableType.REFERENCE;

                  SchemaColumn oADDBY = new SchemaColumn();
                  oADDBY.Name = "ADDBY";
                  oADDBY.CommonID = "AddedBy";
                  oADDBY.DataType = "V";
                  oADDBY.ParentObject = oTable;
                  oADDBY.Length = 30;
                  oADDBY.UseSearchOrder = 0;
                  oADDBY.ShowSearchOrder = 0;
                  oADDBY.DefaultValue = "";
                  oADDBY.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDBY", oADDBY);
                  SchemaColumn oADDDTTM = new SchemaColumn();
                  oADDDTTM.Name = "ADDDTTM";
                  oADDDTTM.CommonID = "AddedDateTime";
                  oADDDTTM.DataType = "T";
                  oADDDTTM.ParentObject = oTable;
                  oADDDTTM.Length = 0;
                  oADDDTTM.UseSearchOrder = 0;
                  oADDDTTM.ShowSearchOrder = 0;
                  oADDDTTM.DefaultValue = "GETDATE()";
                  oADDDTTM.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDDTTM", oADDDTTM);
                  SchemaColumn oCODEVIOLGRP = new SchemaColumn();
                  oCODEVIOLGRP.Name = "CODEVIOLGRP";
                  oCODEVIOLGRP.CommonID = "CodeViolationGroup";
                  oCODEVIOLGRP.DataType = "V";
                  oCODEVIOLGRP.ParentObject = oTable;
                  oCODEVIOLGRP.Length = 30;
                  oCODEVIOLGRP.UseSearchOrder = 0;
                  oCODEVIOLGRP.ShowSearchOrder = 0;
                  oCODEVIOLGRP.DefaultValue = " ";
                  oCODEVIOLGRP.HasCheckConstraint = false;
                  oCODEVIOLGRP.FKey = "CDR.Use.USECODEVIOLGROUP";
                  oCODEVIOLGRP.FKeyAsCommonID = "CDR.Use.CodeViolationGroup";
                  oCODEVIOLGRP.FKeyColName = "CODE";
                  oCODEVIOLGRP.Key = "UNIQUE";
                  oTable.UniqueConstraintColl.Add("CodeViolationGroup");
                  oTable.Columns.Add("CODEVIOLGRP", oCODEVIOLGRP);
                  SchemaColumn oEFFDATE = new SchemaColumn();
                  oEFFDATE.Name = "EFFDATE";
                  oEFFDATE.CommonID = "EffectiveDate";
                  oEFFDATE.DataType = "T";
                  oEFFDATE.ParentObject = oTable;
                  oEFFDATE.Length = 0;
                  oEFFDATE.UseSearchOrder = 0;
                  oEFFDATE.ShowSearchOrder = 0;
                  oEFFDATE.DefaultValue = "";
                  oEFFDATE.HasCheckConstraint = false;
                  oTable.Columns.Add("EFFDATE", oEFFDATE);
                  SchemaColumn oEXPDATE = new SchemaColumn();
                  oEXPDATE.Name = "EXPDATE";
                  oEXPDATE.CommonID = "ExpireDate";
                  oEXPDATE.DataType = "T";
                  oEXPDATE.ParentObject = oTable;
                  oEXPDATE.Length = 0;
                  oEXPDATE.UseSearchOrder = 0;
                  oEXPDATE.ShowSearchOrder = 0;
                  oEXPDATE.DefaultValue = "";
                  oEXPDATE.HasCheckConstraint = false;
                  oTable.Columns.Add("EXPDATE", oEXPDATE);
                  SchemaColumn oMODBY = new SchemaColumn();
                  oMODBY.Name = "MODBY";
                  oMODBY.CommonID = "LastModifiedBy";
                  oMODBY.DataType = "V";
                  oMODBY.ParentObject = oTable;
                  oMODBY.Length = 30;
                  oMODBY.UseSearchOrder = 0;
                  oMODBY.ShowSearchOrder = 0;
                  oMODBY.DefaultValue = "";
                  oMODBY.HasCheckConstraint = false;
                  oTable.Columns.Add("MODBY", oMODBY);
                  SchemaColumn oMODDTTM = new SchemaColumn();
                  oMODDTTM.Name = "MODDTTM";
                  oMODDTTM.CommonID = "LastModifiedDateTime";
                  oMODDTTM.DataType = "T";
                  oMODDTTM.ParentObject = oTable;
                  oMODDTTM.Length = 0;
                  oMODDTTM.UseSearchOrder = 0;
                  oMODDTTM.ShowSearchOrder = 0;
                  oMODDTTM.DefaultValue = "";
                  oMODDTTM.HasCheckConstraint = false;
                  oTable.Columns.Add("MODDTTM", oMODDTTM);
                  SchemaColumn oAPUSEREVIEWTYPEKEY = new SchemaColumn();
                  oAPUSEREVIEWTYPEKEY.Name = "APUSEREVIEWTYPEKEY";
                  oAPUSEREVIEWTYPEKEY.CommonID = "ReviewType";
                  oAPUSEREVIEWTYPEKEY.DataType = "I";
                  oAPUSEREVIEWTYPEKEY.ParentObject = oTable;
                  oAPUSEREVIEWTYPEKEY.Length = 0;
                  oAPUSEREVIEWTYPEKEY.UseSearchOrder = 0;
                  oAPUSEREVIEWTYPEKEY.ShowSearchOrder = 0;
                  oAPUSEREVIEWTYPEKEY.DefaultValue = "1";
                  oAPUSEREVIEWTYPEKEY.HasCheckConstraint = false;
                  oAPUSEREVIEWTYPEKEY.FKey = "CDR.Use.USEREVIEWTYPE";
                  oAPUSEREVIEWTYPEKEY.FKeyAsCommonID = "CDR.Use.ReviewType";
                  oAPUSEREVIEWTYPEKEY.FKeyColName = "APUSEREVIEWTYPEKEY";
                  oAPUSEREVIEWTYPEKEY.Key = "UNIQUE";
                  oTable.UniqueConstraintColl.Add("ReviewType");
                  oTable.Columns.Add("APUSEREVIEWTYPEKEY", oAPUSEREVIEWTYPEKEY);
                  SchemaColumn oUSEREVTYPECODEVIOLGRPKEY = new SchemaColumn();
                  oUSEREVTYPECODEVIOLGRPKEY.Name = "USEREVTYPECODEVIOLGRPKEY";
                  oUSEREVTYPECODEVIOLGRPKEY.CommonID = "ReviewTypeCodeViolationGroupKey";
                  oUSEREVTYPECODEVIOLGRPKEY.DataType = "I";
                  oUSEREVTYPECODEVIOLGRPKEY.ParentObject = oTable;
                  oUSEREVTYPECODEVIOLGRPKEY.Length = 0;
                  oUSEREVTYPECODEVIOLGRPKEY.UseSearchOrder = 0;
                  oUSEREVTYPECODEVIOLGRPKEY.ShowSearchOrder = 0;
                  oUSEREVTYPECODEVIOLGRPKEY.DefaultValue = "";
                  oUSEREVTYPECODEVIOLGRPKEY.HasCheckConstraint = false;
                  oUSEREVTYPECODEVIOLGRPKEY.Key = "PRIMARY";
                  oUSEREVTYPECODEVIOLGRPKEY.RefTable = "ZEQ_USEREVIEWTYPECODEVIOLGRP";
                  oTable.PrimaryKeyColl.Add("USEREVTYPECODEVIOLGRPKEY");
                  oTable.Columns.Add("USEREVTYPECODEVIOLGRPKEY", oUSEREVTYPECODEVIOLGRPKEY);
                  m_SchemaTable = oTable;
               }
            }
         }
         oTable = m_SchemaTable;
         return oResult;
      }      
      
      /// <summary>
      /// This function returns what the table name for the collection is based on the FKeyAsCommonId.
      /// If there is no table name, the string returned is null.
      /// </summary>
      public static string GetTableNameOfChildCollection(string sFKCommonID)
      {
         return null;
      }

      /// <summary>
      /// Gets the schematable definition for this component and concatenate the table
      /// columns with the parent class column information.
      /// </summary>
      /// <param name="oTable">The SchemaTable structure.</param>		
      /// <returns>Success if table is defined else Failure.</returns>
      protected override Result GetTheSchemaTable(out SchemaTable oTable)
      {
         Result oResult = Result.Success;
         oTable =  null;        
         oResult = GetSchemaTable(out oTable);
         if (oResult.IsSuccess != false)
         {
            oResult = AppendParentClassColumnsToSchema(ref oTable);
         }
         return oResult;
      }

      /// <summary>
      /// Sets the value of the passed in column name.
      /// </summary>
      /// <param name="name">The name of the column to set the value for.</param>
      /// <param name="value">The new value of the column.</param>
      public override Result SetDataValue(string name, object value)
      {
         Result oResult = Result.Success;
         switch (name.ToUpper())
         {
         case "ADDBY" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            if (value is string)
            {
               if ((string) value != _reviewTypeCodeViolationGroupBaseData.ADDBY)
               {
                  _reviewTypeCodeViolationGroupBaseData.SetDirty("ADDBY");                  
                  _reviewTypeCodeViolationGroupBaseData.ADDBY = (string) value;
                  InternalOnPropertyChanged("ADDBY", _reviewTypeCodeViolationGroupBaseData.ADDBY);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNull("ADDBY");
               }
               else
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
               }
            }
            else
            {
               oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
            }
            break;
         case "ADDDTTM" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            if (value is DateTime)
            {
               if ((DateTime) value != _reviewTypeCodeViolationGroupBaseData.ADDDTTM)
               {
                  _reviewTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");                  
                  _reviewTypeCodeViolationGroupBaseData.ADDDTTM = (DateTime) value;
                  InternalOnPropertyChanged("ADDDTTM", _reviewTypeCodeViolationGroupBaseData.ADDDTTM);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
               }
               else
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
               }
            }
            else
            {
               oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
         case "APUSEREVIEWTYPEKEY" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            if (value is int)
            {
               if ((int) value != _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY)
               {
                  _reviewTypeCodeViolationGroupBaseData.SetDirty("APUSEREVIEWTYPEKEY");
                  IsValid = false;                  
                  _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = (int) value;
                  InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY);
                  if (Component.IsEmptyValue(value))
                  {
                     SetDataValue("USEREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
                  }
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNull("APUSEREVIEWTYPEKEY");
               }
               else
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
               }
            }
            else
            {
               oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
            }
            break;
         case "CODEVIOLGRP" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            if (value is string)
            {
               if ((string) value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
               {
                  _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
                  IsValid = false;                  
                  _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string) value;
                  InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
                  if (Component.IsEmptyValue(value))
                  {
                     SetDataValue("USEREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
                  }
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
               }
               else
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
               }
            }
            else
            {
               oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
            }
            break;
         case "EFFDATE" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            if (value is DateTime)
            {
               if ((DateTime) value != _reviewTypeCodeViolationGroupBaseData.EFFDATE)
               {
                  _reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");                  
                  _reviewTypeCodeViolationGroupBaseData.EFFDATE = (DateTime) value;
                  InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
               }
               else
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
               }
            }
            else
            {
               oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
         case "EXPDATE" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            if (value is DateTime)
            {
               if ((DateTime) value != _reviewTypeCodeViolationGroupBaseData.EXPDATE)
               {
                  _reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");                  
                  _reviewTypeCodeViolationGroupBaseData.EXPDATE = (DateTime) value;
                  InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
               }
               else
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
               }
            }
            else
            {
               oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
         case "MODBY" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            if (value is string)
            {
               if ((string) value != _reviewTypeCodeViolationGroupBaseData.MODBY)
               {
                  _reviewTypeCodeViolationGroupBaseData.SetDirty("MODBY");                  
                  _reviewTypeCodeViolationGroupBaseData.MODBY = (string) value;
                  InternalOnPropertyChanged("MODBY", _reviewTypeCodeViolationGroupBaseData.MODBY);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNull("MODBY");
               }
               else
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
               }
            }
            else
            {
               oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
            }
            break;
         case "MODDTTM" : 
            if (CanAutoLoad(name))
            {
               LoadByKey();
            }
            if (value is DateTime)
            {
               if ((DateTime) value != _reviewTypeCodeViolationGroupBaseData.MODDTTM)
               {
                  _reviewTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");                  
                  _reviewTypeCodeViolationGroupBaseData.MODDTTM = (DateTime) value;
                  InternalOnPropertyChanged("MODDTTM", _reviewTypeCodeViolationGroupBaseData.MODDTTM);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
               }
               else
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
               }
            }
            else
            {
               oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
            }
            break;
         case "USEREVTYPECODEVIOLGRPKEY" : 
            if (value is int)
            {
               if ((int) value != _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY)
               {
                  _reviewTypeCodeViolationGroupBaseData.SetDirty("USEREVTYPECODEVIOLGRPKEY");
                  IsValid = false;
                  IsLoaded = false;                  
                  _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY = (int) value;
                  NotifyParent();
                  InternalOnPropertyChanged("USEREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY);
               }
               if (Component.IsEmptyValue(value))
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNull("USEREVTYPECODEVIOLGRPKEY");
               }
               else
               {
                  _reviewTypeCodeViolationGroupBaseData.SetNotNull("USEREVTYPECODEVIOLGRPKEY");
               }
            }
            else
            {
               oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
            }
            break;
         default : 
            oResult = base.SetDataValue(name, value);
            break;
         }
         return oResult;
      }
		
      /// <summary>
      /// Set up the default values for any relevant fields.
      /// </summary>
      public override void SetDefaultValues()
      {
         _reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
         _reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
         _reviewTypeCodeViolationGroupBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
         _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
         _reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
         _reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
         _reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
         _reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
         _reviewTypeCodeViolationGroupBaseData.USEREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
         base.SetDefaultValues();
      }

      #endregion
      
      private static object m_SchemaTableSync = new object();     
   }
}
