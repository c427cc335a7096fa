/*
 * Exercises the milestone workflow of use applications, each test on its own new database through
 * components created by moniker for the signed-in user. Most tests start from NewApplication,
 * which builds a three-milestone type with condition-based status checks and adds one application.
 * They then read it back through Load, so assertions see stored state rather than the objects the
 * calls changed. Add sets name/value column pairs and asserts the insert, so a failing set-up
 * stops the test at the row that failed. Formulas are registered on the host by number and then
 * referenced from milestone, check or type columns.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.CDR.Use.Tests
{
	/// <summary>Jobs 15–20: milestones, their status checks and work items, contractor licences.</summary>
	public class MilestoneTests : HostTest
	{
		/// <summary>
		/// Set by NewApplication and kept so a test can change the type or a milestone after the
		/// application exists.
		/// </summary>
		private ApplicationType _type;
		/// <summary>
		/// _a is the initial milestone and leads to _b, _b leads to _c, and _c carries the
		/// completed flag.
		/// </summary>
		private ApplicationProcessState _a, _b, _c;

		/// <summary>
		/// Takes class names without a dot as Use-module classes; a dotted name is used as given,
		/// which lets tests add core, property, code-enforcement and resources rows. The columns
		/// array must alternate column name and value.
		/// </summary>
		private T Add<T>(string className, params object[] columns) where T : class, IComponent
		{
			// The component is created for the signed-in user, so the rows it adds are made under
			// that account.
			T row = (T) ServerApplication.NewComponent(className.Contains(".") ? className : "Welririx.CDR.Use." + className, null, User);
			for (int i = 0; i < columns.Length; i += 2)
				row.SetDataValue((string) columns[i], columns[i + 1]);
			Result result = row.Add();
			// The failure message carries the class name and the result text, which shows which
			// set-up row was refused.
			Assert.True(result.IsSuccess, className + ": " + result);
			return row;
		}

		/// <summary>Type BLD: A → B → C (completed); entering A or B adds a SITE or FINAL condition whose status check holds the milestone until it is approved.</summary>
		private UseApplication NewApplication()
		{
			// Milestones are added in reverse, C then B then A, because each NEXTSTATEKEY must
			// point at a milestone that already has its key; the type comes first because every
			// milestone needs its key.
			_type = Add<ApplicationType>("ApplicationType", "APTYPE", "BLD", "APDESC", "Building");
			int type = _type.ApplicationTypeKey;
			_c = Add<ApplicationProcessState>("ApplicationProcessState", "APUSEDEFNKEY", type, "CODE", "C", "COMPLETEDSTATEFLAG", "Y");
			// B's status date type is the permit-issued date, which is why reaching B sets
			// PermitIssuedDateTime in the tests below.
			_b = Add<ApplicationProcessState>("ApplicationProcessState", "APUSEDEFNKEY", type, "CODE", "B", "NEXTSTATEKEY", _c.ProcessStateKey,
				"STATDATETYPE", (int) UseStatusDate.PermitIssuedDateTime);
			_a = Add<ApplicationProcessState>("ApplicationProcessState", "APUSEDEFNKEY", type, "CODE", "A", "NEXTSTATEKEY", _b.ProcessStateKey, "INITIALSTATEFLAG", "Y");
			// A gets a SITE condition type and B a FINAL one. A delayed status check on the same
			// milestone is linked to that condition type, so the milestone stays pending until
			// those conditions are approved.
			foreach (ApplicationProcessState state in new[] { _a, _b })
			{
				string code = state == _a ? "SITE" : "FINAL";
				var condType = Add<ConditionType>("ConditionType", "APUSEDEFNKEY", type, "CONDTYPE", code, "DESCRIPT", code, "APUSEPROCESSSTATEKEY", state.ProcessStateKey);
				var check = Add<ProcessStateStatusCheck>("ProcessStateStatusCheck", "APUSEPROCESSSTATEKEY", state.ProcessStateKey, "CHECKTITLE", code + " approved",
					"CHECKTYPE", (int) UseProcessStateCheckType.DelayedStatusCheck);
				Add<ProcessStateConditionStatusCheck>("ProcessStateConditionStatusCheck", "APUSEPROCSTATECHKKEY", check.ProcessStateStatusCheckKey, "APUSECONDTYPEKEY", condType.ConditionTypeKey);
			}
			// The application is added with only its type. Later assertions show it is stored at
			// milestone A with one SITE condition.
			var app = New<UseApplication>("UseApplication");
			app.SetDataValue("APUSEDEFNKEY", type);
			Assert.True(app.Add().IsSuccess);
			// The reload replaces the object used for the add, so ProcessState and Conditions come
			// from the database.
			return Load(app.UseApplicationKey);
		}

		private UseApplication Load(int key)
		{
			var app = New<UseApplication>("UseApplication");
			app.UseApplicationKey = key;
			app.LoadByKey();
			return app;
		}

		/// <summary>
		/// Approves and saves each condition in the application's loaded collection. Conditions
		/// added to the database after that load are not in the collection and are not approved.
		/// </summary>
		private static void ApproveAll(UseApplication app)
		{
			foreach (Condition condition in app.Conditions)
			{
				condition.IsApproved = true;
				Assert.True(condition.Update().IsSuccess);
			}
		}

		/// <summary>
		/// Counts the rows a parameterless SQL query returns. Tests use it to read the log,
		/// override and licence-check tables directly.
		/// </summary>
		private static int Rows(string sql)
		{
			return SqliteHost.Query(sql, new System.Collections.Generic.KeyValuePair<string, object>[0]).Rows.Count;
		}

		/// <summary>
		/// Walks A to B to C and then the refused cases. Each move is checked on a reloaded
		/// application because the result of ProcessNextState alone does not show whether the
		/// milestone changed.
		/// </summary>
		[Fact]
		public void ProcessNextStateMovesOnOnlyWhenTheChecksAreMet()
		{
			UseApplication app = NewApplication();
			Assert.Equal("A", app.ProcessState.Code);
			// A later check that passes does not clear the pending one before it.
			ServerApplication.RegisterFormula(70, (user, args) => false);
			Add<ProcessStateStatusCheck>("ProcessStateStatusCheck", "APUSEPROCESSSTATEKEY", _a.ProcessStateKey, "CHECKTITLE", "Formula", "CHECKFRMLA", 70);

			// The call reports success, yet the reload still shows A because SITE is not yet
			// approved.
			Assert.True(app.ProcessNextState().IsSuccess);
			Assert.Equal("A", Load(app.UseApplicationKey).ProcessState.Code);

			// Once SITE is approved, the move to B sets the permit-issued date and adds B's FINAL
			// condition next to SITE, making two. The status-log query then finds two rows.
			ApproveAll(app);
			Assert.True(app.ProcessNextState().IsSuccess);
			app = Load(app.UseApplicationKey);
			Assert.Equal("B", app.ProcessState.Code);
			Assert.True(app.PermitIssuedDateTime.Year > 1);
			Assert.Equal(2, app.Conditions.Count);
			Assert.Equal(2, Rows("SELECT * FROM CDR_Use.USESTATUSLOG WHERE APUSEKEY > 1"));

			ApproveAll(app);
			// The result is not asserted here; only the reloaded milestone code is.
			app.ProcessNextState();
			app = Load(app.UseApplicationKey);
			Assert.Equal("C", app.ProcessState.Code);
			// With C completed, a further call returns code 2751901 at Info severity rather than
			// an error.
			Assert.Contains(app.ProcessNextState(), e => e.Code == 2751901 && e.Severity == ResultSeverity.Info);

			// Clearing C's completed flag leaves a milestone with no next state, and the call then
			// returns code 2751902.
			_c.SetDataValue("COMPLETEDSTATEFLAG", "N");
			Assert.True(_c.Update().IsSuccess);
			Assert.Contains(Load(app.UseApplicationKey).ProcessNextState(), e => e.Code == 2751902);

			// Pointing the application at a milestone of another type makes the next call return
			// code 4166985. The Update result itself is not asserted.
			var other = Add<ApplicationType>("ApplicationType", "APTYPE", "SIGN", "APDESC", "Sign");
			var foreign = Add<ApplicationProcessState>("ApplicationProcessState", "APUSEDEFNKEY", other.ApplicationTypeKey, "CODE", "X");
			app = Load(app.UseApplicationKey);
			app.SetDataValue("APUSEPROCESSSTATEKEY", foreign.ProcessStateKey);
			app.Update();
			Assert.Contains(Load(app.UseApplicationKey).ProcessNextState(), e => e.Code == 4166985);
		}

		/// <summary>
		/// The default next state of A is B. Once formula 50 is set on A, the milestone code it
		/// returns is chosen instead.
		/// </summary>
		[Fact]
		public void GetNextProcessStateFollowsTheFormulaElseTheDefault()
		{
			UseApplication app = NewApplication();
			IApplicationProcessState next;
			Assert.True(app.GetNextProcessState(out next).IsSuccess);
			Assert.Equal("B", next.Code);

			ServerApplication.RegisterFormula(50, (user, args) => "C");
			_a.SetDataValue("NEXTSTATEFRMLA", 50);
			Assert.True(_a.Update().IsSuccess);
			app = Load(app.UseApplicationKey);
			Assert.True(app.GetNextProcessState(out next).IsSuccess);
			Assert.Equal("C", next.Code);

			// Without a default, a formula's milestone that is expired, not yet effective or unknown is refused.
			string code = null;
			// The lambda captures the local code, so changing code before each load changes what
			// formula 50 returns without registering it again.
			ServerApplication.RegisterFormula(50, (user, args) => code);
			_a.DefaultNextState = null;
			Assert.True(_a.Update().IsSuccess);
			// OLD expired long ago and NEW becomes effective far in the future, so neither is in
			// effect today; NOSUCH matches no milestone. Each one yields a null next state and
			// code 2751903.
			Add<ApplicationProcessState>("ApplicationProcessState", "APUSEDEFNKEY", _type.ApplicationTypeKey, "CODE", "OLD", "EXPDATE", new DateTime(2000, 1, 15));
			Add<ApplicationProcessState>("ApplicationProcessState", "APUSEDEFNKEY", _type.ApplicationTypeKey, "CODE", "NEW", "EFFDATE", new DateTime(2999, 6, 1));
			foreach (string refused in new[] { "OLD", "NEW", "NOSUCH" })
			{
				code = refused;
				Result result = Load(app.UseApplicationKey).GetNextProcessState(out next);
				Assert.Null(next);
				Assert.Contains(result, e => e.Code == 2751903);
			}
			// A valid code is accepted again without a default, which shows the refusals came from
			// the milestones themselves.
			code = "C";
			Assert.True(Load(app.UseApplicationKey).GetNextProcessState(out next).IsSuccess);
			Assert.Equal("C", next.Code);
		}

		/// <summary>
		/// The override is refused with code 4166998 while the approval has no supervisor, and no
		/// override row is written. Once it carries supervisor BOSS and comments, A moves to B even
		/// though SITE is still pending. One override row and one status-log row mentioning the
		/// override are recorded.
		/// </summary>
		[Fact]
		public void ASupervisorOverrideMovesOnDespitePendingChecks()
		{
			UseApplication app = NewApplication();
			var approval = New<SupervisorApproval>("SupervisorApproval");
			Result refused = app.ProcessNextState(approval);
			Assert.Contains(refused, e => e.Code == 4166998);
			Assert.Equal(0, Rows("SELECT * FROM CDR_Use.USESUPOVR WHERE APUSEKEY > 1"));
			Assert.Equal("A", Load(app.UseApplicationKey).ProcessState.Code);

			// The supervisor is an access user added with the dotted core class name.
			var boss = Add<IComponent>("Welririx.Core.AccessControl.AccessUser", "USERNAME", "BOSS");
			approval.Supervisor = (Welririx.Core.AccessControl.IAccessUser) boss;
			approval.Comments = "Site visit done by phone";
			Result moved = app.ProcessNextState(approval);
			Assert.True(moved.IsSuccess, moved.ToString());
			Assert.Equal("B", Load(app.UseApplicationKey).ProcessState.Code);
			Assert.Equal(1, Rows("SELECT * FROM CDR_Use.USESUPOVR WHERE APUSEKEY > 1"));
			Assert.Equal(1, Rows("SELECT * FROM CDR_Use.USESTATUSLOG WHERE APUSEKEY > 1 AND COMMENTS LIKE '%supervisor override%'"));
		}

		/// <summary>
		/// Fills a new table passed by reference. The list holds the same status code given to the
		/// code-enforcement case below.
		/// </summary>
		private static DataTable StatusTable(UseApplication app)
		{
			DataTable table = new DataTable();
			app.CheckApplicationStatus(true, ref table, new ArrayList { "OPEN" });
			return table;
		}

		/// <summary>
		/// Returns the status, item status and type of the first row with that description, or null
		/// when none has it, which lets tests assert that a row is absent.
		/// </summary>
		private static string[] Row(DataTable table, string title)
		{
			foreach (DataRow row in table.Rows)
				if (Convert.ToString(row["gcItemDescription"]) == title)
					return new[] { Convert.ToString(row["gcStatus"]), Convert.ToString(row["gcItemStatus"]), Convert.ToString(row["gcType"]) };
			return null;
		}

		[Fact]
		public void TheStatusTableListsEachCheckWithItsItems()
		{
			// The first table is built before the application has a parcel.
			UseApplication app = NewApplication();
			var parcel = Add<IComponent>("Welririx.Property.Parcel");
			Add<IComponent>("Welririx.CDR.CodeEnforcement.Case", "CASENUMBER", "CE-7", "DESCRIPT", "Unsafe fence", "CASESTATUS", "OPEN", "PARCELKEY", parcel.GetDataValue("PRCLKEY"));
			Add<ProcessStateStatusCheck>("ProcessStateStatusCheck", "APUSEPROCESSSTATEKEY", _a.ProcessStateKey, "CHECKTITLE", "No open case",
				"CHECKTYPE", (int) UseProcessStateCheckType.OpenCase);
			// The milestone's constraints as the set-up makes them, its primary site and applicants required.
			Assert.True(_a.AddConstraints().IsSuccess);
			foreach (Constraint constraint in _a.Constraints)
				if (constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite || constraint.ConstraintControlType == CDRConstraintControlEnum.Applicants)
					constraint.Setting = CDRConstraintsEnum.Required;
			_a.ProcessCollectionsRecursively = true;
			Assert.True(_a.Update().IsSuccess);

			// The inspection check is linked to the FRAME type, and one relevant FRAME inspection
			// with no result is added, so both the item row and the check row are pending.
			var frame = Add<InspectionType>("InspectionType", "APUSEDEFNKEY", _type.ApplicationTypeKey, "INSPTYPE", "FRAME", "DESCRIPT", "Framing");
			var inspCheck = Add<ProcessStateStatusCheck>("ProcessStateStatusCheck", "APUSEPROCESSSTATEKEY", _a.ProcessStateKey, "CHECKTITLE", "Framing inspected",
				"CHECKTYPE", (int) UseProcessStateCheckType.InspectionStatus);
			Add<IComponent>("ProcessStateInspectionStatusCheck", "APUSEPROCSTATECHKKEY", inspCheck.ProcessStateStatusCheckKey, "APUSEINSPTYPEKEY", frame.InspectionTypeKey);
			Add<IComponent>("Inspection", "APUSEKEY", app.UseApplicationKey, "APUSEINSPTYPEKEY", frame.InspectionTypeKey, "RELEVANTINSP", "Y");

			// The application's fee type points at a library fee type. The unpaid fee under it
			// makes the fee check pending and lists the fee itself as Unpaid.
			var library = Add<IComponent>("Welririx.CDR.FeeType", "FEEDESC", "Permit fee", "PRODFAMILY", (int) CDRProductFamily.Use);
			var feeType = Add<IComponent>("FeeType", "APUSEDEFNKEY", _type.ApplicationTypeKey, "FEETYPEKEY", library.GetDataValue("FEETYPEKEY"));
			var feeCheck = Add<ProcessStateStatusCheck>("ProcessStateStatusCheck", "APUSEPROCESSSTATEKEY", _a.ProcessStateKey, "CHECKTITLE", "Fees paid",
				"CHECKTYPE", (int) UseProcessStateCheckType.FeeStatus);
			Add<IComponent>("ProcessStateFeeStatusCheck", "APUSEPROCSTATECHKKEY", feeCheck.ProcessStateStatusCheckKey, "APUSEFEETYPEKEY", 1, "STAT", "U");
			Add<IComponent>("Welririx.CDR.Fee", "APKEY", app.Application.ApplicationKey, "APFEETYPEKEY", feeType.GetDataValue("APUSEFEETYPEKEY"), "FEEDESC", "Permit fee", "FEESTATUS", "U");

			DataTable table = StatusTable(Load(app.UseApplicationKey));
			// The table has 14 columns. Rows are found by their description.
			Assert.Equal(14, table.Columns.Count);
			Assert.Equal(new[] { "Failed", "Required", "Required" }, Row(table, "Primary Site"));
			Assert.Equal(new[] { "Failed", "Required", "Required" }, Row(table, "Applicants"));
			Assert.Equal(new[] { "Pending", "Pending", "Condition" }, Row(table, "SITE approved"));
			// The open-case check succeeds here because the application has no parcel yet, so open
			// case CE-7 is not linked to it.
			Assert.Equal(new[] { "Successful", "Success", "Open Case" }, Row(table, "No open case"));
			Assert.Equal(new[] { "Pending", "No result code", "Inspection" }, Row(table, "Framing"));
			Assert.Equal(new[] { "Pending", "Pending", "Inspection" }, Row(table, "Framing inspected"));
			Assert.Equal(new[] { "Pending", "Pending", "Fee" }, Row(table, "Fees paid"));
			Assert.Contains(table.Rows.Cast<DataRow>(), row => Convert.ToString(row["gcItemDescription"]).StartsWith("Permit fee") && Convert.ToString(row["gcItemStatus"]) == "Unpaid");

			// Linking the parcel adds a failed row for case CE-7 and turns the open-case check to
			// pending. The primary-site row disappears because the site is now set, and applicants
			// still fail.
			app.SetDataValue("PRCLKEY", parcel.GetDataValue("PRCLKEY"));
			Assert.True(app.Update().IsSuccess);
			table = StatusTable(Load(app.UseApplicationKey));
			Assert.Equal(new[] { "Failed", "OPEN", "Case" }, Row(table, "Case CE-7 - Unsafe fence"));
			Assert.Equal(new[] { "Pending", "Pending", "Open Case" }, Row(table, "No open case"));
			Assert.Null(Row(table, "Primary Site"));
			Assert.Equal(new[] { "Failed", "Required", "Required" }, Row(table, "Applicants"));

			// A milestone without a primary-site constraint still checks its other required constraints.
			foreach (Constraint constraint in _a.Constraints)
				if (constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
					Assert.True(constraint.Delete().IsSuccess);
			// The primary-site constraint is deleted from A's loaded collection; the applicants
			// constraint is still reported failed.
			Assert.Equal(new[] { "Failed", "Required", "Required" }, Row(StatusTable(Load(app.UseApplicationKey)), "Applicants"));
		}

		[Fact]
		public void TheCountsForFormulasMatchTypeApprovalAndResult()
		{
			// After approving SITE, a pending FINAL condition is added only to the loaded
			// collection. The counts below therefore run on one approved SITE and one unapproved
			// FINAL condition without saving.
			UseApplication app = NewApplication();
			ApproveAll(app);
			app = Load(app.UseApplicationKey);
			var final = New<ConditionType>("ConditionType");
			final.SetDataValue("APUSEDEFNKEY", _type.ApplicationTypeKey);
			final.SetDataValue("CONDTYPE", "FINAL");
			final.SetDataValue("DESCRIPT", "FINAL");
			// LoadByID finds the FINAL condition type by its identifying columns rather than by
			// key.
			Assert.True(final.LoadByID().IsSuccess);
			var pending = New<Condition>("Condition");
			pending.ConditionType = final;
			Assert.True(app.Conditions.Add(pending).IsSuccess);

			// The expected counts are 1 with no arguments, 1 for lowercase "site" with true, 0 for
			// "SITE" with false, 1 for a blank type with false, and 2 for the three-argument form
			// with empty codes.
			Assert.Equal(1, app.CheckConditionStatus());
			Assert.Equal(1, app.CheckConditionStatus("site", true));
			Assert.Equal(0, app.CheckConditionStatus("SITE", false));
			Assert.Equal(1, app.CheckConditionStatus(" ", false));
			Assert.Equal(2, app.CheckConditionStatus("", "", true));

			var inspType = Add<InspectionType>("InspectionType", "APUSEDEFNKEY", _type.ApplicationTypeKey, "INSPTYPE", "FRAME", "DESCRIPT", "Framing");
			var inspection = New<Inspection>("Inspection");
			inspection.SetDataValue("APUSEINSPTYPEKEY", inspType.InspectionTypeKey);
			inspection.SetDataValue("RELEVANTINSP", "Y");
			// One relevant FRAME inspection with no result: it is counted for an empty result code
			// with FRAME and for a blank code with any type, but not for PASS. There are no
			// reviews, so the review count is 0.
			Assert.True(app.Inspections.Add(inspection).IsSuccess);
			Assert.Equal(1, app.CheckInspectionStatus("", "FRAME"));
			Assert.Equal(1, app.CheckInspectionStatus(" ", ""));
			Assert.Equal(0, app.CheckInspectionStatus("PASS", "FRAME"));
			Assert.Equal(0, app.CheckReviewStatus("", ""));

			// Three visible fees with statuses U, D and E are added, plus one hidden U fee. The
			// expected count is 1 without arguments and with (1, true), and 2 with (1, false).
			int apKey = app.Application.ApplicationKey;
			foreach (string status in new[] { "U", "D", "E" })
				Add<IComponent>("Welririx.CDR.Fee", "APKEY", apKey, "FEESTATUS", status);
			Add<IComponent>("Welririx.CDR.Fee", "APKEY", apKey, "FEESTATUS", "U", "HIDDEN", "Y");
			app = Load(app.UseApplicationKey);
			Assert.Equal(1, app.CheckFeeStatus());
			Assert.Equal(1, app.CheckFeeStatus(1, true));
			Assert.Equal(2, app.CheckFeeStatus(1, false));
		}

		[Fact]
		public void AMilestoneGeneratesItsWorkItemsAndDates()
		{
			UseApplication app = NewApplication();
			// The time schedule starts on a Monday. Its TIMESCHEDKEY is handed to the periodic
			// set-up tied to B.
			var schedule = Add<IComponent>("Welririx.Resources.TimeSchedule", "FREQUENCY", 2, "INTERVAL", 1, "STARTDATE", new DateTime(2026, 1, 5));
			var inspType = Add<InspectionType>("InspectionType", "APUSEDEFNKEY", _type.ApplicationTypeKey, "INSPTYPE", "ANNUAL", "DESCRIPT", "Annual");
			// Only FINAL is tied to B; ANNUAL is used only by the periodic schedule, so B adds a
			// single FINAL inspection.
			Add<InspectionType>("InspectionType", "APUSEDEFNKEY", _type.ApplicationTypeKey, "INSPTYPE", "FINAL", "DESCRIPT", "Final", "APUSEPROCESSSTATEKEY", _b.ProcessStateKey);
			Add<IComponent>("ReviewType", "APUSEDEFNKEY", _type.ApplicationTypeKey, "REVIEWTYPE", "PLAN", "DESCRIPT", "Plan review", "APUSEPROCESSSTATEKEY", _b.ProcessStateKey);
			Add<IComponent>("PeriodicInspectionScheduleSetup", "APUSEDEFNKEY", _type.ApplicationTypeKey, "APUSEPROCESSSTATEKEY", _b.ProcessStateKey,
				"APUSEINSPTYPEKEY", inspType.InspectionTypeKey, "TIMESCHEDKEY", schedule.GetDataValue("TIMESCHEDKEY"), "COMMENTS", "Weekly walk");
			var group = Add<IComponent>("LicenseGroup", "APUSEDEFNKEY", _type.ApplicationTypeKey, "APUSEPROCESSSTATEKEY", _b.ProcessStateKey, "DESCRIPT", "Builder");
			Add<IComponent>("Welririx.Resources.ContractorLicenseType", "CODE", "GC", "DESCRIPT", "General contractor");
			Add<IComponent>("LicenseGroupType", "APUSELICGRPKEY", group.GetDataValue("APUSELICGRPKEY"), "LICTYPE", "GC", "GROUPNO", (short) 1);
			// Formula 60 supplies the expire date. It is set on the type, and B's
			// APPLEXPDATECALCREQD flag makes entering B use it.
			ServerApplication.RegisterFormula(60, (user, args) => new DateTime(2030, 6, 15));
			_type.SetDataValue("EXPDATEFRMLA", 60);
			Assert.True(_type.Update().IsSuccess);
			_b.SetDataValue("APPLEXPDATECALCREQD", "Y");
			Assert.True(_b.Update().IsSuccess);

			app = Load(app.UseApplicationKey);
			// An unknown milestone code still reports success and adds nothing: one condition and
			// no periodic inspections.
			Assert.True(app.AddProcessStateActivitiesAndFees("NOSUCH").IsSuccess);
			Assert.Equal(1, app.Conditions.Count);
			Assert.Equal(0, app.PeriodicInspections.Count);

			// B is loaded afresh and its items are generated onto the loaded application, which
			// Update then saves.
			var b = New<ApplicationProcessState>("ApplicationProcessState");
			b.ProcessStateKey = _b.ProcessStateKey;
			b.LoadByKey();
			Result generated = app.AddProcessStateActivitiesAndFees(b, true);
			Assert.True(generated.IsSuccess, generated.ToString());
			Result saved = app.Update();
			Assert.True(saved.IsSuccess, saved.ToString());

			app = Load(app.UseApplicationKey);
			Assert.Equal(2, app.Conditions.Count);
			// The reloaded application shows each item B adds: the FINAL inspection, the PLAN
			// review, the formula's expire date, the permit-issued date, and the GC licence in
			// group 1.
			Assert.Equal("FINAL", Assert.Single(app.Inspections.Cast<IInspection>()).InspectionType.Code);
			Assert.Equal("PLAN", Assert.Single(app.Reviews.Cast<IReview>()).ReviewType.Code);
			Assert.Equal(new DateTime(2030, 6, 15), app.ExpireDateTime);
			Assert.True(app.PermitIssuedDateTime.Year > 1);
			Assert.Single(app.RequiredLicenses.Cast<IRequiredLicense>(), l => l.ContractorLicenseType.Code == "GC" && l.GroupNumber == 1);
			var periodic = Assert.Single(app.PeriodicInspections.Cast<PeriodicInspectionSchedule>());
			// The periodic inspection holds its own time schedule rather than the set-up's. Its
			// next date is a Monday within the coming week.
			Assert.NotEqual(Convert.ToInt32(schedule.GetDataValue("TIMESCHEDKEY")), periodic.TimeSchedule.TimeScheduleKey);
			Assert.Equal(DayOfWeek.Monday, periodic.NextScheduled.DayOfWeek);
			Assert.True(periodic.NextScheduled > DateTime.Now && periodic.NextScheduled <= DateTime.Now.AddDays(7));
		}

		[Fact]
		public void ContractorLicencesPassWhenValidAndFailWhenExpired()
		{
			// AUTOFILL is turned on for the type before the licence rows exist.
			UseApplication app = NewApplication();
			_type.SetDataValue("AUTOFILL", "Y");
			Assert.True(_type.Update().IsSuccess);
			// The group tied to B requires GC as group number 1 and ELEC as group number 2. The
			// applicant's identity holds a GC licence that expires far in the future and an ELEC
			// licence that expired long ago.
			var group = Add<IComponent>("LicenseGroup", "APUSEDEFNKEY", _type.ApplicationTypeKey, "APUSEPROCESSSTATEKEY", _b.ProcessStateKey, "DESCRIPT", "Trades");
			short number = 1;
			foreach (string code in new[] { "GC", "ELEC" })
			{
				Add<IComponent>("Welririx.Resources.ContractorLicenseType", "CODE", code, "DESCRIPT", code);
				Add<IComponent>("LicenseGroupType", "APUSELICGRPKEY", group.GetDataValue("APUSELICGRPKEY"), "LICTYPE", code, "GROUPNO", number++);
			}
			var identity = Add<IComponent>("Welririx.Resources.ContactIdentity", "DBANAME", "Acme Builders");
			object identityKey = identity.GetDataValue("IDENTKEY");
			var contact = Add<IComponent>("Welririx.Resources.Contact", "IDENTKEY", identityKey);
			var gc = Add<IComponent>("Welririx.Resources.ContractorsLicense", "LICTYPE", "GC", "LICENSEE", identityKey, "EXPDATE", new DateTime(2099, 6, 15));
			Add<IComponent>("Welririx.Resources.ContractorsLicense", "LICTYPE", "ELEC", "LICENSEE", identityKey, "EXPDATE", new DateTime(2000, 1, 15));
			Add<IComponent>("Applicant", "APUSEKEY", app.UseApplicationKey, "CNTCTKEY", contact.GetDataValue("CNTCTKEY"));

			app = Load(app.UseApplicationKey);
			// The required licences for B are added to the loaded application; recursive
			// processing makes Update save them. Autofill then leaves two licence-check rows.
			Assert.True(app.AddProcessStateRequiredLicenses("B").IsSuccess);
			app.ProcessCollectionsRecursively = true;
			Assert.True(app.Update().IsSuccess);
			Result filled = app.AutoFillContractorLicenses();
			Assert.True(filled.IsSuccess, filled.ToString());
			Assert.Equal(2, Rows("SELECT * FROM CDR_Use.USELICCHK WHERE APUSEKEY > 1"));

			// With autofill on, a licence not found valid is looked for again among the applicants' licences.
			_type.SetDataValue("AUTOFILL", "N");
			Assert.True(_type.Update().IsSuccess);
			// With autofill off, GC is reported valid and an empty code is not. The application
			// check is false because ELEC has expired.
			app = Load(app.UseApplicationKey);
			Assert.True(app.CheckValidLicense("GC").IsTrue);
			Assert.False(app.CheckApplicationStatusUses());
			Assert.False(app.CheckValidLicense("").IsTrue);
			DataTable table = StatusTable(app);
			// The table is cleared so only what CheckApplicationStatusUses writes by reference
			// remains; the ELEC row reads Failed with the licence message.
			table.Rows.Clear();
			Assert.False(app.CheckApplicationStatusUses(ref table));
			Assert.Equal(new[] { "Failed", "The required licence is not valid." }, Row(table, "ELEC").Take(2));

			// A further licence check added by hand for the same application and GC licence is
			// refused with code 4201999.
			var again = New<ApplicantLicenseCheck>("ApplicantLicenseCheck");
			again.SetDataValue("APUSEKEY", app.UseApplicationKey);
			again.SetDataValue("REQUIREDLICENSE", gc.GetDataValue("CONTRACTORSLICENSEKEY"));
			Assert.Contains(again.Add(), e => e.Code == 4201999);
		}
	}
}
