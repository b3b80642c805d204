/*
 * The "A propos" box shared by the modules: name and version of the suite, and an OK button.
 */
using System;
using System.Windows.Forms;

namespace PhoenixDLL.GUI
{
    public partial class fr_About : Form
    {
        public fr_About()
        {
            this.InitializeComponent();
        }
    }
}
