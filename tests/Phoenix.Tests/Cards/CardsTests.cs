using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PhoenixCards.GUI;
using PhoenixDLL.Class;
using Xunit;

namespace Phoenix.Tests.Cards
{
    /// <summary>PhoenixCards (Pata): its jobs through fr_Main and the dialogs it opens, on a database made from the schema.</summary>
    [Collection("Cards")]
    public class CardsTests : IDisposable
    {
        fr_Main m;

        public CardsTests()
        {
            Options.Instance.Path = TestDb.Create();
        }

        public void Dispose()
        {
            if (m != null) m.Dispose();
            lock (Ui.Stuck) try { Assert.Empty(Ui.Stuck); } finally { Ui.Stuck.Clear(); }
        }

        static int Patient(string nom, string card = "", int debt = 0, string adresse = "1 rue Haute", DateTime? born = null)
        {
            return Db.Insert("INSERT INTO Patient (Nom, Prenom, DateNaissance, Adresse, CodePostal, Ville, Mail, Honoraire, Dette_Patient, FicheMedicale) VALUES (?, 'Jean', ?, ?, '75000', 'Paris', 'jean@exemple.fr', 50, ?, ?)",
                nom, born ?? new DateTime(1970, 5, 1), adresse, debt, card);
        }

        static int Meeting(int patient, DateTime start, bool came = false, bool payed = false)
        {
            return Db.Insert("INSERT INTO RendezVous (id_Patient, Debut, Fin, Titre, Message, came_to_rdv, a_paye) VALUES (?, ?, ?, 'Séance', '', ?, ?)",
                patient, start, start.AddHours(1), came, payed);
        }

        static object Value(string sql, params object[] v) { return Db.Row(sql, v)[0]; }

        /// <summary>Starts Pata and opens the patient through the patient seeker.</summary>
        fr_Main Open(string nom)
        {
            m = new fr_Main { MeetingSet = new MeetingSet { Path = Options.Instance.Path } };
            m.Show();
            Ui.Run(() => Ui.Click(m, "tsmi_SeekPatient"), Ui.Pick(nom));
            return m;
        }

        T C<T>(string name) { return Ui.Get<T>(m, name); }

        [Fact]
        public void Card_IsOpenedEditedSavedAndRestored()
        {
            int id = Patient("Dupont", "Allergie: aucune");
            Open("Dupont");
            Assert.Equal("Jean Dupont", C<ToolStripStatusLabel>("tssl_Name").Text);
            Assert.True(C<ToolStripButton>("tsb_SendMail").Available);
            RichTextBox card = C<RichTextBox>("tb_FicheMed");
            Assert.Equal("Allergie: aucune", card.Text);

            card.Text = "Allergie: pollen";
            Assert.Equal(new[] { "Enregistrement effectué" }, Ui.Run(() => Ui.Click(m, "tsb_Save"), Ui.Say(DialogResult.OK)));
            Assert.Equal("Allergie: pollen", Value("SELECT FicheMedicale FROM Patient WHERE id_Patient = ?", id));

            Ui.Run(() => Ui.Click(m, "tsb_Cancel"), Ui.Say(DialogResult.Yes));
            Assert.Equal("Allergie: aucune", card.Text);
            Assert.Equal("Allergie: aucune", Value("SELECT FicheMedicale FROM Patient WHERE id_Patient = ?", id));

            card.Text = "Fin";
            Ui.Run(() => Ui.Click(m, "tsb_SaveNQuit"), Ui.Say(DialogResult.OK));
            Assert.False(m.Visible);
            Assert.Equal("Fin", Value("SELECT FicheMedicale FROM Patient WHERE id_Patient = ?", id));
        }

