/*
 * Declares the data of a Windows Forms settings dialog. It holds public string and integer
 * constants that other classes can read, and per-instance state: a Database and a DataForm
 * reference, a lock flag, a display-mode integer and two decimals. Four static decimal limits are
 * shared by every instance of the form. The rest are several hundred control fields grouped by tab
 * and GroupBox. Nothing here assigns or reads a field, so each keeps its default (null, false or
 * 0) until class code sets it. The static decimals outlive any single form, so a value stored
 * through one instance is what the next instance sees.
 */
using System.Windows.Forms;

namespace ADMS17
{
    /// <summary>
    /// 設定画面
    /// </summary>
    public partial class SetForm : Form
    {
        #region 定数宣言
        /// <summary>
        /// WX-SCAN：Yes
        /// </summary>
        public const string WXSCANYES = "Yes";

        /// <summary>
        /// WX-SCAN：No
        /// </summary>
        public const string WXSCANNO = "No";
        #endregion

        #region メンバ変数
        /// <summary>
        /// ADMSコントロール
        /// </summary>
        private Database db;

        /// <summary>
        /// データフォーム
        /// </summary>
        private DataForm cDataForm;

        /// <summary>
        /// ロックフラグ
        /// <c>true</c>：ロック、<c>false</c>：アンロック
        /// </summary>
        private bool lock_flg;

        /// <summary>
        /// セットフォームを表示するかどうか
        /// <c>0</c>：非表示、<c>1</c>：Display表示、<c>2</c>：Functionメニュー表示
        /// </summary>
        private int setDisplayFlag;

        /// <summary>
        /// WX-CHのメモリーキー名称
        /// </summary>
        private const string MIC_P_KEY_WXCH = "WX-CH";
        #endregion


        #region 追加：メンバ変数

        /// <summary>
        /// VHF帯用プリセットFreqの参照渡し用
        /// </summary>
        private decimal oldPstFreqVHF;

        /// <summary>
        ///UHF帯用プリセットFreqの参照渡し用
        /// </summary>
        private decimal oldPstFreqUHF;
        #endregion

        #region 追加：メンバ定数
        /// <summary>
        /// インデックスの初期値
        /// </summary>
        private const int NON_INDEX = -1;

        /// <summary>
        /// WX-CHの周波数の最低値(VHF)
        /// </summary>
        public const int P_VHF_MIN = 0;

        /// <summary>
        /// WX-CHの周波数の最高値(VHF)
        /// </summary>
        public const int P_VHF_MAX = 1;

        /// <summary>
        /// WX-CHの周波数の最低値(UHF)
        /// </summary>
        public const int P_UHF_MIN = 2;

        /// <summary>
        /// WX-CHの周波数の最高値(UHF)
        /// </summary>
        public const int P_UHF_MAX = 3;

        /// <summary>
        /// Continues the integer sequence that runs from P_VHF_MIN (0) to P_UHF_MAX (3), so the six
        /// public index constants take the distinct values 0 to 5 with no gap or repeat. An array
        /// indexed by all of them needs at least six elements, and renumbering any one changes
        /// which slot it selects. Because it is a public const, its value is compiled into each
        /// caller, and a caller in another assembly keeps the old number until it is rebuilt.
        /// </summary>
        public const int P_STPL = 4;

        /// <summary>
        /// Last value of that sequence, 5, and the highest index any of the six constants selects.
        /// For an array sized exactly to them, Length minus one equals this value. A seventh
        /// constant would take 6 and would need such arrays to grow by one.
        /// </summary>
        public const int P_STPH = 5;
        #endregion

        #region 追加：変数
        /// <summary>
        /// WX-CHの周波数の最低値(VHF)
        /// </summary>
        private static decimal PstFreq_VHF_Min;

        /// <summary>
        /// WX-CHの周波数の最高値(VHF)
        /// </summary>
        private static decimal PstFreq_VHF_Max;

        /// <summary>
        /// WX-CHの周波数の最低値(UHF)
        /// </summary>
        private static decimal PstFreq_UHF_Min;

        /// <summary>
        /// WX-CHの周波数の最高値(UHF)
        /// </summary>
        private static decimal PstFreq_UHF_Max;
        #endregion

        #region APRSビーコン送信定数
        /// <summary>
        /// APRSビーコン送信 AUTO：SMARTのインデックス
        /// </summary>
        public const int APRS_BEACONTX_AUTO_SMART_IDX = 2;

        /// <summary>
        /// APRSビーコン送信 AUTO：SMART
        /// </summary>
        public const string APRS_BEACONTX_AUTO_SMART = "SMART";
        #endregion

