using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Base class that all ReviewTypeCollection objects inherit from.  This class is internal and must not be created or modified by console developers.
	/// Modifications should be made in ReviewTypeCollection, located in the Reviews folder.
	/// </summary>
	[GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeCollectionBase : ComponentCollection, IReviewTypeCollectionBase
	{
		/// <summary>
		/// Local instance variable, contains all values for all properties of this object which need to be persisted in the database.
		/// </summary>
		private ReviewTypeBase.ReviewTypeBaseData _reviewTypeBaseData = new ReviewTypeBase.ReviewTypeBaseData();

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public ReviewTypeCollectionBase() : base()
		{
			m_sTableName = "USEREVIEWTYPE";

			//add the primary key columns
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWTYPEKEY"));
			
			//add the non primary but key columns
			IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));

			//add the parent composition relationships, if any
			ParentLinkages.Add(new DBParentLinkage("APUSEPROCESSSTATEKEY", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));

			SetDefaultValues();//Let's set any default values we have.
		}

		/// <summary>
		/// Creates an instance of this component with the details provided in the parameters.
		/// </summary>
		/// <param name="info">The SerializationInfo containing the object information.</param>
		/// <param name="context">The StreamingContext containing the streaming information.</param>
		public ReviewTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEREVIEWTYPE";

			//add the primary key columns
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWTYPEKEY"));
			
			//add the non primary but key columns
			IDColumns.Add(new DBRef(m_sTableName, "APUSEDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "REVIEWTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));

			//add the parent composition relationships, if any
			ParentLinkages.Add(new DBParentLinkage("APUSEPROCESSSTATEKEY", "APUSEPROCESSSTATEKEY", "USEPROCESSSTATE"));
			ParentLinkages.Add(new DBParentLinkage("APUSEDEFNKEY", "APUSEDEFNKEY", "USEAPPLTYPE"));

			SetDefaultValues();//Let's set any default values we have.
		}
		#endregion


		#region Instance Properties
		/// <summary>
		/// This property returns the string representing the type of the child collection for this object.  If this object cannot have a child, an empty string should be returned.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.ReviewType";
			}
		}

		/// <summary>
		/// Virtual property which gets or sets the value of ADDCONDFRMLA on the underlying Welririx.CDR.Use.ReviewType object for all versions of TYPE.
		/// </summary>
		public virtual int AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				return _reviewTypeBaseData.ADDCONDFRMLA;
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) LoadByKey();
				Boolean changed = false;
				if (_reviewTypeBaseData.ADDCONDFRMLA != value)
				{
					_reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("ADDCONDFRMLA");
					_reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_reviewTypeBaseData.ADDCONDFRMLA = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary>
		/// Virtual property which gets or sets the value of APUSEPROCESSSTATEKEY on the underlying Welririx.CDR.Use.ReviewType object for all versions of TYPE.
		/// </summary>
		public virtual int AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
				return _reviewTypeBaseData.APUSEPROCESSSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEPROCESSSTATEKEY")) LoadByKey();
				Boolean changed = false;
				if (_reviewTypeBaseData.APUSEPROCESSSTATEKEY != value)
				{
					_reviewTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
					_reviewTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					_reviewTypeBaseData.APUSEPROCESSSTATEKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _reviewTypeBaseData.APUSEPROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// Virtual property which gets or sets the value of APUSEDEFNKEY on the underlying Welririx.CDR.Use.ReviewType object for all versions of TYPE.
		/// </summary>
		public virtual int ApplicationType
		{
			get
			{
				if (CanAutoLoad("APUSEDEFNKEY")) LoadByKey();
				return _reviewTypeBaseData.APUSEDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APUSEDEFNKEY")) LoadByKey();
				Boolean changed = false;
				if (_reviewTypeBaseData.APUSEDEFNKEY != value)
				{
					_reviewTypeBaseData.SetDirty("APUSEDEFNKEY");
					changed = true;
					IsValid = false; //component has changed, must revalidate
					if (IsEmptyValue(value))
					{
						ReviewTypeKey = NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APUSEDEFNKEY");
					_reviewTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("APUSEDEFNKEY");
					_reviewTypeBaseData.APUSEDEFNKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("APUSEDEFNKEY", _reviewTypeBaseData.APUSEDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Virtual property which gets or sets the value of ASSGNGRPFRMLA on the underlying Welririx.CDR.Use.ReviewType object for all versions of TYPE.
		/// </summary>
		public virtual int AssignmentGroupFormula
		{
			get
			{
				if (CanAutoLoad("ASSGNGRPFRMLA")) LoadByKey();
				return _reviewTypeBaseData.ASSGNGRPFRMLA;
			}
			set
			{
				if (CanAutoLoad("ASSGNGRPFRMLA")) LoadByKey();
				Boolean changed = false;
				if (_reviewTypeBaseData.ASSGNGRPFRMLA != value)
				{
					_reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
					_reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
					_reviewTypeBaseData.ASSGNGRPFRMLA = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
				}
			}
		}

		/// <summary>
		/// Virtual property which gets or sets the value of DEPT on the underlying Welririx.CDR.Use.ReviewType object for all versions of TYPE.
		/// </summary>
		public virtual string Department
		{
			get
			{
				if (CanAutoLoad("DEPT")) LoadByKey();
				return _reviewTypeBaseData.DEPT;
			}
			set
			{
				if (CanAutoLoad("DEPT")) LoadByKey();
				Boolean changed = false;
				if (_reviewTypeBaseData.DEPT != value)
				{
					_reviewTypeBaseData.SetDirty("DEPT");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("DEPT");
					_reviewTypeBaseData.DEPT = NullDefault.StringDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("DEPT");
					_reviewTypeBaseData.DEPT = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
				}
			}
		}

		/// <summary>
		/// Virtual property which gets or sets the value of APUSEREVIEWTYPEKEY property on the underlying Welririx.CDR.Use.ReviewType object for all versions of TYPE.
		/// </summary>
		public virtual int ReviewTypeKey
		{
			get
			{
				return _reviewTypeBaseData.APUSEREVIEWTYPEKEY;
			}
			set
			{
				Boolean changed = false;
				Boolean keychanged = false;
				if (_reviewTypeBaseData.APUSEREVIEWTYPEKEY != value)
				{
					_reviewTypeBaseData.SetDirty("APUSEREVIEWTYPEKEY");
					keychanged = true;
					IsValid = false; //component has changed, must revalidate
					IsLoaded = false; //we are now dirty, cannot act like we are loaded anymore
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_reviewTypeBaseData.SetNull("APUSEREVIEWTYPEKEY");
					_reviewTypeBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					_reviewTypeBaseData.APUSEREVIEWTYPEKEY = value;
				}
				if (changed)
				{
					NotifyParent();
				}
				if (keychanged) InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewTypeBaseData.APUSEREVIEWTYPEKEY);
			}
		}

		/// <summary>
		/// This property returns the name of the product license that the component requires to run.  This product license should be returned as a string.  An empty or null string indicates no product license is required to run this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		/// <summary>
		/// This property returns the underlying data for this collection object.  Data objects are internal datstructures used to store all collection object contents and should not be used outside the collection object.  The API to data objects is internal and may be changed at any time.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewTypeBaseData;
			}
		}
		#endregion


		#region Methods
		/// <summary>
		/// This method is used to get the value of the specified property.
		/// </summary>
		/// <param name="name">The "code name" of this property. To find the "code name" of this 
		/// property navigate to the code behind of this class and view the value of Code Name 
		/// attributed to the Name property of this class.</param>
		/// <returns>Returns a generic object representing the properties' data value.</returns>
		public override object GetDataValue(string name)
		{
			object obj = null;
			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					obj = _reviewTypeBaseData.ADDCONDFRMLA;
					break;
				case "APUSEDEFNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					obj = _reviewTypeBaseData.APUSEDEFNKEY;
					break;
				case "APUSEPROCESSSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					obj = _reviewTypeBaseData.APUSEPROCESSSTATEKEY;
					break;
				case "APUSEREVIEWTYPEKEY":
					obj = _reviewTypeBaseData.APUSEREVIEWTYPEKEY;
					break;
				case "ASSGNGRPFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					obj = _reviewTypeBaseData.ASSGNGRPFRMLA;
					break;
				case "DEPT":
					if (CanAutoLoad(name)) LoadByKey();
					obj = _reviewTypeBaseData.DEPT;
					break;
				default:
					obj = base.GetDataValue(name);
					break;
			}
			return obj;
		}

		/// <summary>
		/// This method is used to get the <see cref="Welririx.Core.Data.SchemaTable"/> for the database table representing this object.  It is not recommended for manual development against this method, as it is used heavily by code generation.
		/// </summary>
		/// <param name="oTable">An output parameter that contains the <see cref="Welririx.Core.Data.SchemaTable"/>, if the call is successful.</param>
		/// <returns>Returns the success of the call.  If the result code indicates failure, no schema was retrieved.  To avoid script engine crash using this method in the UI scripting environment, remember to check the result before you proceed any further!</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method is used by the base class to get the schema table for this class.  Instance objects of this class should use the static GetSchemaTable method.
		/// </summary>
		/// <param name="oTable">An output parameter that contains the <see cref="Welririx.Core.Data.SchemaTable"/>, if the call is successful.</param>
		/// <returns>Returns the success of the call.  If the result code indicates failure, no schema was retrived.  To avoid script engine crash using this method in the UI scripting environment, remember to check the result before you proceed any further!</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewTypeBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method is used to set the value of the specified property.
		/// </summary>
		/// <param name="name">The "code name" of this property. To find the "code name" of this 
		/// property navigate to the code behind of this class and view the value of Code Name 
		/// attributed to the Name property of this class.</param>
		/// <param name="value">The value of this property or an object representing the value
		/// of this property for a complex data value.  Complex data values include formulas,
		/// query builder constraints and logic elements.</param>
		/// <returns>Returns the <see cref="Result">result</see> of setting the value of the specified property.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.ADDCONDFRMLA)
						{
							_reviewTypeBaseData.SetDirty("ADDCONDFRMLA");
							_reviewTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _reviewTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value)) _reviewTypeBaseData.SetNull("ADDCONDFRMLA");
						else _reviewTypeBaseData.SetNotNull("ADDCONDFRMLA");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APUSEDEFNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.APUSEDEFNKEY)
						{
							_reviewTypeBaseData.SetDirty("APUSEDEFNKEY");
							IsValid = false; //component has changed, must revalidate
							_reviewTypeBaseData.APUSEDEFNKEY = (int)value;
							InternalOnPropertyChanged("APUSEDEFNKEY", _reviewTypeBaseData.APUSEDEFNKEY);
							if (IsEmptyValue(value))
							{
								SetDataValue("APUSEREVIEWTYPEKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value)) _reviewTypeBaseData.SetNull("APUSEDEFNKEY");
						else _reviewTypeBaseData.SetNotNull("APUSEDEFNKEY");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APUSEPROCESSSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.APUSEPROCESSSTATEKEY)
						{
							_reviewTypeBaseData.SetDirty("APUSEPROCESSSTATEKEY");
							_reviewTypeBaseData.APUSEPROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _reviewTypeBaseData.APUSEPROCESSSTATEKEY);
						}
						if (IsEmptyValue(value)) _reviewTypeBaseData.SetNull("APUSEPROCESSSTATEKEY");
						else _reviewTypeBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "APUSEREVIEWTYPEKEY":
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.APUSEREVIEWTYPEKEY)
						{
							_reviewTypeBaseData.SetDirty("APUSEREVIEWTYPEKEY");
							IsValid = false; //component has changed, must revalidate
							IsLoaded = false; //we are now dirty, cannot act like we are loaded anymore
							_reviewTypeBaseData.APUSEREVIEWTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewTypeBaseData.APUSEREVIEWTYPEKEY);
						}
						if (IsEmptyValue(value)) _reviewTypeBaseData.SetNull("APUSEREVIEWTYPEKEY");
						else _reviewTypeBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "ASSGNGRPFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _reviewTypeBaseData.ASSGNGRPFRMLA)
						{
							_reviewTypeBaseData.SetDirty("ASSGNGRPFRMLA");
							_reviewTypeBaseData.ASSGNGRPFRMLA = (int)value;
							InternalOnPropertyChanged("ASSGNGRPFRMLA", _reviewTypeBaseData.ASSGNGRPFRMLA);
						}
						if (IsEmptyValue(value)) _reviewTypeBaseData.SetNull("ASSGNGRPFRMLA");
						else _reviewTypeBaseData.SetNotNull("ASSGNGRPFRMLA");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					break;
				case "DEPT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _reviewTypeBaseData.DEPT)
						{
							_reviewTypeBaseData.SetDirty("DEPT");
							_reviewTypeBaseData.DEPT = (string)value;
							InternalOnPropertyChanged("DEPT", _reviewTypeBaseData.DEPT);
						}
						if (IsEmptyValue(value)) _reviewTypeBaseData.SetNull("DEPT");
						else _reviewTypeBaseData.SetNotNull("DEPT");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// This method sets all the properties of this component to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewTypeBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_reviewTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
			_reviewTypeBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
			_reviewTypeBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewTypeBaseData.ASSGNGRPFRMLA = NullDefault.IntDefault;
			_reviewTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewTypeBaseData.DEPT = NullDefault.StringDefault;
			_reviewTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewTypeBaseData.DPDESC = NullDefault.StringDefault;
			_reviewTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_reviewTypeBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeBaseData.PLANCOPYNO = NullDefault.IntDefault;
			_reviewTypeBaseData.REVIEWTYPE = NullDefault.StringDefault;
			_reviewTypeBaseData.SUSPDAYS = NullDefault.IntDefault;
			_reviewTypeBaseData.WORKDAY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		#endregion
	}



	/// <summary>
	/// Non Base version of ReviewTypeCollection.
	/// </summary>
	[Serializable()]
	public class ReviewTypeCollection : ReviewTypeCollectionBase, IReviewTypeCollection
	{
		#region Constructors
		
		/// <summary>
		/// Creates an instance of this component with the details provided in the parameters.
		/// </summary>
		/// <param name="info">The SerializationInfo containing the object information.</param>
		/// <param name="context">The StreamingContext containing the streaming information.</param>
		public ReviewTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public ReviewTypeCollection() : base()
		{
		}
		
		#endregion
	}
}
