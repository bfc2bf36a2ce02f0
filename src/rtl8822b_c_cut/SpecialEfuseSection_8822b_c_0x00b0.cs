/*
 * Declares the two-byte supervision timeout section at offset 0xB0 with one 16-bit integer
 * variable over it. The constructor hands offset, length, label and default bytes to the base
 * class before registering that variable.
 */
using LantaTo.SpecialEfuseStruction.SpecialDialog.utils;
using System;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x00b0 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = { Convert.ToByte(0), Convert.ToByte(176) };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Supervision timeout";
        private byte[] DEFAULT_VALUE = { Convert.ToByte(0), Convert.ToByte(125) };

        public SpecialEfuseSection_8822b_c_0x00b0()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);


            addToSpecialVarList(new VarSupervisionTimeout());
        

        }

        public override void initialDetailPanelUI()
        {
        }


        class VarSupervisionTimeout : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// This integer is what the variable exposes as DefValue; the section's default bytes
            /// are held separately in DEFAULT_VALUE.
            /// </summary>
            private int var = 0;
            public VarSupervisionTimeout()
            {
                DefVarName = "Supervision timeout";
                DefDiffBit = 0;
                // 16 bits equals LENGTH 2 bytes times 8, so from bit 0 the variable covers the
                // entire section.
                DefLengthBit = 16;
                DefDescription = "Surpervision timeout\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_supervision_timeout";
                DefValue = var;
            }


        }

    

        

    }
}
