using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.CDR.Use.Tests
{
	/// <summary>Starts the stand-in host on a private database, as the host does, and signs a user in.</summary>
	public abstract class HostTest : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "welririx-" + Guid.NewGuid().ToString("N"));
		protected readonly UserInfo User;

		protected HostTest()
		{
			Directory.CreateDirectory(_folder);
			ServerApplication.Start("Data Source=" + Path.Combine(_folder, "use.db"));
			User = ServerApplication.SignIn("TESTER", null);
		}

		/// <summary>Creates a Use component by moniker, as the host does.</summary>
		protected T New<T>(string className) where T : class
		{
			return (T)ServerApplication.NewComponent("Welririx.CDR.Use." + className, null, User);
		}

		public void Dispose()
		{
			ServerApplication.Stop();
			try { Directory.Delete(_folder, true); } catch (IOException) { }
		}
	}
}
