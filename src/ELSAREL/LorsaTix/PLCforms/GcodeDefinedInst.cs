using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// A user-defined G-code instruction: its name, the subprogram number it calls and a comment.
    /// </summary>
    [Serializable]
    public class GcodeDefinedInst
    {
        public string name;
        public int id;
        public string comment;

        public GcodeDefinedInst()
        {
        }

        public GcodeDefinedInst(string name, int id, string comment)
        {
            this.name = name;
            this.id = id;
            this.comment = comment;
        }
    }
}
