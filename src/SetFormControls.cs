using System.Windows.Forms;

namespace ADMS17
{
	public class mojiConvert
	{
		public static bool IsDtmf(char c) { return false; }
		public static bool IsGroupName(char c) { return false; }
	}

	public static class KeyPressCancel
	{
		public static void txt_AprsCallSignDigiPath_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_AprsMsgGroup_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_AprsMsgText_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_AprsRingerCallSign_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_AprsStatusText_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_Dtmf_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_GmCallSign_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_GroupName_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_MsgReplyCallSign_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_Num_KeyPress(object sender, KeyPressEventArgs e) { }
		public static void txt_ReplyText_KeyPress(object sender, KeyPressEventArgs e) { }
	}

	public class NumericUpDownWithState : NumericUpDown
	{
		public enum ChangedControl { E_TEXTBOX, E_BUTTON }
		public ChangedControl ChangedCtrl { get; set; }
	}

	public class SymbolForm : Form
	{
		public SymbolForm(int index) { }
	}
}
