/*
 * Defines a two-byte section with one boolean drop-down field. The constructor loads the section's
 * offset, length, label and default, then adds the field. The detail panel hook does nothing.
 */
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x00dc : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x00, 0xDC };
        private int LENGTH = 0x02;
        private string DISPLAY_STRING = "3DG";
        private byte[] DEFAULT_VALUE = new byte[] { 0x08, 0x8E };

        public SpecialEfuseSection_8761a_d_0x00dc()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new Var3DG());
        }

        override public void initialDetailPanelUI()
        {
        }

        /**
         * 3DG
         */
        private class Var3DG : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Disable 3DG", "1: Enable 3DG" };
            public Var3DG()
            {
                DefVarName = "3DG";
                // Only bit 1 is mapped here; no field in this section covers bit 0 or bits 2 to
                // 15.
                DefDiffBit = 0x01;
                DefDescription = "Enable/disable 3DG\r\n Notice: \r\n 1. The reference compile flag: IS_SUPPORT_3DG_APP";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
