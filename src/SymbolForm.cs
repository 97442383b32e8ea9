/*
 * Shows a small fixed-size dialog that names one APRS primary-table symbol, chosen by index,
 * beside a blank picture box. Names maps index n to the symbol whose character is '!' + n.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ADMS17
{
	/// <summary>
	/// APRS シンボル（基本テーブル、! から ~ の順）の表示
	/// </summary>
	public class SymbolForm : Form
	{
		/// <summary>シンボル名（SetForm の MySymbol の項目と同じ並び）</summary>
		public static readonly string[] Names =
		{
			"! Police, Sheriff", "\" Reserved", "# Digipeater", "$ Phone", "% DX cluster", "& HF gateway", "' Small aircraft",
			"( Mobile satellite station", ") Wheelchair", "* Snowmobile", "+ Red Cross", ", Boy Scouts", "- House", ". X", "/ Red dot",
			"0 Circle 0", "1 Circle 1", "2 Circle 2", "3 Circle 3", "4 Circle 4", "5 Circle 5", "6 Circle 6", "7 Circle 7",
			"8 Circle 8", "9 Circle 9", ": Fire", "; Campground", "< Motorcycle", "= Railroad engine", "> Car", "? File server",
			"@ Hurricane predict", "A Aid station", "B BBS", "C Canoe", "D Reserved", "E Eyeball", "F Farm vehicle", "G Grid square",
			"H Hotel", "I TCP/IP", "J Reserved", "K School", "L PC user", "M MacAPRS", "N NTS station", "O Balloon", "P Police",
			"Q Reserved", "R Recreational vehicle", "S Shuttle", "T SSTV", "U Bus", "V ATV", "W National Weather Service site",
			"X Helicopter", "Y Yacht", "Z WinAPRS", "[ Person", "\\ DF station", "] Post office", "^ Large aircraft",
			"_ Weather station", "` Dish antenna", "a Ambulance", "b Bicycle", "c Incident command post", "d Fire department",
			"e Horse", "f Fire truck", "g Glider", "h Hospital", "i IOTA", "j Jeep", "k Truck", "l Laptop", "m Mic-E repeater",
			"n Node", "o EOC", "p Dog", "q Grid square (above 128 m)", "r Repeater", "s Ship", "t Truck stop", "u Semi truck",
			"v Van", "w Water station", "x xAPRS", "y Yagi at QTH", "z Reserved"
		};

		/// <summary>
		/// index must lie in 0 to 89, the 90 entries from '!' to 'z'; for example index 31 gives "@
		/// Hurricane predict" because '@' is 64 and '!' is 33, and any other value throws
		/// IndexOutOfRangeException when the label is built.
		/// </summary>
		public SymbolForm(int index)
		{
			Text = "Symbol";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			// The chained assignment sets all three flags to false, so the dialog has no maximize
			// or minimize box and gets no taskbar button.
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			ClientSize = new Size(260, 90);
			// 絵がないので白紙の画像を置く
			Controls.Add(new PictureBox { Name = "pic_Symbol", Location = new Point(12, 12), Size = new Size(40, 40), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle, Image = new Bitmap(32, 32) });
			Controls.Add(new Label { Name = "lbl_Symbol", Location = new Point(64, 12), Size = new Size(184, 40), Text = Names[index] });
			Button ok = new Button { Name = "btn_OK", Location = new Point(173, 58), Text = "OK", DialogResult = DialogResult.OK };
			Controls.Add(ok);
			// Because the single OK button is both the accept and the cancel button, Enter and Esc
			// both close the dialog with DialogResult.OK.
			AcceptButton = CancelButton = ok;
		}
	}
}
