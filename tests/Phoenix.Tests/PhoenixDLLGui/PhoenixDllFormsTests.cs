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
            using (SqliteConnection c = new SqliteConnection("Data Source=" + vDb))
            {
                c.Open();
                using (SqliteCommand cmd = new SqliteCommand(sql, c))
                    return cmd.ExecuteScalar();
            }
        }

        private int Count(string where)
        {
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
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Clicks the button; a message box it opens is answered and its caption returned.</summary>
        private static string Click(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            string caption = null;
            Timer timer = new Timer { Interval = 50 };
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
            Application.DoEvents();
            return caption;
        }

        private static void Search(fr_BaseSeeker seeker, string text, int row)
        {
            Ctl<TextBox>(seeker, "tb_Search").Text = text;
            DataGridView grid = Ctl<DataGridView>(seeker, "dgv_Result");
            grid.ClearSelection();
            if (row >= 0)
                grid.Rows[row].Selected = true;
        }
        #endregion

        [Fact]
        public void PatientManager_Add_MakesThePatient()
        {
            fr_PatientManager frame = Open(new fr_PatientManager { Use = Use.Add });
            Ctl<TextBox>(frame, "tb_Nom").Text = "Martin";
            Ctl<TextBox>(frame, "tb_Prenom").Text = "Julie";
            Ctl<ComboBox>(frame, "cb_Sexe").SelectedIndex = 1;
            Ctl<TextBox>(frame, "tb_Ville").Text = "Lyon";
            Ctl<NumericUpDown>(frame, "nud_Honoraire").Value = 45;
            Assert.Null(Click(frame, "btn_OK"));

            Assert.Equal(DialogResult.OK, frame.DialogResult);
            Assert.True(frame.Manager.IDPatient > 0);
            Assert.Equal(1, Count("Patient WHERE Nom = 'Martin' AND Prenom = 'Julie' AND Sexe = 'F' AND Ville = 'Lyon' AND Honoraire = 45 AND id_Patient = " + frame.Manager.IDPatient));
        }

        [Fact]
        public void PatientManager_RefusesMissingNameAndBadMail()
        {
            fr_PatientManager frame = Open(new fr_PatientManager { Use = Use.Add });
            Ctl<TextBox>(frame, "tb_Nom").Text = "Martin";
            Assert.Equal("Remarque", Click(frame, "btn_OK"));
            Ctl<TextBox>(frame, "tb_Prenom").Text = "Julie";
            Ctl<TextBox>(frame, "tb_Mail").Text = "pas un mail";
            Assert.Equal("Remarque", Click(frame, "btn_OK"));

            Assert.Equal(DialogResult.None, frame.DialogResult);
            Assert.Equal(0, Count("Patient"));
            frame.Close();
        }

        [Fact]
        public void PatientManager_Modify_UpdatesTheSameObject()
        {
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance, Honoraire) VALUES ('Durand', 'Paul', 2447892.5, 30)");
            PatientManager patient = PatientManager.Create(1);
            fr_PatientManager frame = Open(new fr_PatientManager { Use = Use.Modify, Manager = patient });
            Assert.Equal("Durand", Ctl<TextBox>(frame, "tb_Nom").Text);
            Ctl<TextBox>(frame, "tb_Adresse").Text = "3 rue Haute";
            Click(frame, "btn_OK");

            Assert.Same(patient, frame.Manager);
            Assert.Equal("3 rue Haute", patient.Address);
            Assert.Equal(1, Count("Patient WHERE Adresse = '3 rue Haute' AND Honoraire = 30"));
        }

        [Fact]
        public void SimpleManagers_Add_MakeTheirRows()
        {
            fr_ReputationManager rep = Open(new fr_ReputationManager { Use = Use.CREATION, Manager = new ReputationManager() });
            Ctl<TextBox>(rep, "tb_Nom").Text = "Bouche à oreille";
            Click(rep, "btn_OK");
            fr_MutuelleManager mut = Open(new fr_MutuelleManager { Use = Use.Add });
            Ctl<TextBox>(mut, "tb_Nom").Text = "MGEN";
            Click(mut, "btn_OK");
            fr_DrugsTypeManager type = Open(new fr_DrugsTypeManager { Use = Use.Add });
            Ctl<TextBox>(type, "tb_Nom").Text = "Granules";
            Click(type, "btn_OK");
            fr_DoctorManager doc = Open(new fr_DoctorManager { Use = Use.Add });
            Ctl<TextBox>(doc, "tb_Nom").Text = "House";
            Ctl<TextBox>(doc, "tb_Ville").Text = "Paris";
            Click(doc, "btn_OK");

            Assert.Equal(1, Count("Reputation WHERE Nom = 'Bouche à oreille'"));
            Assert.Equal(1, Count("Honoraire WHERE Nom = 'MGEN'"));
            Assert.Equal(1, Count("TypeMedicament WHERE Nom = 'Granules'"));
            Assert.Equal(1, Count("Medecin WHERE Nom = 'House' AND Ville = 'Paris'"));
            Assert.True(mut.Manager.IDMutuelle > 0);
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
            fr_ReputationManager frame = Open(new fr_ReputationManager { Use = Use.DELETION, Manager = ReputationManager.Create(1) });
            Assert.True(Ctl<TextBox>(frame, "tb_Nom").ReadOnly);
            Assert.Equal("Question", Click(frame, "btn_OK", DialogResult.No));
            Assert.Equal(1, Count("Reputation"));
            Assert.Equal("Question", Click(frame, "btn_OK", DialogResult.Yes));

            Assert.Equal(DialogResult.OK, frame.DialogResult);
            Assert.Equal(0, Count("Reputation"));
        }

        [Fact]
        public void PrescriptionManager_Modify_UpdatesTheRemark()
        {
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance) VALUES ('Durand', 'Paul', 2447892.5)");
            Sql("INSERT INTO Medicament (Nom) VALUES ('Arnica')");
            Sql("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (1, 1, 2461000.5, '')");
            fr_PrescriptionManager frame = Open(new fr_PrescriptionManager { Use = Use.Modify, Manager = PrescriptionManager.Create(1) });
            Assert.Equal("Arnica", Ctl<TextBox>(frame, "tb_Drug").Text);
            Ctl<TextBox>(frame, "tb_Rmq").Text = "3 granules";
            Click(frame, "btn_OK");

            Assert.Equal(1, Count("Prescription WHERE Rmq = '3 granules' AND id_medicament = 1 AND id_Patient = 1"));
        }

        [Fact]
        public void PatientSeeker_ReturnsThePatientAndItsCard()
        {
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance, FicheMedicale) VALUES ('Dupont', 'Jean', 2447892.5, 'allergie')");
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance) VALUES ('Dupont', 'Anne', 2447892.5)");
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance) VALUES ('Martin', 'Jean', 2447892.5)");
            fr_PatientSeeker seeker = Open(new fr_PatientSeeker());
            Assert.Equal(3, Ctl<DataGridView>(seeker, "dgv_Result").Rows.Count);
            Search(seeker, "dup j", 0);
            Assert.Equal(1, Ctl<DataGridView>(seeker, "dgv_Result").Rows.Count);
            Click(seeker, "btn_OK");

            Assert.Equal(DialogResult.OK, seeker.DialogResult);
            Assert.Equal("Jean Dupont", seeker.SelectedItem.ToString());
            Assert.Equal("allergie", seeker.CardsInfo.Cards);
        }

        [Fact]
        public void DeepPatientSeeker_FindsByCardText_AndNeedsAChoice()
        {
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance, FicheMedicale) VALUES ('Dupont', 'Jean', 2447892.5, 'migraines fréquentes')");
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance) VALUES ('Martin', 'Paul', 2447892.5)");
            fr_DeepPatientSeeker seeker = Open(new fr_DeepPatientSeeker());
            Search(seeker, "MIGRAINE", -1);
            Assert.Equal(1, Ctl<DataGridView>(seeker, "dgv_Result").Rows.Count);
            Click(seeker, "btn_OK");
            Assert.Equal(DialogResult.None, seeker.DialogResult);
            Ctl<DataGridView>(seeker, "dgv_Result").Rows[0].Selected = true;
            Click(seeker, "btn_OK");

            Assert.Equal(1, seeker.SelectedItem.IDPatient);
            Assert.Equal("migraines fréquentes", seeker.CardsInfo.Cards);
        }

        [Fact]
        public void NamedSeekers_ReturnTheirItems()
        {
            Sql("INSERT INTO Reputation (Nom) VALUES ('Voisin')");
            Sql("INSERT INTO Honoraire (Nom) VALUES ('MAAF')");
            Sql("INSERT INTO TypeMedicament (Nom) VALUES ('Huile')");
            Sql("INSERT INTO Medicament (Nom) VALUES ('Lavande')");
            Sql("INSERT INTO Medecin (Nom, Prenom) VALUES ('House', 'Greg')");
            fr_ReputationSeeker rep = Open(new fr_ReputationSeeker());
            Search(rep, "voi", 0); Click(rep, "btn_OK");
            fr_MutuelleSeeker mut = Open(new fr_MutuelleSeeker());
            Search(mut, "ma", 0); Click(mut, "btn_OK");
            fr_DrugsTypeSeeker type = Open(new fr_DrugsTypeSeeker());
            Search(type, "h", 0); Click(type, "btn_OK");
            fr_DrugsSeeker drug = Open(new fr_DrugsSeeker());
            Search(drug, "lav", 0); Click(drug, "btn_OK");
            fr_DoctorSeeker doc = Open(new fr_DoctorSeeker());
            Search(doc, "hou", 0); Click(doc, "btn_OK");

            Assert.Equal("Voisin", rep.SelectedItem.ToString());
            Assert.Equal("MAAF", mut.SelectedItem.ToString());
            Assert.Equal("Huile", type.SelectedItem.ToString());
            Assert.Equal("Lavande", drug.SelectedItem.Name);
            Assert.Equal("Greg House", doc.SelectedItem.ToString());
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
        public void ManageIncomplete_ListsOnlyIncompletePatients()
        {
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance, Adresse, CodePostal, Ville, Honoraire) VALUES ('Complet', 'A', 2447892.5, 'rue', '69000', 'Lyon', 40)");
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance, Adresse, CodePostal, Ville, Honoraire) VALUES ('SansVille', 'B', 2447892.5, 'rue', '69000', '', 40)");
            Sql("INSERT INTO Patient (Nom, Prenom, DateNaissance, Adresse, CodePostal, Ville, Honoraire) VALUES ('Gratuit', 'C', 2447892.5, 'rue', '69000', 'Lyon', 0)");
            fr_ManageIncomplete frame = Open(new fr_ManageIncomplete());
            DataGridView grid = Ctl<DataGridView>(frame, "dgv_Patients");

            Assert.Equal(new[] { "Gratuit", "SansVille" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Nom"].Value).ToArray());
            frame.Close();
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
                Ctl<ComboBox>(frame, "cb_DeckPosition").SelectedIndex = 2;
                Ctl<CheckBox>(frame, "chk_AutomaticDBSave").Checked = false;
                Click(frame, "btn_OK");

                Assert.Equal(1, raised);
                Assert.Equal("CHF", Options.Instance.MoneySign);
                Assert.Equal(new Size(32, 32), Options.Instance.MenuImageScalingSize);
                Assert.Equal(DeckPosition.Top, Options.Instance.DeckPosition);
                Assert.False(Options.Instance.AutomaticDBSave);
                Assert.True(File.GetLastWriteTime(Options.FILEPATH) > DateTime.Now.AddMinutes(-1));
            }
            finally
            {
                Options.Instance.OptionChanged -= handler;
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

        [Fact]
        public void FullScreenPicture_ClosesWithoutDisposingTheImage()
        {
            Bitmap image = new Bitmap(40, 30);
            fr_FullScreenPicture frame = Open(new fr_FullScreenPicture { Image = image });
            frame.Close();
            frame.Dispose();
            Assert.Equal(40, image.Width);
        }
    }
}
