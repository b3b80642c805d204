using System;
using System.Text;
using System.Windows.Forms;

using Utils.Misc;

namespace Components.ErrorCatching
{
    /// <summary>
    /// Affiche une erreur non traitée et, si permis, l'envoie au développeur par courriel.
    /// </summary>
    public partial class fr_ErrorCatching : Form
    {
        private const string MAILTO = "phoenix-dev@localhost";
        private Exception vExceptionToDisplay;
        private bool vIsMailable = true;

        public fr_ErrorCatching()
        {
            InitializeComponent();
            Mailer = new Mailer("phoenix@localhost", "", 25, "localhost");
        }

        /// <summary>
        /// Obtient ou définit si le rapport peut être envoyé (bouton "Envoyer").
        /// </summary>
        public bool IsMailable
        {
            get { return vIsMailable; }
            set
            {
                vIsMailable = value;
                btn_Send.Visible = value;
            }
        }

        /// <summary>
        /// Obtient ou définit le compte d'envoi des rapports (serveur SMTP de cette machine par défaut).
        /// </summary>
        public Mailer Mailer { get; set; }

        /// <summary>
        /// Obtient ou définit l'erreur affichée.
        /// </summary>
        public Exception ExceptionToDisplay
        {
            get { return vExceptionToDisplay; }
            set
            {
                vExceptionToDisplay = value;
                StringBuilder text = new StringBuilder();
                for (Exception ex = value; ex != null; ex = ex.InnerException)
                {
                    if (ex != value)
                    {
                        text.Append("\r\n---- Exception interne ----\r\n");
                    }
                    text.Append(ex.GetType().FullName + ": " + ex.Message + "\r\n" + ex.StackTrace + "\r\n");
                }
                tb_Details.Text = text.ToString();
            }
        }

        /// <summary>
        /// Obtient ou définit le texte affiché au-dessus des détails.
        /// </summary>
        public string Remark
        {
            get { return lbl_Remark.Text; }
            set { lbl_Remark.Text = value; }
        }

        private void Click_Send(object sender, EventArgs e)
        {
            if (!Mailer.SendMail(MAILTO, "Phoenix Suite", Remark + "\r\n\r\n" + tb_Details.Text))
            {
                MessageBox.Show("Impossible d'envoyer le rapport!\r\n" + Mailer.SendingError, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Click_Close(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
