using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// (Encapsulation of the collection of UseInspectionAssignmentGroup objects.)<br /><br />The UseInspectionAssignmentGroup is a record that contains the type of processing work in which a team are to be enrolled to be able to works on. 
	/// One inspection assigment group such as 'Electrical' can be assigned to one or more inspections.This is a many-to-many entity of 'Assignment Groups' and 'Inspections'.
	/// <br /><br />UseInspectionAssignmentGroupCollectionBase itself is a collection of <see cref="UseInspectionAssignmentGroup"/> objects.
	/// <br /><br />For UseInspectionAssignmentGroup, the main class contains all the methods and properties. The collection implements the various collection and iteration methods and includes collection-wide properties.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class UseInspectionAssignmentGroupCollectionBase : Welririx.Core.Business.ComponentCollection, IUseInspectionAssignmentGroupCollectionBase
	{
		private UseInspectionAssignmentGroupBase.UseInspectionAssignmentGroupBaseData _useInspectionAssignmentGroupBaseData = new UseInspectionAssignmentGroupBase.UseInspectionAssignmentGroupBaseData();
		
		#region Constructors: Public, default

		/// <summary>
		/// Public constructor for UseInspectionAssignmentGroupCollectionBase. Do not use in application code; use <see cref="ServerApplication.NewComponent"/> instead.
		/// </summary>
		public UseInspectionAssignmentGroupCollectionBase() : base() 
		{
			m_sTableName = "USEINSPASSGNGROUP";
			this.KeyColumns.Add( new DBRef(m_sTableName,"ASSGNGRPKEY") );
			this.IDColumns.Add( new DBRef(m_sTableName,"ASSGNGROUP") );

			// Set default values from localization  and propertyDefault 
			this.SetDefaultValues();
		}

		/// <summary>Public constructor for UseInspectionAssignmentGroupCollectionBase that takes SerializationInfo and StreamingContext objects. Not used.</summary> 
		public UseInspectionAssignmentGroupCollectionBase(SerializationInfo info, StreamingContext context) : base( info, context ) 
		{
			m_sTableName = "USEINSPASSGNGROUP";
			this.KeyColumns.Add( new DBRef(m_sTableName,"ASSGNGRPKEY") );
			this.IDColumns.Add( new DBRef(m_sTableName,"ASSGNGROUP") );

			// Set default values from localization  and propertyDefault 
			this.SetDefaultValues();

		}
		
		#endregion
		/// <summary>Gets the name (string) of this component to use when looking for embedded children to create as part of LoadXmlData.</summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.UseInspectionAssignmentGroup";
			}
		}
		
		/// <summary>AssignmentGroupKey (int, Required)<br /><br />This identifies the unique Key assigned to this assignment group.</summary>
		/// <example><code>
		/// ' Log the values for AssignmentGroupKey for all UseInspectionAssignmentGroup objects in col.
		/// Dim logStatus As Result = col.Log(col.AssignmentGroupKey, "AssignmentGroupKey log for all UseInspectionAssignmentGroup objects in col.")
		/// </code></example>
		/// <returns>System.Int32</returns>
		public virtual int AssignmentGroupKey
		{
			get
			{
				return _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;

				if(_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY != value)
				{					
					_useInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					bPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				// This is necessary to decide if we throw an error, or use default.
				if (IsEmptyValue(value))
				{
					_useInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_useInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");					
					_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}
				if ( bNotifyParent )
				{
					this.NotifyParent();
				}
				if ( bPropertyChanged )
				{
					base.InternalOnPropertyChanged("ASSGNGRPKEY" , _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY) ;
				}
			}
		}


		/// <summary>Gets the system license key string for the UII.Use license.</summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}
		
		/// <summary>Allows access to the underlying <see cref="IComponentData"/> used to store and transfer data. Typically used when calling component methods.</summary>
		/// <example><code>
		/// ' This example demonstrates how IComponentData is used to save data in the database
		/// ' after UseInspectionAssignmentGroup values are changed.  
		/// ' 
		/// ' Note: Validate before saving.
		/// Dim lstatus As Result = col.UnderlyingDataStore.Save()
		/// </code></example>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _useInspectionAssignmentGroupBaseData;
			}
		}
		
		/// <summary>Used to get a data value from the collection, typically using a column name such as ASSGNGRPKEY.</summary>
		/// <example><code>
		/// ' Log the AssignmentGroupKey for all UseInspectionAssignmentGroup objects in col.
		/// Dim logStatus As Result = col.Log(col.GetDataValue("ASSGNGRPKEY"), "AssignmentGroupKey log for all UseInspectionAssignmentGroup objects in col.")
		/// </code></example>
		public override object GetDataValue(string name)
		{
			// Let the data holder do its job.
			object retValue = null;
			
			string sName = name.ToUpper();
			switch (sName)
			{
				case "ASSGNGRPKEY":
				{
					retValue = _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				}
				default:
				{
					retValue = base.GetDataValue(name);
					break;
				}
			}
			return retValue;
		}
		
	
		/// <summary>Gets the schema table for this component to use to describe what fields it can save in the database.</summary>
		/// <param name="oTable">(out SchemaTable) Receives the SchemaTable for this component.</param>
		/// <returns><see cref="Welririx.Core.Result">Result</see></returns>
		public static new Result GetSchemaTable ( out SchemaTable oTable )
		{
			return UseInspectionAssignmentGroupBase.GetSchemaTable( out oTable );
		}
		
		/// <summary>Gets the schema table for this component to use to describe what fields it can save in the database.</summary>
		/// <param name="oTable">(out SchemaTable) Receives the SchemaTable for this component.</param>
		/// <returns><see cref="Welririx.Core.Result">Result</see></returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable( out oTable);
		}
		
		/// <summary>Used to set a data value in the collection, typically using a column name such as ASSGNGRPKEY.</summary>
		public override Result SetDataValue(string name, object  value)
		{
			Result retValue = Result.Success;
			
			string sName = name.ToUpper();
			switch (sName)
			{
				case "ASSGNGRPKEY":
				{
					if (value is int)
					{
						if ((int)value != _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							_useInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");							
							this.IsValid = false;
							this.IsLoaded = false;
							_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY = ((int)value);

							this.NotifyParent();
							
							base.InternalOnPropertyChanged("ASSGNGRPKEY" , _useInspectionAssignmentGroupBaseData.ASSGNGRPKEY) ;
							
						}
						
						if (IsEmptyValue(value))
						{
							_useInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						}
						else
						{
							_useInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
						}
						
					}
					else
					{
						 retValue = new Result((int) ResultCode.Component_ErrorInvalidValue,ResultSeverity.Severe,LoadLocalString("Component_ErrorInvalidValue",new string[] {name, typeof(int).ToString(),Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					retValue = base.SetDataValue(name,  value);
					break;
				}
			}
			return retValue;
		}
		
		/// <summary>Sets default values for UseInspectionAssignmentGroup objects in this collection.</summary>
		public override void SetDefaultValues()
		{
			_useInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			_useInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_useInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			_useInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			_useInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_useInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_useInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			_useInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_useInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			_useInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
