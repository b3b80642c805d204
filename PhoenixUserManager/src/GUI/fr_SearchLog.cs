/*
 * Shows, read-only, the reports returned by the UserManager that a caller assigns before showing
 * the form, and adds the user's name to the title.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PhoenixUserManager.GUI
{
    public partial class fr_SearchLog : Form
    {
        public fr_SearchLog()
        {
            InitializeComponent();
        }

        private PhoenixUserManager.Class.UserManager vUserManager;

        private void Event_FrameLoad(object sender, EventArgs e)
        {
            try
            {
                // With no UserManager the grid stays empty and the title keeps its designer text.
                if (vUserManager == null)
                    return;
                DataSet vDS = vUserManager.GetLogs();

                if(vDS != null)
                    this.dgv.DataSource = vDS.Tables[0];

                this.Text = this.Text + vUserManager.Name + " " + vUserManager.Surname;

                // These column settings must run after DataSource is set, because the grid builds
                // its columns from the bound table; a missing column makes the lookup throw, and
                // the catch then shows the error and closes the form.
                this.dgv.Columns["ID"].Visible              = false;

                this.dgv.Columns["Date"].DisplayIndex       = 0;
                this.dgv.Columns["Type"].DisplayIndex       = 1;
                this.dgv.Columns["Type"].Visible            = false;
                this.dgv.Columns["Title"].DisplayIndex      = 2;
                this.dgv.Columns["Title"].HeaderText        = "Titre";
                this.dgv.Columns["Message"].DisplayIndex    = 3;
                this.dgv.Columns["IDUser"].Visible          = false;
                // IsRead and Type get a display position but stay hidden.
                this.dgv.Columns["IsRead"].DisplayIndex     = 4;
                this.dgv.Columns["IsRead"].HeaderText       = "Lu";
                this.dgv.Columns["IsRead"].Visible          = false;
            }
            catch (Exception pEx)
            {
                MessageBox.Show(pEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }


        #region PROPERTIES

        public PhoenixUserManager.Class.UserManager UserManager
        {
            get { return vUserManager; }
            set { vUserManager = value; }
        }

        #endregion
    }
}
