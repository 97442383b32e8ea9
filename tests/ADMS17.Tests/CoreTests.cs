using System;
using System.IO;
using System.Windows.Forms;
using ADMS17;
using Xunit;

namespace ADMS17.Tests
{
	public class CoreTests
	{
		/// <summary>Types text into a cell as a user does: select, edit, leave.</summary>
		internal static void Type(DataForm df, int table, int row, int col, string text)
		{
			DataGridView grid = (DataGridView)((DataGridView[])Ui.Get(df, "grids"))[table];
			grid.CurrentCell = grid[col, row];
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
				Type(df, 1, 1, BandMemory.COL_NAME, "NONE");
				Type(df, 1, 1, BandMemory.COL_RXFREQ, "146.52");
				Type(df, 1, 1, BandMemory.COL_NAME, "CALL");
				Type(df, 1, 0, BandMemory.COL_RXFREQ, "300");
				Type(df, 0, 0, BandMemory.COL_RXFREQ, "");
				string[] row = df.GetRow(1, 1);
				Assert.Equal("146.52000", row[BandMemory.COL_RXFREQ]);
				Assert.Equal("146.52000", row[BandMemory.COL_TXFREQ]);
				Assert.Equal("CALL", row[BandMemory.COL_NAME]);
				Assert.Equal("FM", row[4]);
				Assert.Equal("435.00000", df.GetRow(1, 0)[0]);
				Assert.Equal("145.00000", df.GetRow(0, 0)[0]);
				Assert.Equal(3, Ui.Messages.Count);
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
			for (int i = 0; i < 127; i++) { sum += db.Buffer[i]; }
			db.Buffer[127] = sum;
			return db.Buffer;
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
				Ui.ChooseFile(Write(Ui.TempDir(), "CLNFTM150.dat", AllImage("146.52")));
				Ui.Click(main, "aLLToolStripMenuItem");
				Assert.Equal("146.52000", df.GetRow(0, 1)[0]);
				Assert.True(df.IsSend);
				Assert.False(df.IsSave);
				Assert.True(Settings.Instance.Recv_flg);
				Assert.True(((ToolStripMenuItem)Ui.Get(main, "menu_FileNameSave")).Enabled);
				Assert.True(((ToolStripMenuItem)Ui.Get(main, "menu_SdWrite")).Enabled);
			});
		}
	}
}
