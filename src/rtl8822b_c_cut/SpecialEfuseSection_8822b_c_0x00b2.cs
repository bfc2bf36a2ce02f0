/*
 * Declares the two-byte page timeout section at offset 0xB2 and a single 16-bit integer variable
 * covering it. The base class gets offset, length, label and default bytes first, and the variable
 * is added after.
 */
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x00b2 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = { Convert.ToByte(0), Convert.ToByte(178) };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Page timeout";
        private byte[] DEFAULT_VALUE = { Convert.ToByte(0), Convert.ToByte(32) };

        public SpecialEfuseSection_8822b_c_0x00b2()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);


            addToSpecialVarList(new VarPageTimeout());
        }

        public override void initialDetailPanelUI()
        {
        }


        class VarPageTimeout : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// DefValue comes from this integer, not from the DEFAULT_VALUE bytes passed to the
            /// base class.
            /// </summary>
            private int var = 0;
            public VarPageTimeout()
            {
                DefVarName = "Page timeout";
                DefDiffBit = 0;
                // Two bytes of LENGTH give these 16 bits, so the field starts at bit 0 and fills
                // the section.
                DefLengthBit = 16;
                DefDescription = "Page timeout\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_page_timeout";
                DefValue = var;
            }


        }

        

    }
}
