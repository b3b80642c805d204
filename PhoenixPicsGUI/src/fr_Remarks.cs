using System;
using System.Drawing;
using System.Windows.Forms;

namespace PhoenixPics
{
    /// <summary>
    /// Demande la remarque d'une nouvelle photo (montre sa miniature)
    /// </summary>
    public partial class fr_Remarks : Form
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        public fr_Remarks()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Miniature de la photo
        /// </summary>
        public Image Image
        {
            set { pb_Picture.Image = value; }
        }

        /// <summary>
        /// Remarque saisie ("" si aucune ou si annulé)
        /// </summary>
        public string Remark
        {
            get { return DialogResult == DialogResult.OK ? tb_Remarks.Text : ""; }
        }
    }
}
