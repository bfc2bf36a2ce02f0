/*
 * Defines a one-byte section that carries two independent boolean flags, each shown as a two-item
 * drop-down. The constructor loads the offset, length, label and default, then registers the log
 * field before the rate field. The detail panel hook is empty.
 */
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x00df : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x00, 0xDF };
        private int LENGTH = 0x01;
        private string DISPLAY_STRING = "Fw log & Force 2Mbps";
        private byte[] DEFAULT_VALUE = new byte[] { 0x00 };

        public SpecialEfuseSection_8761a_d_0x00df()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarFwLog());
            // The two fields sit on different bits, 0 and 1, so setting one leaves the other's bit
            // alone. No field here maps bits 2 to 7.
            addToSpecialVarList(new VarForce2Mbps());
        }

        override public void initialDetailPanelUI()
        {
        }

        /**
         * Fw log
         */
        private class VarFwLog : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable fw log", "1: Enable fw log" };
            public VarFwLog()
            {
                DefVarName = "Fw Log";
                // Bit 0 of the byte.
                DefDiffBit = 0x00;
                DefDescription = "Enable/disable FW log\r\n Notice: \r\n 1. You must make sure you have enable compile flag: PATCH_SWITCH_LOG_VIA_EFUSE_SETTING";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }

        private class VarForce2Mbps : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable force 2Mbps(Support 3Mbps)", "1: Enable force 2Mbps" };
            public VarForce2Mbps()
            {
                DefVarName = "Force 2Mbps";
                // Bit 1, directly after the log flag at bit 0.
                DefDiffBit = 0x01;
                DefDescription = "Enable/disable force 2Mbps\r\n Notice: \r\n 1. You must make sure you have enable compile flag: PATCH_DISABLE_3MBPS_VIA_EFUSE_SETTING";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
