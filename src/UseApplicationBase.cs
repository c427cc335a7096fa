using Welririx.Core;
using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Business;



namespace Welririx.CDR.Use
{
	/// <summary>
	/// This  class is an abstract representation of a UseApplication component.
	///</summary>
	[GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class UseApplicationBase : Welririx.Core.Business.Component, IUseApplicationBase
	{
        protected new static SchemaTable m_SchemaTable;

 		#region	Variables

		private Welririx.CDR.Use.UseApplicationBase.UseApplicationBaseData _useApplicationBaseData = 
			new Welririx.CDR.Use.UseApplicationBase.UseApplicationBaseData();	

 
		#endregion
	
		// Public Methods

		/// <summary>
		/// This constructor is used to instantiate the component for use.
		/// </summary>
		public UseApplicationBase()
		{
				//	Set up References
				m_sTableName = "USEAPPL";
				KeyColumns.Add(new DBRef(m_sTableName,"APUSEKEY"));
				IDColumns.Add(new DBRef(m_sTableName,"APNO"));
				ParentLinkages.Add(new DBParentLinkage(
					"CAPACITY", "CODE","RelationCapacity"));
				SetDefaultValues ();
		}

		/// <summary>
		/// This constructor is used to instantiate the component for use during deserialization.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		public UseApplicationBase(SerializationInfo info, StreamingContext context) 
			: base (info, context)
		{
				//	Set up References
				m_sTableName = "USEAPPL";
				KeyColumns.Add(new DBRef(m_sTableName,"APUSEKEY"));
				IDColumns.Add(new DBRef(m_sTableName,"APNO"));
				ParentLinkages.Add(new DBParentLinkage(
					"CAPACITY", "CODE","RelationCapacity"));
				SetDefaultValues ();
		}

		//Property
		public virtual decimal ActualValuation 
		{
			get 
			{
				if (CanAutoLoad("ACTLVLTN"))
				{
					LoadByKey();
				}
				return  _useApplicationBaseData.ACTLVLTN;
			}
			set
			{
				if (CanAutoLoad("ACTLVLTN"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if (_useApplicationBaseData.ACTLVLTN != value)
				{
					_useApplicationBaseData.SetDirty ("ACTLVLTN");
					PropertyChange = true;
				}
				if (IsEmptyValue (value))
				{	
					_useApplicationBaseData.SetNull("ACTLVLTN");
					_useApplicationBaseData.ACTLVLTN  = NullDefault.DecimalDefault;
				}
				else 
				{
					_useApplicationBaseData.SetNotNull ("ACTLVLTN");
					_useApplicationBaseData.ACTLVLTN  = Math.Round(value, 4);
				}
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("ACTLVLTN", _useApplicationBaseData.ACTLVLTN);
				}
			}
		}

		//Property
		public virtual Welririx.Property.IAddress Address 
		{
			get 
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent valueComp = null;
				if (_useApplicationBaseData.ADDRKEY  == NullDefault.IntDefault)
				{
					_useApplicationBaseData.ADDRKEY = 1;
					_useApplicationBaseData.SetNotNull ("ADDRKEY");
				} 
				result = GetChild("Welririx.Property.Address", "Address", ref valueComp,true );
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((Welririx.Property.IAddress)valueComp).AddressKey = 
						_useApplicationBaseData.ADDRKEY;
				} 
				else if (valueComp != null) 
				{
					_useApplicationBaseData.ADDRKEY = 
						((Welririx.Property.IAddress)valueComp).AddressKey;
					InternalOnPropertyChanged("ADDRKEY", _useApplicationBaseData.ADDRKEY);
				}
				return (Welririx.Property.IAddress) valueComp;
			}
			set
			{
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if ((value == null && _useApplicationBaseData.ADDRKEY != NullDefault.IntDefault)
					|| (value != null && _useApplicationBaseData.ADDRKEY !=  value.AddressKey))
				{
					_useApplicationBaseData.SetDirty ("ADDRKEY");
					PropertyChange = true;
				}
				if ((value == null) || 
					(value.AddressKey == 0))
				{	
					RemoveChild("Welririx.Property.Address", "Address");
					_useApplicationBaseData.ADDRKEY = 1;
				}
				else 
				{
					SetChild("Welririx.Property.Address", "Address", value);
					_useApplicationBaseData.ADDRKEY = value.AddressKey;
				}
				_useApplicationBaseData.SetNotNull ("ADDRKEY");
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("ADDRKEY", _useApplicationBaseData.ADDRKEY);
				}
			}
		}

