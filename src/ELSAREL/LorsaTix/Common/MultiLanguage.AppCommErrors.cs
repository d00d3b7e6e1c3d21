/*
 * Supplies localized error message texts as static read-only properties of the partial
 * MultiLanguage class, each loaded on demand from a language file through
 * LangFileReader.ReadLangStrValue, given a section name and a key. Every getter follows one
 * pattern: it checks its own private backing field, calls the reader only while that field is
 * null, stores the result and returns the field. Most texts come from the "err" section, and the
 * last group comes from the "formMain" section. No getter depends on another, so the properties
 * can be read in any order.
 */
using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        /// <summary>
        /// Backing fields of the texts below: null until first read.
        /// </summary>
        static string errStrNumOverSpecRange, errStrUnknowErr, errStrConstantNoNum, errStrInterFileDestroy, errStrAddrFileOpenFail, errStrAddrGreatNum,
            errStrExtAddrGreatNum, errStrFunAddrGreatArrNum, errStrFunAddrGreat100, errStrTTableNoInstCode, errStrParamGreatTotal, errStrNotExistLabel,
            errStrXYNotOctLetter, errStrUserCodeOverFlow, errStrNoInstTempl, errStrNoIndirectFuncAddr, errStrReadIniFile, errStrInstTempl,
            errStrNoFuncAddr, errStrNoDirectAddr, errStrCantOpenInterFile, errStrCantOpenConfigFile, errStrCantOpenTerFile, errStrCantOpenProjFile,
            errStrInteruptSign, errStrSTLFollowEnd, errStrCantOpenInteruptFile, errStrNoMatchForNext, errStrCantUseSpec, errStrNoMatchSTL_STLE,
            errStrForNextOverFlow, errStrSTL_STLEOverFlow, errStrCantSupportInterVer, errStrSpecFunc, errStrModelNoSupportFunc, errStrModelNoReg,
            errStrNoMatchI_IRET, errStrNoMatchP_SRET, errBeforeINeedFEND, errBeforePNeedFEND, errStrApp_Copy, errStrApp_Paste,
            err_App_File_Folder, errClipBoard, errFileReadWrite, err_ComPort_Timeout, errComPort_NotOpen, errComPort_HasOpened,
            errComPort_NotExist;
        #region 属性

        /// <summary>
        /// The key string passed to the reader is the property's own name, so renaming a property
        /// means also renaming its key literal and the matching entry in the language file, or the
        /// lookup no longer finds it.
        /// </summary>
        public static string ErrStrNumOverSpecRange
        {
            // The first read pays for the file lookup. Later reads return the cached field without
            // touching the reader again.
            get
            {
                // Null is the only "not loaded" marker. If the reader returns null, the field
                // stays null and the next read calls the reader again. An empty string is not
                // null, so it is cached and returned like any other text.
                if (errStrNumOverSpecRange == null) errStrNumOverSpecRange = LangFileReader.ReadLangStrValue("err", "ErrStrNumOverSpecRange");
                // Returns whatever the reader produced, so a caller may get null back when the
                // lookup yields nothing. Code that formats or shows the text should allow for
                // that.
                return errStrNumOverSpecRange;
            }
        }

        /// <summary>
        /// Property order in this region has no effect on behaviour. Each getter is independent and
        /// touches only its own backing field.
        /// </summary>
        public static string ErrStrUnknowErr
        {
            get
            {
                // The section argument "err" picks the group of the language file that is
                // searched. The same key placed under another section would not be found by this
                // call.
                if (errStrUnknowErr == null) errStrUnknowErr = LangFileReader.ReadLangStrValue("err", "ErrStrUnknowErr");
                return errStrUnknowErr;
            }
        }

        public static string ErrStrConstantNoNum
        {
            get
            {
                // Key literal and property name must match character for character, including
                // case, because the literal is handed to ReadLangStrValue exactly as written here.
                if (errStrConstantNoNum == null) errStrConstantNoNum = LangFileReader.ReadLangStrValue("err", "ErrStrConstantNoNum");
                return errStrConstantNoNum;
            }
        }

        public static string ErrStrInterFileDestroy
        {
            get
            {
                // Nothing in this getter sets the field back to null. After the first non-null
                // read, a later change to the language file is not picked up by this property.
                if (errStrInterFileDestroy == null) errStrInterFileDestroy = LangFileReader.ReadLangStrValue("err", "ErrStrInterFileDestroy");
                return errStrInterFileDestroy;
            }
        }

        public static string ErrStrAddrFileOpenFail
        {
            get
            {
                // The backing field and the key differ only in the case of the first letter.
                // Copying a getter for a new message means changing the field in all three places
                // and the key literal together.
                if (errStrAddrFileOpenFail == null) errStrAddrFileOpenFail = LangFileReader.ReadLangStrValue("err", "ErrStrAddrFileOpenFail");
                return errStrAddrFileOpenFail;
            }
        }

        public static string ErrStrAddrGreatNum
        {
            get
            {
                // Pairing this check with another property's field would return that property's
                // message. Each getter must test, assign and return the same field.
                if (errStrAddrGreatNum == null) errStrAddrGreatNum = LangFileReader.ReadLangStrValue("err", "ErrStrAddrGreatNum");
                return errStrAddrGreatNum;
            }
        }

        public static string ErrStrExtAddrGreatNum
        {
            get
            {
                if (errStrExtAddrGreatNum == null) errStrExtAddrGreatNum = LangFileReader.ReadLangStrValue("err", "ErrStrExtAddrGreatNum");
                return errStrExtAddrGreatNum;
            }
        }

        public static string ErrStrFunAddrGreatArrNum
        {
            get
            {
                // Long key names are read the same way as short ones. There is no length rule
                // here, only an exact match with the language file entry.
                if (errStrFunAddrGreatArrNum == null) errStrFunAddrGreatArrNum = LangFileReader.ReadLangStrValue("err", "ErrStrFunAddrGreatArrNum");
                return errStrFunAddrGreatArrNum;
            }
        }

        public static string ErrStrFunAddrGreat100
        {
            get
            {
                if (errStrFunAddrGreat100 == null) errStrFunAddrGreat100 = LangFileReader.ReadLangStrValue("err", "ErrStrFunAddrGreat100");
                return errStrFunAddrGreat100;
            }
        }

        public static string ErrStrTTableNoInstCode
        {
            get
            {
                // A new message needs three edits kept in step: a field added to the declaration
                // list at the top, a getter of this shape, and a key in the "err" section of the
                // language file.
                if (errStrTTableNoInstCode == null) errStrTTableNoInstCode = LangFileReader.ReadLangStrValue("err", "ErrStrTTableNoInstCode");
                return errStrTTableNoInstCode;
            }
        }

        public static string ErrStrParamGreatTotal
        {
            get
            {
                if (errStrParamGreatTotal == null) errStrParamGreatTotal = LangFileReader.ReadLangStrValue("err", "ErrStrParamGreatTotal");
                return errStrParamGreatTotal;
            }
        }

        public static string ErrStrNotExistLabel
        {
            get
            {
                // Example trace: the first read finds the field null and calls
                // ReadLangStrValue("err", "ErrStrNotExistLabel"). If that returns a text, it is
                // stored, and the second read skips straight to the return.
                if (errStrNotExistLabel == null) errStrNotExistLabel = LangFileReader.ReadLangStrValue("err", "ErrStrNotExistLabel");
                return errStrNotExistLabel;
            }
        }

        public static string ErrStrXYNotOctLetter
        {
            get
            {
                if (errStrXYNotOctLetter == null) errStrXYNotOctLetter = LangFileReader.ReadLangStrValue("err", "ErrStrXYNotOctLetter");
                return errStrXYNotOctLetter;
            }
        }

        public static string ErrStrUserCodeOverFlow
        {
            get
            {
                // Reading the property is the only thing that loads this text. A message never
                // shown never causes a lookup.
                if (errStrUserCodeOverFlow == null) errStrUserCodeOverFlow = LangFileReader.ReadLangStrValue("err", "ErrStrUserCodeOverFlow");
                return errStrUserCodeOverFlow;
            }
        }

        public static string ErrStrNoInstTempl
        {
            get
            {
                if (errStrNoInstTempl == null) errStrNoInstTempl = LangFileReader.ReadLangStrValue("err", "ErrStrNoInstTempl");
                return errStrNoInstTempl;
            }
        }

        public static string ErrStrNoIndirectFuncAddr
        {
            get
            {
                // Because the value is cached after one successful read, looking it up in a loop
                // or on every error costs a field check, not a file read.
                if (errStrNoIndirectFuncAddr == null) errStrNoIndirectFuncAddr = LangFileReader.ReadLangStrValue("err", "ErrStrNoIndirectFuncAddr");
                return errStrNoIndirectFuncAddr;
            }
        }

        public static string ErrStrReadIniFile
        {
            get
            {
                if (errStrReadIniFile == null) errStrReadIniFile = LangFileReader.ReadLangStrValue("err", "ErrStrReadIniFile");
                return errStrReadIniFile;
            }
        }

        public static string ErrStrInstTempl
        {
            get
            {
                // The key here is a full property name that merely starts with the same letters as
                // ErrStrNoInstTempl above. The two are separate entries and separate fields.
                if (errStrInstTempl == null) errStrInstTempl = LangFileReader.ReadLangStrValue("err", "ErrStrInstTempl");
                return errStrInstTempl;
            }
        }

        public static string ErrStrNoFuncAddr
        {
            get
            {
                if (errStrNoFuncAddr == null) errStrNoFuncAddr = LangFileReader.ReadLangStrValue("err", "ErrStrNoFuncAddr");
                return errStrNoFuncAddr;
            }
        }

        public static string ErrStrNoDirectAddr
        {
            get
            {
                // Same null-check caching as the other getters. Only the field and key literal
                // change from one property to the next.
                if (errStrNoDirectAddr == null) errStrNoDirectAddr = LangFileReader.ReadLangStrValue("err", "ErrStrNoDirectAddr");
                return errStrNoDirectAddr;
            }
        }

        public static string ErrStrCantOpenInterFile
        {
            get
            {
                if (errStrCantOpenInterFile == null) errStrCantOpenInterFile = LangFileReader.ReadLangStrValue("err", "ErrStrCantOpenInterFile");
                return errStrCantOpenInterFile;
            }
        }

        public static string ErrStrCantOpenConfigFile
        {
            get
            {
                // A failed lookup that yields null is retried on every read. A non-null result,
                // including an empty one, is read once and kept.
                if (errStrCantOpenConfigFile == null) errStrCantOpenConfigFile = LangFileReader.ReadLangStrValue("err", "ErrStrCantOpenConfigFile");
                return errStrCantOpenConfigFile;
            }
        }

        public static string ErrStrCantOpenTerFile
        {
            get
            {
                if (errStrCantOpenTerFile == null) errStrCantOpenTerFile = LangFileReader.ReadLangStrValue("err", "ErrStrCantOpenTerFile");
                return errStrCantOpenTerFile;
            }
        }

        public static string ErrStrCantOpenProjFile
        {
            get
            {
                // The property has no setter. The text can only change through the reader on a
                // read that finds the field still null.
                if (errStrCantOpenProjFile == null) errStrCantOpenProjFile = LangFileReader.ReadLangStrValue("err", "ErrStrCantOpenProjFile");
                return errStrCantOpenProjFile;
            }
        }

        public static string ErrStrInteruptSign
        {
            get
            {
                if (errStrInteruptSign == null) errStrInteruptSign = LangFileReader.ReadLangStrValue("err", "ErrStrInteruptSign");
                return errStrInteruptSign;
            }
        }

        public static string ErrStrSTLFollowEnd
        {
            get
            {
                // Underscores and capitals in keys are kept as written. The literal must match the
                // language file entry exactly.
                if (errStrSTLFollowEnd == null) errStrSTLFollowEnd = LangFileReader.ReadLangStrValue("err", "ErrStrSTLFollowEnd");
                return errStrSTLFollowEnd;
            }
        }

        public static string ErrStrCantOpenInteruptFile
        {
            get
            {
                if (errStrCantOpenInteruptFile == null) errStrCantOpenInteruptFile = LangFileReader.ReadLangStrValue("err", "ErrStrCantOpenInteruptFile");
                return errStrCantOpenInteruptFile;
            }
        }

        public static string ErrStrNoMatchForNext
        {
            get
            {
                // Reads of this property and of any other in the region can be mixed freely, since
                // no getter shares a field with another.
                if (errStrNoMatchForNext == null) errStrNoMatchForNext = LangFileReader.ReadLangStrValue("err", "ErrStrNoMatchForNext");
                return errStrNoMatchForNext;
            }
        }

        public static string ErrStrCantUseSpec
        {
            get
            {
                if (errStrCantUseSpec == null) errStrCantUseSpec = LangFileReader.ReadLangStrValue("err", "ErrStrCantUseSpec");
                return errStrCantUseSpec;
            }
        }

        public static string ErrStrNoMatchSTL_STLE
        {
            get
            {
                // Example: with the field null, the reader is asked for key
                // "ErrStrNoMatchSTL_STLE" under "err". The result is stored and returned, and the
                // next read returns it unchanged.
                if (errStrNoMatchSTL_STLE == null) errStrNoMatchSTL_STLE = LangFileReader.ReadLangStrValue("err", "ErrStrNoMatchSTL_STLE");
                return errStrNoMatchSTL_STLE;
            }
        }

        public static string ErrStrForNextOverFlow
        {
            get
            {
                if (errStrForNextOverFlow == null) errStrForNextOverFlow = LangFileReader.ReadLangStrValue("err", "ErrStrForNextOverFlow");
                return errStrForNextOverFlow;
            }
        }

        public static string ErrStrSTL_STLEOverFlow
        {
            get
            {
                // Keys that differ only in their ending, as here and in the getter above, are
                // distinct entries. Each has its own field.
                if (errStrSTL_STLEOverFlow == null) errStrSTL_STLEOverFlow = LangFileReader.ReadLangStrValue("err", "ErrStrSTL_STLEOverFlow");
                return errStrSTL_STLEOverFlow;
            }
        }

        public static string ErrStrCantSupportInterVer
        {
            get
            {
                if (errStrCantSupportInterVer == null) errStrCantSupportInterVer = LangFileReader.ReadLangStrValue("err", "ErrStrCantSupportInterVer");
                return errStrCantSupportInterVer;
            }
        }

        public static string ErrStrSpecFunc
        {
            get
            {
                // Short keys work the same way as long ones. The reader receives the exact literal
                // and the "err" section.
                if (errStrSpecFunc == null) errStrSpecFunc = LangFileReader.ReadLangStrValue("err", "ErrStrSpecFunc");
                return errStrSpecFunc;
            }
        }

        public static string ErrStrModelNoSupportFunc
        {
            get
            {
                if (errStrModelNoSupportFunc == null) errStrModelNoSupportFunc = LangFileReader.ReadLangStrValue("err", "ErrStrModelNoSupportFunc");
                return errStrModelNoSupportFunc;
            }
        }

        public static string ErrStrModelNoReg
        {
            get
            {
                // The cached value lives in a static field, so it is shared by every caller in the
                // process once it has been loaded.
                if (errStrModelNoReg == null) errStrModelNoReg = LangFileReader.ReadLangStrValue("err", "ErrStrModelNoReg");
                return errStrModelNoReg;
            }
        }

        public static string ErrStrNoMatchI_IRET
        {
            get
            {
                if (errStrNoMatchI_IRET == null) errStrNoMatchI_IRET = LangFileReader.ReadLangStrValue("err", "ErrStrNoMatchI_IRET");
                return errStrNoMatchI_IRET;
            }
        }

        public static string ErrStrNoMatchP_SRET
        {
            get
            {
                // The field test and the return read the same field, so the value returned is the
                // one stored just before or in an earlier read.
                if (errStrNoMatchP_SRET == null) errStrNoMatchP_SRET = LangFileReader.ReadLangStrValue("err", "ErrStrNoMatchP_SRET");
                return errStrNoMatchP_SRET;
            }
        }

        public static string ErrBeforeINeedFEND
        {
            get
            {
                // Names without the "Str" part follow the same pattern. The key still equals the
                // property name exactly.
                if (errBeforeINeedFEND == null) errBeforeINeedFEND = LangFileReader.ReadLangStrValue("err", "ErrBeforeINeedFEND");
                return errBeforeINeedFEND;
            }
        }

        /// <summary>
        /// This is the last getter that reads from the "err" section. The one-line getters after it
        /// read from "formMain" but cache in the same way.
        /// </summary>
        public static string ErrBeforePNeedFEND
        {
            get
            {
                // The return gives the cached text. It is null only while the reader keeps
                // returning null for this key.
                if (errBeforePNeedFEND == null) errBeforePNeedFEND = LangFileReader.ReadLangStrValue("err", "ErrBeforePNeedFEND");
                return errBeforePNeedFEND;
            }
        }

        //======================== IDE界面语言 ================================= //
        //复制
        public static string ErrStrApp_Copy { get { if (errStrApp_Copy == null) errStrApp_Copy = LangFileReader.ReadLangStrValue("formMain", "ErrStrApp_Copy"); return errStrApp_Copy; } }
        //粘贴
        public static string ErrStrApp_Paste { get { if (errStrApp_Paste == null) errStrApp_Paste = LangFileReader.ReadLangStrValue("formMain", "ErrStrApp_Paste"); return errStrApp_Paste; } }
        //文件
        public static string Err_App_File_Folder { get { if (err_App_File_Folder == null) err_App_File_Folder = LangFileReader.ReadLangStrValue("formMain", "Err_App_File_Folder"); return err_App_File_Folder; } }
        //粘贴板
        public static string ErrClipBoard { get { if (errClipBoard == null) errClipBoard = LangFileReader.ReadLangStrValue("formMain", "ErrClipBoard"); return errClipBoard; } }
        //读写失败
        public static string ErrFileReadWrite { get { if (errFileReadWrite == null) errFileReadWrite = LangFileReader.ReadLangStrValue("formMain", "ErrFileReadWrite"); return errFileReadWrite; } }
        //超时
        public static string Err_ComPort_Timeout { get { if (err_ComPort_Timeout == null) err_ComPort_Timeout = LangFileReader.ReadLangStrValue("formMain", "Err_ComPort_Timeout"); return err_ComPort_Timeout; } }
        //串口未打开
        public static string ErrComPort_NotOpen { get { if (errComPort_NotOpen == null) errComPort_NotOpen = LangFileReader.ReadLangStrValue("formMain", "ErrComPort_NotOpen"); return errComPort_NotOpen; } }
        //串口已被占用
        public static string ErrComPort_HasOpened { get { if (errComPort_HasOpened == null) errComPort_HasOpened = LangFileReader.ReadLangStrValue("formMain", "ErrComPort_HasOpened"); return errComPort_HasOpened; } }
        //串口不存在
        public static string ErrComPort_NotExist { get { if (errComPort_NotExist == null) errComPort_NotExist = LangFileReader.ReadLangStrValue("formMain", "ErrComPort_NotExist"); return errComPort_NotExist; } }

        #endregion 属性
    }
}
