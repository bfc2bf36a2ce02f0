/*
 * Describes the two-byte page scan interval section at 0x00b2, which holds a single 16-bit integer
 * field; the constructor sets up the section before adding the field.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region Page scan interval

    /// <summary>
    /// 0x00b2
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x00b2 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new Byte[] { 0x00, 0xb2 };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Page scan interval";
        private byte[] DEFAULT_VALUE = new Byte[] { 0x00, 0x08 };

        public SpecialEfuseSection_8761a_d_0x00b2()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarPageScanInterval());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        class VarPageScanInterval : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarPageScanInterval()
            {
                DefVarName = "Page scan interval";
                DefDiffBit = 0;
                // Bit 0 with 16 bits covers both bytes, so values run from 0 to 65535. In the
                // stated 625 µs units, 2048 stands for 2048 × 625 µs = 1.28 s.
                DefLengthBit = 16;
                DefDescription = "Page scan interval\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_page_scan_interval";
                DefValue = var;
            }
        }

        #endregion
    }

    #endregion
}
