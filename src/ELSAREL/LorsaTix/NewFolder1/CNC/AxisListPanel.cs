/*
 * Shows the axes in a list box that fills the panel, one row per axis, each row being AxisText
 * followed by a zero-based index. It raises SelectedAxisChanged whenever the list's selected index
 * changes, including when the selection is set through UpdateGroups.
 */
using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// List of the axes; tells which one is selected.
    /// </summary>
    public class AxisListPanel : Panel
    {
        private readonly ListBox listAxis = new ListBox();

        public event EventHandler SelectedAxisChanged;

        public AxisListPanel()
        {
            listAxis.Dock = DockStyle.Fill;
            listAxis.IntegralHeight = false;
            listAxis.SelectedIndexChanged += (s, e) => SelectedAxisChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(listAxis);
        }

        public string AxisText { get; set; } = "Axis";

        /// <summary>
        /// This is -1 when nothing is selected, for example right after ChangeAxisNum has cleared
        /// the list.
        /// </summary>
        public int SelectedAxisNo => listAxis.SelectedIndex;

        /// <summary>
        /// Rebuilds all rows, so AxisText must be set first because existing rows are not renamed.
        /// With axisNum 3 and AxisText "Axis" the rows are Axis0, Axis1 and Axis2.
        /// </summary>
        public void ChangeAxisNum(int axisNum)
        {
            listAxis.Items.Clear();
            for (int i = 0; i < axisNum; i++)
                listAxis.Items.Add(AxisText + i);
        }

        /// <summary>
        /// Selects the given axis.
        /// </summary>
        public void UpdateGroups(int axisNo)
        {
            // Out-of-range numbers, including -1, leave the current selection unchanged.
            if (axisNo >= 0 && axisNo < listAxis.Items.Count)
                listAxis.SelectedIndex = axisNo;
        }
    }
}
