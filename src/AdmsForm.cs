/*
 * The main window is an MDI container. Each child is a DataForm that holds its own Database, and
 * every menu and toolbar command here acts on whichever child is active. Native files are an
 * FObject that wraps the database byte buffer and is written with BinaryFormatter; reading them
 * goes through FObjectBinder, which limits the types that can be created. EEPROM image files are
 * raw byte arrays built by the SdData subclasses, which copy fixed ranges between the image and
 * Database.Buffer and keep a one-byte checksum at offset 127. Opening a file, reading over serial
 * and reading an image follow one pattern: encode the current edits, snapshot the buffer, copy the
 * new data in, decode, then run backupAll, Reset and FormSet, and undo and restore the snapshot if
 * FormSet fails. Menu and toolbar enabling is centralised in menuToolStripSetting and
 * visibleMenuToolStrip, while fobj, copy, isPaste and the prevSd fields carry state between
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.Resources;

namespace ADMS17
{
	//シリアライズ/デシリアライズするクラス
	[Serializable()]
	public class FObject : ISerializable
	{
		/// <summary>
		/// Starts as a Database.BUFFER_SIZE array for a blank object. After deserialization it is
		/// whatever array the file held, so its length comes from the file, not from this
		/// initialiser.
		/// </summary>
		public byte[] buffer = new byte[Database.BUFFER_SIZE];
		/// <summary>
		/// Used for the initial empty fobj and to reset fobj after an open fails.
		/// </summary>
		public FObject()
		{
		}
		/// <summary>
		/// デシリアライズ時に実行される
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public FObject(SerializationInfo info, StreamingContext context)
		{
			// BinaryFormatter calls this constructor because the class implements ISerializable.
			// The "buf" key must match the one written by GetObjectData, or existing files no
			// longer load.
			this.buffer = (byte[])info.GetValue("buf", typeof(byte[]));
		}

		/// <summary>
		/// シリアライズ時に実行される関数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The buffer is the only member that is stored, under the key "buf".
			info.AddValue("buf", this.buffer, typeof(byte[]));
		}
	}

	public partial class AdmsForm : Form
	{
		// EEPROM対応(2014/08/29 Add)
		#region "EEPROM対応(2014/08/29 Add)"
		/// <summary>
		/// EEPROM用ファイル種別毎のファイル名
		/// </summary>
		private static readonly string[] SDFILENAME = 
		{
			"CLNFTM150.dat",		// 全体処理
			"MEMFTM150.dat",		// メモリ処理
			"SYSFTM150.dat"			// M-SETUP.Param処理
		};
		/// <summary>
		/// EEPROM用ファイル種別毎のファイルフィルタ
		/// </summary>
		private static readonly string[] SDFILEFILTER = 
		{
			"BACKUP File(*.dat)|*.dat",		// 全体処理
			"MEMORY File(*.dat)|*.dat",		// メモリ処理
			"SYSTEM File(*.dat)|*.dat"		// M-SETUP.Param処理
		};
		/// <summary>
		/// EEPROM用ファイル種別毎のファイルサイズ
		/// </summary>
		public static readonly int[] SDFILEBINSIZE = 
		{
			98304,			// 全体処理
			41472,			// メモリ処理
			1024			// M-SETUP.Param処理
		};


		/// <summary>
		/// データ範囲情報
		/// </summary>
		private abstract class SdData
		{
			/// <summary>
			/// Describes one contiguous copy: size bytes between offset sd_index in the image and
			/// offset rom_index in Database.Buffer.
			/// </summary>
			protected struct RangeInfo
			{
				public int sd_index;	// sd_index;
				public int rom_index;	// rom_index;
				public int size;		// データサイズ；
			}
			/// <summary>
			/// Each subclass fills this in its constructor body, which runs after the base
			/// constructor, so binsize is already set when a last range is sized as binsize minus
			/// its start. Encode and Decode walk the ranges in array order.
			/// </summary>
			protected RangeInfo[] copy_range;

			/// <summary>
			/// The image bytes. The constructor allocates and fills them, Encode fills them from a
			/// database, and menu_ComSdRead_Click reads a file straight into this array.
			/// </summary>
			public byte[] bindata { get; set; }
			/// <summary>
			/// Taken from SDFILENAME by the subclass's type index and used as the default save
			/// name.
			/// </summary>
			public string filename { get; protected set; }
			/// <summary>
			/// Open and save dialog filter for this image type, taken from SDFILEFILTER.
			/// </summary>
			public string filefilter { get; protected set; }
			/// <summary>
			/// Required image length in bytes, from SDFILEBINSIZE: 98304, 41472 or 1024.
			/// </summary>
			public int binsize { get; protected set; }

			/// <summary>
			/// 配列は拡張しないためデフォルトコンストラクタは隠ぺいしておく
			/// </summary>
			private SdData() { }

			/// <summary>
			/// binsize has to be stored before allocate_bindata runs, because the allocation uses
			/// it.
			/// </summary>
			public SdData(string filename, string filefilter, int binsize)
			{
				this.filename = filename;
				this.filefilter = filefilter;
				this.binsize = binsize;
				allocate_bindata();
			}

			/// <summary>
			/// バイナリ領域サイズの確保と初期化
			/// </summary>
			protected void allocate_bindata()
			{
				// Gets a fresh array of binsize bytes each time it is called.
				bindata = new byte[binsize];
				for (int index = 0; index < bindata.Length; index++)
				{
					// Bytes that no range covers stay 0xFF in a written image, and so does the
					// tail of a file shorter than binsize. For example, the setup image fills only
					// offsets 0 to 767, so offsets 768 to 1023 remain 0xFF.
					bindata[index] = 0xff;
				}
			}

			/// <summary>
			/// Adds the bytes into a byte, so the sum wraps modulo 256. For example, 0xFF plus 0x02
			/// gives 0x01.
			/// </summary>
			protected byte calc_checksum(byte[] buf)
			{
				// Starts at zero, so an empty array gives a checksum of 0.
				byte sum = 0;
				int index = 0;
				for (index = 0; index < buf.Length; index++)
				{
					sum += buf[index];
				}
				return sum;
			}

			/// <summary>
			/// Runs the Database header check on the image bytes. Database.IsCorrectHeader is also
			/// called by the form's own wrapper, which catches its format error.
			/// </summary>
			public bool IsCorrectHeader()
			{
				return Database.IsCorrectHeader(bindata);
			}

			/// <summary>
			/// Runs the Database pattern check on the image. menu_ComSdRead_Click applies it only
			/// once Settings.Instance.Recv_flg is set.
			/// </summary>
			public bool IsMatchPattern()
			{
				return Database.IsMatchPattern(bindata);
			}

			/// <summary>
			/// Byte 127 must equal the wrapped sum of bytes 0 to 126. For example, if those bytes
			/// add up to 291 (0x123), byte 127 must be 0x23. All three image sizes are larger than
			/// 128 bytes, so both indexes stay in range.
			/// </summary>
			public bool IsCorrectChecksum()
			{
				bool ret = true;
				// Holds exactly the 127 bytes that precede the checksum byte.
				byte[] tmp = new byte[127];
				// 127Byteサムチェックデータコピー
				Array.Copy(bindata, 0, tmp, 0, 127);
				// サムチェック比較
				if (bindata[127] != calc_checksum(tmp))
				{
					ret = false;
				}

				return ret;
			}

			/// <summary>
			/// ROM イメージファイル作成
			/// </summary>
			/// <param name="db">データベースクラス</param>
			public void Encode(Database db)
			{
				// Copies from db.Buffer, so callers run db.Encode first to bring the control
				// values into the buffer. In this file, menu_ComSdWrite_Click does that just
				// before.
				foreach (RangeInfo info in copy_range)
				{
					Array.Copy(db.Buffer, info.rom_index, bindata, info.sd_index, info.size);
				}

				// サムチェック用領域確保と初期化
				byte[] tmp = new byte[127];
				// The checksum is computed after the range copies so that it covers the copied
				// bytes. Byte 127 lies inside the first range of every layout and is overwritten
				// on the next line.
				Array.Copy(bindata, 0, tmp, 0, tmp.Length);	// コピー
				// Stores the 8-bit sum of bytes 0 to 126, the same value that IsCorrectChecksum
				// recomputes.
				bindata[127] = calc_checksum(tmp);			// チェックサム生成・代入
			}

			/// <summary>
			/// ROM イメージファイルからデータベースへ展開
			/// </summary>
			/// <param name="db">データベースクラス</param>
			public void Decode(Database db)
			{
				// Writes only into db.Buffer. Buffer bytes outside the ranges keep their old
				// values, so a memory or setup image merges into the current data. The caller must
				// run db.Decode afterwards for the values to take effect.
				foreach (RangeInfo info in copy_range)
				{
					// The sd_index and rom_index offsets swap roles compared with Encode, so a
					// Decode of an image Encoded from the same database puts the same bytes back.
					Array.Copy(bindata, info.sd_index, db.Buffer, info.rom_index, info.size);
				}
			}
		}

		/// <summary>
		/// 全体処理用のデータ生成クラス
		/// </summary>
		private class SdDataAll : SdData
		{
			/// <summary>
			/// Index 0 in the SDFILENAME, SDFILEFILTER and SDFILEBINSIZE tables.
			/// </summary>
			private static readonly int type = 0x00;

			public SdDataAll()
				: base(SDFILENAME[type], SDFILEFILTER[type], SDFILEBINSIZE[type])
			{
				// Three identity ranges cover the whole 98304-byte image: 0 to 1023, 1024 to 1151,
				// and 1152 to 98303 (size 97152). The image therefore mirrors the buffer byte for
				// byte.
				copy_range = new RangeInfo[]
					{
						new RangeInfo(){sd_index=0x0000, rom_index=0x0000, size=1024},
						new RangeInfo(){sd_index=1024, rom_index=1024, size=128},
						new RangeInfo(){sd_index=1152, rom_index=1152, size=binsize-1152}
					};
			}
		}

		/// <summary>
		/// メモリ処理用のデータ生成クラス
		/// </summary>
		private class SdDataMemory : SdData
		{
			/// <summary>
			/// Index 1 in the file tables.
			/// </summary>
			private static readonly int type = 0x01;

			public SdDataMemory()
				: base(SDFILENAME[type], SDFILEFILTER[type], SDFILEBINSIZE[type])
			{
				// Packs scattered buffer blocks into one image. Image 0 to 127 comes from buffer 0
				// to 127, 128 from 384, 256 from 512, 384 from 1152, and 512 to 23551 from 2048 to
				// 25087. The last range is 41472 minus 23552, or 17920 bytes, taken from 65536 to
				// 83455.
				copy_range = new RangeInfo[]
					{
						new RangeInfo(){sd_index=0, rom_index=0, size=128},
						new RangeInfo(){sd_index=128, rom_index=384, size=128},
						new RangeInfo(){sd_index=256, rom_index=512, size=128},
						new RangeInfo(){sd_index=384, rom_index=1152, size=128},
						new RangeInfo(){sd_index=512, rom_index=2048, size=23040},
						new RangeInfo(){sd_index=23552, rom_index=65536, size=binsize-23552}
					};
			}
		}

		/// <summary>
		/// M-SETUP.Param処理用のデータ生成クラス
		/// </summary>
		private class SdDataSetup : SdData
		{
			/// <summary>
			/// Index 2 in the file tables.
			/// </summary>
			private static readonly int type = 0x02;

			public SdDataSetup()
				: base(SDFILENAME[type], SDFILEFILTER[type], SDFILEBINSIZE[type])
			{
				// Six 128-byte blocks taken from buffer offsets 0, 128, 256, 384, 640 and 1280
				// fill image offsets 0 to 767 of the 1024-byte image.
				copy_range = new RangeInfo[]
					{
						new RangeInfo(){sd_index=0, rom_index=0, size=128},
						new RangeInfo(){sd_index=128, rom_index=128, size=128},
						new RangeInfo(){sd_index=256, rom_index=256, size=128},
						new RangeInfo(){sd_index=384, rom_index=384, size=128},
						new RangeInfo(){sd_index=512, rom_index=640, size=128},
						new RangeInfo(){sd_index=640, rom_index=1280, size=128}
					};
			}
		}
		#endregion	// "(2014/08/29 Add)"

		/// <summary>
		/// 逆シリアライズ時にFObject以外の型を拒否する
		/// </summary>
		private sealed class FObjectBinder : SerializationBinder
		{
			/// <summary>
			/// Matches on the full type name only and ignores assemblyName. Only FObject and byte[]
			/// resolve. Any other type throws SerializationException, which the catch in
			/// menu_FileOpen_Click turns into the file-open error message.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == typeof(FObject).FullName)
				{
					return typeof(FObject);
				}
				if (typeName == typeof(byte[]).FullName)
				{
					return typeof(byte[]);
				}
				throw new SerializationException();
			}
		}

		/// <summary>
		/// Error and info texts are looked up from the "ADMS17.Strings" resources through this
		/// manager. The lookup uses the CurrentUICulture that the constructor sets.
		/// </summary>
		ResourceManager resources = new ResourceManager("ADMS17.Strings", typeof(DataForm).Assembly);

		/// <summary>
		/// MainForm
		/// </summary>
		public AdmsForm()
		{
			// Gives the open and save paths a non-null object before any file is handled.
			fobj = new FObject();	//空のファイルデータ作成

			// Sets the culture before InitializeComponent, so the resources.ApplyResources calls
			// there load the English or Japanese designer texts. A nonzero Language selects en-US
			// and zero selects ja-JP.
			if (Settings.Instance.Language != 0)
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
				Controls.Clear();
			}
			else
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ja-JP");
				System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CreateSpecificCulture("ja-JP");
				Controls.Clear();
			}

			// Creates the menus, toolbar, status bar and serialPort1. It also creates the
			// MdiClient that the loop below looks for, because IsMdiContainer is set to true.
			InitializeComponent();

			// 存在しないCOMポートがある場合COM1に設定
			if (Array.IndexOf<string>(SerialPort.GetPortNames(), Settings.Instance.ComPortName) == -1)
			{
				// A saved port name that is not among the present ports falls back to COM1. The
				// port is only named here and not opened.
				serialPort1.PortName = "COM1";
			}
			else
			{
				serialPort1.PortName = Settings.Instance.ComPortName;
			}
			// MRU
			foreach (Control c in Controls)
			{
				// The MdiClient is the control that holds the child windows. Hooking its add and
				// remove events lets this form react when children close.
				if (c is MdiClient)
				{
					MdiClient m = (MdiClient)c;
					m.ControlAdded += new ControlEventHandler(MDIClient_ControlAdded);
					m.ControlRemoved += new ControlEventHandler(MDIClient_ControlRemoved);
				}
			}
		}

		/// <summary>
		/// 名前をつけて保存/別の名前で保存の設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MDIClient_ControlAdded(object sender, ControlEventArgs e)
		{
		}

		/// <summary>
		/// ウィンドウメニュー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MDIClient_ControlRemoved(object sender, ControlEventArgs e)
		{
			// メニューバー Windowメニュー 表示/非表示
			if (ActiveMdiChild == null)
			{
				// Once no child is active, the Edit, Com, Set and Window menus are hidden and the
				// file items are disabled, while New is turned back on so a fresh window can be
				// created.
				visibleMenuToolStrip(false);	// メニュー非表示
				EnableFileNew();
			}
		}
		/// <summary>
		/// フォーム起動後の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainForm_Shown(object sender, EventArgs e)
		{
			// 内容「無題*」---------------------------------------------------------
			CreateDataForm("FTM-150 Untitled" + (MdiChildren.Length + 1).ToString()); // データ作成
																					  //------------------------------------------------------------------------
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// アプリケーションの全てのフォームが閉じられたあとに発生する
		/// 環境設定情報を保存して終了
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			//フォームが閉じられる前に環境設定情報を保存する
			Settings.SaveToXmlFile();
		}

		/// <summary>
		/// 新規
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileNew_Click(object sender, EventArgs e)
		{
			// The title number is the child count plus one. For example, two open children give
			// Untitled3, and a number can recur after windows close.
			StatusLabel.Text = "Loading...";
			// 内容「無題*」-----------------------------------------------------
			CreateDataForm("FTM-150 Untitled" + (MdiChildren.Length + 1).ToString()); // データ作成
																					  //------------------------------------------------------------------
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// データフォーム作成
		/// </summary>
		/// <param name="text"></param>
		private void CreateDataForm(String text)
		{
			// Every new child starts from the default file's buffer, not from an empty database.
			Database db = new Database();
			DefaultFile df = new DefaultFile();
			// デフォルトファイル読み込み
			df.LoadFromDefaultFile();
			// データベースのバッファに反映
			db.Buffer = df.DefaultBuffer;
			// Bytes 8, 9 and 10 of the buffer are kept in Database statics. menu_ComSdRead_Click
			// sets the same three fields from an ALL image.
			Database.receivedMaskID = db.Buffer[8];
			Database.receivedMtxPTN = db.Buffer[9];
			Database.receivedVerTBL = db.Buffer[10];
			// エンコード
			db.Decode();
			// データの表示
			DataForm df1 = new DataForm(this, db);
			// Setting MdiParent before Show makes the new form a child window, and it becomes
			// ActiveMdiChild, which callers such as menu_FileOpen_Click read right after.
			df1.MdiParent = this;
			df1.Text = text;
			// The name gets the native extension while this method sets no FilePath, so a later
			// Save on this form goes through FileSaveAs.
			df1.FileName = df1.Text + ".FTM150";    // 2014/7/29 Add
			df1.Show();

			// Index 0 enables the edit and band items. IsSend decides whether Open, Save, ComWrite
			// and SdWrite are enabled.
			menuToolStripSetting(0, df1.IsSend);

			// AC設定の場合、新規作成は不可
			DisableFileNew(df1.IsSend);
		}
		/// <summary>
		/// ファイル読込
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileOpen_Click(object sender, EventArgs e)
		{
			// Null when no child is open. In that case a new child is created after the dialog
			// instead of loading into an existing one.
			DataForm dform = (DataForm)ActiveMdiChild;
			if (dform != null)
			{   // データーが存在する
				// 結果表示
				dform.EditEnd();
			}
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "FTM150 File(*.FTM150)|*.FTM150";

			if (ofd.ShowDialog() == DialogResult.OK)
			{
				//画面作成
				bool isnew; //新規画面作成？
				if (dform == null)
				{
					isnew = true;
				}
				else
				{
					isnew = false;
				}

				string fileName = System.IO.Path.GetFileName(ofd.FileName);

				if (isnew)
				{   // 新規画面
					// The new child becomes the active one, and the next line picks it up as the
					// load target.
					CreateDataForm(System.IO.Path.GetFileNameWithoutExtension(fileName));
					dform = (DataForm)ActiveMdiChild;
				}

				// The title is changed before the file is read, so a failed open of an existing
				// window leaves this title on a form that the catch then closes.
				dform.Text = System.IO.Path.GetFileNameWithoutExtension(fileName);

				//ファイル読み込み
				FileStream fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read);
				if (fs != null)
				{
					try
					{
						//バイナリファイルの読み込み
						BinaryFormatter f = new BinaryFormatter();
						// The binder restricts the types that can be created while the file is
						// being read.
						f.Binder = new FObjectBinder();
						// The cast fails if the root object is not an FObject, and the catch
						// handles it.
						fobj = (FObject)f.Deserialize(fs);

						// ファイルから逆シリアライズされたデータをフォームのデータに代入する
						// FObject型をDataBase型に変換して返す
						byte[] tmp;
						// The first 12 bytes are enough for the pattern and header checks. Bytes 8
						// and 9 are reused below. A stored buffer shorter than 12 bytes throws
						// here and lands in the catch.
						tmp = new byte[12];
						for (int i = 0; i < tmp.Length; i++)
						{
							tmp[i] = fobj.buffer[i];
						}
						// Both checks must pass. A failure throws a plain exception so the catch
						// shows FILEOPENERROR. IsCorrectHeader can itself throw after setting
						// errorMessage.
						if (IsMatchPattern(tmp))
						{
							if (IsCorrectHeader(tmp))
							{
								// Only a nonzero Language copies the header bytes 8 and 9 into the
								// settings.
								if (Settings.Instance.Language != 0)
								{
									Settings.Instance.MaskID = tmp[8];     // ADMS-EDIT Verify対応 20150406
									Settings.Instance.MtxPTN = tmp[9];     // ADMS-EDIT Verify対応 20150406
								}
							}
							else
							{
								throw new Exception();
							}
						}
						else
						{
							throw new Exception();
						}

						// The trailing backslash is needed because FileSave opens FilePath +
						// FileName by plain concatenation.
						dform.FilePath = Path.GetDirectoryName(ofd.FileName.ToString()) + "\\";
						dform.FileName = Path.GetFileName(ofd.FileName.ToString());
						Database db = dform.GetDB();

						// This snapshot of the database, its edits encoded first, is taken before
						// the file's data is copied in and restored below if FormSet rejects the
						// data. Its 98304 bytes match the full image size.
						db.Encode();
						byte[] editBkup = new byte[Database.BUFFER_SIZE];
						db.Buffer.CopyTo(editBkup, 0);	// 編集前用データバックアップ
						// シリアライズされたデータをフォームのデータに代入する
						FObjectConvert.ToDatabase(dform.GetDB(), fobj);

						// ADMS-EDIT Verify対応(Ver4)S 2015.10.27
						db.Decode();                   // デコード処理
						// The backup is taken after the file data is decoded, so UndoAll after a
						// failed FormSet restores from it while the two lines below roll back the
						// buffer.
						dform.backupAll();             // Undo用全体バックアップ
						dform.Reset();                 // 事前画面情報クリーンアップ
						// Refills the form from the decoded database. False signals data the form
						// could not take, which leads to FREQERRORMSG.
						if (!dform.FormSet())          // 情報ロード処理
						{
							dform.UndoAll();               // 情報ロード処理中にエラーがあれば元に戻る
							MessageBox.Show(
								resources.GetString("FREQERRORMSG"),
								resources.GetString("ERRORMSG"),
								MessageBoxButtons.OK, MessageBoxIcon.Error);
							// UndoAll restores the form; these lines put the raw buffer and the
							// values decoded from it back as they were before the load.
							editBkup.CopyTo(db.Buffer, 0);	// ロード前情報に戻す
							db.Decode();
						}
						// ADMS-EDIT Verify対応(Ver4)E 2015.10.27
						// データの表示
						dform.Activate();

						// These four steps run whether or not FormSet succeeded. They enable Open,
						// Save, Save As, ComWrite and SdWrite and mark the form as sendable.
						EnableFileOpen();
						FileSave();
						EnableComWrite();
						dform.IsSend = true;
					}
					catch
					{
						// Any failure in the block closes and disposes the target form, including
						// an existing window that was active before the open. It also discards the
						// deserialized object.
						dform.IsSave = true;
						dform.Close();
						dform.Dispose();
						fobj = new FObject();
						MessageBox.Show(
							resources.GetString("FILEOPENERROR"),
							resources.GetString("ERRORMSG"),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				//ファイルを閉じる
				fs.Close();
				fs.Dispose();
			}
			// Reached after both success and Cancel.
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// 閉じる
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileClose_Click(object sender, EventArgs e)
		{
			// Closing goes through the DataForm's own close handling. ControlRemoved then updates
			// the menus if no child is left.
			DataForm dform = (DataForm)ActiveMdiChild;
			if (dform == null) return;
			dform.Close();
		}

		/// <summary>
		/// 上書き保存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileSave_Click(object sender, EventArgs e)
		{
			// Does nothing without an active child. EditEnd commits a cell that is still being
			// edited before the data is saved.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "Save";
			df.EditEnd();
			//ファイルが無ければ名前を付けて保存する
			if (df.FilePath == null || df.FilePath == "")
			{
				// A form that has never been saved or loaded has no directory, so Save falls back
				// to the Save As dialog.
				FileSaveAs(df);
			}
			else
			{
				FileSave(df);
			}
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// ファイルを保存する(上書き)
		/// </summary>
		/// <param name="dform"></param>
		public void FileSave(DataForm dform)
		{
			//SaveFileDialogクラスのインスタンスを作成
			SaveFileDialog sfd = new SaveFileDialog();

			// MemSet moves the control values into the Database and Encode writes them into
			// db.Buffer. Both must happen before ToFObject copies the buffer.
			Database db = dform.GetDB();
			// コントロールの値をデータベースへ退避
			dform.MemSet();

			db.Encode();

			// 上書き保存先設定
			sfd.InitialDirectory = dform.FilePath;
			sfd.FileName = dform.FileName;
			sfd.Filter = "FTM150 File(*.FTM150)|*.FTM150";

			// Databaseの値をオブジェクトにセットしてシリアライズする
			FObjectConvert.ToFObject(db, fobj);

			//"保存"ボタンが押されたとき
			FileStream fs = new FileStream(dform.FilePath + dform.FileName, FileMode.Create, FileAccess.Write);
			// The whole FObject is written. The file is truncated first because of
			// FileMode.Create.
			if (fs != null)
			{
				//BinaryFormatterクラスのインスタンスを作成
				BinaryFormatter f = new BinaryFormatter();
				//バイナリファイルに書き込む
				f.Serialize(fs, fobj);
				// Only a completed Serialize marks the form as saved.
				dform.IsSave = true;
			}
			fs.Close();
			fs.Dispose();
		}

		/// <summary>
		/// ファイルを保存する(参照)
		/// </summary>
		/// <param name="dform"></param>
		public DialogResult FileSaveAs(DataForm dform)
		{
			//SaveFileDialogクラスのインスタンスを作成
			SaveFileDialog sfd = new SaveFileDialog();
			// Encodes and fills fobj before the dialog, so the buffer and fobj are updated even
			// when the user cancels.
			Database db = dform.GetDB();
			// コントロールの値をデータベースへ退避
			dform.MemSet();

			db.Encode();
			// 参照保存先を設定する
			sfd.InitialDirectory = dform.FilePath;
			sfd.FileName = dform.FileName; //デフォルトのファイル名設定
			sfd.Filter = "FTM150 File(*.FTM150)|*.FTM150";

			// Databaseの値をオブジェクトにセットしてシリアライズする
			FObjectConvert.ToFObject(db, fobj);

			// The DialogResult is returned so callers can tell whether the save took place.
			DialogResult dr = sfd.ShowDialog();
			if (dr == DialogResult.OK)
			{
				//"保存"ボタンが押されたとき
				FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write);
				if (fs != null)
				{
					//BinaryFormatterクラスのインスタンスを作成
					BinaryFormatter f = new BinaryFormatter();
					//バイナリファイルに書き込む
					f.Serialize(fs, fobj);
					// On success the path, name and title follow the chosen file, so later plain
					// saves overwrite this file.
					dform.FilePath = Path.GetDirectoryName(sfd.FileName.ToString()) + "\\";
					dform.FileName = Path.GetFileName(sfd.FileName.ToString());
					dform.Text = System.IO.Path.GetFileNameWithoutExtension(sfd.FileName.ToString());

					dform.IsSave = true;
				}
				fs.Close();
				fs.Dispose();
			}
			return dr;
		}

		/// <summary>
		/// 別の名前で保存
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileNameSave_Click(object sender, EventArgs e)
		{
			// Always shows the dialog, even if the form already has a path.
			DataForm dform = (DataForm)ActiveMdiChild;
			if (dform == null) return;
			StatusLabel.Text = "Save";
			dform.EditEnd();
			FileSaveAs(dform);
			StatusLabel.Text = "Ready";
		}
		#region "ADMS-Edit Changes(2014/08/29 S)"
		/// <summary>
		/// csvファイル取り込み(FT2D/FT3D binをマージしたものを扱う)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileImport_Click(object sender, EventArgs e)
		{
			// The CSV is read with code page 932 (Japanese Shift-JIS), and the rows are handed to
			// df.Import.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "Open";
			df.EditEnd();
			df.SelectedDgv();
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "CSVファイル(*.csv)|*.csv";

			if (ofd.ShowDialog() == DialogResult.OK)
			{
				CSVFile file = new CSVFile();
				file.FileName = ofd.FileName;
				file.Encode = System.Text.Encoding.GetEncoding(932);
				// A failed read skips Import, and either failure shows the same INPORTERROR
				// message.
				bool bRet = file.Read();
				if (bRet)
				{
					bRet = df.Import(file.Data);
				}

				if (!bRet)
				{
					//エラーメッセージ
					MessageBox.Show(
						resources.GetString("INPORTERROR"),
						resources.GetString("ERRORMSG"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			// Runs again after the import to end any editing the grid may have started.
			df.EditEnd();
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// csvファイル書き込み(FT2D/FT3D binをマージしたものを扱う)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileExport_Click(object sender, EventArgs e)
		{
			// The dialog suggests the window title plus ".csv", and df.Export supplies the rows.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "Save";
			df.EditEnd();
			df.SelectedDgv();

			SaveFileDialog sfd = new SaveFileDialog();
			sfd.FileName = df.Text + ".csv";
			sfd.Filter = "CSVファイル(*.csv)|*.csv";

			if (sfd.ShowDialog() == DialogResult.OK)
			{
				CSVFile file = new CSVFile();
				file.FileName = sfd.FileName;
				file.Encode = System.Text.Encoding.GetEncoding(932);
				file.Data = df.Export();

				bool bRet = file.Write();
				if (!bRet)
				{
					//エラーメッセージ
					MessageBox.Show(
						resources.GetString("EXPORTERROR"),
						resources.GetString("ERRORMSG"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			StatusLabel.Text = "Ready";
		}
		#endregion
		/// <summary>
		/// 印刷
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FilePrint_Click(object sender, EventArgs e)
		{
			// The print dialog is modal and receives the active form.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			PrintForm frm = new PrintForm(df);
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// 終了
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileEnd_Click(object sender, EventArgs e)
		{
			// Closing the main window raises FormClosing, which saves the settings.
			Close();
		}

		#region 編集メニュー
		/// <summary>
		/// 取り消し
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditUndo_Click(object sender, EventArgs e)
		{
			// Only one step of undo is offered. The menu item is disabled after use until
			// EnableUndo is called again.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			df.Undo();
			df.IsSave = false;
			menu_EditUndo.Enabled = false;
		}

		/// <summary>
		/// 切り取り
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditCut_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			// A cell that is being edited gets a text-level cut. Otherwise whole rows are copied
			// into the shared copy buffer and then cleared.
			if (df.SelectedDgv().CurrentCell.IsInEditMode) //テキスト貼り付け
			{
				df.TextCut();
			}
			else
			{
				// Row cut is refused when IsCannel1 reports its condition, and the form's message
				// is shown instead.
				if (df.IsCannel1())
				{
					// エントリー1とキャンセル1は両方、入力しなければならない
					df.ShowEntryCH0ErrMsg();
					return;
				}
				df.EditEnd();
				// Replaces the shared buffer used by Paste.
				copy = df.Copy();
				df.Clear();
				// Once set, the flag stays true and keeps Paste enabled through EndEdit and
				// menuToolStripSetting.
				isPaste = true;
			}
			menu_EditPaste.Enabled = true;
			toolStrip_EditPaste.Enabled = true;
		}

		/// <summary>
		/// コピー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditCopy_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			// Same split as cut, without clearing the rows.
			if (df.SelectedDgv().CurrentCell.IsInEditMode) //テキスト貼り付け
			{
				df.TextCopy();
			}
			else
			{
				df.EditEnd();
				copy = df.Copy();
				isPaste = true;
			}
			menu_EditPaste.Enabled = true;
			toolStrip_EditPaste.Enabled = true;
		}

		/// <summary>
		/// The clipboard for row cut, copy and paste. It starts as 22 null slots and is replaced by
		/// each df.Copy result.
		/// </summary>
		object[] copy = new object[22];
		/// <summary>
		/// 貼り付け
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditPaste_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			// Text paste applies only while a cell is being edited. Otherwise the stored rows are
			// pasted.
			if (df.SelectedDgv().CurrentCell.IsInEditMode) //テキスト貼り付け
			{
				df.TextPaste();
				return;
			}
			df.EditEnd();
			df.Paste(copy);
		}

		/// <summary>
		/// 貼り付けメニュー使用可否設定
		/// </summary>
		public void BeginEdit()
		{
			// Enables Paste only while the system clipboard holds text, which is what a text paste
			// into a cell needs.
			IDataObject iobject = Clipboard.GetDataObject();
			if (iobject != null && iobject.GetDataPresent(DataFormats.Text))
			{
				menu_EditPaste.Enabled = true;
				toolStrip_EditPaste.Enabled = true;
			}
			else
			{
				menu_EditPaste.Enabled = false;
				toolStrip_EditPaste.Enabled = false;
			}
		}

		/// <summary>
		/// 貼り付けメニュー使用不可設定
		/// </summary>
		public void EndEdit()
		{
			// Goes back to row-level paste availability, which depends only on whether something
			// was cut or copied.
			if (isPaste)
			{
				menu_EditPaste.Enabled = true;
				toolStrip_EditPaste.Enabled = true;
			}
			else
			{
				menu_EditPaste.Enabled = false;
				toolStrip_EditPaste.Enabled = false;
			}
		}

		/// <summary>
		/// 検索メニュー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditFined_Click(object sender, EventArgs e)
		{
			// The search dialog receives this form as well as the data form.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			SearchForm frm = new SearchForm(this, df);
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// Search column and text kept on the main form. They are public and are not read in this
		/// file.
		/// </summary>
		public int FinedCol = 0;
		public string FinedStr = "";
		/// <summary>
		/// 次を検索
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void EnableFineNext()
		{   //->18
			// Turned off again whenever menuToolStripSetting runs.
			menu_EditFinedNext.Enabled = true;
		}
		private void menu_EditFinedNext_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			// Continues the search from the active form.
			df.FinedNext();
		}

		/// <summary>
		/// ch移動
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditChMove_Click(object sender, EventArgs e)
		{
			// Channel moves happen in the modal MoveForm, which works on the active form.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			MoveForm frm = new MoveForm(df);
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// ch挿入
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditChInsert_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			// Inserts at the current position in the active form.
			df.Insert();
		}

		/// <summary>
		/// ch除去
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditChDelete_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			// Removes the selected channel.
			df.Delete();
		}

		/// <summary>
		/// ch消去
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditChClear_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			// Clears without copying. Cut is Copy followed by this same Clear.
			df.Clear();
		}

		/// <summary>
		/// ch上へ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditChUp_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			// Moves the selection up one row, and the next handler moves it down.
			df.Up();
		}

		/// <summary>
		/// ch下へ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_Edit_ChDown_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			// The ChDown menu item and toolbar button both arrive here.
			df.Down();
		}

		/// <summary>
		/// 周波数追加
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditAddFreq_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			// Frequencies are added through the modal FreqForm.
			FreqForm frm = new FreqForm(df);
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// 周波数ソート
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_EditSort_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			// Sorting is done in the modal SortForm.
			SortForm frm = new SortForm(df);
			frm.ShowDialog();
			frm.Dispose();
		}
		#endregion
		#region コム処理2014/08/20 Upd
		public string ComName = "COM1";
		/// <summary>
		/// FT-150読込
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_ComRead_Click(object sender, EventArgs e)
		{
			// Encodes the current edits and snapshots the buffer before the transfer, so a reload
			// that fails can be rolled back.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "ADMS";
			df.EditEnd();
			df.MemSet();
			df.GetDB().Encode();

			Database db = df.GetDB();
			byte[] editBkup = new byte[Database.BUFFER_SIZE];
			db.Buffer.CopyTo(editBkup, 0);	// 編集前用データバックアップ

			// The port settings form is built here and handed to the receive dialog along with the
			// shared port.
			ComForm cf = new ComForm(serialPort1);
			SerialRecvForm fm = new SerialRecvForm(serialPort1, this, df, cf);
			fm.StartPosition = FormStartPosition.CenterParent;
			fm.ShowDialog();
			fm.Dispose();

			// Runs after the dialog closes, whatever the dialog's outcome, so the form is reloaded
			// from the buffer in every case.
			db.Decode();					// デコード処理
			df.backupAll();					// Undo用全体バックアップ
			df.Reset();						// 事前画面情報クリーンアップ
			if (!df.FormSet())              // 情報ロード処理
			{
				df.UndoAll();				// 情報ロード処理中にエラーがあれば元に戻る
				MessageBox.Show(
					resources.GetString("FREQERRORMSG"),
					resources.GetString("ERRORMSG"),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				// After UndoAll, the snapshot puts the pre-transfer bytes back and decodes them.
				editBkup.CopyTo(db.Buffer, 0);	// ロード前情報に戻す
				db.Decode();
			}

			df.EditEnd();
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// FT-150書込
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_ComWrite_Click(object sender, EventArgs e)
		{
			// Encodes first, so SerialSendForm sends the current edits from db.Buffer. The form is
			// not reloaded afterwards.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "ADMS";
			df.EditEnd();
			df.MemSet();
			df.GetDB().Encode();

			SerialSendForm frm = new SerialSendForm(serialPort1, this, df);
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.ShowDialog();
			frm.Dispose();
			df.EditEnd();
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// COM設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_ComPortSet_Click(object sender, EventArgs e)
		{
			// Shares serialPort1, so changes made in the dialog apply to later reads and writes.
			ComForm frm = new ComForm(serialPort1);
			frm.ShowDialog();
			frm.Dispose();
		}
		#endregion
		#region 設定メニュー
		/// <summary>
		/// 設定モード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_SetMode_Click(object sender, EventArgs e)
		{
			// Encodes before SetForm so that it works on the current data. Afterwards FormSet
			// refreshes the grid, and its result is not checked.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			df.EditEnd();
			df.MemSet();
			df.GetDB().Encode();
			SetForm frm = new SetForm(df);
			frm.ShowDialog();
			frm.Dispose();
			df.FormSet();
			// Marks the form as unsaved even if the dialog made no change.
			df.IsSave = false;
		}

		#endregion

		///ウィンドウ一覧メニュー作成
		private void menu_Window_DropDownOpening(object sender, EventArgs e)
		{
			// Keeps the first three items (tile horizontal, tile vertical, cascade) and removes
			// everything after them, including the designer's separator and placeholder. It then
			// appends one item per child and inserts a separator at index 3. For example, children
			// "A" and "B" give the three layout items, a separator, "&1 A" and "&2 B".
			Form[] dform = this.MdiChildren;
			while (menu_Window.DropDownItems.Count > 3)
			{
				menu_Window.DropDownItems.RemoveAt(3);
			}
			int j = 1;
			foreach (DataForm f in dform)
			{
				ToolStripMenuItem menu = f.GetMenu();
				menu.Text = "&" + j + " " + f.Text;
				menu.Checked = false;
				this.menu_Window.DropDownItems.Add(menu);
				menu.Click += new EventHandler(untitle1ToolStripMenuItem_Click);
				j++;
			}
			this.menu_Window.DropDownItems.Insert(3, new ToolStripSeparator());
			((DataForm)ActiveMdiChild).GetMenu().Checked = true;
		}

		/// <summary>
		/// Finds the child that owns the clicked item, checks the item and activates that child.
		/// </summary>
		private void untitle1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem item = (ToolStripMenuItem)sender;
			Form[] dform = this.MdiChildren;
			foreach (DataForm f in dform)
			{
				if (f.GetMenu().Equals(item))
				{
					item.Checked = true;
					f.Activate();
				}
			}
		}

		#region ツールバー・ステータスバー

		/// <summary>
		/// ウィンドウ(上下)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_WindowUD_Click(object sender, EventArgs e)
		{
			// Arranges the children one above the other. The next two handlers tile them side by
			// side and cascade them.
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		/// <summary>
		/// ウィンドウ(左右)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_WindowRD_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.TileVertical);
		}

		/// <summary>
		/// ウィンドウ(重ねて表示)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_WindowNormal_Click(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.Cascade);
		}

		/// <summary>
		/// バージョン情報
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_HelpVersion_Click(object sender, EventArgs e)
		{
			// Shows the modal version dialog.
			VerForm frm = new VerForm();
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// ツールバー表示設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_SetToolbar_Click(object sender, EventArgs e)
		{
			// Toggles toolbar visibility and the check mark together, so they stay in step.
			if (menu_SetToolbar.Checked == true)
			{
				toolStrip1.Visible = false;
				menu_SetToolbar.Checked = false;
			}
			else
			{
				toolStrip1.Visible = true;
				menu_SetToolbar.Checked = true;
			}
		}

		/// <summary>
		/// ステータスバー表示設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_SetStatusbar_Click(object sender, EventArgs e)
		{
			// The same toggle for the status bar.
			if (menu_SetStatusbar.Checked == true)
			{
				statusStrip1.Visible = false;
				menu_SetStatusbar.Checked = false;
			}
			else
			{
				statusStrip1.Visible = true;
				menu_SetStatusbar.Checked = true;
			}
		}

		///ツールバー選択イベント
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// Each toolbar button forwards to its menu handler, so both share the same checks.
			// Button 12 maps to ComWrite and button 13 to ComRead.
			menu_FileNew_Click(sender, e);
		}
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			menu_FileOpen_Click(sender, e);
		}
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			menu_FileSave_Click(sender, e);
		}
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			menu_EditCopy_Click(sender, e);
		}
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			menu_EditCut_Click(sender, e);
		}
		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			menu_EditPaste_Click(sender, e);
		}
		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			menu_FilePrint_Click(sender, e);
		}
		private void toolStripButton8_Click(object sender, EventArgs e)
		{
			menu_EditChUp_Click(sender, e);
		}
		private void toolStripButton9_Click(object sender, EventArgs e)
		{
			menu_Edit_ChDown_Click(sender, e);
		}
		private void toolStripButton10_Click(object sender, EventArgs e)
		{
			menu_EditFined_Click(sender, e);
		}
		private void toolStripButton11_Click(object sender, EventArgs e)
		{
			menu_EditSort_Click(sender, e);
		}
		private void toolStripButton12_Click(object sender, EventArgs e)
		{
			menu_ComWrite_Click(sender, e);
		}
		private void toolStripButton13_Click(object sender, EventArgs e)
		{
			menu_ComRead_Click(sender, e);
		}

		/// <summary>
		/// ツールバー・メニュー共通使用可否設定
		/// BE-19005処理には対応するが
		/// </summary>
		public void MenuToolStripSetting(int idx, bool isSend)
		{
			// Public entry point so child forms can reapply the menu state.
			menuToolStripSetting(idx, isSend);
		}

		/// <summary>
		/// The only place in this file that turns Undo back on.
		/// </summary>
		public void EnableUndo()
		{   //->18
			menu_EditUndo.Enabled = true;
		}


		/// <summary>
		/// Turned on after a successful file open or an ALL image read.
		/// </summary>
		public void EnableComWrite()
		{
			// ファイル読込,AC設定ならComWrite,SdWriteは可
			menu_ComWrite.Enabled = true;
			toolStrip_ComWrite.Enabled = true;
			menu_SdWrite.Enabled = true;
		}

		/// <summary>
		/// New is enabled only when isSend is true.
		/// </summary>
		public void DisableFileNew(bool isSend)
		{
			// ファイル新規,AC設定は作成不可
			menu_FileNew.Enabled = isSend;
			toolStrip_FileNew.Enabled = isSend;
		}
		/// <summary>
		/// Called when the last child goes away.
		/// </summary>
		public void EnableFileNew()
		{   // ファイル新規　作成可
			menu_FileNew.Enabled = true;
			toolStrip_FileNew.Enabled = true;
		}
		public void EnableFileOpen()
		{   // ファイル読込　可
			menu_FileOpen.Enabled = true;
			toolStrip_FileOpen.Enabled = true;
		}
		/// <summary>
		/// Enables Save, the Save toolbar button and Save As.
		/// </summary>
		public void FileSave()
		{   // ファイル保存 可
			menu_FileSave.Enabled = true;
			toolStrip_FileSave.Enabled = true;
			menu_FileNameSave.Enabled = true;
		}

		/// <summary>
		/// ツールバー・メニュー使用可否設定
		/// </summary>
		/// <param name="enable">true:表示、false:非表示</param>
		private void visibleMenuToolStrip(bool enable)
		{
			//メニューをすべて表示する
			menu_Edit.Visible = enable;
			// Hides the Edit, Com, Set and Window menus and disables the file items and toolbar
			// buttons. File and Help stay visible, and New is not changed. It is used when no
			// child remains and while an image is being read or written.
			menu_Com.Visible = enable;
			menu_Set.Visible = enable;
			menu_Window.Visible = enable;
			// ファイル関連のメニューを使用不可 2014/08/20 ADD
			menu_FileOpen.Enabled = enable;
			menu_FileClose.Enabled = enable;
			menu_FileSave.Enabled = enable;
			menu_FileNameSave.Enabled = enable;
			// FTMBIN取込変更 2014/08/20 ADD
			menu_FileImport.Enabled = enable;
			menu_FileExport.Enabled = enable;
			menu_FileImportFTM.Enabled = enable;
			menu_FileExportFTM.Enabled = enable;
			menu_FileImportFT2D.Enabled = enable;
			menu_FileExportFT2D.Enabled = enable;
			menu_FileImportFT3D.Enabled = enable;
			menu_FileExportFT3D.Enabled = enable;

			menu_FilePrint.Enabled = enable;

			//ファイル関連のツールバーを使用不可 2014/08/20 ADD
			toolStrip_FileOpen.Enabled = enable;
			toolStrip_FileSave.Enabled = enable;
			toolStrip_FilePrint.Enabled = enable;
			//編集関連は使用不可2014/08/20 ADD
			toolStrip_EditCopy.Enabled = enable;
			toolStrip_EditCut.Enabled = enable;
			toolStrip_EditPaste.Enabled = enable;
			toolStrip_EditChUp.Enabled = enable;
			toolStrip_EditChDown.Enabled = enable;
			toolStrip_EditFined.Enabled = enable;
			toolStrip_EditSort.Enabled = enable;
			//通信関連は使用不可2014/08/20 ADD
			toolStrip_ComWrite.Enabled = enable;
			toolStrip_ComRead.Enabled = enable;


		}


		/// <summary>
		/// ツールバー・メニュー共通使用可否設定
		/// <para>idx:基本はグループA、Bの状態で制御するが</para>
		/// <para>基板対策等を考慮してグループ情報を渡す</para>
		/// </summary>
		/// <param name="enable">true:表示、false:非表示</param>
		private void menuToolStripSetting(int idx, bool isSend)
		{
			// 編集関連
			bool isEnabled1;    // 編集関連
			// An idx of 1 or less enables the edit items and makes Paste follow isPaste. Any
			// larger idx disables them. Every call in this file passes 0.
			bool isEnabled2;    // 貼り付け
			if (idx <= 1)
			{	// ファイル読込(AC設定は含まない)-2014/07/22 Upd
				isEnabled1 = true;			// メニュー＆ツールバー可
				isEnabled2 = isPaste;		// パレットチェック
			}
			else
			{	// FT2Dは編集不可
				isEnabled1 = false;			// メニュー＆ツールバー不可
				isEnabled2 = false;			// パレットチェック不可
			}

			// バンド
			bool isBandA;       // Aバンド
			bool isBandB;       // Bバンド
			bool isBandAB;      // AB
			// The band import and export items are on only for idx 0 or 1. A negative idx enables
			// editing but turns the band items off.
			if (idx == 0 || idx == 1)
			{	// AB共通(Aバンド含む)
				isBandA = true;
				isBandB = true;
				isBandAB = true;
			}
			else
			{	// Aバンドのみ
				isBandA = false;
				isBandB = false;
				isBandAB = false;
			}

			//メニューをすべて表示する
			menu_File.Visible = true;
			menu_Edit.Visible = true;
			menu_Com.Visible = true;
			menu_Set.Visible = true;
			menu_Window.Visible = true;
			menu_Help.Visible = true;
			// ファイル関連のメニュー
			menu_FileNew.Enabled = true;
			// isSend gates Open, Save, Save As, ComWrite and SdWrite.
			menu_FileOpen.Enabled = isSend;	// 2014/07/22 Upd
			menu_FileClose.Enabled = true;
			// AC状態の場合は、SAVE不可
			menu_FileSave.Enabled = isSend; // 2014/07/22 Upd
			menu_FileNameSave.Enabled = isSend; // 2014/07/22 Upd
			// FTMBIN取込変更
			menu_FileImport.Enabled = true;
			menu_FileExport.Enabled = true;
			menu_FileImportFTM.Enabled = isBandAB;
			menu_FileExportFTM.Enabled = isBandAB;
			menu_FileImportFT2D.Enabled = isBandA;
			menu_FileExportFT2D.Enabled = isBandA;
			menu_FileImportFT3D.Enabled = isBandB;
			menu_FileExportFT3D.Enabled = isBandB;

			menu_FilePrint.Enabled = true;
			menu_FileEnd.Enabled = true;
			//エディットメニュー
			menu_EditUndo.Enabled = false; // 2014/07/22 Upd
			menu_EditCut.Enabled = isEnabled1;
			menu_EditCopy.Enabled = isEnabled1;
			menu_EditPaste.Enabled = isEnabled2;
			menu_EditFined.Enabled = true;
			menu_EditFinedNext.Enabled = false; //->18
			menu_EditChMove.Enabled = isEnabled1;
			menu_EditChInsert.Enabled = isEnabled1;
			menu_EditChDelete.Enabled = isEnabled1;
			menu_EditChClear.Enabled = isEnabled1;
			menu_EditChUp.Enabled = isEnabled1;
			menu_EditChDown.Enabled = isEnabled1;
			menu_EditAddFreq.Enabled = isEnabled1;
			menu_EditSort.Enabled = isEnabled1;
			//com関連のメニュー
			menu_ComRead.Enabled = true;
			menu_ComWrite.Enabled = isSend; // 2014/07/22 Upd
			menu_SdRead.Enabled = true;
			menu_SdWrite.Enabled = isSend;  // 2014/07/22 Upd
			//設定関連のメニュー
			menu_SetMode.Enabled = true;
			//表示関連のメニュー
			menu_SetToolbar.Enabled = true;
			menu_SetStatusbar.Enabled = true;
			//ウィンドウ関連のメニュー
			menu_WindowUD.Enabled = true;
			menu_WindowRL.Enabled = true;
			menu_WindowNormal.Enabled = true;
			//ヘルプ関連のメニュー
			menu_HelpVersion.Enabled = true;

			//ファイル関連のツールバー
			toolStrip_FileNew.Enabled = true;
			toolStrip_FileOpen.Enabled = isSend;  // 2014/07/22 Upd
			toolStrip_FileSave.Enabled = isSend;  // 2014/07/22 Upd
			toolStrip_FilePrint.Enabled = true;
			//編集関連
			toolStrip_EditCopy.Enabled = isEnabled1;
			toolStrip_EditCut.Enabled = isEnabled1;
			toolStrip_EditPaste.Enabled = isEnabled2;
			toolStrip_EditChUp.Enabled = isEnabled1;
			toolStrip_EditChDown.Enabled = isEnabled1;
			toolStrip_EditFined.Enabled = true;
			toolStrip_EditSort.Enabled = isEnabled1;
			//通信関連
			toolStrip_ComWrite.Enabled = isSend;  // 2014/07/22 Upd
			toolStrip_ComRead.Enabled = true;


			// Applied last, after New was enabled above. With a child open and MaskID not equal to
			// 2, New ends up disabled. For example, MaskID 0 leaves New off.
			if (ActiveMdiChild != null)
			{
				if (Settings.Instance.MaskID != 2)
				{
					DisableFileNew(false);
				}
			}
		}

		public void logger(string msg)
		{
			// Logging happens only when the debug flag is on, and every exception is swallowed, so
			// logging never interrupts the caller.
			if (Debugger.Instance.Datalogger)
			{
				try
				{
					// 現在時刻代入
					DateTime dateTime = DateTime.Now;
					// Logディレクトリ存在チェック、ない場合は作成
					String dirPath = System.AppDomain.CurrentDomain.BaseDirectory + @"Log"; // 実行ファイルパス
					// Creates the Log folder under the application directory if it does not exist.
					System.IO.Directory.CreateDirectory(dirPath);
					// ログファイルパス生成
					string path = dirPath + @"\" + @"TraceLog" + dateTime.ToString("dd") + ".log";
					// 翌日分ログ消去
					System.IO.File.Delete(dirPath + @"\" + @"TraceLog" + dateTime.AddDays(1).ToString("dd") + ".log");
					// 書き込み情報生成
					string tempstr = dateTime.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + msg;
					// ログ書き込み
					StreamWriter writer = null;
					try
					{
						// Appends in Shift-JIS to a file named by day of month. It first deletes
						// the file for the next day, so on the 14th TraceLog15.log is removed and
						// tomorrow starts with an empty file.
						writer = new StreamWriter(path, true, System.Text.Encoding.GetEncoding("Shift-JIS"));
						writer.WriteLine(tempstr);
					}
					catch
					{
						//エラー
					}
					finally
					{
						if (writer != null)
						{
							writer.Close();
						}
					}
				}
				catch
				{
					// エラー
				}
			}

		}

		/// <summary>
		/// Message shown by the catch in menu_ComSdRead_Click. It is set just before each throw.
		/// The file-open catch does not show it.
		/// </summary>
		string errorMessage;
		/// <summary>
		/// Turns the Database format error into a plain exception after storing FORMATERROR, so the
		/// callers' general catch blocks handle it.
		/// </summary>
		private bool IsCorrectHeader(byte[] buf)
		{
			bool ret = true;
			try
			{
				ret = Database.IsCorrectHeader(buf);
			}
			catch (Database.AdmsDataFormatError)
			{
				errorMessage = resources.GetString("FORMATERROR");
				throw new Exception();
			}
			return ret;
		}

		/// <summary>
		/// Pass-through to the Database pattern check.
		/// </summary>
		private bool IsMatchPattern(byte[] buf)
		{
			return Database.IsMatchPattern(buf);
		}
		#endregion

		/// <summary>
		/// Shared by open and every save. Each save overwrites its buffer through ToFObject before
		/// serializing.
		/// </summary>
		private FObject fobj;	// ADMS_EDIT特有処理用(ADMS17で使用追加)
		/// <summary>
		/// False until the first row cut or copy, and never reset in this file.
		/// </summary>
		bool isPaste;

		#region "EEPROM対応(2014/08/29 Add)"
		/// <summary>
		/// The menu item of the last successful image read, compared by reference in
		/// menu_ComSdWrite_Click.
		/// </summary>
		object prevSdType = null;
		/// <summary>
		/// File name of the last successful image read, offered as the default when the write
		/// matches the read type.
		/// </summary>
		string prevSdFile = "";
		string filePath = Application.StartupPath + "\\";
		/// <summary>
		/// Starts at the application folder and follows the folder of each image read or written.
		/// </summary>
		string sdfilePath = Application.StartupPath + "\\";

		/// <summary>
		/// EEPROM 読込
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_ComSdRead_Click(object sender, EventArgs e)
		{
			// An image read with no open window first creates an untitled one to load into.
			DataForm df = (DataForm)ActiveMdiChild;
			SdData data = null;

			// 無題データ使用可否、対応（常に有効）
			if (df == null)
			{	// 新規登録
				CreateDataForm("FTM-150 Untitled" + (MdiChildren.Length + 1).ToString()); // データ作成
				df = (DataForm)ActiveMdiChild;
			}
			df.EditEnd();
			logger("SD読込：開始");
			// Hides the menus while the operation runs. DoEvents lets the change and the status
			// text paint before the dialog opens.
			visibleMenuToolStrip(false);	// 2014/08/22 Add
			StatusLabel.Text = "Open";
			Application.DoEvents();
			//---------------------------------------------------
			// ファイル情報決定
			//---------------------------------------------------
			if (sender == aLLToolStripMenuItem)
			{   // 1.全体取込
				data = new SdDataAll();
			}
			else if (sender == mEMORYToolStripMenuItem)
			{   // 2.メモリ取込
				data = new SdDataMemory();
			}
			else if (sender == sETUPToolStripMenuItem)
			{   // 3.M-SETUP.Param取込
				data = new SdDataSetup();
			}

			//---------------------------------------------------
			// ファイル情報決定
			//---------------------------------------------------
			OpenFileDialog ofd = new OpenFileDialog();
			// Opens in the last folder used for an image read or write.
			ofd.InitialDirectory = sdfilePath;
			ofd.FileName = string.Empty;
			ofd.Filter = data.filefilter;
			Application.DoEvents();
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				//ファイル読み込み
				FileStream fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read);
				if (fs != null)
				{
					//バイナリファイルの読み込み
					fs.Read(data.bindata, 0, data.bindata.Length);
					// Remembers the folder for the next image dialog.
					sdfilePath = Path.GetDirectoryName(ofd.FileName.ToString()) + "\\";

					StatusLabel.Text = "Converting...";
					try
					{
						// ファイルチェック
						if ((Settings.Instance.Recv_flg == true) && !(data.IsMatchPattern()))	// ADMS-EDIT Verify対応 20150406
						{	// AC 通常希望不可時に適用
							errorMessage = resources.GetString("CPUTYPEERROR");
							throw new Exception();
						}
						if (!(data.IsCorrectHeader()))
						{
							errorMessage = resources.GetString("CPUTYPEERROR");
							throw new Exception();
						}

						// サムチェック
						if (data.IsCorrectChecksum())
						{
							// データ現在表示用
							Database db = df.GetDB();
							// This snapshot of the current database, the grid's and Set mode's
							// edits encoded first, is used to roll back a failed decode or reload.
							df.MemSet();
							db.Encode();
							byte[] editBkup = new byte[Database.BUFFER_SIZE];
							db.Buffer.CopyTo(editBkup, 0);	// 編集前用データバックアップ

							// 情報内容を退避しておく

							data.Decode(db);    // 取込データ設定
							StatusLabel.Text = "Display UpDating...";
							Application.DoEvents();

							// As in file open, only a nonzero Language stores bytes 8 and 9.
							if (Settings.Instance.Language != 0)
							{
								Settings.Instance.MaskID = data.bindata[8];     // ADMS-EDIT Verify対応 20150406
								Settings.Instance.MtxPTN = data.bindata[9];     // ADMS-EDIT Verify対応 20150406
							}

							try
							{
								// If decoding throws, the snapshot is restored and decoded, and
								// the exception is rethrown to the outer catch with FILEOPENERROR.
								db.Decode();                    // デコード処理
							}
							catch (Exception exc)
							{
								// デコードに失敗した場合は元に戻す
								// 戻した上で、エラーメッセージ出力
								if (editBkup != null)
								{
									editBkup.CopyTo(db.Buffer, 0);
									db.Decode();
								}
								errorMessage = resources.GetString("FILEOPENERROR");
								throw exc;
							}	// End of try
							// Backup before Reset so UndoAll can restore the form if FormSet
							// fails.
							df.backupAll();					// Undo用全体バックアップ
							df.Reset();                     // formの設定前にクリーンアップ
							// On failure the form is undone, the buffer is restored and the menus
							// are reset, and the method returns early without setting the title or
							// the prevSd fields.
							if (!df.FormSet())              // 情報ロード処理
							{
								df.UndoAll();				// 情報ロード処理中にエラーがあれば元に戻る
								MessageBox.Show(
									resources.GetString("FREQERRORMSG"),
									resources.GetString("ERRORMSG"),
									MessageBoxButtons.OK, MessageBoxIcon.Error);
								fs.Close();
								fs.Dispose();
								editBkup.CopyTo(db.Buffer, 0);	// ロード前情報に戻す
								db.Decode();
								menuToolStripSetting(0, df.IsSend);	// メニュー再設定
								ofd.Dispose();
								logger("SD読込：終了");
								StatusLabel.Text = "Ready";
								return;
							}
							Application.DoEvents();
							// The window title follows the image file name.
							df.Text = System.IO.Path.GetFileNameWithoutExtension(ofd.FileName);
							// Recorded only after a successful load, so the write handler can
							// offer this file name for the same image type.
							prevSdFile = System.IO.Path.GetFileName(ofd.FileName);
							prevSdType = sender;
							// 通信完了
							fs.Close();
							fs.Dispose();
							MessageBox.Show(
								resources.GetString("SDREADCOMPLETE"),
								resources.GetString("INFOMSG"),
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							// Only an ALL image sets Recv_flg, which turns on the pattern check
							// for later reads. It also refreshes the header statics and enables
							// saving and sending, as a file open does.
							if (sender == aLLToolStripMenuItem)
							{   // 全体取込の場合はファイル保存はOK
								// 2014/08/25 S
								// AC初期通信で読み込んだファイルの上書き保存を防ぐために
								// ファイル保存メニューをロックしておく
								Settings.Instance.Recv_flg = true;								// ADMS-EDIT Verify対応 20150406
								Database.receivedMaskID = data.bindata[8];     // ADMS-EDIT Verify対応 20150406
								Database.receivedMtxPTN = data.bindata[9];     // ADMS-EDIT Verify対応 20150406
								Database.receivedVerTBL = data.bindata[10];    // ADMS-EDIT Verify対応 20150406
								// FT-150N初期通信と同様に設定
								EnableFileOpen();
								FileSave();
								EnableComWrite();
								df.IsSend = true;
								// 2014/08/25 E
							}
							// 取込後は未保存扱い
							df.IsSave = false;
						}
						else
						{
							// The checksum message comes from the else branch, so the catch below
							// shows it.
							errorMessage = resources.GetString("CHECKSUMERROR");
							throw new Exception();
						}
					}
					catch (Exception exc)
					{
						// Shows whichever message was set before the throw. The form keeps
						// whatever state it reached.
						MessageBox.Show(
							errorMessage,
							resources.GetString("ERRORMSG"),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						fs.Close();
						// どちらにしても、ここに来たら表示は木decodeの状態で続けている
					}
				}
			}

			// メニュー再設定
			menuToolStripSetting(0, df.IsSend);			// テキスト読込はAB手動読込なのでAB
			// Runs on every path except the early FormSet-failure return, and puts the menus back
			// with idx 0.
			ofd.Dispose();
			logger("SD読込：終了");
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// EEPROM 書込
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_ComSdWrite_Click(object sender, EventArgs e)
		{
			// Unlike reading, writing needs an existing window and returns if there is none.
			DataForm df = (DataForm)ActiveMdiChild;
			SdData data = null;

			if (df == null)
			{
				return;
			}

			df.EditEnd();
			logger("SD書込：開始");
			// The last read's file name is kept only if the previous read was the same image type.
			// Otherwise the type's default name is used. For example, after a MEMORY read of
			// x.dat, a MEMORY write suggests x.dat and an ALL write suggests the ALL table name.
			string savefilename = prevSdFile;
			//---------------------------------------------------
			// ファイル情報決定
			//---------------------------------------------------
			if (sender == aLLToolStripMenuItem1)
			{   // 1.全体保存
				data = new SdDataAll();
				if (prevSdType != aLLToolStripMenuItem)
				{
					savefilename = data.filename;
				}
			}
			else if (sender == mEMORYToolStripMenuItem1)
			{   // 2.メモリ保存
				data = new SdDataMemory();
				if (prevSdType != mEMORYToolStripMenuItem)
				{
					savefilename = data.filename;
				}
			}
			else if (sender == sETUPToolStripMenuItem1)
			{   // 3.SETUP.Param保存
				data = new SdDataSetup();
				if (prevSdType != sETUPToolStripMenuItem)
				{
					savefilename = data.filename;
				}
			}

			// 編集可否チェック
			visibleMenuToolStrip(false);	// 2014/08/22 Add
			StatusLabel.Text = "Save";
			Application.DoEvents();

			// コントロールの値をデータベースへ退避
			df.MemSet();
			// The controls are encoded into db.Buffer first, and data.Encode then copies the
			// ranges and sets the checksum. This happens before the dialog, so a Cancel still
			// leaves the database encoded.
			df.GetDB().Encode();
			Database db = df.GetDB();
			data.Encode(db);

			//---------------------------------------------------
			// ファイル情報決定
			//---------------------------------------------------
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.InitialDirectory = sdfilePath;
			sfd.FileName = savefilename;
			sfd.Filter = data.filefilter;
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				//通信開始
				try
				{
					//"保存"ボタンが押されたとき
					using (FileStream fs = new FileStream(sfd.FileName, FileMode.Create, FileAccess.Write))
					{
						if (fs != null)
						{
							//バイナリファイルに書き込む
							fs.Write(data.bindata, 0, data.bindata.Length);
							sdfilePath = Path.GetDirectoryName(sfd.FileName.ToString()) + "\\";

							// 通信完了
							MessageBox.Show(
								resources.GetString("SDWRITECOMPLETE"),
								resources.GetString("INFOMSG"),
								MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
				catch
				{
					// メッセージ通知
					MessageBox.Show(
							resources.GetString("SDWRITEERROR"),
							resources.GetString("ERRORMSG"),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			// メニュー再設定
			menuToolStripSetting(0, df.IsSend);
			// Reached after Cancel, success or error, after the menus have been restored.
			sfd.Dispose();
			StatusLabel.Text = "Ready";
		}
		#endregion

		#region "ADMS-EDIT Changes(FTMBIN取込変更 2014/08/25 S)"
		/// <summary>
		/// Same flow as the generic CSV import, but the rows go to df.ImportFromFTM.
		/// </summary>
		private void menu_FileImportFTM_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "Open";
			df.EditEnd();
			df.SelectedDgv();
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "CSVファイル(*.csv)|*.csv";

			if (ofd.ShowDialog() == DialogResult.OK)
			{
				CSVFile file = new CSVFile();
				file.FileName = ofd.FileName;
				file.Encode = System.Text.Encoding.GetEncoding(932);
				bool bRet = file.Read();
				if (bRet)
				{
					bRet = df.ImportFromFTM(file.Data);
				}

				if (!bRet)
				{
					//エラーメッセージ
					MessageBox.Show(
						resources.GetString("INPORTERROR"),
						resources.GetString("ERRORMSG"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			df.EditEnd();
			StatusLabel.Text = "Ready";

		}

		/// <summary>
		/// The active tab decides which pair of tables is exported. Tab 0 exports tables 0 and 1,
		/// tab 1 exports tables 2 and 3, and any other tab returns before a dialog is shown.
		/// </summary>
		private void menu_FleExportFTM_Click(object sender, EventArgs e)
		{
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "Save";
			df.EditEnd();
			df.SelectedDgv();

			int idx = df.SelectedIndexTab();
			int[] tabidx = new int[2];
			// Suffixes for the first and second file of the pair.
			string[] fileExt = { "_ABand", "_Bband" };
			// ファイル選択してから，と思ったけど設計上(バンドの一覧がActiveのものしかわからない)
			// ファイル選択する前にActiveにする必要があった(バンド２つを辞書配列でとることはできない)
			if (idx == 0)
			{   // 1番目がactive(1,2がA,3,4がB)
				tabidx[0] = 0;			// テーブル01：ch1
				tabidx[1] = 1;			// テーブル02：ch2
			}
			else if (idx == 1)
			{   // 2番目がAcitve(5,6がA,7,8がB)
				tabidx[0] = 2;			// テーブル03：ch3				
				tabidx[1] = 3;			// テーブル04：ch4		
			}
			else
			{   // それ以外か・・・
				return;     // インポート不可
			}

			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "CSVファイル(*.csv)|*.csv";

			// Shows one dialog per table. Cancel or a write failure stops the rest. For example,
			// title "T" on tab 0 suggests "T_ABand.csv" for table 0 and then "T_Bband.csv" for
			// table 1.
			for (int i = 0; i < tabidx.Length; i++)
			{
				sfd.FileName = df.Text + fileExt[i] + ".csv";
				if (sfd.ShowDialog() != DialogResult.OK)
				{
					break;
				}

				CSVFile file = new CSVFile();
				file.FileName = sfd.FileName;
				file.Encode = System.Text.Encoding.GetEncoding(932);
				file.Data = df.ExportToFTM(tabidx[i]);

				bool bRet = file.Write();
				if (!bRet)
				{
					//エラーメッセージ
					MessageBox.Show(
						resources.GetString("EXPORTERROR"),
						resources.GetString("ERRORMSG"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					break;
				}
			}
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// FT_2D.CSV(Aバンド)読込処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileImportFT2D_Click(object sender, EventArgs e)
		{
			// Same flow as the generic import, with the rows going to df.ImportFromFT2D.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "Open";
			df.EditEnd();
			df.SelectedDgv();
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "CSVファイル(*.csv)|*.csv";

			if (ofd.ShowDialog() == DialogResult.OK)
			{
				CSVFile file = new CSVFile();
				file.FileName = ofd.FileName;
				file.Encode = System.Text.Encoding.GetEncoding(932);
				bool bRet = file.Read();
				if (bRet)
				{
					bRet = df.ImportFromFT2D(file.Data);
				}

				if (!bRet)
				{
					//エラーメッセージ
					MessageBox.Show(
						resources.GetString("INPORTERROR"),
						resources.GetString("ERRORMSG"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			df.EditEnd();
			StatusLabel.Text = "Ready";

		}

		/// <summary>
		/// FT_2D
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileExportFT2D_Click(object sender, EventArgs e)
		{
			// Writes the rows from df.ExportToFT2D to one file named after the window title.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "Save";
			df.EditEnd();
			df.SelectedDgv();

			SaveFileDialog sfd = new SaveFileDialog();
			sfd.FileName = df.Text + ".csv";
			sfd.Filter = "CSVファイル(*.csv)|*.csv";

			if (sfd.ShowDialog() == DialogResult.OK)
			{
				CSVFile file = new CSVFile();
				file.FileName = sfd.FileName;
				file.Encode = System.Text.Encoding.GetEncoding(932);
				file.Data = df.ExportToFT2D();

				bool bRet = file.Write();
				if (!bRet)
				{
					//エラーメッセージ
					MessageBox.Show(
						resources.GetString("EXPORTERROR"),
						resources.GetString("ERRORMSG"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			StatusLabel.Text = "Ready";
		}

		/// <summary>
		/// FT_3D.CSV(Bバンド)読込処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileImportFT3D_Click(object sender, EventArgs e)
		{
			// Same flow again, with the rows going to df.ImportFromFT3D.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "Open";
			df.EditEnd();
			df.SelectedDgv();
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "CSVファイル(*.csv)|*.csv";

			if (ofd.ShowDialog() == DialogResult.OK)
			{
				CSVFile file = new CSVFile();
				file.FileName = ofd.FileName;
				file.Encode = System.Text.Encoding.GetEncoding(932);
				bool bRet = file.Read();
				if (bRet)
				{
					bRet = df.ImportFromFT3D(file.Data);
				}

				if (!bRet)
				{
					//エラーメッセージ
					MessageBox.Show(
						resources.GetString("INPORTERROR"),
						resources.GetString("ERRORMSG"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			df.EditEnd();
			StatusLabel.Text = "Ready";

		}

		/// <summary>
		/// FT_3D
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void menu_FileExportFT3D_Click(object sender, EventArgs e)
		{
			// Writes the rows from df.ExportToFT3D to one CSV file in code page 932.
			DataForm df = (DataForm)ActiveMdiChild;
			if (df == null) return;
			StatusLabel.Text = "Save";
			df.EditEnd();
			df.SelectedDgv();

			SaveFileDialog sfd = new SaveFileDialog();
			sfd.FileName = df.Text + ".csv";
			sfd.Filter = "CSVファイル(*.csv)|*.csv";

			if (sfd.ShowDialog() == DialogResult.OK)
			{
				CSVFile file = new CSVFile();
				file.FileName = sfd.FileName;
				file.Encode = System.Text.Encoding.GetEncoding(932);
				file.Data = df.ExportToFT3D();

				bool bRet = file.Write();
				if (!bRet)
				{
					//エラーメッセージ
					MessageBox.Show(
						resources.GetString("EXPORTERROR"),
						resources.GetString("ERRORMSG"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			StatusLabel.Text = "Ready";
		}
		#endregion
	}
}
