using System.Windows.Forms;
using BrightIdeasSoftware;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// List-control helpers of the EtherCAT forms.
    /// </summary>
    public static class ControlTools
    {
        /// <summary>
        /// Same as Gel.EzListView.InitDataTreeListView.
        /// </summary>
        public static void initObjListView(out DataTreeListView treeListView, out OLVColumn firstColumn, Panel panel, string header)
        {
            Gel.EzListView.Instance.InitDataTreeListView(out treeListView, out firstColumn, panel, header);
        }
    }
}
