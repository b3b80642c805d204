using System;
using System.IO;
using Utils.DataBase;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using Utils.Logs;
using PhoenixDLL.GUI.Seekers;
using PhoenixDLL.Class;
using PhoenixDLL.GUI;
using PhoenixDLL.Class.Managers;

namespace PhoenixPics.GUI
{
    /// <summary>
    /// Formulaire principal de Poto
    /// </summary>
    public partial class fr_Main : Form
    {
        OleDbSql SqlManager = new OleDbSql(PhoenixDLL.Class.Options.GetInstance().Path);
        PhoenixDLL.Class.Managers.PatientManager pat = new PatientManager();
        /// <summary>
        /// Constructeur
        /// </summary>
        public fr_Main()
        {
            InitializeComponent();
            tsMenu_Options.Visible = Options.Instance.OptionsMenuVisible;
            ts_Menu.Visible = Options.Instance.PotoMenu.IsVisible;
            tsMenu_Visible.Checked = Options.Instance.PotoMenu.IsVisible;
            SetToolStrips();
            Options.Instance.OptionChanged += new OnOptionChangedHandler(Event_OptionChanged);
            lbl_Change.Dock = DockStyle.None;
            lbl_Change.Location = new Point(9999, 9999);
            tlp_General.Location = new Point(0, 0);
            tlp_General.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Gestion de l'evenement de selction de patient
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_SelectionPatient(object sender, EventArgs e)
        {
            try
            {
                //On reset le patient en cours.
                pat = new PatientManager();
                RefreshPics();
                pb_Picture.Image = null;
                stl_NomPatient.Text = "Aucun patient";
                //On instancie le form de recherche dedie
                fr_PatientSeeker seeker = new fr_PatientSeeker();
                //On capte le resultat de la recherche
                DialogResult res = seeker.ShowDialog();
                //Si le resultat est OK
                if (res == DialogResult.OK)
                {
                    //on sauvlegarde le patient sélectionné
                    pat = seeker.SelectedItem;
                    //On reset l'image list servant a afficher les thumbs
                    il_ThumbList.Images.Clear();
                    //On met a jour le label donnant le nom du patient en cours
                    stl_NomPatient.Text = pat.ToString();
                    //On reset la listeView
                    lv_Thumb.Items.Clear();
                    //On cache le label servant a changer l'affichage en fonction
                    //De si on a zero ou N photo
                    lbl_Change.Dock = DockStyle.None;
                    lbl_Change.Location = new Point(9999, 9999);
                    tlp_General.Location = new Point(0, 0);
                    tlp_General.Dock = DockStyle.Fill;
                    RefreshPics();
                }
            }
            catch (Exception ex)
            {
                //Si erreur, affichage
                Log.Instance.Write(ex.Message, this, LogType.Warning);
                MessageBox.Show(ex.Message, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Gestion de l'evenement du menu "options"
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_Options(object sender, EventArgs e)
        {
            fr_Options optFrame = new fr_Options();
            optFrame.ShowDialog();
            //Mise a jour de la connectionstring a la base
            SqlManager.DbPath = PhoenixDLL.Class.Options.GetInstance().Path;
        }
        /// <summary>
        /// Gestion de l'evenement du menu "Ajout de photos..."
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuClick_AddPic(object sender, EventArgs e)
        {
            //Si le patient n'a pas ete selectionne, on annule la procedure
            if (pat.IDPatient == -1)
                return;

            //Si l'utilisateur a quitte le dialog sans selectionner de fichier, on annule l'operation
            DialogResult result = ofd_PicturesSelection.ShowDialog();
            if (result == DialogResult.OK)
            {
                //Affichage du status bar
                tspb_ProgressBar.Visible = true;
                //Ouverture de la base de donnee
                SqlManager.Open();
                //On met la longueur du progressbar a celle de l'addition de tous les fichiers multiplie par 5.
                tspb_ProgressBar.Maximum = ofd_PicturesSelection.FileNames.Length * 5;
                //Le minimum est 0
                tspb_ProgressBar.Minimum = 0;
                //Un incrementation par appel de PerformStep
                tspb_ProgressBar.Step = 1;
                //On copie la reference a la liste d'image dans une variable locale pour en augmenter la rapidité.
                il_ThumbList = lv_Thumb.LargeImageList;
                try
                {
                    //Pour chaque fichier
                    foreach (string fileName in ofd_PicturesSelection.FileNames)
                    {
                        MemoryStream photoStream = new MemoryStream();
                        //Reinitialisation du CommandText de la methode SaveImages
                        SqlManager.PrepareProcedure("INSERT_Photo", false);

                        SqlManager.Parameters.Add("[_ID]", OleDbType.Integer).Value = pat.IDPatient;
                        //Incremente la valeur du progressbar car on va charger une image
                        tspb_ProgressBar.PerformStep();
                        //Sauvegarde de l'image originale en binaire
                        Bitmap orgImage = new Bitmap(fileName);
                        orgImage.Save(photoStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        SqlManager.Parameters.Add("[_Pic]", OleDbType.Binary).Value = photoStream.ToArray();
                        //Incremente la valeur du progressbar car on a sauveg une image
                        tspb_ProgressBar.PerformStep();
                        //Redimension de l'image et sauvegarde du thumb en binaire
                        Image Thumb = Utils.ImageProcessing.ImageResizer.Resize(orgImage, 10);
                        orgImage.Dispose();
                        photoStream.SetLength(0);
                        Thumb.Save(photoStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        SqlManager.Parameters.Add("[_Thumb]", OleDbType.Binary).Value = photoStream.ToArray();
                        photoStream.Dispose();
                        //Incremente la valeur du progressbar car on a sauveg une image
                        tspb_ProgressBar.PerformStep();
                        //Reinitialisation de la variable des remarques
                        string rmq = "";
                        //Si le nombre de fichiers selectionnes est plus grand que 1, on ne montre
                        //Pas le panel servant a entrer les remarques
                        if (ofd_PicturesSelection.FileNames.Length <= 1)
                        {
                            fr_Remarks Remarks = new fr_Remarks();
                            Remarks.Image = Thumb;
                            Remarks.ShowDialog();
                            rmq = Remarks.Remark;
                        }
                        //Sauvegarde des remarques
                        SqlManager.Parameters.Add("[_Rmq]", OleDbType.Variant).Value = rmq;
                        //Incremente la valeur du progressbar car on a sauveg une image
                        tspb_ProgressBar.PerformStep();
                        //Creation d'un nouvel objet servant a recevoir l'id de la nouvelle photo
                        //Execution de la procedure d'insertion
                        object output = 0;
                        SqlManager.ExecuteNonQueryProcedure(ref output);
                        SqlManager.Parameters.Clear();
                        //Ajout du thumb a la liste
                        il_ThumbList.Images.Add(Thumb);
                        //Ajout d'un nouvel item a la liste
                        lv_Thumb.Items.Add(output.ToString()).ImageIndex = il_ThumbList.Images.Count - 1;
                        tspb_ProgressBar.PerformStep();
                    }
                }
                catch (Exception ex)
                {
                    //Si une erreur est survenue on le dit a l'usager, mais dans la sauvegarde du log
                    Log.Instance.Write(ex.Message, this, LogType.Warning);
                    MessageBox.Show(
                        "Une erreur est survenue lors de l'ajout d'une photo.\r\n" + ex.Message,
                        "Erreur",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
                //On remet la liste d'image dans le object global, en retour du traitement
                lv_Thumb.LargeImageList = il_ThumbList;
                //On ferme la base de donnee de facon logique
                SqlManager.Close();
                tspb_ProgressBar.Value = 0;
                //On cache le progressbar
                tspb_ProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// On s'occupe de gerer l'affichage des thumbs (Plus rapide que d'utiliser les objets prevus pour)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_ListBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            //Capture des evenements pour graer l'affichage des erreurs
            try
            {
                //S'il y'a quelque chose, on l'affiche
                if (e.Index >= 0 && il_ThumbList.Images.Count > e.Index)
                {
                    //Affichage
                    il_ThumbList.Draw(e.Graphics, e.Bounds.Location, e.Index);
                }
            }
            catch (Exception ex)
            {
                //Si erreur, le dire a l'usager et le sauvegarder
                MessageBox.Show(
                    "Une erreur innatendue est survenue! (" + ex.Message + ")",
                    "Erreur",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                Log.Instance.Write(ex, this, LogType.Warning);
            }
        }
        /// <summary>
        /// Gestion de l'evenement du changement d'index
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Event_ListBoxIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //S'il y'a rein de selectionne, on s'arrete la
                if (lv_Thumb.SelectedItems.Count <= 0)
                    return;
                //on recupere la photo
                SqlManager.SqlQuery = @"SELECT * FROM photo WHERE id_photo = " + int.Parse(lv_Thumb.SelectedItems[0].Text);
                DataSet ds = new DataSet();
                SqlManager.ExecuteSql(ref ds);
                //On l'affiche (et on libere la precedente)
                Image old = pb_Picture.Image;
                pb_Picture.Image = new Bitmap(new MemoryStream((byte[])ds.Tables[0].Rows[0]["BinPic"]));
                if (old != null)
                    old.Dispose();
                //On somme les remarques
                tb_Remarks.Text = (string)ds.Tables[0].Rows[0]["Remarques"];
                //On active les possibilites de la photo
                btn_Del.Enabled = true;
                btn_Modify.Enabled = true;
            }
            catch (Exception ex)
            {
                //Si erreur, le dire a l'usager et le sauvegarder
                MessageBox.Show(
                    "Une erreur est survenue!",
                    "Erreur",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                Log.Instance.Write(ex, this, LogType.Warning);
            }
        }
        /// <summary>
        /// Gestion de l'evenement DoubleClick de PbPicture
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoubleClick_PictureBox(object sender, EventArgs e)
        {
            if (pb_Picture.Image == null)
                return;
            fr_FullScreenPicture frm = new fr_FullScreenPicture();
            frm.Image = pb_Picture.Image;
            frm.ShowDialog();
        }

        private void Click_Modify(object sender, EventArgs e)
        {
            if (btn_Modify.Text.ToLower() == "Activer Modifier".ToLower())
            {
                tb_Remarks.ReadOnly = false;
                btn_Modify.Text = "Modifier";
                return;
            }
            if (lv_Thumb.SelectedItems.Count > 0)
            {
                SqlManager.ExecuteNonQuery(@"UPDATE Photo SET Remarques = """ + tb_Remarks.Text.Replace("\"", "\"\"") + @""" WHERE id_Photo = " + int.Parse(lv_Thumb.SelectedItems[0].Text));
                tb_Remarks.ReadOnly = true;
                btn_Modify.Enabled = false;
                btn_Modify.Text = "Activer Modifier";
            }
        }

        private void Click_Del(object sender, EventArgs e)
        {
            try
            {
                DialogResult res = MessageBox.Show("Voulez-vous supprimer cette photo?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    SqlManager.ExecuteNonQuery(@"DELETE * FROM Photo WHERE id_Photo = " + int.Parse(lv_Thumb.SelectedItems[0].Text));
                    pb_Picture.Image = null;
                    lv_Thumb.Items.RemoveAt(lv_Thumb.SelectedItems[0].Index);
                    btn_Modify.Enabled = false;
                    btn_Del.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Impossible de supprimer la photo!",
                    "Erreur",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                Log.Instance.Write(ex, this, LogType.Warning);
            }
        }

        private void MenuClick_APropos_Click(object sender, EventArgs e)
        {
            fr_About frm = new fr_About();
            frm.ShowDialog();
        }

        private void MenuClick_VisibleMenu(object sender, EventArgs e)
        {
            if (!tsMenu_Visible.Checked)
            {
                tsMenu_Visible.Checked = true;
                ts_Menu.Visible = true;
                Options.Instance.PotoMenu.IsVisible = true;
            }
            else
            {
                tsMenu_Visible.Checked = false;
                ts_Menu.Visible = false;
                Options.Instance.PotoMenu.IsVisible = false;
            }
        }

        private void MenuClick_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Event_OptionChanged(object sender, EventArgs e)
        {
            SetToolStrips();
        }

        private void Event_ThumbSelectedItemChanged(object sender, EventArgs e)
        {
            try
            {
                //S'il y'a rein de selectionne, on s'arrete la
                if (lv_Thumb.SelectedItems.Count <= 0)
                    return;
                //on recupere la photo
                SqlManager.SqlQuery = @"SELECT * FROM photo WHERE id_photo = " + int.Parse(lv_Thumb.SelectedItems[0].Text);
                DataSet ds = new DataSet();
                SqlManager.ExecuteSql(ref ds);
                //On l'affiche (et on libere la precedente)
                Image old = pb_Picture.Image;
                pb_Picture.Image = new Bitmap(new MemoryStream((byte[])ds.Tables[0].Rows[0]["BinPic"]));
                if (old != null)
                    old.Dispose();
                //On somme les remarques
                tb_Remarks.Text = (string)ds.Tables[0].Rows[0]["Remarques"];
                //On active les possibilites de la photo
                btn_Del.Enabled = true;
                btn_Modify.Enabled = true;
            }
            catch (Exception ex)
            {
                //Si erreur, le dire a l'usager et le sauvegarder
                MessageBox.Show(
                    "Une erreur est survenue!",
                    "Erreur",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                Log.Instance.Write(ex, this, LogType.Warning);
            }
        }

        bool vIsLoading = true;
        private void Event_FrameEnter(object sender, EventArgs e)
        {
            if (!vIsLoading)
            {
                SqlManager.SqlQuery = "SELECT COUNT(*) FROM photo WHERE id_patient = " + pat.IDPatient + ";";
                int count = (int)SqlManager.ExecuteScalar();
                if (count != lv_Thumb.Items.Count)
                {
                    DialogResult res = MessageBox.Show("Il y a eu modification des photos du patient. Voulez-vous recharger les photos?", "Attention! ", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (res == DialogResult.No)
                    {
                        tlp_General.Dock = DockStyle.None;
                        tlp_General.Location = new Point(9999, 9999);
                        lbl_Change.Text = "Les photos de ce patient on été modifiées ailleur!";
                        lbl_Change.Location = new Point(0, 0);
                        lbl_Change.Dock = DockStyle.Fill;
                    }
                    if (res == DialogResult.Yes)
                        RefreshPics();
                }
                
            }
        }

        private void Event_FrameLoad(object sender, EventArgs e)
        {
            vIsLoading = false;
        }


        private void SetToolStrips()
        {
            ts_Menu.AutoSize = false;
            ts_Menu.ImageScalingSize = Options.Instance.MenuImageScalingSize;
            ts_Menu.AutoSize = true;
        }

        private void RefreshPics()
        {
            //Reset control
            pb_Picture.Image = null;
            btn_Del.Enabled = false;
            lv_Thumb.Clear();
            il_ThumbList.Images.Clear();
            //Load pic
            SeekPics pics = new SeekPics();
            pics.Patient = pat;
            pics.Frame = this;
            System.Threading.Thread tSeekPics = new System.Threading.Thread(new System.Threading.ThreadStart(pics.Process));
            tSeekPics.Name = "Picture thread";
            tSeekPics.Start();
        }
    }
}
