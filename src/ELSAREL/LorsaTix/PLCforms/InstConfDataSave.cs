/*
 * Copies each parameter data zone of a PLC's ladder into a serializable list and back, stored as
 * InstConfData.xml in the PLC's project folder. WriteToFile fills Items and saves this struct;
 * ReadFromFile loads a copy and rebuilds the zones from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ELSAREL.LorsaTix.Common;
using ELSAREL.LorsaTix.Storage;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Saves the instruction parameter data zones of a PLC's ladder (Lad.DataExtend).
    /// </summary>
    [Serializable]
    public struct InstConfDataSave
    {
        /// <summary>
        /// One data zone: the instruction text and the register values of each operand.
        /// </summary>
        [Serializable]
        public struct InstConfItem
        {
            public string CnfIns;
            public List<short[]> Vals;
        }

        public List<InstConfItem> Items;

        private static string FilePath(PLC mPLC)
        {
            return PlcPaths.PLCProPath + mPLC.Info.Name + Path.DirectorySeparatorChar + "InstConfData.xml";
        }

        public ErrCodeEnum WriteToFile(PLC mPLC, bool IsBinXML)
        {
            Items = new List<InstConfItem>();
            foreach (IstCnfDatCls data in mPLC.LadFrm_Lad.DataExtend.DataList)
            {
                InstConfItem item = new InstConfItem();
                item.CnfIns = data.CnfIns;
                item.Vals = new List<short[]>();
                // Each operand's register array is added by reference, not copied, into the item.
                foreach (IstCnfDatCls.IstCnfDatOpe ope in data.IstCnfDatOpeCls) item.Vals.Add(ope.CnfRegVal);
                Items.Add(item);
            }
            return FileStore.SaveToFile(this, FilePath(mPLC), IsBinXML) ? ErrCodeEnum.OK : ErrCodeEnum.SaveLadDataExtend;
        }

        public ErrCodeEnum ReadFromFile(PLC mPLC, bool IsBinXML)
        {
            // A missing file is not an error: the ladder's zones are left as they are.
            if (!File.Exists(FilePath(mPLC))) return ErrCodeEnum.OK;
            object obj = this;
            if (!FileStore.LoadFromFile(ref obj, FilePath(mPLC), IsBinXML)) return ErrCodeEnum.OpenLadDataExtend;
            InstConfDataSave read = (InstConfDataSave)obj;
            List<IstCnfDatCls> list = new List<IstCnfDatCls>();
            if (read.Items != null)
            {
                foreach (InstConfItem item in read.Items)
                {
                    // Each zone is rebuilt from its instruction text, so the operand count comes
                    // from the text. Saved arrays beyond that count are dropped, and operands with
                    // no saved array keep their new zeroed 64-value arrays.
                    IstCnfDatCls data = new IstCnfDatCls(item.CnfIns);
                    for (int i = 0; item.Vals != null && i < item.Vals.Count && i < data.IstCnfDatOpeCls.Length; i++)
                        data.IstCnfDatOpeCls[i].CnfRegVal = item.Vals[i];
                    list.Add(data);
                }
            }
            // The list is swapped in only after every item is rebuilt, so a failed load leaves the
            // old zones in place.
            mPLC.LadFrm_Lad.DataExtend.DataList = list;
            return ErrCodeEnum.OK;
        }
    }
}
