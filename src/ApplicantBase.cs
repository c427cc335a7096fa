#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core.Data;

#endregion

namespace Welririx.CDR.Use
{
	#region Applicant_BASE

	[GeneratedCode("Sample Code Generator Rev 8.4.0.0","8.4.0.0")]
	public abstract class ApplicantBase 
		: Component, IApplicantBase 
	{
	#region Static

		#region Constructed schema table object

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#endregion

		#region Methods to manage its own SchemaTable and relative relationships

		/// <summary>
		/// Get its schema table.
		/// The table returned is alive, DO NOT EDIT.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;

			#region temporary variables

			SchemaColumn colSchemaColumn;

			#endregion

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Create SchemaTable ------------------
						oTable = new SchemaTable();

						// Set the properties of SchemaTable
						oTable.Name = "USEAPL";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "Applicant";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.Applicant";
						oTable.TableType = TableType.Table;

						// Create SchemaColumn ------------------

					#region Storage Columns

						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "ADDBY";
						colSchemaColumn.CommonID = "AddedBy";
						colSchemaColumn.DataType = "V";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 30;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "ADDDTTM";
						colSchemaColumn.CommonID = "AddedDateTime";
						colSchemaColumn.DataType = "T";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 0;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "GETDATE()";
						colSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "USEAPLKEY";
						colSchemaColumn.CommonID = "ApplicantKey";
						colSchemaColumn.DataType = "I";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 0;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = false;
						colSchemaColumn.Key = "PRIMARY";
						colSchemaColumn.RefTable = "ZEQ_USEAPL";
						oTable.PrimaryKeyColl.Add("USEAPLKEY");
						oTable.Columns.Add("USEAPLKEY", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "APLTY";
						colSchemaColumn.CommonID = "ApplicantType";
						colSchemaColumn.DataType = "I";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 0;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("APLTY", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "CAPACITY";
						colSchemaColumn.CommonID = "Capacity";
						colSchemaColumn.DataType = "V";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 10;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = " ";
						colSchemaColumn.HasCheckConstraint = false;
						colSchemaColumn.FKey = "CDR.Use.USEAPLCAPACITY";
						colSchemaColumn.FKeyAsCommonID = "CDR.Use.ApplicantCapacityType";
						colSchemaColumn.FKeyColName = "CODE";
						oTable.Columns.Add("CAPACITY", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "COMMENTS";
						colSchemaColumn.CommonID = "Comments";
						colSchemaColumn.DataType = "L";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 0;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "COMMENTS_SEARCH";
						colSchemaColumn.CommonID = "";
						colSchemaColumn.DataType = "V";
						colSchemaColumn.ParentObject = oTable;
					colSchemaColumn.Length = 2000;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "CNTCTKEY";
						colSchemaColumn.CommonID = "Contact";
						colSchemaColumn.DataType = "I";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 0;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "1";
						colSchemaColumn.HasCheckConstraint = false;
						colSchemaColumn.FKey = "Resources.CONTACT";
						colSchemaColumn.FKeyAsCommonID = "Resources.Contact";
						colSchemaColumn.FKeyColName = "CNTCTKEY";
						oTable.Columns.Add("CNTCTKEY", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "EFFDATE";
						colSchemaColumn.CommonID = "EffectiveDate";
						colSchemaColumn.DataType = "T";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 0;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "EXPDATE";
						colSchemaColumn.CommonID = "ExpireDate";
						colSchemaColumn.DataType = "T";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 0;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "PRIM";
						colSchemaColumn.CommonID = "IsPrimaryApplicant";
						colSchemaColumn.DataType = "V";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 1;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("PRIM", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "RESPACCOUNTHOLDERFLAG";
						colSchemaColumn.CommonID = "IsRespAccountHolder";
						colSchemaColumn.DataType = "V";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 1;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "N";
						colSchemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("RESPACCOUNTHOLDERFLAG", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "MODBY";
						colSchemaColumn.CommonID = "LastModifiedBy";
						colSchemaColumn.DataType = "V";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 30;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "MODDTTM";
						colSchemaColumn.CommonID = "LastModifiedDateTime";
						colSchemaColumn.DataType = "T";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 0;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "";
						colSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", colSchemaColumn);
						colSchemaColumn = new SchemaColumn();
						colSchemaColumn.Name = "APUSEKEY";
						colSchemaColumn.CommonID = "UseApplication";
						colSchemaColumn.DataType = "I";
						colSchemaColumn.ParentObject = oTable;
                    colSchemaColumn.Length = 0;
						colSchemaColumn.UseSearchOrder = 0;
						colSchemaColumn.ShowSearchOrder = 0;
						colSchemaColumn.DefaultValue = "1";
						colSchemaColumn.HasCheckConstraint = false;
						colSchemaColumn.FKey = "CDR.Use.USEAPPL";
						colSchemaColumn.FKeyAsCommonID = "CDR.Use.UseApplication";
						colSchemaColumn.FKeyColName = "APUSEKEY";
						oTable.Columns.Add("APUSEKEY", colSchemaColumn);
						#endregion Storage Columns

				// Register SchemaTable and/or Keep reference of current SchemaTable
				m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return theResult;
		}

		/// <summary>
		/// returns Child Table Name of specified FK relationship name
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
						{
			return null;
		}


		/// <summary>
		/// Get its relationships with other components, and add to the foreign key relationship pool,
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
				{
			Result theResult = Result.Success;
				if (false == oFKRelationships.ContainsKey("FK_USEAPL_CAPACITY1"))
				{
					CRelation tmpRelation = new CRelation();
					tmpRelation.Name = "FK_USEAPL_CAPACITY";
					tmpRelation.FromProdFamAndTable = "CDR.Use.USEAPL";
					tmpRelation.FromKey = "CAPACITY";
					tmpRelation.ToProdFamAndTable = "CDR.Use.USEAPLCAPACITY";
					tmpRelation.ToKey = "CODE";
					tmpRelation.CommonID = "Applicants";
					oFKRelationships.Add("FK_USEAPL_CAPACITY1", tmpRelation);
				}
				if (false == oFKRelationships.ContainsKey("FK_USEAPL_CNTCTKEY1"))
				{
					CRelation tmpRelation = new CRelation();
					tmpRelation.Name = "FK_USEAPL_CNTCTKEY";
					tmpRelation.FromProdFamAndTable = "CDR.Use.USEAPL";
					tmpRelation.FromKey = "CNTCTKEY";
					tmpRelation.ToProdFamAndTable = "Resources.CONTACT";
					tmpRelation.ToKey = "CNTCTKEY";
					tmpRelation.CommonID = "Applicants";
					oFKRelationships.Add("FK_USEAPL_CNTCTKEY1", tmpRelation);
				}
				if (false == oFKRelationships.ContainsKey("FK_USEAPL_APUSEKEY1"))
				{
					CRelation tmpRelation = new CRelation();
					tmpRelation.Name = "FK_USEAPL_APUSEKEY";
					tmpRelation.FromProdFamAndTable = "CDR.Use.USEAPL";
					tmpRelation.FromKey = "APUSEKEY";
					tmpRelation.ToProdFamAndTable = "CDR.Use.USEAPPL";
					tmpRelation.ToKey = "APUSEKEY";
					tmpRelation.CommonID = "Applicants";
					oFKRelationships.Add("FK_USEAPL_APUSEKEY1", tmpRelation);
				}
			return theResult;
		}

		#endregion

	#endregion

		#region ComponentData

		[GeneratedCode("Sample Code Generator Rev 8.4.0.0","8.4.0.0")]
		public class ApplicantBaseData : ComponentData<ApplicantBase.ApplicantBaseData>
			{
			public ApplicantBaseData() : base(15) {}
			
			public override int GetColumnIndex(string name)
			{
				int iReturn = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iReturn =  0;
						break;
					case "ADDDTTM":
						iReturn =  1;
						break;
					case "APLTY":
						iReturn =  2;
						break;
					case "APUSEKEY":
						iReturn =  3;
						break;
					case "CAPACITY":
						iReturn =  4;
						break;
					case "CNTCTKEY":
						iReturn =  5;
						break;
					case "COMMENTS":
						iReturn =  6;
						break;
					case "COMMENTS_SEARCH":
						iReturn =  7;
						break;
					case "EFFDATE":
						iReturn =  8;
						break;
					case "EXPDATE":
						iReturn =  9;
						break;
					case "MODBY":
						iReturn =  10;
						break;
					case "MODDTTM":
						iReturn =  11;
						break;
					case "PRIM":
						iReturn =  12;
						break;
					case "RESPACCOUNTHOLDERFLAG":
						iReturn =  13;
						break;
					case "USEAPLKEY":
						iReturn =  14;
						break;
				}
				return iReturn;
			}

			#region Implementation of abstract methods

			protected override void Copy(ApplicantBase.ApplicantBaseData from, ApplicantBase.ApplicantBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLTY = from.APLTY;
				to.APUSEKEY = from.APUSEKEY;
				to.CAPACITY = from.CAPACITY;
				to.CNTCTKEY = from.CNTCTKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PRIM = from.PRIM;
				to.RESPACCOUNTHOLDERFLAG = from.RESPACCOUNTHOLDERFLAG;
				to.USEAPLKEY = from.USEAPLKEY;
			}

			#endregion

			public string ADDBY;
			public DateTime ADDDTTM;
			public int APLTY;
			public int APUSEKEY;
			public string CAPACITY;
			public int CNTCTKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;
			public string PRIM;
			public string RESPACCOUNTHOLDERFLAG;
			public int USEAPLKEY;
			}

		private ApplicantBase.ApplicantBaseData _applicantBaseData = new ApplicantBase.ApplicantBaseData();

		#endregion

		#region Constructors

		public ApplicantBase()
		{
			m_sTableName = "USEAPL";
			KeyColumns.Add(new DBRef(m_sTableName,"USEAPLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));
			SetDefaultValues();
		}

		public ApplicantBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "USEAPL";
			KeyColumns.Add(new DBRef(m_sTableName,"USEAPLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY","APUSEKEY","USEAPPL"));
			SetDefaultValues();
		}

		#endregion

		#region Public properties

		public virtual int ApplicantKey
		{
			get
			{
				return _applicantBaseData.USEAPLKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bNotifyThisComponent = false;
				if(_applicantBaseData.USEAPLKEY != value)
				{
				_applicantBaseData.SetDirty("USEAPLKEY");
				bNotifyThisComponent = true;

					IsValid = false;
					IsLoaded = false;
						bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("USEAPLKEY");
					_applicantBaseData.USEAPLKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("USEAPLKEY");
					_applicantBaseData.USEAPLKEY = value;
				}
				if(bNotifyParent) NotifyParent();
				if(bNotifyThisComponent) InternalOnPropertyChanged("USEAPLKEY",_applicantBaseData.USEAPLKEY);
			}
		}
		
		public virtual UseApplicantType ApplicantType
		{
			get
			{
				if(CanAutoLoad("APLTY"))	
					LoadByKey();
				return (UseApplicantType)_applicantBaseData.APLTY;
			}
			set
			{
				bool bNotify = false;
				if(CanAutoLoad("APLTY"))	
					LoadByKey();
				if(_applicantBaseData.APLTY != (int)value)
				{
					_applicantBaseData.SetDirty("APLTY");
					bNotify = true;
				}
				if(value == UseApplicantType.Null)
				{
					_applicantBaseData.SetNull("APLTY");
					_applicantBaseData.APLTY = NullDefault.IntDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("APLTY");
					_applicantBaseData.APLTY = (int)value;
				}
				if(bNotify) InternalOnPropertyChanged("APLTY",_applicantBaseData.APLTY);
			}
		}
		
		public virtual IApplicantCapacityType Capacity
		{
			get
			{
				if(CanAutoLoad("CAPACITY"))
					LoadByKey();
				Result colResult = null;
				IComponent theComponent = null;
				if(_applicantBaseData.CAPACITY == NullDefault.StringDefault)
				{
					_applicantBaseData.CAPACITY = " ";
					_applicantBaseData.SetNotNull("CAPACITY");
				}

				colResult = GetChild("Welririx.CDR.Use.ApplicantCapacityType","Capacity",ref theComponent, true);
				if(colResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IApplicantCapacityType)theComponent).Code = _applicantBaseData.CAPACITY;
				}
				else if(theComponent != null)
				{
					_applicantBaseData.CAPACITY = ((IApplicantCapacityType)theComponent).Code;
					InternalOnPropertyChanged("CAPACITY",_applicantBaseData.CAPACITY);
				}
				return (IApplicantCapacityType)theComponent;
			}
			set
			{
				if(CanAutoLoad("CAPACITY")) 
						LoadByKey();
				bool bNotify = false;
				if ((value == null && _applicantBaseData.CAPACITY != NullDefault.StringDefault) 
					|| (value != null && _applicantBaseData.CAPACITY != value.Code))
				{
					_applicantBaseData.SetDirty("CAPACITY");
					bNotify = true;
				}
				if(value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Use.ApplicantCapacityType","Capacity");
					_applicantBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicantCapacityType","Capacity",(IComponent)value);
					_applicantBaseData.CAPACITY = value.Code;
				}
				_applicantBaseData.SetNotNull("CAPACITY");
				if(bNotify) InternalOnPropertyChanged("CAPACITY",_applicantBaseData.CAPACITY);
			}
		}
		
		public virtual string Comments
		{
			get
			{
				if(CanAutoLoad("COMMENTS"))	
					LoadByKey();
				return _applicantBaseData.COMMENTS;
			}
			set
			{
				if(CanAutoLoad("COMMENTS"))	
					LoadByKey();
				bool bNotify = false;
				if(_applicantBaseData.COMMENTS != value)
				{
					_applicantBaseData.SetDirty("COMMENTS");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("COMMENTS");
					_applicantBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("COMMENTS");
					_applicantBaseData.COMMENTS = value;
				}
				if(bNotify) InternalOnPropertyChanged("COMMENTS",_applicantBaseData.COMMENTS);
			}
		}
		
		public virtual Welririx.Resources.IContact Contact
		{
			get
			{
				if(CanAutoLoad("CNTCTKEY"))
					LoadByKey();
				Result colResult = null;
				IComponent theComponent = null;
				if(_applicantBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_applicantBaseData.CNTCTKEY = 1;
					_applicantBaseData.SetNotNull("CNTCTKEY");
				}

				colResult = GetChild("Welririx.Resources.Contact","Contact",ref theComponent, true);
				if(colResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((Welririx.Resources.IContactBase)theComponent).ContactKey = _applicantBaseData.CNTCTKEY;
				}
				else if(theComponent != null)
				{
					_applicantBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)theComponent).ContactKey;
					InternalOnPropertyChanged("CNTCTKEY",_applicantBaseData.CNTCTKEY);
				}
				return (Welririx.Resources.IContact)theComponent;
			}
			set
			{
				if(CanAutoLoad("CNTCTKEY")) 
						LoadByKey();
				bool bNotify = false;
				if ((value == null && _applicantBaseData.CNTCTKEY != NullDefault.IntDefault) 
					|| (value != null && _applicantBaseData.CNTCTKEY != value.ContactKey))
				{
					_applicantBaseData.SetDirty("CNTCTKEY");
					bNotify = true;
				}
				if(value == null || value.ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact","Contact");
					_applicantBaseData.CNTCTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact","Contact",(IComponent)value);
					_applicantBaseData.CNTCTKEY = value.ContactKey;
				}
				_applicantBaseData.SetNotNull("CNTCTKEY");
				if(bNotify) InternalOnPropertyChanged("CNTCTKEY",_applicantBaseData.CNTCTKEY);
			}
		}
		
		public virtual DateTime EffectiveDate
		{
			get
			{
				if(CanAutoLoad("EFFDATE"))	
					LoadByKey();
				return _applicantBaseData.EFFDATE;
			}
			set
			{
				if(CanAutoLoad("EFFDATE"))	
					LoadByKey();
				bool bNotify = false;
				if(_applicantBaseData.EFFDATE != value)
				{
					_applicantBaseData.SetDirty("EFFDATE");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("EFFDATE");
					_applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("EFFDATE");
					_applicantBaseData.EFFDATE = value;
				}
				if(bNotify) InternalOnPropertyChanged("EFFDATE",_applicantBaseData.EFFDATE);
			}
		}
		
		public virtual DateTime ExpireDate
		{
			get
			{
				if(CanAutoLoad("EXPDATE"))	
					LoadByKey();
				return _applicantBaseData.EXPDATE;
			}
			set
			{
				if(CanAutoLoad("EXPDATE"))	
					LoadByKey();
				bool bNotify = false;
				if(_applicantBaseData.EXPDATE != value)
				{
					_applicantBaseData.SetDirty("EXPDATE");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("EXPDATE");
					_applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_applicantBaseData.SetNotNull("EXPDATE");
					_applicantBaseData.EXPDATE = value;
				}
				if(bNotify) InternalOnPropertyChanged("EXPDATE",_applicantBaseData.EXPDATE);
			}
		}
		
		public virtual bool IsPrimaryApplicant
		{
			get
			{
				if(CanAutoLoad("PRIM"))	
					LoadByKey();
				return _applicantBaseData.PRIM == "Y";
			}
			set
			{
				if(CanAutoLoad("PRIM"))	
					LoadByKey();
				bool bNotify = false;
				if(_applicantBaseData.PRIM != (value ? "Y" : "N"))
				{
					_applicantBaseData.SetDirty("PRIM");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("PRIM");
					_applicantBaseData.PRIM = "N";
				}
				else
				{
					_applicantBaseData.SetNotNull("PRIM");
					_applicantBaseData.PRIM = value ? "Y" : "N";
				}
				if(bNotify) InternalOnPropertyChanged("PRIM",_applicantBaseData.PRIM);
			}
		}
		
		public virtual bool IsRespAccountHolder
		{
			get
			{
				if(CanAutoLoad("RESPACCOUNTHOLDERFLAG"))	
					LoadByKey();
				return _applicantBaseData.RESPACCOUNTHOLDERFLAG == "Y";
			}
			set
			{
				if(CanAutoLoad("RESPACCOUNTHOLDERFLAG"))	
					LoadByKey();
				bool bNotify = false;
				if(_applicantBaseData.RESPACCOUNTHOLDERFLAG != (value ? "Y" : "N"))
				{
					_applicantBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
					bNotify = true;
				}
				if (IsEmptyValue(value))
				{
					_applicantBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
					_applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
				}
				else
				{
					_applicantBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
					_applicantBaseData.RESPACCOUNTHOLDERFLAG = value ? "Y" : "N";
				}
				if(bNotify) InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG",_applicantBaseData.RESPACCOUNTHOLDERFLAG);
			}
		}
		
		public virtual IUseApplication UseApplication
		{
			get
			{
				if(CanAutoLoad("APUSEKEY"))
					LoadByKey();
				Result colResult = null;
				IComponent theComponent = null;
				if(_applicantBaseData.APUSEKEY == NullDefault.IntDefault)
				{
					_applicantBaseData.APUSEKEY = 1;
					_applicantBaseData.SetNotNull("APUSEKEY");
				}

				colResult = GetChild("Welririx.CDR.Use.UseApplication","UseApplication",ref theComponent, true);
				if(colResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IUseApplicationBase)theComponent).UseApplicationKey = _applicantBaseData.APUSEKEY;
				}
				else if(theComponent != null)
				{
					_applicantBaseData.APUSEKEY = ((IUseApplicationBase)theComponent).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY",_applicantBaseData.APUSEKEY);
				}
				return (IUseApplication)theComponent;
			}
			set
			{
				if(CanAutoLoad("APUSEKEY")) 
						LoadByKey();
				bool bNotify = false;
				if ((value == null && _applicantBaseData.APUSEKEY != NullDefault.IntDefault) 
					|| (value != null && _applicantBaseData.APUSEKEY != value.UseApplicationKey))
				{
					_applicantBaseData.SetDirty("APUSEKEY");
					bNotify = true;
				}
				if(value == null || value.UseApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.UseApplication","UseApplication");
					_applicantBaseData.APUSEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.UseApplication","UseApplication",(IComponent)value);
					_applicantBaseData.APUSEKEY = value.UseApplicationKey;
				}
				_applicantBaseData.SetNotNull("APUSEKEY");
				if(bNotify) InternalOnPropertyChanged("APUSEKEY",_applicantBaseData.APUSEKEY);
			}
		}

