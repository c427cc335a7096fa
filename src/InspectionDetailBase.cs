using System;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Attachments = Welririx.Core.Attachments;
using VisibilityLevel = Welririx.Core.Attributes.ClientVisibility.VisibilityLevel;
namespace Welririx.CDR.Use
{
	#region InspectionDetailBase Definition
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public abstract class InspectionDetailBase : Welririx.Core.Business.Component, IInspectionDetailBase
	{
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBaseData();

		//****************************************************
		//Begin::Class constructors - overloaded
		//****************************************************

		public InspectionDetailBase() : base()
		{
			m_sTableName = "USEINSPDETAIL";

			// add key columns
			this.KeyColumns.Add(
			    new Welririx.Core.Data.DBRef(m_sTableName, "APUSEINSPDTLKEY"));

			// setup links, if any
			ParentLinkages.Add( 
					new Welririx.Core.Data.DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			ParentLinkages.Add( 
					new Welririx.Core.Data.DBParentLinkage("APUSEINSPDTLTYPEKEY", "APUSEINSPDTLTYPEKEY", "USEINSPDETAILTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the InspectionDetailBase class.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public InspectionDetailBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEINSPDETAIL";

			// add key columns
			this.KeyColumns.Add(
			    new Welririx.Core.Data.DBRef(m_sTableName, "APUSEINSPDTLKEY"));

			// setup links, if any
			ParentLinkages.Add( 
					new Welririx.Core.Data.DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			ParentLinkages.Add( 
					new Welririx.Core.Data.DBParentLinkage("APUSEINSPDTLTYPEKEY", "APUSEINSPDTLTYPEKEY", "USEINSPDETAILTYPE"));

			SetDefaultValues();
		}
		//******************************************************
		//End::Class constructors
		//******************************************************

		//****************************************************
		//Begin::Public Properties
		//****************************************************
		/// <summary>
		/// The 'Comments' Attribute.
		/// </summary>
		///<value>
		///Type = Welririx.Core.Business.SimpleTypes.GenericString
		///</value>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				return _inspectionDetailBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool bChanged = false;
				if (_inspectionDetailBaseData.COMMENTS != value)
				{
					_inspectionDetailBaseData.SetDirty("COMMENTS");
					bChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("COMMENTS");
					_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("COMMENTS");
					_inspectionDetailBaseData.COMMENTS = value;
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
				}
			}
		}

		/// <summary>
		/// The 'Inspection' Attribute.<br/>
		/// The Inspection will be loaded from the database only if the InspectionDetail is loaded.<br/>
		/// So, you need to explicitly Load the Inspection object OR call the InspectionDetail LoadChildren method.
		/// </summary>
		///<value>
		///Type = Welririx.Core.Business.SimpleTypes.GenericInt
		///ForeignKeyTo = CDR.Use.Inspection
		///</value>
		public virtual IInspection Inspection
		{
			get
			{
				if (CanAutoLoad("APUSEINSPKEY"))
					LoadByKey();
				
				Welririx.Core.Result oRes = null;
				Welririx.Core.Business.IComponent oChild = null;

				if (_inspectionDetailBaseData.APUSEINSPKEY == NullDefault.IntDefault)
				{
					_inspectionDetailBaseData.APUSEINSPKEY = 1;
					_inspectionDetailBaseData.SetNotNull("APUSEINSPKEY");
				}
				oRes = GetChild("Welririx.CDR.Use.Inspection", "Inspection", ref oChild, true);

				if (oRes[0].Code == 30L)
					((IInspectionBase)(IInspection)oChild).InspectionKey = _inspectionDetailBaseData.APUSEINSPKEY;
				else
					if (oChild != null)
					{
						_inspectionDetailBaseData.APUSEINSPKEY = ((IInspectionBase)(IInspection)oChild).InspectionKey;
						InternalOnPropertyChanged("APUSEINSPKEY", _inspectionDetailBaseData.APUSEINSPKEY);
					}

				return (IInspection)oChild;
			}
			set
			{
				if (CanAutoLoad("APUSEINSPKEY"))
					LoadByKey();
				
				bool bChanged = false;
				
				if ((value == null && _inspectionDetailBaseData.APUSEINSPKEY != NullDefault.IntDefault) || 
				     (value != null && _inspectionDetailBaseData.APUSEINSPKEY != ((IInspectionBase)value).InspectionKey))
				{
					_inspectionDetailBaseData.SetDirty("APUSEINSPKEY");
					bChanged = true;
				}

				if(value == null || ((IInspectionBase)value).InspectionKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.Inspection", "Inspection");
					_inspectionDetailBaseData.APUSEINSPKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.Inspection", "Inspection", value);
					_inspectionDetailBaseData.APUSEINSPKEY = ((IInspectionBase)value).InspectionKey;
				}
				_inspectionDetailBaseData.SetNotNull("APUSEINSPKEY");

				if (bChanged)
				{
					InternalOnPropertyChanged("APUSEINSPKEY", _inspectionDetailBaseData.APUSEINSPKEY);
				}
			}
		}

		/// <summary>
		/// The 'InspectionDetail' Child Collection.<br/>
		/// This will be loaded from the database only if the InspectionDetail is loaded.<br/>
		/// So, you need to explicitly call the Load method on the collection object OR call the InspectionDetail LoadChildren method.
		/// </summary>
		/// <value>
		/// The Foreign Key is 'APUSEINSPDTLKEY'.
		/// </value>
		public virtual IInspectionDetailLogCollection InspectionDetail
		{
			get
			{
				Welririx.Core.Business.IComponent oComp;
				Welririx.Core.Result oRes = GetChild("Welririx.CDR.Use.InspectionDetailLogCollection", "InspectionDetail", out oComp);

                if (oRes[0].Code == 30L)
					((IInspectionDetailLogCollectionBase)(IInspectionDetailLogCollection)oComp).InspectionDetail = _inspectionDetailBaseData.APUSEINSPDTLKEY;

				return (IInspectionDetailLogCollection)oComp;
			}
		}

	
		/// <summary>
		/// The 'InspectionDetailKey' Attribute.
		/// </summary>
		/// <value>
		/// Type = Welririx.Core.Business.SimpleTypes.GenericInt<br/>
		/// </value>
		public virtual int InspectionDetailKey 
		{
			get { return _inspectionDetailBaseData.APUSEINSPDTLKEY; }
			set
			{
				bool bNotify = false;
				bool bChanged = false;

				if (_inspectionDetailBaseData.APUSEINSPDTLKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APUSEINSPDTLKEY");
					bChanged = true;
					
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if(IsEmptyValue(value))
				{
					_inspectionDetailBaseData.SetNull("APUSEINSPDTLKEY");
					_inspectionDetailBaseData.APUSEINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailBaseData.SetNotNull("APUSEINSPDTLKEY");
					_inspectionDetailBaseData.APUSEINSPDTLKEY = value;
				}

				if (bNotify)
				{
					this.NotifyParent();
				}

				if (bChanged)
				{
					InternalOnPropertyChanged("APUSEINSPDTLKEY", _inspectionDetailBaseData.APUSEINSPDTLKEY);
				}
			}
		}


		/// <summary>
		/// The 'InspectionDetailType' Attribute.<br/>
		/// The InspectionDetailType will be loaded from the database only if the InspectionDetail is loaded.<br/>
		/// So, you need to explicitly Load the InspectionDetailType object OR call the InspectionDetail LoadChildren method.
		/// </summary>
		///<value>
		///Type = Welririx.Core.Business.SimpleTypes.GenericInt
		///ForeignKeyTo = CDR.Use.InspectionDetailType
		///</value>
		public virtual IInspectionDetailType InspectionDetailType
		{
			get
			{
				if (CanAutoLoad("APUSEINSPDTLTYPEKEY"))
					LoadByKey();
				
				Welririx.Core.Result oRes = null;
				Welririx.Core.Business.IComponent oChild = null;

				if (_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY == NullDefault.IntDefault)
				{
					_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = 1;
					_inspectionDetailBaseData.SetNotNull("APUSEINSPDTLTYPEKEY");
				}
				oRes = GetChild("Welririx.CDR.Use.InspectionDetailType", "InspectionDetailType", ref oChild, true);

				if (oRes[0].Code == 30L)
					((IInspectionDetailTypeBase)(IInspectionDetailType)oChild).InspectionDetailTypeKey = _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY;
				else
					if (oChild != null)
					{
						_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = ((IInspectionDetailTypeBase)(IInspectionDetailType)oChild).InspectionDetailTypeKey;
						InternalOnPropertyChanged("APUSEINSPDTLTYPEKEY", _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY);
					}

				return (IInspectionDetailType)oChild;
			}
			set
			{
				if (CanAutoLoad("APUSEINSPDTLTYPEKEY"))
					LoadByKey();
				
				bool bChanged = false;
				
				if ((value == null && _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY != NullDefault.IntDefault) || 
				     (value != null && _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY != ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey))
				{
					_inspectionDetailBaseData.SetDirty("APUSEINSPDTLTYPEKEY");
					bChanged = true;
				}

				if(value == null || ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.InspectionDetailType", "InspectionDetailType");
					_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.InspectionDetailType", "InspectionDetailType", value);
					_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = ((IInspectionDetailTypeBase)value).InspectionDetailTypeKey;
				}
				_inspectionDetailBaseData.SetNotNull("APUSEINSPDTLTYPEKEY");

				if (bChanged)
				{
					InternalOnPropertyChanged("APUSEINSPDTLTYPEKEY", _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY);
				}
			}
		}




		/// <summary>
		/// System License Attribute
		/// </summary>
		public override string SystemLicense
		{
			get {return "CDR Use";}
		}
		
		/// <summary>
		/// public read access to underlying data store
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(VisibilityLevel.Public)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get {return _inspectionDetailBaseData;}
		}

		//****************************************************
		//End::Public Properties
		//****************************************************

		//****************************************************
		//Begin::Methods
		//****************************************************
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oSuccess = Welririx.Core.Result.Success;
			
			// check the mandatory fields first
			oResult = base.CheckAllRequired();
	
			// check the required objects
			if (this.Inspection != null)
				oSuccess = Inspection.CheckRequiredIDs();
			if ( this.Inspection.IsNullRec || IsNull("APUSEINSPKEY") || !oSuccess.IsSuccess)
			{
				oResult = oResult.Add(oSuccess);
				oResult = oResult.Add(new Result(4195001, ResultSeverity.Error, 
						LoadLocalString("Component_ErrorRequired", new string[] {"Inspection", "InspectionDetail"})));
			}

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oSuccess = Welririx.Core.Result.Success;
			
			// check the children - give more detailed info my checking individually
			oResult = base.CheckChildrenInDatabase();

			if (this.Inspection != null)
			{
				oSuccess = Inspection.CheckInDatabase();
				if (!oSuccess.IsSuccess)
				{
					oResult = oResult.Add(new Result(4195002, ResultSeverity.Error, 
					    LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Inspection"})));
					oResult = oResult.Add(oSuccess);
				}
				else if (IsDirty("APUSEINSPKEY") && !Inspection.IsEffective && Inspection.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, 
				        LoadLocalString("Component_ErrorNotEffective", new string[] {"Inspection"})));
				}
				else
				{
					Inspection = Inspection;
				}
			}


			if (this.InspectionDetailType != null)
			{
				oSuccess = InspectionDetailType.CheckInDatabase();
				if (!oSuccess.IsSuccess)
				{
					oResult = oResult.Add(new Result(4195000, ResultSeverity.Error, 
					    LoadLocalString("Component_ErrorInvalidRecord", new string[] {"InspectionDetailType"})));
					oResult = oResult.Add(oSuccess);
				}
				else if (IsDirty("APUSEINSPDTLTYPEKEY") && !InspectionDetailType.IsEffective && InspectionDetailType.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, 
				        LoadLocalString("Component_ErrorNotEffective", new string[] {"InspectionDetailType"})));
				}
				else
				{
					InspectionDetailType = InspectionDetailType;
				}
			}


			return oResult;
		}

