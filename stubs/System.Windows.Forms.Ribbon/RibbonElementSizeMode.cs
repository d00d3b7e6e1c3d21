// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): size in which an item is drawn.
namespace System.Windows.Forms
{
    public enum RibbonElementSizeMode
    {
        None,
        DropDown,
        Overflow,
        Compact,
        Medium,
        Large
    }
}
