/*
 * Supplies localized texts for several configuration forms as read-only string properties, grouped
 * into structs nested in MultiLanguage. Every getter loads lazily: while its own backing field is
 * null, it calls MultiLanguage.LangFileReader.ReadLangStrValue with two strings from
 * JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg, stores the result, then returns it. Within
 * one struct every getter passes the same first argument and a different second one. Getters share
 * no state except the reader, so they can be read in any order, and each cached value lives in the
 * struct instance that was read.
 */
using System.Runtime.CompilerServices;

namespace ELSAREL.LorsaTix.Common;

public static partial class MultiLanguage
{
	public partial struct LangConfigPLCModuleFormStruct
	{
		/// <summary>
		/// Text loaded on first read and cached in _writeFailedText. Later reads on the same
		/// instance skip the reader entirely. The other properties of this struct repeat this exact
		/// shape and differ only in their backing field and second argument.
		/// </summary>
		public string WriteFailed
		{
			// Keeps the getter a real call, so the JIT does not fold it into callers. The lazy
			// check and the load stay in one method body.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Null is the only not-loaded marker, and a default instance of the struct has
				// every backing field null. If the reader ever returns null, nothing is cached and
				// the next read calls the reader again.
				if (_writeFailedText == null)
				{
					// The first argument, built from 80728, is the same for every getter in this
					// struct. The second argument, here from 80882, is what selects this text.
					// Changing either one changes which stored value comes back.
					_writeFailedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80882));
				}
				// The cache is a field of this struct value. A caller holding a copy fills only
				// that copy, so the original instance repeats the lookup on its next read.
				return _writeFailedText;
			}
		}

		/// <summary>
		/// Same lazy pattern with its own field and second argument (80908). Loading WriteFailed
		/// does not load this text, and loading this text does not load WriteFailed.
		/// </summary>
		public string ReadInfoFailed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_readInfoFailedText == null)
				{
					_readInfoFailedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80908));
				}
				return _readInfoFailedText;
			}
		}

		public string SchemesNotMatch
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_schemesNotMatchText == null)
				{
					// The second argument differs from every other getter in this struct, so this
					// text is looked up and cached on its own.
					_schemesNotMatchText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80940));
				}
				return _schemesNotMatchText;
			}
		}

		public string Module
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_moduleText == null)
				{
					// Same first argument as its neighbours. Only the second argument (48560) and
					// the backing field distinguish this property.
					_moduleText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(48560));
				}
				return _moduleText;
			}
		}

		public string ConnectionFailed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_connectionFailedText == null)
				{
					_connectionFailedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80974));
				}
				return _connectionFailedText;
			}
		}

		public string Bit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_bitText == null)
				{
					// The second argument (81010) is also passed by
					// LangConfigPLCSerialFormStruct.Bit, but with a different first argument. The
					// two properties can therefore yield different texts and keep separate caches.
					_bitText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81010));
				}
				return _bitText;
			}
		}

		/// <summary>
		/// This property and the three after it follow the same pattern, each with its own field
		/// and its own second argument. Reading one leaves the others unloaded.
		/// </summary>
		public string Bit16Signed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_bit16SignedText == null)
				{
					_bit16SignedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81020));
				}
				return _bit16SignedText;
			}
		}

		public string Bit16Unsigned
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_bit16UnsignedText == null)
				{
					_bit16UnsignedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81046));
				}
				return _bit16UnsignedText;
			}
		}

		public string Bit32Signed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_bit32SignedText == null)
				{
					_bit32SignedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81076));
				}
				return _bit32SignedText;
			}
		}

		public string Bit32Unsigned
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_bit32UnsignedText == null)
				{
					_bit32UnsignedText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81102));
				}
				return _bit32UnsignedText;
			}
		}

		/// <summary>
		/// Loaded once per instance like the rest. The second argument comes from 81132.
		/// </summary>
		public string Float32
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_float32Text == null)
				{
					_float32Text = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81132));
				}
				return _float32Text;
			}
		}

		/// <summary>
		/// Last property of this struct. It uses the same first argument and caches in _aDVIText.
		/// </summary>
		public string ADVI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (_aDVIText == null)
				{
					_aDVIText = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80728), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81150));
				}
				return _aDVIText;
			}
		}
	}

	/// <summary>
	/// Same lazy-text scheme as the struct above, but each private backing field is declared
	/// directly above its property. Every getter passes the first argument built from 81162.
	/// </summary>
	public struct LangConfigPLCSerialFormStruct
	{
		/// <summary>
		/// Null until EndCharErr is first read on this instance, then it holds the returned text.
		/// </summary>
		private string endCharErr;

		public string EndCharErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (endCharErr == null)
				{
					// First argument from 81162, shared by every getter here. The second argument
					// from 81204 selects the text.
					endCharErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81204));
				}
				return endCharErr;
			}
		}

		private string beginCharErr;

		public string BeginCharErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (beginCharErr == null)
				{
					// Same first argument as EndCharErr, with second argument 81228. Its own field
					// keeps the two texts from overwriting each other.
					beginCharErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81228));
				}
				return beginCharErr;
			}
		}

		private string replyOverTime;

		public string ReplyOverTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (replyOverTime == null)
				{
					// Loaded on the first read of ReplyOverTime only. CharOverTime below has its
					// own field and lookup.
					replyOverTime = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81256));
				}
				return replyOverTime;
			}
		}

		private string charOverTime;

		public string CharOverTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (charOverTime == null)
				{
					charOverTime = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81286));
				}
				return charOverTime;
			}
		}

		/// <summary>
		/// Even, Odd and None each have their own field. Reading one of them loads only that text.
		/// </summary>
		private string even;

		public string Even
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (even == null)
				{
					even = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81314));
				}
				return even;
			}
		}

		private string odd;

		public string Odd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (odd == null)
				{
					odd = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81326));
				}
				return odd;
			}
		}

		private string none;

		public string None
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (none == null)
				{
					// Second argument from 81336 under the shared first argument. The result is
					// cached in none.
					none = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81336));
				}
				return none;
			}
		}

		private string bit;

		public string Bit
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (bit == null)
				{
					// Uses the same second argument (81010) as the module struct's Bit, under this
					// struct's first argument. The result is cached separately in bit.
					bit = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81010));
				}
				return bit;
			}
		}

		private string commMode;

		public string CommMode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (commMode == null)
				{
					commMode = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81348));
				}
				return commMode;
			}
		}

		private string packetDTSI;

		public string PacketDTSI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (packetDTSI == null)
				{
					// The result is cached in packetDTSI. Later reads on this instance return that
					// value without calling the reader.
					packetDTSI = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81368));
				}
				return packetDTSI;
			}
		}

		private string writeSucess;

		/// <summary>
		/// Property name used as it stands. The text comes from second argument 81392.
		/// </summary>
		public string WriteSucess
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (writeSucess == null)
				{
					writeSucess = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81392));
				}
				return writeSucess;
			}
		}

		private string writeFailed;

		public string WriteFailed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (writeFailed == null)
				{
					// Reuses second argument 80882, which the module struct's WriteFailed also
					// passes, but with first argument 81162. The two WriteFailed properties are
					// therefore independent lookups with independent caches.
					writeFailed = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80882));
				}
				return writeFailed;
			}
		}

		private string master;

		public string Master
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (master == null)
				{
					master = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81418));
				}
				return master;
			}
		}

		private string slave;

		public string Slave
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (slave == null)
				{
					slave = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81434));
				}
				return slave;
			}
		}

		private string fx2NSlave;

		public string FX2NSlave
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (fx2NSlave == null)
				{
					// Loaded with second argument 81448 and kept in fx2NSlave once read.
					fx2NSlave = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81448));
				}
				return fx2NSlave;
			}
		}

		private string failConnectPLC;

		public string FailConnectPLC
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (failConnectPLC == null)
				{
					failConnectPLC = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81470));
				}
				return failConnectPLC;
			}
		}

		private string readFail;

		public string ReadFail
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (readFail == null)
				{
					// Last getter of this struct. It follows the same null-check, load, return
					// sequence.
					readFail = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81162), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81502));
				}
				return readFail;
			}
		}
	}

	/// <summary>
	/// Holds three lazily loaded texts. Every getter passes the first argument built from 81522.
	/// </summary>
	public struct LangConfigPswFormStruct
	{
		private string err;

		public string Err
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (err == null)
				{
					// Second argument from 77388 under this struct's shared first argument. The
					// result is stored in err for later reads.
					err = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81522), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(77388));
				}
				return err;
			}
		}

		private string input2PswErr;

		public string Input2PswErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (input2PswErr == null)
				{
					// Independent of Err: a separate field and a separate second argument (81552).
					input2PswErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81522), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81552));
				}
				return input2PswErr;
			}
		}

		private string pswLength;

		public string PswLength
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (pswLength == null)
				{
					// Second argument from 81580. Like the other getters, a null result is retried
					// on the next read.
					pswLength = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81522), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81580));
				}
				return pswLength;
			}
		}
	}

	public partial struct LangPLCConfigBaseFormStruct
	{
		/// <summary>
		/// Backing field for ReadModuleErr. It is filled on first read from the lookup whose first
		/// argument is built from 53278.
		/// </summary>
		private string readModuleErr;

		public string ReadModuleErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (readModuleErr == null)
				{
					// Every getter in this struct passes 53278 as the first argument. The second
					// argument, 80770 here, picks the text.
					readModuleErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(80770));
				}
				return readModuleErr;
			}
		}

		private string readIOErr;

		public string ReadIOErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (readIOErr == null)
				{
					readIOErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81602));
				}
				return readIOErr;
			}
		}

		private string readHoldMemErr;

		public string ReadHoldMemErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (readHoldMemErr == null)
				{
					readHoldMemErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81624));
				}
				return readHoldMemErr;
			}
		}

		private string readCANErr;

		public string ReadCANErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (readCANErr == null)
				{
					// Same pattern with second argument 81656. Each read error text has its own
					// field, so loading one leaves the others null.
					readCANErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81656));
				}
				return readCANErr;
			}
		}

		private string readBDErr;

		public string ReadBDErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (readBDErr == null)
				{
					readBDErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81680));
				}
				return readBDErr;
			}
		}

		private string readComPortErr;

		public string ReadComPortErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (readComPortErr == null)
				{
					readComPortErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81702));
				}
				return readComPortErr;
			}
		}

		private string offlineCantRead;

		public string OfflineCantRead
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (offlineCantRead == null)
				{
					// Second argument from 81734. The text is cached in offlineCantRead after the
					// first read.
					offlineCantRead = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81734));
				}
				return offlineCantRead;
			}
		}

		private string writeModuleErr;

		public string WriteModuleErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (writeModuleErr == null)
				{
					// The write-side getters mirror the read-side ones, but each passes its own
					// second argument. ReadModuleErr and WriteModuleErr therefore never share a
					// cached value.
					writeModuleErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81768));
				}
				return writeModuleErr;
			}
		}

		private string writeIOErr;

		public string WriteIOErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (writeIOErr == null)
				{
					writeIOErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81800));
				}
				return writeIOErr;
			}
		}

		private string writeHoldMemErr;

		public string WriteHoldMemErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (writeHoldMemErr == null)
				{
					writeHoldMemErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81824));
				}
				return writeHoldMemErr;
			}
		}

		private string writeCANErr;

		public string WriteCANErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (writeCANErr == null)
				{
					writeCANErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81858));
				}
				return writeCANErr;
			}
		}

		private string writeBDErr;

		public string WriteBDErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (writeBDErr == null)
				{
					writeBDErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81884));
				}
				return writeBDErr;
			}
		}

		private string writeComPortErr;

		public string WriteComPortErr
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (writeComPortErr == null)
				{
					writeComPortErr = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81908));
				}
				return writeComPortErr;
			}
		}

		private string offlineCantWrite;

		public string OfflineCantWrite
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (offlineCantWrite == null)
				{
					// Last getter of this struct. It loads with second argument 81942 and caches
					// in offlineCantWrite.
					offlineCantWrite = MultiLanguage.LangFileReader.ReadLangStrValue(JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(53278), JQ6NxbwBgbHIQ2dZ1sp.Mmo22Ew9HagHXIiwvLT.rYhqocU0PMg(81942));
				}
				return offlineCantWrite;
			}
		}

		/// <summary>
		/// Further string fields of the same kind. As struct fields they start null, which the null
		/// checks used throughout this type treat as not yet loaded.
		/// </summary>
		private string no;

		private string filter;

		private string elec;

		private string voltage;

		private string set;

		private string pLCConfig;

		private string module;

		private string holdMem;

		private string comPort;

		private string psw;

		private string infoReporting;

		private string wifiModule;

		private string ethernet;
	}
}
