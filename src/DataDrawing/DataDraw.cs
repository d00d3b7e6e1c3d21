/*
 * Plots D-register values of one PLC as lines over time. Turning IsMonitor on parses the channel
 * box into ScopeData and starts the PLC's register polling and a 100 ms timer. On each tick,
 * Sample adds one value per shown channel from the monitor cache to Samples and repaints.
 * Chart_Paint scales all channels to one shared range and draws them. Closing the window stops
 * monitoring and removes the form from the PLC's DataDrawFrmList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.PLCforms;

namespace DataDrawing
{
    /// <summary>
    /// Data chart (scope) of register values: each shown channel of ScopeData is sampled from the
    /// PLC's monitor cache while monitoring (RegMoni reads the registers) and drawn over time.
    /// </summary>
    public class DataDraw : Form
    {
        /// <summary>
        /// One recorded channel: Count registers from D RegNo.
        /// </summary>
        public struct ScopeDataStruct
        {
            /// <summary>
            /// First register of the channel, e.g. 20 for "DD20".
            /// </summary>
            public int RegNo;
            public int Count;
            /// <summary>
            /// 0 for 16-bit values, otherwise 32-bit.
            /// </summary>
            public int DataType;
            /// <summary>
            /// Sample skips channels whose IsShow is false.
            /// </summary>
            public bool IsShow;
            public int Mode;
        }

        private bool isMonitor;

        /// <summary>
        /// Channels in the order typed; Samples runs parallel to this array.
        /// </summary>
        public ScopeDataStruct[] ScopeData = new ScopeDataStruct[0];

        /// <summary>Points kept per channel.</summary>
        public const int PointCount = 200;

        /// <summary>Sampled values of each channel, oldest first.</summary>
        public List<int>[] Samples = new List<int>[0];

        private readonly PLC thisPLC;
        private readonly ToolStripTextBox channelText = new ToolStripTextBox();
        private readonly ToolStripButton monitorBtn = new ToolStripButton();
        /// <summary>
        /// Double-buffered so the repaint every 100 ms does not flicker.
        /// </summary>
        private readonly Panel chart = new DoubleBufferPanel();
        private readonly Timer sampleTimer = new Timer();
        /// <summary>
        /// Channel c is drawn in colors[c % 6], so the seventh channel is red again.
        /// </summary>
        private static readonly Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Magenta, Color.DarkOrange, Color.Teal };

        private class DoubleBufferPanel : Panel
        {
            public DoubleBufferPanel()
            {
                DoubleBuffered = true;
            }
        }

        public DataDraw(PLC mPLC)
        {
            thisPLC = mPLC;
            MultiLanguage.DataDrawFormStruct lang = MultiLanguage.DataDraw;
            Text = mPLC.Info.Name + " " + lang.MultipoinDisplay;
            ClientSize = new Size(640, 360);
            ToolStrip bar = new ToolStrip();
            bar.Items.Add(new ToolStripLabel(lang.Figure1_Channel));
            channelText.Text = "D0";
            bar.Items.Add(channelText);
            monitorBtn.Text = lang.SinglePointMonitor;
            monitorBtn.Click += (s, e) => IsMonitor = !IsMonitor;
            bar.Items.Add(monitorBtn);
            chart.Dock = DockStyle.Fill;
            chart.BackColor = Color.Black;
            chart.Paint += Chart_Paint;
            Controls.Add(chart);
            Controls.Add(bar);
            // At 100 ms per sample, 200 points cover about 20 seconds.
            sampleTimer.Interval = 100;
            sampleTimer.Tick += (s, e) => Sample();
            // Stops polling and sampling when the window closes and drops the form from the PLC's
            // list.
            FormClosed += (s, e) =>
            {
                IsMonitor = false;
                thisPLC.DataDrawFrmList.Remove(this);
            };
        }

        /// <summary>
        /// Monitoring: the channels are taken from the channel box (D registers, e.g. "D0 D10",
        /// "DD20" for a 32-bit value) and the PLC's register polling runs.
        /// </summary>
        public bool IsMonitor
        {
            get { return isMonitor; }
            set
            {
                // Channels are read anew each time monitoring starts, which also clears earlier
                // samples.
                if (value) SetChannels(channelText.Text);
                isMonitor = value;
                monitorBtn.Checked = value;
                sampleTimer.Enabled = value;
                // The PLC's register polling starts and stops together with the sampling timer.
                if (value) thisPLC.thisRegMoni.TimerStart();
                else thisPLC.thisRegMoni.TimerStop();
            }
        }

        /// <summary>
        /// One shown 16-bit channel per "Dn" and one 32-bit channel per "DDn" of the text.
        /// </summary>
        public void SetChannels(string text)
        {
            List<ScopeDataStruct> list = new List<ScopeDataStruct>();
            // Splits on spaces, commas and semicolons; "DD20" gives a 32-bit channel at 20, and
            // "D5" or a plain "5" gives a 16-bit channel at 5. Parts that do not parse, are
            // negative or exceed the D range are dropped without a message.
            foreach (string part in text.ToUpper().Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                bool dword = part.StartsWith("DD");
                int no;
                // A 32-bit channel also uses the next register, so no + 1 must not exceed the D
                // register maximum.
                if (int.TryParse(part.Substring(dword ? 2 : part.StartsWith("D") ? 1 : 0), out no) && no >= 0
                    && no + (dword ? 1 : 0) <= RegInfo.InterRegInfo[(int)InternalRegTypeEnum.D - 1].NumMax)
                    list.Add(new ScopeDataStruct { RegNo = no, Count = 1, DataType = dword ? 1 : 0, IsShow = true, Mode = 0 });
            }
            ScopeData = list.ToArray();
            // Every channel starts with an empty sample list.
            Samples = new List<int>[ScopeData.Length];
            for (int i = 0; i < Samples.Length; i++) Samples[i] = new List<int>();
        }

        /// <summary>
        /// Takes the current value of every shown channel from the monitor cache.
        /// </summary>
        public void Sample()
        {
            for (int i = 0; i < ScopeData.Length; i++)
            {
                if (!ScopeData[i].IsShow) continue;
                MonitorCommStruct m = new MonitorCommStruct();
                // Reads one register for a 16-bit channel and two for a 32-bit one.
                m.Init("D" + ScopeData[i].RegNo, InternalRegTypeEnum.D, false, ScopeData[i].RegNo, ScopeData[i].DataType == 0 ? 1 : 2);
                Samples[i].Add(thisPLC.thisRegMoni.GetValFromPLCMem(m));
                // Keeps the newest PointCount values by dropping the oldest.
                if (Samples[i].Count > PointCount) Samples[i].RemoveAt(0);
            }
            chart.Invalidate();
        }

        private void Chart_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = chart.ClientRectangle;
            // Leaves a 30 px left/right and a 15 px top/bottom margin for the scale labels;
            // nothing is drawn when the panel is smaller than that.
            r.Inflate(-30, -15);
            if (r.Width <= 0 || r.Height <= 0) return;
            // The range starts as 0..1, so it always contains 0 and max - min is at least 1, which
            // keeps the divisions defined.
            int min = 0, max = 1;
            foreach (List<int> s in Samples)
                foreach (int v in s)
                {
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            using (Pen grid = new Pen(Color.DimGray))
            {
                g.DrawRectangle(grid, r);
                // Height of the zero line; e.g. min -50, max 150 and a height of 200 put it 50 px
                // above the bottom.
                int zero = r.Bottom - (int)((long)(0 - min) * r.Height / (max - min));
                g.DrawLine(grid, r.Left, zero, r.Right, zero);
            }
            g.DrawString(max.ToString(), Font, Brushes.White, 2, r.Top - 12);
            g.DrawString(min.ToString(), Font, Brushes.White, 2, r.Bottom);
            for (int c = 0; c < Samples.Length; c++)
            {
                List<int> s = Samples[c];
                if (s.Count < 2) continue;
                PointF[] pts = new PointF[s.Count];
                for (int i = 0; i < s.Count; i++)
                    pts[i] = new PointF(r.Left + (float)i * r.Width / (PointCount - 1), r.Bottom - (float)((double)(s[i] - min) * r.Height / (max - min)));
                using (Pen p = new Pen(colors[c % colors.Length], 2))
                    g.DrawLines(p, pts);
                // The legend shows each channel's latest value, one line every 14 px.
                g.DrawString((ScopeData[c].DataType == 0 ? "D" : "DD") + ScopeData[c].RegNo + " = " + s[s.Count - 1], Font, new SolidBrush(colors[c % colors.Length]), r.Left + 5, r.Top + 5 + c * 14);
            }
        }
    }
}
