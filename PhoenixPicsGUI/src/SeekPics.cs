using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Utils.Logs;
using Utils.DataBase;

using PhoenixDLL.Class.Managers;

namespace PhoenixPics.GUI
{
    /// <summary>
    /// Recherche, sur le "Picture thread", les miniatures des photos du patient choisi
    /// et les affiche dans le formulaire principal de Poto.
    /// </summary>
    internal class SeekPics
    {
        OleDbSql SqlManager = new OleDbSql(PhoenixDLL.Class.Options.Instance.Path);
        PatientManager vPatient;
        fr_Main vFrame;
        List<int> vIds = new List<int>();
        List<Image> vThumbs = new List<Image>();

        /// <summary>
        /// Patient dont on cherche les photos
        /// </summary>
        public PatientManager Patient
        {
            set { vPatient = value; }
        }

        /// <summary>
        /// Formulaire à mettre à jour
        /// </summary>
        public fr_Main Frame
        {
            set { vFrame = value; }
        }

        /// <summary>
        /// Traitement de recherche des photos du patient
        /// </summary>
        public void Process()
        {
            if (vPatient == null || vPatient.IDPatient == -1)
                return;
            try
            {
                DataSet ds = new DataSet();
                SqlManager.SqlQuery = "SELECT id_photo, thumb FROM photo WHERE id_patient = " + vPatient.IDPatient + ";";
                SqlManager.ExecuteSql(ref ds);
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    vIds.Add(Convert.ToInt32(rw["id_photo"]));
                    vThumbs.Add(new Bitmap(new MemoryStream((byte[])rw["thumb"])));
                }
                vFrame.Invoke(new MethodInvoker(RefreshGui));
            }
            catch (Exception ex)
            {
                Log.Instance.Write(ex, this, LogType.Warning);
                vFrame.Invoke(new MethodInvoker(delegate { vFrame.stl_Photos.Text = "Impossible d'afficher les photos!"; }));
            }
        }

        /// <summary>
        /// Met à jour le formulaire (thread du formulaire)
        /// </summary>
        private void RefreshGui()
        {
            for (int i = 0; i < vIds.Count; i++)
            {
                vFrame.il_ThumbList.Images.Add(vThumbs[i]);
                vFrame.lv_Thumb.Items.Add(vIds[i].ToString()).ImageIndex = vFrame.il_ThumbList.Images.Count - 1;
            }
            vFrame.stl_Photos.Text = vIds.Count + " photo(s)";
            vFrame.tsMenu_AjoutPhoto.Enabled = true;
        }
    }
}
