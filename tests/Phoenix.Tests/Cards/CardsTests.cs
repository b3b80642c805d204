/*
 * Exercises the PhoenixCards main window, fr_Main, and the dialogs it opens. The areas covered are
 * the medical card, patients and their references, debt, today's meeting, missed and unpaid
 * meetings, prescriptions, photos and toolbar options. xUnit builds a new instance for each test,
 * so the constructor gives every test its own database from TestDb.Create. Dispose releases the
 * window kept in m and fails the test if Ui.Stuck was left non-empty. Rows are seeded through the
 * Patient and Meeting helpers, windows are driven by control names, and results are read back from
 * the database through Value and Db.Row.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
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
        /// <summary>
        /// The window under test. Tests assign it here so Dispose can release it, and Open replaces
        /// it.
        /// </summary>
        fr_Main m;

        public CardsTests()
        {
            // Runs before every test, since xUnit makes a new instance each time, so no test sees
            // another's rows.
            Options.Instance.Path = TestDb.Create();
        }

        public void Dispose()
        {
            if (m != null) m.Dispose();
            // The lock guards Ui.Stuck while it is checked. The finally clears it even when the
            // Assert fails, so the next test starts with it empty.
            lock (Ui.Stuck) try { Assert.Empty(Ui.Stuck); } finally { Ui.Stuck.Clear(); }
        }

        static int Patient(string nom, string card = "", int debt = 0, string adresse = "1 rue Haute", DateTime? born = null)
        {
            return Db.Insert("INSERT INTO Patient (Nom, Prenom, DateNaissance, Adresse, CodePostal, Ville, Mail, Honoraire, Dette_Patient, FicheMedicale) VALUES (?, 'Jean', ?, ?, '75000', 'Paris', 'jean@exemple.fr', 50, ?, ?)",
                nom, born ?? new DateTime(1970, 5, 1), adresse, debt, card);
        }

        static int Meeting(int patient, DateTime start, bool came = false, bool payed = false)
        {
            // Each meeting lasts one hour and is titled 'Séance'. came and payed set came_to_rdv
            // and a_paye, both false by default; the missed, unpaid and today tests vary them.
            return Db.Insert("INSERT INTO RendezVous (id_Patient, Debut, Fin, Titre, Message, came_to_rdv, a_paye) VALUES (?, ?, ?, 'Séance', '', ?, ?)",
                patient, start, start.AddHours(1), came, payed);
        }

        /// <summary>
        /// Returns the first column of the first row the query gives.
        /// </summary>
        static object Value(string sql, params object[] v) { return Db.Row(sql, v)[0]; }

        /// <summary>Starts Pata and opens the patient through the patient seeker.</summary>
        fr_Main Open(string nom)
        {
            // m is set before Show, so Dispose releases this window even if the seeker step fails.
            // The MeetingSet is given the test database's path.
            m = new fr_Main { MeetingSet = new MeetingSet { Path = Options.Instance.Path } };
            m.Show();
            // The seeker is answered with the patient's name, so that patient must have been
            // inserted first.
            Ui.Run(() => Ui.Click(m, "tsmi_SeekPatient"), Ui.Pick(nom));
            return m;
        }

        /// <summary>
        /// Looks up a control of the current window m by name, so it only works once m is set.
        /// </summary>
        T C<T>(string name) { return Ui.Get<T>(m, name); }

        /// <summary>The open patient's thumbnails once the picture thread has loaded them, on the pictures' tab.</summary>
        ListView Thumbs()
        {
            ListView thumbs = C<ListView>("lv_Thumb");
            // Waits up to 100 × 50 ms, about 5 s, pumping messages until a thumbnail appears. Only
            // then is the pictures tab selected.
            for (int i = 0; i < 100 && thumbs.Items.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            C<TabControl>("tc_General").SelectedTab = C<TabPage>("tab_Pics");
            return thumbs;
        }

        [Fact]
        public void Card_IsOpenedEditedSavedAndRestored()
        {
            int id = Patient("Dupont", "Allergie: aucune");
            Open("Dupont");
            Assert.Equal("Jean Dupont", C<ToolStripStatusLabel>("tssl_Name").Text);
            RichTextBox card = C<RichTextBox>("tb_FicheMed");
            Assert.Equal("Allergie: aucune", card.Text);

            card.Text = "Allergie: pollen";
            // Saving reports one message and writes the edited card to FicheMedicale.
            Assert.Equal(new[] { "Enregistrement effectué" }, Ui.Run(() => Ui.Click(m, "tsb_Save"), Ui.Say(DialogResult.OK)));
            Assert.Equal("Allergie: pollen", Value("SELECT FicheMedicale FROM Patient WHERE id_Patient = ?", id));

            // Cancel, confirmed with Yes, brings back the card as it was when the patient was
            // opened ("aucune"), not the last saved text, and writes it back to the database too.
            Ui.Run(() => Ui.Click(m, "tsb_Cancel"), Ui.Say(DialogResult.Yes));
            Assert.Equal("Allergie: aucune", card.Text);
            Assert.Equal("Allergie: aucune", Value("SELECT FicheMedicale FROM Patient WHERE id_Patient = ?", id));

            card.Text = "Fin";
            // Save-and-quit stores the card and hides the window.
            Ui.Run(() => Ui.Click(m, "tsb_SaveNQuit"), Ui.Say(DialogResult.OK));
            Assert.False(m.Visible);
            Assert.Equal("Fin", Value("SELECT FicheMedicale FROM Patient WHERE id_Patient = ?", id));
        }

        [Fact]
        public void Card_AsksToSaveOnlyWhenEdited_AndNeedsAPatient()
        {
            m = new fr_Main();
            m.Show();
            // With no patient open, saving is refused with a single message.
            Assert.Equal(new[] { "Veuillez selectionnner un patient avant d'enregistrer!" }, Ui.Run(() => Ui.Click(m, "tsb_Save"), Ui.Say(DialogResult.OK)));
            // Disposed here so that Open can start a fresh window and assign it to m.
            m.Dispose();

            Patient("Dupont", "A");
            Patient("Durand", "B");
            Open("Dupont");
            // Moving to another patient first raises a question, answered No, and then Durand's
            // card "B" is loaded.
            Ui.Run(() => Ui.Click(m, "tsmi_SeekPatient"), Ui.Say(DialogResult.No), Ui.Pick("Durand"));
            Assert.Equal("B", C<RichTextBox>("tb_FicheMed").Text);
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Closing with an unchanged card shows no message at all.
            Assert.Empty(Ui.Run(() => Ui.Fire(m, "OnFormClosing", closing)));

            C<RichTextBox>("tb_FicheMed").Text = "B2";
            // Once the card is edited, closing asks to save. Answering Cancel keeps the window
            // open by setting closing.Cancel.
            Assert.Equal(new[] { "Voulez-vous sauver les modifications réalisées?" }, Ui.Run(() => Ui.Fire(m, "OnFormClosing", closing), Ui.Say(DialogResult.Cancel)));
            Assert.True(closing.Cancel);

            // a save that fails on closing keeps the form open
            closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Moving the database file away makes the save fail. The finally moves it back
            // whatever the outcome.
            File.Move(Options.Instance.Path, Options.Instance.Path + ".away");
            try { Assert.Equal(new[] { "Voulez-vous sauver les modifications réalisées?", "Une erreur est survenue lors de la mise à jour des fiches médicales!" }, Ui.Run(() => Ui.Fire(m, "OnFormClosing", closing), Ui.Say(DialogResult.Yes), Ui.Say(DialogResult.OK))); }
            finally { File.Move(Options.Instance.Path + ".away", Options.Instance.Path); }
            // The save failed after Yes, so the window stays open.
            Assert.True(closing.Cancel);
        }

        [Fact]
        public void Patient_IsAddedModifiedAndDeleted()
        {
            // One doctor, one mutuelle (table Honoraire) and one reputation, so each picker has a
            // single row to choose.
            Db.Insert("INSERT INTO Medecin (Nom, Prenom) VALUES ('House', 'Greg')");
            Db.Insert("INSERT INTO Honoraire (Nom) VALUES ('MGEN')");
            Db.Insert("INSERT INTO Reputation (Nom) VALUES ('Voisin')");
            m = new fr_Main();
            m.Show();
            // The add form is filled with only a surname and first name. Afterwards the new
            // patient is the open one, shown as "Paul Martin".
            Ui.Run(() => Ui.Click(m, "tsmi_AddPatient"), f =>
            {
                Ui.Get<TextBox>(f, "tb_Nom").Text = "Martin";
                Ui.Get<TextBox>(f, "tb_Prenom").Text = "Paul";
                Ui.Click(f, "btn_OK");
            });
            Assert.Equal("Paul Martin", C<ToolStripStatusLabel>("tssl_Name").Text);
            int id = Convert.ToInt32(Value("SELECT id_Patient FROM Patient WHERE Nom = 'Martin'"));
            // Reads the patient's three reference ids fresh on each call, so it reflects the state
            // after each step.
            Func<object[]> links = () => Db.Row("SELECT id_Medecin, id_Honoraire, id_Reputation FROM Patient WHERE id_Patient = ?", id).ItemArray;

            // Clicking the name label reopens the patient's form. The three buttons each open a
            // picker, answered with House, MGEN and Voisin in the order they are clicked.
            Ui.Run(() => Ui.Click(m, "tssl_Name"), f =>
            {
                Ui.Get<TextBox>(f, "tb_Ville").Text = "Lyon";
                Ui.Click(f, "btn_Medecin");
                Ui.Click(f, "btn_Mutuelle");
                Ui.Click(f, "btn_Reputation");
                Ui.Click(f, "btn_OK");
            }, Ui.Pick("House"), Ui.Pick("MGEN"), Ui.Pick("Voisin"));
            Assert.Equal("Lyon", Value("SELECT Ville FROM Patient WHERE id_Patient = ?", id));
            // All three references are now set; none of them is DBNull.
            Assert.DoesNotContain(DBNull.Value, links());

            // deleting his doctor, mutuelle and reputation takes them off the patient
            foreach (string[] del in new[] { new[] { "Doc", "House" }, new[] { "Mut", "MGEN" }, new[] { "Reput", "Voisin" } })
                Ui.Run(() => Ui.Click(m, "tsmi_Del" + del[0]), Ui.Pick(del[1]), f => Ui.Click(f, "btn_OK"), Ui.Say(DialogResult.Yes));
            // Deleting each reference through its menu (pick it, confirm the form with OK, answer
            // Yes) leaves the matching link on the patient as DBNull.
            Assert.All(links(), v => Assert.Equal(DBNull.Value, v));

            // the patient goes with his meetings, photos and prescriptions
            Meeting(id, DateTime.Today.AddDays(-3));
            Db.Insert("INSERT INTO Photo (id_patient, BinPic, thumb) VALUES (?, ?, ?)", id, FormDriver.Jpeg(20, 10), FormDriver.Jpeg(20, 10));
            Db.Insert("INSERT INTO Prescription (id_Patient, id_medicament, Date_P) VALUES (?, ?, ?)", id, Db.Insert("INSERT INTO Medicament (Nom) VALUES ('Arnica')"), DateTime.Today);
            // Deleting the open patient, confirmed with Yes, closes the session. Each of the three
            // tables then counts 0 rows, since this patient owned all of them.
            Ui.Run(() => Ui.Click(m, "tsMenu_Supprimer"), Ui.Say(DialogResult.Yes));
            Assert.Equal("Session fermée", C<ToolStripStatusLabel>("tssl_Name").Text);
            Assert.Null(Db.Row("SELECT * FROM Patient WHERE id_Patient = ?", id));
            foreach (string table in new[] { "RendezVous", "Photo", "Prescription" })
                Assert.Equal(0, Convert.ToInt32(Value("SELECT COUNT(*) FROM " + table)));
        }

        [Fact]
        public void Patient_PickedInTheSeekerIsModified()
        {
            // Two patients give the seeker a real choice; only Durand's city is expected to
            // change.
            Patient("Dupont");
            int id = Patient("Durand");
            m = new fr_Main();
            m.Show();
            Ui.Run(() => Ui.Click(m, "tsmi_ModPatient"), Ui.Pick("Durand"), f => { Ui.Get<TextBox>(f, "tb_Ville").Text = "Lyon"; Ui.Click(f, "btn_OK"); });
            Assert.Equal("Lyon", Value("SELECT Ville FROM Patient WHERE id_Patient = ?", id));
        }

        [Fact]
        public void DeepSearch_FindsThePatientByHisCardAndOpensIt()
        {
            // "pollen" appears only in Durand's card, so the deep search opens him and not Dupont.
            Patient("Dupont", "Allergie: aucune");
            Patient("Durand", "Allergie: pollen");
            m = new fr_Main();
            m.Show();
            Ui.Run(() => Ui.Click(m, "tsmi_DeepSeek"), Ui.Pick("pollen"));
            Assert.Equal("Jean Durand", C<ToolStripStatusLabel>("tssl_Name").Text);
            Assert.Equal("Allergie: pollen", C<RichTextBox>("tb_FicheMed").Text);
        }

        [Fact]
        public void Mail_HandsThePatientsAddressToTheSystem()
        {
            Patient("Dupont");
            // the desktop's mail program is reached through xdg-open: a stand-in of that name on the PATH writes what it got
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), started = Path.Combine(dir, "started");
            // The script must be named xdg-open for the PATH lookup to find it. It writes its
            // first argument to a temporary file and then renames it, so the poll below never
            // reads a half-written file.
            string program = Path.Combine(dir, "xdg-open");
            Directory.CreateDirectory(dir);
            File.WriteAllText(program, "#!/bin/sh\necho \"$1\" > '" + started + ".tmp' && mv '" + started + ".tmp' '" + started + "'\n");
            // chmod +x makes the script runnable. WaitForExit makes sure chmod has finished before
            // the click.
            System.Diagnostics.Process.Start("chmod", "+x '" + program + "'").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Open("Dupont");
            // The mail button is available with Dupont open, whose record holds a mail address.
            Assert.True(C<ToolStripButton>("tsb_SendMail").Available);
            // PATH is changed only around the click, using ':' as separator. The finally restores
            // it so later process starts are unaffected.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try { Ui.Click(m, "tsb_SendMail"); }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
            // Waits up to 100 × 50 ms for the script's output. The file holds the mailto: link
            // built from the patient's address plus the newline echo adds.
            for (int i = 0; i < 100 && !File.Exists(started); i++) System.Threading.Thread.Sleep(50);
            Assert.Equal("mailto:jean@exemple.fr\n", File.ReadAllText(started));
        }

        [Fact]
        public void Debt_IsShownAndPaidThroughTheDebtManager()
        {
            int id = Patient("Dupont", debt: 30);
            Open("Dupont");
            // The debt label shows the stored Dette_Patient of 30.
            Assert.Equal("Dette : 30 €", C<ToolStripStatusLabel>("tssl_Debt").Text);
            // Paying 10 in the debt manager leaves 30 - 10 = 20, both in the database and in the
            // label.
            Ui.Run(() => Ui.Click(m, "tsb_Debt"), f => { Ui.Get<NumericUpDown>(f, "nud_Debt").Value = 10; Ui.Click(f, "btn_OK"); });
            Assert.Equal(20, Convert.ToInt32(Value("SELECT Dette_Patient FROM Patient WHERE id_Patient = ?", id)));
            Assert.Equal("Dette : 20 €", C<ToolStripStatusLabel>("tssl_Debt").Text);
        }

        [Fact]
        public void MissedMeetings_AreCountedAndListed()
        {
            int id = Patient("Dupont");
            // A meeting five days ago, neither attended nor paid, counts as one missed meeting.
            Meeting(id, DateTime.Today.AddDays(-5).AddHours(10));
            Open("Dupont");
            ToolStripDropDownButton missed = C<ToolStripDropDownButton>("tssddb_MissedMeeting");
            Assert.True(missed.Available);
            Assert.Equal("1 rendez-vous manqué(s)", missed.Text);
            // rows starts at -1 and use at the other FrameUse value. The asserts therefore show
            // that the handler ran and that the window was opened for uncame meetings.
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

        [Fact]
        public void UnpaidMeetings_OfThePatientAreListed()
        {
            // Of these four meetings, only this one is both attended and unpaid for Dupont. The
            // paid one, the unattended one and Durand's are left out, so the list holds just this
            // id.
            int id = Patient("Dupont");
            int unpaid = Meeting(id, DateTime.Today.AddDays(-5).AddHours(10), came: true);
            Meeting(id, DateTime.Today.AddDays(-4).AddHours(10), came: true, payed: true);
            Meeting(id, DateTime.Today.AddDays(-3).AddHours(10));
            Meeting(Patient("Durand"), DateTime.Today.AddDays(-5).AddHours(10), came: true);
            Open("Dupont");
            int[] listed = null;
            Ui.Run(() => Ui.Click(m, "tssm_Unpayed"), f =>
            {
                listed = FormDriver.Column<int>(Ui.Get<DataGridView>(f, "dgv_NonMeetings"), "id_rdv");
                f.Close();
            });
            Assert.Equal(new[] { unpaid }, listed);
        }

        /// <summary>Opens today's meeting of Dupont (fee 50) in fr_Today and hands the dialog to <paramref name="act"/>.</summary>
        string[] Today(Action<Form> act, params Action<Form>[] boxes)
        {
            // Dupont must have a meeting today for tsb_Today to be available. The first answer
            // selects the first meeting in lb_Meetings before act runs, and boxes follow it for
            // the dialogs opened after.
            Open("Dupont");
            Assert.True(C<ToolStripButton>("tsb_Today").Available);
            // Returns an array that the Today tests index, such as seen[1].
            return Ui.Run(() => Ui.Click(m, "tsb_Today"), new Action<Form>[] { f => { Ui.Get<ListBox>(f, "lb_Meetings").SelectedIndex = 0; act(f); } }.Concat(boxes).ToArray()).ToArray();
        }

        [Fact]
        public void Today_MeetingPaidInFull()
        {
            int id = Patient("Dupont");
            int rdv = Meeting(id, DateTime.Today.AddHours(12));
            // One meeting a week back and one a week ahead sit around today's, to show that paying
            // touches only today's meeting.
            int missed = Meeting(id, DateTime.Today.AddDays(-7).AddHours(10)), next = Meeting(id, DateTime.Today.AddDays(7).AddHours(10));
            Today(f =>
            {
                // a cleared selection turns Pay off
                ListBox meetings = Ui.Get<ListBox>(f, "lb_Meetings");
                Ui.Get<TextBox>(f, "tb_Payment").Text = "5";
                // Clearing the selection disables btn_Pay even with an amount typed. Selecting
                // again allows the payment of 50.
                meetings.SelectedIndex = -1;
                Assert.False(Ui.Get<Button>(f, "btn_Pay").Enabled);
                meetings.SelectedIndex = 0;
                Ui.Get<TextBox>(f, "tb_Payment").Text = "50";
                // 50 matches the fee of 50, so after Yes the meeting becomes attended and paid.
                Ui.Click(f, "btn_Pay");
            }, Ui.Say(DialogResult.Yes));
            DataRow r = Db.Row("SELECT came_to_rdv, a_paye FROM RendezVous WHERE id_rdv = ?", rdv);
            Assert.True((bool)r[0] && (bool)r[1]);
            // Once today's meeting is settled, the Today button is no longer available.
            Assert.False(C<ToolStripButton>("tsb_Today").Available);
            // the missed meeting and the next one are neither attended nor paid
            foreach (int other in new[] { missed, next })
                Assert.Equal(new object[] { false, false }, Db.Row("SELECT came_to_rdv, a_paye FROM RendezVous WHERE id_rdv = ?", other).ItemArray);
        }

        [Fact]
        public void Today_PartPaymentGoesToTheDebt_AndOverpaymentIsRefused()
        {
            int id = Patient("Dupont");
            int rdv = Meeting(id, DateTime.Today.AddHours(12));
            string[] seen = Today(f =>
            {
                // 60 is more than the fee of 50 and is refused with a message. The second try, 30,
                // is accepted after Yes.
                Ui.Get<TextBox>(f, "tb_Payment").Text = "60";
                Ui.Click(f, "btn_Pay");
                Ui.Get<TextBox>(f, "tb_Payment").Text = "30";
                Ui.Click(f, "btn_Pay");
            }, Ui.Say(DialogResult.OK), Ui.Say(DialogResult.Yes));
            Assert.StartsWith("Le patient paye plus qu'il ne doit", seen[1]);
            // The unpaid part, 50 - 30 = 20, becomes debt. The meeting is marked attended but
            // stays unpaid.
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
            int past = Meeting(id, DateTime.Today.AddDays(-7).AddHours(10), came: true, payed: true);
            // Not paying, confirmed with Yes, adds the whole fee: debt 0 + 50 = 50.
            Today(f => Ui.Click(f, "btn_NotPay"), Ui.Say(DialogResult.Yes));
            Assert.Equal(50, Convert.ToInt32(Value("SELECT Dette_Patient FROM Patient WHERE id_Patient = ?", id)));
            // the patient came and owes the fee; his past meeting keeps its attendance
            DataRow r = Db.Row("SELECT came_to_rdv, a_paye FROM RendezVous WHERE id_rdv = ?", rdv);
            Assert.True((bool)r[0]);
            Assert.False((bool)r[1]);
            Assert.Equal(new object[] { true, true }, Db.Row("SELECT came_to_rdv, a_paye FROM RendezVous WHERE id_rdv = ?", past).ItemArray);
        }

        [Fact]
        public void Today_MissedMeetingIsDeletedFromTheSharedSet()
        {
            int id = Patient("Dupont");
            int rdv = Meeting(id, DateTime.Today.AddHours(12));
            // Marking the patient absent and deleting the meeting, confirmed with Yes, removes its
            // row from RendezVous.
            Today(f => { Ui.Get<RadioButton>(f, "rb_PresentNo").Checked = true; Ui.Click(f, "btn_DelMeeting"); }, Ui.Say(DialogResult.Yes));
            Assert.Null(Db.Row("SELECT * FROM RendezVous WHERE id_rdv = ?", rdv));
        }

        [Fact]
        public void Today_ChangedFeeIsCharged_AndAFeeNotANumberIsRefused()
        {
            int id = Patient("Dupont");
            Meeting(id, DateTime.Today.AddHours(12));
            string shown = null;
            string[] seen = Today(f =>
            {
                // With 30 typed as payment, the fee is changed: "4x" is refused as not numeric,
                // and 40 is accepted.
                Ui.Get<TextBox>(f, "tb_Payment").Text = "30";
                Ui.Click(f, "btn_Modify");
                Ui.Get<TextBox>(f, "tb_Honoraire").Text = "4x";
                Ui.Click(f, "btn_Modify");
                Ui.Get<TextBox>(f, "tb_Honoraire").Text = "40";
                Ui.Click(f, "btn_Modify");
                shown = Ui.Get<ToolStripStatusLabel>(f, "tssl_Debt").Text;
                Ui.Click(f, "btn_Pay");
            }, Ui.Say(DialogResult.OK), Ui.Say(DialogResult.Yes));
            Assert.StartsWith("Veuillez entrer une valeur numérique", seen[1]);
            // The dialog's own label shows 40 - 30 = 10, written "Dette: 10 €" without the space
            // the main window's label has.
            Assert.Equal("Dette: 10 €", shown);
            // Paying stores that same 10 as the patient's debt.
            Assert.Equal(10, Convert.ToInt32(Value("SELECT Dette_Patient FROM Patient WHERE id_Patient = ?", id)));
        }

        [Fact]
        public void Prescriptions_AreListedAndSentToWord()
        {
            int id = Patient("Dupont");
            int drug = Db.Insert("INSERT INTO Medicament (Nom, Rmq) VALUES ('Arnica', '')");
            // Two prescriptions of the same drug, told apart by their remark.
            foreach (string rmq in new[] { "3 granules", "1 ampoule" })
                Db.Insert("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (?, ?, ?, ?)", id, drug, DateTime.Today, rmq);
            Open("Dupont");
            // The prescriptions tab lists the drug's name in its Nom column.
            Assert.Equal("Arnica", C<DataGridView>("dgv_Prescription").Rows[0].Cells["Nom"].Value);

            Microsoft.Office.Interop.Word.Document doc = null;
            Ui.Run(() => Ui.Click(m, "tsb_ManagePresc"), f =>
            {
                DataGridView found = Ui.Get<DataGridView>(f, "dgv_Prescriptions");
                Assert.Equal(2, found.Rows.Count);
                // Selecting the "3 granules" row and dropping the selected rows on the form takes
                // that row out of the list, leaving only "1 ampoule".
                found.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["p.Rmq"].Value == "3 granules").Selected = true;
                DataObject data = new DataObject();
                data.SetData(typeof(DataGridViewSelectedRowCollection), found.SelectedRows);
                Ui.Fire(f, "Event_Selection_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(new[] { "1 ampoule" }, FormDriver.Column<string>(found, "p.Rmq"));
                Ui.Click(f, "btn_SendWord");
                // The last Word document window is taken before the form is closed.
                doc = Application.OpenForms.OfType<Microsoft.Office.Interop.Word.DocumentWindow>().Last().Document;
                f.Close();
            });
            // Word's Item takes its key as a ref object, hence the two locals.
            object patient = "Patient", presc = "Prescription";
            // The Patient form field holds the name. The Prescription bookmark holds the dropped
            // prescription only.
            Assert.Equal("Jean Dupont", doc.FormFields.Item(ref patient).Result);
            Assert.Contains("Arnica", doc.Bookmarks.Item(ref presc).Range.Rtf);
            Assert.Contains("3 granules", doc.Bookmarks.Item(ref presc).Range.Rtf);
            Assert.DoesNotContain("1 ampoule", doc.Bookmarks.Item(ref presc).Range.Rtf);
            // ToArray copies the windows before they are disposed, since disposing changes the
            // OpenForms collection while it is walked.
            foreach (Form w in Application.OpenForms.OfType<Microsoft.Office.Interop.Word.DocumentWindow>().ToArray()) w.Dispose();
        }

        [Fact]
        public void Prescriptions_AreSearchedBetweenTwoDates()
        {
            int id = Patient("Dupont");
            int drug = Db.Insert("INSERT INTO Medicament (Nom, Rmq) VALUES ('Arnica', '')");
            // Prescriptions 40 and 10 days back and 10 days ahead, with remarks J-40, J-10 and
            // J10.
            foreach (int days in new[] { -40, -10, 10 })
                Db.Insert("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (?, ?, ?, ?)", id, drug, DateTime.Today.AddDays(days), "J" + days);
            Open("Dupont");
            string[] found = null;
            Ui.Run(() => Ui.Click(m, "tsb_ManagePresc"), f =>
            {
                // Searching from 20 days back finds only J-10: J-40 falls before the start, and
                // J10 is outside the searched range as well.
                Ui.Get<DateTimePicker>(f, "dtp_From").Value = DateTime.Today.AddDays(-20);
                Ui.Click(f, "btn_Seek");
                found = FormDriver.Column<string>(Ui.Get<DataGridView>(f, "dgv_Prescriptions"), "p.Rmq");
                f.Close();
            });
            Assert.Equal(new[] { "J-10" }, found);
        }

        [Fact]
        public void Prescription_IsModifiedAndDeletedFromThePrescriptionsTab()
        {
            int id = Patient("Dupont");
            int drug = Db.Insert("INSERT INTO Medicament (Nom, Rmq) VALUES ('Arnica', '')");
            int presc = Db.Insert("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (?, ?, ?, 'matin')", id, drug, DateTime.Today);
            Open("Dupont");
            DataGridView grid = C<DataGridView>("dgv_Prescription");
            // A row must be selected for the modify menu; it is selected again before the delete.
            grid.Rows[0].Selected = true;
            Ui.Run(() => Ui.Click(m, "tsmi_ModifyPrescription"), f => { Ui.Get<TextBox>(f, "tb_Rmq").Text = "soir"; Ui.Click(f, "btn_OK"); });
            Assert.Equal("soir", Value("SELECT Rmq FROM Prescription WHERE id_Prescription = ?", presc));
            // The grid row shows the new remark without the patient being reopened.
            Assert.Equal("soir", grid.Rows[0].Cells["p.Rmq"].Value);

            grid.Rows[0].Selected = true;
            // The delete form is confirmed with OK and then Yes. The row is gone from both the
            // database and the grid.
            Ui.Run(() => Ui.Click(m, "tsmi_DelPrescription"), f => Ui.Click(f, "btn_OK"), Ui.Say(DialogResult.Yes));
            Assert.Null(Db.Row("SELECT * FROM Prescription WHERE id_Prescription = ?", presc));
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void Prescription_IsAddedThroughPega()
        {
            Patient("Dupont");
            Db.Insert("INSERT INTO Medicament (Nom, Rmq) VALUES ('Arnica', '')");
            Open("Dupont");
            // The drug picker is answered with "Arn", only part of the name. The new prescription
            // then appears in the tab with drug Arnica and remark matin.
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
            // A 200 × 100 JPEG, so that the full picture can be told from its thumbnail by width.
            new Bitmap(200, 100).Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            Open("Dupont");
            OpenFileDialog ofd = C<OpenFileDialog>("ofd_PicturesSelection");
            ofd.InitialDirectory = dir;
            // The returned names show the file dialog and then the remarks dialog, in that order.
            Assert.Equal(new[] { "DialogForm", "fr_Remarks" }, Ui.Run(() => Ui.Click(m, "btn_PicAdd"), f =>
            {
                // The file is chosen by typing its path into the dialog's file-name box and
                // pressing its open button.
                Ui.Get<ComboBox>(ofd, "fileNameComboBox").Text = file;
                Ui.Click(ofd, "openSaveButton");
            }, f => { Ui.Get<TextBox>(f, "tb_Remarks").Text = "Dos"; Ui.Click(f, "btn_Ok"); }));
            Assert.Equal("Dos", Value("SELECT Remarques FROM Photo WHERE id_patient = ?", id));

            // Opening the same patient again, after answering No to the question, reloads the
            // thumbnails from the database.
            Ui.Run(() => Ui.Click(m, "tsmi_SeekPatient"), Ui.Say(DialogResult.No), Ui.Pick("Dupont"));
            ListView thumbs = Thumbs();
            Assert.Equal(1, thumbs.Items.Count);
            thumbs.Items[0].Selected = true;
            Assert.Equal("Dos", C<TextBox>("tb_Remarks").Text);
            PictureBox pb = C<PictureBox>("pb_Picture");
            // A width of 200 shows the picture box holds the full picture, not the thumbnail.
            Assert.Equal(200, pb.Image.Width);
            Image shown = null;
            Ui.Run(() => Ui.Fire(pb, "OnDoubleClick", EventArgs.Empty), f => { shown = ((PhoenixDLL.GUI.fr_FullScreenPicture)f).Image; f.Close(); });
            // The full-screen window receives the very same Image instance.
            Assert.Same(pb.Image, shown);
        }

        [Fact]
        public void Photo_RemarkIsChanged_AndPhotoDeleted()
        {
            int id = Patient("Dupont");
            int photo = Db.Insert("INSERT INTO Photo (id_patient, BinPic, thumb, Remarques) VALUES (?, ?, ?, 'Dos')", id, FormDriver.Jpeg(20, 10), FormDriver.Jpeg(20, 10));
            Open("Dupont");
            ListView thumbs = Thumbs();
            thumbs.Items[0].Selected = true;
            // The second click runs with nothing selected. Only the third, after typing Genou, is
            // checked against the database.
            Ui.Click(m, "btn_PicModify");
            thumbs.Items[0].Selected = false;
            Ui.Click(m, "btn_PicModify");
            thumbs.Items[0].Selected = true;
            C<TextBox>("tb_Remarks").Text = "Genou";
            Ui.Click(m, "btn_PicModify");
            Assert.Equal("Genou", Value("SELECT Remarques FROM Photo WHERE id_photo = ?", photo));

            // Deleting, confirmed with Yes, removes both the row and its thumbnail.
            Ui.Run(() => Ui.Click(m, "btn_PicDel"), Ui.Say(DialogResult.Yes));
            Assert.Null(Db.Row("SELECT * FROM Photo WHERE id_photo = ?", photo));
            Assert.Empty(thumbs.Items);
        }

        [Fact]
        public void DateAndAge_AreInsertedInTheCard()
        {
            // Born 30 years and 2 months before today, so the inserted age reads "30 ans 2 mois".
            Patient("Dupont", born: DateTime.Today.AddYears(-30).AddMonths(-2));
            Open("Dupont");
            // The card tab is selected before the date and the age are inserted into it.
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
            // Each menu suffix is paired with its table: Mut uses Honoraire and DrugType uses
            // TypeMedicament. The name goes from Zeta to Zoé and is then deleted by picking it,
            // confirming with OK and answering Yes.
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
            // Dupont has an empty address and Durand a full one, so only one patient is listed as
            // incomplete.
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
            // A fresh PataMenu, so the test starts with the toolbar visible whatever earlier tests
            // saved.
            Options.Instance.PataMenu = new PataMenu();
            m = new fr_Main();
            m.Show();
            ToolStrip bar = C<ToolStrip>("ts_Menu");
            Assert.True(bar.Visible);
            // Unchecking the menu item hides the toolbar and records that in the options.
            Ui.Click(m, "tsMenu_SeekCancel");
            Assert.False(bar.Visible);
            Assert.False(Options.Instance.PataMenu.SeekCancelVisible);
            // Closing the window stores the toolbar's location in the options.
            m.Close();
            Assert.Equal(bar.Location, Options.Instance.PataMenu.SeekCancelLocation);

            // A new window reads the saved options: toolbar hidden and menu item unchecked.
            // Clicking the item again turns the toolbar back on.
            m = new fr_Main();
            m.Show();
            Assert.False(C<ToolStrip>("ts_Menu").Visible);
            Assert.False(C<ToolStripMenuItem>("tsMenu_SeekCancel").Checked);
            Ui.Click(m, "tsMenu_SeekCancel");
            Assert.True(Options.Instance.PataMenu.SeekCancelVisible);

            // Both windows open with no answers given; the returned names show fr_Options and then
            // fr_About.
            Assert.Equal(new[] { "fr_Options", "fr_About" }, Ui.Run(() => { Ui.Click(m, "tsMenu_Options"); Ui.Click(m, "tsMenu_About"); }));
        }
    }
}
