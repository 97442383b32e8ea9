/*
 * Input helpers for the setup forms: mojiConvert holds character tests, KeyPressCancel supplies
 * KeyPress handlers that drop characters a field does not accept, and NumericUpDownWithState
 * records whether its last value change came from typed text or from the arrow buttons. Every
 * handler ends in Keep, which lets control characters such as Backspace through and marks any
 * other refused key as handled, so the text box never inserts it. The call-sign and DTMF handlers
 * uppercase the key before testing it, so a lowercase letter is accepted and appears in uppercase.
 */
using System;
using System.Windows.Forms;

namespace ADMS17
{
	/// <summary>
	/// 文字種の判定
	/// </summary>
	public class mojiConvert
	{
		/// <summary>DTMF の文字（0-9、A-D、*、#）</summary>
		public static bool IsDtmf(char c)
		{
			// && binds tighter than ||, so this is three ranges or either symbol; lowercase a to d
			// fails here, which is why txt_Dtmf_KeyPress uppercases the key before calling it.
			return c >= '0' && c <= '9' || c >= 'A' && c <= 'D' || c == '*' || c == '#';
		}

		/// <summary>メッセージ・カテゴリ名の文字（ASCII の表示文字）</summary>
		public static bool IsGroupName(char c)
		{
			return c >= ' ' && c <= '~';
		}
	}

	/// <summary>
	/// テキストボックスの KeyPress：その欄が受け付けないキーを捨てる（Backspace などの制御キーは通す）
	/// </summary>
	public static class KeyPressCancel
	{
		private static void Keep(KeyPressEventArgs e, Func<char, bool> ok)
		{
			if (!char.IsControl(e.KeyChar) && !ok(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>コールサイン：英大文字と数字（小文字は大文字にする）</summary>
		private static void Call(KeyPressEventArgs e, string more)
		{
			e.KeyChar = char.ToUpperInvariant(e.KeyChar);
			// more adds extra symbols for one field: "*-" for message groups, "-/" for GM call
			// signs and nothing for the other call-sign fields.
			Keep(e, c => c >= 'A' && c <= 'Z' || c >= '0' && c <= '9' || more.IndexOf(c) >= 0);
		}

		/// <summary>APRS の文章：ASCII の表示文字、ただし | と ~ は除く</summary>
		private static void Text(KeyPressEventArgs e)
		{
			// c < '~' leaves the tilde out by range, so the accepted set runs from space to '}'
			// without the bar.
			Keep(e, c => c >= ' ' && c < '~' && c != '|');
		}

		public static void txt_AprsCallSignDigiPath_KeyPress(object sender, KeyPressEventArgs e) { Call(e, ""); }
		public static void txt_AprsMsgGroup_KeyPress(object sender, KeyPressEventArgs e) { Call(e, "*-"); }
		public static void txt_AprsMsgText_KeyPress(object sender, KeyPressEventArgs e) { Text(e); }
		public static void txt_AprsRingerCallSign_KeyPress(object sender, KeyPressEventArgs e) { Call(e, ""); }
		public static void txt_AprsStatusText_KeyPress(object sender, KeyPressEventArgs e) { Text(e); }
		public static void txt_Dtmf_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.KeyChar = char.ToUpperInvariant(e.KeyChar);
			Keep(e, mojiConvert.IsDtmf);
		}
		public static void txt_GmCallSign_KeyPress(object sender, KeyPressEventArgs e) { Call(e, "-/"); }
		public static void txt_GroupName_KeyPress(object sender, KeyPressEventArgs e) { Keep(e, mojiConvert.IsGroupName); }
		public static void txt_MsgReplyCallSign_KeyPress(object sender, KeyPressEventArgs e) { Call(e, ""); }
		public static void txt_Num_KeyPress(object sender, KeyPressEventArgs e) { Keep(e, c => c >= '0' && c <= '9'); }
		public static void txt_ReplyText_KeyPress(object sender, KeyPressEventArgs e) { Text(e); }
	}

	/// <summary>
	/// 最後の値の変更が入力欄の文字からか矢印からかを覚える NumericUpDown
	/// </summary>
	public class NumericUpDownWithState : NumericUpDown
	{
		public enum ChangedControl { E_TEXTBOX, E_BUTTON }
		public ChangedControl ChangedCtrl { get; private set; }

		public override void UpButton()
		{
			// The flag is set before the base call because the base changes Value and raises
			// ValueChanged inside that call, so a ValueChanged handler that reads ChangedCtrl
			// already sees the button as the source.
			ChangedCtrl = ChangedControl.E_BUTTON;
			base.UpButton();
		}

		public override void DownButton()
		{
			ChangedCtrl = ChangedControl.E_BUTTON;
			base.DownButton();
		}

		protected override void ValidateEditText()
		{
			ChangedCtrl = ChangedControl.E_TEXTBOX;
			base.ValidateEditText();
		}
	}
}
