using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Instruction table: the instruction library (InstDll/Inst.txt, one instruction form per line)
    /// and the model's extra instruction files.
    /// </summary>
    public static class InstructionHelp
    {
        /// <summary>
        /// Name of the instruction library file in PlcPaths.InstDllPath.
        /// </summary>
        public const string InstFileName = "Inst.txt";

        /// <summary>
        /// One instruction form: code, operator, ladder node, steps, its LD/AND/OR family,
        /// operand kinds and help texts.
        /// </summary>
        public struct InstInfoStruct
        {
            public short Code;
            public string UserOperatorStr;
            public string Description;
            public string ClassName;
            public string[] Operand;
            public bool[] OperandFloat;
            /// <summary>
            /// Ladder node of the instruction; ND_NONE for instruction-list-only instructions.
            /// </summary>
            public NodeTypeEnum NodeType;
            public bool IsListOnly;
            public int Steps;
            /// <summary>
            /// LD, AND and OR spelling of a contact family; null for others.
            /// </summary>
            public string[] Forms;
            public bool Is32Bit;

            public string GetInstName()
            {
                return UserOperatorStr;
            }

            public string GetOperandAllowInfo(int i)
            {
                return Operand != null && i >= 0 && i < Operand.Length ? Operand[i] : "";
            }
        }

        public static List<InstInfoStruct> InstInfoList = new List<InstInfoStruct>();
        public static List<InstInfoStruct> Dll_InstInfoList = new List<InstInfoStruct>();
        public static List<string> Dll_InstCodeStrList = new List<string>();

        /// <summary>
        /// Loads the instruction library of PlcPaths.InstDllPath.
        /// </summary>
        public static void Init()
        {
            InstInfoList.Clear();
            ReadInstFile(PlcPaths.InstDllPath + InstFileName, 0, InstInfoList, null);
        }

        public static void ClearDllInst()
        {
            Dll_InstInfoList.Clear();
            Dll_InstCodeStrList.Clear();
        }

        /// <summary>
        /// Loads the extra instructions of the chip and of the model (a file, or the files of a
        /// folder, in the library's format), numbered from startCode.
        /// </summary>
        public static bool LoadDllInst(string dllPath, string chipPath, string modelPath, int startCode,
            List<InstInfoStruct> infoList, List<string> codeStrList, bool clear)
        {
            if (clear)
            {
                infoList.Clear();
                codeStrList.Clear();
            }
            bool ok = true;
            foreach (string p in new string[] { chipPath, modelPath })
            {
                if (string.IsNullOrEmpty(p) || p == dllPath)
                    continue;
                List<string> files = new List<string>();
                if (Directory.Exists(p))
                    files.AddRange(Directory.GetFiles(p, "*.txt"));
                else if (File.Exists(p))
                    files.Add(p);
                foreach (string f in files)
                    ok &= ReadInstFile(f, startCode + infoList.Count, infoList, codeStrList);
            }
            return ok;
        }

        /// <summary>
        /// Reads one instruction file; codes of a file read with startCode &gt; 0 are renumbered
        /// from startCode.
        /// </summary>
        private static bool ReadInstFile(string path, int startCode, List<InstInfoStruct> infoList, List<string> codeStrList)
        {
            if (!File.Exists(path))
                return false;
            foreach (string raw in File.ReadAllLines(path))
            {
                if (raw.Trim() == "" || raw.TrimStart().StartsWith("#"))
                    continue;
                string[] f = raw.Split('\t');
                if (f.Length < 9)
                    continue;
                InstInfoStruct info = new InstInfoStruct();
                info.Code = (short)(startCode > 0 ? startCode + infoList.Count : int.Parse(f[0]));
                info.ClassName = f[1];
                info.UserOperatorStr = f[2].ToUpper();
                info.IsListOnly = f[3] == "-";
                info.NodeType = info.IsListOnly ? NodeTypeEnum.ND_NONE : (NodeTypeEnum)Enum.Parse(typeof(NodeTypeEnum), f[3]);
                info.Steps = int.Parse(f[4]);
                info.Forms = f[5] == "-" ? null : f[5].Split(',');
                info.Is32Bit = f[6].Contains("D");
                info.Operand = f[7].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                info.OperandFloat = new bool[info.Operand.Length];
                info.Description = f[8];
                infoList.Add(info);
                if (codeStrList != null)
                    codeStrList.Add(info.UserOperatorStr);
            }
            return true;
        }

        /// <summary>
        /// All forms of the instruction named op, library first.
        /// </summary>
        public static List<InstInfoStruct> FindInst(string op)
        {
            List<InstInfoStruct> ret = InstInfoList.FindAll(i => i.UserOperatorStr == op);
            ret.AddRange(Dll_InstInfoList.FindAll(i => i.UserOperatorStr == op));
            return ret;
        }

        /// <summary>
        /// The instruction with this code.
        /// </summary>
        public static bool GetInst(int code, out InstInfoStruct info)
        {
            int i = InstInfoList.FindIndex(x => x.Code == code);
            if (i > -1)
            {
                info = InstInfoList[i];
                return true;
            }
            i = Dll_InstInfoList.FindIndex(x => x.Code == code);
            info = i > -1 ? Dll_InstInfoList[i] : new InstInfoStruct();
            return i > -1;
        }

        /// <summary>
        /// True when operand i of instruction code is a float.
        /// </summary>
        public static bool InstFloat(int code, int i)
        {
            InstInfoStruct info;
            if (!GetInst(code, out info) || info.OperandFloat == null || i < 0 || i >= info.OperandFloat.Length)
                return false;
            return info.OperandFloat[i];
        }

        /// <summary>
        /// Instruction tree by class for the help tab (one leaf per operator); leaf tags are InstInfoStruct.
        /// </summary>
        public static TreeNode GetInstClassTreeNode()
        {
            TreeNode root = new TreeNode();
            List<InstInfoStruct> all = new List<InstInfoStruct>(InstInfoList);
            all.AddRange(Dll_InstInfoList);
            List<string> names = new List<string>();
            foreach (InstInfoStruct info in all)
            {
                if (names.Contains(info.UserOperatorStr))
                    continue;
                names.Add(info.UserOperatorStr);
                string cls = info.ClassName ?? "";
                TreeNode clsNode = root.Nodes[cls];
                if (clsNode == null)
                {
                    clsNode = root.Nodes.Add(cls, cls);
                }
                TreeNode leaf = clsNode.Nodes.Add(info.UserOperatorStr);
                leaf.Tag = info;
            }
            return root;
        }
    }
}
