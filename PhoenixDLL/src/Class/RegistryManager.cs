/*
 * Reads and sets the install folder kept under HKCU\Software\Phoenix, using the program's startup
 * folder as the fallback. ProcessRegistry makes sure the Path value exists and names an existing
 * folder, and the Path property reads it back.
 */
using System;
using System.IO;
using System.Security;
using System.Windows.Forms;
using Microsoft.Win32;
using Utils.Logs;

namespace PhoenixDLL.Class
{
    /// <summary>
    /// Install keys of the suite (HKCU\Software\Phoenix)
    /// </summary>
    public static class RegistryManager
    {
        private const string KEY = @"Software\Phoenix";

        /// <summary>
        /// The install folder (holds Prescription.dot)
        /// </summary>
        public static string Path
        {
            get
            {
                try
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KEY))
                    {
                        // A missing key or a value that is not a string counts as no path.
                        string path = key == null ? null : key.GetValue("Path") as string;
                        // Trailing slashes and backslashes are trimmed, so a value ending in a
                        // separator comes back without it and callers can append a file name with
                        // one separator.
                        if (!string.IsNullOrEmpty(path))
                            return path.TrimEnd('\\', '/');
                    }
                }
                catch (Exception e)
                { Log.GetInstance().Write(e, typeof(RegistryManager), LogType.Warning); }
                // Reached for a missing key, an empty value, or any exception while reading.
                return Application.StartupPath;
            }
        }

        /// <summary>
        /// Creates the install keys, or mends a Path that points to a missing folder
        /// </summary>
        public static void ProcessRegistry()
        {
            // Only security and access errors are caught and logged; any other exception reaches
            // the caller.
            try
            {
                // CreateSubKey opens the key, or creates it when it is missing.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY))
                {
                    string path = key.GetValue("Path") as string;
                    // An existing value is kept only when it names a folder that exists.
                    if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
                        key.SetValue("Path", Application.StartupPath);
                }
            }
            catch (SecurityException e)
            { Log.GetInstance().Write(e, typeof(RegistryManager), LogType.Warning); }
            catch (UnauthorizedAccessException e)
            { Log.GetInstance().Write(e, typeof(RegistryManager), LogType.Warning); }
        }
    }
}
