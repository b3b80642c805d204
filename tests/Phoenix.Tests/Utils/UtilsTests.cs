/*
 * Exercises the shared utility library: the log writer and its readback, the OLE DB and two MySQL
 * query wrappers, option serialization, small text and date helpers, the mailer and the TCP
 * listener thread. Network tests run on the loopback address: a minimal SMTP responder thread
 * serves the mailer, and plain TcpClients feed the listener. The MySQL tests first build their own
 * database, table, procedures and account by piping SQL to the mysql command-line client through
 * RootSql. They then run each wrapper's query, ID and procedure paths on rows tagged with a fresh
 * GUID label, so the counts ignore rows left by earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using Utils.DataBase;
using Utils.Logs;
using Utils.Misc;
using Utils.NetworkThread;
using Xunit;

namespace Phoenix.Tests.Utils
{
    public class UtilsTests
    {
        [Fact]
        public void Log_WritesInTheProgramFolder_AndLogSetReadsItBack()
        {
            Log log = Log.Instance;
            // The log file must sit in a Log folder directly under the program's command path.
            Assert.Equal(Path.GetFullPath(Path.Combine(ApplicationPath.CommandPath, "Log")), Path.GetDirectoryName(Path.GetFullPath(log.FileToLog)));
            string title = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            log.Write("un message", title, LogType.Inconsistency);   // written by default

            LogSet set = new LogSet(log.FileToLog);
            set.Fill();
            LogRow row = null;
            // The file can hold rows from earlier runs, so the row is picked by its unique random
            // title among the rows of that type.
            foreach (LogRow r in set.Search(LogType.Inconsistency).List)
                if (r.Title == title) row = r;
            Assert.NotNull(row);
            Assert.Equal("un message", row.Message);

            // the log goes on in the newest file, whatever the folder's listing order
            string dir = Path.GetDirectoryName(log.FileToLog);
            // Every existing file is dated two days back, so the files made below are the newest
            // ones.
            foreach (string f in Directory.GetFiles(dir)) File.SetLastWriteTimeUtc(f, DateTime.UtcNow.AddDays(-2));
            List<string> made = new List<string>();
            // Ten files dated one day back are newer than the earlier logs but older than
            // Current.wlg, so the expected choice depends on write time and not on where a file
            // comes in the directory listing.
            for (int i = 1; i <= 10; i++)
            {
                string f = Path.Combine(dir, "Old_" + i + ".wlg");
                using (FileStream fs = File.Create(f)) fs.SetLength(250001);
                File.SetLastWriteTimeUtc(f, DateTime.UtcNow.AddDays(-1));
                made.Add(f);
            }
            string current = Path.Combine(dir, "Current.wlg");
            // The new file starts with the log tag line, like a file the log writer made.
            File.WriteAllText(current, Log.WLogTag + "\n");
            made.Add(current);
            try { Assert.Equal(current, Log.Instance.FileToLog); }
            finally { made.ForEach(File.Delete); }
        }

        [Fact]
        public void LogSet_SaveThenFill_KeepsRows_AndBadLinesAreRejected()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wlg");
            LogSet set = new LogSet(path);
            // A row's text is date|type|title|message|, with the date in the current culture's
            // format and the type given by its LogType name.
            set.Add(LogRow.Parse(new DateTime(2010, 3, 7, 9, 5, 1) + "|Error|Titre 1|Message 1|"));
            set.Add(LogRow.Parse(new DateTime(2010, 3, 8) + "|FILE|Titre 2|Message 2|"));
            set.Save();

            LogSet back = new LogSet(path);
            back.Fill();
            Assert.Equal(2, back.Count);
            Assert.Equal("Titre 2", back[1].Title);
            Assert.Equal(LogType.FILE, back[1].Type);
            Assert.Equal(new DateTime(2010, 3, 7, 9, 5, 1), back[0].Date);
            // Only the second row falls on 2010-03-08, so the date search returns one row.
            Assert.Equal(1, back.Search(new DateTime(2010, 3, 8)).Count);

            LogRow bad = new LogRow();
            // A type name that is not a LogType makes TryParse return false instead of throwing.
            Assert.False(LogRow.TryParse(ref bad, "2010-03-07|NoSuchType|t|m|"));
            // Parse, by contrast, throws on a line with no separators.
            Assert.Throws<global::Utils.Logs.Exceptions.BadLogParseException>(() => LogRow.Parse("no separators"));
            File.Delete(path);
        }

        [Fact]
        public void LogSet_EveryLoopStartsAtTheFirstEntry()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wlg");
            LogSet set = new LogSet(path);
            set.Add(LogRow.Parse(new DateTime(2010, 3, 7) + "|Error|Titre 1|Message 1|"));
            set.Add(LogRow.Parse(new DateTime(2010, 3, 8) + "|Error|Titre 2|Message 2|"));
            set.Save();
            LogSet back = new LogSet(path);
            back.Fill();
            List<string> titles = new List<string>();
            foreach (LogRow r in back) titles.Add(r.Title);
            foreach (LogRow r in back) titles.Add(r.Title);
            // Both loops return the two rows from the start, so a second enumeration of the same
            // set does not continue where the first one stopped.
            Assert.Equal(new[] { "Titre 1", "Titre 2", "Titre 1", "Titre 2" }, titles);
            File.Delete(path);
        }

        [Fact]
        public void OleDbSql_ManagedInsert_ReturnsTheNewId()
        {
            OleDbSql db = new OleDbSql(TestDb.Create());
            object id = null;
            Assert.Equal(1, db.ExecuteNonQuery("INSERT INTO Medicament (Nom) VALUES ('Arnica')", ref id));
            Assert.Equal(1, db.ExecuteNonQuery("INSERT INTO Medicament (Nom) VALUES ('Belladonna')", ref id));
            // The ID now belongs to the second insert: each call overwrites id with the newest ID.
            Assert.Equal("Belladonna", db.ExecuteScalar("SELECT Nom FROM Medicament WHERE id_medicament = " + id));

            // a procedure run with its new id stays prepared; an open connection's procedure fills a DataSet
            db.PrepareProcedure("INSERT_Photo");
            for (int i = 0; i < 2; i++)
            {
                // The parameters are added again on each pass before the procedure runs.
                db.Parameters.Add("[_ID]", OleDbType.Integer).Value = 1;
                db.Parameters.Add("[_Pic]", OleDbType.Binary).Value = new byte[1];
                db.Parameters.Add("[_Thumb]", OleDbType.Binary).Value = new byte[1];
                db.Parameters.Add("[_Rmq]", OleDbType.Variant).Value = "r" + i;
                // The first run fills id; the second run is called without it and must leave id
                // unchanged.
                Assert.Equal(1, i == 0 ? db.ExecuteNonQueryProcedure(ref id) : db.ExecuteNonQueryProcedure());
            }
            // r0 was written by the first run, so id must still be that run's ID.
            Assert.Equal("r0", db.ExecuteScalar("SELECT Remarques FROM Photo WHERE id_photo = " + id));
            Assert.True(db.Open());
            // The false argument is used with a connection opened by hand, which Close ends
            // afterwards.
            db.PrepareProcedure("STAT_CountPatient", false);
            DataSet ds = new DataSet();
            Assert.Equal(1, db.ExecuteSqlProcedure(ref ds));
            db.Close();
        }

        [Fact]
        public void OleDbSql_InsertOfTheSetQuery_ReturnsTheNewId()
        {
            OleDbSql db = new OleDbSql(TestDb.Create());
            object id = null;
            db.SqlQuery = "INSERT INTO Medicament (Nom) VALUES ('Arnica')";
            // Without an SQL argument, ExecuteNonQuery runs the text set in SqlQuery and still
            // returns the new ID.
            Assert.Equal(1, db.ExecuteNonQuery(ref id));
            Assert.Equal("Arnica", db.ExecuteScalar("SELECT Nom FROM Medicament WHERE id_medicament = " + id));
        }

        [Fact]
        public void OptionContainer_SavesInTheProgramFolder_AndSerializerLoadsIt()
        {
            string file = Path.Combine(ApplicationPath.CommandPath, "Options.srz");
            File.Delete(file);   // PhoenixDLL's Options may have left its own file under this name
            OptionContainer.Instance.Options = "réglage";
            // Serialize writes the container to Options.srz in the program folder, the file read
            // back on the next line.
            OptionContainer.Instance.Serialize(OptionContainer.Instance);
            OptionContainer back = (OptionContainer)Serializer.Deserialize(file);
            Assert.Equal("réglage", back.Options);
            Assert.True(back.Affected);
        }

        [Fact]
        public void Month_Sort_TextManager()
        {
            // 2012 is a leap year and 2011 is not, so February has 29 and 28 days.
            Assert.Equal(29, Month.GetDaysInMonth(2012, 2));
            Assert.Equal(28, Month.GetDaysInMonth(2011, 2));
            Assert.Equal("Août", FrenchMonth.GetNameOf(8));
            // A month number beyond 12 has no name and must throw.
            Assert.ThrowsAny<Exception>(() => FrenchMonth.GetNameOf(13));

            List<int> list = new List<int> { 5, 1, 4, 2, 3 };
            Sort.BubbleSort(list);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, list);

            Assert.Equal("eleve a noel", TextManager.RemoveAccent("élève à noël"));
            // The second argument also turns the text to upper case.
            Assert.Equal("FRANCAIS", TextManager.RemoveAccent("français", true));
            Assert.Equal("Phoenix", TextManager.FirstUpper("phoenix"));
            // Counts occurrences of the separators: "a,b,c" holds two commas, and text without any
            // gives 0.
            Assert.Equal(2, TextManager.CountIn("a,b,c", new[] { "," }));
            Assert.Equal(0, TextManager.CountIn("abc", new[] { "," }));
            Assert.Equal(Environment.CurrentDirectory, ApplicationPath.GetDirectoryFrom("PhoenixCards.exe"));
        }

        [Fact]
        public void Mailer_SendsToAnSmtpServer_AndReportsFailure()
        {
            // Port 0 lets the system pick a free port, read back on the next lines.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            StringBuilder received = new StringBuilder();
            Thread server = new Thread(() =>
            {
                using (TcpClient c = listener.AcceptTcpClient())
                using (NetworkStream ns = c.GetStream())
                using (StreamReader r = new StreamReader(ns))
                using (StreamWriter w = new StreamWriter(ns) { AutoFlush = true, NewLine = "\r\n" })
                {
                    // Minimal SMTP replies: a 220 greeting, 250 for each command, 354 after DATA,
                    // and 221 to QUIT, which ends the session.
                    w.WriteLine("220 test");
                    bool data = false;
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        // Every line the mailer sends is kept, message text included, so the
                        // envelope, headers and body can all be checked.
                        received.AppendLine(line);
                        // Inside DATA, lines are message text and get no reply; only a line made
                        // of a single dot ends the message.
                        if (data) { if (line == ".") { data = false; w.WriteLine("250 ok"); } continue; }
                        string cmd = line.ToUpperInvariant();
                        if (cmd.StartsWith("DATA")) { data = true; w.WriteLine("354 go"); }
                        else if (cmd.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
                        else w.WriteLine("250 ok");
                    }
                }
            });
            // A background thread cannot keep the test process alive if the mailer never sends
            // QUIT.
            server.IsBackground = true;
            server.Start();

            Mailer mailer = new Mailer("phoenix@test.example", "pwd", port, "127.0.0.1");
            // SendingError is passed as the assertion message, so a failed send shows its reason.
            Assert.True(mailer.SendMail("medecin@test.example", "Phoenix", "Corps du message"), mailer.SendingError);
            // Waits up to five seconds for the server to reach QUIT before the received text is
            // read.
            server.Join(5000);
            listener.Stop();
            string mail = received.ToString();
            Assert.Contains("medecin@test.example", mail);
            Assert.Contains("Subject: Phoenix", mail);
            Assert.Contains("Corps du message", mail);

            Assert.False(mailer.SendMail("medecin@test.example", "Phoenix", "x"));   // nobody listens any more
            Assert.NotEqual("", mailer.SendingError);
            // A malformed recipient address makes SendMail return false.
            Assert.False(mailer.SendMail("pas une adresse", "Phoenix", "x"));
        }

        [Fact]
        public void ListenerNetworkThread_RaisesReceivedMessage()
        {
            // Takes a free port and releases it at once, so the listener under test can bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            ListenerNetworkThread listener = new ListenerNetworkThread(IPAddress.Loopback, port);
            List<object> got = new List<object>();
            ManualResetEvent done = new ManualResetEvent(false);
            listener.ReceivedMessage += (s, e) => { got.Add(e.Message); done.Set(); };
            listener.Start();
            TcpClient client = new TcpClient();
            // Retries every 100 ms, failing after about 50 retries, because the listener thread
            // may not be accepting yet when Start returns.
            for (int i = 0; !client.Connected; i++)
            {
                try { client.Connect(IPAddress.Loopback, port); }
                catch (SocketException) { if (i > 50) throw; Thread.Sleep(100); }
            }
            new BinaryFormatter().Serialize(client.GetStream(), new System.Collections.ArrayList { "liste" });   // no type is read from the network
            client.Close();
            // Leaves the listener time to handle the first connection before the second one comes.
            Thread.Sleep(500);
            TcpClient second = new TcpClient();
            second.Connect(IPAddress.Loopback, port);
            new BinaryFormatter().Serialize(second.GetStream(), "bonjour");
            Assert.True(done.WaitOne(5000));
            // Only the string is raised; the list sent on the first connection produces no
            // ReceivedMessage.
            Assert.Equal(new object[] { "bonjour" }, got);
            listener.Stop();
            second.Close();

            // stopped before any client came: the port is freed
            ListenerNetworkThread idle = new ListenerNetworkThread(IPAddress.Loopback, port);
            idle.Start();
            Thread.Sleep(500);
            idle.Stop();
            // Binding the same port again succeeds only if stopping the idle listener released it.
            TcpListener again = new TcpListener(IPAddress.Loopback, port);
            again.Start();
            again.Stop();

            // A listener built with the parameterless constructor throws NetworkThreadException on
            // Start.
            Assert.Throws<global::Utils.NetworkThread.Exceptions.NetworkThreadException>(() => new ListenerNetworkThread().Start());
        }

        /// <summary>Test database and account made by root (as the schema is loaded).</summary>
        static void MakeTestDatabase()
        {
            // IF NOT EXISTS and DROP ... IF EXISTS let the script run again on every test without
            // failing on what earlier runs created.
            RootSql("CREATE DATABASE IF NOT EXISTS PhoenixUtilsTest; USE PhoenixUtilsTest; " +
                    "CREATE TABLE IF NOT EXISTS Item (ID INT AUTO_INCREMENT PRIMARY KEY, Label VARCHAR(50)); " +
                    "DROP PROCEDURE IF EXISTS AddItem; CREATE PROCEDURE AddItem(IN pLabel VARCHAR(50)) INSERT INTO Item (Label) VALUES (pLabel); " +
                    "DROP PROCEDURE IF EXISTS ItemsLike; CREATE PROCEDURE ItemsLike(IN pLabel VARCHAR(50)) SELECT * FROM Item WHERE Label = pLabel; " +
                    "CREATE USER IF NOT EXISTS 'PhoenixUtilsTest'@'%' IDENTIFIED BY 'utils'; GRANT ALL ON PhoenixUtilsTest.* TO 'PhoenixUtilsTest'@'%';");
        }

        static void RootSql(string sql)
        {
            // Runs the mysql client with the SQL on standard input, under whatever account the
            // client uses by default.
            ProcessStartInfo psi = new ProcessStartInfo("mysql") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                // Standard error is read to the end before waiting, so a client writing a lot of
                // errors cannot block on a full pipe while the test waits for it.
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                // A non-zero exit fails the test and shows the client's error text.
                Assert.True(p.ExitCode == 0, err);
            }
        }

        [Fact]
        public void MySQLDbSql_QueryScalarNonQueryLastIdAndProcedure()
        {
            MakeTestDatabase();
            string label = Guid.NewGuid().ToString("N");
            MySQLDbSql db = new MySQLDbSql("PhoenixUtilsTest", "utils", "localhost", "PhoenixUtilsTest");

            object id = null;
            Assert.Equal(1, db.ExecuteNonQuery("INSERT INTO Item (Label) VALUES ('" + label + "')", ref id));
            // Convert.ToInt64 turns whatever numeric type the provider returned for the ID into a
            // number for the query.
            Assert.Equal(label, db.ExecuteScalar("SELECT Label FROM Item WHERE ID = " + Convert.ToInt64(id)));

            db.PrepareProcedure("AddItem");
            Assert.Throws<ArgumentException>(() => db.ExecuteNonQueryProcedure());   // no label: the next run still opens
            Assert.Throws<ArgumentException>(() => db.ExecuteScalarProcedure());
            db.Parameters.AddWithValue("pLabel", label);
            // Passing id makes the procedure run return the ID of the row it inserted.
            Assert.Equal(1, db.ExecuteNonQueryProcedure(ref id));
            db.Parameters.AddWithValue("pLabel", label);
            Assert.Equal(1, db.ExecuteNonQueryProcedure());   // still the procedure, not the id's query
            // id still holds the first procedure run's ID, since the second run was called without
            // it.
            Assert.Equal(label, db.ExecuteScalar("SELECT Label FROM Item WHERE ID = " + Convert.ToInt64(id)));

            db.PrepareProcedure("ItemsLike");
            db.Parameters.AddWithValue("pLabel", label);
            DataSet ds = new DataSet();
            // Three rows carry the label: the direct insert and the two procedure runs.
            Assert.Equal(3, db.ExecuteSqlProcedure(ref ds));
            Assert.True(db.Open());
            // The false argument is used with the connection opened by hand on the line before.
            db.PrepareProcedure("ItemsLike", false);
            db.Parameters.AddWithValue("pLabel", label);
            ds = new DataSet();
            Assert.Equal(3, db.ExecuteSqlProcedure(ref ds));
            db.Close();

            ds = new DataSet();
            Assert.Equal(3, db.ExecuteSql("SELECT * FROM Item WHERE Label = '" + label + "'", ref ds));

            MySQLDbSql refused = new MySQLDbSql("PhoenixUtilsTest", "wrong", "localhost", "PhoenixUtilsTest");
            // A wrong password makes Open return false and leaves the reason in OpenError, while
            // ExecuteScalar throws the MySqlException.
            Assert.False(refused.Open());
            Assert.NotNull(refused.OpenError);
            Assert.Throws<MySql.Data.MySqlClient.MySqlException>(() => refused.ExecuteScalar("SELECT 1"));
        }

        [Fact]
        public void DbMySql_QueryScalarNonQueryLastIdAndProcedure()
        {
            MakeTestDatabase();
            string label = Guid.NewGuid().ToString("N");
            DbMySql db = new DbMySql("localhost", "PhoenixUtilsTest", "utils", "PhoenixUtilsTest");

            object id = null;
            Assert.Equal(1, db.ExecuteNonQuery("INSERT INTO Item (Label) VALUES ('" + label + "')", ref id));
            Assert.Equal(label, db.ExecuteScalar("SELECT Label FROM Item WHERE ID = " + Convert.ToInt64(id)));

            db.PrepareProcedure("AddItem");
            db.Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("pLabel", label));
            Assert.Equal(1, db.ExecuteNonQueryProcedure());

            db.PrepareProcedure("ItemsLike");
            db.Parameters.Add(new MySql.Data.MySqlClient.MySqlParameter("pLabel", label));
            DataSet ds = new DataSet();
            // Two rows carry the label here: the direct insert and one procedure run.
            Assert.Equal(2, db.ExecuteSqlProcedure(ref ds));
            // Once the procedure has run, calling a procedure again without a new PrepareProcedure
            // throws ProcedureNonPreparedException.
            Assert.Throws<ProcedureNonPreparedException>(() => db.ExecuteScalarProcedure());

            ds = new DataSet();
            Assert.Equal(2, db.ExecuteSql("SELECT * FROM Item WHERE Label = '" + label + "'", ref ds));

            DbMySql refused = new DbMySql("localhost", "PhoenixUtilsTest", "wrong", "PhoenixUtilsTest");
            Assert.False(refused.Open());
            Assert.NotNull(refused.OpenError);
        }
    }
}
