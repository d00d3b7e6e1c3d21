namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Result codes of the G-code check; OK is 0, any other value is an error.
    /// </summary>
    public enum ErrGCodeEnum
    {
        OK = 0,
        /// <summary>无法识别的字符</summary>
        gERR_unrecognizedChar,
        /// <summary>无法识别的关键字</summary>
        gERR_unrecognizedKeyG,
        /// <summary>逻辑语句为空</summary>
        gERR_TextNULL,
        /// <summary>逻辑语句不正确</summary>
        gERR_TextShouldBeStatemen,
        /// <summary>大于号,小于号数量不匹配</summary>
        gERR_TextStatemenMismatch,
        /// <summary>无法识别的关键字</summary>
        gERR_unrecognizedKey,
        /// <summary>变量或值为空</summary>
        gERR_vauleNULL,
        /// <summary>if安装顺序错误</summary>
        gERR_IF_GotoThenAll,
        /// <summary>if里包含不配对的goto或THEN</summary>
        gERR_IF_GotoThenNo,
        /// <summary>没有匹配的if</summary>
        gERR_GotoThen_IFNo,
        /// <summary>While与DO没有匹对</summary>
        gERR_WhileOrDoNo,
        /// <summary>整数赋值错误</summary>
        gERR_intWriteFoalt,
        /// <summary>重复的字母</summary>
        gERR_KeyRepeat,
        /// <summary>N值重复</summary>
        gERR_N_repeat,
        /// <summary>嵌套超过10层</summary>
        gERR_WhileMore10,
        /// <summary>DO END 不匹配</summary>
        gERR_DO_ENDNo,
        /// <summary>END DO 不匹配</summary>
        gERR_END_DONo,
    }
}
