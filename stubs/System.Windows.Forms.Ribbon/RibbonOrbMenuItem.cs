// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): an entry of the orb (application) menu.
namespace System.Windows.Forms
{
    public class RibbonOrbMenuItem : RibbonButton
    {
        public RibbonOrbMenuItem()
        {
            DropDownArrowDirection = RibbonArrowDirection.Left;
        }

        public RibbonOrbMenuItem(string text) : this()
        {
            Text = text;
        }
    }
}
