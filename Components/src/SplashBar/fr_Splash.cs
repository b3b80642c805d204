using System.Windows.Forms;

namespace Components.SplashBar
{
    /// <summary>
    /// Fenêtre d'attente affichée par SplashBar.
    /// </summary>
    internal partial class fr_Splash : Form
    {
        public fr_Splash()
        {
            InitializeComponent();
        }
    }
}
