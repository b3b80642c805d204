/*
 * Drives the agenda window and its meeting dialog against a fresh database that holds two patients
 * and one meeting, then checks the grid cells, the MeetingSet rows and the RendezVous table. Each
 * test builds its own set through NewSet and shows fr_Main on the week after today, so the seeded
 * Monday is on screen. It then fires grid double-clicks whose follow-up dialogs are answered, in
 * order, by the actions passed along. Grid cells are addressed as column = weekday counted from
 * Monday and row = half-hour slot: 9h00 is row 2, 10h00 row 4, 11h30 row 7 and 12h00 row 8.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Components.Agenda.Frame;
using Components.Agenda.Management.StructsEnums;
using PhoenixAgenda.GUI;
using PhoenixDLL.Class;
using PhoenixDLL.Class.Managers;
using Phoenix.Tests.Cards;
using Utils.DataBase;
using Xunit;

namespace Phoenix.Tests.Agenda
{
    /// <summary>The agenda (005): its window on a filled MeetingSet, and double-clicks adding, opening and deleting meetings through fr_AddMeeting, and its checks.</summary>
    public class AgendaTests
    {
        /// <summary>
        /// The Monday of next week, 1 to 7 days ahead and never today. (DayOfWeek + 6) % 7 counts
        /// the days since Monday. On a Wednesday (3) it gives 2, and 7 - 2 = 5 days later is
        /// Monday. On a Monday it gives 0, so the date moves a full week ahead.
        /// </summary>
        static readonly DateTime Monday = DateTime.Today.AddDays(7 - ((int)DateTime.Today.DayOfWeek + 6) % 7);

        /// <summary>
        /// Points Options at a new test database and adds Dupont Émile and Durand Anne, both with
        /// fee 40. It also adds one meeting, "Contrôle", on Monday 10h00–11h00 for Dupont, whose id
        /// comes back through idPatient. Both surnames start with "Du", so a "du" search finds two
        /// patients and "émi" narrows it to one.
        /// </summary>
        static MeetingSet NewSet(out int idPatient)
        {
            Options.Instance.Path = TestDb.Create();
            PatientManager p = new PatientManager { FamillyName = "Dupont", Surname = "Émile", DateOfBirth = new DateTime(1970, 1, 1), Honoraire = 40 };
            idPatient = p.Add();
            new PatientManager { FamillyName = "Durand", Surname = "Anne", DateOfBirth = new DateTime(1980, 1, 1), Honoraire = 40 }.Add();
            MeetingSet set = new MeetingSet();
            set.Path = Options.Instance.Path;
            // This is the only meeting in the new database: after NewSet alone, the RendezVous
            // counts in the tests find exactly one row.
            set.Add(new MeetingRow { IDPatient = idPatient, StartDate = Monday.AddHours(10), EndDate = Monday.AddHours(11), Title = "Contrôle" });
            set.Fill();
            return set;
        }

        static string Cell(fr_Main agenda, int column, int row)
        {
            // Reads the text of a cell in the grid that is the agenda view's first child control.
            // An empty slot reads as null, as the delete test checks.
            return (string)((DataGridView)agenda.av_Agenda.Controls[0]).Rows[row].Cells[column].Value;
        }

        static void WaitFor(Func<bool> done)
        {
            // Polls for up to 200 × 20 ms, about 4 s, pumping the message loop between checks so
            // the form can handle pending messages. The final Assert fails the test if the
            // condition never held.
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            Assert.True(done());
        }

        static int Count(string sql)
        {
            // The cast to int assumes a COUNT(*) query, which is what each caller passes.
            return (int)new OleDbSql(Options.Instance.Path).ExecuteScalar(sql);
        }

        [Fact]
        public void Agenda_DrawsTheSetsMeetings_AndRedrawsWhenTheSetChanges()
        {
            int id;
            MeetingSet set = NewSet(out id);
            using (fr_Main agenda = new fr_Main())
            {
                agenda.Show();
                agenda.MeetingSet = set;
                Ui.Click(agenda, "tsb_Next");          // the week of Monday: 10h00 is row 4 of column 0
                Assert.Equal("Contrôle", Cell(agenda, 0, 4));
                // Adding to the set after it is bound is enough to redraw: no refresh step comes
                // between this Add and the check on Tuesday 9h00, which is column 1, row 2.
                set.Add(new MeetingRow { IDPatient = id, StartDate = Monday.AddDays(1).AddHours(9), EndDate = Monday.AddDays(1).AddHours(10), Title = "Suivi" });
                Assert.Equal("Suivi", Cell(agenda, 1, 2));
                Ui.Click(agenda, "tsb_Day");
                // tsb_Day switches the view to a single day, leaving one column.
                Assert.Single(((DataGridView)agenda.av_Agenda.Controls[0]).Columns);
            }
        }

        /// <summary>The agenda of next week, showing the set; a double-click on a cell opens fr_AddMeeting, which the answers drive.</summary>
        static fr_Main Agenda(MeetingSet set)
        {
            fr_Main agenda = new fr_Main();
            agenda.Show();
            agenda.MeetingSet = set;
            Ui.Click(agenda, "tsb_Next");
            // The caller disposes the returned window; the tests do it through using blocks.
            return agenda;
        }

        static void DoubleClick(fr_Main agenda, int column, int row, params Action<Form>[] answers)
        {
            // column is the weekday from Monday and row the half-hour slot. The answers handle the
            // fr_AddMeeting the double-click opens and any dialog opened from it.
            Ui.Run(() => Ui.Fire(agenda.av_Agenda.Controls[0], "OnCellDoubleClick", new DataGridViewCellEventArgs(column, row)), answers);
        }

        [Fact]
        public void DoubleClickOnAFreeSlot_AddsAMeetingForThePatientFoundByName()
        {
            int id;
            MeetingSet set = NewSet(out id);
            using (fr_Main agenda = Agenda(set))
            {
                // Monday 12h00 is free, since the seeded meeting ends at 11h00, so the dialog
                // creates a new meeting.
                DoubleClick(agenda, 0, 8, f =>       // Monday 12h00
                {
                    fr_AddMeeting add = (fr_AddMeeting)f;
                    add.tb_Nom.Text = "du";            // LIKE "du%" finds both, case-insensitively
                    WaitFor(() => add.vPatientCount == 2);
                    add.tb_Prenom.Text = "émi";
                    WaitFor(() => add.vPatientCount == 1);
                    add.Title = "Première visite";
                    Ui.Click(add, "btn_Add");
                });
                // The new meeting carries the fee 40 of the chosen patient. It belongs to Dupont,
                // because the first-name filter left only him.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM RendezVous WHERE Titre = \"Première visite\" AND Honoraire = 40 AND id_Patient = " + id));
                Assert.Equal("Première visite", Cell(agenda, 0, 8));
            }
        }

        [Fact]
        public void DoubleClickOnAMeeting_ShowsItsPatient_AndUpdatesIt()
        {
            int id;
            MeetingSet set = NewSet(out id);
            using (fr_Main agenda = Agenda(set))
            {
                // Row 4 of column 0 holds the seeded meeting, so the dialog opens on it with its
                // patient already found. The second answer handles the fr_HourSelector opened by
                // btn_EndHour and sets the hour to 12.
                DoubleClick(agenda, 0, 4, f =>
                {
                    fr_AddMeeting update = (fr_AddMeeting)f;
                    WaitFor(() => update.vPatientCount == 1);
                    Assert.Equal(id, update.dgv_Patient.SelectedRows[0].Cells["ID_Patient"].Value);
                    update.Title = "Contrôle prolongé";
                    Ui.Click(update, "btn_EndHour");
                    Ui.Click(update, "btn_Add");
                }, h => { ((fr_HourSelector)h).nud_Hour.Value = 12; Ui.Click(h, "btn_Ok"); });
                // Single shows the existing meeting was changed in place, not added a second time.
                MeetingRow row = set.Rows.Single();
                Assert.Equal(Monday.AddHours(12), row.EndDate);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM RendezVous WHERE Titre = \"Contrôle prolongé\" AND id_Patient = " + id));
                Assert.Equal("Contrôle prolongé", Cell(agenda, 0, 4));
                // With the end moved from 11h00 to 12h00, the meeting now also covers row 7
                // (11h30), whose cell Tag holds a MeetingInfo.
                Assert.IsType<MeetingInfo>(((DataGridView)agenda.av_Agenda.Controls[0]).Rows[7].Cells[0].Tag);   // 11h30 is in it now
            }
        }

        [Fact]
        public void DoubleClickOnAMeeting_Supprimer_DeletesIt()
        {
            int id;
            MeetingSet set = NewSet(out id);
            using (fr_Main agenda = Agenda(set))
            {
                // Cancel on an existing meeting leads to a question. Answering Yes removes the
                // meeting from the database, from the set and from the grid.
                DoubleClick(agenda, 0, 4, f => Ui.Click(f, "btn_Cancel"), Ui.Say(DialogResult.Yes));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM RendezVous"));
                Assert.Empty(set.Rows);
                Assert.Null(Cell(agenda, 0, 4));
            }
        }

        [Fact]
        public void AddMeeting_RefusesAStartAfterTheEnd_AndNoPatientOrTitle()
        {
            int id;
            MeetingSet set = NewSet(out id);
            // The dialog is opened directly, outside the agenda, on a 14h00–15h00 slot of the
            // seeded set.
            fr_AddMeeting add = new fr_AddMeeting { MeetingSet = set, MeetingInfo = new MeetingInfo(Monday.AddHours(14), Monday.AddHours(15), 0) };
            add.Show();
            // The hour selector proposes 16h00, which is after the 15h00 end. The start is refused
            // with a message and stays at 14h00.
            var seen = Ui.Run(() => Ui.Click(add, "btn_StartHour"),
                f => { ((fr_HourSelector)f).SelectedHour = Monday.AddHours(16); f.DialogResult = DialogResult.OK; },
                Ui.Say(DialogResult.OK));
            Assert.True(seen.Any(s => s.Contains("antérieure")), string.Join("|", seen));
            Assert.Equal(Monday.AddHours(14), add.MeetingInfo.Start);

            // No patient has been searched yet, so adding is refused and the set keeps its single
            // seeded row.
            seen = Ui.Run(() => Ui.Click(add, "btn_Add"), Ui.Say(DialogResult.OK));
            Assert.True(seen.Any(s => s.Contains("choisir un patient")), string.Join("|", seen));
            Assert.Single(set.Rows);

            add.tb_Nom.Text = "du";
            WaitFor(() => add.vPatientCount == 2);
            add.dgv_Patient.ClearSelection();   // patients found, none picked
            seen = Ui.Run(() => Ui.Click(add, "btn_Add"), Ui.Say(DialogResult.OK));
            Assert.True(seen.Any(s => s.Contains("choisir un patient")), string.Join("|", seen));

            add.tb_Prenom.Text = "émi";
            WaitFor(() => add.vPatientCount == 1);
            // With one patient now selected, the slot is moved two weeks before Monday, into the
            // past. The question that follows is answered No, so nothing is added.
            add.MeetingInfo = new MeetingInfo(Monday.AddDays(-14).AddHours(14), Monday.AddDays(-14).AddHours(15), 0);
            seen = Ui.Run(() => Ui.Click(add, "btn_Add"), Ui.Say(DialogResult.No));   // in the past: not added after all
            Assert.True(seen.Any(s => s.Contains("dans le passé")), string.Join("|", seen));
            Assert.Single(set.Rows);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM RendezVous"));
        }
    }
}
