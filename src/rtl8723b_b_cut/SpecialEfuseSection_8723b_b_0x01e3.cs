/*
 * Defines the one-byte 8723b B-cut section at 0x01e3 with a zero default, packing four boolean
 * flags into bits 0 to 3, each picked from a two-item drop-down list. The constructor sets offset,
 * length, label and default, then registers the flags in bit order. The two antenna flags set the
 * category "Ant Selection" so a categorized grid groups them; the other two leave the category as
 * the base sets it. Bits 4 to 7 have no field here, and the detail panel adds no controls.
 */
using System;
using LantaTo.PropertyManager;
using TelnezaControlLibrary;
using System.Windows.Forms;

namespace LantaTo.SpecialEfuseStruction.rtl8723b_b_cut
{
    class SpecialEfuseSection_8723b_b_0x01e3 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = { 0x01, 0xe3 };  //byte
        private int LENGTH = 1;       //byte
        private string DISPLAY_STRING = "UART_RTS & Ant Selection";
        private byte[] DEFAULT_VALUE = { 0x00 }; //byte

        public SpecialEfuseSection_8723b_b_0x01e3()
            : base()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            // Registered in bit order 0, 1, 2, 3, so the list order matches the bit layout.
            addToSpecialVarList(new VarUARTRTSPinDirection());
            addToSpecialVarList(new VarAutoEnterTestModeByWriteScanModeCommand());
            addToSpecialVarList(new VarAntSelection());
            addToSpecialVarList(new VarAntForceSelection());

        }


        public override void initialDetailPanelUI()
        {
        }

        /// <summary>
        /// Bit 0 selects which pin supplies the 32k clock. Its note says the setting must agree
        /// with the related fields at 0x0027 and 0x00fe.
        /// </summary>
        class VarUARTRTSPinDirection : SpecialEfuseVarDef_Boolean
        {
            String[] varArray = { "0: GPIO6 as 32k input", "1: RTS as 32k input" };


            public VarUARTRTSPinDirection()
                : base()
            {
                DefVarName = "UART_RTS pin direction";  //Name
                DefDiffBit = 0;        //bit offset
                // The note spells out the matching settings for the external 32.768K and internal
                // 32K cases.
                DefDescription = "Internal/External clock selection\r\n" +
                    " Notice: \r\n" +
                    "1. External 32.768K need set three part: \r\n" +
                    "    External 32k(0x0027(Include in LPS setting part 3)): External \r\n" +
                    "    BT low power clock(0x00fe): 32.768K \r\n" +
                    "    UART_RTS pin direction(0x01E3): RTS as 32k input \r\n" +
                    "2. Internal 32K need set three part: \r\n" +
                    "    External 32k(0x0027(Include in LPS setting part 3)): Internal \r\n" +
                    "    BT low power clock(0x00fe): 32K \r\n" +
                    "    UART_RTS pin direction(0x01E3): GPIO6 as 32k input \r\n";    // Note
                DefValue = varArray;         //Initial value

                DefConverter = new DropDownListConverter((Object[])varArray);
            }

        }

        /// <summary>
        /// Bit 1; the note ties this flag to the 0x0C1A command and to a compile flag that must be
        /// enabled.
        /// </summary>
        class VarAutoEnterTestModeByWriteScanModeCommand : SpecialEfuseVarDef_Boolean
        {
            String[] varArray = { "0: Disable", "1: Enable" };


            public VarAutoEnterTestModeByWriteScanModeCommand()
                : base()
            {
                DefVarName = "Auto Enter Test Mode By Write Scan Mode Command";  //Name
                DefDiffBit = 1;        //bit offset
                DefDescription = "Auto Enter Test Mode By Write Scan Mode Command(0x0C1A)\r\n" +
                    " Notice: \r\n" +
                    "1. Must enable the compile flag PATCH_AUTO_ENTER_TEST_MODE_BY_WRITE_SCAN_BY_CONFIG";    // Note
                DefValue = varArray;         //Initial value

                DefConverter = new DropDownListConverter((Object[])varArray);
            }

        }

        /// <summary>
        /// Bit 2 chooses S0 or S1, and the note names the compile flag it depends on.
        /// </summary>
        class VarAntSelection : SpecialEfuseVarDef_Boolean
        {
            String[] varArray = { "0: S0", "1: S1" };

            public VarAntSelection()
                : base()
            {
                DefVarName = "Ant Selection";  //Name
                DefDiffBit = 2;        //bit offset
                DefDescription = "Ant Selection\r\n" +
                    " Notice: \r\n" +
                    "1. Must enable the compile flag PATCH_ANTENNA_SWITCH_SETTING";    // Note
                DefValue = varArray;         //Initial value
                // Sharing this category with the next field keeps both antenna flags together in
                // the grid.
                DefCategory = "Ant Selection";

                DefConverter = new DropDownListConverter((Object[])varArray);
            }

        }

        /// <summary>
        /// Bit 3 turns forced selection of S0 on or off, and it depends on the same compile flag as
        /// bit 2.
        /// </summary>
        class VarAntForceSelection : SpecialEfuseVarDef_Boolean
        {
            String[] varArray = { "0: Disable", "1: Enable" };


            public VarAntForceSelection()
                : base()
            {
                DefVarName = "Ant Force Selection S0";  //Name
                DefDiffBit = 3;        //bit offset
                DefDescription = "Ant Force Selection S0\r\n" +
                    " Notice: \r\n" +
                    "1. Must enable the compile flag PATCH_ANTENNA_SWITCH_SETTING";    // Note
                DefValue = varArray;         //Initial value
                DefCategory = "Ant Selection";

                DefConverter = new DropDownListConverter((Object[])varArray);
            }
        }
    }
}
