/*
 * Tests the money forms on a new schema-built database for each test, which the constructor makes
 * and points the shared options at. Rows come from the Ui helpers. Forms are shown through Ui.Show
 * and driven through FormDriver, which reaches private controls and handlers by reflection. Any
 * message box or dialog a click opens is caught by FormDriver.Run, whose returned list of "type:
 * text" strings is what most assertions search. History builds one shared set of meetings that the
 * context-menu tests read from the unpaid list of its first patient.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using PhoenixDLL.GUI.Managers;
using PhoenixMoney.GUI;
using Xunit;

namespace Phoenix.Tests.Money
{
    /// <summary>PhoenixMoney (002): each job through its real forms on a database made from the schema.</summary>
    [Collection("Options.Instance")]
    public class MoneyTests
    {
        /// <summary>
        /// Three days ago at 10:00, so every meeting built from it is already in the past, and Past
        /// plus or minus one day stays in the past too.
        /// </summary>
        static readonly DateTime Past = DateTime.Today.AddDays(-3).AddHours(10);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on its own empty
        /// database.
        /// </summary>
        public MoneyTests() { Ui.NewDb(); }

        static DataGridView Grid(Form f, string name) { return FormDriver.Get<DataGridView>(f, name); }

        [Fact]
        public void DebtList_ShowsPatientsInDebt_AndRefreshes()
        {
            Ui.Patient("Dupont", "M", new DateTime(1970, 5, 1), debt: 50);
            int b = Ui.Patient("Martin", "F", new DateTime(1980, 5, 1), debt: 0);
            fr_Main f = Ui.Show(new fr_Main());
            DataGridView g = Grid(f, "dgv_Dettes");
            // Only the patient whose debt is above zero is listed, and the id column is hidden
            // while the debt column is shown.
            Assert.Equal(new[] { "Dupont" }, FormDriver.Column<string>(g, "Nom"));
            Assert.True(g.Columns["Dette_Patient"].Visible && !g.Columns["id_Patient"].Visible);

            // The grid keeps its rows until the refresh button reloads them, so raising the second
            // patient's debt to 20 shows two rows only after the click.
            FormDriver.Sql("UPDATE Patient SET Dette_Patient = 20 WHERE id_Patient = ?", b);
            FormDriver.Get<ToolStripButton>(f, "tsb_Refresh").PerformClick();
            Assert.Equal(2, g.Rows.Count);
            f.Close();
        }

        /// <summary>
        /// Calls the grid's double-click handler directly with the form as sender, which picks the
        /// first debtor. The amount box is handed back for the caller to type into.
        /// </summary>
        static fr_Main PickFirst(out TextBox amount)
        {
            fr_Main f = Ui.Show(new fr_Main());
            FormDriver.Call(f, "EventDoubleClick_DGV_Dette");
            amount = FormDriver.Get<TextBox>(f, "tb_DebtPayed");
            return f;
        }

        [Fact]
        public void Pay_ReducesTheDebtInTheDatabase()
        {
            int a = Ui.Patient("Dupont", "M", new DateTime(1970, 5, 1), debt: 50);
            TextBox amount;
            fr_Main f = PickFirst(out amount);
            Button pay = FormDriver.Get<Button>(f, "btn_Pay");
            // The button shows the first name, then the family name, then " paye!": Ui.Patient
            // stores the first name as "P" plus the family name, so that gives "PDupont Dupont
            // paye!".
            Assert.Equal("PDupont Dupont paye!", pay.Text);
            amount.Text = "20";
            pay.PerformClick();
            // Paying 20 of a 50 debt leaves 30 in the database, and the button is then disabled.
            Assert.Equal(30, Ui.Debt(a));
            Assert.False(pay.Enabled);
            f.Close();
        }

        [Theory]
        [InlineData("abc", "chiffres")]
        [InlineData("60", "plus qu'il ne doit")]
        public void Pay_RefusesNotANumberAndAboveTheDebt(string typed, string message)
        {
            int a = Ui.Patient("Dupont", "M", new DateTime(1970, 5, 1), debt: 50);
            TextBox amount;
            fr_Main f = PickFirst(out amount);
            amount.Text = typed;
            var seen = FormDriver.Run(() => FormDriver.Get<Button>(f, "btn_Pay").PerformClick());
            // "abc" is refused as not a number and 60 as more than the 50 owed. Either way the
            // message box text holds the expected phrase and the debt stays 50.
            Assert.Contains(seen, s => s.Contains(message));
            Assert.Equal(50, Ui.Debt(a));
            f.Close();
        }

        // Dupont: attended-unpaid, missed, paid; Martin: attended-unpaid.
        static int[] History()
        {
            // Fees of 40 and 30 are stored on the two patients; the Evaluate test relies on the
            // first one's 40.
            int a = Ui.Patient("Dupont", "M", new DateTime(1970, 5, 1), fee: 40);
            int b = Ui.Patient("Martin", "F", new DateTime(1980, 5, 1), fee: 30);
            Ui.Meeting(a, Past, true, false);
            Ui.Meeting(a, Past.AddDays(1), false, false);
            Ui.Meeting(a, Past.AddDays(-1), true, true);
            Ui.Meeting(b, Past, true, false);
            return new[] { a, b };
        }

        [Fact]
        public void Toolbar_OpensTheUnpaidAndTheMissedMeetingsLists()
        {
            History();
            fr_Main f = Ui.Show(new fr_Main());
            string[] unpaid = null, missed = null;
            // Each toolbar button opens a history dialog, whose names are read in the answer
            // callback before it is closed so that Run can return.
            FormDriver.Run(() => FormDriver.Get<ToolStripButton>(f, "tsb_NoPayed").PerformClick(), d => { unpaid = Names(d); d.Close(); });
            FormDriver.Run(() => FormDriver.Get<ToolStripButton>(f, "tsb_NoCame").PerformClick(), d => { missed = Names(d); d.Close(); });
            // The unpaid list is sorted before comparing because the test does not rely on the
            // order the rows come back in; the first patient's paid meeting and missed meeting are
            // both absent.
            Assert.Equal(new[] { "Dupont", "Martin" }, unpaid.OrderBy(n => n));
            Assert.Equal(new[] { "Dupont" }, missed);
            f.Close();
        }

        static string[] Names(Form history)
        {
            return FormDriver.Column<string>(Grid(history, "dgv_NonMeetings"), "Nom");
        }

        [Fact]
        public void History_NoMeetingFound_SaysSoAndCloses()
        {
            Ui.Patient("Dupont", "M", new DateTime(1970, 5, 1));
            // With no meeting in the database, showing the form raises the "none found" message
            // box, which Run answers with No, and the form then ends up closed or hidden.
            fr_HistoryNonCameMeeting f = new fr_HistoryNonCameMeeting { FrameUse = FrameUse.UncameMeetings };
            var seen = FormDriver.Run(() => Ui.Show(f));
            Assert.Contains(seen, s => s.Contains("Il n'y a aucun rendez-vous non presté!"));
            Assert.True(f.IsDisposed || !f.Visible);
        }

        static fr_HistoryNonCameMeeting Unpaid(int patient)
        {
            fr_HistoryNonCameMeeting f = new fr_HistoryNonCameMeeting { FrameUse = FrameUse.UnpayedMeetings };
            // The patient is set before Show, so the form is already bound to that patient when
            // its load runs during DoEvents.
            f.ActivatePatient(patient);
            return Ui.Show(f);
        }

        [Fact]
        public void ContextMenu_ManageAttendance_MarksThePaymentAndReloads()
        {
            int a = History()[0];
            fr_HistoryNonCameMeeting f = Unpaid(a);
            var seen = FormDriver.Run(() => FormDriver.Get<ToolStripMenuItem>(f, "tsMenu_Came").PerformClick(), d =>
            {
                FormDriver.Get<CheckBox>(d, "chk_Payed").Checked = true;
                FormDriver.Get<Button>(d, "btn_OK").PerformClick();
            });
            Assert.Contains(seen, s => s.StartsWith("fr_MeetingManager"));
            // Two paid meetings: the one History made paid and the one just marked paid in the
            // dialog.
            Assert.Equal(2, (int)FormDriver.Scalar("SELECT COUNT(*) FROM RendezVous WHERE a_paye = TRUE"));
            // After the reload the first patient has no unpaid meeting left, so the form reports
            // that none is unpaid.
            Assert.Contains(seen, s => s.Contains("aucun rendez-vous non payé"));
        }

        [Fact]
        public void ContextMenu_Evaluate_RecomputesTheDebtAtThePatientsFee()
        {
            int a = History()[0];
            fr_HistoryNonCameMeeting f = Unpaid(a);
            var seen = FormDriver.Run(() => FormDriver.Get<ToolStripMenuItem>(f, "tsMenu_Dette").PerformClick(),
                d => FormDriver.Get<Button>(d, "btn_OK").PerformClick());
            Assert.Contains(seen, s => s.StartsWith("fr_Evaluate"));
            // The test expects 40, the first patient's fee, since that patient has one attended
            // unpaid meeting; the missed one is not counted.
            Assert.Equal(40, Ui.Debt(a));
            f.Close();
        }

        [Fact]
        public void ContextMenu_ModifyPatient_OpensThePatientDialogOnTheRowsPatient()
        {
            int a = History()[0];
            fr_HistoryNonCameMeeting f = Unpaid(a);
            PatientManager shown = null;
            FormDriver.Run(() => FormDriver.Get<ToolStripMenuItem>(f, "tsMenu_Modify").PerformClick(), d =>
            {
                // The dialog's Manager is read first; setting DialogResult to Cancel then closes
                // the modal dialog without saving.
                shown = ((fr_PatientManager)d).Manager;
                d.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal(a, shown.IDPatient);
            Assert.Equal("Dupont", shown.FamillyName);
            f.Close();
        }

        [Theory]
        [InlineData(20, 30)]
        [InlineData(50, 0)]
        [InlineData(70, 50)]
        public void DebtManager_PaysPartOrAllOfTheDebt_RefusesAbove(int paid, int left)
        {
            // Traces: paying 20 leaves 30, paying 50 leaves 0, and paying 70 is refused, leaving
            // the 50 unchanged.
            int a = Ui.Patient("Dupont", "M", new DateTime(1970, 5, 1), debt: 50);
            // Paid in full, Dupont's attended meeting is marked paid; Martin's and the missed one are not.
            Ui.Meeting(a, Past, true, false);
            Ui.Meeting(a, Past, false, false);
            Ui.Meeting(Ui.Patient("Martin", "F", new DateTime(1980, 5, 1)), Past, true, false);
            fr_DebtManager f = new fr_DebtManager { PatientManager = PatientManager.Create(a) };
            Ui.Show(f);
            FormDriver.Get<NumericUpDown>(f, "nud_Debt").Value = paid;
            var seen = FormDriver.Run(() => FormDriver.Get<Button>(f, "btn_OK").PerformClick());
            Assert.Equal(left, Ui.Debt(a));
            // Only a full payment marks the patient's attended meeting paid, so the count is 1
            // when nothing is left and 0 otherwise.
            Assert.Equal(left == 0 ? 1 : 0, (int)FormDriver.Scalar("SELECT COUNT(*) FROM RendezVous WHERE a_paye = TRUE AND came_to_rdv = TRUE AND id_Patient = " + a));
            Assert.Equal(0, (int)FormDriver.Scalar("SELECT COUNT(*) FROM RendezVous WHERE a_paye = TRUE AND (came_to_rdv = FALSE OR id_Patient <> " + a + ")"));
            // The "above the debt" message appears only for the 70 case.
            Assert.Equal(paid > 50, seen.Any(s => s.Contains("supérieure à sa dette")));
        }

        [Fact]
        public void Toolbar_StateIsSavedInPagaMenu_AndRestored()
        {
            // Options.Instance is shared, so the toolbar is made visible first. The menu click
            // hides it and stores the new state in PagaMenu, which a second new fr_Main reads back
            // as unchecked.
            Options.Instance.PagaMenu.IsVisible = true;
            fr_Main f = Ui.Show(new fr_Main());
            FormDriver.Get<ToolStripMenuItem>(f, "tsMenu_MenuVisible").PerformClick();
            Assert.False(Options.Instance.PagaMenu.IsVisible);
            Assert.False(FormDriver.Get<ToolStrip>(f, "ts_Tools").Visible);
            f.Close();
            f = Ui.Show(new fr_Main());
            Assert.False(FormDriver.Get<ToolStripMenuItem>(f, "tsMenu_MenuVisible").Checked);
            f.Close();
            // Restores the visible state so later tests that share the options see the toolbar
            // again.
            Options.Instance.PagaMenu.IsVisible = true;
        }
    }
}
