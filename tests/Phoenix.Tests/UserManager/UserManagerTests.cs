/*
 * Drives the user-manager windows and class against the MySQL server named in the settings, and
 * checks what the forms show and what ends up in the User and Log tables and in the registry. A
 * Boxes timer answers every message box, so a test queues the answers it expects and then asserts
 * on the recorded texts by index. Get and Call reach private fields and event handlers of the
 * forms by reflection, so a test can fill fields and click without a user. The constructor removes
 * the stored registration and Dispose reloads the settings, so each test starts unregistered and
 * on the saved server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Components.TypeEditors.GUI;
using Microsoft.Win32;
using PhoenixUserManager.GUI;
using Utils.DataBase;
using Xunit;
using UM = PhoenixUserManager.Class.UserManager;

namespace Phoenix.Tests.UserManager
{
    /// <summary>
    /// Answers every message box shown on the test's thread (the queued answers in order, then OK)
    /// and keeps their texts, so an unexpected box fails the test instead of blocking it.
    /// </summary>
    sealed class Boxes : IDisposable
    {
        /// <summary>
        /// One entry per box in the order the boxes appeared, so tests read box.Texts[n] for the
        /// n-th box shown since the fixture was built.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        /// <summary>
        /// A Windows Forms timer ticks on the test's own thread whenever a message loop pumps,
        /// including the loop a modal box runs, which is how a blocked test still gets its box
        /// answered.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 50 };

        /// <summary>
        /// Answers are consumed in the order the boxes appear, across all forms of the test; a box
        /// that finds the queue empty gets OK.
        /// </summary>
        public void Answer(params DialogResult[] _Answers)
        {
            foreach (DialogResult r in _Answers) answers.Enqueue(r);
        }

        public Boxes()
        {
            timer.Tick += delegate
            {
                // Copies the open forms first, because setting DialogResult closes a modal box and
                // would change Application.OpenForms during the loop.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    // A box already given a result is skipped so it is not recorded and answered
                    // twice before it actually closes.
                    if (f.GetType().Name != "MessageBoxForm" || f.DialogResult != DialogResult.None) continue;
                    string text = "";
                    // Joins every private string field of the box with a trailing "|", so tests
                    // check the wording with Contains instead of matching one exact field.
                    foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                        if (fi.FieldType == typeof(string)) text += fi.GetValue(f) + "|";
                    Texts.Add(text);
                    f.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    static class FormsExt
    {
        /// <summary>
        /// Yields the collection's items typed as Form, so the tick handler can copy them into a
        /// List&lt;Form&gt;.
        /// </summary>
        public static IEnumerable<Form> Cast(this FormCollection c) { foreach (Form f in c) yield return f; }
    }

    public class UserManagerTests : IDisposable
    {
        const string Soft = "Phoenix";
        readonly Boxes box = new Boxes();

        public UserManagerTests()
        {
            Registry.CurrentUser.CreateSubKey("Software");   // always there on Windows; a new Mono profile lacks it
            // Deletes the stored registration of this software under Software\Inscription, if
            // there is one, so no test starts with a user ID from an earlier test.
            RegistryKey k = Registry.CurrentUser.OpenSubKey(@"Software\Inscription", true);
            if (k != null && k.OpenSubKey(Soft) != null) k.DeleteSubKeyTree(Soft);
        }

        public void Dispose()
        {
            box.Dispose();
            // Drops in-memory setting changes, such as the unreachable server set by the
            // failed-connection test, so the next test uses the saved server again.
            PhoenixUserManager.Properties.Settings.Default.Reload();
        }

        static T Get<T>(object o, string field)
        {
            // Reads a private instance field by name; a misspelt name makes GetField return null
            // and the call fail with NullReferenceException.
            return (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        static void Call(object o, string method)
        {
            // Invokes a private handler with the object itself as sender and EventArgs.Empty, so
            // the method must take exactly those two parameters.
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        }

        static DataTable Select(string sql)
        {
            MySQLDbSql db = new MySQLDbSql("PhoenixUserManag", "", PhoenixUserManager.Properties.Settings.Default.Server, "Phoenix");
            DataSet ds = new DataSet();
            db.ExecuteSql(sql, ref ds);
            // Returns only the first result table; with the mail or ID in the WHERE clause it
            // holds just this test's rows.
            return ds.Tables[0];
        }

        static void Fill(UM u, string mail)
        {
            u.Surname = "Dupont";
            // The first six characters of the mail make the first name differ between users, while
            // the surname stays the same, which is what the window-title checks rely on.
            u.Name = "Jean" + mail.Substring(0, 6);
            u.Mail = mail;
            u.DateOfBirth = new DateTime(1970, 5, 17);
            u.Reasons = "Pour essayer";
        }

        /// <summary>
        /// Twelve hex characters of a new GUID make every test's mail unique, so a query by mail
        /// sees only the rows that test wrote.
        /// </summary>
        static string NewMail() { return Guid.NewGuid().ToString("N").Substring(0, 12) + "@test.example"; }

        /// <summary>A user registered through the class itself; returns its ID.</summary>
        internal static int NewUser(string mail)
        {
            UM u = new UM("PhoenixUserManag", "", PhoenixUserManager.Properties.Settings.Default.Server, "Phoenix", Soft);
            Fill(u, mail);
            // Add returns the new row's ID, which the tests then store in the registry or compare
            // with it.
            return (int)u.Add();
        }

        [Fact]
        public void IMain_Register_AddsTheUserAndTheRegistryValue_AndWarnsOnAHomonym()
        {
            string mail = NewMail();
            fr_IMain f = new fr_IMain();
            // Fills the form's own UserManager instance, the one Click_OK registers.
            Fill(Get<UM>(f, "vUserManager"), mail);
            Call(f, "Click_OK");
            // A first registration with new data must show no box at all.
            Assert.Empty(box.Texts);

            DataTable rows = Select("SELECT * FROM User WHERE Mail = '" + mail + "'");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal(new DateTime(1970, 5, 17), rows.Rows[0]["DateOfBirth"]);
            Assert.Equal((int)rows.Rows[0]["ID"], UM.GetIDInRegistry(Soft));
            Assert.Equal(mail, Get<UM>(f, "vUserManager").GetRegistryUser().Mail);

            // The second click sends the same data again, so the duplicate-user question appears;
            // answering No must leave the single row in place.
            box.Answer(DialogResult.No);
            Call(f, "Click_OK");
            Assert.Contains("exists. Add anyways?", box.Texts[0]);
            Assert.Equal(1, Select("SELECT * FROM User WHERE Mail = '" + mail + "'").Rows.Count);
            f.Dispose();
        }

        [Fact]
        public void IMain_SearchUser_FindsByMail_AndDoubleClickTakesTheRegistration()
        {
            string mail = NewMail();
            int id = NewUser(mail);
            object found = null;
            FormDriver.Run(() => Call(new fr_IMain(), "MenuClick_SearchUser"), f =>
            {
                Get<TextBox>(f, "tb_Mail").Text = mail;
                Call(f, "Click_SeekUser");
                DataGridView dgv = Get<DataGridView>(f, "dgv_User");
                // Only an exact single match is taken; otherwise found stays null and the mail
                // assertion fails.
                if (dgv.Rows.Count == 1)
                {
                    found = dgv.Rows[0].Cells["Mail"].Value;
                    dgv.Rows[0].Selected = true;
                    Call(f, "DoubleClick_Dgv");
                }
                // The double click may already have closed the form with a result; otherwise the
                // form is closed here so Run can return.
                if (f.DialogResult == DialogResult.None) f.Close();
            }, DialogResult.Yes);
            Assert.Equal(mail, found);
            // Taking the user from the grid stores that user's ID as the registration.
            Assert.Equal(id, UM.GetIDInRegistry(Soft));
        }

        [Fact]
        public void IMain_AddReport_SendsAReport_ThatListLogLists()
        {
            int id = NewUser(NewMail());
            UM.SetInRegistry(id, Soft);
            fr_IMain main = new fr_IMain();
            FormDriver.Run(() => Call(main, "Menuclick_AddReport"), f =>
            {
                Get<TextBox>(f, "tb_Title").Text = "Bogue";
                Get<TextBox>(f, "tb_Message").Text = "Le bouton ne répond pas";
                Call(f, "Click_Send");
                f.Close();
            });
            Assert.Equal("Le bouton ne répond pas", Select("SELECT * FROM Log WHERE IDUser = " + id).Rows[0]["Message"]);

            object listed = null;
            FormDriver.Run(() => Call(main, "Menuclick_AddReport"), f =>
            {
                DataGridViewRowCollection rows = f is fr_SearchLog ? Get<DataGridView>(f, "dgv").Rows : null;
                // Stores the title when the grid has exactly one row and the row count otherwise,
                // so a failed assertion shows how many rows were listed; the add-report form opens
                // the log list through Click_ListLog.
                if (rows != null) listed = rows.Count == 1 ? rows[0].Cells["Title"].Value : rows.Count;
                else Call(f, "Click_ListLog");
                f.Close();
            });
            Assert.Equal("Bogue", listed);
        }

        [Fact]
        public void IMain_SearchLog_ListsTheRegisteredUsersReports()
        {
            int id = NewUser(NewMail());
            UM.SetInRegistry(id, Soft);
            UM u = new UM("PhoenixUserManag", "", PhoenixUserManager.Properties.Settings.Default.Server, "Phoenix", Soft);
            u.AddReport(id, "Un", "Premier");
            u.AddReport(id, "Deux", "Second");
            int rows = -1;
            string title = null;
            FormDriver.Run(() => Call(new fr_IMain(), "MenuClick_Search"), s => { rows = Get<DataGridView>(s, "dgv").Rows.Count; title = s.Text; s.Close(); });
            // Two reports were added for the registered user just before, so the grid must list
            // both.
            Assert.Equal(2, rows);
            // The window title ends with the registered user's surname.
            Assert.EndsWith(" Dupont", title);
        }

        [Fact]
        public void AddReport_AfterARegistrationFoundBySearch_SendsUnderThatUser()
        {
            string mail = NewMail();
            int id = NewUser(mail);
            fr_AddReport f = new fr_AddReport();
            box.Answer(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes);   // S'inscrire? / Etes-vous inscrit? / Etes vous bien ...?
            FormDriver.Run(() => f.Show(), g =>
            {
                // Only the search window is driven; the other forms opened on the way are left to
                // Run.
                if (!(g is fr_SearchUser)) return;
                Get<TextBox>(g, "tb_Mail").Text = mail;
                Call(g, "Click_SeekUser");
                Get<DataGridView>(g, "dgv_User").Rows[0].Selected = true;
                Call(g, "DoubleClick_Dgv");
            }, DialogResult.Yes);
            // After the search, the report form's title names the found user in parentheses.
            Assert.EndsWith(" Dupont)", f.Text);
            Get<TextBox>(f, "tb_Title").Text = "Bogue";
            Get<TextBox>(f, "tb_Message").Text = "Après la recherche";
            Call(f, "Click_Send");
            Assert.Equal("Après la recherche", Select("SELECT * FROM Log WHERE IDUser = " + id).Rows[0]["Message"]);
            f.Dispose();
        }

        [Fact]
        public void AddReport_EmptyMessage_WarnsAndSendsNothing()
        {
            int id = NewUser(NewMail());
            UM.SetInRegistry(id, Soft);
            fr_AddReport f = new fr_AddReport();
            f.Show();
            Get<TextBox>(f, "tb_Title").Text = "Titre";
            Call(f, "Click_Send");
            Assert.Contains("Ajouter un message au rapport", box.Texts[0]);
            // Only the title was filled, so the warning must name the missing message and not the
            // title.
            Assert.DoesNotContain("Ajouter un titre", box.Texts[0]);
            // No Log row may be written for the user when the send is refused.
            Assert.Equal(0, Select("SELECT * FROM Log WHERE IDUser = " + id).Rows.Count);
            f.Dispose();
        }

        [Fact]
        public void AddReport_UnknownOrMissingUser()
        {
            UM u = new UM("PhoenixUserManag", "", PhoenixUserManager.Properties.Settings.Default.Server, "Phoenix", Soft);
            // AddReport on an ID with no User row throws instead of writing a report.
            Assert.Throws<ArgumentException>(() => u.AddReport(int.MaxValue, "t", "m"));

            // Not registered: the form offers the registration; "Non" closes it.
            box.Answer(DialogResult.No);
            fr_AddReport f = new fr_AddReport();
            f.Show();
            Assert.Contains("Vous n'êtes pas inscrit", box.Texts[0]);
            // Either closing or hiding the form is accepted as the form going away.
            Assert.True(f.IsDisposed || !f.Visible);
            // "Oui", then the registration given up ("Annuler"): closed too
            box.Answer(DialogResult.Yes, DialogResult.Cancel);
            fr_AddReport c = new fr_AddReport();
            c.Show();
            Assert.True(c.IsDisposed || !c.Visible);

            // Registered under an id the database does not know: error box, form closed.
            UM.SetInRegistry(int.MaxValue, Soft);
            fr_AddReport g = new fr_AddReport();
            g.Show();
            // The fourth box: the first form showed one, and the second showed two, answered Yes
            // and Cancel.
            Assert.Contains("No user exists with this Id!", box.Texts[3]);
            Assert.True(g.IsDisposed || !g.Visible);
        }

        [Fact]
        public void Inscription_RegistersThroughTheGrid()
        {
            string mail = NewMail();
            fr_Inscription f = new fr_Inscription();
            box.Answer(DialogResult.No);
            f.Show();
            // Fills the UserManager shown in the property grid, as a user editing the grid would.
            Fill((UM)Get<PropertyGrid>(f, "pg_User").SelectedObject, mail);
            Call(f, "MenuClick_OK");

            // Only the opening question (answered No) may appear; a successful registration adds
            // no box.
            Assert.Single(box.Texts);
            Assert.Equal(DialogResult.OK, f.DialogResult);
            DataTable rows = Select("SELECT * FROM User WHERE Mail = '" + mail + "'");
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal((int)rows.Rows[0]["ID"], UM.GetIDInRegistry(Soft));

            // Already registered: closes at once, without a question.
            fr_Inscription again = new fr_Inscription();
            again.Show();
            // The count is still one, so the second form asked nothing.
            Assert.Single(box.Texts);
            Assert.True(again.IsDisposed || !again.Visible);
        }

        [Fact]
        public void Inscription_CancelChoiceOrButton_MarksItCancelled()
        {
            fr_Inscription f = new fr_Inscription();
            // Cancel answers the first form's opening question and No the second's; each form
            // shows exactly one box.
            box.Answer(DialogResult.Cancel, DialogResult.No);
            f.Show();
            Assert.True(f.InscriptionCancelled);

            fr_Inscription g = new fr_Inscription();
            g.Show();
            Call(g, "MenuClick_Cancel");
            Assert.True(g.InscriptionCancelled);
            Assert.Equal(2, box.Texts.Count);
        }

        [Fact]
        public void Inscription_FailedConnection_ShowsTheErrorAndWritesNothing()
        {
            PhoenixUserManager.Properties.Settings.Default["Server"] = "127.0.0.2";   // nothing listens there
            fr_Inscription f = new fr_Inscription();
            box.Answer(DialogResult.No);
            f.Show();
            Fill((UM)Get<PropertyGrid>(f, "pg_User").SelectedObject, NewMail());
            Call(f, "MenuClick_OK");
            // Box 0 is the opening question, and box 1 must be the database error.
            Assert.Contains("base de données", box.Texts[1]);
            Assert.Equal(DialogResult.Cancel, f.DialogResult);
            // The constructor removed the registration key and the failed registration wrote none,
            // so reading the ID throws.
            Assert.Throws<NullReferenceException>(() => UM.GetIDInRegistry(Soft));
        }

        /// <summary>
        /// Provides itself as the editor service; ShowDialog stands in for a user who appends a
        /// line and then closes with Result.
        /// </summary>
        sealed class EditorService : IWindowsFormsEditorService, IServiceProvider
        {
            public DialogResult Result;
            public object GetService(Type t) { return this; }
            public void CloseDropDown() { }
            public void DropDownControl(Control c) { }
            public DialogResult ShowDialog(Form f)
            {
                ((fr_LongTextEditor)f).SelectedText += "\r\net plus";
                return Result;
            }
        }

        [Fact]
        public void LongTextEditor_EditsTheReasons()
        {
            UILongTextEditor ed = new UILongTextEditor();
            // OK returns the edited text; Cancel returns the original value unchanged even though
            // the dialog's text was edited.
            Assert.Equal("Raison\r\net plus", ed.EditValue(null, new EditorService { Result = DialogResult.OK }, "Raison"));
            Assert.Equal("Raison", ed.EditValue(null, new EditorService { Result = DialogResult.Cancel }, "Raison"));
        }
    }
}
