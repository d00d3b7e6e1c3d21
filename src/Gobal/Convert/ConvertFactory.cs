using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.WinForms;

namespace Gobal.Convert
{
    /// <summary>
    /// Text to 32/64-bit values by display style; the parsing of NormalToolMethod under the name the motion-card form uses.
    /// </summary>
    public static class ConvertFactory
    {
        public static bool GetDecimal(ShowStyleEnum style, string str, out int val)
        {
            return NormalToolMethod.GetIntFromString(style, str, out val);
        }

        public static bool GetDouble(ShowStyleEnum style, string str, out long val)
        {
            return NormalToolMethod.GetLongFromString(style, str, out val);
        }
    }
}