        [Fact]
        public void Card_AsksToSaveOnlyWhenEdited_AndNeedsAPatient()
        {
            m = new fr_Main();
            m.Show();
            Assert.Equal(new[] { "Veuillez selectionnner un patient avant d'enregistrer!" }, Ui.Run(() => Ui.Click(m, "tsb_Save"), Ui.Say(DialogResult.OK)));
            m.Dispose();

            Patient("Dupont", "A");
            Patient("Durand", "B");
            Open("Dupont");
            Ui.Run(() => Ui.Click(m, "tsmi_SeekPatient"), Ui.Say(DialogResult.No), Ui.Pick("Durand"));
            Assert.Equal("B", C<RichTextBox>("tb_FicheMed").Text);
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Assert.Empty(Ui.Run(() => Ui.Fire(m, "OnFormClosing", closing)));

            C<RichTextBox>("tb_FicheMed").Text = "B2";
            Assert.Equal(new[] { "Voulez-vous sauver les modifications réalisées?" }, Ui.Run(() => Ui.Fire(m, "OnFormClosing", closing), Ui.Say(DialogResult.Cancel)));
            Assert.True(closing.Cancel);
        }

        [Fact]
        public void Patient_IsAddedModifiedAndDeleted()
        {
            m = new fr_Main();
            m.Show();
            Ui.Run(() => Ui.Click(m, "tsmi_AddPatient"), f =>
            {
                Ui.Get<TextBox>(f, "tb_Nom").Text = "Martin";
                Ui.Get<TextBox>(f, "tb_Prenom").Text = "Paul";
                Ui.Click(f, "btn_OK");
            });
            Assert.Equal("Paul Martin", C<ToolStripStatusLabel>("tssl_Name").Text);
            int id = Convert.ToInt32(Value("SELECT id_Patient FROM Patient WHERE Nom = 'Martin'"));

            Ui.Run(() => Ui.Click(m, "tssl_Name"), f => { Ui.Get<TextBox>(f, "tb_Ville").Text = "Lyon"; Ui.Click(f, "btn_OK"); });
            Assert.Equal("Lyon", Value("SELECT Ville FROM Patient WHERE id_Patient = ?", id));

            Ui.Run(() => Ui.Click(m, "tsMenu_Supprimer"), Ui.Say(DialogResult.Yes));
            Assert.Equal("Session fermée", C<ToolStripStatusLabel>("tssl_Name").Text);
            Assert.Null(Db.Row("SELECT * FROM Patient WHERE id_Patient = ?", id));
        }

        [Fact]
        public void Debt_IsShownAndPaidThroughTheDebtManager()
        {
            int id = Patient("Dupont", debt: 30);
            Open("Dupont");
            Assert.Equal("Dette : 30 €", C<ToolStripStatusLabel>("tssl_Debt").Text);
            Ui.Run(() => Ui.Click(m, "tsb_Debt"), f => { Ui.Get<NumericUpDown>(f, "nud_Debt").Value = 10; Ui.Click(f, "btn_OK"); });
            Assert.Equal(20, Convert.ToInt32(Value("SELECT Dette_Patient FROM Patient WHERE id_Patient = ?", id)));
            Assert.Equal("Dette : 20 €", C<ToolStripStatusLabel>("tssl_Debt").Text);
        }

        [Fact]
        public void MissedMeetings_AreCountedAndListed()
        {
            int id = Patient("Dupont");
            Meeting(id, DateTime.Today.AddDays(-5).AddHours(10));
            Open("Dupont");
            ToolStripDropDownButton missed = C<ToolStripDropDownButton>("tssddb_MissedMeeting");
            Assert.True(missed.Available);
            Assert.Equal("1 rendez-vous manqué(s)", missed.Text);
            int rows = -1;
            PhoenixMoney.GUI.FrameUse use = PhoenixMoney.GUI.FrameUse.UnpayedMeetings;
            Ui.Run(() => Ui.Click(m, "tssm_Uncame"), f =>
            {
                use = ((PhoenixMoney.GUI.fr_HistoryNonCameMeeting)f).FrameUse;
                rows = Ui.Get<DataGridView>(f, "dgv_NonMeetings").Rows.Count;
                f.Close();
            });
            Assert.Equal(PhoenixMoney.GUI.FrameUse.UncameMeetings, use);
            Assert.Equal(1, rows);
        }

