/*
 * Holds a SetForm's shared fields and its constructor, which builds the controls and then takes
 * its database from the given DataForm.
 */
using System.Windows.Forms;
using System.Reflection;
using System.Text;

namespace ADMS17
{
    public partial class SetForm : Form
	{
        private mojiConvert mojiConv = new mojiConvert();
        //プロジェクト既定の設定を変える場合に使う
        private Encoding sjisEnc = Encoding.GetEncoding("Shift_JIS");
        /// <summary>
        /// Looks up localized strings under "ADMS17.Strings" in the assembly that contains
        /// DataForm.
        /// </summary>
        private System.Resources.ResourceManager resources = new System.Resources.ResourceManager("ADMS17.Strings", typeof(DataForm).Assembly);

        /// <summary>
        /// Each array has 34 slots, all null until filled.
        /// </summary>
        private TextBox[] CallsignCodeArray = new TextBox[34];
        private ComboBox[] CallsignSsIdArray = new ComboBox[34];

        public SetForm()
        {
        }

        //コンストラクタ
        public SetForm(DataForm dataform)
        {
            setDisplayFlag = 0;
            InitializeComponent();
            cDataForm = dataform;
            // This depends on cDataForm being set on the line above.
            db = cDataForm.GetDB();
        }
    }
}
