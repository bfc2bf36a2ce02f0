/*
 * Describes the two-byte page scan window section at 0x00b4, with one integer field spanning all
 * 16 bits; the section is set up before the field is added.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region Page scan window

    /// <summary>
    /// 0x00b4
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x00b4 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new Byte[] { 0x00, 0xb4 };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Page scan window";
        private byte[] DEFAULT_VALUE = new Byte[] { 0x12, 0x00 };

        public SpecialEfuseSection_8761a_d_0x00b4()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarPageScanWindow());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        /// <summary>
        /// The nested class is private to this section, so a class of the same name inside the
        /// 0x00b6 section does not clash with it.
        /// </summary>
        class VarPageScanWindow : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarPageScanWindow()
            {
                DefVarName = "Page scan window";
                DefDiffBit = 0;
                // Width 16 from bit 0 fills the section. In 625 µs units a stored 18 means 18 ×
                // 625 µs = 11.25 ms.
                DefLengthBit = 16;
                DefDescription = "Page scan window\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_page_scan_window";
                DefValue = var;
            }
        }

        #endregion
    }

    #endregion
}
