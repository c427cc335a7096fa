/*
 * Tests the set-up side of the Use product through its business components against the host.
 * Helpers add status codes, application types, milestones, inspection, review, condition and fee
 * types, access items and assignment rules, and each one passes the Add result to Ok. Tests then
 * reload rows by key through a fresh component, or count table rows with raw SQL where no
 * component exposes the outcome. Each test builds its own rows before asserting. Tests that link
 * status codes first register them in ServerApplication.UseStatus.StatusCodes and only then call
 * AddStatusCodes.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.CDR.Use.Tests
{
	/// <summary>Jobs 1-7: application types, milestones, status checks, fee types, set-up look-ups and assignment rules.</summary>
	public class SetupTests : HostTest
	{
		/// <summary>
		/// Passing result.ToString() as the message puts the Result's text in the test output when
		/// a step fails.
		/// </summary>
		private static void Ok(Result result)
		{
			Assert.True(result.IsSuccess, result.ToString());
		}

		/// <summary>
		/// The description is set to the code itself. The returned object keeps its key, so a test
		/// can update it later, as Job1 does with HOLD.
		/// </summary>
		private StatusCode AddStatus(string code)
		{
			StatusCode status = New<StatusCode>("StatusCode");
			status.Code = code;
			status.SetDataValue("DESCRIPT", code);
			Ok(status.Add());
			return status;
		}

		/// <summary>
		/// The description is derived from the code: "BLD" becomes "BLD permit". The account
		/// configuration is passed straight through.
		/// </summary>
		private ApplicationType AddType(string code, CDRAccountTypeConfiguration account)
		{
			ApplicationType type = New<ApplicationType>("ApplicationType");
			type.ApplicationType = code;
			type.Description = code + " permit";
			type.AccountTypeConfiguration = account;
			Ok(type.Add());
			return type;
		}

		/// <summary>
		/// Only the milestone added with initial set to true is the one CheckInitialState reports
		/// in Job4.
		/// </summary>
		private ApplicationProcessState AddMilestone(ApplicationType type, string code, bool initial)
		{
			ApplicationProcessState milestone = New<ApplicationProcessState>("ApplicationProcessState");
			milestone.ApplicationType = type;
			milestone.Code = code;
			milestone.IsInitialProcessState = initial;
			Ok(milestone.Add());
			return milestone;
		}

		private InspectionType AddInspectionType(ApplicationType type, string code)
		{
			InspectionType inspectionType = New<InspectionType>("InspectionType");
			inspectionType.ApplicationType = type;
			inspectionType.Code = code;
			inspectionType.Description = code + " inspection";
			Ok(inspectionType.Add());
			return inspectionType;
		}

		/// <summary>
		/// Takes the interface rather than the class, so Job7 can pass framing.ApplicationType
		/// without a cast.
		/// </summary>
		private ReviewType AddReviewType(IApplicationType type, string code)
		{
			ReviewType reviewType = New<ReviewType>("ReviewType");
			reviewType.ApplicationType = type;
			reviewType.Code = code;
			reviewType.Description = code + " review";
			Ok(reviewType.Add());
			return reviewType;
		}

		/// <summary>
		/// DateTime.MinValue means leave unset: only other values are written to EffectiveDate or
		/// ExpireDate. A null milestone leaves AddOnProcessState untouched.
		/// </summary>
		private ConditionType AddConditionType(ApplicationType type, string code, DateTime effective, DateTime expire, ApplicationProcessState milestone = null)
		{
			ConditionType condition = New<ConditionType>("ConditionType");
			condition.ApplicationType = type;
			if (milestone != null) condition.AddOnProcessState = milestone;
			condition.Code = code;
			condition.Description = code + " condition";
			if (effective != DateTime.MinValue) condition.EffectiveDate = effective;
			if (expire != DateTime.MinValue) condition.ExpireDate = expire;
			Ok(condition.Add());
			return condition;
		}

		/// <summary>
		/// Makes two rows per fee. First a library fee of Welririx.CDR.FeeType is created through
		/// ServerApplication.NewComponent and added; the full name keeps it apart from the local
		/// FeeType. Then the Use FeeType is added, pointing at both the application type and that
		/// library row.
		/// </summary>
		private FeeType AddFeeType(ApplicationType type, string code, ApplicationFeeType feeClass)
		{
			Welririx.CDR.FeeType library = (Welririx.CDR.FeeType)ServerApplication.NewComponent("Welririx.CDR.FeeType", null, User);
			library.FeeCode = code;
			library.FeeDescription = code + " fee";
			library.CDRProductFamily = CDRProductFamily.Use;
			library.FeeClass = feeClass;
			Ok(library.Add());
			FeeType feeType = New<FeeType>("FeeType");
			feeType.ApplicationType = type;
			feeType.FeeLibraryType = library;
			Ok(feeType.Add());
			return feeType;
		}

		/// <summary>
		/// SOURCEID is the only column set. Job1 points it at a status code's access id to build
		/// items that RemoveVirtualItems should take.
		/// </summary>
		private IComponent AddAccessItem(int sourceId)
		{
			IComponent item = ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", null, User);
			item.SetDataValue("SOURCEID", sourceId);
			Ok(item.Add());
			return item;
		}

		/// <summary>
		/// UseType is taken from the inspection type's own application type, cast to the concrete
		/// class, so the rule and its inspection type name the same type.
		/// </summary>
		private UseInspectionAssignment AddAssignment(InspectionType inspectionType, UseInspectionAssignmentGroup group, string area, Welririx.Resources.IEmployee inspector)
		{
			UseInspectionAssignment assignment = New<UseInspectionAssignment>("UseInspectionAssignment");
			assignment.InspectionType = inspectionType;
			assignment.UseType = (ApplicationType)inspectionType.ApplicationType;
			assignment.AssignmentGroup = group;
			assignment.AssignmentArea = area;
			assignment.Inspector = inspector;
			Ok(assignment.Add());
			return assignment;
		}

		/// <summary>
		/// Creates the class, writes the key into the named column, loads and casts to T. A missing
		/// row is not an error here, so callers check IsLoaded. The cast throws if the class does
		/// not produce a T.
		/// </summary>
		private T Load<T>(string className, string keyColumn, int key) where T : class
		{
			IComponent row = New<IComponent>(className);
			row.SetDataValue(keyColumn, key);
			row.LoadByKey();
			return (T)row;
		}

		/// <summary>The rows of a table besides its null record (key 1).</summary>
		private int Count(string table, string keyColumn)
		{
			// ExecSQL fills data by ref, and Ok fails the test if the query fails. The count is
			// the first cell of the first result table. For example, rows keyed 1, 2 and 3 give 2.
			DataSet data = null;
			Ok(DataServices.ExecSQL(User.UsersDefaultProvider, "SELECT COUNT(*) FROM " + table + " WHERE " + keyColumn + " > 1", null, ref data));
			return Convert.ToInt32(data.Tables[0].Rows[0][0]);
		}

		/// <summary>The codes of the rows found, without the blank null record (key 1) every table holds.</summary>
		private static string[] Codes(DataTable table, string column)
		{
			// A value is kept only if it is non-blank after Trim, and it is stored trimmed, so
			// padded codes compare equal to the test's literals.
			var codes = new System.Collections.Generic.List<string>();
			foreach (DataRow row in table.Rows)
				if (Convert.ToString(row[column]).Trim().Length > 0)
					codes.Add(Convert.ToString(row[column]).Trim());
			return codes.ToArray();
		}

		private static string[] Codes(ComponentList list)
		{
			// Each entry's Value is cast to ConditionType. Codes come out in the list's
			// enumeration order, which the asserts compare exactly.
			var codes = new System.Collections.Generic.List<string>();
			foreach (DictionaryEntry entry in list)
				codes.Add(((ConditionType)entry.Value).Code);
			return codes.ToArray();
		}

		[Fact]
		public void Job1_TypeAndMilestoneGetTheirConstraintsStatusLinksAndChecks()
		{
			// Three statuses exist but only OPEN and CLOSED are registered, so AddStatusCodes
			// links two. HOLD stays unlinked so that validating it yields an error.
			AddStatus("OPEN");
			AddStatus("CLOSED");
			StatusCode hold = AddStatus("HOLD");
			ServerApplication.UseStatus.StatusCodes.Add("OPEN");
			ServerApplication.UseStatus.StatusCodes.Add("CLOSED");

			ApplicationType type = AddType("BLD", CDRAccountTypeConfiguration.UseBillable);
			Ok(type.AddConstraints());
			Ok(type.AddStatusCodes());
			type.ProcessCollectionsRecursively = true; // the caller asks for the children to be saved with the type
			Ok(type.Update());

			// A fresh load by key shows the constraints and status links saved through the
			// recursive Update.
			ApplicationType stored = Load<ApplicationType>("ApplicationType", "APUSEDEFNKEY", type.ApplicationTypeKey);
			Assert.Equal(16, stored.Constraints.Count);
			Assert.Equal(CDRConstraintsEnum.Required, stored.GetConstraintSetting(CDRConstraintControlEnum.PrimarySite));
			Assert.Equal(CDRConstraintsEnum.Optional, stored.GetConstraintSetting(CDRConstraintControlEnum.JobEstimation));
			Assert.Equal(2, stored.StatusCodes.Count);
			StatusCode open = New<StatusCode>("StatusCode");
			open.Code = "OPEN";
			// Validation needs only the code: an unsaved StatusCode named OPEN passes because OPEN
			// is linked, while HOLD returns an error entry.
			Ok(stored.ValidateStatusCode(open));
			Assert.Contains(stored.ValidateStatusCode(hold), e => e.Code == 7156003 && e.Severity == ResultSeverity.Error);

			ApplicationProcessState milestone = AddMilestone(type, "INTAKE", true);
			Ok(milestone.AddConstraints());
			milestone.ProcessCollectionsRecursively = true;
			Ok(milestone.Update());
			ApplicationProcessState storedMilestone = Load<ApplicationProcessState>("ApplicationProcessState", "APUSEPROCESSSTATEKEY", milestone.ProcessStateKey);
			Assert.Equal(15, storedMilestone.Constraints.Count);
			foreach (Constraint constraint in storedMilestone.Constraints)
				Assert.Equal(CDRConstraintsEnum.Active, constraint.Setting);

			// A status check of the inspection kind under the milestone.
			InspectionType framing = AddInspectionType(type, "FRAMING");
			InspectionResult passed = New<InspectionResult>("InspectionResult");
			passed.Code = "PASSED";
			passed.SetDataValue("DESCRIPT", "Passed");
			Ok(passed.Add());
			// A status check is stored in two rows. The check hangs on the milestone, and the
			// inspection-kind row refers to the check and pairs FRAMING with PASSED.
			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			check.ProcessState = milestone;
			check.CheckType = UseCheckType.Inspection;
			check.CheckTitle = "Framing passed";
			Ok(check.Add());
			ProcessStateInspectionStatusCheck kind = New<ProcessStateInspectionStatusCheck>("ProcessStateInspectionStatusCheck");
			kind.ProcessStateStatusCheck = check;
			kind.InspectionType = framing;
			kind.InspectionResult = passed;
			Ok(kind.Add());
			// On reload, CheckTypeResults is expected to read the pair back as "( FRAMING - PASSED
			// )".
			Assert.Equal("( FRAMING - PASSED )", Load<ProcessStateStatusCheck>("ProcessStateStatusCheck", "APUSEPROCSTATECHKKEY", check.ProcessStateStatusCheckKey).CheckTypeResults);

			// A status no application of the type uses is unlinked.
			foreach (StatusCodeLink link in stored.StatusCodes)
				if (link.StatusCode.Code == "CLOSED")
					Ok(link.DeleteStatusLink());
			// After CLOSED is unlinked, only OPEN remains on a fresh load.
			Assert.Equal(1, Load<ApplicationType>("ApplicationType", "APUSEDEFNKEY", type.ApplicationTypeKey).StatusCodes.Count);

			// The access items generated for a status code go with RemoveVirtualItems; others stay.
			IComponent own = AddAccessItem(0);
			// HOLD's own access item is the first one added. Two more take its id as SOURCEID, and
			// one takes the id plus 100, so that one does not match.
			hold.AccessItem = (Welririx.Core.AccessControl.IAccessItem)own;
			Ok(hold.Update());
			AddAccessItem(hold.AccessItem.AccessId);
			AddAccessItem(hold.AccessItem.AccessId);
			AddAccessItem(hold.AccessItem.AccessId + 100);
			Ok(hold.RemoveVirtualItems());
			// Two rows are expected to remain above key 1 once the two items sourced from HOLD's
			// id are removed.
			Assert.Equal(2, Count("CORE_ACCESSCONTROL.ACCESSITEMS", "ACCESSID"));
		}

		[Fact]
		public void Job2_TheCloneHasItsOwnKeyCodeStatusLinksCodeViolationGroupsAndAtCostLinks()
		{
			AddStatus("OPEN");
			ServerApplication.UseStatus.StatusCodes.Add("OPEN");
			ApplicationType type = AddType("BLD", CDRAccountTypeConfiguration.None);
			Ok(type.AddStatusCodes());
			type.ProcessCollectionsRecursively = true;
			Ok(type.Update());
			InspectionType framing = AddInspectionType(type, "FRAMING");
			// FINAL belongs to PLB, not BLD, so its fee link has no counterpart in the BLD copy.
			InspectionType final = AddInspectionType(AddType("PLB", CDRAccountTypeConfiguration.None), "FINAL");
			CodeViolationGroup structural = New<CodeViolationGroup>("CodeViolationGroup");
			structural.Code = "STRUCT";
			structural.SetDataValue("DESCRIPT", "Structural");
			Ok(structural.Add());
			InspectionTypeCodeViolationGroup violations = New<InspectionTypeCodeViolationGroup>("InspectionTypeCodeViolationGroup");
			violations.InspectionType = framing;
			violations.CodeViolationGroup = structural;
			Ok(violations.Add());
			ReviewType plans = AddReviewType(type, "PLANS");
			ReviewTypeCodeViolationGroup problems = New<ReviewTypeCodeViolationGroup>("ReviewTypeCodeViolationGroup");
			problems.ReviewType = plans;
			problems.CodeViolationGroup = structural;
			Ok(problems.Add());
			FeeType hourly = AddFeeType(type, "HOURLY", ApplicationFeeType.AtCost);
			// The at-cost fee gets one link per inspection type: one to FRAMING and one to FINAL.
			foreach (InspectionType linked in new[] { framing, final })
			{
				FeeInspectionTypeLink link = New<FeeInspectionTypeLink>("FeeInspectionTypeLink");
				link.FeeType = hourly;
				link.InspectionType = linked;
				Ok(link.Add());
			}

			// The caller's rule gives the copy its code and clones its inspection and fee types. The at-cost link
			// to FINAL (of another type) finds no inspection type under the copy: it is skipped and the clone goes on.
			CloningRule rule = new CloningRule();
			// The replacement rule gives the copy the application type value BLD2. Children names
			// the collections cloned along with it.
			rule.m_oReplacementRules.Add("ApplicationType", "BLD2", false);
			rule.Children.Add("InspectionTypes");
			rule.Children.Add("FeeTypes");
			IComponent cloned;
			// The source is reloaded before cloning, and the new component comes back through the
			// out parameter.
			Ok(Load<ApplicationType>("ApplicationType", "APUSEDEFNKEY", type.ApplicationTypeKey).CloneApplicationType(rule, out cloned));

			ApplicationType copy = Load<ApplicationType>("ApplicationType", "APUSEDEFNKEY", ((ApplicationType)cloned).ApplicationTypeKey);
			Assert.NotEqual(type.ApplicationTypeKey, copy.ApplicationTypeKey);
			Assert.Equal("BLD2", copy.ApplicationType);
			// Status links are copied, not moved: the copy and the source each have one.
			Assert.Equal(1, copy.StatusCodes.Count);
			Assert.Equal(1, Load<ApplicationType>("ApplicationType", "APUSEDEFNKEY", type.ApplicationTypeKey).StatusCodes.Count);
			InspectionType copiedFraming = null;
			// The loop leaves the last inspection type it sees. The copy holds only FRAMING, so
			// that is the one checked.
			foreach (InspectionType inspectionType in copy.InspectionTypes)
				copiedFraming = inspectionType;
			Assert.Equal("FRAMING", copiedFraming.Code);
			InspectionTypeCodeViolationGroupCollection copiedGroups = New<InspectionTypeCodeViolationGroupCollection>("InspectionTypeCodeViolationGroupCollection");
			Ok(copiedGroups.LoadByAppType(copy.ApplicationTypeKey));
			Assert.Equal(1, copiedGroups.Count);
			Assert.Equal(1, copiedFraming.FeeTypes.Count);
			// Three rows are expected: the two original links plus one for the copied FRAMING.
			// FINAL's link is not repeated.
			Assert.Equal(3, Count("CDR_Use.USEFEEINSPTYPELINK", "APUSEINSPTYPEKEY"));

			// A group whose review or inspection type the rule leaves uncloned is not copied.
			Assert.Equal(1, Count("CDR_Use.USEREVIEWTYPECODEVIOLGRP", "USEREVTYPECODEVIOLGRPKEY"));
			// The bare rule names no children, so the BLD3 copy gets no inspection type. The
			// inspection-type group count stays at two: the original and the BLD2 copy.
			CloningRule bare = new CloningRule();
			bare.m_oReplacementRules.Add("ApplicationType", "BLD3", false);
			Ok(Load<ApplicationType>("ApplicationType", "APUSEDEFNKEY", type.ApplicationTypeKey).CloneApplicationType(bare, out cloned));
			Assert.Equal(2, Count("CDR_Use.USEINSPTYPECODEVIOLGRP", "USEINSPCODEVIOLGRPKEY"));
		}

		[Fact]
		public void Job3_TypeAndMilestoneAreDeletedInCascadeAndUsedTypesAreNamed()
		{
			AddStatus("OPEN");
			ServerApplication.UseStatus.StatusCodes.Add("OPEN");
			ApplicationType type = AddType("BLD", CDRAccountTypeConfiguration.None);
			// The results of AddConstraints and AddStatusCodes are not checked here; only the
			// Update that saves them is.
			type.AddConstraints();
			type.AddStatusCodes();
			type.ProcessCollectionsRecursively = true;
			Ok(type.Update());
			ApplicationProcessState intake = AddMilestone(type, "INTAKE", true);
			intake.AddConstraints();
			intake.ProcessCollectionsRecursively = true;
			Ok(intake.Update());
			AddConditionType(type, "SETBACK", DateTime.MinValue, DateTime.MinValue, intake);
			InspectionType framing = AddInspectionType(type, "FRAMING");
			// FRAMING is attached to the INTAKE milestone after it is added, through an Update.
			framing.AddOnProcessState = intake;
			Ok(framing.Update());
			InspectionType unused = AddInspectionType(type, "FINAL");
			FeeType hourly = AddFeeType(type, "HOURLY", ApplicationFeeType.AtCost);
			FeeInspectionTypeLink link = New<FeeInspectionTypeLink>("FeeInspectionTypeLink");
			link.FeeType = hourly;
			link.InspectionType = framing;
			Ok(link.Add());
			ReviewType plans = AddReviewType(type, "PLANS");
			FeeReviewTypeLink reviewLink = New<FeeReviewTypeLink>("FeeReviewTypeLink");
			reviewLink.FeeType = hourly;
			reviewLink.ReviewType = plans;
			Ok(reviewLink.Add());
			// Rows of another type and an assignment of FRAMING: the deletes and checks below leave them out.
			ApplicationType plumbing = AddType("PLB", CDRAccountTypeConfiguration.None);
			AddConditionType(plumbing, "VENT", DateTime.MinValue, DateTime.MinValue);
			UseInspectionAssignmentGroup north = New<UseInspectionAssignmentGroup>("UseInspectionAssignmentGroup");
			north.AssignmentGroup = "NORTH";
			Ok(north.Add());
			Welririx.Resources.IEmployee inspector = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", null, User);
			inspector.EmployeeID = "INSP0";
			Ok(inspector.Add());
			AddAssignment(framing, north, "A1", inspector);

			// CheckCollectionConstraints returns an empty string when nothing blocks a delete.
			// FINAL has no links; FRAMING has a fee link and PLANS a review fee link, so both
			// return messages.
			Assert.Equal("", Load<InspectionType>("InspectionType", "APUSEINSPTYPEKEY", unused.InspectionTypeKey).CheckCollectionConstraints());
			Assert.Contains("fee types", Load<InspectionType>("InspectionType", "APUSEINSPTYPEKEY", framing.InspectionTypeKey).CheckCollectionConstraints());
			Assert.Equal("Unable to delete Review Type. Must first delete associated Review fee types.", Load<ReviewType>("ReviewType", "APUSEREVIEWTYPEKEY", plans.ReviewTypeKey).CheckCollectionConstraints());

			// Deleting BLD is expected to remove its milestone, constraints and status links. One
			// application type, one condition type and one inspection type stay above key 1.
			Ok(Load<ApplicationType>("ApplicationType", "APUSEDEFNKEY", type.ApplicationTypeKey).Delete());
			Assert.Equal(1, Count("CDR_Use.USEAPPLTYPE", "APUSEDEFNKEY"));
			Assert.Equal(0, Count("CDR_Use.USEPROCESSSTATE", "APUSEPROCESSSTATEKEY"));
			Assert.Equal(0, Count("CDR_Use.USECONSTRAINTS", "USECONSTRAINTSKEY"));
			Assert.Equal(0, Count("CDR_Use.USESTATUSLINK", "APUSEDEFNKEY"));
			Assert.Equal(1, Count("CDR_Use.USECONDTYPE", "APUSECONDTYPEKEY"));
			Assert.Equal(1, Count("CDR_Use.USEINSPTYPE", "APUSEINSPTYPEKEY"));
		}

		[Fact]
		public void Job4_MilestoneListsHoldTheEffectiveItemsOfTheTypeAtThatMilestone()
		{
			ApplicationType type = AddType("BLD", CDRAccountTypeConfiguration.None);
			ApplicationProcessState intake = AddMilestone(type, "INTAKE", true);
			ApplicationProcessState done = AddMilestone(type, "DONE", false);
			done.IsCompletedProcessState = true;
			Ok(done.Update());
			// The time is captured once, so every date in the test is relative to the same
			// instant.
			DateTime now = DateTime.Now;
			AddConditionType(type, "SETBACK", DateTime.MinValue, DateTime.MinValue, intake);
			// OLDRULE expired yesterday and is expected to drop out. VENT belongs to PLB and has
			// no milestone.
			AddConditionType(type, "OLDRULE", DateTime.MinValue, now.AddDays(-1), intake);
			AddConditionType(type, "FINAL", DateTime.MinValue, DateTime.MinValue, done);
			AddConditionType(AddType("PLB", CDRAccountTypeConfiguration.None), "VENT", DateTime.MinValue, DateTime.MinValue);

			ApplicationType stored = Load<ApplicationType>("ApplicationType", "APUSEDEFNKEY", type.ApplicationTypeKey);
			ComponentList list;
			// At INTAKE only SETBACK is expected: OLDRULE is expired and FINAL hangs on DONE.
			Ok(stored.GetProcessStateConditionTypes(intake.ProcessStateKey, out list));
			Assert.Equal(new[] { "SETBACK" }, Codes(list));
			// A milestone key of 1 or less drops the milestone filter.
			Ok(stored.GetProcessStateConditionTypes(1, out list));
			// Without the milestone filter, FINAL joins SETBACK. OLDRULE stays out, and so does
			// VENT of the other type.
			Assert.Equal(new[] { "FINAL", "SETBACK" }, Codes(list));

			// Fee types at the milestone come in calculation order, the expired one left out.
			FeeType[] fees = { AddFeeType(type, "PLAN", ApplicationFeeType.InitialFee), AddFeeType(type, "PERMIT", ApplicationFeeType.InitialFee), AddFeeType(type, "OLDFEE", ApplicationFeeType.InitialFee) };
			for (int i = 0; i < fees.Length; i++)
			{
				fees[i].AddOnProcessState = intake;
				Ok(fees[i].Update());
				Welririx.CDR.FeeType library = (Welririx.CDR.FeeType)fees[i].FeeLibraryType;
				// CalculationOrder is 3 - i, so PLAN gets 3, PERMIT 2 and OLDFEE 1, the reverse of
				// the order added. OLDFEE also gets yesterday as its expiry date.
				library.CalculationOrder = (short)(3 - i);
				if (i == 2) library.ExpireDate = now.AddDays(-1);
				Ok(library.Update());
			}
			Ok(stored.GetProcessStateFeeTypes(intake.ProcessStateKey, out list));
			var keys = new System.Collections.Generic.List<int>();
			foreach (DictionaryEntry entry in list)
				keys.Add(((FeeType)entry.Value).FeeTypeKey);
			// PERMIT (order 2) is expected before PLAN (order 3), and expired OLDFEE is missing
			// even though its order is lowest.
			Assert.Equal(new[] { fees[1].FeeTypeKey, fees[0].FeeTypeKey }, keys);

			string initial;
			// CheckInitialState returns true and names INTAKE. CheckCompletedState takes a
			// milestone code and is true only for DONE, which was updated with
			// IsCompletedProcessState.
			Assert.True(stored.CheckInitialState(out initial));
			Assert.Equal("INTAKE", initial);
			Assert.True(stored.CheckCompletedState("DONE"));
			Assert.False(stored.CheckCompletedState("INTAKE"));
		}

		[Fact]
		public void Job5_FeeTypesAreKeptWithoutBillingAndAtCostLinksAreCheckedForDuplicates()
		{
			ApplicationType type = AddType("BLD", CDRAccountTypeConfiguration.UseBillable);
			FeeType hourly = AddFeeType(type, "HOURLY", ApplicationFeeType.AtCost);
			InspectionType framing = AddInspectionType(type, "FRAMING");

			FeeInspectionTypeLink link = New<FeeInspectionTypeLink>("FeeInspectionTypeLink");
			link.FeeType = hourly;
			link.InspectionType = framing;
			// CheckForDuplicates is false before the first add and true for a second link with the
			// same fee and inspection pair. That second link is never added.
			Assert.False(link.CheckForDuplicates());
			Ok(link.Add());
			FeeInspectionTypeLink again = New<FeeInspectionTypeLink>("FeeInspectionTypeLink");
			again.FeeType = hourly;
			again.InspectionType = framing;
			Assert.True(again.CheckForDuplicates());

			// The billing licence is refused: the fee type is stored, no billing line item is made.
			FeeType stored = Load<FeeType>("FeeType", "APUSEFEETYPEKEY", hourly.FeeTypeKey);
			Assert.True(stored.IsLoaded);
			Assert.Equal("HOURLY fee", stored.FeeDescription);
			Assert.Equal(0, Count("Billing.LINEITEMSETUP", "LISKEY"));
			// Updating the stored fee type also creates no billing line item; the flag change
			// itself is expected to persist.
			stored.IsInternalOnly = true;
			Ok(stored.Update());
			Assert.True(Load<FeeType>("FeeType", "APUSEFEETYPEKEY", hourly.FeeTypeKey).IsInternalOnly);
			Assert.Equal(0, Count("Billing.LINEITEMSETUP", "LISKEY"));
			Ok(stored.Delete());
			Assert.False(Load<FeeType>("FeeType", "APUSEFEETYPEKEY", hourly.FeeTypeKey).IsLoaded);
		}

		[Fact]
		public void Job6_LookUpsReturnOnlyEffectiveTypes()
		{
			ApplicationType type = AddType("BLD", CDRAccountTypeConfiguration.None);
			DateTime now = DateTime.Now;
			// SETBACK took effect two days ago, OLDRULE expired yesterday and LATER takes effect
			// in three days, so only SETBACK is current.
			ConditionType current = AddConditionType(type, "SETBACK", now.AddDays(-2), DateTime.MinValue);
			AddConditionType(type, "OLDRULE", now.AddDays(-9), now.AddDays(-1));
			AddConditionType(type, "LATER", now.AddDays(3), DateTime.MinValue);

			DataSet found;
			// A blank search returns SETBACK alone. A search with an apostrophe returns no rows
			// and the call still succeeds.
			Ok(New<ConditionType>("ConditionType").GetDistinctConditionTypes(out found, " ", 0));
			Assert.Equal(new[] { "SETBACK" }, Codes(found.Tables[0], "CONDTYPE"));
			Ok(New<ConditionType>("ConditionType").GetDistinctConditionTypes(out found, "O'K", 0));
			Assert.Empty(Codes(found.Tables[0], "CONDTYPE"));

			ConditionType typed = New<ConditionType>("ConditionType");
			// A lowercase code still matches SETBACK and fills in its key. LATER is not yet
			// effective, so it returns no data.
			typed.Code = "setback";
			Ok(typed.ValidateConditionType(0));
			Assert.Equal(current.ConditionTypeKey, typed.ConditionTypeKey);
			typed.Code = "LATER";
			Assert.True(typed.ValidateConditionType(0).IsNoDataFound);
			foreach (string code in new[] { "PLANS", "OLDPLANS" })
			{
				ReviewType review = New<ReviewType>("ReviewType");
				review.ApplicationType = type;
				review.Code = code;
				review.Description = "Plan review";
				if (code == "OLDPLANS") review.ExpireDate = now.AddDays(-1);
				Ok(review.Add());
			}
			// The expired OLDPLANS is left out of the distinct review types.
			Ok(New<ReviewType>("ReviewType").GetDistinctReviewTypes(out found, "", 0));
			Assert.Equal(new[] { "PLANS" }, Codes(found.Tables[0], "REVIEWTYPE"));

			FeeGroup permits = New<FeeGroup>("FeeGroup");
			permits.Code = "PERMITS";
			permits.Description = "Permit fees";
			Ok(permits.Add());
			// The library fee behind the Use fee type is the row that carries the fee group.
			Welririx.CDR.FeeType permitFee = AddFeeType(type, "PERMIT", ApplicationFeeType.InitialFee).FeeLibraryType;
			permitFee.FeeGroup = permits;
			Ok(permitFee.Update());
			Welririx.CDR.FeeType plumbFee = AddFeeType(AddType("PLB", CDRAccountTypeConfiguration.None), "PLUMB", ApplicationFeeType.InitialFee).FeeLibraryType;
			plumbFee.FeeGroup = permits;
			Ok(plumbFee.Update());
			// The application type key is passed as a string. PERMITS is found for BLD, and
			// nothing is found for a key 99 higher.
			Ok(New<FeeGroup>("FeeGroup").GetFeeGroupsByApplicationType(out found, type.ApplicationTypeKey.ToString()));
			Assert.Equal(new[] { "PERMITS" }, Codes(found.Tables[0], "CODE"));
			Ok(New<FeeGroup>("FeeGroup").GetFeeGroupsByApplicationType(out found, (type.ApplicationTypeKey + 99).ToString()));
			Assert.Empty(Codes(found.Tables[0], "CODE"));
			FeeType query = New<FeeType>("FeeType");
			query.ApplicationType = type;
			query.FeeLibraryType.FeeClass = ApplicationFeeType.Unknown; // any class
			Welririx.Core.Data.Paging.DataSetPager feeTypes;
			Ok(query.GetFeeTypes(out feeTypes));
			// Only PERMIT is listed: PLUMB belongs to PLB.
			Assert.Equal(new[] { "PERMIT" }, Codes(feeTypes.Tables[0].Table, "FeeLibraryType_FeeCode"));
		}

		[Fact]
		public void Job7_AssignmentRulesAreReassignedCheckedAndDeletedByKey()
		{
			var inspectors = new Welririx.Resources.IEmployee[2];
			for (int i = 0; i < 2; i++)
			{
				inspectors[i] = (Welririx.Resources.IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", null, User);
				inspectors[i].EmployeeID = "INSP" + i;
				Ok(inspectors[i].Add());
			}
			InspectionType framing = AddInspectionType(AddType("BLD", CDRAccountTypeConfiguration.None), "FRAMING");
			UseInspectionAssignmentGroup north = New<UseInspectionAssignmentGroup>("UseInspectionAssignmentGroup");
			north.AssignmentGroup = "NORTH";
			Ok(north.Add());
			UseInspectionAssignment first = AddAssignment(framing, north, "A1", inspectors[0]);
			UseInspectionAssignment second = AddAssignment(framing, north, "A2", inspectors[0]);
			// gone is 50 past the second key, a key the test never creates. It is mixed into each
			// key list to show that an absent key does not fail the bulk calls.
			int gone = second.AssignmentKey + 50;

			UseInspectionAssignment bulk = New<UseInspectionAssignment>("UseInspectionAssignment");
			// The inspector is reassigned on both rules, but the area only on the first.
			Ok(bulk.ReassignInspector(new ArrayList { first.AssignmentKey, gone, second.AssignmentKey }, "INSP1"));
			Ok(bulk.ReassignArea(new ArrayList { gone, first.AssignmentKey }, "A3"));
			UseInspectionAssignment stored = Load<UseInspectionAssignment>("UseInspectionAssignment", "ASSGNKEY", first.AssignmentKey);
			Assert.Equal("INSP1", stored.Inspector.EmployeeID);
			Assert.Equal("A3", stored.AssignmentArea);
			Assert.Equal("INSP1", Load<UseInspectionAssignment>("UseInspectionAssignment", "ASSGNKEY", second.AssignmentKey).Inspector.EmployeeID);

			bool found;
			// With exclusion key 0, A2 under NORTH is found. Passing the second rule's own key
			// excludes that row, so nothing is found.
			Ok(bulk.CheckAssignmentArea(framing.InspectionTypeKey, 0, "NORTH", "A2", out found));
			Assert.True(found);
			Ok(bulk.CheckAssignmentArea(framing.InspectionTypeKey, second.AssignmentKey, "NORTH", "A2", out found));
			Assert.False(found);
			Ok(bulk.CheckAssignmentGroupInUsed(north.AssignmentGroupKey, out found));
			Assert.True(found);
			Ok(bulk.CheckAssignmentGroupInUsed(north.AssignmentGroupKey + 1, out found)); // a group no rule uses
			Assert.False(found);
			// The lowercase name "north" still finds the NORTH group.
			Ok(New<UseInspectionAssignmentGroup>("UseInspectionAssignmentGroup").CheckAssignmentGroupExist("north", out found));
			Assert.True(found);
			Assert.Equal(new[] { "NORTH" }, Codes(New<UseInspectionAssignmentGroup>("UseInspectionAssignmentGroup").LoadValidAssignmentGroups().Tables[0].Table, "ASSGNGROUP"));

			// Deleting by key removes the first rule and leaves the second. The absent key in the
			// list does not stop the call.
			Ok(bulk.DeleteAssignmentByKey(new ArrayList { gone, first.AssignmentKey }));
			Assert.False(Load<UseInspectionAssignment>("UseInspectionAssignment", "ASSGNKEY", first.AssignmentKey).IsLoaded);
			Assert.True(Load<UseInspectionAssignment>("UseInspectionAssignment", "ASSGNKEY", second.AssignmentKey).IsLoaded);

			// The reviewer side saves each rule through Update.
			UseReviewAssignmentGroup south = New<UseReviewAssignmentGroup>("UseReviewAssignmentGroup");
			south.AssignmentGroup = "SOUTH";
			Ok(south.Add());
			ReviewType plans = AddReviewType(framing.ApplicationType, "PLANS");
			UseReviewAssignment rule = New<UseReviewAssignment>("UseReviewAssignment");
			rule.ReviewType = plans;
			rule.UseType = framing.ApplicationType;
			rule.AssignmentGroup = south;
			rule.AssignmentArea = "B1";
			rule.Reviewer = inspectors[0];
			Ok(rule.Add());
			UseReviewAssignment reviewBulk = New<UseReviewAssignment>("UseReviewAssignment");
			// The reviewer side takes the same kind of key list: the absent key is passed over and
			// the real rule gets INSP1.
			Ok(reviewBulk.ReassignReviewer(new ArrayList { gone, rule.AssignmentKey }, "INSP1"));
			Assert.Equal("INSP1", Load<UseReviewAssignment>("UseReviewAssignment", "ASSGNKEY", rule.AssignmentKey).Reviewer.EmployeeID);
			Ok(reviewBulk.CheckAssignmentArea(plans.ReviewTypeKey, 0, "SOUTH", "B1", out found));
			Assert.True(found);
			Ok(reviewBulk.CheckAssignmentGroupInUsed(south.AssignmentGroupKey + 1, out found)); // a group no rule uses
			Assert.False(found);
		}

		[Fact]
		public void ConditionTypes_ADuplicateCodeAndDescriptionUnderTheTypeIsRefused()
		{
			ApplicationType type = AddType("BLD", CDRAccountTypeConfiguration.None);
			AddConditionType(type, "SETBACK", DateTime.MinValue, DateTime.MinValue);
			AddConditionType(AddType("PLB", CDRAccountTypeConfiguration.None), "SETBACK", DateTime.MinValue, DateTime.MinValue);

			ConditionType twin = New<ConditionType>("ConditionType");
			twin.ApplicationType = type;
			twin.Code = "SETBACK";
			twin.Description = "SETBACK condition";
			Assert.Contains(twin.Add(), e => e.Code == 4184998 && e.Severity == ResultSeverity.Warning);
			Assert.Equal(2, Count("CDR_Use.USECONDTYPE", "APUSECONDTYPEKEY"));

			ConditionType other = AddConditionType(type, "SETBACK2", DateTime.MinValue, DateTime.MinValue);
			other.Code = "SETBACK";
			other.Description = "SETBACK condition";
			Assert.Contains(other.Update(), e => e.Code == 4184998 && e.Severity == ResultSeverity.Warning);
			other.Description = "Rear setback";
			Ok(other.Update());
		}
	}
}
