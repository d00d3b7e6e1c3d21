/*
 * Supplies localized UI text for several PLC-related forms from a language INI file. Each nested
 * struct maps to one INI section, and each public property reads one key from it through
 * MultiLanguage.langIniFile.ReadLangStrValue. The first read stores the string in a private field,
 * and later reads return that field without touching the file. A property reads the file only when
 * its field is null, so a null lookup result is not cached and is retried on every access. The
 * structs share no state with each other beyond the common langIniFile instance.
 */
using ELSAREL.LorsaTix.Common;
using System.Windows.Forms;
namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// 所有多语言相关函数和字符串
    /// </summary>
    public static partial class MultiLanguage
    {
        #region  PLC信息窗口
        public partial struct LangPLCInfoBaseFormStruct
        {
            /// <summary>
            /// Reads key "ClockInfo" from section "PLCInfoBaseForm" on first access and returns the
            /// cached string afterwards; the sibling properties below follow the same pattern with
            /// their own key names.
            /// </summary>
            public string ClockInfo
            {
                get
                {
                    // Null marks "not yet loaded", which is the default for a string field in a
                    // struct; an empty string counts as loaded and is returned as is.
                    if (str_ClockInfo == null)
                        str_ClockInfo = MultiLanguage.langIniFile.ReadLangStrValue("PLCInfoBaseForm", "ClockInfo");
                    // Returns whatever the lookup produced; if it was null, the next call reads
                    // the file again.
                    return str_ClockInfo;
                }
            }
            /// <summary>
            /// Key "ModuleInfo" in the same "PLCInfoBaseForm" section, cached in its own field so
            /// that each label is loaded independently.
            /// </summary>
            public string ModuleInfo
            {
                get
                {
                    if (str_ModuleInfo == null)
                        str_ModuleInfo = MultiLanguage.langIniFile.ReadLangStrValue("PLCInfoBaseForm", "ModuleInfo");
                    return str_ModuleInfo;
                }
            }
            /// <summary>
            /// Key "BDInfo"; the key string passed to the lookup is what selects the text, so
            /// renaming the property alone does not change which entry is read.
            /// </summary>
            public string BDInfo
            {
                get
                {
                    if (str_BDInfo == null)
                        str_BDInfo = MultiLanguage.langIniFile.ReadLangStrValue("PLCInfoBaseForm", "BDInfo");
                    return str_BDInfo;
                }
            }
            /// <summary>
            /// Key "PLCSelfInfo", loaded only when first requested.
            /// </summary>
            public string PLCSelfInfo
            {
                get
                {
                    if (str_PLCSelfInfo == null)
                        str_PLCSelfInfo = MultiLanguage.langIniFile.ReadLangStrValue("PLCInfoBaseForm", "PLCSelfInfo");
                    return str_PLCSelfInfo;
                }
            }
            /// <summary>
            /// Key "PLCInfo"; apart from its key, it behaves exactly like ClockInfo.
            /// </summary>
            public string PLCInfo
            {
                get
                {
                    if (str_PLCInfo == null)
                        str_PLCInfo = MultiLanguage.langIniFile.ReadLangStrValue("PLCInfoBaseForm", "PLCInfo");
                    return str_PLCInfo;
                }
            }
        }
		#endregion
        #region PLC模块信息窗口Struct
        /// <summary>
        /// Holds the single "PLCModuleInfoForm" text. Because this is a struct, the cache lives in
        /// each instance: a copy made before the first read reads the file again. A getter called
        /// on an instance held in a readonly field runs on a defensive copy, so the cached string
        /// is thrown away after every access.
        /// </summary>
        public struct LangPLCModuleInfoFormStruct
        {
            /// <summary>
            /// Loads key "NoModule" once and keeps it in noModule.
            /// </summary>
            public string NoModule
            {
                get
                {
                    // There is no locking, so two threads reading for the first time may both call
                    // the lookup; the value stored last is the one kept.
                    if (noModule == null)
                        noModule = MultiLanguage.langIniFile.ReadLangStrValue("PLCModuleInfoForm", "NoModule");
                    return noModule;
                }
            }
            #region 私有变量  PRIVATE
            /// <summary>
            /// Starts as null, which tells NoModule that the INI file has not been read yet.
            /// </summary>
            private string noModule;
            #endregion  end PRIVATE

        }
        #endregion
        #region 自由监视 (FreeMonitor)
        /// <summary>
        /// Caches 21 strings from section "FreeMonitorForm". Every key equals its property name,
        /// and every property has its own private field, so reading one label never loads the
        /// others.
        /// </summary>
        public struct LangFreeMonitorFormStruct
        {
            #region 变量声明
            /// <summary>
            /// Key "FreeMonitor"; the same lazy read-then-cache steps apply to each property in
            /// this struct.
            /// </summary>
            public string FreeMonitor
            {
                get
                {
                    if (freeMonitor == null)
                        freeMonitor = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "FreeMonitor");
                    return freeMonitor;
                }
            }
            /// <summary>
            /// Key "OfflineCantFreeMonitor", read from the file on first use.
            /// </summary>
            public string OfflineCantFreeMonitor
            {
                get
                {
                    if (offlineCantFreeMonitor == null)
                        offlineCantFreeMonitor = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "OfflineCantFreeMonitor");
                    return offlineCantFreeMonitor;
                }
            }
            public string NoSelRow
            {
                get
                {
                    if (noSelRow == null)
                        noSelRow = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "NoSelRow");
                    return noSelRow;
                }
            }
            public string FreeMoniStop
            {
                get
                {
                    if (freeMoniStop == null)
                        freeMoniStop = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "FreeMoniStop");
                    return freeMoniStop;
                }
            }
            public string NoSign
            {
                get
                {
                    if (noSign == null)
                        noSign = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "NoSign");
                    return noSign;
                }
            }
            /// <summary>
            /// Key "NumFormat"; this is separate from the Bin, Dec, Hex and Float keys that follow,
            /// each of which is looked up on its own.
            /// </summary>
            public string NumFormat
            {
                get
                {
                    if (numFormat == null)
                        numFormat = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "NumFormat");
                    return numFormat;
                }
            }
            public string Bin
            {
                get
                {
                    if (bin == null)
                        bin = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "Bin");
                    return bin;
                }
            }
            public string Dec
            {
                get
                {
                    if (dec == null)
                        dec = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "Dec");
                    return dec;
                }
            }
            public string Hex
            {
                get
                {
                    if (hex == null)
                        hex = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "Hex");
                    return hex;
                }
            }
            /// <summary>
            /// The backing field is named float_ because float is a C# keyword and cannot be used
            /// as a plain identifier.
            /// </summary>
            public string Float
            {
                get
                {
                    if (float_ == null)
                        float_ = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "Float");
                    return float_;
                }
            }
            /// <summary>
            /// Keys "DWord" and "SWord" (next property) are distinct entries in the same section.
            /// </summary>
            public string DWord
            {
                get
                {
                    if (dWord == null)
                        dWord = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "DWord");
                    return dWord;
                }
            }
            public string SWord
            {
                get
                {
                    if (sWord == null)
                        sWord = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "SWord");
                    return sWord;
                }
            }
            public string Bit
            {
                get
                {
                    if (bit == null)
                        bit = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "Bit");
                    return bit;
                }
            }
            /// <summary>
            /// Reads "Comment" from "FreeMonitorForm"; LangInitRegValFormStruct.Comment reads the
            /// same key name from "InitRegValForm", so the two can hold different text.
            /// </summary>
            public string Comment
            {
                get
                {
                    if (comment == null)
                        comment = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "Comment");
                    return comment;
                }
            }
            public string WordLen
            {
                get
                {
                    if (wordLen == null)
                        wordLen = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "WordLen");
                    return wordLen;
                }
            }
            public string MoniValue
            {
                get
                {
                    if (moniValue == null)
                        moniValue = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "MoniValue");
                    return moniValue;
                }
            }
            public string Reg
            {
                get
                {
                    if (reg == null)
                        reg = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "Reg");
                    return reg;
                }
            }
            public string InitVal
            {
                get
                {
                    if (initVal == null)
                        initVal = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "InitVal");
                    return initVal;
                }
            }
            /// <summary>
            /// The "DownloadSucc" and "DownloadFail" keys are loaded separately, so a missing one
            /// does not affect the other.
            /// </summary>
            public string DownloadSucc
            {
                get
                {
                    if (downloadSucc == null)
                        downloadSucc = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "DownloadSucc");
                    return downloadSucc;
                }
            }
            public string DownloadFail
            {
                get
                {
                    if (downloadFail == null)
                        downloadFail = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "DownloadFail");
                    return downloadFail;
                }
            }
            /// <summary>
            /// Key "SetBErr", the last property in this section.
            /// </summary>
            public string SetBErr
            {
                get
                {
                    if (setBErr == null)
                        setBErr = MultiLanguage.langIniFile.ReadLangStrValue("FreeMonitorForm", "SetBErr");
                    return setBErr;
                }
            }
            #endregion
            #region 私有变量
            /// <summary>
            /// Each field caches exactly one property's string and stays null until that property
            /// is first read.
            /// </summary>
            private string freeMonitor;
            private string offlineCantFreeMonitor;
            private string noSelRow;
            private string freeMoniStop;
            private string noSign;
            private string numFormat;
            private string bin ;
            private string dec;
            private string hex;
            /// <summary>
            /// The trailing underscore sidesteps the float keyword; the value still comes from key
            /// "Float".
            /// </summary>
            private string float_;
            private string dWord;
            private string sWord;
            private string bit ;
            private string comment;
            private string wordLen ;
            private string moniValue ;
            private string reg ;
            private string initVal ;
            private string downloadSucc ;
            private string downloadFail;
            /// <summary>
            /// Remains null if the "SetBErr" lookup returns null, which makes SetBErr retry on
            /// every call.
            /// </summary>
            private string setBErr ;
	        #endregion  end PRIVATE
        }
        #endregion
        #region 功能块声明界面 (FuncBlock)
        /// <summary>
        /// Caches text from section "FuncBlockForm". It mixes the expanded if-null style with the
        /// compact null-coalescing style used by compileOk, and both behave the same way.
        /// </summary>
        public struct LangFuncBlockFormStruct
        {
            #region 变量声明
            public string FuncBlock
            {
                get
                {
                    if (funcBlock == null)
                        funcBlock = MultiLanguage.langIniFile.ReadLangStrValue("FuncBlockForm", "FuncBlock");
                    return funcBlock;
                }
            }
            /// <summary>
            /// The property keeps the lowercase key name "cFile"; its field gets a trailing
            /// underscore because a field cannot share a name with a property in the same type.
            /// </summary>
            public string cFile
            {
                get
                {
                    if (cFile_ == null)
                        cFile_ = MultiLanguage.langIniFile.ReadLangStrValue("FuncBlockForm", "cFile");
                    return cFile_;
                }
            }
            /// <summary>
            /// Key "hFile", cached in hFile_ on the same terms as cFile.
            /// </summary>
            public string hFile
            {
                get
                {
                    if (hFile_ == null)
                        hFile_ = MultiLanguage.langIniFile.ReadLangStrValue("FuncBlockForm", "hFile");
                    return hFile_;
                }
            }
            #endregion
            #region 私有变量
            /// <summary>
            /// Backing fields for FuncBlock, cFile and hFile, all null until their property is
            /// first read.
            /// </summary>
            private string funcBlock ;
            private string cFile_;
            private string hFile_;
	        #endregion  end PRIVATE
            
            /// <summary>
            /// Cache for compileOk, written only by that property.
            /// </summary>
            private string _compileOkText;
            /// <summary>
            /// The ?? operator returns the cached text when it is non-null. Otherwise it assigns
            /// the lookup result for key "compileOk" and returns it in the same expression, so a
            /// null result is retried just as in the other properties.
            /// </summary>
            public string compileOk { get { return _compileOkText ?? (_compileOkText = MultiLanguage.langIniFile.ReadLangStrValue("FuncBlockForm", "compileOk")); } }
        }
        #endregion
        #region 寄存器改写 (InitRegVal)
        /// <summary>
        /// Caches five strings from section "InitRegValForm", with keys equal to the property
        /// names.
        /// </summary>
        public struct LangInitRegValFormStruct
        {
            #region 变量声明
            public string Comment
            {
                get
                {
                    if (comment == null)
                        comment = MultiLanguage.langIniFile.ReadLangStrValue("InitRegValForm", "Comment");
                    return comment;
                }
            }
            /// <summary>
            /// Key "Point", stored in _point; the underscore prefix is the only difference from the
            /// other fields here.
            /// </summary>
            public string Point
            {
                get
                {
                    if (_point == null)
                        _point = MultiLanguage.langIniFile.ReadLangStrValue("InitRegValForm", "Point");
                    return _point;
                }
            }
            /// <summary>
            /// Keys "Begin" and "End" (next property) are loaded independently, so either can be
            /// read first.
            /// </summary>
            public string Begin
            {
                get
                {
                    if (begin == null)
                        begin = MultiLanguage.langIniFile.ReadLangStrValue("InitRegValForm", "Begin");
                    return begin;
                }
            }
            public string End
            {
                get
                {
                    if (end == null)
                        end = MultiLanguage.langIniFile.ReadLangStrValue("InitRegValForm", "End");
                    return end;
                }
            }
            /// <summary>
            /// Key "InivRegValue" is passed to the lookup exactly as it is spelled here, and the
            /// INI entry must use that spelling to be found.
            /// </summary>
            public string InivRegValue
            {
                get
                {
                    if (inivRegValue == null)
                        inivRegValue = MultiLanguage.langIniFile.ReadLangStrValue("InitRegValForm", "InivRegValue");
                    return inivRegValue;
                }
            }
            #endregion
            #region 私有变量
            /// <summary>
            /// The fields start null, and each one is filled by the first successful read of its
            /// matching property.
            /// </summary>
            private string comment ;
            private string _point ;
            private string begin ;
            private string end ;
            private string inivRegValue;
	        #endregion  end PRIVATE
        }
        #endregion
        #region 梯形图 (Lad)
        public partial struct LangLadFormStruct
        {
            #region 变量声明
            //Edit
            public string EditRegComment
            {
                // Reads "EditRegComment" from section "LadForm". This part of the struct caches
                // ten keys, each in its own field.
                get
                {
                    if (editRegComment == null)
                        editRegComment = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "EditRegComment");
                    return editRegComment;
                }
            }
            public string OfValue
            {
                get
                {
                    if (ofValue == null)
                        ofValue = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "OfValue");
                    return ofValue;
                }
            }
            /// <summary>
            /// The DWord and SWord edit texts, and their OfBit variants below, are four separate
            /// keys, each cached in its own field.
            /// </summary>
            public string EditDWord
            {
                get
                {
                    if (editDWord == null)
                        editDWord = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "EditDWord");
                    return editDWord;
                }
            }
            public string EditSWord
            {
                get
                {
                    if (editSWord == null)
                        editSWord = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "EditSWord");
                    return editSWord;
                }
            }
            public string EditDWordOfBit
            {
                get
                {
                    if (editDWordOfBit == null)
                        editDWordOfBit = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "EditDWordOfBit");
                    return editDWordOfBit;
                }
            }
            public string EditSWordOfBit
            {
                get
                {
                    if (editSWordOfBit == null)
                        editSWordOfBit = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "EditSWordOfBit");
                    return editSWordOfBit;
                }
            }
            /// <summary>
            /// The "Off" and "ON" keys are passed exactly as written, mixed case included, and are
            /// stored in the fields off and oN.
            /// </summary>
            public string Off
            {
                get
                {
                    if (off == null)
                        off = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "Off");
                    return off;
                }
            }
            public string ON
            {
                get
                {
                    if (oN == null)
                        oN = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "ON");
                    return oN;
                }
            }
            /// <summary>
            /// Key "SetBitOfWord"; SetBitReg below reads a different key and does not share its
            /// cache.
            /// </summary>
            public string SetBitOfWord
            {
                get
                {
                    if (setBitOfWord == null)
                        setBitOfWord = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "SetBitOfWord");
                    return setBitOfWord;
                }
            }
            public string SetBitReg
            {
                get
                {
                    if (setBitReg == null)
                        setBitReg = MultiLanguage.langIniFile.ReadLangStrValue("LadForm", "SetBitReg");
                    return setBitReg;
                }
            }
            #endregion
            #region 私有变量
            /// <summary>
            /// Backing fields for the ten LadForm properties above. Each stays null until its
            /// property is first read, and it is filled again if a copy of the struct is used
            /// instead.
            /// </summary>
            private string editRegComment ;
		    private string ofValue  ;
		    private string editDWord ; 
		    private string editSWord;
		    private string editDWordOfBit ;
		    private string editSWordOfBit ;
		    private string off ;
		    private string oN; 
		    private string setBitOfWord ;
		    private string setBitReg  ;
	        #endregion  end PRIVATE
        }
        #endregion       
    }
}
