using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Online change of one ladder cell in the running controller.
    /// </summary>
    public static class OnlineEdit
    {
        /// <summary>
        /// Menu text for online editing of the node; false when it offers none.
        /// </summary>
        public static bool GetMenuText(LadNode node, out string text)
        {
            text = "";
            return false;
        }

        /// <summary>
        /// Sends the edited program to the controller without stopping it and reports the result.
        /// </summary>
        public static void Execute(Lad lad, int row, int col)
        {
            ErrCodeEnum err = ProgressForm.Transfer(lad.thisPLC, DownUploadModeEnum.DownloadCode, null);
            CommFunc.ShowMsg(err);
        }
    }
}
