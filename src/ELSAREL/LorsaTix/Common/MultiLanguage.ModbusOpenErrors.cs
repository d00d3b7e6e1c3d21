/*
 * Supplies display texts for a set of error conditions as static read-only properties on the
 * partial MultiLanguage class; each text is fetched from the language reader on first access and
 * kept for later reads. Every getter follows the same path: it returns its private backing field
 * when that is non-null, and otherwise resolves two keys through StringTable.Get, passes them to
 * LanguageReader.ReadLangStrValue, stores the result in the field and returns it. The first key is
 * the same for every property here, while the second key differs per property and selects the
 * entry. No call order is needed; any property may be read first. The backing fields are static,
 * so one cache is shared by all callers in the process.
 */
using System.Runtime.Remoting;
namespace ELSAREL.LorsaTix.Common
{
    // 此处的字股全部使用多语言进行具体操作
    public static partial class MultiLanguage
    {
        /// <summary>
        /// Backing fields of the texts below: null until first read.
        /// </summary>
        static string errCommFast, errModBus_CRC, errModBus_DeviceAddr, errModBus_FuncCode,
            errModBus_RegAddr_RegQuantity, errModBus_RegQuantity, errModBus_FlashWrite,
            errModBus_ReadReg, errModBus_WriteReg, errModBus_ReadFile, errModBus_WirteFile,
            errModBus_Undefined, errModBus_FileNum, errModBus_RecordNum, errRegInit, errPLCRun,
            errPLCStop, errModel_Serial, errFWSysVersion, errSoftSysVersion, errFWSerialVersion,
            errSoftSerialVersion, errWriteFlashValidate, errAllLadNodesCheck, errAllInstListCheck,
            errLadToInternal, errLockPsw, errUnLockPsw, errGramCheck, errInternalCodeNull,
            errSaveInternalCode, errTGCountMax, errInternalToFlowCode, errCreateProjectHead,
            errCreateExeCode, errUserSpace, errCancel, errRegMoni, errSavePLCInfo, errSaveLadNodes,
            errSaveConfigData, errSaveRegComment, errSaveFreeMoniList, errSaveLadDataExtend,
            errSaveOnlyDownload, errOpenPLCInfo, errOpenLadNodes, errOpenConfigData,
            errOpenRegComment, errOpenFreeMoniList;
        //multilanguage
        public static string  ErrCommFast
        {
            // Worked trace of a first read: errCommFast is null, so ?? evaluates its right side,
            // StringTable.Get(73156) and StringTable.Get(73516) are resolved and handed to
            // ReadLangStrValue, and the returned text is stored in errCommFast. A second read
            // finds errCommFast non-null and returns it without calling either method.
            get { return errCommFast ?? (errCommFast = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73516))); }
        }
        /// <summary>
        /// To add another text, declare a backing field in the static list above and copy this
        /// getter shape with the shared first key and a new second key. Reusing a second key
        /// already taken here would make two properties show the same text.
        /// </summary>
        public static string ErrModBus_CRC
        {
            // Only a non-null result is cached. If ReadLangStrValue returns null, errModBus_CRC
            // stays null, this read returns null, and the next read calls the reader again.
            get {return errModBus_CRC ?? (errModBus_CRC = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73542))); }
        }
        public static string ErrModBus_DeviceAddr
        {
            get {return errModBus_DeviceAddr ?? (errModBus_DeviceAddr = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73572))); }
        }
        public static string ErrModBus_FuncCode
        {
            get {return errModBus_FuncCode ?? (errModBus_FuncCode = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73616))); }
        }
        public static string ErrModBus_RegAddr_RegQuantity
        {
            // The assignment is itself an expression whose value is the string just stored. That
            // lets a single return hand the caller exactly what was cached, with no second read of
            // the field.
            get {return errModBus_RegAddr_RegQuantity ?? (errModBus_RegAddr_RegQuantity = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73656))); }
        }
        public static string ErrModBus_RegQuantity
        {
            get {return errModBus_RegQuantity ?? (errModBus_RegQuantity = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73718))); }
        }
        public static string ErrModBus_FlashWrite
        {
            // Because ?? short-circuits, StringTable.Get runs only on the null path; after a text
            // is cached, neither key is resolved again for this property.
            get { return errModBus_FlashWrite ?? (errModBus_FlashWrite = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73764))); }
        }
        public static string ErrModBus_ReadReg
        {
            get { return errModBus_ReadReg ?? (errModBus_ReadReg = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73808))); }
        }
        public static string ErrModBus_WriteReg
        {
            get { return errModBus_WriteReg ?? (errModBus_WriteReg = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73846))); }
        }
        public static string ErrModBus_ReadFile
        {
            get { return errModBus_ReadFile ?? (errModBus_ReadFile = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73886))); }
        }
        public static string ErrModBus_WirteFile
        {
            // Callers reach this text through the property name exactly as it is spelled here.
            // Renaming it changes the public surface of MultiLanguage, and every use elsewhere
            // would need the same change.
            get { return errModBus_WirteFile ?? (errModBus_WirteFile = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73926))); }
        }
        public static string ErrModBus_Undefined
        {
            get { return errModBus_Undefined ?? (errModBus_Undefined = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(73968))); }
        }
        public static string ErrModBus_FileNum
        {
            get { return errModBus_FileNum ?? (errModBus_FileNum = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74010))); }
        }
        public static string ErrModBus_RecordNum
        {
            get { return errModBus_RecordNum ?? (errModBus_RecordNum = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74048))); }
        }
        public static string ErrRegInit
        {
            get { return errRegInit ?? (errRegInit = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74090))); }
        }
        /// <summary>
        /// Nothing in this class sets a backing field back to null. Once errPLCRun holds a text,
        /// this getter keeps returning that text, even if the reader would now give a different
        /// one.
        /// </summary>
        public static string ErrPLCRun
        {
            get { return errPLCRun ?? (errPLCRun = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74114))); }
        }
        public static string ErrPLCStop
        {
            get { return errPLCStop ?? (errPLCStop = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74136))); }
        }
        public static string ErrModel_Serial
        {
            get { return errModel_Serial ?? (errModel_Serial = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74160))); }
        }
        public static string ErrFWSysVersion
        {
            get { return errFWSysVersion ?? (errFWSysVersion = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74194))); }
        }
        public static string ErrSoftSysVersion
        {
            get { return errSoftSysVersion ?? (errSoftSysVersion = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74228))); }
        }
        public static string ErrFWSerialVersion
        {
            get { return errFWSerialVersion ?? (errFWSerialVersion = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74266))); }
        }
        public static string ErrSoftSerialVersion
        {
            // An empty string from the reader is still a value: ?? tests only for null, so an
            // empty result is cached and returned on every later read without calling the reader
            // again.
            get { return errSoftSerialVersion ?? (errSoftSerialVersion = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74306))); }
        }
        public static string ErrWriteFlashValidate
        {
            get { return errWriteFlashValidate ?? (errWriteFlashValidate = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74350))); }
        }
        public static string ErrAllLadNodesCheck
        {
            get { return errAllLadNodesCheck ?? (errAllLadNodesCheck = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74396))); }
        }
        public static string ErrAllInstListCheck
        {
            get { return errAllInstListCheck ?? (errAllInstListCheck = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74438))); }
        }
        public static string ErrLadToInternal
        {
            get { return errLadToInternal ?? (errLadToInternal = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74480))); }
        }
        public static string ErrLockPsw
        {
            get { return errLockPsw ?? (errLockPsw = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74516))); }
        }
        public static string ErrUnLockPsw
        {
            get { return errUnLockPsw ?? (errUnLockPsw = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74540))); }
        }
        public static string ErrGramCheck
        {
            get { return errGramCheck ?? (errGramCheck = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74568))); }
        }
        public static string ErrInternalCodeNull
        {
            get { return errInternalCodeNull ?? (errInternalCodeNull = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74596))); }
        }
        public static string ErrSaveInternalCode
        {
            // If StringTable.Get or ReadLangStrValue throws, the assignment never runs and
            // errSaveInternalCode stays null. The exception passes to whoever read the property,
            // and the next read tries the lookup again.
            get { return errSaveInternalCode ?? (errSaveInternalCode = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74638))); }
        }
        public static string ErrTGCountMax
        {
            get { return errTGCountMax ?? (errTGCountMax = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74680))); }
        }
        public static string ErrInternalToFlowCode
        {
            get { return errInternalToFlowCode ?? (errInternalToFlowCode = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74710))); }
        }
        public static string ErrCreateProjectHead
        {
            get { return errCreateProjectHead ?? (errCreateProjectHead = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74756))); }
        }
        public static string ErrCreateExeCode
        {
            get { return errCreateExeCode ?? (errCreateExeCode = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74800))); }
        }
        public static string ErrUserSpace
        {
            get { return errUserSpace ?? (errUserSpace = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74836))); }
        }
        public static string ErrCancel
        {
            get { return errCancel ?? (errCancel = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74864))); }
        }
        public static string ErrRegMoni
        {
            get { return errRegMoni ?? (errRegMoni = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74886))); }
        }
        /// <summary>
        /// Two threads that read this property at once may both find errSavePLCInfo null and each
        /// call the reader. Each stores its own result in the field and returns the value from its
        /// own call, and the last assignment is what later reads see.
        /// </summary>
        public static string ErrSavePLCInfo
        {
            get { return errSavePLCInfo ?? (errSavePLCInfo = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74910))); }
        }
        public static string ErrSaveLadNodes
        {
            get { return errSaveLadNodes ?? (errSaveLadNodes = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74942))); }
        }
        public static string ErrSaveConfigData
        {
            get { return errSaveConfigData ?? (errSaveConfigData = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(74976))); }
        }
        public static string ErrSaveRegComment
        {
            get { return errSaveRegComment ?? (errSaveRegComment = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(75014))); }
        }
        public static string ErrSaveFreeMoniList
        {
            get { return errSaveFreeMoniList ?? (errSaveFreeMoniList = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(75052))); }
        }
        public static string ErrSaveLadDataExtend
        {
            get { return errSaveLadDataExtend ?? (errSaveLadDataExtend = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(75094))); }
        }
        /// <summary>
        /// The second keys grow through the file in steps that vary, for example 75094 here after
        /// 75052. Only their pairing with the shared first key is passed to the reader, and no step
        /// in this code reads or compares two keys.
        /// </summary>
        public static string ErrSaveOnlyDownload
        {
            get { return errSaveOnlyDownload ?? (errSaveOnlyDownload = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(75138))); }
        }
        public static string ErrOpenPLCInfo
        {
            get { return errOpenPLCInfo ?? (errOpenPLCInfo = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(75180))); }
        }
        public static string ErrOpenLadNodes
        {
            get { return errOpenLadNodes ?? (errOpenLadNodes = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(75212))); }
        }
        public static string ErrOpenConfigData
        {
            get { return errOpenConfigData ?? (errOpenConfigData = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(75246))); }
        }
        public static string ErrOpenRegComment
        {
            get { return errOpenRegComment ?? (errOpenRegComment = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(75284))); }
        }
        public static string ErrOpenFreeMoniList
        {
            // Last entry of the list, built the same way as every other getter: shared first key,
            // its own second key, and caching in its own field. A new entry added after it should
            // follow that same shape and key pairing.
            get { return errOpenFreeMoniList ?? (errOpenFreeMoniList = LanguageReader.ReadLangStrValue(StringTable.Get(73156), StringTable.Get(75322))); }
        }
    }
}
