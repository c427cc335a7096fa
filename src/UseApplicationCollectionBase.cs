namespace Welririx.CDR.Use
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Component = Welririx.Core.Business.Component;
    using ComponentCollection = Welririx.Core.Business.ComponentCollection;
    using Welririx.Core.Data;

    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor Tools - Permit Suite Rev 8.4.0.0", "8.4.0.0")]
	public class UseApplicationCollectionBase : ComponentCollection, IUseApplicationCollectionBase
    {
		private UseApplicationBase.UseApplicationBaseData _useApplicationBaseData = new UseApplicationBase.UseApplicationBaseData();

        public UseApplicationCollectionBase()
			{
				m_sTableName = "USEAPPL";
                KeyColumns.Add(new DBRef(m_sTableName, "APUSEKEY"));
                IDColumns.Add(new DBRef(m_sTableName, "APNO"));
                ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));

                this.SetDefaultValues();
			}
            public UseApplicationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                    : base(info, context)
            {
				m_sTableName = "USEAPPL";
                KeyColumns.Add(new DBRef(m_sTableName, "APUSEKEY"));
                IDColumns.Add(new DBRef(m_sTableName, "APNO"));
                ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
                this.SetDefaultValues();
            }

		protected override string ChildMoniker { get { return "Welririx.CDR.Use.UseApplication"; } }

		#region General Properties
		public virtual int Address
		{
            get { if(this.CanAutoLoad("ADDRKEY")) { this.LoadByKey(); } return this._useApplicationBaseData.ADDRKEY; }
            set {
				if(this.CanAutoLoad("ADDRKEY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.ADDRKEY != value)
                {
                    this._useApplicationBaseData.SetDirty("ADDRKEY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("ADDRKEY");
                    this._useApplicationBaseData.ADDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("ADDRKEY");
                    this._useApplicationBaseData.ADDRKEY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("ADDRKEY", _useApplicationBaseData.ADDRKEY); }
            }
		}
		public virtual string ApplicationAddedBy
		{
            get { if(this.CanAutoLoad("APBY")) { this.LoadByKey(); } return this._useApplicationBaseData.APBY; }
            set {
				if(this.CanAutoLoad("APBY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.APBY != value)
                {
                    this._useApplicationBaseData.SetDirty("APBY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("APBY");
                    this._useApplicationBaseData.APBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("APBY");
                    this._useApplicationBaseData.APBY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("APBY", _useApplicationBaseData.APBY); }
            }
		}
		public virtual int ApplicationType
		{
            get { if(this.CanAutoLoad("APUSEDEFNKEY")) { this.LoadByKey(); } return this._useApplicationBaseData.APUSEDEFNKEY; }
            set {
				if(this.CanAutoLoad("APUSEDEFNKEY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.APUSEDEFNKEY != value)
                {
                    this._useApplicationBaseData.SetDirty("APUSEDEFNKEY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("APUSEDEFNKEY");
                    this._useApplicationBaseData.APUSEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("APUSEDEFNKEY");
                    this._useApplicationBaseData.APUSEDEFNKEY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("APUSEDEFNKEY", _useApplicationBaseData.APUSEDEFNKEY); }
            }
		}
		public virtual int Asset
		{
            get { if(this.CanAutoLoad("COMPKEY")) { this.LoadByKey(); } return this._useApplicationBaseData.COMPKEY; }
            set {
				if(this.CanAutoLoad("COMPKEY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.COMPKEY != value)
                {
                    this._useApplicationBaseData.SetDirty("COMPKEY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("COMPKEY");
                    this._useApplicationBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("COMPKEY");
                    this._useApplicationBaseData.COMPKEY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("COMPKEY", _useApplicationBaseData.COMPKEY); }
            }
		}
		public virtual int BuildingFloor
		{
            get { if(this.CanAutoLoad("BLDGFLOOR")) { this.LoadByKey(); } return this._useApplicationBaseData.BLDGFLOOR; }
            set {
				if(this.CanAutoLoad("BLDGFLOOR")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.BLDGFLOOR != value)
                {
                    this._useApplicationBaseData.SetDirty("BLDGFLOOR");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("BLDGFLOOR");
                    this._useApplicationBaseData.BLDGFLOOR = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("BLDGFLOOR");
                    this._useApplicationBaseData.BLDGFLOOR = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("BLDGFLOOR", _useApplicationBaseData.BLDGFLOOR); }
            }
		}
		public virtual int BuildingRoom
		{
            get { if(this.CanAutoLoad("BLDGROOM")) { this.LoadByKey(); } return this._useApplicationBaseData.BLDGROOM; }
            set {
				if(this.CanAutoLoad("BLDGROOM")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.BLDGROOM != value)
                {
                    this._useApplicationBaseData.SetDirty("BLDGROOM");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("BLDGROOM");
                    this._useApplicationBaseData.BLDGROOM = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("BLDGROOM");
                    this._useApplicationBaseData.BLDGROOM = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("BLDGROOM", _useApplicationBaseData.BLDGROOM); }
            }
		}
		public virtual string Capacity
		{
            get { if(this.CanAutoLoad("CAPACITY")) { this.LoadByKey(); } return this._useApplicationBaseData.CAPACITY; }
            set {
				if(this.CanAutoLoad("CAPACITY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.CAPACITY != value)
                {
                    this._useApplicationBaseData.SetDirty("CAPACITY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("CAPACITY");
                    this._useApplicationBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("CAPACITY");
                    this._useApplicationBaseData.CAPACITY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("CAPACITY", _useApplicationBaseData.CAPACITY); }
            }
		}
		public virtual string COOIssuedBy
		{
            get { if(this.CanAutoLoad("COOBY")) { this.LoadByKey(); } return this._useApplicationBaseData.COOBY; }
            set {
				if(this.CanAutoLoad("COOBY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.COOBY != value)
                {
                    this._useApplicationBaseData.SetDirty("COOBY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("COOBY");
                    this._useApplicationBaseData.COOBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("COOBY");
                    this._useApplicationBaseData.COOBY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("COOBY", _useApplicationBaseData.COOBY); }
            }
		}
		public virtual string FinalizedBy
		{
            get { if(this.CanAutoLoad("FINBY")) { this.LoadByKey(); } return this._useApplicationBaseData.FINBY; }
            set {
				if(this.CanAutoLoad("FINBY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.FINBY != value)
                {
                    this._useApplicationBaseData.SetDirty("FINBY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("FINBY");
                    this._useApplicationBaseData.FINBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("FINBY");
                    this._useApplicationBaseData.FINBY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("FINBY", _useApplicationBaseData.FINBY); }
            }
		}
		public virtual int ModelHomeProject
		{
            get { if(this.CanAutoLoad("APMODLKEY")) { this.LoadByKey(); } return this._useApplicationBaseData.APMODLKEY; }
            set {
				if(this.CanAutoLoad("APMODLKEY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.APMODLKEY != value)
                {
                    this._useApplicationBaseData.SetDirty("APMODLKEY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("APMODLKEY");
                    this._useApplicationBaseData.APMODLKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("APMODLKEY");
                    this._useApplicationBaseData.APMODLKEY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("APMODLKEY", _useApplicationBaseData.APMODLKEY); }
            }
		}
		public virtual string OccupancyType
		{
            get { if(this.CanAutoLoad("OCCUPANCYTYPE")) { this.LoadByKey(); } return this._useApplicationBaseData.OCCUPANCYTYPE; }
            set {
				if(this.CanAutoLoad("OCCUPANCYTYPE")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.OCCUPANCYTYPE != value)
                {
                    this._useApplicationBaseData.SetDirty("OCCUPANCYTYPE");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("OCCUPANCYTYPE");
                    this._useApplicationBaseData.OCCUPANCYTYPE = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
                    this._useApplicationBaseData.OCCUPANCYTYPE = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("OCCUPANCYTYPE", _useApplicationBaseData.OCCUPANCYTYPE); }
            }
		}
		public virtual int Parcel
		{
            get { if(this.CanAutoLoad("PRCLKEY")) { this.LoadByKey(); } return this._useApplicationBaseData.PRCLKEY; }
            set {
				if(this.CanAutoLoad("PRCLKEY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.PRCLKEY != value)
                {
                    this._useApplicationBaseData.SetDirty("PRCLKEY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("PRCLKEY");
                    this._useApplicationBaseData.PRCLKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("PRCLKEY");
                    this._useApplicationBaseData.PRCLKEY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("PRCLKEY", _useApplicationBaseData.PRCLKEY); }
            }
		}
		public virtual string PermitIssuedBy
		{
            get { if(this.CanAutoLoad("ISSBY")) { this.LoadByKey(); } return this._useApplicationBaseData.ISSBY; }
            set {
				if(this.CanAutoLoad("ISSBY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.ISSBY != value)
                {
                    this._useApplicationBaseData.SetDirty("ISSBY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("ISSBY");
                    this._useApplicationBaseData.ISSBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("ISSBY");
                    this._useApplicationBaseData.ISSBY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("ISSBY", _useApplicationBaseData.ISSBY); }
            }
		}
		public virtual string Priority
		{
            get { if(this.CanAutoLoad("PRI")) { this.LoadByKey(); } return this._useApplicationBaseData.PRI; }
            set {
				if(this.CanAutoLoad("PRI")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.PRI != value)
                {
                    this._useApplicationBaseData.SetDirty("PRI");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("PRI");
                    this._useApplicationBaseData.PRI = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("PRI");
                    this._useApplicationBaseData.PRI = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("PRI", _useApplicationBaseData.PRI); }
            }
		}
		public virtual int ProcessState
		{
            get { if(this.CanAutoLoad("APUSEPROCESSSTATEKEY")) { this.LoadByKey(); } return this._useApplicationBaseData.APUSEPROCESSSTATEKEY; }
            set {
				if(this.CanAutoLoad("APUSEPROCESSSTATEKEY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.APUSEPROCESSSTATEKEY != value)
                {
                    this._useApplicationBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("APUSEPROCESSSTATEKEY");
                    this._useApplicationBaseData.APUSEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
                    this._useApplicationBaseData.APUSEPROCESSSTATEKEY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _useApplicationBaseData.APUSEPROCESSSTATEKEY); }
            }
		}
		public virtual int ProjectApplication
		{
            get { if(this.CanAutoLoad("APPRJKEY")) { this.LoadByKey(); } return this._useApplicationBaseData.APPRJKEY; }
            set {
				if(this.CanAutoLoad("APPRJKEY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.APPRJKEY != value)
                {
                    this._useApplicationBaseData.SetDirty("APPRJKEY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("APPRJKEY");
                    this._useApplicationBaseData.APPRJKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("APPRJKEY");
                    this._useApplicationBaseData.APPRJKEY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("APPRJKEY", _useApplicationBaseData.APPRJKEY); }
            }
		}
		public virtual int Property
		{
            get { if(this.CanAutoLoad("PROPKEY")) { this.LoadByKey(); } return this._useApplicationBaseData.PROPKEY; }
            set {
				if(this.CanAutoLoad("PROPKEY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.PROPKEY != value)
                {
                    this._useApplicationBaseData.SetDirty("PROPKEY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("PROPKEY");
                    this._useApplicationBaseData.PROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("PROPKEY");
                    this._useApplicationBaseData.PROPKEY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("PROPKEY", _useApplicationBaseData.PROPKEY); }
            }
		}
		public virtual string TemporaryCOOIssuedBy
		{
            get { if(this.CanAutoLoad("TMPCOOBY")) { this.LoadByKey(); } return this._useApplicationBaseData.TMPCOOBY; }
            set {
				if(this.CanAutoLoad("TMPCOOBY")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.TMPCOOBY != value)
                {
                    this._useApplicationBaseData.SetDirty("TMPCOOBY");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("TMPCOOBY");
                    this._useApplicationBaseData.TMPCOOBY = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("TMPCOOBY");
                    this._useApplicationBaseData.TMPCOOBY = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("TMPCOOBY", _useApplicationBaseData.TMPCOOBY); }
            }
		}
		public virtual int UseApplicationKey
        {
            get { return this._useApplicationBaseData.APUSEKEY; }
            set
            {
				bool notifyParent = false;
				bool isChanged = false;

                if(this._useApplicationBaseData.APUSEKEY != value)
                {
                    this._useApplicationBaseData.SetDirty("APUSEKEY");
                    isChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("APUSEKEY");
                    this._useApplicationBaseData.APUSEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("APUSEKEY");
                    this._useApplicationBaseData.APUSEKEY = value;
                }
				if(notifyParent) { this.NotifyParent(); }
                if(isChanged) { this.InternalOnPropertyChanged("APUSEKEY", _useApplicationBaseData.APUSEKEY); }
            }
		}
		public virtual string UseApplicationStatus
		{
            get { if(this.CanAutoLoad("USEAPPLSTATUS")) { this.LoadByKey(); } return this._useApplicationBaseData.USEAPPLSTATUS; }
            set {
				if(this.CanAutoLoad("USEAPPLSTATUS")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.USEAPPLSTATUS != value)
                {
                    this._useApplicationBaseData.SetDirty("USEAPPLSTATUS");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("USEAPPLSTATUS");
                    this._useApplicationBaseData.USEAPPLSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("USEAPPLSTATUS");
                    this._useApplicationBaseData.USEAPPLSTATUS = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("USEAPPLSTATUS", _useApplicationBaseData.USEAPPLSTATUS); }
            }
		}
		public virtual string WorkType
		{
            get { if(this.CanAutoLoad("WORKTYPE")) { this.LoadByKey(); } return this._useApplicationBaseData.WORKTYPE; }
            set {
				if(this.CanAutoLoad("WORKTYPE")) { this.LoadByKey();}
				bool isChanged = false;

                if(this._useApplicationBaseData.WORKTYPE != value)
                {
                    this._useApplicationBaseData.SetDirty("WORKTYPE");
                    isChanged = true;
                }
				
				if (Component.IsEmptyValue(value))
				{
                    _useApplicationBaseData.SetNull("WORKTYPE");
                    this._useApplicationBaseData.WORKTYPE = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _useApplicationBaseData.SetNotNull("WORKTYPE");
                    this._useApplicationBaseData.WORKTYPE = value;
                }
				if(isChanged) { this.InternalOnPropertyChanged("WORKTYPE", _useApplicationBaseData.WORKTYPE); }
            }
		}
		#endregion

		// Metadata properties
        public override string SystemLicense { get { return "CDR Use"; } }
		[Welririx.Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.InternalOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return this._useApplicationBaseData; }
		}
		#region Required Base Class Logic

		public override object GetDataValue(string name)
		{
			object obj = null;
			switch(name.ToUpper())
			{
				case "ADDRKEY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.ADDRKEY;
					break;
				case "APBY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.APBY;
					break;
				case "APMODLKEY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.APMODLKEY;
					break;
				case "APPRJKEY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.APPRJKEY;
					break;
				case "APUSEDEFNKEY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.APUSEDEFNKEY;
					break;
				case "APUSEKEY":
                    obj = this._useApplicationBaseData.APUSEKEY;
					break;
				case "APUSEPROCESSSTATEKEY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.APUSEPROCESSSTATEKEY;
					break;
				case "BLDGFLOOR":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.BLDGFLOOR;
					break;
				case "BLDGROOM":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.BLDGROOM;
					break;
				case "CAPACITY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.CAPACITY;
					break;
				case "COMPKEY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.COMPKEY;
					break;
				case "COOBY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.COOBY;
					break;
				case "FINBY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.FINBY;
					break;
				case "ISSBY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.ISSBY;
					break;
				case "OCCUPANCYTYPE":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.OCCUPANCYTYPE;
					break;
				case "PRCLKEY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.PRCLKEY;
					break;
				case "PRI":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.PRI;
					break;
				case "PROPKEY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.PROPKEY;
					break;
				case "TMPCOOBY":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.TMPCOOBY;
					break;
				case "USEAPPLSTATUS":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.USEAPPLSTATUS;
					break;
				case "WORKTYPE":
					if(this.CanAutoLoad(name)) { this.LoadByKey(); }
					obj = this._useApplicationBaseData.WORKTYPE;
					break;
				default:
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
			return UseApplicationBase.GetSchemaTable(out oTable);
        }
        
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null;
			return UseApplicationBase.GetSchemaTable(out oTable);
		}
		
		
		
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result ret = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "ADDRKEY":
					if(this.CanAutoLoad("ADDRKEY")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.ADDRKEY)
                        {
                            this._useApplicationBaseData.SetDirty("ADDRKEY");
                            this._useApplicationBaseData.ADDRKEY = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("ADDRKEY", _useApplicationBaseData.ADDRKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("ADDRKEY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("ADDRKEY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APBY":
					if(this.CanAutoLoad("APBY")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.APBY)
                        {
                            this._useApplicationBaseData.SetDirty("APBY");
                            this._useApplicationBaseData.APBY = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("APBY", _useApplicationBaseData.APBY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("APBY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("APBY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "APMODLKEY":
					if(this.CanAutoLoad("APMODLKEY")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.APMODLKEY)
                        {
                            this._useApplicationBaseData.SetDirty("APMODLKEY");
                            this._useApplicationBaseData.APMODLKEY = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("APMODLKEY", _useApplicationBaseData.APMODLKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("APMODLKEY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("APMODLKEY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APPRJKEY":
					if(this.CanAutoLoad("APPRJKEY")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.APPRJKEY)
                        {
                            this._useApplicationBaseData.SetDirty("APPRJKEY");
                            this._useApplicationBaseData.APPRJKEY = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("APPRJKEY", _useApplicationBaseData.APPRJKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("APPRJKEY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("APPRJKEY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APUSEDEFNKEY":
					if(this.CanAutoLoad("APUSEDEFNKEY")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.APUSEDEFNKEY)
                        {
                            this._useApplicationBaseData.SetDirty("APUSEDEFNKEY");
                            this._useApplicationBaseData.APUSEDEFNKEY = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("APUSEDEFNKEY", _useApplicationBaseData.APUSEDEFNKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("APUSEDEFNKEY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("APUSEDEFNKEY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APUSEKEY":
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.APUSEKEY)
                        {
                            this._useApplicationBaseData.SetDirty("APUSEKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._useApplicationBaseData.APUSEKEY = System.Convert.ToInt32(value);
                            this.NotifyParent();
							this.InternalOnPropertyChanged("APUSEKEY", _useApplicationBaseData.APUSEKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("APUSEKEY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "APUSEPROCESSSTATEKEY":
					if(this.CanAutoLoad("APUSEPROCESSSTATEKEY")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.APUSEPROCESSSTATEKEY)
                        {
                            this._useApplicationBaseData.SetDirty("APUSEPROCESSSTATEKEY");
                            this._useApplicationBaseData.APUSEPROCESSSTATEKEY = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _useApplicationBaseData.APUSEPROCESSSTATEKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("APUSEPROCESSSTATEKEY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "BLDGFLOOR":
					if(this.CanAutoLoad("BLDGFLOOR")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.BLDGFLOOR)
                        {
                            this._useApplicationBaseData.SetDirty("BLDGFLOOR");
                            this._useApplicationBaseData.BLDGFLOOR = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("BLDGFLOOR", _useApplicationBaseData.BLDGFLOOR);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("BLDGFLOOR");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("BLDGFLOOR");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "BLDGROOM":
					if(this.CanAutoLoad("BLDGROOM")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.BLDGROOM)
                        {
                            this._useApplicationBaseData.SetDirty("BLDGROOM");
                            this._useApplicationBaseData.BLDGROOM = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("BLDGROOM", _useApplicationBaseData.BLDGROOM);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("BLDGROOM");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("BLDGROOM");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "CAPACITY":
					if(this.CanAutoLoad("CAPACITY")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.CAPACITY)
                        {
                            this._useApplicationBaseData.SetDirty("CAPACITY");
                            this._useApplicationBaseData.CAPACITY = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("CAPACITY", _useApplicationBaseData.CAPACITY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("CAPACITY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "COMPKEY":
					if(this.CanAutoLoad("COMPKEY")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.COMPKEY)
                        {
                            this._useApplicationBaseData.SetDirty("COMPKEY");
                            this._useApplicationBaseData.COMPKEY = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("COMPKEY", _useApplicationBaseData.COMPKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("COMPKEY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "COOBY":
					if(this.CanAutoLoad("COOBY")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.COOBY)
                        {
                            this._useApplicationBaseData.SetDirty("COOBY");
                            this._useApplicationBaseData.COOBY = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("COOBY", _useApplicationBaseData.COOBY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("COOBY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("COOBY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "FINBY":
					if(this.CanAutoLoad("FINBY")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.FINBY)
                        {
                            this._useApplicationBaseData.SetDirty("FINBY");
                            this._useApplicationBaseData.FINBY = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("FINBY", _useApplicationBaseData.FINBY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("FINBY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("FINBY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ISSBY":
					if(this.CanAutoLoad("ISSBY")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.ISSBY)
                        {
                            this._useApplicationBaseData.SetDirty("ISSBY");
                            this._useApplicationBaseData.ISSBY = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("ISSBY", _useApplicationBaseData.ISSBY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("ISSBY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("ISSBY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "OCCUPANCYTYPE":
					if(this.CanAutoLoad("OCCUPANCYTYPE")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.OCCUPANCYTYPE)
                        {
                            this._useApplicationBaseData.SetDirty("OCCUPANCYTYPE");
                            this._useApplicationBaseData.OCCUPANCYTYPE = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("OCCUPANCYTYPE", _useApplicationBaseData.OCCUPANCYTYPE);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("OCCUPANCYTYPE");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("OCCUPANCYTYPE");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "PRCLKEY":
					if(this.CanAutoLoad("PRCLKEY")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.PRCLKEY)
                        {
                            this._useApplicationBaseData.SetDirty("PRCLKEY");
                            this._useApplicationBaseData.PRCLKEY = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("PRCLKEY", _useApplicationBaseData.PRCLKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("PRCLKEY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("PRCLKEY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "PRI":
					if(this.CanAutoLoad("PRI")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.PRI)
                        {
                            this._useApplicationBaseData.SetDirty("PRI");
                            this._useApplicationBaseData.PRI = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("PRI", _useApplicationBaseData.PRI);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("PRI");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("PRI");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "PROPKEY":
					if(this.CanAutoLoad("PROPKEY")) { this.LoadByKey();}
					if(value is int)
					{
                        if(System.Convert.ToInt32(value) != this._useApplicationBaseData.PROPKEY)
                        {
                            this._useApplicationBaseData.SetDirty("PROPKEY");
                            this._useApplicationBaseData.PROPKEY = System.Convert.ToInt32(value);
							this.InternalOnPropertyChanged("PROPKEY", _useApplicationBaseData.PROPKEY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("PROPKEY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("PROPKEY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "TMPCOOBY":
					if(this.CanAutoLoad("TMPCOOBY")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.TMPCOOBY)
                        {
                            this._useApplicationBaseData.SetDirty("TMPCOOBY");
                            this._useApplicationBaseData.TMPCOOBY = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("TMPCOOBY", _useApplicationBaseData.TMPCOOBY);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("TMPCOOBY");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("TMPCOOBY");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "USEAPPLSTATUS":
					if(this.CanAutoLoad("USEAPPLSTATUS")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.USEAPPLSTATUS)
                        {
                            this._useApplicationBaseData.SetDirty("USEAPPLSTATUS");
                            this._useApplicationBaseData.USEAPPLSTATUS = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("USEAPPLSTATUS", _useApplicationBaseData.USEAPPLSTATUS);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("USEAPPLSTATUS");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("USEAPPLSTATUS");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "WORKTYPE":
					if(this.CanAutoLoad("WORKTYPE")) { this.LoadByKey();}
					if(value is string)
					{
                        if(System.Convert.ToString(value) != this._useApplicationBaseData.WORKTYPE)
                        {
                            this._useApplicationBaseData.SetDirty("WORKTYPE");
                            this._useApplicationBaseData.WORKTYPE = System.Convert.ToString(value);
							this.InternalOnPropertyChanged("WORKTYPE", _useApplicationBaseData.WORKTYPE);
                        }
						if (Component.IsEmptyValue(value))
						{
                            _useApplicationBaseData.SetNull("WORKTYPE");
                        }
						else
						{
                            _useApplicationBaseData.SetNotNull("WORKTYPE");
						}
					}
					else
					{
						// Use the ret to return an error.
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				default:
					ret = base.SetDataValue(name, value);
					break;
			}
			return ret;
		}
		#endregion
		#region Implementation of SetDefaultValues()
		public override void SetDefaultValues()
		{
            _useApplicationBaseData.ACTLVLTN = Welririx.Core.Business.NullDefault.DecimalDefault;
            _useApplicationBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.ADDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.APBY = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.APDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.APKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.APMODLKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.APNAME = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.APNO = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.APPRJKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.APUSEDEFNKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.APUSEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.APUSEPROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.BATCHKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.BLDGFLOOR = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.BLDGROOM = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.CALCVLTN = Welririx.Core.Business.NullDefault.DecimalDefault;
            _useApplicationBaseData.CAPACITY = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.COMPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.COOBY = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.COODTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.DECLVLTN = Welririx.Core.Business.NullDefault.DecimalDefault;
            _useApplicationBaseData.ENDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.EXPDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.FINBY = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.FINDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.GROUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.ISSBY = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.ISSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.LINEARFROMFT = 0;
            _useApplicationBaseData.LINEARFROMM = 0;
            _useApplicationBaseData.LINEARTOFT = 0;
            _useApplicationBaseData.LINEARTOM = 0;
            _useApplicationBaseData.LOC = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.LSTACTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.NOPAGES = Welririx.Core.Business.NullDefault.ShortDefault;
            _useApplicationBaseData.NOPLANS = Welririx.Core.Business.NullDefault.ShortDefault;
            _useApplicationBaseData.OCCUPANCYTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.PLANREV = "N";
            _useApplicationBaseData.PRCLKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.PRI = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.PROPERTYCONVEYANCE = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYCRANEDERRICK = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYEQUIPMENT = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYFACADE = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYMATERIAL = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYVESSEL = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.PROPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.PROPOCCUPKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _useApplicationBaseData.STARTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.STAT = "O";
            _useApplicationBaseData.TMPCOOBY = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.TMPCOODTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _useApplicationBaseData.USEAPPLSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.USEAREA = Welririx.Core.Business.NullDefault.DoubleDefault;
            _useApplicationBaseData.WORKTYPE = Welririx.Core.Business.NullDefault.StringDefault;
            _useApplicationBaseData.XCOORDINATE = 0;
            _useApplicationBaseData.YCOORDINATE = 0;
            _useApplicationBaseData.ZCOORDINATE = 0;
			base.SetDefaultValues();
		}
		#endregion
    }
}
