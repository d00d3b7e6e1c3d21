/*
 * Holds one alarm definition parsed from a row of at least five string fields: word and bit
 * address, trigger flag, alarm code and alarm text.
 */
namespace PLC.PLCAlarm
{
    public class AlarmFileData
    {
        public AlarmFileData(string[] alarmData)
        {
            Word = int.Parse(alarmData[0]);
            Bit = int.Parse(alarmData[1]);
            // Only the exact text "1" sets the trigger; any other value, including "true", gives
            // false.
            AlarmTriger = alarmData[2] == "1";
            AlarmCode = alarmData[3];
            AlarmInfo = alarmData[4];
        }
        public int Word { get; set; }

        public int Bit { get; set; }

        public bool AlarmTriger { get; set; }

        public string AlarmCode { get; set; }

        public string AlarmInfo { get; set; }
    }
}
