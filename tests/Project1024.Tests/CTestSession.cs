using System;
using System.IO;
using System.Runtime.CompilerServices;
using Welravia.Web.Framework;
using Welravia.Web.Utils;
using Xunit;

// The tests share one store file.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Project1024.Tests
{
	// Does the web host's part: the store on a temporary file and a user signed in.
	static class CTestSession
	{
		/// <summary>
		/// The tests compare stored user IDs with this. Scenarios saved with user 0 come back with
		/// this ID.
		/// </summary>
		public const int UserID = 7;

		/// <summary>
		/// Runs once when the module loads, before any test calls a client.
		/// </summary>
		[ModuleInitializer]
		internal static void SignIn()
		{
			// A new file name per run keeps rows from earlier runs out. Tests in one run still
			// share it, so each test uses its own names and keys.
			Environment.SetEnvironmentVariable("PROJECT1024_DB", "Data Source=" + Path.Combine(Path.GetTempPath(), $"project1024-{Guid.NewGuid():N}.db"));
			CUtils.SignedIn = new CUser { AuthUserID = UserID };
		}
	}
}
