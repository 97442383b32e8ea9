using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ADMS17
{
	partial class SetForm
	{
		#region 項目リスト（値は項目の位置）
		private static readonly string[] OffOn = { "OFF", "ON" };
		private static readonly string[] OnOff = { "ON", "OFF" };
		private static readonly string[] Ssid = Seq(0, 15, i => i == 0 ? "" : "-" + i);
		private static readonly string[] Pager = Seq(1, 50, i => i.ToString("D2"));
		private static readonly string[] Bell = { "OFF", "1 TIME", "3 TIMES", "5 TIMES", "8 TIMES", "REPEAT" };
		private static readonly string[] Resume = { "BUSY", "HOLD", "1 sec", "3 sec", "5 sec" };
		private static readonly string[] Interval = { "0.1 sec", "0.2 sec", "0.5 sec", "1 sec", "2 sec", "3 sec", "5 sec", "10 sec" };
		private static readonly string[] Tone = { "FLAT", "LOW", "MID", "HIGH" };
		private static readonly string[] Bps = { "1200 bps", "9600 bps" };
		private static readonly string[] Popup = { "OFF", "3 sec", "5 sec", "10 sec", "HOLD" };
		private static readonly string[] Filter = { "ALL", "MOBILE", "FREQUENCY", "OBJECT/ITEM", "DIGIPEATER", "VoIP", "WEATHER", "C4FM", "OTHER PACKET", "CALL RINGER", "RANGE RINGER" };
		private static readonly string[] MicKeys = { "SCAN", "HOME", "RPT", "REV", "TX PWR", "SQL OFF", "T-CALL", "VOICE", "D_X", "SCOPE", "GM", "WIRES-X", MIC_P_KEY_WXCH };
		private static readonly string[] StatusMode = { "TEXT", "FREQUENCY", "FREQ & SQL & SHIFT" };
		private static readonly string[] Comment = { "Off Duty", "En Route", "In Service", "Returning", "Committed", "Special", "Priority", "Custom 0", "Custom 1", "Custom 2", "Custom 3", "Custom 4", "Custom 5", "Custom 6", "EMERGENCY!" };

		private static string[] Seq(int from, int to, Func<int, string> text)
		{
			string[] a = new string[to - from + 1];
			for (int i = 0; i < a.Length; i++)
			{
				a[i] = text(from + i);
			}
			return a;
		}

		private static string[] With(string first, string[] rest)
		{
			string[] a = new string[rest.Length + 1];
			a[0] = first;
			rest.CopyTo(a, 1);
			return a;
		}
		#endregion

		/// <summary>名前のフィールドのコントロール</summary>
		private Control F(string name)
		{
			return (Control)typeof(SetForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this);
		}

		/// <summary>
		/// parent の次の行に a のコントロールを左から並べる。コントロールの後の string は Text、string[] はコンボの項目、
		/// int は幅（テキストボックスは最大バイト数）、Size は大きさ。グループボックスは中身に合わせて大きくする
		/// </summary>
		private void Row(Control parent, params object[] a)
		{
			int y = 18;
			foreach (Control c in parent.Controls)
			{
				y = Math.Max(y, c.Bottom + 3);
			}
			Control last = null;
			foreach (object o in a)
			{
				if (o is Control)
				{
					int x = last == null ? 8 : last.Right + 4;
					last = (Control)o;
					last.Location = new Point(x, y);
					parent.Controls.Add(last);
				}
				else if (o is string) { last.Text = (string)o; }
				else if (o is string[]) { ((ComboBox)last).Items.AddRange((string[])o); }
				else if (o is int && last is TextBox) { ((TextBox)last).MaxLength = (int)o; last.Width = (int)o * 8 + 10; }
				else if (o is int) { last.Width = (int)o; }
				else if (o is Size) { last.Size = (Size)o; }
			}
			if (parent is GroupBox)
			{
				Size s = new Size(0, 0);
				foreach (Control c in parent.Controls)
				{
					s = new Size(Math.Max(s.Width, c.Right + 8), Math.Max(s.Height, c.Bottom + 8));
				}
				parent.Size = s;
			}
		}

		/// <summary>グリッドに列を足す（max は最大文字数、0 は制限なし）</summary>
		private static void Col(DataGridView g, DataGridViewColumn c, string header, int max)
		{
			c.HeaderText = header;
			c.SortMode = DataGridViewColumnSortMode.NotSortable;
			if (max > 0)
			{
				((DataGridViewTextBoxColumn)c).MaxInputLength = max;
			}
			g.Columns.Add(c);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			SuspendLayout();
			ClientSize = new Size(1000, 700);
			// SetForm が宣言したコントロールと列をすべて作り、フィールド名を Name にする（基底クラスのフィールドには触れない）
			foreach (FieldInfo f in typeof(SetForm).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				Type t = f.FieldType;
				if (!typeof(Control).IsAssignableFrom(t) && !typeof(DataGridViewColumn).IsAssignableFrom(t) || typeof(Form).IsAssignableFrom(t))
				{
					continue;
				}
				object o = Activator.CreateInstance(t);
				f.SetValue(this, o);
				if (o is DataGridViewColumn)
				{
					((DataGridViewColumn)o).Name = f.Name;
					continue;
				}
				Control c = (Control)o;
				c.Name = f.Name;
				c.Size = new Size(o is Label ? 130 : o is NumericUpDown ? 60 : 110, 21);
				if (o is Label)
				{
					((Label)o).TextAlign = ContentAlignment.MiddleLeft;
				}
				else if (o is ComboBox)
				{
					((ComboBox)o).DropDownStyle = ComboBoxStyle.DropDownList;
					if (f.Name.Contains("SsId"))
					{
						((ComboBox)o).Items.AddRange(Ssid);
						c.Width = 46;
					}
				}
				else if (o is DataGridView)
				{
					DataGridView g = (DataGridView)o;
					g.AllowUserToAddRows = g.AllowUserToDeleteRows = g.AllowUserToResizeRows = false;
					g.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
				}
				// コールサイン 34 欄（空なら SSID を 0 にして使えなくする）と緯度・経度 6 欄
				if (o is TextBox && f.Name.Contains("Code"))
				{
					c.TextChanged += txt_TextChanged;
				}
				else if (o is TextBox && f.Name.StartsWith("txt_MyPosition_"))
				{
					c.Leave += txt_Leave;
				}
			}
			foreach (ComboBox c in new[] { cmb_Signaling_Pager_RxCode1, cmb_Signaling_Pager_RxCode2, cmb_Signaling_Pager_TxCode1, cmb_Signaling_Pager_TxCode2, cmb_SmartBeaconing_Select, cmb_AprsUnit_Speed })
			{
				c.SelectedIndexChanged += cmb_SelectedIndexChanged;
			}
			foreach (DataGridView g in new[] { dgv_DtmfSelect, dgv_DpIdList, dgv_MessageSave, dgv_Category })
			{
				g.EditingControlShowing += dgv_EditingControlShowing;
				g.CellEndEdit += dgv_CellEndEdit;
			}
			dgv_BandSkip.CellContentClick += dgv_BandSkip_CellContentClick;
			btn_MySymbol_1.Click += btn_Click;
			btn_MySymbol_2.Click += btn_Click;
			btn_MySymbol_3.Click += btn_Click;

			// 基本
			Row(grb_Config, lbl_Config_DtTmFrmt, "Date/time format", cmb_Config_DtTmFrmtDt, new[] { "YYYY/MM/DD", "MM/DD/YYYY", "DD/MM/YYYY" }, cmb_Config_DtTmFrmtHr, new[] { "24 hour", "12 hour" }, 80);
			Row(grb_Config, lbl_Config_TimeZone, "Time zone", cmb_Config_TimeZone, Seq(-28, 28, i => "UTC" + (i < 0 ? "-" : "+") + Math.Abs(i) / 2 + ":" + (Math.Abs(i) % 2 * 30).ToString("D2")));
			Row(grb_Config, lbl_Config_RptArsA, "Repeater ARS A", cmb_Config_RptArsA, OnOff);
			Row(grb_Config, lbl_Config_RptArsB, "Repeater ARS B", cmb_Config_RptArsB, OnOff);
			Row(grb_Config, lbl_Config_BeepLevel, "Beep", cmb_Config_BeepLevel, new[] { "OFF", "LOW", "HIGH" });
			Row(grb_Config, lbl_Config_Unit, "Unit", cmb_Config_Unit, new[] { "METRIC", "INCH" });
			Row(grb_Config, lbl_Config_Apo, "APO", cmb_Config_Apo, With("OFF", Seq(1, 12, i => i + " hour")));
			Row(grb_Config, lbl_Config_Tot, "TOT", cmb_Config_Tot, With("OFF", Seq(1, 30, i => i + " min")));
			Row(grb_Config, lbl_Config_GpsDtm, "GPS datum", cmb_Config_GpsDtm, new[] { "WGS-84", "TOKYO MEAN" });
			Row(grb_Config, lbl_Config_GpsDev, "GPS device", cmb_Config_GpsDev, new[] { "INTERNAL", "EXTERNAL" });
			Row(grb_Config, lbl_Config_GpsLog, "GPS log", cmb_Config_GpsLog, new[] { "OFF", "1 sec", "2 sec", "5 sec", "10 sec", "30 sec", "60 sec" });
			Row(grb_Config, lbl_Config_MicProgKey, "Mic programmable keys", 200);
			for (int i = 1; i <= 4; i++)
			{
				Row(grb_Config, F("lbl_Config_MicProgKeyP" + i), "  P" + i, F("cmb_Config_MicProgKeyP" + i), MicKeys);
			}
			Row(grb_Display, lbl_Display_DisplaySelect, "Display select", cmb_Display_DisplaySelect, new[] { "BACKTRACK", "ALTITUDE", "TIMER/CLOCK" });
			Row(grb_Display, lbl_Display_LocationInfo, "Location info", cmb_Display_TargetLocation, new[] { "REAL TIME", "LAST RX" });
			Row(grb_Display, lbl_Display_Compass, "Compass", cmb_Display_Compass, new[] { "HEADING UP", "NORTH UP" });
			Row(grb_Display, lbl_Display_BandScpA, "Band scope A", cmb_Display_BandScopeA, OffOn);
			Row(grb_Display, lbl_Display_BandScpB, "Band scope B", cmb_Display_BandScopeB, OffOn);
			Row(grb_Display, lbl_Display_LcdDimmer, "LCD dimmer", cmb_Display_LcdDimmer, Seq(1, 6, i => "LEVEL " + i));
			Row(grb_Display, lbl_Display_ColorConfig, "Backlight color", cmb_Display_BacklightColor, new[] { "WHITE", "BLUE", "AMBER", "GREEN" });
			Row(grb_Display, lbl_Display_LcdContrast, "LCD contrast", cmb_Display_LcdContrast, Seq(1, 15, i => "LEVEL " + i));
			Row(grb_Display, lbl_Display_SMeterSymbol, "S-meter symbol", cmb_Display_SMeterSymbol, new[] { "TYPE 1", "TYPE 2" });
			Row(grb_Display, lbl_Display_Language, "Language", cmb_Display_Language, new[] { "ENGLISH", "JAPANESE" });
			Row(grb_PMG, lbl_Memory_PmgTimer, "PMG timer", cmb_Pmg_PmgTimer, new[] { "OFF", "1 sec", "2 sec", "3 sec", "5 sec" });
			Row(grb_Memory, lbl_Memory_MemList, "Memory list", cmb_Display_MemList, OffOn);
			Row(grb_Memory, grb_PMG, "PMG");
			Row(grb_Audio_VoxSetting, lbl_Audio_VoxSet, "VOX", cmb_Audio_VoxSet, new[] { "OFF", "LOW", "HIGH" });
			Row(grb_Audio_VoxSetting, lbl_Audio_VoxDelay, "VOX delay", cmb_Audio_VoxDelay, new[] { "0.5 sec", "1.0 sec", "1.5 sec", "2.0 sec", "2.5 sec", "3.0 sec" });
			Row(grb_Audio_VoxSetting, lbl_Audio_VoxMic, "VOX mic", cmb_Audio_VoxMic, new[] { "INTERNAL", "EXTERNAL" });
			Row(grb_Tx, lbl_Audio_MicGain, "Mic gain", cmb_Audio_MicGain, new[] { "MIN", "LOW", "NORMAL", "HIGH", "MAX" });
			Row(grb_Tx, grb_Audio_VoxSetting, "VOX");
			Row(grb_Audio_RecordSetting, lbl_Audio_RecBand, "Record band", cmb_Audio_RecBand, new[] { "MAIN", "A-BAND", "B-BAND", "A+B" });
			Row(grb_Audio_RecordSetting, lbl_Audio_MicRec, "Mic record", cmb_Audio_MicRec, OffOn);
			Row(grb_FrontSpeaker, lbl_Audio_FrontSPMute, "Front speaker mute", cmb_Audio_FrontSpMute, OffOn);
			Row(grb_Audio, grb_Audio_RecordSetting, "Record");
			Row(grb_Audio, grb_FrontSpeaker, "Front speaker");
			Row(grb_Rx_AudiEqulizer, lbl_Rx_FrontTone, "Front tone", cmb_Rx_FrontTone, Tone);
			Row(grb_Rx_AudiEqulizer, lbl_Rx_RearTone, "Rear tone", cmb_Rx_RearTone, Tone);
			Row(grb_Rx_AudiEqulizer, lbl_Rx_RearSPOut, "Rear speaker out", cmb_Rx_RearSPOut, new[] { "MIX", "SEPARATE" });
			Row(grb_Rx_AudiEqulizer, lbl_Rx_AessPhase, "AESS phase", cmb_Rx_AessPhase, new[] { "NORMAL", "REVERSE" });
			Row(grb_RX, lbl_Rx_SubBand, "Sub band", cmb_Rx_SubBand, OnOff);
			Row(grb_RX, lbl_Rx_SubBandMute, "Sub band mute", cmb_Rx_SubBandMute, OffOn);
			Row(grb_RX, grb_Rx_AudiEqulizer, "Audio equalizer");
			Row(grb_Scan, lbl_Scan_ScanRsmA, "Scan resume A", cmb_Scan_ScanRsmA, Resume);
			Row(grb_Scan, lbl_Scan_ScanRsmB, "Scan resume B", cmb_Scan_ScanRsmB, Resume);
			Row(grb_Scan, lbl_Scan_DualRcvMode, "Dual receive", cmb_Scan_DualRcvMode, new[] { "OFF", "PRIORITY" });
			Row(grb_Scan, lbl_Scan_DualRcvIntervalA, "Dual interval A", cmb_Scan_DualRcvIntervalA, Interval);
			Row(grb_Scan, lbl_Scan_DualRcvIntervalB, "Dual interval B", cmb_Scan_DualRcvIntervalB, Interval);
			Row(grb_Scan, lbl_Scan_PriorityRevertA, "Priority revert A", cmb_Scan_PriorityRevertA, OffOn);
			Row(grb_Scan, lbl_Scan_PriorityRevertB, "Priority revert B", cmb_Scan_PriorityRevertB, OffOn);
			Row(grp_Signaling_Pager, lbl_Signaling_Pager_RxCode, "RX code", cmb_Signaling_Pager_RxCode1, Pager, 46, cmb_Signaling_Pager_RxCode2, Pager, 46);
			Row(grp_Signaling_Pager, lbl_Signaling_Pager_TxCode, "TX code", cmb_Signaling_Pager_TxCode1, Pager, 46, cmb_Signaling_Pager_TxCode2, Pager, 46);
			Row(grb_Signaling, grp_Signaling_Pager, "Pager");
			Row(grb_Signaling, lbl_Signaling_AutDialer, "DTMF auto dialer", cmb_Signaling_AutDialer, OffOn);
			Row(grb_Signaling, lbl_Signaling_BellA, "Bell A", cmb_Signaling_BellA, Bell);
			Row(grb_Signaling, lbl_Signaling_BellB, "Bell B", cmb_Signaling_BellB, Bell);
			Row(grb_Signaling, lbl_Signaling_SqlExpansion, "SQL expansion", cmb_Signaling_SqlExpansion, OffOn);
			Row(grb_Signaling, lbl_Signaling_WxAlart, "WX alert", cmb_Signaling_WxAlart, OffOn);
			Row(grb_Sdx, label1, "S-DX", cmb_Sdx, OffOn);
			Row(grb_VoiceAlert, lbl_VoiceAlert, "Voice alert", cmb_VoiceAlert, OffOn);
			Row(grb_VoiceAlert, lbl_VoiceAlert_ToneSQL, "Tone SQL", cmb_VoiceAlert_ToneSQL, OffOn);
			Row(grb_VoiceAlert, lbl_VoiceAlert_DCS, "DCS", cmb_VoiceAlert_DCS, OffOn);
			Row(grb_Option_VoiceMemory, lbl_Option_VcMemPR, "Voice memory", cmb_Option_VcMemPR, OffOn);
			Row(grb_Option_VoiceMemory, lbl_Option_VcMemAnnc, "Announce", cmb_Option_VcMemAnnc, new[] { "OFF", "MANUAL", "AUTO" });
			Row(grb_Option_VoiceMemory, lbl_Option_VcMemLng, "Language", cmb_Option_VcMemLng, new[] { "JAPANESE", "ENGLISH" });
			Row(grb_Option_VoiceMemory, lbl_Option_VcMemVlm, "Volume", cmb_Option_VcMemVlm, new[] { "LOW", "MID", "HIGH" });
			Row(grb_Option_VoiceMemory, lbl_Option_RxMute, "RX mute", cmb_Option_RxMute, OffOn);
			Row(grp_Bluetooth, lbl_Bluetooth_Power, "Bluetooth", cmb_Bluetooth_Power, OffOn);
			Row(grp_Bluetooth, lbl_Bluetooth_Audio, "Bluetooth audio", cmb_Bluetooth_Audio, new[] { "AUTO", "FIX" });
			Row(grb_Option, grb_Option_VoiceMemory, "Voice memory");
			Row(grb_Option, grp_Bluetooth, "Bluetooth");
			Row(grb_ComportSettingData, lbl_Data_ComSpeed, "COM speed", cmb_Data_ComSpeed, new[] { "4800 bps", "9600 bps", "19200 bps", "38400 bps", "57600 bps" });
			Row(grb_ComportSettingData, lbl_Data_ComOutput, "COM output", cmb_Data_ComOutput, new[] { "OFF", "GPS OUT", "PACKET", "WAYPOINT" });
			Row(grb_ComportSettingData, lbl_Data_ComWpFormat, "Waypoint format", cmb_Data_ComWpFormat, new[] { "NMEA 9", "NMEA 8", "NMEA 7", "NMEA 6" });
			Row(grb_ComportSettingData, lbl_Data_ComWpFilter, "Waypoint filter", cmb_Data_ComWpFilter, Filter);
			// APRS のデータバンドは値を持たない
			cmb_Data_DBandAprs.Enabled = false;
			Row(grb_Data_DataBandSelect, lbl_Data_DBandAprs, "APRS", cmb_Data_DBandAprs);
			Row(grb_Data_DataBandSelect, lbl_Data_DBandData, "Data", cmb_Data_DBandData);
			Row(grb_Data_DataSpeedSelect, lbl_Data_DSpeedAprs, "APRS", cmb_Data_DSpeedAprs, Bps);
			Row(grb_Data_DataSpeedSelect, lbl_Data_DSpeedData, "Data", cmb_Data_DSpeedData, Bps);
			Row(grb_Data_DataSquelch, lbl_Data_DSqlcAprs, "APRS", cmb_Data_DSqlcAprs, OffOn);
			Row(grb_Data_DataSquelch, lbl_Data_DSqlcData, "Data", cmb_Data_DSqlcData, OffOn);
			Row(grb_Data_DataSquelch, lbl_Data_DSqlcTx, "TX", cmb_Data_DSqlcTx, OffOn);
			Row(grb_Data, grb_ComportSettingData, "COM port");
			Row(grb_Data, grb_Data_DataBandSelect, "Data band");
			Row(grb_Data, grb_Data_DataSpeedSelect, "Data speed");
			Row(grb_Data, grb_Data_DataSquelch, "Data squelch");
			// ファンクションメニュー：0 は固定、1～8 は SetForm_Load が作る、9 は値を持たない
			cmb_Function_Menu0.Enabled = cmb_Function_Menu9.Enabled = false;
			Row(grp_Function_Registration, cmb_Function_Menu0, new[] { "00| F MENU" }, 150);
			for (int i = 1; i <= 9; i++)
			{
				Row(grp_Function_Registration, F("cmb_Function_Menu" + i), 150);
			}

			// グリッド
			Col(dgv_WxChannel, WXChannelNo, "CH", 0);
			Col(dgv_WxChannel, WxCh_Frequency, "Frequency", 0);
			Col(dgv_WxChannel, WxCh_Name, "Name", 16);
			Col(dgv_WxChannel, WxCh_Scan, "Scan", 0);
			WxCh_Scan.Items.AddRange(tbl_WxChannel_Scan);
			WXChannelNo.ReadOnly = WxCh_Frequency.ReadOnly = true;
			Col(dgv_BandSkip, BandName, "", 0);
			Col(dgv_BandSkip, A_BAND, "A", 0);
			Col(dgv_BandSkip, B_BAND, resources.GetString("BAND_B"), 0);
			Col(dgv_DtmfSelect, CODE, "Code", 16);
			Col(dgv_DpIdList, CallSign, "Callsign", 10);
			Col(dgv_DpIdList, GroupName, "Radio ID", 5);
			Col(dgv_MessageSave, Message, "Message", 16);
			Col(dgv_Category, CName, "Name", 16);
			Row(grb_WxChannel, dgv_WxChannel, new Size(380, 250));
			Row(grb_BandSkip, dgv_BandSkip, new Size(250, 120));
			Row(grb_DtmfMemory, dgv_DtmfSelect, new Size(250, 230));
			Row(grb_DPDI_LST, dgv_DpIdList, new Size(300, 250));
			Row(grb_MessageSave, dgv_MessageSave, new Size(260, 250));
			Row(grb_Category, dgv_Category, new Size(250, 140));

			// デジタル・WIRES-X
			Row(grb_Digital, lbl_Digital_VwMode, "VW mode", cmb_Digital_VwMode, OffOn);
			Row(grb_Digital, lbl_AmsTxMode, "AMS TX mode", cmb_AmsTxMode, new[] { "AUTO", "TX MANUAL", "TX FM", "TX DN" });
			Row(grb_Digital, lbl_Digital_Popup, "Digital popup", cmb_Digital_Popup, new[] { "OFF", "2 sec", "4 sec", "6 sec", "8 sec", "10 sec", "20 sec", "30 sec", "60 sec", "CONTINUE" });
			Row(grb_Digital, lbl_Digital_LocationService, "Location service", cmb_Digital_LocationService, OffOn);
			Row(grb_Digital, lbl_Digital_StandbyBeep, "Standby beep", cmb_Digital_StandbyBeep, OffOn);
			Row(grb_Digital, lbl_GM_MyCallSign, "My callsign", txt_GM_MyCallSign, 10);
			Row(grb_Gm, lbl_Gm_RangeRinger, "Range ringer", cmb_Gm_RangeRinger, OffOn);
			Row(grb_WiresX, lbl_WiresX_RptWiresFreq, "Room/node freq", cmb_WiresX_RptWiresFreq, new[] { "MANUAL", "PRESET" });
			foreach (NumericUpDownWithState n in new[] { num_WiresX_PresetFreqVHF, num_WiresX_PresetFreqUHF })
			{
				// SetForm_Load が値を入れてから範囲を狭める
				n.Maximum = 999.9875m;
				n.DecimalPlaces = 4;
				n.ValueChanged += num_WiresX_PresetFreq_ValueChanged;
			}
			Row(grb_WiresX, rdb_WiresX_PresetFreqVHF, "Preset VHF", 126, num_WiresX_PresetFreqVHF, 90, lbl_PRESET_FREQ_UNIT_VHF, "MHz", 40);
			Row(grb_WiresX, rdb_WiresX_PresetFreqUHF, "Preset UHF", 126, num_WiresX_PresetFreqUHF, 90, lbl_PRESET_FREQ_UNIT_UHF, "MHz", 40);
			Row(grb_WiresX, lbl_WiresX_SearchSetup, "Search setup", cmb_WiresX_SearchSetup, new[] { "HISTORY", "ACTIVITY" });
			Row(grb_WiresX, lbl_WiresX_Dgid, "DG-ID", cmb_WiresX_Dgid, With("AUTO", Seq(1, 99, i => i.ToString("D2"))));

			// APRS
			Row(grb_AprsCommon, lbl_AprsCommon_Modem, "APRS modem", cmb_AprsCommon_Modem, new[] { "OFF", "1200 bps", "9600 bps" });
			Row(grb_AprsCommon, lbl_AprsCommon_Mute, "APRS mute", cmb_AprsCommon_Mute, OffOn);
			Row(grb_AprsCommon, lbl_AprsCommon_TxDelay, "TX delay", cmb_AprsCommon_TxDelay, new[] { "100 ms", "150 ms", "200 ms", "250 ms", "300 ms", "400 ms", "500 ms", "750 ms", "1000 ms" });
			Row(grb_AprsCommon, lbl_AprsCommon_Callsign, "Callsign", txt_AprsCommon_CallsignCode, 6, label20, "-", 10, cmb_AprsCommon_CallsignSsId, label23, "(A-Z, 0-9)", 70);
			Row(grb_AprsCommon, lbl_AprsCommon_PositionComment, "Position comment", cmb_AprsCommon_PositionComment, Comment);
			Row(grp_AprsCommon_BeaconInfo, lbl_AprsCommon_Ambiguity, "Ambiguity", cmb_AprsCommon_Ambiguity, new[] { "OFF", "1 digit", "2 digits", "3 digits", "4 digits" });
			Row(grp_AprsCommon_BeaconInfo, lbl_AprsCommon_SpdCrc, "Speed/course", cmb_AprsCommon_SpdCrc, OffOn);
			Row(grp_AprsCommon_BeaconInfo, lbl_AprsCommon_Altitude, "Altitude", cmb_AprsCommon_Altitude, OffOn);
			Row(grb_AprsCommon_BeaconTx, lbl_AprsCommon_Auto, "Beacon TX", cmb_AprsCommon_Auto, new[] { "MANUAL", "AUTO", APRS_BEACONTX_AUTO_SMART });
			Row(grb_AprsCommon_BeaconTx, lbl_AprsCommon_Interval, "Interval", cmb_AprsCommon_Interval, new[] { "30 sec", "1 min", "2 min", "3 min", "5 min", "10 min", "15 min", "20 min", "30 min", "60 min" });
			Row(grb_AprsCommon_BeaconTx, lbl_AprsCommon_Prprtnl, "Proportional", cmb_AprsCommon_Prprtnl, OffOn);
			Row(grb_AprsCommon_BeaconTx, lbl_AprsCommon_Dcy, "Decay", cmb_AprsCommon_Dcy, OffOn);
			// 項目は SetForm_Load が速度の単位を付けて作り直す（数は保つ）
			Row(grb_AprsCommon_BeaconTx, lbl_AprsCommon_LwSpd, "Low speed", cmb_AprsCommon_LwSpd, Seq(1, 99, i => i.ToString()));
			Row(grb_AprsCommon_BeaconTx, lbl_AprsCommon_RtLmt, "Rate limit", cmb_AprsCommon_RtLmt, new[] { "OFF", "5 sec", "10 sec", "20 sec", "30 sec", "60 sec" });
			Row(grb_AprsCommon, grp_AprsCommon_BeaconInfo, "Beacon info");
			Row(grb_AprsCommon, grb_AprsCommon_BeaconTx, "Beacon TX");
			Row(grb_AprsFilter, lbl_AprsFilter_MicE, "Mic-E", cmb_AprsFilter_MicE, OffOn);
			Row(grb_AprsFilter, lbl_AprsFilter_Position, "Position", cmb_AprsFilter_Position, OffOn);
			Row(grb_AprsFilter, lbl_AprsFilter_Weather, "Weather", cmb_AprsFilter_Weather, OffOn);
			Row(grb_AprsFilter, lbl_AprsFilter_Object, "Object", cmb_AprsFilter_Object, OffOn);
			Row(grb_AprsFilter, lbl_AprsFilter_Item, "Item", cmb_AprsFilter_Item, OffOn);
			Row(grb_AprsFilter, lbl_AprsFilter_Status, "Status", cmb_AprsFilter_Status, OffOn);
			Row(grb_AprsFilter, lbl_AprsFilter_Other, "Other", cmb_AprsFilter_Other, OffOn);
			Row(grb_AprsFilter, lbl_AprsFilter_RangeLimit, "Range limit", cmb_AprsFilter_RangeLimit, new[] { "OFF", "1", "5", "10", "50", "100", "500", "1000", "1500" });
			Row(grb_AprsFilter, lbl_AprsFilter_Altnet, "ALTNET", cmb_AprsFilter_Altnet, OffOn);
			Row(grb_AprsUnit, lbl_AprsUnit_Position, "Position", cmb_AprsUnit_Position, new[] { "dd°mm.mm'", "dd°mm'ss\"" });
			Row(grb_AprsUnit, lbl_AprsUnit_Distance, "Distance", cmb_AprsUnit_Distance, new[] { "km", "mile" });
			Row(grb_AprsUnit, lbl_AprsUnit_Speed, "Speed", cmb_AprsUnit_Speed, new[] { "km/h", "mph", "knot" });
			Row(grb_AprsUnit, lbl_AprsUnit_Altitude, "Altitude", cmb_AprsUnit_Altitude, new[] { "m", "ft" });
			Row(grb_AprsUnit, lbl_AprsUnit_Baro, "Barometer", cmb_AprsUnit_Baro, new[] { "hPa", "mb", "mmHg", "inHg" });
			Row(grb_AprsUnit, lbl_AprsUnit_Temp, "Temperature", cmb_AprsUnit_Temp, new[] { "°C", "°F" });
			Row(grb_AprsUnit, lbl_AprsUnit_Rain, "Rain", cmb_AprsUnit_Rain, new[] { "mm", "inch" });
			Row(grb_AprsUnit, lbl_AprsUnit_Wind, "Wind", cmb_AprsUnit_Wind, new[] { "m/s", "km/h", "mph", "knot" });
			Row(grb_AprsRinger, lbl_AprsRinger_TxBcn, "TX beacon", cmb_AprsRinger_TxBcn, OffOn);
			Row(grb_AprsRinger, lbl_AprsRinger_TxMsg, "TX message", cmb_AprsRinger_TxMsg, OffOn);
			Row(grb_AprsRinger, lbl_AprsRinger_RxBcn, "RX beacon", cmb_AprsRinger_RxBcn, OffOn);
			Row(grb_AprsRinger, lbl_AprsRinger_RxMsg, "RX message", cmb_AprsRinger_RxMsg, OffOn);
			Row(grb_AprsRinger, lbl_AprsRinger_MyPacket, "My packet", cmb_AprsRinger_MyPacket, OffOn);
			Row(grb_AprsRinger, lbl_AprsRinger_CllRngr, "Call ringer", cmb_AprsRinger_CllRngr, OffOn);
			Row(grb_AprsRinger, lbl_AprsRinger_RngRngr, "Range ringer", cmb_AprsRinger_RngRngr, OffOn);
			Row(grb_AprsRinger, lbl_AprsRinger_MsgVc, "Message voice", cmb_AprsRinger_MsgVc, OffOn);
			for (int i = 1; i <= 8; i++)
			{
				Row(grp_AprsRingerCall, F("lbl_AprsRingerCall_" + i), "Callsign " + i, 80, F("txt_AprsRingerCallCode_" + i), 6, F("cmb_AprsRingerCallSsId_" + i));
			}
			Row(grb_AprsPopup, lbl_AprsPopup_Bcn, "Beacon", cmb_AprsPopup_Bcn, Popup);
			Row(grb_AprsPopup, lbl_AprsPopup_Msg, "Message", cmb_AprsPopup_Msg, Popup);
			Row(grb_AprsPopup, lbl_AprsPopup_MyPacket, "My packet", cmb_AprsPopup_MyPacket, Popup);
			Row(grb_SortFilter, lbl_SortFilter_Sort, "Sort", cmb_SortFilter_Sort, new[] { "TIME", "CALLSIGN", "DISTANCE" });
			Row(grb_SortFilter, lbl_SortFilter_Filter, "Filter", cmb_SortFilter_Filter, Filter);
			Row(grb_MsgReply, lbl_MsgReply_Reply, "Auto reply", cmb_MsgReply_Reply, OffOn);
			Row(grb_MsgReply, lbl_MsgReply_CallSign, "Reply to", txt_MsgReply_CallSignCode, 6, cmb_MsgReply_CallSignSsId);
			Row(grb_MsgReply, lbl_MsgReply_ReplyText, "Reply text", txt_MsgReply_ReplyText, 16);
			for (int i = 1; i <= 9; i++)
			{
				string n = i <= 6 ? "G" + i : "B" + (i - 6);
				Row(grb_AprsMsgGroup, F("rdb_AprsMsgGroup_" + n), (i <= 6 ? "GROUP " : "BULLETIN ") + n.Substring(1), F("txt_AprsMsgGroup_" + n), 9);
			}
			for (int i = 1; i <= 8; i++)
			{
				Row(grb_AprsMsgText, F("rdb_AprsMsgText_" + i), "TEXT " + i, 70, F("txt_AprsMsgText_" + i), 16);
			}
			Row(grb_BeaconStatusText, rdb_BeaconStatusText_Off, "OFF", 70);
			for (int i = 1; i <= 5; i++)
			{
				Row(grb_BeaconStatusText, F("rdb_BeaconStatusText_" + i), "TEXT " + i, 70, F("txt_BeaconStatusText_" + i), 16, F("cmb_BeaconStatusText_" + i + "_Mode"), StatusMode, 140);
			}
			Row(grb_BeaconStatusText, lbl_BeaconStatusText_TxRate, "TX rate", 70, cmb_BeaconStatusText_TxRate, Seq(1, 8, i => "1/" + i));
			for (int i = 1; i <= 3; i++)
			{
				Row(grb_MySymbol, F("rdb_MySymbol_" + i), "SYMBOL " + i, 80, F("cmb_MySymbol_" + i), SymbolForm.Names, 180, F("btn_MySymbol_" + i), "...", new Size(40, 24));
			}
			Row(grb_MySymbol, rdb_MySymbol_4, "USER", 80, cmb_MySymbol_41, With("/", With("\\", Seq(0, 35, i => i < 10 ? i.ToString() : ((char)('A' + i - 10)).ToString()))), 46, cmb_MySymbol_42, Seq('!', '~', i => ((char)i).ToString()), 46);
			Row(grb_MyPosition, rdb_MyPosition_Gps, "GPS", rdb_MyPosition_Manual, "MANUAL");
			Row(grb_MyPosition, label229, "Latitude", 70, cmb_MyPosition_FixedLat, new[] { "N", "S" }, 40, txt_MyPosition_FixedLatDD, 2, label232, "°", 12, txt_MyPosition_FixedLatMM1, 2, label234, ".", 10, txt_MyPosition_FixedLatMM2, 2);
			Row(grb_MyPosition, label230, "Longitude", 70, cmb_MyPosition_FixedLon, new[] { "E", "W" }, 40, txt_MyPosition_FixedLonDD, 3, label231, "°", 12, txt_MyPosition_FixedLonMM1, 2, label233, ".", 10, txt_MyPosition_FixedLonMM2, 2);
			Row(grb_DigiPath, rdb_DigiPath_Off, "OFF", rdb_DigiPath_1Wide, "WIDE1-1", rdb_DigiPath_2Wide, "WIDE1-1, WIDE2-1", 140);
			for (int i = 1; i <= 4; i++)
			{
				Row(grb_DigiPath, F("rdb_DigiPath_P" + i), "PATH " + i, 70, F("txt_DigiPathCode_P" + i + "1"), 6, F("cmb_DigiPathSsId_P" + i + "1"), F("txt_DigiPathCode_P" + i + "2"), 6, F("cmb_DigiPathSsId_P" + i + "2"));
			}
			for (int p = 1; p <= 2; p++)
			{
				Row(grb_DigiPath, F("rdb_DigiPath_F" + p), "FULL " + p, 70, F("label" + (165 + p)), "(8 stations)");
				for (int k = 1; k <= 8; k += 2)
				{
					// 1 行に 2 局：番号ラベルは F1 が label168～175、F2 が label176～183
					int l = 159 + p * 8 + k;
					Row(grb_DigiPath, F("label" + l), k.ToString(), 16, F("txt_DigiPathCode_F" + p + k), 6, F("cmb_DigiPathSsId_F" + p + k),
						F("label" + (l + 1)), (k + 1).ToString(), 16, F("txt_DigiPathCode_F" + p + (k + 1)), 6, F("cmb_DigiPathSsId_F" + p + (k + 1)));
				}
			}
			// スマートビーコニング：3 組 x 7 項目。範囲は既定値を含み、Low < High を保てる幅
			string[] sbName = { "LowSpeed", "HighSpeed", "SlowRate", "FastRate", "TurnAngle", "TurnSlope", "TurnTime" };
			string[] sbText = { "Low speed", "High speed", "Slow rate", "Fast rate", "Turn angle", "Turn slope", "Turn time" };
			string[] sbUnit = { "", "", "min", "sec", "°", null, "sec" };
			int[] sbMin = { 2, 3, 1, 10, 5, 1, 5 };
			int[] sbMax = { 30, 90, 100, 180, 90, 255, 180 };
			int hint = 184;
			Row(grb_SmartBeaconing, lbl_SmartBeaconing_Select, "Smart beaconing", cmb_SmartBeaconing_Select, new[] { "OFF", "TYPE 1", "TYPE 2", "TYPE 3" });
			for (int i = 1; i <= 3; i++)
			{
				GroupBox g = (GroupBox)F("grb_SmartBeaconing" + i);
				Row(g, F("lbl_SmartBeaconing" + i + "_Type"), "TYPE " + i);
				for (int k = 0; k < sbName.Length; k++)
				{
					string n = "SmartBeaconing" + i + "_" + sbName[k];
					NumericUpDown num = (NumericUpDown)F("num_" + n);
					num.Minimum = sbMin[k];
					num.Maximum = sbMax[k];
					if (k < 2)
					{
						// High は最大から始める：SetForm_Load が Low を先に入れても High に押し戻されない
						num.Value = num.Maximum;
						num.ValueChanged += num_ValueChanged;
					}
					if (sbUnit[k] == null)
					{
						Row(g, F("lbl_" + n), sbText[k], 80, num);
					}
					else
					{
						Row(g, F("lbl_" + n), sbText[k], 80, num, F("lbl_" + n + "_Unit"), sbUnit[k], 40, F("label" + hint++), "(" + sbMin[k] + "-" + sbMax[k] + ")", 60);
					}
				}
			}
			Row(grb_SmartBeaconing, grb_SmartBeaconing1, "", grb_SmartBeaconing2, "", grb_SmartBeaconing3, "");
			Row(groupBox2, SetForm_label1, "Values go into the image when this window closes.", 330);
			Row(groupBox2, SetForm_label2, "Save the file or write to the radio to keep them.", 330);

			// 1 ページ目にすべてのグループを並べる（SetForm_Load がほかのページを外す）。null は列の区切りで、
			// 列は幅 960 で折り返す
			object[] groups =
			{
				grb_Config, "Config", grb_Display, "Display", null, grb_Memory, "Memory", grb_Tx, "TX", grb_Audio, "Audio", grb_RX, "RX", null,
				grb_Scan, "Scan", grb_Signaling, "Signaling", grb_VoiceAlert, "Voice alert", grb_Sdx, "S-DX", grb_Gm, "GM", null,
				grb_DtmfMemory, "DTMF memory", grb_BandSkip, "Band skip", grb_Category, "Category", null,
				grb_Option, "Option", grb_Digital, "Digital", grb_WiresX, "WIRES-X", null, grb_Data, "Data", grp_Function_Registration, "Function menu", null,
				grb_DPDI_LST, "DP-ID list", grb_MessageSave, "Message", null, grb_AprsCommon, "APRS", grb_AprsPopup, "APRS popup", grb_SortFilter, "Sort/filter", null,
				grb_AprsFilter, "APRS filter", grb_AprsUnit, "APRS unit", grb_MyPosition, "My position", null,
				grb_AprsRinger, "APRS ringer", grp_AprsRingerCall, "APRS ringer callsign", grb_MsgReply, "Message reply", null,
				grb_AprsMsgGroup, "Message group", grb_AprsMsgText, "Message text", null, grb_BeaconStatusText, "Status text", grb_MySymbol, "My symbol", groupBox2, "Note", null,
				grb_DigiPath, "Digipeater path", null, grb_WxChannel, "WX channel", null, grb_SmartBeaconing, "Smart beaconing"
			};
			int x = 4, top = 4, y = 4, w = 0, bottom = 4;
			for (int i = 0; i < groups.Length; i += 2)
			{
				if (groups[i] == null)
				{
					x += w + 4;
					y = top;
					w = 0;
					i--;
					continue;
				}
				Control g = (Control)groups[i];
				g.Text = (string)groups[i + 1];
				if (y == top && x + g.Width > 960)
				{
					x = 4;
					top = y = bottom + 4;
				}
				g.Location = new Point(x, y);
				tabPage1.Controls.Add(g);
				y = g.Bottom + 4;
				w = Math.Max(w, g.Width);
				bottom = Math.Max(bottom, g.Bottom);
			}
			tabPage1.Text = "Set mode";
			tabPage1.AutoScroll = true;
			tabControl1.TabPages.AddRange(new[] { tabPage1, tabPage2, tabPage3, tabPage4 });
			tabControl1.Dock = DockStyle.Fill;
			Controls.Add(tabControl1);
			MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Set mode";
			Load += SetForm_Load;
			FormClosed += SetForm_FormClosed;
			ResumeLayout();
		}
	}
}
