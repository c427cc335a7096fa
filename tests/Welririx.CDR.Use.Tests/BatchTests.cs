/*
 * Tests the UseApplication batch tasks, run by type ("1", "2", "3") through BatchTaskRunner, and
 * the per-application RunBatch, against the host database set up by HostTest. Each test builds its
 * own application type, milestones, applications and held schedules with the private helpers. It
 * then reloads inspections, schedules, generation rows and task-log rows to check what the batch
 * wrote. The static gate flag is read by a registered formula, so flipping it between steps
 * decides whether a status check holds an application back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.Use.Tests
{
	/// <summary>Jobs 37–38: the batch tasks run on a UseApplication as the host's batch manager runs them.</summary>
	public class BatchTests : HostTest
	{
		/// <summary>
		/// Class name handed to BatchTaskRunner.Run; the task type string picks which batch task
		/// runs.
		/// </summary>
		private const string Batch = "Welririx.CDR.Use.UseApplication";
		/// <summary>
		/// Static so the formula 71 lambda reads its current value at each call rather than the
		/// value at registration.
		/// </summary>
		private static bool s_GatePending;

		[Fact]
		public void PeriodicInspectionsAreGeneratedAndReleasedAndHeldSchedulesGetNone()
		{
			// The server date, the same one AddSchedule uses as every schedule's start and next
			// date.
			DateTime today = ServerApplication.GetDateToday();
			ApplicationType type = AddType("PER");
			// An initial milestone that is also completed, which AddMilestone links to itself.
			AddMilestone(type, "DONE", true, true, null);
			InspectionType annual = New<InspectionType>("InspectionType");
			annual.ApplicationType = type;
			annual.Code = "ANNUAL";
			annual.Description = "Annual";
			Assert.True(annual.Add().IsSuccess);
			UseApplication app = AddApplication(type);
			PeriodicInspectionScheduleSetup setup = New<PeriodicInspectionScheduleSetup>("PeriodicInspectionScheduleSetup");
			setup.ApplicationType = type;
			setup.InspectionType = annual;
			Assert.True(setup.Add().IsSuccess);
			// Held, monthly, with its next date today.
			PeriodicInspectionSchedule monthly = AddSchedule(app, annual, ScheduleFrequency.Monthly, setup);

			// A stop request halts type 1 before its first schedule (commits every 0 records: at once).
			IWelririxBatchTask task;
			// The status passed in is StopRequested, so the run still reports success but creates
			// nothing.
			Assert.True(BatchTaskRunner.Run(Batch, "1", Xml(new PeriodicUseBatchConfig { nNumOfDays = 45 }), User, BatchTaskStatus.StopRequested, out task).IsSuccess);
			Assert.Empty(InspectionDates(app));

			// Type 1 takes the held schedules and creates what falls due within 45 days: today and in a month.
			Assert.True(BatchTaskRunner.Run(Batch, "1", Xml(new PeriodicUseBatchConfig { nNumOfDays = 45, nNumOfRecsToCommit = 10 }), User, BatchTaskStatus.Processing, out task).IsSuccess);
			// With a 45-day window the monthly dates are today, today+1 month (about 30 days,
			// inside) and today+2 months (about 60 days, outside), so exactly two inspections are
			// created.
			Assert.Equal(new[] { today, today.AddMonths(1) }, InspectionDates(app));
			PeriodicInspectionGenerationDetailCollection details = New<PeriodicInspectionGenerationDetailCollection>("PeriodicInspectionGenerationDetailCollection");
			details.UseApplication = app.UseApplicationKey;
			details.Load();
			// One detail per created inspection; each points to a generation whose count, 2,
			// covers the whole run.
			Assert.Equal(2, details.Count);
			foreach (PeriodicInspectionGenerationDetail detail in details)
			{
				PeriodicInspectionGeneration generation = (PeriodicInspectionGeneration) detail.PeriodicInspectionGeneration;
				Assert.Equal(2, generation.NumberOfInspection);
				// The generation row records the task of this run.
				Assert.Equal(task.Schedule.Task.TaskKey, generation.Task.TaskKey);
			}
			// The schedule's next date moves on to the first date the window left out.
			Assert.Equal(today.AddMonths(2), LoadSchedule(monthly).TimeSchedule.NextScheduleDate);

			// Type 2 releases the held schedule.
			Assert.True(BatchTaskRunner.Run(Batch, "2", Xml(new PreparePeriodicUseBatchConfig { nNumOfRecsToCommit = 10 }), User).IsSuccess);
			// Task type 2 clears the hold set by AddSchedule.
			Assert.False(LoadSchedule(monthly).IsHold);

			// The per-application run: the released schedule gets its next inspection, a held one is logged and gets none.
			PeriodicInspectionSchedule weekly = AddSchedule(app, annual, ScheduleFrequency.Weekly, setup);
			// A unique temp folder keeps runs from sharing a log file; the finally block removes
			// it.
			string folder = Path.Combine(Path.GetTempPath(), "welririx-batch-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(folder, "logs"));
			try
			{
				PeriodicInspectionBatchConfiguration configuration = New<PeriodicInspectionBatchConfiguration>("PeriodicInspectionBatchConfiguration");
				// The code takes the folder as what stands before the last backslash.
				configuration.ErrorLogPath = Path.Combine(folder, "logs") + "\\generated.txt";
				// Today+45 days, so the next monthly date, today+2 months, lies beyond it.
				configuration.GenerateThroughDate = today.AddDays(45);
				Assert.True(configuration.Add().IsSuccess);
				UseApplication loaded = LoadApplication(app.UseApplicationKey);
				Assert.True(loaded.RunBatch(configuration).IsSuccess);
				// The log is split on CRLF with empty entries dropped; one line is expected for
				// the held weekly schedule and one for the released monthly one.
				Assert.Equal(new[] { "Inspection is on hold.", "Inspections generated successfully" },
					File.ReadAllText(configuration.ErrorLogPath).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
				// Only the monthly schedule added a date, today+2 months, even though it is past
				// the through date.
				Assert.Equal(new[] { today, today.AddMonths(1), today.AddMonths(2) }, InspectionDates(app));

				// Both schedules released: with no through date each gets its next inspection; the count covers every schedule.
				PeriodicInspectionSchedule released = LoadSchedule(weekly);
				released.IsHold = false;
				Assert.True(released.Update().IsSuccess);
				PeriodicInspectionBatchConfiguration unset = New<PeriodicInspectionBatchConfiguration>("PeriodicInspectionBatchConfiguration");
				unset.ErrorLogPath = configuration.ErrorLogPath;
				Assert.True(unset.Add().IsSuccess);
				// The configuration with no through date runs first, then the 45-day one.
				foreach (PeriodicInspectionBatchConfiguration run in new[] { unset, configuration })
				{
					int before = InspectionDates(app).Length;
					Assert.True(LoadApplication(app.UseApplicationKey).RunBatch(run).IsSuccess);
					// One new inspection per released schedule, two schedules, so two per run.
					Assert.Equal(before + 2, InspectionDates(app).Length);
					// Reads the newest generation row (highest key) straight from the table; its
					// count must match the two inspections of that run.
					Assert.Equal(2, Convert.ToInt32(SqliteHost.Scalar("SELECT NOINSP FROM CDR_Use.USEPERDINSPGEN ORDER BY APUSEPERDGENKEY DESC LIMIT 1", null)));
				}
			}
			finally
			{
				// Recursive, so the log file goes with the folder.
				Directory.Delete(folder, true);
			}

			// An inspection type whose add-on condition says no gets no inspection and no generation detail.
			ServerApplication.RegisterFormula(72, (user, args) => false);
			InspectionType refused = New<InspectionType>("InspectionType");
			refused.ApplicationType = type;
			refused.Code = "REFUSED";
			refused.Description = "Refused";
			refused.SetDataValue("ADDCONDFRMLA", 72);
			Assert.True(refused.Add().IsSuccess);
			UseApplication other = AddApplication(type);
			AddSchedule(other, refused, ScheduleFrequency.Monthly, setup);
			// Runs type 1 over every schedule; the refused type's schedule must yield nothing for
			// the new application.
			Assert.True(BatchTaskRunner.Run(Batch, "1", Xml(new PeriodicUseBatchConfig { nNumOfDays = 45, nNumOfRecsToCommit = 10 }), User).IsSuccess);
			Assert.Empty(InspectionDates(other));
			// Reuses the collection, now filtered by the second application's key.
			details.UseApplication = other.UseApplicationKey;
			details.Load();
			Assert.Empty(details);
		}

		[Fact]
		public void NextMilestoneBatchAdvancesLogsFailuresAndHaltsOnPauseRequest()
		{
			// The gate's check formula; it returns whatever s_GatePending holds at the moment it
			// is called.
			ServerApplication.RegisterFormula(71, (user, args) => s_GatePending);
			ApplicationType type = AddType("NXT");
			// ISSUED is completed but not initial; OPEN is initial and leads to ISSUED.
			ApplicationProcessState issued = AddMilestone(type, "ISSUED", false, true, null);
			ApplicationProcessState open = AddMilestone(type, "OPEN", true, false, issued);
			ProcessStateStatusCheck gate = New<ProcessStateStatusCheck>("ProcessStateStatusCheck");
			gate.ProcessState = open;
			gate.CheckTitle = "Gate";
			gate.SetDataValue("CHECKFRMLA", 71);
			Assert.True(gate.Add().IsSuccess);
			// A milestone of a different application type, used to put an application into a state
			// it cannot belong to.
			ApplicationProcessState foreign = AddMilestone(AddType("OTH"), "X", false, false, null);

			s_GatePending = true;
			UseApplication wrong = AddApplication(type);
			wrong.ProcessState = foreign;
			// Moves this application to the other type's milestone; the Update result is not
			// checked.
			wrong.Update();
			UseApplication waiting = AddApplication(type);
			// While the gate formula returns true, a new application is expected to stay at OPEN.
			Assert.Equal("OPEN", LoadApplication(waiting.UseApplicationKey).ProcessState.Code);
			// Cleared before the batch runs, so the run below can move the waiting application
			// past the gate.
			s_GatePending = false;

			// A pause request halts the run before the next record (commits every 0 records: at once).
			string configuration = Xml(new UseApplicationNextStateBatchConfig());
			IWelririxBatchTask task;
			Assert.True(BatchTaskRunner.Run(Batch, "3", configuration, User, BatchTaskStatus.PauseRequested, out task).IsSuccess);
			Assert.Equal("OPEN", LoadApplication(waiting.UseApplicationKey).ProcessState.Code);

			// A real run: the waiting application reaches ISSUED, and the mismatched one is left
			// at X.
			Assert.True(BatchTaskRunner.Run(Batch, "3", configuration, User, BatchTaskStatus.Processing, out task).IsSuccess);
			Assert.Equal("ISSUED", LoadApplication(waiting.UseApplicationKey).ProcessState.Code);
			Assert.Equal("X", LoadApplication(wrong.UseApplicationKey).ProcessState.Code);
			// Log rows are found through the schedule of the task returned by the run.
			List<string> log = TaskLog(task.Schedule.ScheduleKey);
			Assert.Single(log);
			// StartsWith, because only the start of the message is fixed here; TaskLog puts the
			// status before the colon.
			Assert.StartsWith("Error: Record " + wrong.ApplicationNumber + " failed: The X milestone is associated with Application Type OTH", log[0]);
		}

		private ApplicationType AddType(string code)
		{
			// The prefix is code plus a dash; the number it leads to is used in the log check.
			ApplicationType type = New<ApplicationType>("ApplicationType");
			type.ApplicationType = code;
			type.Description = code;
			type.ApplicationNumberPrefix = code + "-";
			Assert.True(type.Add().IsSuccess);
			return type;
		}

		/// <summary>A completed milestone leads to itself, so the processing stops there quietly.</summary>
		private ApplicationProcessState AddMilestone(ApplicationType type, string code, bool initial, bool completed, ApplicationProcessState next)
		{
			ApplicationProcessState milestone = New<ApplicationProcessState>("ApplicationProcessState");
			milestone.ApplicationType = type;
			milestone.Code = code;
			milestone.IsInitialProcessState = initial;
			milestone.IsCompletedProcessState = completed;
			milestone.DefaultNextState = next;
			Assert.True(milestone.Add().IsSuccess);
			// The link to itself is set with a second Update, after the milestone has been added.
			if (completed)
			{
				milestone.DefaultNextState = milestone;
				Assert.True(milestone.Update().IsSuccess);
			}
			return milestone;
		}

		private UseApplication AddApplication(ApplicationType type)
		{
			UseApplication app = New<UseApplication>("UseApplication");
			app.ApplicationType = type;
			// Add fills in the key and the application number that the tests read later.
			Assert.True(app.Add().IsSuccess);
			return app;
		}

		private UseApplication LoadApplication(int key)
		{
			// A fresh object loaded by key, so assertions see what was stored rather than an
			// in-memory copy.
			UseApplication app = New<UseApplication>("UseApplication");
			app.UseApplicationKey = key;
			app.LoadByKey();
			return app;
		}

		/// <summary>A held schedule that repeats from today.</summary>
		private PeriodicInspectionSchedule AddSchedule(UseApplication app, InspectionType inspectionType, ScheduleFrequency frequency, PeriodicInspectionScheduleSetup setup)
		{
			// Created through ServerApplication.NewComponent by full type name instead of the New
			// helper.
			TimeSchedule time = (TimeSchedule) ServerApplication.NewComponent("Welririx.Resources.TimeSchedule", null, User);
			time.Frequency = frequency;
			time.StartingDate = ServerApplication.GetDateToday();
			// The next date starts at the start date, so the first inspection is due today.
			time.NextScheduleDate = time.StartingDate;
			Assert.True(time.Add().IsSuccess);
			PeriodicInspectionSchedule schedule = New<PeriodicInspectionSchedule>("PeriodicInspectionSchedule");
			schedule.UseApplication = app;
			schedule.InspectionType = inspectionType;
			schedule.TimeSchedule = time;
			schedule.IsHold = true;
			// Links the schedule to its setup through the raw key column.
			schedule.SetDataValue("APUSEPERDINSPSUKEY", setup.PeriodicInspectionScheduleSetupKey);
			Assert.True(schedule.Add().IsSuccess);
			return schedule;
		}

		private PeriodicInspectionSchedule LoadSchedule(PeriodicInspectionSchedule schedule)
		{
			// Reloaded by key so the hold flag and the next date come from storage.
			PeriodicInspectionSchedule loaded = New<PeriodicInspectionSchedule>("PeriodicInspectionSchedule");
			loaded.PeriodicInspectionScheduleKey = schedule.PeriodicInspectionScheduleKey;
			loaded.LoadByKey();
			return loaded;
		}

		private DateTime[] InspectionDates(UseApplication app)
		{
			InspectionCollection inspections = New<InspectionCollection>("InspectionCollection");
			inspections.UseApplication = app.UseApplicationKey;
			inspections.Load();
			// Dates keep the collection's load order, and the tests compare the arrays in that
			// order.
			var dates = new List<DateTime>();
			foreach (Inspection inspection in inspections)
				dates.Add(inspection.ScheduledDateTime);
			return dates.ToArray();
		}

		private static string Xml<T>(T configuration)
		{
			// XmlSerializer turns the configuration object into the XML string that
			// BatchTaskRunner.Run takes.
			var writer = new StringWriter();
			new XmlSerializer(typeof(T)).Serialize(writer, configuration);
			return writer.ToString();
		}

		private List<string> TaskLog(int scheduleKey)
		{
			DataSet rows;
			DataServices.ExecSQL(User.UsersDefaultProvider, "SELECT LOGSTATUS, LOGMSG FROM CORE_BATCHPROCESSING.TASKLOG WHERE SCHEDKEY = @SCHEDKEY",
				new DBParameterCollection { new DBParameter("@SCHEDKEY", scheduleKey) }, out rows);
			var log = new List<string>();
			// Each row becomes "status: message", the form the error check matches.
			foreach (DataRow row in rows.Tables[0].Rows)
				log.Add(row[0] + ": " + row[1]);
			return log;
		}
	}
}
