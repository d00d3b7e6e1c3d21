using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELSAREL.LorsaTix.WinForms;

namespace CanOpen
{
    /// <summary>
    /// CANopen configuration dialog of a PLC, plus the save/load of that configuration and the
    /// IO maps built from it. This round it edits the PLC's own CANopen settings; node, PDO and
    /// EDS editing are issue 12.
    /// </summary>
    public class CanOpen : Form
    {
        private static CanOpen instance;

        public static List<IOMapNode> rxIOMapNode;
        public static List<IOMapNode> txIOMapNode;

        public Timer timer1 = new Timer();

        private readonly ELSAREL.LorsaTix.PLCforms.PLC plc;
        private readonly TextBox nodeName = new TextBox { Width = 140 };
        private readonly CheckBox isMaster = new CheckBox { Text = "Master" };
        private readonly NumericUpDown nodeId = new NumericUpDown { Minimum = 1, Maximum = 127 };
        private readonly ComboBox baudRate = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown cobId = new NumericUpDown { Maximum = 0x7FF, Hexadecimal = true };
        private readonly NumericUpDown synchrCycle = new NumericUpDown { Maximum = 65535 };
        private readonly NumericUpDown heartBeat = new NumericUpDown { Maximum = 65535 };

        /// <summary>
        /// The dialog of <paramref name="pPLC"/>; a new one when <paramref name="New"/> is set or the PLC changed.
        /// </summary>
        public static CanOpen GetInstance(ELSAREL.LorsaTix.PLCforms.PLC pPLC, bool New)
        {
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
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            baudRate.Items.AddRange(new object[] { "10k", "20k", "50k", "100k", "125k", "250k", "500k", "800k", "1000k" });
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
            ok.Click += Ok_Click;
            table.Controls.Add(ok);
            table.Controls.Add(cancel);
            Controls.Add(table);
            AcceptButton = ok;
            CancelButton = cancel;
            Shown += (s, e) => ShowConfig();
        }

        private void ShowConfig()
        {
            var conf = plc.UserConfList;
            nodeName.Text = conf.NodeName;
            isMaster.Checked = conf.IsMaster == 1;
            nodeId.Value = Math.Max(nodeId.Minimum, Math.Min(nodeId.Maximum, conf.NodeID));
            baudRate.SelectedIndex = conf.BaudRate >= 0 && conf.BaudRate < baudRate.Items.Count ? conf.BaudRate : 4;
            cobId.Value = Math.Max(0, Math.Min(cobId.Maximum, conf.COB_ID));
            synchrCycle.Value = Math.Max(0, Math.Min(synchrCycle.Maximum, conf.SynchrCycle));
            heartBeat.Value = Math.Max(0, Math.Min(heartBeat.Maximum, conf.HeartBeatTime));
        }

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

        /// <summary>Saves the CANopen configuration (same as MainForm.HXSerialize).</summary>
        public static bool Write_CANXML(object o, string path, bool isBin)
        {
            return MainForm.GetInstance().HXSerialize(o, path, isBin);
        }

        /// <summary>Loads the CANopen configuration (same as MainForm.HXDeSerialize).</summary>
        public static bool Read_CANXML(ref object o, string path, bool isBin)
        {
            return MainForm.GetInstance().HXDeSerialize(ref o, path, isBin);
        }
    }
}
