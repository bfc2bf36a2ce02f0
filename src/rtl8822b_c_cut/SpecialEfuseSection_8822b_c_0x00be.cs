/*
 * Declares the two-byte inquiry scan window section at offset 0xBE and one 16-bit integer variable
 * over it. Offset, length, label and default bytes are registered first, and the variable follows.
 */
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x00be : SpecialEfuseSection
    {
        private byte[] START_OFFSET = { Convert.ToByte(0), Convert.ToByte(190) };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Inquiry scan window";
        private byte[] DEFAULT_VALUE = { Convert.ToByte(18), Convert.ToByte(0) };

        public SpecialEfuseSection_8822b_c_0x00be()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);


            addToSpecialVarList(new VarInquiryScanWindow());
        }

        public override void initialDetailPanelUI()
        {
        }

        class VarInquiryScanWindow : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// Unlike the other 16-bit timing fields, this one starts at 18 rather than 0; it stays
            /// separate from the DEFAULT_VALUE bytes.
            /// </summary>
            private int var = 18;
            public VarInquiryScanWindow()
            {
                DefVarName = "Inquiry scan window";
                DefDiffBit = 0;
                // LENGTH 2 bytes gives 16 bits, so the field begins at bit 0 and covers the whole
                // section.
                DefLengthBit = 16;
                DefDescription = "Inquiry scan window\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_inquiry_scan_window";
                DefValue = var;
            }


        }


    }
}
