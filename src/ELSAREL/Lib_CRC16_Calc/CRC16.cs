// The CRC16 of a byte block that the firmware update (PLCSelfUpdate) takes of a downloaded file: the
// Modbus CRC16 (start 0xFFFF, reflected polynomial 0xA001) that the link's frames carry.
using ELSAREL.LorsaTix.Communication;

namespace ELSAREL.Lib_CRC16_Calc
{
    public static class CRC16
    {
        /// <summary>Modbus CRC16 of data[0..len) as (hi &lt;&lt; 8) | lo.</summary>
        public static void CRC16Module(byte[] data, int len, out int crc)
        {
            byte hi, lo;
            Modbus.CRC16(data, len, out hi, out lo);
            crc = (hi << 8) | lo;
        }
    }
}
