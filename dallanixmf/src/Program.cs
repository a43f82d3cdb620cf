using System;
using System.IO;

namespace dallanixmf
{
    class Program
    {
        static void Main(string[] args)
        {
            // Any failure ends the run silently; nothing is reported.
            try
            {
                // The default root is DallaNix on the system drive, e.g. a system folder
                // C:\Windows\System32 gives C:\DallaNix.
                string sTopFolder = args != null && args.Length >= 1 ? args[0] : Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System)) + "DallaNix";
                string sArchFolder = args != null && args.Length >= 2 ? args[1] : Path.Combine(sTopFolder, "Previous");

                if (!Directory.Exists(sTopFolder))
                    return;

                string[] folders = Directory.GetDirectories(sTopFolder, "*.*", SearchOption.TopDirectoryOnly);
                if (folders != null && folders.Length > 0)
                {
                    bool bArchCreated = false;
                    foreach (string s in folders)
                    {
                        try
                        {
                            // The archive, Config, Feeds and Logs folders stay; every other top
                            // folder is moved.
                            if (s == sArchFolder || s == Path.Combine(sTopFolder, "Config") || s == Path.Combine(sTopFolder, "Feeds") || s == Path.Combine(sTopFolder, "Logs"))
                                continue;

                            if (!bArchCreated)
                            {
                                if (!Directory.Exists(sArchFolder))
                                    Directory.CreateDirectory(sArchFolder);

                                bArchCreated = true;
                            }

                            string t = Path.Combine(sArchFolder, Path.GetFileName(s));

                            // A move that throws, such as one onto an existing name, leaves that
                            // folder and goes on with the rest.
                            Directory.Move(s, t);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
