using System.Threading;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// The background thread that serves the serial link; the main window stops it when it pauses
    /// the link to the controller.
    /// </summary>
    public class COMService
    {
        static COMService instance = null;
        private Thread thr;

        public static COMService GetInstance()
        {
            if (instance == null) instance = new COMService();
            return instance;
        }

        public bool thrRunning()
        {
            return thr != null && thr.IsAlive;
        }

        public void stopthr()
        {
            if (thr != null) thr.Abort();
            thr = null;
        }
    }
}
