/*
 * Extension method that turns a ListView's non-public DoubleBuffered property on or off through
 * reflection.
 */
namespace ELSAREL.LorsaTix
{
    public static class DoubleBufferListView
    {
        public static void DoubleBufferedListView(this System.Windows.Forms.ListView lv, bool flag)
        {
            var lvType = lv.GetType();
            var pi = lvType.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            pi.SetValue(lv, flag, null);
        }
    }
}
