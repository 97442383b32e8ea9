/*
 * Holds a 98304-byte radio memory image and converts between its raw bytes and editable lists. The
 * Database constructor fills Buffer with 0xFF and creates fixed-size lists. Decode unpacks the
 * channel records and the text and flag areas of Buffer into those lists, and Encode packs them
 * back at the same addresses. BandMemory turns one 64-byte channel record into display strings per
 * column, and Check validates an edited string before it is written. FObjectConvert copies only
 * the raw bytes, so Decode must follow ToDatabase, and Encode must precede ToFObject, for the
 * lists and Buffer to agree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;

namespace ADMS17
{
	/// <summary>
	/// デュアル受信モード（プライオリティスキャン）
	/// </summary>
	public static class DualRcvMode
	{
		public const int E_PRIORITY_DISABLE = 0;
		public const int E_PRIORITY_ENABLE = 1;
	}

	/// <summary>
	/// 無線機のメモリーイメージ（98304バイト）と、その各設定値・リスト
	/// <para>Buffer の配置：0-7 ヘッダー、8 MaskID、9 MtxPTN、10 VerTBL、127 SDチェックサム（値は置かない）。</para>
	/// <para>セットモードの値は SETUP の範囲（0-511、640-767、1280-1407）に置き、プロパティから直接 Buffer を読み書きする。</para>
	/// <para>長いリスト（WX、DTMF、カテゴリー、メッセージ、DP-ID）は ALL にだけ含まれる 768-1151、1408-2047 に置く。</para>
	/// <para>メモリーチャンネルは MEMORY の範囲：通常メモリー 2048 から、PMS 65536 から、1チャンネル64バイト。</para>
	/// </summary>
	public partial class Database
	{
		/// <summary>
		/// イメージではないデータ（短すぎる、または無い）
		/// </summary>
		public class AdmsDataFormatError : Exception
		{
		}

		/// <summary>
		/// 96 × 1024 bytes; the constructor allocates exactly this size, and ToDatabase never
		/// copies more than it.
		/// </summary>
		public const int BUFFER_SIZE = 98304;
		/// <summary>1バンドあたりのチャンネル数（通常メモリー / PMS）</summary>
		public const int NORMAL_CH = 100;
		/// <summary>
		/// With two bands, the 100 PMS records take 6400 bytes, from 65536 to 71935.
		/// </summary>
		public const int PMS_CH = 50;
		/// <summary>
		/// 200 normal records × 64 bytes take 12800 bytes, from 2048 to 14847.
		/// </summary>
		private const int NORMAL_ADDR = 2048;
		private const int PMS_ADDR = 65536;
		/// <summary>
		/// Each WX entry is 17 bytes (a 16-byte name and a scan byte), so 10 entries end at 937 and
		/// the DTMF area starts right after.
		/// </summary>
		private const int WX_ADDR = 768;
		/// <summary>
		/// 9 DTMF codes × 16 bytes take 938 to 1081.
		/// </summary>
		private const int DTMF_ADDR = 938;
		/// <summary>
		/// 5 category names × 16 bytes take 1408 to 1487, so the message area at 1488 follows
		/// directly.
		/// </summary>
		private const int CATEGORY_ADDR = 1408;
		/// <summary>
		/// 10 messages × 16 bytes end at 1647, just before the DP-ID area.
		/// </summary>
		private const int MESSAGE_ADDR = 1488;
		/// <summary>
		/// 24 DP-ID entries × 15 bytes take 1648 to 2007, ending below the first normal channel at
		/// 2048.
		/// </summary>
		private const int DPID_ADDR = 1648;
		/// <summary>
		/// One byte per FunctionList entry, so 9 entries take 290 to 298.
		/// </summary>
		private const int FUNCTION_ADDR = 290;
		/// <summary>
		/// A single byte holding two bits per band-skip entry, so four entries fill all eight bits.
		/// </summary>
		private const int BANDSKIP_ADDR = 1406;
		private const int TEXT_LENGTH = 16;

		/// <summary>ヘッダー（0-7）</summary>
		public static readonly byte[] HEADER = Encoding.ASCII.GetBytes("FTM-150\0");
		/// <summary>
		/// The order fixes the bit positions: entry i uses bit 2i for band A and bit 2i+1 for band
		/// B. For example, UHF (i=2) uses bits 4 and 5.
		/// </summary>
		public static readonly string[] BAND_SKIP_NAMES = { "AIR", "VHF", "UHF", "OTHER" };

		/// <summary>最後に無線機から読み込んだイメージの 8～10 バイト</summary>
		public static byte receivedMaskID;
		public static byte receivedMtxPTN;
		public static byte receivedVerTBL;

		/// <summary>
		/// Shared by text reads, writes and FitsText. A double-byte character counts as two bytes
		/// against a field length.
		/// </summary>
		private static readonly Encoding sjis = Encoding.GetEncoding("Shift_JIS");

		/// <summary>
		/// Replacing Buffer does not refresh the lists; call Decode afterwards.
		/// </summary>
		public byte[] Buffer { get; set; }

		/// <summary>A バンド NORMAL_CH チャンネル、続いて B バンド NORMAL_CH チャンネル</summary>
		public BindingList<BandMemory> NormalMemory { get; private set; }
		/// <summary>A バンド PMS_CH チャンネル、続いて B バンド PMS_CH チャンネル</summary>
		public BindingList<BandMemory> PmsMemory { get; private set; }
		/// <summary>
		/// The counts set in the constructor decide how many records Decode and Encode walk in each
		/// area, so changing a count moves data into the neighbouring addresses.
		/// </summary>
		public List<WxChannel> WxCannel { get; private set; }
		public List<DtmfMemory> DtmfMemory { get; private set; }
		public List<BandSkip> BandSkip { get; private set; }
		public List<FunctionList> FunctionList { get; private set; }
		public List<DpIdList> DpIdList { get; private set; }
		public List<MessageSave> MessageSave { get; private set; }
		public List<Category> Category { get; private set; }

		/// <summary>バンドスコープ（Display_BandScopeA/B と同じ値）</summary>
		public int BandScopeA { get { return Display_BandScopeA; } set { Display_BandScopeA = value; } }
		public int BandScopeB { get { return Display_BandScopeB; } set { Display_BandScopeB = value; } }

		public Database()
		{
			Buffer = new byte[BUFFER_SIZE];
			for (int i = 0; i < Buffer.Length; i++)
			{
				// 0xFF marks unused space: a record whose first byte is not 0 reads as empty, and
				// a text field made of 0xFF reads as an empty string.
				Buffer[i] = 0xff;
			}
			// Band A channels come first, then band B; for example, band B channel 5 is entry 105.
			NormalMemory = new BindingList<BandMemory>(NewList<BandMemory>(NORMAL_CH * 2));
			PmsMemory = new BindingList<BandMemory>(NewList<BandMemory>(PMS_CH * 2));
			WxCannel = NewList<WxChannel>(10);
			DtmfMemory = NewList<DtmfMemory>(9);
			BandSkip = NewList<BandSkip>(BAND_SKIP_NAMES.Length);
			FunctionList = NewList<FunctionList>(9);
			DpIdList = NewList<DpIdList>(24);
			MessageSave = NewList<MessageSave>(10);
			Category = NewList<Category>(5);
		}

		/// <summary>
		/// Each entry is a separate new instance, so editing one list item never affects another.
		/// </summary>
		private static List<T> NewList<T>(int count) where T : new()
		{
			List<T> list = new List<T>();
			for (int i = 0; i < count; i++)
			{
				list.Add(new T());
			}
			return list;
		}

		/// <summary>
		/// テーブル番号（0:通常A、1:通常B、2:PMS A、3:PMS B）のチャンネル
		/// </summary>
		public BandMemory GetChannel(int table, int index)
		{
			// Example: table 3, index 7 gives PmsMemory[1 × 50 + 7] = entry 57. The index is not
			// range-checked and must be below ChannelCount(table).
			BindingList<BandMemory> list = table < 2 ? NormalMemory : PmsMemory;
			return list[(table % 2) * ChannelCount(table) + index];
		}

		public static int ChannelCount(int table)
		{
			return table < 2 ? NORMAL_CH : PMS_CH;
		}

		private static int ChannelAddress(int table, int index)
		{
			// Uses the same index as GetChannel, times 64 bytes. Example: table 3, index 7 gives
			// 65536 + 57 × 64 = 69184; table 1, index 0 gives 2048 + 6400 = 8448.
			return (table < 2 ? NORMAL_ADDR : PMS_ADDR) + ((table % 2) * ChannelCount(table) + index) * BandMemory.RECORD_SIZE;
		}

		/// <summary>
		/// Buffer から各リストを展開する（設定値のプロパティは Buffer を直接読む）
		/// </summary>
		public void Decode()
		{
			for (int table = 0; table < 4; table++)
			{
				for (int i = 0; i < ChannelCount(table); i++)
				{
					GetChannel(table, i).Read(Buffer, ChannelAddress(table, i));
				}
			}
			for (int i = 0; i < WxCannel.Count; i++)
			{
				// Stride 17, not TEXT_LENGTH, because each name is followed by its scan byte.
				WxCannel[i].Name = GetText(WX_ADDR + i * 17, TEXT_LENGTH);
				WxCannel[i].Scan = Buffer[WX_ADDR + i * 17 + TEXT_LENGTH];
			}
			for (int i = 0; i < DtmfMemory.Count; i++)
			{
				DtmfMemory[i].Code = GetText(DTMF_ADDR + i * TEXT_LENGTH, TEXT_LENGTH);
			}
			for (int i = 0; i < BandSkip.Count; i++)
			{
				BandSkip[i].BandName = BAND_SKIP_NAMES[i];
				// For i=1 (VHF), the masks are 1<<2 = 4 for A and 2<<2 = 8 for B. An erased byte
				// of 0xFF sets every flag true.
				BandSkip[i].BandA = (Buffer[BANDSKIP_ADDR] & (1 << (i * 2))) != 0;
				BandSkip[i].BandB = (Buffer[BANDSKIP_ADDR] & (2 << (i * 2))) != 0;
			}
			for (int i = 0; i < FunctionList.Count; i++)
			{
				FunctionList[i].MenuNum = Buffer[FUNCTION_ADDR + i];
			}
			for (int i = 0; i < DpIdList.Count; i++)
			{
				// Each 15-byte entry is a 10-byte call sign followed by a 5-byte radio ID.
				DpIdList[i].CallSign = GetText(DPID_ADDR + i * 15, 10);
				DpIdList[i].RadioId = GetText(DPID_ADDR + i * 15 + 10, 5);
			}
			for (int i = 0; i < MessageSave.Count; i++)
			{
				MessageSave[i].Message = GetText(MESSAGE_ADDR + i * TEXT_LENGTH, TEXT_LENGTH);
			}
			for (int i = 0; i < Category.Count; i++)
			{
				Category[i].Name = GetText(CATEGORY_ADDR + i * TEXT_LENGTH, TEXT_LENGTH);
			}
		}

		/// <summary>
		/// 各リストを Buffer に書き戻す
		/// </summary>
		public void Encode()
		{
			for (int table = 0; table < 4; table++)
			{
				for (int i = 0; i < ChannelCount(table); i++)
				{
					GetChannel(table, i).Write(Buffer, ChannelAddress(table, i));
				}
			}
			for (int i = 0; i < WxCannel.Count; i++)
			{
				SetText(WX_ADDR + i * 17, TEXT_LENGTH, WxCannel[i].Name);
				Buffer[WX_ADDR + i * 17 + TEXT_LENGTH] = (byte)WxCannel[i].Scan;
			}
			for (int i = 0; i < DtmfMemory.Count; i++)
			{
				SetText(DTMF_ADDR + i * TEXT_LENGTH, TEXT_LENGTH, DtmfMemory[i].Code);
			}
			// Built from zero, so this byte reflects only the list. Bits not owned by an entry
			// stay clear.
			int skip = 0;
			for (int i = 0; i < BandSkip.Count; i++)
			{
				skip |= (BandSkip[i].BandA ? 1 << (i * 2) : 0) | (BandSkip[i].BandB ? 2 << (i * 2) : 0);
			}
			Buffer[BANDSKIP_ADDR] = (byte)skip;
			for (int i = 0; i < FunctionList.Count; i++)
			{
				// The cast keeps only the low 8 bits of MenuNum.
				Buffer[FUNCTION_ADDR + i] = (byte)FunctionList[i].MenuNum;
			}
			for (int i = 0; i < DpIdList.Count; i++)
			{
				SetText(DPID_ADDR + i * 15, 10, DpIdList[i].CallSign);
				SetText(DPID_ADDR + i * 15 + 10, 5, DpIdList[i].RadioId);
			}
			for (int i = 0; i < MessageSave.Count; i++)
			{
				SetText(MESSAGE_ADDR + i * TEXT_LENGTH, TEXT_LENGTH, MessageSave[i].Message);
			}
			for (int i = 0; i < Category.Count; i++)
			{
				SetText(CATEGORY_ADDR + i * TEXT_LENGTH, TEXT_LENGTH, Category[i].Name);
			}
		}

		/// <summary>
		/// ヘッダーチェック（0～7バイト）。12バイトに満たないデータはイメージではない
		/// </summary>
		public static bool IsCorrectHeader(byte[] buf)
		{
			// A short or null buffer throws instead of returning false. 12 bytes also covers the
			// bytes 8 to 10 that IsMatchPattern reads.
			if (buf == null || buf.Length < 12)
			{
				throw new AdmsDataFormatError();
			}
			for (int i = 0; i < HEADER.Length; i++)
			{
				// Compares all 8 header bytes, including the trailing NUL, and stops at the first
				// mismatch.
				if (buf[i] != HEADER[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 機種（8～10バイト）が最後に読み込んだ無線機と同じか
		/// </summary>
		public static bool IsMatchPattern(byte[] buf)
		{
			// Has no length check of its own; calling IsCorrectHeader first guarantees at least 12
			// bytes.
			return buf[8] == receivedMaskID && buf[9] == receivedMtxPTN && buf[10] == receivedVerTBL;
		}

		/// <summary>
		/// 文字列（Shift_JIS、length バイト、0xFF 詰め）
		/// </summary>
		public string GetText(int addr, int length)
		{
			return ReadText(Buffer, addr, length);
		}

		public void SetText(int addr, int length, string value)
		{
			WriteText(Buffer, addr, length, value);
		}

		internal static string ReadText(byte[] buf, int addr, int length)
		{
			int count = 0;
			// Stops at the first 0xFF or after length bytes; a 0x00 byte is not a terminator.
			// Example: "ABC" followed by 0xFF decodes 3 bytes.
			while (count < length && buf[addr + count] != 0xff)
			{
				count++;
			}
			return sjis.GetString(buf, addr, count);
		}

		internal static void WriteText(byte[] buf, int addr, int length, string value)
		{
			// Encoded bytes beyond length are dropped, which can split a two-byte character. Check
			// uses FitsText to reject such names and comments first. The rest of the field is
			// padded with 0xFF.
			byte[] bytes = sjis.GetBytes(value ?? "");
			for (int i = 0; i < length; i++)
			{
				buf[addr + i] = i < bytes.Length ? bytes[i] : (byte)0xff;
			}
		}

		/// <summary>
		/// 文字列が Shift_JIS で length バイト以内に収まるか
		/// </summary>
		public static bool FitsText(string value, int length)
		{
			// Needs both tests: the byte count for the field size, and a round trip, because
			// characters with no Shift_JIS mapping are replaced and so come back different.
			return sjis.GetByteCount(value) <= length && sjis.GetString(sjis.GetBytes(value)) == value;
		}

		/// <summary>
		/// 周波数（Hz、4バイト リトルエンディアン）を MHz で
		/// </summary>
		public decimal GetMHz(int addr)
		{
			// Example: a stored value of 146520000 Hz gives 146.52.
			return BitConverter.ToUInt32(Buffer, addr) / 1000000m;
		}

		public void SetMHz(int addr, decimal value)
		{
			// Rounds to the nearest hertz using Math.Round's default to-even rule, so 145.5000005
			// MHz is stored as 145500000.
			BitConverter.GetBytes((uint)Math.Round(value * 1000000m)).CopyTo(Buffer, addr);
		}
	}

	/// <summary>
	/// メモリーチャンネル1件：データフォームの列の値（表示文字列）とバンク
	/// <para>レコード（64バイト）：0 使用中 0x00／空き 0xFF、各列は COLUMN_ADDR の位置、63 バンク（ビット）。</para>
	/// </summary>
	public class BandMemory
	{
		public const int RECORD_SIZE = 64;
		public const int COLUMNS = 22;
		public const int COL_RXFREQ = 0;
		public const int COL_TXFREQ = 1;
		public const int COL_OFFSET = 2;
		public const int COL_NAME = 6;
		public const int COL_STEP = 16;
		public const int COL_COMMENT = 21;

		/// <summary>
		/// Indexed by column number, which is why Check and Read refer to columns 11 to 13 (User
		/// CTCSS, RX and TX DG-ID) by number.
		/// </summary>
		public static readonly string[] HEADERS =
		{
			"Receive Frequency", "Transmit Frequency", "Offset Frequency", "Offset Direction", "Operating Mode",
			"Digital Mode", "Name", "Tone Mode", "CTCSS Frequency", "DCS Code", "DCS Polarity", "User CTCSS",
			"RX DG-ID", "TX DG-ID", "Tx Power", "Skip", "Step", "Clock Shift", "Half Deviation", "Attenuator",
			"Bell", "Comment"
		};
		/// <summary>レコード内の位置</summary>
		private static readonly int[] COLUMN_ADDR = { 1, 5, 9, 13, 14, 15, 31, 16, 17, 18, 19, 20, 22, 23, 24, 25, 26, 27, 28, 29, 30, 47 };
		/// <summary>
		/// Used by the four on/off columns 17 to 20. A stored 0 shows as OFF.
		/// </summary>
		private static readonly string[] OFF_ON = { "OFF", "ON" };
		/// <summary>選択肢（null は選択肢のない列）：値はレコードに位置として入る</summary>
		public static readonly string[][] ITEMS =
		{
			null, null, null,
			new[] { "OFF", "-RPT", "+RPT", "-/+" },
			new[] { "FM", "NFM", "AM" },
			new[] { "FM", "AMS", "DN" },
			null,
			new[] { "OFF", "TONE", "TONE SQL", "DCS", "REV TONE", "PR FREQ", "PAGER" },
			Array.ConvertAll(new[] { 67.0, 69.3, 71.9, 74.4, 77.0, 79.7, 82.5, 85.4, 88.5, 91.5, 94.8, 97.4, 100.0, 103.5, 107.2, 110.9, 114.8, 118.8, 123.0, 127.3, 131.8, 136.5, 141.3, 146.2, 151.4, 156.7, 159.8, 162.2, 165.5, 167.9, 171.3, 173.8, 177.3, 179.9, 183.5, 186.2, 189.9, 192.8, 196.6, 199.5, 203.5, 206.5, 210.7, 218.1, 225.7, 229.1, 233.6, 241.8, 250.3, 254.1 }, t => t.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) + "Hz"),
			Array.ConvertAll(new[] { 23, 25, 26, 31, 32, 36, 43, 47, 51, 53, 54, 65, 71, 72, 73, 74, 114, 115, 116, 122, 125, 131, 132, 134, 143, 145, 152, 155, 156, 162, 165, 172, 174, 205, 212, 223, 225, 226, 243, 244, 245, 246, 251, 252, 255, 261, 263, 265, 266, 271, 274, 306, 311, 315, 325, 331, 332, 343, 346, 351, 356, 364, 365, 371, 411, 412, 413, 423, 431, 432, 445, 446, 452, 454, 455, 462, 464, 465, 466, 503, 506, 516, 523, 526, 532, 546, 565, 606, 612, 624, 627, 631, 632, 654, 662, 664, 703, 712, 723, 731, 732, 734, 743, 754 }, c => c.ToString("000")),
			new[] { "RX Normal TX Normal", "RX Normal TX Invert", "RX Invert TX Normal", "RX Invert TX Invert" },
			null, null, null,
			new[] { "HIGH", "MID", "LOW" },
			new[] { "OFF", "SKIP", "SELECT" },
			Array.ConvertAll(DataForm.tbl_StepDec, s => (s * 1000m).ToString("0.0#", System.Globalization.CultureInfo.InvariantCulture) + "KHz"),
			OFF_ON, OFF_ON, OFF_ON, OFF_ON,
			null
		};
		/// <summary>新しいチャンネルの値（受信・送信周波数は入力された周波数）</summary>
		private static readonly string[] DEFAULTS =
		{
			null, null, "0.00000", "OFF", "FM", "FM", "", "OFF", "100.0Hz", "023", "RX Normal TX Normal", "1500",
			"0", "0", "HIGH", "OFF", "20.0KHz", "OFF", "OFF", "OFF", "OFF", ""
		};
		/// <summary>受信周波数の範囲（MHz、下限・上限の組）：A バンド、B バンド</summary>
		public static readonly decimal[][] BAND_RANGE =
		{
			new[] { 108.0M, 580.0M },
			new[] { 137.0M, 174.0M, 400.0M, 480.0M }
		};

		/// <summary>各列の値（空きチャンネルはすべて null）</summary>
		public string[] Values = new string[COLUMNS];
		/// <summary>バンク1～8への登録</summary>
		public bool[] Bank = new bool[8];

		public bool IsEmpty
		{
			// Only the receive frequency decides emptiness; Write stores nothing else for such a
			// channel.
			get { return string.IsNullOrEmpty(Values[COL_RXFREQ]); }
		}

		/// <summary>
		/// 受信周波数 freq の新しいチャンネルの値
		/// </summary>
		public static string[] NewValues(string freq)
		{
			// A shallow clone is enough because strings are immutable, and it keeps DEFAULTS
			// unchanged.
			string[] values = (string[])DEFAULTS.Clone();
			values[COL_RXFREQ] = freq;
			values[COL_TXFREQ] = freq;
			return values;
		}

		/// <summary>
		/// 列の値のチェック：正しければ null、誤りならメッセージのキー
		/// </summary>
		/// <param name="band">0:A バンド、1:B バンド</param>
		public static string Check(int band, int col, string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				// Only the name and the comment may be blank.
				return (col == COL_NAME || col == COL_COMMENT) ? null : "EMPTYERRORMSG";
			}
			decimal number;
			int count;
			switch (col)
			{
				case COL_RXFREQ:
				case COL_TXFREQ:
					// Checks both the format and the band. Example: band 1 with 300.0 lies outside
					// 137–174 and 400–480, so it gets FREQERRORMSG, while 145.0 passes.
					if (!TryParseMHz(value, out number) || !InBand(band, number))
					{
						return "FREQERRORMSG";
					}
					return null;
				case COL_OFFSET:
					// No sign is allowed by TryParseMHz, so the offset ranges from 0 up to, but
					// not including, 100 MHz.
					return TryParseMHz(value, out number) && number < 100M ? null : "VALUEERRORMSG";
				case COL_NAME:
				case COL_COMMENT:
					return Database.FitsText(value, 16) ? null : "VALUEERRORMSG";
				case 11:
					// User CTCSS is a whole number from 300 to 3000 inclusive; the default is
					// 1500.
					return int.TryParse(value, out count) && count >= 300 && count <= 3000 ? null : "VALUEERRORMSG";
				case 12:
				case 13:
					// DG-ID is 0 to 99 inclusive.
					return int.TryParse(value, out count) && count >= 0 && count <= 99 ? null : "VALUEERRORMSG";
				default:
					// Every column reaching this branch has a choice list. The match is exact and
					// case-sensitive, so "tone" is rejected.
					return Array.IndexOf(ITEMS[col], value) >= 0 ? null : "VALUEERRORMSG";
			}
		}

		public static bool InBand(int band, decimal mhz)
		{
			decimal[] range = BAND_RANGE[band];
			// Reads lower and upper bounds in pairs, both inclusive. Band A has one range and band
			// B has two.
			for (int i = 0; i < range.Length; i += 2)
			{
				if (mhz >= range[i] && mhz <= range[i + 1])
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// MHz の文字列（10Hz 単位まで）
		/// </summary>
		public static bool TryParseMHz(string value, out decimal mhz)
		{
			// Invariant culture, decimal point only, no sign or grouping. The second test limits
			// input to 5 decimal places (10 Hz). Example: "145.123456" gives 14512345.6, which
			// differs from its truncation, so it is rejected.
			return decimal.TryParse(value, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out mhz)
				&& mhz * 100000M == decimal.Truncate(mhz * 100000M);
		}

		public static string FormatMHz(decimal mhz)
		{
			// Always 5 decimals, so 146.52 prints as "146.52000".
			return mhz.ToString("0.00000", System.Globalization.CultureInfo.InvariantCulture);
		}

		internal void Read(byte[] buf, int addr)
		{
			// A fresh array leaves every column null when the record turns out to be empty.
			Values = new string[COLUMNS];
			for (int b = 0; b < Bank.Length; b++)
			{
				// Bank bits count only when the record is in use.
				Bank[b] = (buf[addr + 63] & (1 << b)) != 0 && buf[addr] == 0;
			}
			if (buf[addr] != 0)
			{
				return;
			}
			for (int col = 0; col < COLUMNS; col++)
			{
				int at = addr + COLUMN_ADDR[col];
				if (col <= COL_OFFSET)
				{
					// Columns 0 to 2 are unsigned 32-bit little-endian hertz values.
					Values[col] = FormatMHz(BitConverter.ToUInt32(buf, at) / 1000000m);
				}
				else if (col == COL_NAME || col == COL_COMMENT)
				{
					Values[col] = Database.ReadText(buf, at, 16);
				}
				else if (col == 11)
				{
					Values[col] = BitConverter.ToUInt16(buf, at).ToString();
				}
				else if (ITEMS[col] == null)
				{
					Values[col] = buf[at].ToString();
				}
				else
				{
					// An index past the choice list yields null.
					Values[col] = buf[at] < ITEMS[col].Length ? ITEMS[col][buf[at]] : null;
				}
			}
		}

		internal void Write(byte[] buf, int addr)
		{
			for (int i = 0; i < RECORD_SIZE; i++)
			{
				// Clearing first makes an empty channel an all-0xFF record and fills unused bytes
				// with 0xFF.
				buf[addr + i] = 0xff;
			}
			if (IsEmpty)
			{
				return;
			}
			buf[addr] = 0;
			byte bank = 0;
			for (int b = 0; b < Bank.Length; b++)
			{
				bank |= (byte)(Bank[b] ? 1 << b : 0);
			}
			buf[addr + 63] = bank;
			for (int col = 0; col < COLUMNS; col++)
			{
				int at = addr + COLUMN_ADDR[col];
				string value = Values[col] ?? "";
				if (col <= COL_OFFSET)
				{
					decimal mhz;
					// The result is ignored. A string that does not parse leaves mhz at 0, so 0 Hz
					// is stored.
					TryParseMHz(value, out mhz);
					// The cast truncates toward zero, unlike the rounding in SetMHz.
					BitConverter.GetBytes((uint)(mhz * 1000000m)).CopyTo(buf, at);
				}
				else if (col == COL_NAME || col == COL_COMMENT)
				{
					Database.WriteText(buf, at, 16, value);
				}
				else if (col == 11)
				{
					// Expects a value that passed Check; a non-numeric string throws a
					// FormatException here.
					BitConverter.GetBytes(ushort.Parse(value)).CopyTo(buf, at);
				}
				else if (ITEMS[col] == null)
				{
					buf[at] = byte.Parse(value);
				}
				else
				{
					// An unlisted value gives -1, which the cast stores as 0xFF.
					buf[at] = (byte)Array.IndexOf(ITEMS[col], value);
				}
			}
		}
	}

	/// <summary>
	/// 既定のイメージ（プログラムと同じフォルダの DefaultImage.dat）
	/// </summary>
	public class DefaultFile
	{
		public byte[] DefaultBuffer { get; private set; }

		public void LoadFromDefaultFile()
		{
			// Reads from the application base folder; File.ReadAllBytes throws if the file is
			// missing.
			DefaultBuffer = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultImage.dat"));
		}
	}

	/// <summary>
	/// ファイルのオブジェクトとデータベースの変換
	/// </summary>
	public static class FObjectConvert
	{
		public static void ToDatabase(Database db, FObject fobj)
		{
			// A shorter file leaves the rest of Buffer unchanged, and the lists stay stale until
			// Decode runs.
			Array.Copy(fobj.buffer, db.Buffer, Math.Min(fobj.buffer.Length, db.Buffer.Length));
		}

		public static void ToFObject(Database db, FObject fobj)
		{
			// The clone keeps later edits to db out of fobj.buffer. Run Encode first so that list
			// edits are included.
			fobj.buffer = (byte[])db.Buffer.Clone();
		}
	}
}
