/*
 * Converts the grids' channel tables to and from CSV-style rows held as string arrays. Each public
 * import/export pair chooses the target tables (the selected tab's A table, B table, or both, or
 * one given table) and a column list, then delegates to the shared ExportRows and ImportRows.
 * Export writes a header row and then one row per channel that has a receive frequency. Import
 * checks the header and every row into a staging array before it takes one undo snapshot and
 * overwrites the target tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ADMS17
{
	/// <summary>
	/// CSV の取り込み・書き出し（形式は README の「CSV files」）
	/// </summary>
	public partial class DataForm
	{
		/// <summary>列：自形式・FTM は全22列、FT2D・FT3D は README の列（ない列は取り込み時に既定値）</summary>
		private static readonly int[] ALL_COLS = Enumerable.Range(0, BandMemory.COLUMNS).ToArray();
		/// <summary>
		/// Indexes into a channel's value array. FT2D leaves out columns 11, 17 and 18, and FT3D
		/// leaves out 11 and 17.
		/// </summary>
		private static readonly int[] FT2D_COLS = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14, 15, 16, 19, 20, 21 };
		private static readonly int[] FT3D_COLS = { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14, 15, 16, 18, 19, 20, 21 };
		/// <summary>
		/// The letter's index equals table % 2, so "A" marks the even table of a tab and "B" the
		/// odd one.
		/// </summary>
		private static readonly string[] BANDS = { "A", "B" };

		/// <summary>選択中のタブの A・B バンド（1行目：バンド、チャンネル番号、22列）</summary>
		public bool Import(string[][] data) { return ImportRows(data, TabTables(), ALL_COLS, true); }
		public string[][] Export() { return ExportRows(TabTables(), ALL_COLS, true); }
		/// <summary>1テーブル（選択中のテーブルへ取り込む）</summary>
		public bool ImportFromFTM(string[][] data) { return ImportRows(data, new[] { SelectedTable() }, ALL_COLS, false); }
		public string[][] ExportToFTM(int table) { return ExportRows(new[] { table }, ALL_COLS, false); }
		/// <summary>選択中のタブの A バンド</summary>
		public bool ImportFromFT2D(string[][] data) { return ImportRows(data, new[] { SelectedIndexTab() * 2 }, FT2D_COLS, false); }
		public string[][] ExportToFT2D() { return ExportRows(new[] { SelectedIndexTab() * 2 }, FT2D_COLS, false); }
		/// <summary>選択中のタブの B バンド</summary>
		public bool ImportFromFT3D(string[][] data) { return ImportRows(data, new[] { SelectedIndexTab() * 2 + 1 }, FT3D_COLS, false); }
		public string[][] ExportToFT3D() { return ExportRows(new[] { SelectedIndexTab() * 2 + 1 }, FT3D_COLS, false); }

		private int[] TabTables()
		{
			// Tab t owns tables 2t and 2t+1. For example, tab 1 (PMS) gives {2, 3}.
			return new[] { SelectedIndexTab() * 2, SelectedIndexTab() * 2 + 1 };
		}

		private static string[] Header(int[] cols, bool band)
		{
			// With a band column and ALL_COLS the row reads Band, Channel No, then every
			// BandMemory header in column order. ImportRows demands an exact match of this row.
			IEnumerable<string> head = new[] { "Channel No" }.Concat(cols.Select(c => BandMemory.HEADERS[c]));
			return (band ? new[] { "Band" }.Concat(head) : head).ToArray();
		}

		/// <summary>
		/// 見出し行と使用中のチャンネルの行。名前・コメントのカンマは空白にする
		/// </summary>
		private string[][] ExportRows(int[] tables, int[] cols, bool band)
		{
			List<string[]> rows = new List<string[]> { Header(cols, band) };
			foreach (int table in tables)
			{
				for (int i = 0; i < Database.ChannelCount(table); i++)
				{
					string[] values = GetRow(table, i);
					// Channels without a receive frequency are skipped, so the file can have gaps
					// in its numbering. The 1-based number column keeps each channel's position.
					if (string.IsNullOrEmpty(values[BandMemory.COL_RXFREQ]))
					{
						continue;
					}
					IEnumerable<string> row = new[] { (i + 1).ToString() }.Concat(cols.Select(c => (values[c] ?? "").Replace(',', ' ')));
					rows.Add((band ? new[] { BANDS[table % 2] }.Concat(row) : row).ToArray());
				}
			}
			return rows.ToArray();
		}

		/// <summary>
		/// すべての行を確かめてから tables を置き換える。読めない行、またはメモリーのチャンネル1が空になるなら false（変更なし）
		/// </summary>
		private bool ImportRows(string[][] data, int[] tables, int[] cols, bool band)
		{
			string[] header = Header(cols, band);
			// Empty input, or any difference in the header (order, spelling, case), rejects the
			// import before anything is staged.
			if (data.Length == 0 || !data[0].SequenceEqual(header))
			{
				return false;
			}
			// Holds one slot array per target table, sized to that table's channel count. Slots
			// the file never fills stay null and later become empty channels.
			string[][][] result = tables.Select(t => new string[Database.ChannelCount(t)][]).ToArray();
			int at = band ? 1 : 0;
			for (int r = 1; r < data.Length; r++)
			{
				string[] row = data[r];
				if (row.Length != header.Length)
				{
					return false;
				}
				// Without a band column every row goes to the only target table (k = 0). With one,
				// any letter other than A or B rejects the import.
				int k = band ? Array.IndexOf(BANDS, row[0]) : 0;
				int number;
				if (k < 0 || !int.TryParse(row[at], out number) || number < 1 || number > result[k].Length)
				{
					return false;
				}
				int table = tables[k];
				// The row is seeded by NewValues from the first data column. Columns not in cols,
				// such as the ones FT2D and FT3D lack, keep whatever NewValues puts there.
				string[] values = BandMemory.NewValues(row[at + 1]);
				for (int j = 0; j < cols.Length; j++)
				{
					string value = row[at + 1 + j];
					decimal mhz;
					if (BandMemory.Check(table % 2, cols[j], value) != null)
					{
						return false;
					}
					// Columns up to COL_OFFSET that parse as MHz are rewritten in FormatMHz form;
					// every other value is kept as written.
					values[cols[j]] = cols[j] <= BandMemory.COL_OFFSET && BandMemory.TryParseMHz(value, out mhz) ? BandMemory.FormatMHz(mhz) : value;
				}
				// A repeated channel number replaces the row staged earlier, so the last
				// occurrence wins.
				result[k][number - 1] = values;
			}
			for (int k = 0; k < tables.Length; k++)
			{
				// Tables 0 and 1 are memory tables, and their first channel must be filled. If the
				// file leaves it out, the import fails with no change made.
				if (tables[k] < 2 && result[k][0] == null)
				{
					return false;
				}
			}
			// Reached only after every check has passed. One undo snapshot covers all target
			// tables, then every channel is written, and those missing from the file become empty.
			SaveUndo(tables);
			for (int k = 0; k < tables.Length; k++)
			{
				for (int i = 0; i < result[k].Length; i++)
				{
					SetRow(tables[k], i, result[k][i] ?? new string[BandMemory.COLUMNS]);
				}
			}
			return true;
		}
	}
}
