/*
 * Builds the small modal dialogs of the edit, file and help menus on one base form that stacks
 * labelled inputs 30 pixels apart and closes on OK only when the subclass's callback agrees. Each
 * subclass takes its title from the main window's menu text and its labels from the string table.
 * It then reads the selected table, row or cell of the DataForm and passes the chosen values back
 * to it. The print dialog instead hosts a preview and pages through the table's used channels with
 * a row index that BeginPrint resets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ADMS17
{
	/// <summary>
	/// 編集ダイアログの共通部分：ラベル付きの入力欄を縦に並べ、下に OK・キャンセル
	/// <para>タイトルは主ウィンドウのメニューの文字、ラベルは文字列表の key（| 区切り）。</para>
	/// </summary>
	public class EditDialog : Form
	{
		/// <summary>
		/// Shared by the dialogs for labels and button texts, read from the ADMS17.Strings
		/// resources of the assembly that holds DataForm.
		/// </summary>
		protected static ResourceManager resources = new ResourceManager("ADMS17.Strings", typeof(DataForm).Assembly);
		protected string[] texts;
		/// <summary>
		/// Y position of the next row. AddRow moves it down by 30, so after two rows it is 72, and
		/// AddButtons places the buttons and sizes the form from it.
		/// </summary>
		private int top = 12;

		protected EditDialog(string menu, string key)
		{
			// Strips an accelerator in parentheses such as "(&F)", any remaining "&" and "...", so
			// a menu text like "Find(&F)..." becomes "Find".
			Text = Regex.Replace(new ComponentResourceManager(typeof(AdmsForm)).GetString(menu + ".Text"), @"\(&.\)|&|\.\.\.", "");
			// Each "|"-separated part is one label or item that the subclass picks by position. A
			// null key leaves texts null, which only dialogs that never read texts can use.
			texts = key == null ? null : resources.GetString(key).Split('|');
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
		}

		/// <summary>
		/// ラベルと入力欄を1行加える
		/// </summary>
		protected T AddRow<T>(string label, T control) where T : Control
		{
			// The label sits 4 pixels lower than its control so their text lines up. Every control
			// is put at x 150 with width 150.
			Controls.Add(new Label { Text = label, Location = new Point(12, top + 4), AutoSize = true });
			control.Location = new Point(150, top);
			control.Width = 150;
			Controls.Add(control);
			top += 30;
			return control;
		}

		/// <summary>
		/// OK・キャンセルを加える。OK は ok() が true なら閉じる（ok が null ならキャンセルなし）
		/// </summary>
		protected void AddButtons(Func<bool> ok)
		{
			Button okButton = new Button { Text = "OK", Location = new Point(144, top + 6) };
			// Without a callback OK always closes. Otherwise a false result leaves DialogResult
			// unset and the dialog stays open.
			okButton.Click += (s, e) => { if (ok == null || ok()) { DialogResult = DialogResult.OK; } };
			Controls.Add(okButton);
			AcceptButton = okButton;
			if (ok != null)
			{
				// Moves OK one button width to the left (to 63) so Cancel can take its place at
				// 144.
				okButton.Left = 144 - 81;
				Button cancel = new Button { Text = resources.GetString("CANCEL"), Location = new Point(144, top + 6), DialogResult = DialogResult.Cancel };
				Controls.Add(cancel);
				CancelButton = cancel;
			}
			else
			{
				// Without a callback Esc also triggers OK, which closes with DialogResult.OK.
				CancelButton = okButton;
			}
			// Leaves room for the buttons below the last row: after two rows the height is 72 + 42
			// = 114.
			ClientSize = new Size(312, top + 42);
		}

		protected static ComboBox List(object[] items, int selected)
		{
			ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			combo.Items.AddRange(items);
			// selected must be a valid item index or -1 for no selection.
			combo.SelectedIndex = selected;
			return combo;
		}
	}

	/// <summary>
	/// 検索：列と文字列を選び、最初に見つかったチャンネルを選択する
	/// </summary>
	public class SearchForm : EditDialog
	{
		public SearchForm(AdmsForm owner, DataForm df) : base("menu_EditFined", "SEARCHFORM")
		{
			ComboBox col = AddRow(texts[0], List(BandMemory.HEADERS, owner.FinedCol));
			TextBox text = AddRow(texts[1], new TextBox { Text = owner.FinedStr });
			AddButtons(() =>
			{
				// Kept on the owner before searching so a later find-next reuses the same column
				// and text.
				owner.FinedCol = col.SelectedIndex;
				owner.FinedStr = text.Text;
				// Searches from row 0. Find-next is enabled only when something was found, but the
				// dialog closes either way.
				if (df.Find(0))
				{
					owner.EnableFineNext();
				}
				return true;
			});
		}
	}

	/// <summary>
	/// チャンネル移動：選択中のチャンネルを入力したチャンネル番号へ
	/// </summary>
	public class MoveForm : EditDialog
	{
		public MoveForm(DataForm df) : base("menu_EditChMove", "MOVEFORM")
		{
			// The user enters a 1-based channel number no larger than the row count. MoveChannel
			// gets that number minus one, so entering 1 targets row 0.
			NumericUpDown to = AddRow(texts[0], new NumericUpDown { Minimum = 1, Maximum = df.SelectedDgv().RowCount });
			to.Value = df.SelectedDgv().CurrentCell.RowIndex + 1;
			AddButtons(() => { df.MoveChannel((int)to.Value - 1); return true; });
		}
	}

	/// <summary>
	/// 周波数追加：選択中のチャンネルから、開始周波数・ステップ・チャンネル数で
	/// </summary>
	public class FreqForm : EditDialog
	{
		public FreqForm(DataForm df) : base("menu_EditAddFreq", "FREQFORM")
		{
			int at = df.SelectedDgv().CurrentCell.RowIndex;
			// The start frequency defaults to the RX frequency text of the current row.
			TextBox start = AddRow(texts[0], new TextBox { Text = df.GetRow(df.SelectedTable(), at)[BandMemory.COL_RXFREQ] });
			string[] steps = BandMemory.ITEMS[BandMemory.COL_STEP];
			// Preselects the step a new channel gets by default. If that value is not among the
			// items, IndexOf gives -1 and nothing is selected.
			ComboBox step = AddRow(texts[1], List(steps, Array.IndexOf(steps, BandMemory.NewValues(null)[BandMemory.COL_STEP])));
			// Limits the count to the rows from the current one to the end: with 100 rows and row
			// 95 current, at most 5.
			NumericUpDown count = AddRow(texts[2], new NumericUpDown { Minimum = 1, Maximum = df.SelectedDgv().RowCount - at });
			// AddFreq's result decides whether the dialog closes.
			AddButtons(() => df.AddFreq(start.Text, step.SelectedIndex, (int)count.Value));
		}
	}

	/// <summary>
	/// 並べ替え：選択中のテーブルを列で昇順・降順に
	/// </summary>
	public class SortForm : EditDialog
	{
		public SortForm(DataForm df) : base("menu_EditSort", "SORTFORM")
		{
			ComboBox col = AddRow(texts[0], List(BandMemory.HEADERS, BandMemory.COL_RXFREQ));
			// Index 0 is ascending (texts[2]) and index 1 is descending (texts[3]); index 1
			// becomes the descending flag for Sort.
			ComboBox order = AddRow(texts[1], List(new object[] { texts[2], texts[3] }, 0));
			AddButtons(() => { df.Sort(col.SelectedIndex, order.SelectedIndex == 1); return true; });
		}
	}

	/// <summary>
	/// 印刷：選択中のテーブルの使用中のチャンネルのプレビューと印刷（既定のプリンター）
	/// </summary>
	public class PrintForm : EditDialog
	{
		private DataForm df;
		private PrintDocument doc = new PrintDocument();
		/// <summary>次のページの最初の行</summary>
		private int next;

		public PrintForm(DataForm df) : base("menu_FilePrint", null)
		{
			this.df = df;
			FormBorderStyle = FormBorderStyle.Sizable;
			MaximizeBox = true;
			ClientSize = new Size(900, 700);
			doc.DocumentName = df.Text;
			doc.DefaultPageSettings.Margins = new Margins(50, 50, 50, 50);
			// Resets the row index at the start of every run, so each preview redraw and each real
			// print begins with the first channel.
			doc.BeginPrint += (s, e) => next = 0;
			doc.PrintPage += new PrintPageEventHandler(doc_PrintPage);
			Controls.Add(new PrintPreviewControl { Dock = DockStyle.Fill, Document = doc, AutoZoom = false, Zoom = 1 });
			FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
			Button print = new Button { Text = Text };
			// プレビューが替えた印刷コントローラーをプリンター向けに戻して印刷する
			print.Click += (s, e) => { doc.PrintController = new StandardPrintController(); doc.Print(); };
			Button close = new Button { Text = resources.GetString("CLOSE"), DialogResult = DialogResult.Cancel };
			bar.Controls.AddRange(new Control[] { print, close });
			Controls.Add(bar);
			CancelButton = close;
		}

		/// <summary>
		/// 印刷する行：チャンネル番号と各列の値
		/// </summary>
		private List<string[]> Rows()
		{
			List<string[]> rows = new List<string[]>();
			int table = df.SelectedTable();
			for (int i = 0; i < Database.ChannelCount(table); i++)
			{
				string[] values = df.GetRow(table, i);
				// Channels with an empty RX frequency count as unused and are left out. Kept
				// channels keep their own numbers, so the numbering can skip.
				if (!string.IsNullOrEmpty(values[BandMemory.COL_RXFREQ]))
				{
					// The first cell is the 1-based channel number, matching the extra heading
					// that doc_PrintPage adds.
					rows.Add(new[] { (i + 1).ToString() }.Concat(values).ToArray());
				}
			}
			return rows;
		}

		/// <summary>
		/// 1ページ：題、見出し、チャンネルの行。列の幅は内容に合わせ、ページ幅に収まるよう文字を縮める
		/// </summary>
		private void doc_PrintPage(object sender, PrintPageEventArgs e)
		{
			// 印刷はポイント単位で描く（Mono の印刷は文字を常にポイントで置くため、線をそれに合わせる）
			Graphics g = e.Graphics;
			// Margin bounds come in hundredths of an inch, and multiplying by 0.72 turns them into
			// points, so a margin of 50 becomes 36 points.
			float k = doc.PrintController.IsPreview ? 1f : 0.72f;
			g.PageUnit = doc.PrintController.IsPreview ? GraphicsUnit.Display : GraphicsUnit.Point;
			RectangleF m = new RectangleF(e.MarginBounds.X * k, e.MarginBounds.Y * k, e.MarginBounds.Width * k, e.MarginBounds.Height * k);
			int table = df.SelectedTable();
			List<string[]> rows = Rows();
			// 見出しは単語ごとに改行する
			string[] heads = new[] { resources.GetString("CHANNELNUM") }.Concat(BandMemory.HEADERS).Select(t => t.Replace(' ', '\n')).ToArray();
			float[] widths = new float[heads.Length];
			using (Font measure = new Font(FontFamily.GenericSansSerif, 8f))
			{
				for (int col = 0; col < heads.Length; col++)
				{
					// Each column is as wide as its widest heading word or cell at 8 points, plus
					// 6 for padding. A null cell counts as empty.
					foreach (string s in heads[col].Split('\n').Concat(rows.Select(r => r[col] ?? "")))
					{
						widths[col] = Math.Max(widths[col], g.MeasureString(s, measure).Width + 6);
					}
				}
			}
			// Only shrinks: if the columns need 1000 and the margin is 700 wide, scale is 0.7,
			// which gives a 5.6 point font and columns 0.7 times as wide.
			float scale = Math.Min(1f, m.Width / widths.Sum());
			using (Font font = new Font(FontFamily.GenericSansSerif, 8f * scale))
			using (Font bold = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold))
			{
				float h = g.MeasureString("0", font).Height;
				float y = m.Top;
				Action<string[], float> draw = (cells, lines) =>
				{
					float x = m.Left;
					for (int col = 0; col < cells.Length; col++)
					{
						g.DrawString(cells[col] ?? "", font, Brushes.Black, x, y);
						x += widths[col] * scale;
					}
					// lines is how many text lines the cells take, so the heading row moves down
					// by its tallest multi-word heading.
					y += h * lines;
				};
				// Tables 0 and 1 are MEMORY and 2 and 3 are PMS; even numbers are band A and odd
				// ones band B, so table 3 prints PMS with band B. The title stays at 10 points
				// whatever the scale.
				g.DrawString(df.Text + "    " + (table < 2 ? "MEMORY " : "PMS ") + resources.GetString(table % 2 == 0 ? "BAND_A" : "BAND_B"), bold, Brushes.Black, m.Left, y);
				y += g.MeasureString("0", bold).Height * 1.5f;
				draw(heads, heads.Max(t => t.Split('\n').Length));
				g.DrawLine(Pens.Black, m.Left, y, m.Left + widths.Sum() * scale, y);
				y += h / 4;
				// A row is drawn only if it fits fully above the bottom margin. The title and
				// headings repeat on every page.
				while (next < rows.Count && y + h <= m.Bottom)
				{
					draw(rows[next++], 1);
				}
			}
			// Asks for another page while rows remain, and the next call continues from next.
			e.HasMorePages = next < rows.Count;
		}
	}

	/// <summary>
	/// バージョン情報：プログラムの名前とバージョン（アセンブリから）
	/// </summary>
	public class VerForm : EditDialog
	{
		public VerForm() : base("menu_HelpVersion", null)
		{
			AssemblyName name = typeof(VerForm).Assembly.GetName();
			AddRow(name.Name, new Label { Text = "Version " + name.Version });
			// With no callback the dialog has only OK.
			AddButtons(null);
		}
	}
}
