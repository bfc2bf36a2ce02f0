/*
 * Describes a one-byte section holding two independent flags, each shown as a two-choice dropdown.
 * Bit 0 selects which pin takes the 32k clock input, and bit 1 switches on automatic entry into
 * test mode when a scan mode command is written. The constructor registers the offset, length,
 * name and default byte before adding the two flags.
 */
using LantaTo.PropertyManager;
using LantaTo.SpecialEfuseStruction.SpecialDialog;
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System.Xml.Serialization;
using LantaTo.SpecialEfuseStruction.rtl8761a_d_cut;

namespace LantaTo.SpecialEfuseStruction.rtl8821a_b_cut
{
    class SpecialEfuseSection_8821a_b_0x01e3 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x01, 0xE3 };
        private int LENGTH = 1;
        private string DISPLAY_STRING = "UART_RTS & Ant Selection";
        /// <summary>
        /// 0x00 leaves both bit 0 and bit 1 clear.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[] { 0x00 };

        public SpecialEfuseSection_8821a_b_0x01e3()
            : base()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarUARTRTSPinDirection());
            addToSpecialVarList(new VarAutoEnterTestModeByWriteScanModeCommand());
        }

        public override void initialDetailPanelUI()
        {

        }

        private class VarUARTRTSPinDirection : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// Index 0 and index 1 hold the labels for the bit set to 0 and to 1, and the leading
            /// digit of each label names that bit value.
            /// </summary>
            private string[] varArray = new string[] { "0: GPIO6 as 32k input", "1: RTS as 32k input" };

            public VarUARTRTSPinDirection()
            {
                DefVarName = "UART_RTS pin direction";
                DefDiffBit = 0;
                // The description warns that this bit is one of three settings, together with the
                // sections at 0x0027 and 0x00fe, that must agree for the chosen clock source.
                DefDescription = "Internal/External clock selection\r\n Notice: \r\n1. External 32.768K need set three part: \r\n    External 32k(0x0027(Include in LPS setting part 3)): External \r\n    BT low power clock(0x00fe): 32.768K \r\n    UART_RTS pin direction(0x01E3): RTS as 32k input \r\n2. Internal 32K need set three part: \r\n    External 32k(0x0027(Include in LPS setting part 3)): Internal \r\n    BT low power clock(0x00fe): 32K \r\n    UART_RTS pin direction(0x01E3): GPIO6 as 32k input \r\n";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
        private class VarAutoEnterTestModeByWriteScanModeCommand : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable", "1: Enable" };

            public VarAutoEnterTestModeByWriteScanModeCommand()
            {
                DefVarName = "Auto Enter Test Mode By Write Scan Mode Command";
                // Bit 1 sits next to the pin flag at bit 0, so both flags share the single byte of
                // the section.
                DefDiffBit = 1;
                DefDescription = "Auto Enter Test Mode By Write Scan Mode Command(0x0C1A)\r\n Notice: \r\n1. Must enable the compile flag PATCH_AUTO_ENTER_TEST_MODE_BY_WRITE_SCAN_BY_CONFIG";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

    }
}
