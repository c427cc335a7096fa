using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// The base abstract class for Welririx.CDR.Use.ProcessStateInspectionStatusCheck
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ProcessStateInspectionStatusCheckBase
		: Component, IProcessStateInspectionStatusCheckBase
	{
		#region " INTERNAL DATA MEMBERS "

		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Object containing this class's data.
		/// </summary>
		private ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData = new ProcessStateInspectionStatusCheckBaseData();

		#endregion

		#region " INTERNAL CLASSES "

		/// <summary>
		/// Class containing all the data for <See cref="ProcessStateInspectionStatusCheck"/>
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ProcessStateInspectionStatusCheckBaseData : ComponentData<ProcessStateInspectionStatusCheckBaseData>
		{
			public string ADDBY;

			public System.DateTime ADDDTTM;

			public int APUSEINSPTYPEKEY;

			public int APUSEPROCSTATECHKINSPKEY;

			public int APUSEPROCSTATECHKKEY;

			public string MODBY;

			public System.DateTime MODDTTM;

			public string RESULT;

			public ProcessStateInspectionStatusCheckBaseData() : base(8) {}

			public override int GetColumnIndex(string name)
			{
				int iColumnIndex = -1;

				switch(name.ToUpper())
				{
					case "ADDBY":
						iColumnIndex = 0;
						break;
					case "ADDDTTM":
						iColumnIndex = 1;
						break;
					case "APUSEINSPTYPEKEY":
						iColumnIndex = 2;
						break;
					case "APUSEPROCSTATECHKINSPKEY":
						iColumnIndex = 3;
						break;
					case "APUSEPROCSTATECHKKEY":
						iColumnIndex = 4;
						break;
					case "MODBY":
						iColumnIndex = 5;
						break;
					case "MODDTTM":
						iColumnIndex = 6;
						break;
					case "RESULT":
						iColumnIndex = 7;
						break;
				}

				return iColumnIndex;
			}

			/// <summary>
			/// Copies the source to the target
			/// </summary>
			/// <param name="from">The source.</param>
			/// <param name="to">The target.</param>
			protected override void Copy(ProcessStateInspectionStatusCheckBaseData from, ProcessStateInspectionStatusCheckBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEINSPTYPEKEY = from.APUSEINSPTYPEKEY;
				to.APUSEPROCSTATECHKINSPKEY = from.APUSEPROCSTATECHKINSPKEY;
				to.APUSEPROCSTATECHKKEY = from.APUSEPROCSTATECHKKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RESULT = from.RESULT;
			}
		}

		#endregion

		#region " CONSTRUCTOR / DESTRUCTOR "

		/// <summary>
		/// Creates a new empty <see cref="ProcessStateInspectionStatusCheck"/>
		/// </summary>
		public ProcessStateInspectionStatusCheckBase()
		{
			this.m_sTableName = "USEPROCSTATECHKINSP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEPROCSTATECHKINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
			SetDefaultValues();
		}

		public ProcessStateInspectionStatusCheckBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "USEPROCSTATECHKINSP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSEPROCSTATECHKINSPKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEPROCSTATECHKKEY", "APUSEPROCSTATECHKKEY", "USEPROCSTATECHECK"));
			SetDefaultValues();
		}

		#endregion

		#region " PROPERTY ACCESS METHODS "

		/// <summary>
		/// The property access method for the <see cref="ProcessStateInspectionStatusCheck"/> property <see cref="InspectionResult"/>
		/// </summary>
		public virtual IInspectionResult InspectionResult
		{
			get
			{
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}

				//check for default value
				if (this._processStateInspectionStatusCheckBaseData.RESULT == NullDefault.StringDefault)
				{
					this._processStateInspectionStatusCheckBaseData.RESULT = " ";
					_processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
				}
				//call factory to get record
				Result oResult = null;
				IComponent oChild = null;
				oResult = GetChild("Welririx.CDR.Use.InspectionResult", "InspectionResult", ref oChild, true);
				//note the factory should now return a null record in the case where nothing is found
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IInspectionResult)oChild).Code = this._processStateInspectionStatusCheckBaseData.RESULT;
				}
				else
				{
					if (oChild != null)
					{
						//update any properties with the correct information
						this._processStateInspectionStatusCheckBaseData.RESULT = ((IInspectionResult)oChild).Code;
						InternalOnPropertyChanged("RESULT", this._processStateInspectionStatusCheckBaseData.RESULT);
					}
				}

				return (IInspectionResult)oChild;
			}
			set
			{
				bool bIsDirty = false;

				//load record to preserve any untouched properties
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}

				//check for isdirty
				if (value == null && this._processStateInspectionStatusCheckBaseData.RESULT != NullDefault.StringDefault
					|| value != null && this._processStateInspectionStatusCheckBaseData.RESULT != value.Code)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
					bIsDirty = true;
				}

				//replace child reference
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.Use.InspectionResult", "InspectionResult");
					this._processStateInspectionStatusCheckBaseData.RESULT = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.InspectionResult", "InspectionResult", (IComponent)value);
					this._processStateInspectionStatusCheckBaseData.RESULT = value.Code;
				}
				_processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");

				if (bIsDirty)
				{
					InternalOnPropertyChanged("RESULT", this._processStateInspectionStatusCheckBaseData.RESULT);
				}
			}
		}

		/// <summary>
		/// The property access method for the <see cref="ProcessStateInspectionStatusCheck"/> property <see cref="InspectionType"/>
		/// </summary>
		public virtual IInspectionType InspectionType
		{
			get
			{
				if (CanAutoLoad("APUSEINSPTYPEKEY"))
				{
					LoadByKey();
				}

				//check for default value
				if (this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY == NullDefault.IntDefault)
				{
					this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = 1;
					_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEINSPTYPEKEY");
				}
				//call factory to get record
				Result oResult = null;
				IComponent oChild = null;
				oResult = GetChild("Welririx.CDR.Use.InspectionType", "InspectionType", ref oChild, true);
				//note the factory should now return a null record in the case where nothing is found
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IInspectionType)oChild).InspectionTypeKey = this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY;
				}
				else
				{
					if (oChild != null)
					{
						//update any properties with the correct information
						this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = ((IInspectionType)oChild).InspectionTypeKey;
						InternalOnPropertyChanged("APUSEINSPTYPEKEY", this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY);
					}
				}

				return (IInspectionType)oChild;
			}
			set
			{
				bool bIsDirty = false;

				//load record to preserve any untouched properties
				if (CanAutoLoad("APUSEINSPTYPEKEY"))
				{
					LoadByKey();
				}

				//check for isdirty
				if (value == null && this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY != NullDefault.IntDefault
					|| value != null && this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY != value.InspectionTypeKey)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("APUSEINSPTYPEKEY");
					bIsDirty = true;
				}

				//replace child reference
				if (value == null || value.InspectionTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.InspectionType", "InspectionType");
					this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.InspectionType", "InspectionType", (IComponent)value);
					this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = value.InspectionTypeKey;
				}
				_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEINSPTYPEKEY");

				if (bIsDirty)
				{
					InternalOnPropertyChanged("APUSEINSPTYPEKEY", this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY);
				}
			}
		}

		/// <summary>
		/// The property access method for the <see cref="ProcessStateInspectionStatusCheck"/> property <see cref="ProcessStateInspectionStatusCheckKey"/>
		/// </summary>
		public virtual int ProcessStateInspectionStatusCheckKey 
		{
			get
			{
				return this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY;
			}
			set
			{
				bool bPersistentFieldChanged = false;
				bool bIsDirty = false;

				if (this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY != value)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKINSPKEY");
					bIsDirty = true;
					IsValid = false;
					IsLoaded = false;
					bPersistentFieldChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_processStateInspectionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKINSPKEY");
					this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKINSPKEY");
					this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY = value;
				}

				if (bPersistentFieldChanged)
				{
					NotifyParent();
				}

				if (bIsDirty)
				{
					InternalOnPropertyChanged("APUSEPROCSTATECHKINSPKEY", this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY);
				}
			}
		}

		/// <summary>
		/// The property access method for the <see cref="ProcessStateInspectionStatusCheck"/> property <see cref="ProcessStateStatusCheck"/>
		/// </summary>
		public virtual IProcessStateStatusCheck ProcessStateStatusCheck
		{
			get
			{
				if (CanAutoLoad("APUSEPROCSTATECHKKEY"))
				{
					LoadByKey();
				}

				//check for default value
				if (this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY == NullDefault.IntDefault)
				{
					this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = 1;
					_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
				}
				//call factory to get record
				Welririx.Core.Result oResult = null;
				IComponent oChild = null;
				oResult = GetChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheck", ref oChild, true);
				//note the factory should now return a null record in the case where nothing is found
				if (oResult[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((IProcessStateStatusCheck)oChild).ProcessStateStatusCheckKey = this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY;
				}
				else
				{
					if (oChild != null)
					{
						//update any properties with the correct information
						this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = ((IProcessStateStatusCheck)oChild).ProcessStateStatusCheckKey;
						InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY);
					}
				}

				return (IProcessStateStatusCheck)oChild;
			}
			set
			{
				bool bIsDirty = false;

				//load record to preserve any untouched properties
				if (CanAutoLoad("APUSEPROCSTATECHKKEY"))
				{
					LoadByKey();
				}

				//check for isdirty
				if (value == null && this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY != NullDefault.IntDefault
					|| value != null && this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY != value.ProcessStateStatusCheckKey)
				{
					_processStateInspectionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
					bIsDirty = true;
				}

				//replace child reference
				if (value == null || value.ProcessStateStatusCheckKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheck");
					this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ProcessStateStatusCheck", "ProcessStateStatusCheck", (IComponent)value);
					this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = value.ProcessStateStatusCheckKey;
				}
				_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");

				if (bIsDirty)
				{
					InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY);
				}
			}
		}

		#endregion

		#region " SYSTEM INFO "
		/// <summary>
		/// Gets the primary license needed by this business object.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}

		/// <summary>
		/// Zeus internal use only.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _processStateInspectionStatusCheckBaseData;
			}
		}
		#endregion

		#region " METHODS "

		/// <summary>
		/// Checks for Required fields that are do not have values. 
		/// </summary>
		/// <returns>
		/// returns a stack of warning, data errors and fatal messages
		/// </returns>
		protected override Result CheckAllRequired()
		{

			Result oResult = Result.Success;
			Result cResult = Result.Success;
			oResult = base.CheckAllRequired();

			//check the required fields are not null
			if (IsNull("APUSEPROCSTATECHKINSPKEY") && this.ComponentStatus != ComponentProcessStatus.Creating)
				oResult = oResult.Add(new Result(4216001L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProcessStateInspectionStatusCheckKey", "ProcessStateInspectionStatusCheck")));

			//check the required 1 to 1
			if (ProcessStateStatusCheck != null)
				cResult = ProcessStateStatusCheck.CheckRequiredIDs();
			if (ProcessStateStatusCheck.IsNullRec || IsNull("APUSEPROCSTATECHKKEY") || !cResult.IsSuccess)
			{
				oResult = oResult.Add(cResult);
				oResult = oResult.Add(new Result(4216002L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ProcessStateStatusCheck", "ProcessStateInspectionStatusCheck")));
			}

			return oResult;
		}

		/// <summary>
		/// Checks all the properties and attempts to load any children records and checks their existence in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result cResult = Result.Success;
			oResult = base.CheckChildrenInDatabase();

			//check property 1 to 1
			if (this.InspectionResult != null)
			{
				cResult = this.InspectionResult.CheckInDatabase();
				if (!cResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4216004L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionResult")));
					oResult = oResult.Add(cResult);
				}
				else if (IsDirty("RESULT") && !this.InspectionResult.IsEffective && this.InspectionResult.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionResult")));
				}
				else
				{
					this.InspectionResult = this.InspectionResult;
				}
			}

			//check property 1 to 1
			if (this.InspectionType != null)
			{
				cResult = this.InspectionType.CheckInDatabase();
				if (!cResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4216000L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
					oResult = oResult.Add(cResult);
				}
				else if (IsDirty("APUSEINSPTYPEKEY") && !this.InspectionType.IsEffective && this.InspectionType.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
				}
				else
				{
					this.InspectionType = this.InspectionType;
				}
			}

			//check property 1 to 1
			if (this.ProcessStateStatusCheck != null)
			{
				cResult = this.ProcessStateStatusCheck.CheckInDatabase();
				if (!cResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4216003L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ProcessStateStatusCheck")));
					oResult = oResult.Add(cResult);
				}
				else if (IsDirty("APUSEPROCSTATECHKKEY") && !this.ProcessStateStatusCheck.IsEffective && this.ProcessStateStatusCheck.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ProcessStateStatusCheck")));
				}
				else
				{
					this.ProcessStateStatusCheck = this.ProcessStateStatusCheck;
				}
			}
			return oResult;
		}

		/// <summary>
		/// Gets any piece of data that is available in this component using the column name.
		/// </summary>
		/// <param name="name">The name of the component property or database column.</param>
		/// <returns>The data object (normally a string or int).</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oValue = this._processStateInspectionStatusCheckBaseData.ADDBY;
						break;
					}
				case "ADDDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oValue = this._processStateInspectionStatusCheckBaseData.ADDDTTM;
						break;
					}
				case "APUSEINSPTYPEKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oValue = this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY;
						break;
					}
				case "APUSEPROCSTATECHKINSPKEY":
					{
						oValue = this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY;
						break;
					}
				case "APUSEPROCSTATECHKKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oValue = this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY;
						break;
					}
				case "MODBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oValue = this._processStateInspectionStatusCheckBaseData.MODBY;
						break;
					}
				case "MODDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oValue = this._processStateInspectionStatusCheckBaseData.MODDTTM;
						break;
					}
				case "RESULT":
					{
						if (CanAutoLoad(name)) LoadByKey();
						oValue = this._processStateInspectionStatusCheckBaseData.RESULT;
						break;
					}
				default:
					{
						oValue = base.GetDataValue(name);
						break;
					}
			}
			return oValue;
		}

		/// <summary>
		/// Returns the FKRelatinships of component, which relates this component to the other
		/// </summary>
		/// <param name="oFKRelationships">The relationship to build this component with the others</param>
		/// <returns>A FKRelationship representing the components relationships</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKINSP_RESULT1"))
			{
				CRelation oRelation1 = new CRelation();
				oRelation1.Name = "FK_USEPROCSTATECHKINSP_RESULT";
				oRelation1.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKINSP";
				oRelation1.FromKey = "RESULT";
				oRelation1.ToProdFamAndTable = "CDR.Use.USEINSPRESULT";
				oRelation1.ToKey = "CODE";
				oRelation1.CommonID = "ProcessStateInspStatusChecks";
				oFKRelationships.Add("FK_USEPROCSTATECHKINSP_RESULT1", oRelation1);
			}

			if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKINSP_INSTYP1"))
			{
				CRelation oRelation2 = new CRelation();
				oRelation2.Name = "FK_USEPROCSTATECHKINSP_INSTYP";
				oRelation2.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKINSP";
				oRelation2.FromKey = "APUSEINSPTYPEKEY";
				oRelation2.ToProdFamAndTable = "CDR.Use.USEINSPTYPE";
				oRelation2.ToKey = "APUSEINSPTYPEKEY";
				oRelation2.CommonID = "ProcessStateInspectionStatusChecks";
				oFKRelationships.Add("FK_USEPROCSTATECHKINSP_INSTYP1", oRelation2);
			}

			if (!oFKRelationships.ContainsKey("FK_USEPROCSTATECHKINSP_CHKKEY1"))
			{
				CRelation oRelation3 = new CRelation();
				oRelation3.Name = "FK_USEPROCSTATECHKINSP_CHKKEY";
				oRelation3.FromProdFamAndTable = "CDR.Use.USEPROCSTATECHKINSP";
				oRelation3.FromKey = "APUSEPROCSTATECHKKEY";
				oRelation3.ToProdFamAndTable = "CDR.Use.USEPROCSTATECHECK";
				oRelation3.ToKey = "APUSEPROCSTATECHKKEY";
				oRelation3.CommonID = "ProcessStateInspStatusChecks";
				oFKRelationships.Add("FK_USEPROCSTATECHKINSP_CHKKEY1", oRelation3);
			}

			return oResult;
		}

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// accesor for the SchemaTable for this type of object, builds the
		/// schema the first time, then uses this for all subsequent calls.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			//load object m_SchemaTable
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "USEPROCSTATECHKINSP";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "ProcessStateInspectionStatusCheck";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Use.ProcessStateInspectionStatusCheck";
						oTable.TableType = TableType.ParentChild;

						SchemaColumn colADDBY = new SchemaColumn();
						colADDBY.Name = "ADDBY";
						colADDBY.CommonID = "AddedBy";
						colADDBY.DataType = "V";
						colADDBY.ParentObject = oTable;
						colADDBY.Length = 30;
						colADDBY.UseSearchOrder = 0;
						colADDBY.ShowSearchOrder = 0;
						colADDBY.DefaultValue = "";
						colADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", colADDBY);

						SchemaColumn colADDDTTM = new SchemaColumn();
						colADDDTTM.Name = "ADDDTTM";
						colADDDTTM.CommonID = "AddedDateTime";
						colADDDTTM.DataType = "T";
						colADDDTTM.ParentObject = oTable;
						colADDDTTM.Length = 0;
						colADDDTTM.UseSearchOrder = 0;
						colADDDTTM.ShowSearchOrder = 0;
						colADDDTTM.DefaultValue = "GETDATE()";
						colADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", colADDDTTM);

						SchemaColumn sColRESULT = new SchemaColumn();
						sColRESULT.Name = "RESULT";
						sColRESULT.CommonID = "InspectionResult";
						sColRESULT.DataType = "V";
						sColRESULT.ParentObject = oTable;
						sColRESULT.Length = 10;
						sColRESULT.UseSearchOrder = 0;
						sColRESULT.ShowSearchOrder = 0;
						sColRESULT.DefaultValue = " ";
						sColRESULT.HasCheckConstraint = false;
						sColRESULT.FKey = "CDR.Use.USEINSPRESULT";
						sColRESULT.FKeyAsCommonID = "CDR.Use.InspectionResult";
						sColRESULT.FKeyColName = "CODE";
						oTable.Columns.Add("RESULT", sColRESULT);

						SchemaColumn colAPUSEINSPTYPEKEY = new SchemaColumn();
						colAPUSEINSPTYPEKEY.Name = "APUSEINSPTYPEKEY";
						colAPUSEINSPTYPEKEY.CommonID = "InspectionType";
						colAPUSEINSPTYPEKEY.DataType = "I";
						colAPUSEINSPTYPEKEY.ParentObject = oTable;
						colAPUSEINSPTYPEKEY.Length = 0;
						colAPUSEINSPTYPEKEY.UseSearchOrder = 0;
						colAPUSEINSPTYPEKEY.ShowSearchOrder = 0;
						colAPUSEINSPTYPEKEY.DefaultValue = "1";
						colAPUSEINSPTYPEKEY.HasCheckConstraint = false;
						colAPUSEINSPTYPEKEY.FKey = "CDR.Use.USEINSPTYPE";
						colAPUSEINSPTYPEKEY.FKeyAsCommonID = "CDR.Use.InspectionType";
						colAPUSEINSPTYPEKEY.FKeyColName = "APUSEINSPTYPEKEY";
						oTable.Columns.Add("APUSEINSPTYPEKEY", colAPUSEINSPTYPEKEY);

						SchemaColumn colMODBY = new SchemaColumn();
						colMODBY.Name = "MODBY";
						colMODBY.CommonID = "LastModifiedBy";
						colMODBY.DataType = "V";
						colMODBY.ParentObject = oTable;
						colMODBY.Length = 30;
						colMODBY.UseSearchOrder = 0;
						colMODBY.ShowSearchOrder = 0;
						colMODBY.DefaultValue = "";
						colMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", colMODBY);

						SchemaColumn colMODDTTM = new SchemaColumn();
						colMODDTTM.Name = "MODDTTM";
						colMODDTTM.CommonID = "LastModifiedDateTime";
						colMODDTTM.DataType = "T";
						colMODDTTM.ParentObject = oTable;
						colMODDTTM.Length = 0;
						colMODDTTM.UseSearchOrder = 0;
						colMODDTTM.ShowSearchOrder = 0;
						colMODDTTM.DefaultValue = "";
						colMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", colMODDTTM);

						SchemaColumn colAPUSEPROCSTATECHKINSPKEY = new SchemaColumn();
						colAPUSEPROCSTATECHKINSPKEY.Name = "APUSEPROCSTATECHKINSPKEY";
						colAPUSEPROCSTATECHKINSPKEY.CommonID = "ProcessStateInspectionStatusCheckKey";
						colAPUSEPROCSTATECHKINSPKEY.DataType = "I";
						colAPUSEPROCSTATECHKINSPKEY.ParentObject = oTable;
						colAPUSEPROCSTATECHKINSPKEY.Length = 0;
						colAPUSEPROCSTATECHKINSPKEY.UseSearchOrder = 0;
						colAPUSEPROCSTATECHKINSPKEY.ShowSearchOrder = 0;
						colAPUSEPROCSTATECHKINSPKEY.DefaultValue = "";
						colAPUSEPROCSTATECHKINSPKEY.HasCheckConstraint = false;
						colAPUSEPROCSTATECHKINSPKEY.Key = "PRIMARY";
						colAPUSEPROCSTATECHKINSPKEY.RefTable = "ZEQ_USEPROCSTATECHKINSP";
						oTable.PrimaryKeyColl.Add("APUSEPROCSTATECHKINSPKEY");
						oTable.Columns.Add("APUSEPROCSTATECHKINSPKEY", colAPUSEPROCSTATECHKINSPKEY);

						SchemaColumn colAPUSEPROCSTATECHKKEY = new SchemaColumn();
						colAPUSEPROCSTATECHKKEY.Name = "APUSEPROCSTATECHKKEY";
						colAPUSEPROCSTATECHKKEY.CommonID = "ProcessStateStatusCheck";
						colAPUSEPROCSTATECHKKEY.DataType = "I";
						colAPUSEPROCSTATECHKKEY.ParentObject = oTable;
						colAPUSEPROCSTATECHKKEY.Length = 0;
						colAPUSEPROCSTATECHKKEY.UseSearchOrder = 0;
						colAPUSEPROCSTATECHKKEY.ShowSearchOrder = 0;
						colAPUSEPROCSTATECHKKEY.DefaultValue = "1";
						colAPUSEPROCSTATECHKKEY.HasCheckConstraint = false;
						colAPUSEPROCSTATECHKKEY.FKey = "CDR.Use.USEPROCSTATECHECK";
						colAPUSEPROCSTATECHKKEY.FKeyAsCommonID = "CDR.Use.ProcessStateStatusCheck";
						colAPUSEPROCSTATECHKKEY.FKeyColName = "APUSEPROCSTATECHKKEY";
						oTable.Columns.Add("APUSEPROCSTATECHKKEY", colAPUSEPROCSTATECHKKEY);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}

		public static String GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Gets this business objects schema table.
		/// </summary>
		/// <param name="oTable">An output parameter for the schema table.</param>
		/// <returns>A result object to indicate if the method was completed successfully.</returns>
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

		/// <summary>
		/// Sets any component data using the column name. If the name is not
		/// found it will call the base SetDataValue
		/// </summary>
		/// <param name="name">
		/// The name of the component property or database column.
		/// </param>
		/// <param name="value">The value you would like to set</param>
		/// <returns>A result indicating whether the value was set.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string) value != this._processStateInspectionStatusCheckBaseData.ADDBY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("ADDBY");
								this._processStateInspectionStatusCheckBaseData.ADDBY = (string) value;
								InternalOnPropertyChanged("ADDBY", this._processStateInspectionStatusCheckBaseData.ADDBY);
							}
							//check for nulls
							if (IsEmptyValue(value))
								_processStateInspectionStatusCheckBaseData.SetNull("ADDBY");
							else
								_processStateInspectionStatusCheckBaseData.SetNotNull("ADDBY");
						}
						else
							oResult = new Result(28011L, ResultSeverity.Info, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						
						break;
					}
				case "ADDDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime)
						{
							if ((System.DateTime) value != this._processStateInspectionStatusCheckBaseData.ADDDTTM)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("ADDDTTM");
								this._processStateInspectionStatusCheckBaseData.ADDDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("ADDDTTM", this._processStateInspectionStatusCheckBaseData.ADDDTTM);
							}
							//check for nulls
							if (IsEmptyValue(value))
								_processStateInspectionStatusCheckBaseData.SetNull("ADDDTTM");
							else
								_processStateInspectionStatusCheckBaseData.SetNotNull("ADDDTTM");
						}
						else
							oResult = new Result(28011L, ResultSeverity.Info, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						
						break;
					}
				case "APUSEINSPTYPEKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int) value != this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("APUSEINSPTYPEKEY");
								this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = (int) value;
								InternalOnPropertyChanged("APUSEINSPTYPEKEY", this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY);
							}
							//check for nulls
							if (IsEmptyValue(value))
								_processStateInspectionStatusCheckBaseData.SetNull("APUSEINSPTYPEKEY");
							else
								_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEINSPTYPEKEY");
						}
						else
							oResult = new Result(28011L, ResultSeverity.Info, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
						break;
					}
				case "APUSEPROCSTATECHKINSPKEY":
					{
						if (value is int)
						{
							if ((int) value != this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKINSPKEY");
								IsValid = false;
								IsLoaded = false;
								this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY = (int) value;
								NotifyParent();
								InternalOnPropertyChanged("APUSEPROCSTATECHKINSPKEY", this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY);
							}
							//check for nulls
							if (IsEmptyValue(value))
								_processStateInspectionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKINSPKEY");
							else
								_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKINSPKEY");
						}
						else
							oResult = new Result(28011L, ResultSeverity.Info, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
						break;
					}
				case "APUSEPROCSTATECHKKEY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is int)
						{
							if ((int) value != this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("APUSEPROCSTATECHKKEY");
								this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = (int) value;
								InternalOnPropertyChanged("APUSEPROCSTATECHKKEY", this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY);
							}
							//check for nulls
							if (IsEmptyValue(value))
								_processStateInspectionStatusCheckBaseData.SetNull("APUSEPROCSTATECHKKEY");
							else
								_processStateInspectionStatusCheckBaseData.SetNotNull("APUSEPROCSTATECHKKEY");
						}
						else
							oResult = new Result(28011L, ResultSeverity.Info, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						
						break;
					}
				case "MODBY":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string) value != this._processStateInspectionStatusCheckBaseData.MODBY)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("MODBY");
								this._processStateInspectionStatusCheckBaseData.MODBY = (string) value;
								InternalOnPropertyChanged("MODBY", this._processStateInspectionStatusCheckBaseData.MODBY);
							}
							//check for nulls
							if (IsEmptyValue(value))
								_processStateInspectionStatusCheckBaseData.SetNull("MODBY");
							else
								_processStateInspectionStatusCheckBaseData.SetNotNull("MODBY");
						}
						else
							oResult = new Result(28011L, ResultSeverity.Info, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						
						break;
					}
				case "MODDTTM":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is System.DateTime)
						{
							if ((System.DateTime) value != this._processStateInspectionStatusCheckBaseData.MODDTTM)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("MODDTTM");
								this._processStateInspectionStatusCheckBaseData.MODDTTM = (System.DateTime) value;
								InternalOnPropertyChanged("MODDTTM", this._processStateInspectionStatusCheckBaseData.MODDTTM);
							}
							//check for nulls
							if (IsEmptyValue(value))
								_processStateInspectionStatusCheckBaseData.SetNull("MODDTTM");
							else
								_processStateInspectionStatusCheckBaseData.SetNotNull("MODDTTM");
						}
						else
							oResult = new Result(28011L, ResultSeverity.Info, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
						
						break;
					}
				case "RESULT":
					{
						if (CanAutoLoad(name)) LoadByKey();
						if (value is string)
						{
							if ((string) value != this._processStateInspectionStatusCheckBaseData.RESULT)
							{
								_processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
								this._processStateInspectionStatusCheckBaseData.RESULT = (string) value;
								InternalOnPropertyChanged("RESULT", this._processStateInspectionStatusCheckBaseData.RESULT);
							}
							//check for nulls
							if (IsEmptyValue(value))
								_processStateInspectionStatusCheckBaseData.SetNull("RESULT");
							else
								_processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
						}
						else
							oResult = new Result(28011L, ResultSeverity.Info, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						
						break;
					}
				default:
					{
						oResult = base.SetDataValue(name, value);
						break;
					}
			}

			return oResult;
		}

		/// <summary>
		/// Sets the default values for the component.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._processStateInspectionStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			this._processStateInspectionStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._processStateInspectionStatusCheckBaseData.APUSEINSPTYPEKEY = NullDefault.IntDefault;
			this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKINSPKEY = NullDefault.IntDefault;
			this._processStateInspectionStatusCheckBaseData.APUSEPROCSTATECHKKEY = NullDefault.IntDefault;
			this._processStateInspectionStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			this._processStateInspectionStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._processStateInspectionStatusCheckBaseData.RESULT = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
} // End of namespace
