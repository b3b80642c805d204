/*
 * Checks the statistics program's calculations and windows against a small, known set of patients
 * and meetings. The constructor calls Ui.NewDb, and xUnit creates a new instance for every test,
 * so each test starts from a database of its own. Rows fills it with three patients and three
 * meetings. The tests then compare the graphs, the labels and the age-correction window with the
 * figures those rows imply. Forms are shown and driven through FormDriver and Cards.Ui. Toolbar
 * visibility lives in the shared Options, which is set back after being changed.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PhoenixDLL.Class;
using PhoenixDLL.GUI.Managers;
using PhoenixStatistics.Class;
using PhoenixStatistics.GUI;
using Phoenix.Tests.Money;
using Xunit;
using ZedGraph;

namespace Phoenix.Tests.Statistics
{
    /// <summary>PhoenixStatistics (003): StatManager on known rows, and the jobs of its forms.</summary>
    [Collection("Options.Instance")]
    public class StatisticsTests
    {
        /// <summary>
        /// The extra 20 days keep the birthday at least that far behind today, so the whole-year
        /// age works out to years. Aged(30) gives an age of 30.
        /// </summary>
        static DateTime Aged(int years) { return DateTime.Today.AddYears(-years).AddDays(-20); }

        public StatisticsTests() { Ui.NewDb(); }

        // Women 30 and 40, a man 50; meetings: 2 in January (two years), 1 in March.
        static int Rows()
        {
            // With the women at 30 and 40 and the man at 50, the women's average is 35 and the
            // overall average is 40.
            Ui.Patient("Durand", "F", Aged(30));
            Ui.Patient("Petit", "F", Aged(40));
            int man = Ui.Patient("Dupont", "M", Aged(50));
            // Two meetings in January of different years both count toward January, which makes 2.
            // The March meeting makes 1, and February has none.
            Ui.Meeting(man, new DateTime(2024, 1, 15, 9, 0, 0), true, true);
            Ui.Meeting(man, new DateTime(2025, 1, 31, 9, 0, 0), true, true);
            Ui.Meeting(man, new DateTime(2025, 3, 1, 9, 0, 0), false, false);
            return man;
        }

        [Fact]
        public void StatManager_EmptyDatabase_GivesZeros()
        {
            StatManager m = new StatManager();
            // On the database as the constructor leaves it, the average age is 0, the ages list
            // has one element and the count for SSex.Neutral is 0.
            Assert.Equal(0, m.CalculateAverageAge());
            Assert.Single(m.CalculateAges());
            Assert.Equal(0, m.CalculateCountPatients(SSex.Neutral));
        }

        [Fact]
        public void Refresh_RecomputesAndRedrawsTheGraphs()
        {
            Rows();
            fr_Main f = Ui.Show(new fr_Main());
            FormDriver.Get<ToolStripMenuItem>(f, "tsMenu_Refresh").PerformClick();
            ZedGraphControl months = FormDriver.Get<ZedGraphControl>(f, "zgc_RdvOnMonth");
            // The month graph has 12 curves, one per month. This waits up to 200 times at 20 ms
            // while January still reads 0, which means the refresh has not redrawn yet.
            for (int i = 0; i < 200 && months.GraphPane.CurveList.Count == 12 && months.GraphPane.CurveList[0].Points[0].Y == 0; i++)
            { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            // The first three months read 2, 0 and 1, as seeded by Rows.
            Assert.Equal(new double[] { 2, 0, 1 }, months.GraphPane.CurveList.Take(3).Select(c => c.Points[0].Y));
            // The third argument makes the comparison ignore case.
            Assert.Equal("Janvier", months.GraphPane.CurveList[0].Label.Text, true);
            CurveList ages = FormDriver.Get<ZedGraphControl>(f, "zgc_Ages").GraphPane.CurveList;
            // Each histogram point pairs an age (X) with a patient count (Y). AgesOfOnePatient
            // keeps the ages that hold exactly one patient.
            Assert.Equal(new[] { 30.0, 40.0, 50.0 }, AgesOfOnePatient(ages["Age des patients"]));
            Assert.Equal(new[] { 30.0, 40.0 }, AgesOfOnePatient(ages["Age des femmes"]));
            Assert.Equal(new[] { 50.0 }, AgesOfOnePatient(ages["Age des hommes"]));
            // One man in three is 33.33% and two women are 66.67%. ToString uses the current
            // culture's decimal separator, the same one the form uses.
            Assert.Equal(new[] { "Hommes ( 1 - " + 33.33.ToString("0.00") + "%)", "Femmes ( 2 - " + 66.67.ToString("0.00") + "%)" },
                FormDriver.Get<ZedGraphControl>(f, "zgc_Sex").GraphPane.CurveList.Select(c => c.Label.Text));
            Assert.Equal("Age moyen des patients: " + 40.0.ToString("0.00") + " ans", FormDriver.Get<System.Windows.Forms.Label>(f, "lbl_AverageAge").Text);
            Assert.Equal("Age moyen des femmes: " + 35.0.ToString("0.00") + " ans", FormDriver.Get<System.Windows.Forms.Label>(f, "lbl_AverageAgeFemme").Text);
            Assert.Equal("Age moyen des hommes: " + 50.0.ToString("0.00") + " ans", FormDriver.Get<System.Windows.Forms.Label>(f, "lbl_AverageAgeHomme").Text);
            f.Close();
        }

        /// <summary>
        /// Returns, in point order, the X of every point whose Y is exactly 1. Ages with no patient
        /// or with several are left out.
        /// </summary>
        static double[] AgesOfOnePatient(CurveItem histogram)
        {
            return Enumerable.Range(0, histogram.Points.Count).Where(i => histogram.Points[i].Y == 1).Select(i => histogram.Points[i].X).ToArray();
        }

        [Fact]
        public void Start_ShowsTheDatabasesFigures()
        {
            Rows();
            string average = null;
            double january = -1;
            // The program's private static Main is invoked by reflection. The handler receives its
            // main window, reads two figures and closes it.
            FormDriver.Run(() => typeof(fr_Main).Assembly.GetType("PhoenixStatistics.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), f =>
            {
                average = FormDriver.Get<System.Windows.Forms.Label>(f, "lbl_AverageAge").Text;
                january = FormDriver.Get<ZedGraphControl>(f, "zgc_RdvOnMonth").GraphPane.CurveList[0].Points[0].Y;
                f.Close();
            });
            Assert.Equal("Age moyen des patients: " + 40.0.ToString("0.00") + " ans", average);
            // January shows 2 meetings, the same as after a refresh.
            Assert.Equal(2, january);
        }

        [Fact]
        public void AgeCorrector_FindsAndModifiesAnOlderPatient_ThenOffersToRestart()
        {
            int man = Rows();
            fr_Main f = Ui.Show(new fr_Main());
            string[] found = null;
            int edited = 0;
            Exception rightClick = null;
            // The toolbar button opens the age corrector. The handler then also receives the
            // patient manager opened from it and tells the two apart by type.
            var seen = FormDriver.Run(() => FormDriver.Get<ToolStripButton>(f, "tsb_AgeCorrection").PerformClick(), d =>
            {
                if (d is fr_PatientManager)
                {
                    // The patient manager's id is recorded before it is closed with OK, to prove
                    // it opened on the man.
                    edited = ((fr_PatientManager)d).Manager.IDPatient;
                    d.DialogResult = DialogResult.OK;
                    return;
                }
                // Seeking patients older than 45 finds only the 50-year-old man.
                FormDriver.Get<NumericUpDown>(d, "nud_Age").Value = 45;
                FormDriver.Get<Button>(d, "btn_Seek").PerformClick();
                DataGridView dgv = FormDriver.Get<DataGridView>(d, "dgv_Age");
                found = FormDriver.Column<string>(dgv, "Nom");
                dgv.ClearSelection(); // a right-click on the row selects it, none being selected
                // The click lands in the centre of the first row's Nom cell.
                var cell = dgv.GetCellDisplayRectangle(dgv.Columns["Nom"].Index, 0, false);
                // Record.Exception captures any exception from the right-click so the test can
                // assert it is null after Run, instead of failing inside the handler.
                rightClick = Record.Exception(() => Cards.Ui.Fire(d, "Event_DGV_MouseDown", dgv, new MouseEventArgs(MouseButtons.Right, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0)));
                // This menu item opens the patient manager for the selected row.
                FormDriver.Get<ToolStripMenuItem>(d, "tsMenu_ModifyOlder").PerformClick();
                d.Close();
            });
            Assert.Equal(new[] { "Dupont" }, found);
            Assert.Null(rightClick);
            Assert.Equal(man, edited);
            // After the edit, a message offers to restart.
            Assert.Contains(seen, s => s.Contains("redémarrer"));
            f.Close();
        }

        [Fact]
        public void AgeCorrector_NobodyOlder_SaysSo()
        {
            Rows();
            fr_AgeCorrector f = Ui.Show(new fr_AgeCorrector());
            // The age is left at its starting value, and the message then cites 100 years.
            var seen = FormDriver.Run(() => FormDriver.Get<Button>(f, "btn_Seek").PerformClick());
            Assert.Contains(seen, s => s.Contains("Aucun patient n'est plus vieux que 100 ans!"));
            f.Close();
        }

        [Fact]
        public void Toolbar_StateIsSavedInStataMenu_AndRestored()
        {
            // Forced visible so the test starts from a known state, and set back at the end for
            // the tests that follow.
            Options.Instance.StataMenu.IsVisible = true;
            fr_Main f = Ui.Show(new fr_Main());
            Assert.True(FormDriver.Get<ToolStrip>(f, "ts_Menu").Visible);
            // The menu item hides the toolbar and writes the new state to Options.
            FormDriver.Get<ToolStripMenuItem>(f, "tsMenu_Visible").PerformClick();
            Assert.False(Options.Instance.StataMenu.IsVisible);
            Assert.False(FormDriver.Get<ToolStrip>(f, "ts_Menu").Visible);
            f.Close();
            Options.Instance.StataMenu.IsVisible = true;
        }
    }
}
