using System;
using System.Diagnostics;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.Storage;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// MainForm members the rest of the program calls: the project-file serializer, error
    /// reporting, and the small helpers of the find, monitor and status code.
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Times the steps of opening a project.
        /// </summary>
        public static Stopwatch stopwatch = new Stopwatch();

        /// <summary>
        /// Writes a project part; binary when isBinXML, otherwise XML.
        /// </summary>
        public bool HXSerialize(object obj, string path, bool isBinXML)
        {
            return FileStore.SaveToFile(obj, path, isBinXML);
        }

        /// <summary>
        /// Reads a project part into obj, which gives its type.
        /// </summary>
        public bool HXDeSerialize(ref object obj, string path, bool isBinXML)
        {
            return FileStore.LoadFromFile(ref obj, path, isBinXML);
        }

        /// <summary>
        /// Reports a failed step in the output pane; OK reports nothing.
        /// </summary>
        public void CheckErr(ErrCodeEnum err)
        {
            if (err != ErrCodeEnum.OK)
                OutPutForm.GetInstance().AddMsg(MultiLanguage.ErrString(err));
        }

        /// <summary>
        /// A configuration block that holds nothing yet.
        /// </summary>
        public static bool ByteNull(short[] buf)
        {
            return buf == null || Array.TrueForAll(buf, v => v == 0);
        }

        public static bool BytesNull(byte[] buf)
        {
            return buf == null || Array.TrueForAll(buf, v => v == 0);
        }

        /// <summary>
        /// Once the window shows, the status bar shows the active PLC and the link.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            ShowSBarSerialInfo();
            ShowSBarCommMode();
        }

        private void Find_Click(object sender, EventArgs e)
        {
            ribbonButtonConvert_Click(sender, e);
        }

        private void GoTo_Click(object sender, EventArgs e)
        {
            ribbonButtonSearchChar_Click(sender, e);
        }

        /// <summary>
        /// Whether the monitor button that was clicked shows monitoring on.
        /// </summary>
        private bool CheckBtnState(object sender)
        {
            RibbonButton btn = sender as RibbonButton;
            return btn != null && btn.Checked;
        }

        /// <summary>
        /// Checks that the active PLC answers and starts TimerPLCToPC, which keeps its run state polled.
        /// </summary>
        private bool Start_PLC_Monitor()
        {
            if (!CheckPLCRunStatus()) return false;
            TimerPLCToPC.Start();
            return true;
        }

        private void Toolbar_ShowChkMark()
        {
            CheckPLCRunStatus();
        }

        private bool isPolling;

        /// <summary>
        /// TimerPLCToPC: polls the active PLC's run state (and so resumes paused monitoring once it
        /// answers again) on the UI thread; a pause of the link (CloseStatus_Monitor_ComPort) or no
        /// active PLC ends the thread, and a transfer skips the poll.
        /// </summary>
        private void timerPLCToPC_Tick()
        {
            if (PLCProject.ActivePLC == null || PLCProject.ActivePLC.IsPauseMonitor && !ProgressForm.IsDonwload_Upload)
            {
                TimerPLCToPC.Stop();
                return;
            }
            if (isPolling || ProgressForm.IsDonwload_Upload || !IsHandleCreated) return;
            isPolling = true;
            BeginInvoke(new MethodInvoker(() =>
            {
                CheckPLCRunStatus();
                isPolling = false;
            }));
        }
    }
}
