/*
 * Drives the photo window of the Poto program through its own handlers against a new test
 * database, then checks both the screen and the Photo table. Each test starts with NewDb, which
 * points the shared Options at a new database seeded with one patient and one drug. Open then
 * picks that patient in the seeker and waits until the thumbnails and the add-photo menu are
 * ready. AddPhotos writes JPEG files to a temporary folder and answers the file dialog and the
 * remark dialog as they appear, so photos are added through the same windows a user sees. The
 * class is in the Options.Instance collection, so xUnit runs it one class at a time with the
 * others that share that singleton.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PhoenixDLL.Class;
using PhoenixPics;
using PhoenixPics.GUI;
using Xunit;
using static Phoenix.Tests.FormDriver;
using static Phoenix.Tests.Prescription.PegaUi;

namespace Phoenix.Tests.Pics
{
    [Collection("Options.Instance")]
    public class PotoTests
    {
        /// <summary>Shows Poto (or takes the one shown) with the patient Dupont selected and its photos loaded.</summary>
        static fr_Main Open(int photos, fr_Main f = null)
        {
            // A form passed in is reused as it stands, so a caller that has already shown it and
            // changed its settings (such as the database) keeps that state. Otherwise a new form
            // is created and shown.
            if (f == null) { f = new fr_Main(); f.Show(); }
            // PickFirst answers the patient seeker by taking its first row. In a fresh database
            // that row is the one seeded patient.
            Run(() => Call(f, "MenuClick_SelectionPatient"), PickFirst);
            // Thumbnails load while messages are pumped, so this polls up to 100 times at 50 ms
            // (about 5 s) until at least photos items are listed. With photos = 0 the loop exits
            // at once. On a timeout it ends silently and leaves the failure to the assertions.
            for (int i = 0; i < 100 && f.lv_Thumb.Items.Count < photos; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            // The add-photo menu is enabled on its own schedule, so it gets its own wait. The
            // tests that add files call Open(0) and depend on this wait, since the thumbnail wait
            // does nothing for them.
            for (int i = 0; i < 100 && !f.tsMenu_AjoutPhoto.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            return f;
        }

        [Fact]
        public void Windows_open_and_no_photo_is_added_without_a_patient()
        {
            NewDb();
            using (fr_Main f = new fr_Main())
            {
                f.Show();
                Application.DoEvents();
                // With no patient chosen, the add-photo command shows no window at all, so Run
                // reports nothing.
                Assert.Empty(Run(() => Call(f, "MenuClick_AddPic")));
                // The toolbar's visibility is stored in the shared Options. It is toggled once to
                // check the change, then toggled back at the end so later tests find it as it was.
                bool visible = Options.Instance.PotoMenu.IsVisible;
                Call(f, "MenuClick_VisibleMenu");
                Assert.Equal(!visible, Options.Instance.PotoMenu.IsVisible);
                Call(f, "MenuClick_VisibleMenu");
            }
        }

        [Fact]
        public void Selecting_a_patient_loads_the_thumbnails_then_a_photo_is_shown_edited_and_deleted()
        {
            int id = NewDb();
            // The full image is 200 by 100 pixels and its thumbnail 20 by 10, so the width read
            // from the picture box shows which of the two was loaded.
            Sql("INSERT INTO Photo (id_patient, BinPic, thumb, Remarques) VALUES (?, ?, ?, ?)", id, Jpeg(200, 100), Jpeg(20, 10), "genou");
            using (fr_Main f = Open(1))
            {
                // Each thumbnail item is labeled with the id of its photo row.
                Assert.Equal(Scalar("SELECT id_photo FROM Photo").ToString(), f.lv_Thumb.Items[0].Text);
                Assert.Equal(1, f.il_ThumbList.Images.Count);
                Assert.Equal("1 photo(s)", f.stl_Photos.Text);
                Assert.True(f.tsMenu_AjoutPhoto.Enabled);

                // Selecting the thumbnail loads the full picture and its remark once the message
                // queue has been pumped.
                f.lv_Thumb.Items[0].Selected = true;
                Application.DoEvents();
                Assert.Equal(200, Get<PictureBox>(f, "pb_Picture").Image.Width);
                Assert.Equal("genou", Get<TextBox>(f, "tb_Remarks").Text);
                // Double-clicking the picture opens a full-screen window. Only the start of the
                // text reported for it is checked.
                Assert.StartsWith("fr_FullScreenPicture", Run(() => Call(f, "DoubleClick_PictureBox"))[0]);

                // Modify runs first with the remark unchanged, then with no photo selected. Both
                // come before the real edit, and neither may throw.
                Call(f, "Click_Modify");
                f.lv_Thumb.Items[0].Selected = false;
                Application.DoEvents();
                Call(f, "Click_Modify"); // no photo selected: nothing to save
                f.lv_Thumb.Items[0].Selected = true;
                Application.DoEvents();
                // The remark contains double quotes, so the value read back shows that they are
                // stored exactly as typed.
                Get<TextBox>(f, "tb_Remarks").Text = "genou \"droit\"";
                Call(f, "Click_Modify");
                Assert.Equal("genou \"droit\"", Scalar("SELECT Remarques FROM Photo"));

                // DialogResult.Yes is the answer given to the delete confirmation. The row then
                // disappears from both the table and the list.
                Run(() => Call(f, "Click_Del"), null, DialogResult.Yes);
                Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM Photo"));
                Assert.Equal(0, f.lv_Thumb.Items.Count);

                // This photo is inserted directly into the table, without the form knowing.
                // Entering the frame again must detect the changed set of photos, report it in a
                // message and show the warning label.
                Sql("INSERT INTO Photo (id_patient, BinPic, thumb) VALUES (?, ?, ?)", id, Jpeg(2, 2), Jpeg(2, 2));
                Assert.Contains(Run(() => Call(f, "Event_FrameEnter")), s => s.Contains("modification des photos"));
                Assert.Equal("Les photos de ce patient on été modifiées ailleur!", Get<Label>(f, "lbl_Change").Text);
            }
        }

        [Fact]
        public void Options_switching_the_database_makes_Poto_work_on_the_other_one()
        {
            int id = NewDb();
            Sql("INSERT INTO Photo (id_patient, BinPic, thumb, Remarques) VALUES (?, ?, ?, ?)", id, Jpeg(20, 10), Jpeg(2, 1), "autre base");
            // Keeps the path of the first database, the one holding the photo, before the second
            // NewDb points Options at another database.
            string other = Options.Instance.Path;
            NewDb();
            using (fr_Main f = new fr_Main())
            {
                f.Show();
                // The options dialog is pointed back at the first database and confirmed, so the
                // main form has to work on that database from now on.
                Run(() => Call(f, "MenuClick_Options"), o =>
                {
                    Get<TextBox>(o, "tb_Path").Text = other;
                    Get<Button>(o, "btn_OK").PerformClick();
                });
                // Open reuses this form instead of creating a new one, so the database switch made
                // through its options survives.
                Open(1, f);
                // Selecting the photo must show no window, such as an error box. The remark then
                // proves the photo came from the first database.
                Assert.Empty(Run(() => { f.lv_Thumb.Items[0].Selected = true; Application.DoEvents(); }));
                Assert.Equal("autre base", Get<TextBox>(f, "tb_Remarks").Text);
            }
        }

        /// <summary>Adds new picture files through the real dialogs; the remark goes to the remark dialog (asked for one file only).</summary>
        static string AddPhotos(fr_Main f, string remark, params string[] names)
        {
            // A folder with a unique name under the temp path keeps runs apart. Every file written
            // in it is a 300 by 200 JPEG.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string[] files = names.Select(n => Path.Combine(dir, n)).ToArray();
            foreach (string file in files) File.WriteAllBytes(file, Jpeg(300, 200));
            OpenFileDialog ofd = Get<OpenFileDialog>(f, "ofd_PicturesSelection");
            ofd.InitialDirectory = Directory.CreateDirectory(Path.Combine(dir, "vide")).FullName; // no picture for Mono's dialog to thumbnail
            // The reports Run collects for the windows that appear are joined with '|', so a test
            // can compare the whole sequence of dialogs as one string.
            return string.Join("|", Run(() => Call(f, "MenuClick_AddPic"), g =>
            {
                // The handler receives each window as it appears. The remark dialog is filled and
                // confirmed, and any other window is handled as the file dialog.
                if (g is fr_Remarks) { Get<TextBox>(g, "tb_Remarks").Text = remark; Get<Button>(g, "btn_Ok").PerformClick(); }
                else
                {
                    // Pumps messages for about 300 ms so the file dialog has finished building its
                    // controls before they are used.
                    for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(30); }
                    // A single file is typed as a bare full path. Several files are typed as
                    // quoted paths separated by spaces, such as "…/dos.jpg" "…/genou.jpg", which
                    // selects them all at once.
                    Get<ComboBox>(ofd, "fileNameComboBox").Text = files.Length == 1 ? files[0] : string.Join(" ", files.Select(x => "\"" + x + "\""));
                    Get<Button>(ofd, "openSaveButton").PerformClick();
                }
            }));
        }

        [Fact]
        public void Adding_a_photo_file_stores_it_with_its_thumbnail_and_remark()
        {
            int id = NewDb();
            using (fr_Main f = Open(0))
            {
                // Adding one file shows the file dialog and then the remark dialog, in that order.
                Assert.Equal("DialogForm: Open|fr_Remarks: Remarques sur la photo", AddPhotos(f, "dos", "dos.jpg"));
                // The new row is found by its remark and its patient. Its id must match the text
                // of the first thumbnail.
                int photo = Convert.ToInt32(Scalar("SELECT MAX(id_photo) FROM Photo WHERE Remarques = 'dos' AND id_patient = " + id));
                Assert.Equal(photo.ToString(), f.lv_Thumb.Items[0].Text);
                Assert.Equal(1, f.il_ThumbList.Images.Count);
                // The stored thumbnail of a 300 by 200 picture measures 30 by 20 here, a tenth of
                // each side, so the aspect ratio is kept.
                using (Image thumb = Image.FromStream(new MemoryStream((byte[])Scalar("SELECT thumb FROM Photo"))))
                    Assert.Equal(new Size(30, 20), thumb.Size);
            }
        }

        [Fact]
        public void Adding_several_photo_files_at_once_stores_them_all_without_asking_remarks()
        {
            int id = NewDb();
            using (fr_Main f = Open(0))
            {
                // With three files only the file dialog appears, so the remark "x" is never used.
                Assert.Equal("DialogForm: Open", AddPhotos(f, "x", "dos.jpg", "genou.jpg", "main.jpg"));
                // All three rows are stored for the patient with an empty remark.
                Assert.Equal(3, (int)Scalar("SELECT COUNT(*) FROM Photo WHERE Remarques = '' AND id_patient = " + id));
                Assert.Equal(3, f.lv_Thumb.Items.Count);
            }
        }
    }
}
