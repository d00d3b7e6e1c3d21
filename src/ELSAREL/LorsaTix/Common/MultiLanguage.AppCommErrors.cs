using System.Windows.Forms;

namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        /// <summary>
        /// Backing fields of the texts below: null until first read.
        /// </summary>
        static string R7GqGraXf7b, AnsqG7Bfmr4, LYLqG9fwE0M, muBqGoLCDGQ, dCSqGwnWuGi, KDXqG58YRsi,
            yRDqGH9N6sw, MQ9qGpmkbVV, FgeqG0imAiA, gdcqGbiudLT, PLrqGdD3K4j, auiqGEdW15S,
            bbSqG2KmB28, kCjqGLEoJw1, h4yqGZkGexM, V6jqGzWYMK7, j2yqCkIw13T, DedqCq1QRSp,
            xwdqC6lqEsr, yHiqCAs3UZ5, qe5qCYacYMC, Bg0qCX73p6o, RJ4qCuKeFfY, kUNqCjj6oGY,
            BZ9qCGcC8XG, DiyqCCYLpNC, un7qCy00cmj, qOMqCOaiqHL, glMqCW1q1ZV, eFqqCfG0Wma,
            rc8qCxheeCL, FBFqCKeZDiu, qCqqChm3jZ6, ExcqCgLmnWA, HSAqC4FUfCM, Pi7qCSwEtIl,
            Jh0qCshEAvk, vbCqCB05lEU, LhLqC3SxWvo, LboqCNafy0J, VpJqCRcyHpY, WW0qCMDYf9b,
            QuFqCay3e6F, ThnqClm7wIt, ObfqCPJ3qcS, jdVqCUEZwnJ, YITqC1uCrKN, GIgqCeL1Uey,
            nHJqCJGXYBK;
        #region 属性

        /// <summary>
        /// Each property below reads its text lazily: the first get reads the entry from the
        /// language's error file and stores it in its own static field, and later gets return the
        /// stored string. The key passed is the property's own name, so renaming a property without
        /// also renaming the key in the file breaks the lookup. Nothing in these getters resets the
        /// field, so text read once stays in use by that property until something else clears it.
        /// </summary>
        public static string ErrStrNumOverSpecRange
        {
            get
            {
                // The test is against null, not empty. If ReadLangStrValue returns null for a key,
                // the field stays null and every later get calls ReadLangStrValue again. If it
                // returns an empty string, that empty value is stored and returned from then on.
                if (R7GqGraXf7b == null) R7GqGraXf7b = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNumOverSpecRange");
                // The read and the store take no lock. Two threads making the first request at
                // once can both call ReadLangStrValue, and the last assignment wins. This only
                // stays harmless while every call for the same key returns the same text.
                return R7GqGraXf7b;
            }
        }

        /// <summary>
        /// The key string "ErrStrUnknowErr" must match the entry exactly as written in the language
        /// file, including its spelling, so it cannot be corrected here alone.
        /// </summary>
        public static string ErrStrUnknowErr
        {
            get
            {
                if (AnsqG7Bfmr4 == null) AnsqG7Bfmr4 = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrUnknowErr");
                return AnsqG7Bfmr4;
            }
        }

        public static string ErrStrConstantNoNum
        {
            get
            {
                if (LYLqG9fwE0M == null) LYLqG9fwE0M = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrConstantNoNum");
                return LYLqG9fwE0M;
            }
        }

        public static string ErrStrInterFileDestroy
        {
            get
            {
                if (muBqGoLCDGQ == null) muBqGoLCDGQ = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrInterFileDestroy");
                return muBqGoLCDGQ;
            }
        }

        public static string ErrStrAddrFileOpenFail
        {
            get
            {
                if (dCSqGwnWuGi == null) dCSqGwnWuGi = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrAddrFileOpenFail");
                return dCSqGwnWuGi;
            }
        }

        public static string ErrStrAddrGreatNum
        {
            get
            {
                if (KDXqG58YRsi == null) KDXqG58YRsi = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrAddrGreatNum");
                return KDXqG58YRsi;
            }
        }

        public static string ErrStrExtAddrGreatNum
        {
            get
            {
                if (yRDqGH9N6sw == null) yRDqGH9N6sw = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrExtAddrGreatNum");
                return yRDqGH9N6sw;
            }
        }

        public static string ErrStrFunAddrGreatArrNum
        {
            get
            {
                if (MQ9qGpmkbVV == null) MQ9qGpmkbVV = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrFunAddrGreatArrNum");
                return MQ9qGpmkbVV;
            }
        }

        /// <summary>
        /// The key names a fixed limit of 100, so the text in the file is written for that number.
        /// If the limit the compiler checks is changed, the message text must change with it.
        /// </summary>
        public static string ErrStrFunAddrGreat100
        {
            get
            {
                if (FgeqG0imAiA == null) FgeqG0imAiA = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrFunAddrGreat100");
                return FgeqG0imAiA;
            }
        }

        public static string ErrStrTTableNoInstCode
        {
            get
            {
                if (gdcqGbiudLT == null) gdcqGbiudLT = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrTTableNoInstCode");
                return gdcqGbiudLT;
            }
        }

        public static string ErrStrParamGreatTotal
        {
            get
            {
                if (PLrqGdD3K4j == null) PLrqGdD3K4j = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrParamGreatTotal");
                return PLrqGdD3K4j;
            }
        }

        public static string ErrStrNotExistLabel
        {
            get
            {
                if (auiqGEdW15S == null) auiqGEdW15S = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNotExistLabel");
                return auiqGEdW15S;
            }
        }

        public static string ErrStrXYNotOctLetter
        {
            get
            {
                if (bbSqG2KmB28 == null) bbSqG2KmB28 = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrXYNotOctLetter");
                return bbSqG2KmB28;
            }
        }

        public static string ErrStrUserCodeOverFlow
        {
            get
            {
                if (kCjqGLEoJw1 == null) kCjqGLEoJw1 = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrUserCodeOverFlow");
                return kCjqGLEoJw1;
            }
        }

        public static string ErrStrNoInstTempl
        {
            get
            {
                if (h4yqGZkGexM == null) h4yqGZkGexM = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNoInstTempl");
                return h4yqGZkGexM;
            }
        }

        public static string ErrStrNoIndirectFuncAddr
        {
            get
            {
                if (V6jqGzWYMK7 == null) V6jqGzWYMK7 = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNoIndirectFuncAddr");
                return V6jqGzWYMK7;
            }
        }

        public static string ErrStrReadIniFile
        {
            get
            {
                if (j2yqCkIw13T == null) j2yqCkIw13T = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrReadIniFile");
                return j2yqCkIw13T;
            }
        }

        public static string ErrStrInstTempl
        {
            get
            {
                if (DedqCq1QRSp == null) DedqCq1QRSp = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrInstTempl");
                return DedqCq1QRSp;
            }
        }

        public static string ErrStrNoFuncAddr
        {
            get
            {
                if (xwdqC6lqEsr == null) xwdqC6lqEsr = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNoFuncAddr");
                return xwdqC6lqEsr;
            }
        }

        public static string ErrStrNoDirectAddr
        {
            get
            {
                if (yHiqCAs3UZ5 == null) yHiqCAs3UZ5 = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNoDirectAddr");
                return yHiqCAs3UZ5;
            }
        }

        public static string ErrStrCantOpenInterFile
        {
            get
            {
                if (qe5qCYacYMC == null) qe5qCYacYMC = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrCantOpenInterFile");
                return qe5qCYacYMC;
            }
        }

        public static string ErrStrCantOpenConfigFile
        {
            get
            {
                if (Bg0qCX73p6o == null) Bg0qCX73p6o = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrCantOpenConfigFile");
                return Bg0qCX73p6o;
            }
        }

        public static string ErrStrCantOpenTerFile
        {
            get
            {
                if (RJ4qCuKeFfY == null) RJ4qCuKeFfY = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrCantOpenTerFile");
                return RJ4qCuKeFfY;
            }
        }

        public static string ErrStrCantOpenProjFile
        {
            get
            {
                if (kUNqCjj6oGY == null) kUNqCjj6oGY = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrCantOpenProjFile");
                return kUNqCjj6oGY;
            }
        }

        /// <summary>
        /// The key "ErrStrInteruptSign" must be kept exactly as the file spells it, or the lookup
        /// will miss.
        /// </summary>
        public static string ErrStrInteruptSign
        {
            get
            {
                if (BZ9qCGcC8XG == null) BZ9qCGcC8XG = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrInteruptSign");
                return BZ9qCGcC8XG;
            }
        }

        public static string ErrStrSTLFollowEnd
        {
            get
            {
                if (DiyqCCYLpNC == null) DiyqCCYLpNC = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrSTLFollowEnd");
                return DiyqCCYLpNC;
            }
        }

        /// <summary>
        /// The key "ErrStrCantOpenInteruptFile" must likewise match the file's spelling exactly.
        /// </summary>
        public static string ErrStrCantOpenInteruptFile
        {
            get
            {
                if (un7qCy00cmj == null) un7qCy00cmj = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrCantOpenInteruptFile");
                return un7qCy00cmj;
            }
        }

        public static string ErrStrNoMatchForNext
        {
            get
            {
                if (qOMqCOaiqHL == null) qOMqCOaiqHL = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNoMatchForNext");
                return qOMqCOaiqHL;
            }
        }

        public static string ErrStrCantUseSpec
        {
            get
            {
                if (glMqCW1q1ZV == null) glMqCW1q1ZV = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrCantUseSpec");
                return glMqCW1q1ZV;
            }
        }

        /// <summary>
        /// Underscores in these keys are part of the entry name, so "ErrStrNoMatchSTL_STLE" must
        /// appear with the same underscores in the file.
        /// </summary>
        public static string ErrStrNoMatchSTL_STLE
        {
            get
            {
                if (eFqqCfG0Wma == null) eFqqCfG0Wma = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNoMatchSTL_STLE");
                return eFqqCfG0Wma;
            }
        }

        public static string ErrStrForNextOverFlow
        {
            get
            {
                if (rc8qCxheeCL == null) rc8qCxheeCL = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrForNextOverFlow");
                return rc8qCxheeCL;
            }
        }

        public static string ErrStrSTL_STLEOverFlow
        {
            get
            {
                if (FBFqCKeZDiu == null) FBFqCKeZDiu = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrSTL_STLEOverFlow");
                return FBFqCKeZDiu;
            }
        }

        public static string ErrStrCantSupportInterVer
        {
            get
            {
                if (qCqqChm3jZ6 == null) qCqqChm3jZ6 = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrCantSupportInterVer");
                return qCqqChm3jZ6;
            }
        }

        public static string ErrStrSpecFunc
        {
            get
            {
                if (ExcqCgLmnWA == null) ExcqCgLmnWA = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrSpecFunc");
                return ExcqCgLmnWA;
            }
        }

        public static string ErrStrModelNoSupportFunc
        {
            get
            {
                if (HSAqC4FUfCM == null) HSAqC4FUfCM = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrModelNoSupportFunc");
                return HSAqC4FUfCM;
            }
        }

        public static string ErrStrModelNoReg
        {
            get
            {
                if (Pi7qCSwEtIl == null) Pi7qCSwEtIl = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrModelNoReg");
                return Pi7qCSwEtIl;
            }
        }

        public static string ErrStrNoMatchI_IRET
        {
            get
            {
                if (Jh0qCshEAvk == null) Jh0qCshEAvk = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNoMatchI_IRET");
                return Jh0qCshEAvk;
            }
        }

        public static string ErrStrNoMatchP_SRET
        {
            get
            {
                if (vbCqCB05lEU == null) vbCqCB05lEU = uuqqjJsRtTC.ReadLangStrValue("err", "ErrStrNoMatchP_SRET");
                return vbCqCB05lEU;
            }
        }

        /// <summary>
        /// Unlike the other keys in this section, this one and the next have no "Str" after "Err".
        /// They are still read from the "err" section, so the file entry must use this exact name.
        /// </summary>
        public static string ErrBeforeINeedFEND
        {
            get
            {
                if (LhLqC3SxWvo == null) LhLqC3SxWvo = uuqqjJsRtTC.ReadLangStrValue("err", "ErrBeforeINeedFEND");
                return LhLqC3SxWvo;
            }
        }

        /// <summary>
        /// This key also omits "Str" and must match the file exactly as written.
        /// </summary>
        public static string ErrBeforePNeedFEND
        {
            get
            {
                if (LboqCNafy0J == null) LboqCNafy0J = uuqqjJsRtTC.ReadLangStrValue("err", "ErrBeforePNeedFEND");
                // The properties above all read from the "err" section. The ones that follow read
                // from "formMain", so an entry placed under the wrong section will not be found
                // even when its key is correct.
                return LboqCNafy0J;
            }
        }

        //======================== IDE界面语言 ================================= //
        //复制
        public static string ErrStrApp_Copy { get { if (VpJqCRcyHpY == null) VpJqCRcyHpY = uuqqjJsRtTC.ReadLangStrValue("formMain", "ErrStrApp_Copy"); return VpJqCRcyHpY; } }
        //粘贴
        public static string ErrStrApp_Paste { get { if (WW0qCMDYf9b == null) WW0qCMDYf9b = uuqqjJsRtTC.ReadLangStrValue("formMain", "ErrStrApp_Paste"); return WW0qCMDYf9b; } }
        //文件
        public static string Err_App_File_Folder { get { if (QuFqCay3e6F == null) QuFqCay3e6F = uuqqjJsRtTC.ReadLangStrValue("formMain", "Err_App_File_Folder"); return QuFqCay3e6F; } }
        //粘贴板
        public static string ErrClipBoard { get { if (ThnqClm7wIt == null) ThnqClm7wIt = uuqqjJsRtTC.ReadLangStrValue("formMain", "ErrClipBoard"); return ThnqClm7wIt; } }
        //读写失败
        public static string ErrFileReadWrite { get { if (ObfqCPJ3qcS == null) ObfqCPJ3qcS = uuqqjJsRtTC.ReadLangStrValue("formMain", "ErrFileReadWrite"); return ObfqCPJ3qcS; } }
        //超时
        public static string Err_ComPort_Timeout { get { if (jdVqCUEZwnJ == null) jdVqCUEZwnJ = uuqqjJsRtTC.ReadLangStrValue("formMain", "Err_ComPort_Timeout"); return jdVqCUEZwnJ; } }
        //串口未打开
        public static string ErrComPort_NotOpen { get { if (YITqC1uCrKN == null) YITqC1uCrKN = uuqqjJsRtTC.ReadLangStrValue("formMain", "ErrComPort_NotOpen"); return YITqC1uCrKN; } }
        //串口已被占用
        public static string ErrComPort_HasOpened { get { if (GIgqCeL1Uey == null) GIgqCeL1Uey = uuqqjJsRtTC.ReadLangStrValue("formMain", "ErrComPort_HasOpened"); return GIgqCeL1Uey; } }
        //串口不存在
        public static string ErrComPort_NotExist { get { if (nHJqCJGXYBK == null) nHJqCJGXYBK = uuqqjJsRtTC.ReadLangStrValue("formMain", "ErrComPort_NotExist"); return nHJqCJGXYBK; } }

        #endregion 属性
    }
}
