/*
 * Defines a two-byte section with one boolean drop-down that switches between host mode and
 * 3DD-only mode. The constructor loads the offset, length, label and default, then registers the
 * field. The detail panel hook is empty.
 */
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x01a8 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[] { 0x01, 0xA8 };
        private int LENGTH = 0x02;
        private string DISPLAY_STRING = "3DD Control";
        private byte[] DEFAULT_VALUE = new byte[] { 0x11, 0x00 };

        public SpecialEfuseSection_8761a_d_0x01a8()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new Var3DDControl());
        }

        override public void initialDetailPanelUI()
        {
        }

        private class Var3DDControl : SpecialEfuseVarDef_Boolean
        {
            private string[] varArray = new string[] { "0: Host mode", "1: Enable 3dd only" };
            public Var3DDControl()
            {
                DefVarName = "3DD Control";
                // Bit 1 of the section; no field here maps bit 0 or bits 2 to 15.
                DefDiffBit = 0x01;
                DefDescription = "3DD mode control\r\n Notice: \r\n 1. Reference variable in fw code is: efuse_3dd_only";
                DefValue = varArray;
                DefConverter = new DropDownListConverter(varArray);
            }
        }
    }
}