		public override object GetDataValue(string name)
		{
			object ret;

			switch (name.ToUpper())
			{
				case "ADDBY": // V30
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _inspectionDetailBaseData.ADDBY;
					break;
				case "ADDDTTM": // T
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _inspectionDetailBaseData.ADDDTTM;
					break;
				case "APUSEINSPDTLKEY": // I
					  ret = _inspectionDetailBaseData.APUSEINSPDTLKEY;
					break;
				case "APUSEINSPDTLTYPEKEY": // I
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY;
					break;
				case "APUSEINSPKEY": // I
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _inspectionDetailBaseData.APUSEINSPKEY;
					break;
				case "COMMENTS": // L
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _inspectionDetailBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH": // V2000
					  ret = _inspectionDetailBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY": // V30
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _inspectionDetailBaseData.MODBY;
					break;
				case "MODDTTM": // T
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _inspectionDetailBaseData.MODDTTM;
					break;
				default:
					ret = base.GetDataValue(name);
					break;
			}

			return ret;
		}
		#region SchemaTable and Relationships
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result o_ret = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_USEINSPDETAIL_INSPECTION1"))
			{
				Welririx.Core.Data.CRelation o_0 = 
					new Welririx.Core.Data.CRelation();
				o_0.Name = "FK_USEINSPDETAIL_INSPECTION";
				o_0.FromProdFamAndTable = "CDR.Use.USEINSPDETAIL";
				o_0.FromKey = "APUSEINSPKEY";
				o_0.ToProdFamAndTable = "CDR.Use.USEINSP";
				o_0.ToKey = "APUSEINSPKEY";
				o_0.CommonID = "InspectionDetails";
				oFKRelationships.Add("FK_USEINSPDETAIL_INSPECTION1", o_0);
			}
			if (!oFKRelationships.ContainsKey("FK_USEINSPDETAIL_DETAILTYPE1"))
			{
				Welririx.Core.Data.CRelation o_1 = 
					new Welririx.Core.Data.CRelation();
				o_1.Name = "FK_USEINSPDETAIL_DETAILTYPE";
				o_1.FromProdFamAndTable = "CDR.Use.USEINSPDETAIL";
				o_1.FromKey = "APUSEINSPDTLTYPEKEY";
				o_1.ToProdFamAndTable = "CDR.Use.USEINSPDETAILTYPE";
				o_1.ToKey = "APUSEINSPDTLTYPEKEY";
				o_1.CommonID = "InspectionDetailType";
				oFKRelationships.Add("FK_USEINSPDETAIL_DETAILTYPE1", o_1);
			}

