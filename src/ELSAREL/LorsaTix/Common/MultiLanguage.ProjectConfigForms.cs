/*
 * Gives read-only access to localized text entries, one string property per entry, grouped into
 * value-type structs nested in the static MultiLanguage class. Each getter passes
 * LangFileReader.ReadLangStrValue a fixed section name, shared by every getter of its struct, plus
 * its own entry name. It keeps the result in a private string field of the same struct instance.
 * Later reads of that property on that instance return the field without calling the reader, so
 * the only state is each instance's own set of cached fields. Getters never call one another and
 * need no set-up call, so properties may be read in any order.
 */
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
                    if (fileNotExist == null)
                        fileNotExist = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0046\u0069\u006C\u0065\u004E\u006F\u0074\u0045\u0078\u0069\u0073\u0074");
                    // The value returned is whatever the reader gave on the call that filled the
                    // field. It is not refreshed if the language file or the selected language
                    // changes later in the same instance.
                    return fileNotExist;
                }
            }

            /// <summary>
            /// The same lazy pattern is used in every getter. The first argument to
            /// ReadLangStrValue names the section, shared by all members of this struct; the second
            /// names the entry for this property.
            /// </summary>
            public string Hint
            {
                // The property has only a get accessor, so callers cannot put text into the field
                // through it. To drop every cached text of an instance and force fresh reads,
                // replace the instance with a new or default one, whose fields all start null.
                get
                {
                    // Example for one instance: the first read finds hint null, calls the reader
                    // and stores the answer. A second read finds the field set and returns it at
                    // once, so two reads cost one reader call. Another instance of this struct
                    // still finds its own hint null and calls the reader again.
                    if (hint == null)
                        hint = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0048\u0069\u006E\u0074");
                    // Once the text is cached, every read on this instance returns the same string
                    // reference, so a caller that keeps the string and compares by reference sees
                    // the same object each time.
                    return hint;
                }
            }

            /// <summary>
            /// Each getter here both reads and may write a field of the struct it runs on. Run on a
            /// local variable, an array element or a field of a class object, the write lands in
            /// that storage and the text stays cached there.
            /// </summary>
            public string Ask
            {
                // Reading this property on a value that is not a variable, such as the result of a
                // method call, runs the getter on a temporary. The temporary's cached text is
                // thrown away when the expression ends, so the next such read calls the reader
                // again.
                get
                {
                    // Two threads reading an unread property at the same time may both call the
                    // reader. Each stores its own result, and the field ends up holding the one
                    // written last.
                    if (ask == null)
                        ask = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0041\u0073\u006B");
                    // In .NET, writes of a reference field are atomic, so even when two threads
                    // race here a reader sees either null or a complete string, never a partly
                    // written value.
                    return ask;
                }
            }

            /// <summary>
            /// If an instance is held in a readonly field or passed as an in parameter, the
            /// language runs this getter on a hidden copy. The copy caches the text and is then
            /// dropped, so every read through that path calls the reader again.
            /// </summary>
            public string CurAppSaveFileVer
            {
                // Reading this property writes nothing but this instance's own field. The language
                // file and the other structs are not touched by this code.
                get
                {
                    // The section and entry names are written as escaped literals. They must match
                    // the language file exactly, because the reader looks them up by these names.
                    if (curAppSaveFileVer == null)
                        curAppSaveFileVer = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0043\u0075\u0072\u0041\u0070\u0070\u0053\u0061\u0076\u0065\u0046\u0069\u006C\u0065\u0056\u0065\u0072");
                    // The caller gets whatever the reader returned, null included. This getter
                    // supplies no fallback text of its own.
                    return curAppSaveFileVer;
                }
            }

            /// <summary>
            /// For structs kept in collections: an array element is a variable, so reading this
            /// property on arr[i] keeps the cached text in the array. List&lt;T&gt; and dictionary
            /// indexers return copies, so text cached through them is discarded after each read.
            /// </summary>
            public string OpenSaveFileVer
            {
                get
                {
                    if (openSaveFileVer == null)
                        openSaveFileVer = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u004F\u0070\u0065\u006E\u0053\u0061\u0076\u0065\u0046\u0069\u006C\u0065\u0056\u0065\u0072");
                    // A caller checking for a missing text must test for null, because null is the
                    // only value the cache treats as not yet read.
                    return openSaveFileVer;
                }
            }

            /// <summary>
            /// Storing this struct in an object variable boxes a copy of it. Text cached in the
            /// boxed copy is not seen by the original, and unboxing it later yields yet another
            /// copy.
            /// </summary>
            public string AskNeedSave
            {
                get
                {
                    // The value is kept as read. Any placeholders or line breaks in the text are
                    // left for the caller to fill in or show.
                    if (askNeedSave == null)
                        askNeedSave = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0041\u0073\u006B\u004E\u0065\u0065\u0064\u0053\u0061\u0076\u0065");
                    return askNeedSave;
                }
            }

            /// <summary>
            /// If the reader throws, the assignment in this getter never runs. saveError stays
            /// null, the exception reaches whoever read SaveError, and the next read tries the
            /// reader again.
            /// </summary>
            public string SaveError
            {
                get
                {
                    // This call is written over several lines. It passes the same section as the
                    // other getters in this struct.
                    if (saveError == null)
                        saveError = LangFileReader.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074",
                            "\u0053\u0061\u0076\u0065\u0045\u0072\u0072\u006F\u0072"
                        );
                    return saveError;
                }
            }

            public string SavePrjFailure
            {
                get
                {
                    // Reading SaveError does not fill savePrjFailure or any other field. Each
                    // property needs its own reader call on first use, even when two entries hold
                    // similar wording.
                    if (savePrjFailure == null)
                        savePrjFailure = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0053\u0061\u0076\u0065\u0050\u0072\u006A\u0046\u0061\u0069\u006C\u0075\u0072\u0065");
                    return savePrjFailure;
                }
            }

            /// <summary>
            /// This getter and the nine after it, through CodeChanged, share one form and are
            /// cached separately. A fresh instance that shows all ten texts makes ten reader calls,
            /// one per property, and none after that on the same instance.
            /// </summary>
            public string CommModeChanged
            {
                get
                {
                    if (commModeChanged == null)
                        commModeChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0043\u006F\u006D\u006D\u004D\u006F\u0064\u0065\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return commModeChanged;
                }
            }

            public string IPDevLstChanged
            {
                get
                {
                    if (iPDevLstChanged == null)
                        iPDevLstChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0049\u0050\u0044\u0065\u0076\u004C\u0073\u0074\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return iPDevLstChanged;
                }
            }

            public string PrjChanged
            {
                get
                {
                    if (prjChanged == null)
                        prjChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0050\u0072\u006A\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return prjChanged;
                }
            }

            public string PLCModelChanged
            {
                get
                {
                    if (pLCModelChanged == null)
                        pLCModelChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0050\u004C\u0043\u004D\u006F\u0064\u0065\u006C\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return pLCModelChanged;
                }
            }

            public string PLCConfigChanged
            {
                get
                {
                    if (pLCConfigChanged == null)
                        pLCConfigChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0050\u004C\u0043\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return pLCConfigChanged;
                }
            }

            /// <summary>
            /// ValueType.Equals compares struct fields, so two instances that differ only in which
            /// texts they have cached are unequal, even though their properties would return equal
            /// strings.
            /// </summary>
            public string FreeMonitorChanged
            {
                get
                {
                    if (freeMonitorChanged == null)
                        freeMonitorChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0046\u0072\u0065\u0065\u004D\u006F\u006E\u0069\u0074\u006F\u0072\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return freeMonitorChanged;
                }
            }

            public string PLCRecordChanged
            {
                get
                {
                    if (pLCRecordChanged == null)
                        pLCRecordChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0050\u004C\u0043\u0052\u0065\u0063\u006F\u0072\u0064\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return pLCRecordChanged;
                }
            }

            public string RegInitValueChanged
            {
                get
                {
                    if (regInitValueChanged == null)
                        regInitValueChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0052\u0065\u0067\u0049\u006E\u0069\u0074\u0056\u0061\u006C\u0075\u0065\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return regInitValueChanged;
                }
            }

            public string RegCommentChanged
            {
                get
                {
                    if (regCommentChanged == null)
                        regCommentChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0052\u0065\u0067\u0043\u006F\u006D\u006D\u0065\u006E\u0074\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return regCommentChanged;
                }
            }

            public string CodeChanged
            {
                get
                {
                    if (codeChanged == null)
                        codeChanged = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0043\u006F\u0064\u0065\u0043\u0068\u0061\u006E\u0067\u0065\u0064");
                    return codeChanged;
                }
            }

            /// <summary>
            /// Each getter needs a cache field of its own. If two getters wrote the same field,
            /// whichever was read first would fix the text that both return for the rest of that
            /// instance's life.
            /// </summary>
            public string NeedRestore
            {
                get
                {
                    // The section argument here matches the one used by the other members of the
                    // same struct. Only the entry argument differs.
                    if (needRestore == null)
                        needRestore = LangFileReader.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074",
                            "\u004E\u0065\u0065\u0064\u0052\u0065\u0073\u0074\u006F\u0072\u0065"
                        );
                    return needRestore;
                }
            }

            /// <summary>
            /// Reading Save only fetches a text from the language file; it saves nothing and starts
            /// no other work.
            /// </summary>
            public string Save
            {
                get
                {
                    if (save == null)
                        save = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0053\u0061\u0076\u0065");
                    return save;
                }
            }

            public string Saving
            {
                get
                {
                    if (saving == null)
                        saving = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0053\u0061\u0076\u0069\u006E\u0067");
                    return saving;
                }
            }

            /// <summary>
            /// A new entry added to this struct needs its own private string field and a getter in
            /// the same shape. That getter passes this struct's section argument and its own entry
            /// argument, and its field must be written by no other getter.
            /// </summary>
            public string SaveFailed
            {
                get
                {
                    if (saveFailed == null)
                        saveFailed = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0050\u004C\u0043\u0050\u0072\u006F\u006A\u0065\u0063\u0074", "\u0053\u0061\u0076\u0065\u0046\u0061\u0069\u006C\u0065\u0064");
                    return saveFailed;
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

            /// <summary>
            /// Example: LangConfigCANFormStruct a = default; var b = a; reading a.CANConfigErr
            /// calls the reader and fills a._canConfigErr. b.CANConfigErr still finds its field
            /// null and calls the reader a second time.
            /// </summary>
            public string CANConfigErr
            {
                get
                {
                    // Every getter in this struct passes the same section name. It differs from
                    // the section used for the project texts, so entries with the same name in the
                    // two sections do not clash.
                    if (_canConfigErr == null)
                        _canConfigErr = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0043\u0041\u004E\u0043\u006F\u006E\u0066\u0069\u0067\u0045\u0072\u0072");
                    return _canConfigErr;
                }
            }

            /// <summary>
            /// Written only by the CANInputErr getter below, so it holds either null or the
            /// reader's result for that entry and nothing else.
            /// </summary>
            private string _canInputErr;

            public string CANInputErr
            {
                get
                {
                    // On a fresh instance, reading CANConfigErr then CANInputErr makes two reader
                    // calls. Reading both again, in either order, makes none, provided the reader
                    // returned non-null text.
                    if (_canInputErr == null)
                        _canInputErr = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0043\u0041\u004E\u0049\u006E\u0070\u0075\u0074\u0045\u0072\u0072");
                    return _canInputErr;
                }
            }

            /// <summary>
            /// Like every cache field in this struct, this one is private and has a single writer,
            /// so code outside the struct can fill it only by reading NodeIDNum.
            /// </summary>
            private string _nodeIDNum;

            public string NodeIDNum
            {
                get
                {
                    if (_nodeIDNum == null)
                        _nodeIDNum = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004E\u006F\u0064\u0065\u0049\u0044\u004E\u0075\u006D");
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
                        _needNum = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004E\u0065\u0065\u0064");
                    return _needNum;
                }
            }

            private string _configed;

            /// <summary>
            /// Configed and NotConfig read two separate entries. An instance that labels any number
            /// of items with one or the other still makes at most two reader calls in total.
            /// </summary>
            public string Configed
            {
                get
                {
                    if (_configed == null)
                        _configed = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0043\u006F\u006E\u0066\u0069\u0067\u0065\u0064");
                    return _configed;
                }
            }

            private string _notConfig;

            public string NotConfig
            {
                get
                {
                    if (_notConfig == null)
                        _notConfig = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004E\u006F\u0074\u0043\u006F\u006E\u0066\u0069\u0067");
                    return _notConfig;
                }
            }

            private string _selTreeNode;

            public string SelTreeNode
            {
                get
                {
                    if (_selTreeNode == null)
                        _selTreeNode = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0053\u0065\u006C\u0054\u0072\u0065\u0065\u004E\u006F\u0064\u0065");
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
                        _totolNum = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0054\u006F\u0074\u006F\u006C\u004E\u0075\u006D");
                    return _totolNum;
                }
            }

            private string _num;

            /// <summary>
            /// Num and TotolNum are different entries with different cache fields, so reading one
            /// never fills the other.
            /// </summary>
            public string Num
            {
                get
                {
                    if (_num == null)
                        _num = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004E\u0075\u006D");
                    return _num;
                }
            }

            private string _localAddr;

            public string LocalAddr
            {
                get
                {
                    if (_localAddr == null)
                        _localAddr = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u004C\u006F\u0063\u0061\u006C\u0041\u0064\u0064\u0072");
                    return _localAddr;
                }
            }

            private string _remoteAddr;

            /// <summary>
            /// LocalAddr and RemoteAddr cache independently. If the reader gives null for one of
            /// them, only that property keeps calling the reader on every read, while the other is
            /// served from its field.
            /// </summary>
            public string RemoteAddr
            {
                get
                {
                    if (_remoteAddr == null)
                        _remoteAddr = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0052\u0065\u006D\u006F\u0074\u0065\u0041\u0064\u0064\u0072");
                    return _remoteAddr;
                }
            }

            private string _remoteNodeID;

            public string RemoteNodeID
            {
                get
                {
                    // RemoteNodeID and NodeIDNum look up different entries into different fields,
                    // so both can be cached on one instance without either replacing the other.
                    if (_remoteNodeID == null)
                        _remoteNodeID = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0052\u0065\u006D\u006F\u0074\u0065\u004E\u006F\u0064\u0065\u0049\u0044");
                    return _remoteNodeID;
                }
            }

            /// <summary>
            /// The four item-count texts that follow each have one field and one writer, so their
            /// cached values never mix. A fresh instance showing all four makes four reader calls.
            /// </summary>
            private string _writeWordItemNum;

            public string WriteWordItemNum
            {
                get
                {
                    if (_writeWordItemNum == null)
                        _writeWordItemNum = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0057\u0072\u0069\u0074\u0065\u0057\u006F\u0072\u0064\u0049\u0074\u0065\u006D\u004E\u0075\u006D");
                    return _writeWordItemNum;
                }
            }

            private string _writeBitItemNum;

            public string WriteBitItemNum
            {
                get
                {
                    if (_writeBitItemNum == null)
                        _writeBitItemNum = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0057\u0072\u0069\u0074\u0065\u0042\u0069\u0074\u0049\u0074\u0065\u006D\u004E\u0075\u006D");
                    return _writeBitItemNum;
                }
            }

            private string _readWordItemNum;

            public string ReadWordItemNum
            {
                get
                {
                    if (_readWordItemNum == null)
                        _readWordItemNum = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0052\u0065\u0061\u0064\u0057\u006F\u0072\u0064\u0049\u0074\u0065\u006D\u004E\u0075\u006D");
                    return _readWordItemNum;
                }
            }

            private string _readBitItemNum;

            public string ReadBitItemNum
            {
                get
                {
                    if (_readBitItemNum == null)
                        _readBitItemNum = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0043\u0041\u004E\u0046\u006F\u0072\u006D", "\u0052\u0065\u0061\u0064\u0042\u0069\u0074\u0049\u0074\u0065\u006D\u004E\u0075\u006D");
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
            /// <summary>
            /// A default instance of this struct starts with all four of its fields null, so
            /// nothing is read until one of its properties is used.
            /// </summary>
            private string _holdMemErr;

            public string HoldMemErr
            {
                get
                {
                    // The section argument names this dialog's section. The entry argument is what
                    // selects the text within that section.
                    if (_holdMemErr == null)
                        _holdMemErr = LangFileReader.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0048\u006F\u006C\u0064\u004D\u0065\u006D\u0046\u006F\u0072\u006D",
                            "\u0043\u0041\u004E\u0043\u006F\u006E\u0066\u0069\u0067\u0045\u0072\u0072"
                        );
                    return _holdMemErr;
                }
            }

            private string _warning;

            /// <summary>
            /// Reading Warning returns text only; it shows nothing, and the caller decides how to
            /// present it.
            /// </summary>
            public string Warning
            {
                get
                {
                    if (_warning == null)
                        _warning = LangFileReader.ReadLangStrValue(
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
                    // The call is split across lines, but the first argument is the same section
                    // literal used by the other getters of this struct.
                    if (_inputNumOver == null)
                        _inputNumOver = LangFileReader.ReadLangStrValue(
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
                        _needNum = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0048\u006F\u006C\u0064\u004D\u0065\u006D\u0046\u006F\u0072\u006D", "\u004E\u0065\u0065\u0064");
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
            /// <summary>
            /// Passing this struct by value copies every field in this list, cached or not. A
            /// method that takes it as a parameter therefore gets its own cache and fills it apart
            /// from the caller's.
            /// </summary>
            private string _noModule;
            private string _configModuleErr;
            private string _writeSuccess;
            private string _writeFailedText;
            private string _readInfoFailedText;
            private string _schemesNotMatchText;
            private string _moduleText;
            private string _connectionFailedText;
            private string _bitText;
            private string _bit16SignedText;
            private string _bit16UnsignedText;
            private string _bit32SignedText;
            private string _bit32UnsignedText;
            private string _float32Text;
            private string _aDVIText;

            public string ReadModuleErr
            {
                get
                {
                    // Every getter in this struct uses the module configuration section. A text
                    // missing from that section is looked up again on each read, because the field
                    // stays null.
                    if (_readModuleErr == null)
                        _readModuleErr = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0050\u004C\u0043\u004D\u006F\u0064\u0075\u006C\u0065\u0046\u006F\u0072\u006D", "\u0052\u0065\u0061\u0064\u004D\u006F\u0064\u0075\u006C\u0065\u0045\u0072\u0072");
                    return _readModuleErr;
                }
            }

            public string NoModule
            {
                get
                {
                    // On a fresh instance the first read of NoModule calls the reader once. After
                    // that only the field is returned, whichever other properties of the struct
                    // are read in between.
                    if (_noModule == null)
                        _noModule = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0050\u004C\u0043\u004D\u006F\u0064\u0075\u006C\u0065\u0046\u006F\u0072\u006D", "\u004E\u006F\u004D\u006F\u0064\u0075\u006C\u0065");
                    return _noModule;
                }
            }

            public string ConfigModuleErr
            {
                get
                {
                    // If the reader throws here, _configModuleErr stays null, the exception passes
                    // to the caller, and a later read tries again.
                    if (_configModuleErr == null)
                        _configModuleErr = LangFileReader.ReadLangStrValue("\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0050\u004C\u0043\u004D\u006F\u0064\u0075\u006C\u0065\u0046\u006F\u0072\u006D", "\u0043\u006F\u006E\u0066\u0069\u0067\u004D\u006F\u0064\u0075\u006C\u0065\u0045\u0072\u0072");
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
                        _writeSuccess = LangFileReader.ReadLangStrValue(
                            "\u004C\u0061\u006E\u0067\u0043\u006F\u006E\u0066\u0069\u0067\u0050\u004C\u0043\u004D\u006F\u0064\u0075\u006C\u0065\u0046\u006F\u0072\u006D",
                            "\u0057\u0072\u0069\u0074\u0065\u0053\u0075\u0063\u0063\u0065\u0073\u0073"
                        );
                    return _writeSuccess;
                }
            }
            /// <summary>
            /// From here each cache field sits right above its property and ends in Text, while the
            /// property name drops that suffix. The section argument is written as a plain literal
            /// instead of with escapes.
            /// </summary>
            private string _aI8Text;
            /// <summary>
            /// The ?? form returns the field when it is non-null. Otherwise it assigns the reader's
            /// result and returns that assigned value. The effect matches the if-null form above: a
            /// null result is not kept, so it is looked up again on each read, while an empty
            /// string is kept.
            /// </summary>
            public string AI8 { get { return _aI8Text ?? (_aI8Text = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "AI8")); } }
            private string _bCDErrText;
            public string BCDErr { get { return _bCDErrText ?? (_bCDErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "BCDErr")); } }
            private string _busErrText;
            public string BusErr { get { return _busErrText ?? (_busErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "BusErr")); } }
            private string _cANCfgCheckErrText;
            public string CANCfgCheckErr { get { return _cANCfgCheckErrText ?? (_cANCfgCheckErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "CANCfgCheckErr")); } }
            private string _cANCheckSelfErrText;
            public string CANCheckSelfErr { get { return _cANCheckSelfErrText ?? (_cANCheckSelfErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "CANCheckSelfErr")); } }
            private string _calcErrText;
            /// <summary>
            /// The entry literal here is spelled the same as the property name. Renaming the
            /// property without touching the literal leaves the lookup unchanged.
            /// </summary>
            public string CalcErr { get { return _calcErrText ?? (_calcErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "CalcErr")); } }
            private string _cfgItemNumErrText;
            public string CfgItemNumErr { get { return _cfgItemNumErrText ?? (_cfgItemNumErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "CfgItemNumErr")); } }
            private string _dI32MINUSText;
            public string DI32MINUS { get { return _dI32MINUSText ?? (_dI32MINUSText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DI32MINUS")); } }
            private string _dI32PLUSText;
            public string DI32PLUS { get { return _dI32PLUSText ?? (_dI32PLUSText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DI32PLUS")); } }
            private string _dO16Text;
            public string DO16 { get { return _dO16Text ?? (_dO16Text = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DO16")); } }
            private string _dO162ROUTText;
            public string DO162ROUT { get { return _dO162ROUTText ?? (_dO162ROUTText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DO162ROUT")); } }
            private string _dO32Text;
            public string DO32 { get { return _dO32Text ?? (_dO32Text = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DO32")); } }
            private string _dO322ROUTText;
            public string DO322ROUT { get { return _dO322ROUTText ?? (_dO322ROUTText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DO322ROUT")); } }
            private string _dO8Text;
            public string DO8 { get { return _dO8Text ?? (_dO8Text = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DO8")); } }
            private string _dO82RELAYText;
            public string DO82RELAY { get { return _dO82RELAYText ?? (_dO82RELAYText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DO82RELAY")); } }
            private string _dO82RELAYEText;
            public string DO82RELAYE { get { return _dO82RELAYEText ?? (_dO82RELAYEText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DO82RELAYE")); } }
            private string _dataOverflowText;
            /// <summary>
            /// Each one-line getter stands alone: reading DataOverflow neither reads nor fills any
            /// neighbouring field.
            /// </summary>
            public string DataOverflow { get { return _dataOverflowText ?? (_dataOverflowText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "DataOverflow")); } }
            private string _disconnectionText;
            public string Disconnection { get { return _disconnectionText ?? (_disconnectionText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "Disconnection")); } }
            private string _div0ErrText;
            public string Div0Err { get { return _div0ErrText ?? (_div0ErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "Div0Err")); } }
            private string _eDI16MINUSText;
            public string EDI16MINUS { get { return _eDI16MINUSText ?? (_eDI16MINUSText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "EDI16MINUS")); } }
            private string _eDI8DO8MINUSText;
            public string EDI8DO8MINUS { get { return _eDI8DO8MINUSText ?? (_eDI8DO8MINUSText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "EDI8DO8MINUS")); } }
            private string _eDI8DO8PLUSText;
            public string EDI8DO8PLUS { get { return _eDI8DO8PLUSText ?? (_eDI8DO8PLUSText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "EDI8DO8PLUS")); } }
            private string _eDO16PLUSText;
            public string EDO16PLUS { get { return _eDO16PLUSText ?? (_eDO16PLUSText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "EDO16PLUS")); } }
            private string _eN_DENumOverText;
            /// <summary>
            /// The underscore in the entry name is passed to the reader exactly as written, as it
            /// is in the property name.
            /// </summary>
            public string EN_DENumOver { get { return _eN_DENumOverText ?? (_eN_DENumOverText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "EN_DENumOver")); } }
            private string _errAlarmText;
            public string ErrAlarm { get { return _errAlarmText ?? (_errAlarmText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "ErrAlarm")); } }
            private string _exception1Text;
            public string Exception1 { get { return _exception1Text ?? (_exception1Text = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "Exception1")); } }
            private string _execCode_CfgTblCheckErrText;
            public string ExecCode_CfgTblCheckErr { get { return _execCode_CfgTblCheckErrText ?? (_execCode_CfgTblCheckErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "ExecCode_CfgTblCheckErr")); } }
            private string _for_NextOverflowText;
            public string For_NextOverflow { get { return _for_NextOverflowText ?? (_for_NextOverflowText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "For_NextOverflow")); } }
            private string _hWDogText;
            public string HWDog { get { return _hWDogText ?? (_hWDogText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "HWDog")); } }
            private string _initErrText;
            public string InitErr { get { return _initErrText ?? (_initErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "InitErr")); } }
            private string _interCodeCheckErrText;
            public string InterCodeCheckErr { get { return _interCodeCheckErrText ?? (_interCodeCheckErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "InterCodeCheckErr")); } }
            private string _mRST_MSETErrText;
            public string MRST_MSETErr { get { return _mRST_MSETErrText ?? (_mRST_MSETErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "MRST_MSETErr")); } }
            private string _moduleCommsErrText;
            public string ModuleCommsErr { get { return _moduleCommsErrText ?? (_moduleCommsErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "ModuleCommsErr")); } }
            private string _moduleNumText;
            public string ModuleNum { get { return _moduleNumText ?? (_moduleNumText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "ModuleNum")); } }
            private string _noErrText;
            public string NoErr { get { return _noErrText ?? (_noErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "NoErr")); } }
            private string _noUserCodeText;
            public string NoUserCode { get { return _noUserCodeText ?? (_noUserCodeText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "NoUserCode")); } }
            private string _notSelectedText;
            public string NotSelected { get { return _notSelectedText ?? (_notSelectedText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "NotSelected")); } }
            private string _offsetOverflowText;
            public string OffsetOverflow { get { return _offsetOverflowText ?? (_offsetOverflowText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "OffsetOverflow")); } }
            private string _offsetOverflowBitText;
            public string OffsetOverflowBit { get { return _offsetOverflowBitText ?? (_offsetOverflowBitText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "OffsetOverflowBit")); } }
            private string _positiveElectricText;
            /// <summary>
            /// PositiveElectric and PositiveElectricOnly are separate entries with separate fields.
            /// The longer text is not built from the shorter one, so each is fetched under its own
            /// entry name.
            /// </summary>
            public string PositiveElectric { get { return _positiveElectricText ?? (_positiveElectricText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "PositiveElectric")); } }
            private string _positiveElectricOnlyText;
            public string PositiveElectricOnly { get { return _positiveElectricOnlyText ?? (_positiveElectricOnlyText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "PositiveElectricOnly")); } }
            private string _positiveOnlyText;
            public string PositiveOnly { get { return _positiveOnlyText ?? (_positiveOnlyText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "PositiveOnly")); } }
            private string _positiveVoltageText;
            public string PositiveVoltage { get { return _positiveVoltageText ?? (_positiveVoltageText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "PositiveVoltage")); } }
            private string _positiveVoltageOnlyText;
            public string PositiveVoltageOnly { get { return _positiveVoltageOnlyText ?? (_positiveVoltageOnlyText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "PositiveVoltageOnly")); } }
            private string _rN4Text;
            /// <summary>
            /// RN4 and RN4PLUS work the same way: each has its own field and reader call, and
            /// neither fills the other.
            /// </summary>
            public string RN4 { get { return _rN4Text ?? (_rN4Text = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "RN4")); } }
            private string _rN4PLUSText;
            public string RN4PLUS { get { return _rN4PLUSText ?? (_rN4PLUSText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "RN4PLUS")); } }
            private string _ramErrText;
            public string RamErr { get { return _ramErrText ?? (_ramErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "RamErr")); } }
            private string _regOffsetOverRangeText;
            public string RegOffsetOverRange { get { return _regOffsetOverRangeText ?? (_regOffsetOverRangeText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "RegOffsetOverRange")); } }
            private string _regOffsetOverflowText;
            public string RegOffsetOverflow { get { return _regOffsetOverflowText ?? (_regOffsetOverflowText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "RegOffsetOverflow")); } }
            private string _sSFDCheckErrText;
            public string SSFDCheckErr { get { return _sSFDCheckErrText ?? (_sSFDCheckErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "SSFDCheckErr")); } }
            private string _scanOverTimeText;
            public string ScanOverTime { get { return _scanOverTimeText ?? (_scanOverTimeText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "ScanOverTime")); } }
            private string _sqrtErrText;
            public string SqrtErr { get { return _sqrtErrText ?? (_sqrtErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "SqrtErr")); } }
            private string _textGrpsText;
            public string TextGrps { get { return _textGrpsText ?? (_textGrpsText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "TextGrps")); } }
            private string _uNText;
            public string UN { get { return _uNText ?? (_uNText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "UN")); } }
            private string _userCodeErrText;
            public string UserCodeErr { get { return _userCodeErrText ?? (_userCodeErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "UserCodeErr")); } }
            private string _write_ReadFlashErrText;
            public string Write_ReadFlashErr { get { return _write_ReadFlashErrText ?? (_write_ReadFlashErrText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "Write_ReadFlashErr")); } }
            private string _modbusMEndText;
            /// <summary>
            /// The property names modbusMEnd and modbusS begin with a lower-case letter, and their
            /// entry literals use the same casing. Keep the literal as written when renaming the
            /// property.
            /// </summary>
            public string modbusMEnd { get { return _modbusMEndText ?? (_modbusMEndText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "modbusMEnd")); } }
            private string _modbusSText;
            /// <summary>
            /// For a new entry in this struct, copy this shape: a private string field plus a
            /// one-line getter passing this section literal and the new entry name.
            /// </summary>
            public string modbusS { get { return _modbusSText ?? (_modbusSText = LangFileReader.ReadLangStrValue("LangConfigPLCModuleForm", "modbusS")); } }
        }
    }
}
