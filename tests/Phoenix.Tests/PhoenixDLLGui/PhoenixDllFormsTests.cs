/*
 * Drives the PhoenixDLL manager, seeker and options forms through their own controls, on a new
 * SQLite-built database whose path each test stores in the shared options. Rows are inserted and
 * counted directly with SQL on that file. Button clicks go through Click, which answers and
 * reports any message box. The tests check three things: the message box caption, the form's
 * DialogResult and the rows left in the database. Option tests also watch OptionChanged and undo
 * their changes in finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI;
using PhoenixDLL.GUI.Managers;
using PhoenixDLL.GUI.Seekers;

namespace Phoenix.Tests.PhoenixDLLGui
{
    /// <summary>The PhoenixDLL forms, driven through their own controls on a fresh database.</summary>
    [Collection("Options.Instance")]
    public class PhoenixDllFormsTests
    {
        private readonly string vDb;

        public PhoenixDllFormsTests()
        {
            vDb = TestDb.Create();
            Options.Instance.Path = vDb;
        }

        #region Helpers
        private object Sql(string sql)
        {
            // A new connection for each statement, so each insert or count is on the file as it
            // stands when the statement runs.
            using (SqliteConnection c = new SqliteConnection("Data Source=" + vDb))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                    return cmd.ExecuteScalar();
            }
        }

        private int Count(string where)
        {
            // The argument follows FROM, so it is a table name, optionally followed by a clause.
            return Convert.ToInt32(Sql("SELECT COUNT(*) FROM " + where));
        }

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Ctl<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too. A missing control gives an empty array, so indexing
            // it throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks the button; a message box it opens is answered and its caption returned.</summary>
        private static string Click(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            string caption = null;
            Timer timer = new Timer { Interval = 50 };
            // Ticks run only while a message loop is pumping, here inside the modal message box
            // the click opens. If several boxes open, the last caption wins; if none opens, null
            // is returned.
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        caption = f.Text;
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
            Ctl<Button>(form, button).PerformClick();
            timer.Stop();
            // Lets the answered box and any form it closes finish processing before the caller
            // asserts.
            Application.DoEvents();
            return caption;
        }

        private static void Search(fr_BaseSeeker seeker, string text, int row)
        {
            Ctl<TextBox>(seeker, "tb_Search").Text = text;
            DataGridView grid = Ctl<DataGridView>(seeker, "dgv_Result");
            grid.ClearSelection();
            // A row of -1 leaves nothing selected, which the deep seeker test uses to press OK
            // with no choice.
            if (row >= 0)
                grid.Rows[row].Selected = true;
        }
        #endregion

        [Fact]
        public void PatientManager_RefusesMissingNameAndBadMail()
        {
            fr_PatientManager frame = Open(new fr_PatientManager { Use = Use.Add });
            Ctl<TextBox>(frame, "tb_Nom").Text = "Martin";
            // The name alone is refused, and so is a full name with a malformed mail. The form
            // stays open with no result, and no patient row is written.
            Assert.Equal("Remarque", Click(frame, "btn_OK"));
            Ctl<TextBox>(frame, "tb_Prenom").Text = "Julie";
            Ctl<TextBox>(frame, "tb_Mail").Text = "pas un mail";
            Assert.Equal("Remarque", Click(frame, "btn_OK"));

            Assert.Equal(DialogResult.None, frame.DialogResult);
            Assert.Equal(0, Count("Patient"));
            frame.Close();
        }

        [Fact]
        public void Manager_EmptyName_IsRefused()
        {
            fr_DrugsManager frame = Open(new fr_DrugsManager { Use = Use.Add });
            Assert.Equal("Remarque", Click(frame, "btn_OK"));
            Assert.Equal(DialogResult.None, frame.DialogResult);
            Assert.Equal(0, Count("Medicament"));
            frame.Close();
        }

        [Fact]
        public void Manager_Delete_AsksThenDeletes()
        {
            Sql("INSERT INTO Reputation (Nom) VALUES ('Internet')");
            // Create(1) relies on the first row inserted in the empty table getting id 1.
            // Answering No to the question keeps the row, and Yes deletes it and closes with OK.
            fr_ReputationManager frame = Open(new fr_ReputationManager { Use = Use.DELETION, Manager = ReputationManager.Create(1) });
            Assert.Equal("Question", Click(frame, "btn_OK", DialogResult.No));
            Assert.Equal(1, Count("Reputation"));
            Assert.Equal("Question", Click(frame, "btn_OK", DialogResult.Yes));

            Assert.Equal(DialogResult.OK, frame.DialogResult);
            Assert.Equal(0, Count("Reputation"));
        }

        [Fact]
        public void PatientSeeker_ReturnsThePatientAndItsCard()
        {
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance, FicheMedicale) VALUES ('Dupont', 'Jean', 2447892.5, 'allergie')");
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance) VALUES ('Dupont', 'Anne', 2447892.5)");
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance) VALUES ('Martin', 'Jean', 2447892.5)");
            fr_PatientSeeker seeker = Open(new fr_PatientSeeker());
            Assert.Equal(3, Ctl<DataGridView>(seeker, "dgv_Result").Rows.Count);
            // Both words must match: only one of the three rows has a family name with "dup" and a
            // first name with "j".
            Search(seeker, "dup j", 0);
            Assert.Equal(1, Ctl<DataGridView>(seeker, "dgv_Result").Rows.Count);
            Click(seeker, "btn_OK");

            Assert.Equal(DialogResult.OK, seeker.DialogResult);
            Assert.Equal("Jean Dupont", seeker.SelectedItem.ToString());
            // The selected patient's medical card text comes back through CardsInfo, and ToString
            // gives the first name then the family name.
            Assert.Equal("allergie", seeker.CardsInfo.Cards);
        }

        [Fact]
        public void DeepPatientSeeker_FindsByCardText_AndNeedsAChoice()
        {
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance, FicheMedicale) VALUES ('Dupont', 'Jean', 2447892.5, 'migraines fréquentes')");
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance) VALUES ('Martin', 'Paul', 2447892.5)");
            fr_DeepPatientSeeker seeker = Open(new fr_DeepPatientSeeker());
            // The uppercase term still finds the card text "migraines fréquentes", so matching is
            // on part of the card text and ignores case.
            Search(seeker, "MIGRAINE", -1);
            Assert.Equal(1, Ctl<DataGridView>(seeker, "dgv_Result").Rows.Count);
            Click(seeker, "btn_OK");
            // With no row selected, OK leaves DialogResult at None. Selecting the one row and
            // clicking again returns patient 1.
            Assert.Equal(DialogResult.None, seeker.DialogResult);
            Ctl<DataGridView>(seeker, "dgv_Result").Rows[0].Selected = true;
            Click(seeker, "btn_OK");

            Assert.Equal(1, seeker.SelectedItem.IDPatient);
            Assert.Equal("migraines fréquentes", seeker.CardsInfo.Cards);
        }

        [Fact]
        public void DoctorSeeker_NoneDoctor_ReturnsOkWithoutDoctor()
        {
            Sql("INSERT INTO Medecin (Nom, Prenom) VALUES ('House', 'Greg')");
            fr_DoctorSeeker seeker = Open(new fr_DoctorSeeker());
            Search(seeker, "", 0);
            seeker.btn_NoneDoctor.PerformClick();

            Assert.Equal(DialogResult.OK, seeker.DialogResult);
            Assert.Null(seeker.SelectedItem);
        }

        [Fact]
        public void Options_Ok_SavesAndRaisesOptionChanged()
        {
            int raised = 0;
            OnOptionChangedHandler handler = delegate { raised++; };
            Options.Instance.OptionChanged += handler;
            try
            {
                fr_Options frame = Open(new fr_Options());
                Assert.Equal(vDb, Ctl<TextBox>(frame, "tb_Path").Text);
                Ctl<TextBox>(frame, "tb_MoneySign").Text = "CHF";
                Ctl<ComboBox>(frame, "cb_IconSize").SelectedItem = "32";
                // Index 2 of the deck combo maps to DeckPosition.Top, and the icon size "32" maps
                // to a 32 x 32 size.
                Ctl<ComboBox>(frame, "cb_DeckPosition").SelectedIndex = 2;
                Ctl<CheckBox>(frame, "chk_AutomaticDBSave").Checked = false;
                Click(frame, "btn_OK");

                Assert.Equal(1, raised);
                Assert.Equal("CHF", Options.Instance.MoneySign);
                Assert.Equal(new Size(32, 32), Options.Instance.MenuImageScalingSize);
                Assert.Equal(DeckPosition.Top, Options.Instance.DeckPosition);
                Assert.False(Options.Instance.AutomaticDBSave);
                // The options file was rewritten by the OK click, shown by a write time within the
                // last minute.
                Assert.True(File.GetLastWriteTime(Options.FILEPATH) > DateTime.Now.AddMinutes(-1));
            }
            finally
            {
                Options.Instance.OptionChanged -= handler;
                // Puts back the values the other tests expect: "€", 25 x 25 icons, the deck on the
                // left and automatic saving on.
                Options.Instance.MoneySign = "€";
                Options.Instance.MenuImageScalingSize = new Size(25, 25);
                Options.Instance.DeckPosition = DeckPosition.Left;
                Options.Instance.AutomaticDBSave = true;
            }
        }

        [Fact]
        public void Options_MissingDatabaseFile_IsRefused()
        {
            int raised = 0;
            OnOptionChangedHandler handler = delegate { raised++; };
            Options.Instance.OptionChanged += handler;
            try
            {
                fr_Options frame = Open(new fr_Options());
                // A path to a file that does not exist is refused with a remark. No event is
                // raised and Options.Instance.Path keeps the test database.
                Ctl<TextBox>(frame, "tb_Path").Text = vDb + ".absent";
                Assert.Equal("Remarque", Click(frame, "btn_OK"));

                Assert.Equal(0, raised);
                Assert.Equal(vDb, Options.Instance.Path);
                frame.Close();
            }
            finally
            {
                Options.Instance.OptionChanged -= handler;
            }
        }
    }
}
