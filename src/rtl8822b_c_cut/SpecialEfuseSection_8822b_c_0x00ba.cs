/*
 * Declares the two-byte page scan window section at offset 0xBA and its one 16-bit integer
 * variable. Offset, length, label and default bytes go to the base class before the variable is
 * registered.
 */
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x00ba : SpecialEfuseSection
    {
        private byte[] START_OFFSET = { Convert.ToByte(0), Convert.ToByte(186) };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Page scan window";
        private byte[] DEFAULT_VALUE = { Convert.ToByte(18), Convert.ToByte(0) };

        public SpecialEfuseSection_8822b_c_0x00ba()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);


            addToSpecialVarList(new VarPageScanWindow());
        }

        public override void initialDetailPanelUI()
        {
        }

        class VarPageScanWindow : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// DefValue takes this integer; the byte defaults live separately in DEFAULT_VALUE.
            /// </summary>
            private int var = 0;
            public VarPageScanWindow()
            {
                DefVarName = "Page scan window";
                DefDiffBit = 0;
                // 16 bits matches the 2-byte LENGTH, so starting at bit 0 the field fills the
                // section.
                DefLengthBit = 16;
                DefDescription = "Page scan window\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_page_scan_window";
                DefValue = var;
            }


        }


    }
}
