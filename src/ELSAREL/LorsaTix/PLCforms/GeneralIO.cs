/*
 * Turns one instruction text into a ladder node by matching it against the instruction table's
 * forms, and reports the step count of the matching form. Parse resets the node, maps palette
 * symbols, splits the operator from the operands, then tries each form of that operator, checking
 * every operand with ParseOperand. EditLadNode also refuses list-only instructions in a ladder
 * cell. GetLadStep turns the node's error into a number for the instruction list, where empty and
 * comment lines are valid with zero steps.
 */
using System;
using System.Collections.Generic;
using ELSAREL.LorsaTix.Common;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Instruction parser: instruction text to ladder node, and step count of an instruction,
    /// by the forms of the instruction table (InstructionHelp).
    /// </summary>
    public static class GeneralIO
    {
        /// <summary>
        /// Only space and tab split tokens; any other character stays inside its token.
        /// </summary>
        private static readonly char[] Blanks = new char[] { ' ', '\t' };

        /// <summary>
        /// Palette symbols the ladder's buttons and F-keys hand over (LadCommDef), and the
        /// instruction each draws.
        /// </summary>
        private static readonly Dictionary<string, string> Symbols = new Dictionary<string, string>
        {
            { LadCommDef.CMD8_06, "LD" }, { LadCommDef.CMD8_05, "LDI" }, { LadCommDef.CMD8_07, "LDP" },
            { LadCommDef.CMD8_08, "LDF" }, { LadCommDef.CMD8_15, "INV" }, { LadCommDef.CMD8_17, "OUT" }
        };

        /// <summary>
        /// Parses one instruction into the node; returns its step count. The node's NodeInfo tells
        /// the error; an instruction-list-only instruction (ANB, MPS...) is refused in a cell.
        /// </summary>
        public static int EditLadNode(string inst, ref LadNode node)
        {
            InstructionHelp.InstInfoStruct form;
            int steps = Parse(inst, ref node, out form);
            if (node.NodeInfo == ErrCodeEnum.OK && form.IsListOnly)
            {
                node.NodeInfo = ErrCodeEnum.InstPosErr;
                return 0;
            }
            return steps;
        }

        /// <summary>
        /// Step count of one instruction line; errIndex is 0 when the line is valid (an empty or
        /// comment line is valid with 0 steps).
        /// </summary>
        public static int GetLadStep(ref string inst, out int errIndex)
        {
            LadNode node = new LadNode("");
            InstructionHelp.InstInfoStruct form;
            int steps = Parse(inst, ref node, out form);
            // The NoInst of an empty line is passed as 0 so the caller takes the line as valid.
            // Any other result is passed as its enum number, and steps are returned only when that
            // number is 0.
            errIndex = node.NodeInfo == ErrCodeEnum.NoInst ? 0 : (int)node.NodeInfo;
            return errIndex == 0 ? steps : 0;
        }

        /// <summary>
        /// Fills the node from the text and returns the steps of the matching form.
        /// </summary>
        public static int Parse(string inst, ref LadNode node, out InstructionHelp.InstInfoStruct form)
        {
            form = new InstructionHelp.InstInfoStruct();
            // Like the marshalled call of the old library, the node gets a new operand array.
            node.OperandCode = new OperandCodeType[LadNode.MaxOperandCount];
            // The operands, operator and codes are all reset first, so nothing from the node's
            // earlier instruction survives a failed parse.
            for (int i = 0; i < LadNode.MaxOperandCount; i++)
                node.setOperand("", i);
            node.Operator = "";
            node.OperandCodeNum = 0;
            node.InstCode = 0;
            node.NodeType = NodeTypeEnum.ND_NONE;
            node.NodeInfo = ErrCodeEnum.OK;

            string s = (inst ?? "").Trim();
            // A leading palette symbol is swapped for its instruction name before any check, so
            // the symbol and the typed name parse alike.
            foreach (KeyValuePair<string, string> sym in Symbols)
                if (s.StartsWith(sym.Key))
                    s = sym.Value + s.Substring(sym.Key.Length);
            if (s == "")
            {
                node.NodeInfo = ErrCodeEnum.NoInst;
                return 0;
            }
            if (s.StartsWith(";") || s.StartsWith("//"))
            {
                node.NodeType = NodeTypeEnum.ND_COMMENT;
                return 0;
            }
            string[] parts = s.ToUpper().Split(Blanks, StringSplitOptions.RemoveEmptyEntries);
            node.Operator = parts[0];
            int n = parts.Length - 1;
            // Operands are stored up to the node's capacity even when there are too many, so the
            // cell still shows what was typed.
            for (int i = 0; i < n && i < LadNode.MaxOperandCount; i++)
                node.setOperand(parts[i + 1], i);
            if (n > LadNode.MaxOperandCount)
            {
                node.NodeInfo = ErrCodeEnum.Over5Op;
                return 0;
            }
            List<InstructionHelp.InstInfoStruct> forms = InstructionHelp.FindInst(parts[0]);
            if (forms.Count == 0)
            {
                node.NodeInfo = ErrCodeEnum.InstErr;
                return 0;
            }
            ErrCodeEnum err = ErrCodeEnum.OK;
            bool countMatched = false;
            // Forms are tried in table order, and the first whose operand count and operand kinds
            // all match wins. Until some form has the right count, err holds the count error of
            // the last form tried. With forms of 1 and 3 operands, two operands give UnwantedOp
            // then LackOp, so LackOp is reported. Once a form of the right count fails on an
            // operand, that first operand error is kept.
            foreach (InstructionHelp.InstInfoStruct f in forms)
            {
                if (f.Operand.Length != n)
                {
                    if (!countMatched)
                        err = n < f.Operand.Length ? ErrCodeEnum.LackOp : ErrCodeEnum.UnwantedOp;
                    continue;
                }
                // A fresh code array per form keeps a rejected form's partial results out of the
                // node.
                OperandCodeType[] codes = new OperandCodeType[LadNode.MaxOperandCount];
                ErrCodeEnum e = ErrCodeEnum.OK;
                for (int i = 0; i < n && e == ErrCodeEnum.OK; i++)
                    e = ParseOperand(parts[i + 1], f.Is32Bit, f.Operand[i], out codes[i]);
                if (e != ErrCodeEnum.OK)
                {
                    if (!countMatched)
                        err = e;
                    countMatched = true;
                    continue;
                }
                form = f;
                node.OperandCode = codes;
                node.OperandCodeNum = (byte)n;
                node.InstCode = f.Code;
                node.NodeType = f.NodeType;
                return f.Steps;
            }
            node.NodeInfo = err;
            return 0;
        }

        /// <summary>
        /// Parses one operand (K10, H1F, X17, D100, D0.3 ...) and checks it against the allowed
        /// kinds ("X/Y/M", null for any).
        /// </summary>
        public static ErrCodeEnum ParseOperand(string text, bool is32, string allowed, out OperandCodeType code)
        {
            code = new OperandCodeType();
            string s = (text ?? "").ToUpper();
            if (s == "")
                return ErrCodeEnum.OpWithoutVal;
            string kind;
            // K is decimal and may carry a sign; H takes hex digits only, so it is never negative.
            // K spans the 16-bit signed range, or the 32-bit one for a 32-bit instruction. H spans
            // 0 to ushort.MaxValue, or 0 to uint.MaxValue.
            if (s[0] == 'K' || s[0] == 'H')
            {
                kind = s.Substring(0, 1);
                if (s.Length == 1)
                    return ErrCodeEnum.ConstantNoNum;
                long v;
                bool ok = kind == "K"
                    ? long.TryParse(s.Substring(1), out v)
                    : long.TryParse(s.Substring(1), System.Globalization.NumberStyles.AllowHexSpecifier, null, out v);
                if (!ok)
                    return ErrCodeEnum.OpNumErr;
                long min = kind == "H" ? 0 : (is32 ? int.MinValue : short.MinValue);
                long max = kind == "H" ? (is32 ? uint.MaxValue : ushort.MaxValue) : (is32 ? int.MaxValue : short.MaxValue);
                if (v < min || v > max)
                    return ErrCodeEnum.ConstantRangeOver;
                code.Code.OperandType = NodeOperandTypeEnum.Const;
                code.Code.RegNo = (int)v;
                code.isWord = 1;
            }
            else
            {
                if (!char.IsLetter(s[0]))
                    return ErrCodeEnum.FirstLetterErr;
                // The register name is the run of leading letters, so D100 gives D and SM8 gives
                // SM. That name must parse as one of the enum's register types.
                int i = 0;
                while (i < s.Length && char.IsLetter(s[i]))
                    i++;
                InternalRegTypeEnum type;
                if (!Enum.TryParse(s.Substring(0, i), out type) || type == InternalRegTypeEnum.None)
                    return ErrCodeEnum.EleNotExist;
                string num = s.Substring(i);
                int bit = -1;
                int dot = num.IndexOf('.');
                if (dot > -1)
                {
                    if (num.IndexOf('.', dot + 1) > -1)
                        return ErrCodeEnum.DotMoreThanOne;
                    // A register whose table entry has Bit_Word set is taken as a bit register
                    // (see the operand type below), so it cannot take a bit suffix. The bit number
                    // is hex from 0 to F, so D0.A selects bit 10.
                    if (RegInfo.InterRegInfo[(int)type - 1].Bit_Word)
                        return ErrCodeEnum.NotSupportBitOfWord;
                    if (!int.TryParse(num.Substring(dot + 1), System.Globalization.NumberStyles.AllowHexSpecifier, null, out bit) || bit > 15)
                        return ErrCodeEnum.BitNumErr;
                    num = num.Substring(0, dot);
                }
                if (num == "")
                    return ErrCodeEnum.EleNoNumber;
                int no = 0;
                // X and Y numbers are octal: X17 is 1*8+7 = 15, and X18 fails on the 8. The
                // 0xFFFFF cap stops a long digit run before it can overflow.
                bool octal = type == InternalRegTypeEnum.X || type == InternalRegTypeEnum.Y;
                foreach (char ch in num)
                {
                    if (ch < '0' || ch > '9')
                        return ErrCodeEnum.OpNumErr;
                    if (octal && ch > '7')
                        return ErrCodeEnum.XYNotOctLetter;
                    no = no * (octal ? 8 : 10) + (ch - '0');
                    if (no > 0xFFFFF)
                        return ErrCodeEnum.NumOverSpecRange;
                }
                // A 32-bit word operand also uses the next number, so no+1 must be within the
                // table's NumMax as well.
                if (no > RegInfo.InterRegInfo[(int)type - 1].NumMax || (is32 && bit < 0 && !RegInfo.InterRegInfo[(int)type - 1].Bit_Word && no + 1 > RegInfo.InterRegInfo[(int)type - 1].NumMax))
                    return ErrCodeEnum.NumOverSpecRange;
                bool bitType = RegInfo.InterRegInfo[(int)type - 1].Bit_Word;
                // The kind compared with allowed is the register name, or the name plus .b for a
                // bit access, such as D.b for D0.3.
                kind = bit > -1 ? type + ".b" : type.ToString();
                code.Code.RegType = type;
                code.Code.RegNo = no;
                code.Code.OperandType = bitType || bit > -1 ? NodeOperandTypeEnum.Bit : (is32 ? NodeOperandTypeEnum.DWordReg : NodeOperandTypeEnum.WordReg);
                code.isWord = (byte)(bitType || bit > -1 ? 0 : 1);
            }
            // Kind is checked only after the operand is fully parsed, so a malformed operand
            // reports its parse error rather than OpTypeErr.
            if (allowed != null && Array.IndexOf(allowed.Split('/'), kind) < 0)
                return ErrCodeEnum.OpTypeErr;
            return ErrCodeEnum.OK;
        }
    }
}