        /// <summary>
        /// 追加分
        /// </summary>
        #region		Designer宣言変数
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only TabControl declared for the dialog. The TabPage fields are declared in the
        /// order 2, 3, 4 and then 1 much further down, but declaration order has no effect on the
        /// screen: tabs appear in the order pages are added to the TabPages collection. Renaming a
        /// page field leaves its visible caption unchanged, because the caption comes from the
        /// page's Text property.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox grb_Digital;
        private System.Windows.Forms.Label lbl_Digital_VwMode;
        /// <summary>
        /// First of the many ComboBox fields. For each of them, SelectedIndex reads -1, the same
        /// value as NON_INDEX, while nothing is selected. Assigning an index at or beyond
        /// Items.Count throws ArgumentOutOfRangeException. An index taken from stored settings must
        /// therefore be compared with the number of items actually loaded before it is applied.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Digital_VwMode;
        private System.Windows.Forms.Label lbl_Digital_StandbyBeep;
        /// <summary>
        /// A TextBox declared among the Digital and GM controls. Assigning null to Text leaves it
        /// holding an empty string, so whether a value was entered is told by its length, not by a
        /// null check.
        /// </summary>
        private System.Windows.Forms.TextBox txt_GM_MyCallSign;
        private System.Windows.Forms.ComboBox cmb_Digital_StandbyBeep;
        private System.Windows.Forms.Label lbl_GM_MyCallSign;
        private System.Windows.Forms.ComboBox cmb_Digital_Popup;
        private System.Windows.Forms.Label lbl_Digital_Popup;
        private System.Windows.Forms.GroupBox grb_Gm;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox grb_Category;
        /// <summary>
        /// A DataGridView, declared just before the text column field CName. When a grid lets users
        /// add rows, its last row is an empty placeholder whose IsNewRow is true, and Rows.Count
        /// includes it. A loop that copies rows into settings must skip that row, or it reads a row
        /// of empty cell values. The same holds for every grid in this form.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn CName;
        private System.Windows.Forms.GroupBox grb_WiresX;
        private System.Windows.Forms.ComboBox cmb_WiresX_Dgid;
        private System.Windows.Forms.Label lbl_WiresX_Dgid;
        private System.Windows.Forms.Label lbl_PRESET_FREQ_UNIT_VHF;
        /// <summary>
        /// Typed NumericUpDownWithState rather than the plain NumericUpDown used for the
        /// smart-beaconing values. Its twin is num_WiresX_PresetFreqUHF, which has the same type,
        /// and rdb_WiresX_PresetFreqVHF and rdb_WiresX_PresetFreqUHF form a matching pair of radio
        /// buttons. Any link between this control and the decimal fields oldPstFreqVHF,
        /// PstFreq_VHF_Min and PstFreq_VHF_Max is made by class code, not by these declarations.
        /// </summary>
        private NumericUpDownWithState num_WiresX_PresetFreqVHF;
        private System.Windows.Forms.ComboBox cmb_WiresX_SearchSetup;
        private System.Windows.Forms.Label lbl_WiresX_SearchSetup;
        private System.Windows.Forms.ComboBox cmb_WiresX_RptWiresFreq;
        private System.Windows.Forms.Label lbl_WiresX_RptWiresFreq;
        private System.Windows.Forms.GroupBox grb_MessageSave;
        /// <summary>
        /// Grid declared next to the text column field Message, following the same name-then-column
        /// layout as dgv_Category and CName.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_MessageSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn Message;
        private System.Windows.Forms.GroupBox grb_DPDI_LST;
        /// <summary>
        /// Grid with no column field declared beside it. Any columns it shows are reached through
        /// its Columns collection rather than through a named field here.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_DpIdList;
        private System.Windows.Forms.GroupBox grb_MyPosition;
        private System.Windows.Forms.ComboBox cmb_MyPosition_FixedLon;
        private System.Windows.Forms.ComboBox cmb_MyPosition_FixedLat;
        /// <summary>
        /// Numbered labels like this one and label229 carry no meaning in their names, and the
        /// number is the only way to tell them apart. Check the field name, not the visible text,
        /// before editing or deleting one.
        /// </summary>
        private System.Windows.Forms.Label label230;
        private System.Windows.Forms.Label label229;
        /// <summary>
        /// RadioButtons that share one parent container uncheck each other automatically when
        /// AutoCheck is left on. Which container holds them is set where controls are added to a
        /// parent, so moving one of this pair into another GroupBox lets both be checked at once.
        /// </summary>
        private System.Windows.Forms.RadioButton rdb_MyPosition_Manual;
        private System.Windows.Forms.RadioButton rdb_MyPosition_Gps;
        private System.Windows.Forms.GroupBox grb_AprsMsgText;
        /// <summary>
        /// Eight TextBox and RadioButton pairs share the suffixes 1 to 8 but are declared out of
        /// order: 8, 7 and 6 interleaved, then text boxes 5 down to 1, then buttons 5 down to 1.
        /// Code that pairs them, for example in arrays, must match by suffix and not by position in
        /// this list.
        /// </summary>
        private System.Windows.Forms.TextBox txt_AprsMsgText_8;
        private System.Windows.Forms.RadioButton rdb_AprsMsgText_8;
        private System.Windows.Forms.TextBox txt_AprsMsgText_7;
        private System.Windows.Forms.RadioButton rdb_AprsMsgText_7;
        private System.Windows.Forms.TextBox txt_AprsMsgText_6;
        private System.Windows.Forms.RadioButton rdb_AprsMsgText_6;
        private System.Windows.Forms.TextBox txt_AprsMsgText_5;
        private System.Windows.Forms.TextBox txt_AprsMsgText_4;
        private System.Windows.Forms.TextBox txt_AprsMsgText_3;
        private System.Windows.Forms.TextBox txt_AprsMsgText_2;
        private System.Windows.Forms.TextBox txt_AprsMsgText_1;
        private System.Windows.Forms.RadioButton rdb_AprsMsgText_5;
        private System.Windows.Forms.RadioButton rdb_AprsMsgText_4;
        private System.Windows.Forms.RadioButton rdb_AprsMsgText_3;
        private System.Windows.Forms.RadioButton rdb_AprsMsgText_2;
        private System.Windows.Forms.RadioButton rdb_AprsMsgText_1;
        private System.Windows.Forms.GroupBox grb_MySymbol;
        /// <summary>
        /// Symbol slots 1 to 3 each have one ComboBox and one Button. Slot 4 has two ComboBoxes,
        /// suffixes 41 and 42, and no Button. Four radio buttons sit alongside, one per slot
        /// number, so a loop over slots 1 to 4 cannot treat slot 4 the same as the others.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_MySymbol_42;
        private System.Windows.Forms.Button btn_MySymbol_2;
        private System.Windows.Forms.Button btn_MySymbol_3;
        private System.Windows.Forms.Button btn_MySymbol_1;
        private System.Windows.Forms.ComboBox cmb_MySymbol_41;
        private System.Windows.Forms.ComboBox cmb_MySymbol_3;
        private System.Windows.Forms.ComboBox cmb_MySymbol_2;
        private System.Windows.Forms.ComboBox cmb_MySymbol_1;
        private System.Windows.Forms.RadioButton rdb_MySymbol_4;
        private System.Windows.Forms.RadioButton rdb_MySymbol_3;
        private System.Windows.Forms.RadioButton rdb_MySymbol_2;
        private System.Windows.Forms.RadioButton rdb_MySymbol_1;
        private System.Windows.Forms.GroupBox grb_AprsMsgGroup;
        /// <summary>
        /// Nine RadioButton and TextBox pairs: six with suffixes G1 to G6 and three with B1 to B3.
        /// The G6 button is declared between G2 and G1. Any array built from these fields must be
        /// filled by suffix so each button stays matched to the text box of the same name.
        /// </summary>
        private System.Windows.Forms.RadioButton rdb_AprsMsgGroup_B3;
        private System.Windows.Forms.RadioButton rdb_AprsMsgGroup_B2;
        private System.Windows.Forms.RadioButton rdb_AprsMsgGroup_B1;
        private System.Windows.Forms.RadioButton rdb_AprsMsgGroup_G5;
        private System.Windows.Forms.RadioButton rdb_AprsMsgGroup_G4;
        private System.Windows.Forms.RadioButton rdb_AprsMsgGroup_G3;
        private System.Windows.Forms.RadioButton rdb_AprsMsgGroup_G2;
        private System.Windows.Forms.RadioButton rdb_AprsMsgGroup_G6;
        private System.Windows.Forms.RadioButton rdb_AprsMsgGroup_G1;
        private System.Windows.Forms.TextBox txt_AprsMsgGroup_B3;
        private System.Windows.Forms.TextBox txt_AprsMsgGroup_B2;
        private System.Windows.Forms.TextBox txt_AprsMsgGroup_B1;
        private System.Windows.Forms.TextBox txt_AprsMsgGroup_G6;
        private System.Windows.Forms.TextBox txt_AprsMsgGroup_G5;
        private System.Windows.Forms.TextBox txt_AprsMsgGroup_G4;
        private System.Windows.Forms.TextBox txt_AprsMsgGroup_G3;
        private System.Windows.Forms.TextBox txt_AprsMsgGroup_G2;
        private System.Windows.Forms.TextBox txt_AprsMsgGroup_G1;
        private System.Windows.Forms.GroupBox grb_AprsCommon;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_PositionComment;
        private System.Windows.Forms.Label lbl_AprsCommon_PositionComment;
        /// <summary>
        /// The call sign under this label is split across two fields declared much later:
        /// txt_AprsCommon_CallsignCode and cmb_AprsCommon_CallsignSsId. The same pairing of a Code
        /// TextBox with an SsId ComboBox recurs for the message reply call sign, each digipeater
        /// path slot and the eight ringer call signs. Code reading any of them joins two values,
        /// not one.
        /// </summary>
        private System.Windows.Forms.Label lbl_AprsCommon_Callsign;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_TxDelay;
        private System.Windows.Forms.Label lbl_AprsCommon_TxDelay;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_Mute;
        private System.Windows.Forms.Label lbl_AprsCommon_Mute;
        private System.Windows.Forms.GroupBox grb_AprsRinger;
        private System.Windows.Forms.ComboBox cmb_AprsRinger_TxMsg;
        private System.Windows.Forms.Label lbl_AprsRinger_TxMsg;
        private System.Windows.Forms.ComboBox cmb_AprsRinger_TxBcn;
        private System.Windows.Forms.Label lbl_AprsRinger_TxBcn;
        private System.Windows.Forms.ComboBox cmb_AprsRinger_MyPacket;
        private System.Windows.Forms.Label lbl_AprsRinger_MyPacket;
        private System.Windows.Forms.GroupBox grb_AprsUnit;
        private System.Windows.Forms.ComboBox cmb_AprsUnit_Wind;
        private System.Windows.Forms.Label lbl_AprsUnit_Wind;
        private System.Windows.Forms.ComboBox cmb_AprsUnit_Rain;
        private System.Windows.Forms.Label lbl_AprsUnit_Rain;
        private System.Windows.Forms.ComboBox cmb_AprsUnit_Altitude;
        private System.Windows.Forms.Label lbl_AprsUnit_Altitude;
        private System.Windows.Forms.ComboBox cmb_AprsUnit_Temp;
        private System.Windows.Forms.Label lbl_AprsUnit_Temp;
        private System.Windows.Forms.ComboBox cmb_AprsUnit_Speed;
        private System.Windows.Forms.Label lbl_AprsUnit_Speed;
        private System.Windows.Forms.ComboBox cmb_AprsUnit_Distance;
        private System.Windows.Forms.Label lbl_AprsUnit_Distance;
        private System.Windows.Forms.ComboBox cmb_AprsUnit_Position;
        private System.Windows.Forms.Label lbl_AprsUnit_Position;
        private System.Windows.Forms.GroupBox grb_BeaconStatusText;
        /// <summary>
        /// Six radio buttons: Off, plus 1 to 5. Each numbered button has a TextBox and a mode
        /// ComboBox with the same suffix, declared from 5 down to 1. While all six share a
        /// container, checking Off clears every numbered button, and reading the choice means
        /// finding the single checked one.
        /// </summary>
        private System.Windows.Forms.RadioButton rdb_BeaconStatusText_Off;
        private System.Windows.Forms.ComboBox cmb_BeaconStatusText_TxRate;
        private System.Windows.Forms.Label lbl_BeaconStatusText_TxRate;
        private System.Windows.Forms.TextBox txt_BeaconStatusText_5;
        private System.Windows.Forms.TextBox txt_BeaconStatusText_4;
        private System.Windows.Forms.TextBox txt_BeaconStatusText_3;
        private System.Windows.Forms.TextBox txt_BeaconStatusText_2;
        private System.Windows.Forms.TextBox txt_BeaconStatusText_1;
        private System.Windows.Forms.RadioButton rdb_BeaconStatusText_5;
        private System.Windows.Forms.RadioButton rdb_BeaconStatusText_4;
        private System.Windows.Forms.RadioButton rdb_BeaconStatusText_3;
        private System.Windows.Forms.RadioButton rdb_BeaconStatusText_2;
        private System.Windows.Forms.RadioButton rdb_BeaconStatusText_1;
        private System.Windows.Forms.ComboBox cmb_BeaconStatusText_5_Mode;
        private System.Windows.Forms.ComboBox cmb_BeaconStatusText_4_Mode;
        private System.Windows.Forms.ComboBox cmb_BeaconStatusText_3_Mode;
        private System.Windows.Forms.ComboBox cmb_BeaconStatusText_2_Mode;
        private System.Windows.Forms.ComboBox cmb_BeaconStatusText_1_Mode;
        /// <summary>
        /// Followed by three GroupBoxes numbered 1 to 3. Each holds seven NumericUpDown fields with
        /// the same suffixes (LowSpeed, HighSpeed, SlowRate, FastRate, TurnAngle, TurnSlope,
        /// TurnTime) plus a Type label. The three sets line up field for field, so one routine
        /// given a set number can load or save any of them.
        /// </summary>
        private System.Windows.Forms.GroupBox grb_SmartBeaconing;
        private System.Windows.Forms.ComboBox cmb_SmartBeaconing_Select;
        private System.Windows.Forms.Label lbl_SmartBeaconing_Select;
        /// <summary>
        /// Eighteen numbered labels, label184 to label201, declared together with the
        /// smart-beaconing fields. Their names say nothing about what they show.
        /// </summary>
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.GroupBox grb_SmartBeaconing1;
        /// <summary>
        /// Assigning Value outside the control's Minimum to Maximum range throws
        /// ArgumentOutOfRangeException rather than clamping, so a stored number must be checked
        /// before it is loaded. The same holds for the other twenty NumericUpDown fields of the
        /// three sets. Value is a decimal, so integer settings need an explicit conversion each
        /// way, and a cast back to int drops any fraction: 12.7 becomes 12.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing1_TurnTime;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing1_TurnSlope;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing1_TurnAngle;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing1_FastRate;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing1_SlowRate;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing1_HighSpeed;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing1_LowSpeed;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_Type;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_LowSpeed;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_TurnTime;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_TurnSlope;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_TurnAngle;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_FastRate;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_SlowRate;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_HighSpeed;
        private System.Windows.Forms.GroupBox grb_SmartBeaconing2;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing2_TurnTime;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing2_TurnSlope;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing2_TurnAngle;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing2_FastRate;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing2_SlowRate;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing2_HighSpeed;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing2_LowSpeed;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_Type;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_LowSpeed;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_TurnTime;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_TurnSlope;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_TurnAngle;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_FastRate;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_SlowRate;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_HighSpeed;
        private System.Windows.Forms.GroupBox grb_SmartBeaconing3;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing3_TurnTime;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing3_TurnSlope;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing3_TurnAngle;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing3_FastRate;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing3_SlowRate;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing3_HighSpeed;
        private System.Windows.Forms.NumericUpDown num_SmartBeaconing3_LowSpeed;
        /// <summary>
        /// In each of the three sets, unit labels exist for six of the seven values; TurnSlope has
        /// none. A loop that assigns unit text by suffix must leave TurnSlope out rather than
        /// expect a seventh label.
        /// </summary>
        private System.Windows.Forms.Label lbl_SmartBeaconing3_TurnTime_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_TurnAngle_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_FastRate_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_SlowRate_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_LowSpeed_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_HighSpeed_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_Type;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_LowSpeed;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_TurnTime;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_TurnSlope;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_TurnAngle;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_FastRate;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_SlowRate;
        private System.Windows.Forms.Label lbl_SmartBeaconing3_HighSpeed;
        private System.Windows.Forms.GroupBox grb_AprsFilter;
        private System.Windows.Forms.ComboBox cmb_AprsFilter_Altnet;
        private System.Windows.Forms.Label lbl_AprsFilter_Altnet;
        private System.Windows.Forms.ComboBox cmb_AprsFilter_Other;
        private System.Windows.Forms.Label lbl_AprsFilter_Other;
        private System.Windows.Forms.ComboBox cmb_AprsFilter_Status;
        private System.Windows.Forms.Label lbl_AprsFilter_Status;
        private System.Windows.Forms.ComboBox cmb_AprsFilter_Object;
        private System.Windows.Forms.Label lbl_AprsFilter_Object;
        private System.Windows.Forms.ComboBox cmb_AprsFilter_Item;
        private System.Windows.Forms.Label lbl_AprsFilter_Item;
        private System.Windows.Forms.ComboBox cmb_AprsFilter_Weather;
        private System.Windows.Forms.Label lbl_AprsFilter_Weather;
        private System.Windows.Forms.ComboBox cmb_AprsFilter_Position;
        private System.Windows.Forms.Label lbl_AprsFilter_Position;
        private System.Windows.Forms.ComboBox cmb_AprsFilter_MicE;
        private System.Windows.Forms.Label lbl_AprsFilter_MicE;
        /// <summary>
        /// Declared away from the other Digital controls. A field's place in this list says nothing
        /// about which GroupBox or tab holds it; that is decided only where the control is added to
        /// a parent's Controls collection.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Digital_LocationService;
        private System.Windows.Forms.Label lbl_Digital_LocationService;
        /// <summary>
        /// A fixed position is entered through three TextBoxes per axis, with suffixes DD, MM1 and
        /// MM2, together with the FixedLat and FixedLon ComboBoxes. The text boxes accept free
        /// text, so any numeric reading of them has to handle text that does not parse.
        /// </summary>
        private System.Windows.Forms.TextBox txt_MyPosition_FixedLonMM2;
        private System.Windows.Forms.TextBox txt_MyPosition_FixedLatMM2;
        private System.Windows.Forms.Label label233;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.TextBox txt_MyPosition_FixedLonMM1;
        private System.Windows.Forms.TextBox txt_MyPosition_FixedLatMM1;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.Label label232;
        private System.Windows.Forms.TextBox txt_MyPosition_FixedLonDD;
        private System.Windows.Forms.TextBox txt_MyPosition_FixedLatDD;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_TurnTime_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_TurnAngle_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_FastRate_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_SlowRate_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_LowSpeed_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing1_HighSpeed_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_TurnTime_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_TurnAngle_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_FastRate_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_SlowRate_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_LowSpeed_Unit;
        private System.Windows.Forms.Label lbl_SmartBeaconing2_HighSpeed_Unit;
        /// <summary>
        /// The SsId half of the common call sign, paired with txt_AprsCommon_CallsignCode just
        /// below. Both are declared far from lbl_AprsCommon_Callsign, which labels them.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_AprsCommon_CallsignSsId;
        private System.Windows.Forms.TextBox txt_AprsCommon_CallsignCode;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbl_Gm_RangeRinger;
        private System.Windows.Forms.ComboBox cmb_Gm_RangeRinger;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_Modem;
        private System.Windows.Forms.Label lbl_AprsCommon_Modem;
        /// <summary>
        /// Uses the grp_ prefix while most group boxes use grb_. The type is the same, and
        /// grp_Bluetooth, grp_Signaling_Pager, grp_AprsRingerCall and grp_Function_Registration
        /// follow the same spelling, so a search for group boxes must cover both prefixes.
        /// </summary>
        private System.Windows.Forms.GroupBox grp_AprsCommon_BeaconInfo;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_Altitude;
        private System.Windows.Forms.Label lbl_AprsCommon_Ambiguity;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_Ambiguity;
        private System.Windows.Forms.Label lbl_AprsCommon_SpdCrc;
        private System.Windows.Forms.Label lbl_AprsCommon_Altitude;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_SpdCrc;
        private System.Windows.Forms.GroupBox grb_AprsCommon_BeaconTx;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_Prprtnl;
        private System.Windows.Forms.Label lbl_AprsCommon_Prprtnl;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_Auto;
        private System.Windows.Forms.Label lbl_AprsCommon_Auto;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_Interval;
        private System.Windows.Forms.Label lbl_AprsCommon_Interval;
        private System.Windows.Forms.GroupBox grb_MsgReply;
        /// <summary>
        /// The message reply call sign, split into this SsId ComboBox and txt_MsgReply_CallSignCode
        /// on the next line. It follows the same Code-plus-SsId pairing as the other call-sign
        /// fields.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_MsgReply_CallSignSsId;
        private System.Windows.Forms.TextBox txt_MsgReply_CallSignCode;
        private System.Windows.Forms.TextBox txt_MsgReply_ReplyText;
        private System.Windows.Forms.Label lbl_MsgReply_ReplyText;
        private System.Windows.Forms.Label lbl_MsgReply_CallSign;
        private System.Windows.Forms.ComboBox cmb_MsgReply_Reply;
        private System.Windows.Forms.Label lbl_MsgReply_Reply;
        private System.Windows.Forms.GroupBox grb_DigiPath;
        /// <summary>
        /// Digipeater path fields come in Code TextBox and SsId ComboBox pairs with a two-digit
        /// suffix. There are sixteen pairs from F11 to F18 and F21 to F28, and eight pairs from P11
        /// and P12 up to P41 and P42. The first digit matches the suffix of a radio button (F1, F2,
        /// P1 to P4), and the second numbers the slot: eight slots for each F and two for each P.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F28;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F18;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F27;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F17;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F26;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F16;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F25;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F15;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F24;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F14;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F23;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F13;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F22;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F12;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F21;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_F11;
        /// <summary>
        /// These Code text boxes are declared in a scrambled order (F28, F27, F18, F26 and so on).
        /// Pair each with its SsId ComboBox by suffix, never by position in the list.
        /// </summary>
        private System.Windows.Forms.TextBox txt_DigiPathCode_F28;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F27;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F18;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F26;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F17;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F25;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F16;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F24;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F15;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F23;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F14;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F22;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F13;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F21;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F12;
        private System.Windows.Forms.TextBox txt_DigiPathCode_F11;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_P42;
        private System.Windows.Forms.TextBox txt_DigiPathCode_P42;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_P41;
        private System.Windows.Forms.TextBox txt_DigiPathCode_P41;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_P32;
        private System.Windows.Forms.TextBox txt_DigiPathCode_P32;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_P31;
        private System.Windows.Forms.TextBox txt_DigiPathCode_P31;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_P22;
        private System.Windows.Forms.TextBox txt_DigiPathCode_P22;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_P21;
        private System.Windows.Forms.TextBox txt_DigiPathCode_P21;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_P12;
        private System.Windows.Forms.TextBox txt_DigiPathCode_P12;
        private System.Windows.Forms.ComboBox cmb_DigiPathSsId_P11;
        private System.Windows.Forms.TextBox txt_DigiPathCode_P11;
        /// <summary>
        /// Eighteen more numbered labels, label166 to label183, declared in pairs with the higher
        /// number of each pair first. Their names give no clue to their text.
        /// </summary>
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label label167;
        /// <summary>
        /// Nine radio buttons declared together: Off, 1Wide, 2Wide, P1 to P4, F1 and F2. While they
        /// share one container, checking one clears the rest, so reading the choice means finding
        /// the single checked button. If none is checked, none of the nine cases applies.
        /// </summary>
        private System.Windows.Forms.RadioButton rdb_DigiPath_F2;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.RadioButton rdb_DigiPath_F1;
        private System.Windows.Forms.RadioButton rdb_DigiPath_P4;
        private System.Windows.Forms.RadioButton rdb_DigiPath_P3;
        private System.Windows.Forms.RadioButton rdb_DigiPath_P2;
        private System.Windows.Forms.RadioButton rdb_DigiPath_P1;
        private System.Windows.Forms.RadioButton rdb_DigiPath_2Wide;
        private System.Windows.Forms.RadioButton rdb_DigiPath_1Wide;
        private System.Windows.Forms.RadioButton rdb_DigiPath_Off;
        private System.Windows.Forms.GroupBox grb_SortFilter;
        private System.Windows.Forms.ComboBox cmb_SortFilter_Filter;
        private System.Windows.Forms.Label lbl_SortFilter_Filter;
        private System.Windows.Forms.ComboBox cmb_SortFilter_Sort;
        private System.Windows.Forms.Label lbl_SortFilter_Sort;
        private System.Windows.Forms.GroupBox grb_AprsPopup;
        private System.Windows.Forms.ComboBox cmb_AprsPopup_MyPacket;
        private System.Windows.Forms.Label lbl_AprsPopup_MyPacket;
        private System.Windows.Forms.ComboBox cmb_AprsPopup_Msg;
        private System.Windows.Forms.Label lbl_AprsPopup_Msg;
        private System.Windows.Forms.ComboBox cmb_AprsPopup_Bcn;
        private System.Windows.Forms.Label lbl_AprsPopup_Bcn;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_RtLmt;
        private System.Windows.Forms.Label lbl_AprsCommon_RtLmt;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_LwSpd;
        private System.Windows.Forms.Label lbl_AprsCommon_LwSpd;
        private System.Windows.Forms.ComboBox cmb_AprsCommon_Dcy;
        private System.Windows.Forms.Label lbl_AprsCommon_Dcy;
        private System.Windows.Forms.ComboBox cmb_AprsRinger_RxMsg;
        private System.Windows.Forms.Label lbl_AprsRinger_RxMsg;
        private System.Windows.Forms.ComboBox cmb_AprsRinger_RxBcn;
        private System.Windows.Forms.Label lbl_AprsRinger_RxBcn;
        private System.Windows.Forms.ComboBox cmb_AprsRinger_MsgVc;
        private System.Windows.Forms.Label lbl_AprsRinger_MsgVc;
        private System.Windows.Forms.ComboBox cmb_AprsRinger_RngRngr;
        private System.Windows.Forms.Label lbl_AprsRinger_RngRngr;
        private System.Windows.Forms.ComboBox cmb_AprsRinger_CllRngr;
        private System.Windows.Forms.Label lbl_AprsRinger_CllRngr;
        private System.Windows.Forms.ComboBox cmb_AprsUnit_Baro;
        private System.Windows.Forms.Label lbl_AprsUnit_Baro;
        private System.Windows.Forms.ComboBox cmb_AprsFilter_RangeLimit;
        private System.Windows.Forms.Label lbl_AprsFilter_RangeLimit;
        private System.Windows.Forms.GroupBox grp_AprsRingerCall;
        /// <summary>
        /// Eight ringer call signs, each made of a Code TextBox, an SsId ComboBox and a Label with
        /// suffixes 1 to 8, declared in scrambled order. For example, txt_AprsRingerCallCode_1 sits
        /// between the SsId fields for 6 and 5. Build any array of them by suffix.
        /// </summary>
        private System.Windows.Forms.Label lbl_AprsRingerCall_8;
        private System.Windows.Forms.ComboBox cmb_AprsRingerCallSsId_8;
        private System.Windows.Forms.TextBox txt_AprsRingerCallCode_8;
        private System.Windows.Forms.ComboBox cmb_AprsRingerCallSsId_7;
        private System.Windows.Forms.TextBox txt_AprsRingerCallCode_7;
        private System.Windows.Forms.Label lbl_AprsRingerCall_7;
        private System.Windows.Forms.ComboBox cmb_AprsRingerCallSsId_6;
        private System.Windows.Forms.TextBox txt_AprsRingerCallCode_1;
        private System.Windows.Forms.ComboBox cmb_AprsRingerCallSsId_5;
        private System.Windows.Forms.TextBox txt_AprsRingerCallCode_6;
        private System.Windows.Forms.Label lbl_AprsRingerCall_6;
        private System.Windows.Forms.ComboBox cmb_AprsRingerCallSsId_4;
        private System.Windows.Forms.Label lbl_AprsRingerCall_1;
        private System.Windows.Forms.Label lbl_AprsRingerCall_3;
        private System.Windows.Forms.TextBox txt_AprsRingerCallCode_2;
        private System.Windows.Forms.Label lbl_AprsRingerCall_2;
        private System.Windows.Forms.ComboBox cmb_AprsRingerCallSsId_3;
        private System.Windows.Forms.Label lbl_AprsRingerCall_5;
        private System.Windows.Forms.TextBox txt_AprsRingerCallCode_5;
        private System.Windows.Forms.Label lbl_AprsRingerCall_4;
        private System.Windows.Forms.ComboBox cmb_AprsRingerCallSsId_2;
        private System.Windows.Forms.TextBox txt_AprsRingerCallCode_3;
        private System.Windows.Forms.ComboBox cmb_AprsRingerCallSsId_1;
        private System.Windows.Forms.TextBox txt_AprsRingerCallCode_4;
        /// <summary>
        /// Declared after every other tab page and far from them. Its position on screen still
        /// follows the order in which pages are added to tabControl1.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox grb_Data;
        private System.Windows.Forms.GroupBox grb_Data_DataSquelch;
        private System.Windows.Forms.Label lbl_Data_DSqlcTx;
        private System.Windows.Forms.ComboBox cmb_Data_DSqlcTx;
        /// <summary>
        /// The Data settings repeat an Aprs-and-Data pair in the band-select and speed-select
        /// groups. The squelch group declares only its Tx ComboBox here; its Data and Aprs
        /// ComboBoxes are declared much further down.
        /// </summary>
        private System.Windows.Forms.GroupBox grb_Data_DataSpeedSelect;
        private System.Windows.Forms.Label lbl_Data_DSpeedData;
        private System.Windows.Forms.Label lbl_Data_DSpeedAprs;
        private System.Windows.Forms.ComboBox cmb_Data_DSpeedData;
        private System.Windows.Forms.ComboBox cmb_Data_DSpeedAprs;
        private System.Windows.Forms.GroupBox grb_Data_DataBandSelect;
        private System.Windows.Forms.Label lbl_Data_DBandData;
        private System.Windows.Forms.Label lbl_Data_DBandAprs;
        private System.Windows.Forms.ComboBox cmb_Data_DBandData;
        private System.Windows.Forms.ComboBox cmb_Data_DBandAprs;
        private System.Windows.Forms.GroupBox grb_ComportSettingData;
        private System.Windows.Forms.Label lbl_Data_ComOutput;
        private System.Windows.Forms.ComboBox cmb_Data_ComSpeed;
        private System.Windows.Forms.Label lbl_Data_ComWpFilter;
        private System.Windows.Forms.Label lbl_Data_ComWpFormat;
        private System.Windows.Forms.ComboBox cmb_Data_ComOutput;
        private System.Windows.Forms.ComboBox cmb_Data_ComWpFilter;
        private System.Windows.Forms.ComboBox cmb_Data_ComWpFormat;
        private System.Windows.Forms.Label lbl_Data_ComSpeed;
        private System.Windows.Forms.GroupBox grb_Option;
        private System.Windows.Forms.GroupBox grb_Option_VoiceMemory;
        private System.Windows.Forms.ComboBox cmb_Option_RxMute;
        private System.Windows.Forms.Label lbl_Option_RxMute;
        private System.Windows.Forms.ComboBox cmb_Option_VcMemVlm;
        private System.Windows.Forms.Label lbl_Option_VcMemVlm;
        private System.Windows.Forms.ComboBox cmb_Option_VcMemLng;
        private System.Windows.Forms.Label lbl_Option_VcMemLng;
        private System.Windows.Forms.ComboBox cmb_Option_VcMemAnnc;
        private System.Windows.Forms.Label lbl_Option_VcMemAnnc;
        private System.Windows.Forms.ComboBox cmb_Option_VcMemPR;
        private System.Windows.Forms.Label lbl_Option_VcMemPR;
        private System.Windows.Forms.GroupBox grp_Bluetooth;
        private System.Windows.Forms.ComboBox cmb_Bluetooth_Power;
        private System.Windows.Forms.Label lbl_Bluetooth_Power;
        private System.Windows.Forms.GroupBox grb_Scan;
        private System.Windows.Forms.ComboBox cmb_Scan_ScanRsmB;
        private System.Windows.Forms.Label lbl_Scan_ScanRsmB;
        private System.Windows.Forms.ComboBox cmb_Scan_ScanRsmA;
        private System.Windows.Forms.Label lbl_Scan_ScanRsmA;
        private System.Windows.Forms.GroupBox grb_Signaling;
        private System.Windows.Forms.GroupBox grp_Signaling_Pager;
        /// <summary>
        /// Pager codes use two ComboBoxes per direction, suffixes 1 and 2 for Tx and for Rx, each
        /// pair under a single label. A code is read from two controls, not one.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Signaling_Pager_RxCode2;
        private System.Windows.Forms.ComboBox cmb_Signaling_Pager_TxCode2;
        private System.Windows.Forms.ComboBox cmb_Signaling_Pager_TxCode1;
        private System.Windows.Forms.Label lbl_Signaling_Pager_TxCode;
        private System.Windows.Forms.ComboBox cmb_Signaling_Pager_RxCode1;
        private System.Windows.Forms.Label lbl_Signaling_Pager_RxCode;
        private System.Windows.Forms.Label lbl_Signaling_AutDialer;
        private System.Windows.Forms.Label lbl_Signaling_BellB;
        private System.Windows.Forms.Label lbl_Signaling_BellA;
        private System.Windows.Forms.Label lbl_Signaling_SqlExpansion;
        private System.Windows.Forms.ComboBox cmb_Signaling_AutDialer;
        private System.Windows.Forms.ComboBox cmb_Signaling_BellB;
        private System.Windows.Forms.ComboBox cmb_Signaling_BellA;
        private System.Windows.Forms.ComboBox cmb_Signaling_SqlExpansion;
        private System.Windows.Forms.GroupBox grb_DtmfMemory;
        /// <summary>
        /// Grid declared with the single text column field CODE right after it. Like the other
        /// grids, it may end with a placeholder new row that row loops must skip.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_DtmfSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn CODE;
        private System.Windows.Forms.GroupBox grb_Config;
        private System.Windows.Forms.Label lbl_Config_MicProgKey;
        private System.Windows.Forms.Label lbl_Config_MicProgKeyP4;
        private System.Windows.Forms.Label lbl_Config_MicProgKeyP2;
        private System.Windows.Forms.Label lbl_Config_MicProgKeyP3;
        private System.Windows.Forms.Label lbl_Config_MicProgKeyP1;
        /// <summary>
        /// Four program-key ComboBoxes, declared from P4 down to P1, each with a label of the same
        /// suffix. They share the ComboBox rule that SelectedIndex is -1 with no selection.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Config_MicProgKeyP4;
        private System.Windows.Forms.ComboBox cmb_Config_MicProgKeyP3;
        private System.Windows.Forms.ComboBox cmb_Config_MicProgKeyP2;
        private System.Windows.Forms.ComboBox cmb_Config_MicProgKeyP1;
        private System.Windows.Forms.ComboBox cmb_Config_GpsLog;
        private System.Windows.Forms.Label lbl_Config_GpsLog;
        private System.Windows.Forms.Label lbl_Config_Unit;
        private System.Windows.Forms.Label lbl_Config_BeepLevel;
        private System.Windows.Forms.ComboBox cmb_Config_Unit;
        private System.Windows.Forms.ComboBox cmb_Config_BeepLevel;
        private System.Windows.Forms.ComboBox cmb_Config_GpsDev;
        private System.Windows.Forms.ComboBox cmb_Config_GpsDtm;
        private System.Windows.Forms.Label lbl_Config_GpsDev;
        private System.Windows.Forms.ComboBox cmb_Config_Tot;
        private System.Windows.Forms.Label lbl_Config_GpsDtm;
        private System.Windows.Forms.Label lbl_Config_Tot;
        private System.Windows.Forms.ComboBox cmb_Config_RptArsB;
        private System.Windows.Forms.Label lbl_Config_RptArsB;
        private System.Windows.Forms.ComboBox cmb_Config_RptArsA;
        private System.Windows.Forms.Label lbl_Config_RptArsA;
        private System.Windows.Forms.ComboBox cmb_Config_DtTmFrmtDt;
        private System.Windows.Forms.ComboBox cmb_Config_TimeZone;
        private System.Windows.Forms.ComboBox cmb_Config_DtTmFrmtHr;
        private System.Windows.Forms.Label lbl_Config_TimeZone;
        private System.Windows.Forms.Label lbl_Config_DtTmFrmt;
        private System.Windows.Forms.Label lbl_Config_Apo;
        private System.Windows.Forms.GroupBox grb_Tx;
        private System.Windows.Forms.GroupBox grb_Audio;
        private System.Windows.Forms.ComboBox cmb_Audio_MicRec;
        private System.Windows.Forms.Label lbl_Audio_MicRec;
        private System.Windows.Forms.ComboBox cmb_Audio_RecBand;
        private System.Windows.Forms.Label lbl_Audio_RecBand;
        private System.Windows.Forms.GroupBox grb_Audio_VoxSetting;
        private System.Windows.Forms.ComboBox cmb_Audio_VoxSet;
        private System.Windows.Forms.Label lbl_Audio_VoxSet;
        private System.Windows.Forms.Label lbl_Audio_VoxDelay;
        private System.Windows.Forms.ComboBox cmb_Audio_VoxDelay;
        private System.Windows.Forms.ComboBox cmb_Audio_MicGain;
        private System.Windows.Forms.Label lbl_Audio_MicGain;
        private System.Windows.Forms.GroupBox grb_Display;
        private System.Windows.Forms.ComboBox cmb_Display_Language;
        private System.Windows.Forms.Label lbl_Display_Language;
        private System.Windows.Forms.ComboBox cmb_Display_MemList;
        private System.Windows.Forms.ComboBox cmb_Display_BandScopeB;
        private System.Windows.Forms.ComboBox cmb_Display_BandScopeA;
        /// <summary>
        /// Labels the ComboBox cmb_Display_MemList despite its Memory prefix; lbl_Memory_PmgTimer
        /// and cmb_Pmg_PmgTimer differ in the same way. A search by one prefix finds only half of
        /// such a pair.
        /// </summary>
        private System.Windows.Forms.Label lbl_Memory_MemList;
        private System.Windows.Forms.ComboBox cmb_Display_Compass;
        private System.Windows.Forms.Label lbl_Display_BandScpB;
        private System.Windows.Forms.ComboBox cmb_Display_TargetLocation;
        private System.Windows.Forms.Label lbl_Display_BandScpA;
        private System.Windows.Forms.Label lbl_Display_LocationInfo;
        private System.Windows.Forms.Label lbl_Display_Compass;
        private System.Windows.Forms.Label lbl_Display_LcdDimmer;
        private System.Windows.Forms.ComboBox cmb_Display_LcdDimmer;
        private System.Windows.Forms.Label lbl_Display_DisplaySelect;
        private System.Windows.Forms.ComboBox cmb_Display_DisplaySelect;
        private System.Windows.Forms.GroupBox grb_WxChannel;
        /// <summary>
        /// Declared with four column fields: WXChannelNo, WxCh_Frequency and WxCh_Name as text
        /// columns, and WxCh_Scan as a combo box column. The first column's name does not share the
        /// WxCh_ prefix, so a search for that prefix finds only three.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_WxChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn WXChannelNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn WxCh_Frequency;
        private System.Windows.Forms.DataGridViewTextBoxColumn WxCh_Name;
        /// <summary>
        /// A value placed in a cell of a DataGridViewComboBoxColumn must equal one of the column's
        /// items exactly, including case, such as the strings of WXSCANYES and WXSCANNO. Any other
        /// value makes the grid raise its DataError event when the cell is formatted or painted.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn WxCh_Scan;
        private System.Windows.Forms.Label lbl_PRESET_FREQ_UNIT_UHF;
        /// <summary>
        /// UHF twin of num_WiresX_PresetFreqVHF, with the same NumericUpDownWithState type. Next to
        /// it the form holds the decimal fields oldPstFreqUHF, PstFreq_UHF_Min and PstFreq_UHF_Max.
        /// </summary>
        private NumericUpDownWithState num_WiresX_PresetFreqUHF;
        private System.Windows.Forms.ComboBox cmb_AmsTxMode;
        private System.Windows.Forms.Label lbl_AmsTxMode;
        private System.Windows.Forms.GroupBox grb_VoiceAlert;
        private System.Windows.Forms.ComboBox cmb_VoiceAlert_DCS;
        private System.Windows.Forms.Label lbl_VoiceAlert_DCS;
        private System.Windows.Forms.ComboBox cmb_VoiceAlert_ToneSQL;
        private System.Windows.Forms.Label lbl_VoiceAlert_ToneSQL;
        private System.Windows.Forms.ComboBox cmb_VoiceAlert;
        private System.Windows.Forms.Label lbl_VoiceAlert;
        private System.Windows.Forms.RadioButton rdb_WiresX_PresetFreqUHF;
        private System.Windows.Forms.RadioButton rdb_WiresX_PresetFreqVHF;
        /// <summary>
        /// Grid declared far from the column fields BandName, A_BAND and B_BAND. A
        /// DataGridViewColumn can belong to only one grid at a time, so adding one that is already
        /// in a grid to another throws InvalidOperationException.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_BandSkip;
        private System.Windows.Forms.ComboBox cmb_Bluetooth_Audio;
        private System.Windows.Forms.Label lbl_Bluetooth_Audio;
        private System.Windows.Forms.ComboBox cmb_Scan_DualRcvMode;
        private System.Windows.Forms.Label lbl_Scan_DualRcvMode;
        private System.Windows.Forms.ComboBox cmb_Scan_PriorityRevertB;
        private System.Windows.Forms.Label lbl_Scan_PriorityRevertB;
        private System.Windows.Forms.ComboBox cmb_Scan_PriorityRevertA;
        private System.Windows.Forms.Label lbl_Scan_PriorityRevertA;
        private System.Windows.Forms.ComboBox cmb_Scan_DualRcvIntervalB;
        private System.Windows.Forms.Label lbl_Scan_DualRcvIntervalB;
        private System.Windows.Forms.ComboBox cmb_Scan_DualRcvIntervalA;
        private System.Windows.Forms.Label lbl_Scan_DualRcvIntervalA;
        private System.Windows.Forms.Label lbl_Display_ColorConfig;
        private System.Windows.Forms.ComboBox cmb_Display_BacklightColor;
        private System.Windows.Forms.GroupBox grp_Function_Registration;
        /// <summary>
        /// Ten function-menu ComboBoxes with suffixes 0 to 9, declared as 7, 1, 9, 6, 5, 3, 4, 2,
        /// 0, with 8 at the very end of the list. An array of them in menu order must be filled by
        /// suffix.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Function_Menu7;
        private System.Windows.Forms.ComboBox cmb_Function_Menu1;
        private System.Windows.Forms.ComboBox cmb_Function_Menu9;
        private System.Windows.Forms.ComboBox cmb_Function_Menu6;
        private System.Windows.Forms.ComboBox cmb_Function_Menu5;
        private System.Windows.Forms.ComboBox cmb_Function_Menu3;
        private System.Windows.Forms.ComboBox cmb_Function_Menu4;
        private System.Windows.Forms.ComboBox cmb_Function_Menu2;
        private System.Windows.Forms.ComboBox cmb_Function_Menu0;
        /// <summary>
        /// Text column fields declared apart from any grid. Cell values are reached through the
        /// column's Index or Name on a row, so renaming the field alone does not change the Name
        /// used in such lookups.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CallSign;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        /// <summary>
        /// Declared far from grb_Audio and its VOX group, like many controls here. Its parent is
        /// set only where it is added to a Controls collection.
        /// </summary>
        private System.Windows.Forms.GroupBox grb_Audio_RecordSetting;
        private System.Windows.Forms.DataGridViewTextBoxColumn BandName;
        private System.Windows.Forms.DataGridViewTextBoxColumn A_BAND;
        private System.Windows.Forms.DataGridViewTextBoxColumn B_BAND;
        private System.Windows.Forms.GroupBox grb_BandSkip;
        private System.Windows.Forms.GroupBox grb_PMG;
        private System.Windows.Forms.ComboBox cmb_Pmg_PmgTimer;
        private System.Windows.Forms.Label lbl_Memory_PmgTimer;
        private System.Windows.Forms.GroupBox grb_RX;
        private System.Windows.Forms.GroupBox grb_Rx_AudiEqulizer;
        /// <summary>
        /// Front tone, rear tone, rear speaker output and phase ComboBoxes are declared as one
        /// block. The VOX microphone and front speaker mute ComboBoxes that follow belong to the
        /// Audio fields by prefix.
        /// </summary>
        private System.Windows.Forms.Label lbl_Rx_FrontTone;
        private System.Windows.Forms.ComboBox cmb_Rx_RearSPOut;
        private System.Windows.Forms.Label lbl_Rx_RearSPOut;
        private System.Windows.Forms.ComboBox cmb_Rx_RearTone;
        private System.Windows.Forms.Label lbl_Rx_RearTone;
        private System.Windows.Forms.ComboBox cmb_Rx_FrontTone;
        private System.Windows.Forms.ComboBox cmb_Rx_AessPhase;
        private System.Windows.Forms.Label lbl_Rx_AessPhase;
        private System.Windows.Forms.ComboBox cmb_Audio_VoxMic;
        private System.Windows.Forms.Label lbl_Audio_VoxMic;
        private System.Windows.Forms.GroupBox grb_FrontSpeaker;
        private System.Windows.Forms.ComboBox cmb_Audio_FrontSpMute;
        private System.Windows.Forms.ComboBox cmb_Data_DSqlcData;
        private System.Windows.Forms.Label lbl_Data_DSqlcData;
        private System.Windows.Forms.ComboBox cmb_Data_DSqlcAprs;
        private System.Windows.Forms.Label lbl_Data_DSqlcAprs;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Two labels whose names carry the form name plus a number, alongside groupBox2 and the
        /// plain label1. None of these names says what the label shows.
        /// </summary>
        private System.Windows.Forms.Label SetForm_label2;
        private System.Windows.Forms.Label SetForm_label1;
        private System.Windows.Forms.GroupBox grb_Sdx;
        private System.Windows.Forms.ComboBox cmb_Sdx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_Signaling_WxAlart;
        private System.Windows.Forms.ComboBox cmb_Signaling_WxAlart;
        private System.Windows.Forms.Label lbl_Audio_FrontSPMute;
        /// <summary>
        /// Sub-band ComboBoxes paired with lbl_Rx_SubBand and lbl_Rx_SubBandMute, which are
        /// declared in the reverse order of their controls.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Rx_SubBandMute;
        private System.Windows.Forms.ComboBox cmb_Rx_SubBand;
        private System.Windows.Forms.Label lbl_Rx_SubBand;
        private System.Windows.Forms.Label lbl_Rx_SubBandMute;
        private System.Windows.Forms.GroupBox grb_Memory;
        /// <summary>
        /// Display ComboBoxes declared after grb_Memory rather than beside the other Display fields
        /// such as cmb_Display_LcdDimmer.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Display_SMeterSymbol;
        private System.Windows.Forms.Label lbl_Display_SMeterSymbol;
        private System.Windows.Forms.ComboBox cmb_Display_LcdContrast;
        private System.Windows.Forms.Label lbl_Display_LcdContrast;
        /// <summary>
        /// Declared near the end, far from its label lbl_Config_Apo and the other Config
        /// ComboBoxes. It is still a plain ComboBox and follows the same SelectedIndex range rules.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Config_Apo;
        /// <summary>
        /// The last of the ten function-menu ComboBoxes, separated from its nine siblings. Code
        /// that handles Menu0 to Menu9 must include it explicitly.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_Function_Menu8;
        #endregion
    }
}
