/*
 * A fixed-size, topmost dialog that shows one available update, with its title, date and notes
 * taken from an XmlUpdateManager, and asks whether to install it. The caller sets XmlUpdateManager
 * before showing the form. The Yes and No buttons set the DialogResult that ShowDialog returns.
 */
using System;
using System.Windows.Forms;

using PhoenixUpdate.Class;

namespace PhoenixCommander.GUI
{
    public partial class fr_Update : Form
    {
        #region Properties

        /// <summary>
        /// Obtient ou définit l'instance du gestionnaire des mises à jour du logiciel
        /// </summary>
        public XmlUpdateManager XmlUpdateManager
        {
            get { return this.vXmlUpdateManager; }
            set { this.vXmlUpdateManager = value; }
        }

        #endregion
        #region Privates variables

        private XmlUpdateManager vXmlUpdateManager;

        #endregion
        #region Constructor

        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public fr_Update()
        {
            this.InitializeComponent();
        }

        #endregion
        /// <summary>
        /// Dereferences vXmlUpdateManager with no null check, so showing the form before the
        /// property is set throws here.
        /// </summary>
        private void Frame_Load(object sender, EventArgs e)
        {
            lbl_Info.Text = "Phoenix Suite " + vXmlUpdateManager.VersionTitle;
            lbl_Date.Text = "Disponible depuis " + vXmlUpdateManager.Date.ToShortDateString();
            tb_Info.Text = vXmlUpdateManager.Text;
        }
        private void Click_Yes(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form already ends the dialog; ShowDialog then
            // returns this value.
            this.DialogResult = DialogResult.Yes;
            Close();
        }
        private void Click_No(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            Close();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                // ORs one extra class style bit into the base parameters; it takes effect when the
                // window handle is created.
                myCp.ClassStyle |= 0x200;
                return myCp;
            }
        }
    }
}
