/*
 * Builds the hardware configuration branch of a PLC's project tree. The root node carries the
 * localized PLC configuration label and one child for each configurable hardware area. Every node
 * comes from PLCInfoBaseForm.NewNode, which takes the PLC, a caption and a TreeNodeEnum value. The
 * root's value is NoUse, and each child's value names the area it stands for.
 */
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.HardwareConfig
{
    /// <summary>
    /// The hardware configuration branch of a PLC in the project tree.
    /// </summary>
    public static class HardwareTree
    {
        public static TreeNode InitHardwareTreeNode(PLC mPLC)
        {
            MultiLanguage.LangPLCConfigBaseFormStruct lang = MultiLanguage.LangPLCConfigBaseForm;
            TreeNode root = PLCInfoBaseForm.NewNode(mPLC, lang.PLCConfig, TreeNodeEnum.NoUse);
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, lang.Psw, TreeNodeEnum.Psw));
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, lang.ComPort, TreeNodeEnum.Serial));
            // BD, CAN, IO, RemoteConfig and CanOpen have no localized label, so their enum names
            // serve as captions.
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, TreeNodeEnum.BD.ToString(), TreeNodeEnum.BD));
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, TreeNodeEnum.CAN.ToString(), TreeNodeEnum.CAN));
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, lang.HoldMem, TreeNodeEnum.HoldMem));
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, lang.Module, TreeNodeEnum.Module));
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, TreeNodeEnum.IO.ToString(), TreeNodeEnum.IO));
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, TreeNodeEnum.RemoteConfig.ToString(), TreeNodeEnum.RemoteConfig));
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, lang.WifiModule, TreeNodeEnum.Wifi));
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, lang.Ethernet, TreeNodeEnum.TCP));
            root.Nodes.Add(PLCInfoBaseForm.NewNode(mPLC, TreeNodeEnum.CanOpen.ToString(), TreeNodeEnum.CanOpen));
            // The children keep the order in which they were added above.
            return root;
        }
    }
}
