/*
 * Describes a two-byte section at 0x00aa that holds the supervision timeout as one plain integer
 * field filling all 16 bits. The constructor sets up the section and then adds the field.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
   #region Supervision timeout

    /// <summary>
    /// 0x00aa
    /// </summary>
    class SpecialEfuseSection_8761a_d_0x00aa : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new Byte[] { 0x00, 0xaa };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "Supervision timeout";
        private byte[] DEFAULT_VALUE = new Byte[] { 0x00, 0x7d };

        public SpecialEfuseSection_8761a_d_0x00aa()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            this.addToSpecialVarList(new VarSupervisionTimeout());
        }

        public override void initialDetailPanelUI()
        {
        }

        #region var definition

        class VarSupervisionTimeout : SpecialEfuseVarDef_Int
        {
            private Int32 var = 0x00;

            public VarSupervisionTimeout()
            {
                DefVarName = "Supervision timeout";
                DefDiffBit = 0;
                // By the description the count is in 625 µs units, so a stored 32000 means 32000 ×
                // 625 µs = 20 s, and the 16-bit maximum of 65535 gives about 40.96 s.
                DefLengthBit = 16;
                DefDescription = "Surpervision timeout\r\n Notice: \r\n 1. The unit is 625us\r\n2. The reference is bt_supervision_timeout";
                DefValue = var;
            }
        }

        #endregion
    }

    #endregion
}
