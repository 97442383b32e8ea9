/*
 * A modal dialog for choosing a serial port. The drop-down lists the port names the system
 * reports, sorted, with the given port's current name preselected. Pressing OK writes the chosen
 * name both to that SerialPort and to Settings.Instance.ComPortName.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Windows.Forms;

namespace ADMS17
{
	/// <summary>
	/// COMポート設定：選んだポートをシリアルポートと設定（Settings.ComPortName、終了時に保存）に入れる
	/// </summary>
	public class ComForm : Form
	{
		private ComboBox cmb_Port = new ComboBox();

		public ComForm(SerialPort port)
		{
			ResourceManager resources = new ResourceManager("ADMS17.Strings", typeof(DataForm).Assembly);
			Text = resources.GetString("COMPORT");
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(240, 76);
			string[] names = SerialPort.GetPortNames();
			Array.Sort(names);
			cmb_Port.DropDownStyle = ComboBoxStyle.DropDownList;
			cmb_Port.SetBounds(12, 12, 216, 21);
			cmb_Port.Items.AddRange(names);
			// If the current name is not among the listed ports, nothing is selected. OK then
			// leaves both the port and the setting unchanged.
			cmb_Port.SelectedItem = port.PortName;
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(72, 44, 75, 23) };
			Button cancel = new Button { Text = resources.GetString("CANCEL"), DialogResult = DialogResult.Cancel, Bounds = new Rectangle(153, 44, 75, 23) };
			ok.Click += (s, e) =>
			{
				if (cmb_Port.SelectedItem != null)
				{
					port.PortName = Settings.Instance.ComPortName = (string)cmb_Port.SelectedItem;
				}
			};
			Controls.AddRange(new Control[] { cmb_Port, ok, cancel });
			// Enter and Esc are mapped to the two buttons, so either key closes the dialog with
			// the matching DialogResult.
			AcceptButton = ok;
			CancelButton = cancel;
		}
	}
}
