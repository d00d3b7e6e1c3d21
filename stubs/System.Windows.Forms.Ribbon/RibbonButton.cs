// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): a ribbon button, optionally with a drop-down.
namespace System.Windows.Forms
{
    using System.Drawing;

    public class RibbonButton : RibbonItem
    {
        public RibbonButton()
        {
            DropDownItems = new RibbonCollection<RibbonItem>(() => Owner);
            DropDownArrowDirection = RibbonArrowDirection.Down;
            DropDownArrowSize = new Size(5, 3);
        }

        public RibbonButton(string text) : this()
        {
            Text = text;
        }

        public RibbonCollection<RibbonItem> DropDownItems { get; }

        public Image SmallImage { get; set; }

        public RibbonButtonStyle Style { get; set; }

        public RibbonArrowDirection DropDownArrowDirection { get; set; }

        public Size DropDownArrowSize { get; set; }
    }
}