			return o_ret;
		}

		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result o_ret = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "USEINSPDETAIL";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "InspectionDetail";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.InspectionDetail";
						oTable.TableType = Welririx.Core.Data.TableType.Simple;

						Welririx.Core.Data.SchemaColumn o_c0 = new Welririx.Core.Data.SchemaColumn(); 
						o_c0.Name = "ADDBY";
						o_c0.CommonID = "AddedBy";
						o_c0.DataType = "V";
						o_c0.ParentObject = oTable;
						o_c0.Length = 30;
						o_c0.UseSearchOrder = 0;
						o_c0.ShowSearchOrder = 0;
						o_c0.DefaultValue = @"";
						o_c0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY",o_c0);
				
						Welririx.Core.Data.SchemaColumn o_c1 = new Welririx.Core.Data.SchemaColumn(); 
						o_c1.Name = "ADDDTTM";
						o_c1.CommonID = "AddedDateTime";
						o_c1.DataType = "T";
						o_c1.ParentObject = oTable;
						o_c1.Length = 0;
						o_c1.UseSearchOrder = 0;
						o_c1.ShowSearchOrder = 0;
						o_c1.DefaultValue = @"GETDATE()";
						o_c1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM",o_c1);
				
						Welririx.Core.Data.SchemaColumn o_c2 = new Welririx.Core.Data.SchemaColumn(); 
						o_c2.Name = "COMMENTS";
						o_c2.CommonID = "Comments";
						o_c2.DataType = "L";
						o_c2.ParentObject = oTable;
						o_c2.Length = 0;
						o_c2.UseSearchOrder = 0;
						o_c2.ShowSearchOrder = 0;
						o_c2.DefaultValue = @"";
						o_c2.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS",o_c2);
				
						Welririx.Core.Data.SchemaColumn o_c3 = new Welririx.Core.Data.SchemaColumn(); 
						o_c3.Name = "COMMENTS_SEARCH";
						o_c3.CommonID = "";
						o_c3.DataType = "V";
						o_c3.ParentObject = oTable;
						o_c3.Length = 2000;
						o_c3.UseSearchOrder = 0;
						o_c3.ShowSearchOrder = 0;
						o_c3.DefaultValue = @"";
						o_c3.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH",o_c3);
				
						Welririx.Core.Data.SchemaColumn o_c4 = new Welririx.Core.Data.SchemaColumn(); 
						o_c4.Name = "APUSEINSPKEY";
						o_c4.CommonID = "Inspection";
						o_c4.DataType = "I";
						o_c4.ParentObject = oTable;
						o_c4.Length = 0;
						o_c4.UseSearchOrder = 0;
						o_c4.ShowSearchOrder = 0;
						o_c4.DefaultValue = @"1";
						o_c4.HasCheckConstraint = false;
						o_c4.FKey = "CDR.Use.USEINSP";
						o_c4.FKeyAsCommonID = "CDR.Use.Inspection";
						o_c4.FKeyColName = "APUSEINSPKEY";
						oTable.Columns.Add("APUSEINSPKEY",o_c4);
				
						Welririx.Core.Data.SchemaColumn o_c5 = new Welririx.Core.Data.SchemaColumn(); 
						o_c5.Name = "APUSEINSPDTLKEY";
						o_c5.CommonID = "InspectionDetailKey";
						o_c5.DataType = "I";
						o_c5.ParentObject = oTable;
						o_c5.Length = 0;
						o_c5.UseSearchOrder = 0;
						o_c5.ShowSearchOrder = 0;
						o_c5.DefaultValue = @"";
						o_c5.HasCheckConstraint = false;
						o_c5.Key = "PRIMARY";
						o_c5.RefTable = "ZEQ_USEINSPDETAIL";
						oTable.PrimaryKeyColl.Add("APUSEINSPDTLKEY");
						oTable.Columns.Add("APUSEINSPDTLKEY",o_c5);
				
						Welririx.Core.Data.SchemaColumn o_c6 = new Welririx.Core.Data.SchemaColumn(); 
						o_c6.Name = "APUSEINSPDTLTYPEKEY";
						o_c6.CommonID = "InspectionDetailType";
						o_c6.DataType = "I";
						o_c6.ParentObject = oTable;
						o_c6.Length = 0;
						o_c6.UseSearchOrder = 0;
						o_c6.ShowSearchOrder = 0;
						o_c6.DefaultValue = @"1";
						o_c6.HasCheckConstraint = false;
						o_c6.FKey = "CDR.Use.USEINSPDETAILTYPE";
						o_c6.FKeyAsCommonID = "CDR.Use.InspectionDetailType";
						o_c6.FKeyColName = "APUSEINSPDTLTYPEKEY";
						oTable.Columns.Add("APUSEINSPDTLTYPEKEY",o_c6);
				
						Welririx.Core.Data.SchemaColumn o_c7 = new Welririx.Core.Data.SchemaColumn(); 
						o_c7.Name = "MODBY";
						o_c7.CommonID = "LastModifiedBy";
						o_c7.DataType = "V";
						o_c7.ParentObject = oTable;
						o_c7.Length = 30;
						o_c7.UseSearchOrder = 0;
						o_c7.ShowSearchOrder = 0;
						o_c7.DefaultValue = @"";
						o_c7.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY",o_c7);
				
						Welririx.Core.Data.SchemaColumn o_c8 = new Welririx.Core.Data.SchemaColumn(); 
						o_c8.Name = "MODDTTM";
						o_c8.CommonID = "LastModifiedDateTime";
						o_c8.DataType = "T";
						o_c8.ParentObject = oTable;
						o_c8.Length = 0;
						o_c8.UseSearchOrder = 0;
						o_c8.ShowSearchOrder = 0;
						o_c8.DefaultValue = @"";
						o_c8.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM",o_c8);
				

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return o_ret;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if ((sFKCommonID).CompareTo("InspectionDetail") == 0) 
			{
				return "CDR.Use.InspectionDetailLog";
			}

			return null;
		}

		#endregion SchemaTable and Relationships

		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// initialize
			oTable = null; 

			// get local table
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				// get parent table
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			// done
			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{	
				case "ADDBY": // V30
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _inspectionDetailBaseData.ADDBY)
						{
							_inspectionDetailBaseData.SetDirty("ADDBY");
							_inspectionDetailBaseData.ADDBY = (string)value;

							InternalOnPropertyChanged("ADDBY", _inspectionDetailBaseData.ADDBY);
						}
						
						if(IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("ADDBY");
							break;
						}

						_inspectionDetailBaseData.SetNotNull("ADDBY");
						break;
					}
					oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				case "ADDDTTM": // T
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if (((DateTime)value) != _inspectionDetailBaseData.ADDDTTM)
						{
							_inspectionDetailBaseData.SetDirty("ADDDTTM");
							_inspectionDetailBaseData.ADDDTTM = (DateTime)value;

							InternalOnPropertyChanged("ADDDTTM", _inspectionDetailBaseData.ADDDTTM);
						}
						
						if(IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("ADDDTTM");
							break;
						}

						_inspectionDetailBaseData.SetNotNull("ADDDTTM");
						break;
					}
					oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				case "APUSEINSPDTLKEY": // I
					if (value is int)
					{
						if (((int)value) != _inspectionDetailBaseData.APUSEINSPDTLKEY)
						{
							_inspectionDetailBaseData.SetDirty("APUSEINSPDTLKEY");
							IsValid = false;
							IsLoaded = false;

							_inspectionDetailBaseData.APUSEINSPDTLKEY = (int)value;
							this.NotifyParent();

							InternalOnPropertyChanged("APUSEINSPDTLKEY", _inspectionDetailBaseData.APUSEINSPDTLKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APUSEINSPDTLKEY");
							break;
						}

						_inspectionDetailBaseData.SetNotNull("APUSEINSPDTLKEY");
						break;
					}
					oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APUSEINSPDTLTYPEKEY": // I
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if (((int)value) != _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY)
						{
							_inspectionDetailBaseData.SetDirty("APUSEINSPDTLTYPEKEY");
							_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = (int)value;

							InternalOnPropertyChanged("APUSEINSPDTLTYPEKEY", _inspectionDetailBaseData.APUSEINSPDTLTYPEKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APUSEINSPDTLTYPEKEY");
							break;
						}

						_inspectionDetailBaseData.SetNotNull("APUSEINSPDTLTYPEKEY");
						break;
					}
					oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APUSEINSPKEY": // I
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if (((int)value) != _inspectionDetailBaseData.APUSEINSPKEY)
						{
							_inspectionDetailBaseData.SetDirty("APUSEINSPKEY");
							_inspectionDetailBaseData.APUSEINSPKEY = (int)value;

							InternalOnPropertyChanged("APUSEINSPKEY", _inspectionDetailBaseData.APUSEINSPKEY);
						}
						
						if(IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("APUSEINSPKEY");
							break;
						}

						_inspectionDetailBaseData.SetNotNull("APUSEINSPKEY");
						break;
					}
					oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					break;
				case "COMMENTS": // L
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _inspectionDetailBaseData.COMMENTS)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS");
							_inspectionDetailBaseData.COMMENTS = (string)value;

							InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
						}
						
						if(IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("COMMENTS");
							break;
						}

						_inspectionDetailBaseData.SetNotNull("COMMENTS");
						break;
					}
					oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				case "COMMENTS_SEARCH": // V2000
					if (value is string)
					{
						if (((string)value) != _inspectionDetailBaseData.COMMENTS_SEARCH)
						{
							_inspectionDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_inspectionDetailBaseData.COMMENTS_SEARCH = (string)value;

							InternalOnPropertyChanged("COMMENTS", _inspectionDetailBaseData.COMMENTS);
						}
						
						if(IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("COMMENTS_SEARCH");
							break;
						}

						_inspectionDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						break;
					}
					oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				case "MODBY": // V30
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if (((string)value) != _inspectionDetailBaseData.MODBY)
						{
							_inspectionDetailBaseData.SetDirty("MODBY");
							_inspectionDetailBaseData.MODBY = (string)value;

							InternalOnPropertyChanged("MODBY", _inspectionDetailBaseData.MODBY);
						}
						
						if(IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("MODBY");
							break;
						}

						_inspectionDetailBaseData.SetNotNull("MODBY");
						break;
					}
					oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					break;
				case "MODDTTM": // T
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime)
					{
						if (((DateTime)value) != _inspectionDetailBaseData.MODDTTM)
						{
							_inspectionDetailBaseData.SetDirty("MODDTTM");
							_inspectionDetailBaseData.MODDTTM = (DateTime)value;

							InternalOnPropertyChanged("MODDTTM", _inspectionDetailBaseData.MODDTTM);
						}
						
						if(IsEmptyValue(value))
						{
							_inspectionDetailBaseData.SetNull("MODDTTM");
							break;
						}

						_inspectionDetailBaseData.SetNotNull("MODDTTM");
						break;
					}
					oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		public override void SetDefaultValues()
		{
			// Set the default return values for all the data.
			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APUSEINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APUSEINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		//****************************************************
		//End::Methods
		//****************************************************

		#region SerializableData

		/// <summary>
		/// Data container for serialized state
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
		public class InspectionDetailBaseData : Welririx.Core.Business.ComponentData<InspectionDetailBaseData> 
		{
			public InspectionDetailBaseData() : base(9) {}

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APUSEINSPDTLKEY;
			public int APUSEINSPDTLTYPEKEY;
			public int APUSEINSPKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public System.DateTime MODDTTM;

			/// <summary>
			/// Get the column index from the database column name
			/// </summary>
			/// <param name="name"></param>
			/// <returns>The 0-based positional index of the column(now name and only index are the same,may change)</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						index=0;
						break;
					case "ADDDTTM":
						index=1;
						break;
					case "APUSEINSPDTLKEY":
						index=2;
						break;
					case "APUSEINSPDTLTYPEKEY":
						index=3;
						break;
					case "APUSEINSPKEY":
						index=4;
						break;
					case "COMMENTS":
						index=5;
						break;
					case "COMMENTS_SEARCH":
						index=6;
						break;
					case "MODBY":
						index=7;
						break;
					case "MODDTTM":
						index=8;
						break;
				}
				return index;
			}

			/// <summary>
			/// Copies the Data properties from one object to another
			/// </summary>
			/// <param name="from">From variable.</param>
			/// <param name="to">To variable.</param>
			protected override void Copy(InspectionDetailBaseData from, InspectionDetailBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEINSPDTLKEY = from.APUSEINSPDTLKEY;
				to.APUSEINSPDTLTYPEKEY = from.APUSEINSPDTLTYPEKEY;
				to.APUSEINSPKEY = from.APUSEINSPKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion SerializableData
	}
	#endregion InspectionDetailBase Definition
}
