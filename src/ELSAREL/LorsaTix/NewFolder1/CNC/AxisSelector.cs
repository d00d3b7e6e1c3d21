/*
 * Places an AxisListPanel so that it fills a given parent control, and forwards each valid
 * selection to the AxisChanged delegate as a zero-based axis number.
 */
using System;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// An AxisListPanel placed in a host control, reporting the chosen axis to a handler.
    /// </summary>
    public class AxisSelector
    {
        public delegate void AxisChangedHandler(int axisNo);

        private readonly AxisListPanel axisList = new AxisListPanel();

        public AxisChangedHandler AxisChanged;

        public AxisSelector(Control parent, string axisText)
        {
            axisList.AxisText = axisText;
            axisList.Dock = DockStyle.Fill;
            axisList.SelectedAxisChanged += (s, e) =>
            {
                // A selection cleared to -1 is not forwarded, so handlers only ever receive real
                // axis numbers.
                if (axisList.SelectedAxisNo >= 0)
                    AxisChanged?.Invoke(axisList.SelectedAxisNo);
            };
            parent.Controls.Add(axisList);
        }

        /// <summary>
        /// Falls back to axis 0 when nothing is selected.
        /// </summary>
        public int CurrentAxis => Math.Max(0, axisList.SelectedAxisNo);

        public void SetAxisCount(int count)
        {
            axisList.ChangeAxisNum(count);
        }

        public void SelectAxis(int axisNo)
        {
            axisList.UpdateGroups(axisNo);
        }
    }
}
