/*
 * Reads and writes comma-separated files as a list of string-array rows, with Shift_JIS as the
 * default encoding, alongside several small property-only classes. A caller sets FileName, and
 * optionally Encode, on CSVFile before calling Read or Write, and moves rows in or out through
 * Data. Read parses with TextFieldParser, and Write quotes fields so that parser can read them
 * back. Both methods report failure by returning false instead of throwing.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;


namespace ADMS17
{
    public class CSVFile
    {
        private string filename = null;         // ファイル名
        private Encoding encode = null;         // エンコード
        /// <summary>
        /// One array per record; rows may differ in length because each keeps whatever field count
        /// its line had.
        /// </summary>
        private List<string[]> dataList = null; // データ

        // コンストラクタ
        public CSVFile()
        {
            this.encode = Encoding.GetEncoding("Shift_JIS");
            this.dataList = new List<string[]>();
        }

        // ファイル名
        public string FileName
        {
            get { return filename; }
            set { this.filename = value; }
        }

        // エンコード
        public Encoding Encode
        {
            get { return this.encode; }
            set { this.encode = value; }
        }

        // データ
        public string[][] Data
        {
            // ToArray copies only the outer list, so callers share the inner row arrays with this
            // object.
            get { return this.dataList.ToArray(); }
            set
            {
                // Passing null clears the existing rows before AddRange throws.
                this.dataList.Clear();
                this.dataList.AddRange(value);
            }
        }

        // データ取得
        public bool Read()
        {
            // A missing file returns false before the clear below, so earlier rows are kept.
            if (!File.Exists(this.filename)) { return false; }

            TextFieldParser file = null;
            // データクリア
            this.dataList.Clear();

            try
            {
                // ファイルオープン
                file = new TextFieldParser(this.filename, this.encode);

                // デリミタを「,」に設定（カンマ区切り）
                file.TextFieldType = FieldType.Delimited;
                file.SetDelimiters(",");

                // 前後の空白の除去は無効に設定
                file.TrimWhiteSpace = false;

                // Each ReadFields call consumes one record, which may span several lines when a
                // quoted field holds a line break.
                while (!file.EndOfData)
                {
                    // 区切り文字の分解
                    string[] list = file.ReadFields();

                    // データを一時保存
                    this.dataList.Add(list);
                }
            }
            catch
            {
                // A parse error such as bad quoting ends up here, and rows read before it stay in
                // dataList.
                return false;
            }
            finally
            {
                // Runs before either return value is handed back, so the parser is closed on both
                // paths.
                if (file != null)
                {
                    file.Close();
                    file.Dispose();
                }
            }
            return true;
        }

        // ファイル書き込み
        public bool Write()
        {
            StreamWriter file = null;

            // The StreamWriter is opened with append set to false, so an existing file is
            // overwritten.
            try
            {
                // ファイルオープン
                file = new StreamWriter(this.filename, false, this.encode);

                // データ出力
                for (int i = 0; i < this.dataList.Count; i++)
                {
                    string[] list = this.dataList[i];

                    for (int j = 0; j < list.Length; j++)
                    {
                        // 項目送り
                        // A field holding a comma, double quote or line break is put in double
                        // quotes with its quotes doubled, as Read's TextFieldParser expects.
                        string field = list[j] ?? "";
                        // For example, a"b,c is written as "a""b,c", and a null field is written
                        // as an empty field.
                        file.Write(field.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? field : "\"" + field.Replace("\"", "\"\"") + "\"");

                        // No comma follows the last field.
                        if (j != list.Length - 1) { file.Write(","); }
                    }

                    // 改行
                    file.Write("\n");
                }
            }
            catch
            {
                // Rows already written may remain in the file when an error ends the loop.
                return false;
            }
            finally
            {
                if (file != null)
                {
                    file.Close();
                    file.Dispose();
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Plain property holders follow; nothing here reads or writes them.
    /// </summary>
    public class WxChannel
    {
        public string Name
        {
            get;
            set;
        }

        public int Scan
        {
            get;
            set;
        }
    }

    public class DtmfMemory
    {
        public string Code
        {
            get;
            set;
        }
    }

    public class BandSkip
    {
        public string BandName
        {
            get;
            set;
        }

        public bool BandA
        {
            get;
            set;
        }

        public bool BandB
        {
            get;
            set;
        }
    }

    public class FunctionList
    {
        public int MenuNum
        {
            get;
            set;
        }
    }

    public class DpIdList
    {
        public string CallSign
        {
            get;
            set;
        }

        public string RadioId
        {
            get;
            set;
        }
    }

    public class MessageSave
    {
        public string Message
        {
            get;
            set;
        }
    }

    public class Category
    {
        public string Name
        {
            get;
            set;
        }
    }
}
