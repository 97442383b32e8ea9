/*
 * Holds the settings form's preset-frequency lookups, function-menu filling, position-field checks
 * and band-skip grid handling. Each frequency lookup reads Settings.Instance.Destination when
 * called and picks one family of region tables from it, so its result follows the current
 * destination. getPresetStepFreq finds which band interval a frequency falls in and returns that
 * interval's step, and getPresetStepIndex can then match a step against DataForm.tbl_StepDec. The
 * band-skip handlers keep at least one box checked in each band column, and lock_flg stops the
 * click handler from re-entering while it runs.
 */
namespace ADMS17
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class SetForm : Form
    {
        /// <summary>
        /// Returns the first entry of the UHF preset frequency table for the current destination.
        /// Destinations 13 and 14 both read the F3JP table, 1 to 6 read their own tables, and any
        /// other value reads the FREE table.
        /// </summary>
        private decimal getPstFreqUHF_Min()
        {
            decimal result;
            int index = 0;
            int destination = Settings.Instance.Destination;
            if ((destination == 14) || (destination == 13))
            {
                result = tbl_PstFreqUHF_F3JP[index];
            }
            else if (destination == 1)
            {
                result = tbl_PstFreqUHF_A1[index];
            }
            else if (destination == 2)
            {
                result = tbl_PstFreqUHF_A3[index];
            }
            else if (destination == 3)
            {
                result = tbl_PstFreqUHF_B1[index];
            }
            else if (destination == 4)
            {
                result = tbl_PstFreqUHF_B3[index];
            }
            else if (destination == 5)
            {
                result = tbl_PstFreqUHF_C1[index];
            }
            else if (destination == 6)
            {
                result = tbl_PstFreqUHF_C3[index];
            }
            else if (destination == 13)
            {
                result = tbl_PstFreqUHF_F1[index];
            }
            else if (destination == 14)
            {
                result = tbl_PstFreqUHF_F3[index];
            }
            else
            {
                result = tbl_PstFreqUHF_FREE[index];
            }
            return result;
        }

        /// <summary>
        /// Returns the last entry of the UHF preset table, using the same destination-to-table
        /// choice as getPstFreqUHF_Min.
        /// </summary>
        private decimal getPstFreqUHF_Max()
        {
            decimal result;
            // This starting index is only used by the final else branch, where it points at the
            // last FREE entry. Every other branch sets index to the end of its own table.
            int index = tbl_PstFreqUHF_FREE.Length - 1;
            int destination = Settings.Instance.Destination;
            if ((destination == 14) || (destination == 13))
            {
                index = tbl_PstFreqUHF_F3JP.Length - 1;
                result = tbl_PstFreqUHF_F3JP[index];
            }
            else if (destination == 1)
            {
                index = tbl_PstFreqUHF_A1.Length - 1;
                result = tbl_PstFreqUHF_A1[index];
            }
            else if (destination == 2)
            {
                index = tbl_PstFreqUHF_A3.Length - 1;
                result = tbl_PstFreqUHF_A3[index];
            }
            else if (destination == 3)
            {
                index = tbl_PstFreqUHF_B1.Length - 1;
                result = tbl_PstFreqUHF_B1[index];
            }
            else if (destination == 4)
            {
                index = tbl_PstFreqUHF_B3.Length - 1;
                result = tbl_PstFreqUHF_B3[index];
            }
            else if (destination == 5)
            {
                index = tbl_PstFreqUHF_C1.Length - 1;
                result = tbl_PstFreqUHF_C1[index];
            }
            else if (destination == 6)
            {
                index = tbl_PstFreqUHF_C3.Length - 1;
                result = tbl_PstFreqUHF_C3[index];
            }
            else if (destination == 13)
            {
                index = tbl_PstFreqUHF_F1.Length - 1;
                result = tbl_PstFreqUHF_F1[index];
            }
            else if (destination == 14)
            {
                index = tbl_PstFreqUHF_F3.Length - 1;
                result = tbl_PstFreqUHF_F3[index];
            }
            else
            {
                result = tbl_PstFreqUHF_FREE[index];
            }
            return result;
        }

        /// <summary>
        /// Finds i such that pTbl_PstFreq[i] &lt;= PstFreq &lt; pTbl_PstFreq[i + 1] and returns -1
        /// if there is none. With table {144, 146, 148}, 146.5 gives 1, 144 gives 0, and 148 gives
        /// -1 because each interval's upper bound is exclusive. The loop does not break, so if
        /// several intervals match, the last one wins. A len of 0 or 1 returns -1, and len must not
        /// exceed the table length.
        /// </summary>
        private static int getPstStepFreqIndex(decimal PstFreq, decimal[] pTbl_PstFreq, int len)
        {
            int index = -1;
            if (len > 0)
            {
                for (int i = 0; i < (len - 1); i++)
                {
                    if ((PstFreq >= pTbl_PstFreq[i]) && (PstFreq < pTbl_PstFreq[i + 1]))
                    {
                        index = i;
                    }
                }
            }
            return index;
        }

        /// <summary>
        /// Picks the VHF and UHF frequency and step tables for the current destination and passes
        /// them to calcPstStepFreq. 13 and 14 both use the F3JP set, and any unlisted destination
        /// uses the FREE set.
        /// </summary>
        private decimal getPresetStepFreq(decimal dPstFreq)
        {
            int destination = Settings.Instance.Destination;
            if ((destination == 14) || (destination == 13))
            {
                return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_F3JP, tbl_PstStepFreqVHF_F3JP, tbl_PstFreqUHF_F3JP, tbl_PstStepFreqUHF_F3JP);
            }
            if (destination == 1)
            {
                return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_A1, tbl_PstStepFreqVHF_A1, tbl_PstFreqUHF_A1, tbl_PstStepFreqUHF_A1);
            }
            if (destination == 2)
            {
                return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_A3, tbl_PstStepFreqVHF_A3, tbl_PstFreqUHF_A3, tbl_PstStepFreqUHF_A3);
            }
            if (destination == 3)
            {
                return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_B1, tbl_PstStepFreqVHF_B1, tbl_PstFreqUHF_B1, tbl_PstStepFreqUHF_B1);
            }
            if (destination == 4)
            {
                return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_B3, tbl_PstStepFreqVHF_B3, tbl_PstFreqUHF_B3, tbl_PstStepFreqUHF_B3);
            }
            if (destination == 5)
            {
                return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_C1, tbl_PstStepFreqVHF_C1, tbl_PstFreqUHF_C1, tbl_PstStepFreqUHF_C1);
            }
            if (destination == 6)
            {
                return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_C3, tbl_PstStepFreqVHF_C3, tbl_PstFreqUHF_C3, tbl_PstStepFreqUHF_C3);
            }
            if (destination == 13)
            {
                return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_F1, tbl_PstStepFreqVHF_F1, tbl_PstFreqUHF_F1, tbl_PstStepFreqUHF_F1);
            }
            if (destination == 14)
            {
                return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_F3, tbl_PstStepFreqVHF_F3, tbl_PstFreqUHF_F3, tbl_PstStepFreqUHF_F3);
            }
            return this.calcPstStepFreq(dPstFreq, tbl_PstFreqVHF_FREE, tbl_PstStepFreqVHF_FREE, tbl_PstFreqUHF_FREE, tbl_PstStepFreqUHF_FREE);
        }

        /// <summary>
        /// Returns the step for dPstFreq. The VHF intervals are searched first, then the UHF
        /// intervals. A match counts only if its index is also inside the matching step table. If
        /// neither band matches, the result is the Increment of num_WiresX_PresetFreqVHF.
        /// </summary>
        private decimal calcPstStepFreq(decimal dPstFreq, decimal[] ptbl_FreqVHF, decimal[] ptbl_StepVHF, decimal[] ptbl_FreqUHF, decimal[] ptbl_StepUHF)
        {
            int len = 0;
            int pstStepFreqIndex = 0;
            decimal step = this.num_WiresX_PresetFreqVHF.Increment;
            len = ptbl_FreqVHF.Length;
            pstStepFreqIndex = getPstStepFreqIndex(dPstFreq, ptbl_FreqVHF, len);
            if ((pstStepFreqIndex != -1) && (pstStepFreqIndex < ptbl_StepVHF.Length))
            {
                step = ptbl_StepVHF[pstStepFreqIndex];
                // Returns at once, so a frequency covered by a VHF interval never reaches the UHF
                // search.
                return step;
            }
            len = ptbl_FreqUHF.Length;
            pstStepFreqIndex = getPstStepFreqIndex(dPstFreq, ptbl_FreqUHF, len);
            if ((pstStepFreqIndex != -1) && (pstStepFreqIndex < ptbl_StepUHF.Length))
            {
                step = ptbl_StepUHF[pstStepFreqIndex];
            }
            return step;
        }

        /// <summary>
        /// Linear search for the first exact decimal match in DataForm.tbl_StepDec. It returns -1
        /// when the step is not in the list.
        /// </summary>
        private int getPresetStepIndex(decimal dStepFreq)
        {
            int index = -1;
            for (int i = 0; i < DataForm.tbl_StepDec.Length; i++)
            {
                if (DataForm.tbl_StepDec[i] == dStepFreq)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Fills a combo box with numbered function names. It writes an empty first item, so
        /// function i appears at combo index i + 1.
        /// </summary>
        private void SetFunctionList(ComboBox sender)
        {
            sender.Items.Add("");
            // With Recv_flg set, MaskID and CountryType choose the language. MaskID 2 always gives
            // Japanese, MaskIDs 1, 3 and 4 give Japanese only when CountryType is 0, and all other
            // cases give English. Without the flag, Language 0 gives Japanese.
            if (Settings.Instance.Recv_flg)
            {
                if ((((Settings.Instance.MaskID == 2) || ((Settings.Instance.MaskID == 1) && (Settings.Instance.CountryType == 0))) || ((Settings.Instance.MaskID == 3) && (Settings.Instance.CountryType == 0))) || ((Settings.Instance.MaskID == 4) && (Settings.Instance.CountryType == 0)))
                {
                    for (int i = 0; i < FunctionMenu_JP.Length; i++)
                    {
                        // Labels look like "01| name". D2 pads to two digits, so item 9 becomes
                        // "09".
                        sender.Items.Add(string.Format("{0:D2}", i + 1) + "| " + FunctionMenu_JP[i]);
                    }
                }
                else
                {
                    for (int j = 0; j < FunctionMenu_EN.Length; j++)
                    {
                        sender.Items.Add(string.Format("{0:D2}", j + 1) + "| " + FunctionMenu_EN[j]);
                    }
                }
            }
            else if (Settings.Instance.Language == 0)
            {
                for (int k = 0; k < FunctionMenu_JP.Length; k++)
                {
                    sender.Items.Add(string.Format("{0:D2}", k + 1) + "| " + FunctionMenu_JP[k]);
                }
            }
            else
            {
                for (int m = 0; m < FunctionMenu_EN.Length; m++)
                {
                    sender.Items.Add(string.Format("{0:D2}", m + 1) + "| " + FunctionMenu_EN[m]);
                }
            }
        }

        /// <summary>
        /// Normalizes a position field when it loses focus. Empty text becomes "0", and numbers are
        /// clamped to the field's range. Text that is not an integer makes int.Parse throw, and
        /// this handler does not catch it.
        /// </summary>
        private void txt_Leave(object sender, EventArgs e)
        {
			TextBox textbox = (TextBox)sender;

            // Longitude degrees are held to 0–179. For example "200" becomes "179" and "-5"
            // becomes "0".
            if (textbox == this.txt_MyPosition_FixedLonDD)
            {
                string text = textbox.Text;
                int value = 0;
                if ((text == null) || (text == ""))
                {
                    textbox.Text = value.ToString();
                }
                else
                {
                    value = int.Parse(text);
                    if (value < 0)
                    {
                        value = 0;
                    }
                    else if (value > 179)
                    {
                        value = 179;
                    }
                    textbox.Text = value.ToString();
                }
            }
            else if (textbox == this.txt_MyPosition_FixedLatDD)
            {
                string text = textbox.Text;
                int value = 0;
                if ((text == null) || (text == ""))
                {
                    textbox.Text = value.ToString();
                }
                else
                {
                    value = int.Parse(text);
                    if (value < 0)
                    {
                        value = 0;
                    }
                    else if (value > 89)
                    {
                        value = 89;
                    }
                    textbox.Text = value.ToString();
                }
            }
            else if ((textbox == this.txt_MyPosition_FixedLatMM1) || (textbox == this.txt_MyPosition_FixedLonMM1))
            {
                string text = textbox.Text;
                int value = 0;
                if ((text == null) || (text == ""))
                {
                    textbox.Text = value.ToString();
                }
                else
                {
                    value = int.Parse(text);
                    if (value < 0)
                    {
                        value = 0;
                    }
                    else if (value > 59)
                    {
                        value = 59;
                    }
                    textbox.Text = value.ToString();
                }
            }
            else if ((textbox == this.txt_MyPosition_FixedLatMM2) || (textbox == this.txt_MyPosition_FixedLonMM2))
            {
                string text = textbox.Text;
                int value = 0;
                if ((text == null) || (text == ""))
                {
                    textbox.Text = value.ToString();
                }
                else
                {
                    value = int.Parse(text);
                    textbox.Text = value.ToString();
                }
            }
        }

        /// <summary>
        /// Runs the band-skip check after a click on a checkbox cell. Header clicks (row -1) and
        /// column 0 are ignored.
        /// </summary>
        private void dgv_BandSkip_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			if (e != null)
			{
				if (e.RowIndex == -1)
				{
					return;
				}
				if (e.ColumnIndex < 1)
				{
					return;
				}
				// lock_flg blocks re-entry while the check below changes cell values and moves the
				// selection.
				if (this.lock_flg)
				{
					return;
				}
				this.lock_flg = true;
				this.dgv_BandSkip_CellValueChanged(sender, e);
				// Moves the selection to cell [0, 0] once the check is done.
				this.dgv_BandSkip[0, 0].Selected = true;
				this.lock_flg = false;
			}

		}


		/// <summary>
		/// Keeps at least one of the four rows checked in a band column (columns from 1). If the
		/// cell reads true, the handler counts the true cells in that column. With two or more, the
		/// clicked cell is flipped to false and committed. If it is the only one, it stays true and
		/// is made read-only. For example, with rows 0 and 2 checked, clicking row 2 clears it, and
		/// clicking row 0 afterwards leaves it locked on. A cell that reads false is left
		/// unchanged.
		/// </summary>
		private void dgv_BandSkip_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			int firstBandColumn = 1;
			int bandRows = 4;
			int checkedCount = 0;
			// The cell value is cast to bool before the column test, so the cell must hold a bool.
			if ((bool)this.dgv_BandSkip[e.ColumnIndex, e.RowIndex].Value && e.ColumnIndex >= firstBandColumn)
			{
				for (int i = 0; i < bandRows; i++)
				{
					if ((bool)grid[e.ColumnIndex, i].Value)
					{
						checkedCount++;
					}
				}
				if (checkedCount > 1)
				{
					// Read-only is cleared so a cell locked earlier can be changed again once
					// another row in its column is checked.
					this.dgv_BandSkip[e.ColumnIndex, e.RowIndex].ReadOnly = false;
					this.dgv_BandSkip[e.ColumnIndex, e.RowIndex].Value = !(bool)this.dgv_BandSkip[e.ColumnIndex, e.RowIndex].Value;
					grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
					return;
				}
				grid.EndEdit();
				this.dgv_BandSkip[e.ColumnIndex, e.RowIndex].Value = true;
				this.dgv_BandSkip[e.ColumnIndex, e.RowIndex].ReadOnly = true;
				return;
			}
	
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、それ以外の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container only on an explicit dispose, not from
			// the finalizer path.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

    }
}
