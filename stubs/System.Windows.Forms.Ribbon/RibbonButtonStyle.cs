// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): how a button treats its drop-down.
namespace System.Windows.Forms
{
    public enum RibbonButtonStyle
    {
        Normal,
        DropDown,
        SplitDropDown,
        DropDownListItem
    }
}
