/*
 * Supplies the localized texts of operand-parsing errors as read-only static properties of the
 * partial MultiLanguage class. Each getter checks its own static backing field. On first access it
 * asks langReader.ReadLangStrValue for the text, passing two keys from StringTable.Get: the first,
 * from StringTable.Get(67988), is shared by all getters here, and the second is specific to the
 * property. The result is stored in the field. Later accesses return the stored string without
 * touching StringTable or langReader. The properties need no call order among themselves; each
 * only needs langReader to be usable when it is first read.
 */
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// 多语言文件读取操作
    /// </summary>
    public static partial class MultiLanguage
    {
        /// <summary>
        /// Backing fields of the texts below: null until first read.
        /// </summary>
        static string errStrOpNumErr, errStrBitOpErr, errStrOpBanConstant, errStrOpBan32Constant,
            errStrOpBanLabel, errStrEleNotExist, errStrOffNumTypeErr, errStrBitRangeErr,
            errStrFirstLetterErr, errStrBeforeLBracketHasLBracket, errStrBeforeLBracketHasRBracket,
            errStrBeforeLBracketHasDot, errStrBeforeLBracketWantRBracket,
            errStrBeforeRBracketHasRBracket, errStrBeforeRBracketHasDot,
            errStrAfterRBracketHasOther, errStrWordbyBitHasDot, errStrAfterRBracketDotOrNone,
            errStrOpTypeBanLabel, errStrOpTypeBanILabel, errStrOpTypeBanPLabel, errStrPLabelNumErr,
            errStrPLabelRangeOver, errStrILabelLenErr, errStrILabelNumErr,
            errStrILabelSecondRangeOver, errStrILabelFirstRangeOver, errStrNoRangeNotMatchOpType,
            errStrEleOpSignErr, errStrNotSupportBitEleType, errStrNotSupportWordEleType,
            errStrNotSupportOffBitEleType, errStrNotSupportOffWordEleType,
            errStrNotSupportBitOfWord, errStrNotSupportWordCombyBit, errStrNotSupportBitOfOffWord,
            errStrNotSupportWordCombyOffBit, errStrBitNumErr, errStrDotMoreThanOne,
            errStrBracketNotMatch, errStrNotSupportOpType, errStrConstantRangeOver,
            errStrOffAfterRBracketHasOther, errStrOffAfterRBracketNotDot, errStrEleTypeNotMatch,
            errStrEleSpecErr, errStrOffOverSpecRange, errStrEleNoNumber, errStrOffNoNumber;
        /// <summary>
        /// 错误：数据操作数格式错误,数据格式:D2000
        /// </summary>
        public static string ErrStrOpNumErr
        {
            // Only a getter is declared, so callers can read the text but never replace it. The
            // static field behind it is the only state, and it is shared by every caller in the
            // process.
            get
            {
                // Worked trace: on the first read errStrOpNumErr is null, so the text is fetched
                // with the shared first key and the second key from StringTable.Get(68956), then
                // stored. A second read finds the field non-null and skips the fetch. If the
                // reader hands back null, the field stays null and the fetch repeats on each
                // access.
                if (errStrOpNumErr == null) errStrOpNumErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(68956));
                // The value is returned exactly as the reader produced it, with no formatting,
                // trimming or fallback text. An empty or null result from the reader therefore
                // reaches the caller unchanged.
                return errStrOpNumErr;
            }
        }
        /// <summary>
        /// 错误：数据位操作数格式错误,数据格式:D2000.0
        /// </summary>
        public static string ErrStrBitOpErr
        {
            get
            {
                // The first argument is the same StringTable.Get(67988) call used by every getter
                // in this class part. Only the second key, here StringTable.Get(68988), tells this
                // text apart from its neighbours.
                if (errStrBitOpErr == null) errStrBitOpErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(68988));
                return errStrBitOpErr;
            }
        }
        /// <summary>
        /// 错误：不能操作常数
        /// </summary>
        public static string ErrStrOpBanConstant
        {
            get
            {
                // The field is tested before the reader is called, so each text that loads
                // successfully costs one lookup per process. Dropping the null test would reread
                // the language data on every access.
                if (errStrOpBanConstant == null) errStrOpBanConstant = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69020));
                return errStrOpBanConstant;
            }
        }
        /// <summary>
        /// 错误：不能操作32位常数
        /// </summary>
        public static string ErrStrOpBan32Constant
        {
            get
            {
                if (errStrOpBan32Constant == null) errStrOpBan32Constant = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69062));
                return errStrOpBan32Constant;
            }
        }
        /// <summary>
        /// 错误：不能对标签做该操作
        /// </summary>
        public static string ErrStrOpBanLabel
        {
            get
            {
                // The read sits in the getter rather than in a static initializer. A text that is
                // never shown is never looked up, and langReader only has to be ready when this
                // property is first touched.
                if (errStrOpBanLabel == null) errStrOpBanLabel = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69108));
                return errStrOpBanLabel;
            }
        }
        /// <summary>
        /// 错误：数据不存在
        /// </summary>
        public static string ErrStrEleNotExist
        {
            get
            {
                // To add another error text, follow this shape: add a new field to the declaration
                // list above, then add a getter that tests that field, fetches once with the
                // shared first key and a second key of its own, and returns the field.
                if (errStrEleNotExist == null) errStrEleNotExist = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69144));
                return errStrEleNotExist;
            }
        }
        /// <summary>
        /// 错误：数据偏移量类型错误，只能为变量表达式或数字
        /// </summary>
        public static string ErrStrOffNumTypeErr
        {
            get
            {
                // Only null counts as not yet loaded, so an empty string returned by the reader is
                // treated as cached and is not fetched again.
                if (errStrOffNumTypeErr == null) errStrOffNumTypeErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69182));
                return errStrOffNumTypeErr;
            }
        }
        /// <summary>
        /// 错误：数据位索引范围为0-31
        /// </summary>
        public static string ErrStrBitRangeErr
        {
            get
            {
                // Nothing here compares a bit index with the 0 to 31 range named in the summary.
                // The getter only supplies the message text.
                if (errStrBitRangeErr == null) errStrBitRangeErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69224));
                return errStrBitRangeErr;
            }
        }
        /// <summary>
        /// 错误：标签第一个字符为下划线或字母
        /// </summary>
        public static string ErrStrFirstLetterErr
        {
            get
            {
                if (errStrFirstLetterErr == null) errStrFirstLetterErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69262));
                return errStrFirstLetterErr;
            }
        }
        /// <summary>
        /// 错误：标签（/a/b/c/）内不能出现‘（’ 
        /// </summary>
        public static string ErrStrBeforeLBracketHasLBracket
        {
            get
            {
                // Each backing field is written only by its own getter in this file. A failed or
                // null lookup for this text leaves every other cached text as it was.
                if (errStrBeforeLBracketHasLBracket == null) errStrBeforeLBracketHasLBracket = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69306));
                return errStrBeforeLBracketHasLBracket;
            }
        }
        /// <summary>
        /// 错误：标签（/a/b/c/）内不能出现‘）’
        /// </summary>
        public static string ErrStrBeforeLBracketHasRBracket
        {
            get
            {
                if (errStrBeforeLBracketHasRBracket == null) errStrBeforeLBracketHasRBracket = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69372));
                return errStrBeforeLBracketHasRBracket;
            }
        }
        /// <summary>
        /// 错误：标签（/a/b/c/）内不能出现‘.’
        /// </summary>
        public static string ErrStrBeforeLBracketHasDot
        {
            get
            {
                if (errStrBeforeLBracketHasDot == null) errStrBeforeLBracketHasDot = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69438));
                return errStrBeforeLBracketHasDot;
            }
        }
        /// <summary>
        /// 错误：标签（/a/b/c/）内需要出现‘）’
        /// </summary>
        public static string ErrStrBeforeLBracketWantRBracket
        {
            get
            {
                if (errStrBeforeLBracketWantRBracket == null) errStrBeforeLBracketWantRBracket = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69494));
                return errStrBeforeLBracketWantRBracket;
            }
        }
        /// <summary>
        /// 错误：标签（/a/b/c/）内不能出现‘）’
        /// </summary>
        public static string ErrStrBeforeRBracketHasRBracket
        {
            get
            {
                // ErrStrBeforeLBracketHasRBracket and this property share the same summary text
                // but read different second keys (69372 and 69562). The same holds for the two
                // HasDot properties (69438 and 69628). They are separate entries, so changing one
                // language entry leaves its twin unchanged.
                if (errStrBeforeRBracketHasRBracket == null) errStrBeforeRBracketHasRBracket = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69562));
                return errStrBeforeRBracketHasRBracket;
            }
        }
        /// <summary>
        /// 错误：标签（/a/b/c/）内不能出现‘.’
        /// </summary>
        public static string ErrStrBeforeRBracketHasDot
        {
            get
            {
                if (errStrBeforeRBracketHasDot == null) errStrBeforeRBracketHasDot = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69628));
                return errStrBeforeRBracketHasDot;
            }
        }
        /// <summary>
        /// 错误：括号后不能出现除 ‘/.’ 和 空字符以外的内容
        /// </summary>
        public static string ErrStrAfterRBracketHasOther
        {
            get
            {
                // No exception handling surrounds the fetch. Anything thrown by StringTable.Get or
                // the reader on a first access goes straight to the caller, and because the
                // assignment never happens the field stays null and the next access tries again.
                if (errStrAfterRBracketHasOther == null) errStrAfterRBracketHasOther = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69684));
                return errStrAfterRBracketHasOther;
            }
        }
        /// <summary>
        /// 错误：整数的按位解析后缀后不能出现除空字符串外的的内容
        /// </summary>
        public static string ErrStrWordbyBitHasDot
        {
            get
            {
                if (errStrWordbyBitHasDot == null) errStrWordbyBitHasDot = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69742));
                return errStrWordbyBitHasDot;
            }
        }
        /// <summary>
        /// 错误：括号后仅允许出现 n字符或空字符
        /// </summary>
        public static string ErrStrAfterRBracketDotOrNone
        {
            get
            {
                // After the first fetch, every caller receives the same stored string reference,
                // not a new string per call.
                if (errStrAfterRBracketDotOrNone == null) errStrAfterRBracketDotOrNone = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69788));
                return errStrAfterRBracketDotOrNone;
            }
        }
        /// <summary>
        /// 错误：该操作数类型不能操作标签
        /// </summary>
        public static string ErrStrOpTypeBanLabel
        {
            get
            {
                if (errStrOpTypeBanLabel == null) errStrOpTypeBanLabel = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69848));
                return errStrOpTypeBanLabel;
            }
        }
        /// <summary>
        /// 错误：该操作数类型不能操作i标签
        /// </summary>
        public static string ErrStrOpTypeBanILabel
        {
            get
            {
                // errStrOpTypeBanILabel has no access modifier, so it is private to MultiLanguage.
                // Other parts of the partial class can still read or write it directly, but
                // outside code reaches the text only through this getter.
                if (errStrOpTypeBanILabel == null) errStrOpTypeBanILabel = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69892));
                return errStrOpTypeBanILabel;
            }
        }
        /// <summary>
        /// 错误：该操作数类型不能操作p标签
        /// </summary>
        public static string ErrStrOpTypeBanPLabel
        {
            get
            {
                if (errStrOpTypeBanPLabel == null) errStrOpTypeBanPLabel = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69938));
                return errStrOpTypeBanPLabel;
            }
        }
        /// <summary>
        /// 错误：p标签数字部分格式错误
        /// </summary>
        public static string ErrStrPLabelNumErr
        {
            get
            {
                // The second keys rise in declaration order, from 68956 for ErrStrOpNumErr to
                // 71356 for ErrStrOffNoNumber. A new getter needs a key that no other getter here
                // passes; otherwise two properties would make the identical lookup.
                if (errStrPLabelNumErr == null) errStrPLabelNumErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(69984));
                return errStrPLabelNumErr;
            }
        }
        /// <summary>
        /// 错误：p标签索引范围越界， 正：0-4999， 负：-1~-100
        /// </summary>
        public static string ErrStrPLabelRangeOver
        {
            get
            {
                // The 0-4999 and -1 to -100 limits in the summary are not checked here; this
                // getter only fetches and caches text.
                if (errStrPLabelRangeOver == null) errStrPLabelRangeOver = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70024));
                return errStrPLabelRangeOver;
            }
        }
        /// <summary>
        /// 错误：i标签长度格式错误
        /// </summary>
        public static string ErrStrILabelLenErr
        {
            get
            {
                if (errStrILabelLenErr == null) errStrILabelLenErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70070));
                return errStrILabelLenErr;
            }
        }
        /// <summary>
        /// 错误：i标签数字部分格式错误
        /// </summary>
        public static string ErrStrILabelNumErr
        {
            get
            {
                if (errStrILabelNumErr == null) errStrILabelNumErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70110));
                return errStrILabelNumErr;
            }
        }
        /// <summary>
        /// 错误：i标签二次索引范围越界
        /// </summary>
        public static string ErrStrILabelSecondRangeOver
        {
            get
            {
                if (errStrILabelSecondRangeOver == null) errStrILabelSecondRangeOver = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70150));
                return errStrILabelSecondRangeOver;
            }
        }
        /// <summary>
        /// 错误：i标签一次索引范围越界
        /// </summary>
        public static string ErrStrILabelFirstRangeOver
        {
            get
            {
                if (errStrILabelFirstRangeOver == null) errStrILabelFirstRangeOver = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70208));
                return errStrILabelFirstRangeOver;
            }
        }
        /// <summary>
        /// 错误：无范围除法与操作数类型体系不匹配
        /// </summary>
        public static string ErrStrNoRangeNotMatchOpType
        {
            get
            {
                if (errStrNoRangeNotMatchOpType == null) errStrNoRangeNotMatchOpType = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70264));
                return errStrNoRangeNotMatchOpType;
            }
        }
        /// <summary>
        /// 错误：此元素操作数类型必须以 +/- 开头
        /// </summary>
        public static string ErrStrEleOpSignErr
        {
            get
            {
                // The fields are declared without initializers, so the runtime starts them at
                // null. That null is the only marker the getters use for a text not yet read.
                if (errStrEleOpSignErr == null) errStrEleOpSignErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70322));
                return errStrEleOpSignErr;
            }
        }
        /// <summary>
        /// 错误：bit 类型元素不支持
        /// </summary>
        public static string ErrStrNotSupportBitEleType
        {
            get
            {
                if (errStrNotSupportBitEleType == null) errStrNotSupportBitEleType = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70362));
                return errStrNotSupportBitEleType;
            }
        }
        /// <summary>
        /// 错误：word 类型元素不支持
        /// </summary>
        public static string ErrStrNotSupportWordEleType
        {
            get
            {
                if (errStrNotSupportWordEleType == null) errStrNotSupportWordEleType = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70418));
                return errStrNotSupportWordEleType;
            }
        }
        /// <summary>
        /// 错误：offbit 类型元素不支持
        /// </summary>
        public static string ErrStrNotSupportOffBitEleType
        {
            get
            {
                // The field tested and the field assigned must be the same one. If they differed,
                // the test would never see the stored value and the text would be fetched on every
                // access.
                if (errStrNotSupportOffBitEleType == null) errStrNotSupportOffBitEleType = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70476));
                return errStrNotSupportOffBitEleType;
            }
        }
        /// <summary>
        /// 错误：offword 类型元素不支持
        /// </summary>
        public static string ErrStrNotSupportOffWordEleType
        {
            get
            {
                if (errStrNotSupportOffWordEleType == null) errStrNotSupportOffWordEleType = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70538));
                return errStrNotSupportOffWordEleType;
            }
        }
        /// <summary>
        /// 错误：word 类型元素字面值不支持按位取值
        /// </summary>
        public static string ErrStrNotSupportBitOfWord
        {
            get
            {
                if (errStrNotSupportBitOfWord == null) errStrNotSupportBitOfWord = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70602));
                return errStrNotSupportBitOfWord;
            }
        }
        /// <summary>
        /// 错误：word 类型元素不支持按offbit类型进行后缀操作
        /// </summary>
        public static string ErrStrNotSupportWordCombyBit
        {
            get
            {
                if (errStrNotSupportWordCombyBit == null) errStrNotSupportWordCombyBit = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70656));
                // The return must stay after the conditional fetch. Returning first would hand out
                // null on the very first access.
                return errStrNotSupportWordCombyBit;
            }
        }
        /// <summary>
        /// 错误：offword 类型元素字面值不支持按位取值
        /// </summary>
        public static string ErrStrNotSupportBitOfOffWord
        {
            get
            {
                if (errStrNotSupportBitOfOffWord == null) errStrNotSupportBitOfOffWord = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70716));
                return errStrNotSupportBitOfOffWord;
            }
        }
        /// <summary>
        /// 错误：offword 类型元素不支持按bit类型进行后缀操作
        /// </summary>
        public static string ErrStrNotSupportWordCombyOffBit
        {
            get
            {
                if (errStrNotSupportWordCombyOffBit == null) errStrNotSupportWordCombyOffBit = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70776));
                return errStrNotSupportWordCombyOffBit;
            }
        }
        /// <summary>
        /// 错误：bit 类型指定的位的值只能为 bl 或 bh
        /// </summary>
        public static string ErrStrBitNumErr
        {
            get
            {
                // The bl/bh rule in the summary is not applied here; no operand text passes
                // through this getter.
                if (errStrBitNumErr == null) errStrBitNumErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70842));
                return errStrBitNumErr;
            }
        }
        /// <summary>
        /// 错误：整数按位解析不支持同时出现多个.
        /// </summary>
        public static string ErrStrDotMoreThanOne
        {
            get
            {
                if (errStrDotMoreThanOne == null) errStrDotMoreThanOne = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70876));
                return errStrDotMoreThanOne;
            }
        }
        /// <summary>
        /// 错误：标签（/a/b/c/）中的括号不匹配
        /// </summary>
        public static string ErrStrBracketNotMatch
        {
            get
            {
                if (errStrBracketNotMatch == null) errStrBracketNotMatch = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70920));
                return errStrBracketNotMatch;
            }
        }
        /// <summary>
        /// 错误：当前操作数类型不支持
        /// </summary>
        public static string ErrStrNotSupportOpType
        {
            get
            {
                if (errStrNotSupportOpType == null) errStrNotSupportOpType = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(70966));
                return errStrNotSupportOpType;
            }
        }
        /// <summary>
        /// 错误：常量数值超出范围，无法处理
        /// </summary>
        public static string ErrStrConstantRangeOver
        {
            get
            {
                if (errStrConstantRangeOver == null) errStrConstantRangeOver = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(71014));
                return errStrConstantRangeOver;
            }
        }
        /// <summary>
        /// 错误：off右括号后不能出现出 .bl/.bh 之外的内容
        /// </summary>
        public static string ErrStrOffAfterRBracketHasOther
        {
            get
            {
                if (errStrOffAfterRBracketHasOther == null) errStrOffAfterRBracketHasOther = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(71064));
                return errStrOffAfterRBracketHasOther;
            }
        }
        /// <summary>
        /// 错误：off右括号后不能出现相对地址且后缀没有.号连接
        /// </summary>
        public static string ErrStrOffAfterRBracketNotDot
        {
            get
            {
                // Because the field is static and this getter never writes it again once it is
                // non-null, the text fetched first is kept for the rest of the process.
                if (errStrOffAfterRBracketNotDot == null) errStrOffAfterRBracketNotDot = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(71128));
                return errStrOffAfterRBracketNotDot;
            }
        }
        /// <summary>
        /// 错误：操作数类型与索引取得数据类型不匹配
        /// </summary>
        public static string ErrStrEleTypeNotMatch
        {
            get
            {
                if (errStrEleTypeNotMatch == null) errStrEleTypeNotMatch = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(71188));
                return errStrEleTypeNotMatch;
            }
        }
        /// <summary>
        /// 错误：该操作数类型的数据范围不能超出指定范围
        /// </summary>
        public static string ErrStrEleSpecErr
        {
            get
            {
                // Cost per property: the first access makes two StringTable.Get calls and one
                // reader call. Every later access is a single field read and null test.
                if (errStrEleSpecErr == null) errStrEleSpecErr = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(71234));
                return errStrEleSpecErr;
            }
        }
        /// <summary>
        /// 错误：offbit类型的偏移量不能超出声明范围
        /// </summary>
        public static string ErrStrOffOverSpecRange
        {
            get
            {
                if (errStrOffOverSpecRange == null) errStrOffOverSpecRange = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(71270));
                return errStrOffOverSpecRange;
            }
        }

        /// <summary>
        /// 错误：不存在有效的数字数据
        /// </summary>
        public static string ErrStrEleNoNumber
        {
            get
            {
                // ErrStrEleNoNumber and ErrStrOffNoNumber read neighbouring keys (71318 and 71356)
                // but are cached separately, so loading one does not load the other.
                if (errStrEleNoNumber == null) errStrEleNoNumber = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(71318));
                return errStrEleNoNumber;
            }
        }
        /// <summary>
        /// 错误：offbit类型的偏移量不存在有效的数字数据
        /// </summary>
        public static string ErrStrOffNoNumber
        {
            get
            {
                // Like each getter above, once this one has stored a non-null text, repeated reads
                // return that same reference and trigger no further lookup.
                if (errStrOffNoNumber == null) errStrOffNoNumber = langReader.ReadLangStrValue(StringTable.Get(67988), StringTable.Get(71356));
                return errStrOffNoNumber;
            }
        }
    }
}
