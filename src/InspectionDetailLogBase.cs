/*
 * Holds one row of the USEINSPDETAILLOG table as a business component, keeping its eight column
 * values in a nested data object and exposing them through typed properties and through the
 * name-based GetDataValue and SetDataValue. Reads and writes first check CanAutoLoad and call
 * LoadByKey, so the row is fetched lazily by its USEINSPDETAILLOGKEY key. Writes mark a column
 * dirty, set its null flag and raise property-changed events only when the value differs. The
 * APUSEINSPDTLKEY column links the row to a parent InspectionDetail component, and the
 * InspectionDetail property keeps that child and the stored key equal. A static, lazily built
 * SchemaTable and a foreign-key relation describe the table to the data layer.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.Use
{
	///<summary>
	///The InspectionDetailLogBase class.
	///</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionDetailLogBase : Welririx.Core.Business.Component, Welririx.CDR.Use.IInspectionDetailLogBase, Welririx.Core.Business.ITransactable
	{
	   /// <summary>
	   /// Shared by every instance; GetSchemaTable builds it once and reuses it afterwards.
	   /// </summary>
	   protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
      public class InspectionDetailLogBaseData : Welririx.Core.Business.ComponentData<InspectionDetailLogBaseData>
      {

      public System.String ADDBY;

      public System.DateTime ADDDTTM;

      public System.Int32 APUSEINSPDTLKEY;

      public System.String DTLMODBY;

      public System.DateTime DTLMODDTTM;

      public System.String MODBY;

      public System.DateTime MODDTTM;

      public System.Int32 USEINSPDETAILLOGKEY;

   	  /// <summary>
   	  /// The 8 passed to the base equals the number of column fields and is one more than the
   	  /// highest index GetColumnIndex returns.
   	  /// </summary>
   	  public InspectionDetailLogBaseData() : base(8) {}

	 
	   /// <summary>
	   /// Maps a column name to its slot without regard to case, because the name is upper-cased
	   /// first; for example "moddttm" becomes "MODDTTM" and yields 6. The indexes follow the field
	   /// declaration order, and any unknown name yields -1.
	   /// </summary>
	   public override Int32 GetColumnIndex(String name)
          {
              int index = -1;
              switch (name.ToUpper())
              {
                 case "ADDBY":
                     index = 0;
                     break;

                 case "ADDDTTM":
                     index = 1;
                     break;

                 case "APUSEINSPDTLKEY":
                     index = 2;
                     break;

                 case "DTLMODBY":
                     index = 3;
                     break;

                 case "DTLMODDTTM":
                     index = 4;
                     break;

                 case "MODBY":
                     index = 5;
                     break;

                 case "MODDTTM":
                     index = 6;
                     break;

                 case "USEINSPDETAILLOGKEY":
                     index = 7;
                     break;
              }

              return index;
          }

	
	    /// <summary>
	    /// Copies all eight column values field by field; a new column also has to be added here,
	    /// in GetColumnIndex, in SetDefaultValues and in both data-value switches, or copying drops
	    /// it.
	    /// </summary>
	    protected override void Copy(InspectionDetailLogBaseData from, InspectionDetailLogBaseData to) { to.ADDBY = from.ADDBY;

      to.ADDDTTM = from.ADDDTTM;

      to.APUSEINSPDTLKEY = from.APUSEINSPDTLKEY;

      to.DTLMODBY = from.DTLMODBY;

      to.DTLMODDTTM = from.DTLMODDTTM;

      to.MODBY = from.MODBY;

      to.MODDTTM = from.MODDTTM;

      to.USEINSPDETAILLOGKEY = from.USEINSPDETAILLOGKEY; }
      }

      /// <summary>
      /// Each component owns its own data object, which UnderlyingDataStore hands out.
      /// </summary>
      private InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBaseData();

      /// <summary>
      /// Lock object that guards the one-time build of m_SchemaTable.
      /// </summary>
      private static object m_SchemaTableSync = new Object();
      /// <summary>
      /// Binds the component to its table, registers USEINSPDETAILLOGKEY as the key column, links
      /// APUSEINSPDTLKEY to the parent USEINSPDETAIL table and resets every column to its null
      /// default.
      /// </summary>
      public InspectionDetailLogBase() 
      {
            m_sTableName = "USEINSPDETAILLOG";
            this.KeyColumns.Add(new DBRef(m_sTableName, "USEINSPDETAILLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPDTLKEY", "APUSEINSPDTLKEY", "USEINSPDETAIL"));
            SetDefaultValues();
      }

	   /// <summary>
	   /// Runs the same setup as the parameterless constructor after the base has read the
	   /// serialized state, so the two constructors have to be changed together.
	   /// </summary>
	   public InspectionDetailLogBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) :
         base(info, context) 
      {
            m_sTableName = "USEINSPDETAILLOG";
            this.KeyColumns.Add(new DBRef(m_sTableName, "USEINSPDETAILLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APUSEINSPDTLKEY", "APUSEINSPDTLKEY", "USEINSPDETAIL"));
            SetDefaultValues();
      }
	
		///<summary>
		///The DetailLastModifiedBy property.
		///</summary>
		public virtual String DetailLastModifiedBy 
		{ 
			get
			{
				// Lazy load: when the base allows it, the row is fetched by key before this column
				// is first read.
				if (CanAutoLoad("DTLMODBY"))
				{
				   LoadByKey();
				}

			   return _inspectionDetailLogBaseData.DTLMODBY;
			}
			
			set
			{
				// Loading before comparing makes the change test below run against the stored
				// value instead of an unloaded default.
				if (CanAutoLoad("DTLMODBY"))
				{
				   LoadByKey();
				}
				bool changed = false;

				// Dirty is flagged only for a real change; setting the same value leaves the
				// column clean and raises no event.
				if (_inspectionDetailLogBaseData.DTLMODBY != value)
				{
					_inspectionDetailLogBaseData.SetDirty("DTLMODBY");
					changed = true;
				}

				// An empty value is stored as the string null default and flagged null, instead of
				// being kept as given.
				if (IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("DTLMODBY");
					_inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
					_inspectionDetailLogBaseData.DTLMODBY = value;
				}

				if (changed)
				{ 
					
					// Reports the stored value, which after the empty branch is the null default
					// rather than the value passed in.
					InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
				}
			}
		}
            		
		///<summary>
		///The DetailLastModifiedDateTime property.
		///</summary>
		public virtual System.DateTime DetailLastModifiedDateTime 
		{ 
			get
			{
				if (CanAutoLoad("DTLMODDTTM"))
				{
				   LoadByKey();
				}

			   return _inspectionDetailLogBaseData.DTLMODDTTM;
			}
			
			set
			{
				if (CanAutoLoad("DTLMODDTTM"))
				{
				   LoadByKey();
				}
				bool changed = false;

				// Follows the same steps as DetailLastModifiedBy: load, compare, set the null flag
				// or clear it, then notify only on a change.
				if (_inspectionDetailLogBaseData.DTLMODDTTM != value)
				{
					_inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
					changed = true;
				}

				// An empty date is replaced by the date null default and flagged null.
				if (IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
					_inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
					_inspectionDetailLogBaseData.DTLMODDTTM = value;
				}

				if (changed)
				{ 
					
					InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
				}
			}
		}
            		
		///<summary>
		///The InspectionDetail property. (IInspectionDetail): 
		///</summary>
		public virtual IInspectionDetail InspectionDetail 
		{ 
			get
			{
				if (CanAutoLoad("APUSEINSPDTLKEY"))
				{
				   // Loads the row first so the parent key examined below is the stored one.
				   LoadByKey();
				}

                #region Auto-generating Child Component

                Result result = null;
                IComponent child = null;

                // A parent key still at the integer null default is replaced by 1 and flagged not
                // null before the child is fetched, which matches the column's schema default of
                // "1"; reading this getter can therefore change the row's data.
                if (_inspectionDetailLogBaseData.APUSEINSPDTLKEY == NullDefault.IntDefault) { _inspectionDetailLogBaseData.APUSEINSPDTLKEY = 1;_inspectionDetailLogBaseData.SetNotNull("APUSEINSPDTLKEY"); }

                // GetChild fills child with the InspectionDetail component registered under this
                // name.
                result = GetChild("Welririx.CDR.Use.InspectionDetail", "InspectionDetail", ref child, true);

                // Only the first entry of the result is checked. When GetChild reports that it has
                // just set the object, this row's key is pushed into the child; otherwise an
                // existing child's key is pulled into this row and announced, so either way the
                // key and the child end up equal.
                if (result[0].Code == (int) ResultCode.SuccessSetObject)
					((IInspectionDetailBase)(IInspectionDetail)child).InspectionDetailKey = _inspectionDetailLogBaseData.APUSEINSPDTLKEY;
				else if (child != null) 
				{
					_inspectionDetailLogBaseData.APUSEINSPDTLKEY = ((IInspectionDetailBase)(IInspectionDetail)child).InspectionDetailKey;
					InternalOnPropertyChanged("APUSEINSPDTLKEY", _inspectionDetailLogBaseData.APUSEINSPDTLKEY);
				}

				// Returns null when GetChild produced no child.
				return (IInspectionDetail)child;
				#endregion
			}
			set
			{
				// Loads before comparing so the change test uses the stored parent key.
				if (CanAutoLoad("APUSEINSPDTLKEY"))
				{
				   LoadByKey();
				}
				bool changed = false;

				// It counts as a change when a set key is cleared with null, or when the new
				// child's key differs; for example, a stored key of 1 and a child with key 42 mark
				// the column dirty.
				if (((value == null) && (_inspectionDetailLogBaseData.APUSEINSPDTLKEY != NullDefault.IntDefault)) ||
					((value != null) && (_inspectionDetailLogBaseData.APUSEINSPDTLKEY != ((IInspectionDetailBase)value).InspectionDetailKey)))
				{
					_inspectionDetailLogBaseData.SetDirty("APUSEINSPDTLKEY");
					changed = true;
				}

				// A null child, or one whose key is 0, detaches the child and resets the key to 1;
				// otherwise the child is registered and its key is copied into this row.
				if ((value == null) || (((IInspectionDetailBase)value).InspectionDetailKey == 0))
				{
					RemoveChild("Welririx.CDR.Use.InspectionDetail", "InspectionDetail");
					_inspectionDetailLogBaseData.APUSEINSPDTLKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.InspectionDetail", "InspectionDetail", (IComponent)value);
					_inspectionDetailLogBaseData.APUSEINSPDTLKEY = ((IInspectionDetailBase)value).InspectionDetailKey;
				}
				// Runs on both branches, so the setter never leaves this column flagged null.
				_inspectionDetailLogBaseData.SetNotNull("APUSEINSPDTLKEY");

				if (changed) 
				{
					// Reports the key actually stored, which is 1 for a null child or one with a
					// zero key.
					InternalOnPropertyChanged("APUSEINSPDTLKEY", _inspectionDetailLogBaseData.APUSEINSPDTLKEY);
				}
			}
		}
            		
		///<summary>
		///The InspectionDetailLogKey property.
		///</summary>
		public virtual Int32 InspectionDetailLogKey 
		{ 
			get
			{
			   // Unlike the other columns, no auto-load is attempted here: this is the key column
			   // registered in the constructors.
			   return _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY;
			}
			
			set
			{
				bool notifyParent = false;
				bool isChanged = false;	
				// Changing the key clears IsValid and IsLoaded, so the component no longer counts
				// as loaded or checked for the old row, and the parent is told about the change.
				if (_inspectionDetailLogBaseData.USEINSPDETAILLOGKEY != value)
				{
					_inspectionDetailLogBaseData.SetDirty("USEINSPDETAILLOGKEY");
					isChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				// Empty keys are stored as the integer null default and flagged null.
				if (IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("USEINSPDETAILLOGKEY");
					_inspectionDetailLogBaseData.USEINSPDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("USEINSPDETAILLOGKEY");
					_inspectionDetailLogBaseData.USEINSPDETAILLOGKEY = value;
				}
				
				// The parent is notified before the property-changed event is raised.
				if (notifyParent)
					NotifyParent();
								
				if(isChanged)
				{ 
					
					InternalOnPropertyChanged("USEINSPDETAILLOGKEY", _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY);
				}
			}
		}
            
		public override String SystemLicense
		{
			get
			{ 
                // Fixed license name for this component.
                return "CDR Use"; 
			}
		}
        [ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.All)]
        public override IComponentData UnderlyingDataStore
        {
           get
           {
               // Returns the live per-instance data object, not a copy; assigning its public
               // fields directly skips the SetDirty and null-flag calls that the property setters
               // make.
               return _inspectionDetailLogBaseData;
           }
        }

		    
		///<summary>
		///This method evaluates the class to ensure that
		///all enterable required properties have been populated.
		///</summary>
		///<returns>
		///Welririx.Core.Result
		///</returns>
      protected override Welririx.Core.Result CheckAllRequired() 
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			// Starts from the base checks and appends to them.
			result = base.CheckAllRequired();
			// Only the key is required here, and not while the row is being inserted, so an insert
			// passes this check without a key.
			if (IsNull("USEINSPDETAILLOGKEY") && ComponentStatus != ComponentProcessStatus.BeingInserted)
			{ 
			   // Error 4196001 carries a localized message that names the property and the
			   // component.
			   result = result.Add(new Result(4196001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]
			   { 
			   "InspectionDetailLogKey", 
			   "InspectionDetailLog"
			   })));
			}
			return result;
		}		

		///<summary>
		///This method checks if the children are in database
		///</summary>
		///<returns>
		///Welririx.Core.Result
		///</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase() 
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result childResult = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();
			// Reading InspectionDetail runs its getter, which may set the parent key to 1 and
			// fetch the child; each later use of the property runs the getter again.
			if (this.InspectionDetail != null) 
			{
				// Asks the child to confirm that its row exists.
				childResult = ((IComponent)this.InspectionDetail).CheckInDatabase();
				if (!childResult.IsSuccess) 
				{
					// A failed child check adds error 4196000 and then the child's own result, so
					// both messages reach the caller.
					result = result.Add(new Result(4196000, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidRecord", 
						new string[] {"InspectionDetail"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("APUSEINSPDTLKEY") && !((IComponent)this.InspectionDetail).IsEffective && ((IReadOnlyComponent)this.InspectionDetail).IsLoaded)
				{
					// Raised only when the parent key column is dirty and the loaded parent is not
					// effective; an unchanged key that points to an ineffective parent passes.
					result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"InspectionDetail"})));
				} 
				else 
				{
					// The self-assignment runs the setter, which registers the child again through
					// SetChild and copies its key into this row, or detaches it and resets the key
					// to 1 if the child's key is 0.
					this.InspectionDetail = this.InspectionDetail;
				}
			}
			// Returns the base result together with any errors added above.
			return result;
		}		

	    
		/// <summary>
		/// Gets a property by it's name.
		/// </summary>
		/// <param name="name">The name of the property desired.</param>
		/// <returns>The value of the desired property.</returns>
		public override Object GetDataValue(String name)
        {
			//Convert name to upper, since all field names are upper
			String LCName = name.ToUpper();

			// Every column except the key triggers a lazy load first; the null flags are not
			// consulted, so a column flagged null returns whatever its field holds.
			switch(LCName)
			{
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _inspectionDetailLogBaseData.ADDBY;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _inspectionDetailLogBaseData.ADDDTTM;

                case "APUSEINSPDTLKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _inspectionDetailLogBaseData.APUSEINSPDTLKEY;

                case "DTLMODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _inspectionDetailLogBaseData.DTLMODBY;

                case "DTLMODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _inspectionDetailLogBaseData.DTLMODDTTM;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _inspectionDetailLogBaseData.MODBY;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _inspectionDetailLogBaseData.MODDTTM;

                case "USEINSPDETAILLOGKEY":
                    // The key is returned without loading, as in the InspectionDetailLogKey
                    // getter.
                    return _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY;

				default:
					// Names that are not columns of this table go to the base component.
					return base.GetDataValue(name);
			}
		}
            
		/// <summary>
		/// Gets a hardcoded foreign keys of the database table.
		/// </summary>
		/// <param name="oFKRelationships">Class that contains the foreign keys of the database table.</param>
		/// <returns>Welririx.Core.Result</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// The relation is stored under a key that ends in 1, while its Name lacks that suffix;
			// the ContainsKey check makes repeated calls add it only once.
			if(!oFKRelationships.ContainsKey("FK_USEINSPDETAILLOG_DTLKEY1")) 
			{
				Welririx.Core.Data.CRelation oRel = new CRelation();
				oRel.Name = "FK_USEINSPDETAILLOG_DTLKEY";
				oRel.FromProdFamAndTable = "CDR.Use.USEINSPDETAILLOG";
				// Links APUSEINSPDTLKEY here to the key of the same name in the parent table.
				oRel.FromKey = "APUSEINSPDTLKEY";
				oRel.ToProdFamAndTable = "CDR.Use.USEINSPDETAIL";
				oRel.ToKey = "APUSEINSPDTLKEY";
				oRel.CommonID = "InspectionDetail";
				oFKRelationships.Add("FK_USEINSPDETAILLOG_DTLKEY1", oRel);
			}
							
			// Always success; the only effect is the addition to the pool.
			return result;
		}
                      
		/// <summary>
		/// Gets a SchemaTable description of this class.
		/// </summary>
		/// <param name="oTable">The out SchemaTable.</param>
		/// <returns>Welririx.Core.Result.</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// Double-checked locking: the unlocked test skips the lock once the table exists, and
			// the second test inside the lock keeps two threads that both saw null from building
			// it twice.
			if ( m_SchemaTable == null )
				lock ( m_SchemaTableSync )
				{
					if ( m_SchemaTable == null )
					{
						// The table is built locally and is stored in the cache only at the end.
						oTable = new SchemaTable();
						oTable.Name = @"USEINSPDETAILLOG";
						oTable.Owner = @"CDR_Use";
						oTable.CommonID = @"InspectionDetailLog";
						oTable.ProductFamily = @"CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.Use.InspectionDetailLog";
						oTable.TableType = TableType.PK;

                        SchemaColumn aCol;


						// Each column is described by its name, its CommonID property name, a data
						// type code, a length and a default; the string columns have length 30.
						aCol = new SchemaColumn();
						aCol.Name = @"ADDBY";
						aCol.CommonID = @"AddedBy";
                        aCol.DataType = @"V";
                        aCol.ParentObject = oTable;
                        aCol.Length = 30;
					    aCol.UseSearchOrder = 0;
					    aCol.ShowSearchOrder = 0;
						aCol.DefaultValue = @"";
                        aCol.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDBY", aCol);
						aCol = new SchemaColumn();
						aCol.Name = @"ADDDTTM";
						aCol.CommonID = @"AddedDateTime";
                        aCol.DataType = @"T";
                        aCol.ParentObject = oTable;
                        aCol.Length = 0;
					    aCol.UseSearchOrder = 0;
					    aCol.ShowSearchOrder = 0;
						// The added-date default is the database expression GETDATE() instead of a
						// literal.
						aCol.DefaultValue = @"GETDATE()";
                        aCol.HasCheckConstraint = false;
                            oTable.Columns.Add("ADDDTTM", aCol);
						aCol = new SchemaColumn();
						aCol.Name = @"DTLMODBY";
						aCol.CommonID = @"DetailLastModifiedBy";
                        aCol.DataType = @"V";
                        aCol.ParentObject = oTable;
                        aCol.Length = 30;
					    aCol.UseSearchOrder = 0;
					    aCol.ShowSearchOrder = 0;
						aCol.DefaultValue = @"";
                        aCol.HasCheckConstraint = false;
                            oTable.Columns.Add("DTLMODBY", aCol);
						aCol = new SchemaColumn();
						aCol.Name = @"DTLMODDTTM";
						aCol.CommonID = @"DetailLastModifiedDateTime";
                        aCol.DataType = @"T";
                        aCol.ParentObject = oTable;
                        aCol.Length = 0;
					    aCol.UseSearchOrder = 0;
					    aCol.ShowSearchOrder = 0;
						aCol.DefaultValue = @"";
                        aCol.HasCheckConstraint = false;
                            oTable.Columns.Add("DTLMODDTTM", aCol);
						aCol = new SchemaColumn();
						aCol.Name = @"APUSEINSPDTLKEY";
						aCol.CommonID = @"InspectionDetail";
                        aCol.DataType = @"I";
                        aCol.ParentObject = oTable;
                        aCol.Length = 0;
					    aCol.UseSearchOrder = 0;
					    aCol.ShowSearchOrder = 0;
						// The parent key defaults to 1, the same value the InspectionDetail
						// property uses when no parent is set.
						aCol.DefaultValue = @"1";
                        aCol.HasCheckConstraint = false;
                           // The foreign-key settings point this column at APUSEINSPDTLKEY of the
                           // parent table.
                           aCol.FKey = @"CDR.Use.USEINSPDETAIL";
                        aCol.FKeyAsCommonID = @"CDR.Use.InspectionDetail";
                        aCol.FKeyColName = @"APUSEINSPDTLKEY";
                            oTable.Columns.Add("APUSEINSPDTLKEY", aCol);
						aCol = new SchemaColumn();
						aCol.Name = @"USEINSPDETAILLOGKEY";
						aCol.CommonID = @"InspectionDetailLogKey";
                        aCol.DataType = @"I";
                        aCol.ParentObject = oTable;
                        aCol.Length = 0;
					    aCol.UseSearchOrder = 0;
					    aCol.ShowSearchOrder = 0;
						aCol.DefaultValue = @"";
                        aCol.HasCheckConstraint = false;
                           // The log key is the only primary column, and it is also recorded in
                           // PrimaryKeyColl.
                           aCol.Key = @"PRIMARY";
                           aCol.RefTable = @"ZEQ_USEINSPDETAILLOG";
						oTable.PrimaryKeyColl.Add("USEINSPDETAILLOGKEY");
                            oTable.Columns.Add("USEINSPDETAILLOGKEY", aCol);
						// Columns are added in a different order from GetColumnIndex, with MODBY
						// and MODDTTM coming last.
						aCol = new SchemaColumn();
						aCol.Name = @"MODBY";
						aCol.CommonID = @"LastModifiedBy";
                        aCol.DataType = @"V";
                        aCol.ParentObject = oTable;
                        aCol.Length = 30;
					    aCol.UseSearchOrder = 0;
					    aCol.ShowSearchOrder = 0;
						aCol.DefaultValue = @"";
                        aCol.HasCheckConstraint = false;
                            oTable.Columns.Add("MODBY", aCol);
						aCol = new SchemaColumn();
						aCol.Name = @"MODDTTM";
						aCol.CommonID = @"LastModifiedDateTime";
                        aCol.DataType = @"T";
                        aCol.ParentObject = oTable;
                        aCol.Length = 0;
					    aCol.UseSearchOrder = 0;
					    aCol.ShowSearchOrder = 0;
						aCol.DefaultValue = @"";
                        aCol.HasCheckConstraint = false;
                            oTable.Columns.Add("MODDTTM", aCol);

                        // Cached for all later calls, so every caller then receives this same
                        // instance.
                        m_SchemaTable = oTable;
					}			
                        else
                            oTable = m_SchemaTable;
            } 
                else
                        oTable = m_SchemaTable;	

			// Always success; only the out table varies.
			return result;
        }
            
		///<summary>
		///This method gets the schema table
		///</summary>
		///<param name="oTable">
		///The out SchemaTable.
		///</param>
		///<returns>
		///Welririx.Core.Result
		///</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// Assigned before the call so the out parameter has a value on every path.
			oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                // The parent class columns are appended only if fetching the shared static table
                // succeeded.
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }

			return result;			
		}     
        /// <summary>
		/// Returns a string representation of the collection property 
		/// </summary>
		/// <param name="sFKCommonID">The FK Common ID of the collection</param>
		/// <returns>String</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// Always returns null, whatever id is passed, because this component declares no child
			// collections.
			return null;
		}
		/// <summary>
		/// Sets a modifiable value. If property is read only in the external view, running this method will raise an 
		/// exception. If you are trying to access a property of the fundamental table, you must use the GetDataValue
		/// method.
		/// </summary>
		/// <see cref="Welririx.Core.Business.Component.GetDataValue">Welririx.Core.Biz.Component.GetDataValue</see>
		/// <param name="name">The name of the property being set.</param>
		/// <param name="value">The RHS of the assignment operation. The value of which we are setting the property.</param>
		/// <returns />		
		public override Result SetDataValue(String name, Object value)
        {
			Result result = Result.Success;

			//Convert name to upper, since all field names are upper
			String LCName = name.ToUpper();

			// Names match without regard to case; each column case loads lazily, checks the
			// value's runtime type and only then stores it.
			switch(LCName)
			{
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // The type test is exact: a value of any other type, including null, is not
                    // stored and yields a warning result instead of an exception.
                    if (value is String)
                    {
                        // Unlike the DetailLastModifiedBy property, an empty value is stored as
                        // given; only its null flag reflects the emptiness.
                        if ((String)value != _inspectionDetailLogBaseData.ADDBY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("ADDBY");
                            _inspectionDetailLogBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _inspectionDetailLogBaseData.ADDBY);
                        }
					    // The null flag is updated even when the value is unchanged.
					    if(IsEmptyValue(value))
						    _inspectionDetailLogBaseData.SetNull("ADDBY");
					    else
						    _inspectionDetailLogBaseData.SetNotNull("ADDBY");
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value)}));

					break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _inspectionDetailLogBaseData.ADDDTTM)
                        {
                            _inspectionDetailLogBaseData.SetDirty("ADDDTTM");
                            _inspectionDetailLogBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _inspectionDetailLogBaseData.ADDDTTM);
                        }
					    if(IsEmptyValue(value))
						    _inspectionDetailLogBaseData.SetNull("ADDDTTM");
					    else
						    _inspectionDetailLogBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value)}));

					break;

                case "APUSEINSPDTLKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    // For example, a boxed long 5 fails this Int32 test, so the key stays as it
                    // was and a warning naming System.Int32 is returned.
                    if (value is System.Int32)
                    {
                        // Unlike the InspectionDetail setter, this path changes only the key and
                        // makes no SetChild or RemoveChild call.
                        if ((System.Int32)value != _inspectionDetailLogBaseData.APUSEINSPDTLKEY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("APUSEINSPDTLKEY");
                            _inspectionDetailLogBaseData.APUSEINSPDTLKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APUSEINSPDTLKEY", _inspectionDetailLogBaseData.APUSEINSPDTLKEY);
                        }
					    if(IsEmptyValue(value))
						    _inspectionDetailLogBaseData.SetNull("APUSEINSPDTLKEY");
					    else
						    _inspectionDetailLogBaseData.SetNotNull("APUSEINSPDTLKEY");
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value)}));

					break;

                case "DTLMODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != _inspectionDetailLogBaseData.DTLMODBY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("DTLMODBY");
                            _inspectionDetailLogBaseData.DTLMODBY = (String)value;
                            InternalOnPropertyChanged("DTLMODBY", _inspectionDetailLogBaseData.DTLMODBY);
                        }
					    if(IsEmptyValue(value))
						    _inspectionDetailLogBaseData.SetNull("DTLMODBY");
					    else
						    _inspectionDetailLogBaseData.SetNotNull("DTLMODBY");
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value)}));

					break;

                case "DTLMODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _inspectionDetailLogBaseData.DTLMODDTTM)
                        {
                            _inspectionDetailLogBaseData.SetDirty("DTLMODDTTM");
                            _inspectionDetailLogBaseData.DTLMODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("DTLMODDTTM", _inspectionDetailLogBaseData.DTLMODDTTM);
                        }
					    if(IsEmptyValue(value))
						    _inspectionDetailLogBaseData.SetNull("DTLMODDTTM");
					    else
						    _inspectionDetailLogBaseData.SetNotNull("DTLMODDTTM");
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value)}));

					break;

                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is String)
                    {
                        if ((String)value != _inspectionDetailLogBaseData.MODBY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("MODBY");
                            _inspectionDetailLogBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _inspectionDetailLogBaseData.MODBY);
                        }
					    if(IsEmptyValue(value))
						    _inspectionDetailLogBaseData.SetNull("MODBY");
					    else
						    _inspectionDetailLogBaseData.SetNotNull("MODBY");
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", System.Convert.ToString(value)}));

					break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != _inspectionDetailLogBaseData.MODDTTM)
                        {
                            _inspectionDetailLogBaseData.SetDirty("MODDTTM");
                            _inspectionDetailLogBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _inspectionDetailLogBaseData.MODDTTM);
                        }
					    if(IsEmptyValue(value))
						    _inspectionDetailLogBaseData.SetNull("MODDTTM");
					    else
						    _inspectionDetailLogBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.DateTime", System.Convert.ToString(value)}));

					break;

                case "USEINSPDETAILLOGKEY":
                    // The key case skips the lazy load and, on a change, clears IsValid and
                    // IsLoaded and notifies the parent, as the InspectionDetailLogKey setter does,
                    // but here the value is assigned between those steps.
                    if (value is System.Int32)
                    {
                        if ((System.Int32)value != _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY)
                        {
                            _inspectionDetailLogBaseData.SetDirty("USEINSPDETAILLOGKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY = (System.Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("USEINSPDETAILLOGKEY", _inspectionDetailLogBaseData.USEINSPDETAILLOGKEY);
                        }
					    if(IsEmptyValue(value))
						    _inspectionDetailLogBaseData.SetNull("USEINSPDETAILLOGKEY");
					    else
						    _inspectionDetailLogBaseData.SetNotNull("USEINSPDETAILLOGKEY");
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", System.Convert.ToString(value)}));

					break;

				default:
					// Names not handled above go to the base, whose result is returned.
					result = base.SetDataValue(name, value);
					break;
			}
			// A type mismatch returns a warning, not an error, and leaves the column unchanged.
			return result;
        }
            
		/// <summary>
		/// Sets the default values.
		/// </summary>
	    public override void SetDefaultValues()
        {
			// Every column starts at the null default of its type; both constructors call this,
			// and the base's own defaults run afterwards.
			_inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.APUSEINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.USEINSPDETAILLOGKEY = NullDefault.IntDefault;
			base.SetDefaultValues(); 
        }
	} // Class
} // NameSpace
