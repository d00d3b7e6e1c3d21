/*
 * Holds one ladder-diagram cell as a serializable struct whose string and array fields have fixed
 * marshalling sizes for unmanaged interop. The six operand texts are private and are reached by
 * index through GetStrOperand and setOperand. OperandCode holds the parsed codes for those texts,
 * and OperandCodeNum says how many are in use. Editing passes instruction-list text to
 * GeneralIO.EditLadNode, which fills the node by reference. The query methods then classify the
 * node by NodeType, NodeInfo and InstCode, and the text helpers rebuild the instruction line for
 * step counting and for hover messages that look up register comments on a PLC.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using ELSAREL.LorsaTix.Common;

//文件名:LadNode.cs
//功能:梯形图节点数据结构
//日期:2009-06-23


namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Being a struct, a LadNode is copied on assignment, so field changes made on a copy do not
    /// reach an array element. OperandCode and obj are references shared between copies, though, so
    /// editing operand codes through a copy also changes the original's array.
    /// </summary>
    [Serializable]
    public struct LadNode
    {
        /// <summary>
        /// Fixes the length of OperandCode and matches the six operandN fields; indexes 0 to 5 map
        /// to operand1 to operand6 in GetStrOperand and setOperand.
        /// </summary>
        public const int MaxOperandCount = 6;

        public NodeTypeEnum NodeType;                     //节点类型,如ND_BOX,ND_COMMENT,ND_LABEL
        public ConnectLineTypeEnum ConnectLineType;       //左连线类型

        public byte Step;                                   //步数
        public ErrCodeEnum NodeInfo;                   //相关错误信息，

        /// <summary>
        /// Each text field is marshalled inline as a fixed buffer of 33 characters including the
        /// terminator, so at most 32 characters survive a trip through unmanaged code.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] public string Operator;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] private string operand1;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] private string operand2;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] private string operand3;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] private string operand4;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] private string operand5;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 33)] private string operand6;

        /// <summary>
        /// IsCFuncNode and IsMC compare InstCode against fixed values.
        /// </summary>
        public short InstCode;									   //指令编码,指令表列序号
        /// <summary>
        /// GetOperandCount, GetStrOperandType, GetCommentOperandList and GetNodeRegComment use this
        /// as the count of valid operands. Values above MaxOperandCount make GetStrOperandType and
        /// GetCommentOperandList index past OperandCode and throw.
        /// </summary>
        public byte OperandCodeNum;                                 //解析后变量编码的个数

        /// <summary>
        /// This stays null until InitLadNode or the string constructor runs. A default(LadNode), or
        /// an element of a freshly created LadNode array, still has it null, so any method that
        /// indexes it throws on such a node.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxOperandCount)]    //此节点一共 MaxOperandCount 个操作数,以及其类型
        public OperandCodeType[] OperandCode;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Comment;                                //注释

        /// <summary>
        /// Held by reference, so every copy of the node shares the same list.
        /// </summary>
        public ArrayList obj;                                 // 存储梯形图节点上的相关图形对象

        //
        // 交换第二个和第三个操作数
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Operand_PLSF()
        {
            // Swaps both the parsed code and the text of operands 2 and 3, so the two stay paired
            // by index; OperandCode must already be allocated.
            OperandCodeType temp = OperandCode[1];
            OperandCode[1] = OperandCode[2];
            OperandCode[2] = temp;

            string strTemp = operand2;
            operand2 = operand3;
            operand3 = strTemp;
        }

        ///
        /// 初始化该节点
        /// 注意：当 LadNode 出现在数组中或作为节点指针用于链表中，一定要创建
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitLadNode()
        {
            // Allocates a fresh array, dropping any codes held before. The strings are set to
            // empty rather than left null, so GetStrOperandBase and other string calls never meet
            // a null operand.
            this.OperandCode = new OperandCodeType[LadNode.MaxOperandCount];

            operand1 = "";
            operand2 = "";
            operand3 = "";
            operand4 = "";
            operand5 = "";
            operand6 = "";
        }

        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LadNode(string CallMeInit)
        {
            // The argument is never read; it only gives a constructor that runs InitLadNode,
            // because a plain new LadNode() leaves OperandCode null.
            this = new LadNode();
            this.InitLadNode();
        }

        //
        // 判断该节点是否是查找节点,如果是判断条件则返回触点节点名称。如果是执行节点，则返回 操作符
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetFindStr()
        {
            string strInst = "";
            // A single parsed operand is taken as a Boolean contact, so its text becomes the
            // search key. Any other count, including zero, falls back to the operator text.
            if (OperandCodeNum == 1)          //BOOL判断条件节点
            {
                strInst = GetStrOperand(0);
            }
            else
            {
                strInst = Operator;
            }
            return strInst;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateLadNodeOptCount()
        {
            if (OperandCode.Length != LadNode.MaxOperandCount)
            {
                return;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<int> GetCommentOperandList()
        {
            System.Collections.Generic.List<string> strList = new System.Collections.Generic.List<string>(); // 同名的无需重复
            System.Collections.Generic.List<int> ret = new System.Collections.Generic.List<int>();

            // Only node types whose enum value is above ND_COMMENT are scanned; all other types
            // return an empty list.
            if ((byte) this.NodeType > (byte) NodeTypeEnum.ND_COMMENT)
            {
                int cnt =GetOperandCount();
                string operand;
                for (int i = 0; i < cnt; i++)
                {
                    //not is Pseudo-const ,Bit and "LabelKind"
                    if ((byte)OperandCode[i].Code.OperandType > (byte)NodeOperandTypeEnum.Short && OperandCode[i].Code.OperandType != NodeOperandTypeEnum.LabelKind)
                    {
                        operand = GetStrOperand(i);
                        // For a word register whose text starts with C or T, the name used in the
                        // duplicate check is rebuilt from the parsed RegType and RegNo instead of
                        // the typed text.
                        if (OperandCode[i].Code.OperandType == NodeOperandTypeEnum.WordReg && (operand[0] == 'C' || operand[0] == 'T'))
                        {
                            operand = OperandCode[i].Code.RegType.ToString() + OperandCode[i].Code.RegNo;
                        }


                        //not repeat 
                        if (strList.IndexOf(operand) == -1)
                        {
                            strList.Add(operand);
                            // Returns operand indexes, not names. If operands 0, 1 and 2 all pass
                            // the type filter and read D0, D1 and D0, the result is 0 and 1,
                            // because the third repeats the first.
                            ret.Add(i);
                        }
                    }
                }
            }
            return ret;
        }
        
        //
        // 判断当前节点是几个操作数
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetOperandCount()
        {
            return OperandCodeNum;
        }

        //
        //  获取当前节点下标为 Index 的操作数，从0开始下标
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStrOperand(int Index)
        {
            string strOut = "";
            // Indexes outside -1 to 5 match no case and yield an empty string.
            switch (Index)
            {
                // The six texts are joined with tabs and then trailing tabs are trimmed, so empty
                // trailing operands vanish while empty middle ones keep their separators. For
                // example, A, empty, B, empty, empty, empty gives A, tab, tab, B.
                case -1:          //返回所有操作数
                    strOut = operand1 + '\t'
                        + operand2 + '\t'
                        + operand3 + '\t'
                        + operand4 + '\t'
                        + operand5 + '\t'
                        + operand6;
                    strOut = strOut.TrimEnd('\t');
                    break;
                case 0:
                    strOut = operand1;
                    break;
                case 1:
                    strOut = operand2;
                    break;
                case 2:
                    strOut = operand3;
                    break;
                case 3:
                    strOut = operand4;
                    break;
                case 4:
                    strOut = operand5;
                    break;
                case 5:
                    strOut = operand6;
                    break;
            }
            return strOut;
        }

        //
        //  获取当前节点下标为 Index 的操作数去除[]标记和bit位的标准寄存器名称,如果本身为标准寄存器名称则不变化，仅针对输入操作数。
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStrOperandBase(int index)
        {
            string opt = GetStrOperand(index);
            // Cuts at the first '[' if there is one, otherwise at the first '.'. So D10[V0] gives
            // D10, M0.3 gives M0, and text with neither character comes back unchanged.
            int i = opt.IndexOf('[');
            if (i > -1)
                return opt.Substring(0, i);
            i = opt.IndexOf('.');
            if (i > -1)
                return opt.Substring(0, i);
            return opt;
        }
        ///
        /// 获取节点中所有操作数
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStrOperand()
        {
            string strOut;

            // Produces the same tab-joined, right-trimmed result as GetStrOperand(-1).
            strOut = operand1 + '\t'
                   + operand2 + '\t'
                   + operand3 + '\t'
                   + operand4 + '\t'
                   + operand5 + '\t'
                   + operand6;
            strOut = strOut.TrimEnd('\t');
            return strOut;
        }





        //
        //  节点中operand是否是字类型
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStrOperandType()
        {
            string strOut = "";
            // Builds one letter per counted operand, W where isWord equals 1 and B otherwise;
            // three operands flagged word, bit, word give WBW.
            for (int i = 0; i < OperandCodeNum; i++)
            {
                if (OperandCode[i].isWord == 1)
                    strOut = strOut + "W";
                else
                    strOut = strOut + "B";
            }
            return strOut;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStrInstList()
        {
            System.Text.StringBuilder strInst = new System.Text.StringBuilder();

            // A comment node renders as "// " plus its comment and ignores Operator. An empty
            // Operator yields an empty string even when operands are set.
            if (NodeType == NodeTypeEnum.ND_COMMENT)
            {
                return ("// " + Comment);
            }
            else
            {
                if (Operator != "")
                {
                    strInst.Append(Operator);
                    string p = GetStrOperand();
                    // The tab separator is added only when there is operand text, so an operator
                    // with no operands has no trailing tab.
                    if (p != "")
                    {
                        strInst.Append('\t');
                        strInst.Append(p);
                    }
                }
                return strInst.ToString();
            }
        }

        //
        // 设置节点为指令位置错误
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetLadNodeErr()
        {
            // Changes both the error code and the type; Operator and the operands are kept.
            NodeInfo = ErrCodeEnum.InstPosErr;
            NodeType = NodeTypeEnum.ND_BOX;
        }

        //
        //  判断某个Node为比较指令
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsCompareLadNode()
        {
            // Every compare check requires NodeInfo to be OK, so a node flagged with any error is
            // never a compare. The range tests depend on the enum declaring each family's Left
            // members contiguously from EQ to LE. Unlike the Left and Right checks below, this one
            // also accepts the F_ family.
            if (NodeInfo == ErrCodeEnum.OK
                && ((NodeType >= NodeTypeEnum.ND_EQ_Left && NodeType <= NodeTypeEnum.ND_LE_Left)
                    || (NodeType >= NodeTypeEnum.ND_DW_EQ_Left && NodeType <= NodeTypeEnum.ND_DW_LE_Left)
                    || (NodeType >= NodeTypeEnum.ND_F_EQ_Left && NodeType <= NodeTypeEnum.ND_F_LE_Left)))
            return true;
            return false;
        }

        //
        //  判断某个Node为比较指令结构,且为左侧操作数输入端
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsLeftCompareLadNode()
        {
            // Matches only the Left members of the plain and DW families; the F_ left members are
            // not in this list.
            if (NodeInfo == ErrCodeEnum.OK
                && (NodeType == NodeTypeEnum.ND_EQ_Left || NodeType == NodeTypeEnum.ND_GE_Left || NodeType == NodeTypeEnum.ND_NEQ_Left
                || NodeType == NodeTypeEnum.ND_NGE_Left || NodeType == NodeTypeEnum.ND_G_Left || NodeType == NodeTypeEnum.ND_LE_Left
                || NodeType == NodeTypeEnum.ND_DW_EQ_Left || NodeType == NodeTypeEnum.ND_DW_GE_Left || NodeType == NodeTypeEnum.ND_DW_NEQ_Left
                || NodeType == NodeTypeEnum.ND_DW_NGE_Left || NodeType == NodeTypeEnum.ND_DW_G_Left || NodeType == NodeTypeEnum.ND_DW_LE_Left))
            return true;
            return false;
        }

        //
        //  判断某个Node为比较指令结构,且为右侧操作数输入端
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsRightCompareLadNode()
        {
            // Matches only the Right members of the plain and DW families; the F_ right members
            // are not in this list.
            if (NodeInfo == ErrCodeEnum.OK
                && (NodeType == NodeTypeEnum.ND_EQ_Right || NodeType == NodeTypeEnum.ND_GE_Right || NodeType == NodeTypeEnum.ND_NEQ_Right
                || NodeType == NodeTypeEnum.ND_NGE_Right || NodeType == NodeTypeEnum.ND_G_Right || NodeType == NodeTypeEnum.ND_LE_Right
                || NodeType == NodeTypeEnum.ND_DW_EQ_Right || NodeType == NodeTypeEnum.ND_DW_GE_Right || NodeType == NodeTypeEnum.ND_DW_NEQ_Right
                || NodeType == NodeTypeEnum.ND_DW_NGE_Right || NodeType == NodeTypeEnum.ND_DW_G_Right || NodeType == NodeTypeEnum.ND_DW_LE_Right))
            return true;
            return false;
        }

        //
        //  判断该节点是JMP/CJMP 跳转标签或 "//" 注释
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsLabel_Comment()
        {
            return (NodeInfo == ErrCodeEnum.OK
            && (NodeType == NodeTypeEnum.ND_LABEL || NodeType == NodeTypeEnum.ND_COMMENT));
        }

        //
        //  判断该节点是否为注释
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsComment()
        {
            return (NodeInfo == ErrCodeEnum.OK && NodeType == NodeTypeEnum.ND_COMMENT);
        }

        //
        //  判断当前节点是否有指令
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsExistLadNode()
        {
            // Relies on enum order: every type declared after ND_LINE_DN counts as holding an
            // instruction.
            if (NodeType > NodeTypeEnum.ND_LINE_DN)
                return true;
            return false;
        }

        //
        //  判断当前节点是否是功能块节点
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsCFuncNode(PLC mPLC)
        {
            // Decided by InstCode alone; the mPLC argument is not read.
            if (InstCode == 1047)
            {
                return true;
            }
            return false;
        }

        //
        //  判断当前节点是否是特殊功能块节点
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsMC()
        {
            // Matches InstCode in the inclusive ranges 1050 to 1099 and 1301 to 1302.
            if ((InstCode >= 1050 && InstCode <= 1099)
                || (InstCode >= 1301 && InstCode <= 1302))
            {
                return true;
            }
            return false;
        }

        //
        //  编辑梯形图节点
        //其中包含解析和节点错误信息统计
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrCodeEnum EditLadNode(string List)
        {
            // Passes this node by reference so GeneralIO.EditLadNode can fill its fields from the
            // instruction text. The integer result is cast to byte and stored as Step, so values
            // above 255 wrap.
            Step = (byte)GeneralIO.EditLadNode(List, ref this);
            if (NodeInfo != ErrCodeEnum.OK)
            {
                setOperand(operand1, 0);
                setOperand(operand2, 1);
                setOperand(operand3, 2);
                setOperand(operand4, 3);
                setOperand(operand5, 4);
                setOperand(operand6, 5);

                // On an error, nodes other than comments become ND_BOX, and the parser's error
                // code is returned to the caller.
                if (NodeType != NodeTypeEnum.ND_COMMENT)
                    NodeType = NodeTypeEnum.ND_BOX; //语法错误
                return NodeInfo;
            }

            if (NodeType == NodeTypeEnum.ND_COMMENT)
                Comment = List.Substring(List.StartsWith("//") ? 2 : 1).TrimStart();
           
            return ErrCodeEnum.OK;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void setOperand(string op, int ind)
        {
            // Indexes outside 0 to 5 are ignored.
            switch (ind)
            {
                case 0: operand1 = op; break;
                case 1: operand2 = op; break;
                case 2: operand3 = op; break;
                case 3: operand4 = op; break;
                case 4: operand5 = op; break;
                case 5: operand6 = op; break;
            }
        }

        
        //
        //  由DLL函数计算该节点的步数
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SetStepFromDllFunc()
        {
            int ErrIndex;
            // Step is recomputed from the rendered instruction text, so Operator and the operands
            // must already be current. Any nonzero ErrIndex resets Step to 0 and reports failure.
            string p = this.GetStrInstList();
            Step = (byte)GeneralIO.GetLadStep(ref p, out ErrIndex);
            if (ErrIndex != 0)
            {
                Step = 0;
                return false;
            }
            return true;
        }

        //
        //  添加水平线
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddHLine()
        {
            NodeInfo = ErrCodeEnum.OK;
            NodeType = NodeTypeEnum.ND_LIN;
        }

        //
        //  增加注释
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddComment(string mComment)
        {
            NodeInfo = ErrCodeEnum.OK;
            NodeType = NodeTypeEnum.ND_COMMENT;
            Comment = mComment;
        }

        //
        //  使这个节点为空
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetNodeNull(bool IsDelVLine)
        {
            // Clears the type, Operator, operand count and step, but keeps the operand texts,
            // codes and Comment. ConnectLineType is cleared only when IsDelVLine is true.
            NodeInfo = ErrCodeEnum.OK;
            NodeType = NodeTypeEnum.ND_NONE;
            Operator = "";
            OperandCodeNum = 0;
            Step = 0;
            if (IsDelVLine)
                ConnectLineType = ConnectLineTypeEnum.NONE;
        }

        //
        //  显示节点指令，相关操作数信息。用于弹出窗口提示
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ShowNodeMsg(PLC mPLC)    //显示节点的信息操作数信息
        {
            string strShow = "";
            // A node that fails IsExistLadNode gives an empty message. Otherwise the message joins
            // the instruction line, any register comments and, when NodeInfo is not OK, the
            // localized error text.
            if (IsExistLadNode())       //触点或线圈 
            {
                strShow = MultiLanguage.LangLadNode.InstName + "：" + GetStrInstList() + "\r\n";
                strShow += GetNodeRegComment(mPLC);

                if (NodeInfo != ErrCodeEnum.OK)
                    strShow += MultiLanguage.LangLadNode.NodeErrInfo + ":" + MultiLanguage.ErrString(NodeInfo);
                    
            }
            return strShow;
        }

        //
        //  获取该节点的操作数的注释
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetNodeRegComment(PLC mPLC)
        {
            int k;
            int cnt = GetOperandCount();
            string strOut = "";
            string operand;
            for (int i = 0; i < cnt; i++)
            {
                // Compares the base name, without any '[' or '.' suffix, against ShowRegName in a
                // linear scan. The first match wins, and an operand with no entry adds nothing.
                operand = GetStrOperandBase(i);
                for (k = 0; k < mPLC.thisRegInfo.RegComment.Count; k++)
                {
                    if (mPLC.thisRegInfo.RegComment[k].ShowRegName == operand)
                    {
                        break;
                    }
                }
                // k equals the count only when the scan ran to the end without a match.
                if (k != mPLC.thisRegInfo.RegComment.Count)
                {
                    strOut +=  operand + "：" + mPLC.thisRegInfo.RegComment[k].Comment + "\r\n";
                }
            }
            return strOut;
        }
        //
        // 获取梯形图节点下标为 Index 的操作数的寄存器位或字的地址
        //
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetOperandRegAddr(PLC mPLC, int Index, out bool IsBitAddr)
        {
            ushort nTemp;
            MonitorCommStruct mcs;

            // GetRegAddrAndCount parses the operand text into mcs. When OffSet is not -1, a
            // register at that offset is read from the PLC and its value is added to FirstAddr;
            // for example, FirstAddr 100 with a read value of 5 returns 105.
            if (OperandCode[Index].GetRegAddrAndCount(out mcs, GetStrOperand(Index)))
            {
                nTemp = 0;
                if (mcs.OffSet != -1)
                    mPLC.Comms.ReadPLCReg(mcs.OffSet, out nTemp);
                IsBitAddr = mcs.Bit_Word;
                return mcs.FirstAddr + nTemp;

            }
            // When parsing fails the result is -1, and IsBitAddr is still taken from mcs.
            IsBitAddr = mcs.Bit_Word;
            return -1;
        }
    }
}
