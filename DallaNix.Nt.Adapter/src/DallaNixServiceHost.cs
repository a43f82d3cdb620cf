/*
 * Provides the adapter's shared hosting settings. These are a fixed named-pipe address, a named
 * mutex that lets only one process at a time host the service, and two lookups of folder paths
 * under the Wow6432Node key of the local machine registry.
 */
namespace DallaNix.Nt.Adapter
{
    using System.Threading;
    using Microsoft.Win32;
    
    internal static class DallaNixServiceHost
    {
        private const string UNIQUE_MUTEX_NAME = "{715958FE-7843-4CCE-B80E-D86F7CE38974}";

        public static string ServiceAddress
        {
            get
            {
                return "net.pipe://localhost/DallaNixService";
            }
        }

        /// <summary>
        /// The call tries to take initial ownership. If the mutex already existed, the handle is
        /// closed and null is returned. A non-null result therefore means the caller owns the mutex
        /// and must release it later.
        /// </summary>
        public static Mutex IsAnyInstanceRunning()
        {
            bool firstInstance;
            var mutex = new Mutex(true, UNIQUE_MUTEX_NAME, out firstInstance);
            if (firstInstance == false)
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
                // Returns null when the key is missing, or when the value is absent or is not a
                // string.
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
