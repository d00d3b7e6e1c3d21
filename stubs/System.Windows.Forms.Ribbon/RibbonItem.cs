// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): base of every ribbon item.
namespace System.Windows.Forms
{
    using System.ComponentModel;
    using System.Drawing;

    public abstract class RibbonItem : Component
    {
        private string text;
        private Image image;
        private bool enabled = true;
        private bool isChecked;

        public event EventHandler Click;

        public event MouseEventHandler MouseMove;

        public event MouseEventHandler MouseLeave;

        public event MouseEventHandler MouseUp;

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.UpdateView(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; Owner?.UpdateView(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Owner?.UpdateView(); }
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Owner?.UpdateView(); }
        }

        public object Tag { get; set; }

        public string AltKey { get; set; }

        public string ToolTip { get; set; }

        public string ToolTipTitle { get; set; }

        public Image ToolTipImage { get; set; }

        public RibbonElementSizeMode MaxSizeMode { get; set; }

        public RibbonElementSizeMode MinSizeMode { get; set; }

        /// <summary>
        /// Owner is internal and settable in this stub, unlike the library, where it is a public
        /// read-only property.
        /// </summary>
        internal Ribbon Owner { get; set; }

        public virtual void OnClick(EventArgs e)
        {
            if (Enabled)
            {
                Click?.Invoke(this, e);
            }
        }

        internal void RaiseMouseMove(MouseEventArgs e)
        {
            MouseMove?.Invoke(this, e);
        }

        internal void RaiseMouseLeave(MouseEventArgs e)
        {
            MouseLeave?.Invoke(this, e);
        }

        internal void RaiseMouseUp(MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
        }
    }
}
