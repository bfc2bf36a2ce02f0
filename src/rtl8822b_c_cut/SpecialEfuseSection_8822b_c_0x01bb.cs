/*
 * Describes the one-byte "TV & IR Control" section at 0x01BB as six Boolean flags. One flag, TV
 * power-on, is in category "TV" and the other five are in category "IR". Each flag class sets only
 * a bit position and offers a two-entry label array, which serves as both its value and its
 * drop-down converter list. The constructor sets up the byte with initialWithDefaultValue before
 * registering the flags.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x01bb : SpecialEfuseSection
    {
        private Byte[] START_OFFSET = new Byte[2] { 0x01, 0xbb };
        private int LENGTH = 1;
        private String DISPLAY_STRING = "TV & IR Control";
        /// <summary>
        /// 0x3C is binary 00111100. Counting from the least significant bit, bits 2 to 5 are set
        /// and bits 0, 1, 6 and 7 are clear.
        /// </summary>
        private Byte[] DEFAULT_VALUE = new Byte[1] { 0x3c };

        public SpecialEfuseSection_8822b_c_0x01bb()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            addToSpecialVarList(new VarTVPowerOnControl());
            addToSpecialVarList(new VarStartLevelOfIRLogical1());
            addToSpecialVarList(new VarStartLevelOfIRLogical0());
            addToSpecialVarList(new VarIRStopBitControl());
            addToSpecialVarList(new VarIRHighLengthOfStopBit());
            // The flags use bits 0, 2, 3, 4, 5 and 6; no flag here is given bit 1 or bit 7.
            addToSpecialVarList(new VarUIDCheckControl());
        }

        /// <summary>
        /// The body is empty, so this section adds nothing of its own to the detail panel.
        /// </summary>
        public override void initialDetailPanelUI()
        {
            
        }


        private class VarTVPowerOnControl : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// Entry 0 is the label for the "0" state and entry 1 for the "1" state; every flag
            /// here follows this order.
            /// </summary>
            String[] varArray = { "0: Disable TV power on", "1: Enable TV power on" };

            public VarTVPowerOnControl()
            {
                DefVarName = "Enable/disable TV power on";
                // The Boolean flags set no DefLengthBit, unlike the integer fields in the other
                // sections; only the position is given.
                DefDiffBit = 0;

                DefDescription = "Enable/disable TV power on\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;

                // DefCategory puts this flag under "TV", apart from the five "IR" flags.
                DefCategory = "TV";
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarStartLevelOfIRLogical1 : SpecialEfuseVarDef_Boolean
        {
            String[] varArray = { "0: Low", "1: High" };

            public VarStartLevelOfIRLogical1()
            {
                DefVarName = "Start level of IR logical 1";
                DefDiffBit = 2;

                DefDescription = "Start level of IR logical 1\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;

                DefCategory = "IR";
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarStartLevelOfIRLogical0 : SpecialEfuseVarDef_Boolean
        {
            String[] varArray = { "0: Low", "1: High" };

            public VarStartLevelOfIRLogical0()
            {
                DefVarName = "Start level of IR logical 0";
                DefDiffBit = 3;

                DefDescription = "Start level of IR logical 0\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;

                DefCategory = "IR";
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarIRStopBitControl : SpecialEfuseVarDef_Boolean
        {
            String[] varArray = { "0: Disable IR stop bit", "1: Enable IR stop bit" };

            public VarIRStopBitControl()
            {
                DefVarName = "IR stop bit control";
                DefDiffBit = 4;

                DefDescription = "IR stop bit control\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;

                DefCategory = "IR";
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarIRHighLengthOfStopBit : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// The choice is which existing high length the stop bit reuses, that of logical 0 or
            /// of logical 1.
            /// </summary>
            String[] varArray = { "0: logical 0 high length", "1: logical 1 high length" };

            public VarIRHighLengthOfStopBit()
            {
                DefVarName = "High length of stop bit";
                DefDiffBit = 5;

                DefDescription = "High length of stop bit\r\n" +
                        " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;

                DefCategory = "IR";
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarUIDCheckControl : SpecialEfuseVarDef_Boolean
        {
            String[] varArray = { "0: Disable checking the UID of remote controller", "1: Enble checking the UID of remote controller" };

            public VarUIDCheckControl()
            {
                DefVarName = "Enable/disable checking the UID of remote controller";
                DefDiffBit = 6;

                // The notice makes this flag depend on the UID stored at offset 0x178, which must
                // be set as well.
                DefDescription = "Enable/disable checking the UID of remote controller\r\n" +
                    " Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_ \r\n 2. Must set the UID(Offset: 0x178)";
                DefValue = varArray;

                DefCategory = "IR";
                DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
