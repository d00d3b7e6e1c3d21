/*
 * Scans a program for output coils driven more than once, first over the ladder grid and then over
 * instruction-list lines. Both methods clear the caller's result array and keep a set of operands
 * already seen. Each later repeat writes its operand and position into the next free entry, while
 * num counts all repeats.
 */
using System.Collections.Generic;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Program checks: double-coil detection in the ladder and in the instruction list.
    /// </summary>
    public static class Function
    {
        /// <summary>
        /// Finds output coils driven more than once in the first rowCount rows; fills arr (empty Info ends it).
        /// </summary>
        public static void CheckCoil(LadNode[,] nodes, int rowCount, out int num, InfoStruct[] arr)
        {
            num = 0;
            // Every Info is cleared first, so an entry left empty marks the end of this call's
            // findings.
            for (int i = 0; i < arr.Length; i++)
                arr[i].Info = "";
            Dictionary<string, int> seen = new Dictionary<string, int>();
            int rows = System.Math.Min(rowCount, nodes.GetLength(0));
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < nodes.GetLength(1); c++)
                {
                    LadNode n = nodes[r, c];
                    if (n.NodeType != NodeTypeEnum.ND_OUT_Inst && n.NodeType != NodeTypeEnum.ND_OUTD_Inst)
                        continue;
                    string op = n.GetStrOperand(0);
                    if (string.IsNullOrEmpty(op))
                        continue;
                    // Only repeats are reported. For Y0 in rows 0, 3 and 5, num ends at 2, with
                    // entries for rows 3 and 5. num keeps counting past arr.Length, so it can
                    // exceed what was stored.
                    if (seen.ContainsKey(op))
                    {
                        if (num < arr.Length)
                        {
                            arr[num].Info = op;
                            arr[num].RowIndex = r;
                            arr[num].ColIndex = c;
                        }
                        num++;
                    }
                    else
                    {
                        seen[op] = r;
                    }
                }
            }
        }

        /// <summary>
        /// Double-coil check over the instruction list lines ("OUT Y0").
        /// </summary>
        public static void CheckCoilList(List<InstList.InstLine> lines, out int num, InfoStruct[] arr)
        {
            num = 0;
            for (int i = 0; i < arr.Length; i++)
                arr[i].Info = "";
            HashSet<string> seen = new HashSet<string>();
            for (int r = 0; r < lines.Count; r++)
            {
                string[] parts = (lines[r].strInst ?? "").Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
                // Tokens are compared as written, so only upper-case OUT and DOUT lines are
                // checked.
                if (parts.Length < 2 || (parts[0] != "OUT" && parts[0] != "DOUT"))
                    continue;
                if (!seen.Add(parts[1]))
                {
                    if (num < arr.Length)
                    {
                        arr[num].Info = parts[1];
                        arr[num].RowIndex = r;
                        // -1 marks a finding that has no ladder column.
                        arr[num].ColIndex = -1;
                    }
                    num++;
                }
            }
        }
    }
}
