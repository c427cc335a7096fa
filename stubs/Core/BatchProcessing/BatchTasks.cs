// Stand-in for the application server's batch manager (Welririx.Core.BatchManager): the task object it hands to a batch component, and the call that runs one; not the product's code.
using System;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Security;

namespace Welririx.Core.BatchManager.BatchTasks
{
	/// <summary>Where a running task stands; the manager sets it, the component reads it to see a pause or stop request.</summary>
	public enum BatchTaskStatus
	{
		Processing = 0,
		PauseRequested = 1,
		StopRequested = 2,
		Completed = 3,
		Failed = 4
	}

	/// <summary>One run of a scheduled task, as the batch manager hands it to the component.</summary>
	public interface IWelririxBatchTask
	{
		ITaskSchedule Schedule { get; }
		UserInfo User { get; }
		BatchTaskStatus Status { get; }
	}

	[Serializable]
	public class WelririxBatchTask : IWelririxBatchTask
	{
		public WelririxBatchTask(ITaskSchedule schedule, UserInfo user)
		{
			Schedule = schedule;
			User = user;
			Status = BatchTaskStatus.Processing;
		}

		public ITaskSchedule Schedule { get; private set; }

		public UserInfo User { get; private set; }

		/// <summary>Set by whoever asks the run to pause or stop.</summary>
		public BatchTaskStatus Status { get; set; }
	}
}

namespace Welririx.Core.BatchManager
{
	using Welririx.Core.BatchManager.BatchTasks;

	/// <summary>
	/// The batch manager's part, for the host and tests only: stores the task and its schedule, builds the task
	/// object and runs it on the component of the moniker.
	/// </summary>
	public static class BatchTaskRunner
	{
		/// <param name="moniker">The batch component, e.g. "Welririx.CDR.Use.UseApplication".</param>
		/// <param name="taskType">The task type the component reads (a number, e.g. "1").</param>
		/// <param name="configurationXml">The task's configuration XML.</param>
		/// <param name="user">The user the task runs under.</param>
		/// <param name="status">The status the component sees while it runs (Processing, or a pause/stop request).</param>
		/// <param name="task">The task that ran; its schedule key finds the task log.</param>
		public static Result Run(string moniker, string taskType, string configurationXml, UserInfo user,
			BatchTaskStatus status, out IWelririxBatchTask task)
		{
			task = null;
			Task taskRow = (Task) ServerApplication.NewComponent("Welririx.Core.BatchProcessing.Task", null, user);
			taskRow.TaskType = taskType;
			taskRow.Condition = configurationXml;
			Result result = taskRow.Add();
			if (!result.IsSuccess)
				return result;

			TaskSchedule schedule = (TaskSchedule) ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskSchedule", null, user);
			schedule.Task = taskRow;
			result = schedule.Add();
			if (!result.IsSuccess)
				return result;

			IBatchProcess process = ServerApplication.NewComponent(moniker, null, user) as IBatchProcess;
			if (process == null)
				return new Result(2041L, ResultSeverity.Error, moniker + " is not a batch process.");

			WelririxBatchTask run = new WelririxBatchTask(schedule, user);
			run.Status = status;
			task = run;
			result = process.Run(run);
			// The manager's own status after the run; a pause or stop request stays as it was.
			if (run.Status == BatchTaskStatus.Processing)
				run.Status = result.IsSuccess ? BatchTaskStatus.Completed : BatchTaskStatus.Failed;
			return result;
		}

		public static Result Run(string moniker, string taskType, string configurationXml, UserInfo user)
		{
			IWelririxBatchTask task;
			return Run(moniker, taskType, configurationXml, user, BatchTaskStatus.Processing, out task);
		}
	}
}
