/*
 * Defines a one-byte control section whose bits are split among six boolean drop-down fields: one
 * for TV power on and five for IR behavior. The constructor loads the offset, length, label and
 * default, then registers the fields in ascending bit order. DefCategory groups each field as TV
 * or IR. Each field's varArray both labels the choices and feeds its DropDownListConverter. The
 * detail panel hook is empty.
 */
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x0177 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x01, 0x77 };
        private int LENGTH = 0x01;
        private string DISPLAY_STRING = "TV & IR Control";
        private byte[] DEFAULT_VALUE = new byte[] { 0x3C };

        public SpecialEfuseSection_8761a_d_0x0177()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarTVPowerOnControl());
            addToSpecialVarList(new VarStartLevelOfIRLogical1());
            addToSpecialVarList(new VarStartLevelOfIRLogical0());
            addToSpecialVarList(new VarIRStopBitControl());
            addToSpecialVarList(new VarIRHighLengthOfStopBit());
            addToSpecialVarList(new VarUIDCheckControl());
        }

        override public void initialDetailPanelUI()
        {
        }

        /**
         * Enable/disable TV power on
         */
        private class VarTVPowerOnControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable TV power on", "1: Enable TV power on" };
            public VarTVPowerOnControl()
            {
                DefVarName = "Enable/disable TV power on";
                // The TV category sets this field apart from the five IR fields that follow.
                DefCategory = "TV";
                // Bit 0. The next field starts at bit 2, so no field in this section maps bit 1,
                // and none maps bit 7.
                DefDiffBit = 0x00;
                DefDescription = "Enable/disable TV power on\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /**
         * Start level of IR logical 1
         */
        private class VarStartLevelOfIRLogical1 : SpecialEfuseVarDef_Boolean
        {
            /// <summary>
            /// These labels name a line level rather than an on/off state, so the two choices read
            /// Low and High.
            /// </summary>
            private string[] varArray = new string[] { "0: Low", "1: High" };
            public VarStartLevelOfIRLogical1()
            {
                DefVarName = "Start level of IR logical 1";
                DefCategory = "IR";
                // Bit 2; chooses whether a logical 1 starts low or high.
                DefDiffBit = 0x02;
                DefDescription = "Start level of IR logical 1\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /**
         * Start level of IR logical 0
         */
        private class VarStartLevelOfIRLogical0 : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Low", "1: High" };
            public VarStartLevelOfIRLogical0()
            {
                DefVarName = "Start level of IR logical 0";
                DefCategory = "IR";
                // Bit 3; the same choice for a logical 0.
                DefDiffBit = 0x03;
                DefDescription = "Start level of IR logical 0\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /**
         * IR stop bit control
         */
        private class VarIRStopBitControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable IR stop bit", "1: Enable IR stop bit" };
            public VarIRStopBitControl()
            {
                DefVarName = "IR stop bit control";
                DefCategory = "IR";
                // Bit 4; switches the IR stop bit on or off.
                DefDiffBit = 0x04;
                DefDescription = "IR stop bit control\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /**
         * High length of stop bit
         */
        private class VarIRHighLengthOfStopBit : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: logical 0 high length", "1: logical 1 high length" };
            public VarIRHighLengthOfStopBit()
            {
                DefVarName = "High length of stop bit";
                DefCategory = "IR";
                // Bit 5; as its two labels state, this picks which logical high length the stop
                // bit uses.
                DefDiffBit = 0x05;
                DefDescription = "High length of stop bit\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        /**
         * Enable/disable checking the UID of remote controller
         */
        private class VarUIDCheckControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable checking the UID of remote controller",
                "1: Enble checking the UID of remote controller" };
            public VarUIDCheckControl()
            {
                DefVarName = "Enable/disable checking the UID of remote controller";
                DefCategory = "IR";
                // Bit 6, the highest bit that any field in this section uses.
                DefDiffBit = 0x06;
                // The UID itself lives in the separate offset 0x178 named in the description; this
                // field only switches the check on or off.
                DefDescription = "Enable/disable checking the UID of remote controller\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_ \r\n" +
                    " 2. Must set the UID(Offset: 0x178)";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
