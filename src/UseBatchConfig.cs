using System;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Settings of the periodic-inspection generation task (task type 1). The batch task's
	/// condition holds them as XML, read with XmlSerializer.
	/// </summary>
	[Serializable]
	public class PeriodicUseBatchConfig
	{
		/// <summary>Application type filter (a prefix when the run is started); empty for all.</summary>
		public string ApplicationType = "";
		/// <summary>Inspection type filter (a prefix when the run is started); empty for all.</summary>
		public string InspectionType = "";
		/// <summary>Inspections are generated up to this many days from today.</summary>
		public int nNumOfDays;
		/// <summary>Schedules processed between two commits.</summary>
		public int nNumOfRecsToCommit;
	}

	/// <summary>
	/// Settings of the task that releases held periodic-inspection schedules (task type 2).
	/// The batch task's condition holds them as XML, read with XmlSerializer.
	/// </summary>
	[Serializable]
	public class PreparePeriodicUseBatchConfig
	{
		/// <summary>Application type filter; empty for all.</summary>
		public string ApplicationType = "";
		/// <summary>Inspection type filter; empty for all.</summary>
		public string InspectionType = "";
		/// <summary>Schedules processed between two commits.</summary>
		public int nNumOfRecsToCommit;
	}

	/// <summary>
	/// Settings of the task that moves applications to their next milestone (task type 3).
	/// The batch task's condition holds them as XML, read with XmlSerializer.
	/// </summary>
	[Serializable]
	public class UseApplicationNextStateBatchConfig
	{
		/// <summary>Application type filter; empty for all.</summary>
		public string ApplicationType = "";
		/// <summary>Work type filter; empty for all.</summary>
		public string WorkType = "";
		/// <summary>Priority filter; empty for all.</summary>
		public string Priority = "";
		/// <summary>Applications processed between two commits.</summary>
		public int nNumOfRecsToCommit;
	}
}
