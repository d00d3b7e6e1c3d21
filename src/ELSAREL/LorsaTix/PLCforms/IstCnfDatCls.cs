using System;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Parameter data zone of one configurable instruction (PID, PLSF, ...): the instruction text and the register values per operand.
    /// </summary>
    [Serializable]
    public class IstCnfDatCls
    {
        /// <summary>
        /// Register values of one operand's data zone.
        /// </summary>
        [Serializable]
        public class IstCnfDatOpe
        {
            public short[] CnfRegVal = new short[64];
        }

        public string CnfIns;
        public string Operator;
        public IstCnfDatOpe[] IstCnfDatOpeCls;

        public IstCnfDatCls(string inst)
        {
            CnfIns = inst ?? "";
            string[] parts = CnfIns.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            Operator = parts.Length > 0 ? parts[0] : "";
            IstCnfDatOpeCls = new IstCnfDatOpe[Math.Max(1, parts.Length - 1)];
            for (int i = 0; i < IstCnfDatOpeCls.Length; i++)
                IstCnfDatOpeCls[i] = new IstCnfDatOpe();
        }

        public IstCnfDatCls Clone()
        {
            IstCnfDatCls c = (IstCnfDatCls)MemberwiseClone();
            c.IstCnfDatOpeCls = new IstCnfDatOpe[IstCnfDatOpeCls.Length];
            for (int i = 0; i < IstCnfDatOpeCls.Length; i++)
            {
                c.IstCnfDatOpeCls[i] = new IstCnfDatOpe();
                c.IstCnfDatOpeCls[i].CnfRegVal = (short[])IstCnfDatOpeCls[i].CnfRegVal.Clone();
            }
            return c;
        }

        /// <summary>
        /// The instruction parsed into a ladder node.
        /// </summary>
        public LadNode GetLadNode()
        {
            LadNode n = new LadNode("");
            n.EditLadNode(CnfIns);
            return n;
        }
    }
}
