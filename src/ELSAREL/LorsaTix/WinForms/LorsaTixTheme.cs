using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// The dock panel theme of the main window: the library's plain parts, with document tabs and
    /// tool-window captions drawn here so that open documents can be switched.
    /// </summary>
    public class LorsaTixTheme : ThemeBase
    {
        public LorsaTixTheme(DockPanel dockPanel)
        {
            DockPanelExtender e = dockPanel.Theme.Extender;
            Extender.AutoHideStripFactory = new AutoHideStripFactory();
            Extender.AutoHideWindowFactory = e.AutoHideWindowFactory;
            Extender.WindowSplitterControlFactory = e.WindowSplitterControlFactory;
            Extender.DockWindowFactory = e.DockWindowFactory;
            Extender.DockPaneSplitterControlFactory = e.DockPaneSplitterControlFactory;
            Extender.DockIndicatorFactory = e.DockIndicatorFactory;
            Extender.DockOutlineFactory = e.DockOutlineFactory;
            Extender.PaneIndicatorFactory = e.PaneIndicatorFactory;
            Extender.PanelIndicatorFactory = e.PanelIndicatorFactory;
            Extender.DockPaneStripFactory = new StripFactory();
            Extender.DockPaneCaptionFactory = new CaptionFactory();
            if (Type.GetType("Mono.Runtime") != null)
            {
                dockPanel.Layout += delegate { PlaceMdiClient(dockPanel); };
                dockPanel.ActiveDocumentChanged += delegate { PlaceMdiClient(dockPanel); };
            }
        }

        /// <summary>
        /// In DockingMdi the documents are MDI children shown through a hole the dock panel cuts
        /// in its window region. Mono clips only painting with a region, so there the MDI client
        /// is placed over the document area instead, with its children filling it.
        /// </summary>
        private static void PlaceMdiClient(DockPanel dockPanel)
        {
            Form main = dockPanel.FindForm();
            MdiClient mdi = main == null ? null : main.Controls.OfType<MdiClient>().FirstOrDefault();
            if (mdi == null || dockPanel.DocumentStyle != DocumentStyle.DockingMdi) return;
            DockPane pane = dockPanel.ActiveDocumentPane;
            Rectangle area = Rectangle.Empty;
            if (pane != null && pane.Visible)
            {
                int top = pane.Controls.OfType<DockPaneStripBase>().Select(s => s.Bottom).FirstOrDefault();
                area = main.RectangleToClient(pane.RectangleToScreen(new Rectangle(0, top, pane.Width, pane.Height - top)));
                foreach (Control c in new Control[] { pane, pane.Parent })
                {
                    if (c == null) continue;
                    c.SizeChanged -= DocumentAreaMoved;
                    c.SizeChanged += DocumentAreaMoved;
                    c.LocationChanged -= DocumentAreaMoved;
                    c.LocationChanged += DocumentAreaMoved;
                }
            }
            if (mdi.Tag == null)
            {
                mdi.Tag = dockPanel;
                mdi.DockChanged += delegate { if (mdi.Dock != DockStyle.None) PlaceMdiClient(dockPanel); };
                main.Layout += delegate { PlaceMdiClient(dockPanel); };
            }
            mdi.Dock = DockStyle.None;
            mdi.Bounds = area;
            mdi.BringToFront();
            foreach (Form child in main.MdiChildren)
            {
                child.FormBorderStyle = FormBorderStyle.None;
                child.Bounds = mdi.ClientRectangle;
                GuardMdiClosed(child);
            }
        }

        /// <summary>
        /// A window docked beside the documents shrinks their pane without a layout of the dock
        /// panel, so the MDI client follows the pane (and its dock window) itself.
        /// </summary>
        private static void DocumentAreaMoved(object sender, EventArgs e)
        {
            DockPane pane = sender as DockPane;
            DockWindow window = sender as DockWindow;
            DockPanel dockPanel = pane != null ? pane.DockPanel : window != null ? window.DockPanel : null;
            if (dockPanel != null) PlaceMdiClient(dockPanel);
        }

        /// <summary>
        /// Mono's MDI window manager disposes a closed child inside its Closed handler; the dock
        /// panel then clears the child's MdiParent, and the rest of that handler (which only updates
        /// a main menu strip the window does not have) throws. That handler is run guarded instead.
        /// </summary>
        private static void GuardMdiClosed(Form child)
        {
            EventHandlerList events = (EventHandlerList)typeof(Component)
                .GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(child, null);
            FieldInfo keyField = typeof(Form).GetField("ClosedEvent", BindingFlags.NonPublic | BindingFlags.Static);
            if (keyField == null || events[keyField.GetValue(null)] == null) return;
            object key = keyField.GetValue(null);
            foreach (Delegate d in events[key].GetInvocationList())
            {
                if (d.Target == null || d.Target.GetType().Name != "MdiWindowManager") continue;
                EventHandler handler = (EventHandler)d;
                events.RemoveHandler(key, handler);
                child.Closed += delegate (object sender, EventArgs e)
                {
                    try { handler(sender, e); }
                    catch (NullReferenceException) { if (child.MdiParent != null) throw; }
                };
            }
        }

        private class AutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
        {
            public AutoHideStripBase CreateAutoHideStrip(DockPanel panel) { return new AutoHideStrip(panel); }
        }

        /// <summary>
        /// The strip of auto-hidden windows. Nothing here pins a window to auto-hide, so it takes
        /// no room and never covers the docked windows beneath it.
        /// </summary>
        private class AutoHideStrip : AutoHideStripBase
        {
            public AutoHideStrip(DockPanel panel) : base(panel) { }

            protected override int MeasureHeight() { return 0; }

            protected override IDockContent HitTest(Point point) { return null; }

            protected override Rectangle GetTabBounds(Tab tab) { return Rectangle.Empty; }

            protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            {
                base.SetBoundsCore(x, y, 0, 0, specified);
            }
        }

        private class StripFactory : DockPanelExtender.IDockPaneStripFactory
        {
            public DockPaneStripBase CreateDockPaneStrip(DockPane pane) { return new Strip(pane); }
        }

        private class CaptionFactory : DockPanelExtender.IDockPaneCaptionFactory
        {
            public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) { return new Caption(pane); }
        }

        /// <summary>
        /// Tabs of a pane, left to right, the active one highlighted.
        /// </summary>
        private class Strip : DockPaneStripBase
        {
            public Strip(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            }

            protected override int MeasureHeight() { return Font.Height + 8; }

            protected override void EnsureTabVisible(IDockContent content) { }

            protected override int HitTest(Point point)
            {
                for (int i = 0; i < Tabs.Count; i++)
                    if (GetTabBounds(Tabs[i]).Contains(point)) return i;
                return -1;
            }

            public override GraphicsPath GetOutline(int index)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(RectangleToScreen(GetTabBounds(Tabs[index])));
                return path;
            }

            protected override Rectangle GetTabBounds(Tab tab)
            {
                int x = 0;
                using (Graphics g = CreateGraphics())
                {
                    foreach (Tab t in Tabs)
                    {
                        int w = (int)g.MeasureString(t.Content.DockHandler.TabText, Font).Width + 16;
                        if (t == tab) return new Rectangle(x, 0, w, Height);
                        x += w;
                    }
                }
                return Rectangle.Empty;
            }

            protected override void OnRefreshChanges() { Invalidate(); }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                foreach (Tab t in Tabs)
                {
                    Rectangle r = GetTabBounds(t);
                    bool active = t.Content == DockPane.ActiveContent;
                    e.Graphics.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    TextRenderer.DrawText(e.Graphics, t.Content.DockHandler.TabText, Font, r, SystemColors.ControlText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        /// <summary>
        /// The caption bar of a tool window, with its text.
        /// </summary>
        private class Caption : DockPaneCaptionBase
        {
            public Caption(DockPane pane) : base(pane)
            {
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            }

            protected override int MeasureHeight() { return Font.Height + 6; }

            protected override void OnRefreshChanges() { Invalidate(); }

            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.FillRectangle(DockPane.IsActivated ? SystemBrushes.ActiveCaption : SystemBrushes.InactiveCaption, ClientRectangle);
                TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, ClientRectangle, SystemColors.ActiveCaptionText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }
    }
}