        /// <summary>Opens today's meeting of Dupont (fee 50) in fr_Today and hands the dialog to <paramref name="act"/>.</summary>
        string[] Today(Action<Form> act, params Action<Form>[] boxes)
        {
            Open("Dupont");
            Assert.True(C<ToolStripButton>("tsb_Today").Available);
            return Ui.Run(() => Ui.Click(m, "tsb_Today"), new Action<Form>[] { f => { Ui.Get<ListBox>(f, "lb_Meetings").SelectedIndex = 0; act(f); } }.Concat(boxes).ToArray()).ToArray();
        }

        [Fact]
        public void Today_MeetingPaidInFull()
        {
            int id = Patient("Dupont");
            int rdv = Meeting(id, DateTime.Today.AddHours(12));
            Today(f => { Ui.Get<TextBox>(f, "tb_Payment").Text = "50"; Ui.Click(f, "btn_Pay"); }, Ui.Say(DialogResult.Yes));
            DataRow r = Db.Row("SELECT came_to_rdv, a_paye FROM RendezVous WHERE id_rdv = ?", rdv);
            Assert.True((bool)r[0] && (bool)r[1]);
            Assert.False(C<ToolStripButton>("tsb_Today").Available);
        }

        [Fact]
        public void Today_PartPaymentGoesToTheDebt_AndOverpaymentIsRefused()
        {
            int id = Patient("Dupont");
            int rdv = Meeting(id, DateTime.Today.AddHours(12));
            string[] seen = Today(f =>
            {
                Ui.Get<TextBox>(f, "tb_Payment").Text = "60";
                Ui.Click(f, "btn_Pay");
                Ui.Get<TextBox>(f, "tb_Payment").Text = "30";
                Ui.Click(f, "btn_Pay");
            }, Ui.Say(DialogResult.OK), Ui.Say(DialogResult.Yes));
            Assert.StartsWith("Le patient paye plus qu'il ne doit", seen[1]);
            Assert.Equal(20, Convert.ToInt32(Value("SELECT Dette_Patient FROM Patient WHERE id_Patient = ?", id)));
            DataRow r = Db.Row("SELECT came_to_rdv, a_paye FROM RendezVous WHERE id_rdv = ?", rdv);
            Assert.True((bool)r[0]);
            Assert.False((bool)r[1]);
            Assert.Equal("Dette : 20 €", C<ToolStripStatusLabel>("tssl_Debt").Text);
        }

        [Fact]
        public void Today_NotPaidAddsTheFeeToTheDebt()
        {
            int id = Patient("Dupont");
            int rdv = Meeting(id, DateTime.Today.AddHours(12));
            Today(f => Ui.Click(f, "btn_NotPay"), Ui.Say(DialogResult.Yes));
            Assert.Equal(50, Convert.ToInt32(Value("SELECT Dette_Patient FROM Patient WHERE id_Patient = ?", id)));
            DataRow r = Db.Row("SELECT came_to_rdv, a_paye FROM RendezVous WHERE id_rdv = ?", rdv);
            Assert.False((bool)r[0]);
            Assert.True((bool)r[1]);
        }

        [Fact]
        public void Today_MissedMeetingIsDeletedFromTheSharedSet()
        {
            int id = Patient("Dupont");
            int rdv = Meeting(id, DateTime.Today.AddHours(12));
            Today(f => { Ui.Get<RadioButton>(f, "rb_PresentNo").Checked = true; Ui.Click(f, "btn_DelMeeting"); }, Ui.Say(DialogResult.Yes));
            Assert.Null(Db.Row("SELECT * FROM RendezVous WHERE id_rdv = ?", rdv));
        }

        [Fact]
        public void Today_AMeetingAlreadyPaidIsNotOffered()
        {
            int id = Patient("Dupont");
            Meeting(id, DateTime.Today.AddHours(12), came: true, payed: true);
            Open("Dupont");
            Assert.False(C<ToolStripButton>("tsb_Today").Available);
            Assert.Equal("", C<ToolStripStatusLabel>("tssl_HasRdv").Text);
        }

