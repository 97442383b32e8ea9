/*
 * Tests the editing commands on the channel tables: undo, cut, copy and paste, find, channel
 * moves, added frequencies, sort, print and version. They work through menu clicks and direct
 * DataForm calls. Dialog<T> and Ui.Answer prepare the answer to a modal dialog before the click
 * that opens it. Select picks the tab, the private selected grid and the current cell, and the
 * command then acts on them. Results are read back as frequency lists from Freqs, current row
 * indexes, the Ui.Messages list and the Enabled state of menu items.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ADMS17;
using Xunit;

namespace ADMS17.Tests
{
	public class EditTests
	{
		/// <summary>The next dialog of type T gets values in its input fields, in order, then OK (clicked after the answer returns).</summary>
		private static void Dialog<T>(params object[] values) where T : Form
		{
			Ui.Answer(f =>
			{
				// Returns false for any other form and true once it has filled and confirmed this
				// one.
				if (!(f is T)) { return false; }
				int i = 0;
				// Values are used in the order of f.Controls: a NumericUpDown gets a decimal, a
				// ComboBox an int index and a TextBox a string. So a wrong order or type fails the
				// cast. FreqForm, for example, takes ("433.00000", step index, count).
				foreach (Control c in f.Controls)
				{
					if (c is NumericUpDown) { ((NumericUpDown)c).Value = Convert.ToDecimal(values[i++]); }
					else if (c is ComboBox) { ((ComboBox)c).SelectedIndex = (int)values[i++]; }
					else if (c is TextBox) { c.Text = (string)values[i++]; }
				}
				f.BeginInvoke((MethodInvoker)(() => ((Button)f.AcceptButton).PerformClick()));
				return true;
			});
		}

		/// <summary>Shows table's tab and makes row of column col its current cell.</summary>
		private static DataGridView Select(DataForm df, int table, int row, int col = 0)
		{
			((TabControl)Ui.Get(df, "tabControl1")).SelectedIndex = table / 2;
			// The form's grids array is read by reflection and indexed by table, the same order
			// used by GetRow and SetRow.
			DataGridView grid = ((DataGridView[])Ui.Get(df, "grids"))[table];
			typeof(DataForm).GetField("selected", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(df, grid);
			grid.CurrentCell = grid[col, row];
			return grid;
		}

		/// <summary>Receive frequencies of the first n channels of table ("" for an empty one).</summary>
		private static string Freqs(DataForm df, int table, int n)
		{
			// An empty channel has null in column 0 and shows as "". For example, 435.00000
			// followed by an empty channel gives "435.00000,".
			return string.Join(",", Enumerable.Range(0, n).Select(i => df.GetRow(table, i)[0] ?? ""));
		}

		private static void Fill(DataForm df, int table, params string[] freqs)
		{
			// "" writes an all-null row, an empty channel. Any other value writes the defaults for
			// that frequency.
			for (int i = 0; i < freqs.Length; i++) { df.SetRow(table, i, freqs[i] == "" ? new object[BandMemory.COLUMNS] : BandMemory.NewValues(freqs[i])); }
		}

		private static string Message(string key)
		{
			return CoreTests.Strings.GetString(key);
		}

		private static bool Enabled(AdmsForm main, string name)
		{
			return ((ToolStripItem)Ui.Get(main, name)).Enabled;
		}

		[Fact]
		public void UndoRestoresACellEditAndAClear()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				DataGridView grid = Select(df, 0, 0, BandMemory.COL_NAME);
				grid.BeginEdit(true);
				grid.EditingControl.Text = "HOME";
				grid.EndEdit();
				Assert.Equal("HOME", df.GetRow(0, 0)[BandMemory.COL_NAME]);
				Assert.True(Enabled(main, "menu_EditUndo"));
				Ui.Click(main, "menu_EditUndo");
				// The name's default is "", not null. Undo is disabled again after one step
				// because the edit was the only change.
				Assert.Equal("", df.GetRow(0, 0)[BandMemory.COL_NAME]);
				Assert.False(Enabled(main, "menu_EditUndo"));
				Select(df, 1, 0);
				Fill(df, 1, "435.00000", "436.00000");
				Select(df, 1, 1);
				// Clear empties index 1 in place without moving index 0, and one undo brings it
				// back.
				Ui.Click(main, "menu_EditChClear");
				Assert.Equal("435.00000,", Freqs(df, 1, 2));
				Ui.Click(main, "menu_EditUndo");
				Assert.Equal("435.00000,436.00000", Freqs(df, 1, 2));
			});
		}

		[Fact]
		public void CutCopyPasteRowsAndCellText()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Fill(df, 0, "145.00000", "146.00000");
				Select(df, 0, 0);
				Ui.Click(main, "menu_EditCopy");
				Select(df, 0, 3);
				Ui.Click(main, "menu_EditPaste");
				Select(df, 0, 1);
				Ui.Click(main, "menu_EditCut");
				Select(df, 0, 2);
				Ui.Click(main, "menu_EditPaste");
				// Copy of index 0 was pasted at 3. Cut emptied index 1, and its row was pasted at
				// the empty index 2.
				Assert.Equal("145.00000,,146.00000,145.00000", Freqs(df, 0, 4));
				// channel 1 of a memory table stays
				Select(df, 0, 0);
				Ui.Click(main, "menu_EditCut");
				// Cutting channel 1 of a memory table is refused with one message, and the row
				// keeps its frequency.
				Assert.Equal(new[] { Message("ENTRYCH0ERRMSG") }, Ui.Messages);
				Assert.Equal("145.00000", df.GetRow(0, 0)[0]);
				// text of the cell being edited
				DataGridView grid = Select(df, 0, 0, BandMemory.COL_NAME);
				grid.BeginEdit(true);
				TextBox box = (TextBox)grid.EditingControl;
				box.Text = "CLUB";
				box.SelectAll();
				// While a cell is being edited, cut, copy and paste act on the text box selection
				// and the system clipboard, not on rows. The two pastes insert at the caret,
				// giving CLUBCLUB.
				Ui.Click(main, "menu_EditCut");
				Assert.Equal("", box.Text);
				Assert.Equal("CLUB", Clipboard.GetText());
				Ui.Click(main, "menu_EditPaste");
				Ui.Click(main, "menu_EditPaste");
				Assert.Equal("CLUBCLUB", box.Text);
				box.SelectAll();
				Ui.Click(main, "menu_EditCopy");
				grid.EndEdit();
				Assert.Equal("CLUBCLUB", Clipboard.GetText());
				Assert.Equal("CLUBCLUB", df.GetRow(0, 0)[BandMemory.COL_NAME]);
			});
		}

		[Fact]
		public void FindThenFindNextThroughTheMatches()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Fill(df, 1, "435.00000", "146.52000", "438.00000", "146.54000");
				Select(df, 1, 0);
				// Search column RX frequency, text 146.5. Starting at index 0, it matches
				// 146.52000 at 1, then 146.54000 at 3, then wraps back to 1.
				Dialog<SearchForm>(BandMemory.COL_RXFREQ, "146.5");
				Ui.Click(main, "menu_EditFined");
				Assert.Equal(1, df.SelectedDgv().CurrentCell.RowIndex);
				Assert.True(Enabled(main, "menu_EditFinedNext"));
				Ui.Click(main, "menu_EditFinedNext");
				Assert.Equal(3, df.SelectedDgv().CurrentCell.RowIndex);
				Ui.Click(main, "menu_EditFinedNext");
				Assert.Equal(1, df.SelectedDgv().CurrentCell.RowIndex);
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void MoveInsertDeleteClearUpDownInEveryTable()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				for (int table = 0; table < 4; table++)
				{
					Fill(df, table, "145.10000", "145.20000", "145.30000");
					// With three channels at indexes 0-2 and index 1 current, Up swaps 145.2 and
					// 145.1 and the cursor follows to 0. Down swaps them back.
					Select(df, table, 1);
					Ui.Click(main, "menu_EditChUp");
					Assert.Equal("145.20000,145.10000,145.30000", Freqs(df, table, 3));
					Assert.Equal(0, df.SelectedDgv().CurrentCell.RowIndex);
					Ui.Click(main, "menu_EditChDown");
					Assert.Equal("145.10000,145.20000,145.30000", Freqs(df, table, 3));
					Ui.Click(main, "menu_EditChInsert");
					Assert.Equal("145.10000,,145.20000,145.30000", Freqs(df, table, 4));
					// Insert put an empty channel at index 1. Delete removes it and shifts the
					// rest up, leaving index 3 empty.
					Ui.Click(main, "menu_EditChDelete");
					Assert.Equal("145.10000,145.20000,145.30000,", Freqs(df, table, 4));
					Select(df, table, 0);
					// The dialog takes channel 3, one-based, so index 0 moves to index 2 and
					// indexes 1 and 2 shift up. In a memory table, channel 1 then still holds
					// 145.20000.
					Dialog<MoveForm>(3);
					Ui.Click(main, "menu_EditChMove");
					Assert.Equal("145.20000,145.30000,145.10000", Freqs(df, table, 3));
					Assert.Equal(2, df.SelectedDgv().CurrentCell.RowIndex);
					Select(df, table, 1);
					Ui.Click(main, "menu_EditChClear");
					Assert.Equal("145.20000,,145.10000", Freqs(df, table, 3));
				}
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void AddFrequenciesFillsChannelsFromTheSelectedOne()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Select(df, 3, 1);
				// Table 3 index 1, 433.00000 with a 25 kHz step, 3 channels: 433.00000, 433.02500
				// and 433.05000 at indexes 1-3. Indexes 0 and 4 stay empty.
				Dialog<FreqForm>("433.00000", Array.IndexOf(DataForm.tbl_StepDec, 0.025M), 3);
				Ui.Click(main, "menu_EditAddFreq");
				Assert.Equal(",433.00000,433.02500,433.05000,", Freqs(df, 3, 5));
				// Added rows hold the defaults for their frequency, except for the step column,
				// which is set to the chosen step.
				Assert.Equal(BandMemory.NewValues("433.05000").Select((v, i) => i == BandMemory.COL_STEP ? "25.0KHz" : v), df.GetRow(3, 3));
			});
		}

		[Fact]
		public void SortByFrequencyAndByNameBothWays()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				// Empty channels at indexes 1 and 4. Every sort below puts the four used channels
				// first and the empty ones last, whichever index is current.
				Fill(df, 0, "145.00000", "", "440.00000", "109.00000", "", "145.50000");
				df.SetRow(0, 2, BandMemory.NewValues("440.00000").Select((v, i) => i == BandMemory.COL_NAME ? "ALPHA" : v).ToArray());
				df.SetRow(0, 5, BandMemory.NewValues("145.50000").Select((v, i) => i == BandMemory.COL_NAME ? "BRAVO" : v).ToArray());
				Select(df, 0, 4);
				Dialog<SortForm>(BandMemory.COL_RXFREQ, 0);
				Ui.Click(main, "menu_EditSort");
				Assert.Equal("109.00000,145.00000,145.50000,440.00000,,", Freqs(df, 0, 6));
				Dialog<SortForm>(BandMemory.COL_RXFREQ, 1);
				Ui.Click(main, "menu_EditSort");
				Assert.Equal("440.00000,145.50000,145.00000,109.00000,,", Freqs(df, 0, 6));
				// 同じ名前（空）は元の順のまま
				Dialog<SortForm>(BandMemory.COL_NAME, 0);
				Ui.Click(main, "menu_EditSort");
				Assert.Equal("145.00000,109.00000,440.00000,145.50000,,", Freqs(df, 0, 6));
				// Descending by name from 145,109,440,145.5 (names "", "", ALPHA, BRAVO): BRAVO
				// and ALPHA come first, then the two unnamed channels in their existing order.
				Dialog<SortForm>(BandMemory.COL_NAME, 1);
				Ui.Click(main, "menu_EditSort");
				Assert.Equal("145.50000,440.00000,145.00000,109.00000,,", Freqs(df, 0, 6));
			});
		}

		[Fact]
		public void PrintPreviewShowsTheChannelsAndPrintWritesAPdf_SkippedWithoutACupsPrinter()
		{
			// Returns early, so the test passes without running, when no printer is installed.
			if (PrinterSettings.InstalledPrinters.Count == 0) { return; }
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Fill(df, 2, "146.00000", "", "147.00000");
				Select(df, 2, 0);
				string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
				string[] before = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf") : new string[0];
				int pages = 0;
				Ui.Answer(f =>
				{
					if (!(f is PrintForm)) { return false; }
					// Renders the preview control's document through a PreviewPrintController to
					// count pages. It then clicks the button whose text matches the dialog's
					// title, and sets Cancel so the dialog closes.
					PrintDocument doc = Ui.All(f).OfType<PrintPreviewControl>().First().Document;
					PreviewPrintController preview = new PreviewPrintController();
					doc.PrintController = preview;
					doc.Print();
					pages = preview.GetPreviewPageInfo().Length;
					Ui.All(f).OfType<Button>().First(b => b.Text == f.Text).PerformClick();
					f.DialogResult = DialogResult.Cancel;
					return true;
				});
				Ui.Click(main, "menu_FilePrint");
				Assert.Equal(1, pages);
				string pdf = null;
				// Polls the user's PDF folder every 500 ms, up to 120 times (60 s), for a PDF that
				// was not there before. The extra second before running pdftotext gives the file
				// time to be written out.
				for (int i = 0; i < 120 && pdf == null; i++)
				{
					Thread.Sleep(500);
					pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault() : null;
				}
				Assert.NotNull(pdf);
				Thread.Sleep(1000);
				Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
				string text = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				Assert.Contains("PMS", text);
				Assert.Contains("146.00000", text);
				Assert.Contains("147.00000", text);
			});
		}

		[Fact]
		public void AddFrequenciesStaysOpenAfterABadStart()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Select(df, 3, 1);
				// the first answer's OK is refused; the second answer finds the same dialog still open
				Dialog<FreqForm>("", Array.IndexOf(DataForm.tbl_StepDec, 0.025M), 2);
				DialogResult result = DialogResult.Abort;
				decimal kept = 0;
				Ui.Answer(f =>
				{
					if (!(f is FreqForm)) { return false; }
					result = f.DialogResult;
					kept = f.Controls.OfType<NumericUpDown>().Single().Value;
					f.Controls.OfType<TextBox>().Single().Text = "433.00000";
					f.BeginInvoke((MethodInvoker)(() => ((Button)f.AcceptButton).PerformClick()));
					return true;
				});
				Ui.Click(main, "menu_EditAddFreq");
				Assert.Equal(DialogResult.None, result);
				Assert.Equal(2m, kept);
				Assert.Equal(new[] { Message("FREQERRORMSG") }, Ui.Messages);
				// Two channels are added from index 1: 433.00000 and 433.02500.
				Assert.Equal(",433.00000,433.02500,", Freqs(df, 3, 4));
			});
		}

		[Fact]
		public void VersionShowsTheProgramNameAndVersion()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				string text = null;
				Ui.Answer(f =>
				{
					if (!(f is VerForm)) { return false; }
					// Joins the text of every control of the version dialog so that the name and
					// version can be found in any label.
					text = string.Join(" ", Ui.All(f).Select(c => c.Text));
					f.DialogResult = DialogResult.OK;
					return true;
				});
				Ui.Click(main, "menu_HelpVersion");
				Assert.Contains("ADMS17", text);
				Assert.Contains("Version 1.0.0", text);
			});
		}

		[Fact]
		public void ShiftsDropTheLastChannelAndStopAtTheEnds()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				df.SetRow(2, 48, BandMemory.NewValues("146.00000"));
				df.SetRow(2, 49, BandMemory.NewValues("147.00000"));
				Select(df, 2, 49);
				// Inserting at index 49, the last of table 2, pushes that channel off the end and
				// leaves 49 empty; index 48 keeps 146.00000.
				df.Insert();
				Assert.Null(df.GetRow(2, 49)[0]);
				Assert.Equal("146.00000", df.GetRow(2, 48)[0]);
				df.Undo();
				// After the undo, Down on the last index changes nothing: 147.00000 stays at 49.
				df.Down();
				Assert.Equal("147.00000", df.GetRow(2, 49)[0]);
				Select(df, 2, 0);
				df.Delete();
				Assert.Equal("146.00000,147.00000,", string.Join(",", new[] { 47, 48, 49 }.Select(i => df.GetRow(2, i)[0])));
				// MoveChannel takes a row index. The empty row from index 0 goes to 49, and the
				// rows above it shift up, so 147.00000 lands at 47.
				df.MoveChannel(49);
				Assert.Equal("147.00000,", string.Join(",", new[] { 47, 48 }.Select(i => df.GetRow(2, i)[0])));
				Assert.Equal(49, df.SelectedDgv().CurrentCell.RowIndex);
			});
		}

		[Fact]
		public void ChannelOneOfAMemoryTableIsNeverLeftEmpty()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				// Each of the six commands below is refused on channel 1 of a memory table. With
				// two tables that gives 12 messages, no rows change, and no undo step is recorded.
				for (int table = 0; table < 2; table++)
				{
					Select(df, table, 0);
					Assert.True(df.IsCannel1());
					df.Clear();
					df.Delete();
					df.Insert();
					df.Down();
					df.MoveChannel(5);
					df.Paste(new object[BandMemory.COLUMNS]);
					Assert.NotNull(df.GetRow(table, 0)[0]);
					Assert.Null(df.GetRow(table, 1)[0]);
					Assert.False(Enabled(main, "menu_EditUndo"));
				}
				Assert.Equal(Enumerable.Repeat(Message("ENTRYCH0ERRMSG"), 12), Ui.Messages);
				// channel 2 in use: channel 1 may take its place
				df.SetRow(1, 1, BandMemory.NewValues("436.00000"));
				// With channel 2 used, Delete at index 0 shifts 436.00000 into channel 1, so the
				// table is not left empty.
				df.Delete();
				Assert.Equal("436.00000,", Freqs(df, 1, 2));
				// PMS has no such channel
				Fill(df, 2, "146.00000");
				Select(df, 2, 0);
				Assert.False(df.IsCannel1());
				Ui.Click(main, "menu_EditCut");
				Assert.Null(df.GetRow(2, 0)[0]);
			});
		}

		[Fact]
		public void FindNextWrapsAndATextThatIsNowhereSaysSo()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Fill(df, 0, "145.00000", "145.10000", "145.20000", "145.30000");
				df.SetRow(0, 1, BandMemory.NewValues("145.10000").Select((v, i) => i == BandMemory.COL_NAME ? "club b" : v).ToArray());
				df.SetRow(0, 3, BandMemory.NewValues("145.30000").Select((v, i) => i == BandMemory.COL_NAME ? "CLUB A" : v).ToArray());
				main.FinedCol = BandMemory.COL_NAME;
				main.FinedStr = "Club";
				Select(df, 0, 3);
				// Search starts after the current index 3, wraps to the top and matches names
				// regardless of case: "club b" at 1, then "CLUB A" at 3.
				df.FinedNext();
				Assert.Equal(1, df.SelectedDgv().CurrentCell.RowIndex);
				Assert.Equal(BandMemory.COL_NAME, df.SelectedDgv().CurrentCell.ColumnIndex);
				df.FinedNext();
				Assert.Equal(3, df.SelectedDgv().CurrentCell.RowIndex);
				main.FinedStr = "ZZZ";
				// A text found nowhere leaves the current cell where it was and shows NOTFOUNDMSG
				// once, filled with the text.
				df.FinedNext();
				Assert.Equal(3, df.SelectedDgv().CurrentCell.RowIndex);
				Assert.Equal(new[] { string.Format(Message("NOTFOUNDMSG"), "ZZZ") }, Ui.Messages);
			});
		}

		[Fact]
		public void SortFollowsTheItemOrderOfAListColumn()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Fill(df, 0, "145.00000", "145.10000", "145.20000");
				df.SetRow(0, 0, BandMemory.NewValues("145.00000").Select((v, i) => i == 8 ? "100.0Hz" : v).ToArray());
				df.SetRow(0, 1, BandMemory.NewValues("145.10000").Select((v, i) => i == 8 ? "67.0Hz" : v).ToArray());
				df.SetRow(0, 2, BandMemory.NewValues("145.20000").Select((v, i) => i == 8 ? "88.5Hz" : v).ToArray());
				Select(df, 0, 0);
				df.Sort(8, false);
				// Column 8 is sorted by the order of its list items: 67.0Hz, 88.5Hz, 100.0Hz.
				// Plain string order would have put 100.0Hz first.
				Assert.Equal("145.10000,145.20000,145.00000", Freqs(df, 0, 3));
			});
		}

		[Fact]
		public void AddFrequenciesStopsAtTheBandEdgeAndTheTableEnd()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				int step50 = Array.IndexOf(DataForm.tbl_StepDec, 0.050M);
				Select(df, 1, 1);
				// Memory B index 1, 173.90000 in 50 kHz steps, 5 asked. 173.90000, 173.95000 and
				// 174.00000 fit. 174.05000 is outside the band, so it stops with one FREQERRORMSG
				// but still returns true. Index 0 keeps 435.00000.
				Assert.True(df.AddFreq("173.90000", step50, 5));
				Assert.Equal("435.00000,173.90000,173.95000,174.00000,", Freqs(df, 1, 5));
				Assert.Equal(new[] { Message("FREQERRORMSG") }, Ui.Messages);
				Select(df, 1, 10);
				// An out-of-band start and text that is not a number both return false and write
				// nothing at index 10.
				Assert.False(df.AddFreq("300.00000", step50, 2));
				Assert.False(df.AddFreq("abc", step50, 2));
				Assert.Null(df.GetRow(1, 10)[0]);
				Ui.Messages.Clear();
				Select(df, 3, 48);
				// Starting at index 48 of table 3, only indexes 48 and 49 exist. It writes
				// 440.00000 and 440.05000 and stops at the table end without a message.
				Assert.True(df.AddFreq("440.00000", step50, 5));
				Assert.Equal("440.05000", df.GetRow(3, 49)[0]);
				Assert.Empty(Ui.Messages);
			});
		}

		[Fact]
		public void PasteRefusesARowTheBandDoesNotTake()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Fill(df, 0, "145.00000", "500.00000");
				Select(df, 0, 1);
				object[] row = df.Copy();
				Select(df, 1, 1);
				// The 500.00000 row from memory A is outside band B (137-174 and 400-480 MHz), so
				// the paste writes nothing and shows FREQERRORMSG.
				df.Paste(row);
				Assert.Null(df.GetRow(1, 1)[0]);
				Assert.Equal(new[] { Message("FREQERRORMSG") }, Ui.Messages);
			});
		}
	}
}
