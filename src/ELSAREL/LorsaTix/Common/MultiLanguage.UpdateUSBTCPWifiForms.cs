/*
 * Supplies localized UI text for several forms: each property reads its string from the language
 * file on first access and caches it in a private field of the struct. Every getter calls
 * MultiLanguage.LangFileReader.ReadLangStrValue with two arguments. The first is shared by all
 * getters of one struct, and the second picks the entry. They come either from
 * JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg called with an integer or from string
 * literals. A null field means "not read yet", so a lookup that returns null is repeated on the
 * next access. The cache belongs to whichever struct instance the getter runs on.
 */
using ELSAREL.LorsaTix.Common;
using System.Xml.Serialization;

namespace ELSAREL.LorsaTix.Common
{
    public static partial class MultiLanguage
    {
        public partial struct DataDrawFormStruct
        {
            /// <summary>
            /// Lazily loaded label. The first get performs the language-file lookup and stores the
            /// result in Figure2_Channel_Content, and later gets return the stored string without
            /// reading the file again. The same check, load and return shape is repeated by every
            /// getter in this document, so a change to how text is loaded must be made in each of
            /// them.
            /// </summary>
            public string Figure2_Channel
            {
                // NoInlining keeps the JIT from inlining this getter into its callers, so every
                // access runs as a separate method call that performs the null check itself.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    // Null is the only "not loaded" marker. Any non-null result is kept as is,
                    // while a null result leaves the field null and triggers another lookup on the
                    // next get.
                    if (this.Figure2_Channel_Content == null)
                    {
                        // The first argument is the same for all six getters in
                        // DataDrawFormStruct, and only the second argument differs between them,
                        // so that argument alone decides which entry each label gets.
                        this.Figure2_Channel_Content = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91294), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91458));
                    }
                    // The field is read again here rather than the lookup result being returned
                    // directly, so the first call and later calls take the same return path.
                    return this.Figure2_Channel_Content;
                }
            }

            /// <summary>
            /// Same lazy pattern as Figure2_Channel, with its own backing field
            /// SinglePointMonitor_Content and its own entry argument.
            /// </summary>
            public string SinglePointMonitor
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.SinglePointMonitor_Content == null)
                    {
                        // Shares its first argument with the other DataDrawFormStruct getters; the
                        // second argument selects this label's entry.
                        this.SinglePointMonitor_Content = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91294), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91492));
                    }
                    return this.SinglePointMonitor_Content;
                }
            }

            /// <summary>
            /// Lazily loaded through MultipoinDisplay_Content. The property name and its field are
            /// spelled this way, and callers must use the same spelling.
            /// </summary>
            public string MultipoinDisplay
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.MultipoinDisplay_Content == null)
                    {
                        this.MultipoinDisplay_Content = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91294), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91532));
                    }
                    return this.MultipoinDisplay_Content;
                }
            }

            /// <summary>
            /// Lazily loaded through BitShaping_Content on first access.
            /// </summary>
            public string BitShaping
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.BitShaping_Content == null)
                    {
                        this.BitShaping_Content = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91294), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91568));
                    }
                    return this.BitShaping_Content;
                }
            }

            /// <summary>
            /// Lazily loaded through BitFloat_Content on first access.
            /// </summary>
            public string BitFloat
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.BitFloat_Content == null)
                    {
                        this.BitFloat_Content = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91294), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91592));
                    }
                    return this.BitFloat_Content;
                }
            }

            /// <summary>
            /// Lazily loaded through OscilloscopeMonitor_Content; it is the last getter in this
            /// part of DataDrawFormStruct.
            /// </summary>
            public string OscilloscopeMonitor
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.OscilloscopeMonitor_Content == null)
                    {
                        this.OscilloscopeMonitor_Content = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91294), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91612));
                    }
                    return this.OscilloscopeMonitor_Content;
                }
            }
        }

        /// <summary>
        /// Text holder whose private fields each cache one message. Because the getters assign to
        /// fields of this, a get made on a copy caches only in that copy. For example, a value
        /// reached through a readonly field, or returned by another property, is a temporary, so
        /// its cached text is dropped after the call and the next access reads the file again.
        /// Callers that want the cache kept must call through a variable or a writable field
        /// holding the struct.
        /// </summary>
        public struct PLCSelfUpdataFormStruct
        {
            /// <summary>
            /// Each of these private fields starts null in a default-constructed struct and is
            /// filled by the matching property on first read. A field is never cleared again within
            /// the same instance.
            /// </summary>
            private string connSuccessText;

            private string connFailedText;

            private string jrzgxqxzText;

            private string jrzgxsbText;

            private string yhcxccwcText;

            private string yhcxccsbText;

            private string xtcxccwcText;

            private string xtcxccsbText;

            private string xtcxxzwcText;

            private string xtcxxzsbText;

            private string tczgxcgText;

            private string tczgxsbText;

            /// <summary>
            /// Backing field for Connecting. Like its neighbours, it is written only by its own
            /// getter.
            /// </summary>
            private string connectingText;

            private string tcpNotSelfText;

            private string downloadProgramText;

            private string pathNotNullText;

            private string noFileText;

            private string notDownloadText;

            /// <summary>
            /// Lazily read on first access. Every getter in this struct passes the same first
            /// argument, built from 91654, and differs only in the second.
            /// </summary>
            public string ConnSuccess
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.connSuccessText == null)
                    {
                        // The second argument comes from 91692. The next getter uses 91718, so
                        // each message is a distinct entry under the shared first argument.
                        this.connSuccessText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91692));
                    }
                    return this.connSuccessText;
                }
            }

            /// <summary>
            /// Same pattern as ConnSuccess, backed by connFailedText.
            /// </summary>
            public string ConnFailed
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.connFailedText == null)
                    {
                        this.connFailedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91718));
                    }
                    return this.connFailedText;
                }
            }

            /// <summary>
            /// The property and field names are used exactly as written. Each of the lowercase
            /// getters from here to tczgxsb follows the same lazy pattern with its own entry
            /// argument.
            /// </summary>
            public string jrzgxqxz
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.jrzgxqxzText == null)
                    {
                        // Shares the struct's first argument; only the second argument, from
                        // 91742, sets this entry apart from jrzgxsb below.
                        this.jrzgxqxzText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91742));
                    }
                    return this.jrzgxqxzText;
                }
            }

            /// <summary>
            /// Lazily loaded into jrzgxsbText.
            /// </summary>
            public string jrzgxsb
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.jrzgxsbText == null)
                    {
                        this.jrzgxsbText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91762));
                    }
                    return this.jrzgxsbText;
                }
            }

            /// <summary>
            /// Lazily loaded into yhcxccwcText.
            /// </summary>
            public string yhcxccwc
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.yhcxccwcText == null)
                    {
                        this.yhcxccwcText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91780));
                    }
                    return this.yhcxccwcText;
                }
            }

            /// <summary>
            /// Lazily loaded into yhcxccsbText.
            /// </summary>
            public string yhcxccsb
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.yhcxccsbText == null)
                    {
                        this.yhcxccsbText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91800));
                    }
                    return this.yhcxccsbText;
                }
            }

            /// <summary>
            /// Lazily loaded into xtcxccwcText.
            /// </summary>
            public string xtcxccwc
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.xtcxccwcText == null)
                    {
                        this.xtcxccwcText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91820));
                    }
                    return this.xtcxccwcText;
                }
            }

            /// <summary>
            /// Lazily loaded into xtcxccsbText.
            /// </summary>
            public string xtcxccsb
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.xtcxccsbText == null)
                    {
                        this.xtcxccsbText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91840));
                    }
                    return this.xtcxccsbText;
                }
            }

            /// <summary>
            /// Lazily loaded into xtcxxzwcText.
            /// </summary>
            public string xtcxxzwc
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.xtcxxzwcText == null)
                    {
                        this.xtcxxzwcText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91860));
                    }
                    return this.xtcxxzwcText;
                }
            }

            /// <summary>
            /// Lazily loaded into xtcxxzsbText.
            /// </summary>
            public string xtcxxzsb
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.xtcxxzsbText == null)
                    {
                        this.xtcxxzsbText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91880));
                    }
                    return this.xtcxxzsbText;
                }
            }

            /// <summary>
            /// Lazily loaded into tczgxcgText.
            /// </summary>
            public string tczgxcg
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.tczgxcgText == null)
                    {
                        this.tczgxcgText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91900));
                    }
                    return this.tczgxcgText;
                }
            }

            /// <summary>
            /// Lazily loaded into tczgxsbText.
            /// </summary>
            public string tczgxsb
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.tczgxsbText == null)
                    {
                        this.tczgxsbText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91918));
                    }
                    return this.tczgxsbText;
                }
            }

            /// <summary>
            /// Lazily loaded into connectingText.
            /// </summary>
            public string Connecting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.connectingText == null)
                    {
                        this.connectingText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91936));
                    }
                    return this.connectingText;
                }
            }

            /// <summary>
            /// Lazily loaded into tcpNotSelfText.
            /// </summary>
            public string TCPnotSelf
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.tcpNotSelfText == null)
                    {
                        this.tcpNotSelfText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91960));
                    }
                    return this.tcpNotSelfText;
                }
            }

            /// <summary>
            /// Lazily loaded into downloadProgramText.
            /// </summary>
            public string DownloadProgram
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.downloadProgramText == null)
                    {
                        this.downloadProgramText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91984));
                    }
                    return this.downloadProgramText;
                }
            }

            /// <summary>
            /// Lazily loaded into pathNotNullText.
            /// </summary>
            public string PathNotNull
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.pathNotNullText == null)
                    {
                        this.pathNotNullText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92018));
                    }
                    return this.pathNotNullText;
                }
            }

            /// <summary>
            /// Lazily loaded into noFileText.
            /// </summary>
            public string NoFile
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.noFileText == null)
                    {
                        this.noFileText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92044));
                    }
                    return this.noFileText;
                }
            }

            /// <summary>
            /// Lazily loaded into notDownloadText. Its entry argument comes from 78340, while the
            /// other getters in this struct use values from 91692 upward; each call still passes
            /// the same first argument built from 91654.
            /// </summary>
            public string NotDownload
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.notDownloadText == null)
                    {
                        this.notDownloadText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(91654), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(78340));
                    }
                    return this.notDownloadText;
                }
            }
            /// <summary>
            /// Backing field for CheckPLC. Like the fields above, it stays null until the property
            /// is first read.
            /// </summary>
            private string _checkPLCText;
            /// <summary>
            /// Compact form of the same lazy load. If the field is non-null, ?? returns it.
            /// Otherwise the assignment runs the lookup, stores the result and yields it as the
            /// value of the expression. Section and key are plain literals here, so renaming the
            /// entry in the language file requires changing this string.
            /// </summary>
            public string CheckPLC { get { return _checkPLCText ?? (_checkPLCText = MultiLanguage.LangFileReader.ReadLangStrValue("PLCSelfUpdataForm", "CheckPLC")); } }
            private string _checkPLCendText;
            /// <summary>
            /// Same compact form, keyed by the literal "CheckPLCend" under the "PLCSelfUpdataForm"
            /// section.
            /// </summary>
            public string CheckPLCend { get { return _checkPLCendText ?? (_checkPLCendText = MultiLanguage.LangFileReader.ReadLangStrValue("PLCSelfUpdataForm", "CheckPLCend")); } }
            private string _loadingText;
            /// <summary>
            /// Same compact form, keyed by "Loading". A null lookup result is returned as null and
            /// retried on the next get.
            /// </summary>
            public string Loading { get { return _loadingText ?? (_loadingText = MultiLanguage.LangFileReader.ReadLangStrValue("PLCSelfUpdataForm", "Loading")); } }
            private string _onlLoadText;
            /// <summary>
            /// Same compact form, keyed by "OnlLoad" exactly as spelled; the lookup matches that
            /// literal, not a corrected spelling.
            /// </summary>
            public string OnlLoad { get { return _onlLoadText ?? (_onlLoadText = MultiLanguage.LangFileReader.ReadLangStrValue("PLCSelfUpdataForm", "OnlLoad")); } }
            private string _reDownloadProjectText;
            /// <summary>
            /// Same compact form, keyed by "ReDownloadProject". This is the last member of the
            /// struct.
            /// </summary>
            public string ReDownloadProject { get { return _reDownloadProjectText ?? (_reDownloadProjectText = MultiLanguage.LangFileReader.ReadLangStrValue("PLCSelfUpdataForm", "ReDownloadProject")); } }
        }

        /// <summary>
        /// Messages for the USB HID device form. The first four getters build their shared first
        /// argument from 41990, and OpenSucc passes the literal section "SetUSBHIDForm". The same
        /// struct-copy caching rule as in PLCSelfUpdataFormStruct applies.
        /// </summary>
        public struct LangSetUSBHIDFormStruct
        {
            private string noDeviceText;

            private string disconnectText;

            private string selectDeviceText;

            private string openFailText;

            /// <summary>
            /// Lazily loaded into noDeviceText on first access.
            /// </summary>
            public string NoDevice
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.noDeviceText == null)
                    {
                        // Only the second argument, built from 92060, distinguishes this entry
                        // from the other messages of this form.
                        this.noDeviceText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(41990), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92060));
                    }
                    return this.noDeviceText;
                }
            }

            /// <summary>
            /// Lazily loaded into disconnectText on first access.
            /// </summary>
            public string Disconnect
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.disconnectText == null)
                    {
                        this.disconnectText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(41990), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92080));
                    }
                    return this.disconnectText;
                }
            }

            /// <summary>
            /// Lazily loaded into selectDeviceText on first access.
            /// </summary>
            public string SelectDevice
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.selectDeviceText == null)
                    {
                        this.selectDeviceText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(41990), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92104));
                    }
                    return this.selectDeviceText;
                }
            }

            /// <summary>
            /// Lazily loaded into openFailText. Its entry argument comes from 85558, while its
            /// neighbours use values from 92060 upward.
            /// </summary>
            public string OpenFail
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.openFailText == null)
                    {
                        this.openFailText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(41990), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(85558));
                    }
                    return this.openFailText;
                }
            }
            /// <summary>
            /// Backing field for OpenSucc, null until the first get.
            /// </summary>
            private string _openSuccText;
            /// <summary>
            /// Compact ?? form: it returns the cached text or performs the literal-key lookup and
            /// stores it in one expression.
            /// </summary>
            public string OpenSucc { get { return _openSuccText ?? (_openSuccText = MultiLanguage.LangFileReader.ReadLangStrValue("SetUSBHIDForm", "OpenSucc")); } }
        }

        /// <summary>
        /// Messages for the TCP configuration form. All five getters build their first argument
        /// from 32422.
        /// </summary>
        public struct LangConfigTCPFormStruct
        {
            private string readFailText;

            private string writeSuccText;

            private string writeFailText;

            private string ipSetErrText;

            private string readSuccText;

            /// <summary>
            /// Lazily loaded into readFailText. The entry argument, from 81502, is the same one
            /// LangConfigWifiFormStruct.ReadFail passes. Because the first arguments differ (32422
            /// here, 48750 there), the two properties read separate entries and cache them
            /// separately.
            /// </summary>
            public string ReadFail
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.readFailText == null)
                    {
                        // A change to the entry argument here does not affect the Wi-Fi form's
                        // ReadFail, since each struct holds its own call.
                        this.readFailText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32422), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81502));
                    }
                    return this.readFailText;
                }
            }

            /// <summary>
            /// Lazily loaded into writeSuccText. The entry argument, from 92132, is also used by
            /// LangConfigWifiFormStruct.WriteSucc under a different first argument.
            /// </summary>
            public string WriteSucc
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.writeSuccText == null)
                    {
                        this.writeSuccText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32422), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92132));
                    }
                    return this.writeSuccText;
                }
            }

            /// <summary>
            /// Lazily loaded into writeFailText on first access.
            /// </summary>
            public string WriteFail
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.writeFailText == null)
                    {
                        this.writeFailText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32422), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92154));
                    }
                    return this.writeFailText;
                }
            }

            /// <summary>
            /// Lazily loaded into ipSetErrText on first access.
            /// </summary>
            public string IPSetErr
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.ipSetErrText == null)
                    {
                        this.ipSetErrText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32422), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92176));
                    }
                    return this.ipSetErrText;
                }
            }

            /// <summary>
            /// Lazily loaded into readSuccText. It is declared last, but its position does not
            /// affect which entry is read; only the arguments do.
            /// </summary>
            public string ReadSucc
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.readSuccText == null)
                    {
                        this.readSuccText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(32422), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92196));
                    }
                    return this.readSuccText;
                }
            }
        }

        /// <summary>
        /// Messages for the Wi-Fi configuration form. Every getter here builds its first argument
        /// from 48750. Field names such as readFailText and writeSuccText repeat those in
        /// LangConfigTCPFormStruct, but each struct keeps its own copies.
        /// </summary>
        public struct LangConfigWifiFormStruct
        {
            private string readFailText;

            private string failText;

            private string rebootFailText;

            private string rebootSuccText;

            private string writeSuccText;

            /// <summary>
            /// Lazily loaded into readFailText. It uses the same entry argument, from 81502, as the
            /// TCP form's ReadFail, but under this struct's first argument.
            /// </summary>
            public string ReadFail
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.readFailText == null)
                    {
                        this.readFailText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(48750), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81502));
                    }
                    return this.readFailText;
                }
            }

            /// <summary>
            /// Lazily loaded into failText on first access.
            /// </summary>
            public string Fail
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.failText == null)
                    {
                        this.failText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(48750), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92216));
                    }
                    return this.failText;
                }
            }

            /// <summary>
            /// Lazily loaded into rebootFailText on first access.
            /// </summary>
            public string RebootFail
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.rebootFailText == null)
                    {
                        this.rebootFailText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(48750), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92228));
                    }
                    return this.rebootFailText;
                }
            }

            /// <summary>
            /// Lazily loaded into rebootSuccText on first access.
            /// </summary>
            public string RebootSucc
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.rebootSuccText == null)
                    {
                        this.rebootSuccText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(48750), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92252));
                    }
                    return this.rebootSuccText;
                }
            }

            /// <summary>
            /// Lazily loaded into writeSuccText. The entry argument, from 92132, matches the TCP
            /// form's WriteSucc.
            /// </summary>
            public string WriteSucc
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.writeSuccText == null)
                    {
                        this.writeSuccText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(48750), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92132));
                    }
                    return this.writeSuccText;
                }
            }
        }

        public partial struct LangCAMFormStruct
        {
            /// <summary>
            /// Backing fields for the CAM form's labels. Each one is null until its property is
            /// first read.
            /// </summary>
            private string simuLocationText;

            private string simuSpeedText;

            private string simuAccelerationText;

            private string actualSpeedText;

            private string actualLocationText;

            private string integerText;

            private string floatText;

            private string segmentText;

            private string xCoordinateOffsetText;

            private string yCoordinateOffsetText;

            private string xCoordinateText;

            /// <summary>
            /// Lazily loaded label. Every LangCAMFormStruct getter in this part builds its first
            /// argument from 65534.
            /// </summary>
            public string SimuLocation
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.simuLocationText == null)
                    {
                        // The entry argument comes from 92276. The following getters step through
                        // 92304, 92326, 92362, 92388 and 92420 before Float and Segment switch to
                        // 83400 and 90276.
                        this.simuLocationText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(65534), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92276));
                    }
                    return this.simuLocationText;
                }
            }

            /// <summary>
            /// Lazily loaded into simuSpeedText on first access.
            /// </summary>
            public string SimuSpeed
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.simuSpeedText == null)
                    {
                        this.simuSpeedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(65534), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92304));
                    }
                    return this.simuSpeedText;
                }
            }

            /// <summary>
            /// Lazily loaded into simuAccelerationText on first access.
            /// </summary>
            public string SimuAcceleration
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.simuAccelerationText == null)
                    {
                        this.simuAccelerationText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(65534), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92326));
                    }
                    return this.simuAccelerationText;
                }
            }

            /// <summary>
            /// Lazily loaded into actualSpeedText on first access.
            /// </summary>
            public string ActualSpeed
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.actualSpeedText == null)
                    {
                        this.actualSpeedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(65534), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92362));
                    }
                    return this.actualSpeedText;
                }
            }

            /// <summary>
            /// Lazily loaded into actualLocationText on first access.
            /// </summary>
            public string ActualLocation
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.actualLocationText == null)
                    {
                        this.actualLocationText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(65534), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92388));
                    }
                    return this.actualLocationText;
                }
            }

            /// <summary>
            /// Lazily loaded into integerText on first access.
            /// </summary>
            public string Integer
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.integerText == null)
                    {
                        this.integerText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(65534), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(92420));
                    }
                    return this.integerText;
                }
            }

            /// <summary>
            /// Lazily loaded into floatText. Its entry argument comes from 83400, outside the
            /// 922xx–924xx range of the getters above it.
            /// </summary>
            public string Float
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.floatText == null)
                    {
                        this.floatText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(65534), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(83400));
                    }
                    return this.floatText;
                }
            }

            /// <summary>
            /// Lazily loaded into segmentText, with its entry argument from 90276. It is the last
            /// getter in this part of LangCAMFormStruct.
            /// </summary>
            public string Segment
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get
                {
                    if (this.segmentText == null)
                    {
                        this.segmentText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(65534), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(90276));
                    }
                    return this.segmentText;
                }
            }
        }
    }
}
