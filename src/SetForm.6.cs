/*
 * Holds fixed lookup data for the settings form: weather channel frequencies, a Yes/No scan
 * choice, the function-menu labels and their enum, callsign control slots, and preset frequency
 * tables. The preset tables come in groups of four per name suffix: VHF and UHF boundary lists,
 * each with a step list. The data is static readonly and shared by every instance of the form. A
 * private exception type is declared for preset frequency errors, but nothing in this part throws
 * it.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;

// RprtCtrl.dll (Microsoft.VisualBasic)


using System.Collections.Specialized;       // StringCollection使用

namespace ADMS17
{   
    public partial class SetForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Ten weather channel frequencies in MHz, with three decimals each; the order is not
        /// sorted, so a list index is not a frequency rank.
        /// </summary>
        public static readonly decimal[]        tbl_WxChannel_Frequency    = { 162.550M,162.400M,162.475M,162.425M,162.450M,162.500M,162.525M,161.650M,161.775M,163.275M };
        /// <summary>
        /// Index 0 is "Yes" and index 1 is "No", so a list selection maps to Yes when its index is
        /// zero.
        /// </summary>
        public static readonly String[]         tbl_WxChannel_Scan         = { "Yes","No" };	

        /// <summary>
        /// Indexes for the callsign entry controls, numbered from zero in declaration order: APRS
        /// is 0, the eight P paths are 1 to 8, F11 to F18 are 9 to 16, F21 to F28 are 17 to 24,
        /// REPLY is 25 and the eight ringer calls are 26 to 33.
        /// </summary>
        private enum CallsignCtrls
        {
            E_CALLSIGN_APRS = 0,
            E_CALLSIGN_DIGI_PATH_P11,
            E_CALLSIGN_DIGI_PATH_P12,
            E_CALLSIGN_DIGI_PATH_P21,
            E_CALLSIGN_DIGI_PATH_P22,
            E_CALLSIGN_DIGI_PATH_P31,
            E_CALLSIGN_DIGI_PATH_P32,
            E_CALLSIGN_DIGI_PATH_P41,
            E_CALLSIGN_DIGI_PATH_P42,
            E_CALLSIGN_DIGI_PATH_F11,
            E_CALLSIGN_DIGI_PATH_F12,
            E_CALLSIGN_DIGI_PATH_F13,
            E_CALLSIGN_DIGI_PATH_F14,
            E_CALLSIGN_DIGI_PATH_F15,
            E_CALLSIGN_DIGI_PATH_F16,
            E_CALLSIGN_DIGI_PATH_F17,
            E_CALLSIGN_DIGI_PATH_F18,
            E_CALLSIGN_DIGI_PATH_F21,
            E_CALLSIGN_DIGI_PATH_F22,
            E_CALLSIGN_DIGI_PATH_F23,
            E_CALLSIGN_DIGI_PATH_F24,
            E_CALLSIGN_DIGI_PATH_F25,
            E_CALLSIGN_DIGI_PATH_F26,
            E_CALLSIGN_DIGI_PATH_F27,
            E_CALLSIGN_DIGI_PATH_F28,
            E_CALLSIGN_REPLY,
            E_CALLSIGN_APRS_RINGER_CALL_1,
            E_CALLSIGN_APRS_RINGER_CALL_2,
            E_CALLSIGN_APRS_RINGER_CALL_3,
            E_CALLSIGN_APRS_RINGER_CALL_4,
            E_CALLSIGN_APRS_RINGER_CALL_5,
            E_CALLSIGN_APRS_RINGER_CALL_6,
            E_CALLSIGN_APRS_RINGER_CALL_7,
            E_CALLSIGN_APRS_RINGER_CALL_8,
            /// <summary>
            /// Equals 34, the count of the entries above it, so it can size an array with one slot
            /// per callsign control.
            /// </summary>
            E_CALLSIGN_MAX,
        };	

        /// <summary>
        /// BLANK is 0 and the named entries run from 1 (mnENTFRQ) to 62 (mnFCTRESET), so a label at
        /// index i in FunctionMenu_EN belongs to the entry whose value is i + 1.
        /// </summary>
        public enum FunctionMenu
        {
            BLANK = 0,
            mnENTFRQ,
            mnLCDDIMMER,
            mnLCDCNTRAST,
            mnBANDSCOPE,
            mnSMETER,
            mnCOLOR,
            mnTXPOW,
            mnMICGAIN,
            mnVOX,
            mnDTMFMOD,
            mnTOT,
            mnFMBW,
            mnRXMODE,
            mnSUBBAND,
            mnHOMECH,
            mnMEMLIST,
            mnMEMLISTMD,
            mnPMG,
            mnBEEP,
            mnBAND,
            mnARS,
            mnRPT,
            mnSHIFT,
            mnREV,
            mnMICPKEY,
            mnSTEP,
            mnCSFT,
            mnAPO,
            mnREARSPOUT,
            mnFRONTSPMUTE,
            mnDTMFMEM,
            mnDTMFLIST,
            mnSQLTYP,
            mnSQLTCOD,
            mnSQLEXP,
            mnPAGERCOD,
            mnTRSQL,
            mnBELL,
            /// <summary>
            /// Value 39; FunctionMenu_EN has "WX ALRT" at index 38 for it, but FunctionMenu_JP has
            /// no such label.
            /// </summary>
            mnWXALT,
            mnSCAN,
            mnDUAL,
            mnDUALINT,
            mnPRIRVT,
            mnRESUME,
            mnDTBAND,
            mnDTSPEED,
            mnSDBACK,
            mnSDINFO,
            mnSDFORMAT,
            mnBT,
            mnVGU,
            mnVGUREC,
            mnVGUTRACK,
            mnVGUPLAY,
            mnVGUSTOP,
            mnVGUCLEAR,
            mnVGUGUIDE,
            mnCLONETX,
            mnCLONERX,
            mnSVERSION,
            mnMEMRESET,
            mnFCTRESET
        };

        /// <summary>
        /// Two values, 0 and 1, named for the VHF and UHF halves that each preset table group is
        /// split into.
        /// </summary>
        private enum ePresetBand
        {
            presetVHF = 0,
            presetUHF,
        };

        /// <summary>
        /// Holds 61 labels, one fewer than FunctionMenu_EN: it has no "WX ALRT", so from "SCAN"
        /// onward each label sits one index lower here than in the English table and in the enum's
        /// value minus one.
        /// </summary>
        public static readonly String[]         FunctionMenu_JP = { "KEYPAD","DIMMER","CNTRST","SCOPE","S-METER","COLOR","TX PWR","MICGAIN","VOX","DIALER","TOT","BNDWDTH","RX MODE","SUBBAND","HOME CH","MEM LST","MLISTMD","PMG","BEEP","BND SKP","RPT ARS","RPT SFT","RPT FRQ","RPT REV","MICPKEY","STEP","CLK TYP","APO","REA-OUT","FR-MUTE","DTMF","DTMFMEM","SQL TYP","TONE(DCS)","SQL EXP","PAGER","PR FREQ","BELL","SCAN","DUAL MD","DUAL INT","PRIRVRT","SCN RSM","DT BAND","DTSPEED","BACKUP","SD INFO","FORMAT","BLUTOTH","VOICE-M","FVS REC","TRK SEL","FVS PLY","FVS STP","FVS CLR","V-GUIDE","CLONETX","CLONERX","VERSION","MCH RST","FCT RST" };
        /// <summary>
        /// Holds 62 labels, one for each non-BLANK FunctionMenu value in the same order; for
        /// example index 0, "KEYPAD", goes with mnENTFRQ, whose value is 1.
        /// </summary>
        public static readonly String[]         FunctionMenu_EN = { "KEYPAD","DIMMER","CNTRST","SCOPE","S-METER","COLOR","TX PWR","MICGAIN","VOX","DIALER","TOT","BNDWDTH","RX MODE","SUBBAND","HOME CH","MEM LST","MLISTMD","PMG","BEEP","BND SKP","RPT ARS","RPT SFT","RPT FRQ","RPT REV","MICPKEY","STEP","CLK TYP","APO","REA-OUT","FR-MUTE","DTMF","DTMFMEM","SQL TYP","TONE(DCS)","SQL EXP","PAGER","PR FREQ","BELL","WX ALRT","SCAN","DUAL MD","DUAL INT","PRIRVRT","SCN RSM","DT BAND","DTSPEED","BACKUP","SD INFO","FORMAT","BLUTOTH","VOICE-M","FVS REC","TRK SEL","FVS PLY","FVS STP","FVS CLR","V-GUIDE","CLONETX","CLONERX","VERSION","MCH RST","FCT RST" };

        /// <summary>
        /// Frequencies are in MHz; each step table has one fewer entry than the boundary table it
        /// follows, giving one step for each span between adjacent boundaries.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_F3JP        = { 144.0M,146.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_F3JP    = { 0.020M };
        public static readonly decimal[]        tbl_PstFreqUHF_F3JP        = { 430.0M,440.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_F3JP    = {  0.020M };

        /// <summary>
        /// Same boundaries and step as the _F3JP group above, for both VHF and UHF.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_F1          = { 144.0M,146.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_F1      = { 0.020M };
        public static readonly decimal[]        tbl_PstFreqUHF_F1          = { 430.0M,440.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_F1      = {  0.020M };

        /// <summary>
        /// Ten boundaries and nine steps, so the 156.0 to 157.45 span is paired with the fourth
        /// step, 0.025, by position.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_F3          = { 140.0M,142.0M,148.0M,156.0M,157.45M,160.6M,160.975M,161.5M,162.9M,174.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_F3      = {  0.010M, 0.020M, 0.010M, 0.025M, 0.010M, 0.025M, 0.005M, 0.025M, 0.010M };
        /// <summary>
        /// Six boundaries from 420.0 to 470.0 with five steps that switch between 0.0125 and the
        /// wider 0.020 and 0.025 values.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqUHF_F3          = { 420.0M,430.0M,440.0M,459.5M,464.8M,470.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_F3      = {  0.0125M,0.020M,0.0125M,0.025M,0.0125M };

        /// <summary>
        /// Two boundaries with a single step each, the shortest form a group can take.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_A1US        = { 144.0M,148.0M};
        public static readonly decimal[]        tbl_PstStepFreqVHF_A1US    = {  0.005M};
        public static readonly decimal[]        tbl_PstFreqUHF_A1US        = { 430.0M,450.0M};
        public static readonly decimal[]        tbl_PstStepFreqUHF_A1US    = {  0.025M};

        /// <summary>
        /// Same VHF boundaries as _F3 but with different steps; its first span, 140.0 to 144.0, is
        /// paired with 0.0125.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_A3US        = { 140.0M,144.0M,148.0M,156.0M,157.45M,160.6M,160.975M,161.5M,162.9M,174.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_A3US    = {  0.0125M,0.005M,0.0125M,0.025M,0.0125M,0.025M,0.0125M,0.025M,0.0125M };
        /// <summary>
        /// Three boundaries and two steps: 420.0 to 450.0 is paired with 0.025 and 450.0 to 470.0
        /// with 0.0125.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqUHF_A3US        = { 420.0M,450.0M,470.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_A3US    = {   0.025M, 0.0125M };

        /// <summary>
        /// Same values as the _A1US group.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_A1          = { 144.0M,148.0M};
        public static readonly decimal[]        tbl_PstStepFreqVHF_A1      = {  0.005M};
        public static readonly decimal[]        tbl_PstFreqUHF_A1          = { 430.0M,450.0M};
        public static readonly decimal[]        tbl_PstStepFreqUHF_A1      = {  0.025M};

        /// <summary>
        /// Same values as the _A3US group.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_A3          = { 140.0M,144.0M,148.0M,156.0M,157.45M,160.6M,160.975M,161.5M,162.9M,174.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_A3      = {  0.0125M,0.005M,0.0125M,0.025M,0.0125M,0.025M,0.0125M,0.025M,0.0125M };
        public static readonly decimal[]        tbl_PstFreqUHF_A3          = { 420.0M,450.0M,470.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_A3      = {   0.025M, 0.0125M };

        /// <summary>
        /// VHF steps here are 0.0125 against 0.005 in the _A1 group, while the UHF span is 430.0 to
        /// 440.0.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_B1          = { 144.0M,146.0M};
        public static readonly decimal[]        tbl_PstStepFreqVHF_B1      = {  0.0125M};
        public static readonly decimal[]        tbl_PstFreqUHF_B1          = { 430.0M,440.0M};
        public static readonly decimal[]        tbl_PstStepFreqUHF_B1      = {  0.025M};

        /// <summary>
        /// A single span from 140.0 to 174.0 with one step of 0.0125.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_B3          = { 140.0M,174.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_B3      = {  0.0125M };
        /// <summary>
        /// Four boundaries and three steps, so 430.0 to 440.0 is paired with 0.025 and the spans on
        /// either side with 0.0125.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqUHF_B3          = { 420.0M,430.0M,440.0M,470.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_B3      = {  0.0125M,0.025M,0.0125M };

        /// <summary>
        /// Same values as the _B1 group.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_C1          = { 144.0M,146.0M};
        public static readonly decimal[]        tbl_PstStepFreqVHF_C1      = {  0.0125M};
        public static readonly decimal[]        tbl_PstFreqUHF_C1          = { 430.0M,440.0M};
        public static readonly decimal[]        tbl_PstStepFreqUHF_C1      = {  0.025M};

        /// <summary>
        /// Same values as the _B3 group.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_C3          = { 140.0M,174.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_C3      = {  0.0125M };
        public static readonly decimal[]        tbl_PstFreqUHF_C3          = { 420.0M,430.0M,440.0M,470.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_C3      = {  0.0125M,0.025M,0.0125M };

        public static readonly decimal[]        tbl_PstFreqVHF_D1          = { 144.0M,146.0M};
        public static readonly decimal[]        tbl_PstStepFreqVHF_D1      = {  0.0125M};
        /// <summary>
        /// Unlike the other _1 groups, the UHF span here runs from 432.0 to 448.0.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqUHF_D1          = { 432.0M,448.0M};
        public static readonly decimal[]        tbl_PstStepFreqUHF_D1      = {  0.025M};

        public static readonly decimal[]        tbl_PstFreqVHF_D3          = { 140.0M,174.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_D3      = {  0.0125M };
        public static readonly decimal[]        tbl_PstFreqUHF_D3          = { 420.0M,430.0M,440.0M,470.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_D3      = {  0.0125M,0.025M,0.0125M };

        /// <summary>
        /// Same values as the _A1 group.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_H1          = { 144.0M,148.0M};
        public static readonly decimal[]        tbl_PstStepFreqVHF_H1      = {  0.005M};
        public static readonly decimal[]        tbl_PstFreqUHF_H1          = { 430.0M,450.0M};
        public static readonly decimal[]        tbl_PstStepFreqUHF_H1      = {  0.025M};

        /// <summary>
        /// Same values as the _A3 group.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_H3          = { 140.0M,144.0M,148.0M,156.0M,157.45M,160.6M,160.975M,161.5M,162.9M,174.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_H3      = {  0.0125M,0.005M,0.0125M,0.025M,0.0125M,0.025M,0.0125M,0.025M,0.0125M };
        public static readonly decimal[]        tbl_PstFreqUHF_H3          = { 420.0M,450.0M,470.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_H3      = {   0.025M, 0.0125M };

        /// <summary>
        /// Matches the _F3 group except that the first boundary is 137.0 instead of 140.0, which
        /// widens only the first span; its step stays 0.010.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_FREE           = { 137.0M,142.0M,148.0M,156.0M,157.45M,160.6M,160.975M,161.5M,162.9M,174.0M };
        public static readonly decimal[]        tbl_PstStepFreqVHF_FREE       = {   0.010M, 0.020M, 0.010M, 0.025M, 0.010M, 0.025M, 0.005M, 0.025M, 0.010M };
        public static readonly decimal[]        tbl_PstFreqUHF_FREE           = { 420.0M,430.0M,440.0M,459.5M,464.8M,470.0M };
        public static readonly decimal[]        tbl_PstStepFreqUHF_FREE       = {  0.0125M,0.020M,0.0125M,0.025M,0.0125M };

        /// <summary>
        /// Same values as the _B1 and _C1 groups.
        /// </summary>
        public static readonly decimal[]        tbl_PstFreqVHF_HAM         = { 144.0M,146.0M};
        public static readonly decimal[]        tbl_PstStepFreqVHF_HAM     = {  0.0125M};
        public static readonly decimal[]        tbl_PstFreqUHF_HAM         = { 430.0M,440.0M};
        public static readonly decimal[]        tbl_PstStepFreqUHF_HAM     = {  0.025M};

        /// <summary>
        /// Carries no message or extra data, since its only constructor takes no arguments and
        /// passes none to the base class.
        /// </summary>
        private class InvalidPresetFreqException : System.Exception
        {
            public InvalidPresetFreqException() : base()
            {
            }
        }
    }
}
