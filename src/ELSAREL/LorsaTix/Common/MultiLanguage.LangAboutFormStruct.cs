/*
 * Exposes localized text for several forms as struct properties; each property gets its string
 * from MultiLanguage.LangFileReader.ReadLangStrValue the first time it is read and keeps it in a
 * private string field of the same instance. Every getter follows one pattern: test the backing
 * field for null, call the reader only in that case, store the result and return the field. A
 * default struct value starts with every field null, so nothing is loaded until a property is
 * touched, and each property loads independently of its siblings. The structs are nested in the
 * static MultiLanguage class and all depend on the same reader.
 */
using System;
using System.Runtime.CompilerServices;

namespace ELSAREL.LorsaTix.Common
{
	public static partial class MultiLanguage
	{
		public partial struct LangAboutFormStruct
		{
			/// <summary>
			/// Returns the About text; the first read on a given struct instance pays for the
			/// reader call and later reads on that instance return the stored reference.
			/// </summary>
			public string About
			{
				// NoInlining makes the JIT keep this getter as a real call instead of folding its
				// body into callers; the caching behaviour is the same either way.
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					// A null field is the only sign of "not loaded yet", so if the reader returns
					// null the lookup is repeated on every read, while an empty string from the
					// reader is non-null and is kept.
					if (this.about == null)
					{
						// Assigning to this.about mutates the struct, so the cached value lives
						// only in the storage the getter runs on. Reading through a copy, such as
						// a local copied from another variable, a value returned from a method, or
						// a readonly field that the compiler reads through a defensive copy, fills
						// the copy and leaves the original null.
						this.about = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.about;
				}
			}

			/// <summary>
			/// Uses its own backing field, so loading ProductName does not load About or any other
			/// sibling text.
			/// </summary>
			public string ProductName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					// Two threads reading this property for the first time at once can both see
					// null and both call the reader; each stores its own result, and later reads
					// see whichever write came last.
					if (this.productName == null)
					{
						this.productName = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.productName;
				}
			}

