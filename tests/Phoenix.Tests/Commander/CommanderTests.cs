/*
 * Tests the suite's main window on a fresh database per test instance, driving its start sequence,
 * its deck buttons and the windows they open. The constructor resets the shared Options.Instance,
 * the registry and the update setting, so Start or Show must come after it. Run and Start answer
 * every window that appears on this thread through a 50 ms WinForms timer, and so depend on act
 * pumping messages. Show builds the main window directly instead. Forms collected in mine, the
 * temporary files and two options are put back in Dispose, together with a balloon held by the
 * Mono theme.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using PhoenixCommander.GUI;
using PhoenixDLL.Class;
using Utils.DataBase;
using Xunit;
using Commander = PhoenixCommander.GUI.fr_Main;
using UM = PhoenixUserManager.Class.UserManager;

namespace Phoenix.Tests.Suite
{
    /// <summary>The Commander (006): its start sequence (Program.Main), its deck and the windows it opens,
    /// on a database made from the schema. Modal windows are answered as a user would.</summary>
    [Collection("Commander")]
    public class CommanderTests : IDisposable
    {
        /// <summary>
        /// Includes Static so that Call can reach Program.Main and Dispose can read
        /// ThemeEngine.Current.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Dispose deletes this file and every file whose name starts with it, which includes the
        /// copies the tests make (db + "-copy.mdb").
        /// </summary>
        readonly string db = TestDb.Create();
        /// <summary>
        /// Windows met by Run and shown by Show; disposing them in Dispose keeps them out of
        /// Application.OpenForms in later tests.
        /// </summary>
        readonly List<Form> mine = new List<Form>();
        string xml;
        /// <summary>
        /// Options.Instance is shared between tests, so the two options some tests change are saved
        /// here and restored in Dispose.
        /// </summary>
        readonly string money = Options.Instance.MoneySign, header = Options.Instance.PrintPrescriptionHeader;

        public CommanderTests()
        {
            // Keeps an existing DISPLAY and otherwise falls back to ":99", so forms can be
            // created.
            Environment.SetEnvironmentVariable("DISPLAY", Environment.GetEnvironmentVariable("DISPLAY") ?? ":99");
            Options.Instance.Path = db;
            // With these two values Start meets neither the first-start path nor the backup
            // reminder; the tests that want them set them again.
            Options.Instance.IsFirstInstance = false;
            Options.Instance.LastDBSave = DateTime.Today;
            // A leftover saved-options file makes a new main window report a finished update (see
            // Update_NotNewer_…).
            File.Delete(Commander.PATHXML);
            RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\Inscription", true);
            // Drops any stored registration, so the registration question comes up and
            // GetIDInRegistry reflects only this test.
            if (k != null && k.OpenSubKey("Phoenix") != null) k.DeleteSubKeyTree("Phoenix");
            // Sets a baseline description; tests that want a newer update call UpdateXml(9143),
            // one above it.
            UpdateXml(9142);
        }

        public void Dispose()
        {
            foreach (Form f in mine) f.Dispose();
            File.Delete(Commander.PATHXML);
            File.Delete(xml);
            // The pattern also removes the copies made beside the database.
            foreach (string f in Directory.GetFiles(Path.GetDirectoryName(db), Path.GetFileName(db) + "*")) File.Delete(f);
            // Discards the in-memory UpdateUrl that UpdateXml wrote.
            PhoenixUpdate.Properties.Settings.Default.Reload();
            Options.Instance.MoneySign = money;
            Options.Instance.PrintPrescriptionHeader = header;
            // Mono's theme keeps the last balloon and closes it at the next one, which throws once its
            // tray icon is disposed: each test's Commander starts with none.
            Type theme = typeof(Form).Assembly.GetType("System.Windows.Forms.ThemeWin32Classic");
            // Only a ThemeWin32Classic engine has the balloon field, so other themes are left
            // untouched.
            object current = typeof(Form).Assembly.GetType("System.Windows.Forms.ThemeEngine").GetProperty("Current", Any).GetValue(null);
            if (theme.IsInstanceOfType(current)) theme.GetField("balloon_window", Any).SetValue(current, null);
        }

        /// <summary>
        /// GetField does not return private fields of base types, so each level is searched with
        /// DeclaredOnly. If there is no field, it falls back to a property such as MeetingSet;
        /// GetProperty returns null when neither exists, which makes the final GetValue throw.
        /// </summary>
        static object Get(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            return o.GetType().GetProperty(name, Any).GetValue(o);
        }

        static T Get<T>(object o, string name) { return (T)Get(o, name); }

        static void Call(object o, string name, params object[] args)
        {
            // A Type argument means a static method, invoked with a null target; GetMethod by name
            // alone throws if the name is overloaded.
            Type t = o as Type ?? o.GetType();
            t.GetMethod(name, Any).Invoke(o is Type ? null : o, args);
        }

        /// <summary>Clicks the deck button btn_<paramref name="name"/>.</summary>
        static void Click(object o, string name)
        {
            object b = Get(o, "btn_" + name);
            // OnClick is protected, so it is invoked by reflection to raise the button's Click
            // event.
            b.GetType().GetMethod("OnClick", Any).Invoke(b, new object[] { EventArgs.Empty });
        }

        /// <summary>The update setting points at a description of version <paramref name="version"/> (0: unreachable).</summary>
        void UpdateXml(int version)
        {
            // Each call writes a new random file name, so a description from an earlier call is
            // never read again.
            if (xml != null) File.Delete(xml);
            xml = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // With version 0 no file is written, so the URL points at a missing file and the
            // update check cannot reach it.
            if (version > 0)
                File.WriteAllText(xml, "<PhoenixUpdate><Version>" + version + "</Version><VersionTitle>BETA " + version +
                    "</VersionTitle><Date>2010-06-01</Date><Text>Notes</Text></PhoenixUpdate>");
            PhoenixUpdate.Properties.Settings.Default["UpdateUrl"] = new Uri(xml).AbsoluteUri;
        }

        /// <summary>Runs <paramref name="act"/>; each window that opens meanwhile on this thread is handed to
        /// <paramref name="answer"/> with its text (a message box: its message; a file dialog: "file"; else its
        /// type). Unanswered message boxes get OK (Cancel for the registration question), other modal or
        /// free windows are closed. Returns the texts.</summary>
        List<string> Run(Action act, Func<Form, string, bool> answer = null)
        {
            List<string> seen = new List<string>();
            // Seeded with the forms already open, so only windows opened during act are reported.
            HashSet<Form> met = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The newest matching form is taken, at most one per tick; !InvokeRequired limits
                // this to forms of the test's thread.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !x.InvokeRequired && !met.Contains(x));
                if (f == null) return;
                met.Add(f);
                mine.Add(f);
                FieldInfo msg = f.GetType().GetField("msgbox_text", Any);
                // A message box keeps its text in msgbox_text, and a file dialog's form is a
                // DialogForm. For example, a message box saying "…inscription…" is recorded with
                // that text and gets Cancel.
                string text = msg != null ? (string)msg.GetValue(f) : f.GetType().Name == "DialogForm" ? "file" : f.GetType().FullName;
                seen.Add(text);
                // The answer runs after the tick returns, so windows it opens are met by later
                // ticks.
                f.BeginInvoke((MethodInvoker)delegate
                {
                    if (answer != null && answer(f, text)) return;
                    // MDI children and the main window are left open; any other modal or top-level
                    // window is closed.
                    if (msg != null) f.DialogResult = text.Contains("inscription") ? DialogResult.Cancel : DialogResult.OK;
                    else if (f.Modal || (f.MdiParent == null && !(f is Commander))) f.Close();
                });
            };
            timer.Start();
            // The timer only ticks while act pumps messages (a modal dialog, a message loop or
            // DoEvents).
            try { act(); }
            finally { timer.Dispose(); }
            return seen;
        }

        /// <summary>Types <paramref name="path"/> in a file dialog and presses its open/save button.</summary>
        static bool Choose(Form dialog, string path)
        {
            // The file dialog's form holds its dialog object in "owner"; the name box and the
            // open/save button are fields of that object.
            object owner = Get(dialog, "owner");
            Get<ComboBox>(owner, "fileNameComboBox").Text = path;
            Get<Button>(owner, "openSaveButton").PerformClick();
            return true;
        }

        /// <summary>
        /// Returns true so that it can end a &amp;&amp; chain: t.Contains(…) &amp;&amp; Say(f, r)
        /// sets a result only when the text matches.
        /// </summary>
        static bool Say(Form f, DialogResult r) { f.DialogResult = r; return true; }

        /// <summary>Runs the suite's start (Program.Main) up to its main window, then closes that window.</summary>
        List<string> Start(out Commander main, Func<Form, string, bool> answer = null)
        {
            Commander shown = null;
            // Program.Main is static, so it is called through its Type.
            List<string> seen = Run(() => Call(typeof(Commander).Assembly.GetType("PhoenixCommander.Program"), "Main"), (f, t) =>
            {
                if (answer != null && answer(f, t)) return true;
                // The test's answer is asked first; the main window is captured only if that
                // answer left it alone.
                if (!(f is Commander)) return false;
                shown = (Commander)f;
                f.Close();
                return true;
            });
            // Null if no main window appeared; the tests assert NotNull where this matters.
            main = shown;
            return seen;
        }

        Commander Show()
        {
            // Skips Program.Main; the MeetingSet points at the test database.
            Commander m = new Commander { MeetingSet = new MeetingSet { Path = db } };
            mine.Add(m);
            m.Show();
            // Processes the messages queued by showing the window, so work done on display has run
            // when Show returns.
            Application.DoEvents();
            return m;
        }

        /// <summary>
        /// Resolved in the running Mono runtime itself; the libc imports juggle file descriptors.
        /// </summary>
        [DllImport("__Internal")] static extern int mono_runtime_set_main_args(int argc, string[] argv);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int to);
        [DllImport("libc")] static extern int close(int fd);

        /// <summary>Runs <paramref name="act"/> as if the suite had been started from bin/ (under Mono,
        /// Application.StartupPath comes from the command line: the test host's folder otherwise), the standard
        /// output that the programs it starts inherit going to a file; returns that output once it ends a line
        /// (or after 20 s).</summary>
        static string FromBin(Action act)
        {
            // Cloned so that the real arguments can be restored afterwards.
            string[] args = Environment.GetCommandLineArgs(), bin = (string[])args.Clone();
            bin[0] = Path.Combine(TestDb.Root(), "bin", "PhoenixCommander.exe");
            string output = Path.GetTempFileName();
            // dup keeps a copy of the current standard output for the restore.
            int stdout = dup(1), file = open(output, 0x241, 420);   // O_WRONLY | O_CREAT | O_TRUNC, 0644
            dup2(file, 1);
            // File descriptor 1 now refers to the file, so the extra descriptor is no longer
            // needed.
            close(file);
            mono_runtime_set_main_args(bin.Length, bin);
            try { act(); }
            finally
            {
                // Restored in finally, even when act throws.
                mono_runtime_set_main_args(args.Length, args);
                dup2(stdout, 1);
                close(stdout);
            }
            // Started programs may write after act returns, so the file is re-read every 50 ms
            // until it holds a newline or 20 s pass.
            for (Stopwatch w = Stopwatch.StartNew(); !File.ReadAllText(output).Contains("\n") && w.ElapsedMilliseconds < 20000; )
                System.Threading.Thread.Sleep(50);
            string said = File.ReadAllText(output);
            File.Delete(output);
            return said;
        }

        /// <summary>
        /// Saves the options as the update step does, then overwrites them with other values. A
        /// first start must bring back the saved ones and ask about registration; the default
        /// Cancel leaves the suite unregistered.
        /// </summary>
        [Fact]
        public void Start_FirstStart_RestoresTheUpdatedOptions_AsksRegistration_LoadsAgendaAndStatistics()
        {
            int patient = Db.Insert("INSERT INTO Patient (Nom, Prenom, DateNaissance) VALUES (?, ?, ?)", "Dupont", "Jean", new DateTime(1970, 5, 1));
            Db.Insert("INSERT INTO RendezVous (id_Patient, Debut, Fin, Titre) VALUES (?, ?, ?, ?)", patient, DateTime.Today.AddHours(9), DateTime.Today.AddHours(10), "Séance");
            Options.Instance.PrintPrescriptionHeader = "Dr Martin";
            Options.Instance.MoneySign = "CHF";
            using (Commander before = new Commander())
                Call(before, "SaveOptions");   // as before the updater runs
            // SaveOptions must not write the regular options file.
            Assert.False(File.Exists(Options.FILEPATH));
            Options.Instance.Path = db + ".old";
            Options.Instance.MoneySign = "€";
            Options.Instance.IsFirstInstance = true;
            Options.Instance.LastDBSave = DateTime.Today.AddDays(-60);

            Commander main;
            List<string> seen = Start(out main);

            Assert.Equal(db, Options.Instance.Path);
            Assert.Equal("CHF", Options.Instance.MoneySign);
            Assert.Equal("Dr Martin", Options.Instance.PrintPrescriptionHeader);
            Assert.False(Options.Instance.IsFirstInstance);
            // No backup reminder is expected here, although LastDBSave was set 60 days back.
            Assert.DoesNotContain(seen, s => s.Contains("30 jours"));
            Assert.Contains(seen, s => s.Contains("n'a pas trouvé votre inscription"));
            Assert.False(main.IsRegistered);
            // Expects one loaded appointment and a statistic count of 1.
            Assert.Equal(1, main.MeetingSet.Rows.Count);
            Assert.Equal(1, main.StatManager.CountAll);
        }

        /// <summary>
        /// Answers Yes to the registration question and its confirmation, then searches the user by
        /// mail and double-clicks the first row.
        /// </summary>
        [Fact]
        public void Start_RegistrationAnsweredYes_TakesTheRegistrationFoundByMail()
        {
            string mail = Guid.NewGuid().ToString("N") + "@test.example";
            int id = UserManager.UserManagerTests.NewUser(mail);

            Commander main;
            Start(out main, (f, t) =>
            {
                if (t.Contains("n'a pas trouvé votre inscription") || t.StartsWith("Etes vous bien")) return Say(f, DialogResult.Yes);
                if (!(f is PhoenixUserManager.GUI.fr_SearchUser)) return false;
                Get<TextBox>(f, "tb_Mail").Text = mail;
                Call(f, "Click_SeekUser", f, EventArgs.Empty);
                DataGridView found = Get<DataGridView>(f, "dgv_User");
                // With no row found, returning false lets Run close the search window.
                if (found.Rows.Count == 0) return false;
                found.Rows[0].Selected = true;
                Call(f, "DoubleClick_Dgv", f, EventArgs.Empty);
                // Counts as answered only if the double-click set a result.
                return f.DialogResult != DialogResult.None;
            });

            Assert.Equal(id, UM.GetIDInRegistry("Phoenix"));
            Assert.True(main.IsRegistered);
        }

        [Fact]
        public void Start_BackupReminderDue_CopiesTheDatabase()
        {
            Options.Instance.LastDBSave = DateTime.Today.AddDays(-31);
            Options.Instance.AutomaticDBSave = true;
            string copy = db + "-backup.mdb";

            Commander main;
            Start(out main, (f, t) => t.Contains("30 jours") && Say(f, DialogResult.Yes));   // the save dialog is closed: no copy, the suite goes on
            Assert.NotNull(main);
            Assert.Equal(DateTime.Today.AddDays(-31), Options.Instance.LastDBSave);

            List<string> seen = Start(out main, (f, t) => t.Contains("30 jours") ? Say(f, DialogResult.Yes) : t == "file" && Choose(f, copy));

            Assert.Equal(File.ReadAllBytes(db), File.ReadAllBytes(copy));
            Assert.Equal(DateTime.Today, Options.Instance.LastDBSave);
            Assert.NotNull(main);
        }

        [Fact]
        public void Start_BackupReminderRefused_CanBeSwitchedOff()
        {
            Options.Instance.LastDBSave = DateTime.Today.AddDays(-31);
            Options.Instance.AutomaticDBSave = true;

            Commander main;
            Start(out main, (f, t) => t.Contains("30 jours") ? Say(f, DialogResult.No) : t.Contains("annuler le système") && Say(f, DialogResult.Yes));

            Assert.False(Options.Instance.AutomaticDBSave);
            Assert.NotNull(main);
        }

        [Fact]
        public void Start_MissingDatabase_AsksWhereItIs_AndGoesOn()
        {
            // The database path names a file that does not exist, so the start must ask for it;
            // the file dialog is answered with the real path.
            Options.Instance.Path = db + ".missing";

            Commander main;
            List<string> seen = Start(out main, (f, t) => t == "file" && Choose(f, db));

            Assert.Contains("La base de données n'a pas été trouvée. Veuillez indiquer son emplacement...", seen);
            Assert.Equal(db, Options.Instance.Path);
            Assert.NotNull(main);
        }

        [Fact]
        public void Deck_MovesAtOnce_WhenTheOptionsChange_AndQuitCloses()
        {
            Commander m = Show();
            TableLayoutPanel lr = Get<TableLayoutPanel>(m, "tlp_MenuLR"), ud = Get<TableLayoutPanel>(m, "tlp_MenuUD");
            Button cala = Get<Button>(m, "btn_Cala");
            Options.Instance.IsEventable = true;
            try
            {
                Options.Instance.DeckPosition = DeckPosition.Right;
                Assert.True(lr.Visible && !ud.Visible && cala.Parent == lr && lr.Dock == DockStyle.Right);
                Options.Instance.DeckPosition = DeckPosition.Top;
                Assert.True(ud.Visible && !lr.Visible && cala.Parent == ud && ud.Dock == DockStyle.Top);
                Options.Instance.DeckPosition = DeckPosition.Bottom;
                Assert.Equal(DockStyle.Bottom, ud.Dock);
                Options.Instance.DeckPosition = DeckPosition.Left;
                Assert.True(lr.Visible && cala.Parent == lr && lr.Dock == DockStyle.Left);
                Options.Instance.DeckVisible = false;
                Assert.True(!lr.Visible && !ud.Visible && Get<ToolStripMenuItem>(m, "tsmi_Menu").Visible);
            }
            finally
            {
                Options.Instance.DeckVisible = true;
                Options.Instance.IsEventable = false;
            }
            Click(m, "Quit");
            // Quit may dispose the window or only hide it.
            Assert.True(m.IsDisposed || !m.Visible);
        }

        [Theory]
        [InlineData("Cala", typeof(PhoenixAgenda.GUI.fr_Main))]
        [InlineData("Pata", typeof(PhoenixCards.GUI.fr_Main))]
        [InlineData("Poto", typeof(PhoenixPics.GUI.fr_Main))]
        [InlineData("Pega", typeof(PhoenixPrescription.GUI.fr_Main))]
        [InlineData("Paga", typeof(PhoenixMoney.GUI.fr_Main))]
        [InlineData("Stata", typeof(PhoenixStatistics.GUI.fr_Main))]
        [InlineData("Options", typeof(PhoenixDLL.GUI.fr_Options))]
        [InlineData("Help", typeof(fr_Help))]
        public void Deck_OpensItsWindow_WithTheSharedObjects(string button, Type window)
        {
            Commander m = Show();
            List<string> seen = Run(() => Click(m, button));

            Form w = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == window);
            if (w != null) mine.Add(w);
            Assert.True(w != null || seen.Contains(window.FullName), string.Join(" | ", seen));
            if (w != null && window.GetProperty("MeetingSet") != null)
                Assert.Same(m.MeetingSet, Get(w, "MeetingSet"));
            if (w != null && window.GetProperty("StatManager") != null)
                Assert.Same(m.StatManager, Get(w, "StatManager"));
        }

        [Fact]
        public void Backup_CopiesTheDatabase_OverAnOldCopy()
        {
            Commander m = Show();
            string copy = db + "-copy.mdb";
            // The old content differs from the database, so equal bytes afterwards prove it was
            // overwritten.
            File.WriteAllText(copy, "ancienne copie");

            // The file dialog chooses the old copy, and the overwrite question (its text contains
            // the file name) gets Yes.
            List<string> seen = Run(() => Click(m, "Backup"), (f, t) => t == "file" ? Choose(f, copy) : t.Contains(Path.GetFileName(copy)) && Say(f, DialogResult.Yes));

            Assert.Equal(File.ReadAllBytes(db), File.ReadAllBytes(copy));
            Assert.Contains("La base de données a été sauvegarée!", seen);
        }

        [Fact]
        public void Update_Newer_IsOfferedInTheBalloon_WhichOpensTheUpdateWindow()
        {
            UpdateXml(9143);
            Commander m = Show();
            NotifyIcon ni = Get<NotifyIcon>(m, "ni_NotifyIcon");
            Assert.True(ni.Visible);
            Assert.Contains("BETA 9143", ni.BalloonTipText);

            string info = null;
            Run(() => Call(m, "MouseClick_Baloon", m, EventArgs.Empty), (f, t) =>
            {
                info = Get<Label>(f, "lbl_Info").Text;
                Call(f, "Click_No", f, EventArgs.Empty);
                return true;
            });
            Assert.Equal("Phoenix Suite BETA 9143", info);
            Assert.False(File.Exists(Commander.PATHXML));
        }

        [Fact]
        public void Update_BalloonAnsweredYes_SavesTheOptions_AndStartsTheUpdater()
        {
            UpdateXml(9143);
            Commander m = Show();

            string said = FromBin(() => Run(() => Call(m, "MouseClick_Baloon", m, EventArgs.Empty), (f, t) =>
            {
                Call(f, "Click_Yes", f, EventArgs.Empty);
                return true;
            }));

            Assert.Contains("<DataBase>" + db + "</DataBase>", File.ReadAllText(Commander.PATHXML));
            Assert.Contains("serait installée", said);   // what the updater stand-in says
        }

        [Fact]
        public void Update_NotNewer_AfterAnUpdate_SaysSo_AndDropsTheSavedOptions()
        {
            File.WriteAllText(Commander.PATHXML, "<Options/>");
            List<string> seen = Run(() => Show());

            Assert.Contains("Votre système à été mis à jour!", seen);
            Assert.False(File.Exists(Commander.PATHXML));
        }

        [Fact]
        public void Update_Unreachable_SaysSo_AndDisablesTheNetworkButton()
        {
            UpdateXml(0);
            Commander m = Show();

            Assert.False(m.btn_Report.Enabled);
            Assert.Equal("Impossible de se connecter à internet!", Get<NotifyIcon>(m, "ni_NotifyIcon").BalloonTipText);
        }

        [Fact]
        public void Network_OffersTheNewerUpdate_AndSendsAReportToMariaDB()
        {
            UpdateXml(9143);
            fr_Network net = new fr_Network { IsRegistered = true };
            mine.Add(net);
            net.Show();
            Assert.Contains("PhoenixCommander.GUI.fr_Update", Run(() => Call(net, "Update_Click", net, EventArgs.Empty)));

            int id = UserManager.UserManagerTests.NewUser(Guid.NewGuid().ToString("N") + "@test.example");
            UM.SetInRegistry(id, "Phoenix");
            net = new fr_Network { IsRegistered = true };
            mine.Add(net);
            net.Show();
            Run(() => Call(net, "Report_Click", net, EventArgs.Empty), (f, t) =>
            {
                if (!(f is PhoenixUserManager.GUI.fr_AddReport)) return false;
                Get<TextBox>(f, "tb_Title").Text = "Depuis le Commander";
                Get<TextBox>(f, "tb_Message").Text = "Rapport";
                Call(f, "Click_Send", f, EventArgs.Empty);
                return true;
            });

            DataSet ds = new DataSet();
            new MySQLDbSql("PhoenixUserManag", "", PhoenixUserManager.Properties.Settings.Default.Server, "Phoenix").ExecuteSql("SELECT Title FROM Log WHERE IDUser = " + id, ref ds);
            Assert.Equal("Depuis le Commander", ds.Tables[0].Rows[0][0]);

            fr_Network unregistered = new fr_Network();
            mine.Add(unregistered);
            unregistered.Show();
            Assert.False(Get<Button>(unregistered, "btn_Report").Enabled);
        }

        [Fact]
        public void Network_News_OpensTheNewsWindow_WithTheUpdateDescription()
        {
            UpdateXml(9143);
            Commander m = Show();
            List<Form> before = m.MdiChildren.ToList();

            Run(() => Click(m, "Report"), (f, t) =>
            {
                if (!(f is fr_Network)) return false;
                Click(f, "News");
                return true;
            });

            PhoenixNews.GUI.fr_Main news = m.MdiChildren.Except(before).OfType<PhoenixNews.GUI.fr_Main>().Single();
            // The news text loads in the background, so messages are pumped while it still starts
            // with "Chargement", for at most 10 s.
            for (Stopwatch w = Stopwatch.StartNew(); news.tb_News.Text.StartsWith("Chargement") && w.ElapsedMilliseconds < 10000; )
                Application.DoEvents();
            // The expected text is VersionTitle, the description's date in short format, a blank
            // line and Text.
            Assert.Equal("Phoenix Suite BETA 9143 (" + new DateTime(2010, 6, 1).ToShortDateString() + ")\r\n\r\nNotes", news.tb_News.Text);
        }
    }
}
