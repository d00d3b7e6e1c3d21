// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): a separator in a panel or menu.
namespace System.Windows.Forms
{
    public class RibbonSeparator : RibbonItem
    {
    }
}
