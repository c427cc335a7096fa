// Stand-in for the Resources module's time schedule (Welririx.Resources.TimeSchedule); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>The unit a time schedule repeats in.</summary>
	public enum ScheduleFrequency
	{
		None = 0,
		Daily = 1,
		Weekly = 2,
		Monthly = 3,
		Yearly = 4
	}

	public interface ITimeScheduleBase : IComponent
	{
		int TimeScheduleKey { get; set; }
	}

	public interface ITimeSchedule : ITimeScheduleBase
	{
		ScheduleFrequency Frequency { get; set; }
		int Interval { get; set; }
		DateTime StartingDate { get; set; }
		DateTime NextScheduleDate { get; set; }
		Result SetNextScheduleDate(DateTime fromDate);
		Result SaveTimeSchedule();
		Result CopyFrom(IComponent source, bool retainState);
	}

	/// <summary>
	/// A repeating date: every Interval days, weeks, months or years counted from StartingDate (or from
	/// the date given when there is no starting date), up to its expire date.
	/// </summary>
	[Serializable]
	public class TimeSchedule : StoredComponent, ITimeSchedule
	{
		private static SchemaTable s_Table;

		public TimeSchedule() : base("TIMESCHEDULE", "TIMESCHEDKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("TIMESCHEDULE", "Resources", "Welririx.Resources.TimeSchedule",
				"TIMESCHEDKEY:I", "FREQUENCY:I", "INTERVAL:I", "STARTDATE:T", "NEXTDATE:T", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int TimeScheduleKey
		{
			get { return Int("TIMESCHEDKEY"); }
			set { Set("TIMESCHEDKEY", value); }
		}

		public ScheduleFrequency Frequency
		{
			get { int value = Int("FREQUENCY"); return value == NullDefault.IntDefault ? ScheduleFrequency.None : (ScheduleFrequency) value; }
			set { Set("FREQUENCY", (int) value); }
		}

		/// <summary>How many units lie between two dates (1 when not set).</summary>
		public int Interval
		{
			get { int value = Int("INTERVAL"); return value < 1 ? 1 : value; }
			set { Set("INTERVAL", value); }
		}

		public DateTime StartingDate
		{
			get { return Date("STARTDATE"); }
			set { Set("STARTDATE", value); }
		}

		public DateTime NextScheduleDate
		{
			get { return Date("NEXTDATE"); }
			set { Set("NEXTDATE", value); }
		}

		public DateTime ExpireDate
		{
			get { return Date("EXPDATE"); }
			set { Set("EXPDATE", value); }
		}

		/// <summary>
		/// Sets NextScheduleDate to the first date of the schedule after fromDate. DateTime.MinValue
		/// when the schedule does not repeat or that date falls after the expire date.
		/// </summary>
		public Result SetNextScheduleDate(DateTime fromDate)
		{
			DateTime next = DateTime.MinValue;
			if (Frequency != ScheduleFrequency.None && fromDate != DateTime.MinValue)
			{
				DateTime start = StartingDate != DateTime.MinValue ? StartingDate : fromDate;
				if (start > fromDate)
					next = start;
				else
				{
					// Jump near fromDate, then step to the first occurrence after it.
					int step = 0;
					double days = (fromDate - start).TotalDays;
					double unitDays = Frequency == ScheduleFrequency.Daily ? 1 : Frequency == ScheduleFrequency.Weekly ? 7
						: Frequency == ScheduleFrequency.Monthly ? 31 : 366;
					step = Math.Max(0, (int) (days / (unitDays * Interval)) - 1);
					next = Occurrence(start, step);
					while (next <= fromDate)
						next = Occurrence(start, ++step);
				}
				if (ExpireDate != DateTime.MinValue && next > ExpireDate)
					next = DateTime.MinValue;
			}
			NextScheduleDate = next;
			return Result.Success;
		}

		private DateTime Occurrence(DateTime start, int step)
		{
			int units = step * Interval;
			switch (Frequency)
			{
				case ScheduleFrequency.Daily: return start.AddDays(units);
				case ScheduleFrequency.Weekly: return start.AddDays(7 * units);
				case ScheduleFrequency.Monthly: return start.AddMonths(units);
				default: return start.AddYears(units);
			}
		}

		/// <summary>Writes the schedule: added when it has no key yet, else updated.</summary>
		public Result SaveTimeSchedule()
		{
			return HasKey ? Update() : Add();
		}
	}
}