		#endregion

		#region Properties

		public override bool IsEffective
		{
			get
			{
				return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date);
			}
		}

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
				return _applicantBaseData;
			}
		}


		#endregion

		#region Methods

		#region OnDB methods

		protected override Result CheckAllRequired()
		{
			Result returnResult = Result.Success;
			Result childrenResult = Result.Success;

			returnResult = base.CheckAllRequired();
			if(IsNull("USEAPLKEY") && (base.ComponentStatus != ComponentProcessStatus.New))
			{
				returnResult = returnResult.Add(new Result(4164006,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired","ApplicantKey","Applicant")));
			}

			// required FKRelationship
			if(UseApplication != null)
				childrenResult = ((IComponent)UseApplication).CheckRequiredIDs();
			if(((IComponent)UseApplication).IsNullRec || IsNull("APUSEKEY") || childrenResult.IsSuccess == false)
			{
			returnResult = returnResult.Add(childrenResult);
				returnResult = returnResult.Add(new Result(4164000,ResultSeverity.Error,LoadLocalString("Component_ErrorRequired","UseApplication","Applicant")));
			}


			return returnResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result returnResult = Result.Success;
			Result tempResult = Result.Success;

			returnResult = base.CheckChildrenInDatabase();
			if(Capacity != null)
			{
					// Check for required and unique key.
				tempResult = ((IComponent)Capacity).CheckInDatabase();
				if (!tempResult.IsSuccess)
					{
					returnResult = returnResult.Add(new Result(4164002,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","Capacity")));
					returnResult = returnResult.Add(tempResult);
				}
				else if(IsDirty("CAPACITY") && !Capacity.IsEffective && ((IReadOnlyComponent)Capacity).IsLoaded)
				{
					returnResult = returnResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","Capacity")));
				}
				else
				{
					Capacity = Capacity;
				}
			}
			if(Contact != null)
			{
					// Check for required and unique key.
				tempResult = ((IComponent)Contact).CheckInDatabase();
				if (!tempResult.IsSuccess)
					{
					returnResult = returnResult.Add(new Result(4164003,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","Contact")));
					returnResult = returnResult.Add(tempResult);
				}
				else if(IsDirty("CNTCTKEY") && !Contact.IsEffective && ((IReadOnlyComponent)Contact).IsLoaded)
				{
					returnResult = returnResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","Contact")));
				}
				else
				{
					Contact = Contact;
				}
			}
			if(UseApplication != null)
			{
				tempResult = ((IComponent)UseApplication).CheckInDatabase();
				if (!tempResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(4164001,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","UseApplication")));
					returnResult = returnResult.Add(tempResult);
				}
				else if(IsDirty("APUSEKEY") && !UseApplication.IsEffective && ((IReadOnlyComponent)UseApplication).IsLoaded)
				{
					returnResult = returnResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","UseApplication")));
				}
				else
				{
					UseApplication = UseApplication;
				}
			}
			return returnResult;
		}
		#endregion

		#region Helper methods

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result theResult = Result.Success;
			oTable = null;
			theResult = GetSchemaTable(out oTable);
			if (theResult.IsSuccess)
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			return theResult;
		}

			/// <summary>
		/// <para>This method returns data of this component identified by name</para>
		/// </summary>
		/// <param name="name">IN: Column Name</param>
		/// <returns>Value</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.ADDDTTM;
					break;
				case "APLTY":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.APLTY;
					break;
				case "APUSEKEY":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.APUSEKEY;
					break;
				case "CAPACITY":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.CAPACITY;
					break;
				case "CNTCTKEY":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.CNTCTKEY;
					break;
				case "COMMENTS":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					returnValue = _applicantBaseData.COMMENTS_SEARCH;
					break;
				case "EFFDATE":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.EXPDATE;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.MODDTTM;
					break;
				case "PRIM":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.PRIM;
					break;
				case "RESPACCOUNTHOLDERFLAG":
					if(CanAutoLoad(name)) LoadByKey();
					returnValue = _applicantBaseData.RESPACCOUNTHOLDERFLAG;
					break;
				case "USEAPLKEY":
					returnValue = _applicantBaseData.USEAPLKEY;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// <para>This method validates and sets the value of the property, identified by name</para>
		/// </summary>
		/// <param name="name">IN: Column Name</param>
		/// <param name="value">IN: Value</param>
		/// <returns>
		/// 28011: Invalid Value (Type Mismatch)
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is string)
				{
						string newValue = (string)value;
						if((string)newValue != _applicantBaseData.ADDBY)
						{
						_applicantBaseData.SetDirty("ADDBY");
						_applicantBaseData.ADDBY = newValue;
					InternalOnPropertyChanged("ADDBY",_applicantBaseData.ADDBY);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicantBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is DateTime)
				{
						DateTime newValue = (DateTime)value;
						if((DateTime)newValue != _applicantBaseData.ADDDTTM)
						{
						_applicantBaseData.SetDirty("ADDDTTM");
						_applicantBaseData.ADDDTTM = newValue;
					InternalOnPropertyChanged("ADDDTTM",_applicantBaseData.ADDDTTM);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicantBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APLTY":
					if(CanAutoLoad(name)) LoadByKey();
				// First check if an Enumeration value is assigned
					if(value is UseApplicantType)
				{
						// Set the value into a business field.
						SetProperty("ApplicantType", value);
					}
				// Custom forms use an integer value to set an Enumeration value
					else if (value is int)
					{
						int newValue = (int)value;
						if((int)newValue != _applicantBaseData.APLTY)
						{
					_applicantBaseData.SetDirty("APLTY");
						_applicantBaseData.APLTY = newValue;
					InternalOnPropertyChanged("APLTY",_applicantBaseData.APLTY);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("APLTY");
						}
						else
						{
							_applicantBaseData.SetNotNull("APLTY");
						}
					}
					else 
					{						
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSEKEY":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is int)
				{
						int newValue = (int)value;
						if((int)newValue != _applicantBaseData.APUSEKEY)
						{
						_applicantBaseData.SetDirty("APUSEKEY");
						_applicantBaseData.APUSEKEY = newValue;
					InternalOnPropertyChanged("APUSEKEY",_applicantBaseData.APUSEKEY);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("APUSEKEY");
						}
						else
						{
							_applicantBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CAPACITY":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is string)
				{
						string newValue = (string)value;
						if((string)newValue != _applicantBaseData.CAPACITY)
						{
						_applicantBaseData.SetDirty("CAPACITY");
						_applicantBaseData.CAPACITY = newValue;
					InternalOnPropertyChanged("CAPACITY",_applicantBaseData.CAPACITY);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("CAPACITY");
						}
						else
						{
							_applicantBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CNTCTKEY":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is int)
				{
						int newValue = (int)value;
						if((int)newValue != _applicantBaseData.CNTCTKEY)
						{
						_applicantBaseData.SetDirty("CNTCTKEY");
						_applicantBaseData.CNTCTKEY = newValue;
					InternalOnPropertyChanged("CNTCTKEY",_applicantBaseData.CNTCTKEY);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							_applicantBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is string)
				{
						string newValue = (string)value;
						if((string)newValue != _applicantBaseData.COMMENTS)
						{
						_applicantBaseData.SetDirty("COMMENTS");
						_applicantBaseData.COMMENTS = newValue;
					InternalOnPropertyChanged("COMMENTS",_applicantBaseData.COMMENTS);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("COMMENTS");
						}
						else
						{
							_applicantBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
				// Handle type checking.
					if(value is string)
				{
						string newValue = (string)value;
						if((string)newValue != _applicantBaseData.COMMENTS_SEARCH)
						{
						_applicantBaseData.SetDirty("COMMENTS_SEARCH");
						_applicantBaseData.COMMENTS_SEARCH = newValue;  
					InternalOnPropertyChanged("COMMENTS",_applicantBaseData.COMMENTS);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_applicantBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EFFDATE":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is DateTime)
				{
						DateTime newValue = (DateTime)value;
						if((DateTime)newValue != _applicantBaseData.EFFDATE)
						{
						_applicantBaseData.SetDirty("EFFDATE");
						_applicantBaseData.EFFDATE = newValue;
					InternalOnPropertyChanged("EFFDATE",_applicantBaseData.EFFDATE);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("EFFDATE");
						}
						else
						{
							_applicantBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "EXPDATE":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is DateTime)
				{
						DateTime newValue = (DateTime)value;
						if((DateTime)newValue != _applicantBaseData.EXPDATE)
						{
						_applicantBaseData.SetDirty("EXPDATE");
						_applicantBaseData.EXPDATE = newValue;
					InternalOnPropertyChanged("EXPDATE",_applicantBaseData.EXPDATE);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("EXPDATE");
						}
						else
						{
							_applicantBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is string)
				{
						string newValue = (string)value;
						if((string)newValue != _applicantBaseData.MODBY)
						{
						_applicantBaseData.SetDirty("MODBY");
						_applicantBaseData.MODBY = newValue;
					InternalOnPropertyChanged("MODBY",_applicantBaseData.MODBY);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("MODBY");
						}
						else
						{
							_applicantBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is DateTime)
				{
						DateTime newValue = (DateTime)value;
						if((DateTime)newValue != _applicantBaseData.MODDTTM)
						{
						_applicantBaseData.SetDirty("MODDTTM");
						_applicantBaseData.MODDTTM = newValue;
					InternalOnPropertyChanged("MODDTTM",_applicantBaseData.MODDTTM);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicantBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "PRIM":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is string)
				{
						string newValue = (string)value;
						if((string)newValue != _applicantBaseData.PRIM)
						{
						_applicantBaseData.SetDirty("PRIM");
						_applicantBaseData.PRIM = newValue;
					InternalOnPropertyChanged("PRIM",_applicantBaseData.PRIM);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("PRIM");
						}
						else
						{
							_applicantBaseData.SetNotNull("PRIM");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "RESPACCOUNTHOLDERFLAG":
					if(CanAutoLoad(name)) LoadByKey();
				// Handle type checking.
					if(value is string)
				{
						string newValue = (string)value;
						if((string)newValue != _applicantBaseData.RESPACCOUNTHOLDERFLAG)
						{
						_applicantBaseData.SetDirty("RESPACCOUNTHOLDERFLAG");
						_applicantBaseData.RESPACCOUNTHOLDERFLAG = newValue;
					InternalOnPropertyChanged("RESPACCOUNTHOLDERFLAG",_applicantBaseData.RESPACCOUNTHOLDERFLAG);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("RESPACCOUNTHOLDERFLAG");
						}
						else
						{
							_applicantBaseData.SetNotNull("RESPACCOUNTHOLDERFLAG");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "USEAPLKEY":
				// Handle type checking.
					if(value is int)
					{
						int newValue = (int)value;
						if((int)newValue != _applicantBaseData.USEAPLKEY)
						{
							_applicantBaseData.SetDirty("USEAPLKEY");
							IsValid = false;
							IsLoaded = false;
						_applicantBaseData.USEAPLKEY = newValue;
							NotifyParent();
							InternalOnPropertyChanged("USEAPLKEY",_applicantBaseData.USEAPLKEY);
					}
						if (IsEmptyValue(value))
						{
							_applicantBaseData.SetNull("USEAPLKEY");
						}
						else
						{
							_applicantBaseData.SetNotNull("USEAPLKEY");
						}
					}
					else
					{
						returnValue = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, 
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					returnValue = base.SetDataValue(name, value);
					break;
			}
			return returnValue;
		}

		public override void SetDefaultValues()
		{
			_applicantBaseData.ADDBY = NullDefault.StringDefault;
			_applicantBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicantBaseData.APLTY = NullDefault.IntDefault;
			_applicantBaseData.APUSEKEY = NullDefault.IntDefault;
			_applicantBaseData.CAPACITY = NullDefault.StringDefault;
			_applicantBaseData.CNTCTKEY = NullDefault.IntDefault;
			_applicantBaseData.COMMENTS = NullDefault.StringDefault;
			_applicantBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_applicantBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_applicantBaseData.MODBY = NullDefault.StringDefault;
			_applicantBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicantBaseData.PRIM = NullDefault.StringDefault;
			_applicantBaseData.RESPACCOUNTHOLDERFLAG = "N";
			_applicantBaseData.USEAPLKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion

		#endregion
	}

	#endregion // Applicant_BASE
}
