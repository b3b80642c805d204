/*
 * Shows a picture on the whole screen (black background, zoomed). A click or Escape closes it.
 * The image belongs to the caller: the form lets go of it on closing and never disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PhoenixDLL.GUI
{
    public partial class fr_FullScreenPicture : Form
    {
        public fr_FullScreenPicture()
        {
            this.InitializeComponent();
        }

        public Image Image
        {
            get { return this.pb_Picture.Image; }
            set { this.pb_Picture.Image = value; }
        }

        private void Click_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Event_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void Event_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.pb_Picture.Image = null;
        }
    }
}
