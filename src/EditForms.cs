using System.Windows.Forms;

namespace ADMS17
{
	public class SearchForm : Form { public SearchForm(AdmsForm owner, DataForm df) { } }
	public class MoveForm : Form { public MoveForm(DataForm df) { } }
	public class FreqForm : Form { public FreqForm(DataForm df) { } }
	public class SortForm : Form { public SortForm(DataForm df) { } }
	public class PrintForm : Form { public PrintForm(DataForm df) { } }
	public class VerForm : Form { public VerForm() { } }

	public partial class DataForm
	{
		public object[] Copy() { return new object[BandMemory.COLUMNS]; }
		public void Paste(object[] row) { }
		public void Clear() { }
		public void Insert() { }
		public void Delete() { }
		public void Up() { }
		public void Down() { }
		public void TextCut() { }
		public void TextCopy() { }
		public void TextPaste() { }
		public bool IsCannel1() { return false; }
		public void ShowEntryCH0ErrMsg() { }
		public void FinedNext() { }
	}
}
