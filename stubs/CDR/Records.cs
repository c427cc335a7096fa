// Stand-in for the common CDR module's set-up and plan copy records and its code tables (Welririx.CDR); not the product's code.
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Billing;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.CDR
{
	/// <summary>A code value kept in a column of the record that exposes it.</summary>
	public class CodeValue
	{
		private readonly Func<string> m_Get;
		private readonly Action<string> m_Set;

		public CodeValue(Func<string> get, Action<string> set)
		{
			m_Get = get;
			m_Set = set;
		}

		public string Code
		{
			get { return m_Get(); }
			set { m_Set(value); }
		}
	}

	/// <summary>The settings of a product family (CDR.TEMPLATESETUP), keyed by the family.</summary>
	[Serializable]
	public class TemplateSetup : CdrComponent, ITemplateSetup
	{
		private static SchemaTable s_Table;

		public TemplateSetup() : base("TEMPLATESETUP", "PRODFAMILY") { }

		protected TemplateSetup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (s_Table == null)
			{
				s_Table = Table("TEMPLATESETUP", "CDR", "Welririx.CDR.TemplateSetup",
					"PRODFAMILY:I", "CASHBUDGETNUMBER:I", "AUTOCONFIRM:V", "SHOWASSET:V", "IRAUTOFAILLOGTYPE:V",
					"ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T");
				s_Table.ProductFamily = "CDR";
			}
			oTable = s_Table;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public CDRProductFamily PrimaryKey { get { return (CDRProductFamily) Math.Max(0, Key); } set { Key = (int) value; } }
		public CDRProductFamily CDRProductFamily { get { return PrimaryKey; } set { PrimaryKey = value; } }
		/// <summary>The budget number cash payments of the family are booked to.</summary>
		public IBudgetNumber CashBudgetNumber { get { return Ref<IBudgetNumber>("CASHBUDGETNUMBER"); } set { SetRef("CASHBUDGETNUMBER", value); } }
		public bool IsAutomaticConfirmationOn { get { return Flag("AUTOCONFIRM"); } set { SetFlag("AUTOCONFIRM", value); } }
		public bool ShowAsset { get { return Flag("SHOWASSET"); } set { SetFlag("SHOWASSET", value); } }
		/// <summary>The log type written when automatic inspector/reviewer assignment fails.</summary>
		public CodeValue UseIRAutoAssignFailedLogType { get { return new CodeValue(() => Text("IRAUTOFAILLOGTYPE"), v => Set("IRAUTOFAILLOGTYPE", v)); } }
	}

	/// <summary>A copy of a set of plans handed in with an application (CDR.APPLANCOPY).</summary>
	[Serializable]
	public class PlanCopy : CdrComponent, IPlanCopy
	{
		private static SchemaTable s_Table;

		public PlanCopy() : base("APPLANCOPY", "PLANCOPYKEY") { }

		protected PlanCopy(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("APPLANCOPY", "Welririx.CDR.PlanCopy",
				"PLANCOPYKEY:I", "APKEY:I", "COPYID:V", "COPYNUMBER:I", "VERSION:V", "PLANCOPYTYPE:V", "COPYSTATUS:I",
				"COPYSTATUSDTTM:T", "LOCATION:V", "LOCATIONDTTM:T", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>The plan copy as every product sees it (this record).</summary>
		public PlanCopy CommonPlanCopy { get { return this; } }
		public int ApplicationKey { get { return Int("APKEY"); } set { Set("APKEY", value); } }
		public string CopyId { get { return Text("COPYID"); } set { Set("COPYID", value); } }
		public int CopyNumber { get { return Int("COPYNUMBER"); } set { Set("COPYNUMBER", value); } }
		public string Version { get { return Text("VERSION"); } set { Set("VERSION", value); } }
		public string PlanCopyType { get { return Text("PLANCOPYTYPE"); } set { Set("PLANCOPYTYPE", value); } }
		public CopyStatus CopyStatus { get { return (CopyStatus) Math.Max(0, Int("COPYSTATUS")); } set { Set("COPYSTATUS", (int) value); } }
		public DateTime CopyStatusDateTime { get { return Date("COPYSTATUSDTTM"); } set { Set("COPYSTATUSDTTM", value); } }
		public PlanLocation CurrentLocation { get { return Ref<PlanLocation>("LOCATION"); } set { SetRef("LOCATION", value); } }
		public DateTime CurrentLocationDateTime { get { return Date("LOCATIONDTTM"); } set { Set("LOCATIONDTTM", value); } }
	}

	/// <summary>The plan copies of an application.</summary>
	[Serializable]
	public class PlanCopyCollection : CdrCollection, IPlanCopyCollection
	{
		public PlanCopyCollection()
		{
			m_sTableName = "APPLANCOPY";
			ParentLinkages.Add(new DBParentLinkage("APKEY", "APKEY", "AP"));
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.PlanCopy"; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return PlanCopy.GetSchemaTable(out oTable);
		}

		public int Application
		{
			get { object key = GetDataValue("APKEY"); return key is int ? (int) key : NullDefault.IntDefault; }
			set { SetDataValue("APKEY", value); }
		}
	}

	/// <summary>Where plan copies are kept (CDR.PLANLOCATION); some places hold one plan only.</summary>
	[Serializable]
	public class PlanLocation : ComponentCode
	{
		private static SchemaTable s_Table;

		public PlanLocation()
		{
			Init("PLANLOCATION", "Welririx.CDR.PlanLocation", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
		}

		protected PlanLocation(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CodeTables.Table("PLANLOCATION", "Welririx.CDR.PlanLocation", "SINGLEPLAN:V"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public bool IsSinglePlan
		{
			get { return Convert.ToString(GetDataValue("SINGLEPLAN")) == "Y"; }
			set { SetDataValue("SINGLEPLAN", value ? "Y" : "N"); }
		}
	}

	/// <summary>Which plan copy a review of an application looks at (CDR.PLANCOPYREVIEW).</summary>
	[Serializable]
	public class PlanCopyReview : CdrComponent, IPlanCopyReview
	{
		private static SchemaTable s_Table;
		private IComponent m_Review;

		public PlanCopyReview() : base("PLANCOPYREVIEW", "LINKKEY") { }

		protected PlanCopyReview(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("PLANCOPYREVIEW", "Welririx.CDR.PlanCopyReview",
				"LINKKEY:I", "PLANCOPYKEY:I", "USEREVIEWKEY:I", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public IPlanCopy PlanCopy { get { return Ref<IPlanCopy>("PLANCOPYKEY"); } set { SetRef("PLANCOPYKEY", value); } }

		/// <summary>The review (a record of the product; its key is kept).</summary>
		public IComponent UseReview
		{
			get { return m_Review; }
			set
			{
				m_Review = value;
				Component review = value as Component;
				Set("USEREVIEWKEY", review == null || review.KeyColumns.Count == 0 ? null : review.RawValue(review.KeyColumns[0].Column));
			}
		}
	}

	/// <summary>The plan copy links of a review.</summary>
	[Serializable]
	public class PlanCopyReviewCollection : CdrCollection, IPlanCopyReviewCollection
	{
		public PlanCopyReviewCollection()
		{
			m_sTableName = "PLANCOPYREVIEW";
			ParentLinkages.Add(new DBParentLinkage("USEREVIEWKEY", "APUSEREVIEWKEY", "USEREVIEW"));
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.PlanCopyReview"; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return PlanCopyReview.GetSchemaTable(out oTable);
		}

		public int UseReview
		{
			get { object key = GetDataValue("USEREVIEWKEY"); return key is int ? (int) key : NullDefault.IntDefault; }
			set { SetDataValue("USEREVIEWKEY", value); }
		}
	}

	/// <summary>Builds the tables of the CDR code tables (code, description, effective and expire dates, and extra columns).</summary>
	internal static class CodeTables
	{
		public static SchemaTable Table(string name, string moniker, params string[] extra)
		{
			SchemaTable table = new SchemaTable();
			table.Name = name;
			table.Owner = "CDR";
			table.ProductFamily = "CDR";
			table.Moniker = moniker;
			table.CommonID = moniker.Substring(moniker.LastIndexOf('.') + 1);
			table.HasNullRec = true;
			table.TableType = TableType.Table;
			foreach (string column in new[] { "CODE:V", "DESCRIPT:V", "EFFDATE:T", "EXPDATE:T", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T" })
				Add(table, column);
			foreach (string column in extra)
				Add(table, column);
			table.Columns["CODE"].Key = "PRIMARY";
			table.PrimaryKeyColl.Add("CODE");
			return table;
		}

		private static void Add(SchemaTable table, string column)
		{
			string[] parts = column.Split(':');
			SchemaColumn schemaColumn = new SchemaColumn();
			schemaColumn.Name = parts[0];
			schemaColumn.CommonID = parts[0];
			schemaColumn.DataType = parts[1];
			schemaColumn.Length = parts[1] == "V" ? 255 : 0;
			schemaColumn.DefaultValue = "";
			schemaColumn.ParentObject = table;
			table.Columns.Add(parts[0], schemaColumn);
		}
	}

	/// <summary>The capacity in which a contact is related to an application (CDR.RELCAPACITY).</summary>
	[Serializable]
	public class RelationCapacity : ComponentCode, IRelationCapacity
	{
		private static SchemaTable s_Table;

		public RelationCapacity()
		{
			Init("RELCAPACITY", "Welririx.CDR.RelationCapacity", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
		}

		protected RelationCapacity(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CodeTables.Table("RELCAPACITY", "Welririx.CDR.RelationCapacity"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}
	}

	/// <summary>The status of a site of an application (CDR.SITESTATUS).</summary>
	[Serializable]
	public class SiteStatus : ComponentCode, ISiteStatus
	{
		private static SchemaTable s_Table;

		public SiteStatus()
		{
			Init("SITESTATUS", "Welririx.CDR.SiteStatus", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
		}

		protected SiteStatus(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CodeTables.Table("SITESTATUS", "Welririx.CDR.SiteStatus"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}
	}

	/// <summary>How a site is related to an application (CDR.SITERELATIONSHIP).</summary>
	[Serializable]
	public class SiteRelationship : ComponentCode, ISiteRelationship
	{
		private static SchemaTable s_Table;

		public SiteRelationship()
		{
			Init("SITERELATIONSHIP", "Welririx.CDR.SiteRelationship", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
		}

		protected SiteRelationship(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CodeTables.Table("SITERELATIONSHIP", "Welririx.CDR.SiteRelationship"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}
	}

	/// <summary>A modifier of valuations (CDR.VALUATIONMODIFIER), e.g. for a construction class.</summary>
	[Serializable]
	public class ValuationModifierCode : ComponentCode
	{
		private static SchemaTable s_Table;

		public ValuationModifierCode()
		{
			Init("VALUATIONMODIFIER", "Welririx.CDR.ValuationModifierCode", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
		}

		protected ValuationModifierCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CodeTables.Table("VALUATIONMODIFIER", "Welririx.CDR.ValuationModifierCode", "MODIFIER:F"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>The factor (no modifier is 1).</summary>
		public double ValuationModifier
		{
			get
			{
				object value = GetDataValue("MODIFIER");
				return value is double && (double) value != NullDefault.DoubleDefault ? (double) value : 1.0;
			}
			set { SetDataValue("MODIFIER", value); }
		}
	}

	/// <summary>A valuation rate (CDR.VALUATIONSETUP): a multiplier per unit of area and a modifier.</summary>
	[Serializable]
	public class ValuationSetup : CdrComponent, IValuationSetup
	{
		private static SchemaTable s_Table;

		public ValuationSetup() : base("VALUATIONSETUP", "SUVLTNKEY") { }

		protected ValuationSetup(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("VALUATIONSETUP", "Welririx.CDR.ValuationSetup",
				"SUVLTNKEY:I", "DESCRIPT:V", "MULTIPLIER:F", "MODIFIER:V", "EFFDATE:T", "EXPDATE:T",
				"ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int ValuationSetupKey { get { return Key; } set { Key = value; } }
		public string Description { get { return Text("DESCRIPT"); } set { Set("DESCRIPT", value); } }
		public double Multiplier { get { return Dbl("MULTIPLIER"); } set { Set("MULTIPLIER", value); } }
		public ValuationModifierCode ValuationModifier { get { return Ref<ValuationModifierCode>("MODIFIER"); } set { SetRef("MODIFIER", value); } }

		/// <summary>Success for a stored, effective set-up; no data when there is none.</summary>
		public Result ValidateValuationSetup()
		{
			if (ValuationSetupKey <= 1)
				return Result.NoDataFound;
			Result result = LoadByKey();
			if (!result.IsSuccess || result.IsNoDataFound)
				return result;
			return IsEffective ? Result.Success : new Result(2029L, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ValuationSetup"));
		}
	}

	/// <summary>Checks of codes against the filter code groups of a product.</summary>
	public static class CDRUtils
	{
		/// <summary>
		/// Whether a pair of codes (application type and work type, application type and occupancy type, or work
		/// type and occupancy type) may go together: when the first code belongs to filter groups of that kind,
		/// the second must be in one of them too; a first code in no such group is not limited.
		/// </summary>
		public static bool ValidateFilterCode(CDRProductFamily family, CDRFilterCodeGroupType groupType, string firstCode, string secondCode, UserInfo user)
		{
			string first, second;
			switch (groupType)
			{
				case CDRFilterCodeGroupType.AppTypeWorkType: first = AppTypeGroups; second = WorkTypeGroups; break;
				case CDRFilterCodeGroupType.AppTypeOccType: first = AppTypeGroups; second = OccTypeGroups; break;
				case CDRFilterCodeGroupType.WorkTypeOccType: first = WorkTypeGroups; second = OccTypeGroups; break;
				default: return true;
			}
			DataTable groups = GroupsOf(first, groupType, firstCode);
			if (groups.Rows.Count == 0)
				return true;
			DataTable matching = GroupsOf(second, groupType, secondCode);
			foreach (DataRow group in groups.Rows)
				foreach (DataRow match in matching.Rows)
					if (Equals(Convert.ToString(group[0]), Convert.ToString(match[0])))
						return true;
			return false;
		}

		/// <summary>Both pairs of an application type, work type and occupancy type must be allowed.</summary>
		public static bool ValidateAppTypeWorkTypeOccTypeFilterCode(CDRProductFamily family, string applicationType, string workType, string occupancyType, UserInfo user)
		{
			return ValidateFilterCode(family, CDRFilterCodeGroupType.AppTypeWorkType, applicationType, workType, user)
				&& ValidateFilterCode(family, CDRFilterCodeGroupType.WorkTypeOccType, workType, occupancyType, user);
		}

		// The Use module's filter group tables: the group (USEFILTERGRP) and the codes linked to it.
		private const string AppTypeGroups = "SELECT L.FILTERGRP FROM CDR_Use.USEAPPLTYPEGRPLINK L JOIN CDR_Use.USEAPPLTYPE T ON T.APUSEDEFNKEY = L.APPLTYPEKEY WHERE TRIM(T.APTYPE) = TRIM(@code)";
		private const string WorkTypeGroups = "SELECT L.FILTERGRP FROM CDR_Use.USEWORKTYPEGRPLINK L WHERE TRIM(L.WORKTYPE) = TRIM(@code)";
		private const string OccTypeGroups = "SELECT L.FILTERGRP FROM CDR_Use.USEOCCTYPEGRPLINK L WHERE TRIM(L.OCCTYPE) = TRIM(@code)";

		private static DataTable GroupsOf(string linkSql, CDRFilterCodeGroupType groupType, string code)
		{
			string sql = "SELECT G.USEFILTERGRPKEY FROM CDR_Use.USEFILTERGRP G WHERE G.GRPTYPE = @type AND G.USEFILTERGRPKEY IN (" + linkSql + ")";
			return SqliteHost.Query(sql, new[]
			{
				new System.Collections.Generic.KeyValuePair<string, object>("@type", (int) groupType),
				new System.Collections.Generic.KeyValuePair<string, object>("@code", code ?? "")
			});
		}
	}

	/// <summary>The module ids results of the CDR module are qualified with.</summary>
	public static class ResultBase
	{
		public const int InspectionDetailTypeCollection_Base = 4160200;
	}
}
