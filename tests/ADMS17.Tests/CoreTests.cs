/*
 * Tests the editor end to end: most tests start the main window inside Ui.Run, act on it through
 * Ui calls and the Type helper, and then check grid rows, the Database behind them, menu and
 * status state, and Ui.Messages against the Strings resources. AllImage and ReadAll build SD
 * images from the default buffer with a recomputed checksum, so a test can load a known good image
 * or break one byte of it. The last three tests call Database and BandMemory directly to check the
 * byte layout of Encode and Decode, the header and pattern tests, and the per-cell value rules.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using ADMS17;
using Xunit;

namespace ADMS17.Tests
{
	public class CoreTests
	{
		internal static readonly ResourceManager Strings = new ResourceManager("ADMS17.Strings", typeof(DataForm).Assembly);
		/// <summary>Types text into a cell as a user does: select, edit, leave.</summary>
		internal static void Type(DataForm df, int table, int row, int col, string text)
		{
			DataGridView grid = (DataGridView)((DataGridView[])Ui.Get(df, "grids"))[table];
			grid.CurrentCell = grid[col, row];
			// BeginEdit(true) selects the existing text, and EndEdit commits the new text and
			// raises the grid's validation events as a real edit would; DoEvents then lets
			// whatever those events queued run before the caller asserts.
			grid.BeginEdit(true);
			grid.EditingControl.Text = text;
			grid.EndEdit();
			Application.DoEvents();
		}

		[Fact]
		public void StartShowsTheDefaultImage()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				Assert.Equal("FTM-150 Untitled1", df.Text);
				// Table 0 and table 1 each open with a first channel, at 145 and 435 with five
				// decimals, while row 1 of table 0 starts empty.
				Assert.Equal("145.00000", df.GetRow(0, 0)[0]);
				Assert.Equal("435.00000", df.GetRow(1, 0)[0]);
				Assert.Null(df.GetRow(0, 1)[0]);
			});
		}

		[Fact]
		public void EditingCellsChecksEachValue()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				// Five edits follow: a name on a still-empty row, a valid frequency, a name, 300
				// in table 1 and an empty frequency; the test expects three messages, and the 300
				// and the empty value must leave their old frequencies in place.
				Type(df, 1, 1, BandMemory.COL_NAME, "NONE");
				Type(df, 1, 1, BandMemory.COL_RXFREQ, "146.52");
				Type(df, 1, 1, BandMemory.COL_NAME, "CALL");
				Type(df, 1, 0, BandMemory.COL_RXFREQ, "300");
				Type(df, 0, 0, BandMemory.COL_RXFREQ, "");
				string[] row = df.GetRow(1, 1);
				Assert.Equal("146.52000", row[BandMemory.COL_RXFREQ]);
				// Entering a receive frequency is expected to fill the transmit frequency too and
				// to set column 4 to FM.
				Assert.Equal("146.52000", row[BandMemory.COL_TXFREQ]);
				Assert.Equal("CALL", row[BandMemory.COL_NAME]);
				Assert.Equal("FM", row[4]);
				Assert.Equal("435.00000", df.GetRow(1, 0)[0]);
				Assert.Equal("145.00000", df.GetRow(0, 0)[0]);
				Assert.Equal(3, Ui.Messages.Count);
				// Grid edits leave IsSave false, and the Database channel is expected to hold the
				// new name only after MemSet.
				Assert.False(df.IsSave);
				df.MemSet();
				Assert.Equal("CALL", df.GetDB().GetChannel(1, 1).Values[BandMemory.COL_NAME]);
			});
		}
	
		/// <summary>An SD ALL image: the default image with A-band channel 2 in use and its checksum.</summary>
		internal static byte[] AllImage(string freq)
		{
			DefaultFile file = new DefaultFile();
			file.LoadFromDefaultFile();
			Database db = new Database();
			db.Buffer = file.DefaultBuffer;
			db.Decode();
			db.GetChannel(0, 1).Values = BandMemory.NewValues(freq);
			db.Encode();
			byte sum = 0;
			// The checksum is the byte sum of offsets 0 to 126, wrapping modulo 256 (200 + 100
			// stores 44), and it is stored at offset 127; SdWriteHoldsTheRangesAndReadsBack checks
			// written files by the same rule.
			for (int i = 0; i < 127; i++) { sum += db.Buffer[i]; }
			db.Buffer[127] = sum;
			return db.Buffer;
		}

		/// <summary>SD read > ALL of an image with A-band channel 2 at 146.52 MHz, which unlocks saving and writing.</summary>
		internal static void ReadAll(AdmsForm main, string dir)
		{
			Ui.ChooseFile(Write(dir, "CLNFTM150.dat", AllImage("146.52")));
			Ui.Click(main, "aLLToolStripMenuItem");
		}

		internal static string Write(string dir, string name, byte[] data)
		{
			string path = Path.Combine(dir, name);
			File.WriteAllBytes(path, data);
			return path;
		}

		[Fact]
		public void SdReadOfAnAllImageShowsItAndUnlocksSaving()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				ReadAll(main, Ui.TempDir());
				// After a good ALL read the channel is visible, IsSend is set while IsSave stays
				// false, Recv_flg is stored in Settings, and Save As and SD write are both
				// enabled.
				Assert.Equal("146.52000", df.GetRow(0, 1)[0]);
				Assert.True(df.IsSend);
				Assert.False(df.IsSave);
				Assert.True(Settings.Instance.Recv_flg);
				Assert.True(((ToolStripMenuItem)Ui.Get(main, "menu_FileNameSave")).Enabled);
				Assert.True(((ToolStripMenuItem)Ui.Get(main, "menu_SdWrite")).Enabled);
			});
		}
	
		[Fact]
		public void SdReadRefusesBadImagesAndKeepsTheData()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				string dir = Ui.TempDir();
				byte[] bad = AllImage("146.52");
				// A wrong checksum alone must give CHECKSUMERROR, while 500 zero bytes give
				// CPUTYPEERROR, as the expected message list at the end shows.
				bad[127]++;
				Ui.ChooseFile(Write(dir, "sum.dat", bad));
				Ui.Click(main, "aLLToolStripMenuItem");
				Ui.ChooseFile(Write(dir, "none.dat", new byte[500]));
				Ui.Click(main, "aLLToolStripMenuItem");
				Assert.Null(df.GetRow(0, 1)[0]);
				Ui.ChooseFile(Write(dir, "good.dat", AllImage("146.52")));
				Ui.Click(main, "aLLToolStripMenuItem");
				byte[] other = AllImage("147.00");
				// Byte 8 is the byte that IsMatchPattern compares with receivedMaskID; the
				// checksum is changed as well, and the expected list has CPUTYPEERROR for this
				// file, not CHECKSUMERROR.
				other[8] = 9;
				other[127] += 8;
				Ui.ChooseFile(Write(dir, "type.dat", other));
				Ui.Click(main, "aLLToolStripMenuItem");
				// Setting a WX name before the out-of-range image is read lets the asserts show
				// that a refused read keeps the loaded data and does not clear it.
				df.GetDB().WxCannel[0].Name = "WX1";
				Ui.ChooseFile(Write(dir, "freq.dat", AllImage("600.00")));
				Ui.Click(main, "aLLToolStripMenuItem");
				Assert.Equal("146.52000", df.GetRow(0, 1)[0]);
				Assert.Equal("WX1", df.GetDB().WxCannel[0].Name);
				Assert.True(((ToolStripMenuItem)Ui.Get(main, "menu_Com")).Available);
				Assert.True(((ToolStripMenuItem)Ui.Get(main, "menu_FileOpen")).Enabled);
				Assert.Equal("Ready", ((ToolStripStatusLabel)Ui.Get(main, "StatusLabel")).Text);
				Assert.Equal(new[] { Strings.GetString("CHECKSUMERROR"), Strings.GetString("CPUTYPEERROR"), Strings.GetString("SDREADCOMPLETE"), Strings.GetString("CPUTYPEERROR"), Strings.GetString("FREQERRORMSG") }, Ui.Messages);
			});
		}

		[Fact]
		public void SdWriteHoldsTheRangesAndReadsBack()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				string dir = Ui.TempDir();
				ReadAll(main, dir);
				Database db = df.GetDB();
				// Config_Apo is 2 when the SETUP file is written, and the final SETUP read is
				// expected to bring that value back.
				db.Config_Apo = 2;
				foreach (string kind in new[] { "aLL", "mEMORY", "sETUP" })
				{
					Ui.ChooseFile(Path.Combine(dir, kind + ".dat"));
					Ui.Click(main, kind + "ToolStripMenuItem1");
				}
				byte[] all = File.ReadAllBytes(Path.Combine(dir, "aLL.dat"));
				byte[] mem = File.ReadAllBytes(Path.Combine(dir, "mEMORY.dat"));
				byte[] set = File.ReadAllBytes(Path.Combine(dir, "sETUP.dat"));
				Assert.Equal(new[] { 98304, 41472, 1024 }, new[] { all.Length, mem.Length, set.Length });
				Assert.Equal(db.Buffer, all);
				foreach (byte[] image in new[] { all, mem, set })
				{
					byte sum = 0;
					for (int i = 0; i < 127; i++) { sum += image[i]; }
					Assert.Equal(sum, image[127]);
				}
				// MEMORY holds two buffer ranges back to back: 2048 to 25087 at offset 512, and
				// 65536 to 83455 at 23552 (512 + 23040); SETUP carries buffer bytes 1280 to 1407
				// at offset 640 and 0xff at 800.
				Assert.Equal(Slice(db.Buffer, 2048, 23040), Slice(mem, 512, 23040));
				Assert.Equal(Slice(db.Buffer, 65536, 17920), Slice(mem, 23552, 17920));
				Assert.Equal(Slice(db.Buffer, 1280, 128), Slice(set, 640, 128));
				Assert.Equal(0xff, set[800]);
				Type(df, 0, 1, BandMemory.COL_NAME, "EDIT");
				db.Config_Apo = 3;
				Ui.ChooseFile(Path.Combine(dir, "mEMORY.dat"));
				Ui.Click(main, "mEMORYToolStripMenuItem");
				// Reading MEMORY brings back the saved empty name but leaves Config_Apo at 3,
				// while reading SETUP restores Apo 2 and keeps the channel name and the WX name,
				// so each partial read changes only its own region.
				Assert.Equal("", df.GetRow(0, 1)[BandMemory.COL_NAME]);
				Assert.Equal(3, db.Config_Apo);
				Type(df, 0, 1, BandMemory.COL_NAME, "KEEP");
				db.WxCannel[0].Name = "WX1";
				Ui.ChooseFile(Path.Combine(dir, "sETUP.dat"));
				Ui.Click(main, "sETUPToolStripMenuItem");
				Assert.Equal(2, db.Config_Apo);
				Assert.Equal(new[] { "KEEP", "WX1" }, new[] { df.GetRow(0, 1)[BandMemory.COL_NAME], db.WxCannel[0].Name });
			});
		}

		private static byte[] Slice(byte[] data, int start, int length)
		{
			byte[] part = new byte[length];
			Array.Copy(data, start, part, 0, length);
			return part;
		}

		[Fact]
		public void SaveAsSaveAndOpenGiveTheSameData()
		{
			Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				DataForm df = Ui.Data(main);
				string dir = Ui.TempDir();
				ReadAll(main, dir);
				Type(df, 0, 1, BandMemory.COL_NAME, "SAVED");
				df.GetDB().Config_Apo = 2;
				Ui.ChooseFile(Path.Combine(dir, "mine.FTM150"));
				Ui.Click(main, "menu_FileNameSave");
				// Save As titles the window with the file name minus its extension and sets
				// IsSave, and the later Undo clears IsSave again.
				Assert.Equal("mine", df.Text);
				Assert.True(df.IsSave);
				Type(df, 1, 2, BandMemory.COL_RXFREQ, "438.5");
				Ui.Click(main, "menu_FileSave");
				Ui.Click(main, "menu_EditUndo");
				Assert.False(df.IsSave);
				Type(df, 0, 1, BandMemory.COL_NAME, "LATER");
				df.GetDB().Config_Apo = 0;
				Ui.ChooseFile(Path.Combine(dir, "mine.FTM150"));
				Ui.Click(main, "menu_FileOpen");
				Assert.Equal("SAVED", df.GetRow(0, 1)[BandMemory.COL_NAME]);
				// Opening the file restores the Save As data plus the 438.5 that the later plain
				// Save wrote, and drops the LATER edit and Apo 0.
				Assert.Equal("438.50000", df.GetRow(1, 2)[0]);
				Assert.Equal(2, df.GetDB().Config_Apo);
				// SetRow stores an out-of-range frequency without the cell check that Type
				// triggers, so the file can be saved; opening it must give FREQERRORMSG and leave
				// row 5, Apo 1 and WX1 as they were.
				df.SetRow(0, 5, BandMemory.NewValues("600.00000"));
				Ui.ChooseFile(Path.Combine(dir, "freq.FTM150"));
				Ui.Click(main, "menu_FileNameSave");
				df.SetRow(0, 5, new string[BandMemory.COLUMNS]);
				df.GetDB().Config_Apo = 1;
				df.GetDB().WxCannel[0].Name = "WX1";
				Ui.ChooseFile(Path.Combine(dir, "freq.FTM150"));
				Ui.Click(main, "menu_FileOpen");
				Assert.Equal(Strings.GetString("FREQERRORMSG"), Ui.Messages[Ui.Messages.Count - 1]);
				Assert.Null(df.GetRow(0, 5)[0]);
				Assert.Equal(new object[] { 1, "WX1" }, new object[] { df.GetDB().Config_Apo, df.GetDB().WxCannel[0].Name });
				Ui.ChooseFile(Write(dir, "bad.FTM150", new byte[100]));
				Ui.Click(main, "menu_FileOpen");
				Assert.Equal(Strings.GetString("FILEOPENERROR"), Ui.Messages[Ui.Messages.Count - 1]);
				// After a 100-byte file fails with FILEOPENERROR, no child window is left.
				Assert.Empty(main.MdiChildren);
			});
		}

		[Fact]
		public void NewCloseAndExit()
		{
			Ui.Run(() =>
			{
				// Settings.xml is deleted first, so its presence after menu_FileEnd shows that
				// exiting writes the settings.
				File.Delete(Settings.FilePath);
				AdmsForm main = Ui.Start();
				Type(Ui.Data(main), 0, 1, BandMemory.COL_RXFREQ, "144.1");
				// With Cancel the edited window must stay, with No it closes, and the first
				// message is SAVECONFIRM formatted with the window title.
				Ui.Answer(DialogResult.Cancel);
				Ui.Click(main, "menu_FileClose");
				Assert.Single(main.MdiChildren);
				Ui.Answer(DialogResult.No);
				Ui.Click(main, "menu_FileClose");
				Assert.Empty(main.MdiChildren);
				Assert.Equal(string.Format(Strings.GetString("SAVECONFIRM"), "FTM-150 Untitled1"), Ui.Messages[0]);
				Ui.Click(main, "menu_FileNew");
				Assert.Equal("FTM-150 Untitled1", Ui.Data(main).Text);
				Assert.Null(Ui.Data(main).GetRow(0, 1)[0]);
				Ui.Click(main, "menu_FileEnd");
				Assert.True(File.Exists(Settings.FilePath));
			});
		}

		[Fact]
		public void BarsAndWindowMenu()
		{
			Ui.Run(() =>
			{
				Settings.Instance.Language = 0;
				Settings.Instance.MaskID = 2;
				AdmsForm main = Ui.Start();
				ReadAll(main, Ui.TempDir());
				Assert.Equal("ファイル(&F)", ((ToolStripMenuItem)Ui.Get(main, "menu_File")).Text);
				Ui.Click(main, "menu_SetToolbar");
				Ui.Click(main, "menu_SetStatusbar");
				Assert.False(((Control)Ui.Get(main, "toolStrip1")).Visible);
				Assert.False(((Control)Ui.Get(main, "statusStrip1")).Visible);
				Ui.Click(main, "menu_SetToolbar");
				Assert.True(((Control)Ui.Get(main, "toolStrip1")).Visible);
				Ui.Click(main, "menu_FileNew");
				Form[] forms = main.MdiChildren;
				Assert.Equal(2, forms.Length);
				// UD must stack the two windows at the same Left, RL must place them side by side
				// at the same Top, and Normal must offset them in both directions.
				Ui.Click(main, "menu_WindowUD");
				Assert.True(forms[0].Left == forms[1].Left && forms[0].Top != forms[1].Top);
				Ui.Click(main, "menu_WindowRL");
				Assert.True(forms[0].Top == forms[1].Top && forms[0].Left != forms[1].Left);
				Ui.Click(main, "menu_WindowNormal");
				Assert.True(forms[0].Top != forms[1].Top && forms[0].Left != forms[1].Left);
				ToolStripMenuItem window = (ToolStripMenuItem)Ui.Get(main, "menu_Window");
				for (int n = 3; n <= 4; n++)
				{
					forms[0].Activate();
					Ui.Click(main, "menu_FileNew");
					forms = main.MdiChildren;
					Assert.Equal(n, forms.Length);
					for (int opening = 0; opening < 3; opening++)
					{
						// The menu is opened three times for each window count to check that the
						// list is rebuilt, not appended: three fixed items, a separator at index
						// 3, then one item per child in MdiChildren order, numbered from &1 and
						// checked only for the active child.
						Ui.Call(main, "menu_Window_DropDownOpening", null, EventArgs.Empty);
						Assert.Equal(4 + n, window.DropDownItems.Count);
						Assert.IsType<ToolStripSeparator>(window.DropDownItems[3]);
						for (int i = 0; i < n; i++)
						{
							ToolStripMenuItem item = (ToolStripMenuItem)window.DropDownItems[4 + i];
							Assert.Same(((DataForm)forms[i]).GetMenu(), item);
							Assert.Equal("&" + (i + 1) + " " + forms[i].Text, item.Text);
							Assert.Equal(forms[i] == main.ActiveMdiChild, item.Checked);
						}
					}
				}
				((DataForm)forms[0]).GetMenu().PerformClick();
				// Each list item is the DataForm's own GetMenu item, so clicking that item must
				// activate its form.
				Assert.Same(forms[0], main.ActiveMdiChild);
			});
		}

		[Fact]
		public void TraceLogHasTheSdLines()
		{
			Ui.Run(() =>
			{
				// The log is in a Log folder under the base directory and is named by the
				// two-digit day of the month, for example TraceLog07.log on the 7th; deleting it
				// first keeps lines from earlier runs out of the check.
				string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory + "Log", "TraceLog" + DateTime.Now.ToString("dd") + ".log");
				File.Delete(log);
				Debugger.Instance.Datalogger = true;
				try
				{
					AdmsForm main = Ui.Start();
					string dir = Ui.TempDir();
					ReadAll(main, dir);
					Ui.ChooseFile(Path.Combine(dir, "out.dat"));
					Ui.Click(main, "aLLToolStripMenuItem1");
				}
				finally
				{
					// Debugger.Instance is shared, so Datalogger is switched off in finally to
					// stop later tests in the same process from logging.
					Debugger.Instance.Datalogger = false;
				}
				string text = File.ReadAllText(log, System.Text.Encoding.GetEncoding("Shift_JIS"));
				Assert.Contains("SD読込：開始", text);
				Assert.Contains("SD読込：終了", text);
				Assert.Contains("SD書込：開始", text);
			});
		}

		/// <summary>Decode then Encode keeps every byte; each value and list element changes only its own bytes.</summary>
		[Fact]
		public void CodecRoundTripAndFieldIndependence()
		{
			DefaultFile file = new DefaultFile();
			file.LoadFromDefaultFile();
			Database db = new Database();
			db.Buffer = (byte[])file.DefaultBuffer.Clone();
			db.Decode();
			db.Encode();
			Assert.Equal(file.DefaultBuffer, db.Buffer);
			Dictionary<int, string> owners = new Dictionary<int, string>();
			foreach (PropertyInfo p in typeof(Database).GetProperties())
			{
				// Each public int, string or decimal property except the BandScope ones is
				// changed, an int by adding 1, a string to "AB" and a decimal by adding 0.5, and
				// every changed byte must fall in 12 to 2047, not 127.
				if (p.PropertyType != typeof(int) && p.PropertyType != typeof(string) && p.PropertyType != typeof(decimal) || p.Name.StartsWith("BandScope")) { continue; }
				object old = p.GetValue(db);
				object changed = p.PropertyType == typeof(int) ? (object)((int)old + 1) : p.PropertyType == typeof(string) ? (object)"AB" : (object)((decimal)old + 0.5M);
				Own(owners, db, p.Name, () => p.SetValue(db, changed), 0, 2047);
				Assert.Equal(changed, p.GetValue(db));
			}
			// List and channel edits get narrower windows: 768 to 2047 for most lists, 2048 to
			// 25087 for table 1 channel 99 and 65536 to 83455 for table 2 entry 0, the same ranges
			// that the MEMORY file carries.
			Own(owners, db, "WxCannel", () => { db.WxCannel[9].Name = "WX"; db.WxCannel[9].Scan = 1; }, 768, 2047);
			Own(owners, db, "DtmfMemory", () => db.DtmfMemory[8].Code = "123#", 768, 2047);
			Own(owners, db, "BandSkip", () => db.BandSkip[3].BandB = false, 0, 2047);
			Own(owners, db, "FunctionList", () => db.FunctionList[8].MenuNum = 5, 0, 2047);
			Own(owners, db, "DpIdList", () => { db.DpIdList[23].CallSign = "JA1ABC"; db.DpIdList[23].RadioId = "A1B2C"; }, 768, 2047);
			Own(owners, db, "MessageSave", () => db.MessageSave[9].Message = "HELLO", 768, 2047);
			Own(owners, db, "Category", () => db.Category[4].Name = "CAT", 768, 2047);
			Own(owners, db, "ChannelB", () => db.GetChannel(1, 99).Values = BandMemory.NewValues("440.00000"), 2048, 25087);
			Own(owners, db, "PmsA", () => db.GetChannel(2, 0).Values = BandMemory.NewValues("144.10000"), 65536, 83455);
			// A second Decode and Encode of the edited buffer must change no byte and must keep
			// the list values, with BandA still set next to the cleared BandB.
			byte[] encoded = (byte[])db.Buffer.Clone();
			db.Decode();
			db.Encode();
			Assert.Equal(encoded, db.Buffer);
			Assert.Equal("123#", db.DtmfMemory[8].Code);
			Assert.Equal("440.00000", db.GetChannel(1, 99).Values[0]);
			Assert.True(db.BandSkip[3].BandA && !db.BandSkip[3].BandB);
		}

		/// <summary>Runs change, then checks that the bytes it changed are new, outside the header and checksum, in [low, high].</summary>
		private static void Own(Dictionary<int, string> owners, Database db, string name, Action change, int low, int high)
		{
			// owners carries over from call to call, so a byte that an earlier field already
			// changed fails the later one; offsets below 12 and offset 127 are ruled out as header
			// and checksum, and a change that alters no byte also fails.
			byte[] before = (byte[])db.Buffer.Clone();
			change();
			db.Encode();
			int count = 0;
			for (int i = 0; i < before.Length; i++)
			{
				if (before[i] == db.Buffer[i]) { continue; }
				count++;
				Assert.False(owners.ContainsKey(i), name + " shares byte " + i + " with " + (owners.ContainsKey(i) ? owners[i] : ""));
				Assert.True(i >= Math.Max(low, 12) && i <= high && i != 127, name + " at " + i);
				owners[i] = name;
			}
			Assert.True(count > 0, name);
		}

		[Fact]
		public void HeaderAndPatternChecks()
		{
			DefaultFile file = new DefaultFile();
			file.LoadFromDefaultFile();
			byte[] image = file.DefaultBuffer;
			// An 11-byte array is too short for the header and throws AdmsDataFormatError, while a
			// zeroed byte 3 only makes the check return false.
			Assert.Throws<Database.AdmsDataFormatError>(() => Database.IsCorrectHeader(new byte[11]));
			Assert.True(Database.IsCorrectHeader(image));
			image[3] = 0;
			Assert.False(Database.IsCorrectHeader(image));
			// IsMatchPattern compares bytes 8, 9 and 10 with these static received values, so
			// changing byte 10 alone breaks the match.
			Database.receivedMaskID = image[8];
			Database.receivedMtxPTN = image[9];
			Database.receivedVerTBL = image[10];
			Assert.True(Database.IsMatchPattern(image));
			image[10]++;
			Assert.False(Database.IsMatchPattern(image));
		}

		[Fact]
		public void CellRules()
		{
			// Check returns a resource key, or null when the value passes: 108 is the lowest table
			// 0 frequency, a sixth decimal or non-numeric text is refused, an empty value is
			// refused for the frequency and column 4 but allowed for the name, and names are
			// counted in characters up to eight, so eight Japanese characters pass and nine fail.
			Assert.Null(BandMemory.Check(0, 0, "108"));
			Assert.Equal("FREQERRORMSG", BandMemory.Check(0, 0, "107.99999"));
			Assert.Equal("FREQERRORMSG", BandMemory.Check(1, 0, "200"));
			Assert.Null(BandMemory.Check(1, 1, "479.99"));
			Assert.Equal("FREQERRORMSG", BandMemory.Check(0, 0, "145.000001"));
			Assert.Equal("FREQERRORMSG", BandMemory.Check(0, 0, "abc"));
			Assert.Equal("EMPTYERRORMSG", BandMemory.Check(0, 0, ""));
			Assert.Equal("EMPTYERRORMSG", BandMemory.Check(0, 4, null));
			Assert.Null(BandMemory.Check(0, BandMemory.COL_NAME, ""));
			Assert.Null(BandMemory.Check(0, BandMemory.COL_NAME, "日本語八文字です"));
			Assert.Equal("VALUEERRORMSG", BandMemory.Check(0, BandMemory.COL_NAME, "日本語九文字ですよ"));
			Assert.Equal("VALUEERRORMSG", BandMemory.Check(0, 4, "USB"));
			Assert.Equal("VALUEERRORMSG", BandMemory.Check(0, 12, "100"));
			Assert.Equal("VALUEERRORMSG", BandMemory.Check(0, 11, "299"));
			Assert.Equal("VALUEERRORMSG", BandMemory.Check(0, BandMemory.COL_OFFSET, "100"));
		}
	}
}
