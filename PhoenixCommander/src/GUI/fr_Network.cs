/*
 * A small borderless menu whose buttons each run one action and then close it: sending a report,
 * showing the news, or checking for updates. The creator must set IsRegistered before the form
 * loads, because Frame_Load reads it to enable or disable the report button. FrameCaller must also
 * be set, because it becomes the MDI parent of the news window. The update check fills an
 * XmlUpdateManager and hands it to fr_Update only when the fetched version is newer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Utils.Logs;

using PhoenixDLL.Class;
using PhoenixDLL.GUI;

using PhoenixUpdate.Class;

using PhoenixUserManager.GUI;
using PhoenixUserManager.Class;

namespace PhoenixCommander.GUI
{
    public partial class fr_Network : Form
    {
        #region Constructors

        public fr_Network()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Obtient ou définit un boolean qui permet de savoir si le logiciel est déclaré enregistré
        /// </summary>
        public bool IsRegistered
        {
            get;
            set;
        }

        /// <summary>
        /// Obtient ou définit l'instance de la fenêtre créatrice de ce formulaire
        /// </summary>
        public fr_Main FrameCaller { get; set; }

        #endregion

        private void Report_Click(object sender, EventArgs e)
        {
            // The report dialog is modal, so this menu stays open until the dialog closes; it is
            // then disposed explicitly, since ShowDialog does not dispose it.
            fr_AddReport _Report = new fr_AddReport();
            _Report.ShowInTaskbar = false;
            _Report.ShowDialog();
            _Report.Dispose();
            this.Close();
        }

        private void News_Click(object sender, EventArgs e)
        {
            try
            {
                // With no FrameCaller nothing is shown and no error is raised, yet the menu still
                // closes below.
                if (FrameCaller != null)
                {
                    PhoenixNews.GUI.fr_Main newsFrame = new PhoenixNews.GUI.fr_Main ();
                    // The news window becomes an MDI child of the caller, so the caller must be an
                    // MDI container or this assignment throws into the catch below.
                    newsFrame.MdiParent = FrameCaller;

                    newsFrame.ViewMode = Options.Instance.ViewMode;
                    newsFrame.ShowInTaskbar = false;
                    newsFrame.Show();
                }
            }
            catch (Exception ex)
            {
                // Places this menu far outside the usual screen area while the error box is up; it
                // is closed right after.
                this.Location = new Point(99999, 99999);
                Log.Instance.Write(ex, this, LogType.FILE);
                MessageBox.Show("Impossible d'afficher les news!", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Reached after both success and handled failure, so the menu closes either way.
            this.Close(); 
        }

        private void Update_Click(object sender, EventArgs e)
        {
            XmlUpdateManager manager = new XmlUpdateManager();
            // Fill is outside any try block, so a failure here propagates out of the click handler
            // and skips Close.
            manager.Fill();
            // Only a fetched Version above this fixed threshold opens the update dialog; equal or
            // lower counts as up to date.
            if (manager.Version > 9142)
            {
                fr_Update frame = new fr_Update();
                frame.XmlUpdateManager = manager;
                frame.ShowInTaskbar = false;
                frame.ShowDialog();
                frame.Dispose();
            }
            else
            {
                this.Location = new Point(99999, 99999);
                MessageBox.Show("Votre version ( BETA 0.9.14 V2) est à jour.", "Version à jour", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            this.Close();
        }

        private void btn_Quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frame_Load(object sender, EventArgs e)
        {
            // IsRegistered is an auto-property that defaults to false, so the report button stays
            // disabled unless the creator set it to true before showing the menu.
            if (!IsRegistered)
            {
                btn_Report.Enabled = false;
                return;
            }
            btn_Report.Enabled = true;
        }
    }
}
