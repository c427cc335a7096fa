using Welririx.Core;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Attachments;

namespace Welririx.CDR.Use {
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionAttachmentBase : Welririx.Core.Attachments.AttachmentLink, IInspectionAttachmentBase {
		private static object m_SchemaTableSync = new object();
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionAttachmentBaseData : ComponentData<InspectionAttachmentBase.InspectionAttachmentBaseData> {
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APUSEINSPKEY;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public DateTime MODDTTM;
			public InspectionAttachmentBaseData()
				: base(7) {
			}
			public override int GetColumnIndex(string name) {
				int index = -1;
				switch (name.ToUpper()) {
					case "ADDBY": { index = 0; break; }
					case "ADDDTTM": { index = 1; break; }
					case "APUSEINSPKEY": { index = 2; break; }
					case "ATTCHMTKEY": { index = 3; break; }
					case "DEFATTCHMT": { index = 4; break; }
					case "MODBY": { index = 5; break; }
					case "MODDTTM": { index = 6; break; }
				}
				return index;
			}
			protected override void Copy(InspectionAttachmentBase.InspectionAttachmentBaseData from, InspectionAttachmentBase.InspectionAttachmentBaseData to) {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEINSPKEY = from.APUSEINSPKEY;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		InspectionAttachmentBaseData _inspectionAttachmentBaseData = new InspectionAttachmentBaseData();
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleToUDM)]
		public override IComponentData UnderlyingDataStore {
			get {
				return _inspectionAttachmentBaseData;
			}
		}
		protected static SchemaTable m_SchemaTable = null;
		
		/// <summary>
		/// Base Constructor
		/// </summary>
		public InspectionAttachmentBase()
			: base() {
			m_sTableName = "ATTCHMTUSEINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			SetDefaultValues();
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		public InspectionAttachmentBase(SerializationInfo info, StreamingContext context)
			: base(info, context) {
			m_sTableName = "ATTCHMTUSEINSP";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APUSEINSPKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			SetDefaultValues();
		}

		#region Properties
		/// <summary>
		/// This property allows you to get or set the Attachment associated with this InspectionAttachment.
		/// </summary>
		public virtual Welririx.Core.Attachments.IAttachment Attachment {
			get {
				Result result = null;
				IComponent child = null;
				if (_inspectionAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault) {
					_inspectionAttachmentBaseData.ATTCHMTKEY = 1;
					_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}
				result = this.GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref child, true);

				if (result[0].Code == 30L) {
					((global::Welririx.Core.Attachments.IAttachmentBase)(global::Welririx.Core.Attachments.IAttachment)child).AttachmentKey = _inspectionAttachmentBaseData.ATTCHMTKEY;
				} else if (child != null) {
					_inspectionAttachmentBaseData.ATTCHMTKEY = ((global::Welririx.Core.Attachments.IAttachmentBase)(global::Welririx.Core.Attachments.IAttachment)child).AttachmentKey;
					base.InternalOnPropertyChanged("ATTCHMTKEY", this._inspectionAttachmentBaseData.ATTCHMTKEY);
				}
				return (Welririx.Core.Attachments.IAttachment)child;
			}
			set {
				bool notifyChildParentShouldBeCalled = false;
				bool changed = false;
				if (((value == null) && (this._inspectionAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault)) ||
					((value != null) && (this._inspectionAttachmentBaseData.ATTCHMTKEY != ((global::Welririx.Core.Attachments.IAttachmentBase)value).AttachmentKey))) {
					this._inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
					changed = true;

					this.IsValid = false;
					IsLoaded = false;
					notifyChildParentShouldBeCalled = true;
				}
				if ((value == null) || (((global::Welririx.Core.Attachments.IAttachmentBase)value).AttachmentKey == 0)) {
					this.RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					this._inspectionAttachmentBaseData.ATTCHMTKEY = 1;
				} else {
					this.SetChild("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
					this._inspectionAttachmentBaseData.ATTCHMTKEY = ((global::Welririx.Core.Attachments.IAttachmentBase)value).AttachmentKey;
				}
				this._inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				if (notifyChildParentShouldBeCalled) {
					NotifyParent();
				}
				if (changed) {
					base.InternalOnPropertyChanged("ATTCHMTKEY", this._inspectionAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

		/// <summary>
		/// This property allows you to get or set the Inspection associated with this InspectionAttachment.
		/// </summary>
		public virtual Welririx.CDR.Use.IInspection Inspection {
			get {
				Result result = null;
				IComponent child = null;
				if (_inspectionAttachmentBaseData.APUSEINSPKEY == NullDefault.IntDefault) {
					_inspectionAttachmentBaseData.APUSEINSPKEY = 1;
					_inspectionAttachmentBaseData.SetNotNull("APUSEINSPKEY");
				}
				result = this.GetChild("Welririx.CDR.Use.Inspection", "Inspection", ref child, true);

				if (result[0].Code == 30L) {
					((global::Welririx.CDR.Use.IInspectionBase)(global::Welririx.CDR.Use.IInspection)child).InspectionKey = _inspectionAttachmentBaseData.APUSEINSPKEY;
				} else if (child != null) {
					_inspectionAttachmentBaseData.APUSEINSPKEY = ((global::Welririx.CDR.Use.IInspectionBase)(global::Welririx.CDR.Use.IInspection)child).InspectionKey;
					base.InternalOnPropertyChanged("APUSEINSPKEY", this._inspectionAttachmentBaseData.APUSEINSPKEY);
				}
				return (Welririx.CDR.Use.IInspection)child;
			}
			set {
				bool notifyChildParentShouldBeCalled = false;
				bool changed = false;
				if (((value == null) && (this._inspectionAttachmentBaseData.APUSEINSPKEY != NullDefault.IntDefault)) ||
					((value != null) && (this._inspectionAttachmentBaseData.APUSEINSPKEY != ((global::Welririx.CDR.Use.IInspectionBase)value).InspectionKey))) {
					this._inspectionAttachmentBaseData.SetDirty("APUSEINSPKEY");
					changed = true;

					this.IsValid = false;
					IsLoaded = false;
					notifyChildParentShouldBeCalled = true;
				}
				if ((value == null) || (((global::Welririx.CDR.Use.IInspectionBase)value).InspectionKey == 0)) {
					this.RemoveChild("Welririx.CDR.Use.Inspection", "Inspection");
					this._inspectionAttachmentBaseData.APUSEINSPKEY = 1;
				} else {
					this.SetChild("Welririx.CDR.Use.Inspection", "Inspection", (IComponent)value);
					this._inspectionAttachmentBaseData.APUSEINSPKEY = ((global::Welririx.CDR.Use.IInspectionBase)value).InspectionKey;
				}
				this._inspectionAttachmentBaseData.SetNotNull("APUSEINSPKEY");
				if (notifyChildParentShouldBeCalled) {
					NotifyParent();
				}
				if (changed) {
					base.InternalOnPropertyChanged("APUSEINSPKEY", this._inspectionAttachmentBaseData.APUSEINSPKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets whether or not the InspectionAttachment is the default attachment
		/// </summary>
		public virtual bool IsDefault {
			get {
				if (CanAutoLoad("DEFATTCHMT")) {
					this.LoadByKey();
				}
				return ((((this._inspectionAttachmentBaseData.DEFATTCHMT == "Y") ? true : false)));
			}
			set {
				if (CanAutoLoad("DEFATTCHMT")) {
					this.LoadByKey();
				}
				bool changed = false;
				if (this._inspectionAttachmentBaseData.DEFATTCHMT != (value ? "Y" : "N")) {
					this._inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
					changed = true;
				}
				if (Component.IsEmptyValue(value)) {
					this._inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
					this._inspectionAttachmentBaseData.DEFATTCHMT = "N";
				} else {
					this._inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
					this._inspectionAttachmentBaseData.DEFATTCHMT = (value ? "Y" : "N");
				}
				if (changed) {
					base.InternalOnPropertyChanged("DEFATTCHMT", this._inspectionAttachmentBaseData.DEFATTCHMT);
				}
			}
		}
		#endregion

		#region Method Overrides
		protected override Result CheckAllRequired() {
			Result result = Welririx.Core.Result.Success;
			Result childResult = Welririx.Core.Result.Success;
			result = base.CheckAllRequired();
			if (this.Attachment != null) {
				childResult = ((IComponent)this.Attachment).CheckRequiredIDs();
			}
			if ((((IComponent)this.Attachment).IsNullRec) || this.IsNull("ATTCHMTKEY") || !childResult.IsSuccess) {
				result = result.Add(childResult);
				result = result.Add(new Result(4162002L, 
																				ResultSeverity.Critical, 
																				base.LoadLocalString("Component_ErrorRequired", new string[] { "Attachment", "InspectionAttachment" })));
			}
			if (this.Inspection != null) {
				childResult = ((IComponent)this.Inspection).CheckRequiredIDs();
			}
			if ((((IComponent)this.Inspection).IsNullRec) || this.IsNull("APUSEINSPKEY") || !childResult.IsSuccess) {
				result = result.Add(childResult);
				result = result.Add(new Result(4162000L, 
																				ResultSeverity.Critical, 
																				base.LoadLocalString("Component_ErrorRequired", new string[] { "Inspection", "InspectionAttachment" })));
			}
			return result;
		}

		protected override Result CheckChildrenInDatabase() {
			Result result = Welririx.Core.Result.Success;
			Result childResult = Welririx.Core.Result.Success;
			result = base.CheckChildrenInDatabase();
			if (this.Attachment != null) {
				childResult = ((IComponent)this.Attachment).CheckInDatabase();
				if (!childResult.IsSuccess) {
					result = result.Add(new Result(4162003L,
																				 ResultSeverity.Critical,
																				 base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Attachment" })));
					result = result.Add(childResult);
				} else if (this.IsDirty("ATTCHMTKEY") && !((IComponent)this.Attachment).IsEffective && ((IReadOnlyComponent)this.Attachment).IsLoaded) {
					result = result.Add(new Result(2029L,
																				 ResultSeverity.Critical,
																				 base.LoadLocalString("Component_ErrorNotEffective", new string[] { "Attachment" })));
				} else {
					this.Attachment = this.Attachment;
				}
			}
			if (this.Inspection != null) {
				childResult = ((IComponent)this.Inspection).CheckInDatabase();
				if (!childResult.IsSuccess) {
					result = result.Add(new Result(4162001L,
																				 ResultSeverity.Critical,
																				 base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { "Inspection" })));
					result = result.Add(childResult);
				} else if (this.IsDirty("APUSEINSPKEY") && !((IComponent)this.Inspection).IsEffective && ((IReadOnlyComponent)this.Inspection).IsLoaded) {
					result = result.Add(new Result(2029L,
																				 ResultSeverity.Critical,
																				 base.LoadLocalString("Component_ErrorNotEffective", new string[] { "Inspection" })));
				} else {
					this.Inspection = this.Inspection;
				}
			}
			return result;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
			Result result = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTUSEINSP_ATTCHMTKEY1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ATTCHMTUSEINSP_ATTCHMTKEY";
				relation.FromProdFamAndTable = "CDR.Use.ATTCHMTUSEINSP";
				relation.FromKey = "ATTCHMTKEY";
				relation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				relation.ToKey = "ATTCHMTKEY";
				relation.CommonID = "InspectionAttachments";
				oFKRelationships.Add("FK_ATTCHMTUSEINSP_ATTCHMTKEY1", relation);
			}

			if (!oFKRelationships.ContainsKey("FK_ATTCHMTUSEINSP_USEINSPKEY1")) {
				CRelation relation = new CRelation();
				relation.Name = "FK_ATTCHMTUSEINSP_USEINSPKEY";
				relation.FromProdFamAndTable = "CDR.Use.ATTCHMTUSEINSP";
				relation.FromKey = "APUSEINSPKEY";
				relation.ToProdFamAndTable = "CDR.Use.USEINSP";
				relation.ToKey = "APUSEINSPKEY";
				relation.CommonID = "InspectionAttachments";
				oFKRelationships.Add("FK_ATTCHMTUSEINSP_USEINSPKEY1", relation);
			}
			return result;
		}

		/// <summary>
		/// Returns just the SchemaTable of the component/class.
		/// </summary>
		/// <param name="oTable">SchemaTable</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			Result result = Welririx.Core.Result.Success;
			if (m_SchemaTable == null) {
				lock (m_SchemaTableSync) {
					if (m_SchemaTable == null) {
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTUSEINSP";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "InspectionAttachment";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.Use.InspectionAttachment";
						oTable.TableType = (global::Welririx.Core.Data.TableType.StandardTable | global::Welririx.Core.Data.TableType.IDTable);

						SchemaColumn column = new SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);

						column = new SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						column = new SchemaColumn();
						column.Name = "ATTCHMTKEY";
						column.CommonID = "Attachment";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.FKey = "Core.Attachments.ATTCHMT";
						column.FKeyAsCommonID = "Core.Attachments.Attachment";
						column.FKeyColName = "ATTCHMTKEY";
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", column);

						column = new SchemaColumn();
						column.Name = "APUSEINSPKEY";
						column.CommonID = "Inspection";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.FKey = "CDR.Use.USEINSP";
						column.FKeyAsCommonID = "CDR.Use.Inspection";
						column.FKeyColName = "APUSEINSPKEY";
						column.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APUSEINSPKEY");
						oTable.Columns.Add("APUSEINSPKEY", column);

						column = new SchemaColumn();
						column.Name = "DEFATTCHMT";
						column.CommonID = "IsDefault";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 1;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "N";
						column.HasCheckConstraint = true;
						oTable.Columns.Add("DEFATTCHMT", column);

						column = new SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);

						column = new SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}

		/// <summary>
		/// Use this function to verify the FKCommonID being passed in and return the table name of the collection component or null otherwise.
		/// </summary>
		/// <param name="sFKCommonID">String</param>
		/// <returns>String</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID) {
			string result = null;
			return result;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess) {
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override object GetDataValue(string name) {
			object result = null;
			switch (name.ToUpper()) {
				case "ADDBY": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						result = this._inspectionAttachmentBaseData.ADDBY;
						break;
					}
				case "ADDDTTM": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						result = this._inspectionAttachmentBaseData.ADDDTTM;
						break;
					}
				case "APUSEINSPKEY": {
						result = this._inspectionAttachmentBaseData.APUSEINSPKEY;
						break;
					}
				case "ATTCHMTKEY": {
						result = this._inspectionAttachmentBaseData.ATTCHMTKEY;
						break;
					}
				case "DEFATTCHMT": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						result = this._inspectionAttachmentBaseData.DEFATTCHMT;
						break;
					}
				case "MODBY": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						result = this._inspectionAttachmentBaseData.MODBY;
						break;
					}
				case "MODDTTM": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						result = this._inspectionAttachmentBaseData.MODDTTM;
						break;
					}
				default: {
						result = base.GetDataValue(name);
						break;
					}
			}
			return result;
		}

		public override Result SetDataValue(string name, object value) {
			Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper()) {
				case "ADDBY": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if (value is string) {
							if ((string)value != this._inspectionAttachmentBaseData.ADDBY) {
								this._inspectionAttachmentBaseData.SetDirty("ADDBY");
								this._inspectionAttachmentBaseData.ADDBY = (string)value;
								base.InternalOnPropertyChanged("ADDBY", this._inspectionAttachmentBaseData.ADDBY);
							}
							if (Component.IsEmptyValue(value)) {
								this._inspectionAttachmentBaseData.SetNull("ADDBY");
							} else {
								this._inspectionAttachmentBaseData.SetNotNull("ADDBY");
							}
						} else {
							result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
						break;
					}
				case "ADDDTTM": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if (value is DateTime) {
							if ((DateTime)value != this._inspectionAttachmentBaseData.ADDDTTM) {
								this._inspectionAttachmentBaseData.SetDirty("ADDDTTM");
								this._inspectionAttachmentBaseData.ADDDTTM = (DateTime)value;
								base.InternalOnPropertyChanged("ADDDTTM", this._inspectionAttachmentBaseData.ADDDTTM);
							}
							if (Component.IsEmptyValue(value)) {
								this._inspectionAttachmentBaseData.SetNull("ADDDTTM");
							} else {
								this._inspectionAttachmentBaseData.SetNotNull("ADDDTTM");
							}
						} else {
							result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
						break;
					}
				case "APUSEINSPKEY": {
						if (value is int) {
							if ((int)value != this._inspectionAttachmentBaseData.APUSEINSPKEY) {
								this._inspectionAttachmentBaseData.SetDirty("APUSEINSPKEY");
								this.IsValid = false;
								IsLoaded = false;
								this._inspectionAttachmentBaseData.APUSEINSPKEY = (int)value;
								NotifyParent();
								base.InternalOnPropertyChanged("APUSEINSPKEY", this._inspectionAttachmentBaseData.APUSEINSPKEY);
							}
							if (Component.IsEmptyValue(value)) {
								this._inspectionAttachmentBaseData.SetNull("APUSEINSPKEY");
							} else {
								this._inspectionAttachmentBaseData.SetNotNull("APUSEINSPKEY");
							}
						} else {
							result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
						break;
					}
				case "ATTCHMTKEY": {
						if (value is int) {
							if ((int)value != this._inspectionAttachmentBaseData.ATTCHMTKEY) {
								this._inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
								this.IsValid = false;
								IsLoaded = false;
								this._inspectionAttachmentBaseData.ATTCHMTKEY = (int)value;
								NotifyParent();
								base.InternalOnPropertyChanged("ATTCHMTKEY", this._inspectionAttachmentBaseData.ATTCHMTKEY);
							}
							if (Component.IsEmptyValue(value)) {
								this._inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
							} else {
								this._inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
							}
						} else {
							result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
						}
						break;
					}
				case "DEFATTCHMT": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if (value is string) {
							if ((string)value != this._inspectionAttachmentBaseData.DEFATTCHMT) {
								this._inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
								this._inspectionAttachmentBaseData.DEFATTCHMT = (string)value;
								base.InternalOnPropertyChanged("DEFATTCHMT", this._inspectionAttachmentBaseData.DEFATTCHMT);
							}
							if (Component.IsEmptyValue(value)) {
								this._inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
							} else {
								this._inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
							}
						} else {
							result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
						break;
					}
				case "MODBY": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if (value is string) {
							if ((string)value != this._inspectionAttachmentBaseData.MODBY) {
								this._inspectionAttachmentBaseData.SetDirty("MODBY");
								this._inspectionAttachmentBaseData.MODBY = (string)value;
								base.InternalOnPropertyChanged("MODBY", this._inspectionAttachmentBaseData.MODBY);
							}
							if (Component.IsEmptyValue(value)) {
								this._inspectionAttachmentBaseData.SetNull("MODBY");
							} else {
								this._inspectionAttachmentBaseData.SetNotNull("MODBY");
							}
						} else {
							result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
						}
						break;
					}
				case "MODDTTM": {
						if (this.CanAutoLoad(name)) {
							this.LoadByKey();
						}
						if (value is DateTime) {
							if ((DateTime)value != this._inspectionAttachmentBaseData.MODDTTM) {
								this._inspectionAttachmentBaseData.SetDirty("MODDTTM");
								this._inspectionAttachmentBaseData.MODDTTM = (DateTime)value;
								base.InternalOnPropertyChanged("MODDTTM", this._inspectionAttachmentBaseData.MODDTTM);
							}
							if (Component.IsEmptyValue(value)) {
								this._inspectionAttachmentBaseData.SetNull("MODDTTM");
							} else {
								this._inspectionAttachmentBaseData.SetNotNull("MODDTTM");
							}
						} else {
							result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
						}
						break;
					}
				default: {
						result = base.SetDataValue(name, value);
						break;
					}
			}
			return result;
		}

		public override void SetDefaultValues() {
			_inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionAttachmentBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.DEFATTCHMT = "N";
			_inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
		#region Distributed Attribute Properties
		public override string SystemLicense {
			get {
				return "CDR Use";
			}
		}
		#endregion
	}
}
