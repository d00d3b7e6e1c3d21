using System.Runtime.InteropServices;

namespace ELSAREL.LorsaTix.Communication.USB
{
    /// <summary>
    /// hid.dll HIDD_ATTRIBUTES: vendor, product and version of a HID device.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct HIDD_ATTRIBUTES
    {
        public int Size;
        public ushort VendorID;
        public ushort ProductID;
        public ushort VersionNumber;
    }
}
