/*
 * Numbered value kinds, Bit through Float, fixed at zero to three.
 */
namespace PLC
{
    public enum DataType
    {
        Bit = 0,
        Short = 1,
        Int = 2,
        Float = 3
    }
}
