/*
 * Copies the settings dialog's controls back into the shared `db` object, keeps paired inputs
 * consistent while the user edits them, and works out the Wires-X preset frequency limits. The
 * close handler reads grid rows by index into the matching `db` lists and turns radio-button
 * groups into numeric selections. The edit handlers filter keys, restore rejected cell text from
 * `db`, keep pager codes distinct and keep each smart-beaconing low speed below its high speed.
 * Several handlers set control values from code, which raises the same event again, so `lock_flg`
 * or detaching the handler stops that re-entry. The preset handler keeps the last accepted
 * frequencies in `oldPstFreqVHF`/`oldPstFreqUHF` between calls and does nothing unless
 * `setDisplayFlag` is 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Resources;

namespace ADMS17
{
    public partial class SetForm : Form
    {
        /// <summary>
        /// 指定indexのメモリバンクが有効か確認する
        /// </summary>
        /// <param name="indxNum">チェックするindex</param>
        /// <returns>1要素でもEnableがあったらtrue</returns>
        private bool isEnableMemoryBank(int indxNum)
        {
            // Returns true as soon as any normal or PMS memory has bank `indxNum` set, and false
            // when neither list has such an entry, including when both are empty.
            bool flg = false;
            // Normal memories are searched before PMS memories; the order only affects how soon
            // the search stops, not the result.
            BindingList<BandMemory>[] ary = new BindingList<BandMemory>[] { db.NormalMemory, db.PmsMemory };
            foreach (BindingList<BandMemory> array in ary)
            {
                for (int i = 0; i < array.Count; i++)
                {
                    if (array[i].Bank[indxNum] == true)
                    {
                        flg = true;
                        break;
                    }
                }
                // The inner `break` only leaves the `for` loop, so this second check is what stops
                // the `foreach` once a match is found.
                if (flg == true)
                {
                    break;
                }
            }

            return flg;
        }
        /// <summary>
        /// [イベント]画面閉じられた時の処理
        /// </summary>
        /// <remarks>
        /// 入力データ纏め処理
        /// </remarks>
		private void SetForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// `n` is reused below as a scratch value for each radio-button group, and is reset to
			// 0 before each group.
			int n = 0;
			// Moves focus off any grid before the grid cells are read below.
			tabControl1.Focus();
			int i;
			// Grid row `i` maps to `db.WxCannel[i]`. A null name cell leaves the stored name
			// unchanged. `Scan` becomes the position of the scan cell's text in
			// `tbl_WxChannel_Scan`, or -1 if that text is not in the table.
			for (i = 0; i < dgv_WxChannel.RowCount; i++)
			{
				if (dgv_WxChannel.Rows[i].Cells[2].Value != null)
				{
					db.WxCannel[i].Name = dgv_WxChannel.Rows[i].Cells[2].Value.ToString();
				}
				db.WxCannel[i].Scan = Array.IndexOf(tbl_WxChannel_Scan, dgv_WxChannel.Rows[i].Cells[3].Value.ToString());
			}
			int j;
			// DTMF codes are copied by row index; a null cell keeps the previous code.
			for (j = 0; j < dgv_DtmfSelect.RowCount; j++)
			{
				if (dgv_DtmfSelect.Rows[j].Cells[0].Value != null)
				{
					db.DtmfMemory[j].Code = dgv_DtmfSelect.Rows[j].Cells[0].Value.ToString();
				}
			}
			// Index 0 disables priority scan and index 1 enables it. The setting goes to band A
			// when `MainBand` is 1 and to band B when it is 0. Any other `MainBand`, or any other
			// selection such as -1, throws `FormatException`. Enabling also resets both band scope
			// values to 0.
			switch (cmb_Scan_DualRcvMode.SelectedIndex)
			{
			case 0:
				if (cmb_Scan_DualRcvMode.SelectedIndex == 0)
				{
					if (1 == db.MainBand)
					{
						db.Scan_DualRcvMode_PriorityScanA = DualRcvMode.E_PRIORITY_DISABLE;
					}
					else
					{
						if (db.MainBand != 0)
						{
							throw new FormatException();
						}
						db.Scan_DualRcvMode_PriorityScanB = DualRcvMode.E_PRIORITY_DISABLE;
					}
				}
				break;
			case 1:
				if (1 == db.MainBand)
				{
					db.Scan_DualRcvMode_PriorityScanA = DualRcvMode.E_PRIORITY_ENABLE;
				}
				else
				{
					if (db.MainBand != 0)
					{
						throw new FormatException();
					}
					db.Scan_DualRcvMode_PriorityScanB = DualRcvMode.E_PRIORITY_ENABLE;
				}
				db.BandScopeA = 0;
				db.BandScopeB = 0;
				break;
			default:
				throw new FormatException();
			}
			// Columns 1 and 2 are cast straight to `bool`, so they must hold check-box values. A
			// null cell leaves that band's skip flag unchanged.
			for (int k = 0; k < dgv_BandSkip.RowCount; k++)
			{
				if (dgv_BandSkip.Rows[k].Cells[1].Value != null)
				{
					db.BandSkip[k].BandA = (bool)dgv_BandSkip.Rows[k].Cells[1].Value;
				}
				if (dgv_BandSkip.Rows[k].Cells[2].Value != null)
				{
					db.BandSkip[k].BandB = (bool)dgv_BandSkip.Rows[k].Cells[2].Value;
				}
			}
			// Menu combos 1 to 8 go to `FunctionList` entries 1 to 8; entry 0 is not written here.
			db.FunctionList[1].MenuNum = cmb_Function_Menu1.SelectedIndex;
			db.FunctionList[2].MenuNum = cmb_Function_Menu2.SelectedIndex;
			db.FunctionList[3].MenuNum = cmb_Function_Menu3.SelectedIndex;
			db.FunctionList[4].MenuNum = cmb_Function_Menu4.SelectedIndex;
			db.FunctionList[5].MenuNum = cmb_Function_Menu5.SelectedIndex;
			db.FunctionList[6].MenuNum = cmb_Function_Menu6.SelectedIndex;
			db.FunctionList[7].MenuNum = cmb_Function_Menu7.SelectedIndex;
			db.FunctionList[8].MenuNum = cmb_Function_Menu8.SelectedIndex;
			// The call sign is in column 0 and the radio ID in column 1; each is copied only when
			// non-null.
			for (int l = 0; l < dgv_DpIdList.RowCount; l++)
			{
				if (dgv_DpIdList.Rows[l].Cells[0].Value != null)
				{
					db.DpIdList[l].CallSign = dgv_DpIdList.Rows[l].Cells[0].Value.ToString();
				}
				if (dgv_DpIdList.Rows[l].Cells[1].Value != null)
				{
					db.DpIdList[l].RadioId = dgv_DpIdList.Rows[l].Cells[1].Value.ToString();
				}
			}
			// VHF stores band 1 and UHF stores band 3. If neither button is checked, the stored
			// band is kept.
			if (rdb_WiresX_PresetFreqVHF.Checked)
			{
				db.WiresX_PresetBand = 1;
			}
			else if (rdb_WiresX_PresetFreqUHF.Checked)
			{
				db.WiresX_PresetBand = 3;
			}
			for (int m = 0; m < dgv_MessageSave.RowCount; m++)
			{
				if (dgv_MessageSave.Rows[m].Cells[0].Value != null)
				{
					db.MessageSave[m].Message = dgv_MessageSave.Rows[m].Cells[0].Value.ToString();
				}
			}
			for (int row = 0; row < dgv_Category.RowCount; row++)
			{
				if (dgv_Category.Rows[row].Cells[0].Value != null)
				{
					db.Category[row].Name = dgv_Category.Rows[row].Cells[0].Value.ToString();
				}
			}
			// Each radio group stores the position of its first checked button, or 0 when none is
			// checked. For example, `rdb_AprsMsgText_3` gives 2.
			n = 0;
			if (rdb_AprsMsgText_1.Checked)
			{
				n = 0;
			}
			else if (rdb_AprsMsgText_2.Checked)
			{
				n = 1;
			}
			else if (rdb_AprsMsgText_3.Checked)
			{
				n = 2;
			}
			else if (rdb_AprsMsgText_4.Checked)
			{
				n = 3;
			}
			else if (rdb_AprsMsgText_5.Checked)
			{
				n = 4;
			}
			else if (rdb_AprsMsgText_6.Checked)
			{
				n = 5;
			}
			else if (rdb_AprsMsgText_7.Checked)
			{
				n = 6;
			}
			else if (rdb_AprsMsgText_8.Checked)
			{
				n = 7;
			}
			db.AprsMsgText_Sel = n;
			n = 0;
			// The values do not follow the button names: G1 to G5 give 0 to 4, B1 to B3 give 5 to
			// 7, and G6 comes last with 8.
			if (rdb_AprsMsgGroup_G1.Checked)
			{
				n = 0;
			}
			else if (rdb_AprsMsgGroup_G2.Checked)
			{
				n = 1;
			}
			else if (rdb_AprsMsgGroup_G3.Checked)
			{
				n = 2;
			}
			else if (rdb_AprsMsgGroup_G4.Checked)
			{
				n = 3;
			}
			else if (rdb_AprsMsgGroup_G5.Checked)
			{
				n = 4;
			}
			else if (rdb_AprsMsgGroup_B1.Checked)
			{
				n = 5;
			}
			else if (rdb_AprsMsgGroup_B2.Checked)
			{
				n = 6;
			}
			else if (rdb_AprsMsgGroup_B3.Checked)
			{
				n = 7;
			}
			else if (rdb_AprsMsgGroup_G6.Checked)
			{
				n = 8;
			}
			db.AprsMsgGroup_Sel = n;
			n = 0;
			if (rdb_MySymbol_1.Checked)
			{
				n = 0;
			}
			else if (rdb_MySymbol_2.Checked)
			{
				n = 1;
			}
			else if (rdb_MySymbol_3.Checked)
			{
				n = 2;
			}
			else if (rdb_MySymbol_4.Checked)
			{
				n = 3;
			}
			db.MySymbol_Sel = n;
			n = 0;
			if (rdb_MyPosition_Gps.Checked)
			{
				n = 0;
			}
			else if (rdb_MyPosition_Manual.Checked)
			{
				n = 1;
			}
			db.MyPosition_Sel = n;
			// Off gives 0, and status texts 1 to 5 give 1 to 5.
			n = 0;
			if (rdb_BeaconStatusText_Off.Checked)
			{
				n = 0;
			}
			else if (rdb_BeaconStatusText_1.Checked)
			{
				n = 1;
			}
			else if (rdb_BeaconStatusText_2.Checked)
			{
				n = 2;
			}
			else if (rdb_BeaconStatusText_3.Checked)
			{
				n = 3;
			}
			else if (rdb_BeaconStatusText_4.Checked)
			{
				n = 4;
			}
			else if (rdb_BeaconStatusText_5.Checked)
			{
				n = 5;
			}
			db.BeaconStatusText_Sel = n;
			n = 0;
			// Off is 0, 1Wide is 1, 2Wide is 2, P1 to P4 are 3 to 6, and F1 and F2 are 7 and 8.
			if (rdb_DigiPath_Off.Checked)
			{
				n = 0;
			}
			else if (rdb_DigiPath_1Wide.Checked)
			{
				n = 1;
			}
			else if (rdb_DigiPath_2Wide.Checked)
			{
				n = 2;
			}
			else if (rdb_DigiPath_P1.Checked)
			{
				n = 3;
			}
			else if (rdb_DigiPath_P2.Checked)
			{
				n = 4;
			}
			else if (rdb_DigiPath_P3.Checked)
			{
				n = 5;
			}
			else if (rdb_DigiPath_P4.Checked)
			{
				n = 6;
			}
			else if (rdb_DigiPath_F1.Checked)
			{
				n = 7;
			}
			else if (rdb_DigiPath_F2.Checked)
			{
				n = 8;
			}
			db.DigiPath_Sel = n;
		}
		private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// A DataGridView reuses its editing text box across cells. Each filter is therefore
			// removed first and added back only when column 0 is being edited, so handlers do not
			// pile up or carry over to other columns. `dgv_DpIdList` and any other grid get no key
			// filter.
			DataGridView dataGridView = (DataGridView) sender;
			//1セル編集中
			if (e.Control is DataGridViewTextBoxEditingControl)
			{
				//キーをハンドル
				DataGridViewTextBoxEditingControl dataGridViewTextBoxEditingControl = (DataGridViewTextBoxEditingControl) e.Control;
				if (dataGridView.Equals(dgv_DtmfSelect))
				{
					dataGridViewTextBoxEditingControl.KeyPress -= new KeyPressEventHandler(KeyPressCancel.txt_Dtmf_KeyPress);
					if (dataGridView.CurrentCell.ColumnIndex == 0)
					{
						dataGridViewTextBoxEditingControl.KeyPress += new KeyPressEventHandler(KeyPressCancel.txt_Dtmf_KeyPress);
					}
				}
				else if (!(dataGridView.Equals(dgv_DpIdList)))
				{
					if (dataGridView.Equals(dgv_MessageSave) || dataGridView.Equals(dgv_Category))
					{
						dataGridViewTextBoxEditingControl.KeyPress -= new KeyPressEventHandler(KeyPressCancel.txt_GroupName_KeyPress);
						if (dataGridView.CurrentCell.ColumnIndex == 0)
						{
							dataGridViewTextBoxEditingControl.KeyPress += new KeyPressEventHandler(KeyPressCancel.txt_GroupName_KeyPress);
						}
					}
				}
			}
		}
		private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// A null cell is replaced with "" so that the `ToString` call below always has a
			// value. An empty entry passes every character check.
			DataGridView dataGridView = (DataGridView) sender;
			if (dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null)
			{
				dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
			}
			// The characters are taken before any restore, so the checks below test what the user
			// typed.
			char[] chars = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToCharArray();
			// If any character fails the grid's rule (DTMF for this grid, group-name characters
			// for messages and categories), the whole cell goes back to the value stored in `db`.
			// Whichever text remains is then written to `db`, so `db` always matches the cell.
			// DP-ID cells are not checked here.
			if (dataGridView.Equals(dgv_DtmfSelect))
			{
				for (int i = 0; i < chars.Length; i++)
				{
					if (!mojiConvert.IsDtmf(chars[i]))
					{
						dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = db.DtmfMemory[e.RowIndex].Code;
						break;
					}
				}
				db.DtmfMemory[e.RowIndex].Code = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
			}
			else if (!(dataGridView.Equals(dgv_DpIdList)))
			{
				if (dataGridView.Equals(dgv_MessageSave))
				{
					for (int j = 0; j < chars.Length; j++)
					{
						if (!mojiConvert.IsGroupName(chars[j]))
						{
							dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = db.MessageSave[e.RowIndex].Message;
							break;
						}
					}
					db.MessageSave[e.RowIndex].Message = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
				}
				else if (dataGridView.Equals(dgv_Category))
				{
					for (int k = 0; k < chars.Length; k++)
					{
						if (!mojiConvert.IsGroupName(chars[k]))
						{
							dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = db.Category[e.RowIndex].Name;
							break;
						}
					}
					db.Category[e.RowIndex].Name = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
				}
			}
		}
		private void btn_Click(object sender, EventArgs e)
		{
			// Each symbol button opens `SymbolForm` for the index currently selected in its paired
			// combo. The dialog is disposed after `ShowDialog`, because a form shown modally is
			// only hidden when it closes, not disposed.
			Button button = (Button) sender;
			if (button.Equals(btn_MySymbol_1))
			{
				SymbolForm symbolForm = new SymbolForm(cmb_MySymbol_1.SelectedIndex);
				symbolForm.ShowDialog();
				symbolForm.Dispose();
				return;
			}
			if (button.Equals(btn_MySymbol_2))
			{
				SymbolForm symbolForm = new SymbolForm(cmb_MySymbol_2.SelectedIndex);
				symbolForm.ShowDialog();
				symbolForm.Dispose();
				return;
			}
			if (button.Equals(btn_MySymbol_3))
			{
				SymbolForm symbolForm = new SymbolForm(cmb_MySymbol_3.SelectedIndex);
				symbolForm.ShowDialog();
				symbolForm.Dispose();
				return;
			}
		}
		private void cmb_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Receive codes 1 and 2 must differ, and transmit codes 1 and 2 must differ. When the
			// combo just changed matches its partner, it is set back to its `db` value and an
			// error is shown; otherwise the new index is saved to `db`. For example, with RxCode2
			// at 3, choosing 3 for RxCode1 restores RxCode1 from `db`.
			ComboBox comboBox = (ComboBox) sender;
			if (comboBox == cmb_Signaling_Pager_RxCode1 || comboBox == cmb_Signaling_Pager_RxCode2 || comboBox == cmb_Signaling_Pager_TxCode1 || comboBox == cmb_Signaling_Pager_TxCode2)
			{
				// Setting `SelectedIndex` back from code raises this event again. `lock_flg` makes
				// that nested call return at once, so `db` is not changed twice and the message is
				// not shown twice.
				if (this.lock_flg)
				{
					return;
				}
				this.lock_flg = true;
				int rxCode1 = cmb_Signaling_Pager_RxCode1.SelectedIndex;
				int rxCode2 = cmb_Signaling_Pager_RxCode2.SelectedIndex;
				int txCode1 = cmb_Signaling_Pager_TxCode1.SelectedIndex;
				int txCode2 = cmb_Signaling_Pager_TxCode2.SelectedIndex;
				bool show_err_flg = false;
				if (comboBox.Equals(cmb_Signaling_Pager_RxCode1))
				{
					if (rxCode1 == rxCode2)
					{
						cmb_Signaling_Pager_RxCode1.SelectedIndex = db.Signaling_PagerRxCode1;
						show_err_flg = true;
					}
					else
					{
						db.Signaling_PagerRxCode1 = cmb_Signaling_Pager_RxCode1.SelectedIndex;
					}
				}
				else if (comboBox.Equals(cmb_Signaling_Pager_RxCode2))
				{
					if (rxCode1 == rxCode2)
					{
						cmb_Signaling_Pager_RxCode2.SelectedIndex = db.Signaling_PagerRxCode2;
						show_err_flg = true;
					}
					else
					{
						db.Signaling_PagerRxCode2 = cmb_Signaling_Pager_RxCode2.SelectedIndex;
					}
				}
				else if (comboBox.Equals(cmb_Signaling_Pager_TxCode1))
				{
					if (txCode1 == txCode2)
					{
						cmb_Signaling_Pager_TxCode1.SelectedIndex = db.Signaling_PagerTxCode1;
						show_err_flg = true;
					}
					else
					{
						db.Signaling_PagerTxCode1 = cmb_Signaling_Pager_TxCode1.SelectedIndex;
					}
				}
				else if (comboBox.Equals(cmb_Signaling_Pager_TxCode2))
				{
					if (txCode1 == txCode2)
					{
						cmb_Signaling_Pager_TxCode2.SelectedIndex = db.Signaling_PagerTxCode2;
						show_err_flg = true;
					}
					else
					{
						db.Signaling_PagerTxCode2 = cmb_Signaling_Pager_TxCode2.SelectedIndex;
					}
				}
				if (show_err_flg)
				{
					MessageBox.Show(resources.GetString("RXTXCODEERRORMSG"), resources.GetString("ERRORMSG"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				this.lock_flg = false;
				return;
			}
			// Selection 0 disables all three smart-beaconing groups and removes the SMART option
			// from the auto-beacon combo. Selections 1 to 3 enable only the matching group and put
			// SMART back at position 2.
			if (comboBox.Equals(cmb_SmartBeaconing_Select))
			{
				if (cmb_SmartBeaconing_Select.SelectedIndex == 0)
				{
					grb_SmartBeaconing1.Enabled = false;
					grb_SmartBeaconing2.Enabled = false;
					grb_SmartBeaconing3.Enabled = false;
					if (cmb_AprsCommon_Auto.Items.Contains(APRS_BEACONTX_AUTO_SMART))
					{
						// A selection at position 2 or later would be on SMART or on an item that
						// moves up when SMART is removed, so the selection and `db` are reset to 0
						// first.
						if (cmb_AprsCommon_Auto.SelectedIndex >= 2)
						{
							cmb_AprsCommon_Auto.SelectedIndex = 0;
							db.AprsCommon_Auto = 0;
						}
						cmb_AprsCommon_Auto.Items.Remove(APRS_BEACONTX_AUTO_SMART);
					}
				}
				else
				{
					if (cmb_SmartBeaconing_Select.SelectedIndex == 1)
					{
						grb_SmartBeaconing1.Enabled = true;
						grb_SmartBeaconing2.Enabled = false;
						grb_SmartBeaconing3.Enabled = false;
					}
					else if (cmb_SmartBeaconing_Select.SelectedIndex == 2)
					{
						grb_SmartBeaconing1.Enabled = false;
						grb_SmartBeaconing2.Enabled = true;
						grb_SmartBeaconing3.Enabled = false;
					}
					else if (cmb_SmartBeaconing_Select.SelectedIndex == 3)
					{
						grb_SmartBeaconing1.Enabled = false;
						grb_SmartBeaconing2.Enabled = false;
						grb_SmartBeaconing3.Enabled = true;
					}
					if (!(cmb_AprsCommon_Auto.Items.Contains(APRS_BEACONTX_AUTO_SMART)))
					{
						cmb_AprsCommon_Auto.Items.Insert(2, APRS_BEACONTX_AUTO_SMART);
					}
				}
				return;
			}
			if (comboBox.Equals(cmb_AprsUnit_Speed))
			{
				// Rebuilds the low-speed items as "1"+unit, "2"+unit and so on, keeping the same
				// count. For example, 3 items with "km/h" become "1km/h", "2km/h" and "3km/h". The
				// selected index is saved before `Clear` and set again afterwards, because `Clear`
				// drops the selection.
				string speedUnit = cmb_AprsUnit_Speed.Text;
				lbl_SmartBeaconing1_HighSpeed_Unit.Text = speedUnit;
				lbl_SmartBeaconing1_LowSpeed_Unit.Text = speedUnit;
				lbl_SmartBeaconing2_HighSpeed_Unit.Text = speedUnit;
				lbl_SmartBeaconing2_LowSpeed_Unit.Text = speedUnit;
				lbl_SmartBeaconing3_HighSpeed_Unit.Text = speedUnit;
				lbl_SmartBeaconing3_LowSpeed_Unit.Text = speedUnit;
				string[] lowSpeedItems = new string[cmb_AprsCommon_LwSpd.Items.Count];
				for (int i = 0; i < lowSpeedItems.Length; i++)
				{
					lowSpeedItems[i] = (i + 1) + speedUnit;
				}
				int selectedIndex = cmb_AprsCommon_LwSpd.SelectedIndex;
				cmb_AprsCommon_LwSpd.Items.Clear();
				cmb_AprsCommon_LwSpd.Items.AddRange(lowSpeedItems);
				cmb_AprsCommon_LwSpd.SelectedIndex = selectedIndex;
			}
		}
		private void txt_TextChanged(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox) sender;
			// The GM call sign box is handled elsewhere, if at all; this handler ignores it.
			if (textBox.Equals(txt_GM_MyCallSign))
			{
				return;
			}
			if (textBox.Equals(txt_AprsCommon_CallsignCode) || textBox.Equals(txt_DigiPathCode_P11) || textBox.Equals(txt_DigiPathCode_P12) || textBox.Equals(txt_DigiPathCode_P21) || textBox.Equals(txt_DigiPathCode_P22) || textBox.Equals(txt_DigiPathCode_P31) || textBox.Equals(txt_DigiPathCode_P32) || textBox.Equals(txt_DigiPathCode_P41) || textBox.Equals(txt_DigiPathCode_P42) || textBox.Equals(txt_DigiPathCode_F11) || textBox.Equals(txt_DigiPathCode_F12) || textBox.Equals(txt_DigiPathCode_F13) || textBox.Equals(txt_DigiPathCode_F14) || textBox.Equals(txt_DigiPathCode_F15) || textBox.Equals(txt_DigiPathCode_F16) || textBox.Equals(txt_DigiPathCode_F17) || textBox.Equals(txt_DigiPathCode_F18) || textBox.Equals(txt_DigiPathCode_F21) || textBox.Equals(txt_DigiPathCode_F22) || textBox.Equals(txt_DigiPathCode_F23) || textBox.Equals(txt_DigiPathCode_F24) || textBox.Equals(txt_DigiPathCode_F25) || textBox.Equals(txt_DigiPathCode_F26) || textBox.Equals(txt_DigiPathCode_F27) || textBox.Equals(txt_DigiPathCode_F28) || textBox.Equals(txt_MsgReply_CallSignCode) || textBox.Equals(txt_AprsRingerCallCode_1) || textBox.Equals(txt_AprsRingerCallCode_2) || textBox.Equals(txt_AprsRingerCallCode_3) || textBox.Equals(txt_AprsRingerCallCode_4) || textBox.Equals(txt_AprsRingerCallCode_5) || textBox.Equals(txt_AprsRingerCallCode_6) || textBox.Equals(txt_AprsRingerCallCode_7) || textBox.Equals(txt_AprsRingerCallCode_8))
			{
				// `CallsignCodeArray` and `CallsignSsIdArray` are parallel arrays, and the switch
				// below must follow the same order; for example, position 25 is the message-reply
				// call sign. A box missing from the array gives -1, and nothing happens.
				int index = Array.IndexOf(CallsignCodeArray, textBox);
				if (-1 != index)
				{
					// An empty call sign resets its SSID to 0, both in the combo and in the
					// matching `db` field, and disables the combo. Any text enables the combo
					// again and leaves the SSID unchanged.
					if (((TextBox)sender).TextLength == 0)
					{
						CallsignSsIdArray[index].SelectedIndex = 0;
						switch (index)
						{
						case 0:
							db.AprsCommon_CallsignSsId = 0;
							break;
						case 1:
							db.DigiPathSsId_P11 = 0;
							break;
						case 2:
							db.DigiPathSsId_P12 = 0;
							break;
						case 3:
							db.DigiPathSsId_P21 = 0;
							break;
						case 4:
							db.DigiPathSsId_P22 = 0;
							break;
						case 5:
							db.DigiPathSsId_P31 = 0;
							break;
						case 6:
							db.DigiPathSsId_P32 = 0;
							break;
						case 7:
							db.DigiPathSsId_P41 = 0;
							break;
						case 8:
							db.DigiPathSsId_P42 = 0;
							break;
						case 9:
							db.DigiPathSsId_F11 = 0;
							break;
						case 10:
							db.DigiPathSsId_F12 = 0;
							break;
						case 11:
							db.DigiPathSsId_F13 = 0;
							break;
						case 12:
							db.DigiPathSsId_F14 = 0;
							break;
						case 13:
							db.DigiPathSsId_F15 = 0;
							break;
						case 14:
							db.DigiPathSsId_F16 = 0;
							break;
						case 15:
							db.DigiPathSsId_F17 = 0;
							break;
						case 16:
							db.DigiPathSsId_F18 = 0;
							break;
						case 17:
							db.DigiPathSsId_F21 = 0;
							break;
						case 18:
							db.DigiPathSsId_F22 = 0;
							break;
						case 19:
							db.DigiPathSsId_F23 = 0;
							break;
						case 20:
							db.DigiPathSsId_F24 = 0;
							break;
						case 21:
							db.DigiPathSsId_F25 = 0;
							break;
						case 22:
							db.DigiPathSsId_F26 = 0;
							break;
						case 23:
							db.DigiPathSsId_F27 = 0;
							break;
						case 24:
							db.DigiPathSsId_F28 = 0;
							break;
						case 25:
							db.MsgReply_CallSignSsId = 0;
							break;
						case 26:
							db.AprsRingerCallSsId_1 = 0;
							break;
						case 27:
							db.AprsRingerCallSsId_2 = 0;
							break;
						case 28:
							db.AprsRingerCallSsId_3 = 0;
							break;
						case 29:
							db.AprsRingerCallSsId_4 = 0;
							break;
						case 30:
							db.AprsRingerCallSsId_5 = 0;
							break;
						case 31:
							db.AprsRingerCallSsId_6 = 0;
							break;
						case 32:
							db.AprsRingerCallSsId_7 = 0;
							break;
						case 33:
							db.AprsRingerCallSsId_8 = 0;
							break;
						}
						CallsignSsIdArray[index].Enabled = false;
						return;
					}
					CallsignSsIdArray[index].Enabled = true;
					return;
				}
			}
			else if (textBox.Equals(txt_MsgReply_CallSignCode))
			{
				if (((TextBox)sender).TextLength == 0)
				{
					cmb_MsgReply_CallSignSsId.SelectedIndex = 0;
					cmb_MsgReply_CallSignSsId.Enabled = false;
					return;
				}
				cmb_MsgReply_CallSignSsId.Enabled = true;
			}
		}
		private void num_ValueChanged(object sender, EventArgs e)
		{
			// Each pair keeps low speed at least one below high speed. The control that was just
			// changed is pushed back; for example, with high at 60, entering 60 for low sets low
			// to 59. Setting `Value` raises this event again, but the check is then false, so the
			// call stops there.
			NumericUpDown numericUpDown = (NumericUpDown) sender;
			if (numericUpDown.Equals(num_SmartBeaconing1_LowSpeed))
			{
				if (num_SmartBeaconing1_LowSpeed.Value >= num_SmartBeaconing1_HighSpeed.Value)
				{
					num_SmartBeaconing1_LowSpeed.Value = (num_SmartBeaconing1_HighSpeed.Value - decimal.One);
					return;
				}
			}
			else if (numericUpDown.Equals(num_SmartBeaconing1_HighSpeed))
			{
				if (num_SmartBeaconing1_LowSpeed.Value >= num_SmartBeaconing1_HighSpeed.Value)
				{
					num_SmartBeaconing1_HighSpeed.Value = (num_SmartBeaconing1_LowSpeed.Value + decimal.One);
					return;
				}
			}
			else if (numericUpDown.Equals(num_SmartBeaconing2_LowSpeed))
			{
				if (num_SmartBeaconing2_LowSpeed.Value >= num_SmartBeaconing2_HighSpeed.Value)
				{
					num_SmartBeaconing2_LowSpeed.Value = (num_SmartBeaconing2_HighSpeed.Value - decimal.One);
					return;
				}
			}
			else if (numericUpDown.Equals(num_SmartBeaconing2_HighSpeed))
			{
				if (num_SmartBeaconing2_LowSpeed.Value >= num_SmartBeaconing2_HighSpeed.Value)
				{
					num_SmartBeaconing2_HighSpeed.Value = (num_SmartBeaconing2_LowSpeed.Value + decimal.One);
					return;
				}
			}
			else if (numericUpDown.Equals(num_SmartBeaconing3_LowSpeed))
			{
				if (num_SmartBeaconing3_LowSpeed.Value >= num_SmartBeaconing3_HighSpeed.Value)
				{
					num_SmartBeaconing3_LowSpeed.Value = (num_SmartBeaconing3_HighSpeed.Value - decimal.One);
					return;
				}
			}
			else if (numericUpDown.Equals(num_SmartBeaconing3_HighSpeed) && num_SmartBeaconing3_LowSpeed.Value >= num_SmartBeaconing3_HighSpeed.Value)
			{
				num_SmartBeaconing3_HighSpeed.Value = (num_SmartBeaconing3_LowSpeed.Value + decimal.One);
			}
		}
		private void num_WiresX_PresetFreq_ValueChanged(object sender, EventArgs e)
		{
			int stepIndex = 0;
			// Runs only while `setDisplayFlag` is 1; in any other state the frequency change is
			// neither checked nor saved.
			if (this.setDisplayFlag != 1)
			{
				return;
			}
			NumericUpDownWithState numericUpDownWithState;
			decimal freq;
			decimal oldFreq;
			decimal step;
			decimal oldIncrement;
			decimal minFreq;
			decimal maxFreq;
			// Chooses the band's limits and the frequency last accepted for that band. Any other
			// sender is ignored.
			if (sender.Equals(num_WiresX_PresetFreqVHF))
			{
				numericUpDownWithState = num_WiresX_PresetFreqVHF;
				minFreq = PstFreq_VHF_Min;
				maxFreq = PstFreq_VHF_Max;
				oldFreq = this.oldPstFreqVHF;
				freq = num_WiresX_PresetFreqVHF.Value;
				oldIncrement = num_WiresX_PresetFreqVHF.Increment;
			}
			else if (sender.Equals(num_WiresX_PresetFreqUHF))
			{
				numericUpDownWithState = num_WiresX_PresetFreqUHF;
				minFreq = PstFreq_UHF_Min;
				maxFreq = PstFreq_UHF_Max;
				oldFreq = this.oldPstFreqUHF;
				freq = num_WiresX_PresetFreqUHF.Value;
				oldIncrement = num_WiresX_PresetFreqUHF.Increment;
			}
			else
			{
				return;
			}
			// The step depends on the new frequency, so it can change as the value moves across a
			// boundary.
			step = getPresetStepFreq(freq);
			// The handler is detached while `Value` and `Increment` are changed from code, so
			// those changes do not call it again. The `finally` block attaches it again on every
			// path.
			numericUpDownWithState.ValueChanged -= new EventHandler(num_WiresX_PresetFreq_ValueChanged);
			try
			{
				// A value typed into the box must lie within the band's limits and be an exact
				// multiple of the step (decimal `%` is exact). Otherwise the box goes back to the
				// last accepted frequency and `db` is left unchanged.
				if (numericUpDownWithState.ChangedCtrl == NumericUpDownWithState.ChangedControl.E_TEXTBOX)
				{
					if (freq < minFreq || maxFreq < freq)
					{
						throw new InvalidPresetFreqException();
					}
					if (freq % step != 0.0m)
					{
						throw new InvalidPresetFreqException();
					}
					numericUpDownWithState.Increment = step;
				}
				else
				{
					// After a spin, the increment becomes the new step. If the step changed while
					// moving down, the value is set to the old frequency minus the new step, so
					// that it lands on the new grid. For example, with a new step of 0.0125 and an
					// old value of 145.000, the value becomes 144.9875.
					numericUpDownWithState.Increment = step;
					if (oldIncrement != numericUpDownWithState.Increment && oldFreq > numericUpDownWithState.Value)
					{
						numericUpDownWithState.Value = (oldFreq - numericUpDownWithState.Increment);
					}
				}
				// `db` stores the step as an index from `getPresetStepIndex` rather than as a
				// frequency. The accepted value becomes the base for the next change.
				stepIndex = getPresetStepIndex(numericUpDownWithState.Increment);
				if (sender.Equals(num_WiresX_PresetFreqVHF))
				{
					db.WiresX_PresetFreqVHF = numericUpDownWithState.Value;
					db.WiresX_PresetStepVHF = stepIndex;
					this.oldPstFreqVHF = numericUpDownWithState.Value;
				}
				else if (sender.Equals(num_WiresX_PresetFreqUHF))
				{
					db.WiresX_PresetFreqUHF = numericUpDownWithState.Value;
					db.WiresX_PresetStepUHF = stepIndex;
					this.oldPstFreqUHF = numericUpDownWithState.Value;
				}
			}
			catch (InvalidPresetFreqException)
			{
				numericUpDownWithState.Value = oldFreq;
			}
			finally
			{
				numericUpDownWithState.ValueChanged += new EventHandler(num_WiresX_PresetFreq_ValueChanged);
			}
		}
		/// <summary>仕向けに応じたVHFプリセット周波数の下限を取得する</summary>
		private decimal getPstFreqVHF_Min()
		{
			// The table depends on `Settings.Instance.Destination`, and its element 0 is the lower
			// limit. Destinations 13 and 14 are both caught by the first test and use
			// `tbl_PstFreqVHF_F3JP`. Any value not listed uses `tbl_PstFreqVHF_FREE`.
			decimal result;
			int index = 0;
			int destination = Settings.Instance.Destination;
			if (destination == 14 || destination == 13)
			{
				result = tbl_PstFreqVHF_F3JP[index];
			}
			else if (destination == 1)
			{
				result = tbl_PstFreqVHF_A1[index];
			}
			else if (destination == 2)
			{
				result = tbl_PstFreqVHF_A3[index];
			}
			else if (destination == 3)
			{
				result = tbl_PstFreqVHF_B1[index];
			}
			else if (destination == 4)
			{
				result = tbl_PstFreqVHF_B3[index];
			}
			else if (destination == 5)
			{
				result = tbl_PstFreqVHF_C1[index];
			}
			else if (destination == 6)
			{
				result = tbl_PstFreqVHF_C3[index];
			}
			else if (destination == 13)
			{
				result = tbl_PstFreqVHF_F1[index];
			}
			else if (destination == 14)
			{
				result = tbl_PstFreqVHF_F3[index];
			}
			else
			{
				result = tbl_PstFreqVHF_FREE[index];
			}
			return result;
		}
		/// <summary>仕向けに応じたVHFプリセット周波数の上限を取得する</summary>
		private decimal getPstFreqVHF_Max()
		{
			// Uses the same destination-to-table mapping as `getPstFreqVHF_Min` and returns the
			// table's last element, so both limits always come from the same table.
			decimal result;
			int index;
			int destination = Settings.Instance.Destination;
			if (destination == 14 || destination == 13)
			{
				index = tbl_PstFreqVHF_F3JP.Length - 1;
				result = tbl_PstFreqVHF_F3JP[index];
			}
			else if (destination == 1)
			{
				index = tbl_PstFreqVHF_A1.Length - 1;
				result = tbl_PstFreqVHF_A1[index];
			}
			else if (destination == 2)
			{
				index = tbl_PstFreqVHF_A3.Length - 1;
				result = tbl_PstFreqVHF_A3[index];
			}
			else if (destination == 3)
			{
				index = tbl_PstFreqVHF_B1.Length - 1;
				result = tbl_PstFreqVHF_B1[index];
			}
			else if (destination == 4)
			{
				index = tbl_PstFreqVHF_B3.Length - 1;
				result = tbl_PstFreqVHF_B3[index];
			}
			else if (destination == 5)
			{
				index = tbl_PstFreqVHF_C1.Length - 1;
				result = tbl_PstFreqVHF_C1[index];
			}
			else if (destination == 6)
			{
				index = tbl_PstFreqVHF_C3.Length - 1;
				result = tbl_PstFreqVHF_C3[index];
			}
			else if (destination == 13)
			{
				index = tbl_PstFreqVHF_F1.Length - 1;
				result = tbl_PstFreqVHF_F1[index];
			}
			else if (destination == 14)
			{
				index = tbl_PstFreqVHF_F3.Length - 1;
				result = tbl_PstFreqVHF_F3[index];
			}
			else
			{
				index = tbl_PstFreqVHF_FREE.Length - 1;
				result = tbl_PstFreqVHF_FREE[index];
			}
			return result;
		}
    }
}
