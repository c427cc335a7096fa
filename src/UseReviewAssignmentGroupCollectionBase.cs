using System;
using Welririx.CDR.Data.BusinessData;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class UseReviewAssignmentGroupCollectionBase : Welririx.Core.Business.ComponentCollection, IUseReviewAssignmentGroupCollectionBase, Welririx.Core.Data.Paging.IPager
	{
		// Private mData holds all the data for this component.
		private Welririx.CDR.Data.BusinessData.UseReviewAssignmentGroupBase.UseReviewAssignmentGroupBaseData mData = new Welririx.CDR.Data.BusinessData.UseReviewAssignmentGroupBase.UseReviewAssignmentGroupBaseData();
		public UseReviewAssignmentGroupCollectionBase()
		{
			// Set the table name
			m_sTableName = "USERVWASSGNGRP";
			
			// Add the primary key column(s)
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNGRPKEY"));
			
			// Add the ID column(s)
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNGROUP"));
			
			SetDefaultValues();
		}

		public UseReviewAssignmentGroupCollectionBase(SerializationInfo info, StreamingContext context) : 
				base (info,context) 
		{
			// Set the table name
			m_sTableName = "USERVWASSGNGRP";
			
			// Add the primary key column(s)
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNGRPKEY"));
			
			// Add the ID column(s)
			this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNGROUP"));
			
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Use.UseReviewAssignmentGroup";}
		}
		
		public virtual int AssignmentGroupKey
		{
			get { return mData.ASSGNGRPKEY; }
			set
			{
				bool bChanged = false;
				if (mData.ASSGNGRPKEY != value)
				{
					mData.SetDirty("ASSGNGRPKEY");
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					mData.SetNull("ASSGNGRPKEY");
					mData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					mData.SetNotNull("ASSGNGRPKEY");
					mData.ASSGNGRPKEY = value;
				}
				if (bChanged)
				{
					NotifyParent();
					InternalOnPropertyChanged("ASSGNGRPKEY", mData.ASSGNGRPKEY);
				}
			}
		}
		
		// Returns the system license that this component is to be registered under.
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}
		
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Advanced)]
		public override Core.Business.IComponentData UnderlyingDataStore
		{
			get { return mData; }
		}
		
		// GetDataValue method -> return a value based on the name
		public override object GetDataValue(string name)
		{
			object theData = null;
			switch (name.ToUpper())
			{				
				case "ASSGNGRPKEY":
					theData = mData.ASSGNGRPKEY;
					break; 
				default:
					theData = base.GetDataValue(name);
					break;
			}
			return theData;
		}
		
		// GetSchemaTable -> Gets the columns and their metadata
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return Welririx.CDR.Data.BusinessData.UseReviewAssignmentGroupBase.GetSchemaTable(out oTable);
		}
		
		// GetTheSchemaTable -> Instance version of GetSchemaTable
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return Welririx.CDR.Data.BusinessData.UseReviewAssignmentGroupBase.GetSchemaTable(out oTable);
		} 
		
		// SetDataValue method -> Set a value based on the name
		public override Result SetDataValue(string name,object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{				
				case "ASSGNGRPKEY":
					if (value is System.Int32)
					{
						if ((System.Int32)value != mData.ASSGNGRPKEY)
						{
							mData.SetDirty("ASSGNGRPKEY");
							IsValid = false;
							IsLoaded = false;
							mData.ASSGNGRPKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ASSGNGRPKEY",mData.ASSGNGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							mData.SetNull("ASSGNGRPKEY");
						}
						else
						{
							mData.SetNotNull("ASSGNGRPKEY");
						}
					}
					else
					{
						oResult = new Result(GenericError.COMPONENT_INVALIDVALUE,
							ResultSeverity.Severe,LoadLocalString(Constants.ProdMessageResourceString, 
							 "Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name,value);
					break;
			}
			return oResult;
		} 
		
		// SetDefaultValues method -> Set all the member variables to null
		public override void SetDefaultValues()
		{
			mData.ADDBY = NullDefault.StringDefault;
			mData.ADDDTTM = NullDefault.DateTimeDefault;
			mData.ASSGNGROUP = NullDefault.StringDefault;
			mData.ASSGNGRPKEY = NullDefault.IntDefault;
			mData.EFFDATE = NullDefault.DateTimeDefault;
			mData.EXPDATE = NullDefault.DateTimeDefault;
			mData.MODBY = NullDefault.StringDefault;
			mData.MODDTTM = NullDefault.DateTimeDefault;
			mData.OBJMODEL = NullDefault.StringDefault;
			mData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
