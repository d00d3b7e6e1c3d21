using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    /// <summary>
    /// Dialog editing the EtherCAT master timings (MasterInfo); OK writes them back.
    /// </summary>
    public class MasterEForm : Form
    {
        private MasterInfo info;
        private readonly NumericUpDown[] values = new NumericUpDown[7];

        public MasterEForm(MasterInfo masterInfo)
        {
            info = masterInfo;
            string[] names = { "synDeriod", "down", "up", "activation", "monitor", "scan", "read" };
            Text = "EtherCAT Master";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(260, 40 + 28 * names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                Controls.Add(new Label { Text = names[i], Left = 12, Top = 14 + 28 * i, Width = 100 });
                values[i] = new NumericUpDown { Left = 120, Top = 12 + 28 * i, Width = 120, Maximum = i == 0 ? int.MaxValue : ushort.MaxValue };
                Controls.Add(values[i]);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 84, Top = 10 + 28 * names.Length, Width = 75 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 165, Top = ok.Top, Width = 75 };
            ok.Click += Ok_Click;
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// EthercatProClass.MasterEForm keeps one dialog and shows it again: each showing edits the
        /// master timings of the project open now, as they stand.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                info = EthercatProClass.EthercatData.masterInfo;
                int[] current = { info.synDeriod, info.down, info.up, info.activation, info.monitor, info.scan, info.read };
                for (int i = 0; i < values.Length; i++)
                    values[i].Value = Math.Max(0, Math.Min(current[i], (int)values[i].Maximum));
            }
            base.OnVisibleChanged(e);
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            info.synDeriod = (int)values[0].Value;
            info.down = (int)values[1].Value;
            info.up = (int)values[2].Value;
            info.activation = (int)values[3].Value;
            info.monitor = (int)values[4].Value;
            info.scan = (int)values[5].Value;
            info.read = (int)values[6].Value;
        }
    }
}
