using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Go to a program step in the active ladder (LadForm.GotoSteps).
    /// </summary>
    public class SearchStepsForm : Form
    {
        private static SearchStepsForm _Form;
        private readonly NumericUpDown numSteps = new NumericUpDown();

        public static SearchStepsForm GetInstance()
        {
            if (_Form == null || _Form.IsDisposed)
                _Form = new SearchStepsForm();
            return _Form;
        }

        private SearchStepsForm()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(220, 40);
            numSteps.Maximum = int.MaxValue;
            numSteps.SetBounds(10, 10, 110, 22);
            Button go = new Button { Text = "OK" };
            go.SetBounds(130, 9, 80, 24);
            go.Click += (s, e) =>
            {
                // Under Mono the box's Value misses every second typed edit, so its text is read.
                int steps;
                if (PLCProject.ActivePLC != null && int.TryParse(numSteps.Text, out steps))
                    PLCProject.ActivePLC.thisLadFrm.GotoSteps(steps);
            };
            Controls.Add(numSteps);
            Controls.Add(go);
            AcceptButton = go;
        }
    }
}
