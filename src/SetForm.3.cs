/*
 * Fills the settings dialog from the shared db object when the form loads. It cuts the tab control
 * down to its first page and builds fixed-size grids for weather channels, DTMF codes, band skip,
 * DP-ID list, saved messages and categories. It fills those grids from db's arrays, and binds most
 * combo boxes, text boxes and numeric fields two-way to db properties named by strings.
 * Radio-button groups, pager codes, the dual-receive mode and the preset frequencies are instead
 * set by direct assignment or a switch. Flags on Settings.Instance decide which weather controls
 * are shown and which entries are removed or grayed out. Order matters: item lists are settled
 * before their SelectedIndex bindings, and callsign text boxes and SSID combos are paired by index
 * in two arrays that a closing pass walks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace ADMS17
{
	public partial class SetForm : Form
	{
        /// <summary>
        /// Load handler. The bindings added here take db's current values into the controls. With
        /// the default update mode of DataBindings, edits flow back to db when a control validates,
        /// not on every keystroke. Each db member is named by a string, so renaming a db property
        /// means changing the matching string here as well, or the binding cannot find it.
        /// </summary>
        private void SetForm_Load(object sender, EventArgs e)
        {
            // Removes every tab page except the first. i holds the starting count, and index 1 is
            // removed count-1 times; each removal shifts the next page into slot 1. With 6 pages,
            // five removals leave only page 0. With 0 or 1 pages the body never runs.
            for (int i = tabControl1.TabPages.Count, j = 1; j < i; j++)
            {
                tabControl1.TabPages.RemoveAt(1);
            }
            // Adds ten weather-channel rows. The fill loop below walks RowCount, so
            // tbl_WxChannel_Frequency needs an entry for every row the grid reports. The later
            // name and scan loop assumes at least ten rows.
            dgv_WxChannel.Rows.Add(10);
            for (int i = 0; i < dgv_WxChannel.RowCount; i++)
            {
                // Row labels are two-digit: row 0 gets WX01 and row 9 gets WX10.
                dgv_WxChannel.Rows[i].Cells[0].Value = "WX" + (i + 1).ToString("D2");
                dgv_WxChannel.Rows[i].Cells[1].Value = tbl_WxChannel_Frequency[i];
            }
            // DisableResizing fixes the row header width so the user cannot drag it; the same
            // setting is repeated for every grid below.
            dgv_WxChannel.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // The corner header text is looked up by key in resources rather than written as a
            // literal.
            dgv_DtmfSelect.TopLeftHeaderCell.Value = resources.GetString("CHANNELNUM");
            dgv_DtmfSelect.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Nine DTMF rows, numbered 1 to 9 in their row headers. The DTMF fill loop further
            // down writes exactly these nine rows.
            dgv_DtmfSelect.Rows.Add(9);
            for (int i = 0; i < dgv_DtmfSelect.RowCount; i++)
            {
                dgv_DtmfSelect.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            dgv_DtmfSelect.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // Menu1 to Menu8 are filled by SetFunctionList. Their SelectedIndex is later taken
            // from db.FunctionList[1..8].MenuNum, so those numbers must fall inside the lists
            // built here. Menu0 is not filled here and is later only set to index 0.
            SetFunctionList(cmb_Function_Menu1);
            SetFunctionList(cmb_Function_Menu2);
            SetFunctionList(cmb_Function_Menu3);
            SetFunctionList(cmb_Function_Menu4);
            SetFunctionList(cmb_Function_Menu5);
            SetFunctionList(cmb_Function_Menu6);
            SetFunctionList(cmb_Function_Menu7);
            SetFunctionList(cmb_Function_Menu8);
            // The band-skip corner header is blanked, and only column 1 gets a header from
            // resources. Four rows are added, one per entry of bandNames below.
            dgv_BandSkip.TopLeftHeaderCell.Value = "";
            dgv_BandSkip.Columns[1].HeaderCell.Value = resources.GetString("BAND_A");
            dgv_BandSkip.Rows.Add(4);
            // Column headers and all cells are centered. The label column later gets its own right
            // alignment, which overrides this default for that column.
            dgv_BandSkip.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_BandSkip.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv_BandSkip.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dgv_BandSkip.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv_DpIdList.TopLeftHeaderCell.Value = "";
            dgv_DpIdList.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Adds 24 DP-ID rows numbered 1 to 24; the fill loop below reads db.DpIdList[0..23]
            // into them.
            dgv_DpIdList.Rows.Add(24);
            for (int i = 0; i < dgv_DpIdList.RowCount; i++)
            {
                dgv_DpIdList.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
            dgv_DpIdList.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv_MessageSave.TopLeftHeaderCell.Value = resources.GetString("MESSAGENUM");
            dgv_MessageSave.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Ten saved-message rows, labelled M01 to M10 through the D2 format.
            dgv_MessageSave.Rows.Add(10);
            for (int i = 0; i < dgv_MessageSave.RowCount; i++)
            {
                dgv_MessageSave.Rows[i].HeaderCell.Value = "M" + (i + 1).ToString("D2");
            }
            dgv_MessageSave.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgv_Category.TopLeftHeaderCell.Value = resources.GetString("CATEGORYNUM");
            dgv_Category.RowHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Five category rows labelled C1 to C5, without the zero padding used for messages.
            dgv_Category.Rows.Add(5);
            for (int i = 0; i < dgv_Category.RowCount; i++)
            {
                dgv_Category.Rows[i].HeaderCell.Value = "C" + (i + 1).ToString();
            }
            dgv_Category.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // The weather group box, grid, alert label and alert combo are hidden by one of two
            // rule sets, chosen by Recv_flg. In this false branch && binds tighter than ||. The
            // controls are hidden for Language 0, or for Language 1 together with MtxPTN 11.
            // Language 1 with any other MtxPTN keeps them visible.
            if (!Settings.Instance.Recv_flg)
            {
                if (Settings.Instance.Language == 0 || Settings.Instance.Language == 1 && Settings.Instance.MtxPTN == 11)
                {
                    grb_WxChannel.Visible = false;
                    dgv_WxChannel.Visible = false;
                    lbl_Signaling_WxAlart.Visible = false;
                    cmb_Signaling_WxAlart.Visible = false;
                }
            }
            else if (Settings.Instance.MaskID == 2 || Settings.Instance.Language == 1 && Settings.Instance.MtxPTN == 11 || Settings.Instance.MaskID == 1 && Settings.Instance.CountryType == 0 || Settings.Instance.MaskID == 3 && Settings.Instance.CountryType == 0 || Settings.Instance.MaskID == 4 && Settings.Instance.CountryType == 0)
            {
                // When Recv_flg is true, the controls are hidden for MaskID 2 in any case, for
                // Language 1 with MtxPTN 11, or for MaskID 1, 3 or 4 when CountryType is 0. For
                // example, MaskID 3 with CountryType 0 hides them. MaskID 3 with CountryType 1 and
                // Language 0 leaves them shown.
                grb_WxChannel.Visible = false;
                dgv_WxChannel.Visible = false;
                lbl_Signaling_WxAlart.Visible = false;
                cmb_Signaling_WxAlart.Visible = false;
            }
            // Each input field gets the KeyPressCancel handler for its kind of text. The handlers
            // are attached with +=, so running this method again on the same controls would attach
            // them a second time.
            txt_GM_MyCallSign.KeyPress += KeyPressCancel.txt_GmCallSign_KeyPress;
            txt_AprsCommon_CallsignCode.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            // CallsignCodeArray and CallsignSsIdArray are parallel: slot k holds a callsign text
            // box and the SSID combo belonging to it. Slot 0 is the APRS station callsign, 1-24
            // the path fields, 25 the message-reply callsign and 26-33 the ringer callsigns. The
            // closing pass walks CallsignCodeArray.Length slots and reads each one, so every slot
            // up to that length must be filled in this method.
            CallsignCodeArray[0] = txt_AprsCommon_CallsignCode;
            CallsignSsIdArray[0] = cmb_AprsCommon_CallsignSsId;
            // The eight message text fields share one handler. The nine group fields, G1-G6 and
            // B1-B3, share another.
            txt_AprsMsgText_1.KeyPress += KeyPressCancel.txt_AprsMsgText_KeyPress;
            txt_AprsMsgText_2.KeyPress += KeyPressCancel.txt_AprsMsgText_KeyPress;
            txt_AprsMsgText_3.KeyPress += KeyPressCancel.txt_AprsMsgText_KeyPress;
            txt_AprsMsgText_4.KeyPress += KeyPressCancel.txt_AprsMsgText_KeyPress;
            txt_AprsMsgText_5.KeyPress += KeyPressCancel.txt_AprsMsgText_KeyPress;
            txt_AprsMsgText_6.KeyPress += KeyPressCancel.txt_AprsMsgText_KeyPress;
            txt_AprsMsgText_7.KeyPress += KeyPressCancel.txt_AprsMsgText_KeyPress;
            txt_AprsMsgText_8.KeyPress += KeyPressCancel.txt_AprsMsgText_KeyPress;
            txt_AprsMsgGroup_G1.KeyPress += KeyPressCancel.txt_AprsMsgGroup_KeyPress;
            txt_AprsMsgGroup_G2.KeyPress += KeyPressCancel.txt_AprsMsgGroup_KeyPress;
            txt_AprsMsgGroup_G3.KeyPress += KeyPressCancel.txt_AprsMsgGroup_KeyPress;
            txt_AprsMsgGroup_G4.KeyPress += KeyPressCancel.txt_AprsMsgGroup_KeyPress;
            txt_AprsMsgGroup_G5.KeyPress += KeyPressCancel.txt_AprsMsgGroup_KeyPress;
            txt_AprsMsgGroup_G6.KeyPress += KeyPressCancel.txt_AprsMsgGroup_KeyPress;
            txt_AprsMsgGroup_B1.KeyPress += KeyPressCancel.txt_AprsMsgGroup_KeyPress;
            txt_AprsMsgGroup_B2.KeyPress += KeyPressCancel.txt_AprsMsgGroup_KeyPress;
            txt_AprsMsgGroup_B3.KeyPress += KeyPressCancel.txt_AprsMsgGroup_KeyPress;
            // The degree field and both minute fields of the fixed latitude and longitude all use
            // txt_Num_KeyPress.
            txt_MyPosition_FixedLatDD.KeyPress += KeyPressCancel.txt_Num_KeyPress;
            txt_MyPosition_FixedLatMM1.KeyPress += KeyPressCancel.txt_Num_KeyPress;
            txt_MyPosition_FixedLatMM2.KeyPress += KeyPressCancel.txt_Num_KeyPress;
            txt_MyPosition_FixedLonDD.KeyPress += KeyPressCancel.txt_Num_KeyPress;
            txt_MyPosition_FixedLonMM1.KeyPress += KeyPressCancel.txt_Num_KeyPress;
            txt_MyPosition_FixedLonMM2.KeyPress += KeyPressCancel.txt_Num_KeyPress;
            // With Language 1 and MtxPTN 11, the weather-channel entry is removed from all four
            // microphone program-key lists. This runs before those combos are bound further down,
            // so the bound indices address the shortened lists. In those lists every entry after
            // the removed one sits one position lower.
            if (Settings.Instance.Language == 1 && Settings.Instance.MtxPTN == 11)
            {
                cmb_Config_MicProgKeyP1.Items.Remove(MIC_P_KEY_WXCH);
                cmb_Config_MicProgKeyP2.Items.Remove(MIC_P_KEY_WXCH);
                cmb_Config_MicProgKeyP3.Items.Remove(MIC_P_KEY_WXCH);
                cmb_Config_MicProgKeyP4.Items.Remove(MIC_P_KEY_WXCH);
            }
            // Path fields P11-P42 are two per P1-P4 path. F11-F18 and F21-F28 are eight each for
            // F1 and F2. All use the same handler as the APRS station callsign.
            txt_DigiPathCode_P11.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_P12.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_P21.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_P22.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_P31.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_P32.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_P41.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_P42.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F11.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F12.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F13.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F14.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F15.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F16.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F17.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F18.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F21.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F22.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F23.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F24.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F25.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F26.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F27.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            txt_DigiPathCode_F28.KeyPress += KeyPressCancel.txt_AprsCallSignDigiPath_KeyPress;
            // Slots 1-8 take P11 to P42 in order, 9-16 take F11 to F18, and 17-24 take F21 to F28.
            // The SSID slots below follow exactly the same order. If they did not, the closing
            // pass would disable the SSID of a different field than the one that is empty.
            CallsignCodeArray[1] = txt_DigiPathCode_P11;
            CallsignCodeArray[2] = txt_DigiPathCode_P12;
            CallsignCodeArray[3] = txt_DigiPathCode_P21;
            CallsignCodeArray[4] = txt_DigiPathCode_P22;
            CallsignCodeArray[5] = txt_DigiPathCode_P31;
            CallsignCodeArray[6] = txt_DigiPathCode_P32;
            CallsignCodeArray[7] = txt_DigiPathCode_P41;
            CallsignCodeArray[8] = txt_DigiPathCode_P42;
            CallsignCodeArray[9] = txt_DigiPathCode_F11;
            CallsignCodeArray[10] = txt_DigiPathCode_F12;
            CallsignCodeArray[11] = txt_DigiPathCode_F13;
            CallsignCodeArray[12] = txt_DigiPathCode_F14;
            CallsignCodeArray[13] = txt_DigiPathCode_F15;
            CallsignCodeArray[14] = txt_DigiPathCode_F16;
            CallsignCodeArray[15] = txt_DigiPathCode_F17;
            CallsignCodeArray[16] = txt_DigiPathCode_F18;
            CallsignCodeArray[17] = txt_DigiPathCode_F21;
            CallsignCodeArray[18] = txt_DigiPathCode_F22;
            CallsignCodeArray[19] = txt_DigiPathCode_F23;
            CallsignCodeArray[20] = txt_DigiPathCode_F24;
            CallsignCodeArray[21] = txt_DigiPathCode_F25;
            CallsignCodeArray[22] = txt_DigiPathCode_F26;
            CallsignCodeArray[23] = txt_DigiPathCode_F27;
            CallsignCodeArray[24] = txt_DigiPathCode_F28;
            CallsignSsIdArray[1] = cmb_DigiPathSsId_P11;
            CallsignSsIdArray[2] = cmb_DigiPathSsId_P12;
            CallsignSsIdArray[3] = cmb_DigiPathSsId_P21;
            CallsignSsIdArray[4] = cmb_DigiPathSsId_P22;
            CallsignSsIdArray[5] = cmb_DigiPathSsId_P31;
            CallsignSsIdArray[6] = cmb_DigiPathSsId_P32;
            CallsignSsIdArray[7] = cmb_DigiPathSsId_P41;
            CallsignSsIdArray[8] = cmb_DigiPathSsId_P42;
            CallsignSsIdArray[9] = cmb_DigiPathSsId_F11;
            CallsignSsIdArray[10] = cmb_DigiPathSsId_F12;
            CallsignSsIdArray[11] = cmb_DigiPathSsId_F13;
            CallsignSsIdArray[12] = cmb_DigiPathSsId_F14;
            CallsignSsIdArray[13] = cmb_DigiPathSsId_F15;
            CallsignSsIdArray[14] = cmb_DigiPathSsId_F16;
            CallsignSsIdArray[15] = cmb_DigiPathSsId_F17;
            CallsignSsIdArray[16] = cmb_DigiPathSsId_F18;
            CallsignSsIdArray[17] = cmb_DigiPathSsId_F21;
            CallsignSsIdArray[18] = cmb_DigiPathSsId_F22;
            CallsignSsIdArray[19] = cmb_DigiPathSsId_F23;
            CallsignSsIdArray[20] = cmb_DigiPathSsId_F24;
            CallsignSsIdArray[21] = cmb_DigiPathSsId_F25;
            CallsignSsIdArray[22] = cmb_DigiPathSsId_F26;
            CallsignSsIdArray[23] = cmb_DigiPathSsId_F27;
            CallsignSsIdArray[24] = cmb_DigiPathSsId_F28;
            // The reply text and the reply callsign each get their own handler. The reply callsign
            // and its SSID go into slot 25.
            txt_MsgReply_ReplyText.KeyPress += KeyPressCancel.txt_ReplyText_KeyPress;
            txt_MsgReply_CallSignCode.KeyPress += KeyPressCancel.txt_MsgReplyCallSign_KeyPress;
            CallsignCodeArray[25] = txt_MsgReply_CallSignCode;
            CallsignSsIdArray[25] = cmb_MsgReply_CallSignSsId;
            // The five beacon status texts share one handler and the eight ringer callsigns
            // another. The ringer pairs fill slots 26 to 33.
            txt_BeaconStatusText_1.KeyPress += KeyPressCancel.txt_AprsStatusText_KeyPress;
            txt_BeaconStatusText_2.KeyPress += KeyPressCancel.txt_AprsStatusText_KeyPress;
            txt_BeaconStatusText_3.KeyPress += KeyPressCancel.txt_AprsStatusText_KeyPress;
            txt_BeaconStatusText_4.KeyPress += KeyPressCancel.txt_AprsStatusText_KeyPress;
            txt_BeaconStatusText_5.KeyPress += KeyPressCancel.txt_AprsStatusText_KeyPress;
            txt_AprsRingerCallCode_1.KeyPress += KeyPressCancel.txt_AprsRingerCallSign_KeyPress;
            txt_AprsRingerCallCode_2.KeyPress += KeyPressCancel.txt_AprsRingerCallSign_KeyPress;
            txt_AprsRingerCallCode_3.KeyPress += KeyPressCancel.txt_AprsRingerCallSign_KeyPress;
            txt_AprsRingerCallCode_4.KeyPress += KeyPressCancel.txt_AprsRingerCallSign_KeyPress;
            txt_AprsRingerCallCode_5.KeyPress += KeyPressCancel.txt_AprsRingerCallSign_KeyPress;
            txt_AprsRingerCallCode_6.KeyPress += KeyPressCancel.txt_AprsRingerCallSign_KeyPress;
            txt_AprsRingerCallCode_7.KeyPress += KeyPressCancel.txt_AprsRingerCallSign_KeyPress;
            txt_AprsRingerCallCode_8.KeyPress += KeyPressCancel.txt_AprsRingerCallSign_KeyPress;
            CallsignCodeArray[26] = txt_AprsRingerCallCode_1;
            CallsignCodeArray[27] = txt_AprsRingerCallCode_2;
            CallsignCodeArray[28] = txt_AprsRingerCallCode_3;
            CallsignCodeArray[29] = txt_AprsRingerCallCode_4;
            CallsignCodeArray[30] = txt_AprsRingerCallCode_5;
            CallsignCodeArray[31] = txt_AprsRingerCallCode_6;
            CallsignCodeArray[32] = txt_AprsRingerCallCode_7;
            CallsignCodeArray[33] = txt_AprsRingerCallCode_8;
            CallsignSsIdArray[26] = cmb_AprsRingerCallSsId_1;
            CallsignSsIdArray[27] = cmb_AprsRingerCallSsId_2;
            CallsignSsIdArray[28] = cmb_AprsRingerCallSsId_3;
            CallsignSsIdArray[29] = cmb_AprsRingerCallSsId_4;
            CallsignSsIdArray[30] = cmb_AprsRingerCallSsId_5;
            CallsignSsIdArray[31] = cmb_AprsRingerCallSsId_6;
            CallsignSsIdArray[32] = cmb_AprsRingerCallSsId_7;
            CallsignSsIdArray[33] = cmb_AprsRingerCallSsId_8;
            // From here most controls are bound two-way to the db property named by the third
            // argument: combos through SelectedIndex, text boxes through Text, numeric fields
            // through Value. A stored index must be a valid position in its combo's list. For that
            // reason, any step that changes a list comes before the binding of that combo.
            cmb_Config_DtTmFrmtDt.DataBindings.Add("SelectedIndex", db, "Config_DtTmFrmtDt");
            cmb_Config_DtTmFrmtHr.DataBindings.Add("SelectedIndex", db, "Config_DtTmFrmtHr");
            cmb_Config_TimeZone.DataBindings.Add("SelectedIndex", db, "Config_TimeZone");
            cmb_Config_RptArsA.DataBindings.Add("SelectedIndex", db, "Config_RptArsA");
            cmb_Config_RptArsB.DataBindings.Add("SelectedIndex", db, "Config_RptArsB");
            cmb_Config_BeepLevel.DataBindings.Add("SelectedIndex", db, "Config_BeepLevel");
            cmb_Config_MicProgKeyP1.DataBindings.Add("SelectedIndex", db, "Config_MicProgKeyP1");
            cmb_Config_MicProgKeyP2.DataBindings.Add("SelectedIndex", db, "Config_MicProgKeyP2");
            cmb_Config_MicProgKeyP3.DataBindings.Add("SelectedIndex", db, "Config_MicProgKeyP3");
            cmb_Config_MicProgKeyP4.DataBindings.Add("SelectedIndex", db, "Config_MicProgKeyP4");
            cmb_Config_Unit.DataBindings.Add("SelectedIndex", db, "Config_Unit");
            cmb_Config_Apo.DataBindings.Add("SelectedIndex", db, "Config_Apo");
            cmb_Config_Tot.DataBindings.Add("SelectedIndex", db, "Config_Tot");
            cmb_Config_GpsDtm.DataBindings.Add("SelectedIndex", db, "Config_GpsDtm");
            cmb_Config_GpsDev.DataBindings.Add("SelectedIndex", db, "Config_GpsDev");
            cmb_Config_GpsLog.DataBindings.Add("SelectedIndex", db, "Config_GpsLog");
            // Timer, display, audio and scan settings follow the same pattern: one combo per db
            // property, with property names matching the control suffixes.
            cmb_Pmg_PmgTimer.DataBindings.Add("SelectedIndex", db, "Pmg_PmgTimer");
            cmb_Display_DisplaySelect.DataBindings.Add("SelectedIndex", db, "Display_DisplaySelect");
            cmb_Display_TargetLocation.DataBindings.Add("SelectedIndex", db, "Display_TargetLocation");
            cmb_Display_Compass.DataBindings.Add("SelectedIndex", db, "Display_Compass");
            cmb_Display_BandScopeA.DataBindings.Add("SelectedIndex", db, "Display_BandScopeA");
            cmb_Display_BandScopeB.DataBindings.Add("SelectedIndex", db, "Display_BandScopeB");
            cmb_Display_MemList.DataBindings.Add("SelectedIndex", db, "Display_MemList");
            cmb_Display_Language.DataBindings.Add("SelectedIndex", db, "Display_Language");
            cmb_Display_LcdDimmer.DataBindings.Add("SelectedIndex", db, "Display_LcdDimmer");
            cmb_Display_BacklightColor.DataBindings.Add("SelectedIndex", db, "Display_BacklightColor");
            cmb_Display_LcdContrast.DataBindings.Add("SelectedIndex", db, "Display_LCDContrast");
            cmb_Display_SMeterSymbol.DataBindings.Add("SelectedIndex", db, "Display_SMeterSymbol");
            cmb_Audio_MicGain.DataBindings.Add("SelectedIndex", db, "Audio_MicGain");
            cmb_Audio_VoxSet.DataBindings.Add("SelectedIndex", db, "Audio_VoxSet");
            cmb_Audio_VoxDelay.DataBindings.Add("SelectedIndex", db, "Audio_VoxDelay");
            cmb_Audio_RecBand.DataBindings.Add("SelectedIndex", db, "Audio_RecBand");
            cmb_Audio_MicRec.DataBindings.Add("SelectedIndex", db, "Audio_MicRec");
            cmb_Audio_VoxMic.DataBindings.Add("SelectedIndex", db, "Audio_VoxMic");
            cmb_Audio_FrontSpMute.DataBindings.Add("SelectedIndex", db, "Audio_FrontSpMute");
            cmb_Scan_ScanRsmA.DataBindings.Add("SelectedIndex", db, "Scan_ScanRsmA");
            cmb_Scan_ScanRsmB.DataBindings.Add("SelectedIndex", db, "Scan_ScanRsmB");
            cmb_Scan_DualRcvIntervalA.DataBindings.Add("SelectedIndex", db, "Scan_DualRcvIntervalA");
            cmb_Scan_DualRcvIntervalB.DataBindings.Add("SelectedIndex", db, "Scan_DualRcvIntervalB");
            cmb_Scan_PriorityRevertA.DataBindings.Add("SelectedIndex", db, "Scan_PriorityRevertA");
            cmb_Scan_PriorityRevertB.DataBindings.Add("SelectedIndex", db, "Scan_PriorityRevertB");
            // The dual-receive combo is not bound; its index is worked out from MainBand and that
            // band's priority-scan flag. MainBand 1 checks PriorityScanA, MainBand 0 checks
            // PriorityScanB, and index 1 results only when the checked flag equals 1. For example,
            // MainBand 1 with PriorityScanA 0 and PriorityScanB 1 gives 0, because B's flag is
            // ignored while A is main. Any other MainBand gives 0.
            if (1 == db.MainBand && 1 == db.Scan_DualRcvMode_PriorityScanA)
            {
                cmb_Scan_DualRcvMode.SelectedIndex = 1;
            }
            else if (db.MainBand == 0 && 1 == db.Scan_DualRcvMode_PriorityScanB)
            {
                cmb_Scan_DualRcvMode.SelectedIndex = 1;
            }
            else
            {
                cmb_Scan_DualRcvMode.SelectedIndex = 0;
            }
            // The sub-band combo binds to the db property SubBandOff, not to an Rx_-prefixed name
            // like its neighbours.
            cmb_Rx_SubBand.DataBindings.Add("SelectedIndex", db, "SubBandOff");
            cmb_Rx_SubBandMute.DataBindings.Add("SelectedIndex", db, "Rx_SubBandMute");
            cmb_Rx_FrontTone.DataBindings.Add("SelectedIndex", db, "Rx_FrontTone");
            cmb_Rx_RearTone.DataBindings.Add("SelectedIndex", db, "Rx_RearTone");
            cmb_Rx_RearSPOut.DataBindings.Add("SelectedIndex", db, "Rx_RearSPOut");
            cmb_Rx_AessPhase.DataBindings.Add("SelectedIndex", db, "Rx_AessPhase");
            cmb_Bluetooth_Power.DataBindings.Add("SelectedIndex", db, "Bluetooth_Power");
            cmb_Bluetooth_Audio.DataBindings.Add("SelectedIndex", db, "Bluetooth_Audio");
            cmb_Option_VcMemPR.DataBindings.Add("SelectedIndex", db, "Option_VcMemPR");
            cmb_Option_VcMemAnnc.DataBindings.Add("SelectedIndex", db, "Option_VcMemAnnc");
            cmb_Option_VcMemLng.DataBindings.Add("SelectedIndex", db, "Option_VcMemLng");
            cmb_Option_VcMemVlm.DataBindings.Add("SelectedIndex", db, "Option_VcMemVlm");
            cmb_Option_RxMute.DataBindings.Add("SelectedIndex", db, "Option_RxMute");
            // The four pager code combos are assigned once from db instead of bound, so choosing
            // another code here does not reach db through a binding.
            cmb_Signaling_Pager_RxCode1.SelectedIndex = db.Signaling_PagerRxCode1;
            cmb_Signaling_Pager_RxCode2.SelectedIndex = db.Signaling_PagerRxCode2;
            cmb_Signaling_Pager_TxCode1.SelectedIndex = db.Signaling_PagerTxCode1;
            cmb_Signaling_Pager_TxCode2.SelectedIndex = db.Signaling_PagerTxCode2;
            // Signaling, S_dx and data-port settings bind through SelectedIndex. The weather alert
            // combo is bound even when the rules above have hidden it.
            cmb_Signaling_AutDialer.DataBindings.Add("SelectedIndex", db, "Signaling_AutDialer");
            cmb_Signaling_BellA.DataBindings.Add("SelectedIndex", db, "Signaling_BellA");
            cmb_Signaling_BellB.DataBindings.Add("SelectedIndex", db, "Signaling_BellB");
            cmb_Signaling_SqlExpansion.DataBindings.Add("SelectedIndex", db, "Signaling_SqlExpansion");
            cmb_Signaling_WxAlart.DataBindings.Add("SelectedIndex", db, "Signaling_WxAlart");
            cmb_Sdx.DataBindings.Add("SelectedIndex", db, "S_dx");
            cmb_Data_ComSpeed.DataBindings.Add("SelectedIndex", db, "Data_ComSpeed");
            cmb_Data_ComOutput.DataBindings.Add("SelectedIndex", db, "Data_ComOutput");
            cmb_Data_ComWpFormat.DataBindings.Add("SelectedIndex", db, "Data_ComWpFormat");
            cmb_Data_ComWpFilter.DataBindings.Add("SelectedIndex", db, "Data_ComWpFilter");
            cmb_Data_DSpeedAprs.DataBindings.Add("SelectedIndex", db, "Data_DSpeedAprs");
            cmb_Data_DSpeedData.DataBindings.Add("SelectedIndex", db, "Data_DSpeedData");
            cmb_Data_DSqlcAprs.DataBindings.Add("SelectedIndex", db, "Data_DSqlcAprs");
            cmb_Data_DSqlcData.DataBindings.Add("SelectedIndex", db, "Data_DSqlcData");
            cmb_Data_DSqlcTx.DataBindings.Add("SelectedIndex", db, "Data_DSqlcTx");
            // Weather channel names and scan states come from db.WxCannel[0..9]. Each Scan value
            // is used as an index into tbl_WxChannel_Scan, so it must be a valid position there.
            // The cell shows that table's entry rather than the raw number.
            for (int i = 0; i < 10; i++)
            {
                dgv_WxChannel.Rows[i].Cells[2].Value = db.WxCannel[i].Name;
                dgv_WxChannel.Rows[i].Cells[3].Value = tbl_WxChannel_Scan[db.WxCannel[i].Scan];
            }
            // DTMF codes from db.DtmfMemory[0..8] go into column 0 of the nine rows made above.
            for (int i = 0; i < 9; i++)
            {
                dgv_DtmfSelect.Rows[i].Cells[0].Value = db.DtmfMemory[i].Code;
            }
            // labelColumns is the count of leading read-only label columns in the band-skip grid.
            // Columns labelColumns and labelColumns+1 hold the A-band and B-band check boxes. With
            // labelColumns = 1, column 0 is the label, column 1 is band A and column 2 is band B,
            // so the grid needs at least 3 columns.
            int labelColumns = 1;
            // AIR and OTHER are kept in variables so the row-name test inside the loop compares
            // against the same texts placed in bandNames. C# string == compares contents.
            string air = "AIR";
            string other = "OTHER";
            // This order defines the rows: 0 AIR, 1 VHF, 2 UHF, 3 OTHER. Row i is matched to
            // db.BandSkip[i] below.
            string[] bandNames = new[]
            {
                air,
                "VHF",
                "UHF",
                other
            };
            // Inside the loop, j < labelColumns marks the label cells. The remaining two cells
            // (j = labelColumns and j = labelColumns + 1) are swapped for check-box cells.
            for (int i = 0; i < 4; i++)
            {
                // whiteFlag is reset for each row and set while the label cell is handled. Because
                // j rises from 0, the label cell is always visited before that row's check-box
                // cells, so they see this row's value. With labelColumns = 1, the AIR and OTHER
                // rows set it true and the VHF and UHF rows false.
                bool whiteFlag = false;
                for (int j = 0; j <= labelColumns + 1; j++)
                {
                    if (j < labelColumns)
                    {
                        // Label cells are made read-only and given the form's background as both
                        // normal and selected color, with black selected text. Clicking them
                        // therefore shows no selection highlight. The column alignment is set
                        // again on every row, with the same result each time.
                        dgv_BandSkip.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgv_BandSkip.Rows[i].Cells[j].Value = bandNames[i];
                        dgv_BandSkip.Rows[i].Cells[j].ReadOnly = true;
                        dgv_BandSkip.Rows[i].Cells[j].Style.BackColor = DefaultBackColor;
                        dgv_BandSkip.Rows[i].Cells[j].Style.SelectionBackColor = DefaultBackColor;
                        dgv_BandSkip.Rows[i].Cells[j].Style.SelectionForeColor = Color.Black;
                        whiteFlag = (bandNames[i] == air || bandNames[i] == other);
                    }
                    else
                    {
                        // The text cell is cleared and then replaced by a new
                        // DataGridViewCheckBoxCell. Setting it to true gives it a non-null value,
                        // which lets the loop below overwrite it with the db value.
                        dgv_BandSkip.Rows[i].Cells[j].Value = null;
                        dgv_BandSkip.Rows[i].Cells[j] = new DataGridViewCheckBoxCell();
                        dgv_BandSkip.Rows[i].Cells[j].Value = true;
                        // A white selection background keeps a selected check box from being
                        // painted in the grid's highlight color.
                        dgv_BandSkip.Rows[i].Cells[j].Style.SelectionBackColor = Color.White;
                        // When Language is 1, MtxPTN is 11 and the row is AIR or OTHER, both check
                        // boxes become read-only and gray. They keep whatever value db gives them,
                        // and the user cannot toggle them. In the same mode the VHF row has
                        // whiteFlag false and stays editable.
                        if (Settings.Instance.Language == 1 && Settings.Instance.MtxPTN == 11 && whiteFlag)
                        {
                            dgv_BandSkip.Rows[i].Cells[j].ReadOnly = true;
                            dgv_BandSkip.Rows[i].Cells[j].Style.BackColor = Color.LightGray;
                            dgv_BandSkip.Rows[i].Cells[j].Style.ForeColor = Color.DarkGray;
                            dgv_BandSkip.Rows[i].Cells[j].Style.SelectionBackColor = Color.LightGray;
                            dgv_BandSkip.Rows[i].Cells[j].Style.SelectionForeColor = Color.DarkGray;
                        }
                    }
                }
            }
            // Band A and band B come from db.BandSkip[i]. BandSkip is read only for rows whose
            // cells are non-null, and that includes all four rows built above, since each
            // check-box cell was given true. Column labelColumns takes BandA and the next column
            // takes BandB.
            for (int i = 0; i < dgv_BandSkip.RowCount; i++)
            {
                if (dgv_BandSkip.Rows[i].Cells[labelColumns].Value != null)
                {
                    dgv_BandSkip.Rows[i].Cells[labelColumns].Value = db.BandSkip[i].BandA;
                }
                if (dgv_BandSkip.Rows[i].Cells[labelColumns + 1].Value != null)
                {
                    dgv_BandSkip.Rows[i].Cells[labelColumns + 1].Value = db.BandSkip[i].BandB;
                }
            }
            // Both branches add the same four entries in the same order, so the list and its
            // indices 0 to 3 do not depend on MainBand. The binding that follows comes after the
            // Add calls, so the stored index lands on a filled list.
            if (db.MainBand == 0)
            {
                cmb_Data_DBandData.Items.Add("MAIN-BAND");
                cmb_Data_DBandData.Items.Add("SUB-BAND");
                cmb_Data_DBandData.Items.Add("A-BAND FIX");
                cmb_Data_DBandData.Items.Add("B-BAND FIX");
            }
            else
            {
                cmb_Data_DBandData.Items.Add("MAIN-BAND");
                cmb_Data_DBandData.Items.Add("SUB-BAND");
                cmb_Data_DBandData.Items.Add("A-BAND FIX");
                cmb_Data_DBandData.Items.Add("B-BAND FIX");
            }
            cmb_Data_DBandData.DataBindings.Add("SelectedIndex", db, "Data_DBandData");
            // Menu0 always starts at index 0, rather than taking db.FunctionList[0]. Menu1 to
            // Menu8 are assigned, not bound, from the matching FunctionList entries.
            cmb_Function_Menu0.SelectedIndex = 0;
            cmb_Function_Menu1.SelectedIndex = db.FunctionList[1].MenuNum;
            cmb_Function_Menu2.SelectedIndex = db.FunctionList[2].MenuNum;
            cmb_Function_Menu3.SelectedIndex = db.FunctionList[3].MenuNum;
            cmb_Function_Menu4.SelectedIndex = db.FunctionList[4].MenuNum;
            cmb_Function_Menu5.SelectedIndex = db.FunctionList[5].MenuNum;
            cmb_Function_Menu6.SelectedIndex = db.FunctionList[6].MenuNum;
            cmb_Function_Menu7.SelectedIndex = db.FunctionList[7].MenuNum;
            cmb_Function_Menu8.SelectedIndex = db.FunctionList[8].MenuNum;
            // Callsign and radio ID for each of the 24 DP-ID rows, in db.DpIdList order.
            for (int i = 0; i < 24; i++)
            {
                dgv_DpIdList.Rows[i].Cells[0].Value = db.DpIdList[i].CallSign;
                dgv_DpIdList.Rows[i].Cells[1].Value = db.DpIdList[i].RadioId;
            }
            // Message text for the ten message rows, from db.MessageSave[0..9].
            for (int i = 0; i < 10; i++)
            {
                dgv_MessageSave.Rows[i].Cells[0].Value = db.MessageSave[i].Message;
            }
            // Digital, GM and WiresX fields are bound like the others. The GM callsign binds
            // through Text, and its key handler was attached earlier.
            cmb_AmsTxMode.DataBindings.Add("SelectedIndex", db, "Digital_AmsTxMode");
            cmb_Digital_Popup.DataBindings.Add("SelectedIndex", db, "Digital_Popup");
            cmb_Digital_LocationService.DataBindings.Add("SelectedIndex", db, "Digital_LocationService");
            cmb_Digital_StandbyBeep.DataBindings.Add("SelectedIndex", db, "Digital_StandbyBeep");
            cmb_Digital_VwMode.DataBindings.Add("SelectedIndex", db, "Digital_VwMode");
            cmb_Gm_RangeRinger.DataBindings.Add("SelectedIndex", db, "Gm_RangeRinger");
            txt_GM_MyCallSign.DataBindings.Add("Text", db, "GM_MyCallSign");
            cmb_WiresX_RptWiresFreq.DataBindings.Add("SelectedIndex", db, "WiresX_RptWiresFreq");
            // The preset frequencies are assigned, not bound. Value is set first and the limits
            // afterwards. NumericUpDown pulls Value into range when Minimum or Maximum changes, so
            // oldPstFreqVHF and oldPstFreqUHF record the value after any clamping. For example, a
            // stored VHF value below PstFreq_VHF_Min ends up equal to PstFreq_VHF_Min. The Value
            // setter also rejects a number outside the limits in force at the moment it is set.
            num_WiresX_PresetFreqVHF.Value = db.WiresX_PresetFreqVHF;
            num_WiresX_PresetFreqUHF.Value = db.WiresX_PresetFreqUHF;
            // The limits are stored in the PstFreq fields. Each box's step comes from
            // getPresetStepFreq, applied to that box's own stored frequency.
            PstFreq_VHF_Min = getPstFreqVHF_Min();
            PstFreq_VHF_Max = getPstFreqVHF_Max();
            PstFreq_UHF_Min = getPstFreqUHF_Min();
            PstFreq_UHF_Max = getPstFreqUHF_Max();
            decimal presetStepFreq = getPresetStepFreq(db.WiresX_PresetFreqVHF);
            num_WiresX_PresetFreqVHF.Increment = presetStepFreq;
            num_WiresX_PresetFreqVHF.Minimum = PstFreq_VHF_Min;
            num_WiresX_PresetFreqVHF.Maximum = PstFreq_VHF_Max;
            oldPstFreqVHF = num_WiresX_PresetFreqVHF.Value;
            presetStepFreq = getPresetStepFreq(db.WiresX_PresetFreqUHF);
            num_WiresX_PresetFreqUHF.Increment = presetStepFreq;
            num_WiresX_PresetFreqUHF.Minimum = PstFreq_UHF_Min;
            num_WiresX_PresetFreqUHF.Maximum = PstFreq_UHF_Max;
            oldPstFreqUHF = num_WiresX_PresetFreqUHF.Value;
            // PresetBand 1 selects the VHF button; any other value selects UHF. Both buttons are
            // set explicitly, so exactly one ends up checked.
            if (db.WiresX_PresetBand == 1)
            {
                rdb_WiresX_PresetFreqVHF.Checked = true;
                rdb_WiresX_PresetFreqUHF.Checked = false;
            }
            else
            {
                rdb_WiresX_PresetFreqVHF.Checked = false;
                rdb_WiresX_PresetFreqUHF.Checked = true;
            }
            cmb_WiresX_SearchSetup.DataBindings.Add("SelectedIndex", db, "WiresX_SearchSetup");
            cmb_WiresX_Dgid.DataBindings.Add("SelectedIndex", db, "WiresX_Dgid");
            // Category names for the five category rows, from db.Category[0..4].
            for (int i = 0; i < 5; i++)
            {
                dgv_Category.Rows[i].Cells[0].Value = db.Category[i].Name;
            }
            cmb_AprsCommon_Modem.DataBindings.Add("SelectedIndex", db, "AprsCommon_Modem");
            cmb_AprsCommon_Mute.DataBindings.Add("SelectedIndex", db, "AprsCommon_Mute");
            cmb_AprsCommon_TxDelay.DataBindings.Add("SelectedIndex", db, "AprsCommon_TxDelay");
            cmb_AprsCommon_Ambiguity.DataBindings.Add("SelectedIndex", db, "AprsCommon_Ambiguity");
            cmb_AprsCommon_SpdCrc.DataBindings.Add("SelectedIndex", db, "AprsCommon_SpdCrc");
            cmb_AprsCommon_Altitude.DataBindings.Add("SelectedIndex", db, "AprsCommon_Altitude");
            cmb_AprsCommon_Auto.DataBindings.Add("SelectedIndex", db, "AprsCommon_Auto");
            // Auto beacon mode is bound here. Its index may be reset at the end, depending on
            // SmartBeaconing_Select.
            cmb_AprsCommon_Interval.DataBindings.Add("SelectedIndex", db, "AprsCommon_Interval");
            cmb_AprsCommon_Prprtnl.DataBindings.Add("SelectedIndex", db, "AprsCommon_Prprtnl");
            cmb_AprsCommon_Dcy.DataBindings.Add("SelectedIndex", db, "AprsCommon_Dcy");
            // Low-speed is bound here, but its item texts are rebuilt at the end of the method
            // once the speed unit is known.
            cmb_AprsCommon_LwSpd.DataBindings.Add("SelectedIndex", db, "AprsCommon_LwSpd");
            cmb_AprsCommon_RtLmt.DataBindings.Add("SelectedIndex", db, "AprsCommon_RtLmt");
            // The APRS station callsign and its SSID are bound like other fields. The SSID enable
            // state is set later, once every callsign text is loaded.
            txt_AprsCommon_CallsignCode.DataBindings.Add("Text", db, "AprsCommon_CallsignCode");
            cmb_AprsCommon_CallsignSsId.DataBindings.Add("SelectedIndex", db, "AprsCommon_CallsignSsId");
            cmb_AprsCommon_PositionComment.DataBindings.Add("SelectedIndex", db, "AprsCommon_PositionComment");
            // The chosen message text is stored as an index: 0-7 check buttons 1-8, and any other
            // value falls back to button 1. Only Checked is set; the choice is not bound.
            switch (db.AprsMsgText_Sel)
            {
                case 0:
                    {
                        rdb_AprsMsgText_1.Checked = true;
                        break;
                    }
                case 1:
                    {
                        rdb_AprsMsgText_2.Checked = true;
                        break;
                    }
                case 2:
                    {
                        rdb_AprsMsgText_3.Checked = true;
                        break;
                    }
                case 3:
                    {
                        rdb_AprsMsgText_4.Checked = true;
                        break;
                    }
                case 4:
                    {
                        rdb_AprsMsgText_5.Checked = true;
                        break;
                    }
                case 5:
                    {
                        rdb_AprsMsgText_6.Checked = true;
                        break;
                    }
                case 6:
                    {
                        rdb_AprsMsgText_7.Checked = true;
                        break;
                    }
                case 7:
                    {
                        rdb_AprsMsgText_8.Checked = true;
                        break;
                    }
                default:
                    {
                        rdb_AprsMsgText_1.Checked = true;
                        break;
                    }
            }
            txt_AprsMsgText_1.DataBindings.Add("Text", db, "AprsMsgText_1");
            txt_AprsMsgText_2.DataBindings.Add("Text", db, "AprsMsgText_2");
            txt_AprsMsgText_3.DataBindings.Add("Text", db, "AprsMsgText_3");
            txt_AprsMsgText_4.DataBindings.Add("Text", db, "AprsMsgText_4");
            txt_AprsMsgText_5.DataBindings.Add("Text", db, "AprsMsgText_5");
            txt_AprsMsgText_6.DataBindings.Add("Text", db, "AprsMsgText_6");
            txt_AprsMsgText_7.DataBindings.Add("Text", db, "AprsMsgText_7");
            txt_AprsMsgText_8.DataBindings.Add("Text", db, "AprsMsgText_8");
            // The group mapping does not follow screen order: 0-4 are G1-G5, 5-7 are B1-B3 and 8
            // is G6. For example, AprsMsgGroup_Sel 5 checks B1 and 8 checks G6. Any other value
            // checks G1.
            switch (db.AprsMsgGroup_Sel)
            {
                case 0:
                    {
                        rdb_AprsMsgGroup_G1.Checked = true;
                        break;
                    }
                case 1:
                    {
                        rdb_AprsMsgGroup_G2.Checked = true;
                        break;
                    }
                case 2:
                    {
                        rdb_AprsMsgGroup_G3.Checked = true;
                        break;
                    }
                case 3:
                    {
                        rdb_AprsMsgGroup_G4.Checked = true;
                        break;
                    }
                case 4:
                    {
                        rdb_AprsMsgGroup_G5.Checked = true;
                        break;
                    }
                case 5:
                    {
                        rdb_AprsMsgGroup_B1.Checked = true;
                        break;
                    }
                case 6:
                    {
                        rdb_AprsMsgGroup_B2.Checked = true;
                        break;
                    }
                case 7:
                    {
                        rdb_AprsMsgGroup_B3.Checked = true;
                        break;
                    }
                case 8:
                    {
                        rdb_AprsMsgGroup_G6.Checked = true;
                        break;
                    }
                default:
                    {
                        rdb_AprsMsgGroup_G1.Checked = true;
                        break;
                    }
            }
            txt_AprsMsgGroup_G1.DataBindings.Add("Text", db, "AprsMsgGroup_G1");
            txt_AprsMsgGroup_G2.DataBindings.Add("Text", db, "AprsMsgGroup_G2");
            txt_AprsMsgGroup_G3.DataBindings.Add("Text", db, "AprsMsgGroup_G3");
            txt_AprsMsgGroup_G4.DataBindings.Add("Text", db, "AprsMsgGroup_G4");
            txt_AprsMsgGroup_G5.DataBindings.Add("Text", db, "AprsMsgGroup_G5");
            txt_AprsMsgGroup_G6.DataBindings.Add("Text", db, "AprsMsgGroup_G6");
            txt_AprsMsgGroup_B1.DataBindings.Add("Text", db, "AprsMsgGroup_B1");
            txt_AprsMsgGroup_B2.DataBindings.Add("Text", db, "AprsMsgGroup_B2");
            txt_AprsMsgGroup_B3.DataBindings.Add("Text", db, "AprsMsgGroup_B3");
            // Values 0-3 check symbols 1-4; others fall back to symbol 1. The fourth symbol has
            // two combos, 41 and 42, each bound to its own db field.
            switch (db.MySymbol_Sel)
            {
                case 0:
                    {
                        rdb_MySymbol_1.Checked = true;
                        break;
                    }
                case 1:
                    {
                        rdb_MySymbol_2.Checked = true;
                        break;
                    }
                case 2:
                    {
                        rdb_MySymbol_3.Checked = true;
                        break;
                    }
                case 3:
                    {
                        rdb_MySymbol_4.Checked = true;
                        break;
                    }
                default:
                    {
                        rdb_MySymbol_1.Checked = true;
                        break;
                    }
            }
            cmb_MySymbol_1.DataBindings.Add("SelectedIndex", db, "MySymbol_1_Icn");
            cmb_MySymbol_2.DataBindings.Add("SelectedIndex", db, "MySymbol_2_Icn");
            cmb_MySymbol_3.DataBindings.Add("SelectedIndex", db, "MySymbol_3_Icn");
            cmb_MySymbol_41.DataBindings.Add("SelectedIndex", db, "MySymbol_41_Icn");
            cmb_MySymbol_42.DataBindings.Add("SelectedIndex", db, "MySymbol_42_Icn");
            // 0 selects GPS and 1 selects manual position; any other value falls back to GPS.
            switch (db.MyPosition_Sel)
            {
                case 0:
                    {
                        rdb_MyPosition_Gps.Checked = true;
                        break;
                    }
                case 1:
                    {
                        rdb_MyPosition_Manual.Checked = true;
                        break;
                    }
                default:
                    {
                        rdb_MyPosition_Gps.Checked = true;
                        break;
                    }
            }
            // Each fixed coordinate is bound as a hemisphere combo plus a degree field and two
            // minute fields.
            cmb_MyPosition_FixedLat.DataBindings.Add("SelectedIndex", db, "MyPosition_FixedLat");
            txt_MyPosition_FixedLatDD.DataBindings.Add("Text", db, "MyPosition_FixedLatDD");
            txt_MyPosition_FixedLatMM1.DataBindings.Add("Text", db, "MyPosition_FixedLatMM1");
            txt_MyPosition_FixedLatMM2.DataBindings.Add("Text", db, "MyPosition_FixedLatMM2");
            cmb_MyPosition_FixedLon.DataBindings.Add("SelectedIndex", db, "MyPosition_FixedLon");
            txt_MyPosition_FixedLonDD.DataBindings.Add("Text", db, "MyPosition_FixedLonDD");
            txt_MyPosition_FixedLonMM1.DataBindings.Add("Text", db, "MyPosition_FixedLonMM1");
            txt_MyPosition_FixedLonMM2.DataBindings.Add("Text", db, "MyPosition_FixedLonMM2");
            // Popup, sort/filter, voice alert and message-reply settings bind one control per db
            // property. The reply callsign binds through Text.
            cmb_AprsPopup_Bcn.DataBindings.Add("SelectedIndex", db, "AprsPopup_Bcn");
            cmb_AprsPopup_Msg.DataBindings.Add("SelectedIndex", db, "AprsPopup_Msg");
            cmb_AprsPopup_MyPacket.DataBindings.Add("SelectedIndex", db, "AprsPopup_MyPacket");
            cmb_SortFilter_Sort.DataBindings.Add("SelectedIndex", db, "SortFilter_Sort");
            cmb_SortFilter_Filter.DataBindings.Add("SelectedIndex", db, "SortFilter_Filter");
            cmb_VoiceAlert.DataBindings.Add("SelectedIndex", db, "VoiceAlert_VoiceAlert");
            cmb_VoiceAlert_ToneSQL.DataBindings.Add("SelectedIndex", db, "VoiceAlert_ToneSQL");
            cmb_VoiceAlert_DCS.DataBindings.Add("SelectedIndex", db, "VoiceAlert_DCS");
            cmb_MsgReply_Reply.DataBindings.Add("SelectedIndex", db, "MsgReply_Reply");
            txt_MsgReply_CallSignCode.DataBindings.Add("Text", db, "MsgReply_CallSignCode");
            cmb_MsgReply_CallSignSsId.DataBindings.Add("SelectedIndex", db, "MsgReply_CallSignSsId");
            txt_MsgReply_ReplyText.DataBindings.Add("Text", db, "MsgReply_ReplyText");
            // Mapping: 0 Off, 1 1Wide, 2 2Wide, 3-6 P1-P4, 7 F1, 8 F2. Any other value falls back
            // to Off. For example, DigiPath_Sel 4 checks P2.
            switch (db.DigiPath_Sel)
            {
                case 0:
                    {
                        rdb_DigiPath_Off.Checked = true;
                        break;
                    }
                case 1:
                    {
                        rdb_DigiPath_1Wide.Checked = true;
                        break;
                    }
                case 2:
                    {
                        rdb_DigiPath_2Wide.Checked = true;
                        break;
                    }
                case 3:
                    {
                        rdb_DigiPath_P1.Checked = true;
                        break;
                    }
                case 4:
                    {
                        rdb_DigiPath_P2.Checked = true;
                        break;
                    }
                case 5:
                    {
                        rdb_DigiPath_P3.Checked = true;
                        break;
                    }
                case 6:
                    {
                        rdb_DigiPath_P4.Checked = true;
                        break;
                    }
                case 7:
                    {
                        rdb_DigiPath_F1.Checked = true;
                        break;
                    }
                case 8:
                    {
                        rdb_DigiPath_F2.Checked = true;
                        break;
                    }
                default:
                    {
                        rdb_DigiPath_Off.Checked = true;
                        break;
                    }
            }
            // Text and SSID bindings for all 24 path fields, in the same P11 to F28 order used to
            // fill the two arrays above.
            txt_DigiPathCode_P11.DataBindings.Add("Text", db, "DigiPathCode_P11");
            txt_DigiPathCode_P12.DataBindings.Add("Text", db, "DigiPathCode_P12");
            txt_DigiPathCode_P21.DataBindings.Add("Text", db, "DigiPathCode_P21");
            txt_DigiPathCode_P22.DataBindings.Add("Text", db, "DigiPathCode_P22");
            txt_DigiPathCode_P31.DataBindings.Add("Text", db, "DigiPathCode_P31");
            txt_DigiPathCode_P32.DataBindings.Add("Text", db, "DigiPathCode_P32");
            txt_DigiPathCode_P41.DataBindings.Add("Text", db, "DigiPathCode_P41");
            txt_DigiPathCode_P42.DataBindings.Add("Text", db, "DigiPathCode_P42");
            txt_DigiPathCode_F11.DataBindings.Add("Text", db, "DigiPathCode_F11");
            txt_DigiPathCode_F12.DataBindings.Add("Text", db, "DigiPathCode_F12");
            txt_DigiPathCode_F13.DataBindings.Add("Text", db, "DigiPathCode_F13");
            txt_DigiPathCode_F14.DataBindings.Add("Text", db, "DigiPathCode_F14");
            txt_DigiPathCode_F15.DataBindings.Add("Text", db, "DigiPathCode_F15");
            txt_DigiPathCode_F16.DataBindings.Add("Text", db, "DigiPathCode_F16");
            txt_DigiPathCode_F17.DataBindings.Add("Text", db, "DigiPathCode_F17");
            txt_DigiPathCode_F18.DataBindings.Add("Text", db, "DigiPathCode_F18");
            txt_DigiPathCode_F21.DataBindings.Add("Text", db, "DigiPathCode_F21");
            txt_DigiPathCode_F22.DataBindings.Add("Text", db, "DigiPathCode_F22");
            txt_DigiPathCode_F23.DataBindings.Add("Text", db, "DigiPathCode_F23");
            txt_DigiPathCode_F24.DataBindings.Add("Text", db, "DigiPathCode_F24");
            txt_DigiPathCode_F25.DataBindings.Add("Text", db, "DigiPathCode_F25");
            txt_DigiPathCode_F26.DataBindings.Add("Text", db, "DigiPathCode_F26");
            txt_DigiPathCode_F27.DataBindings.Add("Text", db, "DigiPathCode_F27");
            txt_DigiPathCode_F28.DataBindings.Add("Text", db, "DigiPathCode_F28");
            cmb_DigiPathSsId_P11.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_P11");
            cmb_DigiPathSsId_P12.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_P12");
            cmb_DigiPathSsId_P21.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_P21");
            cmb_DigiPathSsId_P22.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_P22");
            cmb_DigiPathSsId_P31.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_P31");
            cmb_DigiPathSsId_P32.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_P32");
            cmb_DigiPathSsId_P41.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_P41");
            cmb_DigiPathSsId_P42.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_P42");
            cmb_DigiPathSsId_F11.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F11");
            cmb_DigiPathSsId_F12.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F12");
            cmb_DigiPathSsId_F13.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F13");
            cmb_DigiPathSsId_F14.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F14");
            cmb_DigiPathSsId_F15.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F15");
            cmb_DigiPathSsId_F16.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F16");
            cmb_DigiPathSsId_F17.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F17");
            cmb_DigiPathSsId_F18.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F18");
            cmb_DigiPathSsId_F21.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F21");
            cmb_DigiPathSsId_F22.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F22");
            cmb_DigiPathSsId_F23.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F23");
            cmb_DigiPathSsId_F24.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F24");
            cmb_DigiPathSsId_F25.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F25");
            cmb_DigiPathSsId_F26.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F26");
            cmb_DigiPathSsId_F27.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F27");
            cmb_DigiPathSsId_F28.DataBindings.Add("SelectedIndex", db, "DigiPathSsId_F28");
            // APRS filter and unit settings. The speed unit combo bound here is read again at the
            // end to label the speed fields.
            cmb_AprsFilter_MicE.DataBindings.Add("SelectedIndex", db, "AprsFilter_MicE");
            cmb_AprsFilter_Position.DataBindings.Add("SelectedIndex", db, "AprsFilter_Position");
            cmb_AprsFilter_Weather.DataBindings.Add("SelectedIndex", db, "AprsFilter_Weather");
            cmb_AprsFilter_Object.DataBindings.Add("SelectedIndex", db, "AprsFilter_Object");
            cmb_AprsFilter_Item.DataBindings.Add("SelectedIndex", db, "AprsFilter_Item");
            cmb_AprsFilter_Status.DataBindings.Add("SelectedIndex", db, "AprsFilter_Status");
            cmb_AprsFilter_Other.DataBindings.Add("SelectedIndex", db, "AprsFilter_Other");
            cmb_AprsFilter_RangeLimit.DataBindings.Add("SelectedIndex", db, "AprsFilter_RangeLimit");
            cmb_AprsFilter_Altnet.DataBindings.Add("SelectedIndex", db, "AprsFilter_Altnet");
            cmb_AprsUnit_Position.DataBindings.Add("SelectedIndex", db, "AprsUnit_Position");
            cmb_AprsUnit_Distance.DataBindings.Add("SelectedIndex", db, "AprsUnit_Distance");
            cmb_AprsUnit_Speed.DataBindings.Add("SelectedIndex", db, "AprsUnit_Speed");
            cmb_AprsUnit_Altitude.DataBindings.Add("SelectedIndex", db, "AprsUnit_Altitude");
            cmb_AprsUnit_Baro.DataBindings.Add("SelectedIndex", db, "AprsUnit_Baro");
            cmb_AprsUnit_Temp.DataBindings.Add("SelectedIndex", db, "AprsUnit_Temp");
            cmb_AprsUnit_Rain.DataBindings.Add("SelectedIndex", db, "AprsUnit_Rain");
            cmb_AprsUnit_Wind.DataBindings.Add("SelectedIndex", db, "AprsUnit_Wind");
            // Ringer settings, then the eight ringer callsign texts and their SSID combos, bound
            // in slot order.
            cmb_AprsRinger_TxBcn.DataBindings.Add("SelectedIndex", db, "AprsRinger_TxBcn");
            cmb_AprsRinger_TxMsg.DataBindings.Add("SelectedIndex", db, "AprsRinger_TxMsg");
            cmb_AprsRinger_RxBcn.DataBindings.Add("SelectedIndex", db, "AprsRinger_RxBcn");
            cmb_AprsRinger_RxMsg.DataBindings.Add("SelectedIndex", db, "AprsRinger_RxMsg");
            cmb_AprsRinger_MyPacket.DataBindings.Add("SelectedIndex", db, "AprsRinger_MyPacket");
            cmb_AprsRinger_CllRngr.DataBindings.Add("SelectedIndex", db, "AprsRinger_CllRngr");
            cmb_AprsRinger_RngRngr.DataBindings.Add("SelectedIndex", db, "AprsRinger_RngRngr");
            cmb_AprsRinger_MsgVc.DataBindings.Add("SelectedIndex", db, "AprsRinger_MsgVc");
            txt_AprsRingerCallCode_1.DataBindings.Add("Text", db, "AprsRingerCallCode_1");
            txt_AprsRingerCallCode_2.DataBindings.Add("Text", db, "AprsRingerCallCode_2");
            txt_AprsRingerCallCode_3.DataBindings.Add("Text", db, "AprsRingerCallCode_3");
            txt_AprsRingerCallCode_4.DataBindings.Add("Text", db, "AprsRingerCallCode_4");
            txt_AprsRingerCallCode_5.DataBindings.Add("Text", db, "AprsRingerCallCode_5");
            txt_AprsRingerCallCode_6.DataBindings.Add("Text", db, "AprsRingerCallCode_6");
            txt_AprsRingerCallCode_7.DataBindings.Add("Text", db, "AprsRingerCallCode_7");
            txt_AprsRingerCallCode_8.DataBindings.Add("Text", db, "AprsRingerCallCode_8");
            cmb_AprsRingerCallSsId_1.DataBindings.Add("SelectedIndex", db, "AprsRingerCallSsId_1");
            cmb_AprsRingerCallSsId_2.DataBindings.Add("SelectedIndex", db, "AprsRingerCallSsId_2");
            cmb_AprsRingerCallSsId_3.DataBindings.Add("SelectedIndex", db, "AprsRingerCallSsId_3");
            cmb_AprsRingerCallSsId_4.DataBindings.Add("SelectedIndex", db, "AprsRingerCallSsId_4");
            cmb_AprsRingerCallSsId_5.DataBindings.Add("SelectedIndex", db, "AprsRingerCallSsId_5");
            cmb_AprsRingerCallSsId_6.DataBindings.Add("SelectedIndex", db, "AprsRingerCallSsId_6");
            cmb_AprsRingerCallSsId_7.DataBindings.Add("SelectedIndex", db, "AprsRingerCallSsId_7");
            cmb_AprsRingerCallSsId_8.DataBindings.Add("SelectedIndex", db, "AprsRingerCallSsId_8");
            // 0 selects Off and 1-5 select status texts 1-5. Any other value falls back to Off.
            switch (db.BeaconStatusText_Sel)
            {
                case 0:
                    {
                        rdb_BeaconStatusText_Off.Checked = true;
                        break;
                    }
                case 1:
                    {
                        rdb_BeaconStatusText_1.Checked = true;
                        break;
                    }
                case 2:
                    {
                        rdb_BeaconStatusText_2.Checked = true;
                        break;
                    }
                case 3:
                    {
                        rdb_BeaconStatusText_3.Checked = true;
                        break;
                    }
                case 4:
                    {
                        rdb_BeaconStatusText_4.Checked = true;
                        break;
                    }
                case 5:
                    {
                        rdb_BeaconStatusText_5.Checked = true;
                        break;
                    }
                default:
                    {
                        rdb_BeaconStatusText_Off.Checked = true;
                        break;
                    }
            }
            cmb_BeaconStatusText_TxRate.DataBindings.Add("SelectedIndex", db, "BeaconStatusText_TxRate");
            txt_BeaconStatusText_1.DataBindings.Add("Text", db, "BeaconStatusText_1");
            txt_BeaconStatusText_2.DataBindings.Add("Text", db, "BeaconStatusText_2");
            txt_BeaconStatusText_3.DataBindings.Add("Text", db, "BeaconStatusText_3");
            txt_BeaconStatusText_4.DataBindings.Add("Text", db, "BeaconStatusText_4");
            txt_BeaconStatusText_5.DataBindings.Add("Text", db, "BeaconStatusText_5");
            cmb_BeaconStatusText_1_Mode.DataBindings.Add("SelectedIndex", db, "BeaconStatusText_1_Mode");
            cmb_BeaconStatusText_2_Mode.DataBindings.Add("SelectedIndex", db, "BeaconStatusText_2_Mode");
            cmb_BeaconStatusText_3_Mode.DataBindings.Add("SelectedIndex", db, "BeaconStatusText_3_Mode");
            cmb_BeaconStatusText_4_Mode.DataBindings.Add("SelectedIndex", db, "BeaconStatusText_4_Mode");
            cmb_BeaconStatusText_5_Mode.DataBindings.Add("SelectedIndex", db, "BeaconStatusText_5_Mode");
            // The SmartBeaconing choice, then three parameter sets of seven numeric fields each,
            // bound through Value.
            cmb_SmartBeaconing_Select.DataBindings.Add("SelectedIndex", db, "SmartBeaconing_Select");
            num_SmartBeaconing1_LowSpeed.DataBindings.Add("Value", db, "SmartBeaconing1_LowSpeed");
            num_SmartBeaconing1_HighSpeed.DataBindings.Add("Value", db, "SmartBeaconing1_HighSpeed");
            num_SmartBeaconing1_SlowRate.DataBindings.Add("Value", db, "SmartBeaconing1_SlowRate");
            num_SmartBeaconing1_FastRate.DataBindings.Add("Value", db, "SmartBeaconing1_FastRate");
            num_SmartBeaconing1_TurnAngle.DataBindings.Add("Value", db, "SmartBeaconing1_TurnAngle");
            num_SmartBeaconing1_TurnSlope.DataBindings.Add("Value", db, "SmartBeaconing1_TurnSlope");
            num_SmartBeaconing1_TurnTime.DataBindings.Add("Value", db, "SmartBeaconing1_TurnTime");
            num_SmartBeaconing2_LowSpeed.DataBindings.Add("Value", db, "SmartBeaconing2_LowSpeed");
            num_SmartBeaconing2_HighSpeed.DataBindings.Add("Value", db, "SmartBeaconing2_HighSpeed");
            num_SmartBeaconing2_SlowRate.DataBindings.Add("Value", db, "SmartBeaconing2_SlowRate");
            num_SmartBeaconing2_FastRate.DataBindings.Add("Value", db, "SmartBeaconing2_FastRate");
            num_SmartBeaconing2_TurnAngle.DataBindings.Add("Value", db, "SmartBeaconing2_TurnAngle");
            num_SmartBeaconing2_TurnSlope.DataBindings.Add("Value", db, "SmartBeaconing2_TurnSlope");
            num_SmartBeaconing2_TurnTime.DataBindings.Add("Value", db, "SmartBeaconing2_TurnTime");
            num_SmartBeaconing3_LowSpeed.DataBindings.Add("Value", db, "SmartBeaconing3_LowSpeed");
            num_SmartBeaconing3_HighSpeed.DataBindings.Add("Value", db, "SmartBeaconing3_HighSpeed");
            num_SmartBeaconing3_SlowRate.DataBindings.Add("Value", db, "SmartBeaconing3_SlowRate");
            num_SmartBeaconing3_FastRate.DataBindings.Add("Value", db, "SmartBeaconing3_FastRate");
            num_SmartBeaconing3_TurnAngle.DataBindings.Add("Value", db, "SmartBeaconing3_TurnAngle");
            num_SmartBeaconing3_TurnSlope.DataBindings.Add("Value", db, "SmartBeaconing3_TurnSlope");
            num_SmartBeaconing3_TurnTime.DataBindings.Add("Value", db, "SmartBeaconing3_TurnTime");
            // This pass runs after all callsign text bindings, so TextLength reflects the loaded
            // values. An empty callsign resets its SSID combo to index 0 and disables it; a
            // non-empty callsign enables it. For example, if ringer callsign 3 is empty, the SSID
            // combo in slot 28 is set to 0 and grayed out.
            for (int i = 0; i < CallsignCodeArray.Length; i++)
            {
                if (CallsignCodeArray[i].TextLength == 0)
                {
                    CallsignSsIdArray[i].SelectedIndex = 0;
                    CallsignSsIdArray[i].Enabled = false;
                }
                else
                {
                    CallsignSsIdArray[i].Enabled = true;
                }
            }
            // When SmartBeaconing_Select is 0, any auto selection at index 2 or higher is reset to
            // 0 in both the combo and db before APRS_BEACONTX_AUTO_SMART is removed. This means
            // index 3, for example, becomes 0, not 2. Otherwise the entry is inserted at index 2,
            // but only if it is missing, so it is never added twice.
            if (db.SmartBeaconing_Select == 0)
            {
                if (cmb_AprsCommon_Auto.SelectedIndex >= 2)
                {
                    cmb_AprsCommon_Auto.SelectedIndex = 0;
                    db.AprsCommon_Auto = 0;
                }
                cmb_AprsCommon_Auto.Items.Remove(APRS_BEACONTX_AUTO_SMART);
            }
            else if (!cmb_AprsCommon_Auto.Items.Contains(APRS_BEACONTX_AUTO_SMART))
            {
                cmb_AprsCommon_Auto.Items.Insert(2, APRS_BEACONTX_AUTO_SMART);
            }
            // The unit text is the speed unit combo's item at db.AprsUnit_Speed, so that index
            // must be valid in its list. The same text goes onto all six SmartBeaconing speed
            // labels.
            string speedUnit = cmb_AprsUnit_Speed.Items[db.AprsUnit_Speed].ToString();
            lbl_SmartBeaconing1_HighSpeed_Unit.Text = speedUnit;
            lbl_SmartBeaconing1_LowSpeed_Unit.Text = speedUnit;
            lbl_SmartBeaconing2_HighSpeed_Unit.Text = speedUnit;
            lbl_SmartBeaconing2_LowSpeed_Unit.Text = speedUnit;
            lbl_SmartBeaconing3_HighSpeed_Unit.Text = speedUnit;
            lbl_SmartBeaconing3_LowSpeed_Unit.Text = speedUnit;
            // Rebuilds the low-speed items while keeping their count. Entry i reads i+1 followed
            // by the unit text. For example, three items with unit text "km/h" become "1km/h",
            // "2km/h" and "3km/h".
            string[] lowSpeedItems = new string[cmb_AprsCommon_LwSpd.Items.Count];
            for (int i = 0; i < lowSpeedItems.Length; i++)
            {
                lowSpeedItems[i] = Conversions.ToString(i + 1) + speedUnit;
            }
            // The index is read from db before Clear, which leaves the combo with no selection. It
            // is reapplied after AddRange. Because the count is unchanged, index n still means n+1
            // units.
            int selectedIndex = db.AprsCommon_LwSpd;
            cmb_AprsCommon_LwSpd.Items.Clear();
            cmb_AprsCommon_LwSpd.Items.AddRange(lowSpeedItems);
            cmb_AprsCommon_LwSpd.SelectedIndex = selectedIndex;
            // Set as the last step, after every control above has its loaded value.
            setDisplayFlag = 1;
        }
	}
}
