using System.IO.Ports;
using System.Windows.Forms;

namespace ADMS17
{
	public class ComForm : Form { public ComForm(SerialPort port) { } }
	public class SerialRecvForm : Form { public SerialRecvForm(SerialPort port, AdmsForm owner, DataForm df, ComForm cf) { } }
	public class SerialSendForm : Form { public SerialSendForm(SerialPort port, AdmsForm owner, DataForm df) { } }
}
