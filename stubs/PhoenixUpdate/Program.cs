/*
 * Stand-in for PhoenixUpdate.exe, the maker's updater that the Commander starts to install a new
 * version of Phoenix Suite (its download server can't be had). It reads the update description
 * next to it (update/PhoenixUpdate.xml, the stand-in of stubs/update), says which version it
 * would install, and exits without changing anything.
 */
using System;
using System.IO;
using System.Xml;

namespace PhoenixUpdate
{
    static class Program
    {
        static int Main()
        {
            // The Commander starts it as StartupPath + "\\PhoenixUpdate.exe": under Mono the folder ends at either separator.
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            string path = Path.Combine(folder, "update", "PhoenixUpdate.xml");
            try
            {
                XmlDocument document = new XmlDocument();
                document.Load(path);
                XmlElement root = document.DocumentElement;
                Console.WriteLine("PhoenixUpdate (remplaçant): Phoenix Suite " + root["VersionTitle"].InnerText +
                    " (version " + root["Version"].InnerText + ") serait installée maintenant; rien n'a été modifié.");
                return 0;
            }
            catch (Exception error)
            {
                Console.WriteLine("PhoenixUpdate (remplaçant): aucune description de mise à jour (" + error.Message + ").");
                return 1;
            }
        }
    }
}
