/*
 * Orders RegCommentStruct values by InternalRegType, then by StartAddr, so sorting with it groups
 * entries by type with ascending addresses.
 */
using System.Collections.Generic;
using System.Collections;
using ELSAREL.LorsaTix.PLCforms;
using System.Runtime.ConstrainedExecution;

namespace ELSAREL.LorsaTix.WinForms
{
    public class IComparerComment : IComparer<RegCommentStruct>
    {
        int IComparer<RegCommentStruct>.Compare(RegCommentStruct t1, RegCommentStruct t2)
        {
            if (t1.InternalRegType < t2.InternalRegType) return -1;
            else if (t1.InternalRegType > t2.InternalRegType) return 1;
            else
            {
                // Reached only when types are equal: addresses 5 and 9 give -1, and an equal
                // address gives 0.
                if (t1.StartAddr < t2.StartAddr) return -1;
                else if (t1.StartAddr > t2.StartAddr) return 1;
                else return 0;
            }
        }
    }
}
