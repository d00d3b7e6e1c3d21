/*
 * PLC kinds numbered zero to five, Ormon first, OmronCipNet last.
 */
namespace PLC
{
    public enum PLCType
    {
        Ormon=0,
        Mitsubishi,
        Keyence,
        Siemens,
        OmronFinsTCP,
        OmronCipNet
    }
}
