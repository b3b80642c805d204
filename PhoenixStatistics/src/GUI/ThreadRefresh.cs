using System;
using Utils.Logs;

namespace PhoenixStatistics.GUI
{
    /// <summary>
    /// Permet la gestion du thread pour le rafraichissement des données durant les modifications
    /// de patient etc...
    /// </summary>
    class ThreadRefresh
    {
        private fr_Main vFrame;

        private delegate void UpdateGUI();
        private UpdateGUI vUpdateGUI = null;

        private System.Threading.Thread vThread = null;

        public fr_Main Frame
        {
            get { return vFrame; }
            set { vFrame = value; }
        }

        public ThreadRefresh(fr_Main _Frame)
        {
            vFrame = _Frame;
        }

        public ThreadRefresh(){}

        private void DelegateProcess()
        {
            vFrame.RefreshGraphics();
        }

        /// <summary>
        /// When thread start, do this
        /// </summary>
        private void ThreadProcess()
        {
            try
            {
                vUpdateGUI = new UpdateGUI(DelegateProcess);
                vFrame.Invoke(vUpdateGUI);
            }
            catch (Exception Exc)
            {
                Log.Instance.Write(Exc, this, LogType.Inconsistency);
            }
        }

        /// <summary>
        /// Start process of thread
        /// </summary>
        public System.Threading.Thread Process()
        {
            vThread = new System.Threading.Thread(ThreadProcess);
            vThread.Start();
            return vThread;
        }

    }
}
