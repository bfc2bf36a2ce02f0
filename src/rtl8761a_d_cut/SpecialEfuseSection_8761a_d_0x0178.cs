/*
 * Describes the 2-byte block at offset 0x0178 as a single 16-bit field for the remote controller
 * UID. The field covers the whole block, so its default of 0xFFFF equals the two 0xFF default
 * bytes.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x0178 : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2] { 0x01, 0x78 };
        private int LENGTH = 2;
        private String DISPLAY_STRING = "UID of remote controller";
        private byte[] DEFAULT_VALUE = new byte[] { 0xff, 0xff };

        public SpecialEfuseSection_8761a_d_0x0178()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);
            addToSpecialVarList(new VarUIDofRemote());
        }

        public override void initialDetailPanelUI()
        {

        }

        /// <summary>
        /// Covers bits 0 to 15, the full 16 bits of the block.
        /// </summary>
        class VarUIDofRemote : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// 0xFFFF is the largest value 16 bits can hold, meaning every bit is set.
            /// </summary>
            private int var = 0xffff;
            public VarUIDofRemote()
            {
                DefVarName = "UID of remote controller";
                DefDiffBit = 0;
                DefLengthBit = 16;
                DefDescription = "UID of remote controller\r\n Notice: \r\n 1. Reference struct BT_EFUSE_TV_IRM_WORKSPACE_S_ \r\n 2. Must enable check UID(0x177)";
                DefValue = var;
            }
        }

    }
}
