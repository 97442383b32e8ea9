/*
 * Runs the program's serial read, write and port-setting features end to end against the python
 * radio script. WithPty has socat link Port and dir/radio as the two ends of a pseudo-terminal
 * pair, the test body drives the main window on Ui's UI thread, and the radio script sends or
 * receives an image file on the other end. Every process started here goes into the shared started
 * list so WithPty's finally can kill them, remove the Port link and put back Recv_flg, the
 * received bytes and the saved settings. ClickFails checks that a failed transfer leaves the data
 * window's encoded buffer and edited channel unchanged.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ADMS17;
using Xunit;

namespace ADMS17.Tests
{
	/// <summary>
	/// Clone over the serial port against the radio stand-in (stubs/radio.py) on a socat pty pair;
	/// the test process runs with stubs/ptymodem.so preloaded (README).
	/// </summary>
	public class SerialTests
	{
		/// <summary>
		/// socat creates this path as a link; the last test uses an unlinked port instead so that
		/// opening fails.
		/// </summary>
		private const string Port = "/dev/ttyUSB90";
		/// <summary>
		/// Shared by all tests and emptied in WithPty's finally.
		/// </summary>
		private static readonly List<Process> started = new List<Process>();

		private static Process Start(string file, string args)
		{
			Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
			started.Add(p);
			return p;
		}

		/// <summary>The stand-in radio on the other end of the pty pair in dir.</summary>
		private static Process Radio(string dir, string args)
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the output folder until a parent holds stubs; trimming the trailing
			// slash makes GetDirectoryName step up a level instead of returning the same folder.
			while (!Directory.Exists(Path.Combine(root, "stubs"))) { root = Path.GetDirectoryName(root.TrimEnd('/')); }
			// The script gets the radio end of the pair, then a mode such as "send file" or "recv
			// file", with an optional block number after it.
			return Start("python3", Path.Combine(root, "stubs", "radio.py") + " " + dir + "/radio " + args);
		}

		/// <summary>Runs body with Port linked to one end of a pty pair and dir/radio to the other; puts the received state back after.</summary>
		private static void WithPty(Action<string> body)
		{
			string dir = Ui.TempDir();
			bool recv = Settings.Instance.Recv_flg;
			Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + dir + "/radio");
			// Waits at most 100 × 50 ms = 5 s for socat to create the link; the body runs even if
			// it never appears.
			for (int i = 0; i < 100 && !File.Exists(dir + "/radio"); i++) { Thread.Sleep(50); }
			try { body(dir); }
			finally
			{
				// socat and the radio script must be gone before Port is deleted and before the
				// next test links it again.
				foreach (Process p in started) { if (!p.HasExited) { p.Kill(); p.WaitForExit(); } }
				started.Clear();
				File.Delete(Port);
				Settings.Instance.Recv_flg = recv;
				// A successful read sets these static bytes, so they are zeroed for the next test.
				Database.receivedMaskID = Database.receivedMtxPTN = Database.receivedVerTBL = 0;
				Settings.SaveToXmlFile();
			}
		}

		private static string Text(string key)
		{
			return CoreTests.Strings.GetString(key);
		}

		private static Button Button(Form f, string text)
		{
			// Depth-first over all nested controls; the first button whose text matches wins, null
			// if none does.
			foreach (Control c in Ui.All(f)) { if (c is Button && c.Text == text) { return (Button)c; } }
			return null;
		}

		/// <summary>The main window with its port on Port and an edit in channel 3 of band A.</summary>
		private static AdmsForm StartEdited()
		{
			AdmsForm main = Ui.Start();
			main.serialPort1.PortName = Port;
			Ui.Data(main).SetRow(0, 2, BandMemory.NewValues("147.30000"));
			return main;
		}

		/// <summary>Clicks menu for a transfer that fails with message; the data window must keep what it held.</summary>
		private static void ClickFails(AdmsForm main, string menu, string message)
		{
			DataForm df = Ui.Data(main);
			// MemSet and Encode bring the grid edit into the buffer first, so the snapshot already
			// holds the edit the failed transfer must keep.
			df.MemSet();
			df.GetDB().Encode();
			// Cloned so that a change made in place to Buffer still shows up as a difference.
			byte[] before = (byte[])df.GetDB().Buffer.Clone();
			Ui.Messages.Clear();
			Ui.Click(main, menu);
			// The last box is checked because earlier ones, such as the question answered Yes in
			// the last test, can come first.
			Assert.Equal(message, Ui.Messages[Ui.Messages.Count - 1]);
			Assert.Equal(before, df.GetDB().Buffer);
			Assert.Equal("147.30000", df.GetRow(0, 2)[0]);
		}

		[Fact]
		public void PortSettingListsTheRadioPortAndKeepsItAfterRestart()
		{
			WithPty(dir => Ui.Run(() =>
			{
				AdmsForm main = Ui.Start();
				object[] listed = null;
				// Returns false for other forms, so the answer stays queued until the port window
				// opens.
				Ui.Answer(f =>
				{
					if (!(f is ComForm)) { return false; }
					ComboBox cmb = (ComboBox)Ui.Get(f, "cmb_Port");
					listed = new object[cmb.Items.Count];
					cmb.Items.CopyTo(listed, 0);
					cmb.SelectedItem = Port;
					Button(f, "OK").PerformClick();
					return true;
				});
				Ui.Click(main, "menu_ComPortSet");
				Assert.Contains(Port, listed);
				Ui.Close(main);
				// A restart reads Settings.xml again.
				typeof(Settings).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
				main = Ui.Start();
				Assert.Equal(Port, main.serialPort1.PortName);
			}));
		}

		[Fact]
		public void ReadShowsTheRadioImageAndEnablesSaveOpenAndWrite()
		{
			WithPty(dir =>
			{
				Database radio = new Database();
				DefaultFile def = new DefaultFile();
				def.LoadFromDefaultFile();
				// Starts from the default image so the rest of the buffer is valid, and Decode
				// fills the channels before they are replaced.
				radio.Buffer = def.DefaultBuffer;
				radio.Decode();
				string[] ch = BandMemory.NewValues("146.52000");
				ch[BandMemory.COL_NAME] = "CALL";
				radio.GetChannel(0, 2).Values = ch;
				radio.GetChannel(1, 4).Values = BandMemory.NewValues("433.50000");
				radio.AprsCommon_TxDelay = 5;
				// Bytes 8, 9 and 10 must come back as receivedMaskID, receivedMtxPTN and
				// receivedVerTBL.
				radio.Buffer[8] = 3;
				radio.Buffer[9] = 4;
				radio.Buffer[10] = 7;
				radio.Encode();
				File.WriteAllBytes(dir + "/image.dat", radio.Buffer);
				// Cleared so the assertion below proves the read sets it.
				Settings.Instance.Recv_flg = false;
				Ui.Run(() =>
				{
					AdmsForm main = StartEdited();
					DataForm df = Ui.Data(main);
					ToolStripItem[] menus = { (ToolStripItem)Ui.Get(main, "menu_FileSave"), (ToolStripItem)Ui.Get(main, "menu_FileOpen"), (ToolStripItem)Ui.Get(main, "menu_ComWrite") };
					Assert.False(menus[0].Enabled || menus[2].Enabled);
					// The stand-in sends once the read waits for it, as a radio does when its user starts the send.
					Ui.Answer(f => f is SerialRecvForm && Radio(dir, "send " + dir + "/image.dat") != null);
					Ui.Click(main, "menu_ComRead");
					Assert.Equal(Text("COMREADCOMPLETE"), Ui.Messages[0]);
					Assert.Equal(radio.Buffer, df.GetDB().Buffer);
					Assert.Equal(new[] { "146.52000", "CALL" }, new[] { df.GetRow(0, 2)[0], df.GetRow(0, 2)[BandMemory.COL_NAME] });
					Assert.Equal("433.50000", df.GetRow(1, 4)[0]);
					Assert.Equal(5, df.GetDB().AprsCommon_TxDelay);
					Assert.True(Settings.Instance.Recv_flg);
					Assert.Equal(new byte[] { 3, 4, 7 }, new[] { Database.receivedMaskID, Database.receivedMtxPTN, Database.receivedVerTBL });
					Assert.True(df.IsSend && !df.IsSave);
					Assert.All(menus, m => Assert.True(m.Enabled));
				});
			});
		}

		[Fact]
		public void WriteStoresTheEncodedImageWithTheEdits()
		{
			WithPty(dir => Ui.Run(() =>
			{
				AdmsForm main = StartEdited();
				// Write starts disabled, as checked in the read test.
				main.EnableComWrite();
				// Started before the click so it is already waiting when the write begins.
				Process radio = Radio(dir, "recv " + dir + "/stored.dat");
				Ui.Click(main, "menu_ComWrite");
				Assert.True(radio.WaitForExit(10000));
				Assert.Equal(0, radio.ExitCode);
				Assert.Equal(Text("COMWRITECOMPLETE"), Ui.Messages[0]);
				Database stored = new Database();
				stored.Buffer = File.ReadAllBytes(dir + "/stored.dat");
				Assert.Equal(Ui.Data(main).GetDB().Buffer, stored.Buffer);
				stored.Decode();
				Assert.Equal("147.30000", stored.GetChannel(0, 2).Values[0]);
			}));
		}

		[Fact]
		public void ReadWithNoRadioTimesOutAndCancelStopsIt()
		{
			WithPty(dir => Ui.Run(() =>
			{
				AdmsForm main = StartEdited();
				// No radio process is running, so the read waits until it times out.
				ClickFails(main, "menu_ComRead", Text("COMTIMEOUT"));
				Ui.Answer(f =>
				{
					if (!(f is SerialRecvForm)) { return false; }
					Button(f, Text("CANCEL")).PerformClick();
					return true;
				});
				ClickFails(main, "menu_ComRead", Text("COMCANCEL"));
				Assert.False(Ui.Data(main).IsSend);
			}));
		}

		[Fact]
		public void BadBlockStopsReadAndWrite()
		{
			WithPty(dir => Ui.Run(() =>
			{
				AdmsForm main = StartEdited();
				File.WriteAllBytes(dir + "/image.dat", Ui.Data(main).GetDB().Buffer);
				// The stand-in sends block 5 with a wrong sum: the read answers NAK and stops.
				Process radio = null;
				// Assigned inside the answer so the test can wait for this process after the read
				// fails.
				Ui.Answer(f => f is SerialRecvForm && (radio = Radio(dir, "send " + dir + "/image.dat 5")) != null);
				ClickFails(main, "menu_ComRead", Text("COMBLOCKERROR"));
				radio.WaitForExit();
				Assert.NotEqual(0, radio.ExitCode);
				// An image with a channel out of its band is refused after the read, its WX list too.
				Database image = new Database();
				image.Buffer = (byte[])Ui.Data(main).GetDB().Buffer.Clone();
				image.Decode();
				// 600.00000 lies outside band A, so the image is refused after the read.
				image.GetChannel(0, 5).Values = BandMemory.NewValues("600.00000");
				image.WxCannel[0].Name = "BAD";
				image.Encode();
				File.WriteAllBytes(dir + "/freq.dat", image.Buffer);
				Ui.Answer(f => f is SerialRecvForm && Radio(dir, "send " + dir + "/freq.dat") != null);
				ClickFails(main, "menu_ComRead", Text("FREQERRORMSG"));
				// The WX name "BAD" from the refused image is not taken into the data window.
				Assert.Equal("", Ui.Data(main).GetDB().WxCannel[0].Name);
				// The stand-in answers NAK to block 7: the write stops.
				main.EnableComWrite();
				radio = Radio(dir, "recv " + dir + "/stored.dat 7");
				ClickFails(main, "menu_ComWrite", Text("COMBLOCKERROR"));
				// The script writes no file when the transfer stops before the end.
				Assert.False(File.Exists(dir + "/stored.dat"));
			}));
		}

		[Fact]
		public void PortThatWillNotOpenOffersThePortSetting()
		{
			// No WithPty here: socat is not started, so the port cannot open.
			Ui.Run(() =>
			{
				AdmsForm main = StartEdited();
				main.serialPort1.PortName = "/dev/ttyUSB91";
				int shown = 0;
				foreach (string menu in new[] { "menu_ComRead", "menu_ComWrite" })
				{
					main.EnableComWrite();
					// The first queued answer takes the open-error box with Yes, which brings up
					// the port window that the second answer cancels.
					Ui.Answer(DialogResult.Yes);
					Ui.Answer(f =>
					{
						if (!(f is ComForm)) { return false; }
						shown++;
						f.DialogResult = DialogResult.Cancel;
						return true;
					});
					ClickFails(main, menu, string.Format(Text("COMOPENERROR"), "/dev/ttyUSB91"));
				}
				// The port window opened once for each of the two menus.
				Assert.Equal(2, shown);
			});
		}
	}
}
