namespace JQ6NxbwBgbHIQ2dZ1sp
{
    /// <summary>
    /// Hidden strings reached by name instead of by id; like StringTable, each returns a token
    /// (the same name, the same token), never the hidden text.
    /// </summary>
    public static class od0PEF5UCZBirm48jl7
    {
        public static string oZ2CWLrluZ() { return Token("oZ2CWLrluZ"); }

        public static string TJyWiZHCsz() { return Token("TJyWiZHCsz"); }

        public static string BZxWVVSRpn() { return Token("BZxWVVSRpn"); }

        public static string hbSWqO1SIR() { return Token("hbSWqO1SIR"); }

        public static string qhoWj6Q9L3() { return Token("qhoWj6Q9L3"); }

        public static string vhoW15z1FE() { return Token("vhoW15z1FE"); }

        private static string Token(string name)
        {
            return "S" + name;
        }
    }
}
