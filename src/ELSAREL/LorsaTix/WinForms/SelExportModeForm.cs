/*
 * Asks the user to choose between two export modes in a dialog; GetInstance reuses one instance
 * until it is disposed, and the caller reads the choice through IsForPC.
 */
using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.WinForms
{
    public partial class SelExportModeForm : Form
    {
        private static SelExportModeForm instance;

        static public SelExportModeForm GetInstance()
        {
            if (instance == null || instance.IsDisposed)
                instance = new SelExportModeForm();
            return instance;
        }

        public bool IsForPC()
        {
            return rdbExportForPC.Checked;
        }

        /// <summary>
        /// The constructor is private, so instances come only from GetInstance.
        /// </summary>
        private SelExportModeForm()
        {
            InitializeComponent();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
        }
    }
}
