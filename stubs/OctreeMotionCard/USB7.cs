// Stands in for the OctreeMotionCard vendor library (USB7 motion card): one 248-byte axis-configuration record.
using System.Runtime.InteropServices;

namespace OctreeMotionCard
{
    /// <summary>
    /// Record 0 holds the general parameters (q1 doubles as a bit field), records 1 to 8 one axis each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct USB7
    {
        public byte q1;
        [MarshalAs(UnmanagedType.U1)]
        public bool q2;
        [MarshalAs(UnmanagedType.U1)]
        public bool q3;
        public double q4;
        public double q5;
        public double q6;
        public double q7;
        public double q8;
        public double q9;
        public int q10;
        public double q11;
        public double q12;
        public double q13;
        public double q14;
        public double q15;
        public double q16;
        public double q17;
        public double q18;
        public int q19;
        public double q100;
        public double q20;
        public double q103;
        public double q104;
        public double q105;
        public double q21;
        public double q22;
        public double q23;
        public double q50;
        public double q51;
        public double q52;
        public double q101;
        public int q102;
        public int q107;
        public int q108;
    }
}
