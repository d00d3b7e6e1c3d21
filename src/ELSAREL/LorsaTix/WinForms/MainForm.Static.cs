/*
 * Sets MainForm's shared static state to its starting values once and declares three delegate
 * types, taking a string with a Color, a bool, or an int.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using static ELSAREL.LorsaTix.Common.MultiLanguage;
using System.Runtime.CompilerServices;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so every
        /// form starts from LoginStatus false, ConnectPLC null and cleared timer and refresh flags.
        /// </summary>
        static MainForm()
        {
            Lang = ELSAREL.LorsaTix.Common.MultiLanguage.LangMainForm;
            LoginStatus = false;
            ConnectPLC = null;
            staticForm = null;
            timerCount = 0;
            timerFlag = false;
            refreshFlag = false;
        }

        private delegate void ShowSBarP2PInfoCallback(string str, Color c);

        private delegate void IsPauseMonitorCallback(bool t);

        private delegate void SetMisoNetButton(int code);
    }
}
