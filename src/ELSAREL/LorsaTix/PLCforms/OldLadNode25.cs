/*
 * Holds one ladder-diagram node in a fixed-size layout suited to unmanaged marshalling, and
 * converts it into a LadNode. InitLadNode allocates the two arrays, then UpdateLadNode builds a
 * new LadNode and copies every field into it, element by element for the arrays.
 */
using ELSAREL.LorsaTix.Common;
using System;
using System.Runtime.InteropServices;

namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// The MarshalAs sizes fix the unmanaged layout: 33 characters for Operator, 165 chars for
    /// Operand, 5 OperandCode entries and 256 characters for Comment.
    /// </summary>
    [Serializable]
    public struct OldLadNode25
    {
        /// <summary>
        /// 节点类型，有横线节点、竖线节点之分
        /// </summary>
        public NodeTypeEnum NodeType;
        /// <summary>
        /// 这个节点的连接线属性
        /// </summary>
        public ConnectLineTypeEnum ConnectLineType;
        /// <summary>
        /// 步数
        /// </summary>
        public byte Step;
        /// <summary>
        /// 错误编码与提示信息
        /// </summary>
        public ErrCodeEnum NodeInfo;

        /// <summary>
        /// 指令，例如：LD、ANI等
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)]
        public string Operator;
        /// <summary>
        /// 操作数，例如：LD X001, MOV D0 D1等等
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 165)]
        public char[] Operand;
        /// <summary>
        /// 指令码
        /// </summary>
        public short InstCode;//2

        /// <summary>
        /// 操作数需要几个编码来翻译
        /// </summary>
        public byte OperandCodeNum;
        /// <summary>
        /// 操作数翻译后的编码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public OperandCodeType[] OperandCode;
        /// <summary>
        /// 这段梯形图的注释
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Comment; //256
                               /// <summary>
                               /// 初始化LadNode
                               /// </summary>
        public void InitLadNode()
        {
            // The lengths equal the SizeConst values, so the arrays match the marshalled layout.
            Operand = new char[165];
            OperandCode = new OperandCodeType[5];
        }

        public LadNode UpdateLadNode()
        {
            LadNode LN = new LadNode();
            LN.InitLadNode();
            LN.NodeType = NodeType;
            LN.ConnectLineType = ConnectLineType;
            LN.Step = Step;
            LN.NodeInfo = NodeInfo;
            LN.Operator = Operator;
            // Array.Copy throws if Operand is null, so the arrays must be allocated first; it
            // copies Operand.Length elements, 165 after InitLadNode.
            Array.Copy(Operand, LN.Operand, Operand.Length);
            LN.InstCode = InstCode;
            LN.OperandCodeNum = OperandCodeNum;
            // The 5 translated codes are copied element by element rather than sharing this
            // struct's array.
            Array.Copy(OperandCode, LN.OperandCode, OperandCode.Length);
            LN.Comment = Comment;
            return LN;
        }
    }
}
