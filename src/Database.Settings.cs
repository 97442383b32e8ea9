/*
 * Exposes each set-mode setting as a property mapped to a fixed offset in Buffer, with no copy or
 * cache. Reading a property reads Buffer at that moment, and writing stores into it at once.
 * Values come in three shapes: single bytes shown as int, fixed-width text fields passed to
 * GetText and SetText with an offset and a width, and two frequencies passed to GetMHz and SetMHz
 * as decimal MHz. One-byte settings fill every offset from 299 to 511, plus four at 123 to 126.
 * Text fields occupy 12 to 289, 640 to 767 and 1280 upward, and the text and byte ranges here do
 * not overlap one another.
 */
namespace ADMS17
{
	/// <summary>
	/// セットモードの設定値：各プロパティは Buffer の自分の位置を直接読み書きする
	/// </summary>
	public partial class Database
	{
		/// <summary>
		/// The getter widens the stored byte, so it always returns 0 to 255. The setter casts to
		/// byte, which in the default unchecked context keeps only the low 8 bits. For example, 300
		/// is stored as 44 and -1 as 255, and nothing here range-checks the value.
		/// </summary>
		public int AprsCommon_Altitude { get { return Buffer[123]; } set { Buffer[123] = (byte)value; } }
		/// <summary>
		/// Like the byte before it, a single byte at a fixed offset. These four sit at 123 to 126,
		/// between the low text fields rather than in the main byte block.
		/// </summary>
		public int AprsCommon_Ambiguity { get { return Buffer[124]; } set { Buffer[124] = (byte)value; } }
		public int AprsCommon_Auto { get { return Buffer[125]; } set { Buffer[125] = (byte)value; } }
		/// <summary>
		/// A text field of 6 bytes at 93 to 98. The getter and setter pass the same offset and
		/// width, and the two must stay equal or the read and write would cover different bytes.
		/// </summary>
		public string AprsCommon_CallsignCode { get { return GetText(93, 6); } set { SetText(93, 6, value); } }
		/// <summary>
		/// The callsign's SSID is kept apart from its text, as one byte at 126.
		/// </summary>
		public int AprsCommon_CallsignSsId { get { return Buffer[126]; } set { Buffer[126] = (byte)value; } }
		/// <summary>
		/// Start of the contiguous one-byte block. From here each byte property takes the next
		/// offset, rising from 299 to 511.
		/// </summary>
		public int AprsCommon_Dcy { get { return Buffer[299]; } set { Buffer[299] = (byte)value; } }
		public int AprsCommon_Interval { get { return Buffer[300]; } set { Buffer[300] = (byte)value; } }
		public int AprsCommon_LwSpd { get { return Buffer[301]; } set { Buffer[301] = (byte)value; } }
		public int AprsCommon_Modem { get { return Buffer[302]; } set { Buffer[302] = (byte)value; } }
		public int AprsCommon_Mute { get { return Buffer[303]; } set { Buffer[303] = (byte)value; } }
		public int AprsCommon_PositionComment { get { return Buffer[304]; } set { Buffer[304] = (byte)value; } }
		public int AprsCommon_Prprtnl { get { return Buffer[305]; } set { Buffer[305] = (byte)value; } }
		public int AprsCommon_RtLmt { get { return Buffer[306]; } set { Buffer[306] = (byte)value; } }
		public int AprsCommon_SpdCrc { get { return Buffer[307]; } set { Buffer[307] = (byte)value; } }
		public int AprsCommon_TxDelay { get { return Buffer[308]; } set { Buffer[308] = (byte)value; } }
		/// <summary>
		/// The nine filter switches take one byte each at 309 to 317, in the order listed.
		/// </summary>
		public int AprsFilter_Altnet { get { return Buffer[309]; } set { Buffer[309] = (byte)value; } }
		public int AprsFilter_Item { get { return Buffer[310]; } set { Buffer[310] = (byte)value; } }
		public int AprsFilter_MicE { get { return Buffer[311]; } set { Buffer[311] = (byte)value; } }
		public int AprsFilter_Object { get { return Buffer[312]; } set { Buffer[312] = (byte)value; } }
		public int AprsFilter_Other { get { return Buffer[313]; } set { Buffer[313] = (byte)value; } }
		public int AprsFilter_Position { get { return Buffer[314]; } set { Buffer[314] = (byte)value; } }
		public int AprsFilter_RangeLimit { get { return Buffer[315]; } set { Buffer[315] = (byte)value; } }
		public int AprsFilter_Status { get { return Buffer[316]; } set { Buffer[316] = (byte)value; } }
		public int AprsFilter_Weather { get { return Buffer[317]; } set { Buffer[317] = (byte)value; } }
		/// <summary>
		/// Nine-byte group fields packed back to back. B1 to B3 are at 12, 21 and 30, and G1 to G6
		/// run from 39 to 84 in steps of 9, so together they fill 12 to 92. For example, G4 at 66
		/// spans 66 to 74.
		/// </summary>
		public string AprsMsgGroup_B1 { get { return GetText(12, 9); } set { SetText(12, 9, value); } }
		public string AprsMsgGroup_B2 { get { return GetText(21, 9); } set { SetText(21, 9, value); } }
		public string AprsMsgGroup_B3 { get { return GetText(30, 9); } set { SetText(30, 9, value); } }
		public string AprsMsgGroup_G1 { get { return GetText(39, 9); } set { SetText(39, 9, value); } }
		public string AprsMsgGroup_G2 { get { return GetText(48, 9); } set { SetText(48, 9, value); } }
		public string AprsMsgGroup_G3 { get { return GetText(57, 9); } set { SetText(57, 9, value); } }
		public string AprsMsgGroup_G4 { get { return GetText(66, 9); } set { SetText(66, 9, value); } }
		public string AprsMsgGroup_G5 { get { return GetText(75, 9); } set { SetText(75, 9, value); } }
		public string AprsMsgGroup_G6 { get { return GetText(84, 9); } set { SetText(84, 9, value); } }
		/// <summary>
		/// One byte at 318 following the filter block, stored apart from the group texts it goes
		/// with.
		/// </summary>
		public int AprsMsgGroup_Sel { get { return Buffer[318]; } set { Buffer[318] = (byte)value; } }
		/// <summary>
		/// Eight 16-byte message texts packed from 640. Entry n starts at 640 + 16·(n−1), so entry
		/// 5 is at 704 and the block spans 640 to 767.
		/// </summary>
		public string AprsMsgText_1 { get { return GetText(640, 16); } set { SetText(640, 16, value); } }
		public string AprsMsgText_2 { get { return GetText(656, 16); } set { SetText(656, 16, value); } }
		public string AprsMsgText_3 { get { return GetText(672, 16); } set { SetText(672, 16, value); } }
		public string AprsMsgText_4 { get { return GetText(688, 16); } set { SetText(688, 16, value); } }
		public string AprsMsgText_5 { get { return GetText(704, 16); } set { SetText(704, 16, value); } }
		public string AprsMsgText_6 { get { return GetText(720, 16); } set { SetText(720, 16, value); } }
		public string AprsMsgText_7 { get { return GetText(736, 16); } set { SetText(736, 16, value); } }
		public string AprsMsgText_8 { get { return GetText(752, 16); } set { SetText(752, 16, value); } }
		/// <summary>
		/// One byte at 319, next to the group selector rather than next to the texts at 640.
		/// </summary>
		public int AprsMsgText_Sel { get { return Buffer[319]; } set { Buffer[319] = (byte)value; } }
		/// <summary>
		/// The popup switches take consecutive bytes 320 to 322.
		/// </summary>
		public int AprsPopup_Bcn { get { return Buffer[320]; } set { Buffer[320] = (byte)value; } }
		public int AprsPopup_Msg { get { return Buffer[321]; } set { Buffer[321] = (byte)value; } }
		public int AprsPopup_MyPacket { get { return Buffer[322]; } set { Buffer[322] = (byte)value; } }
		/// <summary>
		/// Ringer callsigns 1 to 4 sit at 99, 105, 111 and 117, six bytes each, ending at 122 right
		/// after the own-callsign field. Entries 7 and 8 continue at 128 and 134. Entries 5 and 6
		/// are at 1394 and 1400, so the entry number does not follow the offset order.
		/// </summary>
		public string AprsRingerCallCode_1 { get { return GetText(99, 6); } set { SetText(99, 6, value); } }
		public string AprsRingerCallCode_2 { get { return GetText(105, 6); } set { SetText(105, 6, value); } }
		public string AprsRingerCallCode_3 { get { return GetText(111, 6); } set { SetText(111, 6, value); } }
		public string AprsRingerCallCode_4 { get { return GetText(117, 6); } set { SetText(117, 6, value); } }
		/// <summary>
		/// Entry 5 spans 1394 to 1399 and entry 6 spans 1400 to 1405, after the 10-byte text ending
		/// at 1393.
		/// </summary>
		public string AprsRingerCallCode_5 { get { return GetText(1394, 6); } set { SetText(1394, 6, value); } }
		public string AprsRingerCallCode_6 { get { return GetText(1400, 6); } set { SetText(1400, 6, value); } }
		public string AprsRingerCallCode_7 { get { return GetText(128, 6); } set { SetText(128, 6, value); } }
		public string AprsRingerCallCode_8 { get { return GetText(134, 6); } set { SetText(134, 6, value); } }
		/// <summary>
		/// Unlike their callsign texts, the SSIDs for ringer entries 1 to 8 are consecutive bytes
		/// 323 to 330 in entry order. So entry n's SSID is at 322 + n wherever its text lives.
		/// </summary>
		public int AprsRingerCallSsId_1 { get { return Buffer[323]; } set { Buffer[323] = (byte)value; } }
		public int AprsRingerCallSsId_2 { get { return Buffer[324]; } set { Buffer[324] = (byte)value; } }
		public int AprsRingerCallSsId_3 { get { return Buffer[325]; } set { Buffer[325] = (byte)value; } }
		public int AprsRingerCallSsId_4 { get { return Buffer[326]; } set { Buffer[326] = (byte)value; } }
		public int AprsRingerCallSsId_5 { get { return Buffer[327]; } set { Buffer[327] = (byte)value; } }
		public int AprsRingerCallSsId_6 { get { return Buffer[328]; } set { Buffer[328] = (byte)value; } }
		public int AprsRingerCallSsId_7 { get { return Buffer[329]; } set { Buffer[329] = (byte)value; } }
		public int AprsRingerCallSsId_8 { get { return Buffer[330]; } set { Buffer[330] = (byte)value; } }
		/// <summary>
		/// The eight ringer switches follow at 331 to 338.
		/// </summary>
		public int AprsRinger_CllRngr { get { return Buffer[331]; } set { Buffer[331] = (byte)value; } }
		public int AprsRinger_MsgVc { get { return Buffer[332]; } set { Buffer[332] = (byte)value; } }
		public int AprsRinger_MyPacket { get { return Buffer[333]; } set { Buffer[333] = (byte)value; } }
		public int AprsRinger_RngRngr { get { return Buffer[334]; } set { Buffer[334] = (byte)value; } }
		public int AprsRinger_RxBcn { get { return Buffer[335]; } set { Buffer[335] = (byte)value; } }
		public int AprsRinger_RxMsg { get { return Buffer[336]; } set { Buffer[336] = (byte)value; } }
		public int AprsRinger_TxBcn { get { return Buffer[337]; } set { Buffer[337] = (byte)value; } }
		public int AprsRinger_TxMsg { get { return Buffer[338]; } set { Buffer[338] = (byte)value; } }
		/// <summary>
		/// The eight unit choices take bytes 339 to 346, one per measured quantity.
		/// </summary>
		public int AprsUnit_Altitude { get { return Buffer[339]; } set { Buffer[339] = (byte)value; } }
		public int AprsUnit_Baro { get { return Buffer[340]; } set { Buffer[340] = (byte)value; } }
		public int AprsUnit_Distance { get { return Buffer[341]; } set { Buffer[341] = (byte)value; } }
		public int AprsUnit_Position { get { return Buffer[342]; } set { Buffer[342] = (byte)value; } }
		public int AprsUnit_Rain { get { return Buffer[343]; } set { Buffer[343] = (byte)value; } }
		public int AprsUnit_Speed { get { return Buffer[344]; } set { Buffer[344] = (byte)value; } }
		public int AprsUnit_Temp { get { return Buffer[345]; } set { Buffer[345] = (byte)value; } }
		public int AprsUnit_Wind { get { return Buffer[346]; } set { Buffer[346] = (byte)value; } }
		/// <summary>
		/// Audio settings take bytes 347 to 353.
		/// </summary>
		public int Audio_FrontSpMute { get { return Buffer[347]; } set { Buffer[347] = (byte)value; } }
		public int Audio_MicGain { get { return Buffer[348]; } set { Buffer[348] = (byte)value; } }
		public int Audio_MicRec { get { return Buffer[349]; } set { Buffer[349] = (byte)value; } }
		public int Audio_RecBand { get { return Buffer[350]; } set { Buffer[350] = (byte)value; } }
		public int Audio_VoxDelay { get { return Buffer[351]; } set { Buffer[351] = (byte)value; } }
		public int Audio_VoxMic { get { return Buffer[352]; } set { Buffer[352] = (byte)value; } }
		public int Audio_VoxSet { get { return Buffer[353]; } set { Buffer[353] = (byte)value; } }
		/// <summary>
		/// Five 16-byte status texts from 1280 to 1359; entry n starts at 1280 + 16·(n−1). Each is
		/// listed beside its mode byte, but the mode bytes lie together at 354 to 358, not next to
		/// their texts.
		/// </summary>
		public string BeaconStatusText_1 { get { return GetText(1280, 16); } set { SetText(1280, 16, value); } }
		public int BeaconStatusText_1_Mode { get { return Buffer[354]; } set { Buffer[354] = (byte)value; } }
		public string BeaconStatusText_2 { get { return GetText(1296, 16); } set { SetText(1296, 16, value); } }
		public int BeaconStatusText_2_Mode { get { return Buffer[355]; } set { Buffer[355] = (byte)value; } }
		public string BeaconStatusText_3 { get { return GetText(1312, 16); } set { SetText(1312, 16, value); } }
		public int BeaconStatusText_3_Mode { get { return Buffer[356]; } set { Buffer[356] = (byte)value; } }
		public string BeaconStatusText_4 { get { return GetText(1328, 16); } set { SetText(1328, 16, value); } }
		public int BeaconStatusText_4_Mode { get { return Buffer[357]; } set { Buffer[357] = (byte)value; } }
		public string BeaconStatusText_5 { get { return GetText(1344, 16); } set { SetText(1344, 16, value); } }
		public int BeaconStatusText_5_Mode { get { return Buffer[358]; } set { Buffer[358] = (byte)value; } }
		/// <summary>
		/// The selector at 359 and the rate at 360 come right after the five mode bytes.
		/// </summary>
		public int BeaconStatusText_Sel { get { return Buffer[359]; } set { Buffer[359] = (byte)value; } }
		public int BeaconStatusText_TxRate { get { return Buffer[360]; } set { Buffer[360] = (byte)value; } }
		/// <summary>
		/// Two Bluetooth bytes at 361 and 362.
		/// </summary>
		public int Bluetooth_Audio { get { return Buffer[361]; } set { Buffer[361] = (byte)value; } }
		public int Bluetooth_Power { get { return Buffer[362]; } set { Buffer[362] = (byte)value; } }
		/// <summary>
		/// The sixteen configuration bytes take 363 to 378, in the order listed.
		/// </summary>
		public int Config_Apo { get { return Buffer[363]; } set { Buffer[363] = (byte)value; } }
		public int Config_BeepLevel { get { return Buffer[364]; } set { Buffer[364] = (byte)value; } }
		public int Config_DtTmFrmtDt { get { return Buffer[365]; } set { Buffer[365] = (byte)value; } }
		public int Config_DtTmFrmtHr { get { return Buffer[366]; } set { Buffer[366] = (byte)value; } }
		public int Config_GpsDev { get { return Buffer[367]; } set { Buffer[367] = (byte)value; } }
		public int Config_GpsDtm { get { return Buffer[368]; } set { Buffer[368] = (byte)value; } }
		public int Config_GpsLog { get { return Buffer[369]; } set { Buffer[369] = (byte)value; } }
		public int Config_MicProgKeyP1 { get { return Buffer[370]; } set { Buffer[370] = (byte)value; } }
		public int Config_MicProgKeyP2 { get { return Buffer[371]; } set { Buffer[371] = (byte)value; } }
		public int Config_MicProgKeyP3 { get { return Buffer[372]; } set { Buffer[372] = (byte)value; } }
		public int Config_MicProgKeyP4 { get { return Buffer[373]; } set { Buffer[373] = (byte)value; } }
		public int Config_RptArsA { get { return Buffer[374]; } set { Buffer[374] = (byte)value; } }
		public int Config_RptArsB { get { return Buffer[375]; } set { Buffer[375] = (byte)value; } }
		public int Config_TimeZone { get { return Buffer[376]; } set { Buffer[376] = (byte)value; } }
		public int Config_Tot { get { return Buffer[377]; } set { Buffer[377] = (byte)value; } }
		public int Config_Unit { get { return Buffer[378]; } set { Buffer[378] = (byte)value; } }
		/// <summary>
		/// The ten data settings take bytes 379 to 388.
		/// </summary>
		public int Data_ComOutput { get { return Buffer[379]; } set { Buffer[379] = (byte)value; } }
		public int Data_ComSpeed { get { return Buffer[380]; } set { Buffer[380] = (byte)value; } }
		public int Data_ComWpFilter { get { return Buffer[381]; } set { Buffer[381] = (byte)value; } }
		public int Data_ComWpFormat { get { return Buffer[382]; } set { Buffer[382] = (byte)value; } }
		public int Data_DBandData { get { return Buffer[383]; } set { Buffer[383] = (byte)value; } }
		public int Data_DSpeedAprs { get { return Buffer[384]; } set { Buffer[384] = (byte)value; } }
		public int Data_DSpeedData { get { return Buffer[385]; } set { Buffer[385] = (byte)value; } }
		public int Data_DSqlcAprs { get { return Buffer[386]; } set { Buffer[386] = (byte)value; } }
		public int Data_DSqlcData { get { return Buffer[387]; } set { Buffer[387] = (byte)value; } }
		public int Data_DSqlcTx { get { return Buffer[388]; } set { Buffer[388] = (byte)value; } }
		/// <summary>
		/// Sixteen 6-byte path entries. F11 to F18 run from 140 and F21 to F28 from 188, so the
		/// k-th entry (counting from 0) starts at 140 + 6·k and the last ends at 235. For example,
		/// F23 is at 200.
		/// </summary>
		public string DigiPathCode_F11 { get { return GetText(140, 6); } set { SetText(140, 6, value); } }
		public string DigiPathCode_F12 { get { return GetText(146, 6); } set { SetText(146, 6, value); } }
		public string DigiPathCode_F13 { get { return GetText(152, 6); } set { SetText(152, 6, value); } }
		public string DigiPathCode_F14 { get { return GetText(158, 6); } set { SetText(158, 6, value); } }
		public string DigiPathCode_F15 { get { return GetText(164, 6); } set { SetText(164, 6, value); } }
		public string DigiPathCode_F16 { get { return GetText(170, 6); } set { SetText(170, 6, value); } }
		public string DigiPathCode_F17 { get { return GetText(176, 6); } set { SetText(176, 6, value); } }
		public string DigiPathCode_F18 { get { return GetText(182, 6); } set { SetText(182, 6, value); } }
		public string DigiPathCode_F21 { get { return GetText(188, 6); } set { SetText(188, 6, value); } }
		public string DigiPathCode_F22 { get { return GetText(194, 6); } set { SetText(194, 6, value); } }
		public string DigiPathCode_F23 { get { return GetText(200, 6); } set { SetText(200, 6, value); } }
		public string DigiPathCode_F24 { get { return GetText(206, 6); } set { SetText(206, 6, value); } }
		public string DigiPathCode_F25 { get { return GetText(212, 6); } set { SetText(212, 6, value); } }
		public string DigiPathCode_F26 { get { return GetText(218, 6); } set { SetText(218, 6, value); } }
		public string DigiPathCode_F27 { get { return GetText(224, 6); } set { SetText(224, 6, value); } }
		public string DigiPathCode_F28 { get { return GetText(230, 6); } set { SetText(230, 6, value); } }
		/// <summary>
		/// The P entries continue straight on from 236 in the order P11, P12, P21 … P42, eight
		/// entries ending at 283.
		/// </summary>
		public string DigiPathCode_P11 { get { return GetText(236, 6); } set { SetText(236, 6, value); } }
		public string DigiPathCode_P12 { get { return GetText(242, 6); } set { SetText(242, 6, value); } }
		public string DigiPathCode_P21 { get { return GetText(248, 6); } set { SetText(248, 6, value); } }
		public string DigiPathCode_P22 { get { return GetText(254, 6); } set { SetText(254, 6, value); } }
		public string DigiPathCode_P31 { get { return GetText(260, 6); } set { SetText(260, 6, value); } }
		public string DigiPathCode_P32 { get { return GetText(266, 6); } set { SetText(266, 6, value); } }
		public string DigiPathCode_P41 { get { return GetText(272, 6); } set { SetText(272, 6, value); } }
		public string DigiPathCode_P42 { get { return GetText(278, 6); } set { SetText(278, 6, value); } }
		/// <summary>
		/// SSIDs for the 24 path entries follow at 389 to 412 in the same order as the texts. F11's
		/// SSID is at 389, F21's at 397 and P42's at 412.
		/// </summary>
		public int DigiPathSsId_F11 { get { return Buffer[389]; } set { Buffer[389] = (byte)value; } }
		public int DigiPathSsId_F12 { get { return Buffer[390]; } set { Buffer[390] = (byte)value; } }
		public int DigiPathSsId_F13 { get { return Buffer[391]; } set { Buffer[391] = (byte)value; } }
		public int DigiPathSsId_F14 { get { return Buffer[392]; } set { Buffer[392] = (byte)value; } }
		public int DigiPathSsId_F15 { get { return Buffer[393]; } set { Buffer[393] = (byte)value; } }
		public int DigiPathSsId_F16 { get { return Buffer[394]; } set { Buffer[394] = (byte)value; } }
		public int DigiPathSsId_F17 { get { return Buffer[395]; } set { Buffer[395] = (byte)value; } }
		public int DigiPathSsId_F18 { get { return Buffer[396]; } set { Buffer[396] = (byte)value; } }
		public int DigiPathSsId_F21 { get { return Buffer[397]; } set { Buffer[397] = (byte)value; } }
		public int DigiPathSsId_F22 { get { return Buffer[398]; } set { Buffer[398] = (byte)value; } }
		public int DigiPathSsId_F23 { get { return Buffer[399]; } set { Buffer[399] = (byte)value; } }
		public int DigiPathSsId_F24 { get { return Buffer[400]; } set { Buffer[400] = (byte)value; } }
		public int DigiPathSsId_F25 { get { return Buffer[401]; } set { Buffer[401] = (byte)value; } }
		public int DigiPathSsId_F26 { get { return Buffer[402]; } set { Buffer[402] = (byte)value; } }
		public int DigiPathSsId_F27 { get { return Buffer[403]; } set { Buffer[403] = (byte)value; } }
		public int DigiPathSsId_F28 { get { return Buffer[404]; } set { Buffer[404] = (byte)value; } }
		public int DigiPathSsId_P11 { get { return Buffer[405]; } set { Buffer[405] = (byte)value; } }
		public int DigiPathSsId_P12 { get { return Buffer[406]; } set { Buffer[406] = (byte)value; } }
		public int DigiPathSsId_P21 { get { return Buffer[407]; } set { Buffer[407] = (byte)value; } }
		public int DigiPathSsId_P22 { get { return Buffer[408]; } set { Buffer[408] = (byte)value; } }
		public int DigiPathSsId_P31 { get { return Buffer[409]; } set { Buffer[409] = (byte)value; } }
		public int DigiPathSsId_P32 { get { return Buffer[410]; } set { Buffer[410] = (byte)value; } }
		public int DigiPathSsId_P41 { get { return Buffer[411]; } set { Buffer[411] = (byte)value; } }
		public int DigiPathSsId_P42 { get { return Buffer[412]; } set { Buffer[412] = (byte)value; } }
		/// <summary>
		/// One byte at 413 right after the path SSIDs.
		/// </summary>
		public int DigiPath_Sel { get { return Buffer[413]; } set { Buffer[413] = (byte)value; } }
		/// <summary>
		/// Digital settings take bytes 414 to 418.
		/// </summary>
		public int Digital_AmsTxMode { get { return Buffer[414]; } set { Buffer[414] = (byte)value; } }
		public int Digital_LocationService { get { return Buffer[415]; } set { Buffer[415] = (byte)value; } }
		public int Digital_Popup { get { return Buffer[416]; } set { Buffer[416] = (byte)value; } }
		public int Digital_StandbyBeep { get { return Buffer[417]; } set { Buffer[417] = (byte)value; } }
		public int Digital_VwMode { get { return Buffer[418]; } set { Buffer[418] = (byte)value; } }
		/// <summary>
		/// The eleven display settings take bytes 419 to 429.
		/// </summary>
		public int Display_BacklightColor { get { return Buffer[419]; } set { Buffer[419] = (byte)value; } }
		public int Display_BandScopeA { get { return Buffer[420]; } set { Buffer[420] = (byte)value; } }
		public int Display_BandScopeB { get { return Buffer[421]; } set { Buffer[421] = (byte)value; } }
		public int Display_Compass { get { return Buffer[422]; } set { Buffer[422] = (byte)value; } }
		public int Display_DisplaySelect { get { return Buffer[423]; } set { Buffer[423] = (byte)value; } }
		public int Display_LCDContrast { get { return Buffer[424]; } set { Buffer[424] = (byte)value; } }
		public int Display_Language { get { return Buffer[425]; } set { Buffer[425] = (byte)value; } }
		public int Display_LcdDimmer { get { return Buffer[426]; } set { Buffer[426] = (byte)value; } }
		public int Display_MemList { get { return Buffer[427]; } set { Buffer[427] = (byte)value; } }
		public int Display_SMeterSymbol { get { return Buffer[428]; } set { Buffer[428] = (byte)value; } }
		public int Display_TargetLocation { get { return Buffer[429]; } set { Buffer[429] = (byte)value; } }
		/// <summary>
		/// A 10-byte text at 1384 to 1393, wider than the 6-byte callsign fields around it.
		/// </summary>
		public string GM_MyCallSign { get { return GetText(1384, 10); } set { SetText(1384, 10, value); } }
		/// <summary>
		/// Single bytes at 430 and 431, between the display block and the reply settings.
		/// </summary>
		public int Gm_RangeRinger { get { return Buffer[430]; } set { Buffer[430] = (byte)value; } }
		public int MainBand { get { return Buffer[431]; } set { Buffer[431] = (byte)value; } }
		/// <summary>
		/// A 6-byte text at 284 to 289, the last of the low text fields. Its SSID and reply switch
		/// are the bytes at 432 and 433.
		/// </summary>
		public string MsgReply_CallSignCode { get { return GetText(284, 6); } set { SetText(284, 6, value); } }
		public int MsgReply_CallSignSsId { get { return Buffer[432]; } set { Buffer[432] = (byte)value; } }
		public int MsgReply_Reply { get { return Buffer[433]; } set { Buffer[433] = (byte)value; } }
		/// <summary>
		/// A 16-byte text at 1360 to 1375, directly after the five status texts.
		/// </summary>
		public string MsgReply_ReplyText { get { return GetText(1360, 16); } set { SetText(1360, 16, value); } }
		/// <summary>
		/// The fixed position is split over eight bytes at 434 to 441: Lat, LatDD, LatMM1 and
		/// LatMM2, then the same four for longitude. Each property returns its own byte, and
		/// nothing here combines them into one coordinate.
		/// </summary>
		public int MyPosition_FixedLat { get { return Buffer[434]; } set { Buffer[434] = (byte)value; } }
		public int MyPosition_FixedLatDD { get { return Buffer[435]; } set { Buffer[435] = (byte)value; } }
		public int MyPosition_FixedLatMM1 { get { return Buffer[436]; } set { Buffer[436] = (byte)value; } }
		public int MyPosition_FixedLatMM2 { get { return Buffer[437]; } set { Buffer[437] = (byte)value; } }
		public int MyPosition_FixedLon { get { return Buffer[438]; } set { Buffer[438] = (byte)value; } }
		public int MyPosition_FixedLonDD { get { return Buffer[439]; } set { Buffer[439] = (byte)value; } }
		public int MyPosition_FixedLonMM1 { get { return Buffer[440]; } set { Buffer[440] = (byte)value; } }
		public int MyPosition_FixedLonMM2 { get { return Buffer[441]; } set { Buffer[441] = (byte)value; } }
		/// <summary>
		/// The selector at 442 follows the position bytes.
		/// </summary>
		public int MyPosition_Sel { get { return Buffer[442]; } set { Buffer[442] = (byte)value; } }
		/// <summary>
		/// Symbol entries 1, 2, 3, 41 and 42 take consecutive bytes 443 to 447, and their selector
		/// is at 448.
		/// </summary>
		public int MySymbol_1_Icn { get { return Buffer[443]; } set { Buffer[443] = (byte)value; } }
		public int MySymbol_2_Icn { get { return Buffer[444]; } set { Buffer[444] = (byte)value; } }
		public int MySymbol_3_Icn { get { return Buffer[445]; } set { Buffer[445] = (byte)value; } }
		public int MySymbol_41_Icn { get { return Buffer[446]; } set { Buffer[446] = (byte)value; } }
		public int MySymbol_42_Icn { get { return Buffer[447]; } set { Buffer[447] = (byte)value; } }
		public int MySymbol_Sel { get { return Buffer[448]; } set { Buffer[448] = (byte)value; } }
		/// <summary>
		/// The voice memory and receive-mute options take bytes 449 to 453.
		/// </summary>
		public int Option_RxMute { get { return Buffer[449]; } set { Buffer[449] = (byte)value; } }
		public int Option_VcMemAnnc { get { return Buffer[450]; } set { Buffer[450] = (byte)value; } }
		public int Option_VcMemLng { get { return Buffer[451]; } set { Buffer[451] = (byte)value; } }
		public int Option_VcMemPR { get { return Buffer[452]; } set { Buffer[452] = (byte)value; } }
		public int Option_VcMemVlm { get { return Buffer[453]; } set { Buffer[453] = (byte)value; } }
		/// <summary>
		/// One byte at 454.
		/// </summary>
		public int Pmg_PmgTimer { get { return Buffer[454]; } set { Buffer[454] = (byte)value; } }
		/// <summary>
		/// Receive settings take bytes 455 to 459.
		/// </summary>
		public int Rx_AessPhase { get { return Buffer[455]; } set { Buffer[455] = (byte)value; } }
		public int Rx_FrontTone { get { return Buffer[456]; } set { Buffer[456] = (byte)value; } }
		public int Rx_RearSPOut { get { return Buffer[457]; } set { Buffer[457] = (byte)value; } }
		public int Rx_RearTone { get { return Buffer[458]; } set { Buffer[458] = (byte)value; } }
		public int Rx_SubBandMute { get { return Buffer[459]; } set { Buffer[459] = (byte)value; } }
		/// <summary>
		/// A single byte at 460, between the receive group and the scan group.
		/// </summary>
		public int S_dx { get { return Buffer[460]; } set { Buffer[460] = (byte)value; } }
		/// <summary>
		/// The scan settings come in A/B pairs with A first. Pairs start at 461, 463, 465 and 467,
		/// so the B value of each pair sits one byte after its A value.
		/// </summary>
		public int Scan_DualRcvIntervalA { get { return Buffer[461]; } set { Buffer[461] = (byte)value; } }
		public int Scan_DualRcvIntervalB { get { return Buffer[462]; } set { Buffer[462] = (byte)value; } }
		public int Scan_DualRcvMode_PriorityScanA { get { return Buffer[463]; } set { Buffer[463] = (byte)value; } }
		public int Scan_DualRcvMode_PriorityScanB { get { return Buffer[464]; } set { Buffer[464] = (byte)value; } }
		public int Scan_PriorityRevertA { get { return Buffer[465]; } set { Buffer[465] = (byte)value; } }
		public int Scan_PriorityRevertB { get { return Buffer[466]; } set { Buffer[466] = (byte)value; } }
		public int Scan_ScanRsmA { get { return Buffer[467]; } set { Buffer[467] = (byte)value; } }
		public int Scan_ScanRsmB { get { return Buffer[468]; } set { Buffer[468] = (byte)value; } }
		/// <summary>
		/// The nine signaling settings take bytes 469 to 477.
		/// </summary>
		public int Signaling_AutDialer { get { return Buffer[469]; } set { Buffer[469] = (byte)value; } }
		public int Signaling_BellA { get { return Buffer[470]; } set { Buffer[470] = (byte)value; } }
		public int Signaling_BellB { get { return Buffer[471]; } set { Buffer[471] = (byte)value; } }
		public int Signaling_PagerRxCode1 { get { return Buffer[472]; } set { Buffer[472] = (byte)value; } }
		public int Signaling_PagerRxCode2 { get { return Buffer[473]; } set { Buffer[473] = (byte)value; } }
		public int Signaling_PagerTxCode1 { get { return Buffer[474]; } set { Buffer[474] = (byte)value; } }
		public int Signaling_PagerTxCode2 { get { return Buffer[475]; } set { Buffer[475] = (byte)value; } }
		public int Signaling_SqlExpansion { get { return Buffer[476]; } set { Buffer[476] = (byte)value; } }
		public int Signaling_WxAlart { get { return Buffer[477]; } set { Buffer[477] = (byte)value; } }
		/// <summary>
		/// Three sets of seven bytes in the same field order: FastRate, HighSpeed, LowSpeed,
		/// SlowRate, TurnAngle, TurnSlope, TurnTime. Set n starts at 478 + 7·(n−1), so set 2 begins
		/// at 485 and set 3 at 492, ending at 498.
		/// </summary>
		public int SmartBeaconing1_FastRate { get { return Buffer[478]; } set { Buffer[478] = (byte)value; } }
		public int SmartBeaconing1_HighSpeed { get { return Buffer[479]; } set { Buffer[479] = (byte)value; } }
		public int SmartBeaconing1_LowSpeed { get { return Buffer[480]; } set { Buffer[480] = (byte)value; } }
		public int SmartBeaconing1_SlowRate { get { return Buffer[481]; } set { Buffer[481] = (byte)value; } }
		public int SmartBeaconing1_TurnAngle { get { return Buffer[482]; } set { Buffer[482] = (byte)value; } }
		public int SmartBeaconing1_TurnSlope { get { return Buffer[483]; } set { Buffer[483] = (byte)value; } }
		public int SmartBeaconing1_TurnTime { get { return Buffer[484]; } set { Buffer[484] = (byte)value; } }
		/// <summary>
		/// Set 2 follows at 485 to 491 with the same field order as set 1.
		/// </summary>
		public int SmartBeaconing2_FastRate { get { return Buffer[485]; } set { Buffer[485] = (byte)value; } }
		public int SmartBeaconing2_HighSpeed { get { return Buffer[486]; } set { Buffer[486] = (byte)value; } }
		public int SmartBeaconing2_LowSpeed { get { return Buffer[487]; } set { Buffer[487] = (byte)value; } }
		public int SmartBeaconing2_SlowRate { get { return Buffer[488]; } set { Buffer[488] = (byte)value; } }
		public int SmartBeaconing2_TurnAngle { get { return Buffer[489]; } set { Buffer[489] = (byte)value; } }
		public int SmartBeaconing2_TurnSlope { get { return Buffer[490]; } set { Buffer[490] = (byte)value; } }
		public int SmartBeaconing2_TurnTime { get { return Buffer[491]; } set { Buffer[491] = (byte)value; } }
		/// <summary>
		/// Set 3 follows at 492 to 498.
		/// </summary>
		public int SmartBeaconing3_FastRate { get { return Buffer[492]; } set { Buffer[492] = (byte)value; } }
		public int SmartBeaconing3_HighSpeed { get { return Buffer[493]; } set { Buffer[493] = (byte)value; } }
		public int SmartBeaconing3_LowSpeed { get { return Buffer[494]; } set { Buffer[494] = (byte)value; } }
		public int SmartBeaconing3_SlowRate { get { return Buffer[495]; } set { Buffer[495] = (byte)value; } }
		public int SmartBeaconing3_TurnAngle { get { return Buffer[496]; } set { Buffer[496] = (byte)value; } }
		public int SmartBeaconing3_TurnSlope { get { return Buffer[497]; } set { Buffer[497] = (byte)value; } }
		public int SmartBeaconing3_TurnTime { get { return Buffer[498]; } set { Buffer[498] = (byte)value; } }
		/// <summary>
		/// The selector at 499 comes after the three sets.
		/// </summary>
		public int SmartBeaconing_Select { get { return Buffer[499]; } set { Buffer[499] = (byte)value; } }
		/// <summary>
		/// Filter at 500, sort at 501.
		/// </summary>
		public int SortFilter_Filter { get { return Buffer[500]; } set { Buffer[500] = (byte)value; } }
		public int SortFilter_Sort { get { return Buffer[501]; } set { Buffer[501] = (byte)value; } }
		/// <summary>
		/// One byte at 502.
		/// </summary>
		public int SubBandOff { get { return Buffer[502]; } set { Buffer[502] = (byte)value; } }
		/// <summary>
		/// Voice alert settings take bytes 503 to 505.
		/// </summary>
		public int VoiceAlert_DCS { get { return Buffer[503]; } set { Buffer[503] = (byte)value; } }
		public int VoiceAlert_ToneSQL { get { return Buffer[504]; } set { Buffer[504] = (byte)value; } }
		public int VoiceAlert_VoiceAlert { get { return Buffer[505]; } set { Buffer[505] = (byte)value; } }
		/// <summary>
		/// The first Wires-X bytes are at 506 and 507. The preset frequencies below are stored
		/// elsewhere, at 1376 and 1380.
		/// </summary>
		public int WiresX_Dgid { get { return Buffer[506]; } set { Buffer[506] = (byte)value; } }
		public int WiresX_PresetBand { get { return Buffer[507]; } set { Buffer[507] = (byte)value; } }
		/// <summary>
		/// Unlike the byte settings, the two preset frequencies are read and written through GetMHz
		/// and SetMHz as decimal MHz. VHF starts at 1376 and UHF at 1380, and the next field starts
		/// four bytes after each.
		/// </summary>
		public decimal WiresX_PresetFreqUHF { get { return GetMHz(1380); } set { SetMHz(1380, value); } }
		public decimal WiresX_PresetFreqVHF { get { return GetMHz(1376); } set { SetMHz(1376, value); } }
		/// <summary>
		/// Step bytes for the presets at 508 and 509, UHF first, the reverse of their frequencies'
		/// offset order.
		/// </summary>
		public int WiresX_PresetStepUHF { get { return Buffer[508]; } set { Buffer[508] = (byte)value; } }
		public int WiresX_PresetStepVHF { get { return Buffer[509]; } set { Buffer[509] = (byte)value; } }
		/// <summary>
		/// Bytes 510 and 511. The second is the last offset of the one-byte block that began at
		/// 299.
		/// </summary>
		public int WiresX_RptWiresFreq { get { return Buffer[510]; } set { Buffer[510] = (byte)value; } }
		public int WiresX_SearchSetup { get { return Buffer[511]; } set { Buffer[511] = (byte)value; } }
	}
}
