using System.Windows.Forms;
namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// 多语言类
    /// </summary>
    public static partial class MultiLanguage
    {
        public partial struct LangPLCProjectStruct
        {
            /// <summary>
            /// Each getter reads its text from the language file on first use and keeps it in a
            /// private field, so later reads skip the file. The field is the only cache, so the
            /// text is read once per struct instance, not once per process.
            /// </summary>
            public string FileNotExist
            {
                // A null field means "not read yet". If ReadLangStrValue returns null, the field
                // stays null and every later get reads the file again. An empty string returned by
                // the reader is kept and never re-read.
                get
                {
                    // The cache lives in a field of this struct, and a struct is copied on
                    // assignment, so a copy made before the first read does not see the text
                    // cached later. A struct reached through a property returns a copy, so caching
                    // there is lost when the copy is discarded; reading through a variable or
                    // field keeps it.
                    if (HhMqWgkefL0 == null)
                        HhMqWgkefL0 = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0046\u0069\u006C\u0065\u004E\u006F\u0074\u0045\u0078\u0069\u0073\u0074");
                    // The value returned is whatever the reader gave on the call that filled the
                    // field. It is not refreshed if the language file or the selected language
                    // changes later in the same instance.
                    return HhMqWgkefL0;
                }
            }

            /// <summary>
            /// The same lazy pattern is used in every getter. The first argument to
            /// ReadLangStrValue names the section, shared by all members of this struct; the second
            /// names the entry for this property.
            /// </summary>
            public string Hint
            {
                get
                {
                    if (jFxqW4FKnMl == null)
                        jFxqW4FKnMl = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0048\u0069\u006E\u0074");
                    return jFxqW4FKnMl;
                }
            }

            public string Ask
            {
                get
                {
                    // Two threads reading an unread property at the same time may both call the
                    // reader. Each stores its own result, and the field ends up holding the one
                    // written last.
                    if (zJ9qWSeSiCG == null)
                        zJ9qWSeSiCG = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0041\u0073\u006B");
                    return zJ9qWSeSiCG;
                }
            }

            public string CurAppSaveFileVer
            {
                get
                {
                    // The section and entry names are written as escaped literals. They must match
                    // the language file exactly, because the reader looks them up by these names.
                    if (qv6qWsYogxr == null)
                        qv6qWsYogxr = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0043\u0075\u0072\u0041\u0070\u0070\u0053\u0061\u0076\u0065\u0046\u0069\u006C\u0065\u0056\u0065\u0072");
                    return qv6qWsYogxr;
                }
            }

            public string OpenSaveFileVer
            {
                get
                {
                    if (BWkqWBAlbLj == null)
                        BWkqWBAlbLj = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u004F\u0070\u0065\u006E\u0053\u0061\u0076\u0065\u0046\u0069\u006C\u0065\u0056\u0065\u0072");
                    return BWkqWBAlbLj;
                }
            }

            public string AskNeedSave
            {
                get
                {
                    // The value is kept as read. Any placeholders or line breaks in the text are
                    // left for the caller to fill in or show.
                    if (e4VqW3Uu35i == null)
                        e4VqW3Uu35i = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0041\u0073\u006B\u004E\u0065\u0065\u0064\u0053\u0061\u0076\u0065");
                    return e4VqW3Uu35i;
                }
            }

            public string SaveError
            {
                get
                {
                    // This call is written over several lines. It passes the same section as the
                    // other getters in this struct.
                    if (yATqWN9Xody == null)
                        yATqWN9Xody = uuqqjJsRtTC.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074",
                            "\u0053\u0061\u0076\u0065\u0045\u0072\u0072\u006F\u0072"
                        );
                    return yATqWN9Xody;
                }
            }

            public string SavePrjFailure
            {
                get
                {
                    if (NQyqWR2jtIk == null)
                        NQyqWR2jtIk = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0053\u0061\u0076\u0065\u0050\u0072\u006A\u0046\u0061\u0069\u006C\u0075\u0072\u0065");
                    return NQyqWR2jtIk;
                }
            }

            public string CommModeChanged
            {
                get
                {
                    if (STjqWMqd3Jm == null)
                        STjqWMqd3Jm = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0043\u006F\u006D\u006D\u004D\u006F\u0064\u0065\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return STjqWMqd3Jm;
                }
            }

            public string IPDevLstChanged
            {
                get
                {
                    if (RFKqWafDTJx == null)
                        RFKqWafDTJx = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0049\u0050\u0044\u0065\u0076\u004C\u0073\u0074\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return RFKqWafDTJx;
                }
            }

            public string PrjChanged
            {
                get
                {
                    if (sHmqWlLYP57 == null)
                        sHmqWlLYP57 = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0050\u0072\u006A\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return sHmqWlLYP57;
                }
            }

            public string PLCModelChanged
            {
                get
                {
                    if (HflqWPoVg2Z == null)
                        HflqWPoVg2Z = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0050\u004C\u0043\u004D\u006F\u0064\u0065\u006C\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return HflqWPoVg2Z;
                }
            }

            public string PLCConfigChanged
            {
                get
                {
                    if (LGDqWUnyiAZ == null)
                        LGDqWUnyiAZ = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0050\u004C\u0043\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return LGDqWUnyiAZ;
                }
            }

            public string FreeMonitorChanged
            {
                get
                {
                    if (T75qW1XA9MO == null)
                        T75qW1XA9MO = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0046\u0072\u0065\u0065\u004D\u006F\u006E\u0069\u0074\u006F\u0072\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return T75qW1XA9MO;
                }
            }

            public string PLCRecordChanged
            {
                get
                {
                    if (QrjqWegns4L == null)
                        QrjqWegns4L = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0050\u004C\u0043\u0052\u0065\u0063\u006F\u0072\u0064\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return QrjqWegns4L;
                }
            }

            public string RegInitValueChanged
            {
                get
                {
                    if (IvUqWJLiPmy == null)
                        IvUqWJLiPmy = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0052\u0065\u0067\u0049\u006E\u0069\u0074\u0056\u0061\u006C\u0075\u0065\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return IvUqWJLiPmy;
                }
            }

            public string RegCommentChanged
            {
                get
                {
                    if (xW5qWIvNkq2 == null)
                        xW5qWIvNkq2 = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0052\u0065\u0067\u0043\u006F\u006D\u006D\u0065\u006E\u0074\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return xW5qWIvNkq2;
                }
            }

            public string CodeChanged
            {
                get
                {
                    if (fhOqWnLeXkb == null)
                        fhOqWnLeXkb = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0043\u006F\u0064\u0065\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return fhOqWnLeXkb;
                }
            }

            public string NeedRestore
            {
                get
                {
                    // The section argument here matches the one used by the other members of the
                    // same struct. Only the entry argument differs.
                    if (P7MqWvQCMDO == null)
                        P7MqWvQCMDO = uuqqjJsRtTC.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074",
                            "\u004E\u0065\u0065\u0064\u0052\u0065\u0073\u0074\u006F\u0072\u0065"
                        );
                    return P7MqWvQCMDO;
                }
            }

            public string Save
            {
                get
                {
                    if (SLlqWFKlWfH == null)
                        SLlqWFKlWfH = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0053\u0061\u0076\u0065");
                    return SLlqWFKlWfH;
                }
            }

            public string Saving
            {
                get
                {
                    if (H8xqWTv6dFG == null)
                        H8xqWTv6dFG = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0053\u0061\u0076\u0069\u006E\u0067");
                    return H8xqWTv6dFG;
                }
            }

            public string SaveFailed
            {
                get
                {
                    if (RZDqWiSfXtu == null)
                        RZDqWiSfXtu = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0053\u0061\u0076\u0065\u0046\u0061\u0069\u006C\u0065\u0064");
                    return RZDqWiSfXtu;
                }
            }
        }

        /// <summary>
        /// These texts are shown by the CAN configuration dialog. Unlike the struct above, each
        /// cached field is declared right beside the property that fills it.
        /// </summary>
        public struct LangConfigCANFormStruct
        {
            /// <summary>
            /// This field is null until CANConfigErr is first read, and after that it holds the
            /// text from the file. Because the struct is a value type, a default instance starts
            /// with every field null and reads on demand.
            /// </summary>
            private string _canConfigErr;

            public string CANConfigErr
            {
                get
                {
                    // Every getter in this struct passes the same section name. It differs from
                    // the section used for the project texts, so entries with the same name in the
                    // two sections do not clash.
                    if (_canConfigErr == null)
                        _canConfigErr = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0043\u0041\u004E\u0043\u006F\u006E\u0066\u0069\u0067\u0045\u0072\u0072");
                    return _canConfigErr;
                }
            }

            private string _canInputErr;

            public string CANInputErr
            {
                get
                {
                    if (_canInputErr == null)
                        _canInputErr = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0043\u0041\u004E\u0049\u006E\u0070\u0075\u0074\u0045\u0072\u0072");
                    return _canInputErr;
                }
            }

            private string _nodeIDNum;

            public string NodeIDNum
            {
                get
                {
                    if (_nodeIDNum == null)
                        _nodeIDNum = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004E\u006F\u0064\u0065\u0049\u0044\u004E\u0075\u006D");
                    return _nodeIDNum;
                }
            }

            private string _needNum;

            public string NeedNum
            {
                get
                {
                    // The property is named NeedNum, but the entry it reads has its own name,
                    // given by the second argument. Renaming the property does not change which
                    // text is read.
                    if (_needNum == null)
                        _needNum = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004E\u0065\u0065\u0064");
                    return _needNum;
                }
            }

            private string _configed;

            public string Configed
            {
                get
                {
                    if (_configed == null)
                        _configed = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0043\u006F\u006E\u0066\u0069\u0067\u0065\u0064");
                    return _configed;
                }
            }

            private string _notConfig;

            public string NotConfig
            {
                get
                {
                    if (_notConfig == null)
                        _notConfig = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004E\u006F\u0074\u0043\u006F\u006E\u0066\u0069\u0067");
                    return _notConfig;
                }
            }

            private string _selTreeNode;

            public string SelTreeNode
            {
                get
                {
                    if (_selTreeNode == null)
                        _selTreeNode = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0053\u0065\u006C\u0054\u0072\u0065\u0065\u004E\u006F\u0064\u0065");
                    return _selTreeNode;
                }
            }

            private string _totolNum;

            public string TotolNum
            {
                get
                {
                    // The name TotolNum is used as it stands. The entry argument must keep
                    // matching the language file, whatever the property is called.
                    if (_totolNum == null)
                        _totolNum = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0054\u006F\u0074\u006F\u006C\u004E\u0075\u006D");
                    return _totolNum;
                }
            }

            private string _num;

            public string Num
            {
                get
                {
                    if (_num == null)
                        _num = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004E\u0075\u006D");
                    return _num;
                }
            }

            private string _localAddr;

            public string LocalAddr
            {
                get
                {
                    if (_localAddr == null)
                        _localAddr = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004C\u006F\u0063\u0061\u006C\u0041\u0064\u0064\u0072");
                    return _localAddr;
                }
            }

            private string _remoteAddr;

            public string RemoteAddr
            {
                get
                {
                    if (_remoteAddr == null)
                        _remoteAddr = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0052\u0065\u006D\u006F\u0074\u0065\u0041\u0064\u0064\u0072");
                    return _remoteAddr;
                }
            }

            private string _remoteNodeID;

            public string RemoteNodeID
            {
                get
                {
                    if (_remoteNodeID == null)
                        _remoteNodeID = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0052\u0065\u006D\u006F\u0074\u0065\u004E\u006F\u0064\u0065\u0049\u0044");
                    return _remoteNodeID;
                }
            }

            private string _writeWordItemNum;

            public string WriteWordItemNum
            {
                get
                {
                    if (_writeWordItemNum == null)
                        _writeWordItemNum = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0057\u0072\u0069\u0074\u0065\u0057\u006F\u0072\u0064\u0049\u0074\u0065\u006D\u004E\u0075\u006D");
                    return _writeWordItemNum;
                }
            }

            private string _writeBitItemNum;

            public string WriteBitItemNum
            {
                get
                {
                    if (_writeBitItemNum == null)
                        _writeBitItemNum = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0057\u0072\u0069\u0074\u0065\u0042\u0069\u0074\u0049\u0074\u0065\u006D\u004E\u0075\u006D");
                    return _writeBitItemNum;
                }
            }

            private string _readWordItemNum;

            public string ReadWordItemNum
            {
                get
                {
                    if (_readWordItemNum == null)
                        _readWordItemNum = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0052\u0065\u0061\u0064\u0057\u006F\u0072\u0064\u0049\u0074\u0065\u006D\u004E\u0075\u006D");
                    return _readWordItemNum;
                }
            }

            private string _readBitItemNum;

            public string ReadBitItemNum
            {
                get
                {
                    if (_readBitItemNum == null)
                        _readBitItemNum = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0052\u0065\u0061\u0064\u0042\u0069\u0074\u0049\u0074\u0065\u006D\u004E\u0075\u006D");
                    return _readBitItemNum;
                }
            }
        }

        /// <summary>
        /// These texts are shown by the retentive-memory configuration dialog. Caching works per
        /// instance, as in the structs above.
        /// </summary>
        public struct LangConfigHoldMemFormStruct
        {
            private string _holdMemErr;

            public string HoldMemErr
            {
                get
                {
                    // The section argument names this dialog's section. The entry argument is what
                    // selects the text within that section.
                    if (_holdMemErr == null)
                        _holdMemErr = uuqqjJsRtTC.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0048\u006F\u006C\u0064\u004D\u0065\u006D\u0046\u006F\u0072\u006D",
                            "\u0043\u0041\u004E\u0043\u006F\u006E\u0066\u0069\u0067\u0045\u0072\u0072"
                        );
                    return _holdMemErr;
                }
            }

            private string _warning;

            public string Warning
            {
                get
                {
                    if (_warning == null)
                        _warning = uuqqjJsRtTC.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0048\u006F\u006C\u0064\u004D\u0065\u006D\u0046\u006F\u0072\u006D",
                            "\u0057\u0061\u0072\u006E\u0069\u006E\u0067"
                        );
                    return _warning;
                }
            }

            private string _inputNumOver;

            public string InputNumOver
            {
                get
                {
                    if (_inputNumOver == null)
                        _inputNumOver = uuqqjJsRtTC.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0048\u006F\u006C\u0064\u004D\u0065\u006D\u0046\u006F\u0072\u006D",
                            "\u0049\u006E\u0070\u0075\u0074\u004E\u0075\u006D\u004F\u0076\u0065\u0072"
                        );
                    return _inputNumOver;
                }
            }

            private string _needNum;

            public string NeedNum
            {
                get
                {
                    // This struct has its own cached field. So its NeedNum reads and caches the
                    // text independently of NeedNum in the CAN struct, even when both look up the
                    // same entry name.
                    if (_needNum == null)
                        _needNum = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0048\u006F\u006C\u0064\u004D\u0065\u006D\u0046\u006F\u0072\u006D", "\u004E\u0065\u0065\u0064");
                    return _needNum;
                }
            }
        }

        public partial struct LangConfigPLCModuleFormStruct
        {
            /// <summary>
            /// Each field caches the text of one property below. Each stays null until its property
            /// is first read.
            /// </summary>
            private string _readModuleErr;
            private string _noModule;
            private string _configModuleErr;
            private string _writeSuccess;
            private string ORjqfqD77oi;
            private string lObqf6aedTY;
            private string PBMqfAr63p4;
            private string dNZqfYuwc7J;
            private string s3nqfXvQ8QH;
            private string EnhqfulVXpD;
            private string dk7qfjugFeT;
            private string ktLqfGOxFQ3;
            private string xEHqfC96i0X;
            private string qo3qfymrjhc;
            private string hyAqfOy4ZtH;
            private string MysqfWSW38Z;

            public string ReadModuleErr
            {
                get
                {
                    // Every getter in this struct uses the module configuration section. A text
                    // missing from that section is looked up again on each read, because the field
                    // stays null.
                    if (_readModuleErr == null)
                        _readModuleErr = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0050\u004C\u0043\u004D\u006F\u0064\u0075\u006C\u0065\u0046\u006F\u0072\u006D", "\u0052\u0065\u0061\u0064\u004D\u006F\u0064\u0075\u006C\u0065\u0045\u0072\u0072");
                    return _readModuleErr;
                }
            }

            public string NoModule
            {
                get
                {
                    if (_noModule == null)
                        _noModule = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0050\u004C\u0043\u004D\u006F\u0064\u0075\u006C\u0065\u0046\u006F\u0072\u006D", "\u004E\u006F\u004D\u006F\u0064\u0075\u006C\u0065");
                    return _noModule;
                }
            }

            public string ConfigModuleErr
            {
                get
                {
                    if (_configModuleErr == null)
                        _configModuleErr = uuqqjJsRtTC.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0050\u004C\u0043\u004D\u006F\u0064\u0075\u006C\u0065\u0046\u006F\u0072\u006D", "\u0043\u006F\u006E\u0066\u0069\u0067\u004D\u006F\u0064\u0075\u006C\u0065\u0045\u0072\u0072");
                    return _configModuleErr;
                }
            }

            public string WriteSuccess
            {
                get
                {
                    // This call is split over several lines, but it passes the same section as the
                    // other getters in this struct.
                    if (_writeSuccess == null)
                        _writeSuccess = uuqqjJsRtTC.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0050\u004C\u0043\u004D\u006F\u0064\u0075\u006C\u0065\u0046\u006F\u0072\u006D",
                            "\u0057\u0072\u0069\u0074\u0065\u0053\u0075\u0063\u0063\u0065\u0073\u0073"
                        );
                    return _writeSuccess;
                }
            }
        }
    }
}
