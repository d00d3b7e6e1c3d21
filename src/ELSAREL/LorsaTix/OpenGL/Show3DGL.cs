using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.OpenGL
{
    /// <summary>
    /// Tool-path preview drawn with System.Drawing: a 3D (isometric) view or a top, left or front view,
    /// with optional XY/XZ/YZ grids.
    /// </summary>
    public class Show3DGL : UserControl
    {
        private static Color backgroundColor = Color.Black;
        private static Color gridColor = Color.FromArgb(0x00, 0x40, 0x80);
        private static Color lineColor = Color.FromArgb(0x00, 0xB2, 0x99);
        private static Color currLineColor = Color.FromArgb(0xFF, 0x7F, 0x00);
        private readonly List<PointF3> points = new List<PointF3>();
        private readonly float[] range = new float[6];
        /// <summary>
        /// -1 = 3D view; 0 = top (XY), 1 = left (YZ), 2 = front (XZ).
        /// </summary>
        private int view = -1;

        public bool xyGrid = true;
        public bool xzGrid;
        public bool yzGrid;
        /// <summary>
        /// Grid spacing in path units (0 = ten cells over the path range).
        /// </summary>
        public float Cad1021;

        private struct PointF3
        {
            public byte Type;
            public float X, Y, Z;
        }

        public Show3DGL(bool showGrid)
        {
            xyGrid = showGrid;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public static void SetBackgroundColor(float r, float g, float b) => backgroundColor = ToColor(r, g, b);

        public static void SetGridColor(float r, float g, float b) => gridColor = ToColor(r, g, b);

        public static void SetLineColor(float r, float g, float b) => lineColor = ToColor(r, g, b);

        public static void SetCurrLineColor(float r, float g, float b) => currLineColor = ToColor(r, g, b);

        private static Color ToColor(float r, float g, float b)
        {
            return Color.FromArgb((int)(r * 255), (int)(g * 255), (int)(b * 255));
        }

        public void InitPoints(float x, float y, float z)
        {
            points.Clear();
            points.Add(new PointF3 { Type = 1, X = x, Y = y, Z = z });
        }

        /// <summary>
        /// Path range: min X, max X, min Y, max Y, min Z, max Z.
        /// </summary>
        public void SetXYZ(float[] xyz)
        {
            Array.Copy(xyz, range, Math.Min(xyz.Length, range.Length));
        }

        public void SetPoint(byte type, uint index, float x, float y, float z)
        {
            while (points.Count <= index)
                points.Add(new PointF3());
            points[(int)index] = new PointF3 { Type = type, X = x, Y = y, Z = z };
        }

        public void Dimensional()
        {
            view = -1;
        }

        public void Overlooking(int side)
        {
            view = side;
        }

        private PointF Project(float x, float y, float z)
        {
            switch (view)
            {
                case 0: return new PointF(x, y);
                case 1: return new PointF(y, z);
                case 2: return new PointF(x, z);
                default: return new PointF((x - y) * 0.866f, z + (x + y) * 0.5f);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(backgroundColor);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            float[] c = { range[0], range[1], range[2], range[3], range[4], range[5] };
            RectangleF box = RectangleF.Empty;
            for (int i = 0; i < 8; i++)
            {
                PointF p = Project(c[i & 1], c[2 + ((i >> 1) & 1)], c[4 + ((i >> 2) & 1)]);
                box = i == 0 ? new RectangleF(p, SizeF.Empty) : RectangleF.Union(box, new RectangleF(p, SizeF.Empty));
            }
            float span = Math.Max(Math.Max(box.Width, box.Height), 1f);
            float scale = Math.Min(Width, Height) * 0.8f / span;
            Func<float, float, float, PointF> toScreen = (x, y, z) =>
            {
                PointF p = Project(x, y, z);
                return new PointF(Width / 2f + (p.X - box.X - box.Width / 2) * scale, Height / 2f - (p.Y - box.Y - box.Height / 2) * scale);
            };
            float step = Cad1021 > 0 ? Cad1021 : Math.Max(Math.Max(c[1] - c[0], c[3] - c[2]), Math.Max(c[5] - c[4], 10f)) / 10;
            using (Pen gridPen = new Pen(gridColor))
            {
                if (xyGrid) DrawGrid(g, gridPen, toScreen, step, c[0], c[1], c[2], c[3], (a, b) => new[] { a, b, c[4] });
                if (xzGrid) DrawGrid(g, gridPen, toScreen, step, c[0], c[1], c[4], c[5], (a, b) => new[] { a, c[2], b });
                if (yzGrid) DrawGrid(g, gridPen, toScreen, step, c[2], c[3], c[4], c[5], (a, b) => new[] { c[0], a, b });
            }
            int last = points.FindLastIndex(p => p.Type != 0);
            using (Pen line = new Pen(lineColor))
            using (Pen rapid = new Pen(lineColor) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            using (Pen curr = new Pen(currLineColor, 2))
            {
                for (int i = 1; i <= last; i++)
                {
                    PointF3 a = points[i - 1], b = points[i];
                    if (a.Type == 0 || b.Type == 0)
                        continue;
                    Pen pen = b.Type == 3 ? curr : b.Type == 1 ? rapid : line;
                    g.DrawLine(pen, toScreen(a.X, a.Y, a.Z), toScreen(b.X, b.Y, b.Z));
                }
            }
        }

        private static void DrawGrid(Graphics g, Pen pen, Func<float, float, float, PointF> toScreen, float step,
            float a0, float a1, float b0, float b1, Func<float, float, float[]> point)
        {
            a0 = (float)Math.Floor(a0 / step) * step;
            b0 = (float)Math.Floor(b0 / step) * step;
            a1 = Math.Max(a1, a0 + step);
            b1 = Math.Max(b1, b0 + step);
            for (float a = a0; a <= a1 + step / 2 && (a - a0) / step < 200; a += step)
            {
                float[] p = point(a, b0), q = point(a, b1);
                g.DrawLine(pen, toScreen(p[0], p[1], p[2]), toScreen(q[0], q[1], q[2]));
            }
            for (float b = b0; b <= b1 + step / 2 && (b - b0) / step < 200; b += step)
            {
                float[] p = point(a0, b), q = point(a1, b);
                g.DrawLine(pen, toScreen(p[0], p[1], p[2]), toScreen(q[0], q[1], q[2]));
            }
        }
    }
}
