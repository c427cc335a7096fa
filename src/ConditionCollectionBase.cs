using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Resources;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// This class is a collection class for strongly-typed <see cref="Condition" /> components that have been loaded into memory. 
	/// It allows the developer to load multiple new components into memory that can be iterated through and utilized within
	/// your logic.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ConditionCollectionBase : ComponentCollection, IConditionCollectionBase, Welririx.Core.Data.Paging.IPager
	{
		#region Constructors
		
		/// <summary>
		/// This default construct initializes a new instance of the <see cref="ConditionCollectionBase" />.
		/// </summary>
		public ConditionCollectionBase()
		: base()
		{
			this.m_sTableName = "USECOND";
			
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSECONDKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			
			SetDefaultValues();
		}
		
		/// <summary>
		/// This constructor handles deserialization of
		/// the collection.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		public ConditionCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{ 
			this.m_sTableName = "USECOND";
			
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APUSECONDKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
			
			SetDefaultValues();
		}
		
		#endregion
		
		private ConditionBase.ConditionBaseData _conditionBaseData = new ConditionBase.ConditionBaseData();

		/// <summary>
		/// This property determines which singular components are contained
		/// within this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.Use.Condition";
			}
		}
		
		#region Properties
		/// <summary>
		/// This property represents the value stored in the APPLDBY database field.
		/// </summary>
		public virtual System.String AppliedBy
		{
			 get 
			{
			    if (CanAutoLoad("APPLDBY"))
					this.LoadByKey();
				return _conditionBaseData.APPLDBY;
			}
			set 
			{
				// If this component can auto load itself,
			    // we want to load before performing this action.
			    if (this.CanAutoLoad("APPLDBY"))
			    {
			        this.LoadByKey();
			    }

				Boolean bNotifyChange = false;

				if (_conditionBaseData.APPLDBY != value)
				{
					_conditionBaseData.SetDirty("APPLDBY");
					bNotifyChange = true;
				}
				
				// If the incoming value to set equals the underlying
			    // empty/null value, we're going to set the actual
			    // value to the NullDefault and mark the column
			    // in the DB as null.
			    if (Component.IsEmptyValue(value))
			    {
			        _conditionBaseData.SetNull("APPLDBY");
			        _conditionBaseData.APPLDBY = NullDefault.StringDefault;
			    }
			    else
			     {
					_conditionBaseData.SetNotNull("APPLDBY");
			        _conditionBaseData.APPLDBY = value;
			     }

				// Invoke the property changed method.
			    if (bNotifyChange)
					InternalOnPropertyChanged("APPLDBY", this._conditionBaseData.APPLDBY);
			}
		}

		/// <summary>
		/// This property represents the value stored in the APRV database field.
		/// </summary>
		public virtual System.String ApprovalCode
		{
			 get 
			{
			    if (CanAutoLoad("APRV"))
					this.LoadByKey();
				return _conditionBaseData.APRV;
			}
			set 
			{
				// If this component can auto load itself,
			    // we want to load before performing this action.
			    if (this.CanAutoLoad("APRV"))
			    {
			        this.LoadByKey();
			    }

				Boolean bNotifyChange = false;

				if (_conditionBaseData.APRV != value)
				{
					_conditionBaseData.SetDirty("APRV");
					bNotifyChange = true;
				}
				
				// If the incoming value to set equals the underlying
			    // empty/null value, we're going to set the actual
			    // value to the NullDefault and mark the column
			    // in the DB as null.
			    if (Component.IsEmptyValue(value))
			    {
			        _conditionBaseData.SetNull("APRV");
			        _conditionBaseData.APRV = NullDefault.StringDefault;
			    }
			    else
			     {
					_conditionBaseData.SetNotNull("APRV");
			        _conditionBaseData.APRV = value;
			     }

				// Invoke the property changed method.
			    if (bNotifyChange)
					InternalOnPropertyChanged("APRV", this._conditionBaseData.APRV);
			}
		}

		/// <summary>
		/// This property represents the value stored in the APRVBY database field.
		/// </summary>
		public virtual System.String ApprovedBy
		{
			 get 
			{
			    if (CanAutoLoad("APRVBY"))
					this.LoadByKey();
				return _conditionBaseData.APRVBY;
			}
			set 
			{
				// If this component can auto load itself,
			    // we want to load before performing this action.
			    if (this.CanAutoLoad("APRVBY"))
			    {
			        this.LoadByKey();
			    }

				Boolean bNotifyChange = false;

				if (_conditionBaseData.APRVBY != value)
				{
					_conditionBaseData.SetDirty("APRVBY");
					bNotifyChange = true;
				}
				
				// If the incoming value to set equals the underlying
			    // empty/null value, we're going to set the actual
			    // value to the NullDefault and mark the column
			    // in the DB as null.
			    if (Component.IsEmptyValue(value))
			    {
			        _conditionBaseData.SetNull("APRVBY");
			        _conditionBaseData.APRVBY = NullDefault.StringDefault;
			    }
			    else
			     {
					_conditionBaseData.SetNotNull("APRVBY");
			        _conditionBaseData.APRVBY = value;
			     }

				// Invoke the property changed method.
			    if (bNotifyChange)
					InternalOnPropertyChanged("APRVBY", this._conditionBaseData.APRVBY);
			}
		}

		/// <summary>
		/// This property represents the value stored in the ASSIGNED database field.
		/// </summary>
		public virtual System.String AssignedTo
		{
			 get 
			{
			    if (CanAutoLoad("ASSIGNED"))
					this.LoadByKey();
				return _conditionBaseData.ASSIGNED;
			}
			set 
			{
				// If this component can auto load itself,
			    // we want to load before performing this action.
			    if (this.CanAutoLoad("ASSIGNED"))
			    {
			        this.LoadByKey();
			    }

				Boolean bNotifyChange = false;

				if (_conditionBaseData.ASSIGNED != value)
				{
					_conditionBaseData.SetDirty("ASSIGNED");
					bNotifyChange = true;
				}
				
				// If the incoming value to set equals the underlying
			    // empty/null value, we're going to set the actual
			    // value to the NullDefault and mark the column
			    // in the DB as null.
			    if (Component.IsEmptyValue(value))
			    {
			        _conditionBaseData.SetNull("ASSIGNED");
			        _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
			    }
			    else
			     {
					_conditionBaseData.SetNotNull("ASSIGNED");
			        _conditionBaseData.ASSIGNED = value;
			     }

				// Invoke the property changed method.
			    if (bNotifyChange)
					InternalOnPropertyChanged("ASSIGNED", this._conditionBaseData.ASSIGNED);
			}
		}

		/// <summary>
		/// This property represents the value stored in the APUSECONDKEY database field.
		/// Primary key field.
		/// </summary>
		public virtual System.Int32 ConditionKey
		{
			 get 
			{
				return _conditionBaseData.APUSECONDKEY;
			}
			set 
			{
				Boolean bNotifyParent = false;

				Boolean bNotifyChange = false;
				if (_conditionBaseData.APUSECONDKEY != value)
				{
				    _conditionBaseData.SetDirty("APUSECONDKEY");
					bNotifyChange = true;

					//To ensure that new key will be generated by 
					//underlying dataprovide when the Add() method 
					//is called on a component that has been FetchByKey 
					//into memory.
					this.IsValid = false;
					this.IsLoaded = false;

					bNotifyParent = true;
				}

				// If the incoming value to set equals the underlying
			    // empty/null value, we're going to set the actual
			    // value to the NullDefault and mark the column
			    // in the DB as null.
			    if (Component.IsEmptyValue(value))
			    {
			        _conditionBaseData.SetNull("APUSECONDKEY");
			        _conditionBaseData.APUSECONDKEY = NullDefault.IntDefault;
			    }
			    else
			     {
					_conditionBaseData.SetNotNull("APUSECONDKEY");
			        _conditionBaseData.APUSECONDKEY = value;
			     }

				// Notify the underlying parent object (if any) of the change
			    if (bNotifyParent)
					this.NotifyParent();

				// Invoke the property changed method.
			    if (bNotifyChange)
					InternalOnPropertyChanged("APUSECONDKEY", this._conditionBaseData.APUSECONDKEY);
			}
		}

		/// <summary>
		/// This property represents the value stored in the APUSECONDTYPEKEY database field.
		/// </summary>
		public virtual System.Int32 ConditionType
		{
			 get 
			{
			    if (CanAutoLoad("APUSECONDTYPEKEY"))
					this.LoadByKey();
				return _conditionBaseData.APUSECONDTYPEKEY;
			}
			set 
			{
				// If this component can auto load itself,
			    // we want to load before performing this action.
			    if (this.CanAutoLoad("APUSECONDTYPEKEY"))
			    {
			        this.LoadByKey();
			    }

				Boolean bNotifyChange = false;

				if (_conditionBaseData.APUSECONDTYPEKEY != value)
				{
					_conditionBaseData.SetDirty("APUSECONDTYPEKEY");
					bNotifyChange = true;
				}
				
				// If the incoming value to set equals the underlying
			    // empty/null value, we're going to set the actual
			    // value to the NullDefault and mark the column
			    // in the DB as null.
			    if (Component.IsEmptyValue(value))
			    {
			        _conditionBaseData.SetNull("APUSECONDTYPEKEY");
			        _conditionBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
			    }
			    else
			     {
					_conditionBaseData.SetNotNull("APUSECONDTYPEKEY");
			        _conditionBaseData.APUSECONDTYPEKEY = value;
			     }

				// Invoke the property changed method.
			    if (bNotifyChange)
					InternalOnPropertyChanged("APUSECONDTYPEKEY", this._conditionBaseData.APUSECONDTYPEKEY);
			}
		}

		/// <summary>
		/// This property represents the value stored in the APUSEKEY database field.
		/// </summary>
		public virtual System.Int32 UseApplication
		{
			 get 
			{
			    if (CanAutoLoad("APUSEKEY"))
					this.LoadByKey();
				return _conditionBaseData.APUSEKEY;
			}
			set 
			{
				// If this component can auto load itself,
			    // we want to load before performing this action.
			    if (this.CanAutoLoad("APUSEKEY"))
			    {
			        this.LoadByKey();
			    }

				Boolean bNotifyChange = false;

				if (_conditionBaseData.APUSEKEY != value)
				{
					_conditionBaseData.SetDirty("APUSEKEY");
					bNotifyChange = true;
				}
				
				// If the incoming value to set equals the underlying
			    // empty/null value, we're going to set the actual
			    // value to the NullDefault and mark the column
			    // in the DB as null.
			    if (Component.IsEmptyValue(value))
			    {
			        _conditionBaseData.SetNull("APUSEKEY");
			        _conditionBaseData.APUSEKEY = NullDefault.IntDefault;
			    }
			    else
			     {
					_conditionBaseData.SetNotNull("APUSEKEY");
			        _conditionBaseData.APUSEKEY = value;
			     }

				// Invoke the property changed method.
			    if (bNotifyChange)
					InternalOnPropertyChanged("APUSEKEY", this._conditionBaseData.APUSEKEY);
			}
		}

		/// <summary>
		/// Returns the license key for CDR Use.
		/// </summary>
		public override string SystemLicense {
			get {
				return "CDR Use";
			}
		}

        /// <summary>
        /// Provides access to the underlying data store used by this collection.
        /// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._conditionBaseData; }
		}
		    #endregion
		
		#region IDataProvider implementation
			
		/// <summary>
		/// Returns the schema table for this component.
		/// </summary>
		public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			return ConditionBase.GetSchemaTable(out oTable);
		}
			
		/// <summary>
		/// Returns the schema table for this component.
		/// </summary>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
			oTable = null;
			return Condition.GetSchemaTable(out oTable);
		}
		
		
		/// <summary>
		/// Sets the value of a property within this component.
		/// </summary>
		/// <param name="name">The unique name of the property to set.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>The result of the operation.</returns>
		public override Result SetDataValue(string name, object value) {
			// Create the result (default the result to success)
			Result oR = Result.Success;

			// Evaluate the incoming name to see if it meets
			// any of the database field names and set the
			// value accordingly
			switch (name.ToUpper())
			{
				case "APPLDBY" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we set the new value
					#region Block
						{
							if (this.CanAutoLoad(name))
							    this.LoadByKey();
							
							if (value is System.String)
							{
								if ((System.String)value != _conditionBaseData.APPLDBY)
								{
									_conditionBaseData.SetDirty("APPLDBY");
									_conditionBaseData.APPLDBY = (System.String)value;
									InternalOnPropertyChanged("APPLDBY",  _conditionBaseData.APPLDBY);
								}

								if (Component.IsEmptyValue(value))
								    _conditionBaseData.SetNull("APPLDBY");
								else
									_conditionBaseData.SetNotNull("APPLDBY");
							}
							else
							{
								// Otherwise, set the result
								// because we have an invalid value type
								oR = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
							}
						}
					#endregion
					break;

				case "APRV" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we set the new value
					#region Block
						{
							if (this.CanAutoLoad(name))
							    this.LoadByKey();
							
							if (value is System.String)
							{
								if ((System.String)value != _conditionBaseData.APRV)
								{
									_conditionBaseData.SetDirty("APRV");
									_conditionBaseData.APRV = (System.String)value;
									InternalOnPropertyChanged("APRV",  _conditionBaseData.APRV);
								}

								if (Component.IsEmptyValue(value))
								    _conditionBaseData.SetNull("APRV");
								else
									_conditionBaseData.SetNotNull("APRV");
							}
							else
							{
								// Otherwise, set the result
								// because we have an invalid value type
								oR = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
							}
						}
					#endregion
					break;

				case "APRVBY" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we set the new value
					#region Block
						{
							if (this.CanAutoLoad(name))
							    this.LoadByKey();
							
							if (value is System.String)
							{
								if ((System.String)value != _conditionBaseData.APRVBY)
								{
									_conditionBaseData.SetDirty("APRVBY");
									_conditionBaseData.APRVBY = (System.String)value;
									InternalOnPropertyChanged("APRVBY",  _conditionBaseData.APRVBY);
								}

								if (Component.IsEmptyValue(value))
								    _conditionBaseData.SetNull("APRVBY");
								else
									_conditionBaseData.SetNotNull("APRVBY");
							}
							else
							{
								// Otherwise, set the result
								// because we have an invalid value type
								oR = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
							}
						}
					#endregion
					break;

				case "APUSECONDKEY" :
					#region Block
				        {
							if (value is System.Int32)
							{
							    if ((System.Int32)value != _conditionBaseData.APUSECONDKEY)
							    {
									_conditionBaseData.SetDirty("APUSECONDKEY");
									//To ensure that new key will be generated by 
									//underlying dataprovide when the Add() method 
									//is called on a component that has been FetchByKey 
									//into memory.
									this.IsValid = false;
									this.IsLoaded = false;

									_conditionBaseData.APUSECONDKEY = (System.Int32)value;
									this.NotifyParent();
									InternalOnPropertyChanged("APUSECONDKEY",  _conditionBaseData.APUSECONDKEY);
							     }

								if (Component.IsEmptyValue(value))
								    _conditionBaseData.SetNull("APUSECONDKEY");
								else
									_conditionBaseData.SetNotNull("APUSECONDKEY");
							}
							else
							{
								// Otherwise, set the result
								// because we have an invalid value type
								oR = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
							}
						}
					#endregion
					break;

				case "APUSECONDTYPEKEY" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we set the new value
					#region Block
						{
							if (this.CanAutoLoad(name))
							    this.LoadByKey();
							
							if (value is System.Int32)
							{
								if ((System.Int32)value != _conditionBaseData.APUSECONDTYPEKEY)
								{
									_conditionBaseData.SetDirty("APUSECONDTYPEKEY");
									_conditionBaseData.APUSECONDTYPEKEY = (System.Int32)value;
									InternalOnPropertyChanged("APUSECONDTYPEKEY",  _conditionBaseData.APUSECONDTYPEKEY);
								}

								if (Component.IsEmptyValue(value))
								    _conditionBaseData.SetNull("APUSECONDTYPEKEY");
								else
									_conditionBaseData.SetNotNull("APUSECONDTYPEKEY");
							}
							else
							{
								// Otherwise, set the result
								// because we have an invalid value type
								oR = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
							}
						}
					#endregion
					break;

				case "APUSEKEY" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we set the new value
					#region Block
						{
							if (this.CanAutoLoad(name))
							    this.LoadByKey();
							
							if (value is System.Int32)
							{
								if ((System.Int32)value != _conditionBaseData.APUSEKEY)
								{
									_conditionBaseData.SetDirty("APUSEKEY");
									_conditionBaseData.APUSEKEY = (System.Int32)value;
									InternalOnPropertyChanged("APUSEKEY",  _conditionBaseData.APUSEKEY);
								}

								if (Component.IsEmptyValue(value))
								    _conditionBaseData.SetNull("APUSEKEY");
								else
									_conditionBaseData.SetNotNull("APUSEKEY");
							}
							else
							{
								// Otherwise, set the result
								// because we have an invalid value type
								oR = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
							}
						}
					#endregion
					break;

				case "ASSIGNED" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we set the new value
					#region Block
						{
							if (this.CanAutoLoad(name))
							    this.LoadByKey();
							
							if (value is System.String)
							{
								if ((System.String)value != _conditionBaseData.ASSIGNED)
								{
									_conditionBaseData.SetDirty("ASSIGNED");
									_conditionBaseData.ASSIGNED = (System.String)value;
									InternalOnPropertyChanged("ASSIGNED",  _conditionBaseData.ASSIGNED);
								}

								if (Component.IsEmptyValue(value))
								    _conditionBaseData.SetNull("ASSIGNED");
								else
									_conditionBaseData.SetNotNull("ASSIGNED");
							}
							else
							{
								// Otherwise, set the result
								// because we have an invalid value type
								oR = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
							}
						}
					#endregion
					break;

				default :
					oR = base.SetDataValue(name, value);
					break;
			}
			
			return oR;
		}
			
		
		/// <summary>
		/// Gets the value of a property within this component.
		/// </summary>
		/// <param name="name">The unique name of the property to get.</param>
		/// <returns>The value of the specified property.</returns>
		public override object GetDataValue(string name) {
			object oRet = null;

			// Evaluate the incoming name to see if it meets
			// any of the database field names and set the
			// value accordingly
			switch (name.ToUpper())
			{
				case "APPLDBY" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we return the appropriate value
					#region Block
						{
						    if (this.CanAutoLoad(name))
						        this.LoadByKey();

							oRet = _conditionBaseData.APPLDBY;
						}
					#endregion
					break;

				case "APRV" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we return the appropriate value
					#region Block
						{
						    if (this.CanAutoLoad(name))
						        this.LoadByKey();

							oRet = _conditionBaseData.APRV;
						}
					#endregion
					break;

				case "APRVBY" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we return the appropriate value
					#region Block
						{
						    if (this.CanAutoLoad(name))
						        this.LoadByKey();

							oRet = _conditionBaseData.APRVBY;
						}
					#endregion
					break;

				case "APUSECONDKEY" :
					#region Block
						{
							oRet = _conditionBaseData.APUSECONDKEY;
						}
					#endregion
					break;

				case "APUSECONDTYPEKEY" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we return the appropriate value
					#region Block
						{
						    if (this.CanAutoLoad(name))
						        this.LoadByKey();

							oRet = _conditionBaseData.APUSECONDTYPEKEY;
						}
					#endregion
					break;

				case "APUSEKEY" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we return the appropriate value
					#region Block
						{
						    if (this.CanAutoLoad(name))
						        this.LoadByKey();

							oRet = _conditionBaseData.APUSEKEY;
						}
					#endregion
					break;

				case "ASSIGNED" :
					// If this component auto-loads itself, perform a LoadByKey
					// to make sure the component is completely populated before
					// we return the appropriate value
					#region Block
						{
						    if (this.CanAutoLoad(name))
						        this.LoadByKey();

							oRet = _conditionBaseData.ASSIGNED;
						}
					#endregion
					break;

				default :
					oRet = base.GetDataValue(name);
					break;
			}
			
			return oRet;
		}
			
		
		/// <summary>
		/// Set default values for all fields in this component
		/// </summary>
		public override void SetDefaultValues()
		{
			_conditionBaseData.ADDBY = NullDefault.StringDefault;
			_conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.APPLDBY = NullDefault.StringDefault;
			_conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.APRV = NullDefault.StringDefault;
			_conditionBaseData.APRVBY = NullDefault.StringDefault;
			_conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.APRVED = NullDefault.StringDefault;
			_conditionBaseData.APUSECONDKEY = NullDefault.IntDefault;
			_conditionBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
			_conditionBaseData.APUSEKEY = NullDefault.IntDefault;
			_conditionBaseData.ASSIGNED = NullDefault.StringDefault;
			_conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
			_conditionBaseData.COMMENTS = NullDefault.StringDefault;
			_conditionBaseData.MODBY = NullDefault.StringDefault;
			_conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_conditionBaseData.SUPREQD = NullDefault.StringDefault;
			
			// Allow any parent objects to set their defaults
			base.SetDefaultValues();
		}
		
		#endregion
	}
}
