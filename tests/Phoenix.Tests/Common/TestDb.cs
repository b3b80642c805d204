using System;
using System.IO;
using System.Runtime.CompilerServices;
using Mono.Data.Sqlite;

namespace Phoenix.Tests
{
    /// <summary>A fresh patient database made from database/GestionPatient.sql.</summary>
    public static class TestDb
    {
        /// <summary>The repository root: up from the test assembly's folder (or from this source file).</summary>
        public static string Root([CallerFilePath] string source = "")
        {
            foreach (string start in new[] { AppDomain.CurrentDomain.BaseDirectory, source })
                for (string dir = Path.GetDirectoryName(start); !string.IsNullOrEmpty(dir); dir = Path.GetDirectoryName(dir))
                    if (File.Exists(Path.Combine(dir, "database", "GestionPatient.sql")))
                        return dir;
            throw new FileNotFoundException("database/GestionPatient.sql");
        }

        /// <summary>Path of a new database file in the temp folder.</summary>
        public static string Create()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "-GestionPatient.mdb");
            using (SqliteConnection c = new SqliteConnection("Data Source=" + path))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(File.ReadAllText(Path.Combine(Root(), "database", "GestionPatient.sql")), c))
                    cmd.ExecuteNonQuery();
            }
            return path;
        }
    }
}
