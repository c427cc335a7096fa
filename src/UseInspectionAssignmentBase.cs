using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Resources;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// UseInspectionAssignmentBase
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class UseInspectionAssignmentBase : Component, IUseInspectionAssignmentBase
	{
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class UseInspectionAssignmentBaseData : ComponentData<UseInspectionAssignmentBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ASSGNAREA;
			public int ASSGNGROUP;
			public int ASSGNKEY;
			public string INSPECTOR;
			public int INSPTYPEKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int USETYPEKEY;
			public UseInspectionAssignmentBaseData() : base(10)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				#region Element Stubs

				switch (name.ToUpper())
				{
				case "ADDBY":
					returnValue = 0;
					break;
				case "ADDDTTM":
					returnValue = 1;
					break;
				case "ASSGNAREA":
					returnValue = 2;
					break;
				case "ASSGNGROUP":
					returnValue = 3;
					break;
				case "ASSGNKEY":
					returnValue = 4;
					break;
				case "INSPECTOR":
					returnValue = 5;
					break;
				case "INSPTYPEKEY":
					returnValue = 6;
					break;
				case "MODBY":
					returnValue = 7;
					break;
				case "MODDTTM":
					returnValue = 8;
					break;
				case "USETYPEKEY":
					returnValue = 9;
					break;
				}

				#endregion

				return returnValue;
			}

			protected override void Copy(UseInspectionAssignmentBaseData from, UseInspectionAssignmentBaseData to)
			{
				#region Copy Properties
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ASSGNAREA = from.ASSGNAREA;
				to.ASSGNGROUP = from.ASSGNGROUP;
				to.ASSGNKEY = from.ASSGNKEY;
				to.INSPECTOR = from.INSPECTOR;
				to.INSPTYPEKEY = from.INSPTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.USETYPEKEY = from.USETYPEKEY;
		  
				#endregion Copy Properties
			}

		}
		protected static SchemaTable m_SchemaTable;
		private UseInspectionAssignmentBaseData _useInspectionAssignmentBaseData = new UseInspectionAssignmentBaseData();
		public UseInspectionAssignmentBase()
		{
			m_sTableName = "USEINSPASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			#region ID columns
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "USETYPEKEY"));
			#endregion ID columns
			SetDefaultValues();
		}
		
		public UseInspectionAssignmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEINSPASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName, "ASSGNKEY"));
			#region ID columns
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName, "ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName, "INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "USETYPEKEY"));
			#endregion ID columns
			SetDefaultValues();
		}

		/// <summary>
		/// AssignmentArea Property
		/// </summary>
		public virtual string AssignmentArea
		{
			get
			{
				if (CanAutoLoad("ASSGNAREA"))
					LoadByKey();
				return _useInspectionAssignmentBaseData.ASSGNAREA;
			}
			set
			{
				#region Setter Implementation

				if (CanAutoLoad("ASSGNAREA"))
					LoadByKey();

				bool changed = false;

				// Don't mark entity as Changed if the value being set matches the loaded value.
				if((_useInspectionAssignmentBaseData.ASSGNAREA != value))
				{
					_useInspectionAssignmentBaseData.SetDirty("ASSGNAREA");
					changed = true;

					//Mark invalid because data is changed
					IsValid = false;
		
					if (IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}

				if (IsEmptyValue(value))
				{
					_useInspectionAssignmentBaseData.SetNull("ASSGNAREA");
					_useInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
				}
				else
				{
					_useInspectionAssignmentBaseData.SetNotNull("ASSGNAREA");
					_useInspectionAssignmentBaseData.ASSGNAREA = value;
				}

				if (changed)
					InternalOnPropertyChanged("ASSGNAREA", _useInspectionAssignmentBaseData.ASSGNAREA);

				#endregion
			}
		}

		/// <summary>
		/// AssignmentGroup Property
		/// </summary>
		public virtual IUseInspectionAssignmentGroup AssignmentGroup
		{
			get
			{
				if (CanAutoLoad("ASSGNGROUP"))
					LoadByKey();

				Result oResult = null;

				IComponent oChild = null;

				if (_useInspectionAssignmentBaseData.ASSGNGROUP == NullDefault.IntDefault)
				{
					_useInspectionAssignmentBaseData.ASSGNGROUP = (int)1;
					_useInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
				}

				oResult = base.GetChild("Welririx.CDR.Use.UseInspectionAssignmentGroup", "AssignmentGroup", ref oChild, true);
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IUseInspectionAssignmentGroupBase)(IUseInspectionAssignmentGroup)oChild).AssignmentGroupKey = _useInspectionAssignmentBaseData.ASSGNGROUP;
				}
				else if (oChild != null)
				{ 
					_useInspectionAssignmentBaseData.ASSGNGROUP= ((IUseInspectionAssignmentGroupBase)(IUseInspectionAssignmentGroup)oChild).AssignmentGroupKey;
					InternalOnPropertyChanged("ASSGNGROUP", _useInspectionAssignmentBaseData.ASSGNGROUP);
				}


				return (IUseInspectionAssignmentGroup)oChild;
			}
			set
			{
				#region Setter Implementation

				if (CanAutoLoad("ASSGNGROUP"))
					LoadByKey();

				bool changed = false;

				// Don't mark entity as Changed if the value being set matches the loaded value.
				if(((value == null) && (_useInspectionAssignmentBaseData.ASSGNGROUP != NullDefault.IntDefault)) ||
					((value != null) && (_useInspectionAssignmentBaseData.ASSGNGROUP != ((IUseInspectionAssignmentGroupBase)value).AssignmentGroupKey)))
				{
					_useInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
					changed = true;

					//Mark invalid because data is changed
					IsValid = false;
		
					if (IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((IUseInspectionAssignmentGroupBase)value).AssignmentGroupKey==0)
				{
					base.RemoveChild("Welririx.CDR.Use.UseInspectionAssignmentGroup", "AssignmentGroup");
					_useInspectionAssignmentBaseData.ASSGNGROUP = (int)1;
				}
				else
				{
					base.SetChild("Welririx.CDR.Use.UseInspectionAssignmentGroup", "AssignmentGroup", (IComponent)value);
					_useInspectionAssignmentBaseData.ASSGNGROUP = ((IUseInspectionAssignmentGroupBase)value).AssignmentGroupKey;
				}

				_useInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");

				if (changed)
					InternalOnPropertyChanged("ASSGNGROUP", _useInspectionAssignmentBaseData.ASSGNGROUP);

				#endregion
			}
		}

		/// <summary>
		/// AssignmentKey Property
		/// </summary>
		public virtual int AssignmentKey
		{
			get
			{
				return _useInspectionAssignmentBaseData.ASSGNKEY;
			}
			set
			{
				#region Setter Implementation

				bool notify = false;
				bool changed = false;

				// Don't mark entity as Changed if the value being set matches the loaded value.
				if(_useInspectionAssignmentBaseData.ASSGNKEY != value)
				{
					_useInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
					changed = true;

					//Mark invalid because data is changed
					IsValid = false;

					//Since we are changing our key, we are no longer loaded
					IsLoaded = false;

					notify = true;
				}

				if (IsEmptyValue(value))
				{
					_useInspectionAssignmentBaseData.SetNull("ASSGNKEY");
					_useInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
				}
				else
				{
					_useInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
					_useInspectionAssignmentBaseData.ASSGNKEY = value;
				}

				if (notify)
					NotifyParent();

				if (changed)
					InternalOnPropertyChanged("ASSGNKEY", _useInspectionAssignmentBaseData.ASSGNKEY);

				#endregion
			}
		}

		/// <summary>
		/// InspectionType Property
		/// </summary>
		public virtual IInspectionType InspectionType
		{
			get
			{
				if (CanAutoLoad("INSPTYPEKEY"))
					LoadByKey();

				Result oResult = null;

				IComponent oChild = null;

				if (_useInspectionAssignmentBaseData.INSPTYPEKEY == NullDefault.IntDefault)
				{
					_useInspectionAssignmentBaseData.INSPTYPEKEY = (int)1;
					_useInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
				}

				oResult = base.GetChild("Welririx.CDR.Use.InspectionType", "InspectionType", ref oChild, true);
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IInspectionTypeBase)(IInspectionType)oChild).InspectionTypeKey = _useInspectionAssignmentBaseData.INSPTYPEKEY;
				}
				else if (oChild != null)
				{ 
					_useInspectionAssignmentBaseData.INSPTYPEKEY= ((IInspectionTypeBase)(IInspectionType)oChild).InspectionTypeKey;
					InternalOnPropertyChanged("INSPTYPEKEY", _useInspectionAssignmentBaseData.INSPTYPEKEY);
				}


				return (IInspectionType)oChild;
			}
			set
			{
				#region Setter Implementation

				if (CanAutoLoad("INSPTYPEKEY"))
					LoadByKey();

				bool changed = false;

				// Don't mark entity as Changed if the value being set matches the loaded value.
				if(((value == null) && (_useInspectionAssignmentBaseData.INSPTYPEKEY != NullDefault.IntDefault)) ||
					((value != null) && (_useInspectionAssignmentBaseData.INSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey)))
				{
					_useInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
					changed = true;

					//Mark invalid because data is changed
					IsValid = false;
		
					if (IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey==0)
				{
					base.RemoveChild("Welririx.CDR.Use.InspectionType", "InspectionType");
					_useInspectionAssignmentBaseData.INSPTYPEKEY = (int)1;
				}
				else
				{
					base.SetChild("Welririx.CDR.Use.InspectionType", "InspectionType", (IComponent)value);
					_useInspectionAssignmentBaseData.INSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
				}

				_useInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");

				if (changed)
					InternalOnPropertyChanged("INSPTYPEKEY", _useInspectionAssignmentBaseData.INSPTYPEKEY);

				#endregion
			}
		}

		/// <summary>
		/// Inspector Property
		/// </summary>
		public virtual Welririx.Resources.IEmployee Inspector
		{
			get
			{
				if (CanAutoLoad("INSPECTOR"))
					LoadByKey();

				Result oResult = null;

				IComponent oChild = null;

				if (_useInspectionAssignmentBaseData.INSPECTOR == NullDefault.StringDefault)
				{
					_useInspectionAssignmentBaseData.INSPECTOR = (string)" ";
					_useInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
				}

				oResult = base.GetChild("Welririx.Resources.Employee", "Inspector", ref oChild, true);
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oChild).EmployeeID = _useInspectionAssignmentBaseData.INSPECTOR;
				}
				else if (oChild != null)
				{ 
					_useInspectionAssignmentBaseData.INSPECTOR= ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oChild).EmployeeID;
					InternalOnPropertyChanged("INSPECTOR", _useInspectionAssignmentBaseData.INSPECTOR);
				}


				return (Welririx.Resources.IEmployee)oChild;
			}
			set
			{
				#region Setter Implementation

				if (CanAutoLoad("INSPECTOR"))
					LoadByKey();

				bool changed = false;

				// Don't mark entity as Changed if the value being set matches the loaded value.
				if(((value == null) && (_useInspectionAssignmentBaseData.INSPECTOR != NullDefault.StringDefault)) ||
					((value != null) && (_useInspectionAssignmentBaseData.INSPECTOR != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)))
				{
					_useInspectionAssignmentBaseData.SetDirty("INSPECTOR");
					changed = true;

				}

				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID=="")
				{
					base.RemoveChild("Welririx.Resources.Employee", "Inspector");
					_useInspectionAssignmentBaseData.INSPECTOR = (string)" ";
				}
				else
				{
					base.SetChild("Welririx.Resources.Employee", "Inspector", (IComponent)value);
					_useInspectionAssignmentBaseData.INSPECTOR = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}

				_useInspectionAssignmentBaseData.SetNotNull("INSPECTOR");

				if (changed)
					InternalOnPropertyChanged("INSPECTOR", _useInspectionAssignmentBaseData.INSPECTOR);

				#endregion
			}
		}

		/// <summary>
		/// UseType Property
		/// </summary>
		public virtual IApplicationType UseType
		{
			get
			{
				if (CanAutoLoad("USETYPEKEY"))
					LoadByKey();

				Result oResult = null;

				IComponent oChild = null;

				if (_useInspectionAssignmentBaseData.USETYPEKEY == NullDefault.IntDefault)
				{
					_useInspectionAssignmentBaseData.USETYPEKEY = (int)1;
					_useInspectionAssignmentBaseData.SetNotNull("USETYPEKEY");
				}

				oResult = base.GetChild("Welririx.CDR.Use.ApplicationType", "UseType", ref oChild, true);
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IApplicationTypeBase)(IApplicationType)oChild).ApplicationTypeKey = _useInspectionAssignmentBaseData.USETYPEKEY;
				}
				else if (oChild != null)
				{ 
					_useInspectionAssignmentBaseData.USETYPEKEY= ((IApplicationTypeBase)(IApplicationType)oChild).ApplicationTypeKey;
					InternalOnPropertyChanged("USETYPEKEY", _useInspectionAssignmentBaseData.USETYPEKEY);
				}


				return (IApplicationType)oChild;
			}
			set
			{
				#region Setter Implementation

				if (CanAutoLoad("USETYPEKEY"))
					LoadByKey();

				bool changed = false;

				// Don't mark entity as Changed if the value being set matches the loaded value.
				if(((value == null) && (_useInspectionAssignmentBaseData.USETYPEKEY != NullDefault.IntDefault)) ||
					((value != null) && (_useInspectionAssignmentBaseData.USETYPEKEY != ((IApplicationTypeBase)value).ApplicationTypeKey)))
				{
					_useInspectionAssignmentBaseData.SetDirty("USETYPEKEY");
					changed = true;

					//Mark invalid because data is changed
					IsValid = false;
		
					if (IsEmptyValue(value))
					{
						this.AssignmentKey = NullDefault.IntDefault;
					}
				}

				if (value == null || ((IApplicationTypeBase)value).ApplicationTypeKey==0)
				{
					base.RemoveChild("Welririx.CDR.Use.ApplicationType", "UseType");
					_useInspectionAssignmentBaseData.USETYPEKEY = (int)1;
				}
				else
				{
					base.SetChild("Welririx.CDR.Use.ApplicationType", "UseType", (IComponent)value);
					_useInspectionAssignmentBaseData.USETYPEKEY = ((IApplicationTypeBase)value).ApplicationTypeKey;
				}

				_useInspectionAssignmentBaseData.SetNotNull("USETYPEKEY");

				if (changed)
					InternalOnPropertyChanged("USETYPEKEY", _useInspectionAssignmentBaseData.USETYPEKEY);

				#endregion
			}
		}	

		/// <summary>
		/// System License override
		/// </summary>
		override public string SystemLicense
		{
			get { return "CDR Use"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.PrivateBlack)]		
		override public IComponentData UnderlyingDataStore
		{
			get { return _useInspectionAssignmentBaseData; }
		}
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result temp = Result.Success;

			// check required values visible via public properties
			oResult = base.CheckAllRequired();

			if (AssignmentGroup != null)
			{
				temp = ((IComponent)AssignmentGroup).CheckRequiredIDs();
			}

			if ((((IComponent)AssignmentGroup).IsNullRec) || IsNull("ASSGNGROUP") || (temp.IsSuccess == false))
			{
				oResult = oResult.Add(temp);
				oResult = oResult.Add(new Result(4194000, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "AssignmentGroup", "UseInspectionAssignment")));
			}
			if (IsNull("ASSGNKEY") == true && ComponentStatus != ComponentProcessStatus.Created)
			{
				oResult = oResult.Add(new Result(4194002, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "AssignmentKey", "UseInspectionAssignment")));
			}

			if (InspectionType != null)
			{
				temp = ((IComponent)InspectionType).CheckRequiredIDs();
			}

			if ((((IComponent)InspectionType).IsNullRec) || IsNull("INSPTYPEKEY") || (temp.IsSuccess == false))
			{
				oResult = oResult.Add(temp);
				oResult = oResult.Add(new Result(4194005, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "InspectionType", "UseInspectionAssignment")));
			}

			if (Inspector != null)
			{
				temp = ((IComponent)Inspector).CheckRequiredIDs();
			}

			if ((((IComponent)Inspector).IsNullRec) || IsNull("INSPECTOR") || (temp.IsSuccess == false))
			{
				oResult = oResult.Add(temp);
				oResult = oResult.Add(new Result(4194003, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "Inspector", "UseInspectionAssignment")));
			}

			if (UseType != null)
			{
				temp = ((IComponent)UseType).CheckRequiredIDs();
			}

			if ((((IComponent)UseType).IsNullRec) || IsNull("USETYPEKEY") || (temp.IsSuccess == false))
			{
				oResult = oResult.Add(temp);
				oResult = oResult.Add(new Result(4194007, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "UseType", "UseInspectionAssignment")));
			}
	
			return oResult;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result temp = Result.Success;

			// Call the base class checks.
			oResult = base.CheckChildrenInDatabase();

			if (AssignmentGroup != null)
			{
				temp = ((IComponent)AssignmentGroup).CheckInDatabase();
				if (!temp.IsSuccess)
				{
					oResult = oResult.Add(new Result(4194001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "AssignmentGroup")));
					oResult = oResult.Add(temp);
				}
				else if (IsDirty("ASSGNGROUP") && !((IComponent)AssignmentGroup).IsEffective && ((IReadOnlyComponent)AssignmentGroup).IsLoaded)
				{
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "AssignmentGroup")));
				}
				else
				{
					this.AssignmentGroup = AssignmentGroup;
				}
			}

			if (InspectionType != null)
			{
				temp = ((IComponent)InspectionType).CheckInDatabase();
				if (!temp.IsSuccess)
				{
					oResult = oResult.Add(new Result(4194006, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					oResult = oResult.Add(temp);
				}
				else if (IsDirty("INSPTYPEKEY") && !((IComponent)InspectionType).IsEffective && ((IReadOnlyComponent)InspectionType).IsLoaded)
				{
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
				}
				else
				{
					this.InspectionType = InspectionType;
				}
			}

			if (Inspector != null)
			{
				temp = ((IComponent)Inspector).CheckInDatabase();
				if (!temp.IsSuccess)
				{
					oResult = oResult.Add(new Result(4194004, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "Inspector")));
					oResult = oResult.Add(temp);
				}
				else if (IsDirty("INSPECTOR") && !((IComponent)Inspector).IsEffective && ((IReadOnlyComponent)Inspector).IsLoaded)
				{
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "Inspector")));
				}
				else
				{
					this.Inspector = Inspector;
				}
			}

			if (UseType != null)
			{
				temp = ((IComponent)UseType).CheckInDatabase();
				if (!temp.IsSuccess)
				{
					oResult = oResult.Add(new Result(4194008, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "UseType")));
					oResult = oResult.Add(temp);
				}
				else if (IsDirty("USETYPEKEY") && !((IComponent)UseType).IsEffective && ((IReadOnlyComponent)UseType).IsLoaded)
				{
					oResult = oResult.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "UseType")));
				}
				else
				{
					this.UseType = UseType;
				}
			}

			return oResult;
		}
		public override object GetDataValue(string name)
		{
			object returnVal = null;

			switch (name.ToUpper())
			{
				#region Element Stubs

				case "ADDBY": 
						if (CanAutoLoad(name))
					LoadByKey();
			returnVal = _useInspectionAssignmentBaseData.ADDBY;
		break; 
				case "ADDDTTM": 
						if (CanAutoLoad(name))
					LoadByKey();
			returnVal = _useInspectionAssignmentBaseData.ADDDTTM;
		break; 
				case "ASSGNAREA": 
						if (CanAutoLoad(name))
					LoadByKey();
			returnVal = _useInspectionAssignmentBaseData.ASSGNAREA;
		break; 
				case "ASSGNGROUP": 
						if (CanAutoLoad(name))
					LoadByKey();
			returnVal = _useInspectionAssignmentBaseData.ASSGNGROUP;
		break; 
				case "ASSGNKEY": 
			returnVal = _useInspectionAssignmentBaseData.ASSGNKEY;
		break; 
				case "INSPECTOR": 
						if (CanAutoLoad(name))
					LoadByKey();
			returnVal = _useInspectionAssignmentBaseData.INSPECTOR;
		break; 
				case "INSPTYPEKEY": 
						if (CanAutoLoad(name))
					LoadByKey();
			returnVal = _useInspectionAssignmentBaseData.INSPTYPEKEY;
		break; 
				case "MODBY": 
						if (CanAutoLoad(name))
					LoadByKey();
			returnVal = _useInspectionAssignmentBaseData.MODBY;
		break; 
				case "MODDTTM": 
						if (CanAutoLoad(name))
					LoadByKey();
			returnVal = _useInspectionAssignmentBaseData.MODDTTM;
		break; 
				case "USETYPEKEY": 
						if (CanAutoLoad(name))
					LoadByKey();
			returnVal = _useInspectionAssignmentBaseData.USETYPEKEY;
		break; 
				default:
					returnVal = base.GetDataValue(name);
					break;

				#endregion
			}
			return returnVal;
		}

		/// <summary>
		/// GetFKRelationships function
		/// 
		/// This function returns a collection of foreign key relationships which can be used to access some or all
		/// of the foreign key info for this business object.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			#region FK_USEINSPASSIGNMENT_ASSGNGRO1
			if (!oFKRelationships.ContainsKey("FK_USEINSPASSIGNMENT_ASSGNGRO1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_USEINSPASSIGNMENT_ASSGNGRO";
				oFKRelation.FromProdFamAndTable = "CDR.Use.USEINSPASSIGNMENT";
				oFKRelation.FromKey = "ASSGNGROUP";
				oFKRelation.ToProdFamAndTable = "CDR.Use.USEINSPASSGNGROUP";
				oFKRelation.ToKey = "ASSGNGRPKEY";
				oFKRelation.CommonID = "UseInspAssignmentAssgnGroup";
				oFKRelationships.Add("FK_USEINSPASSIGNMENT_ASSGNGRO1", oFKRelation);
			}
			#endregion

			#region FK_USEINSPASSIGNMENT_INSPTYPE1
			if (!oFKRelationships.ContainsKey("FK_USEINSPASSIGNMENT_INSPTYPE1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_USEINSPASSIGNMENT_INSPTYPE";
				oFKRelation.FromProdFamAndTable = "CDR.Use.USEINSPASSIGNMENT";
				oFKRelation.FromKey = "INSPTYPEKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Use.USEINSPTYPE";
				oFKRelation.ToKey = "APUSEINSPTYPEKEY";
				oFKRelation.CommonID = "UseInspAssignmentInspType";
				oFKRelationships.Add("FK_USEINSPASSIGNMENT_INSPTYPE1", oFKRelation);
			}
			#endregion

			#region FK_USEINSPASSIGNMENT_INSPECTO1
			if (!oFKRelationships.ContainsKey("FK_USEINSPASSIGNMENT_INSPECTO1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_USEINSPASSIGNMENT_INSPECTO";
				oFKRelation.FromProdFamAndTable = "CDR.Use.USEINSPASSIGNMENT";
				oFKRelation.FromKey = "INSPECTOR";
				oFKRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFKRelation.ToKey = "EMPID";
				oFKRelation.CommonID = "UseInspAssignmentInspector";
				oFKRelationships.Add("FK_USEINSPASSIGNMENT_INSPECTO1", oFKRelation);
			}
			#endregion

			#region FK_USEINSPASSIGNMENT_USETYPE1
			if (!oFKRelationships.ContainsKey("FK_USEINSPASSIGNMENT_USETYPE1"))
			{
				CRelation oFKRelation = new CRelation();
				oFKRelation.Name = "FK_USEINSPASSIGNMENT_USETYPE";
				oFKRelation.FromProdFamAndTable = "CDR.Use.USEINSPASSIGNMENT";
				oFKRelation.FromKey = "USETYPEKEY";
				oFKRelation.ToProdFamAndTable = "CDR.Use.USEAPPLTYPE";
				oFKRelation.ToKey = "APUSEDEFNKEY";
				oFKRelation.CommonID = "UseInspAssignmentBuildingType";
				oFKRelationships.Add("FK_USEINSPASSIGNMENT_USETYPE1", oFKRelation);
			}
			#endregion

			return oResult;
		}

		/// <summary>
		/// GetSchemaTable function
		/// 
		/// This function returns the schema for this table
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
				if (m_SchemaTable == null)
				{
					// Populate table schema
					SchemaTable localSchemaTable = new SchemaTable();
					localSchemaTable.Name = "USEINSPASSIGNMENT";
					localSchemaTable.Owner = "CDR_Use";
					localSchemaTable.CommonID = "UseInspectionAssignment";
					localSchemaTable.ProductFamily = "CDR.Use";
					localSchemaTable.HasNullRec = false;
					localSchemaTable.Moniker = "Welririx.CDR.Use.UseInspectionAssignment";
					localSchemaTable.TableType = TableType.Transaction | TableType.DataSecured;

					#region Column declarations
					SchemaColumn ADDBYColumn = new SchemaColumn();
					ADDBYColumn.Name = "ADDBY";
					ADDBYColumn.CommonID = "AddedBy";
					ADDBYColumn.DataType = "V";
					ADDBYColumn.ParentObject = localSchemaTable;
					ADDBYColumn.Length = 30;
					ADDBYColumn.UseSearchOrder = 0;
					ADDBYColumn.ShowSearchOrder = 0;
					ADDBYColumn.DefaultValue = @"";
					ADDBYColumn.HasCheckConstraint = false;


					localSchemaTable.Columns.Add("ADDBY", ADDBYColumn);
					
					SchemaColumn ADDDTTMColumn = new SchemaColumn();
					ADDDTTMColumn.Name = "ADDDTTM";
					ADDDTTMColumn.CommonID = "AddedDateTime";
					ADDDTTMColumn.DataType = "T";
					ADDDTTMColumn.ParentObject = localSchemaTable;
					ADDDTTMColumn.Length = 0;
					ADDDTTMColumn.UseSearchOrder = 0;
					ADDDTTMColumn.ShowSearchOrder = 0;
					ADDDTTMColumn.DefaultValue = @"GETDATE()";
					ADDDTTMColumn.HasCheckConstraint = false;


					localSchemaTable.Columns.Add("ADDDTTM", ADDDTTMColumn);
					
					SchemaColumn ASSGNAREAColumn = new SchemaColumn();
					ASSGNAREAColumn.Name = "ASSGNAREA";
					ASSGNAREAColumn.CommonID = "AssignmentArea";
					ASSGNAREAColumn.DataType = "V";
					ASSGNAREAColumn.ParentObject = localSchemaTable;
					ASSGNAREAColumn.Length = 30;
					ASSGNAREAColumn.UseSearchOrder = 0;
					ASSGNAREAColumn.ShowSearchOrder = 0;
					ASSGNAREAColumn.DefaultValue = @"";
					ASSGNAREAColumn.HasCheckConstraint = false;
					ASSGNAREAColumn.Key = "UNIQUE";

		localSchemaTable.UniqueConstraintColl.Add(@"AssignmentArea");

					localSchemaTable.Columns.Add("ASSGNAREA", ASSGNAREAColumn);
					
					SchemaColumn ASSGNGROUPColumn = new SchemaColumn();
					ASSGNGROUPColumn.Name = "ASSGNGROUP";
					ASSGNGROUPColumn.CommonID = "AssignmentGroup";
					ASSGNGROUPColumn.DataType = "I";
					ASSGNGROUPColumn.ParentObject = localSchemaTable;
					ASSGNGROUPColumn.Length = 0;
					ASSGNGROUPColumn.UseSearchOrder = 0;
					ASSGNGROUPColumn.ShowSearchOrder = 0;
					ASSGNGROUPColumn.DefaultValue = @"1";
					ASSGNGROUPColumn.HasCheckConstraint = false;
					ASSGNGROUPColumn.FKey = "CDR.Use.USEINSPASSGNGROUP";
					ASSGNGROUPColumn.FKeyAsCommonID = "CDR.Use.UseInspectionAssignmentGroup";
					ASSGNGROUPColumn.FKeyColName = "ASSGNGRPKEY";
					ASSGNGROUPColumn.Key = "UNIQUE";

		localSchemaTable.UniqueConstraintColl.Add(@"AssignmentGroup");

					localSchemaTable.Columns.Add("ASSGNGROUP", ASSGNGROUPColumn);
					
					SchemaColumn ASSGNKEYColumn = new SchemaColumn();
					ASSGNKEYColumn.Name = "ASSGNKEY";
					ASSGNKEYColumn.CommonID = "AssignmentKey";
					ASSGNKEYColumn.DataType = "I";
					ASSGNKEYColumn.ParentObject = localSchemaTable;
					ASSGNKEYColumn.Length = 0;
					ASSGNKEYColumn.UseSearchOrder = 0;
					ASSGNKEYColumn.ShowSearchOrder = 0;
					ASSGNKEYColumn.DefaultValue = @"";
					ASSGNKEYColumn.HasCheckConstraint = false;
					ASSGNKEYColumn.Key = "PRIMARY";
					ASSGNKEYColumn.RefTable = "ZEQ_USEINSPASSIGNMENT";

					localSchemaTable.PrimaryKeyColl.Add(@"ASSGNKEY");

					localSchemaTable.Columns.Add("ASSGNKEY", ASSGNKEYColumn);
					
					SchemaColumn INSPTYPEKEYColumn = new SchemaColumn();
					INSPTYPEKEYColumn.Name = "INSPTYPEKEY";
					INSPTYPEKEYColumn.CommonID = "InspectionType";
					INSPTYPEKEYColumn.DataType = "I";
					INSPTYPEKEYColumn.ParentObject = localSchemaTable;
					INSPTYPEKEYColumn.Length = 0;
					INSPTYPEKEYColumn.UseSearchOrder = 0;
					INSPTYPEKEYColumn.ShowSearchOrder = 0;
					INSPTYPEKEYColumn.DefaultValue = @"1";
					INSPTYPEKEYColumn.HasCheckConstraint = false;
					INSPTYPEKEYColumn.FKey = "CDR.Use.USEINSPTYPE";
					INSPTYPEKEYColumn.FKeyAsCommonID = "CDR.Use.InspectionType";
					INSPTYPEKEYColumn.FKeyColName = "APUSEINSPTYPEKEY";
					INSPTYPEKEYColumn.Key = "UNIQUE";

		localSchemaTable.UniqueConstraintColl.Add(@"InspectionType");

					localSchemaTable.Columns.Add("INSPTYPEKEY", INSPTYPEKEYColumn);
					
					SchemaColumn INSPECTORColumn = new SchemaColumn();
					INSPECTORColumn.Name = "INSPECTOR";
					INSPECTORColumn.CommonID = "Inspector";
					INSPECTORColumn.DataType = "V";
					INSPECTORColumn.ParentObject = localSchemaTable;
					INSPECTORColumn.Length = 12;
					INSPECTORColumn.UseSearchOrder = 0;
					INSPECTORColumn.ShowSearchOrder = 0;
					INSPECTORColumn.DefaultValue = @" ";
					INSPECTORColumn.HasCheckConstraint = false;
					INSPECTORColumn.FKey = "Resources.EMPLOYEE";
					INSPECTORColumn.FKeyAsCommonID = "Resources.Employee";
					INSPECTORColumn.FKeyColName = "EMPID";


					localSchemaTable.Columns.Add("INSPECTOR", INSPECTORColumn);
					
					SchemaColumn MODBYColumn = new SchemaColumn();
					MODBYColumn.Name = "MODBY";
					MODBYColumn.CommonID = "LastModifiedBy";
					MODBYColumn.DataType = "V";
					MODBYColumn.ParentObject = localSchemaTable;
					MODBYColumn.Length = 30;
					MODBYColumn.UseSearchOrder = 0;
					MODBYColumn.ShowSearchOrder = 0;
					MODBYColumn.DefaultValue = @"";
					MODBYColumn.HasCheckConstraint = false;


					localSchemaTable.Columns.Add("MODBY", MODBYColumn);
					
					SchemaColumn MODDTTMColumn = new SchemaColumn();
					MODDTTMColumn.Name = "MODDTTM";
					MODDTTMColumn.CommonID = "LastModifiedDateTime";
					MODDTTMColumn.DataType = "T";
					MODDTTMColumn.ParentObject = localSchemaTable;
					MODDTTMColumn.Length = 0;
					MODDTTMColumn.UseSearchOrder = 0;
					MODDTTMColumn.ShowSearchOrder = 0;
					MODDTTMColumn.DefaultValue = @"";
					MODDTTMColumn.HasCheckConstraint = false;


					localSchemaTable.Columns.Add("MODDTTM", MODDTTMColumn);
					
					SchemaColumn USETYPEKEYColumn = new SchemaColumn();
					USETYPEKEYColumn.Name = "USETYPEKEY";
					USETYPEKEYColumn.CommonID = "UseType";
					USETYPEKEYColumn.DataType = "I";
					USETYPEKEYColumn.ParentObject = localSchemaTable;
					USETYPEKEYColumn.Length = 0;
					USETYPEKEYColumn.UseSearchOrder = 0;
					USETYPEKEYColumn.ShowSearchOrder = 0;
					USETYPEKEYColumn.DefaultValue = @"1";
					USETYPEKEYColumn.HasCheckConstraint = false;
					USETYPEKEYColumn.FKey = "CDR.Use.USEAPPLTYPE";
					USETYPEKEYColumn.FKeyAsCommonID = "CDR.Use.ApplicationType";
					USETYPEKEYColumn.FKeyColName = "APUSEDEFNKEY";
					USETYPEKEYColumn.Key = "UNIQUE";

		localSchemaTable.UniqueConstraintColl.Add(@"UseType");

					localSchemaTable.Columns.Add("USETYPEKEY", USETYPEKEYColumn);
					
					#endregion

					m_SchemaTable = localSchemaTable;
				}
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}
		/// <summary>
		/// GetTableNameOfChildCollection function
		/// 
		/// This business object has no child collections, so no table name is returned.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;
			return sTableName;
		}

		override protected Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;

			// First grab the schema for this table.
			oResult = GetSchemaTable(out oTable);

			// If successful, add the columns from the parent class.
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);		// Append the parent columns to this schema

			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				#region Element Stubs

				case "ADDBY":
		
			if (CanAutoLoad(name))
				LoadByKey();

			if (value is string)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((string)value != _useInspectionAssignmentBaseData.ADDBY)
				{
					_useInspectionAssignmentBaseData.SetDirty("ADDBY");
					_useInspectionAssignmentBaseData.ADDBY = (string)value;
					InternalOnPropertyChanged("ADDBY", _useInspectionAssignmentBaseData.ADDBY);
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("ADDBY");
				else
					_useInspectionAssignmentBaseData.SetNotNull("ADDBY");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}

		break;

				case "ADDDTTM":
		
			if (CanAutoLoad(name))
				LoadByKey();

			if (value is System.DateTime)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((System.DateTime)value != _useInspectionAssignmentBaseData.ADDDTTM)
				{
					_useInspectionAssignmentBaseData.SetDirty("ADDDTTM");
					_useInspectionAssignmentBaseData.ADDDTTM = (System.DateTime)value;
					InternalOnPropertyChanged("ADDDTTM", _useInspectionAssignmentBaseData.ADDDTTM);
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("ADDDTTM");
				else
					_useInspectionAssignmentBaseData.SetNotNull("ADDDTTM");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}

		break;

				case "ASSGNAREA":
		
			if (CanAutoLoad(name))
				LoadByKey();

			if (value is string)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((string)value != _useInspectionAssignmentBaseData.ASSGNAREA)
				{
					_useInspectionAssignmentBaseData.SetDirty("ASSGNAREA");

					//Mark invalid because data is changed
					IsValid = false;

					_useInspectionAssignmentBaseData.ASSGNAREA = (string)value;
					InternalOnPropertyChanged("ASSGNAREA", _useInspectionAssignmentBaseData.ASSGNAREA);
					if (IsEmptyValue(value))
					{
						this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
					}
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("ASSGNAREA");
				else
					_useInspectionAssignmentBaseData.SetNotNull("ASSGNAREA");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}

		break;

				case "ASSGNGROUP":
		
			if (CanAutoLoad(name))
				LoadByKey();

			if (value is int)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((int)value != _useInspectionAssignmentBaseData.ASSGNGROUP)
				{
					_useInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");

					//Mark invalid because data is changed
					IsValid = false;

					_useInspectionAssignmentBaseData.ASSGNGROUP = (int)value;
					InternalOnPropertyChanged("ASSGNGROUP", _useInspectionAssignmentBaseData.ASSGNGROUP);
					if (IsEmptyValue(value))
					{
						this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
					}
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
				else
					_useInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}

		break;

				case "ASSGNKEY":
		
			if (value is int)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((int)value != _useInspectionAssignmentBaseData.ASSGNKEY)
				{
					_useInspectionAssignmentBaseData.SetDirty("ASSGNKEY");

					//Mark invalid because data is changed
					IsValid = false;

					//Since we are changing our key, we are no longer loaded
					IsLoaded = false;

					_useInspectionAssignmentBaseData.ASSGNKEY = (int)value;

					NotifyParent();
					InternalOnPropertyChanged("ASSGNKEY", _useInspectionAssignmentBaseData.ASSGNKEY);
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("ASSGNKEY");
				else
					_useInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}

		break;

				case "INSPECTOR":
		
			if (CanAutoLoad(name))
				LoadByKey();

			if (value is string)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((string)value != _useInspectionAssignmentBaseData.INSPECTOR)
				{
					_useInspectionAssignmentBaseData.SetDirty("INSPECTOR");
					_useInspectionAssignmentBaseData.INSPECTOR = (string)value;
					InternalOnPropertyChanged("INSPECTOR", _useInspectionAssignmentBaseData.INSPECTOR);
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("INSPECTOR");
				else
					_useInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}

		break;

				case "INSPTYPEKEY":
		
			if (CanAutoLoad(name))
				LoadByKey();

			if (value is int)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((int)value != _useInspectionAssignmentBaseData.INSPTYPEKEY)
				{
					_useInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");

					//Mark invalid because data is changed
					IsValid = false;

					_useInspectionAssignmentBaseData.INSPTYPEKEY = (int)value;
					InternalOnPropertyChanged("INSPTYPEKEY", _useInspectionAssignmentBaseData.INSPTYPEKEY);
					if (IsEmptyValue(value))
					{
						this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
					}
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
				else
					_useInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}

		break;

				case "MODBY":
		
			if (CanAutoLoad(name))
				LoadByKey();

			if (value is string)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((string)value != _useInspectionAssignmentBaseData.MODBY)
				{
					_useInspectionAssignmentBaseData.SetDirty("MODBY");
					_useInspectionAssignmentBaseData.MODBY = (string)value;
					InternalOnPropertyChanged("MODBY", _useInspectionAssignmentBaseData.MODBY);
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("MODBY");
				else
					_useInspectionAssignmentBaseData.SetNotNull("MODBY");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}

		break;

				case "MODDTTM":
		
			if (CanAutoLoad(name))
				LoadByKey();

			if (value is System.DateTime)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((System.DateTime)value != _useInspectionAssignmentBaseData.MODDTTM)
				{
					_useInspectionAssignmentBaseData.SetDirty("MODDTTM");
					_useInspectionAssignmentBaseData.MODDTTM = (System.DateTime)value;
					InternalOnPropertyChanged("MODDTTM", _useInspectionAssignmentBaseData.MODDTTM);
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("MODDTTM");
				else
					_useInspectionAssignmentBaseData.SetNotNull("MODDTTM");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}

		break;

				case "USETYPEKEY":
		
			if (CanAutoLoad(name))
				LoadByKey();

			if (value is int)
			{
				// Don't mark entity as Changed if the value being set matches the loaded value.
				if ((int)value != _useInspectionAssignmentBaseData.USETYPEKEY)
				{
					_useInspectionAssignmentBaseData.SetDirty("USETYPEKEY");

					//Mark invalid because data is changed
					IsValid = false;

					_useInspectionAssignmentBaseData.USETYPEKEY = (int)value;
					InternalOnPropertyChanged("USETYPEKEY", _useInspectionAssignmentBaseData.USETYPEKEY);
					if (IsEmptyValue(value))
					{
						this.SetDataValue("ASSGNKEY", NullDefault.IntDefault);
					}
				}
				if (IsEmptyValue(value))
					_useInspectionAssignmentBaseData.SetNull("USETYPEKEY");
				else
					_useInspectionAssignmentBaseData.SetNotNull("USETYPEKEY");
			}
			else
			{
				oResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}

		break;

				#endregion

				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}
		public override void SetDefaultValues()
		{
			_useInspectionAssignmentBaseData.ADDBY = NullDefault.StringDefault;
			_useInspectionAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_useInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;
			_useInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;
			_useInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;
			_useInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;
			_useInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;
			_useInspectionAssignmentBaseData.MODBY = NullDefault.StringDefault;
			_useInspectionAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_useInspectionAssignmentBaseData.USETYPEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		private static object m_SchemaTableSync = new object();

	}
}
