/*
 * Translates an ErrCodeEnum value into the message text shown to the user, using one switch that
 * returns a string member of MultiLanguage. The message therefore follows whatever text those
 * members hold for the selected language. Most codes map one-to-one to a member named after them.
 * A few return fixed literals, and the four version codes and the new-file-format code build their
 * text at call time from PLCProject state. Common, and any code without a case of its own, falls
 * through to the not-defined message, so an unlisted value still gets a message instead of an
 * empty result.
 */
using System.Windows.Forms;
using ELSAREL.LorsaTix.PLCforms;

namespace ELSAREL.LorsaTix.Common
{
	public static partial class MultiLanguage
	{
		/// <summary>
		/// Reads static members only, plus PLCProject for the version and file-format cases, and
		/// changes no state. NoInlining stops the JIT from folding this method into its callers, so
		/// it stays a distinct frame in stack traces and profiles. Every case returns directly, so
		/// the order of the cases does not change any result, and no case runs into another except
		/// Common, which shares the default body.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ErrString(ErrCodeEnum ErrCode)
		{
			// The switch matches on the enum's numeric value, so an integer cast to ErrCodeEnum
			// that equals no case label reaches the default branch. For example, Common and any
			// unmatched value both return ErrStrNotDefine.
			switch (ErrCode)
			{
				// Success has its own entry, so callers can pass any result code, including OK, to
				// this method without checking for success first.
				case ErrCodeEnum.OK:	// 正确	Right
					return ErrStrNull;
				// From here down to EleOpSignErr, the codes describe faults found in the text of
				// one instruction and its operands: prefixes, lengths, operand counts, offsets,
				// brackets, dots, labels and number ranges.
				case ErrCodeEnum.NoInst:	// 原理图不是以指令开头，无法获得指令结构信息	
					return ErrStrNoInst;
				case ErrCodeEnum.InstPosErr:	// 指令位置不对	
					return ErrStrInstPosErr;
				case ErrCodeEnum.ConstantKNotMatch:	// 常数要以K作为前缀	
					return ErrStrConstantKNotMatch;
				case ErrCodeEnum.InstErr:	// 指令错误
					return ErrStrInstErr;
				case ErrCodeEnum.LackOp:	// 所需的操作数不够	
					return ErrStrLackOp;
				case ErrCodeEnum.OpWithoutVal:	// 操作数需要值	
					return ErrStrOpWithoutVal;
				case ErrCodeEnum.OpTypeErr:	// 操作数指定类型不对	
					return ErrStrOpTypeErr;
				case ErrCodeEnum.UnwantedOp:	// 无需在指令后加操作数	
					return ErrStrUnwantedOp;
				case ErrCodeEnum.NumberLenErr:	// 数字长度出错	
					return ErrStrNumberLenErr;
				case ErrCodeEnum.InstStringLenErr:	// 指令长度出错	
					return ErrStrInstStringLenErr;
				case ErrCodeEnum.Over5Op:	// 总操作数超过5个，不匹配	
					return ErrStrOver5Op;
				case ErrCodeEnum.OffTypeErr:	// 偏移量格式错误, 要以V，Z或U开头	
					return ErrStrOffTypeErr;
				case ErrCodeEnum.OffRangeOver:	// 偏移量超范围	
					return ErrStrOffRangeOver;
				case ErrCodeEnum.Op1Op2TypeNotSame:	// 操作数1和操作数2类型不同	
					return ErrStrOp1Op2TypeNotSame;
				case ErrCodeEnum.Op1BigThanOp2:	// 操作数1大于操作数2	
					return ErrStrOp1BigThanOp2;
				case ErrCodeEnum.BitOfRegRangeOver:	// 位数超过了该字的范围	
					return ErrStrBitOfRegRangeOver;
				case ErrCodeEnum.OpValErr:	// 操作数值错误	
					return ErrStrOpValErr;
				case ErrCodeEnum.BorHOpOver:	// 操作所需操作数超最大范围(E,F,U)	
					return ErrStrBorHOpOver;
				// The bracket and dot cases that follow split one syntax fault into the exact
				// positional rule that was broken. LRBrackMatchErr and BracketNotMatch are
				// separate codes with separate texts, even though both concern bracket pairs, so a
				// caller must pick the code that names the rule it checked.
				case ErrCodeEnum.LRBrackMatchErr:	// 左右括号不匹配	
					return ErrStrLRBrackMatchErr;
				case ErrCodeEnum.LBrackOverOne:	// 左括号超过了1个	
					return ErrStrLBrackOverOne;
				case ErrCodeEnum.RBrackOverOne:	// 右括号超过了1个
					return ErrStrRBrackOverOne;
				case ErrCodeEnum.DotOverOne:	// 点超过了1个	
					return ErrStrDotOverOne;
				case ErrCodeEnum.OpStringLenErr:	// 操作数长度超过了设备表达范围	
					return ErrStrOpStringLenErr;
				case ErrCodeEnum.OpNumErr:	// 操作数数值错误	
					return ErrStrOpNumErr;
				case ErrCodeEnum.BitOpErr:	// 按位操作数格式错	
					return ErrStrBitOpErr;
				case ErrCodeEnum.OpBanConstant:	// 该操作数不支持常数	
					return ErrStrOpBanConstant;
				case ErrCodeEnum.OpBan32Constant:	// 该操作数不支持32位常数	
					return ErrStrOpBan32Constant;
				case ErrCodeEnum.OpBanLabel:	// 该操作数不支持标签	
					return ErrStrOpBanLabel;
				case ErrCodeEnum.EleNotExist:	// 请求的元件类型不存在	
					return ErrStrEleNotExist;
				case ErrCodeEnum.OffNumTypeErr:	// 偏移数格式不符合规范	
					return ErrStrOffNumTypeErr;
				case ErrCodeEnum.BitRangeErr:	// 位范围错误	
					return ErrStrBitRangeErr;
				case ErrCodeEnum.FirstLetterErr:	// 首字母错误	
					return ErrStrFirstLetterErr;
				case ErrCodeEnum.BeforeLBracketHasLBracket:	// 左括号前面不能有左括号	
					return ErrStrBeforeLBracketHasLBracket;
				case ErrCodeEnum.BeforeLBracketHasRBracket:	// 左括号前面不能有右括号	
					return ErrStrBeforeLBracketHasRBracket;
				case ErrCodeEnum.BeforeLBracketHasDot:	// 左括号前面不能有点	
					return ErrStrBeforeLBracketHasDot;
				case ErrCodeEnum.BeforeLBracketWantRBracket:	// 左括号前面需要是右括号	
					return ErrStrBeforeLBracketWantRBracket;
				case ErrCodeEnum.BeforeRBracketHasRBracket:	// 右括号前面不能有右括号	
					return ErrStrBeforeRBracketHasRBracket;
				case ErrCodeEnum.BeforeRBracketHasDot:	// 右括号前面不能有点	
					return ErrStrBeforeRBracketHasDot;
				case ErrCodeEnum.AfterRBracketHasOther:	// 右括号后面有其他字符	
					return ErrStrAfterRBracketHasOther;
				case ErrCodeEnum.WordbyBitHasDot:	// 字位操作不支持点操作数
					return ErrStrWordbyBitHasDot;
				case ErrCodeEnum.AfterRBracketDotOrNone:	// 右括号后面需要点，或者无字符	
					return ErrStrAfterRBracketDotOrNone;
				case ErrCodeEnum.OpTypeBanLabel:	// 操作数类型不支持标签	
					return ErrStrOpTypeBanLabel;
				case ErrCodeEnum.OpTypeBanILabel:	// 操作数类型不支持I标签	
					return ErrStrOpTypeBanILabel;
				case ErrCodeEnum.OpTypeBanPLabel:	// 操作数类型不支持P标签	
					return ErrStrOpTypeBanPLabel;
				// The P-label and I-label cases report format, length and range separately, so the
				// user sees which part of the label number is out of bounds rather than a single
				// generic label error.
				case ErrCodeEnum.PLabelNumErr:	// P标签数格式不对	
					return ErrStrPLabelNumErr;
				case ErrCodeEnum.PLabelRangeOver:	// P标签数值超范围	
					return ErrStrPLabelRangeOver;
				case ErrCodeEnum.ILabelLenErr:	// I标签长度不对	
					return ErrStrILabelLenErr;
				case ErrCodeEnum.ILabelNumErr:	// I标签数格式不对	
					return ErrStrILabelNumErr;
				case ErrCodeEnum.ILabelSecondRangeOver:	// I标签第二位数值超范围	
					return ErrStrILabelSecondRangeOver;
				case ErrCodeEnum.ILabelFirstRangeOver:	// I标签首位数值超范围	
					return ErrStrILabelFirstRangeOver;
				case ErrCodeEnum.NoRangeNotMatchOpType:	// 需要范围无法匹配具体一个操作数类型	
					return ErrStrNoRangeNotMatchOpType;
				case ErrCodeEnum.EleOpSignErr:	// 元件操作符错误	
					return ErrStrEleOpSignErr;
				case ErrCodeEnum.NotSupportBitEleType:	// 不支持该位元件类型	
					return ErrStrNotSupportBitEleType;
				case ErrCodeEnum.NotSupportWordEleType:	// 不支持该字元件类型	
					return ErrStrNotSupportWordEleType;
				case ErrCodeEnum.NotSupportOffBitEleType:	// 不支持该类型的位偏移量	
					return ErrStrNotSupportOffBitEleType;
				case ErrCodeEnum.NotSupportOffWordEleType:	// 不支持该类型的字偏移量	
					return ErrStrNotSupportOffWordEleType;
				case ErrCodeEnum.NotSupportBitOfWord:	// 字元件不分位使用	
					return ErrStrNotSupportBitOfWord;
				case ErrCodeEnum.NotSupportWordCombyBit:	// 字元件不支持分位使用	
					return ErrStrNotSupportWordCombyBit;
				case ErrCodeEnum.NotSupportBitOfOffWord:	// 字偏移量不支持分位使用	
					return ErrStrNotSupportBitOfOffWord;
				case ErrCodeEnum.NotSupportWordCombyOffBit:	// 字偏移量不支持分位使用	
					return ErrStrNotSupportWordCombyOffBit;
				case ErrCodeEnum.BitNumErr:	// 位号出错	
					return ErrStrBitNumErr;
				case ErrCodeEnum.DotMoreThanOne:	// 点号超过1个	
					return ErrStrDotMoreThanOne;
				case ErrCodeEnum.BracketNotMatch:	// 左右括号匹配出错	
					return ErrStrBracketNotMatch;
				case ErrCodeEnum.NotSupportOpType:	// 不支持左边该操作数类型	
					return ErrStrNotSupportOpType;
				case ErrCodeEnum.ConstantRangeOver:	// 常数值太大	
					return ErrStrConstantRangeOver;
				case ErrCodeEnum.OffAfterRBracketHasOther:	// 偏移操作数右括号后有其他数值	
					return ErrStrOffAfterRBracketHasOther;
				case ErrCodeEnum.OffAfterRBracketNotDot:	// 偏移操作数右括号后需要点	
					return ErrStrOffAfterRBracketNotDot;
				case ErrCodeEnum.EleTypeNotMatch:	// 元件类型不匹配	
					return ErrStrEleTypeNotMatch;
				case ErrCodeEnum.EleSpecErr:	// 带编号的特殊元件类型错误	
					return ErrStrEleSpecErr;
				case ErrCodeEnum.OffOverSpecRange:	// 偏移数超范围	
					return ErrStrOffOverSpecRange;
				case ErrCodeEnum.EleNoNumber:	// 元件缺少编号	
					return ErrStrEleNoNumber;
				case ErrCodeEnum.OffNoNumber:	// 偏移量缺少编号	
					return ErrStrOffNoNumber;
				case ErrCodeEnum.NumOverSpecRange:	// 编号超范围	
					return ErrStrNumOverSpecRange;
				// UnknowErr has a message of its own, distinct from the not-defined text that the
				// default branch returns for codes without a case.
				case ErrCodeEnum.UnknowErr:	// 不可识别错误	
					return ErrStrUnknowErr;
				case ErrCodeEnum.ConstantNoNum:	// 常数缺少数值	
					return ErrStrConstantNoNum;
				// From here the codes come from the compiler's support files and lookup tables
				// rather than from the operand text: the interface file, address tables, function
				// tables, the T table, ini, config and project files.
				case ErrCodeEnum.InterFileDestroy:	// interfile.txt文件损坏	
					return ErrStrInterFileDestroy;
				case ErrCodeEnum.AddrFileOpenFail:	// 地址表文件打开失败不能读取元件地址表	
					return ErrStrAddrFileOpenFail;
				case ErrCodeEnum.AddrGreatNum:	// 内部地址值超出元件地址表最大数量	
					return ErrStrAddrGreatNum;
				case ErrCodeEnum.ExtAddrGreatNum:	// 扩展功能地址值超出扩展功能地址表最大数量	
					return ErrStrExtAddrGreatNum;
				case ErrCodeEnum.FunAddrGreatArrNum:	// 内部功能地址值超出功能地址表最大数量	
					return ErrStrFunAddrGreatArrNum;
				case ErrCodeEnum.FunAddrGreat100:	// 功能地址值超过100	
					return ErrStrFunAddrGreat100;
				case ErrCodeEnum.TTableNoInstCode:	// T表没有指定该指令码	
					return ErrStrTTableNoInstCode;
				case ErrCodeEnum.ParamGreatTotal:	// T表参数超出T表中记录的总的参数	
					return ErrStrParamGreatTotal;
				case ErrCodeEnum.NotExistLabel:	// 跳转目标标签不存在	
					return ErrStrNotExistLabel;
				case ErrCodeEnum.XYNotOctLetter:	// X，Y后面数字不是八进制数	
					return ErrStrXYNotOctLetter;
				case ErrCodeEnum.UserCodeOverFlow:	// 编译出的用户代码太大	
					return ErrStrUserCodeOverFlow;
				case ErrCodeEnum.NoInstTempl:	// 完全匹配的，没有查到指令码	
					return ErrStrNoInstTempl;
				case ErrCodeEnum.NoIndirectFuncAddr:	// 没有查到关联功能外部地址表的地址	
					return ErrStrNoIndirectFuncAddr;
				case ErrCodeEnum.ReadIniFile:	// 读取Ini文件失败	
					return ErrStrReadIniFile;
				case ErrCodeEnum.InstTempl:	// 指令模板存在错误	
					return ErrStrInstTempl;
				case ErrCodeEnum.NoFuncAddr:	// 指令码没有关联功能表	
					return ErrStrNoFuncAddr;
				case ErrCodeEnum.NoDirectAddr:	// 没有查到关联功能表的内部元件地址	
					return ErrStrNoDirectAddr;
				case ErrCodeEnum.CantOpenInterFile:	// 不能打开interfile.txt文件	
					return ErrStrCantOpenInterFile;
				case ErrCodeEnum.CantOpenConfigFile:	// 不能打开config.txt文件	
					return ErrStrCantOpenConfigFile;
				case ErrCodeEnum.CantOpenTerFile:	// 不能打开ter.dat文件	
					return ErrStrCantOpenTerFile;
				case ErrCodeEnum.CantOpenProjFile:	// 不能打开指定的项目文件	
					return ErrStrCantOpenProjFile;
				// These cases cover checks that span many lines, such as paired blocks (FOR/NEXT,
				// STL/STLE, I/IRET, P/SRET), nesting depth, FEND placement and whether the current
				// PLC model supports an instruction or register.
				case ErrCodeEnum.InteruptSign:	// 线圈中不能直接存在中断标签	
					return ErrStrInteruptSign;
				case ErrCodeEnum.STLFollowEnd:	// STLE指令后面只能跟FEND，或者SRET（优化编译时）	
					return ErrStrSTLFollowEnd;
				case ErrCodeEnum.CantOpenInteruptFile:	// 不能打开interfile_interupt.txt文件	
					return ErrStrCantOpenInteruptFile;
				case ErrCodeEnum.NoMatchForNext:	// FOR和NEXT指令不匹配	
					return ErrStrNoMatchForNext;
				case ErrCodeEnum.CantUseSpec:	// 不能使用特殊元件范围之外的元件	
					return ErrStrCantUseSpec;
				case ErrCodeEnum.NoMatchSTL_STLE:	// STL，STLE指令不匹配	
					return ErrStrNoMatchSTL_STLE;
				case ErrCodeEnum.ForNextOverFlow:	// FOR和NEXT指令嵌套层次过多	
					return ErrStrForNextOverFlow;
				case ErrCodeEnum.STL_STLEOverFlow:	// STL，STLE指令嵌套层次过多	
					return ErrStrSTL_STLEOverFlow;
				case ErrCodeEnum.CantSupportInterVer:	// 编译器接口文件版本太低，不支持该项目文件的编译	
					return ErrStrCantSupportInterVer;
				case ErrCodeEnum.SpecFunc:	// 已启用连接专用，无法插入。	
					return ErrStrSpecFunc;
				case ErrCodeEnum.ModelNoSupportFunc:	// 当前型号PLC不支持该指令	
					return ErrStrModelNoSupportFunc;
				case ErrCodeEnum.ModelNoReg:	// 当前型号PLC不具有该寄存器码表	
					return ErrStrModelNoReg;
				case ErrCodeEnum.NoMatchI_IRET:	// I和IRET不匹配	
					return ErrStrNoMatchI_IRET;
				case ErrCodeEnum.NoMatchP_SRET:	// P和SRET不匹配	
					return ErrStrNoMatchP_SRET;
				// These two return members that lack the Str part of the usual ErrStr prefix, so a
				// search by that prefix misses them. The mapping is set by the member each case
				// returns, not by a naming pattern.
				case ErrCodeEnum.BeforeINeedFEND:	// 遇到I需要FEND	
					return ErrBeforeINeedFEND;
				case ErrCodeEnum.BeforePNeedFEND:	// 遇到P需要FEND	
					return ErrBeforePNeedFEND;
				// Application-level failures (copy, paste, folders, file I/O, clipboard) come
				// first, then serial-port faults and then ModBus protocol faults.
				case ErrCodeEnum.App_Copy:	// 元素复制出错	
					return ErrStrApp_Copy;
				case ErrCodeEnum.App_Paste:	// 元素粘贴出错	
					return ErrStrApp_Paste;
				case ErrCodeEnum.App_File_Folder:	// 程序使用的文件夹访问出错	
					return Err_App_File_Folder;
				case ErrCodeEnum.FileReadWrite:	// 文件读写出错	
					return ErrFileReadWrite;
				case ErrCodeEnum.ClipBoard:	// 剪切板操作失败	
					return ErrClipBoard;
				case ErrCodeEnum.ComPort_Timeout:	// 串口超时	
					return Err_ComPort_Timeout;
				case ErrCodeEnum.ComPort_NotOpen:	// 串口没有打开	
					return ErrComPort_NotOpen;
				case ErrCodeEnum.ComPort_HasOpened:	// 串口已打开	
					return ErrComPort_HasOpened;
				case ErrCodeEnum.ComPort_NotExist:	// 串口不存在	
					return ErrComPort_NotExist;
				case ErrCodeEnum.CommFast:	// 通信速度过快	
					return ErrCommFast;
				case ErrCodeEnum.ModBus_CRC:	// ModBus错误，CRC验证失败	
					return ErrModBus_CRC;
				case ErrCodeEnum.ModBus_DeviceAddr:	// ModBus错误，设备地址不匹配	
					return ErrModBus_DeviceAddr;
				case ErrCodeEnum.ModBus_FuncCode:	// ModBus错误，功能码不支持	
					return ErrModBus_FuncCode;
				case ErrCodeEnum.ModBus_RegAddr:	// ModBus错误，寄存器地址不匹配	
					return ErrModBus_RegAddr_RegQuantity;
				case ErrCodeEnum.ModBus_RegQuantity:	// ModBus错误，寄存器个数不匹配	
					return ErrModBus_RegQuantity;
				case ErrCodeEnum.ModBus_ReadReg:	// ModBus读寄存器错误	
					return ErrModBus_ReadReg;
				case ErrCodeEnum.ModBus_WriteReg:	// ModBus写寄存器错误	
					return ErrModBus_WriteReg;
				case ErrCodeEnum.ModBus_ReadFile:	// ModBus读文件错误	
					return ErrModBus_ReadFile;
				case ErrCodeEnum.ModBus_WirteFile:	// ModBus写文件错误	
					return ErrStrNotDefine;
				case ErrCodeEnum.ModBus_FlashWrite:	// ModBus写入Flash错误	
					return ErrModBus_FlashWrite;
				case ErrCodeEnum.ModBus_FileNum:	// ModBus文件号错误
					return ErrModBus_FileNum;
				case ErrCodeEnum.ModBus_RecordNum:	// ModBus记录号错误
					return ErrModBus_RecordNum;
				case ErrCodeEnum.ModBus_Undefined:	// ModBus错误，未定义错误	
					return ErrModBus_Undefined;
				// Register initialisation, PLC run-state and device-series checks sit between the
				// ModBus faults and the version checks. Each returns a fixed member with no added
				// data.
				case ErrCodeEnum.RegInit:	// 写寄存器初始化错误	
					return ErrRegInit;
				case ErrCodeEnum.PLCRun:	// PLC处于Run状态，等PLC处于Stop状态时再试	
					return ErrPLCRun;
				case ErrCodeEnum.PLCStop:	// PLC处于Stop状态，等PLC处于Run状态时再试	
					return ErrPLCStop;
				case ErrCodeEnum.Model_Serial:	// 设备序列版本号不符 请升级软件
					return ErrModel_Serial;
				// The four version cases append a value read from PLCProject.ActivePLC at the
				// moment of the call: the firmware cases add SelInfo.SuitSys and the software
				// cases add FWInfo.CurSoftVerMes. The same code can therefore yield different text
				// as the active PLC changes. The value is appended straight after the member with
				// no separator, so any spacing must come from the member's text or the appended
				// value.
				case ErrCodeEnum.FWSysVersion:	// 固件系统版本过低	
					return ErrFWSysVersion + PLCProject.ActivePLC.VerInfo.SelInfo.SuitSys;
				case ErrCodeEnum.SoftSysVersion:	// 计算机工具软件系统版本过低	
					return ErrSoftSysVersion + PLCProject.ActivePLC.VerInfo.FWInfo.CurSoftVerMes;
				// Takes the same SelInfo.SuitSys suffix as FWSysVersion; only the leading message
				// member differs.
				case ErrCodeEnum.FWSerialVersion:	// 固件子版本过低	
					return ErrFWSerialVersion + PLCProject.ActivePLC.VerInfo.SelInfo.SuitSys;
				// Takes the same FWInfo.CurSoftVerMes suffix as SoftSysVersion, after the
				// sub-version message.
				case ErrCodeEnum.SoftSerialVersion:	// 计算机工具软件子版本过低	
					return ErrSoftSerialVersion + PLCProject.ActivePLC.VerInfo.FWInfo.CurSoftVerMes;
				case ErrCodeEnum.WriteFlashValidate:	// 写入数据后，内存校验失败	
					return ErrWriteFlashValidate;
				// The codes from here to CreateProjectHead report failures in the stages that turn
				// the ladder program into downloadable code: node and instruction checks,
				// conversion to intermediate code, encryption and decryption, grammar check, flow
				// code and the output files.
				case ErrCodeEnum.AllLadNodesCheck:	// 程序节点检查出错	
					return ErrAllLadNodesCheck;
				case ErrCodeEnum.AllInstListCheck:	// 程序指令检查出错	
					return ErrAllInstListCheck;
				case ErrCodeEnum.LadToInternal:	// 梯形图转换中间代表出错	
					return ErrLadToInternal;
				case ErrCodeEnum.LockPsw:	// 程序加密出错	
					return ErrLockPsw;
				case ErrCodeEnum.UnLockPsw:	// 对受密码保护的项目文件解密错	
					return ErrUnLockPsw;
				case ErrCodeEnum.GramCheck:	// 语法检查出错	
					return ErrGramCheck;
				case ErrCodeEnum.InternalCodeNull:	// 中间代码为空	
					return ErrInternalCodeNull;
				case ErrCodeEnum.SaveInternalCode:	// 保存产生的中间代表到结果文件错误	
					return ErrSaveInternalCode;
				case ErrCodeEnum.TGCountMax:	// TG计数超过最大值	
					return ErrTGCountMax;
				case ErrCodeEnum.InternalToFlowCode:	// 中间代码转换流程代码出错	
					return ErrInternalToFlowCode;
				case ErrCodeEnum.CreateExeCode:	// 创建或者修改项目可执行代码文件出错	
					return ErrCreateExeCode;
				case ErrCodeEnum.CreateProjectHead:	// 创建项目头文件出错	
					return ErrCreateProjectHead;
				case ErrCodeEnum.UserSpace:	// 用户空间溢出	
					return ErrUserSpace;
				// Cancel is handled like any other code, so a cancelled operation reported through
				// this method shows the ErrCancel text instead of the not-defined message.
				case ErrCodeEnum.Cancel:	// 取消	
					return ErrCancel;
				case ErrCodeEnum.RegMoni:	// 寄存器监控出错	
					return ErrRegMoni;
				case ErrCodeEnum.LadInstLocationErr:  // 梯形图编译出错
					return LadInstLocationErr; 
				// The cases from here to CheckCoil return members named exactly like the enum
				// value, without the Err prefix used above.
				case ErrCodeEnum.NoCAMFUN:
					return NoCAMFUN;
				case ErrCodeEnum.DownloadFileMissing:
					return ErrDownloadFileMissing;
				case ErrCodeEnum.FuncFileMissing:
					return ErrFuncFileMissing;
				case ErrCodeEnum.USB_Timeout:
					return USB_Timeout;
				case ErrCodeEnum.USB_NotOpen:
					return USB_NotOpen;
				case ErrCodeEnum.CheckCoil:
					return CheckCoil;
				// These two cases return fixed English literals, not MultiLanguage members, so
				// their text stays the same whatever language is selected.
				case ErrCodeEnum.gcodeBuildErr:
					return "GCodeBuildError";
				case ErrCodeEnum.CanopenBuildErr:
					return "CanopenBuildError";
				// The Save and Open codes pair up by project part. Each Save case reports a write
				// failure for one part of the project, and the matching Open case reports that
				// part as damaged when it is loaded.
				case ErrCodeEnum.SavePLCInfo:	// 保存设备信息出错	
					return ErrSavePLCInfo;
				case ErrCodeEnum.SaveLadNodes:	// 保存梯形图节点信息出错	
					return ErrSaveLadNodes;
				case ErrCodeEnum.SaveConfigData:	// 保存参数信息出错	
					return ErrSaveConfigData;
				case ErrCodeEnum.SaveRegComment:	// 保存软元件注释信息出错	
					return ErrSaveRegComment;
				case ErrCodeEnum.SaveFreeMoniList:	// 保存监控自由列表信息出错	
					return ErrSaveFreeMoniList;
				case ErrCodeEnum.SaveLadDataExtend:	// 保存梯形图扩展显示信息出错
					return ErrSaveLadDataExtend;
				case ErrCodeEnum.SaveOnlyDownload:	// 只下载文件中梯形图显示存储出错	
					return ErrSaveOnlyDownload;
				case ErrCodeEnum.SavePrjInfo:	// 保存工程信息文件出错	
					return ErrSavePrjInfo;
				case ErrCodeEnum.SaveBackup:	// 备份文件出错	
					return ErrSaveBackup;
				case ErrCodeEnum.OpenPLCInfo:	// PLC设备信息文件损坏	
					return ErrOpenPLCInfo;
				case ErrCodeEnum.OpenLadNodes:	// 梯形图节点信息文件损坏	
					return ErrOpenLadNodes;
				case ErrCodeEnum.OpenConfigData:	// 参数文件损坏	
					return ErrOpenConfigData;
				case ErrCodeEnum.OpenRegComment:	// 软元件注释文件损坏	
					return ErrOpenRegComment;
				case ErrCodeEnum.OpenFreeMoniList:	// 监控自由列表文件损坏	
					return ErrOpenFreeMoniList;
				case ErrCodeEnum.OpenLadDataExtend:	// 梯形图扩展文件损坏	
					return ErrOpenLadDataExtend;
				case ErrCodeEnum.OpenPrjInfo:	// 工程信息文件损坏	
					return ErrOpenPrjInfo;
				// OpenOldXCPFile, FileFormatNew and FileFormatOld separate an older file, a file
				// newer than this tool and an outdated format, so each can point the user to a
				// different remedy.
				case ErrCodeEnum.OpenOldXCPFile:	// 打开PLC文件为旧版本文件	
					return ErrOpenOldXCPFile;
				case ErrCodeEnum.FileFormatNew:	// 数据文件格式不是当前格式，请用新版本工具打开该文件	
					// Builds a three-line message: ErrFileFormatNew, then PLCProject.HXFileVer on
					// its own line, then ErrFileFormatNew1 followed by the number 2.3.
					// Concatenation turns the double into text with the current culture, so it
					// shows as "2.3", or as "2,3" under a culture that uses a comma as the decimal
					// separator.
					return ErrFileFormatNew + "\n" + PLCProject.HXFileVer + "\n" + ErrFileFormatNew1 + 2.3;
				case ErrCodeEnum.FileFormatOld:	// 数据文件格式不是当前格式，请该文件转化为新版格式	
					return ErrFileFormatOld;
				// These cases concern the XCPConfig.ini settings file. A version mismatch in
				// either direction has its own code, separate from a plain open failure.
				case ErrCodeEnum.CfgFileFormatNew:	// XCPConfig.ini文件版本不匹配，请用新版本工具打开该文件	
					return ErrCfgFileFormatNew;
				case ErrCodeEnum.CfgFileFormatOld:	// XCPConfig.ini文件版本不匹配，请删除该文件	
					return ErrCfgFileFormatOld;
				case ErrCodeEnum.OpenXCPConfigFile:	// 打开XCPConfig.ini配置文件出错	
					return ErrOpenXCPConfigFile;
				// Network codes follow: UDP device discovery, remote server login and account
				// state, command relay, heartbeat, NAT traversal, GPRS link control and remote
				// wake-up.
				case ErrCodeEnum.OpenIPDevices:	// 正在打开IP列表
					return ErrOpenIPDevices;
				case ErrCodeEnum.UDPTimeout:	//UDP超时
					return ErrUDPTimeout;
				case ErrCodeEnum.UDPBroadcast:	//UDP广播出错
					return ErrUDPBroadcast;
				case ErrCodeEnum.RemoteHostClose:	//远程连接中断,请继续登录服务器 或者尝试重新连接
					return ErrRemoteHostClose;
				case ErrCodeEnum.LoginServer1:	//登陆服务器失败，请检查网络连接 或 用户名和密码是否正确
					return ErrLoginServer1;
				case ErrCodeEnum.LoginServer2:	//对不起，您的账户被管理员冻结，请联系管理员
					return ErrLoginServer2;
				case ErrCodeEnum.RegisterNetworkType:	//不支持此连接设备的网络类型
					return ErrRegisterNetworkType;
				case ErrCodeEnum.GetDeviceInfoFromServer:	//从服务器获取设备信息错误
					return ErrGetDeviceInfoFromServer;
				case ErrCodeEnum.TransmitCmd:	//发送指令失败: TransmitCMD
					return ErrTransmitCmd;
				case ErrCodeEnum.HeartCmdToServer:	//给服务器发心跳信号失败
					return ErrHeartCmdToServer;
				case ErrCodeEnum.PunchHole:	//打洞失败
					return ErrPunchHole;
				case ErrCodeEnum.NATTraversing:	//NAT穿越失败
					return ErrNATTraversing;
				case ErrCodeEnum.ConnectGPRS:	//连接GPRS失败 CONNECT GPRS
					return ErrConnectGPRS;
				case ErrCodeEnum.DisconnectGPRS:	//断开GPRS 失败 DISCONNECT GPRS
					return ErrDisconnectGPRS;
				case ErrCodeEnum.GetNextServerInfo:	//获取下一个服务器地址
					return ErrGetNextServerInfo;
				case ErrCodeEnum.WakeUp:	//远程唤醒失败 WAKE UP
					return ErrWakeUp;
				// These are function-block and editor-view codes. CodeCheckErr returns a member
				// named exactly like the enum value.
				case ErrCodeEnum.NotSupportFuncB:	// 切换工程时梯形图中不能存在FB功能块指令，请修改后重试!	
					return ErrNotSupportFuncB;
				case ErrCodeEnum.FuncBCompile:	// 功能块没有编译
					return ErrFuncBCompile;
				case ErrCodeEnum.FuncBLink:	// 功能块未连接	
					return ErrFuncBLink;
				case ErrCodeEnum.Expand_Collapse:	// 展开与收缩 	
					return ErrExpand_Collapse;
				case ErrCodeEnum.NoSupport_F:	// 不支持F引用指令
					return ErrNoSupport_F;
				case ErrCodeEnum.CodeCheckErr:
					return CodeCheckErr;
				// Common has no message of its own and shares the default body. It, and every code
				// without a case, including any value added to ErrCodeEnum without a matching case
				// here, gets ErrStrNotDefine.
				case ErrCodeEnum.Common:	// 其他 	
				default:	// 当前错误码未定义
					return ErrStrNotDefine;
			}
		}
	}
}
