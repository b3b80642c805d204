/*
 * Exercises the prescription window end to end on a fresh database: choosing a patient and a drug,
 * accepting prescriptions, editing and deleting them, the management menus, the patient history,
 * printing and sending to Word. Prescribe builds the usual starting state: it shows the form,
 * picks the first patient and calls Accept, which picks the first drug and accepts it with a
 * remark. Tests call Accept again to add more rows to the session grid. Several checks make the
 * grid's current row the last one and then shrink or reset the list, to prove the grid and its
 * total label stay consistent. The class shares the Options.Instance collection because it changes
 * shared options.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PhoenixDLL.Class;
using PhoenixDLL.GUI.Seekers;
using PhoenixPrescription.GUI;
using Xunit;
using Word = Microsoft.Office.Interop.Word;
using static Phoenix.Tests.FormDriver;
using static Phoenix.Tests.Prescription.PegaUi;

namespace Phoenix.Tests.Prescription
{
    [Collection("Options.Instance")]
    public class PegaTests
    {
        /// <summary>Shows Pega with the patient Dupont, Arnica chosen and the given remark accepted.</summary>
        static fr_Main Prescribe(string remark)
        {
            fr_Main f = new fr_Main();
            f.Show();
            // The patient is chosen before Accept so that each accepted prescription is stored for
            // that patient.
            Run(() => Call(f, "MenuClick_SelectPatient"), PickFirst);
            Accept(f, remark);
            return f;
        }

        /// <summary>Chooses Arnica and accepts it with the given remark.</summary>
        static void Accept(fr_Main f, string remark)
        {
            Run(() => Call(f, "MenuClick_SelectDrug"), PickFirst);
            // Checks that choosing the drug left the accept button enabled, so a selection that
            // did not register fails here rather than later.
            Assert.True(Get<Button>(f, "btn_Accepter").Enabled);
            Get<TextBox>(f, "tb_Remarks").Text = remark;
            Get<Button>(f, "btn_Accepter").PerformClick();
        }

        /// <summary>Opens the history of the seeker's first patient and deletes its first row.</summary>
        static void DeleteFirstInHistory(fr_Main f)
        {
            // The history command shows the patient seeker first and the history window next. The
            // handler receives each in turn and tells them apart by type.
            Run(() => Call(f, "MenuClick_HistoriquePatient"), g =>
            {
                if (g is fr_PatientSeeker) { PickFirst(g); return; }
                // The first row is selected before Delete so the command has a target. Yes answers
                // the confirmation, and closing the window lets Run return.
                Get<DataGridView>(g, "dgv_History").Rows[0].Selected = true;
                Call(g, "MenuClick_Delete");
                g.Close();
            }, DialogResult.Yes);
        }

        [Fact]
        public void Send_to_Word_refuses_an_empty_session_and_the_management_menu_toggles_the_toolbar()
        {
            NewDb();
            using (fr_Main f = new fr_Main())
            {
                f.Show();
                Application.DoEvents();
                // With no prescription accepted, sending to Word is refused with a message about 0
                // prescriptions.
                Assert.Contains(Run(() => Call(f, "Click_SendToWord")), s => s.Contains("Impossible d'afficher 0 prescription"));
                // Same round trip as in the photo tests: the toggle is checked in the shared
                // Options, then undone so later tests start from the same state.
                bool visible = Options.Instance.PegaMenu.IsVisible;
                Call(f, "MenuClick_Managment");
                Assert.Equal(!visible, Options.Instance.PegaMenu.IsVisible);
                Call(f, "MenuClick_Managment");
            }
        }

        [Fact]
        public void Print_preview_and_printer_setup_of_the_sessions_prescriptions()
        {
            NewDb();
            using (fr_Main f = Prescribe("3 granules"))
            {
                int pages = 0;
                // Counts the pages the print document renders, which proves the preview actually
                // drew something.
                Get<PhoenixDLL.Print.PrescriptionPrint>(f, "vPrescriptionPrint").Document.PrintPage += delegate { pages++; };
                // The preview is allowed to render by pumping messages once and is then closed.
                // Only the start of the text reported for it is checked.
                Assert.Contains(Run(() => Call(f, "MenuClick_PrintPreview"), g => { Application.DoEvents(); g.Close(); }), s => s.StartsWith("PrintPreviewDialog"));
                Assert.True(pages > 0);
                // Giving the setup dialog an OK result accepts the printer as shown. The stored
                // printer must therefore be the default one, which a new PrinterSettings reports.
                Run(() => Call(f, "MenuClick_SetupPrinter"), g => g.DialogResult = DialogResult.OK);
                Assert.Equal(new System.Drawing.Printing.PrinterSettings().PrinterName, Options.Instance.PrinterSettingsPrescritions.PrinterName);

                // Printed on the PDF printer (files in ~/PDF), the page holds what the preview shows.
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
                Directory.CreateDirectory(dir);
                // Lists the PDFs already present, so only the file produced by this print is read.
                string[] before = Directory.GetFiles(dir);
                System.Drawing.Printing.PrintDocument doc = Get<PhoenixDLL.Print.PrescriptionPrint>(f, "vPrescriptionPrint").Document;
                // StandardPrintController prints without a status dialog, so nothing waits on a
                // window here.
                doc.PrintController = new System.Drawing.Printing.StandardPrintController();   // Mono's preview leaves its own
                doc.Print();
                string text = "";
                // Polls up to 100 times at 300 ms (about 30 s) for the new PDF. Ghostscript's
                // txtwrite device writes each new file's text to standard output, which is
                // appended until the remark shows up.
                for (int i = 0; i < 100 && !text.Contains("3 granules"); i++)
                {
                    Thread.Sleep(300);
                    foreach (string pdf in Directory.GetFiles(dir).Except(before))
                        using (Process gs = Process.Start(new ProcessStartInfo("gs", "-q -sDEVICE=txtwrite -o - \"" + pdf + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                            text += gs.StandardOutput.ReadToEnd();
                }
                // The printed page shows the drug name followed by a colon, then the remark.
                Assert.Contains("Arnica :", text);
                Assert.Contains("3 granules", text);
            }
        }

        [Fact]
        public void Accepter_adds_a_prescription_that_can_be_modified_and_deleted()
        {
            int id = NewDb();
            using (fr_Main f = Prescribe("3 granules"))
            {
                // The label combines a title with the seeded patient's first and last names.
                Assert.Equal("Monsieur Jean Dupont", Get<Label>(f, "lbl_Nom").Text);
                // The accepted prescription is stored exactly once, with its remark and for this
                // patient.
                Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM Prescription WHERE Rmq = '3 granules' AND id_Patient = " + id));
                DataGridView dgv = Get<DataGridView>(f, "dgv_Prescription");
                // The grid's DrugsManager column shows the name of the drug.
                Assert.Equal("Arnica", dgv.Rows[0].Cells["DrugsManager"].FormattedValue);
                Assert.Equal("Total des prescriptions: 1", Get<Label>(f, "lbl_Prescriptions").Text);

                // A right-click on the row while none is selected selects it.
                dgv.ClearSelection();
                // The click point is 5 pixels into the first row and halfway down its height, so
                // it lands in that row whatever the row's size.
                System.Drawing.Rectangle row = dgv.GetRowDisplayRectangle(0, false);
                // Cards.Ui.Fire calls the grid's mouse-down handler with this point. A right
                // button while nothing is selected must select the clicked row.
                Cards.Ui.Fire(f, "Event_DGV_MouseDown", dgv, new MouseEventArgs(MouseButtons.Right, 1, row.X + 5, row.Y + row.Height / 2, 0));
                Assert.True(dgv.Rows[0].Selected);
                dgv.Rows[0].Selected = true;
                // The modification dialog receives the new remark and is confirmed, and the single
                // stored row must change.
                Run(() => Call(f, "MenuClick_ModificationPrescription"), m =>
                {
                    Get<TextBox>(m, "tb_Rmq").Text = "5 granules";
                    Get<Button>(m, "btn_OK").PerformClick();
                });
                Assert.Equal("5 granules", Scalar("SELECT Rmq FROM Prescription"));

                // The last row current, then the patient chosen again and one added: the grid's position was past the list's end.
                Accept(f, "2 gouttes");
                // Makes the second row current, so the grid's position is index 1 when the patient
                // is chosen again. Choosing the patient again starts a new session list.
                dgv.CurrentCell = dgv.Rows[1].Cells["Remark"];
                Run(() => Call(f, "MenuClick_SelectPatient"), PickFirst);
                Accept(f, "1 ampoule");
                // Only the prescription accepted after the new patient choice is listed. The
                // earlier ones stay in the database.
                Assert.Equal(new[] { "1 ampoule" }, Column<string>(dgv, "Remark"));

                // The same for a delete of the last row.
                Accept(f, "4 gouttes");
                // Once more the second row, "4 gouttes", is current, and it is the row deleted
                // next.
                dgv.CurrentCell = dgv.Rows[1].Cells["Remark"];
                // Deleting the current last row must remove it from the database and shrink the
                // grid without failing on the position left past the end.
                Run(() => Call(f, "MenuClick_SuppressionPrescription"), null, DialogResult.Yes);
                Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM Prescription WHERE Rmq = '4 gouttes'"));
                Assert.Equal(new[] { "1 ampoule" }, Column<string>(dgv, "Remark"));
                // The total counts the patient's stored prescriptions, not the grid's rows: "5
                // granules", "2 gouttes" and "1 ampoule" remain, which makes 3.
                Assert.Equal("Total des prescriptions: 3", Get<Label>(f, "lbl_Prescriptions").Text);
            }
        }

        [Fact]
        public void Management_menu_adds_a_drug_type()
        {
            NewDb();
            using (fr_Main f = new fr_Main())
            {
                f.Show();
                // This menu item is clicked through the item itself rather than a handler name.
                // The dialog that opens receives the type's name and is confirmed.
                Run(() => Get<ToolStripMenuItem>(f, "tsMenu_AddDrugType").PerformClick(), m =>
                {
                    Get<TextBox>(m, "tb_Nom").Text = "Teinture mère";
                    Get<Button>(m, "btn_OK").PerformClick();
                });
                Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM TypeMedicament WHERE Nom = 'Teinture mère'"));
            }
        }

        [Fact]
        public void Management_menus_modify_a_drug_and_modify_then_delete_a_doctor_picked_in_the_seeker()
        {
            NewDb();
            // NewDb adds no doctor, so this is the only doctor the seeker lists.
            Sql("INSERT INTO Medecin (Nom) VALUES (?)", "Martin");
            using (fr_Main f = new fr_Main())
            {
                f.Show();
                // Each management command first opens a seeker, answered with its first row, and
                // then the edit window.
                Run(() => Get<ToolStripMenuItem>(f, "tsMenu_ModifyDrug").PerformClick(), m =>
                {
                    if (m is fr_DrugsSeeker) { PickFirst(m); return; }
                    Get<TextBox>(m, "tb_Nom").Text = "Arnica montana";
                    Get<Button>(m, "btn_OK").PerformClick();
                });
                Assert.Equal("Arnica montana", Scalar("SELECT Nom FROM Medicament"));
                Run(() => Get<ToolStripMenuItem>(f, "modificationDunMédecinToolStripMenuItem").PerformClick(), m =>
                {
                    if (m is fr_DoctorSeeker) { PickFirst(m); return; }
                    Get<TextBox>(m, "tb_Nom").Text = "Martinez";
                    Get<Button>(m, "btn_OK").PerformClick();
                });
                Assert.Equal("Martinez", Scalar("SELECT Nom FROM Medecin"));
                // Deleting opens the same pair of windows. The edit window is confirmed as it is,
                // and Yes answers the confirmation.
                Run(() => Get<ToolStripMenuItem>(f, "suppressionDunMédecinToolStripMenuItem").PerformClick(), m =>
                {
                    if (m is fr_DoctorSeeker) { PickFirst(m); return; }
                    Get<Button>(m, "btn_OK").PerformClick();
                }, DialogResult.Yes);
                Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM Medecin"));
            }
        }

        [Fact]
        public void History_lists_the_saved_query_and_a_delete_there_leaves_the_session()
        {
            int id = NewDb();
            using (fr_Main f = Prescribe("nouvelle"))
            {
                // "seconde" current in the session: the delete of "nouvelle" leaves the grid's position past the end.
                Accept(f, "seconde");
                DataGridView session = Get<DataGridView>(f, "dgv_Prescription");
                session.CurrentCell = session.Rows[1].Cells["Remark"];
                // Listed after "nouvelle", so that the row deleted is not the grid's last.
                Sql("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (?, 1, ?, 'ancienne')", id, new System.DateTime(2020, 1, 2));
                // These are filled inside the handler because the history window is closed there,
                // before Run returns.
                int rows = -1;
                string[] left = null;
                Run(() => Call(f, "MenuClick_HistoriquePatient"), g =>
                {
                    if (g is fr_PatientSeeker) { PickFirst(g); return; }
                    DataGridView dgv = Get<DataGridView>(g, "dgv_History");
                    // Three rows are listed: the two session prescriptions and the one inserted
                    // directly.
                    rows = dgv.Rows.Count;
                    // The row to delete is found by its remark in the p.Rmq column, whatever its
                    // position.
                    dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["p.Rmq"].Value == "nouvelle").Selected = true;
                    Call(g, "MenuClick_Delete");
                    // Read after the delete, the column lists the remaining remarks in the
                    // history's order.
                    left = Column<string>(dgv, "p.Rmq");
                    g.Close();
                }, DialogResult.Yes);
                Assert.Equal(3, rows);
                Assert.Equal(new[] { "seconde", "ancienne" }, left);
                Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM Prescription WHERE Rmq = 'nouvelle'"));
                // The delete in the history also removes the row from the session grid, leaving
                // only "seconde".
                Assert.Equal(new[] { "seconde" }, Column<string>(session, "Remark"));
                // The total counts all of the patient's stored rows, including the inserted one:
                // "seconde" and "ancienne" make 2.
                Assert.Equal("Total des prescriptions: 2", Get<Label>(f, "lbl_Prescriptions").Text);

                // Deleting the session's last one there ("seconde", now the history's first) empties the grid.
                DeleteFirstInHistory(f);
                Assert.Equal("ancienne", Scalar("SELECT Rmq FROM Prescription"));
                // Once no session row is left, the grid gets a null data source rather than an
                // empty list.
                Assert.Null(session.DataSource);
                Assert.Equal("Total des prescriptions: 1", Get<Label>(f, "lbl_Prescriptions").Text);

                // A delete in another patient's history (Aubert comes first in the seeker) leaves Dupont's count.
                Sql("INSERT INTO Patient (Nom, Prenom, Sexe, DateNaissance) VALUES (?, ?, ?, ?)", "Aubert", "Anne", "F", new System.DateTime(1980, 1, 1));
                // The new patient's id is the highest one in the table.
                int other = (int)Scalar("SELECT MAX(id_Patient) FROM Patient");
                foreach (string rmq in new[] { "a", "b", "c" })
                    Sql("INSERT INTO Prescription (id_Patient, id_medicament, Date_P, Rmq) VALUES (?, 1, ?, ?)", other, new System.DateTime(2020, 1, 2), rmq);
                // The seeker's first patient is now the new one, so one of its three rows is
                // deleted.
                DeleteFirstInHistory(f);
                Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM Prescription WHERE id_Patient = " + other));
                // The main form's total still counts only the first patient's single remaining
                // row.
                Assert.Equal("Total des prescriptions: 1", Get<Label>(f, "lbl_Prescriptions").Text);
            }
        }

        [Fact]
        public void Send_to_Word_fills_the_header_the_patient_and_pastes_the_prescriptions()
        {
            NewDb();
            // The header text is stored in the shared Options. The test then expects to find it in
            // the document's Header form field.
            Options.Instance.PrintPrescriptionHeader = "Cabinet du Dr Test";
            using (fr_Main f = Prescribe("3 granules le soir"))
            {
                // The handler leaves every window untouched, and Run must report nothing for this
                // send.
                Assert.Empty(Run(() => Call(f, "Click_SendToWord"), g => { }));
                // Takes the newest document window among the open forms.
                Word.DocumentWindow w = Application.OpenForms.OfType<Word.DocumentWindow>().Last();
                // The names are held in object variables because Word's Item methods take their
                // index by ref.
                object header = "Header", patient = "Patient", mark = "Prescription";
                Assert.Equal("Cabinet du Dr Test", w.Document.FormFields.Item(ref header).Result);
                Assert.Equal("Jean Dupont", w.Document.FormFields.Item(ref patient).Result);
                // The range of the Prescription bookmark holds the pasted prescriptions as RTF.
                string rtf = w.Document.Bookmarks.Item(ref mark).Range.Rtf;
                Assert.StartsWith(@"{\rtf1", rtf);
                Assert.Contains("Arnica:", rtf);
                // The window's own rich text box holds the drug name and a colon, a line break,
                // then the remark.
                Assert.Equal("Arnica:\n3 granules le soir", Get<RichTextBox>(w, "rtb_Text").Text.Trim());
                w.Close();
            }
        }
    }
}
