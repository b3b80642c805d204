/*
 * Shows the latest update description as news. On load, Hidden closes the form at once and
 * Minimized minimizes it. Otherwise a background thread fills an XmlUpdateManager, builds a title
 * line and the text (or an error message), then posts it to the text box with BeginInvoke.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using PhoenixDLL.Class;
using PhoenixUpdate.Class;

namespace PhoenixNews.GUI
{
    /// <summary>
    /// Les nouvelles de Phoenix Suite, lues dans la description des mises à jour.
    /// </summary>
    public partial class fr_Main : Form
    {
        /// <summary>
        /// Read only once, in Frame_Load, so it must be set before the form loads.
        /// </summary>
        private ViewMode vViewMode = ViewMode.Normal;

        public fr_Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Obtient ou définit l'affichage de la fenêtre (normale, réduite ou cachée).
        /// </summary>
        public ViewMode ViewMode
        {
            get { return vViewMode; }
            set { vViewMode = value; }
        }

        private void Frame_Load(object sender, EventArgs e)
        {
            if (vViewMode == ViewMode.Hidden)
            {
                // Closing here also skips starting the news thread.
                Close();
                return;
            }
            if (vViewMode == ViewMode.Minimized)
            {
                WindowState = FormWindowState.Minimized;
            }

            Thread thread = new Thread(LoadNews);
            thread.Name = "News thread";
            // A background thread does not keep the process alive after the window closes.
            thread.IsBackground = true;
            thread.Start();
        }

        private void LoadNews()
        {
            string news;
            try
            {
                XmlUpdateManager manager = new XmlUpdateManager();
                manager.Fill();
                // Normalizes line endings so the TextBox breaks lines, e.g. "a\nb\r\nc" becomes
                // "a\r\nb\r\nc".
                news = "Phoenix Suite " + manager.VersionTitle + " (" + manager.Date.ToShortDateString() + ")\r\n\r\n" + manager.Text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            }
            catch (Exception)
            {
                news = "Impossible de récupérer les nouvelles.";
            }

            try
            {
                // The form may have closed during loading; the catch covers a handle destroyed
                // between this check and BeginInvoke.
                if (IsHandleCreated && !IsDisposed)
                {
                    BeginInvoke((MethodInvoker)delegate { tb_News.Text = news; });
                }
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
