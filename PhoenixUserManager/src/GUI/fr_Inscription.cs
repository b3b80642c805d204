/*
 * Registers the user for the suite or leads them to an existing registration. On load, an already
 * stored number closes the form at once; otherwise a Yes/No/Cancel box chooses between searching
 * with fr_SearchUser, filling vUserManager in the property grid, or giving up. OK adds the user to
 * the database, fills the manager with the returned ID and stores that ID in the registry under
 * the software name.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace PhoenixUserManager.GUI
{
    public partial class fr_Inscription : Form
    {
        private PhoenixUserManager.Class.UserManager vUserManager = new PhoenixUserManager.Class.UserManager(PhoenixUserManager.Properties.Settings.Default.User, PhoenixUserManager.Properties.Settings.Default.Password, PhoenixUserManager.Properties.Settings.Default.Server, "Phoenix", "Phoenix");
        private bool vInscriptionCancelled;

        public fr_Inscription()
        {
            InitializeComponent();
        }

        /*
         *  EVENTS
         */

        private void Event_FrameLoad(object sender, EventArgs e)
        {
            // A separate instance is used only for the registry check, which leaves vUserManager
            // untouched for the grid.
            PhoenixUserManager.Class.UserManager vUser = new PhoenixUserManager.Class.UserManager(PhoenixUserManager.Properties.Settings.Default.User, PhoenixUserManager.Properties.Settings.Default.Password, PhoenixUserManager.Properties.Settings.Default.Server, "Phoenix", "Phoenix");

            try
            {
                vUser.GetIDInRegistry();
                // Closing from Load without a DialogResult makes ShowDialog return Cancel to the
                // caller.
                this.Close();
            }
            catch(NullReferenceException)
            {
                DialogResult vRes = MessageBox.Show("Phoenix Suite n'a pas trouvé votre inscription. Etes-vous inscrit?\r\n" +
                                "[OUI    ] Va vous donner une boite de recherche pour retrouver votre inscription.\r\n" +
                                "[NON    ] Va ouvrir la boite d'inscription.\r\n" +
                                "[ANNULER] Va annuler l'inscription ce qui désactivera le menu de rapport pour cette fois"
                                , "Question", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Only the No choice keeps the form open, with the property grid editing
                // vUserManager directly so that OK sends what was typed.
                if (vRes == DialogResult.No)
                {
                    //1 Non
                    pg_User.SelectedObject = vUserManager;
                }
                else if (vRes == DialogResult.Yes)
                {
                    //2 Oui
                    fr_SearchUser vfrUserSearch = new fr_SearchUser();
                    vfrUserSearch.Software = vUserManager.Software;
                    this.DialogResult = vfrUserSearch.ShowDialog();

                    this.Close();
                }
                else
                {
                    //3 Annuler
                    this.vInscriptionCancelled = true;
                    this.Close();
                }
            }
        }

        private void MenuClick_Cancel(object sender, EventArgs e)
        {
            this.vInscriptionCancelled = true;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void MenuClick_OK(object sender, EventArgs e)
        {
            
            try
            {
                // The value Add returns is passed to Fill, and UserID is read only afterwards; the
                // registry is written only if both calls succeed.
                vUserManager.Fill((int)vUserManager.Add());

                Int32 vID = vUserManager.UserID;
                PhoenixUserManager.Class.UserManager.SetInRegistry(vID, vUserManager.Software);

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch(MySqlException pEx)
            {
                // Database errors and other errors differ only in their message: both leave the
                // registry unwritten and return Cancel.
                MessageBox.Show("Une erreur est survenue au niveau de la base de données, l'inscription est impossible pour le moment! (" + pEx.Message+")", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception pEx)
            {
                MessageBox.Show("Une erreur est survenue, l'inscription est impossible! (" + pEx.Message + ")", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            
        }


        /// <summary>
        /// True after the Cancel choice in the load prompt or the form's Cancel button.
        /// </summary>
        public bool InscriptionCancelled
        {
            get { return this.vInscriptionCancelled; }
        }
    }
}
