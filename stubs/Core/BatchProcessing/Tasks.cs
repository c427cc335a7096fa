// Stand-in for the application server's batch tasks, schedules and task log (Welririx.Core.BatchProcessing); not the product's code.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BatchManager.BatchTasks;

namespace Welririx.Core.BatchProcessing
{
	public interface ITaskBase
	{
		int TaskKey { get; set; }
	}

	/// <summary>A batch task: its type (a number the processing component reads) and its configuration XML.</summary>
	public interface ITask : ITaskBase, IComponent
	{
		string TaskType { get; }
		string Condition { get; }
	}

	/// <summary>When a task runs; the task log is kept per schedule.</summary>
	public interface ITaskSchedule : IComponent
	{
		int ScheduleKey { get; }
		ITask Task { get; }
	}

	public interface ITaskLog : IComponent
	{
		Result AddLog(int scheduleKey, string status, string message);
	}

	/// <summary>A component the batch manager runs: Run does the work, Complete ends it.</summary>
	public interface IBatchProcess
	{
		Result Run(IWelririxBatchTask task);
		Result Complete(IWelririxBatchTask task);
	}

	/// <summary>A row of Core.BatchProcessing.TASK.</summary>
	[Serializable]
	public class Task : Component, ITask
	{
		private static SchemaTable m_SchemaTable;
		private static readonly object m_TaskSchemaSync = new object();

		public Task()
		{
			m_sTableName = "TASK";
			KeyColumns.Add(new DBRef(m_sTableName, "TASKKEY"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			lock (m_TaskSchemaSync)
			{
				if (m_SchemaTable == null)
				{
					SchemaTable table = LeafSchema.Table("TASK", "CORE_BATCHPROCESSING", "Core.BatchProcessing", "Task", "Welririx.Core.BatchProcessing.Task", true);
					LeafSchema.Column(table, "TASKKEY", "TaskKey", "I", 0, true);
					LeafSchema.Column(table, "TASKTYPE", "TaskType", "V", 10, false);
					LeafSchema.Column(table, "CONDITION", "Condition", "V", 4000, false);
					m_SchemaTable = table;
				}
				oTable = m_SchemaTable;
			}
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int TaskKey
		{
			get { return LeafSchema.ToInt(GetDataValue("TASKKEY")); }
			set { SetDataValue("TASKKEY", value); }
		}

		public string TaskType
		{
			get { return LeafSchema.ToText(GetDataValue("TASKTYPE")); }
			set { SetDataValue("TASKTYPE", value); }
		}

		/// <summary>The task's configuration, an XML document the processing component deserializes.</summary>
		public string Condition
		{
			get { return LeafSchema.ToText(GetDataValue("CONDITION")); }
			set { SetDataValue("CONDITION", value); }
		}
	}

	/// <summary>A row of Core.BatchProcessing.TASKSCHED: one scheduled run of a task.</summary>
	[Serializable]
	public class TaskSchedule : Component, ITaskSchedule
	{
		private static SchemaTable m_SchemaTable;
		private static readonly object m_ScheduleSchemaSync = new object();

		public TaskSchedule()
		{
			m_sTableName = "TASKSCHED";
			KeyColumns.Add(new DBRef(m_sTableName, "SCHEDKEY"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			lock (m_ScheduleSchemaSync)
			{
				if (m_SchemaTable == null)
				{
					SchemaTable table = LeafSchema.Table("TASKSCHED", "CORE_BATCHPROCESSING", "Core.BatchProcessing", "TaskSchedule", "Welririx.Core.BatchProcessing.TaskSchedule", false);
					LeafSchema.Column(table, "SCHEDKEY", "ScheduleKey", "I", 0, true);
					LeafSchema.ForeignKey(LeafSchema.Column(table, "TASKKEY", "Task", "I", 0, false),
						"Core.BatchProcessing.TASK", "Core.BatchProcessing.Task", "TASKKEY");
					m_SchemaTable = table;
				}
				oTable = m_SchemaTable;
			}
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int ScheduleKey
		{
			get { return LeafSchema.ToInt(GetDataValue("SCHEDKEY")); }
			set { SetDataValue("SCHEDKEY", value); }
		}

		public ITask Task
		{
			get
			{
				IComponent child = null;
				Result result = GetChild("Welririx.Core.BatchProcessing.Task", "Task", ref child, true);
				// 30: the child was just created, so it takes the stored task key.
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
					((ITaskBase) child).TaskKey = LeafSchema.ToInt(GetDataValue("TASKKEY"));
				return (ITask) child;
			}
			set
			{
				SetChild("Welririx.Core.BatchProcessing.Task", "Task", value);
				SetDataValue("TASKKEY", value == null ? 1 : value.TaskKey);
			}
		}
	}

	/// <summary>A row of Core.BatchProcessing.TASKLOG: one message a run wrote about a schedule.</summary>
	[Serializable]
	public class TaskLog : Component, ITaskLog
	{
		private static SchemaTable m_SchemaTable;
		private static readonly object m_LogSchemaSync = new object();

		public TaskLog()
		{
			m_sTableName = "TASKLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "TASKLOGKEY"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			lock (m_LogSchemaSync)
			{
				if (m_SchemaTable == null)
				{
					SchemaTable table = LeafSchema.Table("TASKLOG", "CORE_BATCHPROCESSING", "Core.BatchProcessing", "TaskLog", "Welririx.Core.BatchProcessing.TaskLog", false);
					LeafSchema.Column(table, "TASKLOGKEY", "TaskLogKey", "I", 0, true);
					LeafSchema.Column(table, "SCHEDKEY", "ScheduleKey", "I", 0, false);
					LeafSchema.Column(table, "LOGSTATUS", "Status", "V", 20, false);
					LeafSchema.Column(table, "LOGMSG", "Message", "V", 2000, false);
					LeafSchema.Column(table, "LOGDTTM", "LoggedDateTime", "T", 0, false);
					m_SchemaTable = table;
				}
				oTable = m_SchemaTable;
			}
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>Writes one log row for the schedule, stamped with the server's time.</summary>
		public Result AddLog(int scheduleKey, string status, string message)
		{
			SetDataValue("SCHEDKEY", scheduleKey);
			SetDataValue("LOGSTATUS", status);
			SetDataValue("LOGMSG", message);
			SetDataValue("LOGDTTM", ServerApplication.GetDateNow());
			return Add();
		}
	}
}
