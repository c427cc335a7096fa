using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// This is the generated base class for the Welririx.CDR.Use.ReviewProblemCollectionBase business object component collection. 
	/// </summary>
	/// <remarks>
	/// <para>Supported Client Versions: V3, V3_5, V3_5b, V4, V6, V6_0b.</para>
	/// <para>Warning: Changes made to this class may be overwritten by a customization tool or when upgrading to newer versions.</para>
	/// <para>It is recommended you inherit from this generated class, adding properties and methods no provided in this class.</para>
	/// <para>Then update the constructor to manager your new Inherited Component.</para>
	/// </remarks>
	[GeneratedCode("Northwind Tools - Northwind Suite Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewProblemCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.CDR.Use.IReviewProblemCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Data.Paging.IPager
	{
		private ReviewProblemBase.ReviewProblemBaseData _reviewProblemBaseData = new ReviewProblemBase.ReviewProblemBaseData();
		
		#region Constructors

		/// <summary>
		/// Constructor. Build this object with all of the information needed to
		/// load all of the ReviewProblem objects found.
		/// </summary>
		/// 
		public ReviewProblemCollectionBase()
		{
			// Table name
			this.m_sTableName = "USEREVIEWPROB";
			
			// Define primary keys
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APUSEPROBKEY"));
			
			// Define parent linkages
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));

			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for deserialization of an object.
		/// </summary>
		///
		/// <param name="info">Serialized data namespace.</param>
		/// <param name="context">Serialized data context.</param>
		public ReviewProblemCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
		{
			// Table name
			this.m_sTableName = "USEREVIEWPROB";
			
			// Define primary keys
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APUSEPROBKEY"));
			
			// Define parent linkages
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));

			SetDefaultValues();
		}
		#endregion

		#region Public overrides
		#region ChildMoniker
		/// <value>ChildMoniker is the Moniker for all child objects ".../@MonikerName".</value>
		protected override string ChildMoniker 
		{
			get { return "Welririx.CDR.Use.ReviewProblem"; }
		}
		#endregion
	   
		#region SystemLicense
		/// <value>SystemLicense is the license code needed to use this business object component.</value>
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}
		#endregion
		
		#region UnderlyingDataStore
		/// <value>UnderlyingDataStore is the internal data used by this business object component.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.PublicClientVisibility)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewProblemBaseData; }
		}
		#endregion

		#region GetDataValue
		/// <summary>
		/// Exposure of columns in collection.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object rvalueObject = null;

			switch (name.ToUpper())
			{
				case "APUSEPROBKEY":
					rvalueObject = this._reviewProblemBaseData.APUSEPROBKEY;
					break;
				case "APUSEREVIEWKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					rvalueObject = this._reviewProblemBaseData.APUSEREVIEWKEY;
					break;
				case "PROBLEM":
					if (CanAutoLoad(name))
						LoadByKey();

					rvalueObject = this._reviewProblemBaseData.PROBLEM;
					break;
				case "RECBY":
					if (CanAutoLoad(name))
						LoadByKey();

					rvalueObject = this._reviewProblemBaseData.RECBY;
					break;
				case "RESBY":
					if (CanAutoLoad(name))
						LoadByKey();

					rvalueObject = this._reviewProblemBaseData.RESBY;
					break;
				case "RESOLVECODE":
					if (CanAutoLoad(name))
						LoadByKey();

					rvalueObject = this._reviewProblemBaseData.RESOLVECODE;
					break;
				default:
					rvalueObject = base.GetDataValue(name);
					break;
			}

			return rvalueObject;
		}

		#endregion
		
		#region GetSchemaTable
		/// <summary>
		/// GetSchemaTable will return a schema table that describes the user data fields.
		/// </summary>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewProblemBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// GetTheSchemaTable will return a schema table that describes the user data fields.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewProblemBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue
		/// <summary>
		/// Modification of underlying data values.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "APUSEPROBKEY":
					if (value is int)
					{
						if ((int)value != this._reviewProblemBaseData.APUSEPROBKEY)
						{
							this._reviewProblemBaseData.SetDirty("APUSEPROBKEY");

							base.IsValid = false;
							base.IsLoaded = false;
							this._reviewProblemBaseData.APUSEPROBKEY = (int)value;

							base.NotifyParent();
							base.InternalOnPropertyChanged("APUSEPROBKEY", this._reviewProblemBaseData.APUSEPROBKEY);
						}
						
						if (IsEmptyValue(value))
							this._reviewProblemBaseData.SetNull("APUSEPROBKEY");
						else
							this._reviewProblemBaseData.SetNotNull("APUSEPROBKEY");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString(Component.LocalResourceId,
							"Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value)));

					break;
				case "APUSEREVIEWKEY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is int)
					{
						if ((int)value != this._reviewProblemBaseData.APUSEREVIEWKEY)
						{
							this._reviewProblemBaseData.SetDirty("APUSEREVIEWKEY");
							this._reviewProblemBaseData.APUSEREVIEWKEY = (int)value;
							base.InternalOnPropertyChanged("APUSEREVIEWKEY", this._reviewProblemBaseData.APUSEREVIEWKEY);
						}

						if (IsEmptyValue(value))
							this._reviewProblemBaseData.SetNull("APUSEREVIEWKEY");
						else
							this._reviewProblemBaseData.SetNotNull("APUSEREVIEWKEY");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString(Component.LocalResourceId,
							"Component_ErrorInvalidValue",name, "System.Int32", Convert.ToString(value)));

					break;
				case "PROBLEM":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != this._reviewProblemBaseData.PROBLEM)
						{
							this._reviewProblemBaseData.SetDirty("PROBLEM");
							this._reviewProblemBaseData.PROBLEM = (string)value;
							base.InternalOnPropertyChanged("PROBLEM", this._reviewProblemBaseData.PROBLEM);
						}

						if (IsEmptyValue(value))
							this._reviewProblemBaseData.SetNull("PROBLEM");
						else
							this._reviewProblemBaseData.SetNotNull("PROBLEM");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString(Component.LocalResourceId,
							"Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));

					break;
				case "RECBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != this._reviewProblemBaseData.RECBY)
						{
							this._reviewProblemBaseData.SetDirty("RECBY");
							this._reviewProblemBaseData.RECBY = (string)value;
							base.InternalOnPropertyChanged("RECBY", this._reviewProblemBaseData.RECBY);
						}

						if (IsEmptyValue(value))
							this._reviewProblemBaseData.SetNull("RECBY");
						else
							this._reviewProblemBaseData.SetNotNull("RECBY");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString(Component.LocalResourceId,
							"Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));

					break;
				case "RESBY":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != this._reviewProblemBaseData.RESBY)
						{
							this._reviewProblemBaseData.SetDirty("RESBY");
							this._reviewProblemBaseData.RESBY = (string)value;
							base.InternalOnPropertyChanged("RESBY", this._reviewProblemBaseData.RESBY);
						}

						if (IsEmptyValue(value))
							this._reviewProblemBaseData.SetNull("RESBY");
						else
							this._reviewProblemBaseData.SetNotNull("RESBY");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString(Component.LocalResourceId,
							"Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));

					break;
				case "RESOLVECODE":
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != this._reviewProblemBaseData.RESOLVECODE)
						{
							this._reviewProblemBaseData.SetDirty("RESOLVECODE");
							this._reviewProblemBaseData.RESOLVECODE = (string)value;
							base.InternalOnPropertyChanged("RESOLVECODE", this._reviewProblemBaseData.RESOLVECODE);
						}

						if (IsEmptyValue(value))
							this._reviewProblemBaseData.SetNull("RESOLVECODE");
						else
							this._reviewProblemBaseData.SetNotNull("RESOLVECODE");
					}
					else
						result = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString(Component.LocalResourceId,
							"Component_ErrorInvalidValue",name, "System.String", Convert.ToString(value)));

					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		/// Set the variables to default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._reviewProblemBaseData.ADDBY = NullDefault.StringDefault;
			this._reviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.APUSEPROBKEY = NullDefault.IntDefault;
			this._reviewProblemBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
			this._reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
			this._reviewProblemBaseData.MODBY = NullDefault.StringDefault;
			this._reviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
			this._reviewProblemBaseData.RECBY = NullDefault.StringDefault;
			this._reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.RECVER = NullDefault.StringDefault;
			this._reviewProblemBaseData.RESBY = NullDefault.StringDefault;
			this._reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
			this._reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
			this._reviewProblemBaseData.RESVER = NullDefault.StringDefault;

			base.SetDefaultValues();
		}
		#endregion
		#endregion

		#region Properties
		#region CodeViolation
		/// <value> CodeViolation is preferred string rather than the int value.</value>/// <remarks>May be a higher performance call.</remarks>
		public virtual string CodeViolation 
		{
			get 
			{
				if (this.CanAutoLoad("PROBLEM"))
					LoadByKey();

				return this._reviewProblemBaseData.PROBLEM;
			}
			set 
			{
				if (this.CanAutoLoad("PROBLEM"))
					LoadByKey();

				bool isDirty = false;

				if (this._reviewProblemBaseData.PROBLEM != value)
				{
					this._reviewProblemBaseData.SetDirty("PROBLEM");
					isDirty = true;
				}
				if (IsEmptyValue(value))
				{
					this._reviewProblemBaseData.SetNull("PROBLEM");
					this._reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
				}
				else
				{
					this._reviewProblemBaseData.SetNotNull("PROBLEM");
					this._reviewProblemBaseData.PROBLEM = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("PROBLEM", this._reviewProblemBaseData.PROBLEM);
			}
		}

		#endregion

		#region RecordedBy
		/// <value> RecordedBy is preferred string rather than the int value.</value>/// <remarks>May be a higher performance call.</remarks>
		public virtual string RecordedBy 
		{
			get 
			{
				if (this.CanAutoLoad("RECBY"))
					LoadByKey();

				return this._reviewProblemBaseData.RECBY;
			}
			set 
			{
				if (this.CanAutoLoad("RECBY"))
					LoadByKey();

				bool isDirty = false;

				if (this._reviewProblemBaseData.RECBY != value)
				{
					this._reviewProblemBaseData.SetDirty("RECBY");
					isDirty = true;
				}
				if (IsEmptyValue(value))
				{
					this._reviewProblemBaseData.SetNull("RECBY");
					this._reviewProblemBaseData.RECBY = NullDefault.StringDefault;
				}
				else
				{
					this._reviewProblemBaseData.SetNotNull("RECBY");
					this._reviewProblemBaseData.RECBY = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("RECBY", this._reviewProblemBaseData.RECBY);
			}
		}

		#endregion

		#region Resolution
		/// <value> Resolution is preferred string rather than the int value.</value>/// <remarks>May be a higher performance call.</remarks>
		public virtual string Resolution 
		{
			get 
			{
				if (this.CanAutoLoad("RESOLVECODE"))
					LoadByKey();

				return this._reviewProblemBaseData.RESOLVECODE;
			}
			set 
			{
				if (this.CanAutoLoad("RESOLVECODE"))
					LoadByKey();

				bool isDirty = false;

				if (this._reviewProblemBaseData.RESOLVECODE != value)
				{
					this._reviewProblemBaseData.SetDirty("RESOLVECODE");
					isDirty = true;
				}
				if (IsEmptyValue(value))
				{
					this._reviewProblemBaseData.SetNull("RESOLVECODE");
					this._reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
				}
				else
				{
					this._reviewProblemBaseData.SetNotNull("RESOLVECODE");
					this._reviewProblemBaseData.RESOLVECODE = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("RESOLVECODE", this._reviewProblemBaseData.RESOLVECODE);
			}
		}

		#endregion

		#region ResolvedBy
		/// <value> ResolvedBy is preferred string rather than the int value.</value>/// <remarks>May be a higher performance call.</remarks>
		public virtual string ResolvedBy 
		{
			get 
			{
				if (this.CanAutoLoad("RESBY"))
					LoadByKey();

				return this._reviewProblemBaseData.RESBY;
			}
			set 
			{
				if (this.CanAutoLoad("RESBY"))
					LoadByKey();

				bool isDirty = false;

				if (this._reviewProblemBaseData.RESBY != value)
				{
					this._reviewProblemBaseData.SetDirty("RESBY");
					isDirty = true;
				}
				if (IsEmptyValue(value))
				{
					this._reviewProblemBaseData.SetNull("RESBY");
					this._reviewProblemBaseData.RESBY = NullDefault.StringDefault;
				}
				else
				{
					this._reviewProblemBaseData.SetNotNull("RESBY");
					this._reviewProblemBaseData.RESBY = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("RESBY", this._reviewProblemBaseData.RESBY);
			}
		}

		#endregion

		#region Review
		/// <value> Review is the key of the parent review.</value>
		public virtual int Review 
		{
			get 
			{
				if (this.CanAutoLoad("APUSEREVIEWKEY"))
					LoadByKey();

				return this._reviewProblemBaseData.APUSEREVIEWKEY;
			}
			set 
			{
				if (this.CanAutoLoad("APUSEREVIEWKEY"))
					LoadByKey();

				bool isDirty = false;

				if (this._reviewProblemBaseData.APUSEREVIEWKEY != value)
				{
					this._reviewProblemBaseData.SetDirty("APUSEREVIEWKEY");
					isDirty = true;
				}
				if (IsEmptyValue(value))
				{
					this._reviewProblemBaseData.SetNull("APUSEREVIEWKEY");
					this._reviewProblemBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					this._reviewProblemBaseData.SetNotNull("APUSEREVIEWKEY");
					this._reviewProblemBaseData.APUSEREVIEWKEY = value;
				}

				if (isDirty)
					InternalOnPropertyChanged("APUSEREVIEWKEY", this._reviewProblemBaseData.APUSEREVIEWKEY);
			}
		}

		#endregion

		#region ReviewProblemKey
		/// <value> ReviewProblemKey is the primary key of the review problem.</value>
		public virtual int ReviewProblemKey 
		{
			get 
			{
				return this._reviewProblemBaseData.APUSEPROBKEY;
			}
			set 
			{
				bool isDirty = false;
				bool fireEvent = false;

				if (this._reviewProblemBaseData.APUSEPROBKEY != value)
				{
					this._reviewProblemBaseData.SetDirty("APUSEPROBKEY");
					fireEvent = true;

					IsValid = false;
					IsLoaded = false;
					isDirty = true;
				}
				if (IsEmptyValue(value))
				{
					this._reviewProblemBaseData.SetNull("APUSEPROBKEY");
					this._reviewProblemBaseData.APUSEPROBKEY = NullDefault.IntDefault;

				}
				else
				{
					this._reviewProblemBaseData.SetNotNull("APUSEPROBKEY");
					this._reviewProblemBaseData.APUSEPROBKEY = value;
				}

				if (isDirty)
				{
					// Notify Parent
					NotifyParent();
				}

				if (fireEvent) 
					InternalOnPropertyChanged("APUSEPROBKEY", this._reviewProblemBaseData.APUSEPROBKEY);

			}
		}

		#endregion
		#endregion
	}
}
