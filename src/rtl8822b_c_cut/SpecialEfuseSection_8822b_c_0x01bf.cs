/*
 * Describes the one-byte section at 0x01BF that holds the heartbeat period for suspension
 * detection, with one 8-bit integer field covering the whole byte. The constructor loads the
 * offset, length, label and default through initialWithDefaultValue and then registers the field.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;

namespace LantaTo.SpecialEfuseStruction.rtl8822b_c_cut
{
    class SpecialEfuseSection_8822b_c_0x01bf : SpecialEfuseSection
    {
        private Byte[] START_OFFSET = new Byte[2] { 0x01, 0xbf };
        private int LENGTH = 1;
        private String DISPLAY_STRING = "Heartbeat command complete event period control";
        /// <summary>
        /// 0x19 is 25, the same as the field's default, so the raw byte and the field agree.
        /// </summary>
        private Byte[] DEFAULT_VALUE = new Byte[1] { 0x19 };



        public SpecialEfuseSection_8822b_c_0x01bf()
        {
            initialWithDefaultValue(START_OFFSET, LENGTH, DISPLAY_STRING, DEFAULT_VALUE);

            addToSpecialVarList(new VarPeriodHeartbeatCommandCompleteEvent());
        }

        public override void initialDetailPanelUI()
        {
            
        }


        private class VarPeriodHeartbeatCommandCompleteEvent : SpecialEfuseVarDef_Int
        {
            /// <summary>
            /// In units of 100 ms, 25 means 2.5 seconds; the 8-bit width allows up to 255, or 25.5
            /// seconds.
            /// </summary>
            private int var = 25;

            public VarPeriodHeartbeatCommandCompleteEvent()
            {
                DefVarName = "The maximal period to receive heartbeat commands for suspension detection";
                DefDiffBit = 0;
                DefLengthBit = 8;

                // The notice requires the host suspend detect setting at 0x17A to be set before
                // this period.
                DefDescription = "The maximal period to receive heartbeat commands for suspension detection\r\n" +
                        " Notice: \r\n 1. Unit is 100ms \r\n 2. Must set host suspend detect first.(Offset: 0x17A)";
                DefValue = this.var;
            }
        }        
    }
}
