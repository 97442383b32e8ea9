/*
 * Channel editing commands for the selected grid. Paste, clear, insert, delete, move, frequency
 * fill and sort each pass a delegate to Change. Change applies it to a copy of the table's rows,
 * refuses a result that leaves memory channel 1 empty, and otherwise snapshots the table for undo
 * and writes the rows back. The Text* methods act on the active cell's text editor. Find scans the
 * selected grid cyclically for the owner's search string in the owner's search column.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ADMS17
{
	/// <summary>
	/// 編集メニュー：チャンネル単位の編集、セル内のテキスト編集、検索
	/// </summary>
	public partial class DataForm
	{
		private int SelectedRow()
		{
			// SelectedDgv always sets a current cell, so CurrentCell is not null here.
			return SelectedDgv().CurrentCell.RowIndex;
		}

		/// <summary>
		/// 選択中のテーブルを change で変更し、行 select を選択する。
		/// メモリーのチャンネル1が空になる変更はメッセージを出して行わない
		/// </summary>
		private void Change(Action<List<object[]>> change, int select)
		{
			int table = SelectedTable();
			// The delegate works on this copy. The grid is untouched until the check passes, so a
			// refused change needs no rollback.
			List<object[]> rows = new List<object[]>(GetTable(table));
			change(rows);
			// Memory tables (0 and 1) must keep a receive frequency in their first channel. For
			// example, Delete on row 0 of a memory table whose second row is empty is refused.
			if (table < 2 && Convert.ToString(rows[0][BandMemory.COL_RXFREQ]) == "")
			{
				ShowEntryCH0ErrMsg();
				return;
			}
			// The snapshot must be taken before SetTable so that Undo restores the rows as they
			// were before this change.
			SaveUndo(table);
			SetTable(table, rows.ToArray());
			SelectCell(select, grids[table].CurrentCell.ColumnIndex);
		}

		/// <summary>
		/// 選択中のテーブルの行 row、列 col を選択する
		/// </summary>
		private void SelectCell(int row, int col)
		{
			DataGridView grid = SelectedDgv();
			grid.CurrentCell = grid[col, row];
		}

		public object[] Copy()
		{
			return GetRow(SelectedTable(), SelectedRow());
		}

		/// <summary>
		/// 選択中のチャンネルへ貼り付ける。バンドが受け付けない値があれば断る
		/// </summary>
		public void Paste(object[] row)
		{
			int band = SelectedTable() % 2;
			// The loop condition makes validation run only when the pasted row has a receive
			// frequency. An empty row is pasted without checks and acts like Clear.
			for (int col = 0; col < BandMemory.COLUMNS && Convert.ToString(row[BandMemory.COL_RXFREQ]) != ""; col++)
			{
				string error = BandMemory.Check(band, col, Convert.ToString(row[col]));
				if (error != null)
				{
					ShowError(error);
					return;
				}
			}
			int at = SelectedRow();
			Change(rows => rows[at] = row, at);
		}

		public void Clear()
		{
			int at = SelectedRow();
			Change(rows => rows[at] = new object[BandMemory.COLUMNS], at);
		}

		/// <summary>
		/// 選択中のチャンネルに空きチャンネルを挿入する（以降は1つ下へ、最後のチャンネルは消える）
		/// </summary>
		public void Insert()
		{
			int at = SelectedRow();
			// The row count stays fixed. Inserting at row 5 pushes rows 5 and later down by one
			// and drops the last channel.
			Change(rows => { rows.Insert(at, new object[BandMemory.COLUMNS]); rows.RemoveAt(rows.Count - 1); }, at);
		}

		/// <summary>
		/// 選択中のチャンネルを除去する（以降は1つ上へ、最後は空きチャンネル）
		/// </summary>
		public void Delete()
		{
			int at = SelectedRow();
			Change(rows => { rows.RemoveAt(at); rows.Add(new object[BandMemory.COLUMNS]); }, at);
		}

		/// <summary>
		/// 選択中のチャンネルを to へ移動する（間のチャンネルは1つずつずれる）
		/// </summary>
		public void MoveChannel(int to)
		{
			int at = SelectedRow();
			// The row is removed first and then inserted at to, so to is its final position. For
			// example, moving from 2 to 5 shifts the old rows 3 to 5 up by one.
			Change(rows => { object[] row = rows[at]; rows.RemoveAt(at); rows.Insert(to, row); }, to);
		}

		public void Up()
		{
			if (SelectedRow() > 0)
			{
				MoveChannel(SelectedRow() - 1);
			}
		}

		public void Down()
		{
			if (SelectedRow() < SelectedDgv().RowCount - 1)
			{
				MoveChannel(SelectedRow() + 1);
			}
		}

		/// <summary>
		/// 選択中のチャンネルから count チャンネルに start MHz から tbl_StepDec[step] 間隔の周波数を入れる。
		/// バンド外の周波数になったらそこで止め、メッセージを出す。1つも入らなければ false
		/// </summary>
		public bool AddFreq(string start, int step, int count)
		{
			int at = SelectedRow();
			decimal mhz;
			if (!BandMemory.TryParseMHz(start, out mhz))
			{
				// A start that does not parse falls back to 0 MHz, and InBand then decides whether
				// even the first channel fits.
				mhz = 0;
			}
			int n = 0;
			// Counts consecutive channels that fit. It stops at count, at the table's end, or at
			// the first frequency outside the selected band. For example, 145.000 with step index
			// 7 (0.025) and count 4 tries 145.000, 145.025, 145.050 and 145.075.
			while (n < count && at + n < SelectedDgv().RowCount && BandMemory.InBand(SelectedTable() % 2, mhz + n * tbl_StepDec[step]))
			{
				n++;
			}
			if (n > 0)
			{
				Change(rows =>
				{
					for (int i = 0; i < n; i++)
					{
						string[] values = BandMemory.NewValues(BandMemory.FormatMHz(mhz + i * tbl_StepDec[step]));
						// The Step column gets the option with the same index as tbl_StepDec, so
						// the two lists must stay in the same order.
						values[BandMemory.COL_STEP] = BandMemory.ITEMS[BandMemory.COL_STEP][step];
						rows[at + i] = values;
					}
				}, at);
			}
			// The message appears only when a band limit cut the fill short, not when the table
			// ran out of rows.
			if (n < count && at + n < SelectedDgv().RowCount)
			{
				ShowError("FREQERRORMSG");
			}
			return n > 0;
		}

		/// <summary>
		/// 選択中のテーブルを列 col で並べ替える（空きチャンネルは最後）。
		/// 選択肢の列は選択肢の順、数値は数の順、ほかは文字列の順。同じ値のチャンネルは元の順
		/// </summary>
		public void Sort(int col, bool descending)
		{
			Comparer<object[]> compare = Comparer<object[]>.Create((a, b) =>
			{
				string x = Convert.ToString(a[col]);
				string y = Convert.ToString(b[col]);
				decimal dx, dy;
				if (BandMemory.ITEMS[col] != null)
				{
					// Option columns compare by position in ITEMS. A value missing from the list
					// gets index -1 and sorts before every listed option in ascending order.
					return Array.IndexOf(BandMemory.ITEMS[col], x) - Array.IndexOf(BandMemory.ITEMS[col], y);
				}
				if (decimal.TryParse(x, NumberStyles.Number, CultureInfo.InvariantCulture, out dx) && decimal.TryParse(y, NumberStyles.Number, CultureInfo.InvariantCulture, out dy))
				{
					return dx.CompareTo(dy);
				}
				// Ordinal comparison is used when either value is not a number, so letter case and
				// character codes decide the order.
				return string.CompareOrdinal(x, y);
			});
			Change(rows =>
			{
				// Only channels with a receive frequency are sorted. OrderBy and OrderByDescending
				// are stable, so equal keys keep their previous order.
				IEnumerable<object[]> used = rows.Where(r => Convert.ToString(r[BandMemory.COL_RXFREQ]) != "");
				List<object[]> sorted = (descending ? used.OrderByDescending(r => r, compare) : used.OrderBy(r => r, compare)).ToList();
				for (int i = 0; i < rows.Count; i++)
				{
					// Positions past the sorted channels are refilled with new blank rows, which
					// collects all empty channels at the end.
					rows[i] = i < sorted.Count ? sorted[i] : new object[BandMemory.COLUMNS];
				}
			}, 0);
		}

		/// <summary>
		/// 編集中のセルのテキストボックス（選択肢の列では null）
		/// </summary>
		private TextBoxBase EditBox()
		{
			// Returns null unless a text cell is being edited, so the three text commands below do
			// nothing otherwise.
			return SelectedDgv().EditingControl as TextBoxBase;
		}

		public void TextCut()
		{
			if (EditBox() != null)
			{
				EditBox().Cut();
			}
		}

		public void TextCopy()
		{
			if (EditBox() != null)
			{
				EditBox().Copy();
			}
		}

		public void TextPaste()
		{
			if (EditBox() != null)
			{
				EditBox().Paste();
			}
		}

		/// <summary>
		/// 選択中のチャンネルがメモリーのチャンネル1（無線機が使うため空にできない）か
		/// </summary>
		public bool IsCannel1()
		{
			return SelectedTable() < 2 && SelectedRow() == 0;
		}

		public void ShowEntryCH0ErrMsg()
		{
			ShowError("ENTRYCH0ERRMSG");
		}

		/// <summary>
		/// 行 from から（末尾の次は先頭へ）列 FinedCol に FinedStr を含むチャンネルを探して選択する。
		/// 無ければメッセージを出して false
		/// </summary>
		public bool Find(int from)
		{
			DataGridView grid = SelectedDgv();
			for (int i = 0; i < grid.RowCount; i++)
			{
				// Wraps to the top. With 10 rows and from = 8 the order is 8, 9, 0, … 7, and from
				// equal to the row count starts at 0.
				int row = (from + i) % grid.RowCount;
				// Case-insensitive substring match on the cell's displayed value. A null value
				// becomes "" and matches only an empty search string.
				if (Convert.ToString(grid[owner.FinedCol, row].Value).IndexOf(owner.FinedStr, StringComparison.OrdinalIgnoreCase) >= 0)
				{
					SelectCell(row, owner.FinedCol);
					return true;
				}
			}
			MessageBox.Show(string.Format(resources.GetString("NOTFOUNDMSG"), owner.FinedStr), resources.GetString("INFOMSG"), MessageBoxButtons.OK, MessageBoxIcon.Information);
			return false;
		}

		public void FinedNext()
		{
			Find(SelectedRow() + 1);
		}
	}
}
