/*
 * Builds and maintains the dockable project tree panel of the PLC programming tool, and runs the
 * commands reached through it. One instance, kept by GetInstance, holds four tab pages.
 * LoadTreeVPrj rebuilds the main tree TV from PLCProject.MultiPLC, the remote-login device list
 * and the remote file catalogue in HttpFile.G_LocalPath, and moves each PLC's info node into TV2.
 * Every node carries a NodeInfoStruct in its Tag, and its NodeType decides two things: what a left
 * click opens, and which context-menu items a right click adds. Each menu item's Tag carries the
 * same struct, so its handler can find the PLC, index or file. Renames use hidden text boxes that
 * appear at the mouse and commit on Enter. The static loaders read the static instance field, so
 * GetInstance must have run before them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Reflection;
using System.Resources;
using ELSAREL.LorsaTix.PLCforms;
using ELSAREL.LorsaTix.PLCforms.FuncB;
using ELSAREL.LorsaTix.NewFolder1.CNC;
using ELSAREL.LorsaTix.Communication;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// 工程项目树窗口类
    /// </summary>
    public class PrjTreeForm : DockContent
    {
        /// <summary>
        /// Localized strings come from Lang, and the static strings below are read from it once,
        /// when the class is first used. strFuncBlock, strGcodeBlock and strHeadFile are more than
        /// captions: they are also written into TreeNode.Name, and FindTreeNodeByPLC searches for
        /// nodes by that Name.
        /// </summary>
        static Common.MultiLanguage.LangPrjTreeFormStruct Lang = Common.MultiLanguage.LangPrjTreeForm;
        /// <summary>
        /// This is the Name and Text of each PLC's function folder (t3 in LoadInfo_PLCbranch).
        /// LoadFuncBlockLst(PLC) sets it again from Lang before searching.
        /// </summary>
        static String strFuncBlock = Lang.FuncBlock;
        /// <summary>
        /// This is the Name of the class-file folder that LoadFuncBlockLst(PLC) searches for, and
        /// also the suffix of the class-file menu labels built in AddContextMenu.
        /// </summary>
        static String strGcodeBlock = FuncBlockForm.Lang.cFile;
        /// <summary>
        /// This is the Name of the header-file folder that LoadFuncBlockLstHF(PLC) searches for,
        /// and the suffix of the header menu labels.
        /// </summary>
        static String strHeadFile = FuncBlockForm.Lang.hFile;

        /// <summary>
        /// These are display labels for the remote file categories, filled on the first
        /// LoadTreeVPrj call. Category i of FileSoetList is shown as DispName[i], so the label
        /// depends only on the category's position.
        /// </summary>
        static string[] DispName;
        /// <summary>
        /// The single form instance. Every static method here reaches the controls through it, so
        /// it must be set before LoadTreeVPrj, FindTreeNodeByPLC, UpdateNickName or GetImageList
        /// run.
        /// </summary>
        static PrjTreeForm instance = null;

        /// <summary>
        /// Holds filter text for each remote file category, indexed like DispName. A null slot
        /// means no filter. The field is static, so a filter survives every tree rebuild until
        /// TextBox3_KeyUp replaces it.
        /// </summary>
        static String[] strdescription = new string[5];

        /// <summary>
        /// Holds the category index that the filter box textBox3 is editing. node_OpenFilterInput
        /// sets it and TextBox3_KeyUp reads it.
        /// </summary>
        private int chooseindex = 0;

        private IContainer components = null;
        private TreeView TV;
        /// <summary>
        /// The right-click menu of TV. AddContextMenu clears and refills it on every right click
        /// according to the clicked node's NodeType.
        /// </summary>
        private ContextMenuStrip cms_TProjTree;
        private TreeView TV1;
        /// <summary>
        /// TV2 sits on the third tab. It receives the per-PLC info nodes that LoadInfo_PLCbranch
        /// collects.
        /// </summary>
        private TreeView TV2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private Panel panel1;
        /// <summary>
        /// TV_Inst is the instruction help tree on the fourth tab. Each leaf node's Tag is an
        /// InstructionHelp.InstInfoStruct.
        /// </summary>
        private TreeView TV_Inst;
        private Panel panel2;
        private Label label1;
        /// <summary>
        /// TB_Instuc is the instruction search box. Each key press other than Enter re-runs
        /// UpdateInstructionNode on its text.
        /// </summary>
        private TextBox TB_Instuc;
        private ToolTip toolTip2;
        private ToolTip toolTip3;
        /// <summary>
        /// textBox3 is the filter input for a remote file category. It is shown by
        /// node_OpenFilterInput and committed on Enter.
        /// </summary>
        private TextBox textBox3;
        private ImageList ImgList;
        /// <summary>
        /// TB is the inline rename box shared by G-code blocks and EtherCAT slaves. Its Tag holds
        /// the struct of the node being renamed.
        /// </summary>
        private TextBox TB;
        private TextBox TB_Func;
        /// <summary>
        /// TB_AxisL is the inline rename box for axis and axis-group entries.
        /// </summary>
        private TextBox TB_AxisL;
        /// <summary>
        /// TB_FuncL is the inline rename box for global function variables and structures.
        /// </summary>
        private TextBox TB_FuncL;

        /// <summary>
        /// 获取本窗口的实例
        /// </summary>
        /// <param name="New">是否重新加载树并返回实例</param>
        /// <returns>工程树窗口实例 TProjectTreeForm</returns>
        public static PrjTreeForm GetInstance(bool New)
        {
            // The form uses HideOnClose, so an ordinary close only hides it. A new form is created
            // only the first time, or after the old one was disposed.
            if (instance == null || instance.IsDisposed)
            {
                instance = new PrjTreeForm();
            }
            // With New set, the tree is rebuilt even when an existing instance is returned. By
            // this point instance is set, so the static loader has a form to fill.
            if (New) PrjTreeForm.LoadTreeVPrj(); 
            return instance;
        }

        private PrjTreeForm()
        {
            // InitializeComponent adds all four tab pages to tabControl1. Each toggle below then
            // finds its page present and removes it, so only the project page is visible at first.
            InitializeComponent();
            Tab2ShowsHide();
            Tab3ShowsHide();
            Tab4ShowsHide();
        }

        private void TProjectTreeForm_Load(object sender, System.EventArgs e) 
        {
            // The rename boxes' key and focus handlers are attached here and not in
            // InitializeComponent. They must be attached before the user can open any rename box.
            this.TB_FuncL.KeyUp += new KeyEventHandler(TB_FuncL_KeyUp);
            this.TB_FuncL.Leave += new EventHandler(this.TB_FuncL_Leave);
            this.TB_AxisL.KeyUp += new KeyEventHandler(TB_AxisL_KeyUp);
            this.TB_AxisL.Leave += new EventHandler(this.TB_AxisL_Leave);
            this.TB.KeyUp += new KeyEventHandler(TB_KeyUp);
            this.TB.Leave += new EventHandler(this.TB_Leave);
            // Fills TV as soon as the form loads, using the current project state.
            PrjTreeForm.LoadTreeVPrj();
            // The instruction tree is filled only while empty, so a repeated Load does not add a
            // second copy of the instruction classes.
            if (TV_Inst.Nodes.Count == 0) 
            {
                TV_Inst.Nodes.Add(InstructionHelp.GetInstClassTreeNode());
            }
        }

        #region Tree_Dispose
        /// <summary>
        /// 清空数据窗口数据
        /// </summary>
        public void UpdataTreeV()
        {
            // When called from a worker thread, the method wraps itself in the private UpdateTreeV
            // delegate and passes it to Invoke. The call then runs again on the UI thread, where
            // InvokeRequired is false and the else branch rebuilds the tree.
            if (InvokeRequired)    //跨线程访问的话会返回true
            {
                UpdateTreeV updateTreeV = UpdataTreeV;    //做一个替身 也就是Invoke的委托类型
                Invoke(updateTreeV);    //返回主线程                
            }
            else
            {
                PrjTreeForm.LoadTreeVPrj();
            }
        }

        /// <summary>
        /// 更新工程树窗口
        /// </summary>
        public static void LoadTreeVPrj()
        {
            // The five labels are built once. Every later rebuild reuses them.
            if (DispName == null)
            {
                DispName = new String[5];
                DispName[0] = Lang.CFuncModule;
                DispName[1] = Lang.IndustryApplicationCase;
                DispName[2] = Lang.InstructionSample;
                DispName[3] = Lang.NoteDocument;
                DispName[4] = Lang.DesignExamples;
            }

            // Index 0 becomes the single root of TV, holding all PLC branches, remote devices and
            // remote files. Index 2 only collects the PLC info nodes that are later moved to TV2.
            var tmpTreenode = new TreeNode[3];

            TreeNode tmpnode, tmpSnNode;
            NodeInfoStruct newNodeInfo = new NodeInfoStruct();
            TreeNode[] tmpnote;
            TreeNode[] tmpnode1 = new TreeNode[3];
            // This one struct is reused for every PLC. Its fields are overwritten before each
            // node's Tag is set from it.
            var tmpStroct = new NodeInfoStruct();
            tmpStroct.Init();
            tmpStroct.Name = Lang.Project;
            
            tmpTreenode[0] = new TreeNode(tmpStroct.Name);
            tmpTreenode[1] = new TreeNode(tmpStroct.Name);
            tmpTreenode[2] = new TreeNode(tmpStroct.Name);

            tmpStroct.TreeNode = tmpTreenode[0];
            tmpTreenode[0].Tag = tmpStroct;
            tmpTreenode[0].ImageKey = PrjTreeForm.ImageKeyEnum.Project.ToString();
            tmpTreenode[0].SelectedImageKey = tmpTreenode[0].ImageKey;
            //加载PLC节点
            tmpnote = new TreeNode[PLCProject.MultiPLC.Count];
            // One branch is built per PLC in project order. With no PLCs, the root gets no PLC
            // children, but the remote nodes below can still be added.
            for (int i = 0; i < tmpnote.Length; i++)
            {
                tmpStroct.thisPLC = PLCProject.MultiPLC[i];
                tmpStroct.Name = tmpStroct.thisPLC.Info.Name;
                tmpStroct.NodeType = TreeNodeEnum.PLCName;
                tmpStroct.TreeNode = tmpnote[i];

                // Nodes.Add(key, text) sets both Name and Text to the PLC name. The node can
                // therefore be found by name and edited in place, with PLCName as its type.
                tmpnode1[0] = tmpTreenode[0].Nodes.Add(tmpStroct.Name, tmpStroct.Name); //插入程序主体PLC Name

                tmpnode1[1] = tmpTreenode[1];
                tmpnode1[2] = tmpTreenode[2];
                tmpStroct.TreeNode = tmpnode1[0];
                tmpnode1[0].Tag = tmpStroct;
                tmpnode1[0].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                tmpnode1[0].SelectedImageKey = tmpnode1[0].ImageKey;

                // The other two roots get the current PLC's tag and folder icon on every pass, so
                // after the loop they carry the last PLC's values.
                tmpnode1[1].Tag = tmpStroct;
                tmpnode1[1].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                tmpnode1[1].SelectedImageKey = tmpnode1[0].ImageKey;

                tmpnode1[2].Tag = tmpStroct;
                tmpnode1[2].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                tmpnode1[2].SelectedImageKey = tmpnode1[0].ImageKey;

                // LoadInfo_PLCbranch hangs the PLC's code, monitor, hardware and EtherCAT nodes
                // under index 0. It adds the PLC info node under index 2.
                LoadInfo_PLCbranch(tmpnode1, tmpStroct.thisPLC);
                tmpTreenode[0].ExpandAll();
            }
            // For the ZENVIRIX version, neither the remote device folder nor the remote file
            // folder is built.
            if (AppConfig.Settings.GetPLCVersion() != PLCVersionEnum.ZENVIRIX) //定制版本不加载远程节点
            {
                //加载远程登录节点
                if (AppConfig.Settings.NoRemote)
                {
                    //不加载远程登录
                }
                else if (MainForm.LoginStatus && Modbus.CommMode != CommModeEnum.Com)
                {
                    // The device folder needs four things: NoRemote off, a login, a communication
                    // mode other than Com, and a RemoteLogin.user object.
                    if (RemoteLogin.user != null)
                    {
                        // newNodeInfo is cleared field by field here because the folder and group
                        // nodes share it. Each of them should carry no PLC, device, block or file
                        // index.
                        tmpnode = new TreeNode(Lang.RemotePLC);
                        newNodeInfo.Name = Lang.RemotePLC;
                        newNodeInfo.NodeType = TreeNodeEnum.NoUse;
                        newNodeInfo.TreeNode = tmpnode;
                        newNodeInfo.thisPLC = null;
                        newNodeInfo.thisIPDevice = null;
                        newNodeInfo.thisFuncBlock = null;
                        newNodeInfo.thisExpandNode = null;
                        newNodeInfo.UserSNInfo = null;
                        // A file index of -1 marks a node that does not refer to a remote file.
                        newNodeInfo.RemoteFile_i = -1;
                        newNodeInfo.RemoteFile_j = -1;
                        newNodeInfo.GBlock = null;

                        tmpnode.Tag = newNodeInfo;
                        tmpnode.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                        tmpnode.SelectedImageKey = tmpnode.ImageKey;

                        TreeNode[] tn = new TreeNode[2];
                        tn[0] = new TreeNode(Lang.Online);
                        tn[0].Tag = newNodeInfo;
                        tn[0].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                        tn[0].SelectedImageKey = tmpnode.ImageKey;
                        tn[1] = new TreeNode(Lang.Offline);
                        tn[1].Tag = newNodeInfo;
                        tn[1].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                        tn[1].SelectedImageKey = tmpnode.ImageKey;

                        // Devices are shown in groups of ten, so each array gets Length/10+1
                        // slots. The size counts every listed device, because all of them could
                        // fall into one list. Example: with 25 devices all online, the groups hold
                        // 10, 10 and 5, which uses all 3 slots.
                        TreeNode[] snnode = new TreeNode[RemoteLogin.user.sninfo.Length / 10 + 1];
                        TreeNode[] offsnnode = new TreeNode[RemoteLogin.user.sninfo.Length / 10 + 1];
                        snnode[0] = new TreeNode(Lang.Group + "1");
                        snnode[0].Tag = newNodeInfo;
                        snnode[0].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                        snnode[0].SelectedImageKey = tmpnode.ImageKey;
                        offsnnode[0] = new TreeNode(Lang.Group + "1");
                        offsnnode[0].Tag = newNodeInfo;
                        offsnnode[0].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                        offsnnode[0].SelectedImageKey = tmpnode.ImageKey;

                        // Row 0 serves the online list and row 1 the offline list. Column 0 is the
                        // 1-based group number used in the group caption. Column 1 is the 0-based
                        // slot in snnode or offsnnode of the group being filled.
                        int[,] ddd = new int[2, 2];
                        ddd[0, 0] = 1;
                        ddd[1, 0] = 1;
                        ddd[0, 1] = 0;
                        ddd[1, 1] = 0;
                        for (int i = 0; i < RemoteLogin.user.sninfo.Length; i++)
                        {
                            // Only entries whose status is "1" appear in the tree. All others are
                            // skipped.
                            if (RemoteLogin.user.sninfo[i].status == "1")
                            {
                                String nickname = RemoteLogin.user.sninfo[i].nickname;
                                // A device with no nickname is shown as Lang.Unnamed. Its node
                                // Name is still its serial number.
                                if (nickname == null)
                                {
                                    nickname = Lang.Unnamed;
                                }

                                // A device whose network field is "ONLINE" goes to the online list
                                // in green. Any other value puts it in the offline list in red.
                                if (RemoteLogin.user.sninfo[i].network == "ONLINE")
                                {
                                    tmpSnNode = new TreeNode(nickname);
                                    // The struct's Name holds the serial number, not the nickname.
                                    // node_ConnecRmtPLC uses it as the MQTT target and
                                    // node_DataQuery passes it on.
                                    newNodeInfo.Name = RemoteLogin.user.sninfo[i].sn;
                                    newNodeInfo.NodeType = TreeNodeEnum.RemoteSN;
                                    newNodeInfo.TreeNode = tmpSnNode;
                                    newNodeInfo.UserSNInfo = RemoteLogin.user.sninfo[i];
                                    tmpSnNode.Tag = newNodeInfo;
                                    tmpSnNode.ImageKey = PrjTreeForm.ImageKeyEnum.ModuleInfo.ToString();
                                    tmpSnNode.SelectedImageKey = tmpSnNode.ImageKey;
                                    tmpSnNode.ForeColor = Color.Green;
                                    // The node Name is set to the serial so that UpdateNickName
                                    // can find the node with Nodes.Find(serial) after a rename.
                                    tmpSnNode.Name = RemoteLogin.user.sninfo[i].sn;
                                    // When the current group already holds ten devices, it is
                                    // attached to the online folder and a fresh group becomes
                                    // current. Example: for the 11th online device, group slot 0
                                    // is attached, ddd[0,0] becomes 2, ddd[0,1] becomes 1, and the
                                    // new group is captioned Lang.Group + " 2".
                                    if (snnode[ddd[0, 1]].Nodes.Count == 10)
                                    {
                                        tn[0].Nodes.Add(snnode[ddd[0, 1]]);
                                        ddd[0, 0]++;
                                        ddd[0, 1]++;
                                        snnode[ddd[0, 1]] = new TreeNode(Lang.Group + "1");
                                        snnode[ddd[0, 1]].Tag = newNodeInfo;
                                        snnode[ddd[0, 1]].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                                        snnode[ddd[0, 1]].SelectedImageKey = tmpnode.ImageKey;
                                        // The caption set in the constructor just above is
                                        // replaced here by Lang.Group, a space and the 1-based
                                        // group number.
                                        snnode[ddd[0, 1]].Text = Lang.Group + " " + (ddd[0, 0]).ToString();

                                    }
                                    snnode[ddd[0, 1]].Nodes.Add(tmpSnNode);

                                }
                                else
                                {
                                    tmpSnNode = new TreeNode(nickname);
                                    newNodeInfo.Name = RemoteLogin.user.sninfo[i].sn;
                                    newNodeInfo.NodeType = TreeNodeEnum.RemoteSNoff;
                                    newNodeInfo.TreeNode = tmpSnNode;
                                    newNodeInfo.UserSNInfo = RemoteLogin.user.sninfo[i];
                                    tmpSnNode.Tag = newNodeInfo;
                                    tmpSnNode.ImageKey = PrjTreeForm.ImageKeyEnum.ModuleInfo.ToString();
                                    tmpSnNode.SelectedImageKey = tmpSnNode.ImageKey;
                                    tmpSnNode.ForeColor = Color.Red;
                                    tmpSnNode.Name = RemoteLogin.user.sninfo[i].sn;
                                    // This is the same grouping as the online list, using row 1 of
                                    // ddd for the offline groups.
                                    if (offsnnode[ddd[1, 1]].Nodes.Count == 10)
                                    {
                                        tn[1].Nodes.Add(offsnnode[ddd[1, 1]]);
                                        ddd[1, 0]++;
                                        ddd[1, 1]++;
                                        offsnnode[ddd[1, 1]] = new TreeNode(Lang.Group + "1");
                                        offsnnode[ddd[1, 1]].Tag = newNodeInfo;
                                        offsnnode[ddd[1, 1]].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                                        offsnnode[ddd[1, 1]].SelectedImageKey = tmpnode.ImageKey;
                                        offsnnode[ddd[1, 1]].Text = Lang.Group + " " + (ddd[1, 0]).ToString();
                                    }
                                    offsnnode[ddd[1, 1]].Nodes.Add(tmpSnNode);
                                }

                            }

                        }
                        // The group still being filled is attached after the loop, even when it is
                        // empty. Each list therefore always shows at least one group node.
                        tn[0].Nodes.Add(snnode[ddd[0, 1]]);
                        tn[1].Nodes.Add(offsnnode[ddd[1, 1]]);

                        tmpnode.Nodes.Add(tn[0]);
                        tmpnode.Nodes.Add(tn[1]);
                        tmpnode.Expand();

                        // The remote device folder goes under the project root, after all PLC
                        // branches.
                        tmpTreenode[0].Nodes.Add(tmpnode);
                    }
                }

                //远程文件树
                TreeNode tmpRemoteFile = new TreeNode(Lang.RemoteFile);
                // Init resets the shared struct so that the remote file nodes do not inherit
                // device fields such as UserSNInfo.
                newNodeInfo.Init();
                newNodeInfo.Name = Lang.RemoteFile;
                newNodeInfo.NodeType = TreeNodeEnum.RemoteFile;
                newNodeInfo.TreeNode = tmpRemoteFile;
                tmpRemoteFile.Tag = newNodeInfo;
                tmpRemoteFile.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                tmpRemoteFile.SelectedImageKey = tmpRemoteFile.ImageKey;
                // A null catalogue leaves the remote file folder empty. The folder is still added.
                if (HttpFile.G_LocalPath.Files.FileSoetList != null)
                {
                    TreeNode[] tNodeFile = new TreeNode[HttpFile.G_LocalPath.Files.FileSoetList.Count];
                    for (int i = 0; i < HttpFile.G_LocalPath.Files.FileSoetList.Count; i++)
                    {
                        tNodeFile[i] = new TreeNode(HttpFile.G_LocalPath.Files.FileSoetList[i].FileSoet);
                        // The constructor text (the category's FileSoet value) is replaced by the
                        // localized label at the same position in DispName.
                        tNodeFile[i].Text = DispName[i];
                        // Category nodes are typed RemoteFileSoet and carry their index i. The
                        // Filter menu item passes this index to node_OpenFilterInput as
                        // chooseindex.
                        newNodeInfo.NodeType = TreeNodeEnum.RemoteFileSoet;
                        newNodeInfo.RemoteFile_i = i;
                        tNodeFile[i].Tag = newNodeInfo;
                        tNodeFile[i].ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                        tNodeFile[i].SelectedImageKey = tmpRemoteFile.ImageKey;
                        for (int j = 0; j < HttpFile.G_LocalPath.Files.FileSoetList[i].FileList.Count; j++)
                        {
                            TreeNode tNodeFileDetail = new TreeNode(HttpFile.G_LocalPath.Files.FileSoetList[i].FileList[j].FileName);
                            newNodeInfo.Name = HttpFile.G_LocalPath.Files.FileSoetList[i].FileList[j].FileName;
                            newNodeInfo.NodeType = TreeNodeEnum.RemoteFileInfo;
                            newNodeInfo.TreeNode = tNodeFileDetail;
                            newNodeInfo.RemoteFile_i = i;
                            // Each file node carries its category index i and file index j. Every
                            // remote file handler uses this pair to look up the download URL,
                            // local path, status and type. The pair is valid only while the
                            // catalogue lists are unchanged since the last rebuild.
                            newNodeInfo.RemoteFile_j = j;
                            tNodeFileDetail.Tag = newNodeInfo;

                            // Files in category 0 get the function icon. Files in every other
                            // category get the module info icon.
                            if (i == 0)
                            {
                                tNodeFileDetail.ImageKey = PrjTreeForm.ImageKeyEnum.Func.ToString();
                                tNodeFileDetail.SelectedImageKey = tNodeFileDetail.ImageKey;
                            }
                            else
                            {
                                tNodeFileDetail.ImageKey = PrjTreeForm.ImageKeyEnum.ModuleInfo.ToString();
                                tNodeFileDetail.SelectedImageKey = tNodeFileDetail.ImageKey;
                            }

                            tNodeFileDetail.Name = HttpFile.G_LocalPath.Files.FileSoetList[i].FileList[j].FileName;


                            // When a filter is set for this category, a file is kept only if its
                            // description or its name contains the filter text. String.Contains is
                            // case-sensitive. Example: with filter "Pump", "PumpCtrl.prj" stays
                            // and "pump2.prj" is skipped.
                            if (strdescription[i] != null &&
                                !(HttpFile.G_LocalPath.Files.FileSoetList[i].FileList[j].FileDescription.Contains(strdescription[i])
                                || HttpFile.G_LocalPath.Files.FileSoetList[i].FileList[j].FileName.Contains(strdescription[i])))
                                continue;

                            // When logged in, a file is listed if it exists remotely or locally.
                            // When logged out, only files with a local copy are listed.
                            if (MainForm.LoginStatus)
                            {
                                if (HttpFile.G_LocalPath.Files.FileSoetList[i].FileStatus[j].isRemoteFile || HttpFile.G_LocalPath.Files.FileSoetList[i].FileStatus[j].isLocalFile)
                                {
                                    tNodeFile[i].Nodes.Add(tNodeFileDetail);
                                }
                            }
                            else
                            {
                                if (HttpFile.G_LocalPath.Files.FileSoetList[i].FileStatus[j].isLocalFile)
                                {
                                    tNodeFile[i].Nodes.Add(tNodeFileDetail);
                                }
                            }
                        }
                        // A category node is added even when the filter or the status checks hid
                        // all of its files.
                        tmpRemoteFile.Nodes.Add(tNodeFile[i]);
                    }
                }
                tmpRemoteFile.Expand();
                tmpTreenode[0].Nodes.Add(tmpRemoteFile);
            }
            // TV is cleared and refilled as a whole. This drops the nodes placed by the designer,
            // the current selection and any expansion state the user had set.
            instance.TV.Nodes.Clear();//清空然后加入节点
            instance.TV.Nodes.Add(tmpTreenode[0]);
            instance.TV2.Nodes.Clear();
            // If any PLC info nodes were collected, they become TV2's top-level nodes. Otherwise
            // the empty root labelled Lang.Project is shown there.
            if (tmpTreenode[2].FirstNode != null)
            {
                for (int i = 0; i < tmpTreenode[2].Nodes.Count; i++)
                {
                    instance.TV2.Nodes.Add(tmpTreenode[2].Nodes[i]);
                }
            }
            else
            {
                instance.TV2.Nodes.Add(tmpTreenode[2]);
            }
            // TV2 is always fully expanded after a rebuild.
            instance.TV2.ExpandAll();
        }

        /// <summary>
        /// 函数列表树目录项加载
        /// </summary>
        /// <param name="FuncBlockLstNode">函数列表父节点</param>
        public static void LoadFuncBlockLst(TreeNode FuncBlockLstNode)
        {
            // A null node means FindTreeNodeByPLC found no class-file folder for that PLC, for
            // example when its save mode did not produce a Code branch. In that case nothing
            // happens.
            if (FuncBlockLstNode == null) return;
            FuncBlockLstNode.Nodes.Clear();
            TreeNode tmpnode;
            // The folder's own Tag supplies thisPLC. NodeType, the block, Name and TreeNode are
            // then overwritten for each child before the child's Tag is set.
            NodeInfoStruct tmpStroct = (NodeInfoStruct)FuncBlockLstNode.Tag;
            tmpStroct.NodeType = TreeNodeEnum.FuncBlock;
            // Children follow the order of the PLC's FuncBlocks list. Each child is typed
            // FuncBlock, so a click opens the block's form.
            foreach (FuncBlock fblock in tmpStroct.thisPLC.FuncBlocks.FuncBlocks)
            {
                tmpStroct.thisFuncBlock = fblock;
                tmpStroct.Name = tmpStroct.thisFuncBlock.Info.FunName;
                tmpnode = new TreeNode(tmpStroct.Name);
                tmpStroct.TreeNode = tmpnode;
                tmpnode.Tag = tmpStroct;
                tmpnode.ImageKey = PrjTreeForm.ImageKeyEnum.Func.ToString();
                tmpnode.SelectedImageKey = tmpnode.ImageKey;

                FuncBlockLstNode.Nodes.Add(tmpnode);
            }
            FuncBlockLstNode.ExpandAll();
        }

        /// <summary>
        /// 头文件列表目录项加载
        /// </summary>
        /// <param name="FuncBlockLstNode">头文件列表节点</param>
        public static void LoadFuncBlockLstHF(TreeNode FuncBlockLstNode)
        {
            if (FuncBlockLstNode == null) return;
            // Same pattern as LoadFuncBlockLst, but it reads HeadFileList and types each child
            // FuncBlockHF with the register-comment icon.
            FuncBlockLstNode.Nodes.Clear();
            TreeNode tmpnode;
            NodeInfoStruct tmpStroct = (NodeInfoStruct)FuncBlockLstNode.Tag;
            tmpStroct.NodeType = TreeNodeEnum.FuncBlockHF;
            foreach (FuncBlock fblock in tmpStroct.thisPLC.FuncBlocks.HeadFileList)
            {
                tmpStroct.thisFuncBlock = fblock;
                tmpStroct.Name = tmpStroct.thisFuncBlock.Info.FunName;
                tmpnode = new TreeNode(tmpStroct.Name);
                tmpStroct.TreeNode = tmpnode;
                tmpnode.Tag = tmpStroct;
                tmpnode.ImageKey = PrjTreeForm.ImageKeyEnum.RegComment.ToString();
                tmpnode.SelectedImageKey = tmpnode.ImageKey;

                FuncBlockLstNode.Nodes.Add(tmpnode);
            }
            FuncBlockLstNode.ExpandAll();
        }

        /// <summary>
        /// 加载指定的PLC函数列表项
        /// </summary>
        /// <param name="mPLC">PLC对象</param>
        public static void LoadFuncBlockLst(PLC mPLC)
        {
            // strFuncBlock is refreshed from Lang. The search, however, is for the class-file
            // folder: its Name is strGcodeBlock, which is where the block nodes live.
            strFuncBlock = Lang.FuncBlock;
            LoadFuncBlockLst(FindTreeNodeByPLC(mPLC, strGcodeBlock));
        }

        /// <summary>
        /// 加载指定的PLC头文件列表项
        /// </summary>
        /// <param name="mPLC">PLC对象</param>
        public static void LoadFuncBlockLstHF(PLC mPLC)
        {
            // The header folder's Name is strHeadFile, set in LoadInfo_PLCbranch.
            LoadFuncBlockLstHF(FindTreeNodeByPLC(mPLC, strHeadFile));
        }

        /// <summary>
        /// 加载所有的PLC函数列表项
        /// </summary>
        public static void LoadAllPLCFuncBlockLst()
        {
            // Both lists are refreshed for every PLC, because a project-wide removal can change
            // the lists of all of them.
            foreach (PLC mPLC in PLCProject.MultiPLC)
            {
                 LoadFuncBlockLst(mPLC);
                 LoadFuncBlockLstHF(mPLC);
            }
        }
        /// <summary>
        /// 从设定好的父节点中查找对应PLC对象的树节点
        /// </summary>
        /// <param name="mPLC">PLC对象</param>
        /// <param name="ParentName">父节点名</param>
        /// <returns>树节点 TreeNode</returns>
        static TreeNode FindTreeNodeByPLC(PLC mPLC,string ParentName)
        {
            // Every PLC branch has a folder with the same Name, so Find can return several nodes.
            // The PLC in each node's Tag selects the right one. The first match is returned, or
            // null when none belongs to mPLC.
            var tNodes = instance.TV.Nodes.Find(ParentName, true);
            foreach (TreeNode tNode in tNodes)
            {
                NodeInfoStruct tmpStroct = (NodeInfoStruct)tNode.Tag;
                if (tmpStroct.thisPLC == mPLC)
                {
                    return tNode;
                }
            }
            return null;
        }
        /// <summary>
        /// 加载人工监控界面列表项
        /// </summary>
        /// <param name="MonFormLstNode">人工界面监控列表节点</param>
        public static void LoadMonFormLst(TreeNode MonFormLstNode)
        {
            // A null node is ignored. Otherwise the children are rebuilt from the PLC's
            // MoniFrmList in list order.
            if (MonFormLstNode == null) return;
            MonFormLstNode.Nodes.Clear();
            TreeNode tmpnode;
            NodeInfoStruct tmpStroct = (NodeInfoStruct)MonFormLstNode.Tag;
            tmpStroct.NodeType = TreeNodeEnum.RegMoni;
            foreach (RegMonitorForm rform in tmpStroct.thisPLC.MoniFrmList)
            {
                // Each child is named with the form's Text. click_DltDataMontr and the RegMoni
                // click handler later match forms to nodes by comparing this text.
                tmpStroct.Name = ((Control)rform).Text;
                tmpnode = new TreeNode(tmpStroct.Name);
                tmpStroct.TreeNode = tmpnode;
                tmpnode.Tag = tmpStroct;
                tmpnode.ImageKey = PrjTreeForm.ImageKeyEnum.RegMoni.ToString();
                tmpnode.SelectedImageKey = tmpnode.ImageKey;

                MonFormLstNode.Nodes.Add(tmpnode);
            }
            MonFormLstNode.ExpandAll();
        }

        /// <summary>
        /// 添加记录表格监控界面
        /// </summary>
        /// <param name="b">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        static void click_AddDataMontr(object b, EventArgs e)
        {
            // The menu item's Tag is the DataMonitor folder's struct, so its NodeType AddRegMON is
            // what OpenOneForm receives.
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)b).Tag;
            tmpStroct.thisPLC.OpenOneForm(tmpStroct.NodeType);
            // Every DataMonitor folder of the same PLC is reloaded, so the tree shows the
            // MoniFrmList as OpenOneForm left it. The folders are found by the Name set in
            // LoadInfo_PLCbranch.
            var tNodes = instance.TV.Nodes.Find(Lang.DataMonitor, true);
            foreach (TreeNode tNode in tNodes)
            {
                NodeInfoStruct tmpStroct1 = (NodeInfoStruct)tNode.Tag;
                if (tmpStroct1.thisPLC == tmpStroct.thisPLC)
                {
                    LoadMonFormLst(tNode);//加载记录表格至树节点
                }
            }
        }

        /// <summary>
        /// 关闭一个人工记录界面监控表格
        /// </summary>
        /// <param name="b">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void click_DltDataMontr(object b, EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)b).Tag;
            RegMonitorForm tmpfrm = null;
            // When only one record form remains, nothing is removed. A PLC always keeps at least
            // one.
            if (tmpStroct.thisPLC.MoniFrmList.Count == 1)
            {   //只有一个记录界面时不做任何操作
                return;
            }
            else//当存在多个记录界面时 删除一个记录界面
            {
                for (int i = 0; i < tmpStroct.thisPLC.MoniFrmList.Count; i++)
                {
                    // A form is matched when its Text equals the clicked node's Name. A matched
                    // form is taken out of the list, then closed and disposed.
                    if (tmpStroct.Name == ((Control)(tmpStroct.thisPLC.MoniFrmList[i])).Text)
                    {
                        tmpfrm = tmpStroct.thisPLC.MoniFrmList[i];
                        tmpStroct.thisPLC.MoniFrmList.Remove(tmpfrm);
                        ((RegMonitorForm)tmpfrm).Close();
                        ((RegMonitorForm)tmpfrm).Dispose();
                    }
                }
                // MoniFrm is pointed at the first remaining form, so it no longer refers to the
                // form that was just disposed.
                tmpStroct.thisPLC.MoniFrm = tmpStroct.thisPLC.MoniFrmList[0];
                // The DataMonitor folders of this PLC are then reloaded to drop the removed entry.
                var tNodes = instance.TV.Nodes.Find(Lang.DataMonitor, true);
                foreach (TreeNode tNode in tNodes)
                {
                    NodeInfoStruct tmpStroct1 = (NodeInfoStruct)tNode.Tag;
                    if (tmpStroct1.thisPLC == tmpStroct.thisPLC)
                    {
                        LoadMonFormLst(tNode);//加载记录表格至树节点
                    }
                }
            }
        }

        /// <summary>
        /// 加入后续树节点
        /// </summary>
        /// <param name="tmpnode">树节点 TreeNode</param>
        /// <param name="mPLC">PLC对象</param>
        static void LoadInfo_PLCbranch(TreeNode[] tmpnode, PLC mPLC)
        {
            // This builds one PLC's subtree into tmpnode[0] and its info node into tmpnode[2]. A
            // single struct, reset by Init and fixed to mPLC, is reused for every node below. Name
            // and NodeType are changed just before each node's Tag is set.
            TreeNode tmpnote, t1;
            NodeInfoStruct tmpStroct = new NodeInfoStruct();
            tmpStroct.Init();
            tmpStroct.thisPLC = mPLC;

            // Only projects whose save mode is Editable get the Code folder, with ladder,
            // instruction list, functions and G-code. The monitor, register initial value,
            // hardware and EtherCAT nodes are added in either case.
            if (mPLC.Info.SaveMode == SaveModeEnum.Editable)
            {
                tmpStroct.Name = Lang.Code;
                // NoUse folders do nothing on a left click. The click handler returns early for
                // this type.
                tmpStroct.NodeType = TreeNodeEnum.NoUse;

                tmpnote = new TreeNode(tmpStroct.Name);
                tmpStroct.TreeNode = tmpnote;
                tmpnote.Tag = tmpStroct;
                tmpnote.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                tmpnote.SelectedImageKey = tmpnote.ImageKey;
                //***********************加载PLC 程序节点下属的Ladder节点 ******************//
                tmpStroct.Name = Lang.Ladder;
                // LadEdit is not one of the types the click handler filters out, so a click on
                // this node is passed to the PLC's OpenOneForm.
                tmpStroct.NodeType = TreeNodeEnum.LadEdit;
                t1 = new TreeNode(tmpStroct.Name);
                tmpStroct.TreeNode = t1;
                t1.Tag = tmpStroct;
                t1.ImageKey = PrjTreeForm.ImageKeyEnum.Lad.ToString();
                t1.SelectedImageKey = t1.ImageKey;
                tmpnote.Nodes.Add(t1);
                //************加载Ladder节点下属的单个梯形图子树节点************//
                mPLC.thisLadFrm.InitLadExpand(t1);
                //************  end 梯形图子树节点 *************//

                //***********************加载PLC 程序节点下属的 指令表节点 ******************//
                tmpStroct.Name = Lang.InstList;
                tmpStroct.NodeType = TreeNodeEnum.InstEdit;
                var t2 = new TreeNode(tmpStroct.Name);
                tmpStroct.TreeNode = t2;
                t2.Tag = tmpStroct;
                t2.ImageKey = PrjTreeForm.ImageKeyEnum.Inst.ToString();
                t2.SelectedImageKey = t2.ImageKey;
                tmpnote.Nodes.Add(t2);
                //************end 指令表节点 *************//

                //***********************加载PLC程序下属的 函数块节点 ******************//
                tmpStroct.Name = strFuncBlock;
                tmpStroct.NodeType = TreeNodeEnum.FuncBlockList;
                var t3 = new TreeNode(tmpStroct.Name);
                // This Name is the key stored in strFuncBlock.
                t3.Name = strFuncBlock;
                tmpStroct.TreeNode = t3;
                t3.Tag = tmpStroct;
                t3.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                t3.SelectedImageKey = t3.ImageKey;

                // The global variable folder is typed NoUse. Only its two child lists carry types
                // that have menu actions.
                tmpStroct.Name = Lang.GlobalFuncVar;  //全局变量
                tmpStroct.NodeType = TreeNodeEnum.NoUse;
                TreeNode t5 = new TreeNode(tmpStroct.Name);
                t5.Name = tmpStroct.Name;
                tmpStroct.TreeNode = t5;
                t5.Tag = tmpStroct;
                t5.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                t5.SelectedImageKey = t5.ImageKey;
                t3.Nodes.Add(t5);

                tmpStroct.Name = Lang.GlobalFuncVar_Stru;
                tmpStroct.NodeType = TreeNodeEnum.FuncBlockStruList;
                TreeNode t7 = new TreeNode(tmpStroct.Name);
                t7.Name = tmpStroct.Name;
                tmpStroct.TreeNode = t7;
                t7.Tag = tmpStroct;
                t7.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                t7.SelectedImageKey = t7.ImageKey;
                // LoadNode_FuncBlockVar reads NodeType from this node's Tag to choose between the
                // structure list and the plain variable list. The Tag must therefore be set before
                // the call.
                LoadNode_FuncBlockVar(t7);
                t5.Nodes.Add(t7);

                tmpStroct.Name = Lang.GlobalFuncVar_EleVar;  //数值量
                tmpStroct.NodeType = TreeNodeEnum.FuncBlockVarList;
                TreeNode t6 = new TreeNode(tmpStroct.Name);
                t6.Name = tmpStroct.Name;
                tmpStroct.TreeNode = t6;
                t6.Tag = tmpStroct;
                t6.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                t6.SelectedImageKey = t6.ImageKey;
                LoadNode_FuncBlockVar(t6);
                t5.Nodes.Add(t6);

                // The class-file folder gets strGcodeBlock as its Name, so that
                // LoadFuncBlockLst(PLC) can find it again later.
                tmpStroct.Name = strGcodeBlock;     //CLASS文件
                tmpStroct.NodeType = TreeNodeEnum.FuncBlockListCF;
                TreeNode t4 = new TreeNode(tmpStroct.Name);
                t4.Name = strGcodeBlock;
                tmpStroct.TreeNode = t4;
                t4.Tag = tmpStroct;
                t4.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                t4.SelectedImageKey = t4.ImageKey;
                // The class-file folder is filled right away, and the header folder below
                // likewise.
                LoadFuncBlockLst(t4);
                t3.Nodes.Add(t4);
                tmpStroct.Name = strHeadFile;        //头文件栏
                tmpStroct.NodeType = TreeNodeEnum.FuncBlockListHF;
                t4 = new TreeNode(tmpStroct.Name);
                t4.Name = strHeadFile;
                tmpStroct.TreeNode = t4;
                t4.Tag = tmpStroct;
                t4.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                t4.SelectedImageKey = t4.ImageKey;
                LoadFuncBlockLstHF(t4);
                t3.Nodes.Add(t4);


                //***********************加载PLC程序下属的 Gcode编程节点 ******************//
                tmpnote.Nodes.Add(t3);
                tmpStroct.Name = Lang.GCode;
                tmpStroct.NodeType = TreeNodeEnum.GcodeList;
                TreeNode t8 = new TreeNode(tmpStroct.Name);
                t8.Name = tmpStroct.Name;
                tmpStroct.TreeNode = t8;
                t8.Tag = tmpStroct;
                t8.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                t8.SelectedImageKey = t8.ImageKey;
                // A non-null node is passed in, so LoadGcodeBlockLst fills this folder directly
                // and does not search the tree.
                LoadGcodeBlockLst(t8);
                tmpnote.Nodes.Add(t8);

                tmpStroct.Name = Lang.GCodeConfigure;  //Gcode参数
                tmpStroct.NodeType = TreeNodeEnum.NoUse;
                t8 = new TreeNode(tmpStroct.Name);
                t8.Name = tmpStroct.Name;
                tmpStroct.TreeNode = t8;
                t8.Tag = tmpStroct;
                t8.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
                t8.SelectedImageKey = t8.ImageKey;

                tmpStroct.Name = Lang.AxisConfigure;  //Gcode参数
                // This axis node is typed AxisConfig_gcode, which differs from the AxisConfig
                // folder under EtherCAT. Neither UpdateAxis nor the HXMC6P gate reacts to it.
                tmpStroct.NodeType = TreeNodeEnum.AxisConfig_gcode;
                t7 = new TreeNode(tmpStroct.Name);
                t7.Name = tmpStroct.Name;
                tmpStroct.TreeNode = t7;
                t7.Tag = tmpStroct;
                t7.ImageKey = PrjTreeForm.ImageKeyEnum.ModuleInfo.ToString();
                t7.SelectedImageKey = t7.ImageKey;
                t8.Nodes.Add(t7);
                tmpnote.Nodes.Add(t8);

                //***********************end Gcode******************//
                tmpnode[0].Nodes.Add(tmpnote);
            }

            //**********  加载人工监控节点下属的记录表格 ******************//
            tmpStroct.thisFuncBlock = null;
            // The PLC name is put in front of the text, so that nodes of several PLCs can be told
            // apart.
            tmpStroct.Name = mPLC.Info.Name +"-"+ Lang.DataMonitor2;
            tmpStroct.NodeType = TreeNodeEnum.FreeMoni;
            tmpnote = new TreeNode(tmpStroct.Name);
            tmpStroct.TreeNode = tmpnote;
            tmpnote.Tag = tmpStroct;
            tmpnote.ImageKey = PrjTreeForm.ImageKeyEnum.FreeMoni.ToString();
            tmpnote.SelectedImageKey = tmpnote.ImageKey;
            tmpnode[0].Nodes.Add(tmpnote);
            //***************** 加载寄存器初始值设定节点 *************//

            tmpStroct.Name = mPLC.Info.Name + "-" + Lang.SetRegInitValue;
            tmpStroct.NodeType = TreeNodeEnum.SetRegInitVal;
            tmpnote = new TreeNode(tmpStroct.Name);
            tmpStroct.TreeNode = tmpnote;
            tmpnote.Tag = tmpStroct;
            tmpnote.ImageKey = PrjTreeForm.ImageKeyEnum.RegInitVal.ToString();
            tmpnote.SelectedImageKey = tmpnote.ImageKey;
            tmpnode[0].Nodes.Add(tmpnote);

            tmpStroct.Name = Lang.DataMonitor;
            tmpStroct.NodeType = TreeNodeEnum.AddRegMON;
            tmpnote = new TreeNode(tmpStroct.Name);
            tmpStroct.TreeNode = tmpnote;
            // The Name Lang.DataMonitor is the key that click_AddDataMontr and click_DltDataMontr
            // search for.
            tmpnote.Name = Lang.DataMonitor;
            tmpnote.Tag = tmpStroct;
            tmpnote.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
            tmpnote.SelectedImageKey = tmpnote.ImageKey;
            LoadMonFormLst(tmpnote);
            tmpnode[0].Nodes.Add(tmpnote);

            //***************** end 加载人工监控节点下属的记录表格 *************//


            //********** 加载硬件节点 ******************//
            TreeNode tm2 = HardwareConfig.HardwareTree.InitHardwareTreeNode(mPLC);

            //添加以太网组态树节点
            tmpnode[0].Nodes.Add(tm2);
            // The EtherCAT folder's Name Lang.EtherCat is the key UpdateEtherCat uses when it is
            // given no node.
            tmpStroct.Name = Lang.EtherCat;
            tmpStroct.NodeType = TreeNodeEnum.EtherCat;
            t1 = new TreeNode(tmpStroct.Name);
            tmpStroct.TreeNode = t1;
            t1.Name = tmpStroct.Name;
            t1.Tag = tmpStroct;
            t1.ImageKey = PrjTreeForm.ImageKeyEnum.FolderClose.ToString();
            t1.SelectedImageKey = t1.ImageKey;
            tmpnode[0].Nodes.Add(t1);
            // The slave nodes are inserted at positions 0 to n-1. The Axis and AxisGroup folders
            // are appended after this call, so they always stay below the slaves.
            UpdateEtherCat(mPLC, t1);
            //添加轴组态树节点
            tmpStroct.Name = Lang.AxisConfig;
            tmpStroct.NodeType = TreeNodeEnum.AxisConfig;
            var tn1 = new TreeNode(tmpStroct.Name);
            // The Text is shortened to Lang.Axis, while the Name stays Lang.AxisConfig. UpdateAxis
            // looks the folder up by that Name.
            tn1.Text = Lang.Axis;            
            tmpStroct.TreeNode = tn1;
            tn1.Name = tmpStroct.Name;
            tn1.Tag = tmpStroct;
            tn1.ImageKey = PrjTreeForm.ImageKeyEnum.Expand.ToString();
            tn1.SelectedImageKey = tn1.ImageKey;
            // With no axis configuration data, the Axis folder is left empty.
            if (mPLC.Data.AxisConfigData != null)
            {
                for (int i = 0; i < mPLC.Data.AxisConfigData.AxisNum; i++)
                {
                    // The label combines index and name. Example: index 2 with the name "Z"
                    // becomes Lang.Axis + " No: 2 Z".
                    tmpStroct.Name = Lang.Axis + " No: " + i + " " + mPLC.Data.AxisConfigData.GetName(i);
                    // ind is the position in the axis data. The rename, delete and open handlers
                    // use it as their index.
                    tmpStroct.ind = i;
                    tmpStroct.NodeType = TreeNodeEnum.AxisConfigNo;
                    var tn2 = new TreeNode(tmpStroct.Name);
                    tmpStroct.TreeNode = tn2;
                    tn2.Name = tmpStroct.Name;
                    tn2.Tag = tmpStroct;
                    tn2.ImageKey = PrjTreeForm.ImageKeyEnum.Expand.ToString();
                    tn2.SelectedImageKey = tn2.ImageKey;
                    tn1.Nodes.Add(tn2);
                }
            }
            t1.Nodes.Add(tn1);
            tmpStroct.Name = Lang.AxisGroupConfig;
            tmpStroct.NodeType = TreeNodeEnum.AxisGroupConfig;
            tn1 = new TreeNode(tmpStroct.Name);
            // Same pattern as the Axis folder. The Name stays Lang.AxisGroupConfig for lookup, and
            // the Text becomes Lang.AxisGroup.
            tn1.Text = Lang.AxisGroup;
            tmpStroct.TreeNode = tn1;
            tn1.Name = tmpStroct.Name;
            tn1.Tag = tmpStroct;
            tn1.ImageKey = PrjTreeForm.ImageKeyEnum.Expand.ToString();
            tn1.SelectedImageKey = tn1.ImageKey;
            if (mPLC.Data.AxisGroupConfigData != null)
            {
                for (int i = 0; i < mPLC.Data.AxisGroupConfigData.AxisNum; i++)
                {
                    tmpStroct.Name = Lang.AxisGroup + " No: " + i + " " + mPLC.Data.AxisGroupConfigData.GetName(i);
                    tmpStroct.ind = i;
                    tmpStroct.NodeType = TreeNodeEnum.AxisGroupConfigNo;
                    var tn2 = new TreeNode(tmpStroct.Name);
                    tmpStroct.TreeNode = tn2;
                    tn2.Name = tmpStroct.Name;
                    tn2.Tag = tmpStroct;
                    tn2.ImageKey = PrjTreeForm.ImageKeyEnum.Expand.ToString();
                    tn2.SelectedImageKey = tn2.ImageKey;
                    tn1.Nodes.Add(tn2);
                }
            }
            t1.Nodes.Add(tn1);
            //*********************** end 硬件节点的节点 ******************//

            //*********************** 其他辅助功能PLC信息等功能节点的节点 ******************//
            tmpnode[2].Nodes.Add(PLCInfoBaseForm.InitPLCInfoTreeV(mPLC));
        }

        /// <summary>
        /// 工程树节点单击时事件（执行检查错误）
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void TV_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Selecting the clicked node first keeps TV.SelectedNode in step with the click.
            // node_EditPLCName and both double-click handlers rely on this.
            TV.SelectedNode = e.Node;
            NodeInfoStruct tmpSt = (NodeInfoStruct)e.Node.Tag;
            // G-code, EtherCAT and axis nodes only work when the PLC's series name is "HXMC6P".
            // For any other series, a right click empties the menu and a message explains the
            // limit.
            if (tmpSt.NodeType == TreeNodeEnum.Gcode || tmpSt.NodeType == TreeNodeEnum.GcodeList)
            {
                if (tmpSt.thisPLC.VerInfo.SelInfo.HXSrlName != "HXMC6P")
                {
                    if (e.Button == MouseButtons.Right) cms_TProjTree.Items.Clear();
                    MessageBox.Show("只有MC6P才有G代码编程功能");
                    return;
                }
            }
            if (tmpSt.NodeType == TreeNodeEnum.EtherCat || tmpSt.NodeType == TreeNodeEnum.EtherCatDevice)
            {
                if (tmpSt.thisPLC.VerInfo.SelInfo.HXSrlName != "HXMC6P")
                {
                    if (e.Button == MouseButtons.Right) cms_TProjTree.Items.Clear();
                    MessageBox.Show("只有MC6P、MC加强型才有ETHERCAT组态功能");
                    return;
                }
            }
            if (tmpSt.NodeType == TreeNodeEnum.AxisConfig || tmpSt.NodeType == TreeNodeEnum.AxisConfigNo||
                tmpSt.NodeType == TreeNodeEnum.AxisGroupConfig || tmpSt.NodeType == TreeNodeEnum.AxisGroupConfigNo)
            {
                if (tmpSt.thisPLC.VerInfo.SelInfo.HXSrlName != "HXMC6P")
                {
                    if (e.Button == MouseButtons.Right) cms_TProjTree.Items.Clear();
                    MessageBox.Show("轴配置功能仅限用MC6P系列");
                    return;
                }
            }
            // A right click rebuilds the context menu. For the listed item types it stops there,
            // so that a right click does not also open the item. Other types fall through and act
            // like a left click.
            if (e.Button == MouseButtons.Right)
            {
                AddContextMenu(e.Node, tmpSt.thisPLC);
                if (tmpSt.NodeType == TreeNodeEnum.RemoteFileInfo || 
                    tmpSt.NodeType == TreeNodeEnum.EtherCatDevice || 
                    tmpSt.NodeType == TreeNodeEnum.AxisConfigNo||
                    tmpSt.NodeType == TreeNodeEnum.AxisGroupConfigNo||
                    tmpSt.NodeType == TreeNodeEnum.Gcode ||
                    tmpSt.NodeType == TreeNodeEnum.FuncBlockVarList ||
                    tmpSt.NodeType == TreeNodeEnum.FuncBlockStruList ||
                    tmpSt.NodeType == TreeNodeEnum.FuncBlockStru  ||
                    tmpSt.NodeType == TreeNodeEnum.FuncBlockVar  )
                { 
                    return;
                }
            }
            // Clicking any node that belongs to a PLC makes that PLC the active one.
            if (tmpSt.thisPLC != null) PLCProject.ActivePLC = tmpSt.thisPLC;

            // The selection highlight stays visible only for ladder position nodes. TV_DoubleClick
            // moves focus to the ladder grid, and the highlight then still marks the jump target.
            if (tmpSt.NodeType == TreeNodeEnum.LadExpand) TV.HideSelection = false;
            else TV.HideSelection = true;
            // Folder-like and device nodes stop here without opening anything.
            if (tmpSt.NodeType == TreeNodeEnum.NoUse || tmpSt.NodeType == TreeNodeEnum.TBOX ||
                tmpSt.NodeType == TreeNodeEnum.GBOX || 
                tmpSt.NodeType == TreeNodeEnum.EtherCat) return;

            if (tmpSt.NodeType == TreeNodeEnum.AddRegMON) return;
            if (tmpSt.NodeType == TreeNodeEnum.RemoteSN) return;
            if (tmpSt.NodeType == TreeNodeEnum.RemoteSNoff) return;
            // A remote file click shows the file's description as TV's tooltip, titled with the
            // file name. Nothing is opened.
            if (tmpSt.NodeType == TreeNodeEnum.RemoteFileInfo)
            {
                String remoteFileDescription = HttpFile.G_LocalPath.Files.FileSoetList[tmpSt.RemoteFile_i].FileList[tmpSt.RemoteFile_j].FileDescription;
                toolTip3.ToolTipTitle = tmpSt.Name;
                toolTip3.SetToolTip(TV, remoteFileDescription);
            }
            else if (tmpSt.NodeType == TreeNodeEnum.RemoteFile || tmpSt.NodeType == TreeNodeEnum.RemoteFileSoet)
            {
                return;
            }
            else
            {
                if (tmpSt.NodeType == TreeNodeEnum.AxisConfigNo|| tmpSt.NodeType == TreeNodeEnum.AxisGroupConfigNo)
                {
                    // The static tmpAxisNo is set before OpenOneForm, so the axis form opens at
                    // the clicked index.
                    AxisConfigForm.tmpAxisNo = tmpSt.ind;
                }
                if (tmpSt.NodeType == TreeNodeEnum.FuncBlock || tmpSt.NodeType == TreeNodeEnum.FuncBlockHF)
                {
                    tmpSt.thisFuncBlock.ShowForm();
                }
                else if (tmpSt.NodeType == TreeNodeEnum.Gcode)
                {    
                    tmpSt.GBlock.ShowForm();    
                }
                else if (tmpSt.NodeType == TreeNodeEnum.FuncBlockLable)
                {
                    return;     
                }
                else if (tmpSt.NodeType == TreeNodeEnum.RegMoni) //监控节点的处理方式
                {
                    // The form whose Text matches the node becomes the PLC's current MoniFrm.
                    // Monitoring is switched off on the previous current form before the switch.
                    // OpenOneForm then shows it.
                    for (int i = 0; i < tmpSt.thisPLC.MoniFrmList.Count; i++)//遍历记录表格
                    {
                        if (tmpSt.Name == ((Control)(tmpSt.thisPLC.MoniFrmList[i])).Text)
                        {
                            tmpSt.thisPLC.MoniFrm.IsMonitor = false;
                            tmpSt.thisPLC.MoniFrm = tmpSt.thisPLC.MoniFrmList[i];//选定的表格界面赋值给临时变量

                        }
                    }
                    tmpSt.thisPLC.OpenOneForm(tmpSt.NodeType);//选定的表格界面
                }
                else if (tmpSt.NodeType == TreeNodeEnum.EtherCatDevice)
                {
                    // EthercatProClass is first initialised with this PLC's EtherCAT data. The
                    // slave at ind is then opened and titled with the node text.
                    NewFolder1.ethercat.EthercatProClass.Init(tmpSt.thisPLC.Data.EtherCatData,tmpSt.thisPLC);
                    NewFolder1.ethercat.EthercatProClass.OpenConfigEthercatForm(tmpSt.ind);
                    NewFolder1.ethercat.EthercatProClass.ChangeConfigEthercatFormText(e.Node.Text);
                }
                else if (tmpSt.NodeType == TreeNodeEnum.FuncBlockVar)
                {
                    // A click on a global variable opens its editor through the PLC's list at the
                    // node's index. The structure branch below does the same.
                    tmpSt.thisPLC.FuncGlobalVarList.FuncVarList[tmpSt.ind].Show_FuncVarForm(MainForm.GetInstance(), tmpSt.thisPLC);    
                }
                else if (tmpSt.NodeType == TreeNodeEnum.FuncBlockStru)
                {
                    tmpSt.thisPLC.FuncGlobalVarList.FuncVarStruList[tmpSt.ind].Show_FuncVarForm(MainForm.GetInstance(), tmpSt.thisPLC); 
                }
                else tmpSt.thisPLC.OpenOneForm(tmpSt.NodeType);
            }
        }

        /// <summary>
        /// 右键时添加系统功能菜单
        /// </summary>
        /// <param name="mNode">树节点</param>
        /// <param name="mPLC">PLC对象</param>
        void AddContextMenu(TreeNode mNode, PLC mPLC)
        {
            // The menu is cleared first, so items from an earlier right click never remain. Most
            // items get the node's struct as Tag, and their handlers cast it back to find the PLC
            // and index.
            ToolStripItem tmpi;
            NodeInfoStruct tmpStroct = (NodeInfoStruct)mNode.Tag;
            cms_TProjTree.Items.Clear();
            if (tmpStroct.NodeType == TreeNodeEnum.PLCName)
            {
                tmpi = cms_TProjTree.Items.Add(Lang.EditPLCName, null, new EventHandler(this.node_EditPLCName));
                // This item's Tag is the PLC object, not a struct. Its handler does not read the
                // Tag and edits TV.SelectedNode instead.
                tmpi.Tag = mPLC;
                tmpi = cms_TProjTree.Items.Add(Lang.EditPLCModel, null, new EventHandler(this.node_EditPLCModel));
                // Adding and deleting PLCs is offered only on PLCs whose save mode is Editable.
                if (mPLC.Info.SaveMode == SaveModeEnum.Editable)
                {
                    cms_TProjTree.Items.Add(new ToolStripSeparator());
                    tmpi = cms_TProjTree.Items.Add(Lang.AddPLC, null, new EventHandler(this.node_AddPLC));
                    tmpi = cms_TProjTree.Items.Add(Lang.DelPLC, null, new EventHandler(this.node_DelPLC));
                }
            }

            else if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockList)
            {
                tmpi = cms_TProjTree.Items.Add(Lang.IncFuncBFromDisk, null, new EventHandler(this.node_AddFuncBlockFromDisk));
                tmpi.Tag = tmpStroct;
                // Importing from another PLC in the project is offered only when the project has
                // more than one PLC.
                if (PLCProject.MultiPLC.Count > 1)
                {
                    tmpi = cms_TProjTree.Items.Add(Lang.IncFuncBFromPrj, null, new EventHandler(this.node_AddFuncBlockFromPrj));
                    tmpi.Tag = tmpStroct;
                }
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockListCF)
            {
                tmpi = cms_TProjTree.Items.Add(Lang.Add + " " + strGcodeBlock, null, new EventHandler(this.node_AddFuncBlock));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add(Lang.IncFuncBFromDisk, null, new EventHandler(this.node_AddFuncBlockFromDisk));
                tmpi.Tag = tmpStroct;
                if (PLCProject.MultiPLC.Count > 1)
                {
                    tmpi = cms_TProjTree.Items.Add(Lang.IncFuncBFromPrj, null, new EventHandler(this.node_AddFuncBlockFromPrj));
                    tmpi.Tag = tmpStroct;
                }
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.FuncBlock)
            {
                tmpi = cms_TProjTree.Items.Add(Lang.ExportFuncB + " " + strGcodeBlock, null, new EventHandler(this.node_ExporFuncB));
                tmpi.Tag = tmpStroct;
                cms_TProjTree.Items.Add(new ToolStripSeparator());
                // "Remove from this PLC" appears only when there are several PLCs. "Remove from
                // project" is always offered.
                if (PLCProject.MultiPLC.Count > 1)
                {
                    tmpi = cms_TProjTree.Items.Add(Lang.RemoveFuncBFromPLC + " " + strGcodeBlock, null, new EventHandler(this.node_RemoveFuncB));
                    tmpi.Tag = tmpStroct;
                }
                tmpi = cms_TProjTree.Items.Add(Lang.RemoveFuncBFromPrj + " " + strGcodeBlock, null, new EventHandler(this.node_RemoveFuncBFromPrj));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockListHF)
            {
                tmpi = cms_TProjTree.Items.Add(Lang.Add + " " + strHeadFile, null, new EventHandler(this.node_AddFuncBlockHF));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add(Lang.IncFuncBFromDisk, null, new EventHandler(this.node_AddFuncBlockFromDisk));
                tmpi.Tag = tmpStroct;
                if (PLCProject.MultiPLC.Count > 1)
                {
                    tmpi = cms_TProjTree.Items.Add(Lang.IncFuncBFromPrj, null, new EventHandler(this.node_AddFuncBlockFromPrj));
                    tmpi.Tag = tmpStroct;
                }
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockHF)
            {
                tmpi = cms_TProjTree.Items.Add(Lang.ExportFuncB + " " + strHeadFile, null, new EventHandler(this.node_ExporFuncB));
                tmpi.Tag = tmpStroct;
                cms_TProjTree.Items.Add(new ToolStripSeparator());
                if (PLCProject.MultiPLC.Count > 1)
                {
                    tmpi = cms_TProjTree.Items.Add(Lang.RemoveFuncBFromPLC + " " + strHeadFile, null, new EventHandler(this.node_RemoveFuncB));
                    tmpi.Tag = tmpStroct;
                }
                tmpi = cms_TProjTree.Items.Add(Lang.RemoveFuncBFromPrj + " " + strHeadFile, null, new EventHandler(this.node_RemoveFuncBFromPrj));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.AddRegMON)
            {   //添加人工记录界面
                // click_AddDataMontr is static, so it reaches the tree through instance rather
                // than this.
                tmpi = cms_TProjTree.Items.Add(Lang.AddDataMon, null, new EventHandler(click_AddDataMontr));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.RegMoni) //监控节点的处理方式
            {
                tmpi = cms_TProjTree.Items.Add(Lang.DltDataMon, null, new EventHandler(this.click_DltDataMontr));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.RemoteSN)
            {//登录远程PLC
                // Online and offline devices get the same four commands.
                tmpi = cms_TProjTree.Items.Add(Lang.ConnecRemotePLC, null, new EventHandler(this.node_ConnecRmtPLC));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add(Lang.DataQuery, null, new EventHandler(this.node_DataQuery));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add(Lang.UserRights, null, new EventHandler(this.node_userRights));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add(Lang.ModifyName, null, new EventHandler(this.node_modifyNickName));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.RemoteSNoff)
            {//登录远程PLC
                tmpi = cms_TProjTree.Items.Add(Lang.ConnecRemotePLC, null, new EventHandler(this.node_ConnecRmtPLC));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add(Lang.DataQuery, null, new EventHandler(this.node_DataQuery));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add(Lang.UserRights, null, new EventHandler(this.node_userRights));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add(Lang.ModifyName, null, new EventHandler(this.node_modifyNickName));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.RemoteFileInfo)
            {   //open delete download
                tmpi = cms_TProjTree.Items.Add(Lang.Open, null, new EventHandler(this.node_OpenRemoteFile));
                tmpi.Tag = tmpStroct;
                // Download is offered only while logged in. Delete is offered only when a local
                // copy exists.
                if (MainForm.LoginStatus)
                {
                    tmpi = cms_TProjTree.Items.Add(Lang.Download, null, new EventHandler(this.node_DownLoadRemoteFile));
                    tmpi.Tag = tmpStroct;
                }
                if (HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileStatus[tmpStroct.RemoteFile_j].isLocalFile)
                {
                    tmpi = cms_TProjTree.Items.Add(Lang.Delete, null, new EventHandler(this.node_DeleteLocalFile));
                    tmpi.Tag = tmpStroct;
                }
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.RemoteFileSoet)
            {   //filter
                // The Filter item carries the category's struct, whose RemoteFile_i becomes
                // chooseindex.
                tmpi = cms_TProjTree.Items.Add(Lang.Filter, null, new EventHandler(this.node_OpenFilterInput));
                tmpi.Tag = tmpStroct;
            } 
            else if (tmpStroct.NodeType == TreeNodeEnum.GcodeList)
            {   
                tmpi = cms_TProjTree.Items.Add(Lang.Add + Lang.GCode, null, new EventHandler(this.node_AddGcode));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.Gcode)
            {   
                // G-code blocks and EtherCAT slaves share one rename handler. It tells them apart
                // by NodeType.
                tmpi = cms_TProjTree.Items.Add("重命名", null, new EventHandler(this.node_EditName_Gcide));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add(Lang.Delete + Lang.GCode, null, new EventHandler(this.node_DelGcode));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.EtherCat)
            {   //ethercat从站及主站
                tmpi = cms_TProjTree.Items.Add("添加从站",null,new EventHandler(this.node_AddSlaves));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add("主站设定",null,new EventHandler(this.node_MasterEtherCat));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.EtherCatDevice)
            {  
                tmpi = cms_TProjTree.Items.Add("重命名", null, new EventHandler(this.node_EditName_Gcide));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add("删除", null, new EventHandler(this.node_DeleteSlaves));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.AxisConfig)
            {   //添加Axis
                // Adding an axis or an axis group both go through node_AddAxis. It picks the data
                // set from the folder's NodeType.
                tmpi = cms_TProjTree.Items.Add("添加 Axis", null, new EventHandler(this.node_AddAxis));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.AxisConfigNo)
            {  
                tmpi = cms_TProjTree.Items.Add("重命名", null, new EventHandler(this.node_EditName_Axis));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add("删除 Axis", null, new EventHandler(this.node_DeleteAxis));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.AxisGroupConfig)
            {   //添加AxisGroup
                tmpi = cms_TProjTree.Items.Add("添加 AxisGroup", null, new EventHandler(this.node_AddAxis));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.AxisGroupConfigNo)
            {
                tmpi = cms_TProjTree.Items.Add("重命名", null, new EventHandler(this.node_EditName_Axis));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add("删除 AxisGroup", null, new EventHandler(this.node_DeleteAxis));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockVarList)
            {//新增全局函数变量
                // Variable and structure lists both use CM_AddGlobFVar. It sets the new entry's
                // isStru from the list's NodeType.
                tmpi = cms_TProjTree.Items.Add("新增全局函数变量", null, new EventHandler(this.CM_AddGlobFVar));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockStruList)
            {//新增全局函数结构体
                tmpi = cms_TProjTree.Items.Add("新增全局函数结构体", null, new EventHandler(this.CM_AddGlobFVar));
                tmpi.Tag = tmpStroct;
            }
            else if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockVar || tmpStroct.NodeType == TreeNodeEnum.FuncBlockStru)
            {
                tmpi = cms_TProjTree.Items.Add("重命名", null, new EventHandler(this.node_EditName_GlobalVar));
                tmpi.Tag = tmpStroct;
                tmpi = cms_TProjTree.Items.Add("删除", null, new EventHandler(this.CM_DeleteGlobFVar));
                tmpi.Tag = tmpStroct;

            }
        }

        /// <summary>
        /// 加载全局函数变量列表
        /// </summary>
        /// <param name="node">对应树节点</param>
        public static void LoadNode_FuncBlockVar(TreeNode node)
        {
            // The list's children are cleared and rebuilt. The folder's NodeType chooses the
            // source list, and children are typed FuncBlockStru or FuncBlockVar. ind counts from 0
            // in list order, so the third entry gets ind 2.
            node.Nodes.Clear();
            TreeNode tmpnode;
            NodeInfoStruct tmpStroct = (NodeInfoStruct)node.Tag;
            // This first assignment is replaced in both branches below.
            List<TextEditorControl_dome.FuncVar> LstLocalFVar = tmpStroct.thisPLC.FuncGlobalVarList.FuncVarList;
            if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockStruList)
            {
                LstLocalFVar = tmpStroct.thisPLC.FuncGlobalVarList.FuncVarStruList;
                tmpStroct.NodeType = TreeNodeEnum.FuncBlockStru;
            }
            else 
            {
                LstLocalFVar = tmpStroct.thisPLC.FuncGlobalVarList.FuncVarList;
                tmpStroct.NodeType = TreeNodeEnum.FuncBlockVar;
            }
            int i = 0;
            foreach (TextEditorControl_dome.FuncVar fgb in LstLocalFVar)
            {
                tmpStroct.ind = i;
                i++;
                // The node shows the entry's showName. Renames through TB_FuncL later change only
                // the node Text.
                tmpStroct.Name = fgb.showName;
                tmpnode = new TreeNode(tmpStroct.Name);
                tmpStroct.TreeNode = tmpnode;
                tmpnode.Tag = tmpStroct;
                tmpnode.ImageKey = PrjTreeForm.ImageKeyEnum.ModuleInfo.ToString();
                tmpnode.SelectedImageKey = tmpnode.ImageKey;

                node.Nodes.Add(tmpnode);
            }
            node.ExpandAll();
        }

        /// <summary>
        /// 菜单项：创建函数全局变量
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void CM_AddGlobFVar(object sender, System.EventArgs e)
        {
            // The Tag is the list folder's struct. Its NodeType tells whether a structure or a
            // plain variable is created.
            NodeInfoStruct nodeinfo = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            bool isStru = false;
            if (nodeinfo.NodeType == TreeNodeEnum.FuncBlockStruList)
            {
                isStru = true;
            }
            TextEditorControl_dome.FuncVar newIFV = new TextEditorControl_dome.FuncVar();
            newIFV.isStru = isStru;
            // NewName is called on the PLC's global list before the editor form opens for the new
            // entry.
            nodeinfo.thisPLC.FuncGlobalVarList.NewName(newIFV);
            newIFV.Show_FuncVarForm(MainForm.GetInstance(),nodeinfo.thisPLC);
            // The folder node stored in the struct when the menu was built is reloaded, so the
            // list shows the list's current entries.
            LoadNode_FuncBlockVar(nodeinfo.TreeNode);
        }

        /// <summary>
        /// 菜单项：删除函数全局变量
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void CM_DeleteGlobFVar(object sender, System.EventArgs e)
        {
            NodeInfoStruct nodeinfo = (NodeInfoStruct)((ToolStripItem)sender).Tag;

            if (nodeinfo.NodeType == TreeNodeEnum.FuncBlockVar)
            {
                // The entry is taken from the list matching the node's type at the node's index,
                // then passed to DelFuncVar.
                nodeinfo.thisPLC.FuncGlobalVarList.DelFuncVar(nodeinfo.thisPLC.FuncGlobalVarList.FuncVarList[nodeinfo.ind]);
            }
            else if (nodeinfo.NodeType == TreeNodeEnum.FuncBlockStru)
            {
                nodeinfo.thisPLC.FuncGlobalVarList.DelFuncVar(nodeinfo.thisPLC.FuncGlobalVarList.FuncVarStruList[nodeinfo.ind]);
            }
            // The parent list folder is reloaded, which renumbers the indexes. Example: after
            // deleting ind 1 of three entries, the two remaining nodes carry ind 0 and 1.
            LoadNode_FuncBlockVar(nodeinfo.TreeNode.Parent);
        }

        /// <summary>
        /// 菜单项：查看全局变量名
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_EditName_GlobalVar(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;

            //在已选中的结点上编辑
            Point pt = TV.PointToClient(Control.MousePosition);
            // When the cursor is more than 120 px from the tree's left edge, the box moves 100 px
            // left of it. Example: X = 200 places the box at 100, while X = 120 stays at 120.
            if (pt.X > 120) pt.X -= 100;
            string tmpstr = "";
            if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockVar|| tmpStroct.NodeType == TreeNodeEnum.FuncBlockStru)
            {
                tmpstr = tmpStroct.TreeNode.Text;
            }
            
            // The box's Tag carries the node struct to TB_FuncL_KeyUp. Nothing else connects the
            // box to the node.
            TB_FuncL.Tag = tmpStroct;
            TB_FuncL.Text = tmpstr;
            TB_FuncL.SelectAll();
            TB_FuncL.Location = pt;
            TB_FuncL.Visible = true;
            TB_FuncL.Focus();
        }
        /// <summary>
        /// 菜单项：修改全局变量名
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void TB_FuncL_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter commits. The box is hidden first, so the edit ends even if the rename is
            // refused.
            if (e.KeyCode == Keys.Enter)
            {
                TextBox tb_tmp = (TextBox)sender;//获取变更对象
                e.Handled = true;
                tb_tmp.Visible = false;

                NodeInfoStruct tmpStroct = (NodeInfoStruct)tb_tmp.Tag;
                String tstr = "";
                if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockVar)
                {
                     // Input is trimmed, and empty or whitespace-only text is ignored. The node
                     // text changes only when SetName returns true, so a refused name leaves the
                     // tree as it was.
                     tstr = tb_tmp.Text.Trim();
                    if (tstr != "")
                    {
                        if (tmpStroct.thisPLC.FuncGlobalVarList.SetName(tmpStroct.thisPLC.FuncGlobalVarList.FuncVarList[tmpStroct.ind], tstr))
                        {
                            tmpStroct.TreeNode.Text = tstr;
                        }
                    }
                }
                else if (tmpStroct.NodeType == TreeNodeEnum.FuncBlockStru)
                {
                    tstr = tb_tmp.Text.Trim();
                    if (tstr != "")
                    {
                        if (tmpStroct.thisPLC.FuncGlobalVarList.SetName(tmpStroct.thisPLC.FuncGlobalVarList.FuncVarStruList[tmpStroct.ind], tstr))
                        {
                            tmpStroct.TreeNode.Text = tstr;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 菜单项：查看全局变量软元件名 离开列表
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void TB_FuncL_Leave(object sender, System.EventArgs e)
        {
            ((Control)sender).Visible = false;

        }
        /// <summary>
        ///  菜单项：添加轴或轴组
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_AddAxis(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            AxisConfigDataClass config = tmpStroct.thisPLC.Data.AxisConfigData; 
            bool isAxis = true;
            // An axis group folder switches to the group data and passes false to AddAxis.
            if (tmpStroct.NodeType == TreeNodeEnum.AxisGroupConfig)
            {
                isAxis = false;
                config = tmpStroct.thisPLC.Data.AxisGroupConfigData;
            }
            // The list is rebuilt only when AddAxis reports success. UpdateAxis maps the folder
            // type to the item type and finds the folder by its Name.
            if (config.AddAxis(isAxis))
            {
                UpdateAxis(tmpStroct.thisPLC, null, tmpStroct.NodeType);
            }
        }

        /// <summary>
        /// 菜单项：删除轴或轴组
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_DeleteAxis(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // Any open axis form for this index is closed before the entry is removed from the
            // data.
            AxisConfigForm.closeForm(tmpStroct.thisPLC, tmpStroct.ind, tmpStroct.NodeType);

            AxisConfigDataClass config = tmpStroct.thisPLC.Data.AxisConfigData; 
            if (tmpStroct.NodeType == TreeNodeEnum.AxisGroupConfigNo)
            {
                config = tmpStroct.thisPLC.Data.AxisGroupConfigData;
            }
            config.DelAxis(tmpStroct.ind);
            // The rebuild renumbers the remaining entries from 0.
            UpdateAxis(tmpStroct.thisPLC, null, tmpStroct.NodeType);
        }

        /// <summary>
        ///  菜单项：修改轴配置名
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_EditName_Axis(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            Point pt = TV.PointToClient(Control.MousePosition);
            if (pt.X > 120) pt.X -= 100;
            string tmpstr = "";
            // The current name is read from the data set matching the node's type, so the box
            // starts with it.
            if (tmpStroct.NodeType == TreeNodeEnum.AxisGroupConfigNo)
            {
                tmpstr = tmpStroct.thisPLC.Data.AxisGroupConfigData.GetName(tmpStroct.ind);
            }
            else tmpstr = tmpStroct.thisPLC.Data.AxisConfigData.GetName(tmpStroct.ind);
            TB_AxisL.Tag = tmpStroct;
            TB_AxisL.Text = tmpstr;
            TB_AxisL.SelectAll();
            TB_AxisL.Location = pt;
            TB_AxisL.Visible = true;
            TB_AxisL.Focus();
        }

        /// <summary>
        /// 回车确认修改轴配置名
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void TB_AxisL_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TextBox tb_tmp = (TextBox)sender;//获取变更对象
                e.Handled = true;
                tb_tmp.Visible = false;

                NodeInfoStruct tmpStroct = (NodeInfoStruct)tb_tmp.Tag;

                // The data set and its open form are chosen from the node type, because axis and
                // axis group have separate forms.
                AxisConfigDataClass config = tmpStroct.thisPLC.Data.AxisConfigData;
                AxisConfigForm frmConfig = tmpStroct.thisPLC.AxisConfigFrm;
                if (tmpStroct.NodeType == TreeNodeEnum.AxisGroupConfigNo)
                {
                    config = tmpStroct.thisPLC.Data.AxisGroupConfigData;
                    frmConfig = tmpStroct.thisPLC.AxisGroupConfigFrm;
                }
                // The text is passed to ChangeName as typed, without trimming.
                config.ChangeName(tmpStroct.ind, tb_tmp.Text);
                // An open configuration form has its title refreshed. A form that is not open is
                // skipped.
                if (frmConfig != null)
                {
                    frmConfig.SetText();//改窗口name
                }
                UpdateAxis(tmpStroct.thisPLC, null, tmpStroct.NodeType);
            }
        }

        /// <summary>
        /// 轴配置名编辑框离开
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void TB_AxisL_Leave(object sender, System.EventArgs e)
        {
            ((Control)sender).Visible = false;

        }

        /// <summary>
        /// 重新加载指定的轴配置
        /// </summary>
        /// <param name="mPLC">PLC对象</param>
        /// <param name="tmpNode">轴配置树节点</param>
        /// <param name="isAxis">是否是Axis</param>
        public static void UpdateAxis(PLC mPLC, TreeNode tmpNode, TreeNodeEnum isAxis)
        {
            // Callers may pass either a folder type or an item type. Both are mapped to the item
            // type that the rebuilt children will carry.
            if (isAxis == TreeNodeEnum.AxisGroupConfig) isAxis = TreeNodeEnum.AxisGroupConfigNo;
            if(isAxis == TreeNodeEnum.AxisConfig) isAxis = TreeNodeEnum.AxisConfigNo;
            String ptr = Lang.AxisConfig;
            AxisConfigDataClass config = mPLC.Data.AxisConfigData;
            string ptr2 = Lang.Axis + " No: ";
            // For axis groups, the label prefix, the lookup Name and the data set all switch to
            // the group variants.
            if (isAxis == TreeNodeEnum.AxisGroupConfigNo)
            {
                ptr2 = Lang.AxisGroup + " No: ";
                ptr = Lang.AxisGroupConfig;
                config = mPLC.Data.AxisGroupConfigData;
            }
            // The lookup uses the folder's Name (Lang.AxisConfig or Lang.AxisGroupConfig), not its
            // shorter Text.
            if (tmpNode == null) tmpNode = FindTreeNodeByPLC(mPLC, ptr);
            TreeNode tmpnode;
            NodeInfoStruct tmpStroct = new NodeInfoStruct();
            tmpStroct.Init();
            tmpStroct.thisPLC = mPLC;
            // If the folder is not in the tree, for example before the tree was built, nothing is
            // changed.
            if (tmpNode == null) return;
            tmpNode.Nodes.Clear();
            for (int i = 0; i < config.AxisNum; i++)
            {
                tmpStroct.ind = i;
                // The label uses the same format as the initial build, for example Lang.AxisGroup
                // + " No: 0 " + name.
                tmpStroct.Name = ptr2 + i + " " + config.GetName(i);
                tmpStroct.NodeType = isAxis;
                tmpnode = new TreeNode(tmpStroct.Name);
                tmpStroct.TreeNode = tmpnode;
                tmpnode.Tag = tmpStroct;
                tmpnode.ImageKey = PrjTreeForm.ImageKeyEnum.Expand.ToString();
                tmpnode.SelectedImageKey = tmpnode.ImageKey;
                tmpNode.Nodes.Add(tmpnode);
            }
            tmpNode.ExpandAll();
        }

        /// <summary>
        /// 菜单项：建立连接到当前选择的远程PLC的连接
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_ConnecRmtPLC(object sender, System.EventArgs e)
        {
            // The connection label is cleared and the communication mode set to Mqtt before the
            // connection attempt.
            MainForm.ConnectPLC = null;
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            Modbus.CommMode = CommModeEnum.Mqtt;

            // A fresh GUID is used as the MQTT client id for each connection made here.
            String clientId = Guid.NewGuid().ToString();

            if (!MqttLib.MqttClient.IsConnected)
            {
                // Host and port come from application settings. User name and password are passed
                // as empty strings.
                MqttLib.MqttClient.Connect(Properties.Settings.Default.MqttHost, Properties.Settings.Default.MqttPort, clientId, "", "", false);
            }

            MqttLib.MqttClient.Token = RemoteLogin.user.Token;
            // The node's Name holds the device serial number, which becomes the target of the
            // following exchange.
            MqttLib.MqttClient.TargetSN = tmpStroct.Name;

            // An eight-byte request is sent and a 23-byte buffer is given for the reply. Only the
            // boolean result of SendReceive decides success.
            byte[] sendData = new byte[8];
            byte[] recdata = new byte[23];
 
            sendData[0] = 0x01;	//SEND_NotePLCmes
            sendData[1] = 0x03;
            sendData[2] = 0x40;
            sendData[3] = 0x15;
            sendData[4] = 0x00;
            sendData[5] = 0x09;
            sendData[6] = 0x81;
            sendData[7] = 0xc8;
            
            if (MqttLib.MqttClient.IsConnected)
            {
                // Monitor mode is switched off and WaitTime set to 6 before the request is sent.
                MqttLib.MqttClient.SetMonitorMode(false);
                MqttLib.MqttClient.WaitTime = 6;
                bool ret = MqttLib.MqttClient.SendReceive(sendData,ref recdata);
                if (ret == true)
                {
                    // On success, the main form shows the device by nickname and button 0 is
                    // checked.
                    MainForm.ConnectPLC = "Remote PLC(" + tmpStroct.UserSNInfo.nickname;
                    MainForm.GetInstance().ButtonChecked(0);
                    MessageBox.Show(Lang.SuccConnPLC);
                }
                else
                {
                    MessageBox.Show(Lang.FailConnPLC);
                }
            }
            else
            {
                MessageBox.Show(Lang.ConnectionFail); //连接失败，请检查远程设备是否断开或者用户账号是否有远程连接权限
            }
        }

        /// <summary>
        /// 菜单项：查询远程PLC信息
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_DataQuery(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // Opens a modal dialog for the device whose serial is in the node's Name.
            RemotePLCinfo.GetInstance(tmpStroct.Name).ShowDialog();
        }
        /// <summary>
        /// 菜单项：查看账号使用权限
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_userRights(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            
            string strtmp = null;
            strtmp = Lang.UserRights;
            // The rights text starts with the title, followed by each rule on its own line joined
            // with Lang.NewLine. A null rule list shows the title alone.
            if (tmpStroct.UserSNInfo.rule != null)
            {
                for (int i = 0; i < tmpStroct.UserSNInfo.rule.Count; i++)
                {
                    strtmp = strtmp + Lang.NewLine + tmpStroct.UserSNInfo.rule[i];
                }
            }
            MessageBox.Show(strtmp);
        }

        /// <summary>
        /// 菜单项：修改远程PLC昵称
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_modifyNickName(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // Opens a modal nickname dialog for the device's UserSNInfo taken from the node.
            ModifyNickName.GetInstance(tmpStroct.UserSNInfo).ShowDialog();
        }

        /// <summary>
        /// 修改指定节点名称
        /// </summary>
        /// <param name="sender">指定节点名称</param>
        /// <param name="e">触发事件参数</param>
        public static void UpdateNickName(object sender, System.EventArgs e)
        {
                NodeInfoStruct tmpStroct;
                // sender here is the device serial string, not a control. Every node whose Name
                // equals that serial gets its text replaced with the nickname from its own Tag.
                string snname = (string)sender;
                var tNodes = instance.TV.Nodes.Find(snname, true);
                foreach (TreeNode tNode in tNodes)
                {
                    tmpStroct = (NodeInfoStruct)tNode.Tag;
                    tNode.Text = tmpStroct.UserSNInfo.nickname;
                }
        }
        /// <summary>
        /// 菜单项：下载工程文档
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_DownLoadRemoteFile(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            string fileDownloadUrl = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileList[tmpStroct.RemoteFile_j].FileDownloadPath;
            string fileDownloadPath = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileList[tmpStroct.RemoteFile_j].FileLocalPath;

            // The file is downloaded from its catalogue URL to its catalogue local path.
            bool ret = RemoteLogin.DownloadFile(fileDownloadUrl, fileDownloadPath);    //调用方法下载
            if (ret)
            {
                // On success the entry is marked both local and remote, and the catalogue is saved
                // with WriteToFile(false). The tree is not rebuilt here.
                FileStatusStruct tmp = new FileStatusStruct();
                tmp.isLocalFile = true;
                tmp.isRemoteFile = true;
                HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileStatus[tmpStroct.RemoteFile_j] = tmp;
                HttpFile.G_LocalPath.Files.WriteToFile(false);
                MessageBox.Show(Lang.DownloadCompleted);
            }
            else
            {
                MessageBox.Show(Lang.DownloadFail);
            }
        }

        /// <summary>
        /// 菜单项：删除本地文档
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_DeleteLocalFile(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            string fileDownloadPath = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileList[tmpStroct.RemoteFile_j].FileLocalPath;

            // A file not marked local is left alone. Otherwise the disk file is deleted and the
            // local flag cleared.
            if (HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileStatus[tmpStroct.RemoteFile_j].isLocalFile) //已存在本地
            {
                //删除
                System.IO.File.Delete(fileDownloadPath);
                // The status entry is read out, changed, and written back into the list at the
                // same index.
                FileStatusStruct tmp = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileStatus[tmpStroct.RemoteFile_j];
                tmp.isLocalFile = false;
                HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileStatus[tmpStroct.RemoteFile_j] = tmp;

                // The tree is rebuilt so the file drops out of the list when it is no longer local
                // and the user is not logged in. The catalogue is then saved.
                LoadTreeVPrj();  //更新

                HttpFile.G_LocalPath.Files.WriteToFile(false);
            }
        }

        /// <summary>
        /// 远程工程文档树节点 右键菜单项：打开文档，本地没有则下载再打开，存在则直接打开
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_OpenRemoteFile(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            string fileDownloadUrl = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileList[tmpStroct.RemoteFile_j].FileDownloadPath;
            string fileDownloadPath = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileList[tmpStroct.RemoteFile_j].FileLocalPath;

            // A file marked local is used as it is. Only a missing local copy triggers a download.
            if (HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileStatus[tmpStroct.RemoteFile_j].isLocalFile) //已存在本地
            {

            }
            else
            {
                bool ret = RemoteLogin.DownloadFile(fileDownloadUrl, fileDownloadPath);    //调用方法下载
                if (ret)
                {
                    // A successful download marks the entry local and remote and saves the
                    // catalogue.
                    FileStatusStruct tmp = new FileStatusStruct();
                    tmp.isLocalFile = true;
                    tmp.isRemoteFile = true;
                    HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileStatus[tmpStroct.RemoteFile_j] = tmp;

                    HttpFile.G_LocalPath.Files.WriteToFile(false);
                }
                else
                {
                    MessageBox.Show(Lang.OpenFail);
                }
            }
            // The catalogue's file type selects the action. "prj" opens the file as a project,
            // "udf" imports it as a function block into the active PLC, and "pdf" starts an
            // external program. Other types do nothing after the download.
            string fileType = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileList[tmpStroct.RemoteFile_j].FileType;

            if (fileType == "prj")
            {
                 // When Open returns false, the progress bar is set to 100.
                 if (!PLCProject.Open(fileDownloadPath, false, false))
                 {
                     MainForm.GetInstance().ShowProcessBar(100);
                 }
                 else
                 {
                     PLCProject.PrjSavePath = "";    //远程工程文档今后均另存为
                 }
            }
            else if (fileType == "udf")
            {
                // ImportFuncBlockFromDisk takes an array of paths, so the single file is wrapped
                // in a one-element array.
                string[] a = new string[1];
                a[0] = fileDownloadPath;
                // After a successful import, both function lists of the active PLC are reloaded
                // and its function information updated.
                if (PLCProject._ActivePLC.FuncBlocks.ImportFuncBlockFromDisk(a))
                {
                    LoadFuncBlockLst(PLCProject._ActivePLC);       //加载树节点
                    LoadFuncBlockLstHF(PLCProject._ActivePLC);
                    Funcs.FuncBlockHelper.UpdateFuncInfo(PLCProject._ActivePLC);
                }
            }
            else if(fileType == "pdf")
            {
                //调用系统默认的应用程序打开文件
                ProcessStartInfo Info = new ProcessStartInfo();
                string tmpname = fileDownloadPath;
                string fileFullName = System.IO.Path.GetFullPath(tmpname);
                string fileExtension = System.IO.Path.GetExtension(tmpname);
                // Within the "pdf" type, the file extension picks the program. Word files go to
                // WINWORD.EXE and Excel files to EXCEL.EXE, with the full path in quotes so paths
                // with spaces stay one argument. The comparison is case-insensitive through
                // ToLower.
                if (fileExtension.ToLower() == ".doc" || fileExtension.ToLower() == ".docx")
                {
                    //实例化外部程序
                    Info.FileName = "WINWORD.EXE";
                    Info.Arguments = "\"" + fileFullName + "\"";
                }
                else if (fileExtension.ToLower() == ".xls" || fileExtension.ToLower() == ".xlsx")
                {
                    Info.FileName = "EXCEL.EXE";
                    Info.Arguments = "\"" + fileFullName + "\"";
                }
                else if (fileExtension.ToLower() == ".pdf")
                {
                    // For .pdf, the document path itself is the file to start, and Process.Start
                    // chooses the program.
                    Info.FileName = fileFullName;
                }
                // Any failure to start a process is caught, and the NoOpenPDF message is shown.
                try
                {
                    Process.Start(Info);
                }
                catch
                {
                    MessageBox.Show(Lang.NoOpenPDF);
                }
            }
        }

        /// <summary>
        /// 菜单项：显示筛选输入框
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_OpenFilterInput(object sender, System.EventArgs e)
        {         
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
          
            // The category index is remembered, and the filter box appears at the cursor inside
            // TV.
            chooseindex = tmpStroct.RemoteFile_i;
            Point pt = TV.PointToClient(Control.MousePosition);
            textBox3.Location = pt;
            textBox3.Visible = true;
            textBox3.Focus();
        }

        /// <summary>
        /// 自定义函数：动态加载Gcode列表到给定树节点
        /// </summary>
        /// <param name="GLstNode">Gcode列表树节点</param>
        public static void LoadGcodeBlockLst(TreeNode GLstNode)
        {
            // A null node means the G-code folder of the active PLC, found by the Name Lang.GCode.
            // If that search also fails, nothing happens.
            if (GLstNode == null) GLstNode = FindTreeNodeByPLC(PLCProject.ActivePLC, Lang.GCode);
            if (GLstNode == null) return;
            GLstNode.Nodes.Clear();
            TreeNode tmpnode;
            NodeInfoStruct tmpStroct = (NodeInfoStruct)GLstNode.Tag;
            tmpStroct.NodeType = TreeNodeEnum.Gcode;
            int i = 0;
            foreach (GcodeBlock gccb in tmpStroct.thisPLC.GcodeList.GList)
            {
                tmpStroct.GBlock = gccb;
                // ind is the block's position in GList. The rename handler TB_KeyUp indexes GList
                // with it.
                tmpStroct.ind = i;
                i++;
                tmpStroct.Name = gccb.GcodeName;
                tmpnode = new TreeNode(tmpStroct.Name);
                // The Text adds the block number in front of the name. Example: block No 3 named
                // "Drill" shows as "No: 3 Drill".
                tmpnode.Text = "No: " + gccb.No + " " + gccb.GcodeName;
                tmpStroct.TreeNode = tmpnode;
                tmpnode.Tag = tmpStroct;
                tmpnode.ImageKey = PrjTreeForm.ImageKeyEnum.ModuleInfo.ToString();
                tmpnode.SelectedImageKey = tmpnode.ImageKey;

                GLstNode.Nodes.Add(tmpnode);
            }
            GLstNode.ExpandAll();
        }


        /// <summary>
        /// 菜单项：添加一个新的GCode编辑块
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_AddGcode(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;

            // At most 200 G-code blocks are allowed. At 200 the menu item does nothing.
            if(tmpStroct.thisPLC.GcodeList.GList.Count < 200)
            {
                tmpStroct.thisPLC.GcodeList.AddOneGcodeBlock();
                // The menu item carries the G-code folder's struct, so its TreeNode is the folder
                // to reload.
                LoadGcodeBlockLst(tmpStroct.TreeNode);
            }
        }
        /// <summary>
        /// 菜单项：删除一个指定GCode编辑块
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_DelGcode(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // The block's form is closed, the block deleted by name, and the folder found again by
            // Name and reloaded. The indexes are renumbered in the process.
            tmpStroct.GBlock.CloseForm();
            tmpStroct.thisPLC.GcodeList.DelOneGcodeBlock(tmpStroct.GBlock.GcodeName);
            TreeNode tmpn = FindTreeNodeByPLC(tmpStroct.thisPLC, Lang.GCode);
            LoadGcodeBlockLst(tmpn);
        }

        /// <summary>
        /// 回车确认修改 ethercat从站 或 gcode 名称
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void TB_KeyUp(object sender, KeyEventArgs e) 
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                TB.Visible = false;

                //获取变更属性索引
                NodeInfoStruct tmpStroct = (NodeInfoStruct)TB.Tag;
               // An empty name is ignored. The box is already hidden either way.
               if(TB.Text!="" && TB.Text!=null)
               {
                    if (tmpStroct.NodeType == TreeNodeEnum.Gcode)
                    {
                        // A G-code rename changes the block's name, rebuilds the node text in "No:
                        // n name" form, and updates the block's form title.
                        tmpStroct.thisPLC.GcodeList.GList[tmpStroct.ind].GcodeName = TB.Text;
                        tmpStroct.TreeNode.Text = "No: " + tmpStroct.thisPLC.GcodeList.GList[tmpStroct.ind].No
                            + " " + TB.Text;
                        tmpStroct.thisPLC.GcodeList.GList[tmpStroct.ind].SetCNCFrmText();
                    }
                    else
                    {
                        // An EtherCAT rename changes the name in the PLC's device data and
                        // rebuilds the node text from the index. It also updates the configuration
                        // form's title.
                        tmpStroct.thisPLC.Data.EtherCatData.devices[tmpStroct.ind].info.name = TB.Text;
                        tmpStroct.TreeNode.Text = "No: " + tmpStroct.ind
                            + " " + TB.Text;
                        NewFolder1.ethercat.EthercatProClass.ChangeConfigEthercatFormText(tmpStroct.TreeNode.Text);
                        NewFolder1.ethercat.EthercatDataClass tmpData = NewFolder1.ethercat.EthercatProClass.EthercatData;

                        // The data set last passed to EthercatProClass.Init is also renamed, but
                        // only when it has a device at that index.
                        if (tmpData != null && tmpData.devices != null && tmpStroct.ind < tmpData.devices.Count)
                        {
                            tmpData.devices[tmpStroct.ind].info.name = TB.Text;
                        }
                    }
               }
            }
        }
        /// <summary>
        /// 菜单项：离开列表
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void TB_Leave(object sender,System.EventArgs e)
        {
            ((Control)sender).Visible = false;
            
        }

        /// <summary>
        /// 菜单项：修改节点名称
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_EditName_Gcide(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;

            //在已选中的结点上编辑
            Point pt = TV.PointToClient(Control.MousePosition);
            // The same placement as the other rename boxes: 100 px left of the cursor when X is
            // above 120.
            if (pt.X > 120) pt.X -= 100;
            string tmpstr = "";
            // The starting text comes from GList for G-code nodes and from the EtherCAT device
            // list for any other type.
            if (tmpStroct.NodeType == TreeNodeEnum.Gcode)
                tmpstr = tmpStroct.thisPLC.GcodeList.GList[tmpStroct.ind].GcodeName;
            else tmpstr = tmpStroct.thisPLC.Data.EtherCatData.devices[tmpStroct.ind].info.name;
            TB.Tag = tmpStroct;
            TB.Text = tmpstr;
            TB.SelectAll();
            TB.Location = pt;
            TB.Visible = true;
            TB.Focus();
        }

        /// <summary>
        /// 菜单项：添加ethercat从站
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_AddSlaves(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // EthercatProClass is initialised with this PLC before its add-slave form opens, so
            // the form works on this PLC's data.
            NewFolder1.ethercat.EthercatProClass.Init(tmpStroct.thisPLC.Data.EtherCatData, tmpStroct.thisPLC);
            NewFolder1.ethercat.EthercatProClass.AddSlavesForm();

        }

        /// <summary>
        /// 菜单项：删除ethercat从站
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_DeleteSlaves(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // DeleteDevice receives the whole node struct. The slave nodes are then rebuilt by
            // looking the folder up by Name.
            NewFolder1.ethercat.EthercatProClass.DeleteDevice(tmpStroct);
            UpdateEtherCat(tmpStroct.thisPLC, null);
        }

        /// <summary>
        /// 菜单项：ethercat主站设置
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_MasterEtherCat(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            NewFolder1.ethercat.EthercatProClass.Init(tmpStroct.thisPLC.Data.EtherCatData, tmpStroct.thisPLC);
            NewFolder1.ethercat.EthercatProClass.MasterEForm();
          
        }
        /// <summary>
        /// 加载指定的ethercat组态
        /// </summary>
        /// <param name="mPLC">PLC对象</param>
        /// <param name="tmpNode">ethercat树节点</param>
        public static void UpdateEtherCat(PLC mPLC,TreeNode tmpNode)
        {
            // A null node means this PLC's folder, found by the Name Lang.EtherCat. If none is
            // found, nothing changes.
            if (tmpNode == null) tmpNode = FindTreeNodeByPLC(mPLC, Lang.EtherCat);
            TreeNode tmpnode;
            NodeInfoStruct tmpStroct = new NodeInfoStruct();
            tmpStroct.Init();
            tmpStroct.thisPLC = mPLC;
            if (tmpNode == null) return;
            // Only the slave nodes are rebuilt; the axis and axis-group nodes under this node stay.
            for (int k = tmpNode.Nodes.Count - 1; k >= 0; k--)
                if (((NodeInfoStruct)tmpNode.Nodes[k].Tag).NodeType == TreeNodeEnum.EtherCatDevice) tmpNode.Nodes.RemoveAt(k);
            // Slaves are inserted at their index, so they come before the Axis and AxisGroup
            // folders. Example: device 0 named "IO1" shows as "No: 0 IO1".
            for (int i = 0; i < mPLC.Data.EtherCatData.devices.Count; i++)
            {
                tmpStroct.ind = i;
                tmpStroct.Name = mPLC.Data.EtherCatData.devices[i].info.name;
                tmpStroct.NodeType = TreeNodeEnum.EtherCatDevice;
                tmpnode = new TreeNode(tmpStroct.Name);
                tmpnode.Text = "No: " + i + " " + tmpStroct.Name;
                tmpStroct.TreeNode = tmpnode;
                tmpnode.Tag = tmpStroct;
                // "EtherCat" is the one image key written as a literal. InitializeComponent
                // assigns it to image slot 23.
                tmpnode.ImageKey = "EtherCat";
                tmpnode.SelectedImageKey = tmpnode.ImageKey;
                tmpNode.Nodes.Insert(i, tmpnode);
            }
            tmpNode.ExpandAll();
        }
        /// <summary>
        /// 菜单项：添加一个PLC
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_AddPLC(object sender, System.EventArgs e)
        {
            // These three handlers pass the PLC commands on to MainForm without reading the menu
            // item.
            MainForm.AddOnePLC();
        }
        /// <summary>
        /// 菜单项：删除一个PLC
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_DelPLC(object sender, System.EventArgs e)
        {
            MainForm.DelOnePLC();
        }
        /// <summary>
        /// 菜单项：编辑PLC型号
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_EditPLCModel(object sender, System.EventArgs e)
        {
            MainForm.EditPLCSerial();
        }
        void TV_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            NodeInfoStruct ni = (NodeInfoStruct)e.Node.Tag;
            // TV.LabelEdit is on for the whole tree, so this handler limits in-place editing to
            // PLC name nodes.
            if (ni.NodeType != TreeNodeEnum.PLCName) e.CancelEdit = true;
        }
        void TV_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            String str1, str2;
            NodeInfoStruct ni = (NodeInfoStruct)e.Node.Tag;
            // Label is null when the edit ends without a change. Null and empty labels cancel, so
            // the old text stays.
            if ((e.Label == "") || (e.Label == null))
            {
                e.CancelEdit = true;//为了避免用户简单的进入后退出引起更名的属性
            }
            else if (ni.NodeType == TreeNodeEnum.PLCName)
            {
                // A station suffix in the label is stripped before validation. Example: for
                // station 3, a label of "Line1" + Lang.Station + "3" gives the name "Line1".
                str1 = Lang.Station + ni.thisPLC.CommMode.StationNum.ToString();
                str2 = e.Label.Replace(str1, "");
                if (str2 == "") e.CancelEdit = true;

                // A valid name is stored in the PLC's Info. A name failing CheckNewPLCNameValid
                // shows an error and cancels the edit.
                if (PLCProject.CheckNewPLCNameValid(str2))//检查输入的文本合理性
                {
                    ni.thisPLC.Info.Name = str2;
                    // For a TBox slave PLC not in Net mode, the node text is set to name plus
                    // station suffix. The edit is cancelled, so the TreeView keeps that text
                    // instead of the typed label.
                    if ((ni.thisPLC.CommMode.Mode != CommModeEnum.Net) && ni.thisPLC.CommMode.Device != null && (ni.thisPLC.CommMode.Device.DeviceType == IPDeviceBase.DeviceTypeEnum.TBox_Slave))
                    {
                        e.Node.Text = str2 + str1;
                        e.CancelEdit = true;
                    }
                    // All of the PLC's form titles are renamed, and the project is marked as
                    // needing a save.
                    ni.thisPLC.ChangeAllFormName();
                    PLCProject.SetNeedSave_Backup(PrjChangeEnum.ProgramEdit, true);
                }
                else
                {
                    MessageBox.Show(Lang.EditPLCNameErr, Lang.EditPLCName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.CancelEdit = true;
                }
            }
            else if ((ni.NodeType == TreeNodeEnum.TBOX) || (ni.NodeType == TreeNodeEnum.GBOX))
            {
                // A TBOX or GBOX node rename changes the device name directly.
                ni.thisIPDevice.DeviceName = e.Label;
            }
            else if (ni.NodeType == TreeNodeEnum.EtherCatDevice)
            {
                // An EtherCAT device rename here updates only the configuration form's title.
                str2 = e.Label;
                if (str2 == "") e.CancelEdit = true;
                else
                {
                    NewFolder1.ethercat.EthercatProClass.ChangeConfigEthercatFormText(str2);
                }
            }
        }

        /// <summary>
        /// 菜单项：查看更改名称
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_EditPLCName(object sender, System.EventArgs e)
        {
            // This works only because the click handler has already selected the right-clicked
            // node.
            TV.SelectedNode.BeginEdit();
        }

        /// <summary>
        /// 梯形图树目录双击事件
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void TV_DoubleClick(object sender, EventArgs e)
        {
            // TV_NodeMouseClick selects the clicked node first; a double-click on no node does nothing.
            if (TV.SelectedNode == null) return;
            NodeInfoStruct tmpStroct = (NodeInfoStruct)TV.SelectedNode.Tag;
            // Only ladder position nodes respond. The ladder's find mode is set, focus moves to
            // its grid, and it jumps to the stored position.
            if (tmpStroct.NodeType == TreeNodeEnum.LadExpand)
            {
                PLCProject.ActivePLC.thisLadFrm.IsFind = true;
                tmpStroct.thisPLC.thisLadFrm.DG.Focus();
                tmpStroct.thisPLC.thisLadFrm.GotoTag(tmpStroct.thisExpandNode);
            }
        }

        /// <summary>
        /// 菜单项：导出一个函数块文件（CLASS文件或头文件）
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_ExporFuncB(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // The export dialog opens for the block in Export mode, with its name filled in.
            tmpStroct.thisFuncBlock.EditFuncBlockInfo(EditFuncBlockInfoForm.EditMode.Export, tmpStroct.thisFuncBlock.Info.FunName);
        }

        /// <summary>
        /// 菜单项：删除一个函数块文件（CLASS文件或头文件）
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_RemoveFuncBFromPrj(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // Nothing is removed unless the user confirms. The block then leaves the matching list
            // of every PLC and of the project.
            if (AppConfig.Settings.ShowConfirm(Lang.HintWhenRemoveFuncBlock) == DialogResult.OK)
            {
                foreach (PLC xPLC in PLCProject.MultiPLC)
                {
                    if (tmpStroct.thisFuncBlock.IsHeadFile)
                    {
                        xPLC.FuncBlocks.HeadFileList.Remove(tmpStroct.thisFuncBlock);
                    }
                    else
                    {
                        xPLC.FuncBlocks.FuncBlocks.Remove(tmpStroct.thisFuncBlock);
                    }
                }

                if (tmpStroct.thisFuncBlock.IsHeadFile)
                {
                    PLCProject.FuncBlocks.HeadFileList.Remove(tmpStroct.thisFuncBlock);
                }
                else
                {
                    // Only class files trigger UpdateFuncInfo, and only for the PLC of the clicked
                    // node.
                    PLCProject.FuncBlocks.FuncBlocks.Remove(tmpStroct.thisFuncBlock);
                    Funcs.FuncBlockHelper.UpdateFuncInfo(tmpStroct.thisPLC);
                }

                // The block's editor is closed, every PLC's lists are reloaded, and the project is
                // marked as changed.
                tmpStroct.thisFuncBlock.CloseForm();

                LoadAllPLCFuncBlockLst();
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.Func, true);
            }
        }

        /// <summary>
        /// 菜单项：在当前PLC工程中 添加函数
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_AddFuncBlockFromPrj(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // Only an OK result reloads both lists, updates the function information and marks the
            // project as changed.
            if (FuncBlockLstForm.GetInstance(tmpStroct.thisPLC).ShowDialog() == DialogResult.OK)
            {
                LoadFuncBlockLst(tmpStroct.thisPLC);       //加载树节点
                LoadFuncBlockLstHF(tmpStroct.thisPLC);
                Funcs.FuncBlockHelper.UpdateFuncInfo(tmpStroct.thisPLC);
                PLCProject.SetNeedSave_Backup(PrjChangeEnum.Func, true);
            }
        }


        /// <summary>
        /// 菜单项：在当前PLC工程中 添加函数块
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_AddFuncBlockFromDisk(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // The file dialog supplies the paths. The lists are reloaded only when the import
            // reports success.
            if (tmpStroct.thisPLC.FuncBlocks.ImportFuncBlockFromDisk(FuncBlockLstForm.GetInstance(tmpStroct.thisPLC).GetFuncBFilePathsFromDlg()))
            {
                LoadFuncBlockLst(tmpStroct.thisPLC);       //加载树节点
                LoadFuncBlockLstHF(tmpStroct.thisPLC);
                Funcs.FuncBlockHelper.UpdateFuncInfo(tmpStroct.thisPLC);
            }
        }

        /// <summary>
        /// 菜单项：添加一个空函数文件至树节点
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_AddFuncBlock(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // Only the class-file list is reloaded. The header variant below reloads only the
            // header list.
            if (tmpStroct.thisPLC.FuncBlocks.AddNewFuncBlock(tmpStroct.thisPLC,false))
            {
                LoadFuncBlockLst(tmpStroct.thisPLC);
            }
        }
        /// <summary>
        /// 菜单项：添加一个头文件至树节点
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_AddFuncBlockHF(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            if (tmpStroct.thisPLC.FuncBlocks.AddNewHeadFile(tmpStroct.thisPLC,true))
            {
                LoadFuncBlockLstHF(tmpStroct.thisPLC);
            }
        }
        /// <summary>
        /// 菜单项：从当前PLC中移除函数或头文件
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void node_RemoveFuncB(object sender, System.EventArgs e)
        {
            NodeInfoStruct tmpStroct = (NodeInfoStruct)((ToolStripItem)sender).Tag;
            // The editor is closed, then the block is removed from this PLC's matching list only.
            // Only class files update the function information.
            tmpStroct.thisFuncBlock.CloseForm();
            if (tmpStroct.thisFuncBlock.IsHeadFile)
            {
                tmpStroct.thisPLC.FuncBlocks.HeadFileList.Remove(tmpStroct.thisFuncBlock);
            }
            else
            {
                tmpStroct.thisPLC.FuncBlocks.FuncBlocks.Remove(tmpStroct.thisFuncBlock);
                Funcs.FuncBlockHelper.UpdateFuncInfo(tmpStroct.thisPLC);
            }
            // The node is removed from its parent directly, without reloading the whole list.
            tmpStroct.TreeNode.Parent.Nodes.Remove(tmpStroct.TreeNode);
            PLCProject.SetNeedSave_Backup(PrjChangeEnum.Func, true);
        }

        /// <summary>
        /// 获取树节点图片列表
        /// </summary>
        /// <returns>图片列表</returns>
        public static ImageList GetImageList()
        {
            // Returns the tree's image list, which TV uses for all its node icons. It needs a
            // created instance.
            return instance.ImgList;
        }

        /// <summary>
        /// 切换第二页的显示与隐藏
        /// </summary>
        public void Tab2ShowsHide()
        {
            // A page is hidden by setting its Parent to null and shown by setting it back to
            // tabControl1. A page shown again joins at the end, so page order depends on the order
            // of the toggles.
            if (tabControl1.TabPages.Contains(tabPage2))
            {
                tabPage2.Parent = null;
            }
            else
            {
                tabPage2.Parent = tabControl1;
                tabControl1.SelectedTab = tabPage2;
            }
        }

        /// <summary>
        /// 切换第三页的显示与隐藏
        /// </summary>
        public void Tab3ShowsHide()
        {
            if (tabControl1.TabPages.Contains(tabPage3))
            {
                tabPage3.Parent = null;
            }
            else
            {
                tabPage3.Parent = tabControl1;
                tabControl1.SelectedTab = tabPage3;
            }
        }

        /// <summary>
        /// 切换指令帮助页的显示与隐藏
        /// </summary>
        public void Tab4ShowsHide()
        {
            if (tabControl1.TabPages.Contains(tabPage4))
            {
                tabPage4.Parent = null;
            }
            else
            {
                tabPage4.Parent = tabControl1;
                tabControl1.SelectedTab = tabPage4;
            }
        }

        /// <summary>
        /// 显示指令帮助页
        /// </summary>
        public void Tab4Shows()
        {
            // Unlike Tab4ShowsHide, this always ends with the instruction page visible and
            // selected.
            if (tabControl1.TabPages.Contains(tabPage4))
            {
                tabControl1.SelectedTab = tabPage4;
            }
            else
            {
                tabPage4.Parent = tabControl1;
                tabControl1.SelectedTab = tabPage4;
            }
        }

        private void TV_Inst_MouseMove(object sender, MouseEventArgs e)
        {
            TreeNode tmpTN = TV_Inst.GetNodeAt(e.X, e.Y);
            // The tooltip is cleared when the pointer is over empty space or a category node. A
            // leaf's tooltip therefore does not stay on while moving over other nodes.
            if (tmpTN == null || tmpTN.Nodes.Count != 0) toolTip2.SetToolTip(TV_Inst, "");
        }

        /// <summary>
        /// 筛选框回车事件
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void TextBox3_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The text becomes the filter of the chosen category, and the tree is rebuilt with
                // it. Since the filter array is static, the filter also applies to all later
                // rebuilds.
                strdescription[chooseindex] = textBox3.Text;
                e.Handled = true;
                textBox3.Visible = false;
                LoadTreeVPrj();
            }
        }
        /// <summary>
        /// 筛选框离开后隐藏
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        void textBox3_Leave(object sender, System.EventArgs e)
        {
            textBox3.Visible = false;
        }

        private void TV_Inst_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeNode tmpTN = e.Node;
            if (tmpTN != null)
            {
                // A leaf's tooltip has the instruction name as title. Its body is the description
                // followed by one line per operand from GetOperandAllowInfo.
                if (tmpTN.Nodes.Count == 0)
                {
                    string tmpstr = "";
                    InstructionHelp.InstInfoStruct tmpHSI = (InstructionHelp.InstInfoStruct)tmpTN.Tag;
                    for (int i = 0; i < tmpHSI.Operand.Length; i++) tmpstr = tmpstr + tmpHSI.GetOperandAllowInfo(i) + "\n";
                    toolTip2.ToolTipTitle = tmpHSI.GetInstName();
                    toolTip2.SetToolTip(TV_Inst, tmpHSI.Description + "\n" + tmpstr);
                }
                else
                {
                    toolTip2.SetToolTip(TV_Inst, "");
                }
            }
            else
            {
                toolTip2.SetToolTip(TV_Inst, "");
            }
        }

        private void UpdateInstructionNode(string InstName)
        {
            // The search walks the first root's categories and then their instructions. The first
            // instruction whose trimmed UserOperatorStr equals the trimmed, upper-cased input is
            // selected. Example: typing " mov " matches "MOV". With no match, the selection stays
            // as it was.
            TreeNode tmpTreeNode = TV_Inst.Nodes[0];
            TreeNode TN;

            for (int i = 0; i < tmpTreeNode.Nodes.Count; i++)
            {
                TN = tmpTreeNode.Nodes[i];
                for (int j = 0; j < TN.Nodes.Count; j++)
                {
                    if (((InstructionHelp.InstInfoStruct)TN.Nodes[j].Tag).UserOperatorStr.Trim() == InstName.Trim().ToUpper())
                    {
                        TV_Inst.SelectedNode = TN.Nodes[j];
                        return;
                    }
                }
            }
        }

        private void TB_Instruc_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter inserts the selected instruction. Any other key re-runs the search as the user
            // types.
            if (e.KeyCode == Keys.Return)
            {
                pickupInstOfTV2(TV_Inst.SelectedNode);
            }
            else UpdateInstructionNode(TB_Instuc.Text);
        }

        private void TV_Inst_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            pickupInstOfTV2(e.Node);
        }

        /// <summary>
        /// 自定义函数：触发TreeNode
        /// </summary>
        /// <param name="tmpTN">触发节点</param>
        private void pickupInstOfTV2(TreeNode tmpTN)
        {
            // Nothing happens without an active PLC or on a category node.
            if (PLCProject.ActivePLC == null) return;
            if (tmpTN != null)
                if (tmpTN.Nodes.Count == 0)
                {
                    toolTip2.SetToolTip(TV_Inst, "");
                    InstructionHelp.InstInfoStruct tmpHSI = (InstructionHelp.InstInfoStruct)tmpTN.Tag;
                    // The instruction's operator text and its position in InstInfoList go to the
                    // active PLC's ladder form.
                    PLCProject.ActivePLC.thisLadFrm.ShowListInst(tmpHSI.UserOperatorStr, InstructionHelp.InstInfoList.IndexOf(tmpHSI));
                    // Two space keystrokes are then sent to whatever control has focus, waiting
                    // for each to be processed.
                    SendKeys.SendWait(" ");
                    SendKeys.SendWait(" ");
                }
        }

        private void PrjTreeForm_Click(object sender, EventArgs e)
        {
            // Focuses the instruction search box and selects its text, so typing replaces the
            // previous query.
            TB_Instuc.Focus();
            TB_Instuc.SelectAll();
        }

        private void PrjTreeForm_MouseClick(object sender, MouseEventArgs e)
        {
        }


        /// <summary>
        /// 远程工程文档树节点 双击时，本地没有则下载再打开，存在则直接打开
        /// </summary>
        /// <param name="sender">触发事件参数</param>
        /// <param name="e">触发事件参数</param>
        private void TV_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // NodeMouseClick runs before the double-click, so SelectedNode is already the clicked
            // node. Only remote file nodes respond.
            NodeInfoStruct tmpStroct = (NodeInfoStruct)TV.SelectedNode.Tag;
            if (tmpStroct.NodeType == TreeNodeEnum.RemoteFileInfo)
            {
                OpenRemoteFile1(tmpStroct);
            }

        }

        /// <summary>
        /// 远程工程文档：打开文档，本地没有则下载再打开，存在则直接打开
        /// </summary>
        /// <param name="tmpStroct">节点参数</param>
        void OpenRemoteFile1(NodeInfoStruct tmpStroct)
        {
            // The same download-then-open sequence as node_OpenRemoteFile, for a double-click. Its
            // failure messages are fixed strings rather than Lang entries.
            string fileDownloadUrl = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileList[tmpStroct.RemoteFile_j].FileDownloadPath;
            string fileDownloadPath = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileList[tmpStroct.RemoteFile_j].FileLocalPath;

            if (HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileStatus[tmpStroct.RemoteFile_j].isLocalFile) //已存在本地
            {

            }
            else
            {
                bool ret = RemoteLogin.DownloadFile(fileDownloadUrl, fileDownloadPath);    //调用方法下载
                if (ret)
                {
                    FileStatusStruct tmp = new FileStatusStruct();
                    tmp.isLocalFile = true;
                    tmp.isRemoteFile = true;
                    HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileStatus[tmpStroct.RemoteFile_j] = tmp;

                    HttpFile.G_LocalPath.Files.WriteToFile(false);
                }
                else
                {
                    MessageBox.Show("打开文件失败");
                }
            }
            // The file type selects the action exactly as in node_OpenRemoteFile.
            string fileType = HttpFile.G_LocalPath.Files.FileSoetList[tmpStroct.RemoteFile_i].FileList[tmpStroct.RemoteFile_j].FileType;

            if (fileType == "prj")
            {
                if (!PLCProject.Open(fileDownloadPath, false, false))
                {
                    MainForm.GetInstance().ShowProcessBar(100);
                }
                else
                {
                    PLCProject.PrjSavePath = "";    //远程工程文档今后均另存为
                }
            }
            else if (fileType == "udf")
            {
                string[] a = new string[1];
                a[0] = fileDownloadPath;
                if (PLCProject._ActivePLC.FuncBlocks.ImportFuncBlockFromDisk(a))
                {
                    LoadFuncBlockLst(PLCProject._ActivePLC);       //加载树节点
                    LoadFuncBlockLstHF(PLCProject._ActivePLC);
                    Funcs.FuncBlockHelper.UpdateFuncInfo(PLCProject._ActivePLC);
                }
            }
            else if (fileType == "pdf")
            {
                //调用系统默认的应用程序打开文件
                ProcessStartInfo Info = new ProcessStartInfo();
                string tmpname = fileDownloadPath;
                string fileFullName = System.IO.Path.GetFullPath(tmpname);
                string fileExtension = System.IO.Path.GetExtension(tmpname);
                if (fileExtension.ToLower() == ".doc" || fileExtension.ToLower() == ".docx")
                {
                    //实例化外部程序
                    Info.FileName = "WINWORD.EXE";
                    Info.Arguments = "\"" + fileFullName + "\"";
                }
                else if (fileExtension.ToLower() == ".xls" || fileExtension.ToLower() == ".xlsx")
                {
                    Info.FileName = "EXCEL.EXE";
                    Info.Arguments = "\"" + fileFullName + "\"";
                }
                else if (fileExtension.ToLower() == ".pdf")
                {
                    Info.FileName = fileFullName;
                }
                try
                {
                    Process.Start(Info);
                }
                catch
                {
                    MessageBox.Show("计算机没有安装PDF阅读器，无法打开工程文档");
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu, image list and
            // tooltips, then lets the base form clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. TV gets the context menu, the image list and in-place
        /// editing. TV, TV1 and TV2 all route node clicks to TV_NodeMouseClick. Each image slot
        /// gets its key from an ImageKeyEnum name, except slot 23, which is keyed "EtherCat".
        /// HideOnClose makes closing the panel hide it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrjTreeForm));
            this.TV = new System.Windows.Forms.TreeView();
            this.cms_TProjTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ImgList = new System.Windows.Forms.ImageList(this.components);
            this.TV1 = new System.Windows.Forms.TreeView();
            this.TV2 = new System.Windows.Forms.TreeView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.TB_AxisL = new System.Windows.Forms.TextBox();
            this.TB_Func = new System.Windows.Forms.TextBox();
            this.TB = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TV_Inst = new System.Windows.Forms.TreeView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_Instuc = new System.Windows.Forms.TextBox();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.TB_FuncL = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TV
            // 
            this.TV.ContextMenuStrip = this.cms_TProjTree;
            resources.ApplyResources(this.TV, "TV");
            this.TV.ImageList = this.ImgList;
            this.TV.ItemHeight = 19;
            this.TV.LabelEdit = true;
            this.TV.Name = "TV";
            this.TV.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("TV.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("TV.Nodes1")))});
            this.TV.ShowRootLines = false;
            this.TV.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TV_BeforeLabelEdit);
            this.TV.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TV_AfterLabelEdit);
            this.TV.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_NodeMouseClick);
            this.TV.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_NodeMouseDoubleClick);
            this.TV.DoubleClick += new System.EventHandler(this.TV_DoubleClick);
            // 
            // cms_TProjTree
            // 
            this.cms_TProjTree.Name = "cms_TProjTree";
            resources.ApplyResources(this.cms_TProjTree, "cms_TProjTree");
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgList.Images.SetKeyName(0, ImageKeyEnum.ModuleInfo.ToString());
            this.ImgList.Images.SetKeyName(1, ImageKeyEnum.FolderClose.ToString());
            this.ImgList.Images.SetKeyName(2, ImageKeyEnum.RegMoni.ToString());
            this.ImgList.Images.SetKeyName(3, ImageKeyEnum.Lad.ToString());
            this.ImgList.Images.SetKeyName(4, ImageKeyEnum.Inst.ToString());
            this.ImgList.Images.SetKeyName(5, ImageKeyEnum.Psw.ToString());
            this.ImgList.Images.SetKeyName(6, ImageKeyEnum.SelfInfo.ToString());
            this.ImgList.Images.SetKeyName(7, ImageKeyEnum.Project.ToString());
            this.ImgList.Images.SetKeyName(8, ImageKeyEnum.PLC.ToString());
            this.ImgList.Images.SetKeyName(9, ImageKeyEnum.SerialPort.ToString());
            this.ImgList.Images.SetKeyName(10, ImageKeyEnum.FolderOpen.ToString());
            this.ImgList.Images.SetKeyName(11, ImageKeyEnum.HoldMem.ToString());
            this.ImgList.Images.SetKeyName(12, ImageKeyEnum.BDInfo.ToString());
            this.ImgList.Images.SetKeyName(13, ImageKeyEnum.Func.ToString());
            this.ImgList.Images.SetKeyName(14, ImageKeyEnum.Module.ToString());
            this.ImgList.Images.SetKeyName(15, ImageKeyEnum.RegComment.ToString());
            this.ImgList.Images.SetKeyName(16, ImageKeyEnum.FreeMoni.ToString());
            this.ImgList.Images.SetKeyName(17, ImageKeyEnum.ScanCycle.ToString());
            this.ImgList.Images.SetKeyName(18, ImageKeyEnum.IO.ToString());
            this.ImgList.Images.SetKeyName(19, ImageKeyEnum.RegInitVal.ToString());
            this.ImgList.Images.SetKeyName(20, ImageKeyEnum.ErrInfo.ToString());
            this.ImgList.Images.SetKeyName(21, ImageKeyEnum.Expand.ToString());
            this.ImgList.Images.SetKeyName(22, ImageKeyEnum.CAN.ToString());
            this.ImgList.Images.SetKeyName(23, "EtherCat");
            this.ImgList.Images.SetKeyName(24, ImageKeyEnum.ClockInfo.ToString());
            // 
            // TV1
            // 
            resources.ApplyResources(this.TV1, "TV1");
            this.TV1.Name = "TV1";
            this.TV1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("TV1.Nodes")))});
            this.TV1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_NodeMouseClick);
            // 
            // TV2
            // 
            resources.ApplyResources(this.TV2, "TV2");
            this.TV2.Name = "TV2";
            this.TV2.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("TV2.Nodes")))});
            this.TV2.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_NodeMouseClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.TB_FuncL);
            this.tabPage1.Controls.Add(this.TB_AxisL);
            this.tabPage1.Controls.Add(this.TB_Func);
            this.tabPage1.Controls.Add(this.TB);
            this.tabPage1.Controls.Add(this.textBox3);
            this.tabPage1.Controls.Add(this.TV);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // TB_AxisL
            // 
            this.TB_AxisL.BackColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(this.TB_AxisL, "TB_AxisL");
            this.TB_AxisL.Name = "TB_AxisL";
            // 
            // TB_Func
            // 
            this.TB_Func.BackColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(this.TB_Func, "TB_Func");
            this.TB_Func.Name = "TB_Func";
            // 
            // TB
            // 
            this.TB.BackColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(this.TB, "TB");
            this.TB.Name = "TB";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            this.textBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBox3_KeyUp);
            this.textBox3.Leave += new System.EventHandler(this.textBox3_Leave);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TV1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.TV2);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel1);
            this.tabPage4.Controls.Add(this.panel2);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TV_Inst);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // TV_Inst
            // 
            resources.ApplyResources(this.TV_Inst, "TV_Inst");
            this.TV_Inst.Name = "TV_Inst";
            this.TV_Inst.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_Inst_NodeMouseClick);
            this.TV_Inst.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TV_Inst_NodeMouseDoubleClick);
            this.TV_Inst.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TV_Inst_MouseMove);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.TB_Instuc);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TB_Instuc
            // 
            resources.ApplyResources(this.TB_Instuc, "TB_Instuc");
            this.TB_Instuc.Name = "TB_Instuc";
            this.TB_Instuc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TB_Instruc_KeyUp);
            // 
            // toolTip2
            // 
            this.toolTip2.AutoPopDelay = 8000;
            this.toolTip2.InitialDelay = 500;
            this.toolTip2.ReshowDelay = 100;
            // 
            // TB_FuncL
            // 
            this.TB_FuncL.BackColor = System.Drawing.SystemColors.InactiveCaption;
            resources.ApplyResources(this.TB_FuncL, "TB_FuncL");
            this.TB_FuncL.Name = "TB_FuncL";
            // 
            // PrjTreeForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Controls.Add(this.tabControl1);
            this.HideOnClose = true;
            this.Name = "PrjTreeForm";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.TProjectTreeForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 树节点图片键
        /// </summary>
        public enum ImageKeyEnum
        {
            /// <summary>
            /// Only the member names are used, through ToString, as image list keys. The numbers do
            /// not follow the slot order given in InitializeComponent; for example, Project is slot
            /// 7.
            /// </summary>
            Project = 1,
            PLC = 2,
            Lad = 3,
            Inst = 4,
            Func = 5,
            RegComment = 6,
            FreeMoni = 7,
            RegMoni = 8,
            RegInitVal = 9,
            Record = 10,
            Expand = 11,
            FolderOpen = 12,
            FolderClose = 13,
            Psw = 14,
            SerialPort = 15,
            BD = 16,
            CAN = 17,
            HoldMem = 18,
            Module = 19,
            IO = 20,
            SelfInfo = 21,
            BDInfo = 22,
            ModuleInfo = 23,
            ScanCycle = 24,
            ErrInfo = 25,
            ClockInfo = 26,
        }

        /// <summary>
        /// UpdataTreeV wraps itself in this delegate to run on the UI thread.
        /// </summary>
        private delegate void UpdateTreeV();
    }
}
