using System;
using System.IO;

namespace dallanixmf
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                string sTopFolder = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System)) + "DallaNix";
                string sArchFolder = sTopFolder + @"\Previous";

                if (args != null)
                {
                    if (args.Length >= 1)
                        sTopFolder = args[0];
                    if (args.Length >= 2)
                        sArchFolder = args[1];
                }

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
                            if (s == sArchFolder || s == sTopFolder + @"\Config" || s == sTopFolder + @"\Feeds" || s == sTopFolder + @"\Logs")
                                continue;

                            if (!bArchCreated)
                            {
                                if (!Directory.Exists(sArchFolder))
                                    Directory.CreateDirectory(sArchFolder);

                                bArchCreated = true;
                            }

                            string t = sArchFolder + @"\" + Path.GetFileName(s);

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
