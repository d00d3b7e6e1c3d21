/*
 * Shows and edits a PLC's CANopen settings held in plc.UserConfList. ShowConfig fills the
 * left-hand fields each time the dialog is shown, and Ok_Click writes them back. AddNodeFromEDS
 * adds slave nodes from EDS files and records each file in the shared EDSLibrary, which it saves
 * to EDSLibraryPath. AttachInfo ties every PDO to its EDS dictionary so names can be shown.
 * ShowNodes rebuilds the node list and then calls ShowNode and ShowTables, so every change to
 * _NodeList ends with a ShowNodes call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;

namespace CanOpen
{
    /// <summary>
    /// CANopen configuration dialog of a PLC: its own CANopen settings, the slave nodes added from
    /// EDS files with their PDOs (mapping, COB-ID, transmission type) and SDO list, and the master
    /// object tables built from them; plus the save/load of that configuration.
    /// </summary>
    public class CanOpen : Form
    {
        public static MultiLanguage.LangCanOpenStruct Lang;

        /// <summary>
        /// GetInstance reuses one dialog as long as it is still open and belongs to the same PLC.
        /// </summary>
        private static CanOpen instance;

        public static List<IOMapNode> rxIOMapNode;
        public static List<IOMapNode> txIOMapNode;

        /// <summary>
        /// The imported EDS files (product name and path), kept beside the program so that the nodes
        /// of a reopened project find their object dictionary again.
        /// </summary>
        public static ImportEDSList EDSLibrary;

        public Timer timer1 = new Timer();

        /// <summary>
        /// The PLC whose UserConfList is read and written; GetInstance compares it to decide
        /// whether the dialog can be reused.
        /// </summary>
        private readonly ELSAREL.LorsaTix.PLCforms.PLC plc;
        private readonly TextBox nodeName = new TextBox { Width = 140 };
        private readonly CheckBox isMaster = new CheckBox { Text = "Master" };
        /// <summary>
        /// CANopen node ids run from 1 to 127.
        /// </summary>
        private readonly NumericUpDown nodeId = new NumericUpDown { Minimum = 1, Maximum = 127 };
        private readonly ComboBox baudRate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// A COB-ID is an 11-bit identifier, so 0x7FF is the largest, and it is shown in hex.
        /// </summary>
        private readonly NumericUpDown cobId = new NumericUpDown { Maximum = 0x7FF, Hexadecimal = true };
        private readonly NumericUpDown synchrCycle = new NumericUpDown { Maximum = 65535 };
        private readonly NumericUpDown heartBeat = new NumericUpDown { Maximum = 65535 };
        /// <summary>
        /// Items are added in _NodeList order, so SelectedIndex is also the node's index in that
        /// list.
        /// </summary>
        private readonly ListBox nodes = new ListBox { Location = new Point(310, 8), Size = new Size(182, 300) };
        /// <summary>
        /// Node id given to the next node added from an EDS file; AddNodeFromEDS refuses it when a
        /// node with this id already exists.
        /// </summary>
        private readonly NumericUpDown newNodeId = new NumericUpDown { Location = new Point(310, 316), Width = 50, Minimum = 1, Maximum = 127, Value = 2 };
        private readonly ListView pdoList = Table(new[] { "PDO", "Use", "COB-ID", "Type", "Objects" });
        private readonly ListView sdoList = Table(new[] { "Index", "Sub", "Len", "Data" });
        private readonly ListView outTable = Table(new[] { "Index", "Sub", "Name", "Node", "Value", "Len" });
        private readonly ListView inTable = Table(new[] { "Index", "Sub", "Name", "Node", "Value", "Len" });

        /// <summary>
        /// The dialog of <paramref name="pPLC"/>; a new one when <paramref name="New"/> is set or the PLC changed.
        /// </summary>
        public static CanOpen GetInstance(ELSAREL.LorsaTix.PLCforms.PLC pPLC, bool New)
        {
            // A disposed form cannot be shown again, and a dialog built for another PLC would edit
            // the wrong configuration, so either case builds a new one.
            if (New || instance == null || instance.IsDisposed || instance.plc != pPLC)
                instance = new CanOpen(pPLC);
            return instance;
        }

        private CanOpen(ELSAREL.LorsaTix.PLCforms.PLC pPLC)
        {
            plc = pPLC;
            Text = "CANopen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(1000, 380);
            baudRate.Items.AddRange(new object[] { "10k", "20k", "50k", "100k", "125k", "250k", "500k", "800k", "1000k" });
            // The left side holds six label/control pairs in a two-column grid, then the Master
            // box across both columns and the OK/Cancel buttons.
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            Control[] labelled = { nodeName, nodeId, baudRate, cobId, synchrCycle, heartBeat };
            string[] labels = { "NodeName", "NodeID", "BaudRate", "COB-ID", "SynchrCycle(ms)", "HeartBeatTime(ms)" };
            for (int i = 0; i < labelled.Length; i++)
            {
                table.Controls.Add(new Label { Text = labels[i], AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(labelled[i]);
            }
            table.Controls.Add(isMaster);
            table.SetColumnSpan(isMaster, 2);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            // Only OK copies the fields into the configuration; the buttons' DialogResult closes
            // the dialog in both cases.
            ok.Click += Ok_Click;
            table.Controls.Add(ok);
            table.Controls.Add(cancel);
            Controls.Add(table);

            Button addNode = new Button { Text = "EDS...", Location = new Point(364, 314), Width = 62 };
            Button delNode = new Button { Text = "Delete", Location = new Point(430, 314), Width = 62 };
            addNode.Click += AddNode_Click;
            delNode.Click += DelNode_Click;
            nodes.SelectedIndexChanged += (s, e) => ShowNode();
            Controls.AddRange(new Control[] { nodes, newNodeId, addNode, delNode });

            // The right side has four tab pages, and the PDO page also holds an Edit button; a
            // double-click on a PDO row does the same as Edit.
            TabControl tabs = new TabControl { Location = new Point(500, 8), Size = new Size(492, 364) };
            Button editPdo = new Button { Text = "Edit", Dock = DockStyle.Bottom };
            editPdo.Click += EditPdo_Click;
            pdoList.DoubleClick += EditPdo_Click;
            string[] pages = { "PDO", "SDO", "Output", "Input" };
            Control[] pageViews = { pdoList, sdoList, outTable, inTable };
            for (int i = 0; i < pages.Length; i++)
            {
                TabPage page = new TabPage(pages[i]);
                page.Controls.Add(pageViews[i]);
                if (i == 0)
                    page.Controls.Add(editPdo);
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
            AcceptButton = ok;
            CancelButton = cancel;
            // Values are loaded on every Shown, so a reused instance shows the configuration as it
            // is then, not as it was when built.
            Shown += (s, e) => ShowConfig();
        }

        /// <summary>
        /// Builds a full-row, single-selection detail list; the wide Name and Objects columns get
        /// 180 pixels and the others 70.
        /// </summary>
        private static ListView Table(string[] columns)
        {
            ListView view = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Dock = DockStyle.Fill };
            foreach (string column in columns)
                view.Columns.Add(column, column == "Name" || column == "Objects" ? 180 : 70);
            return view;
        }

        private void ShowConfig()
        {
            var conf = plc.UserConfList;
            nodeName.Text = conf.NodeName;
            isMaster.Checked = conf.IsMaster == 1;
            // NumericUpDown throws when Value is outside Minimum..Maximum, so every stored number
            // is clamped first; e.g. a NodeID of 0 shows as 1 and one of 200 as 127.
            nodeId.Value = Math.Max(nodeId.Minimum, Math.Min(nodeId.Maximum, conf.NodeID));
            // BaudRate is an index into the nine rates; an index outside 0..8 falls back to 4,
            // "125k".
            baudRate.SelectedIndex = conf.BaudRate >= 0 && conf.BaudRate < baudRate.Items.Count ? conf.BaudRate : 4;
            cobId.Value = Math.Max(0, Math.Min(cobId.Maximum, conf.COB_ID));
            synchrCycle.Value = Math.Max(0, Math.Min(synchrCycle.Maximum, conf.SynchrCycle));
            heartBeat.Value = Math.Max(0, Math.Min(heartBeat.Maximum, conf.HeartBeatTime));
            ShowNodes();
        }

        /// <summary>
        /// BaudRate is stored as the list index (0 = "10k" through 8 = "1000k") and IsMaster as 1
        /// or 0.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            var conf = plc.UserConfList;
            conf.NodeName = nodeName.Text;
            conf.IsMaster = isMaster.Checked ? 1 : 0;
            conf.NodeID = (int)nodeId.Value;
            conf.BaudRate = baudRate.SelectedIndex;
            conf.COB_ID = (int)cobId.Value;
            conf.SynchrCycle = (int)synchrCycle.Value;
            conf.HeartBeatTime = (int)heartBeat.Value;
            plc.UserConfList = conf;
        }

        /// <summary>
        /// Where EDSLibrary is kept.
        /// </summary>
        public static string EDSLibraryPath = Path.Combine(Application.StartupPath, "EDSList.xml");

        /// <summary>
        /// Loads EDSLibrary from EDSLibraryPath when first needed; once ImpList is set, later calls
        /// return at once.
        /// </summary>
        private static void LoadEDSLibrary()
        {
            if (EDSLibrary.ImpList != null)
                return;
            object o = new ImportEDSList();
            // A missing file or a failed read gives an empty library instead of an error; ImpList
            // is then made non-null so Find, RemoveAll and Add work on it.
            EDSLibrary = File.Exists(EDSLibraryPath) && Read_CANXML(ref o, EDSLibraryPath, false) ? (ImportEDSList)o : new ImportEDSList();
            if (EDSLibrary.ImpList == null)
                EDSLibrary.ImpList = new List<ImportEDSList.EDSList>();
        }

        /// <summary>
        /// Adds a slave node with the default PDOs of the EDS file at <paramref name="path"/>;
        /// null (after a message) when the file is missing or the node id is taken.
        /// </summary>
        public NodeList AddNodeFromEDS(string path, int id)
        {
            if (!File.Exists(path))
            {
                MessageBox.Show(Lang.NoFile_EDS);
                return null;
            }
            // A fresh configuration may not have a node list yet.
            if (plc.UserConfList._NodeList == null)
                plc.UserConfList._NodeList = new List<NodeList>();
            // Node ids must be unique within the PLC's node list.
            if (plc.UserConfList._NodeList.Exists(n => n.NodeID == id))
            {
                MessageBox.Show(Lang.ExistedProductName);
                return null;
            }
            LoadEDSLibrary();
            ImportEDSList.EDSList eds = new ImportEDSList.EDSList();
            // The product name is the file name without its extension, e.g. "Drive.eds" gives
            // "Drive"; AttachInfo later uses it as the key to find the file again.
            eds.ProductName = Path.GetFileNameWithoutExtension(path);
            eds.Path = Path.GetFullPath(path);
            eds.CanOInfo = CanOpenInfo.ReadEDS(path);
            // EDSList is a struct: Init runs on this local copy, which keeps the DefNodeInfo it makes.
            eds.Init();
            // Importing a file with an existing product name replaces the older library entry, so
            // the newest path is kept; Num follows the entry count and the library is saved at
            // once.
            EDSLibrary.ImpList.RemoveAll(x => x.ProductName == eds.ProductName);
            EDSLibrary.ImpList.Add(eds);
            EDSLibrary.Num = EDSLibrary.ImpList.Count;
            Write_CANXML(EDSLibrary, EDSLibraryPath, false);

            NodeList node = new NodeList();
            node.NodeID = id;
            node.ProductName = eds.ProductName;
            node.UserProductName = eds.ProductName;
            node.CanOInfo = eds.CanOInfo;
            node.IsExistEDS = true;
            // Each node gets four receive and four transmit PDOs, taken through Copy_PDOObj from
            // the EDS defaults built by Init.
            node.PDOObjRx = new PDOObjects[4];
            node.PDOObjTx = new PDOObjects[4];
            for (int i = 0; i < 4; i++)
            {
                node.PDOObjRx[i] = eds.DefNodeInfo.PDOObjRx[i].Copy_PDOObj();
                node.PDOObjTx[i] = eds.DefNodeInfo.PDOObjTx[i].Copy_PDOObj();
            }
            node._SDOObjects = new SDOObjects { SDONodeList = new List<SDONode>() };
            // Links the new PDOs and their mapped objects to this node's dictionary.
            AttachInfo(node);
            // IniData gets the node id, then the e* values become the working COB-ID, transmission
            // type, inhibit time and event time.
            foreach (PDOObjects pdo in AllPdos(node))
            {
                pdo.IniData(id);
                pdo.COB_ID = pdo.eCOB_ID;
                pdo.TrnmsonType = pdo.eTrnmsonType;
                pdo.InhibitTime = pdo.eInhibitTime;
                pdo.EventTime = pdo.eEventTime;
            }
            plc.UserConfList._NodeList.Add(node);
            ShowNodes();
            // The new node is last in the list, so selecting the last row shows its PDOs.
            nodes.SelectedIndex = nodes.Items.Count - 1;
            return node;
        }

        /// <summary>
        /// Yields the receive PDOs first, then the transmit PDOs, and skips an array that is null.
        /// </summary>
        private static IEnumerable<PDOObjects> AllPdos(NodeList node)
        {
            foreach (PDOObjects[] pdos in new[] { node.PDOObjRx, node.PDOObjTx })
            {
                if (pdos == null)
                    continue;
                foreach (PDOObjects pdo in pdos)
                    yield return pdo;
            }
        }

        /// <summary>
        /// The dictionary entry a PDO or a mapped object points at (ObjType / ObjListIndex).
        /// </summary>
        private static CanOpenInfo.SupportedInfo Lookup(CanOpenInfo info, PDOObjects o)
        {
            // A PDO without a dictionary object has no entry.
            if (!o.IsExistObjects)
                return null;
            // ObjType picks the section; any value other than mandatory or optional falls to the
            // manufacturer section.
            CanOpenInfo.SupportedObjects list = o.ObjType == ObjectsTypeEnum.MandatoryObjects ? info.pMandatoryObjects
                : o.ObjType == ObjectsTypeEnum.OptionalObjects ? info.pOptionalObjects : info.pManufacturerObjects;
            // An index past the end gives null instead of an exception, e.g. index 5 in a section
            // of 3 objects.
            return o.ObjListIndex < list.SupportedInfoList.Length ? list.SupportedInfoList[o.ObjListIndex] : null;
        }

        /// <summary>
        /// Points the node's PDOs and mapped objects at its EDS dictionary; for a node read back from
        /// the project, the EDS is found again in the library by product name.
        /// </summary>
        private static void AttachInfo(NodeList node)
        {
            // Nodes restored from a saved project have no dictionary, so it is read again through
            // the library path. When the product is not in the library, Find returns an empty
            // entry whose Path is null, and the node stays without a dictionary.
            if (node.CanOInfo == null)
            {
                LoadEDSLibrary();
                ImportEDSList.EDSList eds = EDSLibrary.ImpList.Find(x => x.ProductName == node.ProductName);
                if (eds.Path == null || !File.Exists(eds.Path))
                    return;
                node.CanOInfo = CanOpenInfo.ReadEDS(eds.Path);
                node.IsExistEDS = true;
            }
            foreach (PDOObjects pdo in AllPdos(node))
            {
                // The PDO and each of its mapped objects get their entry; entries that cannot be
                // resolved get null.
                pdo.pSupportedInfo = Lookup(node.CanOInfo, pdo);
                if (pdo.ObjectIndexList != null)
                {
                    foreach (PDOObjects mapped in pdo.ObjectIndexList)
                        mapped.pSupportedInfo = Lookup(node.CanOInfo, mapped);
                }
            }
        }

        private void AddNode_Click(object sender, EventArgs e)
        {
            // The node id is read from newNodeId at the moment the file is chosen.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "EDS (*.eds)|*.eds|*.*|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    AddNodeFromEDS(dialog.FileName, (int)newNodeId.Value);
            }
        }

        private void DelNode_Click(object sender, EventArgs e)
        {
            if (nodes.SelectedIndex < 0)
                return;
            // The selected row index is the node's index in _NodeList.
            plc.UserConfList._NodeList.RemoveAt(nodes.SelectedIndex);
            ShowNodes();
        }

        private NodeList SelectedNode
        {
            // Null when no row is selected; callers check for it.
            get { return nodes.SelectedIndex >= 0 ? plc.UserConfList._NodeList[nodes.SelectedIndex] : null; }
        }

        private void ShowNodes()
        {
            nodes.Items.Clear();
            if (plc.UserConfList._NodeList != null)
            {
                foreach (NodeList node in plc.UserConfList._NodeList)
                {
                    // Dictionaries are attached here on first display, so nodes loaded from a
                    // project also show object names.
                    if (node.CanOInfo == null)
                        AttachInfo(node);
                    nodes.Items.Add(node.NodeID + " " + node.UserProductName);
                }
            }
            // The selected node's pages and the master tables are rebuilt because they all depend
            // on the node list.
            ShowNode();
            ShowTables();
        }

        /// <summary>
        /// Lists the mapped objects as index:sub plus their name, e.g. "6000:01 Input1, 6401:02
        /// Value"; when GetSupportedInfo gives null, only the numbers are shown.
        /// </summary>
        private static string Mapping(PDOObjects pdo)
        {
            List<string> names = new List<string>();
            if (pdo.ObjectIndexList != null)
            {
                foreach (PDOObjects mapped in pdo.ObjectIndexList)
                {
                    CanOpenInfo.SupportedInfo info = mapped.GetSupportedInfo();
                    names.Add(mapped.ObjectIndex.ToString("X4") + ":" + mapped.ObjectSubIndex.ToString("X2") + (info != null ? " " + info.ParameterName : ""));
                }
            }
            return string.Join(", ", names);
        }

        private void ShowNode()
        {
            pdoList.Items.Clear();
            sdoList.Items.Clear();
            NodeList node = SelectedNode;
            if (node == null)
                return;
            // Rows 0-3 are RPDO1-4 from PDOObjRx and rows 4-7 are TPDO1-4 from PDOObjTx; e.g. i =
            // 5 gives "TPDO2" from PDOObjTx[1].
            for (int i = 0; node.PDOObjRx != null && i < 8; i++)
            {
                PDOObjects pdo = i < 4 ? node.PDOObjRx[i] : node.PDOObjTx[i - 4];
                // The PDO object is kept in Tag, and EditPdo_Click hands it to the edit form.
                pdoList.Items.Add(new ListViewItem(new[] { (i < 4 ? "RPDO" : "TPDO") + (i % 4 + 1), pdo.IsUse ? "x" : "",
                    "0x" + pdo.COB_ID.ToString("X3"), pdo.TrnmsonType.ToString(), Mapping(pdo) }) { Tag = pdo });
            }
            if (node._SDOObjects != null && node._SDOObjects.SDONodeList != null)
            {
                foreach (SDONode sdo in node._SDOObjects.SDONodeList)
                    sdoList.Items.Add(new ListViewItem(new[] { sdo.Index.ToString("X4"), sdo.SubIndex.ToString(), sdo.DataLength.ToString(),
                        sdo.Data == null ? "" : BitConverter.ToString(sdo.Data) }));
            }
        }

        /// <summary>
        /// The master's object tables: its transmit objects from the slaves' RPDOs, its receive
        /// objects from their TPDOs.
        /// </summary>
        private void ShowTables()
        {
            List<OutPut> outputs, inputs;
            // Outputs and inputs share the OutPut type, so one loop fills both tables.
            plc.UserConfList.GetOutPutList(out outputs);
            plc.UserConfList.GetInPutList(out inputs);
            ListView[] views = { outTable, inTable };
            List<OutPut>[] lists = { outputs, inputs };
            for (int v = 0; v < 2; v++)
            {
                views[v].Items.Clear();
                foreach (OutPut o in lists[v])
                    views[v].Items.Add(new ListViewItem(new[] { ((ushort)o.Index).ToString("X4"), o.Sub.ToString(), o.Name, o.NodeID.ToString(),
                        "0x" + o.COB_ID.ToString("X"), o.DataLength.ToString() }));
            }
        }

        private void EditPdo_Click(object sender, EventArgs e)
        {
            NodeList node = SelectedNode;
            // Editing needs a selected node, a selected PDO row and a dictionary to offer objects
            // from.
            if (node == null || pdoList.SelectedItems.Count == 0 || node.CanOInfo == null)
                return;
            using (PDOAttributesForm form = new PDOAttributesForm((PDOObjects)pdoList.SelectedItems[0].Tag, node.CanOInfo))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // ShowNodes clears the node list, so the selection is put back to keep the
                    // same node on show.
                    int index = nodes.SelectedIndex;
                    ShowNodes();
                    nodes.SelectedIndex = index;
                }
            }
        }

        /// <summary>Saves the CANopen configuration (same as MainForm.HXSerialize).</summary>
        public static bool Write_CANXML(object o, string path, bool isBin)
        {
            // The result reports success; LoadEDSLibrary uses an empty library when reading
            // returns false.
            return MainForm.GetInstance().HXSerialize(o, path, isBin);
        }

        /// <summary>Loads the CANopen configuration (same as MainForm.HXDeSerialize).</summary>
        public static bool Read_CANXML(ref object o, string path, bool isBin)
        {
            return MainForm.GetInstance().HXDeSerialize(ref o, path, isBin);
        }
    }
}
