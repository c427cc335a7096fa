using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;

namespace Welririx.CDR.Use.Example
{
	/// <summary>
	/// The host's part: starts the stand-in application server on the database of WELRIRIX_DB, creates the
	/// module's components by moniker and runs a job end to end, printing what came back.
	/// </summary>
	public static class Program
	{
		public static int Main()
		{
			string database = Environment.GetEnvironmentVariable("WELRIRIX_DB");
			if (string.IsNullOrEmpty(database))
				database = "Data Source=welririx.db";
			ServerApplication.Start(database);
			UserInfo user = ServerApplication.SignIn("HOST", null);
			try
			{
				// Job 8: code tables added, loaded back into fresh components, changed and listed.
				AddCode(user, "WorkType", "NEW", "New construction");
				AddCode(user, "WorkType", "ALT", "Alteration");
				AddCode(user, "Priority", "HIGH", "High");

				IComponentCode workType = LoadCode(user, "WorkType", "NEW");
				Console.WriteLine("WorkType NEW read back: " + workType.GetDataValue("DESCRIPT"));
				workType.SetDataValue("DESCRIPT", "New building");
				Console.WriteLine("WorkType NEW updated: " + workType.Update());
				Console.WriteLine("Priority HIGH read back: " + LoadCode(user, "Priority", "HIGH").GetDataValue("DESCRIPT"));

				IComponentCollection workTypes = (IComponentCollection)ServerApplication.NewComponent("Welririx.CDR.Use.WorkTypeCollection", null, user);
				workTypes.Load();
				foreach (IComponentCode row in workTypes)
					Console.WriteLine("  WorkType " + row.Code + ": " + row.GetDataValue("DESCRIPT"));
				return 0;
			}
			finally
			{
				ServerApplication.Stop();
			}
		}

		private static void AddCode(UserInfo user, string className, string code, string description)
		{
			IComponentCode row = LoadCode(user, className, code);
			if (row.IsLoaded)
				return;
			row.SetDataValue("DESCRIPT", description);
			Console.WriteLine(className + " " + code + " added: " + row.Add());
		}

		private static IComponentCode LoadCode(UserInfo user, string className, string code)
		{
			IComponentCode row = (IComponentCode)ServerApplication.NewComponent("Welririx.CDR.Use." + className, null, user);
			row.Code = code;
			row.LoadByKey();
			return row;
		}
	}
}
