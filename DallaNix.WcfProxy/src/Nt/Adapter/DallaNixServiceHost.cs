/*
 * Provides the app's named-pipe address, probes for a running app instance through a named mutex,
 * and reads two folder paths from one registry key.
 */
using System.Threading;
using Microsoft.Win32;

namespace DallaNix.Nt.Adapter
{
	internal static class DallaNixServiceHost
	{
		public static string ServiceAddress { get { return "net.pipe://localhost/DallaNixService"; } }
		
		private const string UNIQUE_MUTEX_NAME = "{715958FE-7843-4CCE-B80E-D86F7CE38974}";
		
		/// <summary>
		/// Returns null when the mutex name already existed, meaning another process holds it.
		/// Otherwise it returns a mutex owned by the calling thread, which the caller must close.
		/// </summary>
		public static Mutex IsAnyInstanceRunning()
		{
			bool createdNew;
			
			var mutex = new Mutex(true, UNIQUE_MUTEX_NAME, out createdNew);
			
			if (!createdNew)
			{
				mutex.Close();
				return null;
			}
			
			return mutex;
		}
		
		public static string GetWorkingDirectory()
		{
			using (var registry = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\DallaNix\DallaNix_Ninja"))
			{
				// Null when the key is missing or the value is not a string.
				return registry == null ? null : registry.GetValue("WorkingDir") as string;
			}
		}
		
		public static string GetRunningDirectory()
		{
			using (var registry = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\DallaNix\DallaNix_Ninja"))
			{
				return registry == null ? null : registry.GetValue("UserFolder") as string;
			}
		}
	}
}
