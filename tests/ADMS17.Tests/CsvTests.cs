/*
 * Tests CSV export and import of the data form's four channel tables, through menu clicks and
 * direct DataForm calls. Fill writes a non-default channel into each table and returns a snapshot
 * as an export should bring it back. Each round trip then clears the tables, imports, and compares
 * a fresh snapshot from Tables with the saved one. Select sets the tab and the private selected
 * grid, which decides which tables a command reads or replaces. Ui.ChooseFile is called before
 * each file menu click, and twice before the FTM export, which writes one file per table. The
 * failure tests check for exactly one import error message and unchanged tables.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ADMS17;
using Xunit;

namespace ADMS17.Tests
{
	public class CsvTests
	{
		/// <summary>
		/// Grid field names in table order. Select shows tab table / 2, so tables 0 and 1 share tab
		/// 0, and tables 2 and 3 share tab 1.
		/// </summary>
		private static readonly string[] GRIDS = { "dgv_MemoryA", "dgv_MemoryB", "dgv_PmsA", "dgv_PmsB" };

		/// <summary>A channel with some values other than the defaults.</summary>
		private static string[] Ch(string freq, string name)
		{
			// Starts from the defaults for freq. Columns 11, 17 and 18 are the ones the FT2D and
			// FT3D test expects back as defaults, so a change to them shows whether a layout
			// carries them.
			string[] v = BandMemory.NewValues(freq);
			v[BandMemory.COL_NAME] = name;
			v[11] = "1200";
			v[14] = "LOW";
			v[17] = "ON";
			v[18] = "ON";
			v[BandMemory.COL_COMMENT] = "note";
			return v;
		}

		/// <summary>Selects the tab and the grid of table, as a click on the grid does.</summary>
		private static void Select(DataForm df, int table)
		{
			((TabControl)Ui.Get(df, "tabControl1")).SelectedIndex = table / 2;
			// The private field is set directly. Without it, menu commands would act on whichever
			// grid was selected before, not on table's grid.
			typeof(DataForm).GetField("selected", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(df, Ui.Get(df, GRIDS[table]));
		}

		private static string[][][] Tables(DataForm df)
		{
			// Snapshot indexed [table][channel][column], with GetRow over each table's own channel
			// count; xUnit compares these jagged arrays element by element.
			return Enumerable.Range(0, 4).Select(t => Enumerable.Range(0, Database.ChannelCount(t)).Select(i => df.GetRow(t, i)).ToArray()).ToArray();
		}

		/// <summary>Changes channels of all four tables; gives the tables as an export keeps them (a comma of a name becomes a space).</summary>
		private static string[][][] Fill(DataForm df)
		{
			// Table 0 index 4, table 1 index 99, table 2 index 0 and table 3 index 49 are touched,
			// so both ends of the tables are covered. The name holds a comma and the next one
			// holds quotes.
			df.SetRow(0, 4, Ch("146.52000", "Call,A"));
			df.SetRow(1, 99, Ch("439.50000", "\"B\""));
			df.SetRow(2, 0, Ch("118.10000", "Air"));
			df.SetRow(3, 49, Ch("162.55000", "Wx"));
			string[][][] tables = Tables(df);
			// Only the comma is changed in the expectation; the quoted name of table 1 must come
			// back as it was.
			tables[0][4][BandMemory.COL_NAME] = "Call A";
			return tables;
		}

		private static void Clear(DataForm df, int table)
		{
			// Starts at index 1, so channel 1 of each table keeps its value; the caller empties
			// PMS A channel 1 itself when it needs to.
			for (int i = 1; i < Database.ChannelCount(table); i++) { df.SetRow(table, i, new string[BandMemory.COLUMNS]); }
		}

		private static string ImportError()
		{
			return CoreTests.Strings.GetString("INPORTERROR");
		}

		private static string[][] Csv(params string[] lines)
		{
			// Plain split with no quote handling, which is enough because none of the test lines
			// has a comma inside a field.
			return lines.Select(l => l.Split(',')).ToArray();
		}

		/// <summary>
		/// Exports tab 0 (tables 0 and 1) to 0.csv and tab 1 (tables 2 and 3) to 1.csv. It then
		/// imports each file with the tab's second grid selected, so one import refills both tables
		/// of the tab.
		/// </summary>
		[Fact]
		public void ExportThenImportOwnCsvOfBothTabs()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				string dir = Ui.TempDir();
				string[][][] before = Fill(df);
				for (int tab = 0; tab < 2; tab++)
				{
					Select(df, tab * 2);
					Ui.ChooseFile(Path.Combine(dir, tab + ".csv"));
					Ui.Click(main, "menu_FileExport");
				}
				for (int t = 0; t < 4; t++) { Clear(df, t); }
				// Clear keeps index 0. PMS A channel 1 holds "Air" from Fill, so it is emptied
				// here to show that the import brings it back.
				df.SetRow(2, 0, new string[BandMemory.COLUMNS]);
				for (int tab = 0; tab < 2; tab++)
				{
					Select(df, tab * 2 + 1);
					Ui.ChooseFile(Path.Combine(dir, tab + ".csv"));
					Ui.Click(main, "menu_FileImport");
				}
				Assert.Empty(Ui.Messages);
				Assert.Equal(before, Tables(df));
				// After a successful import IsSave ends false; after refused imports only,
				// ImportRefusesEveryBadRowAndKeepsTheData finds it still true.
				Assert.False(df.IsSave);
				Assert.StartsWith("Band,Channel No,Receive Frequency,", File.ReadAllText(Path.Combine(dir, "0.csv")));
				// One undo reverts the whole last import, which was of tab 1. That empties both
				// PMS A channel 1 and PMS B index 49 again.
				Ui.Click(main, "menu_EditUndo");
				Assert.Null(df.GetRow(2, 0)[0]);
				Assert.Null(df.GetRow(3, 49)[0]);
			});
		}

		/// <summary>
		/// The FTM export of a tab takes two paths, tab * 2 and tab * 2 + 1. Files 0-3 therefore
		/// match tables 0-3, and each is imported with its own grid selected.
		/// </summary>
		[Fact]
		public void ExportFtmFilesOfBothTabsThenImportEachIntoItsTable()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				string dir = Ui.TempDir();
				string[][][] before = Fill(df);
				for (int tab = 0; tab < 2; tab++)
				{
					Select(df, tab * 2);
					Ui.ChooseFile(Path.Combine(dir, tab * 2 + ".csv"));
					Ui.ChooseFile(Path.Combine(dir, tab * 2 + 1 + ".csv"));
					Ui.Click(main, "menu_FileExportFTM");
				}
				for (int t = 0; t < 4; t++)
				{
					Clear(df, t);
					Select(df, t);
					Ui.ChooseFile(Path.Combine(dir, t + ".csv"));
					Ui.Click(main, "menu_FileImportFTM");
				}
				Assert.Empty(Ui.Messages);
				Assert.Equal(before, Tables(df));
			});
		}

		/// <summary>
		/// Only tab 0 is exported. The FT2D file carries one memory table and the FT3D file the
		/// other, and tables 2 and 3 are never cleared.
		/// </summary>
		[Fact]
		public void ExportThenImportFt2dAndFt3d()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				string dir = Ui.TempDir();
				string[][][] before = Fill(df);
				Select(df, 0);
				Ui.ChooseFile(Path.Combine(dir, "2d.csv"));
				Ui.Click(main, "menu_FileExportFT2D");
				Ui.ChooseFile(Path.Combine(dir, "3d.csv"));
				Ui.Click(main, "menu_FileExportFT3D");
				Clear(df, 0);
				Clear(df, 1);
				Ui.ChooseFile(Path.Combine(dir, "2d.csv"));
				Ui.Click(main, "menu_FileImportFT2D");
				Ui.ChooseFile(Path.Combine(dir, "3d.csv"));
				Ui.Click(main, "menu_FileImportFT3D");
				Assert.Empty(Ui.Messages);
				// Columns a layout lacks come back as the defaults: FT2D lacks User CTCSS, Clock Shift and Half Deviation, FT3D User CTCSS and Clock Shift.
				before[0][4][11] = before[1][99][11] = "1500";
				// Only table 0 gets column 18 reset, and FT2D is the layout without Half
				// Deviation. So the 2d file carries table 0 and the 3d file carries table 1.
				before[0][4][17] = before[1][99][17] = before[0][4][18] = "OFF";
				Assert.Equal(before, Tables(df));
			});
		}

		/// <summary>
		/// Each file has a header and a valid A channel 1, then a bad B row. freq.csv has 200 MHz,
		/// outside band B. broken.csv has a row with only a frequency. The valid row is not applied
		/// either.
		/// </summary>
		[Fact]
		public void BadCsvShowsTheMessageAndChangesNothing()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				string dir = Ui.TempDir();
				Fill(df);
				string[][][] before = Tables(df);
				string head = string.Join(",", df.Export()[0]);
				string good = "A,1," + string.Join(",", BandMemory.NewValues("144.00000"));
				// Both files are written in code page 932.
				File.WriteAllLines(Path.Combine(dir, "freq.csv"), new[] { head, good, "B,1," + string.Join(",", BandMemory.NewValues("200.00000")) }, Encoding.GetEncoding(932));
				File.WriteAllLines(Path.Combine(dir, "broken.csv"), new[] { head, good, "B,1,435.00000" }, Encoding.GetEncoding(932));
				foreach (string name in new[] { "freq.csv", "broken.csv" })
				{
					Ui.Messages.Clear();
					Ui.ChooseFile(Path.Combine(dir, name));
					Ui.Click(main, "menu_FileImport");
					Assert.Equal(new[] { ImportError() }, Ui.Messages);
					Assert.Equal(before, Tables(df));
				}
			});
		}

		/// <summary>
		/// Each case is one bad file for the memory tab, parsed with Csv and passed to Import
		/// directly. Every one must return false without touching the tables.
		/// </summary>
		[Fact]
		public void ImportRefusesEveryBadRowAndKeepsTheData()
		{
			Ui.Run(() =>
			{
				DataForm df = Ui.Data(Ui.Start());
				Fill(df);
				string[][][] before = Tables(df);
				string head = string.Join(",", df.Export()[0]);
				string ch1 = "A,1," + string.Join(",", BandMemory.NewValues("144.00000"));
				string b1 = "B,1," + string.Join(",", BandMemory.NewValues("435.00000"));
				// Builds a channel 2 row for band: the defaults for an in-band frequency, with
				// column col replaced by value. Case rows then swap the channel number or band by
				// text replacement.
				Func<int, string, string, string> bad = (col, value, band) =>
				{
					string[] v = BandMemory.NewValues(band == "A" ? "145.00000" : "435.00000");
					v[col] = value;
					return band + ",2," + string.Join(",", v);
				};
				// In order, the cases are: no lines, band C, channel 101, channel x, B at 200 MHz,
				// A column 1 at 600 MHz, column 14 set to an unknown item, a row with only a
				// frequency, no B row, and no A row.
				string[][] cases =
				{
					new string[0],
					new[] { head, ch1, b1, "C,2," + string.Join(",", BandMemory.NewValues("145.00000")) },
					new[] { head, ch1, b1, bad(0, "435.00000", "B").Replace("B,2,", "B,101,") },
					new[] { head, ch1, b1, bad(0, "435.00000", "B").Replace("B,2,", "B,x,") },
					new[] { head, ch1, b1, bad(0, "200.00000", "B") },
					new[] { head, ch1, b1, bad(1, "600.00000", "A") },
					new[] { head, ch1, b1, bad(14, "SUPER", "A") },
					new[] { head, ch1, b1, "A,2,145.00000" },
					new[] { head, ch1 },
					new[] { head, b1 },
				};
				for (int i = 0; i < cases.Length; i++)
				{
					Assert.False(df.Import(Csv(cases[i])), "case " + i);
				}
				// Each call feeds one layout's output to another layout's import, and each is
				// refused.
				Assert.False(df.ImportFromFTM(df.Export()));
				Assert.False(df.ImportFromFT3D(df.ExportToFT2D()));
				Assert.False(df.ImportFromFT2D(df.ExportToFTM(0)));
				Assert.Equal(before, Tables(df));
				Assert.True(df.IsSave);
			});
		}

		[Fact]
		public void ImportPlacesRowsInTheBandTablesOfTheSelectedTab()
		{
			Ui.Run(() =>
			{
				DataForm df = Ui.Data(Ui.Start());
				Fill(df);
				string[][][] before = Tables(df);
				// Selecting table 2 makes import replace the PMS tab.
				Select(df, 2);
				string head = string.Join(",", df.Export()[0]);
				// PMS may be left empty; B rows go to the B table of the tab, frequencies in the grid's form.
				Assert.True(df.Import(Csv(head, "B,50," + string.Join(",", BandMemory.NewValues("145.5")))));
				Assert.Equal(BandMemory.NewValues("145.50000"), df.GetRow(3, 49));
				// PMS A index 0 held "Air" from Fill and is empty now: the import replaces the
				// whole tab, not only the rows in the file.
				Assert.Null(df.GetRow(2, 0)[0]);
				// An FT2D row numbered 3 lands at index 2 of table 2, the first table of the
				// selected tab, with the name X and the other columns as defaults.
				Assert.True(df.ImportFromFT2D(Csv(string.Join(",", df.ExportToFT2D()[0]), "3,430.00000,430.00000,0.00000,OFF,FM,FM,X,OFF,100.0Hz,023,RX Normal TX Normal,0,0,HIGH,OFF,20.0KHz,OFF,OFF,")));
				string[] v = BandMemory.NewValues("430.00000");
				v[BandMemory.COL_NAME] = "X";
				Assert.Equal(v, df.GetRow(2, 2));
				Assert.Equal(before.Take(2), Tables(df).Take(2));
				// Memory A channel 1 is kept in use; B 137-174 and 400-480 MHz only.
				Select(df, 1);
				Assert.False(df.ImportFromFTM(Csv(string.Join(",", df.ExportToFTM(1)[0]), "1," + string.Join(",", BandMemory.NewValues("300.00000")))));
				Assert.True(df.ImportFromFTM(Csv(string.Join(",", df.ExportToFTM(1)[0]), "1," + string.Join(",", BandMemory.NewValues("145.00000")))));
				Assert.Equal(BandMemory.NewValues("145.00000"), df.GetRow(1, 0));
				// Index 99 held the quoted name from Fill. The FTM import replaced all of table 1,
				// and table 0 stayed as it was.
				Assert.Null(df.GetRow(1, 99)[0]);
				Assert.Equal(before[0], Tables(df)[0]);
			});
		}
	}
}
