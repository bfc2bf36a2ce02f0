/*
 * Declares the two-byte page scan interval section at offset 0xB8 with one 16-bit integer
 * variable. The constructor first registers offset, length, label and default bytes, then adds
 * that variable to the list.
 */
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x00b8 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = { Convert.ToByte(0), Convert.ToByte(184) };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Page scan interval";
        private byte[] DEFAULT_VALUE = { Convert.ToByte(0), Convert.ToByte(8) };

        public SpecialEfuseSection_8822b_c_0x00b8()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);


            addToSpecialVarList(new VarPageScanInterval());
        }

        public override void initialDetailPanelUI()
        {
        }

        class VarPageScanInterval : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// The integer assigned to DefValue is kept apart from the section's DEFAULT_VALUE byte
            /// array.
            /// </summary>
            private int var = 0;
            public VarPageScanInterval()
            {
                DefVarName = "Page scan interval";
                DefDiffBit = 0;
                // LENGTH 2 times 8 is 16, so this field takes every bit of the section from bit 0
                // on.
                DefLengthBit = 16;
                DefDescription = "Page scan interval\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_page_scan_interval";
                DefValue = var;
            }


        }

    }
}
