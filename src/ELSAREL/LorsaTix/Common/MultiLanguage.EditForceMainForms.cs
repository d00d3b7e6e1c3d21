/*
 * Supplies the on-screen texts for several forms and the main window. Each struct inside
 * MultiLanguage is one group of texts, and every property reads one entry through
 * LangFileReader.ReadLangStrValue. That call gets a section argument shared by the whole struct
 * and a key argument of the property's own. A text is read on its first access and stored in a
 * private string field of that struct value, so later reads of the same value skip the file.
 * Creating a struct value reads nothing.
 */
using System.Windows.Forms;
namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        /// <summary>
        /// EditIPDeviceForm窗体语言包
        /// </summary>
        public partial struct LangEditIPDeviceFormStruct
        {
            /// <summary>
            /// Every text in this struct is read with the same section argument and its own key,
            /// once per struct value, and the result is kept in a private field. Because this is a
            /// struct, the stored text belongs to the value being read. Reading through a copy
            /// fills only the copy's field, and the original reads the language file again on its
            /// next access.
            /// </summary>
            public string DataBitSelErr
            {
                get
                {
                    // Null means "not read yet". Any non-null result is kept for the life of this
                    // value. If the reader returns null, the next access reads the file again
                    // instead of storing the miss.
                    if (dataBitSelErr == null)
                    {
                        // There is no lock around the check and the store, so two threads hitting
                        // the same value at once may both call ReadLangStrValue; whichever
                        // assignment runs last is the one kept.
                        dataBitSelErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87234));
                    }
                    // If the reader returned null, the caller gets null here, so code that shows
                    // this text has to cope with a missing entry. The field stays null and the
                    // next call tries the file again.
                    return dataBitSelErr;
                }
            }

            /// <summary>
            /// Same shape as DataBitSelErr, with its own backing field and key. Each property must
            /// own a separate field: if two properties shared one, whichever was read first would
            /// be returned by both from then on.
            /// </summary>
            public string BaudrateSelErr
            {
                get
                {
                    if (baudrateSelErr == null)
                    {
                        // Both arguments are computed only on this miss path. Once baudrateSelErr
                        // is set, later calls on the same value skip them and the file entirely.
                        baudrateSelErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87264));
                    }
                    return baudrateSelErr;
                }
            }

            /// <summary>
            /// PswLen and UserNameLen differ only in their field and key argument, so swapping the
            /// two key arguments would swap the texts they show.
            /// </summary>
            public string PswLen
            {
                get
                {
                    if (pswLen == null)
                    {
                        pswLen = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87296));
                    }
                    return pswLen;
                }

            }
            /// <summary>
            /// UserNameLen caches in userNameLen alone. Reading PswLen first leaves this field
            /// null, and its first use still costs a read.
            /// </summary>
            public string UserNameLen
            {
                get
                {
                    if (userNameLen == null)
                    {
                        userNameLen = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87312));
                    }
                    return userNameLen;
                }
            }
            /// <summary>
            /// Server2PortInputErr and Server1PortInputErr are separate entries. If a language file
            /// holds only one of them, the other returns whatever the reader gives for the missing
            /// key, and while that is null it is read again on each access.
            /// </summary>
            public string Server2PortInputErr
            {
                get
                {
                    if (server2PortInputErr == null)
                    {
                        server2PortInputErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87338));
                    }
                    return server2PortInputErr;
                }
            }
            /// <summary>
            /// The key argument here differs from Server2PortInputErr's. The section argument is
            /// the same, so both entries must sit in one section of the file.
            /// </summary>
            public string Server1PortInputErr
            {
                get
                {
                    if (server1PortInputErr == null)
                    {
                        server1PortInputErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87380));
                    }
                    return server1PortInputErr;
                }
            }
            /// <summary>
            /// PortInputErr, DNSInputErr, GateWayInputErr and MaskInputErr each cache on their own.
            /// Reading one never fills another, so the first access to each costs its own file
            /// read.
            /// </summary>
            public string PortInputErr
            {
                get
                {
                    if (portInputErr == null)
                    {
                        portInputErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87422));
                    }
                    return portInputErr;
                }
            }
            public string DNSInputErr
            {
                get
                {
                    if (dNSInputErr == null)
                    {
                        dNSInputErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87450));
                    }
                    return dNSInputErr;
                }
            }
            /// <summary>
            /// The order in which these getters are first called does not matter, because each one
            /// tests and fills only its own field.
            /// </summary>
            public string GateWayInputErr
            {
                get
                {
                    if (gateWayInputErr == null)
                    {
                        gateWayInputErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87476));
                    }
                    return gateWayInputErr;
                }
            }
            public string MaskInputErr
            {
                get
                {
                    if (maskInputErr == null)
                    {
                        maskInputErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87510));
                    }
                    return maskInputErr;
                }
            }
            /// <summary>
            /// Server2IPInputErr and Server1IPInputErr follow the port pair above, each with a
            /// distinct key under the same section.
            /// </summary>
            public string Server2IPInputErr
            {
                get
                {
                    if (server2IPInputErr == null)
                    {
                        server2IPInputErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87538));
                    }
                    return server2IPInputErr;
                }
            }
            public string Server1IPInputErr
            {
                get
                {
                    if (server1IPInputErr == null)
                    {
                        server1IPInputErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87576));
                    }
                    return server1IPInputErr;
                }
            }
            /// <summary>
            /// Trace on a fresh value: the first IPInputErr read finds iPInputErr null, calls the
            /// reader once and stores the result. A second read on the same variable returns that
            /// string with no call.
            /// </summary>
            public string IPInputErr
            {
                get
                {
                    if (iPInputErr == null)
                    {
                        iPInputErr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87614));
                    }
                    return iPInputErr;
                }
            }

            /// <summary>
            /// ReadDevInfoSuccess, UseThisAddrRead, CantReadInfoFromDefaultAddr and FromAddr are
            /// separate keys under the same section. Each property returns only its own entry, and
            /// none combines texts.
            /// </summary>
            public string ReadDevInfoSuccess
            {
                get
                {
                    if (readDevInfoSuccess == null)
                    {
                        readDevInfoSuccess = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87638));
                    }
                    return readDevInfoSuccess;
                }
            }
            /// <summary>
            /// The stored string is returned as read. Nothing here trims, formats or appends to it,
            /// so any spacing or punctuation a message needs must already be in the language file.
            /// </summary>
            public string UseThisAddrRead
            {
                get
                {
                    if (useThisAddrRead == null)
                    {
                        useThisAddrRead = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87678));
                    }
                    return useThisAddrRead;
                }
            }

            /// <summary>
            /// A long property name has no effect on lookup: only the key argument passed below
            /// selects the entry.
            /// </summary>
            public string CantReadInfoFromDefaultAddr
            {
                get
                {
                    if (cantReadInfoFromDefaultAddr == null)
                    {
                        cantReadInfoFromDefaultAddr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87712));
                    }
                    return cantReadInfoFromDefaultAddr;
                }
            }

            /// <summary>
            /// FromAddr is cached in fromAddr exactly like the others. A text read once keeps its
            /// wording for this value even if the language file changes afterwards.
            /// </summary>
            public string FromAddr
            {
                get
                {
                    if (fromAddr == null)
                    {
                        fromAddr = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87770));
                    }
                    return fromAddr;
                }
            }

            /// <summary>
            /// StationNum reads its own key. The main window's struct has a Station property with a
            /// different section argument, so the two never share an entry or a cache.
            /// </summary>
            public string StationNum
            {
                get
                {
                    if (stationNum == null)
                    {
                        stationNum = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87790));
                    }
                    return stationNum;
                }
            }

            /// <summary>
            /// OtherProtocal and ModbusProtocal keep the spelling of their names. The key passed is
            /// a separate value, so renaming a property does not change which entry it reads.
            /// </summary>
            public string OtherProtocal
            {
                get
                {
                    if (otherProtocal == null)
                    {
                        otherProtocal = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87814));
                    }
                    return otherProtocal;
                }
            }
            /// <summary>
            /// Any value of this struct that has not used ModbusProtocal yet still has
            /// modbusProtocal null, even if OtherProtocal was read on it.
            /// </summary>
            public string ModbusProtocal
            {
                get
                {
                    if (modbusProtocal == null)
                    {
                        modbusProtocal = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87844));
                    }
                    return modbusProtocal;
                }
            }


            /// <summary>
            /// Even, Odd, None and Bit are looked up under this dialog's section like the error
            /// texts above. The active language file must hold these keys under that section, even
            /// if the same words exist under another section.
            /// </summary>
            public string Even
            {
                get
                {
                    if (even == null)
                    {
                        even = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81314));
                    }
                    return even;
                }
            }
            /// <summary>
            /// Odd reads its own key under the same section as Even. The two texts are cached
            /// separately, so showing one never loads the other.
            /// </summary>
            public string Odd
            {
                get
                {
                    if (odd == null)
                    {
                        odd = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81326));
                    }
                    return odd;
                }
            }

            /// <summary>
            /// None is an ordinary property name here. It reads its own key like the rest and has
            /// nothing to do with a default or empty value of the struct.
            /// </summary>
            public string None
            {
                get
                {
                    if (none == null)
                    {
                        none = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81336));
                    }
                    return none;
                }
            }

            /// <summary>
            /// Bit is the last text of this struct. A new text added after it needs its own field,
            /// key and null test, following the same pattern.
            /// </summary>
            public string Bit
            {
                get
                {
                    if (bit == null)
                    {
                        bit = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(86432), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81010));
                    }
                    return bit;
                }
            }


        }

        /// <summary>
        /// EditOperandValForm窗体语言包
        /// </summary>
        public struct LangEditOperandValFormStruct
        {
            /// <summary>
            /// Each text here has its backing field declared right beside its property. A default
            /// value of this struct starts with every field null, so creating it reads nothing;
            /// each property reads its text the first time it is used.
            /// </summary>
            private string _cheCkInputRange;
            public string CheckInputRange
            {
                get
                {
                    // The first argument picks this form's section and the second picks the key.
                    // Every property in this struct passes the same first argument, so moving one
                    // text to another section means changing only that call.
                    if (_cheCkInputRange == null)
                    {
                        // The backing field's name differs in letter case from the property's. A
                        // new text added here needs its own field and must test and assign that
                        // same field, or it will read again every time or return another
                        // property's text.
                        _cheCkInputRange = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53634), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87876));
                    }
                    return _cheCkInputRange;
                }

            }
            private string _to;
            /// <summary>
            /// If a value of this struct sits in a readonly field, C# runs each getter on a hidden
            /// copy. The stored text is then lost after every call, and each access reads the file
            /// again.
            /// </summary>
            public string To
            {
                get
                {
                    if (_to == null)
                    {
                        // The section argument matches the one in CheckInputRange, so every text
                        // of this struct comes from one section and only the key differs.
                        _to = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53634), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87910));
                    }
                    return _to;
                }
            }
            private string _editDWordReg;
            /// <summary>
            /// EditDWordReg, EditSWordReg and their OfBit forms are four separate keys, one per
            /// property. Each getter fills only its own field, so the order in which they are first
            /// used does not matter.
            /// </summary>
            public string EditDWordReg
            {
                get
                {
                    if (_editDWordReg == null)
                    {
                        _editDWordReg = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53634), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87918));
                    }
                    return _editDWordReg;
                }

            }
            private string _editSWordReg;
            /// <summary>
            /// EditSWordReg's key differs from EditDWordReg's, so the two texts can be worded
            /// differently in each language file.
            /// </summary>
            public string EditSWordReg
            {
                get
                {
                    if (_editSWordReg == null)
                    {
                        _editSWordReg = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53634), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87946));
                    }
                    return _editSWordReg;
                }
            }
            private string _editDWordRegOfBit;
            public string EditDWordRegOfBit
            {
                get
                {
                    if (_editDWordRegOfBit == null)
                    {
                        _editDWordRegOfBit = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53634), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(87974));
                    }
                    return _editDWordRegOfBit;
                }
            }
            /// <summary>
            /// The same null test, read and store as the other three, against _editSWordRegOfBit.
            /// </summary>
            private string _editSWordRegOfBit;
            public string EditSWordRegOfBit
            {
                get
                {
                    if (_editSWordRegOfBit == null)
                    {
                        _editSWordRegOfBit = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53634), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88012));
                    }
                    return _editSWordRegOfBit;
                }
            }
        }

        /// <summary>
        /// ForceStopPLCForm窗体语言包
        /// </summary>
        public struct LangForceStopPLCFormStruct
        {
            /// <summary>
            /// The getters only ever fill these fields, never clear them. A text read before the
            /// active language changes keeps its old wording until this struct value is replaced.
            /// </summary>
            private string _info;
            public string Info
            {
                get
                {
                    // Same rule as the other forms: null triggers one read, and a stored string is
                    // returned from then on without touching the language file.
                    if (_info == null)
                    {
                        // This struct's section argument differs from the other forms', so its
                        // keys are looked up there even if the same key appears under another
                        // section.
                        _info = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(45290), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(44844));
                    }
                    return _info;
                }
            }
            private string _successStop;
            /// <summary>
            /// SuccessStop is read on its own. Reading Info first does not load it, and its first
            /// use still costs one read.
            /// </summary>
            public string SuccessStop
            {
                get
                {
                    if (_successStop == null)
                    {
                        _successStop = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(45290), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88050));
                    }
                    return _successStop;
                }
            }
        
        }
        /// <summary>
        /// MainForm窗体语言包
        /// </summary>
        public partial struct LangMainFormStruct
        {
            /// <summary>
            /// Each of these is a string field, so a default struct value has all of them null, the
            /// state the getters in this struct treat as unread.
            /// </summary>
            private string _holdMemConfig;
            private string _cANConfig;
            private string _bDConfig;
            private string _pswConfig;
            private string _comPortConfig;
            private string _cleanHoldMem;
            private string _closePSW;
            private string _openPSW;
            private string _forbidAllOutput;
            private string _processFreeMonitor;
            private string _processRegMonitor;
            private string _processLadMonitor;
            private string _downloadCode_Data;
            private string _uploadDCode;
            private string _secretDownloadCode;
            private string _downloadCode;
            private string _secretDownloadCode_Data;
            private string _uploadCode_Data;
            private string _readUserData;
            private string _writeUserData;
            private string _showPLCInfo;
            private string _freeMonitor;
            private string _regMonitor;
            private string _hint;
            private string _needDel;
            private string _row;
            private string _col;
            private string _steps;
            private string _convComplete;
            private string _oVR;
            private string _ins;
            private string _ready;
            private string _loginPrompt;
            private string _checkFailed;
            private string _isNewestVer;
            private string _remoteConn;
            private string _remoteConnM;
            private string _remoteConnS;
            private string _prompt;
            private string _initialization_PLC;
            private string _initialization_PLC_Succ;
            private string _initialization_PLC_Fail;
            private string _power_PLC_Again;
            private string _switchChinese;
            private string _switchEnglish;

            /// <summary>
            /// Every status text below is read under the main window's section, each with its own
            /// key. The fields start null in a default value, so each text costs one file read on
            /// first use and none afterwards for the same struct value.
            /// </summary>
            private string _cantWhenOffline;
            public string CantWhenOffline
            {
                get
                {
                    // Because the cache lives in the struct, reading this property on a copy of
                    // the main window's language struct repeats the file read on every such copy.
                    if (_cantWhenOffline == null)
                    {
                        _cantWhenOffline = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88076));
                    }
                    return _cantWhenOffline;
                }
            }
            private string _offlineNow;
            /// <summary>
            /// OfflineNow and Offline use different keys, so the two texts can differ. Each has its
            /// own field and its own first read.
            /// </summary>
            public string OfflineNow
            {
                get
                {
                    if (_offlineNow == null)
                    {
                        _offlineNow = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88110));
                    }
                    return _offlineNow;
                }
            }
            private string _stop;
            /// <summary>
            /// Stop and Run read separate entries. Reading one never clears or fills the other, so
            /// switching between them costs at most one read each per struct value.
            /// </summary>
            public string Stop
            {
                get
                {
                    if (_stop == null)
                    {
                        _stop = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88134));
                    }
                    return _stop;
                }
            }
            private string _run;
            public string Run
            {
                get
                {
                    if (_run == null)
                    {
                        _run = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88146));
                    }
                    return _run;
                }
            }
            private string _offline;
            public string Offline
            {
                get
                {
                    if (_offline == null)
                    {
                        _offline = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(85386));
                    }
                    return _offline;
                }
            }
            private string _scanCyc;
            /// <summary>
            /// ScanCyc follows the same pattern. The key argument alone sets which entry it shows.
            /// </summary>
            public string ScanCyc
            {
                get
                {
                    if (_scanCyc == null)
                    {
                        _scanCyc = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88156));
                    }
                    return _scanCyc;
                }
            }
            private string _station;
            public string Station
            {
                get
                {
                    if (_station == null)
                    {
                        _station = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(84308));
                    }
                    return _station;
                }
            }
            private string _commMode;
            /// <summary>
            /// CommMode passes the same section argument as every property from CantWhenOffline to
            /// ModuleConfig.
            /// </summary>
            public string CommMode
            {
                get
                {
                    if (_commMode == null)
                    {
                        _commMode = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81348));
                    }
                    return _commMode;
                }
            }
            private string _noSelPLC;
            /// <summary>
            /// NoSelPLC caches like the rest. A null result from the reader is returned as null and
            /// read again on the next access.
            /// </summary>
            public string NoSelPLC
            {
                get
                {
                    if (_noSelPLC == null)
                    {
                        _noSelPLC = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88174));
                    }
                    return _noSelPLC;
                }
            }
            private string _pLCInit;
            /// <summary>
            /// PLCInit, PLCInitFailure and PLCInitSuccess are three separate entries, each read on
            /// its own first use. If one is missing from a language file, only that property is
            /// affected.
            /// </summary>
            public string PLCInit
            {
                get
                {
                    if (_pLCInit == null)
                    {
                        _pLCInit = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88194));
                    }
                    return _pLCInit;
                }
            }
            private string _pLCInitFailure;
            public string PLCInitFailure
            {
                get
                {
                    if (_pLCInitFailure == null)
                    {
                        _pLCInitFailure = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88212));
                    }
                    return _pLCInitFailure;
                }
            }
            private string _pLCInitSuccess;
            /// <summary>
            /// PLCInitSuccess's key differs from PLCInitFailure's, so swapping the two key
            /// arguments would show the wrong outcome text.
            /// </summary>
            public string PLCInitSuccess
            {
                get
                {
                    if (_pLCInitSuccess == null)
                    {
                        _pLCInitSuccess = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88244));
                    }
                    return _pLCInitSuccess;
                }
            }
            private string _moduleConfig;
            public string ModuleConfig
            {
                get
                {
                    if (_moduleConfig == null)
                    {
                        _moduleConfig = LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(19992), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(88276));
                    }
                    return _moduleConfig;
                }
            }
        
            private string _convErrorText;
            /// <summary>
            /// This is the same caching written as one expression. The ?? operator evaluates the
            /// right side only while _convErrorText is null, and the assignment yields the value
            /// just stored, so the first call returns the fresh text. Unlike the properties above,
            /// the section and key are plain literals, and the key is spelled as the property name.
            /// </summary>
            public string ConvError { get { return _convErrorText ?? (_convErrorText = MultiLanguage.LangFileReader.ReadLangStrValue("LangMainForm", "ConvError")); } }
            private string _minimumText;
            /// <summary>
            /// The key is passed exactly as written, lower case included, so the language file
            /// entry must use the spelling the reader expects.
            /// </summary>
            public string minimum { get { return _minimumText ?? (_minimumText = MultiLanguage.LangFileReader.ReadLangStrValue("LangMainForm", "minimum")); } }
            private string _c_RegText;
            /// <summary>
            /// C_Reg through T_Reg each pass their own literal key and own field. A line copied to
            /// add another must change both the field name and the key, or the new property returns
            /// an existing text.
            /// </summary>
            public string C_Reg { get { return _c_RegText ?? (_c_RegText = MultiLanguage.LangFileReader.ReadLangStrValue("LangMainForm", "C_Reg")); } }
            private string _d_RegText;
            public string D_Reg { get { return _d_RegText ?? (_d_RegText = MultiLanguage.LangFileReader.ReadLangStrValue("LangMainForm", "D_Reg")); } }
            private string _m_RegText;
            public string M_Reg { get { return _m_RegText ?? (_m_RegText = MultiLanguage.LangFileReader.ReadLangStrValue("LangMainForm", "M_Reg")); } }
            private string _s_RegText;
            public string S_Reg { get { return _s_RegText ?? (_s_RegText = MultiLanguage.LangFileReader.ReadLangStrValue("LangMainForm", "S_Reg")); } }
            private string _t_RegText;
            /// <summary>
            /// The compiler does not check these section and key literals against the language
            /// file, so a misspelling shows up only as whatever the reader returns for an absent
            /// entry.
            /// </summary>
            public string T_Reg { get { return _t_RegText ?? (_t_RegText = MultiLanguage.LangFileReader.ReadLangStrValue("LangMainForm", "T_Reg")); } }
        }
    }
}
