using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeCodeViolationGroupCollectionBase : Welririx.Core.Business.LinkComponentCollection, IInspectionTypeCodeViolationGroupCollectionBase
	{


		#region Constructors, Destructors
		public InspectionTypeCodeViolationGroupCollectionBase() : base()
		{
			m_sTableName = "USEINSPTYPECODEVIOLGRP";
			
			//Init Keys
			KeyColumns.Add(new DBRef(m_sTableName, "USEINSPCODEVIOLGRPKEY"));

			
			//Init column
			IDColumns.Add( new DBRef(m_sTableName, "CODEVIOLGRP") );
			IDColumns.Add( new DBRef(m_sTableName, "APUSEINSPTYPEKEY") );

			
			//Set default values
			SetDefaultValues();
			
		}
		
		/// <summary>
		///		Constructor for remoting
		/// </summary>
		/// <remarks>
		///		Constructor for remoting or serializing
		/// </remarks>
		public InspectionTypeCodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context) :  base(info,context) 
		{
			m_sTableName = "USEINSPTYPECODEVIOLGRP";
			
			//Init Keys
			KeyColumns.Add(new DBRef(m_sTableName, "USEINSPCODEVIOLGRPKEY"));

			
			//Init column
			IDColumns.Add( new DBRef(m_sTableName, "CODEVIOLGRP") );
			IDColumns.Add( new DBRef(m_sTableName, "APUSEINSPTYPEKEY") );

			
			//Set default values
			SetDefaultValues();
			
        }	
		
		#endregion

		#region Collection Info
		
		/// <summary>
		///		Object name of individual item in the collection
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{ 
				return "Welririx.CDR.Use.InspectionTypeCodeViolationGroup";
	 		}
		}
			
		#endregion	
		
		#region Fields

		/// <summary>
		/// Underlying data object that is used to store data
		/// </summary>
		private InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData();

		#endregion

		#region Properties

		/// <summary>
		/// CodeViolationGroup column value, primary key attribute
		/// </summary>
		public virtual string CodeViolationGroup
		{
			get
			{
				if (CanAutoLoad("CODEVIOLGRP")) { LoadByKey(); }
                return _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
			}
			set
			{
				if (CanAutoLoad("CODEVIOLGRP")) { LoadByKey(); }

				bool blnNotify = false;

				if (_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != value)
                {
					
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					blnNotify = true;

					//Invalidate Component State
					IsValid = false;
										
				    if (Component.IsEmptyValue(value))
				    {
					    InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
				    }
				}

                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                    _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
			        _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
                }

				if (blnNotify)
                {
                    InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
		}

		/// <summary>
		/// InspectionType column value, primary key attribute
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
				if (CanAutoLoad("APUSEINSPTYPEKEY")) { LoadByKey(); }
                return _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEINSPTYPEKEY")) { LoadByKey(); }

				bool blnNotify = false;

				if (_inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY != value)
                {
					
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("APUSEINSPTYPEKEY");
					blnNotify = true;

					//Invalidate Component State
					IsValid = false;
										
				    if (Component.IsEmptyValue(value))
				    {
					    InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
				    }
				}

                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNull("APUSEINSPTYPEKEY");
                    _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APUSEINSPTYPEKEY");
			        _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = value;
                }

				if (blnNotify)
                {
                    InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY);
				}
			}
		}

		/// <summary>
		/// InspectionTypeCodeViolationGroupKey column value, primary key attribute
		/// </summary>
		public virtual int InspectionTypeCodeViolationGroupKey
		{
			get
			{
                return _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY;
			}
			set
			{
				bool blnNotifyParent = false;
				bool blnNotify = false;

				if (_inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY != value)
                {
					
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("USEINSPCODEVIOLGRPKEY");
					blnNotify = true;

					//Invalidate Component State
					IsValid = false;
					IsLoaded = false;

					blnNotifyParent = true;
				}
    
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNull("USEINSPCODEVIOLGRPKEY");
                    _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("USEINSPCODEVIOLGRPKEY");
			        _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY = value;
                }

				if (blnNotifyParent) {NotifyParent();}
				
				if (blnNotify)
                {
                    InternalOnPropertyChanged("USEINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY);
				}
			}
		}

		#endregion	
		#region System Properties
    
        public override string SystemLicense
        {
            get
            {
                return "CDR Use";
            }
        }
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _inspectionTypeCodeViolationGroupBaseData;
            }
        }
    
		#endregion

		#region Data Access Methods
        
		/// <summary>
		/// Given a column name, gets the value of that column
		/// </summary>
		/// <param name="name"> Name of the column to return</param>
		/// <returns> object containing the value in the field in the dataset</returns>
		public override object GetDataValue(string name)
		{ 
			object objDataValue = null; 	
			switch (name.ToUpper())
			{
				
				case "APUSEINSPTYPEKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
                    objDataValue = _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY;
					break;
				}
								
				case "CODEVIOLGRP":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }
                    objDataValue = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;
				}
								
				case "USEINSPCODEVIOLGRPKEY":
                    objDataValue = _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY;
                    break;
								
				default:
					objDataValue = base.GetDataValue(name);
					break;
			}
			return objDataValue;
		}

		/// <summary>
		/// retrieves a data table representing the schema for this type of bus comp
		/// </summary>
		/// <param name="schemaTable">result is placed here</param>
		/// <returns>Result object</returns>
		public static Result GetSchemaTable(out SchemaTable schemaTable)
		{
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out schemaTable);
		}

		/// <summary>
		/// retrieves a data table representing the schema for this type of bus comp
		/// </summary>
		/// <param name="schemaTable">result is placed here</param>
		/// <returns>Result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable schemaTable)
		{
			schemaTable = null;
			   
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out schemaTable);
		}

		/// <summary>
		/// Given a column name, sets the value of that column
		/// </summary>
		/// <param name="name"> Name of the column to set</param>
		/// <param name="value"> Value to be assigned to the column</param>
		/// <returns> Result of the operation</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success; 
			switch (name.ToUpper())
			{
			
				case "APUSEINSPTYPEKEY":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is int)
                    {
						if ((int)value != _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY)
                        {
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("APUSEINSPTYPEKEY");

							//Invalidate Component State
							IsValid = false;

							_inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = (int) value;
                            InternalOnPropertyChanged("APUSEINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue("USEINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
							} 
						}

						if (Component.IsEmptyValue(value))
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNull("APUSEINSPTYPEKEY");
                        }
                        else
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APUSEINSPTYPEKEY");
                        }
					}
					else
					{
						res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
				break;
				}
			
				case "CODEVIOLGRP":
				{
					if (CanAutoLoad(name)) { LoadByKey(); }

					if (value is string) 
                    {
						if ((string)value != _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)
                        {
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");

							//Invalidate Component State
							IsValid = false;

							_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string) value;
                            InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);

							if (Component.IsEmptyValue(value))
							{
								SetDataValue("USEINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
							} 
						}

						if (Component.IsEmptyValue(value)) 
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                        }
                        else
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                        }
					}
					else
					{
						res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
			
				case "USEINSPCODEVIOLGRPKEY":
				{
					if (value is int)
                    {
						if ((int)value != _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY)
                        {
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("USEINSPCODEVIOLGRPKEY");

							//Invalidate Component State
							IsValid = false;
							IsLoaded = false;

							_inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("USEINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY);
						}

						if (Component.IsEmptyValue(value))
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNull("USEINSPCODEVIOLGRPKEY");
                        }
                        else
                        {
                            _inspectionTypeCodeViolationGroupBaseData.SetNotNull("USEINSPCODEVIOLGRPKEY");
                        }
					}
					else
					{
						res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
								
				default:
					res = base.SetDataValue(name, value); 
					break;
			}
			return res;
		}    
    
		/// <summary>
		/// Sets the default values of the underlying data store
		/// </summary>
		public override void SetDefaultValues()
		{
			//Set default values
			
			// ADDBY
			_inspectionTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			
			// ADDDTTM
			_inspectionTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			
			// APUSEINSPTYPEKEY
			_inspectionTypeCodeViolationGroupBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
			
			// CODEVIOLGRP
			_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
			
			// EFFDATE
			_inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			
			// EXPDATE
			_inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			
			// MODBY
			_inspectionTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			
			// MODDTTM
			_inspectionTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			
			// USEINSPCODEVIOLGRPKEY
			_inspectionTypeCodeViolationGroupBaseData.USEINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}	
		
		#endregion	
	}
}
