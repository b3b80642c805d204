/*
 * Loads one patient's photo thumbnails from the database and shows them in the main form's
 * thumbnail list view. Process queries each photo's id and thumbnail bytes and decodes the
 * thumbnails into a new image list of its own in row order. It then runs RefreshGui on the
 * form's thread through Invoke, which gives that list to the list view as its large image list
 * and adds one item per row labelled with the photo id. Patient
 * and Frame must be set before Process, and errors are logged rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

using Utils.Logs;
using Utils.DataBase;

using PhoenixDLL.Class.Managers;

namespace PhoenixCards.GUI
{
    /// <summary>
    /// Classe outil permettant la recherche de toutes les images liées au patient choisi.
    /// </summary>
    class SeekPics
    {
        #region Variables

        /// <summary>
        /// DataSet de stockage des résultats de la requête SQL.
        /// </summary>
        DataSet vDSPics = new DataSet();

        /// <summary>
        /// Manager de gestion de la base de données SQL.
        /// </summary>
        OleDbSql SqlManager = new OleDbSql(PhoenixDLL.Class.Options.Instance.Path);

        /// <summary>
        /// Liste des approximations d'image.
        /// </summary>
        ImageList vImageList = new ImageList();

        /// <summary>
        /// Patient à mettre à jour.
        /// </summary>
        PatientManager vPatient;

        /// <summary>
        /// Variable frame, permettant de retourner du Thread sur le Main Thread.
        /// </summary>
        fr_Main vFrame;

        /// <summary>
        /// Delegate de mise à jour du GUI.
        /// </summary>
        UpdateGuiHandler UpdateGui;

        /// <summary>
        /// Delegate définissant la signature de la fonction de mise à jour du GUI.
        /// </summary>
        private delegate void UpdateGuiHandler();

        #endregion

        #region Constructeur(s)

        /// <summary>
        /// Constructeur par défaut.
        /// </summary>
        public SeekPics()
        {
            //Laissé vide volontairement.
        }

        #endregion

        #region Propriétés

        /// <summary>
        /// Donne ou retourne le patient à mettre à jour.
        /// </summary>
        public PatientManager Patient
        {
            set { vPatient = value; }
            get { return vPatient; }
        }

        /// <summary>
        /// Donne ou retourne le frame en cours.
        /// </summary>
        public fr_Main Frame
        {
            set { vFrame = value; }
            get { return vFrame; }
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Traitement de recherche des photos du patient.
        /// </summary>
        public void Process()
        {
            try
            {
                // A null patient ends the call with no query and no change to the frame.
                if (vPatient == null)        
                {
                    return;
                }

                vDSPics = new DataSet();

                SqlManager.SqlQuery = "SELECT id_photo, thumb FROM photo WHERE id_patient = " + vPatient.IDPatient + ";";

                SqlManager.ExecuteSql(ref vDSPics);

                vImageList = new ImageList { ImageSize = new Size(100,100), ColorDepth = ColorDepth.Depth24Bit };

                foreach (DataRow rw in vDSPics.Tables[0].Rows)
                {
                    // Each thumb value is decoded from its bytes without image data validation,
                    // and images are appended in row order so row i ends up at image index i.
                    MemoryStream ms = new MemoryStream((byte[])rw["thumb"]);
                    Bitmap bmp = (Bitmap)Image.FromStream(ms, true, false);
                    vImageList.Images.Add(bmp);
                }

                UpdateGui = new UpdateGuiHandler(RefreshGui);
                // Invoke runs RefreshGui on the thread that owns the form and blocks until it
                // returns, so the rows are read before the finally block disposes the DataSet.
                vFrame.Invoke(UpdateGui);

            }
            catch (Exception ex)
            {
                Log.Instance.Write(ex, this, LogType.Error);
            }
            finally
            {
                vDSPics.Dispose();
            } 
        }

        /// <summary>
        /// Met à jour le frame en cours.
        /// </summary>
        private void RefreshGui()
        {
            try
            {
                vFrame.lv_Thumb.LargeImageList = vImageList;
                for (int i = 0; i < vDSPics.Tables[0].Rows.Count; i++)
                {
                    // Items[i] is the item just added only when the list view held no items
                    // before. Its ImageIndex i then points at the thumbnail decoded from the same
                    // row.
                    vFrame.lv_Thumb.Items.Add(((int)vDSPics.Tables[0].Rows[i]["id_photo"]).ToString());
                    vFrame.lv_Thumb.Items[i].ImageIndex = i;
                }
                // The wait label is moved off-screen and undocked so the photo layout can take the
                // whole area.
                vFrame.lbl_WaitMessage.Location = new Point(9999, 9999);
                vFrame.lbl_WaitMessage.Dock = DockStyle.None;
                vFrame.tlp_GeneralPics.Dock = DockStyle.Fill;
                vFrame.tlp_GeneralPics.Location = new Point(0, 0);
                vFrame.lbl_WaitMessage.Text = "Pictures found!";
            }
            catch (Exception ex)
            {
                Log.Instance.Write(ex, this, LogType.Error);
                // A failure here keeps any items already added and replaces the wait text with an
                // error message.
                vFrame.lbl_WaitMessage.Text = "Impossible d'afficher les photos!";
            }
        }

        #endregion
    }
}
