namespace ELSAREL.LorsaTix.NewFolder1.CNC
{
    /// <summary>
    /// Results of the G-code path analysis.
    /// </summary>
    public static class NcAnalysis
    {
        /// <summary>
        /// One point of the tool path; PointType 0 = unused, 1 = rapid move (G0), 2 = feed move (G1/G2/G3),
        /// 3 = a move of the caret's line (CustomFormHelper.showCustomForm).
        /// </summary>
        public struct DrawPoint
        {
            public byte PointType;
            public float X;
            public float Y;
            public float Z;
        }
    }
}
