using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// State shared with the USB dialog: the status polling option (the main window's status
    /// timer) and the version read from the controller.
    /// </summary>
    public static class Globals
    {
        public static bool bSetUSBHidFormOpen = false;
        public static bool bSentModbuscomm = false;
        private static bool getPLCStatusTimerEnable = false;
        public static int GetPLCStatusPeriodMs = 1000;

        public static bool GetPLCStatusTimerEnable
        {
            get { return getPLCStatusTimerEnable; }
            set
            {
                getPLCStatusTimerEnable = value;
                MainForm.GetInstance().SetGetPLCStatusTimerEnable(value);
            }
        }

        /// <summary>Copies the firmware info into the active PLC and refreshes the status bar.</summary>
        public static void UpdatePLCVerInfo(PLCVerInfoStruct verInfo)
        {
            if (PLCProject.ActivePLC != null) PLCProject.ActivePLC.VerInfo.FWInfo = verInfo.FWInfo;
            MainForm.GetInstance().ShowSBarSerialInfo();
        }
    }
}
