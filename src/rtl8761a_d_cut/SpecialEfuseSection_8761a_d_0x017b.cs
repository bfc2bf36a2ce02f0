/*
 * Describes the 1-byte block at offset 0x017B as a single 8-bit value: the longest time to wait
 * for heartbeat commands before the host is treated as suspended.
 */
using System;
using LantaTo.PropertyManager;

namespace LantaTo.SpecialEfuseStruction.rtl8761a_d_cut
{
    class SpecialEfuseSection_8761a_d_0x017b : SpecialEfuseSection
    {
        private byte[] START_OFFSET = new byte[2] { 0x01, 0x7B };
        private int LENGTH = 1;
        private String DISPLAY_STRING = "Heartbeat command complete event period control";
        /// <summary>
        /// 0x19 is 25, the same value as the field default below.
        /// </summary>
        private byte[] DEFAULT_VALUE = new byte[] { 0x19 };

        public SpecialEfuseSection_8761a_d_0x017b()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            addToSpecialVarList(new VarPeriodHeartbeatCommandCompleteEvent());
        }

        public override void initialDetailPanelUI()
        {

        }

        /// <summary>
        /// Covers all 8 bits, so the value runs from 0 to 255. In the help text's 100 ms units,
        /// that is up to 25.5 s.
        /// </summary>
        class VarPeriodHeartbeatCommandCompleteEvent : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// 25 × 100 ms gives a default period of 2.5 s.
            /// </summary>
            private int var = 25;
            public VarPeriodHeartbeatCommandCompleteEvent()
            {
                DefVarName = "The maximal period to receive heartbeat commands for suspension detection";
                DefDiffBit = 0;
                DefLengthBit = 8;
                DefDescription = "The maximal period to receive heartbeat commands for suspension detection\r\n Notice: \r\n 1. Unit is 100ms \r\n 2. Must set host suspend detect first.(Offset: 0x17A)";
                DefValue = var;
            }
        }
    }
}
