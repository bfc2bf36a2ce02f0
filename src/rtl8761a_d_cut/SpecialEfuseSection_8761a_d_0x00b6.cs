/*
 * Describes the two-byte inquiry scan interval section at 0x00b6, with one integer field across
 * all 16 bits; the constructor sets up the section before the field is added.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region Inquiry scan interval

    /// <summary>
    /// 0x00b6
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x00b6 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new Byte[] { 0x00, 0xb6 };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Inquiry scan interval";
        private byte[] DEFAULT_VALUE = new Byte[] { 0x00, 0x10 };

        public SpecialEfuseSection_8761a_d_0x00b6()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarPageScanWindow());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        /// <summary>
        /// The class carries the same name as the page scan window class, but it sets the inquiry
        /// scan interval field. Because it is nested, it stays separate from the same-named class
        /// in the 0x00b4 section.
        /// </summary>
        class VarPageScanWindow : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarPageScanWindow()
            {
                DefVarName = "Inquiry scan interval";
                DefDiffBit = 0;
                DefLengthBit = 16;
                DefDescription = "Inquiry scan interval\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_inquiry_scan_interval";
                DefValue = var;
            }
        }

        #endregion
    }

    #endregion
}
