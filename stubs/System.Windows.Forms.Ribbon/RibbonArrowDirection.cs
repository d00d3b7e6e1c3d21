// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): direction of a drop-down arrow.
namespace System.Windows.Forms
{
    public enum RibbonArrowDirection
    {
        Up,
        Down,
        Right,
        Left
    }
}