			/// <summary>
			/// Same lazy pattern; the reader is called at most once per instance in single-threaded
			/// use, as long as it returns non-null.
			/// </summary>
			public string Copyright
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.copyright == null)
					{
						this.copyright = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.copyright;
				}
			}

			/// <summary>
			/// A caller that reads every property of this struct makes one reader call per property
			/// on first use, then none.
			/// </summary>
			public string CompanyName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.companyName == null)
					{
						this.companyName = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.companyName;
				}
			}

			/// <summary>
			/// Description is not loaded by reading any other property; it is fetched only when
			/// this getter sees its own field still null.
			/// </summary>
			public string Description
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.description == null)
					{
						this.description = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.description;
				}
			}
		}

		/// <summary>
		/// Holds eight lazily loaded strings, each paired with one private field declared at the
		/// end of the struct; in a default value all eight are null.
		/// </summary>
		public struct LangEditFreeMoniFormStruct
		{
			/// <summary>
			/// The first read stores the reader's result in num; later reads on the same instance
			/// skip the reader entirely.
			/// </summary>
			public string Num
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.num == null)
					{
						this.num = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.num;
				}
			}

			public string MonitorBit
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.monitorBit == null)
					{
						this.monitorBit = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.monitorBit;
				}
			}

			/// <summary>
			/// Loaded on its own like the rest; reading MonitorBit before it does not fill this
			/// field.
			/// </summary>
			public string MonitorNumNeedNum
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.monitorNumNeedNum == null)
					{
						this.monitorNumNeedNum = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.monitorNumNeedNum;
				}
			}

			/// <summary>
			/// Because the value is cached per instance, a fresh default struct re-reads InputErr
			/// even if another instance already loaded it.
			/// </summary>
			public string InputErr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.inputErr == null)
					{
						this.inputErr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.inputErr;
				}
			}

			public string NoSign
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.noSign == null)
					{
						this.noSign = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.noSign;
				}
			}

			/// <summary>
			/// Bin, Dec and Hex are fetched separately: reading all three on one instance costs 3
			/// reader calls the first time and 0 on every later pass.
			/// </summary>
			public string Bin
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.bin == null)
					{
						this.bin = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.bin;
				}
			}

			public string Dec
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.dec == null)
					{
						this.dec = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.dec;
				}
			}

			/// <summary>
			/// Returns the stored hex text once loaded; a reader result of null leaves hex null and
			/// the next read calls the reader again.
			/// </summary>
			public string Hex
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.hex == null)
					{
						this.hex = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.hex;
				}
			}

			/// <summary>
			/// Backing field for Num: null means not loaded. Only the Num getter assigns it, so in
			/// single-threaded use it changes from null to a value at most once unless the reader
			/// returns null.
			/// </summary>
			private string num;

			private string monitorBit;

			private string monitorNumNeedNum;

			private string inputErr;

			private string noSign;

			private string bin;

			private string dec;

			private string hex;
		}

		/// <summary>
		/// Six lazily loaded strings, each property backed one-to-one by a private field at the end
		/// of the struct.
		/// </summary>
		public struct LangEditFuncBlockInfoFormStruct
		{
			/// <summary>
			/// The first read on this instance triggers the reader call; the returned reference is
			/// kept and handed back unchanged afterwards.
			/// </summary>
			public string Err
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.err == null)
					{
						this.err = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.err;
				}
			}

			public string Ask
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.ask == null)
					{
						this.ask = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.ask;
				}
			}

			/// <summary>
			/// Follows the same null-check-then-load sequence; the check must come before the call,
			/// or every read would hit the reader.
			/// </summary>
			public string IsReplaceFile
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.isReplaceFile == null)
					{
						this.isReplaceFile = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.isReplaceFile;
				}
			}

			public string HintWhenSameName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.hintWhenSameName == null)
					{
						this.hintWhenSameName = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.hintWhenSameName;
				}
			}

			public string HintFuncBName
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.hintFuncBName == null)
					{
						this.hintFuncBName = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.hintFuncBName;
				}
			}

			/// <summary>
			/// The load happens inside a getter, so any exception thrown by the reader surfaces at
			/// this property access and leaves the field null, allowing a retry on the next read.
			/// </summary>
			public string FuncNameCantBlank
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.funcNameCantBlank == null)
					{
						this.funcNameCantBlank = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.funcNameCantBlank;
				}
			}

			/// <summary>
			/// Backing field for Err; like every cache field here it is null in
			/// default(LangEditFuncBlockInfoFormStruct).
			/// </summary>
			private string err;

			private string ask;

			private string isReplaceFile;

			private string hintWhenSameName;

			private string hintFuncBName;

			private string funcNameCantBlank;
		}

		/// <summary>
		/// Four lazily loaded strings with one backing field each.
		/// </summary>
		public struct LangEditInitRegRangeFormStruct
		{
			public string Range
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.range == null)
					{
						this.range = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.range;
				}
			}

			/// <summary>
			/// A read of OverflowRange does not touch range; the two strings are cached
			/// independently.
			/// </summary>
			public string OverflowRange
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.overflowRange == null)
					{
						this.overflowRange = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.overflowRange;
				}
			}

			public string EditRegInitValRange
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.editRegInitValRange == null)
					{
						this.editRegInitValRange = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.editRegInitValRange;
				}
			}

			/// <summary>
			/// Returns the cached text after the first successful load on this instance.
			/// </summary>
			public string AddRegInitValRange
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.addRegInitValRange == null)
					{
						this.addRegInitValRange = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.addRegInitValRange;
				}
			}

			/// <summary>
			/// Null until Range is first read on this instance.
			/// </summary>
			private string range;

			private string overflowRange;

			private string editRegInitValRange;

			private string addRegInitValRange;
		}

		public partial struct LangEditIPDeviceFormStruct
		{
			/// <summary>
			/// First lazy property of this struct; like the others, it fills only its own field on
			/// this instance.
			/// </summary>
			public string DeviceType
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.deviceType == null)
					{
						this.deviceType = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.deviceType;
				}
			}

			/// <summary>
			/// Shares the reader with TBOXDefault but has a separate field, so the two strings are
			/// cached independently.
			/// </summary>
			public string TBOXDefaultNeedEdit
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.tboxDefaultNeedEdit == null)
					{
						this.tboxDefaultNeedEdit = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.tboxDefaultNeedEdit;
				}
			}

			public string TBOXDefault
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.tboxDefault == null)
					{
						this.tboxDefault = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.tboxDefault;
				}
			}

			public string IPDevCantFindInNetwork
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.ipDevCantFindInNetwork == null)
					{
						this.ipDevCantFindInNetwork = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.ipDevCantFindInNetwork;
				}
			}

			public string WriteIPDevSuccess
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.writeIPDevSuccess == null)
					{
						this.writeIPDevSuccess = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.writeIPDevSuccess;
				}
			}

			public string WriteIPDevFailure
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.writeIPDevFailure == null)
					{
						this.writeIPDevFailure = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.writeIPDevFailure;
				}
			}

			public string UseAddrWhenIPDevExist
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.useAddrWhenIPDevExist == null)
					{
						this.useAddrWhenIPDevExist = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.useAddrWhenIPDevExist;
				}
			}

			public string NoExistIPDev
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.noExistIPDev == null)
					{
						this.noExistIPDev = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.noExistIPDev;
				}
			}

			public string Addr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.addr == null)
					{
						this.addr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.addr;
				}
			}

			/// <summary>
			/// Once loaded, later reads return the same string reference without calling the
			/// reader.
			/// </summary>
			public string RecNum
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.recNum == null)
					{
						this.recNum = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.recNum;
				}
			}

			public string Station_IPRecNum
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.stationIPRecNum == null)
					{
						this.stationIPRecNum = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.stationIPRecNum;
				}
			}

			/// <summary>
			/// Each read after the first is a field read; only the null case reaches the reader.
			/// </summary>
			public string StationNeedNum
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.stationNeedNum == null)
					{
						this.stationNeedNum = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.stationNeedNum;
				}
			}

			public string StationRange
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.stationRange == null)
					{
						this.stationRange = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.stationRange;
				}
			}

			public string ExistStation
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.existStation == null)
					{
						this.existStation = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.existStation;
				}
			}

			public string InputModeShieldTblErr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.inputModeShieldTblErr == null)
					{
						this.inputModeShieldTblErr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.inputModeShieldTblErr;
				}
			}

			public string MainShieldTblInputErr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.mainShieldTblInputErr == null)
					{
						this.mainShieldTblInputErr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.mainShieldTblInputErr;
				}
			}

			public string Station_IPTblInputErr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.stationIPTblInputErr == null)
					{
						this.stationIPTblInputErr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.stationIPTblInputErr;
				}
			}

			/// <summary>
			/// Like its siblings, the value is re-fetched whenever this field is still null,
			/// including after a reader call that returned null.
			/// </summary>
			public string SendDelayTimeErr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.sendDelayTimeErr == null)
					{
						this.sendDelayTimeErr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.sendDelayTimeErr;
				}
			}

			public string MainModeProtocalSelErr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.mainModeProtocalSelErr == null)
					{
						this.mainModeProtocalSelErr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.mainModeProtocalSelErr;
				}
			}

			public string ComportProtocalSelErr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.comportProtocalSelErr == null)
					{
						this.comportProtocalSelErr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.comportProtocalSelErr;
				}
			}

			public string CheckSelErr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.checkSelErr == null)
					{
						this.checkSelErr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.checkSelErr;
				}
			}

			/// <summary>
			/// The last getter of this struct follows the same pattern; its result is kept in
			/// stopBitSelErr.
			/// </summary>
			public string StopBitSelErr
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					if (this.stopBitSelErr == null)
					{
						this.stopBitSelErr = MultiLanguage.LangFileReader.ReadLangStrValue("", "");
					}
					return this.stopBitSelErr;
				}
			}

			/// <summary>
			/// Backing field for DeviceType; null in a default instance.
			/// </summary>
			private string deviceType;

			private string tboxDefaultNeedEdit;

			private string tboxDefault;

			private string ipDevCantFindInNetwork;

			private string writeIPDevSuccess;

			private string writeIPDevFailure;

			private string useAddrWhenIPDevExist;

			private string noExistIPDev;

			private string addr;

			private string recNum;

			private string stationIPRecNum;

			private string stationNeedNum;

			private string stationRange;

			private string existStation;

			private string inputModeShieldTblErr;

			private string mainShieldTblInputErr;

			private string stationIPTblInputErr;

			private string sendDelayTimeErr;

			private string mainModeProtocalSelErr;

			private string comportProtocalSelErr;

			private string checkSelErr;

			private string stopBitSelErr;

			/// <summary>
			/// Every string field adds one reference to the struct's size, so copying a
			/// LangEditIPDeviceFormStruct copies all of these references, loaded or not.
			/// </summary>
			private string dataBitSelErr;

			private string baudrateSelErr;

			private string pswLen;

			private string userNameLen;

			private string server2PortInputErr;

			private string server1PortInputErr;

			private string portInputErr;

			private string dNSInputErr;

			private string gateWayInputErr;

			private string maskInputErr;

			private string server2IPInputErr;

			private string server1IPInputErr;

			private string iPInputErr;

			private string readDevInfoSuccess;

			private string useThisAddrRead;

			private string cantReadInfoFromDefaultAddr;

			private string fromAddr;

			private string stationNum;

			private string otherProtocal;

			private string modbusProtocal;

			private string even;

			private string odd;

			private string none;

			private string bit;
		}
	}
}
