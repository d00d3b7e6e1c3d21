// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): a captioned group of items on a tab.
namespace System.Windows.Forms
{
    using System.ComponentModel;

    public class RibbonPanel : Component
    {
        private string text;

        public RibbonPanel()
        {
            Items = new RibbonCollection<RibbonItem>(() => Owner);
        }

        public RibbonCollection<RibbonItem> Items { get; }

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.UpdateView(); }
        }

        public object Tag { get; set; }

        internal Ribbon Owner { get; set; }
    }
}
