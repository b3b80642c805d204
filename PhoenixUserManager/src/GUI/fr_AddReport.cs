/*
 * Lets a registered user write a titled report and send it, or open the list of reports they sent
 * before. On load the form reads the registration number from the registry and fills vUserManager;
 * if none is found it offers fr_Inscription and reads the number again. Click_Send and
 * Click_ListLog both rely on that same filled instance, so the load step must run first.
 */
using System;
using System.Windows.Forms;
using PhoenixUserManager.Class;

namespace PhoenixUserManager.GUI
{
    public partial class fr_AddReport : Form
    {
        public fr_AddReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// There is one instance per form. It is filled in Event_FrameLoad and handed to
        /// fr_SearchLog, so all three steps see the same user.
        /// </summary>
        private PhoenixUserManager.Class.UserManager vUserManager = 
            new PhoenixUserManager.Class.UserManager(PhoenixUserManager.Properties.Settings.Default.User, PhoenixUserManager.Properties.Settings.Default.Password, PhoenixUserManager.Properties.Settings.Default.Server, "Phoenix", "Phoenix");

        /// <summary>
        /// Returns false only when the registry lookup throws NullReferenceException. Other exceptions
        /// reach the caller, and _UserID keeps its old value on failure.
        /// </summary>
        private bool GetUserID(ref int _UserID)
        {
            try
            {
                _UserID = PhoenixUserManager.Class.UserManager.GetIDInRegistry(vUserManager.Software);
                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }

        /*  
         *  EVENTS
         */


        private void Event_FrameLoad(object sender, EventArgs e)
        {
            Int32 vUserID = 0;
            
            /*
             *  Get User ID. No need for login/pass to check.
             */
            if (GetUserID(ref vUserID) == false)
            {
                DialogResult vDialogResult = MessageBox.Show("Vous n'êtes pas inscrit dans notre base de données! " +
                                                             "Pour envoyer un rapport, il faut être inscrit. S'inscrire?"
                                                           , "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (vDialogResult == DialogResult.No)
                {
                    this.Close();
                    return;
                }

                fr_Inscription vfrInscription = new fr_Inscription();
                vDialogResult = vfrInscription.ShowDialog();

                if (vDialogResult == DialogResult.Cancel)
                {
                    this.Close();
                    return;
                }
                if (GetUserID(ref vUserID) == false)
                {
                    MessageBox.Show("Votre identifiant est erroné. Impossible de créer un rapport!");
                    this.Close();
                    return;
                }
            }
            try
            {
                this.vUserManager.Fill(vUserID);

                this.Text = this.Text + " (" + vUserManager.Name + " " + vUserManager.Surname + ")";
            }
            catch (Exception pEx)
            {
                MessageBox.Show(pEx.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
        }

        private void Click_Send(object sender, EventArgs e)
        {
            try
            {
                string vErrorMessage = "Veuillez:";
                // vFieldsFilled stays true while both fields are filled and turns false at the first
                // empty one; for example, with both empty the box shows "Veuillez:" followed by
                // two lines.
                bool vFieldsFilled = true;

                // A UserID of -1 ends the click with no message.
                if (vUserManager.UserID == -1)
                    return;

                if (tb_Title.Text == "")
                {
                    vFieldsFilled = false;
                    vErrorMessage += "\r\nAjouter un titre au rapport";
                }
                if (tb_Message.Text == "")
                {
                    vFieldsFilled = false;
                    vErrorMessage += "\r\nAjouter un message au rapport";
                }

                if (vFieldsFilled == false)
                {
                    MessageBox.Show(vErrorMessage, "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                this.vUserManager.AddReport(vUserManager.UserID, tb_Title.Text, tb_Message.Text);
                // The form closes only after AddReport returns; if it throws, the error box shows
                // and the typed text is kept for another try.
                this.Close();
            }
            catch (Exception pEx)
            {
                MessageBox.Show("Impossible d'ajouter le rapport! (" + pEx.Message + ")", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void Click_ListLog(object sender, EventArgs e)
        {
            fr_SearchLog vSearch = new fr_SearchLog();

            // Passing this form's filled instance is what lets fr_SearchLog show this user's
            // reports, and ShowDialog blocks until that form closes.
            vSearch.UserManager = this.vUserManager;
            vSearch.ShowDialog();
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
