using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	// CLASS: FeeReviewTypeLink

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class FeeReviewTypeLinkBase :
		Welririx.Core.Business.LinkComponent,
		IFeeReviewTypeLinkBase
    {
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

		private const long GetFailureCode = 30L;
		private const long ChildNotEffectiveCode = 2029L;
		private const long InvalidValueCode = 28011L;
		private const long FeeTypeRequiredCode = 6745000L;
		private const long FeeTypeInvalidRecordCode = 6745001L;
		private const long ReviewTypeRequiredCode = 6745002L;
		private const long ReviewTypeInvalidRecordCode = 6745003L;

		// Field properties
		private FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBaseData();

		// Overloaded Constructors
		public FeeReviewTypeLinkBase() : base()
		{
			m_sTableName = "USEFEEREVIEWTYPELINK";

			// Setup keys
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef("USEFEEREVIEWTYPELINK", "APUSEFEETYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef("USEFEEREVIEWTYPELINK", "APUSEREVIEWTYPEKEY"));

			// Setup parent linkages
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEFEETYPEKEY", "APUSEFEETYPEKEY", "USEFEETYPE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWTYPEKEY", "APUSEREVIEWTYPEKEY", "USEREVIEWTYPE"));


			// Setup defaults
			this.SetDefaultValues();
		}

		public FeeReviewTypeLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "USEFEEREVIEWTYPELINK";

			// Setup keys
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef("USEFEEREVIEWTYPELINK", "APUSEFEETYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef("USEFEEREVIEWTYPELINK", "APUSEREVIEWTYPEKEY"));

			// Setup parent linkages
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEFEETYPEKEY", "APUSEFEETYPEKEY", "USEFEETYPE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APUSEREVIEWTYPEKEY", "APUSEREVIEWTYPEKEY", "USEREVIEWTYPE"));


			// Setup defaults
			this.SetDefaultValues();
		}


		// Children components from linked properties (ex. Lookups, Other Lookups, SingleForeignKey, Joins)

		public virtual IFeeType FeeType
		{
			get
			{
                Result              results   = null;
				IComponent			oChild    = null;

                if (this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY == NullDefault.IntDefault)
				{
					this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY = 1;
					this._feeReviewTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");
				}

				results = this.GetChild("Welririx.CDR.Use.FeeType", "FeeType", ref oChild, true);
				if (results[0].Code == GetFailureCode)
				{
					// Problem getting child.  Single Foreign Key was probably just set to an invalid value
					((IFeeTypeBase)oChild).FeeTypeKey = this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY;
				}
				else if(oChild != null)
				{
					// Child was succesfully retrieved.  Set Single Foreign Key to the actual value
					this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY = ((IFeeTypeBase)oChild).FeeTypeKey;
					this.InternalOnPropertyChanged("APUSEFEETYPEKEY", this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY);
				}

                return ((IFeeType)(oChild));
			}

			set
			{
				bool bNotifyParent = false;
				bool bNotifyOnPropertyChanged = false;
				if (value == null  && this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY != NullDefault.IntDefault ||
					value != null  && this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey)
				{
					this._feeReviewTypeLinkBaseData.SetDirty("APUSEFEETYPEKEY");
					bNotifyOnPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}

				if (value == null || ((IFeeTypeBase)value).FeeTypeKey == 0 )
				{
					this.RemoveChild("Welririx.CDR.Use.FeeType", "FeeType");
					this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.FeeType", "FeeType", ((IComponent)value));
					this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
				}
				this._feeReviewTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");

				if (bNotifyParent)
				{
					this.NotifyParent();
				}
				if(bNotifyOnPropertyChanged)
				{
					this.InternalOnPropertyChanged("APUSEFEETYPEKEY", this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY);
				}
			}
		}



		public virtual IReviewType ReviewType
		{
			get
			{
                Result              results   = null;
				IComponent			oChild    = null;

                if (this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY == NullDefault.IntDefault)
				{
					this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = 1;
					this._feeReviewTypeLinkBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
				}

				results = this.GetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ref oChild, true);
				if (results[0].Code == GetFailureCode)
				{
					// Problem getting child.  Single Foreign Key was probably just set to an invalid value
					((IReviewTypeBase)oChild).ReviewTypeKey = this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY;
				}
				else if(oChild != null)
				{
					// Child was succesfully retrieved.  Set Single Foreign Key to the actual value
					this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase)oChild).ReviewTypeKey;
					this.InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY);
				}

                return ((IReviewType)(oChild));
			}

			set
			{
				bool bNotifyParent = false;
				bool bNotifyOnPropertyChanged = false;
				if (value == null  && this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY != NullDefault.IntDefault ||
					value != null  && this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey)
				{
					this._feeReviewTypeLinkBaseData.SetDirty("APUSEREVIEWTYPEKEY");
					bNotifyOnPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}

				if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0 )
				{
					this.RemoveChild("Welririx.CDR.Use.ReviewType", "ReviewType");
					this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ((IComponent)value));
					this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
				}
				this._feeReviewTypeLinkBaseData.SetNotNull("APUSEREVIEWTYPEKEY");

				if (bNotifyParent)
				{
					this.NotifyParent();
				}
				if(bNotifyOnPropertyChanged)
				{
					this.InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY);
				}
			}
		}



		// Function to get system license associated with this component
		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		// Function to return a collection of BusinessData objects
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.INCLUDE)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._feeReviewTypeLinkBaseData;
			}
		}

		protected override Core.Result CheckAllRequired()
		{
			Welririx.Core.Result results = Result.Success;
			Welririx.Core.Result childResults = Result.Success;

			results = base.CheckAllRequired();
			if( this.FeeType != null )
			{
				childResults = this.FeeType.CheckRequiredIDs();
			}
			if ( this.FeeType.IsNullRec || this.IsNull("APUSEFEETYPEKEY") ||
				!childResults.IsSuccess )
			{
				results = results.Add( childResults );
				results = results.Add(new Welririx.Core.Result(FeeTypeRequiredCode, ResultSeverity.Validation, this.LoadLocalString("Component_ErrorRequired", "FeeType", "FeeReviewTypeLink")));
			}
			if( this.ReviewType != null )
			{
				childResults = this.ReviewType.CheckRequiredIDs();
			}
			if ( this.ReviewType.IsNullRec || this.IsNull("APUSEREVIEWTYPEKEY") ||
				!childResults.IsSuccess )
			{
				results = results.Add( childResults );
				results = results.Add(new Welririx.Core.Result(ReviewTypeRequiredCode, ResultSeverity.Validation, this.LoadLocalString("Component_ErrorRequired", "ReviewType", "FeeReviewTypeLink")));
			}
			return results;
		}

		protected override Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result results = Result.Success;
			Welririx.Core.Result childResults = Result.Success;

			results = base.CheckChildrenInDatabase();

			if (this.FeeType != null)
			{
				childResults = this.FeeType.CheckInDatabase();
				if (! childResults.IsSuccess)
				{
					results = results.Add(new Core.Result(FeeTypeInvalidRecordCode, ResultSeverity.Validation, this.LoadLocalString("Component_ErrorInvalidRecord", "FeeType")));
					results = results.Add(childResults);
				}
				else if (this.IsDirty("APUSEFEETYPEKEY") && ! this.FeeType.IsEffective && ((IReadOnlyComponent)this.FeeType).IsLoaded)
				{
					results = results.Add(new Core.Result(ChildNotEffectiveCode, ResultSeverity.Validation, this.LoadLocalString("Component_ErrorNotEffective", "FeeType")));
				}
				else
				{
					this.FeeType = this.FeeType;
				}
			}

			if (this.ReviewType != null)
			{
				childResults = this.ReviewType.CheckInDatabase();
				if (! childResults.IsSuccess)
				{
					results = results.Add(new Core.Result(ReviewTypeInvalidRecordCode, ResultSeverity.Validation, this.LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
					results = results.Add(childResults);
				}
				else if (this.IsDirty("APUSEREVIEWTYPEKEY") && ! this.ReviewType.IsEffective && ((IReadOnlyComponent)this.ReviewType).IsLoaded)
				{
					results = results.Add(new Core.Result(ChildNotEffectiveCode, ResultSeverity.Validation, this.LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
				}
				else
				{
					this.ReviewType = this.ReviewType;
				}
			}
			return results;
		}


		public override object GetDataValue(string name)
		{
			object oRetVal = null;


			switch (name.ToUpper())
			{
				case "ADDBY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
                    oRetVal = this._feeReviewTypeLinkBaseData.ADDBY;
				break;

				case "ADDDTTM":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
                    oRetVal = this._feeReviewTypeLinkBaseData.ADDDTTM;
				break;

				case "APUSEFEETYPEKEY":
                    oRetVal = this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY;
				break;

				case "APUSEREVIEWTYPEKEY":
                    oRetVal = this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY;
				break;

				case "MODBY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
                    oRetVal = this._feeReviewTypeLinkBaseData.MODBY;
				break;

				case "MODDTTM":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}
                    oRetVal = this._feeReviewTypeLinkBaseData.MODDTTM;
				break;

				default:
					oRetVal = base.GetDataValue(name);
				break;
			}
			return oRetVal;
		}
        public static Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Result results = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_USEFEEREVIEWTYPELINK_FEETY1"))
            {
                Welririx.Core.Data.CRelation oRel = new Welririx.Core.Data.CRelation();
                oRel.Name = "FK_USEFEEREVIEWTYPELINK_FEETY";
                oRel.FromProdFamAndTable = "CDR.Use.USEFEEREVIEWTYPELINK";
                oRel.FromKey = "APUSEFEETYPEKEY";
                oRel.ToProdFamAndTable = "CDR.Use.USEFEETYPE";
                oRel.ToKey = "APUSEFEETYPEKEY";
                oRel.CommonID = "ReviewTypes";

                oFKRelationships.Add("FK_USEFEEREVIEWTYPELINK_FEETY1", oRel);
            }
            if (!oFKRelationships.ContainsKey("FK_USEFEEREVIEWTYPELINK_RVFEE1"))
            {
                Welririx.Core.Data.CRelation oRel = new Welririx.Core.Data.CRelation();
                oRel.Name = "FK_USEFEEREVIEWTYPELINK_RVFEE";
                oRel.FromProdFamAndTable = "CDR.Use.USEFEEREVIEWTYPELINK";
                oRel.FromKey = "APUSEREVIEWTYPEKEY";
                oRel.ToProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
                oRel.ToKey = "APUSEREVIEWTYPEKEY";
                oRel.CommonID = "FeeTypes";

                oFKRelationships.Add("FK_USEFEEREVIEWTYPELINK_RVFEE1", oRel);
            }

            return results;
		}
		public static Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result results = Result.Success;

			if( m_SchemaTable == null )
			{
				// Lock object, then test again
				lock( m_SchemaTableSync )
				{
					if( m_SchemaTable == null )
					{
						oTable = new SchemaTable();

						oTable.Name = "USEFEEREVIEWTYPELINK";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "FeeReviewTypeLink";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Use.FeeReviewTypeLink";
						oTable.TableType = TableType.Link;
						SchemaColumn oCol;
						SchemaColumn fKeyCol;


						// Set up schema for "ADDBY"
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = @"AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);


						// Set up schema for "ADDDTTM"
						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = @"AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);


						// Set up schema for "APUSEFEETYPEKEY"
						fKeyCol = new SchemaColumn();
						fKeyCol.Name = "APUSEFEETYPEKEY";
						fKeyCol.CommonID = @"FeeType";
						fKeyCol.DataType = "I";
						fKeyCol.ParentObject = oTable;
						fKeyCol.Length = 0;
						fKeyCol.UseSearchOrder = 0;
						fKeyCol.ShowSearchOrder = 0;
						fKeyCol.DefaultValue = "";
						fKeyCol.HasCheckConstraint = false;
						fKeyCol.FKey = "CDR.Use.USEFEETYPE";
						fKeyCol.FKeyAsCommonID = "CDR.Use.FeeType";
						fKeyCol.FKeyColName = "APUSEFEETYPEKEY";
						fKeyCol.Key = @"PRIMARY";

						oTable.PrimaryKeyColl.Add("APUSEFEETYPEKEY");
						oTable.Columns.Add("APUSEFEETYPEKEY", fKeyCol);



						

						// Set up schema for "MODBY"
						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = @"LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);


						// Set up schema for "MODDTTM"
						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = @"LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);


						// Set up schema for "APUSEREVIEWTYPEKEY"
						fKeyCol = new SchemaColumn();
						fKeyCol.Name = "APUSEREVIEWTYPEKEY";
						fKeyCol.CommonID = @"ReviewType";
						fKeyCol.DataType = "I";
						fKeyCol.ParentObject = oTable;
						fKeyCol.Length = 0;
						fKeyCol.UseSearchOrder = 0;
						fKeyCol.ShowSearchOrder = 0;
						fKeyCol.DefaultValue = "";
						fKeyCol.HasCheckConstraint = false;
						fKeyCol.FKey = "CDR.Use.USEREVIEWTYPE";
						fKeyCol.FKeyAsCommonID = "CDR.Use.ReviewType";
						fKeyCol.FKeyColName = "APUSEREVIEWTYPEKEY";
						fKeyCol.Key = @"PRIMARY";

						oTable.PrimaryKeyColl.Add("APUSEREVIEWTYPEKEY");
						oTable.Columns.Add("APUSEREVIEWTYPEKEY", fKeyCol);



						

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return results;
		}

        public static String GetTableNameOfChildCollection(String sFKCommonID)
        {
            String sTable;

            sTable = null;
            return sTable;
		}
		protected override Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result results = Result.Success;
			oTable = null;

			results = FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
			if( results.IsSuccess)
			{
				results = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return results;
		}

		public override Welririx.Core.Result SetDataValue(string name, Object value)
		{
			Welririx.Core.Result results = Result.Success;


			switch (name.ToUpper())
			{
				case "ADDBY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if (value is string)
				{
					if ((string)value != this._feeReviewTypeLinkBaseData.ADDBY)
					{
						this._feeReviewTypeLinkBaseData.SetDirty("ADDBY");
                        this._feeReviewTypeLinkBaseData.ADDBY = (string)value;
						this.InternalOnPropertyChanged("ADDBY", this._feeReviewTypeLinkBaseData.ADDBY);
					}


					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._feeReviewTypeLinkBaseData.SetNull("ADDBY");
					}
					else
					{
						this._feeReviewTypeLinkBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					results = new Welririx.Core.Result(InvalidValueCode, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
				}
				break;

				case "ADDDTTM":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if (value is DateTime)
				{
					if ((DateTime)value != this._feeReviewTypeLinkBaseData.ADDDTTM)
					{
						this._feeReviewTypeLinkBaseData.SetDirty("ADDDTTM");
                        this._feeReviewTypeLinkBaseData.ADDDTTM = (DateTime)value;
						this.InternalOnPropertyChanged("ADDDTTM", this._feeReviewTypeLinkBaseData.ADDDTTM);
					}


					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._feeReviewTypeLinkBaseData.SetNull("ADDDTTM");
					}
					else
					{
						this._feeReviewTypeLinkBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					results = new Welririx.Core.Result(InvalidValueCode, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
				}
				break;

				case "APUSEFEETYPEKEY":
				if (value is int)
				{
					if ((int)value != this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY)
					{
						this._feeReviewTypeLinkBaseData.SetDirty("APUSEFEETYPEKEY");
						this.IsValid = false;
                        this.IsLoaded = false;
						this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY = (int)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("APUSEFEETYPEKEY", this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY);
					}


					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._feeReviewTypeLinkBaseData.SetNull("APUSEFEETYPEKEY");
					}
					else
					{
						this._feeReviewTypeLinkBaseData.SetNotNull("APUSEFEETYPEKEY");
					}
				}
				else
				{
					results = new Welririx.Core.Result(InvalidValueCode, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
				}
				break;

				case "APUSEREVIEWTYPEKEY":
				if (value is int)
				{
					if ((int)value != this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY)
					{
						this._feeReviewTypeLinkBaseData.SetDirty("APUSEREVIEWTYPEKEY");
						this.IsValid = false;
                        this.IsLoaded = false;
						this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = (int)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY);
					}


					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._feeReviewTypeLinkBaseData.SetNull("APUSEREVIEWTYPEKEY");
					}
					else
					{
						this._feeReviewTypeLinkBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
					}
				}
				else
				{
					results = new Welririx.Core.Result(InvalidValueCode, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
				}
				break;

				case "MODBY":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if (value is string)
				{
					if ((string)value != this._feeReviewTypeLinkBaseData.MODBY)
					{
						this._feeReviewTypeLinkBaseData.SetDirty("MODBY");
                        this._feeReviewTypeLinkBaseData.MODBY = (string)value;
						this.InternalOnPropertyChanged("MODBY", this._feeReviewTypeLinkBaseData.MODBY);
					}


					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._feeReviewTypeLinkBaseData.SetNull("MODBY");
					}
					else
					{
						this._feeReviewTypeLinkBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					results = new Welririx.Core.Result(InvalidValueCode, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
				}
				break;

				case "MODDTTM":
				if (this.CanAutoLoad(name))
				{
					this.LoadByKey();
				}

				if (value is DateTime)
				{
					if ((DateTime)value != this._feeReviewTypeLinkBaseData.MODDTTM)
					{
						this._feeReviewTypeLinkBaseData.SetDirty("MODDTTM");
                        this._feeReviewTypeLinkBaseData.MODDTTM = (DateTime)value;
						this.InternalOnPropertyChanged("MODDTTM", this._feeReviewTypeLinkBaseData.MODDTTM);
					}


					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this._feeReviewTypeLinkBaseData.SetNull("MODDTTM");
					}
					else
					{
						this._feeReviewTypeLinkBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					results = new Welririx.Core.Result(InvalidValueCode, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
				}
				break;

				default:
					results = base.SetDataValue(name, value);
				break;
			}

			return results;
		}


		public override void SetDefaultValues()
		{
			this._feeReviewTypeLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;


			this._feeReviewTypeLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;


			this._feeReviewTypeLinkBaseData.APUSEFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;


			this._feeReviewTypeLinkBaseData.APUSEREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;


			this._feeReviewTypeLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;


			this._feeReviewTypeLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		private static object                 m_SchemaTableSync = new object();

		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class FeeReviewTypeLinkBaseData : ComponentData<FeeReviewTypeLinkBaseData>
    	{
			public string ADDBY; // String
			public DateTime ADDDTTM; // DateTime
			public int APUSEFEETYPEKEY; // Int32
			public int APUSEREVIEWTYPEKEY; // Int32
			public string MODBY; // String
			public DateTime MODDTTM; // DateTime

			public FeeReviewTypeLinkBaseData() : base(6)
			{
			}

            public override int GetColumnIndex(string name)
    		{
				int iRetVal = -1;

                switch( name.ToUpper() )
                {
                    case "ADDBY":
                    iRetVal = 0;
                    break;

                    case "ADDDTTM":
                    iRetVal = 1;
                    break;

                    case "APUSEFEETYPEKEY":
                    iRetVal = 2;
                    break;

                    case "APUSEREVIEWTYPEKEY":
                    iRetVal = 3;
                    break;

                    case "MODBY":
                    iRetVal = 4;
                    break;

                    case "MODDTTM":
                    iRetVal = 5;
                    break;
                }

				return iRetVal;
			}

			protected override void Copy(FeeReviewTypeLinkBaseData from, FeeReviewTypeLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEFEETYPEKEY = from.APUSEFEETYPEKEY;
				to.APUSEREVIEWTYPEKEY = from.APUSEREVIEWTYPEKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
    }
}