		//Property
		public virtual IApplicantLicenseCheckCollection ApplicantLicenseChecks 
		{
			get 
			{				
				IComponent valueComp;
				Result result = GetChild("Welririx.CDR.Use.ApplicantLicenseCheckCollection", "ApplicantLicenseChecks", out valueComp);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((IApplicantLicenseCheckCollectionBase)valueComp).UseApplication = _useApplicationBaseData.APUSEKEY;
				}
				return (IApplicantLicenseCheckCollection) valueComp;
			}
		}		

		//Property
		public virtual IApplicantCollection Applicants 
		{
			get 
			{				
				IComponent valueComp;
				Result result = GetChild("Welririx.CDR.Use.ApplicantCollection", "Applicants", out valueComp);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((IApplicantCollectionBase)valueComp).UseApplication = _useApplicationBaseData.APUSEKEY;
				}
				return (IApplicantCollection) valueComp;
			}
		}		

		//Property
		public virtual Welririx.CDR.IApplication Application 
		{
			get 
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent valueComp = null;
				if (_useApplicationBaseData.APKEY  == NullDefault.IntDefault)
				{
					_useApplicationBaseData.APKEY = 1;
					_useApplicationBaseData.SetNotNull ("APKEY");
				} 
				result = GetChild("Welririx.CDR.Application", "Application", ref valueComp,true );
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((Welririx.CDR.IApplication)valueComp).ApplicationKey = 
						_useApplicationBaseData.APKEY;
				} 
				else if (valueComp != null) 
				{
					_useApplicationBaseData.APKEY = 
						((Welririx.CDR.IApplication)valueComp).ApplicationKey;
					InternalOnPropertyChanged("APKEY", _useApplicationBaseData.APKEY);
				}
				return (Welririx.CDR.IApplication) valueComp;
			}
			set
			{
				if (CanAutoLoad("APKEY"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if ((value == null && _useApplicationBaseData.APKEY != NullDefault.IntDefault)
					|| (value != null && _useApplicationBaseData.APKEY !=  value.ApplicationKey))
				{
					_useApplicationBaseData.SetDirty ("APKEY");
					PropertyChange = true;
				}
				if ((value == null) || 
					(value.ApplicationKey == 0))
				{	
					RemoveChild("Welririx.CDR.Application", "Application");
					_useApplicationBaseData.APKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.Application", "Application", value);
					_useApplicationBaseData.APKEY = value.ApplicationKey;
				}
				_useApplicationBaseData.SetNotNull ("APKEY");
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("APKEY", _useApplicationBaseData.APKEY);
				}
			}
		}

		//Property
		public virtual Welririx.Resources.IEmployee ApplicationAddedBy 
		{
			get 
			{
				if (CanAutoLoad("APBY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent valueComp = null;
				if (_useApplicationBaseData.APBY  == NullDefault.StringDefault)
				{
					_useApplicationBaseData.APBY = " ";
					_useApplicationBaseData.SetNotNull ("APBY");
				} 
				result = GetChild("Welririx.Resources.Employee", "ApplicationAddedBy", ref valueComp,true );
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((Welririx.Resources.IEmployee)valueComp).EmployeeID = 
						_useApplicationBaseData.APBY;
				} 
				else if (valueComp != null) 
				{
					_useApplicationBaseData.APBY = 
						((Welririx.Resources.IEmployee)valueComp).EmployeeID;
					InternalOnPropertyChanged("APBY", _useApplicationBaseData.APBY);
				}
				return (Welririx.Resources.IEmployee) valueComp;
			}
			set
			{
				if (CanAutoLoad("APBY"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if ((value == null && _useApplicationBaseData.APBY != NullDefault.StringDefault)
					|| (value != null && _useApplicationBaseData.APBY !=  value.EmployeeID))
				{
					_useApplicationBaseData.SetDirty ("APBY");
					PropertyChange = true;
				}
				if ((value == null) || 
					(value.EmployeeID == ""))
				{	
					RemoveChild("Welririx.Resources.Employee", "ApplicationAddedBy");
					_useApplicationBaseData.APBY = " ";
				}
				else 
				{
					SetChild("Welririx.Resources.Employee", "ApplicationAddedBy", value);
					_useApplicationBaseData.APBY = value.EmployeeID;
				}
				_useApplicationBaseData.SetNotNull ("APBY");
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("APBY", _useApplicationBaseData.APBY);
				}
			}
		}

		//Property
		public virtual DateTime ApplicationDateTime 
		{
			get 
			{
				if (CanAutoLoad("APDTTM"))
				{
					LoadByKey();
				}
				return  _useApplicationBaseData.APDTTM;
			}
			set
			{
				if (CanAutoLoad("APDTTM"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if (_useApplicationBaseData.APDTTM != value)
				{
					_useApplicationBaseData.SetDirty ("APDTTM");
					PropertyChange = true;
				}
				if (IsEmptyValue (value))
				{	
					_useApplicationBaseData.SetNull("APDTTM");
					_useApplicationBaseData.APDTTM  = NullDefault.DateTimeDefault;
				}
				else 
				{
					_useApplicationBaseData.SetNotNull ("APDTTM");
					_useApplicationBaseData.APDTTM  = value;
				}
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("APDTTM", _useApplicationBaseData.APDTTM);
				}
			}
		}

		//Property
		public virtual IApplicationDetailCollection ApplicationDetails 
		{
			get 
			{				
				IComponent valueComp;
				Result result = GetChild("Welririx.CDR.Use.ApplicationDetailCollection", "ApplicationDetails", out valueComp);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((IApplicationDetailCollectionBase)valueComp).UseApplication = _useApplicationBaseData.APUSEKEY;
				}
				return (IApplicationDetailCollection) valueComp;
			}
		}		

		//Property
		public virtual IApplicationEmployeeCollection ApplicationEmployees 
		{
			get 
			{				
				IComponent valueComp;
				Result result = GetChild("Welririx.CDR.Use.ApplicationEmployeeCollection", "ApplicationEmployees", out valueComp);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((IApplicationEmployeeCollectionBase)valueComp).UseApplication = _useApplicationBaseData.APUSEKEY;
				}
				return (IApplicationEmployeeCollection) valueComp;
			}
		}		

		//Property
		public virtual string ApplicationName 
		{
			get 
			{
				if (CanAutoLoad("APNAME"))
				{
					LoadByKey();
				}
				return  _useApplicationBaseData.APNAME;
			}
			set
			{
				if (CanAutoLoad("APNAME"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if (_useApplicationBaseData.APNAME != value)
				{
					_useApplicationBaseData.SetDirty ("APNAME");
					PropertyChange = true;
				}
				if (IsEmptyValue (value))
				{	
					_useApplicationBaseData.SetNull("APNAME");
					_useApplicationBaseData.APNAME  = NullDefault.StringDefault;
				}
				else 
				{
					_useApplicationBaseData.SetNotNull ("APNAME");
					_useApplicationBaseData.APNAME  = value;
				}
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("APNAME", _useApplicationBaseData.APNAME);
				}
			}
		}

		//Property
		public virtual string ApplicationNumber 
		{
			get 
			{
				if (CanAutoLoad("APNO"))
				{
					LoadByKey();
				}
				return  _useApplicationBaseData.APNO;
			}
			set
			{
				if (CanAutoLoad("APNO"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if (_useApplicationBaseData.APNO != value)
				{
					_useApplicationBaseData.SetDirty ("APNO");
					PropertyChange = true;
					IsValid = false;
					if (IsEmptyValue (value))
					{	
						UseApplicationKey  = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue (value))
				{	
					_useApplicationBaseData.SetNull("APNO");
					_useApplicationBaseData.APNO  = NullDefault.StringDefault;
				}
				else 
				{
					_useApplicationBaseData.SetNotNull ("APNO");
					_useApplicationBaseData.APNO  = value;
				}
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("APNO", _useApplicationBaseData.APNO);
				}
			}
		}

		//Property
		public virtual Welririx.CDR.Use.ApplicationStatus ApplicationStatus 
		{
			get 
			{
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				string result = _useApplicationBaseData.STAT;
				if (result.Length == 0)	
				{
					return Welririx.CDR.Use.ApplicationStatus.InvalidEmptyValue;
				}
				return (Welririx.CDR.Use.ApplicationStatus) result[0];
			}
			set
			{
				bool PropertyChange = false;
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				if (_useApplicationBaseData.STAT != ((char) value).ToString())
				{
					_useApplicationBaseData.SetDirty ("STAT");
					PropertyChange = true;
				}
				if (value == (Welririx.CDR.Use.ApplicationStatus.InvalidEmptyValue)) 
				{	
					_useApplicationBaseData.SetNull("STAT");
					_useApplicationBaseData.STAT = NullDefault.StringDefault;
				}
				else 
				{
					_useApplicationBaseData.SetNotNull ("STAT");
					_useApplicationBaseData.STAT = ((char) value).ToString();
				}
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("STAT", _useApplicationBaseData.STAT);
				}
			}
		}

		//Property
		public virtual Welririx.CDR.Use.IApplicationType ApplicationType 
		{
			get 
			{
				if (CanAutoLoad("APUSEDEFNKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent valueComp = null;
				if (_useApplicationBaseData.APUSEDEFNKEY  == NullDefault.IntDefault)
				{
					_useApplicationBaseData.APUSEDEFNKEY = 1;
					_useApplicationBaseData.SetNotNull ("APUSEDEFNKEY");
				} 
				result = GetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", ref valueComp,true );
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((Welririx.CDR.Use.IApplicationTypeBase)valueComp).ApplicationTypeKey = 
						_useApplicationBaseData.APUSEDEFNKEY;
				} 
				else if (valueComp != null) 
				{
					_useApplicationBaseData.APUSEDEFNKEY = 
						((Welririx.CDR.Use.IApplicationTypeBase)valueComp).ApplicationTypeKey;
					InternalOnPropertyChanged("APUSEDEFNKEY", _useApplicationBaseData.APUSEDEFNKEY);
				}
				return (Welririx.CDR.Use.IApplicationType) valueComp;
			}
			set
			{
				if (CanAutoLoad("APUSEDEFNKEY"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if ((value == null && _useApplicationBaseData.APUSEDEFNKEY != NullDefault.IntDefault)
					|| (value != null && _useApplicationBaseData.APUSEDEFNKEY !=  value.ApplicationTypeKey))
				{
					_useApplicationBaseData.SetDirty ("APUSEDEFNKEY");
					PropertyChange = true;
				}
				if ((value == null) || 
					(value.ApplicationTypeKey == 0))
				{	
					RemoveChild("Welririx.CDR.Use.ApplicationType", "ApplicationType");
					_useApplicationBaseData.APUSEDEFNKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.Use.ApplicationType", "ApplicationType", value);
					_useApplicationBaseData.APUSEDEFNKEY = value.ApplicationTypeKey;
				}
				_useApplicationBaseData.SetNotNull ("APUSEDEFNKEY");
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("APUSEDEFNKEY", _useApplicationBaseData.APUSEDEFNKEY);
				}
			}
		}

		//Property
		public virtual Welririx.AssetManagement.IAsset Asset 
		{
			get 
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent valueComp = null;
				if (_useApplicationBaseData.COMPKEY  == NullDefault.IntDefault)
				{
					_useApplicationBaseData.COMPKEY = 1;
					_useApplicationBaseData.SetNotNull ("COMPKEY");
				} 
				result = GetChild("Welririx.AssetManagement.Asset", "Asset", ref valueComp,true );
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((Welririx.AssetManagement.IAssetBase)valueComp).AssetKey = 
						_useApplicationBaseData.COMPKEY;
				} 
				else if (valueComp != null) 
				{
					_useApplicationBaseData.COMPKEY = 
						((Welririx.AssetManagement.IAssetBase)valueComp).AssetKey;
					InternalOnPropertyChanged("COMPKEY", _useApplicationBaseData.COMPKEY);
				}
				return (Welririx.AssetManagement.IAsset) valueComp;
			}
			set
			{
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if ((value == null && _useApplicationBaseData.COMPKEY != NullDefault.IntDefault)
					|| (value != null && _useApplicationBaseData.COMPKEY !=  value.AssetKey))
				{
					_useApplicationBaseData.SetDirty ("COMPKEY");
					PropertyChange = true;
				}
				if ((value == null) || 
					(value.AssetKey == 0))
				{	
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					_useApplicationBaseData.COMPKEY = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					_useApplicationBaseData.COMPKEY = value.AssetKey;
				}
				_useApplicationBaseData.SetNotNull ("COMPKEY");
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("COMPKEY", _useApplicationBaseData.COMPKEY);
				}
			}
		}

		//Property
		public virtual Welririx.CDR.Project.IProjectUseApplicationCollection AssociatedProjectApplications 
		{
			get 
			{				
				IComponent valueComp;
				Result result = GetChild("Welririx.CDR.Project.ProjectUseApplicationCollection", "AssociatedProjectApplications", out valueComp);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((Welririx.CDR.Project.IProjectUseApplicationCollectionBase)valueComp).UseApplication = _useApplicationBaseData.APUSEKEY;
				}
				return (Welririx.CDR.Project.IProjectUseApplicationCollection) valueComp;
			}
		}		

		//Property
		public virtual IAssociatedPropertyCollection AssociatedProperties 
		{
			get 
			{				
				IComponent valueComp;
				Result result = GetChild("Welririx.CDR.Use.AssociatedPropertyCollection", "AssociatedProperties", out valueComp);
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((IAssociatedPropertyCollectionBase)valueComp).UseApplication = _useApplicationBaseData.APUSEKEY;
				}
				return (IAssociatedPropertyCollection) valueComp;
			}
		}		

		//Property
		public virtual bool AutoAddReviews 
		{
			get 
			{
				if (CanAutoLoad("PLANREV"))
				{
					LoadByKey();
				}
				return  _useApplicationBaseData.PLANREV == "Y";
			}
			set
			{
				if (CanAutoLoad("PLANREV"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
					if (_useApplicationBaseData.PLANREV != (value ? "Y" : "N"))
					{
						_useApplicationBaseData.SetDirty ("PLANREV");
						PropertyChange = true;
					}
					if (IsEmptyValue (value))
					{	
						_useApplicationBaseData.SetNull("PLANREV");
						_useApplicationBaseData.PLANREV  = "N";
					}
					else 
					{
						_useApplicationBaseData.SetNotNull ("PLANREV");
						_useApplicationBaseData.PLANREV  = value ? "Y" : "N";
					}
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("PLANREV", _useApplicationBaseData.PLANREV);
				}
			}
		}

		//Property
		public virtual Welririx.AssetManagement.Building.IBuildingFloor BuildingFloor 
		{
			get 
			{
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent valueComp = null;
				if (_useApplicationBaseData.BLDGFLOOR  == NullDefault.IntDefault)
				{
					_useApplicationBaseData.BLDGFLOOR = 1;
					_useApplicationBaseData.SetNotNull ("BLDGFLOOR");
				} 
				result = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref valueComp,true );
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((Welririx.AssetManagement.Building.IBuildingFloorBase)valueComp).FloorDetailKey = 
						_useApplicationBaseData.BLDGFLOOR;
				} 
				else if (valueComp != null) 
				{
					_useApplicationBaseData.BLDGFLOOR = 
						((Welririx.AssetManagement.Building.IBuildingFloorBase)valueComp).FloorDetailKey;
					InternalOnPropertyChanged("BLDGFLOOR", _useApplicationBaseData.BLDGFLOOR);
				}
				return (Welririx.AssetManagement.Building.IBuildingFloor) valueComp;
			}
			set
			{
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if ((value == null && _useApplicationBaseData.BLDGFLOOR != NullDefault.IntDefault)
					|| (value != null && _useApplicationBaseData.BLDGFLOOR !=  value.FloorDetailKey))
				{
					_useApplicationBaseData.SetDirty ("BLDGFLOOR");
					PropertyChange = true;
				}
				if ((value == null) || 
					(value.FloorDetailKey == 0))
				{	
					RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
					_useApplicationBaseData.BLDGFLOOR = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
					_useApplicationBaseData.BLDGFLOOR = value.FloorDetailKey;
				}
				_useApplicationBaseData.SetNotNull ("BLDGFLOOR");
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("BLDGFLOOR", _useApplicationBaseData.BLDGFLOOR);
				}
			}
		}

		//Property
		public virtual Welririx.AssetManagement.Building.IBuildingRoom BuildingRoom 
		{
			get 
			{
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent valueComp = null;
				if (_useApplicationBaseData.BLDGROOM  == NullDefault.IntDefault)
				{
					_useApplicationBaseData.BLDGROOM = 1;
					_useApplicationBaseData.SetNotNull ("BLDGROOM");
				} 
				result = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref valueComp,true );
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((Welririx.AssetManagement.Building.IBuildingRoomBase)valueComp).RoomDetailKey = 
						_useApplicationBaseData.BLDGROOM;
				} 
				else if (valueComp != null) 
				{
					_useApplicationBaseData.BLDGROOM = 
						((Welririx.AssetManagement.Building.IBuildingRoomBase)valueComp).RoomDetailKey;
					InternalOnPropertyChanged("BLDGROOM", _useApplicationBaseData.BLDGROOM);
				}
				return (Welririx.AssetManagement.Building.IBuildingRoom) valueComp;
			}
			set
			{
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if ((value == null && _useApplicationBaseData.BLDGROOM != NullDefault.IntDefault)
					|| (value != null && _useApplicationBaseData.BLDGROOM !=  value.RoomDetailKey))
				{
					_useApplicationBaseData.SetDirty ("BLDGROOM");
					PropertyChange = true;
				}
				if ((value == null) || 
					(value.RoomDetailKey == 0))
				{	
					RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
					_useApplicationBaseData.BLDGROOM = 1;
				}
				else 
				{
					SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
					_useApplicationBaseData.BLDGROOM = value.RoomDetailKey;
				}
				_useApplicationBaseData.SetNotNull ("BLDGROOM");
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("BLDGROOM", _useApplicationBaseData.BLDGROOM);
				}
			}
		}

		//Property
		public virtual decimal CalculatedValuation 
		{
			get 
			{
				if (CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}
				return  _useApplicationBaseData.CALCVLTN;
			}
			set
			{
				if (CanAutoLoad("CALCVLTN"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if (_useApplicationBaseData.CALCVLTN != value)
				{
					_useApplicationBaseData.SetDirty ("CALCVLTN");
					PropertyChange = true;
				}
				if (IsEmptyValue (value))
				{	
					_useApplicationBaseData.SetNull("CALCVLTN");
					_useApplicationBaseData.CALCVLTN  = NullDefault.DecimalDefault;
				}
				else 
				{
					_useApplicationBaseData.SetNotNull ("CALCVLTN");
					_useApplicationBaseData.CALCVLTN  = Math.Round(value, 4);
				}
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("CALCVLTN", _useApplicationBaseData.CALCVLTN);
				}
			}
		}

		//Property
		public virtual Welririx.CDR.IRelationCapacity Capacity 
		{
			get 
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent valueComp = null;
				if (_useApplicationBaseData.CAPACITY  == NullDefault.StringDefault)
				{
					_useApplicationBaseData.CAPACITY = " ";
					_useApplicationBaseData.SetNotNull ("CAPACITY");
				} 
				result = GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref valueComp,true );
				if (result[0].Code == (int) ResultCode.SuccessSetObject) 
				{
					((Welririx.Core.Business.IComponentCode)valueComp).Code = 
						_useApplicationBaseData.CAPACITY;
				} 
				else if (valueComp != null) 
				{
					_useApplicationBaseData.CAPACITY = 
						((Welririx.Core.Business.IComponentCode)valueComp).Code;
					InternalOnPropertyChanged("CAPACITY", _useApplicationBaseData.CAPACITY);
				}
				return (Welririx.CDR.IRelationCapacity) valueComp;
			}
			set
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				bool PropertyChange = false;
				if ((value == null && _useApplicationBaseData.CAPACITY != NullDefault.StringDefault)
					|| (value != null && _useApplicationBaseData.CAPACITY !=  value.Code))
				{
					_useApplicationBaseData.SetDirty ("CAPACITY");
					PropertyChange = true;
				}
				if ((value == null) || 
					(value.Code == ""))
				{	
					RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");
					_useApplicationBaseData.CAPACITY = " ";
				}
				else 
				{
					SetChild("Welririx.CDR.RelationCapacity", "Capacity", value);
					_useApplicationBaseData.CAPACITY = value.Code;
				}
				_useApplicationBaseData.SetNotNull ("CAPACITY");
				if (PropertyChange) 
				{
					InternalOnPropertyChanged("CAPACITY", _useApplicationBaseData.CAPACITY);
				}
			}
		}		
	}
}
