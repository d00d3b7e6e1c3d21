using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.PLCforms.FuncB;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// What a project-tree node stands for; kept in the node's Tag.
    /// </summary>
    public struct NodeInfoStruct
    {
        public string Name;
        public TreeNodeEnum NodeType;
        public TreeNode TreeNode;
        public PLC thisPLC;
        public IPDeviceBase thisIPDevice;
        public FuncBlock thisFuncBlock;
        public LadExpand.ExpandNode thisExpandNode;
        public sninfo UserSNInfo;
        public int RemoteFile_i;
        public int RemoteFile_j;
        public GcodeBlock GBlock;
        public int ind;

        public void Init()
        {
            Name = "";
            NodeType = TreeNodeEnum.NoUse;
            TreeNode = null;
            thisPLC = null;
            thisIPDevice = null;
            thisFuncBlock = null;
            thisExpandNode = null;
            UserSNInfo = null;
            RemoteFile_i = -1;
            RemoteFile_j = -1;
            GBlock = null;
            ind = -1;
        }
    }
}
