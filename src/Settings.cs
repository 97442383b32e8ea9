/*
 * Keeps program-wide preferences and a debug switch as lazily loaded singletons read from XML
 * files beside the executable. The first Instance access calls LoadXml and falls back to a new
 * object when it returns null, so a missing or unreadable file quietly gives the constructor
 * defaults. SaveToXmlFile writes the current Instance back over Settings.xml.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace ADMS17
{
	/// <summary>
	/// 環境設定：プログラムと同じフォルダの Settings.xml に保存する
	/// </summary>
	public class Settings
	{
		private static Settings instance;

		/// <summary>0:日本語、それ以外:英語</summary>
		public int Language { get; set; }
		public string ComPortName { get; set; }
		public int MaskID { get; set; }
		public int MtxPTN { get; set; }
		public bool Recv_flg { get; set; }
		public int CountryType { get; set; }
		public int Destination { get; set; }

		public Settings()
		{
			// XmlSerializer builds the object through this constructor before it applies the
			// file's elements, so these defaults also remain for any element that the file lacks.
			Language = 1;
			ComPortName = "COM1";
		}

		public static string FilePath
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.xml"); }
		}

		/// <summary>
		/// 最初の使用時にファイルから読み込む（ファイルがなければ既定値）
		/// </summary>
		public static Settings Instance
		{
			get
			{
				if (instance == null)
				{
					instance = LoadXml<Settings>(FilePath) ?? new Settings();
				}
				return instance;
			}
		}

		public static void SaveToXmlFile()
		{
			using (StreamWriter writer = new StreamWriter(FilePath))
			{
				new XmlSerializer(typeof(Settings)).Serialize(writer, Instance);
			}
		}

		/// <summary>
		/// XMLファイルを読み込む。ファイルがないか読めない場合は null
		/// </summary>
		public static T LoadXml<T>(string path) where T : class
		{
			try
			{
				using (StreamReader reader = new StreamReader(path))
				{
					return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
				}
			}
			catch (Exception)
			{
				// Every exception becomes null, so a caller cannot tell a missing file from a
				// malformed one.
				return null;
			}
		}
	}

	/// <summary>
	/// デバッグ設定：プログラムと同じフォルダの Debugger.xml で Datalogger を true にするとトレースログを出力する
	/// </summary>
	public class Debugger
	{
		private static Debugger instance;

		public bool Datalogger { get; set; }

		public static Debugger Instance
		{
			get
			{
				if (instance == null)
				{
					instance = Settings.LoadXml<Debugger>(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Debugger.xml")) ?? new Debugger();
				}
				return instance;
			}
		}
	}
}
