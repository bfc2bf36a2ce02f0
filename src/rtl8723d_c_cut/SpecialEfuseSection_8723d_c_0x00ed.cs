/*
 * Defines a one-byte efuse section with a single drop-down field that selects a firmware log
 * setting. The constructor first loads the offset, length, label and default through
 * initialWithDefaultValue. It then registers the field with addToSpecialVarList. The detail panel
 * hook is left empty.
 */
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8723d_c_cut
{
    class SpecialEfuseSection_8723d_c_0x00ed : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x00, 0xED };
        private int LENGTH = 0x01;
        private string DISPLAY_STRING = "Fw log";
        private byte[] DEFAULT_VALUE = new byte[] { 0x00 };

        public SpecialEfuseSection_8723d_c_0x00ed()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarFwLog());
        }

        override public void initialDetailPanelUI()
        {
        }

        /**
         * Fw log
         */
        private class VarFwLog : SpecialEfuseVarDef_Int_Array
        {
            /// <summary>
            /// Each item pairs a label with its stored value. All four values fit in the 4-bit
            /// field set below, and the largest is 0x09.
            /// </summary>
            private IntArrayComboxItem[] varArray = new IntArrayComboxItem[] { new IntArrayComboxItem("0x00: Disable fw log", 0x00),
                new IntArrayComboxItem("0x01: Enable fw log(GPIO8/WL_LED)", 0x01), new IntArrayComboxItem("0x09: Enable fw log(GPIO7/BT_LED)", 0x09),
                new IntArrayComboxItem("0x07: Enable fw log(GPIO15)", 0x07)};
            public VarFwLog()
            {
                DefVarName = "Fw Log";
                // The field spans bits 0 to 3, so this field does not map the upper four bits of
                // the byte.
                DefDiffBit = 0x00; DefLengthBit = 0x04;
                DefDescription = "Enable/disable FW log\r\n Notice: \r\n ";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
