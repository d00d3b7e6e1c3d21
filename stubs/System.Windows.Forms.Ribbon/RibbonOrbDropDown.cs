// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): the menu the orb button opens.
namespace System.Windows.Forms
{
    using System.Drawing;

    public class RibbonOrbDropDown
    {
        internal RibbonOrbDropDown(Ribbon owner)
        {
            MenuItems = new RibbonCollection<RibbonItem>(() => owner);
        }

        public RibbonCollection<RibbonItem> MenuItems { get; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public int TabIndex { get; set; }

        public string Name { get; set; }

        public int BorderRoundness { get; set; }
    }
}
