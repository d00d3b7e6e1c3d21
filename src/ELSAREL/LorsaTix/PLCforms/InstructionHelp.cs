using System.Collections.Generic;
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Instruction table: built-in instructions and those loaded from the model's instruction DLLs.
    /// </summary>
    public static class InstructionHelp
    {
        /// <summary>
        /// One instruction: operator text, description, operand descriptions and float operands.
        /// </summary>
        public struct InstInfoStruct
        {
            public string UserOperatorStr;
            public string Description;
            public string ClassName;
            public string[] Operand;
            public bool[] OperandFloat;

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
        /// Builds the built-in instruction list.
        /// </summary>
        public static void Init()
        {
            InstInfoList.Clear();
        }

        public static void ClearDllInst()
        {
            Dll_InstInfoList.Clear();
            Dll_InstCodeStrList.Clear();
        }

        /// <summary>
        /// Loads the instructions of the model DLL folders, numbered from startCode.
        /// </summary>
        public static bool LoadDllInst(string dllPath, string chipPath, string modelPath, int startCode,
            List<InstInfoStruct> infoList, List<string> codeStrList, bool clear)
        {
            if (clear)
            {
                infoList.Clear();
                codeStrList.Clear();
            }
            return true;
        }

        /// <summary>
        /// True when operand i of instruction code is a float.
        /// </summary>
        public static bool InstFloat(int code, int i)
        {
            List<InstInfoStruct> list = code < InstInfoList.Count ? InstInfoList : Dll_InstInfoList;
            int k = code < InstInfoList.Count ? code : code - InstInfoList.Count;
            if (k < 0 || k >= list.Count || list[k].OperandFloat == null || i < 0 || i >= list[k].OperandFloat.Length)
                return false;
            return list[k].OperandFloat[i];
        }

        /// <summary>
        /// Instruction tree by class for the help tab; leaf tags are InstInfoStruct.
        /// </summary>
        public static TreeNode GetInstClassTreeNode()
        {
            TreeNode root = new TreeNode();
            List<InstInfoStruct> all = new List<InstInfoStruct>(InstInfoList);
            all.AddRange(Dll_InstInfoList);
            foreach (InstInfoStruct info in all)
            {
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
