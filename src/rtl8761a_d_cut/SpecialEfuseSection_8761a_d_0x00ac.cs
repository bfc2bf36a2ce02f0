/*
 * Describes a two-byte section at 0x00ac that holds the page timeout as one integer field over all
 * 16 bits. It is set up the same way as the neighbouring timing sections.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region Page timeout

    /// <summary>
    /// 0x00ac
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x00ac : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new Byte[] { 0x00, 0xac };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Page timeout";
        private byte[] DEFAULT_VALUE = new Byte[] { 0x00, 0x20 };

        public SpecialEfuseSection_8761a_d_0x00ac()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarPageTimeout());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        class VarPageTimeout : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarPageTimeout()
            {
                DefVarName = "Page timeout";
                DefDiffBit = 0;
                // Starting at bit 0 with width 16, the field covers the whole section. In 625 µs
                // units a value of 8192 is 8192 × 625 µs = 5.12 s.
                DefLengthBit = 16;
                DefDescription = "Page timeout\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_page_timeout";
                DefValue = var;
            }
        }

        #endregion
    }

    #endregion
}
