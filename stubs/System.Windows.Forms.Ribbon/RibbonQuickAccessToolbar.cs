// Stands in for the RibbonWinForms library (System.Windows.Forms.Ribbon): the quick-access toolbar (kept, not drawn).
namespace System.Windows.Forms
{
    public class RibbonQuickAccessToolbar : RibbonItem
    {
    }
}
