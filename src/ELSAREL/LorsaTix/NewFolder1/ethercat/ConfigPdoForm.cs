/*
 * Dialog for adding or editing one entry of an EtherCAT slave's PDO, or one CoE start-up init
 * command in the device mailbox. The constructor picks the target (pdo.Entry or mailbox
 * CoE.InitCmd), add or edit mode, and a filter type. On Load, the device's dictionary objects that
 * pass that filter are built into a parent/child tree. Selecting a row records the chosen object
 * and subindex in fields and shows its details. The Add button reads those fields to create or
 * update the entry, keeps EthercatProClass.IOMaps in step and, in add mode, notifies the form
 * passed to SetConfigEthercatForm, so that call must come first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// PdoConfigForm Interfaces.
    /// </summary>
    public partial class ConfigPdoForm : Form
    {
        /// <summary>
        /// DataTypes.
        /// </summary>
        public static List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType> DataTypes;
        /// <summary>
        /// pdo dialog.
        /// </summary>
        /// <param name="isPdo"></param>
        /// <param name="add"></param>
        /// <param name="ind"></param>
        /// <param name="DDevice"></param>
        /// <param name="PDO"></param>
        /// <param name="mailbox"></param>
        public ConfigPdoForm(bool isPdo, bool add, int ind, EthercatDataSlavesClass.EtherCATInfoDescriptionsDevice DDevice, EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo PDO, EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailbox mailbox)
        {
            // isPdo selects PDO entries over mailbox init commands; add selects creating a new
            // item over editing the item at position ind, which must then exist in the chosen
            // list.
            InitializeComponent();
            device = DDevice;
            pdoMode = isPdo;
            pdo = PDO;
            deviceMailbox = mailbox;
            addMode = add;
            itemIndex = ind;
            // Edit mode pre-fills the detail boxes from the existing item so that the Add button
            // can later save a change of name alone.
            if (!addMode)
            {
                if (pdoMode)
                {
                    textBoxName.Text = pdo.Entry[itemIndex].Name;
                    textBoxDataType.Text = pdo.Entry[itemIndex].DataType;
                    // PDO entries carry no data value, so the box is cleared; it is also hidden
                    // further down.
                    textBoxData.Text = "";
                    textBoxIndex.Text = pdo.Entry[itemIndex].Index;
                    // The subindex is shown in decimal ("d"); the same format is used when a tree
                    // row is selected.
                    textBoxSubIndex.Text = pdo.Entry[itemIndex].SubIndex_tmp.ToString("d");
                    textBoxBitLength.Text = pdo.Entry[itemIndex].BitLen.ToString();
                }
                else
                {
                    var initCmd = mailbox.CoE.InitCmd[itemIndex];
                    textBoxName.Text = initCmd.name;
                    textBoxDataType.Text = initCmd.dataType;
                    textBoxData.Text = initCmd.Data.ToString();
                    textBoxIndex.Text = initCmd.Index;
                    textBoxSubIndex.Text = initCmd.SubIndex.ToString("d");
                    textBoxBitLength.Text = initCmd.bitSize.ToString();
                }
            }
            else
            {
                // In add mode the two buttons get different captions, and the click handler leaves
                // the dialog open so several items can be added in one session.
                buttonAdd.Text = "确定";
                buttonCancel.Text = "关闭";
            }

            // configType is read by ConfigPdoForm_Load to choose which dictionary objects appear
            // in the tree.
            if (pdoMode)
            {
                // A PDO of the device's RxPdo list selects the RxPdo filter, assigned or not.
                if (ConfigEthercatForm.currDataDevice.rxPdos.Contains(pdo)) configType = ConfigPdoEnum.RxPdo;
                else configType = ConfigPdoEnum.TxPdo;
                labelData.Visible = false;
                textBoxData.Visible = false;
            }
            else
            {
                // Start-parameter mode shows the data box, since an init command needs a value to
                // write.
                configType = ConfigPdoEnum.StartP;
                labelData.Visible = true;
                textBoxData.Visible = true;
            }
        }

        /// <summary>
        /// Sets the ConfigEthercatForm.
        /// </summary>
        /// <param name="pConfigEthercatForm"></param>
        public void SetConfigEthercatForm(ConfigEthercatForm pConfigEthercatForm)
        {
            // Must be called before an add, because both add paths call back into this form to
            // refresh its lists.
            configEthercatForm = pConfigEthercatForm;
        }

        void buttonAdd_Click(object x, EventArgs y)
        {
            OLVListItem item = ((ObjectListView)treeListView).SelectedItem;
            if (addMode)
            {
                string name = "";
                string type = "";
                string access = "";
                UInt16 bitLen = 0;
                // With no tree row selected, add mode does nothing.
                if (selectedObject == null) return;
                // GetPdoInfo supplies the type and bit length; the name saved comes from the text
                // box, so the user's edit wins.
                device.GetPdoInfo(selectedObject.Index_tmp, (int)selectedSubIndex, out name, out type, out access, out bitLen);
                
                // This tests the Access column of the selected row (selectedAccess), not the
                // access returned by GetPdoInfo; a row marked "ro" is refused unless the filter is
                // TxPdo.
                if (configType != ConfigPdoEnum.TxPdo && selectedAccess == "ro")
                {
                    //Only Input Objects can be included in a TxPDO.
                    MessageBox.Show("数据帧只能引用输入的数据(TxPDO).");
                    return;
                }

                if (pdoMode)
                {
                    EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry();
                    entry.Index = selectedObject.GetIndex();
                    entry.SubIndex_tmp = (byte)selectedSubIndex;
                    entry.BitLen = bitLen;
                    entry.DataType = type;
                    // The name saved is the text box content, which the user can change after
                    // selecting a row.
                    entry.Name = textBoxName.Text;
                    pdo.Entry.Add(entry);
                    // Only entries of a PDO whose Sm is 2 or 3 are registered in IOMaps, under the
                    // ID of the current device.
                    if (pdo.Sm == 2 || pdo.Sm == 3) EthercatProClass.IOMaps.AddEntry(entry, ConfigEthercatForm.currDataDevice.ID);
                    configEthercatForm.lvwPDO_Entry_Changed();
                }
                else
                {
                    EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd cmd = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailboxCoEInitCmd();
                    // The value is checked against the selected object's bit length; for 16 bits,
                    // "FFFF" passes and "10000" is refused.
                    if (strIsTrueByBits(textBoxData.Text, (byte)bitLen))
                    {
                        cmd.Data = textBoxData.Text;
                    }
                    else
                    {
                        MessageBox.Show("启动参数数据超过该通道的数据宽度");
                        return;
                    }
                    cmd.Index = selectedObject.GetIndex();
                    cmd.SubIndex = (byte)selectedSubIndex;
                    cmd.bitSize = (byte)bitLen;
                    cmd.dataType = type;
                    cmd.name = textBoxName.Text;
                    deviceMailbox.CoE.InitCmd.Add(cmd);
                    // The parent form reloads its start-parameter list so the new command appears.
                    configEthercatForm.initStartParameters();
                }
            }
            else
            {
                // Edit mode: a new tree selection is optional and, if present, replaces the index,
                // subindex, type and width of the item.
                string name = "";
                string type = "";
                string access = "";
                ushort bitLen = 0;

                // Without a selection no lookup or access check runs, and the item keeps its
                // mapping.
                if (selectedObject != null)
                {
                    device.GetPdoInfo(selectedObject.Index_tmp, (int)selectedSubIndex, out name, out type, out access, out bitLen);

                    if (configType != ConfigPdoEnum.TxPdo && selectedAccess == "ro")
                    {
                        //Only Input Objects can be included in a TxPDO.
                        MessageBox.Show("数据帧只能引用输入的数据(TxPDO).");
                        return;
                    }
                }

                if (pdoMode)
                {
                    EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry entry = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdoEntry();
                    // Only the name changes when nothing is selected; the fresh entry created
                    // above is not used on this path.
                    if (selectedObject == null)
                    {
                        pdo.Entry[itemIndex].Name = textBoxName.Text;
                    }
                    else
                    {
                        // The existing entry object is changed in place, so the PDO list keeps the
                        // same reference.
                        entry = pdo.Entry[itemIndex];
                        // The entry is removed from IOMaps before its index fields change and
                        // added again afterwards, so the map reflects the new values.
                        EthercatProClass.IOMaps.DelEntry(entry);
                        entry.Index = selectedObject.GetIndex();
                        entry.SubIndex_tmp = (byte)selectedSubIndex;
                        entry.BitLen = bitLen;
                        entry.DataType = type;
                        entry.Name = textBoxName.Text;
                        EthercatProClass.IOMaps.AddEntry(entry, ConfigEthercatForm.currDataDevice.ID);
                    }
                }
                else
                {
                    // The command is changed in place inside deviceMailbox.CoE.InitCmd.
                    var cmd = deviceMailbox.CoE.InitCmd[itemIndex];
                    byte maxBits;
                    // The width comes from the bit-length box, which shows either the original
                    // command's size or the newly selected row's size. If parsing fails, maxBits
                    // stays 0 and only the value "0" passes strIsTrueByBits.
                    byte.TryParse(textBoxBitLength.Text, out maxBits);
                    if (strIsTrueByBits(textBoxData.Text, maxBits))
                    {
                        cmd.Data = textBoxData.Text;
                    }
                    else
                    {
                        MessageBox.Show("启动参数数据超过该通道的数据宽度. 最大值: ");
                        return;
                    }
                    cmd.name = textBoxName.Text;

                    // The target of the command is remapped only when a new tree row was selected.
                    if (selectedObject != null)
                    {
                        cmd.Index = selectedObject.GetIndex();
                        cmd.SubIndex = (byte)selectedSubIndex;
                        cmd.bitSize = (byte)bitLen;
                        cmd.dataType = type;
                    }
                }

                // Only edit mode closes here; add mode stays open for further additions.
                Close();
            }
        }

        void buttonCancel_Click(object x, EventArgs y)
        {
            Close();
        }

        /// <summary>
        /// InitDataTypes.
        /// </summary>
        public static void InitDataTypes()
        {
            // The list is static and built once, then shared by every instance as a fallback when
            // a type name is not found in the device's own dictionary.
            if (DataTypes == null)
            {
                DataTypes = new List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType>();

                EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType dataType;

                dataType = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType();
                dataType.Name = "INT8";
                dataType.BitSize = 8;
                DataTypes.Add(dataType);

                dataType = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType();
                dataType.Name = "UINT8";
                dataType.BitSize = 8;
                DataTypes.Add(dataType);

                dataType = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType();
                dataType.Name = "INT16";
                dataType.BitSize = 16;
                DataTypes.Add(dataType);

                dataType = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType();
                dataType.Name = "UINT16";
                dataType.BitSize = 16;
                DataTypes.Add(dataType);

                dataType = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType();
                dataType.Name = "INT32";
                dataType.BitSize = 32;
                DataTypes.Add(dataType);

                dataType = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType();
                dataType.Name = "UINT32";
                dataType.BitSize = 32;
                DataTypes.Add(dataType);

                dataType = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType();
                dataType.Name = "INT64";
                dataType.BitSize = 64;
                DataTypes.Add(dataType);

                dataType = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType();
                dataType.Name = "UINT64";
                dataType.BitSize = 64;
                DataTypes.Add(dataType);

                dataType = new EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryDataType();
                dataType.Name = "BOOL";
                dataType.BitSize = 1;
                DataTypes.Add(dataType);
            }
        }

        private void ConfigPdoForm_Load(object sender, EventArgs e)
        {
            // The fallback types must exist before the dictionary loop below resolves object
            // types.
            InitDataTypes();

            // rowObjects is rebuilt on each load; FillRow0 keeps it in step with the table rows.
            rowObjects = new List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryObject>();

            // Creates treeListView and firstColumn inside panelObjects; both fields are assigned
            // here through the out parameters.
            ControlTools.initObjListView(out treeListView, out firstColumn, this.panelObjects, "");

            DataSet ds = new DataSet();
            // Column order matters: the selection handler reads Id, ParentId and Access by
            // positions 1, 2 and 4 of ItemArray.
            DataTable table = new DataTable();
            DataColumn idColumn = new DataColumn("ID", typeof(string));
            table.Columns.Add(idColumn);
            table.Columns.Add(new DataColumn("Id", typeof(uint)));
            table.Columns.Add(new DataColumn("ParentId", typeof(uint)));
            table.Columns.Add(new DataColumn("Name", typeof(string)));
            table.Columns.Add(new DataColumn("Access", typeof(string)));
            table.Columns.Add(new DataColumn("DataType", typeof(string)));
            table.Columns.Add(new DataColumn("PdoMapping", typeof(string)));

            // id is increased before each row is written, so the first row gets Id 1; ParentId 0
            // marks a top-level row.
            uint id = 0;
            uint parentId =0;
            for (int i=0;i < device.Profile.Dictionary.Objects.Length; i++)
            {
                var axis = device.Profile.Dictionary.Objects[i];
                // The resolved type is cached on the dictionary object, so later loads skip both
                // searches.
                if (axis._DataType == null)
                {
                    foreach (var p in device.Profile.Dictionary.DataTypes)
                    {
                        // The loop has no break, so if several types share a name the last one
                        // wins.
                        if (p.Name == axis.Type) axis._DataType = p;
                    }
                }
                if (axis._DataType == null)
                {
                    foreach (var p in DataTypes)
                    {
                        if (p.Name == axis.Type) axis._DataType = p;
                    }
                }

                // Objects whose type resolves in neither list are left out of the tree.
                if (axis._DataType == null)
                {
                    //TypeStruct
                    continue;
                }

                // entryCount 0 means a single row, 1 means a parent with one child per subitem,
                // and 2 means a parent with one child per array element.
                int entryCount = 0;// SubItem
                string pdoMapping = "";
                string access = "";
                string entryDataType = "";
                int subCount = 1;

                // A type name beginning with "DT" is treated as structured, with subitems.
                if (axis._DataType.Name.Length > 1 && axis._DataType.Name[0] == 'D' && axis._DataType.Name[1] == 'T')
                {
                    //structlists
                    entryCount = 1; //Subitem Array is not included.
                    // With one subitem or none, access and pdoMapping stay empty, so the filter
                    // below always drops the object.
                    subCount = axis._DataType.SubItem?.Length ?? 1;
                    if (axis._DataType.SubItem != null && axis._DataType.SubItem.Length > 1)
                    {
                        // A second subitem whose type is the structure name plus "Array" marks the
                        // array form.
                        if (axis._DataType.Name + "Array" == axis._DataType.SubItem[1].Type)
                        {
                            entryCount = 2;
                            access = axis._DataType.SubItem[0].GetAccess() + axis._DataType.SubItem[1].GetAccess();
                            string s0 = axis._DataType.SubItem[0].GetPdoMapping();
                            string s1 = axis._DataType.SubItem[1].GetPdoMapping();
                            pdoMapping = s0 + s1;
                            var arrayTypeptr = device.Profile.Dictionary.GetDataType(axis._DataType.SubItem[1].Type);
                            if (arrayTypeptr != null)
                            {
                                // One extra row is reserved for subindex 0; with Elements = 4,
                                // subCount is 5 and the children are subindexes 1 to 4.
                                subCount = arrayTypeptr.ArrayInfo.Elements + 1;
                                entryDataType = arrayTypeptr.BaseType;
                                // This adds one copy of s1 for each element after the first, so
                                // the string holds s0 plus Elements copies of s1.
                                for (int p = 1; p < arrayTypeptr.ArrayInfo.Elements; p++)
                                {
                                    pdoMapping += s1;
                                }
                            }
                        }
                        else
                        {
                            // Flags of all subitems are joined, so a match in any subitem keeps
                            // the whole object.
                            for (int p = 0; p < subCount; p++)
                            {
                                access += axis._DataType.SubItem[p].GetAccess();
                                pdoMapping += axis._DataType.SubItem[p].GetPdoMapping();
                            }
                        }
                    }
                }
                else
                {
                    // Plain objects use their own flags.
                    access = axis.Flags.Access;
                    pdoMapping = axis.Flags.PdoMapping;
                }

                // RxPdo needs an "R" in the mapping and TxPdo a "T"; start parameters need a
                // lowercase "r" in access. An empty string never passes.
                if (configType == ConfigPdoEnum.RxPdo)
                {
                    if (string.IsNullOrEmpty(pdoMapping) || !pdoMapping.Contains("R"))
                    {
                        continue;
                    }
                }
                else if (configType == ConfigPdoEnum.TxPdo)
                {
                    if (string.IsNullOrEmpty(pdoMapping) || !pdoMapping.Contains("T"))
                    {
                        continue;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(access) || !access.Contains("r"))
                    {
                        continue;
                    }
                }

                if (entryCount == 0)
                {
                    id++;
                    // The ID column shows the object index; the Id column feeds the tree links.
                    FillRow0(table, axis.Index, id, 0, axis.Name, axis.Flags.Access, axis.Type, axis.GetDefaults(0), axis);
                }
                else if (entryCount == 1)
                {
                    //Passtrough all relevant Array and Range subindexies in one parent.
                    id++;
                    // The parent's ID text gets a trailing "." and its row uses subitem 0's access
                    // and type.
                    FillRow0(table, axis.Index + ".", id, 0, axis.Name, axis._DataType.SubItem[0].GetAccess(), axis._DataType.SubItem[0].Type, axis.GetDefaults(0), axis);
                    parentId = id;
                    // Children get consecutive Ids straight after the parent, which the selection
                    // handler relies on to work out the subindex.
                    for (int p = 1; p < subCount; p++)
                    {
                        // A child's ID text is its subindex in decimal.
                        FillRow0(table, p.ToString("d"), ++id, parentId, axis.GetName(p), axis._DataType.SubItem[p].GetAccess(), axis._DataType.SubItem[p].Type, axis.GetDefaults(p), axis);
                    }
                }
                else if (entryCount == 2)
                {
                    //Use Maximal Number of Arrayelements but show Type.
                    id++;
                    FillRow0(table, axis.Index + ".", id, 0, axis.Name, axis._DataType.SubItem[0].GetAccess(), axis._DataType.SubItem[0].Type, axis.GetDefaults(0), axis);
                    parentId = id;
                    for (int p = 1; p < subCount; p++)
                    {
                        // Array children all take subitem 1's access and the array base type; that
                        // type is empty if the array type lookup failed.
                        FillRow0(table, p.ToString("d"), ++id, parentId, axis.GetName(p), axis._DataType.SubItem[1].GetAccess(), entryDataType, axis.GetDefaults(p), axis);
                    }
                }
            }
            table.TableName = "table";
            ds.Tables.Add(table);

            treeListView.DataMember = "table";
            treeListView.DataSource = new DataViewManager(ds);
            // The root key is boxed as uint so it compares equal to the uint ParentId values of
            // top-level rows.
            treeListView.RootKeyValue = (uint)0;

            treeListView.AutoResizeColumns();
            // The handler is attached after the data is bound.
            treeListView.SelectedIndexChanged += new EventHandler(treeListView_SelectedIndexChanged);
        }

        /// <summary>
        /// FillRow0
        /// </summary>
        /// <param name="table"></param>
        /// <param name="o_id"></param>
        /// <param name="id"></param>
        /// <param name="parentId"></param>
        /// <param name="name"></param>
        /// <param name="access"></param>
        /// <param name="type"></param>
        /// <param name="dfValue"></param>
        /// <param name="entry"></param>
        private void FillRow0(DataTable table, string o_id, uint id, uint parentId, string name, 
            string access, string type, string dfValue, EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryObject entry)
        {
            // The object is added before the row, so rowObjects[Id - 1] is the dictionary object
            // behind the row with that Id.
            rowObjects.Add(entry);
            DataRow row = table.NewRow();
            row["ID"] = o_id;
            row["Id"] = id;
            row["ParentId"] = parentId;
            row["Name"] = name;
            row["Access"] = access;
            row["DataType"] = type;
            // The PdoMapping column receives the default value passed in as dfValue.
            row["PdoMapping"] = dfValue;

            table.Rows.Add(row);
        }

        private void treeListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            OLVListItem item = ((ObjectListView)treeListView).SelectedItem;
            if (item != null)
            {
                DataRowView selected = (DataRowView)item.RowObject;
                // Positions 1, 2 and 4 are the Id, ParentId and Access columns as created in
                // ConfigPdoForm_Load.
                uint id = (uint)selected.Row.ItemArray[1];
                uint parentId = (uint)selected.Row.ItemArray[2];
                selectedAccess = selected.Row.ItemArray[4].ToString();

                // The subtraction is unsigned, so an Id of 0 wraps to a large value and fails this
                // test.
                if (id - 1 < rowObjects.Count)
                {
                    selectedObject = rowObjects[(int)id - 1];
                    selectedSubIndex = parentId;
                    // For a child, the subindex is the distance from its parent: a parent with Id
                    // 7 and children 8, 9 and 10 gives subindexes 1, 2 and 3. Top-level rows keep
                    // 0.
                    if (parentId != 0) selectedSubIndex = parentId = id - parentId;

                    string name = "";
                    string type = "";
                    string access = "";
                    UInt16 bitLen = 0;
                    // The details shown come from the device lookup for this object and subindex,
                    // not from the tree row.
                    device.GetPdoInfo(selectedObject.Index_tmp, (int)parentId, out name, out type, out access, out bitLen);
                    textBoxName.Text = name;
                    textBoxDataType.Text = type;
                    // The data box receives the access string returned by the lookup, replacing
                    // any value typed earlier.
                    textBoxData.Text = access;
                    textBoxIndex.Text = selectedObject.Index;
                    textBoxSubIndex.Text = parentId.ToString("d");
                    textBoxBitLength.Text = bitLen.ToString();
                }
                // The detail fields can be edited only while a row is selected.
                groupBoxDetails.Enabled = true;
            }
            else
            {
                groupBoxDetails.Enabled = false;
            }
        }

        private ConfigEthercatForm configEthercatForm;
        private ConfigPdoEnum configType;
        private EthercatDataSlavesClass.EtherCATInfoDescriptionsDevice device;
        private EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceRxPdo pdo;
        private EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceMailbox deviceMailbox;
        /// <summary>
        /// Created in ConfigPdoForm_Load, not in InitializeComponent.
        /// </summary>
        private DataTreeListView treeListView;
        private OLVColumn firstColumn;
        /// <summary>
        /// Holds one dictionary object per tree row, indexed by row Id minus 1.
        /// </summary>
        private List<EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryObject> rowObjects;
        private EthercatDataSlavesClass.EtherCATInfoDescriptionsDeviceProfileDictionaryObject selectedObject;
        /// <summary>
        /// Holds 0 for a top-level row and the child's offset from its parent otherwise; both
        /// button paths cast it to byte.
        /// </summary>
        private UInt32 selectedSubIndex;
        /// <summary>
        /// Starts empty, so the "ro" check passes until a row is selected.
        /// </summary>
        private string selectedAccess = "";
        private bool pdoMode;
        private bool addMode;
        private int itemIndex;

        /// <summary>
        /// Determines whether [is true by bits] [the specified string].
        /// </summary>
        /// <param name="str">The string.</param>
        /// <param name="bitSize">Size of the bit.</param>
        /// <returns>
        ///   <c>true</c> if [is true by bits] [the specified string]; otherwise, <c>false</c>.
        /// </returns>
        public static bool strIsTrueByBits(string str, byte bitSize)
        {
            try
            {
                // Hexadecimal only, without a "0x" prefix. Empty, malformed or larger-than-64-bit
                // input throws and yields false.
                ulong value = ulong.Parse(str, NumberStyles.HexNumber);
                ulong num = 1;
                // num becomes 2 to the power bitSize; from 64 upward the unchecked multiplication
                // wraps to 0.
                for (int i = 0; i < bitSize; i++)
                {
                    num *= 2;
                }
                // This test is skipped for 64 bits or more, where any parsed ulong fits. For
                // bitSize 8, num is 256, so "FF" passes and "100" fails.
                if (bitSize < 64 && value >= num)
                {
                    return false;
                }
            }
            catch
            {
                // Any parse failure is reported as a value that does not fit.
                return false;
            }
            return true;
        }
    }
}
