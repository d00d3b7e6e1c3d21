using System.Windows.Forms;

namespace ELSAREL.LorsaTix.NewFolder2
{
    /// <summary>
    /// Special-function chooser; a chosen function is dropped into the ladder with the mouse.
    /// </summary>
    public class CFunCaseForm : Form
    {
        /// <summary>
        /// Function waiting to be dropped, 0 for none.
        /// </summary>
        public static int CurrCFun = 0;

        /// <summary>
        /// Drop state: above 0 while a drag into the ladder is going on.
        /// </summary>
        public static int Thread1num = 0;
    }
}
