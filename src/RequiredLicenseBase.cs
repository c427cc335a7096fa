using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Resources;
using System.Runtime.Serialization;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Resources;
using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// A base class for RequiredLicense that has all the auto-generated code for the class.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RequiredLicenseBase : Welririx.Core.Business.Component, IRequiredLicenseBase
	{
		/// <summary>
		/// A structure holding the auto-generated data.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class RequiredLicenseBaseData : Welririx.Core.Business.ComponentData<RequiredLicenseBaseData>
		{

			
			
			#region Variables

        		public string ADDBY;
	        	public System.DateTime ADDDTTM;
	        	public int APUSEKEY;
	        	public int APUSELICREQKEY;
	        	public short GROUPNO;
	        	public string LICTYPE;
	        	public string MODBY;
	        	public System.DateTime MODDTTM;
			#endregion
			
			/// <summary>
			/// The amount of columns for this table/view. This will always be one greater than the
			/// largest column index.
			/// </summary>
        		public RequiredLicenseBaseData() : base(8)
        		{
        		}
        		
			/// <summary>
			/// This is used to determine the index of a column given its name.
			/// </summary>
			/// <param name="name">Name of the column.</param>
			/// <returns>The index of the column or -1 if the name is invalid.</returns>
        		public override int GetColumnIndex(string name)
        		{
        			int iIndex = -1;
        			switch (name.ToUpper())
        			{
        				case "ADDBY" :
	        	        		iIndex = 0;
	        	        		break;
	        	        	case "ADDDTTM" :
	        	        		iIndex = 1;
	        	        		break;
	        	        	case "APUSEKEY" :
	        	        		iIndex = 2;
	        	        		break;
	        	        	case "APUSELICREQKEY" :
	        	        		iIndex = 3;
	        	        		break;
	        	        	case "GROUPNO" :
	        	        		iIndex = 4;
	        	        		break;
	        	        	case "LICTYPE" :
	        	        		iIndex = 5;
	        	        		break;
	        	        	case "MODBY" :
	        	        		iIndex = 6;
	        	        		break;
	        	        	case "MODDTTM" :
	        	        		iIndex = 7;
	        	        		break;
	        	}
	        	return iIndex;
        		}
        		
			/// <summary>
			/// Copies the data from one object to another.
			/// </summary>
			/// <param name="from">The object we are copying from.</param>
			/// <param name="to">The object we are copying to.</param>
        		protected override void Copy(RequiredLicenseBaseData from, RequiredLicenseBaseData to)
	        	{
        			to.ADDBY = from.ADDBY;
	            	to.ADDDTTM = from.ADDDTTM;
	            	to.APUSEKEY = from.APUSEKEY;
	            	to.APUSELICREQKEY = from.APUSELICREQKEY;
	            	to.GROUPNO = from.GROUPNO;
	            	to.LICTYPE = from.LICTYPE;
	            	to.MODBY = from.MODBY;
	            	to.MODDTTM = from.MODDTTM;
	        	}
	        	
		}



		#region Private Variables
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private RequiredLicenseBaseData _requiredLicenseBaseData = new RequiredLicenseBaseData();
		#endregion
		
		
		
		
		
		
		/// <summary>
        /// Base constructor. This is the default constructor for the class.
        /// </summary>
        public RequiredLicenseBase()
		{
			this.m_sTableName = "USELICREQ";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSELICREQKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
				SetDefaultValues();
		}

		/// <summary>
        /// This constructor is used to support serialization. It should not be used.
	    /// It must be coded or the superclass serialization constructor will be called,
	    /// requiring permissions the client doesn't have.
        /// </summary>
        /// <param name="info">A Serialization Info Object</param>
        /// <param name="context">A Serialization Context Object</param>
		public RequiredLicenseBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "USELICREQ";
			KeyColumns.Add(new DBRef(m_sTableName, "APUSELICREQKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
				SetDefaultValues();
		}
		/// <summary>
		/// This component has a 'many to one' relationship with ContractorLicenseType.
		/// </summary>
		public virtual Welririx.Resources.IContractorLicenseType ContractorLicenseType
		{
			get
		    	{
		    		if (CanAutoLoad("LICTYPE"))
				{
					LoadByKey();
				}
				IComponent component = null;
				Welririx.Core.Result result = null;
		    		// A missing license type is replaced by a single space and marked not null
		    		// before the lookup, so the column never stays at the null default once this
		    		// getter runs.
		    		if (_requiredLicenseBaseData.LICTYPE == NullDefault.StringDefault)
		    		{
		    			_requiredLicenseBaseData.LICTYPE = " ";
					_requiredLicenseBaseData.SetNotNull("LICTYPE");
				}
				result = GetChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType", out component, true);
				// A result code of 30 from GetChild takes the other branch: the child's Code is
				// pushed from this record's LICTYPE rather than copied back into it.
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((Welririx.Resources.IContractorLicenseType) component).Code = _requiredLicenseBaseData.LICTYPE;
				}
				else if (component != null)
				{
					// Otherwise the loaded child's Code is copied back into LICTYPE and a change
					// notification is raised, even when the value is unchanged.
					_requiredLicenseBaseData.LICTYPE = ((Welririx.Resources.IContractorLicenseType) component).Code;
					InternalOnPropertyChanged("LICTYPE", _requiredLicenseBaseData.LICTYPE);
				}
				return (Welririx.Resources.IContractorLicenseType) component;
		    	}
		    	set
	    		{
	    			if (CanAutoLoad("LICTYPE"))
	    			{
					LoadByKey();
				}
		    		bool bChanged = false;
		    		// The dirty check runs before the value is stored, so it compares against the
		    		// old code; assigning the same object again does not mark LICTYPE dirty.
		    		if ((value == null && _requiredLicenseBaseData.LICTYPE != NullDefault.StringDefault) || (value != null && _requiredLicenseBaseData.LICTYPE != value.Code))
		    		{
	  					_requiredLicenseBaseData.SetDirty("LICTYPE");
					bChanged = true;
				}
				// A null value or an empty Code detaches the child and stores a single space,
				// matching the schema default for LICTYPE, rather than leaving the column null.
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType");			
					_requiredLicenseBaseData.LICTYPE = " ";
					_requiredLicenseBaseData.SetNotNull("LICTYPE");
				}
				else
				{
					SetChild("Welririx.Resources.ContractorLicenseType", "ContractorLicenseType", value);
					_requiredLicenseBaseData.LICTYPE = value.Code;
					_requiredLicenseBaseData.SetNotNull("LICTYPE");
				}
				// The change notification is raised only after the new value is stored, so
				// listeners read the updated LICTYPE.
				if (bChanged)
				{
					InternalOnPropertyChanged("LICTYPE", _requiredLicenseBaseData.LICTYPE);
				}
			}
	    	}// END property ContractorLicenseType

		public virtual short GroupNumber
		{
			get
		    	{
		    		if (CanAutoLoad("GROUPNO"))
				{
					LoadByKey();
				}
				return _requiredLicenseBaseData.GROUPNO;
		    	}
		    	set
	    		{
	    			if (CanAutoLoad("GROUPNO"))
	    			{
					LoadByKey();
				}
		    		bool bChanged = false;
		    		if (_requiredLicenseBaseData.GROUPNO != value)
		    		{
	  					_requiredLicenseBaseData.SetDirty("GROUPNO");
					bChanged = true;
				}
				// An empty value is stored as the short null default and flagged null, so
				// CheckAllRequired reports a missing GroupNumber.
				if (Component.IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("GROUPNO");
					_requiredLicenseBaseData.GROUPNO = NullDefault.ShortDefault;
				}
				else
				{
					_requiredLicenseBaseData.SetNotNull("GROUPNO");
					_requiredLicenseBaseData.GROUPNO = value;
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("GROUPNO", _requiredLicenseBaseData.GROUPNO);
				}
			}
	    	}// END property GroupNumber

		/// <summary>
		/// An autogenerated unique key for identifying a record.
		/// </summary>
		public virtual int RequiredLicenseKey
		{
			get
		    	{
				return _requiredLicenseBaseData.APUSELICREQKEY;
		    	}
		    	set
	    		{
		    		// Changing the key is the only place that resets IsValid and IsLoaded and
		    		// notifies the parent, because the record now identifies a different row.
		    		bool bNotify = false;
		    		bool bChanged = false;
		    		if (_requiredLicenseBaseData.APUSELICREQKEY != value)
		    		{
	  					_requiredLicenseBaseData.SetDirty("APUSELICREQKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
				// The key getter and this setter never call LoadByKey, so assigning the key does
				// not trigger a load of the row it replaces.
				if (Component.IsEmptyValue(value))
				{
					_requiredLicenseBaseData.SetNull("APUSELICREQKEY");
					_requiredLicenseBaseData.APUSELICREQKEY = NullDefault.IntDefault;
				}
				else
				{
					_requiredLicenseBaseData.SetNotNull("APUSELICREQKEY");
					_requiredLicenseBaseData.APUSELICREQKEY = value;
				}
				// NotifyParent runs only when the key actually changed, and before the property
				// change event.
				if (bNotify)
				{
					NotifyParent();
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("APUSELICREQKEY", _requiredLicenseBaseData.APUSELICREQKEY);
				}
			}
	    	}// END property RequiredLicenseKey

		/// <summary>
		/// This component has a 'many to one' relationship with UseApplication.
		/// </summary>
		public virtual Welririx.CDR.Use.IUseApplication UseApplication
		{
			get
		    	{
		    		if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				IComponent component = null;
				Welririx.Core.Result result = null;
		    		// A missing application key is replaced by 1 and marked not null before the
		    		// lookup, matching the schema default of "1" for APUSEKEY.
		    		if (_requiredLicenseBaseData.APUSEKEY == NullDefault.IntDefault)
		    		{
		    			_requiredLicenseBaseData.APUSEKEY = 1;
					_requiredLicenseBaseData.SetNotNull("APUSEKEY");
				}
				result = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", out component, true);
				// A result code of 30 from GetChild makes the child take this record's APUSEKEY;
				// any other result with a child copies the child's key back here.
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
				{
					((Welririx.CDR.Use.IUseApplication) component).UseApplicationKey = _requiredLicenseBaseData.APUSEKEY;
				}
				else if (component != null)
				{
					_requiredLicenseBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplication) component).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY", _requiredLicenseBaseData.APUSEKEY);
				}
				return (Welririx.CDR.Use.IUseApplication) component;
		    	}
		    	set
	    		{
	    			if (CanAutoLoad("APUSEKEY"))
	    			{
					LoadByKey();
				}
		    		bool bChanged = false;
		    		// The comparison uses the stored key before the new value is written, so
		    		// re-assigning the same application leaves APUSEKEY clean.
		    		if ((value == null && _requiredLicenseBaseData.APUSEKEY != NullDefault.IntDefault) || (value != null && _requiredLicenseBaseData.APUSEKEY != value.UseApplicationKey))
		    		{
	  					_requiredLicenseBaseData.SetDirty("APUSEKEY");
					bChanged = true;
				}
				// A null application or one with key 0 detaches the child and falls back to key 1
				// rather than storing null.
				if (value == null || value.UseApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");			
					_requiredLicenseBaseData.APUSEKEY = 1;
					_requiredLicenseBaseData.SetNotNull("APUSEKEY");
				}
				else
				{
					SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", value);
					_requiredLicenseBaseData.APUSEKEY = value.UseApplicationKey;
					_requiredLicenseBaseData.SetNotNull("APUSEKEY");
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("APUSEKEY", _requiredLicenseBaseData.APUSEKEY);
				}
			}
	    	}// END property UseApplication

		#region IComponentMetaData Members
		/// <summary>
		/// The name of the license that is required to load this object. If a license is not needed
		/// this will return null.
		/// </summary>
		public override string SystemLicense 
        	{ 
            		get 
            		{ 
               			// Loading this object requires the "CDR Use" system license.
               			return "CDR Use"; 
           		} 
        	}// END METHOD SystemLicense
		/// <summary>
		/// This property returns the underlying data store for the object. The most common
		/// use for this property is so the data cache can get access to the object.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.LowLevelApi)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _requiredLicenseBaseData;
			}
			
        	}// END METHOD UnderlyingDataStore
		#endregion
		#region Schema Methods
		



		/// <summary>
		/// Checks that all required non-ID fields are not null. This method should be overridden
		/// if any fields need to be validated. If the object is not valid then all child objects
		/// will not be checked.
		/// </summary>
		/// <returns>
		/// 	<list type="bullet">
		/// 		<term>Result Code = 0 (Success)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = </term>
		///				<description>No errors occurred.</description>
		///			</list>
		///			</description>
		///		<term>Result Code = 4204004 (Underlying ContractorLicenseType Type is Null or Deleted)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = Component_ErrorRequired</term>
		///				<description>Attribute ContractorLicenseType is required in order for this operation to proceed.</description>
		///			</list>
		///			<list type="bullet">
		///				<term>TechMessage = Cannot save a {0} without an {1}.</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 0 = RequiredLicense</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 1 = ContractorLicenseType</term>
		///				<description></description>
		///			</list>
		///			</description>
		///		<term>Result Code = 4204003 (GroupNumber attribute is null)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = Component_ErrorRequired</term>
		///				<description>Attribute GroupNumber is required in order for this operation to proceed.</description>
		///			</list>
		///			<list type="bullet">
		///				<term>TechMessage = Cannot save a {0} without an {1}.</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 0 = GroupNumber</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 1 = RequiredLicense</term>
		///				<description></description>
		///			</list>
		///			</description>
		///		<term>Result Code = 4204002 (RequiredLicenseKey attribute is null)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = Component_ErrorRequired</term>
		///				<description>Attribute RequiredLicenseKey is required in order for this operation to proceed.</description>
		///			</list>
		///			<list type="bullet">
		///				<term>TechMessage = Cannot save a {0} without an {1}.</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 0 = RequiredLicenseKey</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 1 = RequiredLicense</term>
		///				<description></description>
		///			</list>
		///			</description>
		///		<term>Result Code = 4204000 (Underlying UseApplication Type is Null or Deleted)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = Component_ErrorRequired</term>
		///				<description>Attribute UseApplication is required in order for this operation to proceed.</description>
		///			</list>
		///			<list type="bullet">
		///				<term>TechMessage = Cannot save a {0} without an {1}.</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 0 = RequiredLicense</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 1 = UseApplication</term>
		///				<description></description>
		///			</list>
		///			</description>
		/// 	</list>
		/// </returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result tempResult = Welririx.Core.Result.Success;
			
			// The base checks run first and their result is extended; later failures are added to
			// it rather than replacing it.
			result = base.CheckAllRequired();
			
			// tempResult stays Success when there is no license type, so only the null-record and
			// null-column tests can fail below.
			if (this.ContractorLicenseType != null)
			{
				tempResult = this.ContractorLicenseType.CheckRequiredIDs();
			}
			
			// ContractorLicenseType is read again here without a null guard; the getter is
			// expected to return a component, and IsNullRec marks an empty one.
			if (this.ContractorLicenseType.IsNullRec || IsNull("LICTYPE") || !tempResult.IsSuccess)
			{
				result = result.Add(tempResult);
				result = result.Add(new Result(4204004, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ContractorLicenseType", "RequiredLicense")));
			}
			if (IsNull("GROUPNO"))
		    	{
				result = result.Add(new Result(4204003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "GroupNumber", "RequiredLicense")));
			}
			// A missing primary key is only an error outside the Adding status, since a new row is
			// saved before its key is assigned.
			if (IsNull("APUSELICREQKEY") && ComponentStatus != global::Welririx.Core.Data.ComponentProcessStatus.Adding)
			{
			    result = result.Add(new Result(4204002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "RequiredLicenseKey", "RequiredLicense")));
			}
			// tempResult may still hold the license type's result here if UseApplication is null,
			// so that result can be added a second time below.
			if (this.UseApplication != null)
			{
				tempResult = this.UseApplication.CheckRequiredIDs();
			}
			
			if (this.UseApplication.IsNullRec || IsNull("APUSEKEY") || !tempResult.IsSuccess)
			{
				result = result.Add(tempResult);
				result = result.Add(new Result(4204000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "UseApplication", "RequiredLicense")));
			}
			return result;
		}// END METHOD CheckAllRequired
		
		/// <summary>
		/// Checks that all child objects and foreign key relationships are valid. This method
		/// should also be overridden to check any additional columns that need to be checked.
		/// </summary>
		/// <returns>
		/// 	<list type="bullet">
		/// 		<term>Result Code = 0 (Success)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = </term>
		///				<description>No errors occurred.</description>
		///			</list>
		///			</description>
		///		<term>Result Code = 4204005 (Underlying ContractorLicenseType Type is in an Invalid State)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = Component_ErrorInvalidRecord</term>
		///				<description>The value for ContractorLicenseType is invalid for this operation.</description>
		///			</list>
		///			<list type="bullet">
		///				<term>TechMessage = Record specified for {0} is invalid.</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 0 = ContractorLicenseType</term>
		///				<description></description>
		///			</list>
		///			</description>
		///		<term>Result Code = 2029 (Underlying ContractorLicenseType Type is Not Effective)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = Component_ErrorNotEffective</term>
		///				<description>The value for ContractorLicenseType is inactive (has an end date &lt;= current date).</description>
		///			</list>
		///			<list type="bullet">
		///				<term>TechMessage = Record specified for {0} is not effective.</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 0 = ContractorLicenseType</term>
		///				<description></description>
		///			</list>
		///			</description>
		///		<term>Result Code = 4204001 (Underlying UseApplication Type is in an Invalid State)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = Component_ErrorInvalidRecord</term>
		///				<description>The value for UseApplication is invalid for this operation.</description>
		///			</list>
		///			<list type="bullet">
		///				<term>TechMessage = Record specified for {0} is invalid.</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 0 = UseApplication</term>
		///				<description></description>
		///			</list>
		///			</description>
		///		<term>Result Code = 2029 (Underlying UseApplication Type is Not Effective)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = Component_ErrorNotEffective</term>
		///				<description>The value for UseApplication is inactive (has an end date &lt;= current date).</description>
		///			</list>
		///			<list type="bullet">
		///				<term>TechMessage = Record specified for {0} is not effective.</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 0 = UseApplication</term>
		///				<description></description>
		///			</list>
		///			</description>
		/// 	</list>
		/// </returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
		    	Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result tempResult = Welririx.Core.Result.Success;
			
			// The base check runs first; each foreign record is then verified in the database and
			// its failures are appended.
			result = base.CheckChildrenInDatabase();
			
			if (this.ContractorLicenseType != null)
			{
				tempResult = this.ContractorLicenseType.CheckInDatabase();
	        		if (!tempResult.IsSuccess)
	        		{
	        			result = result.Add(new Result(4204005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ContractorLicenseType")));
					result = result.Add(tempResult);
				}
				else if (IsDirty("LICTYPE") && !this.ContractorLicenseType.IsEffective && this.ContractorLicenseType.IsLoaded)
				{
					result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ContractorLicenseType")));
				}
				else
				{
					// if CheckInDatabase has a component it will try to load it in the local datastore, getting rid of any uncommitted
					// changes. If we had changed the ContractorLicenseType we want to restore it so we don't loose our change.
					ContractorLicenseType = ContractorLicenseType;
				}
			}
			if (this.UseApplication != null)
			{
				tempResult = this.UseApplication.CheckInDatabase();
	        		if (!tempResult.IsSuccess)
	        		{
	        			result = result.Add(new Result(4204001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UseApplication")));
					result = result.Add(tempResult);
				}
				else if (IsDirty("APUSEKEY") && !this.UseApplication.IsEffective && this.UseApplication.IsLoaded)
				{
					result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UseApplication")));
				}
				else
				{
					// if CheckInDatabase has a component it will try to load it in the local datastore, getting rid of any uncommitted
					// changes. If we had changed the UseApplication we want to restore it so we don't loose our change.
					UseApplication = UseApplication;
				}
			}
			return result;
		}
		#endregion
		#region Other Methods

		/// <summary>
		/// Allows you to get direct access to the underlying values in a component. It is 
		/// normally preferred to use the properties exposed by a component instead of calling
		/// this method. Calling GetDataValue and SetDataValue are preferred if you need to access
		/// multiple attributes using local variables. It's just required a lot less code.
		///
		/// Be aware that this method uses the ID (not the common ID) to get component values.
		/// Custom attributes are retrieved the same way as any other component or system no null
		/// constraint.
		/// </summary>
		/// <param name="name">The ID of component value to retrieve.</param>
		/// <returns>The value as an object.</returns>
		public override object GetDataValue(string name)
        	{
        		object returnValue = null;
        		switch (name.ToUpper())
        		{
        	       	case "ADDBY":
        	        	{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			           	returnValue = _requiredLicenseBaseData.ADDBY;
			        	break;
			        }
        	       	case "ADDDTTM":
        	        	{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			           	returnValue = _requiredLicenseBaseData.ADDDTTM;
			        	break;
			        }
        	       	case "APUSEKEY":
        	        	{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			           	returnValue = _requiredLicenseBaseData.APUSEKEY;
			        	break;
			        }
        	       	// The primary key is returned without an auto-load, matching the
        	       	// RequiredLicenseKey getter, so reading the key never queries the row it
        	       	// names.
        	       	case "APUSELICREQKEY":
        	        	{
			           	returnValue = _requiredLicenseBaseData.APUSELICREQKEY;
			        	break;
			        }
        	       	case "GROUPNO":
        	        	{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			           	returnValue = _requiredLicenseBaseData.GROUPNO;
			        	break;
			        }
        	       	case "LICTYPE":
        	        	{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			           	returnValue = _requiredLicenseBaseData.LICTYPE;
			        	break;
			        }
        	       	case "MODBY":
        	        	{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			           	returnValue = _requiredLicenseBaseData.MODBY;
			        	break;
			        }
        	       	case "MODDTTM":
        	        	{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
			           	returnValue = _requiredLicenseBaseData.MODDTTM;
			        	break;
			        }
			 // Column names this class does not know, including custom attributes, are handled by
			 // the base class.
			 default:
			        {
			        		returnValue = base.GetDataValue(name);
			        		break;
			        }
			}
			return returnValue;
		}// END METHOD GetDataValue
		

		
		/// <summary>
		/// This method returns the relationships that this component has to other components.
		/// </summary>
		/// <returns>
		/// 	<list type="bullet">
		/// 		<term>Result Code = 0 (Success)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = </term>
		///				<description>No errors occurred.</description>
		///			</list>
		///			</description>
		/// 	</list>
		/// </returns>
		public static Welririx.Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// Each relation is added only when its key is missing, so calling this more than once
			// on the same pool adds no duplicates. The pool key carries a "1" suffix that the
			// relation Name does not.
			if (!oFKRelationships.ContainsKey("FK_USELICREQ_LICTYPE1"))
			{
				CRelation oNewRelation = new CRelation();
				oNewRelation.Name = "FK_USELICREQ_LICTYPE";
				oNewRelation.FromProdFamAndTable = "CDR.Use.USELICREQ";
				oNewRelation.FromKey = "LICTYPE";
				oNewRelation.ToProdFamAndTable = "Resources.LICENSETYPE";
				oNewRelation.ToKey = "CODE";
				oNewRelation.CommonID = "RequiredLicenses";
				oFKRelationships.Add("FK_USELICREQ_LICTYPE1", oNewRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_USELICREQ_APUSEKEY1"))
			{
				CRelation oNewRelation = new CRelation();
				oNewRelation.Name = "FK_USELICREQ_APUSEKEY";
				oNewRelation.FromProdFamAndTable = "CDR.Use.USELICREQ";
				oNewRelation.FromKey = "APUSEKEY";
				oNewRelation.ToProdFamAndTable = "CDR.Use.USEAPPL";
				oNewRelation.ToKey = "APUSEKEY";
				oNewRelation.CommonID = "RequiredLicenses";
				oFKRelationships.Add("FK_USELICREQ_APUSEKEY1", oNewRelation);
			}
			return result;
		}

		/// <summary>
		/// This method gets the table definition for the table that is used to store the data
		/// of the component.
		/// </summary>
		/// <param name="oTable">The table definition.</param>
		/// <returns>
		/// 	<list type="bullet">
		/// 		<term>Result Code = 0 (Success)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = </term>
		///				<description>No errors occurred.</description>
		///			</list>
		///			</description>
		/// 	</list>
		/// </returns>
		public static new Welririx.Core.Result GetSchemaTable (out SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			// NOTE: This method should never use member variables since it is static.

			if(m_SchemaTable == null) //This is to avoid locking every time; check is repeated inside the lock
			{
			    lock(m_SchemaTableSync)
			    {
				   if (m_SchemaTable == null) {
				
						// The table is built in the out parameter and stored in m_SchemaTable only
						// when complete, so other threads never see a half-filled schema.
						oTable = new SchemaTable();
						
				
						oTable.Name = "USELICREQ";
				
			
						oTable.Owner = "CDR_Use";
				
			
						oTable.CommonID = "RequiredLicense";
				
						oTable.ProductFamily = "CDR.Use";
			
						// HasNullRec matches the IsNullRec checks in CheckAllRequired, which treat
						// the null record as a missing link.
						oTable.HasNullRec = true;
						
				
						oTable.Moniker = "Welririx.CDR.Use.RequiredLicense";
				
			
						oTable.TableType = global::Welririx.Core.Data.TableType.Data;
				
						SchemaColumn schemaADDBY = new SchemaColumn();
			
						schemaADDBY.Name = "ADDBY";
					
				
					    schemaADDBY.CommonID = "AddedBy";
				
									
						schemaADDBY.DataType = "V";
					
				
						schemaADDBY.ParentObject = oTable;
						
				
						schemaADDBY.Length = 30;
						
			
						schemaADDBY.UseSearchOrder = 0;
					
			
						schemaADDBY.ShowSearchOrder = 0;
					
				
						schemaADDBY.DefaultValue = "";
				
						schemaADDBY.HasCheckConstraint = false;
			
						oTable.Columns.Add("ADDBY", schemaADDBY);
				

						SchemaColumn schemaADDDTTM = new SchemaColumn();
			
						schemaADDDTTM.Name = "ADDDTTM";
					
				
					    schemaADDDTTM.CommonID = "AddedDateTime";
				
									
						schemaADDDTTM.DataType = "T";
					
				
						schemaADDDTTM.ParentObject = oTable;
						
				
						schemaADDDTTM.Length = 0;
						
			
						schemaADDDTTM.UseSearchOrder = 0;
					
			
						schemaADDDTTM.ShowSearchOrder = 0;
					
				
						schemaADDDTTM.DefaultValue = "GETDATE()";
				
						schemaADDDTTM.HasCheckConstraint = false;
			
						oTable.Columns.Add("ADDDTTM", schemaADDDTTM);
				

						SchemaColumn schemaLICTYPE = new SchemaColumn();
			
						schemaLICTYPE.Name = "LICTYPE";
					
				
					    schemaLICTYPE.CommonID = "ContractorLicenseType";
				
									
						schemaLICTYPE.DataType = "V";
					
				
						schemaLICTYPE.ParentObject = oTable;
						
				
						schemaLICTYPE.Length = 10;
						
			
						schemaLICTYPE.UseSearchOrder = 0;
					
			
						schemaLICTYPE.ShowSearchOrder = 0;
					
				
						// The single-space default matches the value the ContractorLicenseType
						// property stores when the type is cleared.
						schemaLICTYPE.DefaultValue = " ";
				
						schemaLICTYPE.HasCheckConstraint = false;
				
						schemaLICTYPE.FKey = "Resources.LICENSETYPE";
					
						schemaLICTYPE.FKeyAsCommonID = "Resources.ContractorLicenseType";
					
						schemaLICTYPE.FKeyColName = "CODE";
					
			
						oTable.Columns.Add("LICTYPE", schemaLICTYPE);
				

						SchemaColumn schemaGROUPNO = new SchemaColumn();
			
						schemaGROUPNO.Name = "GROUPNO";
					
				
					    schemaGROUPNO.CommonID = "GroupNumber";
				
									
						schemaGROUPNO.DataType = "S";
					
				
						schemaGROUPNO.ParentObject = oTable;
						
				
						schemaGROUPNO.Length = 0;
						
			
						schemaGROUPNO.UseSearchOrder = 0;
					
			
						schemaGROUPNO.ShowSearchOrder = 0;
					
				
						schemaGROUPNO.DefaultValue = "";
				
						schemaGROUPNO.HasCheckConstraint = false;
			
						oTable.Columns.Add("GROUPNO", schemaGROUPNO);
				

						SchemaColumn schemaMODBY = new SchemaColumn();
			
						schemaMODBY.Name = "MODBY";
					
				
					    schemaMODBY.CommonID = "LastModifiedBy";
				
									
						schemaMODBY.DataType = "V";
					
				
						schemaMODBY.ParentObject = oTable;
						
				
						schemaMODBY.Length = 30;
						
			
						schemaMODBY.UseSearchOrder = 0;
					
			
						schemaMODBY.ShowSearchOrder = 0;
					
				
						schemaMODBY.DefaultValue = "";
				
						schemaMODBY.HasCheckConstraint = false;
			
						oTable.Columns.Add("MODBY", schemaMODBY);
				

						SchemaColumn schemaMODDTTM = new SchemaColumn();
			
						schemaMODDTTM.Name = "MODDTTM";
					
				
					    schemaMODDTTM.CommonID = "LastModifiedDateTime";
				
									
						schemaMODDTTM.DataType = "T";
					
				
						schemaMODDTTM.ParentObject = oTable;
						
				
						schemaMODDTTM.Length = 0;
						
			
						schemaMODDTTM.UseSearchOrder = 0;
					
			
						schemaMODDTTM.ShowSearchOrder = 0;
					
				
						schemaMODDTTM.DefaultValue = "";
				
						schemaMODDTTM.HasCheckConstraint = false;
			
						oTable.Columns.Add("MODDTTM", schemaMODDTTM);
				

						SchemaColumn schemaAPUSELICREQKEY = new SchemaColumn();
			
						schemaAPUSELICREQKEY.Name = "APUSELICREQKEY";
						// APUSELICREQKEY is the only key column, matching the KeyColumns entry
						// added in both constructors.
						schemaAPUSELICREQKEY.Key = "PRIMARY";
					
				
					    schemaAPUSELICREQKEY.CommonID = "RequiredLicenseKey";
				
									
						schemaAPUSELICREQKEY.DataType = "I";
					
				
						schemaAPUSELICREQKEY.ParentObject = oTable;
						
				
						schemaAPUSELICREQKEY.Length = 0;
						
			
						schemaAPUSELICREQKEY.UseSearchOrder = 0;
					
			
						schemaAPUSELICREQKEY.ShowSearchOrder = 0;
					
				
						schemaAPUSELICREQKEY.DefaultValue = "";
				
						schemaAPUSELICREQKEY.HasCheckConstraint = false;
				
						schemaAPUSELICREQKEY.RefTable = "ZEQ_USELICREQ";
						
						oTable.PrimaryKeyColl.Add("APUSELICREQKEY");
					
						oTable.Columns.Add("APUSELICREQKEY", schemaAPUSELICREQKEY);
				
						SchemaColumn schemaAPUSEKEY = new SchemaColumn();
			
						schemaAPUSEKEY.Name = "APUSEKEY";
					
				
					    schemaAPUSEKEY.CommonID = "UseApplication";
				
									
						schemaAPUSEKEY.DataType = "I";
					
				
						schemaAPUSEKEY.ParentObject = oTable;
						
				
						schemaAPUSEKEY.Length = 0;
						
			
						schemaAPUSEKEY.UseSearchOrder = 0;
					
			
						schemaAPUSEKEY.ShowSearchOrder = 0;
					
				
						// The default of "1" matches the key that the UseApplication property
						// stores when no application is set.
						schemaAPUSEKEY.DefaultValue = "1";
				
						schemaAPUSEKEY.HasCheckConstraint = false;
				
						schemaAPUSEKEY.FKey = "CDR.Use.USEAPPL";
					
						schemaAPUSEKEY.FKeyAsCommonID = "CDR.Use.UseApplication";
					
						schemaAPUSEKEY.FKeyColName = "APUSEKEY";
					
			
						oTable.Columns.Add("APUSEKEY", schemaAPUSEKEY);
				
						m_SchemaTable = oTable;
				
					}
				}
			}
			// Every caller gets the same cached SchemaTable instance, so changes made to it by one
			// caller are seen by all.
			oTable = m_SchemaTable;
			return result;
		}
		
		/// <summary>
		/// Gets the table that this component stores its data in.
		/// </summary>
		/// <param name="sFKCommonID">Common identifier of the parent link to a child
		/// connection collection.</param>
		/// <returns>The name of the associated table. If an invalid FK common identifier is
		/// supplied, return null.</returns>
	    	public static string GetTableNameOfChildCollection(string sFKCommonID)
 		{
			// NOTE: This method should never use member variables since it is static.
			return null;
		}
		/// <summary>
		/// Gets the schema table for this component. This method will get called by a 
		/// component the first time that GetTheSchemaTable(out SchemaTable oTable) is called.
		/// It will be stored for later use.
		/// </summary>
		/// <param name="oTable">Output parameter for the schema table.</param>
		/// <returns>
		/// 	<list type="bullet">
		/// 		<term>Result Code = 0 (Success)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = </term>
		///				<description>No errors occurred.</description>
		///			</list>
		///			</description>
		/// 	</list>
		/// </returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
		    Welririx.Core.Result result = Welririx.Core.Result.Success;
		    oTable = null;
			// oTable is set to null first so it always has a value; parent-class columns are
			// appended only when the base table was found.
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				// The cached static table is passed by reference, so whatever
				// AppendParentClassColumnsToSchema changes is made to the shared instance.
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}// End of GetTheSchemaTable method.
		
		/// <summary>
		/// Sets a component value by its common ID. To use this method attribute overrides must
		/// be on or the attribute must have the common ID added. The results is very similar to
		/// that of the property setters. Most scripts should use this method to reduce code
		/// duplication. The exception is if you need to refer to the common ID in a string you can
		/// just convert it to a constant instead of using the method.
		/// </summary>
		/// <param name="name">The ID of component value to assign.</param>
		/// <param name="value">The value to assign.</param>
		/// <returns>
		/// 	<list type="bullet">
		/// 		<term>Result Code = 0 (Success)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = </term>
		///				<description>No errors occurred.</description>
		///			</list>
		///			</description>
		///		<term>Result Code = 28011 (You have attempted to assign an {0} of type {0} but the attribute expects a type of {1}.)</term>
		///			<description>
		///	 		<list type="bullet">
		///				<term>LocalString = Component_ErrorInvalidValue</term>
		///				<description>Error assigning a value to {0}. An expected value of type {1} was not assigned but rather {2}.</description>
		///			</list>
		///			<list type="bullet">
		///				<term>TechMessage = Error assigning a value to {0}. An expected value of type {1} was not assigned but rather {2}.</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 0 = NAME_OF_ID</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 1 = TYPE_OF_ATTRIBUTE</term>
		///				<description></description>
		///			</list>
		///			<list type="bullet">
		///				<term>Argument 2 = VALUE_SET</term>
		///				<description></description>
		///			</list>
		///			</description>
		/// 	</list>
		/// </returns>
		public override Result SetDataValue(string name, object value)
        	{
        		Welririx.Core.Result result = Welririx.Core.Result.Success;
        		switch (name.ToUpper())
			{
        			case "ADDBY":
	        		{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// A value of the wrong type is not converted; the field is left as it was and
					// a warning result with code 28011 is returned.
					if ( value is string)
			        	{
						// The null flag is updated even when the value is unchanged, so passing an
						// empty value can flag the column null without marking it dirty.
						if ((string) value != _requiredLicenseBaseData.ADDBY)
						{
			        			_requiredLicenseBaseData.SetDirty("ADDBY");
	 				       		_requiredLicenseBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _requiredLicenseBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("ADDBY");
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
        		case "ADDDTTM":
	        		{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is DateTime)
			        	{
						if ((DateTime) value != _requiredLicenseBaseData.ADDDTTM)
						{
			        			_requiredLicenseBaseData.SetDirty("ADDDTTM");
	 				       		_requiredLicenseBaseData.ADDDTTM = (DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _requiredLicenseBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
        		case "APUSEKEY":
	        		{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is int)
			        	{
						// Unlike the UseApplication setter, this path stores the raw int, so a
						// value of 0 is kept rather than replaced by 1, and no child is attached
						// or removed.
						if ((int) value != _requiredLicenseBaseData.APUSEKEY)
						{
			        			_requiredLicenseBaseData.SetDirty("APUSEKEY");
	 				       		_requiredLicenseBaseData.APUSEKEY = (int) value;
							InternalOnPropertyChanged("APUSEKEY", _requiredLicenseBaseData.APUSEKEY);
						}
						if (IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("APUSEKEY");
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
        		case "APUSELICREQKEY":
	        		{
					// The primary key skips the auto-load; a change clears IsValid and IsLoaded
					// and notifies the parent, as the RequiredLicenseKey setter does.
					if ( value is int)
			        	{
						if ((int) value != _requiredLicenseBaseData.APUSELICREQKEY)
						{
			        			_requiredLicenseBaseData.SetDirty("APUSELICREQKEY");
							IsValid = false;
							IsLoaded = false;
	 				       		_requiredLicenseBaseData.APUSELICREQKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APUSELICREQKEY", _requiredLicenseBaseData.APUSELICREQKEY);
						}
						if (IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("APUSELICREQKEY");
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("APUSELICREQKEY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
        		case "GROUPNO":
	        		{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					// The value must be boxed as a short; an int such as 5 is rejected with
					// warning 28011 and not converted.
					if ( value is short)
			        	{
						if ((short) value != _requiredLicenseBaseData.GROUPNO)
						{
			        			_requiredLicenseBaseData.SetDirty("GROUPNO");
	 				       		_requiredLicenseBaseData.GROUPNO = (short) value;
							InternalOnPropertyChanged("GROUPNO", _requiredLicenseBaseData.GROUPNO);
						}
						if (IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("GROUPNO");
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("GROUPNO");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
					}
					break;
				}
        		case "LICTYPE":
	        		{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is string)
			        	{
						// Writing LICTYPE here does not attach or remove the ContractorLicenseType
						// child, and an empty string is stored as given instead of a single space.
						if ((string) value != _requiredLicenseBaseData.LICTYPE)
						{
			        			_requiredLicenseBaseData.SetDirty("LICTYPE");
	 				       		_requiredLicenseBaseData.LICTYPE = (string) value;
							InternalOnPropertyChanged("LICTYPE", _requiredLicenseBaseData.LICTYPE);
						}
						if (IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("LICTYPE");
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("LICTYPE");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
        		case "MODBY":
	        		{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is string)
			        	{
						if ((string) value != _requiredLicenseBaseData.MODBY)
						{
			        			_requiredLicenseBaseData.SetDirty("MODBY");
	 				       		_requiredLicenseBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _requiredLicenseBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("MODBY");
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
        		case "MODDTTM":
	        		{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if ( value is DateTime)
			        	{
						if ((DateTime) value != _requiredLicenseBaseData.MODDTTM)
						{
			        			_requiredLicenseBaseData.SetDirty("MODDTTM");
	 				       		_requiredLicenseBaseData.MODDTTM = (DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _requiredLicenseBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_requiredLicenseBaseData.SetNull("MODDTTM");
						}
						else
						{
							_requiredLicenseBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
			 default:
			        {
			        		result = base.SetDataValue(name, value);
			        		break;
			        }
			}
			return result;
		}// END METHOD SetDataValue

		/// <summary>
		/// Sets all attributes to their default value.
		/// </summary>
		public override void SetDefaultValues()
		{
			_requiredLicenseBaseData.ADDBY = NullDefault.StringDefault;
			_requiredLicenseBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_requiredLicenseBaseData.APUSEKEY = NullDefault.IntDefault;
			_requiredLicenseBaseData.APUSELICREQKEY = NullDefault.IntDefault;
			_requiredLicenseBaseData.GROUPNO = NullDefault.ShortDefault;
			_requiredLicenseBaseData.LICTYPE = NullDefault.StringDefault;
			_requiredLicenseBaseData.MODBY = NullDefault.StringDefault;
			_requiredLicenseBaseData.MODDTTM = NullDefault.DateTimeDefault;
			// The fields are reset to their null defaults before the base defaults run; both
			// constructors call this after setting the table name and keys.
			base.SetDefaultValues();
		}// END METHOD SetDefaultValues
		#endregion
}
}
