/*
 * Declares the two-byte inquiry scan interval section at offset 0xBC with a single 16-bit integer
 * variable. The constructor registers offset, length, label and default bytes, then adds the
 * variable.
 */
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x00bc : SpecialEfuseSection
    {
        private byte[] START_OFFSET = { Convert.ToByte(0), Convert.ToByte(188) };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Inquiry scan interval";
        private byte[] DEFAULT_VALUE = { Convert.ToByte(0), Convert.ToByte(16) };

        public SpecialEfuseSection_8822b_c_0x00bc()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);


            addToSpecialVarList(new VarPageScanWindow());
        }

        public override void initialDetailPanelUI()
        {
        }

        /// <summary>
        /// Nested inside this section class, so the name does not clash with the class of the same
        /// name in the 0x00BA section.
        /// </summary>
        class VarPageScanWindow : SpecialEfuseVarDef_Int
        {
            private int var = 0;
            public VarPageScanWindow()
            {
                DefVarName = "Inquiry scan interval";
                DefDiffBit = 0;
                // The 16 bits equal LENGTH 2 bytes times 8, covering the section completely from
                // bit 0.
                DefLengthBit = 16;
                DefDescription = "Inquiry scan interval\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_inquiry_scan_interval";
                DefValue = var;
            }


        }


    }
}
