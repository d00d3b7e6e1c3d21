/*
 * A dialog that shows the devices of the default and user ESI file lists as a tree and adds a
 * chosen device as a slave of the current PLC. Inner nodes come from the nested name lists. Only
 * device leaves carry their EthercatFileIdNameDeviceClass in Tag, so adding acts only when such a
 * leaf is selected. Adding goes through the shared EthercatData, IOMaps and thisPLC of
 * EthercatProClass, then refreshes the project tree. Importing adds a file to the user list, saves
 * that list and rebuilds the tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// Dialog listing the devices of the imported ESI files (vendor / group / device) that adds the
    /// chosen device as a slave of the current PLC, and imports further ESI files.
    /// </summary>
    public class AddSlavesForm : Form
    {
        /// <summary>
        /// HideSelection is false so the chosen device stays highlighted while a button has focus.
        /// </summary>
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };

        public AddSlavesForm()
        {
            Text = "EtherCAT";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 460);
            // The right-to-left flow puts the first button added, the close button, at the right
            // edge.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            Button close = new Button { Text = "关闭", DialogResult = DialogResult.Cancel };
            Button add = new Button { Text = "添加" };
            Button import = new Button { Text = "导入ESI..." };
            add.Click += (s, e) => AddSelected();
            import.Click += (s, e) => ImportEsi();
            tree.NodeMouseDoubleClick += (s, e) => AddSelected();
            buttons.Controls.AddRange(new Control[] { close, add, import });
            Controls.Add(tree);
            Controls.Add(buttons);
            // Pressing Escape closes the dialog through the close button.
            CancelButton = close;
            // The tree is filled once here and again after each successful import.
            FillTree();
        }

        private void FillTree()
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            // Default devices come first and user-imported ones after them, all at the tree's top
            // level.
            AddVendors(EthercatProClass.EthercatFileList.defaultDevicesShow);
            AddVendors(EthercatProClass.EthercatFileList.userDevicesShow);
            tree.ExpandAll();
            tree.EndUpdate();
        }

        private void AddVendors(List<EthercatFileIdClass> vendors)
        {
            if (vendors == null)
                return;
            foreach (EthercatFileIdClass vendor in vendors)
                AddNames(tree.Nodes, vendor.companys);
        }

        private static void AddNames(TreeNodeCollection nodes, List<EthercatFileIdNameClass> names)
        {
            if (names == null)
                return;
            foreach (EthercatFileIdNameClass name in names)
            {
                // The recursion follows the nested name lists to any depth, and each name's
                // devices hang below its node as leaves.
                TreeNode node = nodes.Add(name.value);
                AddNames(node.Nodes, name.names);
                if (name.devices != null)
                {
                    foreach (EthercatFileIdNameDeviceClass device in name.devices)
                        node.Nodes.Add(new TreeNode(device.device.name) { Tag = device });
                }
            }
        }

        private void AddSelected()
        {
            // Group nodes have no Tag, so selecting or double-clicking one adds nothing.
            EthercatFileIdNameDeviceClass device = tree.SelectedNode?.Tag as EthercatFileIdNameDeviceClass;
            if (device == null)
                return;
            EthercatDataClass data = EthercatProClass.EthercatData;
            data.AddDevice(device);
            // The last entry of devices is taken as the device just added and is handed to IOMaps
            // as well.
            EthercatProClass.IOMaps.AddDevice(data.devices[data.devices.Count - 1]);
            // After that, the updated data is converted for thisPLC and the project tree is
            // refreshed for that PLC.
            EthercatProClass.EthercatDataClass2F_EthercatData(EthercatProClass.thisPLC);
            PrjTreeForm.UpdateEtherCat(EthercatProClass.thisPLC, null);
        }

        private void ImportEsi()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "ESI (*.xml)|*.xml" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                EthercatFileListClass list = EthercatProClass.EthercatFileList;
                // Only a file that the list accepts is saved and shown. The user list is written
                // under configsaves in the application's startup folder.
                if (list.AddEthercatFile(dialog.FileName, false))
                {
                    list.WriteXml(list.userFiles, Application.StartupPath + @"\configsaves\userEthercatFileList.xml");
                    FillTree();
                }
            }
        }
    }
}
