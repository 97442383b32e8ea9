/*
 * An MDI child that shows one Database image as four channel grids: memory A/B on tab 0 and PMS
 * A/B on tab 1. FormSet copies channels from the database into the grids and MemSet copies them
 * back, and all editing in between happens on grid cell values. Cell edits go through SetValue for
 * validation. Every accepted change first calls SaveUndo, which snapshots the affected tables for
 * a single-level Undo, marks the form unsaved and has the owner enable undo. Closing with unsaved
 * changes asks whether to save through the owner.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace ADMS17
{
	/// <summary>
	/// 1イメージを表示・編集するデータフォーム（MDI 子）
	/// <para>タブ0：メモリー（テーブル0 A バンド、1 B バンド）、タブ1：PMS（テーブル2 A バンド、3 B バンド）。</para>
	/// </summary>
	public partial class DataForm : Form
	{
		/// <summary>
		/// チャンネルステップ（MHz）：メモリーの Step 列の選択肢の順
		/// </summary>
		public static readonly decimal[] tbl_StepDec = { 0.005M, 0.00625M, 0.00833M, 0.010M, 0.0125M, 0.015M, 0.020M, 0.025M, 0.050M, 0.100M };

		/// <summary>
		/// Shared lookup for message texts, error captions, band labels and other localized
		/// strings.
		/// </summary>
		private ResourceManager resources = new ResourceManager("ADMS17.Strings", typeof(DataForm).Assembly);
		private AdmsForm owner;
		private Database db;
		private ToolStripMenuItem menu = new ToolStripMenuItem();
		/// <summary>テーブル番号順のグリッド</summary>
		private DataGridView[] grids;
		/// <summary>
		/// The grid that last received focus. SelectedDgv swaps it for the current tab's A grid
		/// when it belongs to a different tab.
		/// </summary>
		private DataGridView selected;
		/// <summary>編集前のセルの値</summary>
		private object oldValue;
		/// <summary>backupAll で退避した全テーブル</summary>
		private object[][][] backup;
		/// <summary>Undo 用：直前の変更前のテーブルとその番号</summary>
		private object[][][] undoRows;
		/// <summary>
		/// Parallel to undoRows. Null means there is nothing to undo, and Reset and Undo set it
		/// back to null.
		/// </summary>
		private int[] undoTables;

		public string FilePath { get; set; }
		public string FileName { get; set; }
		/// <summary>保存済み（未変更）か</summary>
		public bool IsSave { get; set; }
		/// <summary>ファイル・SD全体・無線機から読み込んだデータか（保存・書込を許可する）</summary>
		public bool IsSend { get; set; }

		public DataForm(AdmsForm owner, Database db)
		{
			InitializeComponent();
			this.owner = owner;
			this.db = db;
			FilePath = "";
			IsSave = true;
			// This array order fixes the table numbers used throughout: 0 memory A, 1 memory B, 2
			// PMS A, 3 PMS B. So table % 2 is the band and table / 2 is the tab.
			grids = new DataGridView[] { dgv_MemoryA, dgv_MemoryB, dgv_PmsA, dgv_PmsB };
			for (int table = 0; table < grids.Length; table++)
			{
				SetupGrid(grids[table], table);
			}
			selected = grids[0];
			// Fills the grids from the database passed in.
			FormSet();
		}

		private void SetupGrid(DataGridView grid, int table)
		{
			grid.Dock = DockStyle.Fill;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AllowUserToResizeRows = false;
			grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			grid.RowHeadersWidth = 64;
			// Even tables are labelled as the A band and odd tables as the B band.
			grid.TopLeftHeaderCell.Value = resources.GetString(table % 2 == 0 ? "BAND_A" : "BAND_B");
			for (int col = 0; col < BandMemory.COLUMNS; col++)
			{
				DataGridViewColumn column;
				if (BandMemory.ITEMS[col] != null)
				{
					DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
					combo.Items.AddRange(BandMemory.ITEMS[col]);
					// Option columns are read-only. Their values change only through the popup
					// list opened in grid_CellClick.
					combo.ReadOnly = true;
					column = combo;
				}
				else
				{
					DataGridViewTextBoxColumn text = new DataGridViewTextBoxColumn();
					// Typed text is limited to 16 characters per cell.
					text.MaxInputLength = 16;
					column = text;
				}
				column.HeaderText = BandMemory.HEADERS[col];
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
				grid.Columns.Add(column);
			}
			// Each table gets the channel count Database reports for it, and the row headers show
			// 1-based channel numbers.
			grid.Rows.Add(Database.ChannelCount(table));
			for (int i = 0; i < grid.RowCount; i++)
			{
				grid.Rows[i].HeaderCell.Value = (i + 1).ToString();
			}
			grid.Enter += new EventHandler(grid_Enter);
			grid.CellBeginEdit += new DataGridViewCellCancelEventHandler(grid_CellBeginEdit);
			grid.CellEndEdit += new DataGridViewCellEventHandler(grid_CellEndEdit);
			grid.CellClick += new DataGridViewCellEventHandler(grid_CellClick);
			grid.DataError += new DataGridViewDataErrorEventHandler(grid_DataError);
		}

		public Database GetDB()
		{
			return db;
		}

		/// <summary>
		/// ウィンドウメニューの項目（常に同じもの）
		/// </summary>
		public ToolStripMenuItem GetMenu()
		{
			return menu;
		}

		public int SelectedIndexTab()
		{
			return tabControl1.SelectedIndex;
		}

		/// <summary>
		/// 選択中のテーブルのグリッド（カレントセルあり）
		/// </summary>
		public DataGridView SelectedDgv()
		{
			int tab = SelectedIndexTab();
			// Grids 2t and 2t+1 belong to tab t. For example, if memory B (index 1) had focus and
			// tab 1 is showing, 1 / 2 = 0 is not 1, so PMS A (index 2) is used.
			if (Array.IndexOf(grids, selected) / 2 != tab)
			{
				selected = grids[tab * 2];
			}
			if (selected.CurrentCell == null)
			{
				// Many callers read CurrentCell.RowIndex, so a missing current cell is set to the
				// top-left cell.
				selected.CurrentCell = selected[0, 0];
			}
			return selected;
		}

		/// <summary>
		/// 選択中のテーブル番号
		/// </summary>
		public int SelectedTable()
		{
			return Array.IndexOf(grids, SelectedDgv());
		}

		/// <summary>
		/// 編集中のセルを確定する
		/// </summary>
		public void EditEnd()
		{
			foreach (DataGridView grid in grids)
			{
				if (grid.IsCurrentCellInEditMode)
				{
					grid.EndEdit();
				}
			}
		}

		/// <summary>
		/// グリッドの内容をデータベースへ
		/// </summary>
		public void MemSet()
		{
			for (int table = 0; table < grids.Length; table++)
			{
				for (int i = 0; i < grids[table].RowCount; i++)
				{
					string[] values = GetRow(table, i);
					// A row without a receive frequency is stored as all-null values, so leftover
					// values in other columns are not written to the database.
					db.GetChannel(table, i).Values = string.IsNullOrEmpty(values[BandMemory.COL_RXFREQ]) ? new string[BandMemory.COLUMNS] : values;
				}
			}
		}

		/// <summary>
		/// データベースの内容をグリッドへ。範囲外のチャンネルがあれば false
		/// </summary>
		public bool FormSet()
		{
			bool ret = true;
			for (int table = 0; table < grids.Length; table++)
			{
				for (int i = 0; i < grids[table].RowCount; i++)
				{
					BandMemory ch = db.GetChannel(table, i);
					SetRow(table, i, ch.Values);
					// Every channel is loaded even if invalid. Only non-empty channels are
					// checked, and one failing cell anywhere makes the result false.
					for (int col = 0; col < BandMemory.COLUMNS && !ch.IsEmpty; col++)
					{
						if (BandMemory.Check(table % 2, col, ch.Values[col]) != null)
						{
							ret = false;
						}
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// 読み込み前にグリッドを空にする
		/// </summary>
		public void Reset()
		{
			EditEnd();
			for (int table = 0; table < grids.Length; table++)
			{
				for (int i = 0; i < grids[table].RowCount; i++)
				{
					SetRow(table, i, new string[BandMemory.COLUMNS]);
				}
			}
			// Old undo snapshots refer to data that is being replaced, so they are dropped.
			undoTables = null;
		}

		/// <summary>
		/// 全テーブルを退避する
		/// </summary>
		public void backupAll()
		{
			backup = new object[grids.Length][][];
			for (int table = 0; table < grids.Length; table++)
			{
				backup[table] = GetTable(table);
			}
		}

		/// <summary>
		/// backupAll で退避した全テーブルに戻す
		/// </summary>
		public void UndoAll()
		{
			// Does nothing if backupAll has never run. The backup is not cleared, so it can be
			// restored more than once.
			for (int table = 0; table < grids.Length && backup != null; table++)
			{
				SetTable(table, backup[table]);
			}
		}

		public string[] GetRow(int table, int row)
		{
			string[] values = new string[BandMemory.COLUMNS];
			for (int col = 0; col < values.Length; col++)
			{
				object value = grids[table][col, row].Value;
				// Cell values become strings, and a null cell stays null, which the
				// receive-frequency checks treat as empty.
				values[col] = value == null ? null : value.ToString();
			}
			return values;
		}

		public void SetRow(int table, int row, object[] values)
		{
			for (int col = 0; col < BandMemory.COLUMNS; col++)
			{
				// values must have at least BandMemory.COLUMNS entries.
				grids[table][col, row].Value = values[col];
			}
		}

		private object[][] GetTable(int table)
		{
			object[][] rows = new object[grids[table].RowCount][];
			for (int i = 0; i < rows.Length; i++)
			{
				rows[i] = GetRow(table, i);
			}
			return rows;
		}

		private void SetTable(int table, object[][] rows)
		{
			// Writes only rows.Length rows; any rows beyond that keep their current values.
			for (int i = 0; i < rows.Length; i++)
			{
				SetRow(table, i, rows[i]);
			}
		}

		/// <summary>
		/// 変更の前にテーブルを Undo 用に退避し、変更ありとする
		/// </summary>
		private void SaveUndo(params int[] tables)
		{
			// Each call replaces the previous snapshot, so only the latest change can be undone.
			// It must run before the grids are changed.
			undoTables = tables;
			undoRows = Array.ConvertAll(tables, GetTable);
			IsSave = false;
			owner.EnableUndo();
		}

		/// <summary>
		/// 直前の変更を元に戻す（1回のみ）
		/// </summary>
		public void Undo()
		{
			// Setting undoTables to null afterwards makes a second Undo do nothing. IsSave is left
			// as it is.
			for (int i = 0; undoTables != null && i < undoTables.Length; i++)
			{
				SetTable(undoTables[i], undoRows[i]);
			}
			undoTables = null;
		}

		private void ShowError(string key)
		{
			MessageBox.Show(resources.GetString(key), resources.GetString("ERRORMSG"), MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void grid_Enter(object sender, EventArgs e)
		{
			selected = (DataGridView)sender;
		}

		private void grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Keeps the value from before the edit so that grid_CellEndEdit can hand it to
			// SetValue for comparison and restore.
			oldValue = ((DataGridView)sender)[e.ColumnIndex, e.RowIndex].Value;
			owner.BeginEdit();
		}

		private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			SetValue((DataGridView)sender, e.RowIndex, e.ColumnIndex, oldValue);
			owner.EndEdit();
		}

		/// <summary>
		/// 選択肢の列：クリックで選択肢を表示する
		/// </summary>
		private void grid_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			if (e.RowIndex < 0 || e.ColumnIndex < 0 || BandMemory.ITEMS[e.ColumnIndex] == null)
			{
				return;
			}
			DataGridViewCell cell = grid[e.ColumnIndex, e.RowIndex];
			ListBox list = new ListBox();
			list.Items.AddRange(BandMemory.ITEMS[e.ColumnIndex]);
			list.SelectedItem = cell.Value;
			// Width is at least 150 px; height fits all items plus 4, capped at 200. For example,
			// 3 items of height 15 give 49.
			list.Size = new Size(Math.Max(grid.Columns[e.ColumnIndex].Width, 150), Math.Min(list.ItemHeight * list.Items.Count + 4, 200));
			ToolStripDropDown popup = new ToolStripDropDown();
			popup.Items.Add(new ToolStripControlHost(list));
			list.Click += delegate
			{
				popup.Close();
				// The old value is read before the list's choice is assigned, so SetValue can
				// compare the two and put the old one back if the choice is refused.
				object old = cell.Value;
				cell.Value = list.SelectedItem;
				SetValue(grid, e.RowIndex, e.ColumnIndex, old);
			};
			Rectangle rect = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			popup.Show(grid, rect.Left, rect.Bottom);
		}

		/// <summary>
		/// 入力値のチェック：誤りはメッセージを出して元の値 old に戻す。
		/// 空きチャンネルに受信周波数を入れると新しいチャンネルになる
		/// </summary>
		private void SetValue(DataGridView grid, int row, int col, object oldCell)
		{
			int table = Array.IndexOf(grids, grid);
			DataGridViewCell cell = grid[col, row];
			string value = Convert.ToString(cell.Value);
			string old = Convert.ToString(oldCell);
			if (value == old)
			{
				return;
			}
			// The row counts as new when a receive frequency is typed into an empty receive cell,
			// or when another column is edited while the receive frequency is empty. The second
			// case is refused with EMPTYERRORMSG.
			bool isNew = col == BandMemory.COL_RXFREQ ? old == "" : Convert.ToString(grid[BandMemory.COL_RXFREQ, row].Value) == "";
			string error = (isNew && col != BandMemory.COL_RXFREQ) ? "EMPTYERRORMSG" : BandMemory.Check(table % 2, col, value);
			// The old value goes back before SaveUndo, so the snapshot holds the table as it was
			// before the edit. The new value is written only after the checks pass.
			cell.Value = oldCell;
			if (error != null)
			{
				ShowError(error);
				return;
			}
			SaveUndo(table);
			decimal mhz;
			// Frequency columns up to COL_OFFSET are stored in FormatMHz form once they parse.
			if (col <= BandMemory.COL_OFFSET && BandMemory.TryParseMHz(value, out mhz))
			{
				value = BandMemory.FormatMHz(mhz);
			}
			if (isNew)
			{
				// A new channel gets its full row from NewValues with the typed frequency, so the
				// row's other columns are filled as well.
				SetRow(table, row, BandMemory.NewValues(value));
			}
			cell.Value = value;
		}

		private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			// Cancels the operation that raised the grid's data error.
			e.Cancel = true;
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			owner.MenuToolStripSetting(SelectedIndexTab(), IsSend);
		}

		private void DataForm_Activated(object sender, EventArgs e)
		{
			owner.MenuToolStripSetting(SelectedIndexTab(), IsSend);
		}

		/// <summary>
		/// 未保存の変更があれば保存するか確認する
		/// </summary>
		private void DataForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			EditEnd();
			if (IsSave)
			{
				return;
			}
			DialogResult dr = MessageBox.Show(string.Format(resources.GetString("SAVECONFIRM"), Text), resources.GetString("INFOMSG"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dr == DialogResult.Yes)
			{
				if (FilePath == "")
				{
					// Save As can return Cancel, which keeps the form open below.
					dr = owner.FileSaveAs(this);
				}
				else
				{
					owner.FileSave(this);
				}
			}
			// No closes without saving. Cancel, whether from the prompt or from Save As, stops the
			// close.
			e.Cancel = dr == DialogResult.Cancel;
		}
	}
}
