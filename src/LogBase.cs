using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LogBase : Component, ILogBase
	{
		protected static SchemaTable m_SchemaTable;
		private LogBase.LogBaseData _logBaseData = new LogBase.LogBaseData();

		public LogBase()
					: base()
		{
			m_sTableName = "USELOG";

			KeyColumns.Add(new DBRef(m_sTableName, "APUSELOGKEY"));

			ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

			SetDefaultValues();
		}

		public LogBase(SerializationInfo info, StreamingContext context)
					: base(info, context)
		{
			m_sTableName = "USELOG";

			KeyColumns.Add(new DBRef(m_sTableName, "APUSELOGKEY"));

			ParentLinkages.Add(new DBParentLinkage("APUSEINSPKEY", "APUSEINSPKEY", "USEINSP"));
			ParentLinkages.Add(new DBParentLinkage("APUSEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));

			SetDefaultValues();
		}

		#region Overrides

		[ClientVisibility(ClientVisibility.VisibilityLevel.ScriptOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _logBaseData;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Use";
			}
		}

		#region TableData

		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class LogBaseData : ComponentData<LogBase.LogBaseData>
		{

			public LogBaseData() : base(16) { }

			public override int GetColumnIndex(string name)
			{
				int iret = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iret = 0;
						break;
					case "ADDDTTM":
						iret = 1;
						break;
					case "APUSEINSPKEY":
						iret = 2;
						break;
					case "APUSEKEY":
						iret = 3;
						break;
					case "APUSELOGKEY":
						iret = 4;
						break;
					case "APUSEREVIEWKEY":
						iret = 5;
						break;
					case "COMMENTS":
						iret = 6;
						break;
					case "COMMENTS_SEARCH":
						iret = 7;
						break;
					case "LOGTYPE":
						iret = 8;
						break;
					case "MODBY":
						iret = 9;
						break;
					case "MODDTTM":
						iret = 10;
						break;
					case "STARTBY":
						iret = 11;
						break;
					case "STARTDTTM":
						iret = 12;
						break;
					case "STOPBY":
						iret = 13;
						break;
					case "STOPDTTM":
						iret = 14;
						break;
					case "TOTALTIME":
						iret = 15;
						break;
				}
				return iret;
			}

			protected override void Copy(LogBase.LogBaseData from, LogBase.LogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEINSPKEY = from.APUSEINSPKEY;
				to.APUSEKEY = from.APUSEKEY;
				to.APUSELOGKEY = from.APUSELOGKEY;
				to.APUSEREVIEWKEY = from.APUSEREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.LOGTYPE = from.LOGTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STARTBY = from.STARTBY;
				to.STARTDTTM = from.STARTDTTM;
				to.STOPBY = from.STOPBY;
				to.STOPDTTM = from.STOPDTTM;
				to.TOTALTIME = from.TOTALTIME;
			}

			public global::System.String ADDBY;
			public global::System.DateTime ADDDTTM;
			public global::System.Int32 APUSEINSPKEY;
			public global::System.Int32 APUSEKEY;
			public global::System.Int32 APUSELOGKEY;
			public global::System.Int32 APUSEREVIEWKEY;
			public global::System.String COMMENTS;
			public global::System.String COMMENTS_SEARCH;
			public global::System.String LOGTYPE;
			public global::System.String MODBY;
			public global::System.DateTime MODDTTM;
			public global::System.String STARTBY;
			public global::System.DateTime STARTDTTM;
			public global::System.String STOPBY;
			public global::System.DateTime STOPDTTM;
			public global::System.Double TOTALTIME;
		}

		#endregion

		public override object GetDataValue(string name)
		{
			object ret = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.ADDDTTM;
					break;
				case "APUSEINSPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.APUSEINSPKEY;
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.APUSEKEY;
					break;
				case "APUSELOGKEY":
					ret = _logBaseData.APUSELOGKEY;
					break;
				case "APUSEREVIEWKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.APUSEREVIEWKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					ret = _logBaseData.COMMENTS_SEARCH;
					break;
				case "LOGTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.LOGTYPE;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.MODDTTM;
					break;
				case "STARTBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.STARTBY;
					break;
				case "STARTDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.STARTDTTM;
					break;
				case "STOPBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.STOPBY;
					break;
				case "STOPDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.STOPDTTM;
					break;
				case "TOTALTIME":
					if (CanAutoLoad(name)) { LoadByKey(); }
					ret = _logBaseData.TOTALTIME;
					break;
				default:
					ret = base.GetDataValue(name);
					break;
			}

			return ret;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result ret = Result.Success;

			String s = name.ToUpper();
			switch (s)
			{
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{

						if ((System.String)value != _logBaseData.ADDBY)
						{
							_logBaseData.SetDirty("ADDBY");
							_logBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _logBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("ADDBY");
						}
						else
							_logBaseData.SetNotNull("ADDBY");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{

						if ((System.DateTime)value != _logBaseData.ADDDTTM)
						{
							_logBaseData.SetDirty("ADDDTTM");
							_logBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _logBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("ADDDTTM");
						}
						else
							_logBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

					}
					break;
				case "APUSEINSPKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{

						if ((System.Int32)value != _logBaseData.APUSEINSPKEY)
						{
							_logBaseData.SetDirty("APUSEINSPKEY");
							_logBaseData.APUSEINSPKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEINSPKEY", _logBaseData.APUSEINSPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("APUSEINSPKEY");
						}
						else
							_logBaseData.SetNotNull("APUSEINSPKEY");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					}
					break;
				case "APUSEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{

						if ((System.Int32)value != _logBaseData.APUSEKEY)
						{
							_logBaseData.SetDirty("APUSEKEY");
							_logBaseData.APUSEKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEKEY", _logBaseData.APUSEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("APUSEKEY");
						}
						else
							_logBaseData.SetNotNull("APUSEKEY");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					}
					break;
				case "APUSELOGKEY":
					if (value is System.Int32)
					{

						if ((System.Int32)value != _logBaseData.APUSELOGKEY)
						{
							_logBaseData.SetDirty("APUSELOGKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							_logBaseData.APUSELOGKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APUSELOGKEY", _logBaseData.APUSELOGKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("APUSELOGKEY");
						}
						else
							_logBaseData.SetNotNull("APUSELOGKEY");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					}
					break;
				case "APUSEREVIEWKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Int32)
					{

						if ((System.Int32)value != _logBaseData.APUSEREVIEWKEY)
						{
							_logBaseData.SetDirty("APUSEREVIEWKEY");
							_logBaseData.APUSEREVIEWKEY = (System.Int32)value;
							InternalOnPropertyChanged("APUSEREVIEWKEY", _logBaseData.APUSEREVIEWKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("APUSEREVIEWKEY");
						}
						else
							_logBaseData.SetNotNull("APUSEREVIEWKEY");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));

					}
					break;
				case "COMMENTS":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{

						if ((System.String)value != _logBaseData.COMMENTS)
						{
							_logBaseData.SetDirty("COMMENTS");
							_logBaseData.COMMENTS = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("COMMENTS");
						}
						else
							_logBaseData.SetNotNull("COMMENTS");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					}
					break;
				case "COMMENTS_SEARCH":

					if (value is System.String)
					{

						if ((System.String)value != _logBaseData.COMMENTS_SEARCH)
						{
							_logBaseData.SetDirty("COMMENTS_SEARCH");
							_logBaseData.COMMENTS_SEARCH = (System.String)value;
							InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
							_logBaseData.SetNotNull("COMMENTS_SEARCH");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					}
					break;
				case "LOGTYPE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{

						if ((System.String)value != _logBaseData.LOGTYPE)
						{
							_logBaseData.SetDirty("LOGTYPE");
							_logBaseData.LOGTYPE = (System.String)value;
							InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("LOGTYPE");
						}
						else
							_logBaseData.SetNotNull("LOGTYPE");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{

						if ((System.String)value != _logBaseData.MODBY)
						{
							_logBaseData.SetDirty("MODBY");
							_logBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _logBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("MODBY");
						}
						else
							_logBaseData.SetNotNull("MODBY");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{

						if ((System.DateTime)value != _logBaseData.MODDTTM)
						{
							_logBaseData.SetDirty("MODDTTM");
							_logBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _logBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("MODDTTM");
						}
						else
							_logBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

					}
					break;
				case "STARTBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{

						if ((System.String)value != _logBaseData.STARTBY)
						{
							_logBaseData.SetDirty("STARTBY");
							_logBaseData.STARTBY = (System.String)value;
							InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("STARTBY");
						}
						else
							_logBaseData.SetNotNull("STARTBY");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					}
					break;
				case "STARTDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{

						if ((System.DateTime)value != _logBaseData.STARTDTTM)
						{
							_logBaseData.SetDirty("STARTDTTM");
							_logBaseData.STARTDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STARTDTTM", _logBaseData.STARTDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("STARTDTTM");
						}
						else
							_logBaseData.SetNotNull("STARTDTTM");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

					}
					break;
				case "STOPBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.String)
					{

						if ((System.String)value != _logBaseData.STOPBY)
						{
							_logBaseData.SetDirty("STOPBY");
							_logBaseData.STOPBY = (System.String)value;
							InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("STOPBY");
						}
						else
							_logBaseData.SetNotNull("STOPBY");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));

					}
					break;
				case "STOPDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{

						if ((System.DateTime)value != _logBaseData.STOPDTTM)
						{
							_logBaseData.SetDirty("STOPDTTM");
							_logBaseData.STOPDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("STOPDTTM", _logBaseData.STOPDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("STOPDTTM");
						}
						else
							_logBaseData.SetNotNull("STOPDTTM");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));

					}
					break;
				case "TOTALTIME":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.Double)
					{

						if ((System.Double)value != _logBaseData.TOTALTIME)
						{
							_logBaseData.SetDirty("TOTALTIME");
							_logBaseData.TOTALTIME = (System.Double)value;
							InternalOnPropertyChanged("TOTALTIME", _logBaseData.TOTALTIME);
						}
						if (Component.IsEmptyValue(value))
						{
							_logBaseData.SetNull("TOTALTIME");
						}
						else
							_logBaseData.SetNotNull("TOTALTIME");
					}
					else
					{
						ret = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));

					}
					break;
				default:
					ret = base.SetDataValue(name, value);
					break;
			}

			return ret;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			/* Generate RelationPool */
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_USELOG_APUSEINSPKEY1"))
			{
				CRelation r1 = new CRelation();

				r1.Name = "FK_USELOG_APUSEINSPKEY";
				r1.FromProdFamAndTable = "CDR.Use.USELOG";
				r1.FromKey = "APUSEINSPKEY";
				r1.ToProdFamAndTable = "CDR.Use.USEINSP";
				r1.ToKey = "APUSEINSPKEY";
				r1.CommonID = "Log";

				oFKRelationships.Add("FK_USELOG_APUSEINSPKEY1", r1);
			}

			if (!oFKRelationships.ContainsKey("FK_USELOG_LOGTYPE1"))
			{
				CRelation r2 = new CRelation();

				r2.Name = "FK_USELOG_LOGTYPE";
				r2.FromProdFamAndTable = "CDR.Use.USELOG";
				r2.FromKey = "LOGTYPE";
				r2.ToProdFamAndTable = "CDR.Use.USELOGTYPE";
				r2.ToKey = "CODE";
				r2.CommonID = "Log";

				oFKRelationships.Add("FK_USELOG_LOGTYPE1", r2);
			}

			if (!oFKRelationships.ContainsKey("FK_USELOG_APBLDGREVIEWKEY1"))
			{
				CRelation r3 = new CRelation();

				r3.Name = "FK_USELOG_APBLDGREVIEWKEY";
				r3.FromProdFamAndTable = "CDR.Use.USELOG";
				r3.FromKey = "APUSEREVIEWKEY";
				r3.ToProdFamAndTable = "CDR.Use.USEREVIEW";
				r3.ToKey = "APUSEREVIEWKEY";
				r3.CommonID = "Log";

				oFKRelationships.Add("FK_USELOG_APBLDGREVIEWKEY1", r3);
			}

			if (!oFKRelationships.ContainsKey("FK_USELOG_STARTBY1"))
			{
				CRelation r4 = new CRelation();

				r4.Name = "FK_USELOG_STARTBY";
				r4.FromProdFamAndTable = "CDR.Use.USELOG";
				r4.FromKey = "STARTBY";
				r4.ToProdFamAndTable = "Resources.EMPLOYEE";
				r4.ToKey = "EMPID";
				r4.CommonID = "Log";

				oFKRelationships.Add("FK_USELOG_STARTBY1", r4);
			}

			if (!oFKRelationships.ContainsKey("FK_USELOG_STOPBY1"))
			{
				CRelation r5 = new CRelation();

				r5.Name = "FK_USELOG_STOPBY";
				r5.FromProdFamAndTable = "CDR.Use.USELOG";
				r5.FromKey = "STOPBY";
				r5.ToProdFamAndTable = "Resources.EMPLOYEE";
				r5.ToKey = "EMPID";
				r5.CommonID = "Log";

				oFKRelationships.Add("FK_USELOG_STOPBY1", r5);
			}

			if (!oFKRelationships.ContainsKey("FK_USELOG_APUSEKEY1"))
			{
				CRelation r6 = new CRelation();

				r6.Name = "FK_USELOG_APUSEKEY";
				r6.FromProdFamAndTable = "CDR.Use.USELOG";
				r6.FromKey = "APUSEKEY";
				r6.ToProdFamAndTable = "CDR.Use.USEAPPL";
				r6.ToKey = "APUSEKEY";
				r6.CommonID = "Log";

				oFKRelationships.Add("FK_USELOG_APUSEKEY1", r6);
			}

			return oResult;
		}

		#region Children Management

		public virtual Welririx.CDR.Use.IInspection Inspection
		{
			get
			{
				if (CanAutoLoad("APUSEINSPKEY")) { LoadByKey(); }
				Result oResult = null;
				IComponent tComponent = null;
				if (_logBaseData.APUSEINSPKEY == NullDefault.IntDefault)
				{
					_logBaseData.APUSEINSPKEY = 1;
					_logBaseData.SetNotNull("APUSEINSPKEY");
				}

				oResult = GetChild("Welririx.CDR.Use.Inspection", "Inspection", ref tComponent, true);
				if (oResult[0].Code == 30L)
				{
					(tComponent as Welririx.CDR.Use.IInspection).InspectionKey = _logBaseData.APUSEINSPKEY;
				}
				else if (tComponent != null)
				{
					_logBaseData.APUSEINSPKEY = (tComponent as Welririx.CDR.Use.IInspection).InspectionKey;
					InternalOnPropertyChanged("APUSEINSPKEY", _logBaseData.APUSEINSPKEY);
				}
				return (tComponent as Welririx.CDR.Use.IInspection);
			}
			set
			{
				if (CanAutoLoad("APUSEINSPKEY")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (((value == null) && (_logBaseData.APUSEINSPKEY != NullDefault.IntDefault)) || ((value != null) && (_logBaseData.APUSEINSPKEY != value.InspectionKey)))
				{
					_logBaseData.SetDirty("APUSEINSPKEY");
					IsAddEdit = true;
				}

				if ((value == null) || (value.InspectionKey == 0))
				{
					this.RemoveChild("Welririx.CDR.Use.Inspection", "Inspection");
					_logBaseData.APUSEINSPKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.Inspection", "Inspection", value);
					_logBaseData.APUSEINSPKEY = value.InspectionKey;
				}

				_logBaseData.SetNotNull("APUSEINSPKEY");

				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("APUSEINSPKEY", _logBaseData.APUSEINSPKEY);
				}
			}
		}
		public virtual Welririx.CDR.Use.ILogType LogType
		{
			get
			{
				if (CanAutoLoad("LOGTYPE")) { LoadByKey(); }
				Result oResult = null;
				IComponent tComponent = null;
				if (_logBaseData.LOGTYPE == NullDefault.StringDefault)
				{
					_logBaseData.LOGTYPE = " ";
					_logBaseData.SetNotNull("LOGTYPE");
				}

				oResult = GetChild("Welririx.CDR.Use.LogType", "LogType", ref tComponent, true);
				if (oResult[0].Code == 30L)
				{
					(tComponent as IComponentCode).Code = _logBaseData.LOGTYPE;
				}
				else if (tComponent != null)
				{
					_logBaseData.LOGTYPE = (tComponent as IComponentCode).Code;
					InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
				}
				return (tComponent as Welririx.CDR.Use.ILogType);
			}
			set
			{
				if (CanAutoLoad("LOGTYPE")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (((value == null) && (_logBaseData.LOGTYPE != NullDefault.StringDefault)) || ((value != null) && (_logBaseData.LOGTYPE != ((IComponentCode)value).Code)))
				{
					_logBaseData.SetDirty("LOGTYPE");
					IsAddEdit = true;
				}

				if ((value == null) || (((IComponentCode)value).Code == ""))
				{
					this.RemoveChild("Welririx.CDR.Use.LogType", "LogType");
					_logBaseData.LOGTYPE = " ";
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.LogType", "LogType", value);
					_logBaseData.LOGTYPE = ((IComponentCode)value).Code;
				}

				_logBaseData.SetNotNull("LOGTYPE");

				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("LOGTYPE", _logBaseData.LOGTYPE);
				}
			}
		}
		public virtual Welririx.CDR.Use.IReview Review
		{
			get
			{
				if (CanAutoLoad("APUSEREVIEWKEY")) { LoadByKey(); }
				Result oResult = null;
				IComponent tComponent = null;
				if (_logBaseData.APUSEREVIEWKEY == NullDefault.IntDefault)
				{
					_logBaseData.APUSEREVIEWKEY = 1;
					_logBaseData.SetNotNull("APUSEREVIEWKEY");
				}

				oResult = GetChild("Welririx.CDR.Use.Review", "Review", ref tComponent, true);
				if (oResult[0].Code == 30L)
				{
					(tComponent as Welririx.CDR.Use.IReview).ReviewKey = _logBaseData.APUSEREVIEWKEY;
				}
				else if (tComponent != null)
				{
					_logBaseData.APUSEREVIEWKEY = (tComponent as Welririx.CDR.Use.IReview).ReviewKey;
					InternalOnPropertyChanged("APUSEREVIEWKEY", _logBaseData.APUSEREVIEWKEY);
				}
				return (tComponent as Welririx.CDR.Use.IReview);
			}
			set
			{
				if (CanAutoLoad("APUSEREVIEWKEY")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (((value == null) && (_logBaseData.APUSEREVIEWKEY != NullDefault.IntDefault)) || ((value != null) && (_logBaseData.APUSEREVIEWKEY != value.ReviewKey)))
				{
					_logBaseData.SetDirty("APUSEREVIEWKEY");
					IsAddEdit = true;
				}

				if ((value == null) || (value.ReviewKey == 0))
				{
					this.RemoveChild("Welririx.CDR.Use.Review", "Review");
					_logBaseData.APUSEREVIEWKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.Review", "Review", value);
					_logBaseData.APUSEREVIEWKEY = value.ReviewKey;
				}

				_logBaseData.SetNotNull("APUSEREVIEWKEY");

				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("APUSEREVIEWKEY", _logBaseData.APUSEREVIEWKEY);
				}
			}
		}
		public virtual IEmployee StartedBy
		{
			get
			{
				if (CanAutoLoad("STARTBY")) { LoadByKey(); }
				Result oResult = null;
				IComponent tComponent = null;
				if (_logBaseData.STARTBY == NullDefault.StringDefault)
				{
					_logBaseData.STARTBY = " ";
					_logBaseData.SetNotNull("STARTBY");
				}

				oResult = GetChild("Welririx.Resources.Employee", "StartedBy", ref tComponent, true);
				if (oResult[0].Code == 30L)
				{
					(tComponent as Welririx.Resources.IEmployee).EmployeeID = _logBaseData.STARTBY;
				}
				else if (tComponent != null)
				{
					_logBaseData.STARTBY = (tComponent as Welririx.Resources.IEmployee).EmployeeID;
					InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
				}
				return (tComponent as Welririx.Resources.IEmployee);
			}
			set
			{
				if (CanAutoLoad("STARTBY")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (((value == null) && (_logBaseData.STARTBY != NullDefault.StringDefault)) || ((value != null) && (_logBaseData.STARTBY != value.EmployeeID)))
				{
					_logBaseData.SetDirty("STARTBY");
					IsAddEdit = true;
				}

				if ((value == null) || (value.EmployeeID == ""))
				{
					this.RemoveChild("Welririx.Resources.Employee", "StartedBy");
					_logBaseData.STARTBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "StartedBy", value);
					_logBaseData.STARTBY = value.EmployeeID;
				}

				_logBaseData.SetNotNull("STARTBY");

				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("STARTBY", _logBaseData.STARTBY);
				}
			}
		}
		public virtual IEmployee StoppedBy
		{
			get
			{
				if (CanAutoLoad("STOPBY")) { LoadByKey(); }
				Result oResult = null;
				IComponent tComponent = null;
				if (_logBaseData.STOPBY == NullDefault.StringDefault)
				{
					_logBaseData.STOPBY = " ";
					_logBaseData.SetNotNull("STOPBY");
				}

				oResult = GetChild("Welririx.Resources.Employee", "StoppedBy", ref tComponent, true);
				if (oResult[0].Code == 30L)
				{
					(tComponent as Welririx.Resources.IEmployee).EmployeeID = _logBaseData.STOPBY;
				}
				else if (tComponent != null)
				{
					_logBaseData.STOPBY = (tComponent as Welririx.Resources.IEmployee).EmployeeID;
					InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
				}
				return (tComponent as Welririx.Resources.IEmployee);
			}
			set
			{
				if (CanAutoLoad("STOPBY")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (((value == null) && (_logBaseData.STOPBY != NullDefault.StringDefault)) || ((value != null) && (_logBaseData.STOPBY != value.EmployeeID)))
				{
					_logBaseData.SetDirty("STOPBY");
					IsAddEdit = true;
				}

				if ((value == null) || (value.EmployeeID == ""))
				{
					this.RemoveChild("Welririx.Resources.Employee", "StoppedBy");
					_logBaseData.STOPBY = " ";
				}
				else
				{
					this.SetChild("Welririx.Resources.Employee", "StoppedBy", value);
					_logBaseData.STOPBY = value.EmployeeID;
				}

				_logBaseData.SetNotNull("STOPBY");

				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("STOPBY", _logBaseData.STOPBY);
				}
			}
		}
		public virtual Welririx.CDR.Use.IUseApplication UseApplication
		{
			get
			{
				if (CanAutoLoad("APUSEKEY")) { LoadByKey(); }
				Result oResult = null;
				IComponent tComponent = null;
				if (_logBaseData.APUSEKEY == NullDefault.IntDefault)
				{
					_logBaseData.APUSEKEY = 1;
					_logBaseData.SetNotNull("APUSEKEY");
				}

				oResult = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref tComponent, true);
				if (oResult[0].Code == 30L)
				{
					(tComponent as Welririx.CDR.Use.IUseApplication).UseApplicationKey = _logBaseData.APUSEKEY;
				}
				else if (tComponent != null)
				{
					_logBaseData.APUSEKEY = (tComponent as Welririx.CDR.Use.IUseApplication).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY", _logBaseData.APUSEKEY);
				}
				return (tComponent as Welririx.CDR.Use.IUseApplication);
			}
			set
			{
				if (CanAutoLoad("APUSEKEY")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (((value == null) && (_logBaseData.APUSEKEY != NullDefault.IntDefault)) || ((value != null) && (_logBaseData.APUSEKEY != value.UseApplicationKey)))
				{
					_logBaseData.SetDirty("APUSEKEY");
					IsAddEdit = true;
				}

				if ((value == null) || (value.UseApplicationKey == 0))
				{
					this.RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");
					_logBaseData.APUSEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", value);
					_logBaseData.APUSEKEY = value.UseApplicationKey;
				}

				_logBaseData.SetNotNull("APUSEKEY");

				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("APUSEKEY", _logBaseData.APUSEKEY);
				}
			}
		}
		#endregion // Children Management

		#region IComponent Validate
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckAllRequired();

			if ((IsNull("APUSELOGKEY")) && (ComponentStatus != ComponentProcessStatus.Deleted))
				oResult = oResult.Add(new Result(4205003L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "LogKey", "Log")));

            if (this.UseApplication != null)
                oChildResult = ((IComponent)this.UseApplication).CheckRequiredIDs();

            if ((((IComponent)this.UseApplication).IsNullRec) || (IsNull("APUSEKEY")) || (oChildResult.IsSuccess == false))
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Result(4205001L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", "UseApplication", "Log")));
            }

			return oResult;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (this.Inspection != null)
			{
				oChildResult = ((IComponent)this.Inspection).CheckInDatabase();
				if (oChildResult.IsSuccess == false)
				{
					oResult = oResult.Add(new Result(4205000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Inspection")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("APUSEINSPKEY") == true && !((IComponent)this.Inspection).IsEffective && ((IReadOnlyComponent)this.Inspection).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Inspection")));
				}
				else
				{
					this.Inspection = this.Inspection;
				}
			}

			if (this.LogType != null)
			{
				oChildResult = ((IComponent)this.LogType).CheckInDatabase();
				if (oChildResult.IsSuccess == false)
				{
					oResult = oResult.Add(new Result(4205005, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LogType")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("LOGTYPE") == true && !((IComponent)this.LogType).IsEffective && ((IReadOnlyComponent)this.LogType).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LogType")));
				}
				else
				{
					this.LogType = this.LogType;
				}
			}

			if (this.Review != null)
			{
				oChildResult = ((IComponent)this.Review).CheckInDatabase();
				if (oChildResult.IsSuccess == false)
				{
					oResult = oResult.Add(new Result(4205004, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Review")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("APUSEREVIEWKEY") == true && !((IComponent)this.Review).IsEffective && ((IReadOnlyComponent)this.Review).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Review")));
				}
				else
				{
					this.Review = this.Review;
				}
			}

			if (StartedBy != null)
			{
				oChildResult = ((IComponent)StartedBy).CheckInDatabase();
				if (oChildResult.IsSuccess == false)
				{
					oResult = oResult.Add(new Result(4205006, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "StartedBy")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("STARTBY") == true && !((IComponent)StartedBy).IsEffective && ((IReadOnlyComponent)StartedBy).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "StartedBy")));
				}
				else
				{
					StartedBy = StartedBy;
				}
			}

			if (StoppedBy != null)
			{
				oChildResult = ((IComponent)StoppedBy).CheckInDatabase();
				if (oChildResult.IsSuccess == false)
				{
					oResult = oResult.Add(new Result(4205007, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "StoppedBy")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("STOPBY") == true && !((IComponent)StoppedBy).IsEffective && ((IReadOnlyComponent)StoppedBy).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "StoppedBy")));
				}
				else
				{
					StoppedBy = StoppedBy;
				}
			}

			if (this.UseApplication != null)
			{
				oChildResult = ((IComponent)this.UseApplication).CheckInDatabase();
				if (oChildResult.IsSuccess == false)
				{
					oResult = oResult.Add(new Result(4205002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UseApplication")));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("APUSEKEY") == true && !((IComponent)this.UseApplication).IsEffective && ((IReadOnlyComponent)this.UseApplication).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UseApplication")));
				}
				else
				{
					this.UseApplication = this.UseApplication;
				}
			}

			return oResult;
		}
		#endregion // IComponent Validate

		#region Schema Management

		private static Object m_SchemaTableSync = new Object();

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result ret = Result.Success;

			/* Generate SchemaTable */
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();

						oTable.Name = "USELOG";
						oTable.Owner = "CDR_Use";
						oTable.CommonID = "Log";
						oTable.ProductFamily = "CDR.Use";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.Use.Log";
						oTable.TableType = TableType.Table;

						SchemaColumn sc0 = new SchemaColumn();
						sc0.Name = "ADDBY";
						sc0.CommonID = "AddedBy";
						sc0.DataType = "V";
						sc0.ParentObject = oTable;
						sc0.Length = 30;
						sc0.UseSearchOrder = 0;
						sc0.ShowSearchOrder = 0;
						sc0.DefaultValue = "";
						sc0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", sc0);

						SchemaColumn sc1 = new SchemaColumn();
						sc1.Name = "ADDDTTM";
						sc1.CommonID = "AddedDateTime";
						sc1.DataType = "T";
						sc1.ParentObject = oTable;
						sc1.Length = 0;
						sc1.UseSearchOrder = 0;
						sc1.ShowSearchOrder = 0;
						sc1.DefaultValue = "GETDATE()";
						sc1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", sc1);

						SchemaColumn sc2 = new SchemaColumn();
						sc2.Name = "COMMENTS";
						sc2.CommonID = "Comments";
						sc2.DataType = "L";
						sc2.ParentObject = oTable;
						sc2.Length = 0;
						sc2.UseSearchOrder = 0;
						sc2.ShowSearchOrder = 0;
						sc2.DefaultValue = "";
						sc2.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", sc2);

						SchemaColumn sc3 = new SchemaColumn();
						sc3.Name = "COMMENTS_SEARCH";
						sc3.CommonID = "";
						sc3.DataType = "V";
						sc3.ParentObject = oTable;
						sc3.Length = 2000;
						sc3.UseSearchOrder = 0;
						sc3.ShowSearchOrder = 0;
						sc3.DefaultValue = "";
						sc3.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", sc3);

						SchemaColumn sc4 = new SchemaColumn();
						sc4.Name = "APUSEINSPKEY";
						sc4.CommonID = "Inspection";
						sc4.DataType = "I";
						sc4.ParentObject = oTable;
						sc4.Length = 0;
						sc4.UseSearchOrder = 0;
						sc4.ShowSearchOrder = 0;
						sc4.DefaultValue = "1";
						sc4.HasCheckConstraint = false;
						sc4.FKey = "CDR.Use.USEINSP";
						sc4.FKeyAsCommonID = "CDR.Use.Inspection";
						sc4.FKeyColName = "APUSEINSPKEY";
						oTable.Columns.Add("APUSEINSPKEY", sc4);

						SchemaColumn sc5 = new SchemaColumn();
						sc5.Name = "MODBY";
						sc5.CommonID = "LastModifiedBy";
						sc5.DataType = "V";
						sc5.ParentObject = oTable;
						sc5.Length = 30;
						sc5.UseSearchOrder = 0;
						sc5.ShowSearchOrder = 0;
						sc5.DefaultValue = "";
						sc5.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", sc5);

						SchemaColumn sc6 = new SchemaColumn();
						sc6.Name = "MODDTTM";
						sc6.CommonID = "LastModifiedDateTime";
						sc6.DataType = "T";
						sc6.ParentObject = oTable;
						sc6.Length = 0;
						sc6.UseSearchOrder = 0;
						sc6.ShowSearchOrder = 0;
						sc6.DefaultValue = "";
						sc6.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", sc6);

						SchemaColumn sc7 = new SchemaColumn();
						sc7.Name = "APUSELOGKEY";
						sc7.CommonID = "LogKey";
						sc7.DataType = "I";
						sc7.ParentObject = oTable;
						sc7.Length = 0;
						sc7.UseSearchOrder = 0;
						sc7.ShowSearchOrder = 0;
						sc7.DefaultValue = "";
						sc7.HasCheckConstraint = false;
						sc7.Key = "PRIMARY";
						sc7.RefTable = "ZEQ_USELOG";
						oTable.PrimaryKeyColl.Add("APUSELOGKEY");
						oTable.Columns.Add("APUSELOGKEY", sc7);

						SchemaColumn sc8 = new SchemaColumn();
						sc8.Name = "LOGTYPE";
						sc8.CommonID = "LogType";
						sc8.DataType = "V";
						sc8.ParentObject = oTable;
						sc8.Length = 10;
						sc8.UseSearchOrder = 0;
						sc8.ShowSearchOrder = 0;
						sc8.DefaultValue = " ";
						sc8.HasCheckConstraint = false;
						sc8.FKey = "CDR.Use.USELOGTYPE";
						sc8.FKeyAsCommonID = "CDR.Use.LogType";
						sc8.FKeyColName = "CODE";
						oTable.Columns.Add("LOGTYPE", sc8);

						SchemaColumn sc9 = new SchemaColumn();
						sc9.Name = "APUSEREVIEWKEY";
						sc9.CommonID = "Review";
						sc9.DataType = "I";
						sc9.ParentObject = oTable;
						sc9.Length = 0;
						sc9.UseSearchOrder = 0;
						sc9.ShowSearchOrder = 0;
						sc9.DefaultValue = "1";
						sc9.HasCheckConstraint = false;
						sc9.FKey = "CDR.Use.USEREVIEW";
						sc9.FKeyAsCommonID = "CDR.Use.Review";
						sc9.FKeyColName = "APUSEREVIEWKEY";
						oTable.Columns.Add("APUSEREVIEWKEY", sc9);

						SchemaColumn sc10 = new SchemaColumn();
						sc10.Name = "STARTDTTM";
						sc10.CommonID = "StartDateTime";
						sc10.DataType = "T";
						sc10.ParentObject = oTable;
						sc10.Length = 0;
						sc10.UseSearchOrder = 0;
						sc10.ShowSearchOrder = 0;
						sc10.DefaultValue = "";
						sc10.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDTTM", sc10);

						SchemaColumn sc11 = new SchemaColumn();
						sc11.Name = "STARTBY";
						sc11.CommonID = "StartedBy";
						sc11.DataType = "V";
						sc11.ParentObject = oTable;
						sc11.Length = 12;
						sc11.UseSearchOrder = 0;
						sc11.ShowSearchOrder = 0;
						sc11.DefaultValue = " ";
						sc11.HasCheckConstraint = false;
						sc11.FKey = "Resources.EMPLOYEE";
						sc11.FKeyAsCommonID = "Resources.Employee";
						sc11.FKeyColName = "EMPID";
						oTable.Columns.Add("STARTBY", sc11);

						SchemaColumn sc12 = new SchemaColumn();
						sc12.Name = "STOPDTTM";
						sc12.CommonID = "StopDateTime";
						sc12.DataType = "T";
						sc12.ParentObject = oTable;
						sc12.Length = 0;
						sc12.UseSearchOrder = 0;
						sc12.ShowSearchOrder = 0;
						sc12.DefaultValue = "";
						sc12.HasCheckConstraint = false;
						oTable.Columns.Add("STOPDTTM", sc12);

						SchemaColumn sc13 = new SchemaColumn();
						sc13.Name = "STOPBY";
						sc13.CommonID = "StoppedBy";
						sc13.DataType = "V";
						sc13.ParentObject = oTable;
						sc13.Length = 12;
						sc13.UseSearchOrder = 0;
						sc13.ShowSearchOrder = 0;
						sc13.DefaultValue = " ";
						sc13.HasCheckConstraint = false;
						sc13.FKey = "Resources.EMPLOYEE";
						sc13.FKeyAsCommonID = "Resources.Employee";
						sc13.FKeyColName = "EMPID";
						oTable.Columns.Add("STOPBY", sc13);

						SchemaColumn sc14 = new SchemaColumn();
						sc14.Name = "TOTALTIME";
						sc14.CommonID = "TotalTime";
						sc14.DataType = "F";
						sc14.ParentObject = oTable;
						sc14.Length = 0;
						sc14.UseSearchOrder = 0;
						sc14.ShowSearchOrder = 0;
						sc14.DefaultValue = "";
						sc14.HasCheckConstraint = false;
						oTable.Columns.Add("TOTALTIME", sc14);

						SchemaColumn sc15 = new SchemaColumn();
						sc15.Name = "APUSEKEY";
						sc15.CommonID = "UseApplication";
						sc15.DataType = "I";
						sc15.ParentObject = oTable;
						sc15.Length = 0;
						sc15.UseSearchOrder = 0;
						sc15.ShowSearchOrder = 0;
						sc15.DefaultValue = "1";
						sc15.HasCheckConstraint = false;
						sc15.FKey = "CDR.Use.USEAPPL";
						sc15.FKeyAsCommonID = "CDR.Use.UseApplication";
						sc15.FKeyColName = "APUSEKEY";
						oTable.Columns.Add("APUSEKEY", sc15);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return ret;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			return null;
		}

		#endregion // Schema Management

		public override void SetDefaultValues()
		{
			this._logBaseData.ADDBY = NullDefault.StringDefault;
			this._logBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._logBaseData.APUSEINSPKEY = NullDefault.IntDefault;
			this._logBaseData.APUSEKEY = NullDefault.IntDefault;
			this._logBaseData.APUSELOGKEY = NullDefault.IntDefault;
			this._logBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
			this._logBaseData.COMMENTS = NullDefault.StringDefault;
			this._logBaseData.LOGTYPE = NullDefault.StringDefault;
			this._logBaseData.MODBY = NullDefault.StringDefault;
			this._logBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._logBaseData.STARTBY = NullDefault.StringDefault;
			this._logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			this._logBaseData.STOPBY = NullDefault.StringDefault;
			this._logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
			this._logBaseData.TOTALTIME = NullDefault.DoubleDefault;
			base.SetDefaultValues();
		}
		#endregion // Overrides

		#region Public Properties

		public virtual System.DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM")) { LoadByKey(); }
				return _logBaseData.STARTDTTM;
			}
			set
			{
				if (CanAutoLoad("STARTDTTM")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (_logBaseData.STARTDTTM != value)
				{
					_logBaseData.SetDirty("STARTDTTM");
					IsAddEdit = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_logBaseData.SetNull("STARTDTTM");
					_logBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_logBaseData.SetNotNull("STARTDTTM");
					_logBaseData.STARTDTTM = value;
				}
				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("STARTDTTM", _logBaseData.STARTDTTM);
				}
			}
		}

		public virtual System.DateTime StopDateTime
		{
			get
			{
				if (CanAutoLoad("STOPDTTM")) { LoadByKey(); }
				return _logBaseData.STOPDTTM;
			}
			set
			{
				if (CanAutoLoad("STOPDTTM")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (_logBaseData.STOPDTTM != value)
				{
					_logBaseData.SetDirty("STOPDTTM");
					IsAddEdit = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_logBaseData.SetNull("STOPDTTM");
					_logBaseData.STOPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_logBaseData.SetNotNull("STOPDTTM");
					_logBaseData.STOPDTTM = value;
				}
				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("STOPDTTM", _logBaseData.STOPDTTM);
				}
			}
		}

		public virtual System.Double TotalTime
		{
			get
			{
				if (CanAutoLoad("TOTALTIME")) { LoadByKey(); }
				return _logBaseData.TOTALTIME;
			}
			set
			{
				if (CanAutoLoad("TOTALTIME")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (_logBaseData.TOTALTIME != value)
				{
					_logBaseData.SetDirty("TOTALTIME");
					IsAddEdit = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_logBaseData.SetNull("TOTALTIME");
					_logBaseData.TOTALTIME = NullDefault.DoubleDefault;
				}
				else
				{
					_logBaseData.SetNotNull("TOTALTIME");
					_logBaseData.TOTALTIME = value;
				}
				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("TOTALTIME", _logBaseData.TOTALTIME);
				}
			}
		}

		public virtual System.Int32 LogKey
		{
			get
			{

				return _logBaseData.APUSELOGKEY;
			}
			set
			{
				Boolean notifyParent = false;
				Boolean IsAddEditPrimaryKey = false;

				if (_logBaseData.APUSELOGKEY != value)
				{
					_logBaseData.SetDirty("APUSELOGKEY");
					IsAddEditPrimaryKey = true;

					base.IsValid = false;
					base.IsLoaded = false;
					notifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_logBaseData.SetNull("APUSELOGKEY");
					_logBaseData.APUSELOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_logBaseData.SetNotNull("APUSELOGKEY");
					_logBaseData.APUSELOGKEY = value;
				}
				if (notifyParent == true)
				{
					NotifyParent();
				}

				if (IsAddEditPrimaryKey == true)
				{
					InternalOnPropertyChanged("APUSELOGKEY", _logBaseData.APUSELOGKEY);
				}
			}
		}

		public virtual System.String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }
				return _logBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) { LoadByKey(); }

				Boolean IsAddEdit = false;

				if (_logBaseData.COMMENTS != value)
				{
					_logBaseData.SetDirty("COMMENTS");
					IsAddEdit = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_logBaseData.SetNull("COMMENTS");
					_logBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_logBaseData.SetNotNull("COMMENTS");
					_logBaseData.COMMENTS = value;
				}
				if (IsAddEdit == true)
				{
					InternalOnPropertyChanged("COMMENTS", _logBaseData.COMMENTS);
				}
			}
		}
		#endregion // Public Properties

	}
}
