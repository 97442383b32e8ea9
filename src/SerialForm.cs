/*
 * Copies the whole memory image to or from the radio over a serial port in 64-byte blocks. Each
 * block travels with a 2-byte block number and a one-byte sum and is answered by ACK or NAK.
 * Showing the form opens the port and starts a BackgroundWorker, which runs the transfer off the
 * UI thread and reports each finished block to the progress bar. A timeout, cancel or bad block
 * ends the worker with an exception, which Completed turns into a message after closing the port.
 * Done runs only on success, and for reading it copies the received image into the database.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace ADMS17
{
	/// <summary>
	/// 無線機とのクローン通信（読込・書込の共通部）。手順は README の「Clone protocol」：
	/// イメージを 64 バイトのブロックに分け、ブロック番号（2 バイト）とサムを付けて送り、1 ブロックごとに ACK/NAK を待つ
	/// </summary>
	public abstract class SerialForm : Form
	{
		public const int BLOCK = 64;
		/// <summary>
		/// Integer division gives the block count, which is also the progress bar maximum.
		/// </summary>
		public const int BLOCKS = Database.BUFFER_SIZE / BLOCK;
		public const byte ACK = 0x06;
		public const byte NAK = 0x15;
		/// <summary>応答待ちの時間（ms）：ポートの ReadTimeout</summary>
		public const int TIMEOUT = 10000;

		protected SerialPort port;
		protected AdmsForm owner;
		protected DataForm df;
		/// <summary>送るイメージ / 受けたイメージ（完了までデータベースには入れない）</summary>
		protected byte[] image;
		/// <summary>
		/// True when writing to the radio; it chooses the image, log text, messages and the
		/// direction of each block.
		/// </summary>
		private bool send;
		private string log;
		private ComForm cf;
		private ResourceManager resources = new ResourceManager("ADMS17.Strings", typeof(DataForm).Assembly);
		private ProgressBar bar = new ProgressBar();
		private BackgroundWorker worker = new BackgroundWorker();

		protected SerialForm(SerialPort port, AdmsForm owner, DataForm df, ComForm cf, bool send)
		{
			this.port = port;
			this.owner = owner;
			this.df = df;
			this.cf = cf;
			this.send = send;
			// Reading fills a separate array, so the database buffer stays unchanged until Done.
			image = send ? df.GetDB().Buffer : new byte[Database.BUFFER_SIZE];
			log = send ? "COM書込" : "COM読込";
			Text = port.PortName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(320, 100);
			Label label = new Label { Text = resources.GetString(send ? "COMWRITE" : "COMREAD"), Bounds = new Rectangle(12, 8, 296, 32) };
			bar.SetBounds(12, 42, 296, 18);
			bar.Maximum = BLOCKS;
			Button cancel = new Button { Text = resources.GetString("CANCEL"), Bounds = new Rectangle(233, 68, 75, 23) };
			// Only asks for cancellation. The worker sees it inside Recv and ends with
			// OperationCanceledException.
			cancel.Click += (s, e) => worker.CancelAsync();
			Controls.AddRange(new Control[] { label, bar, cancel });
			worker.WorkerReportsProgress = true;
			worker.WorkerSupportsCancellation = true;
			worker.DoWork += Transfer;
			// The reported value is a count of finished blocks, not a percentage, which works
			// because the bar's maximum is BLOCKS.
			worker.ProgressChanged += (s, e) => bar.Value = e.ProgressPercentage;
			worker.RunWorkerCompleted += Completed;
			// The transfer starts once the form is shown, so the progress dialog is visible before
			// the port opens.
			Shown += Start;
		}

		private void Start(object sender, EventArgs e)
		{
			owner.logger(log + "：開始");
			try
			{
				port.ReadTimeout = TIMEOUT;
				port.Open();
			}
			catch (Exception)
			{
				owner.logger(log + "：エラー COMOPENERROR " + port.PortName);
				// メッセージとポート設定はこのフォームを隠してから出す
				Hide();
				// Yes opens the port settings, using the given ComForm or, when none was given as
				// for writing, a new one for this port.
				if (MessageBox.Show(string.Format(resources.GetString("COMOPENERROR"), port.PortName), resources.GetString("ERRORMSG"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
				{
					(cf ?? new ComForm(port)).ShowDialog();
				}
				owner.logger(log + "：終了");
				Close();
				return;
			}
			worker.RunWorkerAsync();
		}

		/// <summary>
		/// 全ブロックの送受信（別スレッド）。時間切れ・中止・誤りは例外で終わる
		/// </summary>
		private void Transfer(object sender, DoWorkEventArgs e)
		{
			// A frame is 67 bytes: the block number's high and low bytes, 64 data bytes and the
			// sum.
			byte[] b = new byte[BLOCK + 3];
			for (int n = 0; n < BLOCKS; n++)
			{
				if (send)
				{
					// For example, block 300 goes out as bytes 1 and 44.
					b[0] = (byte)(n >> 8);
					b[1] = (byte)n;
					Array.Copy(image, n * BLOCK, b, 2, BLOCK);
					b[BLOCK + 2] = Sum(b);
					port.Write(b, 0, b.Length);
					// Waits for one reply byte; anything but ACK ends the transfer as a block
					// error.
					Recv(b, 1);
					if (b[0] != ACK)
					{
						throw new InvalidDataException();
					}
				}
				else
				{
					Recv(b, b.Length);
					// The block must carry the expected number, in order, and a matching sum.
					bool ok = b[0] * 256 + b[1] == n && b[BLOCK + 2] == Sum(b);
					// The reply is sent before a bad block stops the transfer, so the radio gets
					// NAK first.
					port.Write(new byte[] { ok ? ACK : NAK }, 0, 1);
					if (!ok)
					{
						throw new InvalidDataException();
					}
					// Data is copied into the image only after the block has passed.
					Array.Copy(b, 2, image, n * BLOCK, BLOCK);
				}
				worker.ReportProgress(n + 1);
			}
		}

		/// <summary>
		/// ブロック番号とデータのサム（下位 8 ビット）
		/// </summary>
		public static byte Sum(byte[] b)
		{
			int sum = 0;
			// Adds the block number and data bytes but not the sum byte. Keeping the low 8 bits
			// turns a total of 0x1F3 into 0xF3.
			for (int i = 0; i < BLOCK + 2; i++)
			{
				sum += b[i];
			}
			return (byte)sum;
		}

		/// <summary>
		/// count バイト受信する。ReadTimeout の間に揃わなければ時間切れ
		/// </summary>
		private void Recv(byte[] b, int count)
		{
			// The limit counts from the start of the call, so all count bytes must arrive within
			// ReadTimeout in total, not per byte.
			int start = Environment.TickCount;
			for (int i = 0; i < count; )
			{
				if (worker.CancellationPending)
				{
					throw new OperationCanceledException();
				}
				if (Environment.TickCount - start > port.ReadTimeout)
				{
					throw new TimeoutException();
				}
				// Polls every millisecond instead of blocking in Read, so cancellation and the
				// time limit are checked between waits.
				if (port.BytesToRead == 0)
				{
					Thread.Sleep(1);
					continue;
				}
				i += port.Read(b, i, count - i);
			}
		}

		private void Completed(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs on the UI thread after the worker ends, and closes the port first whatever the
			// outcome.
			port.Close();
			string key = send ? "COMWRITECOMPLETE" : "COMREADCOMPLETE";
			if (e.Error != null)
			{
				// Timeout and cancel get their own messages; any other exception, a refused block
				// included, is reported as a block error.
				key = e.Error is TimeoutException ? "COMTIMEOUT" : e.Error is OperationCanceledException ? "COMCANCEL" : "COMBLOCKERROR";
				owner.logger(log + "：エラー " + key);
			}
			else
			{
				Done();
			}
			owner.logger(log + "：終了");
			Hide();
			MessageBox.Show(resources.GetString(key), resources.GetString(e.Error == null ? "INFOMSG" : "ERRORMSG"),
				MessageBoxButtons.OK, e.Error == null ? MessageBoxIcon.Information : MessageBoxIcon.Error);
			Close();
		}

		/// <summary>
		/// 完了後の処理
		/// </summary>
		protected virtual void Done()
		{
		}
	}

	/// <summary>
	/// 無線機から読込：受けたイメージは完了したときだけデータベースに入る
	/// </summary>
	public class SerialRecvForm : SerialForm
	{
		public SerialRecvForm(SerialPort port, AdmsForm owner, DataForm df, ComForm cf) : base(port, owner, df, cf, false)
		{
		}

		protected override void Done()
		{
			// Overwrites the database buffer from its start with the received image.
			image.CopyTo(df.GetDB().Buffer, 0);
			// SD 全体読込の後と同じ設定
			Settings.Instance.Recv_flg = true;
			// Bytes 8, 9 and 10 of the image are stored in Database as the received values.
			Database.receivedMaskID = image[8];
			Database.receivedMtxPTN = image[9];
			Database.receivedVerTBL = image[10];
			owner.EnableFileOpen();
			owner.FileSave();
			owner.EnableComWrite();
			df.IsSend = true;
			df.IsSave = false;
		}
	}

	/// <summary>
	/// 無線機へ書込：AdmsForm がエンコードしたバッファを送る
	/// </summary>
	public class SerialSendForm : SerialForm
	{
		public SerialSendForm(SerialPort port, AdmsForm owner, DataForm df) : base(port, owner, df, null, true)
		{
		}
	}
}