        [Fact]
        public void Prescriptions_AreListedAndSentToWord()
        {
            int id = Patient("Dupont");
            int drug = Db.Insert("INSERT INTO Medicament (Nom, Rmq) VALUES ('Arnica', '')");
            Db.Insert("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (?, ?, ?, '3 granules')", id, drug, DateTime.Today);
            Open("Dupont");
            Assert.Equal("Arnica", C<DataGridView>("dgv_Prescription").Rows[0].Cells["Nom"].Value);

            Microsoft.Office.Interop.Word.Document doc = null;
            Ui.Run(() => Ui.Click(m, "tsb_ManagePresc"), f =>
            {
                DataGridView found = Ui.Get<DataGridView>(f, "dgv_Prescriptions");
                Assert.Equal(1, found.Rows.Count);
                found.Rows[0].Selected = true;
                DataObject data = new DataObject();
                data.SetData(typeof(DataGridViewSelectedRowCollection), found.SelectedRows);
                Ui.Fire(f, "Event_Selection_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(0, found.Rows.Count);
                Ui.Click(f, "btn_SendWord");
                doc = Application.OpenForms.OfType<Microsoft.Office.Interop.Word.DocumentWindow>().Last().Document;
                f.Close();
            });
            object patient = "Patient", presc = "Prescription";
            Assert.Equal("Jean Dupont", doc.FormFields.Item(ref patient).Result);
            Assert.Contains("Arnica", doc.Bookmarks.Item(ref presc).Range.Rtf);
            Assert.Contains("3 granules", doc.Bookmarks.Item(ref presc).Range.Rtf);
            foreach (Form w in Application.OpenForms.OfType<Microsoft.Office.Interop.Word.DocumentWindow>().ToArray()) w.Dispose();
        }

        [Fact]
        public void Prescription_IsAddedThroughPega()
        {
            Patient("Dupont");
            Db.Insert("INSERT INTO Medicament (Nom, Rmq) VALUES ('Arnica', '')");
            Open("Dupont");
            Ui.Run(() => Ui.Click(m, "btn_AddPrescription"), f =>
            {
                Ui.Click(f, "btn_SelectMedic");
                Ui.Get<TextBox>(f, "tb_Remarks").Text = "matin";
                Ui.Click(f, "btn_Accepter");
                f.Close();
            }, Ui.Pick("Arn"));
            DataGridViewRow row = C<DataGridView>("dgv_Prescription").Rows[0];
            Assert.Equal("Arnica", row.Cells["Nom"].Value);
            Assert.Equal("matin", row.Cells["p.Rmq"].Value);
        }

        [Fact]
        public void Photo_IsAddedWithRemark_ReloadedAndShownFullScreen()
        {
            int id = Patient("Dupont");
            // the file dialog opens on a folder with no picture: Mono's thumbnail maker can lock it up on close
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N")), file = System.IO.Path.Combine(dir, "in", "dos.jpg");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            new Bitmap(200, 100).Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            Open("Dupont");
            OpenFileDialog ofd = C<OpenFileDialog>("ofd_PicturesSelection");
            ofd.InitialDirectory = dir;
            Assert.Equal(new[] { "DialogForm", "fr_Remarks" }, Ui.Run(() => Ui.Click(m, "btn_PicAdd"), f =>
            {
                Ui.Get<ComboBox>(ofd, "fileNameComboBox").Text = file;
                Ui.Click(ofd, "openSaveButton");
            }, f => { Ui.Get<TextBox>(f, "tb_Remarks").Text = "Dos"; Ui.Click(f, "btn_Ok"); }));
            Assert.Equal("Dos", Value("SELECT Remarques FROM Photo WHERE id_patient = ?", id));

            Ui.Run(() => Ui.Click(m, "tsmi_SeekPatient"), Ui.Say(DialogResult.No), Ui.Pick("Dupont"));
            ListView thumbs = C<ListView>("lv_Thumb");
            for (int i = 0; i < 100 && thumbs.Items.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Assert.Equal(1, thumbs.Items.Count);
            C<TabControl>("tc_General").SelectedTab = C<TabPage>("tab_Pics");
            thumbs.Items[0].Selected = true;
            Assert.Equal("Dos", C<TextBox>("tb_Remarks").Text);
            PictureBox pb = C<PictureBox>("pb_Picture");
            Assert.Equal(200, pb.Image.Width);
            Image shown = null;
            Ui.Run(() => Ui.Fire(pb, "OnDoubleClick", EventArgs.Empty), f => { shown = ((PhoenixDLL.GUI.fr_FullScreenPicture)f).Image; f.Close(); });
            Assert.Same(pb.Image, shown);
        }

        [Fact]
        public void DateAndAge_AreInsertedInTheCard()
        {
            Patient("Dupont", born: DateTime.Today.AddYears(-30).AddMonths(-2));
            Open("Dupont");
            C<TabControl>("tc_General").SelectedTab = C<TabPage>("tab_FicheMed");
            Ui.Click(m, "tsb_Date");
            Ui.Click(m, "tsb_AddAge");
            Assert.Contains(DateTime.Today.ToShortDateString(), C<RichTextBox>("tb_FicheMed").Text);
            Assert.Contains("Age: 30 ans 2 mois", C<RichTextBox>("tb_FicheMed").Text);
        }

        [Theory]
        [InlineData("Reput", "Reputation")]
        [InlineData("Mut", "Honoraire")]
        [InlineData("Doc", "Medecin")]
        [InlineData("Drug", "Medicament")]
        [InlineData("DrugType", "TypeMedicament")]
        public void References_AreAddedModifiedAndDeleted(string menu, string table)
        {
            m = new fr_Main();
            m.Show();
            Ui.Run(() => Ui.Click(m, "tsmi_Add" + menu), f => { Ui.Get<TextBox>(f, "tb_Nom").Text = "Zeta"; Ui.Click(f, "btn_OK"); });
            Assert.NotNull(Db.Row("SELECT * FROM " + table + " WHERE Nom = 'Zeta'"));
            Ui.Run(() => Ui.Click(m, "tsmi_Mod" + menu), Ui.Pick("Zeta"), f => { Ui.Get<TextBox>(f, "tb_Nom").Text = "Zoé"; Ui.Click(f, "btn_OK"); });
            Assert.NotNull(Db.Row("SELECT * FROM " + table + " WHERE Nom = 'Zoé'"));
            Ui.Run(() => Ui.Click(m, "tsmi_Del" + menu), Ui.Pick("Zoé"), f => Ui.Click(f, "btn_OK"), Ui.Say(DialogResult.Yes));
            Assert.Null(Db.Row("SELECT * FROM " + table + " WHERE Nom = 'Zoé'"));
        }

        [Fact]
        public void IncompletePatients_AreListed()
        {
            Patient("Dupont", adresse: "");
            Patient("Durand");
            m = new fr_Main();
            m.Show();
            int rows = -1;
            Ui.Run(() => Ui.Click(m, "tsmi_ManagePatient"), f => { rows = Ui.Get<DataGridView>(f, "dgv_Patients").Rows.Count; f.Close(); });
            Assert.Equal(1, rows);
        }

        [Fact]
        public void Toolbar_IsHiddenAndPlacedThroughTheOptions_OptionsAndAboutOpen()
        {
            Options.Instance.PataMenu = new PataMenu();
            m = new fr_Main();
            m.Show();
            ToolStrip bar = C<ToolStrip>("ts_Menu");
            Assert.True(bar.Visible);
            Ui.Click(m, "tsMenu_SeekCancel");
            Assert.False(bar.Visible);
            Assert.False(Options.Instance.PataMenu.SeekCancelVisible);
            m.Close();
            Assert.Equal(bar.Location, Options.Instance.PataMenu.SeekCancelLocation);

            m = new fr_Main();
            m.Show();
            Assert.False(C<ToolStrip>("ts_Menu").Visible);
            Assert.False(C<ToolStripMenuItem>("tsMenu_SeekCancel").Checked);
            Ui.Click(m, "tsMenu_SeekCancel");
            Assert.True(Options.Instance.PataMenu.SeekCancelVisible);

            Assert.Equal(new[] { "fr_Options", "fr_About" }, Ui.Run(() => { Ui.Click(m, "tsMenu_Options"); Ui.Click(m, "tsMenu_About"); }));
        }
    }
}
