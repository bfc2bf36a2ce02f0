/*
 * Describes a one-byte section at 0x01e3, labelled UART_RTS and antenna selection, with two
 * one-bit switches at bits 0 and 1. The constructor sets up the section first, then adds the RTS
 * pin direction switch and the test-mode switch. No field here uses bits 2 to 7.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region Internal/External clock selection

    /// <summary>
    /// 0x01e3
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x01e3 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new Byte[] { 0x01, 0xE3 };
        private int LENGTH = 1;
        private String DISPLAY_STRING = "UART_RTS & Ant Selection";
        /// <summary>
        /// The default 0x00 clears both bits, so both switches start on their entries labelled 0,
        /// which are GPIO6 as the 32k input and test mode disabled.
        /// </summary>
        private byte[] DEFAULT_VALUE = new Byte[] { 0x00};

        public SpecialEfuseSection_8761a_d_0x01e3()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarUARTRTSPinDirection());
            this.addToSpecialVarList(new VarAutoEnterTestModeByWriteScanModeCommand());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        /// <summary>
        /// Bit 0 is the third of the three clock settings in the shared notice. It goes to 1 (RTS)
        /// alongside the external choice, meaning 0 at 0x00fe and 1 at bit 31 of 0x0024, and to 0
        /// (GPIO6) alongside the internal choice.
        /// </summary>
        class VarUARTRTSPinDirection : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = { "0: GPIO6 as 32k input", "1: RTS as 32k input" };

            public VarUARTRTSPinDirection()
            {
                DefVarName = "UART_RTS pin direction";
                DefDiffBit = 0;
                DefDescription = "Internal/External clock selection\r\n"+
                                 " Notice: \r\n" +
                                 "1. External 32.768K need set three part: \r\n" +
                                 "    External 32k(0x0027(Include in LPS setting part 3)): External \r\n" +
                                 "    BT low power clock(0x00fe): 32.768K \r\n" +
                                 "    UART_RTS pin direction(0x01E3): RTS as 32k input \r\n" +
                                 "2. Internal 32K need set three part: \r\n" +
                                 "    External 32k(0x0027(Include in LPS setting part 3)): Internal \r\n" +
                                 "    BT low power clock(0x00fe): 32K \r\n" +
                                 "    UART_RTS pin direction(0x01E3): GPIO6 as 32k input \r\n";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);

            }
        }

        /// <summary>
        /// A single switch at bit 1. Its description ties it to the named compile flag and to the
        /// scan mode command 0x0C1A.
        /// </summary>
        class VarAutoEnterTestModeByWriteScanModeCommand : SpecialEfuseVarDef_Boolean
        {
            private String[] varArray = { "0: Disable", "1: Enable" };

            public VarAutoEnterTestModeByWriteScanModeCommand()
            {
                DefVarName = "Auto Enter Test Mode By Write Scan Mode Command";
                DefDiffBit = 1;
                DefDescription = "Auto Enter Test Mode By Write Scan Mode Command(0x0C1A)\r\n" +
                                 " Notice: \r\n" +
                                 "1. Must enable the compile flag PATCH_AUTO_ENTER_TEST_MODE_BY_WRITE_SCAN_BY_CONFIG";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);

            }
        }

        #endregion
    }

    #endregion
}
