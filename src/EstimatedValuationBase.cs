using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
    #region EstimatedValuation Base Class
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class EstimatedValuationBase : Component, IEstimatedValuationBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		#region Private Fields

		private EstimatedValuationBaseData _estimatedValuationBaseData = new EstimatedValuationBaseData();

		#endregion	//-- Private Fields

		#region Schema

		#region GetSchemaTable

		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// This method retrieves the schema from a local cache or the database.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		/// 
		static private object m_SchemaTableSync = new object();
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "USEESTVLTN";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "EstimatedValuation";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.EstimatedValuation";
						oTable.TableType = TableType.DataObject;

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

						SchemaColumn oAPUSEDEFNKEY = new SchemaColumn();
						oAPUSEDEFNKEY.Name = "APUSEDEFNKEY";
						oAPUSEDEFNKEY.CommonID = "ApplicationType";
						oAPUSEDEFNKEY.DataType = "I";
						oAPUSEDEFNKEY.ParentObject = oTable; 
						oAPUSEDEFNKEY.Length = 0;
						oAPUSEDEFNKEY.UseSearchOrder = 0;
						oAPUSEDEFNKEY.ShowSearchOrder = 0;	
						oAPUSEDEFNKEY.DefaultValue = "1";
						oAPUSEDEFNKEY.HasCheckConstraint = false;														
						oAPUSEDEFNKEY.FKey = "CDR.Use.USEAPPLTYPE";
						oAPUSEDEFNKEY.FKeyAsCommonID = "CDR.Use.ApplicationType";
						oAPUSEDEFNKEY.FKeyColName = "APUSEDEFNKEY";

						oTable.Columns.Add("APUSEDEFNKEY", oAPUSEDEFNKEY);	

						SchemaColumn oCALCVLTN = new SchemaColumn();
						oCALCVLTN.Name = "CALCVLTN";
						oCALCVLTN.CommonID = "CalculatedValuation";
						oCALCVLTN.DataType = "C";
						oCALCVLTN.ParentObject = oTable; 
						oCALCVLTN.Length = 0;
						oCALCVLTN.UseSearchOrder = 0;
						oCALCVLTN.ShowSearchOrder = 0;	
						oCALCVLTN.DefaultValue = "";
						oCALCVLTN.HasCheckConstraint = false;		
										
						oTable.Columns.Add("CALCVLTN", oCALCVLTN);	

						SchemaColumn oCOMMENTS = new SchemaColumn();
						oCOMMENTS.Name = "COMMENTS";
						oCOMMENTS.CommonID = "Comments";
						oCOMMENTS.DataType = "L";
						oCOMMENTS.ParentObject = oTable; 
						oCOMMENTS.Length = 0;
						oCOMMENTS.UseSearchOrder = 0;
						oCOMMENTS.ShowSearchOrder = 0;	
						oCOMMENTS.DefaultValue = "";
						oCOMMENTS.HasCheckConstraint = false;		
										
						oTable.Columns.Add("COMMENTS", oCOMMENTS);	

						SchemaColumn oCOMMENTS_SEARCH = new SchemaColumn();
						oCOMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						oCOMMENTS_SEARCH.CommonID = "";
						oCOMMENTS_SEARCH.DataType = "V";
						oCOMMENTS_SEARCH.ParentObject = oTable; 
						oCOMMENTS_SEARCH.Length = 2000;
						oCOMMENTS_SEARCH.UseSearchOrder = 0;
						oCOMMENTS_SEARCH.ShowSearchOrder = 0;	
						oCOMMENTS_SEARCH.DefaultValue = "";
						oCOMMENTS_SEARCH.HasCheckConstraint = false;		
										
						oTable.Columns.Add("COMMENTS_SEARCH", oCOMMENTS_SEARCH);	

						SchemaColumn oDECLAREDVLTN = new SchemaColumn();
						oDECLAREDVLTN.Name = "DECLAREDVLTN";
						oDECLAREDVLTN.CommonID = "DeclaredValuation";
						oDECLAREDVLTN.DataType = "C";
						oDECLAREDVLTN.ParentObject = oTable; 
						oDECLAREDVLTN.Length = 0;
						oDECLAREDVLTN.UseSearchOrder = 0;
						oDECLAREDVLTN.ShowSearchOrder = 0;	
						oDECLAREDVLTN.DefaultValue = "";
						oDECLAREDVLTN.HasCheckConstraint = false;		
										
						oTable.Columns.Add("DECLAREDVLTN", oDECLAREDVLTN);	

						SchemaColumn oUSEESTVLTNKEY = new SchemaColumn();
						oUSEESTVLTNKEY.Name = "USEESTVLTNKEY";
						oUSEESTVLTNKEY.CommonID = "EstimatedValuationKey";
						oUSEESTVLTNKEY.DataType = "I";
						oUSEESTVLTNKEY.ParentObject = oTable; 
						oUSEESTVLTNKEY.Length = 0;
						oUSEESTVLTNKEY.UseSearchOrder = 0;
						oUSEESTVLTNKEY.ShowSearchOrder = 0;	
						oUSEESTVLTNKEY.DefaultValue = "";
						oUSEESTVLTNKEY.HasCheckConstraint = false;
		
						oUSEESTVLTNKEY.Key = "PRIMARY";
						oUSEESTVLTNKEY.RefTable = "ZEQ_USEESTVLTN";
						oTable.PrimaryKeyColl.Add("USEESTVLTNKEY");	
						
						oTable.Columns.Add("USEESTVLTNKEY", oUSEESTVLTNKEY);								
			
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

						SchemaColumn oNAME = new SchemaColumn();
						oNAME.Name = "NAME";
						oNAME.CommonID = "Name";
						oNAME.DataType = "V";
						oNAME.ParentObject = oTable; 
						oNAME.Length = 50;
						oNAME.UseSearchOrder = 0;
						oNAME.ShowSearchOrder = 0;	
						oNAME.DefaultValue = "";
						oNAME.HasCheckConstraint = false;		
										
						oTable.Columns.Add("NAME", oNAME);	

						SchemaColumn oUSEAREA = new SchemaColumn();
						oUSEAREA.Name = "USEAREA";
						oUSEAREA.CommonID = "UseArea";
						oUSEAREA.DataType = "F";
						oUSEAREA.ParentObject = oTable; 
						oUSEAREA.Length = 0;
						oUSEAREA.UseSearchOrder = 0;
						oUSEAREA.ShowSearchOrder = 0;	
						oUSEAREA.DefaultValue = "";
						oUSEAREA.HasCheckConstraint = false;		
										
						oTable.Columns.Add("USEAREA", oUSEAREA);	

						m_SchemaTable = oTable;
					}
				}
			}
			
			oTable = m_SchemaTable;

			return oResult;
		}



		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;

			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		#endregion	//-- GetSchemaTable


		#region GetChildTableNames

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("EstimatedValuationDetails") == 0)
			{
				return "CDR.Use.EstimatedValuationDetail";
			}
			else
			{
				return null;
			}
		}



		#endregion	//-- GetChildTableNames


		#region GetRelationPools

		#region GetFKRelationships

		/// <summary>
		/// Gets the pool of Foreign Key (FK) Relationships of this table.
		/// </summary>		
		/// <param name="oFKRelationships"> Returns the foreign keys.</param>
		/// <returns>
		/// Success Result if nothing was found/wrong/false.
		/// </returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_USEESTVLTN_APUSEDEFNKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_USEESTVLTN_APUSEDEFNKEY";
				oRelation.FromProdFamAndTable = "CDR.Use.USEESTVLTN";
				oRelation.FromKey = "APUSEDEFNKEY";
				oRelation.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
				oRelation.ToKey = "APUSEDEFNKEY";
				oRelation.CommonID = "EstimatedValuationApplicationType";
				oFKRelationships.Add("FK_USEESTVLTN_APUSEDEFNKEY1", oRelation);
			} 

			return oResult;
		} 
		#endregion //-- GetFKRelationships



		#endregion	//-- GetRelationPools


		#endregion	//-- Schema
	
		#region ctor

		/// <summary>
		/// Constructs a new instance of the EstimatedValuationBase class.
		/// </summary>
		public EstimatedValuationBase()
		{
			m_sTableName = "USEESTVLTN";
			KeyColumns.Add(new DBRef(m_sTableName, "USEESTVLTNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructs a new instance of the EstimatedValuationBase class from a SerializationInfo object.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing data from which the object can be created.</param>
		/// <param name="context">The source from which the serialization was initiated.</param>
		public EstimatedValuationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context) 
		{
			m_sTableName = "USEESTVLTN";
			KeyColumns.Add(new DBRef(m_sTableName, "USEESTVLTNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));
			SetDefaultValues();
		}
		#endregion  //-- ctor

		#region Methods and Properties

		/// <summary>
		/// SystemLicense for the EstimatedValuation component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}




		#region GetDataValue

		/// <summary>
		/// Get the value of a column by name.
		/// </summary>
		/// <param name="name">Name of the column to update.</param>
		/// <returns>New value of the column.</returns>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.ADDBY;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.ADDDTTM;
				case "APUSEDEFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.APUSEDEFNKEY;
				case "CALCVLTN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.CALCVLTN;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.COMMENTS;
				case "COMMENTS_SEARCH":
					return _estimatedValuationBaseData.COMMENTS_SEARCH;
				case "DECLAREDVLTN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.DECLAREDVLTN;
				case "USEESTVLTNKEY":
					return _estimatedValuationBaseData.USEESTVLTNKEY;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.MODBY;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.MODDTTM;
				case "NAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.NAME;
				case "USEAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					return _estimatedValuationBaseData.USEAREA;
				default:					
					return base.GetDataValue(name);
			}
		}
		#endregion //-- GetDataValue



		#region SetDataValue

		/// <summary>
		/// Set the value of a data property by name.
		/// </summary>
		/// <param name="name">Name of the property to update.</param>
		/// <param name="value">New value of the property.</param>
		/// <returns>
		/// Result Object indicating success or failure.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != _estimatedValuationBaseData.ADDBY)
						{
							_estimatedValuationBaseData.SetDirty("ADDBY");
							_estimatedValuationBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _estimatedValuationBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("ADDBY");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != _estimatedValuationBaseData.ADDDTTM)
						{
							_estimatedValuationBaseData.SetDirty("ADDDTTM");
							_estimatedValuationBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _estimatedValuationBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "APUSEDEFNKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if (((int)value) != _estimatedValuationBaseData.APUSEDEFNKEY)
						{
							_estimatedValuationBaseData.SetDirty("APUSEDEFNKEY");
							_estimatedValuationBaseData.APUSEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APUSEDEFNKEY", _estimatedValuationBaseData.APUSEDEFNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("APUSEDEFNKEY");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("APUSEDEFNKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CALCVLTN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is decimal)
					{
						if (((decimal)value) != _estimatedValuationBaseData.CALCVLTN)
						{
							_estimatedValuationBaseData.SetDirty("CALCVLTN");

							_estimatedValuationBaseData.CALCVLTN = Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("CALCVLTN", _estimatedValuationBaseData.CALCVLTN);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("CALCVLTN");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("CALCVLTN");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value) }));
					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != _estimatedValuationBaseData.COMMENTS)
						{
							_estimatedValuationBaseData.SetDirty("COMMENTS");
							_estimatedValuationBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _estimatedValuationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("COMMENTS");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if (((string)value) != _estimatedValuationBaseData.COMMENTS_SEARCH)
						{
							_estimatedValuationBaseData.SetDirty("COMMENTS_SEARCH");
							_estimatedValuationBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _estimatedValuationBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DECLAREDVLTN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is decimal)
					{
						if (((decimal)value) != _estimatedValuationBaseData.DECLAREDVLTN)
						{
							_estimatedValuationBaseData.SetDirty("DECLAREDVLTN");

							_estimatedValuationBaseData.DECLAREDVLTN = Math.Round((decimal)value, 4);
							InternalOnPropertyChanged("DECLAREDVLTN", _estimatedValuationBaseData.DECLAREDVLTN);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("DECLAREDVLTN");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("DECLAREDVLTN");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Decimal", Convert.ToString(value) }));
					}
					break;
				case "USEESTVLTNKEY":
					if (value is int)
					{
						if (((int)value) != _estimatedValuationBaseData.USEESTVLTNKEY)
						{
							_estimatedValuationBaseData.SetDirty("USEESTVLTNKEY");
							IsValid = false;
							IsLoaded = false;
							_estimatedValuationBaseData.USEESTVLTNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("USEESTVLTNKEY", _estimatedValuationBaseData.USEESTVLTNKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("USEESTVLTNKEY");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("USEESTVLTNKEY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != _estimatedValuationBaseData.MODBY)
						{
							_estimatedValuationBaseData.SetDirty("MODBY");
							_estimatedValuationBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _estimatedValuationBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("MODBY");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if (((DateTime)value) != _estimatedValuationBaseData.MODDTTM)
						{
							_estimatedValuationBaseData.SetDirty("MODDTTM");
							_estimatedValuationBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _estimatedValuationBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("MODDTTM");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "NAME":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (((string)value) != _estimatedValuationBaseData.NAME)
						{
							_estimatedValuationBaseData.SetDirty("NAME");
							_estimatedValuationBaseData.NAME = (string)value;
							InternalOnPropertyChanged("NAME", _estimatedValuationBaseData.NAME);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("NAME");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "USEAREA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is double)
					{
						if (((double)value) != _estimatedValuationBaseData.USEAREA)
						{
							_estimatedValuationBaseData.SetDirty("USEAREA");
							_estimatedValuationBaseData.USEAREA = (double)value;
							InternalOnPropertyChanged("USEAREA", _estimatedValuationBaseData.USEAREA);
						}
						if (Component.IsEmptyValue(value))
						{
							_estimatedValuationBaseData.SetNull("USEAREA");
						}
						else
						{
							_estimatedValuationBaseData.SetNotNull("USEAREA");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Double", Convert.ToString(value) }));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#endregion //-- SetDataValue


		#region CheckAllRequired

		/// <summary>
		/// Checks that all required fields are not null.
		/// </summary>
		/// <returns>
		/// Success Result if successful.
		/// Failure Result if checks failed.
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oResultPart = Result.Success;
			oResult = base.CheckAllRequired();
			if (ApplicationType != null) oResultPart = ApplicationType.CheckRequiredIDs();
			if (ApplicationType.IsNullRec || IsNull("APUSEDEFNKEY") || !oResultPart.IsSuccess)
			{
				oResult = oResult.Add(oResultPart);
				oResult = oResult.Add(new Result(4187000L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] { "ApplicationType", "EstimatedValuation" })));
			}
			if (IsNull("NAME")) oResult = oResult.Add(new Result(4187002L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] { "Name", "EstimatedValuation" })));
			return oResult;
		}		
		#endregion

		#region CheckChildrenInDatabase

		/// <summary>
		/// Checks the EstimatedValuation's parents are valid in the database.
		/// </summary>
		/// <returns>
		/// Success Result if successful.
		/// Failure Result if checks failed.
		/// </returns>
		/// 
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oResultPart = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (ApplicationType != null)
			{
				oResultPart = ApplicationType.CheckInDatabase();
				if (!oResultPart.IsSuccess)
				{
					oResult = oResult.Add(new Result(4187001L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ApplicationType" })));		
					oResult = oResult.Add(oResultPart);
				}
				else
				{
					if (IsDirty("APUSEDEFNKEY") && !ApplicationType.IsEffective && ApplicationType.IsLoaded)
					{
						oResult = oResult.Add(new Result(2029L, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[] { "ApplicationType" })));		
					} 
					else 
					{
						ApplicationType = ApplicationType;
					}							
				}
			}
			return oResult;
		}
		#endregion


		#region ApplicationType

		public virtual IApplicationType ApplicationType
		{
			get	{
		
				if (CanAutoLoad("APUSEDEFNKEY"))
				{
					LoadByKey();
				}

				Result oResult = null;
				IComponent oComponent = null;
				if (_estimatedValuationBaseData.APUSEDEFNKEY == NullDefault.IntDefault)
				{
					_estimatedValuationBaseData.APUSEDEFNKEY = 1;
					_estimatedValuationBaseData.SetNotNull("APUSEDEFNKEY");
				}
				oResult = GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref oComponent, true);
                if (oResult[0].Code == 30L) // Null Rec
                {
					((IApplicationTypeBase)oComponent).ApplicationTypeKey = _estimatedValuationBaseData.APUSEDEFNKEY;
                } 
				else if (oComponent != null)
				{
					_estimatedValuationBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)oComponent).ApplicationTypeKey;			
					InternalOnPropertyChanged("APUSEDEFNKEY", _estimatedValuationBaseData.APUSEDEFNKEY);
				}
				return (IApplicationType)oComponent;
			}								
			set {
				if (CanAutoLoad("APUSEDEFNKEY"))
				{
					LoadByKey();
				}

				bool bValueChanged = false;

				if (((value == null) && (_estimatedValuationBaseData.APUSEDEFNKEY != NullDefault.IntDefault)) || ((value != null) && (_estimatedValuationBaseData.APUSEDEFNKEY != ((IApplicationTypeBase)value).ApplicationTypeKey)))
				{
					_estimatedValuationBaseData.SetDirty("APUSEDEFNKEY");
					bValueChanged = true;				
				}

				if ((value == null) || (((IApplicationTypeBase)value).ApplicationTypeKey == 0))
				{
					RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
					_estimatedValuationBaseData.APUSEDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", (IComponent)value);
					_estimatedValuationBaseData.APUSEDEFNKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}

				_estimatedValuationBaseData.SetNotNull("APUSEDEFNKEY");	

				if (bValueChanged)
				{
					InternalOnPropertyChanged("APUSEDEFNKEY", _estimatedValuationBaseData.APUSEDEFNKEY);
				}
			}
		}


		#endregion //-- ApplicationType

		#region CalculatedValuation
		public virtual decimal CalculatedValuation 
		{
			get {	
 
				if (CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}
				return _estimatedValuationBaseData.CALCVLTN;	
			} 
			set {
				if (CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}

				bool bValueChanged = false;
				

				if (_estimatedValuationBaseData.CALCVLTN != value)
				{
					_estimatedValuationBaseData.SetDirty("CALCVLTN");
					bValueChanged = true;
				}
	 
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("CALCVLTN");
					_estimatedValuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("CALCVLTN");
					_estimatedValuationBaseData.CALCVLTN = Math.Round(value, 4);
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("CALCVLTN", _estimatedValuationBaseData.CALCVLTN);
				}
			}
		}
		#endregion //-- CalculatedValuation


		#region Comments
		public virtual string Comments 
		{
			get {	
 
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				return _estimatedValuationBaseData.COMMENTS;	
			} 
			set {
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool bValueChanged = false;
				

				if (_estimatedValuationBaseData.COMMENTS != value)
				{
					_estimatedValuationBaseData.SetDirty("COMMENTS");
					bValueChanged = true;
				}
	 
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("COMMENTS");
					_estimatedValuationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("COMMENTS");
					_estimatedValuationBaseData.COMMENTS = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _estimatedValuationBaseData.COMMENTS);
				}
			}
		}
		#endregion //-- Comments


		#region DeclaredValuation
		public virtual decimal DeclaredValuation 
		{
			get {	
 
				if (CanAutoLoad("DECLAREDVLTN"))
				{
					LoadByKey();
				}
				return _estimatedValuationBaseData.DECLAREDVLTN;	
			} 
			set {
				if (CanAutoLoad("DECLAREDVLTN"))
				{
					LoadByKey();
				}

				bool bValueChanged = false;
				

				if (_estimatedValuationBaseData.DECLAREDVLTN != value)
				{
					_estimatedValuationBaseData.SetDirty("DECLAREDVLTN");
					bValueChanged = true;
				}
	 
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("DECLAREDVLTN");
					_estimatedValuationBaseData.DECLAREDVLTN = NullDefault.DecimalDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("DECLAREDVLTN");
					_estimatedValuationBaseData.DECLAREDVLTN = Math.Round(value, 4);
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("DECLAREDVLTN", _estimatedValuationBaseData.DECLAREDVLTN);
				}
			}
		}
		#endregion //-- DeclaredValuation


		#region EstimatedValuationDetails

		public virtual IEstimatedValuationDetailCollection EstimatedValuationDetails
		{
			get {	
		
                IComponent oComponent;
                Result oResult = GetChild("Welririx.CDR.Use.EstimatedValuationDetailCollection", "EstimatedValuationDetails", out oComponent);
                if (oResult[0].Code == 30L) // Null Rec
                {
                    ((IEstimatedValuationDetailCollectionBase)oComponent).EstimatedValuation = _estimatedValuationBaseData.USEESTVLTNKEY;
                }
                return (IEstimatedValuationDetailCollection)oComponent;

			} 
		}

		#endregion //-- EstimatedValuationDetails

		#region EstimatedValuationKey
		public virtual int EstimatedValuationKey 
		{
			get {	
				return _estimatedValuationBaseData.USEESTVLTNKEY;	
			} 
			set {
				bool bNotifyParent = false;
				bool bValueChanged = false;
				

				if (_estimatedValuationBaseData.USEESTVLTNKEY != value)
				{
					_estimatedValuationBaseData.SetDirty("USEESTVLTNKEY");
					bValueChanged = true;
					IsValid = false;
					IsLoaded = false;
				
				
					bNotifyParent = true;
				}
	 
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("USEESTVLTNKEY");
					_estimatedValuationBaseData.USEESTVLTNKEY = NullDefault.IntDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("USEESTVLTNKEY");
					_estimatedValuationBaseData.USEESTVLTNKEY = value;
				}

				if (bNotifyParent)
				{
					NotifyParent();
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("USEESTVLTNKEY", _estimatedValuationBaseData.USEESTVLTNKEY);
				}
			}
		}
		#endregion //-- EstimatedValuationKey


		#region MODBY

		/// ModBy is not publicly available, as the core system manages this information for its own uses.
		/// The public GetDataValue method does expose the data for inquiry.

		#endregion //-- EstimatedValuation

		#region Name
		public virtual string Name 
		{
			get {	
 
				if (CanAutoLoad("NAME"))
				{
					LoadByKey();
				}
				return _estimatedValuationBaseData.NAME;	
			} 
			set {
				if (CanAutoLoad("NAME"))
				{
					LoadByKey();
				}

				bool bValueChanged = false;
				

				if (_estimatedValuationBaseData.NAME != value)
				{
					_estimatedValuationBaseData.SetDirty("NAME");
					bValueChanged = true;
				}
	 
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("NAME");
					_estimatedValuationBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("NAME");
					_estimatedValuationBaseData.NAME = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("NAME", _estimatedValuationBaseData.NAME);
				}
			}
		}
		#endregion //-- Name


		#region UseArea
		public virtual double UseArea 
		{
			get {	
 
				if (CanAutoLoad("USEAREA"))
				{
					LoadByKey();
				}
				return _estimatedValuationBaseData.USEAREA;	
			} 
			set {
				if (CanAutoLoad("USEAREA"))
				{
					LoadByKey();
				}

				bool bValueChanged = false;
				

				if (_estimatedValuationBaseData.USEAREA != value)
				{
					_estimatedValuationBaseData.SetDirty("USEAREA");
					bValueChanged = true;
				}
	 
				if (Component.IsEmptyValue(value))
				{
					_estimatedValuationBaseData.SetNull("USEAREA");
					_estimatedValuationBaseData.USEAREA = NullDefault.DoubleDefault;
				}
				else
				{
					_estimatedValuationBaseData.SetNotNull("USEAREA");
					_estimatedValuationBaseData.USEAREA = value;
				}

				if (bValueChanged)
				{
					InternalOnPropertyChanged("USEAREA", _estimatedValuationBaseData.USEAREA);
				}
			}
		}
		#endregion //-- UseArea

		#endregion //-- Methods and Properties




		#region SetDefaultValues


		/// <summary>
		/// Set values to their defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_estimatedValuationBaseData.ADDBY = NullDefault.StringDefault;
			_estimatedValuationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
			_estimatedValuationBaseData.CALCVLTN = NullDefault.DecimalDefault;
			_estimatedValuationBaseData.COMMENTS = NullDefault.StringDefault;
			_estimatedValuationBaseData.DECLAREDVLTN = NullDefault.DecimalDefault;
			_estimatedValuationBaseData.MODBY = NullDefault.StringDefault;
			_estimatedValuationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_estimatedValuationBaseData.NAME = NullDefault.StringDefault;
			_estimatedValuationBaseData.USEAREA = NullDefault.DoubleDefault;
			_estimatedValuationBaseData.USEESTVLTNKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion	//-- SetDefaultValues




		#region UnderlyingData

		#region IComponentData
		/// <summary>
		/// The BusinessComponentData class object containing the actual property values of this instance.
		/// </summary>		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _estimatedValuationBaseData;
			}
		}
		#endregion


		#region ComponentData

		/// <summary>
		/// The BusinessComponentData class contains all the actual property values of this instance.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class EstimatedValuationBaseData : ComponentData<EstimatedValuationBaseData>
		{
			public string ADDBY; //--string
			public DateTime ADDDTTM; //--DateTime
			public int APUSEDEFNKEY; //--int
			public decimal CALCVLTN; //--decimal
			public string COMMENTS; //--string
			public string COMMENTS_SEARCH; //--string
			public decimal DECLAREDVLTN; //--decimal
			public string MODBY; //--string
			public DateTime MODDTTM; //--DateTime
			public string NAME; //--string
			public double USEAREA; //--double
			public int USEESTVLTNKEY; //--int

			public EstimatedValuationBaseData()
				: base(12)
			{
			}
		
			/// <summary>
			/// Maps column names with the ordinal position starting with 0.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>The ordinal position starting with 0.</returns>
			public override int GetColumnIndex(string name)
			{
				int iResult = -1;

				switch (name.ToUpper())
				{
				
					case "ADDBY":
						iResult = 0;
						break;
					case "ADDDTTM":
						iResult = 1;
						break;
					case "APUSEDEFNKEY":
						iResult = 2;
						break;
					case "CALCVLTN":
						iResult = 3;
						break;
					case "COMMENTS":
						iResult = 4;
						break;
					case "COMMENTS_SEARCH":
						iResult = 5;
						break;
					case "DECLAREDVLTN":
						iResult = 6;
						break;
					case "MODBY":
						iResult = 7;
						break;
					case "MODDTTM":
						iResult = 8;
						break;
					case "NAME":
						iResult = 9;
						break;
					case "USEAREA":
						iResult = 10;
						break;
					case "USEESTVLTNKEY":
						iResult = 11;
						break;
				}
				return iResult;
			}
			
			protected override void Copy(EstimatedValuationBaseData from, EstimatedValuationBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEDEFNKEY = from.APUSEDEFNKEY;
				to.CALCVLTN = from.CALCVLTN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.DECLAREDVLTN = from.DECLAREDVLTN;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.USEAREA = from.USEAREA;
				to.USEESTVLTNKEY = from.USEESTVLTNKEY;
			}
		}
		#endregion		
		#endregion	//-- UnderlyingData
	}
	#endregion	//-- Base Class

}
