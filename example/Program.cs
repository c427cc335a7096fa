/*
 * Drives the CDR Use components end to end against one database. It starts the application server
 * and signs in, then seeds code tables only where a row is missing and reads one back, edits it
 * and lists its collection. It creates a BLD application type with one milestone if none is
 * stored, adds an application with an applicant and an address, and reloads it by key to print
 * what was stored. Every component comes from ServerApplication.NewComponent by moniker under the
 * signed-in user, and Stop runs in a finally block even when a step throws.
 */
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
			// The connection string comes from WELRIRIX_DB; an unset or empty variable falls back
			// to a local file database.
			string database = Environment.GetEnvironmentVariable("WELRIRIX_DB");
			if (string.IsNullOrEmpty(database))
				database = "Data Source=welririx.db";
			ServerApplication.Start(database);
			// Every component below is created under this user, so sign-in must follow Start and
			// come before any NewComponent call.
			UserInfo user = ServerApplication.SignIn("HOST", null);
			try
			{
				// Code tables added, loaded back into fresh components, changed and listed.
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

				// An application type with a milestone, then an application of it with an applicant and a site.
				ApplicationType type = (ApplicationType)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationType", null, user);
				type.ApplicationType = "BLD";
				// The type, its status code and its milestone are created only when BLD is not
				// found, either because the lookup failed or because nothing loaded, so repeated
				// runs reuse them.
				if (!type.LoadByID().IsSuccess || !type.IsLoaded)
				{
					type.SetDataValue("APDESC", "Building permit");
					type.SetDataValue("APNOPREFIX", "B-");
					Console.WriteLine("ApplicationType BLD added: " + type.Add());
					ApplicationProcessState open = (ApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, user);
					open.ApplicationType = type;
					open.Code = "OPEN";
					open.IsInitialProcessState = true;
					open.IsCompletedProcessState = true;
					AddCode(user, "StatusCode", "OPEN", "Open");
					open.UseApplicationStatus = (IStatusCode)LoadCode(user, "StatusCode", "OPEN");
					open.Add();
					// DefaultNextState is set only after Add and saved with Update, pointing the
					// milestone at itself once its row exists.
					open.DefaultNextState = open;
					Console.WriteLine("Milestone OPEN added: " + open.Update());
				}
				UseApplication application = (UseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", null, user);
				application.ApplicationType = type;
				application.ApplicationName = "Garage";
				Applicant applicant = (Applicant)ServerApplication.NewComponent("Welririx.CDR.Use.Applicant", null, user);
				// Rows are built inside out: the contact identity's key becomes the contact's
				// IDENTKEY, and that contact's key becomes the applicant's CNTCTKEY.
				applicant.SetDataValue("CNTCTKEY", AddRow(user, "Welririx.Resources.Contact", "IDENTKEY", AddRow(user, "Welririx.Resources.ContactIdentity")));
				applicant.IsPrimaryApplicant = true;
				application.Applicants.Add(applicant);
				application.SetDataValue("ADDRKEY", AddRow(user, "Welririx.Property.Address", "ADDRNUM", "12", "STNAME", "Main St"));
				Result added = application.Add();
				Console.WriteLine("Application added: " + (added.IsSuccess ? "Success" : added.ToString()));

				UseApplication stored = (UseApplication)ServerApplication.NewComponent("Welririx.CDR.Use.UseApplication", null, user);
				stored.UseApplicationKey = application.UseApplicationKey;
				// Loading into a separate component shows what the database holds rather than the
				// in-memory state of application.
				stored.LoadByKey();
				Console.WriteLine("Application " + stored.ApplicationNumber + " read back: status '" + stored.GetDataValue("USEAPPLSTATUS").ToString().Trim()
					+ "', milestone " + stored.ProcessState.Code + ", address " + stored.Address.AddressKey);
				foreach (IApplicant one in stored.Applicants)
					Console.WriteLine("  Applicant: contact " + one.Contact.ContactKey + (one.IsPrimaryApplicant ? " (primary)" : ""));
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
			// Makes seeding repeatable: an existing row is left untouched, and only a missing code
			// is described and added.
			if (row.IsLoaded)
				return;
			row.SetDataValue("DESCRIPT", description);
			Console.WriteLine(className + " " + code + " added: " + row.Add());
		}

		/// <summary>A row of another module (contacts, addresses) with the given columns; its key.</summary>
		private static int AddRow(UserInfo user, string moniker, params object[] columns)
		{
			Component row = (Component)ServerApplication.NewComponent(moniker, null, user);
			// Columns come as name/value pairs, e.g. ("ADDRNUM", "12", "STNAME", "Main St") sets
			// two columns; an odd count throws IndexOutOfRangeException at the last name.
			for (int i = 0; i < columns.Length; i += 2)
				row.SetDataValue((string)columns[i], columns[i + 1]);
			row.Add();
			return Convert.ToInt32(row.PrimaryKey);
		}

		private static IComponentCode LoadCode(UserInfo user, string className, string code)
		{
			IComponentCode row = (IComponentCode)ServerApplication.NewComponent("Welririx.CDR.Use." + className, null, user);
			row.Code = code;
			// The load result is not checked here; callers test IsLoaded to tell a found row from
			// a new one.
			row.LoadByKey();
			return row;
		}
	}
}
