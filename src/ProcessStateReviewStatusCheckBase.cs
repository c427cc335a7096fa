using Welririx.Core;
using System;
using System.CodeDom.Compiler;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	[GeneratedCode("Northwind Systems - Northwind Government Suite Rev 8.4.0.0", "8.4.0.0"), Serializable]
	public abstract class ProcessStateReviewStatusCheckBase : Welririx.Core.Business.Component, Welririx.CDR.Use.IProcessStateReviewStatusCheckBase
	{
		#region Private Constants
		
		#endregion
		
		#region Private Fields
		
		private ProcessStateReviewStatusCheckBaseData _processStateReviewStatusCheckBaseData = new ProcessStateReviewStatusCheckBaseData();
		
		#endregion
		
		#region Protected Fields
		protected static SchemaTable m_SchemaTable; 
		
		#endregion
		private static Object m_SchemaTableSync = new Object();
		
		#region Constructors
		public ProcessStateReviewStatusCheckBase() : base()
		{
			m_sTableName = "USEPROCSTATECHKREVIEW";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEPROCSTATECHKREVKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));

			SetDefaultValues();
		}
		
		public ProcessStateReviewStatusCheckBase(SerializationInfo info, StreamingContext context)
			: base(info,context)
		{
			m_sTableName = "USEPROCSTATECHKREVIEW";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APUSEPROCSTATECHKREVKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));

			SetDefaultValues();
		}
		#endregion
		
		#region Public Properties
		
		public virtual int ProcessStateReviewStatusCheckKey 
		{ 
			get 
			{ 
				return _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY;
				
			} 
			set
			{
				bool PropertyChangedNotifyParent = false;
				bool PropertyChangedFireEvents = false;
				
				if (_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY != value)
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKREVKEY");
					
					PropertyChangedFireEvents = true; // Whenever the value has changed we fire the event.
					IsValid = false;
					IsLoaded = false;
					PropertyChangedNotifyParent = true; // Only fire notify parent if value has changed.
					
				}
	            if (IsEmptyValue(value))
	            {
					_processStateReviewStatusCheckBaseData.SetNull("APUSEPROCSTATECHKREVKEY");
					_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY =Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{		
					_processStateReviewStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKREVKEY");		
					_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY =value;
	
				}
				if (PropertyChangedNotifyParent)
				{
					NotifyParent();
				}
				if (PropertyChangedFireEvents)
				{
					InternalOnPropertyChanged("APUSEPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY);
				}
			} 
		}
		public virtual IProcessStateStatusCheck ProcessStateStatusCheck
		{
			get
			{
				IComponent child =null;
				Result result = null;
					
			
				if(CanAutoLoad("APUSEPROCSTATECHKKEY")) 
				     LoadByKey();
				
				if (_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY =1;
		        	_processStateReviewStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
				}
					
				result = GetChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref child, true);
				if (result[0].Code==(int) ResultCode.SuccessSetObject)
				{
					((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)child).ProcessStateStatusCheckKey = _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY;
				}
				else
				{
					if (child !=null)
					{
						_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)(IProcessStateStatusCheck)child).ProcessStateStatusCheckKey;
						InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY);
					}
				}
				return (IProcessStateStatusCheck)child;
			}
			set
			{
				if (CanAutoLoad("APUSEPROCSTATECHKKEY"))
				    LoadByKey();
				    
	            bool MustFireChanged = false;

				if ((value == null && _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY != ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey))
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
					MustFireChanged = true;
				}
				
				if (value == null || ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey == 0)
                {
					RemoveChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheck");
					_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY =1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheck", ((IComponent)value));
					_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY = ((IProcessStateStatusCheckBase)value).ProcessStateStatusCheckKey;
				}
           		_processStateReviewStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");

				if (MustFireChanged)
				{
					InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY);
				}
			}
		}
		public virtual IReviewResult ReviewResult
		{
			get
			{
				IComponent child =null;
				Result result = null;
					
			
				if(CanAutoLoad("RESULT")) 
				     LoadByKey();
				
				if (_processStateReviewStatusCheckBaseData.RESULT == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_processStateReviewStatusCheckBaseData.RESULT =" ";
		        	_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");
				}
					
				result = GetChild("Welririx.CDR.Use.ReviewResult", "ReviewResult", ref child, true);
				if (result[0].Code==(int) ResultCode.SuccessSetObject)
				{
					((IComponentCode)(IReviewResult)child).Code = _processStateReviewStatusCheckBaseData.RESULT;
				}
				else
				{
					if (child !=null)
					{
						_processStateReviewStatusCheckBaseData.RESULT = ((IComponentCode)(IReviewResult)child).Code;
						InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
					}
				}
				return (IReviewResult)child;
			}
			set
			{
				if (CanAutoLoad("RESULT"))
				    LoadByKey();
				    
	            bool MustFireChanged = false;

				if ((value == null && _processStateReviewStatusCheckBaseData.RESULT != Welririx.Core.Business.NullDefault.StringDefault) || (value != null && _processStateReviewStatusCheckBaseData.RESULT != ((IComponentCode)value).Code))
				{
					_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
					MustFireChanged = true;
				}
				
				if (value == null || ((IComponentCode)value).Code == "")
                {
					RemoveChild("Welririx.CDR.Use.ReviewResult", "ReviewResult");
					_processStateReviewStatusCheckBaseData.RESULT =" ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.ReviewResult", "ReviewResult", ((IComponent)value));
					_processStateReviewStatusCheckBaseData.RESULT = ((IComponentCode)value).Code;
				}
           		_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");

				if (MustFireChanged)
				{
					InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
				}
			}
		}
		public virtual IReviewType ReviewType
		{
			get
			{
				IComponent child =null;
				Result result = null;
					
			
				if(CanAutoLoad("APUSEREVIEWTYPEKEY")) 
				     LoadByKey();
				
				if (_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY =1;
		        	_processStateReviewStatusCheckBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
				}
					
				result = GetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ref child, true);
				if (result[0].Code==(int) ResultCode.SuccessSetObject)
				{
					((IReviewTypeBase)(IReviewType)child).ReviewTypeKey = _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY;
				}
				else
				{
					if (child !=null)
					{
						_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase)(IReviewType)child).ReviewTypeKey;
						InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY);
					}
				}
				return (IReviewType)child;
			}
			set
			{
				if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
				    LoadByKey();
				    
	            bool MustFireChanged = false;

				if ((value == null && _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
				{
					_processStateReviewStatusCheckBaseData.SetDirty("APUSEREVIEWTYPEKEY");
					MustFireChanged = true;
				}
				
				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
                {
					RemoveChild("Welririx.CDR.Use.ReviewType", "ReviewType");
					_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY =1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ((IComponent)value));
					_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
           		_processStateReviewStatusCheckBaseData.SetNotNull("APUSEREVIEWTYPEKEY");

				if (MustFireChanged)
				{
					InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY);
				}
			}
		}
		
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.UnavailableToClients)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get{ return _processStateReviewStatusCheckBaseData;}
		}
		#endregion
		
		#region Protected Methods
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result innerResult = Welririx.Core.Result.Success;

			result = base.CheckAllRequired();
			if (IsNull("APUSEPROCSTATECHKREVKEY") && ComponentStatus != ComponentProcessStatus.Cascading)
			{
				result = result.Add(new Welririx.Core.Result(4217002,
				ResultSeverity.Error,
				LoadLocalString("Component_ErrorRequired", new string[]{"ProcessStateReviewStatusCheckKey", "ProcessStateReviewStatusCheck"})));
			}
			if (this.ProcessStateStatusCheck != null)
			{
				innerResult = ((IComponent)this.ProcessStateStatusCheck).CheckRequiredIDs();
			}
			if (((IComponent)this.ProcessStateStatusCheck).IsNullRec || IsNull("APUSEPROCSTATECHKKEY") || !innerResult.IsSuccess)
			{
				result = result.Add(innerResult);
				result = result.Add(new Welririx.Core.Result(4217000,
				ResultSeverity.Error,
				LoadLocalString("Component_ErrorRequired", new string[]{"ProcessStateStatusCheck", "ProcessStateReviewStatusCheck"})));
			}
			return result;
		}
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result innerResult = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();
			if (this.ProcessStateStatusCheck != null)
			{
				innerResult = ((IComponent)this.ProcessStateStatusCheck).CheckInDatabase();

				if (!innerResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4217001,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProcessStateStatusCheck"})));
					result = result.Add(innerResult);
				}
				else if (IsDirty("APUSEPROCSTATECHKKEY") && !((IComponent)this.ProcessStateStatusCheck).IsEffective && ((IReadOnlyComponent)this.ProcessStateStatusCheck).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, 
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorNotEffective", new string[]{"ProcessStateStatusCheck"})));
				}
				else
				{
					ProcessStateStatusCheck = ProcessStateStatusCheck;
				}
			}
			if (this.ReviewResult != null)
			{
				innerResult = ((IComponent)this.ReviewResult).CheckInDatabase();

				if (!innerResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4217004,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewResult"})));
					result = result.Add(innerResult);
				}
				else if (IsDirty("RESULT") && !((IComponent)this.ReviewResult).IsEffective && ((IReadOnlyComponent)this.ReviewResult).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, 
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewResult"})));
				}
				else
				{
					ReviewResult = ReviewResult;
				}
			}
			if (this.ReviewType != null)
			{
				innerResult = ((IComponent)this.ReviewType).CheckInDatabase();

				if (!innerResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4217003,
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ReviewType"})));
					result = result.Add(innerResult);
				}
				else if (IsDirty("APUSEREVIEWTYPEKEY") && !((IComponent)this.ReviewType).IsEffective && ((IReadOnlyComponent)this.ReviewType).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, 
					ResultSeverity.Error,
					LoadLocalString("Component_ErrorNotEffective", new string[]{"ReviewType"})));
				}
				else
				{
					ReviewType = ReviewType;
				}
			}
			return result;
		}
		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "ADDBY" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					value = _processStateReviewStatusCheckBaseData.ADDBY;
					break;
				}
				case "ADDDTTM" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					value = _processStateReviewStatusCheckBaseData.ADDDTTM;
					break;
				}
				case "APUSEPROCSTATECHKKEY" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					value = _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY;
					break;
				}
				case "APUSEPROCSTATECHKREVKEY" :
				{
					value = _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY;
					break;
				}
				case "APUSEREVIEWTYPEKEY" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					value = _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY;
					break;
				}
				case "MODBY" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					value = _processStateReviewStatusCheckBaseData.MODBY;
					break;
				}
				case "MODDTTM" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					value = _processStateReviewStatusCheckBaseData.MODDTTM;
					break;
				}
				case "RESULT" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					value = _processStateReviewStatusCheckBaseData.RESULT;
					break;
				}
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		
		#endregion
		
		#region Static Methods
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKREV_CHKKEY1"))
			{
				CRelation relation = new CRelation();
			   relation.Name = "FK_USEPROCSTATECHKREV_CHKKEY";
			   relation.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKREVIEW";
			   relation.FromKey = "APUSEPROCSTATECHKKEY";
			   relation.ToProdFamAndTable = "CDR.Use.USEPROCSTATECHECK";
			   relation.ToKey = "APUSEPROCSTATECHKKEY";
				relation.CommonID = "ProcessStateReviewStatusChecks";
				oFKRelationships.Add("FK_USEPROCSTATECHKREV_CHKKEY1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKREV_RESULT1"))
			{
				CRelation relation = new CRelation();
			   relation.Name = "FK_USEPROCSTATECHKREV_RESULT";
			   relation.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKREVIEW";
			   relation.FromKey = "RESULT";
			   relation.ToProdFamAndTable = "CDR.Use.USEREVIEWRESULT";
			   relation.ToKey = "CODE";
				relation.CommonID = "ProcessStateReviewStatusChecks";
				oFKRelationships.Add("FK_USEPROCSTATECHKREV_RESULT1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKREV_RVTYKY1"))
			{
				CRelation relation = new CRelation();
			   relation.Name = "FK_USEPROCSTATECHKREV_RVTYKY";
			   relation.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKREVIEW";
			   relation.FromKey = "APUSEREVIEWTYPEKEY";
			   relation.ToProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
			   relation.ToKey = "APUSEREVIEWTYPEKEY";
				relation.CommonID = "ProcessStateReviewStatusChecks";
				oFKRelationships.Add("FK_USEPROCSTATECHKREV_RVTYKY1", relation);
			}
			return result;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			
			if (m_SchemaTable == null)
			 lock(m_SchemaTableSync)
			 {
			  if (m_SchemaTable == null)
			  {
				oTable = new SchemaTable();
				oTable.Name = "USEPROCSTATECHKREVIEW";
				oTable.Owner = "CDR_Use";
				oTable.CommonID = "ProcessStateReviewStatusCheck";
				oTable.ProductFamily = "CDR.Use";
				oTable.HasNullRec = false;
				oTable.Moniker = "Welririx.CDR.Use.ProcessStateReviewStatusCheck";
				oTable.TableType = TableType.DomainTable;
				SchemaColumn column;
				column = new SchemaColumn();
				column.Name = "ADDBY";
				column.CommonID = "AddedBy";
				column.DataType = "V";
				column.ParentObject = oTable;
				column.Length = 30;
				column.UseSearchOrder = 0;
				column.ShowSearchOrder = 0;
				column.DefaultValue = "";
				column.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", column);
				column= new SchemaColumn();
				column.Name = "ADDDTTM";
				column.CommonID = "AddedDateTime";
				column.DataType = "T";
				column.ParentObject = oTable;
				column.Length = 0;
				column.UseSearchOrder = 0;
				column.ShowSearchOrder = 0;
				column.DefaultValue = "GETDATE()";
				column.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", column);
				column = new SchemaColumn();
				column.Name = "MODBY";
				column.CommonID = "LastModifiedBy";
				column.DataType = "V";
				column.ParentObject = oTable;
				column.Length = 30;
				column.UseSearchOrder = 0;
				column.ShowSearchOrder = 0;
				column.DefaultValue = "";
				column.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", column);
				column= new SchemaColumn();
				column.Name = "MODDTTM";
				column.CommonID = "LastModifiedDateTime";
				column.DataType = "T";
				column.ParentObject = oTable;
				column.Length = 0;
				column.UseSearchOrder = 0;
				column.ShowSearchOrder = 0;
				column.DefaultValue = "";
				column.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", column);
				column= new SchemaColumn();
				column.Name = "APUSEPROCSTATECHKREVKEY";
				column.CommonID = "ProcessStateReviewStatusCheckKey";
				column.DataType = "I";
				column.ParentObject = oTable;
				column.Length = 0;
				column.Key = "PRIMARY";
				column.RefTable = "ZEQ_USEPROCSTATECHKREVIEW";
				column.UseSearchOrder = 0;
				column.ShowSearchOrder = 0;
				column.DefaultValue = "";
				column.HasCheckConstraint = false;
				oTable.PrimaryKeyColl.Add("APUSEPROCSTATECHKREVKEY");
				oTable.Columns.Add("APUSEPROCSTATECHKREVKEY", column);
				column= new SchemaColumn();
				column.Name = "APUSEPROCSTATECHKKEY";
				column.CommonID = "ProcessStateStatusCheck";
				column.DataType = "I";
				column.ParentObject = oTable;
				column.Length = 0;
				column.UseSearchOrder = 0;
				column.ShowSearchOrder = 0;
				column.DefaultValue = "1";
				column.HasCheckConstraint = false;
				column.FKey = "CDR.Use.USEPROCSTATECHECK";
				column.FKeyAsCommonID = "CDR.Use.ProcessStateStatusCheck";
				column.FKeyColName = "APUSEPROCSTATECHKKEY";
				oTable.Columns.Add("APUSEPROCSTATECHKKEY", column);
				column= new SchemaColumn();
				column.Name = "RESULT";
				column.CommonID = "ReviewResult";
				column.DataType = "V";
				column.ParentObject = oTable;
				column.Length = 10;
				column.UseSearchOrder = 0;
				column.ShowSearchOrder = 0;
				column.DefaultValue = " ";
				column.HasCheckConstraint = false;
				column.FKey = "CDR.Use.USEREVIEWRESULT";
				column.FKeyAsCommonID = "CDR.Use.ReviewResult";
				column.FKeyColName = "CODE";
				oTable.Columns.Add("RESULT", column);
				column= new SchemaColumn();
				column.Name = "APUSEREVIEWTYPEKEY";
				column.CommonID = "ReviewType";
				column.DataType = "I";
				column.ParentObject = oTable;
				column.Length = 0;
				column.UseSearchOrder = 0;
				column.ShowSearchOrder = 0;
				column.DefaultValue = "1";
				column.HasCheckConstraint = false;
				column.FKey = "CDR.Use.USEREVIEWTYPE";
				column.FKeyAsCommonID = "CDR.Use.ReviewType";
				column.FKeyColName = "APUSEREVIEWTYPEKEY";
				oTable.Columns.Add("APUSEREVIEWTYPEKEY", column);
				m_SchemaTable = oTable;
			} 
		   }
			oTable = m_SchemaTable;
			return result;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			String sTable = null;
			return sTable;
		}
		
		#endregion
		
		#region Protected Virtual Methods

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return result;
		}
		#endregion
		
		#region Public Methods
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is String)
					{
						if ((String)value != _processStateReviewStatusCheckBaseData.ADDBY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("ADDBY");
							_processStateReviewStatusCheckBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _processStateReviewStatusCheckBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("ADDBY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("ADDBY");				
						}
					}
					else
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue,
						ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "ADDDTTM" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateReviewStatusCheckBaseData.ADDDTTM)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("ADDDTTM");
							_processStateReviewStatusCheckBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _processStateReviewStatusCheckBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("ADDDTTM");				
						}
					}
					else
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue,
						ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "APUSEPROCSTATECHKKEY" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
							_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY = (Int32)value;
							InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");				
						}
					}
					else
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue,
						ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "APUSEPROCSTATECHKREVKEY" :
				{
					if (value is Int32)
					{
						if ((Int32)value != _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKREVKEY");
							
							IsValid = false;
							IsLoaded = false;
							_processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY = (Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEPROCSTATECHKREVKEY", _processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APUSEPROCSTATECHKREVKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKREVKEY");				
						}
					}
					else
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue,
						ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "APUSEREVIEWTYPEKEY" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is Int32)
					{
						if ((Int32)value != _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("APUSEREVIEWTYPEKEY");
							_processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("APUSEREVIEWTYPEKEY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("APUSEREVIEWTYPEKEY");				
						}
					}
					else
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue,
						ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				}
				case "MODBY" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is String)
					{
						if ((String)value != _processStateReviewStatusCheckBaseData.MODBY)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("MODBY");
							_processStateReviewStatusCheckBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _processStateReviewStatusCheckBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("MODBY");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("MODBY");				
						}
					}
					else
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue,
						ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				case "MODDTTM" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _processStateReviewStatusCheckBaseData.MODDTTM)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("MODDTTM");
							_processStateReviewStatusCheckBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _processStateReviewStatusCheckBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("MODDTTM");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("MODDTTM");				
						}
					}
					else
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue,
						ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					break;
				}
				case "RESULT" :
				{
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is String)
					{
						if ((String)value != _processStateReviewStatusCheckBaseData.RESULT)
						{
							_processStateReviewStatusCheckBaseData.SetDirty("RESULT");
							_processStateReviewStatusCheckBaseData.RESULT = (String)value;
							InternalOnPropertyChanged("RESULT", _processStateReviewStatusCheckBaseData.RESULT);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_processStateReviewStatusCheckBaseData.SetNull("RESULT");
						}
						else
						{
							_processStateReviewStatusCheckBaseData.SetNotNull("RESULT");				
						}
					}
					else
						oResult = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue,
						ResultSeverity.Warning,
						LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				}
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		
		
		public override void SetDefaultValues()
		{
			this._processStateReviewStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			this._processStateReviewStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
			this._processStateReviewStatusCheckBaseData.APUSEPROCSTATECHKREVKEY = NullDefault.IntDefault;
			this._processStateReviewStatusCheckBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
			this._processStateReviewStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			this._processStateReviewStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._processStateReviewStatusCheckBaseData.RESULT = NullDefault.StringDefault;


			base.SetDefaultValues();
		}
		#endregion
		
		#region Private Classes
		[GeneratedCode("Northwind Systems - Northwind Government Suite Rev 8.4.0.0", "8.4.0.0"), Serializable]
		public class ProcessStateReviewStatusCheckBaseData : ComponentData<ProcessStateReviewStatusCheckBaseData>
		{
			public String ADDBY;
			public DateTime ADDDTTM;
			public Int32 APUSEPROCSTATECHKKEY;
			public Int32 APUSEPROCSTATECHKREVKEY;
			public Int32 APUSEREVIEWTYPEKEY;
			public String MODBY;
			public DateTime MODDTTM;
			public String RESULT;
			
			public ProcessStateReviewStatusCheckBaseData()
				:base(8)
			{
			}
			
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY" :
					{
						iIndex = 0;
						break;
					}
					case "ADDDTTM" :
					{
						iIndex = 1;
						break;
					}
					case "APUSEPROCSTATECHKKEY" :
					{
						iIndex = 2;
						break;
					}
					case "APUSEPROCSTATECHKREVKEY" :
					{
						iIndex = 3;
						break;
					}
					case "APUSEREVIEWTYPEKEY" :
					{
						iIndex = 4;
						break;
					}
					case "MODBY" :
					{
						iIndex = 5;
						break;
					}
					case "MODDTTM" :
					{
						iIndex = 6;
						break;
					}
					case "RESULT" :
					{
						iIndex = 7;
						break;
					}
				}
				return iIndex;
			}
			
			protected override void Copy(ProcessStateReviewStatusCheckBaseData from, ProcessStateReviewStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEPROCSTATECHKKEY = from.APUSEPROCSTATECHKKEY;
				to.APUSEPROCSTATECHKREVKEY = from.APUSEPROCSTATECHKREVKEY;
				to.APUSEREVIEWTYPEKEY = from.APUSEREVIEWTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RESULT = from.RESULT;
				
			}
		}
		#endregion
	}
}
