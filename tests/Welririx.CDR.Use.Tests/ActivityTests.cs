/*
 * Exercises conditions, inspections and reviews of one Use application against the running host.
 * The constructor builds the shared fixture: an inspector employee, a user signed in with that
 * employee, a BLD application type whose single OPEN process state is initial, completed and its
 * own default next state, and a stored application of that type. Helpers create components through
 * ServerApplication.NewComponent under the signed-in user, so stamps such as applied-by or
 * issued-by can be checked against INSP1 or TESTER. Count reads rows straight from the CDR_Use
 * tables to confirm what each component call wrote. Every Result passes through Ok, which fails
 * the test and shows the result's text.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Use.Tests
{
	/// <summary>Jobs 21–29: conditions, inspections and reviews of an application, from the host's start.</summary>
	public class ActivityTests : HostTest
	{
		/// <summary>
		/// Session of user TESTER, signed in with _inspector attached; every component built by
		/// Make runs under it.
		/// </summary>
		private readonly UserInfo _user;
		private readonly IEmployee _inspector;
		/// <summary>
		/// The application that every test adds its activities to. It is stored once in the
		/// constructor, so it already has a key.
		/// </summary>
		private readonly UseApplication _app;

		/// <summary>
		/// Order matters here. The employee must exist before sign-in attaches it. The process
		/// state is added first and only then updated to name itself as its default next state, so
		/// that reference points at the stored row.
		/// </summary>
		public ActivityTests()
		{
			_inspector = Employee("INSP1");
			_user = ServerApplication.SignIn("TESTER", _inspector);
			ApplicationType type = Make<ApplicationType>("ApplicationType");
			type.ApplicationType = "BLD";
			type.Description = "Building";
			Ok(type.Add());
			ApplicationProcessState open = Make<ApplicationProcessState>("ApplicationProcessState");
			open.ApplicationType = type;
			open.Code = "OPEN";
			open.IsInitialProcessState = true;
			open.IsCompletedProcessState = true;
			Ok(open.Add());
			open.DefaultNextState = open;
			Ok(open.Update());
			_app = Make<UseApplication>("UseApplication");
			_app.ApplicationType = type;
			Ok(_app.Add());
		}

		/// <summary>
		/// Builds a component from a class name under the Welririx.CDR.Use prefix, owned by _user.
		/// The cast throws if the host returns a component of another type.
		/// </summary>
		private T Make<T>(string className) where T : class
		{
			return (T)ServerApplication.NewComponent("Welririx.CDR.Use." + className, null, _user);
		}

		/// <summary>
		/// Adds an employee row with the given EMPID. It runs under the base User rather than _user
		/// because the constructor calls it before _user is assigned.
		/// </summary>
		private IEmployee Employee(string id)
		{
			IComponent employee = (IComponent)ServerApplication.NewComponent("Welririx.Resources.Employee", null, User);
			employee.SetDataValue("EMPID", id);
			Ok(employee.Add());
			return (IEmployee)employee;
		}

		/// <summary>
		/// Asserts success and uses the result's text as the failure message, so a failing step
		/// shows its reason.
		/// </summary>
		private void Ok(Result result)
		{
			Assert.True(result.IsSuccess, result.ToString());
		}

		/// <summary>
		/// Stores a code-table row whose CODE and DESCRIPT are both the given code, so later
		/// components can name it by code alone.
		/// </summary>
		private void AddCode(string className, string code)
		{
			IComponent row = Make<IComponent>(className);
			row.SetDataValue("CODE", code);
			row.SetDataValue("DESCRIPT", code);
			Ok(row.Add());
		}

		/// <summary>
		/// Adds the violation through the inspection itself, with a fixed violation date, and
		/// returns it for later uniqueness checks.
		/// </summary>
		private InspectionCodeViolation AddViolation(Inspection inspection, string code)
		{
			InspectionCodeViolation violation = Make<InspectionCodeViolation>("InspectionCodeViolation");
			violation.CodeViolation.Code = code;
			violation.ViolationDateTime = new DateTime(2030, 1, 1);
			Ok(inspection.AddInspectionCodeViolation(violation));
			return violation;
		}

		/// <summary>
		/// Counts rows with raw SQL in the CDR_Use schema, appending the where text as given.
		/// COUNT(*) comes back as a long, which is why the result is cast and compared as a long.
		/// </summary>
		private long Count(string table, string where)
		{
			return (long)Welririx.Core.Data.SqliteHost.Scalar("SELECT COUNT(*) FROM CDR_Use." + table + " WHERE " + where, null);
		}

		/// <summary>
		/// Adds an inspection type for the shared application's type with no effective or expire
		/// date. Job22 expects a type like this to count as in effect.
		/// </summary>
		private InspectionType AddInspectionType(string code)
		{
			InspectionType type = Make<InspectionType>("InspectionType");
			type.ApplicationType = _app.ApplicationType;
			type.Code = code;
			type.Description = code;
			Ok(type.Add());
			return type;
		}

		/// <summary>
		/// Builds an unsaved inspection on _app with its type given by code only. The code is
		/// checked when the inspection is added through _app, where Job22 expects unknown codes to
		/// be refused.
		/// </summary>
		private Inspection NewInspection(string type)
		{
			Inspection inspection = Make<Inspection>("Inspection");
			inspection.UseApplication = _app;
			inspection.InspectionType.Code = type;
			return inspection;
		}

		/// <summary>
		/// Loads a fresh instance by key, so assertions see the stored row rather than the object
		/// the test changed in memory.
		/// </summary>
		private Inspection LoadInspection(int key)
		{
			Inspection inspection = Make<Inspection>("Inspection");
			inspection.InspectionKey = key;
			Ok(inspection.LoadByKey());
			return inspection;
		}

		/// <summary>
		/// Adds a review type for the shared application's type with no effective or expire date.
		/// </summary>
		private ReviewType AddReviewType(string code)
		{
			ReviewType type = Make<ReviewType>("ReviewType");
			type.ApplicationType = _app.ApplicationType;
			type.Code = code;
			type.Description = code;
			Ok(type.Add());
			return type;
		}

		/// <summary>
		/// Builds an unsaved review on _app with its type given by code; the code is checked when
		/// the review is added.
		/// </summary>
		private Review NewReview(string type)
		{
			Review review = Make<Review>("Review");
			review.UseApplication = _app;
			review.ReviewType.Code = type;
			return review;
		}

		/// <summary>
		/// Loads a fresh instance by key so the assertions read what was stored.
		/// </summary>
		private Review LoadReview(int key)
		{
			Review review = Make<Review>("Review");
			review.ReviewKey = key;
			Ok(review.LoadByKey());
			return review;
		}

		[Fact]
		public void Job21_ConditionsAreStampedApprovedAndDeleted()
		{
			// This type is in effect from yesterday until thirty days ahead. The MET approval code
			// is used later to approve the condition.
			ConditionType type = Make<ConditionType>("ConditionType");
			type.ApplicationType = _app.ApplicationType;
			type.Code = "SETBACK";
			type.Description = "Setback";
			type.EffectiveDate = DateTime.Now.AddDays(-1);
			type.ExpireDate = DateTime.Now.AddDays(30);
			Ok(type.Add());
			AddCode("ConditionApproval", "MET");

			Condition condition = Make<Condition>("Condition");
			condition.UseApplication = _app;
			condition.ConditionType.Code = "SETBACK";
			// Adding through the application should stamp AppliedBy with the signed-in inspector
			// and set an applied time, while leaving the condition unapproved.
			Ok(_app.AddCondition(condition));
			Condition stored = Make<Condition>("Condition");
			stored.ConditionKey = condition.ConditionKey;
			Ok(stored.LoadByKey());
			Assert.Equal("INSP1", stored.AppliedBy.EmployeeID);
			Assert.True(stored.AppliedDateTime.Year > 1);
			Assert.False(stored.IsApproved);

			// Setting an approval code and updating should mark the condition approved and stamp
			// ApprovedBy and an approval time.
			stored.ApprovalCode.Code = "MET";
			Ok(_app.UpdateCondition(stored));
			Condition approved = Make<Condition>("Condition");
			approved.ConditionKey = condition.ConditionKey;
			Ok(approved.LoadByKey());
			Assert.True(approved.IsApproved);
			Assert.Equal("INSP1", approved.ApprovedBy.EmployeeID);
			Assert.True(approved.ApprovedDateTime.Year > 1);
			// An approval time the caller sets explicitly is kept through a later update instead
			// of being stamped again.
			approved.ApprovedDateTime = new DateTime(2000, 1, 1);
			Ok(_app.UpdateCondition(approved));
			Ok(approved.LoadByKey());
			Assert.Equal(new DateTime(2000, 1, 1), approved.ApprovedDateTime);
			// Deleting removes the row completely, so no row with the condition's key remains.
			Ok(_app.DeleteCondition(approved));
			Assert.Equal(0, Count("USECOND", "APUSECONDKEY = " + condition.ConditionKey));

			// Adding by type code puts a computer-generated condition (CMPTRGEN = 'Y') on the
			// application; the test counts it after the application's Update.
			Ok(_app.AddCondition("SETBACK"));
			Ok(_app.Update());
			Assert.Equal(1, Count("USECOND", "APUSEKEY = " + _app.UseApplicationKey + " AND CMPTRGEN = 'Y'"));

			// An unknown type code is refused with entry code 4182004. Nothing is stored, so the
			// application still has one condition.
			Condition wrong = Make<Condition>("Condition");
			wrong.UseApplication = _app;
			wrong.ConditionType.Code = "NOSUCH";
			Result refused = _app.AddCondition(wrong);
			Assert.Contains(refused, entry => entry.Code == 4182004);
			Assert.Equal(1, Count("USECOND", "APUSEKEY = " + _app.UseApplicationKey));

			// A condition type with no expiry date is added by its code.
			ConditionType open = Make<ConditionType>("ConditionType");
			open.ApplicationType = _app.ApplicationType;
			open.Code = "FENCE";
			open.Description = "Fence";
			open.EffectiveDate = DateTime.Now.AddDays(-1);
			Ok(open.Add());
			Ok(_app.AddCondition("FENCE"));
			Ok(_app.Update());
			// Exactly one row of the FENCE type is stored.
			Assert.Equal(1, Count("USECOND", "APUSECONDTYPEKEY = " + open.ConditionTypeKey));
		}

		[Fact]
		public void Job22_InspectionsAreNumberedWithinTheirTypeAndAutoAssigned()
		{
			InspectionType type = AddInspectionType("FRAMING");
			// Formula 7 always returns the group name BYNUMBER. The inspection type's
			// assignment-group formula points at it through its handler key.
			ServerApplication.RegisterFormula(7, (user, args) => "BYNUMBER");
			((IEventHandlerBase)type.AssignmentGroupFormula).HandlerKey = 7;
			Ok(type.Update());
			// The group reads the Use application's ApplicationNumber, and the rule maps this
			// application's own number to INSP2, so each FRAMING inspection on _app matches the
			// rule.
			UseInspectionAssignmentGroup group = Make<UseInspectionAssignmentGroup>("UseInspectionAssignmentGroup");
			group.AssignmentGroup = "BYNUMBER";
			group.ObjectModel = "Welririx.CDR.Use.UseApplication";
			group.Property = "ApplicationNumber";
			Ok(group.Add());
			UseInspectionAssignment rule = Make<UseInspectionAssignment>("UseInspectionAssignment");
			rule.UseType = _app.ApplicationType;
			rule.InspectionType = type;
			rule.AssignmentGroup = group;
			rule.AssignmentArea = _app.ApplicationNumber;
			rule.Inspector = Employee("INSP2");
			Ok(rule.Add());
			Inspection first = NewInspection("FRAMING");
			Ok(_app.AddInspection(first));
			Inspection second = NewInspection("FRAMING");
			Ok(_app.AddInspection(second));

			// Inspections of one type are numbered 1, 2 and so on within the application, and the
			// newest one takes relevance from the earlier one. The second inspection is also
			// assigned the rule's inspector.
			Assert.Equal(1, LoadInspection(first.InspectionKey).InspectionTypeNumber);
			Assert.False(LoadInspection(first.InspectionKey).IsRelevantInspection);
			Assert.Equal(2, LoadInspection(second.InspectionKey).InspectionTypeNumber);
			Assert.True(LoadInspection(second.InspectionKey).IsRelevantInspection);
			Assert.Equal("INSP2", LoadInspection(second.InspectionKey).AssignedTo.EmployeeID);

			// A group on the inspection's own property ("Inspections.Location") assigns by the inspection's location.
			group.Property = "Inspections.Location";
			Ok(group.Update());
			// The rule now matches the location text instead, so an inspection at Attic is
			// assigned INSP2.
			rule.AssignmentArea = "Attic";
			Ok(rule.Update());
			Inspection attic = NewInspection("FRAMING");
			attic.Location = "Attic";
			Ok(_app.AddInspection(attic));
			Assert.Equal("INSP2", LoadInspection(attic.InspectionKey).AssignedTo.EmployeeID);

			// A FINAL type added by its code is stored on the application's Update as
			// computer-generated with type number 1.
			InspectionType final = Make<InspectionType>("InspectionType");
			final.ApplicationType = _app.ApplicationType;
			final.Code = "FINAL";
			final.Description = "Final";
			final.EffectiveDate = DateTime.Now.AddDays(-1);
			final.ExpireDate = DateTime.Now.AddDays(30);
			Ok(final.Add());
			Ok(_app.AddInspection("FINAL"));
			Ok(_app.Update());
			Assert.Equal(1, Count("USEINSP", "APUSEINSPTYPEKEY = " + final.InspectionTypeKey + " AND CMPTRGEN = 'Y' AND TYPENO = 1"));

			// A second FINAL inspection is accepted. After that, an unknown code and a type whose
			// expire date has passed are both refused with 4192003.
			Ok(_app.AddInspection(NewInspection("FINAL")));
			InspectionType expired = AddInspectionType("OLDFINAL");
			expired.EffectiveDate = DateTime.Now.AddDays(-30);
			expired.ExpireDate = DateTime.Now.AddDays(-1);
			Ok(expired.Update());
			foreach (string code in new[] { "NOSUCH", "OLDFINAL" })
				Assert.Contains(_app.AddInspection(NewInspection(code)), entry => entry.Code == 4192003);

			// A type with no expire date is in effect.
			InspectionType open = AddInspectionType("OPENFINAL");
			Ok(_app.AddInspection("OPENFINAL"));
			Ok(_app.Update());
			Assert.Equal(1, Count("USEINSP", "APUSEINSPTYPEKEY = " + open.InspectionTypeKey));
		}

		[Fact]
		public void Job23_InspectionIsScheduledAssignedAndUnscheduled()
		{
			AddInspectionType("FRAMING");
			Inspection added = NewInspection("FRAMING");
			Ok(_app.AddInspection(added));
			// Counts AfterScheduleInspection agency events. The test expects exactly one, for its
			// single ScheduleInspection call.
			int events = 0;
			ServerApplication.RegisterAgencyEvent(typeof(Inspection).FullName, "AfterScheduleInspection", (object u, ref object c, object[] a) => { events++; return Result.Success; });

			Inspection inspection = LoadInspection(added.InspectionKey);
			// Each call writes its own value. The assertions below read the values back from a
			// freshly loaded copy.
			Ok(inspection.ScheduleInspection(new DateTime(2030, 5, 6)));
			Ok(inspection.SetComments("Back gate"));
			Ok(inspection.SetCallDate(new DateTime(2030, 5, 1)));
			Ok(inspection.AssignInspector(Employee("INSP2")));
			AddCode("TimePreference", "AM");
			ITimePreference morning = Make<ITimePreference>("TimePreference");
			morning.Code = "AM";
			Ok(inspection.SetTimePreference(morning));
			Inspection stored = LoadInspection(added.InspectionKey);
			Assert.Equal(new DateTime(2030, 5, 6), stored.ScheduledDateTime);
			Assert.True(stored.IsScheduled);
			Assert.Equal("INSP2", stored.AssignedTo.EmployeeID);
			Assert.Equal("Back gate", stored.Comments);
			Assert.Equal(new DateTime(2030, 5, 1), stored.CallDateTime);
			Assert.Equal("AM", stored.TimePreference.Code);
			Assert.Equal(1, events);

			// Scheduling at DateTime.MinValue (year 1) clears the scheduled flag.
			Ok(stored.ScheduleInspection(new DateTime(1, 1, 1)));
			Assert.False(LoadInspection(added.InspectionKey).IsScheduled);
		}

		[Fact]
		public void Job24_FailedResultCreatesReInspectionAndCarriesOpenViolations()
		{
			InspectionType framing = AddInspectionType("FRAMING");
			AddCode("CodeViolation", "FIRE1");
			AddCode("CodeViolationStatus", "Transfer");
			// A FAIL result whose action is Inspection causes recording that result to create a
			// reinspection.
			InspectionResult fail = Make<InspectionResult>("InspectionResult");
			fail.Code = "FAIL";
			fail.SetDataValue("DESCRIPT", "Failed");
			fail.ResultAction = UseInspectionResultAction.Inspection;
			Ok(fail.Add());
			Inspection added = NewInspection("FRAMING");
			Ok(_app.AddInspection(added));
			Inspection inspection = LoadInspection(added.InspectionKey);
			InspectionCodeViolation violation = AddViolation(inspection, "FIRE1");
			// An unsaved violation with the same code and the same empty location is reported as
			// not unique. The stored violation, checked against itself, is reported as unique.
			InspectionCodeViolation same = Make<InspectionCodeViolation>("InspectionCodeViolation");
			same.CodeViolation.Code = "FIRE1";
			Assert.False(LoadInspection(added.InspectionKey).CheckForUniqueLocationAndCode(same));
			Assert.True(LoadInspection(added.InspectionKey).CheckForUniqueLocationAndCode(violation));

			// values carries the result code and the start, completion and result times to record
			// on the loaded inspection.
			Inspection values = Make<Inspection>("Inspection");
			values.InspectionResult.Code = "FAIL";
			values.StartDateTime = new DateTime(2030, 2, 1, 9, 0, 0);
			values.CompletedDateTime = new DateTime(2030, 2, 1, 10, 0, 0);
			values.ResultDateTime = new DateTime(2030, 2, 1, 10, 0, 0);
			inspection = LoadInspection(added.InspectionKey);
			Ok(inspection.RecordInspectionResult(values, null, Make<Inspection>("Inspection"), false, true));

			// After the failed result, the original inspection loses relevance and has no open
			// violations. The other inspection is numbered 2, is relevant, and holds the one open
			// violation.
			Inspection first = LoadInspection(added.InspectionKey);
			Assert.Equal("FAIL", first.InspectionResult.Code);
			Assert.False(first.IsRelevantInspection);
			Assert.Equal(0u, first.GetOpenCodeViolationCount());
			InspectionCollection all = Make<InspectionCollection>("InspectionCollection");
			all.UseApplication = _app.UseApplicationKey;
			Ok(all.Load());
			Inspection again = null;
			foreach (Inspection one in all)
				if (one.InspectionKey != added.InspectionKey) again = one;
			Assert.Equal(2, again.InspectionTypeNumber);
			Assert.True(again.IsRelevantInspection);
			Assert.Equal(1u, again.GetOpenCodeViolationCount());

			// Recording PASS on the first inspection is refused with 4192994. A completion time
			// earlier than the start time fails validation with 4192995.
			Assert.Contains(first.RecordInspectionResult("PASS"), entry => entry.Code == 4192994);
			first.StartDateTime = new DateTime(2030, 2, 1, 9, 0, 0);
			first.CompletedDateTime = new DateTime(2030, 2, 1, 8, 0, 0);
			Assert.Contains(first.DataValidation(), entry => entry.Code == 4192995);

			// A bulk add stores exactly the violations given to a new list.
			long stored = Count("USEFAILED", "APUSEFAILKEY > 1");
			// Two violations, at Roof and at Stair, are gathered on the reinspection in memory and
			// written by one ManageBulkAddCodeViolation call. The count rises by two over the
			// baseline taken just before.
			InspectionCodeViolationCollection bulk = Make<InspectionCodeViolationCollection>("InspectionCodeViolationCollection");
			foreach (string location in new[] { "Roof", "Stair" })
			{
				InspectionCodeViolation more = Make<InspectionCodeViolation>("InspectionCodeViolation");
				more.Inspection = again;
				more.CodeViolation.Code = "FIRE1";
				more.Location = location;
				more.ViolationDateTime = new DateTime(2030, 1, 1);
				Ok(bulk.Add(more));
			}
			Ok(bulk.ManageBulkAddCodeViolation());
			Assert.Equal(stored + 2, Count("USEFAILED", "APUSEFAILKEY > 1"));

			// A schedule condition that refuses is reported, and the reinspection is added unscheduled.
			ServerApplication.RegisterFormula(73, (user, args) => false);
			// Formula 73 always returns false. It is stored in the FRAMING type's
			// INSPSCHEDCONDFRMLA column, and the count then checks inspections keyed after the
			// reinspection.
			framing.SetDataValue("INSPSCHEDCONDFRMLA", 73);
			Ok(framing.Update());
			Inspection next = Make<Inspection>("Inspection");
			next.ScheduledDateTime = new DateTime(2030, 3, 1);
			Assert.Contains(LoadInspection(again.InspectionKey).RecordInspectionResult(values, null, next, false, true), entry => entry.Code == 4192992);
			Assert.Equal(1, Count("USEINSP", "APUSEINSPKEY > " + again.InspectionKey + " AND SCHED = 'N'"));
		}

		[Fact]
		public void Job25_ReviewsAreNumberedDueOnWorkDaysAndLinkedToPlanCopies()
		{
			AddCode("Department", "PLANS");
			ReviewType type = AddReviewType("PLAN");
			// Reviews of this type are due in 5 days counted on work days, are linked to plan copy
			// number 2, and are assigned to the PLANS department.
			type.DueByDays = 5;
			type.IsDueOnWorkDays = true;
			type.PlanCopyNumber = 2;
			type.Department.Code = "PLANS";
			type.EffectiveDate = DateTime.Now.AddDays(-1);
			type.ExpireDate = DateTime.Now.AddDays(30);
			Ok(type.Update());
			// Plan copies numbered 1 and 2 are created on the application's CDR record.
			foreach (int number in new[] { 1, 2 })
			{
				Welririx.CDR.PlanCopy copy = (Welririx.CDR.PlanCopy)ServerApplication.NewComponent("Welririx.CDR.PlanCopy", null, _user);
				copy.ApplicationKey = _app.Application.ApplicationKey;
				copy.CopyNumber = number;
				Ok(copy.Add());
			}

			Review first = NewReview("PLAN");
			first.IssuedDateTime = new DateTime(2030, 1, 4);
			Ok(_app.AddReview(first));
			Review stored = LoadReview(first.ReviewKey);
			Assert.Equal(1, stored.ReviewTypeNumber);
			// The review is issued on a Friday. Counting five work days from Monday to Friday
			// skips the weekend and lands on the next Friday, seven calendar days later.
			Assert.Equal(new DateTime(2030, 1, 11), stored.DueDate);
			Assert.Equal("INSP1", stored.IssuedBy.EmployeeID);
			// The join on PLANCOPYREVIEW confirms the review is linked to copy number 2, the
			// type's PlanCopyNumber. Table names pass through SqliteHost.Translate.
			Assert.Equal(1L, Welririx.Core.Data.SqliteHost.Scalar("SELECT COUNT(*) FROM " + Welririx.Core.Data.SqliteHost.Translate("[DBTOWNER].PLANCOPYREVIEW")
				+ " R JOIN " + Welririx.Core.Data.SqliteHost.Translate("[DBTOWNER].APPLANCOPY") + " C ON C.PLANCOPYKEY = R.PLANCOPYKEY WHERE C.COPYNUMBER = 2 AND R.USEREVIEWKEY = " + first.ReviewKey, null));

			// A second PLAN review added by code gets type number 2 and the department from its
			// type. It takes relevance away from the first review.
			Ok(_app.AddReview("PLAN"));
			Ok(_app.Update());
			Assert.Equal(1, Count("USEREVIEW", "TYPENO = 2 AND CMPTRGEN = 'Y' AND DEPT = 'PLANS' AND RELEVANTREVIEW = 'Y'"));
			Assert.False(LoadReview(first.ReviewKey).IsRelevantReview);

			// The FIRE type is tied to the application's current process state, so
			// AddProcessStateReviews for OPEN adds one FIRE review numbered 1.
			ReviewType fire = AddReviewType("FIRE");
			fire.AddOnProcessState = _app.ProcessState;
			Ok(fire.Update());
			Ok(_app.AddProcessStateReviews("OPEN"));
			Ok(_app.Update());
			Assert.Equal(1, Count("USEREVIEW", "APUSEREVIEWTYPEKEY = " + fire.ReviewTypeKey + " AND TYPENO = 1 AND CMPTRGEN = 'Y'"));

			// An unknown review type code is refused with 4238004.
			Result refused = _app.AddReview(NewReview("NOSUCH"));
			Assert.Contains(refused, entry => entry.Code == 4238004);

			// A review type with no expiry date is added by its code.
			Ok(_app.AddReview("FIRE"));
			Ok(_app.Update());
			Assert.Equal(1, Count("USEREVIEW", "APUSEREVIEWTYPEKEY = " + fire.ReviewTypeKey + " AND TYPENO = 2"));
		}

		[Fact]
		public void Job26_ReviewFlagsAreWrittenThroughTheActivityView()
		{
			AddReviewType("PLAN");
			Review added = NewReview("PLAN");
			Ok(_app.AddReview(added));

			Review review = LoadReview(added.ReviewKey);
			// This first StartReview returns success, yet the review stays unstarted. Once the
			// review is assigned and given a start time, starting it is stored.
			Ok(review.StartReview());
			Assert.False(LoadReview(added.ReviewKey).IsReviewStarted);

			review.AssignedTo = _inspector;
			Ok(review.AssignReview());
			review.StartDateTime = new DateTime(2030, 1, 2);
			Ok(review.StartReview());
			// Completing the review should store the result-by employee and stamp a result time.
			review.ResultBy = _inspector;
			Ok(review.CompleteReview());
			Review stored = LoadReview(added.ReviewKey);
			Assert.True(stored.IsAssigned);
			Assert.True(stored.IsReviewStarted);
			Assert.Equal("INSP1", stored.ResultBy.EmployeeID);
			Assert.True(stored.ResultDateTime.Year > 1);

			AddCode("Department", "PLANS");
			Department plans = Make<Department>("Department");
			plans.Code = "PLANS";
			// The department and the inspector are assigned by separate calls. The inspector call
			// raises AfterAssignReview once and marks the row as assigned.
			Ok(LoadReview(added.ReviewKey).AssignDepartment(plans));
			int events = 0;
			ServerApplication.RegisterAgencyEvent(typeof(Review).FullName, "AfterAssignReview", (object u, ref object c, object[] a) => { events++; return Result.Success; });
			Ok(LoadReview(added.ReviewKey).AssignReview(Employee("INSP2")));
			Assert.Equal(1, events);
			Assert.Equal(1, Count("USEREVIEW", "DEPT = 'PLANS' AND ASSIGNTO = 'INSP2' AND ASSIGNED = 'Y'"));

			Review other = NewReview("PLAN");
			Ok(_app.AddReview(other));
			// AssignReviews on the loaded collection stores the AssignedTo value set on the other
			// review.
			ReviewCollection reviews = Make<ReviewCollection>("ReviewCollection");
			reviews.UseApplication = _app.UseApplicationKey;
			Ok(reviews.Load());
			foreach (Review one in reviews)
				if (one.ReviewKey == other.ReviewKey) one.AssignedTo = _inspector;
			Ok(reviews.AssignReviews());
			Assert.Equal(1, Count("USEREVIEW", "APUSEREVIEWKEY = " + other.ReviewKey + " AND ASSIGNTO = 'INSP1' AND ASSIGNED = 'Y'"));
			// A review completed with no result-by carries the user.
			Ok(LoadReview(other.ReviewKey).CompleteReview());
			Assert.Equal("TESTER", LoadReview(other.ReviewKey).ResultBy.EmployeeID);
		}

		[Fact]
		public void Job27_ReviewResultGeneratesReReviewAndCarriesOpenProblems()
		{
			AddReviewType("PLAN");
			AddCode("ProblemResolution", "Transfer");
			// A REVISE result with action Generate causes recording that result to create a
			// follow-up review.
			ReviewResult revise = Make<ReviewResult>("ReviewResult");
			revise.Code = "REVISE";
			revise.SetDataValue("DESCRIPT", "Revise and resubmit");
			revise.ResultAction = UseReviewResultAction.Generate;
			Ok(revise.Add());
			Review added = NewReview("PLAN");
			Ok(_app.AddReview(added));
			// Both problems are written by one bulk call and both count as open.
			ReviewProblemCollection problems = Make<ReviewProblemCollection>("ReviewProblemCollection");
			foreach (string text in new[] { "Exit width", "Stair rise" })
			{
				ReviewProblem problem = Make<ReviewProblem>("ReviewProblem");
				problem.Review = LoadReview(added.ReviewKey);
				problem.Comments = text;
				Ok(problems.Add(problem));
			}
			Ok(problems.ManageBulkAddReviewProblems());
			Assert.Equal(2u, LoadReview(added.ReviewKey).GetOpenProblemCount());

			Review review = LoadReview(added.ReviewKey);
			review.ReviewResult.Code = "REVISE";
			review.StartDateTime = new DateTime(2030, 3, 1);
			review.CompletedDateTime = new DateTime(2030, 3, 2);
			// Recording REVISE closes the problems on the first review and carries both to the new
			// review. The test loads that review by the next key and expects it to be numbered 2.
			Ok(review.RecordReviewResult(Make<Review>("Review"), null));

			Review first = LoadReview(added.ReviewKey);
			Assert.Equal("REVISE", first.ReviewResult.Code);
			Assert.Equal(0u, first.GetOpenProblemCount());
			Review again = LoadReview(added.ReviewKey + 1);
			Assert.Equal(2, again.ReviewTypeNumber);
			Assert.Equal(2u, again.GetOpenProblemCount());

			// A completion time without a start time fails validation with 4238998.
			Review unstarted = Make<Review>("Review");
			unstarted.CompletedDateTime = new DateTime(2030, 3, 2);
			Assert.Contains(unstarted.DataValidation(), entry => entry.Code == 4238998);
		}

		[Fact]
		public void Job28_DeletingTheRelevantInspectionHandsRelevanceBack()
		{
			AddInspectionType("FRAMING");
			Inspection first = NewInspection("FRAMING");
			Ok(_app.AddInspection(first));
			Inspection second = NewInspection("FRAMING");
			Ok(_app.AddInspection(second));

			// Deleting the newer, relevant inspection removes its row and hands relevance back to
			// the first inspection.
			Ok(_app.DeleteInspection(LoadInspection(second.InspectionKey)));
			Inspection gone = Make<Inspection>("Inspection");
			gone.InspectionKey = second.InspectionKey;
			Assert.True(gone.LoadByKey().IsNoDataFound);
			Assert.True(LoadInspection(first.InspectionKey).IsRelevantInspection);
			Ok(_app.AddInspection(NewInspection("FRAMING")));
			// The same happens again through a freshly keyed application that reads its
			// Inspections list and picks whichever inspection is relevant.
			UseApplication loaded = Make<UseApplication>("UseApplication");
			loaded.UseApplicationKey = _app.UseApplicationKey;
			IInspection relevantInspection = null;
			foreach (IInspection one in loaded.Inspections)
				if (one.IsRelevantInspection) relevantInspection = one;
			Ok(loaded.DeleteInspection(relevantInspection));
			Assert.True(LoadInspection(first.InspectionKey).IsRelevantInspection);

			// Reviews follow the same rule. The first review, relevant again, can then be deleted
			// itself.
			AddReviewType("PLAN");
			Review review = NewReview("PLAN");
			Ok(_app.AddReview(review));
			Ok(_app.AddReview(NewReview("PLAN")));
			UseApplication app = Make<UseApplication>("UseApplication");
			app.UseApplicationKey = _app.UseApplicationKey;
			IReview relevant = null;
			foreach (IReview one in app.Reviews)
				if (one.IsRelevantReview) relevant = one;
			Ok(app.DeleteReview(relevant));
			Assert.True(LoadReview(review.ReviewKey).IsRelevantReview);
			Ok(_app.DeleteReview(LoadReview(review.ReviewKey)));
			Review goneReview = Make<Review>("Review");
			goneReview.ReviewKey = review.ReviewKey;
			Assert.True(goneReview.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void Job29_DetailsAreAddedWithTheirTypesAndLogged()
		{
			InspectionType inspectionType = AddInspectionType("FRAMING");
			// Each activity type gets one detail type, so adding an inspection or a review adds
			// one detail row each.
			InspectionDetailType inspectionField = Make<InspectionDetailType>("InspectionDetailType");
			inspectionField.InspectionType = inspectionType;
			inspectionField.Description = "Nailing pattern";
			Ok(inspectionField.Add());
			ReviewType reviewType = AddReviewType("PLAN");
			ReviewDetailType reviewField = Make<ReviewDetailType>("ReviewDetailType");
			reviewField.ReviewType = reviewType;
			reviewField.Description = "Sheet count";
			Ok(reviewField.Add());

			Inspection inspection = NewInspection("FRAMING");
			Ok(_app.AddInspection(inspection));
			Review review = NewReview("PLAN");
			Ok(_app.AddReview(review));
			Assert.Equal(1, Count("USEINSPDETAIL", "APUSEINSPKEY = " + inspection.InspectionKey));
			Assert.Equal(1, Count("USEREVIEWDETAIL", "APUSEREVIEWKEY = " + review.ReviewKey));

			InspectionDetail detail = (InspectionDetail)LoadInspection(inspection.InspectionKey).InspectionDetails[0];
			detail.Comments = "16d at 6 in";
			Ok(detail.Update());
			// The test expects two log rows by TESTER after the update. Deleting the detail also
			// removes its log rows.
			Assert.Equal(2, Count("USEINSPDETAILLOG", "APUSEINSPDTLKEY = " + detail.InspectionDetailKey + " AND DTLMODBY = 'TESTER'"));
			Ok(detail.Delete());
			Assert.Equal(0, Count("USEINSPDETAILLOG", "APUSEINSPDTLKEY = " + detail.InspectionDetailKey));
			// The review's detail was only added, so it has one log row.
			Assert.Equal(1, Count("USEREVIEWDETAILLOG", "DTLMODBY = 'TESTER'"));
		}

		[Fact]
		public void InspectionNumbersAndRelevanceAreKeptPerLocation()
		{
			AddInspectionType("FRAMING");
			Inspection[] added = new Inspection[3];
			string[] locations = { "Unit A", "unit a", "Unit B" };
			for (int i = 0; i < 3; i++)
			{
				added[i] = NewInspection("FRAMING");
				added[i].Location = locations[i];
				Ok(_app.AddInspection(added[i]));
			}

			// Locations are compared without case. Unit A and unit a share one numbering, so the
			// second is number 2 and the first loses relevance. Unit B starts its own count at 1
			// and is relevant.
			Assert.False(LoadInspection(added[0].InspectionKey).IsRelevantInspection);
			Assert.Equal(2, LoadInspection(added[1].InspectionKey).InspectionTypeNumber);
			Assert.Equal(1, LoadInspection(added[2].InspectionKey).InspectionTypeNumber);
			Assert.True(LoadInspection(added[2].InspectionKey).IsRelevantInspection);
		}
	}
}
