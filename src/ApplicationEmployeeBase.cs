namespace Welririx.CDR.Use
{
	#region Using Directives

	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Resources;

	#endregion

	/// <summary>
	/// The ApplicationEmployee object represents the employees which are assigned to an application.  We need this table to track the amount of time an employee spends working on a given service request.  
	/// </summary>
	[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ApplicationEmployeeBase : Component, IApplicationEmployeeBase
	{
		#region Private Variable Declarations

		protected static SchemaTable m_SchemaTable;

		ApplicationEmployeeBaseData _applicationEmployeeBaseData = new ApplicationEmployeeBaseData();

		#endregion

		#region Constructors and Loaders

		public ApplicationEmployeeBase()
		{
			m_sTableName = "USEEMP";

			KeyColumns.Add(new DBRef(m_sTableName, "APUSEEMPKEY"));

			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializes an empty instance of the  CDR_Use.USEEMP
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public ApplicationEmployeeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEEMP";

			KeyColumns.Add(new DBRef(m_sTableName, "APUSEEMPKEY"));

			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

			SetDefaultValues();
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// ApplicationEmployeeKey Property
		/// </summary>
		public virtual int ApplicationEmployeeKey
		{
			get { return _applicationEmployeeBaseData.APUSEEMPKEY; }
			set
			{
				bool bChanged = false;
				bool bValueChanged = false;

				if(_applicationEmployeeBaseData.APUSEEMPKEY != value)
				{
					_applicationEmployeeBaseData.SetDirty("APUSEEMPKEY");

					bValueChanged = true;

					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}

				//Set property value
				if (IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("APUSEEMPKEY");
					_applicationEmployeeBaseData.APUSEEMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationEmployeeBaseData.SetNotNull("APUSEEMPKEY");

					_applicationEmployeeBaseData.APUSEEMPKEY = value;
				}

				if (bChanged)	NotifyParent();

				if (bValueChanged)	InternalOnPropertyChanged("APUSEEMPKEY", _applicationEmployeeBaseData.APUSEEMPKEY);
			}
		}


		/// <summary>
		/// Capacity Property
		/// </summary>
		/// <remarks>
		/// The capacity code under which the employee is working on the project.
		/// </remarks>
		public virtual IEmployeeCapacity Capacity
		{
			get
			{
				//Auto-load if possible
				if (CanAutoLoad("CAPACITY")) LoadByKey();

				Result res;
				IComponent oIEmployeeCapacity = null;

				// This prevents attempts to get into collection with null key values
				if (_applicationEmployeeBaseData.CAPACITY == NullDefault.StringDefault)
				{
					_applicationEmployeeBaseData.CAPACITY = " ";
					_applicationEmployeeBaseData.SetNotNull("CAPACITY");
				}

				res = this.GetChild(@"Welririx.CDR.Use.EmployeeCapacity", @"Capacity", ref oIEmployeeCapacity, true);

				//Fix the null record value to be the same as the table.
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IComponentCode)((IEmployeeCapacity)oIEmployeeCapacity)).Code = _applicationEmployeeBaseData.CAPACITY;
				}
				else if (oIEmployeeCapacity != null)
				{
					_applicationEmployeeBaseData.CAPACITY = ((IComponentCode)((IEmployeeCapacity)oIEmployeeCapacity)).Code;

					InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
				}

				return (IEmployeeCapacity) oIEmployeeCapacity;
			}
			set
			{
				//We don't know the other end of this one to one, so we need to load first.
				if (CanAutoLoad("CAPACITY")) LoadByKey();

				bool bChanged = false;

				if ((value == null && _applicationEmployeeBaseData.CAPACITY != NullDefault.StringDefault) ||
					(value != null && _applicationEmployeeBaseData.CAPACITY != ((IComponentCode) value).Code))
				{
					_applicationEmployeeBaseData.SetDirty("CAPACITY");

					bChanged = true;
				}

				// Did someone want to remove the child by assigning it to null?
				if (value == null || ((IComponentCode) value).Code == "")
				{
					RemoveChild(@"Welririx.CDR.Use.EmployeeCapacity", @"Capacity");
					_applicationEmployeeBaseData.CAPACITY = " ";
				}
				else	//Ok, set the child
				{
					SetChild(@"Welririx.CDR.Use.EmployeeCapacity", @"Capacity", (IComponent)value);

					//Set the stuff in this class so when you do call actual data it is there.
					_applicationEmployeeBaseData.CAPACITY = ((IComponentCode) value).Code;
				}

			_applicationEmployeeBaseData.SetNotNull("CAPACITY");

			if (bChanged)	InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
			}
		}


		/// <summary>
		/// Comments Property
		/// </summary>
		/// <remarks>
		/// This is just a free form editing box that users can enter details about what this employee has been up to while working on the project.
		/// </remarks>
		public virtual string Comments
		{
			get
			{
				//Auto-load if possible
				if (CanAutoLoad("COMMENTS")) LoadByKey();

				return _applicationEmployeeBaseData.COMMENTS;
			}
			set
			{
				//Auto-load if possible
				if (CanAutoLoad("COMMENTS")) LoadByKey();

				bool bChanged = false;

				// Make sure the value being assigned to the property is different the current value.
				if (_applicationEmployeeBaseData.COMMENTS != value)
				{
					_applicationEmployeeBaseData.SetDirty("COMMENTS");	//Mark property as dirty

					bChanged = true;
				}

				//Set property value
				if (IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("COMMENTS");
					_applicationEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else	//value is valid so set it
				{
					_applicationEmployeeBaseData.SetNotNull("COMMENTS");

					_applicationEmployeeBaseData.COMMENTS = value;
				}

				if (bChanged)	InternalOnPropertyChanged("COMMENTS", _applicationEmployeeBaseData.COMMENTS);
			}
		}


		/// <summary>
		/// Employee Property
		/// </summary>
		/// <remarks>
		/// This is a reference to the employee which is working on the project.
		/// </remarks>
		public virtual IEmployee Employee
		{
			get
			{
				//Auto-load if possible
				if (CanAutoLoad("EMPID")) LoadByKey();

				Result res;
				IComponent oIEmployee = null;

				// This prevents attempts to get into collection with null key values
				if (_applicationEmployeeBaseData.EMPID == NullDefault.StringDefault)
				{
					_applicationEmployeeBaseData.EMPID = " ";
					_applicationEmployeeBaseData.SetNotNull("EMPID");
				}

				res = this.GetChild(@"Welririx.Resources.Employee", @"Employee", ref oIEmployee, true);

				//Fix the null record value to be the same as the table.
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IEmployeeBase)((IEmployee)oIEmployee)).EmployeeID = _applicationEmployeeBaseData.EMPID;
				}
				else if (oIEmployee != null)
				{
					_applicationEmployeeBaseData.EMPID = ((IEmployeeBase)((IEmployee)oIEmployee)).EmployeeID;

					InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
				}

				return (IEmployee) oIEmployee;
			}
			set
			{
				//We don't know the other end of this one to one, so we need to load first.
				if (CanAutoLoad("EMPID")) LoadByKey();

				bool bChanged = false;

				if ((value == null && _applicationEmployeeBaseData.EMPID != NullDefault.StringDefault) ||
					(value != null && _applicationEmployeeBaseData.EMPID != ((IEmployeeBase) value).EmployeeID))
				{
					_applicationEmployeeBaseData.SetDirty("EMPID");

					bChanged = true;
				}

				// Did someone want to remove the child by assigning it to null?
				if (value == null || ((IEmployeeBase) value).EmployeeID == "")
				{
					RemoveChild(@"Welririx.Resources.Employee", @"Employee");
					_applicationEmployeeBaseData.EMPID = " ";
				}
				else	//Ok, set the child
				{
					SetChild(@"Welririx.Resources.Employee", @"Employee", (IComponent)value);

					//Set the stuff in this class so when you do call actual data it is there.
					_applicationEmployeeBaseData.EMPID = ((IEmployeeBase) value).EmployeeID;
				}

			_applicationEmployeeBaseData.SetNotNull("EMPID");

			if (bChanged)	InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
			}
		}


		/// <summary>
		/// FromDateTime Property
		/// </summary>
		/// <remarks>
		/// This is just the date at which the employee started working on the service request.
		/// </remarks>
		public virtual System.DateTime FromDateTime
		{
			get
			{
				//Auto-load if possible
				if (CanAutoLoad("FROMDTTM")) LoadByKey();

				return _applicationEmployeeBaseData.FROMDTTM;
			}
			set
			{
				//Auto-load if possible
				if (CanAutoLoad("FROMDTTM")) LoadByKey();

				bool bChanged = false;

				// Make sure the value being assigned to the property is different the current value.
				if (_applicationEmployeeBaseData.FROMDTTM != value)
				{
					_applicationEmployeeBaseData.SetDirty("FROMDTTM");	//Mark property as dirty

					bChanged = true;
				}

				//Set property value
				if (IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("FROMDTTM");
					_applicationEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
				}
				else	//value is valid so set it
				{
					_applicationEmployeeBaseData.SetNotNull("FROMDTTM");

					_applicationEmployeeBaseData.FROMDTTM = value;
				}

				if (bChanged)	InternalOnPropertyChanged("FROMDTTM", _applicationEmployeeBaseData.FROMDTTM);
			}
		}


		/// <summary>
		/// ToDateTime Property
		/// </summary>
		/// <remarks>
		/// This is the date at which the employee finished working on the project.  It can be left blank because it is possible that the employee just started and is not finished yet.
		/// </remarks>
		public virtual System.DateTime ToDateTime
		{
			get
			{
				//Auto-load if possible
				if (CanAutoLoad("TODTTM")) LoadByKey();

				return _applicationEmployeeBaseData.TODTTM;
			}
			set
			{
				//Auto-load if possible
				if (CanAutoLoad("TODTTM")) LoadByKey();

				bool bChanged = false;

				// Make sure the value being assigned to the property is different the current value.
				if (_applicationEmployeeBaseData.TODTTM != value)
				{
					_applicationEmployeeBaseData.SetDirty("TODTTM");	//Mark property as dirty

					bChanged = true;
				}

				//Set property value
				if (IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("TODTTM");
					_applicationEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
				}
				else	//value is valid so set it
				{
					_applicationEmployeeBaseData.SetNotNull("TODTTM");

					_applicationEmployeeBaseData.TODTTM = value;
				}

				if (bChanged)	InternalOnPropertyChanged("TODTTM", _applicationEmployeeBaseData.TODTTM);
			}
		}


		/// <summary>
		/// TotalHours Property
		/// </summary>
		/// <remarks>
		/// This is the amount of hours which the employee has spent working on the service request.
		/// </remarks>
		public virtual double TotalHours
		{
			get
			{
				//Auto-load if possible
				if (CanAutoLoad("TOTALHRS")) LoadByKey();

				return _applicationEmployeeBaseData.TOTALHRS;
			}
			set
			{
				//Auto-load if possible
				if (CanAutoLoad("TOTALHRS")) LoadByKey();

				bool bChanged = false;

				// Make sure the value being assigned to the property is different the current value.
				if (_applicationEmployeeBaseData.TOTALHRS != value)
				{
					_applicationEmployeeBaseData.SetDirty("TOTALHRS");	//Mark property as dirty

					bChanged = true;
				}

				//Set property value
				if (IsEmptyValue(value))
				{
					_applicationEmployeeBaseData.SetNull("TOTALHRS");
					_applicationEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;
				}
				else	//value is valid so set it
				{
					_applicationEmployeeBaseData.SetNotNull("TOTALHRS");

					_applicationEmployeeBaseData.TOTALHRS = value;
				}

				if (bChanged)	InternalOnPropertyChanged("TOTALHRS", _applicationEmployeeBaseData.TOTALHRS);
			}
		}


		/// <summary>
		/// UseApplication Property
		/// </summary>
		/// <remarks>
		/// This is the service request record which the employee in question is working on.
		/// </remarks>
		public virtual IUseApplication UseApplication
		{
			get
			{
				//Auto-load if possible
				if (CanAutoLoad("APUSEKEY")) LoadByKey();

				Result res;
				IComponent oIUseApplication = null;

				// This prevents attempts to get into collection with null key values
				if (_applicationEmployeeBaseData.APUSEKEY == NullDefault.IntDefault)
				{
					_applicationEmployeeBaseData.APUSEKEY = 1;
					_applicationEmployeeBaseData.SetNotNull("APUSEKEY");
				}

				res = this.GetChild(@"Welririx.CDR.Use.UseApplication", @"UseApplication", ref oIUseApplication, true);

				//Fix the null record value to be the same as the table.
				if (res[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IUseApplicationBase)((IUseApplication)oIUseApplication)).UseApplicationKey = _applicationEmployeeBaseData.APUSEKEY;
				}
				else if (oIUseApplication != null)
				{
					_applicationEmployeeBaseData.APUSEKEY = ((IUseApplicationBase)((IUseApplication)oIUseApplication)).UseApplicationKey;

					InternalOnPropertyChanged("APUSEKEY", _applicationEmployeeBaseData.APUSEKEY);
				}

				return (IUseApplication) oIUseApplication;
			}
			set
			{
				//We don't know the other end of this one to one, so we need to load first.
				if (CanAutoLoad("APUSEKEY")) LoadByKey();

				bool bChanged = false;

				if ((value == null && _applicationEmployeeBaseData.APUSEKEY != NullDefault.IntDefault) ||
					(value != null && _applicationEmployeeBaseData.APUSEKEY != ((IUseApplicationBase) value).UseApplicationKey))
				{
					_applicationEmployeeBaseData.SetDirty("APUSEKEY");

					bChanged = true;
				}

				// Did someone want to remove the child by assigning it to null?
				if (value == null || ((IUseApplicationBase) value).UseApplicationKey == 0)
				{
					RemoveChild(@"Welririx.CDR.Use.UseApplication", @"UseApplication");
					_applicationEmployeeBaseData.APUSEKEY = 1;
				}
				else	//Ok, set the child
				{
					SetChild(@"Welririx.CDR.Use.UseApplication", @"UseApplication", (IComponent)value);

					//Set the stuff in this class so when you do call actual data it is there.
					_applicationEmployeeBaseData.APUSEKEY = ((IUseApplicationBase) value).UseApplicationKey;
				}

			_applicationEmployeeBaseData.SetNotNull("APUSEKEY");

			if (bChanged)	InternalOnPropertyChanged("APUSEKEY", _applicationEmployeeBaseData.APUSEKEY);
			}
		}


		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _applicationEmployeeBaseData; }
		}

		#endregion

		#region Data and Schema Functions

		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result childResult = Result.Success;

			res = base.CheckAllRequired();

			if (IsNull("APUSEEMPKEY") && ComponentStatus != ComponentProcessStatus.NullRec)
				res = res.Add(new Result(4185000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplicationEmployeeKey", "ApplicationEmployee")));

			if (Employee != null)				childResult = Employee.CheckRequiredIDs();

			if (Employee.IsNullRec || IsNull("EMPID") || !childResult.IsSuccess)
			{
				res = res.Add(childResult);
				res = res.Add(new Result(4185004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Employee", "ApplicationEmployee")));
			}

			if (UseApplication != null)				childResult = UseApplication.CheckRequiredIDs();

			if (UseApplication.IsNullRec || IsNull("APUSEKEY") || !childResult.IsSuccess)
			{
				res = res.Add(childResult);
				res = res.Add(new Result(4185001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "UseApplication", "ApplicationEmployee")));
			}


			return res;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result childResult = Result.Success;

			res = base.CheckChildrenInDatabase();

			if (Capacity != null)
			{
				childResult = Capacity.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					res = res.Add(new Result(4185003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Capacity")));
					res = res.Add(childResult);
				}
				else if (IsDirty("CAPACITY") && !Capacity.IsEffective && Capacity.IsLoaded)
				{
					res = res.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Capacity")));
				}
				else
				{
					Capacity = Capacity;
				}
			}
			if (Employee != null)
			{
				childResult = Employee.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					res = res.Add(new Result(4185005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Employee")));
					res = res.Add(childResult);
				}
				else if (IsDirty("EMPID") && !Employee.IsEffective && Employee.IsLoaded)
				{
					res = res.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Employee")));
				}
				else
				{
					Employee = Employee;
				}
			}
			if (UseApplication != null)
			{
				childResult = UseApplication.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					res = res.Add(new Result(4185002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UseApplication")));
					res = res.Add(childResult);
				}
				else if (IsDirty("APUSEKEY") && !UseApplication.IsEffective && UseApplication.IsLoaded)
				{
					res = res.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UseApplication")));
				}
				else
				{
					UseApplication = UseApplication;
				}
			}

			return res;
		}

		public override object GetDataValue(string name)
		{
			object res = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.ADDBY;
					break;
				case "ADDDTTM":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.ADDDTTM;
					break;
				case "APUSEEMPKEY":
					res = _applicationEmployeeBaseData.APUSEEMPKEY;
					break;
				case "APUSEKEY":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.APUSEKEY;
					break;
				case "CAPACITY":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.CAPACITY;
					break;
				case "COMMENTS":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					res = _applicationEmployeeBaseData.COMMENTS_SEARCH;
					break;
				case "EMPID":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.EMPID;
					break;
				case "FROMDTTM":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.FROMDTTM;
					break;
				case "MODBY":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.MODBY;
					break;
				case "MODDTTM":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.MODDTTM;
					break;
				case "TODTTM":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.TODTTM;
					break;
				case "TOTALHRS":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					res = _applicationEmployeeBaseData.TOTALHRS;
					break;
				default:
					res = base.GetDataValue(name);
					break;
			}

			return res;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result res = Result.Success;

			if(!oFKRelationships.ContainsKey("FK_USEEMP_CAPACITY1"))
			{
				CRelation oUSEEMPCAPACITY = new CRelation();
				oUSEEMPCAPACITY.Name = "FK_USEEMP_CAPACITY";
				oUSEEMPCAPACITY.FromProdFamAndTable = "CDR.Use.USEEMP";
				oUSEEMPCAPACITY.FromKey = "CAPACITY";
				oUSEEMPCAPACITY.ToProdFamAndTable = "CDR.Use.USEEMPCAPACITY";
				oUSEEMPCAPACITY.ToKey = "CODE";
				oUSEEMPCAPACITY.CommonID = "ApplicationEmployees";

				oFKRelationships.Add("FK_USEEMP_CAPACITY1", oUSEEMPCAPACITY);
			}
			if(!oFKRelationships.ContainsKey("FK_USEEMP_EMPID1"))
			{
				CRelation oEMPLOYEE = new CRelation();
				oEMPLOYEE.Name = "FK_USEEMP_EMPID";
				oEMPLOYEE.FromProdFamAndTable = "CDR.Use.USEEMP";
				oEMPLOYEE.FromKey = "EMPID";
				oEMPLOYEE.ToProdFamAndTable = "Resources.EMPLOYEE";
				oEMPLOYEE.ToKey = "EMPID";
				oEMPLOYEE.CommonID = "ApplicationEmployees";

				oFKRelationships.Add("FK_USEEMP_EMPID1", oEMPLOYEE);
			}
			if(!oFKRelationships.ContainsKey("FK_USEEMP_APUSEKEY1"))
			{
				CRelation oUSEAPPL = new CRelation();
				oUSEAPPL.Name = "FK_USEEMP_APUSEKEY";
				oUSEAPPL.FromProdFamAndTable = "CDR.Use.USEEMP";
				oUSEAPPL.FromKey = "APUSEKEY";
				oUSEAPPL.ToProdFamAndTable = "CDR.Use.USEAPPL";
				oUSEAPPL.ToKey = "APUSEKEY";
				oUSEAPPL.CommonID = "ApplicationEmployees";

				oFKRelationships.Add("FK_USEEMP_APUSEKEY1", oUSEAPPL);
			}
			return res;
		}

		private static object m_SchemaTableSync = new object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "USEEMP";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ApplicationEmployee";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.ApplicationEmployee";
						oTable.TableType = TableType.Data;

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

						SchemaColumn oAPUSEEMPKEY = new SchemaColumn();
						oAPUSEEMPKEY.Name = "APUSEEMPKEY";
						oAPUSEEMPKEY.CommonID = "ApplicationEmployeeKey";
						oAPUSEEMPKEY.DataType = "I";
						oAPUSEEMPKEY.ParentObject = oTable;
						oAPUSEEMPKEY.Length = 0;
						oAPUSEEMPKEY.UseSearchOrder = 0;
						oAPUSEEMPKEY.ShowSearchOrder = 0;
						oAPUSEEMPKEY.DefaultValue = "";
						oAPUSEEMPKEY.HasCheckConstraint = false;
						oAPUSEEMPKEY.Key = "PRIMARY";
						oAPUSEEMPKEY.RefTable = "ZEQ_USEEMP";
						oTable.PrimaryKeyColl.Add("APUSEEMPKEY");
						oTable.Columns.Add("APUSEEMPKEY", oAPUSEEMPKEY);

						SchemaColumn oCAPACITY = new SchemaColumn();
						oCAPACITY.Name = "CAPACITY";
						oCAPACITY.CommonID = "Capacity";
						oCAPACITY.DataType = "V";
						oCAPACITY.ParentObject = oTable;
						oCAPACITY.Length = 10;
						oCAPACITY.UseSearchOrder = 0;
						oCAPACITY.ShowSearchOrder = 0;
						oCAPACITY.DefaultValue = " ";
						oCAPACITY.HasCheckConstraint = false;
						oCAPACITY.FKey = "CDR.Use.USEEMPCAPACITY";
						oCAPACITY.FKeyAsCommonID = "CDR.Use.EmployeeCapacity";
						oCAPACITY.FKeyColName = "CODE";
						oTable.Columns.Add("CAPACITY", oCAPACITY);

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

						SchemaColumn oEMPID = new SchemaColumn();
						oEMPID.Name = "EMPID";
						oEMPID.CommonID = "Employee";
						oEMPID.DataType = "V";
						oEMPID.ParentObject = oTable;
						oEMPID.Length = 12;
						oEMPID.UseSearchOrder = 0;
						oEMPID.ShowSearchOrder = 0;
						oEMPID.DefaultValue = " ";
						oEMPID.HasCheckConstraint = false;
						oEMPID.FKey = "Resources.EMPLOYEE";
						oEMPID.FKeyAsCommonID = "Resources.Employee";
						oEMPID.FKeyColName = "EMPID";
						oTable.Columns.Add("EMPID", oEMPID);

						SchemaColumn oFROMDTTM = new SchemaColumn();
						oFROMDTTM.Name = "FROMDTTM";
						oFROMDTTM.CommonID = "FromDateTime";
						oFROMDTTM.DataType = "T";
						oFROMDTTM.ParentObject = oTable;
						oFROMDTTM.Length = 0;
						oFROMDTTM.UseSearchOrder = 0;
						oFROMDTTM.ShowSearchOrder = 0;
						oFROMDTTM.DefaultValue = "";
						oFROMDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("FROMDTTM", oFROMDTTM);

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

						SchemaColumn oTODTTM = new SchemaColumn();
						oTODTTM.Name = "TODTTM";
						oTODTTM.CommonID = "ToDateTime";
						oTODTTM.DataType = "T";
						oTODTTM.ParentObject = oTable;
						oTODTTM.Length = 0;
						oTODTTM.UseSearchOrder = 0;
						oTODTTM.ShowSearchOrder = 0;
						oTODTTM.DefaultValue = "";
						oTODTTM.HasCheckConstraint = false;
						oTable.Columns.Add("TODTTM", oTODTTM);

						SchemaColumn oTOTALHRS = new SchemaColumn();
						oTOTALHRS.Name = "TOTALHRS";
						oTOTALHRS.CommonID = "TotalHours";
						oTOTALHRS.DataType = "F";
						oTOTALHRS.ParentObject = oTable;
						oTOTALHRS.Length = 0;
						oTOTALHRS.UseSearchOrder = 0;
						oTOTALHRS.ShowSearchOrder = 0;
						oTOTALHRS.DefaultValue = "";
						oTOTALHRS.HasCheckConstraint = false;
						oTable.Columns.Add("TOTALHRS", oTOTALHRS);

						SchemaColumn oAPUSEKEY = new SchemaColumn();
						oAPUSEKEY.Name = "APUSEKEY";
						oAPUSEKEY.CommonID = "UseApplication";
						oAPUSEKEY.DataType = "I";
						oAPUSEKEY.ParentObject = oTable;
						oAPUSEKEY.Length = 0;
						oAPUSEKEY.UseSearchOrder = 0;
						oAPUSEKEY.ShowSearchOrder = 0;
						oAPUSEKEY.DefaultValue = "1";
						oAPUSEKEY.HasCheckConstraint = false;
						oAPUSEKEY.FKey = "CDR.Use.USEAPPL";
						oAPUSEKEY.FKeyAsCommonID = "CDR.Use.UseApplication";
						oAPUSEKEY.FKeyColName = "APUSEKEY";
						oTable.Columns.Add("APUSEKEY", oAPUSEKEY);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return res;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result res = Result.Success;
			oTable = null;

			res = GetSchemaTable(out oTable);

			if (res.IsSuccess)
				res = AppendParentClassColumnsToSchema(ref oTable);

			return res;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.ADDBY)
						{
							_applicationEmployeeBaseData.SetDirty("ADDBY");

							_applicationEmployeeBaseData.ADDBY = (string)value;	//Set property value

							InternalOnPropertyChanged("ADDBY", _applicationEmployeeBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("ADDBY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationEmployeeBaseData.ADDDTTM)
						{
							_applicationEmployeeBaseData.SetDirty("ADDDTTM");

							_applicationEmployeeBaseData.ADDDTTM = (System.DateTime)value;	//Set property value

							InternalOnPropertyChanged("ADDDTTM", _applicationEmployeeBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "APUSEEMPKEY":
					if (value is int)
					{
						if ((int)value != _applicationEmployeeBaseData.APUSEEMPKEY)
						{
							_applicationEmployeeBaseData.SetDirty("APUSEEMPKEY");

							IsValid = false;
							IsLoaded = false;

							_applicationEmployeeBaseData.APUSEEMPKEY = (int)value;	//Set property value

							NotifyParent();

							InternalOnPropertyChanged("APUSEEMPKEY", _applicationEmployeeBaseData.APUSEEMPKEY);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("APUSEEMPKEY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("APUSEEMPKEY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APUSEKEY":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is int)
					{
						if ((int)value != _applicationEmployeeBaseData.APUSEKEY)
						{
							_applicationEmployeeBaseData.SetDirty("APUSEKEY");

							_applicationEmployeeBaseData.APUSEKEY = (int)value;	//Set property value

							InternalOnPropertyChanged("APUSEKEY", _applicationEmployeeBaseData.APUSEKEY);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("APUSEKEY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CAPACITY":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.CAPACITY)
						{
							_applicationEmployeeBaseData.SetDirty("CAPACITY");

							_applicationEmployeeBaseData.CAPACITY = (string)value;	//Set property value

							InternalOnPropertyChanged("CAPACITY", _applicationEmployeeBaseData.CAPACITY);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("CAPACITY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.COMMENTS)
						{
							_applicationEmployeeBaseData.SetDirty("COMMENTS");

							_applicationEmployeeBaseData.COMMENTS = (string)value;	//Set property value

							InternalOnPropertyChanged("COMMENTS", _applicationEmployeeBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("COMMENTS");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("COMMENTS");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.COMMENTS_SEARCH)
						{
							_applicationEmployeeBaseData.SetDirty("COMMENTS_SEARCH");

							_applicationEmployeeBaseData.COMMENTS_SEARCH = (string)value;	//Set property value

							InternalOnPropertyChanged("COMMENTS", _applicationEmployeeBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "EMPID":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.EMPID)
						{
							_applicationEmployeeBaseData.SetDirty("EMPID");

							_applicationEmployeeBaseData.EMPID = (string)value;	//Set property value

							InternalOnPropertyChanged("EMPID", _applicationEmployeeBaseData.EMPID);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("EMPID");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("EMPID");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "FROMDTTM":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationEmployeeBaseData.FROMDTTM)
						{
							_applicationEmployeeBaseData.SetDirty("FROMDTTM");

							_applicationEmployeeBaseData.FROMDTTM = (System.DateTime)value;	//Set property value

							InternalOnPropertyChanged("FROMDTTM", _applicationEmployeeBaseData.FROMDTTM);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("FROMDTTM");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("FROMDTTM");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is string)
					{
						if ((string)value != _applicationEmployeeBaseData.MODBY)
						{
							_applicationEmployeeBaseData.SetDirty("MODBY");

							_applicationEmployeeBaseData.MODBY = (string)value;	//Set property value

							InternalOnPropertyChanged("MODBY", _applicationEmployeeBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("MODBY");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationEmployeeBaseData.MODDTTM)
						{
							_applicationEmployeeBaseData.SetDirty("MODDTTM");

							_applicationEmployeeBaseData.MODDTTM = (System.DateTime)value;	//Set property value

							InternalOnPropertyChanged("MODDTTM", _applicationEmployeeBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "TODTTM":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _applicationEmployeeBaseData.TODTTM)
						{
							_applicationEmployeeBaseData.SetDirty("TODTTM");

							_applicationEmployeeBaseData.TODTTM = (System.DateTime)value;	//Set property value

							InternalOnPropertyChanged("TODTTM", _applicationEmployeeBaseData.TODTTM);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("TODTTM");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("TODTTM");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "TOTALHRS":
					//Auto-load if possible
					if (CanAutoLoad(name)) LoadByKey();

					if (value is double)
					{
						if ((double)value != _applicationEmployeeBaseData.TOTALHRS)
						{
							_applicationEmployeeBaseData.SetDirty("TOTALHRS");

							_applicationEmployeeBaseData.TOTALHRS = (double)value;	//Set property value

							InternalOnPropertyChanged("TOTALHRS", _applicationEmployeeBaseData.TOTALHRS);
						}

						if (IsEmptyValue(value))
						{
							_applicationEmployeeBaseData.SetNull("TOTALHRS");
						}
						else
						{
							_applicationEmployeeBaseData.SetNotNull("TOTALHRS");
						}
					}
					else
					{
						res = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
					}
					break;
				default:
					res = base.SetDataValue(name, value);
					break;
			}

			return res;
		}

		public override void SetDefaultValues()
		{
			_applicationEmployeeBaseData.ADDBY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.APUSEEMPKEY = NullDefault.IntDefault;
			_applicationEmployeeBaseData.APUSEKEY = NullDefault.IntDefault;
			_applicationEmployeeBaseData.CAPACITY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.COMMENTS = NullDefault.StringDefault;
			_applicationEmployeeBaseData.EMPID = NullDefault.StringDefault;
			_applicationEmployeeBaseData.FROMDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.MODBY = NullDefault.StringDefault;
			_applicationEmployeeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.TODTTM = NullDefault.DateTimeDefault;
			_applicationEmployeeBaseData.TOTALHRS = NullDefault.DoubleDefault;

			base.SetDefaultValues();
		}

		#endregion

		[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ApplicationEmployeeBaseData : ComponentData<ApplicationEmployeeBaseData>
		{
			#region Private Variable Declarations

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APUSEEMPKEY;
			public int APUSEKEY;
			public string CAPACITY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string EMPID;
			public System.DateTime FROMDTTM;
			public string MODBY;
			public System.DateTime MODDTTM;
			public System.DateTime TODTTM;
			public double TOTALHRS;
			#endregion

			#region Constructors and Loaders

			public ApplicationEmployeeBaseData() : base(13)	{}

			#endregion

			#region Data Related Methods

			public override int GetColumnIndex(string name)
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
					case "APUSEEMPKEY":
						index = 2;
						break;
					case "APUSEKEY":
						index = 3;
						break;
					case "CAPACITY":
						index = 4;
						break;
					case "COMMENTS":
						index = 5;
						break;
					case "COMMENTS_SEARCH":
						index = 6;
						break;
					case "EMPID":
						index = 7;
						break;
					case "FROMDTTM":
						index = 8;
						break;
					case "MODBY":
						index = 9;
						break;
					case "MODDTTM":
						index = 10;
						break;
					case "TODTTM":
						index = 11;
						break;
					case "TOTALHRS":
						index = 12;
						break;
				}

				return index;
			}

            protected override void Copy(ApplicationEmployeeBaseData from, ApplicationEmployeeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEEMPKEY = from.APUSEEMPKEY;
				to.APUSEKEY = from.APUSEKEY;
				to.CAPACITY = from.CAPACITY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.EMPID = from.EMPID;
				to.FROMDTTM = from.FROMDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TODTTM = from.TODTTM;
				to.TOTALHRS = from.TOTALHRS;
			}

			#endregion
		}
	}
}
