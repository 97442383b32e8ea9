using System;
using System.Windows.Forms;

namespace ADMS17
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイント
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new AdmsForm());
		}
	}
}
