using ELSAREL.LorsaTix.WinForms;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Text to 16/32/64-bit register values by display style (the parsing of NormalToolMethod), and combo values.
    /// </summary>
    public static class TryParse
    {
        public static bool TryParseIntX(ShowStyleEnum style, string str, out short val)
        {
            return NormalToolMethod.GetShortFromString(style, str, out val);
        }

        public static bool TryParseLongX(ShowStyleEnum style, string str, out int val)
        {
            return NormalToolMethod.GetIntFromString(style, str, out val);
        }

        public static bool TryParseLongLongX(ShowStyleEnum style, string str, out long val)
        {
            return NormalToolMethod.GetLongFromString(style, str, out val);
        }

        /// <summary>
        /// Value of the selected ItemStruct of a combo box (null when nothing is selected).
        /// </summary>
        public static object GetSelectedValue(ComboBox comboBox)
        {
            return comboBox.SelectedItem is ItemStruct item ? item.Value : null;
        }
    }
}
