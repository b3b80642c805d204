using System;
using System.Threading;
using System.Windows.Forms;

namespace Components.SplashBar
{
    /// <summary>
    /// Fenêtre d'attente avec une barre de progression, affichée sur son propre thread
    /// pendant que le thread principal charge les données.
    /// </summary>
    public static class SplashBar
    {
        private static readonly object vLock = new object();
        private static fr_Splash vSplash;
        private static Thread vThread;

        /// <summary>
        /// Affiche la fenêtre d'attente et rend la main dès qu'elle est créée.
        /// </summary>
        public static void ShowSplash(int maximum, int value, int step)
        {
            lock (vLock)
            {
                if (vThread != null)
                {
                    return;
                }

                ManualResetEvent ready = new ManualResetEvent(false);
                fr_Splash splash = null;
                Thread thread = new Thread(delegate()
                {
                    try
                    {
                        splash = new fr_Splash();
                        splash.pb_Progress.Maximum = maximum;
                        splash.pb_Progress.Value = value;
                        splash.pb_Progress.Step = step;
                        splash.Shown += delegate { ready.Set(); };
                        Application.Run(splash);
                    }
                    finally
                    {
                        ready.Set();
                    }
                });
                thread.Name = "Splash thread";
                thread.IsBackground = true;
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();

                vSplash = splash;
                vThread = thread;
            }
        }

        /// <summary>
        /// Avance la barre d'un pas.
        /// </summary>
        public static void PerformStep()
        {
            lock (vLock)
            {
                if (vSplash == null || !vSplash.IsHandleCreated || vSplash.IsDisposed)
                {
                    return;
                }

                fr_Splash splash = vSplash;
                splash.BeginInvoke((MethodInvoker)delegate { splash.pb_Progress.PerformStep(); });
            }
        }

        /// <summary>
        /// Ferme la fenêtre d'attente et attend la fin de son thread; sans effet si rien n'est affiché.
        /// </summary>
        public static void CloseSplash()
        {
            lock (vLock)
            {
                if (vThread == null)
                {
                    return;
                }

                fr_Splash splash = vSplash;
                if (splash != null && splash.IsHandleCreated && !splash.IsDisposed)
                {
                    try
                    {
                        splash.BeginInvoke((MethodInvoker)delegate { splash.Close(); });
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }

                vThread.Join();
                vThread = null;
                vSplash = null;
            }
        }
    }
}
