/*
 * Dialog for typing a long text: a multi-line box with scroll bars, a "Police..." button choosing
 * the font of the box, OK and Annuler. SelectedText and SelectedFont give back what was chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Components.TypeEditors.GUI
{
    public partial class fr_LongTextEditor : Form
    {
        public fr_LongTextEditor()
        {
            InitializeComponent();
        }

        private void Click_Font(object sender, EventArgs e)
        {
            FontDialog vDialog = new FontDialog();
            vDialog.Font = tb_Text.Font;
            if (vDialog.ShowDialog() == DialogResult.OK)
                tb_Text.Font = vDialog.Font;
        }

        #region PROPERTIES

        public string SelectedText
        {
            get { return tb_Text.Text; }
            set { tb_Text.Text = value; }
        }

        public Font SelectedFont
        {
            get { return tb_Text.Font; }
            set { tb_Text.Font = value; }
        }

        #endregion
    }
}
