// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): a tab of the ribbon.
namespace System.Windows.Forms
{
    using System.ComponentModel;

    public class RibbonTab : Component
    {
        private string text;

        public RibbonTab()
        {
            Panels = new RibbonCollection<RibbonPanel>(() => Owner);
        }

        public RibbonCollection<RibbonPanel> Panels { get; }

        public string Text
        {
            get { return text; }
            set { text = value; Owner?.UpdateView(); }
        }

        public object Tag { get; set; }

        internal Ribbon Owner { get; set; }
    }
}
